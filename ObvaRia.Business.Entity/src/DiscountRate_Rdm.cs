/*
 * Holds one rate row for a fund code (FCode) and a RateType, bounded by MinDate and MaxDate. It
 * also carries IsDel alongside IsEnabled.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [DataContract]
    public class DiscountRate_Rdm
    {
        [DataMember]
        public decimal ESeqID { get; set; }
        [DataMember]
        public string FCode { get; set; }
        [DataMember]
        public string RateType { get; set; }
        /// <summary>
        /// MinDate and MaxDate are decimals, not DateTime. Compare them as numbers.
        /// </summary>
        [DataMember]
        public decimal MinDate { get; set; }
        [DataMember]
        public decimal MaxDate { get; set; }
        [DataMember]
        public decimal Rate { get; set; }
        [DataMember]
        public int IsEnabled { get; set; }
        [DataMember]
        public decimal IsDel { get; set; }
        [DataMember]
        public DateTime CreateTime { get; set; }
        [DataMember]
        public DateTime UpdateTime { get; set; }
        [DataMember]
        public string ID { get; set; }
    }
}
