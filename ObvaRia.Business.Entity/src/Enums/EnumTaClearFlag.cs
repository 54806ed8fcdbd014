namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 清算标志
    /// </summary>
    public class EnumTaClearFlag
    {
        /// <summary>
        /// 首轮过TA
        /// </summary>
        public const string QsTaCompleted = "11";

        /// <summary>
        /// 二轮过TA
        /// </summary>
        public const string QsTaReCompleted = "12";

        /// <summary>
        /// 全轮过TA
        /// </summary>
        public const string QsTotalCompleted = "13";
    }
}
