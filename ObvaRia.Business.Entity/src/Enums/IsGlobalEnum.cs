using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 跨市转托管，是否跨市
    /// </summary>
    [DataContract]
    public class IsGlobalEnum
    {
        /// <summary>
        /// 跨市
        /// </summary>
        [DataMember]
        public const int Global = 1;

        /// <summary>
        /// 非跨市
        /// </summary>
        [DataMember]
        public const int NotGlobal = 2;
    }
}
