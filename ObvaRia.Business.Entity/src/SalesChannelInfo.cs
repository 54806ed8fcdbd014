/*
 * Holds a distributor's code, name and classification, a list of batch numbers and three decimal
 * values, as a serializable record. The expanded get and set blocks behave exactly like
 * auto-properties.
 */
using System;
using System.Collections.Generic;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class SalesChannelInfo
    {
        [System.Runtime.Serialization.DataMember()]
        public string DistributorCode2
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMember()]
        public string DistributorName
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMember()]
        public string ParticipantClassify
        {
            get;
            set;
        }
        /// <summary>
        /// BatchNoList starts null because no constructor creates it. Callers must allocate it
        /// before adding items, or check for null after deserialization.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public List<string> BatchNoList
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMember()]
        public decimal Value1
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMember()]
        public decimal Value2
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMember()]
        public decimal Value3
        {
            get;
            set;
        }

    }
}
