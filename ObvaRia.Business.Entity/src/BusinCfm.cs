/*
 * A plain data carrier for one transaction confirmation record. It has no methods and no
 * validation: every member is an auto-property marked DataMember, so it travels through
 * DataContractSerializer under WCF. Serializable also lets field-based serializers copy the
 * compiler-generated backing fields. Codes, dates and flags are held as strings. Volumes, amounts,
 * fees and rates are decimals. Only CreateTime, UpdateTime and IsEnabled use typed date and
 * integer values.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// DataContract sets no Name or Namespace, so the wire contract takes the class name and a
    /// namespace derived from the CLR namespace. Renaming the class or moving it to another
    /// namespace changes what remote callers must send.
    /// </summary>
    [DataContract]
    [Serializable]
    public class BusinCfm
    {
        /// <summary>
        /// No member sets Name or Order, so each one is written under its property name, in
        /// alphabetical order. Renaming a property therefore breaks existing clients and stored
        /// payloads, even if its type is unchanged.
        /// </summary>
        [DataMember]
        public decimal ID { get; set; }
        [DataMember]
        public string InvestAppSheetNo { get; set; }
        [DataMember]
        public string InvestProductName { get; set; }
        [DataMember]
        public string FispSerialNo { get; set; }
        /// <summary>
        /// This date, like TransactionDate, OriginalAppDate and the other date-like strings, is
        /// kept as text with no format check. Code that turns it into a DateTime must handle null,
        /// empty or malformed values itself.
        /// </summary>
        [DataMember]
        public string TransactionCfmDate { get; set; }
        [DataMember]
        public string CurrencyType { get; set; }
        /// <summary>
        /// Confirmed volume and amount are non-nullable decimals, so a value missing from the
        /// payload deserializes as 0. A real zero confirmation and an absent one look the same
        /// here.
        /// </summary>
        [DataMember]
        public decimal ConfirmedVol { get; set; }
        [DataMember]
        public decimal ConfirmedAmount { get; set; }
        [DataMember]
        public string FundCode { get; set; }
        [DataMember]
        public string LargeRedemptionFlag { get; set; }
        [DataMember]
        public string TransactionDate { get; set; }
        [DataMember]
        public string TransactionTime { get; set; }
        [DataMember]
        public string ReturnCode { get; set; }
        [DataMember]
        public string TransactionAccountID { get; set; }
        [DataMember]
        public string DistributorCode { get; set; }
        /// <summary>
        /// The requested volume and amount sit beside the confirmed pair above. Nothing in this
        /// class ties the two pairs together or checks that confirmed values fit within the
        /// requested ones.
        /// </summary>
        [DataMember]
        public decimal ApplicationVol { get; set; }
        [DataMember]
        public decimal ApplicationAmount { get; set; }
        [DataMember]
        public string BusinessCode { get; set; }
        [DataMember]
        public string TAAccountID { get; set; }
        [DataMember]
        public string TASerialNO { get; set; }
        [DataMember]
        public string BusinessFinishFlag { get; set; }
        [DataMember]
        public decimal DiscountRateOfCommission { get; set; }
        [DataMember]
        public string RegionCode { get; set; }
        /// <summary>
        /// Each fee, charge, tax and rate member is an independent decimal that defaults to 0. No
        /// member holds a total computed from the others, so any sum must be built by the caller.
        /// </summary>
        [DataMember]
        public decimal Charge { get; set; }
        [DataMember]
        public decimal AgencyFee { get; set; }
        [DataMember]
        public decimal Nav { get; set; }
        [DataMember]
        public string BranchCode { get; set; }
        [DataMember]
        public string OriginalAppSheetNo { get; set; }
        [DataMember]
        public string OriginalSubsDate { get; set; }
        [DataMember]
        public decimal OtherFee1 { get; set; }
        [DataMember]
        public string IndividualOrInstitution { get; set; }
        [DataMember]
        public decimal StampDuty { get; set; }
        [DataMember]
        public decimal RateFee { get; set; }
        [DataMember]
        public decimal TotalBackendLoad { get; set; }
        [DataMember]
        public string OriginalSerialNo { get; set; }
        [DataMember]
        public string Specification { get; set; }
        /// <summary>
        /// The Target* members describe the receiving side of a record as separate strings and
        /// decimals. They are not compared with the matching source members, so any pairing rules
        /// live outside this class.
        /// </summary>
        [DataMember]
        public string TargetDistributorCode { get; set; }
        [DataMember]
        public string TargetBranchCode { get; set; }
        [DataMember]
        public string TargetTransactionAccountID { get; set; }
        [DataMember]
        public string TargetRegionCode { get; set; }
        [DataMember]
        public string DefDividendMethod { get; set; }
        [DataMember]
        public decimal DividendRatio { get; set; }
        [DataMember]
        public decimal Interest { get; set; }
        [DataMember]
        public decimal VolumeByInterest { get; set; }
        [DataMember]
        public decimal InterestTax { get; set; }
        [DataMember]
        public decimal TradingPrice { get; set; }
        [DataMember]
        public string FreezingDeadline { get; set; }
        [DataMember]
        public string FrozenCause { get; set; }
        [DataMember]
        public decimal Tax { get; set; }
        [DataMember]
        public decimal TargetNAV { get; set; }
        [DataMember]
        public decimal TargetFundPrice { get; set; }
        [DataMember]
        public decimal CfmVolOfTargetFund { get; set; }
        [DataMember]
        public decimal OtherFee2 { get; set; }
        [DataMember]
        public string OriginalAppDate { get; set; }
        [DataMember]
        public decimal TransferFee { get; set; }
        [DataMember]
        public string FromTAFlag { get; set; }
        [DataMember]
        public string ShareClass { get; set; }
        [DataMember]
        public string DetailFlag { get; set; }
        [DataMember]
        public string FrozenMethod { get; set; }
        [DataMember]
        public string OriginalCfmDate { get; set; }
        [DataMember]
        public string RedemptionReason { get; set; }
        [DataMember]
        public string CodeOfTargetFund { get; set; }
        [DataMember]
        public decimal TotalTransFee { get; set; }
        [DataMember]
        public string TargetTAAccountID { get; set; }
        [DataMember]
        public string TargetRegistrarCode { get; set; }
        [DataMember]
        public string NetNo { get; set; }
        [DataMember]
        public string TargetShareType { get; set; }
        [DataMember]
        public string ForceRedemptionType { get; set; }
        [DataMember]
        public string TakeIncomeFlag { get; set; }
        [DataMember]
        public string CapitalMode { get; set; }
        [DataMember]
        public string DetailCapticalMode { get; set; }
        [DataMember]
        public decimal BackenloadDiscount { get; set; }
        [DataMember]
        public string CombineNum { get; set; }
        [DataMember]
        public decimal ManagerRealRatio { get; set; }
        [DataMember]
        public decimal ChangeFee { get; set; }
        [DataMember]
        public decimal RecuperateFee { get; set; }
        [DataMember]
        public decimal AchievementPay { get; set; }
        [DataMember]
        public decimal AchievementCompen { get; set; }
        [DataMember]
        public string SharesAdjustmentFlag { get; set; }
        [DataMember]
        public string GeneralTASerialNO { get; set; }
        [DataMember]
        public decimal UndistributeMonetaryIncome { get; set; }
        [DataMember]
        public string UndistributeMonetaryIncomeFlag { get; set; }
        [DataMember]
        public decimal BreachFee { get; set; }
        [DataMember]
        public decimal BreachFeeBackToFund { get; set; }
        [DataMember]
        public decimal PunishFee { get; set; }
        [DataMember]
        public string ErrorDetail { get; set; }
        [DataMember]
        public decimal RaiseInterest { get; set; }
        [DataMember]
        public decimal FrozenBalance { get; set; }
        [DataMember]
        public string InvestProductCode { get; set; }
        [DataMember]
        public string InvestManagerCode { get; set; }
        [DataMember]
        public string CustodialCode { get; set; }
        [DataMember]
        public string DistributorCode2 { get; set; }
        [DataMember]
        public string RegistrarCode2 { get; set; }
        /// <summary>
        /// IsEnabled is a raw int with no enum or range check, so any integer is accepted. It
        /// defaults to 0 when absent from the payload.
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }
        /// <summary>
        /// The timestamps are non-nullable DateTime, so an unset value stays DateTime.MinValue
        /// rather than null.
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }
        [DataMember]
        public DateTime UpdateTime { get; set; }
        [DataMember]
        public string IsZL { get; set; }
        [DataMember]
        public string CompanyId { get; set; }
        [DataMember]
        public string AppSheetSerialNo { get; set; }
        [DataMember]
        public string CustomerNo { get; set; }
        [DataMember]
        public string CfmSheetSerialNo { get; set; }
    }
}
