using System.Runtime.Serialization;
using System.ServiceModel;
using System;

namespace ObvaRia.Business.Entity
{
    /// <summary>   
    /// 银行账号视图
    /// </summary> 
    [DataContract]
    [Serializable]
    public class BankAccount
    {
        /// <summary>
        /// 银行账户ID(产品-银行账户关系ID)
        /// </summary>
        [DataMember]
        public decimal Id { get; set; }

        /// <summary>
        /// 投资行业产品代码
        /// </summary>
        [DataMember]
        public string InvestProductCode { get; set; }

        /// <summary>
        /// 投资行业管理公司代码
        /// </summary>
        [DataMember]
        public string InvestManagerCode { get; set; }

        /// <summary>
        /// 托管银行代码
        /// </summary>
        [DataMember]
        public string CustodialCode { get; set; }

        /// <summary>
        /// 帐户号
        /// </summary>
        [DataMember]
        public string AccountNo { get; set; }

        /// <summary>
        /// 户名
        /// </summary>
        [DataMember]
        public string AccountName { get; set; }

        /// <summary>
        /// 开户行
        /// </summary>
        [DataMember]
        public string AccountAgency { get; set; }

        /// <summary>
        /// 开户行地区
        /// </summary>
        [DataMember]
        public string AccountAgencyRegion { get; set; }

        /// <summary>
        /// 大额支付行号
        /// </summary>
        [DataMember]
        public string LargePayNum { get; set; }

        /// <summary>
        /// 设置备用字段1
        /// </summary>
        [DataMember]
        public string ReservedField1 { get; set; }

        /// <summary>
        /// 设置备用字段2
        /// </summary>
        [DataMember]
        public string ReservedField2 { get; set; }

        /// <summary>
        /// 设置备用字段3
        /// </summary>
        [DataMember]
        public string ReservedField3 { get; set; }

        /// <summary>
        /// 是否已导入TA
        /// </summary>
        [DataMember]
        public int IsImported { get; set; }

        /// <summary>
        /// 是否有效
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }

        /// <summary>
        /// 投资行业产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 人行银行代码
        /// </summary>
        [DataMember]
        public string BankCode { get; set; }

        /// <summary>
        /// 创建公司ID
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }

        /// <summary>
        /// 开户行支行
        /// </summary>
        [DataMember]
        public string AccountBranchAgency { get; set; }
    }
}
