namespace BrariNex.UI.TradeIndex
{
    partial class Trade_Frm_Split_Position_Skin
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

        #region Windows Form Designer generated code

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
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.gridSplitPosition = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.tradeJHSplitPositionBindingSource = new System.Windows.Forms.BindingSource();
            this.customGridView1 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.colFundCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comNavDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comWfsy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comQrNhSyl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comSsrNhSyl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comEbrNhSyl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comJyyNhSyl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comJsyNhSyl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comDayLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comApplicationAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.hpl_KnowAbount = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.lb_CurChosenCntTitle = new DevExpress.XtraEditors.LabelControl();
            this.lb_CurChosenCntValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblFundPool = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtCustomFundCount = new DevExpress.XtraEditors.TextEdit();
            this.chkCustomFundCount = new DevExpress.XtraEditors.CheckEdit();
            this.cmb_Product = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExtProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_Portfolios = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_Unit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.hpl_ChangeFundPool = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.lblShowAmount = new DevExpress.XtraEditors.LabelControl();
            this.btnTryDistribute = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradeJHSplitPositionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomFundCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomFundCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Product.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Portfolios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Unit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(84, 61);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(270, 20);
            this.txtAmount.TabIndex = 1;
            this.txtAmount.EditValueChanged += new System.EventHandler(this.txtAmount_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 64);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "申购金额：";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 154, 255);
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.btnOK.AppearancePressed.BackColor2 = System.Drawing.Color.White;
            this.btnOK.AppearancePressed.Options.UseBackColor = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnOK.Location = new System.Drawing.Point(953, 698);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "去下单";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gridSplitPosition
            // 
            this.gridSplitPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSplitPosition.CustomNavigator = false;
            this.gridSplitPosition.DataSource = this.tradeJHSplitPositionBindingSource;
            this.gridSplitPosition.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridSplitPosition.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridSplitPosition.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridSplitPosition.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridSplitPosition.EmbeddedNavigator.Buttons.First.Hint = "第一页";
            this.gridSplitPosition.EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            this.gridSplitPosition.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridSplitPosition.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            this.gridSplitPosition.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridSplitPosition.EmbeddedNavigator.Buttons.PrevPage.Hint = "前一页";
            this.gridSplitPosition.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridSplitPosition.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.gridSplitPosition.Location = new System.Drawing.Point(3, 177);
            this.gridSplitPosition.MainView = this.customGridView1;
            this.gridSplitPosition.Name = "gridSplitPosition";
            this.gridSplitPosition.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.gridSplitPosition.Size = new System.Drawing.Size(1048, 500);
            this.gridSplitPosition.SplitPage = null;
            this.gridSplitPosition.TabIndex = 5;
            this.gridSplitPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView1});
            this.gridSplitPosition.DataSourceChanged += new System.EventHandler(this.gridSplitPosition_DataSourceChanged);
            // 
            // customGridView1
            // 
            this.customGridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.customGridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.customGridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFundCode,
            this.colFundName,
            this.comNavDate,
            this.comWfsy,
            this.comQrNhSyl,
            this.comSsrNhSyl,
            this.comEbrNhSyl,
            this.comJyyNhSyl,
            this.comJsyNhSyl,
            this.comDayLimit,
            this.comApplicationAmount,
            this.colOperate});
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridView1.GridControl = this.gridSplitPosition;
            this.customGridView1.GroupPanelText = "试算结果";
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.customGridView1.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.customGridView1.OptionsCustomization.AllowColumnMoving = false;
            this.customGridView1.OptionsCustomization.AllowFilter = false;
            this.customGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.customGridView1.OptionsMenu.EnableColumnMenu = false;
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.customGridView1.OptionsView.ShowIndicator = false;
            this.customGridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.customGridView1_CustomDrawCell);
            // 
            // colFundCode
            // 
            this.colFundCode.AppearanceCell.Options.UseTextOptions = true;
            this.colFundCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFundCode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFundCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colFundCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFundCode.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFundCode.Caption = "基金代码";
            this.colFundCode.FieldName = "FundCode";
            this.colFundCode.Name = "colFundCode";
            this.colFundCode.OptionsColumn.AllowEdit = false;
            this.colFundCode.Visible = true;
            this.colFundCode.VisibleIndex = 0;
            // 
            // colFundName
            // 
            this.colFundName.AppearanceCell.Options.UseTextOptions = true;
            this.colFundName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFundName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFundName.AppearanceHeader.Options.UseTextOptions = true;
            this.colFundName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFundName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFundName.Caption = "基金名称";
            this.colFundName.FieldName = "FundName";
            this.colFundName.Name = "colFundName";
            this.colFundName.OptionsColumn.AllowEdit = false;
            this.colFundName.Visible = true;
            this.colFundName.VisibleIndex = 1;
            // 
            // comNavDate
            // 
            this.comNavDate.AppearanceCell.Options.UseTextOptions = true;
            this.comNavDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comNavDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.comNavDate.AppearanceHeader.Options.UseTextOptions = true;
            this.comNavDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comNavDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.comNavDate.Caption = "日期";
            this.comNavDate.DisplayFormat.FormatString = "MM-dd";
            this.comNavDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.comNavDate.FieldName = "NavDate";
            this.comNavDate.MinWidth = 17;
            this.comNavDate.Name = "comNavDate";
            this.comNavDate.OptionsColumn.AllowEdit = false;
            this.comNavDate.Visible = true;
            this.comNavDate.VisibleIndex = 2;
            this.comNavDate.Width = 66;
            // 
            // comWfsy
            // 
            this.comWfsy.AppearanceCell.Options.UseTextOptions = true;
            this.comWfsy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comWfsy.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.comWfsy.AppearanceHeader.Options.UseTextOptions = true;
            this.comWfsy.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comWfsy.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.comWfsy.Caption = "万份收益";
            this.comWfsy.FieldName = "Wfsy";
            this.comWfsy.MinWidth = 17;
            this.comWfsy.Name = "comWfsy";
            this.comWfsy.OptionsColumn.AllowEdit = false;
            this.comWfsy.Visible = true;
            this.comWfsy.VisibleIndex = 3;
            this.comWfsy.Width = 66;
            // 
            // comQrNhSyl
            // 
            this.comQrNhSyl.AppearanceCell.Options.UseTextOptions = true;
            this.comQrNhSyl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comQrNhSyl.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.comQrNhSyl.AppearanceHeader.Options.UseTextOptions = true;
            this.comQrNhSyl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comQrNhSyl.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.comQrNhSyl.Caption = "7日年化收益率";
            this.comQrNhSyl.DisplayFormat.FormatString = "{0:N2}%";
            this.comQrNhSyl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.comQrNhSyl.FieldName = "QrNhSyl";
            this.comQrNhSyl.MinWidth = 17;
            this.comQrNhSyl.Name = "comQrNhSyl";
            this.comQrNhSyl.OptionsColumn.AllowEdit = false;
            this.comQrNhSyl.Visible = true;
            this.comQrNhSyl.VisibleIndex = 4;
            this.comQrNhSyl.Width = 66;
            // 
            // comSsrNhSyl
            // 
            this.comSsrNhSyl.AppearanceCell.Options.UseTextOptions = true;
            this.comSsrNhSyl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comSsrNhSyl.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.comSsrNhSyl.AppearanceHeader.Options.UseTextOptions = true;
            this.comSsrNhSyl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comSsrNhSyl.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.comSsrNhSyl.Caption = "14日年化收益率";
            this.comSsrNhSyl.DisplayFormat.FormatString = "{0:N2}%";
            this.comSsrNhSyl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.comSsrNhSyl.FieldName = "SsrNhSyl";
            this.comSsrNhSyl.MinWidth = 17;
            this.comSsrNhSyl.Name = "comSsrNhSyl";
            this.comSsrNhSyl.OptionsColumn.AllowEdit = false;
            this.comSsrNhSyl.Visible = true;
            this.comSsrNhSyl.VisibleIndex = 5;
            this.comSsrNhSyl.Width = 66;
            // 
            // comEbrNhSyl
            // 
            this.comEbrNhSyl.AppearanceCell.Options.UseTextOptions = true;
            this.comEbrNhSyl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comEbrNhSyl.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.comEbrNhSyl.AppearanceHeader.Options.UseTextOptions = true;
            this.comEbrNhSyl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comEbrNhSyl.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.comEbrNhSyl.Caption = "28日年化收益率";
            this.comEbrNhSyl.DisplayFormat.FormatString = "{0:N2}%";
            this.comEbrNhSyl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.comEbrNhSyl.FieldName = "EbrNhSyl";
            this.comEbrNhSyl.MinWidth = 17;
            this.comEbrNhSyl.Name = "comEbrNhSyl";
            this.comEbrNhSyl.OptionsColumn.AllowEdit = false;
            this.comEbrNhSyl.Visible = true;
            this.comEbrNhSyl.VisibleIndex = 6;
            this.comEbrNhSyl.Width = 66;
            // 
            // comJyyNhSyl
            // 
            this.comJyyNhSyl.AppearanceCell.Options.UseTextOptions = true;
            this.comJyyNhSyl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comJyyNhSyl.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.comJyyNhSyl.AppearanceHeader.Options.UseTextOptions = true;
            this.comJyyNhSyl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comJyyNhSyl.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.comJyyNhSyl.Caption = "近1月平均7日年化";
            this.comJyyNhSyl.DisplayFormat.FormatString = "{0:N2}%";
            this.comJyyNhSyl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.comJyyNhSyl.FieldName = "JyyNhSyl";
            this.comJyyNhSyl.MinWidth = 17;
            this.comJyyNhSyl.Name = "comJyyNhSyl";
            this.comJyyNhSyl.OptionsColumn.AllowEdit = false;
            this.comJyyNhSyl.Visible = true;
            this.comJyyNhSyl.VisibleIndex = 7;
            this.comJyyNhSyl.Width = 66;
            // 
            // comJsyNhSyl
            // 
            this.comJsyNhSyl.AppearanceCell.Options.UseTextOptions = true;
            this.comJsyNhSyl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comJsyNhSyl.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.comJsyNhSyl.AppearanceHeader.Options.UseTextOptions = true;
            this.comJsyNhSyl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comJsyNhSyl.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.comJsyNhSyl.Caption = "近3月平均7日年化";
            this.comJsyNhSyl.DisplayFormat.FormatString = "{0:N2}%";
            this.comJsyNhSyl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.comJsyNhSyl.FieldName = "JsyNhSyl";
            this.comJsyNhSyl.MinWidth = 17;
            this.comJsyNhSyl.Name = "comJsyNhSyl";
            this.comJsyNhSyl.OptionsColumn.AllowEdit = false;
            this.comJsyNhSyl.Visible = true;
            this.comJsyNhSyl.VisibleIndex = 8;
            this.comJsyNhSyl.Width = 66;
            // 
            // comDayLimit
            // 
            this.comDayLimit.AppearanceCell.Options.UseTextOptions = true;
            this.comDayLimit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comDayLimit.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.comDayLimit.AppearanceHeader.Options.UseTextOptions = true;
            this.comDayLimit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comDayLimit.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.comDayLimit.Caption = "日累计限额";
            this.comDayLimit.FieldName = "DayLimit";
            this.comDayLimit.MinWidth = 17;
            this.comDayLimit.Name = "comDayLimit";
            this.comDayLimit.OptionsColumn.AllowEdit = false;
            this.comDayLimit.Visible = true;
            this.comDayLimit.VisibleIndex = 9;
            this.comDayLimit.Width = 66;
            // 
            // comApplicationAmount
            // 
            this.comApplicationAmount.AppearanceCell.Options.UseTextOptions = true;
            this.comApplicationAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comApplicationAmount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.comApplicationAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.comApplicationAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comApplicationAmount.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.comApplicationAmount.Caption = "分配金额";
            this.comApplicationAmount.FieldName = "ApplicationAmount";
            this.comApplicationAmount.MinWidth = 17;
            this.comApplicationAmount.Name = "comApplicationAmount";
            this.comApplicationAmount.OptionsColumn.AllowEdit = false;
            this.comApplicationAmount.Visible = true;
            this.comApplicationAmount.VisibleIndex = 10;
            this.comApplicationAmount.Width = 66;
            // 
            // colOperate
            // 
            this.colOperate.Caption = "操作";
            this.colOperate.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colOperate.Name = "colOperate";
            this.colOperate.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colOperate.Visible = true;
            this.colOperate.VisibleIndex = 11;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.White;
            serializableAppearanceObject1.Options.UseForeColor = true;
            editorButtonImageOptions2.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            serializableAppearanceObject5.ForeColor = System.Drawing.Color.White;
            serializableAppearanceObject5.Options.UseForeColor = true;
            this.repositoryItemHyperLinkEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改金额", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemHyperLinkEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 26);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "资管产品：";
            // 
            // hpl_KnowAbount
            // 
            this.hpl_KnowAbount.Appearance.ForeColor = System.Drawing.Color.FromArgb(66, 154, 255);
            this.hpl_KnowAbount.Appearance.LinkColor = System.Drawing.Color.FromArgb(66, 154, 255);
            this.hpl_KnowAbount.Appearance.Options.UseForeColor = true;
            this.hpl_KnowAbount.Appearance.Options.UseLinkColor = true;
            this.hpl_KnowAbount.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.hpl_KnowAbount.Location = new System.Drawing.Point(487, 106);
            this.hpl_KnowAbount.Name = "hpl_KnowAbount";
            this.hpl_KnowAbount.Size = new System.Drawing.Size(48, 14);
            this.hpl_KnowAbount.TabIndex = 12;
            this.hpl_KnowAbount.Text = "了解规则";
            this.hpl_KnowAbount.Click += new System.EventHandler(this.hpl_KnowAbount_Click);
            // 
            // lb_CurChosenCntTitle
            // 
            this.lb_CurChosenCntTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_CurChosenCntTitle.Location = new System.Drawing.Point(806, 702);
            this.lb_CurChosenCntTitle.Name = "lb_CurChosenCntTitle";
            this.lb_CurChosenCntTitle.Size = new System.Drawing.Size(108, 14);
            this.lb_CurChosenCntTitle.TabIndex = 13;
            this.lb_CurChosenCntTitle.Text = "当前选择基金数量：";
            // 
            // lb_CurChosenCntValue
            // 
            this.lb_CurChosenCntValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_CurChosenCntValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lb_CurChosenCntValue.Appearance.Options.UseForeColor = true;
            this.lb_CurChosenCntValue.Location = new System.Drawing.Point(929, 702);
            this.lb_CurChosenCntValue.Name = "lb_CurChosenCntValue";
            this.lb_CurChosenCntValue.Size = new System.Drawing.Size(7, 14);
            this.lb_CurChosenCntValue.TabIndex = 14;
            this.lb_CurChosenCntValue.Text = "0";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(25, 111);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "基金池：";
            // 
            // lblFundPool
            // 
            this.lblFundPool.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblFundPool.Appearance.Options.UseForeColor = true;
            this.lblFundPool.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFundPool.Location = new System.Drawing.Point(84, 111);
            this.lblFundPool.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblFundPool.Name = "lblFundPool";
            this.lblFundPool.Size = new System.Drawing.Size(240, 14);
            this.lblFundPool.TabIndex = 17;
            this.lblFundPool.Text = "天天基金智能货币";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(53, 53, 53);
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.txtCustomFundCount);
            this.panelControl1.Controls.Add(this.chkCustomFundCount);
            this.panelControl1.Controls.Add(this.cmb_Product);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cmb_Portfolios);
            this.panelControl1.Controls.Add(this.cmb_Unit);
            this.panelControl1.Controls.Add(this.hpl_ChangeFundPool);
            this.panelControl1.Controls.Add(this.lblShowAmount);
            this.panelControl1.Controls.Add(this.btnTryDistribute);
            this.panelControl1.Controls.Add(this.hpl_KnowAbount);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.lblFundPool);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtAmount);
            this.panelControl1.Location = new System.Drawing.Point(3, 13);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1048, 159);
            this.panelControl1.TabIndex = 19;
            // 
            // txtCustomFundCount
            // 
            this.txtCustomFundCount.Enabled = false;
            this.txtCustomFundCount.Location = new System.Drawing.Point(474, 61);
            this.txtCustomFundCount.Name = "txtCustomFundCount";
            this.txtCustomFundCount.Size = new System.Drawing.Size(237, 20);
            this.txtCustomFundCount.TabIndex = 30;
            // 
            // chkCustomFundCount
            // 
            this.chkCustomFundCount.Location = new System.Drawing.Point(386, 62);
            this.chkCustomFundCount.Name = "chkCustomFundCount";
            this.chkCustomFundCount.Properties.Caption = "设定基金数：";
            this.chkCustomFundCount.Size = new System.Drawing.Size(88, 19);
            this.chkCustomFundCount.TabIndex = 29;
            // 
            // cmb_Product
            // 
            this.cmb_Product.Location = new System.Drawing.Point(84, 23);
            this.cmb_Product.Name = "cmb_Product";
            this.cmb_Product.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Product.Properties.DisplayMember = "InvestorName";
            this.cmb_Product.Properties.NullText = "请选择";
            this.cmb_Product.Properties.PopupView = this.searchLookUpEdit1View;
            this.cmb_Product.Properties.ShowClearButton = false;
            this.cmb_Product.Properties.ValueMember = "ProductCode";
            this.cmb_Product.Size = new System.Drawing.Size(270, 20);
            this.cmb_Product.TabIndex = 28;
            this.cmb_Product.EditValueChanged += new System.EventHandler(this.Cmb_Product_SelectedIndexChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExtProductCode,
            this.colInvestorName,
            this.colProductCode});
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
            // colProductCode
            // 
            this.colProductCode.Caption = "系统编码";
            this.colProductCode.FieldName = "ProductCode";
            this.colProductCode.Name = "colProductCode";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(414, 26);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 27;
            this.labelControl5.Text = "投资单元：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(737, 26);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 26;
            this.labelControl3.Text = "投资组合：";
            // 
            // cmb_Portfolios
            // 
            this.cmb_Portfolios.Location = new System.Drawing.Point(803, 22);
            this.cmb_Portfolios.Name = "cmb_Portfolios";
            this.cmb_Portfolios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Portfolios.Size = new System.Drawing.Size(234, 20);
            this.cmb_Portfolios.TabIndex = 25;
            // 
            // cmb_Unit
            // 
            this.cmb_Unit.Location = new System.Drawing.Point(474, 23);
            this.cmb_Unit.Name = "cmb_Unit";
            this.cmb_Unit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Unit.Size = new System.Drawing.Size(237, 20);
            this.cmb_Unit.TabIndex = 24;
            // 
            // hpl_ChangeFundPool
            // 
            this.hpl_ChangeFundPool.Appearance.ForeColor = System.Drawing.Color.FromArgb(66, 154, 255);
            this.hpl_ChangeFundPool.Appearance.Options.UseForeColor = true;
            this.hpl_ChangeFundPool.Appearance.Options.UseLinkColor = true;
            this.hpl_ChangeFundPool.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.hpl_ChangeFundPool.Location = new System.Drawing.Point(330, 111);
            this.hpl_ChangeFundPool.Name = "hpl_ChangeFundPool";
            this.hpl_ChangeFundPool.Size = new System.Drawing.Size(24, 14);
            this.hpl_ChangeFundPool.TabIndex = 23;
            this.hpl_ChangeFundPool.Text = "更换";
            this.hpl_ChangeFundPool.Click += new System.EventHandler(this.hpl_ChangeFundPool_Click);
            // 
            // lblShowAmount
            // 
            this.lblShowAmount.Location = new System.Drawing.Point(84, 93);
            this.lblShowAmount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblShowAmount.Name = "lblShowAmount";
            this.lblShowAmount.Size = new System.Drawing.Size(0, 14);
            this.lblShowAmount.TabIndex = 22;
            // 
            // btnTryDistribute
            // 
            this.btnTryDistribute.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 154, 255);
            this.btnTryDistribute.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnTryDistribute.Appearance.Options.UseBackColor = true;
            this.btnTryDistribute.Appearance.Options.UseForeColor = true;
            this.btnTryDistribute.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.btnTryDistribute.AppearancePressed.BackColor2 = System.Drawing.Color.White;
            this.btnTryDistribute.AppearancePressed.Options.UseBackColor = true;
            this.btnTryDistribute.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnTryDistribute.Location = new System.Drawing.Point(386, 103);
            this.btnTryDistribute.Name = "btnTryDistribute";
            this.btnTryDistribute.Size = new System.Drawing.Size(75, 23);
            this.btnTryDistribute.TabIndex = 20;
            this.btnTryDistribute.Text = "智能分配";
            this.btnTryDistribute.Click += new System.EventHandler(this.btnTryDistribute_Click);
            // 
            // Trade_Frm_Split_Position_Skin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lb_CurChosenCntValue);
            this.Controls.Add(this.lb_CurChosenCntTitle);
            this.Controls.Add(this.gridSplitPosition);
            this.Controls.Add(this.btnOK);
            this.Name = "Trade_Frm_Split_Position_Skin";
            this.Size = new System.Drawing.Size(1053, 744);
            this.Load += new System.EventHandler(this.Trade_Frm_Split_Position_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradeJHSplitPositionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomFundCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomFundCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Product.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Portfolios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Unit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridControl gridSplitPosition;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridView customGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colFundCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFundName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.HyperlinkLabelControl hpl_KnowAbount;
        private DevExpress.XtraEditors.LabelControl lb_CurChosenCntTitle;
        private DevExpress.XtraEditors.LabelControl lb_CurChosenCntValue;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblFundPool;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnTryDistribute;
        private System.Windows.Forms.BindingSource tradeJHSplitPositionBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn comNavDate;
        private DevExpress.XtraGrid.Columns.GridColumn comWfsy;
        private DevExpress.XtraGrid.Columns.GridColumn comQrNhSyl;
        private DevExpress.XtraGrid.Columns.GridColumn comSsrNhSyl;
        private DevExpress.XtraGrid.Columns.GridColumn comEbrNhSyl;
        private DevExpress.XtraGrid.Columns.GridColumn comJyyNhSyl;
        private DevExpress.XtraGrid.Columns.GridColumn comJsyNhSyl;
        private DevExpress.XtraGrid.Columns.GridColumn comDayLimit;
        private DevExpress.XtraGrid.Columns.GridColumn comApplicationAmount;
        private DevExpress.XtraEditors.LabelControl lblShowAmount;
        private DevExpress.XtraEditors.HyperlinkLabelControl hpl_ChangeFundPool;
        private DevExpress.XtraGrid.Columns.GridColumn colOperate;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Portfolios;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Unit;
        private DevExpress.XtraEditors.SearchLookUpEdit cmb_Product;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colExtProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestorName;
        private DevExpress.XtraEditors.TextEdit txtCustomFundCount;
        private DevExpress.XtraEditors.CheckEdit chkCustomFundCount;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode;
    }
}
