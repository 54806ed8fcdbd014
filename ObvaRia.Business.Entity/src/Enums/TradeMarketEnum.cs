using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 交易市场-实时信息，O-跨市，6-场外，8-境外场外
    /// </summary>
    [DataContract]
    public class TradeMarketEnum
    {
        /// <summary>
        /// 场外
        /// </summary>
        [DataMember]
        public const string 场外 = "6";

        /// <summary>
        /// 境外场外
        /// </summary>
        [DataMember]
        public const string 境外场外 = "8";
    }
}
