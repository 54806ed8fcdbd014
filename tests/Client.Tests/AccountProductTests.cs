/*
 * Drives the account, product, code map, uploaded file and restriction business calls over the
 * shared core service. It checks each result and message, often repeating a call to see the second
 * attempt refused. Several tests change the shared store: new applications at registrar 05, an
 * imported and cancelled account, a new product, new file records and restriction flags. Later
 * assertions in the same test read those changes back through list and detail queries. The product
 * test walks one application through create, change, review, registration and a further change in
 * that order, because each step is accepted only after the one before.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using BrariNex.Biz.Account;
using BrariNex.Biz.Product;
using BrariNex.BusinessLogic.AccountManager.Biz;
using BrariNex.BusinessLogic.AccountManager.Entity;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.ProductManager.Biz;
using BrariNex.BusinessLogic.ProductManager.Entity;
using BrariNex.Entity.Account;
using BrariNex.Entity.Product;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.Account;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.WCF;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// Fund-account applications, product applications and their review, product code maps, uploaded files and
    /// trade restrictions: the Biz classes (002, 005, 020, 022) through the WCF channel to the core service
    /// stand-in (stubs/CoreService/data/store.json: products PRD001, PRD002 of company C0001; PRD001's account at
    /// TA 98 for unit and portfolio 100 is opened).
    /// </summary>
    [Collection("CoreService")]
    public class AccountProductTests
    {
        /// <summary>
        /// Logs in afresh with the Md5 of the password. The result is not checked, so each test
        /// assumes the seeded admin login works.
        /// </summary>
        private static LoginUser Admin()
        {
            return Login_Biz_Index.Login("admin", Helper_String_Number.Md5("Admin@123")).data.LoginUser;
        }

        /// <summary>
        /// Lists the product's investment units and keeps only unit unitId, where 0 keeps them all.
        /// Units(user, "PRD002", 0) sends every unit, while Units(user, "PRD001", 101) sends only
        /// unit 101.
        /// </summary>
        private static List<InvestmentUnitModel> Units(LoginUser user, string productCode, int unitId)
        {
            return Account_Biz.GetInvestmentUnitModels(user, productCode).Result.Where(p => unitId == 0 || p.InvestmentUnitInfo.UnitId == unitId).ToList();
        }

        /// <summary>
        /// Returns a new application on each call, so tests that send it twice never share state
        /// through it.
        /// </summary>
        private static BusinAccountApp AccountApp(string productCode)
        {
            return new BusinAccountApp { ProductCode = productCode, InvestorName = "开户测试", CertificateType = "0", CertificateNo = "91110000000000000X", CertValidDate = "20391231", DistributorCode2 = "001" };
        }

        [Fact]
        public void OpenedFundAccountIsListedAndCannotBeOpenedTwice()
        {
            LoginUser user = Admin();
            // Registrar 05 has no account code and AssociatedStatus "0", so opening it yields a
            // K01 application per PRD002 unit.
            var tas = new List<TAAccountDetail> { new TAAccountDetail { TAInstCode = "05", TAInstName = "示例第二登记TA", AssociatedStatus = "0" } };

            PageResultInfo<bool> opened = Account_Biz.K01OrK02BusinAccountNew(user, AccountApp("PRD002"), tas, Units(user, "PRD002", 0));
            Assert.Equal(1, opened.result);
            List<Account_Ent_AppView> apps = Account_Biz.GetAccountAppList(user, new AccountAppSearchOption { ProductCode = "PRD002", BusinCode = "K01" }).Result;
            // The new K01 application at 05 is listed under portfolio 100 with its readable
            // business name.
            Assert.Contains(apps, p => p.RegistrarCode2 == "05" && p.PortfolioId == 100 && p.FrinendlyBusinessCode == "开立基金账户");
            // Right after opening, the product's transaction list shows the 05 account with status
            // "1" on transaction account TX002100.
            Assert.Contains(Product_Biz.GetTransactionListV2(user, "PRD002").TAAccountDetailList, p => p.TAInstCode == "05" && p.AccountStatus == "1" && p.TransactionAccountID == "TX002100");
            // The association of PRD002 with registrar 05 now reads "2".
            Assert.Equal("2", Account_Biz.GetTAAssociatedList(user, "PRD002", "P1000001", "001", new List<string> { "05" }).Result.Single().TAAssociatedStatus);

            // Sending the same request again is refused with a message naming the registrar, as an
            // account there is opened or pending.
            PageResultInfo<bool> again = Account_Biz.K01OrK02BusinAccountNew(user, AccountApp("PRD002"), tas, Units(user, "PRD002", 0));
            Assert.Equal(0, again.result);
            Assert.Equal("示例第二登记TA的基金账户已开立或开户申请正在处理中", again.message);
        }

        [Fact]
        public void RegisteringAccountsNeedsTheirAccountCodes()
        {
            LoginUser user = Admin();
            // The detail first has no TAAccountCode, so RegAccount refuses it with a message
            // naming the registrar.
            var ta = new TAAccountDetail { TAInstCode = "05", TAInstName = "示例第二登记TA" };

            PageResultInfo<bool> refused = Account_Biz.RegAccount(user, AccountApp("PRD001"), new List<TAAccountDetail> { ta }, Units(user, "PRD001", 101));
            Assert.Equal("请填写示例第二登记TA的基金账号", refused.message);

            // Once the code is set, the same object is accepted. The count of 2 K02 applications
            // at 05 includes the one just made.
            ta.TAAccountCode = "050000000101";
            Assert.Equal(1, Account_Biz.RegAccount(user, AccountApp("PRD001"), new List<TAAccountDetail> { ta }, Units(user, "PRD001", 101)).result);
            Assert.Equal(2, Account_Biz.GetAccountAppList(user, new AccountAppSearchOption { ProductCode = "PRD001", BusinCode = "K02" }).Result.Count(p => p.RegistrarCode2 == "05"));
        }

        [Fact]
        public void AccountChangeOnlyWhereOpenedAndImportedAccountCanBeCancelledOnce()
        {
            LoginUser user = Admin();
            var tas = new List<TAAccountDetail> { new TAAccountDetail { TAInstCode = "98", TAInstName = "示例基金登记TA" } };
            // A B02 change is refused when all PRD001 units are sent, with the registrar named. It
            // is accepted for unit 100 alone, whose account at 98 is open.
            Assert.Equal("示例基金登记TA尚未开立基金账户，不能变更账户资料", Account_Biz.B02BusinAccountNew(user, AccountApp("PRD001"), tas, Units(user, "PRD001", 0)).message);
            Assert.Equal(1, Account_Biz.B02BusinAccountNew(user, AccountApp("PRD001"), tas, Units(user, "PRD001", 100)).result);

            // Imports an existing PRD002 account at 98 with its transaction and TA account
            // numbers, giving the cancel below an account to act on.
            Assert.Equal(1, Account_Biz_Import.D01BusinAccount(user, "PRD002", "P1000001", "98", "001", "TX002100", "980000000202", "示例现金管理单一资产管理计划", "0", "91110000000000000X").result);
            var cancel = new Account_Ent_Cancel { InvestProductCode = "PRD002", RegistrarCode2 = "98", TAAccountID = "980000000202", TransactionAccountID = "TX002100", DistributorCode2 = "001" };
            // The first X02 with this data is accepted. A second identical one is refused while
            // the first is in process.
            Assert.Equal(1, Account_Biz_Cancel.X02BusinAccount(user, cancel).result);
            Assert.Equal("该基金账户已有注销申请在处理中", Account_Biz_Cancel.X02BusinAccount(user, cancel).message);
        }

        [Fact]
        public void CreatedProductIsReviewedRegisteredAndChanged()
        {
            LoginUser user = Admin();
            // The random suffix makes the name unique, so the Single search below finds only this
            // product.
            string name = "测试产品" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // BusinessCode C01 creates the product, with certificate dates five years ahead and
            // one bank account.
            var data = new Product_Ent_Operator
            {
                BusinessCode = "C01", ProductName = name, ProductSimpName = "测试", OrgCertDate = DateTime.Today.AddYears(5), OrgLegalCertDate = DateTime.Today.AddYears(5),
                OrgLaunchCertDate = DateTime.Today.AddYears(5), BankAccountList = new List<BankAccountInfo> { new BankAccountInfo { BankCode = "102", AccountName = name, AccountNo = "6222000012345678" } }
            };
            var file = new AttachedFile { Name = "产品说明书.pdf", Content = new byte[] { 7, 8, 9 } };
            // Creates the product with one attached file. It must then be listed by name in audit
            // state "0", and the file must download back byte for byte.
            Assert.Equal(1, Product_Biz_Operator.Operator_Product(user, data, new List<AttachedFile> { file }).result);
            Product_Ent_Index_SearchData listed = Product_Biz_Index.GetProductsByNameV2(user, "", name, "1", true).data.Single();
            Assert.Equal("0", listed.AuditState);
            Assert.Equal(file.Content, DownloadFileBiz.DownloadNormalFileBytes(Product_Biz.GetUploadFileInfoList(user, listed.ProductCode).Single(p => p.FileName == file.Name).DownloadAddr));
            Assert.Equal(name, Product_Biz.GetInvestProductV2(user, listed.ProductCode).Result.ProductAppInfo.InvestorName);

            // Re-sending with the sheet number and B01 changes the still pending application. The
            // changed application then appears in today's review list.
            data.InvestAppSheetNo = listed.InvestAppSheetNo;
            data.BusinessCode = "B01";
            data.ProductSimpName = "改后简称";
            Assert.Equal(1, Product_Biz_Operator.Operator_Product(user, data, null).result);
            var toReview = Product_Biz_Change_Check.GetNeedToAuditProductList(user, DateTime.Today, DateTime.Today, 1, "1").data;
            Assert.Contains(toReview, p => p.InvestAppSheetNo == listed.InvestAppSheetNo);

            List<string> sheets = new List<string> { listed.InvestAppSheetNo };
            // The review passes once. A second review of the same sheet is refused as no longer
            // pending, and so is any further change to the approved application.
            Assert.Equal("复核成功", Product_Biz_Change_Check.AuditProduct(user, sheets, true).message);
            Assert.Equal("产品申请" + listed.InvestAppSheetNo + "不是待复核状态", Product_Biz_Change_Check.AuditProduct(user, sheets, false).message);
            Assert.Equal("申请已复核通过，不能修改", Product_Biz_Operator.Operator_Product(user, data, null).message);
            // Registration succeeds once and is refused the second time. Afterwards the changed
            // short name and the bank account read back from the registered product.
            Assert.Equal(1, Product_Biz_Detail.RegisterC01Product(user, listed.InvestAppSheetNo).result);
            Assert.Equal("产品已登记", Product_Biz_Detail.RegisterC01Product(user, listed.InvestAppSheetNo).message);
            Assert.Equal("改后简称", Product_Biz.GetInvestProductV2(user, listed.ProductCode).Result.ProductAppInfo.AccountAbbr);
            Assert.Equal("6222000012345678", Product_Biz_Index.GetBankAccountByProductCode(user.CompanyId, listed.ProductCode).Result.AccountNo);

            // With InvestProductCode set, the same data is accepted against the registered
            // product. That pending change makes X01 refuse with a message containing 尚未复核完成.
            data.InvestProductCode = listed.ProductCode;
            Assert.Equal(1, Product_Biz_Operator.Operator_Product(user, data, null).result);
            Assert.Contains("尚未复核完成", Product_Biz_Index.X01Product(user, listed.ProductCode).message);
        }

        [Fact]
        public void ProductCodeMapIsAddedEditedAndDeleted()
        {
            // Maps PRD002 to YSS0002 under company type 1 for company C0001. Adding it a second
            // time is refused with a message.
            var map = new ProductCodeMap { ProductCode = "PRD002", ProductName = "示例现金管理单一资产管理计划", CompanyType = 1, OtherProductCode = "YSS0002", CompanyID = "C0001" };
            LoginUser user = Admin();
            Assert.True(ProductCode_Biz_Map.AddProductCodeMap(map).Result);
            Assert.Equal("该产品在此系统的代码映射已存在", ProductCode_Biz_Map.AddProductCodeMap(map).Message);

            map.OtherProductCode = "YSS0002B";
            // The update replaces the other code. Reading by product and type "1" returns the new
            // value.
            Assert.True(ProductCode_Biz_Map.UpdateProductCodeMap(map).Result);
            Assert.Equal("YSS0002B", ProductCode_Biz_Map.GetProductCodeMap(user, "PRD002", "1").data.Single().OtherProductCode);

            // Deleting once removes the map and leaves the query empty. A second delete reports
            // Succeed false, while the first was checked through Result.
            Assert.True(ProductCode_Biz_Map.DeleteProductCodeMap("PRD002", "1", "C0001").Result);
            Assert.Empty(ProductCode_Biz_Map.GetProductCodeMap(user, "PRD002", "1").data);
            Assert.False(ProductCode_Biz_Map.DeleteProductCodeMap("PRD002", "1", "C0001").Succeed);
        }

        [Fact]
        public void SeededCodeMapIsFoundUnderTheCodeTheMapDialogWrites()
        {
            // 新增产品代码对照 writes the code its product lookup shows (ExtProductCode); the seed maps 示例稳健一号 for 赢时胜 (1)
            LoginUser user = Admin();
            // The seeded product is looked up by investor name. Its ExtProductCode, not
            // ProductCode, is the key of the seeded map, so adding under it is refused as already
            // existing.
            Product product = Data_ProductList.GetData(user).Single(p => p.InvestorName == "示例稳健一号集合资产管理计划");
            var map = new ProductCodeMap { ProductCode = product.ExtProductCode, ProductName = product.InvestorName, CompanyType = 1, OtherProductCode = "YSS9001", CompanyID = user.CompanyId };
            Assert.Equal("该产品在此系统的代码映射已存在", ProductCode_Biz_Map.AddProductCodeMap(map).Message);
        }

        [Fact]
        public void UploadedFileIsKeptListedAndDeleted()
        {
            LoginUser user = Admin();
            byte[] content = { 1, 2, 3, 4, 5 };
            // The upload returns an address, and downloading that address must give back the same
            // bytes.
            string address = UploadFileBiz.UploadFileToServer(user.CompanyId, "PRD002", "补充协议.pdf", content, null).Result;
            Assert.Equal(content, DownloadFileBiz.DownloadNormalFileBytes(address));

            // The GUID makes the FileId unique on each run.
            var file = new UploadFileInfo { FileName = "补充协议.pdf", DownloadAddr = address, FileCode = "03", ProductCode = "PRD002", FileId = "FL-T" + Guid.NewGuid().ToString("N") };
            // The file record is added separately from the upload. It is then found in the
            // product's list by its address.
            Assert.True(Product_Biz.AddUploadFileList(new List<UploadFileInfo> { file }).Succeed);
            Assert.Contains(Product_Biz.GetUploadFileInfoList(user, "PRD002"), p => p.DownloadAddr == address);

            // Deleting the id through the list call removes the record. Deleting the same id again
            // through the single call then fails.
            Assert.True(UploadFileBiz.DeleteFileInfoList(new List<string> { file.FileId }).Result);
            Assert.DoesNotContain(Product_Biz.GetUploadFileInfoList(user, "PRD002"), p => p.FileId == file.FileId);
            Assert.False(UploadFileBiz.DeleteFileInfo(file.FileId).Succeed);
        }

        [Fact]
        public void SeededProductFileDownloads()
        {
            UploadFileInfo seeded = Product_Biz.GetUploadFileInfoList(Admin(), "PRD001").Single(p => p.FileName == "营业执照.pdf");
            byte[] content = DownloadFileBiz.DownloadNormalFileBytes(seeded.DownloadAddr);
            Assert.NotNull(content);
            // The seeded file's bytes must begin with the PDF header.
            Assert.StartsWith("%PDF-", System.Text.Encoding.ASCII.GetString(content));
        }

        [Fact]
        public void SubmittedRestrictionsAreReadBack()
        {
            LoginUser user = Admin();
            var product = new TradeProductRestriction { ProductCode = "PRD001", ExtProductCode = "SX0001", InvestorName = "示例稳健一号集合资产管理计划", IsInBlackList = true };
            // Submitting PRD001 as blacklisted must be read back with IsInBlackList set.
            Assert.True(Data_Restriction.SubmitProductRestrictions(user.CompanyId, new List<TradeProductRestriction> { product }).Result);
            Assert.True(Data_Restriction.GetProductRestrictions(user.CompanyId, 0).Single(p => p.ProductCode == "PRD001").IsInBlackList);
            // A submit for a product code the store does not hold must fail.
            Assert.False(Data_Restriction.SubmitProductRestrictions(user.CompanyId, new List<TradeProductRestriction> { new TradeProductRestriction { ProductCode = "PRD999" } }).Succeed);

            var fund = new TradeFundRestriction { FundCode = "000003", FundName = "示例稳健债券基金", IsInBlackList = true };
            // Fund restrictions are submitted and read per distributor, here "001".
            Assert.True(Data_Restriction.SubmitFundRestrictions(user.CompanyId, "001", new List<TradeFundRestriction> { fund }).Result);
            Assert.True(Data_Restriction.GetFundRestrictions(user.CompanyId, "001", 0).Single(p => p.FundCode == "000003").IsInBlackList);
        }
    }
}
