/*
 * Two integer codes that separate trade log entries from system log entries.
 */
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Enums
{
    [DataContract]
    public class LogTypeEnum
    {
        [DataMember]
        public const int Trade = 1;  
        [DataMember]
        public const int System = 2;

    }

}
