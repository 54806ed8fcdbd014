using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [DataContract]


    public class ProductApp_Sync_bk
    {
        /// <summary>
        /// 备份表自增ID
        /// </summary>
        [DataMember]
        public int Bk_Id{get;set;}

        /// <summary>
        /// 系统委托号
        /// </summary>
        [DataMember]
        public string InvestAppSheetNo{get;set;}

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string Name{get;set;}

        /// <summary>
        /// 产品简称
        /// </summary>
        [DataMember]
        public string NickName{get;set;}

        /// <summary>
        /// Fisp申请序号
        /// </summary>
        [DataMember]
        public string FispSerialNo{get;set;}

        /// <summary>
        /// 业务代码
        /// </summary>
        [DataMember]
        public string BusinessCode{get;set;}

        /// <summary>
        /// 审核状态
        /// </summary>
        [DataMember]
        public int AuditState{get;set;}

        /// <summary>
        /// 报文发送状态
        /// </summary>
        [DataMember]
        public int MsgSendState{get;set;}

        /// <summary>
        /// 投资产品代码
        /// </summary>
        [DataMember]
        public string InvestProductCode{get;set;}

        /// <summary>
        /// 投资者编码
        /// </summary>
        [DataMember]
        public string InvestManagerCode{get;set;}

        /// <summary>
        /// （进入工行）客户编码
        /// </summary>
        [DataMember]
        public string CustodialCode{get;set;}

        /// <summary>
        /// 托管人名称
        /// </summary>
        [DataMember]
        public string CustodialName{get;set;}

        /// <summary>
        /// 委托日期
        /// </summary>
        [DataMember]
        public DateTime TransactionDate{get;set;}

        /// <summary>
        /// 委托时间
        /// </summary>
        [DataMember]
        public DateTime TransactionTime{get;set;}

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string InvestorName{get;set;}

        /// <summary>
        /// 证件类型
        /// </summary>
        [DataMember]
        public string CertificateType{get;set;}

        /// <summary>
        /// 证件号码
        /// </summary>
        [DataMember]
        public string CertificateNo{get;set;}

        /// <summary>
        /// 证件有效期
        /// </summary>
        [DataMember]
        public DateTime CertValidDate{get;set;}

        /// <summary>
        /// 产品类别
        /// </summary>
        [DataMember]
        public string InvestProductType{get;set;}

        /// <summary>
        /// 1-个人，2-机构，3-机构理财，4-集合理财，9-其他
        /// </summary>
        [DataMember]
        public string IndividualOrInstitution{get;set;}

        /// <summary>
        /// 账户（简称）
        /// </summary>
        [DataMember]
        public string AccountAbbr{get;set;}

        /// <summary>
        /// 机构证件号码
        /// </summary>
        [DataMember]
        public string InstReprIDCode{get;set;}

        /// <summary>
        /// 机构法定代表人证件类型
        /// </summary>
        [DataMember]
        public string InstReprIDType{get;set;}

        /// <summary>
        /// 机构法定代表人姓名
        /// </summary>
        [DataMember]
        public string InstReprName{get;set;}

        /// <summary>
        /// 机构法定代表人证件有效期
        /// </summary>
        [DataMember]
        public DateTime InstReprCertValidDate{get;set;}

        /// <summary>
        /// 机构法定代表人联系电话
        /// </summary>
        [DataMember]
        public string InstReprTelNo{get;set;}

        /// <summary>
        /// "Y"-发送附件， “N”不发
        /// </summary>
        [DataMember]
        public string SendAttachFlag{get;set;}

        /// <summary>
        /// 附件名称
        /// </summary>
        [DataMember]
        public string FileName{get;set;}

        /// <summary>
        /// 原始委托日期
        /// </summary>
        [DataMember]
        public DateTime OriginalAppDate{get;set;}

        /// <summary>
        /// 原委托系统内部序列号
        /// </summary>
        [DataMember]
        public string OriginalAppSheetNo{get;set;}

        /// <summary>
        /// 联系人电话
        /// </summary>
        [DataMember]
        public string TelNo{get;set;}

        /// <summary>
        /// 联系人手机号
        /// </summary>
        [DataMember]
        public string MobileTelNo{get;set;}

        /// <summary>
        /// 联系人邮箱
        /// </summary>
        [DataMember]
        public string EmailAddress{get;set;}

        /// <summary>
        /// 联系人传真
        /// </summary>
        [DataMember]
        public string FaxNo{get;set;}

        /// <summary>
        /// 交易员姓名
        /// </summary>
        [DataMember]
        public string TransactorName{get;set;}

        /// <summary>
        /// 交易员证件号码
        /// </summary>
        [DataMember]
        public string TransactorCertNo{get;set;}

        /// <summary>
        /// 交易员证件类型
        /// </summary>
        [DataMember]
        public string TransactorCertType{get;set;}

        /// <summary>
        /// 交易员证件有效期
        /// </summary>
        [DataMember]
        public DateTime InstTranCertValidDate{get;set;}

        /// <summary>
        /// 交易员电话
        /// </summary>
        [DataMember]
        public string TransactorTelNo{get;set;}

        /// <summary>
        /// 机构客户通讯地址
        /// </summary>
        [DataMember]
        public string Address{get;set;}

        /// <summary>
        /// 机构客户通讯地址邮政编码
        /// </summary>
        [DataMember]
        public string PostCode{get;set;}

        /// <summary>
        /// (联系方式2)联系人电话
        /// </summary>
        [DataMember]
        public string TelNo2{get;set;}

        /// <summary>
        /// (联系方式2)联系人手机号
        /// </summary>
        [DataMember]
        public string MobileTelNo2{get;set;}

        /// <summary>
        /// (联系方式2)联系人邮箱
        /// </summary>
        [DataMember]
        public string EmailAddress2{get;set;}

        /// <summary>
        /// (联系方式2)联系人传真
        /// </summary>
        [DataMember]
        public string FaxNo2{get;set;}

        /// <summary>
        /// (联系方式2)联系交易员姓名
        /// </summary>
        [DataMember]
        public string TransactorName2{get;set;}

        /// <summary>
        /// (联系方式2)联系交易员证件号码
        /// </summary>
        [DataMember]
        public string TransactorCertNo2{get;set;}

        /// <summary>
        /// (联系方式2)交易员证件类型
        /// </summary>
        [DataMember]
        public string TransactorCertType2{get;set;}

        /// <summary>
        /// (联系方式2)交易员证件有效期
        /// </summary>
        [DataMember]
        public DateTime InstTranCertValidDate2{get;set;}

        /// <summary>
        /// (联系方式2)交易员电话
        /// </summary>
        [DataMember]
        public string TransactorTelNo2{get;set;}

        /// <summary>
        /// (联系方式2)机构客户通讯地址
        /// </summary>
        [DataMember]
        public string Address2{get;set;}

        /// <summary>
        /// (联系方式2)机构客户通讯地址邮政编码
        /// </summary>
        [DataMember]
        public string PostCode2{get;set;}

        /// <summary>
        /// 状态0-封闭，1-开放，2-终止
        /// </summary>
        [DataMember]
        public string ProductStatus{get;set;}

        /// <summary>
        /// 计息方式
        /// </summary>
        [DataMember]
        public string Specification{get;set;}

        /// <summary>
        /// '0' -未发送报文
        /// </summary>
        [DataMember]
        public string DealStatus{get;set;}

        /// <summary>
        /// 错误编码
        /// </summary>
        [DataMember]
        public string ReturnCode{get;set;}

        /// <summary>
        /// 错误责任方
        /// </summary>
        [DataMember]
        public string MakeFailRole{get;set;}

        /// <summary>
        /// 错误详情
        /// </summary>
        [DataMember]
        public string ErrorDetail{get;set;}

        /// <summary>
        /// 预留字段1
        /// </summary>
        [DataMember]
        public string ReservedField1{get;set;}

        /// <summary>
        /// 预留字段2
        /// </summary>
        [DataMember]
        public string ReservedField2{get;set;}

        /// <summary>
        /// 预留字段3
        /// </summary>
        [DataMember]
        public string ReservedField3{get;set;}

        /// <summary>
        /// 预留字段4
        /// </summary>
        [DataMember]
        public decimal ReservedField4{get;set;}

        /// <summary>
        /// 报文发送模式
        /// </summary>
        [DataMember]
        public int MessageModeType{get;set;}

        /// <summary>
        /// 是否有效(0-无效;1-有效)
        /// </summary>
        [DataMember]
        public int IsEnabled{get;set;}

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime{get;set;}

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime{get;set;}

        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductCode{get;set;}

        /// <summary>
        /// 上海证券账号
        /// </summary>
        [DataMember]
        public string SHSecuritiesAccountID{get;set;}

        /// <summary>
        /// 深圳证券账号
        /// </summary>
        [DataMember]
        public string SZSecuritiesAccountID{get;set;}

        /// <summary>
        /// 公司ID
        /// </summary>
        [DataMember]
        public string CompanyId{get;set;}

        /// <summary>
        /// 是否工行渠道
        /// </summary>
        [DataMember]
        public int IsObdevan{get;set;}

        /// <summary>
        /// 投资顾问类型
        /// </summary>
        [DataMember]
        public int InvestmentAdviserType{get;set;}

        /// <summary>
        /// 投资顾问名称
        /// </summary>
        [DataMember]
        public string InvestmentAdviserName{get;set;}

        /// <summary>
        /// 证券账户清算状态
        /// </summary>
        [DataMember]
        public int ClearStatus{get;set;}

        /// <summary>
        /// 证券账户清算错误详情
        /// </summary>
        [DataMember]
        public string ClearErrorDetail{get;set;}

        /// <summary>
        /// （进入工行）会员Id
        /// </summary>
        [DataMember]
        public string AccountCardId{get;set;}

        /// <summary>
        /// 是否check证券账户填充组合限提醒，上限提醒，1453户提醒
        /// </summary>
        [DataMember]
        public int IsCheckCfmInfo1{get;set;}

        /// <summary>
        /// 是否check证券账户填充组合限提醒，上限提醒，1453户提醒
        /// </summary>
        [DataMember]
        public int IsCheckCfmInfo2{get;set;}

        /// <summary>
        /// 是否check证券账户填充组合限提醒，上限提醒，1453户提醒
        /// </summary>
        [DataMember]
        public int IsCheckCfmInfo3{get;set;}

        /// <summary>
        /// 是否check证券账户填充组合限提醒，上限提醒，1453户提醒
        /// </summary>
        [DataMember]
        public int IsCheckCfmInfo4{get;set;}

        /// <summary>
        /// 是否check证券账户填充组合限提醒，上限提醒，1453户提醒
        /// </summary>
        [DataMember]
        public int IsCheckCfmInfo5{get;set;}

        /// <summary>
        /// 场外基金代码
        /// </summary>
        [DataMember]
        public string ExtProductCode{get;set;}

        /// <summary>
        /// O32文件上传时，文件打包状态，0-未打包；1-打包成功；2-打包失败
        /// </summary>
        [DataMember]
        public int FileSendState{get;set;}

        /// <summary>
        /// 下载O32文件对应的压缩文件名
        /// </summary>
        [DataMember]
        public string ZipFileName{get;set;}

        /// <summary>
        /// 产品成立日
        /// </summary>
        [DataMember]
        public DateTime EstablishDate{get;set;}

        /// <summary>
        /// 产品到期日
        /// </summary>
        [DataMember]
        public DateTime ExpiryDate{get;set;}

    }
}
