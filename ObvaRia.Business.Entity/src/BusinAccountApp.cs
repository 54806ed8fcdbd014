/*
 * Holds one account application record as a flat set of values that other code fills and reads;
 * nothing in the class computes, checks or converts anything. Each value sits in a private field
 * and is exposed through a public property. The setter stores the incoming value unchanged and the
 * getter returns it. Because no property reads or writes another property's field, callers may set
 * them in any order, and a property left unset keeps its field's type default.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// The two attributes give the class two serialized shapes. A DataContractSerializer writes
    /// only the [DataMember] properties, under their property names. A field-based formatter such
    /// as BinaryFormatter writes every private field under its field name. Renaming a property
    /// therefore changes the data-contract form, and renaming a field changes the binary form, so
    /// both names must stay stable while stored or exchanged data still uses them.
    /// </summary>
    [Serializable]
    [DataContract]
    public class BusinAccountApp
    {

        #region 属性设置

        /// <summary>
        /// Fields without an initializer start at their type default. Strings start as null, int
        /// and decimal as 0, and DateTime as DateTime.MinValue. A record read back with a missing
        /// value therefore shows those defaults rather than an error.
        /// </summary>
        private string _DistributorName;
        private string _InvestAppSheetNo;
        private string _FispSerialNo;
        private string _BusinessCode;
        /// <summary>
        /// The explicit 0 here and on the next field equals the int default. A freshly constructed
        /// instance reports AuditState and MsgSendState as 0 until a caller assigns something else.
        /// </summary>
        private int _AuditState = 0;
        private int _MsgSendState = 0;
        private string _InvestProductName;
        private string _InvestManagerCode;
        private string _CustodialCode;
        private string _CustodylFlag;
        private string _RegistrarCode2;
        /// <summary>
        /// Date and time are kept as two independent DateTime fields. Nothing compares the date
        /// part of _TransactionTime with _TransactionDate, so the two can disagree if callers fill
        /// them from different sources.
        /// </summary>
        private DateTime _TransactionDate;
        private DateTime _TransactionTime;
        private string _InvestorName2;
        private string _CertificateType2;
        private string _CertificateNo2;
        /// <summary>
        /// This validity date is a DateTime, while _CertValidDate further down is a string. Code
        /// that copies between the designated-investor certificate fields and the investor
        /// certificate fields has to convert between the two types. An unset value here is
        /// DateTime.MinValue, while an unset value there is null.
        /// </summary>
        private DateTime _CertValidDate2;
        private string _InvestorName;
        private string _CertificateType;
        private string _CertificateNo;
        /// <summary>
        /// Stored as free text, so any date format, or none, is accepted. Comparing or sorting
        /// these values needs parsing by the caller.
        /// </summary>
        private string _CertValidDate;
        private string _AccountName;
        private string _AccountAgency;
        private string _AccountNo;
        private string _AccountAgencyRegion;
        private string _LargePayNum;
        private string _InvestProductType;
        private string _IndividualOrInstitution;
        private string _SendAttachFlag;
        private string _SendAccAttach;
        private string _FileName;
        private string _SHSecuritiesAccountID;
        private string _SZSecuritiesAccountID;
        private string _InstReprIDCode;
        private string _InstReprIDType;
        private string _InstReprName;
        private string _InstReprCertValidDate;
        private string _ClientRiskRate;
        private string _EnterpriseProp;
        private string _BusinessType;
        /// <summary>
        /// Capital is kept as a decimal that defaults to 0. A record with no capital supplied
        /// cannot be told apart from one whose capital is really zero.
        /// </summary>
        private decimal _EnrolledCapitcal;
        private string _OrgNo;
        private string _OrgNoValidDate;
        private string _TaxNo;
        private string _ControlHolder;
        private string _ConHolderType;
        private string _ConHolderCertType;
        private string _ConHolderCertNo;
        private string _ConHolderCertValidDate;
        private string _ConHolderTaxNo;
        private string _ConHolderOrgNo;
        private string _ActualController;
        private string _ActualBenefiter;
        private string _InstReprManageRange;
        private string _AntiLaundMoneySpe;
        private string _TelNo;
        private string _MobileTelNo;
        private string _EmailAddress;
        private string _FaxNo;
        private string _TransactorName;
        private string _TelNo2;
        private string _MobileTelNo2;
        private string _TransactorCertNo;
        private string _TransactorCertType;
        private string _InstTranCertValidDate;
        private string _Address;
        private string _PostCode;
        private string _EmailAddress2;
        private string _FaxNo2;
        private string _TransactorName2;
        private string _TransactorCertNo2;
        private string _TransactorCertType2;
        private string _InstTranCertValidDate2;
        private string _Address2;
        private string _PostCode2;
        private string _TelNo3;
        private string _MobileTelNo3;
        private string _EmailAddress3;
        private string _FaxNo3;
        private string _TransactorName3;
        private string _DistributorCode2;
        private string _TransactionAccountID;
        private string _TAAccountID;
        private string _HaveAcctFlag;
        private string _OriginalAppDate;
        private string _OriginalAppSheetNo;
        private string _OriginalAcctName;
        private string _OriginalCertificateType;
        private string _OriginalCertificateNo;
        private string _DealStatus;
        private string _Specification;
        private string _ReturnCode;
        private string _MakeFailRole;
        private string _ErrorDetail;
        private string _ReservedField1;
        private string _ReservedField2;
        private string _ReservedField3;
        /// <summary>
        /// The first three reserved fields are strings, but the fourth and fifth are decimals. They
        /// default to 0 rather than null when unused.
        /// </summary>
        private decimal _ReservedField4;
        private decimal _ReservedField5;
        /// <summary>
        /// These int fields, like _IsEnabled below, have no initializer and start at 0. Any int is
        /// accepted, because no enum or range check limits them.
        /// </summary>
        private int _AccountState;
        private int _MessageModeType;
        private string _BankCode;
        private int _IsEnabled;
        /// <summary>
        /// Neither timestamp is stamped by this class. Both stay DateTime.MinValue unless a caller
        /// assigns them on creation or update.
        /// </summary>
        private DateTime _CreateTime;
        private DateTime _UpdateTime;

        #region 本系统中不存在对应字段

        /// <summary>
        /// Fields in this region use lower camel case, unlike the fields above. Their public
        /// properties still use Pascal case, for example CompanyId reads and writes _companyID, so
        /// the data-contract name and the binary field name differ.
        /// </summary>
        private string _companyID;

        private string _accountBranchAgency;

        private string _unitCode;

        private string _unitName;

        private string _portfolioCode;

        private string _portfolioName;

        /// <summary>
        /// The unit and portfolio identifiers are ints that default to 0. An instance whose
        /// identifiers were never assigned therefore reports 0 for both.
        /// </summary>
        private int _unitId;

        private int _portfolioId;
        /// <summary>
        /// 产品编码
        /// </summary>
        private string _investProductCode;

        /// <summary>
        /// _productCode and _investProductCode are separate fields with separate properties.
        /// Setting one never changes the other, so callers must keep them in step themselves.
        /// </summary>
        private string _productCode;
        #endregion

        #endregion


        #region 属性设置


        /// <summary>
        /// 业务名称
        /// </summary>
        [DataMember]
        public string DistributorName
        {
            // This setter, like every setter in the class, stores the value exactly as given. No
            // null check, trimming or length limit is applied, so validation has to happen in the
            // calling code.
            set { _DistributorName = value; }
            get { return _DistributorName; }
        }

        /// <summary>
        /// 业务申请单序号
        /// </summary>
        [DataMember]
        public string InvestAppSheetNo
        {
            // The application sheet number is kept as a string with no format check. It is
            // unrelated to OriginalAppSheetNo, which holds the sheet number of the earlier
            // account.
            set { _InvestAppSheetNo = value; }
            get { return _InvestAppSheetNo; }
        }

        /// <summary>
        /// 服务统一序列号
        /// </summary>
        [DataMember]
        public string FispSerialNo
        {
            set { _FispSerialNo = value; }
            get { return _FispSerialNo; }
        }

        /// <summary>
        /// 业务代码 
        /// </summary>
        [DataMember]
        public string BusinessCode
        {
            set { _BusinessCode = value; }
            get { return _BusinessCode; }
        }

        /// <summary>
        /// 审核状态
        /// </summary>
        [DataMember]
        public int AuditState
        {
            // The audit state is a plain int. Any value, including negative numbers, is stored,
            // and the meaning of each number is left to the code that sets and reads it.
            set { _AuditState = value; }
            get { return _AuditState; }
        }
        /// <summary>
        /// 发送状态
        /// </summary>
        [DataMember]
        public int MsgSendState
        {
            // This setter accepts any int. Its starting value of 0 comes from the field
            // initializer, not from this property.
            set { _MsgSendState = value; }
            get { return _MsgSendState; }
        }
        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string InvestProductName
        {
            set { _InvestProductName = value; }
            get { return _InvestProductName; }
        }

        /// <summary>
        /// 基金管理人代码
        /// </summary>
        [DataMember]
        public string InvestManagerCode
        {
            set { _InvestManagerCode = value; }
            get { return _InvestManagerCode; }
        }

        /// <summary>
        /// 产品托管人代码
        /// </summary>
        [DataMember]
        public string CustodialCode
        {
            set { _CustodialCode = value; }
            get { return _CustodialCode; }
        }

        /// <summary>
        /// 是否由管理人代托管清算指令划款
        /// </summary>
        [DataMember]
        public string CustodylFlag
        {
            set { _CustodylFlag = value; }
            get { return _CustodylFlag; }
        }

        /// <summary>
        /// TA代码
        /// </summary>
        [DataMember]
        public string RegistrarCode2
        {
            set { _RegistrarCode2 = value; }
            get { return _RegistrarCode2; }
        }

        /// <summary>
        /// 交易日期
        /// </summary>
        [DataMember]
        public DateTime TransactionDate
        {
            // The full DateTime is stored, including any time part the caller supplies. Code that
            // needs only the day must truncate it when reading.
            set { _TransactionDate = value; }
            get { return _TransactionDate; }
        }

        /// <summary>
        /// 交易时间
        /// </summary>
        [DataMember]
        public DateTime TransactionTime
        {
            set { _TransactionTime = value; }
            get { return _TransactionTime; }
        }

        /// <summary>
        /// 投资人（指定）名称
        /// </summary>
        [DataMember]
        public string InvestorName2
        {
            set { _InvestorName2 = value; }
            get { return _InvestorName2; }
        }

        /// <summary>
        /// 投资人（指定）证件类型
        /// </summary>
        [DataMember]
        public string CertificateType2
        {
            set { _CertificateType2 = value; }
            get { return _CertificateType2; }
        }

        /// <summary>
        /// 投资人（指定）证件号码
        /// </summary>
        [DataMember]
        public string CertificateNo2
        {
            set { _CertificateNo2 = value; }
            get { return _CertificateNo2; }
        }

        /// <summary>
        /// 投资人（指定）证件有效日期
        /// </summary>
        [DataMember]
        public DateTime CertValidDate2
        {
            // Unlike CertValidDate, this property is typed DateTime. A DataContractSerializer
            // therefore writes it as a date value, while CertValidDate is written as whatever text
            // was stored.
            set { _CertValidDate2 = value; }
            get { return _CertValidDate2; }
        }

        /// <summary>
        /// 投资人姓名
        /// </summary>
        [DataMember]
        public string InvestorName
        {
            set { _InvestorName = value; }
            get { return _InvestorName; }
        }

        /// <summary>
        /// 投资人证件类型
        /// </summary>
        [DataMember]
        public string CertificateType
        {
            set { _CertificateType = value; }
            get { return _CertificateType; }
        }

        /// <summary>
        /// 投资人证件号
        /// </summary>
        [DataMember]
        public string CertificateNo
        {
            set { _CertificateNo = value; }
            get { return _CertificateNo; }
        }

        /// <summary>
        /// 证件有效日期
        /// </summary>
        [DataMember]
        public string CertValidDate
        {
            // The value is text, so an empty string, null or any format can pass through this
            // property unchanged.
            set { _CertValidDate = value; }
            get { return _CertValidDate; }
        }

        /// <summary>
        /// 账户名称
        /// </summary>
        [DataMember]
        public string AccountName
        {
            set { _AccountName = value; }
            get { return _AccountName; }
        }

        /// <summary>
        /// 账户开户网点
        /// </summary>
        [DataMember]
        public string AccountAgency
        {
            set { _AccountAgency = value; }
            get { return _AccountAgency; }
        }

        /// <summary>
        /// 账号
        /// </summary>
        [DataMember]
        public string AccountNo
        {
            set { _AccountNo = value; }
            get { return _AccountNo; }
        }

        /// <summary>
        /// 银行账户归属地
        /// </summary>
        [DataMember]
        public string AccountAgencyRegion
        {
            set { _AccountAgencyRegion = value; }
            get { return _AccountAgencyRegion; }
        }

        /// <summary>
        /// 是否开通网银大额支付功能
        /// </summary>
        [DataMember]
        public string LargePayNum
        {
            set { _LargePayNum = value; }
            get { return _LargePayNum; }
        }

        /// <summary>
        /// 产品类型
        /// </summary>
        [DataMember]
        public string InvestProductType
        {
            set { _InvestProductType = value; }
            get { return _InvestProductType; }
        }

        /// <summary>
        /// 投资者类型
        /// </summary>
        [DataMember]
        public string IndividualOrInstitution
        {
            // Investor type is a string rather than an enum. Any code value is accepted, and
            // comparisons elsewhere depend on the exact text stored.
            set { _IndividualOrInstitution = value; }
            get { return _IndividualOrInstitution; }
        }

        /// <summary>
        /// 是否上传附件
        /// </summary>
        [DataMember]
        public string SendAttachFlag
        {
            set { _SendAttachFlag = value; }
            get { return _SendAttachFlag; }
        }

        /// <summary>
        /// 附件上传状态
        /// </summary>
        [DataMember]
        public string SendAccAttach
        {
            set { _SendAccAttach = value; }
            get { return _SendAccAttach; }
        }

        /// <summary>
        /// 投资人扫描件文件名
        /// </summary>
        [DataMember]
        public string FileName
        {
            set { _FileName = value; }
            get { return _FileName; }
        }

        /// <summary>
        /// 上海结算证券账户
        /// </summary>
        [DataMember]
        public string SHSecuritiesAccountID
        {
            set { _SHSecuritiesAccountID = value; }
            get { return _SHSecuritiesAccountID; }
        }

        /// <summary>
        /// 深圳结算证券账户
        /// </summary>
        [DataMember]
        public string SZSecuritiesAccountID
        {
            set { _SZSecuritiesAccountID = value; }
            get { return _SZSecuritiesAccountID; }
        }

        /// <summary>
        /// 法人代表/（负责人）证件号码
        /// </summary>
        [DataMember]
        public string InstReprIDCode
        {
            set { _InstReprIDCode = value; }
            get { return _InstReprIDCode; }
        }

        /// <summary>
        /// 法人代表/（负责人）证件类型
        /// </summary>
        [DataMember]
        public string InstReprIDType
        {
            set { _InstReprIDType = value; }
            get { return _InstReprIDType; }
        }

        /// <summary>
        /// 法人代表/（负责人）姓名
        /// </summary>
        [DataMember]
        public string InstReprName
        {
            set { _InstReprName = value; }
            get { return _InstReprName; }
        }

        /// <summary>
        /// 法定代表人证件有效期
        /// </summary>
        [DataMember]
        public string InstReprCertValidDate
        {
            set { _InstReprCertValidDate = value; }
            get { return _InstReprCertValidDate; }
        }

        /// <summary>
        /// 企业的风险承受能力评级
        /// </summary>
        [DataMember]
        public string ClientRiskRate
        {
            set { _ClientRiskRate = value; }
            get { return _ClientRiskRate; }
        }

        /// <summary>
        /// 企业性质
        /// </summary>
        [DataMember]
        public string EnterpriseProp
        {
            set { _EnterpriseProp = value; }
            get { return _EnterpriseProp; }
        }

        /// <summary>
        /// 业务范围
        /// </summary>
        [DataMember]
        public string BusinessType
        {
            set { _BusinessType = value; }
            get { return _BusinessType; }
        }

        /// <summary>
        /// 实收资本
        /// </summary>
        [DataMember]
        public decimal EnrolledCapitcal
        {
            // The decimal keeps full precision as given. No rounding or sign check is applied
            // before the value is stored.
            set { _EnrolledCapitcal = value; }
            get { return _EnrolledCapitcal; }
        }

        /// <summary>
        /// 组织机构代码
        /// </summary>
        [DataMember]
        public string OrgNo
        {
            set { _OrgNo = value; }
            get { return _OrgNo; }
        }

        /// <summary>
        /// 组织机构代码证有效期
        /// </summary>
        [DataMember]
        public string OrgNoValidDate
        {
            set { _OrgNoValidDate = value; }
            get { return _OrgNoValidDate; }
        }

        /// <summary>
        /// 税务登记证号码
        /// </summary>
        [DataMember]
        public string TaxNo
        {
            set { _TaxNo = value; }
            get { return _TaxNo; }
        }

        /// <summary>
        /// 实际控制人姓名
        /// </summary>
        [DataMember]
        public string ControlHolder
        {
            set { _ControlHolder = value; }
            get { return _ControlHolder; }
        }

        /// <summary>
        /// 实际控制人类型
        /// </summary>
        [DataMember]
        public string ConHolderType
        {
            set { _ConHolderType = value; }
            get { return _ConHolderType; }
        }

        /// <summary>
        /// 实际控制人证件类型
        /// </summary>
        [DataMember]
        public string ConHolderCertType
        {
            set { _ConHolderCertType = value; }
            get { return _ConHolderCertType; }
        }

        /// <summary>
        /// 实际控制人证件号
        /// </summary>
        [DataMember]
        public string ConHolderCertNo
        {
            set { _ConHolderCertNo = value; }
            get { return _ConHolderCertNo; }
        }

        /// <summary>
        /// 实际控制人证件有效期
        /// </summary>
        [DataMember]
        public string ConHolderCertValidDate
        {
            set { _ConHolderCertValidDate = value; }
            get { return _ConHolderCertValidDate; }
        }

        /// <summary>
        /// 实际控制人税务登记证
        /// </summary>
        [DataMember]
        public string ConHolderTaxNo
        {
            set { _ConHolderTaxNo = value; }
            get { return _ConHolderTaxNo; }
        }

        /// <summary>
        /// 实际控制人组织机构代码
        /// </summary>
        [DataMember]
        public string ConHolderOrgNo
        {
            set { _ConHolderOrgNo = value; }
            get { return _ConHolderOrgNo; }
        }

        /// <summary>
        /// 实际控制反人信息
        /// </summary>
        [DataMember]
        public string ActualController
        {
            set { _ActualController = value; }
            get { return _ActualController; }
        }

        /// <summary>
        /// 实际受益人信息
        /// </summary>
        [DataMember]
        public string ActualBenefiter
        {
            set { _ActualBenefiter = value; }
            get { return _ActualBenefiter; }
        }

        /// <summary>
        /// 法定代表人投资经验
        /// </summary>
        [DataMember]
        public string InstReprManageRange
        {
            set { _InstReprManageRange = value; }
            get { return _InstReprManageRange; }
        }

        /// <summary>
        /// 反洗钱国家行业标注
        /// </summary>
        [DataMember]
        public string AntiLaundMoneySpe
        {
            set { _AntiLaundMoneySpe = value; }
            get { return _AntiLaundMoneySpe; }
        }

        /// <summary>
        /// 投资者（机构）联系电话
        /// </summary>
        [DataMember]
        public string TelNo
        {
            set { _TelNo = value; }
            get { return _TelNo; }
        }

        /// <summary>
        /// 投资者（机构）移动电话
        /// </summary>
        [DataMember]
        public string MobileTelNo
        {
            set { _MobileTelNo = value; }
            get { return _MobileTelNo; }
        }

        /// <summary>
        /// 投资者（机构）邮箱地址
        /// </summary>
        [DataMember]
        public string EmailAddress
        {
            set { _EmailAddress = value; }
            get { return _EmailAddress; }
        }

        /// <summary>
        /// 投资者（机构）传真
        /// </summary>
        [DataMember]
        public string FaxNo
        {
            set { _FaxNo = value; }
            get { return _FaxNo; }
        }

        /// <summary>
        /// 经办人姓名
        /// </summary>
        [DataMember]
        public string TransactorName
        {
            // This is the first of three separate sets of transactor contact properties. The sets
            // with suffix 2 and 3 have their own fields, and no property copies values between the
            // sets.
            set { _TransactorName = value; }
            get { return _TransactorName; }
        }

        /// <summary>
        /// 经办人联系电话
        /// </summary>
        [DataMember]
        public string TelNo2
        {
            set { _TelNo2 = value; }
            get { return _TelNo2; }
        }

        /// <summary>
        /// 经办人移动电话
        /// </summary>
        [DataMember]
        public string MobileTelNo2
        {
            set { _MobileTelNo2 = value; }
            get { return _MobileTelNo2; }
        }

        /// <summary>
        /// 经办人证件号码
        /// </summary>
        [DataMember]
        public string TransactorCertNo
        {
            set { _TransactorCertNo = value; }
            get { return _TransactorCertNo; }
        }

        /// <summary>
        /// 经办人人证件类型
        /// </summary>
        [DataMember]
        public string TransactorCertType
        {
            set { _TransactorCertType = value; }
            get { return _TransactorCertType; }
        }

        /// <summary>
        /// 经办人证件有效期
        /// </summary>
        [DataMember]
        public string InstTranCertValidDate
        {
            set { _InstTranCertValidDate = value; }
            get { return _InstTranCertValidDate; }
        }

        /// <summary>
        /// 经办人地址
        /// </summary>
        [DataMember]
        public string Address
        {
            set { _Address = value; }
            get { return _Address; }
        }

        /// <summary>
        /// 经办人邮编
        /// </summary>
        [DataMember]
        public string PostCode
        {
            set { _PostCode = value; }
            get { return _PostCode; }
        }

        /// <summary>
        /// 经办人邮箱地址
        /// </summary>
        [DataMember]
        public string EmailAddress2
        {
            set { _EmailAddress2 = value; }
            get { return _EmailAddress2; }
        }

        /// <summary>
        /// 经办人传真
        /// </summary>
        [DataMember]
        public string FaxNo2
        {
            set { _FaxNo2 = value; }
            get { return _FaxNo2; }
        }

        /// <summary>
        /// 经办人联系姓名
        /// </summary>
        [DataMember]
        public string TransactorName2
        {
            // TransactorName2 is independent of TransactorName and TransactorName3. Filling one
            // leaves the others at null.
            set { _TransactorName2 = value; }
            get { return _TransactorName2; }
        }

        /// <summary>
        /// 经办人证件号码
        /// </summary>
        [DataMember]
        public string TransactorCertNo2
        {
            set { _TransactorCertNo2 = value; }
            get { return _TransactorCertNo2; }
        }

        /// <summary>
        /// 经办人证件类型
        /// </summary>
        [DataMember]
        public string TransactorCertType2
        {
            set { _TransactorCertType2 = value; }
            get { return _TransactorCertType2; }
        }

        /// <summary>
        /// 经办人证件有效期
        /// </summary>
        [DataMember]
        public string InstTranCertValidDate2
        {
            set { _InstTranCertValidDate2 = value; }
            get { return _InstTranCertValidDate2; }
        }

        /// <summary>
        /// 经办人地址
        /// </summary>
        [DataMember]
        public string Address2
        {
            set { _Address2 = value; }
            get { return _Address2; }
        }

        /// <summary>
        /// 经办人邮编
        /// </summary>
        [DataMember]
        public string PostCode2
        {
            set { _PostCode2 = value; }
            get { return _PostCode2; }
        }

        /// <summary>
        /// 经办人联系电话
        /// </summary>
        [DataMember]
        public string TelNo3
        {
            set { _TelNo3 = value; }
            get { return _TelNo3; }
        }

        /// <summary>
        /// 经办人移动电话
        /// </summary>
        [DataMember]
        public string MobileTelNo3
        {
            set { _MobileTelNo3 = value; }
            get { return _MobileTelNo3; }
        }

        /// <summary>
        /// 经办人邮箱地址
        /// </summary>
        [DataMember]
        public string EmailAddress3
        {
            set { _EmailAddress3 = value; }
            get { return _EmailAddress3; }
        }

        /// <summary>
        /// 经办人传真
        /// </summary>
        [DataMember]
        public string FaxNo3
        {
            set { _FaxNo3 = value; }
            get { return _FaxNo3; }
        }

        /// <summary>
        /// 经办人姓名
        /// </summary>
        [DataMember]
        public string TransactorName3
        {
            // This third transactor name has its own field. It is not derived from either of the
            // other two names.
            set { _TransactorName3 = value; }
            get { return _TransactorName3; }
        }

        /// <summary>
        /// 业务渠道编码
        /// </summary>
        [DataMember]
        public string DistributorCode2
        {
            set { _DistributorCode2 = value; }
            get { return _DistributorCode2; }
        }

        /// <summary>
        /// 交易账户
        /// </summary>
        [DataMember]
        public string TransactionAccountID
        {
            set { _TransactionAccountID = value; }
            get { return _TransactionAccountID; }
        }

        /// <summary>
        /// TA账号
        /// </summary>
        [DataMember]
        public string TAAccountID
        {
            set { _TAAccountID = value; }
            get { return _TAAccountID; }
        }

        /// <summary>
        /// 是否修改账户
        /// </summary>
        [DataMember]
        public string HaveAcctFlag
        {
            set { _HaveAcctFlag = value; }
            get { return _HaveAcctFlag; }
        }

        /// <summary>
        /// 原账户开户日期
        /// </summary>
        [DataMember]
        public string OriginalAppDate
        {
            set { _OriginalAppDate = value; }
            get { return _OriginalAppDate; }
        }

        /// <summary>
        /// 原账户基金业务申请单序号
        /// </summary>
        [DataMember]
        public string OriginalAppSheetNo
        {
            // This holds the earlier account's application sheet number. It is a separate field
            // from InvestAppSheetNo, and nothing links the two.
            set { _OriginalAppSheetNo = value; }
            get { return _OriginalAppSheetNo; }
        }

        /// <summary>
        /// 原账户名称
        /// </summary>
        [DataMember]
        public string OriginalAcctName
        {
            set { _OriginalAcctName = value; }
            get { return _OriginalAcctName; }
        }

        /// <summary>
        /// 原账户证件类型
        /// </summary>
        [DataMember]
        public string OriginalCertificateType
        {
            set { _OriginalCertificateType = value; }
            get { return _OriginalCertificateType; }
        }

        /// <summary>
        /// 原账户证件号码
        /// </summary>
        [DataMember]
        public string OriginalCertificateNo
        {
            set { _OriginalCertificateNo = value; }
            get { return _OriginalCertificateNo; }
        }

        /// <summary>
        /// 处理状态
        /// </summary>
        [DataMember]
        public string DealStatus
        {
            set { _DealStatus = value; }
            get { return _DealStatus; }
        }

        /// <summary>
        /// TA特殊限制
        /// </summary>
        [DataMember]
        public string Specification
        {
            set { _Specification = value; }
            get { return _Specification; }
        }

        /// <summary>
        /// 失败原因代码
        /// </summary>
        [DataMember]
        public string ReturnCode
        {
            set { _ReturnCode = value; }
            get { return _ReturnCode; }
        }

        /// <summary>
        /// 当失败时，值为"AA"，表示TA校验失败原因，需要TA修改后重新提交；值为"FB"，表示FISP校验失败原因，需要基金公司修改后重新提交
        /// </summary>
        [DataMember]
        public string MakeFailRole
        {
            // The setter does not restrict the value to the codes described above. Any string,
            // including null, is stored and returned as given.
            set { _MakeFailRole = value; }
            get { return _MakeFailRole; }
        }
        /// <summary>
        /// 校验失败描述
        /// </summary>
        [DataMember]
        public string ErrorDetail
        {
            set { _ErrorDetail = value; }
            get { return _ErrorDetail; }
        }

        /// <summary>
        /// 备用字段1
        /// </summary>
        [DataMember]
        public string ReservedField1
        {
            set { _ReservedField1 = value; }
            get { return _ReservedField1; }
        }

        /// <summary>
        /// 备用字段2
        /// </summary>
        [DataMember]
        public string ReservedField2
        {
            set { _ReservedField2 = value; }
            get { return _ReservedField2; }
        }

        /// <summary>
        /// 备用字段3
        /// </summary>
        [DataMember]
        public string ReservedField3
        {
            set { _ReservedField3 = value; }
            get { return _ReservedField3; }
        }

        /// <summary>
        /// 备用字段4
        /// </summary>
        [DataMember]
        public decimal ReservedField4
        {
            // Because this reserved field is a decimal, it cannot hold text as ReservedField1 to
            // ReservedField3 can, and it reads as 0 when unused.
            set { _ReservedField4 = value; }
            get { return _ReservedField4; }
        }

        /// <summary>
        /// 备用字段5
        /// </summary>
        [DataMember]
        public decimal ReservedField5
        {
            set { _ReservedField5 = value; }
            get { return _ReservedField5; }
        }
        /// <summary>
        /// 账户状态
        /// </summary>
        [DataMember]
        public int AccountState
        {
            set { _AccountState = value; }
            get { return _AccountState; }
        }

        /// <summary>
        /// Without a Name argument, each [DataMember] is written under its property name. Without
        /// an Order argument, a DataContractSerializer writes these members in alphabetical order,
        /// not in the order they appear in this class.
        /// </summary>
        [DataMember]
        public int MessageModeType
        {
            set { _MessageModeType = value; }
            get { return _MessageModeType; }
        }
        [DataMember]
        public string BankCode
        {
            set { _BankCode = value; }
            get { return _BankCode; }
        }
        [DataMember]
        public int IsEnabled
        {
            // Enabled state is an int rather than a bool. Any int is accepted, and the meaning of
            // values other than 0 is left to the calling code.
            set { _IsEnabled = value; }
            get { return _IsEnabled; }
        }

        [DataMember]
        public DateTime CreateTime
        {
            // Assigned only by callers. A record that was never given a creation time serializes
            // DateTime.MinValue here.
            set { _CreateTime = value; }
            get { return _CreateTime; }
        }

        [DataMember]
        public DateTime UpdateTime
        {
            set { _UpdateTime = value; }
            get { return _UpdateTime; }
        }
        [DataMember]
        public string CompanyId
        {
            // The property is named CompanyId, while its field is _companyID. The data contract
            // uses the property name, and binary serialization uses the field name.
            set { _companyID = value; }
            get { return _companyID; }
        }
        [DataMember]
        public string AccountBranchAgency
        {
            // The value is stored as given, like every other setter here. It is kept in its own
            // field, separate from AccountAgency, and neither property reads the other.
            set { _accountBranchAgency = value; }
            get { return _accountBranchAgency; }

        }



        /// <summary>
        /// 单元代码
        /// </summary>
        [DataMember]
        public string UnitCode
        {
            // The unit code and the UnitId integer below are independent. Setting one does not
            // look up or update the other.
            set { _unitCode = value; }
            get { return _unitCode; }
        }

        /// <summary>
        /// 单元名称
        /// </summary>
        [DataMember]
        public string UnitName
        {
            set { _unitName = value; }
            get { return _unitName; }
        }

        /// <summary>
        /// 账户代码
        /// </summary>
        [DataMember]
        public string PortfolioCode
        {
            set { _portfolioCode = value; }
            get { return _portfolioCode; }
        }

        /// <summary>
        /// 账户名称
        /// </summary>
        [DataMember]
        public string PortfolioName
        {
            set { _portfolioName = value; }
            get { return _portfolioName; }
        }

        /// <summary>
        /// 单元内部标识号
        /// </summary>
        [DataMember]
        public int UnitId
        {
            // The value defaults to 0 because _unitId has no initializer.
            set { _unitId = value; }
            get { return _unitId; }
        }

        /// <summary>
        /// 账户内部标识号
        /// </summary>
        [DataMember]
        public int PortfolioId
        {
            // The value defaults to 0 because _portfolioId has no initializer. PortfolioCode and
            // PortfolioName are not looked up from it.
            set { _portfolioId = value; }
            get { return _portfolioId; }
        }

        /// <summary>
        /// 产品编码
        /// </summary>
        [DataMember]
        public string InvestProductCode
        {
            // This reads and writes _investProductCode only. ProductCode below is a separate value
            // that callers must fill on their own.
            set { _investProductCode = value; }
            get { return _investProductCode; }
        }

        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductCode
        {
            // This is the last of the [DataMember] properties. Like all the others, it simply
            // stores and returns its own field.
            set { _productCode = value; }
            get { return _productCode; }
        }
        #endregion
    }
}
