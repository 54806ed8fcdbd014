/*
 * Lets the logged-in user change their password. The constructor shows the user's number and masks
 * the three password fields. On confirm, CheckInputText validates the fields against each other
 * and against the stored hash. Only then is the MD5 of the new password sent through
 * Login_Biz_Index.UpdateLoginUserPwd, and on success the in-memory LoginUser is updated and the
 * application restarts so the user signs in again. The show-password button unmasks all fields
 * only while the mouse button is held down.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BrariNex.BusinessLogic.LogicCommon;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using BraleVo.LogManager;

namespace BrariNex.FormPage.Login
{
    /// <summary>
    /// 账户管理->修改当前登录密码
    /// </summary>
    public class Pwd_Frm_Reset_Skin : XtraForm
    {
        #region 构造  
        /// <summary>
        /// 账户管理->修改当前登录密码
        /// </summary>
        public Pwd_Frm_Reset_Skin(LoginUser loginUser)
        {
            // Must run first: the controls used below are created here and are null until then.
            InitializeComponent();

            _loginUser = loginUser;
            // The null-conditional leaves the label text null rather than throwing when no user is
            // passed.
            lbUserNo.Text = _loginUser?.UserNO;

            // Masking is applied here because the designer code sets no PasswordChar.
            ShowPassword(false);
        }


        #endregion


        #region 事件：修改密码


        private void btnOk_Click(object sender, EventArgs e)
        {
            // CheckInputText already showed the reason for failure, so this only stops.
            if (CheckInputText() == false) return;

            // The text is trimmed before hashing, matching the trimmed value CheckInputText
            // validated.
            string newloginPwd = Helper_String_Number.Md5(this.txtNewPwd.Text.Trim());
            try
            {
                var ret = Login_Biz_Index.UpdateLoginUserPwd(this._loginUser, newloginPwd);
                // The password counts as changed only when the call succeeded and its Result is
                // true; otherwise ret.Message explains why.
                if (ret.Succeed && ret.Result)
                {
                    // Keeps the cached hash equal to the new one until the restart.
                    this._loginUser.LoginPassword = newloginPwd;
                    Helper_XtraMessageBox.ShowInformation("修改密码成功，请使用新密码重新登录");
                    Application.Restart();
                }
                else
                    Helper_XtraMessageBox.ShowInformation(
                        "重置密码失败，可能原因：" + ret.Message);
            }
            catch (Exception ex)
            {
                // Any exception from the update call is logged and reported to the user as a
                // network failure.
                LogTrigger.WriteWinformErorrLog(ex, "Pwd_Frm_Reset_Skin.btnOk_Click");
                Helper_XtraMessageBox.ShowInformation("重置密码失败，可能原因：网络通信异常");
            }
        }

        #endregion

        #region 方法：修改密码

        /// <summary>
        /// Checks run in order and stop at the first failure, each with its own message: empty
        /// fields, complexity of the new password, confirmation match, then the old password.
        /// Example: new "Abc12345" with confirm "Abc1234" passes the first two checks and fails the
        /// third.
        /// </summary>
        private bool CheckInputText()
        {
            string oldLoginPwd = this.txtOldPwd.Text.Trim();
            string newLoginPwd = this.txtNewPwd.Text.Trim();
            string newLoginPwdCfm = this.txtNewCfmPwd.Text.Trim();

            if (string.IsNullOrEmpty(oldLoginPwd)
                || string.IsNullOrEmpty(newLoginPwd)
                || string.IsNullOrEmpty(newLoginPwdCfm))
            {
                Helper_XtraMessageBox.ShowInformation(
                    $"{this.labelControl1.Text}、{this.labelControl2.Text}、{this.labelControl3.Text}不能为空");
                return false;
            }

            if (!Helper_InputVerify.IsMatchPwd(newLoginPwd))
            {
                Helper_XtraMessageBox.ShowInformation("新密码复杂度不满足“大写字母，小写字母，数字，特殊字符”四项中的至少三项");
                return false;
            }

            if (newLoginPwd != newLoginPwdCfm)
            {
                Helper_XtraMessageBox.ShowInformation(
                    $"{this.labelControl2.Text}、{this.labelControl3.Text}输入值不相同");
                return false;
            }
            // LoginPassword must hold the MD5 form for this to match. A null _loginUser makes the
            // right side null, so this reports a wrong old password.
            if (Helper_String_Number.Md5(oldLoginPwd) != _loginUser?.LoginPassword)
            {
                Helper_XtraMessageBox.ShowInformation("原密码不正确");
                return false;
            }

            return true;
        }

        #endregion
        #region 附属：显示密码

        /// <summary>
        /// 显示密码
        /// </summary>
        private void ShowPassword(bool isShow)
        {
            // '\0' turns masking off so the typed characters show.
            if (isShow)
            {
                this.txtOldPwd.Properties.PasswordChar = '\0';
                this.txtNewPwd.Properties.PasswordChar = '\0';
                this.txtNewCfmPwd.Properties.PasswordChar = '\0';
            }
            else
            {
                this.txtOldPwd.Properties.PasswordChar = '❉';
                this.txtNewPwd.Properties.PasswordChar = '❉';
                this.txtNewCfmPwd.Properties.PasswordChar = '❉';
            }
        }

        /// <summary>
        /// Unmasks on press; MouseUp masks again, so the fields stay visible only while held.
        /// </summary>
        private void btnShowPwd_MouseDown(object sender, MouseEventArgs e)
        {
            ShowPassword(isShow: true);
        }

        private void btnShowPwd_MouseUp(object sender, MouseEventArgs e)
        {
            ShowPassword(isShow: false);
        }
        #endregion

        #region 字段

        /// <summary>
        /// Set once in the constructor. Its LoginPassword is read by CheckInputText and overwritten
        /// after a successful change.
        /// </summary>
        private LoginUser _loginUser;
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pwd_Frm_Reset_Skin));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtOldPwd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtNewPwd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtNewCfmPwd = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lbUserNo = new DevExpress.XtraEditors.LabelControl();
            this.btnShowPwd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewCfmPwd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(45, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "原登录密码：";
            // 
            // txtOldPwd
            // 
            this.txtOldPwd.Location = new System.Drawing.Point(125, 50);
            this.txtOldPwd.Name = "txtOldPwd";
            this.txtOldPwd.Size = new System.Drawing.Size(209, 20);
            this.txtOldPwd.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(45, 90);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "新登录密码：";
            // 
            // txtNewPwd
            // 
            this.txtNewPwd.Location = new System.Drawing.Point(125, 86);
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.Size = new System.Drawing.Size(209, 20);
            this.txtNewPwd.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(21, 125);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(96, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "再次确认新密码：";
            // 
            // txtNewCfmPwd
            // 
            this.txtNewCfmPwd.Location = new System.Drawing.Point(125, 122);
            this.txtNewCfmPwd.Name = "txtNewCfmPwd";
            this.txtNewCfmPwd.Size = new System.Drawing.Size(209, 20);
            this.txtNewCfmPwd.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(166, 158);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(259, 158);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "确认";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(33, 20);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(84, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "当前登录用户：";
            // 
            // lbUserNo
            // 
            this.lbUserNo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbUserNo.Appearance.Options.UseFont = true;
            this.lbUserNo.Location = new System.Drawing.Point(125, 20);
            this.lbUserNo.Name = "lbUserNo";
            this.lbUserNo.Size = new System.Drawing.Size(48, 14);
            this.lbUserNo.TabIndex = 9;
            this.lbUserNo.Text = "000000";
            // 
            // btnShowPwd
            // 
            this.btnShowPwd.Location = new System.Drawing.Point(74, 158);
            this.btnShowPwd.Name = "btnShowPwd";
            this.btnShowPwd.Size = new System.Drawing.Size(75, 23);
            this.btnShowPwd.TabIndex = 10;
            this.btnShowPwd.Tag = "";
            this.btnShowPwd.Text = "显示密码";
            this.btnShowPwd.ToolTip = "鼠标按下显示密码";
            this.btnShowPwd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnShowPwd_MouseDown);
            this.btnShowPwd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnShowPwd_MouseUp);
            // 
            // Pwd_Frm_Reset_Skin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 195);
            this.Controls.Add(this.btnShowPwd);
            this.Controls.Add(this.lbUserNo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtNewCfmPwd);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtNewPwd);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtOldPwd);
            this.Controls.Add(this.labelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Pwd_Frm_Reset_Skin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "基金通重置登录用户密码";
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewCfmPwd.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private LabelControl labelControl1;
        private TextEdit txtOldPwd;
        private LabelControl labelControl2;
        private TextEdit txtNewPwd;
        private LabelControl labelControl3;
        private TextEdit txtNewCfmPwd;
        private SimpleButton btnCancel;
        private SimpleButton btnOk;
        private LabelControl labelControl4;
        private LabelControl lbUserNo;
        private SimpleButton btnShowPwd;
        #endregion
        #endregion







    }
}  
