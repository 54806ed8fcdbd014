namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    /// <summary>
    /// One exported confirmation row. All values are text, so the number format is whatever the
    /// producer wrote.
    /// </summary>
    public class Trade_Ent_032DataExport
    {
        /// <summary>
        /// 转换后保有量
        /// </summary>
        public string CfmVolOfTargetFund { get; set; }
        /// <summary>
        /// 转换补差费
        /// </summary>
        public string ChangeFee { get; set; }
        /// <summary>
        /// 手续费
        /// </summary>
        public string Charge { get; set; }
        /// <summary>
        /// 转出至基金代码
        /// </summary>
        public string CodeOfTargetFund { get; set; }
        /// <summary>
        /// 份额变动
        /// </summary>
        public string ConfirmedAmount { get; set; }
        /// <summary>
        /// 变动后保有量
        /// </summary>
        public string ConfirmedVol { get; set; }
        /// <summary>
        /// 交易类型
        /// </summary>
        public string DelegateDirection { get; set; }
        /// <summary>
        /// 登记日期
        /// </summary>
        public string FinancialEntryDate { get; set; }
        /// <summary>
        /// 基金代码
        /// </summary>
        public string FundCode { get; set; }
        /// <summary>
        /// 经办机构代码
        /// </summary>
        public string GroupNo { get; set; }
        /// <summary>
        /// 交易类型
        /// </summary>
        public string InvestType { get; set; }
        /// <summary>
        /// 资金到帐日
        /// </summary>
        public string MoneyArrivalDate { get; set; }
        /// <summary>
        /// 净值
        /// </summary>
        public string Nav { get; set; }
        /// <summary>
        /// 原确认日期
        /// </summary>
        public string OriginalCfmDate { get; set; }
        /// <summary>
        /// 组合产品基金代码
        /// </summary>
        public string ProductFundCode { get; set; }
        /// <summary>
        /// 收益率
        /// </summary>
        public string RaiseInterest { get; set; }
        /// <summary>
        /// 返款金额(务必为负数，方向不限)
        /// </summary>
        public string RollbackAmount { get; set; }
        /// <summary>
        /// 转入基金代码
        /// </summary>
        public string TargetFundGroupCode { get; set; }
        /// <summary>
        /// 交易类型
        /// </summary>
        public string TargetFundInvestType { get; set; }
        /// <summary>
        /// 转入基金价格(金额转换有价格)
        /// </summary>
        public string TargetFundPrice { get; set; }
        /// <summary>
        /// 转换入基金净值
        /// </summary>
        public string TargetNAV { get; set; }
        /// <summary>
        /// 交易市场
        /// </summary>
        public string TradeMarket { get; set; }
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TransactionDate { get; set; }
        /// <summary>
        /// 确认编号
        /// </summary>
        public string ExecuteCfmNo { get; set; }
    }
}
