/*
 * Asks to complete a deposit for one customer, keyed by the system serial number; DepositState is
 * typed as a string, so no amount arithmetic happens on it here.
 */
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// InvestCompleteDepositResp repeats CustomerNo and SerialNo, letting a reply be matched to
    /// this request.
    /// </summary>
    [DataContract]
    public class InvestCompleteDepositReq
    {
        /// <summary>
        /// 客户编号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }

        /// <summary>
        /// 存量金额
        /// </summary>
        [DataMember]
        public string DepositState { get; set; }

        /// <summary>
        /// 系统流水号 
        /// </summary> 
        [DataMember]
        public string SerialNo { get; set; }

    }
}
