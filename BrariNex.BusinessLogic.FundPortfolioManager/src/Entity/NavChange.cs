/*
 * Holds one point of a sub-account's NAV history as strings ready for display.
 * GetPortfolioBagDetails fills one per graph point and sorts the list by Date, newest first.
 */
namespace BrariNex.BusinessLogic.FundPortfolioManager.Entity
{
    /// <summary>
    /// 历史净值信息
    /// </summary>
    public class NavChange
    {
        /// <summary>
        /// Holds a "yyyy-MM-dd" string, whose text order matches date order; the descending sort
        /// depends on this.
        /// </summary>
        private string _date;

        /// <summary>
        /// 日期
        /// </summary>
        public string Date
        {
            get { return _date; }
            set { _date = value; }
        }
        private string _change;

        /// <summary>
        /// 单段涨幅
        /// </summary>
        public string Change
        {
            get { return _change; }
            set { _change = value; }
        }
        private string _dailyChange;

        /// <summary>
        /// 日涨幅
        /// </summary>
        public string DailyChange
        {
            get { return _dailyChange; }
            set { _dailyChange = value; }
        }
        /// <summary>
        /// Percent string of the benchmark index's total rate, or null when the point has no index
        /// data.
        /// </summary>
        private string _benchmarkChange;

        /// <summary>
        /// 基准涨幅 子账户基准指数涨幅
        /// </summary>
        public string BenchmarkChange
        {
            get { return _benchmarkChange; }
            set { _benchmarkChange = value; }
        }
        private string _benchmarkCode;

        /// <summary>
        /// 基准指数代码
        /// </summary>
        public string BenchmarkCode
        {
            get { return _benchmarkCode; }
            set { _benchmarkCode = value; }
        }


    }
}
