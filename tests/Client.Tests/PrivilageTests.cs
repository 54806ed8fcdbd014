/*
 * Exercises users, menu grants, roles, invest-group products, fund whitelists, the login token and
 * an enterprise setting through the business-layer calls, and opens the privilege views in the
 * main window. The client keeps the token of the latest login, so most calls are made with a fresh
 * Admin() login. AddUser creates a user in a group, and MenusAtLogin logs that user in with the
 * default password and returns the form keys of the granted menus. The UI tests open views by
 * caption and form key, pump messages, and read private fields by reflection. They close the
 * document and hide the window before asserting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.Privilage.Biz;
using BrariNex.BusinessLogic.SysManager.Biz;
using BrariNex.BusinessLogic.UserPrivilage.Biz;
using BrariNex.BusinessLogic.UserPrivilage.Entity;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.Privilage;
using ObvaRia.Business.Entity.WCF;
using Xunit;
using System.Windows.Forms;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.FormPage;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Power_Biz_Group_Qperator = BrariNex.Biz.Power.Power_Biz_Group_Qperator;
using Power_Biz_Group_Query = BrariNex.Biz.Power.Power_Biz_Group_Query;
using PowerUser = BrariNex.Biz.Power.Power_Biz_User_Qperator;
using UserInfo = ObvaRia.Business.Entity.PageEntity.UserInfo;
using UserPrivilageQperator = BrariNex.BusinessLogic.UserPrivilage.Biz.Power_Biz_User_Qperator;

namespace Client.Tests
{
    /// <summary>
    /// Users, menu grants, invest-group products, fund whitelists and the login token (005, 006, 021, 023, 024 and
    /// 002's Biz classes) through the WCF channel to the core service stand-in. Each test adds its own users.
    /// </summary>
    [Collection("CoreService")]
    public class PrivilageTests
    {
        /// <summary>
        /// Certificate number shared by every user these tests add; MD5 of its last eight
        /// characters is the new user's default password.
        /// </summary>
        private const string CertNo = "110101199001011234";

        /// <summary>
        /// Logs in as the administrator (the client's token is the last login's)
        /// </summary>
        private static LoginUser Admin()
        {
            // Each call logs in again, so the client's token is the administrator's even after
            // MenusAtLogin has logged in as another user.
            return Login_Biz_Index.Login("admin", Helper_String_Number.Md5("Admin@123")).data.LoginUser;
        }

        /// <summary>
        /// Adds a user in an invest group as InvestGroupUser_Add_Skin does
        /// </summary>
        private static ResultInfo<bool> AddUser(string userNo, string groupNo, bool withGroupPrivilages)
        {
            // Every added user gets the same mobile and certificate number; only UserNo and
            // UserName differ.
            UserInfo user = new UserInfo { UserNo = userNo, UserName = "测试" + userNo, MobileNo = "13900000000", CertificateType = "0", CertificateNo = CertNo, UserRole = "2" };
            // withGroupPrivilages decides whether the group's menus are copied to the user; the
            // test with IG002 and true expects that group's position view at the first login.
            return UserPrivilageQperator.AddUser(Admin(), user, groupNo, withGroupPrivilages);
        }

        /// <summary>
        /// The FormKeys of the user's menus after logging in with the password of a new user
        /// </summary>
        private static List<string> MenusAtLogin(string userNo)
        {
            // The default password is derived from the 18-character certificate number:
            // Substring(18 - 8) = Substring(10) keeps its last eight characters, which are then
            // MD5-hashed.
            PageResultInfo<Login_Ent_Index> login = Login_Biz_Index.Login(userNo, Helper_String_Number.Md5(CertNo.Substring(CertNo.Length - 8)));
            // Fails with the server's message, so a refused login shows why.
            Assert.True(login.result == 1, login.message);
            // This leaves the client holding this user's token, which is why callers go back
            // through Admin() for the next administrative call.
            return UserPrivilage_Biz_Index.GetGrantMenuByUser(login.data.LoginUser).Select(p => p.FormKey).ToList();
        }

        [Fact]
        public void UserMenuGrantIsReadBackAndARevokedMenuDisappearsAtTheNextLogin()
        {
            Assert.True(AddUser("T6001", "IG001", false).Result);
            UniqueUserReq user = new UniqueUserReq { CompanyId = "C0001", InvestGroupId = "IG001", UserNo = "T6001" };

            // The dictionary maps menu ID to that menu's privilege IDs; menu 1 carries privilege
            // 0, menu 101 carries two privileges and menu 201 carries one.
            ResultInfo<bool> granted = PrivilageBiz.GrantUserMenuPrivilage(Admin(), user, new Dictionary<int, List<int>> { { 1, new List<int> { 0 } }, { 101, new List<int> { 1001, 1003 } }, { 201, new List<int> { 1001 } } });
            Assert.True(granted.Succeed && granted.Result, granted.Message);
            // Pairs are joined as "menu:privilege" and sorted, so the comparison ignores the order
            // the server returns them in.
            Assert.Equal(new[] { "1:0", "101:1001", "101:1003", "201:1001" },
                PrivilageBiz.GetUserMenuPrivilage("T6001", Admin()).Result.Select(p => p.MenuID + ":" + p.PrivilageID).OrderBy(p => p));
            // The login menus reflect the grant, including the form that the test expects to be
            // reached through menu 101.
            Assert.Contains("Trade_Frm_Index_Skin", MenusAtLogin("T6001"));

            // A second grant with only menu 201 replaces the whole set, so menus 1 and 101 are no
            // longer granted.
            PrivilageBiz.GrantUserMenuPrivilage(Admin(), user, new Dictionary<int, List<int>> { { 201, new List<int> { 1001 } } });
            List<string> menus = MenusAtLogin("T6001");
            // The form tied to 101 is gone at the next login, while the one from 201 stays.
            Assert.DoesNotContain("Trade_Frm_Index_Skin", menus);
            Assert.Contains("Trade_Frm_Application_Query_Skin", menus);
        }

        [Fact]
        public void UserListShowsTheAdministratorsRoleAndTheLockedUser()
        {
            // Reads the seeded users: U0001 must carry role 1, and U0004 must show the
            // locked-state text.
            List<UserSimpleInfo> users = PrivilageBiz.GetUserList(Admin()).Result;
            Assert.Equal(1, users.Single(p => p.UserNo == "U0001").UserRole);
            Assert.Equal("锁定状态", users.Single(p => p.UserNo == "U0004").UserState);
        }

        [Fact]
        public void UserMenuGrantsAreRefusedForAnAdministratorAndBeyondTheGroup()
        {
            LoginUser admin = Admin();
            // Granting to the administrator U0001 is refused even with an empty dictionary, so the
            // refusal comes from the user, not the menus.
            Assert.False(PrivilageBiz.GrantUserMenuPrivilage(admin, new UniqueUserReq { UserNo = "U0001" }, new Dictionary<int, List<int>>()).Succeed);
            // U0003 with menu 101 is refused, and the message must name the group limit.
            ResultInfo<bool> beyond = PrivilageBiz.GrantUserMenuPrivilage(admin, new UniqueUserReq { UserNo = "U0003" }, new Dictionary<int, List<int>> { { 101, new List<int> { 1001 } } });
            Assert.False(beyond.Succeed);
            Assert.Contains("超出投资小组", beyond.Message);
        }

        [Fact]
        public void RoleMenusReachTheUsersOfTheRoleAtTheirNextLogin()
        {
            Assert.True(AddUser("T6002", "IG001", false).Result);
            LoginUser admin = Admin();
            // A null group number makes this a create; result 1 is success.
            Assert.Equal(1, Power_Biz_Group_Qperator.CreateOrUpdateUserGroup(admin, null, "测试角色6002", "角色测试", new List<MenuApply>()).result);
            // Creation does not hand back the role number, so it is looked up by the unique name
            // just created.
            string roleId = MenuRoleMappingBiz.GetUserGroupListByCompanyId(admin).data.Single(p => p.UserGroupName == "测试角色6002").UserGroupNo;
            // The role argument is a comma-separated list, here the new role plus role 1.
            Assert.Equal(1, PowerUser.CreateOrUpdateUser(admin, "T6002", "测试T6002", "13900000000", "1", roleId + ",1", CertNo, "0", "2").result);

            // The role's menus as the edit view would show them; only 203 and 204 are ticked in
            // memory next.
            List<MenuEnt> menus = MenuRoleMappingBiz.GetMenus(admin, roleId).data;
            menus.Where(p => p.MenuId == "203" || p.MenuId == "204").ToList().ForEach(p => p.IsGrant = true);
            // Root menus are skipped and every other menu is sent with IsEnabled 1 or 0, so the
            // save carries the role's full state, not only the new ticks.
            PageResultInfo<List<MenuEnt>> saved = MenuRoleMappingBiz.SaveMenu2Role(admin, menus.Where(p => !p.IsRoot).Select(p => new MenuRoleMapping
            {
                MenuId = int.Parse(p.MenuId), RoleId = roleId, IsEnabled = p.IsGrant == true ? 1 : 0, CompanyId = "C0001"
            }).ToList());
            Assert.Equal(1, saved.result);
            // Exactly 203 and 204 must read back as granted, in the order the server lists them.
            Assert.Equal(new[] { "203", "204" }, MenuRoleMappingBiz.GetMenus(admin, roleId).data.Where(p => p.IsGrant == true).Select(p => p.MenuId));
            // The user holding the role sees the role's menu at the next login without a per-user
            // grant.
            Assert.Contains("Trade_Frm_Trade_Export_Skin", MenusAtLogin("T6002"));
        }

        [Fact]
        public void RoleDetailShowsTheRolesMenus()
        {
            // R002 is a seeded role; only menus with IsActivated 1 count as granted.
            var role = Power_Biz_Group_Query.GetSingleUserGroup(Admin(), "R002");
            Assert.Equal("复核员", role.data.GroupName);
            List<string> menus = role.data.BaseGroupList.Where(p => p.IsActivated == 1).Select(p => p.MenuNO).ToList();
            Assert.Contains("303", menus);
            Assert.DoesNotContain("101", menus);
        }

        [Fact]
        public void NewUserLogsInWithTheGroupsMenusAndAMoveToAnotherGroupClearsThem()
        {
            // With group privileges copied, the new IG002 user has that group's menus from the
            // start.
            Assert.True(AddUser("T7001", "IG002", true).Result);
            PageResultInfo<Login_Ent_Index> login = Login_Biz_Index.Login("T7001", Helper_String_Number.Md5(CertNo.Substring(CertNo.Length - 8)));
            // A first login with the default password is flagged for a password reset.
            Assert.Equal(1, login.data.LoginUser.IsNeedResetPwd);
            Assert.Contains("Trade_Frm_Position_Details_Skin", MenusAtLogin("T7001"));

            // Same user with a changed mobile number, about to be moved to IG001.
            UserInfo moved = new UserInfo { UserNo = "T7001", UserName = "测试T7001", MobileNo = "13900000001", CertificateType = "0", CertificateNo = CertNo, UserRole = "2" };
            Assert.True(UserPrivilageQperator.UpdateUser(Admin(), moved, "IG001").Result);
            // Moving to another group clears the user's own menu grants and, next line, every menu
            // at login.
            Assert.Empty(PrivilageBiz.GetUserMenuPrivilage("T7001", Admin()).Result);
            Assert.Empty(MenusAtLogin("T7001"));
        }

        [Fact]
        public void DuplicateOrIncompleteUserIsRefused()
        {
            // zhangsan already exists, so the refusal text must contain the "already exists"
            // wording.
            Assert.Contains("已存在", AddUser("zhangsan", "IG001", false).Message);
            // No group IG404 exists, so the add fails.
            Assert.False(AddUser("T7002", "IG404", false).Succeed);
            // A four-character certificate number and no UserRole make the user incomplete.
            UserInfo noCert = new UserInfo { UserNo = "T7003", UserName = "测试", MobileNo = "13900000000", CertificateType = "0", CertificateNo = "1234" };
            Assert.False(UserPrivilageQperator.AddUser(Admin(), noCert, "IG001", false).Succeed);
        }

        [Fact]
        public void FrozenUserCannotLogInAndUnfreezingLetsHimBack()
        {
            Assert.True(AddUser("T7004", "IG001", false).Result);
            // Status "1" freezes the user; the next login returns result 0.
            Assert.True(UserPrivilageQperator.UpdateUserStatus(Admin(), "T7004", "1").Result);
            Assert.Equal(0, Login_Biz_Index.Login("T7004", Helper_String_Number.Md5(CertNo.Substring(CertNo.Length - 8))).result);
            // Unlocking through the other user operator restores login; MenusAtLogin asserts that
            // the login succeeds.
            Assert.Equal(1, PowerUser.UnLockUser(Admin(), "T7004").result);
            MenusAtLogin("T7004");
            // Status "3" also blocks login, and the service refuses status "0" through this call.
            Assert.True(UserPrivilageQperator.UpdateUserStatus(Admin(), "T7004", "3").Result);
            Assert.Equal(0, Login_Biz_Index.Login("T7004", Helper_String_Number.Md5(CertNo.Substring(CertNo.Length - 8))).result);
            Assert.False(UserPrivilageQperator.UpdateUserStatus(Admin(), "T7004", "0").Succeed);
        }

        [Fact]
        public void InvestGroupProductsAreSavedAndReadBackAndAGroupWithUsersIsNotDeleted()
        {
            LoginUser admin = Admin();
            // A fresh group, so the product mapping starts empty.
            Priv_InvestGroup group = new Priv_InvestGroup { InvestGroupID = "IGT07", InvestGroupName = "测试小组", CompanyID = "C0001", IsEnabled = 1 };
            Assert.True(InvestGroupManageBiz.AddInvestGroup(admin, group).Succeed);
            // Row Code is the row's own code and ProductCode its product, so "PRD002" enables both
            // the product row and its "PRD002-100" row.
            List<Priv_InvestGroupProduct> products = InvestGroupProductMappingBiz.GetProductMappingStates(admin, "IGT07").Result
                .Select(p => new Priv_InvestGroupProduct { ProductCode = p.Code, InvestProductCode = p.InvestProductCode, IsEnabled = p.ProductCode == "PRD002" ? 1 : 0 }).ToList();

            // The company and group identify where the whole row list is saved.
            Assert.True(InvestGroupProductMappingBiz.AddInvestGroupProductMapping(admin, new UniqueInvestGroupReq { CompanyId = "C0001", InvestGroupId = "IGT07" }, products).Result);
            // Only the two PRD002 rows read back as mapped.
            Assert.Equal(new[] { "PRD002", "PRD002-100" }, InvestGroupProductMappingBiz.GetProductMappingStates(admin, "IGT07").Result.Where(p => p.IsMapping).Select(p => p.Code));

            Assert.True(AddUser("T7005", "IGT07", false).Result);
            // Deletion is refused while T7005 still belongs to IGT07.
            Assert.False(InvestGroupManageBiz.DeleteInvestGroup(Admin(), group).Succeed);
            // Moving the user to group "000000" empties IGT07; only number, mobile and certificate
            // are sent.
            Assert.True(UserPrivilageQperator.UpdateUser(Admin(), new UserInfo { UserNo = "T7005", MobileNo = "13900000000", CertificateNo = CertNo }, "000000").Result);
            // With no users left, the same group can be deleted.
            Assert.True(InvestGroupManageBiz.DeleteInvestGroup(Admin(), group).Result);
        }

        [Fact]
        public void UserFundWhitelistStaysWithinTheGroupsAndAGroupRemovalReachesItsUsers()
        {
            Assert.True(AddUser("T5001", "IG002", false).Result);
            LoginUser admin = Admin();
            // The fund restriction tree as the invest view reads it; the new user is listed under
            // IG002.
            PrivFund_InvestGroup group = Data_FundRestriction.GetFundRestrictionForInvest(admin).InvestGroupList.Single(p => p.InvestGroupID == "IG002");
            PrivFund_User user = group.UserList.Single(p => p.UserNo == "T5001");
            // A new user's whitelist starts equal to the group's.
            Assert.Equal(group.FundCodeList, user.FundCodeList);
            // CheckUserGroup accepts the user's own group and rejects IG001.
            Assert.True(Data_FundRestriction.CheckUserGroup(admin, group, user).Result);
            Assert.False(Data_FundRestriction.CheckUserGroup(admin, new PrivFund_InvestGroup { InvestGroupID = "IG001" }, user).Result);

            // The last argument 1 removes the listed funds from the user's whitelist, as the next
            // read shows.
            Assert.True(Data_FundRestriction.SubmitFundRestrictionForInvest(admin, group, user, new List<FundLite> { new FundLite { FundCode = "050001" } }, 1).Result);
            Assert.DoesNotContain("050001", Data_FundRestriction.GetFundRestrictionForInvest(admin).UserList.Single(p => p.UserNo == "T5001").FundCodeList);
            // With 0, funds are added back; 000001 is refused, while 050001, taken from the group,
            // is accepted.
            Assert.False(Data_FundRestriction.SubmitFundRestrictionForInvest(admin, group, user, new List<FundLite> { new FundLite { FundCode = "000001" } }, 0).Succeed);
            Assert.True(Data_FundRestriction.SubmitFundRestrictionForInvest(admin, group, user, new List<FundLite> { new FundLite { FundCode = "050001" } }, 0).Result);
            Assert.Contains("050001", Data_FundRestriction.GetFundRestrictionForInvest(admin).UserList.Single(p => p.UserNo == "T5001").FundCodeList);
        }

        [Fact]
        public void ProductFundWhitelistRemovalReachesItsPortfoliosAndAddingBackStaysThere()
        {
            LoginUser admin = Admin();
            // The product tree for PRD001 and its unit 101.
            PrivFund_Product product = Data_FundRestriction.GetFundRestrictionForProduct(admin).ProductList.Single(p => p.ProductCode == "PRD001");
            PrivFund_InvestUnit unit = product.InvestUnitList.Single(p => p.UnitID == 101);
            List<FundLite> fund = new List<FundLite> { new FundLite { FundCode = "050002" } };

            // A null portfolio applies the change at unit level; 1 removes the fund.
            Assert.True(Data_FundRestriction.SubmitFundRestrictionForProduct(admin, product, unit, null, fund, 1).Result);
            PrivFund_InvestUnit read = Data_FundRestriction.GetFundRestrictionForProduct(admin).ProductList.Single(p => p.ProductCode == "PRD001").InvestUnitList.Single(p => p.UnitID == 101);
            Assert.DoesNotContain("050002", read.FundCodeList);
            // The removal also reaches every portfolio under the unit.
            Assert.All(read.PortfolioList, p => Assert.DoesNotContain("050002", p.FundCodeList));

            // Adding back with 0 is checked only on the unit's own list.
            Assert.True(Data_FundRestriction.SubmitFundRestrictionForProduct(admin, product, unit, null, fund, 0).Result);
            Assert.Contains("050002", Data_FundRestriction.GetFundRestrictionForProduct(admin).ProductList.Single(p => p.ProductCode == "PRD001").InvestUnitList.Single(p => p.UnitID == 101).FundCodeList);
        }

        [Fact]
        public void ObdevanTokenIsCheckedAgainstTheOneHandedOut()
        {
            // Moves a fixed moment forward by the whole days between a fixed reference day and
            // today, so the test keeps the same offset to each run's date.
            DateTime tokenTime = new DateTime(2024, 1, 2, 8, 30, 0).AddDays((DateTime.Today - new DateTime(2024, 6, 28)).Days);

            // Matching company, user, token and time is accepted with result 1.
            Assert.Equal(1, Login_Biz_Index.LoginObdevanTokenInfo("C0001", "zhangsan", "7f3c2a9e5b8d4e61a0c9f2b7d3e8a105", tokenTime).result);
            // One minute later, or another user with the same token, returns 0.
            Assert.Equal(0, Login_Biz_Index.LoginObdevanTokenInfo("C0001", "zhangsan", "7f3c2a9e5b8d4e61a0c9f2b7d3e8a105", tokenTime.AddMinutes(1)).result);
            Assert.Equal(0, Login_Biz_Index.LoginObdevanTokenInfo("C0001", "lisi", "7f3c2a9e5b8d4e61a0c9f2b7d3e8a105", tokenTime).result);
        }

        [Fact]
        public void EnterpriseSettingIsSavedAndReadBack()
        {
            LoginUser admin = Admin();
            // Setting "1" saved as "1" reads back as "1"; the unknown setting "9" is refused with
            // result 0.
            Assert.Equal(1, Sys_Biz_EnterpriseSettings.UpdateEnterpriseSettings(admin, "1", "1").result);
            Assert.Equal("1", Sys_Biz_EnterpriseSettings.GetEnterpriseSettings(admin, "1").data.SettingValue);
            Assert.Equal(0, Sys_Biz_EnterpriseSettings.UpdateEnterpriseSettings(admin, "9", "1").result);
        }

        [Fact]
        public void UserMenuGrantsAndGroupProductsOpenOnTheFirstUserAndGroup()
        {
            // Main window logged in as administrator; the views' assemblies are registered before
            // they are opened by caption and form key.
            MainForm_Skin main = CoreServiceFixture.MainWindow(Admin());
            CoreServiceFixture.AddViews(typeof(BrariNex.UI.Privilage.UserMenu_Frm_Manager_Skin).Assembly);
            CoreServiceFixture.AddViews(typeof(BrariNex.UI.UserPrivilage.InvestGroupProduct_Managenent_Skin).Assembly);
            main.Show();
            TransferHelper.TransferView("用户菜单权限", "UserMenu_Frm_Manager_Skin");
            TransferHelper.TransferView("投资组产品", "InvestGroupProduct_Managenent_Skin");
            // The condition never holds, so this pumps for the full span of the second argument
            // and lets both views finish loading.
            CoreServiceFixture.Pump(() => false, 3);
            // Finds a named control in whichever open document has it; Single fails unless exactly
            // one does.
            Func<string, string> shown = name => main.DocumentManager.View.Documents.Cast<BaseDocument>()
                .Select(p => p.Control.Controls.Find(name, true).SingleOrDefault()).Single(p => p != null).Text;
            // Values are read first and the window is hidden before the assertions, so a failing
            // assertion does not leave it shown.
            main.Hide();
            // Each view starts on the first user and the first group.
            Assert.Equal("管理员(U0001)", shown("lbSelectedUser"));
            Assert.Equal("固收投资组(IG001)", shown("lbInvestGroup"));
        }

        [Fact]
        public void UserMenuGrantsShowWhenTheMenuListNamesChildrenBeforeTheirParents()
        {
            MainForm_Skin main = CoreServiceFixture.MainWindow(Admin());
            CoreServiceFixture.AddViews(typeof(BrariNex.UI.Privilage.UserMenu_Frm_Manager_Skin).Assembly);
            main.Show();
            TransferHelper.TransferView("用户菜单权限", "UserMenu_Frm_Manager_Skin");
            // The document hosting the user-menu view; field reads its non-public instance fields
            // by name.
            BaseDocument document = main.DocumentManager.View.Documents.Cast<BaseDocument>().Single(p => p.Control is BrariNex.UI.Privilage.UserMenu_Frm_Manager_Skin);
            Func<string, object> field = name => document.Control.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(document.Control);
            CoreServiceFixture.Pump(() => false, 3);

            // The company's menus as a server may list them: each child ahead of its top-level menu
            ((List<SysMenu>)field("_allMenuList")).Reverse();
            // The reversed list only matters once a user is focused and the grid is rebuilt from
            // it.
            TreeList users = (TreeList)field("treeUser");
            // Focusing U0002 fills the grant grid from the reversed menu list.
            users.SetFocusedNode(users.Nodes.Cast<TreeListNode>().Single(p => p.GetValue("UserNo").ToString() == "U0002"));
            // The menu-to-privilege pairs that are ticked in the grid.
            Dictionary<int, List<int>> shown = BrariNex.UI.Privilage.MenuPrivilageHelper.GetCheckPrivilageList((BrariNex.UI.UICommon.CustomUserControl.CustomGridView)field("customGridView1"));
            main.DocumentManager.View.Controller.Close(document);
            main.Hide();
            List<Priv_UserMenuPrivilage> granted = PrivilageBiz.GetUserMenuPrivilage("U0002", Admin()).Result;
            Assert.NotEmpty(granted);
            // Lists every server grant missing from the grid, so a failure names the lost
            // "menu:privilege" pairs.
            Assert.Empty(granted.Where(p => !shown.ContainsKey(p.MenuID) || !shown[p.MenuID].Contains(p.PrivilageID)).Select(p => p.MenuID + ":" + p.PrivilageID));
        }

        [Fact]
        public void GroupProductsRefreshDropsTheUnsavedTicksOfTheChosenGroup()
        {
            MainForm_Skin main = CoreServiceFixture.MainWindow(Admin());
            CoreServiceFixture.AddViews(typeof(BrariNex.UI.UserPrivilage.InvestGroupProduct_Managenent_Skin).Assembly);
            main.Show();
            TransferHelper.TransferView("投资组产品", "InvestGroupProduct_Managenent_Skin");
            BaseDocument document = main.DocumentManager.View.Documents.Cast<BaseDocument>().Single(p => p.Control is BrariNex.UI.UserPrivilage.InvestGroupProduct_Managenent_Skin);
            Func<string, Control> field = name => (Control)document.Control.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(document.Control);
            TreeList groups = (TreeList)field("treeInvestGroup"), products = (TreeList)field("treeProduct");
            CoreServiceFixture.Pump(() => false, 3);

            // Selects IG002, then btnAll ticks every product and btnLoad refreshes without saving.
            groups.SetFocusedNode(groups.Nodes.Cast<TreeListNode>().Single(p => ((Priv_InvestGroup)groups.GetDataRecordByNode(p)).InvestGroupID == "IG002"));
            ((Button)field("btnAll")).PerformClick();
            ((Button)field("btnLoad")).PerformClick();
            // The mapped codes the refreshed tree shows.
            List<string> shown = ((List<ProductMappingState>)products.DataSource).Where(p => p.IsMapping).Select(p => p.Code).ToList();
            main.DocumentManager.View.Controller.Close(document);
            main.Hide();
            // They must match the saved state, so the unsaved ticks are gone.
            Assert.Equal(InvestGroupProductMappingBiz.GetProductMappingStates(Admin(), "IG002").Result.Where(p => p.IsMapping).Select(p => p.Code), shown);
        }

        [Fact]
        public void GroupProductsRefreshAfterTheChosenGroupIsDeletedShowsTheFirstGroup()
        {
            // A group made only to be deleted while the view shows it.
            Priv_InvestGroup group = new Priv_InvestGroup { InvestGroupID = "IGT08", InvestGroupName = "删除小组", CompanyID = "C0001", IsEnabled = 1 };
            Assert.True(InvestGroupManageBiz.AddInvestGroup(Admin(), group).Succeed);
            MainForm_Skin main = CoreServiceFixture.MainWindow(Admin());
            CoreServiceFixture.AddViews(typeof(BrariNex.UI.UserPrivilage.InvestGroupProduct_Managenent_Skin).Assembly);
            main.Show();
            TransferHelper.TransferView("投资组产品", "InvestGroupProduct_Managenent_Skin");
            BaseDocument document = main.DocumentManager.View.Documents.Cast<BaseDocument>().Single(p => p.Control is BrariNex.UI.UserPrivilage.InvestGroupProduct_Managenent_Skin);
            Func<string, Control> field = name => (Control)document.Control.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(document.Control);
            TreeList groups = (TreeList)field("treeInvestGroup");
            CoreServiceFixture.Pump(() => false, 3);

            // IGT08 is focused, then deleted on the server before the refresh.
            groups.SetFocusedNode(groups.Nodes.Cast<TreeListNode>().Single(p => ((Priv_InvestGroup)groups.GetDataRecordByNode(p)).InvestGroupID == "IGT08"));
            Assert.True(InvestGroupManageBiz.DeleteInvestGroup(Admin(), group).Result);
            ((Button)field("btnLoad")).PerformClick();
            // After the refresh the view falls back to the first group, IG001.
            string shown = field("lbInvestGroup").Text;
            main.DocumentManager.View.Controller.Close(document);
            main.Hide();
            Assert.Equal("固收投资组(IG001)", shown);
        }
    }
}
