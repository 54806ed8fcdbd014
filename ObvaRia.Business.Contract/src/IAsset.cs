/*
 * Declares one WCF operation that takes the caller's LoginUser and returns an AssetSummary wrapped
 * in ResultInfo.
 */
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IAsset
    /// </summary>
    [ServiceContract]
    public interface IAsset
    {
        [OperationContract]
        ResultInfo<AssetSummary> GetAssetSummary(LoginUser loginUser);
    }
}
