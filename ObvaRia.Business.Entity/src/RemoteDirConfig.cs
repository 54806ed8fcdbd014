/*
 * Stores a per-company upload directory with login name and password as a serializable record
 * without behavior.
 */
using System;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class RemoteDirConfig
    {
        [System.Runtime.Serialization.DataMember]
        public int RemoteDirID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string CompanyID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string UpFileDir { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string LoginName { get; set; }
        /// <summary>
        /// LoginPassword is a DataMember, so whatever string it holds is written out whenever the
        /// object is serialized.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string LoginPassword { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int IsEnabled { get; set; }
    }
}
