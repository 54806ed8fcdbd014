/*
 * Describes one holding in an adviser strategy: account and card ids, percent bands, yields,
 * redeemable amounts, charges and exit flags. Numeric members are non-nullable decimal or int, so
 * an unset one reads 0 rather than null. Dates mix DateTime (AdjustEndTime, ProfitDate) with
 * strings (CreateTime, UpdateTime), so they cannot be compared without parsing.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 投顾持仓汇总
    /// </summary>
    [DataContract, Serializable]
    public class InvestPositionDetail
    {
        /// <summary>
        /// Non-nullable; stays DateTime.MinValue when not filled.
        /// </summary>
        [DataMember]
        public DateTime AdjustEndTime { get; set; }
        /// <summary>
        /// Asset account id; CashTxAcctId below is its cash-side counterpart.
        /// </summary>
        [DataMember]
        public string AssetTxAcctId { get; set; }
        /// <summary>
        /// type:decimal column:AVAILABLE_AMOUNT
        /// </summary>
        [DataMember]
        public decimal AvailableAmount { get; set; }
        [DataMember]
        public string BankCardNo { get; set; }
        [DataMember]
        public string BankCode { get; set; }
        /// <summary>
        /// type:decimal column:BEGIN_PERCENT
        /// </summary>
        [DataMember]
        public decimal BeginPercent { get; set; }
        /// <summary>
        /// Paired with AssetTxAcctId above; the two are independent fields.
        /// </summary>
        [DataMember]
        public string CashTxAcctId { get; set; }
        /// <summary>
        /// A string, while AdjustEndTime and ProfitDate are DateTime.
        /// </summary>
        [DataMember]
        public string CreateTime { get; set; }
        /// <summary>
        /// type:decimal column:DAY_YIELD
        /// </summary>
        [DataMember]
        public decimal DayYield { get; set; }
        /// <summary>
        /// type:decimal column:DAY_YIELD_RATE
        /// </summary>
        [DataMember]
        public decimal DayYieldRate { get; set; }
        /// <summary>
        /// type:decimal column:END_MAX_PERCENT
        /// </summary>
        [DataMember]
        public decimal EndMaxPercent { get; set; }
        /// <summary>
        /// type:decimal column:END_PERCENT
        /// </summary>
        [DataMember]
        public decimal EndPercent { get; set; }
        /// <summary>
        /// type:decimal column:ESTABLISH_YIELD
        /// </summary>
        [DataMember]
        public decimal EstablishYield { get; set; }
        /// <summary>
        /// type:decimal column:ESTABLISH_YIELD_RATE
        /// </summary>
        [DataMember]
        public decimal EstablishYieldRate { get; set; }
        [DataMember]
        public string ForeignId { get; set; }
        /// <summary>
        /// type:decimal column:FROZEN_PERCENT
        /// </summary>
        [DataMember]
        public decimal FrozenPercent { get; set; }
        [DataMember]
        public string IcAcctId { get; set; }
        /// <summary>
        /// Strategy id and name, both as strings.
        /// </summary>
        [DataMember]
        public string IcStrategyId { get; set; }
        [DataMember]
        public string IcStrategyName { get; set; }
        [DataMember]
        public string InvestorId { get; set; }
        /// <summary>
        /// Deletion flag held as a string, not a bool.
        /// </summary>
        [DataMember]
        public string IsDel { get; set; }
        /// <summary>
        /// Both exit flags are strings here, while InvestconsultAssetRes holds the same two flags
        /// as decimal, so moving values between the types needs an explicit mapping.
        /// </summary>
        [DataMember]
        public string IsNextDayExitEnabled { get; set; }
        [DataMember]
        public string IsTodayExitEnabled { get; set; }
        /// <summary>
        /// An int that reads 0 when unset.
        /// </summary>
        [DataMember]
        public int KeyId { get; set; }
        /// <summary>
        /// type:decimal column:MARKET_VALUE
        /// </summary>
        [DataMember]
        public decimal MarketValue { get; set; }
        /// <summary>
        /// type:decimal column:MAX_REDEEM_AMOUNT
        /// </summary>
        [DataMember]
        public decimal MaxRedeemAmount { get; set; }
        /// <summary>
        /// type:decimal column:MIN_REDEEM_AMOUNT
        /// </summary>
        [DataMember]
        public decimal MinRedeemAmount { get; set; }
        [DataMember]
        public string MsgSerialNo { get; set; }
        [DataMember]
        public string Partner { get; set; }
        /// <summary>
        /// DateTime, unlike the string UpdateTime at the end.
        /// </summary>
        [DataMember]
        public DateTime ProfitDate { get; set; }
        [DataMember]
        public string RedeemReminder { get; set; }
        /// <summary>
        /// type:decimal column:SERVICE_CHARGE
        /// </summary>
        [DataMember]
        public decimal ServiceCharge { get; set; }
        /// <summary>
        /// InvestPositionDetailReq carries a SignNo of the same name and type.
        /// </summary>
        [DataMember]
        public string SignNo { get; set; }
        /// <summary>
        /// An int here but a string in InvestDepositAppResp, so the two cannot be compared
        /// directly.
        /// </summary>
        [DataMember]
        public int Status { get; set; }
        [DataMember]
        public string TaskScheduleId { get; set; }
        /// <summary>
        /// type:decimal column:TRADE_CHARGE
        /// </summary>
        [DataMember]
        public decimal TradeCharge { get; set; }
        /// <summary>
        /// A string, while AdjustEndTime and ProfitDate are DateTime.
        /// </summary>
        [DataMember]
        public string UpdateTime { get; set; }
    }
}
