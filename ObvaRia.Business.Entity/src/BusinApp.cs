/*
 * Holds one fund trade application as a serializable data contract, together with its product,
 * bank account, distributor and status fields. Init puts the record in its starting state, and
 * SetO32ContentInfo, SetProductInfo, SetDistributorInfo and SetFundAccount each copy a group of
 * fields from another entity. Several of these setters write the same fields, such as
 * BusinessCode, WorkDay, ProductCode and ExtProductCode, so whichever runs last decides their
 * values. ProcessNum turns the audit, return, deal and revoke fields into one process code.
 * TradeAppStatus and TradeCfmStatus then renumber that code.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Only the members marked DataMember go through data contract serialization.
    /// OpenBusinAccountInfo, CurrentWorkday and the computed status properties are left out and
    /// have to be set again after deserializing.
    /// </summary>
    [Serializable]
    [DataContract]
    public class BusinApp
    {
        /// <summary>
        /// Every field keeps its type default here. Because AuditState starts at 0 instead of the
        /// -1 that Init sets, ProcessNum on a fresh instance returns 4, not 3.
        /// </summary>
        public BusinApp()
        {

        }

        /// <summary>
        /// Delegates to Init, so a record built this way starts with the same defaults and business
        /// code mapping as one that calls Init later.
        /// </summary>
        public BusinApp(string guid, string investAppSheetNo, string businCode, DateTime workday, DateTime appTime,
                        string managerCode)
        {
            Init(guid, investAppSheetNo, businCode, workday, appTime, managerCode);
        }

        [DataMember]
        public string AppBusinTypeFriendlyName { get; set; }

        /// <summary>
        /// Has no DataMember attribute, so it is set and read only in memory.
        /// </summary>
        public PageEntity.O32Info.TradeOpenBusinAccount OpenBusinAccountInfo { get; set; }

        /// <summary>
        /// Copies nothing but TAAccountID. A null argument is ignored and leaves the existing
        /// TAAccountID unchanged.
        /// </summary>
        public void SetFundAccount(Business.Entity.FundAccount fundAccountInfo)
        {
            if (fundAccountInfo != null)
            {
                TAAccountID = fundAccountInfo.TAAccountID;
            }
        }

        /// <summary>
        /// Sets the starting state. Calling it again on an existing record resets the audit,
        /// revoke, send and resource fields as well.
        /// </summary>
        public void Init(string guid, string investAppSheetNo, string businCode, DateTime workday, DateTime appTime,
                         string managerCode)
        {
            Id = guid;
            BusinessCode = businCode;

            // Both "0261" and "0262" are stored as "026". Any other code is stored as given,
            // including null.
            if (businCode == "0261" || businCode == "0262")
            {
                BusinessCode = "026";
            }

            // With AuditState at -1, ProcessNum returns 3 right after Init, whatever the deal or
            // return fields hold, because AuditState is checked first.
            AuditState = -1;
            MsgSendState = 0;
            InvestAppSheetNo = investAppSheetNo;
            TransactionDate = workday;
            TransactionTime = appTime;
            // RevokeState -1 matches none of the revoke branches in ProcessNum (0, 9, 2), so a
            // "90" deal with no return code falls to the general branch and gives 6.
            RevokeState = -1;
            RevokeMsgSendState = 0;
            InvestManagerCode = managerCode;
            SendAttachFlag = "0";
            FileName = "";
            IsEnabled = 1;
            // Init marks the record with ResourceType 1. SetO32ContentInfo changes it to 0 and
            // links ResourceID.
            ResourceType = 1;
            // WorkDay and TransactionDate both start from the same workday. Only WorkDay is
            // compared with CurrentWorkday.
            WorkDay = workday;
        }

        /// <summary>
        /// Overwrites BusinessCode with the source value as it stands, so calling this after Init
        /// undoes the "0261"/"0262" to "026" mapping. A null argument throws NullReferenceException
        /// at the first property read. The distributor fields of the source are not copied;
        /// SetDistributorInfo fills those.
        /// </summary>
        public void SetO32ContentInfo(O32ContentInfo o32ContentInfo)
        {
            BusinessCode = o32ContentInfo.BusinessCode;
            InvestProductCode = o32ContentInfo.InvestProductCode;
            ProductCode = o32ContentInfo.ProductCode;
            ExtProductCode = o32ContentInfo.ExtProductCode;

            WorkDay = o32ContentInfo.WorkDay;
            FundCode = o32ContentInfo.FundCode;
            FundName = o32ContentInfo.FundName;

            // The target fund comes from InFundCode and InFundName. The source's DestFundCode and
            // DestFundName are not read.
            CodeOfTargetFund = o32ContentInfo.InFundCode;
            CodeOfTargetFundName = o32ContentInfo.InFundName;
            ApplicationVol = o32ContentInfo.ApplicationVol;
            ApplicationAmount = o32ContentInfo.ApplicationAmount;
            DefDividendMethod = o32ContentInfo.DefDividendMethod;
            LargeRedemptionFlag = o32ContentInfo.LargeRedemptionFlag;
            OrderCode = o32ContentInfo.OrderCode;

            // Links the record back to the source by its Id and changes ResourceType from Init's 1
            // to 0.
            ResourceID = o32ContentInfo.Id;
            ResourceType = 0;

            UnitCode = o32ContentInfo.UnitCode;
            UnitId = o32ContentInfo.UnitId;
            UnitName = o32ContentInfo.UnitName;

            PortfolioCode = o32ContentInfo.PortfolioCode;
            PortfolioId = o32ContentInfo.PortfolioId;
            PortfolioName = o32ContentInfo.PortfolioName;

            VirtualAccountNo = o32ContentInfo.VirtualAccountNo;
            TransactionAccountID = o32ContentInfo.TransactionAccountID;
        }

        /// <summary>
        /// Fills the product fields and the unsuffixed bank account fields. A null for either
        /// argument throws at its first read.
        /// </summary>
        public void SetProductInfo(Product productInfo, BankAccount bankAccount)
        {
            InvestProductCodeName = productInfo.InvestorName;
            InvestProductCodeNickName = productInfo.NickName;
            CustodialCode = productInfo.CustodialCode;
            // "1" when the product has a non-empty CustodialCode, otherwise "0". For example, a
            // null or "" code gives "0".
            CustodylFlag = string.IsNullOrEmpty(productInfo.CustodialCode) ? "0" : "1";
            IndividualOrInstitution = productInfo.IndividualOrInstitution;
            // Keeps 1 as 1 and turns every other value, for example 0 or 3, into 2.
            MessageModeType = (productInfo.MessageModeType == 1) ? 1 : 2;

            // Overwrites any ProductCode and ExtProductCode that SetO32ContentInfo set earlier.
            ProductCode = productInfo.ProductCode;
            ExtProductCode = productInfo.ExtProductCode;

            AccountNo = bankAccount.AccountNo;
            AccountAgency = bankAccount.AccountAgency;
            AccountAgencyRegion = bankAccount.AccountAgencyRegion;
            AccountBranchAgency = bankAccount.AccountBranchAgency;

            AccountName = bankAccount.AccountName;
            LargePayNum = bankAccount.LargePayNum;

        }

        /// <summary>
        /// Fills the distributor fields and the fields ending in "2" from the sale company account.
        /// AccountBranchAgency has no "2" version and is not touched.
        /// </summary>
        public void SetDistributorInfo(Participant participantInfo, SaleCompanyBankAccount bankAccount)
        {
            DistributorCode2 = participantInfo.ParticipantCode;
            DistributorName = participantInfo.ParticipantName;
            DistributorClassify = participantInfo.ParticipantClassify;
            AccountNo2 = bankAccount.AccountNo;
            AccountAgency2 = bankAccount.AccountAgency;
            AccountAgencyRegion2 = bankAccount.AccountAgencyRegion;
            AccountName2 = bankAccount.AccountName;
            LargePayNum2 = bankAccount.LargePayNum;
        }

        /// <summary>
        /// Renumbers ProcessNum: 8 becomes 101, 7 becomes 102, 12 becomes 103, 6, 1 or 2 become
        /// 104, 11 becomes 105, and 5 becomes 106. Other codes (3, 4, 9, 10, -1) pass through
        /// unchanged. For example, AuditState 1 with ReturnCode "0000" gives ProcessNum 7 and so
        /// 102. Each comparison works out ProcessNum again.
        /// </summary>
        public int TradeAppStatus
        {
            get
            {
                if (ProcessNum == 8)
                {
                    return 101;
                }
                if (ProcessNum == 7)
                {
                    return 102;
                }
                if (ProcessNum == 12)
                {
                    return 103;
                }
                if (ProcessNum == 6 || ProcessNum == 1 || ProcessNum == 2)
                {
                    return 104;
                }
                if (ProcessNum == 11)
                {
                    return 105;
                }
                if (ProcessNum == 5)
                {
                    return 106;
                }
                return ProcessNum;
            }
        }

        /// <summary>
        /// Renumbers only 7 to 201 and 11 to 202. Every other ProcessNum value passes through, so a
        /// "92" deal stays at 8.
        /// </summary>
        public int TradeCfmStatus
        {
            get
            {
                if (ProcessNum == 7)
                {
                    return 201;
                }
                if (ProcessNum == 11)
                {
                    return 202;
                }
                return ProcessNum;
            }
        }

        /// <summary>
        /// Used only by ProcessNum as the date that WorkDay is compared with. If it is never set it
        /// stays DateTime.MinValue, so every WorkDay &gt;= CurrentWorkday test passes.
        /// </summary>
        public DateTime CurrentWorkday { get; set; }

        /// <summary>
        /// Works out the code by checking conditions in order, and the first match wins. AuditState
        /// -1, 0 and -2 give 3, 4 and 9, and AuditState 8 or 2 gives 10. Any other AuditState, such
        /// as 1, moves on to ReturnCode and then DealStatus. So an audit state of -1 hides every
        /// return or deal outcome.
        /// </summary>
        public int ProcessNum
        {
            get
            {
                if (AuditState == -1)
                {
                    return 3;
                }
                else if (AuditState == 0)
                {
                    return 4;
                }
                else if (AuditState == -2)
                {
                    return 9;
                }
                else if (AuditState == 8)
                {
                    return 10;
                }
                else if (AuditState == 2)
                {
                    return 10;
                }
                else if (ReturnCode == "0000")
                {
                    return 7;
                }
                else if (!string.IsNullOrEmpty(ReturnCode) && ReturnCode != "0000")
                {
                    return 12;
                }
                else if (DealStatus == "91")
                {
                    return 11;
                }
                else if (DealStatus == "90" && string.IsNullOrEmpty(ReturnCode) && RevokeState == 0 &&
                         WorkDay >= CurrentWorkday)
                {
                    return 1;
                }
                else if (DealStatus == "90" && string.IsNullOrEmpty(ReturnCode) && RevokeState == 9)
                {
                    return 6;
                }
                else if (DealStatus == "90" && string.IsNullOrEmpty(ReturnCode) && RevokeState == 2 &&
                         string.IsNullOrEmpty(RevokeReturnCode) && WorkDay >= CurrentWorkday)
                {
                    return 2;
                }
                else if (DealStatus == "90" && string.IsNullOrEmpty(ReturnCode))
                {
                    return 6;
                }
                else if (string.IsNullOrEmpty(ReturnCode) && DealStatus == "92")
                {
                    return 8;
                }
                else if (DealStatus == "90" && string.IsNullOrEmpty(ReturnCode) && RevokeReturnCode != "0000")
                {
                    return 6;
                }
                else if (DealStatus == "30")
                {
                    return 5;

                }
                else
                {
                    // Any combination not matched above gives -1, for example AuditState 1 with a
                    // null DealStatus and ReturnCode.
                    return -1;
                }

            }
        }

        /// <summary>
        /// Set from the guid passed to Init.
        /// </summary>
        [DataMember]
        public string Id { get; set; }
        [DataMember]
        public string BusinessCode { get; set; }
        /// <summary>
        /// Checked first in ProcessNum. Values -1, 0, -2, 8 and 2 decide the code on their own.
        /// </summary>
        [DataMember]
        public int AuditState { get; set; }
        [DataMember]
        public int MsgSendState { get; set; }
        [DataMember]
        public string InvestAppSheetNo { get; set; }
        [DataMember]
        public DateTime TransactionDate { get; set; }
        [DataMember]
        public DateTime TransactionTime { get; set; }
        /// <summary>
        /// Starts at -1 after Init. ProcessNum reads only 0, 9 and 2, and only for "90" deals.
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
        public string InvestProductCode { get; set; }
        [DataMember]
        public string InvestProductCodeName { get; set; }
        [DataMember]
        public string InvestProductCodeNickName { get; set; }
        [DataMember]
        public string InvestManagerCode { get; set; }
        [DataMember]
        public string CustodialCode { get; set; }
        [DataMember]
        public string CustodylFlag { get; set; }
        /// <summary>
        /// Set by Init and again by SetO32ContentInfo, and compared with CurrentWorkday in
        /// ProcessNum.
        /// </summary>
        [DataMember]
        public DateTime WorkDay { get; set; }
        [DataMember]
        public string IndividualOrInstitution { get; set; }
        [DataMember]
        public string SendAttachFlag { get; set; }
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public string FundCode { get; set; }
        [DataMember]
        public string FundName { get; set; }
        [DataMember]
        public decimal ApplicationVol { get; set; }
        [DataMember]
        public decimal ApplicationAmount { get; set; }
        [DataMember]
        public string CurrencyType { get; set; }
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
        public string TargetShareType { get; set; }
        [DataMember]
        public string ShareClass { get; set; }
        [DataMember]
        public string DefDividendMethod { get; set; }
        [DataMember]
        public string LargeRedemptionFlag { get; set; }
        [DataMember]
        public string TakeIncomeFlag { get; set; }
        [DataMember]
        public string CombineNum { get; set; }
        /// <summary>
        /// This unsuffixed account group is filled by SetProductInfo. The group ending in "2" is
        /// filled by SetDistributorInfo.
        /// </summary>
        [DataMember]
        public string AccountName { get; set; }
        [DataMember]
        public string AccountAgency { get; set; }
        [DataMember]
        public string AccountNo { get; set; }
        [DataMember]
        public string AccountAgencyRegion { get; set; }
        [DataMember]
        public string LargePayNum { get; set; }
        [DataMember]
        public string TelNo { get; set; }
        [DataMember]
        public string MobileTelNo { get; set; }
        [DataMember]
        public string EmailAddress { get; set; }
        [DataMember]
        public string FaxNo { get; set; }
        [DataMember]
        public string TransactorName { get; set; }
        [DataMember]
        public string TransactorCertNo { get; set; }
        [DataMember]
        public string TransactorCertType { get; set; }
        [DataMember]
        public string InstTranCertValidDate { get; set; }
        [DataMember]
        public string Address { get; set; }
        [DataMember]
        public string PostCode { get; set; }
        [DataMember]
        public string TelNo2 { get; set; }
        [DataMember]
        public string MobileTelNo2 { get; set; }
        [DataMember]
        public string EmailAddress2 { get; set; }
        [DataMember]
        public string FaxNo2 { get; set; }
        [DataMember]
        public string TransactorName2 { get; set; }
        [DataMember]
        public string TransactorCertNo2 { get; set; }
        [DataMember]
        public string TransactorCertType2 { get; set; }
        [DataMember]
        public string InstTranCertValidDate2 { get; set; }
        [DataMember]
        public string Address2 { get; set; }
        [DataMember]
        public string PostCode2 { get; set; }
        [DataMember]
        public string AccountName2 { get; set; }
        [DataMember]
        public string AccountAgency2 { get; set; }
        [DataMember]
        public string AccountNo2 { get; set; }
        [DataMember]
        public string AccountAgencyRegion2 { get; set; }
        [DataMember]
        public string LargePayNum2 { get; set; }
        [DataMember]
        public string TelNo3 { get; set; }
        [DataMember]
        public string MobileTelNo3 { get; set; }
        [DataMember]
        public string EmailAddress3 { get; set; }
        [DataMember]
        public string FaxNo3 { get; set; }
        [DataMember]
        public string TransactorName3 { get; set; }
        [DataMember]
        public string DistributorCode2 { get; set; }
        [DataMember]
        public string DistributorName { get; set; }
        [DataMember]
        public string DistributorClassify { get; set; }
        [DataMember]
        public string TransactionAccountID { get; set; }
        /// <summary>
        /// Written only by SetFundAccount, and only when it is given a non-null account.
        /// </summary>
        [DataMember]
        public string TAAccountID { get; set; }
        [DataMember]
        public string OriginalAppDate { get; set; }
        [DataMember]
        public string OriginalAppSheetNo { get; set; }
        [DataMember]
        public string OriginalCfmDate { get; set; }
        [DataMember]
        public string OriginalSerialNo { get; set; }
        [DataMember]
        public string PayFlag { get; set; }
        [DataMember]
        public string InvestProType { get; set; }
        [DataMember]
        public string DetailAccFlag { get; set; }
        /// <summary>
        /// Stored as a string and compared with "90", "91", "92" and "30" in ProcessNum. Any other
        /// value leads to -1 unless an earlier check matches.
        /// </summary>
        [DataMember]
        public string DealStatus { get; set; }
        /// <summary>
        /// An empty or null value lets ProcessNum go on to DealStatus. "0000" gives 7, and any
        /// other non-empty value gives 12.
        /// </summary>
        [DataMember]
        public string ReturnCode { get; set; }
        [DataMember]
        public string MakeFailRole { get; set; }
        [DataMember]
        public string ErrorDetail { get; set; }
        [DataMember]
        public string ReservedField1 { get; set; }
        [DataMember]
        public string ReservedField2 { get; set; }
        [DataMember]
        public string ReservedField3 { get; set; }
        [DataMember]
        public decimal ReservedField4 { get; set; }
        [DataMember]
        public decimal ReservedField5 { get; set; }
        /// <summary>
        /// 1 after Init and 0 after SetO32ContentInfo, which also sets ResourceID.
        /// </summary>
        [DataMember]
        public int ResourceType { get; set; }
        [DataMember]
        public string ResourceID { get; set; }
        [DataMember]
        public string OrderCode { get; set; }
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
        /// Always 1 or 2 once SetProductInfo has run.
        /// </summary>
        [DataMember]
        public int MessageModeType { get; set; }
        [DataMember]
        public string CompanyId { get; set; }
        [DataMember]
        public string AppSheetSerialNo { get; set; }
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
        [DataMember]
        public string VirtualAccountNo { get; set; }
        [DataMember]
        public string ExtProductCode { get; set; }

        [DataMember]
        public string AccountBranchAgency { get; set; }
    }
}
