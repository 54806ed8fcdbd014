/*
 * Chinese state labels for a logged operation's review and execution, each equal to its own
 * identifier.
 */
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Enums
{
    [DataContract]
    public class LogInfoOperationStateEnum
    {
        [DataMember]
        public const string 待复核 = "待复核";
        [DataMember]
        public const string 复核失败 = "复核失败";
        [DataMember]
        public const string 复核通过 = "复核通过";
        [DataMember]
        public const string 待执行 = "待执行";
        [DataMember]
        public const string 执行复核通过 = "执行复核通过";
        [DataMember]
        public const string 执行复核失败 = "执行复核失败";
        /// <summary>
        /// The one constant whose value differs from its name.
        /// </summary>
        [DataMember]
        public const string 空字符串 = "";
    }
}
