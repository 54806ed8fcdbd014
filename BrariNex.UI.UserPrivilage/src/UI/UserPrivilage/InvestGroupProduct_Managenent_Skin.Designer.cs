namespace BrariNex.UI.UserPrivilage
{
  partial class InvestGroupProduct_Managenent_Skin
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvestGroupProduct_Managenent_Skin));
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.btnAll = new DevExpress.XtraEditors.SimpleButton();
      this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
      this.lbInvestGroup = new DevExpress.XtraEditors.LabelControl();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
      this.btnSave = new DevExpress.XtraEditors.SimpleButton();
      this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.treeInvestGroup = new DevExpress.XtraTreeList.TreeList();
      this.colInvestGroupID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colInvestGroupName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeProduct = new DevExpress.XtraTreeList.TreeList();
      this.colIsMapping = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colState = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colInvestProductCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colExtProductCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
      this.panelControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.treeInvestGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.treeProduct)).BeginInit();
      this.SuspendLayout();
      // 
      // panelControl1
      // 
      this.panelControl1.Controls.Add(this.btnAll);
      this.panelControl1.Controls.Add(this.btnEmpty);
      this.panelControl1.Controls.Add(this.lbInvestGroup);
      this.panelControl1.Controls.Add(this.labelControl1);
      this.panelControl1.Controls.Add(this.btnLoad);
      this.panelControl1.Controls.Add(this.btnSave);
      this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelControl1.Location = new System.Drawing.Point(0, 0);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(827, 46);
      this.panelControl1.TabIndex = 1;
      // 
      // btnAll
      // 
      this.btnAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAll.ImageOptions.Image")));
      this.btnAll.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.btnAll.Location = new System.Drawing.Point(626, 8);
      this.btnAll.Name = "btnAll";
      this.btnAll.Size = new System.Drawing.Size(50, 28);
      this.btnAll.TabIndex = 7;
      this.btnAll.Text = "全选";
      this.btnAll.Click += new System.EventHandler(this.BtnAll_Click);
      // 
      // btnEmpty
      // 
      this.btnEmpty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnEmpty.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEmpty.ImageOptions.Image")));
      this.btnEmpty.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.btnEmpty.Location = new System.Drawing.Point(682, 8);
      this.btnEmpty.Name = "btnEmpty";
      this.btnEmpty.Size = new System.Drawing.Size(50, 28);
      this.btnEmpty.TabIndex = 6;
      this.btnEmpty.Text = "清空";
      this.btnEmpty.Click += new System.EventHandler(this.BtnEmpty_Click);
      // 
      // lbInvestGroup
      // 
      this.lbInvestGroup.Location = new System.Drawing.Point(83, 15);
      this.lbInvestGroup.Name = "lbInvestGroup";
      this.lbInvestGroup.Size = new System.Drawing.Size(4, 14);
      this.lbInvestGroup.TabIndex = 5;
      this.lbInvestGroup.Text = "-";
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(5, 15);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(84, 14);
      this.labelControl1.TabIndex = 4;
      this.labelControl1.Text = "当前选择小组：";
      // 
      // btnLoad
      // 
      this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnLoad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLoad.ImageOptions.Image")));
      this.btnLoad.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.btnLoad.Location = new System.Drawing.Point(537, 8);
      this.btnLoad.Name = "btnLoad";
      this.btnLoad.Size = new System.Drawing.Size(65, 28);
      this.btnLoad.TabIndex = 0;
      this.btnLoad.Text = "刷新";
      this.btnLoad.Click += new System.EventHandler(this.BtnLoad_Click);
      // 
      // btnSave
      // 
      this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
      this.btnSave.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.btnSave.Location = new System.Drawing.Point(757, 8);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(65, 28);
      this.btnSave.TabIndex = 1;
      this.btnSave.Text = "保存";
      this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
      // 
      // panelControl2
      // 
      this.panelControl2.Controls.Add(this.splitContainer1);
      this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelControl2.Location = new System.Drawing.Point(0, 46);
      this.panelControl2.Name = "panelControl2";
      this.panelControl2.Size = new System.Drawing.Size(827, 551);
      this.panelControl2.TabIndex = 2;
      // 
      // splitContainer1
      // 
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.Location = new System.Drawing.Point(2, 2);
      this.splitContainer1.Name = "splitContainer1";
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.treeInvestGroup);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.treeProduct);
      this.splitContainer1.Size = new System.Drawing.Size(823, 547);
      this.splitContainer1.SplitterDistance = 297;
      this.splitContainer1.TabIndex = 0;
      // 
      // treeInvestGroup
      // 
      this.treeInvestGroup.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
        this.colInvestGroupID,
        this.colInvestGroupName});
      this.treeInvestGroup.Cursor = System.Windows.Forms.Cursors.Default;
      this.treeInvestGroup.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeInvestGroup.KeyFieldName = "InvestGroupID";
      this.treeInvestGroup.Location = new System.Drawing.Point(0, 0);
      this.treeInvestGroup.Name = "treeInvestGroup";
      this.treeInvestGroup.OptionsBehavior.Editable = false;
      this.treeInvestGroup.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.treeInvestGroup.OptionsView.ShowHierarchyIndentationLines = DevExpress.Utils.DefaultBoolean.True;
      this.treeInvestGroup.Size = new System.Drawing.Size(297, 547);
      this.treeInvestGroup.TabIndex = 0;
      this.treeInvestGroup.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.TreeInvestGroup_FocusedNodeChanged);
      // 
      // colInvestGroupID
      // 
      this.colInvestGroupID.Caption = "投资小组编码";
      this.colInvestGroupID.FieldName = "InvestGroupID";
      this.colInvestGroupID.Name = "colInvestGroupID";
      this.colInvestGroupID.Visible = true;
      this.colInvestGroupID.VisibleIndex = 0;
      // 
      // colInvestGroupName
      // 
      this.colInvestGroupName.Caption = "投资小组名称";
      this.colInvestGroupName.FieldName = "InvestGroupName";
      this.colInvestGroupName.Name = "colInvestGroupName";
      this.colInvestGroupName.OptionsColumn.AllowEdit = false;
      this.colInvestGroupName.Visible = true;
      this.colInvestGroupName.VisibleIndex = 1;
      // 
      // treeProduct
      // 
      this.treeProduct.CheckBoxFieldName = "IsMapping";
      this.treeProduct.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
        this.colIsMapping,
        this.colState,
        this.colInvestProductCode,
        this.colCode,
        this.colExtProductCode,
        this.colName});
      this.treeProduct.Cursor = System.Windows.Forms.Cursors.Default;
      this.treeProduct.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeProduct.KeyFieldName = "Code";
      this.treeProduct.Location = new System.Drawing.Point(0, 0);
      this.treeProduct.Name = "treeProduct";
      this.treeProduct.OptionsBehavior.AllowRecursiveNodeChecking = true;
      this.treeProduct.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.treeProduct.OptionsSelection.MultiSelect = true;
      this.treeProduct.OptionsView.ShowCheckBoxes = true;
      this.treeProduct.OptionsView.ShowHierarchyIndentationLines = DevExpress.Utils.DefaultBoolean.True;
      this.treeProduct.ParentFieldName = "ParentCode";
      this.treeProduct.Size = new System.Drawing.Size(522, 547);
      this.treeProduct.TabIndex = 0;
      // 
      // colIsMapping
      // 
      this.colIsMapping.Caption = "绑定状态";
      this.colIsMapping.FieldName = "IsMapping";
      this.colIsMapping.Name = "colIsMapping";
      // 
      // colState
      // 
      this.colState.Caption = "状态值";
      this.colState.FieldName = "状态值";
      this.colState.Name = "colState";
      // 
      // colInvestProductCode
      // 
      this.colInvestProductCode.Caption = "投管产品编码";
      this.colInvestProductCode.FieldName = "投管产品编码";
      this.colInvestProductCode.Name = "colInvestProductCode";
      // 
      // colCode
      // 
      this.colCode.Caption = "内部编码";
      this.colCode.FieldName = "Code";
      this.colCode.Name = "colCode";
      // 
      // colExtProductCode
      // 
      this.colExtProductCode.Caption = "编码";
      this.colExtProductCode.FieldName = "ExtProductCode";
      this.colExtProductCode.Name = "colExtProductCode";
      this.colExtProductCode.OptionsColumn.AllowEdit = false;
      this.colExtProductCode.Visible = true;
      this.colExtProductCode.VisibleIndex = 0;
      // 
      // colName
      // 
      this.colName.Caption = "名称";
      this.colName.FieldName = "Name";
      this.colName.Name = "colName";
      this.colName.OptionsColumn.AllowEdit = false;
      this.colName.Visible = true;
      this.colName.VisibleIndex = 1;
      this.colName.Width = 446;
      // 
      // InvestGroupProduct_Managenent_Skin
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panelControl2);
      this.Controls.Add(this.panelControl1);
      this.Name = "InvestGroupProduct_Managenent_Skin";
      this.Size = new System.Drawing.Size(827, 597);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.panelControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
      this.panelControl2.ResumeLayout(false);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.treeInvestGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.treeProduct)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.SimpleButton btnLoad;
    private DevExpress.XtraEditors.SimpleButton btnSave;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private DevExpress.XtraTreeList.TreeList treeInvestGroup;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colInvestGroupName;
    private DevExpress.XtraTreeList.TreeList treeProduct;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colCode;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colIsMapping;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colInvestGroupID;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colState;
    private DevExpress.XtraEditors.LabelControl lbInvestGroup;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colInvestProductCode;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colExtProductCode;
    private DevExpress.XtraEditors.SimpleButton btnEmpty;
    private DevExpress.XtraEditors.SimpleButton btnAll;
  }
}
