namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    /// <summary>
    /// An exported order row for accounting. For a switch, amount and volume hold the switched-in
    /// side.
    /// </summary>
    public class Trade_Ent_DataExport
    {
        /// <summary>
        /// 发生金额(申请确认金额/转换入金额)
        /// </summary>
        public string ApplicationAmount { get; set; }

        /// <summary>
        /// 发生份额(申请确认份额/转换入份额)
        /// </summary>
        public string ApplicationVol { get; set; }

        /// <summary>
        /// 当前操作类型
        /// </summary>
        public string BusinessName { get; set; }

        /// <summary>
        /// 费用(手续费)
        /// </summary>
        public string Charge { get; set; }

        /// <summary>
        /// 收益分配方式(无分红不填,其他：1现金 2红利再投)
        /// </summary>
        public string Classification { get; set; }

        /// <summary>
        /// 支付金额
        /// </summary>
        public string ClearApplicationAmount { get; set; }

        /// <summary>
        /// 转换基金代码(转入基金代码)
        /// </summary>
        public string CodeOfTargetFund { get; set; }

        /// <summary>
        /// 转换基金名称(转入基金名称)
        /// </summary>
        public string CodeOfTargetFundName { get; set; }

        /// <summary>
        /// 确认编号
        /// </summary>
        public string ExecuteCfmNo { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        public string FundCode { get; set; }

        /// <summary>
        /// 基金名称
        /// </summary>
        public string FundName { get; set; }

        /// <summary>
        /// 交易类型(交易类型对照表--下面业务类型对应交易类型)
        /// </summary>
        public string InvestType { get; set; }

        /// <summary>
        /// 组合产品代码(744***)
        /// </summary>
        public string ProductFundCode { get; set; }

        /// <summary>
        /// 交易日期(申请日期)
        /// </summary>
        public string TransactionDate { get; set; }
    }
}
