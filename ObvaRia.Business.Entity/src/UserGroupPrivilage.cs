using System;
using System.Runtime.Serialization;

namespace  ObvaRia.Business.Entity
{
	/// <summary>
	/// 用户组产品权限
	/// </summary>
	[Serializable]
	[DataContract ]
	public class UserGroupPrivilage
	{
		#region Model

		/// <summary>
		/// 用户组产品权限
		/// </summary>
		[DataMember]
		public string UserGroupNO{get; set;}
		/// <summary>
		/// 权限的产品线菜单ID组合，使用|分割
		/// </summary>
		[DataMember]
		public string ItemID{get; set;}
		/// <summary>
		/// 是否激活,1：已激活；0：未激活
		/// </summary>
		[DataMember]
		public int IsActivated{get; set;}
		/// <summary>
		/// 预留字段描述1
		/// </summary>
		[DataMember]
		public string ReservedField1{get; set;}
		/// <summary>
		/// 预留字段描述2
		/// </summary>
		[DataMember]
		public string ReservedField2{get; set;}
		/// <summary>
		/// 预留字段描述3
		/// </summary>
		[DataMember]
		public string ReservedField3{get; set;}
		/// <summary>
		/// 预留字段描述4
		/// </summary>
		[DataMember]
		public decimal ReservedField4{get; set;}
		/// <summary>
		/// 指派时间
		/// </summary>
		[DataMember]
		public DateTime ApplyTime{get; set;}
		/// <summary>
		/// 指派操作
		/// </summary>
		[DataMember]
		public string Operater{get; set;}
		/// <summary>
		/// 有效性位标识,1：可用；0：失效
		/// </summary>
		[DataMember]
		public int IsEnabled{get; set;}
		/// <summary>
		/// 记录创建时间
		/// </summary>
		[DataMember]
		public DateTime CreateTime{get; set;}
		/// <summary>
		/// 记录修改时间
		/// </summary>
		[DataMember]
		public DateTime UpdateTime{get; set;}
        /// <summary>
		/// 用户组岗位级别
		/// </summary>
        [DataMember]
        public decimal RoleNO { get; set; }
        #endregion Model


    }
}
