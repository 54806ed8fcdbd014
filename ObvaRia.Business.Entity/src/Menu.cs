using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    
    /// <summary>
    /// 菜单实体
    /// </summary>
    [Serializable]
    [DataContract]
    public class Menu
    {
        /// <summary>
        /// 菜单编号
        /// </summary>
        [DataMember]
        public String MenuNO { get; set; }

        /// <summary>
        /// 菜单名称
        /// </summary>
        [DataMember]
        public String MenuName { get; set; }

        /// <summary>
        /// 显示顺序
        /// </summary>
        [DataMember]
        public int MenuOrder { get; set; }

        /// <summary>
        /// 是否显示
        /// </summary>
        [DataMember]
        public int IsVisible { get; set; }

        /// <summary>
        /// 菜单级别
        /// </summary>
        [DataMember]
        public String MenuLevel { get; set; }

        /// <summary>
        /// 菜单角色组
        /// </summary>
        [DataMember]
        public String MenuGroup { get; set; }

        /// <summary>
        /// 父菜单编码
        /// </summary>
        [DataMember]
        public String ParentMenuNo { get; set; }

        /// <summary>
        /// 是否有效
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

    }

}
