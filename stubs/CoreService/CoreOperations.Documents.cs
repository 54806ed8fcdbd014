// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. The documents of IBusinApply and
// IClearAudit: notices (table Notices) and market-analysis reports (table ResReportcenter, Category "市场分析")
// listed by the day they were published, each served as a PDF made from its title and text; the account-analysis
// report of a customer built from his products' applications of the month; the e-bills of chosen applications
// and confirmations (trade: BusinApp / BusinCfm, account: AccountAppViewEnt / AccountCfmViewEnt) as one zip of
// PDFs, or one of them named for Read. The PDFs are plain one-page text documents in the viewer's standard
// Chinese font (STSong-Light).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.Account;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.WCF;

namespace CoreService
{
    public partial class CoreOperations
    {
        private const string MarketAnalysis = "市场分析";

        #region IClearAudit

        /// <summary>
        /// The notices in force, the most important and newest first
        /// </summary>
        public ResultInfo<List<Notices>> GetNotice()
        {
            return Results.Ok(_store.Table<Notices>().Where(p => p.IsEnable == 1).OrderByDescending(p => p.ImLevel).ThenByDescending(p => p.CreateTime).Select(Store.Copy).ToList());
        }

        /// <summary>
        /// The file names of the notices published that day
        /// </summary>
        public ResultInfo<List<string>> GetNoticesList(LoginUser loginUser, string reportDate)
        {
            DateTime? day = DayOf(reportDate);
            return Results.Ok(_store.Table<Notices>().Where(p => p.IsEnable == 1 && p.CreateTime.Date == day && !string.IsNullOrEmpty(p.FileName)).Select(p => p.FileName).ToList());
        }

        /// <summary>
        /// The PDF of the notice of that file name published that day; the notice counts one more reading
        /// </summary>
        public ResultInfo<byte[]> GetNoticesPDF(LoginUser loginUser, string fileName, string reportDate)
        {
            DateTime? day = DayOf(reportDate);
            Notices notice = _store.Table<Notices>().FirstOrDefault(p => p.IsEnable == 1 && p.CreateTime.Date == day && p.FileName == fileName);
            if (notice == null)
            {
                return Results.Fail<byte[]>("通知公告不存在");
            }
            notice.ReadCount++;
            return Results.Ok(Pdf(notice.Title, new[] { "发布人：" + notice.CreatorName + "    发布时间：" + notice.CreateTime.ToString("yyyy-MM-dd HH:mm"), string.Empty }.Concat(new[] { notice.Content })));
        }

        #endregion

        #region IBusinApply: reports, e-bills

        /// <summary>
        /// The file names of the market-analysis reports published that day
        /// </summary>
        public ResultInfo<List<string>> GetMarketAnalysisReportList(LoginUser loginUser, string reportDate)
        {
            return Results.Ok(MarketReportsOf(reportDate).Select(p => p.FileUrl).ToList());
        }

        public ResultInfo<byte[]> GetMarketAnalysisReportPDF(LoginUser loginUser, string fileName, string reportDate)
        {
            ResReportcenter report = MarketReportsOf(reportDate).FirstOrDefault(p => p.FileUrl == fileName);
            if (report == null)
            {
                return Results.Fail<byte[]>("市场分析报告不存在");
            }
            return Results.Ok(Pdf(report.Title, new[] { "作者：" + report.Author + "    发布：" + report.Publish + "    " + report.CreateTime.ToString("yyyy-MM-dd"), string.Empty }.Concat(new[] { report.Summary })));
        }

        /// <summary>
        /// The account analysis of a customer (Product.CustomerNo) of an investment manager, as of the report
        /// date: for each of his products of the caller's company, the applications from the first of that month
        /// </summary>
        public ResultInfo<byte[]> GetAccountAnalysisReportPDF(LoginUser loginUser, string customerNo, string investManagerCode, string reportType, string reportDate)
        {
            DateTime? day = DayOf(reportDate);
            List<Product> products = _store.Table<Product>().Where(p => p.CompanyId == _caller.CompanyId && p.CustomerNo == customerNo && p.InvestManagerCode == investManagerCode).ToList();
            if (products.Count == 0 || day == null)
            {
                return Results.Fail<byte[]>(day == null ? "报告日期无效" : "该客户没有投资账户");
            }
            DateTime from = new DateTime(day.Value.Year, day.Value.Month, 1);
            List<string> lines = new List<string> { "客户号：" + customerNo + "    管理人代码：" + investManagerCode, "报告类型：" + reportType + "    统计期间：" + from.ToString("yyyy-MM-dd") + " 至 " + day.Value.ToString("yyyy-MM-dd") };
            foreach (Product product in products)
            {
                List<BusinApp> apps = _store.Table<BusinApp>().Where(p => p.CompanyId == _caller.CompanyId && p.InvestProductCode == product.InvestProductCode
                    && p.TransactionDate.Date >= from && p.TransactionDate.Date <= day).OrderBy(p => p.TransactionDate).ToList();
                lines.Add(string.Empty);
                lines.Add(string.Format("{0}（{1}）：申请{2}笔，申请金额合计{3:f2}元，申请份额合计{4:f2}份", product.Name, product.InvestProductCode, apps.Count, apps.Sum(p => p.ApplicationAmount), apps.Sum(p => p.ApplicationVol)));
                lines.AddRange(apps.Select(p => string.Format("  {0:yyyy-MM-dd} {1} {2} {3} 金额{4:f2} 份额{5:f2}", p.TransactionDate, p.InvestAppSheetNo, p.AppBusinTypeFriendlyName, p.FundName, p.ApplicationAmount, p.ApplicationVol)));
            }
            return Results.Ok(Pdf("投资账户分析报告", lines));
        }

        /// <summary>
        /// One zip of the e-bills asked for (RptType 1 trade application, 2 trade confirmation, 4 account
        /// application, 5 account confirmation) that the store has among the caller's company's
        /// </summary>
        public ResultInfo<TradeEntExport> GetBillRptResponseZip(LoginUser loginUser, List<BillReq> req)
        {
            Dictionary<string, byte[]> bills = new Dictionary<string, byte[]>();
            foreach (BillReq bill in req ?? new List<BillReq>())
            {
                KeyValuePair<string, string[]>? content = BillOf(bill);
                if (content != null)
                {
                    bills[BillName(content.Value.Key, bill)] = Pdf(content.Value.Key, content.Value.Value);
                }
            }
            if (bills.Count == 0)
            {
                return Results.Fail<TradeEntExport>("所选记录没有可下载的电子单据");
            }
            using (MemoryStream stream = new MemoryStream())
            {
                using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
                {
                    foreach (KeyValuePair<string, byte[]> bill in bills)
                    {
                        using (Stream entry = zip.CreateEntry(bill.Key).Open())
                        {
                            entry.Write(bill.Value, 0, bill.Value.Length);
                        }
                    }
                }
                return Results.Ok(new TradeEntExport
                {
                    FileName = "电子单据_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".zip",
                    Bytes = stream.ToArray(),
                    FriendlyMessage = string.Format("成功生成{0}份电子单据", bills.Count)
                });
            }
        }

        /// <summary>
        /// The e-bill of one record (RptType as in GetBillRptResponseZip; SheetSerialNo the application's Id or
        /// sheet number, or the TA serial number of a confirmation), named as in the zip; Read serves it by that
        /// name
        /// </summary>
        public ResultInfo<BillRptResponse> GetBillRptResponse(LoginUser loginUser, BillRptReq billRptReq)
        {
            string no = billRptReq.SheetSerialNo;
            BusinApp app = _store.Table<BusinApp>().FirstOrDefault(p => p.CompanyId == _caller.CompanyId && (p.Id == no || p.InvestAppSheetNo == no));
            BusinCfm cfm = _store.Table<BusinCfm>().FirstOrDefault(p => p.TASerialNO == no) ?? _store.Table<BusinCfm>().FirstOrDefault(p => p.InvestAppSheetNo == no);
            AccountCfmViewEnt accountCfm = _store.Table<AccountCfmViewEnt>().FirstOrDefault(p => p.TaSerialNo == no);
            BillReq bill = new BillReq { RptType = billRptReq.RptType, RptDate = (billRptReq.RptDate ?? string.Empty).Replace("-", string.Empty), InvestAppSheetNo = no };
            if (bill.RptType == "1" && app != null)
            {
                bill.InvestAppSheetNo = app.InvestAppSheetNo;
            }
            else if (bill.RptType == "2" && cfm != null)
            {
                bill.InvestAppSheetNo = cfm.InvestAppSheetNo;
                bill.TASerialNO = cfm.TASerialNO;
            }
            else if (bill.RptType == "5" && accountCfm != null)
            {
                bill.InvestAppSheetNo = accountCfm.InvestAppSheetNo;
                bill.TASerialNO = accountCfm.TaSerialNo;
            }
            KeyValuePair<string, string[]>? content = BillOf(bill);
            if (content == null)
            {
                return Results.Fail<BillRptResponse>("所选记录没有可下载的电子单据");
            }
            string name = BillName(content.Value.Key, bill);
            return Results.Ok(new BillRptResponse { RptType = bill.RptType, RptDate = bill.RptDate, RptName = name, DisplayRptName = name });
        }

        #endregion

        /// <summary>
        /// The file name of an e-bill: title_sheetNo_TASerialNo (the date when it has none).pdf
        /// </summary>
        private static string BillName(string title, BillReq bill)
        {
            return string.Format("{0}_{1}_{2}.pdf", title, bill.InvestAppSheetNo, bill.TASerialNO ?? bill.RptDate);
        }

        /// <summary>
        /// The title and lines of the e-bill of a request, or null when the store has no such record of the
        /// caller's company
        /// </summary>
        private KeyValuePair<string, string[]>? BillOf(BillReq bill)
        {
            HashSet<string> products = new HashSet<string>(_store.Table<Product>().Where(p => p.CompanyId == _caller.CompanyId).Select(p => p.ProductCode));
            BusinApp app = _store.Table<BusinApp>().FirstOrDefault(p => p.InvestAppSheetNo == bill.InvestAppSheetNo && p.CompanyId == _caller.CompanyId);
            switch (bill.RptType)
            {
                case "1":
                    return app == null ? (KeyValuePair<string, string[]>?)null : Bill("交易申请单", "申请单号：" + app.InvestAppSheetNo, "业务类型：" + app.AppBusinTypeFriendlyName,
                        "产品：" + app.InvestProductCodeName, "基金：" + app.FundCode + " " + app.FundName, "申请日期：" + app.TransactionDate.ToString("yyyy-MM-dd"),
                        "申请金额：" + app.ApplicationAmount.ToString("f2"), "申请份额：" + app.ApplicationVol.ToString("f2"), "销售机构：" + app.DistributorName,
                        "交易账号：" + app.TransactionAccountID, "基金账号：" + app.TAAccountID);
                case "2":
                    BusinCfm cfm = app == null ? null : _store.Table<BusinCfm>().FirstOrDefault(p => p.InvestAppSheetNo == bill.InvestAppSheetNo && (string.IsNullOrEmpty(bill.TASerialNO) || p.TASerialNO == bill.TASerialNO));
                    return cfm == null ? (KeyValuePair<string, string[]>?)null : Bill("交易确认单", "申请单号：" + cfm.InvestAppSheetNo, "TA确认流水号：" + cfm.TASerialNO,
                        "产品：" + cfm.InvestProductName, "基金代码：" + cfm.FundCode, "申请日期：" + cfm.TransactionDate, "确认日期：" + cfm.TransactionCfmDate,
                        "确认金额：" + cfm.ConfirmedAmount.ToString("f2"), "确认份额：" + cfm.ConfirmedVol.ToString("f2"), "单位净值：" + cfm.Nav.ToString("f4"),
                        "手续费：" + cfm.Charge.ToString("f2"), "返回码：" + cfm.ReturnCode);
                case "4":
                    AccountAppViewEnt accountApp = _store.Table<AccountAppViewEnt>().FirstOrDefault(p => p.InvestAppSheetNo == bill.InvestAppSheetNo && products.Contains(p.ProductCode));
                    return accountApp == null ? (KeyValuePair<string, string[]>?)null : Bill("账户业务申请单", "申请单号：" + accountApp.InvestAppSheetNo,
                        "业务类型：" + accountApp.FrinendlyBusinessCode, "产品：" + accountApp.InvestProductName, "申请日期：" + accountApp.TransactionDate,
                        "登记机构：" + accountApp.RegistrarName, "销售机构：" + accountApp.DistributorName, "状态：" + accountApp.FrinendlyState);
                case "5":
                    AccountCfmViewEnt accountCfm = _store.Table<AccountCfmViewEnt>().FirstOrDefault(p => p.InvestAppSheetNo == bill.InvestAppSheetNo && products.Contains(p.ProductCode)
                        && (string.IsNullOrEmpty(bill.TASerialNO) || p.TaSerialNo == bill.TASerialNO));
                    return accountCfm == null ? (KeyValuePair<string, string[]>?)null : Bill("账户业务确认单", "申请单号：" + accountCfm.InvestAppSheetNo,
                        "TA确认流水号：" + accountCfm.TaSerialNo, "业务类型：" + accountCfm.FrinendlyBusinessCode, "产品：" + accountCfm.InvestProductName,
                        "确认日期：" + accountCfm.TransactionCfmDate, "基金账号：" + accountCfm.TAAccountId, "交易账号：" + accountCfm.TransactionAccountID,
                        "登记机构：" + accountCfm.RegistrarName, "状态：" + accountCfm.FrinendlyState);
                default:
                    return null;
            }
        }

        private static KeyValuePair<string, string[]> Bill(string title, params string[] lines)
        {
            return new KeyValuePair<string, string[]>(title, lines);
        }

        private IEnumerable<ResReportcenter> MarketReportsOf(string reportDate)
        {
            DateTime? day = DayOf(reportDate);
            return _store.Table<ResReportcenter>().Where(p => p.IsEnabled == 1 && p.Category == MarketAnalysis && p.CreateTime.Date == day);
        }

        /// <summary>
        /// A day written yyyyMMdd or yyyy-MM-dd, or null
        /// </summary>
        private static DateTime? DayOf(string text)
        {
            DateTime day;
            return DateTime.TryParseExact(text, new[] { "yyyyMMdd", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out day) ? day : (DateTime?)null;
        }

        /// <summary>
        /// The lines of a text, each cut to the width of the page (11 points a Chinese character, about 6 a Latin one)
        /// </summary>
        private static IEnumerable<string> Wrap(string text)
        {
            foreach (string line in (text ?? string.Empty).Replace("\r", string.Empty).Split('\n'))
            {
                int start = 0;
                double width = 0;
                for (int i = 0; i < line.Length; i++)
                {
                    width += line[i] < 128 ? 6.1 : 11;
                    if (width > 495)
                    {
                        yield return line.Substring(start, i - start);
                        start = i;
                        width = line[i] < 128 ? 6.1 : 11;
                    }
                }
                yield return line.Substring(start);
            }
        }

        /// <summary>
        /// A one-page A4 PDF: the title, then the lines; Chinese in STSong-Light (UniGB-UCS2-H, not embedded), Latin
        /// in Helvetica
        /// </summary>
        private static byte[] Pdf(string title, IEnumerable<string> lines)
        {
            StringBuilder content = new StringBuilder("BT 50 790 Td 16 TL " + PdfRuns(title, 16));
            foreach (string line in lines.SelectMany(Wrap).Take(44))
            {
                content.Append(" T* " + PdfRuns(line, 11));
            }
            content.Append(" ET");
            string[] objects =
            {
                "<</Type/Catalog/Pages 2 0 R>>",
                "<</Type/Pages/Kids[3 0 R]/Count 1>>",
                "<</Type/Page/Parent 2 0 R/MediaBox[0 0 595 842]/Resources<</Font<</F1 4 0 R/F2 8 0 R>>>>/Contents 5 0 R>>",
                "<</Type/Font/Subtype/Type0/BaseFont/STSong-Light/Encoding/UniGB-UCS2-H/DescendantFonts[6 0 R]>>",
                string.Format("<</Length {0}>>\nstream\n{1}\nendstream", content.Length, content),
                "<</Type/Font/Subtype/CIDFontType0/BaseFont/STSong-Light/CIDSystemInfo<</Registry(Adobe)/Ordering(GB1)/Supplement 2>>/FontDescriptor 7 0 R/DW 1000>>",
                "<</Type/FontDescriptor/FontName/STSong-Light/Flags 6/FontBBox[-25 -254 1000 880]/ItalicAngle 0/Ascent 880/Descent -120/CapHeight 880/StemV 93>>",
                "<</Type/Font/Subtype/Type1/BaseFont/Helvetica/Encoding/WinAnsiEncoding>>"
            };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.AppendFormat("{0} 0 obj\n{1}\nendobj\n", i + 1, objects[i]);
            }
            int xref = pdf.Length;
            pdf.AppendFormat("xref\n0 {0}\n0000000000 65535 f \n", objects.Length + 1);
            offsets.ForEach(p => pdf.AppendFormat("{0:D10} 00000 n \n", p));
            pdf.AppendFormat("trailer\n<</Size {0}/Root 1 0 R>>\nstartxref\n{1}\n%%EOF\n", objects.Length + 1, xref);
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        /// <summary>
        /// The text drawing of a line: its Latin runs as literal strings in F2, the others as hex strings of
        /// their UTF-16 (big-endian) code units in F1
        /// </summary>
        private static string PdfRuns(string text, int size)
        {
            return string.Join(" ", Regex.Matches(text ?? string.Empty, "[ -~]+|[^ -~]+").Cast<Match>().Select(m => m.Value[0] <= '~'
                ? string.Format("/F2 {0} Tf ({1}) Tj", size, Regex.Replace(m.Value, @"[()\\]", @"\$0"))
                : string.Format("/F1 {0} Tf <{1}> Tj", size, BitConverter.ToString(Encoding.BigEndianUnicode.GetBytes(m.Value)).Replace("-", string.Empty))));
        }
    }
}
