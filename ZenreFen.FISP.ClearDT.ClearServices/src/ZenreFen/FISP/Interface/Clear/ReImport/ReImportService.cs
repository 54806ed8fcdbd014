/*
 * Reruns today's clearing import as one service call that returns true on success and false on
 * failure. It runs three stages in a fixed order: restore, re-import of the clearing confirmation
 * file, then backfill. Restore runs only when IsExistsFlow finds a flow for today under the
 * LastServiceId setting; it then deletes today's flows and calls RestoreData. Backfill runs only
 * when CheckContinue reports true for that same id and date. Each stage rethrows any error with a
 * prefix naming the stage, and the outer handler logs it and returns false.
 */
using System;
using System.ServiceModel;

using System.Configuration;
using BraleVo.LogManager;
using ZenreFen.FISP.ServiceMonitor;
using ZenreFen.FISP.ClearDT.ClearServices;
using ZenreFen.FISP.FileParse.WinService;

namespace ZenreFen.FISP.Interface.Clear.ReImport
{
    /// <summary>
    /// 触发服务重复发生具体实现
    /// </summary>
    public class ReImportService : IReImportService
    {
        /// <summary>
        /// 具体实现方法
        /// </summary>
        /// <returns></returns>
        public bool ReImportFile()
        {
            // This stays false unless all three stages finish without throwing.
            bool success = false;
            
            try
            {
                //使用当前系统时间作为回填日期
                SimpleLogger.Log(MonitorConstValues._pathName, ClearDTServiceThread._folderName_Info,
                             "#开始运行重复触发服务========================================================");

                #region 参数部分

                // The run date is today at midnight, not the previous day; the flow check, delete,
                // restore and backfill all key on this same date.
                DateTime runDate = DateTime.Today;
                // A missing key makes ToString throw and a non-numeric value makes ToInt32 throw;
                // both reach the outer handler, so the call returns false before any stage runs.
                int ServiceId = Convert.ToInt32(ConfigurationManager.AppSettings["ServiceId"].ToString());
                // Both flow checks below use this id, converted back to a string, together with
                // runDate.
                int LastServiceId = Convert.ToInt32(ConfigurationManager.AppSettings["LastServiceId"].ToString());
                bool bIsExits = false;

                #endregion 参数部分

                //还原操作,把清算数据全删除，还原T-1的快照数据，然和重入清算文件数据
                try
                {
                    SimpleLogger.Log(MonitorConstValues._pathName, ClearDTServiceThread._folderName_Info, "###开始还原回填数据============");
                    // The result decides whether today's flows are deleted and the T-1 snapshot is
                    // restored.
                    bIsExits = ServiceFlowManage.IsExistsFlow(runDate, LastServiceId.ToString());

                    if (bIsExits)
                    {
                        //继续重复执行还原操作，清算操作与清算回填不需要处理，直接覆盖掉便可以了
                        ServiceFlowManage.DeleteServiceFlow(runDate);
                        SimpleLogger.Log(MonitorConstValues._pathName, ClearDTServiceThread._folderName_Info, @"当前清算文件回填已经完成，删除流水");
                        ClearDTServiceThread service = new ClearDTServiceThread();
                        service.RestoreData();
                    }
                    else
                    {
                        // Only the restore is skipped here; the re-import and backfill check below
                        // still run.
                        SimpleLogger.Log(MonitorConstValues._pathName, ClearDTServiceThread._folderName_Info, @"文件回填尚未完成，无法回填数据");
                    }
                  

                    SimpleLogger.Log(MonitorConstValues._pathName, ClearDTServiceThread._folderName_Info, "####结束还原回填数据============");
                }
                catch (Exception ex)
                {
                    // Only the inner message is carried over, so the stack trace logged by the
                    // outer handler starts at this throw.
                    throw new Exception("还原回填数据异常" + ex.Message);
                }

                //重导 清算文件数据
                try
                {
                    SimpleLogger.Log(MonitorConstValues._pathName, ClearDTServiceThread._folderName_Info, "####开始清算确认文件============");
                    FileParseServiceThread clear_ExportFile = new FileParseServiceThread();
                    // The re-import runs whether or not the restore above took place.
                    clear_ExportFile.Execute_Clear_File_RemoteMode(false);
                    SimpleLogger.Log(MonitorConstValues._pathName, ClearDTServiceThread._folderName_Info, "####结束重导清算确认文件============");
                }
                catch (Exception ex)
                {
                    throw new Exception("重导清算确认文件异常" + ex.Message);
                }
                
                //如果清算确认已经完成,那么重新回填清算数据
                try
                {
                    // The flag is reused for a second check, so the restore result no longer
                    // matters here.
                    bIsExits = ServiceFlowManage.CheckContinue(LastServiceId.ToString(), runDate);
                    // When the check is false, backfill is skipped without a log entry, and the
                    // call still succeeds.
                    if (bIsExits)
                    {
                        SimpleLogger.Log(MonitorConstValues._pathName, ClearDTServiceThread._folderName_Info, "####开始重新回填清算数据============");
                        ClearDTServiceThread service = new ClearDTServiceThread();
                        service.Execute_DataBack(runDate, @"$执行重回填$");
                        SimpleLogger.Log(MonitorConstValues._pathName, ClearDTServiceThread._folderName_Info, "####结束重新回填清算数据============");
                    }
                    
                }
                catch (Exception ex)
                {
                    throw new Exception("重新回填清算数据异常" + ex.Message);
                }

                // Reached even when restore or backfill was skipped, as long as no stage threw.
                success = true;
            }
            catch (Exception ex)
            {
                success = false;
                // The message already holds the stage prefix, and the stack trace is appended
                // directly after it.
                SimpleLogger.Log(MonitorConstValues._pathName, ClearDTServiceThread._folderName_Error,
                                      "重复触发发生出错===>" + ex.Message + ex.StackTrace);

            }
            // The closing log line is written on both the success and the failure path.
            SimpleLogger.Log(MonitorConstValues._pathName, ClearDTServiceThread._folderName_Info,
                        "#结束运行重复触发服务========================================================\r\n\r\n");
            return success;
        }
    }
}
