/*
 * Holds one application row as text: work day, fund code and name, business type name, and the
 * requested volume and amount.
 */
namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    public class Trade_Ent_App
    {
        public string WorkDay { get; set; }

        public string FundCode { get; set; }

        public string FundName { get; set; }

        public string AppBusinTypeFriendlyName { get; set; }

        public string ApplicationVol { get; set; }

        public string ApplicationAmount { get; set; }

    }
}
