/*
 * Drives AutoUpgrade.exe end to end. The constructor builds a served folder holding version 1.1.0
 * of two files plus their list, and an install folder holding an older Client.exe, a copy of the
 * updater and a config that points it at a FileListServer on a free port. Each test starts the
 * copied updater under mono with command-line switches, then checks the installed files and the
 * text the updater writes to UpgradeUpdateLog.log in the install folder. RunToExit serves runs
 * that should end on their own; Start plus WaitForLog serves runs that stay open and are then
 * killed. Dispose stops the server and deletes the whole temporary root.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Em.AutoUpdateCommon;
using UpdateServer;
using Xunit;

namespace AutoUpgrade.Tests
{
    /// <summary>
    /// AutoUpgrade.exe (001) run as the client starts it: a copy in a temporary install folder whose
    /// AutoUpgrade.exe.config points at the stand-in update server, started here on a free loopback port.
    /// Runs under Xvfb (tests/run.sh).
    /// </summary>
    public class AutoUpgradeTests : IDisposable
    {
        /// <summary>
        /// A GUID-named root per test class instance keeps runs from sharing folders or files.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "AutoUpgradeTests_" + Guid.NewGuid().ToString("N"));
        private readonly string _served;
        private readonly string _install;
        private readonly FileListServer _server;

        public AutoUpgradeTests()
        {
            _served = Directory.CreateDirectory(Path.Combine(_root, "served")).FullName;
            _install = Directory.CreateDirectory(Path.Combine(_root, "install")).FullName;
            File.WriteAllText(Path.Combine(_served, "Client.exe"), "client 1.1.0");
            Directory.CreateDirectory(Path.Combine(_served, "package"));
            File.WriteAllText(Path.Combine(_served, "package", "Module.dll"), "module 1.1.0");
            // The list is written after both served files exist, so it names Client.exe and
            // package/Module.dll with their current MD5s; the MD5 test later changes a served file
            // without rewriting the list. The install folder gets only an older Client.exe, so
            // package/Module.dll has to be created by the update.
            FileListServer.WriteList(_served, "1.1.0", "修复若干问题");
            File.WriteAllText(Path.Combine(_install, "Client.exe"), "client 1.0.0");

            // Binding port 0 makes the OS pick a free loopback port; the listener is stopped at
            // once so FileListServer can take that same port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            _server = new FileListServer(_served, port);
            _server.Start();

            // The updater under test is the assembly that holds AutoUpgrader; the copy runs from
            // the install folder, where .NET reads AutoUpgrade.exe.config beside it.
            string exe = typeof(AutoUpgrader).Assembly.Location;
            File.Copy(exe, Path.Combine(_install, "AutoUpgrade.exe"));
            File.WriteAllText(Path.Combine(_install, "AutoUpgrade.exe.config"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" +
                "<add key=\"UpgradeServerUrl\" value=\"http://127.0.0.1:" + port + "/\" /></appSettings></configuration>");
        }

        public void Dispose()
        {
            _server.Stop();
            // An IOException while deleting, for example when a file is still in use, is ignored.
            try { Directory.Delete(_root, true); } catch (IOException) { }
        }

        [Fact]
        public void NewerVersionReplacesTheFilesAndNoNewerVersionExitsQuietly()
        {
            // The first run gives 1.0.0 after -ver against the served 1.1.0, so both files must be
            // replaced or created and Upgrade_Temp must be gone afterwards; true only means the
            // process exited within 60 s.
            Assert.True(RunToExit("-ver1.0.0 -fu"));

            Assert.Equal("client 1.1.0", File.ReadAllText(Path.Combine(_install, "Client.exe")));
            Assert.Equal("module 1.1.0", File.ReadAllText(Path.Combine(_install, "package", "Module.dll")));
            Assert.Contains("【升级】已升级到版本 1.1.0", ReadLog());
            Assert.False(Directory.Exists(Path.Combine(_install, "Upgrade_Temp")));

            // A leftover Upgrade_Temp with a subfolder is planted before a run that gives 1.1.0,
            // so the assertions need zero files to upgrade and the leftover still removed.
            Directory.CreateDirectory(Path.Combine(_install, "Upgrade_Temp", "old"));
            Assert.True(RunToExit("-ver1.1.0 -fu"));

            Assert.Contains("已安装版本 1.1.0，需要升级 0 个文件", ReadLog());
            Assert.False(Directory.Exists(Path.Combine(_install, "Upgrade_Temp")));
        }

        [Fact]
        public void ManualCheckSaysAnUpdateExistsAndASecondCopyWarns()
        {
            // This run is not expected to exit by itself, so the line starting with the
            // check-update tag is awaited and the process is killed in finally whether or not the
            // assertion held.
            using (Process process = Start("-us -ver1.0.0"))
            {
                try
                {
                    Assert.Contains("【检查更新】发现新版本 1.1.0", WaitForLog("【检查更新】"));
                }
                finally
                {
                    process.Kill();
                }
            }

            // Mono's named mutexes are seen only inside one process, so the second copy runs here, beside a
            // mutex held as a first copy in this folder would hold it.
            var warnings = new StringWriter();
            // The second copy's warning goes through Trace, so a listener writing into a
            // StringWriter captures it while the copy runs.
            var trace = new TextWriterTraceListener(warnings);
            Trace.Listeners.Add(trace);
            string shownTitle = null;
            bool created;
            // The mutex name is Application.StartupPath with directory separators turned into
            // underscores, so /tmp/x would become _tmp_x.
            using (new Mutex(false, Application.StartupPath.Replace(Path.DirectorySeparatorChar, '_'), out created))
            {
                // Main is non-public and static, so it is found by reflection and run with "-us"
                // on its own STA thread, the apartment WinForms needs.
                MethodInfo main = typeof(AutoUpgrader).Assembly.GetType("Em.AutoUpgrade.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                var secondCopy = new Thread(() => main.Invoke(null, new object[] { new[] { "-us" } }));
                secondCopy.SetApartmentState(ApartmentState.STA);
                secondCopy.Start();
                // Polls every 100 ms for at most 200 rounds, about 20 s, until a title is seen;
                // each open form is closed through BeginInvoke because it belongs to the second
                // copy's thread.
                for (int i = 0; i < 200 && shownTitle == null; i++)
                {
                    Thread.Sleep(100);
                    foreach (Form form in Application.OpenForms)
                    {
                        shownTitle = form.Text;
                        form.BeginInvoke(new Action(form.Close));
                    }
                }
                Assert.True(secondCopy.Join(20000));
            }
            Trace.Listeners.Remove(trace);

            Assert.Equal("提示", shownTitle);
            Assert.Contains("更新程序已经在运行！", warnings.ToString());
        }

        [Fact]
        public void ServedFileWhoseMd5DoesNotMatchIsRefusedUnlessUc()
        {
            // Changing the served Client.exe after WriteList leaves a stale MD5 in the list, so
            // the downloaded file cannot match it.
            File.WriteAllText(Path.Combine(_served, "Client.exe"), "client 1.1.0 altered after the list was made");

            using (Process process = Start("-ver1.0.0 -fu"))
            {
                try
                {
                    // The failing run does not exit, so the failure line is awaited and the
                    // process killed; the installed Client.exe must still hold the 1.0.0 text.
                    Assert.Contains("文件 Client.exe MD5校验失败", WaitForLog("【升级】升级失败"));
                }
                finally
                {
                    process.Kill();
                }
            }
            Assert.Equal("client 1.0.0", File.ReadAllText(Path.Combine(_install, "Client.exe")));

            // Adding -uc to the same run makes the mismatching file get installed exactly as
            // served.
            Assert.True(RunToExit("-ver1.0.0 -fu -uc"));
            Assert.Equal("client 1.1.0 altered after the list was made", File.ReadAllText(Path.Combine(_install, "Client.exe")));
        }

        private Process Start(string args)
        {
            // The exe path is quoted because the temporary path may contain spaces; the working
            // directory is the install folder.
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(_install, "AutoUpgrade.exe") + "\" " + args)
            {
                UseShellExecute = false,
                WorkingDirectory = _install
            };
            return Process.Start(info);
        }

        private bool RunToExit(string args)
        {
            using (Process process = Start(args))
            {
                // Waits at most 60 s; on a timeout it kills the process and returns false, so the
                // caller's Assert.True fails instead of hanging.
                if (process.WaitForExit(60000))
                    return true;
                process.Kill();
                return false;
            }
        }

        private string ReadLog()
        {
            string log = Path.Combine(_install, "UpgradeUpdateLog.log");
            if (!File.Exists(log))
                return "";
            // FileShare.ReadWrite lets the log be read while the updater still holds it open for
            // writing; a missing log reads as an empty string.
            using (var stream = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        private string WaitForLog(string text)
        {
            // Polls every 100 ms for at most 600 rounds, about 60 s, and returns only a finished
            // line: from the match up to, but not including, the next newline. For a log
            // "a\n【检查更新】发现新版本 1.1.0\n" it returns the second line. On a timeout the whole log is
            // returned, so the caller's Contains fails and shows what was written.
            for (int i = 0; i < 600; i++)
            {
                string log = ReadLog();
                int at = log.IndexOf(text, StringComparison.Ordinal);
                if (at >= 0 && log.IndexOf('\n', at) > 0)
                    return log.Substring(at, log.IndexOf('\n', at) - at);
                Thread.Sleep(100);
            }
            return ReadLog();
        }
    }
}
