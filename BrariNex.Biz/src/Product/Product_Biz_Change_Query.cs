/*
 * Builds the change-query product list for a page. It passes the caller's filters straight to the
 * product service and maps each returned record into a display row with a formatted time, business
 * name and audit-state text. It then sorts the rows newest first. A service failure that carries a
 * message becomes a Fail result with that message. Exceptions are logged with the login info and
 * converted by ErrorMapping, and the finally block writes an info log of the outgoing result
 * whenever the log trigger was created.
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
    /// 功能描述：产品管理->变更查询              
    /// </summary> 
    public class Product_Biz_Change_Query
    {
        /// <summary>
        /// 功能描述：产品管理->变更查询->查询产品
        /// 调用逻辑：
        /// 步骤一：根据输入查询产品
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="status"></param>
        /// <param name="productName"></param>
        /// <param name="operatorName"></param>
        /// <param name="start_time"></param>
        /// <param name="end_time"></param>
        /// <returns></returns>
        public static PageResultInfo<List<Product_Ent_Change_Query_SearchData>> GetProductListByFilter(LoginUser loginUser, string status, string productName, string operatorName, DateTime start_time, DateTime end_time, string reviewMode)
        {
            #region 参数
            // The result starts empty, so every exit below must set result explicitly or leave the
            // type's default.
            PageResultInfo<List<Product_Ent_Change_Query_SearchData>> resultInfo = new PageResultInfo<List<Product_Ent_Change_Query_SearchData>>();
            LogTrigger logTrigger = null;
            // Used as the name in both the info log and the error log, so it should match the
            // method name.
            string methodName = "GetProductListByFilter";
            // Stays null unless the service returns a usable list, so callers can get null data on
            // a successful result.
            List<Product_Ent_Change_Query_SearchData> data = null;
            #endregion

            try
            {
                #region 方法逻辑
                // reviewMode is not logged here even though it changes the displayed audit state.
                logTrigger = new LogTrigger(methodName, new object[] { status, productName, operatorName, start_time, end_time });

                //获取信息
                var result = BaseBiz._iProduct.GetProductListByFilter(loginUser, start_time, end_time, status, productName, operatorName);

                //判断反参状态
                if (result != null && result.Succeed && result.Result != null)
                {
                    // Set before the loop; if mapping a record throws, the catch block replaces
                    // this with the mapped error result.
                    resultInfo.result = ResultType.Succeed;
                    data = new List<Product_Ent_Change_Query_SearchData>();

                    // An empty service list gives an empty, not null, data list.
                    foreach (var product in result.Result)
                    {
                        Product_Ent_Change_Query_SearchData p = new Product_Ent_Change_Query_SearchData();
                        // CreateTime is used here, where the review list uses TransactionTime, so
                        // the two pages can show different times for the same application.
                        p.UpdateTime = product.CreateTime.ToString("yyyy-MM-dd HH:mm:ss");                           //创建时间：               Product_CreateTime
                        p.InvestorName = product.InvestorName;
                        p.BusinessDisplay = ProductHelper.GetProductBusinessName(product.BusinessCode);    //业务类型
                        // Unlike the review list, this passes a fourth argument of true to
                        // GetAuditStateName.
                        p.AuditStateDisplay = Product_DisplayString_Convert.GetAuditStateName(6, product.AuditState.ToString(), reviewMode, true);
                        p.InvestAppSheetNo = product.InvestAppSheetNo;      //投资者申请编号           Product_InvestAppSheetNo
                        p.InvestProductCode = product.InvestProductCode;    //投资者产品账户代码       Product_InvestProductCode
                        // This page shows ProductCode, where the review list shows the external
                        // code as FundCode.
                        p.ProductCode = product.ProductCode;                //产品代码                Product_ProductCode
                        data.Add(p);
                    }

                    // Sorted by parsing the formatted CreateTime string, newest first.
                    data = data.OrderByDescending(p => Convert.ToDateTime(p.UpdateTime)).ToList();
                    // The only place data is assigned, so the else branch always leaves
                    // resultInfo.data null.
                    resultInfo.data = data;
                }
                else
                {
                    // An empty or failed query with no message counts as success with null data.
                    resultInfo.result = ResultType.Succeed;

                    // A null result with no message still counts as success.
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
                // Logs every filter with the caller's login info for tracing; reviewMode is left
                // out.
                LogTrigger.WriteErrorLog(methodName, exp, PublicHelper.TranOutLoginInfo(loginUser), status, productName, operatorName, start_time, end_time);
                // Returning from inside try still runs the finally block, so the info log records
                // resultInfo as it stood when the exception occurred.
                return ErrorMapping.GetResultInfoByException<List<Product_Ent_Change_Query_SearchData>>(exp);
            }
            finally
            {
                // The trigger is null only if the exception happened before or inside its
                // constructor, and then no info log is written.
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(resultInfo);
                }
            }

            return resultInfo;
        }
    }
}
