/*
 * Queries export data for two tab pages over a date range, shows it in grids, and writes it out as
 * a zip of Excel files or as Excel sheets. The query buttons call the Search methods. These fill
 * the grid binding sources and keep the rows in shared fields (dealDataList, fundIntoList,
 * fundReInvestmentList, YSS4ExportList), which the later download steps read, so a query must come
 * before a local export. Both download buttons go through Export_GZ_File. It first asks the server
 * whether a template exists for Current_Ver_Template. If one does, it saves the server's files for
 * the dates InitDate picks for the current tab. Otherwise it runs the ExportDic action for that
 * tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.UI.UICommon.BasicForm;
using System.IO;
using ObvaRia.Business.Entity;
using BraleVo.LogManager;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.Utility;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using DevHelper = BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using System.Net;

namespace BrariNex.UI.TradeReport
{
    public partial class Trade_Frm_Trade_Export_Skin : BaseForm
    {
        #region 恒生3.0
        /// <summary>
        /// Runs the trade query, then the two dividend queries, all over the same date range. Only
        /// the date part of each picker is sent, because of the yyyy-MM-dd format. The splash
        /// screen opened first is closed in finally on every path.
        /// </summary>
        private void Search_HS30_Export()
        {
            DevHelper.SplashScreenHelper.OpenSplashing(this);
            try
            {
                DateTime startTime = dtp_HS30_Start.DateTime;
                DateTime endTime = dtp_HS30_End.DateTime;

                PageResultInfo<List<DealDataExport>> result =
                    Trade_Biz_Apply.GetDealDataExport(TransferHelper.LoginUser, startTime.ToString("yyyy-MM-dd"), endTime.ToString("yyyy-MM-dd"));

                // A result code of 1 counts as success. A null result or any other code goes to
                // the warning branch.
                if (result != null && result.result == 1)
                {
                    if (result.data != null && result.data.Count > 0)
                    {
                        this.trade_Ent_XdDataExportBindingSource.DataSource = result.data;
                        customGridControl4.RefreshDataSource();
                        // BtnDownLoad_HS30 writes this list out. An empty result stores null here
                        // instead of an empty list.
                        dealDataList = result.data;
                    }
                    else
                    {
                        this.customGridView4.PromptMsg = "没有查询到数据";
                        this.trade_Ent_XdDataExportBindingSource.DataSource = null;
                        customGridControl4.RefreshDataSource();
                        dealDataList = null;
                    }
                }
                else
                {
                    // On failure only the stored list is cleared. The grid keeps its previous data
                    // source, so it can still show rows that a download will no longer write.
                    dealDataList = null;
                    if (result != null && !string.IsNullOrWhiteSpace(result.message))
                    {
                        ShowWarning(result.message, result.errorcode);
                    }
                    else
                    {
                        ShowWarning("查询数据失败！");
                    }
                }

                // The dividend and reinvestment lists are loaded whatever the trade query
                // returned. Each list is cleared before its call, so a failed call leaves it empty.
                fundIntoList = null;
                PageResultInfo<List<FundDividedIntoAccount>> fundIntoResult = Trade_Biz_Apply.GetFundIntoExport(TransferHelper.LoginUser, startTime.ToString("yyyy-MM-dd"), endTime.ToString("yyyy-MM-dd"));
                // Neither dividend query shows a warning. A code other than 1 just leaves the list
                // null from the reset above.
                if (fundIntoResult != null && fundIntoResult.result == 1)
                {
                    if (fundIntoResult.data != null && fundIntoResult.data.Count > 0)
                    {
                        fundIntoList = fundIntoResult.data;
                    }
                    else
                    {
                        fundIntoList = null;
                    }
                }

                fundReInvestmentList = null;
                // Same pattern as the dividend-to-account query, using the same start and end
                // strings.
                PageResultInfo<List<FundDividedReInvestment>> fundReInsertmentResult = Trade_Biz_Apply.GetFundReInvestmentExport(TransferHelper.LoginUser, startTime.ToString("yyyy-MM-dd"), endTime.ToString("yyyy-MM-dd"));
                if (fundReInsertmentResult != null && fundReInsertmentResult.result == 1)
                {
                    if (fundReInsertmentResult.data != null && fundReInsertmentResult.data.Count > 0)
                    {
                        fundReInvestmentList = fundReInsertmentResult.data;
                    }
                    else
                    {
                        fundReInvestmentList = null;
                    }
                }

            }
            catch (Exception ex)
            {
                // If the trade call throws, the two later queries never run and their resets are
                // skipped. All three lists then keep their values from the last query, while the
                // user sees a network error.
                LogTrigger.WriteWinformErorrLog(ex, "恒生估值3.0导出查询");
                ShowError("网络通信异常");
            }
            finally
            {
                DevHelper.SplashScreenHelper.CloseSplashing(this);
            }
        }

        /// <summary>
        /// The button does not call BtnDownLoad_HS30 directly. Export_GZ_File decides between a
        /// server template export and the page's ExportDic action.
        /// </summary>
        private void BtnDownLoad_HS30_Click(object sender, EventArgs e)
        {
            this.Export_GZ_File();
        }

        /// <summary>
        /// 而下载按钮点击
        /// </summary>
        private void BtnDownLoad_HS30()
        {
            // Without the export privilege the method returns before the splash opens.
            // IsHaveOperationPrivilage has already shown the warning.
            if (!IsHaveOperationPrivilage())
            {
                return;
            }
            try
            {
                DevHelper.SplashScreenHelper.OpenSplashing(this);

                // The name uses the current date, not the queried range, so two exports on the
                // same day reuse the same folder and zip name.
                string downLoadFileName = MyPath.Combine("DealData", DateTime.Now.ToString("yyyyMMdd") + "_O32Deal");

                bool haveCreateDealDataExport = false;
                bool haveCreateFundIntoExport = false;
                bool haveCreateFundReInvestment = false;

                // A list can be null here after an empty or failed query. How null is handled is
                // left to FileConvertUtil.
                haveCreateDealDataExport = FileConvertUtil.WriteDealDataExportExcel(dealDataList, downLoadFileName);

                if (haveCreateDealDataExport)
                {
                    haveCreateFundIntoExport = FileConvertUtil.WriteDividedIntoExportExcel(fundIntoList, downLoadFileName);
                    if (haveCreateFundIntoExport)
                    {
                        haveCreateFundReInvestment = FileConvertUtil.WriteDividedReExportExcel(fundReInvestmentList, downLoadFileName);
                        if (haveCreateFundReInvestment)
                        {
                            string needZipFolder = MyPath.Combine(AppDomain.CurrentDomain.BaseDirectory, downLoadFileName);
                            string needZipFile = MyPath.Combine(AppDomain.CurrentDomain.BaseDirectory, downLoadFileName + ".zip");

                            // By default the folder and zip sit under the application base
                            // directory. A non-empty XDAYURL setting replaces that base for both
                            // paths.
                            string zipMasterUrl = ConfigOperator.GetConfigValueByKey("XDAYURL");
                            if (!string.IsNullOrEmpty(zipMasterUrl))
                            {
                                needZipFolder = MyPath.Combine(zipMasterUrl, downLoadFileName);
                                needZipFile = MyPath.Combine(zipMasterUrl, downLoadFileName + ".zip");
                            }
                            // Deleting an existing zip of the same name means a second export on
                            // the same day starts with no archive at the target path.
                            if (File.Exists(needZipFile))
                            {
                                File.Delete(needZipFile);
                            }
                            ZipHelperClass zipHelper = new ZipHelperClass();
                            zipHelper.ZipFileFromDirectory(needZipFolder, needZipFile, 9);
                        }
                    }
                }
                // The splash is closed before the save dialog opens. The finally block calls
                // CloseSplashing again whichever way the method exits.
                DevHelper.SplashScreenHelper.CloseSplashing(this);

                if (haveCreateDealDataExport && haveCreateFundIntoExport &&
                    haveCreateFundReInvestment)
                {
                    // Cancelling the dialog returns null and the method ends. The zip stays at its
                    // build location and nothing is copied.
                    var saveZipPath = GetSaveZipPath(DateTime.Now.ToString("yyyyMMdd") + "_O32Deal");
                    if (string.IsNullOrEmpty(saveZipPath))
                    {
                        return;
                    }

                    // A target file held open elsewhere stops the copy with a warning, before any
                    // bytes are read.
                    if (DevHelper.ExportHelper.FileIsUsed(saveZipPath))
                    {
                        ShowWarning("该文件正在被占用，请关闭后再试！");
                        return;
                    }

                    // The zip path is rebuilt the same way as above, because the earlier locals
                    // belong to the nested block. Both places must stay in step, or the copy reads
                    // a different file from the one that was zipped.
                    string zipMasterUrl = ConfigOperator.GetConfigValueByKey("XDAYURL");
                    string needZipFile = MyPath.Combine(AppDomain.CurrentDomain.BaseDirectory, downLoadFileName + ".zip");
                    if (!string.IsNullOrEmpty(zipMasterUrl))
                    {
                        needZipFile = MyPath.Combine(zipMasterUrl, downLoadFileName + ".zip");
                    }
                    WebClient wcDown = new WebClient();
                    // DownloadData accepts a plain local path as well as a URL, so the same call
                    // reads the zip from the base directory or from the configured location.
                    // FileMode.Create then replaces any existing file with the full byte array.
                    byte[] bytes = wcDown.DownloadData(needZipFile);
                    FileStream fs = new FileStream(saveZipPath, FileMode.Create);
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Close();
                    fs.Dispose();
                }
                else
                {
                    // The flags are checked in write order, and only the first failure is
                    // reported. When the trade write fails, the other two flags stay false, so
                    // only the trade message appears.
                    string errorInfo = string.Empty;
                    if (!haveCreateDealDataExport)
                    {
                        errorInfo = "交易文件导出失败";
                        ShowWarning(errorInfo);
                        return;
                    }

                    if (!haveCreateFundIntoExport)
                    {
                        errorInfo = "分红到账导出失败";
                        ShowWarning(errorInfo);
                        return;
                    }

                    if (!haveCreateFundReInvestment)
                    {
                        errorInfo = "分红再投导出失败";
                        ShowWarning(errorInfo);
                    }

                }
            }
            catch (Exception ex)
            {
                // Failures in writing, zipping, the save dialog or the copy all end here. They are
                // logged and shown as one generic export error.
                LogTrigger.WriteWinformErorrLog(ex, "恒生估值3.0导出异常");
                ShowError("导出数据时出现异常！");
            }
            finally
            {
                DevHelper.SplashScreenHelper.CloseSplashing(this);
            }
        }

        /// <summary>
        /// Returns the chosen path, or null when the dialog is cancelled. OverwritePrompt makes the
        /// dialog ask before reusing an existing file name.
        /// </summary>
        private static string GetSaveZipPath(string filename)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "ZIP文件|*.ZIP;*.zip";
            saveFileDialog.FileName = filename;
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.OverwritePrompt = true;
            string path = null;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                path = saveFileDialog.FileName;
            }
            return path;
        }

        #endregion

        #region 赢时胜4.5

        private void Btn_Query_Yss45_Click(object sender, EventArgs e)
        {
            Search_Yss45_Export();
        }

        /// <summary>
        /// Same flow as the HS30 search, but with a single query. On failure YSS4ExportList is not
        /// cleared, so a later download still uses the rows from the last successful query.
        /// </summary>
        private void Search_Yss45_Export()
        {
            DevHelper.SplashScreenHelper.OpenSplashing(this);
            try
            {
                DateTime startTime = dtp_Yss45_Start.DateTime;
                DateTime endTime = dtp_Yss45_End.DateTime;

                PageResultInfo<List<Trade_Ent_YSS4Export>> result =
                    Trade_Biz_Apply.GetYSS4BusinessExport(TransferHelper.LoginUser, startTime.ToString("yyyy-MM-dd"), endTime.ToString("yyyy-MM-dd"));

                if (result != null && result.result == 1)
                {
                    if (result.data != null && result.data.Count > 0)
                    {
                        this.trade_YSS4BindingSource.DataSource = result.data;
                        customGridControl5.RefreshDataSource();
                        // Every branch of BtnDownLoad_YSS45 reads this list, including both tables
                        // built for SelraLia companies.
                        YSS4ExportList = result.data;
                    }
                    else
                    {
                        this.customGridView5.PromptMsg = "没有查询到数据";
                        this.trade_YSS4BindingSource.DataSource = null;
                        customGridControl5.RefreshDataSource();
                        YSS4ExportList = null;
                    }
                }
                else
                {
                    if (result != null && !string.IsNullOrWhiteSpace(result.message))
                    { ShowWarning(result.message, result.errorcode); }
                    else
                    { ShowWarning("查询数据失败！"); }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "赢时胜4.5估值导出查询");
                ShowError("网络通信异常");
            }
            finally
            {
                DevHelper.SplashScreenHelper.CloseSplashing(this);
            }
        }

        /// <summary>
        /// Like the HS30 button, this goes through Export_GZ_File, not straight to
        /// BtnDownLoad_YSS45.
        /// </summary>
        private void BtnDownLoad_YSS45_Click(object sender, EventArgs e)
        {
            this.Export_GZ_File();
        }

        /// <summary>
        /// Needs the export privilege and a non-empty YSS4ExportList. It then either writes two
        /// custom Excel files for companies matched by PublicHelper.IsSelraLia, or writes one Excel
        /// file shaped like the grid.
        /// </summary>
        private void BtnDownLoad_YSS45()
        {
            if (!IsHaveOperationPrivilage()) return;

            // A null list and an empty list both stop here with the same warning.
            if (YSS4ExportList == null || (YSS4ExportList != null && YSS4ExportList.Count == 0))
            {
                ShowWarning("当前没有数据！");
                return;
            }

            try
            {
                // Each of the two files asks for its own save path. Cancelling one dialog skips
                // only that file; the other is still offered.
                if (PublicHelper.IsSelraLia(TransferHelper.LoginUser.CompanyId))
                {
                    if (YSS4ExportList == null)
                    {
                        ShowWarning("数据记录为空！");
                        return;
                    }
                    //导出两种excel
                    ExportSelraLiaZH();
                    ExportSelraLiaWithoutZH();
                    return;
                }

                // The name carries today's date. Company id 215 gets a different fixed prefix.
                string fileName = "jjywxx_" + DateTime.Now.ToString("yyyyMMdd");
                if (TransferHelper.LoginUser.CompanyId == "215")
                {
                    fileName = "jjywxx_BELVOMEX_" + DateTime.Now.ToString("yyyyMMdd");
                }
                string[] columns;
                List<string> ColumnList = new List<string>();
                // Field names and captions both come from VisibleColumns in display order, so
                // entry i of columns matches entry i of displayCaption. Hiding or moving a grid
                // column changes the exported file.
                for (int i = 0; i < customGridView5.VisibleColumns.Count; i++)
                {
                    ColumnList.Add(customGridView5.VisibleColumns[i].FieldName);
                }
                columns = ColumnList.ToArray();

                List<string> displayContrast = new List<string>();    //通过这个自定义导出显示数据
                for (int j = 0; j < customGridView5.VisibleColumns.Count; j++)
                {
                    displayContrast.Add(customGridView5.VisibleColumns[j].Caption);
                }
                string[] displayCaption = displayContrast.ToArray();

                DevHelper.ExportHelper.ExportExcelFile_YSS(YSS4ExportList, columns, displayCaption, fileName);
            }
            catch
            {
                // Exceptions here are shown but not logged, unlike in the query methods.
                ShowError("导出数据时出现异常！");
            }
        }

        /// <summary>
        ///导出标准内容的工银信息
        /// </summary>
        private void ExportSelraLiaWithoutZH()
        {
            // The table is built only after a path is chosen, so cancelling costs nothing.
            var saveFilePath = GetSaveFilePath(string.Format("开放式基金业务工银{0}.xls", DateTime.Now.ToString("yyyyMMdd")));
            if (string.IsNullOrEmpty(saveFilePath)) return;

            // GYKJHeaders supplies both the file header and the DataTable columns. Every column
            // name written in GetSelraLiaDataTableWithoutZH must be in that list, or the DataRow
            // indexer throws ArgumentException.
            DevHelper.CustomExportHelper.ExportExcelFile_YSS(GetSelraLiaDataTableWithoutZH(), this.GYKJHeaders.ToArray(), saveFilePath);
        }

        private DataTable GetSelraLiaDataTableWithoutZH()
        {
            // Columns are created with only a name, so they use the default string type.
            DataTable result = new DataTable();
            //获取表头
            foreach (var h in GYKJHeaders)
            {
                result.Columns.Add(new DataColumn(h));
            }

            // This table gets every record that IsSelraLiaZH rejects, so together with the ZH
            // table each record lands in exactly one of the two files.
            var list = YSS4ExportList.Where(t => !IsSelraLiaZH(t)).ToList();
            foreach (var t in list)
            {
                var row = result.NewRow();
                // The row is added before it is filled. This works because the later assignments
                // change the same DataRow object that is already in the table.
                result.Rows.Add(row);
                row["D_BUSI_DATE"] = t.TransactionDate;
                row["C_TD_NO"] = t.ExecuteCfmNo;
                row["C_PORT_CODE"] = t.OriExtProductCode;
                row["C_SEC_CODE"] = t.FundCode;
                row["C_SEC_NAME"] = t.FundName;
                row["C_SEC_TYPE"] = DevHelper.CustomExportHelper.GetSelraLiaC_SEC_TYPE(t.OriClassification);
                row["C_DT_CODE"] = DevHelper.CustomExportHelper.GetSelraLiaC_DT_CODE(t.BusinessName, t.BusinessCode);
                row["C_DV_INVEST_CLS"] = "IC_TD";
                row["D_TRADE"] = t.TransactionDate;
                row["N_TD_AMOUNT"] = "";
                // Only business codes 130, 122, 124 and 142, or the one named money-fund business,
                // carry ApplicationVol. For example, code 122 gets the volume and code 020 keeps
                // the empty string.
                if (t.BusinessCode == "130" || t.BusinessCode == "122" || t.BusinessCode == "124" || t.BusinessCode == "142" || (t.BusinessName == "货币基金收益转份额"))
                {
                    row["N_TD_AMOUNT"] = t.ApplicationVol;
                }
                row["N_INCOME"] = "0";
                row["N_TD_MONEY"] = t.EquityAmount;
                row["N_SETT_MONEY_DUE"] = t.SettlementAmount;
                row["D_SETT_DUE"] = t.SettlementDate;
                // The charge goes into at most one of the three fee columns, chosen by exact
                // business name. A record matching none of the three names gets "0" in all of
                // them.
                row["N_FEE_MONEY_RG"] = t.BusinessName == "开放式基金认购成交确认" ? t.Charge : "0";
                row["N_FEE_MONEY_SG"] = t.BusinessName == "开放式基金申购成交确认" ? t.Charge : "0";
                row["N_FEE_MONEY_SH"] = t.BusinessName == "开放式基金赎回成交确认" ? t.Charge : "0";
                row["N_FEE_MONEY_ZH"] = "0";
                row["C_SEC_CODE_I"] = "";
                row["N_TD_AMOUNT_I"] = "";
                row["N_TD_MONEY_I"] = "";
                row["C_DATA_STATE"] = "DATA_IN";
                row["D_UPD_TIME"] = "";
                row["D_APPLY"] = "";
                // Code 142 gets an amount above but no apply date here. Only 130, 122 and 124 copy
                // OriTransactionDate.
                if (t.BusinessCode == "130" || t.BusinessCode == "122" || t.BusinessCode == "124")
                {
                    row["D_APPLY"] = t.OriTransactionDate;
                }

                row["D_DJR"] = "";
                // D_RESULT defaults to 104 and becomes 102 only for codes 020, 022, 024 and 036.
                row["D_RESULT"] = "104";
                if (t.BusinessCode == "020" || t.BusinessCode == "022" || t.BusinessCode == "024" || t.BusinessCode == "036")
                {
                    row["D_RESULT"] = "102";
                }
                row["C_PORT_NAME"] = t.ProductName;
                row["N_TD_NAV"] = t.CfmNav;
            }
            return result;
        }


        private void ExportSelraLiaZH()
        {
            // Same pattern as the other file: a dated default name, cancel returns early, and the
            // headers come from GYZHHeaders.
            var saveFilePath = GetSaveFilePath(string.Format("Product_zqzh{0}.xls", DateTime.Now.ToString("yyyyMMdd")));
            if (string.IsNullOrEmpty(saveFilePath)) return;

            DevHelper.CustomExportHelper.ExportExcelFile_YSS(GetSelraLiaDataTableZH(), this.GYZHHeaders.ToArray(), saveFilePath);
        }

        private DataTable GetSelraLiaDataTableZH()
        {
            DataTable result = new DataTable();
            //获取表头
            foreach (var h in GYZHHeaders)
            {
                result.Columns.Add(new DataColumn(h));
            }

            // Only the four conversion and class-change business names pass IsSelraLiaZH, so the
            // ZH table holds only rows built from outgoing legs; incoming legs are used as lookup
            // targets and never produce a row of their own.
            var list = YSS4ExportList.Where(t => IsSelraLiaZH(t)).ToList();

            foreach (var t in list)
            {
                // For an outgoing conversion, the incoming leg is searched for in the filtered
                // list. It must have the same confirmation number, date and ProductFundCode, and
                // its FundCode must equal the outgoing CodeOfTargetFund. For example, an outgoing
                // leg from fund A with target B matches an incoming leg whose FundCode is B.
                if (t.BusinessName == "开放式基金转换转出成交确认")
                {
                    //出现这种情况时，需要去查询转入的对应记录
                    var r = list.Find(v => v.ExecuteCfmNo == t.ExecuteCfmNo &&
                                v.TransactionDate == t.TransactionDate &&
                                v.FundCode == t.CodeOfTargetFund &&
                                v.BusinessName == "开放式基金转换转入成交确认" &&
                                v.ProductFundCode == t.ProductFundCode);

                    var row = result.NewRow();
                    result.Rows.Add(row);

                    row["ZHLX"] = "ZQZH_JJZH";
                    row["ZHRQ"] = t.TransactionDate;
                    row["TZZH"] = t.ProductFundCode;
                    row["JYZQ_O"] = t.FundCode;
                    row["JYSC_O"] = "COTC";
                    row["SL_O"] = t.ApplicationVol;
                    row["YSGL_O"] = "0";
                    row["CB_O"] = "0";
                    row["GZ_O"] = "0";
                    row["JYZQ_I"] = t.CodeOfTargetFund;
                    row["JYSC_I"] = "COTC";
                    // List.Find returns the first match, or null when there is none. Without a
                    // match, the incoming volume and amount stay blank and the row is still
                    // written.
                    row["SL_I"] = r == null ? "" : r.ApplicationVol;
                    row["JE_I"] = r == null ? "" : r.ApplicationAmount;
                    row["JSRQ"] = t.TransactionDate;
                    row["BCK"] = "0";
                    row["JSZH"] = "001";
                    // The conversion branch carries the record's Charge. The class-change branch
                    // below writes "0" in the same column.
                    row["ZQL_ZCF"] = t.Charge;
                    row["D_RESULT"] = "104";
                }
                else if (t.BusinessName == "开放式基金升降级转出")
                {
                    //出现这种情况时，需要去查询转入的对应记录
                    var r = list.Find(v => v.ExecuteCfmNo == t.ExecuteCfmNo &&
                                v.TransactionDate == t.TransactionDate &&
                                v.FundCode == t.CodeOfTargetFund &&
                                v.BusinessName == "开放式基金升降级转入" &&
                                v.ProductFundCode == t.ProductFundCode);

                    var row = result.NewRow();
                    result.Rows.Add(row);

                    row["ZHLX"] = "ZQZH_JJZH";
                    row["ZHRQ"] = t.TransactionDate;
                    row["TZZH"] = t.ProductFundCode;
                    row["JYZQ_O"] = t.FundCode;
                    row["JYSC_O"] = "COTC";
                    row["SL_O"] = t.ApplicationVol;
                    row["YSGL_O"] = "0";
                    row["CB_O"] = "0";
                    row["GZ_O"] = "0";
                    row["JYZQ_I"] = t.CodeOfTargetFund;
                    row["JYSC_I"] = "COTC";
                    row["SL_I"] = r == null ? "" : r.ApplicationVol;
                    row["JE_I"] = r == null ? "" : r.ApplicationAmount;
                    row["JSRQ"] = t.TransactionDate;
                    row["BCK"] = "0";
                    row["JSZH"] = "001";
                    row["ZQL_ZCF"] = "0";
                    row["D_RESULT"] = "104";
                }
            }
            return result;
        }

        /// <summary>
        /// The four names are compared exactly. Both table builders use this one test, so a record
        /// whose name differs even slightly goes to the non-ZH file.
        /// </summary>
        private static bool IsSelraLiaZH(Trade_Ent_YSS4Export t)
        {
            return t.BusinessName == "开放式基金转换转出成交确认" ||
                t.BusinessName == "开放式基金转换转入成交确认" ||
                t.BusinessName == "开放式基金升降级转入" ||
                t.BusinessName == "开放式基金升降级转出";
        }

        #endregion

        /// <summary>
        /// Offers xls and xlsx filters and returns the chosen path, or null on cancel. The default
        /// name passed in ends in .xls.
        /// </summary>
        private static string GetSaveFilePath(string filename)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel Office97-2003(*.xls)|*.xls|Excel Office2007及以上(*.xlsx)|*.xlsx";
            saveFileDialog.FileName = filename;
            string path = null;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                path = saveFileDialog.FileName;
            }
            return path;
        }

        /// <summary>
        /// Turns on the no-data prompt for each of the five grid views, so the PromptMsg set by an
        /// empty search can be shown.
        /// </summary>
        private void Trade_Frm_Trade_Export_Skin_Load(object sender, EventArgs e)
        {
            this.customGridView1.IsShowNoDataPrompt = true;
            this.customGridView2.IsShowNoDataPrompt = true;
            this.customGridView3.IsShowNoDataPrompt = true;
            this.customGridView4.IsShowNoDataPrompt = true;
            this.customGridView5.IsShowNoDataPrompt = true;
        }

        /// <summary>
        /// 判断用户是否有操作本页面的权限
        /// </summary>
        private bool IsHaveOperationPrivilage()
        {
            // A failed privilege call and a false result are treated the same way: the service's
            // message is shown and false is returned. The lookup uses this form's name and the
            // EXPORT privilege.
            bool blPrivilage = true;
            var resultInfo = Data_IsHavePrivilaged.IsHaveOperationPrivilage(TransferHelper.LoginUser, "Trade_Frm_Trade_Export_Skin", ObvaRia.Business.Entity.Enums.PrivilageEnum.EXPORT);
            if (!resultInfo.Succeed || !resultInfo.Result)
            {
                ShowWarning(resultInfo.Message, resultInfo.ErrorCode);
                blPrivilage = false;
                return blPrivilage;
            }

            return blPrivilage;
        }

        /// <summary>
        /// Current_PageName, kept here, drives both InitDate and the ExportDic lookup. If the page
        /// is not a TabNavigationPage the cast gives null, and reading Name throws.
        /// </summary>
        private void TabPane_GZ_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            var page = e.Page as DevExpress.XtraBars.Navigation.TabNavigationPage;
            this.Current_PageName = page.Name;
        }

        /// <summary>
        /// Copies the pickers of the current tab into StartDate and EndDate. Five page names are
        /// matched. Any other name, including one that was never set, uses the current time for
        /// both dates.
        /// </summary>
        private void InitDate()
        {
            if (Current_PageName == Page_Yss25_Name)
            {
                StartDate = this.dtp_Yss25_Start.DateTime;
                EndDate = this.dtp_Yss25_End.DateTime;
            }
            else if (Current_PageName == Page_Yss45_Name)
            {
                StartDate = this.dtp_Yss45_Start.DateTime;
                EndDate = this.dtp_Yss45_End.DateTime;
            }
            else if (Current_PageName == Page_HS26_Name)
            {
                StartDate = this.dtp_HS26_Start.DateTime;
                EndDate = this.dtp_HS26_End.DateTime;
            }
            else if (Current_PageName == Page_HS30_Name)
            {
                StartDate = this.dtp_HS30_Start.DateTime;
                EndDate = this.dtp_HS30_End.DateTime;
            }
            else if (Current_PageName == Page_O32Deal_Name)
            {
                StartDate = this.dtp_O32Deal_Start.DateTime;
                EndDate = this.dtp_O32Deal_End.DateTime;
            }
            else
            {
                StartDate = DateTime.Now;
                EndDate = DateTime.Now;
            }
        }

        private void Export_GZ_File()
        {
            try
            {
                // With no template version set, the method returns silently, without trying the
                // page's ExportDic action either.
                if (string.IsNullOrWhiteSpace(Current_Ver_Template))
                {
                    return;
                }

                var hasResult = Trade_Biz_Apply.Has_GZ_Template(TransferHelper.LoginUser, Current_Ver_Template);

                // The page fallback runs only when the template check fails or reports no
                // template. If a template exists but the export returns no files, nothing happens
                // and no message is shown.
                if (hasResult.result == 1 && hasResult.data)
                {
                    // Dates are taken from the current tab's pickers right before the export call,
                    // not from the last query.
                    InitDate();

                    var Result = Trade_Biz_Apply.Export_GZ_File(TransferHelper.LoginUser, Current_Ver_Template, StartDate, EndDate);

                    if (Result.result == 1 && Result.data != null && Result.data.Count > 0)
                    {
                        // The server can return several files. Each gets its own save dialog, and
                        // cancelling one skips only that file.
                        foreach (var data in Result.data)
                        {
                            SaveFileDialog saveFileDialog = new SaveFileDialog();
                            // The filter is built from the file's Extension. For example, ".xls"
                            // gives "(*.xls)|.xls".
                            saveFileDialog.Filter = $"(*{data.Extension})|{data.Extension}";
                            saveFileDialog.FileName = data.Name;

                            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                            {
                                // FileMode.Create creates the file or truncates an existing one
                                // before the whole Content array is written.
                                using (FileStream fileStream = System.IO.File.Open(saveFileDialog.FileName, FileMode.Create, FileAccess.ReadWrite))
                                {
                                    fileStream.Write(data.Content, 0, data.Content.Length);
                                    fileStream.Close();
                                }
                            }
                        }
                    }
                }
                else if (!String.IsNullOrWhiteSpace(Current_PageName) && ExportDic.ContainsKey(Current_PageName))
                {
                    // The lookup runs only for a non-blank page name that has an entry in
                    // ExportDic. Other pages do nothing.
                    ExportDic[Current_PageName].Invoke();
                }
            }
            catch (Exception)
            {
                // Exceptions, including those from the ExportDic action, are shown as a generic
                // error without being logged.
                ShowError("导出数据时出现异常！");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose. Base disposal runs in every
            // case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
