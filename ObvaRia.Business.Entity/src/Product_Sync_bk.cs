using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract()]
    [System.Serializable]
    public class Product_Sync_bk
    {
        /// <summary>
        /// ID主键
        /// </summary>	
        [DataMember()]
        public int Bk_Id { get; set; }
        /// <summary>
        /// 理财申请单编号
        /// </summary>	
        [DataMember()]
        public string InvestAppSheetNo { get; set; }
        /// <summary>
        /// 理财产品名称
        /// </summary>	
        [DataMember()]
        public string Name { get; set; }
        /// <summary>
        /// 理财产品简称
        /// </summary>	
        [DataMember()]
        public string NickName { get; set; }
        /// <summary>
        /// 委托资产
        /// </summary>	
        [DataMember()]
        public decimal Cash { get; set; }
        /// <summary>
        /// IsImported
        /// </summary>	
        [DataMember()]
        public int IsImported { get; set; }
        /// <summary>
        /// 流水号
        /// </summary>	
        [DataMember()]
        public string FispSerialNo { get; set; }
        /// <summary>
        /// 【内】产品注册编号
        /// </summary>	
        [DataMember()]
        public string InvestProductCode { get; set; }
        /// <summary>
        /// 【内】管理人注册编号
        /// </summary>	
        [DataMember()]
        public string InvestManagerCode { get; set; }
        /// <summary>
        /// 【内/外】托管人注册编号
        /// </summary>	
        [DataMember()]
        public string CustodialCode { get; set; }
        /// <summary>
        /// 【外】 交易日期
        /// </summary>	
        [DataMember()]
        public System.DateTime TransactionDate { get; set; }
        /// <summary>
        /// 【外】 交易时间
        /// </summary>	
        [DataMember()]
        public System.DateTime TransactionTime { get; set; }
        /// <summary>
        /// 【内/外】 投资者名称
        /// </summary>	
        [DataMember()]
        public string InvestorName { get; set; }
        /// <summary>
        /// 【外】投资者证件类别
        /// </summary>	
        [DataMember()]
        public string CertificateType { get; set; }
        /// <summary>
        /// 【外】投资者证件号码
        /// </summary>	
        [DataMember()]
        public string CertificateNo { get; set; }
        /// <summary>
        /// 【外】 投资者证件有效期
        /// </summary>	
        [DataMember()]
        public System.DateTime CertValidDate { get; set; }
        /// <summary>
        /// 【内】投资者产品类型
        /// </summary>	
        [DataMember()]
        public string InvestProductType { get; set; }
        /// <summary>
        /// 【内/外】 机构类型
        /// </summary>	
        [DataMember()]
        public string IndividualOrInstitution { get; set; }
        /// <summary>
        /// 【外】账户简称
        /// </summary>	
        [DataMember()]
        public string AccountAbbr { get; set; }
        /// <summary>
        /// 【内/外】 机构法定代表人身份证件号码
        /// </summary>	
        [DataMember()]
        public string InstReprIDCode { get; set; }
        /// <summary>
        /// 【内/外】 机构法定代表人证件类型
        /// </summary>	
        [DataMember()]
        public string InstReprIDType { get; set; }
        /// <summary>
        /// 【内/外】 机构法定代表人姓名
        /// </summary>	
        [DataMember()]
        public string InstReprName { get; set; }
        /// <summary>
        /// 【内/外】机构法定代表人证件有效期
        /// </summary>	
        [DataMember()]
        public System.DateTime InstReprCertValidDate { get; set; }
        /// <summary>
        /// 【内/外】 是否发送附件
        /// </summary>	
        [DataMember()]
        public string SendAttachFlag { get; set; }
        /// <summary>
        /// 【内/外】 文件名称
        /// </summary>	
        [DataMember()]
        public string FileName { get; set; }
        /// <summary>
        /// 【内/外】 原申请日期
        /// </summary>	
        [DataMember()]
        public System.DateTime OriginalAppDate { get; set; }
        /// <summary>
        /// 【内/外】 原申请单编号
        /// </summary>	
        [DataMember()]
        public string OriginalAppSheetNo { get; set; }
        /// <summary>
        /// 【内/外】 电话
        /// </summary>	
        [DataMember()]
        public string TelNo { get; set; }
        /// <summary>
        /// 【内/外】 手机
        /// </summary>	
        [DataMember()]
        public string MobileTelNo { get; set; }
        /// <summary>
        /// 【内/外】 电子邮件地址
        /// </summary>	
        [DataMember()]
        public string EmailAddress { get; set; }
        /// <summary>
        /// 【内/外】 传真
        /// </summary>	
        [DataMember()]
        public string FaxNo { get; set; }
        /// <summary>
        /// 【内/外】 经办人姓名
        /// </summary>	
        [DataMember()]
        public string TransactorName { get; set; }
        /// <summary>
        /// 【内/外】 经办人证件号码
        /// </summary>	
        [DataMember()]
        public string TransactorCertNo { get; set; }
        /// <summary>
        /// 【内/外】 经办人证件类型
        /// </summary>	
        [DataMember()]
        public string TransactorCertType { get; set; }
        /// <summary>
        /// 【外】 机构经办人证件有效期
        /// </summary>	
        [DataMember()]
        public System.DateTime InstTranCertValidDate { get; set; }
        /// <summary>
        /// 【内/外】 地址
        /// </summary>	
        [DataMember()]
        public string Address { get; set; }
        /// <summary>
        /// 【内/外】 邮编
        /// </summary>	
        [DataMember()]
        public string PostCode { get; set; }
        /// <summary>
        /// 【内/外】 电话2
        /// </summary>	
        [DataMember()]
        public string TelNo2 { get; set; }
        /// <summary>
        /// 【内/外】 手机2
        /// </summary>	
        [DataMember()]
        public string MobileTelNo2 { get; set; }
        /// <summary>
        /// 【内/外】 电子邮件地址2
        /// </summary>	
        [DataMember()]
        public string EmailAddress2 { get; set; }
        /// <summary>
        /// 【内/外】 传真2
        /// </summary>	
        [DataMember()]
        public string FaxNo2 { get; set; }
        /// <summary>
        /// 【内/外】 联系人2
        /// </summary>	
        [DataMember()]
        public string TransactorName2 { get; set; }
        /// <summary>
        /// 【内/外】 经办人证件号码2
        /// </summary>	
        [DataMember()]
        public string TransactorCertNo2 { get; set; }
        /// <summary>
        /// 【内/外】 经办人证件类型2
        /// </summary>	
        [DataMember()]
        public string TransactorCertType2 { get; set; }
        /// <summary>
        /// 【内/外】 联系人1证件有效期
        /// </summary>	
        [DataMember()]
        public System.DateTime InstTranCertValidDate2 { get; set; }
        /// <summary>
        /// 【内/外】 联系人1地址
        /// </summary>	
        [DataMember()]
        public string Address2 { get; set; }
        /// <summary>
        /// 【内/外】 联系人1邮编
        /// </summary>	
        [DataMember()]
        public string PostCode2 { get; set; }
        /// <summary>
        /// 【内/外】 产品状态
        /// </summary>	
        [DataMember()]
        public string ProductStatus { get; set; }
        /// <summary>
        /// 【内/外】 规模
        /// </summary>	
        [DataMember()]
        public string Specification { get; set; }
        /// <summary>
        /// 【内/外】 处理状态
        /// </summary>	
        [DataMember()]
        public string DealStatus { get; set; }
        /// <summary>
        /// 【内/外】 返回码
        /// </summary>	
        [DataMember()]
        public string ReturnCode { get; set; }
        /// <summary>
        /// 备案失败原因
        /// </summary>	
        [DataMember()]
        public string MakeFailRole { get; set; }
        /// <summary>
        /// 备案失败原因详情
        /// </summary>	
        [DataMember()]
        public string ErrorDetail { get; set; }
        /// <summary>
        /// 【内/外】 保留字段1
        /// </summary>	
        [DataMember()]
        public string ReservedField1 { get; set; }
        /// <summary>
        /// 【内/外】 保留字段2
        /// </summary>	
        [DataMember()]
        public string ReservedField2 { get; set; }
        /// <summary>
        /// 【内/外】 保留字段3
        /// </summary>	
        [DataMember()]
        public string ReservedField3 { get; set; }
        /// <summary>
        /// 【内/外】 保留字段4
        /// </summary>	
        [DataMember()]
        public decimal ReservedField4 { get; set; }
        /// <summary>
        /// MessageModeType
        /// </summary>	
        [DataMember()]
        public int MessageModeType { get; set; }
        /// <summary>
        /// 有效状态（1：有效；0：无效）
        /// </summary>	
        [DataMember()]
        public int IsEnabled { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>	
        [DataMember()]
        public System.DateTime CreateTime { get; set; }
        /// <summary>
        /// 最后更新时间
        /// </summary>	
        [DataMember()]
        public System.DateTime UpdateTime { get; set; }
        /// <summary>
        /// ProductCode
        /// </summary>	
        [DataMember()]
        public string ProductCode { get; set; }
        /// <summary>
        /// 证券帐户
        /// </summary>	
        [DataMember()]
        public string SHSecuritiesAccountID { get; set; }
        /// <summary>
        /// 证券帐户
        /// </summary>	
        [DataMember()]
        public string SZSecuritiesAccountID { get; set; }
        /// <summary>
        /// LimitedState
        /// </summary>	
        [DataMember()]
        public string LimitedState { get; set; }
        /// <summary>
        /// CompanyId
        /// </summary>	
        [DataMember()]
        public string CompanyId { get; set; }
        /// <summary>
        /// IsObdevan
        /// </summary>	
        [DataMember()]
        public int IsObdevan { get; set; }
        /// <summary>
        /// CustomerNo
        /// </summary>	
        [DataMember()]
        public string CustomerNo { get; set; }
        /// <summary>
        /// InvestmentAdviserType
        /// </summary>	
        [DataMember()]
        public int InvestmentAdviserType { get; set; }
        /// <summary>
        /// InvestmentAdviserName
        /// </summary>	
        [DataMember()]
        public string InvestmentAdviserName { get; set; }
        /// <summary>
        /// AccountCardId
        /// </summary>	
        [DataMember()]
        public string AccountCardId { get; set; }
        /// <summary>
        /// ExtInvestorId
        /// </summary>	
        [DataMember()]
        public string ExtInvestorId { get; set; }
        /// <summary>
        /// 外部客户清算同步状态 0：未同步 1：已同步
        /// </summary>	
        [DataMember()]
        public int ClearStatus { get; set; }
        /// <summary>
        /// 外部客户清算同步错误信息
        /// </summary>	
        [DataMember()]
        public string ClearErrorDetail { get; set; }
        /// <summary>
        /// UpMessageState
        /// </summary>	
        [DataMember()]
        public int IsCheckCfmInfo1 { get; set; }
        /// <summary>
        /// DownMessageState
        /// </summary>	
        [DataMember()]
        public int IsCheckCfmInfo2 { get; set; }
        /// <summary>
        /// SignAndUpMessageState
        /// </summary>	
        [DataMember()]
        public int IsCheckCfmInfo3 { get; set; }
        /// <summary>
        /// SignAndDownMessageState
        /// </summary>	
        [DataMember()]
        public int IsCheckCfmInfo4 { get; set; }
        /// <summary>
        /// OperType
        /// </summary>	
        [DataMember()]
        public int IsCheckCfmInfo5 { get; set; }
        /// <summary>
        /// ExtProductCode
        /// </summary>	
        [DataMember()]
        public string ExtProductCode { get; set; }
    }
}
