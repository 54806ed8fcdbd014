namespace BrariNex.UI.Privilage
{
    partial class FundRestriction_Product_Frm_Skin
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FundRestriction_Product_Frm_Skin));
            this.split_Main = new DevExpress.XtraEditors.SplitContainerControl();
            this.btn_Refresh = new DevExpress.XtraEditors.SimpleButton();
            this.lb_Hint = new DevExpress.XtraEditors.LabelControl();
            this.lookUp_Portfolio = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_PortfolioID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PortfolioCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PortfolioName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUp_InvestUnit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_UnitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_UnitCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_UnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lb_Portfolio = new DevExpress.XtraEditors.LabelControl();
            this.lookUp_Product = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_ProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ExtProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_InvestProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_InvestProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lb_InvestUnit = new DevExpress.XtraEditors.LabelControl();
            this.lb_Product = new DevExpress.XtraEditors.LabelControl();
            this.split_Sub = new DevExpress.XtraEditors.SplitContainerControl();
            this.grid_FundOpList = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.customGridView1 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.col_Op_FundCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Op_FundName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel_BtnOp = new DevExpress.XtraEditors.PanelControl();
            this.btn_Remove = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Add = new DevExpress.XtraEditors.SimpleButton();
            this.panel_FundOpList = new DevExpress.XtraEditors.PanelControl();
            this.lb_FundOpList = new DevExpress.XtraEditors.LabelControl();
            this.dp_FundOpList = new DevExpress.XtraEditors.SearchControl();
            this.grid_FundList = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.customGridView2 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.col_FundCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_FundName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel_FundList = new DevExpress.XtraEditors.PanelControl();
            this.lb_FundList = new DevExpress.XtraEditors.LabelControl();
            this.dp_FundList = new DevExpress.XtraEditors.SearchControl();
            ((System.ComponentModel.ISupportInitialize)(this.split_Main)).BeginInit();
            this.split_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Portfolio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_InvestUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Product.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.split_Sub)).BeginInit();
            this.split_Sub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_FundOpList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_BtnOp)).BeginInit();
            this.panel_BtnOp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_FundOpList)).BeginInit();
            this.panel_FundOpList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dp_FundOpList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_FundList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_FundList)).BeginInit();
            this.panel_FundList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dp_FundList.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // split_Main
            // 
            this.split_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split_Main.Horizontal = false;
            this.split_Main.IsSplitterFixed = true;
            this.split_Main.Location = new System.Drawing.Point(0, 0);
            this.split_Main.Name = "split_Main";
            this.split_Main.Panel1.Controls.Add(this.btn_Refresh);
            this.split_Main.Panel1.Controls.Add(this.lb_Hint);
            this.split_Main.Panel1.Controls.Add(this.lookUp_Portfolio);
            this.split_Main.Panel1.Controls.Add(this.lookUp_InvestUnit);
            this.split_Main.Panel1.Controls.Add(this.lb_Portfolio);
            this.split_Main.Panel1.Controls.Add(this.lookUp_Product);
            this.split_Main.Panel1.Controls.Add(this.lb_InvestUnit);
            this.split_Main.Panel1.Controls.Add(this.lb_Product);
            this.split_Main.Panel1.Text = "Panel1";
            this.split_Main.Panel2.Controls.Add(this.split_Sub);
            this.split_Main.Panel2.Text = "Panel2";
            this.split_Main.Size = new System.Drawing.Size(1000, 750);
            this.split_Main.TabIndex = 1;
            this.split_Main.Text = "splitContainerControl1";
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Refresh.Location = new System.Drawing.Point(927, 17);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(70, 30);
            this.btn_Refresh.TabIndex = 8;
            this.btn_Refresh.Text = "刷新";
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // lb_Hint
            // 
            this.lb_Hint.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lb_Hint.Appearance.Options.UseFont = true;
            this.lb_Hint.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_Hint.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb_Hint.Location = new System.Drawing.Point(0, 80);
            this.lb_Hint.Name = "lb_Hint";
            this.lb_Hint.Size = new System.Drawing.Size(1000, 20);
            this.lb_Hint.TabIndex = 7;
            this.lb_Hint.Text = "※选择产品，未选择投资单元和组合时，设置产品白名单；选择投资单元，未选择投资组合时，设置投资单元白名单；选择投资组合时，设置投资组合白名单。";
            this.lb_Hint.Resize += new System.EventHandler(this.lb_Hint_Resize);
            // 
            // lookUp_Portfolio
            // 
            this.lookUp_Portfolio.Location = new System.Drawing.Point(688, 23);
            this.lookUp_Portfolio.Name = "lookUp_Portfolio";
            this.lookUp_Portfolio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_Portfolio.Properties.DisplayMember = "PortfolioName";
            this.lookUp_Portfolio.Properties.NullText = "";
            this.lookUp_Portfolio.Properties.PopupView = this.gridView2;
            this.lookUp_Portfolio.Properties.ValueMember = "PortfolioID";
            this.lookUp_Portfolio.Size = new System.Drawing.Size(150, 20);
            this.lookUp_Portfolio.TabIndex = 6;
            this.lookUp_Portfolio.EditValueChanged += new System.EventHandler(this.lookUp_Portfolio_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_PortfolioID,
            this.col_PortfolioCode,
            this.col_PortfolioName});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // col_PortfolioID
            // 
            this.col_PortfolioID.AppearanceCell.Options.UseTextOptions = true;
            this.col_PortfolioID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_PortfolioID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.col_PortfolioID.AppearanceHeader.Options.UseFont = true;
            this.col_PortfolioID.AppearanceHeader.Options.UseTextOptions = true;
            this.col_PortfolioID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_PortfolioID.Caption = "组合ID";
            this.col_PortfolioID.FieldName = "PortfolioID";
            this.col_PortfolioID.Name = "col_PortfolioID";
            // 
            // col_PortfolioCode
            // 
            this.col_PortfolioCode.AppearanceCell.Options.UseTextOptions = true;
            this.col_PortfolioCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_PortfolioCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.col_PortfolioCode.AppearanceHeader.Options.UseFont = true;
            this.col_PortfolioCode.AppearanceHeader.Options.UseTextOptions = true;
            this.col_PortfolioCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_PortfolioCode.Caption = "组合代码";
            this.col_PortfolioCode.FieldName = "PortfolioCode";
            this.col_PortfolioCode.Name = "col_PortfolioCode";
            this.col_PortfolioCode.Visible = true;
            this.col_PortfolioCode.VisibleIndex = 0;
            // 
            // col_PortfolioName
            // 
            this.col_PortfolioName.AppearanceCell.Options.UseTextOptions = true;
            this.col_PortfolioName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_PortfolioName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.col_PortfolioName.AppearanceHeader.Options.UseFont = true;
            this.col_PortfolioName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_PortfolioName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_PortfolioName.Caption = "组合名称";
            this.col_PortfolioName.FieldName = "PortfolioName";
            this.col_PortfolioName.Name = "col_PortfolioName";
            this.col_PortfolioName.Visible = true;
            this.col_PortfolioName.VisibleIndex = 1;
            // 
            // lookUp_InvestUnit
            // 
            this.lookUp_InvestUnit.Location = new System.Drawing.Point(467, 23);
            this.lookUp_InvestUnit.Name = "lookUp_InvestUnit";
            this.lookUp_InvestUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_InvestUnit.Properties.DisplayMember = "UnitName";
            this.lookUp_InvestUnit.Properties.NullText = "";
            this.lookUp_InvestUnit.Properties.PopupView = this.gridView1;
            this.lookUp_InvestUnit.Properties.ValueMember = "UnitID";
            this.lookUp_InvestUnit.Size = new System.Drawing.Size(150, 20);
            this.lookUp_InvestUnit.TabIndex = 5;
            this.lookUp_InvestUnit.EditValueChanged += new System.EventHandler(this.lookUp_InvestUnit_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_UnitID,
            this.col_UnitCode,
            this.col_UnitName});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // col_UnitID
            // 
            this.col_UnitID.AppearanceCell.Options.UseTextOptions = true;
            this.col_UnitID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_UnitID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.col_UnitID.AppearanceHeader.Options.UseFont = true;
            this.col_UnitID.AppearanceHeader.Options.UseTextOptions = true;
            this.col_UnitID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_UnitID.Caption = "单元ID";
            this.col_UnitID.FieldName = "UnitID";
            this.col_UnitID.Name = "col_UnitID";
            // 
            // col_UnitCode
            // 
            this.col_UnitCode.AppearanceCell.Options.UseTextOptions = true;
            this.col_UnitCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_UnitCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.col_UnitCode.AppearanceHeader.Options.UseFont = true;
            this.col_UnitCode.AppearanceHeader.Options.UseTextOptions = true;
            this.col_UnitCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_UnitCode.Caption = "单元代码";
            this.col_UnitCode.FieldName = "UnitCode";
            this.col_UnitCode.Name = "col_UnitCode";
            this.col_UnitCode.Visible = true;
            this.col_UnitCode.VisibleIndex = 0;
            // 
            // col_UnitName
            // 
            this.col_UnitName.AppearanceCell.Options.UseTextOptions = true;
            this.col_UnitName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_UnitName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.col_UnitName.AppearanceHeader.Options.UseFont = true;
            this.col_UnitName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_UnitName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_UnitName.Caption = "单元名称";
            this.col_UnitName.FieldName = "UnitName";
            this.col_UnitName.Name = "col_UnitName";
            this.col_UnitName.Visible = true;
            this.col_UnitName.VisibleIndex = 1;
            // 
            // lb_Portfolio
            // 
            this.lb_Portfolio.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lb_Portfolio.Appearance.Options.UseFont = true;
            this.lb_Portfolio.Location = new System.Drawing.Point(626, 23);
            this.lb_Portfolio.Name = "lb_Portfolio";
            this.lb_Portfolio.Size = new System.Drawing.Size(56, 19);
            this.lb_Portfolio.TabIndex = 4;
            this.lb_Portfolio.Text = "投资组合";
            // 
            // lookUp_Product
            // 
            this.lookUp_Product.Location = new System.Drawing.Point(74, 22);
            this.lookUp_Product.Name = "lookUp_Product";
            this.lookUp_Product.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_Product.Properties.DisplayMember = "InvestProductName";
            this.lookUp_Product.Properties.NullText = "";
            this.lookUp_Product.Properties.PopupView = this.searchLookUpEdit1View;
            this.lookUp_Product.Properties.ValueMember = "ProductCode";
            this.lookUp_Product.Size = new System.Drawing.Size(321, 20);
            this.lookUp_Product.TabIndex = 2;
            this.lookUp_Product.EditValueChanged += new System.EventHandler(this.lookUp_Product_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_ProductCode,
            this.col_ExtProductCode,
            this.col_InvestProductCode,
            this.col_InvestProductName});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // col_ProductCode
            // 
            this.col_ProductCode.AppearanceCell.Options.UseTextOptions = true;
            this.col_ProductCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ProductCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.col_ProductCode.AppearanceHeader.Options.UseFont = true;
            this.col_ProductCode.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ProductCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ProductCode.Caption = "产品内码";
            this.col_ProductCode.FieldName = "ProductCode";
            this.col_ProductCode.Name = "col_ProductCode";
            // 
            // col_ExtProductCode
            // 
            this.col_ExtProductCode.AppearanceCell.Options.UseTextOptions = true;
            this.col_ExtProductCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ExtProductCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.col_ExtProductCode.AppearanceHeader.Options.UseFont = true;
            this.col_ExtProductCode.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ExtProductCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ExtProductCode.Caption = "产品代码";
            this.col_ExtProductCode.FieldName = "ExtProductCode";
            this.col_ExtProductCode.Name = "col_ExtProductCode";
            this.col_ExtProductCode.Visible = true;
            this.col_ExtProductCode.VisibleIndex = 0;
            this.col_ExtProductCode.Width = 35;
            // 
            // col_InvestProductCode
            // 
            this.col_InvestProductCode.AppearanceCell.Options.UseTextOptions = true;
            this.col_InvestProductCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_InvestProductCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.col_InvestProductCode.AppearanceHeader.Options.UseFont = true;
            this.col_InvestProductCode.AppearanceHeader.Options.UseTextOptions = true;
            this.col_InvestProductCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_InvestProductCode.Caption = "FISP产品代码";
            this.col_InvestProductCode.FieldName = "InvestProductCode";
            this.col_InvestProductCode.Name = "col_InvestProductCode";
            // 
            // col_InvestProductName
            // 
            this.col_InvestProductName.AppearanceCell.Options.UseTextOptions = true;
            this.col_InvestProductName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_InvestProductName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.col_InvestProductName.AppearanceHeader.Options.UseFont = true;
            this.col_InvestProductName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_InvestProductName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_InvestProductName.Caption = "产品名称";
            this.col_InvestProductName.FieldName = "InvestProductName";
            this.col_InvestProductName.Name = "col_InvestProductName";
            this.col_InvestProductName.Visible = true;
            this.col_InvestProductName.VisibleIndex = 1;
            // 
            // lb_InvestUnit
            // 
            this.lb_InvestUnit.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lb_InvestUnit.Appearance.Options.UseFont = true;
            this.lb_InvestUnit.Location = new System.Drawing.Point(405, 23);
            this.lb_InvestUnit.Name = "lb_InvestUnit";
            this.lb_InvestUnit.Size = new System.Drawing.Size(56, 19);
            this.lb_InvestUnit.TabIndex = 1;
            this.lb_InvestUnit.Text = "投资单元";
            // 
            // lb_Product
            // 
            this.lb_Product.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lb_Product.Appearance.Options.UseFont = true;
            this.lb_Product.Location = new System.Drawing.Point(12, 22);
            this.lb_Product.Name = "lb_Product";
            this.lb_Product.Size = new System.Drawing.Size(56, 19);
            this.lb_Product.TabIndex = 0;
            this.lb_Product.Text = "资管产品";
            // 
            // split_Sub
            // 
            this.split_Sub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split_Sub.Location = new System.Drawing.Point(0, 0);
            this.split_Sub.Name = "split_Sub";
            this.split_Sub.Panel1.Controls.Add(this.grid_FundOpList);
            this.split_Sub.Panel1.Controls.Add(this.panel_BtnOp);
            this.split_Sub.Panel1.Controls.Add(this.panel_FundOpList);
            this.split_Sub.Panel1.Text = "Panel1";
            this.split_Sub.Panel2.Controls.Add(this.grid_FundList);
            this.split_Sub.Panel2.Controls.Add(this.panel_FundList);
            this.split_Sub.Panel2.Text = "Panel2";
            this.split_Sub.Size = new System.Drawing.Size(1000, 645);
            this.split_Sub.SplitterPosition = 400;
            this.split_Sub.TabIndex = 0;
            this.split_Sub.Text = "splitContainerControl2";
            // 
            // grid_FundOpList
            // 
            this.grid_FundOpList.CustomNavigator = false;
            this.grid_FundOpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_FundOpList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grid_FundOpList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grid_FundOpList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grid_FundOpList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grid_FundOpList.EmbeddedNavigator.Buttons.First.Hint = "第一页";
            this.grid_FundOpList.EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            this.grid_FundOpList.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grid_FundOpList.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            this.grid_FundOpList.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grid_FundOpList.EmbeddedNavigator.Buttons.PrevPage.Hint = "前一页";
            this.grid_FundOpList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grid_FundOpList.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.grid_FundOpList.Location = new System.Drawing.Point(0, 52);
            this.grid_FundOpList.MainView = this.customGridView1;
            this.grid_FundOpList.Name = "grid_FundOpList";
            this.grid_FundOpList.Size = new System.Drawing.Size(360, 593);
            this.grid_FundOpList.SplitPage = null;
            this.grid_FundOpList.TabIndex = 3;
            this.grid_FundOpList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView1});
            // 
            // customGridView1
            // 
            this.customGridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_Op_FundCode,
            this.col_Op_FundName});
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.customGridView1.GridControl = this.grid_FundOpList;
            this.customGridView1.IsShowNoDataPrompt = false;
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
            this.customGridView1.PromptMsg = null;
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
            // panel_BtnOp
            // 
            this.panel_BtnOp.Controls.Add(this.btn_Remove);
            this.panel_BtnOp.Controls.Add(this.btn_Add);
            this.panel_BtnOp.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_BtnOp.Location = new System.Drawing.Point(360, 52);
            this.panel_BtnOp.Name = "panel_BtnOp";
            this.panel_BtnOp.Size = new System.Drawing.Size(40, 593);
            this.panel_BtnOp.TabIndex = 2;
            // 
            // btn_Remove
            // 
            this.btn_Remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Remove.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Remove.ImageOptions.Image")));
            this.btn_Remove.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_Remove.Location = new System.Drawing.Point(4, 263);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(31, 61);
            this.btn_Remove.TabIndex = 1;
            this.btn_Remove.Text = "simpleButton2";
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Add.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Add.ImageOptions.Image")));
            this.btn_Add.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_Add.Location = new System.Drawing.Point(4, 196);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(31, 61);
            this.btn_Add.TabIndex = 0;
            this.btn_Add.Text = "simpleButton1";
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // panel_FundOpList
            // 
            this.panel_FundOpList.Controls.Add(this.lb_FundOpList);
            this.panel_FundOpList.Controls.Add(this.dp_FundOpList);
            this.panel_FundOpList.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_FundOpList.Location = new System.Drawing.Point(0, 0);
            this.panel_FundOpList.Name = "panel_FundOpList";
            this.panel_FundOpList.Size = new System.Drawing.Size(400, 52);
            this.panel_FundOpList.TabIndex = 1;
            // 
            // lb_FundOpList
            // 
            this.lb_FundOpList.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_FundOpList.Appearance.Options.UseFont = true;
            this.lb_FundOpList.Appearance.Options.UseTextOptions = true;
            this.lb_FundOpList.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lb_FundOpList.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_FundOpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_FundOpList.Location = new System.Drawing.Point(2, 2);
            this.lb_FundOpList.Name = "lb_FundOpList";
            this.lb_FundOpList.Size = new System.Drawing.Size(396, 28);
            this.lb_FundOpList.TabIndex = 0;
            this.lb_FundOpList.Text = "可选列表";
            // 
            // dp_FundOpList
            // 
            this.dp_FundOpList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dp_FundOpList.Location = new System.Drawing.Point(2, 30);
            this.dp_FundOpList.Name = "dp_FundOpList";
            this.dp_FundOpList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.dp_FundOpList.Size = new System.Drawing.Size(396, 20);
            this.dp_FundOpList.TabIndex = 1;
            // 
            // grid_FundList
            // 
            this.grid_FundList.CustomNavigator = false;
            this.grid_FundList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_FundList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grid_FundList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grid_FundList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grid_FundList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grid_FundList.EmbeddedNavigator.Buttons.First.Hint = "第一页";
            this.grid_FundList.EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            this.grid_FundList.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grid_FundList.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            this.grid_FundList.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grid_FundList.EmbeddedNavigator.Buttons.PrevPage.Hint = "前一页";
            this.grid_FundList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grid_FundList.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.grid_FundList.Location = new System.Drawing.Point(0, 52);
            this.grid_FundList.MainView = this.customGridView2;
            this.grid_FundList.Name = "grid_FundList";
            this.grid_FundList.Size = new System.Drawing.Size(595, 593);
            this.grid_FundList.SplitPage = null;
            this.grid_FundList.TabIndex = 5;
            this.grid_FundList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView2});
            // 
            // customGridView2
            // 
            this.customGridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_FundCode,
            this.col_FundName});
            this.customGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.customGridView2.GridControl = this.grid_FundList;
            this.customGridView2.IsShowNoDataPrompt = false;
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
            this.customGridView2.PromptMsg = null;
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
            // panel_FundList
            // 
            this.panel_FundList.Controls.Add(this.lb_FundList);
            this.panel_FundList.Controls.Add(this.dp_FundList);
            this.panel_FundList.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_FundList.Location = new System.Drawing.Point(0, 0);
            this.panel_FundList.Name = "panel_FundList";
            this.panel_FundList.Size = new System.Drawing.Size(595, 52);
            this.panel_FundList.TabIndex = 4;
            // 
            // lb_FundList
            // 
            this.lb_FundList.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_FundList.Appearance.Options.UseFont = true;
            this.lb_FundList.Appearance.Options.UseTextOptions = true;
            this.lb_FundList.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lb_FundList.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_FundList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_FundList.Location = new System.Drawing.Point(2, 2);
            this.lb_FundList.Name = "lb_FundList";
            this.lb_FundList.Size = new System.Drawing.Size(591, 28);
            this.lb_FundList.TabIndex = 0;
            this.lb_FundList.Text = "已选基金白名单列表(未配置情况下可选列表全部属于白名单)";
            // 
            // dp_FundList
            // 
            this.dp_FundList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dp_FundList.Location = new System.Drawing.Point(2, 30);
            this.dp_FundList.Name = "dp_FundList";
            this.dp_FundList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.dp_FundList.Size = new System.Drawing.Size(591, 20);
            this.dp_FundList.TabIndex = 1;
            // 
            // FundRestriction_Product_Frm_Skin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.split_Main);
            this.Name = "FundRestriction_Product_Frm_Skin";
            this.Size = new System.Drawing.Size(1000, 750);
            this.Load += new System.EventHandler(this.FundRestriction_Product_Frm_Skin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.split_Main)).EndInit();
            this.split_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Portfolio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_InvestUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Product.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.split_Sub)).EndInit();
            this.split_Sub.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_FundOpList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_BtnOp)).EndInit();
            this.panel_BtnOp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_FundOpList)).EndInit();
            this.panel_FundOpList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dp_FundOpList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_FundList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_FundList)).EndInit();
            this.panel_FundList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dp_FundList.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl split_Main;
        private DevExpress.XtraEditors.SearchLookUpEdit lookUp_Product;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl lb_InvestUnit;
        private DevExpress.XtraEditors.LabelControl lb_Product;
        private DevExpress.XtraEditors.SplitContainerControl split_Sub;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridControl grid_FundOpList;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridView customGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn col_Op_FundCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_Op_FundName;
        private DevExpress.XtraEditors.PanelControl panel_BtnOp;
        private DevExpress.XtraEditors.SimpleButton btn_Remove;
        private DevExpress.XtraEditors.SimpleButton btn_Add;
        private DevExpress.XtraEditors.PanelControl panel_FundOpList;
        private DevExpress.XtraEditors.LabelControl lb_FundOpList;
        private DevExpress.XtraEditors.SearchControl dp_FundOpList;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridControl grid_FundList;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridView customGridView2;
        private DevExpress.XtraGrid.Columns.GridColumn col_FundCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_FundName;
        private DevExpress.XtraEditors.PanelControl panel_FundList;
        private DevExpress.XtraEditors.LabelControl lb_FundList;
        private DevExpress.XtraEditors.SearchControl dp_FundList;
        private DevExpress.XtraEditors.LabelControl lb_Portfolio;
        private DevExpress.XtraEditors.SearchLookUpEdit lookUp_Portfolio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn col_PortfolioID;
        private DevExpress.XtraGrid.Columns.GridColumn col_PortfolioCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_PortfolioName;
        private DevExpress.XtraEditors.SearchLookUpEdit lookUp_InvestUnit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn col_UnitID;
        private DevExpress.XtraGrid.Columns.GridColumn col_UnitCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_UnitName;
        private DevExpress.XtraGrid.Columns.GridColumn col_ProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_ExtProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_InvestProductName;
        private DevExpress.XtraGrid.Columns.GridColumn col_InvestProductCode;
        private DevExpress.XtraEditors.LabelControl lb_Hint;
        private DevExpress.XtraEditors.SimpleButton btn_Refresh;
    }
}
