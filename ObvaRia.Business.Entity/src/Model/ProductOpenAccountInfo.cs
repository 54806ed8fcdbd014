using System;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 产品基本信息--开户信息
    /// </summary>
    public class ProductOpenAccountInfo
    {
        /// <summary>
        /// 申购申请书编号
        /// </summary>
        public string InvestAppSheetNo
        {
            // This class has no DataContract or DataMember attributes, so it is not part of the
            // WCF contract in the same way as the other models; adding one would change what gets
            // serialized.
            get;
            set; 
        }

        /// <summary>
        /// 本公司产品代码
        /// </summary>
        public string InvestProductCode
        {
            get;
            set; 
        }

        /// <summary>
        /// 管理公司代码（CompanyId）
        /// </summary>
        public string InvestManagerCode
        {
            get;
            set; 
        }

        /// <summary>
        /// 投资者名称
        /// </summary>
        public string InvestorName
        {
            get;
            set; 
        }

        /// <summary>
        /// 证件类型
        /// </summary>
        public string CertificateType
        {
            get;
            set; 
        }

        /// <summary>
        /// 证件号码
        /// </summary>
        public string CertificateNo
        {
            get;
            set; 
        }

        /// <summary>
        /// 证件有效期
        /// </summary>
        public DateTime CertValidDate
        {
            // CertValidDate and the other DateTime validity fields cannot hold null, so an unknown
            // expiry shows up as DateTime.MinValue and must not be read as a real date.
            get;
            set; 
        }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string TelNo
        {
            get;
            set; 
        }

        /// <summary>
        /// 手机
        /// </summary>
        public string MobileTelNo
        {
            get;
            set; 
        }

        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string EmailAddress
        {
            get;
            set; 
        }
        
        /// <summary>
        /// 传真号码
        /// </summary>
        public string FaxNo
        {
            get;
            set; 
        }

        /// <summary>
        /// 经办人姓名
        /// </summary>
        public string TransactorName
        {
            get;
            set; 
        }

        /// <summary>
        /// 经办人证件号码
        /// </summary>
        public string TransactorCertNo
        {
            get;
            set; 
        }

        /// <summary>
        /// 经办人证件类型
        /// </summary>
        public string TransactorCertType
        {
            get;
            set; 
        }

        /// <summary>
        /// 经办人证件有效期
        /// </summary>
        public DateTime InstTranCertValidDate
        {
            // The handler's certificate date uses the prefix InstTran while its number and type
            // use Transactor; the names differ but all three describe the same handler.
            get;
            set; 
        }

        /// <summary>
        /// 投资人地址
        /// </summary>
        public string Address
        {
            get;
            set; 
        }

        /// <summary>
        /// 邮政编码
        /// </summary>
        public string PostCode
        {
            get;
            set; 
        }

        /// <summary>
        /// 消息发送方式 
        /// </summary>
        public int MessageModeType
        {
            // MessageModeType is an int with no enum here, so zero is the default when the value
            // is never set.
            get;
            set; 
        }

        /// <summary>
        /// 本公司基金代码
        /// </summary>
        public string FundCode
        {
            get;
            set; 
        }

        /// <summary>
        /// 投资人类别
        /// </summary>
        public string IndividualOrInstitution
        {
            // IndividualOrInstitution is a string code, not a bool or enum, so both casing and the
            // set of values are decided by whoever fills it.
            get;
            set; 
        }

        /// <summary>
        /// 身份证件号码 
        /// </summary>
        public string AccountCardId
        {
            // AccountCardId sits among the account fields but holds an identity document number,
            // separate from CertificateNo.
            get;
            set; 
        }

        /// <summary>
        /// 账户编号 
        /// </summary>
        public string AccountNo
        {
            get;
            set; 
        }

        /// <summary>
        /// 账户名称
        /// </summary>
        public string AccountName
        {
            get;
            set; 
        }

        /// <summary>
        /// 开户地区
        /// </summary>
        public string AccountAgencyRegion
        {
            get;
            set; 
        }

        /// <summary>
        /// 开户网点 
        /// </summary>
        public string AccountAgency
        {
            get;
            set; 
        }

        /// <summary>
        /// 大额号
        /// </summary>
        public string LargePayNum
        {
            get;
            set; 
        }

        /// <summary>
        /// 银行代码 
        /// </summary>
        public string BankCode
        {
            get;
            set; 
        }

        /// <summary>
        /// 风险等级
        /// </summary>
        public string ClientRiskRate
        {
            get;
            set; 
        }

        /// <summary>
        /// 最终实益拥有名称
        /// </summary>
        public string ActualBenefiter
        {
            get;
            set; 
        }

        /// <summary>
        /// 企业性质
        /// </summary>
        public string CorpoProperty
        {
            get;
            set; 
        }

        /// <summary>
        /// 行业分类
        /// </summary>
        public string BusinessType
        {
            get;
            set; 
        }

        /// <summary>
        /// 注册资本/折合美元
        /// </summary>
        public decimal EnrolledCapitcal
        {
            // Decimal keeps the capital amount exact. The value is already converted to US
            // dollars, so an amount in another currency must be converted before it is stored
            // here.
            get;
            set; 
        }

        /// <summary>
        /// 机构代码证
        /// </summary>
        public string OrgNo
        {
            get;
            set; 
        }

        /// <summary>
        /// 机构代码证有效期
        /// </summary>
        public DateTime OrgNoValidDate
        {
            // OrgNoValidDate, InstReprCertValidDate and ConHolderCertValidDate are non-nullable
            // too, so each needs a real value or a MinValue check when read.
            get;
            set; 
        }

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxNo
        {
            get;
            set; 
        }

        /// <summary>
        /// 法定代表人姓名
        /// </summary>
        public string InstReprName
        {
            get;
            set; 
        }

        /// <summary>
        /// 法定代表人身份证类型
        /// </summary>
        public string InstReprIDType
        {
            get;
            set; 
        }

        /// <summary>
        /// 法定代表人身份证编码
        /// </summary>
        public string InstReprIDCode
        {
            get;
            set; 
        }

        /// <summary>
        /// 法定代表有效期
        /// </summary>
        public DateTime InstReprCertValidDate
        {
            get;
            set; 
        }

        /// <summary>
        /// 单位或个人是否控股
        /// </summary>
        public string ControlHolder
        {
            // ControlHolder is a string flag, so the allowed values come from the code that writes
            // it, not from this type.
            get;
            set; 
        }

        /// <summary>
        /// 控股股东身份类型
        /// </summary>
        public string ConHolderType
        {
            get;
            set; 
        }

        /// <summary>
        /// 控股股东证件类型 
        /// </summary>
        public string ConHolderCertType
        {
            get;
            set; 
        }

        /// <summary>
        /// 控股股东证件编码 
        /// </summary>
        public string ConHolderCertNo
        {
            get;
            set; 
        }

        /// <summary>
        /// 控股股东证件有效期
        /// </summary>
        public DateTime ConHolderCertValidDate
        {
            get;
            set; 
        }

        /// <summary>
        /// 控股股东纳税人识别号
        /// </summary>
        public string ConHolderTaxNo
        {
            get;
            set; 
        }

        /// <summary>
        /// 控股股东组织机构代码
        /// </summary>
        public string ConHolderOrgNo
        {
            get;
            set; 
        }

        /// <summary>
        /// 实际控制人名称
        /// </summary>
        public string ActualController
        {
            get;
            set; 
        }

        /// <summary>
        /// 法定代表人管理范围
        /// </summary>
        public string InstReprManageRange
        {
            // InstReprManageRange sits after the controlling-holder fields but describes the legal
            // representative; keep it with the InstRepr group when mapping fields.
            get;
            set; 
        }

        /// <summary>
        /// 产品类型
        /// </summary>
        public string InvestProductType
        {
            get;
            set; 
        }
    }
}
