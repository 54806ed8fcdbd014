/*
 * Runs the updater as one instance per install folder, using a named mutex. It keeps a trace log
 * capped by size, reads the command-line switches and removes any leftover temp folder. With -us
 * or /us it shows a manual check form; otherwise it connects to the upgrade server and fetches
 * update information synchronously. If the upgrader then lists files, the server's version and
 * update text are stored in static properties and the main form runs; if not, the temp folder is
 * removed.
 */
using Em.AutoUpdateCommon.Utility;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Em.AutoUpgrade
{
    static class Program
    {
        /// <summary>
        /// Created once in Main before any form runs; its file list and server file are read after
        /// both the manual and automatic paths.
        /// </summary>
        internal static Em.AutoUpdateCommon.AutoUpgrader Upgrader;

        internal static string UpdateContent { get; private set; }

        internal static string AppVersion { get; private set; }

        /// <summary>
        /// 最新版本
        /// </summary>
        internal static string Version { get; private set; }

        /// <summary>
        /// 是否强制更新
        /// </summary>
        internal static bool IsForceUpgrade { get; private set; }

        /// <summary>
        /// 是否不检查MD5
        /// </summary>
        internal static bool UncheckMD5;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            #region 前置处理：检查自动更新程序是否已经启动，以及处理日志相关

            //检查自动更新程序是否已经启动
            bool isCheckUpgrade = args != null && args.Length != 0 && args.Any(item => string.Compare(item, "-us", true) == 0 || string.Compare(item, "/us", true) == 0);
            bool newMutexCreated;
            // Separators become underscores, so a startup path like C:\App\Upd yields the name
            // C:_App_Upd, because a backslash in a kernel object name is read as a namespace
            // prefix.
            Mutex mutex = new Mutex(false, Application.StartupPath.Replace(System.IO.Path.DirectorySeparatorChar, '_'), out newMutexCreated);
            if (!newMutexCreated)
            {
                //弹窗提示正在运行
                if (isCheckUpgrade)
                    CommonUtils.ShowWarning("更新程序已经在运行！");

                // A second instance exits quietly unless it was started for a manual check.
                return; //退出
            }

            //注册应用程序线程异常事件：
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            try
            {
                //日志文件
                string logFile = System.IO.Path.Combine(Application.StartupPath, "UpgradeUpdateLog.log");
                // Files over 4 MB (4,194,304 bytes) are deleted so logging starts fresh; if
                // deletion fails, the listener keeps writing to the existing file.
                if (File.Exists(logFile) && new FileInfo(logFile).Length > 4 * 1024 * 1024) //如果日志文件存在并且超过了4M
                {
                    try
                    {
                        File.Delete(logFile);
                    }
                    // ReSharper disable once EmptyGeneralCatchClause
                    catch { }
                }
                TraceListener traceListener = new TextWriterTraceListener(logFile);
                Trace.Listeners.Add(traceListener);
                // Flushing each write keeps log lines on disk even if the process ends abruptly.
                Trace.AutoFlush = true;

                //强制更新
                IsForceUpgrade = args != null && args.Length != 0 && args.Any(item => string.Compare(item, "-fu", true) == 0 || string.Compare(item, "/fu", true) == 0);

                //MD5
                UncheckMD5 = args != null && args.Length != 0 && args.Any(item => string.Compare(item, "-uc", true) == 0 || string.Compare(item, "/uc", true) == 0);

                if (args != null && args.Length != 0)
                {
                    //解析版本号(必须是第一个加载)
                    string strVer = args.FirstOrDefault(p => p.Contains(@"-ver") || p.Contains(@"/ver")); //版本信息参数
                    // Substring(4) drops the first four characters, so -ver1.2.3 gives 1.2.3. The
                    // match uses Contains and is case-sensitive, and the length check keeps the
                    // remainder non-empty.
                    if (strVer != null && strVer.Length > 4)
                        AppVersion = strVer.Substring(4);
                }
                #endregion

                Upgrader = new Em.AutoUpdateCommon.AutoUpgrader();

                //重复启动
                string strMsg = string.Empty;
                // A locked temp folder only sets strMsg, which blocks the manual check form; the
                // automatic path carries on regardless.
                if (Directory.Exists(Path.Combine(Application.StartupPath, "Upgrade_Temp")))
                {
                    try
                    {
                        Directory.Delete(Path.Combine(Application.StartupPath, "Upgrade_Temp"), true);
                    }
                    catch (Exception ex)
                    {
                        strMsg = "临时目录被占用";
                        CommonUtils.LogLine("【启动】临时目录被占用：{0}", ex);
                    }
                }

                //手动更新
                if (isCheckUpgrade)
                {
                    if (string.IsNullOrWhiteSpace(strMsg))
                    {
                        Application.Run(new CheckUpdateForm());
                    }
                    else
                    {
                        CommonUtils.ShowWarning("临时目录被占用，请重启后重试。");
                    }
                }
                else
                {
                    //同步检测升级
                    #region 前置处理：连接升级服务器

                    try
                    {
                        //连接升级服务器
                        if (!Upgrader.Connect())
                        {
                            // Returning here still runs the outer finally, which disposes the
                            // mutex.
                            return;
                        }
                        // Failures here are only logged, so control still reaches the file-list
                        // check, which then normally finds nothing to do.
                        Upgrader.GetUpdateInfoSync(Path.Combine(Application.StartupPath, "Upgrade_Temp"));
                    }
                    catch (Exception ex)
                    {
                        //提示异常错误信息
                        CommonUtils.LogLine("获取升级信息失败：{0}", ex);
                    }

                    #endregion
                }

                //需要更新
                if (Upgrader.UpgradeFileList != null && Upgrader.UpgradeFileList.Length != 0)
                {
                    // This check runs after both branches, so once the manual check form closes,
                    // the main form can still open if the upgrader holds files.
                    UpdateContent = Upgrader.ServerFile.UpdateContent;
                    Version = Upgrader.ServerFile.Version;
                    Application.Run(new MainForm());
                }
                else if (Directory.Exists(Path.Combine(Application.StartupPath, "Upgrade_Temp")))
                {
                    //不需要更新
                    try
                    {
                        // With no update pending, the temp folder is removed; a failure is
                        // ignored.
                        Directory.Delete(Path.Combine(Application.StartupPath, "Upgrade_Temp"), true);
                    }
                    // ReSharper disable once EmptyGeneralCatchClause
                    catch { }
                }
            }
            // ReSharper disable once EmptyGeneralCatchClause
            catch (Exception) { }
            finally
            {
                //免除内核对象的句柄
                mutex.Dispose();
            }
        }

        /// <summary>
        /// 未处理异常事件
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Exceptions on the UI thread are only logged, and the application keeps running.
            CommonUtils.LogLine("未处理的程序异常：{0}", e.Exception);
        }
    }
}
