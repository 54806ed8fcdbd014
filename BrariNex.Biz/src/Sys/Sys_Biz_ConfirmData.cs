/*
 * Runs a re-import through the shared import service for a logged-in user and wraps the true/false
 * outcome in a page result, logging the call on entry, any exception, and the final result.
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
    public class Sys_Biz_ConfirmData
    {
        /// <summary>
        /// 重新处理
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> Deal(LoginUser loginUser)
        {
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger log = null;
            string MethodName = "Deal";
            try
            {
                // The log object is created inside the try block, so if building it throws, log
                // stays null and the finally block skips the info log.
                log = new LogTrigger(MethodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser) });
                if (BaseBiz._iReImportService.ReImportFile())
                {
                    result.data = true;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.data = false;
                    result.result = ResultType.Fail;
                    // result was just created, so on a false return this fallback text is the
                    // message the caller sees.
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "重新处理失败";
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(MethodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser) });
                // An exception is turned into an error result by ErrorMapping, while the finally
                // block still logs the local result rather than the returned one.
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
