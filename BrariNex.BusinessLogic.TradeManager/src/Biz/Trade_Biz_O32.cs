/*
 * Turns page requests about O32 import files and their settings into calls on the shared BaseBiz
 * service proxies, and wraps each answer in a PageResultInfo for the page layer. Most public
 * methods share one shape: create a LogTrigger inside try, call one service, copy data and a
 * message into the result, map any exception through ErrorMapping, and write an info log in
 * finally. UploadO32File and GetO32Content both send a file to the service's GetO32Content call
 * and turn each returned row into an O32Detail through GetDetaislByO32Content, filling in missing
 * distributor data from the sale-company list. SubmitO32 sends an edited entity for audit. O32List
 * builds its query through GetO32FileInfoSearchCondition, and the other methods read or save
 * per-user distributor and repetition settings.
 */
using System;
using ObvaRia.Business.Entity;
using System.Collections.Generic;
using ObvaRia.Business.Contract;
using BrariNex.BusinessLogic.TradeManager.Entity;
using System.Linq;
using ObvaRia.Business.Entity.PageEntity;
using BrariNex.Utility;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.PageEntity.O32Info;
using ObvaRia.Business.Entity.WCF;
using System.Globalization;
using BraleVo.LogManager;
/// <summary>
/// O32 列表的业务层
/// </summary>
namespace BrariNex.BusinessLogic.TradeManager.Biz
{
    /// <summary>
    /// O32 列表的业务层
    /// </summary>
    public class Trade_Biz_O32
    {

        /// <summary>
        /// 设置默认销售商分配规则
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="type"></param>
        /// <param name="input"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> Set(LoginUser loginUser, string type, string input, string code)
        {
            // The result starts with default values and is filled in step by step. The finally
            // block logs this object whichever branch runs.
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger logger = null;
            string methodName = "Set";
            try
            {
                // The logger is created inside try, so a failure while building it still reaches
                // the catch block. Because logger then stays null, the finally block skips the
                // info log.
                logger = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), type, input, code });
                // The comma-separated input becomes StrategyDistributeList. For example, "a,b"
                // gives ["a","b"], and an empty string gives one empty entry. A null input throws
                // here and comes back as the mapped exception result. UserNO comes from the
                // logged-in user, not from the request.
                DistributorRoll rool = new DistributorRoll
                {
                    RollType = type,
                    StrategyDistributeList = input.Split(',').ToList(),
                    UserNO = loginUser.UserNO,
                    DistributorCode = code
                };

                // Success needs all three checks below: a response exists, Succeed is set, and a
                // non-null Result came back. Any other answer counts as a failure.
                ResultInfo<DistributorRoll> tr = BaseBiz._iBusinApply.ChangeDefaultDistributorSetRoll(loginUser, rool);

                if (tr != null&&tr.Succeed&&tr.Result !=null)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.result = ResultType.Fail;
                    // The service's CodeMessage is preferred. When the service returned nothing or
                    // a blank message, the fixed fallback text below is used instead.
                    if(tr!=null) result.message = tr.CodeMessage;
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "设置失败";
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), type, input, code });
                // On the exception path the mapped result is returned, while finally still logs
                // the local result object, which is a different object.
                return ErrorMapping.GetResultInfoByException<bool>(ex);

            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(result);
                }
            }
            return result;
        }
        public static PageResultInfo<DistributorRoll> GetDefaultDistributorSetRoll(LoginUser userInfo)
        {
            PageResultInfo<DistributorRoll> result = new PageResultInfo<DistributorRoll>();
            LogTrigger logger = null;
            string methodName = "GetDefaultDistributorSetRoll";
            try
            {
                // No arguments are logged here, not even the user.
                logger = new LogTrigger(methodName, new object[0]);
                ResultInfo<DistributorRoll> tr = BaseBiz._iBusinApply.GetDefaultDistributorSetRoll(userInfo);

                // The stored rule is only passed through when the service reports success with a
                // non-null Result. Otherwise the page gets a failure with the service's
                // CodeMessage or a fixed query-failed text.
                if (tr != null && tr.Succeed && tr.Result != null)
                {
                    result.data = tr.Result;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.result = ResultType.Fail;
                    if (tr != null) result.message = tr.CodeMessage;
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "查询数据失败";
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[0]);
                return ErrorMapping.GetResultInfoByException<DistributorRoll>(ex);

            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(result);
                }
            }
            return result;
        }
        public static PageResultInfo<bool> SetO32DealType(LoginUser loginUser, string type)
        {
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger logger = null;
            string methodName = "SetO32DealType";
            try
            {
                logger = new LogTrigger(methodName, new object[]{ PublicHelper.TranOutLoginInfo(loginUser), type });
                // Only the user number and the raw type string are sent. The value of type is not
                // checked here.
                ResultInfo<bool> tr = BaseBiz._iBusinApply.SetO32RepetitionDealType(loginUser.UserNO, type);

                // Here tr.Result is a bool, so a successful call that returns false is still
                // treated as a failure. Unlike the distributor methods, the failure text comes
                // from tr.Message rather than CodeMessage.
                if (tr != null && tr.Succeed && tr.Result)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.result = ResultType.Fail;
                    if (tr != null) result.message = tr.Message;
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "设置失败";
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[]{ PublicHelper.TranOutLoginInfo(loginUser), type });
                return ErrorMapping.GetResultInfoByException<bool>(ex);

            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(result);
                }
            }
            return result;
        }
        public static PageResultInfo<string> GetO32RepetitionDealType(LoginUser loginUser)
        {
            PageResultInfo<string> result = new PageResultInfo<string>();
            LogTrigger logger = null;
            string methodName = "GetO32RepetitionDealType";
            try
            {
                logger = new LogTrigger(methodName, new object[0]);
                // The setting is read per user number. A null Result counts as failure even when
                // Succeed is true.
                ResultInfo<string> tr = BaseBiz._iBusinApply.GetO32RepetitionDealType(loginUser.UserNO);

                if (tr != null && tr.Succeed && tr.Result!=null)
                {
                    result.data = tr.Result.ToString();
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.result = ResultType.Fail;
                    if (tr != null) result.message = tr.Message;
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "查询数据失败";
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[0]);
                return ErrorMapping.GetResultInfoByException<string>(ex);

            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(result);
                }
            }
            return result;
        }
        public static PageResultInfo<Trade_Ent_O32ListData> O32List(LoginUser loginUser, string st,
            string et, string f, string i, string n, string s, string all)
        {
            PageResultInfo<Trade_Ent_O32ListData> result = new PageResultInfo<Trade_Ent_O32ListData>();
            LogTrigger logger = null;
            string methodName = "O32List";
            try
            {
                // The raw query strings are logged before parsing, so the log shows what the page
                // sent rather than the resolved condition.
                logger = new LogTrigger(methodName, new object[] { st, et, f, i, n, s, all });
                Trade_Ent_O32ListData o32ListData = new Trade_Ent_O32ListData();
                // Dates, file-name filter, current-workday flag and paging are resolved in
                // GetO32FileInfoSearchCondition before the service is called.
                O32FileInfoSearchCondition condition = GetO32FileInfoSearchCondition(st, et, f, i, n, s, all);
                ResultInfo<O32FileInfoSearchResult> resultInfo = BaseBiz._iBusinApply.GetO32FileInfo(loginUser, condition);
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result != null)
                {
                    // The count is the total number of matches reported by the paging info, not
                    // the number of rows on this page.
                    result.count = resultInfo.Result.PagingInfo.DataCount;
                    List<O32Item> itemList = new List<O32Item>();
                    foreach (O32FileInfo item in resultInfo.Result.O32FilInfo)
                    {
                        // The stored name is split at its last dot into base name and extension.
                        // For example, "a.b.txt" gives "a.b" and ".txt". A name without a dot
                        // makes LastIndexOf return -1, so Substring throws and the method returns
                        // the mapped exception result.
                        int lastDotIndex = item.ShowFileName.LastIndexOf('.');
                        O32Item o32Item = new O32Item();
                        o32Item.WorkDay = item.WorkDay.ToString("yyyy-MM-dd");
                        o32Item.ShowFileName = item.ShowFileName.Substring(0, lastDotIndex);
                        o32Item.ShowFileNameExtension = item.ShowFileName.Substring(lastDotIndex);
                        // OperatorName is shown as name, a space, and the last operation time. The
                        // same time is also kept on its own in LastOperatorTime.
                        string operatorInfo = item.OperatorName + " " + item.LastOperatorTime.ToString("yyyy-MM-dd HH:mm:ss");
                        o32Item.OperatorName = operatorInfo;
                        o32Item.LastOperatorTime = item.LastOperatorTime.ToString("yyyy-MM-dd HH:mm:ss");
                        o32Item.Datacount = item.Datacount.ToString();
                        // The "N" format uses the current culture's group separator and two
                        // decimals. For example, 1234567.5 becomes "1,234,567.50" under an English
                        // culture.
                        o32Item.ApplicationAmount = item.ApplicationAmount.ToString("N");
                        o32Item.ApplicationVol = item.ApplicationVol.ToString("N");
                      
                        // Link carries the stored RealFileName. GetO32Content later takes that
                        // value back as realFileName.
                        o32Item.Link = item.RealFileName;
                        itemList.Add(o32Item);
                    }
                    o32ListData.rows = itemList;

                }
                // CodeMessage is preferred and Message is used only when CodeMessage is blank. The
                // message is copied whether or not the query succeeded.
                if (string.IsNullOrWhiteSpace(resultInfo.CodeMessage))
                {
                    result.message = resultInfo.Message;
                }
                else
                {
                    result.message = resultInfo.CodeMessage;
                }
                // data is always set, so on a failed query the page gets a list object whose rows
                // were never filled.
                result.data = o32ListData;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { st, et, f, i, n, s, all });
                return ErrorMapping.GetResultInfoByException<Trade_Ent_O32ListData>(ex);

            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(result);
                }
            }
            return result;
        }

        /// <summary>
        /// 查看O32列表详情
        /// </summary>
        /// <param name="userInfo"></param>
        /// <param name="showFileName"></param>
        /// <param name="realFileName"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public static PageResultInfo<Trade_Ent_O32Detail> GetO32Content(LoginUser userInfo, string showFileName, string realFileName, byte[] content)
        {
            PageResultInfo<Trade_Ent_O32Detail> result = new PageResultInfo<Trade_Ent_O32Detail>();
            LogTrigger logger = null;
            string methodName = "GetO32Content";
            try
            {
                // The byte content is left out of the log; only the two file names are recorded.
                logger = new LogTrigger(methodName, new object[] { showFileName, realFileName });
                Trade_Ent_O32Detail o32Detail = new Trade_Ent_O32Detail();
                List<O32Detail> O32DetailList = new List<O32Detail>();
                // The file is identified by both its display name and its stored name.
                // UploadO32File sets only the display name.
                O32FileInfo info = new O32FileInfo();
                info.ShowFileName = showFileName;
                info.RealFileName = realFileName;
                O32Entity entity = new O32Entity();
                entity.O32FileInfo = info;
                List<Participant> distributorList = new List<Participant>();
                // The sale-company list is only used to look up distributor names. If the call
                // fails or returns no rows, the list stays empty, no names are filled in, and the
                // rows are still returned.
                ResultInfo<List<Participant>> participantListRe = BaseBiz._iPublicInfo.GetSaleCompanyList(userInfo);
                if (participantListRe != null && participantListRe.Succeed && participantListRe.Result !=null && participantListRe.Result.Count > 0)
                {
                    distributorList = participantListRe.Result;
                }
               
                ResultInfo<O32Entity> re = BaseBiz._iBusinApply.GetO32Content(userInfo,entity, content);
                if (re != null && re.Succeed && re.Result != null)
                {
                    // A DealStatus of -1 selects the pending-submission title and 0 selects the
                    // submitted title. Any other value leaves HeadTitle unset.
                    if (re.Result.O32FileInfo.DealStatus == -1)
                    {
                        o32Detail.HeadTitle = "导入文件详情-等待提交";
                    }
                    else if (re.Result.O32FileInfo.DealStatus == 0)
                    {
                        o32Detail.HeadTitle = "导入文件详情-提交成功";
                    }
                   
                    decimal appSum = 0,volSum =0;
                    foreach (O32ContentInfo item in re.Result.O32DataList)
                    {
                        appSum += item.ApplicationAmount;
                        volSum += item.ApplicationVol;
                        // Each service row is turned into a display row first. The lookup below
                        // then works on the display row's DistributorCode, which comes from the
                        // source row's DistributorCode2.
                        O32Detail detail = GetDetaislByO32Content(item);
                        if (string.IsNullOrEmpty(detail.DistributorName))
                        {
                            // A name is only filled in when the row has none. The first
                            // participant whose code equals the row's distributor code is used,
                            // and an unmatched code leaves the name empty.
                            Participant participant = distributorList.FirstOrDefault(p => p.ParticipantCode ==detail.DistributorCode);
                            if (participant != null)
                            {
                                detail.DistributorName = participant.ParticipantName;
                            }
                        }
                        O32DetailList.Add(detail);
                    }
                    o32Detail.O32DetailList = O32DetailList;
                    o32Detail.O32FileInfo = re.Result.O32FileInfo;
                }
                // The message is chosen from re even when the call failed.
                if (string.IsNullOrWhiteSpace(re.CodeMessage))
                {
                    result.message = re.Message;
                }
                else
                {
                    result.message = re.CodeMessage;
                }
                result.data = o32Detail;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { showFileName, realFileName });
                return ErrorMapping.GetResultInfoByException<Trade_Ent_O32Detail>(ex);

            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(result);
                }
            }
            return result;
        }
        /// <summary>
        /// Copies one service row into the page's detail row. The work day becomes yyyy-MM-dd,
        /// BusinessType takes the friendly business name, and the in-fund fields are kept only for
        /// the business codes listed in GetInFundCode and GetInFundName.
        /// </summary>
        private static O32Detail GetDetaislByO32Content(O32ContentInfo item)
        {
            return new O32Detail
            {
                Id = item.Id,
                ApplicationAmount = item.ApplicationAmount,
                ApplicationVol = item.ApplicationVol,
                WorkDay = item.WorkDay.ToString("yyyy-MM-dd"),
                OrderCode = item.OrderCode,
                ProductName = item.ProductName,
                InvestProductCode = item.InvestProductCode,
                ProductCode = item.ProductCode,
                ExtProductCode = item.ExtProductCode,
                FundName = item.FundName,
                FundCode = item.FundCode,
                InFundCode = GetInFundCode(item.BusinessCode, item.InFundCode),
                InFundName = GetInFundName(item.BusinessCode, item.InFundName),
                BusinessCode = item.BusinessCode,
                BusinessType = item.AppBusinTypeFriendlyName,
                DistributorName = item.DistributorName,
                DistributorCode = item.DistributorCode2,
                IsImport = item.IsImport,

                UnitId = item.UnitId,
                UnitCode = item.UnitCode,
                UnitName = item.UnitName,
                PortfolioId = item.PortfolioId,
                PortfolioCode = item.PortfolioCode,
                PortfolioName = item.PortfolioName,
                PortfolioDisplay = (item.PortfolioId == 100||string.IsNullOrWhiteSpace(item.ProductCode)) ? item.PortfolioName : string.Format("{0}({1})", item.PortfolioName, item.PortfolioCode),
                UnitDisplay = (item.UnitId == 100||string.IsNullOrWhiteSpace(item.ProductCode)) ? item.UnitName : string.Format("{0}({1})", item.UnitName, item.UnitCode)
            };
        }
        /// <summary>
        /// The first parameter receives the row's BusinessCode. The fund name is returned only for
        /// the four codes tested below, and every other code, including null, gives an empty
        /// string.
        /// </summary>
        private static string GetInFundName(string businFriendlyName,string fundName)
        {
            if (businFriendlyName == "036" || businFriendlyName == "336" || businFriendlyName == "936" || businFriendlyName == "536") {
                return fundName;
            }
            return string.Empty;
        }
        /// <summary>
        /// Uses the same four business codes as GetInFundName, so the code and the name of the
        /// in-fund are either both kept or both blanked.
        /// </summary>
        private static string GetInFundCode(string businFriendlyName,string fundCode)
        {
            if (businFriendlyName == "036" || businFriendlyName == "336" || businFriendlyName == "936" || businFriendlyName == "536")
            {
                return fundCode;
            }
            return string.Empty;
        }
        /// <summary>
        /// 上传并检查O32文件
        /// </summary>
        /// <param name="userInfo"></param>
        /// <param name="showFileName"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public static PageResultInfo<Trade_Ent_O32Detail> UploadO32File(LoginUser userInfo, string showFileName, byte[] content)
        {
            PageResultInfo<Trade_Ent_O32Detail> result = new PageResultInfo<Trade_Ent_O32Detail>();
            LogTrigger logger = null;
            string methodName = "UploadO32File";
            try
            {
                // Only the display name is logged; the uploaded bytes are not.
                logger = new LogTrigger(methodName, new object[] { showFileName});
                Trade_Ent_O32Detail o32Detail = new Trade_Ent_O32Detail();
                List<O32Detail> O32DetailList = new List<O32Detail>();
                // No RealFileName is set, so the service receives only the display name and the
                // uploaded bytes.
                O32FileInfo info = new O32FileInfo();
                info.ShowFileName = showFileName;
                O32Entity entity = new O32Entity();
                entity.O32FileInfo = info;
                List<Participant> distributorList = new List<Participant>();
                ResultInfo<List<Participant>> participantListRe = BaseBiz._iPublicInfo.GetSaleCompanyList(userInfo);
                if (participantListRe != null && participantListRe.Succeed && participantListRe.Result != null && participantListRe.Result.Count > 0)
                {
                    distributorList = participantListRe.Result;
                }

                ResultInfo<O32Entity> re = BaseBiz._iBusinApply.GetO32Content(userInfo, entity, content);
                if (re != null && re.Succeed && re.Result != null)
                {
                    if (re.Result.O32FileInfo.DealStatus == -1)
                    {
                        o32Detail.HeadTitle = "导入文件详情-等待提交";
                    }
                    else if (re.Result.O32FileInfo.DealStatus == 0)
                    {
                        o32Detail.HeadTitle = "导入文件详情-提交成功";
                    }
                    
                    decimal appSum = 0, volSum = 0;
                    foreach (O32ContentInfo item in re.Result.O32DataList)
                    {
                        appSum += item.ApplicationAmount;
                        volSum += item.ApplicationVol;
                        O32Detail detail = GetDetaislByO32Content(item);
                        // Upload rows without a distributor code get the first participant from
                        // the sale-company list, and that participant's name as well. With an
                        // empty list the code stays blank. This step does not exist in
                        // GetO32Content.
                        if (string.IsNullOrEmpty(detail.DistributorCode))
                        {
                            Participant participant = distributorList.FirstOrDefault();
                            if (participant != null)
                            {
                                detail.DistributorCode = participant.ParticipantCode;
                                detail.DistributorName = participant.ParticipantName;
                            }
                        }
                        // This runs after the default step, so it only matters for rows that
                        // arrived with a code but no name. It looks up the first participant with
                        // a matching code.
                        if (string.IsNullOrEmpty(detail.DistributorName))
                        {
                            Participant participant = distributorList.FirstOrDefault(p => p.ParticipantCode == detail.DistributorCode);
                            if (participant != null)
                            {
                                detail.DistributorName = participant.ParticipantName;
                            }
                        }
                        O32DetailList.Add(detail);
                    }
                    o32Detail.O32DetailList = O32DetailList;
                    o32Detail.O32FileInfo = re.Result.O32FileInfo;
                    // Besides the display rows, the raw service rows are returned too, so the
                    // caller holds both the formatted detail and the unformatted data.
                    o32Detail.O32ContentInfoList = re.Result.O32DataList;
                }
                if (string.IsNullOrWhiteSpace(re.CodeMessage))
                {
                    result.message = re.Message;
                }
                else
                {
                    result.message = re.CodeMessage;
                }
                result.data = o32Detail;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { showFileName });
                return ErrorMapping.GetResultInfoByException<Trade_Ent_O32Detail>(ex);

            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(result);
                }
            }
            return result;
        }
        /// <summary>
        /// 提交O32列表
        /// </summary>
        /// <param name="userInfo"></param>
        /// <param name="O32Entity"></param>
        /// <returns></returns>
        public static PageResultInfo<BusinAppResponse> SubmitO32(LoginUser userInfo, O32Entity O32Entity)
        {
            PageResultInfo<BusinAppResponse> result = new PageResultInfo<BusinAppResponse>();
            LogTrigger logger = null;
            string methodName = "SubmitO32";
            try
            {
                logger = new LogTrigger(methodName, new object[0]);
                // Submission needs an entity, its file info, and at least one data row. Anything
                // less fails at once with a parameter-error message, and no service call is made.
                if (O32Entity != null && O32Entity.O32FileInfo != null && O32Entity.O32DataList != null && O32Entity.O32DataList.Count > 0)
                {
                    // The caller's entity is changed in place before the audit call: it is marked
                    // submitted (DealStatus 0) and its file work day is set to today's date, with
                    // no time part.
                    O32Entity.O32FileInfo.DealStatus = 0;
                    O32Entity.FileWorkDay = DateTime.Now.Date;
                    ResultInfo<O32Entity> re = BaseBiz._iBusinApply.O32FileAudit(userInfo, O32Entity);
                    if (re != null && re.Succeed && re.Result != null)
                    {
                        result.result = ResultType.Succeed;
                        // A successful audit returns no data, only the success flag.
                        result.data = null;

                    }
                    else
                    {
                        result.data = null;
                        result.result = ResultType.Fail;
                        if (re != null) result.message = re.Message;
                        // A failed audit can still carry account-opening information. When
                        // NeedOpenBusinAccount is set, that information is returned in a
                        // BusinAppResponse with no BusinApp, so the page can act on it. Other
                        // failures return null data with the service's Message.
                        if (re != null && re.Result != null && re.Result.OpenBusinAccountInfo != null && re.Result.OpenBusinAccountInfo.NeedOpenBusinAccount)
                        {
                            BusinAppResponse response = new BusinAppResponse();
                            response.BusinApp = null;
                            response.OpenBusinAccountInfo = re.Result.OpenBusinAccountInfo;
                            result.data = response;
                        }

                    }
                }
                else
                {
                    result.result = ResultType.Fail;
                    result.message = "提交失败，参数有问题";
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[0]);
                return ErrorMapping.GetResultInfoByException<BusinAppResponse>(ex);

            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(result);
                }
            }
            return result;
        }
        /// <summary>
        /// Turns the raw query-string values into the service's search condition. st and et are
        /// dates, f is the file-name filter, i is the page index, n is the page size, s is the
        /// workday flag, and all, when set, removes the date range.
        /// </summary>
        public static O32FileInfoSearchCondition GetO32FileInfoSearchCondition(string st,string et,string f,string i,string n,string s,string all)
        {
            // The yyyy-MM-dd pattern is tried first, with today's date passed as the fallback. If
            // the result equals today, the value is parsed again as MM/dd/yyyy. A real yyyy-MM-dd
            // value for today therefore also goes through the second parse and resolves to today
            // again.
            DateTime startTime = Helper_DataTypeParse.GetDateTime(st, "yyyy-MM-dd", DateTime.Now.Date, DateTimeStyles.None);
            if ( startTime== DateTime.Now.Date)
            {
                startTime = Helper_DataTypeParse.GetDateTime(st, "MM/dd/yyyy", DateTime.Now.Date, DateTimeStyles.None);
            }

            // The end date follows the same two-pattern rule as the start date.
            DateTime endTime = Helper_DataTypeParse.GetDateTime(et, "yyyy-MM-dd", DateTime.Now.Date, DateTimeStyles.None);
            if (endTime == DateTime.Now.Date)
            {
                endTime = Helper_DataTypeParse.GetDateTime(et, "MM/dd/yyyy", DateTime.Now.Date, DateTimeStyles.None);
            }
            // When all is exactly "1", both ends become DateTime.MinValue and the parsed dates are
            // discarded.
            if (all == "1")
            {
                startTime = DateTime.MinValue;
                endTime = DateTime.MinValue;
            }
            string fileName = f;
            // The flag is true when s resolves to 0. Since 0 is also passed as the fallback, a
            // missing or non-numeric s likely gives true as well.
            bool showCurrentWorkDay = Helper_DataTypeParse.GetInt32(s, 0, System.Globalization.NumberStyles.Integer) == 0;
            // The fallbacks passed are page 1 and 20 rows per page. The values are not
            // range-checked, so zero or negative numbers pass through to the service unchanged.
            int pageIndex = Helper_DataTypeParse.GetInt32(i, 1, System.Globalization.NumberStyles.Integer);
            int numInPage = Helper_DataTypeParse.GetInt32(n, 20, System.Globalization.NumberStyles.Integer);

            O32FileInfoSearchCondition result = new O32FileInfoSearchCondition
            {
                StartTime = startTime,
                EndTime = endTime,
                FileName = fileName,
                ShowCurrentWorkDay = showCurrentWorkDay,
                PagingInfo = new PagingEntity {
                    CurrentPageIndex = pageIndex,
                    NumInPage = numInPage
                }
            };
            return result;
        }
    }
}
