namespace BrariNex.FormPage.Sys
{
    partial class Sys_Frm_Workday_Maintenance_Skin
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

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.workdayLabel = new DevExpress.XtraEditors.LabelControl();
            this.fileupload = new DevExpress.XtraEditors.TextEdit();
            this.btnChooseFile = new DevExpress.XtraEditors.SimpleButton();
            this.btnOperate = new DevExpress.XtraEditors.SimpleButton();
            this.btn_FdepConnectTest = new DevExpress.XtraEditors.SimpleButton();
            this.lb_FdepConnectTest = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.fileupload.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(46, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(142, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "工作日数据更新至：";
            // 
            // workdayLabel
            // 
            this.workdayLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.workdayLabel.Location = new System.Drawing.Point(183, 18);
            this.workdayLabel.Name = "workdayLabel";
            this.workdayLabel.Size = new System.Drawing.Size(142, 14);
            this.workdayLabel.TabIndex = 2;
            // 
            // fileupload
            // 
            this.fileupload.Location = new System.Drawing.Point(46, 63);
            this.fileupload.Name = "fileupload";
            this.fileupload.Size = new System.Drawing.Size(467, 20);
            this.fileupload.TabIndex = 19;
            // 
            // btnChooseFile
            // 
            this.btnChooseFile.Location = new System.Drawing.Point(554, 60);
            this.btnChooseFile.Name = "btnChooseFile";
            this.btnChooseFile.Size = new System.Drawing.Size(136, 23);
            this.btnChooseFile.TabIndex = 20;
            this.btnChooseFile.Text = "选择文件...";
            this.btnChooseFile.Click += new System.EventHandler(this.btnChooseFile_Click);
            // 
            // btnOperate
            // 
            this.btnOperate.Location = new System.Drawing.Point(705, 60);
            this.btnOperate.Name = "btnOperate";
            this.btnOperate.Size = new System.Drawing.Size(136, 23);
            this.btnOperate.TabIndex = 21;
            this.btnOperate.Text = "导入文件并更新";
            this.btnOperate.Click += new System.EventHandler(this.btnOperate_Click);
            // 
            // btn_FdepConnectTest
            // 
            this.btn_FdepConnectTest.Location = new System.Drawing.Point(554, 98);
            this.btn_FdepConnectTest.Name = "btn_FdepConnectTest";
            this.btn_FdepConnectTest.Size = new System.Drawing.Size(287, 23);
            this.btn_FdepConnectTest.TabIndex = 22;
            this.btn_FdepConnectTest.Text = "内网版深圳通连通性验证";
            this.btn_FdepConnectTest.Visible = false;
            this.btn_FdepConnectTest.Click += new System.EventHandler(this.btn_FdepConnectTest_Click);
            // 
            // lb_FdepConnectTest
            // 
            this.lb_FdepConnectTest.AutoSize = true;
            this.lb_FdepConnectTest.Location = new System.Drawing.Point(551, 136);
            this.lb_FdepConnectTest.Name = "lb_FdepConnectTest";
            this.lb_FdepConnectTest.Size = new System.Drawing.Size(0, 14);
            this.lb_FdepConnectTest.TabIndex = 23;
            this.lb_FdepConnectTest.Visible = false;
            // 
            // Sys_Frm_Workday_Maintenance_Skin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lb_FdepConnectTest);
            this.Controls.Add(this.btn_FdepConnectTest);
            this.Controls.Add(this.btnOperate);
            this.Controls.Add(this.btnChooseFile);
            this.Controls.Add(this.fileupload);
            this.Controls.Add(this.workdayLabel);
            this.Controls.Add(this.labelControl1);
            this.Name = "Sys_Frm_Workday_Maintenance_Skin";
            this.Size = new System.Drawing.Size(943, 356);
            this.Load += new System.EventHandler(this.InitData);
            ((System.ComponentModel.ISupportInitialize)(this.fileupload.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl workdayLabel;
        private DevExpress.XtraEditors.TextEdit fileupload;
        private DevExpress.XtraEditors.SimpleButton btnChooseFile;
        private DevExpress.XtraEditors.SimpleButton btnOperate;
        private DevExpress.XtraEditors.SimpleButton btn_FdepConnectTest;
        private System.Windows.Forms.Label lb_FdepConnectTest;
    }
}
