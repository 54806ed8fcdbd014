/*
 * Pairs a JJT file header with its content rows; no constructor creates either, so both start
 * null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class JJTFileRequest
    {
        [DataMember]
        public JJTFileInfo JJTFileInfo { get; set; }
       [DataMember]
        public List<JJTContentInfo> JJTContents { get; set; }
    }
}
