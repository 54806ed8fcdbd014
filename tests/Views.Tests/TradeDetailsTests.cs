/*
 * Checks the trade detail dialog's static status mapping and its PDF export of application bills.
 * GetExecStatus returns a pair of display text and a style key such as success, err or exec. The
 * PDF test writes to a unique temp file, reads it back as ASCII, and looks for the page count and
 * for hex-encoded text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using BrariNex.UI.TradeDetails;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using Xunit;

namespace Views.Tests
{
    /// <summary>
    /// 014's trade detail dialog (Trade_Frm_Detail_Skin): the execution state shown for an order, and the
    /// application bill it writes as PDF.
    /// </summary>
    [Collection("Views")]
    public class TradeDetailsTests
    {
        [Fact]
        public void AuditStateOutranksTheDealStatus()
        {
            // Deal status 30 alone reads as success, but a review rollback (audit state 6) comes first
            Assert.Equal(new[] { "成功", "success" }, Trade_Frm_Detail_Skin.GetExecStatus("30", -2m, "-1", null, 1));
            Assert.Equal(new[] { "复核回退", "err" }, Trade_Frm_Detail_Skin.GetExecStatus("30", 6m, "-1", null, 1));
        }

        [Fact]
        public void AuditState1IsPendingAuditOnlyInThreeLevelReviewMode()
        {
            // Audit state 1 with review mode 2 reads as 待审核; with mode 1 and an empty deal status
            // no case applies, so both parts are --.
            Assert.Equal(new[] { "待审核", "exec" }, Trade_Frm_Detail_Skin.GetExecStatus("", 1m, "-1", null, 2));
            Assert.Equal(new[] { "--", "--" }, Trade_Frm_Detail_Skin.GetExecStatus("", 1m, "-1", null, 1));
        }

        [Fact]
        public void ApplicationBillIsWrittenAsOnePdfPagePerApplication()
        {
            // A GUID name keeps runs from colliding, and the finally block deletes the file even
            // when an assertion fails.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            var apps = new List<BusinApp>
            {
                new BusinApp { BusinessCode = "24", FundCode = "000001", FundName = "稳健债券", TransactionDate = new DateTime(2024, 3, 8), ApplicationAmount = -999m, ApplicationVol = 1000m },
                new BusinApp { BusinessCode = "811", FundCode = "000002", FundName = "货币基金", TransactionDate = new DateTime(2024, 3, 8) }
            };
            try
            {
                using (var form = new Trade_Frm_Detail_Skin(new TradeContentDetailCondition()))
                {
                    Assert.True(form.ToPdfBusinApp(apps, file));
                }

                string pdf = Encoding.ASCII.GetString(File.ReadAllBytes(file));
                Assert.StartsWith("%PDF-", pdf);
                // 811 is skipped: one page, for the redemption (code padded to 024)
                Assert.Contains("/Count 1", pdf);
                Assert.Contains(Hex("稳健债券"), pdf);
                Assert.Contains(Hex("赎回"), pdf);
                Assert.DoesNotContain(Hex("货币基金"), pdf);
            }
            finally
            {
                File.Delete(file);
            }
        }

        private static string Hex(string text)
        {
            // Each character becomes two bytes, high byte first, and each byte becomes two
            // uppercase hex digits: "A" gives bytes 00 41, so "0041".
            return string.Concat(Encoding.BigEndianUnicode.GetBytes(text).Select(b => b.ToString("X2")));
        }
    }
}
