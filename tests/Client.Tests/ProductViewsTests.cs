/*
 * Checks what product management and the edit view it opens read and save for product PRD001:
 * trade and TA accounts, portfolio edits, a failed lookup and the modify link. ProductManagement
 * opens the view from the menu with a ProductCode parameter and waits until two unit rows are
 * listed. View returns the single open document control of a type, and Field reads a non-public
 * instance field by reflection. Close closes the given documents and hides the window, so each UI
 * test reads its values first and asserts after.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.ProductManager.Biz;
using BrariNex.BusinessLogic.ProductManager.Entity;
using BrariNex.FormPage;
using BrariNex.FormPage.Product;
using BrariNex.UI.ProductManager;
using BrariNex.UI.ProductManager.Controls;
using BrariNex.Utility;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// What 产品管理 and the views it opens read and save of a product through 022's Product_Biz and the stand-in:
    /// its trade and TA accounts (登记信息) and its units' portfolios (修改).
    /// </summary>
    [Collection("CoreService")]
    public class ProductViewsTests
    {
        private static LoginUser Admin()
        {
            // Login hashes the password with MD5; the returned user's token is the client's
            // current one.
            return Login_Biz_Index.Login("admin", Helper_String_Number.Md5("Admin@123")).data.LoginUser;
        }

        [Fact]
        public void ProductListsATradeAccountPerPortfolioAndItsFundAccounts()
        {
            Product_Ent_AccInfo accounts = Product_Biz.GetTransactionListV2(Admin(), "PRD001");
            // One trade account per portfolio, compared sorted.
            Assert.Equal(new[] { "TX001100", "TX001101", "TX001102" }, accounts.AccountDetailList.Select(p => p.TradeAccountID).OrderBy(p => p));
            // TX001102 belongs to the equity unit.
            Assert.Equal("权益单元", accounts.AccountDetailList.Single(p => p.TradeAccountID == "TX001102").PortfolioUnitBelongs);
            // TA account 980000000001 is linked to trade account TX001100.
            Assert.Contains(accounts.TAAccountDetailList, p => p.TAAccountCode == "980000000001" && p.TransactionAccountID == "TX001100");
        }

        [Fact]
        public void EditedPortfolioIsReadBackAndACodeUsedTwiceIsRefused()
        {
            LoginUser user = Admin();
            // The editable product, whose portfolios are searched across all units.
            ProductEditEnt product = Product_Biz.GetInvestProductV2(user, "PRD001").Result;
            PortfolioSimpleInfo portfolio = product.InvestmentUnitList.SelectMany(u => u.PortfolioList).Single(p => p.PortfolioCode == "P102");
            portfolio.PortfolioName = "权益组合二（改）";
            // The whole product object is saved, carrying the renamed portfolio.
            Assert.True(Product_Biz.UpdateInvestProductV2(user, product).Succeed);
            Assert.Contains(Product_Biz.GetInvestProductV2(user, "PRD001").Result.InvestmentUnitList.SelectMany(u => u.PortfolioList), p => p.PortfolioName == "权益组合二（改）");

            // The same object now has P102 renamed to the code of another portfolio, and the save
            // is refused with that exact message.
            portfolio.PortfolioCode = "P101";
            ResultInfo<bool> refused = Product_Biz.UpdateInvestProductV2(user, product);
            Assert.False(refused.Succeed);
            Assert.Equal("投资组合代码【P101】重复", refused.Message);
        }

        [Fact]
        public void ProductWhoseLookupFailsKeepsNothingOfTheProductBefore()
        {
            MainForm_Skin main = CoreServiceFixture.MainWindow(Admin());
            Product_Frm_Manage_Skin manage = ProductManagement(main);
            // The portfolio panel caption carries the selected unit's name.
            GroupControl portfolios = Field<GroupControl>(manage, "groupControl2");
            Assert.Equal("下属基金组合 - 默认单元", portfolios.Text);

            // An unknown code; pumping continues until the unit grid is empty.
            Field<SearchLookUpEdit>(manage, "cbb_ProductList").EditValue = "PRD999"; // 产品不存在
            CoreServiceFixture.Pump(() => Field<GridView>(manage, "customGridView1").RowCount == 0);
            string caption = portfolios.Text;
            // Read before Close, since closing disposes the view.
            ProductEditEnt current = Field<ProductEditEnt>(manage, "_currentProduct");
            Close(main, manage);
            // The caption loses its unit suffix and no current product is kept.
            Assert.Equal("下属基金组合", caption);
            Assert.Null(current);
        }

        [Fact]
        public void ModifyLinkOfAPortfolioOpensTheEditViewOnItsUnitAndPortfolio()
        {
            MainForm_Skin main = CoreServiceFixture.MainWindow(Admin());
            Product_Frm_Manage_Skin manage = ProductManagement(main);
            // The second unit and its second portfolio are focused before the link handler runs.
            Field<GridView>(manage, "customGridView1").FocusedRowHandle = 1; // 权益单元
            Field<GridView>(manage, "customGridView2").FocusedRowHandle = 1; // P102

            // The private handler is invoked with null sender and arguments, so it works from the
            // focused rows alone.
            manage.GetType().GetMethod("repositoryItemHyperLinkEdit2_ButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manage, new object[] { null, null });
            Product_Frm_Operator_Skin edit = View<Product_Frm_Operator_Skin>(main);
            XtraTabControl units = Field<XtraTabControl>(edit, "tab_Units");
            // Waits until the edit view shows both units.
            CoreServiceFixture.Pump(() => units.TabPages.Count == 2);
            // The selected tab names the unit, and its first control holds the selected portfolio.
            string unit = units.SelectedTabPage.Text, portfolio = ((InvestmentUnitView)units.SelectedTabPage.Controls[0]).SelectPortfolioView.PortfolioCode;
            Close(main, manage, edit);
            Assert.Equal("权益单元", unit);
            Assert.Equal("P102", portfolio);
        }

        /// <summary>
        /// 产品管理 opened from the menu on PRD001, its two units listed
        /// </summary>
        private static Product_Frm_Manage_Skin ProductManagement(MainForm_Skin main)
        {
            CoreServiceFixture.AddViews(typeof(Product_Frm_Manage_Skin).Assembly);
            main.Show();
            // The dictionary passes PRD001 to the view as its starting product.
            TransferHelper.TransferView("产品管理", "Product_Frm_Manage_Skin", new Dictionary<string, object> { { "ProductCode", "PRD001" } });
            Product_Frm_Manage_Skin manage = View<Product_Frm_Manage_Skin>(main);
            // Two unit rows mean PRD001 has loaded.
            CoreServiceFixture.Pump(() => Field<GridView>(manage, "customGridView1").RowCount == 2);
            return manage;
        }

        private static T View<T>(MainForm_Skin main)
        {
            // Single fails unless exactly one open document hosts a T.
            return main.DocumentManager.View.Documents.Cast<BaseDocument>().Select(p => p.Control).OfType<T>().Single();
        }

        private static T Field<T>(object view, string name)
        {
            // Only non-public instance fields are searched; a wrong name leaves GetField returning
            // null.
            return (T)view.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
        }

        private static void Close(MainForm_Skin main, params Control[] views)
        {
            // The documents are copied to a list first, so closing does not change the collection
            // being enumerated.
            main.DocumentManager.View.Documents.Cast<BaseDocument>().Where(p => views.Contains(p.Control)).ToList().ForEach(p => main.DocumentManager.View.Controller.Close(p));
            main.Hide();
        }
    }
}
