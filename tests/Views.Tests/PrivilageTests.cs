/*
 * Builds the menu-operation grid from one module, menu 10, with two menus beneath it and a map of
 * the operations each menu offers. It ticks everything with CheckAllPrivilage and reads the result
 * back as a dictionary from menu ID to ticked operation IDs.
 */
using System.Collections.Generic;
using BrariNex.BusinessLogic.Privilage.Entity;
using BrariNex.UI.Privilage;
using BrariNex.UI.UICommon.CustomUserControl;
using ObvaRia.Business.Entity;
using Xunit;

namespace Views.Tests
{
    /// <summary>
    /// The grid of menu operations of 012's user menu privileges (UserMenu_Frm_Manager_Skin), built and read back by
    /// MenuPrivilageHelper as the view does.
    /// </summary>
    [Collection("Views")]
    public class PrivilageTests
    {
        [Fact]
        public void SelectAllTicksOnlyTheOperationsAMenuOffersAndSavesTheModuleWithIt()
        {
            var grid = new CustomGridControl();
            var view = new CustomGridView();
            grid.MainView = view;
            var menus = new List<SysMenu>
            {
                new SysMenu { MenuId = 10, ParentMenuId = 0, MenuType = 0, Caption = "权限管理" },
                new SysMenu { MenuId = 11, ParentMenuId = 10, MenuType = 1, Caption = "用户菜单权限" },
                new SysMenu { MenuId = 12, ParentMenuId = 10, MenuType = 1, Caption = "角色菜单权限" }
            };
            var privilages = new List<Priv_OperationPrivilage>
            {
                new Priv_OperationPrivilage { PrivilageID = 1001, PrivilageName = "查询" },
                new Priv_OperationPrivilage { PrivilageID = 1003, PrivilageName = "导出" }
            };
            // Menu 11 offers both operations but menu 12 only 1001, so select-all must leave 1003
            // unticked on menu 12.
            var offered = new List<Priv_MenuPrivilage>
            {
                new Priv_MenuPrivilage { MenuID = 11, PrivilageID = 1001 },
                new Priv_MenuPrivilage { MenuID = 11, PrivilageID = 1003 },
                new Priv_MenuPrivilage { MenuID = 12, PrivilageID = 1001 }
            };
            MenuPrivilageHelper.InitializeMenuPrivilageView(grid, view,
                new MenuPrivilageView { Menus = menus, Privilages = privilages, MenuPrivilageMaps = offered });

            MenuPrivilageHelper.CheckAllPrivilage(view, -99, -99);
            Dictionary<int, List<int>> granted = MenuPrivilageHelper.GetCheckPrivilageList(view);

            Assert.Equal(new[] { 1001, 1003 }, granted[11]);
            Assert.Equal(new[] { 1001 }, granted[12]);
            // The module comes back with the single entry 0, so it is saved along with its menus;
            // that makes three keys in all: 10, 11 and 12.
            Assert.Equal(new[] { 0 }, granted[10]);
            Assert.Equal(3, granted.Count);
        }
    }
}
