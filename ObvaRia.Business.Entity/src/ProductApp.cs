using System;


using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContractAttribute]
    [Serializable]
    public class ProductApp
    {
        /// <summary>
        ///申请单编号, 36位GUID
        /// </summary>
        [DataMemberAttribute]
        public String InvestAppSheetNo { get; set; }


        /// <summary>
        ///产品名称
        /// </summary>
        [DataMemberAttribute]
        public String Name { get; set; }


        /// <summary>
        ///产品名称昵称
        /// </summary>
        [DataMemberAttribute]
        public String NickName { get; set; }


        /// <summary>
        ///消息序列号
        /// </summary>
        [DataMemberAttribute]
        public String FispSerialNo { get; set; }


        /// <summary>
        ///业务编号, 值为：110
        /// </summary>
        [DataMemberAttribute]
        public String BusinessCode { get; set; }


        /// <summary>
        ///复核确认状态, 0-未确认，1-已确认，2-未通过
        /// </summary>
        [DataMemberAttribute]
        public Int32 AuditState { get; set; }


        /// <summary>
        ///消息发送状态, 0-已生成；1-已发送
        /// </summary>
        [DataMemberAttribute]
        public Int32 MsgSendState { get; set; }


        /// <summary>
        ///销售系统编码
        /// </summary>
        [DataMemberAttribute]
        public String InvestProductCode { get; set; }


        /// <summary>
        ///销售机构代码
        /// </summary>
        [DataMemberAttribute]
        public String InvestManagerCode { get; set; }


        /// <summary>
        ///登记结算公司代码
        /// </summary>
        [DataMemberAttribute]
        public String CustodialCode { get; set; }


        /// <summary>
        ///登记结算公司名称
        /// </summary>
        [DataMemberAttribute]
        public String CustodialName { get; set; }


        /// <summary>
        ///交易日期, 格式：(YYYYMMDD)
        /// </summary>
        [DataMemberAttribute]
        public DateTime TransactionDate { get; set; }


        /// <summary>
        ///交易时间, 格式：（HHMMSS）
        /// </summary>
        [DataMemberAttribute]
        public DateTime TransactionTime { get; set; }


        /// <summary>
        ///投资人名称
        /// </summary>
        [DataMemberAttribute]
        public String InvestorName { get; set; }


        /// <summary>
        ///机构投资人证件类型
        /// </summary>
        [DataMemberAttribute]
        public String CertificateType { get; set; }


        /// <summary>
        ///机构投资人证件号码
        /// </summary>
        [DataMemberAttribute]
        public String CertificateNo { get; set; }


        /// <summary>
        ///机构投资人证件有效期, 格式：（YYYYMMDD）
        /// </summary>
        [DataMemberAttribute]
        public DateTime CertValidDate { get; set; }


        /// <summary>
        ///投资产品类型, 1-公募证券投资基金，2-非公开募集证券投资基金，3-证券公司资产管理计划，4-证券公司专项资产管理计划，5-基金管理公司资产管理计划，6-基金管理公司专项资产管理计划，7-期货公司资产管理计划，8-期货公司专项资产管理计划，9-信托公司资产管理产品
        /// </summary>
        [DataMemberAttribute]
        public String InvestProductType { get; set; }


        /// <summary>
        ///机构类型, 1-商业银行2-基金公司3-证券公司4-保险公司5-信托公司6-担保公司7-企业事业单位8-社会投资机构9-其他
        /// </summary>
        [DataMemberAttribute]
        public String IndividualOrInstitution { get; set; }


        /// <summary>
        ///投资人账户缩写
        /// </summary>
        [DataMemberAttribute]
        public String AccountAbbr { get; set; }


        /// <summary>
        ///机构代表人证件号码
        /// </summary>
        [DataMemberAttribute]
        public String InstReprIDCode { get; set; }


        /// <summary>
        ///机构代表人证件类型, 参照机构常用证件类型代码表
        /// </summary>
        [DataMemberAttribute]
        public String InstReprIDType { get; set; }


        /// <summary>
        ///机构代表人名称
        /// </summary>
        [DataMemberAttribute]
        public String InstReprName { get; set; }


        /// <summary>
        ///机构代表人证件有效期, 格式：（YYYYMMDD）
        /// </summary>
        [DataMemberAttribute]
        public DateTime InstReprCertValidDate { get; set; }


        /// <summary>
        ///机构代表人联系电话
        /// </summary>
        [DataMemberAttribute]
        public String InstReprTelNo { get; set; }


        /// <summary>
        ///是否发送附件, 0-不发送1-发送
        /// </summary>
        [DataMemberAttribute]
        public String SendAttachFlag { get; set; }


        /// <summary>
        ///附件名, 当SendAttachFlag=1时,文件必填, 支持多附件, 用","分隔
        /// </summary>
        [DataMemberAttribute]
        public String FileName { get; set; }


        /// <summary>
        ///原申请单日期, 格式：(YYYYMMDD), 于申请撤销时必填
        /// </summary>
        [DataMemberAttribute]
        public DateTime OriginalAppDate { get; set; }


        /// <summary>
        ///原申请单编号
        /// </summary>
        [DataMemberAttribute]
        public String OriginalAppSheetNo { get; set; }


        /// <summary>
        ///联系电话
        /// </summary>
        [DataMemberAttribute]
        public String TelNo { get; set; }


        /// <summary>
        ///移动电话
        /// </summary>
        [DataMemberAttribute]
        public String MobileTelNo { get; set; }


        /// <summary>
        ///电子信箱
        /// </summary>
        [DataMemberAttribute]
        public String EmailAddress { get; set; }


        /// <summary>
        ///传真号码
        /// </summary>
        [DataMemberAttribute]
        public String FaxNo { get; set; }


        /// <summary>
        ///经办人姓名
        /// </summary>
        [DataMemberAttribute]
        public String TransactorName { get; set; }


        /// <summary>
        ///经办人证件号码, 如果经办人证件类型为身份证，则校验规则如下所示；（1）15位身份证号则匹配15位身份证号规则，（2）18位，且最后位为数字（3）18位，且最后位为X或者x,满足以上三种规则的身份证号都为合法；若经办人证件类型为其他类型，则不做校验。
        /// </summary>
        [DataMemberAttribute]
        public String TransactorCertNo { get; set; }


        /// <summary>
        ///经办人证件类型, 参照机构常用证件类型代码表
        /// </summary>
        [DataMemberAttribute]
        public String TransactorCertType { get; set; }


        /// <summary>
        ///经办人证件有效期, 格式：（YYYYMMDD）
        /// </summary>
        [DataMemberAttribute]
        public DateTime InstTranCertValidDate { get; set; }


        /// <summary>
        ///经办人联系电话
        /// </summary>
        [DataMemberAttribute]
        public String TransactorTelNo { get; set; }


        /// <summary>
        ///通讯地址
        /// </summary>
        [DataMemberAttribute]
        public String Address { get; set; }


        /// <summary>
        ///邮政编码
        /// </summary>
        [DataMemberAttribute]
        public String PostCode { get; set; }


        /// <summary>
        ///联系电话
        /// </summary>
        [DataMemberAttribute]
        public String TelNo2 { get; set; }


        /// <summary>
        ///移动电话
        /// </summary>
        [DataMemberAttribute]
        public String MobileTelNo2 { get; set; }


        /// <summary>
        ///电子信箱
        /// </summary>
        [DataMemberAttribute]
        public String EmailAddress2 { get; set; }


        /// <summary>
        ///传真号码
        /// </summary>
        [DataMemberAttribute]
        public String FaxNo2 { get; set; }


        /// <summary>
        ///经办人姓名
        /// </summary>
        [DataMemberAttribute]
        public String TransactorName2 { get; set; }


        /// <summary>
        ///经办人证件号码, 如果机构投资人证件类型为身份证，则校验规则如下所示；（1）15位身份证号则匹配15位身份证号规则，（2）18位，且最后位为数字（3）18位，且最后位为X或者x,满足以上三种规则的身份证号都为合法；若经办人证件类型为其他类型，则不做校验
        /// </summary>
        [DataMemberAttribute]
        public String TransactorCertNo2 { get; set; }


        /// <summary>
        ///经办人证件类型, 参照机构常用证件类型代码表
        /// </summary>
        [DataMemberAttribute]
        public String TransactorCertType2 { get; set; }


        /// <summary>
        ///经办人证件有效期, 格式：（YYYYMMDD）
        /// </summary>
        [DataMemberAttribute]
        public DateTime InstTranCertValidDate2 { get; set; }


        /// <summary>
        ///经办人联系电话
        /// </summary>
        [DataMemberAttribute]
        public String TransactorTelNo2 { get; set; }


        /// <summary>
        ///通讯地址
        /// </summary>
        [DataMemberAttribute]
        public String Address2 { get; set; }


        /// <summary>
        ///邮政编码
        /// </summary>
        [DataMemberAttribute]
        public String PostCode2 { get; set; }


        /// <summary>
        ///产品运作状态, （产品设立信息有），设立中/存续期/已到期
        /// </summary>
        [DataMemberAttribute]
        public String ProductStatus { get; set; }


        /// <summary>
        ///产品资料概况, （产品设立信息有）
        /// </summary>
        [DataMemberAttribute]
        public String Specification { get; set; }


        /// <summary>
        ///成交状态, 双方发，信托公司终端对客户已成交但未通知时不传此域，信托公司终端收到成交通知后才传此域，1-部分成交，2-全额成交，3-非成交，4-其他
        /// </summary>
        [DataMemberAttribute]
        public String DealStatus { get; set; }


        /// <summary>
        ///返回代码, 5中, 具体参考上表提示信息
        /// </summary>
        [DataMemberAttribute]
        public String ReturnCode { get; set; }


        /// <summary>
        ///产品成立失败收款银行, 银行代码，双方发，成立中状态下发送方为开户银行,对于直销客户，ClearOperatorMode代表银行户账的开户银行，对于代销客户，ClearOperatorMode为资金专户的对应开户银行，BankCode = 银行代码，参考附录一：银行机构代码表
        /// </summary>
        [DataMemberAttribute]
        public String MakeFailRole { get; set; }


        /// <summary>
        ///文件处理时若发生错误，具体描述错误信息
        /// </summary>
        [DataMemberAttribute]
        public String ErrorDetail { get; set; }


        /// <summary>
        ///预留1
        /// </summary>
        [DataMemberAttribute]
        public String ReservedField1 { get; set; }


        /// <summary>
        ///预留2
        /// </summary>
        [DataMemberAttribute]
        public String ReservedField2 { get; set; }


        /// <summary>
        ///预留3
        /// </summary>
        [DataMemberAttribute]
        public String ReservedField3 { get; set; }


        /// <summary>
        ///预留4
        /// </summary>
        [DataMemberAttribute]
        public Decimal ReservedField4 { get; set; }


        /// <summary>
        ///业务模式, 0-直销,1-经纪
        /// </summary>
        [DataMemberAttribute]
        public Int32 MessageModeType { get; set; }


        /// <summary>
        ///0未处理，1已处理
        /// </summary>
        [DataMemberAttribute]
        public Int32 IsEnabled { get; set; }


        /// <summary>
        ///创建时间
        /// </summary>
        [DataMemberAttribute]
        public DateTime CreateTime { get; set; }


        /// <summary>
        ///修改时间
        /// </summary>
        [DataMemberAttribute]
        public DateTime UpdateTime { get; set; }


        /// <summary>
        ///（产品设立信息和产品中的其他账户信息公有）登记结算公司代码
        /// </summary>
        [DataMemberAttribute]
        public String ProductCode { get; set; }


        /// <summary>
        ///（产品设立信息和产品中的其他账户信息公有）证券账户（上海）
        /// </summary>
        [DataMemberAttribute]
        public String SHSecuritiesAccountID { get; set; }


        /// <summary>
        ///（产品设立信息和产品中的其他账户信息公有）证券账户（深圳）
        /// </summary>
        [DataMemberAttribute]
        public String SZSecuritiesAccountID { get; set; }


        /// <summary>
        ///产品中的其他账户信息keyname
        /// </summary>
        [DataMemberAttribute]
        public String CompanyId { get; set; }


        /// <summary>
        ///是否工行产品
        /// </summary>
        [DataMemberAttribute]
        public Int32 IsObdevan { get; set; }


        /// <summary>
        ///（产品设立信息和产品中的其他账户信息公有）投资顾问类型，0普通
        /// </summary>
        [DataMemberAttribute]
        public Int32 InvestmentAdviserType { get; set; }


        /// <summary>
        ///（产品设立信息和产品中的其他账户信息公有）投资顾问名称
        /// </summary>
        [DataMemberAttribute]
        public String InvestmentAdviserName { get; set; }


        /// <summary>
        ///成交状态校验, 0-待检查，1-校验通过，2-未通过
        /// </summary>
        [DataMemberAttribute]
        public Int32 ClearStatus { get; set; }


        /// <summary>
        ///未通过原因
        /// </summary>
        [DataMemberAttribute]
        public String ClearErrorDetail { get; set; }


        /// <summary>
        ///产品中的其他账户信息keyname
        /// </summary>
        [DataMemberAttribute]
        public String AccountCardId { get; set; }


        /// <summary>
        ///复核确认状态是否做过检查
        /// </summary>
        [DataMemberAttribute]
        public Int32 IsCheckCfmInfo1 { get; set; }


        /// <summary>
        ///是否已接受机构客户风险等级匹配性校验
        /// </summary>
        [DataMemberAttribute]
        public Int32 IsCheckCfmInfo2 { get; set; }


        /// <summary>
        ///是否已接受是否在监控名单审查校验
        /// </summary>
        [DataMemberAttribute]
        public Int32 IsCheckCfmInfo3 { get; set; }


        /// <summary>
        ///是否已接受是否为禁止性投资目标校验
        /// </summary>
        [DataMemberAttribute]
        public Int32 IsCheckCfmInfo4 { get; set; }


        /// <summary>
        ///是否已接受预留机构风险校验
        /// </summary>
        [DataMemberAttribute]
        public Int32 IsCheckCfmInfo5 { get; set; }


        /// <summary>
        ///产品扩展编号
        /// </summary>
        [DataMemberAttribute]
        public String ExtProductCode { get; set; }


        /// <summary>
        ///0-未处理1-已处理2-已发送
        /// </summary>
        [DataMemberAttribute]
        public Int32 FileSendState { get; set; }


        /// <summary>
        ///打包后名称
        /// </summary>
        [DataMemberAttribute]
        public String ZipFileName { get; set; }


        /// <summary>
        ///成立日期, 存为同交易日期
        /// </summary>
        [DataMemberAttribute]
        public DateTime EstablishDate { get; set; }


        /// <summary>
        ///到期日, 存为同成立日期
        /// </summary>
        [DataMemberAttribute]
        public DateTime ExpiryDate { get; set; }
    }
}
