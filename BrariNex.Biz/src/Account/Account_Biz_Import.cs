/*
 * Sends a stock import of an existing fund transaction account to the shared account service and
 * turns the reply into a page result. The one method logs its nine inputs and passes them through
 * unchanged. It reports success as a plain true flag. A failed reply becomes a Fail result that
 * carries the service message or a fixed fallback text. Any exception is logged and turned into a
 * mapped error result.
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
    /// 基金交易账户存量导入
    /// </summary>
    public class Account_Biz_Import
    {
        /// <summary>
        /// 存量导入基金交易账户
        /// </summary>
        public static PageResultInfo<bool> D01BusinAccount(
            LoginUser loginUser,
            string investProductCode,
            string investManagerCode,
            string registrarCode2,
            string distributorCode2,
            string transactionAccountID,
            string tAAccountID,
            string originalAcctName,
            string originalCertificateType,
            string originalCertificateNo)
        {
            PageResultInfo<bool> pageResult = new PageResultInfo<bool>();
            LogTrigger logObj = null;
            string sFunctionName = "D01BusinAccount";
            try
            {
                // The log object is created first inside the try, so the finally block logs the
                // final page result on every later path, including the early Fail return. If this
                // constructor throws, the log object stays null and only the error log is written.
                logObj = new LogTrigger(sFunctionName, loginUser.TranOutLoginInfo(), investProductCode, investManagerCode,
                    registrarCode2, distributorCode2, transactionAccountID, tAAccountID,
                    originalAcctName, originalCertificateType, originalCertificateNo);

                // Nothing is checked here, so blank or null values reach the service exactly as
                // given, in the same order they were logged.
                var resultInfo = BaseBiz._iAccount.D01BusinAccount(loginUser, investProductCode, investManagerCode,
                    registrarCode2, distributorCode2, transactionAccountID, tAAccountID,
                    originalAcctName, originalCertificateType, originalCertificateNo);
                // Success only needs a non-null result, whatever value that result holds.
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result != null)
                {
                    // The value the service returned is not copied; the page only gets true.
                    pageResult.result = ResultType.Succeed;
                    pageResult.data = true;
                }
                else
                {
                    pageResult.result = ResultType.Fail;
                    // A null reply throws at this point and goes to the exception mapping. A reply
                    // with a blank message falls back to the fixed import error text.
                    pageResult.message = string.IsNullOrWhiteSpace(resultInfo.Message) ? "存量导入基金交易账户信息异常" : resultInfo.Message;
                    // Returning here still runs the finally block, so the Fail result is logged.
                    return pageResult;
                }

            }
            catch (Exception e)
            {
                // The error log repeats every input so that a failed import can be traced.
                LogTrigger.WriteErrorLog(sFunctionName, e, loginUser.TranOutLoginInfo(), investProductCode, investManagerCode,
                    registrarCode2, distributorCode2, transactionAccountID, tAAccountID,
                    originalAcctName, originalCertificateType, originalCertificateNo);
                // The caller gets the mapped result, not pageResult. With a null reply, pageResult
                // already holds Fail with no message when the finally block logs it.
                return ErrorMapping.GetResultInfoByException<bool>(e);
            }
            finally
            {
                if (logObj != null) 
                    logObj.WriteInfoLog(pageResult);
            }
            // Reached only on the success branch.
            return pageResult;
        }
    }
}
