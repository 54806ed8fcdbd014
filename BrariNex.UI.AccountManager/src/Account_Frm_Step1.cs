/*
 * Lets the user pick a product and tick the registration institutions to open accounts with, laid
 * out in rows grouped by pinyin initial. The host fills it in order: SetProductList, then
 * SetFundCompanies, which clears every group, then AddInstitutions once per institution, and
 * finally RefreshItem to rebuild the panel. The check boxes are created in AddInstitutions and
 * kept in _institutions. Both RefreshItem and SelectTas read that dictionary, so ticks survive a
 * refresh.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BrariNex.UI.AccountManager
{
    /// <summary>
    /// 开户第一步：选择机构/资管产品，勾选待开户的登记机构（按拼音首字母分组）
    /// </summary>
    public class Account_Frm_Step1 : XtraUserControl
    {
        /// <summary>
        /// 基金公司列表
        /// </summary>
        private List<FundCompany> _fundCompanies = new List<FundCompany>();

        /// <summary>
        /// 拼音首字母 -> 该组的登记机构勾选框（Tag 为登记机构代码）
        /// </summary>
        private SortedDictionary<string, List<CheckEdit>> _institutions = new SortedDictionary<string, List<CheckEdit>>();

        private LabelControl lbProduct;
        private SearchLookUpEdit cbProduct;
        private GridView cbProductView;
        private GridColumn colExtProductCode;
        private GridColumn colInvestorName;
        private LabelControl lbInstitution;
        private FlowLayoutPanel flowInstitutions;

        public Account_Frm_Step1()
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
        /// 勾选的登记机构：代码 -> 名称
        /// </summary>
        public Dictionary<string, string> SelectTas
        {
            get
            {
                // Walks the groups in key order and keeps the ticked boxes, keyed by the code held
                // in Tag. ToDictionary throws if the same code was added twice, even under
                // different initials.
                return _institutions.Values.SelectMany(p => p).Where(p => p.Checked).ToDictionary(p => p.Tag.ToString(), p => p.Text);
            }
        }

        /// <summary>
        /// 设置产品列表；selProduct 不为空时按其产品编码选中，否则按 selCode 选中，选中后可锁定
        /// </summary>
        public void SetProductList(List<ProductSimpleInfo> products, ProductSimpleInfo selProduct, string selCode, bool isReadOnly)
        {
            // A null list leaves the current source and selection untouched.
            if (products == null)
                return;
            cbProduct.Properties.DataSource = products;
            // selProduct takes priority: with selProduct coded P01 and selCode P02, P01 is
            // selected.
            if (selProduct != null)
                selCode = selProduct.ProductCode;
            // If the code is missing from the new list, nothing new is selected and the editor
            // stays editable.
            if (!string.IsNullOrWhiteSpace(selCode) && products.Exists(p => p.ProductCode == selCode))
            {
                cbProduct.EditValue = selCode;
                if (isReadOnly)
                {
                    // Nothing in this control clears these settings, so once locked, the editor
                    // stays locked.
                    cbProduct.Properties.AllowFocused = false;
                    cbProduct.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// 设置基金公司列表，清空已添加的登记机构
        /// </summary>
        public void SetFundCompanies(List<FundCompany> fundCompanies)
        {
            // A null list counts as empty, which RefreshItem reports as having no institutions.
            // The old check boxes are dropped, so AddInstitutions must run again.
            _fundCompanies = fundCompanies ?? new List<FundCompany>();
            _institutions.Clear();
        }

        /// <summary>
        /// 在拼音首字母 py 的分组下添加一个登记机构
        /// </summary>
        public void AddInstitutions(string py, string id, string name, bool isChecked, bool isEnabled)
        {
            // Groups are created on first use and kept sorted by key, so A is shown before B; no
            // group is ever empty.
            if (!_institutions.ContainsKey(py))
            {
                _institutions[py] = new List<CheckEdit>();
            }
            CheckEdit check = new CheckEdit() { Text = name, Tag = id, Checked = isChecked, Enabled = isEnabled, AutoSize = true };
            _institutions[py].Add(check);
        }

        /// <summary>
        /// 按分组重新显示登记机构
        /// </summary>
        public void RefreshItem()
        {
            flowInstitutions.SuspendLayout();
            // Removes the boxes from the panel only; they stay in _institutions with their ticks.
            flowInstitutions.Controls.Clear();
            // The message depends on the company list, not on the groups, so groups added while
            // that list is empty still appear after it.
            if (_fundCompanies.Count == 0)
            {
                flowInstitutions.Controls.Add(new LabelControl() { Text = "没有可开户的登记机构" });
            }
            foreach (var group in _institutions)
            {
                LabelControl lbPy = new LabelControl() { Text = group.Key, Width = 30 };
                lbPy.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
                flowInstitutions.Controls.Add(lbPy);
                // There is no break after the letter, so the group's first box follows on the same
                // row.
                flowInstitutions.SetFlowBreak(lbPy, false);
                foreach (CheckEdit check in group.Value)
                {
                    flowInstitutions.Controls.Add(check);
                }
                // The last control added is the group's last box; breaking after it starts the
                // next letter on a new row.
                flowInstitutions.SetFlowBreak(flowInstitutions.Controls[flowInstitutions.Controls.Count - 1], true);
            }
            flowInstitutions.ResumeLayout();
        }

        private void InitializeComponent()
        {
            this.lbProduct = new DevExpress.XtraEditors.LabelControl();
            this.cbProduct = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cbProductView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExtProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbInstitution = new DevExpress.XtraEditors.LabelControl();
            this.flowInstitutions = new System.Windows.Forms.FlowLayoutPanel();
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
            this.cbProduct.Size = new System.Drawing.Size(400, 20);
            this.cbProduct.TabIndex = 0;
            // 
            // cbProductView
            // 
            this.cbProductView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colExtProductCode, this.colInvestorName });
            this.cbProductView.Name = "cbProductView";
            this.cbProductView.OptionsView.ShowGroupPanel = false;
            // 
            // colExtProductCode
            // 
            this.colExtProductCode.Caption = "产品代码";
            this.colExtProductCode.FieldName = "ExtProductCode";
            this.colExtProductCode.Name = "colExtProductCode";
            this.colExtProductCode.Visible = true;
            this.colExtProductCode.VisibleIndex = 0;
            // 
            // colInvestorName
            // 
            this.colInvestorName.Caption = "产品名称";
            this.colInvestorName.FieldName = "InvestorName";
            this.colInvestorName.Name = "colInvestorName";
            this.colInvestorName.Visible = true;
            this.colInvestorName.VisibleIndex = 1;
            // 
            // lbInstitution
            // 
            this.lbInstitution.Location = new System.Drawing.Point(12, 45);
            this.lbInstitution.Name = "lbInstitution";
            this.lbInstitution.Text = "待开户登记机构：";
            // 
            // flowInstitutions
            // 
            this.flowInstitutions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.flowInstitutions.AutoScroll = true;
            this.flowInstitutions.Location = new System.Drawing.Point(12, 65);
            this.flowInstitutions.Name = "flowInstitutions";
            this.flowInstitutions.Size = new System.Drawing.Size(498, 220);
            this.flowInstitutions.TabIndex = 1;
            // 
            // Account_Frm_Step1
            // 
            this.Controls.Add(this.flowInstitutions);
            this.Controls.Add(this.lbInstitution);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.lbProduct);
            this.Name = "Account_Frm_Step1";
            this.Size = new System.Drawing.Size(523, 294);
            this.ResumeLayout(false);
        }
    }
}
