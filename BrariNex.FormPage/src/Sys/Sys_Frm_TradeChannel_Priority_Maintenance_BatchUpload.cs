/*
 * A modal form for bulk import of priority configuration from an .xls workbook. Choosing a file
 * reads it into the bytes field and asks the service to check it, then shows the record count.
 * Import sends those stored bytes to be saved and closes the form with OK on success. A file must
 * be chosen before Import, and a later choice replaces the stored bytes. Links copy the bundled
 * template or manual out of the application's File folder, and another link opens a participant
 * code lookup window.
 */
using BrariNex.Biz.Sys;
using BrariNex.Entity.Sys;
using BrariNex.Utility;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using BrariNex.BusinessLogic.LogicCommon;

namespace BrariNex.FormPage.Sys
{
    /// <summary>
    /// Two-step import. Choosing a file sends its bytes for a check that returns a record count,
    /// and Import sends the same bytes to be saved.
    /// </summary>
    public class Sys_Frm_TradeChannel_Priority_Maintenance_BatchUpload : System.Windows.Forms.Form
    {
        //文件内容
        private byte[] bytes = null;
        //文件
        private const string FileManual = "销售机构优先级维护功能数据批量上传使用说明.docx";
        /// <summary>
        /// DownFile looks this name up inside the File folder under the application base directory.
        /// </summary>
        private const string FileTemplate = "导入模板.xls";
        private System.Windows.Forms.Label label1;
        public Sys_Frm_TradeChannel_Priority_Maintenance_BatchUpload()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            // Starts as Cancel so that closing by Cancel or the window button tells the caller not
            // to reload. Setting OK after a successful import closes the modal form.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Sends the bytes stored by the last file choice without re-reading the file from disk, so
        /// edits made to the file after choosing it are not imported.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Bytes exist only after a file has been chosen through the upload button.
            if(this.bytes != null && bytes.Length > 0)
            {
                PageResultInfo<bool> result = Sys_Biz_FirstTransactionChannel.AddSalesChannelConfigFromFile(MainForm._loginUser, bytes);
                // Success needs code 1 and data true. Otherwise the service message is shown and
                // the form stays open for another try.
                if(result.result == 1 && result.data)
                {
                    MessageBox.Show("导入成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("导入失败：" + result.message);
                }
            }
            else
            {
                MessageBox.Show("请先上传文件");
            }
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }




        private void btnChooseFile_Click(object sender, EventArgs e)
        {
            string strPath = string.Empty;

            // Only .xls files are listed in the dialog.
            System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog
            {
                Filter = "Excel Worksheets|*.xls",
            };

            // If the dialog is cancelled the path stays empty, so the bytes from any earlier
            // choice are kept.
            if (System.Windows.Forms.DialogResult.OK == fileDialog.ShowDialog())
            {
                strPath = fileDialog.FileName;
            }
            if (!string.IsNullOrEmpty(strPath))
            {
                // The bytes are stored before the check, so they stay set even if the check below
                // fails, and Import can still send them.
                this.bytes = FileOperator.GetFileBytes(strPath);

                // On success, data holds the number of records found in the file, and it is shown
                // in the label.
                PageResultInfo<int> result = Sys_Biz_FirstTransactionChannel.LoadSalesChannelConfigFromFile(MainForm._loginUser, bytes);
                // Only the result code is tested here. For example, a file named a.xls with data
                // 25 makes the label read 文件：a.xls   内容识别正常,共25条记录.
                if(result.result == 1)
                {
                    string fileName = Path.GetFileName(strPath);
                    this.lblFileInfo.Text = "文件：" + fileName + "   内容识别正常,共" + result.data + "条记录";
                }
                else
                {
                    // On failure the label keeps any earlier text.
                    MessageBox.Show("文件上传失败：" + result.message);
                }
            }
        }

        /// <summary>
        /// Both download links share DownFile and differ only in the file name they pass.
        /// </summary>
        private void lkbDownFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.DownFile(Sys_Frm_TradeChannel_Priority_Maintenance_BatchUpload.FileTemplate);
        }

        /// <summary>
        /// Copies a bundled file from the "File" folder under the application base directory into
        /// the chosen folder, overwriting any file of the same name, then opens that folder. A
        /// missing source makes File.Copy throw, and the exception is reported as a failed
        /// download.
        /// </summary>
        private void DownFile(string fileName)
        {
            string strLocation = string.Empty;

            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            // Passing this makes the folder dialog modal to this form. A cancel returns before any
            // file work.
            DialogResult result = folderBrowserDialog.ShowDialog(this);
            if (DialogResult.OK == result)
            {
                strLocation = folderBrowserDialog.SelectedPath;
            }
            else
            {
                return;
            }

            try
            {
                string modulePath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "File");
                DirectoryInfo fileInfo = new DirectoryInfo(modulePath);
                if (!Directory.Exists(modulePath))//如果路径不存在
                {
                    // Creating the folder does not supply the file, so the copy below still fails
                    // if it is absent.
                    Directory.CreateDirectory(modulePath);
                }
                string sourceFile = Path.Combine(modulePath, fileName);                
                string localFile = Path.Combine(strLocation, fileName);
                bool isrewrite = true; // true=覆盖已存在的同名文件,false则反之  
                // The copy keeps the bundled file's name, so the saved file is the chosen folder
                // joined with that same name.
                File.Copy(sourceFile, localFile, isrewrite);
                MessageBox.Show("下载成功,文件名：" + fileName);
                // Process.Start with a folder path opens it in the system file browser. Because
                // this sits inside the try, a failure here also shows 下载失败 even though the copy
                // already succeeded.
                Process.Start(strLocation);
            }
            catch (Exception ex)
            {
                MessageBox.Show("下载失败:" + ex.Message);
            }
        }

        private void lkbOperateInstruction_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.DownFile(Sys_Frm_TradeChannel_Priority_Maintenance_BatchUpload.FileManual);
        }

        private void lkbQuerySalesCode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Sys_Frm_TradeChannel_Query_Participator querier = new Sys_Frm_TradeChannel_Query_Participator();
            // Show is used rather than ShowDialog, so this handler does not wait for the lookup
            // window to close.
            querier.Show();
        }

        #region 组件设置 Code
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.Windows.Forms.LinkLabel lkbDownFile;
        private System.Windows.Forms.LinkLabel lkbOperateInstruction;
        private System.Windows.Forms.LinkLabel lkbQuerySalesCode;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnChooseFile;
        private System.Windows.Forms.Label lblFileInfo;

        /// <summary>
        /// Lays out the controls and wires the three links and three buttons. lblFileInfo starts
        /// empty and gets text only after a file passes the check.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lkbDownFile = new System.Windows.Forms.LinkLabel();
            this.lkbOperateInstruction = new System.Windows.Forms.LinkLabel();
            this.lkbQuerySalesCode = new System.Windows.Forms.LinkLabel();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnChooseFile = new System.Windows.Forms.Button();
            this.lblFileInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(54, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(227, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "编辑文档模板后 上传文件，然后导入记录";
            // 
            // lkbDownFile
            // 
            this.lkbDownFile.AutoSize = true;
            this.lkbDownFile.Location = new System.Drawing.Point(49, 53);
            this.lkbDownFile.Name = "lkbDownFile";
            this.lkbDownFile.Size = new System.Drawing.Size(77, 12);
            this.lkbDownFile.TabIndex = 1;
            this.lkbDownFile.TabStop = true;
            this.lkbDownFile.Text = "模板文件下载";
            this.lkbDownFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkbDownFile_LinkClicked);
            // 
            // lkbOperateInstruction
            // 
            this.lkbOperateInstruction.AutoSize = true;
            this.lkbOperateInstruction.Location = new System.Drawing.Point(146, 53);
            this.lkbOperateInstruction.Name = "lkbOperateInstruction";
            this.lkbOperateInstruction.Size = new System.Drawing.Size(53, 12);
            this.lkbOperateInstruction.TabIndex = 1;
            this.lkbOperateInstruction.TabStop = true;
            this.lkbOperateInstruction.Text = "操作说明";
            this.lkbOperateInstruction.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkbOperateInstruction_LinkClicked);
            // 
            // lkbQuerySalesCode
            // 
            this.lkbQuerySalesCode.AutoSize = true;
            this.lkbQuerySalesCode.Location = new System.Drawing.Point(218, 53);
            this.lkbQuerySalesCode.Name = "lkbQuerySalesCode";
            this.lkbQuerySalesCode.Size = new System.Drawing.Size(101, 12);
            this.lkbQuerySalesCode.TabIndex = 1;
            this.lkbQuerySalesCode.TabStop = true;
            this.lkbQuerySalesCode.Text = "销售机构代码查询";
            this.lkbQuerySalesCode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkbQuerySalesCode_LinkClicked);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(135, 121);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 30);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "导入记录";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(244, 121);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnChooseFile
            // 
            this.btnChooseFile.Location = new System.Drawing.Point(42, 121);
            this.btnChooseFile.Name = "btnChooseFile";
            this.btnChooseFile.Size = new System.Drawing.Size(75, 30);
            this.btnChooseFile.TabIndex = 3;
            this.btnChooseFile.Text = "上传文件";
            this.btnChooseFile.UseVisualStyleBackColor = true;
            this.btnChooseFile.Click += new System.EventHandler(this.btnChooseFile_Click);
            // 
            // lblFileInfo
            // 
            this.lblFileInfo.AutoSize = true;
            this.lblFileInfo.Location = new System.Drawing.Point(34, 89);
            this.lblFileInfo.Name = "lblFileInfo";
            this.lblFileInfo.Size = new System.Drawing.Size(0, 12);
            this.lblFileInfo.TabIndex = 5;
            // 
            // Sys_Frm_TradeChannel_Priority_Maintenance_BatchUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 177);
            this.Controls.Add(this.lblFileInfo);
            this.Controls.Add(this.btnChooseFile);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.lkbQuerySalesCode);
            this.Controls.Add(this.lkbOperateInstruction);
            this.Controls.Add(this.lkbDownFile);
            this.Controls.Add(this.label1);
            this.Name = "Sys_Frm_TradeChannel_Priority_Maintenance_BatchUpload";
            this.Text = "批量上传";
            this.ResumeLayout(false);
            this.PerformLayout();


        }
        #endregion
    }
}
