/*
 * Holds one fund account application record as serializable string properties, plus an enable flag
 * and timestamps, with no logic.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [System.Serializable]
    [DataContract]
    public class FundAccountApp
    {
        /// <summary>
        /// ID here is a string, unlike the decimal ID on CurrentFundNav, CurrentShare,
        /// FundDistributorRoute and LogInfo.
        /// </summary>
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string InvestAppSheetNo { get; set; }

        [DataMember]
        public string InvestProductCode { get; set; }

        [DataMember]
        public string InvestManagerCode { get; set; }

        [DataMember]
        public string CustodialCode { get; set; }

        [DataMember]
        public string DistributorCode { get; set; }

        [DataMember]
        public string TransactionAccountID { get; set; }

        [DataMember]
        public string TAAccountID { get; set; }

        /// <summary>
        /// ReservedField1 to ReservedField3 are plain strings, and nothing in this class gives them
        /// a meaning or format.
        /// </summary>
        [DataMember]
        public string ReservedField1 { get; set; }

        [DataMember]
        public string ReservedField2 { get; set; }

        [DataMember]
        public string ReservedField3 { get; set; }

        [DataMember]
        public string CompanyId { get; set; }

        [DataMember]
        public int IsEnabled { get; set; }

        /// <summary>
        /// CreateTime and UpdateTime are non-nullable, so an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }

        [DataMember]
        public string RegistrarCode2 { get; set; }
    }
}
