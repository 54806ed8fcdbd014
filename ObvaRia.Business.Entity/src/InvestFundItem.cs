/*
 * One fund inside a strategy portfolio, given by code, name and type as display strings.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// InvestStrategyDetail.InvestFunds holds a list of these and starts it empty in its
    /// constructor.
    /// </summary>
    [DataContract, Serializable]
    public class InvestFundItem
    {
        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }
        /// <summary>
        /// 基金名称
        /// </summary>
        [DataMember]
        public string FundName { get; set; }
        /// <summary>
        /// 基金类型
        /// </summary>
        [DataMember]
        public string FundType { get; set; }
    }
}
