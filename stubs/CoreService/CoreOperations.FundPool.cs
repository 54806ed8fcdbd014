// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. IFundPool: fund pools of the
// caller's company added (a name is needed and must be new) and their funds changed, the distributor's money
// funds to choose from, an order amount distributed over a pool, and the split orders accepted as applications
// waiting for review. Each method has the name and parameters of its contract operation (Dispatcher finds it by
// them).
using System;
using System.Collections.Generic;
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.FundPool;
using ObvaRia.Business.Entity.PageEntity.PublicInfo;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.WCF;

namespace CoreService
{
    public partial class CoreOperations
    {
        /// <summary>
        /// Fund type of a money fund (PublicFundInfo.FundType)
        /// </summary>
        private const string MoneyFundType = "4";

        #region IFundPool

        /// <summary>
        /// A new empty pool of the caller's company; a blank name or one the company already has is refused
        /// </summary>
        public ResultInfo<FundPool> AddFundPool(LoginUser loginUser, string name)
        {
            name = (name ?? "").Trim();
            if (name.Length == 0)
            {
                return Results.Fail<FundPool>("基金池名称不能为空");
            }
            List<FundPool> pools = _store.Table<FundPool>();
            if (pools.Any(p => p.CompanyId == _caller.CompanyId && p.IsEnabled == 1 && p.FundPoolName == name))
            {
                return Results.Fail<FundPool>(string.Format("基金池名称“{0}”已存在", name));
            }
            int no = 1;
            while (pools.Any(p => p.FundPoolId == "FP" + no.ToString("000")))
            {
                no++;
            }
            FundPool pool = new FundPool
            {
                FundPoolId = "FP" + no.ToString("000"),
                FundPoolName = name,
                CompanyId = _caller.CompanyId,
                IsEnabled = 1,
                CreateTime = DateTime.Now,
                UpdateTime = DateTime.Now
            };
            pools.Add(pool);
            _store.Table<FundPoolDetailResponse>().Add(new FundPoolDetailResponse { FundPoolId = pool.FundPoolId, FundListDetail = new List<BusinAppAllotResult>(), ManualAddFundList = new List<string>() });
            return Results.Ok(Store.Copy(pool));
        }

        /// <summary>
        /// Adds funds to a pool of the company or takes them out (OperateType "Delete"); an added fund must be
        /// one of the distributor's money funds, one added by hand is listed as such
        /// </summary>
        public ResultInfo<bool> ModifyFundPool(LoginUser loginUser, string fundPoolId, List<ModifiedFund> fundList)
        {
            FundPool pool = _store.Table<FundPool>().FirstOrDefault(p => p.FundPoolId == fundPoolId && p.CompanyId == _caller.CompanyId && p.IsEnabled == 1);
            FundPoolDetailResponse detail = _store.Table<FundPoolDetailResponse>().FirstOrDefault(p => p.FundPoolId == fundPoolId);
            if (pool == null || detail == null)
            {
                return Results.Fail<bool>("基金池不存在");
            }
            List<BusinAppAllotResult> candidates = PoolCandidates();
            foreach (ModifiedFund fund in fundList ?? new List<ModifiedFund>())
            {
                if (!string.Equals(fund.OperateType, "Delete", StringComparison.OrdinalIgnoreCase) && !candidates.Any(p => p.FundCode == fund.FundCode))
                {
                    return Results.Fail<bool>(string.Format("基金{0}不可加入基金池", fund.FundCode));
                }
            }
            detail.FundListDetail = detail.FundListDetail ?? new List<BusinAppAllotResult>();
            detail.ManualAddFundList = detail.ManualAddFundList ?? new List<string>();
            foreach (ModifiedFund fund in fundList ?? new List<ModifiedFund>())
            {
                detail.FundListDetail.RemoveAll(p => p.FundCode == fund.FundCode);
                detail.ManualAddFundList.Remove(fund.FundCode);
                if (!string.Equals(fund.OperateType, "Delete", StringComparison.OrdinalIgnoreCase))
                {
                    detail.FundListDetail.Add(Store.Copy(candidates.First(p => p.FundCode == fund.FundCode)));
                    if (fund.IsManual)
                    {
                        detail.ManualAddFundList.Add(fund.FundCode);
                    }
                }
            }
            pool.UpdateTime = DateTime.Now;
            return Results.Ok(true);
        }

        /// <summary>
        /// The distributor's money funds a pool can take (of a fund company when the condition names one)
        /// </summary>
        public ResultInfo<List<BusinAppAllotResult>> GetZenreFenList(LoginUser loginUser, FilterFundRequest condition)
        {
            string company = condition == null ? null : condition.TaCompany;
            return Results.Ok(PoolCandidates().Where(p => string.IsNullOrEmpty(company) || p.FundCompanyId == company || p.FundCompanyName == company).ToList());
        }

        /// <summary>
        /// An order's amount distributed over the funds of a pool: one application a fund, each pointing at the
        /// order's sheet number (OriginalAppSheetNo); answers the order with its sheet number
        /// </summary>
        public ResultInfo<BusinApp> FundDistribute(LoginUser loginUser, BusinApp businApp, string fundPoolId)
        {
            ResultInfo<List<BusinAppAllotResult>> allot = DistributeFund(loginUser, businApp.ApplicationAmount, fundPoolId);
            if (!allot.Succeed)
            {
                return Results.Fail<BusinApp>(allot.Message);
            }
            BusinApp order = Store.Copy(businApp);
            order.InvestAppSheetNo = PoolSheetNo(allot.Result.Count);
            List<BusinApp> parts = allot.Result.Select(p =>
            {
                BusinApp part = Store.Copy(businApp);
                part.FundCode = p.FundCode;
                part.FundName = p.FundName;
                part.ApplicationAmount = p.ApplicationAmount;
                part.OriginalAppSheetNo = order.InvestAppSheetNo;
                return part;
            }).ToList();
            ResultInfo<List<BusinAppResponse>> accepted = AccepBusinAppList(loginUser, parts);
            return accepted.Succeed ? Results.Ok(order) : Results.Fail<BusinApp>(accepted.Message);
        }

        /// <summary>
        /// The funds and amounts an order was distributed over (FundDistribute)
        /// </summary>
        public ResultInfo<List<BusinAppAllotResult>> SearchFundDistribute(LoginUser loginUser, string investAppSheetNo)
        {
            return Results.Ok(_store.Table<BusinApp>()
                .Where(p => p.CompanyId == _caller.CompanyId && !string.IsNullOrEmpty(investAppSheetNo) && p.OriginalAppSheetNo == investAppSheetNo)
                .Select(p => new BusinAppAllotResult
                {
                    FundCode = p.FundCode,
                    FundName = p.FundName,
                    ApplicationAmount = p.ApplicationAmount,
                    DistributorCode2 = p.DistributorCode2,
                    BusinessCode = p.BusinessCode,
                    ProductCode = p.ProductCode
                }).ToList());
        }

        /// <summary>
        /// The split orders stored as applications waiting for review (AcceptTradeBusinApp answers the first)
        /// </summary>
        public ResultInfo<BusinAppResponse> AcceptTradeBusinApp(LoginUser loginUser, List<BusinApp> businApp)
        {
            ResultInfo<List<BusinAppResponse>> accepted = AccepBusinAppList(loginUser, businApp);
            return accepted.Succeed ? Results.Ok(accepted.Result.FirstOrDefault()) : Results.Fail<BusinAppResponse>(accepted.Message);
        }

        /// <summary>
        /// Stores each order as an application waiting for review (sheet number, workday, business, fund, product and
        /// distributor names from the store); an order of a product not of the company, of an unknown fund or
        /// with no amount refuses them all
        /// </summary>
        public ResultInfo<List<BusinAppResponse>> AccepBusinAppList(LoginUser loginUser, List<BusinApp> businApps)
        {
            if (businApps == null || businApps.Count == 0)
            {
                return Results.Fail<List<BusinAppResponse>>("没有下单数据");
            }
            foreach (BusinApp app in businApps)
            {
                if (!_store.Table<Product>().Any(p => p.ProductCode == app.ProductCode && p.CompanyId == _caller.CompanyId))
                {
                    return Results.Fail<List<BusinAppResponse>>(string.Format("资管产品{0}不存在", app.ProductCode));
                }
                if (!_store.Table<PublicFundInfo>().Any(p => p.FundCode == app.FundCode))
                {
                    return Results.Fail<List<BusinAppResponse>>(string.Format("基金{0}不存在", app.FundCode));
                }
                if (app.ApplicationAmount <= 0)
                {
                    return Results.Fail<List<BusinAppResponse>>(string.Format("基金{0}的申请金额须大于0", app.FundCode));
                }
            }
            var missing = MissingAccounts(businApps.Select(p => new BusinAppSimple { ProductCode = p.ProductCode, UnitId = p.UnitId, PortfolioId = p.PortfolioId, FundCode = p.FundCode }));
            if (missing.NeedOpenBusinAccount)
            {
                return new ResultInfo<List<BusinAppResponse>> { Succeed = false, Message = "基金账户尚未开立，请先开户", Result = new List<BusinAppResponse> { new BusinAppResponse { OpenBusinAccountInfo = missing } } };
            }
            EnterpriseRegistrationInfo company = Company(_caller.CompanyId);
            List<BusinAppResponse> responses = new List<BusinAppResponse>();
            foreach (BusinApp app in businApps)
            {
                Product product = _store.Table<Product>().First(p => p.ProductCode == app.ProductCode);
                Participant distributor = _store.Table<Participant>().FirstOrDefault(p => p.ParticipantCode == app.DistributorCode2);
                app.Init(Guid.NewGuid().ToString("N"), PoolSheetNo(0), app.BusinessCode, DateTime.Today, DateTime.Now, company != null ? company.PECode : null);
                app.CompanyId = _caller.CompanyId;
                app.FundName = _store.Table<PublicFundInfo>().First(p => p.FundCode == app.FundCode).FundName;
                app.InvestProductCode = product.InvestProductCode;
                app.InvestProductCodeName = product.Name;
                app.ExtProductCode = product.ExtProductCode;
                app.DistributorName = distributor != null ? distributor.ParticipantName : app.DistributorName;
                app.CurrencyType = "156";
                app.AppBusinTypeFriendlyName = BusinName(app.BusinessCode);
                app.CreateTime = app.UpdateTime = DateTime.Now;
                _store.Table<BusinApp>().Add(app);
                responses.Add(new BusinAppResponse { BusinApp = Store.Copy(app) });
            }
            return Results.Ok(responses);
        }

        #endregion

        /// <summary>
        /// The money funds of the distributor: those of the pools with their yields and limits, then the other
        /// money funds of the fund list
        /// </summary>
        private List<BusinAppAllotResult> PoolCandidates()
        {
            List<BusinAppAllotResult> funds = _store.Table<FundPoolDetailResponse>().Where(p => p.FundListDetail != null)
                .SelectMany(p => p.FundListDetail).GroupBy(p => p.FundCode).Select(g => g.First()).ToList();
            funds.AddRange(_store.Table<PublicFundInfo>().Where(p => p.FundType == MoneyFundType && !funds.Any(f => f.FundCode == p.FundCode))
                .Select(p => new BusinAppAllotResult { FundCode = p.FundCode, FundName = p.FundName, FundCompanyName = p.FundCompanyName, DistributorCode2 = p.SaleCompanyCode, BusinessCode = "022" }));
            return funds.Select(Store.Copy).ToList();
        }

        /// <summary>
        /// The next free sheet number (AS + six digits), or the one offset after it
        /// </summary>
        private string PoolSheetNo(int offset)
        {
            int max = _store.Table<BusinApp>().Select(p => p.InvestAppSheetNo ?? "")
                .Select(p => { int n; return p.StartsWith("AS") && int.TryParse(p.Substring(2), out n) ? n : 0; }).DefaultIfEmpty(0).Max();
            return "AS" + (max + 1 + offset).ToString("000000");
        }
    }
}
