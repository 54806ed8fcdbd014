/*
 * Static helpers that fetch portfolio-bag sub-account data through BaseBiz._iPortfolioBag and
 * reshape it into the display entities PortfolioBagInfo and PortfolioBagDetails.
 * GetPortfolioBagList turns each sub-account from one upstream call into a list row and translates
 * its style code with GetStyleDes. GetPortfolioBagDetails makes four upstream calls in order
 * (detail, score, interval profit, positions), formats rates and dates as strings, and fills one
 * details object. Both public methods wrap their work the same way: a LogTrigger is created first,
 * any exception is logged and mapped to an error result by ErrorMapping, and the finally block
 * writes an info log of resultinfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObvaRia.Business.Entity;
using BrariNex.BusinessLogic.FundPortfolioManager.Entity;
using BraleVo.LogManager;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity.WCF;
using BrariNex.Utility;

namespace BrariNex.BusinessLogic.FundPortfolioManager.Biz
{
    /// <summary>
    /// 组合宝子账户相关信息
    /// </summary>
    public class PortofolioBag_Info
    {
        /// <summary>
        /// Console entry point that builds a details object with Returns set to "0.21" and prints
        /// it. PortfolioBagDetails declares no ToString, so the printed text is the default object
        /// ToString. ReadKey then waits for a key.
        /// </summary>
        static void Main(string[] args)
        {
            PortfolioBagDetails pos = new PortfolioBagDetails();
            pos.Returns = "0.21";
            Console.WriteLine(pos.ToString());
            Console.ReadKey();
        }
        /// <summary>
        /// 获取组合宝子账户列表
        /// </summary>
        /// <param name="loginUser">登录对象</param>
        /// <returns>子账户列表</returns>
        public static ResultInfo<List<PortfolioBagInfo>> GetPortfolioBagList(LoginUser loginUser)
        {
            // Starts as an empty result, and this is the object the finally block logs if anything
            // throws before the reassignment below.
            ResultInfo<List<PortfolioBagInfo>> resultinfo = new ResultInfo<List<PortfolioBagInfo>>();
            // Stays null until the constructor below succeeds, so the finally block skips the info
            // log when the LogTrigger itself could not be created.
            LogTrigger logTrigger = null;
            string funcName = "GetPortfolioBagList";
            try
            {
                logTrigger = new LogTrigger(funcName, PublicHelper.TranOutLoginInfo(loginUser));
                //获取子账户列表
                ResultInfo<List<Pfl_OrgSubAccountResp>> orgSubAccount = BaseBiz._iPortfolioBag.GetOrgSubAccounts(loginUser, new Pfl_OrgSubAccountReq());

                // Replaces the result with one whose Succeed mirrors the upstream call. Result
                // stays null unless the branch below runs, so a failed upstream call gives Succeed
                // false with no list, and a successful call with a null Result gives Succeed true
                // with a null list.
                resultinfo = new ResultInfo<List<PortfolioBagInfo>>()
                {
                    Succeed = orgSubAccount.Succeed,
                    Message = resultinfo.Message
                };

                if (orgSubAccount.Succeed && orgSubAccount.Result != null)
                {
                    resultinfo.Result = new List<PortfolioBagInfo>();

                    //组织返回数据
                    foreach (var org in orgSubAccount.Result)
                    {
                        // Adds one row per upstream sub-account, in upstream order. Fields are
                        // copied as they are except PortfolioType, which goes through GetStyleDes:
                        // "S1" becomes "激进型", while an unknown code such as "S9" is kept
                        // unchanged.
                        resultinfo.Result.Add(new PortfolioBagInfo()
                        {
                            PortfolioCode = org.SubAccountNo,
                            PortfolioName = org.Name,
                            PortfolioType = GetStyleDes(org.Style),
                            FundManager = org.ManagerName,
                            CustomerNo = org.CustomerNo,
                            UpdateTime = org.UpdateTime,
                            ManagerId = org.ManagerId,
                            MoniTradeId = org.MoniTradeId
                        });
                    }
                    resultinfo.Succeed = true;
                }
            }
            catch (Exception ex)
            {
                // The finally block still runs after this return. The info log therefore records
                // resultinfo as it stood when the exception hit, while the caller receives the
                // mapped error result.
                LogTrigger.WriteErrorLog(funcName, ex, PublicHelper.TranOutLoginInfo(loginUser));
                return ErrorMapping.GetErroResultInfo<List<PortfolioBagInfo>>(ex);
            }
            finally
            {
                if (logTrigger != null)
                    logTrigger.WriteInfoLog(resultinfo);
            }
            return resultinfo;
        }



        private static string GetZHBType(int type)
        {
            string result = "";
            switch (type)
            {
                case 0:
                    result = "普通子账户";
                    break;
                case 1:
                    result = "定投策略子账户";
                    break;
                case 2:
                    result = "组合宝子账户";
                    break;
            }
            return result;
        }
        /// <summary>
        /// Maps the style codes S1, S2 and S3 to Chinese descriptions. Any other value, null
        /// included, is returned unchanged because result starts as the input.
        /// </summary>
        private static string GetStyleDes(string style)
        {
            string result = style;
            switch (style)
            {
                case "S1":
                    result = "激进型";
                    break;
                case "S2":
                    result = "灵活型";
                    break;
                case "S3":
                    result = "稳健型";
                    break;
            }
            return result;
        }




        /// <summary>
        /// 获取组合宝子账户详情
        /// </summary>
        /// <param name="loginUser">登录对象</param>
        /// <param name="subAccountNo">子账户no</param>
        /// <param name="customerNo">客户办理统一编号</param>
        /// <returns>子账户详情</returns>
        public static ResultInfo<PortfolioBagDetails> GetPortfolioBagDetails(LoginUser loginUser, string subAccountNo, string customerNo)
        {
            // Returns is computed as Nav minus this base. A Nav of 1.2345 gives 0.2345, formatted
            // "23.45%". A null Nav makes the lifted subtraction null, so Returns is null.
            decimal newNavRate = 1; //最新单位净值基准值

            // Starts as a success holding an empty details object. Only the catch path reports
            // failure, so failed score, profit or position calls still end in Succeed true with
            // those parts left empty.
            ResultInfo<PortfolioBagDetails> resultinfo = new ResultInfo<PortfolioBagDetails>
            {
                Succeed = true,
                Result = new PortfolioBagDetails()
            };
            LogTrigger logTrigger = null;
            string funcName = "GetPortfolioBagList";
            try
            {
                logTrigger = new LogTrigger(funcName, PublicHelper.TranOutLoginInfo(loginUser));
                PortfolioBagDetails bag = new PortfolioBagDetails();
                //1、获取子账户信息详情
                ResultInfo<Pfl_SubAccountDetailResp> subAccountdetail = BaseBiz._iPortfolioBag.GetSubAccountInfo(loginUser, new Pfl_SubAccountDetailReq() { SubAccountNo = subAccountNo, CustomerNo = customerNo });

                #region 返回数据设置

                // Keeps only the date part of the creation time, so the time of day becomes
                // midnight.
                bag.CreateDate = subAccountdetail.Result.CreateTime.Date;
                // The "0.00%" format multiplies by 100, so a ProfitRate of 0.0123 becomes "1.23%".
                // A missing rate leaves the field null.
                bag.LastDayIncrease = subAccountdetail.Result.ProfitRate.HasValue ? subAccountdetail.Result.ProfitRate.Value.ToString("0.00%") : null;
                bag.Nav = subAccountdetail.Result.Nav.HasValue ? subAccountdetail.Result.Nav.Value.ToString() : null;
                bag.NavDate = subAccountdetail.Result.CfmDate.HasValue ? subAccountdetail.Result.CfmDate.Value.ToString("yyyy-MM-dd") : null;
                bag.PortfolioCode = subAccountdetail.Result.SubAccountNo;
                bag.PortfolioName = subAccountdetail.Result.SubAccountName;
                //计算总收益率
                bag.Returns = (subAccountdetail.Result.Nav - newNavRate).HasValue ? (subAccountdetail.Result.Nav - newNavRate).Value.ToString("0.00%") : null;
                bag.StrategyConcept = subAccountdetail.Result.SubAccountObjective;

                #endregion
                // Each list is set to an empty list before its upstream call, so a failed call
                // leaves an empty list rather than null in the result.
                bag.NavIndexList = new List<NavIndex>();

                //获取子账户策略
                ResultInfo<Pfl_SubAccountScoreResp> subAccountScore = BaseBiz._iPortfolioBag.GetSubAccountScore(loginUser, new Pfl_SubAccountScoreReq() { SubAccountNo = subAccountNo, CustomerNo = customerNo });
                // Score data is used only when the response, its success flag and its Result are
                // all present; otherwise NavIndexList stays empty.
                if (subAccountScore != null && subAccountScore.Succeed && subAccountScore.Result != null)
                {
                    //子账户详情
                    bag.CompositeScore = subAccountScore.Result.SubAccountDetail.CompositeScore.HasValue ? subAccountScore.Result.SubAccountDetail.CompositeScore.Value.ToString() : null;//综合评分
                    // Builds one NavIndex per interval, in upstream order. DateRange comes from
                    // GetInternalTypeName and is null for interval codes outside 1 to 9.
                    foreach (var indexinfo in subAccountScore.Result.SubIntervalIndexList)
                    {
                        NavIndex nav = new NavIndex();
                        nav.DateRange = GetInternalTypeName(indexinfo.IntervalType);
                        // Each metric takes the IndexValue of the first entry with the given
                        // IndexID, or null when no entry has that ID.
                        nav.DrawBack = indexinfo.SubIndexList.FirstOrDefault(t => t.IndexID == 2)?.IndexValue;
                        nav.ShapeRate = indexinfo.SubIndexList.FirstOrDefault(t => t.IndexID == 3)?.IndexValue;
                        nav.Volatility = indexinfo.SubIndexList.FirstOrDefault(t => t.IndexID == 5)?.IndexValue;
                        nav.TopOneRate = indexinfo.SubIndexList.FirstOrDefault(t => t.IndexID == 6)?.IndexValue;
                        nav.OperationUseful = indexinfo.SubIndexList.FirstOrDefault(t => t.IndexID == 10)?.IndexValue;
                        nav.RetracementRate = indexinfo.SubIndexList.FirstOrDefault(t => t.IndexID == 11)?.IndexValue;
                        bag.NavIndexList.Add(nav);
                    }
                }

                //获取历史净值信息
                bag.HistoryChangeList = new List<NavChange>();
                // Each point of the returned graph becomes one NavChange, and all of them share
                // the response's IndexProfitCode as BenchmarkCode.
                ResultInfo<Pfl_ProfitDetailResp> profitInfo = BaseBiz._iPortfolioBag.GetIntervalProfitDetail(loginUser, new Pfl_ProfitDetailReq() { SubAccountNo = subAccountNo, CustomerNo = customerNo, DataType = 1, IntervalType = 1 });
                if (profitInfo != null && profitInfo.Succeed && profitInfo.Result != null)
                {
                    foreach (Pfl_Graph graph in profitInfo.Result.GraphList)
                    {
                        NavChange nav = new NavChange();
                        // If IndexNav or AccountNav is null, the null-conditional operator makes
                        // the string null. A TotalRate of 0.056 is formatted as "5.60%".
                        nav.BenchmarkChange = graph.IndexNav?.TotalRate.ToString("0.00%");
                        nav.Change = graph.AccountNav?.TotalRate.ToString("0.00%");
                        // DailyChange is set only when AccountNav exists and its Rate has a value.
                        // The == true comparison turns a null from the ?. chain into false.
                        nav.DailyChange = graph.AccountNav?.Rate.HasValue == true ? graph.AccountNav?.Rate.Value.ToString("0.00%") : null;
                        nav.Date = graph.NavDate.ToString("yyyy-MM-dd");
                        nav.BenchmarkCode = profitInfo.Result.IndexProfitCode;
                        bag.HistoryChangeList.Add(nav);
                    }
                }

                //获取持仓占比信息
                bag.FundRatioList = new List<FundRatio>();
                ResultInfo<Pfl_PositioningDataResp> propotion = BaseBiz._iPortfolioBag.GetPositioningData(loginUser, new Pfl_PositioningDataReq() { SubAccountNo = subAccountNo, CustomerNo = customerNo });
                if (propotion != null && propotion.Succeed && propotion.Result != null)
                {
                    // LastUpdateDate is set only here, so when the position call fails it keeps
                    // DateTime's default value.
                    bag.LastUpdateDate = propotion.Result.SearchDate;

                    foreach (Pfl_FundProportion fundpro in propotion.Result.FundProportionData)
                    {
                        FundRatio ratio = new FundRatio();
                        ratio.FundCode = fundpro.FundCode;
                        ratio.FundName = fundpro.FundName;
                        // Proportion is a fraction, so 0.25 is formatted as "25.00%".
                        ratio.Ratio = fundpro.Proportion.ToString("0.00%");
                        bag.FundRatioList.Add(ratio);
                    }
                }

                // Dates are "yyyy-MM-dd" strings, so sorting the text in descending order also
                // puts the newest date first.
                bag.HistoryChangeList = bag.HistoryChangeList.OrderByDescending(t => t.Date).ToList();
                // Assigned only after every step has run. If an exception occurs earlier,
                // resultinfo still holds the initial empty details for the finally log.
                resultinfo.Result = bag;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funcName, ex, PublicHelper.TranOutLoginInfo(loginUser));
                return ErrorMapping.GetErroResultInfo<PortfolioBagDetails>(ex);
            }
            finally
            {
                if (logTrigger != null)
                    logTrigger.WriteInfoLog(resultinfo);
            }
            return resultinfo;
        }

        /// <summary>
        /// 根据区间获取中文名称
        /// </summary>
        /// <param name="intervalType">区间类型</param>
        /// <returns></returns>
        private static string GetInternalTypeName(int intervalType)
        {
            // Builds the lookup anew on each call, mapping interval codes 1 to 9 to Chinese
            // labels.
            var dic = new Dictionary<int, string>();
            dic.Add(1, "近1周");
            dic.Add(2, "近1月");
            dic.Add(3, "近3月");
            dic.Add(4, "近6月");
            dic.Add(5, "近1年");
            dic.Add(6, "近2年");
            dic.Add(7, "近3年");
            dic.Add(8, "今年来");
            dic.Add(9, "成立来");
            string name = "";
            // TryGetValue overwrites name with null when the key is missing. An unknown code such
            // as 10 therefore returns null, not the empty string assigned above.
            dic.TryGetValue(intervalType, out name);
            return name;
        }

    }
}
