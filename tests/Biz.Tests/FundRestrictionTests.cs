/*
 * Tests the fund picker helpers against four fixed funds. The left list offers only what every
 * parent list allows, minus the funds already chosen. The right list keeps the chosen codes in
 * their order and gives unknown codes an empty name. Long labels are wrapped into lines of equal
 * length.
 */
using System.Collections.Generic;
using System.Linq;
using BrariNex.BusinessLogic.Privilage.Biz;
using ObvaRia.Business.Entity.PageEntity;
using Xunit;

namespace Biz.Tests
{
    public class FundRestrictionTests
    {
        private static readonly List<FundLite> Funds = new[] { "F1", "F2", "F3", "F4" }.Select(c => new FundLite { FundCode = c, FundName = "基金" + c }).ToList();

        [Fact]
        public void ThePickerOffersWhatEveryParentAllowsAndKeepsTheChosenOrder()
        {
            // The last list drops F1, the first drops F4, the null list limits nothing, and F2 is
            // already chosen, so only F3 is offered.
            var left = FundRestriction_CommonBiz.GetDisplayFundLitesLeft(Funds, new List<string> { "F2" },
                new List<string> { "F1", "F2", "F3" }, null, new List<string> { "F2", "F3", "F4" });
            Assert.Equal(new[] { "F3" }, left.Select(f => f.FundCode));

            // X9 has no fund, yet it keeps its place between F3 and F1.
            var right = FundRestriction_CommonBiz.GetDisplayFundLitesRight(Funds, new List<string> { "F3", "X9", "F1" });
            Assert.Equal(new[] { "F3", "X9", "F1" }, right.Select(f => f.FundCode));
            Assert.Equal("", right[1].FundName);
        }

        [Fact]
        public void LongLabelsAreSplitIntoEvenLinesThatFitTheirPanel()
        {
            // 40 characters at 12 are 480 wide; 70% of a 500 panel is 350, so two lines of 20
            string text = new string('甲', 40);
            Assert.Equal(new string('甲', 20) + "\r\n" + new string('甲', 20), FundRestriction_CommonBiz.GetDisplayText(text, 12, 500));
            Assert.Equal("短", FundRestriction_CommonBiz.GetDisplayText("短", 12, 500));
        }
    }
}
