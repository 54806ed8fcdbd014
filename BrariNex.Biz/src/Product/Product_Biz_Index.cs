/*
 * Serves the product-management index page with a product search and an X01Product request for one
 * investor product account code. The search sends the status and name to the product service and
 * turns each returned record's ProductApp into a display row. Each row gets audit-state text and
 * the modify and cancel button settings, which are derived from that text. Both methods map the
 * service ResultInfo into a PageResultInfo. On an exception they write an error log with the login
 * info and return an ErrorMapping result, and in finally they write an info log of the result
 * whenever the log trigger exists.
 */
using System;
using System.Collections.Generic;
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
    /// 功能描述：产品管理->主页index              
    /// </summary> 
    public class Product_Biz_Index
    {
        /// <summary>
        /// 功能描述：产品管理->主页index->查询产品功能
        /// 调用逻辑：
        /// 步骤一：获取输入参数 loginUser 、状态、产品名称
        /// 步骤二：查询产品数据
        /// </summary>
        public static PageResultInfo<List<Product_Ent_Index_SearchData>> GetProductsByName(LoginUser loginUser, string status, string name, string reviewMode, bool hasPrivilage)
        {
            #region 参数
            PageResultInfo<List<Product_Ent_Index_SearchData>> resultInfo = new PageResultInfo<List<Product_Ent_Index_SearchData>>();
            // Left null unless the service returns a usable list, so a successful response can
            // carry null data.
            List<Product_Ent_Index_SearchData> data = null;
            LogTrigger logTrigger = null;
            // Shared by the info log and the error log so both entries carry the same name.
            string methodName = "GetProductsByName";
            #endregion

            try
            {
                #region 方法逻辑
                // Only status and name are logged; the login user appears only in the error log.
                logTrigger = new LogTrigger(methodName, new object[] { status, name});

                // Only status and name reach the service; reviewMode and hasPrivilage affect only
                // the display fields built below.
                var result = BaseBiz._iProduct.GetProductsByName(loginUser, status, name);

                #region 返回数据
                if (result != null && result.Succeed && result.Result != null)
                {
                    // Marked successful before mapping; an exception in the loop sends control to
                    // the catch block, which returns the mapped error instead.
                    resultInfo.result = ResultType.Succeed;
                    data = new List<Product_Ent_Index_SearchData>();

                    // An empty service list yields an empty data list rather than null.
                    foreach (var product in result.Result)
                    {
                        Product_Ent_Index_SearchData p = new Product_Ent_Index_SearchData();
                        // Every result item must carry a non-null ProductApp, or the loop throws
                        // and the whole list call fails.
                        p.ProductCode = product.ProductApp.ProductCode;
                        p.ExtProductCode = product.ProductApp.ExtProductCode;
                        p.InvestorName = product.ProductApp.InvestorName;
                        // The message mode is shown as text, while its raw value is passed to the
                        // audit-state display below as a string.
                        p.MessageModeDisply = Product_DisplayString_Convert.MessageModeType_Display(product.ProductApp.MessageModeType);
                        p.InvestProductCode = product.ProductApp.InvestProductCode;
                        // Both the raw account code and its display form are kept, so the page can
                        // show one and post the other.
                        p.InvestProductCodeDisplay = Product_DisplayString_Convert.InvestProductCode_Display(product.ProductApp.InvestProductCode);

                        // The raw audit state is kept as a string next to its display text, so the
                        // page can test the code without parsing the label.
                        p.AuditState = product.ProductApp.AuditState.ToString();
                        // The display state depends on the clear status, the audit state, the
                        // message send state, the review mode, the status filter and the message
                        // mode together.
                        p.AuditStateDisplay = Product_DisplayString_Convert.AuditState_Display(
                            product.ProductApp.ClearStatus
                            , product.ProductApp.AuditState,
                            product.ProductApp.MsgSendState,
                            reviewMode,
                            status,
                            product.ProductApp.MessageModeType.ToString());

                        #region 编辑页面是否可见
                        // Returns a positional array: index 0 is the modify display, 1 is the
                        // modify value, 2 is the cancel display. It must hold at least three
                        // items.
                        string[] arraryResultValue = Product_DisplayString_Convert.Modify_Cancel_Display_Value(
                            product.ProductApp.AuditState,
                            p.AuditStateDisplay,
                            name,
                            hasPrivilage);
                        // These settings depend on AuditStateDisplay set just above, so that
                        // assignment must stay before the Modify_Cancel_Display_Value call. The
                        // search name and hasPrivilage also feed into the same decision.
                        p.ModifyDisplay = arraryResultValue[0];
                        p.ModifyDisplayValue = arraryResultValue[1];
                        p.CancelDisplay = arraryResultValue[2];
                        #endregion

                        p.InvestAppSheetNo = product.ProductApp.InvestAppSheetNo;
                        // The whole ProductApp is attached to the row, so the page can read fields
                        // beyond the ones mapped above.
                        p.ProductApp = product.ProductApp;
                        data.Add(p);
                    }

                    // Unlike the change lists, results are kept in the order the service returned
                    // them.
                    resultInfo.data = data;
                }
                else
                {
                    // No data and no message is treated as success with null data.
                    resultInfo.result = ResultType.Succeed;

                    // A null result or one without a message is reported as success with null
                    // data, so an empty search shows no error.
                    if (result != null && !string.IsNullOrWhiteSpace(result.Message))
                    {
                        resultInfo.result = ResultType.Fail;
                        resultInfo.message = result.Message;
                    }
                }
                #endregion
                #endregion
            }
            catch (Exception exp)
            {
                // The login info appears only here; the info log for this method records just
                // status and name.
                LogTrigger.WriteErrorLog(methodName, exp, PublicHelper.TranOutLoginInfo(loginUser), status, name);
                // The finally block still runs after this return, so the info log shows resultInfo
                // as it stood when the exception occurred.
                return ErrorMapping.GetResultInfoByException<List<Product_Ent_Index_SearchData>>(exp);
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
        /// 功能描述：产品管理->主页index->查询产品功能->注销
        /// 调用逻辑：
        /// 步骤一：获取输入参数 loginUser 、投资者产品账户代码
        /// 步骤二：根据以上两个参数注销
        /// </summary>
        public static PageResultInfo<bool> X01Product(LoginUser loginUser, string investProductCode)
        {
            #region 参数
            // Both the result and the data are set on every normal path below, so callers get an
            // explicit true or false.
            PageResultInfo<bool> resultInfo = new PageResultInfo<bool>();
            LogTrigger logTrigger = null;
            string methodName = "X01Product";
            #endregion

            try
            {
                #region 方法逻辑
                // Unlike the search method, this includes the login info in the info-log inputs.
                logTrigger = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), investProductCode });

                //注销产品
                ResultInfo<bool> result = BaseBiz._iProduct.X01Product(loginUser, investProductCode);

                //判断反参状态
                if (result != null && result.Succeed && result.Result)
                {
                    // Success needs Succeed and a true Result; a call that succeeds but returns
                    // false falls to the failure branch.
                    resultInfo.result = ResultType.Succeed;
                    resultInfo.data = true;
                }
                else
                {
                    // A null service result also ends up here, reported as a failure rather than
                    // an empty success.
                    resultInfo.result = ResultType.Fail;
                    resultInfo.data = false;
                    // A message from the service takes priority over the fixed fallback text.
                    if (result != null && !string.IsNullOrWhiteSpace(result.Message))
                    {
                        resultInfo.message = result.Message;
                    }
                    else
                    {
                        // Fixed fallback text used when the service gave no message or returned
                        // null.
                        resultInfo.message = "注销产品异常";
                    }
                }
                #endregion
            }
            catch (Exception exp)
            {
                // The login info and the account code are logged so the failed request can be
                // traced.
                LogTrigger.WriteErrorLog(methodName, exp, PublicHelper.TranOutLoginInfo(loginUser), investProductCode);
                // The finally block still writes the info log after this return, using the partly
                // filled resultInfo.
                return ErrorMapping.GetResultInfoByException<bool>(exp);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(resultInfo);
                }
            }

            // Reached only when no exception occurred, with the result, data and, on failure, the
            // message already set.
            return resultInfo;
        }
    }
}
