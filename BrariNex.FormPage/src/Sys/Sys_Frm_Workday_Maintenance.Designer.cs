namespace BrariNex.FormPage.Sys
{
    partial class Sys_Frm_Workday_Maintenance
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
            this.label1 = new System.Windows.Forms.Label();
            this.workdayLabel = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.fileupload = new System.Windows.Forms.TextBox();
            this.btnChooseFile = new System.Windows.Forms.Button();
            this.btnOperate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "工作日数据更新至：";
            // 
            // workdayLabel
            // 
            this.workdayLabel.AutoSize = true;
            this.workdayLabel.Location = new System.Drawing.Point(131, 24);
            this.workdayLabel.Name = "workdayLabel";
            this.workdayLabel.Size = new System.Drawing.Size(0, 12);
            this.workdayLabel.TabIndex = 1;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(25, 57);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(374, 21);
            this.textBox1.TabIndex = 2;
            // 
            // fileupload
            // 
            this.fileupload.Location = new System.Drawing.Point(25, 57);
            this.fileupload.Name = "fileupload";
            this.fileupload.Size = new System.Drawing.Size(374, 21);
            this.fileupload.TabIndex = 2;
            // 
            // btnChooseFile
            // 
            this.btnChooseFile.Location = new System.Drawing.Point(416, 57);
            this.btnChooseFile.Name = "btnChooseFile";
            this.btnChooseFile.Size = new System.Drawing.Size(84, 23);
            this.btnChooseFile.TabIndex = 3;
            this.btnChooseFile.Text = "选择文件...";
            this.btnChooseFile.UseVisualStyleBackColor = true;
            this.btnChooseFile.Click += new System.EventHandler(this.btnChooseFile_Click);
            // 
            // btnOperate
            // 
            this.btnOperate.Location = new System.Drawing.Point(511, 57);
            this.btnOperate.Name = "btnOperate";
            this.btnOperate.Size = new System.Drawing.Size(114, 23);
            this.btnOperate.TabIndex = 3;
            this.btnOperate.Text = "导入文件并更新";
            this.btnOperate.UseVisualStyleBackColor = true;
            this.btnOperate.Click += new System.EventHandler(this.btnOperate_Click);
            // 
            // Sys_Frm_Workday_Maintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnOperate);
            this.Controls.Add(this.btnChooseFile);
            this.Controls.Add(this.fileupload);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.workdayLabel);
            this.Controls.Add(this.label1);
            this.Name = "Sys_Frm_Workday_Maintenance";
            this.Size = new System.Drawing.Size(640, 194);
            this.Load += new System.EventHandler(this.InitData);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label workdayLabel;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox fileupload;
        private System.Windows.Forms.Button btnChooseFile;
        private System.Windows.Forms.Button btnOperate;
    }
}
