using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 导出交易数据响应
    /// </summary>
    [DataContract]
    [Serializable]
    public class TradeExportResponse
    {
        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// 扩张名
        /// </summary>
        [DataMember]
        public string Extension { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        [DataMember]
        public byte[] Content { get; set; }
    }
}
