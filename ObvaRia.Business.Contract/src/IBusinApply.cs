/*
 * Declares the largest WCF contract here, covering debit orders, business applications, dividends,
 * O32 files, reports and distributor settings. Almost every operation takes the caller's LoginUser
 * first and returns its result in ResultInfo<T>, but the O32 repetition deal type pair takes a
 * plain userNO instead. Debit orders are addressed by debitOrderSerialNo strings and business
 * applications by investAppSheetNo strings, singly or in lists. WCF builds each action and each
 * message element from the method and parameter names, so renaming a member or a parameter breaks
 * existing clients.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.Dividend;
using ObvaRia.Business.Entity.PageEntity.O32Info;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity.Ysstech;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IBusinApply
    /// </summary>
    [ServiceContract]
    public interface IBusinApply
    {
        /// <summary>
        /// Sends a whole DebitOrder and receives a DebitOrder back in ResultInfo; EditDebitOrder
        /// has the same shape.
        /// </summary>
        [OperationContract]
        ResultInfo<DebitOrder> AddDebitOrder(LoginUser loginUser, DebitOrder debitOrder);

        /// <summary>
        /// AuditBatchDebitOrders and BatchAuditDebitOrder have exactly the same signature: a list
        /// of serial numbers plus one pass flag for the whole list, with an int in reply. They
        /// remain separate operations, and clients choose between them by name.
        /// </summary>
        [OperationContract]
        ResultInfo<int> AuditBatchDebitOrders(LoginUser loginUser, List<string> debitOrderSerialNos, bool pass);

        /// <summary>
        /// AuditDebitOrder and AuditDebitOrderV2 take identical parameters; both are exposed, so
        /// removing either one breaks clients still bound to it.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> AuditDebitOrder(LoginUser loginUser, string debitOrderSerialNo, bool pass);

        [OperationContract]
        ResultInfo<bool> AuditDebitOrderV2(LoginUser loginUser, string debitOrderSerialNo, bool pass);

        /// <summary>
        /// status is a plain int here and in the other batch business-application operations, so
        /// the contract itself puts no limit on its values.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> BatchAuditBusinApp(LoginUser loginUser, List<string> investAppSheetNoList, int status);

        [OperationContract]
        ResultInfo<int> BatchAuditDebitOrder(LoginUser loginUser, List<string> debitOrderSerialNos, bool pass);

        /// <summary>
        /// BatchHandleBusinApp returns a HandleValidateResult, while BatchHandleBusinAppValidate
        /// takes the same parameters and returns only a bool.
        /// </summary>
        [OperationContract]
        ResultInfo<HandleValidateResult> BatchHandleBusinApp(LoginUser loginUser, List<HandleBusinAppRequest> requests, int status);

        [OperationContract]
        ResultInfo<bool> BatchHandleBusinAppValidate(LoginUser loginUser, List<HandleBusinAppRequest> requests, int status);

        [OperationContract]
        ResultInfo<List<BusinAppResponse>> BatchOrderBusinApp_JH(LoginUser loginUser, List<BusinApp> businAppLists);

        [OperationContract]
        ResultInfo<bool> BatchReviewBusinApp(LoginUser loginUser, List<string> investAppSheetNoList, int status);

        [OperationContract]
        ResultInfo<int> BatchReviewDebitOrder(LoginUser loginUser, List<string> debitOrderSerialNos, bool pass);

        [OperationContract]
        ResultInfo<DistributorRoll> ChangeDefaultDistributorSetRoll(LoginUser loginUser, DistributorRoll roll);

        [OperationContract]
        ResultInfo<bool> DeleteDebitOrder(LoginUser loginUser, string debitOrderSerialNo);

        [OperationContract]
        ResultInfo<DebitOrder> EditDebitOrder(LoginUser loginUser, DebitOrder debitOrder);

        /// <summary>
        /// The reply is a single bool for the whole list, so the contract gives the caller no
        /// per-order outcome.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> ExportOrderCountAdd(LoginUser loginUser, List<string> debitOrderSerialNoList);

        /// <summary>
        /// The range is sent as two DateTime values, startDate then endDate, and the int reply is
        /// the only result the caller receives.
        /// </summary>
        [OperationContract]
        ResultInfo<int> GenerateDebitOrder(LoginUser loginUser, DateTime startDate, DateTime endDate);

        /// <summary>
        /// The PDF comes back whole as a byte array in one reply message, so its size counts
        /// against the binding's message size limit. reportDate is passed as a string, not a
        /// DateTime.
        /// </summary>
        [OperationContract]
        ResultInfo<byte[]> GetAccountAnalysisReportPDF(LoginUser loginUser, string customerNo, string investManagerCode, string reportType, string reportDate);

        [OperationContract]
        ResultInfo<List<BusinApp>> GetAllBusinAppList(LoginUser loginUser, ProcessBusinAppSearchOption option);

        [OperationContract]
        ResultInfo<BillRptResponse> GetBillRptResponse(LoginUser loginUser, BillRptReq billRptReq);

        [OperationContract]
        ResultInfo<TradeEntExport> GetBillRptResponseZip(LoginUser loginUser, List<BillReq> req);

        [OperationContract]
        ResultInfo<List<BusinApp>> GetBusinAppListByCheckType(LoginUser loginUser, ProcessBusinAppSearchOption option);

        [OperationContract]
        ResultInfo<BusinAppSearchResult> GetBusinCfm(LoginUser loginUser, BusinAppSearchCondition option);

        [OperationContract]
        ResultInfo<List<BusinApp>> GetCanRevokeBusinAppList(LoginUser loginUser, ProcessBusinAppSearchOption option);

        [OperationContract]
        ResultInfo<DebitOrder> GetDebitOrder(LoginUser loginUser, string debitOrderSerialNo);

        [OperationContract]
        ResultInfo<List<DebitOrder>> GetDebitOrderList(LoginUser loginUser, DateTime startDate, DateTime endDate);

        [OperationContract]
        ResultInfo<List<DebitOrderInfo>> GetDebitOrderListByParam(LoginUser loginUser, int orderStatus, DateTime startDate, DateTime endDate);

        [OperationContract]
        ResultInfo<DistributorRoll> GetDefaultDistributorSetRoll(LoginUser loginUser);

        [OperationContract]
        ResultInfo<DividendAppSearchResult> GetDividendApp(LoginUser loginUser, DividendSearchCondition option);

        [OperationContract]
        ResultInfo<DividendSearchResult> GetDividendMethod(LoginUser loginUser, DividendSearchCondition option);

        [OperationContract]
        ResultInfo<string> GetDividendMethodByTrade(LoginUser loginUser, string transactionAccountId, string fundCode);

        [OperationContract]
        ResultInfo<List<InvestAppaudit>> GetInvestAppauditList(LoginUser loginUser, List<string> investAppSheetNoList);

        [OperationContract]
        ResultInfo<List<string>> GetMarketAnalysisReportList(LoginUser loginUser, string reportDate);

        /// <summary>
        /// Like the account report, the file is returned whole as bytes; it takes the same
        /// reportDate string as GetMarketAnalysisReportList, plus a fileName.
        /// </summary>
        [OperationContract]
        ResultInfo<byte[]> GetMarketAnalysisReportPDF(LoginUser loginUser, string fileName, string reportDate);

        /// <summary>
        /// The O32Entity and the raw file bytes travel as separate parameters, and an O32Entity
        /// comes back in the reply.
        /// </summary>
        [OperationContract]
        ResultInfo<O32Entity> GetO32Content(LoginUser loginUser, O32Entity entity, byte[] content);

        [OperationContract]
        ResultInfo<O32FileInfoSearchResult> GetO32FileInfo(LoginUser loginUser, O32FileInfoSearchCondition condition);

        /// <summary>
        /// Keyed by userNO alone, with no LoginUser; SetO32RepetitionDealType uses the same key
        /// together with a type string.
        /// </summary>
        [OperationContract]
        ResultInfo<string> GetO32RepetitionDealType(string userNO);

        [OperationContract]
        ResultInfo<ProtocolFileInfo> GetProtocol(LoginUser loginUser, string type);

        /// <summary>
        /// Takes the same parameters as GetDebitOrderListByParam; orderStatus is a plain int, so
        /// the contract does not restrict its values.
        /// </summary>
        [OperationContract]
        ResultInfo<List<DebitOrderInfo>> GetReviewAuditDebitOrderList(LoginUser loginUser, int orderStatus, DateTime startDate, DateTime endDate);

        [OperationContract]
        ResultInfo<TradeDetailEntity> GetTradeContentDetail(LoginUser loginUser, TradeContentDetailCondition tradeDetailCondition);

        [OperationContract]
        ResultInfo<bool> ImportToYsstech(LoginUser loginUser, List<string> debitOrderSerialNoList);

        /// <summary>
        /// Validation is separate from ordering. IsValidBusinApp returns a ValidateResult, while
        /// ValidBusinAppV2 and ValidBusinAppListV2 work on BusinAppSimple and return
        /// ValidateResultInfo.
        /// </summary>
        [OperationContract]
        ResultInfo<ValidateResult> IsValidBusinApp(LoginUser loginUser, ValidateBusinApp businAppInput);

        [OperationContract]
        ResultInfo<BusinAppResponse> ManualOrderBusinApp(LoginUser loginUser, BusinApp businApp);

        /// <summary>
        /// The user-agreement variants wrap the order in an input type. The single V2 form replies
        /// with a BusinAppSimple, while the list V2 form replies with only a bool.
        /// </summary>
        [OperationContract]
        ResultInfo<BusinAppResponse> ManualOrderBusinAppWithUserAgreement(LoginUser loginUser, BusinAppWithUserAgreementInput businAppWithUserAgreementInput);

        [OperationContract]
        ResultInfo<bool> ManualOrderBusinAppWithUserAgreementListV2(LoginUser loginUser, BatchBusinAppSimpleWithAgreement input);

        [OperationContract]
        ResultInfo<BusinAppSimple> ManualOrderBusinAppWithUserAgreementV2(LoginUser loginUser, BusinAppSimpleWithAgreement input);

        [OperationContract]
        ResultInfo<O32Entity> O32FileAudit(LoginUser loginUser, O32Entity o32Entity);

        [OperationContract]
        ResultInfo<int> QueryCountOfRedeemAll(LoginUser loginUser, BusinApp businApp);

        [OperationContract]
        ResultInfo<bool> ReviewDebitOrder(LoginUser loginUser, string debitOrderSerialNo, bool pass);

        /// <summary>
        /// Addressed by one investAppSheetNo, and the BusinApp is returned in ResultInfo.
        /// </summary>
        [OperationContract]
        ResultInfo<BusinApp> RevokeBusinApp(LoginUser loginUser, string investAppSheetNo);

        [OperationContract]
        ResultInfo<bool> SetO32RepetitionDealType(string userNO, string type);

        [OperationContract]
        ResultInfo<ValidateResultInfo> ValidBusinAppListV2(LoginUser loginUser, List<BusinAppSimple> businAppList);

        [OperationContract]
        ResultInfo<ValidateResultInfo> ValidBusinAppV2(LoginUser loginUser, BusinAppSimple businApp);
    }
}
