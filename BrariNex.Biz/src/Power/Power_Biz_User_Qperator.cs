/*
 * Exposes static back-office user-management actions: create or update a user with group bindings,
 * reset a password, change a user's state, unlock a user, and read whether the server runs as the
 * cloud version. Each action builds a LogTrigger with its inputs, calls a privilege or login
 * service held as a static on BaseBiz, and maps the service's ResultInfo into a
 * PageResultInfo<bool> for the page. Reset, change and unlock first ask the privilege service
 * whether the caller's UserNO holds privilege code "5000", and stop with a failure if it does not.
 * Exceptions are logged and turned into an error result rather than rethrown, and the finally
 * block logs the local result object.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using BrariNex.Utility;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity.PageEntity;
using BraleVo.LogManager;
using LoginUser = ObvaRia.Business.Entity.LoginUser;

namespace BrariNex.Biz.Power
{
    public class Power_Biz_User_Qperator
    {

        /// <summary>
        /// 修改用户（修改用户信息、修改用户组）
        /// </summary>
        ///  <param name="privilage">以逗号分隔的字符串，表示用户组是否选中，格式：UserGroupNo1,IsSelect1|UserGroupNo2,IsSelect2</param>
        /// <returns></returns>
        public static PageResultInfo<bool> CreateOrUpdateUser(ObvaRia.Business.Entity.LoginUser loginUser,string userid, string username, string phoneno, string operateType, string privilage
            ,string certNo, string certType = null, string userRole = null)
        {
            // The result is created before the try block so the finally block always has an object
            // to log. On the exception path the caller gets the object from ErrorMapping, while
            // the finally block logs this local one.
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger trigger = null;
            string FunctionName = "CreateOrUpdateUser";
            try
            {
                ResultInfo<bool> resultInfo = null;
                // Only the caller, userid, username, phoneno, operateType and privilage go into
                // the entry log. certNo, certType and userRole are not logged.
                trigger = new LogTrigger(FunctionName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), userid, username, phoneno, operateType, privilage });

                UserInfo userInfo = new UserInfo();
                userInfo.UserNo = userid;
                userInfo.UserName = username;
                userInfo.MobileNo = phoneno;
                userInfo.CertificateNo = certNo;
                // A null or empty certType is stored as "0".
                userInfo.CertificateType = string.IsNullOrEmpty(certType) ? "0" : certType;
                // A null or empty userRole leaves UserRole at whatever default UserInfo gives it.
                if (!string.IsNullOrEmpty(userRole))
                {
                    userInfo.UserRole = userRole;
                }
                List<UserGroup> groupList = new List<UserGroup>();
                if (!string.IsNullOrEmpty(privilage))
                {
                    // Each "|"-separated item is "groupNo,flag". For example, "G01,1|G02,0" gives
                    // two groups: G01 with IsActivated 1 and G02 with IsActivated 0. An empty or
                    // null privilage sends an empty list.
                    foreach (string item in privilage.Split('|'))
                    {
                        string[] arr = item.Split(',');
                        
                        UserGroup userPrivilage = new UserGroup();
                        userPrivilage.UserGroupNO = arr[0];
                        // An item with no comma or a non-numeric flag throws here, and the catch
                        // block returns an error result for the whole call.
                        userPrivilage.IsActivated = Convert.ToInt32(arr[1]);
                        groupList.Add(userPrivilage);
                    }
                }

                // Any non-empty operateType updates through ChangeUserInfo with action "1". A null
                // or empty value creates the user instead. Both paths send the same group list.
                if (!string.IsNullOrEmpty(operateType))
                {
                    resultInfo = BaseBiz._iPrivilage.ChangeUserInfo(loginUser, userInfo, groupList, "1");
                }
                else
                {
                    resultInfo = BaseBiz._iPrivilage.CreateLoginUser(loginUser, userInfo, groupList);
                }
                // Success needs a response that succeeded and whose Result is true. Anything else
                // is reported as a failure.
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;
                    
                }
                else
                {
                    result.data = false;
                    result.result = ResultType.Fail;
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }
                    // The fallback text covers both a missing response and a blank service
                    // message.
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "更新用户失败";
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(FunctionName, e, PublicHelper.TranOutLoginInfo(loginUser), userid, username, phoneno, operateType, privilage);
                return ErrorMapping.GetResultInfoByException<bool>(e);
            }
            finally
            {
                if (trigger != null)
                    trigger.WriteInfoLog(result);
            }
        }

        /// <summary>
        /// 修改用户密码
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> ResetPwd(ObvaRia.Business.Entity.LoginUser loginUser, string userId)
        {
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger trigger = null;
            string FunctionName = "ResetPwd";
            try
            {
                ResultInfo<LoginUser> resultInfo = null;
                trigger = new LogTrigger(FunctionName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), userId });

                // The target user is fetched before the privilege check. Its result is only used
                // once the check passes.
                var resultLoginUser = BaseBiz._iLogin.GetLoginUser(userId);

                // The check runs for the caller's UserNO alone. A missing response, a failed call
                // or a null Result returns early, with data left at its default.
                var privilageResult = BaseBiz._iPrivilage.IsHavePrivilaged(new LoginUser() { UserNO = loginUser.UserNO }, "5000");
                if (privilageResult == null || !privilageResult.Succeed || privilageResult.Result == null)
                {
                    result.message = "重置密码失败，权限不足";
                    result.result = ResultType.Fail;
                    return result;
                }

                if (resultLoginUser != null && resultLoginUser.Succeed && resultLoginUser.Result != null)
                {
                    // From here on, loginUser holds the target user's record, or null. If an
                    // exception follows, the catch block logs that value instead of the caller.
                    loginUser = resultLoginUser.Result;
                }
                else
                {
                    loginUser = null;
                }
                if (loginUser == null)
                {
                    result.message = "重置密码失败，请刷新页面重试";
                }
                else if (string.IsNullOrEmpty(loginUser.CertificateNo) || loginUser.CertificateNo.Trim().Length < 8)
                {
                    result.message = "重置密码失败，请先完善用户证件号码（不能少于8位）";
                }
                else
                {
                    // The new password is the MD5 of the last 8 characters of the trimmed
                    // certificate number. For example, "AB12345678" has length 10, so Substring(2)
                    // gives "12345678", and its hash is stored.
                    loginUser.LoginPassword = Helper_String_Number.Md5(loginUser.CertificateNo.Trim().Substring(loginUser.CertificateNo.Trim().Length - 8));
                    // The flag is set so the user must change this password.
                    loginUser.IsNeedResetPwd = (int)EnumData.EnumIsNeedResetPwd.是;
                    resultInfo = BaseBiz._iLogin.UpdateLoginUser(loginUser);
                }


                // When one of the two earlier messages was set, resultInfo is still null, so this
                // falls to the else branch. There the non-blank message survives and is not
                // replaced by the fallback.
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result != null)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;
                    result.message = "重置密码成功";
                }
                else
                {
                    result.data = false;
                    result.result = ResultType.Fail;
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "重置密码失败";
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(FunctionName, e, PublicHelper.TranOutLoginInfo(loginUser), userId);
                return ErrorMapping.GetResultInfoByException<bool>(e);
            }
            finally
            {
                if (trigger != null)
                    trigger.WriteInfoLog(result);
            }

        }

        /// <summary>
        /// 修改用户信息
        /// </summary>
        public static PageResultInfo<bool> ChangeUserInfo(ObvaRia.Business.Entity.LoginUser loginUser, string actionEnum, string userNo)
        {
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger trigger = null;
            string FunctionName = "ChangeUserInfo";
            try
            {
                trigger = new LogTrigger(FunctionName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), userNo });
                // The lookup only supplies UserName, taken from LoginName. If it fails, the
                // service receives a UserInfo that carries only UserNo.
                var resultLoginUser = BaseBiz._iLogin.GetLoginUser(userNo);
                var userInfo = new UserInfo(){ UserNo=userNo };
                if (resultLoginUser != null && resultLoginUser.Succeed && resultLoginUser.Result != null)
                {
                    userInfo = new UserInfo()
                        {
                            UserNo = userNo,
                            UserName = resultLoginUser.Result.LoginName
                        };
                }
                // This is the same check on privilege code "5000" as in ResetPwd, and it runs
                // after the target lookup.
                var privilageResult = BaseBiz._iPrivilage.IsHavePrivilaged(new LoginUser() { UserNO = loginUser.UserNO }, "5000");
                if (privilageResult == null || !privilageResult.Succeed || privilageResult.Result == null)
                {
                    result.message = "操作失败，权限不足";
                    result.result = ResultType.Fail;
                    return result;
                }
                // An empty group list is sent, and actionEnum is passed through unchanged as the
                // action.
                List<UserGroup> listPrivilage = new List<UserGroup>();
                ResultInfo<bool> resultInfo = BaseBiz._iPrivilage.ChangeUserInfo(loginUser, userInfo, listPrivilage, actionEnum);
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;
                    result.message = "操作成功";
                }
                else
                {
                    result.data = false;
                    result.result = ResultType.Fail;
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "操作失败";
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(FunctionName, e, PublicHelper.TranOutLoginInfo(loginUser), userNo);
                return ErrorMapping.GetResultInfoByException<bool>(e);
            }
            finally
            {
                if (trigger != null)
                    trigger.WriteInfoLog(result);
            }
        }

        /// <summary>
        /// 解锁用户
        /// </summary>
        public static PageResultInfo<bool> UnLockUser(LoginUser loginUser, string userNo)
        {
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger trigger = null;
            string FunctionName = "UnLockUser";
            try
            {
                trigger = new LogTrigger(FunctionName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), userNo });

                // Unlocking runs only after the caller passes the privilege check.
                var privilageResult = BaseBiz._iPrivilage.IsHavePrivilaged(new LoginUser() { UserNO = loginUser.UserNO }, "5000");
                if (privilageResult == null || !privilageResult.Succeed || privilageResult.Result == null)
                {
                    result.message = "操作失败，权限不足";
                    result.result = ResultType.Fail;
                    return result;
                }

                ResultInfo<bool> resultInfo = BaseBiz._iPrivilage.UnLockUser(loginUser, userNo);
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;
                    result.message = "操作成功";
                }
                else
                {
                    result.data = false;
                    result.result = ResultType.Fail;
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "操作失败";
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(FunctionName, e, PublicHelper.TranOutLoginInfo(loginUser), userNo);
                return ErrorMapping.GetResultInfoByException<bool>(e);
            }
            finally
            {
                if (trigger != null)
                    trigger.WriteInfoLog(result);
            }
        }

        /// <summary>
        /// 获取是否是云版本
        /// </summary>
        /// <returns></returns>
        public static bool GetIsCloudVersion()
        {
            // The method returns false unless the service succeeded and returned a summary.
            bool result = false;
            LogTrigger trigger = null;
            // Entries are logged under the name of the service call, not under this method's name.
            string FunctionName = "GetFispServerSummary";
            try
            {
                trigger = new LogTrigger(FunctionName, new object[] { });

                ResultInfo<FispServerSummary> resultInfo = BaseBiz._iPublicInfo.GetFispServerSummary();
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result != null)
                {
                    result = resultInfo.Result.IsCloudVersion;
                }

                return result;
            }
            catch (Exception e)
            {
                // Any exception logs the error and yields false, the initial value of result.
                LogTrigger.WriteErrorLog(FunctionName, e);
                ErrorMapping.GetErroResultInfo<bool>(e);
                return result;
            }
            finally
            {
                if (trigger != null)
                    trigger.WriteInfoLog(result);
            }
        }

    }
}
