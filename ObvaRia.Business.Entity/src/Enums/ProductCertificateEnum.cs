namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 产品备案证件
    /// </summary>
    public class ProductCertificateEnum
    {
        /// <summary>
        /// 营业执照
        /// </summary>
        public const string BusinessLicense = "1";

        /// <summary>
        /// 其他
        /// </summary>
        public const string Other = "8";

        /// <summary>
        /// 备案证明
        /// </summary>
        public const string CertificateOfRegistration = "9";

        /// <summary>
        /// 批文
        /// </summary>
        public const string ApprovalFile = "A";
    }
}
