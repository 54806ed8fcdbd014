namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 产品管理
    /// </summary>
    public class ProductManage
    {
        /// <summary>
        /// 产品管理-开户申请-产品开户&导出模板
        /// </summary>
        public const string OpenAndExport = "3001";
        /// <summary>
        /// 产品管理-开户复核
        /// </summary>
        public const string OpenAccountReview = "3002";
        /// <summary>
        /// 产品管理-产品查询
        /// </summary>
        public const string Query = "3003";

        /// <summary>
        /// 产品管理-修改/冻结/解冻/注销
        /// </summary>
        public const string ProductProcess = "3004";

        /// <summary>
        /// 产品管理-产品复核
        /// </summary>
        public const string ProductReview = "3005";

        /// <summary>
        /// 产品管理-审批
        /// </summary>
        public const string ProductAuditing = "3008";
    }
}
