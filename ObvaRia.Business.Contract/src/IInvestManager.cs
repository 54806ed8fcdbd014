/*
 * Declares WCF reads for investment managers, scenes, strategies, strategy protocols and strategy
 * assets, each driven by its own request type next to the caller's LoginUser.
 * GetLatestStrategyAsset and QueryStrategyAsset both take StrategyAssetReq; they differ only in
 * returning one InvestconsultAssetRes or a list of them.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IInvestManager
    /// </summary>
    [ServiceContract]
    public interface IInvestManager
    {
        [OperationContract]
        ResultInfo<List<InvestManager>> GetInvestManagers(LoginUser loginUser);

        [OperationContract]
        ResultInfo<List<InvestScene>> GetInvestScenes(LoginUser loginUser, InvestSceneReq req);

        [OperationContract]
        ResultInfo<InvestStrategyDetail> GetInvestStrategyDetail(LoginUser loginUser, InvestStrategyDetailReq req);

        [OperationContract]
        ResultInfo<InvestStrategyProtocol> GetInvestStrategyProtocols(LoginUser loginUser, InvestStrategyProtocolReq req);

        [OperationContract]
        ResultInfo<List<InvestStrategy>> GetInvestStrategys(LoginUser loginUser, InvestStrategyReq req);

        [OperationContract]
        ResultInfo<InvestconsultAssetRes> GetLatestStrategyAsset(LoginUser loginUser, StrategyAssetReq req);

        [OperationContract]
        ResultInfo<List<InvestconsultAssetRes>> QueryStrategyAsset(LoginUser loginUser, StrategyAssetReq req);

        /// <summary>
        /// TG022 and TG024 each take their own request type, and both reply with a BusinApp wrapped
        /// in ResultInfo.
        /// </summary>
        [OperationContract]
        ResultInfo<BusinApp> TG022(LoginUser loginUser, Invest022Req invest022Req);

        [OperationContract]
        ResultInfo<BusinApp> TG024(LoginUser loginUser, Invest024Req invest024Req);
    }
}
