namespace BrariNex.FormPage.Money
{
    partial class Money_Frm_Index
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.StartDatePicker = new System.Windows.Forms.DateTimePicker();
            this.EndDatePicker = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnGenerateOrder = new System.Windows.Forms.Button();
            this.btnNewTransfer = new System.Windows.Forms.Button();
            this.btnExportToExcel = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.CK = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DebitOrderSerialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.组合账套号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.指令日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.划款日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款账户 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.划款金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.用途 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.划款类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.电子划款备注信息 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款人户名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款人开户行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款账号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款人大额支付号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.到账日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方支付系统号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Modify = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Delete = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "交易申请时间：";
            // 
            // StartDatePicker
            // 
            this.StartDatePicker.Location = new System.Drawing.Point(118, 22);
            this.StartDatePicker.Name = "StartDatePicker";
            this.StartDatePicker.Size = new System.Drawing.Size(149, 21);
            this.StartDatePicker.TabIndex = 1;
            // 
            // EndDatePicker
            // 
            this.EndDatePicker.Location = new System.Drawing.Point(296, 22);
            this.EndDatePicker.Name = "EndDatePicker";
            this.EndDatePicker.Size = new System.Drawing.Size(155, 21);
            this.EndDatePicker.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(273, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "—";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(562, 20);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(80, 23);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnGenerateOrder
            // 
            this.btnGenerateOrder.Location = new System.Drawing.Point(471, 20);
            this.btnGenerateOrder.Name = "btnGenerateOrder";
            this.btnGenerateOrder.Size = new System.Drawing.Size(78, 23);
            this.btnGenerateOrder.TabIndex = 2;
            this.btnGenerateOrder.Text = "生成指令";
            this.btnGenerateOrder.UseVisualStyleBackColor = true;
            this.btnGenerateOrder.Click += new System.EventHandler(this.btnGenerateOrder_Click);
            // 
            // btnNewTransfer
            // 
            this.btnNewTransfer.Location = new System.Drawing.Point(27, 59);
            this.btnNewTransfer.Name = "btnNewTransfer";
            this.btnNewTransfer.Size = new System.Drawing.Size(112, 23);
            this.btnNewTransfer.TabIndex = 3;
            this.btnNewTransfer.Text = "新增划款指令";
            this.btnNewTransfer.UseVisualStyleBackColor = true;
            this.btnNewTransfer.Click += new System.EventHandler(this.btnNewTransfer_Click);
            // 
            // btnExportToExcel
            // 
            this.btnExportToExcel.Location = new System.Drawing.Point(172, 58);
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.Size = new System.Drawing.Size(139, 23);
            this.btnExportToExcel.TabIndex = 4;
            this.btnExportToExcel.Text = "导出选中记录到Excel";
            this.btnExportToExcel.UseVisualStyleBackColor = true;
            this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CK,
            this.DebitOrderSerialNo,
            this.组合账套号,
            this.指令日期,
            this.划款日期,
            this.收款人,
            this.收款行,
            this.收款账户,
            this.划款金额,
            this.用途,
            this.备注,
            this.划款类型,
            this.电子划款备注信息,
            this.付款人户名,
            this.付款人开户行,
            this.付款账号,
            this.收款人大额支付号,
            this.到账日期,
            this.付款方支付系统号,
            this.Modify,
            this.Delete});
            this.dataGridView1.Location = new System.Drawing.Point(25, 98);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(1174, 451);
            this.dataGridView1.TabIndex = 6;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // CK
            // 
            this.CK.HeaderText = "";
            this.CK.Name = "CK";
            // 
            // DebitOrderSerialNo
            // 
            this.DebitOrderSerialNo.DataPropertyName = "DebitOrderSerialNo";
            this.DebitOrderSerialNo.HeaderText = "DebitOrderSerialNo";
            this.DebitOrderSerialNo.Name = "DebitOrderSerialNo";
            this.DebitOrderSerialNo.ReadOnly = true;
            this.DebitOrderSerialNo.Visible = false;
            // 
            // 组合账套号
            // 
            this.组合账套号.DataPropertyName = "GroupAccount";
            this.组合账套号.HeaderText = "组合账套号";
            this.组合账套号.Name = "组合账套号";
            this.组合账套号.ReadOnly = true;
            // 
            // 指令日期
            // 
            this.指令日期.DataPropertyName = "OrderDate";
            this.指令日期.HeaderText = "指令日期";
            this.指令日期.Name = "指令日期";
            this.指令日期.ReadOnly = true;
            // 
            // 划款日期
            // 
            this.划款日期.DataPropertyName = "TransferMoneyDate";
            this.划款日期.HeaderText = "划款日期";
            this.划款日期.Name = "划款日期";
            this.划款日期.ReadOnly = true;
            // 
            // 收款人
            // 
            this.收款人.DataPropertyName = "Payee";
            this.收款人.HeaderText = "收款人";
            this.收款人.Name = "收款人";
            this.收款人.ReadOnly = true;
            // 
            // 收款行
            // 
            this.收款行.DataPropertyName = "PayeeBank";
            this.收款行.HeaderText = "收款行";
            this.收款行.Name = "收款行";
            this.收款行.ReadOnly = true;
            // 
            // 收款账户
            // 
            this.收款账户.DataPropertyName = "PayeeAccount";
            this.收款账户.HeaderText = "收款账户";
            this.收款账户.Name = "收款账户";
            this.收款账户.ReadOnly = true;
            // 
            // 划款金额
            // 
            this.划款金额.DataPropertyName = "TransferMoneyAmount";
            this.划款金额.HeaderText = "划款金额";
            this.划款金额.Name = "划款金额";
            this.划款金额.ReadOnly = true;
            // 
            // 用途
            // 
            this.用途.DataPropertyName = "Purpose";
            this.用途.HeaderText = "用途";
            this.用途.Name = "用途";
            this.用途.ReadOnly = true;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "Remark";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // 划款类型
            // 
            this.划款类型.DataPropertyName = "TransferMoneyType";
            this.划款类型.HeaderText = "划款类型";
            this.划款类型.Name = "划款类型";
            this.划款类型.ReadOnly = true;
            // 
            // 电子划款备注信息
            // 
            this.电子划款备注信息.DataPropertyName = "ERemark";
            this.电子划款备注信息.HeaderText = "电子划款备注信息";
            this.电子划款备注信息.Name = "电子划款备注信息";
            this.电子划款备注信息.ReadOnly = true;
            // 
            // 付款人户名
            // 
            this.付款人户名.DataPropertyName = "Payer";
            this.付款人户名.HeaderText = "付款人户名";
            this.付款人户名.Name = "付款人户名";
            this.付款人户名.ReadOnly = true;
            // 
            // 付款人开户行
            // 
            this.付款人开户行.DataPropertyName = "PayerBank";
            this.付款人开户行.HeaderText = "付款人开户行";
            this.付款人开户行.Name = "付款人开户行";
            this.付款人开户行.ReadOnly = true;
            // 
            // 付款账号
            // 
            this.付款账号.DataPropertyName = "PayerAccount";
            this.付款账号.HeaderText = "付款账号";
            this.付款账号.Name = "付款账号";
            this.付款账号.ReadOnly = true;
            // 
            // 收款人大额支付号
            // 
            this.收款人大额支付号.DataPropertyName = "PayeeLargePaySeriNo";
            this.收款人大额支付号.HeaderText = "收款人大额支付号";
            this.收款人大额支付号.Name = "收款人大额支付号";
            this.收款人大额支付号.ReadOnly = true;
            // 
            // 到账日期
            // 
            this.到账日期.DataPropertyName = "ToAccountDate";
            this.到账日期.HeaderText = "到账日期";
            this.到账日期.Name = "到账日期";
            this.到账日期.ReadOnly = true;
            // 
            // 付款方支付系统号
            // 
            this.付款方支付系统号.DataPropertyName = "PayerPaySystermNo";
            this.付款方支付系统号.HeaderText = "付款方支付系统号";
            this.付款方支付系统号.Name = "付款方支付系统号";
            this.付款方支付系统号.ReadOnly = true;
            // 
            // Modify
            // 
            this.Modify.HeaderText = "";
            this.Modify.Name = "Modify";
            this.Modify.ReadOnly = true;
            this.Modify.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Modify.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Modify.Text = "修改";
            this.Modify.UseColumnTextForLinkValue = true;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "";
            this.Delete.Name = "Delete";
            this.Delete.Text = "删除";
            this.Delete.UseColumnTextForLinkValue = true;
            // 
            // Money_Frm_Index
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1220, 573);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnExportToExcel);
            this.Controls.Add(this.btnNewTransfer);
            this.Controls.Add(this.btnGenerateOrder);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.EndDatePicker);
            this.Controls.Add(this.StartDatePicker);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Money_Frm_Index";
            this.Text = "资金管理";
            this.Load += new System.EventHandler(this.InitData);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker StartDatePicker;
        private System.Windows.Forms.DateTimePicker EndDatePicker;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnGenerateOrder;
        private System.Windows.Forms.Button btnNewTransfer;
        private System.Windows.Forms.Button btnExportToExcel;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CK;
        private System.Windows.Forms.DataGridViewTextBoxColumn DebitOrderSerialNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn 组合账套号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 指令日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 划款日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款账户;
        private System.Windows.Forms.DataGridViewTextBoxColumn 划款金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 用途;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 划款类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 电子划款备注信息;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款人户名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款人开户行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款账号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款人大额支付号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 到账日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方支付系统号;
        private System.Windows.Forms.DataGridViewLinkColumn Modify;
        private System.Windows.Forms.DataGridViewLinkColumn Delete;
    }
}
