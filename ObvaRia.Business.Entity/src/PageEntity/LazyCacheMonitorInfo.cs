using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 延时缓存监控类
    /// </summary>
    [DataContract]
    [Serializable]
    public class LazyCacheMonitorInfo
    {
        /// <summary>
        /// 缓存Key名
        /// </summary>
        [DataMember]
        public string Key { get; set; }
        /// <summary>
        /// 缓存尾缀列表字符串串拼成的缓存Key
        /// </summary>
        [DataMember]
        public string KeyIndex { get; set; }
        /// <summary>
        /// 缓存时间
        /// </summary>
        [DataMember]
        public TimeSpan ExpireTimeSpan { get; set; }
        /// <summary>
        /// 是否采用异步刷新
        /// </summary>
        [DataMember]
        public bool IsAsync { get; set; }
        /// <summary>
        /// 是否正在刷新中
        /// </summary>
        [DataMember]
        public bool IsRefreshing { get; set; }
        /// <summary>
        /// 缓存刷新时间
        /// </summary>
        [DataMember]
        public DateTime RefreshTime { get; set; }
        /// <summary>
        /// 缓存值
        /// </summary>
        [DataMember]
        public Object CacheValue { get; set; }
        /// <summary>
        /// 缓存容量
        /// </summary>
        [DataMember]
        public double CacheCapacity { get; set; }
        /// <summary>
        /// 当前服务器时间
        /// </summary>
        [DataMember]
        public DateTime CurrentTime { get; set; }

    }
}
