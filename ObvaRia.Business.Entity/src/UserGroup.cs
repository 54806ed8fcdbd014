using System;
using System.Runtime.Serialization;

namespace  ObvaRia.Business.Entity
{
	/// <summary>
	/// 用户组信息
	/// </summary>
	[Serializable]
	[DataContract ]
	public class UserGroup
	{
		#region Model
		
		/// <summary>
		/// 用户组信息
		/// </summary>
		[DataMember]
		public string UserGroupNO{get; set;}
		/// <summary>
		/// 用户组名称
		/// </summary>
		[DataMember]
		public string UserGroupName{get; set;}
		/// <summary>
		/// 用户组信息描述
		/// </summary>
		[DataMember]
		public string UserGroupdesc{get; set;}
		/// <summary>
		/// 审批状态
		/// </summary>
		[DataMember]
		public string UserGroupState{get; set;}
		/// <summary>
		/// 注册申请时间
		/// </summary>
		[DataMember]
		public DateTime AppTime{get; set;}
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
		/// 用户激活状态,1：已激活；0：未激活
		/// </summary>
		[DataMember]
		public int IsActivated{get; set;}
		/// <summary>
		/// CompanyId has no documentation, yet it is a DataMember like the rest, so its name is
		/// part of the contract.
		/// </summary>
		[DataMember]
		public string CompanyId { get; set; }
		#endregion Model


	}
}
