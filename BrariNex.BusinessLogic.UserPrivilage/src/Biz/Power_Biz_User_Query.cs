/*
 * Reads user data from the privilege services and turns it into page results for a user list, one
 * user's detail and a paged user group list. Each public method follows the same shape. It opens a
 * LogTrigger with the call's arguments, calls a service through BaseBiz, then copies or checks the
 * reply, and on an exception writes an error log and returns an ErrorMapping result. Its finally
 * block writes an info log of the result being built whenever the trigger exists, so even a caught
 * exception logs that unfinished result. The methods keep no state of their own and can be called
 * in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BraleVo.LogManager;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Contract;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.UserPrivilage.Entity;

namespace BrariNex.BusinessLogic.UserPrivilage.Biz
{
    /// <summary>
    /// Builds the user list with per-row flags that tell the page which actions to offer.
    /// </summary>
    public class Power_Biz_User_Query
    {
        #region 按机构获取人员
        /// <summary>
        /// 获取用户列表
        /// </summary>
        /// <param name="userNo">用户No</param>
        /// <param name="isQueryGetLogOff">是否显示注销账户</param>
        /// <param name="groupNo">用户组别</param>
        public static PageResultInfo<List<Power_Ent_User_Query>> GetInvestGroupUserList(LoginUser loginUser, string userNo, bool isQueryGetLogOff, string groupNo)
        {
            // returnData is filled step by step and is what the finally block logs, even when an
            // exception leads to a mapped error result being returned instead.
            PageResultInfo<List<Power_Ent_User_Query>> returnData = new PageResultInfo<List<Power_Ent_User_Query>>();
            LogTrigger logger = null;
            // "UserManage" labels both the info and the error log entries of this method, so log
            // searches must use that name rather than the method's own.
            var methodName = "UserManage";
            try
            {
                logger = new LogTrigger(methodName, PublicHelper.TranOutLoginInfo(loginUser), userNo, isQueryGetLogOff, groupNo);
                var rstQueryData = new List<Power_Ent_User_Query>();//获取数据集后的返回数据拷贝对象

                // The service takes the group number first, then the user number, then the log-off
                // flag, an order that differs from this method's parameters.
                var info = BaseBiz._iPrivilageV2.GetMangerUserList(loginUser, groupNo,userNo,isQueryGetLogOff);

                // Rows are mapped only when the service succeeded with at least one user;
                // otherwise the data is an empty list.
                if (info != null && info.Result != null && info.Succeed && info.Result.Count > 0)
                {
                    // Sorted by user number so the page order stays stable whatever order the
                    // service returns.
                    foreach (var m in info.Result.OrderBy(p => p.UserNo))
                    {
                        // Every action starts enabled with both state markers at 0; the account
                        // state checks below narrow this per row.
                        var entUserInfo = new Power_Ent_User_Query()
                        {
                            IsModify=true,
                            IsLogOut=true,
                            IsResetPwd=true,
                            IsFz=true,
                            LogOutState = 0,
                            FzState = 0,
                            InvestGroupNo = m.InvestGroupId,
                            InvestGroup = m.InvestGroupName,
                            UserName = m.UserName,
                            UserNo = m.UserNo,
                            IsLock = m.IsLock,
                            UserRole = m.UserRole,
                        };
                        // A blank group id or "000000" means the user sits directly under the
                        // institution and is shown as such.
                        if (string.IsNullOrWhiteSpace(m.InvestGroupId) || m.InvestGroupId == "000000")
                        {
                            entUserInfo.InvestGroupNo = "000000";
                            entUserInfo.InvestGroup = "机构";
                        }
                        
                        // An active state of 0 with IsLock 1 is shown as locked, since the state
                        // name alone would hide the lock.
                        if (m.AccountState == 0 && m.IsLock ==1)
                        {
                            entUserInfo.AccountState = "锁定状态";
                        }
                        else
                        {
                            // Every other case, including state 0 with IsLock other than 1, takes
                            // its display name from the AccountStateEnum helper.
                            entUserInfo.AccountState = ObvaRia.Business.Entity.Enums.AccountStateEnum.GetFriendlyNameOfAccountState(m.AccountState);

                        }

                        // State 3 disallows edit and password reset and sets FzState to 1.
                        if (m.AccountState == 3)//辅助账户
                        {
                            // Example: a row with AccountState 3 ends with IsModify and IsResetPwd
                            // false, IsFz and IsLogOut still true, FzState 1 and LogOutState 0.
                            entUserInfo.IsModify = false;
                            entUserInfo.IsResetPwd = false;
                            entUserInfo.IsFz = true;
                            entUserInfo.FzState = 1;
                        }
                        else if (m.AccountState == 5)//注销账户
                        {
                            // Example: a row with AccountState 5 ends with edit, reset and the Fz
                            // action off, IsLogOut left true, LogOutState 1 and FzState 0. States
                            // other than 3 and 5 keep all four actions on.
                            entUserInfo.IsModify = false;
                            entUserInfo.IsResetPwd = false;
                            entUserInfo.IsFz = false;
                            entUserInfo.IsLogOut = true;
                            entUserInfo.LogOutState = 1;
                        }

                        rstQueryData.Add(entUserInfo);
                    }

                    returnData.count = info.TotalCount;
                }
                // Count is taken whenever a reply exists, even a failed or empty one, so it may be
                // non-zero while data is empty.
                if (info!=null)
                {
                    returnData.count = info.TotalCount;
                }
                // data is set even after a failed reply, giving an empty list, and
                // returnData.result is not touched here, so a service failure shows only through
                // the empty data and the count.
                returnData.data = rstQueryData;
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(methodName, e, PublicHelper.TranOutLoginInfo(loginUser), userNo, isQueryGetLogOff, groupNo);
                // The finally block still runs after this return and logs returnData, not the
                // mapped result that goes back to the caller.
                return ErrorMapping.GetResultInfoByException<List<Power_Ent_User_Query>>(e);

            }
            finally
            {
                // logger stays null when the LogTrigger constructor throws, and in that case only
                // the error log is written.
                if (logger != null)
                {
                    logger.WriteInfoLog(returnData);
                }
            }
            return returnData;
        }


        #endregion

        #region 用户详情
        /// <summary>
        /// Fetches one user through _iPrivilage, not the V2 service the list uses, and returns the
        /// account fields plus a map of group activation states.
        /// </summary>
        public static PageResultInfo<Power_Ent_User_SingleUser> GetSingleUser(LoginUser loginUser, string userNO)
        {
            PageResultInfo<Power_Ent_User_SingleUser> ret = new PageResultInfo<Power_Ent_User_SingleUser>();
            LogTrigger logger = null;
            string methodName = "GetSingleUser";
            try
            {
                // Built inside the try and attached to ret.data only on success, so a failed reply
                // leaves ret.data at its default.
                Power_Ent_User_SingleUser returnData = new Power_Ent_User_SingleUser();
                logger = new LogTrigger(methodName, PublicHelper.TranOutLoginInfo(loginUser), userNO);

                var singleUserInfo = BaseBiz._iPrivilage.GetSingleUserByID(loginUser, userNO);
                if (singleUserInfo != null && singleUserInfo.Succeed && singleUserInfo.Result != null)
                {
                    var userInfo = singleUserInfo.Result;

                    // When LoginUserInfo is null the account fields keep their defaults and the
                    // call still counts as a success.
                    if (userInfo.LoginUserInfo != null)
                    {
                        returnData.AccountNo = userInfo.LoginUserInfo.UserNo;
                        returnData.AccountName = userInfo.LoginUserInfo.UserName;
                        returnData.MobileNo = userInfo.LoginUserInfo.MobileNo;
                        returnData.CertType = userInfo.LoginUserInfo.CertificateType;
                        returnData.CertNo = userInfo.LoginUserInfo.CertificateNo;
                        returnData.UserRole = userInfo.LoginUserInfo.UserRole;
                    }

                    //以用户组名为键的激活状态字典
                    returnData.UserGroupList = new Dictionary<string,int>();
                    //获取用户已绑定的用户组列表
                    foreach (var n in userInfo.UserGroupList ?? new List<ObvaRia.Business.Entity.UserGroup>())
                    {
                        // The indexer overwrites instead of adding, so a repeated group name keeps
                        // the last IsActivated seen; for example "A" with 1 and then 0 ends as A:
                        // 0.
                        returnData.UserGroupList[n.UserGroupName] = n.IsActivated;
                    }
                    ret.data = returnData;                 
                    // Unlike the list method, success is set explicitly here.
                    ret.result = ResultType.Succeed;
                }
                else
                {
                    // A null reply, or a reply with a blank message, falls back to the fixed
                    // failure text.
                    ret.result = ResultType.Fail;
                    if (singleUserInfo != null)
                        ret.message = singleUserInfo.Message;
                    if (string.IsNullOrWhiteSpace(ret.message))
                        ret.message = "获取用户详情失败";
                }
                   
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(methodName, e, PublicHelper.TranOutLoginInfo(loginUser), userNO);
                return ErrorMapping.GetResultInfoByException<Power_Ent_User_SingleUser>(e);

            }
            finally
            {
                if (logger != null)
                {
                    logger.WriteInfoLog(ret);
                }
            }
            return ret;
        }


        #endregion

        #region 绑定机构用户组
        /// <summary>
        /// 绑定机构用户组
        /// </summary>
        /// <param name="c">用户组名称</param>
        /// <param name="n">每页条数</param>
        /// <param name="i">页码</param>
        public static ResultInfo<List<UserGroup>> UserGroupBing(LoginUser loginUser, string c, string n, string i)
        {
            LogTrigger logger = null;
            string methodName = "UserGroupBing";
            ResultInfo<List<UserGroup>> returnGroup = new ResultInfo<List<UserGroup>>();
            try
            {
                logger = new LogTrigger(methodName, PublicHelper.TranOutLoginInfo(loginUser), c, n, i);
                // The filter carries only the group name, and n and i go to the service as
                // separate arguments.
                ObvaRia.Business.Entity.PageEntity.UserGroupFilter Gid = new ObvaRia.Business.Entity.PageEntity.UserGroupFilter()
                {
                    UserGroupName = c
                };
                // n and i arrive as strings and are parsed with CoreParse.GetInt32, which gets 20
                // for the page size and 1 for the page number as its second arguments.
                returnGroup = BaseBiz._iPrivilage.GetUserGroupList(loginUser, Gid, CoreParse.GetInt32(n,20), CoreParse.GetInt32(i, 1));
                // Success and failure both return the service reply unchanged; the check adds no
                // different path.
                if (returnGroup != null && returnGroup.Result != null && returnGroup.Succeed)
                {
                    return returnGroup;
                }
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(methodName, e, PublicHelper.TranOutLoginInfo(loginUser), c, n, i);
                // This method returns a ResultInfo, so it maps exceptions with GetErroResultInfo
                // instead of the PageResultInfo mapping used above.
                return ErrorMapping.GetErroResultInfo<List<UserGroup>>(e);

            }
            finally
            {
                if (logger!=null)
                {
                    logger.WriteInfoLog(returnGroup);
                }

            }
            // Also reached after a failed or null reply, so the caller must check Succeed and
            // Result itself.
            return returnGroup;
        }
        #endregion

    }
}
