/*
 * Carries one command request as a serializable record: an int command type, a target position and
 * key, a list of key parameters, a JSON string and a remark.
 */
using System;
using System.Collections.Generic;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class SuperCmdContent
    {
        public SuperCmdContent()
        {
            // The constructor gives objects built with new an empty TargetKeyParams list.
            // DataContractSerializer and the binary formatter skip constructors, so a deserialized
            // object whose data lacks the list has it null.
            TargetKeyParams = new List<string>();
        }

        [System.Runtime.Serialization.DataMember]
        public int SuperCmdType { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string TargetPosition { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string TargetKey { get; set; }

        [System.Runtime.Serialization.DataMember]
        public List<string> TargetKeyParams { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string TargetDataJson { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string Remark { get; set; }
    }
}
