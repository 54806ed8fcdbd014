using System;
using System.Runtime.Serialization;

namespace  ObvaRia.Business.Entity
{
	/// <summary>
	/// 份额信息子账户
	/// </summary>
	[Serializable]
	[DataContract ]
	public class Share
	{
		#region Model
		
		/// <summary>
		/// 份额信息子账户
		/// </summary>
		[DataMember]
		public decimal ID{get; set;}
		/// <summary>
		/// 可用份数，保留小数点后2位
		/// </summary>
		[DataMember]
		public decimal AvailableVol{get; set;}
		/// <summary>
		/// T+1日末本代销机构在此TA账户下的总份额，保留小数点后2位
		/// </summary>
		[DataMember]
		public decimal TotalVolOfDistributorInTA{get; set;}
		/// <summary>
		/// T+1日末,yyyyMMdd
		/// </summary>
		[DataMember]
		public string TransactionCfmDate{get; set;}
		/// <summary>
		/// DataMember names default to the property name, so renaming any property in this class
		/// changes the WCF contract that clients and services exchange.
		/// </summary>
		[DataMember]
		public string FundCode{get; set;}
		/// <summary>
		/// 子账户号长度24，本部分填写资金账号。
		/// </summary>
		[DataMember]
		public string TransactionAccountID{get; set;}
		/// <summary>
		/// 如果DetailFlag=1，则此处取值只能有一个，且填写本代销机构的代码。
		/// </summary>
		[DataMember]
		public string DistributorCode{get; set;}
		/// <summary>
		/// 投资者在所有代销机构的总账户
		/// </summary>
		[DataMember]
		public string TAAccountID{get; set;}
		/// <summary>
		/// 保留小数点后2位
		/// </summary>
		[DataMember]
		public decimal TotalFrozenVol{get; set;}
		/// <summary>
		/// 如果DetailFlag=1，则此处为本代销机构对应的销售网点。长度20，用于标识本账户的归属网点
		/// </summary>
		[DataMember]
		public string BranchCode{get; set;}
		/// <summary>
		/// 开户代销机构子账户
		/// </summary>
		[DataMember]
		public string TASerialNO{get; set;}
		/// <summary>
		/// 保留小数点后2位
		/// </summary>
		[DataMember]
		public decimal TotalBackendLoad{get; set;}
		/// <summary>
		/// ShareClass is carried as a string, so no value range is enforced here and callers must
		/// keep its codes consistent.
		/// </summary>
		[DataMember]
		public string ShareClass{get;set;}
		/// <summary>
		/// TA下其他代销机构的份额则只返回统计数据。0-返回所有份额数据 1-只返回本机构所在份额方式
		/// </summary>
		[DataMember]
		public string DetailFlag{get; set;}
		/// <summary>
		/// AccountStatus is a free string with no enumeration, so any status code passes through
		/// unchecked.
		/// </summary>
		[DataMember]
		public string AccountStatus{get;set;}
		/// <summary>
		/// 投资者在本代销机构、此基金下的份额登记日
		/// </summary>
		[DataMember]
		public string ShareRegisterDate{get; set;}
		/// <summary>
		/// 投资者在TA日结处理之间赎回份额后代销机构剩余的未分配收益的累计，用于当前日对赎回份额中包含的未分配收益进行计算。
		/// </summary>
		[DataMember]
		public decimal UndistributeMonetaryIncome{get; set;}
		/// <summary>
		/// This flag travels beside UndistributeMonetaryIncome as a string, and nothing here ties
		/// the two values together.
		/// </summary>
		[DataMember]
		public string UndistributeMonetaryIncomeFlag{get; set;}
		/// <summary>
		/// 保证金，保留小数点后2位
		/// </summary>
		[DataMember]
		public decimal GuaranteedAmount{get; set;}
		/// <summary>
		/// SourceType和总账户表相同。如果DetailFlag=1，则此处填写当代销机构，取值为“1”。如果DetailFlag=0，则此处返回其他值。
		/// </summary>
		[DataMember]
		public string SourceType{get; set;}
		/// <summary>
		/// DefDividendMethod is stored as a string code and is not validated against any list in
		/// this class.
		/// </summary>
		[DataMember]
		public string DefDividendMethod{get; set;}
		/// <summary>
		/// 组合代码
		/// </summary>
		[DataMember]
		public string InvestProductCode{get;set;}
		/// <summary>
		/// yyt客户号
		/// </summary>
		[DataMember]
		public string InvestManagerCode{get;set;}
		/// <summary>
		/// CustodialCode is optional on the wire; a missing value deserializes as null, not as an
		/// empty string.
		/// </summary>
		[DataMember]
		public string CustodialCode{get; set;}
		/// <summary>
		/// 增值电信业务经营许可证。本字段是投资者使用第三方服务的标志。DistributorCode2和ValueAddServiceCert同时存在表示通过第三方服务开户。
		/// </summary>
		[DataMember]
		public string DistributorCode2{get; set;}
		/// <summary>
		/// 注册机构代码2
		/// </summary>
		[DataMember]
		public string RegistrarCode2{get; set;}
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
		/// 记录修改时间(等于最后一次交易时间)
		/// </summary>
		[DataMember]
		public DateTime UpdateTime{get; set;}
		/// <summary>
		/// 是否为中登账号 0:Ta系生成的文件 1:中登系统生成的文件
		/// </summary>
		[DataMember]
		public string IsZL{get; set;}
		/// <summary>
		/// 公司ID
		/// </summary>
        [DataMember]
        public string CompanyId { get; set; }

        #endregion Model


    }
}
