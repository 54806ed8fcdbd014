// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. IMenu's grants done on the
// store: the menus of a user (from his Priv_UserMenuPrivilage rows and Grant, what GetGrantMenuByUser answers
// at his next login) and of a role (the role's MenuRoleMapingView rows), saved and read back; a role's change
// reaches the users of that role (UserPrivilageConfig rows).
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.WCF;

namespace CoreService
{
    public partial class CoreOperations
    {
        #region IMenu

        /// <summary>
        /// The company's enabled menus, IsGrant 1 on those the caller has
        /// </summary>
        public ResultInfo<List<SysMenuInfo>> GetMenus(LoginUser loginUser)
        {
            HashSet<int> granted = new HashSet<int>(GetGrantMenuByUser(loginUser).Result.Select(p => p.MenuId));
            return Results.Ok(CompanyMenus().Select(p =>
            {
                SysMenuInfo menu = JObject.FromObject(p).ToObject<SysMenuInfo>();
                menu.IsGrant = granted.Contains(p.MenuId) ? 1 : 0;
                return menu;
            }).ToList());
        }

        /// <summary>
        /// The company's menus, IsEnabled 1 on those the user gets at login
        /// </summary>
        public ResultInfo<List<MenuUserMapingView>> GetMenuUserMapingViewList(LoginUser loginUser, string userNo)
        {
            LoginUser user = CompanyUser(userNo);
            if (user == null)
            {
                return Results.Fail<List<MenuUserMapingView>>("用户不存在");
            }
            HashSet<int> granted = new HashSet<int>(new CoreOperations(_store, user).GetGrantMenuByUser(user).Result.Select(p => p.MenuId));
            return Results.Ok(CompanyMenus().Select(p => new MenuUserMapingView
            {
                MenuId = p.MenuId,
                Caption = p.Caption,
                ParentMenuId = p.ParentMenuId.ToString(),
                UserNo = userNo,
                IsEnabled = granted.Contains(p.MenuId) ? 1 : 0,
                FormKey = p.FormKey,
                OpenViewType = p.OpenViewType.ToString(),
                CompanyId = _caller.CompanyId
            }).ToList());
        }

        /// <summary>
        /// The user's menus become MenuIds (comma-separated): the menus left out lose their privileges, new ones
        /// get 浏览; answers the user's menus as saved
        /// </summary>
        public ResultInfo<List<MenuUserMapingView>> GrantMenu2User(LoginUser loginUser, MenuUserMapping menuUserMapings)
        {
            UserSimInfo user = SimUser(menuUserMapings.UserNO);
            if (user == null)
            {
                return Results.Fail<List<MenuUserMapingView>>("用户不存在");
            }
            if (user.UserRole == 1)
            {
                return Results.Fail<List<MenuUserMapingView>>("管理员拥有全部菜单，无需授权");
            }
            HashSet<string> ids = new HashSet<string>((menuUserMapings.MenuIds ?? "").Split(',').Select(p => p.Trim()));
            SetUserMenus(user, CompanyMenus().Where(p => p.MenuType != 0 && ids.Contains(p.MenuId.ToString())).Select(p => p.MenuId).ToList());
            return GetMenuUserMapingViewList(loginUser, user.UserNo);
        }

        /// <summary>
        /// A role's menus become the enabled mappings (one role a call); the users of the role gain the menus
        /// newly enabled and lose those newly disabled. Answers the role's menus as saved.
        /// </summary>
        public ResultInfo<List<MenuRoleMapingView>> GrantMenu2Role(LoginUser loginUser, List<MenuRoleMapping> menuRoleMapings)
        {
            if (menuRoleMapings == null || menuRoleMapings.Count == 0)
            {
                return Results.Fail<List<MenuRoleMapingView>>("没有需要保存的菜单");
            }
            string roleId = menuRoleMapings[0].RoleId;
            if (menuRoleMapings.Any(p => p.RoleId != roleId)
                || !_store.Table<UserGroup>().Any(p => p.UserGroupNO == roleId && p.CompanyId == _caller.CompanyId))
            {
                return Results.Fail<List<MenuRoleMapingView>>("角色不存在");
            }
            List<MenuRoleMapingView> rows = _store.Table<MenuRoleMapingView>();
            HashSet<int> before = new HashSet<int>(rows.Where(p => p.RoleId == roleId && p.IsEnabled == 1).Select(p => p.MenuId));
            HashSet<int> after = new HashSet<int>(menuRoleMapings.Where(p => p.IsEnabled == 1).Select(p => p.MenuId));
            rows.RemoveAll(p => p.RoleId == roleId);
            List<MenuRoleMapingView> role = CompanyMenus().Select(p => new MenuRoleMapingView
            {
                MenuId = p.MenuId,
                Caption = p.Caption,
                ParentMenuId = p.ParentMenuId.ToString(),
                RoleId = roleId,
                IsEnabled = after.Contains(p.MenuId) ? 1 : 0,
                FormKey = p.FormKey,
                OpenViewType = p.OpenViewType.ToString()
            }).ToList();
            rows.AddRange(role);
            HashSet<int> leaves = new HashSet<int>(CompanyMenus().Where(p => p.MenuType != 0).Select(p => p.MenuId));
            foreach (UserPrivilageConfig member in _store.Table<UserPrivilageConfig>().Where(p => p.UserGroupNO == roleId && p.IsEnabled == 1))
            {
                UserSimInfo user = SimUser(member.UserNO);
                if (user != null)
                {
                    SetUserMenus(user, _store.GrantOf(new LoginUser { UserNO = user.UserNo }).MenuIds.Where(p => after.Contains(p) || !before.Contains(p))
                        .Union(after.Where(p => !before.Contains(p) && leaves.Contains(p))).ToList());
                }
            }
            return Results.Ok(role.Select(Store.Copy).ToList());
        }

        #endregion

        /// <summary>
        /// The enabled menus of the caller's company, in menu order
        /// </summary>
        private List<SysMenu> CompanyMenus()
        {
            return _store.Table<SysMenu>()
                .Where(p => p.IsEnabled == (int)IsEnabledType.Valid && (string.IsNullOrEmpty(p.CompanyId) || p.CompanyId == _caller.CompanyId))
                .OrderBy(p => p.ParentMenuId).ThenBy(p => p.Sortval).ToList();
        }
    }
}
