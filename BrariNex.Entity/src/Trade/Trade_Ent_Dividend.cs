/*
 * Holds one dividend record as eight string properties, so bonus volume and cash amount stay
 * unparsed text. Trade_Ent_DividendMethod repeats the same eight properties and adds unit and
 * portfolio fields with display helpers.
 */
namespace BrariNex.Entity.Trade
{
    public class Trade_Ent_Dividend
    {
        public string WorkDay
        {
            get;
            set;
        }
        public string ProductName
        {
            get;
            set;
        }
        public string FundName
        {
            get;
            set;
        }
        public string FundCode
        {
            get;
            set;
        }
        public string DividenMethod
        {
            get;
            set;
        }
        public string BonusVol
        {
            get;
            set;
        }
        public string CashBonusAmount
        {
            get;
            set;
        }
        public string DistributorName
        {
            get;
            set;
        }
    }
}
