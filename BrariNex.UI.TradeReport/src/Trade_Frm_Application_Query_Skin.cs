/*
 * Queries trade application records page by page, shows them in a grid, exports them to Excel and
 * downloads electronic receipts one at a time or as a batch. On load, a background task fills the
 * business-type and product filters, runs the first search and then enables the action buttons.
 * The product, unit and portfolio filters cascade: choosing a product rebuilds the unit list, and
 * choosing a unit rebuilds the portfolio list. Search calls SerachTradeData to read every filter
 * into a Trade_Biz_Apply.TradeApply call, binds the returned page, and stores it in DataList; the
 * current-page export reads DataList. Row checkboxes and the header checkbox ckSelect choose rows
 * for batch receipt download, but only rows whose ReturnCode is "0000" can stay selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.WCF;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.UI.UICommon.CustomUserControl;
using BrariNex.Utility;
using BraleVo.LogManager;
using DevExpress.XtraEditors.Repository;

namespace BrariNex.UI.TradeReport
{
    [Export("Trade_Frm_Application_Query_Skin", typeof(BaseForm))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class Trade_Frm_Application_Query_Skin : BaseForm
    {
        /// <summary>
        /// Paging state used by the first search on load and by the query button; grid page changes
        /// search with the grid's own SplitPage instead.
        /// </summary>
        private SplitPage page = new SplitPage();
        /// <summary>
        /// Rows of the last search that returned data, or null after a search that returned none.
        /// Both Excel export handlers do nothing while this is null or empty.
        /// </summary>
        List<Trade_Ent_Apply> DataList;

        public Trade_Frm_Application_Query_Skin()
        {
            InitializeComponent();
            // The designer gives the filter panel a height of 140 with the extra filter rows
            // hidden, so it starts 90 smaller. hyperlinkLabelControl1_Click adds or removes the
            // same 90 when it shows or hides those rows.
            layoutControl1.Height -= 90;
            dtp_BeginTime.DateTime = DateTime.Now;
            dtp_EndTime.DateTime = DateTime.Now;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Passes the form's page field, so a manual query uses its paging settings rather than
            // the page the grid navigator is showing.
            Search(page);
        }

        /// <summary>
        /// Runs on the UI thread from button and page events and on a worker thread during load.
        /// For that reason, each change to a control goes through VisualHelper.ControlInvoke.
        /// </summary>
        private void Search(SplitPage page)
        {
            SplashScreenHelper.OpenSplashing(this);

            try
            {
                PageResultInfo<List<Trade_Ent_Apply>> pageRetList = SerachTradeData(page, false);

                // result == 1 marks success. A null response (SerachTradeData returns null after
                // an exception) or a non-success response without a message falls to the generic
                // warning at the end.
                if (pageRetList != null && pageRetList.result == 1)
                {
                    if (pageRetList.data != null && pageRetList.data.Count > 0)
                    {
                        // DataList is set here, so the current-page export always matches the rows
                        // bound to the grid.
                        DataList = pageRetList.data;
                        ///在主线程执行
                        VisualHelper.ControlInvoke(this, new Action(() =>
                            {
                                trade_Ent_ApplyBindingSource.DataSource = pageRetList.data;
                                customGridControl1.RefreshDataSource();
                            }));

                        // The returned total count rebuilds the grid's SplitPage, which keeps the
                        // navigator's page total in step with the server. This works whether or
                        // not the page had rows.
                        SplitPage newPage = PageUtil.createPage(page.EveryPage, page.CurrentPage, pageRetList.count);
                        VisualHelper.ControlInvoke(this, new Action(() =>
                            {
                                customGridControl1.SplitPage = newPage;
                            }));
                    }
                    else
                    {
                        // With no rows, the grid shows a no-data prompt and is unbound, and
                        // DataList is cleared so the exports stay inactive.
                        VisualHelper.ControlInvoke(this, new Action(() =>
                        {
                            customGridView1.PromptMsg = "没有查询到数据";
                            trade_Ent_ApplyBindingSource.DataSource = null;
                            customGridControl1.RefreshDataSource();
                            DataList = null;
                        }));

                        SplitPage newPage = PageUtil.createPage(page.EveryPage, page.CurrentPage, pageRetList.count);
                        VisualHelper.ControlInvoke(this, new Action(() =>
                        {
                            customGridControl1.SplitPage = newPage;
                        }));
                    }
                }
                else if (pageRetList != null && !string.IsNullOrWhiteSpace(pageRetList.message))
                {
                    // The server's message and error code are shown as they came back.
                    ShowWarning(pageRetList.message, pageRetList.errorcode);

                }
                else
                {
                    this.ShowWarning("查询数据异常！");

                }
            }
            catch (Exception ex)
            {
                // A failure inside the result handling is logged and reported as a communication
                // error. The finally block still closes the splash.
                LogTrigger.WriteWinformErorrLog(ex, "交易申请查询异常");
                this.ShowError("网络通信异常");

            }
            finally
            {
                // Runs on every path, so the splash opened at the top never stays open.
                SplashScreenHelper.CloseSplashing(this);
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Export_Excel_Click(object sender, EventArgs e)
        {
            // The export privilege is checked first; a denial shows the server's message inside
            // IsHaveOperationPrivilage.
            if (!IsHaveOperationPrivilage())
            {
                return;
            }
            if (this.DataList == null || (DataList != null && DataList.Count == 0))
            {
                return;
            }

            // The name is today's date followed by a fixed suffix, in the form
            // "yyyyMMdd_TradeQuery".
            string fileName = DateTime.Now.ToString("yyyyMMdd") + "_TradeQuery";
            List<string> captions = new List<string>();
            List<string> fieldNames = new List<string>();
            // The loop starts at 1, which skips the first visible column. By designer order that
            // column is colCheck. The name check below also drops the check and action columns if
            // they end up at other positions.
            for (int i = 1; i < customGridView1.VisibleColumns.Count; i++)
            {
                // Only data columns are exported. Each kept column adds its FieldName and Caption
                // at the same index, so the two arrays stay paired.
                if (customGridView1.VisibleColumns[i].Name == "colCheck" || customGridView1.VisibleColumns[i].Name == "bandedGridColumn1")
                {
                    continue;
                }
                fieldNames.Add(customGridView1.VisibleColumns[i].FieldName);
                captions.Add(customGridView1.VisibleColumns[i].Caption);
            }

            try
            {
                // Only the rows on the current page, as held in DataList, are written.
                ExportHelper.ExportExcelFile(DataList, fieldNames.ToArray(), captions.ToArray(), fileName);
            }
            catch
            {
                this.ShowError("导出数据时出现异常！");
            }
        }

        private void customGridControl1_PageChanged()
        {
            // Fires from the grid's navigator. The SplitPage the grid now holds carries the
            // requested page number into the search.
            Search(customGridControl1.SplitPage);
        }

        /// <summary>
        /// 界面加载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Trade_Frm_Application_Query_Skin_Load(object sender, EventArgs e)
        {
            // The buttons stay off until the background load below has filled the filters and
            // finished the first search.
            btnQuery.Enabled = false;
            btn_Export_Excel.Enabled = false;
            btn_ExportAll_Excel.Enabled = false;
            btnBatchExportBills.Enabled = false;
            customGridView1.IsShowNoDataPrompt = true;

            // Service calls run on a worker thread so the form stays responsive. Control updates
            // are marshalled back with InvokeHelper.PrivateInvokeSync.
            Task.Factory.StartNew(() =>
                {
                    SplashScreenHelper.OpenSplashing(this);

                    try
                    {
                        ///交易类型
                        Dictionary<string, string> businTypeResult = Data_BusinType.GetData2();
                        InvokeHelper.PrivateInvokeSync(this,
                            () =>
                            {
                                // The keys are boxed to object to fit the combo's
                                // Dictionary<object, string> source. Index 0 selects the first
                                // business type.
                                cmb_BusinType.DataSource = businTypeResult.ToDictionary(o => (object)o.Key, o => o.Value);
                                cmb_BusinType.SelectedIndex = 0;
                            });

                        List<Product> productList = Data_ProductList.GetData(TransferHelper.LoginUser);
                        if (productList != null && productList.Count > 0)
                        {
                            // An "all" entry with an empty code goes first, but only when the
                            // service returned at least one product. Otherwise the product lookup
                            // keeps its designer state.
                            productList.Insert(0, new Product { InvestorName = "全部", InvestProductCode = "" });
                            InvokeHelper.PrivateInvokeSync(this,
                                () =>
                                {
                                    cmb_ProductList.Properties.DataSource = productList;
                                });
                        }

                        // The first search runs with the filters just filled and today's date
                        // range set in the constructor.
                        Search(this.page);
                    }
                    finally
                    {
                        SplashScreenHelper.CloseSplashing(this);

                        // The buttons are re-enabled in finally, so a failed load still leaves the
                        // form usable.
                        InvokeHelper.PrivateInvokeSync(this,
                            () =>
                            {
                                btnQuery.Enabled = true;
                                btn_Export_Excel.Enabled = true;
                                btn_ExportAll_Excel.Enabled = true;
                                btnBatchExportBills.Enabled = true;
                            });
                    }
                });
        }

        /// <summary>
        ///产品列表修改后触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_ProductList_SelectedIndexChanged(object sender, EventArgs e)
        {
            Task.Factory.StartNew(() =>
                {
                    SplashScreenHelper.OpenSplashing(this);

                    try
                    {
                        // Each rebuild starts with an "all" item whose key is empty and whose
                        // payload is null. As a result, GetSelectedValue returns null for it, and
                        // SerachTradeData then sends an empty unit id.
                        List<DevCbSource<InvestmentUnitModel>> items = new List<DevCbSource<InvestmentUnitModel>>();
                        items.Insert(0, new DevCbSource<InvestmentUnitModel>(string.Empty, "全部", null));
                        // With no product code, as with the "all" entry, the unit list holds only
                        // the "all" item.
                        string code = cmb_ProductList.GetEditValue<String>();
                        if (!string.IsNullOrEmpty(code))
                        {
                            var data = Data_UnitPortfolio.GetUnitPortfolioListByProductCode(TransferHelper.LoginUser, code, true);
                            if (data != null && data.data != null)
                            {
                                foreach (var l in data.data)
                                {
                                    // A unit whose UnitId is 100 is shown by name alone. Any other
                                    // unit shows its name with the code in parentheses, so name
                                    // "A" and code "B" display as "A(B)". The whole model is
                                    // stored so the portfolio step can read its PortfolioList.
                                    items.Add(new DevCbSource<InvestmentUnitModel>(l.InvestmentUnitInfo.Id, l.InvestmentUnitInfo.UnitId == 100 ? l.InvestmentUnitInfo.UnitName : string.Format("{0}({1})", l.InvestmentUnitInfo.UnitName, l.InvestmentUnitInfo.UnitCode), l));
                                }
                            }
                        }

                        // Binding a new unit list can fire cmb_UnitInfo_SelectedIndexChanged,
                        // which then rebuilds the portfolio list in turn.
                        InvokeHelper.PrivateInvokeSync(this, () =>
                                                          cmb_UnitInfo.BindingDataSource(items));
                    }
                    finally
                    {
                        SplashScreenHelper.CloseSplashing(this);
                    }
                });
        }

        /// <summary>
        /// 投资单元修改后触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_UnitInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Task.Factory.StartNew(() =>
                {
                    SplashScreenHelper.OpenSplashing(this);

                    try
                    {
                        List<DevCbSource<PortfolioInfo>> items = new List<DevCbSource<PortfolioInfo>>();
                        items.Insert(0, new DevCbSource<PortfolioInfo>(string.Empty, "全部", null));
                        // A null result (the "all" unit) leaves only the "all" portfolio entry.
                        InvestmentUnitModel setting = cmb_UnitInfo.GetSelectedValue<InvestmentUnitModel>();
                        if (setting != null)
                        {
                            foreach (var l in setting.PortfolioList)
                            {
                                // Uses the same display rule as units: PortfolioId 100 shows the
                                // name only, and any other id shows "name(code)".
                                items.Add(new DevCbSource<PortfolioInfo>(l.Id, l.PortfolioId == 100 ? l.PortfolioName : string.Format("{0}({1})", l.PortfolioName, l.PortfolioCode), l));
                            }
                        }

                        InvokeHelper.PrivateInvokeSync(this, () =>
                            cmb_PortfolioInfo.BindingDataSource(items));
                    }
                    finally
                    {
                        SplashScreenHelper.CloseSplashing(this);
                    }
                });
        }

        /// <summary>
        /// 下方筛选条件显示和隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hyperlinkLabelControl1_Click(object sender, EventArgs e)
        {
            // The business-type item's visibility decides the toggle, and all six extra filter
            // items take the new state together.
            LayoutVisibility visible = (layoutItem_BusinType.Visibility == LayoutVisibility.Always) ? LayoutVisibility.Never : LayoutVisibility.Always;

            layoutItem_BusinType.Visibility = layoutItem_ProductList.Visibility
                = layoutItem_OrderCode.Visibility
                = layoutItem_FundCode.Visibility
                = layoutControlItem1.Visibility
                = layoutControlItem2.Visibility = visible;
            // Grows or shrinks the panel by the same 90 as the constructor, so repeated toggles
            // always return to the same two heights.
            if (visible == LayoutVisibility.Always)
            {
                layoutControl1.Height += 90;
            }
            else
            {
                layoutControl1.Height -= 90;
            }

        }

        /// <summary>
        /// 详情和电子单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemHyperLinkEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string tagStr = string.Empty;
            try
            {
                // Only the designer buttons carry a Tag ("btnDetail" or "btnAppPdf"); a button
                // without a Tag is ignored.
                if (e.Button.Tag == null)
                {
                    return;
                }
                // Acts on the focused row, which is the row whose button cell was clicked.
                Trade_Ent_Apply item = customGridView1.GetFocusedRow() as Trade_Ent_Apply;
                if (item == null)
                {
                    return;
                }
                tagStr = e.Button.Tag.ToString();
                // Opens the detail dialog, keyed by the row's Code and type.
                if (tagStr == "btnDetail")
                {
                    TradeContentDetailCondition param = new TradeContentDetailCondition();
                    param.ResourceCode = item.Code;
                    param.ResourceType = item.type;
                    TransferHelper.ShowDialogView("查看详细", "Trade_Frm_Detail_Skin",
                        new Dictionary<string, object> { { "Param", param } });

                }
                else if (tagStr == "btnAppPdf")
                {
                    //获取交易申请电子回单
                    e.Button.Enabled = false;

                    // Requests the receipt for one application. RptType "1" and the row's
                    // TransactionDate are passed as stored, dashes included.
                    BillRptReq req = new BillRptReq();
                    req.RptType = "1";
                    req.SheetSerialNo = item.Code;
                    req.RptDate = item.TransactionDate;
                    BillRptResponse response = Trade_Biz_Export.GetBillRptResponse(TransferHelper.LoginUser, req);
                    ExportReport report = new ExportReport(item, response);
                    // The button was disabled above so it can't be clicked again during the
                    // download. It is re-enabled in finally.
                    report.DownLoadFile();
                }
            }
            catch (Exception ex)
            {
                this.ShowError(string.Format("发生错误.详细:{0}", ex.Message));
            }
            finally
            {
                // tagStr is set only after the early returns, so the re-enable runs only when the
                // receipt branch was entered.
                if (!string.IsNullOrEmpty(tagStr) && tagStr == "btnAppPdf")
                {
                    e.Button.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 设置数据显示样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void customGridView1_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Picks the editor per cell, so the operation column and the check column differ from
            // row to row.
            var model = customGridView1.GetRow(e.RowHandle) as Trade_Ent_Apply;
            if (model != null)
            {
                if (e.Column == bandedGridColumn1)//详情和电子单据
                {
                    // RepositoryItems[0] is repositoryItemHyperLinkEdit1, which has the detail and
                    // receipt buttons. RepositoryItems[1] is repositoryItemHyperLinkEdit2, which
                    // has detail only. Reordering the designer's RepositoryItems list would swap
                    // them.
                    if (model.ReturnCode == "0000")
                    {
                        e.RepositoryItem = customGridControl1.RepositoryItems[0];
                    }
                    else
                    {
                        e.RepositoryItem = customGridControl1.RepositoryItems[1];
                    }
                }
                else if (e.Column == colCheck)//是否选中导出电子单据
                {
                    // Rows whose ReturnCode is not "0000" get a bare RepositoryItem in place of
                    // the check editor, so no checkbox is drawn for them.
                    if (model.ReturnCode != "0000")
                    {
                        e.RepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItem();
                    }
                }
            }
        }

        /// <summary>
        /// Reads every filter control and calls the trade query service. isAll is passed straight
        /// through; the export-all path passes true. It returns null if reading or calling throws,
        /// after logging.
        /// </summary>
        private PageResultInfo<List<Trade_Ent_Apply>> SerachTradeData(SplitPage page, bool isAll)
        {
            PageResultInfo<List<Trade_Ent_Apply>> pageRetList = null;
            try
            {
                DateTime startDate = dtp_BeginTime.DateTime;
                DateTime endDate = dtp_EndTime.DateTime;
                // An unselected business type sends an empty string.
                string busTypeList = cmb_BusinType.SelectedValue != null ? cmb_BusinType.SelectedValue.ToString() : string.Empty;
                string orderCode = txt_OrderCode.Text.Trim();
                string fundCode = txt_FundCode.Text.Trim();
                // The distributor code comes from a BaseBiz field, not from any control on this
                // form.
                string disCode = BaseBiz._tianTianDistributorCode2;
                string productCode = cmb_ProductList.GetEditValue<string>();

                InvestmentUnitModel setting = cmb_UnitInfo.GetSelectedValue<InvestmentUnitModel>();
                PortfolioInfo selectPortfolio = cmb_PortfolioInfo.GetSelectedValue<PortfolioInfo>();
                
                // Ids come from the selected models. The "all" entries return null models, so they
                // send empty strings.
                string unitId = setting != null ? setting.InvestmentUnitInfo.UnitId.ToString() : "";
                string portfolioId = selectPortfolio != null ? selectPortfolio.PortfolioId.ToString() : "";

                // Page numbers are sent as strings and dates as "yyyy-MM-dd". Only the date part
                // of each picker is used.
                pageRetList = Trade_Biz_Apply.TradeApply(TransferHelper.LoginUser,
                    productCode, disCode, fundCode, page.CurrentPage.ToString(), page.EveryPage.ToString(), startDate.ToString("yyyy-MM-dd"), endDate.ToString("yyyy-MM-dd"), busTypeList, orderCode, string.Empty, unitId, portfolioId, isAll);

            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "交易申请查询异常");
            }

            return pageRetList;
        }

        private void btn_ExportAll_Excel_Click(object sender, EventArgs e)
        {
            if (!IsHaveOperationPrivilage())
            {
                return;
            }

            // Export-all is offered only after a search has returned rows, even though it queries
            // again.
            if (this.DataList == null || (DataList != null && DataList.Count == 0))
            {
                return;
            }

            // The user must confirm before the full query and export start.
            if (this.ShowQuestionOKCancel("你确定要执行导出全部数据，数据量比较大，请耐心等待！", false) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                // Column collection, the full query and the file export all run inside this invoke
                // on the UI thread.
                VisualHelper.ControlInvoke(this, new Action(() =>
                    {
                        string fileName = DateTime.Now.ToString("yyyyMMdd") + "_AllTradeQuery";
                        List<string> captions = new List<string>();
                        List<string> fieldNames = new List<string>();
                        // Uses the same column filter as the current-page export, so both files
                        // have the same columns in the same order.
                        for (int i = 1; i < customGridView1.VisibleColumns.Count; i++)
                        {
                            if (customGridView1.VisibleColumns[i].Name == "colCheck" || customGridView1.VisibleColumns[i].Name == "bandedGridColumn1")
                            {
                                continue;
                            }
                            fieldNames.Add(customGridView1.VisibleColumns[i].FieldName);
                            captions.Add(customGridView1.VisibleColumns[i].Caption);
                        }

                        // Uses the same filters with isAll set to true. Nothing is written when
                        // the call fails or returns no rows.
                        PageResultInfo<List<Trade_Ent_Apply>> allData = SerachTradeData(page, true);
                        if (allData != null && allData.result == 1 && allData.data != null && allData.data.Count > 0)
                        {
                            ExportHelper.ExportExcelFile(allData.data, fieldNames.ToArray(), captions.ToArray(), fileName);
                        }
                    }));
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "导出全部交易申请数据");
                this.ShowError("导出全部数据时出现异常！");
            }
        }

        /// <summary>
        /// 是否有操作权限
        /// </summary>
        /// <returns></returns>
        private bool IsHaveOperationPrivilage()
        {
            // Starts true and turns false only when the service check fails.
            bool isSucceed = true;
            // Checks the EXPORT privilege under this form's key; it guards both Excel exports.
            ResultInfo<bool> result = Data_IsHavePrivilaged.IsHaveOperationPrivilage(TransferHelper.LoginUser, "Trade_Frm_Application_Query_Skin", ObvaRia.Business.Entity.Enums.PrivilageEnum.EXPORT);
            if (!result.Succeed || !result.Result)
            {
                this.ShowWarning(result.Message, result.ErrorCode);
                isSucceed = false;
            }
            return isSucceed;
        }

        /// <summary>
        /// 批量下载电子回单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBatchExportBills_Click(object sender, EventArgs e)
        {
            // The button is disabled and its text saved up front. The finally block restores both
            // on every path, including the early returns.
            this.btnBatchExportBills.Enabled = false;
            string defaultText = this.btnBatchExportBills.Text;
            try
            {
                //检验是否选中
                List<BillReq> list = new List<BillReq>();
                // Walks the rows the view currently holds. Only rows that are selected and whose
                // ReturnCode is "0000" become requests.
                for (int i = 0, j = this.customGridView1.RowCount; i < j; i++)
                {
                    Trade_Ent_Apply item = this.customGridView1.GetRow(i) as Trade_Ent_Apply;
                    if (item.IsSelected && item.ReturnCode == "0000")
                    {
                        BillReq req = new BillReq();
                        req.BusinessCode = item.BusinessCode;
                        req.FundCode = item.FundCode;
                        req.InvestAppSheetNo = item.InvestAppSheetNo;
                        req.ResourceCode = item.Code;
                        // The batch request takes the date without dashes, so "yyyy-MM-dd" becomes
                        // "yyyyMMdd". The single-receipt path sends it with dashes.
                        req.RptDate = item.TransactionDate.Replace("-", "");
                        req.RptType = "1";
                        list.Add(req);
                    }
                }

                // With nothing selected, the prompt appears only if the grid has rows. An empty
                // grid returns silently.
                if (list.Count == 0)
                {
                    if (this.customGridView1.RowCount > 0)
                    {
                        Helper_XtraMessageBox.ShowInformation("请选择需要下载的电子单据");
                    }
                    return;
                }

                if (Helper_XtraMessageBox.ShowQuestionYesNo("批量下载电子单据时间可能比较长，是否继续？") == DialogResult.No)
                {
                    return;
                }

                this.btnBatchExportBills.Text = "批量下载中…";
                // Refresh repaints the button now, so the busy text shows while the synchronous
                // request blocks the UI thread.
                this.btnBatchExportBills.Refresh();

                //批量请求
                ObvaRia.Business.Entity.TradeEntExport objTradeEntExport = Trade_Biz_Export.GetBillRptResponseZip(TransferHelper.LoginUser, list);

                // An empty byte payload means there is nothing to save, and the service's friendly
                // message is shown instead.
                if (objTradeEntExport.Bytes == null || objTradeEntExport.Bytes.Length == 0)
                {
                    Helper_XtraMessageBox.ShowInformation(objTradeEntExport.FriendlyMessage);
                }
                else
                {
                    //保存文件
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    // The filter is built from the server's file name; for "bills.zip" it becomes
                    // "Zip Files(*.zip)|*.zip".
                    saveFileDialog.Filter = string.Format("Zip Files(*{0})|*{0}", Path.GetExtension(objTradeEntExport.FileName));
                    saveFileDialog.FileName = Path.GetFileName(objTradeEntExport.FileName);
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        File.WriteAllBytes(saveFileDialog.FileName, objTradeEntExport.Bytes);

                        Helper_XtraMessageBox.ShowInformation("批量下载电子单据成功");
                    }
                }
            }
            catch (Exception ex)
            {
                this.ShowError("批量下载电子单据异常" + "：" + ex.Message);
            }
            finally
            {
                this.btnBatchExportBills.Text = defaultText;
                this.btnBatchExportBills.Enabled = true;
            }
        }

        /// <summary>
        /// 全部选中或全部不选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the header checkbox to every row in the view. Rows whose ReturnCode is not
            // "0000" are always cleared, whatever the header state.
            for (int index = 0, count = customGridView1.RowCount; index < count; index++)
            {
                Trade_Ent_Apply item = customGridView1.GetRow(index) as Trade_Ent_Apply;
                if (item != null)
                {
                    if (item.ReturnCode == "0000")
                    {
                        item.IsSelected = ckSelect.Checked;
                    }
                    else
                    {
                        item.IsSelected = false;
                    }

                    // Each cell is repainted, since IsSelected is set on the bound object and not
                    // through the view.
                    this.customGridView1.RefreshRowCell(index, colCheck);
                }
            }
        }

        private void customGridControl1_LocationChanged(object sender, EventArgs e)
        {
            // Keeps the header checkbox 3 pixels right of and 2 pixels below the grid's top-left
            // corner. With the grid at (0,140), that gives (3,142), which matches the designer
            // position.
            this.ckSelect.Location = new Point(customGridControl1.Location.X + 3, customGridControl1.Location.Y + 2);
        }

        /// <summary>
        /// 设置复选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void customGridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Only single left clicks on data rows are handled; negative row handles, such as the
            // header, are ignored.
            if (e.Button == MouseButtons.Left && e.Clicks == 1 && e.RowHandle >= 0)
            {
                if (e.Column == colCheck)
                {
                    Trade_Ent_Apply item = this.customGridView1.GetRow(e.RowHandle) as Trade_Ent_Apply;
                    if (item != null)
                    {
                        // For a row whose ReturnCode is not "0000", a true cell value, or one that
                        // differs from IsSelected, forces IsSelected back to false. The cell
                        // therefore can't stay checked.
                        if ((true.Equals(e.CellValue) || false == item.IsSelected.Equals(e.CellValue)) && item.ReturnCode != "0000")
                        {
                            item.IsSelected = false;
                            this.customGridView1.RefreshRowCell(e.RowHandle, colCheck);
                            return;
                        }
                    }
                    if (item != null && item.ReturnCode == "0000")
                    {
                        // For a row whose ReturnCode is "0000", IsSelected becomes the opposite of
                        // the value shown in the cell. One click therefore toggles it, and the
                        // cell is repainted.
                        item.IsSelected = !((bool)e.CellValue);
                        this.customGridView1.RefreshRowCell(e.RowHandle, colCheck);
                    }
                }
            }
        }
    }
}
