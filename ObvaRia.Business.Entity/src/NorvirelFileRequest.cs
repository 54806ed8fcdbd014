/*
 * Pairs a Norvirel file header with its content rows; no constructor creates either, so both start
 * null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class NorvirelFileRequest
    {
        [DataMember]
        public NorvirelFileInfo NorvirelFileInfo { get; set; }
       [DataMember]
        public List<NorvirelContentInfo> NorvirelContents { get; set; }
    }
}
