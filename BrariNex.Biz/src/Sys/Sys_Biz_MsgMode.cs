/*
 * Wraps the public-info service's message-mode read and write calls in page results for the
 * caller. Each method creates its result before the try block and logs the login info through a
 * LogTrigger. A null reply, a false Succeed or a null Result becomes Fail, carrying the service
 * message or a fixed fallback text. An exception goes to the error log and is replaced by
 * ErrorMapping's result, while finally logs the original result object whenever the LogTrigger was
 * built.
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
    /// <summary>
    /// Reads and sets the message mode through the public-info service, passing the whole
    /// LoginUser.
    /// </summary>
    public class Sys_Biz_MsgMode
    {
        /// <summary>
        /// 获取消息模式
        /// </summary>
        /// <param name="loginUser">操作员信息</param>
        /// <returns></returns>
        public static PageResultInfo<MessageMode> GetMesssageMode(LoginUser loginUser)
        {
            PageResultInfo<MessageMode> result = new PageResultInfo<MessageMode>();
            // Stays null until the LogTrigger constructor returns, so finally skips the info log
            // when TranOutLoginInfo or the constructor throws.
            LogTrigger log = null;
            string MethodName = "GetMesssageMode";
            try
            {
                log = new LogTrigger(MethodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser) });

                ResultInfo<MessageMode> res = BaseBiz._iPublicInfo.GetMesssageMode(loginUser);
                // A reply with Succeed true but a null Result still counts as failure, and
                // result.data keeps its default.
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
                        // The service's own message is kept, and the fixed text below replaces it
                        // only when it is null or whitespace.
                        result.message = res.Message;
                    }
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "获取消息模式失败";
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(MethodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser) });
                // The mapped result is returned instead of result, so anything already set on
                // result never reaches the caller, though finally still logs it.
                return ErrorMapping.GetResultInfoByException<MessageMode>(ex);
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
        /// 设置消息模式
        /// </summary>
        /// <param name="loginUser">操作员信息</param>
        /// <param name="type">消息模式</param>
        /// <returns></returns>
        public static PageResultInfo<bool> SetMsg(LoginUser loginUser, int type)
        {
            // type is passed to the service without any range check here. The service decides
            // which values are valid.
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger log = null;
            string MethodName = "SetMsg";
            try
            {
                // type is added to the log arguments here and in the catch block, so both logs
                // record the requested mode.
                log = new LogTrigger(MethodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), type });

                ResultInfo<MessageMode> res = BaseBiz._iPublicInfo.SetMesssageMode(loginUser, type);
                // Success needs a non-null MessageMode to come back. That mode is then discarded
                // and the caller only sees true.
                if (res != null && res.Succeed && res.Result != null)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    // data is set to false on every non-exception failure, so the caller sees an
                    // explicit false rather than a default.
                    result.data = false;
                    result.result = ResultType.Fail;
                    if (res != null)
                    {
                        result.message = res.Message;
                    }
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "设置失败";
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(MethodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), type });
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
