using System.ServiceModel;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IProtocol
    /// </summary>
    [ServiceContract]
    public interface IProtocol
    {
    }
}
