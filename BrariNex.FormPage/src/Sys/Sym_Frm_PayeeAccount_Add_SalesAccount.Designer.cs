namespace BrariNex.FormPage.Sys
{
    partial class Sym_Frm_PayeeAccount_Add_SalesAccount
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
            this.uC_TableLayoutLabel6 = new BrariNex.FormPage.UControl.UC_TableLayoutLabel();
            this.uC_TableLayoutLabel7 = new BrariNex.FormPage.UControl.UC_TableLayoutLabel();
            this.uC_TableLayoutLabel8 = new BrariNex.FormPage.UControl.UC_TableLayoutLabel();
            this.uC_TableLayoutLabel9 = new BrariNex.FormPage.UControl.UC_TableLayoutLabel();
            this.AccountName = new BrariNex.FormPage.UControl.UC_TableLayout_TextBox();
            this.AccountNo = new BrariNex.FormPage.UControl.UC_TableLayout_TextBox();
            this.Province = new BrariNex.FormPage.UControl.UC_TableLayout_TextBox();
            this.City = new BrariNex.FormPage.UControl.UC_TableLayout_TextBox();
            this.AccountAgencyRegion = new BrariNex.FormPage.UControl.UC_TableLayout_TextBox();
            this.LargePayNum = new BrariNex.FormPage.UControl.UC_TableLayout_TextBox();
            this.ParticipantType = new System.Windows.Forms.ComboBox();
            this.BankType = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DefaultGroupRadio2 = new System.Windows.Forms.RadioButton();
            this.DefaultGroupRadio1 = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.0102F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.9898F));
            this.tableLayoutPanel1.Controls.Add(this.uC_TableLayoutLabel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.uC_TableLayoutLabel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.uC_TableLayoutLabel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.uC_TableLayoutLabel4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.uC_TableLayoutLabel5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.uC_TableLayoutLabel6, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.uC_TableLayoutLabel7, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.uC_TableLayoutLabel8, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.uC_TableLayoutLabel9, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.AccountName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.AccountNo, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.Province, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.City, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.AccountAgencyRegion, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.LargePayNum, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.ParticipantType, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.BankType, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 8);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(28, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(392, 226);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // uC_TableLayoutLabel1
            // 
            this.uC_TableLayoutLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uC_TableLayoutLabel1.AutoSize = true;
            this.uC_TableLayoutLabel1.Location = new System.Drawing.Point(3, 6);
            this.uC_TableLayoutLabel1.Name = "uC_TableLayoutLabel1";
            this.uC_TableLayoutLabel1.Size = new System.Drawing.Size(142, 12);
            this.uC_TableLayoutLabel1.TabIndex = 0;
            this.uC_TableLayoutLabel1.Text = "选择销售机构名称*";
            // 
            // uC_TableLayoutLabel2
            // 
            this.uC_TableLayoutLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uC_TableLayoutLabel2.AutoSize = true;
            this.uC_TableLayoutLabel2.Location = new System.Drawing.Point(3, 31);
            this.uC_TableLayoutLabel2.Name = "uC_TableLayoutLabel2";
            this.uC_TableLayoutLabel2.Size = new System.Drawing.Size(142, 12);
            this.uC_TableLayoutLabel2.TabIndex = 1;
            this.uC_TableLayoutLabel2.Text = "开户银行*";
            // 
            // uC_TableLayoutLabel3
            // 
            this.uC_TableLayoutLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uC_TableLayoutLabel3.AutoSize = true;
            this.uC_TableLayoutLabel3.Location = new System.Drawing.Point(3, 56);
            this.uC_TableLayoutLabel3.Name = "uC_TableLayoutLabel3";
            this.uC_TableLayoutLabel3.Size = new System.Drawing.Size(142, 12);
            this.uC_TableLayoutLabel3.TabIndex = 2;
            this.uC_TableLayoutLabel3.Text = "账户户名*";
            // 
            // uC_TableLayoutLabel4
            // 
            this.uC_TableLayoutLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uC_TableLayoutLabel4.AutoSize = true;
            this.uC_TableLayoutLabel4.Location = new System.Drawing.Point(3, 81);
            this.uC_TableLayoutLabel4.Name = "uC_TableLayoutLabel4";
            this.uC_TableLayoutLabel4.Size = new System.Drawing.Size(142, 12);
            this.uC_TableLayoutLabel4.TabIndex = 3;
            this.uC_TableLayoutLabel4.Text = "银行帐户*";
            // 
            // uC_TableLayoutLabel5
            // 
            this.uC_TableLayoutLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uC_TableLayoutLabel5.AutoSize = true;
            this.uC_TableLayoutLabel5.Location = new System.Drawing.Point(3, 106);
            this.uC_TableLayoutLabel5.Name = "uC_TableLayoutLabel5";
            this.uC_TableLayoutLabel5.Size = new System.Drawing.Size(142, 12);
            this.uC_TableLayoutLabel5.TabIndex = 4;
            this.uC_TableLayoutLabel5.Text = "所在省份*";
            // 
            // uC_TableLayoutLabel6
            // 
            this.uC_TableLayoutLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uC_TableLayoutLabel6.AutoSize = true;
            this.uC_TableLayoutLabel6.Location = new System.Drawing.Point(3, 131);
            this.uC_TableLayoutLabel6.Name = "uC_TableLayoutLabel6";
            this.uC_TableLayoutLabel6.Size = new System.Drawing.Size(142, 12);
            this.uC_TableLayoutLabel6.TabIndex = 5;
            this.uC_TableLayoutLabel6.Text = "所在城市*";
            // 
            // uC_TableLayoutLabel7
            // 
            this.uC_TableLayoutLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uC_TableLayoutLabel7.AutoSize = true;
            this.uC_TableLayoutLabel7.Location = new System.Drawing.Point(3, 156);
            this.uC_TableLayoutLabel7.Name = "uC_TableLayoutLabel7";
            this.uC_TableLayoutLabel7.Size = new System.Drawing.Size(142, 12);
            this.uC_TableLayoutLabel7.TabIndex = 6;
            this.uC_TableLayoutLabel7.Text = "支行信息*";
            // 
            // uC_TableLayoutLabel8
            // 
            this.uC_TableLayoutLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uC_TableLayoutLabel8.AutoSize = true;
            this.uC_TableLayoutLabel8.Location = new System.Drawing.Point(3, 181);
            this.uC_TableLayoutLabel8.Name = "uC_TableLayoutLabel8";
            this.uC_TableLayoutLabel8.Size = new System.Drawing.Size(142, 12);
            this.uC_TableLayoutLabel8.TabIndex = 7;
            this.uC_TableLayoutLabel8.Text = "大额支付号*";
            // 
            // uC_TableLayoutLabel9
            // 
            this.uC_TableLayoutLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uC_TableLayoutLabel9.AutoSize = true;
            this.uC_TableLayoutLabel9.Location = new System.Drawing.Point(3, 207);
            this.uC_TableLayoutLabel9.Name = "uC_TableLayoutLabel9";
            this.uC_TableLayoutLabel9.Size = new System.Drawing.Size(142, 12);
            this.uC_TableLayoutLabel9.TabIndex = 8;
            this.uC_TableLayoutLabel9.Text = "是否设为默认账户";
            // 
            // AccountName
            // 
            this.AccountName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccountName.Location = new System.Drawing.Point(151, 53);
            this.AccountName.Name = "AccountName";
            this.AccountName.Size = new System.Drawing.Size(238, 21);
            this.AccountName.TabIndex = 11;
            // 
            // AccountNo
            // 
            this.AccountNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccountNo.Location = new System.Drawing.Point(151, 78);
            this.AccountNo.Name = "AccountNo";
            this.AccountNo.Size = new System.Drawing.Size(238, 21);
            this.AccountNo.TabIndex = 12;
            // 
            // Province
            // 
            this.Province.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Province.Location = new System.Drawing.Point(151, 103);
            this.Province.Name = "Province";
            this.Province.Size = new System.Drawing.Size(238, 21);
            this.Province.TabIndex = 13;
            // 
            // City
            // 
            this.City.Dock = System.Windows.Forms.DockStyle.Fill;
            this.City.Location = new System.Drawing.Point(151, 128);
            this.City.Name = "City";
            this.City.Size = new System.Drawing.Size(238, 21);
            this.City.TabIndex = 14;
            // 
            // AccountAgencyRegion
            // 
            this.AccountAgencyRegion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccountAgencyRegion.Location = new System.Drawing.Point(151, 153);
            this.AccountAgencyRegion.Name = "AccountAgencyRegion";
            this.AccountAgencyRegion.Size = new System.Drawing.Size(238, 21);
            this.AccountAgencyRegion.TabIndex = 15;
            // 
            // LargePayNum
            // 
            this.LargePayNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LargePayNum.Location = new System.Drawing.Point(151, 178);
            this.LargePayNum.Name = "LargePayNum";
            this.LargePayNum.Size = new System.Drawing.Size(238, 21);
            this.LargePayNum.TabIndex = 16;
            // 
            // ParticipantType
            // 
            this.ParticipantType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParticipantType.FormattingEnabled = true;
            this.ParticipantType.Location = new System.Drawing.Point(151, 3);
            this.ParticipantType.Name = "ParticipantType";
            this.ParticipantType.Size = new System.Drawing.Size(238, 20);
            this.ParticipantType.TabIndex = 18;
            // 
            // BankType
            // 
            this.BankType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BankType.FormattingEnabled = true;
            this.BankType.Location = new System.Drawing.Point(151, 28);
            this.BankType.Name = "BankType";
            this.BankType.Size = new System.Drawing.Size(238, 20);
            this.BankType.TabIndex = 19;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DefaultGroupRadio2);
            this.panel1.Controls.Add(this.DefaultGroupRadio1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(151, 203);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(238, 20);
            this.panel1.TabIndex = 20;
            // 
            // DefaultGroupRadio2
            // 
            this.DefaultGroupRadio2.AutoSize = true;
            this.DefaultGroupRadio2.Checked = true;
            this.DefaultGroupRadio2.Location = new System.Drawing.Point(86, 2);
            this.DefaultGroupRadio2.Name = "DefaultGroupRadio2";
            this.DefaultGroupRadio2.Size = new System.Drawing.Size(35, 16);
            this.DefaultGroupRadio2.TabIndex = 1;
            this.DefaultGroupRadio2.TabStop = true;
            this.DefaultGroupRadio2.Text = "否";
            this.DefaultGroupRadio2.UseVisualStyleBackColor = true;
            // 
            // DefaultGroupRadio1
            // 
            this.DefaultGroupRadio1.AutoSize = true;
            this.DefaultGroupRadio1.Location = new System.Drawing.Point(14, 2);
            this.DefaultGroupRadio1.Name = "DefaultGroupRadio1";
            this.DefaultGroupRadio1.Size = new System.Drawing.Size(35, 16);
            this.DefaultGroupRadio1.TabIndex = 0;
            this.DefaultGroupRadio1.Text = "是";
            this.DefaultGroupRadio1.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Image = global::BrariNex.FormPage.Properties.Resources.OK;
            this.btnOK.Location = new System.Drawing.Point(124, 258);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(83, 21);
            this.btnOK.TabIndex = 1;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::BrariNex.FormPage.Properties.Resources.button81;
            this.btnCancel.Location = new System.Drawing.Point(226, 258);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(83, 21);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Sym_Frm_PayeeAccount_Add_SalesAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 304);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Sym_Frm_PayeeAccount_Add_SalesAccount";
            this.Text = "新建销售账户信息";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BrariNex.FormPage.UControl.UC_TableLayoutLabel uC_TableLayoutLabel1;
        private BrariNex.FormPage.UControl.UC_TableLayoutLabel uC_TableLayoutLabel2;
        private BrariNex.FormPage.UControl.UC_TableLayoutLabel uC_TableLayoutLabel3;
        private BrariNex.FormPage.UControl.UC_TableLayoutLabel uC_TableLayoutLabel4;
        private BrariNex.FormPage.UControl.UC_TableLayoutLabel uC_TableLayoutLabel5;
        private BrariNex.FormPage.UControl.UC_TableLayoutLabel uC_TableLayoutLabel6;
        private BrariNex.FormPage.UControl.UC_TableLayoutLabel uC_TableLayoutLabel7;
        private BrariNex.FormPage.UControl.UC_TableLayoutLabel uC_TableLayoutLabel8;
        private BrariNex.FormPage.UControl.UC_TableLayoutLabel uC_TableLayoutLabel9;
        private BrariNex.FormPage.UControl.UC_TableLayout_TextBox AccountName;
        private BrariNex.FormPage.UControl.UC_TableLayout_TextBox AccountNo;
        private BrariNex.FormPage.UControl.UC_TableLayout_TextBox Province;
        private BrariNex.FormPage.UControl.UC_TableLayout_TextBox City;
        private BrariNex.FormPage.UControl.UC_TableLayout_TextBox AccountAgencyRegion;
        private BrariNex.FormPage.UControl.UC_TableLayout_TextBox LargePayNum;
        private System.Windows.Forms.ComboBox ParticipantType;
        private System.Windows.Forms.ComboBox BankType;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton DefaultGroupRadio2;
        private System.Windows.Forms.RadioButton DefaultGroupRadio1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
