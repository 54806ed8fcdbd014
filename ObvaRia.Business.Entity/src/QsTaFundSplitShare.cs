/*
 * Records a fund's split share for one transaction account and TA, with a registration date, two
 * decimal volumes, an int enabled flag and timestamps.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObvaRia.Business.Entity
{
    [DataContract,Serializable]
    public class QsTaFundSplitShare
    {
        [DataMember]
        public string FundSplitShareID { get; set; }
        [DataMember]
        public string FundCode { get; set; }
        [DataMember]
        public DateTime ShareRegisterDate { get; set; }
        [DataMember]
        public Decimal TotalVol { get; set; }
        /// <summary>
        /// Nothing here keeps ResidualVol within TotalVol or non-negative.
        /// </summary>
        [DataMember]
        public Decimal ResidualVol { get; set; }
        [DataMember]
        public string TransactionAccountID { get; set; }
        [DataMember]
        public string TaNo { get; set; }
        [DataMember]
        public int IsEnabled { get; set; }
        [DataMember]
        public DateTime CreateTime { get; set; }
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
