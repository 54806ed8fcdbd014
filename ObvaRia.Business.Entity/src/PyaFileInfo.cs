/*
 * Gives a separate Pya header type that adds nothing to O32FileInfo.
 */
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class PyaFileInfo:O32FileInfo
    {
        
    }
}
