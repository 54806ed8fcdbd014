/*
 * Links one participant to a fund and keeps copies of the fund's name, type, Nav and update date
 * beside it, as serializable properties with no logic.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 产品代销机构
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class FundDistributorRoute
    {
        [DataMember]
        public decimal ID { get; set; }

        /// <summary>
        /// 客户号
        /// </summary>
        [DataMember]
        public string DistributorCode { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        [DataMember]
        public string DistributorName { get; set; }

        /// <summary>
        /// 参与方类型 1：交易客户 2：代销机构
        /// </summary>
        [DataMember]
        public int ParticipantType { get; set; }

        /// <summary>
        /// ParticipantClassify is a separate string from the coded ParticipantType int, and nothing
        /// here keeps the two consistent.
        /// </summary>
        [DataMember]
        public string ParticipantClassify { get; set; }

        [DataMember]
        public string FundCode { get; set; }

        [DataMember]
        public string FundName { get; set; }

        [DataMember]
        public string FundType { get; set; }

        /// <summary>
        /// Nav and UpdateDate have the same names and types as on CurrentFundNav, but nothing here
        /// refreshes them from it.
        /// </summary>
        [DataMember]
        public decimal Nav { get; set; }

        [DataMember]
        public string UpdateDate { get; set; }

        [DataMember]
        public int IsEnabled { get; set; }

        [DataMember]
        public DateTime CreateTime { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
