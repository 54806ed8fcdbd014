/*
 * Carries one split-fund application as a serializable data contract: product, fund and
 * distributor codes plus an amount, a volume and a business code. AppAmount and AppVol are both
 * non-nullable decimals defaulting to 0, and the type does not check which of them applies to a
 * given BusinessCode.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [DataContract]
    public  class FundSplitBusinApp
    {
        [DataMemberAttribute()]
        public  string InvestProductCode
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string FundCode
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string DistributorCode2
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal AppAmount
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal AppVol
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string BusinessCode
        {
            get;
            set;
        }
    }
}
