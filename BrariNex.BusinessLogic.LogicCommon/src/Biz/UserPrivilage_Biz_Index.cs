/*
 * Wraps privilege and menu service calls for a logged-in user, turning service responses into
 * results for callers. GetReviewMode maps the review mode response into a page result and falls
 * back to a fixed failure message. GetGrantMenuByUser returns the granted menu list. The two
 * GetUserGroupId overloads return a user's group id, with an optional error code. Service
 * exceptions are logged and converted through ErrorMapping instead of being thrown to the caller.
 */
using System;
using System.Collections.Generic;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.Utility;
using ObvaRia.Business.Entity;


namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class UserPrivilage_Biz_Index
    {
        /// <summary>
        /// 查询复核模式
        /// </summary>
        public static PageResultInfo<UserPrivilage_Ent_Index> GetReviewMode(LoginUser operatorInfo)
        {
            PageResultInfo<UserPrivilage_Ent_Index> resultInfo = new PageResultInfo<UserPrivilage_Ent_Index>();

            BraleVo.LogManager.LogTrigger logEngine = null;
            try
            {
                // Created inside the try so a failure here is logged by the catch; the finally
                // writes the info log only when this object exists.
                logEngine = new BraleVo.LogManager.LogTrigger("GetReviewMode", PublicHelper.TranOutLoginInfo(operatorInfo));
                //查询复核模式，获得回复结果
                var response = BaseBiz._iPrivilage.GetReviewMode(operatorInfo);
                //如果复核模式结果是成功，而且数据不为空，则将相应数据转为 显示实体类再返回
                if (response != null && response.Succeed && response.Result != null)
                {
                    var UserPrivilage_Ent_Index = new UserPrivilage_Ent_Index()
                    {
                        CreateTime = response.Result.CreateTime,
                        InvestManagerCode = response.Result.InvestManagerCode,
                        IsEnabled = response.Result.IsEnabled,
                        ReviewModeType = response.Result.ReviewModeType,
                        UpdateTime = response.Result.UpdateTime
                    };
                    resultInfo.data = UserPrivilage_Ent_Index;
                }
                else//result.code!=1,则解析相应错误信息返回前台
                {
                    // Any unsuccessful, null or data-less response ends here; the service message
                    // is used when present, otherwise the fixed fallback text.
                    resultInfo.result = ResultType.Fail;
                    if (response != null)
                    {
                        resultInfo.message = response.Message;
                    }
                    if (string.IsNullOrWhiteSpace(resultInfo.message))
                    {
                        resultInfo.message = "获取参与人一览失败";
                    }
                }
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.LogTrigger.WriteErrorLog("GetReviewMode", ex, PublicHelper.TranOutLoginInfo(operatorInfo));
                // The caller gets the mapped error result, while the finally still logs resultInfo
                // as it stood before the exception.
                return ErrorMapping.GetResultInfoByException<UserPrivilage_Ent_Index>(ex);
            }
            finally
            {
                if (logEngine != null)
                {
                    logEngine.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        /// <summary>
        /// 根据用户获取 授权菜单
        /// </summary>
        /// <param name="loginUser">当前登录用户</param>
        /// <returns>授权菜单集合</returns>
        public static List<SysMenu> GetGrantMenuByUser(LoginUser loginUser)
        {
            // Stays null when the service reports failure, whereas an exception, including one
            // from a null response at result.Succeed, yields an empty list in the catch, so
            // callers must handle both null and empty.
            List<SysMenu> menuList = null;
            BraleVo.LogManager.LogTrigger logEngine = null;

            ObvaRia.Business.Entity.WCF.ResultInfo<List<SysMenu>> result = null;

            try
            {
                logEngine = new BraleVo.LogManager.LogTrigger("GetGrantMenuByUser", PublicHelper.TranOutLoginInfo(loginUser));
                //查询菜单权限
                result = BaseBiz._iMenu.GetGrantMenuByUser(loginUser);

                //如果结果为成功，则将菜单列表赋值
                if (result.Succeed)
                {
                    menuList = result.Result;
                }
                // Returning inside the try still runs the finally, which logs the raw service
                // result, even when it is null.
                return menuList;
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.LogTrigger.WriteErrorLog("GetGrantMenuByUser", ex, PublicHelper.TranOutLoginInfo(loginUser));
                ErrorMapping.GetErroResultInfo<List<SysMenu>>(ex);
                return new List<SysMenu>();
            }
            finally
            {
                if (logEngine != null)
                {
                    logEngine.WriteInfoLog(result);
                }
            }
        }

        /// <summary>
        /// 查询用户权限组列表
        /// </summary>
        public static string GetUserGroupId(LoginUser loginUser, string userNo)
        {
            // Local holder for the error code, which this overload discards.
            string errorCode = "";
            return GetUserGroupId(loginUser, userNo, ref errorCode);
        }

        /// <summary>
        /// 查询用户权限组列表
        /// </summary>
        public static string GetUserGroupId(LoginUser loginUser, string userNo, ref string errorCode)
        {
            string methodName = "PublicHelper.GetUserGroupId";
            try
            {
                var response = BaseBiz._iPrivilageV2.GetUserGroupId(loginUser, userNo);

                // The error code is copied even on success; the group id is returned only when
                // Succeed is true, otherwise null.
                errorCode = response.ErrorCode;
                return response.Succeed ? response.Result : null;
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.LogTrigger.WriteErrorLog(methodName, ex);
                // On an exception, the mapped error response supplies both the error code and the
                // returned value.
                var response = BrariNex.Utility.ErrorMapping.GetErroResultInfo<string>(ex);

                errorCode = response.ErrorCode;
                return response.Result;
            }
        }

    }
}
