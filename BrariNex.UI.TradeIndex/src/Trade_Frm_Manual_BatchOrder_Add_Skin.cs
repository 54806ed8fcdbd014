/*
 * Data-entry dialog for batch fund orders that fills a BusinApp and hands it to the parent through
 * FreshParentForm. The constructor chooses add or edit mode, wires the handlers once, and sets the
 * initial layout. Load then fetches the product list on a background task and binds the combos on
 * the UI thread through PrivateInvokeSync. Picking a product loads its investment units, and a
 * unit loads its portfolios; the business type decides which layout groups are shown and how tall
 * the form is. Typing a six-character fund code looks the fund up and caches it in txtFund.Tag,
 * which the amount fee estimate and CheckInput both depend on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.Utility;
using BrariNex.BusinessLogic.LogicCommon.Biz.BusinAppValidator;
using DevExpress.XtraEditors;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.MainFormService;
using DevExpress.XtraLayout.Utils;
using ObvaRia.Business.Entity.Model;
using System.Drawing;

namespace BrariNex.UI.TradeIndex
{
    public partial class Trade_Frm_Manual_BatchOrder_Add_Skin : BaseDialogForm
    {
        #region 属性
        /// <summary>
        /// Callback that receives each saved BusinApp; while it is null, Save validates and fills
        /// BusinApp but nothing is handed off and the form is not reset.
        /// </summary>
        public Action<BusinApp> FreshParentForm { get; set; }
        public BusinApp BusinApp { get; private set; }
        public IBusinAppClientValidator ClientValidator { get; private set; }

        /// <summary>
        /// Filled by InitProduct with ProductCode → InvestorName pairs.
        /// </summary>
        private Dictionary<string, string> DicProduct { get; set; }
        /// <summary>
        /// UnitId string → DevCbSource&lt;InvestmentUnitModel&gt; entry, rebuilt by GetUnitList so
        /// BindPage can find the combo item for a stored UnitId.
        /// </summary>
        private Dictionary<string, object> DicUnit { get; set; }
        /// <summary>
        /// 投资组合数据
        /// </summary>
        private Dictionary<string, object> DicPortfolio { get; set; }
        /// <summary>
        /// Business code → display label, filled by InitBusinType during Load; the same dictionary
        /// feeds cbBusinType and AppBusinTypeFriendlyName.
        /// </summary>
        private Dictionary<string, string> DicBusinType { get; set; }
        /// <summary>
        /// Fetched from Data_LargeRedemptionFlag on every read rather than cached.
        /// </summary>
        private Dictionary<string, string> DicLargeRedemptionFlag { get { return Data_LargeRedemptionFlag.GetData(); } }

        /// <summary>
        /// Reads the search lookup's edit value, which is the ProductCode column because
        /// ValueMember is ProductCode.
        /// </summary>
        private string ProductCode { get { return comboBoxInvestProduct.GetEditValue<string>(); } }
        private string BusinessCode { get { return DevHelper_ComboBoxEdit.GetValue(cbBusinType); } }
        /// <summary>
        /// Label of the selected business code, or an empty string when the code is not a key, for
        /// example when nothing is selected.
        /// </summary>
        private string AppBusinTypeFriendlyName
        {
            get
            {
                // Depends on DicBusinType having been built by InitBusinType during Load.
                if (DicBusinType.ContainsKey(BusinessCode))
                {
                    return DicBusinType[BusinessCode];
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// Trimmed, so " 000001 " counts as six characters for the lookup length check.
        /// </summary>
        private string FundCode { get { return this.txtFund.Text.Trim(); } }
        private string CodeOfTargetFund { get { return this.txtCodeOfTargetFund.Text.Trim(); } }
        #endregion

        #region 构造函数
        private List<ProductSimpleInfo> _productList;
        bool isAdd = true;
        /// <summary>
        /// Copied into every saved BusinApp as DistributorCode2.
        /// </summary>
        private string _saleCompanyCode = BaseBiz._qualaViaDistributorCode2;
        /// <summary>
        /// Add mode: starts from an empty BusinApp, and each successful save replaces it with a new
        /// one.
        /// </summary>
        public Trade_Frm_Manual_BatchOrder_Add_Skin()
        {
            InitializeComponent();
            Initialize();
            BindEvent();
            BusinApp = new BusinApp();
            this.Text = "新增";
            isAdd = true;
        }

        /// <summary>
        /// Edit mode: keeps the passed object, and BindPage copies its values into the controls
        /// during Load; each save writes back into that same object.
        /// </summary>
        public Trade_Frm_Manual_BatchOrder_Add_Skin(BusinApp businApp)
        {
            InitializeComponent();
            Initialize();
            BindEvent();
            BusinApp = businApp;
            this.Text = "编辑";
            isAdd = false;
        }

        /// <summary>
        /// Starts with only the amount group (SG) visible; with the designer height of 121 the form
        /// becomes 302 + 121 = 423 pixels tall.
        /// </summary>
        private void Initialize()
        {
            const int basicHeight = 302;
            this.Height = basicHeight + layoutControlGroup_SG.Height;
            layoutControlGroup_SH.Visibility = LayoutVisibility.Never;
            layoutControlGroup_ZH.Visibility = LayoutVisibility.Never;
            layoutControlGroup_SG.Visibility = LayoutVisibility.Always;
            layoutControlGroup_FH.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Every handler is removed before it is added, so calling this twice still leaves exactly
        /// one subscription per event.
        /// </summary>
        private void BindEvent()
        {
            this.Load -= Trade_Frm_Manual_BatchOrder_Add_Skin_Load;
            this.Load += Trade_Frm_Manual_BatchOrder_Add_Skin_Load;
            
            this.btnAddContinue.Click -= btnAddContinue_Click;
            this.btnAddContinue.Click += btnAddContinue_Click;
            this.btnCancle.Click -= btnCancle_Click;
            this.btnCancle.Click += btnCancle_Click;
            this.comboBoxInvestProduct.EditValueChanged -= comboBoxInvescProduct_SelectedIndexChanged;
            this.comboBoxInvestProduct.EditValueChanged += comboBoxInvescProduct_SelectedIndexChanged;
            this.cbBusinType.SelectedIndexChanged -= comboBoxBusinType_SelectedIndexChanged;
            this.cbBusinType.SelectedIndexChanged += comboBoxBusinType_SelectedIndexChanged;

            this.txtFund.TextChanged -= txtFund_TextChanged;
            this.txtFund.TextChanged += txtFund_TextChanged;

            this.txtCodeOfTargetFund.TextChanged -= txtCodeOfTargetFund_TextChanged;
            this.txtCodeOfTargetFund.TextChanged += txtCodeOfTargetFund_TextChanged;

        }

        /// <summary>
        /// Looks up the target fund only once the trimmed code has exactly six characters; shorter
        /// input just leaves the name box blank.
        /// </summary>
        void txtCodeOfTargetFund_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so a partial or changed code never shows the name of an earlier
                // fund.
                txtCodeOfTargetFundName.Text = "";
                if (CodeOfTargetFund.Length != 6)
                    return;
                if (!string.IsNullOrWhiteSpace(CodeOfTargetFund))
                {
                    // Passes an empty business code, unlike the source fund lookup, and stores
                    // nothing in a Tag; CheckInput only checks that this box is not blank.
                    var fund = Data_FundInfoList.GetFundInfoV2(TransferHelper.LoginUser, CodeOfTargetFund, string.Empty);
                    if (fund != null)
                    {
                        txtCodeOfTargetFundName.Text = string.Format("{0}(Ta代码：{1})", fund.FundName, fund.TACode);

                    }
                    else
                        ShowWarning(string.Format("基金{0}不存在", CodeOfTargetFund));
                }

            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Resolves the source fund, caches it in Tag and shows its name with the TA code; any
        /// lookup exception is shown as an error.
        /// </summary>
        void txtFund_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Tag is reset on every keystroke, so CheckInput rejects any code that has not
                // been resolved successfully.
                txtFund.Tag = null;
                txtFundName.Text = "";
                if (FundCode.Length != 6)
                    return;
                if (!string.IsNullOrWhiteSpace(FundCode))
                {
                    // The lookup uses the business type selected at that moment, which is why
                    // BindPage sets cbBusinType before it writes the fund code.
                    var fund = Data_FundInfoList.GetFundInfoV2(TransferHelper.LoginUser, FundCode, BusinessCode);
                    if (fund != null)
                    {
                        txtFundName.Text = string.Format("{0}(Ta代码：{1})", fund.FundName, fund.TACode);
                        // The amount handler later casts this Tag to FundSimpleInfo to read the
                        // fee tiers in RateList.
                        txtFund.Tag = fund;
                    }
                    else
                    {
                        // When the fund is not found, the text is focused and selected so the user
                        // can type over it.
                        txtFund.Focus();
                        txtFund.SelectAll();
                        ShowWarning(string.Format("基金{0}不存在", FundCode));
                    }
                }
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
        }

        private void comboBoxBusinType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Business type changes only swap the visible layout groups and the form height.
            SetControlEnabled();
        }

        /// <summary>
        /// Reloads units only for a non-blank product code; clearing the product leaves the
        /// previous unit list in place.
        /// </summary>
        private void comboBoxInvescProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            string productCode = this.ProductCode;
            if (!string.IsNullOrWhiteSpace(productCode))
            {
                GetUnitList(productCode);
            }
        }

        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            var unit = cbUnit.GetSelectedValue<InvestmentUnitModel>();
            GetPortfolio(unit);
        }
        #endregion

        #region 事件触发
        /// <summary>
        /// The data fetch runs in an unawaited Task.Factory.StartNew, so Load returns at once;
        /// control updates inside the task go through PrivateInvokeSync.
        /// </summary>
        private void Trade_Frm_Manual_BatchOrder_Add_Skin_Load(object sender, EventArgs e)
        {
            // Hides the close box, so the dialog is closed through the Close button, which sets
            // DialogResult to Cancel.
            this.CloseBox = false;
            txtAppVol_DX.ForeColor = Color.Red;
            txtAppAmount_DX.ForeColor = Color.Red;
            var funcName = "Trade_Frm_Manual_BatchOrder_Add_Skin_Load";
            var task = Task.Factory.StartNew(() =>
             {
                 SplashScreenHelper.OpenSplashing(this);
                 // Both buttons stay disabled while the data loads, so Save cannot run before the
                 // combos and DicBusinType exist.
                 this.PrivateInvokeSync(() =>
                 {
                     btnAddContinue.Enabled = false;
                     btnCancle.Enabled = false;
                 });
                 try
                 {
                     // The product list is fetched on the background thread; InitProduct and
                     // InitBusinType also run there and touch no controls.
                     _productList = Data_ProductList.GetProductInfoList(TransferHelper.LoginUser);

                     InitProduct(_productList);
                     InitBusinType();
                     this.PrivateInvokeSync(() =>
                     {
                         DevHelper_ComboBoxEdit.BindingData(DicBusinType, cbBusinType, "");
                         DevHelper_ComboBoxEdit.BindingData(Data_DividendMethod.GetData(), cbDividendMethod, "");
                         this.comboBoxInvestProduct.Properties.DataSource = _productList;
                         DevHelper_ComboBoxEdit.BindingData(DicLargeRedemptionFlag, cbLargeRedemptionFlag, "");
                         // Placed after all data sources are bound, because in edit mode BindPage
                         // selects values that must already exist in those sources.
                         BindPage();
                         comboBoxInvestProduct.Focus();
                     });
                 }
                 catch (Exception ex)
                 {
                     // A failure is logged under funcName and shown to the user; the finally block
                     // still closes the splash and re-enables the buttons.
                     BraleVo.LogManager.LogTrigger.WriteErrorLog(funcName, ex);
                     this.PrivateInvokeSync(() =>
                     {
                         ShowError(ex.Message);
                     });
                 }
                 finally
                 {
                     SplashScreenHelper.CloseSplashing(this);
                     this.PrivateInvokeSync(() =>
                     {
                         btnAddContinue.Enabled = true;
                         btnCancle.Enabled = true;
                     });
                 }
             });
        }
        #endregion

        #region 事件处理
        private void btnCancle_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Validate, fill BusinApp, hand it to the parent, then reset for the next entry; the
        /// product, unit, portfolio and business type selections are kept.
        /// </summary>
        private void btnAddContinue_Click(object sender, EventArgs e)
        {
            try
            {
                // CheckInput has already shown a warning and moved focus when it returns false.
                if (!CheckInput()) return;

                BindBusinApp();
                if (FreshParentForm != null)
                {
                    FreshParentForm(BusinApp);
                    ShowInformation("保存成功");
                    // Only add mode starts a fresh object, so the BusinApp just handed to the
                    // parent is not changed by the next save.
                    if (isAdd)
                    {
                        BusinApp = new BusinApp();
                    }
                    // In add mode this resets the date and time to now and clears the share and
                    // amount boxes.
                    BindPage();


                    // Clearing the fund code also clears its Tag and name through
                    // txtFund_TextChanged, so the next order must resolve a fund again.
                    txtFund.Text = "";
                    txtFund.Focus();
                }
            }
            catch (Exception ex)
            {
                this.PrivateInvokeSync(() =>
                {
                    ShowError(ex.Message);
                });
            }
        }

        /// <summary>
        /// Shows the parsed amount via ToUpperMoney in the red label and updates the fee estimate;
        /// blank or unparsable text hides the label and clears the estimate.
        /// </summary>
        private void txtApplicationAmount_EditValueChanged(object sender, EventArgs e)
        {
            string value = this.txtApplicationAmount.Text.Trim();
            if (value.Length > 0)
            {
                decimal amount;
                if (decimal.TryParse(value, out amount))
                {
                    this.txtAppAmount_DX.Text = amount.ToUpperMoney();
                    this.txtAppAmount_DX.Visible = true;

                    var fund = txtFund.Tag as FundSimpleInfo;
                    // With no resolved fund, RateList is passed as null and SetFundRate clears the
                    // estimate label.
                    SetFundRate(this.lbAppAmount_Rate, amount, fund?.RateList);
                }
                else
                {
                    this.txtAppAmount_DX.Text = string.Empty;
                    this.txtAppAmount_DX.Visible = false;
                    lbAppAmount_Rate.Text = string.Empty;
                }
            }
            else
            {
                this.txtAppAmount_DX.Text = string.Empty;
                this.txtAppAmount_DX.Visible = false;
                lbAppAmount_Rate.Text = string.Empty;
            }
        }

        /// <summary>
        /// Convert.ToDecimal throws on text that is not a number, such as "12a"; the catch then
        /// hides the label instead of showing a partial value.
        /// </summary>
        private void txtApplicationVol_EditValueChanged(object sender, EventArgs e)
        {
            string value = this.txtApplicationVol.Text.Trim();
            if (value.Length > 0)
            {
                try
                {
                    this.txtAppVol_DX.Text = Convert.ToDecimal(value).ToUpperVol();
                    this.txtAppVol_DX.Visible = true;
                }
                catch
                {
                    this.txtAppVol_DX.Text = string.Empty;
                    this.txtAppVol_DX.Visible = false;
                }
            }
            else
            {
                this.txtAppVol_DX.Text = string.Empty;
                this.txtAppVol_DX.Visible = false;
            }
        }
        #endregion

        #region 业务处理
        /// <summary>
        /// Rebinds the unit combo for a product and rebuilds DicUnit; an empty list or a failed
        /// call (result other than 1) clears both the unit and portfolio combos.
        /// </summary>
        private void GetUnitList(string productCode)
        {
            var basicResult = Data_UnitPortfolio.GetUnitPortfolioListByProductCode(TransferHelper.LoginUser, productCode, true);
            if (basicResult.result == 1)
            {
                if (basicResult.data != null
                    && basicResult.data.Count > 0)
                {
                    var unitDevItemList = new List<DevCbSource<InvestmentUnitModel>>();
                    DicUnit=new  Dictionary<string, object>();
                    foreach (var item in basicResult.data)
                    {
                        // The item key is the UnitId string; an id of 100 shows the unit name
                        // alone, while others show "name(code)".
                        DevCbSource<InvestmentUnitModel> tmp=new DevCbSource<InvestmentUnitModel>(
                            item.InvestmentUnitInfo.UnitId.ToString(),
                            item.InvestmentUnitInfo.UnitId==100?item.InvestmentUnitInfo.UnitName:
                            string.Format("{0}({1})", item.InvestmentUnitInfo.UnitName, item.InvestmentUnitInfo.UnitCode),
                            item);
                        unitDevItemList.Add(tmp);
                        // Dictionary.Add throws if the service returns the same UnitId twice, and
                        // the load's catch block then reports it.
                        DicUnit.Add(item.InvestmentUnitInfo.UnitId.ToString(),tmp);
                    }
                    cbUnit.BindingDataSource(unitDevItemList);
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
                // Only the failure branch warns the user, passing on the service message and error
                // code.
                ShowWarning(basicResult.message, basicResult.errorcode);
            }
        }

        /// <summary>
        /// Builds the portfolio combo from the unit's PortfolioList and rebuilds DicPortfolio keyed
        /// by PortfolioId string; a null unit clears the combo.
        /// </summary>
        private void GetPortfolio(InvestmentUnitModel investmentUnitModel)
        {
            if (investmentUnitModel != null)
            {
                var portfolioDevItemList = new List<DevCbSource<PortfolioInfo>>();
                DicPortfolio=new Dictionary<string, object>();
                foreach (var item in investmentUnitModel.PortfolioList)
                {
                    // Same labelling as units: an id of 100 shows the name alone, others show
                    // "name(code)".
                    DevCbSource<PortfolioInfo> tmp = new DevCbSource<PortfolioInfo>(
                        item.PortfolioId.ToString(),
                        item.PortfolioId == 100 ?
                        item.PortfolioName : string.Format("{0}({1})", item.PortfolioName, item.PortfolioCode),
                        item);
                    portfolioDevItemList.Add(tmp);
                    DicPortfolio.Add(item.PortfolioId.ToString(),tmp);
                }
                cbPortfolio.BindingDataSource(portfolioDevItemList);
            }
            else
            {
                cbPortfolio.BindingDataSource<PortfolioInfo>(null);
            }
        }

        /// <summary>
        /// These five codes are the only entries in the business type combo, so SetControlEnabled
        /// and BindBusinApp branch on them.
        /// </summary>
        private void InitBusinType()
        {
            DicBusinType = new Dictionary<string, string>();
            DicBusinType.Add("022","基金申购");
            DicBusinType.Add("024", "基金赎回");
            DicBusinType.Add("036", "基金转换");
            DicBusinType.Add("020", "基金认购");
            DicBusinType.Add("029", "修改分红方式");
        }

        private void InitProduct(List<ProductSimpleInfo> productList)
        {
            DicProduct = new Dictionary<string, string>();
            if (productList != null && productList.Count > 0)
            {
                // ToDictionary throws on a duplicate ProductCode, which surfaces through the catch
                // in the Load task.
                DicProduct = productList.ToDictionary(o => o.ProductCode, o => o.InvestorName);
            }
        }

        /// <summary>
        /// Copies the controls into BusinApp; it relies on CheckInput having passed, because
        /// product, unit and portfolio are dereferenced without null checks.
        /// </summary>
        private void BindBusinApp()
        {
            BusinApp.ProductCode = this.ProductCode;
            //获取产品信息
            var product = comboBoxInvestProduct.GetContent<ProductSimpleInfo>();
            var unit = cbUnit.GetSelectedValue<InvestmentUnitModel>();
            var portfolio = cbPortfolio.GetSelectedValue<PortfolioInfo>();
            BusinApp.ExtProductCode = product.ExtProductCode;
            BusinApp.InvestProductCode = product.InvestProductCode;
            BusinApp.UnitId = unit.InvestmentUnitInfo.UnitId;
            BusinApp.UnitCode = unit.InvestmentUnitInfo.UnitCode;
            BusinApp.UnitName = unit.InvestmentUnitInfo.UnitName;
            BusinApp.PortfolioId = portfolio.PortfolioId;
            BusinApp.PortfolioCode = portfolio.PortfolioCode;
            BusinApp.PortfolioName = portfolio.PortfolioName;
            BusinApp.InvestManagerCode = product.InvestManagerCode;
            BusinApp.TransactionAccountID = portfolio.TransactionAccountID;
            BusinApp.VirtualAccountNo = portfolio.VirtualAccountNo;
            BusinApp.InvestProductCodeName = product.InvestorName;
            BusinApp.BusinessCode = DevHelper_ComboBoxEdit.GetValue(cbBusinType);
            // Conversion (036) stores the target fund and the large-redemption flag, while
            // redemption (024) clears the target fund but keeps the flag; both store the share
            // volume.
            if (BusinApp.BusinessCode == "036" || BusinApp.BusinessCode == "024")
            {
                if (BusinApp.BusinessCode == "036")
                {
                    BusinApp.CodeOfTargetFund = CodeOfTargetFund;
                    BusinApp.CodeOfTargetFundName = txtCodeOfTargetFundName.Text.Trim();
                    BusinApp.LargeRedemptionFlag = DevHelper_ComboBoxEdit.GetValue(cbLargeRedemptionFlag);
                }
                else if (BusinApp.BusinessCode == "024")
                {
                    BusinApp.CodeOfTargetFund = "";
                    BusinApp.CodeOfTargetFundName = "";
                    BusinApp.LargeRedemptionFlag = DevHelper_ComboBoxEdit.GetValue(cbLargeRedemptionFlag);
                }

                // GetDecimal is passed 0 as its second argument, and CheckInput has already
                // required a positive volume for these codes.
                BusinApp.ApplicationVol = BrariNex.Utility.Helper_DataTypeParse.GetDecimal(this.txtApplicationVol.Text.Trim(), 0);
            }
            else
            {
                // Every other code clears the target fund and flag, then stores either the amount
                // (020, 022) or the dividend method (029).
                BusinApp.CodeOfTargetFund = "";
                BusinApp.CodeOfTargetFundName = "";
                BusinApp.LargeRedemptionFlag = "";

                if (BusinApp.BusinessCode == "020" || BusinApp.BusinessCode == "022")
                {
                    BusinApp.ApplicationAmount = BrariNex.Utility.Helper_DataTypeParse.GetDecimal(this.txtApplicationAmount.Text.Trim(), 0);
                }
                else if (BusinApp.BusinessCode == "029")
                {
                    BusinApp.DefDividendMethod = DevHelper_ComboBoxEdit.GetValue(cbDividendMethod);
                }
            }

            BusinApp.FundCode = FundCode;
            BusinApp.FundName = this.txtFundName.Text.Trim();
            // Only the date part is kept here; the time of day is stored separately from the time
            // editor.
            BusinApp.TransactionDate = dpTransactionDate.DateTime.Date;
            BusinApp.TransactionTime = timeTransactionTime.Time;

            BusinApp.DistributorCode2 = _saleCompanyCode;

            BusinApp.AppBusinTypeFriendlyName = this.AppBusinTypeFriendlyName;

            BusinApp.CompanyId = TransferHelper.LoginUser.CompanyId;

            // A new sheet number is made on every save, so saving an edited record twice gives it
            // a new number each time; "N" formats the Guid as 32 hex digits without hyphens.
            BusinApp.InvestAppSheetNo = Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Add mode only resets the date, time and quantities; edit mode writes every BusinApp
        /// field back into its control.
        /// </summary>
        private void BindPage()
        {
            if (isAdd)
            {
                this.dpTransactionDate.DateTime = DateTime.Now.Date;
                this.timeTransactionTime.Time = DateTime.Now;
                this.txtApplicationVol.Text = "";
                this.txtApplicationAmount.Text = "";
            }
            else
            {
                comboBoxInvestProduct.EditValue = BusinApp.ProductCode;
                // Called directly so that DicUnit is filled before the stored UnitId is looked up
                // on the next line.
                GetUnitList(BusinApp.ProductCode);

                // A UnitId that is no longer returned for the product yields null, which leaves
                // the unit combo unselected and the portfolio list unbuilt.
                var unit = DicUnit == null || !DicUnit.ContainsKey(BusinApp.UnitId.ToString()) ? null : DicUnit[BusinApp.UnitId.ToString()] as DevCbSource<InvestmentUnitModel>;
                if (unit != null)
                {
                    GetPortfolio(unit.Value);
                }

                var innerPortfolio = DicPortfolio == null || !DicPortfolio.ContainsKey(BusinApp.PortfolioId.ToString()) ? null : DicPortfolio[BusinApp.PortfolioId.ToString()] as DevCbSource<PortfolioInfo>;

                DevComboBoxHelper.SetSelectedItem(cbUnit, unit);
                DevComboBoxHelper.SetSelectedItem(cbPortfolio, innerPortfolio);
                // Set before the fund code so that the fund lookup triggered by the Text
                // assignment uses the stored business type.
                DevHelper_ComboBoxEdit.SetValue(cbBusinType, BusinApp.BusinessCode);
                DevHelper_ComboBoxEdit.SetValue(cbLargeRedemptionFlag, BusinApp.LargeRedemptionFlag);
                DevHelper_ComboBoxEdit.SetValue(cbDividendMethod, BusinApp.DefDividendMethod);
                // Triggers txtFund_TextChanged, which looks up the fund and sets Tag; the next
                // line then writes the stored fund name over the lookup result.
                this.txtFund.Text = BusinApp.FundCode;
                this.txtFundName.Text = BusinApp.FundName;
                // "f2" formats with two decimals, so 1500 becomes "1500.00"; these assignments
                // also refresh the labels through the EditValueChanged handlers.
                this.txtApplicationVol.Text = BusinApp.ApplicationVol.ToString("f2");
                this.txtApplicationAmount.Text = BusinApp.ApplicationAmount.ToString("f2");
                this.txtCodeOfTargetFund.Text = BusinApp.CodeOfTargetFund;
                this.txtCodeOfTargetFundName.Text = BusinApp.CodeOfTargetFundName;
                this.dpTransactionDate.DateTime = BusinApp.TransactionDate;
                this.timeTransactionTime.Time = BusinApp.TransactionTime;
            }
        }

        /// <summary>
        /// Runs the checks in screen order and stops at the first failure, showing a warning and
        /// usually focusing the control at fault.
        /// </summary>
        private bool CheckInput()
        {
            string businessCode = this.BusinessCode;

            //获取产品信息
            var product = comboBoxInvestProduct.GetContent<ProductSimpleInfo>();
            var unit = cbUnit.GetSelectedValue<InvestmentUnitModel>();
            var portfolio = cbPortfolio.GetSelectedValue<PortfolioInfo>();

            #region 验证
            #region 资管信息验证
            if (product == null || string.IsNullOrWhiteSpace(product.ProductCode))
            {
                ShowWarning(string.Format("请选择投管产品"));
                comboBoxInvestProduct.Focus();
                return false;
            }
            if (unit == null||unit.InvestmentUnitInfo == null || unit.InvestmentUnitInfo.UnitId==0)
            {
                ShowWarning(string.Format("请选择投资单元"));
                cbUnit.Focus();
                return false;
            }
            if (portfolio == null || portfolio.PortfolioId == 0)
            {
                ShowWarning(string.Format("请选择投资组合"));
                cbPortfolio.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(businessCode))
            {
                ShowWarning(string.Format("请选择交易业务类型"));
                cbBusinType.Focus();
                return false;
            }
            // A portfolio without a transaction account ID or customer number is rejected even
            // though it was selectable.
            if (string.IsNullOrWhiteSpace(portfolio.TransactionAccountID) || string.IsNullOrWhiteSpace(portfolio.CustomerNo))
            {
                ShowWarning(string.Format("产品状态不正常.可能是未审核！"));
                return false;
            }

            #endregion

            // Requires the Tag set by a successful lookup, not just text, so a six-character code
            // that was not found fails here.
            if (String.IsNullOrWhiteSpace(this.txtFund.Text) || this.txtFund.Tag == null)
            {
                ShowWarning("请输入基金代码");
                this.txtFund.Focus();
                return false;
            }

            if (businessCode == "020" || businessCode == "022")
            {
                // Text that cannot be parsed counts as zero, so "abc", "0" and "-5" are all
                // rejected by the check below.
                decimal amount = decimal.TryParse(this.txtApplicationAmount.Text.Trim(), out amount) ? amount : decimal.Zero;
                if (amount <= decimal.Zero)
                {
                    ShowWarning("输入的金额无效");
                    this.txtApplicationAmount.Focus();
                    return false;
                }

            }

            // Codes 336, 536 and 936 are checked here but cannot be chosen from the combo, which
            // InitBusinType fills with five codes only.
            if (businessCode == "024" || businessCode == "036" || businessCode == "336" || businessCode == "536" || businessCode == "936")
            {
                decimal vol = decimal.TryParse(this.txtApplicationVol.Text.Trim(), out vol) ? vol : decimal.Zero;
                if (vol <= decimal.Zero)
                {
                    ShowWarning("输入的份额无效");
                    this.txtApplicationVol.Focus();
                    return false;
                }
                // Every volume-based code except redemption also needs a target fund code.
                if (businessCode != "024")
                {
                    if (string.IsNullOrWhiteSpace(this.txtCodeOfTargetFund.Text))
                    {
                        ShowWarning("请输入目标基金代码");
                        this.txtCodeOfTargetFund.Focus();
                        return false;
                    }
                }
            }

            if (businessCode == "029" && string.IsNullOrWhiteSpace(DevHelper_ComboBoxEdit.GetValue(cbDividendMethod)))
            {
                ShowWarning("请选择分红方式");
                this.cbDividendMethod.Focus();
                return false;
            }
            #endregion
            return true;
        }

        /// <summary>
        /// Picks a fee tier for the amount and writes an estimate to the label; with no tiers, or
        /// an amount that fits no tier and is not above the top tier, the label is cleared.
        /// </summary>
        private void SetFundRate(LabelControl lbRate, decimal amount, List<FundDiscountRate> rateList)
        {
            if (lbRate != null)
            {
                if (rateList != null && rateList.Count > 0)
                {
                    FundDiscountRate curRate = null;
                    var maxRate = rateList[0];
                    // Takes the first tier whose inclusive [LowerLimit, UpperLimit] range holds
                    // the amount; while no tier matches, it also tracks the tier with the highest
                    // upper limit.
                    foreach (var cur in rateList)
                    {
                        if (amount >= cur.LowerLimit && amount <= cur.UpperLimit)
                        {
                            curRate = cur;
                            break;
                        }
                        else if (cur.UpperLimit > maxRate.UpperLimit)
                        {
                            maxRate = cur;
                        }
                    }
                    // Amounts above every tier use the highest tier; an amount below all tiers or
                    // inside a gap gets no estimate.
                    if (curRate == null && amount > maxRate.UpperLimit)
                    {
                        curRate = maxRate;
                    }
                    if (curRate != null)
                    {
                        // A rate unit of "元" is shown as that flat rate in yuan, with no
                        // calculation.
                        if (curRate.RateUnit == "元")
                        {
                            lbRate.Text = $"估算费率：{curRate.Rate}元";
                        }
                        else
                        {
                            // Treats the amount as including the fee: with Rate 0.015 and Discount
                            // 0.4 the effective rate is 0.006, and 10000 − 10000 / 1.006 ≈ 59.642.
                            var fee = amount - (amount / (1 + curRate.Rate * curRate.Discount));
                            // The fee is truncated down to cents (59.642 → 59.64) and the
                            // effective rate is shown ×100 to two decimals (0.006 → 0.60),
                            // followed by RateUnit.
                            lbRate.Text = $"估算费率：{Math.Floor(fee * 100) / 100}元({Math.Round(curRate.Rate * curRate.Discount * 100, 2)}{curRate.RateUnit})";
                        }
                    }
                    else
                    {
                        lbRate.Text = string.Empty;
                    }
                }
                else
                {
                    lbRate.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Shows only the layout groups the business type needs and sizes the form as 302 plus the
        /// visible group heights; a code not listed here leaves the layout as it was.
        /// </summary>
        private void SetControlEnabled()
        {
            const int basicHeight = 302;
            if (BusinessCode == "024")
            {
                // Redemption shows only the share group: 302 + 137 = 439 with the designer
                // heights.
                this.Height = basicHeight + layoutControlGroup_SH.Height;
                layoutControlGroup_SH.Visibility = LayoutVisibility.Always;
                layoutControlGroup_ZH.Visibility = LayoutVisibility.Never;
                layoutControlGroup_SG.Visibility = LayoutVisibility.Never;
                layoutControlGroup_FH.Visibility = LayoutVisibility.Never;
            }
            else if (BusinessCode == "029")
            {
                // Dividend change shows only the dividend group: 302 + 67 = 369.
                this.Height = basicHeight + layoutControlGroup_FH.Height;
                layoutControlGroup_SH.Visibility = LayoutVisibility.Never;
                layoutControlGroup_ZH.Visibility = LayoutVisibility.Never;
                layoutControlGroup_SG.Visibility = LayoutVisibility.Never;
                layoutControlGroup_FH.Visibility = LayoutVisibility.Always;
            }
            else if (BusinessCode == "036")
            {
                // Conversion shows both the share group and the target fund group: 302 + 84 + 137
                // = 523.
                this.Height = basicHeight + layoutControlGroup_ZH.Height + layoutControlGroup_SH.Height;
                layoutControlGroup_SH.Visibility = LayoutVisibility.Always;
                layoutControlGroup_ZH.Visibility = LayoutVisibility.Always;
                layoutControlGroup_SG.Visibility = LayoutVisibility.Never;
                layoutControlGroup_FH.Visibility = LayoutVisibility.Never;
            }
            else if (BusinessCode == "022" || BusinessCode == "020")
            {
                // Subscriptions (020 and 022) show the amount group, the same layout Initialize
                // sets: 302 + 121 = 423.
                this.Height = basicHeight + layoutControlGroup_SG.Height;
                layoutControlGroup_SH.Visibility = LayoutVisibility.Never;
                layoutControlGroup_ZH.Visibility = LayoutVisibility.Never;
                layoutControlGroup_SG.Visibility = LayoutVisibility.Always;
                layoutControlGroup_FH.Visibility = LayoutVisibility.Never;
            }
        }
        #endregion
    }
}
