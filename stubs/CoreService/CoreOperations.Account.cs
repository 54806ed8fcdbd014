// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. IAccount and IAccountV2: the
// fund-account applications (K01 open, K02 register, B02 change, X02 cancel, D01 import) stored as BusinAccountApp
// rows, one per registrar (TA) and portfolio, each also a row of 账户申请查询 (AccountAppViewEnt) and of the
// product's TA accounts (TAAccountDetail, AccountStatus 1 in process, 2 failed, 3 opened); 账户详细 reads one
// application by its sheet number or by its confirmation's TA serial number; 账户审核查询 lists the applications by
// date, state, product and transactor; a fund account's detail is its data as the application that opened it gave
// it. What the TA answers later is no part of the stand-in: an application stays in process. The product's
// association with each registrar is read from these accounts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Newtonsoft.Json.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.Account;
using ObvaRia.Business.Entity.WCF;

namespace CoreService
{
    public partial class CoreOperations
    {
        private static int _sheetNo;

        #region IAccount, IAccountV2

        /// <summary>
        /// K01 (old form): one application per registrar, no investment units; the product may be named by its
        /// InvestProductCode only
        /// </summary>
        public ResultInfo<bool> K01OrK02BusinAccount(LoginUser loginUser, BusinAccountApp businAccountApp, List<TAAccountDetail> talist, List<AttachedFile> attachedFileList)
        {
            if (businAccountApp != null && businAccountApp.ProductCode == null)
            {
                businAccountApp.ProductCode = _store.Table<Product>().Where(p => p.InvestProductCode == businAccountApp.InvestProductCode && p.CompanyId == _caller.CompanyId)
                    .Select(p => p.ProductCode).FirstOrDefault();
            }
            return Done(AccountApps(BusinCodeEnum.NewAccount, businAccountApp, talist, null));
        }

        /// <summary>
        /// K01 at the registrars where the product holds no fund account, K02 (with the account code it holds)
        /// where it does
        /// </summary>
        public ResultInfo<bool> K01OrK02BusinAccountNew(LoginUser loginUser, BusinAccountApp businAccountApp, List<TAAccountDetail> taAccountList, List<InvestmentUnitModel> investmentUnits)
        {
            return Done(AccountApps(null, businAccountApp, taAccountList, investmentUnits));
        }

        public ResultInfo<List<BusinAccountApp>> K01OrK02BusinAccountV2(LoginUser loginUser, BusinAccountApp businAccountApp, List<TAAccountDetail> taAccountList, List<InvestmentUnitModel> investmentUnits)
        {
            return AccountApps(BusinCodeEnum.NewAccount, businAccountApp, taAccountList, investmentUnits);
        }

        /// <summary>
        /// K02: registers fund accounts the product already holds at the registrars (their account codes)
        /// </summary>
        public ResultInfo<bool> RegAccount(LoginUser loginUser, BusinAccountApp businAccountApp, List<TAAccountDetail> taAccountList, List<InvestmentUnitModel> investmentUnits)
        {
            return Done(AccountApps(BusinCodeEnum.RegistAccount, businAccountApp, taAccountList, investmentUnits));
        }

        /// <summary>
        /// B02: a change of the account data at registrars where the product's account is opened
        /// </summary>
        public ResultInfo<bool> B02BusinAccountNew(LoginUser loginUser, BusinAccountApp businAccountApp, List<TAAccountDetail> taAccountList, List<InvestmentUnitModel> investmentUnits)
        {
            return Done(AccountApps(BusinCodeEnum.ChangeAccount, businAccountApp, taAccountList, investmentUnits));
        }

        /// <summary>
        /// K01 for each row (product, registrar, unit, portfolio); each row comes back with its sheet number and
        /// state, or the reason it was refused
        /// </summary>
        public ResultInfo<List<BusinAppOpenAccount>> BatchK01BusinAccountV2(LoginUser loginUser, List<BusinAppOpenAccount> businAccountList)
        {
            List<BusinAppOpenAccount> result = new List<BusinAppOpenAccount>();
            foreach (BusinAppOpenAccount row in businAccountList ?? new List<BusinAppOpenAccount>())
            {
                BusinAppOpenAccount item = Store.Copy(row);
                Product product = ProductOf(row.ProductCode);
                InvestmentUnitModel unit = _store.Table<InvestmentUnitModel>().FirstOrDefault(p => p.InvestmentUnitInfo.ProductCode == row.ProductCode && p.InvestmentUnitInfo.UnitId == row.UnitId);
                List<InvestmentUnitModel> units = null;
                if (unit != null)
                {
                    units = new List<InvestmentUnitModel> { new InvestmentUnitModel { InvestmentUnitInfo = unit.InvestmentUnitInfo, PortfolioList = unit.PortfolioList.Where(p => p.PortfolioId == row.PortfolioId).ToList() } };
                }
                BusinAccountApp app = new BusinAccountApp
                {
                    ProductCode = row.ProductCode,
                    InvestProductCode = row.InvestProductCode,
                    InvestProductName = product != null ? product.Name : row.ProductName,
                    InvestorName = product != null ? product.InvestorName : row.ProductName,
                    DistributorCode2 = row.DistributorCode
                };
                ResultInfo<List<BusinAccountApp>> done = AccountApps(BusinCodeEnum.NewAccount, app,
                    new List<TAAccountDetail> { new TAAccountDetail { TAInstCode = row.TAInstCode, TAInstName = row.TAInstName } }, units);
                item.InvestAppSheetNo = done.Succeed ? done.Result[0].InvestAppSheetNo : item.InvestAppSheetNo;
                item.StatueText = done.Succeed ? "处理中" : done.Message;
                result.Add(item);
            }
            return Results.Ok(result);
        }

        /// <summary>
        /// X02: cancels an opened fund account (registrar, TA account); one cancellation at a time
        /// </summary>
        public ResultInfo<bool> X02BusinAccount(LoginUser loginUser, BusinAccountApp businAccountApp)
        {
            TAAccountDetail account = _store.Table<TAAccountDetail>().FirstOrDefault(p => p.InvestProductCode == businAccountApp.InvestProductCode
                && p.TAInstCode == businAccountApp.RegistrarCode2 && p.TAAccountCode == businAccountApp.TAAccountID && p.AccountStatus == "3"
                && (string.IsNullOrEmpty(businAccountApp.TransactionAccountID) || p.TransactionAccountID == businAccountApp.TransactionAccountID));
            if (account == null || ProductOf(account.ProductCode) == null)
            {
                return Results.Fail<bool>("未找到已开立的基金账户");
            }
            if (_store.Table<BusinAccountApp>().Any(p => p.BusinessCode == BusinCodeEnum.WriteOffFundAccount && p.TAAccountID == account.TAAccountCode
                && p.RegistrarCode2 == account.TAInstCode && p.DealStatus == DealStatusEnum.SalerConfirming))
            {
                return Results.Fail<bool>("该基金账户已有注销申请在处理中");
            }
            businAccountApp.ProductCode = account.ProductCode;
            AddAccountApp(BusinCodeEnum.WriteOffFundAccount, businAccountApp, account, DealStatusEnum.SalerConfirming);
            return Results.Ok(true);
        }

        /// <summary>
        /// D01: imports a fund account the product holds already; it is opened at once
        /// </summary>
        public ResultInfo<BusinAccountApp> D01BusinAccount(LoginUser loginUser, string investProductCode, string investManagerCode, string registrarCode2, string distributorCode2,
            string transactionAccountID, string tAAccountID, string originalAcctName, string originalCertificateType, string originalCertificateNo)
        {
            Product product = _store.Table<Product>().FirstOrDefault(p => p.InvestProductCode == investProductCode && p.CompanyId == _caller.CompanyId);
            if (product == null)
            {
                return Results.Fail<BusinAccountApp>("产品不存在");
            }
            if (string.IsNullOrWhiteSpace(tAAccountID) || string.IsNullOrWhiteSpace(registrarCode2))
            {
                return Results.Fail<BusinAccountApp>("登记机构和基金账号不能为空");
            }
            if (_store.Table<TAAccountDetail>().Any(p => p.ProductCode == product.ProductCode && p.TAInstCode == registrarCode2 && p.TAAccountCode == tAAccountID && p.AccountStatus != "2"))
            {
                return Results.Fail<BusinAccountApp>("该基金账户已存在");
            }
            TACompanyInfo ta = _store.Table<TACompanyInfo>().FirstOrDefault(p => p.taCode == registrarCode2);
            TAAccountDetail account = new TAAccountDetail
            {
                AccountStatus = "3", AssociatedStatus = TAAssociatedStatusEnum.Associated, TransactionAccountID = transactionAccountID, InvestManagerCode = investManagerCode,
                InvestProductCode = investProductCode, ProductCode = product.ProductCode, InvestorName = originalAcctName, DistributorCode2 = distributorCode2,
                DistributorName2 = DistributorName(distributorCode2), TAAccountCode = tAAccountID, TAInstCode = registrarCode2, TAInstName = ta != null ? ta.taName : registrarCode2
            };
            BusinAccountApp app = new BusinAccountApp
            {
                ProductCode = product.ProductCode, InvestProductCode = investProductCode, InvestManagerCode = investManagerCode, InvestProductName = product.Name,
                DistributorCode2 = distributorCode2, TransactionAccountID = transactionAccountID, TAAccountID = tAAccountID, RegistrarCode2 = registrarCode2,
                OriginalAcctName = originalAcctName, OriginalCertificateType = originalCertificateType, OriginalCertificateNo = originalCertificateNo
            };
            account.InvestAppSheetNo = AddAccountApp(BusinCodeEnum.ImportExistFundAccount, app, account, DealStatusEnum.ConfirmSuccess).InvestAppSheetNo;
            _store.Table<TAAccountDetail>().Add(account);
            return Results.Ok(Store.Copy(app));
        }

        /// <summary>
        /// The product's association with each registrar (of taCodeList; all when empty): its fund account
        /// opened (1), in process (2) or none (0)
        /// </summary>
        public ResultInfo<List<TAAssociatedInfo>> GetTAAssociatedList(LoginUser loginUser, string investProductCode, string investManagerCode, string distributorCode2, List<string> taCodeList)
        {
            return Results.Ok(_store.Table<TACompanyInfo>().Where(p => p.IsEnabled == (int)IsEnabledType.Valid && (taCodeList == null || taCodeList.Count == 0 || taCodeList.Contains(p.taCode)))
                .Select(p => Associated(investProductCode, p.taCode, p.taName)).ToList());
        }

        /// <summary>
        /// The product's association with the registrar of each fund company asked for
        /// </summary>
        public ResultInfo<List<FundAccountStatusResponse>> GetFundAccountStatus(LoginUser loginUser, GetFundAccountStatusReq req)
        {
            return Results.Ok(_store.Table<FundAccountStatusResponse>().Where(p => req.FundCompanyIds == null || req.FundCompanyIds.Contains(p.FundCompanyId)).Select(p =>
            {
                TAAssociatedInfo ta = Associated(req.ProductCode, p.TAInstCode, p.TAInstName);
                return new FundAccountStatusResponse { TAAccountCode = ta.TAAccountCode, TAInstCode = ta.TAInstCode, TAInstName = ta.TAInstName, TAAssociatedStatus = ta.TAAssociatedStatus, FundCompanyId = p.FundCompanyId };
            }).ToList());
        }

        /// <summary>
        /// The product's trade accounts (one per portfolio) and its fund accounts at the registrars
        /// </summary>
        public ResultInfo<TrdAccountQueryResult> GetTransactionListV2(LoginUser loginUser, string productCode)
        {
            return Results.Ok(new TrdAccountQueryResult
            {
                AccountDetail = _store.Table<InvestmentUnitModel>().Where(p => p.InvestmentUnitInfo.ProductCode == productCode && p.InvestmentUnitInfo.CompanyId == _caller.CompanyId)
                    .SelectMany(u => u.PortfolioList.Select(p => new TrdAccountDetail
                    {
                        TradeAccountID = p.TransactionAccountID, PortfolioIdBelongs = p.PortfolioId.ToString(), PortfolioUnitIdBelongs = u.InvestmentUnitInfo.UnitId.ToString(),
                        PortfolioBelongs = p.PortfolioName, PortfolioUnitBelongs = u.InvestmentUnitInfo.UnitName
                    })).ToList(),
                TAAccountDetailList = _store.Table<TAAccountDetail>().Where(p => p.ProductCode == productCode && ProductOf(p.ProductCode) != null).Select(Store.Copy).ToList()
            });
        }

        /// <summary>
        /// An account application of the caller's company by its sheet number, with its product and the product's
        /// bank accounts (账户详细)
        /// </summary>
        public ResultInfo<AccountAppInfo> GetAccountAppByInvestSheetNo(LoginUser loginUser, string investAppSheetNo)
        {
            BusinAccountApp app = _store.Table<BusinAccountApp>().FirstOrDefault(p => p.InvestAppSheetNo == investAppSheetNo && p.CompanyId == _caller.CompanyId);
            Product product = app == null ? null : ProductOf(app.ProductCode);
            if (product == null)
            {
                return Results.Fail<AccountAppInfo>("未找到账户申请");
            }
            return Results.Ok(new AccountAppInfo
            {
                Product = Store.Copy(product), BusinAccountApp = Store.Copy(app),
                AccountBankInfoList = _store.Table<BankAccount>().Where(p => p.ProductCode == product.ProductCode && p.CompanyId == _caller.CompanyId)
                    .Select(p => new AccountBankInfo { AccountNo = p.AccountNo, AccountName = p.AccountName, AccountAgency = p.AccountAgency, AccountAgencyRegion = p.AccountAgencyRegion }).ToList()
            });
        }

        /// <summary>
        /// The account application a TA confirmation (its TA serial number) answers
        /// </summary>
        public ResultInfo<AccountAppInfo> GetAccountAppByTaSerialNo(LoginUser loginUser, string taSerialNo)
        {
            AccountCfmViewEnt cfm = _store.Table<AccountCfmViewEnt>().FirstOrDefault(p => p.TaSerialNo == taSerialNo);
            return GetAccountAppByInvestSheetNo(loginUser, cfm == null ? null : cfm.InvestAppSheetNo);
        }

        /// <summary>
        /// The company's account applications submitted from StartDate to EndDate (days), of a state (AuditState;
        /// blank: all), a product (its code or part of its name) and a transactor (part of the name)
        /// </summary>
        public ResultInfo<List<AuditInfo>> GetAccountAuditOrderList(LoginUser loginUser, AccountAppFilter accountAppFilter)
        {
            AccountAppFilter f = accountAppFilter;
            return Results.Ok(_store.Table<BusinAccountApp>().Where(p => p.CompanyId == _caller.CompanyId && p.TransactionTime.Date >= f.StartDate.Date && p.TransactionTime.Date <= f.EndDate.Date
                    && (IsAll(f.ProcessStatus) || p.AuditState.ToString() == f.ProcessStatus) && (string.IsNullOrEmpty(f.ProductNo) || p.ProductCode == f.ProductNo
                    || (p.InvestProductName ?? string.Empty).Contains(f.ProductNo)) && (p.TransactorName ?? string.Empty).Contains(f.TransactorPerson ?? string.Empty))
                .OrderByDescending(p => p.TransactionTime)
                .Select(p => new AuditInfo
                {
                    InvestAppSheetNo = p.InvestAppSheetNo, AuditState = p.AuditState.ToString(), MsgSendState = p.MsgSendState.ToString(), SubmitTime = p.TransactionTime,
                    ProductCode = p.ProductCode, ProductName = p.InvestProductName, BusinessCode = p.BusinessCode, ChargePerson = p.TransactorName, UnitId = p.UnitId,
                    UnitCode = p.UnitCode, UnitName = p.UnitName, PortfolioId = p.PortfolioId, PortfolioCode = p.PortfolioCode, PortfolioName = p.PortfolioName
                }).ToList());
        }

        /// <summary>
        /// The product's fund account at a registrar (of that trade account, when given) and its data (BusinAccount)
        /// as the application that opened it gave it
        /// </summary>
        public ResultInfo<FundAccountDetailInfo> GetTAAccountDetailInfo(LoginUser loginUser, string investProductCode, string investManagerCode, string registrarCode2, string transactionAccountID)
        {
            TAAccountDetail account = _store.Table<TAAccountDetail>().FirstOrDefault(p => p.InvestProductCode == investProductCode && p.InvestManagerCode == investManagerCode
                && p.TAInstCode == registrarCode2 && (string.IsNullOrEmpty(transactionAccountID) || p.TransactionAccountID == transactionAccountID) && ProductOf(p.ProductCode) != null);
            BusinAccountApp app = account == null ? null : _store.Table<BusinAccountApp>().FirstOrDefault(p => p.InvestAppSheetNo == account.InvestAppSheetNo);
            if (app == null)
            {
                return Results.Fail<FundAccountDetailInfo>("未找到基金账户");
            }
            return Results.Ok(new FundAccountDetailInfo { TAAccountDetail = Store.Copy(account), BusinAccount = JToken.FromObject(app).ToObject<BusinAccount>() });
        }

        #endregion

        private TAAssociatedInfo Associated(string productCode, string taCode, string taName)
        {
            List<TAAccountDetail> accounts = _store.Table<TAAccountDetail>().Where(p => (p.ProductCode == productCode || p.InvestProductCode == productCode) && p.TAInstCode == taCode
                && ProductOf(p.ProductCode) != null).ToList();
            TAAccountDetail opened = accounts.FirstOrDefault(p => p.AccountStatus == "3");
            string status = opened != null ? TAAssociatedStatusEnum.Associated : accounts.Any(p => p.AccountStatus == "0" || p.AccountStatus == "1") ? TAAssociatedStatusEnum.Process : TAAssociatedStatusEnum.NoneAssociated;
            return new TAAssociatedInfo { TAAccountCode = opened != null ? opened.TAAccountCode : string.Empty, TAInstCode = taCode, TAInstName = taName, TAAssociatedStatus = status };
        }

        /// <summary>
        /// The applications of one kind for each registrar and each portfolio of the units sent (one without a
        /// portfolio when none is sent); all or none are stored. K01/K02 are refused where the product's account
        /// at that registrar is opened or in process (K02 of the opened account's own code aside), K02 also without
        /// the account code, B02 where it is not opened. No kind given: K02 where the product holds an opened
        /// account at the registrar, else K01.
        /// </summary>
        private ResultInfo<List<BusinAccountApp>> AccountApps(string businessCode, BusinAccountApp app, List<TAAccountDetail> taList, List<InvestmentUnitModel> units)
        {
            Product product = app == null ? null : ProductOf(app.ProductCode);
            if (product == null)
            {
                return Results.Fail<List<BusinAccountApp>>("产品不存在");
            }
            if (taList == null || taList.Count == 0)
            {
                return Results.Fail<List<BusinAccountApp>>("请选择需要开户的登记机构");
            }
            var portfolios = (units ?? new List<InvestmentUnitModel>()).Where(u => u.InvestmentUnitInfo != null)
                .SelectMany(u => (u.PortfolioList ?? new List<PortfolioInfo>()).Select(p => new { Unit = u.InvestmentUnitInfo, Portfolio = p })).ToList();
            if (portfolios.Count == 0)
            {
                portfolios.Add(new { Unit = new InvestmentUnitInfo(), Portfolio = new PortfolioInfo() });
            }
            var accounts = new List<TAAccountDetail>();
            var codes = new List<string>();
            foreach (TAAccountDetail ta in taList)
            {
                string code = businessCode ?? (Associated(product.ProductCode, ta.TAInstCode, null).TAAssociatedStatus == TAAssociatedStatusEnum.Associated
                    ? BusinCodeEnum.RegistAccount : BusinCodeEnum.NewAccount);
                foreach (var p in portfolios)
                {
                    TAAccountDetail held = _store.Table<TAAccountDetail>().FirstOrDefault(a => a.ProductCode == product.ProductCode && a.TAInstCode == ta.TAInstCode
                        && a.UnitId == p.Unit.UnitId && a.PortfolioId == p.Portfolio.PortfolioId);
                    string name = string.IsNullOrEmpty(ta.TAInstName) ? ta.TAInstCode : ta.TAInstName;
                    if (code == BusinCodeEnum.ChangeAccount ? held == null || held.AccountStatus != "3"
                        : held != null && held.AccountStatus != "2" && !(code == BusinCodeEnum.RegistAccount && held.AccountStatus == "3" && held.TAAccountCode == ta.TAAccountCode))
                    {
                        return Results.Fail<List<BusinAccountApp>>(string.Format(code == BusinCodeEnum.ChangeAccount ? "{0}尚未开立基金账户，不能变更账户资料" : "{0}的基金账户已开立或开户申请正在处理中", name));
                    }
                    if (code == BusinCodeEnum.RegistAccount && string.IsNullOrWhiteSpace(ta.TAAccountCode))
                    {
                        return Results.Fail<List<BusinAccountApp>>(string.Format("请填写{0}的基金账号", name));
                    }
                    accounts.Add(held ?? new TAAccountDetail
                    {
                        TransactionAccountID = p.Portfolio.TransactionAccountID, InvestManagerCode = product.InvestManagerCode, InvestProductCode = product.InvestProductCode,
                        ProductCode = product.ProductCode, InvestorName = app.InvestorName ?? product.InvestorName, UnitId = p.Unit.UnitId, UnitCode = p.Unit.UnitCode,
                        UnitName = p.Unit.UnitName, PortfolioId = p.Portfolio.PortfolioId, PortfolioCode = p.Portfolio.PortfolioCode, PortfolioName = p.Portfolio.PortfolioName,
                        DistributorCode2 = app.DistributorCode2, DistributorName2 = DistributorName(app.DistributorCode2), TAInstCode = ta.TAInstCode, TAInstName = name
                    });
                    accounts[accounts.Count - 1].TAAccountCode = string.IsNullOrEmpty(ta.TAAccountCode) ? accounts[accounts.Count - 1].TAAccountCode : ta.TAAccountCode;
                    codes.Add(code);
                }
            }
            List<BusinAccountApp> result = new List<BusinAccountApp>();
            for (int i = 0; i < accounts.Count; i++)
            {
                TAAccountDetail account = accounts[i];
                BusinAccountApp one = Store.Copy(app);
                one.InvestProductCode = product.InvestProductCode;
                one.InvestManagerCode = product.InvestManagerCode;
                one.InvestProductName = string.IsNullOrEmpty(app.InvestProductName) ? product.Name : app.InvestProductName;
                one.TransactionAccountID = account.TransactionAccountID;
                result.Add(Store.Copy(AddAccountApp(codes[i], one, account, DealStatusEnum.SalerConfirming)));
                if (codes[i] != BusinCodeEnum.ChangeAccount && account.AccountStatus != "3")
                {
                    account.InvestAppSheetNo = one.InvestAppSheetNo;
                    account.AccountStatus = "1";
                    account.AssociatedStatus = TAAssociatedStatusEnum.Process;
                    if (!_store.Table<TAAccountDetail>().Contains(account))
                    {
                        _store.Table<TAAccountDetail>().Add(account);
                    }
                }
            }
            return Results.Ok(result);
        }

        /// <summary>
        /// Stores an application for the account's registrar and portfolio, and its row of 账户申请查询
        /// </summary>
        private BusinAccountApp AddAccountApp(string businessCode, BusinAccountApp app, TAAccountDetail account, string dealStatus)
        {
            Product product = ProductOf(app.ProductCode);
            app.InvestAppSheetNo = NewSheetNo("AA");
            app.BusinessCode = businessCode;
            app.RegistrarCode2 = account.TAInstCode;
            app.TAAccountID = account.TAAccountCode;
            app.UnitId = account.UnitId;
            app.UnitCode = account.UnitCode;
            app.UnitName = account.UnitName;
            app.PortfolioId = account.PortfolioId;
            app.PortfolioCode = account.PortfolioCode;
            app.PortfolioName = account.PortfolioName;
            app.DistributorName = DistributorName(app.DistributorCode2);
            app.DealStatus = dealStatus;
            app.CompanyId = _caller.CompanyId;
            app.IsEnabled = (int)IsEnabledType.Valid;
            app.TransactionDate = app.TransactionTime = app.CreateTime = app.UpdateTime = DateTime.Now;
            _store.Table<BusinAccountApp>().Add(app);
            _store.Table<AccountAppViewEnt>().Add(new AccountAppViewEnt
            {
                InvestAppSheetNo = app.InvestAppSheetNo, TransactionDate = DateTime.Today.ToString("yyyyMMdd"), ProductCode = app.ProductCode, BusinessCode = businessCode,
                FrinendlyBusinessCode = FundBusinTypeHelper.GetAppBusinTypeFriendlyName(businessCode), DealStatus = dealStatus,
                FrinendlyState = DealStatusEnum.GetFriendlyNameOfDealStatus(dealStatus), RegistrarCode2 = account.TAInstCode, RegistrarName = account.TAInstName,
                ExtProductCode = product != null ? product.ExtProductCode : null, InvestProductName = app.InvestProductName, UnitId = account.UnitId, UnitName = account.UnitName,
                PortfolioId = account.PortfolioId, PortfolioName = account.PortfolioName, DistributorCode2 = app.DistributorCode2, DistributorName = app.DistributorName, UpdateTime = DateTime.Now
            });
            return app;
        }

        /// <summary>
        /// A product of the caller's company by its code
        /// </summary>
        private Product ProductOf(string productCode)
        {
            return _store.Table<Product>().FirstOrDefault(p => p.ProductCode == productCode && p.CompanyId == _caller.CompanyId);
        }

        private string DistributorName(string distributorCode)
        {
            Participant participant = _store.Table<Participant>().FirstOrDefault(p => p.ParticipantCode == distributorCode);
            return participant != null ? participant.ParticipantName : null;
        }

        /// <summary>
        /// A new application (sheet) number: prefix, date and time, a running number
        /// </summary>
        private static string NewSheetNo(string prefix)
        {
            return prefix + DateTime.Now.ToString("yyyyMMddHHmmss") + (Interlocked.Increment(ref _sheetNo) % 1000).ToString("000");
        }

        private static ResultInfo<bool> Done<T>(ResultInfo<T> result)
        {
            return result.Succeed ? Results.Ok(true) : Results.Fail<bool>(result.Message);
        }
    }
}
