namespace BrariNex.FormPage.Trade
{
    partial class Trade_Frm_Manual_Order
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.cmb_SaleCompanyList = new System.Windows.Forms.ComboBox();
            this.cmb_Product = new System.Windows.Forms.ComboBox();
            this.cmb_BusinTypeList = new System.Windows.Forms.ComboBox();
            this.txt_FundCode = new System.Windows.Forms.TextBox();
            this.btnCommitOrder = new System.Windows.Forms.Button();
            this.lbl_Tool1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_BusinTypeTip = new System.Windows.Forms.Label();
            this.lbl_MaxAmount = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdb_NoNeed = new System.Windows.Forms.RadioButton();
            this.rdb_Need = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdb_Money = new System.Windows.Forms.RadioButton();
            this.rdb_DividendReinvestment = new System.Windows.Forms.RadioButton();
            this.lbl_Dividend = new System.Windows.Forms.Label();
            this.txt_NetWork = new System.Windows.Forms.TextBox();
            this.lbl_NetWork = new System.Windows.Forms.Label();
            this.txt_Sale = new System.Windows.Forms.TextBox();
            this.lbl_Sale = new System.Windows.Forms.Label();
            this.lbl_Tool2 = new System.Windows.Forms.Label();
            this.lbl_ToFundCode = new System.Windows.Forms.Label();
            this.txt_ToFundCode = new System.Windows.Forms.TextBox();
            this.lbl_Need = new System.Windows.Forms.Label();
            this.txt_Amount = new BrariNex.FormPage.UControl.UC_FloatTextBox();
            this.lbl_Amount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_FundCode = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmb_SaleCompanyList
            // 
            this.cmb_SaleCompanyList.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_SaleCompanyList.FormattingEnabled = true;
            this.cmb_SaleCompanyList.Location = new System.Drawing.Point(114, 27);
            this.cmb_SaleCompanyList.Name = "cmb_SaleCompanyList";
            this.cmb_SaleCompanyList.Size = new System.Drawing.Size(280, 22);
            this.cmb_SaleCompanyList.TabIndex = 5;
            // 
            // cmb_Product
            // 
            this.cmb_Product.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_Product.FormattingEnabled = true;
            this.cmb_Product.Location = new System.Drawing.Point(114, 62);
            this.cmb_Product.Name = "cmb_Product";
            this.cmb_Product.Size = new System.Drawing.Size(280, 22);
            this.cmb_Product.TabIndex = 6;
            // 
            // cmb_BusinTypeList
            // 
            this.cmb_BusinTypeList.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_BusinTypeList.FormattingEnabled = true;
            this.cmb_BusinTypeList.Location = new System.Drawing.Point(114, 97);
            this.cmb_BusinTypeList.Name = "cmb_BusinTypeList";
            this.cmb_BusinTypeList.Size = new System.Drawing.Size(280, 22);
            this.cmb_BusinTypeList.TabIndex = 7;
            this.cmb_BusinTypeList.SelectedIndexChanged += new System.EventHandler(this.cmb_BusinTypeList_SelectedIndexChanged);
            // 
            // txt_FundCode
            // 
            this.txt_FundCode.Location = new System.Drawing.Point(114, 145);
            this.txt_FundCode.Name = "txt_FundCode";
            this.txt_FundCode.Size = new System.Drawing.Size(280, 21);
            this.txt_FundCode.TabIndex = 8;
            this.txt_FundCode.TextChanged += new System.EventHandler(this.txt_FundCode_TextChanged);
            // 
            // btnCommitOrder
            // 
            this.btnCommitOrder.Location = new System.Drawing.Point(315, 417);
            this.btnCommitOrder.Name = "btnCommitOrder";
            this.btnCommitOrder.Size = new System.Drawing.Size(79, 29);
            this.btnCommitOrder.TabIndex = 9;
            this.btnCommitOrder.Text = "下单";
            this.btnCommitOrder.UseVisualStyleBackColor = true;
            this.btnCommitOrder.Click += new System.EventHandler(this.btnCommitOrder_Click);
            // 
            // lbl_Tool1
            // 
            this.lbl_Tool1.AutoSize = true;
            this.lbl_Tool1.Location = new System.Drawing.Point(117, 177);
            this.lbl_Tool1.Name = "lbl_Tool1";
            this.lbl_Tool1.Size = new System.Drawing.Size(0, 12);
            this.lbl_Tool1.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lbl_BusinTypeTip);
            this.groupBox1.Controls.Add(this.lbl_MaxAmount);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.lbl_Dividend);
            this.groupBox1.Controls.Add(this.txt_NetWork);
            this.groupBox1.Controls.Add(this.lbl_NetWork);
            this.groupBox1.Controls.Add(this.txt_Sale);
            this.groupBox1.Controls.Add(this.lbl_Sale);
            this.groupBox1.Controls.Add(this.lbl_Tool2);
            this.groupBox1.Controls.Add(this.lbl_ToFundCode);
            this.groupBox1.Controls.Add(this.txt_ToFundCode);
            this.groupBox1.Controls.Add(this.lbl_Need);
            this.groupBox1.Controls.Add(this.txt_Amount);
            this.groupBox1.Controls.Add(this.lbl_Amount);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lbl_FundCode);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnCommitOrder);
            this.groupBox1.Controls.Add(this.cmb_SaleCompanyList);
            this.groupBox1.Controls.Add(this.lbl_Tool1);
            this.groupBox1.Controls.Add(this.cmb_Product);
            this.groupBox1.Controls.Add(this.cmb_BusinTypeList);
            this.groupBox1.Controls.Add(this.txt_FundCode);
            this.groupBox1.Location = new System.Drawing.Point(13, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(532, 481);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            // 
            // lbl_BusinTypeTip
            // 
            this.lbl_BusinTypeTip.AutoSize = true;
            this.lbl_BusinTypeTip.Location = new System.Drawing.Point(117, 127);
            this.lbl_BusinTypeTip.Name = "lbl_BusinTypeTip";
            this.lbl_BusinTypeTip.Size = new System.Drawing.Size(0, 12);
            this.lbl_BusinTypeTip.TabIndex = 38;
            // 
            // lbl_MaxAmount
            // 
            this.lbl_MaxAmount.AutoSize = true;
            this.lbl_MaxAmount.Location = new System.Drawing.Point(117, 226);
            this.lbl_MaxAmount.Name = "lbl_MaxAmount";
            this.lbl_MaxAmount.Size = new System.Drawing.Size(0, 12);
            this.lbl_MaxAmount.TabIndex = 37;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdb_NoNeed);
            this.panel2.Controls.Add(this.rdb_Need);
            this.panel2.Location = new System.Drawing.Point(114, 351);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(279, 26);
            this.panel2.TabIndex = 36;
            // 
            // rdb_NoNeed
            // 
            this.rdb_NoNeed.AutoSize = true;
            this.rdb_NoNeed.Location = new System.Drawing.Point(121, 6);
            this.rdb_NoNeed.Name = "rdb_NoNeed";
            this.rdb_NoNeed.Size = new System.Drawing.Size(71, 16);
            this.rdb_NoNeed.TabIndex = 32;
            this.rdb_NoNeed.Text = "取消赎回";
            this.rdb_NoNeed.UseVisualStyleBackColor = true;
            // 
            // rdb_Need
            // 
            this.rdb_Need.AutoSize = true;
            this.rdb_Need.Location = new System.Drawing.Point(3, 6);
            this.rdb_Need.Name = "rdb_Need";
            this.rdb_Need.Size = new System.Drawing.Size(71, 16);
            this.rdb_Need.TabIndex = 31;
            this.rdb_Need.Text = "连续赎回";
            this.rdb_Need.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdb_Money);
            this.panel1.Controls.Add(this.rdb_DividendReinvestment);
            this.panel1.Location = new System.Drawing.Point(114, 384);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(279, 25);
            this.panel1.TabIndex = 35;
            // 
            // rdb_Money
            // 
            this.rdb_Money.AutoSize = true;
            this.rdb_Money.Location = new System.Drawing.Point(3, 6);
            this.rdb_Money.Name = "rdb_Money";
            this.rdb_Money.Size = new System.Drawing.Size(71, 16);
            this.rdb_Money.TabIndex = 33;
            this.rdb_Money.Text = "现金分红";
            this.rdb_Money.UseVisualStyleBackColor = true;
            // 
            // rdb_DividendReinvestment
            // 
            this.rdb_DividendReinvestment.AutoSize = true;
            this.rdb_DividendReinvestment.Location = new System.Drawing.Point(121, 5);
            this.rdb_DividendReinvestment.Name = "rdb_DividendReinvestment";
            this.rdb_DividendReinvestment.Size = new System.Drawing.Size(71, 16);
            this.rdb_DividendReinvestment.TabIndex = 34;
            this.rdb_DividendReinvestment.Text = "红利再投";
            this.rdb_DividendReinvestment.UseVisualStyleBackColor = true;
            // 
            // lbl_Dividend
            // 
            this.lbl_Dividend.AutoSize = true;
            this.lbl_Dividend.Location = new System.Drawing.Point(51, 390);
            this.lbl_Dividend.Name = "lbl_Dividend";
            this.lbl_Dividend.Size = new System.Drawing.Size(53, 12);
            this.lbl_Dividend.TabIndex = 28;
            this.lbl_Dividend.Text = "分红方式";
            // 
            // txt_NetWork
            // 
            this.txt_NetWork.Location = new System.Drawing.Point(114, 324);
            this.txt_NetWork.Name = "txt_NetWork";
            this.txt_NetWork.Size = new System.Drawing.Size(279, 21);
            this.txt_NetWork.TabIndex = 27;
            // 
            // lbl_NetWork
            // 
            this.lbl_NetWork.AutoSize = true;
            this.lbl_NetWork.Location = new System.Drawing.Point(63, 329);
            this.lbl_NetWork.Name = "lbl_NetWork";
            this.lbl_NetWork.Size = new System.Drawing.Size(41, 12);
            this.lbl_NetWork.TabIndex = 26;
            this.lbl_NetWork.Text = "网点号";
            // 
            // txt_Sale
            // 
            this.txt_Sale.Location = new System.Drawing.Point(114, 298);
            this.txt_Sale.Name = "txt_Sale";
            this.txt_Sale.Size = new System.Drawing.Size(279, 21);
            this.txt_Sale.TabIndex = 25;
            // 
            // lbl_Sale
            // 
            this.lbl_Sale.AutoSize = true;
            this.lbl_Sale.Location = new System.Drawing.Point(39, 301);
            this.lbl_Sale.Name = "lbl_Sale";
            this.lbl_Sale.Size = new System.Drawing.Size(65, 12);
            this.lbl_Sale.TabIndex = 24;
            this.lbl_Sale.Text = "对方销售人";
            // 
            // lbl_Tool2
            // 
            this.lbl_Tool2.AutoSize = true;
            this.lbl_Tool2.Location = new System.Drawing.Point(116, 280);
            this.lbl_Tool2.Name = "lbl_Tool2";
            this.lbl_Tool2.Size = new System.Drawing.Size(0, 12);
            this.lbl_Tool2.TabIndex = 23;
            // 
            // lbl_ToFundCode
            // 
            this.lbl_ToFundCode.AutoSize = true;
            this.lbl_ToFundCode.Location = new System.Drawing.Point(27, 253);
            this.lbl_ToFundCode.Name = "lbl_ToFundCode";
            this.lbl_ToFundCode.Size = new System.Drawing.Size(77, 12);
            this.lbl_ToFundCode.TabIndex = 22;
            this.lbl_ToFundCode.Text = "转入证券代码";
            // 
            // txt_ToFundCode
            // 
            this.txt_ToFundCode.Location = new System.Drawing.Point(114, 249);
            this.txt_ToFundCode.Name = "txt_ToFundCode";
            this.txt_ToFundCode.Size = new System.Drawing.Size(279, 21);
            this.txt_ToFundCode.TabIndex = 21;
            this.txt_ToFundCode.TextChanged += new System.EventHandler(this.txt_ToFundCode_TextChanged);
            // 
            // lbl_Need
            // 
            this.lbl_Need.AutoSize = true;
            this.lbl_Need.Location = new System.Drawing.Point(27, 360);
            this.lbl_Need.Name = "lbl_Need";
            this.lbl_Need.Size = new System.Drawing.Size(77, 12);
            this.lbl_Need.TabIndex = 18;
            this.lbl_Need.Text = "巨额赎回处理";
            // 
            // txt_Amount
            // 
            this.txt_Amount.DecimalDigits = 4;
            this.txt_Amount.Location = new System.Drawing.Point(113, 196);
            this.txt_Amount.Name = "txt_Amount";
            this.txt_Amount.Size = new System.Drawing.Size(280, 21);
            this.txt_Amount.TabIndex = 17;
            this.txt_Amount.TextChanged += new System.EventHandler(this.txt_Amount_TextChanged);
            // 
            // lbl_Amount
            // 
            this.lbl_Amount.AutoSize = true;
            this.lbl_Amount.Location = new System.Drawing.Point(51, 200);
            this.lbl_Amount.Name = "lbl_Amount";
            this.lbl_Amount.Size = new System.Drawing.Size(53, 12);
            this.lbl_Amount.TabIndex = 16;
            this.lbl_Amount.Text = "申请金额";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(109, 424);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(197, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "注：待审核人员审核结束可发起交易";
            // 
            // lbl_FundCode
            // 
            this.lbl_FundCode.AutoSize = true;
            this.lbl_FundCode.Location = new System.Drawing.Point(27, 149);
            this.lbl_FundCode.Name = "lbl_FundCode";
            this.lbl_FundCode.Size = new System.Drawing.Size(77, 12);
            this.lbl_FundCode.TabIndex = 14;
            this.lbl_FundCode.Text = "申请证券代码";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(51, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "业务类型";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(51, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "资管产品";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(51, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "销售机构";
            // 
            // Trade_Frm_Manual_Order
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "Trade_Frm_Manual_Order";
            this.Size = new System.Drawing.Size(566, 506);
            this.Load += new System.EventHandler(this.Trade_Frm_Manual_Order_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.ComboBox cmb_SaleCompanyList;
        public System.Windows.Forms.ComboBox cmb_Product;
        public System.Windows.Forms.ComboBox cmb_BusinTypeList;
        public System.Windows.Forms.TextBox txt_FundCode;
        private System.Windows.Forms.Button btnCommitOrder;
        private System.Windows.Forms.Label lbl_Tool1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_ToFundCode;
        private System.Windows.Forms.TextBox txt_ToFundCode;
        private System.Windows.Forms.Label lbl_Need;
        public BrariNex.FormPage.UControl.UC_FloatTextBox txt_Amount;
        private System.Windows.Forms.Label lbl_Amount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_FundCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_Tool2;
        private System.Windows.Forms.Label lbl_Dividend;
        private System.Windows.Forms.TextBox txt_NetWork;
        private System.Windows.Forms.Label lbl_NetWork;
        private System.Windows.Forms.TextBox txt_Sale;
        private System.Windows.Forms.Label lbl_Sale;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdb_NoNeed;
        private System.Windows.Forms.RadioButton rdb_Need;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdb_Money;
        private System.Windows.Forms.RadioButton rdb_DividendReinvestment;
        private System.Windows.Forms.Label lbl_MaxAmount;
        private System.Windows.Forms.Label lbl_BusinTypeTip;
    }
}
