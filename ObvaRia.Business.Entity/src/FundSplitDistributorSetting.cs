/*
 * Holds one distributor entry: a code with its display name, an int enable flag and create/update
 * timestamps. Unlike the sibling entities it carries no [Serializable] or [DataContract]
 * attribute; only its properties are marked [DataMember].
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    public class FundSplitDistributorSetting
    {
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
