/*
 * Dialog that checks for a newer version in the background and shows the result as text. Load
 * disables OK and starts a background thread that runs CheckUpdate against the shared
 * Program.Upgrader. The thread then posts the message back with BeginInvoke and enables OK again.
 * CheckUpdate connects, downloads the upgrade list into Upgrade_Temp under the startup folder, and
 * leaves UpgradeFileList and ServerFile filled on the upgrader.
 */
using Em.AutoUpdateCommon.Utility;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Em.AutoUpgrade
{
    /// <summary>
    /// 手动检查更新（-us）：告诉用户是否有新版本；有新版本时，关闭本窗口后由 Program 打开升级窗口
    /// </summary>
    public partial class CheckUpdateForm : Form
    {
        public CheckUpdateForm()
        {
            InitializeComponent();
        }

        private void CheckUpdateForm_Load(object sender, EventArgs e)
        {
            lblState.Text = "正在检查更新……";
            btnOK.Enabled = false;
            new Thread(() =>
            {
                string message = CheckUpdate();
                CommonUtils.LogLine("【检查更新】{0}", message);
                // Labels may only be changed on the UI thread; BeginInvoke posts the update
                // without blocking the worker thread.
                BeginInvoke(new Action(() =>
                {
                    lblState.Text = message;
                    btnOK.Enabled = true;
                }));
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 连接升级服务器并获取升级信息，返回给用户看的结果
        /// </summary>
        private string CheckUpdate()
        {
            try
            {
                // A failed connection ends the check before anything is downloaded or any folder
                // is created.
                if (!Program.Upgrader.Connect())
                    return "无法连接升级服务器，请稍后重试。";
                Program.Upgrader.GetUpdateInfoSync(Path.Combine(Application.StartupPath, "Upgrade_Temp"));
                // A non-empty list means at least one listed file is missing locally or has a
                // different MD5, which is what counts as a new version here.
                if (Program.Upgrader.UpgradeFileList.Length != 0)
                    return string.Format("发现新版本 {0}，点击“确定”开始更新。", Program.Upgrader.ServerFile.Version);
                return "当前已是最新版本。";
            }
            catch (Exception ex)
            {
                // Download and parse errors are logged with the full exception and turned into a
                // plain message, so the worker thread does not end with an unhandled exception.
                CommonUtils.LogLine("【检查更新】获取升级信息失败：{0}", ex);
                return "获取升级信息失败，请稍后重试。";
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
