using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 电子单据响应返组装
    /// </summary>
    [DataContract]
    public class OtcOrderBillResp
    {
        /// <summary>
        /// 文件名
        /// </summary>
        [DataMember]
        public String FileName { get; set; }

        /// <summary>
        /// 文件内容
        /// </summary>
        [DataMember]
        public Byte[] Content { get; set; }
    }
}
