using System.Collections.Generic;
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IRegionsContract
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
