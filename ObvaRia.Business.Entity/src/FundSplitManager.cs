/*
 * Describes one row linking an investment product, a fund and a distributor under a GroupId. The
 * display name for each code is stored beside it, so readers need no separate lookup to show them.
 * It is a plain data contract, and every member is serialized through [DataMember].
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
   [Serializable]
    [DataContract]
    public class FundSplitManager
    {
        [DataMemberAttribute()]
        public string GroupId
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string InvestProductCode
        {
            get;
            set;
        }
       
        [DataMemberAttribute()]
        public string InvestProductCodeName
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
        public string FundName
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
        public string DistributorName
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as a decimal with no range check. This type enforces neither whether it holds a
        /// fraction or a percentage figure nor whether rows sharing a GroupId must add to a set
        /// total.
        /// </summary>
        [DataMemberAttribute()]
        public decimal SalesPercent
        {
            get;
            set;
        }
          
        [DataMemberAttribute()]
        public int IsEnabled
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public DateTime CreateTime
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public DateTime UpdateTime
        {
            get;
            set;
        }
    }
}
