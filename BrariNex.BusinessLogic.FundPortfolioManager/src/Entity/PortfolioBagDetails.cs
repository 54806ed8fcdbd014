/*
 * Carries everything shown for one sub-account: identity, NAV figures, strategy text, score,
 * per-interval metrics, NAV history and holdings. GetPortfolioBagDetails builds it from four
 * upstream calls. Rates are stored as preformatted percent strings and NavDate as a "yyyy-MM-dd"
 * string, while CreateDate and LastUpdateDate stay DateTime values. A part whose upstream call
 * fails keeps its empty list or default value instead of making the whole object fail.
 */
using System;
using System.Collections.Generic;

namespace BrariNex.BusinessLogic.FundPortfolioManager.Entity
{
    /// <summary>
    /// 子账户详情
    /// </summary>
    public class PortfolioBagDetails
    {
        private string _portfolioCode;

        /// <summary>
        /// 子账户编码
        /// </summary>
        public string PortfolioCode
        {
            get { return _portfolioCode; }
            set { _portfolioCode = value; }
        }

        private string _portfolioName;

        /// <summary>
        /// 子账户名称
        /// </summary>
        public string PortfolioName
        {
            get { return _portfolioName; }
            set { _portfolioName = value; }
        }

        /// <summary>
        /// Cumulative return computed as the latest Nav minus 1 and formatted as a percent; for
        /// example, a Nav of 1.10 gives "10.00%". It is null when Nav is missing.
        /// </summary>
        private string _returns;

        /// <summary>
        /// 子账户累计收益
        /// </summary>
        public string Returns
        {
            get { return _returns; }
            set { _returns = value; }
        }
        private string _lastDayIncrease;

        /// <summary>
        /// 最近交易日涨幅
        /// </summary>
        public string LastDayIncrease
        {
            get { return _lastDayIncrease; }
            set { _lastDayIncrease = value; }
        }
        /// <summary>
        /// The latest unit NAV in the value's default string form, with no fixed number of decimal
        /// places.
        /// </summary>
        private string _nav;

        /// <summary>
        /// 最新单位净值
        /// </summary>
        public string Nav
        {
            get { return _nav; }
            set { _nav = value; }
        }
        private string _navDate;

        /// <summary>
        /// 子账户净值日期
        /// </summary>
        public string NavDate
        {
            get { return _navDate; }
            set { _navDate = value; }
        }
        private string _strategyConcept;

        /// <summary>
        /// 策略总体思想
        /// </summary>
        public string StrategyConcept
        {
            get { return _strategyConcept; }
            set { _strategyConcept = value; }
        }
        /// <summary>
        /// Holds only the date part of the upstream creation time.
        /// </summary>
        private DateTime _createDate;

        /// <summary>
        /// 子账户创建日期
        /// </summary>
        public DateTime CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }
        /// <summary>
        /// The composite score in the value's default string form, or null when the score response
        /// had none.
        /// </summary>
        private string _compositeScore;

        /// <summary>
        /// 综合打分
        /// </summary>
        public string CompositeScore
        {
            get { return _compositeScore; }
            set { _compositeScore = value; }
        }
        private List<NavIndex> _navIndexList;

        /// <summary>
        /// 子账户净值指数
        /// </summary>
        public List<NavIndex> NavIndexList
        {
            get { return _navIndexList; }
            set { _navIndexList = value; }
        }
        /// <summary>
        /// GetPortfolioBagDetails sorts this list newest first before returning it.
        /// </summary>
        private List<NavChange> _historyChangeList;

        /// <summary>
        /// 历史净值信息
        /// </summary>
        public List<NavChange> HistoryChangeList
        {
            get { return _historyChangeList; }
            set { _historyChangeList = value; }
        }
        private List<FundRatio> _fundRatioList;

        /// <summary>
        /// 持仓基金占比
        /// </summary>
        public List<FundRatio> FundRatioList
        {
            get { return _fundRatioList; }
            set { _fundRatioList = value; }
        }
        /// <summary>
        /// Set from the position response's SearchDate, and left at DateTime's default when that
        /// call fails.
        /// </summary>
        private DateTime _lastUpdateDate;

        /// <summary>
        /// 持仓最新更新时间
        /// </summary>
        public DateTime LastUpdateDate
        {
            get { return _lastUpdateDate; }
            set { _lastUpdateDate = value; }
        }
    }

}
