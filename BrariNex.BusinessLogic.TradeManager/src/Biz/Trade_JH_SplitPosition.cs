/*
 * Forwards a batch of trade applications to the fund-pool service for acceptance. It logs the
 * input, and turns any exception into an error result whose message is the exception text.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.WCF;
using TradeInfo = ObvaRia.Business.Entity.PageEntity.TradeInfo;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BraleVo.LogManager;
using ObvaRia.Business.Entity;

namespace BrariNex.BusinessLogic.TradeManager.Biz
{
    /// <summary>
    /// 交易增强服务接口实现类
    /// </summary>
    public class Trade_JH_SplitPosition
    {

        /// <summary>
        /// 提交交易
        /// </summary>
        /// <param name="businApp"></param>
        /// <returns></returns>
        public static ResultInfo<TradeInfo.BusinAppResponse> AcceptTradeBusinApp(LoginUser userInfo, List<BusinApp> businApp)
        {
            ResultInfo<TradeInfo.BusinAppResponse> result = new ResultInfo<TradeInfo.BusinAppResponse>();
            LogTrigger triggerObj = null;
            const string METHOD_NAME = "AcceptTradeBusinApp";
            try
            {
                triggerObj = new LogTrigger(METHOD_NAME, businApp);
                // On success the service result is returned straight from the try without any
                // mapping, and the finally block still runs before the return completes.
                return BaseBiz._iFundPool.AcceptTradeBusinApp(userInfo, businApp);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(METHOD_NAME, ex, businApp);

                result = Utility.ErrorMapping.GetErroResultInfo<TradeInfo.BusinAppResponse>(ex);
                // Replaces whatever message ErrorMapping set with the raw exception message.
                result.Message = ex.Message;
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
