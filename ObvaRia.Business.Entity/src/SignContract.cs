/*
 * Holds one contract document's name, download address and type, keyed by ProtocolFileId and
 * ProtocolId, as a serializable record with no logic.
 */
using System;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class SignContract
    {
        /// <summary>
        /// ProtocolFileId has the same name and type as the member in ProtocolFileInfo. Nothing
        /// here loads or checks a matching record.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ProtocolFileId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ProtocolId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ContractName { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string DownloadAddr { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string SignContractcolType { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int IsEnabled { get; set; }
        [System.Runtime.Serialization.DataMember]
        public DateTime CreateTime { get; set; }
        [System.Runtime.Serialization.DataMember]
        public DateTime UpdateTime { get; set; }

    }
}
