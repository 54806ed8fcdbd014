namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 导出说明枚举类
    /// </summary>
    public class ExportSummaryEnum
    {
        /// <summary>
        /// 全部
        /// </summary>
        public const string All = "0";

        /// <summary>
        /// 账户业务-申请
        /// </summary>
        public const string AccountApp = "1";

        /// <summary>
        /// 账户业务-确认
        /// </summary>
        public const string AccountCfm = "2";

        /// <summary>
        /// 交易业务-申请
        /// </summary>
        public const string BusinApp = "3";

        /// <summary>
        /// 交易业务-确认
        /// </summary>
        public const string BusinCfm = "4";

        /// <summary>
        /// 分红
        /// </summary>
        public const string Dividend = "5";
    }
}
