namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 渠道基金公司分类
    /// </summary>
    public class DistributorClassifyEnum
    {
        /// <summary>
        /// 直销
        /// </summary>
        public const string DirectDiv = "301";

        /// <summary>
        /// 代销
        /// </summary>
        public const string ComDiv = "302";
    }
}
