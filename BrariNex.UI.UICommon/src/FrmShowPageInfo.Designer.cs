namespace BrariNex.UI.UICommon
{
    partial class FrmShowPageInfo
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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowPageInfo));
            this.lblClsName = new DevExpress.XtraEditors.LabelControl();
            this.lblAssemblyName = new DevExpress.XtraEditors.LabelControl();
            this.txtClsName = new DevExpress.XtraEditors.TextEdit();
            this.txtAssemblyName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssemblyName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblClsName
            // 
            this.lblClsName.Location = new System.Drawing.Point(29, 27);
            this.lblClsName.Name = "lblClsName";
            this.lblClsName.Size = new System.Drawing.Size(84, 14);
            this.lblClsName.TabIndex = 8;
            this.lblClsName.Text = "当前窗体类名：";
            // 
            // lblAssemblyName
            // 
            this.lblAssemblyName.Location = new System.Drawing.Point(29, 100);
            this.lblAssemblyName.Name = "lblAssemblyName";
            this.lblAssemblyName.Size = new System.Drawing.Size(84, 14);
            this.lblAssemblyName.TabIndex = 8;
            this.lblAssemblyName.Text = "所在程序集名：";
            // 
            // txtClsName
            // 
            this.txtClsName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtClsName.Location = new System.Drawing.Point(119, 24);
            this.txtClsName.Name = "txtClsName";
            this.txtClsName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtClsName.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtClsName.Properties.AutoHeight = false;
            this.txtClsName.Size = new System.Drawing.Size(487, 51);
            this.txtClsName.TabIndex = 9;
            // 
            // txtAssemblyName
            // 
            this.txtAssemblyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAssemblyName.Location = new System.Drawing.Point(119, 97);
            this.txtAssemblyName.Name = "txtAssemblyName";
            this.txtAssemblyName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAssemblyName.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtAssemblyName.Properties.AutoHeight = false;
            this.txtAssemblyName.Size = new System.Drawing.Size(487, 51);
            this.txtAssemblyName.TabIndex = 9;
            // 
            // FrmShowPageInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "辅助工具";
            this.ClientSize = new System.Drawing.Size(635, 173);
            this.Controls.Add(this.txtAssemblyName);
            this.Controls.Add(this.txtClsName);
            this.Controls.Add(this.lblAssemblyName);
            this.Controls.Add(this.lblClsName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmShowPageInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "辅助工具";
            ((System.ComponentModel.ISupportInitialize)(this.txtClsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssemblyName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblClsName;
        private DevExpress.XtraEditors.LabelControl lblAssemblyName;
        private DevExpress.XtraEditors.TextEdit txtClsName;
        private DevExpress.XtraEditors.TextEdit txtAssemblyName;
    }
}
