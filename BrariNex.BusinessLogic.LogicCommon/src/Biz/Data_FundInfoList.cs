/*
 * Wraps four fund queries on the public-info service, passing the operator's login and the
 * caller's arguments straight through. Each method creates an entry log, keeps the service result
 * only when the call succeeded and carried a payload, and logs the outcome in finally. A caught
 * exception is written to the error log and not rethrown. List methods fall back to an empty list
 * and single-item methods to null, so a failing service call yields a fallback value instead of an
 * exception.
 */
using System;
using System.Collections.Generic;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.PublicInfo;
using BraleVo.LogManager;
using LogTrigger = BraleVo.LogManager.LogTrigger;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class Data_FundInfoList
    {
        /// <summary>
        /// 获取支持的基金信息列表
        /// </summary>
        /// <returns></returns>
        public static List<PublicFundInfo> GetData(LoginUser operatorInfo, FundListFilter fiter)
        {
            // Empty list, not null, is returned when the call fails or reports no success.
            List<PublicFundInfo> resultData = new List<PublicFundInfo>();
            LogTrigger log = null;
            string methodFullName = "Data_FundInfoList.GetData";
            try
            {
                // Created inside try, so a failure here is handled like a service error; finally
                // writes the info log only if creation succeeded.
                log = new LogTrigger(methodFullName);
                var result = BaseBiz._iPublicInfo.GetFundInfoList(operatorInfo, fiter);
                // A null response, an unsuccessful response or a missing payload each leaves the
                // empty list in place.
                if (null != result && result.Succeed && null != result.Result)
                {
                    resultData = result.Result;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodFullName, ex);
                ErrorMapping.GetErroResultInfo<List<PublicFundInfo>>(ex);
            }
            finally
            {
                if (null != log)
                {
                    // Logs the final value, whether it came from the service or is the fallback.
                    log.WriteInfoLog(resultData);
                }
            }
            return resultData;
        }


        public static FundSimpleInfo GetFundInfoV2(LoginUser userInfo, string fundCode, string businType)
        {
            // Stays null when the service fails, so callers must check it before reading fund
            // fields.
            FundSimpleInfo resultData = null;
            LogTrigger log = null;
            string methodFullName = "Data_FundInfoList.GetFundInfoV2";
            try
            {
                log = new LogTrigger(methodFullName);
                // fundCode and businType are forwarded as given, with no check for empty values at
                // this level.
                var result = BaseBiz._iPublicInfo.GetFundInfoV2(userInfo, fundCode, businType);
                if (null != result && result.Succeed && null != result.Result)
                {
                    resultData = result.Result;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodFullName, ex);
                ErrorMapping.GetErroResultInfo<List<PublicFundInfo>>(ex);
            }
            finally
            {
                if (null != log)
                {
                    log.WriteInfoLog(resultData);
                }
            }
            return resultData;
        }

        public static List<PublicFundInfo> GetDataByFundCodes(LoginUser operatorInfo, List<string> lstFundCode)
        {
            // Empty-list fallback, as in GetData.
            List<PublicFundInfo> resultData = new List<PublicFundInfo>();
            LogTrigger log = null;
            string methodFullName = "Data_FundInfoList.GetDataByFundCodes";
            try
            {
                log = new LogTrigger(methodFullName);
                // The code list is passed through unchanged, including when it is empty or null.
                var result = BaseBiz._iPublicInfo.GetFundListByFundCodes(operatorInfo, lstFundCode);
                if (null != result && result.Succeed && result.Result != null)
                {
                    resultData = result.Result;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodFullName, ex);
                ErrorMapping.GetErroResultInfo<List<PublicFundInfo>>(ex);
            }
            finally 
            {
                if (null != log)
                {
                    log.WriteInfoLog(resultData);
                }
            }
            return resultData;
        }

        /// <summary>
        /// 获取基金的确认天数，比如持续天数等等
        /// </summary>
        /// <param name="fundCode">基金代码</param>
        /// <returns>基金的确认天数信息</returns>
        public static FundDays GetFundDaysInfo(LoginUser operatorInfo, string fundCode)
        {
            // Null fallback, as in GetFundInfoV2; callers must check before use.
            FundDays resultData = null;
            LogTrigger log = null;
            string methodFullName = "Data_FundInfoList.GetFundDaysInfo";
            try
            {
                log = new LogTrigger(methodFullName);
                var result = BaseBiz._iPublicInfo.GetFundDaysInfo(operatorInfo, fundCode);
                if (null != result && result.Succeed && null != result.Result)
                {
                    resultData = result.Result;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodFullName, ex);
                ErrorMapping.GetErroResultInfo<FundDays>(ex);
            }
            finally
            {
                if (null != log)
                {
                    log.WriteInfoLog(resultData);
                }
            }
            return resultData;
        }
    }
}
