/*
 * Flags whether one product, given by its plain and external codes and its investor name, is on a
 * blacklist. IsInBlackList defaults to false when unset.
 */
using System;

namespace ObvaRia.Business.Entity.PageEntity.TradeInfo
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class TradeProductRestriction
    {
        [System.Runtime.Serialization.DataMember]
        public string ProductCode { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string ExtProductCode { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string InvestorName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public bool IsInBlackList { get; set; }
    }
}
