/*
 * Builds batch account-opening result rows (Account_Ent_BatchOpenAccount lists) from three kinds
 * of output of BaseBiz._iAccountV2: per-product K01/K02 opening results, one batch K01 call, and
 * TA account details looked up by application sheet number. Each public entry point follows the
 * same path. It creates a LogTrigger with its inputs, calls the service, flattens the returned
 * records into rows, and sets Succeed with the rows or Fail with null data. Exceptions go to
 * LogTrigger.WriteErrorLog and are turned into a result by ErrorMapping, and the finally block
 * writes an info log of the local result. GetAccountStatus maps raw TA account status codes to the
 * text shown in each row's Error field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrariNex.BusinessLogic.AccountManager.Entity;
using ObvaRia.Business.Entity;
using BraleVo.LogManager;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Utility;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity.PageEntity.O32Info;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity.Account;

namespace BrariNex.BusinessLogic.AccountManager.Biz
{
    /// <summary>
    /// 批量开户
    /// </summary>
    public class Account_Biz_BatchOpenAccount
    {
        #region V2

        /// <summary>
        /// K01或K02开户
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="businAccountInfos"></param>
        /// <param name="investmentUnits"></param>
        /// <returns></returns>
        public static PageResultInfo<List<Account_Ent_BatchOpenAccount>> BatchK01OrK02BusinAccount(LoginUser loginUser, List<BusinAccountInfo> businAccountInfos, List<InvestmentUnitModel> investmentUnits)
        {
            // Filled in only after the loop. The finally block logs this object, so on the
            // exception path the logged object is this one, not the ErrorMapping result that is
            // returned.
            PageResultInfo<List<Account_Ent_BatchOpenAccount>> resultInfo = new PageResultInfo<List<Account_Ent_BatchOpenAccount>>();
            LogTrigger logTrigger = null;
            string methodName = "BatchK01OrK02BusinAccount";
            try
            {
                // Created inside the try, so if construction throws, logTrigger stays null and the
                // finally block writes no info log.
                logTrigger = new LogTrigger(methodName, businAccountInfos, investmentUnits);

                List<Account_Ent_BatchOpenAccount> accountEntList = new List<Account_Ent_BatchOpenAccount>();

                // A null businAccountInfos throws here, and the catch block turns that into an
                // error result. Each product is submitted in its own call, so one product's
                // failure does not stop the others.
                foreach (var info in businAccountInfos)
                {
                    //找出开户对应的产品投管单元投资组合信息
                    List<InvestmentUnitModel> investmentUnitsTO = investmentUnits.Where(p => p.InvestmentUnitInfo.CompanyId == info.ProductApp.CompanyId
                        && p.InvestmentUnitInfo.ProductCode == info.ProductApp.ProductCode
                        && p.InvestmentUnitInfo.UnitId == info.ProductApp.UnitId).ToList();

                    // Only investment units whose CompanyId, ProductCode and UnitId all equal this
                    // product's are passed; a unit matching two of the three is left out. A failed
                    // or empty result adds no rows and no message to the batch.
                    ResultInfo<List<BusinAccountApp>> businAccountResult = BaseBiz._iAccountV2.K01OrK02BusinAccountV2(loginUser, info.ProductApp, info.TAAccountList, investmentUnitsTO);

                    if (businAccountResult != null && businAccountResult.Succeed && businAccountResult.Result != null && businAccountResult.Result.Count > 0)
                    {
                        foreach (var item in businAccountResult.Result)
                        {
                            // The returned record carries the registrar code in RegistrarCode2. It
                            // is matched to the caller's TA account by TAInstCode, and if several
                            // accounts share the code the first is taken. A missing match is
                            // allowed and yields empty names and an empty status.
                            var taAccount = info.TAAccountList.FirstOrDefault(o => o.TAInstCode == item.RegistrarCode2);
                            // Example: TAInstName "Alpha" with code "98" gives "Alpha(98)"; with
                            // no matching TA account it gives "(98)".
                            string companyFullName = string.Format("{0}({1})", taAccount != null ? taAccount.TAInstName : "", item.RegistrarCode2);
                            // Distributor and product names come from the submitted product, while
                            // codes, unit and portfolio come from the returned record. Error holds
                            // status text, so a missing TA account shows the default "not opened"
                            // text.
                            accountEntList.Add(new Account_Ent_BatchOpenAccount
                            {
                                InvestAppSheetNo = item.InvestAppSheetNo,
                                TAInstCode = item.RegistrarCode2,
                                TANameWithCode = companyFullName,
                                TAInstName = taAccount != null ? taAccount.TAInstName : "",
                                DistributorCode = item.DistributorCode2,
                                DistributorName = info.ProductApp.DistributorName,
                                ProductCode = info.ProductApp.ProductCode,
                                InvestProductCode = info.ProductApp.InvestProductCode,
                                ProductName = info.ProductApp.InvestProductName,
                                UnitNameWithCode = string.Format("{0}({1})", item.UnitName, item.UnitCode),
                                PortfolioNameWithCode = string.Format("{0}({1})", item.PortfolioName, item.PortfolioCode),
                                Error = GetAccountStatus(taAccount != null ? taAccount.AccountStatus : "")
                            });
                        }
                    }
                }

                // The list is never null here, so the outcome depends only on whether any product
                // produced rows. A batch where every product failed returns Fail with null data
                // and no message set by this method.
                if (accountEntList != null && accountEntList.Count > 0)
                {
                    resultInfo.result = ResultType.Succeed;
                    resultInfo.data = accountEntList;
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    resultInfo.data = null;
                }
                return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, businAccountInfos, investmentUnits);
                // A new result is built from the exception, so rows gathered before the failure
                // are not returned.
                return ErrorMapping.GetResultInfoByException<List<Account_Ent_BatchOpenAccount>>(ex);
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
        /// K01批量开户
        /// </summary>
        /// <param name="businAccountList"></param>
        /// <returns></returns>
        public static PageResultInfo<List<Account_Ent_BatchOpenAccount>> BatchK01BusinAccountV2(LoginUser loginUser, List<BusinAppOpenAccount> businAccountList)
        {
            PageResultInfo<List<Account_Ent_BatchOpenAccount>> resultInfo = new PageResultInfo<List<Account_Ent_BatchOpenAccount>>();
            LogTrigger logTrigger = null;
            string methodName = "BatchK01OrK02BusinAccount";
            try
            {
                logTrigger = new LogTrigger(methodName, businAccountList);

                List<Account_Ent_BatchOpenAccount> accountEntList = new List<Account_Ent_BatchOpenAccount>();

                // The whole list goes to the service in one call. The returned records already
                // carry names, formatted unit and portfolio text and status text, so rows are
                // copied field by field with no lookups.
                ResultInfo<List<BusinAppOpenAccount>> businAccountResult = BaseBiz._iAccountV2.BatchK01BusinAccountV2(loginUser, businAccountList);
                // Copied before the success check, so a service message reaches the caller on
                // failure too. It is null when the service returned null.
                resultInfo.message = businAccountResult?.Message;
                if (businAccountResult != null && businAccountResult.Succeed && businAccountResult.Result != null && businAccountResult.Result.Count > 0)
                {
                    foreach (var item in businAccountResult.Result)
                    {
                        // Same name(code) format as the other methods, e.g. "Alpha(98)".
                        string companyFullName = $"{item.TAInstName}({item.TAInstCode})";

                        // Unlike the per-product method, Error takes the service's own status text
                        // instead of GetAccountStatus, and PortfolioId and UnitId are also carried
                        // over.
                        accountEntList.Add(new Account_Ent_BatchOpenAccount
                        {
                            InvestAppSheetNo = item.InvestAppSheetNo,
                            TAInstCode = item.TAInstCode,
                            TANameWithCode = companyFullName,
                            TAInstName = item.TAInstName,
                            DistributorCode = item.DistributorCode,
                            DistributorName = item.DistributorName,
                            ProductCode = item.ProductCode,
                            InvestProductCode = item.InvestProductCode,
                            ProductName = item.ProductName,
                            UnitNameWithCode = item.UnitNameWithCode,
                            PortfolioNameWithCode = item.PortfolioNameWithCode,
                            Error = item.StatueText,
                            PortfolioId = item.PortfolioId,
                            UnitId = item.UnitId
                        });
                    }
                }

                // Fail with null data whenever the service failed or returned no records; the
                // message copied above is kept in both cases.
                if (accountEntList != null && accountEntList.Count > 0)
                {
                    resultInfo.result = ResultType.Succeed;
                    resultInfo.data = accountEntList;
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    resultInfo.data = null;
                }
                return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, businAccountList);
                return ErrorMapping.GetResultInfoByException<List<Account_Ent_BatchOpenAccount>>(ex);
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
        /// Looks up TA account details for the given application sheet numbers and turns each
        /// detail into one row. Here the distributor and product names come from the detail record
        /// itself, not from a submitted product.
        /// </summary>
        public static PageResultInfo<List<Account_Ent_BatchOpenAccount>> GetTAAccountDetails(LoginUser operatorInfo, List<string> investAppSheetNoList)
        {
            PageResultInfo<List<Account_Ent_BatchOpenAccount>> resultInfo = new PageResultInfo<List<Account_Ent_BatchOpenAccount>>();
            LogTrigger logTrigger = null;
            string methodName = "GetTAAccountDetails";
            // Set before the try, so a successful lookup with no records returns an empty list
            // instead of null. The result type is assigned only when records exist; otherwise it
            // stays as the constructor left it.
            resultInfo.data = new List<Account_Ent_BatchOpenAccount>();
            try
            {
                logTrigger = new LogTrigger(methodName, investAppSheetNoList);

                ResultInfo<List<TAAccountDetail>> tadlist = BaseBiz._iAccountV2.GetTAAccountDetails(operatorInfo, investAppSheetNoList);


                if (tadlist != null && tadlist.Succeed)
                {
                    if (tadlist.Result != null && tadlist.Result.Count > 0)
                    {
                        foreach (var item in tadlist.Result)
                        {
                            resultInfo.data.Add(new Account_Ent_BatchOpenAccount
                            {
                                InvestAppSheetNo = item.InvestAppSheetNo,
                                TAInstCode = item.TAInstCode,
                                TAInstName = item.TAInstName,
                                TANameWithCode = string.Format("{0}({1})", item.TAInstName, item.TAInstCode),
                                DistributorCode = item.DistributorCode2,
                                DistributorName = item.DistributorName2,
                                InvestProductCode = item.InvestProductCode,
                                ProductCode = item.ProductCode,
                                ProductName = item.InvestorName,
                                UnitNameWithCode = string.Format("{0}({1})", item.UnitName, item.UnitCode),
                                PortfolioNameWithCode = string.Format("{0}({1})", item.PortfolioName, item.PortfolioCode),
                                Error = GetAccountStatus(item.AccountStatus)
                            });

                        }
                        // The loop has just added one row per record and there was at least one
                        // record, so this always yields Succeed.
                        resultInfo.result = resultInfo.data == null || resultInfo.data.Count <= 0 ? ResultType.Fail : ResultType.Succeed;
                    }
                }

                return resultInfo;
            }
            catch (Exception ex)
            {
                // Only the method name and exception are logged here, not the sheet numbers.
                LogTrigger.WriteErrorLog(methodName, ex);
                return ErrorMapping.GetResultInfoByException<List<Account_Ent_BatchOpenAccount>>(ex);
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
        /// 业务结果转换为批量开户结果实体集合
        /// </summary>
        /// <param name="businAccountApp"></param>
        /// <returns></returns>
        public static List<Account_Ent_BatchOpenAccount> Convert2BatchOpenAccountEnts(BusinAccountApp businAccountApp, List<TAAccountDetail> tAAccountDetails)
        {
            // One row per TA detail record. Codes and TA names come from the detail, while the
            // distributor, product, unit and portfolio names come from the single businAccountApp
            // shared by all rows. An empty detail list gives an empty list, and a null one throws.
            List<Account_Ent_BatchOpenAccount> accountEntList = new List<Account_Ent_BatchOpenAccount>();
            foreach (var tAAccountDetail in tAAccountDetails)
            {
                accountEntList.Add(new Account_Ent_BatchOpenAccount
                {
                    InvestAppSheetNo = tAAccountDetail.InvestAppSheetNo,
                    TAInstCode = tAAccountDetail.TAInstCode,
                    TAInstName = tAAccountDetail.TAInstName,
                    TANameWithCode = string.Format("{0}({1})", tAAccountDetail.TAInstName, tAAccountDetail.TAInstCode),
                    DistributorCode = tAAccountDetail.DistributorCode2,
                    DistributorName = businAccountApp.DistributorName,
                    ProductCode = tAAccountDetail.ProductCode,
                    InvestProductCode = tAAccountDetail.InvestProductCode,
                    ProductName = businAccountApp.InvestProductName,
                    UnitNameWithCode = string.Format("{0}({1})", businAccountApp.UnitName, businAccountApp.UnitCode),
                    PortfolioNameWithCode = string.Format("{0}({1})", businAccountApp.PortfolioName, businAccountApp.PortfolioCode),
                    Error = GetAccountStatus(tAAccountDetail.AccountStatus)
                });
            }
            return accountEntList;
        }

        private static string GetAccountStatus(string status)
        {
            // "0" and "1" give processing, "2" gives confirmation failed and "3" gives distributor
            // confirmation succeeded. Any other value, including null or empty, falls to default
            // and gives not opened.
            switch (status)
            {
                case "0":
                case "1":
                    {
                        return "处理中";
                    }
                case "2":
                    {
                        return "确认失败";
                    }
                case "3":
                    {
                        return "销售机构确认成功";
                    }
                default:
                    {
                        return "未开户";
                    }
            }
        }
        #endregion
    }
}
