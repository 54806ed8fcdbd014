namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 划款指令的 审核状态
    /// </summary>
    public class DebitOrderStateEnum
    {
        /// <summary>
        /// 一审状态
        /// </summary>
        public const int FirstAudit = 0;

        /// <summary>
        /// 待经办状态
        /// </summary>
        public const int SecondAudit = 3;

        /// <summary>
        /// 正常状态
        /// </summary>
        public const int Normal = 1;

        /// <summary>
        /// 复核退回
        /// </summary>
        public const int Reject = 2;

    }
}
