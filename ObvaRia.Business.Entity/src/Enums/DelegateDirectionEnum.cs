using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 委托方向
    /// </summary>
    [DataContract]
    public class DelegateDirectionEnum
    {
        /// <summary>
        /// 认购
        /// </summary>
        [DataMember]
        public const string 认购 = "D";

        /// <summary>
        /// 转换
        /// </summary>
        [DataMember]
        public const string 转换 = "E";

        /// <summary>
        /// 购买
        /// </summary>
        [DataMember]
        public const string 申购 = "p";

        /// <summary>
        /// 赎回
        /// </summary>
        [DataMember]
        public const string 赎回 = "q";
    }
}
