/*
 * Gives a separate JJT header type that adds nothing to O32FileInfo.
 */
using System.Runtime.Serialization;
namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class JJTFileInfo:O32FileInfo
    {
        
    }
}
