/*
 * Static user-administration operations that turn page requests into calls on the BaseBiz
 * privilege and login services and wrap each outcome in a PageResultInfo<bool> for the page. Each
 * operation follows one pattern: build a LogTrigger from its arguments, call the services, map
 * Succeed plus Result into data, result and message with a fixed fallback text, convert any
 * exception through ErrorMapping, and write the info log in finally. Password reset,
 * freeze/unfreeze and unlock first ask IsHavePrivilaged for code "5000" and stop with a permission
 * message if it is missing; create/update makes no such check here. A last helper reads the
 * cloud-version flag from the server summary.
 */
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Utility;
using BraleVo.LogManager;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using System;
using System.Collections.Generic;
using ObvaRia.Business.Entity.PageEntity;

namespace BrariNex.BusinessLogic.TradeManager.Biz
{
    /// <summary>
    /// Holds no state; every member is static and works only through the BaseBiz service fields.
    /// </summary>
    public class Power_Biz_User_Qperator
    {
        #region 新增修改用户

        /// <summary>
        /// 新增用户或者更新用户
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="userid"></param>
        /// <param name="username"></param>
        /// <param name="phoneno"></param>
        /// <param name="operateType"></param>
        /// <param name="privilage"></param>
        /// <param name="certNo"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> CreateOrUpdateUser(LoginUser loginUser, string userid, string username, string phoneno, string operateType, string privilage, string certNo)
        {
            // Returned on normal paths and also handed to the info log in finally, so on an
            // exception the log records this object, not the ErrorMapping result that is actually
            // returned.
            PageResultInfo<bool> pageresult = new PageResultInfo<bool>();
            LogTrigger logt = null;
            string method = "CreateOrUpdateUser";
            try
            {
                ResultInfo<bool> result = null;
                // Created inside try, so an exception before this point leaves logt null and
                // finally skips the info log; the logged arguments include privilage but not
                // certNo.
                logt = new LogTrigger(method, new object[] { PublicHelper.TranOutLoginInfo(loginUser), userid, username, phoneno, operateType, privilage });

                #region 更新用户信息
                UserInfo userInfo = new UserInfo();
                userInfo.UserNo = userid;
                userInfo.UserName = username;
                userInfo.MobileNo = phoneno;
                // The certificate type is always sent as "0", whatever certNo holds.
                userInfo.CertificateType = "0";
                userInfo.CertificateNo = certNo;
                List<UserGroup> userGroupList = new List<UserGroup>();
                if (!string.IsNullOrEmpty(privilage))
                {
                    // privilage is a '|'-separated list of 'groupNo,flag' pairs; for example
                    // "G1,1|G2,0" yields two groups, G1 with IsActivated 1 and G2 with IsActivated
                    // 0. An element without a comma (including an empty one from a trailing '|')
                    // makes sr[1] throw, and a non-numeric flag makes Convert.ToInt32 throw;
                    // either ends in the catch block.
                    string[] mg = privilage.Split('|');
                    foreach (string s in mg)
                    {
                        string[] sr = s.Split(',');
                        UserGroup ug = new UserGroup();
                        ug.UserGroupNO = sr[0];
                        ug.IsActivated = Convert.ToInt32(sr[1]);  //1添加角色，0删除角色
                        userGroupList.Add(ug);
                    }
                }
                // Any non-empty text selects update; the update sends the fixed action "1"
                // together with the parsed group list, while null or empty creates the user with
                // that same list.
                if (!string.IsNullOrEmpty(operateType))    //非空更新用户，空新增用户
                {
                    result = BaseBiz._iPrivilage.ChangeUserInfo(loginUser, userInfo, userGroupList, "1");
                }
                else
                {
                    result = BaseBiz._iPrivilage.CreateLoginUser(loginUser, userInfo, userGroupList);
                }

                // Success needs a non-null result whose Succeed and boolean Result are both true;
                // otherwise the service message is used, and the fixed fallback text applies to
                // both the create and the update path when that message is blank.
                if (result != null && result.Succeed && result.Result)
                {
                    pageresult.data = true;
                    pageresult.result = ResultType.Succeed;
                }
                else
                {
                    pageresult.data = false;
                    pageresult.result = ResultType.Fail;
                    if (result != null)
                        pageresult.message = result.Message;
                    if (string.IsNullOrWhiteSpace(pageresult.message))
                    {
                        pageresult.message = "更新用户失败";
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(method, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), userid, username, phoneno, operateType, privilage });
                // The finally block still runs after this return.
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (logt != null)
                    logt.WriteInfoLog(pageresult);
            }

            return pageresult;
        }
        #endregion

        #region 重置密码

        /// <summary>
        /// 重置密码
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> ResetPwd(LoginUser loginUser, string userId)
        {
            PageResultInfo<bool> pageresult = new PageResultInfo<bool>();
            LogTrigger logt = null;
            string method = "ResetPwd";
            try
            {
                ResultInfo<LoginUser> result = null;
                logt = new LogTrigger(method, new object[] { PublicHelper.TranOutLoginInfo(loginUser), userId });

                // The target user is fetched before the permission check, but its result is only
                // used once the check has passed.
                ResultInfo<LoginUser> loginuserresult = BaseBiz._iLogin.GetLoginUser(userId);
                // The check runs against the caller's loginUser, so it must come before loginUser
                // is reassigned below, or the target user's own rights would be checked instead.
                ResultInfo<PrivilageEntity> privilageEntityresult = BaseBiz._iPrivilage.IsHavePrivilaged(loginUser, "5000");
                if(privilageEntityresult == null || privilageEntityresult.Succeed == false || privilageEntityresult.Result == null)
                {
                    pageresult.message = "重置密码失败，权限不足";
                    pageresult.result = ResultType.Fail;
                    // Returning from inside try still runs finally, so a permission failure is
                    // logged; data keeps its default.
                    return pageresult;
                }
                if (loginuserresult != null && loginuserresult.Succeed && loginuserresult.Result != null)
                {
                    // From here loginUser holds the target user, so an exception after this point
                    // is logged with the target's details rather than the caller's.
                    loginUser = loginuserresult.Result;
                }
                else
                {
                    loginUser = null;
                }
                if (loginUser == null)
                {
                    pageresult.message = "重置密码失败，请刷新页面重试";
                }
                else if (string.IsNullOrEmpty(loginUser.CertificateNo) || loginUser.CertificateNo.Length < 8)
                {
                    // Fewer than 8 characters is rejected because the new password is built from
                    // the last 8 characters of the certificate number.
                    pageresult.message = "重置密码失败，请先完善用户证件号码（不能少于8位）";
                }
                else
                {
                    // The new password is the Md5 of the last 8 characters; for example,
                    // "AB12345678" has length 10, so Substring(2) gives "12345678".
                    loginUser.LoginPassword = Helper_String_Number.Md5(loginUser.CertificateNo.Substring(loginUser.CertificateNo.Length - 8));
                    // The flag is set on the same object before UpdateLoginUser, so one save
                    // stores both the new password and the reset flag.
                    loginUser.IsNeedResetPwd = (int)EnumData.EnumIsNeedResetPwd.是;
                    result = BaseBiz._iLogin.UpdateLoginUser(loginUser);
                }

                // On the two message paths above result stays null, so the else branch keeps the
                // specific message instead of replacing it with the generic text.
                if (result != null && result.Succeed && result.Result != null)
                {
                    pageresult.data = true;
                    pageresult.result = ResultType.Succeed;
                    pageresult.message = "重置密码成功";
                }
                else
                {
                    pageresult.data = false;
                    pageresult.result = ResultType.Fail;
                    if (result != null)
                        pageresult.message = result.Message;
                    if (string.IsNullOrWhiteSpace(pageresult.message))
                    {
                        pageresult.message = "重置密码失败";
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(method, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), userId });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (logt != null)
                    logt.WriteInfoLog(pageresult);
            }

            return pageresult;
        }
        #endregion

        #region 变更用户信息

        /// <summary>
        /// 变更用户信息
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="actionEnum"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> ChangeUserInfo(LoginUser loginUser, string actionEnum, string userNo)
        {
            PageResultInfo<bool> pageresult = new PageResultInfo<bool>();
            LogTrigger logt = null;
            string method = "ChangeUserInfo";
            try
            {
                // Only userNo is logged; actionEnum is not among the log arguments.
                logt = new LogTrigger(method, new object[] { PublicHelper.TranOutLoginInfo(loginUser), userNo });

                ResultInfo<LoginUser> loginuserresult = BaseBiz._iLogin.GetLoginUser(userNo);
                UserInfo userInfo = new UserInfo() { UserNo = userNo };//变更用户信息时只用得到UserNo
                if (loginuserresult != null && loginuserresult.Succeed && loginuserresult.Result != null)
                {
                    // When the lookup succeeds, the user's LoginName is sent as UserName; when it
                    // fails, the call still proceeds with only UserNo.
                    userInfo = new UserInfo() { UserNo = userNo,UserName= loginuserresult.Result.LoginName };
                }
                ResultInfo<PrivilageEntity> privilageEntityresult = BaseBiz._iPrivilage.IsHavePrivilaged(loginUser, "5000");
                if (privilageEntityresult == null || privilageEntityresult.Succeed == false || privilageEntityresult.Result == null)
                {
                    pageresult.message = "操作失败，权限不足";
                    pageresult.result = ResultType.Fail;
                    return pageresult;
                }
                // The list stays empty here; unlike CreateOrUpdateUser, no privilage string is
                // parsed.
                List<UserGroup> userGroupList = new List<UserGroup>();
                // actionEnum is forwarded unchecked to the same service method that
                // CreateOrUpdateUser calls with "1".
                ResultInfo<bool> result = BaseBiz._iPrivilage.ChangeUserInfo(loginUser, userInfo, userGroupList, actionEnum);  //actionEnum:0|冻结，1|解冻
                if (result != null && result.Succeed && result.Result)
                {
                    pageresult.data = true;
                    pageresult.result = ResultType.Succeed;
                    pageresult.message = "操作成功";
                }
                else
                {
                    pageresult.data = false;
                    pageresult.result = ResultType.Fail;
                    if (result != null)
                        pageresult.message = result.Message;
                    if (string.IsNullOrWhiteSpace(pageresult.message))
                    {
                        pageresult.message = "操作失败";
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(method, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), userNo });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (logt != null)
                    logt.WriteInfoLog(pageresult);
            }

            return pageresult;
        }
        #endregion
        #region 解除用户锁定状态

        /// <summary>
        /// 解除用户锁定状态
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> UnLockUser(LoginUser loginUser, string userNo)
        {
            PageResultInfo<bool> pageresult = new PageResultInfo<bool>();
            LogTrigger logt = null;
            string method = "UnLockUser";
            try
            {
                logt = new LogTrigger(method, new object[] { PublicHelper.TranOutLoginInfo(loginUser), userNo });

                // Same permission code "5000" as reset and status change; here the target user is
                // not looked up, and userNo goes straight to the service.
                ResultInfo<PrivilageEntity> privilageEntityresult = BaseBiz._iPrivilage.IsHavePrivilaged(loginUser, "5000");
                if (privilageEntityresult == null || privilageEntityresult.Succeed == false || privilageEntityresult.Result == null)
                {
                    pageresult.message = "操作失败，权限不足";
                    pageresult.result = ResultType.Fail;
                    return pageresult;
                }
                //解除锁定操作
                ResultInfo<bool> result = BaseBiz._iPrivilage.UnLockUser(loginUser, userNo);
                if (result != null && result.Succeed && result.Result)
                {
                    pageresult.data = true;
                    pageresult.result = ResultType.Succeed;
                    pageresult.message = "操作成功";
                }
                else
                {
                    pageresult.data = false;
                    pageresult.result = ResultType.Fail;
                    if (result != null)
                        pageresult.message = result.Message;
                    if (string.IsNullOrWhiteSpace(pageresult.message))
                    {
                        pageresult.message = "操作失败";
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(method, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), userNo });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (logt != null)
                    logt.WriteInfoLog(pageresult);
            }

            return pageresult;
        }
        #endregion
        #region 判断当前使用系统是否云端版本
        /// <summary>
        /// Returns false whenever the summary call fails, has no result, or throws, so callers
        /// cannot tell a non-cloud server from a failed lookup.
        /// </summary>
        public static bool GetIsCloudVersion()
        {
            bool returnIsCloudVersion = false;
            LogTrigger logt = null;
            // The log label is the name of the service call, not of this method.
            string method = "GetFispServerSummary";
            try
            {
                logt = new LogTrigger(method, new object[] { });
                ResultInfo<FispServerSummary> fispServerSummaryInfo = BaseBiz._iPublicInfo.GetFispServerSummary();
                if (fispServerSummaryInfo != null && fispServerSummaryInfo.Succeed && fispServerSummaryInfo.Result != null)
                {
                    returnIsCloudVersion = fispServerSummaryInfo.Result.IsCloudVersion;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(method, ex, new object[] {  });
                ErrorMapping.GetErroResultInfo<Boolean>(ex);
                return returnIsCloudVersion;
            }
            finally
            {
                // The boolean itself, not a page result, is what gets logged.
                if (logt != null)
                    logt.WriteInfoLog(returnIsCloudVersion);
            }

            return returnIsCloudVersion;
        }
        #endregion

    }
}
