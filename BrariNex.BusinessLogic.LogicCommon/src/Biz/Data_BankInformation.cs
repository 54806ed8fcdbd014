/*
 * Keeps a process-wide cached list of bank records fetched from the public-info service, and looks
 * up a bank code by exact bank name. GetData loads the static list on the first successful call
 * and reuses it afterwards. GetBankCodeByName always goes through GetData, so a lookup can itself
 * trigger the remote load.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using BrariNex.Utility;
using ObvaRia.Business.Contract;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;

#endregion
namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class Data_BankInformation
    {
        /// <summary>
        /// Shared by all callers; null or empty means not loaded yet, so the next GetData call asks
        /// the service again.
        /// </summary>
        private static List<BankInformationV2> bankInformationList;

        public static List<BankInformationV2> GetData()
        {
            List<BankInformationV2> resultData = null;
            LogTrigger log = null;
            string methodFullName = "Data_BankInformation.GetData";
            try
            {
                log = new LogTrigger(methodFullName);
                // An empty cached list counts as not loaded, so an empty service result is fetched
                // again on every call.
                if (bankInformationList != null && bankInformationList.Count > 0)
                {
                    resultData = bankInformationList;
                }
                else
                {
                    var result = BaseBiz._iPublicInfo.GetBankInformationListV2();
                    // Only a successful response with a non-null payload is stored. Otherwise
                    // resultData stays null and the cache is left as it was.
                    if(null != result && result.Succeed && null != result.Result)
                    {
                        bankInformationList = result.Result;
                        resultData = result.Result;
                    } 
                }
            }
            catch(Exception ex)
            {
                // Clears the cache on failure so the next call retries. The method then falls
                // through and returns resultData, normally still null.
                bankInformationList = null;
                LogTrigger.WriteErrorLog(methodFullName, ex);
                ErrorMapping.GetErroResultInfo<List<BankInformationV2>>(ex);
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

        public static string GetBankCodeByName(string bankName)
        {
            // Empty string is the result for no data, no matching bank, or a caught error.
            string resultData = "";
            LogTrigger log = null;
            string methodFullName = "GetBankCodeByName";
            try
            {
                log = new LogTrigger(methodFullName,bankName);
                var data = GetData();
                if (null!=data && data.Count>0)
                {
                    // Exact, case-sensitive comparison; the first bank with that name wins.
                    var item = data.Where(P => P.BankName == bankName).FirstOrDefault();
                    if (null != item)
                    {
                        resultData = item.BankCode;
                    }
                }
            }
            catch(Exception ex)
            {
                LogTrigger.WriteErrorLog(methodFullName, ex);
                ErrorMapping.GetErroResultInfo<string>(ex);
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
