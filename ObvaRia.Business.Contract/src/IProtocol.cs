using System.ServiceModel;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IProtocol（操作与参数取自客户端各调用处）
    /// </summary>
    [ServiceContract]
    public interface IProtocol
    {
    }
}
