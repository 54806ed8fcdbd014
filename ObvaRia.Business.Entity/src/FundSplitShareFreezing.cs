/*
 * Records one freeze placed on a split share. It points at the share through FundSplitShareId and
 * at an application through InvestAppSheetNo, with the frozen amount, the work day, a type code
 * and a free-text remark. It is a plain serializable data contract with no validation.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [DataContract]
    public  class FundSplitShareFreezing
    {
        [DataMemberAttribute()]
        public string FundSplitShareId
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string InvestAppSheetNo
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
        public string DistributorCode
        {
            get;
            set;
        }

        /// <summary>
        /// A non-nullable decimal; this type does not prevent zero or negative values, nor several
        /// freezes whose sum exceeds the share's volume.
        /// </summary>
        [DataMemberAttribute()]
        public decimal FrozenShare
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public DateTime WorkDay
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

        /// <summary>
        /// A free string code; the set of accepted values is not defined here.
        /// </summary>
        [DataMemberAttribute()]
        public string FrozenType
        {
            get;
            set;
        }
       
        [DataMemberAttribute()]
        public string FrozenRemark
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
