/*
 * Opens Account_Frm_BatchOpenAccount_Skin the way its callers do. The parameters are first stored
 * as transfer data under its form key, then the view is created through the MEF container and its
 * OnLoad is invoked. One test checks that the grid lists a row per TA account not yet opened, with
 * a label made from name and code and the reason. The other checks the message shown when
 * submitting with an empty account list.
 */
using System;
using System.Collections.Generic;
using BrariNex.BusinessLogic.AccountManager.Entity;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.UI.AccountManager;
using BrariNex.UI.UICommon.BasicForm;
using DevExpress.XtraGrid;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.Account;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity.O32Info;
using Xunit;

namespace Views.Tests
{
    /// <summary>
    /// 011's Account_Frm_BatchOpenAccount_Skin as the manual order, O32 import and order confirmation open it when
    /// fund accounts are missing.
    /// </summary>
    [Collection("Views")]
    public class BatchOpenAccountTests
    {
        private static BaseDialogForm Open(Dictionary<string, object> param)
        {
            // Keyed by the same form key the view is created under just after.
            TransferHelper.SetTransferData("Account_Frm_BatchOpenAccount_Skin", param);
            var view = ViewHost.Create<BaseDialogForm>(typeof(Account_Frm_BatchOpenAccount_Skin), "Account_Frm_BatchOpenAccount_Skin");
            // OnLoad is protected, and ViewHost.Call searches non-public methods too, so it can be
            // invoked directly.
            ViewHost.Call(view, "OnLoad", EventArgs.Empty);
            return view;
        }

        [Fact]
        public void ListsEveryMissingAccountOfTheOrder()
        {
            var account = new BusinAccountInfo
            {
                ProductApp = new BusinAccountApp { InvestProductName = "稳健一号", UnitName = "默认单元", UnitCode = "U100", PortfolioName = "默认组合", PortfolioCode = "P100" },
                TAAccountList = new List<TAAccountDetail>
                {
                    new TAAccountDetail { TAInstCode = "98", TAInstName = "示例基金登记TA" },
                    new TAAccountDetail { TAInstCode = "05", TAInstName = "另一登记TA", AccountStatus = "2" }
                }
            };
            using (var view = Open(new Dictionary<string, object> { { "Param", new List<BusinAccountInfo> { account } }, { "InvestmentUnits", new List<InvestmentUnitModel>() } }))
            {
                var rows = (List<Account_Ent_BatchOpenAccount>)ViewHost.Field<GridControl>(view, "grid_Accounts").DataSource;
                // Labels are the name followed by the code in parentheses, so 示例基金登记TA and 98 give
                // 示例基金登记TA(98).
                Assert.Equal(new[] { "示例基金登记TA(98)", "另一登记TA(05)" }, rows.ConvertAll(r => r.TANameWithCode));
                Assert.Equal(new[] { "未开户", "确认失败" }, rows.ConvertAll(r => r.Error));
                Assert.Equal("默认组合(P100)", rows[0].PortfolioNameWithCode);
            }
        }

        [Fact]
        public void SubmittingWithNoAccountSaysThereIsNone()
        {
            using (var view = Open(new Dictionary<string, object> { { "BusinAppOpenAccountList", new List<BusinAppOpenAccount>() } }))
            {
                // Messages closes each message box as it comes up, so the modal box the submit
                // shows does not hold up the test.
                List<string> messages = ViewHost.Messages(() => ViewHost.Call(view, "btn_Submit_Click", view, EventArgs.Empty));
                Assert.Equal(new[] { "没有需要开户的基金账户" }, messages);
            }
        }
    }
}
