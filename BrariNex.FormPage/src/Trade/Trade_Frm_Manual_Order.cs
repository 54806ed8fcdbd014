/*
 * A user control for placing a manual fund order. The constructor fills the sale company, product
 * and business type lists, then disables every optional input. Choosing a business type enables
 * only the inputs that type uses. Typing a fund code or an amount updates a hint label. The commit
 * button checks the inputs the chosen type needs, then ManualOrder resolves the product, sale
 * company and fund, builds a BusinApp and submits it. On load the page privilege is checked, and
 * the commit button is hidden when it is missing.
 */
using System;
using ObvaRia.Business.Entity;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Utility;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.FormPage.UControl;
using BrariNex.BusinessLogic.ViewLogicHelper;

namespace BrariNex.FormPage.Trade
{
    public partial class Trade_Frm_Manual_Order : UserControl
    {
        /// <summary>
        /// Kept after binding so ManualOrder can look up the full Participant by the selected code;
        /// it can be null if GetData returned null, and then the lookup in ManualOrder throws and
        /// its catch reports it.
        /// </summary>
        private List<Participant> saleCompanyList;
        /// <summary>
        /// Kept so ManualOrder can find the selected product and check that it is enabled; the same
        /// null case applies as for the sale company list.
        /// </summary>
        private List<Product> productList;

        public Trade_Frm_Manual_Order()
        {
            InitializeComponent();

            //检索销售机构
            saleCompanyList = Data_SaleCompanyList.GetData(MainForm._loginUser, true);
            // The combo box is bound only when rows came back, so an empty or null result leaves
            // it unbound and SelectedValue null, which the commit handler treats as "nothing
            // selected".
            if (null != this.saleCompanyList && this.saleCompanyList.Count > 0)
            {
                this.cmb_SaleCompanyList.DataSource = this.saleCompanyList;
                this.cmb_SaleCompanyList.DisplayMember = "ParticipantName";
                this.cmb_SaleCompanyList.ValueMember = "ParticipantCode";
            }

            //检索投管产品
            productList = Data_ProductList.GetData(MainForm._loginUser);
            if (null != this.productList && this.productList.Count > 0)
            {
                this.cmb_Product.DataSource = productList;
                this.cmb_Product.DisplayMember = "InvestorName";
                this.cmb_Product.ValueMember = "InvestProductCode";
            }

            //检索业务类型
            Dictionary<string, string> businTypData = Data_BusinType.GetData();
            // The dictionary is wrapped in a BindingSource so the combo box can bind to its
            // KeyValuePair entries, showing the value and returning the key as SelectedValue.
            if (null != businTypData && businTypData.Count > 0)
            {
                var bindingSource = new BindingSource();
                bindingSource.DataSource = businTypData;
                this.cmb_BusinTypeList.DataSource = bindingSource;
                this.cmb_BusinTypeList.DisplayMember = "value";
                this.cmb_BusinTypeList.ValueMember = "key";
            }

            //默认隐藏所有不相关数据控件
            HideAll();
        }

        #region 事件处理
        private void btnCommitOrder_Click(object sender, EventArgs e)
        {
            // A null SelectedValue, such as from an unbound combo box, becomes an empty string, so
            // the blank checks below cover both cases.
            string saleCompanyCode = this.cmb_SaleCompanyList.SelectedValue == null ? string.Empty : this.cmb_SaleCompanyList.SelectedValue.ToString();
            string businCode = this.cmb_BusinTypeList.SelectedValue == null ? string.Empty : this.cmb_BusinTypeList.SelectedValue.ToString();
            string productCode = this.cmb_Product.SelectedValue == null ? string.Empty : this.cmb_Product.SelectedValue.ToString();
            string amount = this.txt_Amount.Text.Trim();
            string fundCode = this.txt_FundCode.Text.Trim();
            string orgFundCode = this.txt_ToFundCode.Text.Trim();
            string objSeller = this.txt_Sale.Text.Trim();
            string branchCode = this.txt_NetWork.Text.Trim();
            // rdb_Need and rdb_NoNeed share panel2, so at most one is checked; if neither is, the
            // flag stays empty, and for 024 and 324 that empty flag blocks the order.
            string reltFlag = string.Empty;
            if (rdb_Need.Checked)
            {
                reltFlag = "1";
            }
            if (rdb_NoNeed.Checked)
            {
                reltFlag = "0";
            }

            // The same rule holds for the dividend radios in panel1: "1" for rdb_Money, "0" for
            // rdb_DividendReinvestment, and empty when neither is checked.
            string divMethod = string.Empty;
            if (rdb_Money.Checked)
            {
                divMethod = "1";
            }
            if (rdb_DividendReinvestment.Checked)
            {
                divMethod = "0";
            }



            // With no business type selected the click does nothing and shows no message.
            if (!string.IsNullOrWhiteSpace(businCode))
            {
                if (string.IsNullOrWhiteSpace(saleCompanyCode) || string.IsNullOrWhiteSpace(productCode))
                {
                    MessageBox.Show("请选择销售机构和产品");
                    return;
                }
                if (string.IsNullOrWhiteSpace(fundCode))
                {
                    MessageBox.Show("申请证券代码不能为空");
                    return;
                }
                // Each business type checks only the fields it uses. For example, 0262 needs an
                // amount, a seller and a branch code, while 029 needs only a dividend method. Any
                // code not listed hits default and returns without a message.
                switch (businCode)
                {
                    case "020":
                    case "022":
                    case "039":
                        if (string.IsNullOrWhiteSpace(amount))
                        {
                            MessageBox.Show("申请金额不能为空");
                            return;
                        }
                        break;
                    case "024":
                    case "324":
                        //支付申请：申请份额
                        if (string.IsNullOrWhiteSpace(amount))
                        {
                            MessageBox.Show("申请份额不能为空");
                            return;
                        }
                        if (string.IsNullOrWhiteSpace(reltFlag))
                        {
                            MessageBox.Show("请选择一种巨额赎回处理方式");
                            return;
                        }
                        break;
                    case "036":
                    case "336":
                    case "536":
                        if (string.IsNullOrWhiteSpace(amount) || string.IsNullOrWhiteSpace(orgFundCode))
                        {
                            MessageBox.Show("转入证券代码和申请份额不能为空");
                            return;
                        }
                        break;
                    case "0261":
                        if (string.IsNullOrWhiteSpace(amount) || string.IsNullOrWhiteSpace(objSeller))
                        {
                            MessageBox.Show("对方销售人和申请份额不能为空");
                            return;
                        }
                        break;
                    case "0262":
                        if (string.IsNullOrWhiteSpace(amount) || string.IsNullOrWhiteSpace(objSeller) || string.IsNullOrWhiteSpace(branchCode))
                        {
                            MessageBox.Show("对方销售人,网点号,申请份额不能为空");
                            return;
                        }
                        break;
                    case "029":
                        if (string.IsNullOrWhiteSpace(divMethod))
                        {
                            MessageBox.Show("请选择一种分红方式");
                            return;
                        }
                        break;
                    case "请选择":
                        MessageBox.Show("请选择业务类型");
                        return;
                    default:
                        return;
                }

                // The same amount text is passed as both the amount and the volume; ManualOrder
                // decides which one to use from the business type. The order code and trade
                // account number are always empty from here.
                this.ManualOrder(saleCompanyCode, productCode, string.Empty, businCode, fundCode, amount, amount, reltFlag,
                    orgFundCode, objSeller, branchCode, string.Empty, divMethod);
            }
        }

        private void txt_FundCode_TextChanged(object sender, EventArgs e)
        {
            string tmpFundCode = txt_FundCode.Text.Trim();
            // A lookup runs only when the trimmed code is exactly six characters. For example,
            // "000001" triggers a query, and a seventh character clears the hint. If the query
            // finds nothing, the previous hint text stays.
            if (tmpFundCode.Length == 6)
            {
                var tmpFundInfo =
                    Data_FundInfoList.GetData(MainForm._loginUser,
                        new ObvaRia.Business.Entity.PageEntity.PublicInfo.FundListFilter()
                        {
                            FundKeyValue = tmpFundCode
                        }).FirstOrDefault();
                if (tmpFundInfo != null)
                {
                    lbl_Tool1.Text = tmpFundInfo.FundName + "(" + tmpFundInfo.FundCode + ") " + tmpFundInfo.FundStateName + " 日购买限额：" + tmpFundInfo.IndiDayMaxSumBuy;
                }
            }
            else
            {
                lbl_Tool1.Text = string.Empty;
            }
        }

        /// <summary>
        /// This mirrors txt_FundCode_TextChanged for the target fund code, writing its hint to
        /// lbl_Tool2.
        /// </summary>
        private void txt_ToFundCode_TextChanged(object sender, EventArgs e)
        {
            string tmpFundCode = txt_ToFundCode.Text.Trim();
            if (tmpFundCode.Length == 6)
            {
                var tmpFundInfo =
                    Data_FundInfoList.GetData(MainForm._loginUser,
                        new ObvaRia.Business.Entity.PageEntity.PublicInfo.FundListFilter()
                        {
                            FundKeyValue = tmpFundCode
                        }).FirstOrDefault();
                if (tmpFundInfo != null)
                {
                    lbl_Tool2.Text = tmpFundInfo.FundName + "(" + tmpFundInfo.FundCode + ") " + tmpFundInfo.FundStateName + " 日购买限额：" + tmpFundInfo.IndiDayMaxSumBuy;
                }
            }
            else
            {
                lbl_Tool2.Text = string.Empty;
            }
        }

        private void cmb_BusinTypeList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event can fire while the data source is being bound or cleared, when there is no
            // value yet, so it returns early.
            if (null == cmb_BusinTypeList.SelectedValue)
            {
                return;
            }

            string businType = cmb_BusinTypeList.SelectedValue.ToString();
            if (!string.IsNullOrWhiteSpace(businType))
            {
                // Resetting first means switching from one type to another never leaves the
                // previous type's inputs enabled or its tip text showing.
                this.HideAll();

                switch (businType)
                {
                    // The placeholder entry keeps everything disabled, so no input can be filled
                    // until a real type is chosen.
                    case "请选择":
                        break;
                    case "020":
                    case "022":
                    case "039":
                        this.lbl_Amount.Text = "申请金额";
                        this.lbl_Amount.Enabled = true;
                        this.txt_Amount.Enabled = true;
                        break;
                    case "024":
                    case "324":
                        this.lbl_Amount.Enabled = true;
                        this.txt_Amount.Enabled = true;
                        this.lbl_Amount.Text = "申请份额";
                        this.panel2.Enabled = true;
                        break;
                    case "036":
                    case "336":
                    case "536":
                        this.lbl_Amount.Enabled = true;
                        this.txt_Amount.Enabled = true;
                        this.lbl_Amount.Text = "申请份额";
                        this.lbl_ToFundCode.Enabled = true;
                        this.txt_ToFundCode.Enabled = true;
                        this.lbl_Need.Enabled = true;
                        this.panel2.Enabled = true;
                        // Only 336 and 536 get a settlement tip; for 036, lbl_BusinTypeTip stays
                        // empty because HideAll cleared it.
                        if (businType == "336")
                        {
                            lbl_BusinTypeTip.Text = "具体金额T日估值，T+1日调整";
                        }
                        else if (businType == "536")
                        {
                            lbl_BusinTypeTip.Text = "金额T+1日赎回确认之后确认";
                        }
                        break;
                    case "0261":
                        this.lbl_Amount.Enabled = true;
                        this.txt_Amount.Enabled = true;
                        this.lbl_Amount.Text = "申请份额";
                        this.lbl_Sale.Enabled = true;
                        this.txt_Sale.Enabled = true;
                        this.lbl_NetWork.Enabled = true;
                        this.txt_NetWork.Enabled = true;
                        break;
                    case "0262":
                        this.lbl_Amount.Enabled = true;
                        this.txt_Amount.Enabled = true;
                        this.lbl_Amount.Text = "申请份额";
                        this.lbl_Sale.Enabled = true;
                        this.txt_Sale.Enabled = true;
                        this.lbl_NetWork.Enabled = true;
                        this.txt_NetWork.Enabled = true;
                        break;
                    case "029":
                        this.lbl_Dividend.Enabled = true;
                        this.panel1.Enabled = true;
                        break;
                }
            }
        }
        #endregion

        #region 业务逻辑
        /// <summary>
        /// 默认隐藏所有不相关数据控件
        /// </summary>
        private void HideAll()
        {
            // Inputs are disabled rather than hidden, so they stay visible in the layout. Their
            // text values are kept, and btnCommitOrder_Click still reads them, but ManualOrder
            // copies each value only for the business types that use it.
            lbl_Amount.Enabled = false;
            txt_Amount.Enabled = false;
            lbl_ToFundCode.Enabled = false;
            txt_ToFundCode.Enabled = false;
            lbl_Sale.Enabled = false;
            txt_Sale.Enabled = false;
            lbl_NetWork.Enabled = false;
            txt_NetWork.Enabled = false;
            lbl_Need.Enabled = false;
            panel2.Enabled = false;
            lbl_Dividend.Enabled = false;
            panel1.Enabled = false;
            // Clearing lbl_Amount's text leaves the amount caption blank until a type that uses an
            // amount sets it to 申请金额 or 申请份额.
            lbl_BusinTypeTip.Text = "";
            lbl_MaxAmount.Text = "";
            lbl_Amount.Text = "";
        }

        /// <summary>
        /// 手工下单
        /// </summary>
        private void ManualOrder(string saleCompanyCode,
            string productCode,
            string orderCode,
            string businType,
            string fundCode,
            string amount,
            string vol,
            string largeRedeemFlag,
            string orgFundCode,
            string objSeller,
            string objBranchAddr,
            string tradeAccountNo,
            string divMethod)
        {
            // Any exception while building or submitting the order is caught at the end and shown
            // as a failed order, so nothing escapes to the UI thread.
            try
            {
                decimal tmpAmount = 0;
                decimal tmpVol = 0;
                // A failed parse leaves the value at 0 rather than throwing. The UC_FloatTextBox
                // with DecimalDigits 4 is what limits the text entered.
                decimal.TryParse(amount, out tmpAmount);
                decimal.TryParse(vol, out tmpVol);

                // Only a product with this code and IsEnabled equal to 1 matches, so a disabled
                // product is reported as "not found" below.
                Product tmpProduct = productList.Find(
                    delegate(Product tmp)
                    {
                        return tmp.InvestProductCode == productCode && tmp.IsEnabled == 1;
                    });
                Participant tmpSaleCompany = this.saleCompanyList.Find(
                    delegate(Participant tmp) { return tmp.ParticipantCode == saleCompanyCode; });
                // The fund is queried again by code instead of reusing the hint lookup, because
                // the hint is only fetched for six-character codes and the text may have changed
                // since.
                ObvaRia.Business.Entity.PageEntity.PublicInfo.PublicFundInfo tmpFundInfo =
                    Data_FundInfoList.GetData(MainForm._loginUser,
                        new ObvaRia.Business.Entity.PageEntity.PublicInfo.FundListFilter()
                        {
                            FundKeyValue = fundCode
                        }).FirstOrDefault();
                if (null == tmpProduct)
                {
                    MessageBox.Show(string.Format("没有找到指定的投管产品：{0}", productCode));
                    return;
                }
                if (null == tmpSaleCompany)
                {
                    MessageBox.Show(string.Format("没有找到指定的销售机构：{0}", saleCompanyCode));
                    return;
                }
                if (null == tmpFundInfo)
                {
                    MessageBox.Show(string.Format("没有找到指定的基金信息：{0}", fundCode));
                    return;
                }

                BusinApp apply = new BusinApp();

                //产品信息相关部分
                apply.InvestManagerCode = tmpProduct.InvestManagerCode;
                apply.InvestProductCode = tmpProduct.InvestProductCode;
                apply.InvestProductCodeName = tmpProduct.InvestorName;
                apply.InvestProductCodeNickName = tmpProduct.AccountAbbr;
                apply.SendAttachFlag = "0";
                //基金信息相关部分
                apply.FundCode = fundCode;
                apply.FundName = tmpFundInfo.FundName;
                //交易目标
                apply.DistributorCode2 = tmpSaleCompany.ParticipantCode;

                //暂时没用
                apply.TransactionAccountID = string.Empty;


                //交易信息相关部分
                //业务类型：申购、认购、定投
                List<String> amountBusinTypes = new List<string>() { "020", "022", "039" };
                //根据业务类型，填写申请金额或申请份额
                if (amountBusinTypes.Contains(businType))
                {
                    apply.ApplicationAmount = tmpAmount;
                    apply.CurrencyType = string.Empty;//币种
                    apply.AccountAgency2 = tmpSaleCompany.AccountAgency2;
                    apply.AccountAgencyRegion2 = tmpSaleCompany.AccountAgencyRegion2;
                    apply.AccountName2 = tmpSaleCompany.AccountName2;
                    apply.AccountNo2 = tmpSaleCompany.AccountNo2;
                    apply.LargePayNum2 = tmpSaleCompany.LargePayNum2;
                }
                //赎回
                else
                {
                    apply.ApplicationVol = tmpVol;
                }
                //巨额赎回处理方式
                //业务类型：赎回、基金转换 （024，036，324）
                if (businType == "024" || businType == "036" || businType == "324")
                {
                    apply.LargeRedemptionFlag = largeRedeemFlag;
                }
                //转换至基金代码
                //业务类型：基金转换 （036，336，536）
                if (businType == "036" || businType == "336" || businType == "536")
                {
                    apply.CodeOfTargetFund = orgFundCode;
                }
                // 0261 sends only the target seller, while 0262 also sends the branch code; both
                // come from the free text boxes.
                if (businType == "0261")
                {
                    apply.TargetDistributorCode = objSeller;
                }
                if (businType == "0262")
                {
                    apply.TargetDistributorCode = objSeller;
                    apply.TargetBranchCode = objBranchAddr;
                }

                if (businType == "029")
                {
                    apply.DefDividendMethod = divMethod;
                }

                apply.CombineNum = string.Empty;


                if (amountBusinTypes.Contains(businType))
                    apply.PayFlag = string.Empty;

                // TAAccountID is set here for 0262, but the block of empty defaults below runs
                // afterwards and assigns it string.Empty for every type.
                if (businType == "0262")
                {
                    apply.TAAccountID = tradeAccountNo;
                }
                if (businType == "0261")
                {
                    apply.TargetTransactionAccountID = string.Empty;
                }
                apply.BusinessCode = businType;
                //手工订单号
                apply.OrderCode = orderCode;

                apply.TelNo = string.Empty;
                apply.MobileTelNo = string.Empty;
                apply.EmailAddress = string.Empty;
                apply.FaxNo = string.Empty;
                apply.TransactorName = string.Empty;
                apply.TransactorCertNo = string.Empty;
                apply.TransactorCertType = string.Empty;
                apply.InstTranCertValidDate = string.Empty;
                apply.Address = string.Empty;
                apply.PostCode = string.Empty;
                apply.TAAccountID = string.Empty;
                apply.InvestProType = string.Empty;
                apply.DetailAccFlag = string.Empty;
                //原始确认日期
                //原始确认序号
                if (businType == "024")
                {
                    apply.OriginalCfmDate = string.Empty;
                    apply.OriginalSerialNo = string.Empty;
                }

                // The application is wrapped in a BusinAppWithUserAgreementInput and submitted. A
                // result of 1 means success; anything else goes to the failure branch.
                var returnMessage = Trade_Biz_ManualOrder.ManualOrder(MainForm._loginUser, new BusinAppWithUserAgreementInput { BusinApp = apply });
                if (returnMessage.result == 1)
                {
                    // Only the typed fields are cleared on success. The combo box selections and
                    // radio buttons stay as they are, so a similar order can be placed again
                    // quickly.
                    this.txt_Amount.Text = string.Empty;
                    this.txt_FundCode.Text = string.Empty;
                    this.txt_NetWork.Text = string.Empty;
                    this.txt_Sale.Text = string.Empty;
                    this.txt_ToFundCode.Text = string.Empty;
                    MessageBox.Show("下单成功");
                }
                else
                {
                    //当前产品没有报送销售机构开户或TA账户信息
                    if (returnMessage.data != null && returnMessage.data.OpenBusinAccountInfo != null && returnMessage.data.OpenBusinAccountInfo.NeedOpenBusinAccount == true)
                    {
                        Account.Account_Frm_BatchOpenAccount openAccount = new FormPage.Account.Account_Frm_BatchOpenAccount(returnMessage.data.OpenBusinAccountInfo.BusinAccountInfo);
                        openAccount.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("下单失败 " + returnMessage.message);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("下单失败 " + ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 页面权限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Trade_Frm_Manual_Order_Load(object sender, EventArgs e)
        {
            //页面权限
            this.BindPagePrivilage("4003");
        }

        #region 页面权限

        /// <summary>
        /// 页面权限
        /// </summary>
        /// <param name="userNeedPrivilage"></param>
        private void BindPagePrivilage(string userNeedPrivilage)
        {
            // The code "4003" is passed from the Load handler. A null reply is treated as a read
            // error, and the commit button stays visible in that case.
            ObvaRia.Business.Entity.PageEntity.PrivilageEntity result = Data_IsHavePrivilaged.GetData(MainForm._loginUser, userNeedPrivilage);
            if (result != null)
            {
                if (!result.IsHavedPrivilage) //没有权限
                {
                    // Hiding the commit button is the only control blocked here; the rest of the
                    // form stays usable, but no order can be sent from this control.
                    this.btnCommitOrder.Visible = false;
                    MessageBox.Show("没有权限");
                    return;
                }
            }
            else //权限读取错误
            {
                MessageBox.Show("权限读取异常");
                return;
            }
        }
        #endregion

        private void txt_Amount_TextChanged(object sender, EventArgs e)
        {
            // One character is not enough to show a hint, so the label stays empty until the
            // trimmed text has at least two characters.
            if (this.txt_Amount.Text.Trim().Length > 1)
            {
                try
                {
                    string product = string.Empty;
                    string businType = this.cmb_BusinTypeList.SelectedValue == null ? string.Empty : this.cmb_BusinTypeList.SelectedValue.ToString();
                    // The placeholder and the three amount codes show the helper's money text.
                    // Other types take that same text and replace "元整" with "份", showing it as a
                    // share count.
                    if (businType == "请选择" || businType == "020" || businType == "022" || businType == "039")
                    {
                        product = Helper_String_Number.ToUpperMoney(Convert.ToDecimal(this.txt_Amount.Text.Trim()));
                    }
                    else
                    {
                        product = Helper_String_Number.ToUpperMoney(Convert.ToDecimal(this.txt_Amount.Text.Trim())).Replace("元整", "份");
                    }
                    this.lbl_MaxAmount.Text = product;
                }
                catch
                {
                    this.lbl_MaxAmount.Text = string.Empty;
                }
            }
            else
            {
                this.lbl_MaxAmount.Text = string.Empty;
            }
        }
    }
}
