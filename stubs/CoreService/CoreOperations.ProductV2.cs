// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. IProductV2Contract: products
// written whole (AddInvestProduct / UpdateInvestProduct: the product, its latest application, bank account,
// trustee agency, investment units and files, each replacing what the store held for it); the review and audit
// of product applications (IProduct's rules); the products with their order-send file settings (OrderSendFile,
// one per product); trustee agencies; the trade restriction lists of funds and products (the flags replaced by
// what is submitted).
using System;
using System.Collections.Generic;
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.WCF;

namespace CoreService
{
    public partial class CoreOperations
    {
        #region IProductV2Contract

        /// <summary>
        /// A new product (its code given, or the next one) with its parts; in force at once
        /// </summary>
        public ResultInfo<bool> AddInvestProduct(LoginUser loginUser, InvestProductModel model)
        {
            Product product = model == null ? null : model.ProductInfo;
            if (product == null || string.IsNullOrWhiteSpace(product.InvestorName))
            {
                return Results.Fail<bool>("产品名称不能为空");
            }
            if (!string.IsNullOrWhiteSpace(product.ProductCode) && ProductOf(product.ProductCode) != null)
            {
                return Results.Fail<bool>("产品代码已存在");
            }
            product.ProductCode = string.IsNullOrWhiteSpace(product.ProductCode) ? NewProductCode() : product.ProductCode;
            product.CreateTime = DateTime.Now;
            product.IsEnabled = (int)IsEnabledType.Valid;
            _store.Table<Product>().Add(product);
            SaveInvestProduct(model, product);
            return Results.Ok(true);
        }

        /// <summary>
        /// Replaces a product of the company and the parts sent
        /// </summary>
        public ResultInfo<bool> UpdateInvestProduct(LoginUser loginUser, InvestProductModel model)
        {
            List<Product> products = _store.Table<Product>();
            int i = model == null || model.ProductInfo == null ? -1 : products.FindIndex(p => p.ProductCode == model.ProductInfo.ProductCode && p.CompanyId == _caller.CompanyId);
            if (i < 0)
            {
                return Results.Fail<bool>("产品不存在");
            }
            model.ProductInfo.CreateTime = products[i].CreateTime;
            products[i] = model.ProductInfo;
            SaveInvestProduct(model, model.ProductInfo);
            return Results.Ok(true);
        }

        public ResultInfo<bool> CheckProductAudit(LoginUser loginUser, List<string> investAppSheetNoList, bool isPassed)
        {
            return CheckProductApps(investAppSheetNoList, isPassed, false, null);
        }

        public ResultInfo<bool> CheckProductAuditV2(LoginUser loginUser, List<string> investAppSheetNoList, bool isPassed, string refusalReason)
        {
            return CheckProductApps(investAppSheetNoList, isPassed, false, refusalReason);
        }

        public ResultInfo<bool> CheckProductReview(LoginUser loginUser, List<string> investAppSheetNoList, bool isPassed)
        {
            return CheckProductApps(investAppSheetNoList, isPassed, true, null);
        }

        public ResultInfo<bool> CheckProductReviewV2(LoginUser loginUser, List<string> investAppSheetNoList, bool isPassed, string refusalReason)
        {
            return CheckProductApps(investAppSheetNoList, isPassed, true, refusalReason);
        }

        /// <summary>
        /// The company's products as their latest applications (IProduct.GetProductsByName), in short
        /// </summary>
        public ResultInfo<List<ProductIndexEnt>> GetProductsByNameV2(LoginUser loginUser, string status, string name)
        {
            return Results.Ok(LatestApps(status, name).Select(p => new ProductIndexEnt
            {
                ProductCode = p.ProductCode, ExtProductCode = p.ExtProductCode, InvestorName = p.InvestorName, MessageModeType = p.MessageModeType, InvestProductCode = p.InvestProductCode,
                ClearStatus = p.ClearStatus, AuditState = p.AuditState, MsgSendState = p.MsgSendState, InvestAppSheetNo = p.InvestAppSheetNo
            }).ToList());
        }

        /// <summary>
        /// The company's products in force (a name: part of it), each flagged whether its order-send file is set
        /// (orderSendFlag 1) or not (0); a blank flag: all
        /// </summary>
        public ResultInfo<List<ProductOrderSend>> GetAuditProductList(LoginUser loginUser, string productName, string orderSendFlag)
        {
            HashSet<string> set = new HashSet<string>(_store.Table<OrderSendFile>().Where(p => p.CompanyId == _caller.CompanyId).Select(p => p.ProductCode));
            List<ProductOrderSend> result = new List<ProductOrderSend>();
            foreach (Product product in _store.Table<Product>().Where(p => p.CompanyId == _caller.CompanyId && p.IsEnabled == (int)IsEnabledType.Valid
                && (string.IsNullOrEmpty(productName) || (p.Name ?? string.Empty).Contains(productName) || (p.InvestorName ?? string.Empty).Contains(productName))))
            {
                ProductOrderSend row = CopyColumns(product, new ProductOrderSend());
                row.OrderSendFlag = set.Contains(product.ProductCode) ? 1 : 0;
                row.OrderSendFlagDisp = row.OrderSendFlag == 1 ? "已设置" : "未设置";
                if (IsAll(orderSendFlag) || row.OrderSendFlag.ToString() == orderSendFlag)
                {
                    result.Add(row);
                }
            }
            return Results.Ok(result);
        }

        /// <summary>
        /// The order-send file setting of the product of that external investor id; Result null while none is set
        /// </summary>
        public ResultInfo<OrderSendFile> GetOrderSendFileByExtInvestorId(LoginUser loginUser, string extInvestorId)
        {
            Product product = ProductByExtInvestorId(extInvestorId);
            return product == null ? Results.Fail<OrderSendFile>("产品不存在")
                : Results.Ok(Store.Copy(_store.Table<OrderSendFile>().FirstOrDefault(p => p.ProductCode == product.ProductCode && p.CompanyId == _caller.CompanyId)));
        }

        /// <summary>
        /// Sets a product's order-send file setting, replacing the one it had
        /// </summary>
        public ResultInfo<bool> AddOrUpdateOrderSendFile(LoginUser loginUser, OrderSendFile orderSendFile)
        {
            if (orderSendFile == null || ProductOf(orderSendFile.ProductCode) == null)
            {
                return Results.Fail<bool>("产品不存在");
            }
            List<OrderSendFile> files = _store.Table<OrderSendFile>();
            OrderSendFile held = files.FirstOrDefault(p => p.ProductCode == orderSendFile.ProductCode && p.CompanyId == _caller.CompanyId);
            orderSendFile.Id = held != null ? held.Id : files.Select(p => p.Id).DefaultIfEmpty(0).Max() + 1;
            orderSendFile.CreateTime = held != null ? held.CreateTime : DateTime.Now;
            orderSendFile.UpdateTime = DateTime.Now;
            orderSendFile.CompanyId = _caller.CompanyId;
            orderSendFile.IsEnabled = (int)IsEnabledType.Valid;
            files.Remove(held);
            files.Add(orderSendFile);
            return Results.Ok(true);
        }

        public ResultInfo<bool> DeleteOrderSendFile(LoginUser loginUser, string extInvestorId)
        {
            Product product = ProductByExtInvestorId(extInvestorId);
            int removed = product == null ? 0 : _store.Table<OrderSendFile>().RemoveAll(p => p.ProductCode == product.ProductCode && p.CompanyId == _caller.CompanyId);
            return removed == 0 ? Results.Fail<bool>("该产品没有报送文件设置") : Results.Ok(true);
        }

        /// <summary>
        /// The company's enabled trustee agencies
        /// </summary>
        public ResultInfo<List<TrusteeAgency>> GetTrusteeAgencyList(string companyId)
        {
            return Results.Ok(_store.Table<TrusteeAgency>().Where(p => p.CompanyId == companyId && p.CompanyId == _caller.CompanyId && p.IsEnabled == (int)IsEnabledType.Valid)
                .OrderBy(p => p.CustodialNo).Select(Store.Copy).ToList());
        }

        /// <summary>
        /// The black-list flags of funds as submitted (funds not yet listed are added)
        /// </summary>
        public ResultInfo<bool> SubmitFundRestrictions(string companyId, string distributorCode2, List<TradeFundRestriction> fundRestrictions)
        {
            if (companyId != _caller.CompanyId)
            {
                return Results.Fail<bool>("不能修改其他机构的交易限制");
            }
            List<TradeFundRestriction> rows = _store.Table<TradeFundRestriction>();
            foreach (TradeFundRestriction item in fundRestrictions ?? new List<TradeFundRestriction>())
            {
                rows.RemoveAll(p => p.FundCode == item.FundCode);
                rows.Add(item);
            }
            return Results.Ok(true);
        }

        /// <summary>
        /// The black-list flags of the company's products as submitted
        /// </summary>
        public ResultInfo<bool> SubmitProductRestrictions(string companyId, List<TradeProductRestriction> productRestrictions)
        {
            if (companyId != _caller.CompanyId)
            {
                return Results.Fail<bool>("不能修改其他机构的交易限制");
            }
            List<TradeProductRestriction> items = productRestrictions ?? new List<TradeProductRestriction>();
            TradeProductRestriction unknown = items.FirstOrDefault(p => ProductOf(p.ProductCode) == null);
            if (unknown != null)
            {
                return Results.Fail<bool>(string.Format("产品{0}不存在", unknown.ProductCode));
            }
            List<TradeProductRestriction> rows = _store.Table<TradeProductRestriction>();
            foreach (TradeProductRestriction item in items)
            {
                rows.RemoveAll(p => p.ProductCode == item.ProductCode);
                rows.Add(item);
            }
            return Results.Ok(true);
        }

        #endregion

        private Product ProductByExtInvestorId(string extInvestorId)
        {
            return string.IsNullOrEmpty(extInvestorId) ? null : _store.Table<Product>().FirstOrDefault(p => p.ExtInvestorId == extInvestorId && p.CompanyId == _caller.CompanyId);
        }

        /// <summary>
        /// The product's row written, and each part sent replacing the product's: its latest application (also as
        /// 产品管理 shows it), bank account, trustee agency, investment units, files
        /// </summary>
        private void SaveInvestProduct(InvestProductModel model, Product product)
        {
            string code = product.ProductCode;
            product.CompanyId = _caller.CompanyId;
            product.UpdateTime = DateTime.Now;
            ProductApp app = model.ProductAppInfo ?? CopyColumns(product, new ProductApp { BusinessCode = BusinCodeEnum.NewProduct, AuditState = AppPassed });
            app.ProductCode = code;
            app.CompanyId = _caller.CompanyId;
            app.InvestAppSheetNo = string.IsNullOrEmpty(app.InvestAppSheetNo) ? NewSheetNo("PA") : app.InvestAppSheetNo;
            app.CreateTime = app.CreateTime == DateTime.MinValue ? DateTime.Now : app.CreateTime;
            app.TransactionTime = app.TransactionTime == DateTime.MinValue ? DateTime.Now : app.TransactionTime;
            app.UpdateTime = DateTime.Now;
            _store.Table<ProductApp>().RemoveAll(p => p.InvestAppSheetNo == app.InvestAppSheetNo);
            _store.Table<ProductApp>().Add(app);
            if (model.BankAccountAppInfo != null)
            {
                model.BankAccountAppInfo.InvestAppSheetNo = app.InvestAppSheetNo;
                model.BankAccountAppInfo.ProductCode = code;
                model.BankAccountAppInfo.CompanyId = _caller.CompanyId;
                _store.Table<BankAccountApp>().RemoveAll(p => p.InvestAppSheetNo == app.InvestAppSheetNo);
                _store.Table<BankAccountApp>().Add(model.BankAccountAppInfo);
            }
            PublishProductApp(app);
            if (model.BankAccountInfo != null)
            {
                List<BankAccount> accounts = _store.Table<BankAccount>();
                model.BankAccountInfo.Id = accounts.Select(p => p.Id).DefaultIfEmpty(0).Max() + 1;
                model.BankAccountInfo.ProductCode = code;
                model.BankAccountInfo.CompanyId = _caller.CompanyId;
                accounts.RemoveAll(p => p.ProductCode == code && p.CompanyId == _caller.CompanyId);
                accounts.Add(model.BankAccountInfo);
            }
            if (model.TrusteeAgencyInfo != null)
            {
                model.TrusteeAgencyInfo.ProductCode = code;
                model.TrusteeAgencyInfo.CompanyId = _caller.CompanyId;
                model.TrusteeAgencyInfo.Id = string.IsNullOrEmpty(model.TrusteeAgencyInfo.Id) ? NewSheetNo("TA") : model.TrusteeAgencyInfo.Id;
                _store.Table<TrusteeAgency>().RemoveAll(p => p.ProductCode == code && p.CompanyId == _caller.CompanyId);
                _store.Table<TrusteeAgency>().Add(model.TrusteeAgencyInfo);
            }
            if (model.InvestmentUnitList != null)
            {
                _store.Table<InvestmentUnitModel>().RemoveAll(p => p.InvestmentUnitInfo != null && p.InvestmentUnitInfo.ProductCode == code && p.InvestmentUnitInfo.CompanyId == _caller.CompanyId);
                foreach (InvestmentUnitModel unit in model.InvestmentUnitList.Where(p => p.InvestmentUnitInfo != null))
                {
                    unit.InvestmentUnitInfo.ProductCode = code;
                    unit.InvestmentUnitInfo.CompanyId = _caller.CompanyId;
                    (unit.PortfolioList ?? new List<PortfolioInfo>()).ForEach(p => { p.ProductCode = code; p.CompanyId = _caller.CompanyId; p.UnitId = unit.InvestmentUnitInfo.UnitId; });
                    _store.Table<InvestmentUnitModel>().Add(unit);
                }
            }
            if (model.UploadFileList != null)
            {
                _store.Table<UploadFileInfo>().RemoveAll(p => p.ProductCode == code && p.CompanyId == _caller.CompanyId);
                foreach (UploadFileInfo file in model.UploadFileList)
                {
                    file.FileId = string.IsNullOrEmpty(file.FileId) ? NewSheetNo("FL") : file.FileId;
                    file.ProductCode = code;
                    file.CompanyId = _caller.CompanyId;
                    _store.Table<UploadFileInfo>().Add(file);
                }
            }
            ProductEditEnt edit = _store.Table<ProductEditEnt>().First(p => p.ProductAppInfo != null && p.ProductAppInfo.ProductCode == code && p.ProductAppInfo.CompanyId == _caller.CompanyId);
            edit.ProductManagerInfo = model.ProductManagerInfo ?? edit.ProductManagerInfo;
            edit.ActualBenefiterList = model.ActualBenefiterList ?? edit.ActualBenefiterList;
            edit.UploadFileList = model.UploadFileList ?? edit.UploadFileList;
        }
    }
}
