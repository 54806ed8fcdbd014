using Fisp = ObvaRia;

namespace BrariNex.UI.AccountManager
{
    partial class Account_Frm_QueryCfm_Skin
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Account_Frm_QueryCfm_Skin));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btn_ExportAllData = new DevExpress.XtraEditors.SimpleButton();
            this.searchLookUpTaCompany = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hyperlinkMoreOptions = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.cmbPortfolios = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.searchLookUpProduct = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExtProductCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cloProdcutInvestorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductInvestProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbBusinessCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateEditStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEditEndDate = new DevExpress.XtraEditors.DateEdit();
            this.btn_ExportAll_Excel = new DevExpress.XtraEditors.SimpleButton();
            this.btnBatchExportBills = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProduct = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemProduct = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemFundCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemFundCompany = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPortfolio = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemAppType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlAccountCfm = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.accountCfmViewEntBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewAccountCfm = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colInvestAppSheetNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionCfmDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFrinendlyBusinessCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFrinendlyState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistrarCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistrarName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAAccountId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistributorCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistributorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cloUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortfolioName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ckSelect = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpTaCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPortfolios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBusinessCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFundCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemFundCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPortfolio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAppType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAccountCfm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountCfmViewEntBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAccountCfm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSelect.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.btn_ExportAllData);
            this.layoutControl1.Controls.Add(this.searchLookUpTaCompany);
            this.layoutControl1.Controls.Add(this.hyperlinkMoreOptions);
            this.layoutControl1.Controls.Add(this.btnExport);
            this.layoutControl1.Controls.Add(this.btnQuery);
            this.layoutControl1.Controls.Add(this.cmbPortfolios);
            this.layoutControl1.Controls.Add(this.cmbUnit);
            this.layoutControl1.Controls.Add(this.searchLookUpProduct);
            this.layoutControl1.Controls.Add(this.cmbBusinessCode);
            this.layoutControl1.Controls.Add(this.dateEditStartDate);
            this.layoutControl1.Controls.Add(this.dateEditEndDate);
            this.layoutControl1.Controls.Add(this.btn_ExportAll_Excel);
            this.layoutControl1.Controls.Add(this.btnBatchExportBills);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(497, 236, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1192, 102);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btn_ExportAllData
            // 
            this.btn_ExportAllData.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_ExportAllData.ImageOptions.Image")));
            this.btn_ExportAllData.Location = new System.Drawing.Point(857, 12);
            this.btn_ExportAllData.Name = "btn_ExportAllData";
            this.btn_ExportAllData.Size = new System.Drawing.Size(104, 22);
            this.btn_ExportAllData.StyleController = this.layoutControl1;
            this.btn_ExportAllData.TabIndex = 16;
            this.btn_ExportAllData.Text = "导出所有";
            this.btn_ExportAllData.Click += new System.EventHandler(this.btn_ExportAllData_Click);
            // 
            // searchLookUpTaCompany
            // 
            this.searchLookUpTaCompany.Location = new System.Drawing.Point(63, 38);
            this.searchLookUpTaCompany.Name = "searchLookUpTaCompany";
            this.searchLookUpTaCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpTaCompany.Properties.DisplayMember = "taName";
            this.searchLookUpTaCompany.Properties.NullText = "全部";
            this.searchLookUpTaCompany.Properties.PopupView = this.gridView1;
            this.searchLookUpTaCompany.Properties.ValueMember = "taCode";
            this.searchLookUpTaCompany.Size = new System.Drawing.Size(148, 20);
            this.searchLookUpTaCompany.StyleController = this.layoutControl1;
            this.searchLookUpTaCompany.TabIndex = 15;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTaName,
            this.colTaCode});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colTaName
            // 
            this.colTaName.Caption = "基金公司名称";
            this.colTaName.FieldName = "taName";
            this.colTaName.Name = "colTaName";
            this.colTaName.Visible = true;
            this.colTaName.VisibleIndex = 0;
            // 
            // colTaCode
            // 
            this.colTaCode.Caption = "基金公司代码";
            this.colTaCode.FieldName = "taCode";
            this.colTaCode.Name = "colTaCode";
            this.colTaCode.Visible = true;
            this.colTaCode.VisibleIndex = 1;
            // 
            // hyperlinkMoreOptions
            // 
            this.hyperlinkMoreOptions.Location = new System.Drawing.Point(418, 12);
            this.hyperlinkMoreOptions.Name = "hyperlinkMoreOptions";
            this.hyperlinkMoreOptions.Size = new System.Drawing.Size(72, 22);
            this.hyperlinkMoreOptions.StyleController = this.layoutControl1;
            this.hyperlinkMoreOptions.TabIndex = 14;
            this.hyperlinkMoreOptions.Text = "更多筛选条件";
            this.hyperlinkMoreOptions.Click += new System.EventHandler(this.hyperlinkMoreOptions_Click);
            // 
            // btnExport
            // 
            this.btnExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.ImageOptions.Image")));
            this.btnExport.Location = new System.Drawing.Point(617, 12);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(110, 22);
            this.btnExport.StyleController = this.layoutControl1;
            this.btnExport.TabIndex = 12;
            this.btnExport.Text = "导出当前表格";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.ImageOptions.Image")));
            this.btnQuery.Location = new System.Drawing.Point(534, 12);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(76, 22);
            this.btnQuery.StyleController = this.layoutControl1;
            this.btnQuery.TabIndex = 11;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cmbPortfolios
            // 
            this.cmbPortfolios.Location = new System.Drawing.Point(469, 62);
            this.cmbPortfolios.Name = "cmbPortfolios";
            this.cmbPortfolios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPortfolios.Size = new System.Drawing.Size(180, 20);
            this.cmbPortfolios.StyleController = this.layoutControl1;
            this.cmbPortfolios.TabIndex = 10;
            // 
            // cmbUnit
            // 
            this.cmbUnit.Location = new System.Drawing.Point(266, 62);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUnit.Size = new System.Drawing.Size(148, 20);
            this.cmbUnit.StyleController = this.layoutControl1;
            this.cmbUnit.TabIndex = 9;
            // 
            // searchLookUpProduct
            // 
            this.searchLookUpProduct.Location = new System.Drawing.Point(63, 62);
            this.searchLookUpProduct.Name = "searchLookUpProduct";
            this.searchLookUpProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpProduct.Properties.DisplayMember = "InvestorName";
            this.searchLookUpProduct.Properties.NullText = "全部";
            this.searchLookUpProduct.Properties.PopupView = this.searchLookUpEdit1View;
            this.searchLookUpProduct.Properties.ValueMember = "InvestProductCode";
            this.searchLookUpProduct.Size = new System.Drawing.Size(148, 20);
            this.searchLookUpProduct.StyleController = this.layoutControl1;
            this.searchLookUpProduct.TabIndex = 8;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExtProductCode1,
            this.cloProdcutInvestorName,
            this.colProductInvestProductCode});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colExtProductCode1
            // 
            this.colExtProductCode1.Caption = "产品代码";
            this.colExtProductCode1.FieldName = "ExtProductCode";
            this.colExtProductCode1.MinWidth = 50;
            this.colExtProductCode1.Name = "colExtProductCode1";
            this.colExtProductCode1.Visible = true;
            this.colExtProductCode1.VisibleIndex = 0;
            this.colExtProductCode1.Width = 50;
            // 
            // cloProdcutInvestorName
            // 
            this.cloProdcutInvestorName.Caption = "产品名称";
            this.cloProdcutInvestorName.FieldName = "InvestorName";
            this.cloProdcutInvestorName.MinWidth = 120;
            this.cloProdcutInvestorName.Name = "cloProdcutInvestorName";
            this.cloProdcutInvestorName.Visible = true;
            this.cloProdcutInvestorName.VisibleIndex = 1;
            this.cloProdcutInvestorName.Width = 120;
            // 
            // colProductInvestProductCode
            // 
            this.colProductInvestProductCode.Caption = "产品代码";
            this.colProductInvestProductCode.FieldName = "InvestProductCode";
            this.colProductInvestProductCode.Name = "colProductInvestProductCode";
            // 
            // cmbBusinessCode
            // 
            this.cmbBusinessCode.Location = new System.Drawing.Point(266, 38);
            this.cmbBusinessCode.Name = "cmbBusinessCode";
            this.cmbBusinessCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBusinessCode.Size = new System.Drawing.Size(148, 20);
            this.cmbBusinessCode.StyleController = this.layoutControl1;
            this.cmbBusinessCode.TabIndex = 6;
            // 
            // dateEditStartDate
            // 
            this.dateEditStartDate.EditValue = null;
            this.dateEditStartDate.Location = new System.Drawing.Point(63, 12);
            this.dateEditStartDate.Name = "dateEditStartDate";
            this.dateEditStartDate.Properties.AllowFocused = false;
            this.dateEditStartDate.Properties.AllowMouseWheel = false;
            this.dateEditStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.dateEditStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dateEditStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStartDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateEditStartDate.Size = new System.Drawing.Size(148, 22);
            this.dateEditStartDate.StyleController = this.layoutControl1;
            this.dateEditStartDate.TabIndex = 5;
            // 
            // dateEditEndDate
            // 
            this.dateEditEndDate.EditValue = null;
            this.dateEditEndDate.Location = new System.Drawing.Point(266, 12);
            this.dateEditEndDate.Name = "dateEditEndDate";
            this.dateEditEndDate.Properties.AllowFocused = false;
            this.dateEditEndDate.Properties.AllowMouseWheel = false;
            this.dateEditEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.dateEditEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dateEditEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEndDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateEditEndDate.Size = new System.Drawing.Size(148, 22);
            this.dateEditEndDate.StyleController = this.layoutControl1;
            this.dateEditEndDate.TabIndex = 4;
            // 
            // btn_ExportAll_Excel
            // 
            this.btn_ExportAll_Excel.AllowFocus = false;
            this.btn_ExportAll_Excel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_ExportAll_Excel.ImageOptions.Image")));
            this.btn_ExportAll_Excel.Location = new System.Drawing.Point(737, 12);
            this.btn_ExportAll_Excel.Name = "btn_ExportAll_Excel";
            this.btn_ExportAll_Excel.Size = new System.Drawing.Size(110, 22);
            this.btn_ExportAll_Excel.StyleController = this.layoutControl1;
            this.btn_ExportAll_Excel.TabIndex = 13;
            this.btn_ExportAll_Excel.Text = "导出全部";
            this.btn_ExportAll_Excel.Click += new System.EventHandler(this.btn_ExportAll_Excel_Click);
            // 
            // btnBatchExportBills
            // 
            this.btnBatchExportBills.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBatchExportBills.ImageOptions.Image")));
            this.btnBatchExportBills.Location = new System.Drawing.Point(971, 12);
            this.btnBatchExportBills.Name = "btnBatchExportBills";
            this.btnBatchExportBills.Size = new System.Drawing.Size(110, 22);
            this.btnBatchExportBills.StyleController = this.layoutControl1;
            this.btnBatchExportBills.TabIndex = 17;
            this.btnBatchExportBills.Text = "批量下载单据";
            this.btnBatchExportBills.Click += new System.EventHandler(this.btnBatchExportBills_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemEndDate,
            this.layoutControlItemStartDate,
            this.layoutControlItemProduct,
            this.emptySpaceItemProduct,
            this.layoutControlItemFundCompany,
            this.layoutControlItem11,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.emptySpaceItemFundCompany,
            this.layoutControlItemUnit,
            this.layoutControlItemPortfolio,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItemAppType,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1192, 102);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemEndDate
            // 
            this.layoutControlItemEndDate.Control = this.dateEditEndDate;
            this.layoutControlItemEndDate.Location = new System.Drawing.Point(203, 0);
            this.layoutControlItemEndDate.MaxSize = new System.Drawing.Size(203, 26);
            this.layoutControlItemEndDate.MinSize = new System.Drawing.Size(203, 26);
            this.layoutControlItemEndDate.Name = "layoutControlItemEndDate";
            this.layoutControlItemEndDate.Size = new System.Drawing.Size(203, 26);
            this.layoutControlItemEndDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemEndDate.Text = "     ~";
            this.layoutControlItemEndDate.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItemStartDate
            // 
            this.layoutControlItemStartDate.Control = this.dateEditStartDate;
            this.layoutControlItemStartDate.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemStartDate.MaxSize = new System.Drawing.Size(203, 26);
            this.layoutControlItemStartDate.MinSize = new System.Drawing.Size(203, 26);
            this.layoutControlItemStartDate.Name = "layoutControlItemStartDate";
            this.layoutControlItemStartDate.Size = new System.Drawing.Size(203, 26);
            this.layoutControlItemStartDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemStartDate.Text = "申请日期";
            this.layoutControlItemStartDate.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItemProduct
            // 
            this.layoutControlItemProduct.Control = this.searchLookUpProduct;
            this.layoutControlItemProduct.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItemProduct.MaxSize = new System.Drawing.Size(203, 25);
            this.layoutControlItemProduct.MinSize = new System.Drawing.Size(203, 25);
            this.layoutControlItemProduct.Name = "layoutControlItemProduct";
            this.layoutControlItemProduct.Size = new System.Drawing.Size(203, 32);
            this.layoutControlItemProduct.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemProduct.Text = "资管产品";
            this.layoutControlItemProduct.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItemProduct.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItemProduct
            // 
            this.emptySpaceItemProduct.AllowHotTrack = false;
            this.emptySpaceItemProduct.Location = new System.Drawing.Point(641, 50);
            this.emptySpaceItemProduct.Name = "emptySpaceItemProduct";
            this.emptySpaceItemProduct.Size = new System.Drawing.Size(531, 32);
            this.emptySpaceItemProduct.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItemProduct.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemFundCompany
            // 
            this.layoutControlItemFundCompany.Control = this.searchLookUpTaCompany;
            this.layoutControlItemFundCompany.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemFundCompany.MaxSize = new System.Drawing.Size(203, 24);
            this.layoutControlItemFundCompany.MinSize = new System.Drawing.Size(203, 24);
            this.layoutControlItemFundCompany.Name = "layoutControlItemFundCompany";
            this.layoutControlItemFundCompany.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItemFundCompany.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemFundCompany.Text = "基金公司";
            this.layoutControlItemFundCompany.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItemFundCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.hyperlinkMoreOptions;
            this.layoutControlItem11.Location = new System.Drawing.Point(406, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(76, 26);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(76, 26);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(76, 26);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnQuery;
            this.layoutControlItem8.Location = new System.Drawing.Point(522, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(80, 26);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(80, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnExport;
            this.layoutControlItem9.Location = new System.Drawing.Point(602, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(110, 26);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem9.Size = new System.Drawing.Size(120, 26);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItemFundCompany
            // 
            this.emptySpaceItemFundCompany.AllowHotTrack = false;
            this.emptySpaceItemFundCompany.Location = new System.Drawing.Point(406, 26);
            this.emptySpaceItemFundCompany.Name = "emptySpaceItemFundCompany";
            this.emptySpaceItemFundCompany.Size = new System.Drawing.Size(766, 24);
            this.emptySpaceItemFundCompany.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemUnit
            // 
            this.layoutControlItemUnit.Control = this.cmbUnit;
            this.layoutControlItemUnit.Location = new System.Drawing.Point(203, 50);
            this.layoutControlItemUnit.MaxSize = new System.Drawing.Size(203, 25);
            this.layoutControlItemUnit.MinSize = new System.Drawing.Size(203, 25);
            this.layoutControlItemUnit.Name = "layoutControlItemUnit";
            this.layoutControlItemUnit.Size = new System.Drawing.Size(203, 32);
            this.layoutControlItemUnit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemUnit.Text = "投资单元";
            this.layoutControlItemUnit.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItemUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemPortfolio
            // 
            this.layoutControlItemPortfolio.Control = this.cmbPortfolios;
            this.layoutControlItemPortfolio.Location = new System.Drawing.Point(406, 50);
            this.layoutControlItemPortfolio.MaxSize = new System.Drawing.Size(235, 25);
            this.layoutControlItemPortfolio.MinSize = new System.Drawing.Size(235, 25);
            this.layoutControlItemPortfolio.Name = "layoutControlItemPortfolio";
            this.layoutControlItemPortfolio.Size = new System.Drawing.Size(235, 32);
            this.layoutControlItemPortfolio.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemPortfolio.Text = "投资组合";
            this.layoutControlItemPortfolio.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItemPortfolio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(1076, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(96, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(482, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(40, 26);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(40, 26);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(40, 26);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemAppType
            // 
            this.layoutControlItemAppType.Control = this.cmbBusinessCode;
            this.layoutControlItemAppType.Location = new System.Drawing.Point(203, 26);
            this.layoutControlItemAppType.MaxSize = new System.Drawing.Size(203, 24);
            this.layoutControlItemAppType.MinSize = new System.Drawing.Size(203, 24);
            this.layoutControlItemAppType.Name = "layoutControlItemAppType";
            this.layoutControlItemAppType.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItemAppType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemAppType.Text = "申请类型";
            this.layoutControlItemAppType.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItemAppType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btn_ExportAll_Excel;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(722, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(86, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem4.Size = new System.Drawing.Size(120, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btn_ExportAllData;
            this.layoutControlItem1.Location = new System.Drawing.Point(842, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(114, 26);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(86, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Size = new System.Drawing.Size(114, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnBatchExportBills;
            this.layoutControlItem2.Location = new System.Drawing.Point(956, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(120, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // gridControlAccountCfm
            // 
            this.gridControlAccountCfm.CustomNavigator = true;
            this.gridControlAccountCfm.DataSource = this.accountCfmViewEntBindingSource;
            this.gridControlAccountCfm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAccountCfm.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlAccountCfm.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlAccountCfm.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlAccountCfm.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlAccountCfm.EmbeddedNavigator.Buttons.First.Hint = "第一页";
            this.gridControlAccountCfm.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControlAccountCfm.EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            this.gridControlAccountCfm.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControlAccountCfm.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            this.gridControlAccountCfm.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControlAccountCfm.EmbeddedNavigator.Buttons.PrevPage.Hint = "前一页";
            this.gridControlAccountCfm.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControlAccountCfm.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlAccountCfm.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(0, 0, "第一页"),
            new DevExpress.XtraEditors.NavigatorCustomButton(1, 1, "前一页")});
            this.gridControlAccountCfm.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.gridControlAccountCfm.Location = new System.Drawing.Point(0, 102);
            this.gridControlAccountCfm.MainView = this.gridViewAccountCfm;
            this.gridControlAccountCfm.Name = "gridControlAccountCfm";
            this.gridControlAccountCfm.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemCheckEdit1});
            this.gridControlAccountCfm.Size = new System.Drawing.Size(1192, 563);
            this.gridControlAccountCfm.SplitPage = null;
            this.gridControlAccountCfm.TabIndex = 14;
            this.gridControlAccountCfm.UseEmbeddedNavigator = true;
            this.gridControlAccountCfm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAccountCfm});
            this.gridControlAccountCfm.LocationChanged += new System.EventHandler(this.gridControlAccountCfm_LocationChanged);
            // 
            // accountCfmViewEntBindingSource
            // 
            this.accountCfmViewEntBindingSource.DataSource = typeof(ObvaRia.Business.Entity.PageEntity.Account.AccountCfmViewEnt);
            // 
            // gridViewAccountCfm
            // 
            this.gridViewAccountCfm.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gridViewAccountCfm.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewAccountCfm.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewAccountCfm.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewAccountCfm.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewAccountCfm.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewAccountCfm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCheck,
            this.gridColumn1,
            this.colInvestAppSheetNo,
            this.colTransactionCfmDate,
            this.colBusinessCode,
            this.colFrinendlyBusinessCode,
            this.colReturnCode,
            this.colFrinendlyState,
            this.colRegistrarCode2,
            this.colRegistrarName,
            this.colExtProductCode,
            this.colInvestProductName,
            this.colTAAccountId,
            this.colDistributorCode2,
            this.colDistributorName,
            this.colUpdateTime,
            this.cloUnitName,
            this.colPortfolioName});
            this.gridViewAccountCfm.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewAccountCfm.GridControl = this.gridControlAccountCfm;
            this.gridViewAccountCfm.IsShowNoDataPrompt = false;
            this.gridViewAccountCfm.Name = "gridViewAccountCfm";
            this.gridViewAccountCfm.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAccountCfm.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewAccountCfm.OptionsCustomization.AllowFilter = false;
            this.gridViewAccountCfm.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAccountCfm.OptionsMenu.EnableColumnMenu = false;
            this.gridViewAccountCfm.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAccountCfm.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewAccountCfm.OptionsView.ColumnAutoWidth = false;
            this.gridViewAccountCfm.OptionsView.ShowGroupPanel = false;
            this.gridViewAccountCfm.OptionsView.ShowIndicator = false;
            this.gridViewAccountCfm.PromptMsg = null;
            this.gridViewAccountCfm.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewAccountCfm_RowCellClick);
            // 
            // colCheck
            // 
            this.colCheck.Caption = " ";
            this.colCheck.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCheck.FieldName = "IsSelected";
            this.colCheck.Name = "colCheck";
            this.colCheck.OptionsColumn.AllowEdit = false;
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "操作";
            this.gridColumn1.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.gridColumn1.MaxWidth = 150;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 150;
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
            serializableAppearanceObject10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(155)))), ((int)(((byte)(29)))));
            serializableAppearanceObject10.Options.UseBackColor = true;
            serializableAppearanceObject10.Options.UseBorderColor = true;
            serializableAppearanceObject10.Options.UseForeColor = true;
            serializableAppearanceObject11.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject11.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject11.Options.UseBackColor = true;
            serializableAppearanceObject11.Options.UseBorderColor = true;
            serializableAppearanceObject12.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject12.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject12.Options.UseBackColor = true;
            serializableAppearanceObject12.Options.UseBorderColor = true;
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            editorButtonImageOptions4.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            serializableAppearanceObject13.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject13.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            serializableAppearanceObject13.Options.UseBackColor = true;
            serializableAppearanceObject13.Options.UseBorderColor = true;
            serializableAppearanceObject13.Options.UseForeColor = true;
            serializableAppearanceObject14.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject14.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(155)))), ((int)(((byte)(29)))));
            serializableAppearanceObject14.Options.UseBackColor = true;
            serializableAppearanceObject14.Options.UseBorderColor = true;
            serializableAppearanceObject14.Options.UseForeColor = true;
            serializableAppearanceObject15.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject15.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject15.Options.UseBackColor = true;
            serializableAppearanceObject15.Options.UseBorderColor = true;
            serializableAppearanceObject16.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject16.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject16.Options.UseBackColor = true;
            serializableAppearanceObject16.Options.UseBorderColor = true;
            this.repositoryItemHyperLinkEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "详情", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "btnDetail", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "电子单据", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "btnPdf", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemHyperLinkEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemHyperLinkEdit1_ButtonClick);
            // 
            // colInvestAppSheetNo
            // 
            this.colInvestAppSheetNo.FieldName = "InvestAppSheetNo";
            this.colInvestAppSheetNo.Name = "colInvestAppSheetNo";
            this.colInvestAppSheetNo.OptionsColumn.AllowEdit = false;
            // 
            // colTransactionCfmDate
            // 
            this.colTransactionCfmDate.Caption = "确认日期";
            this.colTransactionCfmDate.FieldName = "TransactionCfmDate";
            this.colTransactionCfmDate.Name = "colTransactionCfmDate";
            this.colTransactionCfmDate.OptionsColumn.AllowEdit = false;
            this.colTransactionCfmDate.Visible = true;
            this.colTransactionCfmDate.VisibleIndex = 2;
            this.colTransactionCfmDate.Width = 110;
            // 
            // colBusinessCode
            // 
            this.colBusinessCode.FieldName = "BusinessCode";
            this.colBusinessCode.Name = "colBusinessCode";
            this.colBusinessCode.OptionsColumn.AllowEdit = false;
            // 
            // colFrinendlyBusinessCode
            // 
            this.colFrinendlyBusinessCode.Caption = "业务类型";
            this.colFrinendlyBusinessCode.FieldName = "FrinendlyBusinessCode";
            this.colFrinendlyBusinessCode.Name = "colFrinendlyBusinessCode";
            this.colFrinendlyBusinessCode.OptionsColumn.AllowEdit = false;
            this.colFrinendlyBusinessCode.Visible = true;
            this.colFrinendlyBusinessCode.VisibleIndex = 3;
            this.colFrinendlyBusinessCode.Width = 110;
            // 
            // colReturnCode
            // 
            this.colReturnCode.FieldName = "ReturnCode";
            this.colReturnCode.Name = "colReturnCode";
            this.colReturnCode.OptionsColumn.AllowEdit = false;
            // 
            // colFrinendlyState
            // 
            this.colFrinendlyState.Caption = "状态";
            this.colFrinendlyState.FieldName = "FrinendlyState";
            this.colFrinendlyState.Name = "colFrinendlyState";
            this.colFrinendlyState.OptionsColumn.AllowEdit = false;
            this.colFrinendlyState.Visible = true;
            this.colFrinendlyState.VisibleIndex = 4;
            this.colFrinendlyState.Width = 97;
            // 
            // colRegistrarCode2
            // 
            this.colRegistrarCode2.FieldName = "RegistrarCode2";
            this.colRegistrarCode2.Name = "colRegistrarCode2";
            this.colRegistrarCode2.OptionsColumn.AllowEdit = false;
            // 
            // colRegistrarName
            // 
            this.colRegistrarName.Caption = "基金公司";
            this.colRegistrarName.FieldName = "RegistrarName";
            this.colRegistrarName.Name = "colRegistrarName";
            this.colRegistrarName.OptionsColumn.AllowEdit = false;
            this.colRegistrarName.Visible = true;
            this.colRegistrarName.VisibleIndex = 5;
            this.colRegistrarName.Width = 158;
            // 
            // colExtProductCode
            // 
            this.colExtProductCode.Caption = "产品代码";
            this.colExtProductCode.FieldName = "ExtProductCode";
            this.colExtProductCode.Name = "colExtProductCode";
            this.colExtProductCode.OptionsColumn.AllowEdit = false;
            this.colExtProductCode.Visible = true;
            this.colExtProductCode.VisibleIndex = 7;
            this.colExtProductCode.Width = 110;
            // 
            // colInvestProductName
            // 
            this.colInvestProductName.Caption = "资管产品名称";
            this.colInvestProductName.FieldName = "InvestProductName";
            this.colInvestProductName.Name = "colInvestProductName";
            this.colInvestProductName.OptionsColumn.AllowEdit = false;
            this.colInvestProductName.Visible = true;
            this.colInvestProductName.VisibleIndex = 6;
            this.colInvestProductName.Width = 226;
            // 
            // colTAAccountId
            // 
            this.colTAAccountId.Caption = "基金账户";
            this.colTAAccountId.FieldName = "TAAccountId";
            this.colTAAccountId.Name = "colTAAccountId";
            this.colTAAccountId.OptionsColumn.AllowEdit = false;
            this.colTAAccountId.Visible = true;
            this.colTAAccountId.VisibleIndex = 10;
            this.colTAAccountId.Width = 134;
            // 
            // colDistributorCode2
            // 
            this.colDistributorCode2.Caption = "销售机构代码";
            this.colDistributorCode2.FieldName = "DistributorCode2";
            this.colDistributorCode2.Name = "colDistributorCode2";
            this.colDistributorCode2.OptionsColumn.AllowEdit = false;
            this.colDistributorCode2.Width = 110;
            // 
            // colDistributorName
            // 
            this.colDistributorName.Caption = "销售机构名称";
            this.colDistributorName.FieldName = "DistributorName";
            this.colDistributorName.Name = "colDistributorName";
            this.colDistributorName.OptionsColumn.AllowEdit = false;
            this.colDistributorName.Visible = true;
            this.colDistributorName.VisibleIndex = 11;
            this.colDistributorName.Width = 207;
            // 
            // colUpdateTime
            // 
            this.colUpdateTime.FieldName = "UpdateTime";
            this.colUpdateTime.Name = "colUpdateTime";
            this.colUpdateTime.OptionsColumn.AllowEdit = false;
            // 
            // cloUnitName
            // 
            this.cloUnitName.Caption = "投资单元";
            this.cloUnitName.FieldName = "UnitName";
            this.cloUnitName.Name = "cloUnitName";
            this.cloUnitName.Visible = true;
            this.cloUnitName.VisibleIndex = 8;
            this.cloUnitName.Width = 157;
            // 
            // colPortfolioName
            // 
            this.colPortfolioName.Caption = "投资组合";
            this.colPortfolioName.FieldName = "PortfolioName";
            this.colPortfolioName.Name = "colPortfolioName";
            this.colPortfolioName.Visible = true;
            this.colPortfolioName.VisibleIndex = 9;
            this.colPortfolioName.Width = 164;
            // 
            // ckSelect
            // 
            this.ckSelect.Location = new System.Drawing.Point(2, 105);
            this.ckSelect.Name = "ckSelect";
            this.ckSelect.Properties.Caption = "";
            this.ckSelect.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckSelect.Size = new System.Drawing.Size(71, 19);
            this.ckSelect.TabIndex = 15;
            this.ckSelect.CheckedChanged += new System.EventHandler(this.ckSelect_CheckedChanged);
            // 
            // Account_Frm_QueryCfm_Skin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ckSelect);
            this.Controls.Add(this.gridControlAccountCfm);
            this.Controls.Add(this.layoutControl1);
            this.Name = "Account_Frm_QueryCfm_Skin";
            this.Size = new System.Drawing.Size(1192, 665);
            this.Load += new System.EventHandler(this.Account_Frm_QueryCfm_Skin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpTaCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPortfolios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBusinessCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFundCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemFundCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPortfolio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAppType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAccountCfm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountCfmViewEntBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAccountCfm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSelect.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public System.DateTime StartDate
        {
            get { return dateEditStartDate.DateTime; }
        }
        public System.DateTime EndDate
        {
            get { return dateEditEndDate.DateTime; }
        }
        public string DistributorCode
        {
            get { return BusinessLogic.LogicCommon.Biz.BaseBiz._qualaViaDistributorCode2; }
        }
        public string BusinCode
        {
            get { return BusinessLogic.ViewLogicHelper.DevHelper.DevComboBoxHelper.GetSelectedValue<string>(cmbBusinessCode); }
        }
        public string ProductCode
        {
            get { 
                  return BusinessLogic.ViewLogicHelper.DevHelper.DevHelper_LoopUpEdit.GetEditValue<string>(searchLookUpProduct); 
                }
        }
        public string UnitId
        {
            get
            {
                return BusinessLogic.ViewLogicHelper.DevHelper.DevComboBoxHelper.GetSelectedValue<Fisp.Business.Entity.Model.InvestmentUnitModel>(cmbUnit) == null ? "" :
                         BusinessLogic.ViewLogicHelper.DevHelper.DevComboBoxHelper.GetSelectedValue<Fisp.Business.Entity.Model.InvestmentUnitModel>(cmbUnit).InvestmentUnitInfo.UnitId.ToString();
            }
        }
        public string PortfolioId
        {
            get
            {
                return BusinessLogic.ViewLogicHelper.DevHelper.DevComboBoxHelper.GetSelectedValue<Fisp.Business.Entity.PortfolioInfo>(cmbPortfolios) == null ? "" :
                         BusinessLogic.ViewLogicHelper.DevHelper.DevComboBoxHelper.GetSelectedValue<Fisp.Business.Entity.PortfolioInfo>(cmbPortfolios).PortfolioId.ToString();
            }
        }
        public string RegistrarCode2
        {
            get { return BusinessLogic.ViewLogicHelper.DevHelper.DevHelper_LoopUpEdit.GetEditValue<string>(searchLookUpTaCompany); }
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit dateEditEndDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEndDate;
        private DevExpress.XtraEditors.DateEdit dateEditStartDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartDate;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPortfolios;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUnit;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBusinessCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAppType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProduct;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUnit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPortfolio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkMoreOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemProduct;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpTaCompany;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFundCompany;
        private DevExpress.XtraGrid.Columns.GridColumn cloProdcutInvestorName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductInvestProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTaName;
        private DevExpress.XtraGrid.Columns.GridColumn colTaCode;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemFundCompany;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridControl gridControlAccountCfm;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridView gridViewAccountCfm;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private System.Windows.Forms.BindingSource accountCfmViewEntBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestAppSheetNo;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionCfmDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFrinendlyBusinessCode;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFrinendlyState;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistrarCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistrarName;
        private DevExpress.XtraGrid.Columns.GridColumn colExtProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colTAAccountId;
        private DevExpress.XtraGrid.Columns.GridColumn colDistributorCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colDistributorName;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdateTime;
        private DevExpress.XtraGrid.Columns.GridColumn cloUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colPortfolioName;
        private DevExpress.XtraGrid.Columns.GridColumn colExtProductCode1;
        private DevExpress.XtraEditors.SimpleButton btn_ExportAll_Excel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btn_ExportAllData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.CheckEdit ckSelect;
        private DevExpress.XtraEditors.SimpleButton btnBatchExportBills;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
