namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    /// <summary>
    /// A share summary grouped by product, unit, portfolio, distributor and fund. The totals are
    /// decimal sums.
    /// </summary>
    public class Trade_Ent_ShareSummary
    {
        /// <summary>
        /// 组合产品代码
        /// </summary>
        public string ProductCode { get; set; }

        public string ProductName { get; set; }

        /// <summary>
        /// 组合单元ID
        /// </summary>
        public int UnitId { get; set; }

        /// <summary>
        /// 组合ID
        /// </summary>
        public int PortfolioId { get; set; }

        /// <summary>
        /// 组合单元代码
        /// </summary>
        public string UnitCode { get; set; }

        /// <summary>
        /// 组合代码
        /// </summary>
        public string PortfolioCode { get; set; }

        /// <summary>
        /// 组合单元展示名称
        /// </summary>
        public string UnitNameDisp { get; set; }

        /// <summary>
        /// 组合展示名称
        /// </summary>
        public string PortfolioNameDisp { get; set; }

        /// <summary>
        /// 销售机构代码
        /// </summary>
        public string DistributorCode2 { get; set; }

        /// <summary>
        /// 销售机构名称
        /// </summary>
        public string DistributorName { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        public string FundCode { get; set; }

        /// <summary>
        /// 基金名称
        /// </summary>
        public string FundName { get; set; }

        /// <summary>
        /// 明细总记录数汇总
        /// </summary>
        public decimal DetailTotal { get; set; }

        /// <summary>
        /// 持有总记录数汇总
        /// </summary>
        public decimal HoldTotal { get; set; }

        /// <summary>
        /// 小数数量汇总
        /// </summary>
        public decimal Balance { get; set; }
    }
}
