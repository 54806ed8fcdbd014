/*
 * Describes one investment product's asset position. Market value, in-transit amount, update time
 * and cash each appear twice: once as a raw value and once as a Text string. Nothing here keeps
 * the two forms in step.
 */
using System;

namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    public class Trade_Ent_AssetView
    {
        public int HoldFundCount { get; set; }
        public string InvestProductCode { get; set; }
        public string ExtProductCode { get; set; }
        public string InvestProductName { get; set; }
        public string MarketValueText { get; set; }
        public decimal MarketValue { get; set; }
        public string OnWayAmountText { get; set; }
        public decimal OnWayAmount { get; set; }

        public string UpdateTimeText { get; set; }
        public DateTime UpdateTime { get; set; }

        public string CashText { get; set; }
        public decimal Cash { get; set; }
       
        //资产百分比
        public decimal Percentage { get; set; }
    }
}
