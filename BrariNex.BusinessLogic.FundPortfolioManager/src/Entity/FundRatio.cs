/*
 * Holds one fund's share of a sub-account's holdings as display strings. GetPortfolioBagDetails
 * creates one per upstream fund proportion and adds it to FundRatioList.
 */
namespace BrariNex.BusinessLogic.FundPortfolioManager.Entity
{
    /// <summary>
    /// 持仓基金占比
    /// </summary>
    public class FundRatio
    {
        private string _fundCode;

        /// <summary>
        /// 基金代码
        /// </summary>
        public string FundCode
        {
            get { return _fundCode; }
            set { _fundCode = value; }
        }
        private string _fundName;

        /// <summary>
        /// 基金名称
        /// </summary>
        public string FundName
        {
            get { return _fundName; }
            set { _fundName = value; }
        }
        /// <summary>
        /// Holds the share already formatted as a percent string, such as "25.00%", not as a
        /// number.
        /// </summary>
        private string _ratio;

        /// <summary>
        /// 基金占此账户比例
        /// </summary>
        public string Ratio
        {
            get { return _ratio; }
            set { _ratio = value; }
        }



    }
}
