using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Carries a trade account confirmation between services. Dates, times and the confirmed share
    /// count are kept as strings, so their format is whatever the source supplies and is never
    /// checked here.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AccountCfm
    {
        /// <summary>
        /// Decimal key. A new instance holds 0 until a stored value is assigned.
        /// </summary>
        [DataMember]
        public decimal ID { get; set; }

        /// <summary>
        /// 理财订单编号
        /// </summary>
        [DataMember]
        public string InvestAppSheetNo { get; set; }

        /// <summary>
        /// 理财平台流水号
        /// </summary>
        [DataMember]
        public string FispSerialNo { get; set; }

        /// <summary>
        /// 交易确认日期
        /// </summary>
        [DataMember]
        public string TransactionCfmDate { get; set; }

        /// <summary>
        /// 交易返回码
        /// </summary>
        [DataMember]
        public string ReturnCode { get; set; }

        /// <summary>
        /// 投资者账户
        /// </summary>
        [DataMember]
        public string TransactionAccountID { get; set; }

        /// <summary>
        /// 交易业务类型
        /// </summary>
        [DataMember]
        public string BusinessCode { get; set; }

        /// <summary>
        /// 开户代理机构账户
        /// </summary>
        [DataMember]
        public string TAAccountID { get; set; }

        /// <summary>
        /// 基金登记机构流水号
        /// </summary>
        [DataMember]
        public string TASerialNO { get; set; }

        /// <summary>
        /// 交易日期
        /// </summary>
        [DataMember]
        public string TransactionDate { get; set; }

        /// <summary>
        /// 交易时间
        /// </summary>
        [DataMember]
        public string TransactionTime { get; set; }

        /// <summary>
        /// 网点号
        /// </summary>
        [DataMember]
        public string BranchCode { get; set; }

        /// <summary>
        /// 代理机构交易标志
        /// </summary>
        [DataMember]
        public string FromTAFlag { get; set; }

        /// <summary>
        /// 证件类型
        /// </summary>
        [DataMember]
        public string CertificateType { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        [DataMember]
        public string CertificateNo { get; set; }

        /// <summary>
        /// 户名
        /// </summary>
        [DataMember]
        public string InvestorName { get; set; }

        /// <summary>
        /// 投资者类型
        /// </summary>
        [DataMember]
        public string IndividualOrInstitution { get; set; }

        /// <summary>
        /// 投资者账户简称
        /// </summary>
        [DataMember]
        public string AccountAbbr { get; set; }

        /// <summary>
        /// 地区代码
        /// </summary>
        [DataMember]
        public string RegionCode { get; set; }

        /// <summary>
        /// 另一方投资者账户(转出)
        /// </summary>
        [DataMember]
        public string TargetTransactionAccountID { get; set; }

        /// <summary>
        /// 成交份额
        /// </summary>
        [DataMember]
        public string NetNo { get; set; }

        /// <summary>
        /// 募集方式
        /// </summary>
        [DataMember]
        public string Specification { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        [DataMember]
        public string ErrorDetail { get; set; }

        /// <summary>
        /// 销售机构代码2
        /// </summary>
        [DataMember]
        public string DistributorCode { get; set; }

        /// <summary>
        /// 销售机构理财产品编码
        /// </summary>
        [DataMember]
        public string InvestProductCode { get; set; }

        /// <summary>
        /// 投资经理
        /// </summary>
        [DataMember]
        public string InvestManagerCode { get; set; }

        /// <summary>
        /// 托管人
        /// </summary>
        [DataMember]
        public string CustodialCode { get; set; }

        /// <summary>
        /// 销售机构代码-原渠道报盘的时候用
        /// </summary>
        [DataMember]
        public string DistributorCode2 { get; set; }

        /// <summary>
        /// 登记机构编码2-原渠道报盘的时候用
        /// </summary>
        [DataMember]
        public string RegistrarCode2 { get; set; }

        /// <summary>
        /// 1表示有效，0表示无效
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 子公司标识
        /// </summary>
        [DataMember]
        public string IsZL { get; set; }

        /// <summary>
        /// 基金公司编号
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }

    }
}
