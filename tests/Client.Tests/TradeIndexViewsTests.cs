/*
 * Opens the trade application and position detail views by form key through the main window and
 * checks their ticks, button locking and product switching against the orders and holdings held by
 * the core service. Open registers the view's assembly, shows the window, transfers to the view
 * and returns it with a reader for its fields. Close closes that one document and hides the
 * window. Each test reads what it needs before Close and asserts afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.FormPage;
using BrariNex.UI.AssetInfo;
using BrariNex.UI.TradeIndex;
using BrariNex.Utility;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ObvaRia.Business.Entity.PageEntity;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// 015's 交易申请 and 028's 持仓明细, opened by FormKey through the main window, on the stand-in's orders and holdings.
    /// </summary>
    [Collection("CoreService")]
    public class TradeIndexViewsTests
    {
        /// <summary>
        /// Opens a view from the menu as the main window does; field reads its private fields
        /// </summary>
        private static T Open<T>(MainForm_Skin main, string caption, string formKey, out Func<string, object> field) where T : Control
        {
            CoreServiceFixture.AddViews(typeof(T).Assembly);
            main.Show();
            TransferHelper.TransferView(caption, formKey);
            T view = main.DocumentManager.View.Documents.Cast<BaseDocument>().Select(p => p.Control).OfType<T>().Single();
            // The reader looks fields up on T itself, public or not.
            field = name => typeof(T).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(view);
            return view;
        }

        private static void Close(MainForm_Skin main, Control view)
        {
            // Single fails unless exactly one document hosts the view.
            main.DocumentManager.View.Controller.Close(main.DocumentManager.View.Documents.Cast<BaseDocument>().Single(p => p.Control == view));
            main.Hide();
        }

        [Fact]
        public void OrderTickedInOneOrderTypeIsNotTickedInTheNextTypesList()
        {
            MainForm_Skin main = CoreServiceFixture.MainWindow(Login_Biz_Index.Login("admin", Helper_String_Number.Md5("Admin@123")).data.LoginUser);
            Func<string, object> field;
            Trade_Frm_Index_Skin view = Open<Trade_Frm_Index_Skin>(main, "交易申请", "Trade_Frm_Index_Skin", out field);
            GridView rows = (GridView)field("customGridView1");
            // Loading is done once rows exist and the query button is enabled again.
            CoreServiceFixture.Pump(() => rows.RowCount > 0 && ((Control)field("btnQuery")).Enabled);
            // Ticks the first order in the first order type.
            rows.SelectRow(0);

            // 交易撤单: the query replaces the list
            object executeList = field("DataList");
            ((ComboBoxEdit)field("cmbOrderType")).SelectedIndex = 4;
            // Compares references: the wait ends only when the query has replaced the list object
            // saved before the switch.
            CoreServiceFixture.Pump(() => field("DataList") != executeList && ((Control)field("btnQuery")).Enabled);
            int revokable = rows.RowCount;
            int[] ticked = rows.GetSelectedRows();
            Close(main, view);
            // The revoke list has orders, yet none carries over the earlier tick.
            Assert.True(revokable > 0);
            Assert.Empty(ticked);
        }

        [Fact]
        public void SearchFromTheO32ImportKeepsTheButtonsOfAnOrderTypeWithoutTheRightLocked()
        {
            const string certNo = "110101199001011234";
            // A clerk with no group menus, so it lacks order type 1's right.
            UserInfo clerk = new UserInfo { UserNo = "T6101", UserName = "测试T6101", MobileNo = "13900000000", CertificateType = "0", CertificateNo = certNo, UserRole = "2" };
            Assert.True(BrariNex.BusinessLogic.UserPrivilage.Biz.Power_Biz_User_Qperator.AddUser(Login_Biz_Index.Login("admin", Helper_String_Number.Md5("Admin@123")).data.LoginUser, clerk, "IG001", false).Result);
            // Logs in as the clerk with the default password, the last eight characters of the
            // 18-character number hashed.
            MainForm_Skin main = CoreServiceFixture.MainWindow(Login_Biz_Index.Login("T6101", Helper_String_Number.Md5(certNo.Substring(certNo.Length - 8))).data.LoginUser);
            // The warnings (没有权限操作, 没有查询到数据) are closed as they come up
            Timer boxes = new Timer { Interval = 100 };
            // A WinForms timer ticks on the UI thread while messages are pumped, closing each
            // visible modal box so it cannot block the test.
            boxes.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(p => p.Modal && p.Visible).ToList().ForEach(p => p.Close());
            boxes.Start();
            try
            {
                Func<string, object> field;
                Trade_Frm_Index_Skin view = Open<Trade_Frm_Index_Skin>(main, "交易申请", "Trade_Frm_Index_Skin", out field);
                CoreServiceFixture.Pump(() => false, 2);
                ((ComboBoxEdit)field("cmbOrderType")).SelectedIndex = 1; // 交易经办, whose right (4004) the clerk lacks
                CoreServiceFixture.Pump(() => false, 1);

                // Trade_Frm_O32_Skin hands over its dates after an import: the order type stays 1 and the view searches
                TransferHelper.TransferView("交易指令管理", "Trade_Frm_Index_Skin", new Dictionary<string, object> { { "FormName", "Trade_Frm_O32_Skin" }, { "BeginTime", DateTime.Today }, { "EndTime", DateTime.Today } });
                // The handover makes the view search with order type 1 still selected.
                CoreServiceFixture.Pump(() => false, 3);
                bool[] enabled = new[] { "btn_Operator", "btn_Export_Excel", "btnQuery" }.Select(p => ((Control)field(p)).Enabled).ToArray();
                Close(main, view);
                // All three buttons must stay locked after that search.
                Assert.Equal(new[] { false, false, false }, enabled);
            }
            finally
            {
                // Disposed in finally, so no box-closing timer is left running for later tests.
                boxes.Dispose();
            }
        }

        [Fact]
        public void HoldingsFollowTheProductChosenAfterAnother()
        {
            MainForm_Skin main = CoreServiceFixture.MainWindow(Login_Biz_Index.Login("admin", Helper_String_Number.Md5("Admin@123")).data.LoginUser);
            Func<string, object> field;
            Trade_Frm_Position_Details_Skin view = Open<Trade_Frm_Position_Details_Skin>(main, "持仓明细", "Trade_Frm_Position_Details_Skin", out field);
            // Waits until the view's own load flag is set.
            CoreServiceFixture.Pump(() => (bool)field("_isLoad"));
            GridView rows = (GridView)field("customGridView1");
            SearchLookUpEdit product = (SearchLookUpEdit)field("cmb_ProductList");

            product.EditValue = "PRD001"; // SX0001
            // The first product's holdings must appear before switching.
            CoreServiceFixture.Pump(() => rows.RowCount > 0);
            product.EditValue = "PRD002"; // SX0002
            // A fixed pump, since a refresh for the second product cannot be told apart by row
            // count.
            CoreServiceFixture.Pump(() => false, 1);
            // Every shown row, read by handle.
            Trade_Ent_FundDetail[] shown = Enumerable.Range(0, rows.RowCount).Select(h => (Trade_Ent_FundDetail)rows.GetRow(h)).ToArray();
            string total = ((Control)field("lbl_Total")).Text;
            Close(main, view);
            Assert.Equal(new[] { "PRD002" }, shown.Select(p => p.ProductCode).Distinct());
            // The total label equals the rows' market values summed and formatted with "N2", e.g.
            // 1234.5 as "1,234.50" in a culture using those separators.
            Assert.Equal(shown.Sum(p => p.MarketValue).ToString("N2"), total);
        }
    }
}
