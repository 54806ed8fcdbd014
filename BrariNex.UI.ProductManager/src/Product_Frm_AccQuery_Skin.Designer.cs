namespace BrariNex.UI.ProductManager
{
    partial class Product_Frm_AccQuery_Skin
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Product = new DevExpress.XtraEditors.LabelControl();
            this.lbl_ProductValue = new DevExpress.XtraEditors.LabelControl();
            this.lbl_TAInst = new DevExpress.XtraEditors.LabelControl();
            this.lbl_TAInstValue = new DevExpress.XtraEditors.LabelControl();
            this.lbl_TAAccount = new DevExpress.XtraEditors.LabelControl();
            this.lbl_TAAccountValue = new DevExpress.XtraEditors.LabelControl();
            this.lbl_TradeAccount = new DevExpress.XtraEditors.LabelControl();
            this.lbl_TradeAccountValue = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Distributor = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DistributorValue = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Unit = new DevExpress.XtraEditors.LabelControl();
            this.lbl_UnitValue = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Portfolio = new DevExpress.XtraEditors.LabelControl();
            this.lbl_PortfolioValue = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Manager = new DevExpress.XtraEditors.LabelControl();
            this.lbl_ManagerValue = new DevExpress.XtraEditors.LabelControl();
            this.lbl_SheetNo = new DevExpress.XtraEditors.LabelControl();
            this.lbl_SheetNoValue = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Status = new DevExpress.XtraEditors.LabelControl();
            this.lbl_StatusValue = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(800, 340);
            this.groupControl1.Text = "基金账户登记信息";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lbl_Product, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_ProductValue, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_TAInst, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_TAInstValue, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_TAAccount, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_TAAccountValue, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_TradeAccount, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_TradeAccountValue, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Distributor, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbl_DistributorValue, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Unit, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbl_UnitValue, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Portfolio, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbl_PortfolioValue, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Manager, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lbl_ManagerValue, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lbl_SheetNo, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lbl_SheetNoValue, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Status, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.lbl_StatusValue, 1, 9);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // lbl_Product
            // 
            this.lbl_Product.Name = "lbl_Product";
            this.lbl_Product.Text = "产品：";
            // 
            // lbl_ProductValue
            // 
            this.lbl_ProductValue.Name = "lbl_ProductValue";
            // 
            // lbl_TAInst
            // 
            this.lbl_TAInst.Name = "lbl_TAInst";
            this.lbl_TAInst.Text = "登记机构：";
            // 
            // lbl_TAInstValue
            // 
            this.lbl_TAInstValue.Name = "lbl_TAInstValue";
            // 
            // lbl_TAAccount
            // 
            this.lbl_TAAccount.Name = "lbl_TAAccount";
            this.lbl_TAAccount.Text = "基金账号：";
            // 
            // lbl_TAAccountValue
            // 
            this.lbl_TAAccountValue.Name = "lbl_TAAccountValue";
            // 
            // lbl_TradeAccount
            // 
            this.lbl_TradeAccount.Name = "lbl_TradeAccount";
            this.lbl_TradeAccount.Text = "交易账号：";
            // 
            // lbl_TradeAccountValue
            // 
            this.lbl_TradeAccountValue.Name = "lbl_TradeAccountValue";
            // 
            // lbl_Distributor
            // 
            this.lbl_Distributor.Name = "lbl_Distributor";
            this.lbl_Distributor.Text = "销售机构：";
            // 
            // lbl_DistributorValue
            // 
            this.lbl_DistributorValue.Name = "lbl_DistributorValue";
            // 
            // lbl_Unit
            // 
            this.lbl_Unit.Name = "lbl_Unit";
            this.lbl_Unit.Text = "投资单元：";
            // 
            // lbl_UnitValue
            // 
            this.lbl_UnitValue.Name = "lbl_UnitValue";
            // 
            // lbl_Portfolio
            // 
            this.lbl_Portfolio.Name = "lbl_Portfolio";
            this.lbl_Portfolio.Text = "投资组合：";
            // 
            // lbl_PortfolioValue
            // 
            this.lbl_PortfolioValue.Name = "lbl_PortfolioValue";
            // 
            // lbl_Manager
            // 
            this.lbl_Manager.Name = "lbl_Manager";
            this.lbl_Manager.Text = "管理人代码：";
            // 
            // lbl_ManagerValue
            // 
            this.lbl_ManagerValue.Name = "lbl_ManagerValue";
            // 
            // lbl_SheetNo
            // 
            this.lbl_SheetNo.Name = "lbl_SheetNo";
            this.lbl_SheetNo.Text = "开户申请单号：";
            // 
            // lbl_SheetNoValue
            // 
            this.lbl_SheetNoValue.Name = "lbl_SheetNoValue";
            // 
            // lbl_Status
            // 
            this.lbl_Status.Name = "lbl_Status";
            this.lbl_Status.Text = "关联状态：";
            // 
            // lbl_StatusValue
            // 
            this.lbl_StatusValue.Name = "lbl_StatusValue";
            // 
            // Product_Frm_AccQuery_Skin
            // 
            this.Controls.Add(this.groupControl1);
            this.Name = "Product_Frm_AccQuery_Skin";
            this.Size = new System.Drawing.Size(800, 500);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lbl_Product;
        private DevExpress.XtraEditors.LabelControl lbl_ProductValue;
        private DevExpress.XtraEditors.LabelControl lbl_TAInst;
        private DevExpress.XtraEditors.LabelControl lbl_TAInstValue;
        private DevExpress.XtraEditors.LabelControl lbl_TAAccount;
        private DevExpress.XtraEditors.LabelControl lbl_TAAccountValue;
        private DevExpress.XtraEditors.LabelControl lbl_TradeAccount;
        private DevExpress.XtraEditors.LabelControl lbl_TradeAccountValue;
        private DevExpress.XtraEditors.LabelControl lbl_Distributor;
        private DevExpress.XtraEditors.LabelControl lbl_DistributorValue;
        private DevExpress.XtraEditors.LabelControl lbl_Unit;
        private DevExpress.XtraEditors.LabelControl lbl_UnitValue;
        private DevExpress.XtraEditors.LabelControl lbl_Portfolio;
        private DevExpress.XtraEditors.LabelControl lbl_PortfolioValue;
        private DevExpress.XtraEditors.LabelControl lbl_Manager;
        private DevExpress.XtraEditors.LabelControl lbl_ManagerValue;
        private DevExpress.XtraEditors.LabelControl lbl_SheetNo;
        private DevExpress.XtraEditors.LabelControl lbl_SheetNoValue;
        private DevExpress.XtraEditors.LabelControl lbl_Status;
        private DevExpress.XtraEditors.LabelControl lbl_StatusValue;
    }
}
