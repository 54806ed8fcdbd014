/*
 * Collects the investor name, account card, certificate details and Shenzhen/Shanghai shareholder
 * accounts, and lets the user tick registration institutions in a grid. Most properties pass
 * straight through to their editors. Certificate types are bound when CertificateTypeList is set,
 * so that must happen before SelCertificateType is set or read. BindDataGrid gives the grid a
 * TAInfo list whose TAStatus flags are edited by the check column, and TAInfoList reads the ticked
 * entries back.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using BrariNex.BusinessLogic.AccountManager.Entity;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BrariNex.UI.AccountManager
{
    /// <summary>
    /// 开户第二步：填写投资人户名、机构证件、沪深股东账号，勾选需要开户的登记机构
    /// </summary>
    public class Account_Frm_Step2 : XtraUserControl
    {
        /// <summary>
        /// Starts empty, so the getter never returns null even before the setter runs.
        /// </summary>
        private Dictionary<string, string> _certificateTypeList = new Dictionary<string, string>();
        /// <summary>
        /// After BindDataGrid this is the caller's own list and also the grid's source, so ticks
        /// change the caller's objects.
        /// </summary>
        private List<TAInfo> _taList = new List<TAInfo>();

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutRoot;
        private LayoutControlGroup lcgHolderInfo;
        private LayoutControlItem lciSzShareHolderAccount;
        private LayoutControlItem lciShShareHolderAccount;
        private TextEdit txtProductNm;
        private TextEdit txtAccountCardID;
        private ComboBoxEdit cbCertificateType;
        private TextEdit txtCertificateNo;
        private DateEdit dtCertValidDate;
        private TextEdit txtSzShareHolderAccount;
        private TextEdit txtShShareHolderAccount;
        private GridControl gridTa;
        private GridView gridViewTa;

        public Account_Frm_Step2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 证件类型：代码 -> 名称
        /// </summary>
        public Dictionary<string, string> CertificateTypeList
        {
            get { return _certificateTypeList; }
            set
            {
                _certificateTypeList = value ?? new Dictionary<string, string>();
                // Each pair becomes one item built from the code and name. The text editor is
                // disabled, so only listed types can be chosen.
                DevComboBoxHelper.BindingDataSource(cbCertificateType, _certificateTypeList.Select(p => new DevCbSource<string>(p.Key, p.Value, p.Key)).ToList(), null, DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor);
            }
        }

        /// <summary>
        /// 投资人户名
        /// </summary>
        public string ProductNm
        {
            get { return txtProductNm.Text; }
            set { txtProductNm.Text = value; }
        }

        /// <summary>
        /// 账户卡号
        /// </summary>
        public string AccountCardID
        {
            get { return txtAccountCardID.Text; }
            set { txtAccountCardID.Text = value; }
        }

        /// <summary>
        /// 选中的证件类型代码
        /// </summary>
        public string SelCertificateType
        {
            get { return DevComboBoxHelper.GetSelectedValue<string>(cbCertificateType); }
            set { DevComboBoxHelper.SetSelectedValue<string>(cbCertificateType, value); }
        }

        /// <summary>
        /// 选中的证件类型名称
        /// </summary>
        public string SelCertificateTypeDisplay
        {
            get
            {
                var item = DevComboBoxHelper.GetSelectedItem<string>(cbCertificateType);
                // Returns an empty string rather than null when nothing is selected.
                return item == null ? string.Empty : item.DisplayText;
            }
        }

        /// <summary>
        /// 证件号码
        /// </summary>
        public string CertificateNo
        {
            get { return txtCertificateNo.Text; }
            set { txtCertificateNo.Text = value; }
        }

        /// <summary>
        /// 证件有效期，未填时为 DateTime.MinValue
        /// </summary>
        public DateTime CertValidDate
        {
            get { return dtCertValidDate.DateTime; }
            set
            {
                // MinValue blanks the editor instead of showing that date, so a value read from an
                // empty editor can be written back unchanged.
                if (value == DateTime.MinValue)
                    dtCertValidDate.EditValue = null;
                else
                    dtCertValidDate.DateTime = value;
            }
        }

        /// <summary>
        /// 勾选的登记机构
        /// </summary>
        public List<TAInfo> TAInfoList
        {
            // Reads the live flags, so it reflects ticks made in the grid. The list is new on each
            // read but holds the same objects.
            get { return _taList.Where(p => p.TAStatus).ToList(); }
        }

        /// <summary>
        /// 深市股东账号
        /// </summary>
        public string SzShareHolderAccount
        {
            get { return txtSzShareHolderAccount.Text; }
            set { txtSzShareHolderAccount.Text = value; }
        }

        /// <summary>
        /// 沪市股东账号
        /// </summary>
        public string ShShareHolderAccount
        {
            get { return txtShShareHolderAccount.Text; }
            set { txtShShareHolderAccount.Text = value; }
        }

        /// <summary>
        /// 显示登记机构；开户时勾选未关联的机构，修改时全部勾选
        /// </summary>
        public void BindDataGrid(List<TAInfo> taList, bool isNewAdd)
        {
            // The list is used as given, not copied; null shows an empty grid.
            _taList = taList ?? new List<TAInfo>();
            if (!isNewAdd)
            {
                // When editing, every entry is ticked and the caller's flags are overwritten; for
                // a new account, the incoming flags are kept.
                _taList.ForEach(p => p.TAStatus = true);
            }
            // A plain list sends no change notifications, so rebinding here is what makes a
            // replaced list appear.
            gridTa.DataSource = _taList;
        }

        public void SetSzShareHolderAccount(LayoutVisibility visibility)
        {
            lciSzShareHolderAccount.Visibility = visibility;
        }

        public void SetShShareHolderAccount(LayoutVisibility visibility)
        {
            lciShShareHolderAccount.Visibility = visibility;
        }

        /// <summary>
        /// 沪、深股东账号整行显示/隐藏
        /// </summary>
        public void SetConHolderInfoVisible(LayoutVisibility visibility)
        {
            // Hides the group holding both shareholder items at once, independent of the items'
            // own visibility.
            lcgHolderInfo.Visibility = visibility;
        }

        /// <summary>
        /// Items placed in lcgHolderInfo use positions inside that group, starting at 0,0.
        /// </summary>
        private static LayoutControlItem NewItem(string text, Control control, int x, int y, int width, int height)
        {
            return new LayoutControlItem() { Text = text, Control = control, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(width, height) };
        }

        /// <summary>
        /// Only the TAStatus column is left editable, so users can tick rows but cannot change
        /// codes, names, accounts or status. The shareholder group sits at y 96, between the
        /// certificate rows and the grid at y 120.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgHolderInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtProductNm = new DevExpress.XtraEditors.TextEdit();
            this.txtAccountCardID = new DevExpress.XtraEditors.TextEdit();
            this.cbCertificateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCertificateNo = new DevExpress.XtraEditors.TextEdit();
            this.dtCertValidDate = new DevExpress.XtraEditors.DateEdit();
            this.txtSzShareHolderAccount = new DevExpress.XtraEditors.TextEdit();
            this.txtShShareHolderAccount = new DevExpress.XtraEditors.TextEdit();
            this.gridTa = new DevExpress.XtraGrid.GridControl();
            this.gridViewTa = new DevExpress.XtraGrid.Views.Grid.GridView();
            var repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControl1.BeginUpdate();
            this.SuspendLayout();
            // 
            // gridTa
            // 
            this.gridTa.MainView = this.gridViewTa;
            this.gridTa.Name = "gridTa";
            this.gridTa.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit1 });
            // 
            // gridViewTa
            // 
            this.gridViewTa.Columns.AddRange(new GridColumn[] {
                new GridColumn() { Caption = "选择", FieldName = "TAStatus", ColumnEdit = repositoryItemCheckEdit1, Visible = true, VisibleIndex = 0, Width = 40 },
                new GridColumn() { Caption = "登记机构代码", FieldName = "TAInstCode", Visible = true, VisibleIndex = 1 },
                new GridColumn() { Caption = "登记机构名称", FieldName = "TAInstName", Visible = true, VisibleIndex = 2 },
                new GridColumn() { Caption = "基金账号", FieldName = "TAAccountCode", Visible = true, VisibleIndex = 3 },
                new GridColumn() { Caption = "账户状态", FieldName = "AssociatedStatusDisplay", Visible = true, VisibleIndex = 4 } });
            foreach (GridColumn col in this.gridViewTa.Columns)
            {
                col.OptionsColumn.AllowEdit = col.FieldName == "TAStatus";
            }
            this.gridViewTa.Name = "gridViewTa";
            this.gridViewTa.OptionsView.ShowGroupPanel = false;
            // 
            // layoutRoot
            // 
            this.layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRoot.GroupBordersVisible = false;
            this.layoutRoot.TextVisible = false;
            this.layoutRoot.Items.AddRange(new BaseLayoutItem[] {
                NewItem("投资人户名", this.txtProductNm, 0, 0, 503, 24),
                NewItem("账户卡号", this.txtAccountCardID, 0, 24, 503, 24),
                NewItem("证件类型", this.cbCertificateType, 0, 48, 250, 24),
                NewItem("证件号码", this.txtCertificateNo, 250, 48, 253, 24),
                NewItem("证件有效期", this.dtCertValidDate, 0, 72, 250, 24),
                new EmptySpaceItem() { Location = new System.Drawing.Point(250, 72), Size = new System.Drawing.Size(253, 24) },
                this.lcgHolderInfo,
                NewItem("登记机构", this.gridTa, 0, 120, 503, 154) });
            // 
            // lcgHolderInfo
            // 
            this.lciSzShareHolderAccount = NewItem("深市股东账号", this.txtSzShareHolderAccount, 0, 0, 250, 24);
            this.lciShShareHolderAccount = NewItem("沪市股东账号", this.txtShShareHolderAccount, 250, 0, 253, 24);
            this.lcgHolderInfo.GroupBordersVisible = false;
            this.lcgHolderInfo.TextVisible = false;
            this.lcgHolderInfo.Location = new System.Drawing.Point(0, 96);
            this.lcgHolderInfo.Size = new System.Drawing.Size(503, 24);
            this.lcgHolderInfo.Items.AddRange(new BaseLayoutItem[] { this.lciSzShareHolderAccount, this.lciShShareHolderAccount });
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.AddRange(new Control[] { this.txtProductNm, this.txtAccountCardID, this.cbCertificateType, this.txtCertificateNo,
                this.dtCertValidDate, this.txtSzShareHolderAccount, this.txtShShareHolderAccount, this.gridTa });
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutRoot;
            // 
            // Account_Frm_Step2
            // 
            this.Controls.Add(this.layoutControl1);
            this.Name = "Account_Frm_Step2";
            this.Size = new System.Drawing.Size(523, 294);
            this.layoutControl1.EndUpdate();
            this.ResumeLayout(false);
        }
    }
}
