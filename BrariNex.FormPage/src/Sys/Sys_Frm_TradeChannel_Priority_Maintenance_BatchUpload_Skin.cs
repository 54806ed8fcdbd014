/*
 * A dialog for batch-loading sales-channel priority settings from an .xls file in two steps.
 * Choosing a file reads its bytes into the bytes field and asks the business layer to parse them,
 * showing the record count on success. Importing then sends the same bytes to be saved and closes
 * the dialog with OK on success. Import refuses while bytes is null or empty, so a file must be
 * chosen first. Two links copy a bundled template or manual from the application's File folder
 * into a folder the user picks, and a third opens a separate lookup form.
 */
using System;
using System.Windows.Forms;
using BrariNex.BusinessLogic;
using BrariNex.BusinessLogic.UICommon;
using BrariNex.Utility;
using BrariNex.Entity.SearchParam.Sys;
using BrariNex.Entity.Sys;
using BrariNex.BusinessLogic.MainFormService;
using ObvaRia.Business.Entity;
using System.IO;
using BrariNex.Biz.Sys;

namespace BrariNex.FormPage.Sys
{
    public partial class Sys_Frm_TradeChannel_Priority_Maintenance_BatchUpload_Skin : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// DownFile looks up each name in the File folder beside the executable and also uses it as
        /// the name of the saved copy.
        /// </summary>
        const string FileManual = "销售机构优先级维护功能数据批量上传使用说明.docx";
        const string FileTemplate = "导入模板.xls";

        /// <summary>
        /// Raw content of the last chosen file, read by btnImport_Click; it is null until a file is
        /// chosen and stays set even when parsing reports failure.
        /// </summary>
        byte[] bytes;

        public Sys_Frm_TradeChannel_Priority_Maintenance_BatchUpload_Skin()
        {
            InitializeComponent();
        }

        #region 事件
 
        private void btnChooseFile_Click(object sender, EventArgs e)
        {
            try
            {
                string filePath = string.Empty;
                OpenFileDialog openFile = new OpenFileDialog();
                openFile.Filter = "Excel Worksheets|*.xls";
                if (DialogResult.OK == openFile.ShowDialog())
                {
                    filePath = openFile.FileName;
                }

                // Cancelling the dialog leaves filePath empty, so nothing is read and bytes keeps
                // any earlier file's content.
                if (!string.IsNullOrEmpty(filePath))
                {
                    bytes = FileOperator.GetFileBytes(filePath);
                    PageResultInfo<int> res = Sys_Biz_FirstTransactionChannel.LoadSalesChannelConfigFromFile(TransferHelper.LoginUser, bytes);
                    // A result of 1 means the content was recognised, and data then holds the
                    // record count; for example, 12 shows "共12条记录".
                    if (res.result == 1)
                    {
                        var fileName = Path.GetFileName(filePath);
                        lblFileInfo.Text = "文件："+ fileName+"   内容识别正常,共" + res.data + "条记录";
                    }
                    else
                    {
                        Helper_XtraMessageBox.ShowWarning("文件上传失败！");
                    }
                }
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.LogTrigger.WriteWinformErorrLog(ex, "Sys_Frm_TradeChannel_Priority_Maintenance_BatchUpload_Skin.btnChooseFile_Click");
                // Any exception, including a failed file read, is logged and reported to the user
                // as a communication error.
                Helper_XtraMessageBox.ShowError(this, "网络通信异常");
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Blocks importing before any file has been chosen.
                if (bytes != null && bytes.Length > 0)
                {
                    var res= Sys_Biz_FirstTransactionChannel.AddSalesChannelConfigFromFile(TransferHelper.LoginUser, bytes);
                    // Success needs both status 1 and a true data flag; anything else shows the
                    // message returned by the call.
                    if (res.result == 1 && res.data==true)
                    {
                        Helper_XtraMessageBox.ShowInformation("导入成功");
                        // Setting DialogResult on a modal form closes it and lets the caller see
                        // that the import went through.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        Helper_XtraMessageBox.ShowWarning("导入失败:" + res.message);
                    }
                }
                else
                {
                    Helper_XtraMessageBox.ShowWarning("请先上传文件！");
                }
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.LogTrigger.WriteWinformErorrLog(ex, "Sys_Frm_TradeChannel_Priority_Maintenance_BatchUpload_Skin.btnImport_Click");
                Helper_XtraMessageBox.ShowError(this, "网络通信异常");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lkbDownFile_Click(object sender, EventArgs e)
        {
            this.DownFile(FileTemplate);
        }


        private void lkbOperateInstruction_Click(object sender, EventArgs e)
        {
            this.DownFile(FileManual);
        }

        private void lkbQuerySalesCode_Click(object sender, EventArgs e)
        {
            // The lookup form is shown modeless, so this dialog stays usable while codes are
            // looked up.
            Sys_Frm_TradeChannel_Query_Participator_Skin frm = new Sys_Frm_TradeChannel_Query_Participator_Skin();
            frm.Show();
        }
        #endregion

        #region 通用函数

        private void DownFile(string fileName)
        {
            try
            {
                string localFilePath = string.Empty;

                FolderBrowserDialog fbd = new FolderBrowserDialog();
                DialogResult result = fbd.ShowDialog(this);
                // Cancelling the folder picker returns without copying anything.
                if (result == DialogResult.OK)
                {
                    localFilePath = fbd.SelectedPath;
                }
                else
                {
                    return;
                }

                try
                {
                    var currentPath = System.AppDomain.CurrentDomain.BaseDirectory;
                    var filePath = System.IO.Path.Combine(currentPath, "File");
                    var backupDirInfo = new DirectoryInfo(filePath);
                    // Creates the File folder if it is missing; File.Copy still throws when the
                    // source file is absent, and the inner catch handles that.
                    if (!Directory.Exists(filePath))
                    {
                        Directory.CreateDirectory(filePath);
                    }
                    var sourceFileName = Path.Combine(filePath, fileName);
                    var localFileName = Path.Combine(localFilePath, fileName);

                    // An existing file with the same name in the chosen folder is replaced.
                    bool overWrite = true;
                    File.Copy(sourceFileName, localFileName, overWrite);

                    Helper_XtraMessageBox.ShowInformation("下载成功,文件名：" + fileName);
                    // Opens the target folder in the shell once the copy is done.
                    System.Diagnostics.Process.Start(localFilePath);
                }
                catch (System.Exception)
                {
                    // Copy failures are shown to the user but not logged, unlike errors caught by
                    // the outer handler.
                    Helper_XtraMessageBox.ShowError(this, "下载失败：网络通信异常");
                }
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.LogTrigger.WriteWinformErorrLog(ex, "Sys_Frm_TradeChannel_Priority_Maintenance_BatchUpload_Skin.DownFile");
                Helper_XtraMessageBox.ShowError(this, "网络通信异常");
            }
        }

        #endregion
    }
}
