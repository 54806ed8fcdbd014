namespace BrariNex.Entity.Trade
{
    /// <summary>
    /// An empty internal class. Only the SearchData type below carries fields.
    /// </summary>
    class Trade_Ent_GoToOrders
    {
    }

    /// <summary>
    /// Search criteria for placing orders. ApplyAmount defaults to 0 when it is not set.
    /// </summary>
    public class Trade_Ent_GoToOrders_SearchData
    {
        /// <summary>
        /// 基金代码
        /// </summary>
        public string FundCode { get; set; }
        /// <summary>
        /// 基金名称
        /// </summary>
        public string FundName { get; set; }
        /// <summary>
        /// 申请金额
        /// </summary>
        public decimal ApplyAmount { get; set; }
    }
}
