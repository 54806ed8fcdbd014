/*
 * Wraps three calls on BaseBiz._iPublicInfo for the page layer: reading the public invest
 * products, and setting or resetting the restricted state of a list of product codes. Each method
 * has the same shape. It opens a LogTrigger with the caller's login info and calls the service. A
 * succeeded reply becomes ResultType.Succeed; anything else becomes ResultType.Fail with the
 * service message or a fixed fallback text. Exceptions go to the error log and are turned into a
 * result by ErrorMapping, and the finally block writes the local result to the info log whenever
 * the trigger was created.
 */
using System;
using System.Collections.Generic;
using BrariNex.Entity.Sys;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using BraleVo.LogManager;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity.WCF;

namespace BrariNex.Biz.Sys
{
    using Product = ObvaRia.Business.Entity.Product;
    public class Sys_Biz_Blacksetting
    {
        /// <summary>
        /// 获取公募投管产品
        /// </summary>
        /// <returns></returns>
        public static PageResultInfo<List<Sys_Ent_Blacksetting_Product>> GetPublicInvestProductList(LoginUser loginUser)
        {
            var result = new PageResultInfo<List<Sys_Ent_Blacksetting_Product>>();
            LogTrigger log = null;
            var mtdName = "GetPublicInvestProductList";

            try
            {
                // The trigger is built inside try, so a failure here is caught; log then stays
                // null and the finally block skips the info log.
                log = new LogTrigger(mtdName, loginUser.TranOutLoginInfo());

                var objList = new List<Sys_Ent_Blacksetting_Product>();


               var rtn = BaseBiz._iPublicInfo.GetPublicInvestProductList();
                  
                // All three checks must hold, so a succeeded reply with a null Result counts as a
                // failure, while an empty Result still gives Succeed with an empty list.
                if (rtn != null && rtn.Succeed && rtn.Result!=null)
                {
                    foreach (Product entity in rtn.Result)
                    {
                        Sys_Ent_Blacksetting_Product product = new Sys_Ent_Blacksetting_Product();
                        // ExtProductCode on the service entity becomes FundCode on the page
                        // entity; the other two fields keep their names.
                        product.FundCode = entity.ExtProductCode;
                        product.InvestProductCode = entity.InvestProductCode;
                        product.InvestorName = entity.InvestorName;

                        objList.Add(product);

                    }

                    result.data = objList;
                    result.result = ResultType.Succeed;
                    
                }
                else
                {

                    result.result = ResultType.Fail;

                    if (rtn != null)
                    {
                        result.message = rtn.Message;

                    }
                    // The fixed text is used when rtn is null or its Message is null, empty or
                    // whitespace, so a failed result always carries a message.
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "获取公募投管产品列表失败";
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(mtdName, ex, loginUser.TranOutLoginInfo());
                return ErrorMapping.GetResultInfoByException<List<Sys_Ent_Blacksetting_Product>>(ex);
            }
            finally
            {
                // Runs on both the normal and the exception path, after the return value has been
                // chosen.
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }
        }

        /// <summary>
        /// 批量恢复投管产品的受限制状态
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> ResetPublicInvestProduct(LoginUser loginUser, List<string> list)
        {
            var result = new PageResultInfo<bool>();
            LogTrigger log = null;
            var mtdName = "ResetPublicInvestProduct";

            try
            {
                log = new LogTrigger(mtdName, loginUser.TranOutLoginInfo(), list);

                // The service replies with a product list, but only Succeed and Message are read
                // from it here.
                ResultInfo<List<Product>> rtn = BaseBiz._iPublicInfo.ResetPublicInvestProduct(list);
                // Unlike the read method, success here does not need a non-null Result.
                if (rtn != null && rtn.Succeed)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;

                }
                else
                {
                    // data keeps its default false on this path, so data is true only when the
                    // service succeeded.
                    result.result = ResultType.Fail;
                    if (rtn != null)
                    {
                        result.message = rtn.Message;
                    }
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "批量恢复投管产品的受限制状态失败";
                    }
                }
                return result;


            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(mtdName, ex, loginUser.TranOutLoginInfo());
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


        public static PageResultInfo<bool> SetPublicInvestProduct(LoginUser loginUser, List<string> list)
        {
            var result = new PageResultInfo<bool>();
            LogTrigger log = null;
            var mtdName = "SetPublicInvestProduct";

            try
            {
                log = new LogTrigger(mtdName, loginUser.TranOutLoginInfo(), list);

                // Same flow as ResetPublicInvestProduct with the opposite service call; list goes
                // to the service unchanged and is also recorded by the log trigger.
                ResultInfo<List<Product>> rtn = BaseBiz._iPublicInfo.SetPublicInvestProduct(list);
                if (rtn != null && rtn.Succeed)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;

                }
                else
                {
                    result.result = ResultType.Fail;
                    if (rtn != null)
                    {
                        result.message = rtn.Message;
                    }
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "设置投管产品的受限制状态失败";
                    }
                }
                return result;

            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(mtdName, ex, loginUser.TranOutLoginInfo());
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


    }
}
