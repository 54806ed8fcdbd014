using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Backup copy of one synchronized product manager record. Bk_Id keys the backup row, while Id
    /// keeps the key of the source record, so the same Id can appear in many backup rows. Each
    /// DateTime member is non-nullable. This covers the certificate validity dates for the
    /// investor, the legal representative, the controlling holder and the actual controller, along
    /// with OrgNoValidDate and EstablishDate. An unknown date therefore comes through as
    /// DateTime.MinValue, not as null. EnrolledCapitcal is a decimal paired with the currency code
    /// in EnrolledCurrency, and the amount means nothing without it. With no value set, it reads as
    /// 0 rather than as "unknown". Name fields such as InstReprIDCode and the InstRepr* group match
    /// those in ProductApp_Sync_bk, so values copied between the two types line up by name.
    /// IsOnlineUpload and IsEnabled are int flags whose default is 0. Renaming any [DataMember]
    /// changes the contract that peers see.
    /// </summary>
    [Serializable]
    [DataContract]


    public class ProductManagerInfo_Sync_bk
    {
        /// <summary>
        /// 备份表自增ID
        /// </summary>
        [DataMember]
        public int Bk_Id{get;set;}

        /// <summary>
        /// 唯一ID
        /// </summary>
        [DataMember]
        public string Id{get;set;}

        /// <summary>
        /// 公司ID
        /// </summary>
        [DataMember]
        public string CompanyId{get;set;}

        /// <summary>
        /// 投资产品代码
        /// </summary>
        [DataMember]
        public string ProductCode{get;set;}

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string InvestorName{get;set;}

        /// <summary>
        /// 机构类型
        /// </summary>
        [DataMember]
        public string InstitutionType{get;set;}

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
        /// 成立日期
        /// </summary>
        [DataMember]
        public DateTime EstablishDate{get;set;}

        /// <summary>
        /// 机构客户通讯地址邮政编码
        /// </summary>
        [DataMember]
        public string PostCode{get;set;}

        /// <summary>
        /// 组织机构代码证
        /// </summary>
        [DataMember]
        public string OrgNo{get;set;}

        /// <summary>
        /// 组织机构代码证有效期
        /// </summary>
        [DataMember]
        public DateTime OrgNoValidDate{get;set;}

        /// <summary>
        /// (国内)税务登记号
        /// </summary>
        [DataMember]
        public string TaxNo{get;set;}

        /// <summary>
        /// 机构客户通讯地址
        /// </summary>
        [DataMember]
        public string Address{get;set;}

        /// <summary>
        /// 机构法定代表人姓名
        /// </summary>
        [DataMember]
        public string InstReprName{get;set;}

        /// <summary>
        /// 机构法定代表人证件类型
        /// </summary>
        [DataMember]
        public string InstReprIDType{get;set;}

        /// <summary>
        /// 机构证件号码
        /// </summary>
        [DataMember]
        public string InstReprIDCode{get;set;}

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
        /// 联系人电话
        /// </summary>
        [DataMember]
        public string TelNo{get;set;}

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
        /// 法定代表人/负责人所管理业务范围
        /// </summary>
        [DataMember]
        public string InstReprManageRange{get;set;}

        /// <summary>
        /// 控股股东名称
        /// </summary>
        [DataMember]
        public string ControlHolder{get;set;}

        /// <summary>
        /// 控股股东类型
        /// </summary>
        [DataMember]
        public string ConHolderType{get;set;}

        /// <summary>
        /// 控股股东证件类型
        /// </summary>
        [DataMember]
        public string ConHolderCertType{get;set;}

        /// <summary>
        /// 控股股东证件号码
        /// </summary>
        [DataMember]
        public string ConHolderCertNo{get;set;}

        /// <summary>
        /// 控股股东证件有效期
        /// </summary>
        [DataMember]
        public DateTime ConHolderCertValidDate{get;set;}

        /// <summary>
        /// 控股股东联系电话
        /// </summary>
        [DataMember]
        public string ControlHolderTelNo{get;set;}

        /// <summary>
        /// 控股股东组织机构代码
        /// </summary>
        [DataMember]
        public string ConHolderOrgNo{get;set;}

        /// <summary>
        /// 控股股东税务登记号
        /// </summary>
        [DataMember]
        public string ConHolderTaxNo{get;set;}

        /// <summary>
        /// 实际控制人名称
        /// </summary>
        [DataMember]
        public string ActualController{get;set;}

        /// <summary>
        /// 实际控制人类型
        /// </summary>
        [DataMember]
        public string ActualControllerType{get;set;}

        /// <summary>
        /// 实际控制人证件类型
        /// </summary>
        [DataMember]
        public string ActualControllerCertType{get;set;}

        /// <summary>
        /// 实际控制人证件号码
        /// </summary>
        [DataMember]
        public string ActualControllerCertNo{get;set;}

        /// <summary>
        /// 实际控制人证件有效期
        /// </summary>
        [DataMember]
        public DateTime ActualControllerCertValidDate{get;set;}

        /// <summary>
        /// 实际控制人联系电话
        /// </summary>
        [DataMember]
        public string ActualControllerTelNo{get;set;}

        /// <summary>
        /// 产品最终受益人名称
        /// </summary>
        [DataMember]
        public string ActualBenefiter{get;set;}

        /// <summary>
        /// 客户/机构职业
        /// </summary>
        [DataMember]
        public string Vocation{get;set;}

        /// <summary>
        /// 机构客户单位性质
        /// </summary>
        [DataMember]
        public string CorpoProperty{get;set;}

        /// <summary>
        /// 国家
        /// </summary>
        [DataMember]
        public string CountryCode{get;set;}

        /// <summary>
        /// 省
        /// </summary>
        [DataMember]
        public string Province{get;set;}

        /// <summary>
        /// 市
        /// </summary>
        [DataMember]
        public string City{get;set;}

        /// <summary>
        /// 县
        /// </summary>
        [DataMember]
        public string County{get;set;}

        /// <summary>
        /// 注册资本币种
        /// </summary>
        [DataMember]
        public string EnrolledCurrency{get;set;}

        /// <summary>
        /// 注册资本
        /// </summary>
        [DataMember]
        public decimal EnrolledCapitcal{get;set;}

        /// <summary>
        /// 反洗钱可疑标识
        /// </summary>
        [DataMember]
        public string AntiLaundMoneySpe{get;set;}

        /// <summary>
        /// 交易员姓名
        /// </summary>
        [DataMember]
        public string TransactorName{get;set;}

        /// <summary>
        /// 交易员证件类型
        /// </summary>
        [DataMember]
        public string TransactorCertType{get;set;}

        /// <summary>
        /// 交易员证件号码
        /// </summary>
        [DataMember]
        public string TransactorCertNo{get;set;}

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
        /// 是否在线上送报文
        /// </summary>
        [DataMember]
        public int IsOnlineUpload{get;set;}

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

    }
}
