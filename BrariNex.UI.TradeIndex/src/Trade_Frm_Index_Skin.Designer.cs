namespace BrariNex.UI.TradeIndex
{
    partial class Trade_Frm_Index_Skin
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Trade_Frm_Index_Skin));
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btn_Export_Excel = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.dtp_EndTime = new DevExpress.XtraEditors.DateEdit();
            this.dtp_BeginTime = new DevExpress.XtraEditors.DateEdit();
            this.txt_FundCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_OrderCode = new DevExpress.XtraEditors.TextEdit();
            this.cmbOrderType = new BrariNex.UI.UICommon.CustomUserControl.CustomComboBoxEdit();
            this.cmb_BusinType = new BrariNex.UI.UICommon.CustomUserControl.CustomComboBoxEdit();
            this.btn_Operator = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_OrderCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItem_BusinType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_SaleCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_FundCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.customGridControl1 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.trade_Ent_OrderManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customGridView1 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colappTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestmentUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortfolio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colappBus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colappAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colappShare = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsaleCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrunState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchkState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltradeState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCodeOfTargetFundName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeOfTargetFund = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_BeginTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_BeginTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FundCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrderCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BusinType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_OrderCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_BusinType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_SaleCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_FundCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trade_Ent_OrderManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.btn_Export_Excel);
            this.layoutControl1.Controls.Add(this.btnQuery);
            this.layoutControl1.Controls.Add(this.dtp_EndTime);
            this.layoutControl1.Controls.Add(this.dtp_BeginTime);
            this.layoutControl1.Controls.Add(this.txt_FundCode);
            this.layoutControl1.Controls.Add(this.txt_OrderCode);
            this.layoutControl1.Controls.Add(this.cmbOrderType);
            this.layoutControl1.Controls.Add(this.cmb_BusinType);
            this.layoutControl1.Controls.Add(this.btn_Operator);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(357, 295, 1225, 635);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1200, 80);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btn_Export_Excel
            // 
            this.btn_Export_Excel.AllowFocus = false;
            this.btn_Export_Excel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Export_Excel.ImageOptions.Image")));
            this.btn_Export_Excel.Location = new System.Drawing.Point(975, 14);
            this.btn_Export_Excel.Name = "btn_Export_Excel";
            this.btn_Export_Excel.Size = new System.Drawing.Size(113, 22);
            this.btn_Export_Excel.StyleController = this.layoutControl1;
            this.btn_Export_Excel.TabIndex = 18;
            this.btn_Export_Excel.Text = "导出当前表格";
            this.btn_Export_Excel.Click += new System.EventHandler(this.btn_Export_Excel_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.AllowFocus = false;
            this.btnQuery.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.ImageOptions.Image")));
            this.btnQuery.Location = new System.Drawing.Point(789, 14);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(73, 22);
            this.btnQuery.StyleController = this.layoutControl1;
            this.btnQuery.TabIndex = 17;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dtp_EndTime
            // 
            this.dtp_EndTime.EditValue = null;
            this.dtp_EndTime.Location = new System.Drawing.Point(587, 14);
            this.dtp_EndTime.Name = "dtp_EndTime";
            this.dtp_EndTime.Properties.AllowFocused = false;
            this.dtp_EndTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.dtp_EndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_EndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_EndTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtp_EndTime.Size = new System.Drawing.Size(140, 22);
            this.dtp_EndTime.StyleController = this.layoutControl1;
            this.dtp_EndTime.TabIndex = 16;
            // 
            // dtp_BeginTime
            // 
            this.dtp_BeginTime.EditValue = null;
            this.dtp_BeginTime.Location = new System.Drawing.Point(427, 14);
            this.dtp_BeginTime.Name = "dtp_BeginTime";
            this.dtp_BeginTime.Properties.AllowFocused = false;
            this.dtp_BeginTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            editorButtonImageOptions2.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.dtp_BeginTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_BeginTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_BeginTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtp_BeginTime.Size = new System.Drawing.Size(141, 22);
            this.dtp_BeginTime.StyleController = this.layoutControl1;
            this.dtp_BeginTime.TabIndex = 15;
            // 
            // txt_FundCode
            // 
            this.txt_FundCode.Location = new System.Drawing.Point(788, 45);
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
            // cmbOrderType
            // 
            this.cmbOrderType.DataSource = ((System.Collections.Generic.Dictionary<object, string>)(resources.GetObject("cmbOrderType.DataSource")));
            this.cmbOrderType.Location = new System.Drawing.Point(66, 15);
            this.cmbOrderType.Name = "cmbOrderType";
            this.cmbOrderType.Properties.AllowFocused = false;
            this.cmbOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrderType.Properties.Items.AddRange(new object[] {
            "指令执行",
            "指令复核",
            "指令审核",
            "交易撤单"});
            this.cmbOrderType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOrderType.SelectedValue = null;
            this.cmbOrderType.Size = new System.Drawing.Size(300, 20);
            this.cmbOrderType.StyleController = this.layoutControl1;
            this.cmbOrderType.TabIndex = 9;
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
            this.cmb_BusinType.TabIndex = 8;
            // 
            // btn_Operator
            // 
            this.btn_Operator.AllowFocus = false;
            this.btn_Operator.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Operator.ImageOptions.Image")));
            this.btn_Operator.Location = new System.Drawing.Point(872, 14);
            this.btn_Operator.Name = "btn_Operator";
            this.btn_Operator.Size = new System.Drawing.Size(93, 22);
            this.btn_Operator.StyleController = this.layoutControl1;
            this.btn_Operator.TabIndex = 18;
            this.btn_Operator.Tag = "0";
            this.btn_Operator.Text = "交易经办";
            this.btn_Operator.Click += new System.EventHandler(this.btn_Operator_Click);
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
            this.layoutItem_OrderCode,
            this.emptySpaceItem1,
            this.layoutItem_BusinType,
            this.layoutItem_SaleCompany,
            this.layoutItem_FundCode,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1200, 80);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.dtp_BeginTime;
            this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem11.Location = new System.Drawing.Point(361, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(197, 30);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 4, 4);
            this.layoutControlItem11.Size = new System.Drawing.Size(197, 30);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "申请日期";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem11.TrimClientAreaToControl = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.dtp_EndTime;
            this.layoutControlItem10.Location = new System.Drawing.Point(558, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(164, 0);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(74, 30);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 4, 4);
            this.layoutControlItem10.Size = new System.Drawing.Size(164, 30);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "~";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnQuery;
            this.layoutControlItem9.Location = new System.Drawing.Point(774, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(83, 30);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(41, 30);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 4, 4);
            this.layoutControlItem9.Size = new System.Drawing.Size(83, 30);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btn_Export_Excel;
            this.layoutControlItem3.Location = new System.Drawing.Point(960, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(123, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(89, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 4, 4);
            this.layoutControlItem3.Size = new System.Drawing.Size(220, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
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
            this.layoutItem_OrderCode.Size = new System.Drawing.Size(361, 30);
            this.layoutItem_OrderCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItem_OrderCode.Text = "指令序号";
            this.layoutItem_OrderCode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(722, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(52, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(1, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(52, 30);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItem_BusinType
            // 
            this.layoutItem_BusinType.Control = this.cmbOrderType;
            this.layoutItem_BusinType.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutItem_BusinType.Location = new System.Drawing.Point(0, 0);
            this.layoutItem_BusinType.MaxSize = new System.Drawing.Size(361, 24);
            this.layoutItem_BusinType.MinSize = new System.Drawing.Size(111, 24);
            this.layoutItem_BusinType.Name = "layoutItem_BusinType";
            this.layoutItem_BusinType.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutItem_BusinType.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutItem_BusinType.Size = new System.Drawing.Size(361, 30);
            this.layoutItem_BusinType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItem_BusinType.Text = "指令类型";
            this.layoutItem_BusinType.TextSize = new System.Drawing.Size(48, 14);
            this.layoutItem_BusinType.TrimClientAreaToControl = false;
            // 
            // layoutItem_SaleCompany
            // 
            this.layoutItem_SaleCompany.Control = this.cmb_BusinType;
            this.layoutItem_SaleCompany.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutItem_SaleCompany.Location = new System.Drawing.Point(0, 30);
            this.layoutItem_SaleCompany.MaxSize = new System.Drawing.Size(361, 24);
            this.layoutItem_SaleCompany.MinSize = new System.Drawing.Size(111, 24);
            this.layoutItem_SaleCompany.Name = "layoutItem_SaleCompany";
            this.layoutItem_SaleCompany.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutItem_SaleCompany.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutItem_SaleCompany.Size = new System.Drawing.Size(361, 30);
            this.layoutItem_SaleCompany.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItem_SaleCompany.Text = "交易类型";
            this.layoutItem_SaleCompany.TextSize = new System.Drawing.Size(48, 14);
            this.layoutItem_SaleCompany.TrimClientAreaToControl = false;
            // 
            // layoutItem_FundCode
            // 
            this.layoutItem_FundCode.Control = this.txt_FundCode;
            this.layoutItem_FundCode.Location = new System.Drawing.Point(722, 30);
            this.layoutItem_FundCode.MaxSize = new System.Drawing.Size(361, 30);
            this.layoutItem_FundCode.MinSize = new System.Drawing.Size(111, 30);
            this.layoutItem_FundCode.Name = "layoutItem_FundCode";
            this.layoutItem_FundCode.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutItem_FundCode.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutItem_FundCode.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutItem_FundCode.Size = new System.Drawing.Size(458, 30);
            this.layoutItem_FundCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItem_FundCode.Text = "基金代码";
            this.layoutItem_FundCode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btn_Operator;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem1.Location = new System.Drawing.Point(857, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(103, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(89, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(103, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem3";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // customGridControl1
            // 
            this.customGridControl1.CustomNavigator = false;
            this.customGridControl1.DataSource = this.trade_Ent_OrderManagerBindingSource;
            this.customGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.customGridControl1.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.customGridControl1.Location = new System.Drawing.Point(0, 80);
            this.customGridControl1.MainView = this.customGridView1;
            this.customGridControl1.Name = "customGridControl1";
            this.customGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.customGridControl1.Size = new System.Drawing.Size(1200, 520);
            this.customGridControl1.SplitPage = null;
            this.customGridControl1.TabIndex = 5;
            this.customGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView1});
            // 
            // trade_Ent_OrderManagerBindingSource
            // 
            this.trade_Ent_OrderManagerBindingSource.DataSource = typeof(BrariNex.BusinessLogic.TradeManager.Entity.Trade_Ent_OrderManager);
            // 
            // customGridView1
            // 
            this.customGridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.bandedGridColumn1,
            this.colappTime,
            this.colorderNo,
            this.colProductName,
            this.colExtProductCode,
            this.colInvestmentUnit,
            this.colPortfolio,
            this.colProductCode,
            this.colappBus,
            this.colFundName,
            this.colFundCode,
            this.colappAmount,
            this.colappShare,
            this.colCodeOfTargetFund,
            this.colCodeOfTargetFundName,
            this.colsaleCompanyName,
            this.colrunState,
            this.colchkState,
            this.coltradeState});
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridView1.GridControl = this.customGridControl1;
            this.customGridView1.IsShowNoDataPrompt = false;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.customGridView1.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.customGridView1.OptionsCustomization.AllowColumnMoving = false;
            this.customGridView1.OptionsCustomization.AllowFilter = false;
            this.customGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.customGridView1.OptionsMenu.EnableColumnMenu = false;
            this.customGridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 25;
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.customGridView1.OptionsSelection.MultiSelect = true;
            this.customGridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.customGridView1.OptionsView.ColumnAutoWidth = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            this.customGridView1.OptionsView.ShowIndicator = false;
            this.customGridView1.PromptMsg = null;
            this.customGridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.customBandedGridView1_CustomDrawRowIndicator);
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "操作";
            this.bandedGridColumn1.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.bandedGridColumn1.MinWidth = 100;
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.FixedWidth = true;
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.VisibleIndex = 1;
            this.bandedGridColumn1.Width = 100;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            editorButtonImageOptions3.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            serializableAppearanceObject9.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject9.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            serializableAppearanceObject9.Options.UseBackColor = true;
            serializableAppearanceObject9.Options.UseBorderColor = true;
            serializableAppearanceObject9.Options.UseForeColor = true;
            serializableAppearanceObject10.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject10.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            serializableAppearanceObject10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(155)))), ((int)(((byte)(29)))));
            serializableAppearanceObject10.Options.UseBackColor = true;
            serializableAppearanceObject10.Options.UseBorderColor = true;
            serializableAppearanceObject10.Options.UseFont = true;
            serializableAppearanceObject10.Options.UseForeColor = true;
            serializableAppearanceObject11.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject11.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject11.Options.UseBackColor = true;
            serializableAppearanceObject11.Options.UseBorderColor = true;
            serializableAppearanceObject12.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject12.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject12.Options.UseBackColor = true;
            serializableAppearanceObject12.Options.UseBorderColor = true;
            this.repositoryItemHyperLinkEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "详情", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemHyperLinkEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemHyperLinkEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemHyperLinkEdit1_ButtonClick);
            // 
            // colappTime
            // 
            this.colappTime.Caption = "申请工作日";
            this.colappTime.FieldName = "appTime";
            this.colappTime.MinWidth = 100;
            this.colappTime.Name = "colappTime";
            this.colappTime.OptionsColumn.AllowEdit = false;
            this.colappTime.Visible = true;
            this.colappTime.VisibleIndex = 2;
            this.colappTime.Width = 100;
            // 
            // colorderNo
            // 
            this.colorderNo.Caption = "指令序号";
            this.colorderNo.FieldName = "orderNo";
            this.colorderNo.MinWidth = 100;
            this.colorderNo.Name = "colorderNo";
            this.colorderNo.OptionsColumn.AllowEdit = false;
            this.colorderNo.Visible = true;
            this.colorderNo.VisibleIndex = 3;
            this.colorderNo.Width = 100;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "资管产品名称";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.MinWidth = 100;
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 4;
            this.colProductName.Width = 100;
            // 
            // colExtProductCode
            // 
            this.colExtProductCode.Caption = "产品代码";
            this.colExtProductCode.FieldName = "ExtProductCode";
            this.colExtProductCode.MinWidth = 100;
            this.colExtProductCode.Name = "colExtProductCode";
            this.colExtProductCode.OptionsColumn.AllowEdit = false;
            this.colExtProductCode.Visible = true;
            this.colExtProductCode.VisibleIndex = 5;
            this.colExtProductCode.Width = 100;
            // 
            // colInvestmentUnit
            // 
            this.colInvestmentUnit.Caption = "投资单元";
            this.colInvestmentUnit.FieldName = "UnitDisp";
            this.colInvestmentUnit.MinWidth = 100;
            this.colInvestmentUnit.Name = "colInvestmentUnit";
            this.colInvestmentUnit.Visible = true;
            this.colInvestmentUnit.VisibleIndex = 6;
            this.colInvestmentUnit.Width = 100;
            // 
            // colPortfolio
            // 
            this.colPortfolio.Caption = "投资组合";
            this.colPortfolio.FieldName = "PortfolioDisp";
            this.colPortfolio.MinWidth = 100;
            this.colPortfolio.Name = "colPortfolio";
            this.colPortfolio.Visible = true;
            this.colPortfolio.VisibleIndex = 7;
            this.colPortfolio.Width = 100;
            // 
            // colProductCode
            // 
            this.colProductCode.Caption = "FISP代码";
            this.colProductCode.FieldName = "ProductCode";
            this.colProductCode.MinWidth = 100;
            this.colProductCode.Name = "colProductCode";
            this.colProductCode.OptionsColumn.AllowEdit = false;
            // 
            // colappBus
            // 
            this.colappBus.Caption = "交易类型";
            this.colappBus.FieldName = "appBus";
            this.colappBus.MinWidth = 100;
            this.colappBus.Name = "colappBus";
            this.colappBus.OptionsColumn.AllowEdit = false;
            this.colappBus.Visible = true;
            this.colappBus.VisibleIndex = 8;
            this.colappBus.Width = 100;
            // 
            // colFundName
            // 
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
            this.colFundCode.Caption = "基金代码";
            this.colFundCode.FieldName = "FundCode";
            this.colFundCode.MinWidth = 100;
            this.colFundCode.Name = "colFundCode";
            this.colFundCode.OptionsColumn.AllowEdit = false;
            this.colFundCode.Visible = true;
            this.colFundCode.VisibleIndex = 10;
            this.colFundCode.Width = 100;
            // 
            // colappAmount
            // 
            this.colappAmount.Caption = "申请金额";
            this.colappAmount.FieldName = "appAmount";
            this.colappAmount.MinWidth = 100;
            this.colappAmount.Name = "colappAmount";
            this.colappAmount.OptionsColumn.AllowEdit = false;
            this.colappAmount.Visible = true;
            this.colappAmount.VisibleIndex = 11;
            this.colappAmount.Width = 100;
            // 
            // colappShare
            // 
            this.colappShare.Caption = "申请份额";
            this.colappShare.FieldName = "appShare";
            this.colappShare.MinWidth = 100;
            this.colappShare.Name = "colappShare";
            this.colappShare.OptionsColumn.AllowEdit = false;
            this.colappShare.Visible = true;
            this.colappShare.VisibleIndex = 12;
            this.colappShare.Width = 100;
            // 
            // colsaleCompanyName
            // 
            this.colsaleCompanyName.Caption = "销售机构";
            this.colsaleCompanyName.FieldName = "saleCompanyName";
            this.colsaleCompanyName.MinWidth = 100;
            this.colsaleCompanyName.Name = "colsaleCompanyName";
            this.colsaleCompanyName.OptionsColumn.AllowEdit = false;
            this.colsaleCompanyName.Visible = true;
            this.colsaleCompanyName.VisibleIndex = 15;
            this.colsaleCompanyName.Width = 100;
            // 
            // colrunState
            // 
            this.colrunState.Caption = "执行状态";
            this.colrunState.FieldName = "runState";
            this.colrunState.MinWidth = 100;
            this.colrunState.Name = "colrunState";
            this.colrunState.OptionsColumn.AllowEdit = false;
            this.colrunState.Visible = true;
            this.colrunState.VisibleIndex = 16;
            this.colrunState.Width = 100;
            // 
            // colchkState
            // 
            this.colchkState.Caption = "复核状态";
            this.colchkState.FieldName = "chkState";
            this.colchkState.MinWidth = 100;
            this.colchkState.Name = "colchkState";
            this.colchkState.OptionsColumn.AllowEdit = false;
            this.colchkState.Visible = true;
            this.colchkState.VisibleIndex = 17;
            this.colchkState.Width = 100;
            // 
            // coltradeState
            // 
            this.coltradeState.Caption = "交易状态";
            this.coltradeState.FieldName = "tradeState";
            this.coltradeState.MinWidth = 100;
            this.coltradeState.Name = "coltradeState";
            this.coltradeState.OptionsColumn.AllowEdit = false;
            this.coltradeState.Visible = true;
            this.coltradeState.VisibleIndex = 18;
            this.coltradeState.Width = 100;
            // 
            // gridBand1
            // 
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = -1;
            // 
            // colCodeOfTargetFundName
            // 
            this.colCodeOfTargetFundName.Caption = "转入基金名称";
            this.colCodeOfTargetFundName.FieldName = "CodeOfTargetFundName";
            this.colCodeOfTargetFundName.Name = "colCodeOfTargetFundName";
            this.colCodeOfTargetFundName.OptionsColumn.AllowEdit = false;
            this.colCodeOfTargetFundName.Visible = true;
            this.colCodeOfTargetFundName.VisibleIndex = 14;
            // 
            // colCodeOfTargetFund
            // 
            this.colCodeOfTargetFund.Caption = "转入基金代码";
            this.colCodeOfTargetFund.FieldName = "CodeOfTargetFund";
            this.colCodeOfTargetFund.MinWidth = 100;
            this.colCodeOfTargetFund.Name = "colCodeOfTargetFund";
            this.colCodeOfTargetFund.OptionsColumn.AllowEdit = false;
            this.colCodeOfTargetFund.Visible = true;
            this.colCodeOfTargetFund.VisibleIndex = 13;
            this.colCodeOfTargetFund.Width = 100;
            // 
            // Trade_Frm_Index_Skin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.customGridControl1);
            this.Controls.Add(this.layoutControl1);
            this.Name = "Trade_Frm_Index_Skin";
            this.Size = new System.Drawing.Size(1200, 600);
            this.Load += new System.EventHandler(this.Trade_Frm_Index_Skin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_BeginTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_BeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FundCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrderCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BusinType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_OrderCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_BusinType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_SaleCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_FundCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trade_Ent_OrderManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btn_Export_Excel;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.DateEdit dtp_EndTime;
        private DevExpress.XtraEditors.DateEdit dtp_BeginTime;
        private DevExpress.XtraEditors.TextEdit txt_FundCode;
        private DevExpress.XtraEditors.TextEdit txt_OrderCode;
        private BrariNex.UI.UICommon.CustomUserControl.CustomComboBoxEdit cmbOrderType;
        private BrariNex.UI.UICommon.CustomUserControl.CustomComboBoxEdit cmb_BusinType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_BusinType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_SaleCompany;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_OrderCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_FundCode;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridControl customGridControl1;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridView customGridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.SimpleButton btn_Operator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource trade_Ent_OrderManagerBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colappTime;
        private DevExpress.XtraGrid.Columns.GridColumn colorderNo;
        private DevExpress.XtraGrid.Columns.GridColumn colappBus;
        private DevExpress.XtraGrid.Columns.GridColumn colappAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colappShare;
        private DevExpress.XtraGrid.Columns.GridColumn colsaleCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn colrunState;
        private DevExpress.XtraGrid.Columns.GridColumn colchkState;
        private DevExpress.XtraGrid.Columns.GridColumn coltradeState;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colExtProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFundCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFundName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestmentUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colPortfolio;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeOfTargetFund;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeOfTargetFundName;
    }
}
