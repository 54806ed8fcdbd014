/*
 * Pairs a UserNO with a DealType code, plus an int enable flag and create/update timestamps, as a
 * serializable data contract. Both keys are free strings, so this type does not make any user and
 * deal type pair unique.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
  [Serializable]
    [DataContract]
    public  class O32RepetitionDealType
    {
        [DataMemberAttribute()]
        public string UserNO
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string DealType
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
