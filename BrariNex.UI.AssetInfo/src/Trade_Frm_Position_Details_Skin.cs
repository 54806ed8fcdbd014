/*
 * Shows fund holdings for a chosen managed product in a grid, with a running market-value total,
 * filters for investment unit and portfolio, Excel exports, and a per-row button that opens the
 * manual order view. Load fetches the product list and calls Search on a background task, and
 * Search keeps the server's full result in DataList. The product box rebuilds the unit list, the
 * unit box rebuilds the portfolio list, and a portfolio change filters DataList in memory, or
 * calls Search again when DataList lacks the product. _isLoad stays false until loading ends, and
 * it gates both activation handling and that repeat Search.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.BusinessLogic.ViewLogicHelper;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using DevHelper = BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.Enums;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Forms;
using BrariNex.UI.UICommon.CustomUserControl;
using System.Threading.Tasks;
using DevExpress.XtraLayout;

namespace BrariNex.UI.AssetInfo
{
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("Trade_Frm_Position_Details_Skin", typeof(BaseForm))]
    public partial class Trade_Frm_Position_Details_Skin : BaseForm
    {
        /// <summary>
        /// Last full row set returned by Search; only rows for the chosen product are bound.
        /// cbPortfolio_SelectedIndexChanged and btn_ExportCurrent_Click filter this list instead of
        /// querying the server. It is null after an empty successful result.
        /// </summary>
        List<Trade_Ent_FundDetail> DataList;
        /// <summary>
        /// Set at the end of the load task. Until then, OnFormActivated does nothing and
        /// cbPortfolio_SelectedIndexChanged will not call Search.
        /// </summary>
        private bool _isLoad;


        public Trade_Frm_Position_Details_Skin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Before loading finishes, even base.OnFormActivated is skipped. Afterwards, a product
        /// code passed in transfer data selects that product, which runs
        /// cmb_ProductList_SelectedIndexChanged. Index 0 of the unit list is then picked, which is
        /// the "全部" entry whenever that handler built a list.
        /// </summary>
        protected override void OnFormActivated(EventArgs e)
        {
            if (_isLoad)
            {
                base.OnFormActivated(e);
                if (!Visible)
                {
                    return;
                }
                var dict = TransferHelper.GetTransferData(this, true);
                if (dict != null && dict.Count > 0)
                {
                    var productCode = dict["ProductCode"] as string;
                    cmb_ProductList.EditValue = productCode;
                    cbUnit.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// The buttons and the product box stay disabled while a pool task loads the data. Every
        /// control change made inside the task goes through PrivateInvokeSync.
        /// </summary>
        private void Trade_Frm_Position_Details_Skin_Load(object sender, EventArgs e)
        {
            //加载可查询的理财产品名称/产品代码
            btn_ExportCurrent.Enabled = false;
            btn_Export.Enabled = false;
            btn_ExportAll.Enabled = false;
            cmb_ProductList.Enabled = false;

            Task.Factory.StartNew(() =>
            {
                DevHelper.SplashScreenHelper.OpenSplashing(this);
                try
                {
                    string productCode = string.Empty;
                    // Same transfer-data call as in OnFormActivated, so a product passed in before
                    // opening is preselected here.
                    var dict = TransferHelper.GetTransferData(this, true);
                    if (dict != null && dict.Count > 0)
                    {
                        productCode = dict["ProductCode"] as string;
                    }

                    List<Product> productList =
                        BusinessLogic.LogicCommon.Biz.Data_ProductList.GetData(TransferHelper.LoginUser);
                    if (productList != null && productList.Count > 0)
                    {
                        // A blank entry at index 0 lets the user choose "no product".
                        // cmb_ProductList_SelectedIndexChanged sees its empty ProductCode as
                        // whitespace and clears the grid, the combos and the total.
                        productList.Insert(0, new Product
                        {
                            InvestorName = "",
                            ExtProductCode = "",
                            ProductCode = ""
                        });

                        this.PrivateInvokeSync(() =>
                        {
                            cmb_ProductList.Properties.DataSource = productList;
                            if (!string.IsNullOrEmpty(productCode))
                            {
                                cmb_ProductList.EditValue = productCode;
                            }
                        });
                    }

                    // Called even when no product code was passed in, and still on the background
                    // thread; Search marshals its own control updates.
                    Search(productCode);
                }
                finally
                {
                    // Inside finally, so the splash closes and the controls come back even if a
                    // service call throws.
                    DevHelper.SplashScreenHelper.CloseSplashing(this);

                    this.PrivateInvokeSync(() =>
                    {
                        btn_ExportCurrent.Enabled = true;
                        btn_Export.Enabled = true;
                        btn_ExportAll.Enabled = true;
                        cmb_ProductList.Enabled = true;

                        cmb_ProductList.Focus();

                    });
                    // Set on the worker thread after the controls are re-enabled, so activation
                    // and portfolio changes only start querying once the first load is done.
                    _isLoad = true;
                }

            });
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="productCode">理财产品代码</param>
        public void Search(string productCode)
        {
            try
            {
                // Asks the server for hold details for this product; the result may hold rows for
                // other products too.
                var resultInfo = Trade_Biz_Apply.GetHoldFundDetail(TransferHelper.LoginUser, productCode);

                // When the result is null or not 1, nothing changes: DataList, the grid and the
                // total keep their previous values.
                if (resultInfo != null && resultInfo.result == 1)
                {
                    if (resultInfo.data != null && resultInfo.data.Count > 0)
                    {
                        DataList = resultInfo.data;
                        // Built on the calling thread before marshalling, so the closure only
                        // binds and sums. For example, rows with MarketValue 1200 and 34.5 give a
                        // total of "1,234.50" under N2, with separators set by the current
                        // culture.
                        var tempList = resultInfo.data.Where(p => p.ProductCode == productCode).ToList();
                        this.PrivateInvokeSync(() =>
                        {
                            trade_Ent_FundDetailBindingSource.DataSource = tempList;
                            customGridControl1.RefreshDataSource();
                            lbl_Total.Text = tempList.Sum(p => p.MarketValue).ToString("N2");
                        });
                    }
                    else
                    {
                        DataList = null;
                        this.PrivateInvokeSync(() =>
                        {
                            trade_Ent_FundDetailBindingSource.DataSource = null;
                            customGridControl1.RefreshDataSource();
                            lbl_Total.Text = "0.00";
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged; the user sees no message and the grid is left as it
                // was.
                LogTrigger.WriteWinformErorrLog(ex, "交易申请查询异常");
            }
        }

        /// <summary>
        /// Handles the "赎回" button in the operation column and reads the focused grid row as a
        /// Trade_Ent_FundDetail.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                var fundDetail = this.customGridView1.GetFocusedRow() as Trade_Ent_FundDetail;

                // Keys read by the target view: a fixed business code plus the row's product,
                // fund, unit and portfolio identifiers.
                var dict = new Dictionary<string, object>();
                dict["BusinCodeEnum"] = "024";
                dict["ProductCode"] = fundDetail.ProductCode;
                dict["FundCode"] = fundDetail.FundCode;
                dict["UnitId"] = fundDetail.UnitId;
                dict["PortfolioId"] = fundDetail.PortfolioId;

                // Switches to the manual order view under the caption "手工下单", passing dict as
                // transfer data.
                BrariNex.BusinessLogic.MainFormService.TransferHelper.TransferView("手工下单",
                    "Trade_Frm_Manual_Order_Skin", dict);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "用户持仓详情 repositoryItemHyperLinkEdit1_ButtonClick");
                // Any exception here, such as a failed cast or the transfer itself, is logged and
                // then shown as a network error message.
                ShowError("网络通信异常");
            }
        }

        /// <summary>
        /// The unit and portfolio selections are read, but empty unit and portfolio ids are passed
        /// on, so the export covers the whole selected product.
        /// </summary>
        private void btn_Export_Click(object sender, EventArgs e)
        {
            if (!IsHaveOperationPrivilage())
            {
                return;
            }

            var unit = cbUnit.GetSelectedValue<InvestmentUnitModel>();
            var portfolio = cbPortfolio.GetSelectedValue<PortfolioInfo>();
            var productCode = cmb_ProductList.GetEditValue<string>();
            ExportHoldShare(productCode, "", "");
        }

        /// <summary>
        /// 导出HoldShare
        /// </summary>
        private void ExportHoldShare(string productCode, string unitId, string portfolioId)
        {
            // Company id "070" takes a separate service call that returns HoldShareExport rows
            // with account-level columns. Every other company exports Trade_Ent_FundDetail rows.
            if (TransferHelper.LoginUser.CompanyId == "070")
            {
                var resultData = Trade_Biz_Apply.GetHoldShareExport(TransferHelper.LoginUser, productCode, unitId, portfolioId);
                List<HoldShareExport> exportData = null;

                if (resultData.result == 1)
                {
                    exportData = resultData.data;
                    if (exportData == null || exportData.Count == 0)
                    {
                        ShowInformation("查询不到数据");
                        return;
                    }
                    // Both paths sort by InvestorName and then FundCode before writing.
                    exportData = exportData.OrderBy(p => p.InvestorName).ThenBy(p => p.FundCode).ToList();
                    // File name is today's date as yyyyMMdd followed by "_Details".
                    string tableName = DateTime.Now.ToString("yyyyMMdd") + "_Details";
                    //需要导出的属性
                    string[] properies = { "TaAccountId", "TransactionAccountId", "FundName", "FundCode", "InvestorName", "AvailableVol", "UpdateTime" };
                    //导出excel的标题
                    List<string> headerTitle = new List<string>() { "基金账号", "交易账号", "基金名称", "基金代码", "基金账户名称", "份额余额", "最后更新时间" };
                    try
                    {
                        // properies and headerTitle are paired by position, 7 each here, so an
                        // entry added to one needs one at the same index in the other.
                        if (DevHelper.ExportHelper.ExportExcelFile(exportData, properies, headerTitle.ToArray(), tableName))
                            ShowInformation("导出数据完成");
                    }
                    catch (Exception e)
                    {
                        ShowError("导出数据时出现异常！");
                    }
                }
                else
                {
                    // A non-1 result shows the server message and error code, and no file is
                    // written.
                    ShowInformation("导出数据失败：" + resultData.message, resultData.errorcode);
                    return;
                }
            }
            else
            {
                PageResultInfo<List<Trade_Ent_FundDetail>> resultData = null;
                // An empty or null code switches to the all-products query; btn_ExportAll_Click
                // relies on this by passing "".
                if (productCode != null && productCode.Length > 0)
                {
                    resultData = Trade_Biz_Apply.GetHoldFundDetail(TransferHelper.LoginUser, productCode);
                }
                else //导出所有理财产品的数据
                {
                    resultData = Trade_Biz_Apply.GetHoldFundDetailAllProduct(TransferHelper.LoginUser);
                }
                List<Trade_Ent_FundDetail> exportData = null;
                if (resultData.result == 1)
                {
                    exportData = resultData.data;
                    if (exportData == null || exportData.Count == 0)
                    {
                        ShowInformation("查询不到数据");
                        return;
                    }
                    exportData = exportData.OrderBy(p => p.InvestorName).ThenBy(p => p.FundCode).ToList();

                    // The 14 property names match the 14 titles one-to-one, including
                    // ExtProductCode, which the grid does not show.
                    string tableName = DateTime.Now.ToString("yyyyMMdd") + "_Details";
                    //需要导出的属性
                    string[] properies = { "FundCode", "FundName", "FundIncome", "NavDate", "TotalVolOfDistributorInTA", "MarketValueText", "UnPaid", "PositionIncome", "InvestorName", "ExtProductCode", "InvUnitInfo", "InvPortfolioInfo", "UpdateTime", "DefDividendMethod" };
                    //导出excel的标题
                    List<string> headerTitle = new List<string>() { "基金代码", "基金名称", "最新净值/万份收益", "日期", "份额", "市值", "未付收益", "估算收益", "资管产品", "产品代码", "投资单元", "投资组合", "最后更新时间" , "分红方式" };

                    try
                    {
                        // For companies where IsSelraLia is true, the export narrows to 9 paired
                        // columns.
                        if (BusinessLogic.LogicCommon.Biz.PublicHelper.IsSelraLia(TransferHelper.LoginUser.CompanyId))
                        {
                            properies = new string[] { "FundCode", "FundName", "FundIncome", "NavDate", "TotalVolOfDistributorInTA", "MarketValueText", "UnPaid", "InvestorName", "ExtProductCode" };
                            headerTitle = new List<string>() { "基金代码", "基金名称", "最新净值/万份收益", "日期", "份额", "市值", "未付收益", "资管产品", "产品代码" };
                            // Overwrites NavDate on each exported item with OriNavDate formatted
                            // as yyyy-MM-dd.
                            exportData.ForEach(t => t.NavDate = t.OriNavDate.ToString("yyyy-MM-dd"));
                        }
                        if (DevHelper.ExportHelper.ExportExcelFile(exportData, properies, headerTitle.ToArray(), tableName))
                            ShowInformation("导出数据完成");
                    }
                    catch (Exception e)
                    {
                        ShowError("导出数据时出现异常！");
                    }

                }
                else
                {
                    ShowInformation("导出数据失败：" + resultData.message, resultData.errorcode);
                }
            }
        }

        /// <summary>
        /// Wired in InitializeComponent to cmb_ProductList.EditValueChanged. It only reloads the
        /// unit and portfolio lists; apart from the empty-product case, the grid is refilled by
        /// cbPortfolio_SelectedIndexChanged.
        /// </summary>
        private void cmb_ProductList_SelectedIndexChanged(object sender, EventArgs e)
        {
            var productCode = cmb_ProductList.GetEditValue<string>();
            if (string.IsNullOrWhiteSpace(productCode))
            {
                cbUnit.BindingDataSource<InvestmentUnitModel>(null);
                cbPortfolio.BindingDataSource<PortfolioInfo>(null);
                trade_Ent_FundDetailBindingSource.DataSource = null;
                customGridControl1.RefreshDataSource();
                // 0 formatted with N2 gives "0.00", the same text Search shows for an empty
                // result.
                lbl_Total.Text = 0.ToString("N2");
                return;
            }
            //获取投资单元，投资组合数据
            PageResultInfo<List<InvestmentUnitModel>> reuslt =
                Data_UnitPortfolio.GetUnitPortfolioListByProductCode(TransferHelper.LoginUser, productCode,
                    isByUser: true);
            // A failed lookup empties both combos and shows the server warning with its error
            // code.
            if (reuslt.result == 1)
            {
                if (reuslt.data != null && reuslt.data.Count > 0)
                {
                    List<DevCbSource<InvestmentUnitModel>> invs = new List<DevCbSource<InvestmentUnitModel>>();
                    // Leading "全部" entry with id 0. It carries a new, non-null
                    // InvestmentUnitModel, so cbUnit_SelectedIndexChanged still builds a portfolio
                    // list for it.
                    invs.Add(new DevCbSource<InvestmentUnitModel>(0, "全部", new InvestmentUnitModel()));
                    foreach (InvestmentUnitModel item in reuslt.data)
                    {
                        // The label is UnitName alone when UnitId is 100, otherwise "name(code)".
                        // For example, UnitName "A" with UnitCode "01" shows as "A(01)".
                        invs.Add(new DevCbSource<InvestmentUnitModel>(item.InvestmentUnitInfo.UnitId,
                            item.InvestmentUnitInfo.UnitId == 100 ? item.InvestmentUnitInfo.UnitName : string.Format("{0}({1})", item.InvestmentUnitInfo.UnitName, item.InvestmentUnitInfo.UnitCode),
                            item));
                    }
                    cbUnit.BindingDataSource(invs);
                }
                else
                {
                    cbUnit.BindingDataSource<InvestmentUnitModel>(null);
                    cbPortfolio.BindingDataSource<PortfolioInfo>(null);
                }
            }
            else
            {
                cbUnit.BindingDataSource<InvestmentUnitModel>(null);
                cbPortfolio.BindingDataSource<PortfolioInfo>(null);

                ShowWarning(reuslt.message, reuslt.errorcode);
            }
        }

        /// <summary>
        /// A null model clears the portfolio list. A model without InvestmentUnitInfo or
        /// PortfolioList gets a list holding only the "全部" entry.
        /// </summary>
        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            //选择投资单元改变投资组合数据
            var inv = cbUnit.GetSelectedValue<InvestmentUnitModel>();
            if (inv != null)
            {
                List<DevCbSource<PortfolioInfo>> port = new List<DevCbSource<PortfolioInfo>>();
                // This "全部" entry wraps null, so picking it makes the portfolio filter read
                // portfolioId 0.
                port.Add(new DevCbSource<PortfolioInfo>(0, "全部", null));
                if (inv.InvestmentUnitInfo != null && inv.PortfolioList != null)
                {
                    foreach (PortfolioInfo item in inv.PortfolioList)
                    {
                        // Same labelling rule as units: PortfolioId 100 shows the name alone,
                        // other ids show "name(code)".
                        port.Add(new DevCbSource<PortfolioInfo>(item.PortfolioId,
                            item.PortfolioId == 100 ? item.PortfolioName : string.Format("{0}({1})", item.PortfolioName, item.PortfolioCode), item));
                    }
                }
                cbPortfolio.BindingDataSource(port);
            }
            else
            {
                cbPortfolio.BindingDataSource<PortfolioInfo>(null);
            }
        }

        private void cbPortfolio_SelectedIndexChanged(object sender, EventArgs e)
        {
            var productCode = cmb_ProductList.GetEditValue<string>();

            // The in-memory path applies only when DataList already holds rows for the selected
            // product; otherwise the code falls through to a server query.
            if (this.DataList != null && this.DataList.Count > 0)
            {
                if (this.DataList.Select(p => p.ProductCode).ToList().Contains(productCode))
                {
                    var inv = cbUnit.GetSelectedValue<InvestmentUnitModel>();
                    var port = cbPortfolio.GetSelectedValue<PortfolioInfo>();
                    // 0 means no unit filter. It applies when nothing is selected or the selected
                    // model has no InvestmentUnitInfo.
                    var unitId = inv == null || inv.InvestmentUnitInfo == null ? 0 : inv.InvestmentUnitInfo.UnitId;
                    var portfolioId = port == null ? 0 : port.PortfolioId;

                    List<Trade_Ent_FundDetail> tempList = null;
                    // Ids are compared as strings because the entity stores UnitId and PortfolioId
                    // as text. A portfolio with no unit falls to the product-only branch. For
                    // example, unitId 5 and portfolioId 0 keep rows whose UnitId is "5".
                    if (unitId != 0 && portfolioId != 0)
                    {
                        tempList =
                            this.DataList.Where(
                                p => p.ProductCode == productCode && p.UnitId == unitId.ToString() && p.PortfolioId == portfolioId.ToString()).ToList();
                    }
                    else if (unitId != 0)
                    {
                        tempList =
                            this.DataList.Where(
                                p => p.ProductCode == productCode && p.UnitId == unitId.ToString()).ToList();
                    }
                    else
                    {
                        tempList = this.DataList.Where(p => p.ProductCode == productCode).ToList();
                    }
                    trade_Ent_FundDetailBindingSource.DataSource = tempList;
                    customGridControl1.RefreshDataSource();
                    lbl_Total.Text = tempList.Sum(p => p.MarketValue).ToString("N2");
                    return;
                }
            }
            // During the first load Search is already called directly, so this guard stops a
            // second query while the list bindings settle.
            if (_isLoad)
            {
                Search(productCode);//调用查询基金持有明细方法
            }
        }

        /// <summary>
        /// Exports every product's holdings on a separate thread, so the form stays responsive
        /// while the data is fetched.
        /// </summary>
        private void btn_ExportAll_Click(object sender, EventArgs e)
        {
            if (!IsHaveOperationPrivilage())
            {
                return;
            }
            btn_ExportAll.Enabled = false;
            ShowInformation("导出的数据量可能较大,可能需要点时间");
            System.Threading.Thread threadInstance = new System.Threading.Thread(() =>
            {
                DevHelper.SplashScreenHelper.OpenSplashing(this);
                try
                {
                    // An empty product code takes the all-products query in ExportHoldShare,
                    // except on the "070" path, which passes the empty code to its own service.
                    ExportHoldShare("", "", "");
                }
                catch { }
                finally
                {
                    DevHelper.SplashScreenHelper.CloseSplashing(this);
                    try
                    {
                        // The closure runs on the worker thread, so InvokeRequired is true there,
                        // and the button is re-enabled through BeginInvoke.
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                btn_ExportAll.Enabled = true;
                            }));
                        }
                    }
                    catch { }
                }
            });
            // The worker thread is set to STA apartment state and marked as background before it
            // starts.
            threadInstance.SetApartmentState(System.Threading.ApartmentState.STA);
            threadInstance.IsBackground = true;
            threadInstance.Start();
        }

        /// <summary>
        /// Exports what the filters currently select from the cached DataList, on the UI thread,
        /// with no server call.
        /// </summary>
        private void btn_ExportCurrent_Click(object sender, EventArgs e)
        {
            if (!IsHaveOperationPrivilage())
            {
                return;
            }

            // When DataList is null or empty, the click does nothing and shows no message.
            if (this.DataList != null && this.DataList.Count > 0)
            {
                btn_ExportCurrent.Enabled = false;

                var inv = cbUnit.GetSelectedValue<InvestmentUnitModel>();
                var port = cbPortfolio.GetSelectedValue<PortfolioInfo>();
                var productCode = cmb_ProductList.GetEditValue<string>();
                var unitId = inv == null || inv.InvestmentUnitInfo == null ? 0 : inv.InvestmentUnitInfo.UnitId;
                var portfolioId = port == null ? 0 : port.PortfolioId;

                List<Trade_Ent_FundDetail> tempList = null;
                // Same unit and portfolio filtering rules as cbPortfolio_SelectedIndexChanged, so
                // the file matches the grid.
                if (unitId != 0 && portfolioId != 0)
                {
                    tempList =
                        this.DataList.Where(
                            p => p.ProductCode == productCode && p.UnitId == unitId.ToString() && p.PortfolioId == portfolioId.ToString()).ToList();
                }
                else if (unitId != 0)
                {
                    tempList =
                        this.DataList.Where(
                            p => p.ProductCode == productCode && p.UnitId == unitId.ToString()).ToList();
                }
                else
                {
                    tempList = this.DataList.Where(p => p.ProductCode == productCode).ToList();
                }

                // No matching rows: the button is re-enabled and the method returns without a
                // message.
                if (tempList == null || tempList.Count == 0)
                {
                    btn_ExportCurrent.Enabled = true;
                    return;
                }

                {
                    var exportData = tempList;

                    // 13 paired columns, the same as the grid's visible columns plus
                    // DefDividendMethod and minus the operation column.
                    string tableName = DateTime.Now.ToString("yyyyMMdd") + "_Details";
                    //需要导出的属性
                    string[] properies = { "FundCode", "FundName", "FundIncome", "NavDate", "TotalVolOfDistributorInTA", "MarketValueText", "UnPaid", "PositionIncome", "InvestorName", "InvUnitInfo", "InvPortfolioInfo", "UpdateTime", "DefDividendMethod" };
                    //导出excel的标题
                    List<string> headerTitle = new List<string>() { "基金代码", "基金名称", "最新净值/万份收益", "日期", "份额", "市值", "未付收益", "估算收益", "资管产品", "投资单元", "投资组合", "最后更新时间", "分红方式" };

                    try
                    {
                        if (BusinessLogic.LogicCommon.Biz.PublicHelper.IsSelraLia(TransferHelper.LoginUser.CompanyId))
                        {
                            properies = new string[] { "FundCode", "FundName", "FundIncome", "NavDate", "TotalVolOfDistributorInTA", "MarketValueText", "UnPaid", "InvestorName", "ExtProductCode" };
                            headerTitle = new List<string>() { "基金代码", "基金名称", "最新净值/万份收益", "日期", "份额", "市值", "未付收益", "资管产品", "产品代码" };
                            // Rewrites NavDate on the exported items, as in ExportHoldShare.
                            exportData.ForEach(t => t.NavDate = t.OriNavDate.ToString("yyyy-MM-dd"));
                        }

                        if (DevHelper.ExportHelper.ExportExcelFile(exportData, properies, headerTitle.ToArray(), tableName))
                            ShowInformation("导出数据完成");
                    }
                    catch (Exception ex)
                    {
                        ShowError("导出数据时出现异常！");
                    }
                }
                btn_ExportCurrent.Enabled = true;
            }
        }

        /// <summary>
        /// 是否有操作权限
        /// </summary>
        private bool IsHaveOperationPrivilage()
        {
            var isCanSave = true;
            //验证是否对该窗口是否有保存权限 写操作类型:1003
            ResultInfo<bool> jzResult = Data_IsHavePrivilaged.IsHaveOperationPrivilage(TransferHelper.LoginUser, "Trade_Frm_Position_Details_Skin",
                PrivilageEnum.EXPORT);
            // Together the two conditions reduce to "call failed or privilege denied". Either case
            // shows the returned message and error code as a warning and denies the action.
            if (!jzResult.Succeed || (jzResult.Succeed && !jzResult.Result))
            {
                ShowWarning(jzResult.Message, jzResult.ErrorCode);
                isCanSave = false;
            }

            return isCanSave;
        }

        /// <summary>
        /// Subscribed to CurrentChanged in InitializeComponent; the empty body means moving between
        /// grid rows has no effect here.
        /// </summary>
        private void trade_Ent_FundDetailBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }
    }
}
