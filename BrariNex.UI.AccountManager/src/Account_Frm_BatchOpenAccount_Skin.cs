/*
 * Fills a read-only grid from one of two input shapes. On submit it sends the matching batch
 * request: the order-check list goes to BatchK01BusinAccountV2, and the account list with its
 * investment units goes to BatchK01OrK02BusinAccount. After a successful submit the grid shows the
 * returned rows, submit is disabled, and the close button is switched to return OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using BrariNex.BusinessLogic.AccountManager.Biz;
using BrariNex.BusinessLogic.AccountManager.Entity;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.Utility;
using BraleVo.LogManager;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity.O32Info;

namespace BrariNex.UI.AccountManager
{
    /// <summary>
    /// 机构开户: the fund accounts an order needs and that are not opened yet, and their opening applications.
    /// The manual order, O32 import and order confirmation pass either "Param" (the accounts) with "InvestmentUnits",
    /// or "BusinAppOpenAccountList" (the order check's list); OK once the applications are submitted.
    /// </summary>
    [Export("Account_Frm_BatchOpenAccount_Skin", typeof(BaseDialogForm))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class Account_Frm_BatchOpenAccount_Skin : BaseDialogForm
    {
        /// <summary>
        /// These fields are set only in OnLoad. When both lists arrive, _openAccountList takes
        /// precedence for both display and submit.
        /// </summary>
        private List<BusinAccountInfo> _businAccounts;
        private List<InvestmentUnitModel> _investmentUnits;
        private List<BusinAppOpenAccount> _openAccountList;

        public Account_Frm_BatchOpenAccount_Skin()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Dictionary<string, object> param = TransferHelper.GetTransferData(this, true);
            // A missing key, or a value of another type, leaves the field null because of the as
            // cast.
            _openAccountList = param.ContainsKey("BusinAppOpenAccountList") ? param["BusinAppOpenAccountList"] as List<BusinAppOpenAccount> : null;
            _businAccounts = param.ContainsKey("Param") ? param["Param"] as List<BusinAccountInfo> : null;
            _investmentUnits = param.ContainsKey("InvestmentUnits") ? param["InvestmentUnits"] as List<InvestmentUnitModel> : null;
            grid_Accounts.DataSource = GetAccountList();
        }

        /// <summary>
        /// 待开户的基金账户列表
        /// </summary>
        internal List<Account_Ent_BatchOpenAccount> GetAccountList()
        {
            // Each order-check entry becomes one row. The TA column is formatted as name(code), so
            // name X with code 123 gives "X(123)". StatueText fills the Error column.
            if (_openAccountList != null)
            {
                return _openAccountList.ConvertAll(p => new Account_Ent_BatchOpenAccount
                {
                    InvestAppSheetNo = p.InvestAppSheetNo,
                    InvestProductCode = p.InvestProductCode,
                    ProductCode = p.ProductCode,
                    ProductName = p.ProductName,
                    DistributorCode = p.DistributorCode,
                    DistributorName = p.DistributorName,
                    TAInstCode = p.TAInstCode,
                    TAInstName = p.TAInstName,
                    TANameWithCode = string.Format("{0}({1})", p.TAInstName, p.TAInstCode),
                    UnitId = p.UnitId,
                    UnitNameWithCode = p.UnitNameWithCode,
                    PortfolioId = p.PortfolioId,
                    PortfolioNameWithCode = p.PortfolioNameWithCode,
                    Error = p.StatueText
                });
            }
            if (_businAccounts != null)
            {
                // Accounts without a TA account list are skipped. Each remaining account's rows
                // come from Convert2BatchOpenAccountEnts over its product application and TA
                // accounts.
                return _businAccounts.Where(p => p.TAAccountList != null)
                    .SelectMany(p => Account_Biz_BatchOpenAccount.Convert2BatchOpenAccountEnts(p.ProductApp, p.TAAccountList)).ToList();
            }
            // With neither input the grid is empty, and submit then only shows a warning.
            return new List<Account_Ent_BatchOpenAccount>();
        }

        private void btn_Submit_Click(object sender, EventArgs e)
        {
            // An empty grid stops the click before any service call.
            if (gridView1.RowCount == 0)
            {
                this.ShowWarning("没有需要开户的基金账户");
                return;
            }
            try
            {
                PageResultInfo<List<Account_Ent_BatchOpenAccount>> result = _openAccountList != null
                    ? Account_Biz_BatchOpenAccount.BatchK01BusinAccountV2(TransferHelper.LoginUser, _openAccountList)
                    : Account_Biz_BatchOpenAccount.BatchK01OrK02BusinAccount(TransferHelper.LoginUser, _businAccounts, _investmentUnits ?? new List<InvestmentUnitModel>());
                if (result == null || result.result != 1)
                {
                    // A failure without a usable message falls back to a generic text; the grid
                    // and buttons are left unchanged so the user can retry.
                    this.ShowWarning(result == null || string.IsNullOrWhiteSpace(result.message) ? "开户申请提交失败" : result.message);
                    return;
                }
                grid_Accounts.DataSource = result.data;
                btn_Submit.Enabled = false;
                this.ShowInformation("开户申请已提交，请在基金账户开户确认后再下单");
                // Because the form's CancelButton is btn_Close, closing through that button now
                // returns OK to the caller instead of Cancel.
                btn_Close.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as a communication error, and the form
                // stays open for another try.
                LogTrigger.WriteWinformErorrLog(ex, "【Account_Frm_BatchOpenAccount_Skin.btn_Submit_Click】");
                this.ShowError("网络通信异常");
            }
        }
    }
}
