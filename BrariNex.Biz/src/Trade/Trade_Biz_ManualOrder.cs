/*
 * Forwards manual orders, one at a time or as a batch, to the business-application service in
 * BaseBiz._iBusinApply and turns each WCF ResultInfo reply into a PageResultInfo for the page
 * layer. Both methods follow the same sequence: build a LogTrigger from the input, call the
 * service, then either copy the result or mark the page result Fail and copy the reply's data and
 * message. Any exception is turned into an error result by ErrorMapping. The finally block writes
 * the info log whichever way the method ends.
 */
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using BraleVo.LogManager;
using System;
using System.Collections.Generic;
using WCF = ObvaRia.Business.Entity.WCF;

namespace BrariNex.Biz.Trade
{
    public class Trade_Biz_ManualOrder
    {
        /// <summary>
        ///手工下单
        /// </summary>
        /// <param name="userInfo">普通投资用户</param> 
        /// <param name="businApp">手工下单的方法</param> 
        /// <returns>成功或错误信息</returns>
        public static PageResultInfo<BusinAppResponse> ManualOrder(LoginUser userInfo, BusinApp businApp)
        {
            string operationName = "ManualOrder";
            LogTrigger log = null;
            PageResultInfo<BusinAppResponse> result = new PageResultInfo<BusinAppResponse>();

            try
            {
                log = new LogTrigger(operationName, businApp);
                BusinAppResponse Res = new BusinAppResponse();
                WCF.ResultInfo<BusinAppResponse> data = BaseBiz._iBusinApply.ManualOrderBusinApp(userInfo, businApp);
                // Success needs a non-null reply flagged Succeed with a non-null Result. On that
                // path result.result is never assigned, so it keeps whatever PageResultInfo starts
                // with.
                if (data != null && data.Succeed && data.Result != null)
                {
                    result.data = data.Result;
                }
                else
                {
                    result.result = ResultType.Fail;
                    result.data = data.Result;
                    result.message = data.Message;
                }
            }
            catch (Exception ex)
            {
                // The mapped error result is returned instead of result, but the finally block
                // still runs and logs result as it stood when the exception was thrown.
                LogTrigger.WriteErrorLog(operationName, ex, businApp);
                return ErrorMapping.GetResultInfoByException<BusinAppResponse>(ex);
            }
            finally
            {
                // log can only be null here if the LogTrigger constructor itself threw. This guard
                // stops finally from throwing a second exception over the first.
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }
            return result;
        }

        /// <summary>
        ///申购\赎回业务单(集合)
        /// </summary>
        /// <param name="userInfo">普通投资用户</param> 
        /// <param name="businAppLists">一次确认的申请单(数组形式)</param> 
        /// <returns>成功或错误信息</returns>
        public static PageResultInfo<List<BusinAppResponse>> BatchOrderBusinApp_JH(LoginUser userInfo, List<BusinApp> businAppLists)
        {
            string operationName = "BatchOrderBusinApp_JH";
            LogTrigger log = null;
            PageResultInfo<List<BusinAppResponse>> result = new PageResultInfo<List<BusinAppResponse>>();

            try
            {
                log = new LogTrigger(operationName, businAppLists);
                List<BusinAppResponse> Res = new List<BusinAppResponse>();
                WCF.ResultInfo<List<BusinAppResponse>> data = BaseBiz._iBusinApply.BatchOrderBusinApp_JH(userInfo, businAppLists);
                // Unlike the single-order path, an empty response list also counts as failure. A
                // reply flagged Succeed that carries zero BusinAppResponse items goes to the Fail
                // branch.
                if (data != null && data.Succeed && data.Result != null && data.Result.Count>0)
                {
                    result.data = data.Result;
                }
                else
                {
                    result.result = ResultType.Fail;
                    result.data = data.Result;
                    result.message = data.Message;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(operationName, ex, businAppLists);
                return ErrorMapping.GetResultInfoByException<List<BusinAppResponse>>(ex);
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
    }
}
