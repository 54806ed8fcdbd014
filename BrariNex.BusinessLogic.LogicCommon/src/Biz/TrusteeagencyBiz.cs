/*
 * Wraps the product service's trustee agency list for a company in a ResultInfo and logs entry and
 * outcome. Success is reported only when the service succeeded and returned a list. A thrown
 * exception is logged and turned into the returned result by ErrorMapping.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.Contract;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using BrariNex.Utility;
using BraleVo.LogManager;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class TrusteeagencyBiz
    {
        public static ResultInfo<List<TrusteeAgency>> GetTrusteeagencyData(string companyId)
        {
            // Starts as failed, so any path that misses the success branch reports Succeed false
            // with no Result.
            ResultInfo<List<TrusteeAgency>> retValue = new ResultInfo<List<TrusteeAgency>>() { Succeed=false};
            LogTrigger trigger = null;
            string methondName = "TrusteeagencyBiz.GetTrusteeagencyData";
            try
            {
                trigger = new LogTrigger(methondName);
                var result = BaseBiz._iProductV2Contract.GetTrusteeAgencyList(companyId);
                if (result != null && result.Succeed == true && result.Result != null)
                {
                    retValue.Result = result.Result;
                    retValue.Succeed = true;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methondName, ex);
                return ErrorMapping.GetErroResultInfo<List<TrusteeAgency>>(ex);
            }
            finally
            {
                // On an exception the returned value comes from ErrorMapping, but this log still
                // writes retValue, which at that point is the untouched failed result.
                if (trigger != null)
                    trigger.WriteInfoLog(retValue);
            }
            return retValue;
        }
    }
}
