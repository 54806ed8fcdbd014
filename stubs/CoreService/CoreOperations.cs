// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. The operations the client's
// start needs, done on the store: login, password change, granted menus, privileges, review mode, first-landing
// settings, fund lite list; and the answers of the views that are no rows of a table: the last workday, a user's
// invest group, the detail of an application, an amount split over the funds of a pool. Each method has the name
// and parameters of its contract operation (Dispatcher finds it by them); the caller is the user of the em_token
// header.
using System;
using System.Collections.Generic;
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.FundPool;
using ObvaRia.Business.Entity.PageEntity.PublicInfo;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.WCF;

namespace CoreService
{
    public partial class CoreOperations
    {
        /// <summary>
        /// Wrong passwords in a row that lock the user
        /// </summary>
        private const int MaxPwdErrCnt = 5;

        /// <summary>
        /// The distributor's own pool, the one the split view starts with
        /// </summary>
        private const string DefaultFundPoolId = "ZENREFEN_FP";

        private readonly Store _store;
        private readonly LoginUser _caller;

        public CoreOperations(Store store, LoginUser caller)
        {
            _store = store;
            _caller = caller;
        }

        #region ILogin

        /// <summary>
        /// The user of that name with that password (MD5); a locked, disabled or logged-off user is refused.
        /// Wrong passwords are counted; the MaxPwdErrCnt-th locks the user.
        /// </summary>
        [Anonymous]
        public ResultInfo<LoginUser> Login(string loginName, string loginPassword, out string token)
        {
            token = null;
            LoginUser user = _store.Table<LoginUser>().FirstOrDefault(p => p.LoginName == loginName);
            if (user == null)
            {
                return Results.Fail<LoginUser>("用户名或密码错误");
            }
            if (user.IsEnabled != (int)IsEnabledType.Valid || user.AccountState == ObvaRia.Business.Entity.Enums.AccountStateEnum.LogOff)
            {
                return Results.Fail<LoginUser>("该用户已停用，请联系管理员");
            }
            if (user.IsLock == 1)
            {
                return Results.Fail<LoginUser>("该用户已被锁定，请联系管理员解锁");
            }
            if (!string.Equals(user.LoginPassword, loginPassword, StringComparison.OrdinalIgnoreCase))
            {
                user.PwdErrCnt++;
                user.PrePwdErrTime = DateTime.Now;
                if (user.PwdErrCnt >= MaxPwdErrCnt)
                {
                    user.IsLock = 1;
                    user.LockTime = DateTime.Now;
                    return Results.Fail<LoginUser>(string.Format("密码连续错误{0}次，该用户已被锁定，请联系管理员解锁", MaxPwdErrCnt));
                }
                return Results.Fail<LoginUser>(string.Format("用户名或密码错误，再错{0}次将锁定该用户", MaxPwdErrCnt - user.PwdErrCnt));
            }
            user.PwdErrCnt = 0;
            user.PrePwdErrTime = null;
            EnterpriseRegistrationInfo company = Company(user.CompanyId);
            user.CompanyName = company != null ? company.CompanyName : user.CompanyName;
            token = _store.NewToken(user);
            return Results.Ok(Store.Copy(user));
        }

        /// <summary>
        /// A user of the caller's company
        /// </summary>
        public ResultInfo<LoginUser> GetLoginUser(string userNo)
        {
            LoginUser user = _store.Table<LoginUser>().FirstOrDefault(p => p.UserNO == userNo && p.CompanyId == _caller.CompanyId);
            return user == null ? Results.Fail<LoginUser>("用户不存在") : Results.Ok(Store.Copy(user));
        }

        /// <summary>
        /// Saves a user record (password, reset flag, contact data…): the caller's own, or any of the company's
        /// when the caller is an administrator. The company is kept.
        /// </summary>
        public ResultInfo<LoginUser> UpdateLoginUser(LoginUser loginUser)
        {
            List<LoginUser> users = _store.Table<LoginUser>();
            int i = users.FindIndex(p => p.UserNO == loginUser.UserNO && p.CompanyId == _caller.CompanyId);
            if (i < 0)
            {
                return Results.Fail<LoginUser>("用户不存在");
            }
            if (loginUser.UserNO != _caller.UserNO && _caller.IsAdmin == 0)
            {
                return Results.Fail<LoginUser>("没有修改其他用户的权限");
            }
            loginUser.CompanyId = users[i].CompanyId;
            loginUser.UpdateTime = DateTime.Now;
            users[i] = loginUser;
            return Results.Ok(Store.Copy(loginUser));
        }

        #endregion

        #region IMenu

        /// <summary>
        /// The caller's menus: all enabled menus of the company for an administrator, else the granted ones
        /// with the menus above them
        /// </summary>
        public ResultInfo<List<SysMenu>> GetGrantMenuByUser(LoginUser loginUser)
        {
            List<SysMenu> menus = _store.Table<SysMenu>()
                .Where(p => p.IsEnabled == (int)IsEnabledType.Valid && (string.IsNullOrEmpty(p.CompanyId) || p.CompanyId == _caller.CompanyId))
                .ToList();
            if (_caller.IsAdmin == 0)
            {
                HashSet<int> ids = new HashSet<int>(_store.GrantOf(_caller).MenuIds);
                foreach (SysMenu menu in menus.Where(p => ids.Contains(p.MenuId)).ToList())
                {
                    for (SysMenu parent = menus.FirstOrDefault(p => p.MenuId == menu.ParentMenuId && p.MenuId != menu.MenuId);
                        parent != null && ids.Add(parent.MenuId);
                        parent = menus.FirstOrDefault(p => p.MenuId == parent.ParentMenuId && p.MenuId != parent.MenuId))
                    {
                    }
                }
                menus = menus.Where(p => ids.Contains(p.MenuId)).ToList();
            }
            return Results.Ok(menus.OrderBy(p => p.ParentMenuId).ThenBy(p => p.Sortval).ToList());
        }

        #endregion

        #region IPrivilage, IPrivilageV2

        /// <summary>
        /// Whether the caller has a function item (an administrator has all); the products are the company's
        /// </summary>
        public ResultInfo<PrivilageEntity> IsHavePrivilaged(LoginUser loginUser, string functionItemId)
        {
            return Results.Ok(new PrivilageEntity
            {
                IsHavedPrivilage = _caller.IsAdmin != 0 || _store.GrantOf(_caller).FunctionItemIds.Contains(functionItemId),
                IsNeedCheckProduct = false,
                ProductList = _store.Table<Product>().Where(p => p.CompanyId == _caller.CompanyId).ToList()
            });
        }

        /// <summary>
        /// Whether one of the caller's menus opens that view
        /// </summary>
        public ResultInfo<bool> IsHaveFormPrivilage(LoginUser loginUser, string formKey)
        {
            return Results.Ok(GetGrantMenuByUser(loginUser).Result.Any(p => p.FormKey == formKey));
        }

        /// <summary>
        /// Whether the caller may do that operation of a view: an administrator may, a user when the view is
        /// his and the operation granted
        /// </summary>
        public ResultInfo<bool> IsHaveOperationPrivilage(LoginUser loginUser, string formKey, int privilageId)
        {
            bool granted = _caller.IsAdmin != 0
                || (IsHaveFormPrivilage(loginUser, formKey).Result && _store.GrantOf(_caller).Operations.Contains(formKey + ":" + privilageId));
            return Results.Ok(granted);
        }

        /// <summary>
        /// The company's review mode; Result is null while none is set
        /// </summary>
        public ResultInfo<ReviewMode> GetReviewMode(LoginUser loginUser)
        {
            return Results.Ok(_store.Table<ReviewMode>().FirstOrDefault(p => p.CompanyId == _caller.CompanyId));
        }

        public ResultInfo<ReviewMode> SetReviewMode(LoginUser loginUser, string reviewModeType)
        {
            ReviewMode mode = _store.Table<ReviewMode>().FirstOrDefault(p => p.CompanyId == _caller.CompanyId);
            if (mode == null)
            {
                EnterpriseRegistrationInfo company = Company(_caller.CompanyId);
                mode = new ReviewMode { CompanyId = _caller.CompanyId, InvestManagerCode = company != null ? company.PECode : null, CreateTime = DateTime.Now, IsEnabled = (int)IsEnabledType.Valid };
                _store.Table<ReviewMode>().Add(mode);
            }
            mode.ReviewModeType = reviewModeType;
            mode.UpdateTime = DateTime.Now;
            return Results.Ok(mode);
        }

        #endregion

        #region IPublicInfo, IAccount

        /// <summary>
        /// The first-login checklist of a company: message mode, review mode, product template, an operator
        /// user (FirstLoginConfigSetting's rules); State 1 is set
        /// </summary>
        public ResultInfo<List<FirstLanding>> GetFirstLandingList(string companyId)
        {
            FirstLoginConfigSetting setting = new FirstLoginConfigSetting();
            setting.SetMessageMode(_store.Table<MessageMode>().FirstOrDefault(p => p.CompanyId == companyId));
            setting.SetReviewMode(_store.Table<ReviewMode>().FirstOrDefault(p => p.CompanyId == companyId));
            setting.CfgProductTemplate(_store.Table<ProductTemplate>().FirstOrDefault(p => p.CompanyId == companyId));
            setting.CfgUserSetting(_store.Table<LoginUser>().Where(p => p.CompanyId == companyId).ToList());
            return Results.Ok(new List<FirstLanding>
            {
                Landing("1", "报盘模式设置", setting.MessageModeSetting),
                Landing("2", "复核模式设置", setting.ReviewModeSetting),
                Landing("3", "产品模板设置", setting.ProductTemplateSetting),
                Landing("4", "创建操作员用户", setting.CreateOneUserSetting)
            });
        }

        /// <summary>
        /// The funds changed after updateTime (all when it is blank), grouped by TA as [code, name] pairs;
        /// UpdateTime is the latest change
        /// </summary>
        public ResultInfo<FundLiteModel> GetFundLite(LoginUser loginUser, string updateTime)
        {
            List<PublicFundInfo> funds = _store.Table<PublicFundInfo>()
                .Where(p => string.IsNullOrEmpty(updateTime) || string.CompareOrdinal(p.UpdateDate, updateTime) > 0).ToList();
            FundLiteModel model = new FundLiteModel
            {
                UpdateTime = funds.Count > 0 ? funds.Max(p => p.UpdateDate) : updateTime,
                FundLites = funds.GroupBy(p => p.TACode).Select(g => new FundLiteSimple
                {
                    TA = new[] { g.Key, g.First().TAName },
                    FundList = g.Select(p => new[] { p.FundCode, p.FundName }).ToList()
                }).ToList()
            };
            return Results.Ok(model);
        }

        /// <summary>
        /// The last day of the workday calendar (what InputWorkDay has loaded)
        /// </summary>
        public ResultInfo<DateTime?> GetMaxAppDate()
        {
            List<WorkDay> days = _store.Table<WorkDay>();
            return days.Count == 0 ? Results.Fail<DateTime?>("工作日数据为空") : Results.Ok<DateTime?>(days.Max(p => p.AppDate));
        }

        /// <summary>
        /// The invest group of a user of the caller's company; "000000" (the whole company) when he has none
        /// </summary>
        public ResultInfo<string> GetUserGroupId(LoginUser loginUser, string userNo)
        {
            UserSimInfo user = _store.Table<UserSimInfo>().FirstOrDefault(p => p.UserNo == userNo && p.CompanyId == _caller.CompanyId);
            if (user == null)
            {
                return Results.Fail<string>("用户不存在");
            }
            return Results.Ok(string.IsNullOrEmpty(user.InvestGroupId) ? PrivilageEnum.EmptyValue : user.InvestGroupId);
        }

        /// <summary>
        /// The caller's company as investment manager (its PECode)
        /// </summary>
        public ResultInfo<string> GetInvestManagerCode()
        {
            EnterpriseRegistrationInfo company = Company(_caller.CompanyId);
            return company == null ? Results.Fail<string>("机构不存在") : Results.Ok(company.PECode);
        }

        #endregion

        #region IBusinApply

        /// <summary>
        /// An application of the caller's company (ResourceCode is its Id) with its audit trail, its confirmations,
        /// the O32 file it came from, its debit order and its fund applications (the parts of an order split over a
        /// pool, else the application itself)
        /// </summary>
        public ResultInfo<TradeDetailEntity> GetTradeContentDetail(LoginUser loginUser, TradeContentDetailCondition tradeDetailCondition)
        {
            BusinApp app = _store.Table<BusinApp>().FirstOrDefault(p => p.Id == tradeDetailCondition.ResourceCode && p.CompanyId == _caller.CompanyId);
            if (app == null)
            {
                return Results.Fail<TradeDetailEntity>("申请不存在");
            }
            List<BusinApp> parts = _store.Table<BusinApp>().Where(p => p.CompanyId == _caller.CompanyId && p.OriginalAppSheetNo == app.InvestAppSheetNo && p.Id != app.Id).ToList();
            return Results.Ok(new TradeDetailEntity
            {
                App = app,
                InvestAppAudits = _store.Table<InvestAppaudit>().Where(p => p.InvestAppSheetNo == app.InvestAppSheetNo).ToList(),
                Cfms = _store.Table<BusinCfm>().Where(p => p.InvestAppSheetNo == app.InvestAppSheetNo).ToList(),
                O32File = _store.Table<O32FileInfo>().FirstOrDefault(p => p.ID == app.ResourceID),
                ChildBuinApps = (parts.Count > 0 ? parts : new List<BusinApp> { app }).Select(Store.Copy).ToList(),
                debitOrder = _store.Table<ObvaRia.Business.Entity.Ysstech.DebitOrder>().FirstOrDefault(p => p.InvestAppSheetNo == app.InvestAppSheetNo)
            });
        }

        #endregion

        #region IFundPool

        /// <summary>
        /// The amount split evenly over the funds of a pool (FundPoolDetailResponse), the odd cents to the last
        /// </summary>
        public ResultInfo<List<BusinAppAllotResult>> DistributeFund(LoginUser loginUser, decimal amount, string fundPoolId)
        {
            FundPoolDetailResponse pool = _store.Table<FundPoolDetailResponse>().FirstOrDefault(p => p.FundPoolId == fundPoolId);
            return pool == null ? Results.Fail<List<BusinAppAllotResult>>("基金池不存在") : Allot(pool.FundListDetail, amount);
        }

        /// <summary>
        /// The amount split evenly over the fundCount funds of the default pool with the highest seven-day yield
        /// </summary>
        public ResultInfo<List<BusinAppAllotResult>> DistributeDefaultFund(LoginUser loginUser, decimal amount, int fundCount)
        {
            FundPoolDetailResponse pool = _store.Table<FundPoolDetailResponse>().FirstOrDefault(p => p.FundPoolId == DefaultFundPoolId);
            return Allot(pool == null ? new List<BusinAppAllotResult>() : pool.FundListDetail.OrderByDescending(p => p.QrNhSyl).Take(fundCount).ToList(), amount);
        }

        private static ResultInfo<List<BusinAppAllotResult>> Allot(List<BusinAppAllotResult> funds, decimal amount)
        {
            if (funds == null || funds.Count == 0)
            {
                return Results.Fail<List<BusinAppAllotResult>>("基金池中没有基金");
            }
            decimal share = Math.Floor(amount * 100 / funds.Count) / 100;
            List<BusinAppAllotResult> result = funds.Select(Store.Copy).ToList();
            result.ForEach(p => p.ApplicationAmount = share);
            result[result.Count - 1].ApplicationAmount = amount - share * (result.Count - 1);
            return Results.Ok(result);
        }

        #endregion

        private EnterpriseRegistrationInfo Company(string companyId)
        {
            return _store.Table<EnterpriseRegistrationInfo>().FirstOrDefault(p => p.CompanyId == companyId);
        }

        private static FirstLanding Landing(string id, string title, bool isSet)
        {
            return new FirstLanding { Id = id, Title = title, State = isSet ? 1 : 0, StateName = isSet ? "已设置" : "未设置" };
        }
    }
}
