using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 菜单申请实体
    /// </summary>
    [Serializable]
    [DataContract]
    public class MenuApply
    {
        /// <summary>
        /// 申请编码
        /// </summary>
        [DataMember]
        public String ItemID { get; set; }

        /// <summary>
        /// 申请名称
        /// </summary>
        [DataMember]
        public String itemName { get; set; }

        /// <summary>
        /// 菜单编码
        /// </summary>
        [DataMember]
        public String MenuNO { get; set; }

        /// <summary>
        /// 菜单名称
        /// </summary>
        [DataMember]
        public String MenuName { get; set; }

        /// <summary>
        /// 是否显示
        /// </summary>
        [DataMember]
        public int IsVisible { get; set; }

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

        /// <summary>
        /// 申请类型
        /// </summary>
        [DataMember]
        public int ApplyType { get; set; }

        /// <summary>
        /// 申请客户是否已的激活了该菜单
        /// </summary>
        [DataMember]
        public int IsActivated { get; set; }

    }
}
