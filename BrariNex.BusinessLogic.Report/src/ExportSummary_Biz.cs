/*
 * Wraps the remote export summary query in the business layer's usual logging and error-mapping
 * pattern. A log trigger records the call and the service call fills the result. Any exception is
 * logged and turned into an error result rather than propagating.
 */
using System;
using System.Collections.Generic;

using ObvaRia.Business.Entity.PageEntity.Summary;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using BraleVo.LogManager;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity.WCF;

namespace BrariNex.BusinessLogic.Report.Biz
{
    /// <summary>
    /// 数据导出摘要信息
    /// </summary>
    public class ExportSummary_Biz
    {
        /// <summary>
        /// 数据导出摘要信息
        /// </summary>
        public static ResultInfo<List<ExportSummaryResult>> GetExportSummaryList(LoginUser user, ExportSummaryCondition condition)
        {
            var result = new ResultInfo<List<ExportSummaryResult>>();
            LogTrigger logTrigger = null;
            var logBizName = "GetExportSummaryList";
            try
            {
                // If this constructor throws, logTrigger stays null and the finally block writes
                // no info log.
                logTrigger = new LogTrigger(logBizName, PublicHelper.TranOutLoginInfo(user), condition);

                
            result = BaseBiz._iPublicInfo.GetExportSummaryList (user , condition );
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logBizName, ex, PublicHelper.TranOutLoginInfo(user), condition);

                // The finally block still runs after this return and logs the local result, not
                // the error result returned here.
                return ErrorMapping.GetErroResultInfo<List<ExportSummaryResult>>(ex);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(result); 
                }
            }
            return result;
        }
    }
}
