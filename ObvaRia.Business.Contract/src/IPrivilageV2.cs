/*
 * Declares WCF operations for user accounts, product mappings for users and invest groups, menu
 * templates, and fund restrictions at company, invest-group and product level. Every operation
 * takes the caller's LoginUser first; writes reply with a bool, and reads return lists, single
 * records or a string id. Each restriction scope has a Get that returns PrivFund_Company and a
 * Submit that takes a List<FundLite>.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.Privilage;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IPrivilageV2
    /// </summary>
    [ServiceContract]
    public interface IPrivilageV2
    {
        [OperationContract]
        ResultInfo<bool> AddInvestGroupProductMapping(LoginUser loginUser, UniqueInvestGroupReq investGroupReq, List<Priv_InvestGroupProduct> investGroupProducts);

        /// <summary>
        /// Takes groupNo and an isHasPrivilage flag; UpdateUser takes the same UserInfo and groupNo
        /// without the flag.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> AddUser(LoginUser loginUser, UserInfo userInfo, string groupNo, bool isHasPrivilage);

        [OperationContract]
        ResultInfo<bool> AddUserProductMapping(LoginUser loginUser, UniqueUserReq userReq, List<Priv_UserProduct> products);

        [OperationContract]
        ResultInfo<bool> CheckUserGroup(LoginUser loginUser, UniqueUserReq uniqueUserReq);

        [OperationContract]
        ResultInfo<PrivFund_Company> GetFundRestrictionForCompany(LoginUser loginUser);

        [OperationContract]
        ResultInfo<PrivFund_Company> GetFundRestrictionForInvest(LoginUser loginUser);

        [OperationContract]
        ResultInfo<PrivFund_Company> GetFundRestrictionForProduct(LoginUser loginUser);

        /// <summary>
        /// Filters by groupNo and userNo, and isQueryGetLogOff is sent as a bool flag.
        /// </summary>
        [OperationContract]
        ResultInfo<List<UserSimInfo>> GetMangerUserList(LoginUser loginUser, string groupNo, string userNo, bool isQueryGetLogOff);

        [OperationContract]
        ResultInfo<List<Priv_MenuprivTemplateResponse>> GetPriv_MenuprivTemplates(LoginUser loginUser);

        [OperationContract]
        ResultInfo<List<ProductMappingState>> GetProductMappingStates(LoginUser loginUser, string investGroupId);

        [OperationContract]
        ResultInfo<string> GetUserGroupId(LoginUser loginUser, string userNo);

        [OperationContract]
        ResultInfo<List<UserProductMappingState>> GetUserProductMappingStates(LoginUser loginUser, UserSimInfo userSimInfo);

        [OperationContract]
        ResultInfo<UserSimInfo> GetUserSimInfo(LoginUser loginUser, string userNo);

        [OperationContract]
        ResultInfo<bool> IsHaveFormPrivilage(LoginUser loginUser, string formKey);

        /// <summary>
        /// IsHaveFormPrivilage asks about a formKey alone, while this operation adds an int
        /// privilageId for the same formKey.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> IsHaveOperationPrivilage(LoginUser loginUser, string formKey, int privilageId);

        [OperationContract]
        ResultInfo<bool> LogOffUser(LoginUser loginUser, string userNo);

        /// <summary>
        /// option is a plain int in all three submit operations, so the contract does not limit its
        /// values.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> SubmitFundRestrictionForCompany(LoginUser loginUser, List<FundLite> fundList, int option);

        [OperationContract]
        ResultInfo<bool> SubmitFundRestrictionForInvest(LoginUser loginUser, string investGroupId, string userNo, List<FundLite> fundList, int option);

        /// <summary>
        /// unitId and portfolioId are ints here, whereas GetHoldShareExportHR in IAssetV2 takes
        /// them as strings.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> SubmitFundRestrictionForProduct(LoginUser loginUser, string productCode, string investProductCode, int unitId, int portfolioId, List<FundLite> fundList, int option);

        [OperationContract]
        ResultInfo<bool> UpdateUser(LoginUser loginUser, UserInfo userInfo, string groupNo);

        /// <summary>
        /// action is a string chosen by the caller, while LogOffUser names its action in the
        /// operation itself.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> UpdateUserStatus(LoginUser loginUser, string userNo, string action);
    }
}
