/*
 * Defines request and response payloads for deposit, redeem, buy and account exchanges, each a
 * DataContract of public auto-properties with no constructors or logic. Requests carry ids, fund
 * codes, serial numbers and decimal amounts or volumes. TGOrgAccountOutRes and the classes in the
 * RECV region add result strings such as ProResult. The classes share no base type, so values move
 * from a request to a response only by explicit assignment. Because each property name is its wire
 * name, differing spellings and casings across classes are separate members.
 */
using System;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// OrderTime is the only nullable date in these entities. An unset time is null and serialized
    /// as null rather than as DateTime.MinValue.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class TGAcceptDepositTransOutReq
    {
        [System.Runtime.Serialization.DataMember]
        public string CustomerNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string AccountNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TransactionAccountId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string BankCardNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string FundCode { get; set; }
        /// <summary>
        /// Amount is a decimal with no sign or range check, and 0 is also its default.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public decimal Amount { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TargetEcno { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TargetFinanceNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TraceNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Remark { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Reference { get; set; }
        [System.Runtime.Serialization.DataMember]
        public DateTime? OrderTime { get; set; }
    }
    /// <summary>
    /// Carries OrderNo, OrderAmt and the Origin codes in place of the Amount, Target codes, Remark
    /// and OrderTime of TGAcceptDepositTransOutReq. The other seven members have the same names and
    /// types, yet the two are separate types with no conversion between them.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class TgConfirmDepositTransInReq
    {
        [System.Runtime.Serialization.DataMember]
        public string CustomerNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string AccountNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TransactionAccountId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string BankCardNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string OrderNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string FundCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TraceNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public decimal OrderAmt { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string OriginEcno { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string OriginFinanceNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Reference { get; set; }
    }
    /// <summary>
    /// This request holds a string Version, an investor id, a fund code and a decimal CfmVol.
    /// Version is a free string, so no protocol version is checked here.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class TGRealTARedeemReq
    {
        [System.Runtime.Serialization.DataMember]
        public string Version { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string InvestorID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string FundCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public decimal CfmVol { get; set; }
    }
    /// <summary>
    /// 转换赎回实请求
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class TGOrgAccountOutReq
    {
        /// <summary>
        /// This request adds TgSerialNo, TransActionAccountID and InvestConsulttacticsID to the
        /// Version, InvestorID and FundCode of TGRealTARedeemReq. It carries both a decimal Amount
        /// and a decimal CfmVol, and nothing relates the two values.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Version { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TgSerialNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string InvestorID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TransActionAccountID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string InvestConsulttacticsID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string FundCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public decimal Amount { get; set; }
        [System.Runtime.Serialization.DataMember]
        public decimal CfmVol { get; set; }
    }
    /// <summary>
    /// 转换赎回实确认请求
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class TGOrgAccountReq
    {
        /// <summary>
        /// 协议版本号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Version { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TransActionAccountID { get; set; }
        /// <summary>
        /// Busintype is a free string, and this class defines or checks no set of business types.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Busintype { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Fundcode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public decimal CfmVol { get; set; }
        /// <summary>
        /// The target account and distributor codes sit beside the serial numbers Oserialno,
        /// RTSserialno and BuySerialno. All of them are strings with no format rule.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string TargetTransAcitonAccountID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TargetDistributorCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Oserialno { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string RTSserialno { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string BuySerialno { get; set; }
        /// <summary>
        /// Oworkday and Oworktime are strings rather than DateTime, so any format is accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Oworkday { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Oworktime { get; set; }

    }
    /// <summary>
    /// 转账实请求响应
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class TGOrgAccountOutRes
    {
        /// <summary>
        /// Version, CfmVol and the two Target members match TGOrgAccountReq exactly, but the others
        /// differ in casing or spelling, such as BusinType, FundCode, OserialNo and OWorkDay.
        /// Data-contract names are case-sensitive, so these are distinct wire members and copying
        /// between the types must be done member by member.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Version { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TransacitonAccountID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string BusinType { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string FundCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public decimal CfmVol { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TargetTransAcitonAccountID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TargetDistributorCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string OserialNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string RTSserialNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string BuySerialNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string OWorkDay { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string OWorkTime { get; set; }
        /// <summary>
        /// ProResult and ErrorDetail are plain strings. Nothing here interprets them or ties one to
        /// the other.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ProResult { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string ErrorDetail { get; set; }
    }
    /// <summary>
    /// 赎回实请求
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class TGOrgRedeemReq
    {
        /// <summary>
        /// RedeemPercent is a decimal with no range check, and IsAllRedeem is a string rather than
        /// a bool. Neither their values nor how they relate is enforced here.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string InvestorID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TransacionAccountID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Oserialno { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string InvestConsulttacticsID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public decimal RedeemPercent { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string IsAllRedeem { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Oworktime { get; set; }
        /// <summary>
        /// State is a free string here and in TGOrgBuyReq, and no states are defined in this code.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string State { get; set; }
    }
    /// <summary>
    /// 购买实请求
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class TGOrgBuyReq
    {
        /// <summary>
        /// TGOrgBuyReq names its account ZXTransacionAccountID, while TGOrgBuyRes uses
        /// TransacionAccountID. These are different wire members, so a caller must copy the value
        /// across explicitly.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string TgId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TgName { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string InvestorID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string InvestConsulttacticsID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ZXTransacionAccountID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Oserialno { get; set; }
        /// <summary>
        /// ICMoney is a decimal with no sign or range check, and TGOrgBuyRes has a member of the
        /// same name and type.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public decimal ICMoney { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Oworktime { get; set; }
        /// <summary>
        /// Oworktime and Payworktime are strings, so any time format is accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Payworktime { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string State { get; set; }

    }
    #region RECV
    /// <summary>
    /// 响应:调仓实确认 19017
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class TGOrgAccountRes
    {
        /// <summary>
        /// This response returns only Version, Oserialno, AppSerialno and the two result strings.
        /// Oserialno has the same name as in TGOrgAccountReq, while TGOrgAccountOutRes spells it
        /// OserialNo.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Version { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Oserialno { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string AppSerialno { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ProResult { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ErrorDetail { get; set; }
    }
    /// <summary>
    /// 响应:赎回实确认 19007
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class TGOrgRedeemRes
    {
        /// <summary>
        /// This response echoes InvestorID, Oserialno, InvestConsulttacticsID and
        /// TransacionAccountID under the same names as TGOrgRedeemReq, and adds Serialno and
        /// ProResult.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string InvestorID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Oserialno { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string InvestConsulttacticsID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TransacionAccountID { get; set; }
        /// <summary>
        /// Serialno is a separate member from Oserialno, and both are strings with no format rule.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Serialno { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ProResult { get; set; }
    }
    /// <summary>
    /// 响应:购买实确认 19015
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class TGOrgBuyRes
    {
        /// <summary>
        /// This response shares InvestorID, Oserialno, InvestConsulttacticsID and ICMoney by name
        /// and type with TGOrgBuyReq, and adds TransacionAccountID, Serialno and ProResult.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string InvestorID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Oserialno { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string InvestConsulttacticsID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TransacionAccountID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public decimal ICMoney { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Serialno { get; set; }
        /// <summary>
        /// ProResult is the only result member in this class; unlike TGOrgAccountRes, it has no
        /// ErrorDetail.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ProResult { get; set; }
    }
    #endregion

}
