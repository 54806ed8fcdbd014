/*
 * Reports an audit outcome as a result string, the name of the field in error and when the error
 * happened.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class Pfl_AuditPropertyResult
    {
        [DataMember]
        public string Result { get; set; }
         [DataMember]
        public string ErrorField { get; set; }
         [DataMember]
        public DateTime ErrorTime { get; set; }
    }
}
