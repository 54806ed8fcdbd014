/*
 * Reads and sets the review mode for the logged-in user through the privilege service, wrapping
 * its ResultInfo into a PageResultInfo. Both calls pass loginUser on to the service and log the
 * inputs on entry and on exception. Both log the local result in finally. A failure carries the
 * service message or, when that is blank, a fixed fallback text.
 */
using System;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Contract;
using BraleVo.LogManager;
using BrariNex.Utility;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity.WCF;

namespace BrariNex.Biz.Sys
{
    public class Sys_Biz_ReviewMode
    {
        /// <summary>
        /// 获取复核模式
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static PageResultInfo<ReviewMode> GetReviewMode(LoginUser loginUser)
        {
            PageResultInfo<ReviewMode> result = new PageResultInfo<ReviewMode>();
            LogTrigger log = null;
            string MethodName = "GetReviewMode";
            try
            {
                log = new LogTrigger(MethodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser) });
                // The user is passed through to the service, and a null ReviewMode counts as
                // failure even when the service reports success.
                ResultInfo<ReviewMode> res = BaseBiz._iPrivilage.GetReviewMode(loginUser);
                if (res != null && res.Succeed && res.Result != null)
                {
                    result.data = res.Result;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.result = ResultType.Fail;
                    if (res != null)
                    {
                        result.message = res.Message;
                    }
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "获取复核模式失败";
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(MethodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser) });
                // The error result from ErrorMapping is returned, while the finally block logs the
                // local result instead.
                return ErrorMapping.GetResultInfoByException<ReviewMode>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }
        }

        /// <summary>
        /// 设置复核模式
        /// </summary>
        /// <param name="loginUser">操作员基本信息</param>
        /// <param name="reviewModeType">审核模式</param>
        /// <returns></returns>
        public static PageResultInfo<bool> SetReviewMode(LoginUser loginUser, int reviewModeType)
        {
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger log = null;
            string MethodName = "SetReviewMode";
            try
            {
                log = new LogTrigger(MethodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), reviewModeType });
                // The mode number is sent as its decimal string, so 2 becomes "2"; no range check
                // is done here.
                ResultInfo<ReviewMode> res = BaseBiz._iPrivilage.SetReviewMode(loginUser, reviewModeType.ToString());
                // Success is judged by a non-null ReviewMode in the reply, but only true is handed
                // back to the caller and the returned mode is not passed on.
                if (res != null && res.Succeed && res.Result != null)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.data = false;
                    result.result = ResultType.Fail;
                    if (res != null)
                    {
                        result.message = res.Message;
                    }
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "设置复核模式失败";
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                // reviewModeType is logged with the user, so a failed setting can be traced to the
                // value requested.
                LogTrigger.WriteErrorLog(MethodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), reviewModeType });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }
        }
    }
}
