/*
 * Gathers the data a PDF preview page needs for an account, in two ways. GetPageInfo merges
 * product details from Data_Product with the TA account detail fetched through BaseBiz._iAccount.
 * GetPageInfoByInvestAppSheetNo takes the product, bank and account parts from one lookup by
 * invest application sheet number. Both methods return a Fail result with a fixed message when a
 * lookup comes back empty. Both log exceptions with the login info and map them through
 * ErrorMapping.
 */
using System;

using ObvaRia.Business.Entity;
using ObvaRia.Business.Contract;
using ObvaRia.Business.Entity.PageEntity.Account;
using BraleVo.LogManager;
using BrariNex.Entity.Account;
using BrariNex.Utility;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity.PageEntity.ProductEntity;
using ObvaRia.Business.Entity.WCF;

namespace BrariNex.Biz.Account
{
    public class Account_Biz_New_Preview
    {
        /// <summary>
        /// 获取PDF显示所需数据
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="investProductCode"></param>
        /// <param name="investManagerCode"></param>
        /// <param name="registrarCode2"></param>
        /// <param name="transactionAccountID"></param>
        /// <returns></returns>
        public static PageResultInfo<Account_Ent_New_Preview> GetPageInfo(LoginUser loginUser, string investProductCode, string investManagerCode, string registrarCode2, string transactionAccountID)
        {
            PageResultInfo<Account_Ent_New_Preview> result = new PageResultInfo<Account_Ent_New_Preview>();

            LogTrigger log = null;
            string className = "Account_Biz_New_Preview.GetPageInfo";
            try
            {
                // The entity is filled in two stages and attached to the result only after both
                // lookups succeed, so the page does not receive half-filled data.
                Account_Ent_New_Preview data = new Account_Ent_New_Preview();
                ProductInfo productInfo = Data_Product.GetData(loginUser, investProductCode);
                // The product must exist and carry at least one bank account application. An empty
                // bank list counts as failure just like a missing product.
                if (productInfo == null || productInfo.BankAccountAppList == null || productInfo.BankAccountAppList.Count == 0)
                {
                    result.result = ResultType.Fail;
                    result.message = "获取投管产品信息异常";
                    // Returning inside the try still runs the finally block before the caller gets
                    // the Fail result.
                    return result;
                }
                data.ProductApp = productInfo.ProductApp;
                data.BankAccountAppList = productInfo.BankAccountAppList;
                // The TA detail is looked up by the product, manager, registrar and transaction
                // account codes exactly as received.
                ResultInfo<FundAccountDetailInfo> TAAccountResult = BaseBiz._iAccount.GetTAAccountDetailInfo(loginUser, investProductCode, investManagerCode, registrarCode2, transactionAccountID);
                if (TAAccountResult == null || !TAAccountResult.Succeed || TAAccountResult.Result == null)
                {
                    result.result = ResultType.Fail;
                    result.message = "获取账户信息信息异常";
                    return result;
                }
                // Only BusinAccount is taken from the TA detail; the product and bank data come
                // from the earlier product lookup.
                data.BusinAccount = TAAccountResult.Result.BusinAccount;

                result.result = ResultType.Succeed;
                result.data = data;
            }
            catch (Exception ex)
            {

                // Only the class name, the exception and the login info are logged here, not the
                // codes passed in.
                LogTrigger.WriteErrorLog(className, ex, PublicHelper.TranOutLoginInfo(loginUser));
                result = ErrorMapping.GetResultInfoByException<Account_Ent_New_Preview>(ex);
            }
            finally
            {
                //记录日志
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }

            return result;
        }

        /// <summary>
        /// Builds the same preview entity from a single account application lookup. It fills
        /// Product, AccountBankInfoList and BusinAccountApp instead of the ProductApp,
        /// BankAccountAppList and BusinAccount that GetPageInfo fills.
        /// </summary>
        public static PageResultInfo<Account_Ent_New_Preview> GetPageInfoByInvestAppSheetNo(LoginUser loginUser, string investAppSheetNo)
        {
            PageResultInfo<Account_Ent_New_Preview> result = new PageResultInfo<Account_Ent_New_Preview>();

            LogTrigger log = null;
            string className = "Account_Biz_New_Preview.GetPageInfoByInvestAppSheetNo";
            try
            {
                Account_Ent_New_Preview data = new Account_Ent_New_Preview();
                ResultInfo<AccountAppInfo> accountAppByInvestSheetNoResult = BaseBiz._iAccount.GetAccountAppByInvestSheetNo(loginUser, investAppSheetNo);
                // A null response, a failed flag and a missing payload all give the same Fail
                // message. The service's own message is not passed on.
                if (accountAppByInvestSheetNoResult == null || !accountAppByInvestSheetNoResult.Succeed || accountAppByInvestSheetNoResult.Result == null)
                {
                    result.result = ResultType.Fail;
                    result.message = "获取账户信息异常";
                    return result;
                }
                data.Product = accountAppByInvestSheetNoResult.Result.Product;
                data.AccountBankInfoList = accountAppByInvestSheetNoResult.Result.AccountBankInfoList;
                data.BusinAccountApp = accountAppByInvestSheetNoResult.Result.BusinAccountApp;
                result.result = ResultType.Succeed;
                result.data = data;
            }
            catch (Exception ex)
            {

                LogTrigger.WriteErrorLog(className, ex, PublicHelper.TranOutLoginInfo(loginUser));
                // As in GetPageInfo, the mapped exception result replaces the whole result object.
                result = ErrorMapping.GetResultInfoByException<Account_Ent_New_Preview>(ex);
            }
            finally
            {
                //记录日志
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }

            return result;
        }
    }
}
