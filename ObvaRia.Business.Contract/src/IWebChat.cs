/*
 * Declares IWebChat, a WCF contract for file sends given as a name and bytes (answered with a
 * DateTime), fetches and send-state checks of a file by name and date, message sends to a ttCode,
 * and message lists for an investCode over a time range.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IWebChat
    /// </summary>
    [ServiceContract]
    public interface IWebChat
    {
        [OperationContract]
        ResultInfo<bool> FetchFileSendState(string fileName, DateTime date);

        [OperationContract]
        ResultInfo<byte[]> FetchFilesByName(string fileName, DateTime date);

        [OperationContract]
        ResultInfo<List<string>> FetchMessageList(string investCode, DateTime beginTime, DateTime endTime);

        [OperationContract]
        ResultInfo<DateTime> SendFileBytes(string fileName, byte[] fileBytes);

        [OperationContract]
        ResultInfo<bool> SendMessage(string ttCode, string messageCont);
    }
}
