namespace BrariNex.UI.TradeReport
{
    partial class Trade_Frm_Application_Query_Skin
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

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Trade_Frm_Application_Query_Skin));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmb_ProductList = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExtProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmb_PortfolioInfo = new BrariNex.UI.UICommon.CustomUserControl.CustomComboBoxEdit();
            this.cmb_UnitInfo = new BrariNex.UI.UICommon.CustomUserControl.CustomComboBoxEdit();
            this.hyperlinkLabelControl1 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.btn_Export_Excel = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.dtp_EndTime = new DevExpress.XtraEditors.DateEdit();
            this.dtp_BeginTime = new DevExpress.XtraEditors.DateEdit();
            this.txt_FundCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_OrderCode = new DevExpress.XtraEditors.TextEdit();
            this.cmb_BusinType = new BrariNex.UI.UICommon.CustomUserControl.CustomComboBoxEdit();
            this.btn_ExportAll_Excel = new DevExpress.XtraEditors.SimpleButton();
            this.btnBatchExportBills = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_BusinType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_OrderCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_FundCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_ProductList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.customGridControl1 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.trade_Ent_ApplyBindingSource = new System.Windows.Forms.BindingSource();
            this.customGridView1 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestProductFundCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestmentUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortfolio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppBusinTypeFriendlyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppShare = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetFundCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetFundName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistributorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestAppSheetNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.ckSelect = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ProductList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PortfolioInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_UnitInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_BeginTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_BeginTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FundCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrderCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BusinType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_BusinType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_OrderCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_FundCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_ProductList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trade_Ent_ApplyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSelect.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            editorButtonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions6.Image")));
            editorButtonImageOptions6.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            serializableAppearanceObject1.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject1.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject1.Options.UseBorderColor = true;
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject2.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            serializableAppearanceObject2.ForeColor = System.Drawing.Color.FromArgb(255, 155, 29);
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
            editorButtonImageOptions7.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions7.Image")));
            editorButtonImageOptions7.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            serializableAppearanceObject5.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject5.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject5.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            serializableAppearanceObject5.Options.UseBackColor = true;
            serializableAppearanceObject5.Options.UseBorderColor = true;
            serializableAppearanceObject5.Options.UseForeColor = true;
            serializableAppearanceObject6.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject6.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject6.ForeColor = System.Drawing.Color.FromArgb(255, 155, 29);
            serializableAppearanceObject6.Options.UseBackColor = true;
            serializableAppearanceObject6.Options.UseBorderColor = true;
            serializableAppearanceObject6.Options.UseForeColor = true;
            serializableAppearanceObject7.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject7.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject7.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            serializableAppearanceObject7.Options.UseBackColor = true;
            serializableAppearanceObject7.Options.UseBorderColor = true;
            serializableAppearanceObject7.Options.UseForeColor = true;
            serializableAppearanceObject8.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject8.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject8.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            serializableAppearanceObject8.Options.UseBackColor = true;
            serializableAppearanceObject8.Options.UseBorderColor = true;
            serializableAppearanceObject8.Options.UseForeColor = true;
            this.repositoryItemHyperLinkEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "详情", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "btnDetail", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "电子单据", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "btnAppPdf", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemHyperLinkEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemHyperLinkEdit1_ButtonClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.cmb_ProductList);
            this.layoutControl1.Controls.Add(this.cmb_PortfolioInfo);
            this.layoutControl1.Controls.Add(this.cmb_UnitInfo);
            this.layoutControl1.Controls.Add(this.hyperlinkLabelControl1);
            this.layoutControl1.Controls.Add(this.btn_Export_Excel);
            this.layoutControl1.Controls.Add(this.btnQuery);
            this.layoutControl1.Controls.Add(this.dtp_EndTime);
            this.layoutControl1.Controls.Add(this.dtp_BeginTime);
            this.layoutControl1.Controls.Add(this.txt_FundCode);
            this.layoutControl1.Controls.Add(this.txt_OrderCode);
            this.layoutControl1.Controls.Add(this.cmb_BusinType);
            this.layoutControl1.Controls.Add(this.btn_ExportAll_Excel);
            this.layoutControl1.Controls.Add(this.btnBatchExportBills);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(380, 290, 1225, 635);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(985, 140);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cmb_ProductList
            // 
            this.cmb_ProductList.Location = new System.Drawing.Point(66, 105);
            this.cmb_ProductList.Name = "cmb_ProductList";
            this.cmb_ProductList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ProductList.Properties.DisplayMember = "InvestorName";
            this.cmb_ProductList.Properties.NullText = "请选择";
            this.cmb_ProductList.Properties.PopupView = this.searchLookUpEdit1View;
            this.cmb_ProductList.Properties.ShowClearButton = false;
            this.cmb_ProductList.Properties.ValueMember = "ProductCode";
            this.cmb_ProductList.Size = new System.Drawing.Size(166, 20);
            this.cmb_ProductList.StyleController = this.layoutControl1;
            this.cmb_ProductList.TabIndex = 23;
            this.cmb_ProductList.EditValueChanged += new System.EventHandler(this.cmb_ProductList_SelectedIndexChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExtProductCode,
            this.colInvestorName,
            this.colProductCode1});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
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
            // colProductCode1
            // 
            this.colProductCode1.Caption = "系统代码";
            this.colProductCode1.FieldName = "ProductCode ";
            this.colProductCode1.Name = "colProductCode1";
            // 
            // cmb_PortfolioInfo
            // 
            this.cmb_PortfolioInfo.DataSource = ((System.Collections.Generic.Dictionary<object, string>)(resources.GetObject("cmb_PortfolioInfo.DataSource")));
            this.cmb_PortfolioInfo.Location = new System.Drawing.Point(494, 105);
            this.cmb_PortfolioInfo.Name = "cmb_PortfolioInfo";
            this.cmb_PortfolioInfo.Properties.AllowFocused = false;
            this.cmb_PortfolioInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_PortfolioInfo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_PortfolioInfo.SelectedValue = null;
            this.cmb_PortfolioInfo.Size = new System.Drawing.Size(75, 20);
            this.cmb_PortfolioInfo.StyleController = this.layoutControl1;
            this.cmb_PortfolioInfo.TabIndex = 22;
            // 
            // cmb_UnitInfo
            // 
            this.cmb_UnitInfo.DataSource = ((System.Collections.Generic.Dictionary<object, string>)(resources.GetObject("cmb_UnitInfo.DataSource")));
            this.cmb_UnitInfo.Location = new System.Drawing.Point(293, 105);
            this.cmb_UnitInfo.Name = "cmb_UnitInfo";
            this.cmb_UnitInfo.Properties.AllowFocused = false;
            this.cmb_UnitInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_UnitInfo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_UnitInfo.SelectedValue = null;
            this.cmb_UnitInfo.Size = new System.Drawing.Size(140, 20);
            this.cmb_UnitInfo.StyleController = this.layoutControl1;
            this.cmb_UnitInfo.TabIndex = 21;
            this.cmb_UnitInfo.SelectedIndexChanged += new System.EventHandler(this.cmb_UnitInfo_SelectedIndexChanged);
            // 
            // hyperlinkLabelControl1
            // 
            this.hyperlinkLabelControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hyperlinkLabelControl1.Location = new System.Drawing.Point(372, 18);
            this.hyperlinkLabelControl1.Name = "hyperlinkLabelControl1";
            this.hyperlinkLabelControl1.Size = new System.Drawing.Size(72, 14);
            this.hyperlinkLabelControl1.StyleController = this.layoutControl1;
            this.hyperlinkLabelControl1.TabIndex = 20;
            this.hyperlinkLabelControl1.Text = "更多筛选条件";
            this.hyperlinkLabelControl1.Click += new System.EventHandler(this.hyperlinkLabelControl1_Click);
            // 
            // btn_Export_Excel
            // 
            this.btn_Export_Excel.AllowFocus = false;
            this.btn_Export_Excel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Export_Excel.ImageOptions.Image")));
            this.btn_Export_Excel.Location = new System.Drawing.Point(574, 14);
            this.btn_Export_Excel.Name = "btn_Export_Excel";
            this.btn_Export_Excel.Size = new System.Drawing.Size(110, 22);
            this.btn_Export_Excel.StyleController = this.layoutControl1;
            this.btn_Export_Excel.TabIndex = 18;
            this.btn_Export_Excel.Text = "导出当前表格";
            this.btn_Export_Excel.Click += new System.EventHandler(this.btn_Export_Excel_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.AllowFocus = false;
            this.btnQuery.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.ImageOptions.Image")));
            this.btnQuery.Location = new System.Drawing.Point(494, 14);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(70, 22);
            this.btnQuery.StyleController = this.layoutControl1;
            this.btnQuery.TabIndex = 17;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dtp_EndTime
            // 
            this.dtp_EndTime.EditValue = null;
            this.dtp_EndTime.Location = new System.Drawing.Point(224, 15);
            this.dtp_EndTime.Name = "dtp_EndTime";
            this.dtp_EndTime.Properties.AllowFocused = false;
            this.dtp_EndTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions8.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions8.Image")));
            editorButtonImageOptions8.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.dtp_EndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_EndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_EndTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtp_EndTime.Size = new System.Drawing.Size(138, 22);
            this.dtp_EndTime.StyleController = this.layoutControl1;
            this.dtp_EndTime.TabIndex = 16;
            // 
            // dtp_BeginTime
            // 
            this.dtp_BeginTime.EditValue = null;
            this.dtp_BeginTime.Location = new System.Drawing.Point(66, 15);
            this.dtp_BeginTime.Name = "dtp_BeginTime";
            this.dtp_BeginTime.Properties.AllowFocused = false;
            this.dtp_BeginTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            editorButtonImageOptions3.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.dtp_BeginTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_BeginTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_BeginTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtp_BeginTime.Size = new System.Drawing.Size(139, 22);
            this.dtp_BeginTime.StyleController = this.layoutControl1;
            this.dtp_BeginTime.TabIndex = 15;
            // 
            // txt_FundCode
            // 
            this.txt_FundCode.Location = new System.Drawing.Point(66, 75);
            this.txt_FundCode.Name = "txt_FundCode";
            this.txt_FundCode.Size = new System.Drawing.Size(300, 20);
            this.txt_FundCode.StyleController = this.layoutControl1;
            this.txt_FundCode.TabIndex = 12;
            // 
            // txt_OrderCode
            // 
            this.txt_OrderCode.Location = new System.Drawing.Point(427, 45);
            this.txt_OrderCode.Name = "txt_OrderCode";
            this.txt_OrderCode.Size = new System.Drawing.Size(300, 20);
            this.txt_OrderCode.StyleController = this.layoutControl1;
            this.txt_OrderCode.TabIndex = 10;
            // 
            // cmb_BusinType
            // 
            this.cmb_BusinType.DataSource = ((System.Collections.Generic.Dictionary<object, string>)(resources.GetObject("cmb_BusinType.DataSource")));
            this.cmb_BusinType.Location = new System.Drawing.Point(66, 45);
            this.cmb_BusinType.Name = "cmb_BusinType";
            this.cmb_BusinType.Properties.AllowFocused = false;
            this.cmb_BusinType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_BusinType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_BusinType.SelectedValue = null;
            this.cmb_BusinType.Size = new System.Drawing.Size(300, 20);
            this.cmb_BusinType.StyleController = this.layoutControl1;
            this.cmb_BusinType.TabIndex = 9;
            // 
            // btn_ExportAll_Excel
            // 
            this.btn_ExportAll_Excel.AllowFocus = false;
            this.btn_ExportAll_Excel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_ExportAll_Excel.ImageOptions.Image")));
            this.btn_ExportAll_Excel.Location = new System.Drawing.Point(694, 14);
            this.btn_ExportAll_Excel.Name = "btn_ExportAll_Excel";
            this.btn_ExportAll_Excel.Size = new System.Drawing.Size(110, 22);
            this.btn_ExportAll_Excel.StyleController = this.layoutControl1;
            this.btn_ExportAll_Excel.TabIndex = 19;
            this.btn_ExportAll_Excel.Text = "导出全部";
            this.btn_ExportAll_Excel.Click += new System.EventHandler(this.btn_ExportAll_Excel_Click);
            // 
            // btnBatchExportBills
            // 
            this.btnBatchExportBills.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBatchExportBills.ImageOptions.Image")));
            this.btnBatchExportBills.Location = new System.Drawing.Point(814, 14);
            this.btnBatchExportBills.Name = "btnBatchExportBills";
            this.btnBatchExportBills.Size = new System.Drawing.Size(110, 22);
            this.btnBatchExportBills.StyleController = this.layoutControl1;
            this.btnBatchExportBills.TabIndex = 25;
            this.btnBatchExportBills.Text = "批量下载单据";
            this.btnBatchExportBills.Click += new System.EventHandler(this.btnBatchExportBills_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem10,
            this.layoutControlItem9,
            this.layoutControlItem3,
            this.layoutItem_BusinType,
            this.layoutItem_OrderCode,
            this.layoutItem_FundCode,
            this.layoutControlItem8,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutItem_ProductList,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(985, 140);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.dtp_BeginTime;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(197, 30);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 5, 5);
            this.layoutControlItem11.Size = new System.Drawing.Size(195, 30);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "申请日期";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.dtp_EndTime;
            this.layoutControlItem10.Location = new System.Drawing.Point(195, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(164, 0);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(74, 30);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem10.Size = new System.Drawing.Size(162, 30);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "~";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnQuery;
            this.layoutControlItem9.Location = new System.Drawing.Point(479, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(80, 30);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(41, 30);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 4, 4);
            this.layoutControlItem9.Size = new System.Drawing.Size(80, 30);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btn_Export_Excel;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem3.Location = new System.Drawing.Point(559, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(120, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(120, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 4, 4);
            this.layoutControlItem3.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutItem_BusinType
            // 
            this.layoutItem_BusinType.Control = this.cmb_BusinType;
            this.layoutItem_BusinType.Location = new System.Drawing.Point(0, 30);
            this.layoutItem_BusinType.MaxSize = new System.Drawing.Size(361, 24);
            this.layoutItem_BusinType.MinSize = new System.Drawing.Size(111, 24);
            this.layoutItem_BusinType.Name = "layoutItem_BusinType";
            this.layoutItem_BusinType.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutItem_BusinType.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutItem_BusinType.Size = new System.Drawing.Size(361, 30);
            this.layoutItem_BusinType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItem_BusinType.Text = "交易类型";
            this.layoutItem_BusinType.TextSize = new System.Drawing.Size(48, 14);
            this.layoutItem_BusinType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItem_OrderCode
            // 
            this.layoutItem_OrderCode.Control = this.txt_OrderCode;
            this.layoutItem_OrderCode.Location = new System.Drawing.Point(361, 30);
            this.layoutItem_OrderCode.MaxSize = new System.Drawing.Size(361, 30);
            this.layoutItem_OrderCode.MinSize = new System.Drawing.Size(111, 30);
            this.layoutItem_OrderCode.Name = "layoutItem_OrderCode";
            this.layoutItem_OrderCode.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutItem_OrderCode.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutItem_OrderCode.Size = new System.Drawing.Size(604, 30);
            this.layoutItem_OrderCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItem_OrderCode.Text = "指令序号";
            this.layoutItem_OrderCode.TextSize = new System.Drawing.Size(48, 14);
            this.layoutItem_OrderCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItem_FundCode
            // 
            this.layoutItem_FundCode.Control = this.txt_FundCode;
            this.layoutItem_FundCode.Location = new System.Drawing.Point(0, 60);
            this.layoutItem_FundCode.MaxSize = new System.Drawing.Size(361, 30);
            this.layoutItem_FundCode.MinSize = new System.Drawing.Size(111, 30);
            this.layoutItem_FundCode.Name = "layoutItem_FundCode";
            this.layoutItem_FundCode.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutItem_FundCode.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutItem_FundCode.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutItem_FundCode.Size = new System.Drawing.Size(965, 30);
            this.layoutItem_FundCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItem_FundCode.Text = "证券代码";
            this.layoutItem_FundCode.TextSize = new System.Drawing.Size(48, 14);
            this.layoutItem_FundCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.hyperlinkLabelControl1;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem8.Location = new System.Drawing.Point(357, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem8.Size = new System.Drawing.Size(82, 30);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem8.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(439, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(40, 26);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(40, 26);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(40, 30);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(564, 90);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(401, 30);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cmb_UnitInfo;
            this.layoutControlItem1.Location = new System.Drawing.Point(227, 90);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(361, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(111, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(201, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "投资单元";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cmb_PortfolioInfo;
            this.layoutControlItem2.Location = new System.Drawing.Point(428, 90);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(361, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(111, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(136, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "投资组合";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItem_ProductList
            // 
            this.layoutItem_ProductList.Control = this.cmb_ProductList;
            this.layoutItem_ProductList.Location = new System.Drawing.Point(0, 90);
            this.layoutItem_ProductList.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutItem_ProductList.MinSize = new System.Drawing.Size(105, 24);
            this.layoutItem_ProductList.Name = "layoutItem_ProductList";
            this.layoutItem_ProductList.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutItem_ProductList.Size = new System.Drawing.Size(227, 30);
            this.layoutItem_ProductList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItem_ProductList.Text = "资管产品";
            this.layoutItem_ProductList.TextSize = new System.Drawing.Size(48, 14);
            this.layoutItem_ProductList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btn_ExportAll_Excel;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem4.Location = new System.Drawing.Point(679, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(120, 30);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(120, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 4, 4);
            this.layoutControlItem4.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem3";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnBatchExportBills;
            this.layoutControlItem6.Location = new System.Drawing.Point(799, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(120, 30);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(120, 30);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 4, 4);
            this.layoutControlItem6.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(919, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(46, 30);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // customGridControl1
            // 
            this.customGridControl1.CustomNavigator = true;
            this.customGridControl1.DataSource = this.trade_Ent_ApplyBindingSource;
            this.customGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.First.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.customGridControl1.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(0, 0, "第一页"),
            new DevExpress.XtraEditors.NavigatorCustomButton(1, 1, "前一页")});
            this.customGridControl1.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.customGridControl1.Location = new System.Drawing.Point(0, 140);
            this.customGridControl1.MainView = this.customGridView1;
            this.customGridControl1.Name = "customGridControl1";
            this.customGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemCheckEdit1});
            this.customGridControl1.Size = new System.Drawing.Size(985, 460);
            this.customGridControl1.SplitPage = null;
            this.customGridControl1.TabIndex = 4;
            this.customGridControl1.UseEmbeddedNavigator = true;
            this.customGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView1});
            this.customGridControl1.PageIndexChanged += new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl.PageIndexChangedHandler(this.customGridControl1_PageChanged);
            this.customGridControl1.LocationChanged += new System.EventHandler(this.customGridControl1_LocationChanged);
            // 
            // trade_Ent_ApplyBindingSource
            // 
            this.trade_Ent_ApplyBindingSource.DataSource = typeof(BrariNex.BusinessLogic.TradeManager.Entity.Trade_Ent_Apply);
            // 
            // customGridView1
            // 
            this.customGridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCheck,
            this.bandedGridColumn1,
            this.colTransactionDate,
            this.colTradeState,
            this.colProductName,
            this.colInvestProductFundCode,
            this.colInvestmentUnit,
            this.colPortfolio,
            this.colProductCode,
            this.colAppBusinTypeFriendlyName,
            this.colFundName,
            this.colFundCode,
            this.colAppAmount,
            this.colAppShare,
            this.colTargetFundCode,
            this.colTargetFundName,
            this.colDistributorName,
            this.colOrderCode,
            this.colInvestAppSheetNo,
            this.colBusinessCode});
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridView1.GridControl = this.customGridControl1;
            this.customGridView1.IsShowNoDataPrompt = false;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.customGridView1.OptionsCustomization.AllowColumnMoving = false;
            this.customGridView1.OptionsCustomization.AllowFilter = false;
            this.customGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.customGridView1.OptionsMenu.EnableColumnMenu = false;
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.customGridView1.OptionsView.ColumnAutoWidth = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            this.customGridView1.OptionsView.ShowIndicator = false;
            this.customGridView1.PromptMsg = null;
            this.customGridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.customGridView1_RowCellClick);
            this.customGridView1.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.customGridView1_CustomRowCellEdit);
            // 
            // colCheck
            // 
            this.colCheck.Caption = " ";
            this.colCheck.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCheck.FieldName = "IsSelected";
            this.colCheck.Name = "colCheck";
            this.colCheck.OptionsColumn.AllowFocus = false;
            this.colCheck.OptionsColumn.AllowMove = false;
            this.colCheck.OptionsColumn.AllowSize = false;
            this.colCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheck.Visible = true;
            this.colCheck.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn1.Caption = "操作";
            this.bandedGridColumn1.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.bandedGridColumn1.MinWidth = 100;
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.FixedWidth = true;
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.VisibleIndex = 1;
            this.bandedGridColumn1.Width = 150;
            // 
            // colTransactionDate
            // 
            this.colTransactionDate.AppearanceCell.Options.UseTextOptions = true;
            this.colTransactionDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTransactionDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colTransactionDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTransactionDate.Caption = "申请工作日";
            this.colTransactionDate.FieldName = "TransactionDate";
            this.colTransactionDate.MinWidth = 100;
            this.colTransactionDate.Name = "colTransactionDate";
            this.colTransactionDate.OptionsColumn.AllowEdit = false;
            this.colTransactionDate.Visible = true;
            this.colTransactionDate.VisibleIndex = 2;
            this.colTransactionDate.Width = 100;
            // 
            // colTradeState
            // 
            this.colTradeState.AppearanceCell.Options.UseTextOptions = true;
            this.colTradeState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTradeState.AppearanceHeader.Options.UseTextOptions = true;
            this.colTradeState.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTradeState.Caption = "交易状态";
            this.colTradeState.FieldName = "TradeState";
            this.colTradeState.MinWidth = 100;
            this.colTradeState.Name = "colTradeState";
            this.colTradeState.OptionsColumn.AllowEdit = false;
            this.colTradeState.Visible = true;
            this.colTradeState.VisibleIndex = 3;
            this.colTradeState.Width = 100;
            // 
            // colProductName
            // 
            this.colProductName.AppearanceCell.Options.UseTextOptions = true;
            this.colProductName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProductName.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProductName.Caption = "资管产品名称";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.MinWidth = 100;
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 4;
            this.colProductName.Width = 100;
            // 
            // colInvestProductFundCode
            // 
            this.colInvestProductFundCode.AppearanceCell.Options.UseTextOptions = true;
            this.colInvestProductFundCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInvestProductFundCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colInvestProductFundCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInvestProductFundCode.Caption = "产品代码";
            this.colInvestProductFundCode.FieldName = "ExtProductCode";
            this.colInvestProductFundCode.MinWidth = 100;
            this.colInvestProductFundCode.Name = "colInvestProductFundCode";
            this.colInvestProductFundCode.OptionsColumn.AllowEdit = false;
            this.colInvestProductFundCode.Visible = true;
            this.colInvestProductFundCode.VisibleIndex = 5;
            this.colInvestProductFundCode.Width = 100;
            // 
            // colInvestmentUnit
            // 
            this.colInvestmentUnit.AppearanceCell.Options.UseTextOptions = true;
            this.colInvestmentUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInvestmentUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.colInvestmentUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInvestmentUnit.Caption = "投资单元";
            this.colInvestmentUnit.FieldName = "InvUnitInfo";
            this.colInvestmentUnit.MinWidth = 100;
            this.colInvestmentUnit.Name = "colInvestmentUnit";
            this.colInvestmentUnit.OptionsColumn.AllowEdit = false;
            this.colInvestmentUnit.Visible = true;
            this.colInvestmentUnit.VisibleIndex = 6;
            this.colInvestmentUnit.Width = 100;
            // 
            // colPortfolio
            // 
            this.colPortfolio.AppearanceCell.Options.UseTextOptions = true;
            this.colPortfolio.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPortfolio.AppearanceHeader.Options.UseTextOptions = true;
            this.colPortfolio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPortfolio.Caption = "投资组合";
            this.colPortfolio.FieldName = "InvPortfolioInfo";
            this.colPortfolio.MinWidth = 100;
            this.colPortfolio.Name = "colPortfolio";
            this.colPortfolio.OptionsColumn.AllowEdit = false;
            this.colPortfolio.Visible = true;
            this.colPortfolio.VisibleIndex = 7;
            this.colPortfolio.Width = 100;
            // 
            // colProductCode
            // 
            this.colProductCode.AppearanceCell.Options.UseTextOptions = true;
            this.colProductCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProductCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProductCode.Caption = "FISP代码";
            this.colProductCode.FieldName = "ProductCode";
            this.colProductCode.MinWidth = 100;
            this.colProductCode.Name = "colProductCode";
            this.colProductCode.OptionsColumn.AllowEdit = false;
            // 
            // colAppBusinTypeFriendlyName
            // 
            this.colAppBusinTypeFriendlyName.AppearanceCell.Options.UseTextOptions = true;
            this.colAppBusinTypeFriendlyName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAppBusinTypeFriendlyName.AppearanceHeader.Options.UseTextOptions = true;
            this.colAppBusinTypeFriendlyName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAppBusinTypeFriendlyName.Caption = "交易类型";
            this.colAppBusinTypeFriendlyName.FieldName = "AppBusinTypeFriendlyName";
            this.colAppBusinTypeFriendlyName.MinWidth = 100;
            this.colAppBusinTypeFriendlyName.Name = "colAppBusinTypeFriendlyName";
            this.colAppBusinTypeFriendlyName.OptionsColumn.AllowEdit = false;
            this.colAppBusinTypeFriendlyName.Visible = true;
            this.colAppBusinTypeFriendlyName.VisibleIndex = 8;
            this.colAppBusinTypeFriendlyName.Width = 100;
            // 
            // colFundName
            // 
            this.colFundName.AppearanceCell.Options.UseTextOptions = true;
            this.colFundName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFundName.AppearanceHeader.Options.UseTextOptions = true;
            this.colFundName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFundName.Caption = "基金品种";
            this.colFundName.FieldName = "FundName";
            this.colFundName.MinWidth = 100;
            this.colFundName.Name = "colFundName";
            this.colFundName.OptionsColumn.AllowEdit = false;
            this.colFundName.Visible = true;
            this.colFundName.VisibleIndex = 9;
            this.colFundName.Width = 100;
            // 
            // colFundCode
            // 
            this.colFundCode.AppearanceCell.Options.UseTextOptions = true;
            this.colFundCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFundCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colFundCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFundCode.Caption = "基金代码";
            this.colFundCode.FieldName = "FundCode";
            this.colFundCode.MinWidth = 100;
            this.colFundCode.Name = "colFundCode";
            this.colFundCode.OptionsColumn.AllowEdit = false;
            this.colFundCode.Visible = true;
            this.colFundCode.VisibleIndex = 10;
            this.colFundCode.Width = 100;
            // 
            // colAppAmount
            // 
            this.colAppAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colAppAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAppAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAppAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAppAmount.Caption = "申请金额";
            this.colAppAmount.FieldName = "AppAmount";
            this.colAppAmount.MinWidth = 100;
            this.colAppAmount.Name = "colAppAmount";
            this.colAppAmount.OptionsColumn.AllowEdit = false;
            this.colAppAmount.Visible = true;
            this.colAppAmount.VisibleIndex = 11;
            this.colAppAmount.Width = 100;
            // 
            // colAppShare
            // 
            this.colAppShare.AppearanceCell.Options.UseTextOptions = true;
            this.colAppShare.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAppShare.AppearanceHeader.Options.UseTextOptions = true;
            this.colAppShare.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAppShare.Caption = "申请份额";
            this.colAppShare.FieldName = "AppShare";
            this.colAppShare.MinWidth = 100;
            this.colAppShare.Name = "colAppShare";
            this.colAppShare.OptionsColumn.AllowEdit = false;
            this.colAppShare.Visible = true;
            this.colAppShare.VisibleIndex = 12;
            this.colAppShare.Width = 100;
            // 
            // colTargetFundCode
            // 
            this.colTargetFundCode.Caption = "转入基金代码";
            this.colTargetFundCode.FieldName = "TargetFundCode";
            this.colTargetFundCode.MinWidth = 100;
            this.colTargetFundCode.Name = "colTargetFundCode";
            this.colTargetFundCode.OptionsColumn.AllowEdit = false;
            this.colTargetFundCode.Visible = true;
            this.colTargetFundCode.VisibleIndex = 13;
            this.colTargetFundCode.Width = 100;
            // 
            // colTargetFundName
            // 
            this.colTargetFundName.Caption = "转入基金名称";
            this.colTargetFundName.FieldName = "TargetFundName";
            this.colTargetFundName.MinWidth = 100;
            this.colTargetFundName.Name = "colTargetFundName";
            this.colTargetFundName.OptionsColumn.AllowEdit = false;
            this.colTargetFundName.Visible = true;
            this.colTargetFundName.VisibleIndex = 14;
            this.colTargetFundName.Width = 100;
            // 
            // colDistributorName
            // 
            this.colDistributorName.AppearanceCell.Options.UseTextOptions = true;
            this.colDistributorName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDistributorName.AppearanceHeader.Options.UseTextOptions = true;
            this.colDistributorName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDistributorName.Caption = "销售机构";
            this.colDistributorName.FieldName = "DistributorName";
            this.colDistributorName.MinWidth = 100;
            this.colDistributorName.Name = "colDistributorName";
            this.colDistributorName.OptionsColumn.AllowEdit = false;
            this.colDistributorName.Visible = true;
            this.colDistributorName.VisibleIndex = 15;
            this.colDistributorName.Width = 100;
            // 
            // colOrderCode
            // 
            this.colOrderCode.AppearanceCell.Options.UseTextOptions = true;
            this.colOrderCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrderCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrderCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrderCode.Caption = "指令序号";
            this.colOrderCode.FieldName = "OrderCode";
            this.colOrderCode.MinWidth = 100;
            this.colOrderCode.Name = "colOrderCode";
            this.colOrderCode.OptionsColumn.AllowEdit = false;
            this.colOrderCode.Visible = true;
            this.colOrderCode.VisibleIndex = 16;
            this.colOrderCode.Width = 100;
            // 
            // colInvestAppSheetNo
            // 
            this.colInvestAppSheetNo.Caption = "申请单号";
            this.colInvestAppSheetNo.FieldName = "InvestAppSheetNo";
            this.colInvestAppSheetNo.Name = "colInvestAppSheetNo";
            // 
            // colBusinessCode
            // 
            this.colBusinessCode.Caption = "业务编码";
            this.colBusinessCode.FieldName = "BusinessCode";
            this.colBusinessCode.Name = "colBusinessCode";
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            editorButtonImageOptions4.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            serializableAppearanceObject17.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject17.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject17.Options.UseBackColor = true;
            serializableAppearanceObject17.Options.UseBorderColor = true;
            serializableAppearanceObject18.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject18.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject18.Options.UseBackColor = true;
            serializableAppearanceObject18.Options.UseBorderColor = true;
            serializableAppearanceObject19.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject19.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject19.Options.UseBackColor = true;
            serializableAppearanceObject19.Options.UseBorderColor = true;
            serializableAppearanceObject20.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject20.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject20.Options.UseBackColor = true;
            serializableAppearanceObject20.Options.UseBorderColor = true;
            this.repositoryItemHyperLinkEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "详情", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "btnDetail", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            this.repositoryItemHyperLinkEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemHyperLinkEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemHyperLinkEdit1_ButtonClick);
            // 
            // ckSelect
            // 
            this.ckSelect.Location = new System.Drawing.Point(3, 142);
            this.ckSelect.Name = "ckSelect";
            this.ckSelect.Properties.Caption = "";
            this.ckSelect.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckSelect.Size = new System.Drawing.Size(71, 19);
            this.ckSelect.TabIndex = 5;
            this.ckSelect.CheckedChanged += new System.EventHandler(this.ckSelect_CheckedChanged);
            // 
            // Trade_Frm_Application_Query_Skin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ckSelect);
            this.Controls.Add(this.customGridControl1);
            this.Controls.Add(this.layoutControl1);
            this.Name = "Trade_Frm_Application_Query_Skin";
            this.Size = new System.Drawing.Size(985, 600);
            this.Load += new System.EventHandler(this.Trade_Frm_Application_Query_Skin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ProductList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PortfolioInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_UnitInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_BeginTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_BeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FundCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrderCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BusinType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_BusinType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_OrderCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_FundCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_ProductList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trade_Ent_ApplyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSelect.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private BrariNex.UI.UICommon.CustomUserControl.CustomComboBoxEdit cmb_BusinType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_BusinType;
        private DevExpress.XtraEditors.TextEdit txt_OrderCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_OrderCode;
        private DevExpress.XtraEditors.TextEdit txt_FundCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_FundCode;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridControl customGridControl1;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridView customGridView1;
        private System.Windows.Forms.BindingSource trade_Ent_ApplyBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAppBusinTypeFriendlyName;
        private DevExpress.XtraGrid.Columns.GridColumn colAppAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAppShare;
        private DevExpress.XtraGrid.Columns.GridColumn colDistributorName;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeState;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestProductFundCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFundCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFundName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.SimpleButton btn_Export_Excel;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.DateEdit dtp_EndTime;
        private DevExpress.XtraEditors.DateEdit dtp_BeginTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestmentUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colPortfolio;
        private BrariNex.UI.UICommon.CustomUserControl.CustomComboBoxEdit cmb_PortfolioInfo;
        private BrariNex.UI.UICommon.CustomUserControl.CustomComboBoxEdit cmb_UnitInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.SearchLookUpEdit cmb_ProductList;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colExtProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestorName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_ProductList;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestAppSheetNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraEditors.SimpleButton btn_ExportAll_Excel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetFundCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetFundName;
        private DevExpress.XtraGrid.Columns.GridColumn colCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.CheckEdit ckSelect;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton btnBatchExportBills;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
