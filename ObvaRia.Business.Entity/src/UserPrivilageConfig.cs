using System;
using System.Runtime.Serialization;

namespace  ObvaRia.Business.Entity
{
	/// <summary>
	/// 用户产品权限配置
	/// </summary>
	[Serializable]
	[DataContract ]
	public class UserPrivilageConfig
	{
		#region Model
		
		/// <summary>
		/// 配置编号
		/// </summary>
		[DataMember]
		public string ConfigNO{get; set;}
		/// <summary>
		/// 用户代码
		/// </summary>
		[DataMember]
		public string UserNO{get; set;}
		/// <summary>
		/// 配置ID
		/// </summary>
		[DataMember]
		public string ProductID{get; set;}
		/// <summary>
		/// 用户组编码
		/// </summary>
		[DataMember]
		public string UserGroupNO{get; set;}
		/// <summary>
		/// 是否激活,1：已激活；0：未激活
		/// </summary>
		[DataMember]
		public int Isactivated{get; set;}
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
		/// 用户操作时间
		/// </summary>
		[DataMember]
		public DateTime OperateTime{get; set;}
		/// <summary>
		/// 用户操作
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
		#endregion Model


	}
}
