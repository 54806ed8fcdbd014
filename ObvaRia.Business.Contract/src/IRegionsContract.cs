using System.Collections.Generic;
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IRegionsContract（操作与参数取自客户端各调用处）
    /// </summary>
    [ServiceContract]
    public interface IRegionsContract
    {
        /// <summary>
        /// 省市区列表
        /// </summary>
        [OperationContract]
        ResultInfo<List<RegionsInfo>> GetRegionsList();
    }
}
