/*
 * Lets an administrator view and edit which menu operations each user may use: users fill a tree
 * on the left, and a grid on the right has one row per menu and one tick per operation. On first
 * load the form fetches the company's menus, all operation definitions and the grant templates,
 * sets up the grid once, and then loads the users. Selecting a user builds grid rows from the
 * menus and operations the user's group allows, then ticks the operations the user already holds.
 * The IsChanged flag is set by the helper's ValueChanged event for this grid and cleared after a
 * load or a successful save. It decides whether refreshing or moving to another user first asks to
 * discard edits. Saving sends only menus with ticked operations, and template buttons replace the
 * current ticks with a stored set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using BrariNex.BusinessLogic;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.Privilage.Biz;
using BrariNex.BusinessLogic.Privilage.Entity;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.UI.UICommon.CustomUserControl;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity.Privilage;
using DevExpress.XtraGrid.Columns;
using FixedStyle = DevExpress.XtraGrid.Columns.FixedStyle;


namespace BrariNex.UI.Privilage
{
    /// <summary>
    ///     用户菜单权限设置
    /// </summary>
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("UserMenu_Frm_Manager_Skin", typeof (BaseForm))]
    public class UserMenu_Frm_Manager_Skin : BaseForm
    {
        #region 字段

        //用户编号Key
        private const string USER_NO_KEY = "UserNo";
        //登录用户名称
        private const string LOGIN_NAME_KEY = "UserName";
        //用户分组代码Key
        private const string GROUP_NAME_KEY = "InvestGroupId";

        //用户角色Key
        private const string USER_ROLE_KEY = "UserRole";
        //是否有改变
        private bool IsChanged;
        /// <summary>
        /// Holds every menu of the login user's company, loaded once in OnFirstFormLoad and null
        /// before that. RefreshMenuPrivilage walks it in order and also looks up each menu's parent
        /// in it.
        /// </summary>
        private List<SysMenu> _allMenuList;
        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private IContainer components;
        private CustomGridControl customGridControl1;
        private CustomGridView customGridView1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn colModule;
        private GridColumn colMenu;
        private GridColumn col1001;
        private GridColumn colAdd;
        private GridColumn colUpdate;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Bound to a List&lt;UserSimpleInfo&gt;. The group id and role columns are never made
        /// visible, but GetValue still reads them, so they must stay in the column list.
        /// </summary>
        private TreeList treeUser;
        private LabelControl lbSelectedUser;
        private LabelControl labelControl1;
        private TreeListColumn colUserNo;
        private TreeListColumn colUserName;
        private SimpleButton btnSave;
        private SimpleButton btnClear;
        private SimpleButton btnSelectAll;
        private TreeListColumn colUserState;
        private TreeListColumn colInvestGroupName;
        private TreeListColumn colInvestGroupId;
        private SimpleButton btnQuery;
        private TreeListColumn colUserRole;
        private PanelControl panelPriTemple;
        /// <summary>
        /// Hosts the template buttons added at run time. It is disabled as a whole when a role "1"
        /// user is focused.
        /// </summary>
        private LayoutControl lcPrivTemplate;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Read by PrivButton_Click through each button's Tag. SetPrivTemplates replaces the whole
        /// dictionary, so this initial empty value only matters before the first load.
        /// </summary>
        private Dictionary<string, Dictionary<int, List<int>>> _menuprivTemplates = new Dictionary<string, Dictionary<int, List<int>>>();
        #endregion

        #region 构造函数
        /// <summary>
        ///     构造函数
        /// </summary>
        public UserMenu_Frm_Manager_Skin()
        {
            // Builds the controls and wires the button, BeforeFocusNode and FocusedNodeChanged
            // events, so the grid exists before any helper event can name it as sender.
            InitializeComponent();
            // The event is raised through the helper class, not through this grid, so the handler
            // checks the sender before it sets IsChanged.
            BindEvent();
        }
        #endregion 

        #region Event Handlers

        private void BindEvent()
        {
            // Removing before adding keeps a repeated BindEvent call from subscribing this handler
            // twice.
            MenuPrivilageHelper.ValueChanged -= MenuPrivilageHelper_ValueChanged;
            MenuPrivilageHelper.ValueChanged += MenuPrivilageHelper_ValueChanged;
        }

        /// <summary>
        /// Rebinds the user tree and shows the grant of the user selected before the reload, or the
        /// first user if that one is gone. With no users, it shows an empty grid.
        /// </summary>
        private void Data_User()
        {
            // Asks for the users visible to the login user. On failure the flag is cleared, and
            // the tree and grid keep what they showed.
            var result = PrivilageBiz.GetUserList(TransferHelper.LoginUser);
            if (!result.Succeed)
            {
                IsChanged = false;
                ShowError(result.Message, result.ErrorCode);
                return;
            }

            // The users are copied into a List<UserSimpleInfo> so the tree binds to that type.
            // btnSave_Click later reads each node back as UserSimpleInfo.
            var data = new List<UserSimpleInfo>();
            foreach (var item in result.Result)
            {
                data.Add(item);
            }

            //没用户
            if (data.Count == 0)
            {
                //显示没权限
                MenuPrivilageHelper.InitializeMenuPrivilageView(customGridControl1, customGridView1,
                    new MenuPrivilageView
                    {
                        MenuPrivilageMaps = new List<Priv_MenuPrivilage>(),
                        Menus = new List<SysMenu>(),
                        Privilages = new List<Priv_OperationPrivilage>()
                    });
                // With no users, the grid gets a view that has no menus, operations or maps.
                return;
            }

            //保存最后一次点击
            string seledUserNo = null;
            string seledUserName = null;
            string seledGroupId = null;
            if (treeUser.Selection.Count > 0)
            {
                // The selection is read before rebinding because replacing the DataSource discards
                // the old nodes.
                seledUserNo = treeUser.Selection[0].GetValue(USER_NO_KEY).ToString();
                seledUserName = treeUser.Selection[0].GetValue(LOGIN_NAME_KEY).ToString();
                seledGroupId = treeUser.Selection[0].GetValue(GROUP_NAME_KEY).ToString();
            }
            var isAssign = false;
            // useFirst becomes false only when the matched user's node already reports Selected.
            // For example, if user U2 was selected and is still selected after the reload, setting
            // Selected raises no focus event, so the grant is loaded explicitly below.
            var useFirst = true;
            // The handler is detached while rebinding so that loading the data does not load a
            // grant. Only the selection made below should load one.
            treeUser.FocusedNodeChanged -= treeUser_FocusedNodeChanged;
            treeUser.DataSource = data;
            treeUser.FocusedNodeChanged += treeUser_FocusedNodeChanged;
            //选择最后一次点击项
            if (!string.IsNullOrEmpty(seledUserNo))
            {
                foreach (TreeListNode node in treeUser.Nodes)
                {
                    // User numbers are compared as text. Only root nodes are searched because the
                    // loop walks treeUser.Nodes.
                    if (node.GetValue(USER_NO_KEY).ToString() == seledUserNo)
                    {
                        //确保可触发FocuseNode事件
                        //如果已是选择项，则不可能会触发FoucseNode事件
                        if (node.Selected)
                        {
                            useFirst = false;
                        }
                        node.Selected = true;
                        isAssign = true;
                        break;
                    }
                }
            }
            //如果没指定最后一次点击项，则使用第一个节点用户作为选择项
            if (!isAssign)
            {
                // This loop selects only the first root node, then stops.
                foreach (TreeListNode node in treeUser.Nodes)
                {
                    //已是选择项时不会触发FocuseNode事件，直接展示该用户
                    if (node.Selected)
                    {
                        // The handler is called directly with a null old node, so the role-based
                        // button state is applied and the grant loads without going through the
                        // BeforeFocusNode prompt.
                        treeUser_FocusedNodeChanged(treeUser, new FocusedNodeChangedEventArgs(null, node));
                    }
                    node.Selected = true;
                    break;
                }
            }

            //没找到最后一次点击项
            //又没用到第一节点，展示用户数据
            if (!useFirst || data.Count==1)
            {
                // The selection is read again because after the rebind it may be a different node
                // from the one read before.
                if (treeUser.Selection.Count > 0)
                {
                    seledUserNo = treeUser.Selection[0].GetValue(USER_NO_KEY).ToString();
                    seledUserName = treeUser.Selection[0].GetValue(LOGIN_NAME_KEY).ToString();
                    seledGroupId = treeUser.Selection[0].GetValue(GROUP_NAME_KEY).ToString();
                }
                //展示用户权限数据
                RefreshMenuPrivilage(seledUserNo, seledUserName, seledGroupId);
            }
        }

        /// <summary>
        /// Only the sender matters here. The old and new cell values are ignored.
        /// </summary>
        private void MenuPrivilageHelper_ValueChanged(object sender, object oldValue, object newValue)
        {
            //自定义View事件才处理
            if (sender == customGridView1)
            {
                IsChanged = true;
            }
        }

        /// <summary>
        /// 首次打开窗体加载事件
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnFirstFormLoad(EventArgs e)
        {
            base.OnFirstFormLoad(e);
            // _allMenuList must be filled before Data_User runs, because RefreshMenuPrivilage
            // iterates it to build the visible menus.
            _allMenuList = PrivilageBiz.GetMenusByCompanyId(TransferHelper.LoginUser);
            // The operation definitions become the grid's operation set. Menus and maps are left
            // unset here and are filled per user by RefreshMenuPrivilage.
            var priv =  PrivilageBiz.GetAllPrivilage(TransferHelper.LoginUser);
            var priv_MenuprivTemplates = PrivilageBiz.GetMenuprivTemplates(TransferHelper.LoginUser);
            // Template buttons are built once here. A later refresh reloads users and grants, not
            // templates.
            SetPrivTemplates(priv_MenuprivTemplates);
            var view = new MenuPrivilageView
            {
                Privilages = priv
            };
            // The view is initialised once. Later loads change its menus, operation map and ticks,
            // not its operation set.
            MenuPrivilageHelper.InitializeMenuPrivilageView(customGridControl1, customGridView1, view);
            Data_User();
        }

        /// <summary>
        /// Declining the prompt keeps the unsaved ticks and skips the reload. Without pending edits
        /// it reloads at once.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            //需要确认
            if (IsChanged && ShowQuestionYesNo("您对当前选择用户菜单权限修改过，但没有保存，是否放弃对其修改？", false) != DialogResult.Yes)
            {
                return;
            }
            Data_User();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Ticks every operation shown. The button is disabled while a role "1" user is
            // focused, which keeps this from running on a read-only grant.
            MenuPrivilageHelper.CheckAllPrivilage(customGridView1, -99, -99);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            //-99无意义值 表示所有
            MenuPrivilageHelper.UnCheckAllPrivilage(customGridView1, -99, -99);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Placeholder 0 is the user name and placeholder 1 is the user number, matching the
            // other messages in this method.
            const string infoString = "[{0}({1})]用户菜单权限保存成功";
            var userNO = string.Empty;
            var userName = string.Empty;
            var userRole = string.Empty;
            // Number, name and role are read from the first selected node. The save stops with a
            // warning if nothing is selected.
            if (treeUser.Selection.Count > 0)
            {
                userNO = treeUser.Selection[0].GetValue(USER_NO_KEY).ToString();
                userName = treeUser.Selection[0].GetValue(LOGIN_NAME_KEY).ToString();
                userRole = treeUser.Selection[0].GetValue(USER_ROLE_KEY).ToString();
            }
            else
            {
                ShowWarning("请选择需要修改的用户");
                return;
            }
            // Role is compared as text because the tree cell value is converted with ToString.
            // Role "1" is the administrator role that is read-only here.
            if (userRole==(1).ToString())
            {
                ShowWarning(string.Format("没权限修改[{0}({1})]用户的权限，如需修改请联系销售机构",userName,userNO));
                return;
            } 
            //确认用户菜单权限是否需要保存
            if (ShowQuestionYesNo(string.Format("确定修改[{0}({1})]权限？",userName,userNO), false) != DialogResult.Yes)
            {
                return;
            }

            //获取选择菜单功能点
            var selectedPrivilages = MenuPrivilageHelper.GetCheckPrivilageList(customGridView1);
            // Menus with no ticked operation are left out, so the request holds only menus with at
            // least one operation. For example, {5:[1001], 6:[]} is sent as {5:[1001]}.
            var selectedMenuPrivilage = new Dictionary<int, List<int>>();
            foreach (var kv in selectedPrivilages)
            {
                if (kv.Value != null && kv.Value.Count > 0)
                {
                    selectedMenuPrivilage[kv.Key] = kv.Value;
                }
            }

            // The company and group are read from the bound UserSimpleInfo, because the tree shows
            // no column for the company.
            var userData = DevTreeListHelper.GetDataByNode<UserSimpleInfo>(treeUser, treeUser.Selection[0]);
            var requestUser = new UniqueUserReq
            {
                CompanyId = userData.CompanyId,
                InvestGroupId = userData.InvestGroupId,
                UserNo = userData.UserNo
            };
            //保存数据
            var result = PrivilageBiz.GrantUserMenuPrivilage(TransferHelper.LoginUser, requestUser, selectedMenuPrivilage);
            // Success needs both a successful call and a true result. Otherwise the change flag
            // stays set, so the warning before leaving still appears.
            if (result.Succeed && result.Result)
            {
                IsChanged = false;
                ShowInformation(string.Format(infoString, userName, userNO));
            }
            else
            {
                ShowError(result.Message, result.ErrorCode);
            }
        }
        #endregion

        #region 其它
        /// <summary>
        /// Runs before the focus moves. If the administrator declines to discard unsaved ticks,
        /// CanFocus = false keeps the old user selected.
        /// </summary>
        private void treeInvestGroup_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            // The prompt needs a previous node that carries a user number, so the first focus in a
            // fresh tree never asks. For example, after ticking a box for user A, clicking user B
            // asks about A, and answering No sets CanFocus to false.
            if (IsChanged && e.OldNode!=null && e.OldNode.GetValue(USER_NO_KEY)!=null)
            {
                //用户菜单权限修改后需要保存
                if (ShowQuestionYesNo(string.Format("您对[{0}({1})]用户菜单权限修改过，但没有保存，是否放弃对其修改？", e.OldNode.GetValue(LOGIN_NAME_KEY), e.OldNode.GetValue(USER_NO_KEY)),
                    false) != DialogResult.Yes)
                {
                    // After a Yes the flag stays set here. RefreshMenuPrivilage, run by the focus
                    // change, clears it once the new user's grant is loaded.
                    e.CanFocus = false;
                }
            }
            else
            {
                // The flag is cleared when there is nothing to protect: no change was made, or no
                // user was previously focused.
                IsChanged = false;
            }

        }

        /// <summary>
        /// The button and read-only state are set before the grant loads, so a role "1" user's
        /// ticks arrive in a grid that is already locked.
        /// </summary>
        private void treeUser_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // This assumes every node carries a user number, name, group and role. A null cell
            // would throw on ToString.
            var userNo = e.Node.GetValue(USER_NO_KEY).ToString();
            var userName = e.Node.GetValue(LOGIN_NAME_KEY).ToString();
            var userGroup = e.Node.GetValue(GROUP_NAME_KEY).ToString();
            // Role "1" is the administrator role. The grid and all editing buttons are locked for
            // it, and the grant is still shown read-only.
            if (e.Node.GetValue(USER_ROLE_KEY).ToString() == (1).ToString())
            {
                //管理员
                btnSave.Enabled = false;
                btnSelectAll.Enabled = false;
                lcPrivTemplate.Enabled = false;
                btnClear.Enabled = false;
                customGridView1.OptionsBehavior.ReadOnly = true;
            }
            else
            {
                btnSave.Enabled = true;
                btnSelectAll.Enabled = true;
                lcPrivTemplate.Enabled = true;
                btnClear.Enabled = true;
                customGridView1.OptionsBehavior.ReadOnly = false;
            }
            // The grant is loaded from the group id in the hidden column, not from the group name
            // shown.
            RefreshMenuPrivilage(userNo,userName,userGroup);
        }

        /// <summary>
        /// Builds the grid from the menus and operations the group allows, then ticks what the user
        /// already holds. It does nothing without a user number and a group.
        /// </summary>
        private void RefreshMenuPrivilage(string userNo, string userName, string groupId)
        {
            // On an early return the label, the grid and IsChanged are left as they were.
            if (string.IsNullOrWhiteSpace(userNo) || string.IsNullOrWhiteSpace(groupId))
            {
                return;
            }
            lbSelectedUser.Text = string.Format("{0}({1})", userName,userNo);

            // Each result row pairs a MenuID with a PrivilageID the group may grant. These pairs
            // decide which rows and operations the grid offers.
            var result = PrivilageBiz.GetGroupMenuPrivilage(groupId,
                TransferHelper.LoginUser);
            if (!result.Succeed)
            {
                IsChanged = false;
                ShowError(result.Message, result.ErrorCode);
                return;
            }

            //处理已获权限滞后情况，如权限新增后还未配置新权限，这部分权限需要能被看到
            var vaildMenus = new List<SysMenu>();
            // Maps menu id to the operation ids the group allows on it. If the same pair comes
            // back twice, the id is added twice.
            var menu_PrivMap = new Dictionary<int, List<int>>();
            // Maps a parent menu to its granted children. Keys are the SysMenu instances from
            // _allMenuList, and a null value marks a top-level menu with no granted child yet.
            var map = new Dictionary<SysMenu, List<SysMenu>>();
            // With no group rows both maps stay empty, so the grid gets no menus and no
            // operations.
            if (result.Result.Count > 0)
            {
                //可用权限级别菜单
                foreach (var item in _allMenuList)
                {
                    foreach (var temp in result.Result.Where(p=>p.MenuID==item.MenuId))
                    {
                        if (!menu_PrivMap.ContainsKey(item.MenuId))
                        {
                            menu_PrivMap[item.MenuId] = new List<int>();
                        }
                        menu_PrivMap[item.MenuId].Add(temp.PrivilageID);
                    }
                    //顶级菜单，给父字典赋值
                    if (item.ParentMenuId == 0 && item.MenuType == 0 && !map.ContainsKey(item))
                    {
                        map[item] = null;
                    }

                    //有权限菜单
                    if (menu_PrivMap.ContainsKey(item.MenuId))
                    {
                        //子级菜单
                        var parentMenu = _allMenuList.FirstOrDefault(p => p.MenuId == item.ParentMenuId);
                        // For a granted top-level menu the lookup for parent id 0 finds nothing
                        // when no menu has id 0. That menu then takes the else branch and is shown
                        // as a row by itself.
                        if (parentMenu != null)
                        {
                            // The null check lets a granted child replace a top-level placeholder.
                            // For example, menu 10 (top) enters as null; when child 11 has
                            // operations it becomes 10:[11], and the grid shows 10 then 11.
                            if (!map.ContainsKey(parentMenu) || map[parentMenu] == null)
                            {
                                map[parentMenu] = new List<SysMenu>();
                            }
                            map[parentMenu].Add(item);
                        }
                        else
                        {
                            // A granted menu whose parent is not in _allMenuList gets an empty
                            // list. It is then shown as a row with no children.
                            if (!map.ContainsKey(item) || map[item] == null)
                            {
                                map[item] = new List<SysMenu>();
                            }
                        }
                    }
                }
            }

            // Rows are emitted in dictionary insertion order: each parent followed by its granted
            // children. Placeholders still null are dropped.
            foreach (var kv in map)
            {
                //只添加有子级菜单列表的键值对
                if (kv.Value != null)
                {
                    vaildMenus.Add(kv.Key);
                    vaildMenus.AddRange(kv.Value);
                }
            }

            //可见菜单
            MenuPrivilageHelper.SetMenuView(customGridView1, vaildMenus);
            //设置菜单功能点
            MenuPrivilageHelper.SetMenuPrivilageView(customGridView1, menu_PrivMap);
            //先全不选中部分，因为用户可能没有配置某项权限
            MenuPrivilageHelper.UnCheckAllPrivilage(customGridView1, -99, -99);

        
            //获取用户菜单记录
            var userMenuResult = PrivilageBiz.GetUserMenuPrivilage(userNo,
                 TransferHelper.LoginUser);
            if (!userMenuResult.Succeed)
            {
                IsChanged = false;
                ShowError(userMenuResult.Message, userMenuResult.ErrorCode);
                return;
            }
            // Rows are grouped by menu. For example, rows (5,1001), (5,2001) and (6,1001) become
            // {5:[1001,2001], 6:[1001]}, the same shape the template buttons and Save use.
            var selectedMenuPrivilage = new Dictionary<int, List<int>>();
            //整理结果
            foreach (var item in userMenuResult.Result)
            {
                if (!selectedMenuPrivilage.ContainsKey(item.MenuID))
                {
                    selectedMenuPrivilage[item.MenuID] = new List<int>();
                }
                selectedMenuPrivilage[item.MenuID].Add(item.PrivilageID);
            }
            //选中已有功能
            MenuPrivilageHelper.CheckPrivilage(customGridView1, selectedMenuPrivilage);
            // Loading a grant is not a change. The flag is reset after the helper's tick events
            // have fired.
            IsChanged = false;
        }

        /// <summary>
        /// Groups template rows by company, code and name into one button each. The key is
        /// "CompanyId_TemplateCode", and it maps menu id to operation ids.
        /// </summary>
        private void SetPrivTemplates(List<Priv_MenuprivTemplateResponse> priv_MenuprivTemplates)
        {
            // A fresh dictionary is built on each call, so only the templates passed in here can
            // be applied.
            _menuprivTemplates = new Dictionary<string, Dictionary<int, List<int>>>();
            LayoutControlItem preItem = null;
            foreach (var item in priv_MenuprivTemplates.GroupBy(p => new { p.CompanyId, p.TemplateCode, p.TemplateName }))
            {
                // For example, company 3 with template code A gives the key "3_A", which is also
                // stored in that button's Tag.
                var tempKey = item.Key.CompanyId + "_" + item.Key.TemplateCode;
                // Two groups with the same company and code but different names share one key.
                // Only the first name gets a button, and both sets of rows are merged under it.
                if (!_menuprivTemplates.ContainsKey(tempKey))
                {
                    _menuprivTemplates[tempKey] = new Dictionary<int, List<int>>();

                    AddPrivTemplateButton(preItem, tempKey, item.Key.TemplateName);
                }
                foreach (var menuPriv in item)
                {
                    // Several rows for the same menu in one template append to the same list
                    // rather than replacing it.
                    if (!_menuprivTemplates[tempKey].ContainsKey(menuPriv.MenuId))
                    {
                        _menuprivTemplates[tempKey][menuPriv.MenuId] = new List<int>();
                    }
                    // PriIds is a comma list. Empty entries and non-numeric items are skipped, and
                    // a null list leaves the menu with no operations.
                    if (menuPriv.PriIds != null)
                    {
                        foreach (var priId in menuPriv.PriIds.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            int tempPriId = 0;
                            if (int.TryParse(priId, out tempPriId))
                            {
                                _menuprivTemplates[tempKey][menuPriv.MenuId].Add(tempPriId);
                            }
                        }
                    }
                }
            }
            // A spacer is inserted left of the first item to push the template buttons toward the
            // right edge of the panel.
            if (lcPrivTemplate.Root.Count > 0)
            {
                lcPrivTemplate.AddItem(new EmptySpaceItem(), lcPrivTemplate.Root[0], DevExpress.XtraLayout.Utils.InsertType.Left);
            }
        }
        private void AddPrivTemplateButton(LayoutControlItem preItem, string key, string caption)
        {
            // The Tag carries the template key that PrivButton_Click looks up. AllowFocus = false
            // keeps the click from taking focus away from the grid or tree.
            var button = new SimpleButton() { Text = caption, Tag = key, AllowFocus = false };
            button.Click -= PrivButton_Click;
            button.Click += PrivButton_Click;

            preItem = lcPrivTemplate.AddItem(caption, button, preItem, DevExpress.XtraLayout.Utils.InsertType.Right);
            preItem.TextVisible = false;
            // Custom size constraints make the layout honour the MinSize and MaxSize set below
            // instead of sizing the item on its own.
            preItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            preItem.ControlAlignment = ContentAlignment.MiddleRight;
            // Min and max are the same size, so the item stays fixed to the button's size plus 4
            // pixels of height.
            preItem.MinSize = new Size(button.Width, button.Height + 4);
            preItem.MaxSize = new Size(button.Width, button.Height + 4);
        }

        /// <summary>
        /// A click applies a template to the grid only. Nothing is saved until Save is pressed.
        /// </summary>
        private void PrivButton_Click(object sender, EventArgs e)
        {
            var button = sender as SimpleButton;
            if (button == null || button.Tag == null)
            {
                return;
            }
            // A template replaces the current ticks rather than adding to them. An unknown key
            // just clears the grid.
            if (_menuprivTemplates.ContainsKey(button.Tag.ToString()))
            {
                MenuPrivilageHelper.UnCheckAllPrivilage(customGridView1, -99, -99);
                MenuPrivilageHelper.CheckPrivilage(customGridView1, _menuprivTemplates[button.Tag.ToString()]);
            }
            else
            {
                MenuPrivilageHelper.UnCheckAllPrivilage(customGridView1, -99, -99);
            }
        }
        #endregion

        #region 组件设计

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets BaseForm release the
        /// rest.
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
        /// Lays out a top panel with the selected-user label, the template area and four buttons,
        /// above a split container with the user tree on the left and the grid on the right. The
        /// grid has fixed Module and Menu columns and three operation columns bound to P1001, P2001
        /// and P2002, all set non-editable. The FocusedNodeChanged subscription made here is the
        /// one Data_User detaches and reattaches while it rebinds the tree.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(UserMenu_Frm_Manager_Skin));
            customGridControl1 = new CustomGridControl();
            customGridView1 = new CustomGridView();
            colModule = new GridColumn();
            colMenu = new GridColumn();
            col1001 = new GridColumn();
            colAdd = new GridColumn();
            colUpdate = new GridColumn();
            repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            panelControl1 = new PanelControl();
            panelPriTemple = new PanelControl();
            lcPrivTemplate = new LayoutControl();
            layoutControlGroup1 = new LayoutControlGroup();
            btnSave = new SimpleButton();
            btnClear = new SimpleButton();
            btnQuery = new SimpleButton();
            btnSelectAll = new SimpleButton();
            lbSelectedUser = new LabelControl();
            labelControl1 = new LabelControl();
            panelControl2 = new PanelControl();
            splitContainerControl1 = new SplitContainerControl();
            treeUser = new TreeList();
            colUserNo = new TreeListColumn();
            colUserName = new TreeListColumn();
            colUserState = new TreeListColumn();
            colInvestGroupName = new TreeListColumn();
            colInvestGroupId = new TreeListColumn();
            colUserRole = new TreeListColumn();
            ((ISupportInitialize)customGridControl1).BeginInit();
            ((ISupportInitialize)customGridView1).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)panelPriTemple).BeginInit();
            panelPriTemple.SuspendLayout();
            ((ISupportInitialize)lcPrivTemplate).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)treeUser).BeginInit();
            SuspendLayout();
            // 
            // customGridControl1
            // 
            customGridControl1.CustomNavigator = false;
            customGridControl1.Dock = DockStyle.Fill;
            customGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            customGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            customGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            customGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            customGridControl1.EmbeddedNavigator.Buttons.First.Hint = "第一页";
            customGridControl1.EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            customGridControl1.EmbeddedNavigator.Buttons.Next.Visible = false;
            customGridControl1.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            customGridControl1.EmbeddedNavigator.Buttons.Prev.Visible = false;
            customGridControl1.EmbeddedNavigator.Buttons.PrevPage.Hint = "前一页";
            customGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            customGridControl1.EmbeddedNavigator.TextStringFormat = "{0} / {1}    共 {2} 条记录";
            customGridControl1.Location = new Point(0, 0);
            customGridControl1.MainView = customGridView1;
            customGridControl1.Name = "customGridControl1";
            customGridControl1.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemCheckEdit1 });
            customGridControl1.Size = new Size(527, 547);
            customGridControl1.SplitPage = null;
            customGridControl1.TabIndex = 0;
            customGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { customGridView1 });
            // 
            // customGridView1
            // 
            customGridView1.Appearance.HeaderPanel.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            customGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            customGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            customGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            customGridView1.Columns.AddRange(new GridColumn[] { colModule, colMenu, col1001, colAdd, colUpdate });
            customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            customGridView1.GridControl = customGridControl1;
            customGridView1.IsShowNoDataPrompt = false;
            customGridView1.Name = "customGridView1";
            customGridView1.OptionsClipboard.CopyColumnHeaders = DefaultBoolean.False;
            customGridView1.OptionsCustomization.AllowColumnMoving = false;
            customGridView1.OptionsCustomization.AllowFilter = false;
            customGridView1.OptionsDetail.EnableMasterViewMode = false;
            customGridView1.OptionsMenu.EnableColumnMenu = false;
            customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            customGridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            customGridView1.OptionsView.ColumnAutoWidth = false;
            customGridView1.OptionsView.ShowGroupPanel = false;
            customGridView1.OptionsView.ShowIndicator = false;
            customGridView1.PromptMsg = null;
            customGridView1.RowHeight = 25;
            // 
            // colModule
            // 
            colModule.AppearanceCell.Options.UseTextOptions = true;
            colModule.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colModule.Caption = "模块名称";
            colModule.FieldName = "Module";
            colModule.Fixed = FixedStyle.Left;
            colModule.Name = "colModule";
            colModule.OptionsColumn.AllowEdit = false;
            colModule.OptionsColumn.AllowFocus = false;
            colModule.OptionsColumn.AllowMove = false;
            colModule.OptionsColumn.FixedWidth = true;
            colModule.OptionsColumn.ReadOnly = true;
            colModule.Visible = true;
            colModule.VisibleIndex = 0;
            colModule.Width = 100;
            // 
            // colMenu
            // 
            colMenu.AppearanceCell.Options.UseTextOptions = true;
            colMenu.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colMenu.Caption = "菜单";
            colMenu.FieldName = "Menu";
            colMenu.Fixed = FixedStyle.Left;
            colMenu.Name = "colMenu";
            colMenu.OptionsColumn.AllowEdit = false;
            colMenu.OptionsColumn.AllowFocus = false;
            colMenu.OptionsColumn.AllowMerge = DefaultBoolean.False;
            colMenu.OptionsColumn.AllowMove = false;
            colMenu.OptionsColumn.ReadOnly = true;
            colMenu.Visible = true;
            colMenu.VisibleIndex = 1;
            colMenu.Width = 150;
            // 
            // col1001
            // 
            col1001.AppearanceCell.ForeColor = Color.Red;
            col1001.AppearanceCell.Options.UseForeColor = true;
            col1001.AppearanceCell.Options.UseTextOptions = true;
            col1001.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            col1001.Caption = "浏览";
            col1001.FieldName = "P1001";
            col1001.Name = "col1001";
            col1001.OptionsColumn.AllowEdit = false;
            col1001.OptionsColumn.AllowFocus = false;
            col1001.OptionsColumn.AllowMerge = DefaultBoolean.False;
            col1001.OptionsColumn.ReadOnly = true;
            col1001.Tag = "1001";
            col1001.Visible = true;
            col1001.VisibleIndex = 2;
            col1001.Width = 50;
            // 
            // colAdd
            // 
            colAdd.AppearanceCell.ForeColor = Color.Red;
            colAdd.AppearanceCell.Options.UseForeColor = true;
            colAdd.AppearanceCell.Options.UseTextOptions = true;
            colAdd.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colAdd.Caption = "新增/添加";
            colAdd.FieldName = "P2001";
            colAdd.Name = "colAdd";
            colAdd.OptionsColumn.AllowEdit = false;
            colAdd.OptionsColumn.AllowFocus = false;
            colAdd.OptionsColumn.AllowMerge = DefaultBoolean.False;
            colAdd.OptionsColumn.ReadOnly = true;
            colAdd.Visible = true;
            colAdd.VisibleIndex = 3;
            // 
            // colUpdate
            // 
            colUpdate.AppearanceCell.ForeColor = Color.Red;
            colUpdate.AppearanceCell.Options.UseForeColor = true;
            colUpdate.AppearanceCell.Options.UseTextOptions = true;
            colUpdate.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colUpdate.Caption = "更新/修改";
            colUpdate.FieldName = "P2002";
            colUpdate.Name = "colUpdate";
            colUpdate.OptionsColumn.AllowEdit = false;
            colUpdate.OptionsColumn.AllowFocus = false;
            colUpdate.OptionsColumn.AllowMerge = DefaultBoolean.False;
            colUpdate.OptionsColumn.ReadOnly = true;
            colUpdate.Visible = true;
            colUpdate.VisibleIndex = 4;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(panelPriTemple);
            panelControl1.Controls.Add(btnSave);
            panelControl1.Controls.Add(btnClear);
            panelControl1.Controls.Add(btnQuery);
            panelControl1.Controls.Add(btnSelectAll);
            panelControl1.Controls.Add(lbSelectedUser);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(876, 46);
            panelControl1.TabIndex = 1;
            // 
            // panelPriTemple
            // 
            panelPriTemple.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelPriTemple.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelPriTemple.Controls.Add(lcPrivTemplate);
            panelPriTemple.Location = new Point(217, 5);
            panelPriTemple.Name = "panelPriTemple";
            panelPriTemple.Size = new Size(350, 37);
            panelPriTemple.TabIndex = 5;
            // 
            // lcPrivTemplate
            // 
            lcPrivTemplate.Dock = DockStyle.Fill;
            lcPrivTemplate.Location = new Point(0, 0);
            lcPrivTemplate.Name = "lcPrivTemplate";
            lcPrivTemplate.Padding = new System.Windows.Forms.Padding(2);
            lcPrivTemplate.Root = layoutControlGroup1;
            lcPrivTemplate.Size = new Size(350, 37);
            lcPrivTemplate.TabIndex = 0;
            lcPrivTemplate.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(350, 37);
            layoutControlGroup1.TextVisible = false;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.ImageOptions.Image = (Image)resources.GetObject("btnSave.ImageOptions.Image");
            btnSave.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            btnSave.Location = new Point(806, 8);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(65, 28);
            btnSave.TabIndex = 4;
            btnSave.Text = "保存";
            btnSave.Click += btnSave_Click;
            // 
            // btnClear
            // 
            btnClear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClear.ImageOptions.Image = (Image)resources.GetObject("btnClear.ImageOptions.Image");
            btnClear.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            btnClear.Location = new Point(731, 8);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(50, 28);
            btnClear.TabIndex = 3;
            btnClear.Text = "清空";
            btnClear.Click += btnClear_Click;
            // 
            // btnQuery
            // 
            btnQuery.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnQuery.ImageOptions.Image = (Image)resources.GetObject("btnQuery.ImageOptions.Image");
            btnQuery.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            btnQuery.Location = new Point(586, 8);
            btnQuery.Name = "btnQuery";
            btnQuery.Size = new Size(65, 28);
            btnQuery.TabIndex = 2;
            btnQuery.Text = "刷新";
            btnQuery.Click += btnQuery_Click;
            // 
            // btnSelectAll
            // 
            btnSelectAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSelectAll.ImageOptions.Image = (Image)resources.GetObject("btnSelectAll.ImageOptions.Image");
            btnSelectAll.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            btnSelectAll.Location = new Point(675, 8);
            btnSelectAll.Name = "btnSelectAll";
            btnSelectAll.Size = new Size(50, 28);
            btnSelectAll.TabIndex = 2;
            btnSelectAll.Text = "全选";
            btnSelectAll.Click += btnSelectAll_Click;
            // 
            // lbSelectedUser
            // 
            lbSelectedUser.Location = new Point(83, 15);
            lbSelectedUser.Name = "lbSelectedUser";
            lbSelectedUser.Size = new Size(4, 14);
            lbSelectedUser.TabIndex = 1;
            lbSelectedUser.Text = "-";
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(5, 15);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(84, 14);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "当前选择用户：";
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(splitContainerControl1);
            panelControl2.Dock = DockStyle.Fill;
            panelControl2.Location = new Point(0, 46);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(876, 551);
            panelControl2.TabIndex = 2;
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Location = new Point(2, 2);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(treeUser);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(customGridControl1);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new Size(872, 547);
            splitContainerControl1.SplitterPosition = 340;
            splitContainerControl1.TabIndex = 1;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeUser
            // 
            treeUser.Columns.AddRange(new TreeListColumn[] { colUserNo, colUserName, colUserState, colInvestGroupName, colInvestGroupId, colUserRole });
            treeUser.Cursor = Cursors.Default;
            treeUser.Dock = DockStyle.Fill;
            treeUser.Location = new Point(0, 0);
            treeUser.Name = "treeUser";
            treeUser.OptionsBehavior.Editable = false;
            treeUser.OptionsSelection.EnableAppearanceFocusedCell = false;
            treeUser.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            treeUser.OptionsView.ShowHierarchyIndentationLines = DefaultBoolean.True;
            treeUser.Size = new Size(340, 547);
            treeUser.TabIndex = 0;
            treeUser.BeforeFocusNode += treeInvestGroup_BeforeFocusNode;
            treeUser.FocusedNodeChanged += treeUser_FocusedNodeChanged;
            // 
            // colUserNo
            // 
            colUserNo.AppearanceHeader.Options.UseTextOptions = true;
            colUserNo.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colUserNo.Caption = "登录用户";
            colUserNo.FieldName = USER_NO_KEY;
            colUserNo.Name = "colUserNo";
            colUserNo.OptionsColumn.AllowEdit = false;
            colUserNo.Visible = true;
            colUserNo.VisibleIndex = 0;
            colUserNo.Width = 85;
            // 
            // colUserName
            // 
            colUserName.AppearanceHeader.Options.UseTextOptions = true;
            colUserName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colUserName.Caption = "姓名";
            colUserName.FieldName = LOGIN_NAME_KEY;
            colUserName.Name = "colUserName";
            colUserName.OptionsColumn.AllowEdit = false;
            colUserName.Visible = true;
            colUserName.VisibleIndex = 1;
            colUserName.Width = 80;
            // 
            // colUserState
            // 
            colUserState.AppearanceHeader.Options.UseTextOptions = true;
            colUserState.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colUserState.Caption = "用户状态";
            colUserState.FieldName = "UserState";
            colUserState.Name = "colUserState";
            colUserState.Visible = true;
            colUserState.VisibleIndex = 2;
            colUserState.Width = 65;
            // 
            // colInvestGroupName
            // 
            colInvestGroupName.AppearanceHeader.Options.UseTextOptions = true;
            colInvestGroupName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colInvestGroupName.Caption = "组";
            colInvestGroupName.FieldName = "InvestGroupName";
            colInvestGroupName.Name = "colInvestGroupName";
            colInvestGroupName.Visible = true;
            colInvestGroupName.VisibleIndex = 3;
            // 
            // colInvestGroupId
            // 
            colInvestGroupId.Caption = "用户组";
            colInvestGroupId.FieldName = GROUP_NAME_KEY;
            colInvestGroupId.Name = "colInvestGroupId";
            // 
            // colUserRole
            // 
            colUserRole.Caption = "角色";
            colUserRole.FieldName = USER_ROLE_KEY;
            colUserRole.Name = "colUserRole";
            // 
            // UserMenu_Frm_Manager_Skin
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panelControl2);
            Controls.Add(panelControl1);
            Name = "UserMenu_Frm_Manager_Skin";
            Size = new Size(876, 597);
            ((ISupportInitialize)customGridControl1).EndInit();
            ((ISupportInitialize)customGridView1).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((ISupportInitialize)panelPriTemple).EndInit();
            panelPriTemple.ResumeLayout(false);
            ((ISupportInitialize)lcPrivTemplate).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)treeUser).EndInit();
            ResumeLayout(false);
        }
        #endregion

    }
}
