/*
 * Holds one import entry: when it was committed, the product code and its processing status
 * string.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity.ProductEntity
{
    [DataContract]
    [Serializable]
    public class ImportRecord
    {
        [DataMember]
        public DateTime CommitTime { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

        [DataMember]
        public string ProcesStatus { get; set; }
    }
}
