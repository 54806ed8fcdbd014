/*
 * Wraps the business-application service (BaseBiz._iBusinApply) and, for distributor names, the
 * public-info service (BaseBiz._iPublicInfo) for the page layer. It covers the default distributor
 * allocation setting, the O32 repetition deal type setting, and the O32 file workflow: list
 * imported files, upload a file or view a stored one as parsed rows, then submit it for audit.
 * Every public method except GetO32FileInfoSearchCondition builds a LogTrigger, calls a service,
 * converts the WCF ResultInfo into a PageResultInfo, maps exceptions through ErrorMapping and
 * writes the info log in finally. O32List passes its raw string query parameters through
 * GetO32FileInfoSearchCondition. UploadO32File and GetO32Content read rows through the same
 * service call and differ only in how they fill in missing distributor data.
 */
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Entity.Trade;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.O32Info;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using BraleVo.LogManager;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System;
using WCF = ObvaRia.Business.Entity.WCF;

namespace BrariNex.Biz.Trade
{
    /// <summary>
    /// O32.
    /// </summary>
    public class Trade_Biz_O32
    {
        #region 方法

        /// <summary>
        /// 设置默认段代销.
        /// </summary>
        /// <param name="loginUser">当前用户.</param>
        /// <param name="type">设置类别.</param>
        /// <param name="input">input.</param>
        /// <param name="code">代销机构代码.</param>
        /// <returns>设置结果.</returns>
        public static PageResultInfo<bool> Set(LoginUser loginUser, string type, string input, string code)
        {
            string operationName = "Set";
            LogTrigger log = null;
            PageResultInfo<bool> result = new PageResultInfo<bool>();

            try
            {
                // The login user is logged through PublicHelper.TranOutLoginInfo rather than
                // passed to the log as is. The catch block below logs it the same way.
                log = new LogTrigger(operationName, PublicHelper.TranOutLoginInfo(loginUser), type, input, code);

                // input is a comma-separated list: "A,B" becomes ["A","B"], and an empty string
                // becomes a single empty entry. A null input throws here and comes back through
                // the catch as an ErrorMapping result.
                DistributorRoll distributorRoll = new DistributorRoll { RollType = type, StrategyDistributeList = input.Split(',').ToList(), UserNO = loginUser.UserNO, DistributorCode = code };

                WCF.ResultInfo<DistributorRoll> data = BaseBiz._iBusinApply.ChangeDefaultDistributorSetRoll(loginUser, distributorRoll);

                // Success only requires a non-null Result; what the returned DistributorRoll holds
                // is not checked, and the page just gets true.
                if (data != null && data.Succeed && data.Result != null)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.result = ResultType.Fail;

                    if(data !=  null)
                    {
                        // The service's CodeMessage is preferred. The fixed text below is used
                        // when the reply is null or carries a blank CodeMessage.
                        result.message = data.CodeMessage;
                    }

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "设置失败";
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(operationName, ex, PublicHelper.TranOutLoginInfo(loginUser), type, input, code);
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }

            return result;
        }

        /// <summary>
        /// 获取默认代销分配方式.
        /// </summary>
        /// <param name="userInfo">登录用户.</param>
        /// <returns>默认代销分配方式.</returns>
        public static PageResultInfo<DistributorRoll> GetDefaultDistributorSetRoll(LoginUser userInfo)
        {
            string operationName = "GetDefaultDistributorSetRoll";
            LogTrigger log = null;
            PageResultInfo<DistributorRoll> result = new PageResultInfo<DistributorRoll>();

            try
            {
                log = new LogTrigger(operationName);

                WCF.ResultInfo<DistributorRoll> data = BaseBiz._iBusinApply.GetDefaultDistributorSetRoll(userInfo);

                // Same success rule as Set: a reply flagged Succeed with a non-null Result.
                // Failure text comes from CodeMessage, or the fixed query-failure text when that
                // is blank.
                if (data != null && data.Succeed && data.Result != null)
                {
                    result.data = data.Result;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.result = ResultType.Fail;
                    if(data != null)
                    {
                        result.message = data.CodeMessage;
                    }

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "查询数据失败";
                    }  
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(operationName, ex);
                return ErrorMapping.GetResultInfoByException<DistributorRoll>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }

            return result;
        }

        /// <summary>
        /// 设置O32杜成交拆单方式.
        /// </summary>
        /// <param name="loginUser"> 登录用户. </param>
        /// <param name="type"> 设置类别. </param>
        /// <returns> 设置结果. </returns>
        public static PageResultInfo<bool> SetO32DealType(LoginUser loginUser, string type)
        {
            string operationName = "SetO32DealType";
            LogTrigger log = null;
            PageResultInfo<bool> result = new PageResultInfo<bool>();

            try
            {
                log = new LogTrigger(operationName, PublicHelper.TranOutLoginInfo(loginUser), type);

                // Only UserNO is sent to the service, not the whole LoginUser object as most other
                // calls here do.
                WCF.ResultInfo<bool> data = BaseBiz._iBusinApply.SetO32RepetitionDealType(loginUser.UserNO, type);

                // The boolean Result must itself be true. A reply flagged Succeed with Result
                // false still counts as a failure.
                if (data != null && data.Succeed && data.Result)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.result = ResultType.Fail;
                    if(data != null)
                    {
                        // Unlike Set and GetDefaultDistributorSetRoll, the failure text here comes
                        // from Message rather than CodeMessage.
                        result.message = data.Message;
                    }

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "设置失败";
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(operationName, ex, PublicHelper.TranOutLoginInfo(loginUser), type);
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }

            return result;
        }

        /// <summary>
        /// 获取O32杜成交拆单方式.
        /// </summary>
        /// <param name="loginUser">登录用户.</param>
        /// <returns>O32杜成交拆单方式.</returns>
        public static PageResultInfo<string> GetO32RepetitionDealType(LoginUser loginUser)
        {
            string operationName = "GetO32RepetitionDealType";
            LogTrigger log = null;
            PageResultInfo<string> result = new PageResultInfo<string>();

            try
            {
                log = new LogTrigger(operationName);

                WCF.ResultInfo<string> data = BaseBiz._iBusinApply.GetO32RepetitionDealType(loginUser.UserNO);

                if (data != null && data.Succeed && data.Result != null)
                {
                    // The service already returns a string, so ToString hands the same text to the
                    // page.
                    result.data = data.Result.ToString();
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.result = ResultType.Fail;
                    if(data != null)
                    {
                        result.message = data.Message;
                    }

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "查询数据失败";
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(operationName, ex);
                return ErrorMapping.GetResultInfoByException<string>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }

            return result;
        }

        /// <summary>
        /// O32单导入历史记录列表.
        /// </summary>
        /// <param name="loginUser">登录用户.</param>
        /// <param name="st">开始日期.</param>
        /// <param name="et">结束日期.</param>
        /// <param name="f">FileName.</param>
        /// <param name="i">PageIndex.</param>
        /// <param name="n">NumInPage.</param>
        /// <param name="s">ShowCurrentWorkDay.</param>
        /// <param name="all">"1"查询全部，"0"查询不全部.</param>
        /// <returns>O32导入单据列表.</returns>
        public static PageResultInfo<Trade_Ent_O32ListData> O32List(LoginUser loginUser, string st, string et, string f, string i, string n, string s, string all)
        {
            string operationName = "O32List";
            LogTrigger log = null;
            PageResultInfo<Trade_Ent_O32ListData> result = new PageResultInfo<Trade_Ent_O32ListData>();

            try
            {
                log = new LogTrigger(operationName, st, et, f, i, n, s, all);
                Trade_Ent_O32ListData entity = new Trade_Ent_O32ListData();
                // All string query parameters are converted into the typed search condition, with
                // its defaults, before the service call.
                O32FileInfoSearchCondition serchcondition = GetO32FileInfoSearchCondition(st, et, f, i, n, s, all);

                WCF.ResultInfo<O32FileInfoSearchResult> data = BaseBiz._iBusinApply.GetO32FileInfo(loginUser, serchcondition);
                if (data != null && data.Succeed && data.Result != null)
                {
                    // count is the total number of matching records reported by the service's
                    // paging info. rows only holds the current page.
                    result.count = data.Result.PagingInfo.DataCount;
                    List<O32Item> items = new List<O32Item>();
                    foreach (var item in data.Result.O32FilInfo)
                    {
                        // The file name is split at its last dot, so "a.b.xls" becomes
                        // ShowFileName "a.b" and ShowFileNameExtension ".xls".
                        var suffixIndex = item.ShowFileName.LastIndexOf('.');
                        O32Item o32Item = new O32Item();
                        o32Item.WorkDay = item.WorkDay.ToString("yyyy-MM-dd");
                        o32Item.ShowFileName = item.ShowFileName.Substring(0, suffixIndex);
                        o32Item.ShowFileNameExtension = item.ShowFileName.Substring(suffixIndex);
                        // OperatorName shows the operator's name and the time together, for
                        // example "name yyyy-MM-dd HH:mm:ss". LastOperatorTime keeps the time on
                        // its own.
                        var operatorMsg = item.OperatorName + " " + item.LastOperatorTime.ToString("yyyy-MM-dd HH:mm:ss");
                        o32Item.OperatorName = operatorMsg;
                        o32Item.LastOperatorTime = item.LastOperatorTime.ToString("yyyy-MM-dd HH:mm:ss");
                        o32Item.Datacount = item.Datacount.ToString();
                        // The "N" format adds group separators and, in the current culture's
                        // default, two decimals; in an en-US culture 1234567.5 prints as
                        // "1,234,567.50".
                        o32Item.ApplicationAmount = item.ApplicationAmount.ToString("N");
                        o32Item.ApplicationVol = item.ApplicationVol.ToString("N");
                        o32Item.Link = item.RealFileName;
                        items.Add(o32Item);
                    }
                    entity.rows = items;
                }

                // This method never sets result.result. A failed reply shows up only as the
                // message and an entity whose rows were not filled. CodeMessage is preferred over
                // Message whenever it is not blank.
                if (string.IsNullOrWhiteSpace(data.CodeMessage))
                {
                    result.message = data.Message;
                }
                else
                {
                    result.message = data.CodeMessage;
                }

                // entity is attached in both cases, so the page always receives a data object,
                // whether or not rows were filled.
                result.data = entity;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(operationName, ex, st, et, f, i, n, s, all);
                return ErrorMapping.GetResultInfoByException<Trade_Ent_O32ListData>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }

            return result;
        }

        /// <summary>
        /// 查询O32单详情.
        /// </summary>
        /// <param name="userInfo">user.</param>
        /// <param name="showFileName">showFileName.</param>
        /// <param name="realFileName">realFileName.</param>
        /// <param name="content">file content.</param>
        /// <returns>O32单详情.</returns>
        public static PageResultInfo<Trade_Ent_O32Detail> GetO32Content(LoginUser userInfo, string showFileName, string realFileName, byte[] content)
        {
            string operationName = "GetO32Content";

            LogTrigger log = null;
            PageResultInfo<Trade_Ent_O32Detail> result = new PageResultInfo<Trade_Ent_O32Detail>();

            try
            {
                log = new LogTrigger(operationName, showFileName, realFileName);
                Trade_Ent_O32Detail data = new Trade_Ent_O32Detail();
                List<O32Detail> resultReturn = new List<O32Detail>();
                // Viewing an existing file sends both the display name and the stored file name to
                // the service. UploadO32File sends only the display name.
                O32FileInfo fileInfo = new O32FileInfo();
                fileInfo.ShowFileName = showFileName;
                fileInfo.RealFileName = realFileName;
                O32Entity entry = new O32Entity();
                entry.O32FileInfo = fileInfo;
                List<Participant> saleCompanyListCommon = new List<Participant>();
                // The sale company list is fetched before reading the file so that blank
                // distributor names can be looked up by code. If the call fails or returns
                // nothing, the list stays empty and no names are filled.
                WCF.ResultInfo<List<Participant>> classCompanyListCommon = BaseBiz._iPublicInfo.GetSaleCompanyList(userInfo);
                if (classCompanyListCommon != null && classCompanyListCommon.Succeed && classCompanyListCommon.Result != null && classCompanyListCommon.Result.Count > 0)
                {
                    saleCompanyListCommon = classCompanyListCommon.Result;
                }

                WCF.ResultInfo<O32Entity> dataO32Entry = BaseBiz._iBusinApply.GetO32Content(userInfo, entry, content);

                if (dataO32Entry != null && dataO32Entry.Succeed && dataO32Entry.Result != null)
                {
                    // DealStatus -1 gets the waiting-to-submit title and 0 gets the
                    // submitted-successfully title. Any other value leaves HeadTitle unset.
                    // SubmitO32 sets DealStatus to 0 before auditing.
                    if (dataO32Entry.Result.O32FileInfo.DealStatus == -1)
                    {
                        data.HeadTitle = "导入文件详情-等待提交";
                    }
                    else if (dataO32Entry.Result.O32FileInfo.DealStatus == 0)
                    {
                        data.HeadTitle = "导入文件详情-提交成功";
                    }

                    decimal ApplicationAmountSum = 0;
                    decimal ApplicationVolSum = 0;
                    foreach (var item in dataO32Entry.Result.O32DataList)
                    {
                        ApplicationAmountSum += item.ApplicationAmount;
                        ApplicationVolSum += item.ApplicationVol;

                        // DistributorCode is taken from DistributorCode2 of the service row, and
                        // BusinessType from its friendly name. The lookup below matches that code
                        // against ParticipantCode.
                        O32Detail detail = new O32Detail
                        {
                            Id = item.Id,
                            ApplicationAmount = item.ApplicationAmount,
                            ApplicationVol = item.ApplicationVol,
                            WorkDay = item.WorkDay.ToString("yyyy-MM-dd"),
                            OrderCode = item.OrderCode,
                            ProductName = item.ProductName,
                            InvestProductCode = item.InvestProductCode,
                            ProductFundCode = item.ProductCode,
                            FundName = item.FundName,
                            FundCode = item.FundCode,
                            BusinessCode = item.BusinessCode,
                            BusinessType = item.AppBusinTypeFriendlyName,
                            DistributorName = item.DistributorName,
                            DistributorCode = item.DistributorCode2,
                            IsImport = item.IsImport
                        };
                        // The name is only looked up when the service left it blank. If no company
                        // has a matching code, the name stays blank.
                        if (string.IsNullOrEmpty(detail.DistributorName))
                        {
                            var distributor = saleCompanyListCommon.FirstOrDefault(p => p.ParticipantCode == detail.DistributorCode);
                            if (distributor != null)
                            {
                                detail.DistributorName = distributor.ParticipantName;
                            }
                        }
                        resultReturn.Add(detail);
                    }

                    data.O32DetailList = resultReturn;

                    data.O32FileInfo = dataO32Entry.Result.O32FileInfo;
                }

                // As in O32List, result.result is not set here. Failure is reported only through
                // the message, preferring CodeMessage over Message.
                if (string.IsNullOrWhiteSpace(dataO32Entry.CodeMessage))
                {
                    result.message = dataO32Entry.Message;
                }
                else
                {
                    result.message = dataO32Entry.CodeMessage;
                }

                result.data = data;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(operationName, ex, showFileName, realFileName);
                return ErrorMapping.GetResultInfoByException<Trade_Ent_O32Detail>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }

            return result;
        }


        /// <summary>
        /// 上传O32文件.
        /// </summary>
        /// <param name="userInfo">user.</param>
        /// <param name="showFileName">showFileName.</param>
        /// <param name="content">file content.</param>
        /// <returns>O32单详情.</returns>
        public static PageResultInfo<Trade_Ent_O32Detail> UploadO32File(LoginUser userInfo, string showFileName, byte[] content)
        {
            string operationName = "UploadO32File";

            LogTrigger log = null;
            PageResultInfo<Trade_Ent_O32Detail> result = new PageResultInfo<Trade_Ent_O32Detail>();

            try
            {
                log = new LogTrigger(operationName, showFileName);
                Trade_Ent_O32Detail data = new Trade_Ent_O32Detail();
                List<O32Detail> resultReturn = new List<O32Detail>();
                O32FileInfo fileInfo = new O32FileInfo();
                fileInfo.ShowFileName = showFileName;
                O32Entity entry = new O32Entity();
                entry.O32FileInfo = fileInfo;
                List<Participant> saleCompanyListCommon = new List<Participant>();
                WCF.ResultInfo<List<Participant>> classCompanyListCommon = BaseBiz._iPublicInfo.GetSaleCompanyList(userInfo);
                if (classCompanyListCommon != null && classCompanyListCommon.Succeed && classCompanyListCommon.Result != null && classCompanyListCommon.Result.Count > 0)
                {
                    saleCompanyListCommon = classCompanyListCommon.Result;
                }

                // The uploaded bytes go through the same GetO32Content service call used to view a
                // stored file. Here entry carries no RealFileName.
                WCF.ResultInfo<O32Entity> dataO32Entry = BaseBiz._iBusinApply.GetO32Content(userInfo, entry, content);

                if (dataO32Entry != null && dataO32Entry.Succeed && dataO32Entry.Result != null)
                {
                    if (dataO32Entry.Result.O32FileInfo.DealStatus == -1)
                    {
                        data.HeadTitle = "导入文件详情-等待提交";
                    }
                    else if (dataO32Entry.Result.O32FileInfo.DealStatus == 0)
                    {
                        data.HeadTitle = "导入文件详情-提交成功";
                    }

                    decimal ApplicationAmountSum = 0;
                    decimal ApplicationVolSum = 0;
                    foreach (var item in dataO32Entry.Result.O32DataList)
                    {
                        ApplicationAmountSum += item.ApplicationAmount;
                        ApplicationVolSum += item.ApplicationVol;

                        O32Detail detail = new O32Detail
                        {
                            Id = item.Id,
                            ApplicationAmount = item.ApplicationAmount,
                            ApplicationVol = item.ApplicationVol,
                            WorkDay = item.WorkDay.ToString("yyyy-MM-dd"),
                            OrderCode = item.OrderCode,
                            ProductName = item.ProductName,
                            InvestProductCode = item.InvestProductCode,
                            ProductFundCode = item.ProductCode,
                            FundName = item.FundName,
                            FundCode = item.FundCode,
                            BusinessCode = item.BusinessCode,
                            BusinessType = item.AppBusinTypeFriendlyName,
                            DistributorName = item.DistributorName,
                            DistributorCode = item.DistributorCode2,
                            IsImport = item.IsImport
                        };
                        // A row with no distributor code is given the first company in the sale
                        // company list, both its code and its name. The list's order therefore
                        // decides the default. If the list is empty, the row stays without a
                        // distributor.
                        if (string.IsNullOrEmpty(detail.DistributorCode))
                        {
                            var distributor = saleCompanyListCommon.FirstOrDefault();
                            if (distributor != null)
                            {
                                detail.DistributorCode = distributor.ParticipantCode;
                                detail.DistributorName = distributor.ParticipantName;
                            }
                        }

                        // After the default above, this lookup only matters for rows that came
                        // with a code but no name. For a row just given the first company's name,
                        // the name is already filled.
                        if (string.IsNullOrEmpty(detail.DistributorName))
                        {
                            var distributor = saleCompanyListCommon.FirstOrDefault(p => p.ParticipantCode == detail.DistributorCode);
                            if (distributor != null)
                            {
                                detail.DistributorName = distributor.ParticipantName;
                            }
                        }
                        resultReturn.Add(detail);
                    }

                    data.O32DetailList = resultReturn;

                    data.O32FileInfo = dataO32Entry.Result.O32FileInfo;
                    // Unlike GetO32Content, the raw service rows are also returned next to the
                    // display rows.
                    data.O32ContentInfoList = dataO32Entry.Result.O32DataList;
                }

                if (string.IsNullOrWhiteSpace(dataO32Entry.CodeMessage))
                {
                    result.message = dataO32Entry.Message;
                }
                else
                {
                    result.message = dataO32Entry.CodeMessage;
                }

                result.data = data;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(operationName, ex, showFileName);
                return ErrorMapping.GetResultInfoByException<Trade_Ent_O32Detail>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }

            return result;
        }

        /// <summary>
        /// 提交O32文件.
        /// </summary>
        /// <param name="userInfo">当前登录用户.</param>
        /// <param name="O32Entity">O32EntryEx.</param>
        /// <returns>提交结果.</returns>
        public static PageResultInfo<BusinAppResponse> SubmitO32(LoginUser userInfo, O32Entity O32Entity)
        {
            string operationName = "SubmitO32";
            LogTrigger log = null;

            var result = new PageResultInfo<BusinAppResponse>();

            try
            {
                log = new LogTrigger(operationName);

                // The entity needs its file info and at least one data row. Otherwise the service
                // is not called and a fixed parameter-error message is returned.
                if (O32Entity != null && O32Entity.O32FileInfo != null && O32Entity.O32DataList != null && O32Entity.O32DataList.Count > 0)
                {
                    // The caller's entity is changed in place: DealStatus 0, which GetO32Content
                    // shows as submitted, and FileWorkDay set to today's date with no time part.
                    // Both are set before the audit call sees it.
                    O32Entity.O32FileInfo.DealStatus = 0;
                    O32Entity.FileWorkDay = DateTime.Now.Date;

                    WCF.ResultInfo<O32Entity> _O32Entry = BaseBiz._iBusinApply.O32FileAudit(userInfo, O32Entity);
                    if (_O32Entry != null && _O32Entry.Succeed && _O32Entry.Result != null)
                    {
                        result.result = ResultType.Succeed;
                        result.data = null;
                    }
                    else
                    {
                        result.data = null;
                        result.result = ResultType.Fail;
                        // The failure text is taken from CodeMessage only; Message is not
                        // consulted here.
                        result.message = _O32Entry.CodeMessage;

                        // When the audit reply says a business account must be opened, data
                        // carries a BusinAppResponse with BusinApp null and the returned
                        // OpenBusinAccountInfo. Otherwise data stays null on failure.
                        if(_O32Entry!=null && _O32Entry.Result != null && _O32Entry.Result.OpenBusinAccountInfo!=null && _O32Entry.Result.OpenBusinAccountInfo.NeedOpenBusinAccount)
                        {
                            BusinAppResponse OpenBusinAccountInfoEx = new BusinAppResponse();
                            OpenBusinAccountInfoEx.BusinApp = null;
                            OpenBusinAccountInfoEx.OpenBusinAccountInfo = _O32Entry.Result.OpenBusinAccountInfo;
                            result.data = OpenBusinAccountInfoEx;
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
                LogTrigger.WriteErrorLog(operationName, ex);
                return ErrorMapping.GetResultInfoByException<BusinAppResponse>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }

            return result;
        }

        /// <summary>
        /// 组装O32查询查询条件
        /// </summary>
        /// <param name="st">开始日期</param>
        /// <param name="et">结束日期</param>
        /// <param name="f">FileName</param>
        /// <param name="i">PageIndex</param>
        /// <param name="n">NumInPage</param>
        /// <param name="s">ShowCurrentWorkDay</param>
        /// <param name="all">"1"查询全部，"0"查询不全部</param>
        /// <returns>O32查询查询条件</returns>
        public static O32FileInfoSearchCondition GetO32FileInfoSearchCondition(string st, string et, string f, string i, string n, string s, string all)
        {
            // Each date is first parsed as yyyy-MM-dd with today's date as the fallback value. If
            // the result equals today, the text is parsed again as MM/dd/yyyy with the same
            // fallback, so either format is accepted.
            DateTime start_time = Helper_DataTypeParse.GetDateTime(st, "yyyy-MM-dd", DateTime.Now.Date, DateTimeStyles.None);
            if (start_time == DateTime.Now.Date)
            { start_time = Helper_DataTypeParse.GetDateTime(st, "MM/dd/yyyy", DateTime.Now.Date, DateTimeStyles.None); }

            DateTime end_time = Helper_DataTypeParse.GetDateTime(et, "yyyy-MM-dd", DateTime.Now.Date, DateTimeStyles.None);
            if (end_time == DateTime.Now.Date)
            { end_time = Helper_DataTypeParse.GetDateTime(et, "MM/dd/yyyy", DateTime.Now.Date, DateTimeStyles.None); }

            // all equal to "1" discards both parsed dates and sends DateTime.MinValue for the
            // start and end. Any other value, including null, keeps the parsed range.
            if (all == "1")
            {
                start_time = DateTime.MinValue;
                end_time = DateTime.MinValue;
            }

            string fileName = f;
            // ShowCurrentWorkDay is true exactly when s parses to 0, and 0 is also the fallback
            // passed to the helper. So "1" gives false and "0" gives true.
            var showCurrentWorkDay = Helper_DataTypeParse.GetInt32(s, 0, NumberStyles.Integer) == 0;
            // Paging falls back to page 1 and 20 rows per page; these are the fallback values
            // passed to the helper.
            var pageIndex = Helper_DataTypeParse.GetInt32(i, 1, NumberStyles.Integer);
            var numInPage = Helper_DataTypeParse.GetInt32(n, 20, NumberStyles.Integer);

            O32FileInfoSearchCondition serchcondition = new O32FileInfoSearchCondition
            {
                StartTime = start_time,
                EndTime = end_time,
                FileName = fileName,
                ShowCurrentWorkDay = showCurrentWorkDay,
                PagingInfo = new PagingEntity
                {
                    CurrentPageIndex = pageIndex,
                    NumInPage = numInPage
                }
            };

            return serchcondition;
        }
        #endregion
    }
}
