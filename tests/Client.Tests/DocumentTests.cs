/*
 * Reads documents back from the service: the detail of one stored trade, e-bill PDFs one at a time
 * or zipped, and notices and reports listed by day. PDFs are checked only by their leading %PDF
 * bytes, never by content.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.Report.Biz;
using BrariNex.BusinessLogic.SysManager.Biz;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// The documents the core service stand-in holds or builds: the e-bill zip of the query views (008's
    /// Trade_Biz_Export), notices (023's Sys_Biz_Notices) and reports (007's Report_Biz_Query), as PDFs.
    /// </summary>
    [Collection("CoreService")]
    public class DocumentTests
    {
        /// <summary>
        /// Logs in on every call, sending the password as its MD5 hash.
        /// </summary>
        private static LoginUser Admin()
        {
            return Login_Biz_Index.Login("admin", Helper_String_Number.Md5("Admin@123")).data.LoginUser;
        }

        [Fact]
        public void TradeDetailHoldsTheApplicationsFundsForItsSlipsAndItsDebitOrder()
        {
            // Resource code BA0006 resolves to sheet AS000006, with one child application for fund
            // 050002 and its debit order.
            TradeDetailEntity detail = Trade_Biz_Apply.GetTradeContentDetail(Admin(), new TradeContentDetailCondition { ResourceCode = "BA0006" }).data;

            Assert.Equal("AS000006", detail.App.InvestAppSheetNo);
            Assert.Equal("050002", Assert.Single(detail.ChildBuinApps).FundCode);
            Assert.Equal(1, detail.debitOrder.OrderState);
        }

        [Fact]
        public void EBillZipHoldsAPdfForEachChosenRecordTheStoreHas()
        {
            LoginUser user = Admin();
            string today = DateTime.Today.ToString("yyyyMMdd");
            // Three requests name records the store holds and one does not; the zip gets one entry
            // for each record found and none for NOSUCH.
            TradeEntExport zip = Trade_Biz_Export.GetBillRptResponseZip(user, new List<BillReq>
            {
                new BillReq { RptType = "1", InvestAppSheetNo = "AS000003", RptDate = today },
                new BillReq { RptType = "2", InvestAppSheetNo = "AS000004", TASerialNO = "TS000001", RptDate = today },
                new BillReq { RptType = "5", InvestAppSheetNo = "AA000001", TASerialNO = "TA000001", RptDate = today },
                new BillReq { RptType = "1", InvestAppSheetNo = "NOSUCH", RptDate = today }
            });

            Assert.Equal(".zip", Path.GetExtension(zip.FileName));
            using (ZipArchive archive = new ZipArchive(new MemoryStream(zip.Bytes)))
            {
                // Each entry name ends in an underscore and a date, so only the part before the
                // last underscore is compared; the entries follow the order of the requests.
                Assert.Equal(new[] { "交易申请单_AS000003", "交易确认单_AS000004", "账户业务确认单_AA000001" }, archive.Entries.Select(p => p.Name.Substring(0, p.Name.LastIndexOf('_'))));
                // Every entry must begin with %PDF.
                Assert.All(archive.Entries, p => Assert.Equal("%PDF", new StreamReader(p.Open()).ReadToEnd().Substring(0, 4)));
            }
            // When no record has a bill, no zip is built: Bytes is null and the friendly message
            // says so.
            TradeEntExport none = Trade_Biz_Export.GetBillRptResponseZip(user, new List<BillReq> { new BillReq { RptType = "1", InvestAppSheetNo = "NOSUCH" } });
            Assert.Null(none.Bytes);
            Assert.Equal("所选记录没有可下载的电子单据", none.FriendlyMessage);
        }

        [Fact]
        public void OneRowsEBillIsWrittenAsTheZipsAndReadBackAsPdf()
        {
            LoginUser user = Admin();
            // A single bill is fetched and then written with ExportPdf; the path ends with the
            // bill name, the sheet number and the date without dashes.
            BillRptResponse response = Trade_Biz_Export.GetBillRptResponse(user, new BillRptReq { RptType = "4", SheetSerialNo = "AA000001", RptDate = "2024-06-28" });
            Trade_Ent_Export export = Trade_Biz_Export.ExportPdf(user, response);

            Assert.True(export.Success, export.FriendlyMessage);
            Assert.EndsWith("账户业务申请单_AA000001_20240628.pdf", export.Path);
            // The first four bytes are read as ASCII to check the PDF header.
            Assert.Equal("%PDF", Encoding.ASCII.GetString(export.Bytes, 0, 4));
        }

        [Fact]
        public void NoticesAndReportsAreListedByDayAndServedAsPdf()
        {
            LoginUser user = Admin();
            string today = DateTime.Today.ToString("yyyyMMdd");

            // Notices are listed by file name for a yyyyMMdd day; the day before has none and
            // gives result 0.
            Assert.Equal(new[] { "端午节休市安排.pdf", "系统升级维护公告.pdf" }, Sys_Biz_Notices.GetNoticesList(user, today).data);
            Assert.Equal(0, Sys_Biz_Notices.GetNoticesList(user, DateTime.Today.AddDays(-1).ToString("yyyyMMdd")).result);
            // The overload without a user returns notice entries that carry ids.
            Assert.Equal("N0001", Sys_Biz_Notices.GetNoticesList().data.First().Id);
            // GetNoticesPDF returns the path of a file on disk, which is read to check the header.
            Assert.StartsWith("%PDF", File.ReadAllText(Sys_Biz_Notices.GetNoticesPDF(user, "系统升级维护公告.pdf", today).data));

            // Two market reports exist for today; the same report asked for the day before is not
            // found.
            List<string> reports = Report_Biz_Query.GetMarketAnalysisReportList(user, today).data;
            Assert.Equal(2, reports.Count);
            Assert.Equal(1, Report_Biz_Query.GetMarketAnalysisReportPDF(user, reports[0], today).result);
            Assert.Equal("市场分析报告不存在", Report_Biz_Query.GetMarketAnalysisReportPDF(user, reports[0], DateTime.Today.AddDays(-1).ToString("yyyyMMdd")).message);
            // Account reports are looked up by client, and a client without an investment account
            // is refused with the message.
            Assert.Equal(1, Report_Biz_Query.GetAccountAnalysisReportPDF(user, "CN0001", "P1000001", "月报", today).result);
            Assert.Equal("该客户没有投资账户", Report_Biz_Query.GetAccountAnalysisReportPDF(user, "CN9999", "P1000001", "月报", today).message);
        }
    }
}
