namespace BrariNex.FormPage.Login
{
    partial class Login_Frm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login_Frm));
            this.picClose = new DevExpress.XtraEditors.PictureEdit();
            this.lbTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_name = new DevExpress.XtraEditors.ButtonEdit();
            this.txt_pwd = new DevExpress.XtraEditors.ButtonEdit();
            this.picIco = new DevExpress.XtraEditors.PictureEdit();
            this.picLoginOk = new DevExpress.XtraEditors.PictureEdit();
            this.lbSetIpTip = new DevExpress.XtraEditors.LabelControl();
            this.lbCopyright = new DevExpress.XtraEditors.LabelControl();
            this.lbSetServerIpOK = new DevExpress.XtraEditors.LabelControl();
            this.lbSetIpErrMsg = new DevExpress.XtraEditors.LabelControl();
            this.lbSetServerIpCancel = new DevExpress.XtraEditors.LabelControl();
            this.lbTitleFirst = new DevExpress.XtraEditors.LabelControl();
            this.tlpMainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtSetServerIp = new DevExpress.XtraEditors.ButtonEdit();
            this.lbPing = new DevExpress.XtraEditors.LabelControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.panelUserPw = new System.Windows.Forms.Panel();
            this.ChkRemeberPwd = new System.Windows.Forms.CheckBox();
            this.panelWaiting = new System.Windows.Forms.Panel();
            this.lbReLogin = new DevExpress.XtraEditors.LabelControl();
            this.pgBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.lbWaitingMsg = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.minWinPic = new DevExpress.XtraEditors.PictureEdit();
            this.lbVer = new DevExpress.XtraEditors.LabelControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoginOk.Properties)).BeginInit();
            this.tlpMainPanel.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetServerIp.Properties)).BeginInit();
            this.panel4.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.panelUserPw.SuspendLayout();
            this.panelWaiting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgBarControl.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minWinPic.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // picClose
            // 
            this.picClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picClose.EditValue = global::BrariNex.FormPage.Properties.Resources.LoginClose;
            this.picClose.Location = new System.Drawing.Point(0, 0);
            this.picClose.Name = "picClose";
            this.picClose.Properties.AllowFocused = false;
            this.picClose.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Properties.Appearance.Options.UseBackColor = true;
            this.picClose.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.picClose.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.picClose.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picClose.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picClose.Size = new System.Drawing.Size(22, 28);
            this.picClose.TabIndex = 1;
            this.picClose.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // lbTitle2
            // 
            this.lbTitle2.Appearance.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbTitle2.Appearance.ForeColor = System.Drawing.Color.FromArgb(193, 193, 193);
            this.lbTitle2.Appearance.Options.UseFont = true;
            this.lbTitle2.Appearance.Options.UseForeColor = true;
            this.lbTitle2.Appearance.Options.UseTextOptions = true;
            this.lbTitle2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTitle2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbTitle2.Location = new System.Drawing.Point(0, 196);
            this.lbTitle2.Name = "lbTitle2";
            this.lbTitle2.Size = new System.Drawing.Size(991, 31);
            this.lbTitle2.TabIndex = 3;
            this.lbTitle2.Text = "让投资管理更轻松";
            // 
            // txt_name
            // 
            this.txt_name.EditValue = "";
            this.txt_name.Location = new System.Drawing.Point(43, 174);
            this.txt_name.Margin = new System.Windows.Forms.Padding(0);
            this.txt_name.MaximumSize = new System.Drawing.Size(205, 40);
            this.txt_name.MinimumSize = new System.Drawing.Size(205, 40);
            this.txt_name.Name = "txt_name";
            this.txt_name.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(92, 92, 91);
            this.txt_name.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_name.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(193, 193, 193);
            this.txt_name.Properties.Appearance.Options.UseBackColor = true;
            this.txt_name.Properties.Appearance.Options.UseFont = true;
            this.txt_name.Properties.Appearance.Options.UseForeColor = true;
            this.txt_name.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.White;
            this.txt_name.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.txt_name.Properties.AutoHeight = false;
            this.txt_name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            editorButtonImageOptions1.Image = global::BrariNex.FormPage.Properties.Resources.LoginUn;
            serializableAppearanceObject4.BackColor = System.Drawing.Color.FromArgb(92, 92, 91);
            serializableAppearanceObject4.Options.UseBackColor = true;
            this.txt_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, false, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txt_name.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txt_name.Properties.NullValuePrompt = "用户名";
            this.txt_name.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_name.Properties.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.txt_name.Size = new System.Drawing.Size(205, 40);
            this.txt_name.TabIndex = 4;
            this.txt_name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // txt_pwd
            // 
            this.txt_pwd.EditValue = "";
            this.txt_pwd.Location = new System.Drawing.Point(277, 174);
            this.txt_pwd.Margin = new System.Windows.Forms.Padding(0);
            this.txt_pwd.MaximumSize = new System.Drawing.Size(205, 40);
            this.txt_pwd.MinimumSize = new System.Drawing.Size(205, 40);
            this.txt_pwd.Name = "txt_pwd";
            this.txt_pwd.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(92, 92, 91);
            this.txt_pwd.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_pwd.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(193, 193, 193);
            this.txt_pwd.Properties.Appearance.Options.UseBackColor = true;
            this.txt_pwd.Properties.Appearance.Options.UseFont = true;
            this.txt_pwd.Properties.Appearance.Options.UseForeColor = true;
            this.txt_pwd.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.White;
            this.txt_pwd.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.txt_pwd.Properties.AutoHeight = false;
            this.txt_pwd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            editorButtonImageOptions2.Image = global::BrariNex.FormPage.Properties.Resources.LoginPw;
            editorButtonImageOptions2.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            serializableAppearanceObject8.BackColor = System.Drawing.Color.FromArgb(92, 92, 91);
            serializableAppearanceObject8.Options.UseBackColor = true;
            this.txt_pwd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, false, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txt_pwd.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.txt_pwd.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txt_pwd.Properties.NullValuePrompt = "密码";
            this.txt_pwd.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_pwd.Properties.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.txt_pwd.Properties.PasswordChar = '*';
            this.txt_pwd.Size = new System.Drawing.Size(205, 40);
            this.txt_pwd.TabIndex = 5;
            this.txt_pwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // picIco
            // 
            this.picIco.EditValue = global::BrariNex.FormPage.Properties.Resources.loginlogo;
            this.picIco.Location = new System.Drawing.Point(40, 2);
            this.picIco.Name = "picIco";
            this.picIco.Properties.AllowFocused = false;
            this.picIco.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picIco.Properties.Appearance.Options.UseBackColor = true;
            this.picIco.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picIco.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picIco.Size = new System.Drawing.Size(228, 55);
            this.picIco.TabIndex = 1;
            // 
            // picLoginOk
            // 
            this.picLoginOk.EditValue = global::BrariNex.FormPage.Properties.Resources.LoginOK;
            this.picLoginOk.Location = new System.Drawing.Point(507, 174);
            this.picLoginOk.Name = "picLoginOk";
            this.picLoginOk.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picLoginOk.Properties.Appearance.Options.UseBackColor = true;
            this.picLoginOk.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picLoginOk.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picLoginOk.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picLoginOk.Size = new System.Drawing.Size(40, 40);
            this.picLoginOk.TabIndex = 6;
            this.picLoginOk.Click += new System.EventHandler(this.btn_login_Click);
            // 
            // lbSetIpTip
            // 
            this.lbSetIpTip.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbSetIpTip.Appearance.ForeColor = System.Drawing.Color.FromArgb(66, 154, 255);
            this.lbSetIpTip.Appearance.Options.UseFont = true;
            this.lbSetIpTip.Appearance.Options.UseForeColor = true;
            this.lbSetIpTip.Location = new System.Drawing.Point(244, 41);
            this.lbSetIpTip.Name = "lbSetIpTip";
            this.lbSetIpTip.Size = new System.Drawing.Size(98, 20);
            this.lbSetIpTip.TabIndex = 7;
            this.lbSetIpTip.Text = "设置服务器地址";
            this.lbSetIpTip.Click += new System.EventHandler(this.lbSetIpTip_Click);
            // 
            // lbCopyright
            // 
            this.lbCopyright.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbCopyright.Appearance.ForeColor = System.Drawing.Color.FromArgb(193, 193, 193);
            this.lbCopyright.Appearance.Options.UseFont = true;
            this.lbCopyright.Appearance.Options.UseForeColor = true;
            this.lbCopyright.Appearance.Options.UseTextOptions = true;
            this.lbCopyright.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbCopyright.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbCopyright.Location = new System.Drawing.Point(3, 3);
            this.lbCopyright.Name = "lbCopyright";
            this.lbCopyright.Size = new System.Drawing.Size(582, 17);
            this.lbCopyright.TabIndex = 11;
            this.lbCopyright.Text = "Copyright © 2018 样例公司  版权所有";
            // 
            // lbSetServerIpOK
            // 
            this.lbSetServerIpOK.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbSetServerIpOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(66, 154, 255);
            this.lbSetServerIpOK.Appearance.Options.UseFont = true;
            this.lbSetServerIpOK.Appearance.Options.UseForeColor = true;
            this.lbSetServerIpOK.Location = new System.Drawing.Point(385, 41);
            this.lbSetServerIpOK.Name = "lbSetServerIpOK";
            this.lbSetServerIpOK.Size = new System.Drawing.Size(28, 20);
            this.lbSetServerIpOK.TabIndex = 9;
            this.lbSetServerIpOK.Text = "确定";
            this.lbSetServerIpOK.Click += new System.EventHandler(this.lbSetServerIpOK_Click);
            // 
            // lbSetIpErrMsg
            // 
            this.lbSetIpErrMsg.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbSetIpErrMsg.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this.lbSetIpErrMsg.Appearance.Options.UseFont = true;
            this.lbSetIpErrMsg.Appearance.Options.UseForeColor = true;
            this.lbSetIpErrMsg.Location = new System.Drawing.Point(134, 17);
            this.lbSetIpErrMsg.Name = "lbSetIpErrMsg";
            this.lbSetIpErrMsg.Size = new System.Drawing.Size(72, 17);
            this.lbSetIpErrMsg.TabIndex = 10;
            this.lbSetIpErrMsg.Text = "000000000";
            // 
            // lbSetServerIpCancel
            // 
            this.lbSetServerIpCancel.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbSetServerIpCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(66, 154, 255);
            this.lbSetServerIpCancel.Appearance.Options.UseFont = true;
            this.lbSetServerIpCancel.Appearance.Options.UseForeColor = true;
            this.lbSetServerIpCancel.Location = new System.Drawing.Point(419, 41);
            this.lbSetServerIpCancel.Name = "lbSetServerIpCancel";
            this.lbSetServerIpCancel.Size = new System.Drawing.Size(28, 20);
            this.lbSetServerIpCancel.TabIndex = 10;
            this.lbSetServerIpCancel.Text = "返回";
            this.lbSetServerIpCancel.Click += new System.EventHandler(this.lbSetServerIpCancel_Click);
            // 
            // lbTitleFirst
            // 
            this.lbTitleFirst.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbTitleFirst.Appearance.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbTitleFirst.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbTitleFirst.Appearance.Options.UseBackColor = true;
            this.lbTitleFirst.Appearance.Options.UseFont = true;
            this.lbTitleFirst.Appearance.Options.UseForeColor = true;
            this.lbTitleFirst.Appearance.Options.UseTextOptions = true;
            this.lbTitleFirst.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTitleFirst.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbTitleFirst.Location = new System.Drawing.Point(0, 115);
            this.lbTitleFirst.Name = "lbTitleFirst";
            this.lbTitleFirst.Size = new System.Drawing.Size(991, 62);
            this.lbTitleFirst.TabIndex = 2;
            this.lbTitleFirst.Text = "示例机构交易系统";
            // 
            // tlpMainPanel
            // 
            this.tlpMainPanel.BackgroundImage = global::BrariNex.FormPage.Properties.Resources.Login_Bg;
            this.tlpMainPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpMainPanel.ColumnCount = 3;
            this.tlpMainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpMainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMainPanel.Controls.Add(this.tableLayoutPanel5, 1, 3);
            this.tlpMainPanel.Controls.Add(this.panelTitle, 0, 1);
            this.tlpMainPanel.Controls.Add(this.panelUserPw, 1, 2);
            this.tlpMainPanel.Controls.Add(this.tableLayoutPanel2, 2, 0);
            this.tlpMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMainPanel.Location = new System.Drawing.Point(0, 0);
            this.tlpMainPanel.Name = "tlpMainPanel";
            this.tlpMainPanel.RowCount = 4;
            this.tlpMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMainPanel.Size = new System.Drawing.Size(1000, 700);
            this.tlpMainPanel.TabIndex = 12;
            this.tlpMainPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBg_MouseDown);
            this.tlpMainPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBg_MouseMove);
            this.tlpMainPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tlpMainPanel_MouseUp);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.panel4, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(203, 538);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(594, 159);
            this.tableLayoutPanel5.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.lbSetIpErrMsg);
            this.panel1.Controls.Add(this.txtSetServerIp);
            this.panel1.Controls.Add(this.lbPing);
            this.panel1.Controls.Add(this.lbSetServerIpCancel);
            this.panel1.Controls.Add(this.lbSetIpTip);
            this.panel1.Controls.Add(this.lbSetServerIpOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(588, 81);
            this.panel1.TabIndex = 0;
            // 
            // txtSetServerIp
            // 
            this.txtSetServerIp.EditValue = "203.0.113.10";
            this.txtSetServerIp.Location = new System.Drawing.Point(136, 17);
            this.txtSetServerIp.Name = "txtSetServerIp";
            this.txtSetServerIp.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(92, 92, 91);
            this.txtSetServerIp.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSetServerIp.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(193, 193, 193);
            this.txtSetServerIp.Properties.Appearance.Options.UseBackColor = true;
            this.txtSetServerIp.Properties.Appearance.Options.UseFont = true;
            this.txtSetServerIp.Properties.Appearance.Options.UseForeColor = true;
            this.txtSetServerIp.Properties.AutoHeight = false;
            this.txtSetServerIp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSetServerIp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, false, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtSetServerIp.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.txtSetServerIp.Properties.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.txtSetServerIp.Size = new System.Drawing.Size(170, 30);
            this.txtSetServerIp.TabIndex = 8;
            // 
            // lbPing
            // 
            this.lbPing.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbPing.Appearance.ForeColor = System.Drawing.Color.FromArgb(66, 154, 255);
            this.lbPing.Appearance.Options.UseFont = true;
            this.lbPing.Appearance.Options.UseForeColor = true;
            this.lbPing.Location = new System.Drawing.Point(323, 41);
            this.lbPing.Name = "lbPing";
            this.lbPing.Size = new System.Drawing.Size(56, 20);
            this.lbPing.TabIndex = 10;
            this.lbPing.Text = "网络测试";
            this.lbPing.Click += new System.EventHandler(this.lbPing_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lbCopyright);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 90);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(588, 66);
            this.panel4.TabIndex = 1;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.Transparent;
            this.tlpMainPanel.SetColumnSpan(this.panelTitle, 3);
            this.panelTitle.Controls.Add(this.lbTitle2);
            this.panelTitle.Controls.Add(this.picIco);
            this.panelTitle.Controls.Add(this.lbTitleFirst);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTitle.Location = new System.Drawing.Point(3, 43);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(994, 258);
            this.panelTitle.TabIndex = 11;
            // 
            // panelUserPw
            // 
            this.panelUserPw.BackColor = System.Drawing.Color.Transparent;
            this.panelUserPw.Controls.Add(this.ChkRemeberPwd);
            this.panelUserPw.Controls.Add(this.panelWaiting);
            this.panelUserPw.Controls.Add(this.picLoginOk);
            this.panelUserPw.Controls.Add(this.txt_name);
            this.panelUserPw.Controls.Add(this.txt_pwd);
            this.panelUserPw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelUserPw.Location = new System.Drawing.Point(203, 307);
            this.panelUserPw.Name = "panelUserPw";
            this.panelUserPw.Size = new System.Drawing.Size(594, 225);
            this.panelUserPw.TabIndex = 13;
            // 
            // ChkRemeberPwd
            // 
            this.ChkRemeberPwd.AutoSize = true;
            this.ChkRemeberPwd.ForeColor = System.Drawing.Color.FromArgb(193, 193, 193);
            this.ChkRemeberPwd.Location = new System.Drawing.Point(0, 0);
            this.ChkRemeberPwd.Name = "ChkRemeberPwd";
            this.ChkRemeberPwd.Size = new System.Drawing.Size(74, 18);
            this.ChkRemeberPwd.TabIndex = 11;
            this.ChkRemeberPwd.Text = "记住密码";
            this.ChkRemeberPwd.UseVisualStyleBackColor = true;
            this.ChkRemeberPwd.CheckedChanged += new System.EventHandler(this.ChkRemeberPwd_CheckedChanged);
            // 
            // panelWaiting
            // 
            this.panelWaiting.Controls.Add(this.lbReLogin);
            this.panelWaiting.Controls.Add(this.pgBarControl);
            this.panelWaiting.Controls.Add(this.lbWaitingMsg);
            this.panelWaiting.Location = new System.Drawing.Point(6, 3);
            this.panelWaiting.Name = "panelWaiting";
            this.panelWaiting.Size = new System.Drawing.Size(582, 142);
            this.panelWaiting.TabIndex = 7;
            // 
            // lbReLogin
            // 
            this.lbReLogin.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbReLogin.Appearance.ForeColor = System.Drawing.Color.FromArgb(66, 154, 255);
            this.lbReLogin.Appearance.Options.UseFont = true;
            this.lbReLogin.Appearance.Options.UseForeColor = true;
            this.lbReLogin.Location = new System.Drawing.Point(264, 110);
            this.lbReLogin.Name = "lbReLogin";
            this.lbReLogin.Size = new System.Drawing.Size(56, 20);
            this.lbReLogin.TabIndex = 11;
            this.lbReLogin.Text = "重新登录";
            this.lbReLogin.Click += new System.EventHandler(this.lbReLogin_Click);
            // 
            // pgBarControl
            // 
            this.pgBarControl.EditValue = "0";
            this.pgBarControl.Location = new System.Drawing.Point(3, 49);
            this.pgBarControl.Name = "pgBarControl";
            this.pgBarControl.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(193, 193, 193);
            this.pgBarControl.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.pgBarControl.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pgBarControl.Properties.Maximum = 150;
            this.pgBarControl.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.pgBarControl.Size = new System.Drawing.Size(580, 36);
            this.pgBarControl.TabIndex = 13;
            // 
            // lbWaitingMsg
            // 
            this.lbWaitingMsg.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbWaitingMsg.Appearance.ForeColor = System.Drawing.Color.FromArgb(193, 193, 193);
            this.lbWaitingMsg.Appearance.Options.UseFont = true;
            this.lbWaitingMsg.Appearance.Options.UseForeColor = true;
            this.lbWaitingMsg.Appearance.Options.UseTextOptions = true;
            this.lbWaitingMsg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbWaitingMsg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbWaitingMsg.Location = new System.Drawing.Point(3, 17);
            this.lbWaitingMsg.MaximumSize = new System.Drawing.Size(580, 20);
            this.lbWaitingMsg.MinimumSize = new System.Drawing.Size(580, 0);
            this.lbWaitingMsg.Name = "lbWaitingMsg";
            this.lbWaitingMsg.Size = new System.Drawing.Size(580, 20);
            this.lbWaitingMsg.TabIndex = 12;
            this.lbWaitingMsg.Text = "连接网络……";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Controls.Add(this.panel3, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.minWinPic, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbVer, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(803, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(194, 34);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.picClose);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(169, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(22, 28);
            this.panel3.TabIndex = 0;
            // 
            // minWinPic
            // 
            this.minWinPic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.minWinPic.EditValue = global::BrariNex.FormPage.Properties.Resources.最小化_2x;
            this.minWinPic.Location = new System.Drawing.Point(144, 3);
            this.minWinPic.Name = "minWinPic";
            this.minWinPic.Properties.AllowFocused = false;
            this.minWinPic.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.minWinPic.Properties.Appearance.Options.UseBackColor = true;
            this.minWinPic.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.minWinPic.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.minWinPic.Size = new System.Drawing.Size(19, 28);
            this.minWinPic.TabIndex = 1;
            this.minWinPic.Click += new System.EventHandler(this.minWinPic_Click);
            // 
            // lbVer
            // 
            this.lbVer.Appearance.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbVer.Appearance.ForeColor = System.Drawing.Color.FromArgb(193, 193, 193);
            this.lbVer.Appearance.Options.UseFont = true;
            this.lbVer.Appearance.Options.UseForeColor = true;
            this.lbVer.Appearance.Options.UseTextOptions = true;
            this.lbVer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbVer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbVer.Location = new System.Drawing.Point(3, 3);
            this.lbVer.Name = "lbVer";
            this.lbVer.Size = new System.Drawing.Size(135, 28);
            this.lbVer.TabIndex = 2;
            this.lbVer.Text = "版本 1.6.38_beta";
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Login_Frm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tlpMainPanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Login_Frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "基金通";
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoginOk.Properties)).EndInit();
            this.tlpMainPanel.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetServerIp.Properties)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.panelUserPw.ResumeLayout(false);
            this.panelUserPw.PerformLayout();
            this.panelWaiting.ResumeLayout(false);
            this.panelWaiting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgBarControl.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.minWinPic.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit picClose;
        private DevExpress.XtraEditors.LabelControl lbTitle2;
        private DevExpress.XtraEditors.ButtonEdit txt_name;
        private DevExpress.XtraEditors.ButtonEdit txt_pwd;
        private DevExpress.XtraEditors.PictureEdit picIco;
        private DevExpress.XtraEditors.PictureEdit picLoginOk;
        private DevExpress.XtraEditors.LabelControl lbSetIpTip;
        private DevExpress.XtraEditors.LabelControl lbCopyright;
        private DevExpress.XtraEditors.LabelControl lbSetServerIpOK;
        private DevExpress.XtraEditors.LabelControl lbSetIpErrMsg;
        private DevExpress.XtraEditors.LabelControl lbSetServerIpCancel;
        private DevExpress.XtraEditors.LabelControl lbTitleFirst;
        private System.Windows.Forms.TableLayoutPanel tlpMainPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.ButtonEdit txtSetServerIp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Panel panelUserPw;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelWaiting;
        private DevExpress.XtraEditors.ProgressBarControl pgBarControl;
        private DevExpress.XtraEditors.LabelControl lbWaitingMsg;
        private DevExpress.XtraEditors.LabelControl lbReLogin;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.PictureEdit minWinPic;
        private DevExpress.XtraEditors.LabelControl lbPing;
        private DevExpress.XtraEditors.LabelControl lbVer;
        private System.Windows.Forms.CheckBox ChkRemeberPwd;
    }
}
