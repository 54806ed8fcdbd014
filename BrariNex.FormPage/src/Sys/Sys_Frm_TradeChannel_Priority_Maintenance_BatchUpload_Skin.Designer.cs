namespace BrariNex.FormPage.Sys
{
    partial class Sys_Frm_TradeChannel_Priority_Maintenance_BatchUpload_Skin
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sys_Frm_TradeChannel_Priority_Maintenance_BatchUpload_Skin));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lkbDownFile = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.lkbOperateInstruction = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.lkbQuerySalesCode = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.btnChooseFile = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblFileInfo = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(37, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(257, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "编辑文档模板后 上传文件，然后导入记录";
            // 
            // lkbDownFile
            // 
            this.lkbDownFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lkbDownFile.Location = new System.Drawing.Point(37, 49);
            this.lkbDownFile.Name = "lkbDownFile";
            this.lkbDownFile.Size = new System.Drawing.Size(72, 14);
            this.lkbDownFile.TabIndex = 3;
            this.lkbDownFile.Text = "模板文件下载";
            this.lkbDownFile.Click += new System.EventHandler(this.lkbDownFile_Click);
            // 
            // lkbOperateInstruction
            // 
            this.lkbOperateInstruction.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lkbOperateInstruction.Location = new System.Drawing.Point(149, 49);
            this.lkbOperateInstruction.Name = "lkbOperateInstruction";
            this.lkbOperateInstruction.Size = new System.Drawing.Size(48, 14);
            this.lkbOperateInstruction.TabIndex = 4;
            this.lkbOperateInstruction.Text = "操作说明";
            this.lkbOperateInstruction.Click += new System.EventHandler(this.lkbOperateInstruction_Click);
            // 
            // lkbQuerySalesCode
            // 
            this.lkbQuerySalesCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lkbQuerySalesCode.Location = new System.Drawing.Point(268, 49);
            this.lkbQuerySalesCode.Name = "lkbQuerySalesCode";
            this.lkbQuerySalesCode.Size = new System.Drawing.Size(96, 14);
            this.lkbQuerySalesCode.TabIndex = 5;
            this.lkbQuerySalesCode.Text = "销售机构代码查询";
            this.lkbQuerySalesCode.Click += new System.EventHandler(this.lkbQuerySalesCode_Click);
            // 
            // btnChooseFile
            // 
            this.btnChooseFile.Location = new System.Drawing.Point(34, 114);
            this.btnChooseFile.Name = "btnChooseFile";
            this.btnChooseFile.Size = new System.Drawing.Size(75, 23);
            this.btnChooseFile.TabIndex = 6;
            this.btnChooseFile.Text = "上传文件";
            this.btnChooseFile.Click += new System.EventHandler(this.btnChooseFile_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(146, 114);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 7;
            this.btnImport.Text = "导入记录";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(265, 114);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblFileInfo
            // 
            this.lblFileInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFileInfo.Location = new System.Drawing.Point(37, 83);
            this.lblFileInfo.Name = "lblFileInfo";
            this.lblFileInfo.Size = new System.Drawing.Size(303, 14);
            this.lblFileInfo.TabIndex = 9;
            // 
            // Sys_Frm_TradeChannel_Priority_Maintenance_BatchUpload_Skin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 192);
            this.Controls.Add(this.lblFileInfo);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnChooseFile);
            this.Controls.Add(this.lkbQuerySalesCode);
            this.Controls.Add(this.lkbOperateInstruction);
            this.Controls.Add(this.lkbDownFile);
            this.Controls.Add(this.labelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Sys_Frm_TradeChannel_Priority_Maintenance_BatchUpload_Skin";
            this.Text = "批量上传";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.HyperlinkLabelControl lkbDownFile;
        private DevExpress.XtraEditors.HyperlinkLabelControl lkbOperateInstruction;
        private DevExpress.XtraEditors.HyperlinkLabelControl lkbQuerySalesCode;
        private DevExpress.XtraEditors.SimpleButton btnChooseFile;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lblFileInfo;
    }
}
