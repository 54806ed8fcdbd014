namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 场外交易申请状态
    /// </summary>
    public class OtcAppStateEnum
    {
        /// <summary>
        /// 失败
        /// </summary>
        public const string Fail = "-1";

        /// <summary>
        /// 初始化 
        /// </summary>
        public const string Order = "0";

        /// <summary>
        /// 经办
        /// </summary>
        public const string Audit = "1";

        /// <summary>
        /// 复核
        /// </summary>
        public const string Review = "2";

        /// <summary>
        /// 一级复核
        /// </summary>
        public const string PreAudit = "3";
    }
}
