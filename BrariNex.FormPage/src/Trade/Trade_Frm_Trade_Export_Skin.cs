/*
 * Lets a user query and export two sets of trade records, each on its own tab. A query handler
 * reads that tab's date pickers and calls the business layer with the dates formatted as
 * yyyy-MM-dd. It binds the returned rows to the tab's grid and keeps them in a list field. The
 * matching download handler exports only that stored list to an Excel file. A download therefore
 * does nothing until a query has returned at least one row, and it writes what the last query
 * returned, not what the pickers show now.
 */
using DevExpress.XtraEditors;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BraleVo.LogManager;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.UI.UICommon.CustomUserControl;
using System;
using System.Collections.Generic;
using BrariNex.Utility;

namespace BrariNex.FormPage.Trade
{
    /// <summary>
    /// 皮肤估值导出页面 
    /// </summary>
    public partial class Trade_Frm_Trade_Export_Skin : XtraUserControl
    {
        /// <summary>
        /// 估值文件 - 导出的内容
        /// </summary>
        private List<Trade_Ent_DataExport> DataExportList = null;

        /// <summary>
        /// 032数据文件 - 导出的内容
        /// </summary>
        private List<Trade_Ent_032DataExport> O32DataExportList = null;

        public Trade_Frm_Trade_Export_Skin()
        {
            InitializeComponent();
            // The pickers default to today. This has to run after InitializeComponent, which
            // creates the editors, and because null input is turned off a query always has a date
            // to format.
            dtp_BeginTime.DateTime = DateTime.Now;
            dtp_EndTime.DateTime = DateTime.Now;
            dtp_BeginTime2.DateTime = DateTime.Now;
        }


        private void btnQuery_Click( object sender, EventArgs e )
        {
            SearchDataExport();
        }

        /// <summary>
        /// 检索估值文件列表
        /// </summary>
        private void SearchDataExport()
        {
            // Any exception from the query is logged under the valuation-export label and reported
            // as a network error. The grid and stored list keep their previous contents.
            try
            {
                DateTime beginTime = dtp_BeginTime.DateTime;
                DateTime endTime = dtp_EndTime.DateTime;
                // Both bounds are sent as date-only strings, so the time part held by the pickers
                // is dropped.
                PageResultInfo<List<Trade_Ent_DataExport>> queryResultInfo = Trade_Biz_Apply.GetFundBusinessExport( TransferHelper.LoginUser
                    , beginTime.ToString( "yyyy-MM-dd" ), endTime.ToString( "yyyy-MM-dd" ) );
                // A result code of 1 counts as success. Any other code, or a null reply, leaves
                // the grid and stored list unchanged and shows a warning: the reply's message if
                // it has non-blank text, otherwise a generic failure text.
                if ( queryResultInfo != null && queryResultInfo.result == 1 )
                {
                    if ( queryResultInfo.data != null && queryResultInfo.data.Count > 0 )
                    {
                        trade_Ent_DataExportBindingSource.DataSource = queryResultInfo.data;
                        customGridControl1.RefreshDataSource();
                        this.DataExportList = queryResultInfo.data;
                    }
                    else
                    {
                        // An empty success clears both the grid and the stored list, so a later
                        // download exits without writing a file.
                        trade_Ent_DataExportBindingSource.DataSource = null;
                        customGridControl1.RefreshDataSource();
                        this.DataExportList = null;
                    }
                }
                else if ( queryResultInfo != null && !string.IsNullOrWhiteSpace( queryResultInfo.message ) )
                {
                    Helper_XtraMessageBox.ShowWarning( queryResultInfo.message );
                }
                else
                {
                    Helper_XtraMessageBox.ShowWarning( "查询数据失败！" );
                }
            }
            catch ( Exception ex )
            {
                LogTrigger.WriteWinformErorrLog( ex, "估值导出查询" );
                Helper_XtraMessageBox.ShowError( this, "网络通信异常" );
            }
        }

        private void btnDownload_Click( object sender, EventArgs e )
        {
            // Without rows from a successful query there is nothing to export, so the handler
            // returns without a message.
            if ( this.DataExportList == null || ( ( this.DataExportList != null ) && ( this.DataExportList.Count == 0 ) ) )
                return;
            // The name is today's date as eight digits plus a suffix, for example
            // yyyyMMdd_ValuationExport. It does not reflect the queried range.
            string fileName = DateTime.Now.ToString( "yyyyMMdd" ) + "_ValuationExport";
            // These field names follow the order of the grid's 14 columns. The captions gathered
            // below are paired with them by position, so any reordering of the designer columns
            // must be matched here.
            string[] strFieldNameArray = new string[] { "TransactionDate", "ProductFundCode", "InvestType", "FundCode",
                    "FundName", "Classification" , "ExecuteCfmNo" , "BusinessName" , 
                    "CodeOfTargetFund" , "CodeOfTargetFundName" , "ApplicationAmount" , "ClearApplicationAmount" , "ApplicationVol" , "Charge" };
            List<string> colCaptionList = new List<string>();
            // The count comes from VisibleColumns, but captions are read from Columns at the same
            // index. The two line up while every column is visible and in designer order.
            for ( int index = 0 ; index < customGridView1.VisibleColumns.Count ; index++ )
            {
                colCaptionList.Add( customGridView1.Columns[index].Caption );
            }
            try
            {
                //调用导出excel文件
                ExportHelper.ExportExcelFile( this.DataExportList, strFieldNameArray, colCaptionList.ToArray(), fileName );
            }
            catch
            {
                // Export failures are not logged. The user sees only a generic error.
                Helper_XtraMessageBox.ShowError( "导出数据时出现异常！" );
            }
        }



        private void btnQueryO32_Click( object sender, EventArgs e )
        {
            SearchO32DataExport();
        }

        /// <summary>
        /// 检索032文件列表
        /// </summary>
        private void SearchO32DataExport()
        {
            try
            {
                // This tab has a single picker, and its date is sent as both begin and end, so the
                // query covers one day.
                DateTime beginTime = dtp_BeginTime2.DateTime;
                PageResultInfo<List<Trade_Ent_032DataExport>> queryResultInfo = Trade_Biz_Apply.BusinCfmBuinessExport(TransferHelper.LoginUser
                    , beginTime.ToString( "yyyy-MM-dd" ), beginTime.ToString( "yyyy-MM-dd" ));
                // The success, empty and failure handling here mirrors the valuation query: only a
                // result code of 1 with rows replaces the grid and list.
                if ( queryResultInfo != null && queryResultInfo.result == 1 )
                {
                    if ( queryResultInfo.data != null && queryResultInfo.data.Count > 0 )
                    {
                        trade_Ent_032DataExportBindingSource.DataSource = queryResultInfo.data;
                        customGridControl2.RefreshDataSource();
                        this.O32DataExportList = queryResultInfo.data;
                    }
                    else
                    {
                        trade_Ent_032DataExportBindingSource.DataSource = null;
                        customGridControl2.RefreshDataSource();
                        this.O32DataExportList = null;
                    }
                }
                else if ( queryResultInfo != null && !string.IsNullOrWhiteSpace( queryResultInfo.message ) )
                {
                    Helper_XtraMessageBox.ShowWarning( queryResultInfo.message );
                }
                else
                {
                    Helper_XtraMessageBox.ShowWarning( "查询数据失败！" );
                }
            }
            catch ( Exception ex )
            {
                // The log label differs from the valuation query so the two searches can be told
                // apart in the error log.
                LogTrigger.WriteWinformErorrLog( ex, "032成交文件导出查询" );
                Helper_XtraMessageBox.ShowError( this, "网络通信异常" );
            }
        }



        private void btnDownloadO32_Click( object sender, EventArgs e )
        {
            // Returns silently unless the last query stored at least one row.
            if ( this.O32DataExportList == null || ( ( this.O32DataExportList != null ) && ( this.O32DataExportList.Count == 0 ) ) )
                return;
            // Named from today's date with the _O32 suffix, independent of the queried day.
            string fileName = DateTime.Now.ToString( "yyyyMMdd" ) + "_O32";
            // These 23 field names match the grid's 23 columns in order. Captions are paired with
            // them by position, as in the valuation export.
            string[] strFieldNameArray = new string[] { "ProductFundCode", "GroupNo", "InvestType", "TradeMarket",
                    "FundCode", "DelegateDirection", "Nav" , "ConfirmedVol" , "ConfirmedAmount" , "Charge" , "RollbackAmount" , "RaiseInterest" , "CodeOfTargetFund" ,
                    "TargetFundPrice", "TargetNAV" , "CfmVolOfTargetFund" , "ChangeFee" , "OriginalCfmDate" , "MoneyArrivalDate" , "TargetFundGroupCode" , "TargetFundInvestType" ,
                    "FinancialEntryDate" , "TransactionDate"};
            List<string> colCaptionList = new List<string>();
            for ( int index = 0 ; index < customGridView2.VisibleColumns.Count ; index++ )
            {
                colCaptionList.Add( customGridView2.Columns[index].Caption );
            }
            try
            {
                //调用导出excel文件
                ExportHelper.ExportExcelFile( this.O32DataExportList, strFieldNameArray, colCaptionList.ToArray(), fileName );
            }
            catch
            {
                // As with the valuation download, failures show a generic error and are not
                // logged.
                Helper_XtraMessageBox.ShowError( "导出数据时出现异常！" );
            }
        }
    }
}
