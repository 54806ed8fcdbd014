/*
 * Adapts the enterprise setting read and update calls on BaseBiz._iPrivilage into PageResultInfo
 * results for callers. Both methods follow one pattern. They open a LogTrigger with the masked
 * login info and the arguments, then call the service. They copy success into data, or mark Fail
 * with the service message or a fixed fallback text. Any exception is mapped through ErrorMapping,
 * and the info log is written in finally.
 */
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using System;


namespace BrariNex.BusinessLogic.SysManager.Biz
{
    public class Sys_Biz_EnterpriseSettings
    {
        public static PageResultInfo<EnterpriseSettings> GetEnterpriseSettings(LoginUser loginUser, string settingCode)
        {
            PageResultInfo<EnterpriseSettings> resultInfo = new PageResultInfo<EnterpriseSettings>();
            // Starts as null so the finally block skips info logging when the LogTrigger
            // constructor itself throws.
            LogTrigger lt = null;
            string methodName = "GetEnterpriseSettings";
            try
            {
                lt = new LogTrigger(methodName, PublicHelper.TranOutLoginInfo(loginUser), settingCode);
                ResultInfo<EnterpriseSettings> result = BaseBiz._iPrivilage.GetEnterpriseSettings(loginUser, settingCode);

                // Success needs a non-null ResultInfo, Succeed set and a non-null Result; any
                // other case, including a null reply from the service, falls to the Fail branch.
                if (result != null && result.Succeed && result.Result != null)
                {
                    resultInfo.data = result.Result;
                    resultInfo.result = ResultType.Succeed;// （1：成功；0：失败）
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    if (result != null)
                    {
                        resultInfo.message = result.Message;
                    }
                    // The fallback text applies both when the service returned nothing and when
                    // its Message was empty or whitespace.
                    if (string.IsNullOrWhiteSpace(resultInfo.message))
                    {
                        resultInfo.message = "获取机构设置失败";
                    }
                }
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(methodName, e, PublicHelper.TranOutLoginInfo(loginUser), settingCode);
                // The finally block still runs after this return, so the info log records the
                // local resultInfo, not this mapped exception result.
                return ErrorMapping.GetResultInfoByException<EnterpriseSettings>(e);
            }
            finally
            {
                if (lt != null)
                {
                    lt.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        public static PageResultInfo<bool> UpdateEnterpriseSettings(LoginUser loginUser, string settingCode, string settingValue)
        {
            PageResultInfo<bool> resultInfo = new PageResultInfo<bool>();
            LogTrigger lt = null;
            string methodName = "UpdateEnterpriseSettings";
            try
            {
                lt = new LogTrigger(methodName, PublicHelper.TranOutLoginInfo(loginUser), settingCode, settingValue);
                ResultInfo<bool> result = BaseBiz._iPrivilage.UpdateEnterpriseSettings(loginUser, settingCode, settingValue);

                // Unlike the read, the boolean payload must itself be true; a call that succeeds
                // but returns false is reported as Fail with data false.
                if (result != null && result.Succeed && result.Result)
                {
                    resultInfo.data = true;
                    resultInfo.result = ResultType.Succeed;
                }
                else
                {
                    resultInfo.data = false;
                    resultInfo.result = ResultType.Fail;
                    if (result != null)
                    {
                        resultInfo.message = result.Message;
                    }
                    if (string.IsNullOrWhiteSpace(resultInfo.message))
                    {
                        resultInfo.message = "设置机构设置失败";
                    }
                }
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(methodName, e, PublicHelper.TranOutLoginInfo(loginUser), settingCode, settingValue);
                return ErrorMapping.GetResultInfoByException<bool>(e);
            }
            finally
            {
                if (lt != null)
                {
                    lt.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }
    }
}
