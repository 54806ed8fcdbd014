/*
 * Wraps asset-service calls for split-share positions into page results: a share summary per fund
 * and portfolio, the split-share detail rows, updates to their available balances, and two share
 * dates. Every method uses the same pattern. It opens a LogTrigger with the input and calls the
 * matching method on BaseBiz._iAssetV2. It then copies a successful answer into a PageResultInfo,
 * or marks the result failed and copies the service message. On an exception it logs the error and
 * returns what ErrorMapping builds. The finally block writes the info log whenever the trigger was
 * created, even after the catch has returned. The two query methods also reshape each row,
 * building display names for portfolio and unit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity;
using BraleVo.LogManager;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.Model;
using BrariNex.BusinessLogic.TradeManager.Entity;
using ObvaRia.Business.Entity.WCF;
using BrariNex.Utility;

namespace BrariNex.BusinessLogic.TradeManager.Biz
{
    /// <summary>
    /// Every member is static and the only dependency they share is the BaseBiz asset service, so
    /// the methods need no call order.
    /// </summary>
    public class Trade_Biz_Position_Edit
    {
        /// <summary>
        /// 分拆份额-CheckB
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static PageResultInfo<List<Trade_Ent_ShareSummary>> GetShareSummary(LoginUser userInfo, GetSplitShareSummaryInput input)
        {
            // Built before the try so the finally block can log it; when the catch returns, the
            // mapped error result goes to the caller while this local object is what the info log
            // receives.
            PageResultInfo<List<Trade_Ent_ShareSummary>> result = new PageResultInfo<List<Trade_Ent_ShareSummary>>();
            LogTrigger triggerObj = null;
            const string METHOD_NAME = "Trade_Biz_Position_Edit.GetShareSummary";

            try
            {
                // Created inside the try, so if the constructor throws, triggerObj stays null and
                // the finally block skips the info log.
                triggerObj = new LogTrigger(METHOD_NAME, input);
                ResultInfo<List<ShareSummary>> businResult = BaseBiz._iAssetV2.GetShareSummary(userInfo, input);//服务方法

                // All three checks must hold before rows are mapped; a succeeded call with a null
                // list falls into the failure branch and copies the service message.
                if (businResult != null && businResult.Succeed && businResult.Result != null)
                {
                    List<Trade_Ent_ShareSummary> businList = new List<Trade_Ent_ShareSummary>();

                    // Each service row becomes exactly one page row; an empty service list
                    // produces an empty data list rather than a failure.
                    foreach (ShareSummary item in businResult.Result)
                    {
                        // Fields copy across unchanged except the two display names: a portfolio
                        // or unit with id 100 shows its bare name, any other id gets name followed
                        // by code, e.g. portfolio name A with code P1 gives A(P1).
                        Trade_Ent_ShareSummary tentItem = new Trade_Ent_ShareSummary
                        {
                            Balance = item.Balance,
                            DetailTotal = item.DetailTotal,
                            DistributorCode2 = item.DistributorCode2,
                            DistributorName = item.DistributorName,
                            FundCode = item.FundCode,
                            FundName = item.FundName,
                            HoldTotal = item.HoldTotal,
                            PortfolioCode = item.PortfolioCode,
                            PortfolioId = item.PortfolioId,
                            PortfolioNameDisp = item.PortfolioId == 100 ? item.PortfolioName : string.Format("{0}({1})", item.PortfolioName, item.PortfolioCode),
                            ProductCode = item.ProductCode,
                            ProductName = item.ProductName,
                            UnitCode = item.UnitCode,
                            UnitId = item.UnitId,
                            UnitNameDisp = item.UnitId == 100 ? item.UnitName : string.Format("{0}({1})", item.UnitName, item.UnitCode),//单元id为100代表默认单元,默认单元名称=母基金名称
                        };

                        businList.Add(tentItem);
                    }

                    // Sorted by product name, then portfolio id, then fund code; OrderBy is
                    // stable, so rows equal on all three keys keep the service's order, and a null
                    // product name sorts before any other.
                    result.data = businList.OrderBy(p => p.ProductName).ThenBy(p => p.PortfolioId).ThenBy(p => p.FundCode).ToList();
                }
                else
                {
                    // Data is left at its default here; only the outcome and the service message
                    // are set.
                    result.result = ResultType.Fail;
                    result.message = businResult.Message;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged together with the original input before being mapped to
                // the failure result returned to the page.
                LogTrigger.WriteErrorLog(METHOD_NAME, ex, input);

                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_ShareSummary>>(ex);
            }
            finally
            {
                if (triggerObj != null)
                {
                    triggerObj.WriteInfoLog(result);
                }
            }                  

            return result;
        }

        /// <summary>
        /// 分拆份额-Check
        /// </summary>
        /// <param name="userInfo"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public static PageResultInfo<List<Trade_Ent_FundSplitShare>> GetFundSplitShare(LoginUser userInfo, GetFundSplitShareInput input)
        {
            PageResultInfo<List<Trade_Ent_FundSplitShare>> result = new PageResultInfo<List<Trade_Ent_FundSplitShare>>();
            LogTrigger triggerObj = null;
            const string METHOD_NAME = "Trade_Biz_Position_Edit.GetFundSplitShare";

            try
            {
                triggerObj = new LogTrigger(METHOD_NAME, input);
                // Calls the check variant of the split-share query; unlike the summary, the rows
                // are not re-sorted and keep the order the service returned.
                ResultInfo<List<ExtFundSplitShare>> businResult = BaseBiz._iAssetV2.GetFundSplitShareCheck(userInfo, input);//服务方法

                if (businResult != null && businResult.Succeed && businResult.Result != null)
                {
                    List<Trade_Ent_FundSplitShare> businList = new List<Trade_Ent_FundSplitShare>();

                    // Numbering starts at 1 and follows service order, so the first row gets 1 and
                    // the third gets 3.
                    int rowNum = 1;//行号
                    foreach (ExtFundSplitShare item in businResult.Result)
                    {
                        // InvestName is filled from InvestProductCodeName, and the portfolio and
                        // unit display names follow the same id-100 rule as the share summary.
                        Trade_Ent_FundSplitShare tentItem = new Trade_Ent_FundSplitShare
                        {
                            ExtProductCode = item.ExtProductCode,
                            FundSplitShareId = item.FundSplitShareId,
                            InvestName = item.InvestProductCodeName,//投资品种名称
                            InvestProductCode = item.InvestProductCode,
                            ProductCode = item.ProductCode,
                            ResidualVol = item.ResidualVol,
                            RowNum = rowNum++,//行号
                            ShareRegisterDate = item.ShareRegisterDate,
                            TotalVol = item.TotalVol,
                            TransactionAccountID = item.TransactionAccountID,

                            DistributorCode2 = item.DistributorCode2,
                            DistributorName = item.DistributorName,
                            FundCode = item.FundCode,
                            FundName = item.FundName,
                            HoldTotal = item.HoldTotal,
                            PortfolioId = item.PortfolioId,
                            PortfolioCode = item.PortfolioCode,

                            PortfolioNameDisp = item.PortfolioId == 100 ? item.PortfolioName : string.Format("{0}({1})", item.PortfolioName, item.PortfolioCode),
                            UnitId = item.UnitId,
                            UnitCode = item.UnitCode,
                            UnitNameDisp = item.UnitId == 100 ? item.UnitName : string.Format("{0}({1})", item.UnitName, item.UnitCode),//单元id为100代表默认单元,默认单元名称=母基金名称                        
                        };

                        businList.Add(tentItem);
                    }

                    // Assigned without sorting so the RowNum values stay sequential down the list.
                    result.data = businList;
                }
                else
                {
                    result.result = ResultType.Fail;
                    result.message = businResult.Message;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(METHOD_NAME, ex, input);

                return ErrorMapping.GetResultInfoByException<List<Trade_Ent_FundSplitShare>>(ex);
            }
            finally
            {
                if (triggerObj != null)
                {
                    triggerObj.WriteInfoLog(result);
                }
            }

            return result;
        }

        /// <summary>
        /// 修改分拆份额可用余额
        /// </summary>
        /// <param name="userInfo"></param>
        /// <param name="fundSplitShareList"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> UpdateFundSplitShare(LoginUser userInfo, Dictionary<string, decimal> fundSplitShareList)
        {
            // Keys and decimal amounts are forwarded to the service exactly as given; this layer
            // does no validation, and an empty dictionary is forwarded too.
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger triggerObj = null;
            const string METHOD_NAME = "Trade_Biz_Position_Edit.GetShareSummary";

            try
            {
                // The whole dictionary is the logged input, both here and in the error log.
                triggerObj = new LogTrigger(METHOD_NAME, fundSplitShareList);
                ResultInfo<bool> businResult = BaseBiz._iAssetV2.UpdateFundSplitShare(userInfo, fundSplitShareList);//服务方法

                // Unlike the query methods, success does not require a non-null Result, and the
                // outcome is marked Succeed explicitly with data carrying the service's bool.
                if (businResult != null && businResult.Succeed)
                {
                    result.result = ResultType.Succeed;
                    result.data = businResult.Result;
                }
                else
                {
                    // Data is forced to false whenever this branch runs, alongside the Fail
                    // outcome and the service message.
                    result.result = ResultType.Fail;
                    result.data = false;
                    result.message = businResult.Message;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(METHOD_NAME, ex, fundSplitShareList);

                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (triggerObj != null)
                {
                    triggerObj.WriteInfoLog(result);
                }
            }

            return result;
        }

        /// <summary>
        /// 获得份额查询时间
        /// </summary>
        /// <param name="userInfo"></param>
        /// <returns></returns>
        public static PageResultInfo<string> GetShareCheckDate(LoginUser userInfo)
        {
            PageResultInfo<string> result = new PageResultInfo<string>();
            LogTrigger triggerObj = null;
            const string METHOD_NAME = "Trade_Biz_Position_Edit.GetShareCheckDate";

            try
            {
                // There is no input to record, so the trigger takes only the method name and the
                // error log in the catch has no input either.
                triggerObj = new LogTrigger(METHOD_NAME);
                ResultInfo<string> businResult = BaseBiz._iAssetV2.GetShareCheckDate(userInfo);//服务方法

                // The date arrives as a string and is passed through without parsing or
                // reformatting.
                if (businResult != null && businResult.Succeed)
                {
                    result.result = ResultType.Succeed;
                    result.data = businResult.Result;
                }
                else
                {
                    result.result = ResultType.Fail;
                    // On failure data is an empty string rather than null, so callers can test for
                    // it without a null check.
                    result.data = string.Empty;
                    result.message = businResult.Message;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(METHOD_NAME, ex);

                return ErrorMapping.GetResultInfoByException<string>(ex);
            }
            finally
            {
                if (triggerObj != null)
                {
                    triggerObj.WriteInfoLog(result);
                }
            }

            return result;
        }
                                                           
        /// <summary>
        /// 获得交易系统最新份额日期
        /// </summary>
        /// <param name="userInfo"></param>
        /// <returns></returns>
        public static PageResultInfo<string> GetCurrentShareMaxDate(LoginUser userInfo)
        {
            PageResultInfo<string> result = new PageResultInfo<string>();
            LogTrigger triggerObj = null;
            const string METHOD_NAME = "Trade_Biz_Position_Edit.GetCurrentShareMaxDate";

            try
            {
                triggerObj = new LogTrigger(METHOD_NAME);
                // Same shape as GetShareCheckDate, but asks the asset service for its latest share
                // date instead.
                ResultInfo<string> businResult = BaseBiz._iAssetV2.GetCurrentShareMaxDate(userInfo);//服务方法

                if (businResult != null && businResult.Succeed)
                {
                    result.result = ResultType.Succeed;
                    result.data = businResult.Result;
                }
                else
                {
                    result.result = ResultType.Fail;
                    result.data = string.Empty;
                    result.message = businResult.Message;
                }

            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(METHOD_NAME, ex);

                // The mapped string error result is returned, and the finally block still logs the
                // local result.
                return ErrorMapping.GetResultInfoByException<string>(ex);
            }
            finally
            {
                if (triggerObj != null)
                {
                    triggerObj.WriteInfoLog(result);
                }
            }

            return result;
        }            
    }
}
