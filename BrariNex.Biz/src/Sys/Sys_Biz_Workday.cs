/*
 * Business-layer calls for workday data and two connectivity checks, each forwarding to
 * BaseBiz._iPublicInfo. GetMaxAppDate and InputWorkDay wrap the service result in a
 * PageResultInfo<string> and format the returned date as yyyy-MM-dd. On success they return early
 * from inside try, and the finally block still logs. TryFdepConnect and TryVerifyFdepBck return a
 * bare int that stays 0 whenever the service call fails, returns null or throws. The methods share
 * no state.
 */
using System;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BraleVo.LogManager;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using BrariNex.Utility;
namespace BrariNex.Biz.Sys
{
    public class Sys_Biz_Workday
    {
        #region 导入工作日
        /// <summary>
        /// 取得最新工作日
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static PageResultInfo<string> GetMaxAppDate(LoginUser loginUser)
        {
            PageResultInfo<string> result = new PageResultInfo<string>();
            LogTrigger logTrigger = null;
            string methodName = "GetMaxAppDate";
            try
            {
                logTrigger = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser) });

                var resultInfo = BaseBiz._iPublicInfo.GetMaxAppDate();
                if (resultInfo != null && resultInfo.Succeed == true)
                {
                    // Success needs both Succeed and a non-null Result. A succeeded call with no
                    // date falls through to the failure block below.
                    if (resultInfo.Result != null)
                    {
                        // Result is nullable, so Value is read only after the null check. The
                        // format gives a four-digit year, then a two-digit month and day, joined
                        // by hyphens.
                        result.data = resultInfo.Result.Value.ToString("yyyy-MM-dd");
                        result.result = (int)ResultEnum.Success;
                        // Returning here skips the failure assignments below. The finally block
                        // still logs this result.
                        return result;
                    }
                }
                // Reached when the call failed, when resultInfo is null, or when no date came
                // back.
                result.result = (int)ResultEnum.Failed;
                if (resultInfo != null)
                {
                    result.message = resultInfo.Message;
                }

                if (string.IsNullOrWhiteSpace(result.message))
                {
                    result.message = "获取最新工作日数据失败";
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser) });
                return ErrorMapping.GetResultInfoByException<string>(ex);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(result);
                }
            }

            return result;
        }
        /// <summary>
        /// 通过指定Excel文件更新数据库工作日信息
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public static PageResultInfo<string> InputWorkDay(LoginUser loginUser, byte[] content)
        {
            PageResultInfo<string> result = new PageResultInfo<string>();
            LogTrigger logTrigger = null;
            string methodName = "InputWorkDay";
            try
            {
                // Only the user is logged; the uploaded content bytes are not.
                logTrigger = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser) });

                var resultInfo = BaseBiz._iPublicInfo.InputWorkDay(content);
                if (resultInfo != null && resultInfo.Succeed == true)
                {
                    if (resultInfo.Result != null)
                    {
                        // The success text embeds the date returned by the service, formatted
                        // yyyy-MM-dd.
                        result.data = "数据处理成功，工作日信息已更新至" + resultInfo.Result.Value.ToString("yyyy-MM-dd");
                        result.result = (int)ResultEnum.Success;
                        return result;
                    }
                }
                result.result = (int)ResultEnum.Failed;
                // The failure path fills data with a placeholder string, so data holds text on
                // this path too.
                result.data = "----";
                if (resultInfo != null)
                {
                    result.message = resultInfo.Message;
                }

                if (string.IsNullOrWhiteSpace(result.message))
                {
                    result.message = "数据处理失败";
                }

            }
            catch (Exception ex)
            {

                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser) });
                return ErrorMapping.GetResultInfoByException<string>(ex);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(result);
                }
            }

            return result;
        }
        #endregion

        #region FDEP外联测试
        /// <summary>
        /// 测试FDEP外联
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static int TryFdepConnect(LoginUser loginUser)
        {
            int result = 0;
            LogTrigger logTrigger = null;
            string methodName = "TryFdepConnect";
            try
            {
                // No arguments are logged here, unlike in the PageResultInfo methods.
                logTrigger = new LogTrigger(methodName);

                // loginUser is passed to the service but is not logged.
                var resultInfo = BaseBiz._iPublicInfo.TryFdepConnect(loginUser);
                if (resultInfo != null && resultInfo.Succeed == true)
                {
                    // The int comes straight from the service. A caller also gets 0 on any
                    // failure, whether the call failed, returned null or threw.
                    result = resultInfo.Result;
                }
            }
            catch (Exception ex)
            {

                // After logging, execution leaves catch and returns result, which is still 0.
                LogTrigger.WriteErrorLog(methodName, ex);
                ErrorMapping.GetErroResultInfo<int>(ex);
            }
            finally
            {
                if (logTrigger != null)
                {
                    // Logs the int result whether the call succeeded or not.
                    logTrigger.WriteInfoLog(result);
                }
            }

            return result;
        }
        #endregion

        #region 核查FDEP清算前备份
        /// <summary>
        /// 核查FDEP清算前备份
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static int TryVerifyFdepBck(LoginUser loginUser)
        {
            int result = 0;
            LogTrigger logTrigger = null;
            string methodName = "TryVerifyFdepBck";
            try
            {
                logTrigger = new LogTrigger(methodName);

                // Same pattern as TryFdepConnect: the service's int on success, 0 otherwise.
                var resultInfo = BaseBiz._iPublicInfo.TryVerifyFdepBck(loginUser);
                if (resultInfo != null && resultInfo.Succeed == true)
                {
                    result = resultInfo.Result;
                }
            }
            catch (Exception ex)
            {

                // The exception is logged without user details, and the method then returns 0.
                LogTrigger.WriteErrorLog(methodName, ex);
                ErrorMapping.GetErroResultInfo<int>(ex);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(result);
                }
            }

            return result;
        }
        #endregion
    }
}
