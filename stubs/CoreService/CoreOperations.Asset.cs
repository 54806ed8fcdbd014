// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. IAsset and IAssetV2: the
// holdings of the caller's company (Share_Page rows of its products) listed and summed per company and per
// product, the HR holdings export, and the split shares (FundSplitShare rows: a holding split over its lots,
// each with the balance still available) checked against the holdings and updated. Each method has the name
// and parameters of its contract operation (Dispatcher finds it by them).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.WCF;

namespace CoreService
{
    public partial class CoreOperations
    {
        #region IAsset, IAssetV2

        /// <summary>
        /// The funds held (rows with shares) and the total asset (market value and amounts on the way)
        /// </summary>
        public ResultInfo<AssetSummary> GetAssetSummary(LoginUser loginUser)
        {
            List<Share_Page> shares = AssetShares();
            return Results.Ok(new AssetSummary
            {
                HoldCount = shares.Where(p => p.TotalVolOfDistributorInTA > 0).Select(p => p.FundCode).Distinct().Count(),
                TotalAsset = shares.Sum(p => p.MarketValue + p.OnWayAmount)
            });
        }

        /// <summary>
        /// One row a product: funds held, market value, amounts on the way, cash and its share of the company's
        /// market value
        /// </summary>
        public ResultInfo<List<HoldAssetView>> GetAssetView(LoginUser loginUser)
        {
            List<Share_Page> shares = AssetShares();
            decimal total = shares.Sum(p => p.MarketValue);
            List<HoldAssetView> views = shares.GroupBy(p => p.ProductCode).Select(g => new HoldAssetView
            {
                ProductCode = g.Key,
                InvestProductCode = g.First().InvestProductCode,
                ExtProductCode = g.First().ExtProductCode,
                InvestProductName = g.First().InvestProductName,
                HoldFundCount = g.Where(p => p.TotalVolOfDistributorInTA > 0).Select(p => p.FundCode).Distinct().Count(),
                MarketValue = g.Sum(p => p.MarketValue),
                OnWayAmount = g.Sum(p => p.OnWayAmount),
                Cash = g.Sum(p => p.Cash),
                UpdateTime = g.Max(p => p.UpdateTime),
                Percentage = total == 0 ? 0 : Math.Round(g.Sum(p => p.MarketValue) / total, 4)
            }).ToList();
            ResultInfo<List<HoldAssetView>> result = Results.Ok(views);
            result.TotalCount = views.Count;
            return result;
        }

        /// <summary>
        /// The holdings of the company, one row a product, account and fund
        /// </summary>
        public ResultInfo<List<Share_Page>> GetAssetDetails(LoginUser loginUser)
        {
            return Results.Ok(AssetShares());
        }

        /// <summary>
        /// The holdings of the company (of a product when one is given), one row a product, account and fund
        /// </summary>
        public ResultInfo<List<Share_Page>> GetProductAssetDetails(LoginUser loginUser, string productCode)
        {
            return Results.Ok(AssetShares().Where(p => string.IsNullOrEmpty(productCode) || p.ProductCode == productCode).ToList());
        }

        /// <summary>
        /// The day of the latest holdings of the company (yyyy-MM-dd)
        /// </summary>
        public ResultInfo<string> GetCurrentShareMaxDate(LoginUser loginUser)
        {
            List<Share_Page> shares = AssetShares();
            return shares.Count == 0 ? Results.Fail<string>("没有持仓数据") : Results.Ok(shares.Max(p => p.UpdateTime).ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// The latest share register day of the company's split shares (yyyy-MM-dd)
        /// </summary>
        public ResultInfo<string> GetShareCheckDate(LoginUser loginUser)
        {
            List<FundSplitShare> splits = AssetSplits();
            return splits.Count == 0 ? Results.Fail<string>("没有分拆份额数据") : Results.Ok(splits.Max(p => p.ShareRegisterDate).ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// The holdings of the company (of a product, unit, portfolio when given) with the balance still
        /// available in its split lots (DetailTotal), the shares held (HoldTotal) and their difference
        /// </summary>
        public ResultInfo<List<ShareSummary>> GetShareSummary(LoginUser loginUser, GetSplitShareSummaryInput input)
        {
            List<ShareSummary> rows = new List<ShareSummary>();
            foreach (Share_Page share in AssetShares().Where(p => string.IsNullOrEmpty(input.InvestProductCode) || p.InvestProductCode == input.InvestProductCode))
            {
                List<FundSplitShare> lots = AssetSplitsOf(share, input.ShareRegisterDate);
                ShareSummary row = new ShareSummary
                {
                    ProductCode = share.ProductCode,
                    ProductName = share.InvestProductName,
                    UnitId = AssetInt(share.UnitId),
                    UnitCode = share.UnitCode,
                    UnitName = share.UnitName,
                    PortfolioId = AssetInt(share.PortfolioId),
                    PortfolioCode = share.PortfolioCode,
                    PortfolioName = share.PortfolioName,
                    DistributorCode2 = share.DistributorCode,
                    DistributorName = share.DistributorName,
                    FundCode = share.FundCode,
                    FundName = share.FundName,
                    DetailTotal = lots.Sum(p => p.ResidualVol),
                    HoldTotal = share.TotalVolOfDistributorInTA
                };
                row.Balance = row.HoldTotal - row.DetailTotal;
                if (!input.IsShowDifData || row.Balance != 0)
                {
                    rows.Add(row);
                }
            }
            return Results.Ok(rows);
        }

        /// <summary>
        /// The split lots of one holding (product, fund, distributor, unit, portfolio), with the shares held
        /// </summary>
        public ResultInfo<List<ExtFundSplitShare>> GetFundSplitShareCheck(LoginUser loginUser, GetFundSplitShareInput input)
        {
            Share_Page share = AssetShares().FirstOrDefault(p => p.ProductCode == input.ProductCode && p.FundCode == input.FundCode
                && p.DistributorCode == input.DistributorCode2 && AssetInt(p.UnitId) == input.UnitId && AssetInt(p.PortfolioId) == input.PortfolioId);
            if (share == null)
            {
                return Results.Fail<List<ExtFundSplitShare>>("未找到该基金的持仓");
            }
            List<ExtFundSplitShare> lots = AssetSplitsOf(share, input.ShareRegisterDate).Select(p =>
            {
                ExtFundSplitShare lot = new ExtFundSplitShare();
                foreach (var column in typeof(FundSplitShare).GetProperties().Where(c => c.CanWrite))
                {
                    column.SetValue(lot, column.GetValue(p));
                }
                lot.ProductCode = share.ProductCode;
                lot.HoldTotal = share.TotalVolOfDistributorInTA;
                return lot;
            }).ToList();
            return Results.Ok(lots);
        }

        /// <summary>
        /// Sets the available balance of split lots (FundSplitShareId → balance); a balance below zero or above
        /// the lot's shares, or a lot not of the company, refuses the whole update
        /// </summary>
        public ResultInfo<bool> UpdateFundSplitShare(LoginUser loginUser, Dictionary<string, decimal> fundSplitShareList)
        {
            List<FundSplitShare> splits = AssetSplits();
            foreach (KeyValuePair<string, decimal> item in fundSplitShareList)
            {
                FundSplitShare lot = splits.FirstOrDefault(p => p.FundSplitShareId == item.Key);
                if (lot == null)
                {
                    return Results.Fail<bool>(string.Format("分拆份额{0}不存在", item.Key));
                }
                if (item.Value < 0 || item.Value > lot.TotalVol)
                {
                    return Results.Fail<bool>(string.Format("{0}的可用余额须在0至{1}之间", lot.FundName, lot.TotalVol));
                }
            }
            foreach (KeyValuePair<string, decimal> item in fundSplitShareList)
            {
                FundSplitShare lot = splits.First(p => p.FundSplitShareId == item.Key);
                lot.ResidualVol = item.Value;
                lot.UpdateTime = DateTime.Now;
            }
            return Results.Ok(true);
        }

        /// <summary>
        /// The holdings of a product (of a unit and portfolio when given) one row an account and fund
        /// </summary>
        public ResultInfo<List<HoldShareExport>> GetHoldShareExportHR(LoginUser loginUser, string productCode, string unitId, string portfolioId)
        {
            return Results.Ok(AssetShares()
                .Where(p => (string.IsNullOrEmpty(productCode) || p.ProductCode == productCode)
                    && (string.IsNullOrEmpty(unitId) || p.UnitId == unitId) && (string.IsNullOrEmpty(portfolioId) || p.PortfolioId == portfolioId))
                .Select(p => new HoldShareExport
                {
                    TaAccountId = p.FundAccountNo,
                    TransactionAccountId = p.FundTransactionNo,
                    FundCode = p.FundCode,
                    FundName = p.FundName,
                    InvestorName = p.InvestProductName,
                    AvailableVol = p.AvailableVol,
                    FrozenVol = p.FrozenVol,
                    TotalVol = p.TotalVolOfDistributorInTA,
                    DeadlineDate = p.UpdateTime.Date,
                    UpdateTime = p.UpdateTime
                }).ToList());
        }

        #endregion

        /// <summary>
        /// The holdings of the caller's company's products
        /// </summary>
        private List<Share_Page> AssetShares()
        {
            HashSet<string> products = new HashSet<string>(_store.Table<Product>().Where(p => p.CompanyId == _caller.CompanyId).Select(p => p.ProductCode));
            return _store.Table<Share_Page>().Where(p => products.Contains(p.ProductCode)).ToList();
        }

        private List<FundSplitShare> AssetSplits()
        {
            return _store.Table<FundSplitShare>().Where(p => p.CompanyId == _caller.CompanyId && p.IsEnabled == 1).ToList();
        }

        /// <summary>
        /// The split lots of a holding (registered on a day when one is given, yyyy-MM-dd or yyyyMMdd)
        /// </summary>
        private List<FundSplitShare> AssetSplitsOf(Share_Page share, string shareRegisterDate)
        {
            string day = string.IsNullOrEmpty(shareRegisterDate) ? null : shareRegisterDate.Replace("-", "");
            return AssetSplits().Where(p => p.InvestProductCode == share.InvestProductCode && p.FundCode == share.FundCode
                && p.DistributorCode2 == share.DistributorCode && p.UnitId == AssetInt(share.UnitId) && p.PortfolioId == AssetInt(share.PortfolioId)
                && (day == null || p.ShareRegisterDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) == day)).ToList();
        }

        private static int AssetInt(string value)
        {
            int i;
            return int.TryParse(value, out i) ? i : 0;
        }
    }
}
