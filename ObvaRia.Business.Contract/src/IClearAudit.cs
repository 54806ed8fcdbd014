/*
 * Declares three WCF reads. GetNotice takes no arguments; the list and PDF operations take the
 * caller's LoginUser and a reportDate string, and the PDF one also takes a fileName and returns
 * bytes.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IClearAudit
    /// </summary>
    [ServiceContract]
    public interface IClearAudit
    {
        [OperationContract]
        ResultInfo<List<Notices>> GetNotice();

        [OperationContract]
        ResultInfo<List<string>> GetNoticesList(LoginUser loginUser, string reportDate);

        [OperationContract]
        ResultInfo<byte[]> GetNoticesPDF(LoginUser loginUser, string fileName, string reportDate);
    }
}
