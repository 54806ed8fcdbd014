/*
 * Identifies a position by customer, signing number and DisplayId; InvestPositionDetail has a
 * matching SignNo but no DisplayId or CustomerNo field.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// All three keys are plain strings.
    /// </summary>
    [DataContract, Serializable]
    public class InvestPositionDetailReq
    {
        /// <summary>
        /// 策展ID
        /// </summary>
        [DataMember]
        public string DisplayId { get; set; }
        /// <summary>
        /// 客户号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }
        /// <summary>
        /// 协议编号
        /// </summary>
        [DataMember]
        public string SignNo { get; set; }
    }
}
