using Dt.Base;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Export row for dividends paid in cash to an account. Its dates are text.
    /// </summary>
    public class FundDividedIntoAccount
    {
        /// <summary>
        /// 交易账号
        /// </summary>
        public string AccountNo { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        public string ExtProductCode { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        public string FundCode { get; set; }
        /// <summary>
        /// 市场代码
        /// </summary>
        public string DealMarket { get; set; }
        /// <summary>
        /// 分红日期
        /// </summary>
        public string DividentDate { get; set; }
        /// <summary>
        /// 分红金额
        /// </summary>
        public decimal DividendAmount { get; set; }
        /// <summary>
        /// 登记日期
        /// </summary>
        public string RegistrationDate { get; set; }
        /// <summary>
        /// 实际交易日期
        /// </summary>
        public string TransactionCfmDate { get; set; }
    }
}
