namespace BrariNex.FormPage.Sys
{
    partial class Sys_Frm_TradeChannel_Add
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uC_TableLayoutLabel1 = new BrariNex.FormPage.UControl.UC_TableLayoutLabel();
            this.uC_TableLayoutLabel2 = new BrariNex.FormPage.UControl.UC_TableLayoutLabel();
            this.uC_TableLayoutLabel3 = new BrariNex.FormPage.UControl.UC_TableLayoutLabel();
            this.uC_TableLayoutLabel4 = new BrariNex.FormPage.UControl.UC_TableLayoutLabel();
            this.uC_TableLayoutLabel5 = new BrariNex.FormPage.UControl.UC_TableLayoutLabel();
            this.FundCode = new BrariNex.FormPage.UControl.UC_TableLayout_TextBox();
            this.Discount1 = new BrariNex.FormPage.UControl.UC_TableLayout_TextBox();
            this.Discount2 = new BrariNex.FormPage.UControl.UC_TableLayout_TextBox();
            this.Discount3 = new BrariNex.FormPage.UControl.UC_TableLayout_TextBox();
            this.DistributorType = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.uC_TableLayoutLabel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.uC_TableLayoutLabel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.uC_TableLayoutLabel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.uC_TableLayoutLabel4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.uC_TableLayoutLabel5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.FundCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.Discount1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.Discount2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.Discount3, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.DistributorType, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(26, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(355, 129);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // uC_TableLayoutLabel1
            // 
            this.uC_TableLayoutLabel1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uC_TableLayoutLabel1.AutoSize = true;
            this.uC_TableLayoutLabel1.Location = new System.Drawing.Point(3, 6);
            this.uC_TableLayoutLabel1.Name = "uC_TableLayoutLabel1";
            this.uC_TableLayoutLabel1.Size = new System.Drawing.Size(171, 12);
            this.uC_TableLayoutLabel1.TabIndex = 0;
            this.uC_TableLayoutLabel1.Text = "基金代码*";
            // 
            // uC_TableLayoutLabel2
            // 
            this.uC_TableLayoutLabel2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uC_TableLayoutLabel2.AutoSize = true;
            this.uC_TableLayoutLabel2.Location = new System.Drawing.Point(3, 31);
            this.uC_TableLayoutLabel2.Name = "uC_TableLayoutLabel2";
            this.uC_TableLayoutLabel2.Size = new System.Drawing.Size(171, 12);
            this.uC_TableLayoutLabel2.TabIndex = 1;
            this.uC_TableLayoutLabel2.Text = "选择销售机构*";
            // 
            // uC_TableLayoutLabel3
            // 
            this.uC_TableLayoutLabel3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uC_TableLayoutLabel3.AutoSize = true;
            this.uC_TableLayoutLabel3.Location = new System.Drawing.Point(3, 56);
            this.uC_TableLayoutLabel3.Name = "uC_TableLayoutLabel3";
            this.uC_TableLayoutLabel3.Size = new System.Drawing.Size(171, 12);
            this.uC_TableLayoutLabel3.TabIndex = 2;
            this.uC_TableLayoutLabel3.Text = "折扣1*";
            // 
            // uC_TableLayoutLabel4
            // 
            this.uC_TableLayoutLabel4.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uC_TableLayoutLabel4.AutoSize = true;
            this.uC_TableLayoutLabel4.Location = new System.Drawing.Point(3, 81);
            this.uC_TableLayoutLabel4.Name = "uC_TableLayoutLabel4";
            this.uC_TableLayoutLabel4.Size = new System.Drawing.Size(171, 12);
            this.uC_TableLayoutLabel4.TabIndex = 3;
            this.uC_TableLayoutLabel4.Text = "折扣2*";
            // 
            // uC_TableLayoutLabel5
            // 
            this.uC_TableLayoutLabel5.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uC_TableLayoutLabel5.AutoSize = true;
            this.uC_TableLayoutLabel5.Location = new System.Drawing.Point(3, 108);
            this.uC_TableLayoutLabel5.Name = "uC_TableLayoutLabel5";
            this.uC_TableLayoutLabel5.Size = new System.Drawing.Size(171, 12);
            this.uC_TableLayoutLabel5.TabIndex = 4;
            this.uC_TableLayoutLabel5.Text = "折扣3*";
            // 
            // FundCode
            // 
            this.FundCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FundCode.Location = new System.Drawing.Point(180, 3);
            this.FundCode.Name = "FundCode";
            this.FundCode.Size = new System.Drawing.Size(172, 21);
            this.FundCode.TabIndex = 5;
            // 
            // Discount1
            // 
            this.Discount1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Discount1.Location = new System.Drawing.Point(180, 53);
            this.Discount1.Name = "Discount1";
            this.Discount1.Size = new System.Drawing.Size(172, 21);
            this.Discount1.TabIndex = 6;
            // 
            // Discount2
            // 
            this.Discount2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Discount2.Location = new System.Drawing.Point(180, 78);
            this.Discount2.Name = "Discount2";
            this.Discount2.Size = new System.Drawing.Size(172, 21);
            this.Discount2.TabIndex = 7;
            // 
            // Discount3
            // 
            this.Discount3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Discount3.Location = new System.Drawing.Point(180, 103);
            this.Discount3.Name = "Discount3";
            this.Discount3.Size = new System.Drawing.Size(172, 21);
            this.Discount3.TabIndex = 8;
            // 
            // DistributorType
            // 
            this.DistributorType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DistributorType.FormattingEnabled = true;
            this.DistributorType.Location = new System.Drawing.Point(180, 28);
            this.DistributorType.Name = "DistributorType";
            this.DistributorType.Size = new System.Drawing.Size(172, 20);
            this.DistributorType.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(105, 162);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(219, 162);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Sys_Frm_TradeChannel_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 206);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Sys_Frm_TradeChannel_Add";
            this.Text = "交易渠道新增";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private BrariNex.FormPage.UControl.UC_TableLayoutLabel uC_TableLayoutLabel1;
        private BrariNex.FormPage.UControl.UC_TableLayoutLabel uC_TableLayoutLabel2;
        private BrariNex.FormPage.UControl.UC_TableLayoutLabel uC_TableLayoutLabel3;
        private BrariNex.FormPage.UControl.UC_TableLayoutLabel uC_TableLayoutLabel4;
        private BrariNex.FormPage.UControl.UC_TableLayoutLabel uC_TableLayoutLabel5;
        private BrariNex.FormPage.UControl.UC_TableLayout_TextBox FundCode;
        private BrariNex.FormPage.UControl.UC_TableLayout_TextBox Discount1;
        private BrariNex.FormPage.UControl.UC_TableLayout_TextBox Discount2;
        private BrariNex.FormPage.UControl.UC_TableLayout_TextBox Discount3;
        private System.Windows.Forms.ComboBox DistributorType;
    }
}
