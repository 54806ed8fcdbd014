/*
 * Records an on-way volume for one fund and account pair, tagged with TA, company, custodial,
 * manager and product codes, as a serializable record with no logic.
 */
using System;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class ShareOnWay
    {
        [System.Runtime.Serialization.DataMember]
        public string TransactionAccountID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TAAccountID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string FundCode { get; set; }
        /// <summary>
        /// AllowDate and TransactionDate are strings, so no date format is enforced. CreateTime and
        /// UpdateTime are DateTime values that default to DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string AllowDate { get; set; }
        /// <summary>
        /// OnWayVol is a decimal with no sign or range check, and an unset volume reads as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public decimal OnWayVol { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TaNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string CompanyID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string CustodialCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string InvestManagerCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string InvestProductCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TransactionDate { get; set; }
        [System.Runtime.Serialization.DataMember]
        public DateTime CreateTime { get; set; }
        [System.Runtime.Serialization.DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
