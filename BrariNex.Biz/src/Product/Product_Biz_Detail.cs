/*
 * Wraps two product service calls for the page layer. Each call is keyed by a login user and an
 * application sheet number. Each method builds a LogTrigger from PublicHelper.TranOutLoginInfo and
 * the sheet number, then calls BaseBiz._iProduct and maps the service's result onto a
 * PageResultInfo. An exception is written to the error log and turned into a result by
 * ErrorMapping. The finally block logs resultInfo whenever the logger was created. Neither method
 * keeps state between calls.
 */
using System;
using BrariNex.Entity.Product;
using BraleVo.LogManager;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.WCF;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity.PageEntity.ProductEntity;
namespace BrariNex.Biz.Product
{
    /// <summary>   
    /// 功能描述：产品管理->产品详细信息            
    /// </summary> 
    public class Product_Biz_Detail
    {
        /// <summary>
        /// 功能：产品管理->产品详细信息->加载产品
        /// </summary>
        /// <param name="userInfo"></param>
        /// <returns></returns>
        public static PageResultInfo<ProductSearchInfo> GetProductAppDetail(LoginUser userInfo, string investAppSheetNo)
        {
            #region 参数
            // Callers must check result, because a failure sets data to null and gives no message.
            PageResultInfo<ProductSearchInfo> resultInfo = new PageResultInfo<ProductSearchInfo>();
            // Declared before the try and set inside it so the finally block can test it for null;
            // if the LogTrigger constructor throws, no info log is written.
            LogTrigger logTrigger = null;
            string methodName = "GetProductAppDetail";
            #endregion

            try
            {
                #region 方法逻辑
                logTrigger = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(userInfo), investAppSheetNo });

                //获取产品
                var result = BaseBiz._iProduct.GetProductAppDetail(userInfo, investAppSheetNo);

                //判断反参状态
                if (result != null && result.Succeed && result.Result != null)
                {
                    // On success, result is left at its default value and the service entity is
                    // returned without any change.
                    resultInfo.data = result.Result;
                }
                else
                {
                    // A null response, a failed call and a null Result all end up here. Unlike
                    // RegisterC01Product, no message is set on this path.
                    resultInfo.result = ResultType.Fail;
                    resultInfo.data = null;
                }
                #endregion
            }
            catch (Exception exp)
            {
                LogTrigger.WriteErrorLog(methodName, exp, PublicHelper.TranOutLoginInfo(userInfo), investAppSheetNo);
                // The mapped error object is returned in place of resultInfo, yet the finally
                // block still runs and logs resultInfo as it stood when the exception was thrown.
                return ErrorMapping.GetResultInfoByException<ProductSearchInfo>(exp);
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
        /// Registers the application as a C01 product. The service message, or a fixed fallback, is
        /// shown on failure.
        /// </summary>
        public static PageResultInfo<bool> RegisterC01Product(LoginUser loginUser, string investAppSheetNo)
        {
            #region 参数
            PageResultInfo<bool> resultInfo = new PageResultInfo<bool>();
            LogTrigger logTrigger = null;
            string methodName = "RegisterC01Product";
            #endregion

            try
            {
                #region 方法逻辑
                logTrigger = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), investAppSheetNo });

                var result = BaseBiz._iProduct.RegisterC01Product(loginUser, investAppSheetNo);

                // Result is a bool, so a call with Succeed true but Result false still goes to the
                // failure branch.
                if (result != null && result.Succeed && result.Result)
                {
                    resultInfo.result = ResultType.Succeed;
                    resultInfo.data = result.Result;
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    resultInfo.data = false;
                    // A message that is only whitespace counts as missing; for example, "  " is
                    // replaced by the fixed fallback text.
                    if (result != null && !string.IsNullOrWhiteSpace(result.Message))
                    {
                        resultInfo.message = result.Message;
                    }
                    else
                    {
                        resultInfo.message = "注册产品失败";
                    }
                }
                #endregion
            }
            catch (Exception exp)
            {
                LogTrigger.WriteErrorLog(methodName, exp, PublicHelper.TranOutLoginInfo(loginUser), investAppSheetNo);
                return ErrorMapping.GetResultInfoByException<bool>(exp);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(resultInfo);
                }
            }

            // Reached only when no exception was thrown, so the caller gets this object with the
            // state set by one of the two branches above.
            return resultInfo;
        }
    }
}
