// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. IWebChat done on the store: the
// messages and files a user sends are kept for his company (ChatMessage, ChatFile); the other users of that company
// get the messages on their poll (FetchMessageList), each as "<time><message>", the message as the client sent it
// (starting with its topic tag); where the service is not the cloud version (FispServerSummary) the messages come
// through Shenzhen Tong, tagged "#####" instead.
using System;
using System.Collections.Generic;
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.WCF;

namespace CoreService
{
    /// <summary>
    /// A chat message of a user to the distributor (DistributorCode), seen by his company
    /// </summary>
    public class ChatMessage
    {
        public string CompanyId { get; set; }
        public string UserNO { get; set; }
        public string DistributorCode { get; set; }
        public string Content { get; set; }
        public DateTime SendTime { get; set; }
    }

    /// <summary>
    /// A file sent in the chat of a company
    /// </summary>
    public class ChatFile
    {
        public string CompanyId { get; set; }
        public string FileName { get; set; }
        public byte[] Content { get; set; }
        public DateTime SendTime { get; set; }
    }

    public partial class CoreOperations
    {
        private const string ChatTimeFormat = "yyyy-MM-dd HH:mm:ss.fff";
        private const string CloudTag = "#belvomex.topic#";
        private const string SztTag = "#####";

        public ResultInfo<bool> SendMessage(string ttCode, string messageCont)
        {
            if (string.IsNullOrWhiteSpace(messageCont))
            {
                return Results.Fail<bool>("消息内容不能为空");
            }
            DateTime now = DateTime.Now;
            _store.Table<ChatMessage>().Add(new ChatMessage
            {
                CompanyId = _caller.CompanyId, UserNO = _caller.UserNO, DistributorCode = ttCode, Content = messageCont,
                SendTime = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerMillisecond))
            });
            return Results.Ok(true);
        }

        /// <summary>
        /// The messages of the company (investCode: its id or its manager code) sent by its other users after
        /// beginTime up to endTime
        /// </summary>
        public ResultInfo<List<string>> FetchMessageList(string investCode, DateTime beginTime, DateTime endTime)
        {
            EnterpriseRegistrationInfo company = Company(_caller.CompanyId);
            if (investCode != _caller.CompanyId && (company == null || investCode != company.PECode))
            {
                return Results.Fail<List<string>>("无权获取其他机构的消息");
            }
            FispServerSummary server = _store.Table<FispServerSummary>().FirstOrDefault();
            bool cloud = server != null && server.IsCloudVersion;
            List<string> list = _store.Table<ChatMessage>()
                .Where(p => p.CompanyId == _caller.CompanyId && p.UserNO != _caller.UserNO && p.SendTime > beginTime && p.SendTime <= endTime)
                .OrderBy(p => p.SendTime).Select(p => p.SendTime.ToString(ChatTimeFormat) + (cloud || !p.Content.StartsWith(CloudTag) ? p.Content : SztTag + p.Content.Substring(CloudTag.Length))).ToList();
            return new ResultInfo<List<string>>(list) { TotalCount = list.Count };
        }

        /// <summary>
        /// Keeps a file for the company; answers its send time
        /// </summary>
        public ResultInfo<DateTime> SendFileBytes(string fileName, byte[] fileBytes)
        {
            if (string.IsNullOrWhiteSpace(fileName) || fileBytes == null || fileBytes.Length == 0)
            {
                return Results.Fail<DateTime>("文件为空");
            }
            ChatFile file = new ChatFile { CompanyId = _caller.CompanyId, FileName = fileName, Content = fileBytes, SendTime = DateTime.Now };
            _store.Table<ChatFile>().RemoveAll(p => p.CompanyId == file.CompanyId && p.FileName == fileName);
            _store.Table<ChatFile>().Add(file);
            return Results.Ok(file.SendTime);
        }

        /// <summary>
        /// Whether a file sent that day has been kept (passed on)
        /// </summary>
        public ResultInfo<bool> FetchFileSendState(string fileName, DateTime date)
        {
            return Results.Ok(ChatFileOf(fileName, date) != null);
        }

        public ResultInfo<byte[]> FetchFilesByName(string fileName, DateTime date)
        {
            ChatFile file = ChatFileOf(fileName, date);
            return file == null ? Results.Fail<byte[]>("文件不存在") : Results.Ok(file.Content);
        }

        private ChatFile ChatFileOf(string fileName, DateTime date)
        {
            return _store.Table<ChatFile>().FirstOrDefault(p => p.CompanyId == _caller.CompanyId && p.FileName == fileName && p.SendTime.Date == date.Date);
        }
    }
}
