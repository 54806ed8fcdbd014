/*
 * Backs the product-change check flow. It fetches product applications awaiting review or audit
 * and shapes them into display rows, and it sends batch pass or reject decisions to the product
 * contract. checkType picks the step: 1 means the review calls and labels, and any other value
 * means the audit ones. Results go back as PageResultInfo, with exceptions logged and mapped by
 * ErrorMapping, and each call writes an info log in its finally block once its LogTrigger exists.
 */
namespace BrariNex.BusinessLogic.ProductManager.Biz
{
    using BrariNex.BusinessLogic.LogicCommon.Biz;
    using BrariNex.BusinessLogic.ProductManager.Entity;
    using BrariNex.Utility;
    using ObvaRia.Business.Entity;
    using ObvaRia.Business.Entity.WCF;
    using BraleVo.LogManager;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class Product_Biz_Change_Check
    {
        /// <summary>
        /// Loads the applications changed between start_time and end_time for one check step and
        /// maps each one to a display row, newest first. A failed or null reply still reports
        /// Succeed with no data. Only a reply carrying a non-blank message turns the result into
        /// Fail with that message.
        /// </summary>
        public static PageResultInfo<List<Product_Ent_Change_Check_SearchData>> GetNeedToAuditProductList(LoginUser loginUser, DateTime start_time, DateTime end_time, int checkType, string reviewMode)
        {
            PageResultInfo<List<Product_Ent_Change_Check_SearchData>> info = new PageResultInfo<List<Product_Ent_Change_Check_SearchData>>();
            LogTrigger logTrigger = null;
            string methodName = "GetNeedToAuditProductList";
            List<Product_Ent_Change_Check_SearchData> list = null;
            try
            {
                logTrigger = new LogTrigger(methodName, new object[]
                {
                    start_time,
                    end_time
                });
                // The service is given end_time plus one day, not end_time itself. For an end_time
                // at midnight, the range therefore runs through that whole day.
                ResultInfo<List<ProductApp>> info2 = BaseBiz._iProduct.GetNeedToAuditProductList(loginUser, start_time, end_time.AddDays(1.0), checkType);
                if ((info2 != null) && info2.Succeed && (info2.Result != null))
                {
                    info.result = ResultType.Succeed;
                    list = new List<Product_Ent_Change_Check_SearchData>();
                    foreach (ProductApp app in info2.Result)
                    {
                        Product_Ent_Change_Check_SearchData item = new Product_Ent_Change_Check_SearchData();
                        // The time is stored as a yyyy-MM-dd HH:mm:ss string, and the sort below
                        // parses it back with Convert.ToDateTime, so the format must stay
                        // parseable.
                        item.UpdateTime = app.TransactionTime.ToString("yyyy-MM-dd HH:mm:ss");
                        item.InvestorName = app.InvestorName;
                        item.BusinessDisplay = BrariNex.BusinessLogic.LogicCommon.Biz.ProductHelper.GetProductBusinessName(app.BusinessCode);
                        item.AuditStateDisplay = Product_DisplayString_Convert.GetAuditStateName(6, app.AuditState.ToString(), reviewMode, false, "");
                        // checkType 1 gives the review confirm and reject labels, and any other
                        // value gives the audit ones, matching the branch AuditProduct takes.
                        item.Check_OK_Display = (checkType == 1) ? "复核确认" : "审核确认";
                        item.Check_Failed_Display = (checkType == 1) ? "复核拒绝" : "审核拒绝";
                        item.InvestAppSheetNo = app.InvestAppSheetNo;
                        item.InvestProductCode = app.InvestProductCode;
                        item.ProductCode = app.ProductCode;
                        item.FundCode = app.ExtProductCode;
                        list.Add(item);
                    }
                    // Sorting by the parsed time in descending order puts the latest change first.
                    info.data = (from p in list
                        orderby Convert.ToDateTime(p.UpdateTime) descending
                        select p).ToList<Product_Ent_Change_Check_SearchData>();
                }
                else
                {
                    // Succeed is the default for this branch, so an empty or failed reply without
                    // a message shows as a successful search with no rows.
                    info.result = ResultType.Succeed;
                    if ((info2 != null) && !string.IsNullOrWhiteSpace(info2.Message))
                    {
                        info.result = ResultType.Fail;
                        info.message = info2.Message;
                    }
                }
                return info;
            }
            catch (Exception exception)
            {
                LogTrigger.WriteErrorLog(methodName, exception, new object[]
                {
                    PublicHelper.TranOutLoginInfo(loginUser),
                    start_time,
                    end_time
                });
                return ErrorMapping.GetResultInfoByException<List<Product_Ent_Change_Check_SearchData>>(exception);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(info);
                }
            }
        }

        /// <summary>
        /// Applies one pass or reject decision to every listed application sheet. checkType 1 calls
        /// the review contract method, and any other value calls the audit one. On success the
        /// result keeps its default and gets the success message; otherwise it becomes Fail with
        /// the service's message.
        /// </summary>
        public static PageResultInfo<bool> AuditProduct(LoginUser loginUser, List<string> investAppSheetNoList, bool isPassed, int checkType = 1)
        {
            PageResultInfo<bool> resultInfo = new PageResultInfo<bool>();
            LogTrigger logTrigger = null;
            string methodName = "AuditProduct";
            try
            {
                logTrigger = new LogTrigger(methodName, new object[]{investAppSheetNoList, isPassed, checkType});
                ResultInfo<bool> resInfo = new ResultInfo<bool>();

                if (checkType == 1)
                {
                    resInfo = BaseBiz._iProductV2Contract.CheckProductReview(loginUser, investAppSheetNoList, isPassed);
                }
                else
                {
                    resInfo = BaseBiz._iProductV2Contract.CheckProductAudit(loginUser, investAppSheetNoList, isPassed);
                }

                if ((resInfo != null) && resInfo.Succeed && resInfo.Result)
                {
                    resultInfo.message = "复核成功";
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    // If the contract returned null, reading Message here throws, and the catch
                    // returns the ErrorMapping result instead.
                    resultInfo.message = resInfo.Message;
                }
                return resultInfo;
            }
            catch (Exception exception)
            {
                LogTrigger.WriteErrorLog(methodName, exception, new object[] { investAppSheetNoList, isPassed, checkType });
                return ErrorMapping.GetResultInfoByException<bool>(exception);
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
        /// Same as AuditProduct, but it also sends refusalReason to the V2 review or audit call.
        /// The error log records the sheet list, the decision and checkType.
        /// </summary>
        public static PageResultInfo<bool> AuditProductV2(LoginUser loginUser, List<string> investAppSheetNoList, bool isPassed,string refusalReason, int checkType = 1)
        {
            PageResultInfo<bool> resultInfo = new PageResultInfo<bool>();
            LogTrigger logTrigger = null;
            string methodName = "AuditProductV2";
            try
            {
                logTrigger = new LogTrigger(methodName, new object[] { investAppSheetNoList, isPassed, refusalReason, checkType });
                ResultInfo<bool> resInfo = new ResultInfo<bool>();

                if (checkType == 1)
                {
                    resInfo = BaseBiz._iProductV2Contract.CheckProductReviewV2(loginUser, investAppSheetNoList, isPassed, refusalReason);
                }
                else
                {
                    resInfo = BaseBiz._iProductV2Contract.CheckProductAuditV2(loginUser, investAppSheetNoList, isPassed, refusalReason);
                }

                if ((resInfo != null) && resInfo.Succeed && resInfo.Result)
                {
                    resultInfo.message = "复核成功";
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    resultInfo.message = resInfo.Message;
                }
                return resultInfo;
            }
            catch (Exception exception)
            {
                LogTrigger.WriteErrorLog(methodName, exception, new object[] { investAppSheetNoList, isPassed, checkType });
                return ErrorMapping.GetResultInfoByException<bool>(exception);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(resultInfo);
                }
            }
        }
    }
}
