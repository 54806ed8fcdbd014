/*
 * Pairs a holding count with a total asset value, both decimal.
 */
namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    public class Trade_Ent_AssetSummary
    {
        public decimal HoldCount { get; set; }
        public decimal TotalAsset { get; set; }
    }
}
