namespace BrariNex.UI.AccountManager
{
    partial class Account_Frm_BatchOpenAccount_Skin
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

        private void InitializeComponent()
        {
            this.lbl_Tip = new DevExpress.XtraEditors.LabelControl();
            this.grid_Accounts = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitNameWithCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortfolioNameWithCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTANameWithCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistributorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Submit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Accounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Tip
            // 
            this.lbl_Tip.Location = new System.Drawing.Point(20, 15);
            this.lbl_Tip.Name = "lbl_Tip";
            this.lbl_Tip.Text = "以下基金账户尚未开立，需先提交开户申请：";
            // 
            // grid_Accounts
            // 
            this.grid_Accounts.Location = new System.Drawing.Point(20, 40);
            this.grid_Accounts.MainView = this.gridView1;
            this.grid_Accounts.Name = "grid_Accounts";
            this.grid_Accounts.Size = new System.Drawing.Size(800, 300);
            this.grid_Accounts.TabIndex = 0;
            this.grid_Accounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductName,
            this.colUnitNameWithCode,
            this.colPortfolioNameWithCode,
            this.colTANameWithCode,
            this.colDistributorName,
            this.colError});
            this.gridView1.GridControl = this.grid_Accounts;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "产品名称";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 0;
            this.colProductName.Width = 160;
            // 
            // colUnitNameWithCode
            // 
            this.colUnitNameWithCode.Caption = "投资单元";
            this.colUnitNameWithCode.FieldName = "UnitNameWithCode";
            this.colUnitNameWithCode.Name = "colUnitNameWithCode";
            this.colUnitNameWithCode.Visible = true;
            this.colUnitNameWithCode.VisibleIndex = 1;
            this.colUnitNameWithCode.Width = 120;
            // 
            // colPortfolioNameWithCode
            // 
            this.colPortfolioNameWithCode.Caption = "投资组合";
            this.colPortfolioNameWithCode.FieldName = "PortfolioNameWithCode";
            this.colPortfolioNameWithCode.Name = "colPortfolioNameWithCode";
            this.colPortfolioNameWithCode.Visible = true;
            this.colPortfolioNameWithCode.VisibleIndex = 2;
            this.colPortfolioNameWithCode.Width = 120;
            // 
            // colTANameWithCode
            // 
            this.colTANameWithCode.Caption = "登记机构";
            this.colTANameWithCode.FieldName = "TANameWithCode";
            this.colTANameWithCode.Name = "colTANameWithCode";
            this.colTANameWithCode.Visible = true;
            this.colTANameWithCode.VisibleIndex = 3;
            this.colTANameWithCode.Width = 160;
            // 
            // colDistributorName
            // 
            this.colDistributorName.Caption = "销售机构";
            this.colDistributorName.FieldName = "DistributorName";
            this.colDistributorName.Name = "colDistributorName";
            this.colDistributorName.Visible = true;
            this.colDistributorName.VisibleIndex = 4;
            this.colDistributorName.Width = 130;
            // 
            // colError
            // 
            this.colError.Caption = "开户状态";
            this.colError.FieldName = "Error";
            this.colError.Name = "colError";
            this.colError.Visible = true;
            this.colError.VisibleIndex = 5;
            this.colError.Width = 90;
            // 
            // btn_Submit
            // 
            this.btn_Submit.Location = new System.Drawing.Point(300, 355);
            this.btn_Submit.Name = "btn_Submit";
            this.btn_Submit.Size = new System.Drawing.Size(100, 28);
            this.btn_Submit.TabIndex = 1;
            this.btn_Submit.Text = "提交开户";
            this.btn_Submit.Click += new System.EventHandler(this.btn_Submit_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(420, 355);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(100, 28);
            this.btn_Close.TabIndex = 2;
            this.btn_Close.Text = "关闭";
            // 
            // Account_Frm_BatchOpenAccount_Skin
            // 
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(840, 400);
            this.Controls.Add(this.lbl_Tip);
            this.Controls.Add(this.grid_Accounts);
            this.Controls.Add(this.btn_Submit);
            this.Controls.Add(this.btn_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Account_Frm_BatchOpenAccount_Skin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "机构开户";
            ((System.ComponentModel.ISupportInitialize)(this.grid_Accounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbl_Tip;
        private DevExpress.XtraGrid.GridControl grid_Accounts;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitNameWithCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPortfolioNameWithCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTANameWithCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDistributorName;
        private DevExpress.XtraGrid.Columns.GridColumn colError;
        private DevExpress.XtraEditors.SimpleButton btn_Submit;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
    }
}
