#region 版本信息
/*模块名（Module Name): Data_Restriction
 * 
 * 版本 Version:  1.0
 * 
 * 描述 Description: 
 * 渠道限制业务处理类
 * 
 */
#endregion

using System;
using System.Collections.Generic;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.Account;
using ObvaRia.Business.Entity.WCF;


using BraleVo.LogManager;


namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// Thin pass-through to the product service contract held on BaseBiz for reading and saving
    /// product and fund restrictions. Each method writes an entry log, writes an error log on an
    /// exception, and ends with an info log of the value it hands back.
    /// </summary>
    public class Data_Restriction
    {
        /// <summary>
        /// 根据机构,时间，获取渠道限制
        /// </summary>
        public static List<TradeProductRestriction> GetProductRestrictions(string companyId, int option)
        {
            // Starts as an empty list, so callers get an empty list, never null, when the service
            // fails, reports an unsuccessful result, returns no list, or throws.
            List<TradeProductRestriction> restrictions = new List<TradeProductRestriction>();
            LogTrigger log = null;
            string funname = "GetProductRestrictions";
            try
            {
                // The logger is created inside the try, so a failure in its constructor is caught
                // too; the finally block writes the info log only if construction succeeded.
                log = new LogTrigger(funname);
                ResultInfo<List<TradeProductRestriction>> resInfo = BaseBiz._iProductV2Contract.GetProductRestrictions(companyId, option);
                // All three checks must pass before the service list is used; otherwise the
                // initial empty list is returned.
                if (resInfo != null && resInfo.Succeed && resInfo.Result != null)
                {
                    restrictions = resInfo.Result;
                }
                // The finally block runs after this value is chosen, so the info log records the
                // same list the caller receives.
                return restrictions;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funname, ex);
                ErrorMapping.GetErroResultInfo<List<TradeProductRestriction>>(ex);
                return restrictions;
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(restrictions);
                }
            }
        }

        /// <summary>
        /// 保存渠道限制
        /// </summary>
        /// <param name="companyId">公司Id</param>
        /// <param name="productRestrictions">产品渠道限制对象</param>
        /// <returns>保存的返回结果</returns>
        public static ResultInfo<bool> SubmitProductRestrictions(string companyId, List<TradeProductRestriction> productRestrictions)
        {
            // Stays null until the service answers; whatever the service returns, including null,
            // is handed back unchanged.
            ResultInfo<bool> result = null;
            LogTrigger log = null;
            string funname = "SubmitProductRestrictions";
            try
            {
                log = new LogTrigger(funname);
                result = BaseBiz._iProductV2Contract.SubmitProductRestrictions(companyId, productRestrictions);
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funname, ex);
                // On an exception the caller gets a failure result that ErrorMapping builds from
                // the exception, not the exception itself. That result is also what the finally
                // block logs.
                result = ErrorMapping.GetErroResultInfo<bool>(ex);
                return result;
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
        /// 根据机构,时间，获取渠道限制
        /// </summary>
        public static List<TradeFundRestriction> GetFundRestrictions(string companyId, string distributorCode2, int option)
        {
            // Same empty-list default as GetProductRestrictions, here for fund restrictions scoped
            // by distributorCode2 as well as companyId and option.
            List<TradeFundRestriction> restrictions = new List<TradeFundRestriction>();
            LogTrigger log = null;
            string funname = "GetFundRestrictions";
            try
            {
                log = new LogTrigger(funname);
                ResultInfo<List<TradeFundRestriction>> resInfo = BaseBiz._iProductV2Contract.GetFundRestrictions(companyId, distributorCode2, option);
                if (resInfo != null && resInfo.Succeed && resInfo.Result != null)
                {
                    restrictions = resInfo.Result;
                }
                return restrictions;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funname, ex);
                ErrorMapping.GetErroResultInfo<List<TradeFundRestriction>>(ex);
                return restrictions;
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(restrictions);
                }
            }
        }

        /// <summary>
        /// 保存渠道限制
        /// </summary>
        /// <param name="companyId">公司Id</param>
        /// <param name="distributorCode2">销售机构编码</param>
        /// <param name="fundRestrictions">基金渠道限制对象</param>
        /// <returns>保存的返回结果</returns>
        public static ResultInfo<bool> SubmitFundRestrictions(string companyId, string distributorCode2, List<TradeFundRestriction> fundRestrictions)
        {
            ResultInfo<bool> result = null;
            LogTrigger log = null;
            string funname = "SubmitFundRestrictions";
            try
            {
                log = new LogTrigger(funname);
                // companyId and distributorCode2 are passed through unchanged and in the same
                // order as this method's parameters.
                result = BaseBiz._iProductV2Contract.SubmitFundRestrictions(companyId,distributorCode2, fundRestrictions);
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funname, ex);
                // Unlike the Get methods, which fall back to an empty list, the Submit methods
                // report failure through the returned result.
                result = ErrorMapping.GetErroResultInfo<bool>(ex);
                return result;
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
