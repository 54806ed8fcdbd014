/*
 * Per-distributor sales figures held as text, with each amount or fee paired with a rate string.
 * The read-only Str properties join a value and its rate for display on every read and store
 * nothing.
 */
namespace BrariNex.Entity.Trade
{
    /// <summary>
    /// 销售额数据
    /// </summary>
    public class Trade_Ent_SaleData
    {
        /// <summary>
        /// Rg, Sg and Sh each have an amount pair and a fee pair, while ZhFee and
        /// DefDividEndMethodFee have only a fee and its rate.
        /// </summary>
        public string DistributorName { get; set; }
        public string RgAmount { get; set; }
        public string SgAmount { get; set; }
        public string ShAmount { get; set; }
        public string RgFee { get; set; }
        public string SgFee { get; set; }
        public string ShFee { get; set; }
        public string ZhFee { get; set; }
        public string DefDividEndMethodFee { get; set; }
        public string RgAmountRate { get; set; }
        public string SgAmountRate { get; set; }
        public string ShAmountRate { get; set; }
        public string RgFeeRate { get; set; }
        public string SgFeeRate { get; set; }
        public string ShFeeRate { get; set; }
        public string ZhFeeRate { get; set; }
        public string DefDividEndMethodFeeRate { get; set; }

        /// <summary>
        /// 申购金额显示
        /// </summary>
        public string RgAmountStr
        {
            // Builds the value, a space and the rate in parentheses, so RgAmount "1000" with
            // RgAmountRate "10%" gives "1000 (10%)". C# string concatenation treats null as empty,
            // so unset fields give " ()" rather than throwing.
            get { return this.RgAmount + " (" + this.RgAmountRate + ")"; }
        }
        /// <summary>
        /// 赎回金额显示
        /// </summary>
        public string SgAmountStr
        {
            get { return this.SgAmount + " (" + this.SgAmountRate + ")"; }
        }
        /// <summary>
        /// 转换金额显示
        /// </summary>
        public string ShAmountStr
        {
            get { return this.ShAmount + " (" + this.ShAmountRate + ")"; }
        }
        /// <summary>
        /// 申购收费显示
        /// </summary>
        public string RgFeeStr
        {
            get { return this.RgFee + " (" + this.RgFeeRate + ")"; }
        }
        /// <summary>
        /// 赎回收费显示
        /// </summary>
        public string SgFeeStr
        {
            get { return this.SgFee + " (" + this.SgFeeRate + ")"; }
        }
        /// <summary>
        /// 转换收费显示
        /// </summary>
        public string ShFeeStr
        {
            get { return this.ShFee + " (" + this.ShFeeRate + ")"; }
        }
        /// <summary>
        /// 转入补差金额显示
        /// </summary>
        public string ZhFeeStr
        {
            // Uses the same join for ZhFee and ZhFeeRate, so "5" and "0.5%" give "5 (0.5%)".
            get { return this.ZhFee + " (" + this.ZhFeeRate + ")"; }
        }
        /// <summary>
        /// 默认分红方式费用显示
        /// </summary>
        public string DefDividEndMethodFeeStr
        {
            get { return this.DefDividEndMethodFee + " (" + this.DefDividEndMethodFeeRate + ")"; }
        }
    }
}
