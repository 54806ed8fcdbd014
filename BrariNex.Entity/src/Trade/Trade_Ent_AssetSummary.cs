namespace BrariNex.Entity.Trade
{
    /// <summary>
    /// A holdings summary. HoldCount is decimal, although it counts funds.
    /// </summary>
    public class Trade_Ent_AssetSummary
    {
        /// <summary>
        /// 持仓基金数量
        /// </summary>
        public decimal HoldCount { get; set; }
        /// <summary>
        /// 总资产
        /// </summary>
        public decimal TotalAsset { get; set; }
    }
}
