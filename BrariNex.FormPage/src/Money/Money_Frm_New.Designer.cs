namespace BrariNex.FormPage.Money
{
    partial class Money_Frm_New
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.GroupAccount = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Payee = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.PayeeBank = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.PayeeAccount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TransferMoneyAmount = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Purpose = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Remark = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TransferMoneyType = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ERemark = new System.Windows.Forms.TextBox();
            this.PayerPaySystermNo = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.PayeeLargePaySeriNo = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.PayerAccount = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.PayerBank = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Payer = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.OrderDate = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.TransferMoneyDate = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.ToAccountDate = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "组合账套号：";
            // 
            // GroupAccount
            // 
            this.GroupAccount.Location = new System.Drawing.Point(97, 20);
            this.GroupAccount.Name = "GroupAccount";
            this.GroupAccount.Size = new System.Drawing.Size(244, 21);
            this.GroupAccount.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 109);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "收款人*：";
            // 
            // Payee
            // 
            this.Payee.Location = new System.Drawing.Point(97, 107);
            this.Payee.Name = "Payee";
            this.Payee.Size = new System.Drawing.Size(244, 21);
            this.Payee.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "收款行*：";
            // 
            // PayeeBank
            // 
            this.PayeeBank.Location = new System.Drawing.Point(97, 137);
            this.PayeeBank.Name = "PayeeBank";
            this.PayeeBank.Size = new System.Drawing.Size(244, 21);
            this.PayeeBank.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "收款账户*：";
            // 
            // PayeeAccount
            // 
            this.PayeeAccount.Location = new System.Drawing.Point(97, 166);
            this.PayeeAccount.Name = "PayeeAccount";
            this.PayeeAccount.Size = new System.Drawing.Size(244, 21);
            this.PayeeAccount.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 200);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "划款金额*：";
            // 
            // TransferMoneyAmount
            // 
            this.TransferMoneyAmount.Location = new System.Drawing.Point(97, 200);
            this.TransferMoneyAmount.Name = "TransferMoneyAmount";
            this.TransferMoneyAmount.Size = new System.Drawing.Size(244, 21);
            this.TransferMoneyAmount.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(26, 236);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "用途：";
            // 
            // Purpose
            // 
            this.Purpose.Location = new System.Drawing.Point(97, 235);
            this.Purpose.Name = "Purpose";
            this.Purpose.Size = new System.Drawing.Size(244, 21);
            this.Purpose.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(26, 272);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "备注：";
            // 
            // Remark
            // 
            this.Remark.Location = new System.Drawing.Point(97, 269);
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(244, 21);
            this.Remark.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(450, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "划款类型：";
            // 
            // TransferMoneyType
            // 
            this.TransferMoneyType.Location = new System.Drawing.Point(521, 17);
            this.TransferMoneyType.Name = "TransferMoneyType";
            this.TransferMoneyType.Size = new System.Drawing.Size(244, 21);
            this.TransferMoneyType.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(402, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "电子划款备注信息：";
            // 
            // ERemark
            // 
            this.ERemark.Location = new System.Drawing.Point(521, 44);
            this.ERemark.Name = "ERemark";
            this.ERemark.Size = new System.Drawing.Size(244, 21);
            this.ERemark.TabIndex = 1;
            // 
            // PayerPaySystermNo
            // 
            this.PayerPaySystermNo.Location = new System.Drawing.Point(521, 200);
            this.PayerPaySystermNo.Name = "PayerPaySystermNo";
            this.PayerPaySystermNo.Size = new System.Drawing.Size(244, 21);
            this.PayerPaySystermNo.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(402, 204);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(113, 12);
            this.label14.TabIndex = 2;
            this.label14.Text = "付款方支付系统号：";
            // 
            // PayeeLargePaySeriNo
            // 
            this.PayeeLargePaySeriNo.Location = new System.Drawing.Point(521, 168);
            this.PayeeLargePaySeriNo.Name = "PayeeLargePaySeriNo";
            this.PayeeLargePaySeriNo.Size = new System.Drawing.Size(244, 21);
            this.PayeeLargePaySeriNo.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(402, 177);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(119, 12);
            this.label13.TabIndex = 3;
            this.label13.Text = "收款人大额支付号*：";
            // 
            // PayerAccount
            // 
            this.PayerAccount.Location = new System.Drawing.Point(521, 137);
            this.PayerAccount.Name = "PayerAccount";
            this.PayerAccount.Size = new System.Drawing.Size(244, 21);
            this.PayerAccount.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(450, 140);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 12);
            this.label12.TabIndex = 4;
            this.label12.Text = "付款账号*：";
            // 
            // PayerBank
            // 
            this.PayerBank.Location = new System.Drawing.Point(521, 106);
            this.PayerBank.Name = "PayerBank";
            this.PayerBank.Size = new System.Drawing.Size(244, 21);
            this.PayerBank.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(420, 111);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 12);
            this.label11.TabIndex = 5;
            this.label11.Text = "付款人开户行*：";
            // 
            // Payer
            // 
            this.Payer.Location = new System.Drawing.Point(521, 77);
            this.Payer.Name = "Payer";
            this.Payer.Size = new System.Drawing.Size(244, 21);
            this.Payer.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(432, 84);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(83, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "付款人户名*：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(26, 53);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 12;
            this.label15.Text = "指令日期：";
            // 
            // OrderDate
            // 
            this.OrderDate.Location = new System.Drawing.Point(97, 48);
            this.OrderDate.Name = "OrderDate";
            this.OrderDate.Size = new System.Drawing.Size(244, 21);
            this.OrderDate.TabIndex = 13;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(26, 82);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 12;
            this.label16.Text = "划款日期：";
            // 
            // TransferMoneyDate
            // 
            this.TransferMoneyDate.Location = new System.Drawing.Point(97, 77);
            this.TransferMoneyDate.Name = "TransferMoneyDate";
            this.TransferMoneyDate.Size = new System.Drawing.Size(244, 21);
            this.TransferMoneyDate.TabIndex = 13;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(450, 238);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 12;
            this.label17.Text = "到账日期：";
            // 
            // ToAccountDate
            // 
            this.ToAccountDate.Location = new System.Drawing.Point(521, 232);
            this.ToAccountDate.Name = "ToAccountDate";
            this.ToAccountDate.Size = new System.Drawing.Size(244, 21);
            this.ToAccountDate.TabIndex = 13;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(263, 315);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "保存";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(384, 315);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 15;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Money_Frm_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 362);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.ToAccountDate);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.TransferMoneyDate);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.OrderDate);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.PayerPaySystermNo);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.PayeeLargePaySeriNo);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.PayerAccount);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.PayerBank);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Payer);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.ERemark);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.TransferMoneyType);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Remark);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Purpose);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TransferMoneyAmount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.PayeeAccount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PayeeBank);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Payee);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.GroupAccount);
            this.Controls.Add(this.label1);
            this.Name = "Money_Frm_New";
            this.Text = "新增划款指令";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox GroupAccount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Payee;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox PayeeBank;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox PayeeAccount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TransferMoneyAmount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Purpose;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Remark;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TransferMoneyType;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox ERemark;
        private System.Windows.Forms.TextBox PayerPaySystermNo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox PayeeLargePaySeriNo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox PayerAccount;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox PayerBank;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox Payer;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.DateTimePicker OrderDate;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker TransferMoneyDate;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DateTimePicker ToAccountDate;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button button2;
    }
}
