/*
 * Holds one account number and name registered for a product and company, with an enabled flag and
 * creation and update times, all serialized as data members.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    [Serializable]
    public class ObdevanSafetyAccount
    {
        [DataMember]
        public string AccountNo{ get; set; }
        [DataMember]
        public string AccountName { get; set; }
        [DataMember]
        public string ProductCode{ get; set; }
        [DataMember]
        public string CompanyID{ get; set; }
        [DataMember]
        public int IsEnabled{ get; set; }
        [DataMember]
        public DateTime CreateTime{ get; set; }
        [DataMember]
        public DateTime UpdateTime{ get; set; }      
    }
}
