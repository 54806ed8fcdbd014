/*
 * Builds page rows for opening fund transaction accounts at distributors in a batch, and for
 * looking up their later status. BatchK01OrK02BusinAccount gives each product application its
 * matching investment units and sends them to the V2 account service. It then turns each returned
 * account into an Account_Ent_BatchOpenAccount row. GetTAAccountDetails and
 * Convert2BatchOpenAccountEnts build the same row shape from TA account detail records. Every
 * row's Error text comes from GetAccountStatus, and both service-calling methods log through
 * LogTrigger and map exceptions to an error result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Entity.Account;
using BrariNex.Utility;
using BraleVo.LogManager;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.O32Info;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity.PageEntity.Account;
using ObvaRia.Business.Entity.Model;

namespace BrariNex.Biz.Account
{
    /// <summary>
    /// 批量销售机构开户
    /// </summary>
    public class Account_Biz_BatchOpenAccount
    {
        /// <summary>
        /// 批量注册K01交易账户、关联K02交易账户
        /// </summary>
        /// <param name="loginUser">用户信息</param>
        /// <param name="businAccountInfos">投管产关联信息</param>
        /// <param name="investmentUnits">产品运作单元</param>
        /// <returns></returns>
        public static PageResultInfo<List<Account_Ent_BatchOpenAccount>> BatchK01OrK02BusinAccount(
            LoginUser loginUser,
            List<BusinAccountInfo> businAccountInfos,
            List<InvestmentUnitModel> investmentUnits)
        {
            PageResultInfo<List<Account_Ent_BatchOpenAccount>> pageResult = new PageResultInfo<List<Account_Ent_BatchOpenAccount>>();
            LogTrigger logObj = null;
            string sFunctionName = "BatchK01OrK02BusinAccount";
            try
            {
                // The LogTrigger is created inside the try, so an exception from its constructor
                // is also caught; finally writes the info log only when it was created.
                logObj = new LogTrigger(sFunctionName, businAccountInfos, investmentUnits);

                List<Account_Ent_BatchOpenAccount> resultEnts = new List<Account_Ent_BatchOpenAccount>();

                // Each application is sent on its own; a failed, null or empty reply for one
                // application is skipped without a message, so the batch continues and the result
                // lists only accounts that came back.
                foreach (var info in businAccountInfos)
                {
                    // A unit belongs to the application only when company id, product code and
                    // unit id all match; an application with no matching unit is still sent, with
                    // an empty list.
                    var units = investmentUnits.Where(p => p.InvestmentUnitInfo.CompanyId == info.ProductApp.CompanyId &&
                        p.InvestmentUnitInfo.ProductCode == info.ProductApp.ProductCode &&
                        p.InvestmentUnitInfo.UnitId == info.ProductApp.UnitId)
                    .ToList();

                    var resultInfo = BaseBiz._iAccountV2.K01OrK02BusinAccountV2(loginUser, info.ProductApp, info.TAAccountList, units);
                    if (resultInfo == null || !resultInfo.Succeed || resultInfo.Result == null)
                    {
                        continue;
                    }
                    if (resultInfo.Result.Count == 0)
                    {
                        continue;
                    }

                    foreach (var item in resultInfo.Result)
                    {
                        // The TA is found by the registrar code the service returned; if the
                        // application's TA list has no such code, the TA name is empty, e.g. code
                        // "98" gives "(98)" instead of "name(98)".
                        var taDetail = info.TAAccountList.FirstOrDefault(o => o.TAInstCode == item.RegistrarCode2);
                        var taName = string.Format("{0}({1})", taDetail != null ? taDetail.TAInstName : "", item.RegistrarCode2);
                        resultEnts.Add(new Account_Ent_BatchOpenAccount
                        {
                            InvestAppSheetNo = item.InvestAppSheetNo,
                            TAInstCode = item.RegistrarCode2,
                            TANameWithCode = taName,
                            TAInstName = taDetail != null ? taDetail.TAInstName : "",
                            DistributorCode = item.DistributorCode2,
                            DistributorName = info.ProductApp.DistributorName,
                            ProductCode = info.ProductApp.ProductCode,
                            InvestProductCode = info.ProductApp.InvestProductCode,
                            ProductName = info.ProductApp.InvestProductName,
                            UnitNameWithCode = string.Format("{0}({1})", item.UnitName, item.UnitCode),
                            PortfolioNameWithCode = string.Format("{0}({1})", item.PortfolioName, item.PortfolioCode),
                            Error = GetAccountStatus(taDetail != null ? taDetail.AccountStatus : "")//taDetail.AccountStatus此时应该为未开户状态，记录后续业务状态供前台显示
                        });
                    }
                }

                // Succeed needs at least one row across all applications; if every application was
                // skipped, the result is Fail with null data and no message.
                if (resultEnts != null && resultEnts.Count > 0)
                {
                    pageResult.result = ResultType.Succeed;
                    pageResult.data = resultEnts;
                }
                else
                {
                    pageResult.result = ResultType.Fail;
                    pageResult.data = null;
                }

            }
            catch (Exception e)
            {
                // The error result built here is what the caller receives; finally still runs
                // afterwards.
                LogTrigger.WriteErrorLog(sFunctionName, e, businAccountInfos, investmentUnits);
                return ErrorMapping.GetResultInfoByException<List<Account_Ent_BatchOpenAccount>>(e);
            }
            finally
            {
                if (logObj != null) 
                    logObj.WriteInfoLog(pageResult);
            }
            return pageResult;
        }

        /// <summary>
        /// 获取交易账户
        /// </summary>
        public static PageResultInfo<List<Account_Ent_BatchOpenAccount>> GetTAAccountDetails(
            LoginUser operatorInfo,
            List<string> investAppSheetNoList)
        {
            PageResultInfo<List<Account_Ent_BatchOpenAccount>> pageResult = new PageResultInfo<List<Account_Ent_BatchOpenAccount>>();
            LogTrigger logObj = null;
            string sFunctionName = "GetTAAccountDetails";
            // Data starts as an empty list, so callers get a list even when the service returns
            // nothing; result is only set inside the branch below.
            pageResult.data = new List<Account_Ent_BatchOpenAccount>();
            try
            {
                logObj = new LogTrigger(sFunctionName, investAppSheetNoList);

                var resultInfo = BaseBiz._iAccountV2.GetTAAccountDetails(operatorInfo, investAppSheetNoList);
                // Rows are built only when the reply is non-null, succeeded and holds at least one
                // record.
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result != null && resultInfo.Result.Count > 0)
                {
                    foreach (var item in resultInfo.Result)
                    {
                        // All names here come from the returned detail record itself; the product
                        // name is taken from its InvestorName field.
                        pageResult.data.Add(new Account_Ent_BatchOpenAccount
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
                    // In this branch the service returned at least one record and each record
                    // added one row, so this evaluates to Succeed.
                    pageResult.result = pageResult.data == null || pageResult.data.Count <= 0 ? ResultType.Fail : ResultType.Succeed;
                }

            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(sFunctionName, e);
                return ErrorMapping.GetResultInfoByException<List<Account_Ent_BatchOpenAccount>>(e);
            }
            finally
            {
                if (logObj != null) 
                    logObj.WriteInfoLog(pageResult);
            }
            return pageResult;
        }

        /// <summary>
        /// 将表实体转成页面实体
        /// </summary>
        public static List<Account_Ent_BatchOpenAccount> Convert2BatchOpenAccountEnts(
            BusinAccountApp businAccountApp,
            List<TAAccountDetail> tAAccountDetails)
        {
            // No service call or logging happens here. TA, distributor code and product codes come
            // from each detail record, while distributor, product, unit and portfolio names come
            // from the single application, so every row shares them.
            var resultEnts = new List<Account_Ent_BatchOpenAccount>();
            foreach (var item in tAAccountDetails)
            {
                resultEnts.Add(new Account_Ent_BatchOpenAccount
                {
                    InvestAppSheetNo = item.InvestAppSheetNo,
                    TAInstCode = item.TAInstCode,
                    TAInstName = item.TAInstName,
                    TANameWithCode = string.Format("{0}({1})", item.TAInstName, item.TAInstCode),
                    DistributorCode = item.DistributorCode2,
                    DistributorName = businAccountApp.DistributorName,
                    ProductCode = item.ProductCode,
                    InvestProductCode = item.InvestProductCode,
                    ProductName = businAccountApp.InvestProductName,
                    UnitNameWithCode = string.Format("{0}({1})", businAccountApp.UnitName, businAccountApp.UnitCode),
                    PortfolioNameWithCode = string.Format("{0}({1})", businAccountApp.PortfolioName, businAccountApp.PortfolioCode),
                    Error = GetAccountStatus(item.AccountStatus)
                });
            }
            return resultEnts;
        }

        //账户状态：0：未开户；1：处理中；2：销售机构确认失败；3：销售机构已确认成功
        //文件处理结果 ：0：未开户；1：处理中；2：确认失败；3：确认成功；
        private static string GetAccountStatus(string status)
        {
            // Status "0" and "1" both display as processing. Any other value, including empty or
            // null, falls through to "not opened"; for example, the empty string passed when the
            // batch method finds no TA gives "未开户".
            if (status == "0" || status == "1") return "处理中";
            else if (status == "2") return "确认失败";
            else if (status == "3") return "销售机构确认成功";
            else return "未开户";
        }
    }
}
