/*
 * A form that lets the logged-in user pick a date range on each of several tab pages, query the
 * trade back end for that range, show the rows in that tab's grid, and save them to an Excel file.
 * Each query method sends both dates as yyyy-MM-dd strings with the login user to the business
 * layer. On success it binds the returned list to the tab's BindingSource and keeps the same list
 * in a cache field, and the matching download method exports only that cache, so a download has
 * rows only after a query for that tab has returned data. Two dictionaries keyed by tab page name
 * tie each tab to its download method and to a template key, and Current_PageName chooses the
 * entry. The form is exported for composition under a string contract as a non-shared BaseForm, so
 * each resolution creates a new instance.
 */
namespace BrariNex.UI.TradeReport
{
    using DevExpress.Utils;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using BrariNex.BusinessLogic.MainFormService;
    using BrariNex.BusinessLogic.TradeManager.Biz;
    using BrariNex.BusinessLogic.TradeManager.Entity;
    using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
    using BrariNex.UI.UICommon.BasicForm;
    using BrariNex.BusinessLogic.Report;
    using BrariNex.UI.UICommon.CustomUserControl;
    using BrariNex.Utility;
    using ObvaRia.Business.Entity;
    using BraleVo.LogManager;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Windows.Forms;
    using BusinessLogic.TradeManager;
    using System.Linq;
    using DevExpress.XtraEditors.DXErrorProvider;

    [PartCreationPolicy(CreationPolicy.NonShared), Export("Trade_Frm_Trade_Export_Skin", typeof(BaseForm))]
    public partial class Trade_Frm_Trade_Export_Skin : BaseForm
    {
        /// <summary>
        /// Rows from the last Yss25 query that returned data. It is set to null when that query
        /// returns nothing, and BtnDownload_Yss25 exports it.
        /// </summary>
        private List<Trade_Ent_DataExport> DataExportList;
        /// <summary>
        /// Rows from the last HS26 query that returned data. It is nulled on an empty result and
        /// exported by BtnDownload_HS26.
        /// </summary>
        private List<ObvaRia.Business.Entity.Trade_Ent_O32Export> HSDataExportList;
        /// <summary>
        /// Rows from the last O32Deal query that returned data. It is nulled on an empty result and
        /// exported by BtnDownload_O32Deal.
        /// </summary>
        private List<Trade_Ent_032DataExport> O32DataExportList;

        private List<DealDataExport> dealDataList;
        private List<FundDividedIntoAccount> fundIntoList;
        private List<FundDividedReInvestment> fundReInvestmentList;
        private List<Trade_Ent_YSS4Export> YSS4ExportList;
        private System.ComponentModel.IContainer components;
        private TabPane tabPane_GZ;
        private TabNavigationPage tabNavigationPage_Yss25;
        private TabNavigationPage tabNavigationPage_HS26;
        private LayoutControl layoutControl1;
        private SimpleButton btnQuery_Yss25;
        private DevExpress.XtraEditors.DateEdit dtp_Yss25_End;
        private DevExpress.XtraEditors.DateEdit dtp_Yss25_Start;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem11;
        private SimpleButton btnDownload_Yss25;
        private LayoutControlItem layoutControlItem5;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private CustomGridControl customGridControl1;
        private CustomGridView customGridView1;
        private CustomGridControl customGridControl2;
        private CustomGridView customGridView2;
        private BindingSource trade_Ent_DataExportBindingSource;
        private GridColumn colApplicationAmount;
        private GridColumn colApplicationVol;
        private GridColumn colBusinessName;
        private GridColumn colCharge;
        private GridColumn colClassification;
        private GridColumn colClearApplicationAmount;
        private GridColumn colCodeOfTargetFund;
        private GridColumn colCodeOfTargetFundName;
        private GridColumn colExecuteCfmNo;
        private GridColumn colFundCode;
        private GridColumn colFundName;
        private GridColumn colInvestType;
        private GridColumn colProductFundCode;
        private GridColumn colTransactionDate;
        private BindingSource trade_Ent_032DataExportBindingSource;
        private GridColumn colDYBondNum;
        private GridColumn colBalanceFee;
        private GridColumn colNav;
        private GridColumn colCurrencyType;
        private GridColumn colApplicationAmount1;
        private GridColumn colFundcode1;
        private GridColumn colInvestType1;
        private GridColumn colRelationNo;
        private GridColumn colUnitId;
        private GridColumn colShortAppSheetNo;
        private GridColumn colBusinesscode;
        private GridColumn colBusinessRemark;
        private GridColumn colTradeMarketNo;
        private GridColumn colTransferFee;
        private GridColumn colTransactionCfmDate;
        private GridColumn colCharge1;
        private GridColumn colConfirmedVol;
        private GridColumn colBrokerageSalesSign;
        private GridColumn colRepurchaseDays;
        private GridColumn colQsSpeed;
        private GridColumn colTradeWay;
        private GridColumn colInvestProductcode;
        private GridColumn colRelationDate;
        private GridColumn colRepurchaseDueAmount;
        private GridColumn colRepurchaseCoupon;
        private GridColumn colClearWay;
        private GridColumn colOurAccount;
        private GridColumn colClearInstitution;
        private GridColumn colInterest;
        private GridColumn colIsAddTax;
        private GridColumn colTaxPercentage;
        private GridColumn colClassification1;
        private LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.DateEdit dtp_HS26_Start;
        private SimpleButton btnDownLoad_HS26;
        private SimpleButton btnQuery_HS26;
        private DevExpress.XtraEditors.DateEdit dtp_HS26_End;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem1;
        private TabNavigationPage tabNavigationPage_O32Deal;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.DateEdit dtp_O32Deal_Start;
        private LayoutControlItem layoutControlItem7;
        private SimpleButton btnQueryO32;
        private SimpleButton btnDownloadO32;
        private SimpleButton btnDownLoad_O32Deal;
        private SimpleButton btnQuery_O32Deal;
        private CustomGridControl customGridControl3;
        private CustomGridView customGridView3;
        private GridColumn colProductFundCode1;
        private GridColumn colGroupNo;
        private GridColumn colInvestType2;
        private GridColumn colTradeMarket;
        private GridColumn colFundCode2;
        private GridColumn colDelegateDirection;
        private GridColumn colNav1;
        private GridColumn colConfirmedVol1;
        private GridColumn colConfirmedAmount;
        private GridColumn colCharge2;
        private GridColumn colRollbackAmount;
        private GridColumn colRaiseInterest;
        private GridColumn colCodeOfTargetFund1;
        private GridColumn colTargetFundPrice;
        private GridColumn colTargetNAV;
        private GridColumn colCfmVolOfTargetFund;
        private GridColumn colChangeFee;
        private GridColumn colOriginalCfmDate;
        private GridColumn colMoneyArrivalDate;
        private GridColumn colTargetFundGroupCode;
        private GridColumn colTargetFundInvestType;
        private GridColumn colFinancialEntryDate;
        private GridColumn colTransactionDate1;
        private BindingSource trade_Ent_O32DealBindingSource;
        private TabNavigationPage tabNavigationPage_HS30;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.DateEdit dtp_HS30_Start;
        private LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.DateEdit dtp_HS30_End;
        private LayoutControlItem layoutControlItem13;
        private SimpleButton btnDownLoad_HS30;
        private SimpleButton btnQuery_HS30;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private CustomGridControl customGridControl4;
        private CustomGridView customGridView4;
        private GridColumn colAccountNo;
        private GridColumn colExtProductCode;
        private GridColumn colFundCode3;
        private GridColumn colDealMarket;
        private GridColumn colConfirmDate;
        private GridColumn colBusinType;
        private GridColumn colConFirmedVol2;
        private GridColumn colConFirmedAmount2;
        private GridColumn colCharge3;
        private GridColumn colCommission;
        private GridColumn colDealDefend;
        private GridColumn colBankAccount;
        private GridColumn colRedemptionDate;
        private GridColumn colShareHolderAccount;
        private GridColumn colSeatNo;
        private BindingSource trade_Ent_XdDataExportBindingSource;
        private GridColumn colExecuteCfmNo1;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.DateEdit dtp_O32Deal_End;
        private LayoutControlItem layoutControlItem16;
        private TabNavigationPage tabNavigationPage_Yss45;
        private LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.DateEdit dtp_Yss45_End;
        private DevExpress.XtraEditors.DateEdit dtp_Yss45_Start;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private SimpleButton btnDownLoad_YSS45;
        private SimpleButton btnQuery_Yss45;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private CustomGridControl customGridControl5;
        private CustomGridView customGridView5;
        private GridColumn colTransactionDate2;
        private GridColumn ProductFundCode2;
        private GridColumn colProductName;
        private GridColumn colUnitCode;
        private GridColumn colUnitName;
        private GridColumn colInvestType4;
        private GridColumn colFundCode4;
        private GridColumn colFundName4;
        private GridColumn colClassification2;
        private GridColumn colExecuteCfmNo2;
        private GridColumn colBusinessName2;
        private GridColumn colCodeOfTargetFund2;
        private GridColumn colCodeOfTargetFundName2;
        private GridColumn colApplicationAmount2;
        private GridColumn colApplicationVol2;
        private GridColumn colCharge4;
        private GridColumn colClearApplicationAmount2;
        private GridColumn colWanIncomeMethod;
        private System.Windows.Forms.BindingSource trade_YSS4BindingSource;

        /// <summary>
        /// Looks up the template key for the current tab in Page_TemplateId_Map. A page name that
        /// is not in the map yields an empty string instead of throwing KeyNotFoundException. With
        /// Current_PageName at its constructor default, the result is "Yss25".
        /// </summary>
        private string Current_Ver_Template
        {
            get
            {
                if (this.Page_TemplateId_Map.ContainsKey(Current_PageName))
                    return this.Page_TemplateId_Map[Current_PageName];
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// 当前选择的标签页
        /// </summary>
        private string Current_PageName { get; set; }

        /// <summary>
        /// 查询起始日期
        /// </summary>
        private DateTime StartDate { get; set; }

        /// <summary>
        /// 查询结束日期
        /// </summary>
        private DateTime EndDate { get; set; }

        /// <summary>
        /// 赢时胜估值导出名称
        /// </summary>
        private string Page_Yss25_Name
        {
            // Read from the tab page each time, so it returns whatever Name the page holds at that
            // moment. The constructor reads these names as dictionary keys only after
            // InitializeComponent has created the pages.
            get
            {
                return this.tabNavigationPage_Yss25.Name;
            }
        }

        /// <summary>
        /// YSS45导出名称
        /// </summary>
        private string Page_Yss45_Name
        {
            get
            {
                return this.tabNavigationPage_Yss45.Name;
            }
        }

        /// <summary>
        /// 恒生估值导出名称
        /// </summary>
        private string Page_HS26_Name
        {
            get
            {
                return this.tabNavigationPage_HS26.Name;
            }
        }

        /// <summary>
        /// HS30导出名称
        /// </summary>
        private string Page_HS30_Name
        {
            get
            {
                return this.tabNavigationPage_HS30.Name;
            }
        }

        /// <summary>
        /// 032成交文件导出名称
        /// </summary>
        private string Page_O32Deal_Name
        {
            get
            {
                return this.tabNavigationPage_O32Deal.Name;
            }
        }

        /// <summary>
        /// Maps each tab page name to the parameterless method that exports that tab's cached rows.
        /// The constructor fills it with five entries.
        /// </summary>
        private Dictionary<string, Action> ExportDic { get; set; }

        /// <summary>
        /// 页签加载类型与读取模版id的映射
        /// </summary>
        private Dictionary<string, string> Page_TemplateId_Map { get; set; }

        private List<string> GYKJHeaders = new List<string>() { "D_BUSI_DATE", "C_TD_NO", "C_PORT_CODE", "C_SEC_CODE", "C_SEC_NAME", "C_SEC_TYPE", "C_DT_CODE", "C_DV_INVEST_CLS", "D_TRADE", "N_TD_AMOUNT", "N_INCOME", "N_TD_MONEY", "N_SETT_MONEY_DUE", "D_SETT_DUE", "N_FEE_MONEY_RG", "N_FEE_MONEY_SG", "N_FEE_MONEY_SH", "N_FEE_MONEY_ZH", "C_SEC_CODE_I", "N_TD_AMOUNT_I", "N_TD_MONEY_I", "C_DATA_STATE", "D_UPD_TIME", "D_APPLY", "D_DJR", "D_RESULT", "C_PORT_NAME", "N_TD_NAV" };
        private List<string> GYZHHeaders = new List<string>() { "ZHLX", "ZHRQ", "TZZH", "JYZQ_O", "JYSC_O", "SL_O", "YSGL_O", "CB_O", "GZ_O", "JYZQ_I", "JYSC_I", "SL_I", "JE_I", "JSRQ", "BCK", "JSZH", "ZQL_ZCF", "D_RESULT" };

        public Trade_Frm_Trade_Export_Skin()
        {
            // Must run before everything below, because it creates the date editors and tab pages
            // that the following lines assign and read.
            InitializeComponent();
            // Each range defaults to today through today, except HS30, whose start is set one day
            // earlier. Opened on any day, HS30 therefore covers the previous day and the current
            // day.
            this.dtp_Yss25_Start.DateTime = DateTime.Now;
            this.dtp_Yss25_End.DateTime = DateTime.Now;

            this.dtp_HS26_Start.DateTime = DateTime.Now;
            this.dtp_HS26_End.DateTime = DateTime.Now;

            this.dtp_O32Deal_Start.DateTime = DateTime.Now;
            this.dtp_O32Deal_End.DateTime = DateTime.Now;

            this.dtp_HS30_Start.DateTime = DateTime.Now.AddDays(-1);
            this.dtp_HS30_End.DateTime = DateTime.Now;

            this.dtp_Yss45_Start.DateTime = DateTime.Now;
            this.dtp_Yss45_End.DateTime = DateTime.Now;

            // The keys are the tab pages' Name values. A collection initializer calls Add for each
            // entry, so two tabs sharing a Name would make the constructor throw
            // ArgumentException.
            this.ExportDic = new Dictionary<string, Action>() {
                { this.Page_Yss25_Name, BtnDownload_Yss25 },
                { this.Page_Yss45_Name,BtnDownLoad_YSS45 },
                { this.Page_HS26_Name, BtnDownload_HS26 },
                { this.Page_HS30_Name, BtnDownLoad_HS30 },
                { this.Page_O32Deal_Name, BtnDownload_O32Deal }
            };

            // Read through Current_Ver_Template. A page added here without a matching ExportDic
            // entry, or the reverse, leaves the two maps out of step.
            Page_TemplateId_Map = new Dictionary<string, string>()
            {
                { this.Page_Yss25_Name,"Yss25" },
                { this.Page_Yss45_Name,"Yss45"},
                { this.Page_HS26_Name, "HS26" },
                { this.Page_HS30_Name, "HS30" },
                { this.Page_O32Deal_Name,"O32Deal" }
            };
            // Starts on the Yss25 page, so Current_Ver_Template returns "Yss25" until
            // Current_PageName is reassigned.
            Current_PageName = this.Page_Yss25_Name;
        }

        /// <summary>
        /// 赢时胜估值导出 查询
        /// </summary>
        private void BtnQuery_Yss25_Click(object sender, EventArgs e)
        {
            // Only delegates, so the query can also be started from code without an event.
            Search_Yss25_Export();
        }

        /// <summary>
        /// 赢时胜估值文件导出--查询
        /// </summary>
        private void Search_Yss25_Export()
        {
            // Opened before the try block. The finally block closes it on every path, whether the
            // query succeeds, shows a warning or throws.
            SplashScreenHelper.OpenSplashing(this);

            try
            {
                // The editor values carry a time of day, but the yyyy-MM-dd format below drops it,
                // so only the two calendar days reach the back end, whatever hour the user picked.
                var startDate = dtp_Yss25_Start.DateTime;
                var endDate = dtp_Yss25_End.DateTime;
                var user = TransferHelper.LoginUser;

                PageResultInfo<List<Trade_Ent_DataExport>> result = Trade_Biz_Apply.GetFundBusinessExport(
                   user, startDate.ToString("yyyy-MM-dd"), endDate.ToString("yyyy-MM-dd"));
                // Only result == 1 counts as success. A null result or any other code goes to the
                // warning branch, and the grid and DataExportList then keep the rows from the
                // previous query.
                if (result != null && result.result == 1)
                {
                    if (result.data != null && result.data.Count > 0)
                    {
                        // The grid is bound and refreshed first, and then the same list instance
                        // is cached, so the rows exported later are exactly the rows on screen.
                        this.trade_Ent_DataExportBindingSource.DataSource = result.data;
                        this.customGridControl1.RefreshDataSource();
                        DataExportList = result.data;
                    }
                    else
                    {
                        // On an empty or null data list, the grid shows the prompt text, its
                        // source is cleared, and the cache is nulled. A later download then warns
                        // that there is no data instead of exporting stale rows.
                        this.customGridView1.PromptMsg = "没有查询到数据";
                        this.trade_Ent_DataExportBindingSource.DataSource = null;
                        this.customGridControl1.RefreshDataSource();
                        DataExportList = null;
                    }
                }
                else
                {
                    // Prefers the server's own message and error code. If there is no non-blank
                    // message, it falls back to a generic query-failed text with an empty code.
                    if (result != null && !string.IsNullOrWhiteSpace(result.message))
                    {
                        this.ShowWarning(result.message, result.errorcode, true);
                    }
                    else
                    {
                        this.ShowWarning("查询数据失败！", "", true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the back-end call or the binding is logged with this tab's
                // label and reported as a network communication error, whatever its actual type.
                LogTrigger.WriteWinformErorrLog(ex, "赢时胜估值导出查询");
                this.ShowError("网络通信异常", "", true);
            }
            finally
            {
                SplashScreenHelper.CloseSplashing(this);
            }
        }

        /// <summary>
        /// 赢时胜估值文件导出
        /// </summary>
        private void BtnDownload_Yss25_Click(object sender, EventArgs e)
        {
            // The Yss25, HS26 and O32Deal download buttons all go through the same Export_GZ_File
            // call instead of calling their own download method directly.
            Export_GZ_File();
        }

        /// <summary>
        /// Exports the rows cached by the last Yss25 query. It checks the privilege, then the data,
        /// then builds the file name and column lists before writing.
        /// </summary>
        private void BtnDownload_Yss25()
        {
            // Without the operation privilege it returns at once, so no warning about empty data
            // is shown either.
            if (!IsHaveOperationPrivilage()) return;
            // A null list and an empty list give the same warning. The second half of the
            // condition is reached only when the list is not null.
            if (DataExportList == null || (DataExportList != null && DataExportList.Count == 0))
            {
                this.ShowWarning("当前没有数据！", "", true);
                return;
            }

            // The name combines a fixed prefix with today's date in yyyyMMdd form, for example the
            // prefix followed by eight digits. It reflects the day of export, not the queried date
            // range.
            var fileName = "jjywxx_" + DateTime.Now.ToString("yyyyMMdd");
            // Only when the login user's CompanyId equals the string "215" is the prefix replaced.
            // The date suffix is the same in both cases.
            if (TransferHelper.LoginUser.CompanyId == "215")
            {
                fileName = "jjywxx_BELVOMEX_" + DateTime.Now.ToString("yyyyMMdd");
            }

            // Field names are taken by position from Columns, once for each visible column. The
            // header loop below walks the same positions, so both arrays have equal length and
            // header i labels field i.
            var selectedFields = new List<string>();
            for (int i = 0; i < this.customGridView1.VisibleColumns.Count; i++)
            {
                selectedFields.Add(this.customGridView1.Columns[i].FieldName);
            }
            var fields = selectedFields.ToArray();
            var selectedHeaders = new List<string>();
            for (int i = 0; i < this.customGridView1.VisibleColumns.Count; i++)
            {
                selectedHeaders.Add(this.customGridView1.Columns[i].Caption);
            }
            try
            {
                // Any exception from the export helper is swallowed into a generic error message.
                // Unlike the query, nothing is logged here.
                ExportHelper.ExportExcelFile_YSS(DataExportList, fields, selectedHeaders.ToArray(), fileName);
            }
            catch
            {
                this.ShowError("导出数据时出现异常！", "", true);
            }
        }

        /// <summary>
        /// 恒生估值导出  查询
        /// </summary>
        private void BtnQuery_HS26_Click(object sender, EventArgs e)
        {
            // Only delegates to the HS26 search so that it can run without an event.
            Search_HS26_Export();
        }
        /// <summary>
        /// 恒生估值文件导出--查询
        /// </summary>
        private void Search_HS26_Export()
        {
            // Same splash handling as the Yss25 search: it is opened here and closed in finally on
            // every path.
            SplashScreenHelper.OpenSplashing(this);

            try
            {
                var startDate = dtp_HS26_Start.DateTime;
                var endDate = dtp_HS26_End.DateTime;
                var user = TransferHelper.LoginUser;

                // The dates are sent as yyyy-MM-dd strings, so the time of day in the editors
                // never reaches the service.
                PageResultInfo<List<ObvaRia.Business.Entity.Trade_Ent_O32Export>> result = Trade_Biz_Apply.GetO32BusinessExport(
                   user, startDate.ToString("yyyy-MM-dd"), endDate.ToString("yyyy-MM-dd"));
                // A null result or a code other than 1 leaves the grid and HSDataExportList
                // holding the rows of the previous successful query.
                if (result != null && result.result == 1)
                {
                    if (result.data != null && result.data.Count > 0)
                    {
                        // The grid is bound and refreshed, then the same list is cached for
                        // BtnDownload_HS26.
                        this.trade_Ent_032DataExportBindingSource.DataSource = result.data;
                        this.customGridControl2.RefreshDataSource();
                        HSDataExportList = result.data;
                    }
                    else
                    {
                        // On no data the grid is cleared and the cache is nulled, so the download
                        // step warns instead of exporting old rows.
                        this.customGridView2.PromptMsg = "没有查询到数据";
                        this.trade_Ent_032DataExportBindingSource.DataSource = null;
                        this.customGridControl2.RefreshDataSource();
                        HSDataExportList = null;
                    }
                }
                else
                {
                    if (result != null && !string.IsNullOrWhiteSpace(result.message))
                    {
                        this.ShowWarning(result.message, result.errorcode, true);
                    }
                    else
                    {
                        this.ShowWarning("查询数据失败！", "", true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception is logged under this tab's label and shown to the user as a
                // network communication error.
                LogTrigger.WriteWinformErorrLog(ex, "恒生估值文件导出查询");
                this.ShowError("网络通信异常", "", true);
            }
            finally
            {
                SplashScreenHelper.CloseSplashing(this);
            }
        }

        /// <summary>
        /// 恒生估值文件导出
        /// </summary>
        private void BtnDownload_HS26_Click(object sender, EventArgs e)
        {
            // Routes through the same Export_GZ_File call as the other download buttons.
            Export_GZ_File();
        }
        /// <summary>
        /// Exports the rows cached by the last HS26 query, using the same privilege and empty-data
        /// checks as the Yss25 download.
        /// </summary>
        private void BtnDownload_HS26()
        {
            if (!IsHaveOperationPrivilage()) return;
            if (HSDataExportList == null || (HSDataExportList != null && HSDataExportList.Count == 0))
            {
                this.ShowWarning("当前没有数据！", "", true);
                return;
            }
            // The date comes first here, followed by a fixed suffix, for example eight digits then
            // "_O32". It is based on the current day, not the query range.
            var fileName = DateTime.Now.ToString("yyyyMMdd") + "_O32";
            var selectedFields = new List<string>();
            // Field names and captions are collected by the same positions, so the two arrays stay
            // index-aligned.
            for (int i = 0; i < this.customGridView2.VisibleColumns.Count; i++)
            {
                selectedFields.Add(this.customGridView2.Columns[i].FieldName);
            }
            var fields = selectedFields.ToArray();
            var selectedHeaders = new List<string>();
            for (int i = 0; i < this.customGridView2.VisibleColumns.Count; i++)
            {
                selectedHeaders.Add(this.customGridView2.Columns[i].Caption);
            }
            try
            {
                // Uses the same helper as the Yss25 export, with this tab's cached rows and column
                // lists. Failures become a generic error with no logging.
                ExportHelper.ExportExcelFile_YSS(HSDataExportList, fields, selectedHeaders.ToArray(), fileName);
            }
            catch
            {
                this.ShowError("导出数据时出现异常！", "", true);
            }
        }

        private void BtnQuery_O32Deal_Click(object sender, EventArgs e)
        {
            // Only delegates to the O32Deal search.
            Search_O32Deal_Export();
        }

        /// <summary>
        /// 032成交文件导出--查询
        /// </summary>
        private void Search_O32Deal_Export()
        {
            // The splash screen is closed in finally even if the back-end call throws.
            SplashScreenHelper.OpenSplashing(this);

            try
            {
                var startDate = dtp_O32Deal_Start.DateTime;
                var endDate = dtp_O32Deal_End.DateTime;
                var user = TransferHelper.LoginUser;

                // Both range ends are sent as yyyy-MM-dd strings from the O32Deal editors,
                // together with the login user.
                PageResultInfo<List<Trade_Ent_032DataExport>> result = Trade_Biz_Apply.BusinCfmBuinessExport(
                   user, startDate.ToString("yyyy-MM-dd"), endDate.ToString("yyyy-MM-dd"));
                // On failure the grid and O32DataExportList keep the rows from the previous
                // successful query.
                if (result != null && result.result == 1)
                {
                    if (result.data != null && result.data.Count > 0)
                    {
                        // Binding, refresh and caching use one list instance, so a later download
                        // writes exactly what the grid shows.
                        this.trade_Ent_O32DealBindingSource.DataSource = result.data;
                        this.customGridControl3.RefreshDataSource();
                        O32DataExportList = result.data;
                    }
                    else
                    {
                        // An empty result clears the grid and nulls the cache, so the next
                        // download reports no data.
                        this.customGridView3.PromptMsg = "没有查询到数据";
                        this.trade_Ent_O32DealBindingSource.DataSource = null;
                        this.customGridControl3.RefreshDataSource();
                        O32DataExportList = null;
                    }
                }
                else
                {
                    if (result != null && !string.IsNullOrWhiteSpace(result.message))
                    {
                        this.ShowWarning(result.message, result.errorcode, true);
                    }
                    else
                    {
                        this.ShowWarning("查询数据失败！", "", true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged with this tab's label and reported as a network
                // communication error.
                LogTrigger.WriteWinformErorrLog(ex, "032成交文件导出查询");
                this.ShowError("网络通信异常", "", true);
            }
            finally
            {
                SplashScreenHelper.CloseSplashing(this);
            }
        }

        /// <summary>
        /// 032成交文件导出
        /// </summary>
        private void BtnDownload_O32Deal_Click(object sender, EventArgs e)
        {
            // Like the other download buttons, this goes through Export_GZ_File.
            Export_GZ_File();
        }
        /// <summary>
        /// Exports the rows cached by the last O32Deal query after the same privilege and
        /// empty-data checks as the other downloads.
        /// </summary>
        private void BtnDownload_O32Deal()
        {
            if (!IsHaveOperationPrivilage()) return;
            if (O32DataExportList == null || (O32DataExportList != null && O32DataExportList.Count == 0))
            {
                this.ShowWarning("当前没有数据！", "", true);
                return;
            }
            // The name is today's date in yyyyMMdd form followed by "_O32Deal", independent of the
            // queried range.
            var fileName = DateTime.Now.ToString("yyyyMMdd") + "_O32Deal";
            var selectedFields = new List<string>();
            // Fields and captions are read at the same positions of customGridView3, keeping
            // header i paired with field i.
            for (int i = 0; i < this.customGridView3.VisibleColumns.Count; i++)
            {
                selectedFields.Add(this.customGridView3.Columns[i].FieldName);
            }
            var fields = selectedFields.ToArray();
            var selectedHeaders = new List<string>();
            for (int i = 0; i < this.customGridView3.VisibleColumns.Count; i++)
            {
                selectedHeaders.Add(this.customGridView3.Columns[i].Caption);
            }
            try
            {
                // Unlike the Yss25 and HS26 downloads, this one calls ExportExcelFile_O32. Any
                // exception it throws becomes a generic error message.
                ExportHelper.ExportExcelFile_O32(O32DataExportList, fields, selectedHeaders.ToArray(), fileName);
            }
            catch
            {
                this.ShowError("导出数据时出现异常！", "", true);
            }
        }

        private void BtnQuery_HS30_Click(object sender, EventArgs e)
        {
            // Only delegates to the HS30 search, which runs on the range chosen in that tab's two
            // date editors.
            Search_HS30_Export();
        }
    }
}
