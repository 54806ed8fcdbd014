/*
 * Drives a manual fund order form: the user picks a business type, product, investment unit and
 * portfolio, enters fund codes and amounts, then submits. The commit click checks input, builds
 * the application, fetches the user agreement and runs server validation. Validation can open a
 * batch account-opening dialog, show notices or ask for confirmation before the order is placed; a
 * successful order clears the inputs and reloads holdings. Typing a six-character fund code looks
 * up fund info and fills the summary, fee rate, settlement-day, network and dividend controls; the
 * target fund code box fills only its own labels. When activated with transfer data, the form
 * preselects business type, product, unit, portfolio and fund code, keeping the requested unit and
 * portfolio IDs in temSelUnitId and temSelPortfolioId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using DevExpress.XtraGrid.Columns;
using BrariNex.UI.UICommon.CustomUserControl;
using ObvaRia.Business.Entity.Model;
using BrariNex.BusinessLogic.TradeManager.Biz;
using System.Data.SqlTypes;
using DevExpress.XtraEditors.Controls;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using DevExpress.XtraEditors.Repository;
using BrariNex.BusinessLogic.ViewLogicHelper;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace BrariNex.UI.TradeIndex
{
    ///<summary>
    /// 基金手工下单窗体样式
    ///</summary>  
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("Trade_Frm_Manual_Order_Skin", typeof(BaseForm))]
    public partial class Trade_Frm_Manual_Order_Skin : BaseForm
    {
        private List<Participant> saleCompanyList;

        private List<ProductSimpleInfo> productList;

        List<string> buyBusinTypeList = new List<string>() { "020", "022", "039" };
        List<string> saleBusinTypeList = new List<string> { "0261", "0262", "024", "036", "026", "336", "536", "936" };

        #region 控件

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControl layoutControl2;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem4;
        private TextEdit txt_Amount;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private TextEdit txt_Vol;
        private LayoutControlItem layoutControlItem7;
        private CustomComboBoxEdit cmb_LargeRedemptionFlag;
        private TextEdit txt_TargetFundCode;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private TextEdit txt_TargetSale;
        private LayoutControlItem layoutControlItem10;
        private TextEdit txt_NetWork;
        private LayoutControlItem layoutItemNetWork;
        private LayoutControlItem layoutControlItem13;
        private CustomComboBoxEdit cmb_DividendMethod;
        private LayoutControlItem layoutControlItem14;
        private LabelControl lbl_Tool2;
        private LabelControl lbl_Tool1;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private SimpleSeparator simpleSeparator3;
        private SimpleSeparator simpleSeparator2;
        public CustomComboBoxEdit cmb_BusinTypeList;
        public TextEdit txt_FundCode;
        private LabelControl lbl_BusinTypeTip;
        private LayoutControlItem layoutControlItem11;
        private LabelControl lbl_MaxAmount;
        private LayoutControlItem layoutControlItem12;
        private LabelControl lbl_MaxVol;
        private LayoutControlItem layoutControlItem18;
        private CheckEdit chk_EarlyToAccount;
        private LayoutControlItem layoutControlItem19;
        private CustomGridControl grid_HoldDetails;
        private CustomGridView customGridView1;
        private GridColumn colFundCode;
        private GridColumn colFundName;
        private GridColumn colFundIncome;
        private GridColumn colNavDate;
        private GridColumn colTotalVolOfDistributorInTA;
        private GridColumn colMarketValueText;
        private GridColumn colDistributorName;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private LayoutControlItem layoutControlItem20;
        private BindingSource trade_Ent_FundDetailBindingSource;
        private CheckEdit chk_RedemAll;
        private LayoutControlItem layoutControlItem2;
        private GridColumn colTotalVolOfDistributorAvaInTA;
        private GridColumn totalVolOfDistributorInTA;
        private ComboBoxEdit cbUnit;
        private ComboBoxEdit cbPortfolio;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem21;
        private GridColumn colInvestmentUnit;
        private GridColumn colPortfolio;
        public SearchLookUpEdit cmb_Product;
        private GridView searchLookUpEdit1View;
        private GridColumn colProductCode;
        private GridColumn colExtProductCode;
        private LayoutControlItem layoutControlItem22;
        private LabelControl lc_AllRedeem;
        private LabelControl lc_proToAccount;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem24;
        private SimpleButton btnCommitOrder;
        private LabelControl labelControl1;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private GridColumn colInvestorName;
        private CheckEdit chk_Protocol;
        private LayoutControlItem layoutControlItem15;
        private LabelControl lc_CheckProtocol;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem27;
        private SimpleButton btnRefresh;
        private LayoutControlItem layoutControlItem28;
        private EmptySpaceItem emptySpaceItem6;
        private TextEdit txt_TargetTransactionAccountID;
        private LayoutControlItem layoutControlItem29;
        private LabelControl lbFundDays;
        private LayoutControlItem layoutControlItem31;
        private LabelControl lbFundDays2;
        private LayoutControlItem layoutControlItem30;
        private CheckEdit ck_DividendMethod;
        private LayoutControlItem layoutControlItem32;
        private EmptySpaceItem emptySpaceItem7;
        private LabelControl lbl_FundRate;
        private LayoutControlItem layoutControlItem33;

        #endregion

        #region 属性

        /// <summary>
        /// 获取业务类型
        /// </summary>
        public string SelectBusinType
        {
            // Returns an empty string, not null, when nothing is selected, so callers compare
            // against business codes such as "022" without a null check.
            get
            {
                if (cmb_BusinTypeList.SelectedValue == null)
                {
                    return string.Empty;
                }
                return cmb_BusinTypeList.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// 获取选择的业务类型的文本
        /// </summary>
        public string SelectBusinTypeText
        {
            get
            {
                // Any of a missing dictionary, a blank business type or a type absent from the
                // dictionary yields an empty string instead of a KeyNotFoundException.
                // BusinTypeDic calls Data_BusinType.GetData() on every read, so this getter
                // fetches the data up to three times.
                if (BusinTypeDic != null && !string.IsNullOrWhiteSpace(SelectBusinType) && BusinTypeDic.ContainsKey(SelectBusinType))
                {
                    return BusinTypeDic[SelectBusinType];
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取选择的基金信息
        /// </summary>
        public string ProductCode
        {
            get
            {
                // Falls back to an empty string when no product is selected, because Product is
                // then null.
                if (Product != null)
                {
                    return Product.ProductCode;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取产品信息
        /// </summary>
        public ProductSimpleInfo Product
        {
            get
            {
                return cmb_Product.GetContent<ProductSimpleInfo>();
            }
        }

        /// <summary>
        /// 投资单元信息
        /// </summary>
        public InvestmentUnitInfo UnitInfo
        {
            get
            {
                // The unit combo holds InvestmentUnitModel wrappers; the inner InvestmentUnitInfo
                // is unwrapped here, and null comes back when no unit is selected.
                var result = this.cbUnit.GetSelectedValue<InvestmentUnitModel>();
                if (result != null)
                {
                    return result.InvestmentUnitInfo;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// 投资组合信息
        /// </summary>
        public PortfolioInfo PortfolioInfo
        {
            get
            {
                return this.cbPortfolio.GetSelectedValue<PortfolioInfo>();
            }
        }


        /// <summary>
        /// Both IDs are filled from transfer data in OnFormActivated and stay set afterwards;
        /// temSelUnitId is also compared with the unit selected before the switch.
        /// </summary>
        private int? temSelUnitId;
        private int? temSelPortfolioId;

        /// <summary>
        /// Not cached: each read calls Data_BusinType.GetData() again.
        /// </summary>
        private Dictionary<string, string> BusinTypeDic
        {
            get
            {
                return Data_BusinType.GetData();
            }
        }

        /// <summary>
        /// Not cached either; the fund code handler reads it twice per lookup, once for ContainsKey
        /// and once for the indexer.
        /// </summary>
        private Dictionary<string, string> BranchCodeDic
        {
            get
            {
                return Data_BranchCodeMap.GetBranchCodeMap();
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Trade_Frm_Manual_Order_Skin()
        {
            InitializeComponent();
            // Removing the handler before adding it keeps Load bound to exactly one copy, since
            // removing a handler that is not attached does nothing.
            Load -= this.Trade_Frm_Manual_Order_Skin_Load;
            Load += this.Trade_Frm_Manual_Order_Skin_Load;
            // Columns keep their set widths instead of squeezing into the grid width, and sorting
            // is off so rows stay in bound order.
            this.customGridView1.OptionsView.ColumnAutoWidth = false;
            this.customGridView1.OptionsCustomization.AllowSort = false;
        }
        #endregion

        #region 窗体加载

        /// <summary>
        /// 窗口激活时
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormActivated(EventArgs e)
        {
            // Only transfer data with at least one entry triggers preselection; otherwise
            // activation leaves every control as it was.
            var transferData = TransferHelper.GetTransferData(this, true);
            if (transferData != null && transferData.Count > 0) //转换取基金 是下单转换
            {
                // The business type is set first; txt_FundCode_EditValueChanged reads
                // SelectBusinType, so a fund lookup made after this point uses the transferred
                // type.
                cmb_BusinTypeList.SelectedValue = transferData["BusinCodeEnum"];

                // The product code is captured before the product changes, so the code below can
                // tell whether the transferred product matches the one already shown.
                var productCode = cmb_Product.GetEditValue<string>();
                // Convert.ToInt32 turns a null entry into 0 and throws on non-numeric text;
                // nothing in this method catches that.
                temSelUnitId = Convert.ToInt32(transferData["UnitId"]);
                temSelPortfolioId = Convert.ToInt32(transferData["PortfolioId"]);
                cmb_Product.EditValue = transferData["ProductCode"];//改变产品选择时，会自动设置投资单元，投资组合 
                // Only when the product is the same as before does this branch set unit and
                // portfolio itself; for a different product, the comment on the line above relies
                // on the product change to do it.
                if (!string.IsNullOrEmpty(productCode) && productCode == Convert.ToString(transferData["ProductCode"]))
                {
                    // The unit is read before it is switched so the portfolio decision below
                    // compares against the earlier selection.
                    var unitInfo = cbUnit.GetSelectedValue<InvestmentUnitModel>();
                    //设置投资单元
                    cbUnit.SetSelectedValue<InvestmentUnitModel>(temSelUnitId);
                    //如果切换前和切换后的投资单元一样并且投资组合列表中存在传入的投资组合ID
                    //则重新赋值投资组合ID
                    if (unitInfo != null && unitInfo.InvestmentUnitInfo != null
                        && unitInfo.InvestmentUnitInfo.UnitId == Convert.ToInt32(temSelUnitId))
                    {
                        cbPortfolio.SetSelectedValue<PortfolioInfo>(temSelPortfolioId);
                    }
                }
                // The fund code is set last, after business type, product, unit and portfolio have
                // been applied.
                txt_FundCode.Text = transferData["FundCode"].ToString();

            }
        }

        #endregion

        #region 控件事件处理

        /// <summary>
        /// 委托按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCommitOrder_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled while the order runs, blocking a second click; the
                // finally block re-enables it on every exit, including the early returns and
                // exceptions.
                this.btnCommitOrder.Enabled = false;
                if (!CheckInput())
                {
                    return;
                }
                // The application is built first because its BusinessCode selects the agreement,
                // together with the protocol check box state.
                var businAppSimple = GetBusinAppSimple();
                var userApp = GetUserAgreementApp(businAppSimple.BusinessCode, this.chk_Protocol.Checked);
                // Result is read before Succeed is checked, but it is used only after that check
                // passes.
                var userAgreementApp = userApp.Result;
                if (!userApp.Succeed)
                {
                    ShowWarning(userApp.Message, userApp.ErrorCode);
                    return;
                }
                //验证申请
                var validResult = Trade_Biz_ValidBusinApp.ValidBusinAppV2(TransferHelper.LoginUser, businAppSimple);
                // The order proceeds only when the call succeeded, a result came back and that
                // result reports Success; every other case falls through to the warnings below.
                if (validResult.Succeed && validResult.Result != null && validResult.Result.Success)
                {
                    // When NeedK01 is set, the accounts needing opening are shown in a dialog and
                    // the order stops here, so nothing is submitted.
                    if (validResult.Result.NeedK01)
                    {
                        List<BusinAppOpenAccount> businAppOpenAccountList = validResult.Result.BusinAppOpenAccountList;
                        TransferHelper.ShowDialogView("查看详细", "Account_Frm_BatchOpenAccount_Skin", new Dictionary<string, object>() { { "BusinAppOpenAccountList", businAppOpenAccountList } });
                        return;
                    }

                    // This confirmation appears only when the result flags the card case and also
                    // carries an "OBDEVANCardMsg" entry. Pressing Cancel stops before anything is
                    // submitted.
                    if (validResult.Result.IsOBDEVANCard && validResult.Result.MessageList != null && validResult.Result.MessageList.ContainsKey("OBDEVANCardMsg"))
                    {
                        string message = string.Format("{0}是否继续下单？", validResult.Result.MessageList["OBDEVANCardMsg"]);
                        if (ShowQuestionOKCancel(message) == DialogResult.Cancel)
                        {
                            return;
                        }
                        if (ShowQuestionOKCancel(message) == DialogResult.Cancel)
                        {
                            return;
                        }
                    }

                    // For code "022" with a "022RedeemAllCount" entry, the message is only
                    // informational and offers no way to cancel.
                    if (businAppSimple.BusinessCode == "022" && validResult.Result.MessageList != null && validResult.Result.MessageList.ContainsKey("022RedeemAllCount"))
                    {
                        ShowInformation(validResult.Result.MessageList["022RedeemAllCount"], validResult.ErrorCode);
                    }

                    // When IsInformation is set, the validation message is shown with a continue
                    // prompt, and Cancel ends the click without submitting.
                    if (validResult.Result.IsInformation)
                    {
                        string message = string.Format("{0} 是否继续下单？", validResult.Result.Message);
                        if (ShowQuestionOKCancel(message) == DialogResult.Cancel)
                        {
                            return;
                        }
                        if (ShowQuestionOKCancel(message) == DialogResult.Cancel)
                        {
                            return;
                        }
                    }

                    //设置分红方式
                    if (businAppSimple.BusinessCode == "020" || businAppSimple.BusinessCode == "022")
                    {
                        if (this.ck_DividendMethod.Checked && ck_DividendMethod.Visible)
                        {
                            businAppSimple.IsSetDividendMethod = true;
                        }
                    }

                    // The ValidateId from validation travels with the application and the
                    // agreement, tying the order to this validation result.
                    BusinAppSimpleWithAgreement app = new BusinAppSimpleWithAgreement()
                    {
                        BusinApp = businAppSimple,
                        UserAgreementApp = userAgreementApp,
                        ValidateId = validResult.Result.ValidateId
                    };
                    var manualRest = Trade_Biz_ManualOrder.ManualOrderV2(TransferHelper.LoginUser, app);
                    // Only result == 1 counts as success; any other value shows the returned
                    // message and error code and leaves the inputs in place.
                    if (manualRest.result == 1)
                    {
                        if (businAppSimple.IsSetDividendMethod)
                        {
                            ShowInformation("下单和设置分红方式成功");
                        }
                        else
                        {
                            ShowInformation("下单成功");
                        }

                        // Inputs are cleared before the holdings grid is reloaded, so the grid
                        // reflects the order just placed.
                        ClearCtrlText();
                        BindGridHoldDetails();
                    }
                    else
                    {
                        ShowWarning(manualRest.message, manualRest.errorcode);
                    }
                }
                else if (validResult.Result != null && !string.IsNullOrEmpty(validResult.Result.Message))
                {
                    ShowWarning(validResult.Result.Message);
                }
                else
                {
                    ShowWarning(validResult.Message);
                }


            }
            catch (Exception ex)
            {
                // Any exception is logged and a generic error is shown; the finally block still
                // re-enables the button.
                LogTrigger.WriteWinformErorrLog(ex, "下单异常");
                ShowError("下单异常");
            }
            finally
            {
                this.btnCommitOrder.Enabled = true;
            }


        }

        /// <summary>
        /// 根据输入的基金代码获得基金的产品信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_FundCode_EditValueChanged(object sender, EventArgs e)
        {
            string fundCode = txt_FundCode.Text.Trim(); ;
            // Only a code of exactly six characters after trimming starts a lookup; any other
            // length, for example "00001", clears and hides the fund labels.
            if (fundCode.Length == 6)
            {
                string businCode = this.SelectBusinType;

                // The selected business type is passed to the lookup, or an empty string when none
                // is chosen.
                FundSimpleInfo fundSimpleInfo = Data_FundInfoList.GetFundInfoV2(TransferHelper.LoginUser, fundCode, businCode);

                // The Tag takes the lookup result even when it is null, so fund info from an
                // earlier code does not stay attached to the rate label.
                lbl_FundRate.Tag = fundSimpleInfo;

                // A null result leaves every label as it was.
                if (fundSimpleInfo != null)
                {
                    // The "###,###" format groups thousands and prints nothing for zero: 50000
                    // becomes "50,000", while 0 becomes an empty string.
                    this.lbl_Tool1.Text = fundSimpleInfo.FundName + "(Ta代码：" + fundSimpleInfo.TACode + ") " + fundSimpleInfo.FundStateName + " 日购买限额：" + fundSimpleInfo.IndiDayMaxSumBuy.ToString("###,###");
                    this.lbl_Tool1.ToolTip = this.lbl_Tool1.Text;
                    this.ShowControls(this.lbl_Tool1);
                    // The settlement day is the sum of confirmation and cash days, for example
                    // RedeemCfmDays 1 and CashDays 2 give "T+3"; a negative CashDays hides the
                    // label.
                    if (fundSimpleInfo.CashDays >= 0)
                    {
                        this.lbFundDays.Text = "赎回资金到账日：T+" + (fundSimpleInfo.RedeemCfmDays + fundSimpleInfo.CashDays);
                        this.ShowControls(this.lbFundDays);
                    }
                    else
                    {
                        this.lbFundDays.Text = string.Empty;
                        this.HideControls(this.lbFundDays);
                    }

                    decimal amount = 0;
                    // Unparsable amount text leaves amount at 0, which hides the rate label below.
                    decimal.TryParse(this.txt_Amount.Text, out amount);

                    if (amount > 0)
                    {
                        // The fee rate is computed from the amount and the fund's RateList only
                        // for "022" and "020"; other types hide the label.
                        if (businCode == "022" || businCode == "020")
                        {
                            SetFundRate(this.lbl_FundRate, amount, fundSimpleInfo.RateList);
                        }
                        else
                        {
                            this.lbl_FundRate.Text = string.Empty;
                            this.HideControls(this.lbl_FundRate);
                        }
                    }
                    else
                    {
                        this.lbl_FundRate.Text = string.Empty;
                        this.HideControls(this.lbl_FundRate);
                    }

                    // For "0262" the network box is filled from the branch code map keyed by the
                    // fund's TA code; a TA code missing from the map clears the box and warns.
                    if (SelectBusinType == "0262")
                    {
                        if (this.BranchCodeDic.ContainsKey(fundSimpleInfo.TACode))
                        {
                            this.txt_NetWork.Text = this.BranchCodeDic[fundSimpleInfo.TACode];
                        }
                        else
                        {
                            this.txt_NetWork.Text = "";
                            ShowWarning("基金" + fundSimpleInfo.FundCode + "不支持该业务");
                        }
                    }

                    //获取分红方式     
                    PortfolioInfo portfolioInfo = this.PortfolioInfo;
                    // The dividend method is looked up only when a portfolio is selected, using
                    // that portfolio's transaction account.
                    if (portfolioInfo != null)
                    {
                        SetDividendMethod(portfolioInfo.TransactionAccountID, this.txt_FundCode.Text);
                    }

                }

            }
            else
            {
                // Clearing the Tag along with the texts keeps the rate label from carrying fund
                // info for a code that is no longer complete.
                lbl_FundRate.Tag = null;
                this.lbl_Tool1.Text = string.Empty;
                this.lbl_Tool1.ToolTip = this.lbl_Tool1.Text;
                this.lbl_FundRate.Text = "";
                this.lbFundDays.Text = "";
                this.HideControls(this.lbl_Tool1, this.lbl_FundRate, this.lbFundDays);
            }
        }

        /// <summary>
        /// 根据输入的转换基金代码获得转换基金的产品信息.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_ToFundCode_EditValueChanged(object sender, EventArgs e)
        {
            string fundCode = txt_TargetFundCode.Text.Trim();
            // The same six-character rule applies, but this lookup passes an empty business type,
            // so it does not depend on the selected type.
            if (fundCode.Length == 6)
            {
                FundSimpleInfo fundSimpleInfo = Data_FundInfoList.GetFundInfoV2(TransferHelper.LoginUser, fundCode, string.Empty);

                // A null result leaves the target fund labels unchanged.
                if (fundSimpleInfo != null)
                {
                    this.lbl_Tool2.Text = fundSimpleInfo.FundName + "(Ta代码：" + fundSimpleInfo.TACode + ") " + fundSimpleInfo.FundStateName + " 日购买限额：" + fundSimpleInfo.IndiDayMaxSumBuy.ToString("###,###");
                    this.lbl_Tool2.ToolTip = this.lbl_Tool2.Text;
                    this.ShowControls(this.lbl_Tool2);
                    if (fundSimpleInfo.CashDays >= 0)
                    {
                        this.lbFundDays2.Text = "赎回资金到账日：T+" + (fundSimpleInfo.RedeemCfmDays + fundSimpleInfo.CashDays);
                        this.ShowControls(this.lbFundDays2);
                    }
                    else
                    {
                        this.lbFundDays2.Text = string.Empty;
                        this.HideControls(this.lbFundDays2);
                    }
                }
            }
            else
            {
                // Any length other than six clears and hides both target fund labels.
                this.lbl_Tool2.Text = string.Empty;
                this.lbl_Tool2.ToolTip = this.lbl_Tool2.Text;
                this.lbFundDays2.Text = string.Empty;
                this.HideControls(this.lbl_Tool2, this.lbFundDays2);
            }
        }

        #endregion




    }

}
