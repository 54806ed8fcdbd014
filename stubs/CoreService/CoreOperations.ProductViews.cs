// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. What 产品管理 and the views it
// opens read and write of a product: its investment units and portfolios (the InvestmentUnitModel rows; the edit
// view saves their codes and names, a new portfolio gets its number and trade account), its trade accounts (one
// per portfolio) with its TA accounts (TAAccountDetail), the records of its uploaded files (one sent without an
// id is given one).
using System;
using System.Collections.Generic;
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity.Account;
using ObvaRia.Business.Entity.WCF;

namespace CoreService
{
    public partial class CoreOperations
    {
        #region IProductV2Contract, IAccountV2, IUploadFile (产品管理)

        /// <summary>
        /// The product as 产品管理 shows it, with its units and portfolios as they are now
        /// </summary>
        public ResultInfo<ProductEditEnt> GetInvestProductV2(LoginUser loginUser, string productCode)
        {
            ProductEditEnt edit = _store.Table<ProductEditEnt>().FirstOrDefault(p => p.ProductAppInfo != null && p.ProductAppInfo.ProductCode == productCode && p.ProductAppInfo.CompanyId == _caller.CompanyId);
            if (edit == null)
            {
                return Results.Fail<ProductEditEnt>("产品不存在");
            }
            edit = Store.Copy(edit);
            edit.InvestmentUnitList = UnitsOf(productCode).Select(u => new InvestmentUnitSimple
            {
                InvestmentUnitInfo = CopyColumns(u.InvestmentUnitInfo, new InvestmentUnitSimpleInfo()),
                PortfolioList = u.PortfolioList.Select(p => CopyColumns(p, new PortfolioSimpleInfo())).ToList()
            }).ToList();
            return Results.Ok(edit);
        }

        /// <summary>
        /// Saves the codes and names of the product's units and their portfolios (a portfolio left out is dropped, a
        /// new one added); a unit not of the product, or a portfolio code used twice, refuses all
        /// </summary>
        public ResultInfo<bool> UpdateInvestProductV2(LoginUser loginUser, ProductEditEnt productEditEnt)
        {
            string code = productEditEnt == null || productEditEnt.ProductAppInfo == null ? null : productEditEnt.ProductAppInfo.ProductCode;
            Product product = ProductOf(code);
            if (product == null)
            {
                return Results.Fail<bool>("产品不存在");
            }
            List<InvestmentUnitModel> units = UnitsOf(code);
            List<InvestmentUnitSimple> sent = productEditEnt.InvestmentUnitList ?? new List<InvestmentUnitSimple>();
            InvestmentUnitSimple unknown = sent.FirstOrDefault(s => !units.Any(u => u.InvestmentUnitInfo.Id == s.InvestmentUnitInfo.Id));
            if (unknown != null)
            {
                return Results.Fail<bool>(string.Format("投资单元【{0}】不存在", unknown.InvestmentUnitInfo.UnitName));
            }
            string twice = sent.SelectMany(s => s.PortfolioList).GroupBy(p => p.PortfolioCode).Where(g => g.Count() > 1).Select(g => g.Key).FirstOrDefault();
            if (twice != null)
            {
                return Results.Fail<bool>(string.Format("投资组合代码【{0}】重复", twice));
            }
            int next = units.SelectMany(u => u.PortfolioList).Select(p => p.PortfolioId).DefaultIfEmpty(0).Max();
            foreach (InvestmentUnitSimple s in sent)
            {
                InvestmentUnitModel unit = units.First(u => u.InvestmentUnitInfo.Id == s.InvestmentUnitInfo.Id);
                unit.InvestmentUnitInfo.UnitCode = s.InvestmentUnitInfo.UnitCode;
                unit.InvestmentUnitInfo.UnitName = s.InvestmentUnitInfo.UnitName;
                unit.InvestmentUnitInfo.UpdateTime = DateTime.Now;
                unit.PortfolioList = s.PortfolioList.Select(p =>
                {
                    PortfolioInfo row = unit.PortfolioList.FirstOrDefault(o => p.Id != null && o.Id == p.Id);
                    if (row == null)
                    {
                        next++;
                        row = new PortfolioInfo
                        {
                            Id = string.Format("{0}-{1}-{2}", code, unit.InvestmentUnitInfo.UnitId, next), PortfolioId = next, UnitId = unit.InvestmentUnitInfo.UnitId,
                            ProductCode = code, CompanyId = _caller.CompanyId, CustomerNo = product.CustomerNo, TransactionAccountID = "TX" + code.Replace("PRD", string.Empty) + next,
                            DealStatus = 1, IsEnabled = 1, CreateTime = DateTime.Now
                        };
                    }
                    row.PortfolioCode = p.PortfolioCode;
                    row.PortfolioName = p.PortfolioName;
                    row.AccountNo = p.AccountNo;
                    row.AccountName = p.AccountName;
                    row.UpdateTime = DateTime.Now;
                    return row;
                }).ToList();
            }
            return Results.Ok(true);
        }

        /// <summary>
        /// Records uploaded files of the company's products, each without an id given a new one
        /// </summary>
        public ResultInfo<List<UploadFileInfo>> AddUploadFileList(List<UploadFileInfo> fileInfoList)
        {
            if (fileInfoList == null || fileInfoList.Count == 0 || fileInfoList.Any(p => string.IsNullOrWhiteSpace(p.FileName) || ProductOf(p.ProductCode) == null))
            {
                return Results.Fail<List<UploadFileInfo>>("文件信息不全或产品不存在");
            }
            foreach (UploadFileInfo file in fileInfoList)
            {
                file.FileId = string.IsNullOrEmpty(file.FileId) ? NewSheetNo("FL") : file.FileId;
                file.CompanyId = _caller.CompanyId;
                _store.Table<UploadFileInfo>().Add(Store.Copy(file));
            }
            return Results.Ok(fileInfoList);
        }

        #endregion

        /// <summary>
        /// The investment units of a product of the caller's company (the rows themselves)
        /// </summary>
        private List<InvestmentUnitModel> UnitsOf(string productCode)
        {
            return _store.Table<InvestmentUnitModel>().Where(p => p.InvestmentUnitInfo != null && p.InvestmentUnitInfo.ProductCode == productCode
                && p.InvestmentUnitInfo.CompanyId == _caller.CompanyId).ToList();
        }
    }
}
