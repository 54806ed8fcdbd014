// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. IProduct: the product
// applications (C01 create, B01 change, X01 close) stored as ProductApp rows with their bank accounts
// (BankAccountApp) and trail (InvestAppaudit: who submitted, reviewed, audited). An application waits for review
// (AuditState 0); review passes it (1), or in the two-level review mode hands it to audit (11), which passes it;
// either may refuse it (2). A product's latest application is what 产品管理 shows (ProductEditEnt.ProductAppInfo);
// a C01 product is in the product list from its submission, a passed application writes the product (and its
// bank accounts), a passed X01 disables it. RegisterC01Product gives a passed C01 product its investment product
// code. Also the product code maps of other systems (ProductCodeMap).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.ProductEntity;
using ObvaRia.Business.Entity.WCF;

namespace CoreService
{
    public partial class CoreOperations
    {
        private const int AppWaitReview = 0;
        private const int AppPassed = 1;
        private const int AppRefused = 2;
        private const int AppWaitAudit = 11;

        #region IProduct

        /// <summary>
        /// A new map of a product's code in another system (CompanyType); one per product and system
        /// </summary>
        public ResultInfo<bool> AddProductCodeMap(ProductCodeMap map)
        {
            if (map == null || string.IsNullOrWhiteSpace(map.ProductCode) || string.IsNullOrWhiteSpace(map.OtherProductCode))
            {
                return Results.Fail<bool>("产品代码和其他系统代码不能为空");
            }
            if (CodeMapIndex(map.ProductCode, map.CompanyType) >= 0)
            {
                return Results.Fail<bool>("该产品在此系统的代码映射已存在");
            }
            map.CompanyID = _caller.CompanyId;
            map.CreateTime = map.UpdateTime = DateTime.Now;
            _store.Table<ProductCodeMap>().Add(map);
            return Results.Ok(true);
        }

        /// <summary>
        /// Replaces the map of that product and system (its creation time kept)
        /// </summary>
        public ResultInfo<bool> UpdateProductCodeMap(ProductCodeMap map)
        {
            int i = map == null ? -1 : CodeMapIndex(map.ProductCode, map.CompanyType);
            if (i < 0)
            {
                return Results.Fail<bool>("代码映射不存在");
            }
            if (string.IsNullOrWhiteSpace(map.OtherProductCode))
            {
                return Results.Fail<bool>("其他系统代码不能为空");
            }
            map.CompanyID = _caller.CompanyId;
            map.CreateTime = _store.Table<ProductCodeMap>()[i].CreateTime;
            map.UpdateTime = DateTime.Now;
            _store.Table<ProductCodeMap>()[i] = map;
            return Results.Ok(true);
        }

        public ResultInfo<bool> DeleteProductCodeMap(string productCode, string companyType, string companyId)
        {
            int type;
            int i = int.TryParse(companyType, out type) && companyId == _caller.CompanyId ? CodeMapIndex(productCode, type) : -1;
            if (i < 0)
            {
                return Results.Fail<bool>("代码映射不存在");
            }
            _store.Table<ProductCodeMap>().RemoveAt(i);
            return Results.Ok(true);
        }

        /// <summary>
        /// The company's maps of a product and a system; a blank (or 全部) product or system: all of them
        /// </summary>
        public ResultInfo<List<ProductCodeMap>> GetProductCodeMap(LoginUser loginUser, string productCode, string companyType)
        {
            return Results.Ok(_store.Table<ProductCodeMap>().Where(p => p.CompanyID == _caller.CompanyId
                && (IsAll(productCode) || p.ProductCode == productCode) && (IsAll(companyType) || p.CompanyType.ToString() == companyType))
                .OrderBy(p => p.ProductCode).ThenBy(p => p.CompanyType).Select(Store.Copy).ToList());
        }

        /// <summary>
        /// C01: a new product (its code given here) waiting for review
        /// </summary>
        public ResultInfo<bool> C01Product(LoginUser loginUser, ProductInfo productInfo, List<AttachedFile> files)
        {
            ProductApp app = productInfo == null ? null : productInfo.ProductApp;
            if (app == null || string.IsNullOrWhiteSpace(app.InvestorName))
            {
                return Results.Fail<bool>("产品名称不能为空");
            }
            if (_store.Table<Product>().Any(p => p.CompanyId == _caller.CompanyId && p.IsEnabled == (int)IsEnabledType.Valid && (p.Name == app.InvestorName || p.InvestorName == app.InvestorName)))
            {
                return Results.Fail<bool>("产品名称已存在");
            }
            app.ProductCode = NewProductCode();
            app.InvestProductCode = null;
            return SubmitProductApp(BusinCodeEnum.NewProduct, app, productInfo.BankAccountAppList, files);
        }

        /// <summary>
        /// B01: a change of a product of the company (by its investment product code)
        /// </summary>
        public ResultInfo<bool> B01Product(LoginUser loginUser, ProductInfo productInfo, List<AttachedFile> files)
        {
            Product product = productInfo == null || productInfo.ProductApp == null ? null : ProductByInvestCode(productInfo.ProductApp.InvestProductCode);
            if (product == null)
            {
                return Results.Fail<bool>("产品不存在或已销户");
            }
            productInfo.ProductApp.ProductCode = product.ProductCode;
            return SubmitProductApp(BusinCodeEnum.ChangeProduct, productInfo.ProductApp, productInfo.BankAccountAppList, files);
        }

        /// <summary>
        /// X01: closes a product; the application carries the product's latest data
        /// </summary>
        public ResultInfo<bool> X01Product(LoginUser loginUser, string investProductCode)
        {
            Product product = ProductByInvestCode(investProductCode);
            if (product == null)
            {
                return Results.Fail<bool>("产品不存在或已销户");
            }
            ProductApp latest = LatestApp(product.ProductCode);
            return SubmitProductApp(BusinCodeEnum.WriteOffProduct, latest != null ? Store.Copy(latest) : CopyColumns(product, new ProductApp()), null, null);
        }

        /// <summary>
        /// Edits a C01 application not yet passed (waiting or refused); it waits for review again
        /// </summary>
        public ResultInfo<bool> ModifyProductApp(LoginUser loginUser, ProductApp productApp, List<BankAccountApp> bankAccountAppList, List<AttachedFile> files)
        {
            List<ProductApp> apps = _store.Table<ProductApp>();
            int i = productApp == null ? -1 : apps.FindIndex(p => p.InvestAppSheetNo == productApp.InvestAppSheetNo && p.CompanyId == _caller.CompanyId);
            if (i < 0)
            {
                return Results.Fail<bool>("产品申请不存在");
            }
            ProductApp held = apps[i];
            if (held.BusinessCode != BusinCodeEnum.NewProduct || !string.IsNullOrEmpty(held.InvestProductCode))
            {
                return Results.Fail<bool>("产品已登记，请提交产品变更申请");
            }
            if (held.AuditState != AppWaitReview && held.AuditState != AppRefused)
            {
                return Results.Fail<bool>("申请已复核通过，不能修改");
            }
            productApp.ProductCode = held.ProductCode;
            productApp.BusinessCode = held.BusinessCode;
            productApp.InvestProductCode = null;
            productApp.CreateTime = held.CreateTime;
            StampApp(productApp);
            apps[i] = productApp;
            SaveProductAppParts(productApp, bankAccountAppList, files, "修改申请");
            return Results.Ok(true);
        }

        public ResultInfo<bool> CheckProductApply(LoginUser loginUser, List<string> investAppSheetNoList, bool isPassed, int checkType)
        {
            return CheckProductApps(investAppSheetNoList, isPassed, checkType == 1, null);
        }

        /// <summary>
        /// The applications waiting for review (checkType 1) or audit, submitted from startTime until before endTime
        /// </summary>
        public ResultInfo<List<ProductApp>> GetNeedToAuditProductList(LoginUser loginUser, DateTime startTime, DateTime endTime, int checkType)
        {
            int state = checkType == 1 ? AppWaitReview : AppWaitAudit;
            return Results.Ok(_store.Table<ProductApp>().Where(p => p.CompanyId == _caller.CompanyId && p.AuditState == state
                && p.TransactionTime >= startTime && p.TransactionTime < endTime).OrderByDescending(p => p.TransactionTime).Select(Store.Copy).ToList());
        }

        /// <summary>
        /// A product (by investment product code) as its latest application, with the trail of all its applications
        /// </summary>
        public ResultInfo<ProductInfo> GetProduct(string userNO, string investProductCode)
        {
            Product product = ProductByInvestCode(investProductCode);
            ProductApp app = product == null ? null : LatestApp(product.ProductCode);
            if (app == null)
            {
                return Results.Fail<ProductInfo>("产品不存在");
            }
            HashSet<string> sheets = new HashSet<string>(_store.Table<ProductApp>().Where(p => p.ProductCode == product.ProductCode).Select(p => p.InvestAppSheetNo));
            return Results.Ok(new ProductInfo
            {
                ProductApp = Store.Copy(app),
                BankAccountAppList = _store.Table<BankAccountApp>().Where(p => p.InvestAppSheetNo == app.InvestAppSheetNo).Select(Store.Copy).ToList(),
                ProcessRecords = _store.Table<InvestAppaudit>().Where(p => sheets.Contains(p.InvestAppSheetNo)).OrderBy(p => p.CreateTime)
                    .Select(p => new HistoricalProcessRecord { OperaterName = p.UserName, OperateStatus = p.auditRemark, OperateTime = p.CreateTime }).ToList()
            });
        }

        public ResultInfo<ProductSearchInfo> GetProductAppDetail(LoginUser loginUser, string investAppSheetNo)
        {
            return ProductAppDetail(investAppSheetNo);
        }

        public ResultInfo<ProductSearchInfo> QueryProductStatusFromLocal(string userNO, string investAppSheetNo)
        {
            return ProductAppDetail(investAppSheetNo);
        }

        /// <summary>
        /// The applications submitted from startTime to endTime (days), of a state (AuditState; blank: all), a
        /// product name and a submitting user (parts of them)
        /// </summary>
        public ResultInfo<List<ProductSearchResult>> GetProductListByFilter(LoginUser loginUser, DateTime startTime, DateTime endTime, string status, string productName, string operatorName)
        {
            HashSet<string> byOperator = new HashSet<string>(_store.Table<InvestAppaudit>().Where(p => p.AuditResult == AppSubmitted && (p.UserName ?? string.Empty).Contains(operatorName ?? string.Empty))
                .Select(p => p.InvestAppSheetNo));
            return Results.Ok(_store.Table<ProductApp>().Where(p => p.CompanyId == _caller.CompanyId && p.TransactionTime.Date >= startTime.Date && p.TransactionTime.Date <= endTime.Date
                    && (IsAll(status) || p.AuditState.ToString() == status) && (p.InvestorName ?? string.Empty).Contains(productName ?? string.Empty)
                    && (string.IsNullOrEmpty(operatorName) || byOperator.Contains(p.InvestAppSheetNo)))
                .OrderByDescending(p => p.TransactionTime)
                .Select(p => new ProductSearchResult
                {
                    InvestAppSheetNo = p.InvestAppSheetNo, InvestProductCode = p.InvestProductCode, ProductCode = p.ProductCode, BusinessCode = p.BusinessCode,
                    AuditState = p.AuditState, InvestorName = p.InvestorName, CreateTime = p.CreateTime
                }).ToList());
        }

        /// <summary>
        /// The company's products as their latest applications, of a state (blank: all) and a name (part of it)
        /// </summary>
        public ResultInfo<List<ProductSearchInfo>> GetProductsByName(LoginUser loginUser, string status, string name)
        {
            return Results.Ok(LatestApps(status, name).Select(p => ProductAppDetail(p.InvestAppSheetNo).Result).ToList());
        }

        /// <summary>
        /// A passed C01 application registered: the product gets its investment product code and is in force
        /// </summary>
        public ResultInfo<bool> RegisterC01Product(LoginUser loginUser, string investAppSheetNo)
        {
            ProductApp app = _store.Table<ProductApp>().FirstOrDefault(p => p.InvestAppSheetNo == investAppSheetNo && p.CompanyId == _caller.CompanyId);
            if (app == null || app.BusinessCode != BusinCodeEnum.NewProduct)
            {
                return Results.Fail<bool>("产品创建申请不存在");
            }
            if (!string.IsNullOrEmpty(app.InvestProductCode))
            {
                return Results.Fail<bool>("产品已登记");
            }
            if (app.AuditState != AppPassed)
            {
                return Results.Fail<bool>("产品申请尚未复核通过，不能登记");
            }
            app.InvestProductCode = app.ProductCode;
            app.ClearStatus = 1;
            app.UpdateTime = DateTime.Now;
            PublishProductApp(app);
            return Results.Ok(true);
        }

        #endregion

        /// <summary>
        /// InvestAppaudit.AuditResult of a submission (the other rows are reviews and audits)
        /// </summary>
        private const int AppSubmitted = -1;

        private int CodeMapIndex(string productCode, int companyType)
        {
            return _store.Table<ProductCodeMap>().FindIndex(p => p.ProductCode == productCode && p.CompanyType == companyType && p.CompanyID == _caller.CompanyId);
        }

        /// <summary>
        /// The next product code PRDnnn
        /// </summary>
        private string NewProductCode()
        {
            int last = _store.Table<Product>().Select(p => p.ProductCode ?? string.Empty).Where(p => p.StartsWith("PRD"))
                .Select(p => { int n; return int.TryParse(p.Substring(3), out n) ? n : 0; }).DefaultIfEmpty(0).Max();
            return "PRD" + (last + 1).ToString("000");
        }

        private static bool IsAll(string value)
        {
            return string.IsNullOrWhiteSpace(value) || value == "全部";
        }

        private Product ProductByInvestCode(string investProductCode)
        {
            return string.IsNullOrEmpty(investProductCode) ? null : _store.Table<Product>().FirstOrDefault(p => p.InvestProductCode == investProductCode
                && p.CompanyId == _caller.CompanyId && p.IsEnabled == (int)IsEnabledType.Valid);
        }

        private ProductApp LatestApp(string productCode)
        {
            return _store.Table<ProductApp>().Where(p => p.ProductCode == productCode && p.CompanyId == _caller.CompanyId).OrderBy(p => p.CreateTime).LastOrDefault();
        }

        /// <summary>
        /// The latest application of each product of the company, of a state (blank: all) and a name (part of it)
        /// </summary>
        private List<ProductApp> LatestApps(string status, string name)
        {
            return _store.Table<ProductApp>().Where(p => p.CompanyId == _caller.CompanyId).GroupBy(p => p.ProductCode).Select(g => g.OrderBy(p => p.CreateTime).Last())
                .Where(p => (IsAll(status) || p.AuditState.ToString() == status) && (string.IsNullOrEmpty(name) || (p.InvestorName ?? string.Empty).Contains(name) || p.ProductCode == name))
                .OrderByDescending(p => p.CreateTime).ToList();
        }

        private ResultInfo<ProductSearchInfo> ProductAppDetail(string investAppSheetNo)
        {
            ProductApp app = _store.Table<ProductApp>().FirstOrDefault(p => p.InvestAppSheetNo == investAppSheetNo && p.CompanyId == _caller.CompanyId);
            if (app == null)
            {
                return Results.Fail<ProductSearchInfo>("产品申请不存在");
            }
            return Results.Ok(new ProductSearchInfo
            {
                ProductApp = Store.Copy(app),
                BankAccountAppList = _store.Table<BankAccountApp>().Where(p => p.InvestAppSheetNo == app.InvestAppSheetNo).Select(Store.Copy).ToList(),
                Product = Store.Copy(ProductOf(app.ProductCode)),
                BankAccountList = _store.Table<BankAccount>().Where(p => p.ProductCode == app.ProductCode && p.CompanyId == _caller.CompanyId).Select(Store.Copy).ToList(),
                RegisterStatus = string.IsNullOrEmpty(app.InvestProductCode) ? "未登记" : "已登记"
            });
        }

        /// <summary>
        /// Stores an application of a product that has none waiting, with its bank accounts and files
        /// </summary>
        private ResultInfo<bool> SubmitProductApp(string businessCode, ProductApp app, List<BankAccountApp> bankAccounts, List<AttachedFile> files)
        {
            ProductApp waiting = LatestApp(app.ProductCode);
            if (waiting != null && (waiting.AuditState == AppWaitReview || waiting.AuditState == AppWaitAudit))
            {
                return Results.Fail<bool>(string.Format("该产品的申请{0}尚未复核完成，不能再提交申请", waiting.InvestAppSheetNo));
            }
            EnterpriseRegistrationInfo company = Company(_caller.CompanyId);
            app.InvestAppSheetNo = NewSheetNo("PA");
            app.BusinessCode = businessCode;
            app.InvestManagerCode = string.IsNullOrEmpty(app.InvestManagerCode) && company != null ? company.PECode : app.InvestManagerCode;
            app.MsgSendState = 0;
            app.CreateTime = DateTime.Now;
            StampApp(app);
            _store.Table<ProductApp>().Add(app);
            SaveProductAppParts(app, bankAccounts, files, "提交申请");
            return Results.Ok(true);
        }

        private void StampApp(ProductApp app)
        {
            app.AuditState = AppWaitReview;
            app.CompanyId = _caller.CompanyId;
            app.IsEnabled = (int)IsEnabledType.Valid;
            app.TransactionDate = DateTime.Today;
            app.TransactionTime = app.UpdateTime = DateTime.Now;
        }

        /// <summary>
        /// The bank accounts of an application (replacing those it had), its files, its trail row; shown as the
        /// product's latest application
        /// </summary>
        private void SaveProductAppParts(ProductApp app, List<BankAccountApp> bankAccounts, List<AttachedFile> files, string action)
        {
            List<BankAccountApp> banks = _store.Table<BankAccountApp>();
            if (bankAccounts != null)
            {
                banks.RemoveAll(p => p.InvestAppSheetNo == app.InvestAppSheetNo);
                foreach (BankAccountApp bank in bankAccounts)
                {
                    bank.Id = NewSheetNo("BA");
                    bank.InvestAppSheetNo = app.InvestAppSheetNo;
                    bank.InvestProductCode = app.InvestProductCode;
                    bank.ProductCode = app.ProductCode;
                    bank.BusinessCode = app.BusinessCode;
                    bank.CompanyId = _caller.CompanyId;
                    bank.IsEnabled = (int)IsEnabledType.Valid;
                    bank.CreateTime = bank.UpdateTime = DateTime.Now;
                    banks.Add(bank);
                }
            }
            foreach (AttachedFile file in files ?? new List<AttachedFile>())
            {
                _store.Table<UploadFileInfo>().Add(new UploadFileInfo
                {
                    FileId = NewSheetNo("FL"), CompanyId = _caller.CompanyId, FileName = file.Name, DownloadAddr = KeepFile(app.ProductCode, file.Name, file.Content),
                    ModeCode = "1", FileCode = string.Empty, IsEnabled = (int)IsEnabledType.Valid, CreateTime = DateTime.Now, UpdateTime = DateTime.Now, DealStatus = 1,
                    ProductCode = app.ProductCode
                });
            }
            Trail(app, AppSubmitted, action);
            PublishProductApp(app);
        }

        /// <summary>
        /// Review (or audit) of applications, all waiting for it or none done; a refusal keeps its reason
        /// </summary>
        private ResultInfo<bool> CheckProductApps(List<string> investAppSheetNoList, bool isPassed, bool isReview, string refusalReason)
        {
            if (investAppSheetNoList == null || investAppSheetNoList.Count == 0)
            {
                return Results.Fail<bool>("请选择需要复核的产品申请");
            }
            int state = isReview ? AppWaitReview : AppWaitAudit;
            List<ProductApp> apps = investAppSheetNoList.Select(no => _store.Table<ProductApp>().FirstOrDefault(p => p.InvestAppSheetNo == no && p.CompanyId == _caller.CompanyId)).ToList();
            int i = apps.FindIndex(p => p == null || p.AuditState != state);
            if (i >= 0)
            {
                return Results.Fail<bool>(string.Format(isReview ? "产品申请{0}不是待复核状态" : "产品申请{0}不是待审核状态", investAppSheetNoList[i]));
            }
            ReviewMode mode = _store.Table<ReviewMode>().FirstOrDefault(p => p.CompanyId == _caller.CompanyId);
            bool toAudit = isReview && mode != null && mode.ReviewModeType == ReviewModeTypeEnum.Level2;
            foreach (ProductApp app in apps)
            {
                app.AuditState = !isPassed ? AppRefused : toAudit ? AppWaitAudit : AppPassed;
                app.ErrorDetail = isPassed ? null : refusalReason;
                app.UpdateTime = DateTime.Now;
                Trail(app, app.AuditState, (isReview ? "复核" : "审核") + (isPassed ? "通过" : "拒绝") + (string.IsNullOrEmpty(refusalReason) || isPassed ? string.Empty : "：" + refusalReason));
                PublishProductApp(app);
            }
            return Results.Ok(true);
        }

        /// <summary>
        /// The application as the product's latest (ProductEditEnt); the product row written from it when it is
        /// new or has passed (a passed X01 disables it), with the application's bank accounts as the product's
        /// </summary>
        private void PublishProductApp(ProductApp app)
        {
            Product product = ProductOf(app.ProductCode);
            if (product == null || (app.AuditState == AppPassed && app.BusinessCode != BusinCodeEnum.WriteOffProduct))
            {
                if (product == null)
                {
                    product = new Product { CreateTime = DateTime.Now, IsEnabled = (int)IsEnabledType.Valid };
                    _store.Table<Product>().Add(product);
                }
                CopyColumns(app, product);
                product.Name = string.IsNullOrEmpty(app.Name) ? app.InvestorName : app.Name;
                product.UpdateTime = DateTime.Now;
                if (app.AuditState == AppPassed)
                {
                    List<BankAccount> accounts = _store.Table<BankAccount>();
                    accounts.RemoveAll(p => p.ProductCode == app.ProductCode && p.CompanyId == _caller.CompanyId);
                    accounts.AddRange(_store.Table<BankAccountApp>().Where(p => p.InvestAppSheetNo == app.InvestAppSheetNo)
                        .Select(p => CopyColumns(p, new BankAccount { Id = accounts.Select(a => a.Id).DefaultIfEmpty(0).Max() + 1 })));
                }
            }
            if (app.AuditState == AppPassed && app.BusinessCode == BusinCodeEnum.WriteOffProduct)
            {
                product.IsEnabled = 0;
                product.UpdateTime = DateTime.Now;
            }
            ProductEditEnt edit = _store.Table<ProductEditEnt>().FirstOrDefault(p => p.ProductAppInfo != null && p.ProductAppInfo.ProductCode == app.ProductCode && p.ProductAppInfo.CompanyId == _caller.CompanyId);
            if (edit == null)
            {
                edit = new ProductEditEnt { InvestmentUnitList = new List<InvestmentUnitSimple>(), UploadFileList = new List<UploadFileInfo>(), ActualBenefiterList = new List<ActualBenefiter>() };
                _store.Table<ProductEditEnt>().Add(edit);
            }
            edit.ProductAppInfo = Store.Copy(app);
            edit.BankAccountAppInfo = Store.Copy(_store.Table<BankAccountApp>().FirstOrDefault(p => p.InvestAppSheetNo == app.InvestAppSheetNo)) ?? edit.BankAccountAppInfo;
        }

        private void Trail(ProductApp app, int result, string remark)
        {
            List<InvestAppaudit> trail = _store.Table<InvestAppaudit>();
            trail.Add(new InvestAppaudit
            {
                ID = trail.Select(p => p.ID).DefaultIfEmpty(0).Max() + 1, BusinessCode = app.BusinessCode, InvestAppSheetNo = app.InvestAppSheetNo, UserID = _caller.UserNO,
                UserName = _caller.LoginName, AuditResult = result, auditRemark = remark, IsEnabled = (int)IsEnabledType.Valid, CreateTime = DateTime.Now, UpdateTime = DateTime.Now
            });
        }

        /// <summary>
        /// The set columns of one entity copied onto the same-named columns of another (blank and default values
        /// not, nor values of another kind)
        /// </summary>
        private static T CopyColumns<T>(object from, T to)
        {
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(from, new JsonSerializerSettings { DefaultValueHandling = DefaultValueHandling.Ignore }), to,
                new JsonSerializerSettings { Error = (sender, e) => e.ErrorContext.Handled = true });
            return to;
        }
    }
}
