/*
 * Exercises the fund pool calls end to end over the service channel. These calls split an amount
 * across a pool's funds and store the split as applications, read a split back by its sheet
 * number, and add and edit pools. Every test first logs in as the administrator through Admin and
 * passes that LoginUser to each Biz call. The CoreService collection makes xUnit run these tests
 * one after another on the fixture they share.
 */
using System.Collections.Generic;
using System.Linq;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.FundPool;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.WCF;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// Fund pools and the money-fund split orders (008 FundPool_Biz_Basic / FundPool_Biz_Trade) through the WCF
    /// channel to the core service stand-in.
    /// </summary>
    [Collection("CoreService")]
    public class FundPoolTests
    {
        /// <summary>
        /// Logs in as the administrator and returns its LoginUser. It reads data without checking
        /// result, so a refused login surfaces as a NullReferenceException rather than as an
        /// assertion.
        /// </summary>
        private static LoginUser Admin()
        {
            return Login_Biz_Index.Login("admin", Helper_String_Number.Md5("Admin@123")).data.LoginUser;
        }

        [Fact]
        public void SplitOrdersAreStoredAsApplicationsWaitingForReview()
        {
            LoginUser user = Admin();
            // DistributeFund splits 300000 over the funds of pool FP001. Each fund code and its
            // share are copied into one application of its own, and all of them carry the same
            // product, unit and portfolio.
            List<BusinAppAllotResult> split = FundPool_Biz_Trade.DistributeFund(user, 300000m, "FP001").Result;
            List<BusinApp> orders = split.Select(p => new BusinApp { CompanyId = user.CompanyId, ProductCode = "PRD001", DistributorCode2 = "001", BusinessCode = "022", FundCode = p.FundCode, ApplicationAmount = p.ApplicationAmount, UnitId = 100, PortfolioId = 100 }).ToList();

            // The whole batch is sent in one AccepBusinAppList call.
            ResultInfo<List<BusinAppResponse>> accepted = FundPool_Biz_Trade.AccepBusinAppList(user, orders);

            Assert.True(accepted.Succeed, accepted.Message);
            // Each accepted application must get its own InvestAppSheetNo. Counting distinct
            // numbers catches a batch that came back under a single reused number.
            Assert.Equal(split.Count, accepted.Result.Select(p => p.BusinApp.InvestAppSheetNo).Distinct().Count());
            // An AuditState of -1 marks an application as not yet reviewed.
            Assert.All(accepted.Result, p => { Assert.Equal(-1, p.BusinApp.AuditState); Assert.Equal("申购", p.BusinApp.AppBusinTypeFriendlyName); });
            // The stored shares must add back to exactly 300000, so no rounding remainder may be
            // lost in the split.
            Assert.Equal(300000m, accepted.Result.Sum(p => p.BusinApp.ApplicationAmount));

            // Changing orders[0] and resending the same batch checks that one unknown fund code
            // yields the server's message naming that code.
            orders[0].FundCode = "999999";
            Assert.Equal("基金999999不存在", FundPool_Biz_Trade.AccepBusinAppList(user, orders).Message);
        }

        [Fact]
        public void DistributedOrderIsFoundByItsSheetNumber()
        {
            LoginUser user = Admin();
            // No FundCode is set, so the pool chooses the funds. The odd cent in 1000.01 may not
            // divide evenly across several funds, which is what the sum check below watches for.
            BusinApp order = new BusinApp { ProductCode = "PRD002", DistributorCode2 = "001", BusinessCode = "022", ApplicationAmount = 1000.01m, UnitId = 100, PortfolioId = 100 };

            // FundDistribute returns the order with the sheet number it was stored under, and
            // SearchFundDistributeRes reads the split back by that number.
            BusinApp distributed = FundPool_Biz_Trade.FundDistribute(user, order, "FP001").Result;
            List<BusinAppAllotResult> parts = FundPool_Biz_Trade.SearchFundDistributeRes(user, distributed.InvestAppSheetNo).Result;

            // There must be one part per fund listed in the pool detail, so the split covers every
            // fund of FP001.
            Assert.Equal(FundPool_Biz_Basic.GetFundPoolDetail(user, "FP001").Result.FundListDetail.Count, parts.Count);
            Assert.Equal(1000.01m, parts.Sum(p => p.ApplicationAmount));
        }

        [Fact]
        public void PoolNameMustBeGivenAndNew()
        {
            LoginUser user = Admin();
            // Adding a name not yet in use must succeed, and its FundPoolId is reused for the edit
            // below.
            ResultInfo<FundPool> added = FundPool_Biz_Basic.AddFundPool(user, "测试新基金池");

            Assert.True(added.Succeed, added.Message);
            Assert.Equal("基金池名称“货币基金池”已存在", FundPool_Biz_Basic.AddFundPool(user, "货币基金池").Message);
            // A name made of a single blank is refused as empty, so blanks are ignored when the
            // name is checked.
            Assert.Equal("基金池名称不能为空", FundPool_Biz_Basic.AddFundPool(user, " ").Message);

            // The Add is marked IsManual, so the fund must appear both in FundListDetail and in
            // ManualAddFundList of the detail read back.
            ResultInfo<bool> modified = FundPool_Biz_Basic.ModifyFundPool(user, added.Result.FundPoolId, new List<ModifiedFund> { new ModifiedFund { FundCode = "000004", OperateType = "Add", IsManual = true } });
            Assert.True(modified.Result);
            FundPoolDetailResponse detail = FundPool_Biz_Basic.GetFundPoolDetail(user, added.Result.FundPoolId).Result;
            Assert.Equal("000004", detail.FundListDetail.Single().FundCode);
            Assert.Equal(new[] { "000004" }, detail.ManualAddFundList);
        }
    }
}
