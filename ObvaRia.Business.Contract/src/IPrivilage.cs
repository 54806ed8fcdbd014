/*
 * Declares WCF operations for users, user groups, menu and operation privileges, invest groups,
 * review mode and enterprise settings. Every operation takes the caller's LoginUser first; changes
 * reply with a bool, and reads return lists or single configuration objects. Several writes choose
 * their action through a string such as actionEnum or reviewModeType, so the contract does not
 * limit which values are sent.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IPrivilage
    /// </summary>
    [ServiceContract]
    public interface IPrivilage
    {
        /// <summary>
        /// ChangeNewUserGroup works on a UserGroupPrivilageSingle and ChangeUserGroup on a
        /// UserGroupPrivilageCfg; both select the change through actionEnum.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> ChangeNewUserGroup(LoginUser loginUser, UserGroupPrivilageSingle userGroupPrivilageSingle, string actionEnum);

        [OperationContract]
        ResultInfo<bool> ChangeUserGroup(LoginUser loginUser, UserGroupPrivilageCfg userGroupPrivilageCfg, string actionEnum);

        /// <summary>
        /// Carries the user's group list alongside the UserInfo, in the same shape that
        /// CreateLoginUser uses.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> ChangeUserInfo(LoginUser loginUser, UserInfo userInfo, List<UserGroup> userGroupList, string actionEnum);

        [OperationContract]
        ResultInfo<bool> CreateLoginUser(LoginUser loginUser, UserInfo userInfo, List<UserGroup> userGroupList);

        [OperationContract]
        ResultInfo<bool> CreateNewUserGroup(LoginUser loginUser, UserGroupPrivilageSingle userGroupPrivilageSingle);

        [OperationContract]
        ResultInfo<List<Priv_MenuPrivilage>> GetAllMenuPrivilage(LoginUser loginUser);

        [OperationContract]
        ResultInfo<List<Priv_OperationPrivilage>> GetAllPrivilage(LoginUser loginUser);

        [OperationContract]
        ResultInfo<List<UserGroup>> GetAllUserGroup(LoginUser loginUser);

        [OperationContract]
        ResultInfo<EnterpriseSettings> GetEnterpriseSettings(LoginUser loginUser, string settingCode);

        [OperationContract]
        ResultInfo<List<Priv_InvestGroupMenuPriv>> GetGroupMenuPrivilage(LoginUser loginUser, string investGroupId);

        [OperationContract]
        ResultInfo<List<Priv_InvestGroup>> GetInvestGroup(LoginUser loginUser);

        /// <summary>
        /// The filter narrows the users, and pageSize with pageIndex picks the page;
        /// GetUserGroupList takes the same pair.
        /// </summary>
        [OperationContract]
        ResultInfo<List<UserPrivilageCfg>> GetLoginUserList(LoginUser loginUser, UserFilter userFilter, int pageSize, int pageIndex);

        [OperationContract]
        ResultInfo<ReviewMode> GetReviewMode(LoginUser loginUser);

        /// <summary>
        /// GetSingleUserByID and GetSingleUserByID_Pri_Query share parameters and a return type,
        /// and are exposed as separate operations.
        /// </summary>
        [OperationContract]
        ResultInfo<UserPrivilageCfg> GetSingleUserByID(LoginUser loginUser, string userNO);

        [OperationContract]
        ResultInfo<UserPrivilageCfg> GetSingleUserByID_Pri_Query(LoginUser loginUser, string userNO);

        [OperationContract]
        ResultInfo<UserGroupPrivilageSingle> GetSingleUserGroupByID(LoginUser loginUser, string groupNO);

        [OperationContract]
        ResultInfo<List<UserGroup>> GetUserGroupList(LoginUser loginUser, UserGroupFilter userGroupFilter, int pageSize, int pageIndex);

        [OperationContract]
        ResultInfo<List<UserSimInfo>> GetUserList(LoginUser loginUser);

        [OperationContract]
        ResultInfo<List<Priv_UserMenuPrivilage>> GetUserMenuPrivilage(LoginUser loginUser, string userNo);

        /// <summary>
        /// The map from int keys to int lists is serialized as an array of key-value pairs;
        /// GrantUserMenuPrivilage takes the same map for a user given by UniqueUserReq.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> GrantGroupMenuPrivilage(LoginUser loginUser, string investGroupId, Dictionary<int, List<int>> menuPrivilageMaps);

        [OperationContract]
        ResultInfo<bool> GrantUserMenuPrivilage(LoginUser loginUser, UniqueUserReq targetUserReq, Dictionary<int, List<int>> menuPrivilageMaps);

        [OperationContract]
        ResultInfo<PrivilageEntity> IsHavePrivilaged(LoginUser loginUser, string functionItemId);

        [OperationContract]
        ResultInfo<ReviewMode> SetReviewMode(LoginUser loginUser, string reviewModeType);

        [OperationContract]
        ResultInfo<bool> UnLockUser(LoginUser loginUser, string userNo);

        /// <summary>
        /// The setting is addressed by settingCode and its value is sent as a string;
        /// GetEnterpriseSettings reads it back by the same code.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> UpdateEnterpriseSettings(LoginUser loginUser, string settingCode, string settingValue);
    }
}
