/*
 * Serves notice data from BaseBiz._iClearAudit: a per-date list of notice names, a list of Notices
 * entities, and PDF retrieval that caches files on local disk. GetNoticesPDF first resolves the
 * requested name inside a dated folder under the application base directory. It returns the cached
 * path if the file exists, and otherwise downloads the bytes, writes them there and returns that
 * path. IsInsideFolder checks that resolution before any disk access. Results are wrapped in
 * PageResultInfo, with LogTrigger logging and ErrorMapping for exceptions.
 */
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using System;
using System.Collections.Generic;
using System.IO;

namespace BrariNex.BusinessLogic.SysManager.Biz
{
    public class Sys_Biz_Notices
    {
        /// <summary>
        /// 获取通知公告列表
        /// </summary>
        /// <param name="userInfo">操作员帐号</param>
        /// <param name="reportDate">选中日期</param>
        /// <returns></returns>
        public static PageResultInfo<List<string>> GetNoticesList(LoginUser userInfo, string reportDate)
        {
            PageResultInfo<List<string>> resultInfo = new PageResultInfo<List<string>>();
            LogTrigger lt = null;
            string methodName = "GetNoticesList";           
            try
            {
                lt = new LogTrigger(methodName, PublicHelper.TranOutLoginInfo(userInfo) , reportDate);
                ResultInfo<List<string>> result = BaseBiz._iClearAudit.GetNoticesList(userInfo, reportDate);
                // An empty list counts as failure, so callers get Fail with a no-data message
                // rather than Succeed with zero items.
                if (result != null && result.Succeed == true && result.Result != null && result.Result.Count > 0)
                {
                    resultInfo.result = ResultType.Succeed;
                    resultInfo.data = result.Result;
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    if (result != null)
                    {
                        // A service reply with a blank Message still gets the no-data text; the
                        // check after this block covers a null reply.
                        if (string.IsNullOrWhiteSpace(result.Message))
                        {
                            resultInfo.message = "没有查询到数据";
                        }
                        else
                        {
                            resultInfo.message = result.Message;
                        }
                    }
                    if (string.IsNullOrWhiteSpace(resultInfo.message))
                    {
                        resultInfo.message = "没有查询到数据";
                    }
                }
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(methodName, e, PublicHelper.TranOutLoginInfo(userInfo), reportDate);
                return ErrorMapping.GetResultInfoByException<List<string>>(e);
            }
            finally
            {
                if (lt != null)
                {
                    lt.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        /// <summary>
        /// 获取PDF档
        /// </summary>
        /// <param name="userInfo">操作员帐号</param>
        /// <param name="fileName">文件名</param>
        /// <param name="reportDate">选中日期</param>
        /// <returns></returns>
        public static PageResultInfo<string> GetNoticesPDF(LoginUser userInfo, string fileName, string reportDate)
        {
            PageResultInfo<string> resultInfo = new PageResultInfo<string>();
            LogTrigger lt = null;
            string methodName = "GetNoticesPDF";
            try
            {
                lt = new LogTrigger(methodName, PublicHelper.TranOutLoginInfo(userInfo), fileName, reportDate);
                // The cache folder is named from today's month and day via DateTime.Now, not from
                // reportDate, so requests for any reportDate made on the same day share one
                // folder.
                string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NoticeFiles", DateTime.Now.ToString("MM-dd"));
                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }
                string filePathText = Path.Combine(filePath, fileName);
                // Rejects names that resolve outside the dated folder before any read or write;
                // for example ..\x.pdf resolves into NoticeFiles itself and fails the prefix test.
                if (!IsInsideFolder(filePath, filePathText))
                {
                    resultInfo.result = ResultType.Fail;
                    resultInfo.message = "没有查询到数据";
                }
                else if (System.IO.File.Exists(filePathText))
                {
                    resultInfo.result = ResultType.Succeed;
                    resultInfo.data = filePathText;
                }
                else
                {
                    // Reached only when no cached copy exists; a null or empty byte array is
                    // treated as no data, so no zero-length file is written.
                    ResultInfo<byte[]> result = BaseBiz._iClearAudit.GetNoticesPDF(userInfo, fileName, reportDate);
                    if (result != null && result.Succeed == true && result.Result != null && result.Result.Length > 0)
                    {
                        // WriteAllBytes overwrites any file at that path; a later call for the
                        // same name on the same day takes the cached branch above without calling
                        // the service.
                        System.IO.File.WriteAllBytes(filePathText, result.Result);
                        resultInfo.result = ResultType.Succeed;
                        resultInfo.data = filePathText;
                    }
                    else
                    {
                        resultInfo.result = ResultType.Fail;
                        if (result != null)
                        {
                            if (string.IsNullOrWhiteSpace(result.Message))
                            {
                                resultInfo.message = "没有查询到数据";
                            }
                            else
                            {
                                resultInfo.message = result.Message;
                            }
                        }
                        if (string.IsNullOrWhiteSpace(resultInfo.message))
                        {
                            resultInfo.message = "没有查询到数据";
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(methodName, e, PublicHelper.TranOutLoginInfo(userInfo), fileName, reportDate);
                return ErrorMapping.GetResultInfoByException<string>(e);
            }
            finally
            {
                if (lt != null)
                {
                    lt.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        private static bool IsInsideFolder(string folder, string path)
        {
            // Normalises the folder to a full path ending in exactly one separator, so a sibling
            // such as a folder named 06-05x cannot pass the prefix test for 06-05.
            string baseDir = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            // The comparison ignores case, and the length test rejects a full path that equals the
            // folder prefix itself.
            return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) && fullPath.Length > baseDir.Length;
        }

        /// <summary>
        /// This parameterless overload returns full Notices entities from GetNotice rather than
        /// names for a date; it starts as Fail so every non-success path falls through to the fixed
        /// fallback message below.
        /// </summary>
        public static PageResultInfo<List<Notices>> GetNoticesList()
        {
            PageResultInfo<List<Notices>> resultInfo = new PageResultInfo<List<Notices>>();
            resultInfo.result = ResultType.Fail;
            resultInfo.data = null;

            string methodName = "GetNoticesList";
            try
            {
                LogTrigger lt = new LogTrigger(methodName);
                ResultInfo<List<Notices>> result = BaseBiz._iClearAudit.GetNotice();
                // Unlike the dated list, an empty list here still counts as success, and the
                // service Message is passed through.
                if (result != null && result.Succeed && result.Result != null)
                {
                    resultInfo.result = ResultType.Succeed;
                    resultInfo.data = result.Result;
                    resultInfo.message = result.Message;
                    return resultInfo;
                }
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(methodName, e);
                return ErrorMapping.GetResultInfoByException<List<Notices>>(e);
            }
            // Reached when the service returned null, reported failure, or gave a null list.
            resultInfo.message = "网络不给力";
            resultInfo.result = ResultType.Fail;
            return resultInfo;
        }

    }

}
