namespace BrariNex.FormPage.Product
{
    partial class Product_Frm_Operator_Skin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Product_Frm_Operator_Skin));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.cmbIndividualOrInstitution = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_ProductType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.rd_HasUser = new DevExpress.XtraEditors.RadioGroup();
            this.txt_UserCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_SzShareHolderAccount = new DevExpress.XtraEditors.TextEdit();
            this.txt_ShShareHolderAccount = new DevExpress.XtraEditors.TextEdit();
            this.txt_FundCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_ProductSimpName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ProductName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.cmb_BankInfo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txt_LargePayNum = new DevExpress.XtraEditors.TextEdit();
            this.txt_BankBranch = new DevExpress.XtraEditors.TextEdit();
            this.txt_City = new DevExpress.XtraEditors.TextEdit();
            this.txt_Province = new DevExpress.XtraEditors.TextEdit();
            this.txt_AccountName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txt_AccountNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.customBandedGridControl1 = new BrariNex.UI.UICommon.CustomUserControl.CustomBandedGridControl();
            this.product_File_InfoBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.baseGridView1 = new BrariNex.UI.UICommon.CustomUserControl.CustomBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFileName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLength = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.rdbSendFile = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.txt_OrgEmail = new DevExpress.XtraEditors.TextEdit();
            this.cmb_OrgLaunchCertType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_OrgLegalCertType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_OrgCertType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.ckb_OrgLaunchCertDateCheck = new DevExpress.XtraEditors.CheckEdit();
            this.dtp_OrgLaunchCertDate = new DevExpress.XtraEditors.DateEdit();
            this.txt_OrgLaunchCertNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.txt_OrgPostCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.txt_OrgMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.ckb_OrgLegalCertDateCheck = new DevExpress.XtraEditors.CheckEdit();
            this.dtp_OrgLegalCertDate = new DevExpress.XtraEditors.DateEdit();
            this.txt_OrgLegalCertNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ckb_OrgCertDateCheck = new DevExpress.XtraEditors.CheckEdit();
            this.dtp_OrgCertDate = new DevExpress.XtraEditors.DateEdit();
            this.txt_OrgCertNo = new DevExpress.XtraEditors.TextEdit();
            this.lbl_InvestManagerCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.txt_OrgLaunchName = new DevExpress.XtraEditors.TextEdit();
            this.txt_OrgAddress = new DevExpress.XtraEditors.TextEdit();
            this.txt_OrgFax = new DevExpress.XtraEditors.TextEdit();
            this.txt_OrgTel = new DevExpress.XtraEditors.TextEdit();
            this.txt_OrgLegalName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.publicFundInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.product_File_InfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.tab_Units = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIndividualOrInstitution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rd_HasUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SzShareHolderAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ShShareHolderAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FundCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ProductSimpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ProductName.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BankInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LargePayNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_City.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Province.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AccountNo.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customBandedGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_File_InfoBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbSendFile.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_OrgLaunchCertType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_OrgLegalCertType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_OrgCertType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckb_OrgLaunchCertDateCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_OrgLaunchCertDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_OrgLaunchCertDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgLaunchCertNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgPostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckb_OrgLegalCertDateCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_OrgLegalCertDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_OrgLegalCertDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgLegalCertNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckb_OrgCertDateCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_OrgCertDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_OrgCertDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgCertNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgLaunchName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgLegalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.publicFundInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_File_InfoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(17, 20);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(761, 494);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.TabIndexChanged += new System.EventHandler(this.xtraTabPage1_TabIndexChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.txt_Remark);
            this.xtraTabPage1.Controls.Add(this.cmbIndividualOrInstitution);
            this.xtraTabPage1.Controls.Add(this.labelControl57);
            this.xtraTabPage1.Controls.Add(this.cmb_ProductType);
            this.xtraTabPage1.Controls.Add(this.labelControl12);
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Controls.Add(this.rd_HasUser);
            this.xtraTabPage1.Controls.Add(this.txt_UserCode);
            this.xtraTabPage1.Controls.Add(this.txt_SzShareHolderAccount);
            this.xtraTabPage1.Controls.Add(this.txt_ShShareHolderAccount);
            this.xtraTabPage1.Controls.Add(this.txt_FundCode);
            this.xtraTabPage1.Controls.Add(this.txt_ProductSimpName);
            this.xtraTabPage1.Controls.Add(this.labelControl10);
            this.xtraTabPage1.Controls.Add(this.labelControl9);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.txt_ProductName);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(755, 465);
            this.xtraTabPage1.Text = "基本信息";
            this.xtraTabPage1.TabIndexChanged += new System.EventHandler(this.xtraTabPage1_TabIndexChanged);
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(194, 368);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.MaxLength = 50;
            this.txt_Remark.Size = new System.Drawing.Size(374, 70);
            this.txt_Remark.TabIndex = 24;
            // 
            // cmbIndividualOrInstitution
            // 
            this.cmbIndividualOrInstitution.Location = new System.Drawing.Point(194, 106);
            this.cmbIndividualOrInstitution.Name = "cmbIndividualOrInstitution";
            this.cmbIndividualOrInstitution.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIndividualOrInstitution.Size = new System.Drawing.Size(234, 20);
            this.cmbIndividualOrInstitution.TabIndex = 23;
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(86, 109);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(85, 14);
            this.labelControl57.TabIndex = 22;
            this.labelControl57.Text = "机构/产品标志 :";
            // 
            // cmb_ProductType
            // 
            this.cmb_ProductType.Location = new System.Drawing.Point(194, 139);
            this.cmb_ProductType.Name = "cmb_ProductType";
            this.cmb_ProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ProductType.Size = new System.Drawing.Size(234, 20);
            this.cmb_ProductType.TabIndex = 21;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(177, 183);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 20;
            this.labelControl12.Text = "*";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(177, 78);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 19;
            this.labelControl11.Text = "*";
            // 
            // rd_HasUser
            // 
            this.rd_HasUser.EditValue = "false";
            this.rd_HasUser.Location = new System.Drawing.Point(194, 289);
            this.rd_HasUser.Name = "rd_HasUser";
            this.rd_HasUser.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rd_HasUser.Properties.Appearance.Options.UseBackColor = true;
            this.rd_HasUser.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rd_HasUser.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("true", "有"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("false", "无")});
            this.rd_HasUser.Size = new System.Drawing.Size(100, 29);
            this.rd_HasUser.TabIndex = 18;
            // 
            // txt_UserCode
            // 
            this.txt_UserCode.Location = new System.Drawing.Point(194, 329);
            this.txt_UserCode.Name = "txt_UserCode";
            this.txt_UserCode.Properties.Mask.EditMask = ".{0,12}";
            this.txt_UserCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_UserCode.Size = new System.Drawing.Size(374, 20);
            this.txt_UserCode.TabIndex = 16;
            // 
            // txt_SzShareHolderAccount
            // 
            this.txt_SzShareHolderAccount.Location = new System.Drawing.Point(194, 254);
            this.txt_SzShareHolderAccount.Name = "txt_SzShareHolderAccount";
            this.txt_SzShareHolderAccount.Properties.Mask.EditMask = ".{0,10}";
            this.txt_SzShareHolderAccount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_SzShareHolderAccount.Properties.MaxLength = 10;
            this.txt_SzShareHolderAccount.Size = new System.Drawing.Size(234, 20);
            this.txt_SzShareHolderAccount.TabIndex = 15;
            // 
            // txt_ShShareHolderAccount
            // 
            this.txt_ShShareHolderAccount.Location = new System.Drawing.Point(194, 215);
            this.txt_ShShareHolderAccount.Name = "txt_ShShareHolderAccount";
            this.txt_ShShareHolderAccount.Properties.Mask.EditMask = ".{0,10}";
            this.txt_ShShareHolderAccount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_ShShareHolderAccount.Properties.MaxLength = 10;
            this.txt_ShShareHolderAccount.Size = new System.Drawing.Size(234, 20);
            this.txt_ShShareHolderAccount.TabIndex = 14;
            // 
            // txt_FundCode
            // 
            this.txt_FundCode.Location = new System.Drawing.Point(194, 177);
            this.txt_FundCode.Name = "txt_FundCode";
            this.txt_FundCode.Properties.Mask.EditMask = ".{0,6}";
            this.txt_FundCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_FundCode.Size = new System.Drawing.Size(234, 20);
            this.txt_FundCode.TabIndex = 13;
            // 
            // txt_ProductSimpName
            // 
            this.txt_ProductSimpName.Location = new System.Drawing.Point(194, 72);
            this.txt_ProductSimpName.Name = "txt_ProductSimpName";
            this.txt_ProductSimpName.Properties.Mask.EditMask = ".{0,12}";
            this.txt_ProductSimpName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_ProductSimpName.Size = new System.Drawing.Size(374, 20);
            this.txt_ProductSimpName.TabIndex = 11;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(119, 370);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(52, 14);
            this.labelControl10.TabIndex = 10;
            this.labelControl10.Text = "摘要说明:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(115, 332);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(56, 14);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Text = "托管代码 :";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(103, 294);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(68, 14);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "有无托管人 :";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(79, 256);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(92, 14);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "深交所股东账号 :";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(79, 218);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(92, 14);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "上交所股东账号 :";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(91, 180);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 14);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "资管产品代码 :";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(119, 142);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "机构类型:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(91, 75);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 14);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "资管产品简称 :";
            // 
            // txt_ProductName
            // 
            this.txt_ProductName.Location = new System.Drawing.Point(194, 38);
            this.txt_ProductName.Name = "txt_ProductName";
            this.txt_ProductName.Properties.Mask.EditMask = ".{0,60}";
            this.txt_ProductName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_ProductName.Size = new System.Drawing.Size(374, 20);
            this.txt_ProductName.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(177, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "*";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(91, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "资管产品名称 :";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.cmb_BankInfo);
            this.xtraTabPage2.Controls.Add(this.labelControl27);
            this.xtraTabPage2.Controls.Add(this.labelControl26);
            this.xtraTabPage2.Controls.Add(this.labelControl18);
            this.xtraTabPage2.Controls.Add(this.labelControl16);
            this.xtraTabPage2.Controls.Add(this.labelControl14);
            this.xtraTabPage2.Controls.Add(this.labelControl15);
            this.xtraTabPage2.Controls.Add(this.txt_LargePayNum);
            this.xtraTabPage2.Controls.Add(this.txt_BankBranch);
            this.xtraTabPage2.Controls.Add(this.txt_City);
            this.xtraTabPage2.Controls.Add(this.txt_Province);
            this.xtraTabPage2.Controls.Add(this.txt_AccountName);
            this.xtraTabPage2.Controls.Add(this.labelControl17);
            this.xtraTabPage2.Controls.Add(this.labelControl19);
            this.xtraTabPage2.Controls.Add(this.labelControl20);
            this.xtraTabPage2.Controls.Add(this.labelControl21);
            this.xtraTabPage2.Controls.Add(this.labelControl22);
            this.xtraTabPage2.Controls.Add(this.labelControl23);
            this.xtraTabPage2.Controls.Add(this.txt_AccountNo);
            this.xtraTabPage2.Controls.Add(this.labelControl24);
            this.xtraTabPage2.Controls.Add(this.labelControl25);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(755, 465);
            this.xtraTabPage2.Text = "账户信息";
            this.xtraTabPage2.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPage2_Paint);
            // 
            // cmb_BankInfo
            // 
            this.cmb_BankInfo.Location = new System.Drawing.Point(192, 64);
            this.cmb_BankInfo.Name = "cmb_BankInfo";
            this.cmb_BankInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_BankInfo.Size = new System.Drawing.Size(223, 20);
            this.cmb_BankInfo.TabIndex = 46;
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl27.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl27.Appearance.Options.UseFont = true;
            this.labelControl27.Appearance.Options.UseForeColor = true;
            this.labelControl27.Location = new System.Drawing.Point(174, 297);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(7, 14);
            this.labelControl27.TabIndex = 45;
            this.labelControl27.Text = "*";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Appearance.Options.UseForeColor = true;
            this.labelControl26.Location = new System.Drawing.Point(174, 258);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(7, 14);
            this.labelControl26.TabIndex = 44;
            this.labelControl26.Text = "*";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.Location = new System.Drawing.Point(173, 221);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(7, 14);
            this.labelControl18.TabIndex = 43;
            this.labelControl18.Text = "*";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Location = new System.Drawing.Point(173, 143);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(7, 14);
            this.labelControl16.TabIndex = 42;
            this.labelControl16.Text = "*";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(173, 181);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(7, 14);
            this.labelControl14.TabIndex = 41;
            this.labelControl14.Text = "*";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(173, 105);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(7, 14);
            this.labelControl15.TabIndex = 40;
            this.labelControl15.Text = "*";
            // 
            // txt_LargePayNum
            // 
            this.txt_LargePayNum.Location = new System.Drawing.Point(192, 294);
            this.txt_LargePayNum.Name = "txt_LargePayNum";
            this.txt_LargePayNum.Properties.Mask.EditMask = ".{0,20}";
            this.txt_LargePayNum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_LargePayNum.Size = new System.Drawing.Size(374, 20);
            this.txt_LargePayNum.TabIndex = 37;
            // 
            // txt_BankBranch
            // 
            this.txt_BankBranch.Location = new System.Drawing.Point(192, 254);
            this.txt_BankBranch.Name = "txt_BankBranch";
            this.txt_BankBranch.Size = new System.Drawing.Size(374, 20);
            this.txt_BankBranch.TabIndex = 36;
            // 
            // txt_City
            // 
            this.txt_City.Location = new System.Drawing.Point(192, 215);
            this.txt_City.Name = "txt_City";
            this.txt_City.Size = new System.Drawing.Size(223, 20);
            this.txt_City.TabIndex = 35;
            // 
            // txt_Province
            // 
            this.txt_Province.Location = new System.Drawing.Point(192, 177);
            this.txt_Province.Name = "txt_Province";
            this.txt_Province.Size = new System.Drawing.Size(223, 20);
            this.txt_Province.TabIndex = 34;
            // 
            // txt_AccountName
            // 
            this.txt_AccountName.Location = new System.Drawing.Point(192, 102);
            this.txt_AccountName.Name = "txt_AccountName";
            this.txt_AccountName.Properties.Mask.EditMask = ".{0,120}";
            this.txt_AccountName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_AccountName.Size = new System.Drawing.Size(374, 20);
            this.txt_AccountName.TabIndex = 32;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(100, 297);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(68, 14);
            this.labelControl17.TabIndex = 30;
            this.labelControl17.Text = "大额支付号 :";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(112, 256);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(56, 14);
            this.labelControl19.TabIndex = 28;
            this.labelControl19.Text = "支行信息 :";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(112, 218);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(56, 14);
            this.labelControl20.TabIndex = 27;
            this.labelControl20.Text = "所在城市 :";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(112, 179);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(56, 14);
            this.labelControl21.TabIndex = 26;
            this.labelControl21.Text = "所在省份 :";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(112, 142);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(56, 14);
            this.labelControl22.TabIndex = 25;
            this.labelControl22.Text = "银行账号 :";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(88, 104);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(80, 14);
            this.labelControl23.TabIndex = 24;
            this.labelControl23.Text = "银行账户户名 :";
            // 
            // txt_AccountNo
            // 
            this.txt_AccountNo.Location = new System.Drawing.Point(192, 138);
            this.txt_AccountNo.Name = "txt_AccountNo";
            this.txt_AccountNo.Properties.Mask.EditMask = ".{0,30}";
            this.txt_AccountNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_AccountNo.Size = new System.Drawing.Size(374, 20);
            this.txt_AccountNo.TabIndex = 23;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Appearance.Options.UseForeColor = true;
            this.labelControl24.Location = new System.Drawing.Point(173, 67);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(7, 14);
            this.labelControl24.TabIndex = 22;
            this.labelControl24.Text = "*";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(112, 66);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(56, 14);
            this.labelControl25.TabIndex = 21;
            this.labelControl25.Text = "开户银行 :";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.customBandedGridControl1);
            this.xtraTabPage3.Controls.Add(this.simpleButton2);
            this.xtraTabPage3.Controls.Add(this.rdbSendFile);
            this.xtraTabPage3.Controls.Add(this.labelControl28);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.PageVisible = false;
            this.xtraTabPage3.Size = new System.Drawing.Size(755, 465);
            this.xtraTabPage3.Text = "证照及开户材料";
            // 
            // customBandedGridControl1
            // 
            this.customBandedGridControl1.CustomNavigator = false;
            this.customBandedGridControl1.DataSource = this.product_File_InfoBindingSource1;
            this.customBandedGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.customBandedGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.customBandedGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.customBandedGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.customBandedGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.customBandedGridControl1.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.customBandedGridControl1.Location = new System.Drawing.Point(20, 84);
            this.customBandedGridControl1.MainView = this.baseGridView1;
            this.customBandedGridControl1.Name = "customBandedGridControl1";
            this.customBandedGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.customBandedGridControl1.Size = new System.Drawing.Size(714, 291);
            this.customBandedGridControl1.SplitPage = null;
            this.customBandedGridControl1.TabIndex = 3;
            this.customBandedGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.baseGridView1});
            // 
            // product_File_InfoBindingSource1
            // 
            this.product_File_InfoBindingSource1.DataSource = typeof(BrariNex.Entity.Product.Product_File_Info);
            // 
            // baseGridView1
            // 
            this.baseGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.baseGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colId,
            this.colFileName,
            this.colLength,
            this.gridColumn1});
            this.baseGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.baseGridView1.GridControl = this.customBandedGridControl1;
            this.baseGridView1.Name = "baseGridView1";
            this.baseGridView1.OptionsCustomization.AllowColumnMoving = false;
            this.baseGridView1.OptionsCustomization.AllowFilter = false;
            this.baseGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.baseGridView1.OptionsMenu.EnableColumnMenu = false;
            this.baseGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.baseGridView1.OptionsView.ShowBands = false;
            this.baseGridView1.OptionsView.ShowGroupPanel = false;
            this.baseGridView1.OptionsView.ShowIndicator = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.colId);
            this.gridBand1.Columns.Add(this.colFileName);
            this.gridBand1.Columns.Add(this.colLength);
            this.gridBand1.Columns.Add(this.gridColumn1);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.ShowCaption = false;
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 712;
            // 
            // colId
            // 
            this.colId.AppearanceCell.Options.UseTextOptions = true;
            this.colId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colId.Caption = "序号";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.Visible = true;
            this.colId.Width = 213;
            // 
            // colFileName
            // 
            this.colFileName.AppearanceCell.Options.UseTextOptions = true;
            this.colFileName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFileName.Caption = "文件名";
            this.colFileName.FieldName = "FileName";
            this.colFileName.Name = "colFileName";
            this.colFileName.OptionsColumn.AllowEdit = false;
            this.colFileName.Visible = true;
            this.colFileName.Width = 213;
            // 
            // colLength
            // 
            this.colLength.AppearanceCell.Options.UseTextOptions = true;
            this.colLength.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLength.Caption = "文件大小";
            this.colLength.FieldName = "Length";
            this.colLength.Name = "colLength";
            this.colLength.OptionsColumn.AllowEdit = false;
            this.colLength.Visible = true;
            this.colLength.Width = 216;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "操作";
            this.gridColumn1.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.Width = 70;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            editorButtonImageOptions1.Image = global::BrariNex.FormPage.Properties.Resources.delete1;
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            serializableAppearanceObject1.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject1.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject1.Options.UseBorderColor = true;
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject2.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            serializableAppearanceObject2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(155)))), ((int)(((byte)(29)))));
            serializableAppearanceObject2.Options.UseBackColor = true;
            serializableAppearanceObject2.Options.UseBorderColor = true;
            serializableAppearanceObject2.Options.UseFont = true;
            serializableAppearanceObject2.Options.UseForeColor = true;
            serializableAppearanceObject3.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject3.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject3.Options.UseBackColor = true;
            serializableAppearanceObject3.Options.UseBorderColor = true;
            serializableAppearanceObject4.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject4.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject4.Options.UseBackColor = true;
            serializableAppearanceObject4.Options.UseBorderColor = true;
            this.repositoryItemHyperLinkEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemHyperLinkEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemHyperLinkEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemHyperLinkEdit1_ButtonClick);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(629, 36);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(105, 25);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "上传文件";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // rdbSendFile
            // 
            this.rdbSendFile.EditValue = "false";
            this.rdbSendFile.Location = new System.Drawing.Point(132, 33);
            this.rdbSendFile.Name = "rdbSendFile";
            this.rdbSendFile.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdbSendFile.Properties.Appearance.Options.UseBackColor = true;
            this.rdbSendFile.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdbSendFile.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("true", "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("false", "否")});
            this.rdbSendFile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdbSendFile.Size = new System.Drawing.Size(146, 28);
            this.rdbSendFile.TabIndex = 1;
            this.rdbSendFile.SelectedIndexChanged += new System.EventHandler(this.radioGroup2_SelectedIndexChanged);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(20, 39);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(96, 14);
            this.labelControl28.TabIndex = 0;
            this.labelControl28.Text = "是否发送电子文件";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.labelControl56);
            this.xtraTabPage4.Controls.Add(this.labelControl55);
            this.xtraTabPage4.Controls.Add(this.labelControl54);
            this.xtraTabPage4.Controls.Add(this.labelControl53);
            this.xtraTabPage4.Controls.Add(this.labelControl52);
            this.xtraTabPage4.Controls.Add(this.labelControl51);
            this.xtraTabPage4.Controls.Add(this.labelControl48);
            this.xtraTabPage4.Controls.Add(this.txt_OrgEmail);
            this.xtraTabPage4.Controls.Add(this.cmb_OrgLaunchCertType);
            this.xtraTabPage4.Controls.Add(this.cmb_OrgLegalCertType);
            this.xtraTabPage4.Controls.Add(this.cmb_OrgCertType);
            this.xtraTabPage4.Controls.Add(this.labelControl50);
            this.xtraTabPage4.Controls.Add(this.ckb_OrgLaunchCertDateCheck);
            this.xtraTabPage4.Controls.Add(this.dtp_OrgLaunchCertDate);
            this.xtraTabPage4.Controls.Add(this.txt_OrgLaunchCertNo);
            this.xtraTabPage4.Controls.Add(this.labelControl47);
            this.xtraTabPage4.Controls.Add(this.labelControl49);
            this.xtraTabPage4.Controls.Add(this.txt_OrgPostCode);
            this.xtraTabPage4.Controls.Add(this.labelControl46);
            this.xtraTabPage4.Controls.Add(this.labelControl45);
            this.xtraTabPage4.Controls.Add(this.txt_OrgMobile);
            this.xtraTabPage4.Controls.Add(this.labelControl44);
            this.xtraTabPage4.Controls.Add(this.ckb_OrgLegalCertDateCheck);
            this.xtraTabPage4.Controls.Add(this.dtp_OrgLegalCertDate);
            this.xtraTabPage4.Controls.Add(this.txt_OrgLegalCertNo);
            this.xtraTabPage4.Controls.Add(this.labelControl43);
            this.xtraTabPage4.Controls.Add(this.labelControl13);
            this.xtraTabPage4.Controls.Add(this.ckb_OrgCertDateCheck);
            this.xtraTabPage4.Controls.Add(this.dtp_OrgCertDate);
            this.xtraTabPage4.Controls.Add(this.txt_OrgCertNo);
            this.xtraTabPage4.Controls.Add(this.lbl_InvestManagerCode);
            this.xtraTabPage4.Controls.Add(this.labelControl29);
            this.xtraTabPage4.Controls.Add(this.labelControl30);
            this.xtraTabPage4.Controls.Add(this.labelControl31);
            this.xtraTabPage4.Controls.Add(this.labelControl32);
            this.xtraTabPage4.Controls.Add(this.labelControl33);
            this.xtraTabPage4.Controls.Add(this.labelControl34);
            this.xtraTabPage4.Controls.Add(this.txt_OrgLaunchName);
            this.xtraTabPage4.Controls.Add(this.txt_OrgAddress);
            this.xtraTabPage4.Controls.Add(this.txt_OrgFax);
            this.xtraTabPage4.Controls.Add(this.txt_OrgTel);
            this.xtraTabPage4.Controls.Add(this.txt_OrgLegalName);
            this.xtraTabPage4.Controls.Add(this.labelControl35);
            this.xtraTabPage4.Controls.Add(this.labelControl36);
            this.xtraTabPage4.Controls.Add(this.labelControl37);
            this.xtraTabPage4.Controls.Add(this.labelControl38);
            this.xtraTabPage4.Controls.Add(this.labelControl39);
            this.xtraTabPage4.Controls.Add(this.labelControl40);
            this.xtraTabPage4.Controls.Add(this.labelControl41);
            this.xtraTabPage4.Controls.Add(this.labelControl42);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(755, 465);
            this.xtraTabPage4.Text = "管理人信息";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.tab_Units);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(755, 465);
            this.xtraTabPage5.Text = "投资单元/组合";
            // 
            // tab_Units
            // 
            this.tab_Units.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Units.Name = "tab_Units";
            this.tab_Units.Size = new System.Drawing.Size(755, 465);
            this.xtraTabPage4.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPage4_Paint);
            // 
            // labelControl56
            // 
            this.labelControl56.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl56.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl56.Appearance.Options.UseFont = true;
            this.labelControl56.Appearance.Options.UseForeColor = true;
            this.labelControl56.Location = new System.Drawing.Point(541, 342);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(7, 14);
            this.labelControl56.TabIndex = 101;
            this.labelControl56.Text = "*";
            // 
            // labelControl55
            // 
            this.labelControl55.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl55.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl55.Appearance.Options.UseFont = true;
            this.labelControl55.Appearance.Options.UseForeColor = true;
            this.labelControl55.Location = new System.Drawing.Point(541, 273);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(7, 14);
            this.labelControl55.TabIndex = 100;
            this.labelControl55.Text = "*";
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl54.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl54.Appearance.Options.UseFont = true;
            this.labelControl54.Appearance.Options.UseForeColor = true;
            this.labelControl54.Location = new System.Drawing.Point(541, 234);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(7, 14);
            this.labelControl54.TabIndex = 99;
            this.labelControl54.Text = "*";
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl53.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl53.Appearance.Options.UseFont = true;
            this.labelControl53.Appearance.Options.UseForeColor = true;
            this.labelControl53.Location = new System.Drawing.Point(541, 196);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(7, 14);
            this.labelControl53.TabIndex = 98;
            this.labelControl53.Text = "*";
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl52.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl52.Appearance.Options.UseFont = true;
            this.labelControl52.Appearance.Options.UseForeColor = true;
            this.labelControl52.Location = new System.Drawing.Point(541, 161);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(7, 14);
            this.labelControl52.TabIndex = 97;
            this.labelControl52.Text = "*";
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl51.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl51.Appearance.Options.UseFont = true;
            this.labelControl51.Appearance.Options.UseForeColor = true;
            this.labelControl51.Location = new System.Drawing.Point(541, 85);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(7, 14);
            this.labelControl51.TabIndex = 96;
            this.labelControl51.Text = "*";
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(413, 234);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(122, 14);
            this.labelControl48.TabIndex = 95;
            this.labelControl48.Text = "机构/管理人Emai地址 :";
            // 
            // txt_OrgEmail
            // 
            this.txt_OrgEmail.Location = new System.Drawing.Point(558, 230);
            this.txt_OrgEmail.Name = "txt_OrgEmail";
            this.txt_OrgEmail.Properties.Mask.EditMask = ".{0,40}";
            this.txt_OrgEmail.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_OrgEmail.Size = new System.Drawing.Size(161, 20);
            this.txt_OrgEmail.TabIndex = 94;
            // 
            // cmb_OrgLaunchCertType
            // 
            this.cmb_OrgLaunchCertType.Location = new System.Drawing.Point(146, 335);
            this.cmb_OrgLaunchCertType.Name = "cmb_OrgLaunchCertType";
            this.cmb_OrgLaunchCertType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_OrgLaunchCertType.Size = new System.Drawing.Size(100, 20);
            this.cmb_OrgLaunchCertType.TabIndex = 93;
            // 
            // cmb_OrgLegalCertType
            // 
            this.cmb_OrgLegalCertType.Location = new System.Drawing.Point(146, 154);
            this.cmb_OrgLegalCertType.Name = "cmb_OrgLegalCertType";
            this.cmb_OrgLegalCertType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_OrgLegalCertType.Size = new System.Drawing.Size(100, 20);
            this.cmb_OrgLegalCertType.TabIndex = 92;
            // 
            // cmb_OrgCertType
            // 
            this.cmb_OrgCertType.Location = new System.Drawing.Point(146, 80);
            this.cmb_OrgCertType.Name = "cmb_OrgCertType";
            this.cmb_OrgCertType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_OrgCertType.Size = new System.Drawing.Size(100, 20);
            this.cmb_OrgCertType.TabIndex = 91;
            // 
            // labelControl50
            // 
            this.labelControl50.Location = new System.Drawing.Point(61, 338);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(68, 14);
            this.labelControl50.TabIndex = 90;
            this.labelControl50.Text = "经办人证件 :";
            // 
            // ckb_OrgLaunchCertDateCheck
            // 
            this.ckb_OrgLaunchCertDateCheck.Location = new System.Drawing.Point(671, 340);
            this.ckb_OrgLaunchCertDateCheck.Name = "ckb_OrgLaunchCertDateCheck";
            this.ckb_OrgLaunchCertDateCheck.Properties.Caption = "长期有效";
            this.ckb_OrgLaunchCertDateCheck.Size = new System.Drawing.Size(75, 19);
            this.ckb_OrgLaunchCertDateCheck.TabIndex = 89;
            // 
            // dtp_OrgLaunchCertDate
            // 
            this.dtp_OrgLaunchCertDate.EditValue = new System.DateTime(2099, 12, 30, 0, 0, 0, 0);
            this.dtp_OrgLaunchCertDate.Location = new System.Drawing.Point(558, 340);
            this.dtp_OrgLaunchCertDate.Name = "dtp_OrgLaunchCertDate";
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.dtp_OrgLaunchCertDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_OrgLaunchCertDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_OrgLaunchCertDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtp_OrgLaunchCertDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtp_OrgLaunchCertDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dtp_OrgLaunchCertDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtp_OrgLaunchCertDate.Size = new System.Drawing.Size(100, 22);
            this.dtp_OrgLaunchCertDate.TabIndex = 88;
            // 
            // txt_OrgLaunchCertNo
            // 
            this.txt_OrgLaunchCertNo.EditValue = "";
            this.txt_OrgLaunchCertNo.Location = new System.Drawing.Point(256, 336);
            this.txt_OrgLaunchCertNo.Name = "txt_OrgLaunchCertNo";
            this.txt_OrgLaunchCertNo.Properties.Mask.EditMask = ".{0,30}";
            this.txt_OrgLaunchCertNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_OrgLaunchCertNo.Size = new System.Drawing.Size(164, 20);
            this.txt_OrgLaunchCertNo.TabIndex = 87;
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(467, 343);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(68, 14);
            this.labelControl47.TabIndex = 85;
            this.labelControl47.Text = "证件有效期 :";
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl49.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl49.Appearance.Options.UseFont = true;
            this.labelControl49.Appearance.Options.UseForeColor = true;
            this.labelControl49.Location = new System.Drawing.Point(133, 338);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(7, 14);
            this.labelControl49.TabIndex = 83;
            this.labelControl49.Text = "*";
            // 
            // txt_OrgPostCode
            // 
            this.txt_OrgPostCode.Location = new System.Drawing.Point(558, 267);
            this.txt_OrgPostCode.Name = "txt_OrgPostCode";
            this.txt_OrgPostCode.Properties.Mask.EditMask = ".{0,6}";
            this.txt_OrgPostCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_OrgPostCode.Size = new System.Drawing.Size(161, 20);
            this.txt_OrgPostCode.TabIndex = 82;
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(438, 270);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(97, 14);
            this.labelControl46.TabIndex = 81;
            this.labelControl46.Text = "机构/管理人邮编 :";
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(4, 234);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(125, 14);
            this.labelControl45.TabIndex = 80;
            this.labelControl45.Text = "机构/管理人传真号码  :";
            // 
            // txt_OrgMobile
            // 
            this.txt_OrgMobile.Location = new System.Drawing.Point(558, 192);
            this.txt_OrgMobile.Name = "txt_OrgMobile";
            this.txt_OrgMobile.Properties.Mask.EditMask = ".{0,24}";
            this.txt_OrgMobile.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_OrgMobile.Size = new System.Drawing.Size(161, 20);
            this.txt_OrgMobile.TabIndex = 79;
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(414, 194);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(121, 14);
            this.labelControl44.TabIndex = 78;
            this.labelControl44.Text = "机构/管理人手机号码 :";
            // 
            // ckb_OrgLegalCertDateCheck
            // 
            this.ckb_OrgLegalCertDateCheck.Location = new System.Drawing.Point(671, 154);
            this.ckb_OrgLegalCertDateCheck.Name = "ckb_OrgLegalCertDateCheck";
            this.ckb_OrgLegalCertDateCheck.Properties.Caption = "长期有效";
            this.ckb_OrgLegalCertDateCheck.Size = new System.Drawing.Size(75, 19);
            this.ckb_OrgLegalCertDateCheck.TabIndex = 77;
            // 
            // dtp_OrgLegalCertDate
            // 
            this.dtp_OrgLegalCertDate.EditValue = new System.DateTime(2099, 12, 30, 0, 0, 0, 0);
            this.dtp_OrgLegalCertDate.Location = new System.Drawing.Point(558, 154);
            this.dtp_OrgLegalCertDate.Name = "dtp_OrgLegalCertDate";
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            this.dtp_OrgLegalCertDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_OrgLegalCertDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_OrgLegalCertDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtp_OrgLegalCertDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtp_OrgLegalCertDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dtp_OrgLegalCertDate.Size = new System.Drawing.Size(100, 22);
            this.dtp_OrgLegalCertDate.TabIndex = 76;
            // 
            // txt_OrgLegalCertNo
            // 
            this.txt_OrgLegalCertNo.EditValue = "";
            this.txt_OrgLegalCertNo.Location = new System.Drawing.Point(256, 154);
            this.txt_OrgLegalCertNo.Name = "txt_OrgLegalCertNo";
            this.txt_OrgLegalCertNo.Properties.Mask.EditMask = ".{0,30}";
            this.txt_OrgLegalCertNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_OrgLegalCertNo.Size = new System.Drawing.Size(164, 20);
            this.txt_OrgLegalCertNo.TabIndex = 75;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(467, 157);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(68, 14);
            this.labelControl43.TabIndex = 73;
            this.labelControl43.Text = "证件有效期 :";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(49, 157);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(80, 14);
            this.labelControl13.TabIndex = 72;
            this.labelControl13.Text = "法人代表证件 :";
            // 
            // ckb_OrgCertDateCheck
            // 
            this.ckb_OrgCertDateCheck.Location = new System.Drawing.Point(671, 80);
            this.ckb_OrgCertDateCheck.Name = "ckb_OrgCertDateCheck";
            this.ckb_OrgCertDateCheck.Properties.Caption = "长期有效";
            this.ckb_OrgCertDateCheck.Size = new System.Drawing.Size(75, 19);
            this.ckb_OrgCertDateCheck.TabIndex = 71;
            // 
            // dtp_OrgCertDate
            // 
            this.dtp_OrgCertDate.EditValue = new System.DateTime(2099, 12, 30, 0, 0, 0, 0);
            this.dtp_OrgCertDate.Location = new System.Drawing.Point(558, 80);
            this.dtp_OrgCertDate.Name = "dtp_OrgCertDate";
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            this.dtp_OrgCertDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_OrgCertDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_OrgCertDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtp_OrgCertDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtp_OrgCertDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dtp_OrgCertDate.Size = new System.Drawing.Size(100, 22);
            this.dtp_OrgCertDate.TabIndex = 70;
            // 
            // txt_OrgCertNo
            // 
            this.txt_OrgCertNo.EditValue = "";
            this.txt_OrgCertNo.Location = new System.Drawing.Point(256, 80);
            this.txt_OrgCertNo.Name = "txt_OrgCertNo";
            this.txt_OrgCertNo.Properties.Mask.EditMask = ".{0,30}";
            this.txt_OrgCertNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_OrgCertNo.Size = new System.Drawing.Size(164, 20);
            this.txt_OrgCertNo.TabIndex = 69;
            // 
            // lbl_InvestManagerCode
            // 
            this.lbl_InvestManagerCode.Appearance.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_InvestManagerCode.Appearance.Options.UseFont = true;
            this.lbl_InvestManagerCode.Location = new System.Drawing.Point(146, 43);
            this.lbl_InvestManagerCode.Name = "lbl_InvestManagerCode";
            this.lbl_InvestManagerCode.Size = new System.Drawing.Size(7, 17);
            this.lbl_InvestManagerCode.TabIndex = 67;
            this.lbl_InvestManagerCode.Text = "-";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl29.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl29.Appearance.Options.UseFont = true;
            this.labelControl29.Appearance.Options.UseForeColor = true;
            this.labelControl29.Location = new System.Drawing.Point(133, 304);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(7, 14);
            this.labelControl29.TabIndex = 66;
            this.labelControl29.Text = "*";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl30.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl30.Appearance.Options.UseFont = true;
            this.labelControl30.Appearance.Options.UseForeColor = true;
            this.labelControl30.Location = new System.Drawing.Point(133, 270);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(7, 14);
            this.labelControl30.TabIndex = 65;
            this.labelControl30.Text = "*";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl31.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Appearance.Options.UseForeColor = true;
            this.labelControl31.Location = new System.Drawing.Point(133, 234);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(7, 14);
            this.labelControl31.TabIndex = 64;
            this.labelControl31.Text = "*";
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl32.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl32.Appearance.Options.UseFont = true;
            this.labelControl32.Appearance.Options.UseForeColor = true;
            this.labelControl32.Location = new System.Drawing.Point(133, 161);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(7, 14);
            this.labelControl32.TabIndex = 63;
            this.labelControl32.Text = "*";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl33.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl33.Appearance.Options.UseFont = true;
            this.labelControl33.Appearance.Options.UseForeColor = true;
            this.labelControl33.Location = new System.Drawing.Point(133, 196);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(7, 14);
            this.labelControl33.TabIndex = 62;
            this.labelControl33.Text = "*";
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl34.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl34.Appearance.Options.UseFont = true;
            this.labelControl34.Appearance.Options.UseForeColor = true;
            this.labelControl34.Location = new System.Drawing.Point(133, 121);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(7, 14);
            this.labelControl34.TabIndex = 61;
            this.labelControl34.Text = "*";
            // 
            // txt_OrgLaunchName
            // 
            this.txt_OrgLaunchName.Location = new System.Drawing.Point(146, 301);
            this.txt_OrgLaunchName.Name = "txt_OrgLaunchName";
            this.txt_OrgLaunchName.Properties.Mask.EditMask = ".{0,20}";
            this.txt_OrgLaunchName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_OrgLaunchName.Size = new System.Drawing.Size(374, 20);
            this.txt_OrgLaunchName.TabIndex = 60;
            // 
            // txt_OrgAddress
            // 
            this.txt_OrgAddress.Location = new System.Drawing.Point(146, 267);
            this.txt_OrgAddress.Name = "txt_OrgAddress";
            this.txt_OrgAddress.Properties.Mask.EditMask = ".{0,120}";
            this.txt_OrgAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_OrgAddress.Size = new System.Drawing.Size(274, 20);
            this.txt_OrgAddress.TabIndex = 59;
            // 
            // txt_OrgFax
            // 
            this.txt_OrgFax.Location = new System.Drawing.Point(146, 230);
            this.txt_OrgFax.Name = "txt_OrgFax";
            this.txt_OrgFax.Properties.Mask.EditMask = ".{0,24}";
            this.txt_OrgFax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_OrgFax.Size = new System.Drawing.Size(161, 20);
            this.txt_OrgFax.TabIndex = 58;
            // 
            // txt_OrgTel
            // 
            this.txt_OrgTel.Location = new System.Drawing.Point(146, 192);
            this.txt_OrgTel.Name = "txt_OrgTel";
            this.txt_OrgTel.Properties.Mask.EditMask = ".{0,22}";
            this.txt_OrgTel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_OrgTel.Size = new System.Drawing.Size(161, 20);
            this.txt_OrgTel.TabIndex = 57;
            // 
            // txt_OrgLegalName
            // 
            this.txt_OrgLegalName.Location = new System.Drawing.Point(146, 117);
            this.txt_OrgLegalName.Name = "txt_OrgLegalName";
            this.txt_OrgLegalName.Properties.Mask.EditMask = ".{0,20}";
            this.txt_OrgLegalName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_OrgLegalName.Size = new System.Drawing.Size(374, 20);
            this.txt_OrgLegalName.TabIndex = 55;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(61, 303);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(68, 14);
            this.labelControl35.TabIndex = 54;
            this.labelControl35.Text = "经办人姓名 :";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(32, 270);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(97, 14);
            this.labelControl36.TabIndex = 53;
            this.labelControl36.Text = "机构/管理人地址 :";
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(8, 194);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(121, 14);
            this.labelControl37.TabIndex = 52;
            this.labelControl37.Text = "机构/管理人电话号码 :";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(73, 119);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(56, 14);
            this.labelControl38.TabIndex = 51;
            this.labelControl38.Text = "法人代表 :";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(467, 81);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(68, 14);
            this.labelControl39.TabIndex = 50;
            this.labelControl39.Text = "证件有效期 :";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(73, 81);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(56, 14);
            this.labelControl40.TabIndex = 49;
            this.labelControl40.Text = "机构证件 :";
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl41.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl41.Appearance.Options.UseFont = true;
            this.labelControl41.Appearance.Options.UseForeColor = true;
            this.labelControl41.Location = new System.Drawing.Point(133, 85);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(7, 14);
            this.labelControl41.TabIndex = 47;
            this.labelControl41.Text = "*";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(32, 43);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(97, 14);
            this.labelControl42.TabIndex = 46;
            this.labelControl42.Text = "机构/管理人代码 :";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(612, 520);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "下一步";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // xtraOpenFileDialog1
            // 
            this.xtraOpenFileDialog1.FileName = "xtraOpenFileDialog1";
            // 
            // publicFundInfoBindingSource
            // 
            this.publicFundInfoBindingSource.DataSource = typeof(ObvaRia.Business.Entity.PageEntity.PublicInfo.PublicFundInfo);
            // 
            // product_File_InfoBindingSource
            // 
            this.product_File_InfoBindingSource.DataSource = typeof(BrariNex.Entity.Product.Product_File_Info);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(703, 520);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(75, 23);
            this.simpleButton3.TabIndex = 2;
            this.simpleButton3.Text = "取消";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // Product_Frm_Operator_Skin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(802, 569);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "Product_Frm_Operator_Skin";
            this.Text = "新增产品";
            this.Load += new System.EventHandler(this.Product_Frm_Operate_Skin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIndividualOrInstitution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rd_HasUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SzShareHolderAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ShShareHolderAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FundCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ProductSimpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ProductName.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BankInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LargePayNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_City.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Province.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AccountNo.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customBandedGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_File_InfoBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbSendFile.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_OrgLaunchCertType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_OrgLegalCertType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_OrgCertType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckb_OrgLaunchCertDateCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_OrgLaunchCertDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_OrgLaunchCertDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgLaunchCertNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckb_OrgLegalCertDateCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_OrgLegalCertDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_OrgLegalCertDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgLegalCertNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckb_OrgCertDateCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_OrgCertDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_OrgCertDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgCertNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgLaunchName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrgLegalName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.publicFundInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_File_InfoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabControl tab_Units;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_ProductName;
        private DevExpress.XtraEditors.TextEdit txt_UserCode;
        private DevExpress.XtraEditors.TextEdit txt_SzShareHolderAccount;
        private DevExpress.XtraEditors.TextEdit txt_ShShareHolderAccount;
        private DevExpress.XtraEditors.TextEdit txt_FundCode;
        private DevExpress.XtraEditors.TextEdit txt_ProductSimpName;
        private DevExpress.XtraEditors.RadioGroup rd_HasUser;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txt_LargePayNum;
        private DevExpress.XtraEditors.TextEdit txt_BankBranch;
        private DevExpress.XtraEditors.TextEdit txt_City;
        private DevExpress.XtraEditors.TextEdit txt_Province;
        private DevExpress.XtraEditors.TextEdit txt_AccountName;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txt_AccountNo;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private BrariNex.UI.UICommon.CustomUserControl.CustomBandedGridControl customBandedGridControl1;
        private BrariNex.UI.UICommon.CustomUserControl.CustomBandedGridView baseGridView1;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;
        private System.Windows.Forms.BindingSource publicFundInfoBindingSource;
        private System.Windows.Forms.BindingSource product_File_InfoBindingSource;
        private System.Windows.Forms.BindingSource product_File_InfoBindingSource1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFileName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLength;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn1;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.TextEdit txt_OrgLaunchName;
        private DevExpress.XtraEditors.TextEdit txt_OrgAddress;
        private DevExpress.XtraEditors.TextEdit txt_OrgFax;
        private DevExpress.XtraEditors.TextEdit txt_OrgTel;
        private DevExpress.XtraEditors.TextEdit txt_OrgLegalName;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl lbl_InvestManagerCode;
        private DevExpress.XtraEditors.DateEdit dtp_OrgCertDate;
        private DevExpress.XtraEditors.TextEdit txt_OrgCertNo;
        private DevExpress.XtraEditors.CheckEdit ckb_OrgCertDateCheck;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ProductType;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraEditors.CheckEdit ckb_OrgLegalCertDateCheck;
        private DevExpress.XtraEditors.DateEdit dtp_OrgLegalCertDate;
        private DevExpress.XtraEditors.TextEdit txt_OrgLegalCertNo;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.CheckEdit ckb_OrgLaunchCertDateCheck;
        private DevExpress.XtraEditors.DateEdit dtp_OrgLaunchCertDate;
        private DevExpress.XtraEditors.TextEdit txt_OrgLaunchCertNo;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.TextEdit txt_OrgPostCode;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.TextEdit txt_OrgMobile;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_BankInfo;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_OrgLaunchCertType;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_OrgLegalCertType;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_OrgCertType;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.TextEdit txt_OrgEmail;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.RadioGroup rdbSendFile;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIndividualOrInstitution;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
    }
}
