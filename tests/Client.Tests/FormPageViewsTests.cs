using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrariNex.Biz.Sys;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.Entity.Money;
using BrariNex.Entity.Sys;
using BrariNex.FormPage;
using BrariNex.FormPage.Account;
using BrariNex.FormPage.Money;
using BrariNex.FormPage.Sys;
using BrariNex.FormPage.Trade;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.Utility;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// 010's own views (plain forms and a UserControl without MEF exports) opened from the main window's menu,
    /// and their jobs through 002's Biz classes and the WCF channel to the core service stand-in. Modal windows
    /// are played by a timer: message boxes are read and closed, other windows handed to the test.
    /// </summary>
    [Collection("CoreService")]
    public class FormPageViewsTests
    {
        private static MainForm_Skin LogIn()
        {
            // The password is sent as its Md5 hash. A result of 1 is what the test takes as a
            // successful login.
            PageResultInfo<Login_Ent_Index> login = Login_Biz_Index.Login("admin", Helper_String_Number.Md5("Admin@123"));
            Assert.Equal(1, login.result);
            // MainWindow builds the window on the first call only, but it sets MainForm._loginUser
            // on every call. The Biz calls later in these tests read that static.
            return CoreServiceFixture.MainWindow(login.data.LoginUser);
        }

        /// <summary>
        /// Runs act; while it runs, each message box shown is read and closed, each other modal window is
        /// handed once to onWindow (which must close it). Returns the messages.
        /// </summary>
        private static List<string> Play(Action act, Action<Form> onWindow = null)
        {
            List<string> messages = new List<string>();
            // The timer keeps ticking every 100 ms while a window stays open, so seen makes sure
            // each modal form is handled only once. Without it, onWindow would receive the same
            // form again.
            HashSet<Form> seen = new HashSet<Form>();
            // A Windows Forms timer ticks through the UI thread's message loop, so it still fires
            // while act is blocked inside a modal ShowDialog loop.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, because closing a form changes
                // Application.OpenForms while it is being enumerated. Through short-circuiting,
                // seen.Add runs only for modal forms.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(p => p.Modal && seen.Add(p)).ToList())
                {
                    // A form that carries a private msgbox_text field is treated as a message box,
                    // and its text is read by reflection.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        messages.Add((string)text.GetValue(form));
                        form.Close();
                    }
                    else if (onWindow != null)
                    {
                        // When onWindow is null, such a window is left open, and act does not
                        // return until something else closes it.
                        onWindow(form);
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // The timer is disposed even if act throws, so a later test gets no ticks from it.
                timer.Dispose();
            }
            return messages;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // The search covers every nested child, and Single throws when zero or several
            // controls carry the name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static void Click(Control parent, string name)
        {
            ((Button)parent.Controls.Find(name, true).Single()).PerformClick();
        }

        [Fact]
        public void MenuOpensTheClientsOwnViewsAsDialogsAndTheUserControlInOneTab()
        {
            MainForm_Skin main = LogIn();
            // The user's menu list must hold this entry with both this FormKey and this caption.
            Assert.Contains(main.CurrentUserMenus, p => p.FormKey == "Product_Frm_Edit_Skin" && p.Caption == "新增资管产品");
            MenuStrip menu = main.Controls.OfType<MenuStrip>().Single();
            // The lookup reads only the direct drop-down items of each top-level item, and the
            // caption must be unique among all of them.
            Func<string, ToolStripMenuItem> item = caption => menu.Items.Cast<ToolStripMenuItem>()
                .SelectMany(p => p.DropDownItems.Cast<ToolStripMenuItem>()).Single(p => p.Text == caption);
            var dialogs = new Dictionary<string, Type>
            {
                { "划款指令", typeof(Money_Frm_Index) },
                { "新建基金池", typeof(Trade_Frm_Add_FundPool_Skin) },
                { "销售机构银行账户", typeof(Sym_Frm_PayeeAccount_Add_SalesAccount) }
            };
            foreach (var dialog in dialogs)
            {
                List<Form> shown = new List<Form>();
                // onWindow records the form and closes it, which lets the click's ShowDialog
                // return.
                Play(() => item(dialog.Key).PerformClick(), form => { shown.Add(form); form.Close(); });
                Assert.IsType(dialog.Value, Assert.Single(shown));
                // Each dialog's title must equal the menu caption that opened it.
                Assert.Equal(dialog.Key, shown[0].Text);
            }

            item("销售渠道优先级").PerformClick();
            item("销售渠道优先级").PerformClick();
            BaseDocument document = Assert.Single(main.DocumentManager.View.Documents.Cast<BaseDocument>(), p => p.Control is Sys_Frm_TradeChannel_Priority_Maintenance);
            Assert.Equal("销售渠道优先级", document.Caption);
        }

        [Fact]
        public void DebitOrderAddedInItsDialogIsEditedAndDeletedThroughTheListsLinks()
        {
            LogIn();
            // The empty string is the add case. The account test below passes a saved AppSheetNo
            // to edit instead.
            using (Money_Frm_New add = new Money_Frm_New(string.Empty))
            {
                // Show keeps the test in control, so the clicks that follow run synchronously on
                // this thread.
                add.Show();
                // With every field empty, exactly one message is expected from this click.
                Assert.Equal(new[] { "收款人不能为空" }, Play(() => Click(add, "btnOK")));
                foreach (string name in new[] { "PayeeBank", "PayeeAccount", "Payer", "PayerBank", "PayerAccount", "PayeeLargePaySeriNo" })
                {
                    // Each field gets "6222" plus the length of its name; for example, PayeeBank
                    // gives "62229" and PayeeAccount gives "622212".
                    Find<TextBox>(add, name).Text = "6222" + name.Length;
                }
                Find<TextBox>(add, "Payee").Text = "测试收款人";
                Find<TextBox>(add, "TransferMoneyAmount").Text = "1234.50";
                Assert.Empty(Play(() => Click(add, "btnOK")));
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            using (Money_Frm_Index index = new Money_Frm_Index())
            {
                index.Show();
                DataGridView grid = Find<DataGridView>(index, "dataGridView1");
                Func<DataGridViewRow, Money_Ent_Query_DebitOrder> order = p => (Money_Ent_Query_DebitOrder)p.DataBoundItem;
                Func<string, DataGridViewRow> row = amount => grid.Rows.Cast<DataGridViewRow>()
                    .SingleOrDefault(p => order(p).Payee == "测试收款人" && order(p).TransferMoneyAmount == amount);
                // DataGridView has no public way to raise a cell-content click, so the protected
                // OnCellContentClick is invoked with the column index and row index, as a click on
                // that link cell would.
                Action<string, string> link = (amount, column) => typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row(amount).Index) });
                Assert.Equal(new object[] { "修改", "删除" }, new[] { row("1234.50").Cells["Modify"].FormattedValue, row("1234.50").Cells["Delete"].FormattedValue });
                // The edit dialog is modal. It is filled and saved from inside onWindow, and the
                // list is then expected to show the new amount as "1500.00", with two decimals.
                Play(() => link("1234.50", "Modify"), form => { Find<TextBox>(form, "TransferMoneyAmount").Text = "1500"; Click(form, "btnOK"); form.Close(); });
                Assert.Null(row("1234.50"));
                Assert.Equal("删除", row("1500.00").Cells["Delete"].FormattedValue);
                // This call runs outside Play, so no modal box may appear here, because nothing
                // would close it.
                link("1500.00", "Delete");
                Assert.Null(row("1500.00"));
            }
        }

        [Fact]
        public void OrderManagementsHandleReviewAndAuditKeysOpen010sFormsThatMoveTheOrdersOfTheParamList()
        {
            LogIn();
            BusinAppSimple app = new BusinAppSimple
            {
                BusinessCode = "022", ProductCode = "PRD001", UnitId = 100, PortfolioId = 100, FundCode = "000001", ApplicationAmount = 70000,
                DefDividendMethod = "1", Resource = "Form", ResourceType = "1"
            };
            // The order is placed straight through the Biz layer, and its sheet number is the only
            // key used to find it again.
            string sheetNo = Trade_Biz_ManualOrder.ManualOrderV2(MainForm._loginUser, new BusinAppSimpleWithAgreement { BusinApp = app }).data.InvestAppSheetNo;
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // The list query uses today as both the start date and the end date, so the order
            // placed above must carry today's date.
            Func<Trade_Ent_OrderManager> listed = () => Trade_Biz_Apply.OrderManager(MainForm._loginUser, "", "", "", today, today, "", "", "", "0").data
                .Single(p => p.InvestAppSheetNo == sheetNo);
            // The view is opened modally by its key, with a Param list holding this one sheet.
            // BeginInvoke defers the execute click and the close to the form's own message loop,
            // after the tick handler has returned. The boxes raised by that click are then caught
            // by later ticks.
            Func<string, List<string>> confirm = key => Play(() => TransferHelper.ShowDialogView("交易", key, new Dictionary<string, object>
            {
                { "Param", new List<HandleBusinAppRequest> { new HandleBusinAppRequest { InvestAppSheetNo = sheetNo } } }
            }), form => form.BeginInvoke(new MethodInvoker(() => { Click(form, "btnExecute"); form.Close(); })));

            // The keys run in this order: operate first, then audit, then check. The list state is
            // read between steps.
            Assert.Equal(new[] { "经办执行操作成功" }, confirm("Trade_Frm_Index_Operate_Skin"));
            Assert.Equal("等待复核", listed().chkState);
            Assert.Equal(new[] { "当前复核模式无需审核" }, confirm("Trade_Frm_Index_Audit_Skin"));
            Assert.Equal(new[] { "复核确认操作成功！" }, confirm("Trade_Frm_Index_Check_Skin"));
            Assert.Equal("交易受理中", listed().tradeState);
        }

        [Fact]
        public void FundPoolNameMustBeGivenAndNew()
        {
            LogIn();
            // The view is taken from the MEF container by its FormKey, as the menu does, and cast
            // to BaseDialogForm.
            using (BaseDialogForm form = FormServiceHelper.GetViewByFormKey<BaseDialogForm>("Trade_Frm_Add_FundPool_Skin"))
            {
                form.Show();
                Assert.Equal(new[] { "请输入基金池名称" }, Play(() => Click(form, "sbOK")));

                Find<TextEdit>(form, "teFundPoolName").Text = "货币基金池";
                List<string> messages = Play(() => Click(form, "sbOK"));
                // The store already holds a pool with this name, so the dialog reports the failure
                // and ends with DialogResult.No.
                Assert.Equal("新建基金池失败:基金池名称“货币基金池”已存在", Assert.Single(messages));
                Assert.Equal(DialogResult.No, form.DialogResult);
            }
        }

        [Fact]
        public void SalesCompanyBankAccountIsAddedThenEditedAndFoundByName()
        {
            LogIn();
            using (Sym_Frm_PayeeAccount_Add_SalesAccount add = new Sym_Frm_PayeeAccount_Add_SalesAccount(string.Empty))
            {
                add.Show();
                Find<TextBox>(add, "AccountName").Text = "测试收款户";
                Find<TextBox>(add, "AccountNo").Text = "6222000011112222";
                Find<TextBox>(add, "AccountAgencyRegion").Text = "北京分行";
                Find<TextBox>(add, "LargePayNum").Text = "102100099996";
                Find<TextBox>(add, "Province").Text = "北京";
                Find<TextBox>(add, "City").Text = "北京";
                Assert.Empty(Play(() => Click(add, "btnOK")));
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            // Exactly one account with this name must exist, and its AppSheetNo reopens it for
            // editing.
            Sys_Ent_ReceivableAccount saved = Assert.Single(Sys_Biz_ReceivableAccount.SearchSaleCompanyBankAccountByName(MainForm._loginUser, "测试收款户").data);

            using (Sym_Frm_PayeeAccount_Add_SalesAccount edit = new Sym_Frm_PayeeAccount_Add_SalesAccount(saved.AppSheetNo))
            {
                edit.Show();
                // The edit dialog loads the saved fields before any change is made.
                Assert.Equal("6222000011112222", Find<TextBox>(edit, "AccountNo").Text);
                Find<TextBox>(edit, "City").Text = "天津";
                Assert.Empty(Play(() => Click(edit, "btnOK")));
            }
            Assert.Equal("天津", Assert.Single(Sys_Biz_ReceivableAccount.SearchSaleCompanyBankAccountByName(MainForm._loginUser, "测试收款户").data).City);
        }

        [Fact]
        public void TemplateFilledInIsCountedThenImportedAndTheFeeColumnsRenamed()
        {
            LogIn();
            string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "File", "导入模板.xls");
            HSSFWorkbook book;
            using (FileStream stream = File.OpenRead(template))
            {
                book = new HSSFWorkbook(stream);
            }
            string[] values = { "050002", "002", "0.5", "0.6", "0.7" };
            // Row 0 of the template's first sheet is left as it is, and the one data row goes
            // below it.
            IRow row = book.GetSheetAt(0).CreateRow(1);
            for (int i = 0; i < values.Length; i++)
            {
                row.CreateCell(i).SetCellValue(values[i]);
            }
            string file = Path.Combine(Path.GetTempPath(), "优先级导入.xls");
            using (FileStream stream = File.Create(file))
            {
                book.Write(stream);
            }
            byte[] bytes = File.ReadAllBytes(file);

            // Loading the file returns 1, the count of data rows, and Add then stores them. Both
            // calls receive the same bytes.
            Assert.Equal(1, Sys_Biz_FirstTransactionChannel.LoadSalesChannelConfigFromFile(MainForm._loginUser, bytes).data);
            Assert.True(Sys_Biz_FirstTransactionChannel.AddSalesChannelConfigFromFile(MainForm._loginUser, bytes).data);
            Assert.Contains(Sys_Biz_FirstTransactionChannel.GetSalesChannelConfigList(MainForm._loginUser, "050002", "002").data, p => p.Value3 == 0.7m);

            using (Sys_Frm_TradeChannel_Custom_Charge custom = new Sys_Frm_TradeChannel_Custom_Charge())
            {
                custom.Show();
                Find<TextBox>(custom, "txtName1").Text = "认购费";
                Find<TextBox>(custom, "txtName2").Text = "申购费";
                Find<TextBox>(custom, "txtName3").Text = "赎回费";
                Assert.Empty(Play(() => Click(custom, "btnOK")));
                Assert.Equal(DialogResult.OK, custom.DialogResult);
            }
            // The three custom names come back in the same order as txtName1 to txtName3.
            Assert.Equal(new[] { "认购费", "申购费", "赎回费" }, Sys_Biz_FirstTransactionChannel.GetSalesChannelConfigFieldDisplayName(MainForm._loginUser).data);
        }

        [Fact]
        public void TradeChannelDiscountThatIsNoNumberIsRefusedWithAMessage()
        {
            LogIn();
            using (Sys_Frm_TradeChannel_Add add = new Sys_Frm_TradeChannel_Add(string.Empty))
            {
                add.Show();
                Find<TextBox>(add, "FundCode").Text = "000001";
                Find<TextBox>(add, "Discount1").Text = "0.5";
                Find<TextBox>(add, "Discount2").Text = "0.6";
                // Only the third discount is not a number, and that alone brings the format
                // message and leaves DialogResult as Cancel.
                Find<TextBox>(add, "Discount3").Text = "七折";
                Assert.Equal(new[] { "折扣输入格式不正确" }, Play(() => Click(add, "btnOK")));
                Assert.Equal(DialogResult.Cancel, add.DialogResult);
            }
        }

        [Fact]
        public void ParticipantLookupListsTheSalesCompaniesMatchingTheText()
        {
            LogIn();
            using (Sys_Frm_TradeChannel_Query_Participator querier = new Sys_Frm_TradeChannel_Query_Participator())
            {
                querier.Show();
                DataGridView grid = Find<DataGridView>(querier, "dataGridView1");
                Assert.Equal(2, grid.Rows.Count);

                Find<TextBox>(querier, "txtKey").Text = "代理";
                Click(querier, "btnQuery");
                Assert.Equal("002", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["ParticipantCode"].Value);
            }
        }
    }
}
