/*
 * Upgrade window driven by state on Program. Load fills in the version text and sets the progress
 * range, and the upgrade starts either from the button or, for a forced upgrade, as soon as the
 * form is shown. StartUpgrade moves the download and replace onto a background thread, and
 * progress and the final result return to the UI thread through BeginInvoke. Success closes the
 * form; failure shows a warning and enables both buttons again so the user can retry or postpone.
 */
using Em.AutoUpdateCommon.Utility;
using System;
using System.Threading;
using System.Windows.Forms;

namespace Em.AutoUpgrade
{
    /// <summary>
    /// 升级窗口：显示新版本和更新内容，下载、校验并替换文件（强制更新时打开即开始）
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            lblVersion.Text = string.Format("发现新版本：{0}    当前版本：{1}", Program.Version, Program.AppVersion);
            txtUpdateContent.Text = Program.UpdateContent;
            // Maximum equals the file count, so the per-file counts from DownloadFiles fill the
            // bar exactly.
            progressBar.Maximum = Program.Upgrader.UpgradeFileList.Length;
            //强制更新不能稍后再更新
            btnLater.Visible = !Program.IsForceUpgrade;
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Started from Shown rather than Load, so the window is visible before the work
            // begins.
            if (Program.IsForceUpgrade)
                StartUpgrade();
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            StartUpgrade();
        }

        private void btnLater_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 在后台线程下载并替换文件，完成后回到界面线程
        /// </summary>
        private void StartUpgrade()
        {
            // Both buttons are disabled so a second upgrade thread cannot start and the Later
            // button cannot close the form while files are being replaced.
            btnUpgrade.Enabled = false;
            btnLater.Enabled = false;
            lblState.Text = "正在下载更新文件……";
            new Thread(() =>
            {
                string error = Upgrade();
                BeginInvoke(new Action(() => UpgradeEnd(error)));
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 下载（校验MD5，-uc 时不校验）并替换文件；成功返回 null，否则返回错误信息
        /// </summary>
        private string Upgrade()
        {
            try
            {
                // The progress callback runs on the worker thread, so each update is posted to the
                // UI thread.
                Program.Upgrader.DownloadFiles(Program.UncheckMD5, count => BeginInvoke(new Action(() => progressBar.Value = count)));
                Program.Upgrader.ReplaceFiles();
                CommonUtils.LogLine("【升级】已升级到版本 {0}", Program.Version);
                return null;
            }
            catch (Exception ex)
            {
                CommonUtils.LogLine("【升级】升级失败：{0}", ex);
                // Only the message is shown to the user; the full exception goes to the log.
                return ex.Message;
            }
        }

        private void UpgradeEnd(string error)
        {
            if (error == null)
            {
                lblState.Text = "更新完成";
                // This runs on the UI thread, because UpgradeEnd is reached through BeginInvoke.
                Close();
                return;
            }
            lblState.Text = "更新失败";
            CommonUtils.ShowWarning("更新失败：" + error);
            // A retry calls StartUpgrade again with the same UpgradeFileList, and every file is
            // downloaded again over what is already in the temp folder.
            btnUpgrade.Enabled = true;
            btnLater.Enabled = true;
        }
    }
}
