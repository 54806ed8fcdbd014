/*
 * One row of the sub-account list returned by GetPortfolioBagList, copied field by field from an
 * upstream sub-account record.
 */
namespace BrariNex.BusinessLogic.FundPortfolioManager.Entity
{
    /// <summary>
    /// 组合宝子账户信息
    /// </summary>
    public class PortfolioBagInfo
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
        /// The style description from GetStyleDes, such as "稳健型" for S3, or the raw upstream style
        /// code when it is not S1, S2 or S3.
        /// </summary>
        private string _portfolioType;

        /// <summary>
        /// 子账户类型
        /// </summary>
        public string PortfolioType
        {
            get { return _portfolioType; }
            set { _portfolioType = value; }
        }
        /// <summary>
        /// The manager's display name, taken from the upstream ManagerName; the manager's id is
        /// kept separately in ManagerId.
        /// </summary>
        private string _fundManager;

        /// <summary>
        /// 子账户经理
        /// </summary>
        public string FundManager
        {
            get { return _fundManager; }
            set { _fundManager = value; }
        }

        /// <summary>
        /// Copied from the upstream record. Together with the sub-account code, it is what
        /// GetPortfolioBagDetails takes to look up a sub-account's details.
        /// </summary>
        private string _customerNo;

        /// <summary>
        /// 客户办理统一号
        /// </summary>
        public string CustomerNo
        {
            get { return _customerNo; }
            set { _customerNo = value; }
        }
        /// <summary>
        /// 子账户更新时间
        /// </summary>
        public string UpdateTime { get; set; }
        /// <summary>
        /// 经理ID
        /// </summary>
        public string ManagerId { get; set; }
        /// <summary>
        /// 试算交易返回的交易Id
        /// </summary>
        public string MoniTradeId { get; set; }
    }
}
