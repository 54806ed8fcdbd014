/*
 * Declares WCF operations for invest products, order send files, product audit and review, and
 * fund and product trading restrictions. Products are edited either as InvestProductModel or, in
 * the V2 operations, as ProductEditEnt. The restriction reads and writes and several lookups are
 * keyed by companyId without a LoginUser, while the edit, audit and order send file calls take the
 * caller's LoginUser first.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IProductV2Contract
    /// </summary>
    [ServiceContract]
    public interface IProductV2Contract
    {
        [OperationContract]
        ResultInfo<bool> AddInvestProduct(LoginUser loginUser, InvestProductModel model);

        [OperationContract]
        ResultInfo<bool> AddInvestProductV2(LoginUser loginUser, ProductEditEnt productEditEnt);

        [OperationContract]
        ResultInfo<bool> AddOrUpdateOrderSendFile(LoginUser loginUser, OrderSendFile orderSendFile);

        /// <summary>
        /// The V2 audit and review variants add a refusalReason string; in all four, isPassed
        /// applies to the whole list of sheet numbers.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> CheckProductAudit(LoginUser loginUser, List<string> investAppSheetNoList, bool isPassed);

        [OperationContract]
        ResultInfo<bool> CheckProductAuditV2(LoginUser loginUser, List<string> investAppSheetNoList, bool isPassed, string refusalReason);

        [OperationContract]
        ResultInfo<bool> CheckProductReview(LoginUser loginUser, List<string> investAppSheetNoList, bool isPassed);

        [OperationContract]
        ResultInfo<bool> CheckProductReviewV2(LoginUser loginUser, List<string> investAppSheetNoList, bool isPassed, string refusalReason);

        /// <summary>
        /// Order send files are addressed by extInvestorId for both read and delete, while
        /// AddOrUpdateOrderSendFile sends the whole OrderSendFile.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> DeleteOrderSendFile(LoginUser loginUser, string extInvestorId);

        [OperationContract]
        ResultInfo<List<ProductOrderSend>> GetAuditProductList(LoginUser loginUser, string productName, string orderSendFlag);

        /// <summary>
        /// option is a plain int; SubmitFundRestrictions takes the same companyId and
        /// distributorCode2 together with a TradeFundRestriction list.
        /// </summary>
        [OperationContract]
        ResultInfo<List<TradeFundRestriction>> GetFundRestrictions(string companyId, string distributorCode2, int option);

        [OperationContract]
        ResultInfo<List<InvestProductModel>> GetInvestProduct(string companyId, string productCode);

        /// <summary>
        /// The reads by productCode return different shapes: GetInvestProduct returns an
        /// InvestProductModel list keyed also by companyId, this one returns a Product, and
        /// GetInvestProductV2 returns a ProductEditEnt.
        /// </summary>
        [OperationContract]
        ResultInfo<Product> GetInvestProductByProductCode(LoginUser loginUser, string productCode);

        [OperationContract]
        ResultInfo<ProductEditEnt> GetInvestProductV2(LoginUser loginUser, string productCode);

        [OperationContract]
        ResultInfo<List<InvestmentUnitModel>> GetInvestmentUnitModels(string companyId, string productCode);

        [OperationContract]
        ResultInfo<OrderSendFile> GetOrderSendFileByExtInvestorId(LoginUser loginUser, string extInvestorId);

        /// <summary>
        /// Product restrictions take an int option on read, but the submit takes only companyId and
        /// the list.
        /// </summary>
        [OperationContract]
        ResultInfo<List<TradeProductRestriction>> GetProductRestrictions(string companyId, int option);

        [OperationContract]
        ResultInfo<List<ProductIndexEnt>> GetProductsByNameV2(LoginUser loginUser, string status, string name);

        [OperationContract]
        ResultInfo<List<TrusteeAgency>> GetTrusteeAgencyList(string companyId);

        [OperationContract]
        ResultInfo<bool> SubmitFundRestrictions(string companyId, string distributorCode2, List<TradeFundRestriction> fundRestrictions);

        [OperationContract]
        ResultInfo<bool> SubmitProductRestrictions(string companyId, List<TradeProductRestriction> productRestrictions);

        [OperationContract]
        ResultInfo<bool> UpdateInvestProduct(LoginUser loginUser, InvestProductModel model);

        [OperationContract]
        ResultInfo<bool> UpdateInvestProductV2(LoginUser loginUser, ProductEditEnt productEditEnt);
    }
}
