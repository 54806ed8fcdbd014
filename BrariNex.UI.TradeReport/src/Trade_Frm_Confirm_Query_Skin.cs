/*
 * Drives a paged query screen for trade confirmation records. The filter controls feed
 * SerachCfmData, which calls Trade_Biz_Apply.TradeCfm, and Search binds the returned page to the
 * grid and rebuilds the pager. Load and the product and unit selectors fill their lists on
 * background tasks, push results back to the UI thread, and show a splash screen meanwhile.
 * DataList holds the rows last bound by Search and gates both Excel exports: one writes those
 * rows, the other re-queries with isAll set. Row check marks live in each
 * Trade_Ent_Cfm.IsSelected, are flipped in code by the header checkbox and cell clicks, and are
 * read by the batch bill download.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using BrariNex.BusinessLogic.LogicCommon;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.BusinessLogic.ViewLogicHelper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using BrariNex.Utility;
using System.IO;
using ObvaRia.Business.Entity;
using BrariNex.UI.UICommon.CustomUserControl;
using DevHelper = BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;

#endregion


namespace BrariNex.UI.TradeReport {
    /// <summary>
    ///1、交易确认查询
    /// </summary>
    [Export("Trade_Frm_Confirm_Query_Skin", typeof(UICommon.BasicForm.BaseForm))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class Trade_Frm_Confirm_Query_Skin : UICommon.BasicForm.BaseForm {

        #region 界面初始化

        /// <summary>
        /// 页面查询条件及页码信息
        /// </summary>
        SplitPage page = new SplitPage();
        /// <summary>
        /// Rows of the page last bound by Search, or null after an empty result; the current-page
        /// export writes exactly these, and both export buttons do nothing while it is null or
        /// empty.
        /// </summary>
        private List<Trade_Ent_Cfm> DataList;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Trade_Frm_Confirm_Query_Skin() {
            InitializeComponent();

            // The layout is built 110 high with three 30-high rows, but rows two and three start
            // hidden, so 60 is taken off to leave 50 for the first row;
            // hyperlinkLabelControl1_Click adds and removes the same 60, so the two amounts must
            // stay equal.
            layoutControl1.Height -= 60;
            // Both date pickers start on today, so the first query covers a single day; the
            // pickers disallow null input, so SerachCfmData reads DateTime without a null check.
            dtp_BeginTime.DateTime = DateTime.Now;
            dtp_EndTime.DateTime = DateTime.Now;
        }


        /// <summary>
        /// UI界面加载时初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Trade_Frm_Confirm_Query_Skin_Load(object sender, EventArgs e) {
            //初始化按钮状态
            this.btnQuery.Enabled = false;
            // Query and both export buttons stay disabled until the lookup lists have loaded; the
            // finally block below re-enables them even if loading throws.
            this.btn_Export_Excel.Enabled = false;
            this.btn_ExportAll_Excel.Enabled = false;
            this.customGridView1.IsShowNoDataPrompt = true;

            // Service calls run on a pool thread so the form stays responsive; each control update
            // is marshalled back synchronously through PrivateInvokeSync.
            Task.Factory.StartNew(() => {
                DevHelper.SplashScreenHelper.OpenSplashing(this);
                try {
                    //初始化 交易类型 列表
                    Dictionary<string, string> BusinessTypeList = Data_BusinType.GetData3();
                    //初始化 产品 列表
                    List<Product> productList = Data_ProductList.GetData(TransferHelper.LoginUser);
                    DevHelper.InvokeHelper.PrivateInvokeSync(this, () => {
                        cmb_BusinType.DataSource = BusinessTypeList.ToDictionary(o => (object)o.Key, o => o.Value);
                        cmb_BusinType.SelectedIndex = 0;
                    });
                    
                    DevHelper.InvokeHelper.PrivateInvokeSync(this, () => {
                        if (productList != null && productList.Count > 0) {
                            // A leading entry with an empty code stands for all products: the
                            // product handler skips the unit lookup for it and SerachCfmData
                            // passes the empty code on. Nothing is bound when the service returns
                            // no products, so the lookup keeps its null text.
                            productList.Insert(0, new Product() { InvestorName = "全部", InvestProductCode = "" });
                            cmb_ProductList.Properties.DataSource = productList;
                        }
                    });
                }
                finally {
                    // Runs whether or not loading succeeded, so the splash closes and the buttons
                    // come back even after an exception, which is not caught here and stays on the
                    // task.
                    DevHelper.SplashScreenHelper.CloseSplashing(this);
                    DevHelper.InvokeHelper.PrivateInvokeSync(this, () => {
                        this.btnQuery.Enabled = true;
                        this.btn_Export_Excel.Enabled = true;
                        this.btn_ExportAll_Excel.Enabled = true;
                    });

                }
            });

        }

        /// <summary>
        /// 产品列表变化时，重新加载FISP系统产品单元列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_ProductList_SelectedIndexChanged(object sender, EventArgs e) {
            // Rebuilds the unit list for the chosen product off the UI thread; the list always
            // begins with an all entry whose value is null, which SerachCfmData turns into an
            // empty unit filter.
            Task.Factory.StartNew(() => {
                DevHelper.SplashScreenHelper.OpenSplashing(this);
                try {
                    List<DevCbSource<InvestmentUnitModel>> unitInfoList =
                        new List<DevCbSource<InvestmentUnitModel>>();
                    unitInfoList.Insert(0, new DevCbSource<InvestmentUnitModel>(string.Empty, "全部", null));
                    string investProductCode = DevHelper.DevHelper_LoopUpEdit.GetEditValue<string>(cmb_ProductList);

                    // An empty code, as for the leading all-products entry, leaves the list with
                    // only the all entry.
                    if (!string.IsNullOrEmpty(investProductCode)) {
                        var retResult = Data_UnitPortfolio.GetUnitPortfolioListByProductCode(TransferHelper.LoginUser, investProductCode, true);
                        if (retResult != null && retResult.data != null) {
                            foreach (InvestmentUnitModel item in retResult.data) {
                                // Unit id 100 shows the bare unit name; any other shows name and
                                // code, so a unit named A with code 01 is listed as A(01). The
                                // entry's key is the unit's Id, while the query later sends UnitId
                                // from the carried model.
                                unitInfoList.Add(new DevCbSource<InvestmentUnitModel>(item.InvestmentUnitInfo.Id, item.InvestmentUnitInfo.UnitId == 100 ? item.InvestmentUnitInfo.UnitName : string.Format("{0}({1})", item.InvestmentUnitInfo.UnitName, item.InvestmentUnitInfo.UnitCode), item));
                            }
                        }
                    }

                    DevHelper.InvokeHelper.PrivateInvokeSync(this, () => {
                        DevHelper.DevComboBoxHelper.BindingDataSource<InvestmentUnitModel>(cmb_UnitInfo, unitInfoList);
                    });
                }
                finally {
                    DevHelper.SplashScreenHelper.CloseSplashing(this);
                }
            });
        }

        /// <summary>
        /// 投资单元列表变化时，重新加载FISP系统组合列表 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_UnitInfo_SelectedIndexChanged(object sender, EventArgs e) {
            // Mirrors the product handler one level down: the portfolio list is built from the
            // PortfolioList already carried by the selected unit model, so no service call is
            // made.
            Task.Factory.StartNew(() => {
                DevHelper.SplashScreenHelper.OpenSplashing(this);
                try {
                    List<DevCbSource<PortfolioInfo>> portfolioInfoList = new List<DevCbSource<PortfolioInfo>>();
                    portfolioInfoList.Insert(0, new DevCbSource<PortfolioInfo>(string.Empty, "全部", null));
                    InvestmentUnitModel unitInfo = DevHelper.DevComboBoxHelper.GetSelectedValue<InvestmentUnitModel>(cmb_UnitInfo);
                    if (unitInfo != null) {
                        foreach (PortfolioInfo item in unitInfo.PortfolioList) {
                            // Same display rule as units: portfolio id 100 shows the name alone,
                            // others show name(code).
                            portfolioInfoList.Add(new DevCbSource<PortfolioInfo>(item.Id, item.PortfolioId == 100 ? item.PortfolioName : string.Format("{0}({1})", item.PortfolioName, item.PortfolioCode), item));
                        }
                    }

                    DevHelper.InvokeHelper.PrivateInvokeSync(this, () => {
                        DevHelper.DevComboBoxHelper.BindingDataSource(cmb_PortfolioInfo, portfolioInfoList);
                    });
                }
                finally {
                    DevHelper.SplashScreenHelper.CloseSplashing(this);
                }
            });
        }
        #endregion

        #region 页码事件
        /// <summary>
        /// 页码触发事件
        /// </summary>
        private void customGridControl1_PageChanged() {
            // The pager's own page object, which Search replaced after the last query, carries the
            // page the user moved to, so the filters are re-read and that page is requested.
            Search(customGridControl1.SplitPage);
        }
        #endregion

        #region UI按钮事件

        /// <summary>
        /// 点击查询数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e) {
            // Passes the form's page field, which nothing here modifies, so a fresh query starts
            // from that page rather than from the pager's current one.
            Search(this.page);
        }

        /// <summary>
        /// 查询及显示
        /// </summary>
        /// <param name="page"></param>
        private void Search(SplitPage page) {
            // Runs on the calling thread and blocks while the service call completes; the splash
            // is closed in finally on every path.
            DevHelper.SplashScreenHelper.OpenSplashing(this);
            try {
                PageResultInfo<List<Trade_Ent_Cfm>> pageRetList = SerachCfmData(page , false);

                // A result code of 1 is success; any other outcome shows the service message with
                // its error code when one is present, otherwise a generic failure warning, and
                // leaves the grid and DataList as they were.
                if (pageRetList != null && pageRetList.result == 1) {
                    if (pageRetList.data != null && pageRetList.data.Count > 0) {
                        this.DataList = pageRetList.data;
                        VisualHelper.ControlInvoke(this, (MethodInvoker)delegate {
                            this.trade_Ent_CfmBindingSource.DataSource = pageRetList.data;
                            this.customGridControl1.RefreshDataSource();
                        });

                        // The pager is rebuilt from the requested page size and number plus the
                        // total count reported by the service, not from the number of rows in this
                        // page.
                        var spage = PageUtil.createPage(page.EveryPage, page.CurrentPage, pageRetList.count);
                        customGridControl1.SplitPage = spage;
                    }
                    else {
                        // Clearing DataList here makes both export buttons no-ops until a later
                        // query returns rows.
                        this.DataList = null;
                        VisualHelper.ControlInvoke(this, (MethodInvoker)delegate {
                            this.customGridView1.PromptMsg = "没有查询到数据";
                            this.trade_Ent_CfmBindingSource.DataSource = null;
                            this.customGridControl1.RefreshDataSource();
                        });
                        var spage = PageUtil.createPage(page.EveryPage, page.CurrentPage, pageRetList.count);
                        customGridControl1.SplitPage = spage;
                    }
                }
                else if (pageRetList != null && (!string.IsNullOrWhiteSpace(pageRetList.message))) {
                    ShowWarning(pageRetList.message, pageRetList.errorcode);
                }
                else {
                    ShowWarning("查询数据失败！");
                }
            }
            catch (Exception ex) {
                // SerachCfmData swallows its own exceptions, so this catch covers failures while
                // binding or building the pager.
                LogTrigger.WriteWinformErorrLog(ex, "确认申请查询");
                ShowError("网络通信异常");
            }
            finally {
                DevHelper.SplashScreenHelper.CloseSplashing(this);
            }
        }


        /// <summary>
        /// 导出运营实时查询数据项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Export_Excel_Click(object sender, EventArgs e) {

            // Export requires the EXPORT privilege for this form; the check shows its own warning
            // on refusal.
            if (!IsHaveOperationPrivilage()) {
                return;
            }

            // Only the rows of the current page, held in DataList, are written; with none there is
            // nothing to export.
            if (this.DataList == null || (this.DataList != null && this.DataList.Count == 0)) {
                return;
            }

            // 获取表头数据
            string fileName = string.Format("{0}_Confirm", DateTime.Now.ToString("yyyyMMdd"));
            List<string> headTitle = new List<string>();
            List<string> columnName = new List<string>();

            // 忽略隐藏的列和序号列和操作详情列
            for(int i=1; i<customGridView1.VisibleColumns.Count; i++) {
                // The loop starts at index 1, so the first visible column is always skipped, and
                // the name test also drops the check and operation columns wherever they sit;
                // field names and captions are collected in the same order so their positions line
                // up.
                if (customGridView1.VisibleColumns[i].Name != "colCheck" && customGridView1.VisibleColumns[i].Name != "bandedGridColumn1") {
                    headTitle.Add(customGridView1.VisibleColumns[i].FieldName);
                    columnName.Add(customGridView1.VisibleColumns[i].Caption);
                }
            }
            
            try {
                string[] arrColumnName = headTitle.ToArray();
                // The field-name array and the caption array are passed together; the file name is
                // the current date as yyyyMMdd followed by _Confirm.
                DevHelper.ExportHelper.ExportExcelFile(this.DataList, arrColumnName, columnName.ToArray(), fileName);
            }
            catch {
                ShowError("导出数据时出现异常！");
            }
        }

        /// <summary>
        /// 显示/隐藏查询区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hyperlinkLabelControl1_Click(object sender, EventArgs e) {
            // The business-type item is the reference: if it is shown, all five extra filter items
            // are hidden, otherwise all are shown, so they always switch as a group.
            DevExpress.XtraLayout.Utils.LayoutVisibility visibility = layoutItem_BusinType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always ?
                DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            this.layoutItem_BusinType.Visibility =
                this.layoutControlItem1.Visibility = this.layoutControlItem2.Visibility =
                layoutItem_FundCode.Visibility = layoutItem_ProductList.Visibility = visibility;
            // Height moves by 60, two 30-high rows, matching the adjustment made in the
            // constructor.
            if (visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always) {
                layoutControl1.Height += 60;
            } else {
                layoutControl1.Height -= 60;
            }
        }
        /// <summary>
        /// 打开详情操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemHyperLinkEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            string tag = string.Empty;
            try {
                // The designer tags every button of the operation column; an untagged button
                // leaves tag empty, so the finally block does nothing either.
                if (e.Button.Tag == null)
                    return;

                tag = e.Button.Tag.ToString();

                // The focused row supplies the code and type that identify the record for both the
                // detail view and the bill request.
                Trade_Ent_Cfm selectedRow = customGridView1.GetFocusedRow() as Trade_Ent_Cfm;
                if (selectedRow != null) {
                    TradeContentDetailCondition detailparam = new TradeContentDetailCondition();
                    detailparam.ResourceCode = selectedRow.Code;
                    detailparam.ResourceType = selectedRow.type;
                    if (tag == "btnDetail") {
                        TransferHelper.ShowDialogView("查看详细", "Trade_Frm_Detail_Skin", new Dictionary<string, object> { { "Param", detailparam } });
                    } else if (tag == "btnCfmPdf") {
                        // The bill button is disabled while its request runs and re-enabled in
                        // finally, even if the request throws.
                        e.Button.Enabled = false;
                        BillRptResponse response = null;
                        BillRptReq req = new BillRptReq();
                        req.RptType = "2";
                        req.SheetSerialNo = selectedRow.Code;
                        req.RptDate = selectedRow.TransactionCfmDate;
                        // Serial number choice: TASerialNO when present; otherwise
                        // InvestAppSheetNo when Code contains JHT starting after position 8;
                        // otherwise Code itself. A code with JHT at index 3, or with no JHT, where
                        // IndexOf gives -1, keeps Code.
                        if (!string.IsNullOrEmpty(selectedRow.TASerialNO)) {
                            req.SheetSerialNo = selectedRow.TASerialNO;
                        }
                        else if (!string.IsNullOrEmpty(selectedRow.Code) && selectedRow.Code.IndexOf("JHT") > 8) {
                            req.SheetSerialNo = selectedRow.InvestAppSheetNo;
                        }
                        // The request carries report type 2, the serial chosen above and the
                        // confirmation date as stored on the row; the row and response are then
                        // handed to ExportReport.
                        response = Trade_Biz_Export.GetBillRptResponse(TransferHelper.LoginUser, req);
                        ExportReport report = new ExportReport(selectedRow, response);
                        report.DownLoadFile();
                    }
                    
                }
                
            }
            catch (Exception ex) {
                // Any failure, including one from the detail dialog, is shown with the exception
                // message.
                ShowError(string.Format("发生错误.详细:{0}", ex.Message));
            }
            finally {

                if (!string.IsNullOrEmpty(tag)) {
                    if (tag == "btnCfmPdf") {
                        e.Button.Enabled = true;
                    }
                }
            }
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// 根据页码对象查询对应的数据
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        private PageResultInfo<List<Trade_Ent_Cfm>> SerachCfmData(SplitPage page ,bool isAll) {
            
            // Stays null if any step throws; the exception is logged and callers treat null as a
            // failed query.
            PageResultInfo<List<Trade_Ent_Cfm>> retPageResultInfo = null;
            try {
                DateTime beginTime = this.dtp_BeginTime.DateTime;
                DateTime endTime = this.dtp_EndTime.DateTime;

                // A null business type, from an unselected box, becomes an empty filter.
                string appbustype = cmb_BusinType.SelectedValue == null ? string.Empty : cmb_BusinType.SelectedValue.ToString();
                string fundCode = this.txt_FundCode.Text.Trim();
                string distributorCode2 = BaseBiz._qualaViaDistributorCode2;//销售机构代码
                string investProductCode = DevHelper.DevHelper_LoopUpEdit.GetEditValue<string>(cmb_ProductList);
                InvestmentUnitModel unitInfo = DevHelper.DevComboBoxHelper.GetSelectedValue<InvestmentUnitModel>(cmb_UnitInfo);
                PortfolioInfo portfolioInfo = DevHelper.DevComboBoxHelper.GetSelectedValue<PortfolioInfo>(cmb_PortfolioInfo);

                // The all entries carry a null model, so a null selection sends empty unit and
                // portfolio ids; otherwise the numeric UnitId and PortfolioId are sent as text.
                string InvUnitID = unitInfo != null ? unitInfo.InvestmentUnitInfo.UnitId.ToString() : "";
                string InvProtID = portfolioInfo != null ? portfolioInfo.PortfolioId.ToString() : "";
                // Dates go as yyyy-MM-dd strings and paging values as text; isAll is passed
                // through unchanged and is true only from the export-all path.
                retPageResultInfo =
                    Trade_Biz_Apply.TradeCfm(TransferHelper.LoginUser,
                                                    investProductCode,
                                                    distributorCode2,
                                                    fundCode,
                                                    page.CurrentPage.ToString(),
                                                    page.EveryPage.ToString(),
                                                    "5",
                                                    beginTime.ToString("yyyy-MM-dd"),
                                                    endTime.ToString("yyyy-MM-dd"),
                                                    appbustype, string.Empty, string.Empty,
                                                    string.Empty, "3", InvUnitID, InvProtID, isAll);
            }
            catch (Exception ex) {
                LogTrigger.WriteWinformErorrLog(ex, "交易确认查询异常");
            }

            return retPageResultInfo;
        }

        /// <summary>
        /// 导出运营实时查询数据项(导出全部)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ExportAll_Excel_Click(object sender, EventArgs e) {

            if (!IsHaveOperationPrivilage()) {
                return;
            }

            // Like the current-page export, this runs only after a query has bound rows, even
            // though it re-queries.
            if (this.DataList == null || (this.DataList != null && this.DataList.Count == 0)) {
                return;
            }

            // Cancel on the confirmation stops the export before any query is made.
            if(ShowQuestionOKCancel("你确定要执行导出全部数据，数据量比较大，请耐心等待！",false) == DialogResult.Cancel) {
                return;
            }

            try {
                // The column scan and the full query run together inside ControlInvoke, so the UI
                // thread is busy for the whole query and file write.
                VisualHelper.ControlInvoke(this, (MethodInvoker)(() => {
                    string fileName = string.Format("{0}_AllConfirm", DateTime.Now.ToString("yyyyMMdd"));
                    List<string> headTitle = new List<string>();
                    List<string> columnName = new List<string>();

                    // 忽略隐藏的列和序号列和操作详情列
                    for(int i=1; i<customGridView1.VisibleColumns.Count; i++) {
                        if (customGridView1.VisibleColumns[i].Name != "colCheck" && customGridView1.VisibleColumns[i].Name != "bandedGridColumn1") {
                            headTitle.Add(customGridView1.VisibleColumns[i].FieldName);
                            columnName.Add(customGridView1.VisibleColumns[i].Caption);
                        }
                    }
                    string[] arrColumnName = headTitle.ToArray();
                    // Re-queries with the form's page field and isAll true, reading the filter
                    // controls again, so filters changed since the last search apply here.
                    var retRuslt = SerachCfmData(page, true);
                    // A failed or empty result writes no file and shows nothing.
                    if (retRuslt != null && retRuslt.result == 1 && retRuslt.data != null && retRuslt.data.Count > 0) {
                        DevHelper.ExportHelper.ExportExcelFile(retRuslt.data, arrColumnName, columnName.ToArray(), fileName);
                    }
                }));
                
            }
            catch (Exception ex) {
                LogTrigger.WriteWinformErorrLog(ex, "导出全部交易确认数据");
                ShowError("导出数据时出现异常！");
            }
        }

        /// <summary>
        /// 检验是否有查询权限
        /// </summary>
        /// <returns></returns>
        private bool IsHaveOperationPrivilage() {
            bool retResult = true;

            //权限校验
            ResultInfo<bool> resultInfo =
                Data_IsHavePrivilaged.IsHaveOperationPrivilage(TransferHelper.LoginUser, "Trade_Frm_Confirm_Query_Skin", ObvaRia.Business.Entity.Enums.PrivilageEnum.EXPORT);
            // Either a failed call or a false result blocks the action, and the service's message
            // and error code are shown.
            if (!resultInfo.Succeed || !resultInfo.Result) {
                ShowWarning(resultInfo.Message, resultInfo.ErrorCode);
                retResult = false;
            }

            return retResult;
        }
        #endregion

        #region 仿CheckedListBox

        /// <summary>
        /// customGridControl1控件的位置发生改变时，也要调整一下全选框的位置
        /// </summary>
        /// <param name="sender">触发消息的对象</param>
        /// <param name="e">触发消息的事件参数</param>
        private void customGridControl1_LocationChanged(object sender, EventArgs e) {
            // Keeps the select-all checkbox over the check column header at a fixed offset of 3
            // right and 2 down from the grid; with the grid at 0,110 that gives 3,112.
            this.ckSelect.Location = new Point(this.customGridControl1.Location.X + 3, this.customGridControl1.Location.Y + 2);
        }
        /// <summary>
        /// 点击复选框后选中/取消选中所有行
        /// </summary>
        /// <param name="sender">触发消息的对象</param>
        /// <param name="e">触发消息的事件参数</param>
        private void ckSelect_CheckedChanged(object sender, EventArgs e) {
            // RowCount covers the rows the view currently shows, which after paging is one page,
            // so select-all never reaches other pages.
            int rowCount = this.customGridView1.RowCount;
            // 遍历数据集SelectedModel中所有的数据行，该属性上带有Selected标识
            for (int i = 0; i < rowCount; i++) {
                Trade_Ent_Cfm rowObj = customGridView1.GetRow(i) as Trade_Ent_Cfm;
                if (rowObj != null) {
                    rowObj.IsSelected = ckSelect.Checked;
                    // The check column is not editable, so values change only in code, and each
                    // cell is refreshed to repaint the new state.
                    this.customGridView1.RefreshRowCell(i, colCheck);
                }
            }
        }
        
        /// <summary>
        /// 点击每行数据的复选框标识对象
        /// </summary>
        /// <param name="sender">触发消息的对象</param>
        /// <param name="e">触发消息的事件参数</param>
        private void customGridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e) {
            // Only a single left click on a data row's check cell toggles it; negative handles,
            // such as group or new-item rows, are ignored.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 1 && e.RowHandle >= 0 && e.Column == colCheck) {
                Trade_Ent_Cfm row = customGridView1.GetRow(e.RowHandle) as Trade_Ent_Cfm;
                if (row != null) {
                    // The new state is the inverse of the value shown in the cell, which is the
                    // row's IsSelected bound through the column's FieldName.
                    row.IsSelected = !(bool)e.CellValue;
                    customGridView1.RefreshRowCell(e.RowHandle, colCheck);
                }
            }
        }

        /// <summary>
        /// 批量下载选中交易确认单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBatchExportBills_Click(object sender, EventArgs e) {
            // The button is disabled and its caption saved so the finally block can restore both
            // on every path, including the early returns.
            this.btnBatchExportBills.Enabled = false;
            var btnOldText = this.btnBatchExportBills.Text;
            try {
                List<BillReq> lstModels = new List<BillReq>();
                for (int i = 0; i < this.customGridView1.RowCount; i++) {
                    Trade_Ent_Cfm row = customGridView1.GetRow(i) as Trade_Ent_Cfm;
                    if (row.IsSelected) {
                        // Each selected row becomes a bill request of type 2; the confirmation
                        // date loses its hyphens, so yyyy-MM-dd becomes yyyyMMdd.
                        BillReq model = new BillReq()
                        {
                            FundCode = row.FundCode,
                            InvestAppSheetNo = row.InvestAppSheetNo,
                            ResourceCode = row.Code,
                            RptDate = row.TransactionCfmDate.Replace("-", ""),
                            RptType = "2", TASerialNO = row.TASerialNO
                        };
                        lstModels.Add(model);
                    }
                }

                if (lstModels.Count == 0) {
                    // The hint appears only when there are rows to choose from; an empty grid
                    // returns silently.
                    if (this.customGridView1.RowCount > 0) {
                        Helper_XtraMessageBox.ShowInformation("请选择需要下载的电子单据");
                    }
                    return;
                }
                if (Helper_XtraMessageBox.ShowQuestionYesNo("批量下载电子单据时间可能比较长，是否继续？") == DialogResult.No) {
                    return;
                }

                this.btnBatchExportBills.Text = "批量下载中…";
                // Refresh repaints the new caption at once, because the zip request below blocks
                // the UI thread.
                this.btnBatchExportBills.Refresh();
                var returnModel = Trade_Biz_Export.GetBillRptResponseZip(TransferHelper.LoginUser, lstModels);
                // No bytes means nothing to save, so the service's friendly message is shown
                // instead.
                if (returnModel.Bytes == null || returnModel.Bytes.Length == 0) {
                    Helper_XtraMessageBox.ShowInformation(returnModel.FriendlyMessage);
                    return;
                }

                SaveFileDialog sfd = new SaveFileDialog();
                // The filter and default name come from the returned file name, so a name ending
                // in .zip gives the filter Zip Files(*.zip)|*.zip.
                sfd.Filter = string.Format("Zip Files(*{0})|*{0}", Path.GetExtension(returnModel.FileName));
                sfd.FileName = Path.GetFileName(returnModel.FileName);
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    // The zip is written only when the user confirms a path; cancelling discards
                    // the bytes without a message.
                    File.WriteAllBytes(sfd.FileName, returnModel.Bytes);
                    Helper_XtraMessageBox.ShowInformation("批量下载电子单据成功");
                }
            }
            catch (Exception ex) {
                ShowError("批量下载电子单据异常：" + ex.Message);
            }
            finally {
                this.btnBatchExportBills.Text = btnOldText;
                this.btnBatchExportBills.Enabled = true;
            }
        }
        #endregion

    }
}
