/*
 * Describes one deposit application together with account, bank card, strategy, payment and
 * confirmation fields. Codes and flags travel as strings, amounts as decimal, and optional amounts
 * (CfmAmount, ExitPercent, TradeCharge) as Nullable<decimal>, so an absent value stays apart from
 * zero. Time stamps mix string (CreateTime, WorkTime, Workday) and DateTime (TxDate, UpdateTime).
 * No member has logic, so every value is exactly what the producer filled in.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract, Serializable]
    public class InvestDepositAppResp
    {
        /// <summary>
        /// 客户可用余额
        /// </summary>
        [DataMember]
        public decimal AccountAmount { get; set; }

        /// <summary>
        /// type:decimal column:AMOUNT
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }

        /// <summary>
        /// Asset-side transaction account id; the Ic-prefixed ids further down are separate fields,
        /// and nothing here links the two sets.
        /// </summary>
        [DataMember]
        public string AssetTxAcctId { get; set; }

        [DataMember]
        public string BankCardNo { get; set; }

        [DataMember]
        public string BankCode { get; set; }

        /// <summary>
        /// 客户名
        /// </summary>
        [DataMember]
        public string CustomerName { get; set; }

        /// <summary>
        /// 间距银行名称
        /// </summary>
        [DataMember]
        public string Bankcardname { get; set; }

        /// <summary>
        /// Cash-side counterpart to AssetTxAcctId.
        /// </summary>
        [DataMember]
        public string CashTxAcctId { get; set; }

        /// <summary>
        /// type:decimal column:CFM_AMOUNT
        /// </summary>
        [DataMember]
        public Nullable<decimal> CfmAmount { get; set; }

        [DataMember]
        public string CfmResult { get; set; }

        /// <summary>
        /// Kept as a string, unlike TxDate and UpdateTime, so its format is whatever the producer
        /// wrote.
        /// </summary>
        [DataMember]
        public string CreateTime { get; set; }

        [DataMember]
        public string DepositFlag { get; set; }

        [DataMember]
        public string DepositMsg { get; set; }

        /// <summary>
        /// Same name and string type as InvestCompleteDepositReq.DepositState.
        /// </summary>
        [DataMember]
        public string DepositState { get; set; }

        /// <summary>
        /// Separate from DepositMsg; nothing here keeps the two consistent.
        /// </summary>
        [DataMember]
        public string ErrorMsg { get; set; }

        /// <summary>
        /// type:decimal column:EXIT_PERCENT
        /// </summary>
        [DataMember]
        public Nullable<decimal> ExitPercent { get; set; }

        [DataMember]
        public string FundCode { get; set; }

        [DataMember]
        public string IcAcctId { get; set; }

        [DataMember]
        public string IcAssetTxAcctId { get; set; }

        [DataMember]
        public string IcCashTxAcctId { get; set; }

        [DataMember]
        public string IcStrategyId { get; set; }

        [DataMember]
        public string IcStrategyName { get; set; }

        [DataMember]
        public string InvestorId { get; set; }

        [DataMember]
        public string InvestorType { get; set; }

        /// <summary>
        /// A string, not a bool, so its possible values are decided by the producer.
        /// </summary>
        [DataMember]
        public string IsDel { get; set; }

        /// <summary>
        /// no column defined
        /// </summary>
        [DataMember]
        public int KeyId { get; set; }

        [DataMember]
        public string Partner { get; set; }

        /// <summary>
        /// PayType below is an int while the other codes in this class are strings.
        /// </summary>
        [DataMember]
        public string PayNo { get; set; }

        /// <summary>
        /// no column defined
        /// </summary>
        [DataMember]
        public int PayType { get; set; }

        [DataMember]
        public string Remark { get; set; }

        [DataMember]
        public string SerialNo { get; set; }

        [DataMember]
        public string SignDepositId { get; set; }

        [DataMember]
        public string SignNo { get; set; }

        [DataMember]
        public string SignType { get; set; }

        /// <summary>
        /// A string here, while InvestPositionDetail.Status is an int, so comparing them needs a
        /// conversion.
        /// </summary>
        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string SummaryNo { get; set; }

        [DataMember]
        public string TaFundCode { get; set; }

        [DataMember]
        public Nullable<decimal> TradeCharge { get; set; }

        /// <summary>
        /// Non-nullable: an unset value stays at default(DateTime), which is DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime TxDate { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// WorkTime and Workday are strings, so date arithmetic needs parsing first.
        /// </summary>
        [DataMember]
        public string WorkTime { get; set; }

        [DataMember]
        public string Workday { get; set; }
    }
}
