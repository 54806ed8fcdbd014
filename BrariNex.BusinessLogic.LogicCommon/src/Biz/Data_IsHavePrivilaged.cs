/*
 * Asks the privilege services whether a login user may use a function item, a form, or one
 * operation on a form. GetData goes through BaseBiz._iPrivilage and unpacks the result, optionally
 * reporting the error code through a ref parameter. The form and operation checks go through
 * BaseBiz._iPrivilageV2 and return its ResultInfo<bool> directly, or an ErrorMapping result on
 * exception.
 */
using System;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using BrariNex.Utility;
using ObvaRia.Business.Entity.PageEntity;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// 权限
    /// </summary>
    /// <remarks>
    /// <para>------------------------------------------------------------------        	</para>
    /// <para>系统名称               ：　公司业务管理系统</para>
    /// <para>程 序 名 称           ：　BrariNex.BusinessLogic.LogicCommon.Biz.Data_IsHavePrivilaged.cs</para>
    /// <para>程序功能               ：　权限</para>
    /// <para>完成日期               ：　2014-5-22</para>
    /// <para>版    本                   ：　1.0 </para>
    /// <para>------------------------------------------------------------------ </para>
    /// </remarks>
    public class Data_IsHavePrivilaged
    {
        /// <summary>
        /// 查询权限
        /// </summary>
        /// <param name="loginUser">登录用户</param>
        /// <param name="functionItemId">功能项主键</param>
        /// <returns>权限列表</returns>
        public static PrivilageEntity GetData(LoginUser loginUser, string functionItemId)
        {
            // Passes a local string as the ref argument and drops it, for callers that only need
            // the PrivilageEntity or null.
            string errorCode = string.Empty;
            return Data_IsHavePrivilaged.GetData(loginUser, functionItemId, ref errorCode);
        }

        /// <summary>
        /// 查询权限
        /// </summary>
        /// <param name="loginUser">登录用户</param>
        /// <param name="functionItemId">功能项主键</param>
        /// <param name="errorCode">错误代码</param>
        /// <returns>权限列表</returns>
        public static PrivilageEntity GetData(LoginUser loginUser, string functionItemId, ref string errorCode)
        {
            PrivilageEntity dicData = null;
            LogTrigger logFunctionStart = null;
            string apiAddress = "Data_IsHavePrivilaged.GetData";

            try
            {
                // Unlike most calls in this layer, the entry log records the login info through
                // PublicHelper.TranOutLoginInfo and the function item id.
                logFunctionStart = new LogTrigger(apiAddress, new object[] { PublicHelper.TranOutLoginInfo(loginUser), functionItemId });
                ResultInfo<PrivilageEntity> wsResult = BaseBiz._iPrivilage.IsHavePrivilaged(loginUser, functionItemId);
                // errorCode is copied before the success check, so a failed response still reports
                // its code. A null response throws here and lands in the catch, which sets
                // errorCode from the ErrorMapping result instead.
                errorCode = wsResult.ErrorCode;
                if (null != wsResult && wsResult.Succeed && null != wsResult.Result)
                {
                    dicData = wsResult.Result;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(apiAddress, ex, new object[] { });
                // The mapped result is used only for its ErrorCode; the method still returns null
                // after an exception.
                ResultInfo<PrivilageEntity> wsResult = ErrorMapping.GetErroResultInfo<PrivilageEntity>(ex);
                errorCode = wsResult.ErrorCode;
            }
            finally
            {
                if (null != logFunctionStart)
                {
                    logFunctionStart.WriteInfoLog(dicData);
                }
            }
            return dicData;
        }
        /// <summary>
        /// 查看权限（区分菜单 和 模块）
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="formKey"></param>
        /// <returns></returns>
        public static ResultInfo<bool> IsHaveFormPrivilage(LoginUser loginUser, string formKey)
        {
            // returnInfo is assigned only in the catch block, because the success path returns the
            // service result straight from the try.
            ResultInfo<bool> returnInfo = null; string apiAddress = "Data_IsHavePrivilaged.IsHaveFormPrivilage";
            LogTrigger logFunctionStart = null;
            try
            {
                logFunctionStart = new LogTrigger(apiAddress, new object[] { PublicHelper.TranOutLoginInfo(loginUser), formKey });
                // The finally block still runs after this return and writes the info log.
                return BaseBiz._iPrivilageV2.IsHaveFormPrivilage(loginUser, formKey);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(apiAddress, ex, new object[] { });
                return returnInfo = ErrorMapping.GetErroResultInfo<bool>(ex);

            }
            finally
            {
                if (null != logFunctionStart)
                {
                    logFunctionStart.WriteInfoLog(returnInfo);
                }
            }
        }
        /// <summary>
        /// 查看模块操作权限
        /// </summary>
        /// <param name="loginUserInfo"></param>
        /// <param name="formKey"></param>
        /// <param name="privilageId"></param>
        /// <returns></returns>
        public static ResultInfo<bool> IsHaveOperationPrivilage(LoginUser loginUserInfo, string formKey, int privilageId)
        {
            // This check writes no entry or info log, only the error log when the call throws.
            string apiAddress = "Data_IsHavePrivilaged.IsHaveOperationPrivilage";
            try
            {
                // The service's ResultInfo<bool> is passed back unchanged, so the caller must
                // check Succeed and Result itself.
                return BaseBiz._iPrivilageV2.IsHaveOperationPrivilage(loginUserInfo, formKey, privilageId);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(apiAddress, ex, new object[] { });
                return ErrorMapping.GetErroResultInfo<bool>(ex);
            }
        }
    }
}
