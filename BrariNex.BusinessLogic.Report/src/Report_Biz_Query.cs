/*
 * Serves report PDFs through a disk cache under PdfFileCache in the application base directory,
 * and passes market report listings straight through from the remote service. Each PDF method
 * builds a path from its arguments and checks it with EnsureInFolder before touching the disk. It
 * then returns the cached path if the file exists, or fetches the bytes, writes them and returns
 * the new path. Callers get a local file path, not the content. Every public method logs through a
 * LogTrigger, maps exceptions to an error result and falls back to a default no-data message.
 */
using System;
using System.Collections.Generic;
using System.IO;


using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using BraleVo.LogManager;
using BrariNex.Utility;
using ObvaRia.Business.Entity.WCF;


namespace BrariNex.BusinessLogic.Report.Biz
{
    /// <summary>
    /// 查询报表
    /// </summary>
    public class Report_Biz_Query
    {
        /// <summary>
        /// 获取投资账户分析
        /// </summary>
        /// <param name="customerNo"></param>
        /// <param name="investManagerCode"></param>
        /// <param name="reportType"></param>
        /// <param name="reportDate"></param>
        /// <returns></returns>
       public static PageResultInfo<string> GetAccountAnalysisReportPDF(LoginUser userInfo, string customerNo, string investManagerCode, string reportType, string reportDate)
        {
            PageResultInfo<string> result = new PageResultInfo<string>();
            LogTrigger logTrigger = null;
            var logBizName = "GetAccountAnalysisReportPDF";
            try
            {
                logTrigger = new LogTrigger(logBizName, PublicHelper.TranOutLoginInfo(userInfo), customerNo, investManagerCode, reportType, reportDate);

                string cacheRoot = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PdfFileCache");
                // Each reportDate gets its own subfolder. EnsureInFolder rejects a date that
                // resolves outside cacheRoot, such as one containing "..", by throwing an
                // ArgumentException, which the catch block maps to an error result.
                string path = Path.Combine(cacheRoot, reportDate);
                EnsureInFolder(cacheRoot, path);
                // For customerNo C1, investManagerCode M2, reportType T and reportDate D1, the
                // cache file is PdfFileCache/D1/C1_M2_T_D1.pdf, so the same four arguments always
                // map to the same file.
                string fileName = string.Format("{0}_{1}_{2}_{3}.pdf", customerNo, investManagerCode, reportType, reportDate);
                string fullFileName = Path.Combine(path, fileName);
                // Checked again because the other arguments in the file name can also carry
                // separators or "..".
                EnsureInFolder(path, fullFileName);
                // The folder is created only after both checks pass, so a rejected path creates
                // nothing.
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                // A file already on disk is returned without calling the service, so this method
                // never refreshes a cached report.
                if (File.Exists(fullFileName))
                {
                    result.result = ResultType.Succeed;
                    result.data = fullFileName;
                }
                else
                {
                    ResultInfo<byte[]> reportDataInfo = BaseBiz._iBusinApply.GetAccountAnalysisReportPDF(userInfo, customerNo, investManagerCode, reportType, reportDate);
                    // A null response, a failed call, a null array and an empty array all count as
                    // no data, and nothing is written, so an empty file never enters the cache.
                    if (reportDataInfo != null && reportDataInfo.Succeed && reportDataInfo.Result != null && reportDataInfo.Result.Length > 0)
                    {
                        // WriteAllBytes creates or overwrites the file, and the caller receives
                        // only its local path.
                        File.WriteAllBytes(fullFileName, reportDataInfo.Result);
                        result.result = ResultType.Succeed;
                        result.data = fullFileName;
                    }
                    else
                    {
                        result.result = ResultType.Fail;
                        if (reportDataInfo != null)
                        {
                            if (string.IsNullOrWhiteSpace(reportDataInfo.Message))
                            {
                                result.message = "没有查询到数据";
                            }
                            else
                            {
                                result.message = reportDataInfo.Message;
                            }
                        }
                        // The inner branch always sets a non-blank message, so this fallback
                        // matters only when the service returned null.
                        if (string.IsNullOrWhiteSpace(result.message))
                        {
                            result.message = "没有查询到数据";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(logBizName, ex, PublicHelper.TranOutLoginInfo(userInfo), customerNo, investManagerCode, reportType, reportDate);
                // The finally block still logs the local result, which holds whatever was set
                // before the exception, not the error result returned here.
                return ErrorMapping.GetResultInfoByException<string>(ex);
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

       /// <summary>
       ///   获取市场分析报表 列表
       /// </summary>
       /// <param name="userInfo"></param>
       /// <param name="reportDate"></param>
       /// <returns></returns>
       public static PageResultInfo<List<string>> GetMarketAnalysisReportList(LoginUser userInfo, string reportDate)
       {
           PageResultInfo<List<string>> result = new PageResultInfo<List<string>>();
           LogTrigger logTrigger = null;
           var logBizName = "GetMarketAnalysisReportList";
           try
           {
               logTrigger = new LogTrigger(logBizName, PublicHelper.TranOutLoginInfo(userInfo), reportDate);

               // The list is passed through unchanged with no caching, and an empty list is
               // reported as a failure rather than as an empty success.
               ResultInfo<List<string>> reportListInfo = BaseBiz._iBusinApply.GetMarketAnalysisReportList(userInfo, reportDate);
               if (reportListInfo != null && reportListInfo.Succeed && reportListInfo.Result != null && reportListInfo.Result.Count > 0)
               {
                   result.result = ResultType.Succeed;
                   result.data = reportListInfo.Result;
               }
               else
               {
                   result.result = ResultType.Fail;
                   if (reportListInfo != null)
                   {
                       if (string.IsNullOrWhiteSpace(reportListInfo.Message))
                       {
                           result.message = "没有查询到数据";
                       }
                       else
                       {
                           result.message = reportListInfo.Message;
                       }
                   }
                   // Reached with a blank message only when the service returned null.
                   if (string.IsNullOrWhiteSpace(result.message))
                   {
                       result.message = "没有查询到数据";
                   }
               }
           }
           catch (Exception ex)
           {
               LogTrigger.WriteErrorLog(logBizName, ex, PublicHelper.TranOutLoginInfo(userInfo), reportDate);
               return ErrorMapping.GetResultInfoByException<List<string>>(ex);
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

       /// <summary>
       /// 获取市场分析报表 PDF
       /// </summary>
       /// <param name="fileName"></param>
       /// <param name="reportDate"></param>
       /// <returns></returns>
       public static PageResultInfo<string> GetMarketAnalysisReportPDF(LoginUser userInfo, string fileName, string reportDate)
       {
           PageResultInfo<string> result = new PageResultInfo<string>();
           LogTrigger logTrigger = null;
           var logBizName = "GetMarketAnalysisReportPDF";
           try
           {
               logTrigger = new LogTrigger(logBizName, PublicHelper.TranOutLoginInfo(userInfo), fileName, reportDate);

               string cacheRoot = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PdfFileCache");
               string path = Path.Combine(cacheRoot, reportDate);
               // The caller-supplied fileName is used unchanged as the cache file name, so the
               // second check is what keeps a name like ../x.pdf from resolving outside the date
               // folder.
               EnsureInFolder(cacheRoot, path);
               string fullFileName = Path.Combine(path, fileName);
               EnsureInFolder(path, fullFileName);
               if (!Directory.Exists(path))
               {
                   Directory.CreateDirectory(path);
               }
               // Same cache rule as the account report: an existing file is returned without a
               // service call.
               if (File.Exists(fullFileName))
               {
                   result.result = ResultType.Succeed;
                   result.data = fullFileName;
               }
               else
               {
                   ResultInfo<byte[]> reportDataInfo = BaseBiz._iBusinApply.GetMarketAnalysisReportPDF(userInfo, fileName, reportDate);
                   if (reportDataInfo != null && reportDataInfo.Succeed && reportDataInfo.Result != null && reportDataInfo.Result.Length > 0)
                   {
                       File.WriteAllBytes(fullFileName, reportDataInfo.Result);
                       result.result = ResultType.Succeed;
                       result.data = fullFileName;
                   }
                   else
                   {
                       result.result = ResultType.Fail;
                       if (reportDataInfo != null)
                       {
                           if (string.IsNullOrWhiteSpace(reportDataInfo.Message))
                           {
                               result.message = "没有查询到数据";
                           }
                           else
                           {
                               result.message = reportDataInfo.Message;
                           }
                       }
                       if (string.IsNullOrWhiteSpace(result.message))
                       {
                           result.message = "没有查询到数据";
                       }
                   }
               }
           }
           catch (Exception ex)
           {
               LogTrigger.WriteErrorLog(logBizName, ex, PublicHelper.TranOutLoginInfo(userInfo), fileName, reportDate);
               return ErrorMapping.GetResultInfoByException<string>(ex);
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

       /// <summary>
       /// Throws ArgumentException unless path, resolved to a full path, is folder itself or lies
       /// below it. Both sides are resolved with GetFullPath so ".." segments collapse first.
       /// Trailing separators are trimmed so "dir/" and "dir" compare equal, and case is ignored.
       /// </summary>
       private static void EnsureInFolder(string folder, string path)
       {
           string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
           string full = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
           // The separator is appended before StartsWith so a sibling like /app/PdfFileCacheX does
           // not pass as inside /app/PdfFileCache, while /app/PdfFileCache/../x resolves to /app/x
           // and fails both tests.
           if (!string.Equals(full, root, StringComparison.OrdinalIgnoreCase)
               && !full.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
           {
               throw new ArgumentException("报表文件路径无效");
           }
       }

    }
}
