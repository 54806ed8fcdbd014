// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. IInvestManager: the investment
// advisers, their scenes and strategies with detail and protocols, the strategy assets of the caller's company's
// products, and the strategy purchase (TG022) and redemption (TG024) checked against the strategy's rules and the
// asset, then stored as applications waiting for review. Each method has the name and parameters of its contract
// operation (Dispatcher finds it by them).
using System;
using System.Collections.Generic;
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace CoreService
{
    public partial class CoreOperations
    {
        #region IInvestManager

        public ResultInfo<List<InvestManager>> GetInvestManagers(LoginUser loginUser)
        {
            return Results.Ok(_store.Table<InvestManager>().Select(Store.Copy).ToList());
        }

        /// <summary>
        /// The scenes of an adviser (of one scene, one risk level when given)
        /// </summary>
        public ResultInfo<List<InvestScene>> GetInvestScenes(LoginUser loginUser, InvestSceneReq req)
        {
            return Results.Ok(_store.Table<InvestScene>().Where(p => (string.IsNullOrEmpty(req.ManagerId) || p.ManagerId == req.ManagerId)
                && (string.IsNullOrEmpty(req.SceneId) || p.SceneId == req.SceneId) && (string.IsNullOrEmpty(req.RiskId) || p.RiskId == req.RiskId))
                .Select(Store.Copy).ToList());
        }

        /// <summary>
        /// The strategies of an adviser; for a scene, those of the scene's risk level
        /// </summary>
        public ResultInfo<List<InvestStrategy>> GetInvestStrategys(LoginUser loginUser, InvestStrategyReq req)
        {
            InvestScene scene = _store.Table<InvestScene>().FirstOrDefault(p => p.SceneId == req.SceneId && (string.IsNullOrEmpty(req.ManagerId) || p.ManagerId == req.ManagerId));
            if (!string.IsNullOrEmpty(req.SceneId) && scene == null)
            {
                return Results.Fail<List<InvestStrategy>>("投资场景不存在");
            }
            return Results.Ok(_store.Table<InvestStrategy>().Where(p => (string.IsNullOrEmpty(req.ManagerId) || p.ManagerId == req.ManagerId)
                && (scene == null || p.RiskId == scene.RiskId)).Select(Store.Copy).ToList());
        }

        /// <summary>
        /// A strategy's detail; its current net value is the latest of its history
        /// </summary>
        public ResultInfo<InvestStrategyDetail> GetInvestStrategyDetail(LoginUser loginUser, InvestStrategyDetailReq req)
        {
            InvestStrategyDetail detail = StrategyDetail(req.ManagerId, req.DisplayId);
            if (detail == null)
            {
                return Results.Fail<InvestStrategyDetail>("投资策略不存在");
            }
            detail = Store.Copy(detail);
            detail.PflNav = detail.HisPflNavItems.OrderByDescending(p => p.NavDate).FirstOrDefault() ?? detail.PflNav;
            return Results.Ok(detail);
        }

        /// <summary>
        /// The protocols of the strategy shown as DisplayId
        /// </summary>
        public ResultInfo<InvestStrategyProtocol> GetInvestStrategyProtocols(LoginUser loginUser, InvestStrategyProtocolReq req)
        {
            InvestStrategy strategy = _store.Table<InvestStrategy>().FirstOrDefault(p => p.DisplayId == req.DisplayId);
            InvestStrategyProtocol protocol = strategy == null ? null : _store.Table<InvestStrategyProtocol>().FirstOrDefault(p => p.IcStrategyId == strategy.StrategyId);
            return protocol == null ? Results.Fail<InvestStrategyProtocol>("投资策略协议不存在") : Results.Ok(Store.Copy(protocol));
        }

        /// <summary>
        /// The strategy assets of the company's products (of a product, unit, portfolio, strategy when given),
        /// latest first
        /// </summary>
        public ResultInfo<List<InvestconsultAssetRes>> QueryStrategyAsset(LoginUser loginUser, StrategyAssetReq req)
        {
            HashSet<string> products = new HashSet<string>(_store.Table<Product>().Where(p => p.CompanyId == _caller.CompanyId).Select(p => p.ProductCode));
            return Results.Ok(_store.Table<InvestconsultAssetRes>().Where(p => products.Contains(p.ProductCode)
                && (string.IsNullOrEmpty(req.ProductCode) || p.ProductCode == req.ProductCode)
                && (string.IsNullOrEmpty(req.UnitId) || p.UnitId.ToString() == req.UnitId)
                && (string.IsNullOrEmpty(req.PortfolioId) || p.PortfolioId.ToString() == req.PortfolioId)
                && (string.IsNullOrEmpty(req.DisplayId) || p.DisplayId == req.DisplayId))
                .OrderByDescending(p => p.ProfitDate).Select(Store.Copy).ToList());
        }

        public ResultInfo<InvestconsultAssetRes> GetLatestStrategyAsset(LoginUser loginUser, StrategyAssetReq req)
        {
            InvestconsultAssetRes asset = QueryStrategyAsset(loginUser, req).Result.FirstOrDefault();
            return asset == null ? Results.Fail<InvestconsultAssetRes>("没有该策略的资产") : Results.Ok(asset);
        }

        /// <summary>
        /// A strategy purchase: the strategy must be open for buying and the amount within its first (or
        /// additional, when the portfolio holds it) minimum and its maximum
        /// </summary>
        public ResultInfo<BusinApp> TG022(LoginUser loginUser, Invest022Req invest022Req)
        {
            InvestStrategyDetail detail = StrategyDetail(invest022Req.ManagerId, invest022Req.DisplayId);
            if (detail == null)
            {
                return Results.Fail<BusinApp>("投资策略不存在");
            }
            InvestRule rule = detail.InvestRule ?? new InvestRule();
            if (!rule.CanBuyIn)
            {
                return Results.Fail<BusinApp>(string.Format("策略{0}当前不可买入", detail.StrategyName));
            }
            decimal min = StrategyAsset(invest022Req) != null ? rule.MinDepositAppend : rule.MinDeposit;
            if (invest022Req.ApplicationAmount < min || invest022Req.ApplicationAmount <= 0)
            {
                return Results.Fail<BusinApp>(string.Format("申购金额不得低于{0}元", min));
            }
            if (rule.MaxDeposit > 0 && invest022Req.ApplicationAmount > rule.MaxDeposit)
            {
                return Results.Fail<BusinApp>(string.Format("申购金额不得高于{0}元", rule.MaxDeposit));
            }
            return StrategyApp(invest022Req, detail.StrategyName, invest022Req.ApplicationAmount, 0, null);
        }

        /// <summary>
        /// A strategy redemption of a ratio of the portfolio's strategy asset: the strategy must be open for
        /// selling, the ratio above 0 and not above the asset's maximum ratio (1 when it has none)
        /// </summary>
        public ResultInfo<BusinApp> TG024(LoginUser loginUser, Invest024Req invest024Req)
        {
            InvestStrategyDetail detail = StrategyDetail(invest024Req.ManagerId, invest024Req.DisplayId);
            InvestconsultAssetRes asset = StrategyAsset(invest024Req);
            if (detail == null || asset == null)
            {
                return Results.Fail<BusinApp>("该组合没有此策略的资产");
            }
            if (detail.InvestRule != null && !detail.InvestRule.CanSellOut)
            {
                return Results.Fail<BusinApp>(string.Format("策略{0}当前不可卖出", detail.StrategyName));
            }
            decimal max = asset.MaxRedeemPercent > 0 ? asset.MaxRedeemPercent : 1;
            if (invest024Req.ApplicationRatio <= 0 || invest024Req.ApplicationRatio > max)
            {
                return Results.Fail<BusinApp>(string.Format("赎回比例须大于0且不超过{0:P0}", max));
            }
            return StrategyApp(invest024Req, detail.StrategyName, Math.Round(asset.Availableamount * invest024Req.ApplicationRatio, 2), invest024Req.ApplicationRatio,
                string.IsNullOrEmpty(invest024Req.SignNo) ? asset.SignNo : invest024Req.SignNo);
        }

        #endregion

        private InvestStrategyDetail StrategyDetail(string managerId, string displayId)
        {
            return _store.Table<InvestStrategyDetail>().FirstOrDefault(p => p.DisplayId == displayId && (string.IsNullOrEmpty(managerId) || p.ManagerId == managerId));
        }

        /// <summary>
        /// The latest asset of the strategy in the request's product, unit and portfolio
        /// </summary>
        private InvestconsultAssetRes StrategyAsset(InvestTradeReq req)
        {
            return QueryStrategyAsset(null, new StrategyAssetReq { ProductCode = req.ProductCode, UnitId = req.UnitId.ToString(), PortfolioId = req.PortfolioId.ToString(), DisplayId = req.DisplayId })
                .Result.FirstOrDefault();
        }

        /// <summary>
        /// A strategy order stored as an application waiting for review (the strategy stands as the fund; the sign number
        /// of a redemption in ReservedField1, its ratio in ReservedField4)
        /// </summary>
        private ResultInfo<BusinApp> StrategyApp(InvestTradeReq req, string strategyName, decimal amount, decimal ratio, string signNo)
        {
            Product product = _store.Table<Product>().FirstOrDefault(p => p.ProductCode == req.ProductCode && p.CompanyId == _caller.CompanyId);
            if (product == null)
            {
                return Results.Fail<BusinApp>("资管产品不存在");
            }
            EnterpriseRegistrationInfo company = Company(_caller.CompanyId);
            BusinApp app = new BusinApp();
            app.Init(Guid.NewGuid().ToString("N"), PoolSheetNo(0), req.BusinessCode ?? (ratio > 0 ? "024" : "022"), DateTime.Today, DateTime.Now, company != null ? company.PECode : null);
            app.CompanyId = _caller.CompanyId;
            app.ProductCode = product.ProductCode;
            app.InvestProductCode = product.InvestProductCode;
            app.InvestProductCodeName = product.Name;
            app.ExtProductCode = product.ExtProductCode;
            app.UnitId = req.UnitId;
            app.UnitCode = req.UnitCode;
            app.PortfolioId = req.PortfolioId;
            app.PortfolioCode = req.PortfolioCode;
            app.DistributorCode2 = req.DistributorCode2;
            app.DistributorName = DistributorName(req.DistributorCode2) ?? string.Empty;
            app.LargeRedemptionFlag = "0";
            app.FundCode = req.DisplayId;
            app.FundName = strategyName;
            app.ApplicationAmount = amount;
            app.ReservedField1 = signNo;
            app.ReservedField4 = ratio;
            app.ReservedField2 = req.CustomerNO;
            app.CurrencyType = "156";
            app.CreateTime = app.UpdateTime = DateTime.Now;
            _store.Table<BusinApp>().Add(app);
            return Results.Ok(Store.Copy(app));
        }
    }
}
