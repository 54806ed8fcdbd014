/*
 * Wraps the product-code mapping calls on BaseBiz._iProduct: one query that turns each
 * ProductCodeMap into a display row of strings, plus add, update and delete calls that pass the
 * backend result through. Each method follows the same shape: it creates a LogTrigger inside the
 * try, calls the backend and builds a reply. On an exception it writes an error log and returns
 * the ErrorMapping result. In finally it logs the local result object, but only if the logger was
 * created. No state is shared between calls except the static backend reference.
 */
using System;
using System.Collections.Generic;
using BrariNex.BusinessLogic.ProductManager.Entity;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Contract;
using BraleVo.LogManager;
using BrariNex.Utility;

namespace BrariNex.BusinessLogic.ProductManager.Biz
{
    /// <summary>
    /// 产品映射关系管理
    /// </summary>
    public class ProductCode_Biz_Map
    {
        #region 产品映射关系

        /// <summary>
        /// 获取产品映射关系列表
        /// </summary>
        /// <param name="loginUser">登录用户</param>
        /// <param name="productCode">产品内码</param>
        /// <param name="companyType">映射的目标公司类型</param>
        /// <returns></returns>
        public static PageResultInfo<List<ProductCode_Map_Search>> GetProductCodeMap(LoginUser loginUser, string productCode, string companyType)
        {
            PageResultInfo<List<ProductCode_Map_Search>> result = new PageResultInfo<List<ProductCode_Map_Search>>();
            LogTrigger logger = null;
            string methodName = "GetProductCodeMap";

            try
            {
                // The logger is created inside the try, so a constructor failure reaches the catch
                // with logger still null and finally skips the info log.
                logger = new LogTrigger(methodName, productCode, companyType);

                // The login user is passed only to this query; the add, update and delete calls
                // below take no user.
                ResultInfo<List<ProductCodeMap>> resultInfo = BaseBiz._iProduct.GetProductCodeMap(loginUser, productCode, companyType);
                // All three conditions must hold; a backend list with zero items still counts as
                // success and yields an empty data list rather than null.
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result != null)
                {
                    result.result = ResultType.Succeed;
                    List<ProductCode_Map_Search> dataList = new List<ProductCode_Map_Search>();
                    foreach (ProductCodeMap productCodeMapItem in resultInfo.Result)
                    {
                        ProductCode_Map_Search productCodeMap = new ProductCode_Map_Search();
                        productCodeMap.ProductCode = productCodeMapItem.ProductCode;
                        productCodeMap.ProductName = productCodeMapItem.ProductName;
                        // Only the values 0 and 1 get their own labels; every other value, such as
                        // 2 or 7, falls through to the third label.
                        productCodeMap.CompanyType = productCodeMapItem.CompanyType == 0 ? "系统默认" : (productCodeMapItem.CompanyType == 1 ? "赢时胜" : "恒生");
                        productCodeMap.CompanyID = productCodeMapItem.CompanyID;
                        productCodeMap.OtherProductCode = productCodeMapItem.OtherProductCode;
                        // The format uses the 24-hour clock, so an afternoon time such as 2:05 pm
                        // appears as 14:05:00; UpdateTime below uses the same format.
                        productCodeMap.CreateTime = productCodeMapItem.CreateTime.ToString("yyyy-MM-dd HH:mm:ss");
                        productCodeMap.UpdateTime = productCodeMapItem.UpdateTime.ToString("yyyy-MM-dd HH:mm:ss");
                        dataList.Add(productCodeMap);
                    }
                    result.data = dataList;
                }
                else
                {
                    // This branch starts as success with data left unset, and switches to Fail
                    // only when resultInfo is non-null and the local result already carries a
                    // non-blank message.
                    result.result = ResultType.Succeed;
                    if (resultInfo != null && !string.IsNullOrWhiteSpace(result.message))
                    {
                        result.result = ResultType.Fail;
                        result.message = result.message;
                    }
                }
            }
            catch (Exception err)
            {
                // The login user is converted by PublicHelper.TranOutLoginInfo before it goes into
                // the error log, together with both filter values.
                LogTrigger.WriteErrorLog(methodName, err, PublicHelper.TranOutLoginInfo(loginUser), productCode, companyType);
                return ErrorMapping.GetResultInfoByException<List<ProductCode_Map_Search>>(err);
            }
            finally
            {
                //日志记录返回结果
                if (logger != null)
                {
                    // Runs on every exit path, including the return from the catch, and always
                    // records the local result.
                    logger.WriteInfoLog(result);
                }
            }
            return result;
        }

        /// <summary>
        /// 新增产品映射关系
        /// </summary>
        /// <param name="map">产品映射关系</param>
        /// <returns></returns>
        public static ResultInfo<bool> AddProductCodeMap(ProductCodeMap map)
        {
            ResultInfo<bool> result = new ResultInfo<bool>();
            LogTrigger logger = null;
            string methodName = "AddProductCodeMap";

            try
            {
                logger = new LogTrigger(methodName, map);

                ResultInfo<bool> resultInfo = BaseBiz._iProduct.AddProductCodeMap(map);

                // Success needs a non-null reply, Succeed set, and Result true; any other
                // combination goes to the pass-through branch.
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result)
                {
                    result.Result = true;
                    result.Succeed = true;
                }
                else
                {
                    // The backend reply is returned as it is, even when it is null. The finally
                    // block still logs the local result, which on this path keeps its default
                    // values.
                    return resultInfo;
                }

            }
            catch (Exception err)
            {
                LogTrigger.WriteErrorLog(methodName, err, map);
                // Exceptions become a ResultInfo<bool> through ErrorMapping.GetErroResultInfo. The
                // query method uses GetResultInfoByException instead.
                return ErrorMapping.GetErroResultInfo<bool>(err);
            }
            finally
            {
                //日志记录返回结果
                if (logger != null)
                {
                    logger.WriteInfoLog(result);
                }
            }
            return result;
        }

        /// <summary>
        /// 修改产品映射关系
        /// </summary>
        /// <param name="map">产品映射关系</param>
        /// <returns></returns>
        public static ResultInfo<bool> UpdateProductCodeMap(ProductCodeMap map)
        {
            ResultInfo<bool> result = new ResultInfo<bool>();
            LogTrigger logger = null;
            string methodName = "UpdateProductCodeMap";

            try
            {
                logger = new LogTrigger(methodName, map);

                // Uses the same success test and pass-through rule as AddProductCodeMap.
                ResultInfo<bool> resultInfo = BaseBiz._iProduct.UpdateProductCodeMap(map);

                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result)
                {
                    result.Result = true;
                    result.Succeed = true;
                }
                else
                {
                    return resultInfo;
                }

            }
            catch (Exception err)
            {
                // Only the map object goes into the error log; there is no login information on
                // this path.
                LogTrigger.WriteErrorLog(methodName, err, map);
                return ErrorMapping.GetErroResultInfo<bool>(err);
            }
            finally
            {
                //日志记录返回结果
                if (logger != null)
                {
                    logger.WriteInfoLog(result);
                }
            }
            return result;
        }

        /// <summary>
        /// 删除产品映射关系
        /// </summary>
        /// <param name="productCode">产品内码</param>
        /// <param name="companyType">映射的目标公司类型</param>
        /// <param name="companyId">映射的目标公司Id</param>
        /// <returns></returns>
        public static ResultInfo<bool> DeleteProductCodeMap(string productCode, string companyType, string companyId)
        {
            ResultInfo<bool> result = new ResultInfo<bool>();
            LogTrigger logger = null;
            string methodName = "DeleteProductCodeMap";

            try
            {
                // The logger records only productCode, while all three keys go to the backend
                // delete call.
                logger = new LogTrigger(methodName, productCode);

                ResultInfo<bool> resultInfo = BaseBiz._iProduct.DeleteProductCodeMap(productCode, companyType, companyId);

                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result)
                {
                    result.Result = true;
                    result.Succeed = true;
                }
                else
                {
                    // As in add and update, a failed or null backend reply is handed straight back
                    // to the caller.
                    return resultInfo;
                }

            }
            catch (Exception err)
            {
                // The error log likewise records only productCode, not companyType or companyId.
                LogTrigger.WriteErrorLog(methodName, err, productCode);
                return ErrorMapping.GetErroResultInfo<bool>(err);
            }
            finally
            {
                //日志记录返回结果
                if (logger != null)
                {
                    logger.WriteInfoLog(result);
                }
            }
            return result;
        }

        #endregion
    }
}
