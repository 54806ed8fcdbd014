namespace BrariNex.UI.TradeIndex
{
    partial class Trade_Frm_O32_Skin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Trade_Frm_O32_Skin));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.customGridControl2 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.o32DetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customGridView2 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.colWorkDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortfoliosName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplicationAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplicationVol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistributorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInFundName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInFundCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.txt_Path = new DevExpress.XtraEditors.ButtonEdit();
            this.btnUpload = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.lbFileName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_HeadTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnSumbitSelected = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSubmitSelected2 = new DevExpress.XtraEditors.SimpleButton();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.customGridControl1 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.o32ItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customGridView1 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.colWorkDay1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowFileNameExtension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperatorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatacount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplicationVol1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplicationAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridO32Detail = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.customGridView3 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkDay2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailsUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeatailsPortfoliosName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestProductCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductFundCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplicationAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplicationVol2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistributorName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistributorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInFundNameDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInFundCodeDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtp_BeginTime = new DevExpress.XtraEditors.DateEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txtFileName = new DevExpress.XtraEditors.TextEdit();
            this.dtp_EndTime = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.o32DetailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Path.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tabNavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.o32ItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridO32Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_BeginTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_BeginTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPane1
            // 
            this.tabPane1.AllowCollapse = DevExpress.Utils.DefaultBoolean.Default;
            this.tabPane1.AppearanceButton.Normal.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tabPane1.AppearanceButton.Normal.ForeColor = System.Drawing.Color.Gray;
            this.tabPane1.AppearanceButton.Normal.Options.UseFont = true;
            this.tabPane1.AppearanceButton.Normal.Options.UseForeColor = true;
            this.tabPane1.AppearanceButton.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tabPane1.AppearanceButton.Pressed.Options.UseFont = true;
            this.tabPane1.Controls.Add(this.tabNavigationPage1);
            this.tabPane1.Controls.Add(this.tabNavigationPage2);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(0, 0);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2});
            this.tabPane1.RegularSize = new System.Drawing.Size(1253, 682);
            this.tabPane1.SelectedPage = this.tabNavigationPage1;
            this.tabPane1.Size = new System.Drawing.Size(1253, 682);
            this.tabPane1.TabIndex = 0;
            this.tabPane1.Text = "tabPane1";
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.tabNavigationPage1.Caption = "O3.2导入";
            this.tabNavigationPage1.Controls.Add(this.panelControl4);
            this.tabNavigationPage1.Controls.Add(this.panelControl3);
            this.tabNavigationPage1.Controls.Add(this.panelControl1);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(1253, 651);
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.customGridControl2);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 69);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1253, 534);
            this.panelControl4.TabIndex = 45;
            // 
            // customGridControl2
            // 
            this.customGridControl2.CustomNavigator = false;
            this.customGridControl2.DataSource = this.o32DetailBindingSource;
            this.customGridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGridControl2.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.customGridControl2.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.customGridControl2.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.customGridControl2.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.customGridControl2.EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            this.customGridControl2.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.customGridControl2.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            this.customGridControl2.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.customGridControl2.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.customGridControl2.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.customGridControl2.Location = new System.Drawing.Point(0, 0);
            this.customGridControl2.MainView = this.customGridView2;
            this.customGridControl2.Name = "customGridControl2";
            this.customGridControl2.Size = new System.Drawing.Size(1253, 534);
            this.customGridControl2.SplitPage = null;
            this.customGridControl2.TabIndex = 6;
            this.customGridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView2});
            // 
            // customGridView2
            // 
            this.customGridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWorkDay,
            this.colOrderCode,
            this.colProductName,
            this.colUnitName,
            this.colPortfoliosName,
            this.colInvestProductCode,
            this.colExtProductCode,
            this.colFundName,
            this.colFundCode,
            this.colBusinessType,
            this.colApplicationAmount,
            this.colApplicationVol,
            this.colDistributorName,
            this.colInFundName,
            this.colInFundCode});
            this.customGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridView2.GridControl = this.customGridControl2;
            this.customGridView2.IsShowNoDataPrompt = false;
            this.customGridView2.Name = "customGridView2";
            this.customGridView2.OptionsBehavior.Editable = false;
            this.customGridView2.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.customGridView2.OptionsCustomization.AllowColumnMoving = false;
            this.customGridView2.OptionsCustomization.AllowFilter = false;
            this.customGridView2.OptionsDetail.EnableMasterViewMode = false;
            this.customGridView2.OptionsMenu.EnableColumnMenu = false;
            this.customGridView2.OptionsSelection.CheckBoxSelectorField = "IsSelected";
            this.customGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView2.OptionsSelection.EnableAppearanceHideSelection = false;
            this.customGridView2.OptionsSelection.MultiSelect = true;
            this.customGridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.customGridView2.OptionsView.ColumnAutoWidth = false;
            this.customGridView2.OptionsView.ShowFooter = true;
            this.customGridView2.OptionsView.ShowGroupPanel = false;
            this.customGridView2.OptionsView.ShowIndicator = false;
            this.customGridView2.PromptMsg = null;
            this.customGridView2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.customGridView2_CustomDrawCell);
            this.customGridView2.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.customGridView2_SelectionChanged);
            // 
            // colWorkDay
            // 
            this.colWorkDay.Caption = "申请日期";
            this.colWorkDay.FieldName = "WorkDay";
            this.colWorkDay.MinWidth = 100;
            this.colWorkDay.Name = "colWorkDay";
            this.colWorkDay.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "WorkDay", "合计")});
            this.colWorkDay.Visible = true;
            this.colWorkDay.VisibleIndex = 1;
            this.colWorkDay.Width = 100;
            // 
            // colOrderCode
            // 
            this.colOrderCode.Caption = "指令序号";
            this.colOrderCode.FieldName = "OrderCode";
            this.colOrderCode.MinWidth = 100;
            this.colOrderCode.Name = "colOrderCode";
            this.colOrderCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "OrderCode", "总数：{0}")});
            this.colOrderCode.Visible = true;
            this.colOrderCode.VisibleIndex = 2;
            this.colOrderCode.Width = 100;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "资管产品";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.MinWidth = 100;
            this.colProductName.Name = "colProductName";
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 3;
            this.colProductName.Width = 100;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "投资单元";
            this.colUnitName.FieldName = "UnitDisplay";
            this.colUnitName.MinWidth = 100;
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 5;
            this.colUnitName.Width = 100;
            // 
            // colPortfoliosName
            // 
            this.colPortfoliosName.Caption = "投资组合";
            this.colPortfoliosName.FieldName = "PortfolioDisplay";
            this.colPortfoliosName.MinWidth = 100;
            this.colPortfoliosName.Name = "colPortfoliosName";
            this.colPortfoliosName.Visible = true;
            this.colPortfoliosName.VisibleIndex = 6;
            this.colPortfoliosName.Width = 100;
            // 
            // colInvestProductCode
            // 
            this.colInvestProductCode.Caption = "FISP代码";
            this.colInvestProductCode.FieldName = "InvestProductCode";
            this.colInvestProductCode.MinWidth = 100;
            this.colInvestProductCode.Name = "colInvestProductCode";
            // 
            // colExtProductCode
            // 
            this.colExtProductCode.Caption = "产品代码";
            this.colExtProductCode.FieldName = "ExtProductCode";
            this.colExtProductCode.MinWidth = 100;
            this.colExtProductCode.Name = "colExtProductCode";
            this.colExtProductCode.Visible = true;
            this.colExtProductCode.VisibleIndex = 4;
            this.colExtProductCode.Width = 100;
            // 
            // colFundName
            // 
            this.colFundName.Caption = "基金名称";
            this.colFundName.FieldName = "FundName";
            this.colFundName.MinWidth = 100;
            this.colFundName.Name = "colFundName";
            this.colFundName.Visible = true;
            this.colFundName.VisibleIndex = 7;
            this.colFundName.Width = 100;
            // 
            // colFundCode
            // 
            this.colFundCode.Caption = "基金代码";
            this.colFundCode.FieldName = "FundCode";
            this.colFundCode.MinWidth = 100;
            this.colFundCode.Name = "colFundCode";
            this.colFundCode.Visible = true;
            this.colFundCode.VisibleIndex = 8;
            this.colFundCode.Width = 100;
            // 
            // colBusinessType
            // 
            this.colBusinessType.Caption = "申请业务";
            this.colBusinessType.FieldName = "BusinessType";
            this.colBusinessType.MinWidth = 100;
            this.colBusinessType.Name = "colBusinessType";
            this.colBusinessType.Visible = true;
            this.colBusinessType.VisibleIndex = 9;
            this.colBusinessType.Width = 100;
            // 
            // colApplicationAmount
            // 
            this.colApplicationAmount.Caption = "申请金额";
            this.colApplicationAmount.DisplayFormat.FormatString = "{0:N2} ";
            this.colApplicationAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colApplicationAmount.FieldName = "ApplicationAmount";
            this.colApplicationAmount.MinWidth = 170;
            this.colApplicationAmount.Name = "colApplicationAmount";
            this.colApplicationAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ApplicationAmount", "金额：{0:N2}")});
            this.colApplicationAmount.Visible = true;
            this.colApplicationAmount.VisibleIndex = 10;
            this.colApplicationAmount.Width = 170;
            // 
            // colApplicationVol
            // 
            this.colApplicationVol.Caption = "申请份额";
            this.colApplicationVol.DisplayFormat.FormatString = "{0:N2} ";
            this.colApplicationVol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colApplicationVol.FieldName = "ApplicationVol";
            this.colApplicationVol.MinWidth = 170;
            this.colApplicationVol.Name = "colApplicationVol";
            this.colApplicationVol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ApplicationVol", "份额：{0:N2}")});
            this.colApplicationVol.Visible = true;
            this.colApplicationVol.VisibleIndex = 11;
            this.colApplicationVol.Width = 170;
            // 
            // colDistributorName
            // 
            this.colDistributorName.Caption = "销售机构";
            this.colDistributorName.FieldName = "DistributorName";
            this.colDistributorName.MinWidth = 100;
            this.colDistributorName.Name = "colDistributorName";
            this.colDistributorName.Width = 100;
            // 
            // colInFundName
            // 
            this.colInFundName.Caption = "转入基金名称";
            this.colInFundName.FieldName = "InFundName";
            this.colInFundName.Name = "colInFundName";
            this.colInFundName.Visible = true;
            this.colInFundName.VisibleIndex = 12;
            this.colInFundName.Width = 97;
            // 
            // colInFundCode
            // 
            this.colInFundCode.Caption = "转入基金代码";
            this.colInFundCode.FieldName = "InFundCode";
            this.colInFundCode.Name = "colInFundCode";
            this.colInFundCode.Visible = true;
            this.colInFundCode.VisibleIndex = 13;
            this.colInFundCode.Width = 95;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.txt_Path);
            this.panelControl3.Controls.Add(this.btnUpload);
            this.panelControl3.Controls.Add(this.label2);
            this.panelControl3.Controls.Add(this.lbFileName);
            this.panelControl3.Controls.Add(this.label1);
            this.panelControl3.Controls.Add(this.lbl_HeadTitle);
            this.panelControl3.Controls.Add(this.btnSumbitSelected);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1253, 69);
            this.panelControl3.TabIndex = 7;
            // 
            // txt_Path
            // 
            this.txt_Path.Location = new System.Drawing.Point(86, 10);
            this.txt_Path.MaximumSize = new System.Drawing.Size(387, 22);
            this.txt_Path.Name = "txt_Path";
            editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.txt_Path.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "浏览", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txt_Path.Size = new System.Drawing.Size(361, 21);
            this.txt_Path.TabIndex = 0;
            this.txt_Path.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txt_Path_ButtonClick);
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(453, 10);
            this.btnUpload.MaximumSize = new System.Drawing.Size(60, 22);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(60, 22);
            this.btnUpload.TabIndex = 5;
            this.btnUpload.Text = "上传";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(1, 9);
            this.label2.MaximumSize = new System.Drawing.Size(80, 23);
            this.label2.MinimumSize = new System.Drawing.Size(80, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 23);
            this.label2.TabIndex = 4;
            this.label2.Text = "O32文件";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFileName
            // 
            this.lbFileName.AutoSize = true;
            this.lbFileName.Location = new System.Drawing.Point(81, 45);
            this.lbFileName.Name = "lbFileName";
            this.lbFileName.Size = new System.Drawing.Size(79, 14);
            this.lbFileName.TabIndex = 4;
            this.lbFileName.Text = "导入文件名称";
            this.lbFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(1, 41);
            this.label1.MaximumSize = new System.Drawing.Size(80, 23);
            this.label1.MinimumSize = new System.Drawing.Size(80, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 23);
            this.label1.TabIndex = 4;
            this.label1.Text = "导入文件名称";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_HeadTitle
            // 
            this.lbl_HeadTitle.Location = new System.Drawing.Point(519, 14);
            this.lbl_HeadTitle.Name = "lbl_HeadTitle";
            this.lbl_HeadTitle.Size = new System.Drawing.Size(70, 14);
            this.lbl_HeadTitle.TabIndex = 1;
            this.lbl_HeadTitle.Text = "lbl_HeadTitle";
            // 
            // btnSumbitSelected
            // 
            this.btnSumbitSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSumbitSelected.Location = new System.Drawing.Point(1130, 41);
            this.btnSumbitSelected.MaximumSize = new System.Drawing.Size(125, 22);
            this.btnSumbitSelected.Name = "btnSumbitSelected";
            this.btnSumbitSelected.Size = new System.Drawing.Size(121, 22);
            this.btnSumbitSelected.TabIndex = 2;
            this.btnSumbitSelected.Text = "导入（9999）条指令";
            this.btnSumbitSelected.Click += new System.EventHandler(this.btnSumbitSelected_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnSubmitSelected2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 603);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1253, 48);
            this.panelControl1.TabIndex = 43;
            // 
            // btnSubmitSelected2
            // 
            this.btnSubmitSelected2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSubmitSelected2.Location = new System.Drawing.Point(0, 12);
            this.btnSubmitSelected2.Name = "btnSubmitSelected2";
            this.btnSubmitSelected2.Size = new System.Drawing.Size(121, 22);
            this.btnSubmitSelected2.TabIndex = 42;
            this.btnSubmitSelected2.Text = "导入（9999）条指令";
            this.btnSubmitSelected2.Click += new System.EventHandler(this.btnSumbitSelected_Click);
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.tabNavigationPage2.Caption = "历史查询";
            this.tabNavigationPage2.Controls.Add(this.splitContainerControl1);
            this.tabNavigationPage2.Controls.Add(this.panelControl2);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(1253, 651);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 40);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.customGridControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridO32Detail);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1253, 611);
            this.splitContainerControl1.SplitterPosition = 287;
            this.splitContainerControl1.TabIndex = 45;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // customGridControl1
            // 
            this.customGridControl1.CustomNavigator = true;
            this.customGridControl1.DataSource = this.o32ItemBindingSource;
            this.customGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.First.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            this.customGridControl1.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            this.customGridControl1.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.customGridControl1.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(0, 0, "第一页"),
            new DevExpress.XtraEditors.NavigatorCustomButton(1, 1, "前一页")});
            this.customGridControl1.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.customGridControl1.Location = new System.Drawing.Point(0, 0);
            this.customGridControl1.MainView = this.customGridView1;
            this.customGridControl1.Name = "customGridControl1";
            this.customGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.customGridControl1.Size = new System.Drawing.Size(1253, 287);
            this.customGridControl1.SplitPage = null;
            this.customGridControl1.TabIndex = 6;
            this.customGridControl1.UseEmbeddedNavigator = true;
            this.customGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView1});
            this.customGridControl1.PageIndexChanged += new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl.PageIndexChangedHandler(this.customGridControl1_PageChanged);
            // 
            // customGridView1
            // 
            this.customGridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWorkDay1,
            this.colShowFileName,
            this.colShowFileNameExtension,
            this.colOperatorName,
            this.colDatacount,
            this.colApplicationVol1,
            this.colApplicationAmount1,
            this.bandedGridColumn1});
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridView1.GridControl = this.customGridControl1;
            this.customGridView1.GroupPanelText = "文件列表";
            this.customGridView1.IsShowNoDataPrompt = false;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.customGridView1.OptionsCustomization.AllowColumnMoving = false;
            this.customGridView1.OptionsCustomization.AllowFilter = false;
            this.customGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.customGridView1.OptionsMenu.EnableColumnMenu = false;
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.customGridView1.OptionsView.ShowIndicator = false;
            this.customGridView1.PromptMsg = null;
            this.customGridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.customGridView1_RowClick);
            // 
            // colWorkDay1
            // 
            this.colWorkDay1.Caption = "日期";
            this.colWorkDay1.FieldName = "WorkDay";
            this.colWorkDay1.Name = "colWorkDay1";
            this.colWorkDay1.OptionsColumn.AllowEdit = false;
            this.colWorkDay1.Visible = true;
            this.colWorkDay1.VisibleIndex = 0;
            // 
            // colShowFileName
            // 
            this.colShowFileName.Caption = "文件名";
            this.colShowFileName.FieldName = "ShowFileName";
            this.colShowFileName.Name = "colShowFileName";
            this.colShowFileName.OptionsColumn.AllowEdit = false;
            this.colShowFileName.Visible = true;
            this.colShowFileName.VisibleIndex = 1;
            // 
            // colShowFileNameExtension
            // 
            this.colShowFileNameExtension.Caption = "文件类型";
            this.colShowFileNameExtension.FieldName = "ShowFileNameExtension";
            this.colShowFileNameExtension.Name = "colShowFileNameExtension";
            this.colShowFileNameExtension.OptionsColumn.AllowEdit = false;
            this.colShowFileNameExtension.Visible = true;
            this.colShowFileNameExtension.VisibleIndex = 2;
            // 
            // colOperatorName
            // 
            this.colOperatorName.Caption = "经办人";
            this.colOperatorName.FieldName = "OperatorName";
            this.colOperatorName.Name = "colOperatorName";
            this.colOperatorName.OptionsColumn.AllowEdit = false;
            this.colOperatorName.Visible = true;
            this.colOperatorName.VisibleIndex = 3;
            // 
            // colDatacount
            // 
            this.colDatacount.Caption = "指令数";
            this.colDatacount.FieldName = "Datacount";
            this.colDatacount.Name = "colDatacount";
            this.colDatacount.OptionsColumn.AllowEdit = false;
            this.colDatacount.Visible = true;
            this.colDatacount.VisibleIndex = 4;
            // 
            // colApplicationVol1
            // 
            this.colApplicationVol1.Caption = "指令份额";
            this.colApplicationVol1.FieldName = "ApplicationVol";
            this.colApplicationVol1.Name = "colApplicationVol1";
            this.colApplicationVol1.OptionsColumn.AllowEdit = false;
            this.colApplicationVol1.Visible = true;
            this.colApplicationVol1.VisibleIndex = 5;
            // 
            // colApplicationAmount1
            // 
            this.colApplicationAmount1.Caption = "指令金额";
            this.colApplicationAmount1.FieldName = "ApplicationAmount";
            this.colApplicationAmount1.Name = "colApplicationAmount1";
            this.colApplicationAmount1.OptionsColumn.AllowEdit = false;
            this.colApplicationAmount1.Visible = true;
            this.colApplicationAmount1.VisibleIndex = 6;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "操作";
            this.bandedGridColumn1.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.FixedWidth = true;
            this.bandedGridColumn1.Width = 70;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            editorButtonImageOptions2.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            serializableAppearanceObject5.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject5.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            serializableAppearanceObject5.Options.UseBackColor = true;
            serializableAppearanceObject5.Options.UseBorderColor = true;
            serializableAppearanceObject5.Options.UseForeColor = true;
            serializableAppearanceObject6.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject6.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            serializableAppearanceObject6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(155)))), ((int)(((byte)(29)))));
            serializableAppearanceObject6.Options.UseBackColor = true;
            serializableAppearanceObject6.Options.UseBorderColor = true;
            serializableAppearanceObject6.Options.UseFont = true;
            serializableAppearanceObject6.Options.UseForeColor = true;
            serializableAppearanceObject7.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject7.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject7.Options.UseBackColor = true;
            serializableAppearanceObject7.Options.UseBorderColor = true;
            serializableAppearanceObject8.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject8.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject8.Options.UseBackColor = true;
            serializableAppearanceObject8.Options.UseBorderColor = true;
            this.repositoryItemHyperLinkEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "详情", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemHyperLinkEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemHyperLinkEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemHyperLinkEdit1_ButtonClick);
            // 
            // gridO32Detail
            // 
            this.gridO32Detail.CustomNavigator = false;
            this.gridO32Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridO32Detail.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridO32Detail.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridO32Detail.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridO32Detail.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridO32Detail.EmbeddedNavigator.Buttons.First.Hint = "第一页";
            this.gridO32Detail.EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            this.gridO32Detail.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridO32Detail.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            this.gridO32Detail.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridO32Detail.EmbeddedNavigator.Buttons.PrevPage.Hint = "前一页";
            this.gridO32Detail.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridO32Detail.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.gridO32Detail.Location = new System.Drawing.Point(0, 0);
            this.gridO32Detail.MainView = this.customGridView3;
            this.gridO32Detail.Name = "gridO32Detail";
            this.gridO32Detail.Size = new System.Drawing.Size(1253, 319);
            this.gridO32Detail.SplitPage = null;
            this.gridO32Detail.TabIndex = 43;
            this.gridO32Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView3});
            // 
            // customGridView3
            // 
            this.customGridView3.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView3.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView3.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView3.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colWorkDay2,
            this.colOrderCode1,
            this.colProductName1,
            this.colDetailsUnitName,
            this.colDeatailsPortfoliosName,
            this.colInvestProductCode1,
            this.colProductFundCode1,
            this.colFundName1,
            this.colFundCode1,
            this.colBusinessCode,
            this.colBusinessType1,
            this.colApplicationAmount2,
            this.colApplicationVol2,
            this.colDistributorName1,
            this.colDistributorCode,
            this.colInFundNameDetail,
            this.colInFundCodeDetail,
            this.colDisabled});
            this.customGridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridView3.GridControl = this.gridO32Detail;
            this.customGridView3.GroupPanelText = "指令列表";
            this.customGridView3.IsShowNoDataPrompt = false;
            this.customGridView3.Name = "customGridView3";
            this.customGridView3.OptionsBehavior.Editable = false;
            this.customGridView3.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.customGridView3.OptionsCustomization.AllowColumnMoving = false;
            this.customGridView3.OptionsCustomization.AllowFilter = false;
            this.customGridView3.OptionsDetail.EnableMasterViewMode = false;
            this.customGridView3.OptionsMenu.EnableColumnMenu = false;
            this.customGridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView3.OptionsSelection.EnableAppearanceHideSelection = false;
            this.customGridView3.OptionsView.ShowIndicator = false;
            this.customGridView3.PromptMsg = null;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colWorkDay2
            // 
            this.colWorkDay2.Caption = "申请日期";
            this.colWorkDay2.FieldName = "WorkDay";
            this.colWorkDay2.Name = "colWorkDay2";
            this.colWorkDay2.Visible = true;
            this.colWorkDay2.VisibleIndex = 0;
            // 
            // colOrderCode1
            // 
            this.colOrderCode1.Caption = "指令序号";
            this.colOrderCode1.FieldName = "OrderCode";
            this.colOrderCode1.Name = "colOrderCode1";
            this.colOrderCode1.Visible = true;
            this.colOrderCode1.VisibleIndex = 1;
            // 
            // colProductName1
            // 
            this.colProductName1.Caption = "资管产品";
            this.colProductName1.FieldName = "ProductName";
            this.colProductName1.Name = "colProductName1";
            this.colProductName1.Visible = true;
            this.colProductName1.VisibleIndex = 2;
            // 
            // colDetailsUnitName
            // 
            this.colDetailsUnitName.Caption = "投资单元";
            this.colDetailsUnitName.FieldName = "UnitDisplay";
            this.colDetailsUnitName.Name = "colDetailsUnitName";
            this.colDetailsUnitName.Visible = true;
            this.colDetailsUnitName.VisibleIndex = 4;
            // 
            // colDeatailsPortfoliosName
            // 
            this.colDeatailsPortfoliosName.Caption = "投资组合";
            this.colDeatailsPortfoliosName.FieldName = "PortfolioDisplay";
            this.colDeatailsPortfoliosName.Name = "colDeatailsPortfoliosName";
            this.colDeatailsPortfoliosName.Visible = true;
            this.colDeatailsPortfoliosName.VisibleIndex = 5;
            // 
            // colInvestProductCode1
            // 
            this.colInvestProductCode1.Caption = "Fisp代码";
            this.colInvestProductCode1.FieldName = "InvestProductCode";
            this.colInvestProductCode1.Name = "colInvestProductCode1";
            // 
            // colProductFundCode1
            // 
            this.colProductFundCode1.Caption = "产品代码";
            this.colProductFundCode1.FieldName = "ExtProductCode";
            this.colProductFundCode1.Name = "colProductFundCode1";
            this.colProductFundCode1.Visible = true;
            this.colProductFundCode1.VisibleIndex = 3;
            // 
            // colFundName1
            // 
            this.colFundName1.Caption = "基金名称";
            this.colFundName1.FieldName = "FundName";
            this.colFundName1.Name = "colFundName1";
            this.colFundName1.Visible = true;
            this.colFundName1.VisibleIndex = 6;
            // 
            // colFundCode1
            // 
            this.colFundCode1.Caption = "基金代码";
            this.colFundCode1.FieldName = "FundCode";
            this.colFundCode1.Name = "colFundCode1";
            this.colFundCode1.Visible = true;
            this.colFundCode1.VisibleIndex = 7;
            // 
            // colBusinessCode
            // 
            this.colBusinessCode.Caption = "申请业务代码";
            this.colBusinessCode.FieldName = "BusinessCode";
            this.colBusinessCode.Name = "colBusinessCode";
            // 
            // colBusinessType1
            // 
            this.colBusinessType1.Caption = "申请业务";
            this.colBusinessType1.FieldName = "BusinessType";
            this.colBusinessType1.Name = "colBusinessType1";
            this.colBusinessType1.Visible = true;
            this.colBusinessType1.VisibleIndex = 8;
            // 
            // colApplicationAmount2
            // 
            this.colApplicationAmount2.Caption = "申请金额";
            this.colApplicationAmount2.FieldName = "ApplicationAmount";
            this.colApplicationAmount2.Name = "colApplicationAmount2";
            this.colApplicationAmount2.Visible = true;
            this.colApplicationAmount2.VisibleIndex = 9;
            // 
            // colApplicationVol2
            // 
            this.colApplicationVol2.Caption = "申请份额";
            this.colApplicationVol2.FieldName = "ApplicationVol";
            this.colApplicationVol2.Name = "colApplicationVol2";
            this.colApplicationVol2.Visible = true;
            this.colApplicationVol2.VisibleIndex = 10;
            // 
            // colDistributorName1
            // 
            this.colDistributorName1.Caption = "销售机构";
            this.colDistributorName1.FieldName = "DistributorName";
            this.colDistributorName1.Name = "colDistributorName1";
            // 
            // colDistributorCode
            // 
            this.colDistributorCode.FieldName = "DistributorCode";
            this.colDistributorCode.Name = "colDistributorCode";
            // 
            // colInFundNameDetail
            // 
            this.colInFundNameDetail.Caption = "转入基金名称";
            this.colInFundNameDetail.FieldName = "InFundName";
            this.colInFundNameDetail.Name = "colInFundNameDetail";
            this.colInFundNameDetail.Visible = true;
            this.colInFundNameDetail.VisibleIndex = 11;
            // 
            // colInFundCodeDetail
            // 
            this.colInFundCodeDetail.Caption = "转入基金代码";
            this.colInFundCodeDetail.FieldName = "InFundCode";
            this.colInFundCodeDetail.Name = "colInFundCodeDetail";
            this.colInFundCodeDetail.Visible = true;
            this.colInFundCodeDetail.VisibleIndex = 12;
            // 
            // colDisabled
            // 
            this.colDisabled.Caption = "导入标识";
            this.colDisabled.FieldName = "Disabled";
            this.colDisabled.Name = "colDisabled";
            this.colDisabled.Visible = true;
            this.colDisabled.VisibleIndex = 13;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.dtp_BeginTime);
            this.panelControl2.Controls.Add(this.btnQuery);
            this.panelControl2.Controls.Add(this.txtFileName);
            this.panelControl2.Controls.Add(this.dtp_EndTime);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1253, 40);
            this.panelControl2.TabIndex = 44;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(377, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Text = "文件名";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(203, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(9, 14);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "~";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "文件日期";
            // 
            // dtp_BeginTime
            // 
            this.dtp_BeginTime.EditValue = null;
            this.dtp_BeginTime.Location = new System.Drawing.Point(59, 10);
            this.dtp_BeginTime.Name = "dtp_BeginTime";
            this.dtp_BeginTime.Properties.AllowFocused = false;
            this.dtp_BeginTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            editorButtonImageOptions3.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.dtp_BeginTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_BeginTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_BeginTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dtp_BeginTime.Size = new System.Drawing.Size(140, 22);
            this.dtp_BeginTime.TabIndex = 15;
            // 
            // btnQuery
            // 
            this.btnQuery.AllowFocus = false;
            this.btnQuery.Location = new System.Drawing.Point(707, 10);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(70, 22);
            this.btnQuery.TabIndex = 8;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(421, 11);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(280, 20);
            this.txtFileName.TabIndex = 17;
            // 
            // dtp_EndTime
            // 
            this.dtp_EndTime.EditValue = null;
            this.dtp_EndTime.Location = new System.Drawing.Point(220, 10);
            this.dtp_EndTime.Name = "dtp_EndTime";
            this.dtp_EndTime.Properties.AllowFocused = false;
            this.dtp_EndTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            editorButtonImageOptions4.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.dtp_EndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_EndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_EndTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dtp_EndTime.Size = new System.Drawing.Size(140, 22);
            this.dtp_EndTime.TabIndex = 16;
            // 
            // Trade_Frm_O32_Skin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPane1);
            this.Name = "Trade_Frm_O32_Skin";
            this.Size = new System.Drawing.Size(1253, 682);
            this.Load += new System.EventHandler(this.Trade_Frm_O32_Skin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.o32DetailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Path.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.o32ItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridO32Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_BeginTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_BeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndTime.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridControl customGridControl2;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridView customGridView2;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.DateEdit dtp_EndTime;
        private DevExpress.XtraEditors.DateEdit dtp_BeginTime;
        private DevExpress.XtraEditors.TextEdit txtFileName;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridControl customGridControl1;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridView customGridView1;
        private System.Windows.Forms.BindingSource o32DetailBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkDay;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colExtProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFundName;
        private DevExpress.XtraGrid.Columns.GridColumn colFundCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessType;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicationAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicationVol;
        private DevExpress.XtraGrid.Columns.GridColumn colDistributorName;
        private System.Windows.Forms.BindingSource o32ItemBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkDay1;
        private DevExpress.XtraGrid.Columns.GridColumn colShowFileName;
        private DevExpress.XtraGrid.Columns.GridColumn colShowFileNameExtension;
        private DevExpress.XtraGrid.Columns.GridColumn colOperatorName;
        private DevExpress.XtraGrid.Columns.GridColumn colDatacount;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicationAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicationVol1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn1;
        private DevExpress.XtraEditors.SimpleButton btnSubmitSelected2;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridControl gridO32Detail;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridView customGridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkDay2;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName1;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestProductCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductFundCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colFundName1;
        private DevExpress.XtraGrid.Columns.GridColumn colFundCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessType1;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicationAmount2;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicationVol2;
        private DevExpress.XtraGrid.Columns.GridColumn colDistributorName1;
        private DevExpress.XtraGrid.Columns.GridColumn colDistributorCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDisabled;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnUpload;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnSumbitSelected;
        private DevExpress.XtraEditors.LabelControl lbl_HeadTitle;
        private DevExpress.XtraEditors.ButtonEdit txt_Path;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbFileName;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colPortfoliosName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeatailsPortfoliosName;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailsUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colInFundName;
        private DevExpress.XtraGrid.Columns.GridColumn colInFundCode;
        private DevExpress.XtraGrid.Columns.GridColumn colInFundNameDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colInFundCodeDetail;
    }
}
