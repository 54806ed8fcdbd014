/*
 * Reports the client version as the assembly version of the process's entry assembly.
 */
using System.Reflection;

namespace BrariNex.Utility
{
    /// <summary>
    /// 客户端信息
    /// </summary>
    public class JJTongClientConfig
    {
        /// <summary>
        /// 客户端版本（启动程序的程序集版本）
        /// </summary>
        public static string Version
        {
            get
            {
                Assembly assembly = Assembly.GetEntryAssembly();
                // GetEntryAssembly returns null when there is no managed entry assembly; the
                // version is an empty string in that case.
                return assembly == null ? string.Empty : assembly.GetName().Version.ToString();
            }
        }
    }
}
