/*
 * Produces a PDF for a trade report and lets the user save it to disk. The constructor stores
 * either a raw export input or a bill report response. DownLoadFile exports with the logged-in
 * user, then calls SaveAs, which opens a save dialog and writes the returned bytes. Failures are
 * shown to the user as message boxes instead of being thrown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.Utility;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;

namespace BrariNex.UI.TradeReport
{
    public   class ExportReport
    {
        /// <summary>
        /// Set by DownLoadFile and read by SaveAs, so SaveAs relies on DownLoadFile having run
        /// first.
        /// </summary>
        private Trade_Ent_Export _trade_Ent_Export;

        private readonly object _exportInput;

        private BillRptResponse _billRptResponse;
        public ExportReport(object exportInput, BillRptResponse billRptResponse)
        {
            _exportInput = exportInput;

            _billRptResponse = billRptResponse;
        }
        /// <summary>
        /// 下载
        /// </summary>
        public void DownLoadFile()
        {


            try
            {
                // When a bill response was supplied it takes precedence, and the raw export input
                // is ignored.
                if (_billRptResponse == null)
                {
                    _trade_Ent_Export = Trade_Biz_Export.ExportPdf(TransferHelper.LoginUser, _exportInput);
                }
                else
                {
                    _trade_Ent_Export = Trade_Biz_Export.ExportPdf(TransferHelper.LoginUser, _billRptResponse);
                }

                // A failed export shows its friendly message and opens no save dialog.
                if (!_trade_Ent_Export.Success)
                {
                    Helper_XtraMessageBox.ShowWarning(_trade_Ent_Export.FriendlyMessage);
                    return;
                }
                SaveAs();


            }
            catch (Exception ex)
            {
                // Exceptions from the export call end here as an error box rather than reaching
                // the caller.
                Helper_XtraMessageBox.ShowError(string.Format("发生错误.详细:{0}", ex.Message));
            }
        }

        /// <summary>
        /// 弹出另存为
        /// </summary>
        private void SaveAs()
        {
            try
            {
               // Without a returned path there is no file name to suggest, so the dialog is
               // skipped.
               if (_trade_Ent_Export==null|| string.IsNullOrEmpty(_trade_Ent_Export.Path))
               {
                   Helper_XtraMessageBox.ShowWarning(_trade_Ent_Export.FriendlyMessage);
                   return;
               }


               var saveFileDialog = new SaveFileDialog();
               saveFileDialog.Filter = "PDF Files(*.pdf)|*.pdf";
               // Only the file name of the returned path is suggested; the user chooses the
               // folder.
               saveFileDialog.FileName = Path.GetFileName(_trade_Ent_Export.Path);
               if (saveFileDialog.ShowDialog() != DialogResult.OK)
               {
                   return;
               }


               // Writes the bytes carried in the export result, replacing any existing file at the
               // chosen name.
               File.WriteAllBytes(saveFileDialog.FileName, _trade_Ent_Export.Bytes);
               Helper_XtraMessageBox.ShowInformation("下载PDF文件成功");





            }
            catch (Exception ex)
            {
                Helper_XtraMessageBox.ShowError(ex.Message);
            }
        }

        



    }
}
