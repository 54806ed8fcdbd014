/*
 * Starts and stops an upgrade program expected as AutoUpgrade.exe in the application's startup
 * folder. Both RunAutoUpgradeApp overloads build a command line from flags and start the program
 * only when IsExistsAutoUpgrade finds the file. They report success even when the file is missing.
 * They differ in how failure is reported and in whether " -fu" is added. CloseApplication kills
 * running processes by name.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace BrariNex.BusinessLogic.ViewLogicHelper {
    /// <summary>
    /// 自动升级
    /// </summary>
    public class AutoUpgrade {
        public const string AUTOUPGRADEAPP = "AutoUpgrade.exe";

        /// <summary>
        /// 运行自动升级
        /// </summary>
        /// <param name="exception"></param>
        public static bool RunAutoUpgradeApp(string version, bool isShowCheckForm, ref Exception exception) {
            try {
                exception = null;
                string args = string.Empty;
                // Example: version "2.1" with isShowCheckForm true gives "-us -ver2.1"; the
                // version follows -ver with no space.
                if (IsExistsAutoUpgrade()) {
                    if (isShowCheckForm) {
                        args = "-us";
                    }
                    if (!string.IsNullOrWhiteSpace(version)) {
                        args += string.Format(" -ver{0}", version);
                    }
                    Process.Start(Path.Combine(Application.StartupPath, AutoUpgrade.AUTOUPGRADEAPP), args);
                }
                // True also when the file is absent and nothing was started. Only an exception
                // gives false, and the exception is handed back through the ref parameter.
                return true;
            } catch (Exception ex) {
                exception = ex;
                return false;
            }
        }

        public static bool IsExistsAutoUpgrade() {
            try {
                // Any exception while checking counts as not present.
                if (File.Exists(Path.Combine(Application.StartupPath, AutoUpgrade.AUTOUPGRADEAPP))) {
                    return true;
                }
            } catch (Exception) {
            }
            return false;
        }

        public static bool RunAutoUpgradeApp(string version, bool isShowCheckForm = false, bool isForceUpgrade = true) {
            try {
                string args = string.Empty;
                if (IsExistsAutoUpgrade()) {
                    if (isShowCheckForm) {
                        args = "-us";
                    }
                    if (!string.IsNullOrWhiteSpace(version)) {
                        args += string.Format(" -ver{0}", version);
                    }
                    // isForceUpgrade defaults to true, so RunAutoUpgradeApp("2.1") passes "
                    // -ver2.1 -fu", with a leading space.
                    if (isForceUpgrade) {
                        args += " -fu";
                    }
                    Process.Start(Path.Combine(Application.StartupPath, AutoUpgrade.AUTOUPGRADEAPP), args);
                }
                return true;
            } catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// 关闭升级工具
        /// </summary>
        public static void CloseAutoUpgrade() {
            CloseApplication(AUTOUPGRADEAPP);
        }

        /// <summary>
        /// 关闭应用程序进程
        /// </summary>
        /// <param name="appName"></param>
        public static void CloseApplication(string appName) {
            // appName must contain ".exe". The process name is the text before its last
            // occurrence, matched case-insensitively, so "AutoUpgrade.exe" is looked up as
            // "AutoUpgrade".
            if (string.IsNullOrEmpty(appName)) {
                return;
            }
            // Returns without killing anything when the upgrade program file is absent, whatever
            // appName names.
            if (!IsExistsAutoUpgrade()) {
                return;
            }
            //查找所有进程
            Process[] readyKillPs = Process.GetProcessesByName(appName.Substring(0, appName.LastIndexOf(".exe", StringComparison.OrdinalIgnoreCase)));
            foreach (Process process in readyKillPs) {
                try {
                    // A process that cannot be killed is skipped, and the loop goes on with the
                    // rest.
                    process.Kill();
                } catch (Exception) {
                }
            }
        }
    }
}
