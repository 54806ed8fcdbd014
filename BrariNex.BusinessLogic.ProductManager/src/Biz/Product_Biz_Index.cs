/*
 * Gives the product index pages their service calls: two product list queries, the order send file
 * lookup, save and delete, the X01Product call, and a bank account lookup. Most methods follow one
 * pattern. Each creates a LogTrigger with its arguments and calls a service contract held on
 * BaseBiz. It then copies success, data and message into a PageResultInfo and writes that object
 * to the info log in the finally block. Exceptions go to the error log together with the login
 * info and are mapped through ErrorMapping. The bank account lookup instead hands back the
 * service's ResultInfo unchanged.
 */
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.ProductManager.Entity;
using BrariNex.Utility;
using BraleVo.LogManager;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using System;
using System.Collections.Generic;


namespace BrariNex.BusinessLogic.ProductManager.Biz
{
    public class Product_Biz_Index
    {
        #region v2配置获取产品列表 配置产品信息
        /// <summary>
        /// 获取产品列表 配置产品信息
        /// </summary> 
        public static PageResultInfo<List<Product_Ent_Index_SearchData>> GetProductsByNameV2(LoginUser loginUser,string status, string name,string reviewMode,bool hasPrivilage)
        {
            var result = new PageResultInfo<List<Product_Ent_Index_SearchData>>();
            List<Product_Ent_Index_SearchData> nwpe = null;
            LogTrigger log = null;
            string methodName = "GetProductsByName";

            try
            {
                // Only status and name are logged; reviewMode and hasPrivilage do not appear in
                // the info log.
                log = new LogTrigger(methodName, new object[] { status, name });
                //设置查询条件的返回状态
                #region SmmmmSmmmmWcfPlaceHolder_implements
                var wresult = BaseBiz._iProductV2Contract.GetProductsByNameV2(loginUser, status, name);
                // Succeed must be true and Result non-null before records are mapped; any other
                // response goes to the else branch.
                if (wresult != null && wresult.Succeed == true && wresult.Result != null)
                {
                    result.result = ResultType.Succeed;
                    nwpe = new List<Product_Ent_Index_SearchData>();
                    foreach (var p in wresult.Result)
                    {
                        //所有的字段都转换为成NWA端能够直接显示出来的值
                        Product_Ent_Index_SearchData nwp = new Product_Ent_Index_SearchData()
                        {
                            
                            ProductCode = p.ProductCode,
                            ExtProductCode = p.ExtProductCode ,
                            InvestorName = p.InvestorName,
                            MessageModeDisply=Product_DisplayString_Convert.MessageModeType_Display(p.MessageModeType),
                            InvestProductCode = p.InvestProductCode,
                            InvestProductCodeDisplay = Product_DisplayString_Convert.InvestProductCode_Display(p.InvestProductCode),
                            AuditState = p.AuditState.ToString(),

                            AuditStateDisplay = Product_DisplayString_Convert.AuditState_Display(p.ClearStatus,p.AuditState, p.MsgSendState, reviewMode, status,p.MessageModeType.ToString()),
                        };
                        // The returned array is read by position: index 0 fills ModifyDisplay, 1
                        // fills ModifyDisplayValue and 2 fills CancelDisplay. It is computed from
                        // AuditStateDisplay, so this call must come after the initializer above.
                        // An array shorter than three raises an exception that the catch turns
                        // into an error result.
                        string[] modifyArr = Product_DisplayString_Convert.Modify_Cancel_Display_Value(p.AuditState, nwp.AuditStateDisplay, name, hasPrivilage);
                        nwp.ModifyDisplay = modifyArr[0];
                        nwp.ModifyDisplayValue = modifyArr[1];
                        nwp.CancelDisplay = modifyArr[2];
                        nwp.InvestAppSheetNo = p.InvestAppSheetNo;

                        nwpe.Add(nwp);
                    }
                    // Records keep the order the V2 service returned; no sorting is applied here.
                    result.data = nwpe;
                }
                else
                {
                    // A null or unsuccessful response without a message, or a successful one with
                    // a null Result, still reports Succeed with data null; only a non-blank
                    // service message makes it Fail.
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
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), status, name });
                return ErrorMapping.GetResultInfoByException<List<Product_Ent_Index_SearchData>>(ex);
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


        #region / 获取产品列表 配置产品信息
        /// <summary>
        /// 获取产品列表 配置产品信息
        /// </summary> 
        public static PageResultInfo<List<Product_Ent_Index_SearchData>> GetProductsByName(LoginUser loginUser,string status, string name,string reviewMode,bool hasPrivilage)
        {
            // Same mapping as GetProductsByNameV2, but against the older _iProduct contract, whose
            // records nest their fields under ProductApp.
            var result = new PageResultInfo<List<Product_Ent_Index_SearchData>>();
            List<Product_Ent_Index_SearchData> nwpe = null;
            LogTrigger log = null;
            string methodName = "GetProductsByName";

            try
            {
                log = new LogTrigger(methodName, new object[] { status, name });
                //设置查询条件的返回状态
                #region SmmmmSmmmmWcfPlaceHolder_implements
                var wresult = BaseBiz._iProduct.GetProductsByName(loginUser, status, name);
                if (wresult != null && wresult.Succeed == true && wresult.Result != null)
                {
                    result.result = ResultType.Succeed;
                    nwpe = new List<Product_Ent_Index_SearchData>();
                    // A record whose ProductApp is null throws inside the initializer, and the
                    // catch then replaces the whole list with the ErrorMapping result.
                    foreach (var p in wresult.Result)
                    {
                        //所有的字段都转换为成NWA端能够直接显示出来的值
                        Product_Ent_Index_SearchData nwp = new Product_Ent_Index_SearchData()
                        {
                            
                            ProductCode = p.ProductApp.ProductCode,
                            ExtProductCode = p.ProductApp.ExtProductCode ,
                            InvestorName = p.ProductApp.InvestorName,
                            MessageModeDisply=Product_DisplayString_Convert.MessageModeType_Display(p.ProductApp.MessageModeType),
                            InvestProductCode = p.ProductApp.InvestProductCode,
                            InvestProductCodeDisplay = Product_DisplayString_Convert.InvestProductCode_Display(p.ProductApp.InvestProductCode),
                            AuditState = p.ProductApp.AuditState.ToString(),

                            AuditStateDisplay = Product_DisplayString_Convert.AuditState_Display(p.ProductApp.ClearStatus,p.ProductApp.AuditState, p.ProductApp.MsgSendState, reviewMode, status,p.ProductApp.MessageModeType.ToString()),
                        };
                        // Same positional reading of the three-element array as in the V2 method;
                        // it depends on AuditStateDisplay already being set.
                        string[] modifyArr = Product_DisplayString_Convert.Modify_Cancel_Display_Value(p.ProductApp.AuditState, nwp.AuditStateDisplay, name, hasPrivilage);
                        nwp.ModifyDisplay = modifyArr[0];
                        nwp.ModifyDisplayValue = modifyArr[1];
                        nwp.CancelDisplay = modifyArr[2];
                        nwp.InvestAppSheetNo = p.ProductApp.InvestAppSheetNo;
                        //带出对象  对应产品管理-修改弹出窗体
                        nwp.ProductApp = p.ProductApp;
                        nwpe.Add(nwp);
                    }
                    result.data = nwpe;
                }
                else
                {
                    // Same empty-as-success rule: only a non-blank message from the service turns
                    // the result into Fail.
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
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), status, name });
                return ErrorMapping.GetResultInfoByException<List<Product_Ent_Index_SearchData>>(ex);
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

        #region 需要投资者处理的产品列表
        /// <summary>
        /// 需要投资者处理的产品列表
        /// <param name="loginUser"></param>
        /// <returns></returns>
        /// </summary>
        public static PageResultInfo<List<ProductOrderSend>> GetAuditProductList(LoginUser loginUser,string productName, string orderSendFlag)
        {
            // Passes the service list through unchanged, with no per-record display conversion.
            var result = new PageResultInfo<List<ProductOrderSend>>();
            LogTrigger log = null;
            string methodName = "GetAuditProductList";

            try
            {
                log = new LogTrigger(methodName, new object[] { productName,orderSendFlag});
                ObvaRia.Business.Entity.WCF.ResultInfo<List<ProductOrderSend>> wresult = BrariNex.BusinessLogic.LogicCommon.Biz.BaseBiz._iProductV2Contract.GetAuditProductList(loginUser,productName,orderSendFlag);
                #region
                // wresult is read without a null check, so a null response throws and reaches the
                // catch. On success, Result is copied as is and may be null; on failure, Message
                // is copied even when it is blank.
                if (wresult.Succeed)
                {
                    result.result = ResultType.Succeed;
                    result.data = wresult.Result;
                }
                else
                {
                    result.result = ResultType.Fail;
                    result.message = wresult.Message;

                }
                #endregion
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), productName, orderSendFlag });
                return ErrorMapping.GetResultInfoByException<List<ProductOrderSend>>(ex);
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

        #region 修改产品需要维护要素信息

        /// <summary>
        /// 获取投资方信息
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="extInvestorId"></param>
        /// <returns></returns>
        public static PageResultInfo<ObvaRia.Business.Entity.OrderSendFile> GetOrderSendFileByExtInvestorId(LoginUser loginUser, string extInvestorId)
        {
            var result = new PageResultInfo<ObvaRia.Business.Entity.OrderSendFile>();
            LogTrigger log = null;
            string methodName = "GetOrderSendFileByExtInvestorId";

            try
            {
                log = new LogTrigger(methodName, new object[] { extInvestorId });
                // Looks up one OrderSendFile by extInvestorId through the V2 contract and copies
                // it across unchanged.
                ObvaRia.Business.Entity.WCF.ResultInfo<ObvaRia.Business.Entity.OrderSendFile> wresult = BrariNex.BusinessLogic.LogicCommon.Biz.BaseBiz._iProductV2Contract.GetOrderSendFileByExtInvestorId(loginUser, extInvestorId);
                #region
                // Success with a null Result returns Succeed with null data; callers must handle a
                // missing record themselves.
                if (wresult.Succeed)
                {
                    result.result = ResultType.Succeed;
                    result.data = wresult.Result;
                }
                else
                {
                    result.result = ResultType.Fail;
                    result.message = wresult.Message;

                }
                #endregion
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), extInvestorId });
                return ErrorMapping.GetResultInfoByException<ObvaRia.Business.Entity.OrderSendFile>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }
        }
        /// <summary>
        /// 新增或修改需要投资者处理的产品列表
        /// <param name="loginUser"></param>
        /// <returns></returns>
        /// </summary>
        public static PageResultInfo<bool> AddOrUpdateOrderSendFile(LoginUser loginUser, ObvaRia.Business.Entity.OrderSendFile orderSendFile)
        {
            var result = new PageResultInfo<bool>();
            LogTrigger log = null;
            string methodName = "AddOrUpdateOrderSendFile";

            try
            {
                log = new LogTrigger(methodName, new object[] { orderSendFile });
                // The same service call handles both insert and update; which one happens is
                // decided on the service side from the passed object.
                ObvaRia.Business.Entity.WCF.ResultInfo<bool> wresult = BrariNex.BusinessLogic.LogicCommon.Biz.BaseBiz._iProductV2Contract.AddOrUpdateOrderSendFile(loginUser, orderSendFile);
                #region
                // data carries the service's own bool, so Succeed with data false is possible
                // here, unlike in DeleteProductOrderSend.
                if (wresult.Succeed)
                {
                    result.result = ResultType.Succeed;
                    result.data = wresult.Result;
                }
                else
                {
                    result.result = ResultType.Fail;
                    result.message = wresult.Message;

                }
                #endregion
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), orderSendFile });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }
        }

        /// <summary>
        /// 删除需要投资者处理的产品
        /// <param name="loginUser"></param>
        /// <returns></returns>
        /// </summary>
        public static PageResultInfo<bool> DeleteProductOrderSend(LoginUser loginUser, string extInvestorId)
        {
            var result = new PageResultInfo<bool>();
            LogTrigger log = null;
            string methodName = "DeleteProductOrderSend";

            try
            {
                log = new LogTrigger(methodName, new object[] { extInvestorId });
                // Deletion is keyed by extInvestorId and goes to the service's
                // DeleteOrderSendFile.
                ObvaRia.Business.Entity.WCF.ResultInfo<bool> wresult = BrariNex.BusinessLogic.LogicCommon.Biz.BaseBiz._iProductV2Contract.DeleteOrderSendFile(loginUser, extInvestorId);
                #region
                // Both Succeed and a true Result are required. A successful call that returns
                // false becomes Fail, with whatever message the service gave, even a blank one.
                if (wresult.Succeed == true && wresult.Result)
                {
                    result.result = ResultType.Succeed;
                    result.data = wresult.Result;
                }
                else
                {
                    result.result = ResultType.Fail;
                    result.message = wresult.Message;

                }
                #endregion
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), extInvestorId });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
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

        #region 注销投资产品
        /// <summary>
        /// 注销投资产品
        /// <param name="loginUser"></param>
        /// <returns></returns>
        /// </summary>
        public static PageResultInfo<bool> X01Product(LoginUser loginUser, string investProductCode)
        {
            var result = new PageResultInfo<bool>();
            LogTrigger log = null;
            string methodName = "X01Product";

            try
            {
                // Unlike the other methods here, the info log arguments include the login user.
                log = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), investProductCode });
                var wresult = BaseBiz._iProduct.X01Product(loginUser, investProductCode);
                #region SmmmmSmmmmWcfPlaceHolder_implements
                // Success needs a non-null response, Succeed true and Result true. For example,
                // Succeed true with Result false falls to the Fail branch.
                if (wresult != null && wresult.Succeed == true && wresult.Result == true)
                {
                    result.result = ResultType.Succeed;
                    result.data = true;
                }
                else
                {
                    result.result = ResultType.Fail;
                    result.data = false;
                    // The service message is kept when it is non-blank; a null response or a blank
                    // message gets the fixed fallback text below.
                    if (wresult != null && !string.IsNullOrWhiteSpace(wresult.Message))
                    {
                        result.message = wresult.Message;
                    }
                    else
                    {
                        result.message = "注销产品异常";
                    }
                }

                #endregion
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), investProductCode });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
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

        #region  根据产品代码获取产品对应的关联银行账户信息
        /// <summary>
        /// 根据产品代码，获取产品对应的关联银行账户信息
        /// </summary>
        /// <param name="companyId">公司代码</param>
        /// <param name="productCode">产品代码</param>
        /// <returns></returns>
        public static ResultInfo<BankAccount> GetBankAccountByProductCode(string companyId, string productCode)
        {
            // Returns the bank account service's ResultInfo directly rather than a PageResultInfo,
            // and takes no login user.
            var result = new ResultInfo<BankAccount>();
            LogTrigger log = null;
            string methodName = "Product_Biz_Index.GetBankAccountByProductCode";

            try
            {
                // An empty argument array is logged, so companyId and productCode do not appear in
                // either log.
                log = new LogTrigger(methodName, new object[0]);
                // The service result replaces the local object, so the finally block logs exactly
                // what the service returned, including null if it returned null.
                result = BaseBiz._iBankAccount.GetBankAccountByProductCode(companyId, productCode);
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[0]);
                // Uses GetErroResultInfo instead of GetResultInfoByException because this method
                // returns a ResultInfo, not a PageResultInfo.
                return ErrorMapping.GetErroResultInfo<BankAccount>(ex);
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
