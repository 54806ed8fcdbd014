namespace BrariNex.Entity.Sys
{
    /// <summary>
    /// A blacklist entry keyed by fund and investment product code. InvestorName holds the product
    /// name.
    /// </summary>
    public class Sys_Ent_Blacksetting_Product
    {
        /// <summary>
        /// 基金代码
        /// </summary>
        public string FundCode { get; set; }
        /// <summary>
        /// 投资产品代码
        /// </summary>
        public string InvestProductCode { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string InvestorName { get; set; }
    }
}
