using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IAsset（操作与参数取自客户端各调用处）
    /// </summary>
    [ServiceContract]
    public interface IAsset
    {
        [OperationContract]
        ResultInfo<AssetSummary> GetAssetSummary(LoginUser loginUser);
    }
}
