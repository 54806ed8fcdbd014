/*
 * Declares WCF operations for named fund pools and for distributing an amount across funds. A pool
 * is created from a name and is then addressed by fundPoolId for detail, modify, delete and
 * distribute calls. Distribution results come back as lists of BusinAppAllotResult, and every
 * operation takes the caller's LoginUser first.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.FundPool;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IFundPool
    /// </summary>
    [ServiceContract]
    public interface IFundPool
    {
        /// <summary>
        /// AccepBusinAppList and AcceptTradeBusinApp both take a list of BusinApp. The first
        /// returns a list of responses, while the second returns a single BusinAppResponse.
        /// </summary>
        [OperationContract]
        ResultInfo<List<BusinAppResponse>> AccepBusinAppList(LoginUser loginUser, List<BusinApp> businApps);

        [OperationContract]
        ResultInfo<BusinAppResponse> AcceptTradeBusinApp(LoginUser loginUser, List<BusinApp> businApp);

        [OperationContract]
        ResultInfo<FundPool> AddFundPool(LoginUser loginUser, string name);

        [OperationContract]
        ResultInfo<bool> DeleteFundPool(LoginUser loginUser, string fundPoolId);

        /// <summary>
        /// DistributeDefaultFund takes an int fund count where DistributeFund takes a fundPoolId;
        /// both pass the amount as a decimal.
        /// </summary>
        [OperationContract]
        ResultInfo<List<BusinAppAllotResult>> DistributeDefaultFund(LoginUser loginUser, decimal amount, int fundCount);

        [OperationContract]
        ResultInfo<List<BusinAppAllotResult>> DistributeFund(LoginUser loginUser, decimal amount, string fundPoolId);

        [OperationContract]
        ResultInfo<BusinApp> FundDistribute(LoginUser loginUser, BusinApp businApp, string fundPoolId);

        [OperationContract]
        ResultInfo<List<FundPool>> GetAllFundPoolList(LoginUser loginUser);

        [OperationContract]
        ResultInfo<FundPoolDetailResponse> GetFundPoolDetail(LoginUser loginUser, string fundPoolId);

        [OperationContract]
        ResultInfo<List<BusinAppAllotResult>> GetZenreFenList(LoginUser loginUser, FilterFundRequest condition);

        [OperationContract]
        ResultInfo<bool> ModifyFundPool(LoginUser loginUser, string fundPoolId, List<ModifiedFund> fundList);

        /// <summary>
        /// Renaming sends a whole FundPool, whereas AddFundPool sends only a name string.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> RenameFundPool(LoginUser loginUser, FundPool fundPool);

        [OperationContract]
        ResultInfo<List<BusinAppAllotResult>> SearchFundDistribute(LoginUser loginUser, string investAppSheetNo);
    }
}
