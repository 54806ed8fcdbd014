/*
 * Holds one fund holding row for a distributor. It carries NAV and income, volumes, market value,
 * share percentage, cash and in-transit amount, plus product, unit and portfolio identifiers.
 * Market value, percentage, cash and in-transit amount each appear twice, as a decimal and as a
 * separate Text string. No code links the two, so updating one leaves the other stale.
 */
namespace BrariNex.Entity.Trade
{
    public class Trade_Ent_FundDetail
    {

        public string DistributorCode { get; set; }

        public string FundType { get; set; }

        public string DistributorName { get; set; }

        public string DistributorNameFirstLetter { get; set; }

        public string FundCode { get; set; }

        public string FundName { get; set; }

        /// <summary>
        /// Nav is a decimal in this class, while Public_Ent_Product keeps Nav as a string.
        /// </summary>
        public decimal Nav { get; set; }

        public string FundIncome { get; set; }

        public string NavFundIncome { get; set; }

        public string NavDate { get; set; }

        public string TotalVolOfDistributorInTA { get; set; }

        public string AvailableVol { get; set; }

        public string FrozenVol { get; set; }

        public decimal MarketValue { get; set; }

        public string MarketValueText { get; set; }

        public decimal Percentage { get; set; }

        public string PercentageText { get; set; }

        public string WarningHintImg { get; set; }

        public decimal Cash { get; set; }

        public string CashText { get; set; }

        public decimal OnWayAmount { get; set; }

        public string OnWayAmountText { get; set; }

        public string ShareRegisterDate { get; set; }

        /// <summary>
        /// 投资产品代码
        /// </summary>
        public string InvestProductCode { get; set; }
        public string ProductCode { get; set; }
        public string ExtProductCode { get; set; }
        /// <summary>
        /// UnitId and PortfolioId are strings here but ints in Trade_Ent_DividendMethod, so copying
        /// between the two needs a conversion.
        /// </summary>
        public string UnitId { get; set; }
        public string UnitCode { get; set; }
        public string UnitName { get; set; }
        public string PortfolioId { get; set; }
        public string PortfolioCode { get; set; }
        public string PortfolioName { get; set; }
    }
}
