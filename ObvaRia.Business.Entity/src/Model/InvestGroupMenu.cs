using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 组织菜单
    /// </summary>
    [Serializable, DataContract]
    public class InvestGroupMenu
    {
        /// <summary>
        /// 投资经理机构ID
        /// </summary>
        [DataMember]        
        public string InvestGroupId { get; set; }
        /// <summary>
        /// 菜单ID
        /// </summary>
        [DataMember]        
        public string MenuId { get; set; }
        /// <summary>
        /// 公司ID
        /// </summary>
        [DataMember]        
        public string CompanyId { get; set; }
        /// <summary>
        /// 是否生效
        /// </summary>
        [DataMember]        
        public int IsEnabled { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]        
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]        
        public DateTime UpdateTime { get; set; }
    }
    /// <summary>
    /// MenuId:菜单Id
    /// Status:状态
    /// </summary>
    [Serializable, DataContract]
    public class InvestGroupMenuMappingReq
    {
        /// <summary>
        /// 菜单Id
        /// </summary>
        [DataMember]
        public string MenuId { get; set; }
        /// <summary>
        /// 状态（0-未勾选 1-勾选）
        /// </summary>
        [DataMember]
        public string Status { get; set; }
    }
    /// <summary>
    /// MenuId:菜单Id
    /// Status:状态
    /// </summary>
    [Serializable, DataContract]
    public class CompanyMenuMappingReq
    {
        /// <summary>
        /// 菜单Id
        /// </summary>
        [DataMember]
        public string MenuId { get; set; }
        /// <summary>
        /// 状态（0-未勾选 1-勾选）
        /// </summary>
        [DataMember]
        public string Status { get; set; }
    }
}
