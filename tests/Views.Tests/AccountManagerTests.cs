/*
 * Fills the application grid of Account_Frm_QueryApp_Skin with two applications and ticks its
 * select-all box. Only the application with DealStatus 90 may become selected; the one with 02
 * stays unselected.
 */
using System.Collections.Generic;
using BrariNex.BusinessLogic.AccountManager.Entity;
using BrariNex.UI.AccountManager;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

namespace Views.Tests
{
    /// <summary>
    /// 011's query of fund-account applications (Account_Frm_QueryApp_Skin): which rows the user can pick for the
    /// batch download of electronic bills.
    /// </summary>
    [Collection("Views")]
    public class AccountManagerTests
    {
        [Fact]
        public void SelectAllPicksOnlyApplicationsWhoseBillCanBeDownloaded()
        {
            using (var form = new Account_Frm_QueryApp_Skin())
            {
                var rows = new List<Account_Ent_AppView>
                {
                    new Account_Ent_AppView { InvestAppSheetNo = "A001", DealStatus = "90" },
                    new Account_Ent_AppView { InvestAppSheetNo = "A002", DealStatus = "02" }
                };
                ((GridControl)form.Controls.Find("gridControlAccountApp", true)[0]).DataSource = rows;

                ((CheckEdit)form.Controls.Find("ckSelect", true)[0]).Checked = true;

                Assert.True(rows[0].IsSelected);
                Assert.False(rows[1].IsSelected);
            }
        }
    }
}
