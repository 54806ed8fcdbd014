using System.ServiceModel;

namespace ZenreFen.FISP.Interface.Clear.ReImport
{
    /// <summary>
    /// 触发服务对重复发生封装
    /// </summary>
    [ServiceContract]
    public interface IReImportService
    {
        /// <summary>
        /// 重复发生接口
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        bool ReImportFile();
    }
}
