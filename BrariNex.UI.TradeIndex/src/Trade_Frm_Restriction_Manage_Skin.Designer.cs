namespace BrariNex.UI.TradeIndex
{
    partial class Trade_Frm_Restriction_Manage_Skin
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Trade_Frm_Restriction_Manage_Skin));
            this.tab_Restriction = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Product = new DevExpress.XtraTab.XtraTabPage();
            this.split_ProductBlackList = new DevExpress.XtraEditors.SplitContainerControl();
            this.panel_GridOpList1 = new DevExpress.XtraEditors.PanelControl();
            this.grid_ProductBlackOpList = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.customGridView1 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.col_Op_ExtProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Op_InvestorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel_BtnOpList1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_PrdRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btn_PrdAdd = new DevExpress.XtraEditors.SimpleButton();
            this.panel_DpOpList1 = new DevExpress.XtraEditors.PanelControl();
            this.lb_ProductBlackOpList = new DevExpress.XtraEditors.LabelControl();
            this.dp_ProductBlackOpList = new DevExpress.XtraEditors.SearchControl();
            this.panel_GridList1 = new DevExpress.XtraEditors.PanelControl();
            this.grid_ProductBlackList = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.customGridView2 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.col_ExtProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_InvestorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel_DpList1 = new DevExpress.XtraEditors.PanelControl();
            this.lb_ProductBlackList = new DevExpress.XtraEditors.LabelControl();
            this.dp_ProductBlackList = new DevExpress.XtraEditors.SearchControl();
            this.xtraTabPage_Fund = new DevExpress.XtraTab.XtraTabPage();
            this.split_FundBlackList = new DevExpress.XtraEditors.SplitContainerControl();
            this.panel_GridOpList2 = new DevExpress.XtraEditors.PanelControl();
            this.grid_FundBlackOpList = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.customGridView3 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.col_Op_FundCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Op_FundName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel_BtnOpList2 = new DevExpress.XtraEditors.PanelControl();
            this.btn_FundRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btn_FundAdd = new DevExpress.XtraEditors.SimpleButton();
            this.panel_DpOpList2 = new DevExpress.XtraEditors.PanelControl();
            this.lb_FundBlackOpList = new DevExpress.XtraEditors.LabelControl();
            this.dp_FundBlackOpList = new DevExpress.XtraEditors.SearchControl();
            this.panel_GridList2 = new DevExpress.XtraEditors.PanelControl();
            this.grid_FundBlackList = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.customGridView4 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.col_FundCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_FundName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel_DpList2 = new DevExpress.XtraEditors.PanelControl();
            this.lb_FundBlackList = new DevExpress.XtraEditors.LabelControl();
            this.dp_FundBlackList = new DevExpress.XtraEditors.SearchControl();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Restriction)).BeginInit();
            this.tab_Restriction.SuspendLayout();
            this.xtraTabPage_Product.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.split_ProductBlackList)).BeginInit();
            this.split_ProductBlackList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_GridOpList1)).BeginInit();
            this.panel_GridOpList1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ProductBlackOpList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_BtnOpList1)).BeginInit();
            this.panel_BtnOpList1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_DpOpList1)).BeginInit();
            this.panel_DpOpList1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dp_ProductBlackOpList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_GridList1)).BeginInit();
            this.panel_GridList1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ProductBlackList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_DpList1)).BeginInit();
            this.panel_DpList1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dp_ProductBlackList.Properties)).BeginInit();
            this.xtraTabPage_Fund.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.split_FundBlackList)).BeginInit();
            this.split_FundBlackList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_GridOpList2)).BeginInit();
            this.panel_GridOpList2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_FundBlackOpList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_BtnOpList2)).BeginInit();
            this.panel_BtnOpList2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_DpOpList2)).BeginInit();
            this.panel_DpOpList2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dp_FundBlackOpList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_GridList2)).BeginInit();
            this.panel_GridList2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_FundBlackList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_DpList2)).BeginInit();
            this.panel_DpList2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dp_FundBlackList.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tab_Restriction
            // 
            this.tab_Restriction.AppearancePage.Header.Options.UseTextOptions = true;
            this.tab_Restriction.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tab_Restriction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Restriction.Location = new System.Drawing.Point(0, 0);
            this.tab_Restriction.Name = "tab_Restriction";
            this.tab_Restriction.SelectedTabPage = this.xtraTabPage_Product;
            this.tab_Restriction.Size = new System.Drawing.Size(874, 650);
            this.tab_Restriction.TabIndex = 0;
            this.tab_Restriction.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Product,
            this.xtraTabPage_Fund});
            this.tab_Restriction.TabPageWidth = 200;
            // 
            // xtraTabPage_Product
            // 
            this.xtraTabPage_Product.Controls.Add(this.split_ProductBlackList);
            this.xtraTabPage_Product.Name = "xtraTabPage_Product";
            this.xtraTabPage_Product.Size = new System.Drawing.Size(868, 621);
            this.xtraTabPage_Product.Text = "产品限制管理";
            // 
            // split_ProductBlackList
            // 
            this.split_ProductBlackList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split_ProductBlackList.Location = new System.Drawing.Point(0, 0);
            this.split_ProductBlackList.Name = "split_ProductBlackList";
            this.split_ProductBlackList.Panel1.Controls.Add(this.panel_GridOpList1);
            this.split_ProductBlackList.Panel1.Controls.Add(this.panel_BtnOpList1);
            this.split_ProductBlackList.Panel1.Controls.Add(this.panel_DpOpList1);
            this.split_ProductBlackList.Panel1.Text = "Panel1";
            this.split_ProductBlackList.Panel2.Controls.Add(this.panel_GridList1);
            this.split_ProductBlackList.Panel2.Controls.Add(this.panel_DpList1);
            this.split_ProductBlackList.Panel2.Text = "Panel2";
            this.split_ProductBlackList.Size = new System.Drawing.Size(868, 621);
            this.split_ProductBlackList.SplitterPosition = 400;
            this.split_ProductBlackList.TabIndex = 0;
            this.split_ProductBlackList.Text = "splitContainerControl1";
            // 
            // panel_GridOpList1
            // 
            this.panel_GridOpList1.Controls.Add(this.grid_ProductBlackOpList);
            this.panel_GridOpList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_GridOpList1.Location = new System.Drawing.Point(0, 74);
            this.panel_GridOpList1.Name = "panel_GridOpList1";
            this.panel_GridOpList1.Size = new System.Drawing.Size(360, 547);
            this.panel_GridOpList1.TabIndex = 2;
            // 
            // grid_ProductBlackOpList
            // 
            this.grid_ProductBlackOpList.CustomNavigator = false;
            this.grid_ProductBlackOpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_ProductBlackOpList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grid_ProductBlackOpList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grid_ProductBlackOpList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grid_ProductBlackOpList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grid_ProductBlackOpList.EmbeddedNavigator.Buttons.First.Hint = "第一页";
            this.grid_ProductBlackOpList.EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            this.grid_ProductBlackOpList.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grid_ProductBlackOpList.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            this.grid_ProductBlackOpList.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grid_ProductBlackOpList.EmbeddedNavigator.Buttons.PrevPage.Hint = "前一页";
            this.grid_ProductBlackOpList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grid_ProductBlackOpList.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.grid_ProductBlackOpList.Location = new System.Drawing.Point(2, 2);
            this.grid_ProductBlackOpList.MainView = this.customGridView1;
            this.grid_ProductBlackOpList.Name = "grid_ProductBlackOpList";
            this.grid_ProductBlackOpList.Size = new System.Drawing.Size(356, 543);
            this.grid_ProductBlackOpList.SplitPage = null;
            this.grid_ProductBlackOpList.TabIndex = 0;
            this.grid_ProductBlackOpList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView1});
            // 
            // customGridView1
            // 
            this.customGridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_Op_ExtProductCode,
            this.col_Op_InvestorName});
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridView1.GridControl = this.grid_ProductBlackOpList;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsBehavior.Editable = false;
            this.customGridView1.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.customGridView1.OptionsCustomization.AllowColumnMoving = false;
            this.customGridView1.OptionsCustomization.AllowFilter = false;
            this.customGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.customGridView1.OptionsMenu.EnableColumnMenu = false;
            this.customGridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.customGridView1.OptionsSelection.MultiSelect = true;
            this.customGridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            this.customGridView1.OptionsView.ShowIndicator = false;
            // 
            // col_Op_ExtProductCode
            // 
            this.col_Op_ExtProductCode.AppearanceCell.Options.UseTextOptions = true;
            this.col_Op_ExtProductCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Op_ExtProductCode.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Op_ExtProductCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Op_ExtProductCode.Caption = "产品代码";
            this.col_Op_ExtProductCode.FieldName = "ExtProductCode";
            this.col_Op_ExtProductCode.Name = "col_Op_ExtProductCode";
            this.col_Op_ExtProductCode.Visible = true;
            this.col_Op_ExtProductCode.VisibleIndex = 1;
            // 
            // col_Op_InvestorName
            // 
            this.col_Op_InvestorName.AppearanceCell.Options.UseTextOptions = true;
            this.col_Op_InvestorName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Op_InvestorName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Op_InvestorName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Op_InvestorName.Caption = "产品名称";
            this.col_Op_InvestorName.FieldName = "InvestorName";
            this.col_Op_InvestorName.Name = "col_Op_InvestorName";
            this.col_Op_InvestorName.Visible = true;
            this.col_Op_InvestorName.VisibleIndex = 2;
            // 
            // panel_BtnOpList1
            // 
            this.panel_BtnOpList1.Controls.Add(this.btn_PrdRemove);
            this.panel_BtnOpList1.Controls.Add(this.btn_PrdAdd);
            this.panel_BtnOpList1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_BtnOpList1.Location = new System.Drawing.Point(360, 74);
            this.panel_BtnOpList1.Name = "panel_BtnOpList1";
            this.panel_BtnOpList1.Size = new System.Drawing.Size(40, 547);
            this.panel_BtnOpList1.TabIndex = 1;
            // 
            // btn_PrdRemove
            // 
            this.btn_PrdRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_PrdRemove.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_PrdRemove.ImageOptions.Image")));
            this.btn_PrdRemove.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_PrdRemove.Location = new System.Drawing.Point(4, 240);
            this.btn_PrdRemove.Name = "btn_PrdRemove";
            this.btn_PrdRemove.Size = new System.Drawing.Size(31, 61);
            this.btn_PrdRemove.TabIndex = 1;
            this.btn_PrdRemove.Text = "simpleButton2";
            this.btn_PrdRemove.Click += new System.EventHandler(this.btn_PrdRemove_Click);
            // 
            // btn_PrdAdd
            // 
            this.btn_PrdAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_PrdAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_PrdAdd.ImageOptions.Image")));
            this.btn_PrdAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_PrdAdd.Location = new System.Drawing.Point(4, 173);
            this.btn_PrdAdd.Name = "btn_PrdAdd";
            this.btn_PrdAdd.Size = new System.Drawing.Size(31, 61);
            this.btn_PrdAdd.TabIndex = 0;
            this.btn_PrdAdd.Text = "simpleButton1";
            this.btn_PrdAdd.Click += new System.EventHandler(this.btn_PrdAdd_Click);
            // 
            // panel_DpOpList1
            // 
            this.panel_DpOpList1.Controls.Add(this.lb_ProductBlackOpList);
            this.panel_DpOpList1.Controls.Add(this.dp_ProductBlackOpList);
            this.panel_DpOpList1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_DpOpList1.Location = new System.Drawing.Point(0, 0);
            this.panel_DpOpList1.Name = "panel_DpOpList1";
            this.panel_DpOpList1.Size = new System.Drawing.Size(400, 74);
            this.panel_DpOpList1.TabIndex = 0;
            // 
            // lb_ProductBlackOpList
            // 
            this.lb_ProductBlackOpList.Appearance.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ProductBlackOpList.Appearance.Options.UseFont = true;
            this.lb_ProductBlackOpList.Appearance.Options.UseTextOptions = true;
            this.lb_ProductBlackOpList.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lb_ProductBlackOpList.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_ProductBlackOpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_ProductBlackOpList.Location = new System.Drawing.Point(2, 2);
            this.lb_ProductBlackOpList.Name = "lb_ProductBlackOpList";
            this.lb_ProductBlackOpList.Size = new System.Drawing.Size(396, 50);
            this.lb_ProductBlackOpList.TabIndex = 0;
            this.lb_ProductBlackOpList.Text = "可选列表";
            // 
            // dp_ProductBlackOpList
            // 
            this.dp_ProductBlackOpList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dp_ProductBlackOpList.Location = new System.Drawing.Point(2, 52);
            this.dp_ProductBlackOpList.Name = "dp_ProductBlackOpList";
            this.dp_ProductBlackOpList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.dp_ProductBlackOpList.Size = new System.Drawing.Size(396, 20);
            this.dp_ProductBlackOpList.TabIndex = 1;
            // 
            // panel_GridList1
            // 
            this.panel_GridList1.Controls.Add(this.grid_ProductBlackList);
            this.panel_GridList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_GridList1.Location = new System.Drawing.Point(0, 74);
            this.panel_GridList1.Name = "panel_GridList1";
            this.panel_GridList1.Size = new System.Drawing.Size(463, 547);
            this.panel_GridList1.TabIndex = 4;
            // 
            // grid_ProductBlackList
            // 
            this.grid_ProductBlackList.CustomNavigator = false;
            this.grid_ProductBlackList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_ProductBlackList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grid_ProductBlackList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grid_ProductBlackList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grid_ProductBlackList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grid_ProductBlackList.EmbeddedNavigator.Buttons.First.Hint = "第一页";
            this.grid_ProductBlackList.EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            this.grid_ProductBlackList.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grid_ProductBlackList.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            this.grid_ProductBlackList.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grid_ProductBlackList.EmbeddedNavigator.Buttons.PrevPage.Hint = "前一页";
            this.grid_ProductBlackList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grid_ProductBlackList.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.grid_ProductBlackList.Location = new System.Drawing.Point(2, 2);
            this.grid_ProductBlackList.MainView = this.customGridView2;
            this.grid_ProductBlackList.Name = "grid_ProductBlackList";
            this.grid_ProductBlackList.Size = new System.Drawing.Size(459, 543);
            this.grid_ProductBlackList.SplitPage = null;
            this.grid_ProductBlackList.TabIndex = 0;
            this.grid_ProductBlackList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView2});
            // 
            // customGridView2
            // 
            this.customGridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_ExtProductCode,
            this.col_InvestorName});
            this.customGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridView2.GridControl = this.grid_ProductBlackList;
            this.customGridView2.Name = "customGridView2";
            this.customGridView2.OptionsBehavior.Editable = false;
            this.customGridView2.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.customGridView2.OptionsCustomization.AllowColumnMoving = false;
            this.customGridView2.OptionsCustomization.AllowFilter = false;
            this.customGridView2.OptionsDetail.EnableMasterViewMode = false;
            this.customGridView2.OptionsMenu.EnableColumnMenu = false;
            this.customGridView2.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.customGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView2.OptionsSelection.EnableAppearanceHideSelection = false;
            this.customGridView2.OptionsSelection.MultiSelect = true;
            this.customGridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.customGridView2.OptionsView.ShowGroupPanel = false;
            this.customGridView2.OptionsView.ShowIndicator = false;
            // 
            // col_ExtProductCode
            // 
            this.col_ExtProductCode.AppearanceCell.Options.UseTextOptions = true;
            this.col_ExtProductCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ExtProductCode.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ExtProductCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ExtProductCode.Caption = "产品代码";
            this.col_ExtProductCode.FieldName = "ExtProductCode";
            this.col_ExtProductCode.Name = "col_ExtProductCode";
            this.col_ExtProductCode.Visible = true;
            this.col_ExtProductCode.VisibleIndex = 1;
            // 
            // col_InvestorName
            // 
            this.col_InvestorName.AppearanceCell.Options.UseTextOptions = true;
            this.col_InvestorName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_InvestorName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_InvestorName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_InvestorName.Caption = "产品名称";
            this.col_InvestorName.FieldName = "InvestorName";
            this.col_InvestorName.Name = "col_InvestorName";
            this.col_InvestorName.Visible = true;
            this.col_InvestorName.VisibleIndex = 2;
            // 
            // panel_DpList1
            // 
            this.panel_DpList1.Controls.Add(this.lb_ProductBlackList);
            this.panel_DpList1.Controls.Add(this.dp_ProductBlackList);
            this.panel_DpList1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_DpList1.Location = new System.Drawing.Point(0, 0);
            this.panel_DpList1.Name = "panel_DpList1";
            this.panel_DpList1.Size = new System.Drawing.Size(463, 74);
            this.panel_DpList1.TabIndex = 3;
            // 
            // lb_ProductBlackList
            // 
            this.lb_ProductBlackList.Appearance.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ProductBlackList.Appearance.Options.UseFont = true;
            this.lb_ProductBlackList.Appearance.Options.UseTextOptions = true;
            this.lb_ProductBlackList.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lb_ProductBlackList.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_ProductBlackList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_ProductBlackList.Location = new System.Drawing.Point(2, 2);
            this.lb_ProductBlackList.Name = "lb_ProductBlackList";
            this.lb_ProductBlackList.Size = new System.Drawing.Size(459, 50);
            this.lb_ProductBlackList.TabIndex = 0;
            this.lb_ProductBlackList.Text = "产品限制列表";
            // 
            // dp_ProductBlackList
            // 
            this.dp_ProductBlackList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dp_ProductBlackList.Location = new System.Drawing.Point(2, 52);
            this.dp_ProductBlackList.Name = "dp_ProductBlackList";
            this.dp_ProductBlackList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.dp_ProductBlackList.Size = new System.Drawing.Size(459, 20);
            this.dp_ProductBlackList.TabIndex = 1;
            // 
            // xtraTabPage_Fund
            // 
            this.xtraTabPage_Fund.Controls.Add(this.split_FundBlackList);
            this.xtraTabPage_Fund.Name = "xtraTabPage_Fund";
            this.xtraTabPage_Fund.Size = new System.Drawing.Size(868, 621);
            this.xtraTabPage_Fund.Text = "基金黑名单限制管理";
            // 
            // split_FundBlackList
            // 
            this.split_FundBlackList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split_FundBlackList.Location = new System.Drawing.Point(0, 0);
            this.split_FundBlackList.Name = "split_FundBlackList";
            this.split_FundBlackList.Panel1.Controls.Add(this.panel_GridOpList2);
            this.split_FundBlackList.Panel1.Controls.Add(this.panel_BtnOpList2);
            this.split_FundBlackList.Panel1.Controls.Add(this.panel_DpOpList2);
            this.split_FundBlackList.Panel1.Text = "Panel1";
            this.split_FundBlackList.Panel2.Controls.Add(this.panel_GridList2);
            this.split_FundBlackList.Panel2.Controls.Add(this.panel_DpList2);
            this.split_FundBlackList.Panel2.Text = "Panel2";
            this.split_FundBlackList.Size = new System.Drawing.Size(868, 621);
            this.split_FundBlackList.SplitterPosition = 400;
            this.split_FundBlackList.TabIndex = 0;
            this.split_FundBlackList.Text = "splitContainerControl1";
            // 
            // panel_GridOpList2
            // 
            this.panel_GridOpList2.Controls.Add(this.grid_FundBlackOpList);
            this.panel_GridOpList2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_GridOpList2.Location = new System.Drawing.Point(0, 74);
            this.panel_GridOpList2.Name = "panel_GridOpList2";
            this.panel_GridOpList2.Size = new System.Drawing.Size(360, 547);
            this.panel_GridOpList2.TabIndex = 2;
            // 
            // grid_FundBlackOpList
            // 
            this.grid_FundBlackOpList.CustomNavigator = false;
            this.grid_FundBlackOpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_FundBlackOpList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grid_FundBlackOpList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grid_FundBlackOpList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grid_FundBlackOpList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grid_FundBlackOpList.EmbeddedNavigator.Buttons.First.Hint = "第一页";
            this.grid_FundBlackOpList.EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            this.grid_FundBlackOpList.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grid_FundBlackOpList.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            this.grid_FundBlackOpList.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grid_FundBlackOpList.EmbeddedNavigator.Buttons.PrevPage.Hint = "前一页";
            this.grid_FundBlackOpList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grid_FundBlackOpList.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.grid_FundBlackOpList.Location = new System.Drawing.Point(2, 2);
            this.grid_FundBlackOpList.MainView = this.customGridView3;
            this.grid_FundBlackOpList.Name = "grid_FundBlackOpList";
            this.grid_FundBlackOpList.Size = new System.Drawing.Size(356, 543);
            this.grid_FundBlackOpList.SplitPage = null;
            this.grid_FundBlackOpList.TabIndex = 0;
            this.grid_FundBlackOpList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView3});
            // 
            // customGridView3
            // 
            this.customGridView3.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView3.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView3.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView3.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_Op_FundCode,
            this.col_Op_FundName});
            this.customGridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridView3.GridControl = this.grid_FundBlackOpList;
            this.customGridView3.Name = "customGridView3";
            this.customGridView3.OptionsBehavior.Editable = false;
            this.customGridView3.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.customGridView3.OptionsCustomization.AllowColumnMoving = false;
            this.customGridView3.OptionsCustomization.AllowFilter = false;
            this.customGridView3.OptionsDetail.EnableMasterViewMode = false;
            this.customGridView3.OptionsMenu.EnableColumnMenu = false;
            this.customGridView3.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.customGridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView3.OptionsSelection.EnableAppearanceHideSelection = false;
            this.customGridView3.OptionsSelection.MultiSelect = true;
            this.customGridView3.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.customGridView3.OptionsView.ShowGroupPanel = false;
            this.customGridView3.OptionsView.ShowIndicator = false;
            // 
            // col_Op_FundCode
            // 
            this.col_Op_FundCode.AppearanceCell.Options.UseTextOptions = true;
            this.col_Op_FundCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Op_FundCode.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Op_FundCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Op_FundCode.Caption = "基金代码";
            this.col_Op_FundCode.FieldName = "FundCode";
            this.col_Op_FundCode.Name = "col_Op_FundCode";
            this.col_Op_FundCode.Visible = true;
            this.col_Op_FundCode.VisibleIndex = 1;
            // 
            // col_Op_FundName
            // 
            this.col_Op_FundName.AppearanceCell.Options.UseTextOptions = true;
            this.col_Op_FundName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Op_FundName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Op_FundName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Op_FundName.Caption = "基金名称";
            this.col_Op_FundName.FieldName = "FundName";
            this.col_Op_FundName.Name = "col_Op_FundName";
            this.col_Op_FundName.Visible = true;
            this.col_Op_FundName.VisibleIndex = 2;
            // 
            // panel_BtnOpList2
            // 
            this.panel_BtnOpList2.Controls.Add(this.btn_FundRemove);
            this.panel_BtnOpList2.Controls.Add(this.btn_FundAdd);
            this.panel_BtnOpList2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_BtnOpList2.Location = new System.Drawing.Point(360, 74);
            this.panel_BtnOpList2.Name = "panel_BtnOpList2";
            this.panel_BtnOpList2.Size = new System.Drawing.Size(40, 547);
            this.panel_BtnOpList2.TabIndex = 1;
            // 
            // btn_FundRemove
            // 
            this.btn_FundRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_FundRemove.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_FundRemove.ImageOptions.Image")));
            this.btn_FundRemove.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_FundRemove.Location = new System.Drawing.Point(4, 240);
            this.btn_FundRemove.Name = "btn_FundRemove";
            this.btn_FundRemove.Size = new System.Drawing.Size(31, 61);
            this.btn_FundRemove.TabIndex = 1;
            this.btn_FundRemove.Text = "simpleButton2";
            this.btn_FundRemove.Click += new System.EventHandler(this.btn_FundRemove_Click);
            // 
            // btn_FundAdd
            // 
            this.btn_FundAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_FundAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_FundAdd.ImageOptions.Image")));
            this.btn_FundAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_FundAdd.Location = new System.Drawing.Point(4, 173);
            this.btn_FundAdd.Name = "btn_FundAdd";
            this.btn_FundAdd.Size = new System.Drawing.Size(31, 61);
            this.btn_FundAdd.TabIndex = 0;
            this.btn_FundAdd.Text = "simpleButton1";
            this.btn_FundAdd.Click += new System.EventHandler(this.btn_FundAdd_Click);
            // 
            // panel_DpOpList2
            // 
            this.panel_DpOpList2.Controls.Add(this.lb_FundBlackOpList);
            this.panel_DpOpList2.Controls.Add(this.dp_FundBlackOpList);
            this.panel_DpOpList2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_DpOpList2.Location = new System.Drawing.Point(0, 0);
            this.panel_DpOpList2.Name = "panel_DpOpList2";
            this.panel_DpOpList2.Size = new System.Drawing.Size(400, 74);
            this.panel_DpOpList2.TabIndex = 0;
            // 
            // lb_FundBlackOpList
            // 
            this.lb_FundBlackOpList.Appearance.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_FundBlackOpList.Appearance.Options.UseFont = true;
            this.lb_FundBlackOpList.Appearance.Options.UseTextOptions = true;
            this.lb_FundBlackOpList.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lb_FundBlackOpList.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_FundBlackOpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_FundBlackOpList.Location = new System.Drawing.Point(2, 2);
            this.lb_FundBlackOpList.Name = "lb_FundBlackOpList";
            this.lb_FundBlackOpList.Size = new System.Drawing.Size(396, 50);
            this.lb_FundBlackOpList.TabIndex = 0;
            this.lb_FundBlackOpList.Text = "可选列表";
            // 
            // dp_FundBlackOpList
            // 
            this.dp_FundBlackOpList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dp_FundBlackOpList.Location = new System.Drawing.Point(2, 52);
            this.dp_FundBlackOpList.Name = "dp_FundBlackOpList";
            this.dp_FundBlackOpList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.dp_FundBlackOpList.Size = new System.Drawing.Size(396, 20);
            this.dp_FundBlackOpList.TabIndex = 1;
            // 
            // panel_GridList2
            // 
            this.panel_GridList2.Controls.Add(this.grid_FundBlackList);
            this.panel_GridList2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_GridList2.Location = new System.Drawing.Point(0, 74);
            this.panel_GridList2.Name = "panel_GridList2";
            this.panel_GridList2.Size = new System.Drawing.Size(463, 547);
            this.panel_GridList2.TabIndex = 4;
            // 
            // grid_FundBlackList
            // 
            this.grid_FundBlackList.CustomNavigator = false;
            this.grid_FundBlackList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_FundBlackList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grid_FundBlackList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grid_FundBlackList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grid_FundBlackList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grid_FundBlackList.EmbeddedNavigator.Buttons.First.Hint = "第一页";
            this.grid_FundBlackList.EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            this.grid_FundBlackList.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grid_FundBlackList.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            this.grid_FundBlackList.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grid_FundBlackList.EmbeddedNavigator.Buttons.PrevPage.Hint = "前一页";
            this.grid_FundBlackList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grid_FundBlackList.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.grid_FundBlackList.Location = new System.Drawing.Point(2, 2);
            this.grid_FundBlackList.MainView = this.customGridView4;
            this.grid_FundBlackList.Name = "grid_FundBlackList";
            this.grid_FundBlackList.Size = new System.Drawing.Size(459, 543);
            this.grid_FundBlackList.SplitPage = null;
            this.grid_FundBlackList.TabIndex = 0;
            this.grid_FundBlackList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView4});
            // 
            // customGridView4
            // 
            this.customGridView4.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView4.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView4.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView4.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_FundCode,
            this.col_FundName});
            this.customGridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridView4.GridControl = this.grid_FundBlackList;
            this.customGridView4.Name = "customGridView4";
            this.customGridView4.OptionsBehavior.Editable = false;
            this.customGridView4.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.customGridView4.OptionsCustomization.AllowColumnMoving = false;
            this.customGridView4.OptionsCustomization.AllowFilter = false;
            this.customGridView4.OptionsDetail.EnableMasterViewMode = false;
            this.customGridView4.OptionsMenu.EnableColumnMenu = false;
            this.customGridView4.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.customGridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView4.OptionsSelection.EnableAppearanceHideSelection = false;
            this.customGridView4.OptionsSelection.MultiSelect = true;
            this.customGridView4.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.customGridView4.OptionsView.ShowGroupPanel = false;
            this.customGridView4.OptionsView.ShowIndicator = false;
            // 
            // col_FundCode
            // 
            this.col_FundCode.AppearanceCell.Options.UseTextOptions = true;
            this.col_FundCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_FundCode.AppearanceHeader.Options.UseTextOptions = true;
            this.col_FundCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_FundCode.Caption = "基金代码";
            this.col_FundCode.FieldName = "FundCode";
            this.col_FundCode.Name = "col_FundCode";
            this.col_FundCode.Visible = true;
            this.col_FundCode.VisibleIndex = 1;
            // 
            // col_FundName
            // 
            this.col_FundName.AppearanceCell.Options.UseTextOptions = true;
            this.col_FundName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_FundName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_FundName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_FundName.Caption = "基金名称";
            this.col_FundName.FieldName = "FundName";
            this.col_FundName.Name = "col_FundName";
            this.col_FundName.Visible = true;
            this.col_FundName.VisibleIndex = 2;
            // 
            // panel_DpList2
            // 
            this.panel_DpList2.Controls.Add(this.lb_FundBlackList);
            this.panel_DpList2.Controls.Add(this.dp_FundBlackList);
            this.panel_DpList2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_DpList2.Location = new System.Drawing.Point(0, 0);
            this.panel_DpList2.Name = "panel_DpList2";
            this.panel_DpList2.Size = new System.Drawing.Size(463, 74);
            this.panel_DpList2.TabIndex = 3;
            // 
            // lb_FundBlackList
            // 
            this.lb_FundBlackList.Appearance.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_FundBlackList.Appearance.Options.UseFont = true;
            this.lb_FundBlackList.Appearance.Options.UseTextOptions = true;
            this.lb_FundBlackList.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lb_FundBlackList.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_FundBlackList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_FundBlackList.Location = new System.Drawing.Point(2, 2);
            this.lb_FundBlackList.Name = "lb_FundBlackList";
            this.lb_FundBlackList.Size = new System.Drawing.Size(459, 50);
            this.lb_FundBlackList.TabIndex = 0;
            this.lb_FundBlackList.Text = "基金黑名单列表";
            // 
            // dp_FundBlackList
            // 
            this.dp_FundBlackList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dp_FundBlackList.Location = new System.Drawing.Point(2, 52);
            this.dp_FundBlackList.Name = "dp_FundBlackList";
            this.dp_FundBlackList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.dp_FundBlackList.Size = new System.Drawing.Size(459, 20);
            this.dp_FundBlackList.TabIndex = 1;
            // 
            // Trade_Frm_Restriction_Manage_Skin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tab_Restriction);
            this.Name = "Trade_Frm_Restriction_Manage_Skin";
            this.Size = new System.Drawing.Size(874, 650);
            this.Load += new System.EventHandler(this.Trade_Frm_Restriction_Manage_Skin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tab_Restriction)).EndInit();
            this.tab_Restriction.ResumeLayout(false);
            this.xtraTabPage_Product.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.split_ProductBlackList)).EndInit();
            this.split_ProductBlackList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_GridOpList1)).EndInit();
            this.panel_GridOpList1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_ProductBlackOpList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_BtnOpList1)).EndInit();
            this.panel_BtnOpList1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_DpOpList1)).EndInit();
            this.panel_DpOpList1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dp_ProductBlackOpList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_GridList1)).EndInit();
            this.panel_GridList1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_ProductBlackList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_DpList1)).EndInit();
            this.panel_DpList1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dp_ProductBlackList.Properties)).EndInit();
            this.xtraTabPage_Fund.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.split_FundBlackList)).EndInit();
            this.split_FundBlackList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_GridOpList2)).EndInit();
            this.panel_GridOpList2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_FundBlackOpList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_BtnOpList2)).EndInit();
            this.panel_BtnOpList2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_DpOpList2)).EndInit();
            this.panel_DpOpList2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dp_FundBlackOpList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_GridList2)).EndInit();
            this.panel_GridList2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_FundBlackList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_DpList2)).EndInit();
            this.panel_DpList2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dp_FundBlackList.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tab_Restriction;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Product;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Fund;
        private DevExpress.XtraEditors.SplitContainerControl split_ProductBlackList;
        private DevExpress.XtraEditors.LabelControl lb_ProductBlackList;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridControl grid_ProductBlackList;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridView customGridView2;
        private DevExpress.XtraEditors.PanelControl panel_DpOpList1;
        private DevExpress.XtraEditors.SearchControl dp_ProductBlackOpList;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridControl grid_ProductBlackOpList;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridView customGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn col_Op_ExtProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_Op_InvestorName;
        private DevExpress.XtraGrid.Columns.GridColumn col_ExtProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_InvestorName;
        private DevExpress.XtraEditors.SplitContainerControl split_FundBlackList;
        private DevExpress.XtraEditors.LabelControl lb_FundBlackList;
        private DevExpress.XtraEditors.PanelControl panel_DpOpList2;
        private DevExpress.XtraEditors.SearchControl dp_FundBlackOpList;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridControl grid_FundBlackOpList;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridView customGridView3;
        private DevExpress.XtraGrid.Columns.GridColumn col_Op_FundCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_Op_FundName;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridControl grid_FundBlackList;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridView customGridView4;
        private DevExpress.XtraGrid.Columns.GridColumn col_FundCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_FundName;
        private DevExpress.XtraEditors.PanelControl panel_GridList1;
        private DevExpress.XtraEditors.SearchControl dp_ProductBlackList;
        private DevExpress.XtraEditors.PanelControl panel_DpList1;
        private DevExpress.XtraEditors.PanelControl panel_BtnOpList1;
        private DevExpress.XtraEditors.PanelControl panel_GridOpList1;
        private DevExpress.XtraEditors.SimpleButton btn_PrdRemove;
        private DevExpress.XtraEditors.SimpleButton btn_PrdAdd;
        private DevExpress.XtraEditors.PanelControl panel_GridOpList2;
        private DevExpress.XtraEditors.PanelControl panel_BtnOpList2;
        private DevExpress.XtraEditors.SimpleButton btn_FundRemove;
        private DevExpress.XtraEditors.SimpleButton btn_FundAdd;
        private DevExpress.XtraEditors.PanelControl panel_GridList2;
        private DevExpress.XtraEditors.PanelControl panel_DpList2;
        private DevExpress.XtraEditors.SearchControl dp_FundBlackList;
        private DevExpress.XtraEditors.LabelControl lb_ProductBlackOpList;
        private DevExpress.XtraEditors.LabelControl lb_FundBlackOpList;
    }
}
