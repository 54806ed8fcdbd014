/*
 * Fetches the fund transaction accounts for one investment product code. It packs the account
 * detail list and the TA account detail list from the service reply into a single
 * Account_Ent_Manage for the page. On failure it returns the service's message, or a fixed
 * fallback text. Exceptions are logged with the user's login info and mapped to an error result.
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
    /// 基金交易账户管理
    /// </summary>
    public class Account_Biz_Manage
    {
        /// <summary>
        /// 获取账户列表信息
        /// </summary>
        public static PageResultInfo<Account_Ent_Manage> GetTransactionList(LoginUser loginUser, string investProductCode)
        {
            PageResultInfo<Account_Ent_Manage> pageResult = new PageResultInfo<Account_Ent_Manage>();
            LogTrigger logObj = null;
            string sFunctionName = "GetTransactionList";
            try
            {
                // The product code is passed through unchanged, with no check for empty input.
                var resultInfo = BaseBiz._iAccount.GetTransactionList(loginUser, investProductCode);
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result != null)
                {
                    pageResult.result = ResultType.Succeed;
                    var ent = new Account_Ent_Manage();
                    // Both lists are assigned as the service returned them, so either may be null
                    // or empty even on success.
                    ent.AccountDetailList = resultInfo.Result.AccountDetail;
                    ent.TAAccountDetailList = resultInfo.Result.TAAccountDetailList;
                    pageResult.data = ent;
                }
                else
                {
                    pageResult.result = ResultType.Fail;
                    // When the service gives no message, the fixed text meaning "get fund
                    // transaction account info error" is shown.
                    pageResult.message = string.IsNullOrWhiteSpace(resultInfo.Message) ? "获取基金交易账户信息异常" : resultInfo.Message;
                    return pageResult;
                }

            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(sFunctionName, e, loginUser.TranOutLoginInfo());
                return ErrorMapping.GetResultInfoByException<Account_Ent_Manage>(e);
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
