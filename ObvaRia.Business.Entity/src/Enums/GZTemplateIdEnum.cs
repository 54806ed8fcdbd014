namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 通知用通知模板ID
    /// </summary>
    public class GZTemplateIdEnum
    {
        /// <summary>
        /// 亿盛获取资产
        /// </summary>
        public const string Yss25 = "Yss25";

        /// <summary>
        /// 亿盛推送资产
        /// </summary>
        public const string Yss45 = "Yss45";

        /// <summary>
        /// 恒生上线资产
        /// </summary>
        public const string HS26 = "HS26";

        /// <summary>
        /// 恒生推送资产
        /// </summary>
        public const string HS30 = "HS30";

        /// <summary>
        /// O32经办
        /// </summary>
        public const string O32Deal = "O32Deal";
    }
}
