/*
 * Submits a batch of trade applications to BaseBiz._iFundPool and passes its ResultInfo back
 * unchanged. On an exception it logs the error together with the applications and builds an error
 * result with ErrorMapping. It then replaces that result's Message with the exception's own
 * message, so the caller sees the specific cause.
 */
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Entity.Sys;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.SzCps;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using System;
using System.Collections.Generic;

namespace BrariNex.Biz.Trade
{
    public class Trade_JH_SplitPosition
    {
        /// <summary>
        /// 交易申请
        /// </summary>
        /// <param name="userInfo"></param>
        /// <returns></returns>
        public static ResultInfo<BusinAppResponse> AcceptTradeBusinApp(LoginUser userInfo, List<BusinApp> businApp)
        {
            var result = new ResultInfo<BusinAppResponse>();
            LogTrigger log = null;
            var mtdName = "AcceptTradeBusinApp";
            try
            {
                // The trigger records the applications list as the call's input.
                log = new LogTrigger(mtdName, businApp);
                //提交交易申请
                return BaseBiz._iFundPool.AcceptTradeBusinApp(userInfo, businApp);

            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(mtdName, ex, businApp);
                // The mapped result is kept in the local variable so its Message can be replaced
                // before returning.
                result = ErrorMapping.GetErroResultInfo<BusinAppResponse>(ex);
                //此处在异常情况下，应返回具体异常，如：资产不足等。
                result.Message = ex.Message;
                return result;
            }
            finally
            {
                // Runs after either return; log is null only when the trigger could not be
                // created.
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }
        }
    }
}
