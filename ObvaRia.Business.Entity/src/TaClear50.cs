/*
 * Holds one clearing row per TA number with a process flag, table flag, business serial number, a
 * DateTime transaction date and a decimal state.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObvaRia.Business.Entity
{
    [Serializable, DataContract]
    public class TaClear50
    {
        [DataMember]
        public decimal ID { get; set; }

        [DataMember]
        public string ProcessFlag { get; set; }

        [DataMember]
        public DateTime TransactionDate { get; set; }

        [DataMember]
        public string TaNo { get; set; }
        [DataMember]
        public string TableFlag { get; set; }
        [DataMember]
        public string BusinSerialNo { get; set; }
        [DataMember]
        public DateTime CreateTime { get; set; }
        [DataMember]
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// ShareOnWayState is a plain decimal: no set of allowed values is defined or checked in
        /// this class.
        /// </summary>
        [DataMember]
        public decimal ShareOnWayState { get; set; }
    }
}
