namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 大额赎回标志
    /// </summary>
    public class LargeRedemptionFlagEnum
    {
        /// <summary>
        /// 撤单
        /// </summary>
        public const string Cancel = "0";

        /// <summary>
        /// 顺延
        /// </summary>
        public const string ByNext = "1";
    }
}
