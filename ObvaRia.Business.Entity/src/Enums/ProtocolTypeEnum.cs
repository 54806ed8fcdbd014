using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 协议类型
    /// </summary>
    [DataContract]
    [Serializable]
    public class ProtocolTypeEnum
    {
        /// <summary>
        /// 用户服务协议
        /// </summary>
        [DataMember]
        public const string UserServerProtocol = "P01";

        /// <summary>
        /// 认/申/赎回基金相关服务
        /// </summary>
        [DataMember]
        public const string NormalComProtocol = "P02";

        /// <summary>
        /// 风险评级服务
        /// </summary>
        [DataMember]
        public const string ProductComProtocol = "P03";

        /// <summary>
        /// 赎回基金相关服务协议
        /// </summary>
        [DataMember]
        public const string RedemptionProtocol = "P04";

        /// <summary>
        /// 超级转换
        /// </summary>
        [DataMember]
        public const string SuperTransformProtocol = "PST";
    }
}
