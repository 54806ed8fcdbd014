/*
 * Turns the manual order entry controls into a BusinAppSimple request, checks it and sends it
 * through Trade_Biz_ManualOrder, with helpers for help dialogs, the dividend method, the network
 * field and the fee estimate label. CheckInput validates the same text boxes and combos that
 * GetBusinAppSimple later reads, so bad text is rejected with a warning before parsing would turn
 * it into zero. GetUserAgreementApp(businCode, protocolCked) adds a signed protocol record only
 * for codes 336 and 536. ManualOrder then sends the request and ends in one of three ways: a
 * follow-up 029 request, a batch account-opening dialog, or a warning. The members share the form
 * state SelectBusinType, Product, UnitInfo, PortfolioInfo and the input controls, and
 * ClearCtrlText resets the inputs after a successful order.
 */
namespace BrariNex.UI.TradeIndex
{
    using DevExpress.XtraEditors;
    using BrariNex.BusinessLogic.LogicCommon.Biz;
    using BrariNex.BusinessLogic.MainFormService;
    using BrariNex.BusinessLogic.TradeManager.Biz;
    using BrariNex.BusinessLogic.TradeManager.Entity;
    using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
    using BrariNex.UI.UICommon.BasicForm;
    using BrariNex.UI.UICommon.CustomUserControl;
    using BrariNex.Utility;
    using ObvaRia.Business.Entity;
    using ObvaRia.Business.Entity.Model;
    using ObvaRia.Business.Entity.PageEntity.O32Info;
    using ObvaRia.Business.Entity.PageEntity.TradeInfo;
    using ObvaRia.Business.Entity.WCF;
    using BraleVo.LogManager;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Windows.Forms;

    public partial class Trade_Frm_Manual_Order_Skin : BaseForm
    {
        /// <summary>
        /// When the check box is ticked, the volume box becomes read-only and is filled with
        /// AvailableVol from the holdings binding source, matched on the trimmed fund code. If no
        /// holding matches, the current text is left as it is. Unticking only makes the box
        /// editable again and keeps whatever value is in it.
        /// </summary>
        private void chkRedemAll_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_RedemAll.Checked)
            {
                this.txt_Vol.ReadOnly = true;
                // The pattern match also guards the cast, so a data source that is not a
                // List<Trade_Ent_FundDetail> skips the fill and leaves the box read-only.
                if (this.trade_Ent_FundDetailBindingSource.DataSource is List<Trade_Ent_FundDetail> source)
                {
                    if ((source != null) && (source.Count > 0))
                    {
                        Trade_Ent_FundDetail detail = source.Find(t => (t.FundCode == this.txt_FundCode.Text.Trim()));
                        if (detail != null)
                            this.txt_Vol.Text = detail.AvailableVol.ToString();
                    }
                    return;
                }
            }
            else
                this.txt_Vol.ReadOnly = false;
        }

        /// <summary>
        /// Needs a selected business type, because its display text is sent to the information
        /// dialog under the "type" key. Any exception raised while opening the dialog is reduced to
        /// an error message box.
        /// </summary>
        private void lbl_BusinTypeTip_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(this.SelectBusinType))
                {
                    base.ShowWarning("查看交易说明时，请选择交易类型!", "", true);
                }
                else
                {
                    Dictionary<string, object> dicValue = new Dictionary<string, object> {
                        { 
                            "type",
                            this.SelectBusinTypeText
                        }
                    };
                    TransferHelper.ShowDialogView("交易说明", "Trade_Frm_Information_Skin", dicValue);
                }
            }
            catch (Exception)
            {
                base.ShowError("查看交易说明是出现异常", "", true);
            }
        }

        /// <summary>
        /// Uses the check box's own caption as the "type" key, so the dialog is chosen by whatever
        /// text the control shows.
        /// </summary>
        private void lc_proToAccount_Click(object sender, EventArgs e)
        {
            Dictionary<string, object> dicValue = new Dictionary<string, object> {
                { 
                    "type",
                    this.chk_EarlyToAccount.Text
                }
            };
            TransferHelper.ShowDialogView("交易说明", "Trade_Frm_Information_Skin", dicValue);
        }

        private void lc_AllRedeem_Click(object sender, EventArgs e)
        {
            Dictionary<string, object> dicValue = new Dictionary<string, object> {
                { 
                    "type",
                    this.chk_RedemAll.Text
                }
            };
            TransferHelper.ShowDialogView("交易说明", "Trade_Frm_Information_Skin", dicValue);
        }

        /// <summary>
        /// Same pattern as the other help links, but it opens the protocol form instead of the
        /// information form.
        /// </summary>
        private void lc_CheckProtocol_Click(object sender, EventArgs e)
        {
            Dictionary<string, object> dicValue = new Dictionary<string, object> {
                { 
                    "type",
                    this.chk_Protocol.Text
                }
            };
            TransferHelper.ShowDialogView("交易说明", "Trade_Frm_Protocol_Skin", dicValue);
        }

        /// <summary>
        /// Reloads the holdings grid through VisualHelper.ControlInvoke, passing this form as the
        /// target control.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            VisualHelper.ControlInvoke(this, new Action(delegate {
                this.BindGridHoldDetails();
            }));
        }

        /// <summary>
        /// The removals act on the dictionary that is passed in, so the caller's dictionary also
        /// loses the keys. The returned value is a fresh copy, built with ToDictionary, of what is
        /// left.
        /// </summary>
        private Dictionary<string, string> GetOBDEVANBusinType(ProductSimpleInfo product, Dictionary<string, string> businTypeDic)
        {
            // For products with IsObdevan == 1, business types "336" and "936" are removed from the
            // choices.
            if (((product != null) && (product.IsObdevan == 1)) && ((businTypeDic != null) && (businTypeDic.Count > 0)))
            {
                if (businTypeDic.Keys.Contains("336"))
                {
                    businTypeDic.Remove("336");
                }
                if (businTypeDic.Keys.Contains("936"))
                {
                    businTypeDic.Remove("936");
                }
            }
            return businTypeDic.ToDictionary(o => o.Key, o => o.Value);
        }

        /// <summary>
        /// Builds the request from the current control values. A failed decimal.TryParse sets its
        /// out value to 0, so "abc" in the amount box gives ApplicationAmount 0, while "12.5" gives
        /// 12.5. Fields that apply to one business type only are set just for the codes listed and
        /// otherwise keep their defaults.
        /// </summary>
        private BusinAppSimple GetBusinAppSimple()
        {
            string selectBusinType = this.SelectBusinType;
            BusinAppSimple businApp = new BusinAppSimple {
                Resource = "Form",
                ResourceType = "1"
            };
            decimal dAmount = 0M;
            decimal.TryParse(this.txt_Amount.Text.Trim(), out dAmount);
            businApp.ApplicationAmount = dAmount;
            decimal dVol = 0M;
            decimal.TryParse(this.txt_Vol.Text.Trim(), out dVol);
            businApp.ApplicationVol = dVol;
            businApp.BusinessCode = selectBusinType;
            businApp.FundCode = this.txt_FundCode.Text.Trim();
            businApp.CodeOfTargetFund = this.txt_TargetFundCode.Text.Trim();
            businApp.TargetDistributorCode = this.txt_TargetSale.Text.Trim();
            businApp.TargetBranchCode = this.txt_NetWork.Text.Trim();
            businApp.LargeRedemptionFlag = DevHelper_ComboBoxEdit.GetValue(this.cmb_LargeRedemptionFlag);
            businApp.TargetTransactionAccountID = this.txt_TargetTransactionAccountID.Text.Trim();
            businApp.ProductCode = this.ProductCode;
            // UnitInfo and PortfolioInfo are dereferenced here without checks; CheckInput is where
            // nulls and zero ids are rejected.
            businApp.UnitId = this.UnitInfo.UnitId;
            businApp.PortfolioId = this.PortfolioInfo.PortfolioId;
            // The redeem-all flag is sent as "1" or "0" only for these four codes, matching the
            // codes for which CheckInput requires a positive volume.
            if (((selectBusinType == "024") || (selectBusinType == "336")) || ((selectBusinType == "536") || (selectBusinType == "936")))
            {
                businApp.RedemptionAll = this.chk_RedemAll.Checked ? "1" : "0";
            }
            if (selectBusinType == "024")
            {
                businApp.RedemptionAdvanceAccount = this.chk_EarlyToAccount.Checked ? "1" : "0";
            }
            // Dividend method is read for codes 029, 022 and 020. CheckInput insists on a value
            // only for 029, so for the other two it may be blank.
            if (((selectBusinType == "029") || (selectBusinType == "022")) || (selectBusinType == "020"))
            {
                businApp.DefDividendMethod = DevHelper_ComboBoxEdit.GetValue(this.cmb_DividendMethod);
            }
            return businApp;
        }

        /// <summary>
        /// For codes other than 336 and 536 this succeeds with a null Result and an explanatory
        /// message. For example, "024" gives Succeed true and Result null. For 336 or 536 it fails
        /// when the protocol box is unticked or no agreement can be fetched, and only succeeds when
        /// Result is set.
        /// </summary>
        public ResultInfo<UserAgreementApp> GetUserAgreementApp(string businCode, bool protocolCked)
        {
            ResultInfo<UserAgreementApp> info = new ResultInfo<UserAgreementApp>();
            info.Succeed = false;
            if ((businCode == "336") || (businCode == "536"))
            {
                if (!protocolCked)
                {
                    info.Message = "请仔细阅读协议,并同意签约";
                    return info;
                }
                // The string-only call binds to the private overload, which treats businCode as
                // the protocol type.
                info.Result = this.GetUserAgreementApp(businCode);
                if (info.Result == null)
                {
                    info.Message = "协议获取失败";
                    return info;
                }
                info.Succeed = true;
                return info;
            }
            info.Succeed = true;
            info.Message = string.Format("非{0},{1}业务不需要签协议", "336", "536");
            return info;
        }

        /// <summary>
        /// Returns the first IPv4 address among the local host's DNS entries, skipping IPv6
        /// entries. If the host has no IPv4 address it returns an empty string.
        /// </summary>
        private string GetIp()
        {
            string ip = string.Empty;
            IPHostEntry hostEntry = Dns.GetHostEntry(Dns.GetHostName());
            for (int i = 0; i < hostEntry.AddressList.Length; i++)
            {
                if (hostEntry.AddressList[i].AddressFamily == AddressFamily.InterNetwork)
                {
                    ip = hostEntry.AddressList[i].ToString();
                    break;
                }
            }
            return ip;
        }

        /// <summary>
        /// Looks up the stored dividend method only when the dividend check box is editable and
        /// both ids are non-empty. A blank lookup result leaves the combo's current selection
        /// alone.
        /// </summary>
        private void SetDividendMethod(string transactionAccountId, string fundCode)
        {
            if ((!this.ck_DividendMethod.ReadOnly && !string.IsNullOrEmpty(transactionAccountId)) && !string.IsNullOrEmpty(fundCode))
            {
                string dividendMethod = Trade_Biz_Apply.GetDividendMethod(TransferHelper.LoginUser, transactionAccountId, fundCode);
                if (!string.IsNullOrEmpty(dividendMethod))
                {
                    DevHelper_ComboBoxEdit.SetValue(this.cmb_DividendMethod, dividendMethod);
                }
            }
        }

        /// <summary>
        /// Returns null when the lookup fails, reports no success, or throws. Exceptions from the
        /// service or from GetIp's DNS calls are logged here instead of being passed up. SignState
        /// is fixed to "1", and SerialNo is a new GUID in "N" format, which is 32 hex digits with
        /// no hyphens.
        /// </summary>
        private UserAgreementApp GetUserAgreementApp(string protocolType)
        {
            UserAgreementApp app = null;
            try
            {
                ResultInfo<ProtocolFileInfo> info = Trade_Biz_ManualOrder.GetProtocolFileInfo(TransferHelper.LoginUser, protocolType);
                if (((info != null) && info.Succeed) && (info.Result != null))
                {
                    app = new UserAgreementApp {
                        CompanyId = TransferHelper.LoginUser.CompanyId,
                        Creator = TransferHelper.LoginUser.UserNO,
                        ProtocolFileId = info.Result.ProtocolFileId,
                        ProtocolType = info.Result.ProtocolType,
                        ProtocolVersion = info.Result.ProtocolVersion,
                        SignState = "1",
                        ProtocolSignIp = this.GetIp(),
                        ProtocolSignName = TransferHelper.LoginUser.CompanyName,
                        ProtocolSignPattern = 0,
                        SerialNo = Guid.NewGuid().ToString("N")
                    };
                }
                else
                {
                    app = null;
                }
            }
            catch (Exception exception)
            {
                LogTrigger.WriteWinformErorrLog(exception, "协议信息查询失败");
            }
            return app;
        }

        /// <summary>
        /// A result of 1 means the order was accepted; any other value goes to the account-opening
        /// branch or to a warning.
        /// </summary>
        private void ManualOrder(BusinAppWithUserAgreementInput input)
        {
            PageResultInfo<BusinAppResponse> info = Trade_Biz_ManualOrder.ManualOrder(TransferHelper.LoginUser, input);
            if (info.result == 1)
            {
                // The follow-up order reuses and changes the same input object: it switches to
                // code 029 with zero amount and links the new request to the first one through
                // ReservedField1, which holds the first response's InvestAppSheetNo.
                if (this.ck_DividendMethod.Checked && this.ck_DividendMethod.Visible)
                {
                    input.BusinApp.BusinessCode = "029";
                    input.BusinApp.ApplicationAmount = decimal.Zero;
                    input.BusinApp.DefDividendMethod = DevHelper_ComboBoxEdit.GetValue(this.cmb_DividendMethod);
                    input.BusinApp.ReservedField1 = info.data.BusinApp.InvestAppSheetNo;
                    info = Trade_Biz_ManualOrder.ManualOrder(TransferHelper.LoginUser, input);
                    if (info.result == 1)
                    {
                        base.ShowInformation("下单和设置分红方式成功", "", true);
                    }
                    else
                    {
                        // Even when the second request fails, the first order stood, so the form
                        // is still cleared and the grid reloaded below.
                        base.ShowWarning("下单成功，设置分红方式失败： " + info.message, info.errorcode, true);
                    }
                }
                else
                {
                    base.ShowInformation("下单成功", "", true);
                }
                this.ClearCtrlText();
                this.BindGridHoldDetails();
            }
            else if (((info.data != null) && (info.data.OpenBusinAccountInfo != null)) && info.data.OpenBusinAccountInfo.NeedOpenBusinAccount)
            {
                foreach (BusinAccountInfo accountInfo in info.data.OpenBusinAccountInfo.BusinAccountInfo)
                {
                    accountInfo.ProductApp.InvestProductCode = this.Product.InvestProductCode;
                    accountInfo.ProductApp.InvestProductName = this.Product.InvestorName;
                    accountInfo.ProductApp.DistributorCode2 = BaseBiz._tianTianDistributorCode2;
                    accountInfo.ProductApp.InvestorName = Product.InvestorName;
                    accountInfo.ProductApp.RegistrarCode2 = "00000000";
                    accountInfo.ProductApp.TransactionAccountID = "00000000";
                    accountInfo.ProductApp.SendAttachFlag = "0";
                    accountInfo.ProductApp.SendAccAttach = "0";
                    accountInfo.ProductApp.TAAccountID = "00000000";
                    accountInfo.ProductApp.ReservedField2 = "手工下单开户";
                    accountInfo.ProductApp.ProductCode = Product.ProductCode;
                }
                List<InvestmentUnitModel> investmentUnits = new List<InvestmentUnitModel> {
                    new InvestmentUnitModel { InvestmentUnitInfo=UnitInfo, PortfolioList=new List<PortfolioInfo>{ PortfolioInfo}}
                };
                Dictionary<string, object> dicValue = new Dictionary<string, object> {
                    { 
                        "Param",
                        info.data.OpenBusinAccountInfo.BusinAccountInfo
                    },
                    { 
                        "InvestmentUnits",
                        investmentUnits
                    }
                };
                TransferHelper.ShowDialogView("查看详细", "Account_Frm_BatchOpenAccount_Skin", dicValue);
            }
            else
            {
                base.ShowWarning("下单失败 " + info.message, info.errorcode, true);
            }
        }

        /// <summary>
        /// Clears the amount, fund, target and fee fields and unticks ck_DividendMethod. Product,
        /// unit, portfolio, business type and the other check boxes keep their values.
        /// </summary>
        private void ClearCtrlText()
        {
            this.txt_Amount.Text = string.Empty;
            this.txt_FundCode.Text = string.Empty;
            this.txt_NetWork.Text = string.Empty;
            this.txt_TargetSale.Text = string.Empty;
            this.txt_TargetFundCode.Text = string.Empty;
            this.lbFundDays.Text = string.Empty;
            lbl_FundRate.Text = string.Empty;
            this.lbFundDays2.Text = string.Empty;
            this.txt_Vol.Text = string.Empty;
            this.txt_TargetTransactionAccountID.Text = string.Empty;
            this.ck_DividendMethod.Checked = false;
        }

        /// <summary>
        /// The network box is editable only for code "0261"; "0262" and every other code make it
        /// read-only. Its text is cleared in all cases.
        /// </summary>
        private void SetNetworkReadOnly()
        {
            if (SelectBusinType == "0262")
            {
                this.txt_NetWork.ReadOnly = true;
            }
            else if (SelectBusinType == "0261")
            {
                this.txt_NetWork.ReadOnly = false;
            } else
            {
                this.txt_NetWork.ReadOnly = true;
            }
            this.txt_NetWork.Text = "";
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure shows a warning, focuses the
        /// offending input where there is one, and returns false. Product, unit/portfolio, business
        /// type, trading account and fund code are checked first, then the rules for each code.
        /// </summary>
        private bool CheckInput()
        {
            string businessCode = this.SelectBusinType;
            if ((this.Product == null) || string.IsNullOrWhiteSpace(this.Product.ProductCode))
            {
                base.ShowWarning("请选择投管产品", "", true);
                return false;
            }
            // Ids of 0 count as nothing selected, just like null objects.
            if (((this.UnitInfo == null) || (this.PortfolioInfo == null)) || ((this.UnitInfo.UnitId == 0) || (this.PortfolioInfo.PortfolioId == 0)))
            {
                base.ShowWarning("请选择投资单元和组合", "", true);
                return false;
            }
            if (string.IsNullOrWhiteSpace(businessCode))
            {
                base.ShowWarning("请选择交易业务类型", "", true);
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.PortfolioInfo.VirtualAccountNo) || string.IsNullOrWhiteSpace(this.PortfolioInfo.CustomerNo))
            {
                base.ShowWarning("该单元组合没有交易账户", "", true);
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.txt_FundCode.Text))
            {
                base.ShowWarning("请输入基金代码", "", true);
                this.txt_FundCode.Focus();
                return false;
            }
            if ((businessCode == "020") || (businessCode == "022"))
            {
                decimal result = 0M;
                // The amount must parse and be strictly positive, so "0" and "-5" are both
                // rejected for codes 020 and 022.
                if (!decimal.TryParse(this.txt_Amount.Text.Trim(), out result) || (result <= 0M))
                {
                    base.ShowWarning("输入的金额无效", "", true);
                    this.txt_Amount.Focus();
                    return false;
                }
            }
            if ((((businessCode == "024") || (businessCode == "336")) || (businessCode == "536")) || (businessCode == "936"))  
            {
                decimal vol = 0M;
                if (!decimal.TryParse(this.txt_Vol.Text.Trim(), out vol) || (vol <= 0M))
                {
                    base.ShowWarning("输入的份额无效", "", true);
                    this.txt_Vol.Focus();
                    return false;
                }
                // Code 024 needs only a volume; the other three volume-based codes also need a
                // target fund code.
                if ((businessCode != "024") && string.IsNullOrWhiteSpace(this.txt_TargetFundCode.Text))
                {
                    base.ShowWarning("请输入目标基金代码", "", true);
                    this.txt_TargetFundCode.Focus();
                    return false;
                }
            }
            if ((businessCode == "029") && string.IsNullOrWhiteSpace(DevHelper_ComboBoxEdit.GetValue(this.cmb_DividendMethod)))
            {
                base.ShowWarning("请选择分红方式", "", true);
                this.cmb_DividendMethod.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Selects a fee tier and shows an estimated fee on the given label, or clears and hides
        /// the label when no tier applies.
        /// </summary>
        private void SetFundRate(LabelControl lbRate, decimal amount, List<FundDiscountRate> rateList)
        {
            if (lbRate != null)
            {
                if ((rateList != null) && (rateList.Count > 0))
                {
                    FundDiscountRate rateModel = null;
                    // The fallback tier starts as the first tier and is replaced by any later tier
                    // with a larger UpperLimit, but only among the tiers checked before a match is
                    // found.
                    FundDiscountRate theLargestRate = rateList[0];
                    foreach (FundDiscountRate rate in rateList)
                    {
                        // Both limits are inclusive, and the first tier whose range contains the
                        // amount wins.
                        if ((amount >= rate.LowerLimit) && (amount <= rate.UpperLimit))
                        {
                            rateModel = rate;
                            break;
                        }
                        // UpperLimit is compared with null here, so tiers without an upper limit
                        // never become the fallback.
                        if ((rate.UpperLimit > theLargestRate.UpperLimit) && (rate.UpperLimit != null && theLargestRate.UpperLimit!=null ))
                        {
                            theLargestRate = rate;
                        }
                    }
                    // An amount above the highest upper limit seen uses that top tier. An amount
                    // below every tier, or compared against a null limit, matches nothing and
                    // hides the label.
                    if ((rateModel == null) && amount > theLargestRate.UpperLimit)
                    {
                        rateModel = theLargestRate;
                    }
                    if (rateModel != null)
                    {
                        // Tiers in "元" show the tier's rate directly as a fixed fee.
                        if (rateModel.RateUnit == "元")
                        {
                            lbRate.Text = string.Format("估算费率：{0}元", rateModel.Rate);
                        }
                        else
                        {
                            // Otherwise the fee is backed out of the amount as amount - amount /
                            // (1 + rate × discount). For example, amount 10000, rate 0.015 and
                            // discount 0.1 give an effective rate of 0.0015, so 10000 / 1.0015 ≈
                            // 9985.0225 and the fee ≈ 14.9775.
                            decimal rateForAmount = amount - (amount / (decimal.One + (rateModel.Rate * rateModel.Discount)));
                            // The fee is floored to two decimals, so 14.9775 shows as 14.97. The
                            // effective rate times 100, rounded to two places (0.15 in the
                            // example), is followed by RateUnit.
                            lbRate.Text = string.Format("估算费率：{0}元({1}{2})", Math.Floor(rateForAmount * 100) / 100, Math.Round((rateModel.Rate * rateModel.Discount) * 100, 2), rateModel.RateUnit);
                        }
                        ShowControls(new Control[] { lbRate });
                    }
                    else
                    {
                        lbRate.Text = string.Empty;
                        HideControls(new Control[] { lbRate });
                    }
                } else
                {
                    lbRate.Text = string.Empty;
                    HideControls(new Control[] { lbRate });
                }
            }
        }

        /// <summary>
        /// Designer-style dispose: components are released only on explicit disposal, and the base
        /// form is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
