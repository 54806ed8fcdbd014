using System.ServiceModel;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IMessage
    /// </summary>
    [ServiceContract]
    public interface IMessage
    {
    }
}
