using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract()]
    [System.Serializable]
    public class EnterpriseBasicInfo
    {
        /// <summary>
        /// 企业主键编号
        /// </summary>	
        [DataMember()]
        public string CompanyId { get; set; }
        /// <summary>
        /// 企业客户名称
        /// </summary>	
        [DataMember()]
        public string CompanyName { get; set; }
        /// <summary>
        /// 营业执照号
        /// </summary>	
        [DataMember()]
        public string CompanyBusinessLicense { get; set; }
        /// <summary>
        /// 银行代区管理码
        /// </summary>	
        [DataMember()]
        public string BankCode { get; set; }
        /// <summary>
        /// 用户主键编号
        /// </summary>	
        [DataMember()]
        public string UserId { get; set; }
        /// <summary>
        /// 审核状态(0：未审核；1：已审核；2：未通过)
        /// </summary>	
        [DataMember()]
        public int Auditsate { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>	
        [DataMember()]
        public string Auditor { get; set; }
        /// <summary>
        /// 审核通过时间
        /// </summary>	
        [DataMember()]
        public System.DateTime AuditTime { get; set; }
        /// <summary>
        /// 消息
        /// </summary>	
        [DataMember()]
        public string Message { get; set; }
        /// <summary>
        /// 客户号
        /// </summary>	
        [DataMember()]
        public string CustomerNo { get; set; }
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
        /// 是否删除？1 表示已删除，0 表示未删除
        /// </summary>	
        [DataMember()]
        public int IsDel { get; set; }
        /// <summary>
        /// 有效状态（1：有效；0：无效）
        /// </summary>	
        [DataMember()]
        public int IsEnabled { get; set; }
        /// <summary>
        /// 投资者产品类型
        /// </summary>	
        [DataMember()]
        public string InvestProductType { get; set; }
        /// <summary>
        /// 国家码
        /// </summary>	
        [DataMember()]
        public string RegCountryCode { get; set; }
        /// <summary>
        /// 省
        /// </summary>	
        [DataMember()]
        public string RegProvince { get; set; }
        /// <summary>
        /// 市
        /// </summary>	
        [DataMember()]
        public string RegCity { get; set; }
        /// <summary>
        /// 县
        /// </summary>	
        [DataMember()]
        public string RegCounty { get; set; }
        /// <summary>
        /// 详细地址
        /// </summary>	
        [DataMember()]
        public string RegAddress { get; set; }
        /// <summary>
        /// 国家码
        /// </summary>	
        [DataMember()]
        public string CompanyCountryCode { get; set; }
        /// <summary>
        /// 省
        /// </summary>	
        [DataMember()]
        public string CompanyProvince { get; set; }
        /// <summary>
        /// 市
        /// </summary>	
        [DataMember()]
        public string CompanyCity { get; set; }
        /// <summary>
        /// 县
        /// </summary>	
        [DataMember()]
        public string CompanyCounty { get; set; }
        /// <summary>
        /// 详细地址
        /// </summary>	
        [DataMember()]
        public string CompanyAddress { get; set; }
        /// <summary>
        /// 邮编
        /// </summary>	
        [DataMember()]
        public string CompanyZip { get; set; }
        /// <summary>
        /// 电话
        /// </summary>	
        [DataMember()]
        public string CompanyTel { get; set; }
        /// <summary>
        /// 法人姓名
        /// </summary>	
        [DataMember()]
        public string CompanylegalName { get; set; }
        /// <summary>
        /// 法人联系电话
        /// </summary>	
        [DataMember()]
        public string CompanylegalTel { get; set; }
        /// <summary>
        /// 法人证件类型
        /// </summary>	
        [DataMember()]
        public string CompanylegalCardType { get; set; }
        /// <summary>
        /// 法人证件号
        /// </summary>	
        [DataMember()]
        public string CompanylegalCardNo { get; set; }
        /// <summary>
        /// 法人证件有效日期
        /// </summary>	
        [DataMember()]
        public System.DateTime CompanylegalCardValidDate { get; set; }
        /// <summary>
        /// 法人证件是否长期有效
        /// </summary>	
        [DataMember()]
        public string CompanylegalcadAllValid { get; set; }
        /// <summary>
        /// 企业税号
        /// </summary>	
        [DataMember()]
        public string CompanyTaxNo { get; set; }
        /// <summary>
        /// 组织机构代码证号
        /// </summary>	
        [DataMember()]
        public string CompanyOrganizatiOnNo { get; set; }
        /// <summary>
        /// 营业执照有效期
        /// </summary>	
        [DataMember()]
        public System.DateTime CompanyBusinesslICValidDate { get; set; }
        /// <summary>
        /// 营业执照是否长期有效
        /// </summary>	
        [DataMember()]
        public string CompanyBusinessliCallValid { get; set; }
        /// <summary>
        /// 银行卡号
        /// </summary>	
        [DataMember()]
        public string BankCardNo { get; set; }
        /// <summary>
        /// 是否已提交审核
        /// </summary>	
        [DataMember()]
        public int IsCommitAudit { get; set; }
        /// <summary>
        /// 审核方式，0 人工审核 1 系统审核，2文件审核
        /// </summary>	
        [DataMember()]
        public int CheckMode { get; set; }
        /// <summary>
        /// 银行支行编码
        /// </summary>	
        [DataMember()]
        public string BankBranchCode { get; set; }
        /// <summary>
        /// 页面流程控制(1-8)对应每一步，如果返回上一步之，则页面返回错误步骤之前一步
        /// </summary>	
        [DataMember()]
        public int Errorpagestep { get; set; }
        /// <summary>
        /// 企业类型(1 一般企业 2 私募基金 3 担保公司 4 小额贷款公司 5 其他)
        /// </summary>	
        [DataMember()]
        public string CompanyType { get; set; }
        /// <summary>
        /// 私募基金代码（私募基金时必填）
        /// </summary>	
        [DataMember()]
        public string PECode { get; set; }
        /// <summary>
        /// 基金名称（私募基金时必填）
        /// </summary>	
        [DataMember()]
        public string PEName { get; set; }
        /// <summary>
        /// 企业控股人/股东名称
        /// </summary>	
        [DataMember()]
        public string CompanyActualControllerName { get; set; }
        /// <summary>
        /// 是否不存在企业控股人/股东
        /// </summary>	
        [DataMember()]
        public int IsNoCompanyActualController { get; set; }
        /// <summary>
        /// 企业控股人/股东证件类型
        /// </summary>	
        [DataMember()]
        public string CompanyActualControllerCardType { get; set; }
        /// <summary>
        /// 企业控股人/股东证件号码
        /// </summary>	
        [DataMember()]
        public string CompanyActualControllerCardNo { get; set; }
        /// <summary>
        /// 企业控股人/股东证件有效期
        /// </summary>	
        [DataMember()]
        public System.DateTime CompanyActualControllerCardValidDate { get; set; }
        /// <summary>
        /// 企业控股人/股东证件是否长期有效
        /// </summary>	
        [DataMember()]
        public string CompanyActualControllerCardAllValid { get; set; }
        /// <summary>
        /// 企业实际控制人
        /// </summary>	
        [DataMember()]
        public string CompanyActualController { get; set; }
        /// <summary>
        /// 企业实际控制人联系电话
        /// </summary>	
        [DataMember()]
        public string ActualControllerTelNo { get; set; }
        /// <summary>
        /// 企业注册成立日期
        /// </summary>	
        [DataMember()]
        public System.DateTime EstablishDate { get; set; }
        /// <summary>
        /// 企业基金成立日期
        /// </summary>	
        [DataMember()]
        public System.DateTime ProductEstablishDate { get; set; }
        /// <summary>
        /// 企业营业执照到期日
        /// </summary>	
        [DataMember()]
        public System.DateTime ExpiryDate { get; set; }
        /// <summary>
        /// 法人授权管理范围
        /// </summary>	
        [DataMember()]
        public string InstReprManageRange { get; set; }
        /// <summary>
        /// 企业经营范围
        /// </summary>	
        [DataMember()]
        public string Vocation { get; set; }
        /// <summary>
        /// 企业注册资本
        /// </summary>	
        [DataMember()]
        public decimal RegCapital { get; set; }
        /// <summary>
        /// 企业注册资本币种
        /// </summary>	
        [DataMember()]
        public string RegCurrencyType { get; set; }
        /// <summary>
        /// 产品托管人名称
        /// </summary>	
        [DataMember()]
        public string CustodialName { get; set; }
        /// <summary>
        /// 产品托管人注册编号
        /// </summary>	
        [DataMember()]
        public string CustodialCode { get; set; }
        /// <summary>
        /// 是否不存在实际受益人
        /// </summary>	
        [DataMember()]
        public int IsNoConHolderHolder { get; set; }
        /// <summary>
        /// 实际受益人类型
        /// </summary>	
        [DataMember()]
        public string ConHolderType { get; set; }
        /// <summary>
        /// 实际受益人
        /// </summary>	
        [DataMember()]
        public string ControlHolder { get; set; }
        /// <summary>
        /// 实际受益人证件类型
        /// </summary>	
        [DataMember()]
        public string ConHolderCertType { get; set; }
        /// <summary>
        /// 实际受益人证件号码
        /// </summary>	
        [DataMember()]
        public string ConHolderCertNo { get; set; }
        /// <summary>
        /// 实际受益人证件有效期
        /// </summary>	
        [DataMember()]
        public System.DateTime ConHolderCertValidDate { get; set; }
        /// <summary>
        /// 实际受益人联系电话
        /// </summary>	
        [DataMember()]
        public string ControlHolderTelNo { get; set; }
        /// <summary>
        /// 实际受益人税票
        /// </summary>	
        [DataMember()]
        public string ConHolderTaxNo { get; set; }
        /// <summary>
        /// 系统
        /// </summary>	
        [DataMember()]
        public int Zone { get; set; }
        /// <summary>
        /// 私募推荐人编号
        /// </summary>	
        [DataMember()]
        public string InviteNo { get; set; }
        /// <summary>
        /// 账户名称
        /// </summary>	
        [DataMember()]
        public string BankAccountName { get; set; }
        /// <summary>
        /// IsObdevan
        /// </summary>	
        [DataMember()]
        public int IsObdevan { get; set; }
    }
}
