namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 申请管理
    /// </summary>
    public class ApplyManage
    {
        #region 下单管理

        /// <summary>
        /// 数据导出功能
        /// </summary>
        public const string ExportFile = "4001";
        /// <summary>
        /// 订单查询
        /// </summary>
        public const string OrderQuery = "4002";
        /// <summary>
        /// 手工下单
        /// </summary>
        public const string ManualOrder = "4003";
        /// <summary>
        /// 执行下单
        /// </summary>
        public const string ExecuteOrder = "4004";
        /// <summary>
        /// 下单复核
        /// </summary>
        public const string ExecuteReview = "4005";

        /// <summary>
        /// 审批查询
        /// </summary>
        public const string ExecuteAuditing = "4008";

        #endregion

        #region 资产管理

        /// <summary>
        /// 资产总览
        /// </summary>
        public const string AssetsOverView = "4006";

        #endregion

        #region 预留判断功能
        /// <summary>
        /// 撤单
        /// </summary>
        public const string Revoke = "0000";
        /// <summary>
        /// 撤单复核
        /// </summary>
        public const string RevokeReview = "0000";

        /// <summary>
        /// Like every constant in this region, this holds "0000". Revoke, RevokeReview and the
        /// query codes cannot be told apart by value, so a check against any one of them passes for
        /// all.
        /// </summary>
        public const string ExportFileReview = "0000";
        public const string ExportFileQuery = "0000";
        /// <summary>
        /// This also holds "0000". Only a distinct code would let code tell this entry apart from
        /// the other reserved entries.
        /// </summary>
        public const string BonusAccessQuery = "0000";
        /// <summary>
        /// 分红流水查询
        /// </summary>
        public const string DividendFlowQuery = "0000";

        /// <summary>
        /// 交易流水查询
        /// </summary>
        public const string ApplyQuery = "0000";

        /// <summary>
        /// 交易确认查询
        /// </summary>
        public const string ApplyConfirmQuery = "0000";
        #endregion
    }

    /// <summary>
    /// 资产管理
    /// </summary>
    public class AssetManage
    {
        /// <summary>
        /// 份额查询
        /// </summary>
        public const string ExecuteShareCheck = "4801";
    }
}
