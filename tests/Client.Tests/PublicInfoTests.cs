/*
 * Drives the public-info and chat calls end to end as logged-in users. Each test checks what a
 * call returns and, where the call changes data, that a later read sees the change and that a bad
 * input is refused. Most tests log in as admin, but the chat test switches users between sending
 * and fetching. Expected data is dated relative to DateTime.Today, so the confirmations in the
 * store must fall on the day before the run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using BrariNex.Biz.Public;
using BrariNex.Biz.Sys;
using BrariNex.Biz.WebChat;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.Entity;
using BrariNex.Entity.Sys;
using BrariNex.Entity.WebChat;
using BrariNex.Utility;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// The public-info and chat operations (IPublicInfo, IWebChat) through the Biz classes and the WCF channel to
    /// the core service stand-in: workdays and the FDEP test, valuation exports, trade slips, sales-channel configs,
    /// bank accounts, chat. The store's confirmations of yesterday (its 2024-06-27): AS000006 (122, 800000) and the
    /// dividends DV000001 (cash 3250) and DV000002 (reinvested 1624.04), all of C0001.
    /// </summary>
    [Collection("CoreService")]
    public class PublicInfoTests
    {
        /// <summary>
        /// Computed once, when the class is first used, in the yyyy-MM-dd form that the export and
        /// sales-data calls take for both ends of a range.
        /// </summary>
        private static readonly string Yesterday = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");

        private static LoginUser Login(string name, string password)
        {
            return Login_Biz_Index.Login(name, Helper_String_Number.Md5(password)).data.LoginUser;
        }

        [Fact]
        public void ImportedWorkdaysBecomeTheCalendar()
        {
            LoginUser admin = Login("admin", "Admin@123");
            // Picks the first Monday on or after the day 60 days ahead. DayOfWeek counts Sunday as
            // 0, so if that day is a Wednesday (3) the offset is (8 - 3) % 7 = 5 days. A Monday
            // (1) gives 0 and a Sunday (0) gives 1.
            DateTime monday = DateTime.Today.AddDays(60 + (8 - (int)DateTime.Today.AddDays(60).DayOfWeek) % 7);
            // One yyyyMMdd date per CRLF-separated line: Monday to Friday of that week, then the
            // following Monday, so the weekend between is left out of the calendar.
            string file = string.Join("\r\n", Enumerable.Range(0, 5).Select(i => monday.AddDays(i).ToString("yyyyMMdd")).Concat(new[] { monday.AddDays(7).ToString("yyyyMMdd") }));

            PageResultInfo<string> imported = Sys_Biz_Workday.InputWorkDay(admin, Encoding.UTF8.GetBytes(file));

            Assert.Equal(1, imported.result);
            // The calendar's last day must now be the imported second Monday, so the imported
            // dates reach past whatever the calendar held before.
            Assert.Equal(monday.AddDays(7).ToString("yyyy-MM-dd"), Sys_Biz_Workday.GetMaxAppDate(admin).data);
            // Monday + 5 is the Saturday left out of the file, so the current workday counted from
            // it must be the next imported day, Monday + 7.
            Assert.Equal(monday.AddDays(7), PublicHelper.FetchCurrWorkDay(monday.AddDays(5)));
            // Content with no parsable date is refused with result 0.
            Assert.Equal(0, Sys_Biz_Workday.InputWorkDay(admin, Encoding.UTF8.GetBytes("no dates")).result);
            // With no argument, the current workday is expected to roll over to the next day from
            // 15:00 on. So the expected value starts from tomorrow after that hour and from today
            // before it.
            Assert.Equal(PublicHelper.FetchCurrWorkDay(DateTime.Now.Hour >= 15 ? DateTime.Today.AddDays(1) : DateTime.Today), PublicHelper.FetchCurrWorkDay());
        }

        [Fact]
        public void FdepTestCountsWhatReachedTheAddressAndNothingWhenRefused()
        {
            LoginUser admin = Login("admin", "Admin@123");
            // No listener is open yet, so the connection attempt fails and the count is 0.
            int before = Sys_Biz_Workday.TryFdepConnect(admin);
            Assert.Equal(0, before);

            // The assertions below expect the FDEP address the service tries to be loopback port
            // 9801. Listening there is what makes both TryFdepConnect and TryVerifyFdepBck count
            // one reachable address.
            TcpListener fdep = new TcpListener(IPAddress.Loopback, 9801);
            fdep.Start();
            try
            {
                Assert.Equal(1, Sys_Biz_Workday.TryFdepConnect(admin));
                Assert.Equal(1, Sys_Biz_Workday.TryVerifyFdepBck(admin));
            }
            finally
            {
                // Stopped in finally, so the port is freed even when an assertion fails and a
                // later run can bind it again.
                fdep.Stop();
            }
        }

        [Fact]
        public void ExportsHoldTheConfirmationsOfTheRange()
        {
            LoginUser admin = Login("admin", "Admin@123");

            List<DealDataExport> deals = Trade_Biz_Apply.GetDealDataExport(admin, Yesterday, Yesterday).data;
            // Rows with business code 143 are filtered out, so the remaining short sheet numbers
            // must be exactly AS000006.
            Assert.Equal(new[] { "AS000006" }, Trade_Biz_Apply.GetO32BusinessExport(admin, Yesterday, Yesterday).data
                .Where(p => p.Businesscode != "143").Select(p => p.ShortAppSheetNo));
            Assert.Equal(800000m, deals.Single().ConFirmedAmount);
            Assert.Equal("SX0001", deals.Single().ExtProductCode);
            Assert.Equal(3250m, Trade_Biz_Apply.GetFundIntoExport(admin, Yesterday, Yesterday).data.Single().DividendAmount);
            Assert.Equal(1624.04m, Trade_Biz_Apply.GetFundReInvestmentExport(admin, Yesterday, Yesterday).data.Single().VolOfDividendforReinvestment);
            // A range from 30 to 20 days back holds no confirmations, so the deal export must come
            // back as an empty list, not a null one.
            Assert.Empty(Trade_Biz_Apply.GetDealDataExport(admin, DateTime.Today.AddDays(-30).ToString("yyyy-MM-dd"), DateTime.Today.AddDays(-20).ToString("yyyy-MM-dd")).data);
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // Unlike the other exports, this one is queried for today's date, not yesterday's.
            List<Trade_Ent_YSS4Export> yss = Trade_Biz_Apply.GetYSS4BusinessExport(admin, today, today).data;
            Assert.Contains(yss, p => p.FundCode == "000002" && p.ExecuteCfmNo == "TS000003" && p.ProductFundCode == "SX0002");
        }

        [Fact]
        public void GzTemplateWritesItsFileForTheRange()
        {
            LoginUser admin = Login("admin", "Admin@123");
            // Template presence is checked per name: HS26 must exist and Yss25 must not, which is
            // why the export below uses HS26.
            Assert.True(Trade_Biz_Apply.Has_GZ_Template(admin, "HS26").data);
            Assert.False(Trade_Biz_Apply.Has_GZ_Template(admin, "Yss25").data);

            // A one-day range must give exactly one response, whose Content holds the text file's
            // bytes.
            TradeExportResponse file = Trade_Biz_Apply.Export_GZ_File(admin, "HS26", DateTime.Today.AddDays(-1), DateTime.Today.AddDays(-1)).data.Single();

            // Splitting on CRLF with empty entries dropped means a trailing line break does not
            // count as a line.
            string[] lines = Encoding.UTF8.GetString(file.Content).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(string.Format("HS26_{0:yyyyMMdd}_{0:yyyyMMdd}.txt", DateTime.Today.AddDays(-1)), file.Name);
            Assert.Equal(4, lines.Length);
            // The expected figures agree with each other: 800000 / 1.2315 = 649614.29 to the cent,
            // so the share field is the amount over the NAV, with the 120.00 fee not deducted
            // first. StartsWith leaves any fields after the fee unchecked.
            Assert.Contains(lines, p => p.StartsWith(DateTime.Today.AddDays(-1).ToString("yyyyMMdd") + "|AS000006|122|PRD001|050002|800000.00|649614.29|1.2315|120.00"));
        }

        [Fact]
        public void TradeSlipIsAPdfOfTheCompanysApplication()
        {
            LoginUser admin = Login("admin", "Admin@123");
            string today = DateTime.Today.ToString("yyyyMMdd");

            // The slip is looked up by a yyyyMMdd date folder and a file name that carries the
            // sheet number AS000001.
            PageResultInfo<byte[]> slip = Trade_Biz_Apply.Read(admin, today, "JYSQ_AS000001_000001_022.pdf");

            Assert.Equal(1, slip.result);
            Assert.StartsWith("%PDF", Encoding.ASCII.GetString(slip.data));
            Assert.Contains("AS000001", Encoding.ASCII.GetString(slip.data));
            // PDF text strings can be stored as hex of UTF-16 big-endian bytes. So the fund name
            // is searched for as that hex, with BitConverter's dashes removed, inside the ASCII
            // reading of the file.
            Assert.Contains(BitConverter.ToString(Encoding.BigEndianUnicode.GetBytes("示例货币市场基金")).Replace("-", ""), Encoding.ASCII.GetString(slip.data));
            // Changing only the segment after the last underscore finds no slip, and the read
            // returns result 0.
            Assert.Equal(0, Trade_Biz_Apply.Read(admin, today, "JYSQ_AS000001_000001_024.pdf").result);
            Assert.False(PublicHelper.IsSelraLia(admin.CompanyId));
        }

        [Fact]
        public void SalesChannelConfigIsAddedEditedUploadedAndDeleted()
        {
            LoginUser admin = Login("admin", "Admin@123");
            Assert.Equal(1, Sys_Biz_FirstTransactionChannel.AddSalesChannelConfig(admin, "000003", "002", 0.3m, 0, 0).result);
            // A second add for the same fund and distributor pair is refused, whatever its values,
            // with the existing-record message.
            Assert.Equal("该基金与销售机构的优先级记录已存在", Sys_Biz_FirstTransactionChannel.AddSalesChannelConfig(admin, "000003", "002", 0.1m, 0, 0).message);
            // An empty distributor code lists every row for fund 000003, and only the row just
            // added may be there.
            Sys_Ent_FirstTransactionChannel added = Sys_Biz_FirstTransactionChannel.GetSalesChannelConfigList(admin, "000003", string.Empty).data.Single();
            Assert.Equal(1, Sys_Biz_FirstTransactionChannel.UpdateSalesChannelConfig(admin, added.ID, "000003", "002", 0.4m, 0.1m, 0).result);

            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet();
            // Row 0 is a header. The two data rows cover distributor 001, which is new, and 002,
            // which already exists with the values set by the edit above.
            string[][] rows = { new[] { "基金代码", "销售机构代码", "值1", "值2", "值3" }, new[] { "000003", "001", "0.5", "0", "0" }, new[] { "000003", "002", "0.6", "0", "0" } };
            for (int i = 0; i < rows.Length; i++)
            {
                IRow row = sheet.CreateRow(i);
                for (int c = 0; c < 5; c++)
                {
                    row.CreateCell(c).SetCellValue(rows[i][c]);
                }
            }
            MemoryStream xls = new MemoryStream();
            book.Write(xls);
            // The load call reports the two data rows, with the header not counted. The add call
            // that follows is what the list below is checked against.
            Assert.Equal(2, Sys_Biz_FirstTransactionChannel.LoadSalesChannelConfigFromFile(admin, xls.ToArray()).data);
            Assert.Equal(1, Sys_Biz_FirstTransactionChannel.AddSalesChannelConfigFromFile(admin, xls.ToArray()).result);

            List<Sys_Ent_FirstTransactionChannel> list = Sys_Biz_FirstTransactionChannel.GetSalesChannelConfigList(admin, "000003", string.Empty).data;
            // Sorted by distributor, 001 gets 0.5 and 002 gets 0.6. The uploaded row for 002
            // replaced the 0.4 set by the update, where the second single add was refused as a
            // duplicate.
            Assert.Equal(new[] { 0.5m, 0.6m }, list.OrderBy(p => p.DistributorCode2).Select(p => p.Value1));
            Assert.Equal(1, Sys_Biz_FirstTransactionChannel.DeleteSalesChannelConfig(admin, list.Select(p => p.ID).ToList()).result);
            Assert.Empty(Sys_Biz_FirstTransactionChannel.GetSalesChannelConfigList(admin, "000003", string.Empty).data);
            // Bytes that are not an xls workbook give result 0, not an exception.
            Assert.Equal(0, Sys_Biz_FirstTransactionChannel.LoadSalesChannelConfigFromFile(admin, Encoding.UTF8.GetBytes("not a workbook")).result);
        }

        [Fact]
        public void BankAccountIsAddedFoundAndMadeTheDefault()
        {
            LoginUser admin = Login("admin", "Admin@123");
            Sys_Ent_ReceivableAccount account = new Sys_Ent_ReceivableAccount
            {
                UpdateType = "0", ParticipantCode = "001", ParticipantName = "示例分销有限公司", BankCode = "104", AccountName = "示例分销测试专户",
                AccountNo = "4400000000000000009", AccountAgency = "示例中行广州分行", LargePayNum = "104581000009", Province = "广东省", City = "广州市", Flag = "1"
            };

            // UpdateType "0" adds the account. The same call with "1" and an AppSheetNo edits an
            // existing one, as further down.
            Assert.Equal(1, Sys_Biz_ReceivableAccount.UpdateSaleCompanyBankAccount(admin, account).result);

            List<Sys_Ent_ReceivableAccount> found = Sys_Biz_ReceivableAccount.SearchSaleCompanyBankAccountByName(admin, "示例分销").data;
            Sys_Ent_ReceivableAccount saved = found.Single(p => p.AccountName == "示例分销测试专户");
            Assert.Equal("广州市", saved.City);
            // The new account comes back as the default, and SA0001, found by the same name
            // search, no longer is: making one account default clears the flag on the other.
            Assert.True(saved.IsDefault);
            Assert.False(found.Single(p => p.AppSheetNo == "SA0001").IsDefault);
            account.UpdateType = "1";
            // The sheet number assigned when the account was saved is what identifies it for the
            // edit.
            account.AppSheetNo = saved.AppSheetNo;
            account.LargePayNum = string.Empty;
            // An edit must still carry the large-payment number; an empty one is refused with this
            // message.
            Assert.Equal("大额支付号不能为空", Sys_Biz_ReceivableAccount.UpdateSaleCompanyBankAccount(admin, account).message);
            // Deletion takes the sheet number together with participant code 001.
            Assert.Equal(1, Sys_Biz_ReceivableAccount.DeleteSaleCompanyBankAccount(admin, saved.AppSheetNo, "001").result);
        }

        [Fact]
        public void ChatMessageAndFileReachAnotherUserOfTheCompanyOnly()
        {
            WebChat_Biz chat = new WebChat_Biz();
            // Taken a second early, so that messages sent just after it still fall inside the
            // fetch window.
            DateTime since = DateTime.Now.AddSeconds(-1);
            LoginUser admin = Login("admin", "Admin@123");
            // Type "0" carries text and type "1" a file, whose name also serves as its path.
            WebChat_Ent_Info message = Message("0", "您好，请确认今日申购", null);
            WebChat_Ent_Info file = Message("1", null, "nav.txt");
            // Not kept in the local history (which reports true): this process is also the receiver
            chat.SendMessage(message, false);
            // The file's bytes are passed in directly, so the receiver's copy can be compared with
            // this text.
            chat.SendFile(file, Encoding.UTF8.GetBytes("净值 1.2315"), false, false);

            // WebChat_Biz takes no user, so the test relies on the latest login deciding whose
            // messages a fetch returns. zhaoliu must see nothing under P1000002 or under the
            // admin's company id.
            Login("zhaoliu", "Zl@12345");
            Assert.Empty(chat.FetchLastMessageList("P1000002", since, false));
            Assert.Empty(chat.FetchLastMessageList(admin.CompanyId, since, false));
            Login("zhangsan", "Zs@12345");
            // After logging in as zhangsan, the fetch for sender P1000001 must return both
            // messages, matched by the MessageId each was sent with.
            List<WebChat_Ent_Info> received = chat.FetchLastMessageList("P1000001", since, false);

            Assert.Equal("您好，请确认今日申购", received.Single(p => p.MessageId == message.MessageId).MessageCont);
            WebChat_Ent_Info receivedFile = received.Single(p => p.MessageId == file.MessageId);
            // FetchFilesByName must report success and leave the file's content at FilePath, which
            // the next line reads back.
            Assert.True(chat.FetchFilesByName(receivedFile));
            Assert.Equal("净值 1.2315", File.ReadAllText(receivedFile.FilePath));
        }

        /// <summary>
        /// Each call makes a new topic id and a new message id, so every send can be picked out of
        /// the fetched list by MessageId. P1000001 is always the sender.
        /// </summary>
        private static WebChat_Ent_Info Message(string type, string text, string fileName)
        {
            return new WebChat_Ent_Info
            {
                TopicInfo = new WebChat_Ent_TopicInfo { TopicId = Guid.NewGuid().ToString("N"), TopicType = "0", TopicUsers = new List<WebChat_Ent_TopicUser>(), UpdateTime = DateTime.Now },
                MessageId = Guid.NewGuid().ToString("N"), MessageType = type, MessageCont = text, FileName = fileName, FilePath = fileName,
                SendUser = "P1000001", CreateTime = DateTime.Now, FileSendTime = DateTime.Now
            };
        }

        [Fact]
        public void PublicCallsAnswerFromTheStoreAndChangeIt()
        {
            LoginUser admin = Login("admin", "Admin@123");
            // The expected arrival text names the current workday counted from tomorrow.
            Assert.Equal(string.Format("预计到账：{0:yyyy-MM-dd}", PublicHelper.FetchCurrWorkDay(DateTime.Today.AddDays(1))), Trade_Biz_ManualOrder.GetPreToAccount().Result);
            string code = PublicHelper.GetUniqueProductCode();
            // Two calls must return different codes, and a new code must not already belong to a
            // product, while SX0001 does.
            Assert.NotEqual(code, PublicHelper.GetUniqueProductCode());
            Assert.False(PublicHelper.IsExistProductCode(code));
            Assert.True(PublicHelper.IsExistProductCode("SX0001"));

            Assert.Equal(1, Sys_Biz_Blacksetting.SetPublicInvestProduct(admin, new List<string> { "PRD001" }).result);
            Assert.Contains(Sys_Biz_Blacksetting.GetPublicInvestProductList(admin).data, p => p.InvestProductCode == "PRD001");
            Assert.Equal(1, Sys_Biz_Blacksetting.ResetPublicInvestProduct(admin, new List<string> { "PRD001" }).result);
            Assert.DoesNotContain(Sys_Biz_Blacksetting.GetPublicInvestProductList(admin).data, p => p.InvestProductCode == "PRD001");
            // An unknown product code is refused with result 0, not silently accepted.
            Assert.Equal(0, Sys_Biz_Blacksetting.SetPublicInvestProduct(admin, new List<string> { "NOPRD" }).result);

            Assert.Equal(1, Sys_Biz_Blacksetting_Tranaction.InputFundDistributorRouteByFundCode(admin, new List<string> { "000004" }).result);
            Assert.Contains(Sys_Biz_Blacksetting_Tranaction.GetFundDistributorRouteList(admin, "1").data, p => p.FundCode == "000004");
            Assert.Equal(1, Sys_Biz_Blacksetting_Tranaction.DisableFundDistributorRouteByFundCode(admin, new List<string> { "000004" }).result);
            Assert.DoesNotContain(Sys_Biz_Blacksetting_Tranaction.GetFundDistributorRouteList(admin, "1").data, p => p.FundCode == "000004");
            Assert.Equal(0, Sys_Biz_MsgMode.SetMsg(admin, 3).result);

            // The NAV is read for distributor 002 two days back and comes back as text with four
            // decimals.
            Assert.Equal("1.2280", Public_Biz_SalesOrg.GetFundNavBasicInfo("050002", "002", DateTime.Today.AddDays(-2)).data.Nav);
            Assert.Equal(new[] { "001", "002" }, Public_Biz_SalesOrg.GetSalesChannelInfoByFundCode("050002", 0).data.Select(p => p.ParticipantCode).OrderBy(p => p));
            List<Trade_Ent_SaleData> sales = Trade_Biz_Apply.SaleData(admin, Yesterday, Yesterday).data;
            // The row named 汇总 must carry 800000.00, the amount of AS000006, the one subscription
            // confirmed yesterday, formatted with two decimals.
            Assert.Equal("800000.00", sales.Single(p => p.DistributorName == "汇总").SgAmount);
        }
    }
}
