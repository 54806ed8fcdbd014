namespace BrariNex.Entity.Trade
{
    /// <summary>
    /// A product-level asset row. Each figure appears twice, once as a decimal for sorting and sums
    /// and once as Text for display. The record does not derive one from the other, so whoever
    /// fills it must keep each pair in step.
    /// </summary>
    public class Trade_Ent_AssetView
    {
        /// <summary>
        /// 基金只数
        /// </summary>
        public int HoldFundCount { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        public string InvestProductCode { get; set; }

        /// <summary>
        /// 顾问代码
        /// </summary>
        public string ExtProductCode { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string InvestProductName { get; set; }

        /// <summary>
        /// 参考市值 对外显示
        /// </summary>
        public string MarketValueText { get; set; }

        /// <summary>
        /// 基金参考市值
        /// </summary>
        public decimal MarketValue { get; set; }

        /// <summary>
        ///  在途资金 对外显示
        /// </summary>
        public string OnWayAmountText { get; set; }

        /// <summary>
        ///  在途资金
        /// </summary>
        public decimal OnWayAmount { get; set; }

        /// <summary>
        /// 持仓更新时间 对外显示
        /// </summary>
        public string UpdateTimeText { get; set; }
        /// <summary>
        /// 持仓更新时间
        /// </summary>
        public System.DateTime UpdateTime { get; set; }
        /// <summary>
        /// 现金 对外显示
        /// </summary>
        public string CashText { get; set; }
        /// <summary>
        /// 现金
        /// </summary>
        public decimal Cash { get; set; }

        /// <summary>
        /// 总资产百分比
        /// </summary>
        public decimal Percentage { get; set; }



    }
}
