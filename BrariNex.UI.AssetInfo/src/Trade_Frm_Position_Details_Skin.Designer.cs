namespace BrariNex.UI.AssetInfo
{
    partial class Trade_Frm_Position_Details_Skin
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Trade_Frm_Position_Details_Skin));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition7 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmb_ProductList = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Export = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_Total = new DevExpress.XtraEditors.LabelControl();
            this.cbUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbPortfolio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_ExportAll = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ExportCurrent = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.customGridControl1 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.trade_Ent_FundDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customGridView1 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.colFundCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundIncome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNavDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalVolOfDistributorInTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarketValueText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionIncome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestorName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestmentUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortfolio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistributorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colDefDividendMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ProductList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPortfolio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trade_Ent_FundDetailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmb_ProductList);
            this.layoutControl1.Controls.Add(this.btn_Export);
            this.layoutControl1.Controls.Add(this.lbl_Total);
            this.layoutControl1.Controls.Add(this.cbUnit);
            this.layoutControl1.Controls.Add(this.cbPortfolio);
            this.layoutControl1.Controls.Add(this.btn_ExportAll);
            this.layoutControl1.Controls.Add(this.btn_ExportCurrent);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1305, 50);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cmb_ProductList
            // 
            this.cmb_ProductList.Location = new System.Drawing.Point(68, 15);
            this.cmb_ProductList.Name = "cmb_ProductList";
            this.cmb_ProductList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ProductList.Properties.DisplayMember = "InvestorName";
            this.cmb_ProductList.Properties.NullText = "请选择";
            this.cmb_ProductList.Properties.PopupView = this.searchLookUpEdit1View;
            this.cmb_ProductList.Properties.ShowClearButton = false;
            this.cmb_ProductList.Properties.ValueMember = "ProductCode";
            this.cmb_ProductList.Size = new System.Drawing.Size(300, 20);
            this.cmb_ProductList.StyleController = this.layoutControl1;
            this.cmb_ProductList.TabIndex = 10;
            this.cmb_ProductList.EditValueChanged += new System.EventHandler(this.cmb_ProductList_SelectedIndexChanged);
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
            // colProductCode
            // 
            this.colProductCode.Caption = "系统编码";
            this.colProductCode.FieldName = "ProductCode";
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
            // btn_Export
            // 
            this.btn_Export.AllowFocus = false;
            this.btn_Export.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Export.ImageOptions.Image")));
            this.btn_Export.Location = new System.Drawing.Point(1050, 14);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.Size = new System.Drawing.Size(130, 22);
            this.btn_Export.StyleController = this.layoutControl1;
            this.btn_Export.TabIndex = 7;
            this.btn_Export.Text = "导出当前产品持仓";
            this.btn_Export.Click += new System.EventHandler(this.btn_Export_Click);
            // 
            // lbl_Total
            // 
            this.lbl_Total.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lbl_Total.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(103)))), ((int)(((byte)(35)))));
            this.lbl_Total.Appearance.Options.UseFont = true;
            this.lbl_Total.Appearance.Options.UseForeColor = true;
            this.lbl_Total.Location = new System.Drawing.Point(863, 13);
            this.lbl_Total.Name = "lbl_Total";
            this.lbl_Total.Size = new System.Drawing.Size(10, 23);
            this.lbl_Total.StyleController = this.layoutControl1;
            this.lbl_Total.TabIndex = 6;
            this.lbl_Total.Text = "0";
            // 
            // cbUnit
            // 
            this.cbUnit.Location = new System.Drawing.Point(428, 15);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUnit.Size = new System.Drawing.Size(143, 20);
            this.cbUnit.StyleController = this.layoutControl1;
            this.cbUnit.TabIndex = 8;
            this.cbUnit.SelectedIndexChanged += new System.EventHandler(this.cbUnit_SelectedIndexChanged);
            // 
            // cbPortfolio
            // 
            this.cbPortfolio.Location = new System.Drawing.Point(628, 15);
            this.cbPortfolio.Name = "cbPortfolio";
            this.cbPortfolio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPortfolio.Size = new System.Drawing.Size(143, 20);
            this.cbPortfolio.StyleController = this.layoutControl1;
            this.cbPortfolio.TabIndex = 9;
            this.cbPortfolio.SelectedIndexChanged += new System.EventHandler(this.cbPortfolio_SelectedIndexChanged);
            // 
            // btn_ExportAll
            // 
            this.btn_ExportAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_ExportAll.ImageOptions.Image")));
            this.btn_ExportAll.Location = new System.Drawing.Point(1187, 14);
            this.btn_ExportAll.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_ExportAll.Name = "btn_ExportAll";
            this.btn_ExportAll.Size = new System.Drawing.Size(106, 22);
            this.btn_ExportAll.StyleController = this.layoutControl1;
            this.btn_ExportAll.TabIndex = 11;
            this.btn_ExportAll.Text = "导出全部持仓";
            this.btn_ExportAll.Click += new System.EventHandler(this.btn_ExportAll_Click);
            // 
            // btn_ExportCurrent
            // 
            this.btn_ExportCurrent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_ExportCurrent.ImageOptions.Image")));
            this.btn_ExportCurrent.Location = new System.Drawing.Point(937, 14);
            this.btn_ExportCurrent.Name = "btn_ExportCurrent";
            this.btn_ExportCurrent.Size = new System.Drawing.Size(106, 22);
            this.btn_ExportCurrent.StyleController = this.layoutControl1;
            this.btn_ExportCurrent.TabIndex = 12;
            this.btn_ExportCurrent.Text = "导出当前表格";
            this.btn_ExportCurrent.Click += new System.EventHandler(this.btn_ExportCurrent_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition1.Width = 363D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition2.Width = 200D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition3.Width = 200D;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition4.Width = 100D;
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition5.Width = 110D;
            columnDefinition6.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition6.Width = 140D;
            columnDefinition7.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition7.Width = 110D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3,
            columnDefinition4,
            columnDefinition5,
            columnDefinition6,
            columnDefinition7});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1305, 50);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lbl_Total;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem2.Location = new System.Drawing.Point(763, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(162, 30);
            this.layoutControlItem2.Text = "持仓总市值(元)";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(82, 14);
            this.layoutControlItem2.TrimClientAreaToControl = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btn_Export;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem3.Location = new System.Drawing.Point(1035, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 5;
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(140, 30);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem3.TrimClientAreaToControl = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cbUnit;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem4.Location = new System.Drawing.Point(363, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem4.Size = new System.Drawing.Size(200, 30);
            this.layoutControlItem4.Text = "投资单元";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            this.layoutControlItem4.TrimClientAreaToControl = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cbPortfolio;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem5.Location = new System.Drawing.Point(563, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem5.Size = new System.Drawing.Size(200, 30);
            this.layoutControlItem5.Text = "投资组合";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            this.layoutControlItem5.TrimClientAreaToControl = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cmb_ProductList;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Size = new System.Drawing.Size(363, 30);
            this.layoutControlItem1.Text = "资管产品";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            this.layoutControlItem1.TrimClientAreaToControl = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btn_ExportAll;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem6.Location = new System.Drawing.Point(1175, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.OptionsTableLayoutItem.ColumnIndex = 6;
            this.layoutControlItem6.Size = new System.Drawing.Size(110, 30);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.TrimClientAreaToControl = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btn_ExportCurrent;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem7.Location = new System.Drawing.Point(925, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.OptionsTableLayoutItem.ColumnIndex = 4;
            this.layoutControlItem7.Size = new System.Drawing.Size(110, 30);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem7.TrimClientAreaToControl = false;
            // 
            // customGridControl1
            // 
            this.customGridControl1.CustomNavigator = false;
            this.customGridControl1.DataSource = this.trade_Ent_FundDetailBindingSource;
            this.customGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.customGridControl1.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.customGridControl1.Location = new System.Drawing.Point(0, 50);
            this.customGridControl1.MainView = this.customGridView1;
            this.customGridControl1.Name = "customGridControl1";
            this.customGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.customGridControl1.Size = new System.Drawing.Size(1305, 458);
            this.customGridControl1.SplitPage = null;
            this.customGridControl1.TabIndex = 3;
            this.customGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView1});
            // 
            // trade_Ent_FundDetailBindingSource
            // 
            this.trade_Ent_FundDetailBindingSource.DataSource = typeof(BrariNex.BusinessLogic.TradeManager.Entity.Trade_Ent_FundDetail);
            this.trade_Ent_FundDetailBindingSource.CurrentChanged += new System.EventHandler(this.trade_Ent_FundDetailBindingSource_CurrentChanged);
            // 
            // customGridView1
            // 
            this.customGridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView1.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.customGridView1.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.customGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFundCode,
            this.colFundName,
            this.colFundIncome,
            this.colNavDate,
            this.colTotalVolOfDistributorInTA,
            this.colMarketValueText,
            this.colUnPaid,
            this.colPositionIncome,
            this.colInvestorName1,
            this.colInvestmentUnit,
            this.colPortfolio,
            this.colDistributorName,
            this.colUpdateTime,
            this.bandedGridColumn1,
            this.colDefDividendMethod});
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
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
            this.customGridView1.OptionsView.ShowViewCaption = true;
            this.customGridView1.PromptMsg = null;
            this.customGridView1.ViewCaption = "持有基金明细(暂不包括在途资金)";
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
            this.colFundCode.VisibleIndex = 0;
            this.colFundCode.Width = 100;
            // 
            // colFundName
            // 
            this.colFundName.AppearanceCell.Options.UseTextOptions = true;
            this.colFundName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFundName.Caption = "基金品种";
            this.colFundName.FieldName = "FundName";
            this.colFundName.MinWidth = 140;
            this.colFundName.Name = "colFundName";
            this.colFundName.OptionsColumn.AllowEdit = false;
            this.colFundName.Visible = true;
            this.colFundName.VisibleIndex = 1;
            this.colFundName.Width = 190;
            // 
            // colFundIncome
            // 
            this.colFundIncome.AppearanceCell.Options.UseTextOptions = true;
            this.colFundIncome.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFundIncome.Caption = "最新净值/万份收益";
            this.colFundIncome.FieldName = "FundIncome";
            this.colFundIncome.MinWidth = 150;
            this.colFundIncome.Name = "colFundIncome";
            this.colFundIncome.OptionsColumn.AllowEdit = false;
            this.colFundIncome.Visible = true;
            this.colFundIncome.VisibleIndex = 2;
            this.colFundIncome.Width = 150;
            // 
            // colNavDate
            // 
            this.colNavDate.AppearanceCell.Options.UseTextOptions = true;
            this.colNavDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNavDate.Caption = "日期";
            this.colNavDate.FieldName = "NavDate";
            this.colNavDate.MinWidth = 100;
            this.colNavDate.Name = "colNavDate";
            this.colNavDate.OptionsColumn.AllowEdit = false;
            this.colNavDate.Visible = true;
            this.colNavDate.VisibleIndex = 3;
            this.colNavDate.Width = 100;
            // 
            // colTotalVolOfDistributorInTA
            // 
            this.colTotalVolOfDistributorInTA.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalVolOfDistributorInTA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalVolOfDistributorInTA.Caption = "份额";
            this.colTotalVolOfDistributorInTA.FieldName = "TotalVolOfDistributorInTA";
            this.colTotalVolOfDistributorInTA.MinWidth = 100;
            this.colTotalVolOfDistributorInTA.Name = "colTotalVolOfDistributorInTA";
            this.colTotalVolOfDistributorInTA.OptionsColumn.AllowEdit = false;
            this.colTotalVolOfDistributorInTA.Visible = true;
            this.colTotalVolOfDistributorInTA.VisibleIndex = 4;
            this.colTotalVolOfDistributorInTA.Width = 100;
            // 
            // colMarketValueText
            // 
            this.colMarketValueText.AppearanceCell.Options.UseTextOptions = true;
            this.colMarketValueText.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMarketValueText.Caption = "市值";
            this.colMarketValueText.FieldName = "MarketValueText";
            this.colMarketValueText.MinWidth = 100;
            this.colMarketValueText.Name = "colMarketValueText";
            this.colMarketValueText.OptionsColumn.AllowEdit = false;
            this.colMarketValueText.Visible = true;
            this.colMarketValueText.VisibleIndex = 5;
            this.colMarketValueText.Width = 100;
            // 
            // colUnPaid
            // 
            this.colUnPaid.AppearanceCell.Options.UseTextOptions = true;
            this.colUnPaid.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUnPaid.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnPaid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUnPaid.Caption = "未付收益";
            this.colUnPaid.FieldName = "UnPaid";
            this.colUnPaid.MinWidth = 80;
            this.colUnPaid.Name = "colUnPaid";
            this.colUnPaid.OptionsColumn.AllowEdit = false;
            this.colUnPaid.Visible = true;
            this.colUnPaid.VisibleIndex = 6;
            this.colUnPaid.Width = 80;
            // 
            // colPositionIncome
            // 
            this.colPositionIncome.AppearanceCell.Options.UseTextOptions = true;
            this.colPositionIncome.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPositionIncome.AppearanceHeader.Options.UseTextOptions = true;
            this.colPositionIncome.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPositionIncome.Caption = "估算收益";
            this.colPositionIncome.FieldName = "PositionIncome";
            this.colPositionIncome.MinWidth = 80;
            this.colPositionIncome.Name = "colPositionIncome";
            this.colPositionIncome.OptionsColumn.AllowEdit = false;
            this.colPositionIncome.Visible = true;
            this.colPositionIncome.VisibleIndex = 7;
            this.colPositionIncome.Width = 80;
            // 
            // colInvestorName1
            // 
            this.colInvestorName1.AppearanceCell.Options.UseTextOptions = true;
            this.colInvestorName1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInvestorName1.Caption = "资管产品";
            this.colInvestorName1.FieldName = "InvestorName";
            this.colInvestorName1.MinWidth = 160;
            this.colInvestorName1.Name = "colInvestorName1";
            this.colInvestorName1.OptionsColumn.ReadOnly = true;
            this.colInvestorName1.Visible = true;
            this.colInvestorName1.VisibleIndex = 8;
            this.colInvestorName1.Width = 160;
            // 
            // colInvestmentUnit
            // 
            this.colInvestmentUnit.AppearanceCell.Options.UseTextOptions = true;
            this.colInvestmentUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInvestmentUnit.Caption = "投资单元";
            this.colInvestmentUnit.FieldName = "InvUnitInfo";
            this.colInvestmentUnit.MinWidth = 100;
            this.colInvestmentUnit.Name = "colInvestmentUnit";
            this.colInvestmentUnit.Visible = true;
            this.colInvestmentUnit.VisibleIndex = 9;
            this.colInvestmentUnit.Width = 100;
            // 
            // colPortfolio
            // 
            this.colPortfolio.AppearanceCell.Options.UseTextOptions = true;
            this.colPortfolio.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPortfolio.Caption = "投资组合";
            this.colPortfolio.FieldName = "InvPortfolioInfo";
            this.colPortfolio.MinWidth = 100;
            this.colPortfolio.Name = "colPortfolio";
            this.colPortfolio.Visible = true;
            this.colPortfolio.VisibleIndex = 10;
            this.colPortfolio.Width = 100;
            // 
            // colDistributorName
            // 
            this.colDistributorName.AppearanceCell.Options.UseTextOptions = true;
            this.colDistributorName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDistributorName.Caption = "销售机构";
            this.colDistributorName.FieldName = "DistributorName";
            this.colDistributorName.MinWidth = 190;
            this.colDistributorName.Name = "colDistributorName";
            this.colDistributorName.OptionsColumn.AllowEdit = false;
            this.colDistributorName.Width = 190;
            // 
            // colUpdateTime
            // 
            this.colUpdateTime.AppearanceCell.Options.UseTextOptions = true;
            this.colUpdateTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUpdateTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colUpdateTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUpdateTime.Caption = "最后更新时间";
            this.colUpdateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colUpdateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colUpdateTime.FieldName = "UpdateTime";
            this.colUpdateTime.MinWidth = 180;
            this.colUpdateTime.Name = "colUpdateTime";
            this.colUpdateTime.OptionsColumn.AllowEdit = false;
            this.colUpdateTime.Visible = true;
            this.colUpdateTime.VisibleIndex = 11;
            this.colUpdateTime.Width = 180;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn1.Caption = "操作";
            this.bandedGridColumn1.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.bandedGridColumn1.MinWidth = 100;
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.FixedWidth = true;
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.VisibleIndex = 12;
            this.bandedGridColumn1.Width = 100;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "赎回", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemHyperLinkEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemHyperLinkEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemHyperLinkEdit1_ButtonClick);
            // 
            // colDefDividendMethod
            // 
            this.colDefDividendMethod.Caption = "分红方式";
            this.colDefDividendMethod.FieldName = "DefDividendMethod";
            this.colDefDividendMethod.Name = "colDefDividendMethod";
            // 
            // Trade_Frm_Position_Details_Skin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.customGridControl1);
            this.Controls.Add(this.layoutControl1);
            this.Name = "Trade_Frm_Position_Details_Skin";
            this.Size = new System.Drawing.Size(1305, 508);
            this.Load += new System.EventHandler(this.Trade_Frm_Position_Details_Skin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ProductList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPortfolio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trade_Ent_FundDetailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lbl_Total;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btn_Export;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridControl customGridControl1;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridView customGridView1;
        private System.Windows.Forms.BindingSource trade_Ent_FundDetailBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDistributorName;
        private DevExpress.XtraGrid.Columns.GridColumn colFundCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFundName;
        private DevExpress.XtraGrid.Columns.GridColumn colFundIncome;
        private DevExpress.XtraGrid.Columns.GridColumn colNavDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalVolOfDistributorInTA;
        private DevExpress.XtraGrid.Columns.GridColumn colMarketValueText;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestmentUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colPortfolio;
        private DevExpress.XtraEditors.ComboBoxEdit cbUnit;
        private DevExpress.XtraEditors.ComboBoxEdit cbPortfolio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        public DevExpress.XtraEditors.SearchLookUpEdit cmb_ProductList;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colExtProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestorName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode;
        private DevExpress.XtraEditors.SimpleButton btn_ExportAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton btn_ExportCurrent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestorName1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionIncome;
        private DevExpress.XtraGrid.Columns.GridColumn colDefDividendMethod;
    }
}
