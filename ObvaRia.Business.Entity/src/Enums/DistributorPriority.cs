using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 投资金额级别
    /// </summary>
    [DataContract]
    public class DistributorPriority
    {
        /// <summary>
        /// 0-10万
        /// </summary>
        [DataMember]
        public const string level_100 = "100";

        /// <summary>
        /// 10万-20万
        /// </summary>
        [DataMember]
        public const string level_101 = "101";

        /// <summary>
        /// 20万-50万
        /// </summary>
        [DataMember]
        public const string level_200 = "200";

        /// <summary>
        /// 50万-100万
        /// </summary>
        [DataMember]
        public const string level_300 = "300";

        /// <summary>
        /// 100万-200万
        /// </summary>
        [DataMember]
        public const string level_400 = "400";

        /// <summary>
        /// 200万-500万
        /// </summary>
        [DataMember]
        public const string level_500 = "500";

        /// <summary>
        /// 500万-1000万
        /// </summary>
        [DataMember]
        public const string level_600 = "600";

        /// <summary>
        /// 1000万-5000万
        /// </summary>
        [DataMember]
        public const string level_700 = "700";

        /// <summary>
        /// 5000万-1亿
        /// </summary>
        [DataMember]
        public const string level_800 = "800";

        /// <summary>
        /// 大于1亿元
        /// </summary>
        [DataMember]
        public const string level_900 = "900";
    }
}
