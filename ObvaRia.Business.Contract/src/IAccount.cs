/*
 * WCF service contract for account operations: each [OperationContract] method is exposed to
 * clients, and every result comes back wrapped in ResultInfo<T>. All operations except
 * GetInvestManagerCode take the caller's LoginUser as the first argument.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.Account;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IAccount
    /// </summary>
    [ServiceContract]
    public interface IAccount
    {
        /// <summary>
        /// As a WCF operation, its ten string parameters appear by name in the message, so renaming
        /// one changes the contract for existing clients.
        /// </summary>
        [OperationContract]
        ResultInfo<BusinAccountApp> D01BusinAccount(LoginUser loginUser, string investProductCode, string investManagerCode, string registrarCode2, string distributorCode2, string transactionAccountID, string tAAccountID, string originalAcctName, string originalCertificateType, string originalCertificateNo);

        /// <summary>
        /// This lookup and GetAccountAppByTaSerialNo return the same AccountAppInfo shape, keyed by
        /// different identifiers.
        /// </summary>
        [OperationContract]
        ResultInfo<AccountAppInfo> GetAccountAppByInvestSheetNo(LoginUser loginUser, string investAppSheetNo);

        [OperationContract]
        ResultInfo<AccountAppInfo> GetAccountAppByTaSerialNo(LoginUser loginUser, string taSerialNo);

        [OperationContract]
        ResultInfo<List<AuditInfo>> GetAccountAuditOrderList(LoginUser loginUser, AccountAppFilter accountAppFilter);

        /// <summary>
        /// No LoginUser is passed here, so this call carries no caller identity.
        /// </summary>
        [OperationContract]
        ResultInfo<string> GetInvestManagerCode();

        [OperationContract]
        ResultInfo<FundAccountDetailInfo> GetTAAccountDetailInfo(LoginUser loginUser, string investProductCode, string investManagerCode, string registrarCode2, string transactionAccountID);

        [OperationContract]
        ResultInfo<List<TAAssociatedInfo>> GetTAAssociatedInfoList(LoginUser loginUser, string productCode, string investManagerCode, string distributorCode2);

        [OperationContract]
        ResultInfo<TransactionDetailInfo> GetTransactionList(LoginUser loginUser, string investProductCode);

        /// <summary>
        /// The TA account details and attached files go in the same request, so both list types
        /// must be serializable by WCF.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> K01OrK02BusinAccount(LoginUser loginUser, BusinAccountApp businAccountApp, List<TAAccountDetail> talist, List<AttachedFile> attachedFileList);

        /// <summary>
        /// Unlike K01OrK02BusinAccount, this operation takes only the application, with no detail
        /// lists.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> X02BusinAccount(LoginUser loginUser, BusinAccountApp businAccountApp);
    }
}
