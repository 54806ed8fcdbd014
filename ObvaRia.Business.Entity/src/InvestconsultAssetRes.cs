/*
 * Describes a customer's holding in one adviser strategy: market value, redeemable bounds, exit
 * flags, and the unit and portfolio codes used for trading. UnitId, UnitCode, PortfolioId and
 * PortfolioCode share names and types with InvestTradeReq. Both exit flags are decimal here but
 * strings in InvestPositionDetail, so moving values between the types needs a conversion.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    public class InvestconsultAssetRes
    {
        /// <summary>
        /// An adviser id held under a different name than the ManagerId used by the request types.
        /// </summary>
        [DataMember]
        public string InvestConsultId { get; set; }
        /// <summary>
        /// 投顾名称
        /// </summary>
        [DataMember]
        public string ManagerName { get; set; }
        /// <summary>
        /// 客户号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }
        /// <summary>
        /// 策略ID
        /// </summary>
        [DataMember]
        public int StrategyId { get; set; }
        /// <summary>
        /// A string, while StrategyId above is an int; InvestStrategy keeps StrategyId as a string.
        /// </summary>
        [DataMember]
        public string DisplayId { get; set; }
        /// <summary>
        /// 策略名称
        /// </summary>
        [DataMember]
        public string StrategyName { get; set; }
        /// <summary>
        /// 交易账户编号
        /// </summary>
        [DataMember]
        public string TransactionAccountID { get; set; }
        /// <summary>
        /// 收益日期
        /// </summary>
        [DataMember]
        public DateTime ProfitDate { get; set; }
        /// <summary>
        /// 组合总资产(市值)
        /// </summary>
        [DataMember]
        public decimal MarketValue { get; set; }
        /// <summary>
        /// 组合销售金额
        /// </summary>
        [DataMember]
        public decimal Availableamount { get; set; }
        /// <summary>
        /// Percent band of the holding, with the same names as InvestPositionDetail.BeginPercent
        /// and EndPercent.
        /// </summary>
        [DataMember]
        public decimal BeginPercent { get; set; }
        [DataMember]
        public decimal EndPercent { get; set; }
        /// <summary>
        /// Redeemable amount bounds; MaxRedeemPercent at the end gives the cap as a ratio instead.
        /// </summary>
        [DataMember]
        public decimal MinRedeemAmount { get; set; }
        [DataMember]
        public decimal MaxRedeemAmount { get; set; }
        /// <summary>
        /// 当天是否允许退出
        /// </summary>
        [DataMember]
        public decimal IsTodayExitEnabled { get; set; }
        /// <summary>
        /// 次日是否允许退出
        /// </summary>
        [DataMember]
        public decimal IsNextDayExitEnabled { get; set; }
        /// <summary>
        /// 签约编号
        /// </summary>
        [DataMember]
        public string SignNo { get; set; }
        /// <summary>
        /// Non-nullable; DateTime.MinValue if never set.
        /// </summary>
        [DataMember]
        public DateTime LastUpdateTime { get; set; }
        /// <summary>
        /// 组合编号
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }
        /// <summary>
        /// 投顾投资者名称
        /// </summary>
        [DataMember]
        public string InvestorName { get; set; }
        [DataMember]
        public string ExtProductCode { get; set; }
        /// <summary>
        /// Int, as on InvestTradeReq; StrategyAssetReq holds UnitId and PortfolioId as strings
        /// instead.
        /// </summary>
        [DataMember]
        public int UnitId { get; set; }
        [DataMember]
        public string UnitCode { get; set; }
        [DataMember]
        public string UnitDisp { get; set; }
        /// <summary>
        /// Int, like UnitId; PortfolioCode and PortfolioDisp are strings next to it.
        /// </summary>
        [DataMember]
        public int PortfolioId { get; set; }
        [DataMember]
        public string PortfolioCode { get; set; }
        [DataMember]
        public string PortfolioDisp { get; set; }
        /// <summary>
        /// 最大赎回份额的比例
        /// </summary>
        [DataMember]
        public decimal MaxRedeemPercent { get; set; }
    }
}
