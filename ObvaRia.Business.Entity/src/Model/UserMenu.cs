using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 人员菜单
    /// </summary>
    [Serializable, DataContract]
    public class UserMenu
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]        
        public string UserNo { get; set; }
        /// <summary>
        /// 菜单ID
        /// </summary>
        [DataMember]        
        public string MenuId { get; set; }
        /// <summary>
        /// 组织编号
        /// </summary>
        [DataMember]        
        public string InvestGroupId { get; set; }
        /// <summary>
        /// 公司编号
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
}
