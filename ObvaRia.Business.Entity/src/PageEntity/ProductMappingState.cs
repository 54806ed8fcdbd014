using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 产品映射关系状态表
    /// </summary>
    [DataContract]
    [Serializable]
    public class ProductMappingState
    {
        /// <summary>
        /// 代码
        /// </summary>
        [DataMember]
        public string Code { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// 父节点
        /// </summary>
        [DataMember]
        public string ParentCode { get; set; }
        /// <summary>
        /// 节点中的产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }
        /// <summary>
        /// 节点中的产品在ext中的代码
        /// </summary>
        [DataMember]
        public string ExtProductCode { get; set; }
        /// <summary>
        /// 节点中的产品在invest中的代码
        /// </summary>
        [DataMember]
        public string InvestProductCode { get; set; }
        /// <summary>
        /// 映射状态
        /// </summary>
        [DataMember]
        public int State { get; set; }
        /// <summary>
        /// 是否已映射
        /// </summary>
        [DataMember]
        public bool IsMapping { get; set; }
    }
}
