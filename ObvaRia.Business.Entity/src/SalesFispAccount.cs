using System;

namespace ObvaRia.Business.Entity
{
   /// <summary>
   /// Flat account-opening record for one FISP message. Most fields are text because they carry
   /// message values unchanged, including dates such as TransactionDate and OriginalAppDate.
   /// </summary>
   public class SalesFispAccount
    {
        /// <summary>
        /// 持仓户流水号
        /// </summary>
        public decimal ID { get; set; }
        /// <summary>
        /// 第三联系人姓名
        /// </summary>
        public string TransactorName3 { get; set; }
        /// <summary>
        /// 第二联系人姓名
        /// </summary>
        public string TransactorName2 { get; set; }
        /// <summary>
        /// 联系人姓名
        /// </summary>
        public string TransactorName { get; set; }
        /// <summary>
        /// 第二联系人证件类型
        /// </summary>
        public string TransactorCertType2 { get; set; }
        /// <summary>
        /// 联系人证件类型
        /// </summary>
        public string TransactorCertType { get; set; }
        /// <summary>
        /// 第二代理证件号码
        /// </summary>
        public string TransactorCertNo2 { get; set; }
        /// <summary>
        /// 代理人证件号码
        /// </summary>
        public string TransactorCertNo { get; set; }
        /// <summary>
        /// 委托时间
        /// </summary>
        public string TransactionTime { get; set; }
        /// <summary>
        /// 委托日期
        /// </summary>
        public string TransactionDate { get; set; }
        /// <summary>
        /// 产品份额注册登记机构交易账号
        /// </summary>
        public string TransactionAccountID { get; set; }
        /// <summary>
        /// 第三联系人电话号码
        /// </summary>
        public string TelNo3 { get; set; }
        /// <summary>
        /// 第二联系人电话号码
        /// </summary>
        public string TelNo2 { get; set; }
        /// <summary>
        /// 联系人电话号码
        /// </summary>
        public string TelNo { get; set; }
        /// <summary>
        /// 中国税收居民身份声明-纳税人识别号
        /// </summary>
        public string TaxNo { get; set; }
        /// <summary>
        /// TA方交易账号
        /// </summary>
        public string TAAccountID { get; set; }
        /// <summary>
        /// 深圳证券账户
        /// </summary>
        public string SZSecuritiesAccountID { get; set; }
        /// <summary>
        /// 业绩比较基准说明 
        /// </summary>
        public string Specification { get; set; }
        /// <summary>
        /// 上海证券账户
        /// </summary>
        public string SHSecuritiesAccountID { get; set; }
        /// <summary>
        /// 隔日发送附件标识
        /// </summary>
        public string SendAttachFlag { get; set; }
        /// <summary>
        /// 发送账户资料附件标识
        /// </summary>
        public string SendAccAttach { get; set; }
        /// <summary>
        /// 基金清算总代码
        /// </summary>
        public string ReturnCode { get; set; }
        /// <summary>
        /// 预约交易金额下限
        /// </summary>
        public decimal ReservedField4 { get; set; }
        /// <summary>
        /// 预约交易次数
        /// </summary>
        public string ReservedField3 { get; set; }
        /// <summary>
        /// 预约交易金额上限
        /// </summary>
        public string ReservedField2 { get; set; }
        /// <summary>
        /// 交易状态
        /// </summary>
        public string ReservedField1 { get; set; }
        /// <summary>
        /// 第二受托管理人代码
        /// </summary>
        public string RegistrarCode2 { get; set; }
        /// <summary>
        /// 第二邮政编码
        /// </summary>
        public string PostCode2 { get; set; }
        /// <summary>
        /// 邮政编码
        /// </summary>
        public string PostCode { get; set; }
        /// <summary>
        /// 原开户证件类型
        /// </summary>
        public string OriginalCertificateType { get; set; }
        /// <summary>
        /// 原开证件号码
        /// </summary>
        public string OriginalCertificateNo { get; set; }
        /// <summary>
        /// 修改前申请单号
        /// </summary>
        public string OriginalAppSheetNo { get; set; }
        /// <summary>
        /// 修改前申请日期
        /// </summary>
        public string OriginalAppDate { get; set; }
        /// <summary>
        /// 原账户名称
        /// </summary>
        public string OriginalAcctName { get; set; }
        /// <summary>
        /// 机构代码证号有效期限
        /// </summary>
        public string OrgNoValidDate { get; set; }
        /// <summary>
        /// 机构代码
        /// </summary>
        public string OrgNo { get; set; }
        /// <summary>
        /// 第三联系人移动电话
        /// </summary>
        public string MobileTelNo3 { get; set; }
        /// <summary>
        /// 第二联系人移动电话
        /// </summary>
        public string MobileTelNo2 { get; set; }
        /// <summary>
        /// 联系人移动电话
        /// </summary>
        public string MobileTelNo { get; set; }
        /// <summary>
        /// 委托失败原因
        /// </summary>
        public string MakeFailRole { get; set; }
        /// <summary>
        /// 附加字段
        /// </summary>
        public string LargePayNum { get; set; }
        /// <summary>
        /// 投资者的产品类别代码
        /// </summary>
        public string InvestProductType { get; set; }
        /// <summary>
        /// 投资者的产品代码
        /// </summary>
        public string InvestProductCode { get; set; }
        /// <summary>
        /// 第二联系人名称
        /// </summary>
        public string InvestorName2 { get; set; }
        /// <summary>
        /// 投资者名称
        /// </summary>
        public string InvestorName { get; set; }
        /// <summary>
        /// 投资管理人代码
        /// </summary>
        public string InvestManagerCode { get; set; }
        /// <summary>
        /// 投资方申请单号
        /// </summary>
        public string InvestAppSheetNo { get; set; }
        /// <summary>
        /// 第二代理人证件有效期
        /// </summary>
        public string InstTranCertValidDate2 { get; set; }
        /// <summary>
        /// 代理人证件有效期
        /// </summary>
        public string InstTranCertValidDate { get; set; }
        /// <summary>
        /// 开户机构代表姓名
        /// </summary>
        public string InstReprName { get; set; }
        /// <summary>
        /// 开户机构代表经营范围
        /// </summary>
        public string InstReprManageRange { get; set; }
        /// <summary>
        /// 开户机构代表证件类型
        /// </summary>
        public string InstReprIDType { get; set; }
        /// <summary>
        /// 开户机构代表证件号码
        /// </summary>
        public string InstReprIDCode { get; set; }
        /// <summary>
        /// 开户机构代表证件有效期
        /// </summary>
        public string InstReprCertValidDate { get; set; }
        /// <summary>
        /// 个人或机构
        /// </summary>
        public string IndividualOrInstitution { get; set; }
        /// <summary>
        /// 是否存在登记在此产品份额名下的份额账户标识
        /// </summary>
        public string HaveAcctFlag { get; set; }
        /// <summary>
        /// FISP流水号
        /// </summary>
        public string FispSerialNo { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 第三联系人传真号码
        /// </summary>
        public string FaxNo3 { get; set; }
        /// <summary>
        /// 第二联系人传真号码
        /// </summary>
        public string FaxNo2 { get; set; }
        /// <summary>
        /// 联系人传真号码
        /// </summary>
        public string FaxNo { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorDetail { get; set; }
        /// <summary>
        /// 企业属性
        /// </summary>
        public string EnterpriseProp { get; set; }
        /// <summary>
        /// 实缴资本
        /// </summary>
        public decimal EnrolledCapitcal { get; set; }
         /// <summary>
        /// 第三联系人电邮地址
        /// </summary>
        public string EmailAddress3 { get; set; }
        /// <summary>
        /// 第二联系人电邮地址
        /// </summary>
        public string EmailAddress2 { get; set; }
        /// <summary>
        /// 联系人电邮地址
        /// </summary>
        public string EmailAddress { get; set; }
        /// <summary>
        /// 第二销售人代码
        /// </summary>
        public string DistributorCode2 { get; set; }
        /// <summary>
        /// 处理状态
        /// </summary>
        public string DealStatus { get; set; }
        /// <summary>
        /// 托管标识
        /// </summary>
        public string CustodylFlag { get; set; }
        /// <summary>
        /// 托管方代码
        /// </summary>
        public string CustodialCode { get; set; }
        /// <summary>
        /// 控股股东
        /// </summary>
        public string ControlHolder { get; set; }
        /// <summary>
        /// 控股股东证件类型
        /// </summary>
        public string ConHolderType { get; set; }
        /// <summary>
        /// 控股股东证件号码
        /// </summary>
        public string ConHolderTaxNo { get; set; }
        /// <summary>
        /// 控股股东证件有效期
        /// </summary>
        public string ConHolderOrgNo { get; set; }
        /// <summary>
        /// 控股股东证件有效期
        /// </summary>
        public string ConHolderCertValidDate { get; set; }
        /// <summary>
        /// 控股股东证件类型
        /// </summary>
        public string ConHolderCertType { get; set; }
        /// <summary>
        /// 控股股东证件号码
        /// </summary>
        public string ConHolderCertNo { get; set; }
        /// <summary>
        /// 投资者风险承受能力级
        /// </summary>
        public string ClientRiskRate { get; set; }
        /// <summary>
        /// 第二证件有效期
        /// </summary>
        public string CertValidDate2 { get; set; }
        /// <summary>
        /// 证件有效期
        /// </summary>
        public string CertValidDate { get; set; }
        /// <summary>
        /// 第二证件类型
        /// </summary>
        public string CertificateType2 { get; set; }
        /// <summary>
        /// 证件类型
        /// </summary>
        public string CertificateType { get; set; }
        /// <summary>
        /// 第二证件号码
        /// </summary>
        public string CertificateNo2 { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string CertificateNo { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string BusinessType { get; set; }
        /// <summary>
        /// 反洗钱特别标识
        /// </summary>
        public string AntiLaundMoneySpe { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address2 { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 控制人持有产品份额的实际控制人
        /// </summary>
        public string ActualController { get; set; }
        /// <summary>
        /// 受益所有人持有产品份额的受益所有人
        /// </summary>
        public string ActualBenefiter { get; set; }
        /// <summary>
        /// 开户行账户
        /// </summary>
        public string AccountNo { get; set; }
        /// <summary>
        /// 开户行账户
        /// </summary>
        public string AccountName { get; set; }
        /// <summary>
        /// 开户行账户地区
        /// </summary>
        public string AccountAgencyRegion { get; set; }
        /// <summary>
        /// 开户行账户
        /// </summary>
        public string AccountAgency { get; set; }
         /// <summary>
        /// 1可用0不可用
        /// </summary>
        public int IsEnabled { get; set; }
        /// <summary>
        /// Row audit timestamps, kept separate from the message's own text date fields.
        /// </summary>
        public DateTime CreateTime { get; set; }
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// The following identifiers and routing fields carry no descriptions. They are held as
        /// message and storage values; nothing in this class interprets them.
        /// </summary>
        public string AppSheetSerialNo { get; set; }
        public string HsSheetSerialNo { get; set; }
        public string CustomerNo { get; set; }
        public string OriginalMsgID { get; set; }
        /// <summary>
        /// Sending date is text like the other message dates, not a DateTime, so no parsing happens
        /// at this level.
        /// </summary>
        public string SendingDate { get; set; }
        public string SenderCode { get; set; }
        /// <summary>
        /// ReservedField5 is a decimal, while ReservedField1 through ReservedField3 are strings and
        /// ReservedField4 is a decimal. Keep these types in step with whatever maps the columns.
        /// </summary>
        public decimal ReservedField5 { get; set; }
        /// <summary>
        /// UnitID and PortfolioID are numeric keys, and UnitCode and PortfolioCode are their text
        /// codes. Both forms are stored.
        /// </summary>
        public decimal UnitID { get; set; }
        public string UnitCode { get; set; }
        public decimal PortfolioID { get; set; }
        public string PortfolioCode { get; set; }
        public string CompanyID { get; set; }
        /// <summary>
        /// AuditState is decimal here, although IsEnabled is an int flag.
        /// </summary>
        public decimal AuditState { get; set; }
        public string ProductCode { get; set; }
        public string StepCode { get; set; }
        public string BusinessCode { get; set; }
        public string BeginString { get; set; }
    }
}
