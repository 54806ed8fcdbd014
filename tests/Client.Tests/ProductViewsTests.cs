/*
 * Reads product PRD001 through Product_Biz as the logged-in admin and checks two things. First,
 * its account listing pairs each portfolio with a trade account, and lists the TA accounts tied to
 * those trade accounts. Second, an edited portfolio survives a save and reload, while giving a
 * portfolio a code already in use is refused. Both tests sit in the CoreService collection, so
 * they run one after another against the same store.
 */
using System.Linq;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.ProductManager.Biz;
using BrariNex.BusinessLogic.ProductManager.Entity;
using BrariNex.Utility;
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
            // The password is sent as its MD5 digest, made by Helper_String_Number.Md5, not as
            // plain text.
            return Login_Biz_Index.Login("admin", Helper_String_Number.Md5("Admin@123")).data.LoginUser;
        }

        [Fact]
        public void ProductListsATradeAccountPerPortfolioAndItsFundAccounts()
        {
            Product_Ent_AccInfo accounts = Product_Biz.GetTransactionListV2(Admin(), "PRD001");
            // The IDs are sorted before the comparison, so the test does not depend on the order
            // in which the service returns accounts.
            Assert.Equal(new[] { "TX001100", "TX001101", "TX001102" }, accounts.AccountDetailList.Select(p => p.TradeAccountID).OrderBy(p => p));
            Assert.Equal("权益单元", accounts.AccountDetailList.Single(p => p.TradeAccountID == "TX001102").PortfolioUnitBelongs);
            Assert.Contains(accounts.TAAccountDetailList, p => p.TAAccountCode == "980000000001" && p.TransactionAccountID == "TX001100");
        }

        [Fact]
        public void EditedPortfolioIsReadBackAndACodeUsedTwiceIsRefused()
        {
            LoginUser user = Admin();
            ProductEditEnt product = Product_Biz.GetInvestProductV2(user, "PRD001").Result;
            PortfolioSimpleInfo portfolio = product.InvestmentUnitList.SelectMany(u => u.PortfolioList).Single(p => p.PortfolioCode == "P102");
            portfolio.PortfolioName = "权益组合二（改）";
            Assert.True(Product_Biz.UpdateInvestProductV2(user, product).Succeed);
            Assert.Contains(Product_Biz.GetInvestProductV2(user, "PRD001").Result.InvestmentUnitList.SelectMany(u => u.PortfolioList), p => p.PortfolioName == "权益组合二（改）");

            // The same product object is saved again, still carrying the new name, but with P102's
            // code changed to P101, which the expected message shows is already taken. The update
            // must fail with the duplicate-code text.
            portfolio.PortfolioCode = "P101";
            ResultInfo<bool> refused = Product_Biz.UpdateInvestProductV2(user, product);
            Assert.False(refused.Succeed);
            Assert.Equal("投资组合代码【P101】重复", refused.Message);
        }
    }
}
