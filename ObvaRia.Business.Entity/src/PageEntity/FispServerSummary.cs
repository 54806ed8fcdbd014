using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// Fisp服务器简介
    /// </summary>
    [DataContract]
    [Serializable]
    public class FispServerSummary
    {
        /// <summary>
        /// 版本
        /// </summary>
        [DataMember]
        public string Version { get; set; }

        /// <summary>
        /// 是否云版本
        /// </summary>
        [DataMember]
        public bool IsCloudVersion { get; set; }

        /// <summary>
        /// 业务模式
        /// </summary>
        [DataMember]
        public string BizMode { get; set; }

        /// <summary>
        /// CustomerServiceInfo is itself a DataContract, so it serializes as a nested object. It
        /// may be null when no customer service details are set.
        /// </summary>
        [DataMember]
        public CustomerServiceInfo CustomerServiceInfo { get; set; }
    }

    /// <summary>
    /// 客服信息
    /// </summary>
    [DataContract]
    [Serializable]
    public class CustomerServiceInfo
    {
        /// <summary>
        /// 客服电话
        /// </summary>
        [DataMember]
        public string Telephone { get; set; }

        /// <summary>
        /// 客服工作时间
        /// </summary>
        [DataMember]
        public string WorkTime { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [DataMember]
        public string PostAddress { get; set; }

        /// <summary>
        /// 邮政编码
        /// </summary>
        [DataMember]
        public string PostTelPhone { get; set; }
    }
}
