namespace Em.AutoUpgrade
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.TextBox txtUpdateContent;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Button btnUpgrade;
        private System.Windows.Forms.Button btnLater;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所必需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblVersion = new System.Windows.Forms.Label();
            this.txtUpdateContent = new System.Windows.Forms.TextBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblState = new System.Windows.Forms.Label();
            this.btnUpgrade = new System.Windows.Forms.Button();
            this.btnLater = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(12, 12);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(400, 20);
            this.lblVersion.TabIndex = 0;
            // 
            // txtUpdateContent
            // 
            this.txtUpdateContent.Location = new System.Drawing.Point(12, 38);
            this.txtUpdateContent.Multiline = true;
            this.txtUpdateContent.Name = "txtUpdateContent";
            this.txtUpdateContent.ReadOnly = true;
            this.txtUpdateContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtUpdateContent.Size = new System.Drawing.Size(400, 150);
            this.txtUpdateContent.TabIndex = 1;
            this.txtUpdateContent.TabStop = false;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 196);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(400, 16);
            this.progressBar.TabIndex = 2;
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(12, 222);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(220, 20);
            this.lblState.TabIndex = 3;
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Location = new System.Drawing.Point(242, 218);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(80, 26);
            this.btnUpgrade.TabIndex = 4;
            this.btnUpgrade.Text = "立即更新";
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // btnLater
            // 
            this.btnLater.Location = new System.Drawing.Point(332, 218);
            this.btnLater.Name = "btnLater";
            this.btnLater.Size = new System.Drawing.Size(80, 26);
            this.btnLater.TabIndex = 5;
            this.btnLater.Text = "稍后更新";
            this.btnLater.Click += new System.EventHandler(this.btnLater_Click);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(424, 256);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.txtUpdateContent);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.btnUpgrade);
            this.Controls.Add(this.btnLater);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统更新";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
