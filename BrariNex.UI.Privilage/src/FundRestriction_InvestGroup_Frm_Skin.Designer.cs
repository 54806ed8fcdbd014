namespace BrariNex.UI.Privilage
{
    partial class FundRestriction_InvestGroup_Frm_Skin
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FundRestriction_InvestGroup_Frm_Skin));
            this.split_Main = new DevExpress.XtraEditors.SplitContainerControl();
            this.btn_Refresh = new DevExpress.XtraEditors.SimpleButton();
            this.lb_Hint = new DevExpress.XtraEditors.LabelControl();
            this.lookUp_User = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_UserNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_UserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_GroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUp_InvestGroup = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_InvestGroupID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_InvestGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lb_User = new DevExpress.XtraEditors.LabelControl();
            this.lb_InvestGroup = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_InvestGroup.Properties)).BeginInit();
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
            this.split_Main.Panel1.Controls.Add(this.lookUp_User);
            this.split_Main.Panel1.Controls.Add(this.lookUp_InvestGroup);
            this.split_Main.Panel1.Controls.Add(this.lb_User);
            this.split_Main.Panel1.Controls.Add(this.lb_InvestGroup);
            this.split_Main.Panel1.Text = "Panel1";
            this.split_Main.Panel2.Controls.Add(this.split_Sub);
            this.split_Main.Panel2.Text = "Panel2";
            this.split_Main.Size = new System.Drawing.Size(1000, 750);
            this.split_Main.TabIndex = 0;
            this.split_Main.Text = "splitContainerControl1";
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Refresh.Location = new System.Drawing.Point(927, 17);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(70, 30);
            this.btn_Refresh.TabIndex = 9;
            this.btn_Refresh.Text = "刷新";
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // lb_Hint
            // 
            this.lb_Hint.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lb_Hint.Appearance.Options.UseFont = true;
            this.lb_Hint.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lb_Hint.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb_Hint.Location = new System.Drawing.Point(0, 80);
            this.lb_Hint.Name = "lb_Hint";
            this.lb_Hint.Size = new System.Drawing.Size(1000, 20);
            this.lb_Hint.TabIndex = 4;
            this.lb_Hint.Text = "※选择投资小组，未选择投资用户时，设置投资小组白名单；选择投资用户时，设置用户白名单。不指定投资小组时，也可以选择投资用户。";
            this.lb_Hint.Resize += new System.EventHandler(this.lb_Hint_Resize);
            // 
            // lookUp_User
            // 
            this.lookUp_User.Location = new System.Drawing.Point(467, 23);
            this.lookUp_User.Name = "lookUp_User";
            this.lookUp_User.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_User.Properties.DisplayMember = "UserName";
            this.lookUp_User.Properties.NullText = "";
            this.lookUp_User.Properties.PopupView = this.searchLookUpEdit2View;
            this.lookUp_User.Properties.ValueMember = "UserNo";
            this.lookUp_User.Size = new System.Drawing.Size(142, 20);
            this.lookUp_User.TabIndex = 3;
            this.lookUp_User.EditValueChanged += new System.EventHandler(this.lookUp_User_EditValueChanged);
            // 
            // searchLookUpEdit2View
            // 
            this.searchLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_UserNo,
            this.col_UserName,
            this.col_GroupName});
            this.searchLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit2View.Name = "searchLookUpEdit2View";
            this.searchLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // col_UserNo
            // 
            this.col_UserNo.AppearanceCell.Options.UseTextOptions = true;
            this.col_UserNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_UserNo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.col_UserNo.AppearanceHeader.Options.UseFont = true;
            this.col_UserNo.AppearanceHeader.Options.UseTextOptions = true;
            this.col_UserNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_UserNo.Caption = "用户编号";
            this.col_UserNo.FieldName = "UserNo";
            this.col_UserNo.Name = "col_UserNo";
            this.col_UserNo.Visible = true;
            this.col_UserNo.VisibleIndex = 0;
            // 
            // col_UserName
            // 
            this.col_UserName.AppearanceCell.Options.UseTextOptions = true;
            this.col_UserName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_UserName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.col_UserName.AppearanceHeader.Options.UseFont = true;
            this.col_UserName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_UserName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_UserName.Caption = "用户名称";
            this.col_UserName.FieldName = "UserName";
            this.col_UserName.Name = "col_UserName";
            this.col_UserName.Visible = true;
            this.col_UserName.VisibleIndex = 1;
            // 
            // col_GroupName
            // 
            this.col_GroupName.AppearanceCell.Options.UseTextOptions = true;
            this.col_GroupName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_GroupName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.col_GroupName.AppearanceHeader.Options.UseFont = true;
            this.col_GroupName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_GroupName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_GroupName.Caption = "所属投资小组";
            this.col_GroupName.FieldName = "InvestGroupName";
            this.col_GroupName.Name = "col_GroupName";
            this.col_GroupName.Visible = true;
            this.col_GroupName.VisibleIndex = 2;
            // 
            // lookUp_InvestGroup
            // 
            this.lookUp_InvestGroup.Location = new System.Drawing.Point(74, 22);
            this.lookUp_InvestGroup.Name = "lookUp_InvestGroup";
            this.lookUp_InvestGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_InvestGroup.Properties.DisplayMember = "InvestGroupName";
            this.lookUp_InvestGroup.Properties.NullText = "";
            this.lookUp_InvestGroup.Properties.PopupView = this.searchLookUpEdit1View;
            this.lookUp_InvestGroup.Properties.ValueMember = "InvestGroupID";
            this.lookUp_InvestGroup.Size = new System.Drawing.Size(321, 20);
            this.lookUp_InvestGroup.TabIndex = 2;
            this.lookUp_InvestGroup.EditValueChanged += new System.EventHandler(this.lookUp_InvestGroup_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_InvestGroupID,
            this.col_InvestGroupName});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // col_InvestGroupID
            // 
            this.col_InvestGroupID.AppearanceCell.Options.UseTextOptions = true;
            this.col_InvestGroupID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_InvestGroupID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.col_InvestGroupID.AppearanceHeader.Options.UseFont = true;
            this.col_InvestGroupID.AppearanceHeader.Options.UseTextOptions = true;
            this.col_InvestGroupID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_InvestGroupID.Caption = "投资小组ID";
            this.col_InvestGroupID.FieldName = "InvestGroupID";
            this.col_InvestGroupID.Name = "col_InvestGroupID";
            this.col_InvestGroupID.Visible = true;
            this.col_InvestGroupID.VisibleIndex = 0;
            // 
            // col_InvestGroupName
            // 
            this.col_InvestGroupName.AppearanceCell.Options.UseTextOptions = true;
            this.col_InvestGroupName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_InvestGroupName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.col_InvestGroupName.AppearanceHeader.Options.UseFont = true;
            this.col_InvestGroupName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_InvestGroupName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_InvestGroupName.Caption = "投资小组名称";
            this.col_InvestGroupName.FieldName = "InvestGroupName";
            this.col_InvestGroupName.Name = "col_InvestGroupName";
            this.col_InvestGroupName.Visible = true;
            this.col_InvestGroupName.VisibleIndex = 1;
            // 
            // lb_User
            // 
            this.lb_User.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lb_User.Appearance.Options.UseFont = true;
            this.lb_User.Location = new System.Drawing.Point(405, 23);
            this.lb_User.Name = "lb_User";
            this.lb_User.Size = new System.Drawing.Size(56, 19);
            this.lb_User.TabIndex = 1;
            this.lb_User.Text = "投资用户";
            // 
            // lb_InvestGroup
            // 
            this.lb_InvestGroup.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lb_InvestGroup.Appearance.Options.UseFont = true;
            this.lb_InvestGroup.Location = new System.Drawing.Point(12, 22);
            this.lb_InvestGroup.Name = "lb_InvestGroup";
            this.lb_InvestGroup.Size = new System.Drawing.Size(56, 19);
            this.lb_InvestGroup.TabIndex = 0;
            this.lb_InvestGroup.Text = "投资小组";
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
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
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
            this.lb_FundOpList.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
            this.customGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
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
            this.lb_FundList.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
            // FundRestriction_InvestGroup_Frm_Skin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.split_Main);
            this.Name = "FundRestriction_InvestGroup_Frm_Skin";
            this.Size = new System.Drawing.Size(1000, 750);
            this.Load += new System.EventHandler(this.FundRestriction_InvestGroup_Frm_Skin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.split_Main)).EndInit();
            this.split_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_InvestGroup.Properties)).EndInit();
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
        private DevExpress.XtraEditors.LabelControl lb_User;
        private DevExpress.XtraEditors.LabelControl lb_InvestGroup;
        private DevExpress.XtraEditors.SearchLookUpEdit lookUp_User;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit2View;
        private DevExpress.XtraEditors.SearchLookUpEdit lookUp_InvestGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.SplitContainerControl split_Sub;
        private DevExpress.XtraEditors.PanelControl panel_FundOpList;
        private DevExpress.XtraEditors.LabelControl lb_FundOpList;
        private DevExpress.XtraEditors.SearchControl dp_FundOpList;
        private DevExpress.XtraEditors.PanelControl panel_BtnOp;
        private DevExpress.XtraEditors.SimpleButton btn_Remove;
        private DevExpress.XtraEditors.SimpleButton btn_Add;
        private DevExpress.XtraEditors.PanelControl panel_FundList;
        private DevExpress.XtraEditors.LabelControl lb_FundList;
        private DevExpress.XtraEditors.SearchControl dp_FundList;
        private UICommon.CustomUserControl.CustomGridControl grid_FundOpList;
        private UICommon.CustomUserControl.CustomGridView customGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn col_Op_FundCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_Op_FundName;
        private UICommon.CustomUserControl.CustomGridControl grid_FundList;
        private UICommon.CustomUserControl.CustomGridView customGridView2;
        private DevExpress.XtraGrid.Columns.GridColumn col_FundCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_FundName;
        private DevExpress.XtraGrid.Columns.GridColumn col_UserNo;
        private DevExpress.XtraGrid.Columns.GridColumn col_UserName;
        private DevExpress.XtraGrid.Columns.GridColumn col_InvestGroupID;
        private DevExpress.XtraGrid.Columns.GridColumn col_InvestGroupName;
        private DevExpress.XtraEditors.LabelControl lb_Hint;
        private DevExpress.XtraGrid.Columns.GridColumn col_GroupName;
        private DevExpress.XtraEditors.SimpleButton btn_Refresh;
    }
}
