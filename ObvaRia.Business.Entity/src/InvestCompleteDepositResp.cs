/*
 * Reply to InvestCompleteDepositReq: it returns the same CustomerNo and SerialNo with a Message
 * text.
 */
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// There is no separate success flag; Message is the only result field besides the two keys.
    /// </summary>
    [DataContract]
    public class InvestCompleteDepositResp
    {
        /// <summary>
        /// 客户编号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }
        
        /// <summary>
        /// 错误信息
        /// </summary>
        [DataMember]
        public string Message { get; set; }


        /// <summary>
        /// 系统流水号 
        /// </summary> 
        [DataMember]
        public string SerialNo { get; set; }
    }
}
