/*
 * Declares five WCF reads over portfolio sub-accounts. Each pairs the caller's LoginUser with a
 * Pfl_ request type and returns the matching Pfl_ response type, a list only for
 * GetOrgSubAccounts.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IPortfolioBag
    /// </summary>
    [ServiceContract]
    public interface IPortfolioBag
    {
        /// <summary>
        /// Each request travels under its parameter name, such as pfl_ProfitDetailReq, so renaming
        /// the parameter changes the message schema.
        /// </summary>
        [OperationContract]
        ResultInfo<Pfl_ProfitDetailResp> GetIntervalProfitDetail(LoginUser loginUser, Pfl_ProfitDetailReq pfl_ProfitDetailReq);

        [OperationContract]
        ResultInfo<List<Pfl_OrgSubAccountResp>> GetOrgSubAccounts(LoginUser loginUser, Pfl_OrgSubAccountReq pfl_OrgSubAccountReq);

        [OperationContract]
        ResultInfo<Pfl_PositioningDataResp> GetPositioningData(LoginUser loginUser, Pfl_PositioningDataReq pfl_PositioningDataReq);

        [OperationContract]
        ResultInfo<Pfl_SubAccountDetailResp> GetSubAccountInfo(LoginUser loginUser, Pfl_SubAccountDetailReq pfl_SubAccountDetailReq);

        [OperationContract]
        ResultInfo<Pfl_SubAccountScoreResp> GetSubAccountScore(LoginUser loginUser, Pfl_SubAccountScoreReq pfl_SubAccountScoreReq);
    }
}
