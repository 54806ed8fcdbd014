/*
 * Fetches the raw bytes at an address in one WebClient call and turns every failure into null, so
 * callers need only a null check. A blank address returns null before any request is made or
 * anything is logged.
 */
using System;
using System.Net;
using BraleVo.LogManager;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// 文件下载
    /// </summary>
    public class DownloadFileBiz
    {
        /// <summary>
        /// 按下载地址取文件内容（未压缩的普通文件）；地址为空或下载失败时返回 null
        /// </summary>
        public static byte[] DownloadNormalFileBytes(string downloadAddr)
        {
            if (string.IsNullOrWhiteSpace(downloadAddr))
            {
                return null;
            }
            string funname = "DownloadFileBiz.DownloadNormalFileBytes";
            try
            {
                using (WebClient webclient = new WebClient())
                {
                    // The WebClient is disposed when the using block ends, on the return path as
                    // well as on an exception.
                    return webclient.DownloadData(downloadAddr);
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funname, ex, downloadAddr);
                return null;
            }
        }
    }
}
