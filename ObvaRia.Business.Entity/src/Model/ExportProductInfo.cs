/*
 * Carries one exported product record as four plain string properties for data-contract
 * serialization.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Model
{
    [DataContract]
    [Serializable]
    public class ExportProductInfo
    {
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public string InvestorName { get; set; }
        [DataMember]
        public string ExtProductCode { get; set; }
        /// <summary>
        /// Kept as text, so no date format is checked here.
        /// </summary>
        [DataMember]
        public string OpenDate { get; set; }
    }
}
