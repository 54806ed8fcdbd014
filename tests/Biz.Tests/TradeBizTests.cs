/*
 * Tests for the trade confirmation query and the confirmation export, with two handler classes in
 * place of the public-information and application services. The export handler records the begin
 * and end dates it receives. The confirmation handler returns two redemption records that differ
 * only in order code and large-redemption flag. The last test hosts no handler, so its Biz call
 * has no service to reach.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrariNex.Biz.Account;
using BrariNex.BusinessLogic.TradeManager.Biz;
using ObvaRia.Business.Contract;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.WCF;
using Xunit;

namespace Biz.Tests
{
    public class CfmExportHandler
    {
        /// <summary>
        /// Both stay at DateTime's default until the export call reaches the handler.
        /// </summary>
        public DateTime AskedStart, AskedEnd;

        public ResultInfo<List<BusinCfmBuinessExport>> GetBusinCfmBuinessExport_Other(LoginUser loginUser, DateTime startTime, DateTime endTime)
        {
            AskedStart = startTime;
            AskedEnd = endTime;
            // One record with an amount of three decimals, a whole-number Nav, a real transaction
            // date and DateTime.MinValue as the arrival date, to show how each is written out.
            return new ResultInfo<List<BusinCfmBuinessExport>>(new List<BusinCfmBuinessExport>
            {
                new BusinCfmBuinessExport { FundCode = "000001", ConfirmedAmount = 1234567.891m, Nav = 1.5m, TransactionDate = new DateTime(2024, 3, 5), MoneyArrivalDate = DateTime.MinValue, ExecuteCfmNo = "TS000001" }
            });
        }
    }

    public class CfmHandler
    {
        public ResultInfo<BusinAppSearchResult> GetBusinCfm(LoginUser loginUser, BusinAppSearchCondition option)
        {
            // Paging claims two rows to match the two records. Both use business code 024, one
            // with an empty flag and one with "1".
            return new ResultInfo<BusinAppSearchResult>(new BusinAppSearchResult
            {
                Paging = new PagingEntity { DataCount = 2 },
                BusinAppNickInfo = new List<BusinAppNickInfo>
                {
                    new BusinAppNickInfo { OrderCode = "O1", BusinessCode = "024", LageredemptionFlag = "", DistributorName = "示例银行", ReturnCode = "0000" },
                    new BusinAppNickInfo { OrderCode = "O2", BusinessCode = "024", LageredemptionFlag = "1", DistributorName = "示例银行", ReturnCode = "0000" }
                }
            });
        }
    }

    public class TradeBizTests
    {
        private static readonly LoginUser User = new LoginUser { UserNO = "U001" };

        [Fact]
        public void ConfirmationExportWritesPlainNumbersAndCompactDates()
        {
            var handler = new CfmExportHandler();
            using (FakeService.Host<IPublicInfo>(handler))
            {
                // the 010 export form asks with one day as both begin and end; an unreadable end means today
                var result = Trade_Biz_Apply.BusinCfmBuinessExport(User, "03/05/2024", "");
                // "03/05/2024" is read month first, giving 5 March 2024, and the empty end becomes
                // DateTime.Today.
                Assert.Equal(new DateTime(2024, 3, 5), handler.AskedStart);
                Assert.Equal(DateTime.Today, handler.AskedEnd);
                var row = Assert.Single(result.data);
                // 1234567.891 keeps two decimals with no group separators, and Nav 1.5 gets four.
                // The date becomes yyyyMMdd, and both the MinValue date and the unset entry date
                // come out empty.
                Assert.Equal("1234567.89", row.ConfirmedAmount);
                Assert.Equal("1.5000", row.Nav);
                Assert.Equal("20240305", row.TransactionDate);
                Assert.Equal("", row.MoneyArrivalDate);
                Assert.Equal("", row.FinancialEntryDate);
            }
        }

        [Fact]
        public void ARedemptionConfirmationWithoutALargeRedemptionFlagIsStillListed()
        {
            using (FakeService.Host<IBusinApply>(new CfmHandler()))
            {
                var result = Trade_Biz_Apply.TradeCfm(User, "", "", "", "1", "20", "", "", "", "", "", "", "", "", "", "", false);
                Assert.Equal(new[] { "O1", "O2" }, result.data.Select(r => r.OrderCode));
                // The empty flag becomes null instead of dropping the row, and "1" reads as 连续赎回.
                Assert.Null(result.data[0].LageredemptionFlag);
                Assert.Equal("连续赎回", result.data[1].LageredemptionFlag);
            }
        }

        [Fact]
        public void ConfirmationExportKeepsTheExecutionConfirmationNumber()
        {
            using (FakeService.Host<IPublicInfo>(new CfmExportHandler()))
            {
                // C33 of the export comes from the record the service sent
                var row = Assert.Single(Trade_Biz_Apply.BusinCfmBuinessExport(User, "03/05/2024", "").data);
                Assert.Equal("TS000001", row.ExecuteCfmNo);
            }
        }

        [Fact]
        public void AnUnreachableServiceGivesTheConnectionMessage()
        {
            // No FakeService is hosted here, so the call fails with result 0 and the connection
            // message.
            var result = Account_Biz_Manage.GetTransactionList(User, "P001");
            Assert.Equal(0, result.result);
            Assert.Equal("无法连接服务器，请检查网络或服务器地址设置", result.message);
        }
    }
}
