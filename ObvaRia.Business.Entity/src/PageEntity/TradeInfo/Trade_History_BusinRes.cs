/*
 * Defines report and trade-application messages: report requests keyed by type, date and sheet
 * serial number, a subclass adding product and fund filters, a report file response, an audit
 * submission applying one audit state to a list of applications, the audit result, and the
 * application row BusinAppNickInfo. That row is the only type with logic: three read-only
 * properties derive a display name from BusinessCode, an application status from ProcessNum and a
 * confirmation status from ReturnCode on every read. Those three carry no [DataMember], so a data
 * contract serializer leaves them out and readers recompute them from the stored fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity.TradeInfo
{
    /// <summary>
    /// Inherits RptType, RptDate and SheetSerialNo from BillRptReq; both classes are data
    /// contracts, so the base members serialize along with the four added here.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Trade_BillRptReq : BillRptReq
    {
        [DataMember]
        public string ProductCode { get; set; }     /* 产品代码 */
        [DataMember]
        public string ProductName { get; set; }     /* 产品名称 */
        [DataMember]
        public string FundCode { get; set; }        /* 基金代码 */
        [DataMember]
        public string FundName { get; set; }        /* 基金名称 */ 
    }

    [Serializable]
    [DataContract]
    public class BillRptResponse
    {
        [DataMember]
        public string RptDate { get; set; }
        [DataMember]
        public string RptName { get; set; }
        [DataMember]
        public string DisplayRptName { get; set; }
        [DataMember]
        public string RptType { get; set; }
        [DataMember]
        public string DownBillFileName { get; set; }
    }

    /// <summary>
    /// Base report request; all three members are strings, so no date format or numeric serial
    /// number is enforced.
    /// </summary>
    [Serializable]
    [DataContract]
    public class BillRptReq
    {
        [DataMember]
        public string RptType { get; set; }            // 报表类型 Sql TradeBill
        [DataMember]
        public string RptDate { get; set; }            // 日报表日期
        [DataMember]
        public string SheetSerialNo { get; set; }      // 段文件序号   
    }

    [Serializable]
    [DataContract]
    public class BusinAppAuditCommit
    {
        [DataMember]
        public string BusinessCode { get; set; }
        /// <summary>
        /// No constructor fills BusinessApp, so it is null until set.
        /// </summary>
        [DataMember]
        public List<BusinAppNickInfo> BusinessApp { get; set; }
        /// <summary>
        /// Takes 1 for pass and 2 for reject per its note; as an int it is 0 when unset, which is
        /// neither value, and nothing here rejects other numbers.
        /// </summary>
        [DataMember]
        public int AuditState { get; set; }//1:通过，2:拒绝
    }

    /// <summary>
    /// The audit outcome is a bool with WarningMsg beside it; a new instance reports false and
    /// null.
    /// </summary>
    [Serializable]
    [DataContract]
    public class BusinAppAuditResult
    {
        [DataMember]
        public ObvaRia.Business.Entity.PageEntity.O32Info.TradeOpenBusinAccount OpenBusinAccountInfo { get; set; }
        [DataMember]
        public string WarningMsg { get; set; }
        [DataMember]
        public bool AuditResult { get; set; }
    }

    [Serializable]
    [DataContract]
    public class BusinAppNickInfo
    {
        [DataMember]
        public string ExtProductCode { get; set; }
        [DataMember]
        public int PortfolioId { get; set; }
        [DataMember]
        public string PortfolioCode { get; set; }
        [DataMember]
        public string PortfolioName { get; set; }
        [DataMember]
        public int UnitId { get; set; }
        [DataMember]
        public string UnitCode { get; set; }
        [DataMember]
        public string UnitName { get; set; }
        [DataMember]
        public string ResourceCode { get; set; }
        [DataMember]
        public string ResourceType { get; set; }
        /// <summary>
        /// The three DateTime members hold DateTime.MinValue when never set.
        /// </summary>
        [DataMember]
        public DateTime CurrentWorkday { get; set; }
        [DataMember]
        public DateTime AppTime { get; set; }
        [DataMember]
        public DateTime Workday { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        [DataMember]
        public string FundName { get; set; }
        [DataMember]
        public string FundCode { get; set; }
        [DataMember]
        public string BusinessCode { get; set; }
        /// <summary>
        /// Not a data member: the friendly name is looked up through FundBusinTypeHelper from
        /// BusinessCode on each read, so it always follows the current BusinessCode.
        /// </summary>
        public string BusinessShow
        {
            get
            {
                return ObvaRia.Business.Entity.Enums.FundBusinTypeHelper.GetAppBusinTypeFriendlyName(this.BusinessCode);
            }
        }
        [DataMember]
        public decimal AppAmount { get; set; }
        [DataMember]
        public decimal AppVol { get; set; }
        [DataMember]
        public string LageredemptionFlag { get; set; }
        [DataMember]
        public string DistributorCode2 { get; set; }
        [DataMember]
        public string DistributorName { get; set; }
        /// <summary>
        /// AuditState and RevokeStatus are decimals here, while BusinAppAuditCommit.AuditState is
        /// an int, so values moved between the two need a conversion.
        /// </summary>
        [DataMember]
        public decimal AuditState { get; set; }
        [DataMember]
        public string DealStatus { get; set; }
        [DataMember]
        public string ReturnCode { get; set; }
        [DataMember]
        public decimal RevokeStatus { get; set; }
        [DataMember]
        public string RevokeReturnCode { get; set; }
        [DataMember]
        public string PayStatus { get; set; }
        [DataMember]
        public string OrderCode { get; set; }
        /// <summary>
        /// Raw processing number that TradeAppStatus translates.
        /// </summary>
        [DataMember]
        public int ProcessNum { get; set; }
        [DataMember]
        public string FundAccountNo { get; set; }
        [DataMember]
        public string FundTransactionNo { get; set; }
        /// <summary>
        /// 基金份额类型
        /// </summary>
        [DataMember]
        public string ShareClass { get; set; }
        /// <summary>
        /// 目标基金净值
        /// </summary>
        [DataMember]
        public decimal TargetNAV { get; set; }
        /// <summary>
        /// 目标基金代码
        /// </summary>
        [DataMember]
        public string TargetFundCode { get; set; }
        /// <summary>
        /// 目标基金名称
        /// </summary>
        [DataMember]
        public string TargetFundName { get; set; }

        [DataMember]
        public decimal Nav { get; set; }
        [DataMember]
        public decimal Charge { get; set; }
        /// <summary>
        /// Maps ProcessNum to a status code: 8 gives 101, 7 gives 102, 12 gives 103, 6, 1 or 2 give
        /// 104, 11 gives 105 and 5 gives 106. Any other number, for example 3 or 0, is returned
        /// unchanged, so callers must handle raw values alongside the 101–106 codes. It is computed
        /// on each read and not serialized.
        /// </summary>
        public int TradeAppStatus
        {
            get
            {
                if (this.ProcessNum == 8)
                {
                    return 101;     // 首次交易. 
                }
                else if (this.ProcessNum == 7)
                {
                    return 102;     //重复交易. 
                }
                else if (this.ProcessNum == 12)
                {
                    return 103;     //受理失败. 
                }
                else if (this.ProcessNum == 6 || this.ProcessNum == 1 || this.ProcessNum == 2)
                {
                    return 104;     //交易成功. 
                }
                else if (this.ProcessNum == 11)
                {
                    return 105;     // 交易撤销
                }
                else if (this.ProcessNum == 5)
                {
                    return 106;     //金额异常
                }
                return this.ProcessNum;
            }
        }
        /// <summary>
        /// Returns 201 only when ReturnCode is exactly the four characters 0000 under an ordinal
        /// comparison; null, an empty string or a padded value such as " 0000" all give 202. Equals
        /// is called on the literal, so a null ReturnCode yields 202 instead of throwing.
        /// </summary>
        public int TradeCfmStatus
        {
            get
            {
                if ("0000".Equals(this.ReturnCode))
                {
                    return 201;     //成功
                }
                return 202;    //失败
            }
        }
        [DataMember]
        public string TargetShareClass { get; set; }

        [DataMember]
        public decimal CfmVolOfTargetFund { get; set; }
        [DataMember]
        public string TargetDistributorCode { get; set; }
          [DataMember]
        public string TargetDistributorName { get; set; }
        [DataMember]
        public string InvestAppSheetNo { get; set; }

        [DataMember]
        public string DividenMethod { get; set; }

        [DataMember]
        public string AppBusinTypeFriendlyName { get; set; }       //操作状态

        [DataMember]
        public string TransactionCfmDate { get; set; }    //交易确认日期

        [DataMember]
        public string RegistrarCode2 { get; set; }   //注册机构代码

        [DataMember]
        public string TASerialNO { get; set; }    //申请序列号

        [DataMember]
        public string RedemptionArrivalDate { get; set; }    //巨额赎回到账日期
    }

    /// <summary>
    /// Pairs an application with open business account information, the same type that
    /// BusinAppAuditResult carries.
    /// </summary>
    [Serializable]
    [DataContract]
    public class BusinAppResponse
    {
        [DataMember]
        public BusinApp BusinApp { get; set; }
        [DataMember]
        public ObvaRia.Business.Entity.PageEntity.O32Info.TradeOpenBusinAccount OpenBusinAccountInfo { get; set; }
    }
}
