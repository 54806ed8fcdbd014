using System;
using System.Runtime.Serialization;

namespace  ObvaRia.Business.Entity.Ysstech
{
	/// <summary>
	/// 扣款指令
	/// </summary>
	[Serializable]
	[DataContract ]
	public class DebitOrder
	{
		#region Model

		/// <summary>
		/// 投资申请单号
		/// </summary>
		[DataMember]
		public string InvestAppSheetNo{get; set;}
		/// <summary>
		/// 单笔扣款指令序列号
		/// </summary>
		[DataMember]
		public string DebitOrderSerialNo{get; set;}
		/// <summary>
		/// 投资组合账号
		/// </summary>
		[DataMember]
		public string PortfolioAccount{get; set;}
		/// <summary>
		/// 扣款日期
		/// </summary>
		[DataMember]
		public DateTime DebitOrderDate{get; set;}
		/// <summary>
		/// 划款日期
		/// </summary>
		[DataMember]
		public DateTime DateOfTransfe{get; set;}
		/// <summary>
		/// 收款人
		/// </summary>
		[DataMember]
		public string Beneficiary{get; set;}
		/// <summary>
		/// 收款银行名称(实际收款人开户银行名称)
		/// </summary>
		[DataMember]
		public string BeneficiaryBank{get; set;}
		/// <summary>
		/// 收款人帐户(实际收款人帐户)
		/// </summary>
		[DataMember]
		public string BeneficiaryAccount{get; set;}
		/// <summary>
		/// 收款银行号(可以有)
		/// </summary>
		[DataMember]
		public string BeneficiaryBankBranchCode{get; set;}
		/// <summary>
		/// 实际划款金额
		/// </summary>
		[DataMember]
		public decimal AmountOfAppropriation{get; set;}
		/// <summary>
		/// 用途(划款用途)
		/// </summary>
		[DataMember]
		public string Purpose{get; set;}
		/// <summary>
		/// 附言
		/// </summary>
		[DataMember]
		public string Remark{get; set;}
		/// <summary>
		/// 扣款类型
		/// </summary>
		[DataMember]
		public string DebitType{get; set;}
		/// <summary>
		/// 电子划款说明(反向核对用,可下发)
		/// </summary>
		[DataMember]
		public string ElectronicMemoInfo{get; set;}
		/// <summary>
		/// 签发人姓名
		/// </summary>
		[DataMember]
		public string DraweeName{get; set;}
		/// <summary>
		/// 签发人银行名称
		/// </summary>
		[DataMember]
		public string DraweeBank{get; set;}
		/// <summary>
		/// 签发人银行账号
		/// </summary>
		[DataMember]
		public string DraweeAccount{get; set;}
		/// <summary>
		/// 到账日期
		/// </summary>
		[DataMember]
		public DateTime ArrivalDate{get; set;}
		/// <summary>
		/// 签发人银行支付系统行号
		/// </summary>
		[DataMember]
		public string DraweerPaymentSystemNum{get; set;}
		/// <summary>
		/// 手工录入备注
		/// </summary>
		[DataMember]
		public string ManualRemark{get; set;}
		/// <summary>
		/// 是否手工录入
		/// </summary>
		[DataMember]
		public int IsManual{get; set;}
		/// <summary>
		/// 是否已导出
		/// </summary>
		[DataMember]
		public int IsExport{get; set;}
		/// <summary>
		/// 是否已调用接口下发给ysstech
		/// </summary>
		[DataMember]
		public int IsSendToYsstech{get; set;}
		/// <summary>
		/// 业务编号:赎回为AH,认购为AA,申购为AO
		/// </summary>
		[DataMember]
		public string BusinessCode{get; set;}
		/// <summary>
		/// 客户号
		/// </summary>
		[DataMember]
		public string FundCode{get; set;}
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
		/// 公司ID
		/// </summary>
        public string CompanyId { get; set; }
        /// <summary>
		/// 10:未付款 20:付款成功  30:付款失败
		/// </summary>
        [DataMember]
        public int OrderState { get; set; }

        /// <summary>
        /// 下载次数
        /// </summary>
         [DataMember]
        public int Downloads { get; set; }

        /// <summary>
        /// yyt系统返回的客户号
        /// </summary>
        public string InvestManagerCode { get; set; }

        #endregion Model


    }
}
