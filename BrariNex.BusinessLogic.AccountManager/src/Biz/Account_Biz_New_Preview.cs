/*
 * Assembles Account_Ent_New_Preview objects for an account preview page from one of three lookups:
 * by investment product code plus TA account keys, by investment application sheet number, or by
 * TA serial number. A method returns Fail with a fixed message as soon as a lookup is null, fails
 * or has no result; otherwise it returns Succeed with the filled preview. GetPageInfo fills
 * ProductApp, BankAccountAppList and BusinAccount, while the other two fill Product,
 * AccountBankInfoList and BusinAccountApp from one AccountAppInfo. Exceptions are logged with the
 * login info passed through PublicHelper.TranOutLoginInfo and mapped to a result by ErrorMapping.
 */
using System;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using BrariNex.Utility;
using BraleVo.LogManager;
using ObvaRia.Business.Entity.Model;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.Account;
using BrariNex.BusinessLogic.AccountManager.Entity;
using ObvaRia.Business.Entity.PageEntity.O32Info;
using ObvaRia.Business.Entity.PageEntity.ProductEntity;

namespace BrariNex.BusinessLogic.AccountManager.Biz
{
    /// <summary>
    /// Holds only static methods and no fields, so each call builds its result from scratch and no
    /// state is shared between calls.
    /// </summary>
    public class Account_Biz_New_Preview
    {
        #region V3

        /// <summary>
        /// V3依据投管产品代码获取产品、账户和银行卡信息
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="investProductCode"></param>
        /// <param name="investManagerCode"></param>
        /// <param name="registrarCode2"></param>
        /// <param name="transactionAccountID"></param>
        /// <returns></returns>
        public static PageResultInfo<Account_Ent_New_Preview> GetPageInfo(LoginUser loginUser, string investProductCode, string investManagerCode, string registrarCode2, string transactionAccountID)
        {
            PageResultInfo<Account_Ent_New_Preview> resultInfo = new PageResultInfo<Account_Ent_New_Preview>();
            LogTrigger logTrigger = null;
            string methodName = "Account_Biz_New_Preview.GetPageInfo";

            try
            {
                // Filled step by step but attached to the result only after both lookups succeed,
                // so a call that fails partway returns no partial data.
                Account_Ent_New_Preview newPreview = new Account_Ent_New_Preview();

                // The product must have at least one bank account record. A product that is found
                // but has a null or empty bank list is reported with the same message as a missing
                // product.
                ProductInfo productInfo = Data_Product.GetData(loginUser, investProductCode);

                if (productInfo == null || productInfo.BankAccountAppList == null || productInfo.BankAccountAppList.Count == 0)
                {
                    resultInfo.result = ResultType.Fail;
                    resultInfo.message = "获取投管产品信息异常";

                    return resultInfo;
                }

                newPreview.ProductApp = productInfo.ProductApp;
                newPreview.BankAccountAppList = productInfo.BankAccountAppList;

                // The four key values are passed through unchanged, and only the BusinAccount part
                // of the returned detail is used.
                ResultInfo<FundAccountDetailInfo> detailInfoResult = BaseBiz._iAccount.GetTAAccountDetailInfo(loginUser, investProductCode, investManagerCode, registrarCode2, transactionAccountID);

                if (detailInfoResult == null || !detailInfoResult.Succeed || detailInfoResult.Result == null)
                {
                    resultInfo.result = ResultType.Fail;
                    resultInfo.message = "获取账户信息信息异常";

                    return resultInfo;
                }

                newPreview.BusinAccount = detailInfoResult.Result.BusinAccount;

                resultInfo.result = ResultType.Succeed;
                resultInfo.data = newPreview;

                return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, PublicHelper.TranOutLoginInfo(loginUser));
                // The exception path returns a new result, so any fields already set on resultInfo
                // are not returned.
                return ErrorMapping.GetResultInfoByException<Account_Ent_New_Preview>(ex);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(resultInfo);
                }
            }
        }

        /// <summary>
        /// V3依据申请单号获取产品、账户和银行卡信息
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="investAppSheetNo"></param>
        /// <returns></returns>
        public static PageResultInfo<Account_Ent_New_Preview> GetPageInfoByInvestAppSheetNo(LoginUser loginUser, string investAppSheetNo)
        {
            PageResultInfo<Account_Ent_New_Preview> resultInfo = new PageResultInfo<Account_Ent_New_Preview>();
            LogTrigger logTrigger = null;
            string methodName = "Account_Biz_New_Preview.GetPageInfoByInvestAppSheetNo";

            try
            {
                Account_Ent_New_Preview newPreview = new Account_Ent_New_Preview();

                // All three preview parts come from this single call; there is no separate product
                // lookup as in GetPageInfo.
                ResultInfo<AccountAppInfo> productInfoResult = BaseBiz._iAccount.GetAccountAppByInvestSheetNo(loginUser, investAppSheetNo);

                if (productInfoResult == null || !productInfoResult.Succeed || productInfoResult.Result == null)
                {
                    resultInfo.result = ResultType.Fail;
                    resultInfo.message = "获取账户信息异常";

                    return resultInfo;
                }

                // The parts are copied as returned, with no check on each, so a null list here
                // reaches the page as null.
                newPreview.Product = productInfoResult.Result.Product;
                newPreview.AccountBankInfoList = productInfoResult.Result.AccountBankInfoList;
                newPreview.BusinAccountApp = productInfoResult.Result.BusinAccountApp;

                resultInfo.result = ResultType.Succeed;
                resultInfo.data = newPreview;

                return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, PublicHelper.TranOutLoginInfo(loginUser));
                return ErrorMapping.GetResultInfoByException<Account_Ent_New_Preview>(ex);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(resultInfo);
                }
            }
        }

        /// <summary>
        /// 依据TA申请单号获取信息
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="taSerialNo"></param>
        /// <returns></returns>
        public static PageResultInfo<Account_Ent_New_Preview> GetAccountAppByTaSerialNo(LoginUser loginUser, string taSerialNo)
        {
            PageResultInfo<Account_Ent_New_Preview> resultInfo = new PageResultInfo<Account_Ent_New_Preview>();
            LogTrigger logTrigger = null;
            string methodName = "Account_Biz_New_Preview.GetPageInfoByInvestAppSheetNo";

            try
            {
                Account_Ent_New_Preview newPreview = new Account_Ent_New_Preview();

                // Same flow as GetPageInfoByInvestAppSheetNo, differing only in the key and
                // service method used, and it fails with the same message.
                ResultInfo<AccountAppInfo> productInfoResult = BaseBiz._iAccount.GetAccountAppByTaSerialNo(loginUser, taSerialNo);

                if (productInfoResult == null || !productInfoResult.Succeed || productInfoResult.Result == null)
                {
                    resultInfo.result = ResultType.Fail;
                    resultInfo.message = "获取账户信息异常";

                    return resultInfo;
                }

                newPreview.Product = productInfoResult.Result.Product;
                newPreview.AccountBankInfoList = productInfoResult.Result.AccountBankInfoList;
                newPreview.BusinAccountApp = productInfoResult.Result.BusinAccountApp;

                resultInfo.result = ResultType.Succeed;
                resultInfo.data = newPreview;

                return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, PublicHelper.TranOutLoginInfo(loginUser));
                // As in the other methods, the returned result comes from the exception mapping,
                // not from resultInfo.
                return ErrorMapping.GetResultInfoByException<Account_Ent_New_Preview>(ex);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(resultInfo);
                }
            }
        }

        #endregion
    }
}
