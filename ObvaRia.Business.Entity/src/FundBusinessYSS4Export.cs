using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
	/// <summary>	
    /// 交易记录实体类  
    /// </summary>
	[Serializable]
    [DataContract]
	public class FundBusinessYSS4Export
    {
        #region Get/Set
        /// <summary>
        /// 交易时间
        /// </summary>
        [DataMember]
        public DateTime TransactionTime { get; set; }

        /// <summary>
        /// 交易日期
        /// </summary>
        [DataMember]
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductFundCode { get; set; }

        /// <summary>
        /// 理财目标编码
        /// </summary>
        [DataMember]
        public string InvestProductCodeName { get; set; }

         /// <summary>
        /// 终端号（客户号）
        /// </summary>
        [DataMember]
        public string AssetCode { get; set; }
        /// <summary>
        /// 终端名称（客户名称）
        /// </summary>
        [DataMember]
        public string AssetName { get; set; }

        /// <summary>
        /// 基金账号
        /// </summary>
        [DataMember]
        public string FundAccountNo { get; set; }

        /// <summary>
        /// 基金交易账号
        /// </summary>
        [DataMember]
        public string FundTransactionNo { get; set; }

        /// <summary>
        /// 理财类型
        /// </summary>
        [DataMember]
        public string InvestType { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }
        /// <summary>
        /// 基金名称
        /// </summary>
        [DataMember]
        public string FundName { get; set; }

        /// <summary>
        /// 交易类型
        /// </summary>
        [DataMember]
        public string BusinessName { get; set; }


        /// <summary>
        /// 申请量
        /// </summary>
        [DataMember]
        public decimal ApplicationVol { get; set; }

        /// <summary>
        /// 申请金额
        /// </summary>
        [DataMember]
        public decimal ApplicationAmount { get; set; }

        /// <summary>
        /// 转换目标基金代码
        /// </summary>
        [DataMember]
        public string CodeOfTargetFund { get; set; }

        /// <summary>
        /// 转换目标基金名称
        /// </summary>
        [DataMember]
        public string CodeOfTargetFundName { get; set; }

        /// <summary>
        /// 转换目标基金销售人代码
        /// </summary>
        [DataMember]
        public string TargetDistributorCode { get; set; }

        /// <summary>
        /// 转换目标基金销售人名称
        /// </summary>
        [DataMember]
        public string TargetDistributorName { get; set; }

        /// <summary>
        /// 赎回份额
        /// </summary>
        [DataMember]
        public decimal ClearApplicationAmount { get; set; }

        /// <summary>
        /// 份额分类
        /// </summary>
        [DataMember]
        public string Classification { get; set; }

        /// <summary>
        /// 确认序列号
        /// </summary>
        [DataMember]
        public string ExecuteCfmNo { get; set; }

        /// <summary>
        /// 手续费金额
        /// </summary>
        [DataMember]
        public decimal Charge { get; set; }
     
        /// <summary>
        /// 分红方式
        /// </summary>
        public string DividenMethod { get; set; }

        /// <summary>
        /// 巨额赎回
        /// </summary>
        public string LargeRedemptionFlag { get; set; }

        /// <summary>
        /// 基金销售人名称
        /// </summary>
        [DataMember]
        public string DistributorName { get; set; }

        /// <summary>
        /// 基金销售人代码
        /// </summary>
        [DataMember]
        public string DistributorCode { get; set; }


        /// <summary>
        /// 交易状态
        /// </summary>
        [DataMember]
        public string CfmState { get; set; }

        /// <summary>
        /// 收益处理方式
        /// </summary>
        [DataMember]
        public string DealWayOfIncome { get; set; }

        /// <summary>
        /// 验证后基金份额分类
        /// </summary>
        [DataMember]
        public string OriClassification { get; set; }

        /// <summary>
        /// 验证后交易日期
        /// </summary>
        [DataMember]
        public DateTime OriTransactionDate { get; set; }

        /// <summary>
        /// 验证后交易类型
        /// </summary>
        [DataMember]
        public string BusinessCode { get; set; }

        /// <summary>
        /// 清算日期
        /// </summary>
        [DataMember]
        public DateTime SettlementDate { get; set; }

        /// <summary>
        /// 清算金额
        /// </summary>
        [DataMember]
        public decimal SettlementAmount { get; set; }

        /// <summary>
        /// 理财金额（类型为定期定额时DCAmount有值）
        /// </summary>
        [DataMember]
        public decimal EquityAmount { get; set; }

        /// <summary>
        /// 验证后产品编码
        /// </summary>
        [DataMember]
        public string OriExtProductCode { get; set; }

        /// <summary>
        /// 确认净值
        /// </summary>
        [DataMember]
        public decimal CfmNav { get; set; }
        #endregion
    }
}
