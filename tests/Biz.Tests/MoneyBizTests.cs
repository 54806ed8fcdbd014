/*
 * Runs the debit order query against a fake IBusinApply handler and checks how each order becomes
 * a display row. Amounts get two decimals and dates are written as yyyy-MM-dd. The numeric state
 * becomes text, and the names of who entered and reviewed the order come from its audit list. The
 * handler answers one full order and one bare order, or, when Fail is set, a failed result with no
 * message, which the query must replace with its default text.
 */
using System;
using System.Collections.Generic;
using BrariNex.Biz.Money;
using ObvaRia.Business.Contract;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Ysstech;
using ObvaRia.Business.Entity.WCF;
using Xunit;

namespace Biz.Tests
{
    public class DebitOrderHandler
    {
        /// <summary>
        /// When set, GetDebitOrderList returns Succeed = false and leaves the message unset.
        /// </summary>
        public bool Fail;

        public ResultInfo<List<DebitOrder>> GetDebitOrderList(LoginUser loginUser, DateTime startDate, DateTime endDate)
        {
            if (Fail)
            {
                return new ResultInfo<List<DebitOrder>> { Succeed = false };
            }
            return new ResultInfo<List<DebitOrder>>(new List<DebitOrder>
            {
                new DebitOrder { DebitOrderSerialNo = "D1", InvestAppSheetNo = "A1", AmountOfAppropriation = 1234.5m, DebitOrderDate = new DateTime(2024, 3, 5), OrderState = 3 },
                new DebitOrder { DebitOrderSerialNo = "D2", InvestAppSheetNo = "A2", OrderState = 7 }
            });
        }

        public ResultInfo<List<InvestAppaudit>> GetInvestAppauditList(LoginUser loginUser, List<string> investAppSheetNoList)
        {
            Func<string, string, decimal, int, InvestAppaudit> audit = (code, user, result, minute) => new InvestAppaudit
            {
                InvestAppSheetNo = "A1", BusinessCode = code, UserName = user, AuditResult = result, CreateTime = new DateTime(2024, 3, 5, 9, minute, 0)
            };
            // All audits belong to A1 and their times are shuffled. The test expects operator,
            // first and second from code 022, and moa-first and moa-second from MOA, so neither
            // first-old nor the 099 row may win.
            return new ResultInfo<List<InvestAppaudit>>(new List<InvestAppaudit>
            {
                audit("022", "second", 9, 3),
                audit("022", "operator", 0, 1),
                audit("022", "first-old", 1, 2),
                audit("022", "first", 6, 4),
                audit("099", "ignored", 0, 5),
                audit("MOA", "moa-first", 2, 6),
                audit("MOA", "moa-second", 12, 7)
            });
        }
    }

    public class MoneyBizTests
    {
        private static readonly LoginUser User = new LoginUser { UserNO = "U001" };

        [Fact]
        public void DebitOrdersCarryTheNamesOfWhoEnteredAndReviewedThem()
        {
            using (FakeService.Host<IBusinApply>(new DebitOrderHandler()))
            {
                var result = Money_Biz_Query.GetDebitOrderList(User, new DateTime(2024, 3, 1), new DateTime(2024, 3, 6));
                // result 1 marks success. The first row is D1, with 1234.5 printed as 1234.50 and
                // the date as 2024-03-05.
                Assert.Equal(1, result.result);
                var order = result.data[0];
                Assert.Equal("1234.50", order.TransferMoneyAmount);
                Assert.Equal("2024-03-05", order.OrderDate);
                // State 3 maps to the awaiting-second-review text.
                Assert.Equal("待二级复核", order.OrderState);
                Assert.Equal("operator", order.Operator);
                Assert.Equal("first", order.TradeFirstAduit);
                Assert.Equal("second", order.TradeSecondAduit);
                Assert.Equal("moa-first", order.FirstAduit);
                Assert.Equal("moa-second", order.SecondAduit);
                // State 7 has no text, so it gives an empty string. D2 has no audit rows, so its
                // Operator stays null.
                Assert.Equal("", result.data[1].OrderState);
                Assert.Null(result.data[1].Operator);
            }
        }

        [Fact]
        public void AFailedListWithoutMessageGetsTheDefaultOne()
        {
            using (FakeService.Host<IBusinApply>(new DebitOrderHandler { Fail = true }))
            {
                var result = Money_Biz_Query.GetDebitOrderList(User, DateTime.Today, DateTime.Today);
                Assert.Equal(0, result.result);
                // The handler set no message, so the query supplies its own failure text.
                Assert.Equal("获取指令失败", result.message);
            }
        }
    }
}
