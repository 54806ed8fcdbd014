using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// This is one customer's holding in one strategy. KeyId and StrategyId are ints, while
    /// InvestConsultId is a string, so joins to Tg_InvestConsult compare strings.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Tg_InvestConsult_Asset
    {
        ///<summary>
        ///关键流水
        ///</summary>
        [DataMember]
        public int KeyId { get; set; }

        ///<summary>
        ///投顾ID号
        ///</summary>
        [DataMember]
        public string InvestConsultId { get; set; }

        ///<summary>
        ///投顾签约号
        ///</summary>
        [DataMember]
        public string SignNo { get; set; }

        ///<summary>
        /// 客户账户
        ///</summary>
        [DataMember]
        public string CustomerNo { get; set; }

        ///<summary>
        /// 投顾策略ID号
        ///</summary>
        [DataMember]
        public int StrategyId { get; set; }

        ///<summary>
        ///基金产品简称
        ///</summary>
        [DataMember]
        public string DisplayId { get; set; }

        /// <summary>
        /// 策略名称
        /// </summary>
        [DataMember]
        public string StrategyName { get; set; }

        ///<summary>
        ///交易账户ID
        ///</summary>
        [DataMember]
        public string TransactionAccountID { get; set; }

        ///<summary>
        ///盈利日期
        ///</summary>
        [DataMember]
        public DateTime ProfitDate { get; set; }

        ///<summary>
        ///市值
        ///</summary>
        [DataMember]
        public decimal MarketValue { get; set; }

        ///<summary>
        ///银行卡号
        ///</summary>
        [DataMember]
        public string BankCardNo { get; set; }

        ///<summary>
        ///银行卡代码
        ///</summary>
        [DataMember]
        public string BankCode { get; set; }

        /// <summary>
        /// 是否T+0赎回
        /// </summary>
        [DataMember]
        public int IsToDayExitEnabled { get; set; }

        /// <summary>
        /// 是否是T0盈利赎回
        /// </summary>
        [DataMember]
        public int IsNextDayExitEnabled { get; set; }

        /// <summary>
        /// #赎回份额上限 (投顾策略份额计算允许赎回份额,交易系统做二次核对)
        /// </summary>
        [DataMember]
        public decimal BeginPercent { get; set; }

        /// <summary>
        /// #赎回份额下限
        /// </summary>
        [DataMember]
        public decimal EndPercent { get; set; }

        /// <summary>
        /// This member has no description. Like the other percent fields it is a decimal, and an
        /// unset value arrives as 0.
        /// </summary>
        [DataMember]
        public decimal FrozenPercent { get; set; }

        /// <summary>
        /// #当前参考万份收益
        /// </summary>
        [DataMember]
        public decimal DayYield { get; set; }

        /// <summary>
        /// #当前累计净值
        /// </summary>
        [DataMember]
        public decimal EstablishYield { get; set; }

        /// <summary>
        /// #最小赎回金额(客户持有份额的最小单位金额,用于赎回份额校验)
        /// </summary>
        [DataMember]
        public decimal MinRedeemAmount { get; set; }

        /// <summary>
        /// #赎回份额最大金额(客户持有份额的最大单位金额,用于赎回份额校验)
        /// </summary>
        [DataMember]
        public decimal MaxRedeemAmount { get; set; }

        /// <summary>
        /// #可用份额数(实时字段,根据持仓份额确定)
        /// </summary>
        [DataMember]
        public decimal AvailableAmount { get; set; }

        ///<summary>
        ///赎回手续费
        ///</summary>
        [DataMember]
        public decimal ServiceCharge { get; set; }

        ///<summary>
        ///申购费
        ///</summary>
        [DataMember]
        public decimal TradeCharge { get; set; }

        ///<summary>
        ///是否有效:1 有效，0 无效
        ///</summary>
        [DataMember]
        public int IsEnabled { get; set; }

        ///<summary>
        ///创建时间
        ///</summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        ///<summary>
        ///更新时间
        ///</summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
