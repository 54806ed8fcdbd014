/*
 * Adapts back-end asset, application, dividend, sales and export service calls into PageResultInfo
 * values for pages and file exports. Most query methods build a LogTrigger from their inputs, call
 * a service held on BaseBiz, and use the response only when it is non-null, succeeded and has a
 * non-null Result; they then copy or format the rows. Exceptions are logged and turned into a
 * failed result by ErrorMapping, and the finally block writes the result to the info log. Public
 * builders turn raw string filters into paging and date conditions for the order, application,
 * confirmation and dividend searches.
 */
namespace BrariNex.BusinessLogic.TradeManager.Biz
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;

    using BrariNex.BusinessLogic.LogicCommon.Biz;
    using BrariNex.BusinessLogic.LogicCommon.Entity;
    using BrariNex.BusinessLogic.TradeManager.Entity;
    using BrariNex.Utility;
    using BraleVo.LogManager;
    using ObvaRia.Business.Contract;
    using ObvaRia.Business.Entity;
    using ObvaRia.Business.Entity.PageEntity;
    using ObvaRia.Business.Entity.PageEntity.Dividend;
    using ObvaRia.Business.Entity.PageEntity.PublicInfo;
    using ObvaRia.Business.Entity.PageEntity.TradeInfo;
    using ObvaRia.Business.Entity.WCF;

    /// <summary>
    /// Turns back-end service results into page records for holdings, orders, applications,
    /// confirmations, dividends, sales statistics and trade exports. Every public method catches
    /// its own exceptions and returns them as a failed page result instead of throwing.
    /// </summary>
    public class Trade_Biz_Apply
    {


        /// <summary>
        /// Passes the holding view list from the V2 asset service straight to the page. The rows
        /// are the service's own objects, not copies, and count takes the service's TotalCount.
        /// </summary>
        public static PageResultInfo<List<HoldAssetView>> AssetView(LoginUser loginUser)
        {
            // Created before the try so the finally block always has an object to log, even when
            // the service call throws.
            PageResultInfo<List<HoldAssetView>> resultInfo = new PageResultInfo<List<HoldAssetView>>();
            // Stays null if building the logger or its login-info argument throws. The finally
            // block checks for that and skips the info log.
            LogTrigger logSend = null;
            string name = "AssetView";

            try
            {
                // The logger captures the login info at the start of the call. The same info is
                // built again for the error log in the catch.
                logSend = new LogTrigger(name, new object[] { loginUser.TranOutLoginInfo() });
                ResultInfo<List<HoldAssetView>> result = BaseBiz._iAssetV2.GetAssetView(loginUser);
                // A failed or empty response yields an empty list and leaves count at its default.
                if (result != null && result.Succeed && result.Result != null)
                {
                    // count and data are set together from one response, so a caller never sees a
                    // count without the rows that came with it.
                    resultInfo.count = result.TotalCount;
                    resultInfo.data = result.Result;
                }
                else
                {
                    resultInfo.data = new List<HoldAssetView>();
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { loginUser.TranOutLoginInfo() });
                // The error result returned here is a new object. The finally block still logs
                // resultInfo as it stood before the exception.
                return ErrorMapping.GetResultInfoByException<List<HoldAssetView>>(ex);
            }
            finally
            {
                // logSend is still null when building it or its arguments threw. In that case only
                // the catch's error log is written for the call.
                if (logSend != null)
                {
                    logSend.WriteInfoLog(resultInfo);
                }
            }
            // Reached only when no exception occurred. The catch path returns its own error object
            // instead of this one.
            return resultInfo;
        }

        /// <summary>
        /// 客户资产概况
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static PageResultInfo<Trade_Ent_AssetSummary> GetAssetSummary(LoginUser loginUser)
        {
            // Builds a two-field summary from the older asset service: holding count and total
            // asset. count on the page result is never set by this method.
            PageResultInfo<Trade_Ent_AssetSummary> resultInfo = new PageResultInfo<Trade_Ent_AssetSummary>();
            LogTrigger logSend = null;
            string name = "GetAssetSummary";

            try
            {
                logSend = new LogTrigger(name, new object[] { loginUser.TranOutLoginInfo() });
                // This uses _iAsset, while the holding list and detail methods use _iAssetV2.
                ResultInfo<AssetSummary> resultInfo_AssetSummary = BaseBiz._iAsset.GetAssetSummary(loginUser);
                // On failure data stays null, not an empty summary.
                if (resultInfo_AssetSummary != null && resultInfo_AssetSummary.Succeed && resultInfo_AssetSummary.Result != null)
                {
                    // A fresh page entity is filled so that only HoldCount and TotalAsset reach
                    // the page. Any other fields of the service summary are dropped.
                    Trade_Ent_AssetSummary entity = new Trade_Ent_AssetSummary();
                    entity.HoldCount = resultInfo_AssetSummary.Result.HoldCount;
                    entity.TotalAsset = resultInfo_AssetSummary.Result.TotalAsset;
                    resultInfo.data = entity;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { loginUser.TranOutLoginInfo() });
                return ErrorMapping.GetResultInfoByException<Trade_Ent_AssetSummary>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }

        /// <summary>
        /// 订单管理
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="invetCode"></param>
        /// <param name="companyId"></param>
        /// <param name="productCode"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="businCode"></param>
        /// <param name="orderCode"></param>
        /// <param name="fileName"></param>
        /// <param name="ct">4 追撤 ,5 订单管理</param>
        /// <returns></returns>
        public static PageResultInfo<List<Trade_Ent_OrderManager>> OrderManager(LoginUser loginUser, string invetCode, string companyId, string productCode, string startTime, string endTime, string businCode, string orderCode, string fileName, string ct)
        {
            // Builds the order-management rows. The review mode is read first, and an error code
            // from it ends the call. Then one of two application searches runs, distributor
            // choices are loaded for the funds found, and every application becomes a row with
            // formatted amounts, edit flags and three status strings.
            PageResultInfo<List<Trade_Ent_OrderManager>> resultInfo = new PageResultInfo<List<Trade_Ent_OrderManager>>();
            LogTrigger logSend = null;
            string name = "OrderManager";

            try
            {
                // The info log records every input, including ct. The catch logs the same array,
                // so both entries carry identical arguments.
                logSend = new LogTrigger(name, new object[] { loginUser.TranOutLoginInfo(), invetCode, companyId, productCode, startTime, endTime, businCode, orderCode, fileName, ct });
                // Starts empty and is assigned to data even when the search fails, so the page
                // then gets an empty list rather than null.
                List<Trade_Ent_OrderManager> data = new List<Trade_Ent_OrderManager>();
                // Arguments map by position: invetCode becomes InvestProductCode, companyId
                // becomes DistributorCode and productCode becomes FundCode, and ct also goes in as
                // the check type. This builder sets no paging block, so the option carries no page
                // number or size.
                ProcessBusinAppSearchOption option = GetBusinAppSearchCondition(invetCode, companyId, productCode, startTime, endTime, businCode, orderCode, fileName, ct);
                ResultInfo<List<BusinApp>> resultInfo_BusinAppSearchResult = null;
                // The review mode is fetched before any search so that both checkWay and the
                // 900001 stop below can use it. The lookup runs on every call, including ones that
                // end early.
                BrariNex.Utility.PageResultInfo<BrariNex.BusinessLogic.LogicCommon.Entity.UserPrivilage_Ent_Index> info = UserPrivilage_Biz_Index.GetReviewMode(loginUser);
                // The review mode maps onto the checkWay passed to TradeHelper.GetTradeStatus: "2"
                // gives 0, "1" gives 1 and "3" gives 2. Any other mode, or no mode at all, keeps
                // the default of 1.
                var checkWay = 1;
                if (info != null && info.data != null)
                {
                    if (info.data.ReviewModeType == "2")
                    {
                        checkWay = 0;
                    }
                    if (info.data.ReviewModeType == "1")
                    {
                        checkWay = 1;
                    }
                    if (info.data.ReviewModeType == "3")
                    {
                        checkWay = 2;
                    }
                }
                // Error code 900001 from the review-mode lookup stops the query. The caller gets
                // that code and message with result 0 and null data, and no order search is made.
                if (info != null && info.errorcode == "900001")
                {
                    // Replacing resultInfo before returning means the finally block logs this
                    // error object, not the empty one created at the start.
                    resultInfo = new PageResultInfo<System.Collections.Generic.List<Trade_Ent_OrderManager>>() { errorcode = info.errorcode, message = info.message, result = ResultType.Fail, data = null };
                    return resultInfo;
                }

                // ct "4" lists only applications that can still be revoked. Every other value,
                // including null, lists applications by check type.
                if (ct == "4")
                {
                    // Both searches take the same option built above. Only the service call
                    // differs.
                    resultInfo_BusinAppSearchResult = BaseBiz._iBusinApply.GetCanRevokeBusinAppList(loginUser, option);
                }
                else
                {
                    resultInfo_BusinAppSearchResult = BaseBiz._iBusinApply.GetBusinAppListByCheckType(loginUser, option);
                }

                if (resultInfo_BusinAppSearchResult != null && resultInfo_BusinAppSearchResult.Succeed && resultInfo_BusinAppSearchResult.Result != null)
                {
                    // T22 and T24 applications are left out of the fund-code list sent to the
                    // channel lookup. The loop below still shows them, but no distributor choices
                    // are loaded for their funds.
                    List<string> ignoreBusinCodeList = new List<string> { "T22", "T24" };
                    // count comes from the service's TotalCount, not from the number of rows added
                    // to data.
                    resultInfo.count = resultInfo_BusinAppSearchResult.TotalCount;

                    // The lookup table is fetched once per call and reused for every row, not
                    // fetched per application.
                    Dictionary<string, string> largeRedemptionFlag = TradeHelper.GetLargeRedemptionFlag();

                    // An empty default means the FirstOrDefault lookup below never runs against a
                    // null list when the channel call is skipped or fails.
                    List<ProductChannel> productChannelList = new List<ProductChannel>();
                    // Fund codes are de-duplicated so that each fund is asked for once. For
                    // example, applications (F1, 020), (F2, T22) and (F1, 024) give the list [F1].
                    // F2 is dropped with its T22 row, and the second F1 is removed by Distinct.
                    List<string> fundCodeList = resultInfo_BusinAppSearchResult.Result.Where(o => !ignoreBusinCodeList.Exists(p => p == o.BusinessCode)).Select(o => o.FundCode).Distinct().ToList();
                    // The channel service is only called when at least one fund code remains.
                    // Without one, the channel list stays empty and no rows get extra
                    // distributors.
                    if (fundCodeList.Count > 0)
                    {
                        // One call fetches the channels for all listed funds together, rather than
                        // one call per row.
                        ResultInfo<List<ProductChannel>> result_ProductDistributor = BaseBiz._iPublicInfo.GetProductChannelList(fundCodeList);
                        if (result_ProductDistributor != null && result_ProductDistributor.Succeed && result_ProductDistributor.Result != null)
                        {
                            productChannelList = result_ProductDistributor.Result;
                        }
                    }

                    // Rows keep the service's order. Nothing here sorts or filters them, so every
                    // application in the result becomes one row.
                    foreach (BusinApp item in resultInfo_BusinAppSearchResult.Result)
                    {
                        Trade_Ent_OrderManager entity = new Trade_Ent_OrderManager();

                        entity.code = item.Id;
                        // Every row built here carries type "2" and takes its code from the
                        // application Id. TradeCfm instead copies both from the record's resource
                        // fields.
                        entity.type = "2";
                        entity.InvestAppSheetNo = item.InvestAppSheetNo;
                        // Only the date part of TransactionDate is shown, as yyyy-MM-dd.
                        entity.appTime = item.TransactionDate.ToString("yyyy-MM-dd");
                        // A row is disabled once its deal status is 30, 91 or 92, or its audit
                        // state is 8, 12, 2 or 100. The same rule is repeated in TradeApply and
                        // TradeCfm, so keep the three in step.
                        entity.disabled = item.DealStatus == "30" || item.DealStatus == "91" || item.DealStatus == "92" || item.AuditState.ToString() == "8" || item.AuditState.ToString() == "12" || item.AuditState.ToString() == "2" || item.AuditState.ToString() == "100";
                        // The distributor can only be changed at audit state -1 or 6. The
                        // sale-company list below uses the same test to decide how many choices to
                        // offer.
                        entity.distributorEnabled = item.AuditState.ToString() == "-1" || item.AuditState.ToString() == "6";

                        entity.orderNo = item.OrderCode;

                        // The ContainsKey check leaves the flag unset for an unknown value instead
                        // of throwing, as in TradeApply.
                        if (item.BusinessCode == "024" && largeRedemptionFlag.ContainsKey(item.LargeRedemptionFlag))
                        {
                            // The display value is looked up by the application's own flag. For a
                            // 024 row whose flag is null, the ContainsKey test above throws
                            // ArgumentNullException, as Dictionary does for null keys, and the
                            // call ends in the catch.
                            entity.LageredemptionFlag = largeRedemptionFlag[item.LargeRedemptionFlag];
                        }

                        // The friendly name is shown as the service gives it, alongside the raw
                        // business code on the next line.
                        entity.appBus = item.AppBusinTypeFriendlyName;
                        entity.BusinessCode = item.BusinessCode;
                        // Zero or negative amounts and volumes display as "----". "N" uses the
                        // current culture's group separator and two decimals, so 1234.5 becomes
                        // "1,234.50".
                        entity.appAmount = item.ApplicationAmount > 0 ? item.ApplicationAmount.ToString("N") : "----";
                        entity.appShare = item.ApplicationVol > 0 ? item.ApplicationVol.ToString("N") : "----";
                        // The list is always created, so a row never has a null saleCompanys, even
                        // when no distributor is found.
                        entity.saleCompanys = new List<SaleCompany>();
                        // saleCompanyId is the application's current distributor code. It is set
                        // whether or not that code appears among the choices offered below.
                        entity.saleCompanyId = item.DistributorCode2;
                        entity.ProductName = item.InvestProductCodeName;
                        entity.ExtProductCode = item.ExtProductCode;
                        // InvestProductCode, ProductCode and FundCode are kept as separate fields.
                        // ProductName comes from InvestProductCodeName, not from the fund.
                        entity.InvestProductCode = item.InvestProductCode;
                        entity.ProductCode = item.ProductCode;
                        entity.FundCode = item.FundCode;
                        entity.FundName = item.FundName;
                        // The target fund is copied only for the 036, 936, 336 and 536 business
                        // codes. For other codes it stays unset.
                        if (item.BusinessCode == "036"
                            || item.BusinessCode == "936"
                            || item.BusinessCode == "336"
                            || item.BusinessCode == "536")
                        {
                            entity.CodeOfTargetFund = item.CodeOfTargetFund;
                            entity.CodeOfTargetFundName = item.CodeOfTargetFundName;
                        }
                        // Unit and portfolio ids, codes and names are copied raw here. TradeApply
                        // instead joins them into one display string.
                        entity.UnitId = item.UnitId;
                        entity.UnitCode = item.UnitCode;
                        entity.UnitName = item.UnitName;
                        entity.PortfolioId = item.PortfolioId;
                        entity.PortfolioCode = item.PortfolioCode;
                        entity.PortfolioName = item.PortfolioName;
                        string DistributorName = item.DistributorName;
                        // Distributor names are cut to their first six characters for display. The
                        // same cut name is reused as the single sale-company entry below. A null
                        // name throws here and ends the call in the catch.
                        if (item.DistributorName.Length > 6)
                        {
                            DistributorName = item.DistributorName.Substring(0, 6);
                        }
                        // The cut name is what the row shows. The full DistributorName is not kept
                        // on the entity.
                        entity.saleCompanyName = DistributorName;

                        // In an editable state (-1 or 6), the row offers every distributor of the
                        // fund found in the channel lookup. Otherwise it offers only the
                        // distributor already on the application. The first channel entry with a
                        // matching fund code wins.
                        if (item.AuditState.ToString() == "-1" || item.AuditState.ToString() == "6")
                        {
                            ProductChannel productChannel = productChannelList.FirstOrDefault(p => item.FundCode == p.FundCode);
                            // With no channel entry for the fund, or one without a distributor
                            // list, an editable row ends up with no choices at all, even though
                            // saleCompanyId is still set.
                            if (productChannel != null && productChannel.DistributorInfoList != null)
                            {
                                foreach (var distributorInfo in productChannel.DistributorInfoList)
                                {
                                    // Distributors are added in the order the channel lists them.
                                    // Duplicates are not removed, and the current distributor is
                                    // not moved to the front.
                                    entity.saleCompanys.Add(new SaleCompany()
                                    {
                                        SaleCompanyId = distributorInfo.DistributorCode,
                                        SaleCompanyName = distributorInfo.DistributorName
                                    });
                                }
                            }
                        }
                        else
                        {
                            // The single choice uses the code and the six-character name, so a
                            // locked row shows the same text in the list as in saleCompanyName.
                            entity.saleCompanys.Add(new SaleCompany()
                            {
                                SaleCompanyId = item.DistributorCode2,
                                SaleCompanyName = DistributorName
                            });
                        }

                        // GetTradeStatus returns at least three entries, read as run state, check
                        // state and trade state in that order.
                        string[] tradeStatus = TradeHelper.GetTradeStatus(item.AuditState, item.PayStatus, checkWay, item.DealStatus, item.ReturnCode);

                        entity.runState = tradeStatus[0];
                        entity.chkState = tradeStatus[1];
                        entity.tradeState = tradeStatus[2];
                        // Rows are added one at a time. An exception on any row discards the whole
                        // list, because the catch returns a new error result.
                        data.Add(entity);
                    }
                }
                // Reached both after a successful search and after a failed one. In the failed
                // case, count stays at its default and data is the empty list.
                resultInfo.data = data;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { loginUser.TranOutLoginInfo(), invetCode, companyId, productCode, startTime, endTime, businCode, orderCode, fileName, ct });
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_OrderManager>>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(resultInfo);
                }
            }
            // On every path the finally block logs resultInfo before control leaves the method,
            // including the early 900001 return.
            return resultInfo;
        }

        /// <summary>
        /// 获取客户基金详情
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="productCode"></param>
        /// <returns></returns>
        public static PageResultInfo<List<Trade_Ent_FundDetail>> GetHoldFundDetail(LoginUser loginUser, string productCode)
        {
            // Turns one product's share records from the V2 asset service into detail rows. Raw
            // numbers such as MarketValue, Nav and Cash are kept next to their display text.
            PageResultInfo<List<Trade_Ent_FundDetail>> resultInfo = new PageResultInfo<List<Trade_Ent_FundDetail>>();
            LogTrigger logSend = null;
            string name = "GetHoldFundDetail";

            try
            {
                // Only the login info is logged. productCode is not part of either the info or the
                // error entry.
                logSend = new LogTrigger(name, new object[] { loginUser.TranOutLoginInfo() });
                List<Trade_Ent_FundDetail> data = new List<Trade_Ent_FundDetail>();
                ResultInfo<List<Share_Page>> result = BaseBiz._iAssetV2.GetProductAssetDetails(loginUser, productCode);
                if (result != null && result.Succeed && result.Result != null)
                {
                    // The rows are built in a List.ForEach lambda. An exception inside it leaves
                    // the method through the catch, and the rows built so far are lost.
                    result.Result.ForEach(fe =>
                    {
                        Trade_Ent_FundDetail enity = new Trade_Ent_FundDetail();
                        enity.DistributorName = fe.DistributorName;
                        enity.DistributorCode = fe.DistributorCode;
                        enity.FundCode = fe.FundCode;
                        // ShareRegisterDate is shown with its year, while NavDate below drops it.
                        enity.ShareRegisterDate = fe.ShareRegisterDate.ToString("yyyy-MM-dd");
                        // For companies 212 and 185 the income column always shows the NAV.
                        // Everyone else sees fund income when it is positive and the NAV
                        // otherwise. Both use four decimals.
                        if (loginUser.CompanyId == "212" || loginUser.CompanyId == "185")
                        {
                            enity.FundIncome = fe.Nav.ToString("N4");
                        }
                        else
                        {
                            enity.FundIncome = fe.FundIncome > 0 ? fe.FundIncome.ToString("N4") : fe.Nav.ToString("N4");
                        }

                        enity.FundName = fe.FundName;
                        enity.MarketValue = fe.MarketValue;
                        // MarketValueText uses N2, which follows the current culture. Under a
                        // culture with comma grouping, 1234.5 shows as 1,234.50.
                        enity.MarketValueText = fe.MarketValue.ToString("N2");
                        enity.Nav = fe.Nav;
                        enity.Cash = fe.Cash;
                        // Cash and OnWayAmount go through the FormatNumber(2) extension before N2
                        // formatting, while MarketValue, AvailableVol and FrozenVol go straight to
                        // N2.
                        enity.CashText = fe.Cash.FormatNumber(2).ToString("N2");
                        enity.OnWayAmount = fe.OnWayAmount;
                        enity.OnWayAmountText = fe.OnWayAmount.FormatNumber(2).ToString("N2");
                        // The page text shows only month and day. OriNavDate keeps the full date
                        // value.
                        enity.NavDate = fe.NavDate.ToString("MM-dd");
                        enity.OriNavDate = fe.NavDate;
                        // The service gives the share as a fraction, and the page shows it as a
                        // percentage. For example, 0.125 becomes 12.5.
                        enity.Percentage = fe.Percentage * 100;
                        // This volume is formatted through FormatNumber(2) and then
                        // FormatNumberTwo, not through ToString like AvailableVol below.
                        enity.TotalVolOfDistributorInTA = fe.TotalVolOfDistributorInTA.FormatNumber(2).FormatNumberTwo();
                        enity.InvestProductCode = fe.InvestProductCode;
                        enity.AvailableVol = fe.AvailableVol.ToString("N2");
                        enity.FrozenVol = fe.FrozenVol.ToString("N2");

                        enity.ProductCode = fe.ProductCode;
                        enity.ExtProductCode = fe.ExtProductCode;
                        enity.UnitId = fe.UnitId;
                        enity.UnitCode = fe.UnitCode;
                        enity.UnitName = fe.UnitName;
                        enity.PortfolioId = fe.PortfolioId;
                        enity.PortfolioCode = fe.PortfolioCode;
                        enity.PortfolioName = fe.PortfolioName;
                        enity.UpdateTime = fe.UpdateTime;
                        // InvestorName is filled from the record's InvestProductName.
                        enity.InvestorName = fe.InvestProductName;

                        // UnPaid and DefDividendMethod are copied without formatting, and
                        // PositionIncome goes through the same two number helpers as the
                        // distributor volume.
                        enity.UnPaid = fe.UnPaid;
                        enity.DefDividendMethod = fe.DefDividendMethod;
                        enity.PositionIncome = Helper_String_Number.FormatNumberTwo(fe.PositionIncome.FormatNumber(2));
                        data.Add(enity);
                    });

                }
                // data is an empty list, not null, when the service fails or returns no rows.
                resultInfo.data = data;

            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { loginUser.TranOutLoginInfo() });
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_FundDetail>>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        /// <summary>
        /// Returns the service's detail entity unchanged when the lookup succeeds. On failure, data
        /// is null and message carries the service's text, with CodeMessage tried before Message.
        /// </summary>
        public static PageResultInfo<TradeDetailEntity> GetTradeContentDetail(LoginUser userInfo, TradeContentDetailCondition tradeDetailCondition)
        {
            PageResultInfo<TradeDetailEntity> resultInfo = new PageResultInfo<TradeDetailEntity>();
            LogTrigger logSend = null;
            string name = "GetTradeContentDetail";

            try
            {
                // The log holds only the condition. The user is not logged, in either the info
                // entry or the error entry.
                logSend = new LogTrigger(name, new object[] { tradeDetailCondition });
                ResultInfo<TradeDetailEntity> result = BaseBiz._iBusinApply.GetTradeContentDetail(userInfo, tradeDetailCondition);
                if (result != null && result.Succeed && result.Result != null)
                {
                    // result is not set on success, so it keeps whatever value the PageResultInfo
                    // constructor gave it.
                    resultInfo.data = result.Result;
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    resultInfo.data = null;
                    // A null response throws on CodeMessage here. The exception is turned into the
                    // catch's error result.
                    resultInfo.message = result.CodeMessage;
                    if (string.IsNullOrWhiteSpace(resultInfo.message))
                    {
                        resultInfo.message = result.Message;
                    }
                }
                // Returning from inside the try still runs the finally block, which logs this
                // resultInfo before the caller receives it.
                return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { tradeDetailCondition });
                return ErrorMapping.GetResultInfoByException<TradeDetailEntity>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(resultInfo);
                }
            }
        }

        /// <summary>
        /// Reads a byte array from the public-info service for a date and a path and returns it as
        /// data. Both log entries use the name ExportPdf and record the path but not the date.
        /// </summary>
        public static PageResultInfo<byte[]> Read(LoginUser userInfo, string date, string path)
        {
            PageResultInfo<byte[]> resultInfo = new PageResultInfo<byte[]>();
            LogTrigger logSend = null;
            string name = "ExportPdf";

            try
            {
                logSend = new LogTrigger(name, new object[] { userInfo.TranOutLoginInfo(), path });
                // The byte array is handed to the caller as the service returned it.
                ResultInfo<byte[]> result = BaseBiz._iPublicInfo.Read(userInfo, date, path);
                if (result != null && result.Succeed && result.Result != null)
                {
                    // Unlike GetTradeContentDetail, success sets result explicitly here.
                    resultInfo.result = ResultType.Succeed;
                    resultInfo.data = result.Result;
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    resultInfo.data = null;
                    // A null response throws here too and ends in the catch.
                    resultInfo.message = result.CodeMessage;
                    if (string.IsNullOrWhiteSpace(resultInfo.message))
                    {
                        resultInfo.message = result.Message;
                    }
                }
                return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { userInfo.TranOutLoginInfo(), path });
                return ErrorMapping.GetResultInfoByException<byte[]>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(resultInfo);
                }
            }
        }

        /// <summary>
        /// 交易申请，查询数据
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="isNoPaging"></param>
        /// <returns></returns>
        public static PageResultInfo<List<Trade_Ent_Apply>> TradeApply(LoginUser loginUser, string investCode, string companyId, string productCode, string index, string size, string startTime, string endTime, string businCode, string orderCode, string fileName, string unitId, string portfolioId, bool isNoPaging)
        {
            // Builds paged trade-application rows from the full application list. Each row's
            // TradeState text is worked out here in a first-match chain, rather than through
            // TradeHelper.GetTradeStatus as in OrderManager.
            PageResultInfo<List<Trade_Ent_Apply>> resultInfo = new PageResultInfo<List<Trade_Ent_Apply>>();
            LogTrigger logSend = null;
            string name = "TradeApply";

            try
            {
                // unitId and portfolioId go into the search but are not recorded in the info or
                // error log.
                logSend = new LogTrigger(name, new object[] { loginUser.TranOutLoginInfo(), investCode, companyId, productCode, index, size, startTime, endTime, businCode, orderCode, fileName, isNoPaging });
                List<Trade_Ent_Apply> data = new List<Trade_Ent_Apply>();

                // investCode becomes InvestProductCode, companyId becomes DistributorCode and
                // productCode becomes FundCode. index and size become the page number and page
                // size, with 1 and 20 when they cannot be read.
                ProcessBusinAppSearchOption option = GetBusinAppSearchCondition(investCode, companyId, productCode, index, size, startTime, endTime, businCode, orderCode, fileName, unitId, portfolioId, isNoPaging);

                // The search runs before the review mode is read. A 900001 error from the
                // review-mode lookup is not checked in this method, so the rows are still built.
                ResultInfo<List<BusinApp>> resultInfo_BusinAppSearchResult = BaseBiz._iBusinApply.GetAllBusinAppList(loginUser, option);
                BrariNex.Utility.PageResultInfo<BrariNex.BusinessLogic.LogicCommon.Entity.UserPrivilage_Ent_Index> info = UserPrivilage_Biz_Index.GetReviewMode(loginUser);
                // Same review-mode mapping as in OrderManager. Here checkWay only changes the text
                // for revoke state 1 and for audit state 1.
                var checkWay = 1;
                if (info != null && info.data != null)
                {
                    if (info.data.ReviewModeType == "2")
                    {
                        checkWay = 0;
                    }
                    if (info.data.ReviewModeType == "1")
                    {
                        checkWay = 1;
                    }
                    if (info.data.ReviewModeType == "3")
                    {
                        checkWay = 2;
                    }
                }

                // Fetched before the success check, so it is loaded even when the search fails.
                Dictionary<string, string> largeRedemptionFlag = TradeHelper.GetLargeRedemptionFlag();

                if (resultInfo_BusinAppSearchResult != null && resultInfo_BusinAppSearchResult.Succeed && resultInfo_BusinAppSearchResult.Result != null)
                {
                    resultInfo.count = resultInfo_BusinAppSearchResult.TotalCount;
                    foreach (BusinApp item in resultInfo_BusinAppSearchResult.Result)
                    {
                        Trade_Ent_Apply entity = new Trade_Ent_Apply();
                        entity.Code = item.Id;
                        // type is fixed at "2" as in OrderManager, and Code is the application Id.
                        entity.type = "2";
                        entity.TransactionDate = item.TransactionDate.ToString("yyyy-MM-dd");
                        entity.Disabled = item.DealStatus == "30" || item.DealStatus == "91" || item.DealStatus == "92" || item.AuditState.ToString() == "8" || item.AuditState.ToString() == "12" || item.AuditState.ToString() == "2" || item.AuditState.ToString() == "100";
                        entity.DistributorEnabled = item.AuditState.ToString() == "-1" || item.AuditState.ToString() == "6";
                        entity.OrderCode = item.OrderCode;
                        // The ContainsKey check leaves the flag unset for an unknown value instead
                        // of throwing.
                        if (item.BusinessCode == "024" && largeRedemptionFlag.ContainsKey(item.LargeRedemptionFlag))
                        {
                            entity.LageredemptionFlag = largeRedemptionFlag[item.LargeRedemptionFlag];
                        }
                        entity.AppBusinTypeFriendlyName = item.AppBusinTypeFriendlyName;
                        entity.AppAmount = item.ApplicationAmount > 0 ? item.ApplicationAmount.ToString("N") : "----";
                        entity.AppShare = item.ApplicationVol > 0 ? item.ApplicationVol.ToString("N") : "----";
                        // DistributorCode2 is copied raw. No distributor choices are built on this
                        // page.
                        entity.DistributorCode2 = item.DistributorCode2;
                        entity.ProductName = item.InvestProductCodeName;
                        entity.ProductCode = item.ProductCode;
                        entity.ExtProductCode = item.ExtProductCode;
                        entity.BusinessCode = item.BusinessCode;
                        entity.InvestAppSheetNo = item.InvestAppSheetNo;
                        entity.FundCode = item.FundCode;
                        entity.FundName = item.FundName;
                        // The target fund is copied for every business code here. OrderManager
                        // fills it only for 036, 936, 336 and 536.
                        entity.TargetFundCode = item.CodeOfTargetFund;
                        entity.TargetFundName = item.CodeOfTargetFundName;
                        // Same six-character cut as on the order page, done inline. A null name
                        // throws and ends the call in the catch.
                        entity.DistributorName = item.DistributorName.Length > 6 ? item.DistributorName.Substring(0, 6) : item.DistributorName;
                        // Unit and portfolio id 100 show the name alone. Any other id shows
                        // "name(code)", for example "Unit A(U01)".
                        entity.InvUnitInfo = item.UnitId == 100 ? item.UnitName : string.Format("{0}({1})", item.UnitName, item.UnitCode);
                        entity.InvPortfolioInfo = item.PortfolioId == 100 ? item.PortfolioName : string.Format("{0}({1})", item.PortfolioName, item.PortfolioCode);
                        // ReturnCode is copied before the state chain because the deal-status 90
                        // branch below may overwrite it with "0000" or clear it.
                        entity.ReturnCode = item.ReturnCode;
                        // The trade state is decided in a fixed order, and the first match wins. A
                        // return code beats the deal status, and the deal status beats the audit
                        // state. Reordering these branches changes what rows show.
                        if (item.ReturnCode == "0000")
                        {
                            // A return code of "0000" means confirmed. Any other non-empty return
                            // code means confirmation failed.
                            entity.TradeState = "交易已确认";
                        }
                        else if (!string.IsNullOrEmpty(item.ReturnCode))
                        {
                            entity.TradeState = "确认失败";
                        }
                        else if (item.DealStatus == "30")
                        {
                            // Deal status 30 is shown as being accepted. It is only reached when
                            // the return code is empty.
                            entity.TradeState = "受理中";
                        }
                        else if (item.DealStatus == "90")
                        {
                            // Deal status 90 with no return code sets the row's ReturnCode to
                            // "0000" and the text to accepted. The pay and revoke checks below may
                            // then change either value.
                            entity.ReturnCode = "0000";
                            entity.TradeState = "交易已受理";
                            // For codes 020, 022 and T22, pay status "0001" is reported as paid.
                            // Any other pay status is reported as waiting for payment.
                            if (item.BusinessCode == "020" || item.BusinessCode == "022" || item.BusinessCode == "T22")
                            {
                                if (item.PayStatus == "0001")
                                {
                                    entity.TradeState = "交易已受理(支付完成)";
                                }
                                else
                                {
                                    entity.TradeState = "交易已受理(等待支付)";
                                }
                            }

                            // Revocation states override the accepted text and clear the return
                            // code, except for business code 099. Revoke state 0 is waiting for
                            // review. Revoke state 1 is waiting for audit when checkWay is 2,
                            // otherwise reviewed.
                            if (item.RevokeState.ToString() == "0" && item.BusinessCode != "099")
                            {
                                entity.TradeState = "撤单待复核";
                                entity.ReturnCode = "";
                            }
                            else if (item.RevokeState.ToString() == "1" && checkWay == 2 && item.BusinessCode != "099")
                            {
                                entity.TradeState = "撤单待审核";
                                entity.ReturnCode = "";
                            }
                            else if (item.RevokeState.ToString() == "1" && item.BusinessCode != "099")
                            {
                                entity.TradeState = "撤单已复核";
                                entity.ReturnCode = "";
                            }
                            else if (item.RevokeState.ToString() == "1" && item.BusinessCode != "099")
                            {
                                entity.TradeState = "撤单已审核";
                                entity.ReturnCode = "";
                            }
                        }
                        else if (item.DealStatus == "91")
                        {
                            // Deal status 91 shows acceptance failed and 92 shows revoked. Neither
                            // branch looks at pay, revoke or audit state.
                            entity.TradeState = "受理失败";
                        }

                        else if (item.DealStatus == "92")
                        {
                            entity.TradeState = "已撤单";
                        }

                        else if (item.AuditState.ToString(CultureInfo.InvariantCulture) == "8")
                        {
                            // The audit-state branches are reached only when the return code is
                            // empty and the deal status is not 30, 90, 91 or 92. Audit state 8
                            // shows as voided.
                            entity.TradeState = "已作废";
                        }

                        else if (item.AuditState.ToString(CultureInfo.InvariantCulture) == "-1")
                        {
                            // Audit state -1 waits for execution. Together with 6, it is one of
                            // the two states in which DistributorEnabled is true.
                            entity.TradeState = "等待执行";
                        }

                        else if (item.AuditState.ToString(CultureInfo.InvariantCulture) == "0")
                        {
                            // Audit state 0 waits for review.
                            entity.TradeState = "等待复核";
                        }
                        else if (item.AuditState.ToString(CultureInfo.InvariantCulture) == "6")
                        {
                            // Audit state 6 means the review sent the application back.
                            entity.TradeState = "复核退回";
                        }

                        else if (item.AuditState.ToString(CultureInfo.InvariantCulture) == "2")
                        {
                            // Audit state 2 means the review failed. It is also one of the states
                            // that disable the row.
                            entity.TradeState = "复核失败";
                        }

                        else if (item.AuditState.ToString(CultureInfo.InvariantCulture) == "1")
                        {
                            // Audit state 1 waits for the audit step when the review mode is "3"
                            // (checkWay 2). Under the other modes it counts as reviewed.
                            if (checkWay == 2)
                            {
                                entity.TradeState = "待审核";
                            }
                            else
                            {
                                entity.TradeState = "已复核";
                            }
                        }

                        else if (item.AuditState.ToString(CultureInfo.InvariantCulture) == "100")
                        {
                            // Audit state 100 needs no review. It also disables the row.
                            entity.TradeState = "无需复核";
                        }

                        else if (item.AuditState.ToString(CultureInfo.InvariantCulture) == "16")
                        {
                            // Audit state 16 means the audit sent the application back. 12 below
                            // means the audit failed, which also disables the row, and 11 means
                            // audited.
                            entity.TradeState = "审核退回";
                        }

                        else if (item.AuditState.ToString(CultureInfo.InvariantCulture) == "12")
                        {
                            entity.TradeState = "审核失败";
                        }
                        else if (item.AuditState.ToString(CultureInfo.InvariantCulture) == "11")
                        {
                            entity.TradeState = "已审核";
                        }
                        else
                        {
                            // An audit state with no mapping is shown as its raw number.
                            entity.TradeState = item.AuditState.ToString();
                        }

                        // Every application becomes one row, including one whose state fell
                        // through to the raw number.
                        data.Add(entity);
                    }
                }
                // data is the empty list when the search fails, as in OrderManager.
                resultInfo.data = data;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { loginUser.TranOutLoginInfo(), investCode, companyId, productCode, index, size, startTime, endTime, businCode, orderCode, fileName, isNoPaging });
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_Apply>>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        /// <summary>
        /// 交易确认，查询数据
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="isNoPaging"></param>
        /// <returns></returns>
        public static PageResultInfo<List<Trade_Ent_Cfm>> TradeCfm(LoginUser loginUser, string invetCode, string companyId, string productCode, string pagn, string psize, string timeLimit, string startTime, string endTime, string businCode, string tradeDealStatus, string orderCode, string fileName, string orderType, string unitId, string portfolioId, bool isNoPaging)
        {
            // Builds confirmation rows from the confirmation search. Each row's code and type come
            // from the record's resource fields, amounts and volumes are formatted with "----" for
            // zero, and TradeState comes from the return code alone through
            // TradeHelper.GetTradeCfmStatus.
            PageResultInfo<List<Trade_Ent_Cfm>> resultInfo = new PageResultInfo<List<Trade_Ent_Cfm>>();
            LogTrigger logSend = null;
            string name = "TradeCfm";

            try
            {
                // timeLimit, tradeDealStatus, orderType, unitId and portfolioId go into the search
                // condition but not into the info or error log.
                logSend = new LogTrigger(name, new object[] { loginUser.TranOutLoginInfo(), invetCode, companyId, productCode, pagn, psize, startTime, endTime, businCode, orderCode, fileName, isNoPaging });
                List<Trade_Ent_Cfm> data = new List<Trade_Ent_Cfm>();

                // invetCode becomes ProductCode here, not InvestProductCode as in the order
                // searches. companyId becomes DistributorCode and productCode becomes FundCode.
                BusinAppSearchCondition option = GetBusinAppSearchConditionForCfm(invetCode, companyId, productCode, pagn, psize, timeLimit, startTime, endTime, businCode, tradeDealStatus, orderCode, fileName, orderType, unitId, portfolioId, isNoPaging);

                ResultInfo<BusinAppSearchResult> resultInfo_BusinAppSearchResult = BaseBiz._iBusinApply.GetBusinCfm(loginUser, option);

                if (resultInfo_BusinAppSearchResult != null && resultInfo_BusinAppSearchResult.Succeed && resultInfo_BusinAppSearchResult.Result != null)
                {
                    // The total count comes from the search result's paging block, not from the
                    // number of rows returned.
                    resultInfo.count = resultInfo_BusinAppSearchResult.Result.Paging.DataCount;

                    // Fetched only after a successful search, unlike TradeApply, which loads it
                    // before checking.
                    Dictionary<string, string> largeRedemptionFlag = TradeHelper.GetLargeRedemptionFlag();

                    // The rows sit under BusinAppNickInfo. A null list, like a null Paging block
                    // above, throws and ends the call in the catch.
                    foreach (BusinAppNickInfo item in resultInfo_BusinAppSearchResult.Result.BusinAppNickInfo)
                    {
                        Trade_Ent_Cfm entity = new Trade_Ent_Cfm();
                        // Code and type come from the record's resource fields, so rows here are
                        // not fixed to type "2".
                        entity.Code = item.ResourceCode;
                        entity.type = item.ResourceType;
                        // appTime uses the record's Workday, not a transaction date.
                        entity.appTime = item.Workday.ToString("yyyy-MM-dd");
                        entity.Disabled = item.DealStatus == "30" || item.DealStatus == "91" || item.DealStatus == "92" || item.AuditState.ToString() == "8" || item.AuditState.ToString() == "12" || item.AuditState.ToString() == "2" || item.AuditState.ToString() == "100";
                        entity.DistributorEnabled = item.AuditState.ToString() == "-1" || item.AuditState.ToString() == "6";
                        entity.OrderCode = item.OrderCode;
                        if (item.BusinessCode == "024" && largeRedemptionFlag.ContainsKey(item.LageredemptionFlag))
                        {
                            // Same check as in OrderManager: an unmapped large-redemption flag
                            // leaves the flag unset.
                            entity.LageredemptionFlag = largeRedemptionFlag[item.LageredemptionFlag];
                        }
                        entity.AppBusinTypeFriendlyName = item.AppBusinTypeFriendlyName;
                        // AppAmount and AppVol use the same "N" format and "----" placeholder as
                        // the order page.
                        entity.AppAmount = item.AppAmount > 0 ? item.AppAmount.ToString("N") : "----";
                        entity.AppShare = item.AppVol > 0 ? item.AppVol.ToString("N") : "----";
                        entity.ProductName = item.ProductName;
                        entity.ProductCode = item.ProductCode;
                        entity.ExtProductCode = item.ExtProductCode;
                        entity.FundCode = item.FundCode;
                        entity.FundName = item.FundName;
                        // Target fund code and name are copied for every business code.
                        entity.TargetFundCode = item.TargetFundCode;
                        entity.TargetFundName = item.TargetFundName;
                        // A zero or negative confirmed target volume shows as "----".
                        entity.CfmVolOfTargetFund = item.CfmVolOfTargetFund > 0 ? item.CfmVolOfTargetFund.ToString("N") : "----";
                        // Only 036 and 136 get a target-fund amount. With a target NAV it is
                        // volume times NAV; for example, 1000 × 1.2345 shows "1,234.50". With a
                        // NAV of zero it falls back to the application amount minus the charge.
                        if (item.BusinessCode == "036" || item.BusinessCode == "136")
                        {
                            entity.CfmAmountOfTargetFund = item.TargetNAV != 0 ? (item.CfmVolOfTargetFund * item.TargetNAV).ToString("N2") : (item.AppAmount - item.Charge).ToString("N2");
                        }
                        else
                        {
                            // Every business code other than 036 and 136 shows "----" for the
                            // target-fund amount, even when a confirmed target volume is present.
                            entity.CfmAmountOfTargetFund = "----";
                        }
                        // TransactionCfmDate, RegistrarCode2, TASerialNO and InvestAppSheetNo are
                        // copied as they are.
                        entity.TransactionCfmDate = item.TransactionCfmDate;
                        entity.RegistrarCode2 = item.RegistrarCode2;
                        entity.TASerialNO = item.TASerialNO;
                        entity.InvestAppSheetNo = item.InvestAppSheetNo;
                        // Unit and portfolio use the same id-100 rule as TradeApply.
                        entity.InvUnitInfo = item.UnitId == 100 ? item.UnitName : string.Format("{0}({1})", item.UnitName, item.UnitCode);
                        entity.InvPortfolioInfo = item.PortfolioId == 100 ? item.PortfolioName : string.Format("{0}({1})", item.PortfolioName, item.PortfolioCode);
                        entity.DistributorCode2 = item.DistributorCode2;
                        // Names are cut to six characters, as on the order page. A null name
                        // throws here.
                        entity.DistributorName = item.DistributorName.Length > 6 ? item.DistributorName.Substring(0, 6) : item.DistributorName;
                        // TradeState ignores deal state and audit state here. Only the return code
                        // is passed.
                        entity.TradeState = TradeHelper.GetTradeCfmStatus(item.ReturnCode);
                        entity.RedemptionArrivalDate = item.RedemptionArrivalDate;
                        // Nav and Charge stay raw numbers, while the amounts above are text.
                        entity.Nav = item.Nav;
                        entity.Charge = item.Charge;
                        data.Add(entity);
                    }
                }
                // An empty list is returned when the search fails, and count then stays at its
                // default.
                resultInfo.data = data;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { loginUser.TranOutLoginInfo(), invetCode, companyId, productCode, pagn, psize, startTime, endTime, businCode, orderCode, fileName, isNoPaging });
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_Cfm>>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        /// <summary>
        ///  分红数据
        /// </summary>
        public static PageResultInfo<List<Trade_Ent_Dividend>> Dividend(LoginUser loginUser, string companyId, string productCode, string investProductCode, string distributorCode, string fundCode,
            string pagn, string psize, string timeLimit, string startTime, string endTime, string unitId, string portfolioId, bool isNoPaging)
        {
            // Builds dividend rows from the dividend-application search. Dates are shown as
            // yyyy-MM-dd, bonus figures as plain two-decimal text, dividend methods as names from
            // TradeHelper, and unit and portfolio as joined display text. On failure, data stays
            // null and result follows the service's Succeed flag.
            PageResultInfo<List<Trade_Ent_Dividend>> resultInfo = new PageResultInfo<List<Trade_Ent_Dividend>>();
            LogTrigger logSend = null;
            string name = "Dividend";

            try
            {
                // unitId and portfolioId are used in the search but left out of both log entries.
                logSend = new LogTrigger(name, new object[] { loginUser.TranOutLoginInfo(), companyId, productCode, investProductCode, distributorCode, fundCode, pagn, psize, timeLimit, startTime, endTime, isNoPaging });
                List<Trade_Ent_Dividend> data = new List<Trade_Ent_Dividend>();

                // The condition builder parses the dates and paging and passes isNoPaging through.
                DividendSearchCondition option = GetDividendSearchCondition(companyId, productCode, investProductCode, distributorCode, fundCode, pagn, psize, timeLimit, startTime, endTime, unitId, portfolioId, isNoPaging);
                ResultInfo<DividendAppSearchResult> resultInfo_DividendAppSearchResult = BaseBiz._iBusinApply.GetDividendApp(loginUser, option);

                if (resultInfo_DividendAppSearchResult != null && resultInfo_DividendAppSearchResult.Succeed && resultInfo_DividendAppSearchResult.Result != null)
                {
                    // count is read from the result's PagingInfo block. A null block throws and
                    // ends the call in the catch.
                    resultInfo.count = resultInfo_DividendAppSearchResult.Result.PagingInfo.DataCount;
                    // This return value is not used, and the rows below take nothing from it.
                    TradeHelper.GetLargeRedemptionFlag();

                    foreach (var item in resultInfo_DividendAppSearchResult.Result.DividendAppList)
                    {
                        Trade_Ent_Dividend entity = new Trade_Ent_Dividend();
                        // WorkDay is shown as yyyy-MM-dd, with its time dropped.
                        entity.WorkDay = item.WorkDay.ToString("yyyy-MM-dd");
                        // Zero or negative bonus volume and cash bonus show as "--". Other values
                        // use a fixed two decimals with no group separator.
                        entity.BonusVol = item.BonusVol <= 0 ? "--" : item.BonusVol.ToString("0.00");
                        entity.CashBonusAmount = item.CashBonusAmount <= 0 ? "--" : item.CashBonusAmount.ToString("0.00");
                        // Distributor names are shown in full here, with no six-character cut.
                        entity.DistributorName = item.DistributorName;
                        entity.ExtProductCode = item.ExtProductCode;
                        entity.ProductName = item.ProductName;
                        entity.FundCode = item.FundCode;
                        entity.FundName = item.FundName;
                        // The raw dividend method code is replaced by the name TradeHelper gives
                        // for it.
                        entity.DividenMethod = TradeHelper.GetDividenMethodName(item.DividenMethod);
                        entity.InvUnitInfo = item.UnitId == 100 ? item.UnitName : string.Format("{0}({1})", item.UnitName, item.UnitCode);
                        entity.InvPortfolioInfo = item.PortfolioId == 100 ? item.PortfolioName : string.Format("{0}({1})", item.PortfolioName, item.PortfolioCode);
                        entity.RegistrarCode2 = item.RegistrarCode2;
                        entity.TASerialNO = item.TASerialNO;
                        entity.TransactionCfmDate = item.TransactionCfmDate;
                        // BasisForCalculatingDividend has no placeholder: zero shows as "0.00",
                        // not "--".
                        entity.BasisForCalculatingDividend = item.BasisForCalculatingDividend.ToString("0.00");
                        data.Add(entity);
                    }

                    // data is assigned only in this branch, so a failed response leaves it null
                    // rather than an empty list.
                    resultInfo.data = data;
                }
                else
                {
                    // A successful call with a null result keeps result 1 but leaves data null. A
                    // failed call sets result 0. A null service response throws here and ends in
                    // the catch.
                    resultInfo.result = resultInfo_DividendAppSearchResult.Succeed ? ResultType.Succeed : ResultType.Fail;
                    resultInfo.message = resultInfo_DividendAppSearchResult.Message;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { loginUser.TranOutLoginInfo(), companyId, productCode, investProductCode, distributorCode, fundCode, pagn, psize, timeLimit, startTime, endTime, isNoPaging });
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_Dividend>>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        /// <summary>
        /// 分红方式配置结果
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="productCode"></param>
        /// <param name="unitId"></param>
        /// <param name="portfolioId"></param>
        /// <param name="distributorCode"></param>
        /// <param name="fundCode"></param>
        /// <param name="pageIndex"></param>
        /// <param name="psize"></param>
        /// <param name="investProductCode"></param>
        /// <returns></returns>
        public static PageResultInfo<List<Trade_Ent_DividendMethod>> DividendMethod(LoginUser loginUser, string productCode, string unitId, string portfolioId, string distributorCode, string fundCode, string pageIndex, string psize, string investProductCode)
        {
            // Lists dividend-method settings per fund, distributor, unit and portfolio. Ids, codes
            // and names are copied raw instead of being joined into the display text the Dividend
            // rows use.
            PageResultInfo<List<Trade_Ent_DividendMethod>> resultInfo = new PageResultInfo<List<Trade_Ent_DividendMethod>>();
            LogTrigger logSend = null;
            string name = "DividendMethod";

            try
            {
                // All inputs are in the info log, but the error log in the catch leaves out unitId
                // and portfolioId.
                logSend = new LogTrigger(name, new object[] { loginUser.TranOutLoginInfo(), productCode, unitId, portfolioId, distributorCode, fundCode, pageIndex, psize, investProductCode });
                List<Trade_Ent_DividendMethod> data = new List<Trade_Ent_DividendMethod>();

                // This builder sets paging but no IsNoPaging flag, no date range and no company.
                DividendSearchCondition option = GetDividendMethodSearchCondition(productCode, unitId, portfolioId, distributorCode, fundCode, pageIndex, psize, investProductCode);
                ResultInfo<DividendSearchResult> resultInfo_DividendMethodSearchResult = BaseBiz._iBusinApply.GetDividendMethod(loginUser, option);

                if (resultInfo_DividendMethodSearchResult != null && resultInfo_DividendMethodSearchResult.Succeed && resultInfo_DividendMethodSearchResult.Result != null)
                {
                    // count comes from PagingInfo, as in Dividend.
                    resultInfo.count = resultInfo_DividendMethodSearchResult.Result.PagingInfo.DataCount;
                    // As in Dividend, this return value is not used.
                    TradeHelper.GetLargeRedemptionFlag();

                    foreach (var item in resultInfo_DividendMethodSearchResult.Result.DividenMethodList)
                    {
                        Trade_Ent_DividendMethod entity = new Trade_Ent_DividendMethod();

                        entity.DistributorName = item.DistributorName;
                        entity.ProductName = item.ProductName;
                        entity.FundCode = item.FundCode;
                        entity.FundName = item.FundName;
                        // Only the method code is translated into a name. Every other field is
                        // copied.
                        entity.DividenMethod = TradeHelper.GetDividenMethodName(item.DividenMethod);
                        entity.UnitId = item.UnitId;
                        entity.UnitCode = item.UnitCode;
                        entity.UnitName = item.UnitName;
                        entity.PortfolioId = item.PortfolioId;
                        entity.PortfolioCode = item.PortfolioCode;
                        entity.PortfolioName = item.PortfolioName;
                        data.Add(entity);
                    }
                }
                else
                {
                    // A null service response throws here and is turned into the catch's error
                    // result. Otherwise data below is still set, as an empty list.
                    resultInfo.message = resultInfo_DividendMethodSearchResult.Message;
                    resultInfo.result = ResultType.Fail;
                }
                // data is always assigned here, so this method returns an empty list on failure,
                // where Dividend returns null.
                resultInfo.data = data;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { loginUser.TranOutLoginInfo(), productCode, distributorCode, fundCode, pageIndex, psize, investProductCode });
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_DividendMethod>>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        /// <summary>
        /// Builds the condition for DividendMethod. Codes, unit and portfolio pass through
        /// unchanged and only the two paging numbers are parsed, so the service receives no dates
        /// and no IsNoPaging value.
        /// </summary>
        public static DividendSearchCondition GetDividendMethodSearchCondition(string productCode, string unitId, string portfolioId, string distributorCode, string fundCode, string pageIndex, string psize, string investProductCode)
        {
            // The locals are plain copies of the arguments. Nothing is trimmed or checked before
            // they go into the condition.
            string dtCode = distributorCode;
            string strFundCode = fundCode;

            // Unparsable paging input falls back to page 1 with 20 rows.
            int pagn = Helper_DataTypeParse.GetInt32(pageIndex, 1);
            int size = Helper_DataTypeParse.GetInt32(psize, 20);

            return new DividendSearchCondition
            {
                ProductCode = productCode,
                InvestProductCode = investProductCode,
                UnitId = unitId,
                PortfolioId = portfolioId,
                FundCode = strFundCode,
                DistributorCode = dtCode,
                Paging = new PagingEntity
                {
                    CurrentPageIndex = pagn,
                    NumInPage = size
                }
            };
        }

        /// <summary>
        /// Shorter overload with no product, unit or portfolio filter. Only the investor product
        /// code, fund, distributor and paging are set.
        /// </summary>
        public static DividendSearchCondition GetDividendMethodSearchCondition(string investProductCode, string distributorCode, string fundCode, string pageIndex, string psize)
        {
            // investProductCode fills InvestProductCode, and ProductCode is left unset.
            string strProductCode = investProductCode;
            string dtCode = distributorCode;
            string strFundCode = fundCode;

            // Same paging defaults: page 1 and 20 rows.
            int pagn = Helper_DataTypeParse.GetInt32(pageIndex, 1);
            int size = Helper_DataTypeParse.GetInt32(psize, 20);

            return new DividendSearchCondition
            {
                InvestProductCode = strProductCode,
                FundCode = strFundCode,
                DistributorCode = dtCode,
                Paging = new PagingEntity
                {
                    CurrentPageIndex = pagn,
                    NumInPage = size
                }
            };
        }

        /// <summary>
        /// 获取分红数据
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="productCode"></param>
        /// <param name="investProductCode"></param>
        /// <param name="distributorCode"></param>
        /// <param name="fundCode"></param>
        /// <param name="pagn"></param>
        /// <param name="psize"></param>
        /// <param name="timeLimit"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="isNoPaging"></param>
        /// <returns></returns>
        public static DividendSearchCondition GetDividendSearchCondition(string companyId, string productCode, string investProductCode, string distributorCode, string fundCode, string pagn, string psize, string timeLimit, string startTime, string endTime, string unitId, string portfolioId, bool isNoPaging)
        {
            // Builds the condition for Dividend from the company, product, investor product, fund
            // and distributor filters. It adds the raw time limit, a parsed date range, and paging
            // with the isNoPaging flag.
            string dtCode = distributorCode;
            string strProductCode = investProductCode;
            string strFundCode = fundCode;
            // Page 1 and 20 rows when the input cannot be parsed. isNoPaging is passed through for
            // the service to honour.
            int pdgn = Helper_DataTypeParse.GetInt32(pagn, 1);
            int size = Helper_DataTypeParse.GetInt32(psize, 20);


            // timeLimit is passed as the raw string. Nothing here checks it against the date
            // range.
            string strTimeLimit = timeLimit;
            // Same two-format date fallback as the order conditions: "yyyy-MM-dd" first, then
            // "MM/dd/yyyy" when the first result equals today's default.
            DateTime beginDate = Helper_DataTypeParse.GetDateTime(startTime, "yyyy-MM-dd", DateTime.Now.Date);
            if (beginDate == DateTime.Now.Date)
            {
                beginDate = Helper_DataTypeParse.GetDateTime(startTime, "MM/dd/yyyy", DateTime.Now.Date);
            }

            DateTime endDate = Helper_DataTypeParse.GetDateTime(endTime, "yyyy-MM-dd", DateTime.Now.Date);
            if (endDate == DateTime.Now.Date)
            {
                endDate = Helper_DataTypeParse.GetDateTime(endTime, "MM/dd/yyyy", DateTime.Now.Date);
            }

            // Both ProductCode and InvestProductCode are set, as in the eight-argument
            // dividend-method builder.
            return new DividendSearchCondition
            {
                CompanyId = companyId,
                ProductCode = productCode,
                InvestProductCode = strProductCode, //投资人账户
                FundCode = strFundCode,
                DistributorCode = dtCode,
                TimeLimit = strTimeLimit,
                StartTime = beginDate,
                EndTime = endDate,
                UnitId = unitId,
                PortfolioId = portfolioId,
                Paging = new PagingEntity
                {
                    CurrentPageIndex = pdgn,
                    NumInPage = size,
                    IsNoPaging = isNoPaging
                }
            };
        }



        /// <summary>
        ///  交易订单管理的条件
        /// </summary>
        public static ProcessBusinAppSearchOption GetBusinAppSearchCondition(string productCode, string distributorCode, string fundCode, string pagn, string psize, string strStartTime, string strEndTime, string businCode, string orderCode, string orgFileName, string unitId, string portfolioId, bool isNoPaging)
        {
            // Builds the paged application search used by TradeApply from two-format dates, paging
            // with isNoPaging, and the code, file, unit and portfolio filters. CheckType is not
            // set.
            string strProductCode = productCode;
            string dtCode = distributorCode;
            string strFundCode = fundCode;
            // Each date is tried as "yyyy-MM-dd" first, then as "MM/dd/yyyy" when the result
            // equals the default (today). A real "yyyy-MM-dd" date of today fails the second
            // format and falls back to today again, so the result is the same. For example,
            // "03/15/2020" fails the first format and parses on the second.
            DateTime startTime = Helper_DataTypeParse.GetDateTime(strStartTime, "yyyy-MM-dd", DateTime.Now.Date);
            if (startTime == DateTime.Now.Date)
            {
                startTime = Helper_DataTypeParse.GetDateTime(strStartTime, "MM/dd/yyyy", DateTime.Now.Date);
            }

            DateTime endTime = Helper_DataTypeParse.GetDateTime(strEndTime, "yyyy-MM-dd", DateTime.Now.Date);
            if (endTime == DateTime.Now.Date)
            {
                endTime = Helper_DataTypeParse.GetDateTime(strEndTime, "MM/dd/yyyy", DateTime.Now.Date);
            }

            // Page 1 and 20 rows when unparsable.
            int pdgn = Helper_DataTypeParse.GetInt32(pagn, 1);
            int size = Helper_DataTypeParse.GetInt32(psize, 20);
            // Business code, order code and file name are passed through unchanged. An empty value
            // is not turned into null.
            string busiCode = businCode;
            string strOrderCode = orderCode;
            string inputFileName = orgFileName;

            // productCode fills InvestProductCode, so the caller's investor code ends up there.
            return new ProcessBusinAppSearchOption
            {
                InvestProductCode = strProductCode,
                FundCode = strFundCode,
                DistributorCode = dtCode,
                StartTime = startTime,
                EndTime = endTime,
                BusinCode = busiCode,
                OrderCode = strOrderCode,
                OrgFileName = inputFileName,
                UnitId = unitId,
                PortfolioId = portfolioId,
                Paging = new PagingEntity
                {
                    CurrentPageIndex = pdgn,
                    NumInPage = size,
                    IsNoPaging = isNoPaging
                }
            };
        }

        /// <summary>
        /// 确认申请的查询条件
        /// </summary>
        /// <returns></returns>
        public static BusinAppSearchCondition GetBusinAppSearchConditionForCfm(string productCode, string distributorCode, string fundCode, string pagn, string psize, string timeLimit, string strStartTime, string strEndTime, string businCode, string tradeDealStatus, string orderCode, string orgFileName, string orderType, string unitId, string portfolioId, bool isNoPaging)
        {
            // Builds the confirmation condition for TradeCfm. The product filter lands in
            // ProductCode, and the deal status and order type are parsed with their own defaults.
            string strProductCode = productCode;
            string dtCode = distributorCode;
            string strFundCode = fundCode;

            // Paging is parsed before the dates here. The order has no effect on the result.
            int pdgn = Helper_DataTypeParse.GetInt32(pagn, 1);
            int size = Helper_DataTypeParse.GetInt32(psize, 20);

            // timeLimit is passed raw, as in the dividend condition.
            string strTimeLimit = timeLimit;
            // Same two-format date fallback: "yyyy-MM-dd" first, "MM/dd/yyyy" only when the first
            // try gave the today default.
            DateTime startTime = Helper_DataTypeParse.GetDateTime(strStartTime, "yyyy-MM-dd", DateTime.Now.Date);
            if (startTime == DateTime.Now.Date)
            {
                startTime = Helper_DataTypeParse.GetDateTime(strStartTime, "MM/dd/yyyy", DateTime.Now.Date);
            }

            DateTime endTime = Helper_DataTypeParse.GetDateTime(strEndTime, "yyyy-MM-dd", DateTime.Now.Date);
            if (endTime == DateTime.Now.Date)
            {
                endTime = Helper_DataTypeParse.GetDateTime(strEndTime, "MM/dd/yyyy", DateTime.Now.Date);
            }

            string busiCode = businCode;

            // An empty or unparsable deal status defaults to 200, and an empty or unparsable order
            // type defaults to 3. The service gives both values their meaning.
            decimal tradeStatus = Helper_DataTypeParse.GetDecimal(tradeDealStatus, 200);

            string strOrderCode = orderCode;
            string inputFileName = orgFileName;
            int intOrderType = Helper_DataTypeParse.GetInt32(orderType, 3);

            // unitId and portfolioId are passed as strings without being parsed.
            return new BusinAppSearchCondition
            {
                ProductCode = strProductCode,
                FundCode = strFundCode,
                DistributorCode = dtCode,
                TimeLimit = strTimeLimit,
                StartTime = startTime,
                EndTime = endTime,
                BusinCode = busiCode,
                TradeDealStatus = tradeStatus,
                OrderCode = strOrderCode,
                OrgFileName = inputFileName,
                OrderType = intOrderType,
                UnitId = unitId,
                PortfolioId = portfolioId,
                Paging = new PagingEntity
                {
                    CurrentPageIndex = pdgn,
                    NumInPage = size,
                    IsNoPaging = isNoPaging
                }
            };
        }

        /// <summary>
        ///  交易订单管理的条件
        /// </summary>
        public static ProcessBusinAppSearchOption GetBusinAppSearchCondition(string productCode, string distributorCode, string fundCode, string strStartTime, string strEndTime, string businCode, string orderCode, string inputFileName, string checkType)
        {
            // Builds the unpaged order-management option for OrderManager. It uses the same
            // two-format dates and filters, has no Paging block, and parses checkType as an int
            // with 0 as the fallback.
            string strProductCode = productCode;
            string dtCode = distributorCode;
            string strFundCode = fundCode;
            // Same two-format date fallback, with today as the default for empty or unparsable
            // input.
            DateTime startTime = Helper_DataTypeParse.GetDateTime(strStartTime, "yyyy-MM-dd", DateTime.Now.Date);
            if (startTime == DateTime.Now.Date)
            {
                startTime = Helper_DataTypeParse.GetDateTime(strStartTime, "MM/dd/yyyy", DateTime.Now.Date);
            }

            DateTime endTime = Helper_DataTypeParse.GetDateTime(strEndTime, "yyyy-MM-dd", DateTime.Now.Date);
            if (endTime == DateTime.Now.Date)
            {
                endTime = Helper_DataTypeParse.GetDateTime(strEndTime, "MM/dd/yyyy", DateTime.Now.Date);
            }

            string busiCode = businCode;
            string strOrderCode = orderCode;

            // For example, checkType "5" gives CheckType 5, and a value that cannot be read gives
            // 0.
            return new ProcessBusinAppSearchOption
            {
                InvestProductCode = strProductCode,
                FundCode = strFundCode,
                DistributorCode = dtCode,
                StartTime = startTime,
                EndTime = endTime,
                BusinCode = busiCode,
                OrderCode = strOrderCode,
                OrgFileName = inputFileName,
                CheckType = Helper_DataTypeParse.GetInt32(checkType, 0)
            };
        }

        /// <summary>
        /// Sends a batch of application requests to the service's validation call with a parsed
        /// status. data becomes true only when the service succeeds and returns true.
        /// </summary>
        public static PageResultInfo<bool> Validates(LoginUser userInfo, List<HandleBusinAppRequest> list, string status)
        {
            PageResultInfo<bool> resultInfo = new PageResultInfo<bool>();
            LogTrigger logSend = null;
            string name = "Validates";

            try
            {
                // The log records the request list and status, not the login user.
                logSend = new LogTrigger(name, new object[] { list, status });
                // The list check runs before any parsing, so an empty batch never reaches the
                // service.
                if (list != null && list.Count > 0)
                {
                    int intStatus = -1;
                    // int.TryParse always writes its out value, so an unparsable status arrives as
                    // 0, not the -1 set above.
                    int.TryParse(status, out intStatus);
                    ResultInfo<bool> result = BaseBiz._iBusinApply.BatchHandleBusinAppValidate(userInfo, list, intStatus);
                    // Without a successful true result, data keeps its default and result is left
                    // as it is. A rejected batch is not turned into an error message here.
                    if (result != null && result.Succeed && result.Result)
                    {
                        resultInfo.data = true;
                    }

                }
                else
                {
                    // A null or empty list is answered at once with result 0 and a fixed message.
                    // The service is not called.
                    resultInfo.result = ResultType.Fail;
                    resultInfo.data = false;
                    resultInfo.message = "参数为空";
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { list, status });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }

        /// <summary>
        /// Applies a status to a batch of applications through one of three service calls chosen by
        /// checkType. On failure, message is filled from the most specific text available.
        /// </summary>
        public static PageResultInfo<bool> Audit(LoginUser userInfo, List<HandleBusinAppRequest> list, string status, string checkType)
        {
            PageResultInfo<bool> resultInfo = new PageResultInfo<bool>();
            LogTrigger logSend = null;
            string name = "Audit";

            try
            {
                // The logs hold the list, the status and the check type, but not the user.
                logSend = new LogTrigger(name, new object[] { list, status, checkType });
                if (list != null && list.Count > 0)
                {
                    int intStatus = -1;
                    // As in Validates, an unparsable status becomes 0.
                    int.TryParse(status, out intStatus);

                    // Check type "0" must match exactly to go through the batch handler, which
                    // reports its own message. Other values parse with a default of 1: 1 goes to
                    // review and anything else goes to audit.
                    if (checkType == "0")
                    {
                        // Only this path sends the whole request objects. The review and audit
                        // paths below send sheet numbers alone.
                        ResultInfo<HandleValidateResult> result = BaseBiz._iBusinApply.BatchHandleBusinApp(userInfo, list, intStatus);
                        // Success needs both the call to succeed and the handler's own Result flag
                        // to be true.
                        if (result != null && result.Succeed && result.Result != null && result.Result.Result)
                        {
                            resultInfo.data = true;
                        }
                        else
                        {
                            resultInfo.result = ResultType.Fail;
                            resultInfo.data = false;
                            // The handler's own message wins over the response message. A null
                            // response throws here and ends in the catch.
                            if (result.Result != null)
                            {
                                resultInfo.message = result.Result.Message;
                            }
                            else
                            {
                                resultInfo.message = result.Message;
                            }
                        }
                    }
                    else
                    {
                        // This empty ResultInfo is replaced in both branches below before it is
                        // read.
                        ResultInfo<bool> result = new ResultInfo<bool>();
                        // CoreParse is used here, not Helper_DataTypeParse. For example, "1" goes
                        // to review and "2" goes to audit.
                        if (CoreParse.GetInt32(checkType, 1) == 1)
                        {
                            // Review and audit work on application sheet numbers only. The rest of
                            // each request is dropped.
                            result = BaseBiz._iBusinApply.BatchReviewBusinApp(userInfo, list.Select(p => p.InvestAppSheetNo).ToList(), intStatus);
                        }
                        else
                        {
                            result = BaseBiz._iBusinApply.BatchAuditBusinApp(userInfo, list.Select(p => p.InvestAppSheetNo).ToList(), intStatus);
                        }
                        // A null service response fails this check and then throws on CodeMessage
                        // below, ending in the catch.
                        if (result != null && result.Succeed && result.Result)
                        {
                            resultInfo.data = true;
                        }
                        else
                        {
                            resultInfo.result = ResultType.Fail;
                            resultInfo.data = false;
                            // CodeMessage is preferred, with Message used when it is blank. The
                            // same pattern appears in the detail, read and export methods.
                            resultInfo.message = result.CodeMessage;
                            if (string.IsNullOrWhiteSpace(resultInfo.message))
                            {
                                resultInfo.message = result.Message;
                            }
                        }
                    }
                }
                else
                {
                    // A null or empty list gets the same fixed message as in Validates, and no
                    // service is called.
                    resultInfo.result = ResultType.Fail;
                    resultInfo.data = false;
                    resultInfo.message = "参数为空";
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { list, status, checkType });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }

        /// <summary>
        /// Revokes each sheet number through its own service call and collects the failures into a
        /// text summary returned as data. Successes are only counted.
        /// </summary>
        public static PageResultInfo<string> Revoke(LoginUser userInfo, List<string> investAppSheetNos)
        {
            PageResultInfo<string> resultInfo = new PageResultInfo<string>();
            LogTrigger logSend = null;
            string name = "Revoke";

            // The counters and builders sit outside the try so the catch can still read the
            // summary built so far.
            int intSuccessCount = 0;
            int intFailCount = 0;
            StringBuilder data = new StringBuilder();
            StringBuilder falidData = new StringBuilder();

            try
            {
                // A null list throws when the loop starts and ends in the catch. An empty list
                // makes no calls and returns the default result.
                logSend = new LogTrigger(name, new object[] { investAppSheetNos });
                // Each sheet is revoked by its own call. A failure does not stop the rest, and
                // there is no rollback of earlier successes.
                foreach (var item in investAppSheetNos)
                {
                    ResultInfo<BusinApp> result = BaseBiz._iBusinApply.RevokeBusinApp(userInfo, item);
                    if (result != null && result.Succeed && result.Result != null)
                    {
                        // Success needs a non-null BusinApp back. A successful call with no result
                        // counts as a failure.
                        intSuccessCount++;
                    }
                    else
                    {
                        intFailCount++;
                        // A null response throws on result.Message. The exception then ends the
                        // loop and the whole call returns the catch's error result.
                        falidData.AppendFormat("单号:{0}撤单失败.原因:{1}", item, result.Message);
                        // Each failure line ends with a line break, so the summary lists one
                        // failed sheet per line, with the service's message as the reason.
                        falidData.AppendLine();
                        if (falidData.Length > 0)
                        {
                            // Every failure appends another summary line to data, holding the
                            // counts and all failures so far. When every revocation succeeds, data
                            // stays null and result keeps its default.
                            data.AppendFormat("成功:{0}条，失败:{1}条.其中{2}", intSuccessCount.ToString(), intFailCount.ToString(), falidData.ToString());
                            // For example, if the first of two sheets succeeds and the second
                            // fails, data reads 成功:1条，失败:1条.其中 followed by the second sheet's
                            // failure line.
                            resultInfo.data = data.ToString();
                        }
                        else
                        {
                            resultInfo.result = ResultType.Succeed;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error log records the summary text built so far, not the sheet numbers.
                LogTrigger.WriteErrorLog(name, ex, new object[] { data.ToString() });
                return ErrorMapping.GetResultInfoByException<string>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }

        /// <summary>
        /// Returns hold-share export rows from the V2 asset service for a product, unit and
        /// portfolio, passing the list through unchanged.
        /// </summary>
        public static PageResultInfo<List<HoldShareExport>> GetHoldShareExport(LoginUser userInfo, string productCode, string unitId, string portfolioId)
        {
            PageResultInfo<List<HoldShareExport>> resultInfo = new PageResultInfo<List<HoldShareExport>>();
            LogTrigger logSend = null;
            string name = "GetHoldShareExport";

            try
            {
                // The log records productCode, portfolioId and unitId in that order, which differs
                // from the argument order. The user is not logged.
                logSend = new LogTrigger(name, new object[] { productCode, portfolioId, unitId });
                // unitId goes before portfolioId in the service call, matching this method's own
                // parameters.
                ResultInfo<List<HoldShareExport>> result = BaseBiz._iAssetV2.GetHoldShareExportHR(userInfo, productCode, unitId, portfolioId);
                if (result != null && result.Succeed && result.Result != null)
                {
                    resultInfo.data = result.Result;
                    resultInfo.result = ResultType.Succeed;
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    resultInfo.data = null;
                    // A null response throws on CodeMessage here. The exception is turned into the
                    // catch's error result.
                    resultInfo.message = result.CodeMessage;
                    if (string.IsNullOrWhiteSpace(resultInfo.message))
                    {
                        resultInfo.message = result.Message;
                    }
                }
                return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { productCode, portfolioId, unitId });
                return ErrorMapping.GetResultInfoByException<List<HoldShareExport>>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(resultInfo);
                }
            }
        }


        /// <summary>
        /// 客户持仓，目前使用
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static PageResultInfo<List<Trade_Ent_FundDetail>> GetHoldFundDetailAllProduct(LoginUser loginUser)
        {
            // Maps every product's holdings into detail rows with the same fields and formats as
            // the two-argument GetHoldFundDetail. Only the service call, GetAssetDetails, differs.
            PageResultInfo<List<Trade_Ent_FundDetail>> resultInfo = new PageResultInfo<List<Trade_Ent_FundDetail>>();
            LogTrigger logSend = null;
            string name = "GetHoldFundDetailAllProduct";

            try
            {
                // Only the login info is logged.
                logSend = new LogTrigger(name, new object[] { loginUser.TranOutLoginInfo() });
                List<Trade_Ent_FundDetail> data = new List<Trade_Ent_FundDetail>();
                ResultInfo<List<Share_Page>> result = BaseBiz._iAssetV2.GetAssetDetails(loginUser);
                if (result != null && result.Succeed && result.Result != null)
                {
                    result.Result.ForEach(fe =>
                    {
                        Trade_Ent_FundDetail enity = new Trade_Ent_FundDetail();
                        enity.DistributorName = fe.DistributorName;
                        enity.DistributorCode = fe.DistributorCode;
                        enity.FundCode = fe.FundCode;
                        enity.ShareRegisterDate = fe.ShareRegisterDate.ToString("yyyy-MM-dd");
                        // Same per-company rule as GetHoldFundDetail: companies 212 and 185 always
                        // show the NAV. Others show fund income when it is positive, else the NAV.
                        if (loginUser.CompanyId == "212" || loginUser.CompanyId == "185")
                        {
                            enity.FundIncome = fe.Nav.ToString("N4");
                        }
                        else
                        {
                            enity.FundIncome = fe.FundIncome > 0 ? fe.FundIncome.ToString("N4") : fe.Nav.ToString("N4");
                        }
                        enity.FundName = fe.FundName;
                        enity.MarketValue = fe.MarketValue;
                        enity.MarketValueText = fe.MarketValue.ToString("N2");
                        enity.Nav = fe.Nav;
                        enity.Cash = fe.Cash;
                        enity.CashText = fe.Cash.FormatNumber(2).ToString("N2");
                        enity.OnWayAmount = fe.OnWayAmount;
                        enity.OnWayAmountText = fe.OnWayAmount.FormatNumber(2).ToString("N2");
                        enity.NavDate = fe.NavDate.ToString("MM-dd");
                        enity.OriNavDate = fe.NavDate;
                        // Fraction to percentage, as in GetHoldFundDetail. For example, 0.125
                        // becomes 12.5.
                        enity.Percentage = fe.Percentage * 100;
                        enity.TotalVolOfDistributorInTA = fe.TotalVolOfDistributorInTA.FormatNumber(2).FormatNumberTwo();
                        enity.InvestProductCode = fe.InvestProductCode;
                        enity.AvailableVol = fe.AvailableVol.ToString("N2");
                        enity.FrozenVol = fe.FrozenVol.ToString("N2");

                        enity.ProductCode = fe.ProductCode;
                        enity.ExtProductCode = fe.ExtProductCode;
                        enity.UnitId = fe.UnitId;
                        enity.UnitCode = fe.UnitCode;
                        enity.UnitName = fe.UnitName;
                        enity.PortfolioId = fe.PortfolioId;
                        enity.PortfolioCode = fe.PortfolioCode;
                        enity.PortfolioName = fe.PortfolioName;
                        enity.UpdateTime = fe.UpdateTime;
                        enity.InvestorName = fe.InvestProductName;
                        enity.UnPaid = fe.UnPaid;
                        enity.DefDividendMethod = fe.DefDividendMethod;
                        enity.PositionIncome = Helper_String_Number.FormatNumberTwo(fe.PositionIncome.FormatNumber(2));
                        data.Add(enity);
                    });

                }
                // As in GetHoldFundDetail, a failed call gives an empty list rather than null.
                resultInfo.data = data;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { loginUser.TranOutLoginInfo() });
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_FundDetail>>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        /// <summary>
        /// 客户持仓
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="productCode"></param>
        /// <param name="customerNo"></param>
        /// <returns></returns>
        public static PageResultInfo<List<Trade_Ent_FundDetail>> GetHoldFundDetail(LoginUser loginUser, string productCode, string customerNo)
        {
            // Maps holdings for one product and customer number. It has no per-company income rule
            // and runs MarketValue, AvailableVol and FrozenVol through FormatNumber(2) and
            // FormatNumberTwo. ProductCode, ExtProductCode, UpdateTime, InvestorName, UnPaid,
            // DefDividendMethod and PositionIncome are left unset.
            PageResultInfo<List<Trade_Ent_FundDetail>> resultInfo = new PageResultInfo<List<Trade_Ent_FundDetail>>();
            LogTrigger logSend = null;
            // The log name carries the prefix Trade_Biz_Apply_V2, so its entries differ from those
            // of the two-argument GetHoldFundDetail.
            string name = "Trade_Biz_Apply_V2.GetHoldFundDetail";

            try
            {
                logSend = new LogTrigger(name, new object[] { loginUser.TranOutLoginInfo(), productCode, customerNo });
                List<Trade_Ent_FundDetail> data = new List<Trade_Ent_FundDetail>();
                ResultInfo<List<Share_Page>> result = BaseBiz._iAssetV2.GetHoldShareByParamV2(loginUser, productCode, customerNo);
                // An empty service list is treated like a failure, so the data is an empty list.
                if (result != null && result.Succeed && result.Result != null && result.Result.Count > 0)
                {
                    result.Result.ForEach(fe =>
                    {
                        // MarketValue itself is stored after FormatNumber(2), while the other
                        // detail methods store the raw value. FundIncome uses the positive-income
                        // rule for every company.
                        data.Add(new Trade_Ent_FundDetail
                        {
                            DistributorName = fe.DistributorName,
                            DistributorCode = fe.DistributorCode,
                            FundCode = fe.FundCode,
                            ShareRegisterDate = fe.ShareRegisterDate.ToString("yyyy-MM-dd"),
                            FundIncome = fe.FundIncome > 0 ? fe.FundIncome.ToString("N4") : fe.Nav.ToString("N4"),
                            FundName = fe.FundName,
                            MarketValue = fe.MarketValue.FormatNumber(2),
                            MarketValueText = fe.MarketValue.FormatNumber(2).FormatNumberTwo(),
                            Nav = fe.Nav,
                            Cash = fe.Cash,
                            CashText = fe.Cash.FormatNumber(2).ToString("N2"),
                            OnWayAmount = fe.OnWayAmount,
                            OnWayAmountText = fe.OnWayAmount.FormatNumber(2).ToString("N2"),
                            NavDate = fe.NavDate.ToString("MM-dd"),
                            OriNavDate = fe.NavDate,
                            Percentage = fe.Percentage * 100,
                            TotalVolOfDistributorInTA = fe.TotalVolOfDistributorInTA.FormatNumber(2).FormatNumberTwo(),
                            InvestProductCode = fe.InvestProductCode,
                            AvailableVol = fe.AvailableVol.FormatNumber(2).FormatNumberTwo(),
                            FrozenVol = fe.FrozenVol.FormatNumber(2).FormatNumberTwo(),
                            UnitId = fe.UnitId,
                            UnitCode = fe.UnitCode,
                            UnitName = fe.UnitName,
                            PortfolioId = fe.PortfolioId,
                            PortfolioCode = fe.PortfolioCode,
                            PortfolioName = fe.PortfolioName,
                        });
                    });
                }
                resultInfo.data = data;
            }
            catch (Exception ex)
            {
                // The error log records only the login info, without productCode or customerNo.
                LogTrigger.WriteErrorLog(name, ex, new object[] { loginUser.TranOutLoginInfo() });
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_FundDetail>>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        /// <summary>
        /// 获取分红方式
        /// </summary>
        /// <param name="userInfo"></param>
        /// <param name="transactionAccountId"></param>
        /// <returns></returns>
        public static string GetDividendMethod(LoginUser userInfo, string transactionAccountId, string fundCode)
        {
            // Looks up the dividend method text for a transaction account and fund. An empty
            // string comes back when the service fails, returns null or throws.
            string dividendMethod = string.Empty;
            LogTrigger logSend = null;
            string name = "GetDividendMethod";

            try
            {
                logSend = new LogTrigger(name, new object[] { transactionAccountId, fundCode });
                ResultInfo<string> result = BaseBiz._iBusinApply.GetDividendMethodByTrade(userInfo, transactionAccountId, fundCode);
                if (result != null && result.Succeed && result.Result != null)
                {
                    dividendMethod = result.Result;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { transactionAccountId, fundCode });
                 // The error result built here is discarded, and only the logging has an effect.
                 ErrorMapping.GetResultInfoByException<string>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    // The info log records the returned string itself, not a page result.
                    logSend.WriteInfoLog(dividendMethod);
                }
            }
            // A failure and an empty answer both return string.Empty, so the caller cannot tell
            // them apart.
            return dividendMethod;
        }

        /// <summary>
        /// Builds a sales-statistics table. Each distributor whose figures are not all zero gets
        /// one row, with every amount and fee shown next to its share of the column total, and a
        /// summary row with the totals comes last.
        /// </summary>
        public static PageResultInfo<List<Trade_Ent_SaleData>> SaleData(LoginUser loginUser, string beginDate, string endDate)
        {
            // Named result here, not resultInfo. The finally block logs this object.
            PageResultInfo<List<Trade_Ent_SaleData>> result = new PageResultInfo<List<Trade_Ent_SaleData>>();
            LogTrigger logSend = null;
            string name = "SaleData";
            try
            {
                // An unparsable begin date falls back to DateTime.MinValue and an unparsable end
                // date to DateTime.MaxValue. A blank bound therefore leaves that end of the range
                // open instead of pinning it to today.
                DateTime start = Helper_DataTypeParse.GetDateTime(beginDate, "yyyy-MM-dd", DateTime.MinValue);
                if (start == DateTime.MinValue)
                {
                    start = Helper_DataTypeParse.GetDateTime(beginDate, "MM/dd/yyyy", DateTime.MinValue);
                }
                DateTime end = Helper_DataTypeParse.GetDateTime(endDate, "yyyy-MM-dd", DateTime.MaxValue);
                if (end == DateTime.MaxValue)
                {
                    end = Helper_DataTypeParse.GetDateTime(endDate, "MM/dd/yyyy", DateTime.MaxValue);
                }

                // The dates are parsed before this logger is created. An exception while parsing
                // reaches the catch with logSend still null, so only the error log is written.
                logSend = new LogTrigger(name, new object[] { loginUser.TranOutLoginInfo(), beginDate, endDate });
                List<Trade_Ent_SaleData> data = new List<Trade_Ent_SaleData>();
                // start and end are passed as parsed. An open bound stays at DateTime.MinValue or
                // DateTime.MaxValue for the service to handle.
                ResultInfo<List<SalesStatisticsInfo>> salesResult = BaseBiz._iPublicInfo.GetSalesStatisticsInfo(loginUser, start, end);
                if (salesResult != null && salesResult.Succeed && salesResult.Result != null)
                {
                    // All eight totals are taken over the full service list before any row is
                    // built, so every rate uses the same denominators.
                    decimal sumRg = salesResult.Result.Sum(p => p.RgAmount);
                    decimal sumSg = salesResult.Result.Sum(p => p.SgAmount);
                    decimal sumSh = salesResult.Result.Sum(p => p.ShAmount);
                    decimal sumRgFee = salesResult.Result.Sum(p => p.RgFee);
                    decimal sumSgFee = salesResult.Result.Sum(p => p.SgFee);
                    decimal sumShFee = salesResult.Result.Sum(p => p.ShFee);
                    decimal sumZhFee = salesResult.Result.Sum(p => p.ZhFee);
                    decimal sumDivFee = salesResult.Result.Sum(p => p.DefDividEndMethodFee);

                    foreach (SalesStatisticsInfo item in salesResult.Result)
                    {
                        // A distributor whose eight amounts and fees add up to zero gets no row.
                        // It still counts toward the sums, but it adds nothing to them.
                        if (item.RgAmount + item.SgAmount + item.ShAmount + item.RgFee + item.SgFee + item.ShFee + item.ZhFee + item.DefDividEndMethodFee == 0)
                        {
                            continue;
                        }

                        // Each rate is this distributor's share of the column total, to two
                        // decimals. For example, 250 out of 1000 shows "25.00%". A column whose
                        // total is zero shows "--" so the division never runs.
                        string rga = sumRg == 0 ? "--" : string.Format("{0}%", (item.RgAmount / sumRg * 100).FormatNumber(2));
                        string sga = sumSg == 0 ? "--" : string.Format("{0}%", (item.SgAmount / sumSg * 100).FormatNumber(2));
                        string sha = sumSh == 0 ? "--" : string.Format("{0}%", (item.ShAmount / sumSh * 100).FormatNumber(2));
                        string rgf = sumRgFee == 0 ? "--" : string.Format("{0}%", (item.RgFee / sumRgFee * 100).FormatNumber(2));
                        string sgf = sumSgFee == 0 ? "--" : string.Format("{0}%", (item.SgFee / sumSgFee * 100).FormatNumber(2));
                        string shf = sumShFee == 0 ? "--" : string.Format("{0}%", (item.ShFee / sumShFee * 100).FormatNumber(2));
                        string zhf = sumZhFee == 0 ? "--" : string.Format("{0}%", (item.ZhFee / sumZhFee * 100).FormatNumber(2));
                        string dvf = sumDivFee == 0 ? "--" : string.Format("{0}%", (item.DefDividEndMethodFee / sumDivFee * 100).FormatNumber(2));
                        // Distributor names go through GetSubString with 4, a different cut from
                        // the six-character Substring on the order pages. Amounts and fees use
                        // "0.00", with no group separator.
                        Trade_Ent_SaleData entity = new Trade_Ent_SaleData
                        {
                            DistributorName = Helper_String_Number.GetSubString(item.DistributorName, 4),
                            RgAmount = item.RgAmount.ToString("0.00"),
                            RgAmountRate = rga,
                            SgAmount = item.SgAmount.ToString("0.00"),
                            SgAmountRate = sga,
                            ShAmount = item.ShAmount.ToString("0.00"),
                            ShAmountRate = sha,
                            RgFee = item.RgFee.ToString("0.00"),
                            RgFeeRate = rgf,
                            SgFee = item.SgFee.ToString("0.00"),
                            SgFeeRate = sgf,
                            ShFee = item.ShFee.ToString("0.00"),
                            ShFeeRate = shf,
                            ZhFee = item.ZhFee.ToString("0.00"),
                            ZhFeeRate = zhf,
                            DefDividEndMethodFee = item.DefDividEndMethodFee.ToString("0.00"),
                            DefDividEndMethodFeeRate = dvf
                        };
                        // Rows keep the service's order, and the summary row is added after the
                        // loop.
                        data.Add(entity);
                    }

                    // The summary row is always appended last and always shows "100.00%". This
                    // holds even for a column whose total is zero and whose rows show "--".
                    data.Add(new Trade_Ent_SaleData
                    {
                        DistributorName = "汇总",
                        RgAmount = sumRg.ToString("0.00"),
                        RgAmountRate = "100.00%",
                        SgAmount = sumSg.ToString("0.00"),
                        SgAmountRate = "100.00%",
                        ShAmount = sumSh.ToString("0.00"),
                        ShAmountRate = "100.00%",
                        RgFee = sumRgFee.ToString("0.00"),
                        RgFeeRate = "100.00%",
                        SgFee = sumSgFee.ToString("0.00"),
                        SgFeeRate = "100.00%",
                        ShFee = sumShFee.ToString("0.00"),
                        ShFeeRate = "100.00%",
                        ZhFee = sumZhFee.ToString("0.00"),
                        ZhFeeRate = "100.00%",
                        DefDividEndMethodFee = sumDivFee.ToString("0.00"),
                        DefDividEndMethodFeeRate = "100.00%"
                    });
                }

                // A failed service call leaves data as an empty list with no summary row. A
                // successful empty list still gets the summary, with "0.00" totals.
                result.data = data;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { loginUser.TranOutLoginInfo(), beginDate, endDate });
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_SaleData>>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(result);
                }
            }

            return result;
        }

        /// <summary>
        /// 判断客户端本地是否存在模板（注：模板id通过业务属性页面进行配置）
        /// </summary>
        /// <param name="templateId"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> Has_GZ_Template(LoginUser user, string templateId)
        {
            // The defaults are false and result 0, so a failed or null response reads as no
            // template.
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            // Asks the public-info service whether a template id exists. Only a successful
            // response whose Result is true gives true.
            result.data = false;
            result.result = ResultType.Fail;
            LogTrigger logSend = null;
            string name = "Has_GZ_Template";
            try
            {
                // The log records the login info and the template id.
                logSend = new LogTrigger(name, new object[] { user.TranOutLoginInfo(), templateId });
                ResultInfo<bool> response = BaseBiz._iPublicInfo.Has_GZ_Template(user, templateId);
                if (response != null && response.Succeed && response.Result == true)
                {
                    result.result = ResultType.Succeed;
                    result.data = true;
                }
                // The return sits inside the try, so the finally block logs this object before the
                // caller gets it.
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { user.TranOutLoginInfo(), templateId });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(result);
                }
            }
        }

        /// <summary>
        /// 读取后台excel模板，返回字节数组
        /// </summary>
        /// <param name="user"></param>
        /// <param name="templateId"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static PageResultInfo<List<TradeExportResponse>> Export_GZ_File(LoginUser user, string templateId, DateTime beginDate, DateTime endDate)
        {
            // Fetches export responses for a template and a date range. The dates arrive as
            // DateTime and go to the service unparsed, unlike the string-dated exports below.
            PageResultInfo<List<TradeExportResponse>> result = new PageResultInfo<List<TradeExportResponse>>();
            // The defaults are an empty list and a failed result, and both are kept when the
            // response is null or not successful.
            result.data = new List<TradeExportResponse>();
            result.result = ResultType.Fail;
            LogTrigger logSend = null;
            string name = "Export_GZ_File";
            try
            {
                // Neither log entry records the dates.
                logSend = new LogTrigger(name, new object[] { user.TranOutLoginInfo(), templateId });
                ResultInfo<List<TradeExportResponse>> response = BaseBiz._iPublicInfo.Export_GZ_File(user, templateId, beginDate, endDate);
                // Success only needs Succeed. data may then be null, replacing the empty list set
                // above, while result is still 1.
                if (response != null && response.Succeed)
                {
                    result.result = ResultType.Succeed;
                    result.data = response.Result;
                }
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { user.TranOutLoginInfo(), templateId });
                return ErrorMapping.GetResultInfoByException<List<TradeExportResponse>>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(result);
                }
            }
        }

        /// <summary>
        /// 基金赎回导出
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static PageResultInfo<List<Trade_Ent_DataExport>> GetFundBusinessExport(LoginUser loginUser, string beginDate, string endDate)
        {
            // Turns the fund business export rows into text columns. Amounts, volumes and charges
            // become N2 text, and a transaction date of DateTime.MinValue becomes an empty string.
            PageResultInfo<List<Trade_Ent_DataExport>> resultInfo = new PageResultInfo<List<Trade_Ent_DataExport>>();
            LogTrigger logSend = null;
            string name = "GetFundBusinessExport";

            try
            {

                // Same two-format date fallback. An empty or unreadable bound becomes today, not
                // an open range.
                DateTime StartTime = Helper_DataTypeParse.GetDateTime(beginDate, "yyyy-MM-dd", DateTime.Now.Date);
                if (StartTime == DateTime.Now.Date)
                {
                    StartTime = Helper_DataTypeParse.GetDateTime(beginDate, "MM/dd/yyyy", DateTime.Now.Date);
                }
                DateTime EndTime = Helper_DataTypeParse.GetDateTime(endDate, "yyyy-MM-dd", DateTime.Now.Date);
                if (EndTime == DateTime.Now.Date)
                {
                    EndTime = Helper_DataTypeParse.GetDateTime(endDate, "MM/dd/yyyy", DateTime.Now.Date);
                }

                // The logger is created after the dates are parsed and records the raw strings,
                // not the parsed dates.
                logSend = new LogTrigger(name, new object[] { loginUser.TranOutLoginInfo(), beginDate, endDate });

                List<Trade_Ent_DataExport> data = new List<Trade_Ent_DataExport>();
                ResultInfo<List<ObvaRia.Business.Entity.FundBusinessExport>> result = BaseBiz._iPublicInfo.GetFundBusinessExportQuery(loginUser, StartTime, EndTime);
                if (result != null && result.Succeed && result.Result != null)
                {
                    foreach (var item in result.Result)
                    {
                        // One export row is made per service row, in the service's order. For
                        // example, an ApplicationAmount of 1234.5 shows as 1,234.50 under comma
                        // grouping.
                        data.Add(new Trade_Ent_DataExport()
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
                            TransactionDate = item.TransactionDate != DateTime.MinValue ? item.TransactionDate.ToString("yyyy-MM-dd") : ""
                        });
                    }
                }

                // An empty list is returned when the service fails.
                resultInfo.data = data;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { loginUser.TranOutLoginInfo(), beginDate, endDate });
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_DataExport>>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }

        /// <summary>
        /// YSS4 交易文件格式导出
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static PageResultInfo<List<Trade_Ent_YSS4Export>> GetYSS4BusinessExport(LoginUser loginUser, string beginDate, string endDate)
        {
            // Builds the export rows for this trade-file format. Several fields are renamed on the
            // way: InvestProductCodeName becomes ProductName, AssetCode and AssetName become
            // UnitCode and UnitName, and DealWayOfIncome becomes WanIncomeMethod.
            PageResultInfo<List<Trade_Ent_YSS4Export>> resultInfo = new PageResultInfo<List<Trade_Ent_YSS4Export>>();
            LogTrigger logSend = null;
            string name = "GetYSS4BusinessExport";

            try
            {

                // Same two-format date fallback with today as the default.
                DateTime StartTime = Helper_DataTypeParse.GetDateTime(beginDate, "yyyy-MM-dd", DateTime.Now.Date);
                if (StartTime == DateTime.Now.Date)
                {
                    StartTime = Helper_DataTypeParse.GetDateTime(beginDate, "MM/dd/yyyy", DateTime.Now.Date);
                }
                DateTime EndTime = Helper_DataTypeParse.GetDateTime(endDate, "yyyy-MM-dd", DateTime.Now.Date);
                if (EndTime == DateTime.Now.Date)
                {
                    EndTime = Helper_DataTypeParse.GetDateTime(endDate, "MM/dd/yyyy", DateTime.Now.Date);
                }

                logSend = new LogTrigger(name, new object[] { loginUser.TranOutLoginInfo(), beginDate, endDate });

                List<Trade_Ent_YSS4Export> data = new List<Trade_Ent_YSS4Export>();
                ResultInfo<List<FundBusinessYSS4Export>> result = BaseBiz._iPublicInfo.GetFundBusinessYSS4ExportQuery(loginUser, StartTime, EndTime);
                if (result != null && result.Succeed && result.Result != null)
                {
                    foreach (var item in result.Result)
                    {
                        // Three dates are blanked when they equal DateTime.MinValue. A CfmNav of
                        // zero or less becomes "0" and any other value becomes N4 text, so 1.23456
                        // shows as 1.2346.
                        data.Add(new Trade_Ent_YSS4Export()
                        {
                            TransactionDate = item.TransactionDate != DateTime.MinValue ? item.TransactionDate.ToString("yyyy-MM-dd") : "",
                            ProductFundCode = item.ProductFundCode,
                            ProductName = item.InvestProductCodeName,
                            UnitCode = item.AssetCode,
                            UnitName = item.AssetName,
                            InvestType = item.InvestType,
                            FundCode = item.FundCode,
                            FundName = item.FundName,
                            Classification = item.Classification,
                            ExecuteCfmNo = item.ExecuteCfmNo,
                            BusinessName = item.BusinessName,
                            CodeOfTargetFund = item.CodeOfTargetFund,
                            CodeOfTargetFundName = item.CodeOfTargetFundName,
                            ApplicationAmount = item.ApplicationAmount.ToString("N2"),
                            ApplicationVol = item.ApplicationVol.ToString("N2"),
                            Charge = item.Charge.ToString("N2"),
                            ClearApplicationAmount = item.ClearApplicationAmount.ToString("N2"),
                            WanIncomeMethod = item.DealWayOfIncome,
                            BusinessCode = item.BusinessCode,
                            OriClassification = item.OriClassification,
                            OriTransactionDate = item.OriTransactionDate != DateTime.MinValue ? item.OriTransactionDate.ToString("yyyy-MM-dd") : "",
                            SettlementDate = item.SettlementDate != DateTime.MinValue ? item.SettlementDate.ToString("yyyy-MM-dd") : "",
                            SettlementAmount = item.SettlementAmount.ToString("N2"),
                            EquityAmount = item.EquityAmount.ToString("N2"),
                            OriExtProductCode = item.OriExtProductCode,
                            CfmNav = item.CfmNav <= 0 ? "0" : item.CfmNav.ToString("N4")
                        });
                    }
                }
                // As in the other exports, a failed service call gives an empty list.
                resultInfo.data = data;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { loginUser.TranOutLoginInfo(), beginDate, endDate });
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_YSS4Export>>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        /// <summary>
        /// 交易确认数据导出，日期格式为 yyyyMMdd
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static PageResultInfo<List<Trade_Ent_032DataExport>> BusinCfmBuinessExport(LoginUser loginUser, string beginDate, string endDate)
        {
            // Builds confirmation export rows with dates as yyyyMMdd and numbers without group
            // separators.
            PageResultInfo<List<Trade_Ent_032DataExport>> resultInfo = new PageResultInfo<List<Trade_Ent_032DataExport>>();
            LogTrigger logSend = null;
            string name = "BusinCfmBuinessExport";

            try
            {
                // Same two-format date fallback with today as the default.
                DateTime StartTime = Helper_DataTypeParse.GetDateTime(beginDate, "yyyy-MM-dd", DateTime.Now.Date);
                if (StartTime == DateTime.Now.Date)
                {
                    StartTime = Helper_DataTypeParse.GetDateTime(beginDate, "MM/dd/yyyy", DateTime.Now.Date);
                }
                DateTime EndTime = Helper_DataTypeParse.GetDateTime(endDate, "yyyy-MM-dd", DateTime.Now.Date);
                if (EndTime == DateTime.Now.Date)
                {
                    EndTime = Helper_DataTypeParse.GetDateTime(endDate, "MM/dd/yyyy", DateTime.Now.Date);
                }

                logSend = new LogTrigger(name, new object[] { loginUser.TranOutLoginInfo(), beginDate, endDate });

                List<Trade_Ent_032DataExport> data = new List<Trade_Ent_032DataExport>();
                // The service method used here is GetBusinCfmBuinessExport_Other.
                ResultInfo<List<BusinCfmBuinessExport>> result = BaseBiz._iPublicInfo.GetBusinCfmBuinessExport_Other(loginUser, StartTime, EndTime);
                if (result != null && result.Succeed && result.Result != null)
                {
                    foreach (var item in result.Result)
                    {
                        // N2 text with commas removed turns 1234567.5 into 1234567.50 under comma
                        // grouping. MoneyArrivalDate and OriginalCfmDate are blank when null or
                        // DateTime.MinValue, while TransactionDate and FinancialEntryDate are
                        // blank only when null.
                        data.Add(new Trade_Ent_032DataExport()
                        {
                            CfmVolOfTargetFund = item.CfmVolOfTargetFund.ToString("N2").Replace(",", ""),
                            ChangeFee = item.ChangeFee.ToString("N2").Replace(",", ""),
                            Charge = item.Charge.ToString("N2").Replace(",", ""),
                            CodeOfTargetFund = item.CodeOfTargetFund,
                            ConfirmedAmount = item.ConfirmedAmount.ToString("N2").Replace(",", ""),
                            ConfirmedVol = item.ConfirmedVol.ToString("N2").Replace(",", ""),
                            DelegateDirection = item.DelegateDirection,
                            FinancialEntryDate = item.FinancialEntryDate.HasValue ? item.FinancialEntryDate.Value.ToString("yyyyMMdd") : string.Empty,
                            FundCode = item.FundCode,
                            GroupNo = item.GroupNo,
                            InvestType = item.InvestType,
                            MoneyArrivalDate = item.MoneyArrivalDate != null && item.MoneyArrivalDate != DateTime.MinValue ? item.MoneyArrivalDate.Value.ToString("yyyyMMdd") : string.Empty,
                            Nav = item.Nav.ToString("N4").Replace(",", ""),
                            OriginalCfmDate = item.OriginalCfmDate != null && item.OriginalCfmDate != DateTime.MinValue ? item.OriginalCfmDate.Value.ToString("yyyyMMdd") : string.Empty,
                            ProductFundCode = item.ProductFundCode,
                            RaiseInterest = item.RaiseInterest.ToString("N2").Replace(",", ""),
                            RollbackAmount = item.RollbackAmount.ToString("N2").Replace(",", ""),
                            TargetFundGroupCode = item.TargetFundGroupCode,
                            TargetFundInvestType = item.TargetFundInvestType,
                            TargetFundPrice = item.TargetFundPrice.ToString("N2").Replace(",", ""),
                            TargetNAV = item.TargetNAV.ToString("N4").Replace(",", ""),
                            TradeMarket = item.TradeMarket,
                            TransactionDate = item.TransactionDate.HasValue ? item.TransactionDate.Value.ToString("yyyyMMdd") : string.Empty,
                            ExecuteCfmNo = item.ExecuteCfmNo
                        });
                    }
                }
                // An empty list is returned when the service fails.
                resultInfo.data = data;
            }
            catch (Exception ex)
            {
                // Only the begin date is written to the error log.
                LogTrigger.WriteErrorLog(name, ex, new object[] { loginUser.TranOutLoginInfo(), beginDate });
                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_032DataExport>>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;


        }

        /// <summary>
        /// O32交易导出
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static PageResultInfo<List<ObvaRia.Business.Entity.Trade_Ent_O32Export>> GetO32BusinessExport(LoginUser loginUser, string beginDate, string endDate)
        {
            // Returns the export rows from the public-info service, copied field by field into new
            // instances of the same type.
            PageResultInfo<List<ObvaRia.Business.Entity.Trade_Ent_O32Export>> result = new PageResultInfo<List<ObvaRia.Business.Entity.Trade_Ent_O32Export>>();
            LogTrigger logSend = null;
            string name = "GetO32BusinessExport";
            try
            {
                // Same two-format date fallback, through the string extension, with today as the
                // default.
                DateTime StartTime = Helper_DataTypeParse.GetDateTime(beginDate, "yyyy-MM-dd", DateTime.Now.Date);
                if (StartTime == DateTime.Now.Date)
                {
                    StartTime = Helper_DataTypeParse.GetDateTime(beginDate, "MM/dd/yyyy", DateTime.Now.Date);
                }
                DateTime EndTime = Helper_DataTypeParse.GetDateTime(endDate, "yyyy-MM-dd", DateTime.Now.Date);
                if (EndTime == DateTime.Now.Date)
                {
                    EndTime = Helper_DataTypeParse.GetDateTime(endDate, "MM/dd/yyyy", DateTime.Now.Date);
                }

                // The logger records the raw begin and end strings, while the catch logs only the
                // begin date.
                logSend = new LogTrigger(name, new object[] { loginUser.TranOutLoginInfo(), beginDate, endDate });
                List<ObvaRia.Business.Entity.Trade_Ent_O32Export> data = new List<ObvaRia.Business.Entity.Trade_Ent_O32Export>();
                // The service already returns this entity type, so the copy below is the only
                // conversion.
                ResultInfo<List<ObvaRia.Business.Entity.Trade_Ent_O32Export>> response = BaseBiz._iPublicInfo.GetO32BusinessExport(loginUser, StartTime, EndTime);
                if (response != null && response.Succeed && response.Result != null)
                {
                    // Copied field by field in the service's order, with no sorting or formatting.
                    foreach (var item in response.Result)
                    {
                        data.Add(new ObvaRia.Business.Entity.Trade_Ent_O32Export()
                        {
                            TransactionCfmDate = item.TransactionCfmDate,
                            ShortAppSheetNo = item.ShortAppSheetNo,
                            Businesscode = item.Businesscode,
                            InvestProductcode = item.InvestProductcode,
                            UnitId = item.UnitId,
                            InvestType = item.InvestType,
                            TradeMarketNo = item.TradeMarketNo,
                            Fundcode = item.Fundcode,
                            ApplicationAmount = item.ApplicationAmount,
                            Nav = item.Nav,
                            ConfirmedVol = item.ConfirmedVol,
                            Charge = item.Charge,
                            CurrencyType = item.CurrencyType,
                            QsSpeed = item.QsSpeed,
                            TradeWay = item.TradeWay,
                            DYBondNum = item.DYBondNum,
                            BalanceFee = item.BalanceFee,
                            TransferFee = item.TransferFee,
                            BusinessRemark = item.BusinessRemark,
                            BrokerageSalesSign = item.BrokerageSalesSign,
                            RepurchaseDays = item.RepurchaseDays,
                            RelationNo = item.RelationNo,
                            RelationDate = item.RelationDate,
                            RepurchaseDueAmount = item.RepurchaseDueAmount,
                            RepurchaseCoupon = item.RepurchaseCoupon,
                            ClearWay = item.ClearWay,
                            OurAccount = item.OurAccount,
                            ClearInstitution = item.ClearInstitution,
                            Interest = item.Interest,
                            IsAddTax = item.IsAddTax,
                            TaxPercentage = item.TaxPercentage,
                            Classification = item.Classification
                        });
                    }
                }
                result.data = data;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { loginUser.TranOutLoginInfo(), beginDate });
                return ErrorMapping.GetResultInfoByException<List<ObvaRia.Business.Entity.Trade_Ent_O32Export>>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(result);
                }
            }

            return result;
        }

        /// <summary>
        /// 交易提取二：成交数据文件,格式:受托人代码(10) 00 基金公司代号（TA代号6位） 交易日（YYMMDD850） 确认份额（13），确认金额（13），手续费（13），佣金（13），成交类别（2），收付方式（1），账号（10） 标志（2） 营业部代码（5）
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static PageResultInfo<List<ObvaRia.Business.Entity.DealDataExport>> GetDealDataExport(LoginUser loginUser, string beginDate, string endDate)
        {
            // Returns deal rows for the date range, sorted newest first by ConfirmDate and copied
            // into new instances of the same type.
            PageResultInfo<List<ObvaRia.Business.Entity.DealDataExport>> result = new PageResultInfo<List<ObvaRia.Business.Entity.DealDataExport>>();
            LogTrigger logSend = null;
            string name = "GetDealDataExport";
            try
            {
                // Same two-format date fallback with today as the default.
                DateTime StartTime = Helper_DataTypeParse.GetDateTime(beginDate, "yyyy-MM-dd", DateTime.Now.Date);
                if (StartTime == DateTime.Now.Date)
                {
                    StartTime = Helper_DataTypeParse.GetDateTime(beginDate, "MM/dd/yyyy", DateTime.Now.Date);
                }
                DateTime EndTime = Helper_DataTypeParse.GetDateTime(endDate, "yyyy-MM-dd", DateTime.Now.Date);
                if (EndTime == DateTime.Now.Date)
                {
                    EndTime = Helper_DataTypeParse.GetDateTime(endDate, "MM/dd/yyyy", DateTime.Now.Date);
                }

                logSend = new LogTrigger(name, new object[] { loginUser.TranOutLoginInfo(), beginDate, endDate });
                List<ObvaRia.Business.Entity.DealDataExport> data = new List<ObvaRia.Business.Entity.DealDataExport>();
                // Rows with equal ConfirmDate keep their service order, since OrderByDescending is
                // a stable sort.
                ResultInfo<List<ObvaRia.Business.Entity.DealDataExport>> response = BaseBiz._iPublicInfo.GetDealDataExport(loginUser, StartTime, EndTime);
                if (response != null && response.Succeed && response.Result != null)
                {
                    // Rows are ordered by confirmation date, newest first. Each one is copied
                    // field by field into a new export record.
                    foreach (var item in response.Result.OrderByDescending(p => p.ConfirmDate).ToList())
                    {
                        // Only these fifteen fields are copied into each new record.
                        data.Add(new ObvaRia.Business.Entity.DealDataExport()
                        {
                            AccountNo = item.AccountNo,
                            ExtProductCode = item.ExtProductCode,
                            FundCode = item.FundCode,
                            DealMarket = item.DealMarket,
                            ConfirmDate = item.ConfirmDate,
                            BusinType = item.BusinType,
                            ConFirmedVol = item.ConFirmedVol,
                            ConFirmedAmount = item.ConFirmedAmount,
                            Charge = item.Charge,
                            Commission = item.Commission,
                            DealDefend = item.DealDefend,
                            BankAccount = item.BankAccount,
                            RedemptionDate = item.RedemptionDate,
                            ShareHolderAccount = item.ShareHolderAccount,
                            SeatNo = item.SeatNo
                        });
                    }
                }
                result.data = data;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { loginUser.TranOutLoginInfo(), beginDate });
                return ErrorMapping.GetResultInfoByException<List<ObvaRia.Business.Entity.DealDataExport>>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(result);
                }
            }
            return result;
        }

        /// <summary>
        /// 交易提取三：分红到账文件,内容格式:受托人代码(10) 00 基金公司代号（TA代号6位） 权益登记日（YYMMDD）  分红金额（13），分配方式（2），账号（10） 标志（2） 营业部代码（5）
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static PageResultInfo<List<ObvaRia.Business.Entity.FundDividedIntoAccount>> GetFundIntoExport(LoginUser loginUser, string beginDate, string endDate)
        {
            // Returns dividend-into-account rows for the date range, newest first by confirmation
            // date, copying seven fields into new instances of the same type.
            PageResultInfo<List<ObvaRia.Business.Entity.FundDividedIntoAccount>> result = new PageResultInfo<List<ObvaRia.Business.Entity.FundDividedIntoAccount>>();
            LogTrigger logSend = null;
            string name = "GetFundIntoExport";
            try
            {
                // Same two-format date fallback with today as the default.
                DateTime StartTime = Helper_DataTypeParse.GetDateTime(beginDate, "yyyy-MM-dd", DateTime.Now.Date);
                if (StartTime == DateTime.Now.Date)
                {
                    StartTime = Helper_DataTypeParse.GetDateTime(beginDate, "MM/dd/yyyy", DateTime.Now.Date);
                }
                DateTime EndTime = Helper_DataTypeParse.GetDateTime(endDate, "yyyy-MM-dd", DateTime.Now.Date);
                if (EndTime == DateTime.Now.Date)
                {
                    EndTime = Helper_DataTypeParse.GetDateTime(endDate, "MM/dd/yyyy", DateTime.Now.Date);
                }

                logSend = new LogTrigger(name, new object[] { loginUser.TranOutLoginInfo(), beginDate, endDate });
                List<ObvaRia.Business.Entity.FundDividedIntoAccount> data = new List<ObvaRia.Business.Entity.FundDividedIntoAccount>();
                // The parsed dates go to GetFundDividedIntoAccount, and the raw strings only go to
                // the logs.
                ResultInfo<List<ObvaRia.Business.Entity.FundDividedIntoAccount>> response = BaseBiz._iPublicInfo.GetFundDividedIntoAccount(loginUser, StartTime, EndTime);
                if (response != null && response.Succeed && response.Result != null)
                {
                    // Ordered newest first by confirmation date, although that date is not among
                    // the copied fields.
                    foreach (var item in response.Result.OrderByDescending(p => p.TransactionCfmDate).ToList())
                    {
                        data.Add(new ObvaRia.Business.Entity.FundDividedIntoAccount()
                        {
                            AccountNo = item.AccountNo,
                            ExtProductCode = item.ExtProductCode,
                            FundCode = item.FundCode,
                            DealMarket = item.DealMarket,
                            DividentDate = item.DividentDate,
                            DividendAmount = item.DividendAmount,
                            RegistrationDate = item.RegistrationDate
                        });
                    }
                }
                result.data = data;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { loginUser.TranOutLoginInfo(), beginDate });
                return ErrorMapping.GetResultInfoByException<List<ObvaRia.Business.Entity.FundDividedIntoAccount>>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(result);
                }
            }
            return result;
        }

        /// <summary>
        /// 交易提取四：分红转投账文件,内容格式:受托人代码(10) 00 基金公司代号（TA代号6位） 权益登记日（YYMMDD）  转投份额（13），实际再投资金额（13）  分红金额（13），分配方式（2），账号（10）
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static PageResultInfo<List<ObvaRia.Business.Entity.FundDividedReInvestment>> GetFundReInvestmentExport(LoginUser loginUser, string beginDate, string endDate)
        {
            // Returns dividend-reinvestment rows for the date range, newest first by confirmation
            // date. Unlike GetFundIntoExport, TransactionCfmDate is among the nine copied fields.
            PageResultInfo<List<ObvaRia.Business.Entity.FundDividedReInvestment>> result = new PageResultInfo<List<ObvaRia.Business.Entity.FundDividedReInvestment>>();
            LogTrigger logSend = null;
            string name = "GetFundReInvestmentExport";
            try
            {
                // Same two-format date fallback with today as the default.
                DateTime StartTime = Helper_DataTypeParse.GetDateTime(beginDate, "yyyy-MM-dd", DateTime.Now.Date);
                if (StartTime == DateTime.Now.Date)
                {
                    StartTime = Helper_DataTypeParse.GetDateTime(beginDate, "MM/dd/yyyy", DateTime.Now.Date);
                }
                DateTime EndTime = Helper_DataTypeParse.GetDateTime(endDate, "yyyy-MM-dd", DateTime.Now.Date);
                if (EndTime == DateTime.Now.Date)
                {
                    EndTime = Helper_DataTypeParse.GetDateTime(endDate, "MM/dd/yyyy", DateTime.Now.Date);
                }

                logSend = new LogTrigger(name, new object[] { loginUser.TranOutLoginInfo(), beginDate, endDate });
                List<ObvaRia.Business.Entity.FundDividedReInvestment> data = new List<ObvaRia.Business.Entity.FundDividedReInvestment>();
                // The parsed dates go to GetFundDividedReInvestment, and the catch logs only the
                // begin string.
                ResultInfo<List<ObvaRia.Business.Entity.FundDividedReInvestment>> response = BaseBiz._iPublicInfo.GetFundDividedReInvestment(loginUser, StartTime, EndTime);
                if (response != null && response.Succeed && response.Result != null)
                {
                    // Ordered newest first by confirmation date before being copied.
                    foreach (var item in response.Result.OrderByDescending(p => p.TransactionCfmDate).ToList())
                    {
                        data.Add(new ObvaRia.Business.Entity.FundDividedReInvestment()
                        {
                            AccountNo = item.AccountNo,
                            ExtProductCode = item.ExtProductCode,
                            FundCode = item.FundCode,
                            DealMarket = item.DealMarket,
                            TransactionCfmDate = item.TransactionCfmDate,
                            VolOfDividendforReinvestment = item.VolOfDividendforReinvestment,
                            DividendAmount = item.DividendAmount,
                            RegistrationDate = item.RegistrationDate,
                            PositionClass = item.PositionClass
                        });
                    }
                }
                // As in the other exports, a failed service call gives an empty list.
                result.data = data;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(name, ex, new object[] { loginUser.TranOutLoginInfo(), beginDate });
                return ErrorMapping.GetResultInfoByException<List<ObvaRia.Business.Entity.FundDividedReInvestment>>(ex);
            }
            finally
            {
                if (logSend != null)
                {
                    logSend.WriteInfoLog(result);
                }
            }
            return result;
        }
    }
}
