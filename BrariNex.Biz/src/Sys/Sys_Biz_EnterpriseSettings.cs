/*
 * Reads and updates one institution setting, picked by a setting code, through
 * BaseBiz._iPrivilage, and turns each service reply into a PageResultInfo for the page layer. Both
 * methods share one frame. A LogTrigger is built inside the try with the method name, the caller's
 * login info and the arguments. The finally writes the info log with the local result whenever
 * that logger exists. An exception goes to the error log and is answered by ErrorMapping. A failed
 * reply passes on the service message, or a fixed fallback text when that message is blank.
 */
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using System;

namespace BrariNex.Biz.Sys
{
    /// <summary>
    /// 机构设置
    /// </summary>
    public class Sys_Biz_EnterpriseSettings
    {
        /// <summary>
        /// 获取机构设置
        /// </summary>
        /// <returns></returns>
        public static PageResultInfo<EnterpriseSettings> GetEnterpriseSettings(LoginUser loginUser, string settingCode)
        {
            // Reads one institution setting by its code for the caller's institution.
            var result = new PageResultInfo<EnterpriseSettings>();
            // Stays null until the LogTrigger is built, so the finally writes an info log only
            // when construction got that far.
            LogTrigger log = null;
            var mtdName = "GetEnterpriseSettings";

            try
            {
                log = new LogTrigger(mtdName, loginUser.TranOutLoginInfo(), settingCode);

                var rtn = BaseBiz._iPrivilage.GetEnterpriseSettings(loginUser, settingCode);

                // A missing setting, with a null Result, is treated as a failure with result 0.
                if (rtn != null && rtn.Succeed && rtn.Result != null)
                {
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

                    // Covers both a null reply and a reply whose Message is empty or whitespace.
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "获取机构设置失败";
                    }
                }

                // Returning from inside the try still runs the finally, so the info log sees the
                // finished result.
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(mtdName, ex, loginUser.TranOutLoginInfo(), settingCode);
                // The returned object comes from ErrorMapping, but the finally still logs the
                // local result, not this one.
                return ErrorMapping.GetResultInfoByException<EnterpriseSettings>(ex);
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
        /// 设置机构设置
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="settingCode"></param>
        /// <param name="settingValue"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> UpdateEnterpriseSettings(LoginUser loginUser, string settingCode, string settingValue)
        {
            var result = new PageResultInfo<bool>();
            LogTrigger log = null;
            var mtdName = "UpdateEnterpriseSettings";

            try
            {
                // The new value is logged along with the code and the caller's login info.
                log = new LogTrigger(mtdName, loginUser.TranOutLoginInfo(), settingCode, settingValue);

               var rtn= BaseBiz._iPrivilage.UpdateEnterpriseSettings(loginUser, settingCode, settingValue);

                // Both Succeed and a true Result are needed; data is set to false in every failure
                // branch.
                if (rtn != null && rtn.Succeed && rtn.Result)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;
                   
                }
                else
                {
                    result.data = false;
                    result.result = ResultType.Fail;


                    if (rtn != null)
                    {
                        result.message = rtn.Message;
                    }

                    // A null reply and a blank Message both end with the fixed update failure
                    // text.
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "设置机构设置失败";
                    }
                }
                return result;

            }
            catch (Exception ex)
            {
                // Both the setting code and the new value are logged on error, in addition to the
                // user.
                LogTrigger.WriteErrorLog(mtdName, ex, loginUser.TranOutLoginInfo(), settingCode, settingValue);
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
