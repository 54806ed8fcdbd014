using System;
using System.Runtime.Serialization;

namespace  ObvaRia.Business.Entity
{
	/// <summary>
	/// 工作日信息
	/// </summary>
	[Serializable]
	[DataContract ]
	public class WorkDay
	{
		#region Model
		
		/// <summary>
		/// 日期
		/// </summary>
		[DataMember]
		public DateTime AppDate{get; set;}
		/// <summary>
		/// 节假日 0：工作日 1：休息日
		/// </summary>
		[DataMember]
		public int IsWorkDay{get; set;}
		/// <summary>
		/// 上一个工作日
		/// </summary>
		[DataMember]
		public DateTime PreWorkDay{get; set;}
		/// <summary>
		/// 下一个工作日
		/// </summary>
		[DataMember]
		public DateTime NextWorkDay{get; set;}
		/// <summary>
		/// 当前工作日
		/// </summary>
		[DataMember]
		public DateTime CurWorkDay{get; set;}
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
