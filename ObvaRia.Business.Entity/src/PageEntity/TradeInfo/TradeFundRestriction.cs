/*
 * Flags whether one fund, given by code and name, is on a blacklist. IsInBlackList defaults to
 * false when unset.
 */
using System;

namespace ObvaRia.Business.Entity.PageEntity.TradeInfo
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class TradeFundRestriction
    {
        [System.Runtime.Serialization.DataMember]
        public string FundCode { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string FundName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public bool IsInBlackList { get; set; }
    }
}
