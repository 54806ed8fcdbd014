/*
 * Holds one interval's risk and return metrics for a sub-account, all as strings.
 * GetPortfolioBagDetails creates one per interval from the score response, labels it through
 * GetInternalTypeName and fills each metric from the entry with a matching IndexID.
 */
namespace BrariNex.BusinessLogic.FundPortfolioManager.Entity
{
    /// <summary>
    /// 子账户净值指数
    /// </summary>
    public class NavIndex
    {
        /// <summary>
        /// A Chinese interval label such as "近1月", or null for an interval code that has no label.
        /// </summary>
        private string _dateRange;

        /// <summary>
        /// 日期范围
        /// </summary>
        public string DateRange
        {
            get { return _dateRange; }
            set { _dateRange = value; }
        }
        /// <summary>
        /// Each metric field holds IndexValue exactly as the upstream returned it, and is null when
        /// that IndexID was absent for the interval.
        /// </summary>
        private string _drawBack;

        /// <summary>
        /// 最大回撤：子账户最大回撤
        /// </summary>
        public string DrawBack
        {
            get { return _drawBack; }
            set { _drawBack = value; }
        }
        private string _shapeRate;

        /// <summary>
        /// 夏普率 
        /// </summary>
        public string ShapeRate
        {
            get { return _shapeRate; }
            set { _shapeRate = value; }
        }
        private string _volatility;

        /// <summary>
        /// 标准差 
        /// </summary>
        public string Volatility
        {
            get { return _volatility; }
            set { _volatility = value; }
        }
        private string _topOneRate;

        /// <summary>
        /// 超额收益率 
        /// </summary>
        public string TopOneRate
        {
            get { return _topOneRate; }
            set { _topOneRate = value; }
        }
        private string _operationUseful;

        /// <summary>
        /// 操作有效度 
        /// </summary>
        public string OperationUseful
        {
            get { return _operationUseful; }
            set { _operationUseful = value; }
        }
        private string _retracementRate;

        /// <summary>
        /// 回撤率 
        /// </summary>
        public string RetracementRate
        {
            get { return _retracementRate; }
            set { _retracementRate = value; }
        }
    }
}
