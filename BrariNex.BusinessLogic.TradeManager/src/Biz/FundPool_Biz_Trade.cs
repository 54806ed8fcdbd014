/*
 * Exposes fund-pool distribution and order-acceptance operations as static wrappers, each passing
 * its arguments straight to the shared BaseBiz._iFundPool service and returning that service's
 * result unchanged. Every method has the same shape: build a LogTrigger from the operation name
 * and inputs, call the service, and on an exception write an error log and turn the exception into
 * a failed ResultInfo through ErrorMapping. The class holds no state of its own beyond the shared
 * service reference, so the methods can be called in any order. Three methods carry an Obsolete
 * attribute; the other three take an amount, a count or a list of applications.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.Entity;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BraleVo.LogManager;
using BrariNex.Utility;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using WCF = ObvaRia.Business.Entity.WCF;


namespace BrariNex.BusinessLogic.TradeManager.Biz
{
    public class FundPool_Biz_Trade
    {

        /// <summary>
        ///  发送资金池分单
        /// </summary>
        [Obsolete("1.6.5版本后弃用")]
        public static WCF.ResultInfo<BusinApp> FundDistribute(LoginUser userInfo, BusinApp businApp, string fundPoolId)
        {
            // Default result; it is replaced only when the service call throws, because a
            // successful call returns the service's object directly from inside the try.
            var result = new WCF.ResultInfo<BusinApp>();
            LogTrigger _LogTrigger = null;
            string operateName = "FundDistribute";
            try
            {
                // The trigger is created inside the try, so if its construction throws,
                // _LogTrigger stays null, the finally block skips the info log and only the error
                // log is written.
                _LogTrigger = new LogTrigger(operateName, businApp);
                return BaseBiz._iFundPool.FundDistribute(userInfo, businApp, fundPoolId);
            }
            catch (Exception err)
            {
                LogTrigger.WriteErrorLog(operateName, err, businApp);
                result = ErrorMapping.GetErroResultInfo<BusinApp>(err);
                // ErrorMapping chooses the rest of the failed result, but its message is
                // overwritten with the exception's own text.
                result.Message = err.Message;
            }
            finally
            {
                // Null only when the LogTrigger constructor itself threw before the assignment.
                if (_LogTrigger != null)
                {
                    _LogTrigger.WriteInfoLog(result);
                }
            }
            return result;
        }

        /// <summary>
        /// 查询分单结果
        /// </summary>
        [Obsolete("1.6.5版本后弃用")]
        public static WCF.ResultInfo<List<BusinAppAllotResult>> SearchFundDistributeRes(LoginUser userInfo, string investAppSheetNo)
        {
            var result = new WCF.ResultInfo<List<BusinAppAllotResult>>();
            LogTrigger _LogTrigger = null;
            string operateName = "SearchFundDistribute";
            try
            {
                _LogTrigger = new LogTrigger(operateName, investAppSheetNo);
                // Looks up allotment results by one investment application sheet number, which is
                // also the only input logged.
                return BaseBiz._iFundPool.SearchFundDistribute(userInfo, investAppSheetNo);
            }
            catch (Exception err)
            {
                LogTrigger.WriteErrorLog(operateName, err, investAppSheetNo);
                result = ErrorMapping.GetErroResultInfo<List<BusinAppAllotResult>>(err);
                result.Message = err.Message;
            }
            finally
            {
                if (_LogTrigger != null)
                {
                    _LogTrigger.WriteInfoLog(result);
                }
            }
            return result;
        }

        /// <summary>
        /// 资金池接单
        /// </summary>
        [Obsolete("1.6.5版本后弃用")]
        public static WCF.ResultInfo<BusinAppResponse> AcceptTradeBusinApp(LoginUser userInfo, List<BusinApp> businApp)
        {
            var result = new WCF.ResultInfo<BusinAppResponse>();
            LogTrigger _LogTrigger = null;
            string operateName = "AcceptTradeBusinApp";
            try
            {
                _LogTrigger = new LogTrigger(operateName, businApp);
                // The whole list goes in one call and comes back as a single BusinAppResponse,
                // unlike AccepBusinAppList below, which returns a list of responses.
                return BaseBiz._iFundPool.AcceptTradeBusinApp(userInfo,businApp);
            }
            catch (Exception err)
            {
                LogTrigger.WriteErrorLog(operateName, err, businApp);
                result = ErrorMapping.GetErroResultInfo<BusinAppResponse>(err);
                result.Message = err.Message;
            }
            finally
            {
                if (_LogTrigger != null)
                {
                    _LogTrigger.WriteInfoLog(result);
                }
            }
            return result;
        }
        
        /// <summary>
        /// 分单接口-发送上传申请单
        /// </summary>
        /// <param name="fundPoolId">资金池编号，调用查询资金池信息接口返回的SeatNo</param>
        /// <param name="amount">申请金额，精确到两位小数</param>
        public static WCF.ResultInfo<List<BusinAppAllotResult>> DistributeFund(LoginUser userInfo, decimal amount, string fundPoolId)
        {
            var result = new WCF.ResultInfo<List<BusinAppAllotResult>>();
            LogTrigger _LogTrigger = null;
            string operateName = "DistributeFund";
            try
            {
                // Amount and pool number are logged as separate values so an error entry shows
                // both; no rounding to two decimals happens here, and the decimal is passed on as
                // given.
                _LogTrigger = new LogTrigger(operateName, amount, fundPoolId);
                return BaseBiz._iFundPool.DistributeFund(userInfo, amount, fundPoolId);
            }
            catch (Exception err)
            {
                LogTrigger.WriteErrorLog(operateName, err, amount, fundPoolId);
                result = ErrorMapping.GetErroResultInfo<List<BusinAppAllotResult>>(err);
                result.Message = err.Message;
            }
            finally
            {
                if (_LogTrigger != null)
                {
                    _LogTrigger.WriteInfoLog(result);
                }
            }
            return result;
        }


        /// <summary>
        /// 分单接口-分配默认开放式基金
        /// </summary>
        /// <param name="amount">金额，精确到两位小数</param>
        /// <param name="fundCount">分配份数</param>
        public static WCF.ResultInfo<List<BusinAppAllotResult>> DistributeDefaultFund(LoginUser userInfo, decimal amount, int fundCount)
        {
            var result = new WCF.ResultInfo<List<BusinAppAllotResult>>();
            LogTrigger _LogTrigger = null;
            string operateName = "DistributeDefaultFund";
            try
            {
                _LogTrigger = new LogTrigger(operateName, amount, fundCount);
                // fundCount is forwarded without any range check, so zero or negative counts reach
                // the service as they are.
                return BaseBiz._iFundPool.DistributeDefaultFund(userInfo, amount, fundCount);
            }
            catch (Exception err)
            {
                LogTrigger.WriteErrorLog(operateName, err, amount, fundCount);
                result = ErrorMapping.GetErroResultInfo<List<BusinAppAllotResult>>(err);
                result.Message = err.Message;
            }
            finally
            {
                if (_LogTrigger != null)
                {
                    _LogTrigger.WriteInfoLog(result);
                }
            }
            return result;
        }
        
        /// <summary>
        /// 接单接口-批量接单
        /// </summary>
        /// <param name="businApps">请求信息</param>
        public static WCF.ResultInfo<List<BusinAppResponse>> AccepBusinAppList(LoginUser userInfo, List<BusinApp> businApps)
        {
            var result = new WCF.ResultInfo<List<BusinAppResponse>>();
            LogTrigger _LogTrigger = null;
            string operateName = "AccepBusinAppList";
            try
            {
                _LogTrigger = new LogTrigger(operateName, businApps);
                // A null or empty list is not checked here and is handed to the service as it is.
                return BaseBiz._iFundPool.AccepBusinAppList(userInfo, businApps);
            }
            catch (Exception err)
            {
                LogTrigger.WriteErrorLog(operateName, err, businApps);
                result = ErrorMapping.GetErroResultInfo<List<BusinAppResponse>>(err);
                result.Message = err.Message;
            }
            finally
            {
                if (_LogTrigger != null)
                {
                    _LogTrigger.WriteInfoLog(result);
                }
            }
            return result;
        }
    }
}
