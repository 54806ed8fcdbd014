/*
 * Provides static privilege and user lookups that forward to the menu and privilege services held
 * on BaseBiz. Operation and menu privilege lists are cached in static fields. The first call that
 * finds a cache empty fetches the list from the service, and later calls return the stored list
 * without contacting the service. The other methods pass service results straight through, logging
 * and rethrowing any exception. GetUserList also drops logged-off accounts and reshapes each user
 * record for display, normalising group and state text.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Contract;
using BrariNex.Utility;
using BraleVo.LogManager;
using ObvaRia.Business.Entity.PageEntity;
using BrariNex.BusinessLogic.LogicCommon.Entity;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// 功能权限点。
    /// </summary>
    public class Data_Privilage
    {
        /// <summary>
        /// Shared by every caller for the life of the process, so the loginUser passed to
        /// GetAllPrivilage only matters on the call that fills it. It starts as an empty list
        /// rather than null so the Count check works on the first call.
        /// </summary>
        private static List<Priv_OperationPrivilage> _priv_OperationPrivilages=new List<Priv_OperationPrivilage>();
        /// <summary>
        /// Menu-privilege counterpart of the field above, filled and read only by
        /// GetAllMenuPrivilage under the same empty-means-reload rule.
        /// </summary>
        private static List<Priv_MenuPrivilage> _priv_MenuPrivilages=new List<Priv_MenuPrivilage>();

        /// <summary>
        /// 获得菜单列表。
        /// </summary>
        /// <returns></returns>
        public static ResultInfo<List<SysMenu>> GetMenusByCompanyId(LoginUser loginUser)
        {
            string errorMessage = "Data_Privilage.GetMenusByCompanyId";
            try
            {
                // The company is read from loginUser itself, so a null loginUser throws here and
                // is logged and rethrown below.
                return BaseBiz._iMenu.GetMenusByCompanyId(loginUser.CompanyId, loginUser);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(errorMessage, ex);
                // Failures are not turned into a failed ResultInfo; the caller gets the exception
                // after it has been logged under the method name.
                throw ex;
            }
        }

        /// <summary>
        /// 获得操作权限。
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static List<Priv_OperationPrivilage> GetAllPrivilage(LoginUser loginUser)
        {
            LogTrigger logCase = null;

            string errorMessage = "Data_Privilage.GetAllPrivilage";
            try
            {
                // Created inside the try so that a failure while building it is caught; the
                // finally block checks it for null for that reason.
                logCase = new LogTrigger(errorMessage, PublicHelper.TranOutLoginInfo(loginUser));
                // Reloads only while the cache is empty. A successful but empty result, or a
                // failed call, leaves Count at 0, so the service is asked again on the next call.
                if (_priv_OperationPrivilages.Count == 0)
                {
                    ResultInfo<List<Priv_OperationPrivilage>> resultInfoPPrivilages = BaseBiz._iPrivilage.GetAllPrivilage(loginUser);
                    if (resultInfoPPrivilages != null)
                    {
                        if (resultInfoPPrivilages.Succeed && resultInfoPPrivilages.Result != null)
                        {
                            // Stores the service's list instance itself, and every later call
                            // returns this same reference, so a change one caller makes to it is
                            // seen by all.
                            _priv_OperationPrivilages = resultInfoPPrivilages.Result;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(errorMessage, ex);
                // The exception is swallowed here, and the method goes on to return whatever the
                // cache holds: the empty list if nothing has been loaded yet.
                ErrorMapping.GetErroResultInfo<List<Priv_OperationPrivilage>>(ex);
            }
            finally
            {
                if (logCase != null)
                {
                    // Logs the list about to be returned, whether it was just loaded, served from
                    // the cache, or is still empty after a failure.
                    logCase.WriteInfoLog(_priv_OperationPrivilages);
                }
            }
            return _priv_OperationPrivilages;
        }

        /// <summary>
        /// 获得菜单权限。
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static List<Priv_MenuPrivilage> GetAllMenuPrivilage(LoginUser loginUser)
        {
            LogTrigger logCase = null;

            string errorMessage = "Data_Privilage.GetAllMenuPrivilage";
            try
            {
                logCase = new LogTrigger(errorMessage, PublicHelper.TranOutLoginInfo(loginUser));
                // Same empty-means-reload rule as operation privileges: an empty or failed result
                // is fetched again next time.
                if (_priv_MenuPrivilages.Count == 0)
                {
                    ResultInfo<List<Priv_MenuPrivilage>> resultInfoPPrivilages = BaseBiz._iPrivilage.GetAllMenuPrivilage(loginUser);
                    if (resultInfoPPrivilages != null)
                    {
                        if (resultInfoPPrivilages.Succeed && resultInfoPPrivilages.Result != null)
                        {
                            // Keeps the service's own list instance; later callers share this
                            // reference.
                            _priv_MenuPrivilages = resultInfoPPrivilages.Result;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(errorMessage, ex);
                ErrorMapping.GetErroResultInfo<List<Priv_MenuPrivilage>>(ex);
            }
            finally
            {
                if (logCase != null)
                {
                    logCase.WriteInfoLog(_priv_MenuPrivilages);
                }
            }
            return _priv_MenuPrivilages;
        }

        /// <summary>
        /// 根据投资组查询菜单权限
        /// </summary>
        /// <param name="investGroupId"></param>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static ResultInfo<List<Priv_InvestGroupMenuPriv>> GetGroupMenuPrivilage(string investGroupId, LoginUser loginUser)
        {
            string errorMessage = "Data_Privilage.GetGroupMenuPrivilage";
            try
            {
                // The service takes loginUser first and the group id second, the reverse of this
                // method's parameter order.
                return BaseBiz._iPrivilage.GetGroupMenuPrivilage(loginUser, investGroupId);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(errorMessage, ex);
                throw ex;
            }
        }

        /// <summary>
        /// 根据用户查询菜单权限
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static ResultInfo<List<Priv_UserMenuPrivilage>> GetUserMenuPrivilage(string userNo, LoginUser loginUser)
        {
            string errorMessage = "Data_Privilage.GetGroupMenuPrivilage";
            try
            {
                // Argument order is again swapped relative to this method's signature: loginUser,
                // then userNo.
                return BaseBiz._iPrivilage.GetUserMenuPrivilage(loginUser, userNo);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(errorMessage, ex);
                throw ex;
            }
        }

        /// <summary>
        /// 获取用户的列表。
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static ResultInfo<List<UserSimpleInfo>> GetUserList(LoginUser loginUser)
        {
            //传回的结果集
            ResultInfo<List<UserSimpleInfo>> resultInfo = new ResultInfo<List<UserSimpleInfo>>()
            {
                Succeed = false
            };

            string errorMessage = "Data_Privilage.GetUserList";
            try
            {
                // resultInfo starts as failed with no Result. If the service returns null, it is
                // returned unchanged.
                ResultInfo<List<UserSimInfo>> resultInfoUsers = BaseBiz._iPrivilage.GetUserList(loginUser);
                if (resultInfoUsers != null)
                {
                    if (resultInfoUsers.Succeed && resultInfoUsers.Result != null)
                    {
                        //当结果集返回为成功的时候。
                        List<UserSimpleInfo> userList = new List<UserSimpleInfo>();
                        // Accounts whose AccountState is LogOff are skipped entirely. Every other
                        // account is copied field by field into a new display record.
                        foreach (UserSimInfo item in resultInfoUsers.Result)
                        {
                            if (item.AccountState != AccountStateEnum.LogOff)
                            {
                                UserSimpleInfo userInfoEntity = new UserSimpleInfo();
                                userInfoEntity.UserName = item.UserName;
                                userInfoEntity.UserNo = item.UserNo;
                                userInfoEntity.CompanyId = item.CompanyId;
                                userInfoEntity.UserRole = item.UserRole;
                                // A blank, whitespace-only or "000000" group id becomes "000000"
                                // with the name 机构, so users without a group share one entry; for
                                // example, an InvestGroupId of "  " yields "000000".
                                if (string.IsNullOrWhiteSpace(item.InvestGroupId) || item.InvestGroupId == "000000")
                                {
                                    userInfoEntity.InvestGroupId = "000000";
                                    userInfoEntity.InvestGroupName = "机构";
                                }
                                else
                                {
                                    userInfoEntity.InvestGroupId = item.InvestGroupId;
                                    userInfoEntity.InvestGroupName = item.InvestGroupName;
                                }

                                //AccountState账户状态：0=未激活；1=激活；2=密码锁定；3=黑名单；4=账户失效；
                                if ((item.AccountState == 0 && item.IsLock == 1))
                                {
                                    // Only state 0 combined with IsLock 1 shows 锁定状态. Any other
                                    // pair, such as state 1 with IsLock 1, takes its text from
                                    // GetFriendlyNameOfAccountState.
                                    userInfoEntity.UserState = "锁定状态";
                                }
                                else
                                {
                                    userInfoEntity.UserState = AccountStateEnum.GetFriendlyNameOfAccountState(item.AccountState);
                                }

                                userList.Add(userInfoEntity);
                            }
                        }

                        // A successful service result in which every user was skipped still
                        // returns Succeed true with an empty list.
                        resultInfo.Result = userList;
                        resultInfo.Succeed = true;
                    }
                    else
                    {
                        // The service's error fields are copied through. If the service reported
                        // success but Result was null, Succeed is copied as true while Result
                        // stays null.
                        resultInfo.ErrorCode = resultInfoUsers.ErrorCode;
                        resultInfo.CodeMessage = resultInfoUsers.CodeMessage;
                        resultInfo.Message = resultInfoUsers.Message;
                        resultInfo.Succeed = resultInfoUsers.Succeed;
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other methods here, the error log also carries the login information.
                LogTrigger.WriteErrorLog(errorMessage, ex, PublicHelper.TranOutLoginInfo(loginUser));
                throw ex;
            }
            return resultInfo;
        }

        /// <summary>
        /// 获得投资组。
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static ResultInfo<List<Priv_InvestGroup>> GetInvestGroupList(LoginUser loginUser)
        {

            string errorMessage = "Data_Privilage.GetInvestGroupList";
            try
            {
                // Straight pass-through of the service result; only exceptions are handled, by
                // logging and rethrowing.
                return BaseBiz._iPrivilage.GetInvestGroup(loginUser);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(errorMessage, ex);
                throw ex;
            }
        }
    }
}
