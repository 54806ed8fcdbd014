/*
 * Returns the login-page options of the caller's institution as a list. It calls the public-info
 * service with loginUser.CompanyId and wraps the reply in a PageResultInfo, using the same frame
 * as the other business classes: a LogTrigger inside the try, an info log in the finally, and an
 * error log plus an ErrorMapping result on exception.
 */
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Entity.Sys;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using BraleVo.LogManager;
using System;
using System.Collections.Generic;

namespace BrariNex.Biz.Sys
{
    /// <summary>
    /// 登录页设置
    /// </summary>
    public class Sys_Biz_FirstLanding
    {
    

        /// <summary>
        /// 根据机构ID查看登陆页信息
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static PageResultInfo<List<FirstLanding>> GetFirstLoginConfigSetting(LoginUser loginUser)
        {
            // Loads the login-page options for the caller's CompanyId.
            var result = new PageResultInfo<List<FirstLanding>>();
            LogTrigger log = null;
            var mtdName = "GetFirstLoginConfigSetting";

            try
            {
                // Only the caller's login info is logged, since the method takes no other
                // argument.
                log = new LogTrigger(mtdName, loginUser.TranOutLoginInfo());

                // A null reply throws and is mapped in the catch; a failed reply gives its message.
                var loginSet = BaseBiz._iPublicInfo.GetFirstLandingList(loginUser.CompanyId);

                if (loginSet.Succeed)
                {
                    result.data = loginSet.Result;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.result = ResultType.Fail;
                    // The service Message is passed on as it is, with no fallback text, and data
                    // is not set on failure.
                    result.message = loginSet.Message;
                }

                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(mtdName, ex, loginUser.TranOutLoginInfo());
                return ErrorMapping.GetResultInfoByException<List<FirstLanding>>(ex);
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
