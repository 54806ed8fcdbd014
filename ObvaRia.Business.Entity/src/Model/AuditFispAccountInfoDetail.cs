using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 开户申请单扩展信息表明细
    /// </summary>
    [DataContract]
    [Serializable]
    public class AuditFispAccountInfoDetail
    {
        #region 快速开户和通用开户字段合集，因为表是一张表，所以字段合并，用时根据需求取用
        /// <summary>
        /// 惠富系统推送序列号
        /// </summary>
        [DataMember]
        public String FispSerialNo {
            get; 
            set; 
        }
        /// <summary>
        /// 业务类型
        /// </summary>
        [DataMember]
        public String BusinessType { get; set; }
        /// <summary>
        /// 个人机构标识
        /// </summary>
        [DataMember]
        public String IndividualOrInstitution { get; set; }
        /// <summary>
        /// 转入方基金账号,银行账户info.基金账户
        /// </summary>
        [DataMember]
        public String TransactionAccountID { get; set; }
        /// <summary>
        /// 交易日期
        /// </summary>
        [DataMember]
        public String TransactionDate { get; set; }
        /// <summary>
        /// 交易时间
        /// </summary>
        [DataMember]
        public String TransactionTime { get; set; }
        /// <summary>
        /// 系统基金子账户
        /// </summary>
        [DataMember]
        public String AccountNo { get; set; }//系统基金子账户
        /// <summary>
        /// 系统交易记录编号
        /// </summary>
        [DataMember]
        public String AppSheetSerialNo { get; set; }
        /// <summary>
        ///新投资者客户编号
        /// </summary>
        [DataMember]
        public String CustomerNo { get; set; }
        /// <summary>
        /// 母订单编号
        /// </summary>
        [DataMember]
        public String HsSheetSerialNo { get; set; }
        /// <summary>
        /// 原报盘文件身份编号
        /// </summary>
        [DataMember]
        public String OriginalMsgID { get; set; }
        /// <summary>
        /// 报送日期
        /// </summary>
        [DataMember]
        public String SendingDate { get; set; }
        /// <summary>
        /// 交易数据发送方代码
        /// </summary>
        [DataMember]
        public String SenderCode { get; set; }

        /// <summary>
        /// 基金账户名
        /// </summary>
        [DataMember]
        public String AccountName { get; set; }//基金账户名
        /// <summary>
        /// 开户机构
        /// </summary>
        [DataMember]
        public String AccountAgency { get; set; }
        /// <summary>
        /// 开户机构所在地区
        /// </summary>
        [DataMember]
        public String AccountAgencyRegion { get; set; }
        /// <summary>
        /// 投资者姓名
        /// </summary>
        [DataMember]
        public String InvestorName { get; set; }
        /// <summary>
        /// 证件类型
        /// </summary>
        [DataMember]
        public String CertificateType { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        [DataMember]
        public String CertificateNo { get; set; }
        /// <summary>
        /// 统一社会信用代码证有效期，反洗钱专项信息.统一社会信用代码证有效期
        /// </summary>
        [DataMember]
        public String CertValidDate { get; set; }
        /// <summary>
        /// 风险承担能力评级,客户端版本.风险承担能力评级
        /// </summary>
        [DataMember]
        public String ClientRiskRate { get; set; }
        /// <summary>
        /// 基金账户详细地址
        /// </summary>
        [DataMember]
        public String Address { get; set; }
        /// <summary>
        /// 详细地址2
        /// </summary>
        [DataMember]
        public String Address2 { get; set; }
        /// <summary>
        /// 邮政编码
        /// </summary>
        [DataMember]
        public String PostCode { get; set; }
        /// <summary>
        /// 邮政编码2
        /// </summary>
        [DataMember]
        public String PostCode2 { get; set; }
        /// <summary>
        /// 联系电话1
        /// </summary>
        [DataMember]
        public String TelNo { get; set; }
        /// <summary>
        /// 联系电话2
        /// </summary>
        [DataMember]
        public String TelNo2 { get; set; }
        /// <summary>
        /// 手机号码1
        /// </summary>
        [DataMember]
        public String MobileTelNo { get; set; }
        /// <summary>
        /// 手机号码2
        /// </summary>
        [DataMember]
        public String MobileTelNo2 { get; set; }
        /// <summary>
        /// 传真号码1
        /// </summary>
        [DataMember]
        public String FaxNo { get; set; }
        /// <summary>
        /// 传真号码2
        /// </summary>
        [DataMember]
        public String FaxNo2 { get; set; }
        /// <summary>
        /// 电子邮件地址1
        /// </summary>
        [DataMember]
        public String EmailAddress { get; set; }
        /// <summary>
        /// 电子邮件地址2
        /// </summary>
        [DataMember]
        public String EmailAddress2 { get; set; }
        /// <summary>
        /// 机构注册资本
        /// </summary>
        [DataMember]
        public String EnrolledCapitcal { get; set; }
        /// <summary>
        /// 企业经济性质
        /// </summary>
        [DataMember]
        public String EnterpriseProp { get; set; }
        /// <summary>
        /// 法定代表人/单位负责人或实际控制人姓名
        /// </summary>
        [DataMember]
        public String ControlHolder { get; set; }
        /// <summary>
        /// 法定代表人/单位负责人或实际控制人的证件类型
        /// </summary>
        [DataMember]
        public String ConHolderCertType { get; set; }
        /// <summary>
        /// 法定代表人/单位负责人或实际控制人的证件号码
        /// </summary>
        [DataMember]
        public String ConHolderCertNo { get; set; }
        /// <summary>
        /// 法定代表人/单位负责人或实际控制人的证件有效期
        /// </summary>
        [DataMember]
        public String ConHolderCertValidDate { get; set; }
        /// <summary>
        /// 法定代表人/单位负责人或实际控制人的税务登记证号码
        /// </summary>
        [DataMember]
        public String ConHolderTaxNo { get; set; }
        /// <summary>
        /// 法定代表人/单位负责人或实际控制人组织机构代码
        /// </summary>
        [DataMember]
        public String ConHolderOrgNo { get; set; }
        /// <summary>
        /// 法定代表人/单位负责人或实际控制人的身份性质
        /// </summary>
        [DataMember]
        public String ConHolderType { get; set; }
        /// <summary>
        /// 受益所有人
        /// </summary>
        [DataMember]
        public String actualbenefiter { get; set; }
        /// <summary>
        /// 对机构投资者实际控制人的披露
        /// </summary>
        [DataMember]
        public String ActualController { get; set; }
        /// <summary>
        /// 反洗钱分类信息
        /// </summary>
        [DataMember]
        public String AntiLaundMoneySpe { get; set; }
        /// <summary>
        /// 是否需要托管人管理份额
        /// </summary>
        [DataMember]
        public String CustodylFlag { get; set; }
        /// <summary>
        /// 托管账号
        /// </summary>
        [DataMember]
        public String CustodialCode { get; set; }
        /// <summary>
        /// 经办人姓名（个人）
        /// 企业交易员姓名（企业）
        /// TransactorName
        /// </summary>
        [DataMember]
        public String TransactorName { get; set; }
        /// <summary>
        /// 经办人证件类型（个人）
        /// 企业交易员证件类型（企业）
        /// TransactorCertType
        /// </summary>
        [DataMember]
        public String TransactorCertType { get; set; }
        /// <summary>
        /// 经办人证件号码（个人）
        /// 企业交易员证件号码（企业）
        /// TransactorCertNo
        /// </summary>
        [DataMember]
        public String TransactorCertNo { get; set; }
        /// <summary>
        /// 经办人姓名2（个人）
        /// 企业交易员姓名2（企业）
        /// </summary>
        [DataMember]
        public String TransactorName2 { get; set; }
        /// <summary>
        /// 经办人证件类型2（个人）
        /// 企业交易员证件类型2（企业）
        /// </summary>
        [DataMember]
        public String TransactorCertType2 { get; set; }
        /// <summary>
        /// 经办人证件号码2（个人）
        /// 企业交易员证件号码2（企业）
        /// </summary>
        [DataMember]
        public String TransactorCertNo2 { get; set; }
        /// <summary>
        /// 经办人姓名3
        /// </summary>
        [DataMember]
        public String TransactorName3 { get; set; }
        /// <summary>
        /// 投资者账号
        /// 上海投资者账号
        /// </summary>
        [DataMember]
        public String SHSecuritiesAccountID { get; set; }
        /// <summary>
        /// 深圳投资者账号
        /// </summary>
        [DataMember]
        public String SZSecuritiesAccountID { get; set; }
        /// <summary>
        /// 基准信息
        /// </summary>
        [DataMember]
        public String Specification { get; set; }
        /// <summary>
        /// 税收居民国（或地区）
        /// </summary>
        [DataMember]
        public String TaxNo { get; set; }
        /// <summary>
        /// 原开户申请号
        /// </summary>
        [DataMember]
        public String OriginalAppSheetNo { get; set; }
        /// <summary>
        /// 原开户成交日期
        /// </summary>
        [DataMember]
        public String OriginalAppDate { get; set; }
        /// <summary>
        /// 原开户基金账户名称
        /// </summary>
        [DataMember]
        public String OriginalAcctName { get; set; }
        /// <summary>
        /// 原开户证件类型
        /// </summary>
        [DataMember]
        public String OriginalCertificateType { get; set; }
        /// <summary>
        /// 原开户证件号码
        /// </summary>
        [DataMember]
        public String OriginalCertificateNo { get; set; }
        /// <summary>
        /// 机构代码证有效期.反洗钱专项信息.机构代码证有效期
        /// </summary>
        [DataMember]
        public String OrgNoValidDate { get; set; }
        /// <summary>
        /// 分发标识
        /// </summary>
        [DataMember]
        public String DistributorCode2 { get; set; }
        /// <summary>
        /// 机构法定代表人/单位负责人名称
        /// </summary>
        [DataMember]
        public String InstReprName { get; set; }
        /// <summary>
        /// 机构法定代表人/单位负责人的证件类型
        /// </summary>
        [DataMember]
        public String InstReprIDType { get; set; }
        /// <summary>
        /// 机构法定代表人/单位负责人的证件号码
        /// </summary>
        [DataMember]
        public String InstReprIDCode { get; set; }
        /// <summary>
        /// 机构法定代表人/单位负责人证件有效期.交易数据报盘面向行.法定代表人有效期
        /// </summary>
        [DataMember]
        public String InstReprCertValidDate { get; set; }
        /// <summary>
        /// 机构法定代表人/单位负责人经营范围.交易数据报盘面向行.经营范围
        /// </summary>
        [DataMember]
        public String InstReprManageRange { get; set; }
        /// <summary>
        /// 机构交易保障认证证书有效期.反洗钱专项信息.机构银行间交易保障认证证书有效期
        /// </summary>
        [DataMember]
        public String InstTranCertValidDate { get; set; }
        /// <summary>
        /// 集身联系人标识
        /// </summary>
        [DataMember]
        public String HaveAcctFlag { get; set; }
        /// <summary>
        /// 投资经理代码
        /// </summary>
        [DataMember]
        public String InvestManagerCode { get; set; }
        /// <summary>
        /// 开户申请单号
        /// </summary>
        [DataMember]
        public String InvestAppSheetNo { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public String InvestProductCode { get; set; }
        /// <summary>
        /// 产品名称.TA产品信息.产品名称
        /// </summary>
        [DataMember]
        public String InvestorName2 { get; set; }
        /// <summary>
        /// 产品类型
        /// </summary>
        [DataMember]
        public String InvestProductType { get; set; }
        /// <summary>
        /// 受托大额支付通道接入行联行号
        /// </summary>
        [DataMember]
        public String LargePayNum { get; set; }
        /// <summary>
        /// 机构法定代表人/单位负责人证件有效期.通用代销信息.法定代表人有效期
        /// </summary>
        [DataMember]
        public String InstTranCertValidDate2 { get; set; }
        /// <summary>
        /// 证件有效期，基金账户.证件有效期
        /// </summary>
        [DataMember]
        public String CertValidDate2 { get; set; }
        /// <summary>
        /// 证件类型，基金账户.证件类型
        /// </summary>
        [DataMember]
        public String CertificateType2 { get; set; }
        /// <summary>
        /// 证件号码，基金账户.证件号码
        /// </summary>
        [DataMember]
        public String CertificateNo2 { get; set; }
        /// <summary>
        /// 手机号码1，基金账户.手机号码
        /// </summary>
        [DataMember]
        public String MobileTelNo3 { get; set; }
        /// <summary>
        /// 联系电话1，基金账户.联系电话
        /// </summary>
        [DataMember]
        public String TelNo3 { get; set; }
        /// <summary>
        /// 传真号码1，基金账户.传真号码
        /// </summary>
        [DataMember]
        public String FaxNo3 { get; set; }
        /// <summary>
        /// 电子邮件地址1，基金账户.电子邮件地址
        /// </summary>
        [DataMember]
        public String EmailAddress3 { get; set; }
        /// <summary>
        /// 客户是否为特定的人群
        /// </summary>
        [DataMember]
        public String OrgNo { get; set; }
        /// <summary>
        /// 预留字段
        /// </summary>
        [DataMember]
        public String ReservedField1 { get; set; }
        /// <summary>
        /// 预留字段
        /// </summary>
        [DataMember]
        public String ReservedField2 { get; set; }
        /// <summary>
        /// 预留字段
        /// </summary>
        [DataMember]
        public String ReservedField3 { get; set; }
        /// <summary>
        /// 预留字段
        /// </summary>
        [DataMember]
        public String ReservedField4 { get; set; }
        /// <summary>
        /// 错误码
        /// </summary>
        [DataMember]
        public String ReturnCode { get; set; }
        /// <summary>
        /// 错误详情
        /// </summary>
        [DataMember]
        public String ErrorDetail { get; set; }
        /// <summary>
        /// 失败责任方
        /// </summary>
        [DataMember]
        public String MakeFailRole { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        [DataMember]
        public String FileName { get; set; }
        /// <summary>
        /// 发送代办人附件标志
        /// </summary>
        [DataMember]
        public String SendAttachFlag { get; set; }
        /// <summary>
        /// 发送代办人附件
        /// </summary>
        [DataMember]
        public String SendAccAttach { get; set; }
        #endregion

        /// <summary>
        /// 是否启用（1-启用，0-不启用）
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
    }
}
