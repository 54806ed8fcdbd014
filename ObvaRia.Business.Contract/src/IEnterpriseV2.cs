/*
 * Declares a WCF read and update of EnterpriseRegistrationInfo. The read is keyed by companyId
 * only, and the update takes the entity first and LoginUser second.
 */
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IEnterpriseV2
    /// </summary>
    [ServiceContract]
    public interface IEnterpriseV2
    {
        [OperationContract]
        ResultInfo<EnterpriseRegistrationInfo> GetEnterpriseInfo(string companyId);

        [OperationContract]
        ResultInfo<EnterpriseRegistrationInfo> UpdateEnterpriseInfo(EnterpriseRegistrationInfo enterprise, LoginUser loginUser);
    }
}
