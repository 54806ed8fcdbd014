/*
 * Holds one instruction record as a serializable data contract, with its product, fund, amounts,
 * unit and portfolio fields, plus the lock, fax, command and run-state fields.
 * BusinApp.SetO32ContentInfo reads a subset of these properties into an application record. Its Id
 * becomes the application's ResourceID.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [DataContract]
    public class O32ContentInfo
    {
        [DataMember]
        public string AppBusinTypeFriendlyName { get; set; }
        [DataMember]
        public string VirtualAccountNo { get; set; }
        [DataMember]
        public string TransactionAccountID { get; set; }
        /// <summary>
        /// Copied into BusinApp.ResourceID, which links the application back to this record.
        /// </summary>
        [DataMember]
        public string Id { get; set; }
        [DataMember]
        public string RealFileName { get; set; }
        /// <summary>
        /// Copied into BusinApp.WorkDay, which ProcessNum compares with CurrentWorkday.
        /// </summary>
        [DataMember]
        public DateTime WorkDay { get; set; }
        [DataMember]
        public string InvestProductCode { get; set; }
        [DataMember]
        public string OrderCode { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        [DataMember]
        public string FundCode { get; set; }
        [DataMember]
        public string FundName { get; set; }
        /// <summary>
        /// Copied into BusinApp.BusinessCode as it stands, without the "0261"/"0262" to "026"
        /// mapping that BusinApp.Init applies.
        /// </summary>
        [DataMember]
        public string BusinessCode { get; set; }
        [DataMember]
        public decimal ApplicationVol { get; set; }
        [DataMember]
        public decimal ApplicationAmount { get; set; }
        [DataMember]
        public string DistributorCode2 { get; set; }
        [DataMember]
        public string DistributorName { get; set; }
        [DataMember]
        public string DistributorClassify { get; set; }
        /// <summary>
        /// Typed int here, while BusinApp.DealStatus is a string compared with values like "90".
        /// SetO32ContentInfo does not copy it.
        /// </summary>
        [DataMember]
        public int DealStatus { get; set; }
        [DataMember]
        public string DefDividendMethod { get; set; }
        [DataMember]
        public string LargeRedemptionFlag { get; set; }
        /// <summary>
        /// Not read by SetO32ContentInfo. The target fund on the application comes from InFundCode
        /// and InFundName.
        /// </summary>
        [DataMember]
        public string DestFundCode { get; set; }
        [DataMember]
        public string DestFundName { get; set; }
        [DataMember]
        public string IsLock { get; set; }
        [DataMember]
        public string TradeChannel { get; set; }
        [DataMember]
        public string FundTradeStatus { get; set; }
        [DataMember]
        public string Combine { get; set; }
        [DataMember]
        public string InCombine { get; set; }
        /// <summary>
        /// Becomes BusinApp.CodeOfTargetFund, and InFundName becomes CodeOfTargetFundName.
        /// </summary>
        [DataMember]
        public string InFundCode { get; set; }
        [DataMember]
        public string InFundName { get; set; }
        [DataMember]
        public string FundManager { get; set; }
        /// <summary>
        /// Held as strings, unlike the decimal ApplicationVol and ApplicationAmount.
        /// </summary>
        [DataMember]
        public string HoldAmount { get; set; }
        [DataMember]
        public string InHoldAmount { get; set; }
        [DataMember]
        public string AppFaxCode { get; set; }
        [DataMember]
        public string AppFaxPrintCnt { get; set; }
        [DataMember]
        public string CancelFaxCode { get; set; }
        [DataMember]
        public string CancelFaxPrintCnt { get; set; }
        [DataMember]
        public string TradeMarket { get; set; }
        [DataMember]
        public string Country { get; set; }
        [DataMember]
        public string CmdLevel { get; set; }
        [DataMember]
        public string CmdState { get; set; }
        [DataMember]
        public string RunState { get; set; }
        [DataMember]
        public string OrderUser { get; set; }
        [DataMember]
        public string TradeComment { get; set; }
        [DataMember]
        public DateTime StartTime { get; set; }
        [DataMember]
        public DateTime EndTime { get; set; }
        [DataMember]
        public DateTime CmdDate { get; set; }
        [DataMember]
        public DateTime CmdTime { get; set; }
        [DataMember]
        public DateTime DistributeTime { get; set; }
        [DataMember]
        public DateTime ExpireTime { get; set; }
        [DataMember]
        public string OutTradeState { get; set; }
        [DataMember]
        public string OutCancelTradeState { get; set; }
        [DataMember]
        public string ErrorInfo { get; set; }
        [DataMember]
        public string CancelErrorInfo { get; set; }
        [DataMember]
        public string OrderRemark { get; set; }
        [DataMember]
        public int IsEnabled { get; set; }
        [DataMember]
        public DateTime CreateTime { get; set; }
        [DataMember]
        public DateTime UpdateTime { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public string CompanyId { get; set; }
        [DataMember]
        public int IsSelected { get; set; }
        [DataMember]
        public int IsImport { get; set; }
        [DataMember]
        public string ExtProductCode { get; set; }
        /// <summary>
        /// Copied together with the unit and portfolio codes and names into the matching BusinApp
        /// fields.
        /// </summary>
        [DataMember] 
        public int UnitId { get; set; }
        [DataMember] 
        public int PortfolioId { get; set; }
        [DataMember]
        public string UnitCode { get; set; }
        [DataMember]
        public string PortfolioCode { get; set; }
        [DataMember]
        public string UnitName { get; set; }
        [DataMember]
        public string PortfolioName { get; set; }
    }
}
