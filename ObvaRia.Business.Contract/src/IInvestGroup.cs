/*
 * Declares WCF create, read, update and delete operations for Priv_InvestGroup. Each takes the
 * caller's LoginUser, the writes send a whole group and reply with only a bool, and the read
 * returns a list.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IInvestGroup
    /// </summary>
    [ServiceContract]
    public interface IInvestGroup
    {
        [OperationContract]
        ResultInfo<bool> AddInvestGroup(LoginUser loginUser, Priv_InvestGroup group);

        [OperationContract]
        ResultInfo<bool> DeleteInvestGroup(LoginUser loginUser, Priv_InvestGroup group);

        [OperationContract]
        ResultInfo<List<Priv_InvestGroup>> GetInvestGroupList(LoginUser loginUser);

        [OperationContract]
        ResultInfo<bool> UpdateInvestGroup(LoginUser loginUser, Priv_InvestGroup group);
    }
}
