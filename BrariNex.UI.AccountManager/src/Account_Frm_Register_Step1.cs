/*
 * Collects the institutions a product is to be registered with. The user picks a product, then
 * repeatedly picks a registration institution and types an existing fund account number. Each pair
 * is appended to _taInfoList, which the read-only grid shows, and the add and remove handlers
 * change that list and then refresh the grid. Lookup sources are loaded in OnLoad, and the host
 * reads SelectProduct, TAInfoList and SelectTas afterwards.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using BrariNex.BusinessLogic.AccountManager.Entity;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BrariNex.UI.AccountManager
{
    /// <summary>
    /// 登记基金账户第一步：选择机构/资管产品，逐个录入登记机构及已有的基金账号
    /// </summary>
    public class Account_Frm_Register_Step1 : XtraUserControl
    {
        /// <summary>
        /// Backs gridTa directly and holds at most one entry per TAInstCode. It must stay the same
        /// instance, because the grid is bound to it only once, at the end of InitializeComponent.
        /// </summary>
        private List<TAInfo> _taInfoList = new List<TAInfo>();

        private LabelControl lbProduct;
        private SearchLookUpEdit cbProduct;
        private GridView cbProductView;
        private LabelControl lbTa;
        private SearchLookUpEdit cbTa;
        private GridView cbTaView;
        private LabelControl lbTaAccount;
        private TextEdit txtTaAccount;
        private SimpleButton btnAdd;
        private SimpleButton btnRemove;
        private GridControl gridTa;
        private GridView gridViewTa;

        public Account_Frm_Register_Step1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 机构/资管产品下拉框
        /// </summary>
        public SearchLookUpEdit SelectCbProduct
        {
            get { return cbProduct; }
        }

        /// <summary>
        /// 选中的机构/资管产品
        /// </summary>
        public ProductSimpleInfo SelectProduct
        {
            get { return cbProduct.GetSelectedDataRow() as ProductSimpleInfo; }
        }

        /// <summary>
        /// 录入的登记机构及基金账号
        /// </summary>
        public List<TAInfo> TAInfoList
        {
            get { return _taInfoList; }
        }

        /// <summary>
        /// 录入的登记机构代码
        /// </summary>
        public List<string> SelectTas
        {
            // Rebuilt on each read in insertion order; the codes are unique because btnAdd_Click
            // rejects duplicates.
            get { return _taInfoList.Select(p => p.TAInstCode).ToList(); }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Keeps the designer from calling the data sources.
            if (DesignMode)
                return;
            cbProduct.Properties.DataSource = Data_ProductList.GetProductInfoList(TransferHelper.LoginUser);
            cbTa.Properties.DataSource = Data_TaCompanyInfoList.GetData(TransferHelper.LoginUser, false);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            TACompanyInfo ta = cbTa.GetSelectedDataRow() as TACompanyInfo;
            if (ta == null)
            {
                Helper_XtraMessageBox.ShowError(this, "请选择登记机构");
                return;
            }
            if (string.IsNullOrWhiteSpace(txtTaAccount.Text))
            {
                Helper_XtraMessageBox.ShowError(this, "请输入基金账号");
                return;
            }
            // Rejects a second entry for the same institution even with a different account
            // number, so the first entry stays.
            if (_taInfoList.Exists(p => p.TAInstCode == ta.taCode))
            {
                Helper_XtraMessageBox.ShowError(this, string.Format("登记机构[{0}]已添加", ta.taName));
                return;
            }
            // The account is stored trimmed, so " 123 " becomes "123"; the whitespace check above
            // guarantees it is not empty.
            _taInfoList.Add(new TAInfo() { TAInstCode = ta.taCode, TAInstName = ta.taName, TAAccountCode = txtTaAccount.Text.Trim() });
            // A plain list raises no change notifications, so the new row appears only after this
            // refresh.
            gridTa.RefreshDataSource();
            // Both inputs are cleared, so clicking again without a new choice fails the
            // institution check.
            cbTa.EditValue = null;
            txtTaAccount.Text = string.Empty;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Null when no row is focused, such as on an empty grid; in that case nothing is
            // removed.
            TAInfo row = gridViewTa.GetFocusedRow() as TAInfo;
            if (row == null)
                return;
            _taInfoList.Remove(row);
            gridTa.RefreshDataSource();
        }

        private void InitializeComponent()
        {
            this.lbProduct = new DevExpress.XtraEditors.LabelControl();
            this.cbProduct = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cbProductView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lbTa = new DevExpress.XtraEditors.LabelControl();
            this.cbTa = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cbTaView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lbTaAccount = new DevExpress.XtraEditors.LabelControl();
            this.txtTaAccount = new DevExpress.XtraEditors.TextEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.gridTa = new DevExpress.XtraGrid.GridControl();
            this.gridViewTa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            // 
            // lbProduct
            // 
            this.lbProduct.Location = new System.Drawing.Point(12, 15);
            this.lbProduct.Name = "lbProduct";
            this.lbProduct.Text = "机构/资管产品：";
            // 
            // cbProduct
            // 
            this.cbProduct.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbProduct.Location = new System.Drawing.Point(110, 12);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbProduct.Properties.DisplayMember = "InvestorName";
            this.cbProduct.Properties.ValueMember = "ProductCode";
            this.cbProduct.Properties.NullText = "请选择";
            this.cbProduct.Properties.PopupView = this.cbProductView;
            this.cbProduct.Size = new System.Drawing.Size(530, 20);
            this.cbProduct.TabIndex = 0;
            this.cbProductView.Columns.AddRange(new GridColumn[] {
                new GridColumn() { Caption = "产品代码", FieldName = "ExtProductCode", Visible = true, VisibleIndex = 0 },
                new GridColumn() { Caption = "产品名称", FieldName = "InvestorName", Visible = true, VisibleIndex = 1 } });
            this.cbProductView.OptionsView.ShowGroupPanel = false;
            // 
            // lbTa
            // 
            this.lbTa.Location = new System.Drawing.Point(12, 45);
            this.lbTa.Name = "lbTa";
            this.lbTa.Text = "登记机构：";
            // 
            // cbTa
            // 
            this.cbTa.Location = new System.Drawing.Point(110, 42);
            this.cbTa.Name = "cbTa";
            this.cbTa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbTa.Properties.DisplayMember = "taName";
            this.cbTa.Properties.ValueMember = "taCode";
            this.cbTa.Properties.NullText = "请选择";
            this.cbTa.Properties.PopupView = this.cbTaView;
            this.cbTa.Size = new System.Drawing.Size(180, 20);
            this.cbTa.TabIndex = 1;
            this.cbTaView.Columns.AddRange(new GridColumn[] {
                new GridColumn() { Caption = "TA代码", FieldName = "taCode", Visible = true, VisibleIndex = 0 },
                new GridColumn() { Caption = "TA名称", FieldName = "taName", Visible = true, VisibleIndex = 1 } });
            this.cbTaView.OptionsView.ShowGroupPanel = false;
            // 
            // lbTaAccount
            // 
            this.lbTaAccount.Location = new System.Drawing.Point(300, 45);
            this.lbTaAccount.Name = "lbTaAccount";
            this.lbTaAccount.Text = "基金账号：";
            // 
            // txtTaAccount
            // 
            this.txtTaAccount.Location = new System.Drawing.Point(365, 42);
            this.txtTaAccount.Name = "txtTaAccount";
            this.txtTaAccount.Size = new System.Drawing.Size(130, 20);
            this.txtTaAccount.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(505, 40);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(60, 24);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(575, 40);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(60, 24);
            this.btnRemove.TabIndex = 4;
            this.btnRemove.Text = "删除";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // gridTa
            // 
            this.gridTa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridTa.Location = new System.Drawing.Point(12, 72);
            this.gridTa.MainView = this.gridViewTa;
            this.gridTa.Name = "gridTa";
            this.gridTa.Size = new System.Drawing.Size(628, 225);
            this.gridTa.TabIndex = 5;
            // 
            // gridViewTa
            // 
            this.gridViewTa.Columns.AddRange(new GridColumn[] {
                new GridColumn() { Caption = "登记机构代码", FieldName = "TAInstCode", Visible = true, VisibleIndex = 0 },
                new GridColumn() { Caption = "登记机构名称", FieldName = "TAInstName", Visible = true, VisibleIndex = 1 },
                new GridColumn() { Caption = "基金账号", FieldName = "TAAccountCode", Visible = true, VisibleIndex = 2 } });
            this.gridViewTa.Name = "gridViewTa";
            this.gridViewTa.OptionsBehavior.Editable = false;
            this.gridViewTa.OptionsView.ShowGroupPanel = false;
            // 
            // Account_Frm_Register_Step1
            // 
            this.Controls.Add(this.gridTa);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtTaAccount);
            this.Controls.Add(this.lbTaAccount);
            this.Controls.Add(this.cbTa);
            this.Controls.Add(this.lbTa);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.lbProduct);
            this.Name = "Account_Frm_Register_Step1";
            this.Size = new System.Drawing.Size(652, 307);
            this.gridTa.DataSource = this._taInfoList;
            this.ResumeLayout(false);
        }
    }
}
