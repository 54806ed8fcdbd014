/*
 * Fetches the investment manager code string from the account service once and keeps it in a
 * static field for later calls. Failures are logged and leave the cache empty, so the next call
 * tries the service again.
 */
using System;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Contract;
using ObvaRia.Business.Entity;
using BraleVo.LogManager;
using BrariNex.Utility;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// 投资经理
    /// </summary>
    /// <remarks>
    /// <para>------------------------------------------------------------------        	</para>
    /// <para>系统名称               ：　公司业务管理系统</para>
    /// <para>程 序 名 称           ：　BrariNex.BusinessLogic.LogicCommon.Biz.Data_InvestManagerCode.cs</para>
    /// <para>程序功能               ：　投资经理</para>
    /// <para>完成日期               ：　2014-5-22</para>
    /// <para>版    本                   ：　1.0 </para>
    /// <para>------------------------------------------------------------------ </para>
    /// </remarks>
    public class Data_InvestManagerCode
    {
        /// <summary>
        /// Holds the cached code; empty means "not fetched yet", and the fetch runs again until a
        /// non-blank value is stored.
        /// </summary>
        private static string _InvestManagerCode = string.Empty;

        /// <summary>
        /// 投资经理
        /// </summary>
        /// <returns>投资经理列表</returns>
        public static string GetData()
        {
            // A null, empty or whitespace-only cache counts as missing, so even a whitespace value
            // from the service gets fetched again on the next call.
            if (!string.IsNullOrWhiteSpace(_InvestManagerCode))
            {
                return _InvestManagerCode;
            }

            LogTrigger logFunctionStart = null;
            string apiAddress = "Data_InvestManagerCode.GetData";

            try
            {
                logFunctionStart = new LogTrigger(apiAddress, new object[] { });
                // Runs on every call until a usable result is cached; this method has no locking
                // around the fetch.
                ResultInfo<string> wsResult = BaseBiz._iAccount.GetInvestManagerCode();

                if (null != wsResult && wsResult.Succeed && null != wsResult.Result)
                {
                    // The cache is written only on success with a non-null result, so a failed
                    // call leaves the earlier value in place.
                    _InvestManagerCode = wsResult.Result;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(apiAddress, ex, new object[] { });
                ErrorMapping.GetErroResultInfo<string>(ex);
            }
            finally
            {
                if (null != logFunctionStart)
                {
                    logFunctionStart.WriteInfoLog(_InvestManagerCode);
                }
            }
            // Returns string.Empty when the service fails or throws and nothing was cached before.
            return _InvestManagerCode;
        }
    }
}
