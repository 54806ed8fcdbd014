/*
 * Shows the registration details of one fund account. On first load it reads ProductCode and
 * TAAccountCode from the transfer data and queries the product's account information for the
 * logged-in user. It then picks the TA account whose code equals the passed one and writes its
 * fields into the value labels. If the query or the list is empty, or no code matches, a warning
 * names the code and the labels keep their empty text. The export is NonShared, so each request
 * gets a new form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.ProductManager.Biz;
using BrariNex.BusinessLogic.ProductManager.Entity;
using BrariNex.UI.UICommon.BasicForm;
using ObvaRia.Business.Entity.PageEntity.Account;

namespace BrariNex.UI.ProductManager
{
    /// <summary>
    /// 基金账户登记信息: the registration of one fund account of a product (产品管理 › 基金账户 › 登记信息 passes
    /// ProductCode, TAAccountCode and TAInstName), read from the product's trade and TA accounts.
    /// </summary>
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("Product_Frm_AccQuery_Skin", typeof(BaseForm))]
    public partial class Product_Frm_AccQuery_Skin : BaseForm
    {
        public Product_Frm_AccQuery_Skin()
        {
            InitializeComponent();
        }

        protected override void OnFirstFormLoad(EventArgs e)
        {
            base.OnFirstFormLoad(e);
            Dictionary<string, object> param = TransferHelper.GetTransferData(this, true);
            // A missing key gives null instead of throwing, and a null code matches only an
            // account whose TAAccountCode is also null.
            string productCode = param.ContainsKey("ProductCode") ? Convert.ToString(param["ProductCode"]) : null;
            string taAccountCode = param.ContainsKey("TAAccountCode") ? Convert.ToString(param["TAAccountCode"]) : null;
            Product_Ent_AccInfo accInfo = Product_Biz.GetTransactionListV2(TransferHelper.LoginUser, productCode);
            // A null result and a null list both lead to a null account, so each falls through to
            // the same warning as an unmatched code.
            TAAccountDetail account = accInfo == null || accInfo.TAAccountDetailList == null ? null
                : accInfo.TAAccountDetailList.Find(p => p.TAAccountCode == taAccountCode);
            if (account == null)
            {
                this.ShowWarning(string.Format("未查询到基金账户【{0}】的登记信息", taAccountCode));
                return;
            }
            BindAccount(account);
        }

        /// <summary>
        /// 显示基金账户登记信息
        /// </summary>
        internal void BindAccount(TAAccountDetail account)
        {
            // Labels use the form "name(code)". With name A and code 001 this gives "A(001)"; a
            // null part is written as empty text, giving "(001)" or "A()".
            lbl_ProductValue.Text = string.Format("{0}({1})", account.InvestorName, account.ProductCode);
            lbl_TAInstValue.Text = string.Format("{0}({1})", account.TAInstName, account.TAInstCode);
            lbl_TAAccountValue.Text = account.TAAccountCode;
            lbl_TradeAccountValue.Text = account.TransactionAccountID;
            lbl_DistributorValue.Text = string.Format("{0}({1})", account.DistributorName2, account.DistributorCode2);
            lbl_UnitValue.Text = string.Format("{0}({1})", account.UnitName, account.UnitCode);
            lbl_PortfolioValue.Text = string.Format("{0}({1})", account.PortfolioName, account.PortfolioCode);
            lbl_ManagerValue.Text = account.InvestManagerCode;
            lbl_SheetNoValue.Text = account.InvestAppSheetNo;
            // The stored status value is turned into display text by
            // ProductHelper.GetAssociatedName rather than shown as it is.
            lbl_StatusValue.Text = ProductHelper.GetAssociatedName(account.AssociatedStatus);
        }
    }
}
