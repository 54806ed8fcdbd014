/*
 * Query by customer and trade date.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// TransactionDate is a non-nullable DateTime, so leaving it unset yields DateTime.MinValue,
    /// not "no date".
    /// </summary>
    [DataContract]
    public class InvestToPaidQueryReq
    {
        /// <summary>
        /// 客户编号（可选，不传默认当前登陆客户号）
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }

        /// <summary>
        /// 交易日期
        /// </summary>
       
        [DataMember]
        public DateTime TransactionDate { get; set; }
    }
}
