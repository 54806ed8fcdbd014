/*
 * Dividend row with the same eight text properties as Trade_Ent_Dividend, plus unit and portfolio
 * codes, names and ids. Two read-only properties, UnitDisp and PortfolioDisp, rebuild display
 * labels from those fields on every read and store nothing.
 */
namespace BrariNex.Entity.Trade
{
    public class Trade_Ent_DividendMethod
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

        public string UnitCode { get; set; }

        public string UnitName { get; set; }

        public string PortfolioCode { get; set; }

        public string PortfolioName { get; set; }

        public int UnitId { get; set; }

        public int PortfolioId { get; set; }

        /// <summary>
        /// When UnitId is 100 this returns UnitName alone, even if it is null. Otherwise it joins
        /// name and code as Name(Code) if either is non-empty, so UnitName "A" and UnitCode "01"
        /// give "A(01)", and a code alone gives "(01)". When both are empty it returns an empty
        /// string.
        /// </summary>
        public string UnitDisp
        {
            get
            {
                if (this.UnitId == 100)
                {
                    return UnitName;
                }
                if (!string.IsNullOrEmpty(this.UnitCode) || !string.IsNullOrEmpty(this.UnitName))
                {
                    return string.Format("{0}({1})", this.UnitName, this.UnitCode);
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Applies the same rules as UnitDisp to PortfolioId, PortfolioName and PortfolioCode. The
        /// id check comes first, so an id of 100 skips the code entirely.
        /// </summary>
        public string PortfolioDisp
        {
            get
            {
                if (this.PortfolioId==100)
                {
                    return PortfolioName;
                }
                if (!string.IsNullOrEmpty(this.PortfolioCode) || !string.IsNullOrEmpty(this.PortfolioName))
                {
                    return string.Format("{0}({1})", this.PortfolioName, this.PortfolioCode);
                }
                return string.Empty;
            }
        }
    }
}
