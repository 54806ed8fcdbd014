/*
 * Builds candidate fund lists for a fund pool and manages fund pools, putting an in-process cache
 * in front of the remote fund pool service. GetZenreFenList takes the full fund list, removes the
 * funds already in the chosen pool (matched by FundCode through FundComparer), and then narrows
 * the rest with the filter classes at the top of the file, one condition field at a time. Each
 * filter class picks its rule once in its constructor and exposes it as a predicate delegate for
 * Where. Cached entries last five minutes. The add, rename, modify and delete operations evict the
 * cache keys their change affects, and ModifyFundPool finds the filtered-list key through the
 * shared static curFundKey.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.FundPool;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using ETradeCommonMethod = BrariNex.Utility;
using BrariNex.Utility;
using ObvaRia.Business.Entity.Enums.FundPool;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using System.Linq.Expressions;

namespace BrariNex.BusinessLogic.TradeManager.Biz
{
    /// <summary>
    /// Filters funds by their draw day. Key "0" passes every fund, "1" keeps funds whose DrawDay is
    /// exactly 1, and "2" keeps funds whose DrawDay is greater than 1.
    /// </summary>
    class RefundDayFilter
    {
        private string RefundDay { get; set; }

        public RefundDayFilter(string refundDay)
        {
            this.RefundDay = refundDay;
            // The lambda reads the RefundDay property each time it runs rather than a value
            // captured once. The property is private and set only in this constructor, so in
            // practice the key is fixed.
            RefundDayDelegate = o =>
                 {
                     switch (this.RefundDay)
                     {
                         case "0":
                             {
                                 return true;
                             }
                         case "1":
                             {

                                 return o.DrawDay == 1;
                             }
                         case "2":
                             {

                                 return o.DrawDay > 1;
                             }
                     }
                     // Any key other than "0", "1" or "2" rejects every fund, so a filter built
                     // with an unknown key produces an empty list.
                     return false;
                 };
        }
        public Func<BusinAppAllotResult, bool> RefundDayDelegate
        {
            get;
            private set;
        }
    }

    /// <summary>
    /// Filters funds by a yield range taken from ProfitRateRequest: FundPerformance picks which
    /// yield field to compare, and ProfitRateLow and ProfitRateHigh are exclusive bounds.
    /// </summary>
    class FundPerformanceFilter
    {
        private readonly ProfitRateRequest _request;
        public FundPerformanceFilter(ProfitRateRequest request)
        {
            _request = request;
            FundPerformanceDelegate =
                o =>
                {
                    // Case "2" compares JsyNhSyl, and cases "1" and "3" through "6" compare
                    // JyyNhSyl. Both bounds are strict. For example, with Low 2 and High 4, a fund
                    // at 3 passes, but funds at exactly 2 or 4 are dropped.
                    switch (_request.FundPerformance)
                    {
                        case "1":
                            {
                                return o.JyyNhSyl > _request.ProfitRateLow && o.JyyNhSyl < _request.ProfitRateHigh;
                            }
                        case "2":
                            {
                                return o.JsyNhSyl > _request.ProfitRateLow && o.JsyNhSyl < _request.ProfitRateHigh;
                            }
                        case "3":
                            {

                                return o.JyyNhSyl > _request.ProfitRateLow && o.JyyNhSyl < _request.ProfitRateHigh;
                            }
                        case "4":
                            {

                                return o.JyyNhSyl > _request.ProfitRateLow && o.JyyNhSyl < _request.ProfitRateHigh;
                            }
                        case "5":
                            {

                                return o.JyyNhSyl > _request.ProfitRateLow && o.JyyNhSyl < _request.ProfitRateHigh;
                            }
                        case "6":
                            {

                                return o.JyyNhSyl > _request.ProfitRateLow && o.JyyNhSyl < _request.ProfitRateHigh;
                            }
                    }
                    // A FundPerformance value outside "1" to "6", including null, rejects every
                    // fund.
                    return false;
                };
        }
        public Func<BusinAppAllotResult, bool> FundPerformanceDelegate
        {
            get;
            private set;
        }
    }
    /// <summary>
    /// Filters funds by DayLimit against a range that a key looks up in a static table. Every
    /// instance shares one table, which the static constructor fills before the first instance is
    /// created.
    /// </summary>
    class SGUpLimitFilter
    {
        /// <summary>
        /// Maps each key string to a Limit. The entries are shared, so every instance that looks up
        /// the same key holds the same Limit object.
        /// </summary>
        private static Dictionary<string, Limit> _dic = new Dictionary<string, Limit>();
        /// <summary>
        /// SCALE is the unit the ranges are written in: 0.1m * SCALE is 10,000,000 and 0.5m * SCALE
        /// is 50,000,000.
        /// </summary>
        private static readonly decimal SCALE = 100000000;
        private Limit SGUpLimit
        {
            get;
            set;
        }
        static SGUpLimitFilter()
        {
            Init();
        }
        private string _sgUpLimitKey = string.Empty;
        public SGUpLimitFilter(string sgUpLimitKey)
        {
            _sgUpLimitKey = sgUpLimitKey;
            SetSGUpLimit();
            SGUpLimitDelegate = o =>
            {

                // The Limit is looked up once in the constructor, so the Operation evaluated here
                // stays the same for the life of the instance.
                switch (this.SGUpLimit.Operation)
                {
                    case OperationEnum.None:
                        {
                            return true;
                        }
                    case OperationEnum.LTE:
                        {
                            // LTE has only an upper bound, which is inclusive. Key "2" keeps funds
                            // with DayLimit up to and including 10,000,000.
                            return o.DayLimit <= this.SGUpLimit.Max;
                        }
                    case OperationEnum.BetweenAnd:
                        {

                            // The lower bound is exclusive and the upper bound inclusive, so
                            // adjacent ranges do not overlap. Under key "3", a fund at exactly
                            // 10,000,000 is rejected, while key "2" accepts it.
                            return o.DayLimit > this.SGUpLimit.Min && o.DayLimit <= this.SGUpLimit.Max;
                        }
                    case OperationEnum.GT:
                        {

                            // GT has only a lower bound, which is exclusive. Key "5" keeps funds
                            // with DayLimit above 100,000,000.
                            return o.DayLimit > this.SGUpLimit.Min;
                        }
                }
                return false;
            };

        }
        /// <summary>
        /// Clears the table before adding to it. Dictionary.Add throws on a duplicate key, so
        /// without the Clear, a second call would fail at the first Add.
        /// </summary>
        private static void Init()
        {
            _dic.Clear();
            _dic.Add("0", new Limit { Operation = OperationEnum.None });
            _dic.Add("1", new Limit { Operation = OperationEnum.GT, Min = 99999999999.9900m });
            _dic.Add("5", new Limit { Operation = OperationEnum.GT, Min = SCALE });
            // Key "4" covers DayLimit above 50,000,000 up to 100,000,000, so it sits between key
            // "3" and key "5".
            _dic.Add("4", new Limit { Operation = OperationEnum.BetweenAnd, Min = 0.5m * SCALE, Max = SCALE });
            _dic.Add("2", new Limit { Operation = OperationEnum.LTE, Max = 0.1m * SCALE });
            _dic.Add("3", new Limit { Operation = OperationEnum.BetweenAnd, Min = 0.1m * SCALE, Max = 0.5m * SCALE });
        }
        private void SetSGUpLimit()
        {
            // This is the default when the key is not in the table. It is a BetweenAnd with Min at
            // decimal.MaxValue and Max at decimal.MinValue, and no DayLimit can be greater than
            // MaxValue, so an unknown key rejects every fund.
            SGUpLimit = new Limit { Operation = OperationEnum.BetweenAnd, Min = decimal.MaxValue, Max = decimal.MinValue };
            if (_dic.ContainsKey(_sgUpLimitKey))
            {
                SGUpLimit = _dic[_sgUpLimitKey];
            }
        }

        public Func<BusinAppAllotResult, bool> SGUpLimitDelegate
        {
            get;
            private set;
        }
    }

    /// <summary>
    /// Filters funds on the IsA flag. Key "1" keeps funds with IsA equal to 1, key "2" keeps funds
    /// with IsA equal to 0, and key "0" or any other key keeps all funds.
    /// </summary>
    class QGAmountFilter
    {
        private string _qgAmountLimitKey = string.Empty;
        public QGAmountFilter(string qgAmountLimitKey)
        {
            QGAmountLimitDelegate = o =>
            {

                // The lambda closes over the constructor parameter itself, so the key is fixed
                // when the filter is built.
                switch (qgAmountLimitKey)
                {
                    case "0":
                        {
                            return true;
                        }
                    case "1":
                        {
                            return o.IsA == 1;
                        }
                    case "2":
                        {

                            return o.IsA == 0;
                        }
                    // Unlike RefundDayFilter, an unrecognised key here passes everything instead
                    // of rejecting everything.
                    default:
                        {

                            return true;
                        }
                }

            };

        }

        public Func<BusinAppAllotResult, bool> QGAmountLimitDelegate
        {
            get;
            private set;
        }
    }

    /// <summary>
    /// 优选货基池
    /// </summary>
    public class FundPool_Biz_Basic
    {
        /// <summary>
        /// 默认产品池编号
        /// </summary>
        public const string DEFAULT_FUNDPOOL_ID = "ZENREFEN_FP";
        /// <summary>
        /// 默认产品池名称
        /// </summary>
        public const string DEFAULT_FUNDPOOL_NAME = "示例基金智能货币";

        /// <summary>
        /// 默认基金池CACHE_KEY
        /// </summary>
        public const string DEFAULT_FUND_KEY = "allfundlist"; //FUNDPOOL_Key缓存

        /// <summary>
        /// 默认产品池列表CACHE_KEY
        /// </summary>
        public const string DEFAULT_FUNDPOOL_KEY = "allfundpoollist";

        /// <summary>
        /// This static field holds the key of the most recent GetZenreFenList call and is shared by
        /// all callers. ModifyFundPool uses it to decide which filtered list to evict.
        /// </summary>
        public static string curFundKey = "";

        /// <summary>
        /// 获取智能货币所有基金
        /// </summary>
        public static ResultInfo<List<BusinAppAllotResult>> GetZenreFenList(LoginUser operatorInfo, FilterFundRequest condition, string fundPoolId)
        {
            // Gets the default fund list from the cache or from the service, subtracts the funds
            // already in fundPoolId, and then applies each non-empty condition field in a fixed
            // order: scale, refund day, profit rate, subscription limit, then the IsA amount flag.
            // Each filter only narrows the list, so the order does not change the final set.
            ResultInfo<List<BusinAppAllotResult>> result = new ResultInfo<List<BusinAppAllotResult>>();
            List<BusinAppAllotResult> defaultFundList = new List<BusinAppAllotResult>(); //默认基金池基金列表
            List<BusinAppAllotResult> currentFundList = new List<BusinAppAllotResult>(); //指定基金池基金列表
            List<BusinAppAllotResult> filterFundList = new List<BusinAppAllotResult>(); //基金池基金列表
            LogTrigger log = null;

            string CompenyMessage = "GetZenreFenList";

            // The cache key is fundPoolId followed by the condition fields joined with no
            // separator. It is stored in the shared static field, so every call overwrites the key
            // that ModifyFundPool later evicts.
            curFundKey = fundPoolId + (condition == null ? "" : condition.FundScale + condition.QGAmount + condition.RefundDay + condition.SGUpLimit);
            if (condition != null && condition.ProfitRate != null)
            {
                curFundKey +=
                    condition.ProfitRate.FundPerformance + condition.ProfitRate.ProfitRateLow + condition.ProfitRate.ProfitRateHigh;
            }
            try
            {
                // On a cache hit the cached list object itself is returned. Like the other early
                // returns before the log is created, this path writes no info log.
                if (ETradeCommonMethod.CacheHelper.Contain(curFundKey) && ETradeCommonMethod.CacheHelper.Get(curFundKey) != null)
                {
                    result.Result = (List<BusinAppAllotResult>)ETradeCommonMethod.CacheHelper.Get(curFundKey);
                    result.Succeed = true;
                    return result;
                }
                else
                {
                    // The unfiltered list of all funds is cached on its own under
                    // DEFAULT_FUND_KEY, so calls with different conditions can reuse one service
                    // fetch.
                    if (ETradeCommonMethod.CacheHelper.Contain(DEFAULT_FUND_KEY) && ETradeCommonMethod.CacheHelper.Get(DEFAULT_FUND_KEY) != null)
                    {
                        defaultFundList = (List<BusinAppAllotResult>)ETradeCommonMethod.CacheHelper.Get(DEFAULT_FUND_KEY);
                    }
                    else
                    {
                        // The service is called with a null condition so that it returns every
                        // fund. Filtering happens locally further down.
                        result = BaseBiz._iFundPool.GetZenreFenList(operatorInfo, null);
                        if (result != null && result.Succeed && result.Result != null)
                        {
                            ETradeCommonMethod.CacheHelper.Set(DEFAULT_FUND_KEY, result.Result, DateTime.Now.AddMinutes(5));
                            defaultFundList = result.Result;
                        }
                        else
                        {
                            // A null or failed service result leaves the method with Succeed set
                            // to false. Nothing is cached, so the next call tries the service
                            // again.
                            if (result == null) result = new ResultInfo<List<BusinAppAllotResult>>();
                            result.Succeed = false;
                            return result;
                        }
                    }

                    // The pool detail goes through GetFundPoolDetail, which has its own
                    // five-minute cache keyed by fundPoolId alone.
                    ResultInfo<FundPoolDetailResponse> currentFundPoolDetail = GetFundPoolDetail(operatorInfo, fundPoolId);
                    if (currentFundPoolDetail == null || !currentFundPoolDetail.Succeed)
                    {
                        result.Succeed = false;
                        result.Result = null;
                        if (currentFundPoolDetail != null) result.Message = currentFundPoolDetail.Message;
                        return result;
                    }
                    // A successful detail with no FundListDetail leaves currentFundList empty, so
                    // nothing is subtracted from the default list.
                    if (currentFundPoolDetail != null && currentFundPoolDetail.Result != null && currentFundPoolDetail.Result.FundListDetail != null && currentFundPoolDetail.Succeed)
                    {
                        currentFundList = currentFundPoolDetail.Result.FundListDetail;
                    }

                    if (defaultFundList != null && currentFundList != null)
                    {
                        // Except keeps the default funds whose FundCode is not in the pool and
                        // drops duplicates. For example, defaults {A, B, C} with pool {B} give {A,
                        // C}.
                        filterFundList = defaultFundList.Except(currentFundList, new FundComparer()).ToList();
                    }

                    if (filterFundList != null)
                    {
                        // With no condition, the difference is returned without being cached under
                        // curFundKey.
                        if (condition == null)
                        {
                            result.Succeed = true;
                            result.Result = filterFundList;
                            return result;
                        }
                        else
                        {
                            // Each filter object is built only when its field is non-empty, so a
                            // blank field places no restriction on the list.
                            if (!string.IsNullOrEmpty(condition.FundScale))
                            {
                                FundScaleFilter fs = new FundScaleFilter(condition.FundScale);
                                filterFundList = filterFundList.Where(o => fs.FundScaleDelegate(o)).ToList();
                            }

                            if (!string.IsNullOrEmpty(condition.RefundDay))
                            {
                                RefundDayFilter refundDayFilter = new RefundDayFilter(condition.RefundDay);
                                filterFundList = filterFundList.Where(o => refundDayFilter.RefundDayDelegate(o)).ToList();

                            }
                            // ProfitRate is checked for null instead of emptiness. Any non-null
                            // request applies the yield filter, and a FundPerformance outside "1"
                            // to "6" then empties the list.
                            if (condition.ProfitRate != null)
                            {
                                FundPerformanceFilter profitRateFilter = new FundPerformanceFilter(condition.ProfitRate);
                                filterFundList = filterFundList.Where(o => profitRateFilter.FundPerformanceDelegate(o)).ToList();
                            }

                            if (!string.IsNullOrEmpty(condition.SGUpLimit))
                            {
                                SGUpLimitFilter profitRateFilter = new SGUpLimitFilter(condition.SGUpLimit);
                                filterFundList = filterFundList.Where(o => profitRateFilter.SGUpLimitDelegate(o)).ToList();
                            }

                            if (!string.IsNullOrEmpty(condition.QGAmount))
                            {
                                QGAmountFilter qgAmountFilter = new QGAmountFilter(condition.QGAmount);
                                filterFundList = filterFundList.Where(o => qgAmountFilter.QGAmountLimitDelegate(o)).ToList();
                            }

                            result.Succeed = true;
                        }
                    }
                    //缓存筛选过的基金列表
                    ETradeCommonMethod.CacheHelper.Set(curFundKey, filterFundList, DateTime.Now.AddMinutes(5));
                    // The filtered list is cached for five minutes under curFundKey before being
                    // returned. A later call with the same pool and the same condition values then
                    // returns this list directly.
                    result.Result = filterFundList;
                    result.Succeed = true;
                }

                // The log is created only after all the work has succeeded, so the finally block
                // writes an info log only for this path. Errors are logged separately in the catch
                // block.
                log = new LogTrigger(CompenyMessage, condition);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(CompenyMessage, ex, condition);
                result = ErrorMapping.GetErroResultInfo<List<BusinAppAllotResult>>(ex);
                result.Message = ex.Message;
            }
            finally
            {
                if (log != null) log.WriteInfoLog(result);
            }
            return result;
        }

        /// <summary>
        /// 获取所有产品池列表
        /// </summary>
        public static ResultInfo<List<FundPool>> GetAllFundPoolList(LoginUser operatorInfo)
        {
            // Returns every fund pool, reading through a five-minute cache under
            // DEFAULT_FUNDPOOL_KEY. The add, rename and delete methods remove that key so the next
            // call reloads.
            ResultInfo<List<FundPool>> result = new ResultInfo<List<FundPool>>();
            LogTrigger log = null;
            List<FundPool> allFundPoolList = new List<FundPool>();
            string CompenyMessage = "GetAllFundPoolList";
            try
            {
                log = new LogTrigger(CompenyMessage);

                if (ETradeCommonMethod.CacheHelper.Contain(DEFAULT_FUNDPOOL_KEY) && ETradeCommonMethod.CacheHelper.Get(DEFAULT_FUNDPOOL_KEY) != null)
                {
                    allFundPoolList = (List<FundPool>)ETradeCommonMethod.CacheHelper.Get(DEFAULT_FUNDPOOL_KEY);
                }
                else
                {
                    result = BaseBiz._iFundPool.GetAllFundPoolList(operatorInfo);
                    // If the service result is not successful, allFundPoolList stays empty and the
                    // method still sets Succeed to true further down, so callers get an empty
                    // list.
                    if (result != null && result.Succeed && result.Result != null)
                    {
                        ETradeCommonMethod.CacheHelper.Set(DEFAULT_FUNDPOOL_KEY, result.Result, DateTime.Now.AddMinutes(5));
                        allFundPoolList = result.Result;
                    }
                }

                // On a service call, this overwrites the Result of the service's own ResultInfo
                // object; on a cache hit, the Result of the new ResultInfo created above.
                result.Result = allFundPoolList;
                result.Succeed = true;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(CompenyMessage, ex);
                result = ErrorMapping.GetErroResultInfo<List<FundPool>>(ex);
                result.Message = ex.Message;
            }
            finally
            {
                if (log != null) log.WriteInfoLog(result);
            }
            return result;

        }

        /// <summary>
        /// 获取产品池详情
        /// </summary>
        /// <param name="fundPoolId">产品池编号</param>
        public static ResultInfo<FundPoolDetailResponse> GetFundPoolDetail(LoginUser operatorInfo, string fundPoolId)
        {
            // Caches the whole ResultInfo, not just the fund list, under the bare fundPoolId as
            // key. ModifyFundPool evicts that same key.
            ResultInfo<FundPoolDetailResponse> result = new ResultInfo<FundPoolDetailResponse>();
            LogTrigger log = null;
            string FOOL_Key = fundPoolId;
            string CompenyMessage = "GetFundPoolDetail";
            try
            {
                log = new LogTrigger(CompenyMessage, fundPoolId);

                if (ETradeCommonMethod.CacheHelper.Contain(FOOL_Key) && ETradeCommonMethod.CacheHelper.Get(FOOL_Key) != null)
                {
                    result = (ResultInfo<FundPoolDetailResponse>)ETradeCommonMethod.CacheHelper.Get(FOOL_Key);
                }
                else
                {
                    result = BaseBiz._iFundPool.GetFundPoolDetail(operatorInfo, fundPoolId);
                    // Only a successful result with a fund list is cached, so a failure or an
                    // empty detail is fetched from the service again on every call.
                    if (result != null && result.Result != null && result.Succeed && result.Result.FundListDetail != null)
                    {
                        ETradeCommonMethod.CacheHelper.Set(FOOL_Key, result, DateTime.Now.AddMinutes(5));
                    }
                }
                // Returning inside the try still runs the finally block, so both the cached path
                // and the service path write the info log.
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(CompenyMessage, ex, fundPoolId);
                result = ErrorMapping.GetErroResultInfo<FundPoolDetailResponse>(ex);
                result.Message = ex.Message;
            }
            finally
            {
                if (log != null) log.WriteInfoLog(result);
            }
            return result;
        }

        /// <summary>
        /// 添加产品池
        /// </summary>
        /// <param name="name">产品池名称</param>
        public static ResultInfo<FundPool> AddFundPool(LoginUser operatorInfo, string name)
        {
            ResultInfo<FundPool> result = new ResultInfo<FundPool>();
            LogTrigger log = null;
            string CompenyMessage = "FundDistribute";
            try
            {
                log = new LogTrigger(CompenyMessage, name);
                result = BaseBiz._iFundPool.AddFundPool(operatorInfo, name);
                // A new pool changes the list of all pools, so the cached list is removed only
                // when the service reports success with a returned pool.
                if (result != null && result.Result != null && result.Succeed)
                {
                    if (ETradeCommonMethod.CacheHelper.Contain(DEFAULT_FUNDPOOL_KEY))
                    {
                        ETradeCommonMethod.CacheHelper.Remove(DEFAULT_FUNDPOOL_KEY);
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(CompenyMessage, ex, name);
                result = ErrorMapping.GetErroResultInfo<FundPool>(ex);
                result.Message = ex.Message;
            }
            finally
            {
                if (log != null) log.WriteInfoLog(result);
            }
            return result;
        }

        /// <summary>
        /// 修改产品池名称
        /// </summary>
        public static ResultInfo<bool> RenameFundPool(LoginUser operatorInfo, FundPool fundPool)
        {
            ResultInfo<bool> result = new ResultInfo<bool>();
            LogTrigger log = null;
            string CompenyMessage = "FundDistribute";
            try
            {
                log = new LogTrigger(CompenyMessage, fundPool);
                result = BaseBiz._iFundPool.RenameFundPool(operatorInfo, fundPool);
                // For the bool-returning operations, both Result and Succeed must be true before
                // the pool-list cache is removed. A failed rename leaves the cache unchanged.
                if (result != null && result.Result && result.Succeed)
                {
                    if (ETradeCommonMethod.CacheHelper.Contain(DEFAULT_FUNDPOOL_KEY))
                    {
                        ETradeCommonMethod.CacheHelper.Remove(DEFAULT_FUNDPOOL_KEY);
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(CompenyMessage, ex, fundPool);
                result = ErrorMapping.GetErroResultInfo<bool>(ex);
                result.Message = ex.Message;
            }
            finally
            {
                if (log != null) log.WriteInfoLog(result);
            }
            return result;
        }

        /// <summary>
        /// 修改产品池
        /// </summary>
        public static ResultInfo<bool> ModifyFundPool(LoginUser operatorInfo, string fundPoolId, List<ModifiedFund> fundList)
        {
            ResultInfo<bool> result = new ResultInfo<bool>();
            string FOOL_Key = fundPoolId;
            LogTrigger log = null;
            string CompenyMessage = "FundDistribute";
            try
            {
                // The service is called before the log object is created. If the call throws, log
                // is still null, so only the error log is written.
                result = BaseBiz._iFundPool.ModifyFundPool(operatorInfo, fundPoolId, fundList);
                log = new LogTrigger(CompenyMessage, fundPoolId, fundList);
                if (result != null && result.Result && result.Succeed)
                {
                    // Removing the detail entry makes the next GetFundPoolDetail, and therefore
                    // the next GetZenreFenList, read the pool's updated fund list from the
                    // service.
                    if (ETradeCommonMethod.CacheHelper.Contain(FOOL_Key) && ETradeCommonMethod.CacheHelper.Get(FOOL_Key) != null)
                    {
                        ETradeCommonMethod.CacheHelper.Remove(FOOL_Key);
                    }

                    // This evicts only the key in curFundKey, which is the key built by the most
                    // recent GetZenreFenList call from any caller. Filtered lists cached under
                    // other keys stay until their five minutes run out.
                    if (ETradeCommonMethod.CacheHelper.Contain(curFundKey) && ETradeCommonMethod.CacheHelper.Get(curFundKey) != null)
                    {
                        ETradeCommonMethod.CacheHelper.Remove(curFundKey);
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(CompenyMessage, ex, fundPoolId, fundList);
                result = ErrorMapping.GetErroResultInfo<bool>(ex);
                result.Message = ex.Message;
            }
            finally
            {
                if (log != null) log.WriteInfoLog(result);
            }
            return result;
        }

        /// <summary>
        /// 删除产品池
        /// </summary>
        public static ResultInfo<bool> DeleteFundPool(LoginUser operatorInfo, string fundPoolId)
        {
            ResultInfo<bool> result = new ResultInfo<bool>();
            LogTrigger log = null;
            string CompenyMessage = "DeleteFundPool";
            try
            {
                log = new LogTrigger(CompenyMessage, fundPoolId);
                result = BaseBiz._iFundPool.DeleteFundPool(operatorInfo, fundPoolId);
                // Removing a pool changes the list of all pools, so the cached list under
                // DEFAULT_FUNDPOOL_KEY is removed after a successful delete.
                if (result != null && result.Result && result.Succeed)
                {
                    if (ETradeCommonMethod.CacheHelper.Contain(DEFAULT_FUNDPOOL_KEY))
                    {
                        ETradeCommonMethod.CacheHelper.Remove(DEFAULT_FUNDPOOL_KEY);
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(CompenyMessage, ex, fundPoolId);
                result = ErrorMapping.GetErroResultInfo<bool>(ex);
                result.Message = ex.Message;
            }
            finally
            {
                if (log != null) log.WriteInfoLog(result);
            }
            return result;
        }

        /// <summary>
        /// Treats two funds as equal when their FundCode strings match. Except uses this comparer,
        /// so funds are matched by code and not by object reference.
        /// </summary>
        public class FundComparer : IEqualityComparer<BusinAppAllotResult>
        {
            /// <summary>
            /// Compares FundCode with the string == operator, which is ordinal and case-sensitive,
            /// and two null codes count as equal. This agrees with GetHashCode below, as Except
            /// requires.
            /// </summary>
            public bool Equals(BusinAppAllotResult x, BusinAppAllotResult y)
            {
                return x.FundCode == y.FundCode;
            }

            public int GetHashCode(BusinAppAllotResult obj)
            {
                // Only FundCode is hashed, matching Equals; a null FundCode hashes to 0.
                return obj.FundCode == null ? 0 : obj.FundCode.GetHashCode();
            }
        }

    }

}
