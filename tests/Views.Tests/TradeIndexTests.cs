/*
 * Estimates purchase fees by calling the manual order form's private SetFundRate through
 * reflection, passing a fresh label, the amount and two rate tiers, then reading the label text
 * back. The percentage shown is the rate times the discount: 0.015 × 0.1 = 0.0015, shown as 0.15%.
 */
using System.Collections.Generic;
using System.Reflection;
using BrariNex.UI.TradeIndex;
using DevExpress.XtraEditors;
using ObvaRia.Business.Entity;
using Xunit;

namespace Views.Tests
{
    /// <summary>
    /// 015's manual order (Trade_Frm_Manual_Order_Skin): the fee estimate shown under the amount for a
    /// purchase, worked out from the fund's rate tiers.
    /// </summary>
    [Collection("Views")]
    public class TradeIndexTests
    {
        /// <summary>
        /// There are two tiers, 0 to 1000000 and 1000000 to 5000000, each with discount 0.1; the
        /// second test's amount lies above both.
        /// </summary>
        private static readonly List<FundDiscountRate> Tiers = new List<FundDiscountRate>
        {
            new FundDiscountRate { LowerLimit = 0m, UpperLimit = 1000000m, Rate = 0.015m, Discount = 0.1m, RateUnit = "%" },
            new FundDiscountRate { LowerLimit = 1000000m, UpperLimit = 5000000m, Rate = 0.012m, Discount = 0.1m, RateUnit = "%" }
        };

        private static string Estimate(decimal amount)
        {
            using (var form = new Trade_Frm_Manual_Order_Skin())
            {
                var label = new LabelControl();
                typeof(Trade_Frm_Manual_Order_Skin).GetMethod("SetFundRate", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { label, amount, Tiers });
                return label.Text;
            }
        }

        /// <summary>
        /// The exact fee is 14.9775, so cutting gives 14.97 where rounding would give 14.98.
        /// </summary>
        [Fact]
        public void FeeIsTakenOutOfTheAmountAtTheDiscountedRateOfItsTierAndCutToCents()
        {
            // 10000 - 10000 / (1 + 0.015 * 0.1) = 14.977..., shown as 14.97
            Assert.Equal("估算费率：14.97元(0.15%)", Estimate(10000m));
        }

        [Fact]
        public void AmountAboveEveryTierUsesTheTierWithTheHighestLimit()
        {
            // 6000000 - 6000000 / (1 + 0.012 * 0.1) = 7191.37...
            Assert.Equal("估算费率：7191.37元(0.12%)", Estimate(6000000m));
        }
    }
}
