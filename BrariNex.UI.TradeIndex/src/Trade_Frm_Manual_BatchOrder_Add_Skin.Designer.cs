namespace BrariNex.UI.TradeIndex
{
    partial class Trade_Frm_Manual_BatchOrder_Add_Skin
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Trade_Frm_Manual_BatchOrder_Add_Skin));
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
            this.cbBusinType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lbAppAmount_Rate = new DevExpress.XtraEditors.LabelControl();
            this.cbDividendMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtAppVol_DX = new DevExpress.XtraEditors.TextEdit();
            this.txtAppAmount_DX = new DevExpress.XtraEditors.TextEdit();
            this.txtApplicationVol = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxInvestProduct = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtApplicationAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtCodeOfTargetFund = new DevExpress.XtraEditors.TextEdit();
            this.cbLargeRedemptionFlag = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbPortfolio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dpTransactionDate = new DevExpress.XtraEditors.DateEdit();
            this.timeTransactionTime = new DevExpress.XtraEditors.TimeEdit();
            this.cbUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFund = new DevExpress.XtraEditors.TextEdit();
            this.txtCodeOfTargetFundName = new DevExpress.XtraEditors.TextEdit();
            this.txtFundName = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItemApplicationAmount = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup_SH = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemLargeRedemptionFlag = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup_ZH = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCodeOfTargetFund = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup_FH = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDividendMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup_SG = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gbMain = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAddContinue = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            this.colProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestorName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.cbBusinType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDividendMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppVol_DX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppAmount_DX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvestProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeOfTargetFund.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLargeRedemptionFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPortfolio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpTransactionDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpTransactionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTransactionTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFund.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeOfTargetFundName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFundName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemApplicationAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_SH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLargeRedemptionFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_ZH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCodeOfTargetFund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_FH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDividendMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_SG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbBusinType
            // 
            this.cbBusinType.Location = new System.Drawing.Point(99, 80);
            this.cbBusinType.Name = "cbBusinType";
            this.cbBusinType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBusinType.Size = new System.Drawing.Size(521, 20);
            this.cbBusinType.StyleController = this.layoutControl1;
            this.cbBusinType.TabIndex = 5;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lbAppAmount_Rate);
            this.layoutControl1.Controls.Add(this.cbDividendMethod);
            this.layoutControl1.Controls.Add(this.txtAppVol_DX);
            this.layoutControl1.Controls.Add(this.txtAppAmount_DX);
            this.layoutControl1.Controls.Add(this.txtApplicationVol);
            this.layoutControl1.Controls.Add(this.comboBoxInvestProduct);
            this.layoutControl1.Controls.Add(this.txtApplicationAmount);
            this.layoutControl1.Controls.Add(this.txtCodeOfTargetFund);
            this.layoutControl1.Controls.Add(this.cbLargeRedemptionFlag);
            this.layoutControl1.Controls.Add(this.cbPortfolio);
            this.layoutControl1.Controls.Add(this.dpTransactionDate);
            this.layoutControl1.Controls.Add(this.timeTransactionTime);
            this.layoutControl1.Controls.Add(this.cbUnit);
            this.layoutControl1.Controls.Add(this.cbBusinType);
            this.layoutControl1.Controls.Add(this.txtFund);
            this.layoutControl1.Controls.Add(this.txtCodeOfTargetFundName);
            this.layoutControl1.Controls.Add(this.txtFundName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(632, 601);
            this.layoutControl1.TabIndex = 52;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lbAppAmount_Rate
            // 
            this.lbAppAmount_Rate.Appearance.Options.UseTextOptions = true;
            this.lbAppAmount_Rate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbAppAmount_Rate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbAppAmount_Rate.Location = new System.Drawing.Point(111, 275);
            this.lbAppAmount_Rate.Name = "lbAppAmount_Rate";
            this.lbAppAmount_Rate.Size = new System.Drawing.Size(497, 14);
            this.lbAppAmount_Rate.StyleController = this.layoutControl1;
            this.lbAppAmount_Rate.TabIndex = 28;
            // 
            // cbDividendMethod
            // 
            this.cbDividendMethod.Location = new System.Drawing.Point(111, 336);
            this.cbDividendMethod.Name = "cbDividendMethod";
            this.cbDividendMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDividendMethod.Size = new System.Drawing.Size(497, 20);
            this.cbDividendMethod.StyleController = this.layoutControl1;
            this.cbDividendMethod.TabIndex = 10;
            // 
            // txtAppVol_DX
            // 
            this.txtAppVol_DX.Enabled = false;
            this.txtAppVol_DX.Location = new System.Drawing.Point(111, 473);
            this.txtAppVol_DX.Name = "txtAppVol_DX";
            this.txtAppVol_DX.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtAppVol_DX.Properties.Appearance.Options.UseFont = true;
            this.txtAppVol_DX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtAppVol_DX.Size = new System.Drawing.Size(497, 20);
            this.txtAppVol_DX.StyleController = this.layoutControl1;
            this.txtAppVol_DX.TabIndex = 13;
            // 
            // txtAppAmount_DX
            // 
            this.txtAppAmount_DX.Enabled = false;
            this.txtAppAmount_DX.Location = new System.Drawing.Point(111, 251);
            this.txtAppAmount_DX.Name = "txtAppAmount_DX";
            this.txtAppAmount_DX.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtAppAmount_DX.Properties.Appearance.Options.UseFont = true;
            this.txtAppAmount_DX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtAppAmount_DX.Size = new System.Drawing.Size(497, 20);
            this.txtAppAmount_DX.StyleController = this.layoutControl1;
            this.txtAppAmount_DX.TabIndex = 22;
            // 
            // txtApplicationVol
            // 
            this.txtApplicationVol.Location = new System.Drawing.Point(111, 437);
            this.txtApplicationVol.Name = "txtApplicationVol";
            this.txtApplicationVol.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtApplicationVol.Properties.Appearance.Options.UseFont = true;
            this.txtApplicationVol.Properties.MaxLength = 12;
            this.txtApplicationVol.Size = new System.Drawing.Size(497, 22);
            this.txtApplicationVol.StyleController = this.layoutControl1;
            this.txtApplicationVol.TabIndex = 12;
            this.txtApplicationVol.EditValueChanged += new System.EventHandler(this.txtApplicationVol_EditValueChanged);
            // 
            // comboBoxInvestProduct
            // 
            this.comboBoxInvestProduct.Location = new System.Drawing.Point(99, 12);
            this.comboBoxInvestProduct.Name = "comboBoxInvestProduct";
            this.comboBoxInvestProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxInvestProduct.Properties.DisplayMember = "InvestorName";
            this.comboBoxInvestProduct.Properties.NullText = "请选择";
            this.comboBoxInvestProduct.Properties.PopupView = this.searchLookUpEdit1View;
            this.comboBoxInvestProduct.Properties.ShowClearButton = false;
            this.comboBoxInvestProduct.Properties.ValueMember = "ProductCode";
            this.comboBoxInvestProduct.Size = new System.Drawing.Size(521, 20);
            this.comboBoxInvestProduct.StyleController = this.layoutControl1;
            this.comboBoxInvestProduct.TabIndex = 1;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductCode,
            this.colExtProductCode,
            this.colInvestorName});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtApplicationAmount
            // 
            this.txtApplicationAmount.Location = new System.Drawing.Point(111, 215);
            this.txtApplicationAmount.Name = "txtApplicationAmount";
            this.txtApplicationAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtApplicationAmount.Properties.Appearance.Options.UseFont = true;
            this.txtApplicationAmount.Properties.MaxLength = 12;
            this.txtApplicationAmount.Size = new System.Drawing.Size(497, 22);
            this.txtApplicationAmount.StyleController = this.layoutControl1;
            this.txtApplicationAmount.TabIndex = 9;
            this.txtApplicationAmount.EditValueChanged += new System.EventHandler(this.txtApplicationAmount_EditValueChanged);
            // 
            // txtCodeOfTargetFund
            // 
            this.txtCodeOfTargetFund.Location = new System.Drawing.Point(111, 540);
            this.txtCodeOfTargetFund.Name = "txtCodeOfTargetFund";
            this.txtCodeOfTargetFund.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtCodeOfTargetFund.Properties.Appearance.Options.UseFont = true;
            this.txtCodeOfTargetFund.Properties.MaxLength = 6;
            this.txtCodeOfTargetFund.Size = new System.Drawing.Size(154, 20);
            this.txtCodeOfTargetFund.StyleController = this.layoutControl1;
            this.txtCodeOfTargetFund.TabIndex = 14;
            // 
            // cbLargeRedemptionFlag
            // 
            this.cbLargeRedemptionFlag.Location = new System.Drawing.Point(111, 403);
            this.cbLargeRedemptionFlag.Name = "cbLargeRedemptionFlag";
            this.cbLargeRedemptionFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbLargeRedemptionFlag.Size = new System.Drawing.Size(497, 20);
            this.cbLargeRedemptionFlag.StyleController = this.layoutControl1;
            this.cbLargeRedemptionFlag.TabIndex = 11;
            // 
            // cbPortfolio
            // 
            this.cbPortfolio.Location = new System.Drawing.Point(366, 46);
            this.cbPortfolio.Name = "cbPortfolio";
            this.cbPortfolio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPortfolio.Size = new System.Drawing.Size(254, 20);
            this.cbPortfolio.StyleController = this.layoutControl1;
            this.cbPortfolio.TabIndex = 4;
            // 
            // dpTransactionDate
            // 
            this.dpTransactionDate.EditValue = null;
            this.dpTransactionDate.Location = new System.Drawing.Point(99, 148);
            this.dpTransactionDate.Name = "dpTransactionDate";
            this.dpTransactionDate.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("dpTransactionDate.Properties.Appearance.Image")));
            this.dpTransactionDate.Properties.Appearance.Options.UseImage = true;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            serializableAppearanceObject1.Image = ((System.Drawing.Image)(resources.GetObject("serializableAppearanceObject1.Image")));
            serializableAppearanceObject1.Options.UseImage = true;
            this.dpTransactionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dpTransactionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpTransactionDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dpTransactionDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpTransactionDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dpTransactionDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpTransactionDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dpTransactionDate.Size = new System.Drawing.Size(171, 22);
            this.dpTransactionDate.StyleController = this.layoutControl1;
            this.dpTransactionDate.TabIndex = 7;
            this.dpTransactionDate.TabStop = false;
            // 
            // timeTransactionTime
            // 
            this.timeTransactionTime.EditValue = new System.DateTime(2018, 8, 22, 0, 0, 0, 0);
            this.timeTransactionTime.Location = new System.Drawing.Point(361, 148);
            this.timeTransactionTime.Name = "timeTransactionTime";
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.timeTransactionTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.timeTransactionTime.Size = new System.Drawing.Size(259, 20);
            this.timeTransactionTime.StyleController = this.layoutControl1;
            this.timeTransactionTime.TabIndex = 8;
            this.timeTransactionTime.TabStop = false;
            // 
            // cbUnit
            // 
            this.cbUnit.Location = new System.Drawing.Point(99, 46);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUnit.Size = new System.Drawing.Size(176, 20);
            this.cbUnit.StyleController = this.layoutControl1;
            this.cbUnit.TabIndex = 3;
            this.cbUnit.SelectedIndexChanged += new System.EventHandler(this.cbUnit_SelectedIndexChanged);
            // 
            // txtFund
            // 
            this.txtFund.Location = new System.Drawing.Point(99, 114);
            this.txtFund.Name = "txtFund";
            this.txtFund.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtFund.Properties.Appearance.Options.UseFont = true;
            this.txtFund.Properties.MaxLength = 6;
            this.txtFund.Size = new System.Drawing.Size(171, 20);
            this.txtFund.StyleController = this.layoutControl1;
            this.txtFund.TabIndex = 6;
            // 
            // txtCodeOfTargetFundName
            // 
            this.txtCodeOfTargetFundName.Location = new System.Drawing.Point(356, 540);
            this.txtCodeOfTargetFundName.Name = "txtCodeOfTargetFundName";
            this.txtCodeOfTargetFundName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtCodeOfTargetFundName.Properties.Appearance.Options.UseFont = true;
            this.txtCodeOfTargetFundName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCodeOfTargetFundName.Properties.ReadOnly = true;
            this.txtCodeOfTargetFundName.Size = new System.Drawing.Size(252, 18);
            this.txtCodeOfTargetFundName.StyleController = this.layoutControl1;
            this.txtCodeOfTargetFundName.TabIndex = 26;
            // 
            // txtFundName
            // 
            this.txtFundName.Location = new System.Drawing.Point(361, 114);
            this.txtFundName.Name = "txtFundName";
            this.txtFundName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtFundName.Properties.Appearance.Options.UseFont = true;
            this.txtFundName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtFundName.Properties.ReadOnly = true;
            this.txtFundName.Size = new System.Drawing.Size(259, 18);
            this.txtFundName.StyleController = this.layoutControl1;
            this.txtFundName.TabIndex = 27;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem4,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.emptySpaceItemApplicationAmount,
            this.layoutControlGroup_SH,
            this.layoutControlGroup_ZH,
            this.layoutControlGroup_FH,
            this.layoutControlGroup_SG,
            this.layoutControlItem12});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(632, 601);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.comboBoxInvestProduct;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(612, 24);
            this.layoutControlItem1.Text = "资管产品：";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cbUnit;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(267, 24);
            this.layoutControlItem3.Text = "投资单元：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cbBusinType;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(612, 24);
            this.layoutControlItem5.Text = "交易类型：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtFund;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(262, 24);
            this.layoutControlItem6.Text = "基金代码：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dpTransactionDate;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(262, 26);
            this.layoutControlItem8.Text = "下单日期：";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.timeTransactionTime;
            this.layoutControlItem9.Location = new System.Drawing.Point(262, 136);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(350, 26);
            this.layoutControlItem9.Text = "下单时间：";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cbPortfolio;
            this.layoutControlItem4.Location = new System.Drawing.Point(267, 34);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(345, 24);
            this.layoutControlItem4.Text = "投资组合：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(84, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(612, 10);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 58);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(612, 10);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 92);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(612, 10);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 126);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(612, 10);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItemApplicationAmount
            // 
            this.emptySpaceItemApplicationAmount.AllowHotTrack = false;
            this.emptySpaceItemApplicationAmount.Location = new System.Drawing.Point(0, 162);
            this.emptySpaceItemApplicationAmount.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItemApplicationAmount.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItemApplicationAmount.Name = "emptySpaceItemApplicationAmount";
            this.emptySpaceItemApplicationAmount.Size = new System.Drawing.Size(612, 10);
            this.emptySpaceItemApplicationAmount.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItemApplicationAmount.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup_SH
            // 
            this.layoutControlGroup_SH.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemLargeRedemptionFlag,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.emptySpaceItem1,
            this.emptySpaceItem6});
            this.layoutControlGroup_SH.Location = new System.Drawing.Point(0, 360);
            this.layoutControlGroup_SH.Name = "layoutControlGroup_SH";
            this.layoutControlGroup_SH.Size = new System.Drawing.Size(612, 137);
            this.layoutControlGroup_SH.Text = " ";
            // 
            // layoutControlItemLargeRedemptionFlag
            // 
            this.layoutControlItemLargeRedemptionFlag.Control = this.cbLargeRedemptionFlag;
            this.layoutControlItemLargeRedemptionFlag.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLargeRedemptionFlag.Name = "layoutControlItemLargeRedemptionFlag";
            this.layoutControlItemLargeRedemptionFlag.Size = new System.Drawing.Size(588, 24);
            this.layoutControlItemLargeRedemptionFlag.Text = "巨额赎回标识";
            this.layoutControlItemLargeRedemptionFlag.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtApplicationVol;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(588, 26);
            this.layoutControlItem14.Text = "申请份额：";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtAppVol_DX;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(588, 24);
            this.layoutControlItem16.Text = " ";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(84, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 60);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(588, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(588, 10);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup_ZH
            // 
            this.layoutControlGroup_ZH.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCodeOfTargetFund,
            this.layoutControlItem7,
            this.emptySpaceItem8});
            this.layoutControlGroup_ZH.Location = new System.Drawing.Point(0, 497);
            this.layoutControlGroup_ZH.Name = "layoutControlGroup_ZH";
            this.layoutControlGroup_ZH.Size = new System.Drawing.Size(612, 84);
            this.layoutControlGroup_ZH.Text = " ";
            // 
            // layoutControlItemCodeOfTargetFund
            // 
            this.layoutControlItemCodeOfTargetFund.Control = this.txtCodeOfTargetFund;
            this.layoutControlItemCodeOfTargetFund.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCodeOfTargetFund.Name = "layoutControlItemCodeOfTargetFund";
            this.layoutControlItemCodeOfTargetFund.Size = new System.Drawing.Size(245, 24);
            this.layoutControlItemCodeOfTargetFund.Text = "目标基金代码：";
            this.layoutControlItemCodeOfTargetFund.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtCodeOfTargetFundName;
            this.layoutControlItem7.Location = new System.Drawing.Point(245, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(343, 24);
            this.layoutControlItem7.Text = "目标基金名称：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(84, 14);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(588, 17);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup_FH
            // 
            this.layoutControlGroup_FH.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDividendMethod});
            this.layoutControlGroup_FH.Location = new System.Drawing.Point(0, 293);
            this.layoutControlGroup_FH.Name = "layoutControlGroup_FH";
            this.layoutControlGroup_FH.Size = new System.Drawing.Size(612, 67);
            this.layoutControlGroup_FH.Text = " ";
            // 
            // layoutControlItemDividendMethod
            // 
            this.layoutControlItemDividendMethod.Control = this.cbDividendMethod;
            this.layoutControlItemDividendMethod.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDividendMethod.Name = "layoutControlItemDividendMethod";
            this.layoutControlItemDividendMethod.Size = new System.Drawing.Size(588, 24);
            this.layoutControlItemDividendMethod.Text = "分红方式：";
            this.layoutControlItemDividendMethod.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlGroup_SG
            // 
            this.layoutControlGroup_SG.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.emptySpaceItem7,
            this.layoutControlItem13});
            this.layoutControlGroup_SG.Location = new System.Drawing.Point(0, 172);
            this.layoutControlGroup_SG.Name = "layoutControlGroup_SG";
            this.layoutControlGroup_SG.Size = new System.Drawing.Size(612, 121);
            this.layoutControlGroup_SG.Text = " ";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtApplicationAmount;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(588, 26);
            this.layoutControlItem10.Text = "申请金额：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtAppAmount_DX;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(588, 24);
            this.layoutControlItem11.Text = " ";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(84, 14);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(588, 10);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lbAppAmount_Rate;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(588, 18);
            this.layoutControlItem13.Text = " ";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtFundName;
            this.layoutControlItem12.Location = new System.Drawing.Point(262, 102);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(350, 24);
            this.layoutControlItem12.Text = "基金名称：";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(84, 14);
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.layoutControl1);
            this.gbMain.Controls.Add(this.panelControl1);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.ShowCaption = false;
            this.gbMain.Size = new System.Drawing.Size(636, 660);
            this.gbMain.TabIndex = 53;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAddContinue);
            this.panelControl1.Controls.Add(this.btnCancle);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(2, 603);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(632, 55);
            this.panelControl1.TabIndex = 53;
            // 
            // btnAddContinue
            // 
            this.btnAddContinue.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddContinue.ImageOptions.Image")));
            this.btnAddContinue.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAddContinue.Location = new System.Drawing.Point(235, 12);
            this.btnAddContinue.Name = "btnAddContinue";
            this.btnAddContinue.Size = new System.Drawing.Size(96, 33);
            this.btnAddContinue.TabIndex = 15;
            this.btnAddContinue.Text = "保存并继续";
            // 
            // btnCancle
            // 
            this.btnCancle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.ImageOptions.Image")));
            this.btnCancle.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnCancle.Location = new System.Drawing.Point(363, 12);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(96, 33);
            this.btnCancle.TabIndex = 16;
            this.btnCancle.Text = "关闭";
            // 
            // colProductCode
            // 
            this.colProductCode.Caption = "系统编码";
            this.colProductCode.FieldName = "ExtProductCode";
            this.colProductCode.Name = "colProductCode";
            // 
            // colExtProductCode
            // 
            this.colExtProductCode.Caption = "产品代码";
            this.colExtProductCode.FieldName = "ExtProductCode";
            this.colExtProductCode.MinWidth = 50;
            this.colExtProductCode.Name = "colExtProductCode";
            this.colExtProductCode.Visible = true;
            this.colExtProductCode.VisibleIndex = 0;
            this.colExtProductCode.Width = 50;
            // 
            // colInvestorName
            // 
            this.colInvestorName.Caption = "产品名称";
            this.colInvestorName.FieldName = "InvestorName";
            this.colInvestorName.MinWidth = 150;
            this.colInvestorName.Name = "colInvestorName";
            this.colInvestorName.Visible = true;
            this.colInvestorName.VisibleIndex = 1;
            this.colInvestorName.Width = 150;
            // 
            // Trade_Frm_Manual_BatchOrder_Add_Skin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "批量下单";
            this.ClientSize = new System.Drawing.Size(636, 660);
            this.Controls.Add(this.gbMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Trade_Frm_Manual_BatchOrder_Add_Skin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量下单";
            ((System.ComponentModel.ISupportInitialize)(this.cbBusinType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbDividendMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppVol_DX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppAmount_DX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvestProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeOfTargetFund.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLargeRedemptionFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPortfolio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpTransactionDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpTransactionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTransactionTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFund.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeOfTargetFundName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFundName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemApplicationAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_SH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLargeRedemptionFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_ZH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCodeOfTargetFund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_FH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDividendMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_SG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit cbBusinType;
        private DevExpress.XtraEditors.TextEdit txtApplicationVol;
        private DevExpress.XtraEditors.TextEdit txtApplicationAmount;
        private DevExpress.XtraEditors.DateEdit dpTransactionDate;
        private DevExpress.XtraEditors.TimeEdit timeTransactionTime;
        private DevExpress.XtraEditors.ComboBoxEdit cbLargeRedemptionFlag;
        private DevExpress.XtraEditors.TextEdit txtFund;
        private DevExpress.XtraEditors.TextEdit txtCodeOfTargetFund;
        private DevExpress.XtraEditors.ComboBoxEdit cbUnit;
        private DevExpress.XtraEditors.ComboBoxEdit cbPortfolio;
        private DevExpress.XtraEditors.SearchLookUpEdit comboBoxInvestProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colExtProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestorName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode;
        private DevExpress.XtraEditors.GroupControl gbMain;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtAppAmount_DX;
        private DevExpress.XtraEditors.TextEdit txtAppVol_DX;
        private DevExpress.XtraEditors.ComboBoxEdit cbDividendMethod;
        private DevExpress.XtraEditors.SimpleButton btnAddContinue;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDividendMethod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLargeRedemptionFlag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCodeOfTargetFund;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemApplicationAmount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_SH;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_ZH;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_FH;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_SG;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.TextEdit txtCodeOfTargetFundName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit txtFundName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.LabelControl lbAppAmount_Rate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
    }
}
