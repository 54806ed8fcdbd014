/*
 * A WinForms screen for granting menus to roles. On load it checks a privilege for the login user
 * and fills the left tree with roles. Focusing a role, or clicking reload with a role selected,
 * fetches that role's menus into the right tree, whose tick boxes are bound to each menu's
 * IsGrant. Save reads that same bound list back, turns each eligible menu into a mapping for the
 * first selected role, and rebinds the tree to what the save returns. The privilege flag and the
 * menu tree's DataSource are the state these handlers share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using BrariNex.UI.UICommon.BasicForm;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using BrariNex.BusinessLogic.UserPrivilage.Biz;
using BrariNex.BusinessLogic.UserPrivilage.Entity;
using BrariNex.Utility;
using BrariNex.BusinessLogic.MainFormService;
using ObvaRia.Business.Entity;
using BrariNex.BusinessLogic.LogicCommon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace BrariNex.UI.UserPrivilage
{
    /// <summary>
    /// Exported by contract name as a BaseForm; NonShared gives each request a new form instance.
    /// </summary>
    [Export("MenuRoleMapping_Frm_Skin", typeof(BaseForm)), PartCreationPolicy(CreationPolicy.NonShared)]
    public class MenuRoleMapping_Frm_Skin : BaseForm
    {
        /// <summary>
        /// Set only in OnLoad and false by default. It decides both whether the menu tree shows
        /// tick boxes and whether save is enabled.
        /// </summary>
        bool IsHavePrivilaged;

        private IContainer components;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private SplitContainer splitContainer1;
        private SimpleButton btnLoad;
        private SimpleButton btnSave;
        /// <summary>
        /// Left pane holding the roles. Its UserGroupNo column is never made visible, but
        /// GetValue("UserGroupNo") still reads it, and that value is the role id used for loading
        /// and saving.
        /// </summary>
        private TreeList treeRole;
        /// <summary>
        /// Right pane holding the menus. Nodes nest through MenuId and ParentMenuId, and its
        /// DataSource is the list that btnSave_Click reads the ticks from.
        /// </summary>
        private TreeList treeMenu;
        private TreeListColumn colUserGroupName;
        private TreeListColumn colUserGroupState;
        private TreeListColumn colUserGroupDesc;
        private TreeListColumn colCaption;
        private TreeListColumn colMenuId;
        private TreeListColumn colUserGroupNo;

        public MenuRoleMapping_Frm_Skin()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            
            // Only a non-null result changes the flag; when the lookup returns null,
            // IsHavePrivilaged keeps its default false and the screen stays read-only.
            var privilage = BusinessLogic.LogicCommon.Biz.Data_IsHavePrivilaged.GetData(TransferHelper.LoginUser, "5000");
            if (privilage != null)
            {
                if (privilage.IsHavedPrivilage)
                {
                    IsHavePrivilaged = true;
                }
                else
                {
                    IsHavePrivilaged = false;
                }
            }

            // Without the privilege, the tick boxes are hidden and saving is disabled, so grants
            // can be viewed but not changed.
            this.treeMenu.OptionsView.ShowCheckBoxes = IsHavePrivilaged ;
            this.btnSave.Enabled = IsHavePrivilaged;

            // Roles for the login user are bound directly to the left tree, and the result flag is
            // not checked here.
            var result = MenuRoleMappingBiz.GetUserGroupListByCompanyId(TransferHelper.LoginUser);
            treeRole.DataSource = result.data;
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Reload and save pick the role from Selection, while treeRole_FocusedNodeChanged uses
            // the focused node.
            if (treeRole.Selection.Count > 0)
            {
                // With a selection, the menus for the first selected role are reloaded.
                LoadMenuData(TransferHelper.LoginUser, treeRole.Selection[0].GetValue("UserGroupNo").ToString());
            }
            else
            {
                ShowWarning("请选择角色", "", true);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The save reads back the tree's bound list, so tick changes reach it through
            // CheckBoxFieldName "IsGrant"; if the source is not a List<MenuEnt>, menus is null and
            // nothing is saved.
            List<MenuEnt> menus = treeMenu.DataSource as List<MenuEnt>;
            string roleId = string.Empty;
            //保存菜单 
            if (treeRole.Selection.Count > 0)
            {
                roleId = treeRole.Selection[0].GetValue("UserGroupNo").ToString();
            }
            else
            {
                ShowWarning("请选择需要保存的角色", "", true);
                return;
            }
            if (menus == null || menus.Count == 0)
            {
                ShowWarning("没有数据需要保存", "", true);
                return;
            }

            // Builds the whole batch before anything is sent. Convert.ToInt32 throws
            // FormatException on a MenuId that is not an integer, which ends the handler with
            // nothing saved.
            List<MenuRoleMapping> roleList = new List<MenuRoleMapping>();

            foreach (var item in menus)
            {
                // Items flagged IsRoot, with a blank MenuId, or with MenuId "0" and a blank
                // caption are left out of the save; && binds tighter than ||, so the "0" case is
                // skipped only when the caption is also blank.
                if (item.IsRoot || string.IsNullOrWhiteSpace(item.MenuId) || item.MenuId == "0" && string.IsNullOrWhiteSpace(item.Caption))
                {
                    continue;
                }
                // One mapping is sent for every remaining menu, ticked or not; an unticked IsGrant
                // is sent as IsEnabled 0 rather than being omitted.
                var temp = new MenuRoleMapping()
                {
                    CompanyId = TransferHelper.LoginUser.CompanyId,
                    CreateTime = DateTime.Now,
                    IsEnabled = item.IsGrant == false ? 0 : 1,
                    MenuId = Convert.ToInt32(item.MenuId),
                    RoleId = roleId,
                    UpdateTime = DateTime.Now,
                    UserId = TransferHelper.LoginUser.UserNO
                };
                roleList.Add(temp);
            }

            // All mappings for the role go to the server in one call. For example, three eligible
            // menus with only the second ticked are sent as IsEnabled 0, 1, 0.
            var result = MenuRoleMappingBiz.SaveMenu2Role(TransferHelper.LoginUser, roleList);

            if (result.result == 1)
            {
                // The tree is rebound to the list the save returns and re-expanded, so it shows
                // what was stored.
                treeMenu.DataSource = result.data;
                treeMenu.ExpandAll();
                ShowWarning("菜单授权保存成功", "", true);
            }
            else
            {
                // On failure the tree keeps the user's unsaved ticks, so the save can be retried
                // without re-ticking.
                ShowWarning(result.message, result.errorcode, true);
            }


        }

        private void treeRole_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Focus changes to a node with no UserGroupNo leave the menu tree as it was.
            if (e.Node != null && e.Node.GetValue("UserGroupNo") != null)
            {
                LoadMenuData(TransferHelper.LoginUser, e.Node.GetValue("UserGroupNo").ToString());
            }
        }

        /// <summary>
        /// Shared by the reload button and focus changes. A result of 1 with non-null data counts
        /// as success, and ExpandAll then shows every menu level at once.
        /// </summary>
        private void LoadMenuData(LoginUser loginUser, String roleNo)
        {
            var result = MenuRoleMappingBiz.GetMenus(loginUser, roleNo);
            if (result.result == 1 && result.data != null)
            {
                treeMenu.DataSource = result.data;
                treeMenu.ExpandAll();
            }
            else
            {
                // On failure or null data, the tree is cleared so it never shows another role's
                // grants.
                ShowWarning("没有查询到数据", "", true);
                treeMenu.DataSource = null;
            }
        }

        /// <summary>
        /// Disposes the designer container, if one exists, before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a top panel with reload and save anchored to the right, and a split below it
        /// with roles on the left and menus on the right. The menu tree uses CheckBoxFieldName
        /// IsGrant and recursive checking, so ticking a parent also ticks its children, and through
        /// the binding that sets IsGrant on those items. OnLoad later overrides the ShowCheckBoxes
        /// value set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.btnLoad = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.panelControl2 = new PanelControl();
            this.splitContainer1 = new SplitContainer();
            this.treeRole = new TreeList();
            this.colUserGroupNo = new TreeListColumn();
            this.colUserGroupName = new TreeListColumn();
            this.colUserGroupState = new TreeListColumn();
            this.colUserGroupDesc = new TreeListColumn();
            this.treeMenu = new TreeList();
            this.colMenuId = new TreeListColumn();
            this.colCaption = new TreeListColumn();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.treeRole)).BeginInit();
            ((ISupportInitialize)(this.treeMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnLoad);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(991, 54);
            this.panelControl1.TabIndex = 0;
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnLoad.Location = new Point(830, 16);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new Size(75, 23);
            this.btnLoad.TabIndex = 0;
            this.btnLoad.Text = "重新加载";
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Location = new Point(911, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.splitContainer1);
            this.panelControl2.Dock = DockStyle.Fill;
            this.panelControl2.Location = new Point(0, 54);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(991, 649);
            this.panelControl2.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(2, 2);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.treeRole);
            this.splitContainer1.Panel2.Controls.Add(this.treeMenu);
            this.splitContainer1.Size = new Size(987, 645);
            this.splitContainer1.SplitterDistance = 358;
            this.splitContainer1.TabIndex = 0;
            // 
            // treeRole
            // 
            this.treeRole.Columns.AddRange(new TreeListColumn[] {
            this.colUserGroupNo,
            this.colUserGroupName,
            this.colUserGroupState,
            this.colUserGroupDesc});
            this.treeRole.Dock = DockStyle.Fill;
            this.treeRole.Location = new Point(0, 0);
            this.treeRole.Name = "treeRole";
            this.treeRole.Size = new Size(358, 645);
            this.treeRole.TabIndex = 0;
            this.treeRole.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.treeRole_FocusedNodeChanged);
            // 
            // colUserGroupNo
            // 
            this.colUserGroupNo.Caption = "角色编号";
            this.colUserGroupNo.FieldName = "UserGroupNo";
            this.colUserGroupNo.Name = "colUserGroupNo";
            // 
            // colUserGroupName
            // 
            this.colUserGroupName.Caption = "角色名称";
            this.colUserGroupName.FieldName = "UserGroupName";
            this.colUserGroupName.Name = "colUserGroupName";
            this.colUserGroupName.OptionsColumn.AllowEdit = false;
            this.colUserGroupName.Visible = true;
            this.colUserGroupName.VisibleIndex = 0;
            // 
            // colUserGroupState
            // 
            this.colUserGroupState.Caption = "角色状态";
            this.colUserGroupState.FieldName = "UserGroupState";
            this.colUserGroupState.Name = "colUserGroupState";
            this.colUserGroupState.OptionsColumn.AllowEdit = false;
            this.colUserGroupState.Visible = true;
            this.colUserGroupState.VisibleIndex = 1;
            // 
            // colUserGroupDesc
            // 
            this.colUserGroupDesc.Caption = "角色描述";
            this.colUserGroupDesc.FieldName = "UserGroupDesc";
            this.colUserGroupDesc.Name = "colUserGroupDesc";
            this.colUserGroupDesc.OptionsColumn.AllowEdit = false;
            this.colUserGroupDesc.Visible = true;
            this.colUserGroupDesc.VisibleIndex = 2;
            // 
            // treeMenu
            // 
            this.treeMenu.CheckBoxFieldName = "IsGrant";
            this.treeMenu.Columns.AddRange(new TreeListColumn[] {
            this.colMenuId,
            this.colCaption});
            this.treeMenu.Dock = DockStyle.Fill;
            this.treeMenu.KeyFieldName = "MenuId";
            this.treeMenu.Location = new Point(0, 0);
            this.treeMenu.Name = "treeMenu";
            this.treeMenu.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.treeMenu.OptionsSelection.MultiSelect = true;
            this.treeMenu.OptionsView.ShowCheckBoxes = true;
            this.treeMenu.ParentFieldName = "ParentMenuId";
            this.treeMenu.Size = new Size(625, 645);
            this.treeMenu.TabIndex = 0;
            // 
            // colMenuId
            // 
            this.colMenuId.Caption = "菜单编号";
            this.colMenuId.FieldName = "MenuId";
            this.colMenuId.Name = "colMenuId";
            this.colMenuId.OptionsColumn.AllowEdit = false;
            this.colMenuId.Visible = true;
            this.colMenuId.VisibleIndex = 0;
            // 
            // colCaption
            // 
            this.colCaption.Caption = "名称";
            this.colCaption.FieldName = "Caption";
            this.colCaption.Name = "colCaption";
            this.colCaption.OptionsColumn.AllowEdit = false;
            this.colCaption.Visible = true;
            this.colCaption.VisibleIndex = 1;
            // 
            // MenuRoleMapping_Frm_Skin
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "MenuRoleMapping_Frm_Skin";
            this.Size = new Size(991, 703);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.treeRole)).EndInit();
            ((ISupportInitialize)(this.treeMenu)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
