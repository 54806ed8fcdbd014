/*
 * Saves a logged-in user's account settings (mobile, contact number, an optional certificate and
 * an optional new password) by changing the passed LoginUser in place and sending it to
 * BaseBiz._iLogin.UpdateLoginUser. Whether the password changes depends on whether all three
 * password inputs are empty. On a failed update or an exception, the in-memory password is set
 * back, so the caller's object keeps a usable value. A LogTrigger created at the start writes the
 * local result in the finally block.
 */
using System;
using BraleVo.LogManager;
using BrariNex.Utility;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace BrariNex.Biz.Setup
{
    public class Setup_Biz_Account
    {
        /// <summary>
        /// 设置账户管理
        /// </summary>
        /// <returns></returns>
        public static PageResultInfo<bool> SubmitData(LoginUser loginUser, string mobile, string nobordMobile, string certType, string certNo, string oldPwd, string newPwd, string comfimPwd)
        {
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger logTrigger = null;
            string methodName = "SubmitData";
            // Snapshot of the current password, taken before any change, so it can be put back on
            // the caller's shared loginUser after a failure.
            string loginPassword = loginUser.LoginPassword;
            try
            {
                logTrigger = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser) });
                // The password is left alone only when all three inputs are null or empty. If any
                // one is given, the else branch stores a hash of newPwd, even when newPwd itself
                // is empty.
                if (string.IsNullOrEmpty(oldPwd) && string.IsNullOrEmpty(newPwd) && string.IsNullOrEmpty(comfimPwd))
                {
                    loginUser.MobileNO = mobile;
                    loginUser.ContactInformation = nobordMobile;
                    // Both values must be present to replace the certificate; if either is
                    // missing, the stored type and number stay as they were.
                    if(!string.IsNullOrEmpty(certNo) && !string.IsNullOrEmpty(certType))
                    {
                        loginUser.CertificateType = certType;
                        loginUser.CertificateNo = certNo;
                    }
                    // The reset flag is cleared in this branch too, so a user can clear it without
                    // giving a new password.
                    loginUser.IsNeedResetPwd = (int)EnumData.EnumIsNeedResetPwd.否;

                    var resultInfo = BaseBiz._iLogin.UpdateLoginUser(loginUser);
                    if (resultInfo != null && resultInfo.Succeed == true)
                    {
                        result.data = true;
                        result.message = "设置成功";
                        result.result = (int)ResultEnum.Success;
                    }
                    else
                    {
                        result.data = false;
                        result.message = "设置失败";
                        result.result = (int)ResultEnum.Failed;
                        loginUser.LoginPassword = loginPassword;
                    }
                }
                else
                {
                    loginUser.MobileNO = mobile;
                    loginUser.ContactInformation = nobordMobile;
                    if (!string.IsNullOrEmpty(certNo) && !string.IsNullOrEmpty(certType))
                    {
                        loginUser.CertificateType = certType;
                        loginUser.CertificateNo = certNo;
                    }
                    // Only newPwd feeds the stored value, hashed with Helper_String_Number.Md5.
                    loginUser.LoginPassword = Helper_String_Number.Md5(newPwd);
                    loginUser.IsNeedResetPwd = (int)EnumData.EnumIsNeedResetPwd.否;

                    var resultInfo = BaseBiz._iLogin.UpdateLoginUser(loginUser);
                    if (resultInfo != null && resultInfo.Succeed == true)
                    {
                        result.data = true;
                        result.message = "设置成功";
                        result.result = (int)ResultEnum.Success;
                    }
                    else
                    {
                        result.data = false;
                        result.message = "设置失败";
                        result.result = (int)ResultEnum.Failed;
                        // Here the password is rebuilt from oldPwd's hash, not from the snapshot
                        // taken at entry.
                        loginUser.LoginPassword = Helper_String_Number.Md5(oldPwd);
                    }
                }
            }
            catch (Exception ex)
            {
                // The snapshot is restored before logging, and the exception is turned into a
                // result by ErrorMapping.
                loginUser.LoginPassword = loginPassword;
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser) });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                // logTrigger stays null if building it threw, so this check keeps the finally
                // block from throwing in turn.
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(result);
                }
            }

            return result;
        }


    }
}
