/*
 * Second WCF contract for account operations, separate from IAccount, with list-based and batch
 * operations. Every operation takes LoginUser first and returns ResultInfo<T>. B02BusinAccountNew,
 * K01OrK02BusinAccountNew, K01OrK02BusinAccountV2 and RegAccount share the same four parameters:
 * an application, its TA account details and its investment units. They differ in the result they
 * return.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity.Account;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IAccountV2
    /// </summary>
    [ServiceContract]
    public interface IAccountV2
    {
        [OperationContract]
        ResultInfo<bool> B02BusinAccountNew(LoginUser loginUser, BusinAccountApp businAccountApp, List<TAAccountDetail> taAccountList, List<InvestmentUnitModel> investmentUnits);

        /// <summary>
        /// Takes and returns a list of BusinAppOpenAccount, so one call covers many accounts.
        /// </summary>
        [OperationContract]
        ResultInfo<List<BusinAppOpenAccount>> BatchK01BusinAccountV2(LoginUser loginUser, List<BusinAppOpenAccount> businAccountList);

        /// <summary>
        /// This call and GetAccountCfmList take the same AccountAppSearchOption, so one search
        /// object serves both the application list and the confirmation list.
        /// </summary>
        [OperationContract]
        ResultInfo<List<AccountAppViewEnt>> GetAccountAppList(LoginUser loginUser, AccountAppSearchOption condition);

        [OperationContract]
        ResultInfo<List<AccountCfmViewEnt>> GetAccountCfmList(LoginUser loginUser, AccountAppSearchOption condition);

        /// <summary>
        /// Unlike GetAccountCfmList, it takes no search condition and returns the smaller
        /// AccountCfmSimpleViewEnt shape.
        /// </summary>
        [OperationContract]
        ResultInfo<List<AccountCfmSimpleViewEnt>> GetAllAccountCfmList(LoginUser loginUser);

        [OperationContract]
        ResultInfo<List<FundAccountStatusResponse>> GetFundAccountStatus(LoginUser loginUser, GetFundAccountStatusReq req);

        /// <summary>
        /// Fetches TA account details for several application sheet numbers in one round trip.
        /// </summary>
        [OperationContract]
        ResultInfo<List<TAAccountDetail>> GetTAAccountDetails(LoginUser loginUser, List<string> investAppSheetNoList);

        /// <summary>
        /// Takes the same leading parameters as IAccount.GetTAAssociatedInfoList, plus a list of TA
        /// codes.
        /// </summary>
        [OperationContract]
        ResultInfo<List<TAAssociatedInfo>> GetTAAssociatedList(LoginUser loginUser, string investProductCode, string investManagerCode, string distributorCode2, List<string> taCodeList);

        [OperationContract]
        ResultInfo<TrdAccountQueryResult> GetTransactionListV2(LoginUser loginUser, string productCode);

        [OperationContract]
        ResultInfo<bool> K01OrK02BusinAccountNew(LoginUser loginUser, BusinAccountApp businAccountApp, List<TAAccountDetail> taAccountList, List<InvestmentUnitModel> investmentUnits);

        /// <summary>
        /// Takes the same parameters as K01OrK02BusinAccountNew but returns a list of
        /// BusinAccountApp instead of a bool.
        /// </summary>
        [OperationContract]
        ResultInfo<List<BusinAccountApp>> K01OrK02BusinAccountV2(LoginUser loginUser, BusinAccountApp businAccountApp, List<TAAccountDetail> taAccountList, List<InvestmentUnitModel> investmentUnits);

        [OperationContract]
        ResultInfo<bool> RegAccount(LoginUser loginUser, BusinAccountApp businAccountApp, List<TAAccountDetail> taAccountList, List<InvestmentUnitModel> investmentUnits);
    }
}
