/*
 * Shared helpers for the upgrader: a warning dialog that also logs, a timestamped log line written
 * to Trace, and the MD5 of a file as hex text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Em.AutoUpdateCommon.Utility
{
    /// <summary>
    /// 公共方法：提示、日志、MD5
    /// </summary>
    public static class CommonUtils
    {
        /// <summary>
        /// 弹出警告提示（同时记入日志）
        /// </summary>
        public static void ShowWarning(string message)
        {
            LogLine("【提示】{0}", message);
            // MessageBox.Show blocks until the user closes it, so a caller on the UI thread waits
            // here.
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 写一行带时间的日志（写到 Trace，Program 把它接到 UpgradeUpdateLog.log）
        /// </summary>
        public static void LogLine(string format, object arg)
        {
            // The timestamp is local time; format gets exactly one argument, so a {1} placeholder
            // would throw FormatException.
            Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + string.Format(format, arg));
        }

        /// <summary>
        /// 文件的MD5（32位小写十六进制）
        /// </summary>
        public static string GetFileMD5(string fileName)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream stream = File.OpenRead(fileName))
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(stream))
                {
                    // Each of the 16 hash bytes becomes two lowercase hex digits, for a
                    // 32-character string; byte 0x0A becomes "0a".
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
