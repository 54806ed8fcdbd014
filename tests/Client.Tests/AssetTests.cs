/*
 * Checks holding, split-share, asset, portfolio-bag and strategy queries over the shared core
 * service. Totals the service derives from its seeded holdings are compared with fixed numbers.
 * The split-share tests compare the summary's difference with the lots and then update one lot to
 * close it. They also show that a batch with any invalid entry changes nothing. The export and
 * view tests log in under two companies to show that each user sees only its own company's
 * products.
 */
using System.Collections.Generic;
using System.Linq;
using BrariNex.BusinessLogic.FundManager.Biz;
using BrariNex.BusinessLogic.FundPortfolioManager.Biz;
using BrariNex.BusinessLogic.FundPortfolioManager.Entity;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.WCF;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// Holdings, split shares, strategies and portfolio bags (008 Trade_Biz_Position_Edit / Trade_Biz_Apply, 003
    /// Fund_Biz_Invest, 004 PortofolioBag_Info) through the WCF channel to the core service stand-in, on the rows of
    /// its store (PRD002's money fund 000002: 3,000,000 shares held, 2,500,000 left in its split lots FSS004/FSS005).
    /// </summary>
    [Collection("CoreService")]
    public class AssetTests
    {
        /// <summary>
        /// Logs in afresh with the Md5 of the password. The result is not checked.
        /// </summary>
        private static LoginUser Admin()
        {
            return Login_Biz_Index.Login("admin", Helper_String_Number.Md5("Admin@123")).data.LoginUser;
        }

        [Fact]
        public void SplitShareCheckThenUpdateClosesTheDifference()
        {
            LoginUser user = Admin();
            // IsShowDifData returns only rows where the held and split shares differ. For PRD002's
            // money fund, 3,000,000 held minus 2,500,000 in lots gives the 500,000 Balance.
            GetSplitShareSummaryInput differences = new GetSplitShareSummaryInput { CompanyId = user.CompanyId, InvestProductCode = "PRD002", IsShowDifData = true };
            Trade_Ent_ShareSummary summary = Trade_Biz_Position_Edit.GetShareSummary(user, differences).data.Single();
            Assert.Equal(500000m, summary.Balance);

            // The lot query uses the summary row's own fund, distributor, unit and portfolio.
            List<Trade_Ent_FundSplitShare> lots = Trade_Biz_Position_Edit.GetFundSplitShare(user, new GetFundSplitShareInput
            {
                ProductCode = "PRD002", FundCode = summary.FundCode, DistributorCode2 = summary.DistributorCode2, UnitId = summary.UnitId, PortfolioId = summary.PortfolioId
            }).data;
            // Both lots of that fund come back in id order, and the first carries the fund's total
            // holding of 3,000,000.
            Assert.Equal(new[] { "FSS004", "FSS005" }, lots.Select(p => p.FundSplitShareId));
            Assert.Equal(3000000m, lots[0].HoldTotal);

            // After FSS004 is set to 2,000,000, the lots sum to the 3,000,000 held, which means
            // FSS004 held 1,500,000 before. The difference query then returns nothing.
            PageResultInfo<bool> updated = Trade_Biz_Position_Edit.UpdateFundSplitShare(user, new Dictionary<string, decimal> { { "FSS004", 2000000m } });
            Assert.True(updated.data);
            Assert.Empty(Trade_Biz_Position_Edit.GetShareSummary(user, differences).data);
        }

        [Fact]
        public void SplitShareUpdateBeyondTheLotOrOfAnUnknownLotIsRefusedWhole()
        {
            LoginUser user = Admin();
            // FSS001 at 100 is valid, but FSS003 at 500,001 is past its bound of 500,000, so the
            // whole batch is refused. An unknown id is refused by name.
            PageResultInfo<bool> tooMuch = Trade_Biz_Position_Edit.UpdateFundSplitShare(user, new Dictionary<string, decimal> { { "FSS001", 100m }, { "FSS003", 500001m } });
            PageResultInfo<bool> unknown = Trade_Biz_Position_Edit.UpdateFundSplitShare(user, new Dictionary<string, decimal> { { "FSS999", 1m } });

            Assert.False(tooMuch.data);
            Assert.Contains("可用余额须在0至500000", tooMuch.message);
            Assert.Equal("分拆份额FSS999不存在", unknown.message);
            List<Trade_Ent_FundSplitShare> lots = Trade_Biz_Position_Edit.GetFundSplitShare(user, new GetFundSplitShareInput
            {
                ProductCode = "PRD001", FundCode = "000001", DistributorCode2 = "001", UnitId = 100, PortfolioId = 100
            }).data;
            // FSS001 still has 800,000 left, which shows the valid entry of the refused batch was
            // not applied.
            Assert.Equal(800000m, lots.Single(p => p.FundSplitShareId == "FSS001").ResidualVol);
        }

        [Fact]
        public void HrHoldingsExportHasTheProductsAccountsAndShares()
        {
            // Exports PRD001's holdings with both trailing arguments empty.
            PageResultInfo<List<HoldShareExport>> export = Trade_Biz_Apply.GetHoldShareExport(Admin(), "PRD001", "", "");

            Assert.Equal(1, export.result);
            // Codes are sorted before comparing. The bond fund 000003 row carries transaction
            // account TX001101 and 400,000 available shares.
            Assert.Equal(new[] { "000001", "000003", "050002" }, export.data.Select(p => p.FundCode).OrderBy(p => p));
            HoldShareExport bond = export.data.Single(p => p.FundCode == "000003");
            Assert.Equal("TX001101", bond.TransactionAccountId);
            Assert.Equal(400000m, bond.AvailableVol);
        }

        [Fact]
        public void AllHoldingsExportHoldsTheCompanysProductsOnly()
        {
            List<Trade_Ent_FundDetail> holdings = Trade_Biz_Apply.GetHoldFundDetailAllProduct(Admin()).data;

            // The distinct external codes across all holdings are only SX0001 and SX0002 of the
            // admin's company.
            Assert.Equal(new[] { "SX0001", "SX0002" }, holdings.Select(p => p.ExtProductCode).Distinct().OrderBy(p => p));
        }

        [Fact]
        public void HoldingsOfAllProductsAtLoadAreTheCompanysOnly()
        {
            List<Trade_Ent_FundDetail> holdings = Trade_Biz_Apply.GetHoldFundDetail(Admin(), "").data;

            // An empty product argument returns holdings of every product of the company: the same
            // two as above.
            Assert.Equal(new[] { "SX0001", "SX0002" }, holdings.Select(p => p.ExtProductCode).Distinct().OrderBy(p => p));
        }

        [Fact]
        public void AnotherCompanysUserHasThePositionMenuAndItsOwnHoldingAlone()
        {
            // Logs in as a user of another company. That user is granted the position-details form
            // and sees a single holding, SX0201 of PRD201.
            LoginUser zhaoliu = Login_Biz_Index.Login("zhaoliu", Helper_String_Number.Md5("Zl@12345")).data.LoginUser;

            Assert.Contains(UserPrivilage_Biz_Index.GetGrantMenuByUser(zhaoliu), p => p.FormKey == "Trade_Frm_Position_Details_Skin");
            Trade_Ent_FundDetail holding = Trade_Biz_Apply.GetHoldFundDetail(zhaoliu, "").data.Single();
            Assert.Equal("SX0201", holding.ExtProductCode);
            Assert.Equal("PRD201", Data_ProductList.GetData(zhaoliu).Single().ProductCode);
        }

        [Fact]
        public void AssetSummaryAndViewAreSummedFromTheHoldings()
        {
            LoginUser user = Admin();
            PageResultInfo<Trade_Ent_AssetSummary> summary = Trade_Biz_Apply.GetAssetSummary(user);
            List<HoldAssetView> view = Trade_Biz_Apply.AssetView(user).data;

            // 5,526,625 spread over 4 holdings. PRD001's three funds make up 2,526,625, leaving
            // 3,000,000 and one holding for the company's other products.
            Assert.Equal(5526625m, summary.data.TotalAsset);
            Assert.Equal(4m, summary.data.HoldCount);
            Assert.Equal(2526625m, view.Single(p => p.ProductCode == "PRD001").MarketValue);
            Assert.Equal(3, view.Single(p => p.ProductCode == "PRD001").HoldFundCount);
        }

        [Fact]
        public void PortfolioBagDetailsAreComputedFromItsNavsAndPositions()
        {
            LoginUser user = Admin();
            // Bag SA0001 is found in the list, and its customer number is passed back for the
            // details call.
            PortfolioBagInfo bag = PortofolioBag_Info.GetPortfolioBagList(user).Result.Single(p => p.PortfolioCode == "SA0001");
            PortfolioBagDetails details = PortofolioBag_Info.GetPortfolioBagDetails(user, bag.PortfolioCode, bag.CustomerNo).Result;

            Assert.Equal("稳健型", bag.PortfolioType);
            Assert.Equal("82", details.CompositeScore);
            // Fund weights are formatted as percentages with two decimals and sum to 100%. The
            // history holds six points, the last with a change of 0.00%.
            Assert.Equal(new[] { "50.00%", "30.00%", "20.00%" }, details.FundRatioList.Select(p => p.Ratio));
            Assert.Equal(6, details.HistoryChangeList.Count);
            Assert.Equal("0.00%", details.HistoryChangeList.Last().Change);
        }

        [Fact]
        public void StrategiesOfASceneAndTheirPurchaseRules()
        {
            LoginUser user = Admin();
            // Manager M001 has one strategy, S1001, in scene SC01. Its detail reports a rise of
            // 0.0235.
            List<InvestStrategy> strategies = Fund_Biz_Invest.GetInvestPortfolios(user, new InvestStrategyReq { ManagerId = "M001", SceneId = "SC01" }).Result;
            Assert.Equal("S1001", strategies.Single().DisplayId);
            Assert.Equal("0.0235", Fund_Biz_Invest.GetInvestPortfolioDetail(user, new InvestStrategyDetailReq { ManagerId = "M001", DisplayId = "S1001" }).Result.PflNav.PflRise);

            Invest022Req buy = new Invest022Req { ProductCode = "PRD001", UnitId = 100, PortfolioId = 100, ManagerId = "M001", DisplayId = "S1001", DistributorCode2 = "001", ApplicationAmount = 50m };
            // A purchase of 50 is below the 100 minimum and is refused. At 5,000 the request
            // creates an application with audit state -1 under the strategy's fund name.
            Assert.Equal("申购金额不得低于100元", Fund_Biz_Invest.TG022(user, buy).Message);
            buy.ApplicationAmount = 5000m;
            BusinApp app = Fund_Biz_Invest.TG022(user, buy).Result;
            Assert.Equal(-1, app.AuditState);
            Assert.Equal("示例活钱管家", app.FundName);

            // Strategy S1002 is refused as not buyable now, and the message names the strategy.
            buy.DisplayId = "S1002";
            Assert.Equal("策略示例稳健配置当前不可买入", Fund_Biz_Invest.TG022(user, buy).Message);
        }
    }
}
