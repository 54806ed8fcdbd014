/*
 * Stores and exchanges chat messages between a remote chat service and a folder of local history
 * files. Outgoing messages and files pass through the public methods to the private *Req wrappers,
 * which call BaseBiz._iWebChat, log the call and turn exceptions into error results. Messages are
 * stored under WebChatHistroy/<topicId>/<yyyy-MM-dd>.his, keyed by the message's CreateTime. Each
 * such file holds an eight-line header followed by one JSON line per message. Every saved message
 * also adds a "time,topicId" line to TopicIndex/<yyyy-MM-dd>.his, which FetchTopicUpdates counts.
 * FilterMessage compares incoming messages with the stored ids, so a message already on disk is
 * neither returned nor saved again.
 */
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Entity;
using BrariNex.Entity.WebChat;
using BrariNex.Utility;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace BrariNex.Biz.WebChat
{
    /// <summary>
    /// 后台业务-微信消息
    /// </summary>
    public class WebChat_Biz
    {
        private static String _WebChatHistorySavedPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebChatHistroy");
        /// <summary>
        /// Local folder for downloaded files; FetchLastMessageList points file messages here and
        /// FetchFilesByName writes into it.
        /// </summary>
        private static String _ReceivedFilesSavedPath = Path.Combine(_WebChatHistorySavedPath, "ReceivedFiles");
        /// <summary>
        /// Number of times SendFile checks the file state before it sends the message; a value of
        /// zero or less skips the check.
        /// </summary>
        private static Int32 _SendingFileCheckTimes = Convert.ToInt32(ConfigOperator.GetConfigValueByKey("SendingFileCheckTimes"));
        private static String _FileNameFormat = "{0}.his";
        private static String _TopicIndexFolderName = "TopicIndex";
        /// <summary>
        /// The cloud tag is the same prefix that SendMessage adds, so FetchLastMessageList splits
        /// incoming strings on it in cloud mode.
        /// </summary>
        private static String _AppendMsgTagCloud = "#belvomex.topic#";
        private static String _AppendMsgTagSzt = "#####";

        /// <summary>
        /// 发送微信消息
        /// </summary>
        /// <param name="webChatInfo"></param>
        /// <returns></returns>
        public bool SendMessage(WebChat_Ent_Info webChatInfo, bool saveToLocal = true)
        {
            bool retBool = false;
            String fileNameBak = webChatInfo.FilePath;
            // MessageType "1" marks a file message. The serialized payload carries the uploaded
            // name instead of the local path; for example, MessageId "abc" and FileName
            // "report.pdf" give "abc.pdf", the name that SendFile uploads under.
            if (webChatInfo.MessageType == "1")
            {
                webChatInfo.FilePath = String.Format("{0}{1}", webChatInfo.MessageId, Path.GetExtension(webChatInfo.FileName));
            }
            String message = Helper_String_Number.JsonSerializeNet(webChatInfo);
            // The local path is restored right after serialization, so the caller's object and the
            // local history keep the original path.
            webChatInfo.FilePath = fileNameBak;
            ResultInfo<Boolean> r = SendMessageReq(String.Format("#belvomex.topic#{0}", message));
            if (r.Succeed && r.Result == true)
            {
                if (saveToLocal)
                {
                    SaveToLocalHistory(webChatInfo);
                }
                retBool = r.Result;
            }
            return retBool;
        }

        /// <summary>
        /// 生成会话编号
        /// </summary>
        /// <param name="topicUsers"></param>
        /// <returns></returns>
        public String CreateTopicId(List<WebChat_Ent_TopicUser> topicUsers)
        {
            // For exactly two participants, the id is the Md5 of the sorted, comma-joined codes,
            // so the pair "B","A" and the pair "A","B" both hash "A,B" and reuse one topic. Any
            // other count gets a new random id on each call.
            if (topicUsers.Count == 2)
            {
                return Helper_String_Number.Md5(String.Join(",", topicUsers.ConvertAll(o => o.ParticipantCode).OrderBy(o => o)));
            }
            else
            {
                return Guid.NewGuid().ToString("N");
            }
        }

        /// <summary>
        /// 读取历史消息
        /// </summary>
        /// <param name="topicId"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<WebChat_Ent_Info> FetchHistoryMessageList(string topicId, Int32 total = int.MaxValue)
        {
            List<WebChat_Ent_Info> retList = new List<WebChat_Ent_Info>();
            if (!Directory.Exists(_WebChatHistorySavedPath))
            {
                return retList;
            }

            String returnTopicPath = Path.Combine(_WebChatHistorySavedPath, topicId);
            if (!Directory.Exists(returnTopicPath))
            {
                return retList;
            }

            DirectoryInfo topicDirInfo = new DirectoryInfo(returnTopicPath);
            // Day files are named yyyy-MM-dd.his, so descending name order is newest day first. At
            // most total files are needed, because each file that FetchFromFile reads yields at
            // least one message.
            var files = topicDirInfo.GetFiles().OrderByDescending(p => p.Name).Take(total);
            foreach (FileInfo fi in files.ToList())
            {
                retList.AddRange(FetchFromFile(fi.FullName));
                // FetchFromFile returns a day's messages newest first, so once more than total
                // messages are collected the newest ones are already at the front; Take(total)
                // then trims the rest.
                if (retList.Count > total)
                {
                    break;
                }
            }

            return retList.Take(total).ToList();
        }

        public List<WebChat_Ent_Info> FetchHistoryMessageList(string topicId, DateTime dateTime)
        {
            List<WebChat_Ent_Info> retList = new List<WebChat_Ent_Info>();

            if (!Directory.Exists(_WebChatHistorySavedPath))
            {
                return retList;
            }

            String topicDirPath = Path.Combine(_WebChatHistorySavedPath, topicId);
            if (!Directory.Exists(topicDirPath))
            {
                return retList;
            }

            // Only the one day file matching the date part of dateTime is read; the time of day is
            // ignored.
            String filePath = Path.Combine(topicDirPath, String.Format(_FileNameFormat, dateTime.ToString("yyyy-MM-dd")));
            if (!File.Exists(filePath))
            {
                return retList;
            }

            return FetchFromFile(filePath);
        }

        /// <summary>
        /// 更新会话信息列表
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public Dictionary<String, Int32> FetchTopicUpdates(DateTime dt)
        {
            Dictionary<String, Int32> countDic = new Dictionary<String, int>();
            if (!Directory.Exists(_WebChatHistorySavedPath))
            {
                return countDic;
            }

            String topicIndexPath = Path.Combine(_WebChatHistorySavedPath, _TopicIndexFolderName);
            if (!Directory.Exists(topicIndexPath))
            {
                return countDic;
            }

            List<String> topicIds = new List<string>();
            // Walks each calendar day from dt's day through today, inclusive, because the loop
            // stops at tomorrow's date. For example, a dt two days ago reads three index files.
            for (DateTime s = dt; s.Date < DateTime.Now.AddDays(1).Date; s = s.AddDays(1))
            {
                String filePath = Path.Combine(topicIndexPath, String.Format(_FileNameFormat, s.Date.ToString("yyyy-MM-dd")));
                if (File.Exists(filePath))
                {
                    topicIds.AddRange(File.ReadAllLines(filePath));
                }
            }

            foreach (String t in topicIds)
            {
                // Index lines have the form "yyyy-MM-dd HH:mm:ss,topicId", as written by
                // SaveToLocalTopicIndex. Lines that are too short or hold an unparsable time are
                // skipped.
                var fields = t.Split(',');
                if (fields.Length >= 2)
                {
                    DateTime updateTime = DateTime.MinValue;
                    if (DateTime.TryParse(fields[0], out updateTime))
                    {
                        // Only entries strictly after dt count, which excludes earlier entries
                        // from dt's own day. The result maps topicId to the number of messages
                        // saved since dt.
                        if (updateTime > dt && !String.IsNullOrEmpty(fields[1]))
                        {
                            if (countDic.ContainsKey(fields[1]))
                            {
                                countDic[fields[1]]++;
                            }
                            else
                            {
                                countDic.Add(fields[1], 1);
                            }
                        }
                    }
                }
            }

            return countDic;
        }

        /// <summary>
        /// 获取会话历史中的所有会话
        /// </summary>
        public List<WebChat_Ent_Info> FetchTopicList()
        {
            List<WebChat_Ent_Info> retList = new List<WebChat_Ent_Info>();
            if (!Directory.Exists(_WebChatHistorySavedPath))
            {
                return retList;
            }

            DirectoryInfo di = new DirectoryInfo(_WebChatHistorySavedPath);
            foreach (DirectoryInfo dirInfo in di.GetDirectories())
            {
                // Only folders whose names are 32 characters long are treated as topics. This
                // excludes TopicIndex and matches the length of an "N" format Guid from
                // CreateTopicId.
                if (dirInfo.Name.Length == 32)
                {
                    // A total of 1 reads only the newest day file and returns its latest message,
                    // which stands for the whole topic.
                    var topicMessage = FetchHistoryMessageList(dirInfo.Name, 1).FirstOrDefault();
                    if (topicMessage != null)
                    {
                        retList.Add(topicMessage);
                    }
                }
            }

            return retList;
        }

        public List<WebChat_Ent_Info> FetchLastMessageList(String investCode, DateTime beginTime, Boolean isCloud)
        {
            return FetchLastMessageList(investCode, beginTime, DateTime.Now, isCloud);
        }

        /// <summary>
        /// 获取消息
        /// </summary>
        /// <param name="investCode"></param>
        /// <param name="beginTime"></param>
        /// <returns></returns>
        public List<WebChat_Ent_Info> FetchLastMessageList(String investCode, DateTime beginTime, DateTime endTime, Boolean isCloud)
        {
            List<WebChat_Ent_Info> retList = new List<WebChat_Ent_Info>();
            ResultInfo<List<String>> r = FetchMessageListReq(investCode, beginTime, endTime);
            if (r.Succeed && r.Result.Count > 0)
            {
                //接收消息类型
                String appendMsgTag = isCloud ? _AppendMsgTagCloud : _AppendMsgTagSzt;

                foreach (String s in r.Result)
                {
                    // Each string from the service has the form "<updateTime><tag><json>". The
                    // part before the tag becomes the topic's UpdateTime, and any part after a
                    // second tag is ignored.
                    var sArray = s.Split(new string[] { appendMsgTag }, StringSplitOptions.None);
                    if (sArray.Length >= 2)
                    {
                        String updateTime = sArray[0];
                        String message = sArray[1];
                        WebChat_Ent_Info webChatInfo = WebChatInfoParse(message);
                        if (webChatInfo != null)
                        {
                            DateTime date = DateTime.MinValue;
                            // If the time does not parse, the UpdateTime that came in the JSON is
                            // kept.
                            if (DateTime.TryParse(updateTime, out date))
                            {
                                webChatInfo.TopicInfo.UpdateTime = date;
                            }
                            // For file messages, the remote path is replaced by the same file name
                            // under the local received-files folder. FetchFilesByName later writes
                            // the downloaded bytes to that path.
                            if (webChatInfo.MessageType == "1")
                            {
                                webChatInfo.FilePath = Path.Combine(_ReceivedFilesSavedPath, Path.GetFileName(webChatInfo.FilePath));
                            }
                            retList.Add(webChatInfo);
                        }
                    }
                }
            }

            // Drops messages that are already stored locally and saves the new ones. Calling this
            // again with the same messages therefore returns an empty list.
            return FilterMessage(retList);
        }

        public List<WebChat_Ent_Info> FilterMessage(List<WebChat_Ent_Info> list)
        {
            List<String> tmsgList = new List<string>();
            List<WebChat_Ent_Info> retList = new List<WebChat_Ent_Info>();
            // Each topic is paired with the calendar days of its messages' CreateTime. These are
            // the same days SaveToLocalHistory used to pick the file, so only those day files need
            // to be read for known ids.
            foreach (var topicId in list.Where(p => p.TopicInfo != null).Select(p => p.TopicInfo.TopicId).Distinct().ToList())
            {
                foreach (var dt in list.Where(p => p.TopicInfo.TopicId == topicId).Select(p => p.CreateTime.Date).Distinct().ToList())
                {
                    tmsgList.AddRange(ReadlocalMessageId(topicId, dt));
                }
            }

            foreach (var t in list)
            {
                // The ids known locally are collected before any saving starts, so two copies of
                // one new id within the same list are both kept and both saved.
                if (!tmsgList.Contains(t.MessageId))
                {
                    retList.Add(t);
                    SaveToLocalHistory(t);
                }
            }

            return retList;
        }

        private List<String> ReadlocalMessageId(String topicId, DateTime dt)
        {
            if (!Directory.Exists(_WebChatHistorySavedPath))
            {
                return new List<string>();
            }

            String topicPath = Path.Combine(_WebChatHistorySavedPath, topicId);
            if (!Directory.Exists(topicPath))
            {
                return new List<string>();
            }

            String filePath = Path.Combine(topicPath, String.Format(_FileNameFormat, dt.ToString("yyyy-MM-dd")));
            // A missing day file gives an empty list through FetchFromFile.
            return FetchFromFile(filePath).Select(p => p.MessageId).ToList();
        }

        private List<WebChat_Ent_Info> FetchFromFile(String filePath)
        {
            List<WebChat_Ent_Info> retList = new List<WebChat_Ent_Info>();
            if (!File.Exists(filePath))
            {
                return retList;
            }

            var lines = File.ReadAllLines(filePath);
            // The header from SaveToLocalHistory is seven "Key:value" lines plus "===", eight
            // lines in all. Only a file with more lines than that holds at least one message.
            if (lines.Length > 8)
            {
                // Reads from the last line back to the "===" separator, so messages come out
                // newest first and header lines are never parsed. A line that does not parse as a
                // message is skipped.
                for (int i = lines.Length - 1; i >= 0; i--)
                {
                    String line = lines[i];
                    if (line == "===")
                    {
                        break;
                    }

                    var webChatInfo = WebChatInfoParse(line);
                    if (webChatInfo != null)
                    {
                        retList.Add(webChatInfo);
                    }
                }
            }

            return retList;
        }

        /// <summary>
        /// 发送文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fileBytes"></param>
        /// <returns></returns>
        public DateTime SendFileBytes(String fileName, Byte[] fileBytes)
        {
            // A default DateTime is the failure value; SendFile checks for it to decide whether
            // the upload worked.
            DateTime retDateTime = default(DateTime);
            ResultInfo<DateTime> r = SendFileBytesReq(fileName, fileBytes);

            if (r.Succeed)
            {
                retDateTime = r.Result;
            }
            return retDateTime;
        }

        /// <summary>
        /// 是否已经转发文件
        /// </summary>
        /// <param name="webChatInfo"></param>
        /// <returns></returns>
        public Boolean FetchFileSendState(WebChat_Ent_Info webChatInfo)
        {
            Boolean retBoolean = false;
            // Asks about the file under the uploaded name (MessageId plus the extension of
            // FileName) together with the FileSendTime that the upload returned.
            ResultInfo<Boolean> r = FetchFileSendStateReq(String.Format("{0}{1}", webChatInfo.MessageId, Path.GetExtension(webChatInfo.FileName)), webChatInfo.FileSendTime);

            if (r.Succeed && r.Result == true)
            {
                retBoolean = r.Result;
            }
            return retBoolean;
        }

        /// <summary>
        /// 发送文件消息
        /// </summary>
        /// <param name="webChatInfo"></param>
        /// <param name="fileBytes"></param>
        /// <returns></returns>
        public Boolean SendFile(WebChat_Ent_Info webChatInfo, Byte[] fileBytes, Boolean saveToLocal, Boolean isCloudVer)
        {
            // The upload uses the same MessageId-plus-extension name that SendMessage writes into
            // the payload, so the receiver can ask for the file by that name.
            DateTime dt = SendFileBytes(String.Format("{0}{1}", webChatInfo.MessageId, Path.GetExtension(webChatInfo.FileName)), fileBytes);
            if (dt == default(DateTime))
            {
                return false;
            }
            else
            {
                // FileSendTime is stored on the message before it is serialized, so the state
                // checks and the receiver's FetchFilesByName get the time the service gave.
                webChatInfo.FileSendTime = dt;
                if (!isCloudVer)
                {
                    int count = _SendingFileCheckTimes;
                    // Checks the file state up to _SendingFileCheckTimes times, 3 seconds apart,
                    // on the calling thread. For example, a setting of 5 waits at most 15 seconds.
                    while (count > 0)
                    {
                        Boolean hasSend = FetchFileSendState(webChatInfo);
                        if (hasSend)
                        {
                            break;
                        }
                        else
                        {
                            count--;
                            System.Threading.Thread.Sleep(3000);
                        }
                    }
                }
                // The message is sent even when every check came back false; only a failed upload
                // stops it.
                return SendMessage(webChatInfo, saveToLocal);
            }
        }

        /// <summary>
        /// 获取文件
        /// </summary>
        /// <param name="webChatInfo"></param>
        /// <returns></returns>
        public Boolean FetchFilesByName(WebChat_Ent_Info webChatInfo)
        {
            Boolean retBoolean = false;
            // Only the file name part of FilePath and the FileSendTime go to the service, together
            // identifying the upload.
            ResultInfo<byte[]> r = FetchFilesByNameReq(Path.GetFileName(webChatInfo.FilePath), webChatInfo.FileSendTime);

            if (r.Succeed && r.Result != null)
            {
                if (!Directory.Exists(_ReceivedFilesSavedPath))
                {
                    // Ensures the received-files folder exists. FilePath usually points there
                    // after FetchLastMessageList has rewritten it.
                    Directory.CreateDirectory(_ReceivedFilesSavedPath);
                }

                // The byte overload of FileSaveImp is used, which replaces any existing file
                // instead of appending to it.
                retBoolean = FileSaveImp(webChatInfo.FilePath, r.Result);
                return retBoolean;
            }

            return retBoolean;
        }

        #region 请求服务

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="messageCont">消息内容</param>
        /// <returns></returns>
        internal ResultInfo<Boolean> SendMessageReq(String messageCont)
        {
            var resultInfo = new ResultInfo<Boolean>();
            LogTrigger lt = null;
            String methodName = "SendMessageReq";
            try
            {
                lt = new LogTrigger(methodName, messageCont);
                // The first argument to the service is a distributor code read from configuration,
                // not anything carried on the message.
                String ttCode = ConfigOperator.GetConfigValueByKey("TianTianDistributorCode2");
                resultInfo = BaseBiz._iWebChat.SendMessage(ttCode, messageCont);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, messageCont);
                // An exception becomes a failed ResultInfo carrying the exception's message, so
                // callers only need to check Succeed.
                resultInfo = ErrorMapping.GetErroResultInfo<Boolean>(ex);
                resultInfo.Message = ex.Message;
                return resultInfo;
            }
            finally
            {
                // The finally block runs after the catch's return as well. Once the LogTrigger has
                // been created, the final result is logged on both success and failure.
                if (lt != null)
                {
                    lt.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }

        /// <summary>
        /// 请求消息
        /// </summary>
        /// <param name="investCode"></param>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        private ResultInfo<List<String>> FetchMessageListReq(String investCode, DateTime beginTime, DateTime endTime)
        {
            var resultInfo = new ResultInfo<List<String>>();
            LogTrigger lt = null;
            String methodName = "FetchMessageListReq";
            try
            {
                // Only the time range is logged, not investCode.
                lt = new LogTrigger(methodName, beginTime, endTime);
                resultInfo = BaseBiz._iWebChat.FetchMessageList(investCode, beginTime, endTime);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, beginTime, endTime);
                resultInfo = ErrorMapping.GetErroResultInfo<List<String>>(ex);
                resultInfo.Message = ex.Message;
                return resultInfo;
            }
            finally
            {
                if (lt != null)
                {
                    lt.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }


        /// <summary>
        /// 发送文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fileBytes"></param>
        /// <returns></returns>
        private ResultInfo<DateTime> SendFileBytesReq(String fileName, Byte[] fileBytes)
        {
            var resultInfo = new ResultInfo<DateTime>();
            LogTrigger lt = null;
            String methodName = "SendFileBytesReq";
            try
            {
                lt = new LogTrigger(methodName, fileName);
                resultInfo = BaseBiz._iWebChat.SendFileBytes(fileName, fileBytes);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, fileName);
                resultInfo = ErrorMapping.GetErroResultInfo<DateTime>(ex);
                resultInfo.Message = ex.Message;
                return resultInfo;
            }
            finally
            {
                if (lt != null)
                {
                    lt.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }

        /// <summary>
        /// 文件是否已经转发至客户端
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        private ResultInfo<Boolean> FetchFileSendStateReq(String fileName, DateTime date)
        {
            var resultInfo = new ResultInfo<Boolean>();
            LogTrigger lt = null;
            String methodName = "FetchFileSendStateReq";
            try
            {
                lt = new LogTrigger(methodName, fileName, date);
                resultInfo = BaseBiz._iWebChat.FetchFileSendState(fileName, date);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, fileName, date);
                resultInfo = ErrorMapping.GetErroResultInfo<Boolean>(ex);
                resultInfo.Message = ex.Message;
                return resultInfo;
            }
            finally
            {
                if (lt != null)
                {
                    lt.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }

        /// <summary>
        /// 请求文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        private ResultInfo<Byte[]> FetchFilesByNameReq(String fileName, DateTime date)
        {
            var resultInfo = new ResultInfo<Byte[]>();
            LogTrigger lt = null;
            String methodName = "FetchFilesByNameReq";
            try
            {
                lt = new LogTrigger(methodName, fileName, date);
                resultInfo = BaseBiz._iWebChat.FetchFilesByName(fileName, date);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, fileName, date);
                resultInfo = ErrorMapping.GetErroResultInfo<Byte[]>(ex);
                resultInfo.Message = ex.Message;
                return resultInfo;
            }
            finally
            {
                if (lt != null)
                {
                    lt.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }

        #endregion

        private Boolean SaveToLocalHistory(WebChat_Ent_Info webChatInfo)
        {
            WebChat_Ent_TopicInfo topicInfo = webChatInfo.TopicInfo;
            // A message without a TopicId is not stored, and neither is its index line.
            if (String.IsNullOrEmpty(topicInfo.TopicId))
            {
                return false;
            }

            // Rejecting invalid file-name characters and ".." keeps the TopicId to a single folder
            // name directly under the history folder.
            if (topicInfo.TopicId.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || topicInfo.TopicId.Contains(".."))
            {
                return false;
            }

            if (!Directory.Exists(_WebChatHistorySavedPath))
            {
                Directory.CreateDirectory(_WebChatHistorySavedPath);
            }

            String topicPath = Path.Combine(_WebChatHistorySavedPath, topicInfo.TopicId);
            if (!Directory.Exists(topicPath))
            {
                Directory.CreateDirectory(topicPath);
            }

            String filePath = Path.Combine(topicPath, String.Format(_FileNameFormat, webChatInfo.CreateTime.ToString("yyyy-MM-dd")));
            StringBuilder sb = new StringBuilder();
            // The header is written only when the day file is first created; later messages for
            // that day append just their JSON line.
            if (!File.Exists(filePath))
            {
                sb.AppendFormat("TopicId:{0}{1}", topicInfo.TopicId, "\r\n");
                sb.AppendFormat("TopicName:{0}{1}", topicInfo.TopicName, "\r\n");
                sb.AppendFormat("TopicUsers:{0}{1}", String.Join(",", topicInfo.TopicUsers.ConvertAll(o => String.Format("{0}|{1}|{2}",
                                                                      o.ParticipantCode, o.ParticipantName, o.ParticipantPic))), "\r\n");
                sb.AppendFormat("TopicType:{0}{1}", topicInfo.TopicType, "\r\n");
                sb.AppendFormat("TopicPic:{0}{1}", topicInfo.TopicPic, "\r\n");
                sb.AppendFormat("CreateUser:{0}{1}", topicInfo.TopicCreateUser, "\r\n");
                sb.AppendFormat("CreateTime:{0}{1}", topicInfo.TopicCreateTime.ToString("yyyy-MM-dd HH:mm:ss"), "\r\n");
                // This "===" line is where FetchFromFile stops reading backwards.
                sb.AppendFormat("===\r\n");
            }

            sb.AppendLine(Helper_String_Number.JsonSerializeNet(webChatInfo));

            //本地会话id缓存
            SaveToLocalTopicIndex(webChatInfo);
            // The index line is written before the history file is appended, and whether the
            // history write worked does not affect it.
            return FileSaveImp(filePath, sb.ToString());
        }

        /// <summary>
        /// 保存对话索引
        /// </summary>
        /// <param name="webChatInfo"></param>
        private void SaveToLocalTopicIndex(WebChat_Ent_Info webChatInfo)
        {
            if (!Directory.Exists(_WebChatHistorySavedPath))
            {
                Directory.CreateDirectory(_WebChatHistorySavedPath);
            }

            String topicIndexPath = Path.Combine(_WebChatHistorySavedPath, _TopicIndexFolderName);
            if (!Directory.Exists(topicIndexPath))
            {
                Directory.CreateDirectory(topicIndexPath);
            }

            String filePath = Path.Combine(topicIndexPath, String.Format(_FileNameFormat, webChatInfo.CreateTime.ToString("yyyy-MM-dd")));
            StringBuilder sb = new StringBuilder();
            // One line per saved message, stored in the file for the message's CreateTime day;
            // FetchTopicUpdates splits these lines on the comma.
            sb.AppendLine(String.Format("{0},{1}", webChatInfo.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"), webChatInfo.TopicInfo.TopicId));
            FileSaveImp(filePath, sb.ToString());
        }

        private WebChat_Ent_Info WebChatInfoParse(String message)
        {
            WebChat_Ent_Info retObj = null;
            try
            {
                // A deserialization exception is caught and the method returns null; callers skip
                // null results.
                retObj = Helper_String_Number.JsonDeserializeNet<WebChat_Ent_Info>(message);
            }
            catch (Exception)
            {
                retObj = null;
            }

            return retObj;
        }

        private Boolean FileSaveImp(String path, String cont)
        {
            bool isSave = false;
            int repeatCount = 0;
            while (true)
            {
                repeatCount++;
                try
                {
                    File.AppendAllText(path, cont);
                    isSave = true;
                }
                catch (Exception)
                {

                }

                // repeatCount goes above 3 only after the fourth attempt, so an append is tried at
                // most four times, 100 ms apart. Exceptions are swallowed, and false comes back
                // only after all attempts fail.
                if (repeatCount > 3 || isSave)
                {
                    break;
                }
                else
                {
                    System.Threading.Thread.Sleep(100);
                }
            }

            return isSave;
        }

        private Boolean FileSaveImp(String path, Byte[] bytes)
        {
            bool isSave = false;
            int repeatCount = 0;
            while (true)
            {
                repeatCount++;
                try
                {
                    // FileMode.Create truncates or creates the file, so a retried write does not
                    // leave doubled content.
                    using (FileStream fs = new FileStream(path, FileMode.Create))
                    {
                        using (BinaryWriter bw = new BinaryWriter(fs))
                        {
                            bw.Write(bytes);
                        }
                    }
                    isSave = true;
                }
                catch (Exception)
                {

                }

                if (repeatCount > 3 || isSave)
                {
                    break;
                }
                else
                {
                    System.Threading.Thread.Sleep(100);
                }
            }

            return isSave;
        }
    }
}
