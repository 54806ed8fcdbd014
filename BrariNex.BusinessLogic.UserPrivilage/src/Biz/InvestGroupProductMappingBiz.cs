/*
 * Forwards product-mapping reads and writes for investment groups and users to
 * BaseBiz._iPrivilageV2, wrapping each call with request logging and exception-to-result mapping.
 * Every method builds a LogTrigger first, calls the service once and logs the local result in
 * finally; on an exception it writes an error log and returns
 * Utility.ErrorMapping.GetErroResultInfo for the matching type. The two read methods pass
 * PublicHelper.TranOutLoginInfo(loginUser) to the logger, while the two write methods pass
 * loginUser itself together with the request and the product list. Only
 * GetUserProductMappingStates reshapes a failed service answer; the other methods return whatever
 * non-null result the service gives.
 */
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using System;
using System.Collections.Generic;
using System.Reflection;
using BraleVo.LogManager;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity;

namespace BrariNex.BusinessLogic.UserPrivilage.Biz
{
    public static class InvestGroupProductMappingBiz
    {
        /// <summary>
        /// 获取投资组产品分配界面的数据模型实体
        /// </summary>
        /// <param name="loginUser">登录帐户</param>
        /// <param name="investGroupId">投资组编号</param>
        /// <returns></returns>
        public static ResultInfo<List<ProductMappingState>> GetProductMappingStates(LoginUser loginUser, string investGroupId)
        {
            LogTrigger log = null;
            string methodName = MethodBase.GetCurrentMethod().Name;
            ResultInfo<List<ProductMappingState>> resultInfo = new ResultInfo<List<ProductMappingState>>();
            try
            {
                log = new LogTrigger(methodName, PublicHelper.TranOutLoginInfo(loginUser));

                resultInfo = BaseBiz._iPrivilageV2.GetProductMappingStates(loginUser, investGroupId);

                // A null result from the service falls through to the closing return, so the
                // caller gets null rather than an error result.
                if (resultInfo != null) return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, PublicHelper.TranOutLoginInfo(loginUser));
                return Utility.ErrorMapping.GetErroResultInfo<List<ProductMappingState>>(ex);
            }
            finally{
                if (log != null) log.WriteInfoLog(resultInfo);
            }
            return resultInfo;
        }

        /// <summary>
        /// 获取用户产品映射界面的数据模型实体
        /// </summary>
        /// <param name="loginUser">登录用户</param>
        ///  <param name="userSimInfo">指定用户信息</param>
        /// <returns></returns>
        public static ResultInfo<List<UserProductMappingState>> GetUserProductMappingStates(LoginUser loginUser, UserSimInfo userSimInfo)
        {
            LogTrigger log = null;
            string methodName = MethodBase.GetCurrentMethod().Name;
            // Starts as a failure with an empty list, so any path that returns this object without
            // the service's data reports Succeed false with a non-null Result.
            ResultInfo<List<UserProductMappingState>> resultInfo = new ResultInfo<List<UserProductMappingState>>
                {
                    Succeed = false,
                    Result = new List<UserProductMappingState>()
                };

            try
            {
                log = new LogTrigger(methodName, PublicHelper.TranOutLoginInfo(loginUser), userSimInfo);

                ResultInfo<List<UserProductMappingState>> handlerResultInfo = BaseBiz._iPrivilageV2.GetUserProductMappingStates(loginUser, userSimInfo);
                // Only a non-null, successful service result is returned as is; a failed one is
                // reduced to its Message on the default failure object, and its Result is dropped.
                if (handlerResultInfo != null && handlerResultInfo.Succeed)
                {
                    resultInfo = handlerResultInfo; return resultInfo;
                }
                // When the service returns null, this dereference throws, and the catch block then
                // returns the mapped error result instead.
                resultInfo.Message = handlerResultInfo.Message;
                return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, PublicHelper.TranOutLoginInfo(loginUser), userSimInfo);
                return Utility.ErrorMapping.GetErroResultInfo<List<UserProductMappingState>>(ex);
            }
            finally
            {
                if (log != null) log.WriteInfoLog(resultInfo);
            }
        }

        /// <summary>
        /// 设置用户产品配置
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="userReq"></param>
        /// <param name="products"></param>
        /// <returns></returns>
        public static ResultInfo<bool> AddUserProductMapping(LoginUser loginUser, UniqueUserReq userReq, List<Priv_UserProduct> products)
        {
            LogTrigger log = null;
            string methodName = MethodBase.GetCurrentMethod().Name;
            ResultInfo<bool> resultInfo = new ResultInfo<bool>();
            try
            {
                // The raw loginUser, the user request and the full product list all go into the
                // log entry.
                log = new LogTrigger(methodName, loginUser, userReq, products);

                resultInfo = BaseBiz._iPrivilageV2.AddUserProductMapping(loginUser, userReq, products);

                if (resultInfo != null) return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, loginUser, userReq, products);
                return Utility.ErrorMapping.GetErroResultInfo<bool>(ex);
            }
            finally
            {
                if (log != null) log.WriteInfoLog(resultInfo);
            }
            return resultInfo;
        }

        /// <summary>
        /// 设置投资组产品配置
        /// </summary>
        /// <param name="loginUser">登录帐户</param>
        /// <param name="investGroupReq">投资组</param>
        /// <param name="investGroupProducts">投资组产品集合</param>
        /// <returns></returns>
        public static ResultInfo<bool> AddInvestGroupProductMapping(LoginUser loginUser, UniqueInvestGroupReq investGroupReq, List<Priv_InvestGroupProduct> investGroupProducts)
        {
            LogTrigger log = null;
            string methodName = MethodBase.GetCurrentMethod().Name;
            ResultInfo<bool> resultInfo = new ResultInfo<bool>();
            try
            {
                log = new LogTrigger(methodName, loginUser, investGroupReq, investGroupProducts);
                // The whole investGroupProducts list goes to the service in one call; a null
                // answer is logged in the finally block and then returned as null.
                resultInfo = BaseBiz._iPrivilageV2.AddInvestGroupProductMapping(loginUser, investGroupReq, investGroupProducts);
                if (resultInfo != null) return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, loginUser, investGroupReq, investGroupProducts);
                return Utility.ErrorMapping.GetErroResultInfo<bool>(ex);
            }
            finally
            {
                if (log != null) log.WriteInfoLog(resultInfo);
            }
            return resultInfo;
        }
    }
}
