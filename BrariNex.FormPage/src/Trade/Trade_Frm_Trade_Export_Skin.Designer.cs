namespace BrariNex.FormPage.Trade
{
    partial class Trade_Frm_Trade_Export_Skin
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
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
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition7 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition8 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition9 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.customGridControl1 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.trade_Ent_DataExportBindingSource = new System.Windows.Forms.BindingSource();
            this.customGridView1 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.colTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductFundCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassification = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExecuteCfmNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeOfTargetFund = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeOfTargetFundName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplicationAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClearApplicationAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplicationVol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.dtp_EndTime = new DevExpress.XtraEditors.DateEdit();
            this.dtp_BeginTime = new DevExpress.XtraEditors.DateEdit();
            this.btnDownload = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.customGridControl2 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.trade_Ent_032DataExportBindingSource = new System.Windows.Forms.BindingSource();
            this.customGridView2 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.colProductFundCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeMarket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelegateDirection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNav = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmedVol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCharge1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRollbackAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRaiseInterest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeOfTargetFund1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetFundPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetNAV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCfmVolOfTargetFund = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChangeFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalCfmDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoneyArrivalDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetFundGroupCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetFundInvestType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinancialEntryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnQueryO32 = new DevExpress.XtraEditors.SimpleButton();
            this.dtp_BeginTime2 = new DevExpress.XtraEditors.DateEdit();
            this.btnDownloadO32 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trade_Ent_DataExportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_BeginTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_BeginTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.tabNavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trade_Ent_032DataExportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_BeginTime2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_BeginTime2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPane1
            // 
            this.tabPane1.AllowCollapse = DevExpress.Utils.DefaultBoolean.Default;
            this.tabPane1.Controls.Add(this.tabNavigationPage1);
            this.tabPane1.Controls.Add(this.tabNavigationPage2);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(0, 0);
            this.tabPane1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2});
            this.tabPane1.RegularSize = new System.Drawing.Size(914, 771);
            this.tabPane1.SelectedPage = this.tabNavigationPage1;
            this.tabPane1.Size = new System.Drawing.Size(914, 771);
            this.tabPane1.TabIndex = 0;
            this.tabPane1.Text = "tabPane1";
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.tabNavigationPage1.Caption = "估值文件导出";
            this.tabNavigationPage1.Controls.Add(this.customGridControl1);
            this.tabNavigationPage1.Controls.Add(this.layoutControl1);
            this.tabNavigationPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(914, 736);
            // 
            // customGridControl1
            // 
            this.customGridControl1.CustomNavigator = false;
            this.customGridControl1.DataSource = this.trade_Ent_DataExportBindingSource;
            this.customGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            this.customGridControl1.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            this.customGridControl1.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.customGridControl1.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.customGridControl1.Location = new System.Drawing.Point(0, 64);
            this.customGridControl1.MainView = this.customGridView1;
            this.customGridControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.customGridControl1.Name = "customGridControl1";
            this.customGridControl1.Size = new System.Drawing.Size(914, 672);
            this.customGridControl1.SplitPage = null;
            this.customGridControl1.TabIndex = 5;
            this.customGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView1});
            // 
            // trade_Ent_DataExportBindingSource
            // 
            this.trade_Ent_DataExportBindingSource.DataSource = typeof(BrariNex.BusinessLogic.TradeManager.Entity.Trade_Ent_DataExport);
            // 
            // customGridView1
            // 
            this.customGridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransactionDate,
            this.colProductFundCode,
            this.colInvestType,
            this.colFundCode,
            this.colFundName,
            this.colClassification,
            this.colExecuteCfmNo,
            this.colBusinessName,
            this.colCodeOfTargetFund,
            this.colCodeOfTargetFundName,
            this.colApplicationAmount,
            this.colClearApplicationAmount,
            this.colApplicationVol,
            this.colCharge});
            this.customGridView1.DetailHeight = 450;
            this.customGridView1.FixedLineWidth = 3;
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridView1.GridControl = this.customGridControl1;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsBehavior.Editable = false;
            this.customGridView1.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.customGridView1.OptionsCustomization.AllowColumnMoving = false;
            this.customGridView1.OptionsCustomization.AllowFilter = false;
            this.customGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.customGridView1.OptionsMenu.EnableColumnMenu = false;
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            this.customGridView1.OptionsView.ShowIndicator = false;
            // 
            // colTransactionDate
            // 
            this.colTransactionDate.AppearanceCell.Options.UseTextOptions = true;
            this.colTransactionDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTransactionDate.Caption = "日期";
            this.colTransactionDate.FieldName = "TransactionDate";
            this.colTransactionDate.MinWidth = 23;
            this.colTransactionDate.Name = "colTransactionDate";
            this.colTransactionDate.Visible = true;
            this.colTransactionDate.VisibleIndex = 0;
            this.colTransactionDate.Width = 86;
            // 
            // colProductFundCode
            // 
            this.colProductFundCode.AppearanceCell.Options.UseTextOptions = true;
            this.colProductFundCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProductFundCode.Caption = "产品代码";
            this.colProductFundCode.FieldName = "ProductFundCode";
            this.colProductFundCode.MinWidth = 23;
            this.colProductFundCode.Name = "colProductFundCode";
            this.colProductFundCode.Visible = true;
            this.colProductFundCode.VisibleIndex = 1;
            this.colProductFundCode.Width = 86;
            // 
            // colInvestType
            // 
            this.colInvestType.AppearanceCell.Options.UseTextOptions = true;
            this.colInvestType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInvestType.Caption = "投资类型";
            this.colInvestType.FieldName = "InvestType";
            this.colInvestType.MinWidth = 23;
            this.colInvestType.Name = "colInvestType";
            this.colInvestType.Visible = true;
            this.colInvestType.VisibleIndex = 2;
            this.colInvestType.Width = 86;
            // 
            // colFundCode
            // 
            this.colFundCode.AppearanceCell.Options.UseTextOptions = true;
            this.colFundCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFundCode.Caption = "基金代码";
            this.colFundCode.FieldName = "FundCode";
            this.colFundCode.MinWidth = 23;
            this.colFundCode.Name = "colFundCode";
            this.colFundCode.Visible = true;
            this.colFundCode.VisibleIndex = 3;
            this.colFundCode.Width = 86;
            // 
            // colFundName
            // 
            this.colFundName.AppearanceCell.Options.UseTextOptions = true;
            this.colFundName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFundName.Caption = "基金品种";
            this.colFundName.FieldName = "FundName";
            this.colFundName.MinWidth = 23;
            this.colFundName.Name = "colFundName";
            this.colFundName.Visible = true;
            this.colFundName.VisibleIndex = 4;
            this.colFundName.Width = 86;
            // 
            // colClassification
            // 
            this.colClassification.AppearanceCell.Options.UseTextOptions = true;
            this.colClassification.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colClassification.Caption = "杂项分类";
            this.colClassification.FieldName = "Classification";
            this.colClassification.MinWidth = 23;
            this.colClassification.Name = "colClassification";
            this.colClassification.Visible = true;
            this.colClassification.VisibleIndex = 5;
            this.colClassification.Width = 86;
            // 
            // colExecuteCfmNo
            // 
            this.colExecuteCfmNo.AppearanceCell.Options.UseTextOptions = true;
            this.colExecuteCfmNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExecuteCfmNo.Caption = "执行确认号";
            this.colExecuteCfmNo.FieldName = "ExecuteCfmNo";
            this.colExecuteCfmNo.MinWidth = 23;
            this.colExecuteCfmNo.Name = "colExecuteCfmNo";
            this.colExecuteCfmNo.Visible = true;
            this.colExecuteCfmNo.VisibleIndex = 6;
            this.colExecuteCfmNo.Width = 86;
            // 
            // colBusinessName
            // 
            this.colBusinessName.AppearanceCell.Options.UseTextOptions = true;
            this.colBusinessName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBusinessName.Caption = "业务类别";
            this.colBusinessName.FieldName = "BusinessName";
            this.colBusinessName.MinWidth = 23;
            this.colBusinessName.Name = "colBusinessName";
            this.colBusinessName.Visible = true;
            this.colBusinessName.VisibleIndex = 7;
            this.colBusinessName.Width = 86;
            // 
            // colCodeOfTargetFund
            // 
            this.colCodeOfTargetFund.AppearanceCell.Options.UseTextOptions = true;
            this.colCodeOfTargetFund.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCodeOfTargetFund.Caption = "转入基金代码";
            this.colCodeOfTargetFund.FieldName = "CodeOfTargetFund";
            this.colCodeOfTargetFund.MinWidth = 23;
            this.colCodeOfTargetFund.Name = "colCodeOfTargetFund";
            this.colCodeOfTargetFund.Visible = true;
            this.colCodeOfTargetFund.VisibleIndex = 8;
            this.colCodeOfTargetFund.Width = 86;
            // 
            // colCodeOfTargetFundName
            // 
            this.colCodeOfTargetFundName.AppearanceCell.Options.UseTextOptions = true;
            this.colCodeOfTargetFundName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCodeOfTargetFundName.Caption = "转入基金品种";
            this.colCodeOfTargetFundName.FieldName = "CodeOfTargetFundName";
            this.colCodeOfTargetFundName.MinWidth = 23;
            this.colCodeOfTargetFundName.Name = "colCodeOfTargetFundName";
            this.colCodeOfTargetFundName.Visible = true;
            this.colCodeOfTargetFundName.VisibleIndex = 9;
            this.colCodeOfTargetFundName.Width = 86;
            // 
            // colApplicationAmount
            // 
            this.colApplicationAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colApplicationAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colApplicationAmount.Caption = "金额";
            this.colApplicationAmount.FieldName = "ApplicationAmount";
            this.colApplicationAmount.MinWidth = 23;
            this.colApplicationAmount.Name = "colApplicationAmount";
            this.colApplicationAmount.Visible = true;
            this.colApplicationAmount.VisibleIndex = 10;
            this.colApplicationAmount.Width = 86;
            // 
            // colClearApplicationAmount
            // 
            this.colClearApplicationAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colClearApplicationAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colClearApplicationAmount.Caption = "清算金额";
            this.colClearApplicationAmount.FieldName = "ClearApplicationAmount";
            this.colClearApplicationAmount.MinWidth = 23;
            this.colClearApplicationAmount.Name = "colClearApplicationAmount";
            this.colClearApplicationAmount.Visible = true;
            this.colClearApplicationAmount.VisibleIndex = 11;
            this.colClearApplicationAmount.Width = 86;
            // 
            // colApplicationVol
            // 
            this.colApplicationVol.AppearanceCell.Options.UseTextOptions = true;
            this.colApplicationVol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colApplicationVol.Caption = "数量";
            this.colApplicationVol.FieldName = "ApplicationVol";
            this.colApplicationVol.MinWidth = 23;
            this.colApplicationVol.Name = "colApplicationVol";
            this.colApplicationVol.Visible = true;
            this.colApplicationVol.VisibleIndex = 12;
            this.colApplicationVol.Width = 86;
            // 
            // colCharge
            // 
            this.colCharge.AppearanceCell.Options.UseTextOptions = true;
            this.colCharge.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCharge.Caption = "费用";
            this.colCharge.FieldName = "Charge";
            this.colCharge.MinWidth = 23;
            this.colCharge.Name = "colCharge";
            this.colCharge.Visible = true;
            this.colCharge.VisibleIndex = 13;
            this.colCharge.Width = 86;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnQuery);
            this.layoutControl1.Controls.Add(this.dtp_EndTime);
            this.layoutControl1.Controls.Add(this.dtp_BeginTime);
            this.layoutControl1.Controls.Add(this.btnDownload);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(914, 64);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnQuery
            // 
            this.btnQuery.AllowFocus = false;
            this.btnQuery.ImageOptions.Image = global::BrariNex.FormPage.Properties.Resources.Zoom;
            this.btnQuery.Location = new System.Drawing.Point(428, 18);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(79, 27);
            this.btnQuery.StyleController = this.layoutControl1;
            this.btnQuery.TabIndex = 1;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dtp_EndTime
            // 
            this.dtp_EndTime.EditValue = null;
            this.dtp_EndTime.Location = new System.Drawing.Point(257, 20);
            this.dtp_EndTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_EndTime.Name = "dtp_EndTime";
            this.dtp_EndTime.Properties.AllowFocused = false;
            this.dtp_EndTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions1.Image = global::BrariNex.FormPage.Properties.Resources.Calendar;
            editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.dtp_EndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_EndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_EndTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dtp_EndTime.Size = new System.Drawing.Size(159, 24);
            this.dtp_EndTime.StyleController = this.layoutControl1;
            this.dtp_EndTime.TabIndex = 2;
            // 
            // dtp_BeginTime
            // 
            this.dtp_BeginTime.EditValue = null;
            this.dtp_BeginTime.Location = new System.Drawing.Point(80, 20);
            this.dtp_BeginTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_BeginTime.Name = "dtp_BeginTime";
            this.dtp_BeginTime.Properties.AllowFocused = false;
            this.dtp_BeginTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions2.Image = global::BrariNex.FormPage.Properties.Resources.Calendar;
            editorButtonImageOptions2.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.dtp_BeginTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_BeginTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_BeginTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dtp_BeginTime.Size = new System.Drawing.Size(155, 24);
            this.dtp_BeginTime.StyleController = this.layoutControl1;
            this.dtp_BeginTime.TabIndex = 0;
            // 
            // btnDownload
            // 
            this.btnDownload.AllowFocus = false;
            this.btnDownload.ImageOptions.Image = global::BrariNex.FormPage.Properties.Resources.Download;
            this.btnDownload.Location = new System.Drawing.Point(519, 18);
            this.btnDownload.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(79, 27);
            this.btnDownload.StyleController = this.layoutControl1;
            this.btnDownload.TabIndex = 1;
            this.btnDownload.Text = "下载";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem5});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition1.Width = 224D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition2.Width = 187D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition3.Width = 91D;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition4.Width = 91D;
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition5.Width = 100D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3,
            columnDefinition4,
            columnDefinition5});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1});
            this.layoutControlGroup1.Size = new System.Drawing.Size(914, 64);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnQuery;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem2.Location = new System.Drawing.Point(411, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 3, 3);
            this.layoutControlItem2.Size = new System.Drawing.Size(91, 38);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.TrimClientAreaToControl = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.dtp_EndTime;
            this.layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem10.CustomizationFormText = "~";
            this.layoutControlItem10.Location = new System.Drawing.Point(224, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 3, 3);
            this.layoutControlItem10.Size = new System.Drawing.Size(187, 38);
            this.layoutControlItem10.Text = "~";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(11, 18);
            this.layoutControlItem10.TextToControlDistance = 5;
            this.layoutControlItem10.TrimClientAreaToControl = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.dtp_BeginTime;
            this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem11.CustomizationFormText = "确认日期";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 0, 3, 3);
            this.layoutControlItem11.Size = new System.Drawing.Size(224, 38);
            this.layoutControlItem11.Text = "确认日期";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem11.TrimClientAreaToControl = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnDownload;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem5.Location = new System.Drawing.Point(502, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 3, 3);
            this.layoutControlItem5.Size = new System.Drawing.Size(91, 38);
            this.layoutControlItem5.Text = "layoutControlItem3";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem5.TrimClientAreaToControl = false;
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.tabNavigationPage2.Caption = "O32成交文件导出";
            this.tabNavigationPage2.Controls.Add(this.customGridControl2);
            this.tabNavigationPage2.Controls.Add(this.layoutControl2);
            this.tabNavigationPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(912, 733);
            // 
            // customGridControl2
            // 
            this.customGridControl2.CustomNavigator = false;
            this.customGridControl2.DataSource = this.trade_Ent_032DataExportBindingSource;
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
            this.customGridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.customGridControl2.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.customGridControl2.Location = new System.Drawing.Point(0, 64);
            this.customGridControl2.MainView = this.customGridView2;
            this.customGridControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.customGridControl2.Name = "customGridControl2";
            this.customGridControl2.Size = new System.Drawing.Size(912, 669);
            this.customGridControl2.SplitPage = null;
            this.customGridControl2.TabIndex = 6;
            this.customGridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView2});
            // 
            // trade_Ent_032DataExportBindingSource
            // 
            this.trade_Ent_032DataExportBindingSource.DataSource = typeof(BrariNex.BusinessLogic.TradeManager.Entity.Trade_Ent_032DataExport);
            // 
            // customGridView2
            // 
            this.customGridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductFundCode1,
            this.colGroupNo,
            this.colInvestType1,
            this.colTradeMarket,
            this.colFundCode1,
            this.colDelegateDirection,
            this.colNav,
            this.colConfirmedVol,
            this.colConfirmedAmount,
            this.colCharge1,
            this.colRollbackAmount,
            this.colRaiseInterest,
            this.colCodeOfTargetFund1,
            this.colTargetFundPrice,
            this.colTargetNAV,
            this.colCfmVolOfTargetFund,
            this.colChangeFee,
            this.colOriginalCfmDate,
            this.colMoneyArrivalDate,
            this.colTargetFundGroupCode,
            this.colTargetFundInvestType,
            this.colFinancialEntryDate,
            this.colTransactionDate1});
            this.customGridView2.DetailHeight = 450;
            this.customGridView2.FixedLineWidth = 3;
            this.customGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridView2.GridControl = this.customGridControl2;
            this.customGridView2.Name = "customGridView2";
            this.customGridView2.OptionsBehavior.Editable = false;
            this.customGridView2.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.customGridView2.OptionsCustomization.AllowColumnMoving = false;
            this.customGridView2.OptionsCustomization.AllowFilter = false;
            this.customGridView2.OptionsDetail.EnableMasterViewMode = false;
            this.customGridView2.OptionsMenu.EnableColumnMenu = false;
            this.customGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView2.OptionsSelection.EnableAppearanceHideSelection = false;
            this.customGridView2.OptionsView.ShowGroupPanel = false;
            this.customGridView2.OptionsView.ShowIndicator = false;
            // 
            // colProductFundCode1
            // 
            this.colProductFundCode1.Caption = "产品代码";
            this.colProductFundCode1.FieldName = "ProductFundCode";
            this.colProductFundCode1.MinWidth = 23;
            this.colProductFundCode1.Name = "colProductFundCode1";
            this.colProductFundCode1.Visible = true;
            this.colProductFundCode1.VisibleIndex = 0;
            this.colProductFundCode1.Width = 86;
            // 
            // colGroupNo
            // 
            this.colGroupNo.Caption = "组合编号";
            this.colGroupNo.FieldName = "GroupNo";
            this.colGroupNo.MinWidth = 23;
            this.colGroupNo.Name = "colGroupNo";
            this.colGroupNo.Visible = true;
            this.colGroupNo.VisibleIndex = 1;
            this.colGroupNo.Width = 86;
            // 
            // colInvestType1
            // 
            this.colInvestType1.Caption = "投资类型";
            this.colInvestType1.FieldName = "InvestType";
            this.colInvestType1.MinWidth = 23;
            this.colInvestType1.Name = "colInvestType1";
            this.colInvestType1.Visible = true;
            this.colInvestType1.VisibleIndex = 2;
            this.colInvestType1.Width = 86;
            // 
            // colTradeMarket
            // 
            this.colTradeMarket.Caption = "交易市场";
            this.colTradeMarket.FieldName = "TradeMarket";
            this.colTradeMarket.MinWidth = 23;
            this.colTradeMarket.Name = "colTradeMarket";
            this.colTradeMarket.Visible = true;
            this.colTradeMarket.VisibleIndex = 3;
            this.colTradeMarket.Width = 86;
            // 
            // colFundCode1
            // 
            this.colFundCode1.Caption = "基金代码";
            this.colFundCode1.FieldName = "FundCode";
            this.colFundCode1.MinWidth = 23;
            this.colFundCode1.Name = "colFundCode1";
            this.colFundCode1.Visible = true;
            this.colFundCode1.VisibleIndex = 4;
            this.colFundCode1.Width = 86;
            // 
            // colDelegateDirection
            // 
            this.colDelegateDirection.Caption = "委托方向";
            this.colDelegateDirection.FieldName = "DelegateDirection";
            this.colDelegateDirection.MinWidth = 23;
            this.colDelegateDirection.Name = "colDelegateDirection";
            this.colDelegateDirection.Visible = true;
            this.colDelegateDirection.VisibleIndex = 5;
            this.colDelegateDirection.Width = 86;
            // 
            // colNav
            // 
            this.colNav.Caption = "确认净值";
            this.colNav.FieldName = "Nav";
            this.colNav.MinWidth = 23;
            this.colNav.Name = "colNav";
            this.colNav.Visible = true;
            this.colNav.VisibleIndex = 6;
            this.colNav.Width = 86;
            // 
            // colConfirmedVol
            // 
            this.colConfirmedVol.Caption = "确认份额";
            this.colConfirmedVol.FieldName = "ConfirmedVol";
            this.colConfirmedVol.MinWidth = 23;
            this.colConfirmedVol.Name = "colConfirmedVol";
            this.colConfirmedVol.Visible = true;
            this.colConfirmedVol.VisibleIndex = 7;
            this.colConfirmedVol.Width = 86;
            // 
            // colConfirmedAmount
            // 
            this.colConfirmedAmount.Caption = "确认金额";
            this.colConfirmedAmount.FieldName = "ConfirmedAmount";
            this.colConfirmedAmount.MinWidth = 23;
            this.colConfirmedAmount.Name = "colConfirmedAmount";
            this.colConfirmedAmount.Visible = true;
            this.colConfirmedAmount.VisibleIndex = 8;
            this.colConfirmedAmount.Width = 86;
            // 
            // colCharge1
            // 
            this.colCharge1.Caption = "确认费用";
            this.colCharge1.FieldName = "Charge";
            this.colCharge1.MinWidth = 23;
            this.colCharge1.Name = "colCharge1";
            this.colCharge1.Visible = true;
            this.colCharge1.VisibleIndex = 9;
            this.colCharge1.Width = 86;
            // 
            // colRollbackAmount
            // 
            this.colRollbackAmount.Caption = "退款金额";
            this.colRollbackAmount.FieldName = "RollbackAmount";
            this.colRollbackAmount.MinWidth = 23;
            this.colRollbackAmount.Name = "colRollbackAmount";
            this.colRollbackAmount.Visible = true;
            this.colRollbackAmount.VisibleIndex = 10;
            this.colRollbackAmount.Width = 86;
            // 
            // colRaiseInterest
            // 
            this.colRaiseInterest.Caption = "返回利息";
            this.colRaiseInterest.FieldName = "RaiseInterest";
            this.colRaiseInterest.MinWidth = 23;
            this.colRaiseInterest.Name = "colRaiseInterest";
            this.colRaiseInterest.Visible = true;
            this.colRaiseInterest.VisibleIndex = 11;
            this.colRaiseInterest.Width = 86;
            // 
            // colCodeOfTargetFund1
            // 
            this.colCodeOfTargetFund1.Caption = "转入代码";
            this.colCodeOfTargetFund1.FieldName = "CodeOfTargetFund";
            this.colCodeOfTargetFund1.MinWidth = 23;
            this.colCodeOfTargetFund1.Name = "colCodeOfTargetFund1";
            this.colCodeOfTargetFund1.Visible = true;
            this.colCodeOfTargetFund1.VisibleIndex = 12;
            this.colCodeOfTargetFund1.Width = 86;
            // 
            // colTargetFundPrice
            // 
            this.colTargetFundPrice.Caption = "转入金额";
            this.colTargetFundPrice.FieldName = "TargetFundPrice";
            this.colTargetFundPrice.MinWidth = 23;
            this.colTargetFundPrice.Name = "colTargetFundPrice";
            this.colTargetFundPrice.Visible = true;
            this.colTargetFundPrice.VisibleIndex = 13;
            this.colTargetFundPrice.Width = 86;
            // 
            // colTargetNAV
            // 
            this.colTargetNAV.Caption = "转入净值";
            this.colTargetNAV.FieldName = "TargetNAV";
            this.colTargetNAV.MinWidth = 23;
            this.colTargetNAV.Name = "colTargetNAV";
            this.colTargetNAV.Visible = true;
            this.colTargetNAV.VisibleIndex = 14;
            this.colTargetNAV.Width = 86;
            // 
            // colCfmVolOfTargetFund
            // 
            this.colCfmVolOfTargetFund.Caption = "转入份额";
            this.colCfmVolOfTargetFund.FieldName = "CfmVolOfTargetFund";
            this.colCfmVolOfTargetFund.MinWidth = 23;
            this.colCfmVolOfTargetFund.Name = "colCfmVolOfTargetFund";
            this.colCfmVolOfTargetFund.Visible = true;
            this.colCfmVolOfTargetFund.VisibleIndex = 15;
            this.colCfmVolOfTargetFund.Width = 86;
            // 
            // colChangeFee
            // 
            this.colChangeFee.Caption = "转入费用";
            this.colChangeFee.FieldName = "ChangeFee";
            this.colChangeFee.MinWidth = 23;
            this.colChangeFee.Name = "colChangeFee";
            this.colChangeFee.Visible = true;
            this.colChangeFee.VisibleIndex = 16;
            this.colChangeFee.Width = 86;
            // 
            // colOriginalCfmDate
            // 
            this.colOriginalCfmDate.Caption = "TA确认日期";
            this.colOriginalCfmDate.FieldName = "OriginalCfmDate";
            this.colOriginalCfmDate.MinWidth = 23;
            this.colOriginalCfmDate.Name = "colOriginalCfmDate";
            this.colOriginalCfmDate.Visible = true;
            this.colOriginalCfmDate.VisibleIndex = 17;
            this.colOriginalCfmDate.Width = 86;
            // 
            // colMoneyArrivalDate
            // 
            this.colMoneyArrivalDate.Caption = "到账日期";
            this.colMoneyArrivalDate.FieldName = "MoneyArrivalDate";
            this.colMoneyArrivalDate.MinWidth = 23;
            this.colMoneyArrivalDate.Name = "colMoneyArrivalDate";
            this.colMoneyArrivalDate.Visible = true;
            this.colMoneyArrivalDate.VisibleIndex = 18;
            this.colMoneyArrivalDate.Width = 86;
            // 
            // colTargetFundGroupCode
            // 
            this.colTargetFundGroupCode.Caption = "转入组合编号";
            this.colTargetFundGroupCode.FieldName = "TargetFundGroupCode";
            this.colTargetFundGroupCode.MinWidth = 23;
            this.colTargetFundGroupCode.Name = "colTargetFundGroupCode";
            this.colTargetFundGroupCode.Visible = true;
            this.colTargetFundGroupCode.VisibleIndex = 19;
            this.colTargetFundGroupCode.Width = 86;
            // 
            // colTargetFundInvestType
            // 
            this.colTargetFundInvestType.Caption = "转入投资类型";
            this.colTargetFundInvestType.FieldName = "TargetFundInvestType";
            this.colTargetFundInvestType.MinWidth = 23;
            this.colTargetFundInvestType.Name = "colTargetFundInvestType";
            this.colTargetFundInvestType.Visible = true;
            this.colTargetFundInvestType.VisibleIndex = 20;
            this.colTargetFundInvestType.Width = 86;
            // 
            // colFinancialEntryDate
            // 
            this.colFinancialEntryDate.Caption = "财务入账信息";
            this.colFinancialEntryDate.FieldName = "FinancialEntryDate";
            this.colFinancialEntryDate.MinWidth = 23;
            this.colFinancialEntryDate.Name = "colFinancialEntryDate";
            this.colFinancialEntryDate.Visible = true;
            this.colFinancialEntryDate.VisibleIndex = 21;
            this.colFinancialEntryDate.Width = 86;
            // 
            // colTransactionDate1
            // 
            this.colTransactionDate1.Caption = "交易日期";
            this.colTransactionDate1.FieldName = "TransactionDate";
            this.colTransactionDate1.MinWidth = 23;
            this.colTransactionDate1.Name = "colTransactionDate1";
            this.colTransactionDate1.Visible = true;
            this.colTransactionDate1.VisibleIndex = 22;
            this.colTransactionDate1.Width = 86;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.btnQueryO32);
            this.layoutControl2.Controls.Add(this.dtp_BeginTime2);
            this.layoutControl2.Controls.Add(this.btnDownloadO32);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(912, 64);
            this.layoutControl2.TabIndex = 5;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnQueryO32
            // 
            this.btnQueryO32.AllowFocus = false;
            this.btnQueryO32.ImageOptions.Image = global::BrariNex.FormPage.Properties.Resources.Zoom;
            this.btnQueryO32.Location = new System.Drawing.Point(247, 18);
            this.btnQueryO32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnQueryO32.Name = "btnQueryO32";
            this.btnQueryO32.Size = new System.Drawing.Size(79, 27);
            this.btnQueryO32.StyleController = this.layoutControl2;
            this.btnQueryO32.TabIndex = 8;
            this.btnQueryO32.Text = "查询";
            this.btnQueryO32.Click += new System.EventHandler(this.btnQueryO32_Click);
            // 
            // dtp_BeginTime2
            // 
            this.dtp_BeginTime2.EditValue = null;
            this.dtp_BeginTime2.Location = new System.Drawing.Point(80, 20);
            this.dtp_BeginTime2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_BeginTime2.Name = "dtp_BeginTime2";
            this.dtp_BeginTime2.Properties.AllowFocused = false;
            this.dtp_BeginTime2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions3.Image = global::BrariNex.FormPage.Properties.Resources.Calendar;
            editorButtonImageOptions3.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.dtp_BeginTime2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_BeginTime2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_BeginTime2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dtp_BeginTime2.Size = new System.Drawing.Size(155, 24);
            this.dtp_BeginTime2.StyleController = this.layoutControl2;
            this.dtp_BeginTime2.TabIndex = 15;
            // 
            // btnDownloadO32
            // 
            this.btnDownloadO32.AllowFocus = false;
            this.btnDownloadO32.ImageOptions.Image = global::BrariNex.FormPage.Properties.Resources.Download;
            this.btnDownloadO32.Location = new System.Drawing.Point(338, 18);
            this.btnDownloadO32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDownloadO32.Name = "btnDownloadO32";
            this.btnDownloadO32.Size = new System.Drawing.Size(79, 27);
            this.btnDownloadO32.StyleController = this.layoutControl2;
            this.btnDownloadO32.TabIndex = 18;
            this.btnDownloadO32.Text = "下载";
            this.btnDownloadO32.Click += new System.EventHandler(this.btnDownloadO32_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem6});
            this.layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            columnDefinition6.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition6.Width = 230D;
            columnDefinition7.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition7.Width = 91D;
            columnDefinition8.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition8.Width = 91D;
            columnDefinition9.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition9.Width = 100D;
            this.layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition6,
            columnDefinition7,
            columnDefinition8,
            columnDefinition9});
            rowDefinition2.Height = 100D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition2});
            this.layoutControlGroup2.Size = new System.Drawing.Size(912, 64);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnQueryO32;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem1.Location = new System.Drawing.Point(230, 0);
            this.layoutControlItem1.Name = "layoutControlItem2";
            this.layoutControlItem1.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 3, 3);
            this.layoutControlItem1.Size = new System.Drawing.Size(91, 38);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem1.TrimClientAreaToControl = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dtp_BeginTime2;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem4.CustomizationFormText = "确认日期";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem11";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 3, 3);
            this.layoutControlItem4.Size = new System.Drawing.Size(230, 38);
            this.layoutControlItem4.Text = "确认日期";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem4.TrimClientAreaToControl = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnDownloadO32;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem6.Location = new System.Drawing.Point(321, 0);
            this.layoutControlItem6.Name = "layoutControlItem5";
            this.layoutControlItem6.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 3, 3);
            this.layoutControlItem6.Size = new System.Drawing.Size(91, 38);
            this.layoutControlItem6.Text = "layoutControlItem3";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.TrimClientAreaToControl = false;
            // 
            // Trade_Frm_Trade_Export_Skin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPane1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Trade_Frm_Trade_Export_Skin";
            this.Size = new System.Drawing.Size(914, 771);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trade_Ent_DataExportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_BeginTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_BeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trade_Ent_032DataExportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_BeginTime2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_BeginTime2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.DateEdit dtp_EndTime;
        private DevExpress.XtraEditors.DateEdit dtp_BeginTime;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton btnDownload;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton btnQueryO32;
        private DevExpress.XtraEditors.DateEdit dtp_BeginTime2;
        private DevExpress.XtraEditors.SimpleButton btnDownloadO32;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridControl customGridControl1;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridView customGridView1;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridControl customGridControl2;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridView customGridView2;
        private System.Windows.Forms.BindingSource trade_Ent_DataExportBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicationAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicationVol;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessName;
        private DevExpress.XtraGrid.Columns.GridColumn colCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colClassification;
        private DevExpress.XtraGrid.Columns.GridColumn colClearApplicationAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeOfTargetFund;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeOfTargetFundName;
        private DevExpress.XtraGrid.Columns.GridColumn colExecuteCfmNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFundCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFundName;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestType;
        private DevExpress.XtraGrid.Columns.GridColumn colProductFundCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate;
        private System.Windows.Forms.BindingSource trade_Ent_032DataExportBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCfmVolOfTargetFund;
        private DevExpress.XtraGrid.Columns.GridColumn colChangeFee;
        private DevExpress.XtraGrid.Columns.GridColumn colCharge1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeOfTargetFund1;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmedVol;
        private DevExpress.XtraGrid.Columns.GridColumn colDelegateDirection;
        private DevExpress.XtraGrid.Columns.GridColumn colFinancialEntryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colFundCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupNo;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestType1;
        private DevExpress.XtraGrid.Columns.GridColumn colMoneyArrivalDate;
        private DevExpress.XtraGrid.Columns.GridColumn colNav;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalCfmDate;
        private DevExpress.XtraGrid.Columns.GridColumn colProductFundCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colRaiseInterest;
        private DevExpress.XtraGrid.Columns.GridColumn colRollbackAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetFundGroupCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetFundInvestType;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetFundPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetNAV;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeMarket;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate1;
    }
}
