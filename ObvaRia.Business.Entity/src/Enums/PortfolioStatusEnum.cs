namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// enum of PortfolioStatus
    /// </summary>
    public class PortfolioStatusEnum
    {
        /// <summary>
        /// 处理
        /// </summary>
        public const int Default = 0;

        /// <summary>
        /// 成功
        /// </summary>
        public const int AuditOk = 1;

        /// <summary>
        /// 失败
        /// </summary>
        public const int AuditFail = 2;

        /// <summary>
        /// 变更中
        /// </summary>
        public const int Changed = 3;
    }
}
