/*
 * Reacts to the login form hiding itself after a successful login. It takes the recorded login
 * result once, then does one of two things: it shows only the password-reset dialog and closes, or
 * it starts background work, shows the waiting splash and opens the main window, whose closing
 * closes this form too.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using BrariNex.Utility;
using ObvaRia.Business.Entity;

namespace BrariNex.FormPage.Login
{
    /// <summary>
    /// 登录窗体（消息循环方式，配置项 vision 非空时由 Program 以 Application.Run 打开）。
    /// 登录逻辑同 Login_Frm；登录成功后本窗体隐藏，由它打开主窗口，主窗口关闭时本窗体随之关闭、程序退出。
    /// </summary>
    public class Login_Frm_Index : Login_Frm
    {
        public Login_Frm_Index()
        {
            this.VisibleChanged += Login_Frm_Index_VisibleChanged;
        }

        /// <summary>
        /// 登录成功时 Login_Frm 先记下 LoginRet 再隐藏窗体
        /// </summary>
        private void Login_Frm_Index_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on both show and hide, so only a hide with a recorded result
            // goes on.
            if (this.Visible || this.LoginRet == null || this.LoginRet.data == null)
            {
                return;
            }
            LoginUser loginUser = this.LoginRet.data.LoginUser;
            // Clearing the result makes any later hide do nothing, so the main window is opened at
            // most once.
            this.LoginRet = null;

            // 需要重置密码的用户只打开重置密码窗体
            if (loginUser.IsNeedResetPwd == (int)EnumData.EnumIsNeedResetPwd.是)
            {
                Pwd_Frm_Reset_Skin formReset = new Pwd_Frm_Reset_Skin(loginUser);
                formReset.ShowDialog();
                this.Close();
                return;
            }

            BackgroundWorkerHelper.Start(loginUser);
            SplashScreenManager.ShowForm(null, typeof(WaitingScreenFrm), true, true);
            MainForm_Skin mainForm = new MainForm_Skin(loginUser);
            // This ties this form's lifetime to the main window: closing the main window closes
            // this form as well.
            mainForm.FormClosed += (s, args) => this.Close();
            mainForm.Show();
        }
    }
}
