/*
 * Row shape for exporting trade applications, with each amount, share and code kept as text.
 * Classification and InvestType carry the same investment-type comment, yet each is set on its
 * own. ClearApplicationAmount holds the amount used for a redemption beyond the balance.
 */
namespace BrariNex.Entity.Trade
{
    public class Trade_Ent_DataExport
    {
        public string ApplicationAmount { get; set; } //申请金额
        public string ApplicationVol { get; set; } //申请份额
        public string BusinessName { get; set; } //业务名称
        public string Charge { get; set; } //手续费
        public string Classification { get; set; } //投资类型
        public string ClearApplicationAmount { get; set; }//超余额赎回时金额
        public string CodeOfTargetFund { get; set; } //转换目标基金代码
        public string CodeOfTargetFundName { get; set; } //转换目标基金名称
        public string ExecuteCfmNo { get; set; } //执行交易确认单
        public string FundCode { get; set; } //基金代码
        public string FundName { get; set; } //基金名称
        public string InvestType { get; set; } //投资类型
        public string ProductFundCode { get; set; } //产品份额备案代码
        public string TransactionDate { get; set; } //交易日期
       
    }
}
