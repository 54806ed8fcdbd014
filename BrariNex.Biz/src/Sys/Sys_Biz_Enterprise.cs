/*
 * Reads and updates the registration details of the logged-in user's organisation through the
 * shared BaseBiz._iEnterpriseV2 service, and wraps each reply in a page result. The read uses the
 * CompanyId from the login user, and the update sends the edited entity together with the login
 * user. Both fall back to a fixed message when the remote reply carries none, and both turn
 * exceptions into an error result through ErrorMapping.
 */
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Entity.Sys;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using System;

namespace BrariNex.Biz.Sys
{
    /// <summary>
    /// 机构信息
    /// </summary>
    public class Sys_Biz_Enterprise
    {
        /// <summary>
        /// 获取机构信息
        /// </summary>
        /// <returns></returns>
        public static PageResultInfo<EnterpriseRegistrationInfo> GetEnterpriseInfoByCompanyId(LoginUser loginUser)
        {
            // Looks up registration details for the caller's CompanyId; a missing record gives
            // result 0 with a default message.
            var result = new PageResultInfo<EnterpriseRegistrationInfo>();
            LogTrigger log = null;
            var mtdName = "Sys_Biz_Enterprise.GetEnterpriseInfoByCompanyId";
            
            try
            {
                log = new LogTrigger(mtdName, loginUser.TranOutLoginInfo());
                // The company comes from the login user rather than from a parameter, so this
                // method can only fetch the record for the caller's own CompanyId.
                var rtn = BaseBiz._iEnterpriseV2.GetEnterpriseInfo(loginUser.CompanyId);

                if (rtn != null && rtn.Succeed && rtn.Result != null)
                {

                    // The service's registration entity is returned to the page as it is, with no
                    // field mapping.
                    result.data = rtn.Result;
                    result.result = ResultType.Succeed;

                }
                else
                {
                    result.result = ResultType.Fail;
                    if (rtn != null)
                    {
                        result.message = rtn.Message;
                    }
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "机构信息不存在";
                    }
                }

                return result;

            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(mtdName, ex, loginUser.TranOutLoginInfo());
                return ErrorMapping.GetResultInfoByException<EnterpriseRegistrationInfo>(ex);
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
        /// 机构信息维护
        /// </summary>
        /// <param name="enterprise"></param>
        /// <param name="loginUser"></param>
        public static PageResultInfo<bool> UpdateEnterpriseInfo(EnterpriseRegistrationInfo enterprise,LoginUser loginUser)
        {
            // No LogTrigger is created, so the finally block never writes an info log; only
            // exceptions are logged.
            var result = new PageResultInfo<bool>();
            LogTrigger log = null;
            var mtdName = "UpdateEnterpriseInfo";
            try
            {
                // The whole login user is sent to the service along with the edited entity.
                var updateResult = BaseBiz._iEnterpriseV2
                      .UpdateEnterpriseInfo(enterprise, loginUser);

                // Success needs a non-null Result, but only true is returned to the page; the
                // Result itself is discarded.
                if (updateResult != null && updateResult.Succeed && updateResult.Result != null)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;

                }
                else
                {
                    // data is set to false explicitly here, while the read method's failure branch
                    // leaves data untouched.
                    result.data = false;
                    result.result = ResultType.Fail;


                    if (updateResult != null)
                    {
                        result.message = updateResult.Message;
                    }

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "操作失败";
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                // The error log also carries the submitted enterprise entity, so the failing input
                // can be inspected; a null loginUser makes this line throw instead.
                LogTrigger.WriteErrorLog(mtdName, ex, loginUser.TranOutLoginInfo(), enterprise);
                // The caller gets ErrorMapping's result for the exception in place of the local
                // result.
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
