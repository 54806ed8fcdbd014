namespace BrariNex.FormPage.Account
{
    partial class Account_Frm_New_Info_Skin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Account_Frm_New_Info_Skin));
            this.account_Ent_BankAccountBindingSource = new System.Windows.Forms.BindingSource();
            this.product_File_InfoBindingSource = new System.Windows.Forms.BindingSource();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_InvestorName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CertificateNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lib_TaInfo = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_opentadesc = new DevExpress.XtraEditors.LabelControl();
            this.cmb_CertificateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.customBandedGridView2 = new BrariNex.UI.UICommon.CustomUserControl.CustomBandedGridView();
            ((System.ComponentModel.ISupportInitialize)(this.account_Ent_BankAccountBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_File_InfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InvestorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CertificateNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lib_TaInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CertificateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customBandedGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // account_Ent_BankAccountBindingSource
            // 
            this.account_Ent_BankAccountBindingSource.DataSource = typeof(BrariNex.Entity.Account.Account_Ent_BankAccount);
            // 
            // product_File_InfoBindingSource
            // 
            this.product_File_InfoBindingSource.DataSource = typeof(BrariNex.Entity.Product.Product_File_Info);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(167, 270);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(120, 35);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = "发起申请";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(440, 270);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(120, 35);
            this.simpleButton3.TabIndex = 3;
            this.simpleButton3.Text = "取消";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(90, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "资管产品名称:";
            // 
            // txt_InvestorName
            // 
            this.txt_InvestorName.Location = new System.Drawing.Point(190, 37);
            this.txt_InvestorName.Name = "txt_InvestorName";
            this.txt_InvestorName.Properties.ReadOnly = true;
            this.txt_InvestorName.Size = new System.Drawing.Size(350, 20);
            this.txt_InvestorName.TabIndex = 2;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(110, 190);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(56, 14);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "证件号码 :";
            // 
            // txt_CertificateNo
            // 
            this.txt_CertificateNo.Location = new System.Drawing.Point(293, 187);
            this.txt_CertificateNo.Name = "txt_CertificateNo";
            this.txt_CertificateNo.Properties.ReadOnly = true;
            this.txt_CertificateNo.Size = new System.Drawing.Size(247, 20);
            this.txt_CertificateNo.TabIndex = 15;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(33, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(133, 14);
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Text = "待开设/注册的基金账户 :";
            // 
            // lib_TaInfo
            // 
            this.lib_TaInfo.Location = new System.Drawing.Point(190, 68);
            this.lib_TaInfo.Name = "lib_TaInfo";
            this.lib_TaInfo.Properties.ReadOnly = true;
            this.lib_TaInfo.Size = new System.Drawing.Size(350, 102);
            this.lib_TaInfo.TabIndex = 25;
            // 
            // lbl_opentadesc
            // 
            this.lbl_opentadesc.Location = new System.Drawing.Point(560, 70);
            this.lbl_opentadesc.Name = "lbl_opentadesc";
            this.lbl_opentadesc.Size = new System.Drawing.Size(4, 14);
            this.lbl_opentadesc.TabIndex = 82;
            this.lbl_opentadesc.Text = "-";
            // 
            // cmb_CertificateType
            // 
            this.cmb_CertificateType.Enabled = false;
            this.cmb_CertificateType.Location = new System.Drawing.Point(190, 187);
            this.cmb_CertificateType.Name = "cmb_CertificateType";
            this.cmb_CertificateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_CertificateType.Size = new System.Drawing.Size(97, 20);
            this.cmb_CertificateType.TabIndex = 26;
            // 
            // customBandedGridView2
            // 
            this.customBandedGridView2.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customBandedGridView2.Appearance.BandPanel.Options.UseFont = true;
            this.customBandedGridView2.Appearance.BandPanel.Options.UseTextOptions = true;
            this.customBandedGridView2.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customBandedGridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customBandedGridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.customBandedGridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customBandedGridView2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customBandedGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customBandedGridView2.Name = "customBandedGridView2";
            this.customBandedGridView2.OptionsBehavior.Editable = false;
            this.customBandedGridView2.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.customBandedGridView2.OptionsCustomization.AllowBandMoving = false;
            this.customBandedGridView2.OptionsCustomization.AllowColumnMoving = false;
            this.customBandedGridView2.OptionsCustomization.AllowFilter = false;
            this.customBandedGridView2.OptionsDetail.EnableMasterViewMode = false;
            this.customBandedGridView2.OptionsMenu.EnableColumnMenu = false;
            this.customBandedGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customBandedGridView2.OptionsSelection.EnableAppearanceHideSelection = false;
            this.customBandedGridView2.OptionsView.ShowBands = false;
            this.customBandedGridView2.OptionsView.ShowGroupPanel = false;
            this.customBandedGridView2.OptionsView.ShowIndicator = false;
            // 
            // Account_Frm_New_Info_Skin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 362);
            this.Controls.Add(this.lbl_opentadesc);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.cmb_CertificateType);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.lib_TaInfo);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txt_CertificateNo);
            this.Controls.Add(this.txt_InvestorName);
            this.Controls.Add(this.labelControl7);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Account_Frm_New_Info_Skin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "开设/注册基金账户";
            this.Load += new System.EventHandler(this.Account_Frm_New_Info_Skin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.account_Ent_BankAccountBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_File_InfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InvestorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CertificateNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lib_TaInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CertificateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customBandedGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private System.Windows.Forms.BindingSource product_File_InfoBindingSource;
        private System.Windows.Forms.BindingSource account_Ent_BankAccountBindingSource;
        private DevExpress.XtraEditors.LabelControl lbl_opentadesc;
        private DevExpress.XtraEditors.MemoEdit lib_TaInfo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_CertificateNo;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_InvestorName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private BrariNex.UI.UICommon.CustomUserControl.CustomBandedGridView customBandedGridView2;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_CertificateType;
    }
}
