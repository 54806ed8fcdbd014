/*
 * Row shape for exporting confirmed transaction data. It holds confirmation amounts, shares, fees,
 * NAVs and dates, plus the codes of both the fund converted out of and the fund converted into,
 * all as text.
 */
namespace BrariNex.Entity.Trade
{
    public class Trade_Ent_032DataExport
    {
        /// <summary>
        /// Every property is a string, so amounts, shares and NAVs arrive already formatted and the
        /// class does no parsing or arithmetic on them.
        /// </summary>
        public string CfmVolOfTargetFund { get; set; } //转换出基金（转出份额）
        public string ChangeFee { get; set; } //手续费（份额）
        public string Charge { get; set; } //手续费(金额)
        public string CodeOfTargetFund { get; set; } //转换出基金代码
        public string ConfirmedAmount { get; set; } //转换金额（金额）
        public string ConfirmedVol { get; set; } //转出份额(转出份额)
        public string DelegateDirection { get; set; } //业务代码
        public string FinancialEntryDate { get; set; } //财务入账日期
        public string FundCode { get; set; } //转成基金代码
        public string GroupNo { get; set; } //组合序号
        public string InvestType { get; set; } //投资类型
        public string MoneyArrivalDate { get; set; } //实际资金到账日期
        public string Nav { get; set; } //确认净值
        /// <summary>
        /// OriginalCfmDate, TransactionDate, FinancialEntryDate and MoneyArrivalDate are free text,
        /// and no date format is enforced here.
        /// </summary>
        public string OriginalCfmDate { get; set; } //确认日期
        public string ProductFundCode { get; set; } //产品份额备注代码
        public string RaiseInterest { get; set; } //补差利息
        public string RollbackAmount { get; set; } //返款金额
        public string TargetFundGroupCode { get; set; } //转换出组合代码
        public string TargetFundInvestType { get; set; } //转换出投资类型
        public string TargetFundPrice { get; set; } //转换出金额
        public string TargetNAV { get; set; } //转换出基金净值
        public string TradeMarket { get; set; } //交易市场
        public string TransactionDate { get; set; } //交易日期
    }
}
