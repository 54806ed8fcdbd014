/*
 * Holds one trade application row as read back for review, combining company, product and fund
 * codes, amounts, target-side accounts, revoke details and processing states in one data-contract
 * type. Every property is a [DataMember], so all of them take part in serialization. The DateTime,
 * int and decimal members cannot be null: when unset they hold DateTime.MinValue or 0, so a reader
 * cannot tell a missing value from a real zero.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using ObvaRia.Business.Entity.PageEntity;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 申请信息查询
    /// </summary>
    [Serializable, DataContract]
    public class AuditTradeForApplyEntity
    {
        /// <summary>
        /// Review mode is held as a string, while MessageModeType further down is an int.
        /// </summary>
        [DataMember]
        public string ReviewModeType { get; set; }
        [DataMember]
        public string CompanyId { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        [DataMember]
        public string AppBusinTypeFriendlyName { get; set; }
        [DataMember]
        public string BusinessCode { get; set; }
        /// <summary>
        /// Numeric state code; this type does not define its values.
        /// </summary>
        [DataMember]
        public int AuditState { get; set; }
        [DataMember]
        public int MsgSendState { get; set; }
        [DataMember]
        public string InvestAppSheetNo { get; set; }
        /// <summary>
        /// Date and time are kept as two separate DateTime members, and each defaults to
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime TransactionDate { get; set; }
        [DataMember]
        public DateTime TransactionTime { get; set; }
        /// <summary>
        /// The Revoke-prefixed members parallel the state, message-send state, sheet number, date
        /// and time members above, but are kept separately for the revocation side.
        /// </summary>
        [DataMember]
        public int RevokeState { get; set; }
        [DataMember]
        public int RevokeMsgSendState { get; set; }
        [DataMember]
        public string RevokeInvestAppSheetNo { get; set; }
        [DataMember]
        public DateTime RevokeTransactionDate { get; set; }
        [DataMember]
        public DateTime RevokeTransactionTime { get; set; }
        [DataMember]
        public string RevokeReturnCode { get; set; }
        [DataMember]
        public string FispSerialNo { get; set; }
        [DataMember]
        public string InvestProductCode{ get; set; }
        [DataMember]
        public string InvestProductCodeName { get; set; }

        [DataMember]
        public string InvestProductCodeNickName { get; set; }

        [DataMember]
        public string InvestManagerCode { get; set; }
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public string FundCode { get; set; }

        [DataMember]
        public string FundName { get; set; }
        /// <summary>
        /// Volume and amount are decimal, so an absent value reads 0 rather than null.
        /// </summary>
        [DataMember]
        public decimal ApplicationVol { get; set; }
        [DataMember]
        public decimal ApplicationAmount { get; set; }
        /// <summary>
        /// Target-prefixed members group the target side's distributor, branch, account and
        /// registrar codes, apart from TransactionAccountID and TAAccountID further down.
        /// </summary>
        [DataMember]
        public string TargetDistributorCode { get; set; }
        [DataMember]
        public string TargetBranchCode { get; set; }
        [DataMember]
        public string TargetTransactionAccountID { get; set; }
        [DataMember]
        public string TargetTAAccountID { get; set; }
        [DataMember]
        public string TargetRegistrarCode { get; set; }
        [DataMember]
        public string Specification { get; set; }
        [DataMember]
        public string CodeOfTargetFund { get; set; }
        [DataMember]
        public string CodeOfTargetFundName { get; set; }
        [DataMember]
        public string DefDividendMethod { get; set; }
        [DataMember]
        public string LargeRedemptionFlag { get; set; }
        [DataMember]
        public string LargePayNum { get; set; }
        [DataMember]
        public string TransactionAccountID { get; set; }
        [DataMember]
        public string TAAccountID { get; set; }
        /// <summary>
        /// Held as a string, unlike the DateTime members of this type.
        /// </summary>
        [DataMember]
        public string OriginalAppDate { get; set; }
        [DataMember]
        public string OriginalAppSheetNo { get; set; }
        [DataMember]
        public string PayFlag { get; set; }
        [DataMember]
        public string DealStatus { get; set; }
        [DataMember]
        public string ReturnCode { get; set; }
        [DataMember]
        public string ErrorDetail { get; set; }
        /// <summary>
        /// Three reserved string slots carried through serialization; this type gives them no
        /// meaning.
        /// </summary>
        [DataMember]
        public string ReservedField1 { get; set; }
        [DataMember]
        public string ReservedField2 { get; set; }
        [DataMember]
        public string ReservedField3 { get; set; }
        [DataMember]
        public string OrderCode { get; set; }
        /// <summary>
        /// Flag stored as an int, not a bool.
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }
        [DataMember]
        public DateTime CreateTime { get; set; }
        [DataMember]
        public DateTime UpdateTime { get; set; }
        [DataMember]
        public string PayStatus { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        /// <summary>
        /// 1：人工模式 9：自动模式
        /// </summary>
        [DataMember]
        // ReSharper disable once InconsistentNaming
        public int MessageModeType { get; set; }
        [DataMember]
        public string AppSheetSerialNo { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        [DataMember]
        public string UnitName { get; set; }
        /// <summary>
        /// 成长级别组合名称
        /// </summary>
        [DataMember]
        public string PortfolioName { get; set; }

        /// <summary>
        /// 外部产品编码
        /// </summary>
        [DataMember]
        public string ExtProductCode { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        [DataMember]
        public string UserName { get; set; }
    }
}
