/*
 * Static query methods for the user management pages call the privilege services held by BaseBiz
 * and reshape their answers into page result objects. Every method follows the same sequence:
 * start a LogTrigger with the caller's login info and raw arguments, call the service, map the
 * answer, and return it. On an exception, each method writes an error log and returns an error
 * result that ErrorMapping builds from the exception. In the finally block, each writes an info
 * log if the trigger was created. Paging arguments arrive as strings and are parsed with 20 and 1
 * passed as the defaults. The class keeps no state of its own.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using System.Text;
using ObvaRia.Business.Entity;


using System.Globalization;

using ObvaRia.Business.Entity.WCF;

using BrariNex.Entity;
using BrariNex.Utility;

using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.Enums;

using BraleVo.LogManager;
using BrariNex.Entity.Power;


namespace BrariNex.Biz.Power
{
    /// <summary>
    /// Holds no fields, so calls are independent of each other. The only shared dependencies are
    /// the static service references on BaseBiz.
    /// </summary>
    public class Power_Biz_User_Query
    {
        /// <summary>
        /// 用户管理：用户列表
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="keyValue"></param>
        /// <param name="queryLogOff"></param>
        /// <param name="userGroupNo"></param>
        /// <param name="PageSize"></param>
        /// <param name="CurrentPageIndex"></param>
        /// <returns></returns>
        public static PageResultInfo<List<Power_Ent_User_Query>> UserManage(LoginUser loginUser, string keyValue, string queryLogOff, string userGroupNo, string PageSize, string CurrentPageIndex)
        {
            // Builds one page of user rows. The service returns the users for the requested page,
            // and each user's account state and activated groups are turned into display text and
            // action flags. Rows are then kept or dropped by the group number passed in.
            PageResultInfo<List<Power_Ent_User_Query>> result = new PageResultInfo<List<Power_Ent_User_Query>>();
            LogTrigger write = null;
            string _logMethodName = "UserManage";

            try
            {
                // The trigger is created inside the try block. If building it throws, write stays
                // null and the finally block skips the info log.
                write = new LogTrigger(_logMethodName, BrariNex.BusinessLogic.LogicCommon.Biz.PublicHelper.TranOutLoginInfo(loginUser), keyValue, queryLogOff, userGroupNo, PageSize, CurrentPageIndex);
                List<Power_Ent_User_Query> listResult = new List<Power_Ent_User_Query>();

                UserFilter query = new UserFilter();
                query.KeyValue = keyValue;
                // An empty group code goes to the service. The userGroupNo argument is applied
                // only by the local filter further down.
                query.UserGroupCode = "";
                // Any value other than exactly "1" sets this to true. For example, null, "" or "0"
                // give true, and "1" gives false.
                query.IsQueryGetLogOff = queryLogOff != "1";

                // The strings are parsed with NumberStyles.Integer, passing 20 as the page size
                // default and 1 as the page index default.
                ResultInfo<List<ObvaRia.Business.Entity.PageEntity.UserPrivilageCfg>> retInfo = BrariNex.BusinessLogic.LogicCommon.Biz.BaseBiz._iPrivilage.GetLoginUserList(loginUser, query, Helper_DataTypeParse.GetInt32(PageSize, 20, NumberStyles.Integer), Helper_DataTypeParse.GetInt32(CurrentPageIndex, 1, NumberStyles.Integer));

                // Rows are mapped only when the service answered, reported success and returned at
                // least one user. In every other case the list stays empty.
                if (retInfo != null && retInfo.Result != null && retInfo.Succeed && retInfo.Result.Count > 0)
                {
                    foreach (ObvaRia.Business.Entity.PageEntity.UserPrivilageCfg cfg in retInfo.Result)
                    {
                        // Each row starts with every action allowed and both state flags at 0. The
                        // account state checks below only narrow this.
                        Power_Ent_User_Query user = new Power_Ent_User_Query();
                        user.IsModify = true;
                        user.IsLogOut = true;
                        user.IsResetPwd = true;
                        user.IsFz = true;
                        user.LogOutState = 0;
                        user.FzState = 0;

                        ObvaRia.Business.Entity.PageEntity.UserInfo userInfo = cfg.LoginUserInfo;
                        user.IsLock = userInfo.IsLock;

                        //冻结
                        if (userInfo.AccountState.ToString().Equals("3"))
                        {
                            user.IsModify = false;
                            user.IsResetPwd = false;
                            user.IsFz = true;
                            user.FzState = 1;
                        }

                        //注销
                        if (userInfo.AccountState.ToString().Equals("5"))
                        {
                            user.IsModify = false;
                            user.IsResetPwd = false;
                            user.IsFz = false;
                            user.IsLogOut = true;
                            user.LogOutState = 1;
                        }

                        // Only groups with IsActivated equal to 1 count. For example, groups A(1),
                        // B(0) and C(1) give the names "A,C," and the numbers of A and C. The
                        // trailing comma is trimmed when the text is stored.
                        StringBuilder groupNames = new StringBuilder();
                        List<string> groupNos = new List<string>();
                        if (cfg.UserGroupList != null && cfg.UserGroupList.Count > 0)
                        {
                            foreach (UserGroup item in cfg.UserGroupList)
                            {
                                if (item.IsActivated == 1)
                                {
                                    groupNames.Append(item.UserGroupName + ",");
                                    groupNos.Add(item.UserGroupNO);
                                }
                            }
                        }

                        // A row is kept when no group number was given, or when the number matches
                        // one of the user's activated groups. This filter runs after the service
                        // has paged the users, so a page can hold fewer rows than PageSize.
                        if (groupNos.Contains(userGroupNo) || string.IsNullOrEmpty(userGroupNo))
                        {
                            user.UsergroupSt = groupNames.ToString().Trim(',');
                            user.UserNo = userInfo.UserNo;
                            user.UserName = userInfo.UserName;
                            // An active account (state 0) that is also locked shows the
                            // locked-state label. Every other combination takes the enum's
                            // friendly name for the state value.
                            if (userInfo.AccountState == 0 && userInfo.IsLock == 1)
                            {
                                user.AccountState = "锁定状态";
                            }
                            else
                            {
                                user.AccountState = AccountStateEnum.GetFriendlyNameOfAccountState(userInfo.AccountState);
                            }
                            listResult.Add(user);
                        }
                    }
                    result.count = retInfo.TotalCount;
                }

                // The total is copied whenever the service returned anything, including failed or
                // empty answers. The caller therefore sees the service's total, not the number of
                // rows kept by the local group filter.
                if (retInfo != null)
                {
                    result.count = retInfo.TotalCount;
                }

                // data is always a list, never null; it is empty when nothing was mapped or kept.
                result.data = listResult;

                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(_logMethodName, ex, BrariNex.BusinessLogic.LogicCommon.Biz.PublicHelper.TranOutLoginInfo(loginUser), keyValue, queryLogOff, userGroupNo, PageSize, CurrentPageIndex);
                // The returned error object comes from the exception and takes the place of the
                // partly filled result.
                return ErrorMapping.GetResultInfoByException<List<Power_Ent_User_Query>>(ex);
            }
            finally
            {
                // The info log is written on both the normal path and the exception path, but only
                // when the trigger was created.
                if (write != null) write.WriteInfoLog(result);
            }
        }

        /// <summary>
        /// 用户管理：用户详情（单个用户）
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="userNO"></param>
        /// <returns></returns>
        public static PageResultInfo<Power_Ent_User_SingleUser> GetSingleUser(LoginUser loginUser, string userNO)
        {
            // Fetches one user by number and flattens the account fields and group bindings into a
            // single detail object.
            PageResultInfo<Power_Ent_User_SingleUser> result = new PageResultInfo<Power_Ent_User_SingleUser>();
            LogTrigger write = null;
            string _logMethodName = "GetSingleUser";

            try
            {
                Power_Ent_User_SingleUser retSingle = new Power_Ent_User_SingleUser();
                write = new LogTrigger(_logMethodName, BrariNex.BusinessLogic.LogicCommon.Biz.PublicHelper.TranOutLoginInfo(loginUser), userNO);

                ResultInfo<ObvaRia.Business.Entity.PageEntity.UserPrivilageCfg> retInfo = BrariNex.BusinessLogic.LogicCommon.Biz.BaseBiz._iPrivilage.GetSingleUserByID(loginUser, userNO);
                // Success needs all three conditions: a non-null answer, the Succeed flag and a
                // non-null Result. If any is missing, the failure branch runs.
                if (retInfo != null && retInfo.Succeed && retInfo.Result != null)
                {

                    ObvaRia.Business.Entity.PageEntity.UserPrivilageCfg retUserCfg = retInfo.Result;
                    // When LoginUserInfo is null, the account fields keep their defaults. The
                    // group dictionary is still filled, and the result still reports success.
                    if (retUserCfg.LoginUserInfo != null)
                    {
                        retSingle.AccountNo = retUserCfg.LoginUserInfo.UserNo;
                        retSingle.AccountName = retUserCfg.LoginUserInfo.UserName;
                        retSingle.MobileNo = retUserCfg.LoginUserInfo.MobileNo;
                        retSingle.CertType = retUserCfg.LoginUserInfo.CertificateType;
                        retSingle.CertNo = retUserCfg.LoginUserInfo.CertificateNo;
                        retSingle.UserRole = retUserCfg.LoginUserInfo.UserRole;
                    }

                    // Keys are group names and values are IsActivated. A null group list gives an
                    // empty dictionary. Assigning through the indexer means a repeated group name
                    // overwrites the earlier entry instead of throwing.
                    retSingle.UserGroupList = new Dictionary<string, int>();
                    foreach (UserGroup item in retUserCfg.UserGroupList ?? new List<UserGroup>())
                    {
                        retSingle.UserGroupList[item.UserGroupName] = item.IsActivated;  //字典里存储的value表示是否绑定
                    }

                    result.data = retSingle;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    // The service's message is passed through when there is one. A null, empty or
                    // whitespace message is replaced with a fixed failure text.
                    result.result = ResultType.Fail;

                    if (retInfo != null)
                    {
                        result.message = retInfo.Message;
                    }

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "获取用户详情失败";
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(_logMethodName, ex, BrariNex.BusinessLogic.LogicCommon.Biz.PublicHelper.TranOutLoginInfo(loginUser), userNO);
                // Exceptions produce an error result through ErrorMapping, using the same helper
                // as the list method.
                return ErrorMapping.GetResultInfoByException<Power_Ent_User_SingleUser>(ex);
            }
            finally
            {
                if (write != null) write.WriteInfoLog(result);
            }
        }
        /// <summary>
        /// 用户管理：用户详情（单个用户）
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="userNO"></param>
        /// <returns></returns>
        public static PageResultInfo<Power_Ent_User_SingleUser> GetSingleUser_Pri_Query(LoginUser loginUser, string userNO)
        {
            // Maps the result exactly as GetSingleUser does. It differs only in calling the
            // service's GetSingleUserByID_Pri_Query and in the method name it logs under.
            PageResultInfo<Power_Ent_User_SingleUser> result = new PageResultInfo<Power_Ent_User_SingleUser>();
            LogTrigger write = null;
            string _logMethodName = "GetSingleUserByID_Pri_Query";

            try
            {
                Power_Ent_User_SingleUser retSingle = new Power_Ent_User_SingleUser();
                write = new LogTrigger(_logMethodName, BrariNex.BusinessLogic.LogicCommon.Biz.PublicHelper.TranOutLoginInfo(loginUser), userNO);

                // Only this call distinguishes the method. The success test, the field mapping and
                // the failure message handling match GetSingleUser line for line.
                ResultInfo<ObvaRia.Business.Entity.PageEntity.UserPrivilageCfg> retInfo = BrariNex.BusinessLogic.LogicCommon.Biz.BaseBiz._iPrivilage.GetSingleUserByID_Pri_Query(loginUser, userNO);
                if (retInfo != null && retInfo.Succeed && retInfo.Result != null)
                {

                    ObvaRia.Business.Entity.PageEntity.UserPrivilageCfg retUserCfg = retInfo.Result;
                    if (retUserCfg.LoginUserInfo != null)
                    {
                        retSingle.AccountNo = retUserCfg.LoginUserInfo.UserNo;
                        retSingle.AccountName = retUserCfg.LoginUserInfo.UserName;
                        retSingle.MobileNo = retUserCfg.LoginUserInfo.MobileNo;
                        retSingle.CertType = retUserCfg.LoginUserInfo.CertificateType;
                        retSingle.CertNo = retUserCfg.LoginUserInfo.CertificateNo;
                        retSingle.UserRole = retUserCfg.LoginUserInfo.UserRole;
                    }

                    // Same rule as in GetSingleUser: the dictionary is keyed by group name, and a
                    // later duplicate name overwrites an earlier one.
                    retSingle.UserGroupList = new Dictionary<string, int>();
                    foreach (UserGroup item in retUserCfg.UserGroupList ?? new List<UserGroup>())
                    {
                        retSingle.UserGroupList[item.UserGroupName] = item.IsActivated;  //字典里存储的value表示是否绑定
                    }

                    result.data = retSingle;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.result = ResultType.Fail;

                    if (retInfo != null)
                    {
                        result.message = retInfo.Message;
                    }

                    // The fixed text is used only when the service gave no message or a blank one.
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "获取用户详情失败";
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(_logMethodName, ex, BrariNex.BusinessLogic.LogicCommon.Biz.PublicHelper.TranOutLoginInfo(loginUser), userNO);
                return ErrorMapping.GetResultInfoByException<Power_Ent_User_SingleUser>(ex);
            }
            finally
            {
                if (write != null) write.WriteInfoLog(result);
            }
        }

        /// <summary>
        /// 用户管理：用户绑定的用户组列表
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="UserGroupName"></param>
        /// <param name="PageSize"></param>
        /// <param name="CurrentPageIndex"></param>
        /// <returns></returns>
        public static ResultInfo<List<UserGroup>> UserGroupBing(LoginUser loginUser, string UserGroupName, string PageSize, string CurrentPageIndex)
        {
            // Passes a group name filter and paging values to the service's group list. Unlike the
            // other methods, it returns the service's ResultInfo itself rather than a reshaped
            // page result.
            LogTrigger write = null;
            string _logMethodName = "UserGroupBing";

            ResultInfo<List<UserGroup>> ret = new ResultInfo<List<UserGroup>>();

            try
            {
                write = new LogTrigger(_logMethodName, BrariNex.BusinessLogic.LogicCommon.Biz.PublicHelper.TranOutLoginInfo(loginUser), UserGroupName, PageSize, CurrentPageIndex);

                UserGroupFilter query = new UserGroupFilter();
                query.UserGroupName = UserGroupName;

                // CoreParse handles the paging strings here, again passing 20 and 1 as the
                // defaults.
                ret = BrariNex.BusinessLogic.LogicCommon.Biz.BaseBiz._iPrivilage.GetUserGroupList(loginUser, query, CoreParse.GetInt32(PageSize, 20, NumberStyles.Integer), CoreParse.GetInt32(CurrentPageIndex, 1, NumberStyles.Integer));

                // Whether or not the call succeeded, the service's object is returned unchanged. A
                // null from the service reaches the caller as null.
                if (ret != null && ret.Result != null && ret.Succeed)
                {
                    return ret;
                }

                return ret;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(_logMethodName, ex, BrariNex.BusinessLogic.LogicCommon.Biz.PublicHelper.TranOutLoginInfo(loginUser), UserGroupName, PageSize, CurrentPageIndex);
                // Exceptions are turned into a result by GetErroResultInfo, not
                // GetResultInfoByException, because this method returns a ResultInfo rather than a
                // PageResultInfo.
                return BrariNex.Utility.ErrorMapping.GetErroResultInfo<List<UserGroup>>(ex);
            }
            finally
            {
                // The info log records whatever ret held when the method left the try block.
                if (write != null) write.WriteInfoLog(ret);
            }
        }

        /// <summary>
        /// 用户管理：本地数据库的用户信息
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static PageResultInfo<UserSimInfo> GetUserSimInfo(LoginUser loginUser, string userNo)
        {
            // Reads a user's locally stored information through the second privilege service,
            // _iPrivilageV2, and wraps it in a page result.
            PageResultInfo<UserSimInfo> result = new PageResultInfo<UserSimInfo>();
            LogTrigger write = null;
            string _logMethodName = "UserManage";

            try
            {
                write = new LogTrigger(_logMethodName, BrariNex.BusinessLogic.LogicCommon.Biz.PublicHelper.TranOutLoginInfo(loginUser), userNo);
                List<Power_Ent_User_Query> listResult = new List<Power_Ent_User_Query>();

                ResultInfo<UserSimInfo> userSimInfoResult = BrariNex.BusinessLogic.LogicCommon.Biz.BaseBiz._iPrivilageV2.GetUserSimInfo(loginUser, userNo);

                // data and the success flag are set only when the service succeeded with a
                // non-null Result. Otherwise the result field keeps whatever the PageResultInfo
                // constructor gave it, and no message is added.
                if (userSimInfoResult != null && userSimInfoResult.Result != null && userSimInfoResult.Succeed)
                {
                    result.data = userSimInfoResult.Result;
                    if (result.data != null)
                    {
                        result.result = ResultType.Succeed;
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(_logMethodName, ex, BrariNex.BusinessLogic.LogicCommon.Biz.PublicHelper.TranOutLoginInfo(loginUser), userNo);
                // Exceptions produce an error result typed for UserSimInfo through the same
                // ErrorMapping helper.
                return ErrorMapping.GetResultInfoByException<UserSimInfo>(ex);
            }
            finally
            {
                // The info log receives the local result, and only when the trigger was created.
                if (write != null) write.WriteInfoLog(result);
            }
        }
    }
}
