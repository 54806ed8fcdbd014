namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 产品类型
    /// </summary>
    public class InvestProductTypeEnum
    {
        /// <summary>
        /// 公募公开基金
        /// </summary>
        public const string PublicOfferedFund = "01";

        /// <summary>
        /// 公募非公开基金
        /// </summary>
        public const string PrivatelyOfferedFund = "02";

        /// <summary>
        /// 基金公司及子孙公司资产管理计划
        /// </summary>
        public const string FundCompanyAndItsSubsidiariesAssetManagementPlan = "03";

        /// <summary>
        /// 证券公司及证券信息管理公司企业资产管理计划
        /// </summary>
        public const string SecuritiesCompaniesAndSecuritiesInformationManagementPlanOfTheCompanyAssets =
            "04";

        /// <summary>
        /// 期货公司及子孙公司资产管理计划
        /// </summary>
        public const string FuturesCompanyAndItsSubsidiariesAssetManagementPlan = "05";

        /// <summary>
        /// 银行理财产品
        /// </summary>
        public const string BankFinancialAssetManagementPlan = "06";

        /// <summary>
        /// 信托资产管理资金
        /// </summary>
        public const string TrustassetManagementPlan = "07";

        /// <summary>
        /// 交强资产管理计划
        /// </summary>
        public const string InsuranceAssetManagementPlan = "08";

        /// <summary>
        /// 社保基金
        /// </summary>
        public const string SocialSecurityFund = "09";

        /// <summary>
        /// 养老保险基金
        /// </summary>
        public const string PensionFund = "10";

        /// <summary>
        /// 企业年金
        /// </summary>
        public const string EnterpriseAnnuity = "11";

        /// <summary>
        /// 社会公益基金
        /// </summary>
        public const string SocialPublicWelfareFund = "12";

        /// <summary>
        /// 境外法人（各类机构或个人）投资于境内的各类资金（QDLP/QFII/外资机构)
        /// </summary>
        public const string OffshoreFunds = "13";

        /// <summary>
        /// 境外自有资金
        /// </summary>
        public const string OverseasProprietaryFunds = "14";

        /// <summary>
        /// 境内自有资金
        /// </summary>
        public const string InlandProprietaryFunds = "15";

        /// <summary>
        /// 国库资金类（如三峡工程资金)
        /// </summary>
        public const string FiscalFundMoneyDirectly = "16";

        /// <summary>
        /// 私募基金管理人自有资金
        /// </summary>
        public const string PrivateEquityFundManagersProprietaryFunds = "17";

        /// <summary>
        /// 内地银行系统外资商业银行、境内中外合资金融机构自有资金
        /// </summary>
        public const string ForeignInstitutionsProprietaryFunds = "18";

        /// <summary>
        /// 其他
        /// </summary>
        public const string Other = "19";
    }
}
