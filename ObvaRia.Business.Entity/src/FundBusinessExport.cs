/*
 * Carries one row of executed-trade query results for the trading desk as plain properties with no
 * behaviour. Some string fields are documented as combined text, such as a code together with a
 * name, and this class neither builds nor splits them. Most members carry [DataMember], but
 * DividenMethod and LargeRedemptionFlag do not, so the same object serializes differently
 * depending on the serializer used.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 交易台-成交查询对象
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class FundBusinessExport
    {
        /// <summary>
        /// TransactionTime and TransactionDate are both full DateTime values, and nothing here
        /// strips the time part from TransactionDate.
        /// </summary>
        [DataMember]
        public DateTime TransactionTime { get; set; }

        [DataMember]
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// 产品理财代码[产品名称]
        /// </summary>
        [DataMember]
        public string ProductFundCode { get; set; }

        [DataMember]
        public string InvestProductCodeName { get; set; }

        [DataMember]
        public string AssetCode { get; set; }

        [DataMember]
        public string AssetName { get; set; }

        [DataMember]
        public string FundAccountNo { get; set; }

        [DataMember]
        public string FundTransactionNo { get; set; }

        /// <summary>
        /// InvestType and FundCode are plain strings with no validation.
        /// </summary>
        [DataMember]
        public string InvestType { get; set; }

        [DataMember]
        public string FundCode { get; set; }

        /// <summary>
        /// 业务名称[业务代码]
        /// </summary>
        [DataMember]
        public string FundName { get; set; }

        /// <summary>
        /// BusinessName is stored apart from FundName, whose summary describes a business name with
        /// its code. The two are filled independently.
        /// </summary>
        [DataMember]
        public string BusinessName { get; set; }

        /// <summary>
        /// 申请份额
        /// </summary>
        [DataMember]
        public decimal ApplicationVol { get; set; }

        /// <summary>
        /// 申请金额
        /// </summary>
        [DataMember]
        public decimal ApplicationAmount { get; set; }

        /// <summary>
        /// 目标基金代码
        /// </summary>
        [DataMember]
        public string CodeOfTargetFund { get; set; }

        /// <summary>
        /// 目标基金名称
        /// </summary>
        [DataMember]
        public string CodeOfTargetFundName { get; set; }

        /// <summary>
        /// 目标基金相关机构代码
        /// </summary>
        [DataMember]
        public string TargetDistributorCode { get; set; }

        /// <summary>
        /// 目标基金相关机构名称
        /// </summary>
        [DataMember]
        public string TargetDistributorName { get; set; }

        /// <summary>
        /// 成交金额
        /// </summary>
        [DataMember]
        public decimal ClearApplicationAmount { get; set; }

        /// <summary>
        /// 成交结果
        /// </summary>
        [DataMember]
        public string Classification { get; set; }

        /// <summary>
        /// 成交确认编号
        /// </summary>
        [DataMember]
        public string ExecuteCfmNo { get; set; }

        /// <summary>
        /// 手续费
        /// </summary>
        [DataMember]
        public decimal Charge { get; set; }

        /// <summary>
        /// 分红方式
        /// </summary>
        public string DividenMethod { get; set; }

        /// <summary>
        /// Without [DataMember], DataContractSerializer leaves this property and DividenMethod out.
        /// Field-based serialization through [Serializable] still includes their backing fields.
        /// </summary>
        public string LargeRedemptionFlag { get; set; }

        [DataMember]
        public string DistributorName { get; set; }

        [DataMember]
        public string DistributorCode { get; set; }

        /// <summary>
        /// CfmState and Classification are separate strings, and no mapping between them is kept
        /// here.
        /// </summary>
        [DataMember]
        public string CfmState { get; set; }

        [DataMember]
        public string DealWayOfIncome { get; set; }
    }
}
