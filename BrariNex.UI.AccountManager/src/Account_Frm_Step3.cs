/*
 * Shows a read-only confirmation page for the account data entered in earlier steps. Each public
 * string property reads or writes the text of one text box. BindDataGrid fills a three-column grid
 * of registration institutions. Three methods show or hide the Shenzhen item, the Shanghai item,
 * or the whole shareholder-account row. The layout is built in code on a grid of fixed 24-pixel
 * rows. NewItem makes every text box read-only as it places it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using BrariNex.BusinessLogic.AccountManager.Entity;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrariNex.UI.AccountManager
{
    /// <summary>
    /// 开户/注册最后一步：预览确认（只读）
    /// </summary>
    public class Account_Frm_Step3 : XtraUserControl
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutRoot;
        /// <summary>
        /// Group that holds both shareholder-account items on one row at y 96. Hiding it through
        /// SetConHolderInfoVisible hides both items, whatever their own Visibility settings are.
        /// </summary>
        private LayoutControlGroup lcgHolderInfo;
        private LayoutControlItem lciSzShareHolderAccount;
        private LayoutControlItem lciShShareHolderAccount;
        private TextEdit txtProductNm;
        private TextEdit txtProductNm2;
        private TextEdit txtAccountCardID;
        private TextEdit txtCertificateType;
        private TextEdit txtCertificateNo;
        private TextEdit txtCertValidDate;
        private TextEdit txtSzShareHolderAccount;
        private TextEdit txtShShareHolderAccount;
        private GridControl gridTa;
        private GridView gridViewTa;

        public Account_Frm_Step3()
        {
            // Every editor and layout item is created here, so the properties and methods below
            // depend on this call having run.
            InitializeComponent();
        }

        /// <summary>
        /// 机构/资管产品
        /// </summary>
        public string ProductNm
        {
            get { return txtProductNm.Text; }
            set { txtProductNm.Text = value; }
        }

        /// <summary>
        /// 投资人户名
        /// </summary>
        public string ProductNm2
        {
            get { return txtProductNm2.Text; }
            set { txtProductNm2.Text = value; }
        }

        public string AccountCardID
        {
            get { return txtAccountCardID.Text; }
            set { txtAccountCardID.Text = value; }
        }

        public string CertificateType
        {
            get { return txtCertificateType.Text; }
            set { txtCertificateType.Text = value; }
        }

        public string CertificateNo
        {
            get { return txtCertificateNo.Text; }
            set { txtCertificateNo.Text = value; }
        }

        public string CertValidDate
        {
            get { return txtCertValidDate.Text; }
            set { txtCertValidDate.Text = value; }
        }

        public string SzShareHolderAccount
        {
            get { return txtSzShareHolderAccount.Text; }
            set { txtSzShareHolderAccount.Text = value; }
        }

        public string ShShareHolderAccount
        {
            get { return txtShShareHolderAccount.Text; }
            set { txtShShareHolderAccount.Text = value; }
        }

        /// <summary>
        /// 显示待开户/注册的登记机构
        /// </summary>
        public void BindDataGrid(List<TAInfo> taList)
        {
            // Grid columns bind by the field names TAInstCode, TAInstName and TAAccountCode, so
            // TAInfo must expose members with exactly those names or the cells stay blank.
            gridTa.DataSource = taList;
        }

        public void SetSzShareHolderAccount(LayoutVisibility visibility)
        {
            // Changes only the Shenzhen item. The group row stays, so hiding both items one by one
            // is not the same as hiding the group.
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
            lcgHolderInfo.Visibility = visibility;
        }

        /// <summary>
        /// Every item made here is 24 pixels high at the given position. Full-width rows use 503
        /// pixels, and split rows use 250 + 253 = 503, so both halves line up with the full-width
        /// rows.
        /// </summary>
        private static LayoutControlItem NewItem(string text, TextEdit edit, int x, int y, int width)
        {
            edit.ReadOnly = true;
            return new LayoutControlItem() { Text = text, Control = edit, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(width, 24) };
        }

        /// <summary>
        /// Rows sit at y 0, 24, 48 and 72, the holder row at 96, and the grid at 120 with a height
        /// of 154. Moving or resizing one item means shifting the items below it to match. The
        /// layout changes are bracketed by BeginUpdate/EndUpdate.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgHolderInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtProductNm = new DevExpress.XtraEditors.TextEdit();
            this.txtProductNm2 = new DevExpress.XtraEditors.TextEdit();
            this.txtAccountCardID = new DevExpress.XtraEditors.TextEdit();
            this.txtCertificateType = new DevExpress.XtraEditors.TextEdit();
            this.txtCertificateNo = new DevExpress.XtraEditors.TextEdit();
            this.txtCertValidDate = new DevExpress.XtraEditors.TextEdit();
            this.txtSzShareHolderAccount = new DevExpress.XtraEditors.TextEdit();
            this.txtShShareHolderAccount = new DevExpress.XtraEditors.TextEdit();
            this.gridTa = new DevExpress.XtraGrid.GridControl();
            this.gridViewTa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl1.BeginUpdate();
            this.SuspendLayout();
            // 
            // gridTa
            // 
            this.gridTa.MainView = this.gridViewTa;
            this.gridTa.Name = "gridTa";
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
            // layoutRoot
            // 
            this.layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRoot.GroupBordersVisible = false;
            this.layoutRoot.TextVisible = false;
            this.layoutRoot.Items.AddRange(new BaseLayoutItem[] {
                NewItem("机构/资管产品", this.txtProductNm, 0, 0, 503),
                NewItem("投资人户名", this.txtProductNm2, 0, 24, 250),
                NewItem("账户卡号", this.txtAccountCardID, 250, 24, 253),
                NewItem("证件类型", this.txtCertificateType, 0, 48, 250),
                NewItem("证件号码", this.txtCertificateNo, 250, 48, 253),
                NewItem("证件有效期", this.txtCertValidDate, 0, 72, 250),
                new EmptySpaceItem() { Location = new System.Drawing.Point(250, 72), Size = new System.Drawing.Size(253, 24) },
                this.lcgHolderInfo,
                new LayoutControlItem() { Text = "登记机构", Control = this.gridTa, Location = new System.Drawing.Point(0, 120), Size = new System.Drawing.Size(503, 154) } });
            // 
            // lcgHolderInfo
            // 
            this.lciSzShareHolderAccount = NewItem("深市股东账号", this.txtSzShareHolderAccount, 0, 0, 250);
            this.lciShShareHolderAccount = NewItem("沪市股东账号", this.txtShShareHolderAccount, 250, 0, 253);
            this.lcgHolderInfo.GroupBordersVisible = false;
            this.lcgHolderInfo.TextVisible = false;
            this.lcgHolderInfo.Location = new System.Drawing.Point(0, 96);
            this.lcgHolderInfo.Size = new System.Drawing.Size(503, 24);
            this.lcgHolderInfo.Items.AddRange(new BaseLayoutItem[] { this.lciSzShareHolderAccount, this.lciShShareHolderAccount });
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.AddRange(new Control[] { this.txtProductNm, this.txtProductNm2, this.txtAccountCardID, this.txtCertificateType,
                this.txtCertificateNo, this.txtCertValidDate, this.txtSzShareHolderAccount, this.txtShShareHolderAccount, this.gridTa });
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutRoot;
            // 
            // Account_Frm_Step3
            // 
            this.Controls.Add(this.layoutControl1);
            this.Name = "Account_Frm_Step3";
            this.Size = new System.Drawing.Size(523, 294);
            this.layoutControl1.EndUpdate();
            this.ResumeLayout(false);
        }
    }
}
