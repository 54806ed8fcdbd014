using System;
using System.Runtime.Serialization;

namespace  ObvaRia.Business.Entity
{
	/// <summary>
	/// 站内消息
	/// </summary>
	[Serializable]
	[DataContract ]
	public class SiteMsg
	{
		#region Model
		
		/// <summary>
		/// 站内消息
		/// </summary>
		[DataMember]
		public decimal ID{get; set;}
		/// <summary>
		/// 用户编号
		/// </summary>
		[DataMember]
		public string UserNO{get; set;}
		/// <summary>
		/// 登录名称
		/// </summary>
		[DataMember]
		public string LoginName{get; set;}
		/// <summary>
		/// 消息类型：0是特定，消息(只有特定LoginName的用户才能看到)，1：全局消息
		/// </summary>
		[DataMember]
		public int IsGlobal{get; set;}
		/// <summary>
		/// 消息类型
		/// </summary>
		[DataMember]
		public int MsgType{get; set;}
		/// <summary>
		/// 业务操作时间
		/// </summary>
		[DataMember]
		public DateTime OperationTime{get; set;}
		/// <summary>
		/// 申请单中文申请编号
		/// </summary>
		[DataMember]
		public string OriginalID{get; set;}
		/// <summary>
		/// 申请单中投资人申请时间
		/// </summary>
		[DataMember]
		public DateTime OriginalAppTime{get; set;}
		/// <summary>
		/// 客户文件名称
		/// </summary>
		[DataMember]
		public string FileName{get; set;}
		/// <summary>
		/// 客户TA账号
		/// </summary>
		[DataMember]
		public string TAAccountID{get; set;}
		/// <summary>
		/// 渠道号
		/// </summary>
		[DataMember]
		public string DistributorCode{get; set;}
		/// <summary>
		/// 渠道名称
		/// </summary>
		[DataMember]
		public string DistributorName{get; set;}
		/// <summary>
		/// 组合代码
		/// </summary>
		[DataMember]
		public string InvestProductCode{get; set;}
		/// <summary>
		/// 组合名称
		/// </summary>
		[DataMember]
		public string InvestProductName{get; set;}
		/// <summary>
		/// 经理客户号，默认显示！
		/// </summary>
		[DataMember]
		public string FundCode{get; set;}
		/// <summary>
		/// 客户名称
		/// </summary>
		[DataMember]
		public string FundName{get; set;}
		/// <summary>
		/// 操作类型
		/// </summary>
		[DataMember]
		public string Operation{get; set;}
		/// <summary>
		/// 申购份额
		/// </summary>
		[DataMember]
		public decimal ApplicationVol{get; set;}
		/// <summary>
		/// 申购金额
		/// </summary>
		[DataMember]
		public decimal ApplicationAmount{get; set;}
		/// <summary>
		/// 交易状态 0：成功  1：部分成功   2 ：未受理  3：失败   4：资金不足  5：无此交易帐号  6：非法交易帐号  7：已控制  8:证件号码有误 9:银行账号有误
		/// </summary>
		[DataMember]
		public string OperationState{get; set;}
		/// <summary>
		/// DB中的TA代码
		/// </summary>
		[DataMember]
		public string CodeOfTargetFund{get; set;}
		/// <summary>
		/// DB中基金名称
		/// </summary>
		[DataMember]
		public string CodeOfTargetFundName{get; set;}
		/// <summary>
		/// 代销机构代码
		/// </summary>
		[DataMember]
		public string TargetDistributorCode{get; set;}
		/// <summary>
		/// 代销机构名称
		/// </summary>
		[DataMember]
		public string TargetDistributorName{get; set;}
		/// <summary>
		/// 收益分配方式
		/// </summary>
		[DataMember]
		public string DefDividendMethod{get; set;}
		/// <summary>
		/// 注册机构代码
		/// </summary>
		[DataMember]
		public string RegistrarCode{get; set;}
		/// <summary>
		/// 注册机构名称
		/// </summary>
		[DataMember]
		public string RegistrarName{get; set;}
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
