/*
 * Holds one fund's current net value record as a flat set of auto-properties, with no logic of its
 * own. The class carries both [Serializable] and [DataContract], and every property has
 * [DataMember], so DataContractSerializer and field-based serialization both include each value.
 * Money, volume and rate figures are decimals. Dates such as UpdateDate, IPOStartDate and
 * NextTradeDate, and the status and flag codes, are kept as strings and are never parsed or
 * checked here. CreateTime and UpdateTime are the only DateTime members.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 当前净值表
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class CurrentFundNav
    {
        /// <summary>
        /// ID is a decimal rather than an integer type, and it stays 0 when an instance is built
        /// without setting it.
        /// </summary>
        [DataMember]
        public decimal ID { get; set; }

        [DataMember]
        public string FundName2 { get; set; }

        [DataMember]
        public decimal TotalFundVol { get; set; }

        [DataMember]
        public string FundCode { get; set; }

        [DataMember]
        public string FundStatus { get; set; }

        /// <summary>
        /// Nav and AccumulativeNAV are separate decimals, and nothing in this class derives one
        /// from the other.
        /// </summary>
        [DataMember]
        public decimal Nav { get; set; }

        /// <summary>
        /// UpdateDate is free text and stays null when unset, so any format check or date
        /// comparison has to happen outside this class.
        /// </summary>
        [DataMember]
        public string UpdateDate { get; set; }

        [DataMember]
        public string NetValueType { get; set; }

        [DataMember]
        public decimal AccumulativeNAV { get; set; }

        [DataMember]
        public string ConvertStatus { get; set; }

        [DataMember]
        public string PeriodicStatus { get; set; }

        [DataMember]
        public string TransferAgencyStatus { get; set; }

        [DataMember]
        public decimal FundSize { get; set; }

        [DataMember]
        public string CurrencyType { get; set; }

        [DataMember]
        public string AnnouncFlag { get; set; }

        [DataMember]
        public string DefDividendMethod { get; set; }

        /// <summary>
        /// The ...ByInst and ...ByIndi members come in parallel pairs of independent decimals that
        /// default to 0, so an unset limit cannot be told apart from a limit of zero.
        /// </summary>
        [DataMember]
        public decimal InstAppSubsAmnt { get; set; }

        [DataMember]
        public decimal InstAppSubsVol { get; set; }

        [DataMember]
        public decimal MinAmountByInst { get; set; }

        [DataMember]
        public decimal MinVolByInst { get; set; }

        [DataMember]
        public decimal MaxRedemptionVol { get; set; }

        [DataMember]
        public decimal MinAccountBalance { get; set; }

        /// <summary>
        /// IPOStartDate and IPOEndDate are separate strings, and no ordering between them is
        /// enforced.
        /// </summary>
        [DataMember]
        public string IPOStartDate { get; set; }

        [DataMember]
        public string IPOEndDate { get; set; }

        [DataMember]
        public string FundManagerCode { get; set; }

        [DataMember]
        public decimal IndiAppSubsVol { get; set; }

        [DataMember]
        public decimal IndiAppSubsAmount { get; set; }

        [DataMember]
        public decimal MinSubsVolByIndi { get; set; }

        [DataMember]
        public decimal MinSubsAmountByIndi { get; set; }

        [DataMember]
        public string FundSponsor { get; set; }

        [DataMember]
        public decimal TradingPrice { get; set; }

        [DataMember]
        public decimal FaceValue { get; set; }

        /// <summary>
        /// DividentDate, RegistrationDate and XRDate are unparsed strings, so comparing or sorting
        /// them compares text, not dates.
        /// </summary>
        [DataMember]
        public string DividentDate { get; set; }

        [DataMember]
        public string RegistrationDate { get; set; }

        [DataMember]
        public string XRDate { get; set; }

        [DataMember]
        public decimal MaxSubsVolByIndi { get; set; }

        [DataMember]
        public decimal MaxSubsAmountByIndi { get; set; }

        [DataMember]
        public decimal MaxSubsVolByInst { get; set; }

        [DataMember]
        public decimal MaxSubsAmountByInst { get; set; }

        [DataMember]
        public decimal UnitSubsVolByIndi { get; set; }

        [DataMember]
        public decimal UnitSubsAmountByIndi { get; set; }

        [DataMember]
        public decimal UnitSubsVolByInst { get; set; }

        [DataMember]
        public decimal UnitSubsAmountByInst { get; set; }

        [DataMember]
        public decimal MinBidsAmountByIndi { get; set; }

        [DataMember]
        public decimal MinBidsAmountByInst { get; set; }

        [DataMember]
        public decimal MinAppBidsAmountByIndi { get; set; }

        [DataMember]
        public decimal MinAppBidsAmountByInst { get; set; }

        [DataMember]
        public decimal MinRedemptionVol { get; set; }

        [DataMember]
        public decimal MinInterconvertVol { get; set; }

        [DataMember]
        public string CollectFeeType { get; set; }

        [DataMember]
        public string NextTradeDate { get; set; }

        [DataMember]
        public decimal TotalDivident { get; set; }

        /// <summary>
        /// FundIncome, Yield, FundYearIncomeRate and FundDayIncome each have a string ...Flag
        /// partner. The two values of a pair travel together, but this class never reads the flag
        /// to adjust the number.
        /// </summary>
        [DataMember]
        public decimal FundIncome { get; set; }

        [DataMember]
        public string FundIncomeFlag { get; set; }

        [DataMember]
        public decimal Yield { get; set; }

        [DataMember]
        public string YieldFlag { get; set; }

        [DataMember]
        public decimal GuaranteedNAV { get; set; }

        [DataMember]
        public decimal FundYearIncomeRate { get; set; }

        [DataMember]
        public string FundYearIncomeRateFlag { get; set; }

        /// <summary>
        /// The per-order, per-day and per-redeem maximums are stored independently, and no relation
        /// between them, such as a daily sum being at least the single-order maximum, is enforced
        /// here.
        /// </summary>
        [DataMember]
        public decimal IndiMaxPurchase { get; set; }

        [DataMember]
        public decimal InstMaxPurchase { get; set; }

        [DataMember]
        public decimal IndiDayMaxSumBuy { get; set; }

        [DataMember]
        public decimal InstDayMaxSumBuy { get; set; }

        [DataMember]
        public decimal IndiDayMaxSumRedeem { get; set; }

        [DataMember]
        public decimal InstDayMaxSumRedeem { get; set; }

        [DataMember]
        public decimal IndiMaxRedeem { get; set; }

        [DataMember]
        public decimal InstMaxRedeem { get; set; }

        [DataMember]
        public string FundDayIncomeFlag { get; set; }

        [DataMember]
        public decimal FundDayIncome { get; set; }

        /// <summary>
        /// FundType and FundTypeName are both stored, and no lookup here keeps the name consistent
        /// with the code.
        /// </summary>
        [DataMember]
        public string FundType { get; set; }

        [DataMember]
        public string FundTypeName { get; set; }

        [DataMember]
        public string RegistrarName { get; set; }

        [DataMember]
        public string DistributorCode { get; set; }

        /// <summary>
        /// DistributorCode2 and RegistrarCode2 appear with the same names and string type on
        /// CurrentShare, and RegistrarCode2 also appears on FundAccountApp. This class does not
        /// link the records.
        /// </summary>
        [DataMember]
        public string DistributorCode2 { get; set; }

        [DataMember]
        public string RegistrarCode2 { get; set; }

        [DataMember]
        public string FundManagerName { get; set; }

        [DataMember]
        public string FundServerTel { get; set; }

        [DataMember]
        public string FundInternetAddress { get; set; }

        [DataMember]
        public string BatchNO { get; set; }

        /// <summary>
        /// IsEnabled is an int, not a bool. In this document only LoginUser.IsEnabled is compared
        /// against a value, (int)IsEnabledType.Valid, inside FirstLoginConfigSetting.
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }

        /// <summary>
        /// CreateTime and UpdateTime are non-nullable, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
