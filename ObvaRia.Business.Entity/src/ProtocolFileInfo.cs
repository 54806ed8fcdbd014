/*
 * Describes one stored protocol file by id, type, version, location and hash, plus creator,
 * creation time and state, all as serializable auto-properties with no logic.
 */
using System;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class ProtocolFileInfo
    {
        [System.Runtime.Serialization.DataMember]
        public string ProtocolFileId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ProtocolType { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ProtocolVersion { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ResourcelocatiOn { get; set; }
        /// <summary>
        /// FileHash is only a string, and no hashing or check against the file happens here.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string FileHash { get; set; }
        [System.Runtime.Serialization.DataMember]
        public DateTime CreateTime { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Creator { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string FileState { get; set; }

    }
}
