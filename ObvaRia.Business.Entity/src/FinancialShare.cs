using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    
    /// <summary>
    /// Holding record for one fund under one TA trading account. All dates are plain strings, so no
    /// parsing or format check happens on this type.
    /// </summary>
    [Serializable]
    [DataContract]
    public class FinancialShare
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        [DataMember]
        public decimal ID { get; set; }

        /// <summary>
        /// 可用份额
        /// </summary>
        [DataMember]
        public decimal AvailableVol { get; set; }

        /// <summary>
        /// 代销商在TA中的总份额
        /// </summary>
        [DataMember]
        public decimal TotalVolOfDistributorInTA { get; set; }

        /// <summary>
        /// 份额确认日期
        /// </summary>
        [DataMember]
        public String TransactionCfmDate { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public String FundCode { get; set; }

        /// <summary>
        /// TA子交易账号
        /// </summary>
        [DataMember]
        public String TransactionAccountID { get; set; }

        /// <summary>
        /// TA二级代理人代码
        /// </summary>
        [DataMember]
        public String DistributorCode { get; set; }

        /// <summary>
        /// TA交易账号
        /// </summary>
        [DataMember]
        public String TAAccountID { get; set; }

        /// <summary>
        /// 用户在该笔交易账户下的冻结份额
        /// </summary>
        [DataMember]
        public decimal TotalFrozenVol { get; set; }

        /// <summary>
        /// 营业网点
        /// </summary>
        [DataMember]
        public String BranchCode { get; set; }

        /// <summary>
        /// 交易商流水号
        /// </summary>
        [DataMember]
        public String TASerialNO { get; set; }

        /// <summary>
        /// 后端申购费
        /// </summary>
        [DataMember]
        public decimal TotalBackendLoad { get; set; }

        /// <summary>
        /// 基金级别
        /// </summary>
        [DataMember]
        public String ShareClass { get; set; }

        /// <summary>
        /// 分红方式
        /// </summary>
        [DataMember]
        public String DetailFlag { get; set; }

        /// <summary>
        /// 帐户状态
        /// </summary>
        [DataMember]
        public String AccountStatus { get; set; }

        /// <summary>
        /// 份额登记日期
        /// </summary>
        [DataMember]
        public String ShareRegisterDate { get; set; }

        /// <summary>
        /// Undistributed money-market income as a decimal. Its flag follows as a separate string
        /// member.
        /// </summary>
        [DataMember]
        public decimal UndistributeMonetaryIncome { get; set; }

        /// <summary>
        /// Paired with UndistributeMonetaryIncome. Any value set here passes through unchanged,
        /// since this type has no code that reads it.
        /// </summary>
        [DataMember]
        public String UndistributeMonetaryIncomeFlag { get; set; }

        /// <summary>
        /// Guaranteed amount. A decimal that defaults to 0 when it is not set.
        /// </summary>
        [DataMember]
        public decimal GuaranteedAmount { get; set; }

        /// <summary>
        /// 来源方式
        /// </summary>
        [DataMember]
        public String SourceType { get; set; }

        /// <summary>
        /// Dividend method, also carried by Dividend and FundNav under the same name. DetailFlag
        /// above has the same description in its comment.
        /// </summary>
        [DataMember]
        public String DefDividendMethod { get; set; }

        /// <summary>
        /// 允许可赎回日期
        /// </summary>
        [DataMember]
        public String AllowRedemptDate { get; set; }

        /// <summary>
        /// 产品ID
        /// </summary>
        [DataMember]
        public String InvestProductCode { get; set; }

        /// <summary>
        /// 基金公司
        /// </summary>
        [DataMember]
        public String InvestManagerCode { get; set; }

        /// <summary>
        /// Custodian code, matching the member with this name in FundAccount.
        /// </summary>
        [DataMember]
        public String CustodialCode { get; set; }

        /// <summary>
        /// 二级代销机构
        /// </summary>
        [DataMember]
        public String DistributorCode2 { get; set; }

        /// <summary>
        /// 二级登记机构
        /// </summary>
        [DataMember]
        public String RegistrarCode2 { get; set; }

        /// <summary>
        /// 有效标志
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// String flag with the same name as the one on Dividend.
        /// </summary>
        [DataMember]
        public String IsZL { get; set; }

    }

}
