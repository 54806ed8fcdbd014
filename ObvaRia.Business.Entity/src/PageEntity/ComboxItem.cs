using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 选项
    /// </summary>
    [DataContract]
    [Serializable]
    public class ComboxItem
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }
    }
}
