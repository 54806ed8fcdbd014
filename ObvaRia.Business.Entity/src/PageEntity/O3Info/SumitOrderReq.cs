namespace ObvaRia.Business.Entity.PageEntity.O3Info
{
    /// <summary>
    /// Order submission to the external system. Target fields are used only for conversions, and
    /// Appamount or Appvol applies according to Busintype.
    /// </summary>
    public class SumitOrderReq
    {
        /// <summary>
        /// 报文头
        /// </summary>
        public RequestHeader Header { get; set; }

        /// <summary>
        /// 投资者账户
        /// </summary>
        public string TransactionAccountID { get; set; }

        /// <summary>
        /// 基金账户
        /// </summary>
        public string TAAccountID { get; set; }

        /// <summary>
        /// 交易类型
        /// </summary>
        public string Busintype { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        public string FundCode { get; set; }

        /// <summary>
        /// 份额类别代码
        /// </summary>
        public string Unitcode { get; set; }

        /// <summary>
        /// 基金公司交易帐户
        /// </summary>
        public string Groupcode { get; set; } //接口文档中无此参数

        /// <summary>
        /// 目标基金公司交易账户（转换目标基金账户）
        /// </summary>
        public string TargetGroupcode { get; set; }

        /// <summary>
        /// O平台交易申请单号
        /// </summary>
        public string Oserialno { get; set; }

        /// <summary>
        /// 原交易申请单号
        /// </summary>
        public string Orgserialno { get; set; }

        /// <summary>
        /// 原交易申请单号
        /// </summary>
        public string OrgAppserialno { get; set; }

        /// <summary>
        /// 委托金额
        /// </summary>
        public decimal Appamount { get; set; }

        /// <summary>
        /// 委托份额
        /// </summary>
        public decimal Appvol { get; set; }

        /// <summary>
        /// 巨额赎回标志
        /// </summary>
        public string LargeRedemptionFlag { get; set; }

        /// <summary>
        /// 转换目标基金代码（转换目标基金代码）
        /// </summary>
        public string CodeOfTargetFund { get; set; }

        /// <summary>
        /// 目标销售机构代码（转换目标销售机构代码）
        /// </summary>
        public string TargetDistributorCode { get; set; }

        /// <summary>
        /// 目标销售网点代码（转换目标销售网点代码）
        /// </summary>
        public string TargetBranchCode { get; set; }

        /// <summary>
        /// 默认分红方式（转换目标基金分红方式）
        /// </summary>
        public string DefDividendMethod { get; set; }

        /// <summary>
        /// O平台工作日
        /// </summary>
        public string Oworkday { get; set; }

        /// <summary>
        /// O平台工作时间
        /// </summary>
        public string Oworktime { get; set; }
    }
}
