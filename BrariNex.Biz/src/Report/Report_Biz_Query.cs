/*
 * Serves report PDFs through a local file cache under the application's base directory, and passes
 * the list of market report names through from the service. Each PDF method builds a folder named
 * by the report date inside PdfFileCache and checks that both the folder and the file path stay
 * inside their parent. It then creates the folder and returns the cached path when the file
 * already exists. Otherwise it downloads the bytes from the business-apply service, writes them,
 * and returns the new path. IsWithinDirectory is the containment check both PDF methods rely on;
 * failures become Fail results, and exceptions are logged and mapped.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.PublicInfo;
using BrariNex.Utility;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BraleVo.LogManager;
using System.IO;
using ObvaRia.Business.Entity.WCF;

namespace BrariNex.Biz.Report
{
    /// <summary>
    /// 个人业务报表查询业务类
    /// @说明：该类属于业务逻辑层，主要完成对账单、市场分析报告的查询，并将PDF缓存到本地文件
    /// </summary>
    public class Report_Biz_Query
    {

        /// <summary>
        /// 获取对账单（PDF）
        /// </summary>
        /// <param name="userInfo">登录用户信息</param>
        /// <param name="customerNo">客户编号</param>
        /// <param name="investManagerCode">投资经理代码</param>
        /// <param name="reportType">报表类型</param>
        /// <param name="reportDate">报表日期</param>
        /// <returns>本地PDF文件路径</returns> 
        public static PageResultInfo<string> GetAccountAnalysisReportPDF(LoginUser userInfo, string customerNo, string investManagerCode, string reportType, string reportDate)
        {
            PageResultInfo<string> resultInfo = new PageResultInfo<string>();
            LogTrigger logger = null;
            string operation = "GetAccountAnalysisReportPDF";
            try
            {
                logger = new LogTrigger(operation, new object[] { PublicHelper.TranOutLoginInfo(userInfo), customerNo, investManagerCode, reportType, reportDate });

                // The cache root is fixed relative to the AppDomain base directory, so every
                // caller shares one cache keyed by date and request parameters.
                string cacheDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PdfFileCache");
                string fileSaveDirectory = Path.Combine(cacheDirectory, reportDate);
                // reportDate becomes a path segment, so a value such as ".." or an absolute path
                // (which Path.Combine returns as is) would resolve outside the cache root; the
                // check throws before anything is created.
                if (!IsWithinDirectory(fileSaveDirectory, cacheDirectory))
                {
                    throw new ArgumentException("报表日期无效", "reportDate");
                }

                // The file name joins customer number, manager code, report type and date with
                // underscores, so "C1", "M2", "T3" and "D4" give "C1_M2_T3_D4.pdf".
                string filename = string.Format("{0}_{1}_{2}_{3}.pdf", customerNo, investManagerCode, reportType, reportDate);
                string filePath = Path.Combine(fileSaveDirectory, filename);
                // The joined parameters can carry separators too, so the final path is checked
                // against the date folder before it is used.
                if (!IsWithinDirectory(filePath, fileSaveDirectory))
                {
                    throw new ArgumentException("报表参数无效");
                }

                // The folder is created only after both checks pass, so rejected input leaves
                // nothing on disk.
                if (!Directory.Exists(fileSaveDirectory))
                {
                    Directory.CreateDirectory(fileSaveDirectory);
                }

                // An existing file is returned without calling the service, so a cached PDF with
                // the same name is reused however old it is.
                if (File.Exists(filePath))
                {
                    resultInfo.result = ResultType.Succeed;
                    resultInfo.data = filePath;
                    return resultInfo;
                }
                ResultInfo<byte[]> serviceResult = BaseBiz._iBusinApply.GetAccountAnalysisReportPDF(userInfo, customerNo, investManagerCode, reportType, reportDate);
                // A zero-length reply counts as failure, so no empty file is written and a later
                // call asks the service again.
                if (serviceResult != null && serviceResult.Succeed && serviceResult.Result != null && serviceResult.Result.Length > 0)
                {
                    // The file is written only after a successful, non-empty reply, and later
                    // calls with the same parameters read it from the cache.
                    File.WriteAllBytes(filePath, serviceResult.Result);
                    resultInfo.result = ResultType.Succeed;
                    resultInfo.data = filePath;
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    resultInfo.message = serviceResult != null && !string.IsNullOrWhiteSpace(serviceResult.Message) ? serviceResult.Message : "没有查询到数据";
                    if (string.IsNullOrWhiteSpace(resultInfo.message)) resultInfo.message = "没有查询到数据";
                }
                return resultInfo;
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(operation, e, new object[] { PublicHelper.TranOutLoginInfo(userInfo), customerNo, investManagerCode, reportType, reportDate });
                // The ArgumentExceptions thrown by the path checks end up here too, so they are
                // logged and mapped like service errors.
                return ErrorMapping.GetResultInfoByException<string>(e);
            }
            finally
            {
                if (logger != null) logger.WriteInfoLog(resultInfo);
            }
        }

        /// <summary>
        /// 获取报告列表
        /// </summary>
        /// <param name="userInfo">登录用户信息</param>
        /// <param name="reportDate">报告日期</param>
        /// <returns>报告文件名列表</returns>
        public static PageResultInfo<List<string>> GetMarketAnalysisReportList(LoginUser userInfo, string reportDate)
        {
            PageResultInfo<List<string>> resultInfo = new PageResultInfo<List<string>>();
            LogTrigger logger = null;
            string operation = "GetMarketAnalysisReportList";
            try
            {
                logger = new LogTrigger(operation, new object[] { PublicHelper.TranOutLoginInfo(userInfo), reportDate });

                // The name list is passed through unchanged; nothing is cached for this query.
                ResultInfo<List<string>> serviceResult = BaseBiz._iBusinApply.GetMarketAnalysisReportList(userInfo, reportDate);
                if (serviceResult != null && serviceResult.Succeed && serviceResult.Result != null && serviceResult.Result.Count > 0)
                {
                    // The result is set to Succeed explicitly, as in the PDF methods of this
                    // class.
                    resultInfo.result = ResultType.Succeed;
                    resultInfo.data = serviceResult.Result;
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    resultInfo.message = serviceResult != null && !string.IsNullOrWhiteSpace(serviceResult.Message) ? serviceResult.Message : "没有查询到数据";
                    if (string.IsNullOrWhiteSpace(resultInfo.message)) resultInfo.message = "没有查询到数据";
                }
                return resultInfo;
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(operation, e, new object[] { PublicHelper.TranOutLoginInfo(userInfo), reportDate });
                return ErrorMapping.GetResultInfoByException<List<string>>(e);
            }
            finally
            {
                if (logger != null) logger.WriteInfoLog(resultInfo);
            }
        }

        /// <summary>
        ///取得市场分析报告(PDF)
        /// </summary>
        /// <param name="userInfo">登录用户信息</param>
        /// <param name="fileName">报告文件名</param>
        /// <param name="reportDate">报告日期</param>
        /// <returns>本地PDF文件路径</returns>
        public static PageResultInfo<string> GetMarketAnalysisReportPDF(LoginUser userInfo, string fileName, string reportDate)
        {
            PageResultInfo<string> resultInfo = new PageResultInfo<string>();
            LogTrigger logger = null;
            string operation = "GetMarketAnalysisReportPDF";
            try
            {
                logger = new LogTrigger(operation, new object[] { PublicHelper.TranOutLoginInfo(userInfo), fileName, reportDate });

                string cacheDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PdfFileCache");
                // The same date-folder check as the account report applies, guarding the
                // reportDate segment.
                string fileSaveDirectory = Path.Combine(cacheDirectory, reportDate);
                if (!IsWithinDirectory(fileSaveDirectory, cacheDirectory))
                {
                    throw new ArgumentException("报告日期无效", "reportDate");
                }

                // fileName is used as given, so it must resolve inside the date folder; names
                // containing ".." or an absolute path fail the check below.
                string filePath = Path.Combine(fileSaveDirectory, fileName);
                if (!IsWithinDirectory(filePath, fileSaveDirectory))
                {
                    throw new ArgumentException("报告文件名无效", "fileName");
                }

                if (!Directory.Exists(fileSaveDirectory))
                {
                    Directory.CreateDirectory(fileSaveDirectory);
                }

                // The cache is keyed only by date folder and file name, not by user, so any caller
                // asking for that name and date gets the same file.
                if (File.Exists(filePath))
                {
                    resultInfo.result = ResultType.Succeed;
                    resultInfo.data = filePath;
                    return resultInfo;
                }
                ResultInfo<byte[]> serviceResult = BaseBiz._iBusinApply.GetMarketAnalysisReportPDF(userInfo, fileName, reportDate);
                // As with the account report, only a successful non-empty byte array is written to
                // disk.
                if (serviceResult != null && serviceResult.Succeed && serviceResult.Result != null && serviceResult.Result.Length > 0)
                {
                    File.WriteAllBytes(filePath, serviceResult.Result);
                    resultInfo.result = ResultType.Succeed;
                    resultInfo.data = filePath;
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    resultInfo.message = serviceResult != null && !string.IsNullOrWhiteSpace(serviceResult.Message) ? serviceResult.Message : "没有查询到数据";
                    if (string.IsNullOrWhiteSpace(resultInfo.message)) resultInfo.message = "没有查询到数据";
                }
                return resultInfo;
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(operation, e, new object[] { PublicHelper.TranOutLoginInfo(userInfo), fileName, reportDate });
                return ErrorMapping.GetResultInfoByException<string>(e);
            }
            finally
            {
                if (logger != null) logger.WriteInfoLog(resultInfo);
            }
        }

        /// <summary>
        /// 判断路径是否位于指定目录之内
        /// </summary>
        private static bool IsWithinDirectory(string path, string baseDirectory)
        {
            // Both paths are made absolute and stripped of trailing separators, so "C:\cache\" and
            // "C:\cache" compare as equal.
            string fullBase = Path.GetFullPath(baseDirectory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string fullPath = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            // Case is ignored. The separator added to the prefix stops a sibling such as
            // "PdfFileCache2" from passing as inside "PdfFileCache". Equality also counts as
            // inside, so a segment of "." resolves to the base itself and passes.
            return fullPath.Equals(fullBase, StringComparison.OrdinalIgnoreCase)
                || fullPath.StartsWith(fullBase + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }

    }
}
