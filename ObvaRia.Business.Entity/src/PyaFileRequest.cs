/*
 * Pairs a Pya file header with its content rows; no constructor creates either, so both start
 * null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class PyaFileRequest
    {
        [DataMember]
        public PyaFileInfo PyaFileInfo { get; set; }
       [DataMember]
        public List<PyaContentInfo> PyaContents { get; set; }
    }
}
