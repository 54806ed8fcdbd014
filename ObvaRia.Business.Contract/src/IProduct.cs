/*
 * Declares WCF operations for product applications, templates and product code maps. Applications
 * are addressed by investAppSheetNo and products by investProductCode; B01Product and C01Product
 * send ProductInfo with attached files, and X01Product sends only a code. Some operations take the
 * caller's LoginUser, others take a userNO string, and the code map operations take no caller at
 * all.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.ProductEntity;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IProduct
    /// </summary>
    [ServiceContract]
    public interface IProduct
    {
        /// <summary>
        /// Add and update send a whole ProductCodeMap, while DeleteProductCodeMap names one by
        /// productCode, companyType and companyId.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> AddProductCodeMap(ProductCodeMap map);

        [OperationContract]
        ResultInfo<bool> B01Product(LoginUser loginUser, ProductInfo productInfo, List<AttachedFile> files);

        [OperationContract]
        ResultInfo<bool> C01Product(LoginUser loginUser, ProductInfo productInfo, List<AttachedFile> files);

        /// <summary>
        /// checkType is a plain int here and in GetNeedToAuditProductList, and the single isPassed
        /// flag applies to every sheet number in the list.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> CheckProductApply(LoginUser loginUser, List<string> investAppSheetNoList, bool isPassed, int checkType);

        [OperationContract]
        ResultInfo<bool> CreateProductTemplate(string userNO, ProductTemplate newTemplate);

        [OperationContract]
        ResultInfo<bool> DeleteProductCodeMap(string productCode, string companyType, string companyId);

        /// <summary>
        /// The range arrives as two DateTime values, startTime then endTime; GetProductListByFilter
        /// takes the same pair plus string filters.
        /// </summary>
        [OperationContract]
        ResultInfo<List<ProductApp>> GetNeedToAuditProductList(LoginUser loginUser, DateTime startTime, DateTime endTime, int checkType);

        [OperationContract]
        ResultInfo<ProductInfo> GetProduct(string userNO, string investProductCode);

        [OperationContract]
        ResultInfo<ProductSearchInfo> GetProductAppDetail(LoginUser loginUser, string investAppSheetNo);

        [OperationContract]
        ResultInfo<List<ProductCodeMap>> GetProductCodeMap(LoginUser loginUser, string productCode, string companyType);

        [OperationContract]
        ResultInfo<List<ProductSearchResult>> GetProductListByFilter(LoginUser loginUser, DateTime startTime, DateTime endTime, string status, string productName, string operatorName);

        [OperationContract]
        ResultInfo<ProductTemplate> GetProductTemplateByCompanyId(string companyId);

        [OperationContract]
        ResultInfo<List<ProductSearchInfo>> GetProductsByName(LoginUser loginUser, string status, string name);

        /// <summary>
        /// Files travel inline as a List&lt;AttachedFile&gt; in the same message as the application
        /// and its bank accounts, so their size counts against the binding's message size limit.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> ModifyProductApp(LoginUser loginUser, ProductApp productApp, List<BankAccountApp> bankAccountAppList, List<AttachedFile> files);

        [OperationContract]
        ResultInfo<ProductSearchInfo> QueryProductStatusFromLocal(string userNO, string investAppSheetNo);

        [OperationContract]
        ResultInfo<bool> RegisterC01Product(LoginUser loginUser, string investAppSheetNo);

        [OperationContract]
        ResultInfo<bool> UpdateProductCodeMap(ProductCodeMap map);

        [OperationContract]
        ResultInfo<bool> X01Product(LoginUser loginUser, string investProductCode);
    }
}
