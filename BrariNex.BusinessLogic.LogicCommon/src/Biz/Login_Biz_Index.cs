/*
 * Wraps the login service for the web layer: logging in, validating a jump token, changing a
 * password and reading a user. Every method follows the same shape. It opens a LogTrigger with its
 * inputs, calls the BaseBiz service and maps the ResultInfo to a result with a fallback message.
 * Exceptions go through ErrorMapping, and the outcome is written in finally. Login is the only
 * method that changes shared state: it stores the token in BaseBiz.Token for later calls.
 */
using System;
using BraleVo.LogManager;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// 登录、登录用户信息与密码
    /// </summary>
    public class Login_Biz_Index
    {
        /// <summary>
        /// 登录：成功时记下服务端发的令牌（此后各请求以 em_token 消息头带上）
        /// </summary>
        /// <param name="loginName">登录名</param>
        /// <param name="loginPassword">密码的 MD5</param>
        public static PageResultInfo<Login_Ent_Index> Login(string loginName, string loginPassword)
        {
            PageResultInfo<Login_Ent_Index> result = new PageResultInfo<Login_Ent_Index>();
            LogTrigger log = null;
            string funname = "Login_Biz_Index.Login";
            try
            {
                // The password is left out of the logged arguments; only the login name is
                // recorded.
                log = new LogTrigger(funname, loginName);
                string token;
                // The service hands the session token back through the out parameter, alongside
                // the user record.
                ResultInfo<LoginUser> resultInfo = BaseBiz._iLogin.Login(loginName, loginPassword, out token);
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result != null)
                {
                    // BaseBiz.Token is static, so every successful login in the process overwrites
                    // it. A failed login leaves it as it was.
                    BaseBiz.Token = token;
                    result.data = new Login_Ent_Index()
                    {
                        LoginUser = resultInfo.Result,
                        QualaViaDistributorCode2 = BaseBiz._qualaViaDistributorCode2
                    };
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.result = ResultType.Fail;
                    // A service message wins. The generic wrong-name-or-password text is used only
                    // when the reply is null or its message is blank.
                    if (resultInfo != null)
                        result.message = resultInfo.Message;

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "登录失败，用户名或密码错误";
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funname, ex, loginName);
                // Exceptions do not propagate; the returned result comes from ErrorMapping.
                result = ErrorMapping.GetResultInfoByException<Login_Ent_Index>(ex);
                return result;
            }
            finally
            {
                if (log != null)
                {
                    // The result carries the user record, so it goes through TranOutLoginInfo
                    // before logging, as the other user logging in this class does.
                    log.WriteInfoLog(PublicHelper.TranOutLoginInfo(result));
                }
            }
        }

        /// <summary>
        /// 特定机构登录：由服务端校验安心账户跳转带来的令牌
        /// </summary>
        public static PageResultInfo<bool> LoginObdevanTokenInfo(string companyId, string loginName, string token, DateTime tokenTime)
        {
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger log = null;
            string funname = "Login_Biz_Index.LoginObdevanTokenInfo";
            try
            {
                // The token itself is left out of the log; only company, login name and token time
                // are recorded.
                log = new LogTrigger(funname, companyId, loginName, tokenTime);
                ResultInfo<bool> resultInfo = BaseBiz._iLogin.LoginObdevanTokenInfo(companyId, loginName, token, tokenTime);
                // Success needs the reply's Result to be true as well as Succeed, so a successful
                // call that reports false is treated as an invalid token.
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
                        result.message = resultInfo.Message;

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "没权限[Token无效]。";
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funname, ex, companyId, loginName);
                result = ErrorMapping.GetResultInfoByException<bool>(ex);
                return result;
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
        /// 修改登录密码：取服务端的用户记录，换上新密码并清除“需重置密码”标记后保存；
        /// 传入的 loginUser 不变
        /// </summary>
        /// <param name="loginUser">当前登录用户</param>
        /// <param name="newLoginPassword">新密码的 MD5</param>
        public static ResultInfo<bool> UpdateLoginUserPwd(LoginUser loginUser, string newLoginPassword)
        {
            ResultInfo<bool> result = new ResultInfo<bool>();
            LogTrigger log = null;
            string funname = "Login_Biz_Index.UpdateLoginUserPwd";
            try
            {
                log = new LogTrigger(funname, PublicHelper.TranOutLoginInfo(loginUser));
                // A null loginUser throws here and ends in the catch, which returns the
                // ErrorMapping result.
                ResultInfo<LoginUser> userInfo = BaseBiz._iLogin.GetLoginUser(loginUser.UserNO);
                if (userInfo == null || !userInfo.Succeed || userInfo.Result == null)
                {
                    result.Succeed = false;
                    result.Message = userInfo != null && !string.IsNullOrWhiteSpace(userInfo.Message) ? userInfo.Message : "用户不存在";
                    return result;
                }
                // The fresh server record is changed, not the session copy, so only the password
                // and the reset flag differ from what is stored.
                LoginUser user = userInfo.Result;
                user.LoginPassword = newLoginPassword;
                // Setting 否 clears the flag that ResetPwd in the trade manager sets to 是.
                user.IsNeedResetPwd = (int)EnumData.EnumIsNeedResetPwd.否;
                ResultInfo<LoginUser> updateInfo = BaseBiz._iLogin.UpdateLoginUser(user);
                // Success needs a non-null returned user; Result simply mirrors Succeed.
                result.Succeed = updateInfo != null && updateInfo.Succeed && updateInfo.Result != null;
                result.Result = result.Succeed;
                if (!result.Succeed)
                {
                    // When the reply itself is null, the message is empty rather than a fallback
                    // text.
                    result.Message = updateInfo != null ? updateInfo.Message : string.Empty;
                }
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funname, ex, PublicHelper.TranOutLoginInfo(loginUser));
                result = ErrorMapping.GetErroResultInfo<bool>(ex);
                return result;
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
        /// 按用户编号取登录用户
        /// </summary>
        public static ResultInfo<LoginUser> GetLoginUser(string userNo)
        {
            ResultInfo<LoginUser> result = null;
            LogTrigger log = null;
            string funname = "Login_Biz_Index.GetLoginUser";
            try
            {
                log = new LogTrigger(funname, userNo);
                result = BaseBiz._iLogin.GetLoginUser(userNo);
                // A null reply becomes a failed result, so the try path never returns null.
                if (result == null)
                {
                    result = new ResultInfo<LoginUser>() { Succeed = false, Message = "用户不存在" };
                }
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funname, ex, userNo);
                result = ErrorMapping.GetErroResultInfo<LoginUser>(ex);
                return result;
            }
            finally
            {
                if (log != null && result != null)
                {
                    // 用户记录经脱敏后记日志，不记密码
                    log.WriteInfoLog(result.Result != null ? (object)PublicHelper.TranOutLoginInfo(result.Result) : result.Message);
                }
            }
        }
    }
}
