/*
 * Records a contract signing with protocol, company, product, investor, customer, fund and
 * contract identifiers, the operator and audit times. It is a serializable record with no logic.
 */
using System;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class SignInfo
    {
        /// <summary>
        /// ProtocolId matches the member name in SignContract. Any join between the two is done by
        /// callers, since nothing here enforces it.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ProtocolId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string CompanyId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string CompanyName { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ProductCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ExtProductCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string InvestorName { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string CustomerNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string FundCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ContractNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Contractver { get; set; }
        /// <summary>
        /// IsEnabled is an int, not a bool, and the class accepts any value.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int IsEnabled { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Operater { get; set; }
        [System.Runtime.Serialization.DataMember]
        public DateTime CreateTime { get; set; }
        [System.Runtime.Serialization.DataMember]
        public DateTime UpdateTime { get; set; }

    }
}
