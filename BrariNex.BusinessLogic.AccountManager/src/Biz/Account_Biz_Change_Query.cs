/*
 * Builds an audit filter from the caller's status, product, operator and date range, sends it with
 * the login user to the account service, and maps each returned audit record to one display row.
 * Business codes and audit states are shown as display names from helper lookups, while unit and
 * portfolio fields are copied over. The outcome is wrapped in a page result; exceptions are logged
 * with the login info and all filter values, then mapped to an error result.
 */
using BrariNex.BusinessLogic.AccountManager.Entity;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.Account;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace BrariNex.BusinessLogic.AccountManager.Biz
{
    /// <summary>
    /// Lists account change requests awaiting audit, turning each audit record into a display row.
    /// </summary>
    public class Account_Biz_Change_Query
    {
        #region V2
        /// <summary>
        /// V2账户审核查询
        /// </summary>
        /// <returns></returns>
        public static PageResultInfo<List<Account_Ent_Change_Query_SearchData>> GetAccountAuditOrderList(LoginUser loginUser, string status, string productName, string operatorName, DateTime start_time, DateTime end_time)
        {
            PageResultInfo<List<Account_Ent_Change_Query_SearchData>> result_account = new PageResultInfo<List<Account_Ent_Change_Query_SearchData>>();
            LogTrigger logTrigger = null;
            string methodName = "GetAccountAuditOrderList";
            // The list stays null unless the reply succeeds with a result list, so data remains
            // null on every failure path.
            List<Account_Ent_Change_Query_SearchData> account_ent_list = null;

            try
            {
                // The info log records the filter values but not the login user; only the error
                // log in the catch block adds the login info.
                logTrigger = new LogTrigger(methodName, status, productName, operatorName, start_time, end_time);

                AccountAppFilter accountAppFilter = new AccountAppFilter();

                accountAppFilter.StartDate = start_time;
                accountAppFilter.EndDate = end_time;
                accountAppFilter.ProcessStatus = status;
                // The productName argument fills the ProductNo filter field as given, with no
                // lookup or conversion.
                accountAppFilter.ProductNo = productName;
                accountAppFilter.TransactorPerson = operatorName;

                //查询列表
                ResultInfo<List<AuditInfo>> old_rsult_account = BaseBiz._iAccount.GetAccountAuditOrderList(loginUser, accountAppFilter);

                // A successful reply with an empty list still gives result 1 and an empty,
                // non-null data list.
                if (old_rsult_account != null && old_rsult_account.Succeed && old_rsult_account.Result != null)
                {
                    result_account.result = ResultType.Succeed;
                    account_ent_list = new List<Account_Ent_Change_Query_SearchData>();

                    foreach (var item in old_rsult_account.Result)
                    {
                        Account_Ent_Change_Query_SearchData information = new Account_Ent_Change_Query_SearchData();
                        // The submit time is formatted as 24-hour text, e.g. "2020-03-05
                        // 14:07:09", so the list shows it without further conversion.
                        information.UpdateTime = item.SubmitTime.ToString("yyyy-MM-dd HH:mm:ss");
                        // The display field InvestorName holds the product name from the audit
                        // record.
                        information.InvestorName = item.ProductName;
                        // Only the display names are set on the row; the raw business code and
                        // audit state are not copied here.
                        information.BusinessDisplay = ProductHelper.GetProductBusinessName(item.BusinessCode);
                        information.AuditStateDisplay = Account_DisplayString_Convert.GetAuditStateName(item.AuditState);
                        information.InvestAppSheetNo = item.InvestAppSheetNo;
                        // Unit and portfolio fields are copied separately, with no combined
                        // name-with-code text like the open-account rows build.
                        information.UnitId = item.UnitId;
                        information.UnitCode = item.UnitCode;
                        information.UnitName = item.UnitName;
                        information.PortfolioId = item.PortfolioId;
                        information.PortfolioCode = item.PortfolioCode;
                        information.PortfolioName = item.PortfolioName;
                        account_ent_list.Add(information);
                    }
                    // Data is set only after the loop ends, so if any record throws while being
                    // mapped, the result logged in finally has result 1 and null data, while the
                    // caller gets the error-mapped result instead.
                    result_account.data = account_ent_list;
                }
                else
                {
                    // A failed or null reply without a message is still reported as success with
                    // null data; only a non-blank message turns result to 0.
                    result_account.result = ResultType.Succeed;
                    if (old_rsult_account != null && (!string.IsNullOrWhiteSpace(old_rsult_account.Message)))
                    {
                        result_account.result = ResultType.Fail;
                        result_account.message = old_rsult_account.Message;
                    }
                }

                return result_account;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, PublicHelper.TranOutLoginInfo(loginUser), status, productName, operatorName, start_time, end_time);
                return ErrorMapping.GetResultInfoByException<List<Account_Ent_Change_Query_SearchData>>(ex);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(result_account);
                }
            }
        }

        #endregion
    }
}
