/*
 * Serves the trade pages: holdings and asset summaries, the trade management, application,
 * confirmation and dividend lists, channel sales statistics, two data exports, batch validation,
 * review or audit, and the revoke of one application. Each public query builds a search condition
 * from raw page strings with the condition builders near the end. It then calls a service held on
 * BaseBiz and maps every returned record into a page entity, with display strings for dates,
 * amounts and status labels. Every method shares one frame: a LogTrigger built inside the try, an
 * info log in the finally whenever that logger exists, and on exception an error log plus a result
 * from ErrorMapping. The review mode read through UserPrivilage_Biz_Index decides how reviewed
 * applications are labelled in the management and application lists.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.Dividend;
using ObvaRia.Business.Entity.PageEntity.PublicInfo;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Entity.Trade;
using BrariNex.Utility;

namespace BrariNex.Biz.Trade
{
    /// <summary>
    /// 交易申请
    /// </summary>
    public class Trade_Biz_Apply
    {
        /// <summary>
        /// 持有资产视图
        /// </summary>
        /// <param name="loginUser">用户信息</param>
        /// <returns>执行结果</returns>
        public static PageResultInfo<List<HoldAssetView>> AssetView(LoginUser loginUser)
        {
            // Created before the try so the finally and the final return share one object. Count
            // and data keep their defaults until a good reply arrives.
            var resultInfo = new PageResultInfo<List<HoldAssetView>>();

            LogTrigger logger = null;
            string operationLogKey = "AssetView";
            try
            {
                // Built inside the try, so a failure while collecting the login info is handled by
                // the catch and skips the info log.
                logger = new LogTrigger(
                    operationLogKey,
                    loginUser.TranOutLoginInfo());

                // Holdings come from the second asset interface, _iAssetV2, while GetAssetSummary
                // reads from _iAsset.
                var assetViewResult = BaseBiz._iAssetV2.GetAssetView(loginUser);

                if (assetViewResult != null && assetViewResult.Succeed && assetViewResult.Result != null)
                {
                    // On any failure the data is an empty list, not null, so callers can iterate
                    // without checking.
                    resultInfo.count = assetViewResult.TotalCount;
                    resultInfo.data = assetViewResult.Result;
                }
                else
                {
                    // Only data is set here. Result and message keep their defaults, so a failed
                    // reply and an empty holding list carry the same data.
                    resultInfo.data = new List<HoldAssetView>();
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with the same context and turned into an error result.
                // The finally block still writes the info log when the logger was created.
                LogTrigger.WriteErrorLog(
                                 operationLogKey,
                                 ex,
                                 loginUser.TranOutLoginInfo());
                // The finally still logs resultInfo, the local object, not the ErrorMapping result
                // returned here.
                return ErrorMapping.GetResultInfoByException<List<HoldAssetView>>(ex);
            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(resultInfo);
                }
            }

            // Reached only when no exception was thrown. It returns the object the finally has
            // just logged.
            return resultInfo;
        }

        /// <summary>
        /// 接口：获取资产总体概览
        /// </summary>
        /// <returns></returns>
        public static PageResultInfo<Trade_Ent_AssetSummary> GetAssetSummary(ObvaRia.Business.Entity.LoginUser loginUser)
        {
            var resultInfo = new PageResultInfo<Trade_Ent_AssetSummary>();

            LogTrigger logger = null;
            string operationLogKey = "GetAssetSummary";
            try
            {
                logger = new LogTrigger(
                    operationLogKey,
                    loginUser.TranOutLoginInfo());

                // The summary is read from _iAsset with only the caller's login. No filter is
                // passed.
                var assetSummaryResult = BaseBiz._iAsset.GetAssetSummary(loginUser);
                // When the summary is unavailable, data stays null and result keeps its default.
                // Callers must allow for an empty summary.
                if (assetSummaryResult != null && assetSummaryResult.Succeed && assetSummaryResult.Result != null)
                {
                    // Only HoldCount and TotalAsset are copied into the page entity. Any other
                    // field of the service result is dropped.
                    var resultData = new Trade_Ent_AssetSummary();
                    resultData.HoldCount = assetSummaryResult.Result.HoldCount;
                    resultData.TotalAsset = assetSummaryResult.Result.TotalAsset;
                    resultInfo.data = resultData;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(
                                 operationLogKey,
                                 ex,
                                 loginUser.TranOutLoginInfo());
                return ErrorMapping.GetResultInfoByException<Trade_Ent_AssetSummary>(ex);
            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }

        #region 交易列表

        /// <summary>
        /// 交易管理查询
        /// </summary>
        /// <param name="loginUser">用户信息</param>
        /// <param name="c">投资产品代码</param>
        /// <param name="d">销售商代码</param>
        /// <param name="f">基金代码</param>
        /// <param name="st">起始时间</param>
        /// <param name="et">结束时间</param>
        /// <param name="tt">交易类型</param>
        /// <param name="oc">订单号</param>
        /// <param name="fn">文件导入名称</param>
        /// <param name="ct">查询状态类型(4=所有可撤销申请)</param>
        /// <returns>列表数据</returns>
        public static PageResultInfo<List<Trade_Ent_OrderManager>> OrderManager(
            LoginUser loginUser,
            string c,
            string d,
            string f,
            string st,
            string et,
            string tt,
            string oc,
            string fn,
            string ct)
        {
            var resultInfo = new PageResultInfo<List<Trade_Ent_OrderManager>>();

            LogTrigger logger = null;
            string operationLogKey = "OrderManager";
            try
            {
                // All nine filter strings are logged in parameter order after the login info, and
                // the error log in the catch repeats the same list.
                logger = new LogTrigger(
                    operationLogKey,
                    loginUser.TranOutLoginInfo(), c, d, f, st, et, tt, oc, fn, ct);

                // This list becomes data after the if, so a failed or empty reply still returns an
                // empty list, not null.
                var result = new List<Trade_Ent_OrderManager>();
                // The nine-argument overload is used. It fills CheckType from ct and sets no
                // Paging, unlike the paged overload that TradeApply calls.
                var paramCon = GetBusinAppSearchCondition(c, d, f, st, et, tt, oc, fn, ct);

                ResultInfo<List<BusinApp>> allBusinResult = null;

                // The user's review mode decides how an application that is already reviewed is
                // labelled later. Codes map as "2" to 0 (review only), "1" to 1 (review, then
                // pending audit) and "3" to 2 (audit). Any other code, or no mode at all, keeps
                // the default 1.
                var reviewMode = UserPrivilage_Biz_Index.GetReviewMode(loginUser);
                int currentReviewMode = 1;
                if (reviewMode != null && reviewMode.data != null)
                {
                    // The three checks are separate ifs, but the codes are different strings, so
                    // at most one of them changes the value.
                    if (reviewMode.data.ReviewModeType == "2")
                    {
                        currentReviewMode = 0;  // 复核
                    }
                    if (reviewMode.data.ReviewModeType == "1")
                    {
                        currentReviewMode = 1;  // 复核/待审核 
                    }
                    if (reviewMode.data.ReviewModeType == "3")
                    {
                        currentReviewMode = 2;  // 审核
                    }
                }

                // ct "4" switches to the list of applications that can still be revoked. Every
                // other value goes through the check-type query, with ct parsed into CheckType.
                if (ct == "4")
                {
                    //查询所有可撤单的申请
                    allBusinResult = BaseBiz._iBusinApply.GetCanRevokeBusinAppList(loginUser, paramCon);
                }
                else
                {
                    // paramCon.CheckType holds ct parsed as an integer. It is 0 when ct is empty
                    // or not a number.
                    allBusinResult = BaseBiz._iBusinApply.GetBusinAppListByCheckType(loginUser, paramCon);
                }

                if (allBusinResult != null && allBusinResult.Succeed && allBusinResult.Result != null)
                {
                    // count is the service's TotalCount, which can differ from the number of rows
                    // built from this reply.
                    resultInfo.count = allBusinResult.TotalCount;

                    //非货币基金大额赎回标识
                    var largeRedemptionFlag = TradeHelper.GetLargeRedemptionFlag();

                    #region 获取渠道相关的信息

                    // Distinct fund codes from this page, so the channel lookup below is a single
                    // call for all rows instead of one call per application.
                    List<string> fundCodeList = allBusinResult.Result.GroupBy(p => p.FundCode).Select(g => g.Key).ToList();

                    // Stays null when the channel call fails. Editable rows then get an empty
                    // distributor list, and the query as a whole still succeeds.
                    List<ProductChannel> productChannelList = null;

                    // A single call covers every distinct fund code on this page. If it fails,
                    // only the distributor choices are lost.
                    var channelResult = BaseBiz._iPublicInfo.GetProductChannelList(fundCodeList);
                    if (channelResult != null && channelResult.Succeed && channelResult.Result != null)
                    {
                        productChannelList = channelResult.Result;
                    }
                    #endregion

                    //---------start遍历分析交易记录，并转化为接口对象---------

                    foreach (BusinApp p in allBusinResult.Result)
                    {
                        // One output row is built per application, in the order the service
                        // returned them.
                        var order = new Trade_Ent_OrderManager();
                        order.code = p.Id;
                        // The type is the constant "2" for every application row, while TradeCfm
                        // takes it from each record's ResourceType.
                        order.type = "2";
                        order.InvestAppSheetNo = p.InvestAppSheetNo;
                        // Only the date part of the transaction time is kept, as year-month-day
                        // with no time.
                        order.appTime = p.TransactionDate.ToString("yyyy-MM-dd");
                        // A row cannot be selected once processing has ended or the application
                        // was rejected. That covers deal status 30, 91 or 92, and audit state 8,
                        // 12, 2 or 100.
                        order.disabled = p.DealStatus == "30" || p.DealStatus == "91" || p.DealStatus == "92" || p.AuditState.ToString() == "8" || p.AuditState.ToString() == "12" || p.AuditState.ToString() == "2" || p.AuditState.ToString() == "100";
                        // The distributor can be changed only while the application is waiting to
                        // run (-1) or was sent back from review (6). The same two states fill the
                        // selectable distributor list below.
                        order.distributorEnabled = (p.AuditState.ToString() == "-1" || p.AuditState.ToString() == "6");//等待执行or复核退回

                        order.orderNo = p.OrderCode;

                        // Only business code "024" carries a large-redemption flag; other business
                        // types leave the field unset.
                        if (p.BusinessCode == "024" && largeRedemptionFlag.ContainsKey(p.LargeRedemptionFlag))
                        {
                            // The ContainsKey test above guarantees that this indexer finds the
                            // key.
                            order.LageredemptionFlag = largeRedemptionFlag[p.LargeRedemptionFlag];
                        }
                        order.appBus = p.AppBusinTypeFriendlyName;
                        // "N" formats with two decimals and group separators of the current
                        // culture. A zero or negative amount or share shows "----".
                        order.appAmount = p.ApplicationAmount > 0 ? p.ApplicationAmount.ToString("N") : "----";
                        // The share column follows the same rule as the amount. Under a culture
                        // with comma groups and a dot, 1234.5 renders as "1,234.50", and 0 renders
                        // as "----".
                        order.appShare = p.ApplicationVol > 0 ? p.ApplicationVol.ToString("N") : "----";


                        // Always starts as an empty list, never null, and is filled by one of the
                        // two branches below.
                        order.saleCompanys = new List<SaleCompany>();
                        // DistributorCode2 is the selected distributor id. The same value is the
                        // id of the single option on a non-editable row.
                        order.saleCompanyId = p.DistributorCode2;
                        order.ProductName = p.InvestProductCodeName;
                        order.ExtProductCode = p.ExtProductCode;
                        order.ProductCode = p.ProductCode;
                        order.FundCode = p.FundCode;
                        order.FundName = p.FundName;
                        // A null DistributorName makes the Length check below throw, and the whole
                        // query then ends in the catch.
                        string DistributorName = p.DistributorName;
                        // Names longer than 6 characters are cut to their first 6. Shorter names
                        // are used whole, so Substring is only reached when the length allows it.
                        if (p.DistributorName.Length > 6)
                        {
                            DistributorName = p.DistributorName.Substring(0, 6);
                        }
                        // saleCompanyName holds the name cut to at most 6 characters. A
                        // 10-character name keeps its first 6, and a 4-character name stays whole.
                        order.saleCompanyName = DistributorName;

                        // For editable rows, all distributors of the fund's channel entry are
                        // offered. Otherwise the only choice is the current distributor, with the
                        // same shortened name.
                        if (p.AuditState.ToString() == "-1" || p.AuditState.ToString() == "6")
                        {
                            //等待执行|复核退回 支持更换销售商
                            ProductChannel productChannel = productChannelList == null ? null : productChannelList.FirstOrDefault(channel => p.FundCode == channel.FundCode);
                            // FirstOrDefault takes the first channel entry whose FundCode matches.
                            // With no match or no channel list, the loop runs over an empty
                            // sequence and adds nothing.
                            foreach (DistributorInfo od in productChannel != null ? productChannel.DistributorInfoList : Enumerable.Empty<DistributorInfo>())
                            {
                                // Every distributor of that channel entry is offered with its full
                                // name, not cut to 6 characters like saleCompanyName.
                                order.saleCompanys.Add(
                                           new SaleCompany
                                           {
                                               saleCompanyId = od.DistributorCode,
                                               saleCompanyName = od.DistributorName
                                           });
                            }
                        }
                        else
                        {
                            // Non-editable rows get exactly one option, so the page can show the
                            // current distributor without a channel lookup.
                            order.saleCompanys.Add(new SaleCompany { saleCompanyId = p.DistributorCode2, saleCompanyName = DistributorName });
                        }

                        // The helper returns three labels in a fixed order: run state, check
                        // state, trade state. The three assignments below depend on that order.
                        var statusArr = TradeHelper.GetTradeStatus(
                            p.AuditState,
                            p.PayStatus,
                            currentReviewMode,
                            p.DealStatus,
                            p.ReturnCode);

                        order.runState = statusArr[0];
                        order.chkState = statusArr[1];
                        order.tradeState = statusArr[2];

                        // The row is added only after all three status labels are set.
                        result.Add(order);
                    }

                    //---------end遍历分析交易记录，并转化为接口对象---------
                }
                // Set after the if on every path without an exception, so data is a list, possibly
                // empty, whenever this method returns normally.
                resultInfo.data = result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(
                                 operationLogKey,
                                 ex,
                                 loginUser.TranOutLoginInfo(), c, d, f, st, et, tt, oc, fn, ct);
                // The error log repeats the login info and all nine filter strings logged at the
                // start.
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_OrderManager>>(ex);
            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }
        #endregion

        #region 重写持有份额列表
        /// <summary>
        /// 重写持有份额列表
        /// </summary>
        /// <param name="loginUser">用户对象</param>
        /// <returns>份额对象列表</returns>
        public static PageResultInfo<List<Trade_Ent_FundDetail>> GetHoldFundDetail(LoginUser loginUser)
        {
            // Data is assigned only after every holding has been mapped. An exception while
            // mapping leaves this object without data, and the method returns the ErrorMapping
            // result instead.
            var result = new PageResultInfo<List<Trade_Ent_FundDetail>>();
            LogTrigger logger = null;
            string operationLogKey = "GetHoldFundDetail";
            try
            {
                // Funds with no type name get this placeholder. So does the single fallback entry
                // used when the fund list is unavailable.
                string defaultValue = "[缺省]";

                logger = new LogTrigger(
                   operationLogKey,
                   loginUser.TranOutLoginInfo());

                List<Trade_Ent_FundDetail> data = new List<Trade_Ent_FundDetail>();

                // Holdings are read before fund info and the two replies are checked separately.
                // Only a failed holdings reply leaves the output list empty.
                ResultInfo<List<Share_Page>> resultData = BaseBiz._iAssetV2.GetHoldShareV1(loginUser);

                // The filter is a new FundListFilter with no properties set. The reply supplies
                // the fund type names used to label each holding.
                var fundInfoReault = BaseBiz._iPublicInfo.GetFundInfoList(loginUser, new FundListFilter());

                List<PublicFundInfo> publicFundInfoList = null;
                // Any() is required as well, so an empty fund list takes the fallback branch just
                // as a failed call does.
                if (fundInfoReault != null && fundInfoReault.Succeed && fundInfoReault.Result != null && fundInfoReault.Result.Any())
                {
                    publicFundInfoList = fundInfoReault.Result;
                    // Only funds with an empty type name are changed, in place, in the list
                    // returned by the service.
                    publicFundInfoList.Where(w => string.IsNullOrEmpty(w.FundTypeName))
                        .ToList()
                        .ForEach(fe =>
                        {
                            fe.FundCode = fe.FundCode;
                            // After this step no entry in the list has a null or empty
                            // FundTypeName, so the lookup below cannot yield an empty type for a
                            // listed fund.
                            fe.FundTypeName = defaultValue;
                        });
                }
                else
                {
                    // The single fallback entry has no fund code. Every holding therefore gets
                    // the placeholder type.
                    publicFundInfoList = new List<PublicFundInfo>() { new PublicFundInfo() { FundTypeName = defaultValue } };
                }

                // A failed holdings reply is not reported. Result keeps its default, and data ends
                // as an empty list.
                if (resultData != null && resultData.Succeed && resultData.Result != null)
                {
                    // Each holding becomes one detail entry, in the order of the service list.
                    resultData.Result.ForEach(fe =>
                    {
                        // FundType is the type of the first fund info entry with the same
                        // FundCode, or the placeholder when none matches. FundIncome is shown with
                        // four decimals when it is positive. Otherwise the Nav is shown in its
                        // place, so FundIncome 0 with Nav 1.2345 gives "1.2345". Percentage is
                        // multiplied by 100, so 0.1234 becomes 12.34, and NavDate keeps only month
                        // and day.
                        data.Add(new Trade_Ent_FundDetail
                        {

                            FundType = publicFundInfoList.Any(a => a.FundCode == fe.FundCode) ? publicFundInfoList.FirstOrDefault(fod => fod.FundCode == fe.FundCode).FundTypeName : defaultValue,
                            DistributorName = fe.DistributorName,
                            DistributorCode = fe.DistributorCode,
                            DistributorNameFirstLetter = Helper_Spell.GetSpellCode(fe.DistributorName),
                            FundCode = fe.FundCode,

                            ShareRegisterDate = fe.ShareRegisterDate.ToString("yyyy-MM-dd"),
                            FundIncome = fe.FundIncome > 0 ? fe.FundIncome.ToString("N4") : fe.Nav.ToString("N4"),
                            FundName = fe.FundName,
                            MarketValue = Helper_String_Number.FormatNumber(fe.MarketValue, 2),
                            MarketValueText = Helper_String_Number.FormatNumberTwo(Helper_String_Number.FormatNumber(fe.MarketValue, 2)),
                            Nav = fe.Nav,
                            Cash = fe.Cash,
                            CashText = Helper_String_Number.FormatNumber(fe.Cash, 2).ToString("N2"),
                            OnWayAmount = fe.OnWayAmount,
                            OnWayAmountText = Helper_String_Number.FormatNumber(fe.OnWayAmount, 2).ToString("N2"),
                            NavDate = fe.NavDate.ToString("MM-dd"),
                            Percentage = fe.Percentage * 100,
                            PercentageText = Helper_String_Number.FormatNumberTwo(Helper_String_Number.FormatNumber(fe.Percentage * 100, 2)),
                            TotalVolOfDistributorInTA = Helper_String_Number.FormatNumberTwo(Helper_String_Number.FormatNumber(fe.TotalVolOfDistributorInTA, 2)),
                            InvestProductCode = fe.InvestProductCode,
                            AvailableVol = Helper_String_Number.FormatNumberTwo(Helper_String_Number.FormatNumber(fe.AvailableVol, 2)),
                            FrozenVol = Helper_String_Number.FormatNumberTwo(Helper_String_Number.FormatNumber(fe.FrozenVol, 2))

                        });
                    });
                }
                // Assigned on every normal path, so callers get an empty list rather than no data
                // when holdings are missing.
                result.data = data;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(
                              operationLogKey,
                              ex,
                              loginUser.TranOutLoginInfo());
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_FundDetail>>(ex);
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
        #endregion

        #region 交易明细详细信息

        /// <summary>
        /// 根据条件获取交易明细信息
        /// </summary>
        /// <param name="userInfo">用户信息</param>
        /// <param name="tradeDetailCondition">交易明细查询条件</param>
        /// <returns></returns>
        public static PageResultInfo<TradeDetailEntity> GetTradeContentDetail(
          LoginUser userInfo,
          TradeContentDetailCondition tradeDetailCondition)
        {
            var resultInfo = new PageResultInfo<TradeDetailEntity>();

            LogTrigger logger = null;
            string operationLogKey = "GetTradeContentDetail";
            try
            {
                // Only the condition is logged, not the caller's login info. The error log in the
                // catch logs the same single value.
                logger = new LogTrigger(
                    operationLogKey,
                    tradeDetailCondition);

                // The caller and the condition object are passed to the detail lookup as received,
                // with no parsing here.
                var assetTradeDetailResult = BaseBiz._iBusinApply.GetTradeContentDetail(userInfo, tradeDetailCondition);
                if (assetTradeDetailResult != null && assetTradeDetailResult.Succeed && assetTradeDetailResult.Result != null)
                {
                    resultInfo.data = assetTradeDetailResult.Result;
                }
                else
                {
                    // On failure the service's CodeMessage is preferred. Message is used only when
                    // CodeMessage is blank.
                    resultInfo.result = ResultType.Fail;
                    // data is cleared explicitly, so a failed lookup never carries a partial
                    // detail.
                    resultInfo.data = null;
                    resultInfo.message = assetTradeDetailResult.CodeMessage;
                    if (string.IsNullOrWhiteSpace(resultInfo.message))
                    {
                        resultInfo.message = assetTradeDetailResult.Message;
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(
                                 operationLogKey,
                                 ex,
                                 tradeDetailCondition);
                // The error log and the returned mapping use the same condition object that the
                // info log recorded.
                return ErrorMapping.GetResultInfoByException<TradeDetailEntity>(ex);
            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;


        }
        #endregion

        #region 交易-交易申请

        /// <summary>
        /// 交易申请查询
        /// </summary>
        /// <param name="loginUser">用户信息</param>
        /// <param name="c">投资产品代码</param>
        /// <param name="d">销售商代码</param>
        /// <param name="f">基金代码</param>
        /// <param name="i">当前页</param>
        /// <param name="n">每页记录数</param>
        /// <param name="st">开始日期</param>
        /// <param name="et">结束日期</param>
        /// <param name="tt">交易类型</param>
        /// <param name="oc">订单号</param>
        /// <param name="fn">订单文件名</param>
        /// <returns>列表数据</returns>
        public static PageResultInfo<List<Trade_Ent_Apply>> TradeApply(
            LoginUser loginUser,
            string c,
            string d,
            string f,
            string i,
            string n,
            string st,
            string et,
            string tt,
            string oc,
            string fn)
        {
            var resultInfo = new PageResultInfo<List<Trade_Ent_Apply>>();

            LogTrigger logger = null;
            string operationLogKey = "TradeApply";
            try
            {
                // All ten filter strings, including page index i and page size n, are logged after
                // the login info.
                logger = new LogTrigger(
                    operationLogKey,
                    loginUser.TranOutLoginInfo(), c, d, f, i, n, st, et, tt, oc, fn);

                var result = new List<Trade_Ent_Apply>();
                // The paged overload is used. i and n become page index and page size, and no
                // CheckType is set.
                var paramCon = GetBusinAppSearchCondition(c, d, f, i, n, st, et, tt, oc, fn);

                // Unlike OrderManager, this reads the whole application list, with no split by
                // check type or revoke state.
                var allBusinResult = BaseBiz._iBusinApply.GetAllBusinAppList(loginUser, paramCon);

                // ReviewModeType is mapped as in OrderManager. Here the mode only changes the
                // labels for audit state 1 and revoke state 1.
                var reviewMode = UserPrivilage_Biz_Index.GetReviewMode(loginUser);
                int currentReviewMode = 1;
                if (reviewMode != null && reviewMode.data != null)
                {
                    if (reviewMode.data.ReviewModeType == "2")
                    {
                        currentReviewMode = 0;  // 复核
                    }
                    if (reviewMode.data.ReviewModeType == "1")
                    {
                        currentReviewMode = 1;  // 复核/待审核 
                    }
                    if (reviewMode.data.ReviewModeType == "3")
                    {
                        currentReviewMode = 2;  // 审核
                    }
                }

                //非货币基金大额赎回标识
                var largeRedemptionFlag = TradeHelper.GetLargeRedemptionFlag();

                if (allBusinResult != null && allBusinResult.Succeed && allBusinResult.Result != null)
                {
                    // count is the service total across all pages, not the length of this page.
                    resultInfo.count = allBusinResult.TotalCount;

                    foreach (BusinApp p in allBusinResult.Result)
                    {
                        var order = new Trade_Ent_Apply();
                        order.code = p.Id;
                        order.type = "2";
                        order.appTime = p.TransactionDate.ToString("yyyy-MM-dd");
                        // The disabled rule matches the management list: deal status 30, 91 or 92,
                        // or audit state 8, 12, 2 or 100.
                        order.disabled = p.DealStatus == "30" || p.DealStatus == "91" || p.DealStatus == "92" || p.AuditState.ToString() == "8" || p.AuditState.ToString() == "12" || p.AuditState.ToString() == "2" || p.AuditState.ToString() == "100";
                        order.distributorEnabled = (p.AuditState.ToString() == "-1" || p.AuditState.ToString() == "6");
                        order.orderNo = p.OrderCode;
                        
                        // Here the flag is looked up only when the dictionary has that key, so an
                        // unknown flag leaves the field unset.
                        if (p.BusinessCode == "024" && largeRedemptionFlag.ContainsKey(p.LargeRedemptionFlag))
                        {
                            order.LageredemptionFlag = largeRedemptionFlag[p.LargeRedemptionFlag];
                        }
                        order.appBus = p.AppBusinTypeFriendlyName;
                        order.appAmount = p.ApplicationAmount > 0 ? p.ApplicationAmount.ToString("N") : "----";
                        order.appShare = p.ApplicationVol > 0 ? p.ApplicationVol.ToString("N") : "----";

                        // Unlike OrderManager, no selectable distributor list is built for
                        // application rows.
                        order.saleCompanyId = p.DistributorCode2;
                        order.ProductName = p.InvestProductCodeName;
                        order.ProductCode = p.ProductCode;
                        order.ExtProductCode = p.ExtProductCode;
                        order.FundCode = p.FundCode;
                        order.FundName = p.FundName;
                        string DistributorName = p.DistributorName;
                        if (p.DistributorName.Length > 6)
                        {
                            DistributorName = p.DistributorName.Substring(0, 6);
                        }

                        // The name is cut to 6 characters by the check above, just as in the
                        // management list.
                        order.saleCompanyName = DistributorName;

                        // 获取交易状态
                        //
                        //f30     ==>     受理中
                        //f91     ==>     受理失败
                        //f92     ==>     已撤单
                        //p8      ==>     已作废
                        //p-1     ==>     等待执行
                        //p0      ==>     等待复核
                        //p6      ==>     复核退回
                        //p2      ==>     复核失败
                        //p1      ==>     已复核

                        //回填tradeState
                        if (p.ReturnCode == "0000")
                        {
                            // The labels are checked in strict order: return code first, then deal
                            // status, then audit state. ReturnCode "0000" with DealStatus "91"
                            // shows as confirmed. Any other non-empty return code shows
                            // confirmation failed before deal status is looked at.
                            order.tradeState = "交易已确认";
                        }
                        else if (!string.IsNullOrEmpty(p.ReturnCode))
                        {
                            order.tradeState = "确认失败";
                        }
                        else if (p.DealStatus == "30")
                        {
                            // Reached only when ReturnCode is null or empty.
                            order.tradeState = "受理中";
                        }
                        else if (p.DealStatus == "90")
                        {
                            // This accepted label is only a starting value. The payment and revoke
                            // checks below can replace it.
                            order.tradeState = "交易已受理";
                            // For business codes "020" and "022" the accepted label also shows
                            // payment. Pay status "0001" counts as paid; every other value counts
                            // as waiting for payment.
                            if (p.BusinessCode == "020" || p.BusinessCode == "022")
                            {
                                if (p.PayStatus == "0001")
                                {
                                    order.tradeState = "交易已受理(支付完成)";
                                }
                                else
                                {
                                    // Any pay status other than "0001", including null, counts as
                                    // waiting for payment.
                                    order.tradeState = "交易已受理(等待支付)";
                                }
                            }
                            // A pending revoke overrides the accepted label. Revoke state 0 means
                            // waiting for review, and 1 means waiting for audit in audit mode (2)
                            // or reviewed otherwise. Business code "099" (dividend method change)
                            // never takes a revoke label.
                            if (p.RevokeState.ToString() == "0" && p.BusinessCode != "099")//99红利支付方式修改
                            {
                                // A revoke label replaces the payment label. A paid business "020"
                                // application with deal status 90, an empty return code and revoke
                                // state 0 ends as "撤单待复核".
                                order.tradeState = "撤单待复核";
                            }
                            else if (p.RevokeState.ToString() == "1" && currentReviewMode == 2 && p.BusinessCode != "099")
                            {
                                order.tradeState = "撤单待审核";
                            }
                            else if (p.RevokeState.ToString() == "1" && p.BusinessCode != "099")
                            {
                                // This is revoke state 1 outside audit mode, that is with review
                                // mode 0 or 1.
                                order.tradeState = "撤单已复核";
                            }
                        }
                        else if (p.DealStatus == "91")
                        {
                            order.tradeState = "受理失败";
                        }
                        else if (p.DealStatus == "92")
                        {
                            order.tradeState = "已撤单";
                        }
                        else if (p.AuditState.ToString(CultureInfo.InvariantCulture) == "8")
                        {
                            // From here on the audit state decides. It is written as
                            // invariant-culture text, so -1 compares as "-1".
                            order.tradeState = "已作废";
                        }
                        else if (p.AuditState.ToString(CultureInfo.InvariantCulture) == "-1")
                        {
                            order.tradeState = "等待执行";
                        }
                        else if (p.AuditState.ToString(CultureInfo.InvariantCulture) == "0")
                        {
                            // Audit state 0 is reached only when no return code and no deal status
                            // of 30, 90, 91 or 92 matched above.
                            order.tradeState = "等待复核";
                        }
                        else if (p.AuditState.ToString(CultureInfo.InvariantCulture) == "6")
                        {
                            order.tradeState = "复核退回";
                        }
                        else if (p.AuditState.ToString(CultureInfo.InvariantCulture) == "2")
                        {
                            order.tradeState = "复核失败";
                        }
                        else if (p.AuditState.ToString(CultureInfo.InvariantCulture) == "1")
                        {
                            // In audit mode a reviewed application still needs audit, so it shows
                            // "待审核" instead of "已复核".
                            if (currentReviewMode == 2)
                            {
                                order.tradeState = "待审核";
                            }
                            else
                            {
                                order.tradeState = "已复核";
                            }
                        }
                        else if (p.AuditState.ToString(CultureInfo.InvariantCulture) == "100")
                        {
                            // Audit state 100 shows as needing no review. The same state also
                            // marks the row disabled above.
                            order.tradeState = "无需复核";
                        }
                        else if (p.AuditState.ToString(CultureInfo.InvariantCulture) == "16")
                        {
                            // States 16, 12 and 11 carry the audit-stage labels that sit beside
                            // the review labels for states 6, 2 and 1.
                            order.tradeState = "审核退回";
                        }
                        else if (p.AuditState.ToString(CultureInfo.InvariantCulture) == "12")
                        {
                            order.tradeState = "审核失败";
                        }
                        else if (p.AuditState.ToString(CultureInfo.InvariantCulture) == "11")
                        {
                            order.tradeState = "已审核";
                        }
                        else
                        {
                            // Audit states not listed above show their raw numeric value.
                            order.tradeState = p.AuditState.ToString();
                        }

                        // Each row is added with exactly one tradeState, since the else branch
                        // catches every unlisted audit state.
                        result.Add(order);
                    }
                }
                // Set on every normal path, so a failed reply returns an empty list with the
                // default result flag.
                resultInfo.data = result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(
                               operationLogKey,
                               ex,
                               loginUser.TranOutLoginInfo(), c, d, f, i, n, st, et, tt, oc, fn);
                // The error log repeats the ten filter strings logged at the start.
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_Apply>>(ex);
            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }

        #endregion

        #region 交易-交易确认（使用到之col特有的接口）

        /// <summary>
        /// 交易确认查询
        /// </summary>
        /// <param name="loginUser">用户信息</param>
        /// <param name="c">投资产品代码</param>
        /// <param name="d">销售商代码</param>
        /// <param name="f">基金代码</param>
        /// <param name="i">当前页</param>
        /// <param name="n">每页记录数</param>
        /// <param name="t">时间限制</param>
        /// <param name="st">开始日期</param>
        /// <param name="et">结束日期</param>
        /// <param name="tt">交易类型</param>
        /// <param name="ts">交易状态</param>
        /// <param name="oc">订单号</param>
        /// <param name="fn">订单文件名</param>
        /// <param name="ot">订单类型</param>
        /// <returns>列表数据</returns>
        public static PageResultInfo<List<Trade_Ent_Cfm>> TradeCfm(
            LoginUser loginUser,
            string c,
            string d,
            string f,
            string i,
            string n,
            string t,
            string st,
            string et,
            string tt,
            string ts,
            string oc,
            string fn, string ot)
        {
            var resultInfo = new PageResultInfo<List<Trade_Ent_Cfm>>();

            LogTrigger logger = null;
            string operationLogKey = "TradeCfm";
            try
            {
                // The logged values leave out t, ts and ot, so neither log shows the time limit,
                // status or order type filters.
                logger = new LogTrigger(
                    operationLogKey,
                    loginUser.TranOutLoginInfo(), c, d, f, i, n, st, et, tt, oc, fn);

                var result = new List<Trade_Ent_Cfm>();
                // The confirmation builder adds a time limit, a trade status that defaults to 200
                // and an order type that defaults to 3 to the usual filters, dates and paging.
                var paramCon = GetBusinAppSearchConditionForCfm(
                    c,
                    d,
                    f,
                    i,
                    n,
                    t,
                    st,
                    et,
                    tt,
                    ts,
                    oc,
                    fn,
                    ot);

                // Confirmations come from GetBusinCfm, whose reply wraps a paging block and the
                // record list.
                var allBusinCfmResult = BaseBiz._iBusinApply.GetBusinCfm(loginUser, paramCon);

                if (allBusinCfmResult != null && allBusinCfmResult.Succeed && allBusinCfmResult.Result != null)
                {
                    // The count comes from the paging block of the confirmation result, not from a
                    // top-level total.
                    resultInfo.count = allBusinCfmResult.Result.Paging.DataCount;

                    //非货币基金大额赎回标识
                    var largeRedemptionFlag = TradeHelper.GetLargeRedemptionFlag();

                    // Rows come from the BusinAppNickInfo list inside the reply, one output row
                    // each.
                    foreach (BusinAppNickInfo p in allBusinCfmResult.Result.BusinAppNickInfo)
                    {
                        var order = new Trade_Ent_Cfm();
                        // code and type come from the record's resource code and resource type,
                        // instead of an application id and the constant "2".
                        order.code = p.ResourceCode;
                        order.type = p.ResourceType;
                        // The row date is the workday of the confirmation, not the transaction
                        // date used by the application lists.
                        order.appTime = p.Workday.ToString("yyyy-MM-dd");
                        // The same disabled and distributor-change rules as the application lists,
                        // applied to confirmation rows.
                        order.disabled = p.DealStatus == "30" || p.DealStatus == "91" || p.DealStatus == "92" || p.AuditState.ToString() == "8" || p.AuditState.ToString() == "12" || p.AuditState.ToString() == "2" || p.AuditState.ToString() == "100";
                        order.distributorEnabled = (p.AuditState.ToString() == "-1" || p.AuditState.ToString() == "6");

                        order.orderNo = p.OrderCode;
                        // The source property is spelled LageredemptionFlag, the same as the page
                        // entity field. BusinApp uses LargeRedemptionFlag.
                        if (p.BusinessCode == "024" && largeRedemptionFlag.ContainsKey(p.LageredemptionFlag))
                        {
                            order.LageredemptionFlag = largeRedemptionFlag[p.LageredemptionFlag];
                        }
                        order.appBus = p.AppBusinTypeFriendlyName;
                        // Confirmation rows use AppAmount and AppVol, with the same "----" rule
                        // for values of zero or less.
                        order.appAmount = p.AppAmount > 0 ? p.AppAmount.ToString("N") : "----";
                        order.appShare = p.AppVol > 0 ? p.AppVol.ToString("N") : "----";
                        order.saleCompanyId = p.DistributorCode2;
                        // ProductName is taken directly, not from the invest product code name as
                        // in the application lists.
                        order.ProductName = p.ProductName;
                        order.ProductCode = p.ProductCode;
                        order.ExtProductCode = p.ExtProductCode;


                        order.FundCode = p.FundCode;
                        order.FundName = p.FundName;
                        string DistributorName = p.DistributorName;
                        if (p.DistributorName.Length > 6)
                        {
                            DistributorName = p.DistributorName.Substring(0, 6);
                        }
                        order.saleCompanyName = DistributorName;
                        // The confirmation label comes only from the return code. Deal and audit
                        // state do not affect it here.
                        order.tradeState = TradeHelper.GetTradeCfmStatus(p.ReturnCode);

                        result.Add(order);
                    }
                }
                // Set on every normal path, so a failed reply yields an empty list.
                resultInfo.data = result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(
                               operationLogKey,
                               ex,
                               loginUser.TranOutLoginInfo(), c, d, f, i, n, st, et, tt, oc, fn);
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_Cfm>>(ex);
            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(resultInfo);
                }
            }


            return resultInfo;
        }

        #endregion

        #region 交易-红利

        /// <summary>
        /// 交易-红利
        /// </summary>
        /// <param name="loginUser">用户信息</param>
        /// <param name="companyId">公司ID</param>
        /// <param name="productCode">产品代码</param>
        /// <param name="c">投资产品代码</param>
        /// <param name="d">销售商代码</param>
        /// <param name="f">基金代码</param>
        /// <param name="i">当前页</param>
        /// <param name="n">每页记录数</param>
        /// <param name="t">时间限制枚举</param>
        /// <param name="st">开始日期</param>
        /// <param name="et">结束日期</param>
        /// <returns>列表数据</returns>
        public static PageResultInfo<List<Trade_Ent_Dividend>> Dividend(
            LoginUser loginUser,
            string companyId, string productCode,
            string c,
            string d,
            string f,
            string i,
            string n,
            string t,
            string st,
            string et)
        {
            var resultInfo = new PageResultInfo<List<Trade_Ent_Dividend>>();

            LogTrigger logger = null;
            string operationLogKey = "Dividend";
            try
            {
                // companyId and productCode are not among the logged values. Only the eight page
                // filters are logged after the login info.
                logger = new LogTrigger(
                    operationLogKey,
                    loginUser.TranOutLoginInfo(), c, d, f, i, n, t, st, et);

                var result = new List<Trade_Ent_Dividend>();
                // The builder adds companyId and productCode to the parsed codes, paging and
                // today-defaulted dates.
                var jxRequest = GetDividendSearchCondition(companyId, productCode, c, d, f, i, n, t, st, et);

                var DividendResult = BaseBiz._iBusinApply.GetDividendApp(loginUser, jxRequest);

                if (DividendResult != null && DividendResult.Succeed && DividendResult.Result != null)
                {
                    // count comes from the reply's PagingInfo block.
                    resultInfo.count = DividendResult.Result.PagingInfo.DataCount;

                    //非货币基金大额赎回标识
                    var largeRedemptionFlag = TradeHelper.GetLargeRedemptionFlag();

                    foreach (DividendApp p in DividendResult.Result.DividendAppList)
                    {
                        var order = new Trade_Ent_Dividend();

                        // Only the date part of the workday is shown.
                        order.WorkDay = p.WorkDay.ToString("yyyy-MM-dd");
                        // Zero or negative dividend shares or cash show "--" instead of "0.00".
                        order.BonusVol = p.BonusVol <= 0 ? "--" : p.BonusVol.ToString("0.00");
                        order.CashBonusAmount = p.CashBonusAmount <= 0 ? "--" : p.CashBonusAmount.ToString("0.00");
                        order.DistributorName = p.DistributorName;
                        order.ProductName = p.ProductName;

                        order.FundCode = p.FundCode;
                        order.FundName = p.FundName;
                        // The helper turns the dividend method code into a display name.
                        order.DividenMethod = TradeHelper.GetDividenMethodName(p.DividenMethod);

                        result.Add(order);
                    }
                    // data is assigned only on success and is not touched in the else branch.
                    resultInfo.data = result;
                }
                else
                {
                    resultInfo.message = DividendResult.Message;
                    // Succeed can be true here when the result body is missing. The result flag
                    // then reports success with no data set.
                    resultInfo.result = DividendResult.Succeed ? ResultType.Succeed : ResultType.Fail;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(
                               operationLogKey,
                               ex,
                               loginUser.TranOutLoginInfo(), c, d, f, i, n, t, st, et);
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_Dividend>>(ex);
            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        /// <summary>
        /// Lists dividend methods by fund and distributor, with unit and portfolio details, under
        /// one product. Unlike Dividend it takes no date range and no time limit.
        /// </summary>
        public static PageResultInfo<List<Trade_Ent_DividendMethod>> DividendMethod(LoginUser loginUser, string productCode, string d,
           string f,
           string i,
           string n, string investProductCode)
        {
            var resultInfo = new PageResultInfo<List<Trade_Ent_DividendMethod>>();
            LogTrigger logger = null;
            string operationLogKey = "DividendMethod";
            try
            {
                // All six arguments are logged after the login info, and the catch logs the same
                // set.
                logger = new LogTrigger(
                    operationLogKey,
                    loginUser.TranOutLoginInfo(), productCode, d, f, i, n, investProductCode);

                var result = new List<Trade_Ent_DividendMethod>();
                // The builder fills only the product, invest product, fund and distributor codes
                // and the paging.
                var jxRequest = GetDividendMethodSearchCondition(productCode, d, f, i, n, investProductCode);

                var DividendResult = BaseBiz._iBusinApply.GetDividendMethod(loginUser, jxRequest);

                if (DividendResult != null && DividendResult.Succeed && DividendResult.Result != null)
                {
                    // count comes from the reply's PagingInfo block, as in Dividend.
                    resultInfo.count = DividendResult.Result.PagingInfo.DataCount;

                    //非货币基金大额赎回标识
                    var largeRedemptionFlag = TradeHelper.GetLargeRedemptionFlag();

                    foreach (DividendMethod p in DividendResult.Result.DividenMethodList)
                    {
                        var order = new Trade_Ent_DividendMethod();

                        order.DistributorName = p.DistributorName;
                        order.ProductName = p.ProductName;

                        order.FundCode = p.FundCode;
                        order.FundName = p.FundName;
                        // The same helper as in Dividend turns the method code into its display
                        // name.
                        order.DividenMethod = TradeHelper.GetDividenMethodName(p.DividenMethod);
                        // Unit and portfolio ids, codes and names are copied unchanged.
                        order.UnitId = p.UnitId;
                        order.UnitCode = p.UnitCode;
                        order.UnitName = p.UnitName;
                        order.PortfolioId = p.PortfolioId;
                        order.PortfolioCode = p.PortfolioCode;
                        order.PortfolioName = p.PortfolioName;
                        result.Add(order);
                    }
                }
                else
                {
                    // The service Message is passed on without any fallback text.
                    resultInfo.message = DividendResult.Message;
                    resultInfo.result = ResultType.Fail;
                }
                // Data is set to the list in both branches, so a failed query returns an empty
                // list alongside result 0.
                resultInfo.data = result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(
                              operationLogKey,
                              ex,
                              loginUser.TranOutLoginInfo(), productCode, d, f, i, n, investProductCode);
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_DividendMethod>>(ex);
            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }

        #endregion

        #region 交易-渠道销售数据

        /// <summary>
        /// 交易-渠道销售数据
        /// </summary>
        /// <param name="loginUser">用户信息</param>
        /// <param name="st">开始日期</param>
        /// <param name="et">结束日期</param>
        /// <returns>列表数据</returns>
        public static PageResultInfo<List<Trade_Ent_SaleData>> SaleData(
            LoginUser loginUser,
            string st,
            string et)
        {
            var resultInfo = new PageResultInfo<List<Trade_Ent_SaleData>>();

            LogTrigger logger = null;
            string operationLogKey = "SaleData";
            try
            {
                // Both bounds fall back to the widest possible range. A missing or unparsable
                // start becomes DateTime.MinValue and a missing or unparsable end becomes
                // DateTime.MaxValue, so an empty input leaves that side of the statistics query
                // open instead of pinning it to today.
                DateTime startTime = Helper_DataTypeParse.GetDateTime(st,
                                                                      "yyyy-MM-dd",
                                                                      DateTime.MinValue);
                // MinValue doubles as the "not parsed" marker, so the second format ("MM/dd/yyyy")
                // is tried only when the ISO form failed. If both fail, the open bound stays.
                if (startTime == DateTime.MinValue)
                {
                    startTime = Helper_DataTypeParse.GetDateTime(st, "MM/dd/yyyy", DateTime.MinValue);
                }

                DateTime endTime = Helper_DataTypeParse.GetDateTime(et,
                                                                    "yyyy-MM-dd",
                                                                    DateTime.MaxValue);
                // Same two-format fallback as the start date, with MaxValue as the marker.
                if (endTime == DateTime.MaxValue)
                {
                    endTime = Helper_DataTypeParse.GetDateTime(et, "MM/dd/yyyy", DateTime.MaxValue);
                }
                // The logger is created only after the dates are parsed, so an exception during
                // parsing is written to the error log but produces no info log.
                logger = new LogTrigger(
                    operationLogKey,
                    loginUser.TranOutLoginInfo(), st, et);

                var result = new List<Trade_Ent_SaleData>();

                // Both dates are passed as parsed, so a missing bound arrives as MinValue or
                // MaxValue.
                var allsaleInfoList = BaseBiz._iPublicInfo.GetSalesStatisticsInfo(loginUser, startTime, endTime);

                if (allsaleInfoList != null && allsaleInfoList.Succeed && allsaleInfoList.Result != null)
                {
                    #region 统计小计

                    // These totals are taken over every returned row, including rows that the loop
                    // below skips as all-zero. Skipped rows add nothing to the sums, so the
                    // per-channel shares still add up against the same totals.
                    var rgAmountSum = allsaleInfoList.Result.Sum(p => p.RgAmount);
                    var sgAmountSum = allsaleInfoList.Result.Sum(p => p.SgAmount);
                    var shAmountSum = allsaleInfoList.Result.Sum(p => p.ShAmount);
                    var rgFeeSum = allsaleInfoList.Result.Sum(p => p.RgFee);
                    var sgFeeSum = allsaleInfoList.Result.Sum(p => p.SgFee);
                    var shFeeSum = allsaleInfoList.Result.Sum(p => p.ShFee);
                    var zhFeeSum = allsaleInfoList.Result.Sum(p => p.ZhFee);
                    //红利方式变更手续费
                    var defDividEndMethodFeeSum = allsaleInfoList.Result.Sum(p => p.DefDividEndMethodFee);
                    #endregion

                    // Channel rows are emitted in the order the service returns them.
                    foreach (SalesStatisticsInfo p in allsaleInfoList.Result)
                    {
                        // A channel with no amount and no fee in any column produces no row. The
                        // "汇总" row at the end is still added even when every channel was skipped.
                        if ((p.RgAmount + p.SgAmount + p.ShAmount + p.RgFee + p.SgFee + p.ShFee + p.ZhFee + p.DefDividEndMethodFee) == 0)
                        {
                            // Skipping here changes only which rows are shown. The column totals
                            // were computed before the loop.
                            continue;
                        }

                        #region 统计比率

                        // Each share is the channel's part of the column total times 100, with two
                        // decimals. For example, RgAmount 250 out of a total of 1000 gives
                        // "25.00%". A zero total shows "--" rather than dividing by zero.
                        var rgAmountRateStr = rgAmountSum == 0 ? "--" : String.Format("{0}%", Helper_String_Number.FormatNumber(p.RgAmount / rgAmountSum * 100, 2));
                        var sgAmountRateStr = sgAmountSum == 0 ? "--" : String.Format("{0}%", Helper_String_Number.FormatNumber(p.SgAmount / sgAmountSum * 100, 2));
                        var shAmountRateStr = shAmountSum == 0 ? "--" : String.Format("{0}%", Helper_String_Number.FormatNumber(p.ShAmount / shAmountSum * 100, 2));
                        var rgFeeRateStr = rgFeeSum == 0 ? "--" : String.Format("{0}%", Helper_String_Number.FormatNumber(p.RgFee / rgFeeSum * 100, 2));
                        var sgFeeRateStr = sgFeeSum == 0 ? "--" : String.Format("{0}%", Helper_String_Number.FormatNumber(p.SgFee / sgFeeSum * 100, 2));
                        var shFeeRateStr = shFeeSum == 0 ? "--" : String.Format("{0}%", Helper_String_Number.FormatNumber(p.ShFee / shFeeSum * 100, 2));
                        var zhFeeRateStr = zhFeeSum == 0 ? "--" : String.Format("{0}%", Helper_String_Number.FormatNumber(p.ZhFee / zhFeeSum * 100, 2));
                        //红利方式变更手续费
                        var defDividEndMethodFeeStr = defDividEndMethodFeeSum == 0 ? "--" : String.Format("{0}%", Helper_String_Number.FormatNumber(p.DefDividEndMethodFee / defDividEndMethodFeeSum * 100, 2));
                        #endregion

                        // The channel name is shortened with GetSubString to length 4 here, while
                        // the trade lists cut distributor names to 6 characters.
                        var saleData = new Trade_Ent_SaleData()
                                    {
                                        DistributorName = Helper_String_Number.GetSubString(p.DistributorName, 4),
                                        RgAmount = p.RgAmount.ToString("0.00"),
                                        RgAmountRate = rgAmountRateStr,
                                        SgAmount = p.SgAmount.ToString("0.00"),
                                        SgAmountRate = sgAmountRateStr,
                                        ShAmount = p.ShAmount.ToString("0.00"),
                                        ShAmountRate = shAmountRateStr,
                                        RgFee = p.RgFee.ToString("0.00"),
                                        RgFeeRate = rgFeeRateStr,
                                        SgFee = p.SgFee.ToString("0.00"),
                                        SgFeeRate = sgFeeRateStr,
                                        ShFee = p.ShFee.ToString("0.00"),
                                        ShFeeRate = shFeeRateStr,
                                        ZhFee = p.ZhFee.ToString("0.00"),
                                        ZhFeeRate = zhFeeRateStr,
                                        //红利方式变更手续费
                                        DefDividEndMethodFee = p.DefDividEndMethodFee.ToString("0.00"),
                                        DefDividEndMethodFeeRate = defDividEndMethodFeeStr
                                    };
                        // The amounts use "0.00", with no group separators, unlike the "N"
                        // formatting in the trade lists.
                        result.Add(saleData);
                    }

                    // The summary row is always appended last and always shows "100.00%", even in
                    // a column whose total is zero and whose channel rows show "--".
                    result.Add(new Trade_Ent_SaleData()
                                   {
                                       DistributorName = "汇总",
                                       RgAmount = rgAmountSum.ToString("0.00"),
                                       RgAmountRate = "100.00%",
                                       SgAmount = sgAmountSum.ToString("0.00"),
                                       SgAmountRate = "100.00%",
                                       ShAmount = shAmountSum.ToString("0.00"),
                                       ShAmountRate = "100.00%",
                                       RgFee = rgFeeSum.ToString("0.00"),
                                       RgFeeRate = "100.00%",
                                       SgFee = sgFeeSum.ToString("0.00"),
                                       SgFeeRate = "100.00%",
                                       ShFee = shFeeSum.ToString("0.00"),
                                       ShFeeRate = "100.00%",
                                       ZhFee = zhFeeSum.ToString("0.00"),
                                       ZhFeeRate = "100.00%",
                                       //红利方式变更手续费
                                       DefDividEndMethodFee = defDividEndMethodFeeSum.ToString("0.00"),
                                       DefDividEndMethodFeeRate = "100.00%"
                                   });
                }

                // On a failed reply data is an empty list with no summary row, because the summary
                // is added only inside the success branch.
                resultInfo.data = result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(
                               operationLogKey,
                               ex,
                               loginUser.TranOutLoginInfo(), st, et);
                // The error log records the raw st and et strings, not the parsed dates.
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_SaleData>>(ex);
            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }

        #endregion

        #region 获取交易数据导出信息
        /// <summary>
        /// 获取交易数据导出信息
        /// </summary>
        /// <param name="loginUser">用户信息</param>
        /// <param name="st">开始日期</param>
        /// <param name="et">结束日期</param>
        /// <returns></returns>
        public static PageResultInfo<List<Trade_Ent_DataExport>> GetFundBusinessExport(LoginUser loginUser, string st, string et)
        {
            var resultInfo = new PageResultInfo<List<Trade_Ent_DataExport>>();

            LogTrigger logger = null;
            string operationLogKey = "GetFundBusinessExport";
            try
            {
                // DateTime.Now.Date is both the default and the "not parsed" marker. The
                // "MM/dd/yyyy" retry therefore also runs when the input really is today's date in
                // ISO form; in that case the retry falls back to today again, so the result is
                // unchanged. An empty or unparsable value ends up as today.
                DateTime startTime = Helper_DataTypeParse.GetDateTime(st,
                                                                      "yyyy-MM-dd",
                                                                      DateTime.Now.Date);
                if (startTime == DateTime.Now.Date)
                {
                    startTime = Helper_DataTypeParse.GetDateTime(st, "MM/dd/yyyy", DateTime.Now.Date);
                }

                DateTime endTime = Helper_DataTypeParse.GetDateTime(et,
                                                                    "yyyy-MM-dd",
                                                                    DateTime.Now.Date);
                if (endTime == DateTime.Now.Date)
                {
                    endTime = Helper_DataTypeParse.GetDateTime(et, "MM/dd/yyyy", DateTime.Now.Date);
                }
                // The logger records the raw st and et strings, not the parsed dates.
                logger = new LogTrigger(
                   operationLogKey,
                   loginUser.TranOutLoginInfo(), st, et);

                var list = new List<Trade_Ent_DataExport>();

                // The service takes nullable dates. Both are always passed with a value here,
                // because parsing never leaves them unset.
                var result = BaseBiz._iPublicInfo.GetFundBusinessExportQuery(loginUser,
                    new DateTime?(startTime),
                    new DateTime?(endTime));
                // A failed or empty reply leaves the list empty, and no failure flag is set.
                if (result != null && result.Succeed && result.Result != null)
                {
                    foreach (FundBusinessExport item in result.Result)
                    {
                        // Amounts, shares and charges use "N2", two decimals with the current
                        // culture's group separators. The transaction date keeps only
                        // year-month-day.
                        list.Add(new Trade_Ent_DataExport
                        {
                            ApplicationAmount = item.ApplicationAmount.ToString("N2"),
                            ApplicationVol = item.ApplicationVol.ToString("N2"),
                            BusinessName = item.BusinessName,
                            Charge = item.Charge.ToString("N2"),
                            Classification = item.Classification,
                            ClearApplicationAmount = item.ClearApplicationAmount.ToString("N2"),
                            CodeOfTargetFund = item.CodeOfTargetFund,
                            CodeOfTargetFundName = item.CodeOfTargetFundName,
                            ExecuteCfmNo = item.ExecuteCfmNo,
                            FundCode = item.FundCode,
                            FundName = item.FundName,
                            InvestType = item.InvestType,
                            ProductFundCode = item.ProductFundCode,
                            TransactionDate = item.TransactionDate.ToString("yyyy-MM-dd")
                        });
                    }
                }
                // Always set on a normal return, and empty when the export query fails.
                resultInfo.data = list;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(
                              operationLogKey,
                              ex,
                              loginUser.TranOutLoginInfo(), st, et);
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_DataExport>>(ex);
            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(resultInfo);
                }
            }


            return resultInfo;

        }

        #endregion

        #region 获取份额确认数据导出信息
        /// <summary>
        /// 获取份额确认数据导出信息
        /// </summary>
        /// <param name="loginUser">用户信息</param>
        /// <param name="st">日期</param>
        /// <returns></returns>
        public static PageResultInfo<List<Trade_Ent_032DataExport>> BusinCfmBuinessExport(LoginUser loginUser, string st)
        {
            var resultInfo = new PageResultInfo<List<Trade_Ent_032DataExport>>();

            LogTrigger logger = null;
            string operationLogKey = "BusinCfmBuinessExport";
            try
            {
                // A single date selects the confirmation export. Empty or unparsable input means
                // today, using the same two-format fallback.
                DateTime startTime = Helper_DataTypeParse.GetDateTime(st,
                                                                      "yyyy-MM-dd",
                                                                      DateTime.Now.Date);
                if (startTime == DateTime.Now.Date)
                {
                    startTime = Helper_DataTypeParse.GetDateTime(st, "MM/dd/yyyy", DateTime.Now.Date);
                }
                logger = new LogTrigger(
                      operationLogKey,
                      loginUser.TranOutLoginInfo(), st);

                var list = new List<Trade_Ent_032DataExport>();

                // Only the one date is sent. No end date is involved in this export.
                var result = BaseBiz._iPublicInfo.GetBusinCfmBuinessExport(loginUser,
                                       startTime);

                if (result != null && result.Succeed && result.Result != null)
                {
                    foreach (BusinCfmBuinessExport item in result.Result)
                    {
                        // Each nullable date becomes an empty string when it has no value. Nav and
                        // TargetNAV keep four decimals, and the other amounts, volumes and prices
                        // keep two, all with group separators.
                        list.Add(new Trade_Ent_032DataExport
                        {
                            CfmVolOfTargetFund = item.CfmVolOfTargetFund.ToString("N2"),
                            ChangeFee = item.ChangeFee.ToString("N2"),
                            Charge = item.Charge.ToString("N2"),
                            CodeOfTargetFund = item.CodeOfTargetFund,
                            ConfirmedAmount = item.ConfirmedAmount.ToString("N2"),
                            ConfirmedVol = item.ConfirmedVol.ToString("N2"),
                            DelegateDirection = item.DelegateDirection,
                            FinancialEntryDate = item.FinancialEntryDate==null?string.Empty: item.FinancialEntryDate.Value.ToString("yyyy-MM-dd"),
                            FundCode = item.FundCode,
                            GroupNo = item.GroupNo,
                            InvestType = item.InvestType,
                            MoneyArrivalDate = item.MoneyArrivalDate == null ? string.Empty : item.MoneyArrivalDate.Value.ToString("yyyy-MM-dd"),
                            Nav = item.Nav.ToString("N4"),
                            OriginalCfmDate = item.OriginalCfmDate == null ? string.Empty : item.OriginalCfmDate.Value.ToString("yyyy-MM-dd"),
                            ProductFundCode = item.ProductFundCode,
                            RaiseInterest = item.RaiseInterest.ToString("N2"),
                            RollbackAmount = item.RollbackAmount.ToString("N2"),
                            TargetFundGroupCode = item.TargetFundGroupCode,
                            TargetFundInvestType = item.TargetFundInvestType,
                            TargetFundPrice = item.TargetFundPrice.ToString("N2"),
                            TargetNAV = item.TargetNAV.ToString("N4"),
                            TradeMarket = item.TradeMarket,
                            TransactionDate = item.TransactionDate == null ? string.Empty : item.TransactionDate.Value.ToString("yyyy-MM-dd")
                        });
                    }
                }
                // Always set on a normal return, and empty when the export query fails.
                resultInfo.data = list;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(
                              operationLogKey,
                              ex,
                              loginUser.TranOutLoginInfo(), st);
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_032DataExport>>(ex);
            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }
        #endregion    

        #region 公共方法

        /// <summary>
        /// 转换 -交易-红利方式 参数
        /// </summary>
        public static DividendSearchCondition GetDividendMethodSearchCondition(string productCode, string d,
           string f,
           string i,
           string n, string investProductCode)
        {
            string distributorCode = d;
            string fundCode = f;
            // Same paging defaults as the other condition builders: page 1, 20 rows.
            int pageIndex = Helper_DataTypeParse.GetInt32(i, 1, NumberStyles.Integer);
            int pageSize = Helper_DataTypeParse.GetInt32(n, 20, NumberStyles.Integer);


            // No company, time limit or date range is set here, so the dividend method query is
            // filtered only by codes and paged.
            return new DividendSearchCondition()
            {
                ProductCode = productCode,
                InvestProductCode = investProductCode,
                FundCode = fundCode,
                DistributorCode = distributorCode,
                Paging = new PagingEntity()
                {
                    CurrentPageIndex = pageIndex,
                    NumInPage = pageSize
                }
            };
        }

        /// <summary>
        /// 转换 -交易-红利 参数
        /// </summary>
        /// <param name="c"></param>
        /// <param name="d"></param>
        /// <param name="f"></param>
        /// <param name="i"></param>
        /// <param name="n"></param>
        /// <param name="st"></param>
        /// <param name="et"></param>
        /// <returns></returns>
        public static DividendSearchCondition GetDividendSearchCondition(string companyId, string productCode, string c,
            string d,
            string f,
            string i,
            string n,
            string t,
            string st,
            string et)
        {
            // c is the invest product code, separate from the productCode argument, and both go
            // into the condition.
            string investProductCode = c;
            string distributorCode = d;
            string fundCode = f;
            // Paging defaults are page 1 and 20 rows, used when i or n is empty or not an integer.
            int pageIndex = Helper_DataTypeParse.GetInt32(i, 1, NumberStyles.Integer);
            int pageSize = Helper_DataTypeParse.GetInt32(n, 20, NumberStyles.Integer);
            // The time limit is passed as raw text, with no parsing or default.
            string timeLimit = t;
            // Dates fall back to today when missing or in neither "yyyy-MM-dd" nor "MM/dd/yyyy"
            // form. A genuine ISO input equal to today also triggers the retry, which returns
            // today again.
            DateTime startTime = Helper_DataTypeParse.GetDateTime(st,
                                                                  "yyyy-MM-dd",
                                                                  DateTime.Now.Date);
            if (startTime == DateTime.Now.Date)
            {
                startTime = Helper_DataTypeParse.GetDateTime(st, "MM/dd/yyyy", DateTime.Now.Date);
            }

            DateTime endTime = Helper_DataTypeParse.GetDateTime(et,
                                                                "yyyy-MM-dd",
                                                                DateTime.Now.Date);
            if (endTime == DateTime.Now.Date)
            {
                endTime = Helper_DataTypeParse.GetDateTime(et, "MM/dd/yyyy", DateTime.Now.Date);
            }

            // Unlike the dividend method builder, this condition also carries the company, the
            // time limit and both dates.
            return new DividendSearchCondition
            {
                CompanyId = companyId,
                ProductCode = productCode,
                InvestProductCode = investProductCode,
                FundCode = fundCode,
                DistributorCode = distributorCode,
                TimeLimit = timeLimit,
                StartTime = startTime,
                EndTime = endTime,
                Paging = new PagingEntity
                {
                    CurrentPageIndex = pageIndex,
                    NumInPage = pageSize
                }
            };

        }


        /// <summary>
        /// 转化交易类型查询参数(分页)
        /// 例如交易申请查询参数
        /// </summary>
        /// <param name="c"></param>
        /// <param name="d"></param>
        /// <param name="f"></param>
        /// <param name="i"></param>
        /// <param name="n"></param>
        /// <param name="st"></param>
        /// <param name="et"></param>
        /// <param name="tt"></param>
        /// <param name="oc"></param>
        /// <param name="fn"></param>
        /// <returns></returns>
        public static ProcessBusinAppSearchOption GetBusinAppSearchCondition(
            string c,
            string d,
            string f,
            string i,
            string n,
            string st,
            string et,
            string tt,
            string oc,
            string fn)
        {
            // The single-letter arguments map onto condition fields as written below: c to
            // InvestProductCode, d to DistributorCode and f to FundCode.
            string investProductCode = c;
            string distributorCode = d;
            string fundCode = f;
            // Start and end each fall back to today independently. With both inputs empty the
            // search covers only the current day.
            DateTime startTime = Helper_DataTypeParse.GetDateTime(st,
                                                                  "yyyy-MM-dd",
                                                                  DateTime.Now.Date);
            if (startTime == DateTime.Now.Date)
            {
                startTime = Helper_DataTypeParse.GetDateTime(st, "MM/dd/yyyy", DateTime.Now.Date);
            }
            DateTime endTime = Helper_DataTypeParse.GetDateTime(et,
                                                                "yyyy-MM-dd",
                                                                DateTime.Now.Date);
            if (endTime == DateTime.Now.Date)
            {
                endTime = Helper_DataTypeParse.GetDateTime(et, "MM/dd/yyyy", DateTime.Now.Date);
            }
            // Paging defaults to page 1 with 20 rows when i or n is empty or not an integer.
            int pageIndex = Helper_DataTypeParse.GetInt32(i, 1, NumberStyles.Integer);
            int pageSize = Helper_DataTypeParse.GetInt32(n, 20, NumberStyles.Integer);
            // tt, oc and fn pass through as text, so an empty value reaches the service as empty
            // rather than being dropped.
            string businCode = tt;
            string orderCode = oc;
            string orgFileName = fn;
            // This overload sets Paging but no CheckType.
            return new ProcessBusinAppSearchOption
            {
                OrgFileName = orgFileName,
                OrderCode = orderCode,
                InvestProductCode = investProductCode,
                FundCode = fundCode,
                DistributorCode = distributorCode,
                StartTime = startTime,
                EndTime = endTime,
                BusinCode = businCode,
                Paging = new PagingEntity
                {
                    CurrentPageIndex = pageIndex,
                    NumInPage = pageSize
                }
            };
        }

        /// <summary>
        /// 转化交易类型查询参数
        /// 例如交易确认查询参数
        /// </summary>
        public static BusinAppSearchCondition GetBusinAppSearchConditionForCfm(
            string c,
            string d,
            string f,
            string i,
            string n,
            string t,
            string st,
            string et,
            string tt,
            string ts,
            string oc,
            string fn, string ot)
        {
            // Here c goes into ProductCode, whereas the other application builders put it into
            // InvestProductCode.
            string investProductCode = c;
            string distributorCode = d;
            string fundCode = f;
            // Page index and page size default to 1 and 20, as in the other builders.
            int pageIndex = Helper_DataTypeParse.GetInt32(i, 1, NumberStyles.Integer);
            int pageSize = Helper_DataTypeParse.GetInt32(n, 20, NumberStyles.Integer);
            string timeLimit = t;
            // Both dates use the today default and the "MM/dd/yyyy" retry shared by the other
            // builders.
            DateTime startTime = Helper_DataTypeParse.GetDateTime(st,
                                                                  "yyyy-MM-dd",
                                                                  DateTime.Now.Date);
            if (startTime == DateTime.Now.Date)
            {
                startTime = Helper_DataTypeParse.GetDateTime(st, "MM/dd/yyyy", DateTime.Now.Date);
            }

            DateTime endTime = Helper_DataTypeParse.GetDateTime(et,
                                                                "yyyy-MM-dd",
                                                                DateTime.Now.Date);
            if (endTime == DateTime.Now.Date)
            {
                endTime = Helper_DataTypeParse.GetDateTime(et, "MM/dd/yyyy", DateTime.Now.Date);
            }
            string businCode = tt;
            // An empty or unparsable trade status becomes 200. This is the value the confirmation
            // query receives when no status filter was chosen.
            decimal tradeDealStatus = Helper_DataTypeParse.GetDecimal(ts,
                                                                      200);

            string orderCode = oc;
            string orgFileName = fn;

            // An empty or unparsable order type becomes 3.
            int orderType = Helper_DataTypeParse.GetInt32(ot, 3, NumberStyles.Integer);

            // Codes, file name, dates, paging, the trade status and the order type all reach the
            // confirmation query in one condition.
            return new BusinAppSearchCondition
            {
                OrgFileName = orgFileName,
                OrderCode = orderCode,
                ProductCode = investProductCode,
                FundCode = fundCode,
                DistributorCode = distributorCode,
                TimeLimit = timeLimit,
                StartTime = startTime,
                EndTime = endTime,
                BusinCode = businCode,
                TradeDealStatus = tradeDealStatus,
                OrderType = orderType, //订单类型
                Paging = new PagingEntity
                {
                    CurrentPageIndex = pageIndex,
                    NumInPage = pageSize
                }
            };
        }

        /// <summary>
        /// 转化交易类型查询参数(按查询状态类型)
        /// 例如交易管理查询参数
        /// </summary>
        public static ProcessBusinAppSearchOption GetBusinAppSearchCondition(
            string c,
            string d,
            string f,

            string st,
            string et,
            string tt,
            string oc,
            string fn, string ct)
        {
            string investProductCode = c;
            string distributorCode = d;
            string fundCode = f;
            // Dates follow the same today default and retry as the paged overload.
            DateTime startTime = Helper_DataTypeParse.GetDateTime(st,
                                                                  "yyyy-MM-dd",
                                                                  DateTime.Now.Date);
            if (startTime == DateTime.Now.Date)
            {
                startTime = Helper_DataTypeParse.GetDateTime(st, "MM/dd/yyyy", DateTime.Now.Date);
            }

            DateTime endTime = Helper_DataTypeParse.GetDateTime(et,
                                                                "yyyy-MM-dd",
                                                                DateTime.Now.Date);
            if (endTime == DateTime.Now.Date)
            {
                endTime = Helper_DataTypeParse.GetDateTime(et, "MM/dd/yyyy", DateTime.Now.Date);
            }
            string businCode = tt;
            string orderCode = oc;
            string orgFileName = fn;

            // No Paging is set. CheckType is ct as an integer, or 0 when ct is empty or not a
            // number, so ct "4" gives 4.
            return new ProcessBusinAppSearchOption
            {
                OrgFileName = orgFileName,
                OrderCode = orderCode,
                InvestProductCode = investProductCode,
                FundCode = fundCode,
                DistributorCode = distributorCode,
                StartTime = startTime,
                EndTime = endTime,
                BusinCode = businCode,
                CheckType = Helper_DataTypeParse.GetInt32(ct, 0, NumberStyles.Integer),
            };
        }
        #endregion

        #region 交易-复核-修改交易确认状态

        /// <summary>
        /// 验证批量交易交易数据
        /// </summary>
        public static PageResultInfo<bool> Validates(LoginUser userInfo, List<HandleBusinAppRequest> list, string status)
        {
            var resultInfo = new PageResultInfo<bool>();

            LogTrigger logger = null;
            string operationLogKey = "Validates";
            try
            {
                // The log holds the request list and status, not the caller's login info.
                logger = new LogTrigger(
                    operationLogKey,
                    list, status);

                // An empty or null batch is rejected locally, and no service call is made.
                if (list != null && list.Count > 0)
                {
                    int statusValue = -1;
                    // If status does not parse, TryParse sets statusValue to 0, not the -1 written
                    // above.
                    int.TryParse(status, out statusValue);
                    // The whole batch and the parsed status go to the service in one validation
                    // call.
                    var validateResult = BaseBiz._iBusinApply.BatchHandleBusinAppValidate(userInfo, list, statusValue);
                    // Data is true only when the validation call succeeds and returns true. Any
                    // other outcome leaves data at its default, with no message set.
                    if (validateResult != null && validateResult.Succeed && validateResult.Result)
                    {
                        resultInfo.data = true;
                    }
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    resultInfo.data = false;
                    resultInfo.message = "参数为空";
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(
                               operationLogKey,
                               ex,
                               list, status);
                // The error log records the same list and status as the info log.
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }

        /// <summary>
        /// 复核/审核批量交易
        /// </summary>
        public static PageResultInfo<bool> Audit(LoginUser userInfo, List<HandleBusinAppRequest> list, string status, string checkType)
        {
            var resultInfo = new PageResultInfo<bool>();

            LogTrigger logger = null;
            string operationLogKey = "Audit";
            try
            {
                // The log holds the list, the status and the check type, not the caller's login
                // info.
                logger = new LogTrigger(
                    operationLogKey,
                    list, status, checkType);

                if (list != null && list.Count > 0)
                {
                    // statusValue is parsed as in Validates, and it ends as 0 when status is not
                    // an integer.
                    int statusValue = -1;
                    int.TryParse(status, out statusValue);
                    // Check type "0" goes through the full handling call, which returns a message
                    // of its own. Any other value is a review or an audit, based on the
                    // application sheet numbers only.
                    if (checkType == "0")
                    {
                        // The full request objects are sent in this branch, not only the sheet
                        // numbers.
                        ResultInfo<HandleValidateResult> handleResult = BaseBiz._iBusinApply.BatchHandleBusinApp(userInfo, list, statusValue);
                        // Success here needs the inner HandleValidateResult's own Result flag to
                        // be true, not only a successful call.
                        if (handleResult != null && handleResult.Succeed && handleResult.Result != null && handleResult.Result.Result)
                        {
                            resultInfo.data = true;
                        }
                        else
                        {
                            resultInfo.result = ResultType.Fail;
                            resultInfo.data = false;
                            // The message from the handling result is preferred. The outer message
                            // is used only when that result is missing.
                            if (handleResult.Result != null)
                            {
                                resultInfo.message = handleResult.Result.Message;
                            }
                            else
                            {
                                resultInfo.message = handleResult.Message;
                            }
                        }
                    }
                    else
                    {
                        // This empty ResultInfo is replaced by whichever service reply follows.
                        ResultInfo<bool> checkResult = new ResultInfo<bool>();
                        // A check type that does not parse counts as 1 (review). Every parsed
                        // value other than 1 goes to audit.
                        if (CoreParse.GetInt32(checkType, 1, NumberStyles.Integer) == 1)
                        {
                            // Only the application sheet numbers from the request list are sent,
                            // in list order. The other request fields are not used in this branch.
                            checkResult = BaseBiz._iBusinApply.BatchReviewBusinApp(
                                userInfo,
                                list.Select(p => p.InvestAppSheetNo).ToList<string>(),
                                statusValue);
                        }
                        else
                        {
                            checkResult = BaseBiz._iBusinApply.BatchAuditBusinApp(
                               userInfo,
                               list.Select(p => p.InvestAppSheetNo).ToList<string>(),
                               statusValue);
                        }
                        
                        // Both review and audit replies are judged by one rule: a successful call
                        // that returns true.
                        if (checkResult != null && checkResult.Succeed && checkResult.Result)
                        {
                            resultInfo.data = true;
                        }
                        else
                        {
                            resultInfo.result = ResultType.Fail;
                            resultInfo.data = false;
                            resultInfo.message = checkResult.CodeMessage;
                            if (string.IsNullOrWhiteSpace(resultInfo.message))
                            {
                                resultInfo.message = checkResult.Message;
                            }
                        }
                    }
                }
                else
                {
                    // An empty or null list is rejected before any service call, with a fixed
                    // message.
                    resultInfo.result = ResultType.Fail;
                    resultInfo.data = false;
                    resultInfo.message = "参数为空";
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(
                              operationLogKey,
                              ex,
                              list, status, checkType);
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }
        #endregion

        #region 交易-复核-等待执行-撤单
        /// <summary>
        /// 撤单
        /// </summary>
        /// <param name="userInfo">用户信息</param>
        /// <param name="investAppSheetNo">投资人申请单编号</param>
        /// <returns>操作结果,true表示成功,false表示失败</returns>
        public static PageResultInfo<bool> Revoke(LoginUser userInfo, string investAppSheetNo)
        {
            var resultInfo = new PageResultInfo<bool>();
            LogTrigger logger = null;
            string operationLogKey = "Revoke";
            try
            {
                // Only the sheet number is logged, not the caller's login info.
                logger = new LogTrigger(
                               operationLogKey,
                               investAppSheetNo);

                // One application is revoked per call, picked by its sheet number.
                var result = BaseBiz._iBusinApply.RevokeBusinApp(userInfo, investAppSheetNo);
                // Success requires a non-null result body besides Succeed. On failure CodeMessage
                // is preferred over Message.
                if (result != null && result.Succeed && result.Result != null)
                {
                    resultInfo.data = true;
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    resultInfo.data = false;
                    resultInfo.message = result.CodeMessage;
                    if (string.IsNullOrWhiteSpace(resultInfo.message))
                    {
                        resultInfo.message = result.Message;
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(
                             operationLogKey,
                             ex,
                             investAppSheetNo);
                // The error log records only the sheet number, as the info log does.
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }
        #endregion
    }
}
