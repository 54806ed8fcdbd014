/*
 * Holds one mapping row that links a BocFundCode and BocFundName to a FundCode. It also carries an
 * IsEnabled flag and creation and update timestamps, and all six properties are serialized.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 中行o32-基金映射表
    /// </summary>
    [Serializable]
    [DataContract]
    public class BocFundMap
    {
        [DataMember]
        public string BocFundCode { get; set; }
        [DataMember]
        public string BocFundName { get; set; }
        [DataMember]
        public string FundCode { get; set; }
        [DataMember]
        public int IsEnabled { get; set; }
        [DataMember]
        public DateTime CreateTime { get; set; }
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
