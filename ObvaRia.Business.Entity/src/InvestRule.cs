using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// TransactionDate, TransactionCfmDate and RedeemTransactionCfmDate are text day counts, while
    /// RedeemCfmDays holds the same meaning as an int.
    /// </summary>
    [DataContract, Serializable]
    public class InvestRule
    {
        /// <summary>
        /// 申请确认日（含义：申请日至申请成功的交易天数）
        /// </summary>
        [DataMember]
        public string TransactionDate { get; set; }

        /// <summary>
        /// 追加确认日（没去确认查看详细政策，基金类T+ 几，这里应该传需同时展示买卖，待基金申赎接口来改规则，推荐整合页面暂时取买入确认）
        /// </summary>
        [DataMember]
        public string TransactionCfmDate { get; set; }

        /// <summary>
        /// 赎回确认日（含义：基金类确认规则为T+1的传1，T+3的传3，现金类T+1的传1）
        /// </summary>
        [DataMember]
        public string RedeemTransactionCfmDate { get; set; }

        /// <summary>
        /// 收益日（说明例如每日或每周，推荐整合页面用年化7日，显示每日、每周3天，不用传入显示配置，不可做赎回确认日的计算手段）
        /// </summary>
        [DataMember]
        public string ProfitDate { get; set; }

        /// <summary>
        /// 到账日（客户赎回后大概几个工作日到账）
        /// </summary>
        [DataMember]
        public string CashDate { get; set; }

        /// <summary>
        /// 购买费用描述（含义：申购费率折扣规则）
        /// </summary>
        [DataMember]
        public string BuyFeeDesp { get; set; }

        /// <summary>
        /// 赎回扣费描述（含义用一折申购.。。策略中的基金时。。费率，具体以组合中的基金为准）
        /// </summary>
        [DataMember]
        public string SellFeeDesp { get; set; }

        /// <summary>
        /// 投顾订阅策略服务费，指分配给投资管理人的费用
        /// </summary>
        [DataMember]
        public decimal InvestManagerFee { get; set; }

        /// <summary>
        /// 投顾服务费描述
        /// </summary>
        public string InvestManagerFeeDesp 
        {
            // Not sent, like every member without a setter; the receiver computes it.
            // InvestManagerFee is a percent number: 1.2 becomes 0.012, and "P" prints it as 1.20%
            // with spacing and symbol from the current culture.
            get
            {
                return string.Format("投顾服务费费率：{0}/年，投顾服务费按日计提，按月或转出时收取，具体详见策略说明书", (InvestManagerFee / 100).ToString("P"));
            }
        }

        /// <summary>
        /// 能否买入（转入）
        /// </summary>
        [DataMember]
        public bool CanBuyIn { get; set; }

        /// <summary>
        /// 能否卖出（转出）
        /// </summary>
        [DataMember]
        public bool CanSellOut { get; set; }

        /// <summary>
        /// 最大申购金额
        /// </summary>
        [DataMember]
        public decimal MaxDeposit { get; set; }

        /// <summary>
        /// 每支基金累积最大申购金额
        /// </summary>
        [DataMember]
        public decimal MaxDepositSum { get; set; }

        /// <summary>
        /// 最小申购金额
        /// </summary>
        [DataMember]
        public decimal MinDeposit { get; set; }

        /// <summary>
        /// 追加申购的起点金额
        /// </summary>
        [DataMember]
        public decimal MinDepositAppend { get; set; }

        /// <summary>
        /// 下一个交易日
        /// </summary>
        [DataMember]
        public DateTime NextOpenDate { get; set; }

        /// <summary>
        /// 赎回后，多少天到账（同赎回确认日字段含义）
        /// </summary>
        [DataMember]
        public int RedeemCfmDays { get; set; }

        /// <summary>
        /// 赎回组合成功后，由待恢复状态转为待赎回
        /// </summary>
        [DataMember]
        public bool CanRevertStatus { get; set; }

        /// <summary>
        /// Default fee texts exist only when an instance is built in code; DataContractSerializer
        /// skips constructors, so received instances keep what the payload held, or null.
        /// </summary>
        public InvestRule()
        {
            // BuyFeeDesp and SellFeeDesp are plain settable strings; callers may overwrite these
            // defaults.
            BuyFeeDesp = "投顾组合的基金产品认/申购费率1折起，具体以星河基金官网为准";
            SellFeeDesp = "根据投顾账户持仓组合基金规定的赎回费收取。组合内成分基金若持有期小于7天，赎回将收取不低于1.5%的赎回费";
        }
    }
}
