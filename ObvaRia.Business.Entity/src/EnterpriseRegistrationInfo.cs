using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Registration record for a company investor, carried over WCF as a DataContract. Only members
    /// marked DataMember cross the wire, so a new property needs that attribute or it arrives as
    /// its default value. The DateTime members are not nullable, so an unset date arrives as
    /// DateTime.MinValue rather than null.
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class EnterpriseRegistrationInfo
    {
        #region 基本信息
        ///<summary>
        ///客户号
        ///</summary>
        [DataMember]
        public string CompanyId { get; set; }

        ///<summary>
        ///公司全称
        ///</summary>
        [DataMember]
        public string CompanyName { get; set; }

        //企业管理人编号
        [DataMember]
        public string EnterpriseId { get; set; }

        //企业管理人名称
        [DataMember]
        public string PEName { get; set; }

        //企业管理人代码
        [DataMember]
        public string PECode { get; set; }

        ///<summary>
        ///备注
        ///</summary>
        [DataMember]
        public string Remark { get; set; }

        ///<summary>
        ///是否有效（0 否 1 是）
        ///</summary>
        [DataMember]
        public int IsEnabled { get; set; }

        ///<summary>
        ///创建时间
        ///</summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        ///<summary>
        ///更新时间
        ///</summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// Abbreviation, registration number and licence number sit in the basic-info region. The
        /// application type carries the same three, so both must change together or values are
        /// dropped when copying between them.
        /// </summary>
        [DataMember]
        public string CompanyAbbreviation { get; set; }//公司简称

        [DataMember]
        public string CompanyRegistrationNo { get; set; }//公司注册号

        [DataMember]
        public string CompanyBusinLicenseNo { get; set; }//公司营业执照号
        
        #endregion

        #region 基本登记
        /// <summary>
        /// 投资人预约申请单号
        /// </summary>
        [DataMember]
        public string InvestAppSheetNo { get; set; }
        /// <summary>
        /// 个人机构标志
        /// </summary>
        [DataMember]
        public string IndividualOrInstitution { get; set; }
        /// <summary>
        /// 机构类型
        /// </summary>
        [DataMember]
        public string InstitutionType { get; set; }
        /// <summary>
        /// 证件类型 
        /// </summary>
        [DataMember]
        public string CertificateType { get; set; }
        /// <summary>
        /// 证件编号
        /// </summary> 
        [DataMember]
        public string CertificateNo { get; set; }
        /// <summary>
        /// 证件到期日
        /// </summary>
        [DataMember]
        public DateTime CertValidDate { get; set; }
        /// <summary>
        /// 邮政编码
        /// </summary>
        [DataMember]
        public string PostCode { get; set; }
        /// <summary>
        /// 组织机构代码
        /// </summary>
        [DataMember]
        public string OrgNo { get; set; }
        /// <summary>
        /// 组织机构代码证有效期
        /// </summary>
        [DataMember]
        public DateTime OrgNoValidDate { get; set; }
        /// <summary>
        /// 税务登记号
        /// </summary>
        [DataMember]
        public string TaxNo { get; set; }
        /// <summary>
        /// 通讯地址
        /// </summary>
        [DataMember]
        public string Address { get; set; }
        /// <summary>
        /// 法定代表人姓名
        /// </summary>
        [DataMember]
        public string InstReprName { get; set; }
        /// <summary>
        /// 法定代表人证件类型
        /// </summary>
        [DataMember]
        public string InstReprIDType { get; set; }
        /// <summary>
        /// 法定代表人证件号码
        /// </summary>
        [DataMember]
        public string InstReprIDCode { get; set; }
        /// <summary>
        /// 法定代表人证件有效期
        /// </summary>
        [DataMember]
        public DateTime InstReprCertValidDate { get; set; }
        /// <summary>
        /// 法定代表人联系电话
        /// </summary>
        [DataMember]
        public string InstReprTelNo { get; set; }
        /// <summary>
        /// 单位电话
        /// </summary>
        [DataMember]
        public string TelNo { get; set; }
        /// <summary>
        /// 电子邮箱
        /// </summary>
        [DataMember]
        public string EmailAddress { get; set; }
        /// <summary>
        /// 传真
        /// </summary>
        [DataMember]
        public string FaxNo { get; set; }
        /// <summary>
        /// 管理范围
        /// </summary>
        [DataMember]
        public string InstReprManageRange { get; set; }
        /// <summary>
        /// 最终控制人名称
        /// </summary>
        [DataMember]
        public string ControlHolder { get; set; }
        /// <summary>
        /// 最终控制人类型
        /// </summary>
        [DataMember]
        public string ConHolderType { get; set; }
        /// <summary>
        /// 最终控制人证件类型
        /// </summary>
        [DataMember]
        public string ConHolderCertType { get; set; }
        /// <summary>
        /// 最终控制人证件号码
        /// </summary>
        [DataMember]
        public string ConHolderCertNo { get; set; }
        /// <summary>
        /// 最终控制人证件有效期
        /// </summary>
        [DataMember]
        public DateTime ConHolderCertValidDate { get; set; }
        /// <summary>
        /// 最终控制人电话
        /// </summary>
        [DataMember]
        public string ControlHolderTelNo { get; set; }
        /// <summary>
        /// 最终控制人组织机构代码证
        /// </summary>
        [DataMember]
        public string ConHolderOrgNo { get; set; }
        /// <summary>
        /// 最终控制人税务登记号
        /// </summary>
        [DataMember]
        public string ConHolderTaxNo { get; set; }
        /// <summary>
        /// 实际控制人名称
        /// </summary>
        [DataMember]
        public string ActualController { get; set; }
        /// <summary>
        /// 实际控制人类型
        /// </summary>
        [DataMember]
        public string ActualControllerType { get; set; }
        /// <summary>
        /// 实际控制人证件类型
        /// </summary>
        [DataMember]
        public string ActualControllerCertType { get; set; }
        /// <summary>
        /// 实际控制人证件号码
        /// </summary>
        [DataMember]
        public string ActualControllerCertNo { get; set; }
        /// <summary>
        /// 实际控制人证件有效期
        /// </summary>
        [DataMember]
        public DateTime ActualControllerCertValidDate { get; set; }
        /// <summary>
        /// 实际控制人电话
        /// </summary>
        [DataMember]
        public string ActualControllerTelNo { get; set; }
        /// <summary>
        /// 行业类型
        /// </summary>
        [DataMember]
        public string Vocation { get; set; }
        /// <summary>
        /// 公司性质
        /// </summary>
        [DataMember]
        public string CorpoProperty { get; set; }
        /// <summary>
        /// 国家编码
        /// </summary>
        [DataMember]
        public string CountryCode { get; set; }
        /// <summary>
        /// 省
        /// </summary>
        [DataMember]
        public string Province { get; set; }
        /// <summary>
        /// 市
        /// </summary>
        [DataMember]
        public string City { get; set; }
        /// <summary>
        /// 区／县／乡／镇
        /// </summary>
        [DataMember]
        public string County { get; set; }
        /// <summary>
        /// 注册币种
        /// </summary>
        [DataMember]
        public string EnrolledCurrency { get; set; }
        /// <summary>
        /// 注册资金
        /// </summary>
        [DataMember]
        public decimal EnrolledCapitcal { get; set; }
        /// <summary>
        /// 反洗钱特别预警信息
        /// </summary>
        [DataMember]
        public string AntiLaundMoneySpe { get; set; }
        /// <summary>
        /// 法人机构注销或营业执照到期状态
        /// </summary>
        [DataMember]
        public string InstitutionState { get; set; }
        /// <summary>
        /// 网上交易用户协议（传值固定：”000000”）
        /// </summary>
        [DataMember]
        public string UserProtocolId { get; set; }
        /// <summary>
        /// 投资人权益须知（传值为份额确认书标识）
        /// </summary>
        [DataMember]
        public string InvestorsProtocolId { get; set; }
        /// <summary>
        /// 投资人协议签署标识
        /// </summary>
        [DataMember]
        public int IsAgreeProtocol { get; set; }

        //完成情况
        [DataMember]
        public int Completion { get; set; }

        ///<summary>
        ///外部公司ID（中登系统返回）
        ///</summary>
        [DataMember]
        public string ExtCompanyId { get; set; }

        ///<summary>
        ///是否勾选施行控制人尽职调查标准
        ///</summary>
        [DataMember]
        public int IsCheckCfmInfo1 { get; set; }

        ///<summary>
        ///是否勾选符合反洗钱要求
        ///</summary>
        [DataMember]
        public int IsCheckCfmInfo2 { get; set; }

        ///<summary>
        ///是否勾选公开发行私募基金
        ///</summary>
        [DataMember]
        public int IsCheckCfmInfo3 { get;  set; }

        ///<summary>
        ///是否勾选私募基金管理
        ///</summary>
        [DataMember]
        public int IsCheckCfmInfo4 { get; set; }

        ///<summary>
        ///是否勾选证券投资基金
        ///</summary>
        [DataMember]
        public int IsCheckCfmInfo5 { get; set; }

        ///<summary>
        ///是否勾选其他资产管理业务
        ///</summary>
        [DataMember]
        public int IsCheckCfmInfo6 { get; set; }

        ///<summary>
        ///是否工银客户
        ///</summary>
        [DataMember]
        public int IsObdevan { get; set; }

        ///<summary>
        ///公司成立日期
        ///</summary>
        [DataMember]
        public DateTime EstablishDate { get; set; }

        ///<summary>
        ///注册地址国家代码
        ///</summary>
        [DataMember]
        public string RegCountryCode { get; set; }

        ///<summary>
        ///注册地址省
        ///</summary>
        [DataMember]
        public string RegProvince { get; set; }

        ///<summary>
        ///注册地址市
        ///</summary>
        [DataMember]
        public string RegCity { get; set; }

        ///<summary>
        ///注册地址县
        ///</summary>
        [DataMember]
        public string RegCounty { get; set; }

        ///<summary>
        ///注册地址
        ///</summary>
        [DataMember]
        public string RegAddress { get; set; }

        #endregion
    }


}
