/*
 * Checks FundPool_Biz_Basic.GetZenreFenList against a fake IFundPool. FundPoolHandler returns six
 * funds, and a pool detail that holds only IN-POOL. The test expects only the funds that are
 * outside the pool and inside the chosen scale and purchase-limit bands.
 */
using System.Collections.Generic;
using System.Linq;
using BrariNex.BusinessLogic.TradeManager.Biz;
using ObvaRia.Business.Contract;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.FundPool;
using ObvaRia.Business.Entity.WCF;
using Xunit;

namespace Biz.Tests
{
    public class FundPoolHandler
    {
        /// <summary>
        /// Scale is given in units of 1亿, so Fund("SCALE-5", 5, 0) gets FundScale 500000000;
        /// dayLimit is used as given.
        /// </summary>
        private static BusinAppAllotResult Fund(string code, decimal scale, decimal dayLimit)
        {
            return new BusinAppAllotResult { FundCode = code, FundName = code, FundScale = scale * 100000000, DayLimit = dayLimit, DrawDay = 1 };
        }

        public ResultInfo<List<BusinAppAllotResult>> GetZenreFenList(LoginUser loginUser, FilterFundRequest condition)
        {
            // Under the test's bands, IN-POOL drops out as a pool member, SCALE-2 because 2亿 is
            // not more than 2亿, SCALE-11 as above 10亿, and LIMIT-BIG because 20000000 is 0.2亿.
            // SCALE-10 stays at exactly 10亿 and 0.1亿.
            return new ResultInfo<List<BusinAppAllotResult>>(new List<BusinAppAllotResult>
            {
                Fund("IN-POOL", 5, 0), Fund("SCALE-2", 2, 0), Fund("SCALE-5", 5, 0), Fund("SCALE-10", 10, 10000000),
                Fund("SCALE-11", 11, 0), Fund("LIMIT-BIG", 5, 20000000)
            });
        }

        public ResultInfo<FundPoolDetailResponse> GetFundPoolDetail(LoginUser loginUser, string fundPoolId)
        {
            return new ResultInfo<FundPoolDetailResponse>(new FundPoolDetailResponse
            {
                FundListDetail = new List<BusinAppAllotResult> { Fund("IN-POOL", 5, 0) }
            });
        }
    }

    public class FundPoolBizTests
    {
        [Fact]
        public void CandidatesAreTheFundsOutsideThePoolWithinTheChosenBands()
        {
            using (FakeService.Host<IFundPool>(new FundPoolHandler()))
            {
                // scale "2": more than 2亿 up to 10亿; purchase limit "2": at most 0.1亿 a day; no return-rate filter
                var condition = new FilterFundRequest { FundScale = "2", SGUpLimit = "2", RefundDay = "1", QGAmount = "0", ProfitRate = null };
                var result = FundPool_Biz_Basic.GetZenreFenList(new LoginUser { UserNO = "U001" }, condition, "P-TEST");
                Assert.True(result.Succeed);
                // The expected sequence also keeps the handler's order.
                Assert.Equal(new[] { "SCALE-5", "SCALE-10" }, result.Result.Select(f => f.FundCode));
            }
        }
    }
}
