using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 附件
    /// </summary>
    [DataContract]
    [Serializable]
    public class AttachedFile
    {
        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        [DataMember]
        public byte[] Content { get; set; }
    }
}
