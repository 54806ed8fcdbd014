/*
 * Holds one fund pool's id, name and owning company, with an enabled flag and creation and update
 * times; every member is a data member.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    [Serializable]
    public class FundPool
    {
        [DataMember]
        public string FundPoolId { set; get; }

        [DataMember]
        public string FundPoolName { set; get; }

        [DataMember]
        public string CompanyId { set; get; }

        [DataMember]
        public int IsEnabled { set; get; }

        [DataMember]
        public DateTime CreateTime { set; get; }

        [DataMember]
        public DateTime UpdateTime { set; get; }
    }
}
