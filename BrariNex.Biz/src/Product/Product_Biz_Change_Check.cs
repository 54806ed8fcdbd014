/*
 * Backs the product review page: it lists product applications waiting at a given check stage and
 * submits pass or reject decisions for them. Both methods forward to BaseBiz._iProduct and turn
 * its ResultInfo into a PageResultInfo for the page. They share one logging pattern: a LogTrigger
 * built inside the try records the inputs, the finally logs the outcome, and any exception is
 * logged and mapped by ErrorMapping instead of propagating. In the list, checkType 1 selects the
 * review (复核) wording and any other value the audit (审核) wording.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrariNex.Entity.Product;
using BraleVo.LogManager;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.WCF;
using BrariNex.BusinessLogic.LogicCommon.Biz;

namespace BrariNex.Biz.Product
{
    /// <summary>   
    /// 功能描述：产品复核（复核、审核）                 
    /// </summary> 
    public class Product_Biz_Change_Check
    {
        /// <summary>
        /// 已通过状态1、已拒绝状态2、待复核状态3、待审核状态4、已暂存状态6
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="start_time"></param>
        /// <param name="end_time"></param>
        /// <returns></returns>
        public static PageResultInfo<List<Product_Ent_Change_Check_SearchData>> GetNeedToAuditProductList(LoginUser loginUser, DateTime start_time, DateTime end_time, int checkType, string reviewMode)
        {
            #region 参数
            PageResultInfo<List<Product_Ent_Change_Check_SearchData>> resultInfo = new PageResultInfo<List<Product_Ent_Change_Check_SearchData>>();
            LogTrigger logTrigger = null;
            string methodName = "GetNeedToAuditProductList";
            List<Product_Ent_Change_Check_SearchData> data = null;
            #endregion

            try
            {
                #region 方法逻辑
                // The LogTrigger is created inside the try, so if its constructor throws, the
                // finally sees null and skips the info log.
                logTrigger = new LogTrigger(methodName, new object[] { start_time, end_time });

                //获取产品
                var result = BaseBiz._iProduct.GetNeedToAuditProductList(loginUser, start_time, end_time.AddDays(1), checkType);

                //判断反参状态
                if (result != null && result.Succeed && result.Result != null)
                {
                    resultInfo.result = ResultType.Succeed;
                    data = new List<Product_Ent_Change_Check_SearchData>();

                    foreach (var product in result.Result)
                    {
                        Product_Ent_Change_Check_SearchData p = new Product_Ent_Change_Check_SearchData();
                        // The timestamp is kept as text in this exact format because the sort
                        // below parses it back into a DateTime.
                        p.UpdateTime = product.TransactionTime.ToString("yyyy-MM-dd HH:mm:ss");                           //创建时间：               Product_CreateTime
                        p.InvestorName = product.InvestorName;
                        p.BusinessDisplay = ProductHelper.GetProductBusinessName(product.BusinessCode);    //业务类型
                        p.AuditStateDisplay = Product_DisplayString_Convert.GetAuditStateName(6, product.AuditState.ToString(), reviewMode);
                        // Both button labels depend only on checkType: 1 gives the review texts,
                        // and every other value gives the audit texts.
                        p.Check_OK_Display = checkType == 1 ? "复核确认" : "审核确认";

                        p.Check_Failed_Display = checkType == 1 ? "复核拒绝" : "审核拒绝";
                        p.InvestAppSheetNo = product.InvestAppSheetNo;      //投资者申请编号           Product_InvestAppSheetNo
                        p.InvestProductCode = product.InvestProductCode;    //投资者产品账户代码       Product_InvestProductCode
                        p.FundCode = product.ExtProductCode;                //外部产品代码（基金代码）  Product_FundCode
                        data.Add(p);
                    }

                    // Rows are sorted newest first. Rows with equal seconds keep the service's
                    // order, because OrderByDescending is a stable sort.
                    resultInfo.data = data.OrderByDescending(p => Convert.ToDateTime(p.UpdateTime)).ToList();
                }
                else
                {
                    // A null result, or a failure without a message, still reports Succeed and
                    // leaves data null. Only a non-blank service message turns the result into
                    // Fail carrying that message.
                    resultInfo.result = ResultType.Succeed;

                    if (result != null && !string.IsNullOrWhiteSpace(result.Message))
                    {
                        resultInfo.result = ResultType.Fail;
                        resultInfo.message = result.Message;
                    }
                }
                #endregion
            }
            catch (Exception exp)
            {
                LogTrigger.WriteErrorLog(methodName, exp, PublicHelper.TranOutLoginInfo(loginUser), start_time, end_time);
                // The caller receives this mapped error result, while the finally still runs
                // afterwards and logs resultInfo as it stood when the exception was thrown.
                return ErrorMapping.GetResultInfoByException<List<Product_Ent_Change_Check_SearchData>>(exp);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }

        /// <summary>
        /// 功能：复核
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="investAppSheetNoList"></param>
        /// <param name="isPassed"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> AuditProduct(LoginUser loginUser, List<string> investAppSheetNoList, bool isPassed, int checkType = 1)
        {
            #region 参数
            PageResultInfo<bool> resultInfo = new PageResultInfo<bool>();
            LogTrigger logTrigger = null;
            string methodName = "AuditProduct";
            #endregion

            try
            {
                #region 方法逻辑
                logTrigger = new LogTrigger(methodName, new object[] { investAppSheetNoList, isPassed, checkType });

                //复核
                var result = BaseBiz._iProduct.CheckProductApply(loginUser, investAppSheetNoList, isPassed, checkType);

                // Success needs a non-null reply that reports Succeed and a true Result. Anything
                // else, including a null reply, becomes Fail with the fixed failure text. Both
                // messages use the review wording whatever checkType is.
                if (result != null && result.Succeed && result.Result)
                {
                    resultInfo.message = "复核成功";
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    resultInfo.message = "复核失败";
                }
                #endregion
            }
            catch (Exception exp)
            {
                LogTrigger.WriteErrorLog(methodName, exp, investAppSheetNoList, isPassed, checkType);
                return ErrorMapping.GetResultInfoByException<bool>(exp);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }
    }
}
