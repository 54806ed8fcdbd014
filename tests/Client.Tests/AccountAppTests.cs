/*
 * Client tests that run the account and product Biz calls against the core service, logging in as
 * admin for each test. Some tests chain calls, opening accounts with one Biz method and reading
 * them back through the list and detail methods. These tests rely on data already holding products
 * PRD001 and PRD002, the TAs 98 and 99, and applications AA000001 to AA000003. Two tests drive the
 * new-product form through the main window's menu and document manager. One reads the shipped
 * template and instructions from the File folder beside the test binaries. Tests in the
 * CoreService collection do not run in parallel with each other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrariNex.BusinessLogic.AccountManager.Biz;
using BrariNex.BusinessLogic.AccountManager.Entity;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.ProductManager.Biz;
using BrariNex.FormPage;
using BrariNex.FormPage.Product;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.Utility;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using NPOI.HSSF.UserModel;
using NPOI.XWPF.UserModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.Account;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// 账户详细 of an application or confirmation, the fund account of 基金账户 (fund companies by registrar, K01 or
    /// K02 by what the product holds), the seed files' types, 新增资管产品 with what it pre-fills and the batch
    /// upload's 操作说明: through the Biz classes (and 010's form) and the WCF channel to the core service stand-in.
    /// </summary>
    [Collection("CoreService")]
    public class AccountAppTests
    {
        /// <summary>
        /// Logs in afresh on every call with the Md5 of the admin password and takes the LoginUser
        /// from the reply.
        /// </summary>
        private static LoginUser Admin()
        {
            return Login_Biz_Index.Login("admin", Helper_String_Number.Md5("Admin@123")).data.LoginUser;
        }

        private static BusinAccountApp AccountApp(string productCode)
        {
            // A minimal application for the given product: only the investor, certificate,
            // validity date and distributor fields are filled, and each test sets the rest.
            return new BusinAccountApp { ProductCode = productCode, InvestorName = "开户测试", CertificateType = "0", CertificateNo = "91110000000000000X", CertValidDate = "20391231", DistributorCode2 = "001" };
        }

        [Fact]
        public void AccountDetailOfAConfirmationIsItsApplication()
        {
            // A confirmation's TA serial number leads back to its application: TA000003 must give
            // AA000003 with its portfolio name and bank account.
            PageResultInfo<Account_Ent_New_Preview> detail = Account_Biz_New_Preview.GetAccountAppByTaSerialNo(Admin(), "TA000003");
            Assert.Equal(1, detail.result);
            Assert.Equal("AA000003", detail.data.BusinAccountApp.InvestAppSheetNo);
            Assert.Equal("权益组合一", detail.data.BusinAccountApp.PortfolioName);
            Assert.Contains(detail.data.AccountBankInfoList, p => p.AccountNo == "622200000000100");
        }

        [Fact]
        public void FundCompaniesAreRegistrarsAndTheShareholderAccountsReachTheApplicationDetail()
        {
            LoginUser user = Admin();
            // Of all fund companies, only ids 98 and 99 are kept, and the status of both must come
            // back for PRD002.
            List<string> ids = Data_TaCompanyInfoList.GetFundCompanies(user).Select(p => p.Id).Where(p => p == "98" || p == "99").ToList();
            List<TAInfo> status = Account_Biz.GetFundAccountStatus(user, new GetFundAccountStatusReq { ProductCode = "PRD002", FundCompanyIds = ids }).Result;
            Assert.Equal(new[] { "98", "99" }, status.Select(p => p.TAInstCode).OrderBy(p => p));

            BusinAccountApp app = AccountApp("PRD002");
            app.SZSecuritiesAccountID = "0012345678";
            app.SHSecuritiesAccountID = "A123456789";
            // Each TA status becomes one account detail for the opening call, which also receives
            // all of PRD002's investment units.
            List<TAAccountDetail> tas = status.Select(p => new TAAccountDetail { TAInstCode = p.TAInstCode, TAInstName = p.TAInstName, TAAccountCode = p.TAAccountCode }).ToList();
            Assert.Equal(1, Account_Biz.K01OrK02BusinAccountNew(user, app, tas, Account_Biz.GetInvestmentUnitModels(user, "PRD002").Result).result);

            // Last is used rather than Single, so the check still finds an application under
            // registrar 99 when PRD002 already lists others.
            string sheetNo = Account_Biz.GetAccountAppList(user, new AccountAppSearchOption { ProductCode = "PRD002" }).Result.Last(p => p.RegistrarCode2 == "99").InvestAppSheetNo;
            BusinAccountApp detail = Account_Biz_New_Preview.GetPageInfoByInvestAppSheetNo(user, sheetNo).data.BusinAccountApp;
            // The detail must hold registrar 99 together with both securities account ids set
            // before the opening.
            Assert.Equal(new[] { "99", "0012345678", "A123456789" }, new[] { detail.RegistrarCode2, detail.SZSecuritiesAccountID, detail.SHSecuritiesAccountID });
        }

        [Fact]
        public void ChangingTheFundAccountsAsksK02WhereTheProductHoldsOneAndK01Elsewhere()
        {
            LoginUser user = Admin();
            // TA 98 comes with an account code and associated status "1", and TA 99 with status
            // "0" and no code. The test expects the first to be filed as K02 and the second as
            // K01.
            var tas = new List<TAAccountDetail>
            {
                new TAAccountDetail { TAInstCode = "98", TAInstName = "示例基金登记TA", TAAccountCode = "980000000001", AssociatedStatus = "1" },
                new TAAccountDetail { TAInstCode = "99", TAInstName = "示例沪市登记TA", AssociatedStatus = "0" }
            };
            // Only investment unit 100 of PRD001 is passed, which is why both lookups below check
            // PortfolioId 100.
            List<InvestmentUnitModel> units = Account_Biz.GetInvestmentUnitModels(user, "PRD001").Result.Where(p => p.InvestmentUnitInfo.UnitId == 100).ToList();
            Assert.Equal(1, Account_Biz.K01OrK02BusinAccountNew(user, AccountApp("PRD001"), tas, units).result);

            Assert.Contains(Account_Biz.GetAccountAppList(user, new AccountAppSearchOption { ProductCode = "PRD001", BusinCode = "K02" }).Result, p => p.RegistrarCode2 == "98" && p.PortfolioId == 100);
            Assert.Contains(Account_Biz.GetAccountAppList(user, new AccountAppSearchOption { ProductCode = "PRD001", BusinCode = "K01" }).Result, p => p.RegistrarCode2 == "99" && p.PortfolioId == 100);
            // After the change, TA 98 must show as associated ("1") for PRD001's account P1000001
            // at distributor 001.
            Assert.Equal("1", Account_Biz.GetTAAssociatedList(user, "PRD001", "P1000001", "001", new List<string> { "98" }).Result.Single().TAAssociatedStatus);
        }

        [Fact]
        public void AccountAuditListShowsTheProductsApplications()
        {
            // Searches by the product's short name over the last seven days. AA000001 must be
            // listed under the plan's full name, and AA000002 must not appear.
            List<Account_Ent_Change_Query_SearchData> rows = Account_Biz_Change_Query.GetAccountAuditOrderList(Admin(), "", "示例稳健一号", "", DateTime.Today.AddDays(-7), DateTime.Today).data;
            Assert.Contains(rows, p => p.InvestAppSheetNo == "AA000001" && p.InvestorName == "示例稳健一号集合资产管理计划" && p.BusinessDisplay == "投资人账户新登记");
            Assert.DoesNotContain(rows, p => p.InvestAppSheetNo == "AA000002");
        }

        [Fact]
        public void AccountPreviewOfAFundAccountShowsTheDataItWasOpenedWith()
        {
            // Product PRD001, account P1000001, TA 98 and a transaction number select application
            // AA000001 and its TA account.
            PageResultInfo<Account_Ent_New_Preview> preview = Account_Biz_New_Preview.GetPageInfo(Admin(), "PRD001", "P1000001", "98", "TX001100");
            Assert.Equal(1, preview.result);
            Assert.Equal(new[] { "AA000001", "980000000001", "91110000000000000X" }, new[] { preview.data.BusinAccount.InvestAppSheetNo, preview.data.BusinAccount.TAAccountID, preview.data.BusinAccount.CertificateNo });
        }

        [Fact]
        public void ProductFilesShowTheirTypes()
        {
            List<UploadFileInfo> files = Product_Biz.GetUploadFileInfoList(Admin(), "PRD001");
            // FileCode holds the text of the file's type, and no file may fall back to the unknown
            // type.
            Assert.Contains(files, p => p.FileName == "营业执照.pdf" && p.FileCode == "机构营业执照（副本）复印件或扫描件");
            Assert.DoesNotContain(files, p => p.FileCode == "未知类型");
        }

        [Fact]
        public void NewProductPassesTheChecksOfWhatTheFormPreFills()
        {
            MainForm_Skin main = CoreServiceFixture.MainWindow(Admin());
            main.Show();
            // Opens the form the way a user would, by clicking the menu entry, then finds it among
            // the main window's documents.
            main.Controls.OfType<MenuStrip>().Single().Items.Cast<ToolStripMenuItem>().SelectMany(p => p.DropDownItems.Cast<ToolStripMenuItem>())
                .Single(p => p.Text == "新增资管产品").PerformClick();
            BaseForm form = (BaseForm)main.DocumentManager.View.Documents.Cast<BaseDocument>().Single(p => p.Control is Product_Frm_Operator_Skin).Control;
            Func<string, Control> find = name => form.Controls.Find(name, true).Single();
            // A random six-character suffix, so each run submits a product name not used before.
            string name = "预填产品" + Guid.NewGuid().ToString("N").Substring(0, 6);
            find("txt_ProductName").Text = name;
            find("txt_ProductSimpName").Text = "预填";
            find("txt_FundCode").Text = "YT0001";
            ((ComboBoxEdit)find("cmb_ProductType")).SelectedIndex = 0;
            ((ComboBoxEdit)find("cmb_BankInfo")).SelectedIndex = 0;
            foreach (string box in new[] { "txt_AccountName", "txt_Province", "txt_City", "txt_BankBranch" })
            {
                find(box).Text = name;
            }
            find("txt_AccountNo").Text = "6222000099998888";
            find("txt_LargePayNum").Text = "102100000001";

            var messages = new List<string>();
            // The form's message boxes are modal, so PerformClick blocks until they close. This
            // Windows Forms timer still ticks inside the modal loop; on each tick it reads every
            // open modal form's private msgbox_text by reflection and closes the form.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(p => p.Modal).ToList())
                {
                    messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            // Three clicks are made, yet only the success message may appear. The pre-filled data
            // must therefore pass the checks on the first click, and the later clicks must raise
            // no message.
            for (int i = 0; i < 3; i++)
            {
                ((SimpleButton)find("simpleButton1")).PerformClick();
            }
            timer.Dispose();
            main.Hide();
            Assert.Equal(new[] { "创建产品申请成功！" }, messages);
            // After the success, the form must no longer be among the main window's documents.
            Assert.DoesNotContain(main.DocumentManager.View.Documents.Cast<BaseDocument>(), p => p.Control == form);
        }

        [Fact]
        public void NewProductFormSelectsTheCertificateTypeOfTheCompanyTemplate()
        {
            MainForm_Skin main = CoreServiceFixture.MainWindow(Admin());
            main.Show();
            main.Controls.OfType<MenuStrip>().Single().Items.Cast<ToolStripMenuItem>().SelectMany(p => p.DropDownItems.Cast<ToolStripMenuItem>())
                .Single(p => p.Text == "新增资管产品").PerformClick();
            BaseDocument document = main.DocumentManager.View.Documents.Cast<BaseDocument>().Single(p => p.Control is Product_Frm_Operator_Skin);
            ComboBoxEdit certType = (ComboBoxEdit)document.Control.Controls.Find("cmb_OrgCertType", true).Single();
            // The document is closed before the assertion; the combo box read afterwards is the
            // object found while the form was open.
            main.DocumentManager.View.Controller.Close(document);
            main.Hide();
            // The form must pick this certificate type from the company template.
            Assert.Equal("组织机构代码证", certType.SelectedItem.ToString());
        }

        [Fact]
        public void BatchUploadInstructionsShipBesideTheTemplateAndNameItsColumns()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "File");
            HSSFWorkbook template;
            using (FileStream stream = File.OpenRead(Path.Combine(folder, "导入模板.xls")))
            {
                template = new HSSFWorkbook(stream);
            }
            string text;
            using (FileStream stream = File.OpenRead(Path.Combine(folder, "销售机构优先级维护功能数据批量上传使用说明.docx")))
            {
                // The instructions text is every paragraph of the .docx, joined with newlines.
                text = string.Join("\n", new XWPFDocument(stream).Paragraphs.Select(p => p.Text));
            }
            // Every header cell in the first row of the template's first sheet must be named
            // somewhere in the instructions.
            foreach (var cell in template.GetSheetAt(0).GetRow(0).Cells)
            {
                Assert.Contains(cell.StringCellValue, text);
            }
        }
    }
}
