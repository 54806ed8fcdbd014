using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Model
{
    [Serializable]
    [DataContract]
    public class JobProductRelativeModel
    {
        /// <summary>
        /// 管理人代码
        /// </summary>
         [DataMember]
        public string CompanyId { get; set; }

        /// <summary>
        /// 外系统投资管理人Id
        /// </summary>
         [DataMember]
        public string ExtCompanyId { get; set; }

        /// <summary>
        /// 外系统投资人Id
        /// </summary>
         [DataMember]
        public string ExtInvestorId { get; set; }

        /// <summary>
        /// 产品申请单号
        /// </summary>
         [DataMember]
        public string InvestAppsheetNo { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
         [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 产品单元实体主键ID
        /// </summary>
         [DataMember]
        public string IdI { get; set; }

        /// <summary>
        /// 管理人代码
        /// </summary>
         [DataMember]
        public string CompanyIdI { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
         [DataMember]
        public string InvestProductCodeI { get; set; }

        /// <summary>
        /// 基金运营单元Id
        /// </summary>
         [DataMember]
        public int UnitId { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
         [DataMember]
        public string UnitCode { get; set; }

        /// <summary>
        /// 基金名称
        /// </summary>
         [DataMember]
        public string UnitName { get; set; }

        /// <summary>
        /// 处理状态
        /// </summary>
         [DataMember]
        public int DealStatusI { get; set; }

        /// <summary>
        /// 外系统单元Id
        /// </summary>
         [DataMember]
        public string ExtUnitId { get; set; }

        /// <summary>
        /// 是否可用
        /// </summary>
         [DataMember]
        public int IsEnabledI { get; set; }

        /// <summary>
        /// 主键ID
        /// </summary>
        [DataMember]
        public string IdP { get; set; }

        /// <summary>
        /// 管理人代码
        /// </summary>
        [DataMember]
        public string CompanyIdP { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
         [DataMember]
        public string InvestProductCodeP { get; set; }

        /// <summary>
        /// 份额Id
        /// </summary>
         [DataMember]
        public int PortfolioId { get; set; }

        /// <summary>
        /// 基金运营单元Id
        /// </summary>
         [DataMember]
        public int UnitIdP { get; set; }

        /// <summary>
        /// 账户客户号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }

        /// <summary>
        /// 账户客户密码
        /// </summary>
        [DataMember]
        public string CustomerPWD { get; set; }

        /// <summary>
        /// 客户交易账户
        /// </summary>
        [DataMember]
        public string TransactionAccountID { get; set; }

        /// <summary>
        /// 客户交易子账户
        /// </summary>
        [DataMember]
        public string VirtualAccountNo { get; set; }

        /// <summary>
        /// 帐户编号
        /// </summary>
         [DataMember]
        public string AccountNoP { get; set; }

        /// <summary>
        /// 帐户名称
        /// </summary>
         [DataMember]
        public string AccountNameP { get; set; }

        /// <summary>
        /// 份额代码
        /// </summary>
         [DataMember]
        public string PortfolioCode { get; set; }

        /// <summary>
        /// 份额名称
        /// </summary>
         [DataMember]
        public string PortfolioName { get; set; }

        /// <summary>
        /// 处理状态
        /// </summary>
         [DataMember]
        public int DealStatusP { get; set; }

        /// <summary>
        /// 外系统份额Id
        /// </summary>
         [DataMember]
        public string ExtPortfolioId { get; set; }

        /// <summary>
        /// 是否可用
        /// </summary>
         [DataMember]
        public int IsEnabledP { get; set; }
        
    }
}
