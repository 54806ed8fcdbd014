using System;
using System.Runtime.Serialization;

namespace  ObvaRia.Business.Entity
{
	/// <summary>
	/// TA公司信息
	/// </summary>
	[Serializable]
	[DataContract ]
	public class TACompanyInfo
	{
		#region Model
		
		/// <summary>
		/// 记录流水自增长
		/// </summary>
		[DataMember]
		public string ID{get; set;}
		/// <summary>
		/// TA公司代码
		/// </summary>
		[DataMember]
		public string taCode{get; set;}
		/// <summary>
		/// TA公司名称
		/// </summary>
		[DataMember]
		public string taName{get; set;}
		/// <summary>
		/// 预留字段1
		/// </summary>
		[DataMember]
		public string ReservedField1{get; set;}
		/// <summary>
		/// 预留字段2
		/// </summary>
		[DataMember]
		public string ReservedField2{get; set;}
		/// <summary>
		/// 预留字段3
		/// </summary>
		[DataMember]
		public string ReservedField3{get; set;}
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
