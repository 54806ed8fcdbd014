/*
 * Hosts two views of 012 docked in a form of 1278 by 700 and checks their layout. The add, remove
 * and refresh buttons of FundRestriction_InvestGroup_Frm_Skin must lie fully inside their parents.
 * UserMenu_Frm_Manager_Skin must put one sized button per template into lcPrivTemplate. After its
 * grid is built from one module, one menu and two operations, clicking a template's button must
 * tick that template's operations on menu 11.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrariNex.BusinessLogic.Privilage.Entity;
using BrariNex.UI.Privilage;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.UI.UICommon.CustomUserControl;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.Privilage;
using Xunit;

namespace Views.Tests
{
    /// <summary>
    /// 012's views as laid out in the main window: 投资组基金限制's 加入/移出/刷新 buttons (FundRestriction_InvestGroup_Frm_Skin)
    /// and 用户菜单权限's permission-template buttons (UserMenu_Frm_Manager_Skin).
    /// </summary>
    [Collection("Views")]
    public class PrivilageLayoutTests
    {
        [Fact]
        public void FundRestrictionButtonsLieInsideTheirPanels()
        {
            // Docking the view in a form of fixed size lets the layout give the buttons real
            // bounds before they are checked.
            using (var form = new Form { ClientSize = new Size(1278, 700) })
            {
                var view = ViewHost.Create<BaseForm>(typeof(FundRestriction_InvestGroup_Frm_Skin), "FundRestriction_InvestGroup_Frm_Skin");
                view.Dock = DockStyle.Fill;
                form.Controls.Add(view);

                foreach (var name in new[] { "btn_Add", "btn_Remove", "btn_Refresh" })
                {
                    var button = ViewHost.Field<SimpleButton>(view, name);
                    // Contains needs the whole button inside the parent's client area, so a button
                    // cut off by even one pixel fails; the message prints both rectangles.
                    Assert.True(button.Parent.ClientRectangle.Contains(button.Bounds), name + " " + button.Bounds + " outside " + button.Parent.ClientRectangle);
                }
            }
        }

        [Fact]
        public void TemplateButtonShowsAndTicksItsTemplatesMenus()
        {
            using (var form = new Form { ClientSize = new Size(1278, 700) })
            {
                var view = ViewHost.Create<BaseForm>(typeof(UserMenu_Frm_Manager_Skin), "UserMenu_Frm_Manager_Skin");
                view.Dock = DockStyle.Fill;
                form.Controls.Add(view);
                // The grid is built before the templates are set, so a template click finds menu
                // rows to tick.
                MenuPrivilageHelper.InitializeMenuPrivilageView(ViewHost.Field<CustomGridControl>(view, "customGridControl1"), ViewHost.Field<CustomGridView>(view, "customGridView1"), new MenuPrivilageView
                {
                    Menus = new List<SysMenu> { new SysMenu { MenuId = 10, ParentMenuId = 0, MenuType = 0, Caption = "交易管理" }, new SysMenu { MenuId = 11, ParentMenuId = 10, MenuType = 1, Caption = "交易申请" } },
                    Privilages = new List<Priv_OperationPrivilage> { new Priv_OperationPrivilage { PrivilageID = 1001, PrivilageName = "浏览" }, new Priv_OperationPrivilage { PrivilageID = 1003, PrivilageName = "导出" } },
                    MenuPrivilageMaps = new List<Priv_MenuPrivilage> { new Priv_MenuPrivilage { MenuID = 11, PrivilageID = 1001 }, new Priv_MenuPrivilage { MenuID = 11, PrivilageID = 1003 } }
                });

                // Two templates for the same menu 11, with comma-separated IDs in PriIds: T01
                // grants only 1001, and T02 grants 1001 and 1003.
                ViewHost.Call(view, "SetPrivTemplates", new List<Priv_MenuprivTemplateResponse>
                {
                    new Priv_MenuprivTemplateResponse { CompanyId = "C0001", TemplateCode = "T01", TemplateName = "交易员模板", MenuId = 11, PriIds = "1001" },
                    new Priv_MenuprivTemplateResponse { CompanyId = "C0001", TemplateCode = "T02", TemplateName = "复核员模板", MenuId = 11, PriIds = "1001,1003" }
                });

                var layout = ViewHost.Field<LayoutControl>(view, "lcPrivTemplate");
                var buttons = layout.Controls.OfType<SimpleButton>().ToList();
                Assert.Equal(new[] { "交易员模板", "复核员模板" }, buttons.Select(b => b.Text));
                // A width above 0 rules out a button that was added but never sized by the layout.
                Assert.All(buttons, b => Assert.True(b.Width > 0 && layout.ClientRectangle.Contains(b.Bounds), b.Text + " " + b.Bounds));

                // Clicking buttons[1], the 复核员模板 button, must tick both IDs in its PriIds, so menu
                // 11 reads back as 1001 and 1003.
                ViewHost.Call(view, "PrivButton_Click", buttons[1], System.EventArgs.Empty);
                Assert.Equal(new[] { 1001, 1003 }, MenuPrivilageHelper.GetCheckPrivilageList(ViewHost.Field<CustomGridView>(view, "customGridView1"))[11]);
            }
        }
    }
}
