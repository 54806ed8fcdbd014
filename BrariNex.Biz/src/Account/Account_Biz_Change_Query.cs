/*
 * Serves the account audit page query. It packs the page's status, product, operator and date
 * range into an AccountAppFilter and sends it with the login user to the account service through
 * BaseBiz._iAccount. Each returned AuditInfo becomes one display row in a PageResultInfo. Any
 * exception is logged with the inputs and mapped by ErrorMapping. The final result goes to the
 * info log once the trigger exists.
 */
using System;
using System.Collections.Generic;

using ObvaRia.Business.Entity;
using ObvaRia.Business.Contract;
using ObvaRia.Business.Entity.WCF;

using BraleVo.LogManager;

using BrariNex.Utility;
using BrariNex.Entity.Account;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity.PageEntity.Account;

namespace BrariNex.Biz.Account
{
    public class Account_Biz_Change_Query
    {
        /// <summary>
        /// 账户审核页面查询
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="status"></param>
        /// <param name="productName"></param>
        /// <param name="operatorName"></param>
        /// <param name="start_time"></param>
        /// <param name="end_time"></param>
        /// <returns></returns>
        public static PageResultInfo<List<Account_Ent_Change_Query_SearchData>> GetAccountAuditOrderList(LoginUser loginUser, string status, string productName, string operatorName, DateTime start_time, DateTime end_time)
        {
            PageResultInfo<List<Account_Ent_Change_Query_SearchData>> resultInfo = new PageResultInfo<List<Account_Ent_Change_Query_SearchData>>();

            LogTrigger log = null;
            string className = "GetAccountAuditOrderList";

            List<Account_Ent_Change_Query_SearchData> returnList = null;
            try
            {
                // The trigger is built first inside the try, from the raw inputs. If its
                // construction throws, log stays null and the finally block writes no info log,
                // though the catch still records the error.
                log = new LogTrigger(className, status, productName, operatorName, start_time, end_time);

                AccountAppFilter filter = new AccountAppFilter();

                // Filter fields map one to one from the parameters: status goes to ProcessStatus,
                // productName to ProductNo and operatorName to TransactorPerson.
                filter.StartDate = start_time;
                filter.EndDate = end_time;
                filter.ProcessStatus = status;
                filter.ProductNo = productName;
                filter.TransactorPerson = operatorName;

                ResultInfo<List<AuditInfo>> result = BaseBiz._iAccount.GetAccountAuditOrderList(loginUser, filter);
                // Rows are built only when the call succeeded and returned a list. An empty list
                // still yields Succeed with an empty, non-null data list.
                if (result != null && result.Succeed && result.Result != null)
                {
                    resultInfo.result = ResultType.Succeed;
                    returnList = new List<Account_Ent_Change_Query_SearchData>();
                    foreach (AuditInfo auditInfo in result.Result)
                    {
                        Account_Ent_Change_Query_SearchData returnData = new Account_Ent_Change_Query_SearchData();
                        // Submission time is sent as ready-made text with a 24-hour clock and
                        // seconds, so the page needs no further formatting.
                        returnData.UpdateTime = auditInfo.SubmitTime.ToString("yyyy-MM-dd HH:mm:ss");
                        returnData.InvestorName = auditInfo.ProductName;
                        returnData.BusinessDisplay = ProductHelper.GetProductBusinessName(auditInfo.BusinessCode);
                        // The audit state is turned into display text under the account business
                        // type, with the numeric state passed as a string.
                        returnData.AuditStateDisplay = Product_DisplayString_Convert.GetAuditStateName((int)EmBusinessType.账户业务, auditInfo.AuditState.ToString(), "1", true, "");
                        returnData.InvestAppSheetNo = auditInfo.InvestAppSheetNo;
                        returnData.UnitId = auditInfo.UnitId;
                        returnData.UnitCode = auditInfo.UnitCode;
                        returnData.UnitName = auditInfo.UnitName;
                        returnData.PortfolioId = auditInfo.PortfolioId;
                        returnData.PortfolioCode = auditInfo.PortfolioCode;
                        returnData.PortfolioName = auditInfo.PortfolioName;

                        returnList.Add(returnData);
                    }

                    resultInfo.data = returnList;
                }
                else
                {
                    // A null or unsuccessful service result starts out as Succeed, with data left
                    // unset.
                    resultInfo.result = ResultType.Succeed;
                    if (result != null && !string.IsNullOrWhiteSpace(resultInfo.message))
                    {
                        resultInfo.result = ResultType.Fail;
                        resultInfo.message = resultInfo.message;
                    }
                }

            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(className, ex, BrariNex.BusinessLogic.LogicCommon.Biz.PublicHelper.TranOutLoginInfo(loginUser), status, productName, operatorName, start_time, end_time);
                // The mapped error result replaces resultInfo entirely, so any rows built before
                // the exception are dropped.
                resultInfo = ErrorMapping.GetResultInfoByException<List<Account_Ent_Change_Query_SearchData>>(ex);
            }
            finally
            {
                //记录日志
                if (log != null)
                {
                    // This runs on every path after the trigger exists, including the catch path,
                    // so the logged result is the one returned.
                    log.WriteInfoLog(resultInfo);
                }

            }

            return resultInfo;
        }
    }
}
