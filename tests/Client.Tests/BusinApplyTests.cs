/*
 * Runs trade applications end to end: each test places its own orders through
 * Trade_Biz_ManualOrder, moves them with Trade_Biz_Apply.Audit and reads their state back from
 * today's order list. The helpers carry that path: Order places, Handle sends one step, and Orders
 * and Listed read the list. Simple builds the application every placement uses, and O32File builds
 * an instruction spreadsheet in memory for the O32 upload and submit path. The only shared
 * settings the tests change are the review mode and the O32 repeat deal type. Each test that
 * changes one sets it back, so the others see review mode 1 and deal type 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.Utility;
using NPOI.XSSF.UserModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.O32Info;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.WCF;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// Trade applications (IBusinApply) through 008's Biz classes and the WCF channel to the core service
    /// stand-in: manual orders, order handling (经办/复核/审核/撤单) as the order list shows them, O32 files. The
    /// orders are placed by each test (product PRD001, fund 000001 of TA 98; 000003 held in portfolio 101).
    /// </summary>
    [Collection("CoreService")]
    public class BusinApplyTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test logs in on its own; the
        /// password is sent as its MD5 hash.
        /// </summary>
        private readonly LoginUser _user = Login_Biz_Index.Login("admin", Helper_String_Number.Md5("Admin@123")).data.LoginUser;

        [Fact]
        public void ManualOrderIsListedAndExecutingItMovesItToReview()
        {
            // The order has an amount of 20000 and no volume; the list shows the amount with
            // thousands separators and two decimals.
            string sheetNo = Order("022", "000001", 20000, 0);

            Trade_Ent_OrderManager row = Listed(sheetNo);
            Assert.Equal("等待执行", row.runState);
            Assert.Equal("20,000.00", row.appAmount);
            Assert.Equal("示例分销有限", row.saleCompanyName);

            // Status "2" with check type "0" executes the order (经办); the order then waits for
            // review, and the list reports run state and check state separately.
            Assert.Equal(1, Handle(sheetNo, "2", "0").result);
            row = Listed(sheetNo);
            Assert.Equal("已执行", row.runState);
            Assert.Equal("等待复核", row.chkState);
        }

        [Fact]
        public void EachStepTakesOnlyItsStateAndRefusesTheOthersWithTheServersMessage()
        {
            string sheetNo = Order("022", "000001", 30000, 0);

            // Review (check type "1") of an order that was never executed is refused with result 0
            // and the server's message, which names the sheet and its state.
            PageResultInfo<bool> review = Handle(sheetNo, "2", "1");
            Assert.Equal(0, review.result);
            Assert.Equal(string.Format("申请单{0}当前状态为等待执行，不能复核", sheetNo), review.message);
            // Revoke puts its refusal in data rather than in message, so the reason text is looked
            // for there.
            Assert.Contains("尚未报送", Trade_Biz_Apply.Revoke(_user, new List<string> { sheetNo }).data);

            Assert.Equal(1, Handle(sheetNo, "2", "0").result);
            // Once the order is executed, executing it again is refused because it now waits for
            // review.
            Assert.Contains("当前状态为待复核，不能经办", Handle(sheetNo, "1", "0").message);
            // Status "3" returns the order at the review step; it shows 复核退回 and can be executed
            // again, as the next line does.
            Assert.Equal(1, Handle(sheetNo, "3", "1").result);
            Assert.Equal("复核退回", Listed(sheetNo).chkState);
            Assert.Equal(1, Handle(sheetNo, "2", "0").result);
            // In review mode 1 the audit step (check type "2") is refused as not needed;
            // AuditFollowsReviewInTheTwoLevelMode covers mode 3.
            Assert.Equal("当前复核模式无需审核", Handle(sheetNo, "2", "2").message);
            // A passed review sends the order on, and its trade state becomes 交易受理中.
            Assert.Equal(1, Handle(sheetNo, "2", "1").result);
            Assert.Equal("交易受理中", Listed(sheetNo).tradeState);

            // A successful revoke has result 1 and null data, while the refusals before and after
            // it carry their reason in data.
            PageResultInfo<string> revoked = Trade_Biz_Apply.Revoke(_user, new List<string> { sheetNo });
            Assert.Equal(1, revoked.result);
            Assert.Null(revoked.data);
            Assert.Equal("已撤单", Listed(sheetNo).tradeState);
            // 014's detail reads revoke state 11 as 成功
            Assert.Equal(11, Trade_Biz_Apply.GetTradeContentDetail(_user, new TradeContentDetailCondition { ResourceCode = Listed(sheetNo).code }).data.App.RevokeState);
            // Revoking the same sheet a second time is refused.
            Assert.Contains("该申请已撤单", Trade_Biz_Apply.Revoke(_user, new List<string> { sheetNo }).data);

            // A fresh order shows that status "1" at the execute step voids a waiting order
            // instead of executing it.
            string voided = Order("022", "000001", 40000, 0);
            Assert.Equal(1, Handle(voided, "1", "0").result);
            Assert.Equal("已作废", Listed(voided).runState);
        }

        [Fact]
        public void RevokeIsTheCancellationsAuditByItsPreparer()
        {
            string sheetNo = Order("022", "000001", 35000, 0);
            Assert.Equal(1, Handle(sheetNo, "2", "0").result);
            Assert.Equal(1, Handle(sheetNo, "2", "1").result);
            // The order is executed and reviewed first, because a revoke of an order that was
            // never sent is refused.
            Assert.Equal(1, Trade_Biz_Apply.Revoke(_user, new List<string> { sheetNo }).result);

            // 014's detail lists the "099" audits under 撤单 (0: 经办人), the others under 执行状态
            List<InvestAppaudit> audits = Trade_Biz_Apply.GetTradeContentDetail(_user, new TradeContentDetailCondition { ResourceCode = Listed(sheetNo).code }).data.InvestAppAudits;
            // Single throws unless there is exactly one 099 audit, so the revoke is recorded once
            // and by the user who made it.
            InvestAppaudit revoke = audits.Single(p => p.BusinessCode == "099");
            Assert.Equal(0m, revoke.AuditResult);
            Assert.Equal("admin", revoke.UserName);
            // The two remaining audits are the execute and review steps done above.
            Assert.Equal(2, audits.Count(p => p.BusinessCode != "099"));
        }

        [Fact]
        public void OrderTypeListsTheOrdersThatReachedItsStep()
        {
            // One order is left waiting and the other is executed and reviewed, so each order type
            // is checked against both.
            string waiting = Order("022", "000001", 21000, 0), sent = Order("022", "000001", 22000, 0);
            Assert.Equal(1, Handle(sent, "2", "0").result);
            Assert.Equal(1, Handle(sent, "2", "1").result);

            // Order types "1" and "4" both list the reviewed order and neither lists the waiting
            // one.
            foreach (string type in new[] { "1", "4" })
            {
                List<string> listed = Orders(type).Select(p => p.InvestAppSheetNo).ToList();
                Assert.Contains(sent, listed);
                Assert.DoesNotContain(waiting, listed);
            }
            // Type "2" does not list the reviewed order.
            Assert.DoesNotContain(Orders("2"), p => p.InvestAppSheetNo == sent);
        }

        [Fact]
        public void AuditFollowsReviewInTheTwoLevelMode()
        {
            string sheetNo = Order("022", "000002", 50000, 0);
            // Review mode 3 adds an audit step after review. The finally block sets mode 1 back
            // even when an assert fails, because the other tests expect audit to be refused as not
            // needed.
            Data_ReviewMode.SetReviewMode(_user, 3);
            try
            {
                Assert.Equal(1, Handle(sheetNo, "2", "0").result);
                // In this mode, audit before review is refused.
                Assert.Contains("不能审核", Handle(sheetNo, "2", "2").message);
                Assert.Equal(1, Handle(sheetNo, "2", "1").result);
                // After review the order waits for audit instead of going straight to 交易受理中 as it
                // does in mode 1.
                Assert.Equal("待审核", Listed(sheetNo).tradeState);
                // Status "3" at the audit step returns the order, shown as 审核退回.
                Assert.Equal(1, Handle(sheetNo, "3", "2").result);
                Assert.Equal("审核退回", Listed(sheetNo).chkState);
            }
            finally
            {
                Data_ReviewMode.SetReviewMode(_user, 1);
            }
        }

        /// <summary>
        /// Each row breaks one rule: an unknown fund, an amount under the fund's minimum, a unit
        /// without a trade account, a business the fund refuses, a volume above the holding, a fund
        /// not held, or a target fund with another registrar. The expected text is part of the
        /// server's message.
        /// </summary>
        [Theory]
        [InlineData("022", "999999", 10000, 0, null, 100, "基金999999不存在")]
        [InlineData("022", "000001", 500, 0, null, 100, "低于基金000001的最低申购金额1,000.00元")]
        [InlineData("022", "000001", 10000, 0, null, 999, "没有交易账户")]
        [InlineData("020", "000001", 10000, 0, null, 100, "不能认购")]
        [InlineData("024", "000003", 0, 300001, null, 101, "可用份额不足：可用300,000.00份")]
        [InlineData("024", "000002", 0, 100, null, 101, "未持有基金000002的份额")]
        [InlineData("036", "000001", 0, 1000, "050001", 100, "须为同一登记机构的另一只基金")]
        public void ManualOrderIsRefusedWithTheReason(string code, string fund, decimal amount, decimal vol, string target, int unit, string reason)
        {
            // Simple uses the unit as the portfolio id too, so unit 999 also names the portfolio.
            BusinAppSimple app = Simple(code, fund, amount, vol, target, unit);

            // Both validation and placement are called, so each must refuse with the same reason,
            // and placement must return result 0.
            ResultInfo<ValidateResultInfo> valid = Trade_Biz_ValidBusinApp.ValidBusinAppV2(_user, app);
            PageResultInfo<BusinAppSimple> placed = Trade_Biz_ManualOrder.ManualOrderV2(_user, new BusinAppSimpleWithAgreement { BusinApp = app });

            Assert.False(valid.Result.Success);
            Assert.Contains(reason, valid.Result.Message);
            Assert.Equal(0, placed.result);
            Assert.Contains(reason, placed.message);
        }

        [Fact]
        public void OrderWithoutTheFundAccountAsksToOpenItAndTheApplicationIsStored()
        {
            // Fund 050002 needs a fund account with TA 05, which unit 100 does not hold yet.
            BusinAppSimple app = Simple("022", "050002", 10000, 0, null, 100);

            ValidateResultInfo valid = Trade_Biz_ValidBusinApp.ValidBusinAppV2(_user, app).Result;
            // Validation does not refuse here; instead it asks for a K01 opening and lists the
            // single account to open.
            Assert.True(valid.NeedK01);
            Assert.Equal("05", Assert.Single(valid.BusinAppOpenAccountList).TAInstCode);
            // Storing the opening request reports 处理中 in its Error field. Placing the order is
            // still refused because the account does not exist yet.
            var stored = BrariNex.BusinessLogic.AccountManager.Biz.Account_Biz_BatchOpenAccount.BatchK01BusinAccountV2(_user, valid.BusinAppOpenAccountList);
            Assert.Equal("处理中", Assert.Single(stored.data).Error);
            Assert.Contains("尚无基金账户", Trade_Biz_ManualOrder.ManualOrderV2(_user, new BusinAppSimpleWithAgreement { BusinApp = app }).message);

            // The O32 path meets the same need: an instruction for 050002 submitted from a
            // spreadsheet returns the account to open.
            PageResultInfo<Trade_Ent_O32Detail> upload = Trade_Biz_O32.UploadO32File(_user, "o32.xlsx", O32File("O32-K-" + Guid.NewGuid().ToString("N").Substring(0, 6), "050002"));
            upload.data.O32ContentInfoList.ForEach(p => p.IsSelected = 1);
            List<BusinAccountInfo> o32 = Trade_Biz_O32.SubmitO32(_user, new O32Entity { O32FileInfo = upload.data.O32FileInfo, O32DataList = upload.data.O32ContentInfoList }).data.OpenBusinAccountInfo.BusinAccountInfo;
            Assert.Equal("05", Assert.Single(Assert.Single(o32).TAAccountList).TAInstCode);
            stored = BrariNex.BusinessLogic.AccountManager.Biz.Account_Biz_BatchOpenAccount.BatchK01OrK02BusinAccount(_user, o32, InvestmentUnitModelConverter.Convert2InvestmentUnitModel(o32));
            Assert.Equal(0, stored.result); // the same account, asked for above, is already being opened
            // The fund pool acceptance check also still reports that an account must be opened,
            // since the earlier request is only being processed.
            var pool = FundPool_Biz_Trade.AccepBusinAppList(_user, new List<BusinApp> { new BusinApp { ProductCode = "PRD001", UnitId = 100, PortfolioId = 100, FundCode = "050002", ApplicationAmount = 1000 } });
            Assert.True(Assert.Single(pool.Result).OpenBusinAccountInfo.NeedOpenBusinAccount);
        }

        [Fact]
        public void SuperConversionNeedsTheSignedProtocol()
        {
            // Business 336 takes a volume and a target fund. The protocol for 336 is fetched so
            // that its id and type can be sent back as signed.
            BusinAppSimple app = Simple("336", "000001", 0, 1000, "000002", 100);
            ProtocolFileInfo protocol = Trade_Biz_ManualOrder.GetProtocolFileInfo(_user, "336").Result;

            // The same application is placed twice, first without an agreement and then with
            // SignState "1"; only the second is accepted.
            PageResultInfo<BusinAppSimple> unsigned = Trade_Biz_ManualOrder.ManualOrderV2(_user, new BusinAppSimpleWithAgreement { BusinApp = app });
            PageResultInfo<BusinAppSimple> signed = Trade_Biz_ManualOrder.ManualOrderV2(_user, new BusinAppSimpleWithAgreement
            {
                BusinApp = app,
                UserAgreementApp = new UserAgreementApp { ProtocolFileId = protocol.ProtocolFileId, ProtocolType = protocol.ProtocolType, SignState = "1" }
            });

            Assert.Equal("T+0超级转换业务须先签署协议", unsigned.message);
            Assert.Equal(1, signed.result);
            // The placed order keeps the target fund, as the order list shows.
            Assert.Equal("000002", Listed(signed.data.InvestAppSheetNo).CodeOfTargetFund);
        }

        [Fact]
        public void UploadedO32InstructionsAreSubmittedAsOrdersOnceADay()
        {
            // A random six-character suffix makes the instruction number new on every run, so the
            // first upload is never taken as a repeat.
            string orderCode = "O32-T-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            byte[] file = O32File(orderCode);

            PageResultInfo<Trade_Ent_O32Detail> upload = Trade_Biz_O32.UploadO32File(_user, "o32.xlsx", file);
            Assert.True(upload.data != null, upload.message);
            Assert.Equal("导入文件详情-等待提交", upload.data.HeadTitle);
            // The sheet's product column holds SX0001 while the detail reports PRD001, so the
            // upload maps the instruction to the product.
            O32Detail detail = upload.data.O32DetailList.Single();
            Assert.Equal("PRD001", detail.ProductCode);
            Assert.Equal("申购", detail.BusinessType);
            // IsImport 0 marks an instruction that was not imported before.
            Assert.Equal(0, detail.IsImport);

            // Every row is selected before submitting.
            upload.data.O32ContentInfoList.ForEach(p => p.IsSelected = 1);
            PageResultInfo<BusinAppResponse> submit = Trade_Biz_O32.SubmitO32(_user, new O32Entity { O32FileInfo = upload.data.O32FileInfo, O32DataList = upload.data.O32ContentInfoList });
            Assert.Equal(1, submit.result);
            // Looked up again by its stored file name after the submit, the file reports 提交成功.
            Assert.Equal("导入文件详情-提交成功", Trade_Biz_O32.GetO32Content(_user, "o32.xlsx", upload.data.O32FileInfo.RealFileName, null).data.HeadTitle);
            // The submit creates an order whose orderNo is the instruction number and which waits
            // for execution.
            Assert.Contains(Orders(), p => p.orderNo == orderCode && p.runState == "等待执行");
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // Today's O32 list shows the file, found by its stored name, with one data row.
            Assert.Contains(Trade_Biz_O32.O32List(_user, today, today, "", "1", "50", "1", "0").data.rows, p => p.Link == upload.data.O32FileInfo.RealFileName && p.Datacount == "1");

            // Uploading the same bytes again flags the instruction as already imported under deal
            // type 1.
            Assert.Equal(1, Trade_Biz_O32.UploadO32File(_user, "o32.xlsx", file).data.O32DetailList.Single().IsImport);
            // Deal type 2 is stored for the user and read back; under it, the repeated instruction
            // is no longer flagged.
            Assert.Equal(1, Trade_Biz_O32.SetO32DealType(_user, "2").result);
            Assert.Equal("2", Trade_Biz_O32.GetO32RepetitionDealType(_user).data);
            Assert.Equal(0, Trade_Biz_O32.UploadO32File(_user, "o32.xlsx", file).data.O32DetailList.Single().IsImport);
            // Deal type 1 is set back for the other tests.
            Trade_Biz_O32.SetO32DealType(_user, "1");
        }

        [Fact]
        public void DefaultDistributorRollIsKeptPerUser()
        {
            // Set stores the distributor roll for this user, and GetDefaultDistributorSetRoll
            // reads it back.
            Assert.Equal(1, Trade_Biz_O32.Set(_user, "3", "40%,50%,20%", "002").result);
            DistributorRoll roll = Trade_Biz_O32.GetDefaultDistributorSetRoll(_user).data;
            Assert.Equal(new List<string> { "30", "50", "20" }, roll.StrategyDistributeList);
            // For the same strategy 3, a single share of 50% is refused with the server's message.
            Assert.Equal("策略比例值不正确", Trade_Biz_O32.Set(_user, "3", "50%", "002").message);
        }

        [Fact]
        public void DividendsAndDividendMethodsAreTheProductsOnes()
        {
            // Dividends are filtered by product PRD001, fund 000003 and a range ending today;
            // exactly one is expected, with its cash amount formatted to two decimals.
            List<Trade_Ent_Dividend> dividends = Trade_Biz_Apply.Dividend(_user, "", "PRD001", "", "", "000003", "1", "20", "", "2024-01-01", DateTime.Today.ToString("yyyy-MM-dd"), "", "", false).data;
            // Dividend methods are listed for unit 101; the fund codes are sorted before
            // comparing, so the list's own order is not checked.
            List<Trade_Ent_DividendMethod> methods = Trade_Biz_Apply.DividendMethod(_user, "PRD001", "101", "", "", "", "1", "20", "").data;

            Assert.Equal("2500.00", dividends.Single().CashBonusAmount);
            Assert.Equal(new[] { "000003", "050002" }, methods.Select(p => p.FundCode).OrderBy(p => p));
            // GetDividendMethod returns the method string itself, not a result object.
            Assert.Equal("1", Trade_Biz_Apply.GetDividendMethod(_user, "TX001100", "000001"));
        }

        /// <summary>
        /// Places an application for unit 100 and returns its sheet number. If the server refuses,
        /// the test fails with the server's message, so later asserts always start from a placed
        /// order.
        /// </summary>
        private string Order(string code, string fund, decimal amount, decimal vol)
        {
            PageResultInfo<BusinAppSimple> placed = Trade_Biz_ManualOrder.ManualOrderV2(_user, new BusinAppSimpleWithAgreement { BusinApp = Simple(code, fund, amount, vol, null, 100) });
            Assert.True(placed.result == 1, placed.message);
            return placed.data.InvestAppSheetNo;
        }

        /// <summary>
        /// The portfolio id always equals the unit id, and dividend method "1" and the Form source
        /// are fixed for every application.
        /// </summary>
        private static BusinAppSimple Simple(string code, string fund, decimal amount, decimal vol, string target, int unit)
        {
            return new BusinAppSimple
            {
                BusinessCode = code, ProductCode = "PRD001", UnitId = unit, PortfolioId = unit, FundCode = fund, ApplicationAmount = amount,
                ApplicationVol = vol, CodeOfTargetFund = target, DefDividendMethod = "1", Resource = "Form", ResourceType = "1"
            };
        }

        /// <summary>
        /// Sends one sheet to Trade_Biz_Apply.Audit, used by the tests above as follows. checkType
        /// "0" is execute, "1" is review and "2" is audit. Status "2" passes, "3" returns, and "1"
        /// at execute voids.
        /// </summary>
        private PageResultInfo<bool> Handle(string sheetNo, string status, string checkType)
        {
            return Trade_Biz_Apply.Audit(_user, new List<HandleBusinAppRequest> { new HandleBusinAppRequest { InvestAppSheetNo = sheetNo } }, status, checkType);
        }

        private List<Trade_Ent_OrderManager> Orders(string orderType = "0")
        {
            // Only orders dated today are listed; Listed reads order type "0".
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            return Trade_Biz_Apply.OrderManager(_user, "", "", "", today, today, "", "", "", orderType).data;
        }

        private Trade_Ent_OrderManager Listed(string sheetNo)
        {
            // Single throws if the sheet is missing or listed twice, so every state check also
            // proves the order is listed exactly once.
            return Orders().Single(p => p.InvestAppSheetNo == sheetNo);
        }

        /// <summary>
        /// Builds an .xlsx in memory with a header row and one subscription instruction for 60000
        /// dated today; fund defaults to 000001.
        /// </summary>
        private static byte[] O32File(string orderCode, string fund = "000001")
        {
            XSSFWorkbook book = new XSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("指令");
            string[][] rows =
            {
                new[] { "下达日期", "指令序号", "产品代码", "基金代码", "申请业务", "申请金额", "申请份额" },
                new[] { DateTime.Today.ToString("yyyy-MM-dd"), orderCode, "SX0001", fund, "申购", "60000", "0" }
            };
            // Every cell, the amounts included, is written as text.
            for (int r = 0; r < rows.Length; r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    row.CreateCell(c).SetCellValue(rows[r][c]);
                }
            }
            // The workbook is written to a memory stream and its bytes are returned, so no file is
            // left on disk.
            using (MemoryStream stream = new MemoryStream())
            {
                book.Write(stream);
                return stream.ToArray();
            }
        }
    }
}
