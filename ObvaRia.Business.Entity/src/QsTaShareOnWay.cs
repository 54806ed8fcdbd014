/*
 * Describes an on-way volume of a fund for one transaction and TA account, keyed by fund and TA
 * number, with string dates and DateTime audit times.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObvaRia.Business.Entity
{
    [DataContract,Serializable]
    public class QsTaShareOnWay
    {
        /// <summary>
        /// Does nothing, so all strings start null and OnWayVol starts at zero;
        /// DataContractSerializer skips constructors anyway.
        /// </summary>
        public QsTaShareOnWay()
        {
        }
        [DataMember]
        public String TransactionAccountID { get; set; }
        [DataMember]
        public String TAAccountID { get; set; }
        [DataMember]
        public  String FundCode { get; set; }
        /// <summary>
        /// AllowDate and TransactionDate are strings with no format enforced here.
        /// </summary>
        [DataMember]
        public String AllowDate { get; set; }
        [DataMember]
        public Decimal OnWayVol { get; set; }
        [DataMember]
        public String TaNo { get; set; }
        [DataMember]
        public String TransactionDate { get; set; }
        [DataMember]
        public DateTime CreateTime { get; set; }
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
