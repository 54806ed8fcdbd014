/*
 * Extends FundNav with one extra serialized string field, IsRedeemAll.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    [Serializable]
    public class FundNavEx : FundNav
    {
        [DataMember]
        public string IsRedeemAll { get; set; }
    }
}
