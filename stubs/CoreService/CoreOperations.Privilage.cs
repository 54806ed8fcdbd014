// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. IPrivilage and IPrivilageV2
// done on the store: menu privileges of users (Priv_UserMenuPrivilage) and invest groups (Priv_InvestGroupMenuPriv),
// each user's Grant rebuilt from his rows so that his next login follows them; users (LoginUser + UserSimInfo:
// added with the password of the last 8 characters of the certificate number, edited, frozen, unlocked, logged
// off), roles (UserGroup, their users in UserPrivilageConfig; read with the company's menus, the role's
// activated), enterprise settings, the products of invest groups and users (Priv_InvestGroupProduct,
// Priv_UserProduct over the ProductMappingState tree) and the fund whitelists of the company, its groups, users,
// products, units and portfolios (the company's PrivFund_Company).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.Privilage;
using ObvaRia.Business.Entity.WCF;

namespace CoreService
{
    public partial class CoreOperations
    {
        /// <summary>
        /// The browse privilege a menu granted without privileges gets
        /// </summary>
        private const int BrowsePrivilage = 1001;

        #region IPrivilage

        /// <summary>
        /// Every menu privilege an invest group of the company holds
        /// </summary>
        public ResultInfo<List<Priv_MenuPrivilage>> GetAllMenuPrivilage(LoginUser loginUser)
        {
            return Results.Ok(_store.Table<Priv_InvestGroupMenuPriv>().Where(p => p.CompanyID == _caller.CompanyId && p.IsEnabled == 1)
                .Select(p => new { p.MenuID, p.PrivilageID }).Distinct()
                .Select(p => new Priv_MenuPrivilage { MenuID = p.MenuID, PrivilageID = p.PrivilageID, IsEnabled = 1 }).ToList());
        }

        /// <summary>
        /// An invest group's menu privileges become the map (menu → privileges); its users keep only what is left in it
        /// </summary>
        public ResultInfo<bool> GrantGroupMenuPrivilage(LoginUser loginUser, string investGroupId, Dictionary<int, List<int>> menuPrivilageMaps)
        {
            if (investGroupId != PrivilageEnum.EmptyValue && InvestGroup(investGroupId) == null)
            {
                return Results.Fail<bool>("投资小组不存在");
            }
            List<Priv_InvestGroupMenuPriv> rows = _store.Table<Priv_InvestGroupMenuPriv>();
            rows.RemoveAll(p => p.InvestGroupID == investGroupId && p.CompanyID == _caller.CompanyId);
            rows.AddRange(menuPrivilageMaps.SelectMany(kv => kv.Value.Distinct().Select(priv => new Priv_InvestGroupMenuPriv
            {
                InvestGroupID = investGroupId, MenuID = kv.Key, PrivilageID = priv, CompanyID = _caller.CompanyId, IsEnabled = 1, CreateTime = DateTime.Now, UpdateTime = DateTime.Now
            })));
            foreach (UserSimInfo user in _store.Table<UserSimInfo>().Where(p => p.InvestGroupId == investGroupId && p.CompanyId == _caller.CompanyId).ToList())
            {
                SetUserPrivilages(user, UserPrivilages(user.UserNo, p => menuPrivilageMaps.ContainsKey(p.MenuID) && menuPrivilageMaps[p.MenuID].Contains(p.PrivilageID)));
            }
            return Results.Ok(true);
        }

        /// <summary>
        /// A user's menu privileges become the map (menu → privileges), within those of his invest group (privilege 0
        /// marks the module above a granted menu); an administrator's are not changed
        /// </summary>
        public ResultInfo<bool> GrantUserMenuPrivilage(LoginUser loginUser, UniqueUserReq targetUserReq, Dictionary<int, List<int>> menuPrivilageMaps)
        {
            UserSimInfo user = SimUser(targetUserReq.UserNo);
            if (user == null)
            {
                return Results.Fail<bool>("用户不存在");
            }
            if (user.UserRole == 1)
            {
                return Results.Fail<bool>(string.Format("没权限修改[{0}({1})]用户的权限", user.UserName, user.UserNo));
            }
            List<Priv_InvestGroupMenuPriv> group = _store.Table<Priv_InvestGroupMenuPriv>().Where(p => p.InvestGroupID == user.InvestGroupId && p.CompanyID == _caller.CompanyId).ToList();
            if (menuPrivilageMaps.Any(kv => kv.Value.Any(priv => priv != 0 && !group.Any(p => p.MenuID == kv.Key && p.PrivilageID == priv))))
            {
                return Results.Fail<bool>(string.Format("授权超出投资小组[{0}]的菜单权限范围", user.InvestGroupName));
            }
            SetUserPrivilages(user, menuPrivilageMaps);
            return Results.Ok(true);
        }

        public ResultInfo<EnterpriseSettings> GetEnterpriseSettings(LoginUser loginUser, string settingCode)
        {
            EnterpriseSettings setting = _store.Table<EnterpriseSettings>().FirstOrDefault(p => p.CompanyId == _caller.CompanyId && p.SettingCode == settingCode);
            return setting == null ? Results.Fail<EnterpriseSettings>("机构未设置该项") : Results.Ok(Store.Copy(setting));
        }

        /// <summary>
        /// Sets one of the company's settings (EnterpriseSettingsEnum), made on its first setting
        /// </summary>
        public ResultInfo<bool> UpdateEnterpriseSettings(LoginUser loginUser, string settingCode, string settingValue)
        {
            if (settingCode == null || !EnterpriseSettingsEnum.GetModeDic().ContainsKey(settingCode))
            {
                return Results.Fail<bool>("机构设置项不存在");
            }
            List<EnterpriseSettings> settings = _store.Table<EnterpriseSettings>();
            EnterpriseSettings setting = settings.FirstOrDefault(p => p.CompanyId == _caller.CompanyId && p.SettingCode == settingCode);
            if (setting == null)
            {
                EnterpriseRegistrationInfo company = Company(_caller.CompanyId);
                setting = EnterpriseSettings.Create(company != null ? company.PECode : "", settingValue, _caller.CompanyId, settingCode, null);
                settings.Add(setting);
            }
            setting.SettingValue = settingValue;
            setting.UpdateTime = DateTime.Now;
            return Results.Ok(true);
        }

        public ResultInfo<bool> UnLockUser(LoginUser loginUser, string userNo)
        {
            LoginUser user = CompanyUser(userNo);
            if (user == null)
            {
                return Results.Fail<bool>("用户不存在");
            }
            if (user.IsLock == 0)
            {
                return Results.Fail<bool>("该用户未被锁定");
            }
            user.IsLock = 0;
            user.PwdErrCnt = 0;
            user.LockTime = null;
            UserSimInfo sim = SimUser(userNo);
            if (sim != null)
            {
                sim.IsLock = 0;
            }
            return Results.Ok(true);
        }

        /// <summary>
        /// With a mobile number (the edit form): the user's data and, when given, his roles (the activated
        /// groups). Else a state move: actionEnum "0" freezes, "1" unfreezes.
        /// </summary>
        public ResultInfo<bool> ChangeUserInfo(LoginUser loginUser, UserInfo userInfo, List<UserGroup> userGroupList, string actionEnum)
        {
            LoginUser user = CompanyUser(userInfo.UserNo);
            if (user == null)
            {
                return Results.Fail<bool>("用户不存在");
            }
            if (!string.IsNullOrEmpty(userInfo.MobileNo))
            {
                user.MobileNO = userInfo.MobileNo;
                user.CertificateType = userInfo.CertificateType ?? user.CertificateType;
                user.CertificateNo = userInfo.CertificateNo ?? user.CertificateNo;
                UserSimInfo sim = SimUser(user.UserNO);
                if (sim != null && !string.IsNullOrWhiteSpace(userInfo.UserName))
                {
                    sim.UserName = userInfo.UserName;
                }
                if (userGroupList != null && userGroupList.Count > 0)
                {
                    List<UserPrivilageConfig> members = _store.Table<UserPrivilageConfig>();
                    members.RemoveAll(p => p.UserNO == user.UserNO);
                    members.AddRange(userGroupList.Where(p => p.IsActivated == 1).Select(p => new UserPrivilageConfig
                    {
                        ConfigNO = Guid.NewGuid().ToString("N"), UserNO = user.UserNO, UserGroupNO = p.UserGroupNO, Isactivated = 1, IsEnabled = 1,
                        Operater = _caller.LoginName, OperateTime = DateTime.Now, CreateTime = DateTime.Now, UpdateTime = DateTime.Now
                    }));
                }
            }
            else if (actionEnum == "0" || actionEnum == "1")
            {
                SetUserState(user, actionEnum == "0" ? AccountStateEnum.Freezing : AccountStateEnum.Normal);
            }
            else
            {
                return Results.Fail<bool>("操作类型无效");
            }
            user.UpdateTime = DateTime.Now;
            return Results.Ok(true);
        }

        /// <summary>
        /// A new role of the company (a unique name) with the menus activated in MenuApplyList
        /// </summary>
        public ResultInfo<bool> CreateNewUserGroup(LoginUser loginUser, UserGroupPrivilageSingle userGroupPrivilageSingle)
        {
            List<UserGroup> groups = _store.Table<UserGroup>();
            UserGroup group = userGroupPrivilageSingle.UserGroup;
            if (string.IsNullOrWhiteSpace(group.UserGroupName) || groups.Any(p => p.CompanyId == _caller.CompanyId && p.UserGroupName == group.UserGroupName))
            {
                return Results.Fail<bool>("角色名称为空或已存在");
            }
            int no = 1;
            while (groups.Any(p => p.UserGroupNO == string.Format("R{0:000}", no)))
            {
                no++;
            }
            groups.Add(new UserGroup
            {
                UserGroupNO = string.Format("R{0:000}", no), UserGroupName = group.UserGroupName, UserGroupdesc = group.UserGroupdesc, UserGroupState = UserGroupStateEnum.Normal,
                AppTime = DateTime.Now, IsEnabled = 1, IsActivated = 1, CompanyId = _caller.CompanyId, CreateTime = DateTime.Now, UpdateTime = DateTime.Now
            });
            return RoleMenus(string.Format("R{0:000}", no), userGroupPrivilageSingle.MenuApplyList ?? new List<MenuApply>());
        }

        /// <summary>
        /// A role's name and description, and its menus when MenuApplyList is given
        /// </summary>
        public ResultInfo<bool> ChangeNewUserGroup(LoginUser loginUser, UserGroupPrivilageSingle userGroupPrivilageSingle, string actionEnum)
        {
            UserGroup group = Role(userGroupPrivilageSingle.UserGroup.UserGroupNO);
            if (group == null)
            {
                return Results.Fail<bool>("角色不存在");
            }
            group.UserGroupName = userGroupPrivilageSingle.UserGroup.UserGroupName ?? group.UserGroupName;
            group.UserGroupdesc = userGroupPrivilageSingle.UserGroup.UserGroupdesc ?? group.UserGroupdesc;
            group.UpdateTime = DateTime.Now;
            return userGroupPrivilageSingle.MenuApplyList == null ? Results.Ok(true) : RoleMenus(group.UserGroupNO, userGroupPrivilageSingle.MenuApplyList);
        }

        /// <summary>
        /// A role's state: actionEnum "0" freezes it, "1" makes it normal
        /// </summary>
        public ResultInfo<bool> ChangeUserGroup(LoginUser loginUser, UserGroupPrivilageCfg userGroupPrivilageCfg, string actionEnum)
        {
            UserGroup group = Role(userGroupPrivilageCfg.userGroup.UserGroupNO);
            if (group == null)
            {
                return Results.Fail<bool>("角色不存在");
            }
            if (actionEnum != "0" && actionEnum != "1")
            {
                return Results.Fail<bool>("操作类型无效");
            }
            group.UserGroupState = actionEnum == "0" ? UserGroupStateEnum.Freezing : UserGroupStateEnum.Normal;
            group.UpdateTime = DateTime.Now;
            return Results.Ok(true);
        }

        /// <summary>
        /// A role of the company with the company's menus (MenuNO its id; all platform functions, ApplyType 0),
        /// IsActivated on those of the role
        /// </summary>
        public ResultInfo<UserGroupPrivilageSingle> GetSingleUserGroupByID(LoginUser loginUser, string groupNO)
        {
            UserGroup group = Role(groupNO);
            if (group == null)
            {
                return Results.Fail<UserGroupPrivilageSingle>("角色不存在");
            }
            HashSet<int> granted = new HashSet<int>(_store.Table<MenuRoleMapingView>().Where(p => p.RoleId == groupNO && p.IsEnabled == 1).Select(p => p.MenuId));
            return Results.Ok(new UserGroupPrivilageSingle
            {
                UserGroup = Store.Copy(group),
                MenuApplyList = CompanyMenus().Select(p => new MenuApply { MenuNO = p.MenuId.ToString(), MenuName = p.Caption, IsEnabled = 1, IsActivated = granted.Contains(p.MenuId) ? 1 : 0 }).ToList()
            });
        }

        #endregion

        #region IPrivilageV2

        /// <summary>
        /// A new user of the company in an invest group ("000000": none), logging in with his number and the last
        /// 8 characters of his certificate number (to be reset at the first login); with isHasPrivilage he gets
        /// the group's menu privileges. His fund whitelist starts as his group's.
        /// </summary>
        public ResultInfo<bool> AddUser(LoginUser loginUser, UserInfo userInfo, string groupNo, bool isHasPrivilage)
        {
            List<LoginUser> users = _store.Table<LoginUser>();
            string userNo = userInfo.UserNo;
            for (int i = users.Count + 1; string.IsNullOrWhiteSpace(userNo); i++)
            {
                userNo = users.Any(p => p.UserNO == string.Format("U{0:0000}", i)) ? null : string.Format("U{0:0000}", i);
            }
            if (users.Any(p => p.UserNO == userNo || p.LoginName == userNo))
            {
                return Results.Fail<bool>(string.Format("用户[{0}]已存在", userNo));
            }
            if (string.IsNullOrWhiteSpace(userInfo.UserName) || userInfo.CertificateNo == null || userInfo.CertificateNo.Trim().Length < 8)
            {
                return Results.Fail<bool>("姓名不能为空，证件号码不能少于8位");
            }
            string groupName = GroupName(groupNo);
            if (groupName == null)
            {
                return Results.Fail<bool>("投资小组不存在");
            }
            int role;
            int.TryParse(userInfo.UserRole, out role);
            EnterpriseRegistrationInfo company = Company(_caller.CompanyId);
            string certNo = userInfo.CertificateNo.Trim();
            users.Add(new LoginUser
            {
                UserNO = userNo, LoginName = userNo, LoginPassword = Md5(certNo.Substring(certNo.Length - 8)), CertificateType = userInfo.CertificateType,
                CertificateNo = certNo, CertificateValidDate = userInfo.CertificateValidDate, AccountState = AccountStateEnum.Normal, MobileNO = userInfo.MobileNo,
                ApplyTime = DateTime.Now, Operater = _caller.LoginName, IsAdmin = 0, IsNeedResetPwd = 1, IsEnabled = (int)IsEnabledType.Valid,
                CreateTime = DateTime.Now, UpdateTime = DateTime.Now, CompanyId = _caller.CompanyId, UserRole = role == 0 ? 2 : role,
                CompanyName = company != null ? company.CompanyName : null
            });
            UserSimInfo user = new UserSimInfo { CompanyId = _caller.CompanyId, InvestGroupId = groupNo, InvestGroupName = groupName, UserName = userInfo.UserName, UserNo = userNo, UserRole = role == 0 ? 2 : role };
            _store.Table<UserSimInfo>().Add(user);
            SetUserPrivilages(user, !isHasPrivilage ? new Dictionary<int, List<int>>()
                : _store.Table<Priv_InvestGroupMenuPriv>().Where(p => p.InvestGroupID == groupNo && p.CompanyID == _caller.CompanyId)
                    .GroupBy(p => p.MenuID).ToDictionary(g => g.Key, g => g.Select(p => p.PrivilageID).ToList()));
            FundUserToGroup(user);
            return Results.Ok(true);
        }

        /// <summary>
        /// A user's data; moved to another invest group he loses his menu privileges and products, and his fund
        /// whitelist becomes the new group's
        /// </summary>
        public ResultInfo<bool> UpdateUser(LoginUser loginUser, UserInfo userInfo, string groupNo)
        {
            LoginUser login = CompanyUser(userInfo.UserNo);
            UserSimInfo user = SimUser(userInfo.UserNo);
            string groupName = GroupName(groupNo);
            if (login == null || user == null)
            {
                return Results.Fail<bool>("用户不存在");
            }
            if (groupName == null)
            {
                return Results.Fail<bool>("投资小组不存在");
            }
            int role;
            login.MobileNO = userInfo.MobileNo;
            login.CertificateType = userInfo.CertificateType;
            login.CertificateNo = userInfo.CertificateNo;
            login.CertificateValidDate = userInfo.CertificateValidDate;
            login.UserRole = user.UserRole = int.TryParse(userInfo.UserRole, out role) && role != 0 ? role : user.UserRole;
            login.UpdateTime = DateTime.Now;
            user.UserName = string.IsNullOrWhiteSpace(userInfo.UserName) ? user.UserName : userInfo.UserName;
            if (user.InvestGroupId != groupNo)
            {
                user.InvestGroupId = groupNo;
                user.InvestGroupName = groupName;
                SetUserPrivilages(user, new Dictionary<int, List<int>>());
                _store.Table<Priv_UserProduct>().RemoveAll(p => p.UserNo == user.UserNo);
                FundUserToGroup(user);
            }
            return Results.Ok(true);
        }

        /// <summary>
        /// action "0": the user back to normal (also unlocked), "1": frozen (he can no longer log in)
        /// </summary>
        public ResultInfo<bool> UpdateUserStatus(LoginUser loginUser, string userNo, string action)
        {
            LoginUser user = CompanyUser(userNo);
            if (user == null)
            {
                return Results.Fail<bool>("用户不存在");
            }
            if (user.AccountState == AccountStateEnum.LogOff || (action != "0" && action != "1"))
            {
                return Results.Fail<bool>(user.AccountState == AccountStateEnum.LogOff ? "该用户已注销" : "操作类型无效");
            }
            SetUserState(user, action == "1" ? AccountStateEnum.Freezing : AccountStateEnum.Normal);
            return Results.Ok(true);
        }

        /// <summary>
        /// Logs a user off for good; the caller himself cannot be
        /// </summary>
        public ResultInfo<bool> LogOffUser(LoginUser loginUser, string userNo)
        {
            LoginUser user = CompanyUser(userNo);
            if (user == null || user.AccountState == AccountStateEnum.LogOff || userNo == _caller.UserNO)
            {
                return Results.Fail<bool>(user == null ? "用户不存在" : userNo == _caller.UserNO ? "不能注销当前登录用户" : "该用户已注销");
            }
            SetUserState(user, AccountStateEnum.LogOff);
            return Results.Ok(true);
        }

        /// <summary>
        /// Whether the user is (still) in that invest group; Result false with the reason when not
        /// </summary>
        public ResultInfo<bool> CheckUserGroup(LoginUser loginUser, UniqueUserReq uniqueUserReq)
        {
            UserSimInfo user = SimUser(uniqueUserReq.UserNo);
            bool inGroup = user != null && user.InvestGroupId == uniqueUserReq.InvestGroupId;
            ResultInfo<bool> result = Results.Ok(inGroup);
            result.Message = inGroup ? null : user == null ? "用户不存在" : string.Format("用户[{0}]已不在该投资小组中，请刷新后重试", user.UserName);
            return result;
        }

        /// <summary>
        /// The company's product tree, IsMapping on the nodes the invest group holds
        /// </summary>
        public ResultInfo<List<ProductMappingState>> GetProductMappingStates(LoginUser loginUser, string investGroupId)
        {
            HashSet<string> held = GroupProducts(investGroupId);
            return Results.Ok(_store.Table<ProductMappingState>().Select(p =>
            {
                ProductMappingState node = Store.Copy(p);
                node.IsMapping = held.Contains(p.Code);
                return node;
            }).ToList());
        }

        /// <summary>
        /// The invest group's products become the enabled nodes; its users lose the products it no longer holds
        /// </summary>
        public ResultInfo<bool> AddInvestGroupProductMapping(LoginUser loginUser, UniqueInvestGroupReq investGroupReq, List<Priv_InvestGroupProduct> investGroupProducts)
        {
            if (InvestGroup(investGroupReq.InvestGroupId) == null)
            {
                return Results.Fail<bool>("投资小组不存在");
            }
            List<Priv_InvestGroupProduct> rows = _store.Table<Priv_InvestGroupProduct>();
            rows.RemoveAll(p => p.InvestGroupID == investGroupReq.InvestGroupId && p.CompanyID == _caller.CompanyId);
            rows.AddRange(investGroupProducts.Where(p => p.IsEnabled == 1).Select(p =>
            {
                Priv_InvestGroupProduct row = Store.Copy(p);
                row.InvestGroupID = investGroupReq.InvestGroupId;
                row.CompanyID = _caller.CompanyId;
                return row;
            }));
            HashSet<string> held = GroupProducts(investGroupReq.InvestGroupId);
            _store.Table<Priv_UserProduct>().RemoveAll(p => p.InvestGroupID == investGroupReq.InvestGroupId && p.CompanyID == _caller.CompanyId && !held.Contains(NodeCode(p)));
            return Results.Ok(true);
        }

        /// <summary>
        /// The products of the user's invest group, IsMapping on those the user holds
        /// </summary>
        public ResultInfo<List<UserProductMappingState>> GetUserProductMappingStates(LoginUser loginUser, UserSimInfo userSimInfo)
        {
            UserSimInfo user = SimUser(userSimInfo.UserNo);
            if (user == null)
            {
                return Results.Fail<List<UserProductMappingState>>("用户不存在");
            }
            HashSet<string> group = GroupProducts(user.InvestGroupId);
            HashSet<string> held = new HashSet<string>(_store.Table<Priv_UserProduct>().Where(p => p.UserNo == user.UserNo).Select(NodeCode));
            return Results.Ok(_store.Table<ProductMappingState>().Where(p => group.Contains(p.Code)).Select(p => new UserProductMappingState
            {
                UUCode = user.UserNo + "_" + p.Code, Code = p.Code, Name = p.Name, ParentCode = p.ParentCode, ProductCode = p.ProductCode,
                ExtCode = p.ExtProductCode, InvestProductCode = p.InvestProductCode, UserNo = user.UserNo, IsMapping = held.Contains(p.Code),
                NodeType = string.IsNullOrEmpty(p.ParentCode) ? "0" : "1"
            }).ToList());
        }

        /// <summary>
        /// The user's products (product, UnitID 0; or a unit of it) become the enabled ones, within his invest group's
        /// </summary>
        public ResultInfo<bool> AddUserProductMapping(LoginUser loginUser, UniqueUserReq userReq, List<Priv_UserProduct> products)
        {
            UserSimInfo user = SimUser(userReq.UserNo);
            if (user == null)
            {
                return Results.Fail<bool>("用户不存在");
            }
            HashSet<string> group = GroupProducts(user.InvestGroupId);
            List<Priv_UserProduct> enabled = products.Where(p => p.IsEnabled == 1).Select(Store.Copy).ToList();
            if (enabled.Any(p => !group.Contains(NodeCode(p))))
            {
                return Results.Fail<bool>(string.Format("产品不在投资小组[{0}]的产品范围内", user.InvestGroupName));
            }
            enabled.ForEach(p =>
            {
                p.UserNo = user.UserNo;
                p.InvestGroupID = user.InvestGroupId;
                p.CompanyID = _caller.CompanyId;
            });
            List<Priv_UserProduct> rows = _store.Table<Priv_UserProduct>();
            rows.RemoveAll(p => p.UserNo == user.UserNo);
            rows.AddRange(enabled);
            return Results.Ok(true);
        }

        /// <summary>
        /// Funds into (option 0) or out of (1) the company's whitelist; out of it they leave every list below it
        /// </summary>
        public ResultInfo<bool> SubmitFundRestrictionForCompany(LoginUser loginUser, List<FundLite> fundList, int option)
        {
            PrivFund_Company fund = CompanyFunds();
            return fund == null ? Results.Fail<bool>("机构基金白名单不存在") : SubmitFunds(fund.FundCodeList, null, fundList, option, DescendantLists(fund));
        }

        /// <summary>
        /// Funds into (0) or out of (1) the whitelist of a user (userNo) or of an invest group (userNo "000000"),
        /// within the list above it; out of a group's they leave its users' lists too
        /// </summary>
        public ResultInfo<bool> SubmitFundRestrictionForInvest(LoginUser loginUser, string investGroupId, string userNo, List<FundLite> fundList, int option)
        {
            PrivFund_Company fund = CompanyFunds();
            PrivFund_InvestGroup group = fund == null ? null : fund.InvestGroupList.FirstOrDefault(p => p.InvestGroupID == investGroupId);
            List<PrivFund_User> users = fund == null ? new List<PrivFund_User>()
                : fund.UserList.Concat(fund.InvestGroupList.SelectMany(p => p.UserList)).Where(p => userNo != PrivilageEnum.EmptyValue ? p.UserNo == userNo : p.InvestGroupID == investGroupId).ToList();
            if (userNo != PrivilageEnum.EmptyValue)
            {
                return users.Count == 0 ? Results.Fail<bool>("用户不存在")
                    : SubmitFunds(users[0].FundCodeList, group != null ? group.FundCodeList : fund.FundCodeList, fundList, option, users.Skip(1).Select(p => p.FundCodeList));
            }
            return group == null ? Results.Fail<bool>("投资小组不存在") : SubmitFunds(group.FundCodeList, fund.FundCodeList, fundList, option, users.Select(p => p.FundCodeList));
        }

        /// <summary>
        /// Funds into (0) or out of (1) the whitelist of a product, of a unit of it (unitId) or of a portfolio of the
        /// unit (portfolioId), within the list above it; out of it they leave the lists below it too
        /// </summary>
        public ResultInfo<bool> SubmitFundRestrictionForProduct(LoginUser loginUser, string productCode, string investProductCode, int unitId, int portfolioId, List<FundLite> fundList, int option)
        {
            PrivFund_Company fund = CompanyFunds();
            PrivFund_Product product = fund == null ? null : fund.ProductList.FirstOrDefault(p => p.ProductCode == productCode && p.InvestProductCode == investProductCode);
            PrivFund_InvestUnit unit = product == null ? null : product.InvestUnitList.FirstOrDefault(p => p.UnitID == unitId);
            PrivFund_Portfolio portfolio = unit == null ? null : unit.PortfolioList.FirstOrDefault(p => p.PortfolioID == portfolioId);
            if (product == null || (unitId != 0 && unit == null) || (portfolioId != 0 && portfolio == null))
            {
                return Results.Fail<bool>("产品、投资单元或投资组合不存在");
            }
            if (portfolio != null)
            {
                return SubmitFunds(portfolio.FundCodeList, unit.FundCodeList, fundList, option, new List<List<string>>());
            }
            if (unit != null)
            {
                return SubmitFunds(unit.FundCodeList, product.FundCodeList, fundList, option, unit.PortfolioList.Select(p => p.FundCodeList));
            }
            return SubmitFunds(product.FundCodeList, fund.FundCodeList, fundList, option,
                product.InvestUnitList.Select(p => p.FundCodeList).Concat(product.InvestUnitList.SelectMany(p => p.PortfolioList).Select(p => p.FundCodeList)));
        }

        #endregion

        /// <summary>
        /// Funds into a whitelist (option 0; the funds of range only, when there is one) or out of it and out of the
        /// lists below it (option 1)
        /// </summary>
        private static ResultInfo<bool> SubmitFunds(List<string> list, List<string> range, List<FundLite> fundList, int option, IEnumerable<List<string>> below)
        {
            List<string> codes = (fundList ?? new List<FundLite>()).Select(p => p.FundCode).ToList();
            if (option == 0)
            {
                if (range != null && codes.Any(p => !range.Contains(p)))
                {
                    return Results.Fail<bool>("基金不在上级基金白名单范围内");
                }
                list.AddRange(codes.Where(p => !list.Contains(p)).Distinct());
            }
            else if (option == 1)
            {
                list.RemoveAll(codes.Contains);
                foreach (List<string> child in below)
                {
                    child.RemoveAll(codes.Contains);
                }
            }
            else
            {
                return Results.Fail<bool>("操作类型无效");
            }
            return Results.Ok(true);
        }

        private static IEnumerable<List<string>> DescendantLists(PrivFund_Company fund)
        {
            return fund.InvestGroupList.Select(p => p.FundCodeList)
                .Concat(fund.UserList.Concat(fund.InvestGroupList.SelectMany(p => p.UserList)).Select(p => p.FundCodeList))
                .Concat(fund.ProductList.Select(p => p.FundCodeList))
                .Concat(fund.ProductList.SelectMany(p => p.InvestUnitList).Select(p => p.FundCodeList))
                .Concat(fund.ProductList.SelectMany(p => p.InvestUnitList).SelectMany(p => p.PortfolioList).Select(p => p.FundCodeList));
        }

        private PrivFund_Company CompanyFunds()
        {
            return _store.Table<PrivFund_Company>().FirstOrDefault(p => p.CompanyID == _caller.CompanyId);
        }

        /// <summary>
        /// Puts a user in the fund whitelists under his invest group (the company's list for "000000"), with
        /// the group's funds
        /// </summary>
        private void FundUserToGroup(UserSimInfo user)
        {
            PrivFund_Company fund = CompanyFunds();
            if (fund == null)
            {
                return;
            }
            fund.UserList.RemoveAll(p => p.UserNo == user.UserNo);
            fund.InvestGroupList.ForEach(p => p.UserList.RemoveAll(q => q.UserNo == user.UserNo));
            PrivFund_InvestGroup group = fund.InvestGroupList.FirstOrDefault(p => p.InvestGroupID == user.InvestGroupId);
            List<string> codes = group != null ? group.FundCodeList : fund.FundCodeList;
            Func<PrivFund_User> entry = () => new PrivFund_User { UserNo = user.UserNo, UserName = user.UserName, InvestGroupID = user.InvestGroupId, InvestGroupName = user.InvestGroupName, FundCodeList = codes.ToList() };
            fund.UserList.Add(entry());
            if (group != null)
            {
                group.UserList.Add(entry());
            }
        }

        /// <summary>
        /// The product tree nodes an invest group holds
        /// </summary>
        private HashSet<string> GroupProducts(string investGroupId)
        {
            return new HashSet<string>(_store.Table<Priv_InvestGroupProduct>()
                .Where(p => p.InvestGroupID == investGroupId && p.CompanyID == _caller.CompanyId && p.IsEnabled == 1).Select(p => p.ProductCode));
        }

        /// <summary>
        /// The product tree node of a user's product: the product, or "product-unit"
        /// </summary>
        private static string NodeCode(Priv_UserProduct product)
        {
            return product.UnitID == 0 ? product.ProductCode : product.ProductCode + "-" + product.UnitID;
        }

        private LoginUser CompanyUser(string userNo)
        {
            return _store.Table<LoginUser>().FirstOrDefault(p => p.UserNO == userNo && p.CompanyId == _caller.CompanyId);
        }

        private UserSimInfo SimUser(string userNo)
        {
            return _store.Table<UserSimInfo>().FirstOrDefault(p => p.UserNo == userNo && p.CompanyId == _caller.CompanyId);
        }

        private Priv_InvestGroup InvestGroup(string investGroupId)
        {
            return _store.Table<Priv_InvestGroup>().FirstOrDefault(p => p.InvestGroupID == investGroupId && p.CompanyID == _caller.CompanyId);
        }

        /// <summary>
        /// The name of an invest group of the company ("000000": the company itself), or null
        /// </summary>
        private string GroupName(string investGroupId)
        {
            Priv_InvestGroup group = InvestGroup(investGroupId);
            return investGroupId == PrivilageEnum.EmptyValue ? "机构" : group != null ? group.InvestGroupName : null;
        }

        private UserGroup Role(string userGroupNo)
        {
            return _store.Table<UserGroup>().FirstOrDefault(p => p.UserGroupNO == userGroupNo && p.CompanyId == _caller.CompanyId);
        }

        /// <summary>
        /// A role's menus become those activated in the list (GrantMenu2Role, so its users follow)
        /// </summary>
        private ResultInfo<bool> RoleMenus(string roleId, List<MenuApply> menus)
        {
            ResultInfo<List<MenuRoleMapingView>> result = GrantMenu2Role(_caller, CompanyMenus().Select(p => new MenuRoleMapping
            {
                MenuId = p.MenuId, RoleId = roleId, CompanyId = _caller.CompanyId, UserId = _caller.UserNO, CreateTime = DateTime.Now, UpdateTime = DateTime.Now,
                IsEnabled = menus.Any(m => m.MenuNO == p.MenuId.ToString() && m.IsActivated == 1) ? 1 : 0
            }).ToList());
            return result.Succeed ? Results.Ok(true) : Results.Fail<bool>(result.Message);
        }

        private void SetUserState(LoginUser user, int state)
        {
            UserSimInfo sim = SimUser(user.UserNO);
            user.AccountState = state;
            user.IsLock = state == AccountStateEnum.Freezing ? 1 : 0;
            user.PwdErrCnt = 0;
            user.UpdateTime = DateTime.Now;
            if (sim != null)
            {
                sim.AccountState = state;
                sim.IsLock = user.IsLock;
            }
        }

        /// <summary>
        /// A user's menu privileges (menu → privileges) that pass the filter
        /// </summary>
        private Dictionary<int, List<int>> UserPrivilages(string userNo, Func<Priv_UserMenuPrivilage, bool> keep)
        {
            return _store.Table<Priv_UserMenuPrivilage>().Where(p => p.UserNo == userNo && keep(p))
                .GroupBy(p => p.MenuID).ToDictionary(g => g.Key, g => g.Select(p => p.PrivilageID).ToList());
        }

        /// <summary>
        /// A user's menus become these: the privileges of the menus kept stay, a new menu gets 浏览
        /// </summary>
        private void SetUserMenus(UserSimInfo user, List<int> menuIds)
        {
            Dictionary<int, List<int>> map = UserPrivilages(user.UserNo, p => menuIds.Contains(p.MenuID));
            menuIds.Where(p => !map.ContainsKey(p)).ToList().ForEach(p => map[p] = new List<int> { BrowsePrivilage });
            SetUserPrivilages(user, map);
        }

        /// <summary>
        /// A user's menu privileges become the map; his Grant (menus, "FormKey:privilage" operations) follows
        /// </summary>
        private void SetUserPrivilages(UserSimInfo user, Dictionary<int, List<int>> map)
        {
            List<Priv_UserMenuPrivilage> rows = _store.Table<Priv_UserMenuPrivilage>();
            rows.RemoveAll(p => p.UserNo == user.UserNo);
            rows.AddRange(map.SelectMany(kv => kv.Value.Distinct().Select(priv => new Priv_UserMenuPrivilage
            {
                UserNo = user.UserNo, MenuID = kv.Key, PrivilageID = priv, InvestGroupID = user.InvestGroupId, CompanyID = user.CompanyId, IsEnabled = 1,
                CreateTime = DateTime.Now, UpdateTime = DateTime.Now
            })));
            Grant grant = _store.Grants.FirstOrDefault(p => p.UserNO == user.UserNo);
            if (grant == null)
            {
                grant = new Grant { UserNO = user.UserNo };
                _store.Grants.Add(grant);
            }
            grant.MenuIds = map.Where(kv => kv.Value.Count > 0).Select(kv => kv.Key).ToList();
            grant.Operations = map.SelectMany(kv => kv.Value.Where(priv => priv != 0).Select(priv => new { kv.Key, priv }))
                .Join(_store.Table<SysMenu>(), p => p.Key, m => m.MenuId, (p, m) => m.FormKey + ":" + p.priv).Distinct().ToList();
        }

        private static string Md5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }
    }
}
