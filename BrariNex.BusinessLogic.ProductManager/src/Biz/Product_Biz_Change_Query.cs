/*
 * Fetches product change records for a user, status, product name, operator and time window from
 * the product service. Each record becomes display strings, and the list is returned newest first
 * inside a page result. A service failure that carries a message becomes a Fail result with that
 * message. Exceptions are written to the error log with the arguments and turned into a result
 * through ErrorMapping.
 */
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.ProductManager.Entity;
using BrariNex.Utility;
using BraleVo.LogManager;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity;
using System;
using System.Collections.Generic;
using System.Linq;


namespace BrariNex.BusinessLogic.ProductManager.Biz
{
    public class Product_Biz_Change_Query
    {
        #region 产品变更查询
        /// <summary>
        /// 产品变更查询
        /// </summary> 
        public static PageResultInfo<List<Product_Ent_Change_Query_SearchData>> GetProductListByFilter(LoginUser loginUser,string status, string productName, string operatorName, DateTime start_time, DateTime end_time ,string reviewMode)
        {
            // Created before the try so the finally block can log it; on an exception the logged
            // object is this local, not the value ErrorMapping returns.
            var result = new PageResultInfo<List<Product_Ent_Change_Query_SearchData>>();
            LogTrigger log = null;
            string methodName = "GetProductListByFilter";
            List<Product_Ent_Change_Query_SearchData> nwpe = null;

            try
            {
                // The trigger is built inside the try, so if its constructor throws, log stays
                // null and the finally block skips the info log.
                log = new LogTrigger(methodName, new object[] { status, productName, operatorName, start_time,end_time});
                #region SmmmmSmmmmWcfPlaceHolder_implements
                // The service takes the time window first, before status, product name and
                // operator, which is a different order from this method's parameters.
                var wresult = BaseBiz._iProduct.GetProductListByFilter(loginUser, start_time, end_time, status, productName, operatorName);
                // All three checks are needed before enumerating Result; anything else falls to
                // the else branch.
                if (wresult != null && wresult.Succeed == true && wresult.Result != null)
                {
                    result.result = ResultType.Succeed;
                    nwpe = new List<Product_Ent_Change_Query_SearchData>();
                    foreach (var p in wresult.Result)
                    {
                        //所有的字段都转换为成NWA端能够直接显示出来的值
                        Product_Ent_Change_Query_SearchData nwp = new Product_Ent_Change_Query_SearchData()
                        {
                            UpdateTime = p.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                            InvestorName = p.InvestorName,
                            BusinessDisplay = ProductHelper.GetProductBusinessName(p.BusinessCode),
                            AuditStateDisplay = Product_DisplayString_Convert.GetAuditStateName(6, p.AuditState.ToString(), reviewMode, true, ""),
                            InvestAppSheetNo = p.InvestAppSheetNo,
                            InvestProductCode = p.InvestProductCode,
                            ProductCode = p.ProductCode,
                        };
                        nwpe.Add(nwp);

                    }
                    // Sorting parses UpdateTime back from its yyyy-MM-dd HH:mm:ss text, so
                    // differences below one second are lost, and records within the same second
                    // keep the order the service gave (OrderByDescending is stable).
                    nwpe = nwpe.OrderByDescending(p=>Convert.ToDateTime(p.UpdateTime)).ToList();
                    result.data = nwpe;
                }
                else
                {
                    // A null response, an unsuccessful one, or a Succeed response with a null
                    // Result all count as Succeed with data left null, unless the service sent a
                    // non-blank message, which turns the result into Fail.
                    result.result = ResultType.Succeed;
                    if (wresult != null && !string.IsNullOrWhiteSpace(wresult.Message))
                    {
                        result.result = ResultType.Fail;
                        result.message = wresult.Message;
                    }
                }

                #endregion
                return result;
            }
            catch (Exception ex)
            {
                // Unlike the info log, the error log also records the login user through
                // TranOutLoginInfo.
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), status, productName, operatorName, start_time, end_time });
                return ErrorMapping.GetResultInfoByException<List<Product_Ent_Change_Query_SearchData>>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }
        }
        #endregion 
        
    }
}
