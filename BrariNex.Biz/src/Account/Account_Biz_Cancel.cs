/*
 * Cancels one fund transaction account. It copies the identifying fields from the page data into a
 * BusinAccountApp and sends it to the account service's X02 call. It returns true on success; on
 * failure it returns the service's message, or a fixed fallback text. Exceptions are logged with
 * the user's login info and mapped to an error result.
 */
using System;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Entity.Account;
using BrariNex.Utility;
using BraleVo.LogManager;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.ProductEntity;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity.PageEntity.Account;
using ObvaRia.Business.Entity.Model;

namespace BrariNex.Biz.Account
{
    /// <summary>
    /// 注销基金交易账户
    /// </summary>
    public class Account_Biz_Cancel
    {
        /// <summary>
        /// 注销基金交易账户
        /// </summary>
        public static PageResultInfo<bool> X02BusinAccount(
            LoginUser loginUser,
            Account_Ent_Cancel pageData)
        {
            PageResultInfo<bool> pageResult = new PageResultInfo<bool>();
            LogTrigger logObj = null;
            string sFunctionName = "X02BusinAccount";
            try
            {
                // The login info is logged in the form returned by TranOutLoginInfo rather than as
                // the LoginUser object.
                logObj = new LogTrigger(sFunctionName, loginUser.TranOutLoginInfo(), pageData);

                // Only these seven fields identify the account to cancel; every other property of
                // the application keeps its default value.
                var businAccountApp = new BusinAccountApp();
                businAccountApp.InvestProductCode = pageData.InvestProductCode;
                businAccountApp.InvestManagerCode = pageData.InvestManagerCode;
                businAccountApp.DistributorCode2 = pageData.DistributorCode2;
                businAccountApp.TransactionAccountID = pageData.TransactionAccountID;
                businAccountApp.TAAccountID = pageData.TAAccountID;
                businAccountApp.RegistrarCode2 = pageData.RegistrarCode2;
                businAccountApp.InvestProductName = pageData.InvestProductName;
                var resultInfo = BaseBiz._iAccount.X02BusinAccount(loginUser, businAccountApp);
                // Success needs a non-null reply, its Succeed flag and a Result of true, so a call
                // that succeeded but returned false counts as a failure.
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result)
                {
                    pageResult.result = ResultType.Succeed;
                    pageResult.data = true;
                }
                else
                {
                    pageResult.result = ResultType.Fail;
                    // When the service gives no message, the fixed text meaning "cancel fund
                    // transaction account info error" is shown.
                    pageResult.message = string.IsNullOrWhiteSpace(resultInfo.Message) ? "注销基金交易账户信息异常" : resultInfo.Message;
                    // Returning from inside the try still runs finally before the caller gets the
                    // result.
                    return pageResult;
                }

            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(sFunctionName, e, loginUser.TranOutLoginInfo());
                return ErrorMapping.GetResultInfoByException<bool>(e);
            }
            finally
            {
                if (logObj != null) 
                    logObj.WriteInfoLog(pageResult);
            }
            return pageResult;
        }
    }
}
