/*
 * Builds and drives a DevExpress grid that shows menus as rows and operation privileges as
 * check-mark columns, so a user can toggle which menu/privilege pairs are granted.
 * InitializeMenuPrivilageView creates the columns and a matching DataTable. It stores the set of
 * allowed menu/privilege pairs in the grid view's Tag, binds the table, and then fills the rows
 * from the menu tree. Every other method reads that Tag dictionary and does nothing, or returns
 * false, until it is set. Mouse handling and the public check helpers write "√" or an empty string
 * into cells, GetCheckPrivilageList reads them back as menu ids mapped to privilege ids, and
 * changes are reported through the static ValueChanged event.
 */
using BrariNex.BusinessLogic.Privilage.Entity;
using BrariNex.UI.UICommon.CustomUserControl;
using ObvaRia.Business.Entity;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BrariNex.UI.Privilage
{
    /// <summary>
    /// Has no instance state: all members are static, and the only per-grid state is the
    /// allowed-pair dictionary kept in each CustomGridView.Tag, so one static ValueChanged event
    /// serves every grid set up here.
    /// </summary>
    public class MenuPrivilageHelper
    {
        #region Const

        /// <summary>
        /// Prefix of every GridColumn.Name built here; the *_NAME constants equal this prefix plus
        /// a field name, e.g. "col" + "Module" = "colModule", which is how column hits are
        /// recognised.
        /// </summary>
        private const string COLUMN_NAME_PRE = "col";

        /// <summary>
        /// Prefix of privilege column field names: privilege 7 is bound to field "P7", and code
        /// that addresses a privilege cell rebuilds the field name the same way from the column
        /// Tag.
        /// </summary>
        private const string FIELDNAME_PRE = "P";

        private const string MODULE = "Module";

        private const string MODULE_NAME = "colModule";

        /// <summary>
        /// Field names of the two hidden id columns that every lookup reads from a row.
        /// </summary>
        private const string PARENT_MENU_ID = "ParentMenuId";

        private const string PARENT_MENU_ID_NAME = "colParentMenuId";

        private const string MENU_ID = "MenuId";

        private const string MENU_ID_NAME = "colMenuId";

        private const string MENU = "Menu";

        private const string MENU_NAME = "colMenu";

        private const string MODULE_CAPTION = "模块名称";

        private const string MENU_CAPTION = "菜单";

        /// <summary>
        /// Cell text for a granted pair; UNCHECK, the empty string, is written for a revoked pair
        /// and is also the caption of the two hidden id columns.
        /// </summary>
        private const string CHECK = "√";

        private const string UNCHECK = "";

        /// <summary>
        /// Format of keys in the allowed-pair dictionary: menu 12 with privilege 3 becomes
        /// "12#_#3".
        /// </summary>
        private const string MENU_PRIVILAGE_KEY = "{0}#_#{1}";

        #endregion

        /// <summary>
        /// 值改变事件
        /// </summary>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        public delegate void ValueChangedEventHandler(object sender, object oldValue, object newValue);

        /// <summary>
        /// 菜单权限列表点击事件
        /// </summary>
        public static event ValueChangedEventHandler ValueChanged;

        /// <summary>
        /// 初始化菜单权限列表
        /// </summary>
        /// <param name="gridControl"></param>
        /// <param name="gridView"></param>
        /// <param name="menuPrivilageView"></param>
        public static void InitializeMenuPrivilageView(CustomGridControl gridControl, CustomGridView gridView,
            MenuPrivilageView menuPrivilageView)
        {

            // Removing each handler before adding it keeps repeated initialization of the same
            // view from attaching it twice; a doubled MouseDown handler would toggle each clicked
            // cell twice and so leave it unchanged.
            gridView.MouseDown -= GridView_MouseDown;
            gridView.MouseDown += new MouseEventHandler(GridView_MouseDown);
            gridView.CustomDrawCell -= GridView_CustomDrawCell;
            gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(GridView_CustomDrawCell);

            // Cell merge lets adjacent rows with the same Module caption show as one cell spanning
            // its menu rows; privilege columns opt out in CreatePrivilageColumn.
            gridView.OptionsView.AllowCellMerge = true;

            // Columns are rebuilt from scratch, so privilege columns from an earlier
            // initialization do not survive.
            gridView.Columns.Clear();

            List<SysMenu> menuList = menuPrivilageView.Menus;
            List<Priv_OperationPrivilage> privilageList = menuPrivilageView.Privilages;

            Dictionary<int, List<int>> privilageMaps = new Dictionary<int, List<int>>();


            // Groups the flat menu/privilege pairs by menu id, e.g. pairs (12,3), (12,4), (15,3)
            // become 12 -> [3,4] and 15 -> [3].
            foreach (Priv_MenuPrivilage mp in menuPrivilageView.MenuPrivilageMaps)
            {
                if (!privilageMaps.ContainsKey(mp.MenuID))
                {
                    privilageMaps[mp.MenuID] = new List<int>();
                }
                privilageMaps[mp.MenuID].Add(mp.PrivilageID);
            }

            // Its columns mirror the grid columns one to one by FieldName, added together in
            // AddColumn.
            DataTable dtMenuPrivilage = new DataTable();

            // The id columns are hidden (visible false, index -1) but still bound, because row
            // lookups read MenuId and ParentMenuId from them.
            GridColumn colMenuId = CreateMenuColumn(MENU_ID, UNCHECK, 100, false, -1);
            AddColumn(gridView, dtMenuPrivilage, colMenuId);

            GridColumn colParentMenuId = CreateMenuColumn(PARENT_MENU_ID, UNCHECK, 100, false, -1);
            AddColumn(gridView, dtMenuPrivilage, colParentMenuId);

            // Module and Menu are the only visible menu columns, at indexes 0 and 1; the header
            // double-click in GridView_MouseDown relies on privilege columns being placed after
            // them.
            GridColumn colModule = CreateMenuColumn(MODULE, MODULE_CAPTION, 100, true, 0);
            AddColumn(gridView, dtMenuPrivilage, colModule);

            GridColumn colMenu = CreateMenuColumn(MENU, MENU_CAPTION, 150, true, 1);
            AddColumn(gridView, dtMenuPrivilage, colMenu);


            // One column per operation privilege, in list order; its visible index is the running
            // column count, which starts at 4 after the four menu columns.
            foreach (Priv_OperationPrivilage privilage in privilageList)
            {
                GridColumn col = CreatePrivilageColumn(privilage, gridView.Columns.Count);
                AddColumn(gridView, dtMenuPrivilage, col);
            }
                      

            // The allowed-pair dictionary is placed in Tag before binding, and the table is bound
            // before SetMenuView, which writes its rows through the view into the bound table.
            SetMenuPrivilageView(gridView, privilageMaps);
            gridControl.DataSource = dtMenuPrivilage;
            SetMenuView(gridView, menuList);
        }

        /// <summary>
        /// 设置菜单权限列表
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="privilageMaps"></param>
        public static void SetMenuPrivilageView(CustomGridView gridView, Dictionary<int, List<int>> privilageMaps)
        {
            // Flattens menu -> privileges into a set of string keys; a privilege id of 0 is
            // skipped, so it never makes a cell toggleable. Example: 12 -> [0, 3] yields only
            // "12#_#3".
            Dictionary<string, bool> menuPrivilageMaps = new Dictionary<string, bool>();

            foreach (KeyValuePair<int, List<int>> item in privilageMaps)
            {
                foreach (int privilageId in item.Value)
                {
                    if (privilageId != 0)
                    {
                        menuPrivilageMaps[GetMpKey(item.Key, privilageId)] = true;
                    }
                }
            }

            // The dictionary lives on the view's Tag, so it belongs to this grid only; every value
            // is true and only the presence of a key matters.
            gridView.Tag = menuPrivilageMaps;
        }

        /// <summary>
        /// 设置菜单列表
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="menuList"></param>
        public static void SetMenuView(CustomGridView gridView, List<SysMenu> menuList)
        {
            // Removes existing rows one at a time from the top, so calling this again replaces the
            // rows instead of appending to them.
            while (gridView.RowCount > 0)
            {
                gridView.DeleteRow(0);
            }

            // Root of the displayed tree: the ParentMenuId of the last menu in the list whose
            // MenuType is 0, or 0 when no menu has that type.
            int parentMenuId = 0;

            // Menu id -> caption, used to label rows with their module's caption.
            Dictionary<int, string> allMenu = new Dictionary<int, string>();

            // Children grouped by parent id, keeping list order.
            Dictionary<int, List<SysMenu>> mapMenu = new Dictionary<int, List<SysMenu>>();

            foreach (SysMenu menu in menuList)
            {
                if (menu.MenuType == 0)
                {
                    parentMenuId = menu.ParentMenuId;
                }
                allMenu[menu.MenuId] = menu.Caption;

                if (!mapMenu.ContainsKey(menu.ParentMenuId))
                {
                    mapMenu[menu.ParentMenuId] = new List<SysMenu>();
                }
                mapMenu[menu.ParentMenuId].Add(menu);
            }

            // Shows at most two levels below the root: a root child with children gets one row per
            // child, and deeper descendants get no row. If the root id has no children, the grid
            // stays empty.
            if (mapMenu.ContainsKey(parentMenuId))
            {
                foreach (SysMenu menu in mapMenu[parentMenuId])
                {
                    if (mapMenu.ContainsKey(menu.MenuId))
                    {
                        foreach (SysMenu menu2 in mapMenu[menu.MenuId])
                        {
                            // A grandchild row carries its module's id as ParentMenuId and its
                            // module's caption as Module; e.g. root 0 with module 10 "Sales"
                            // holding menus 11 and 12 gives rows (10, 11, "Sales", caption of 11)
                            // and (10, 12, "Sales", caption of 12).
                            AddRow(gridView, menu2.ParentMenuId, menu2.MenuId, allMenu[menu2.ParentMenuId], menu2.Caption);
                        }
                    }
                    else
                    {
                        // A root child without children becomes a single row, with its own caption
                        // in both Module and Menu and the root id as ParentMenuId.
                        AddRow(gridView, menu.ParentMenuId, menu.MenuId, allMenu[menu.MenuId], menu.Caption);
                    }
                }
            }
        }

        /// <summary>
        /// 获取选中的权限列表
        /// </summary>
        /// <param name="gridView"></param>
        /// <returns></returns>
        public static Dictionary<int, List<int>> GetCheckPrivilageList(CustomGridView gridView)
        {
            // Maps each listed menu id to the privilege ids checked on its row; a row with nothing
            // checked still gets an empty list.
            Dictionary<int, List<int>> mapCheckMenu = new Dictionary<int, List<int>>();
            for (int i = 0; i < gridView.RowCount; i++)
            {
                object parentMenuIdObj = gridView.GetRowCellValue(i, PARENT_MENU_ID);
                object menuIdObj = gridView.GetRowCellValue(i, MENU_ID);

                if (parentMenuIdObj != null && menuIdObj != null)
                {
                    int parentMenuId = Convert.ToInt32(parentMenuIdObj);

                    int menuId = Convert.ToInt32(menuIdObj);

                    mapCheckMenu[menuId] = new List<int>();

                    // Only privilege columns are given a Tag, so the Tag test already leaves out
                    // the id, Module and Menu columns; the Tag converted to int is the privilege
                    // id.
                    foreach (GridColumn col in gridView.Columns)
                    {
                        if (col.Name != MENU_ID_NAME &&
                            col.Name != MODULE_NAME &&
                            col.Name != MENU_NAME &&
                            col.Tag != null)
                        {
                            object cellValue = gridView.GetRowCellValue(i, col);
                            // A cell counts as granted only when it equals the check mark; empty
                            // or unset cells add nothing.
                            if (CHECK.Equals(cellValue))
                            {
                                mapCheckMenu[menuId].Add(Convert.ToInt32(col.Tag));
                            }
                        }
                    }
                    // When a menu has any grant, its parent is added with the placeholder
                    // privilege 0 unless it is already a key; e.g. menu 11 with [3] under parent
                    // 10 adds 10 -> [0]. A parent id of 0 is never added.
                    if (mapCheckMenu[menuId].Count>0 && parentMenuId != 0 && !mapCheckMenu.ContainsKey(parentMenuId))
                    {
                        mapCheckMenu[parentMenuId] = new List<int>() { 0 };
                    }
                }
            }

            return mapCheckMenu;
        }

        public static void CheckPrivilage(CustomGridView gridView, Dictionary<int, List<int>> menuPrivilageMaps)
        {
            // Does nothing for a null view or an empty map; this overload only adds check marks
            // and never clears any.
            if (gridView == null || menuPrivilageMaps == null || menuPrivilageMaps.Count == 0)
            {
                return;
            }

            // Without the allowed-pair dictionary from SetMenuPrivilageView nothing is checked.
            Dictionary<string, bool> menuPrivilageMapList = gridView.Tag as Dictionary<string, bool>;

            if (menuPrivilageMapList == null)
            {
                return;
            }

            for (int i = 0; i < gridView.RowCount; i++)
            {
                object menuIdObj = gridView.GetRowCellValue(i, MENU_ID);

                if (menuIdObj != null)
                {
                    int menuId = Convert.ToInt32(menuIdObj);
                    if (menuPrivilageMaps.ContainsKey(menuId) && menuPrivilageMaps[menuId] != null)
                    {
                        foreach (int privilageId in menuPrivilageMaps[menuId])
                        {
                            // Privilege 0, the parent placeholder that GetCheckPrivilageList
                            // produces, is ignored, so that method's output can be passed in as it
                            // is.
                            if (privilageId != 0)
                            {
                                // Pairs missing from the allowed set are skipped, so no mark lands
                                // in a cell the grid does not offer.
                                if (menuPrivilageMapList.ContainsKey(GetMpKey(menuId, privilageId)))
                                {
                                    // Goes through SetRowCellValue, so each write can raise
                                    // ValueChanged.
                                    SetRowCellValue(gridView, i, FIELDNAME_PRE + privilageId, CHECK);
                                }
                            }
                        }
                    }
                }
            }
        }

        public static void CheckPrivilage(CustomGridView gridView, int menuId, int privilageId)
        {
            // Zero ids are rejected up front, in line with 0 never being a real privilege key.
            if (gridView == null || menuId == 0 || privilageId == 0)
            {
                return;
            }

            Dictionary<string, bool> menuPrivilageMapList = gridView.Tag as Dictionary<string, bool>;

            if (menuPrivilageMapList == null)
            {
                return;
            }

            for (int i = 0; i < gridView.RowCount; i++)
            {
                object menuIdObj = gridView.GetRowCellValue(i, MENU_ID);

                // Ids are compared as text, so the int parameter matches the value stored in the
                // table; only the first row with that id is handled, and the loop ends there
                // whether or not the pair is allowed.
                if (menuIdObj != null && menuId.ToString() == menuIdObj.ToString())
                {
                    if (menuPrivilageMapList.ContainsKey(GetMpKey(menuId, privilageId)))
                    {
                        SetRowCellValue(gridView, i, FIELDNAME_PRE + privilageId, CHECK);
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Reports whether every allowed privilege cell on the selected rows holds the check mark.
        /// A value of -99 for either id means no filter: parentMenuId alone selects all rows of one
        /// module, and menuId stops after the first row with that id. Returns false when the Tag
        /// dictionary is missing, when no row matches, or when the matching rows have no allowed
        /// cell.
        /// </summary>
        public static bool IsCheckAllPrivilage(CustomGridView gridView, int parentMenuId = -99, int menuId = -99)
        {
            if (gridView == null)
            {
                return false;
            }

            Dictionary<string, bool> menuPrivilageMapList = gridView.Tag as Dictionary<string, bool>;

            if (menuPrivilageMapList == null)
            {
                return false;
            }

            bool result = false;
            for (int i = 0; i < gridView.RowCount; i++)
            {
                if (parentMenuId != -99)
                {
                    object parentMenuIdObj = gridView.GetRowCellValue(i, PARENT_MENU_ID);

                    if (parentMenuIdObj == null)
                    {
                        continue;
                    }

                    int parentMenuIdInt = Convert.ToInt32(parentMenuIdObj);

                    if (parentMenuId != parentMenuIdInt)
                    {
                        continue;
                    }
                }

                object menuIdObj = gridView.GetRowCellValue(i, MENU_ID);

                if (menuId != -99)
                {
                    if (menuIdObj == null)
                    {
                        continue;
                    }

                    int menuIdInt = Convert.ToInt32(menuIdObj);

                    if (menuId != menuIdInt)
                    {
                        continue;
                    }
                }

                if (menuIdObj != null)
                {
                    int menuIdInt = Convert.ToInt32(menuIdObj);

                    // Only columns whose Tag forms an allowed key are examined; a null Tag formats
                    // as e.g. "11#_#", which is never a key. Example: keys 11#_#3 and 11#_#4 with
                    // P3 "√" and P4 empty end in false at P4.
                    foreach (GridColumn col in gridView.Columns)
                    {
                        if (menuPrivilageMapList.ContainsKey(GetMpKey(menuIdInt, col.Tag)))
                        {
                            object cellValCheck = gridView.GetRowCellValue(i, FIELDNAME_PRE + col.Tag);

                            string cellVal = "√";

                            // The cell is compared with the check-mark string by the object !=
                            // operator, and the first mismatch ends the whole method with false.
                            if (cellValCheck != cellVal)
                            {
                                result = false;
                                return result;
                            }
                            else
                            {
                                result = true;
                            }
                        }
                    }
                }
                // With a menu filter, only the first row that passed the filters is examined.
                if (menuId != -99)
                {
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Column-wise check: true only if at least one row has the pair allowed and every such
        /// row's P&lt;id&gt; cell passes the check-mark comparison; the loop stops at the first
        /// failure.
        /// </summary>
        public static bool IsCheckAllPrivilage(CustomGridView gridView, object privilageID)
        {
            if (gridView == null)
            {
                return false;
            }

            Dictionary<string, bool> menuPrivilageMapList = gridView.Tag as Dictionary<string, bool>;

            if (menuPrivilageMapList == null)
            {
                return false;
            }

            bool result = false;

            for (int i = 0; i < gridView.RowCount; i++)
            {
                object menuIdObj = gridView.GetRowCellValue(i, MENU_ID);

                if (menuIdObj != null)
                {
                    int menuIdInt = Convert.ToInt32(menuIdObj);

                    if (menuPrivilageMapList.ContainsKey(GetMpKey(menuIdInt, privilageID)))
                    {
                        // Builds the same "P" + id field name as the other methods, via
                        // string.Format.
                        object cellValCheck = gridView.GetRowCellValue(i, string.Format("{0}{1}", FIELDNAME_PRE, privilageID));

                        string cellVal = "√";

                        if (cellValCheck != cellVal)
                        {
                            result = false;
                            break;
                        }
                        else
                        {
                            result = true;
                        }
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Writes the check mark into every allowed privilege cell of the rows picked by the same
        /// -99 filters as IsCheckAllPrivilage; pairs outside the allowed set are left untouched,
        /// and each write can raise ValueChanged.
        /// </summary>
        public static void CheckAllPrivilage(CustomGridView gridView, int parentMenuId = -99, int menuId = -99)
        {
            if (gridView == null)
            {
                return;
            }

            Dictionary<string, bool> menuPrivilageMapList = gridView.Tag as Dictionary<string, bool>;

            if (menuPrivilageMapList == null)
            {
                return;
            }

            for (int i = 0; i < gridView.RowCount; i++)
            {
                if (parentMenuId != -99)
                {
                    object parentMenuIdObj = gridView.GetRowCellValue(i, PARENT_MENU_ID);

                    if (parentMenuIdObj == null)
                    {
                        continue;
                    }

                    int parentMenuIdInt = Convert.ToInt32(parentMenuIdObj);

                    if (parentMenuId != parentMenuIdInt)
                    {
                        continue;
                    }
                }

                object menuIdObj = gridView.GetRowCellValue(i, MENU_ID);

                if (menuId != -99)
                {
                    if (menuIdObj == null)
                    {
                        continue;
                    }

                    int menuIdInt = Convert.ToInt32(menuIdObj);

                    if (menuId != menuIdInt)
                    {
                        continue;
                    }
                }

                if (menuIdObj != null)
                {
                    int menuIdInt = Convert.ToInt32(menuIdObj);

                    foreach (GridColumn col in gridView.Columns)
                    {
                        if (menuPrivilageMapList.ContainsKey(GetMpKey(menuIdInt, col.Tag)))
                        {
                            SetRowCellValue(gridView, i, FIELDNAME_PRE + col.Tag, CHECK);
                        }
                    }
                }

                // A menu filter stops the loop at the first row it matched.
                if (menuId != -99)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Counterpart of CheckAllPrivilage that writes the empty string instead of the check mark,
        /// with the same filters and events.
        /// </summary>
        public static void UnCheckAllPrivilage(CustomGridView gridView, int parentMenuId = -99, int menuId = -99)
        {
            if (gridView == null)
            {
                return;
            }

            Dictionary<string, bool> menuPrivilageMapList = gridView.Tag as Dictionary<string, bool>;

            if (menuPrivilageMapList == null)
            {
                return;
            }

            for (int i = 0; i < gridView.RowCount; i++)
            {
                if (parentMenuId != -99)
                {
                    object parentMenuIdObj = gridView.GetRowCellValue(i, PARENT_MENU_ID);

                    if (parentMenuIdObj == null)
                    {
                        continue;
                    }

                    int parentMenuIdInt = Convert.ToInt32(parentMenuIdObj);

                    if (parentMenuId != parentMenuIdInt)
                    {
                        continue;
                    }
                }

                object menuIdObj = gridView.GetRowCellValue(i, MENU_ID);

                if (menuId != -99)
                {
                    // A MenuId whose text is blank is also skipped here before conversion, as in
                    // the unfiltered branch below.
                    if (menuIdObj == null || string.IsNullOrWhiteSpace(menuIdObj.ToString()))
                    {
                        continue;
                    }

                    int menuIdInt = Convert.ToInt32(menuIdObj);

                    if (menuId != menuIdInt)
                    {
                        continue;
                    }
                }

                if (menuIdObj != null && !string.IsNullOrWhiteSpace(menuIdObj.ToString()))
                {
                    int menuIdInt = Convert.ToInt32(menuIdObj);

                    foreach (GridColumn col in gridView.Columns)
                    {
                        if (menuPrivilageMapList.ContainsKey(GetMpKey(menuIdInt, col.Tag)))
                        {
                            SetRowCellValue(gridView, i, FIELDNAME_PRE + col.Tag, UNCHECK);
                        }
                    }
                }

                if (menuId != -99)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Binds the column to field "P&lt;id&gt;" and stores the id in Tag, which the rest of the
        /// code uses to recognise privilege columns and to build keys. Editing and focus are off,
        /// so cells change only through the mouse handler and the helper methods.
        /// </summary>
        private static GridColumn CreatePrivilageColumn(Priv_OperationPrivilage privilage, int visibleIndex)
        {
            string fieldname = FIELDNAME_PRE + privilage.PrivilageID;

            string columnName = COLUMN_NAME_PRE + privilage.PrivilageID;

            GridColumn colPrivilage = new GridColumn();

            colPrivilage.AppearanceCell.Options.UseForeColor = true;

            // Cell text uses the system highlight-text color at 9.5 points, drawn over the
            // background that GridView_CustomDrawCell gives allowed cells.
            colPrivilage.AppearanceCell.ForeColor = SystemColors.HighlightText;

            colPrivilage.AppearanceCell.Options.UseFont = true;

            Font appearence = new Font(colPrivilage.AppearanceCell.Font.FontFamily, 9.5f);

            colPrivilage.AppearanceCell.Font = appearence;

            colPrivilage.AppearanceCell.Options.UseTextOptions = true;

            colPrivilage.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            colPrivilage.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;

            colPrivilage.Caption = privilage.PrivilageName;

            colPrivilage.FieldName = fieldname;

            colPrivilage.Name = columnName;

            colPrivilage.OptionsColumn.AllowEdit = false;

            colPrivilage.OptionsColumn.AllowFocus = false;

            colPrivilage.OptionsColumn.AllowSort = DefaultBoolean.True;

            // Merging is off so equal marks in adjacent rows stay separate, clickable cells.
            colPrivilage.OptionsColumn.AllowMerge = DefaultBoolean.False;

            colPrivilage.OptionsColumn.ReadOnly = true;

            colPrivilage.Tag = privilage.PrivilageID;

            colPrivilage.Visible = true;

            colPrivilage.VisibleIndex = visibleIndex;

            colPrivilage.Width = 75;

            return colPrivilage;
        }

        /// <summary>
        /// Menu columns are fixed to the left and cannot be moved, edited or focused; each gets the
        /// name "col" + field name that the *_NAME constants match.
        /// </summary>
        private static GridColumn CreateMenuColumn(string fieldName, string caption, int width, bool visible, int visibleIndex)
        {
            string columnName = COLUMN_NAME_PRE + fieldName;

            GridColumn colMenu = new GridColumn();

            colMenu.AppearanceCell.Options.UseTextOptions = true;

            colMenu.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            colMenu.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;

            colMenu.Caption = caption;

            colMenu.FieldName = fieldName;

            colMenu.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;

            colMenu.Name = columnName;

            colMenu.OptionsColumn.AllowEdit = false;

            colMenu.OptionsColumn.AllowFocus = false;

            colMenu.OptionsColumn.AllowMove = false;

            colMenu.OptionsColumn.AllowSort = DefaultBoolean.True;

            colMenu.OptionsColumn.FixedWidth = true;

            colMenu.OptionsColumn.ReadOnly = true;

            colMenu.Visible = visible;

            // A hidden column's visible index is forced to -1, whatever index was passed.
            colMenu.VisibleIndex = visible ? visibleIndex : -1;

            colMenu.Width = width;

            return colMenu;
        }

        /// <summary>
        /// Keeps grid and table columns in step. The DataColumn takes the grid column's FieldName
        /// and, built from only a name, has the default string type, so ids are stored as text and
        /// read back with Convert.ToInt32.
        /// </summary>
        private static void AddColumn(CustomGridView gridView, DataTable dataTable, GridColumn colMenu)
        {
            gridView.Columns.Add(colMenu);

            dataTable.Columns.Add(new DataColumn(colMenu.FieldName));
        }

        /// <summary>
        /// Appends a row through the view's new-item row and fills both ids and both captions on
        /// the row that AddNewRow leaves focused.
        /// </summary>
        private static void AddRow(CustomGridView gridView, int parentMenuId, int menuId, string moduleCaption,
            string caption)
        {
            gridView.AddNewRow();

            gridView.SetRowCellValue(gridView.FocusedRowHandle, PARENT_MENU_ID, parentMenuId);

            gridView.SetRowCellValue(gridView.FocusedRowHandle, MENU_ID, menuId);

            gridView.SetRowCellValue(gridView.FocusedRowHandle, MODULE, moduleCaption);

            gridView.SetRowCellValue(gridView.FocusedRowHandle, MENU, caption);

            gridView.FocusedRowHandle--;
        }

        /// <summary>
        /// Both arguments are formatted as text, so the int 12 and the stored string "12" give the
        /// same key "12#_#3"; a null privilege gives "12#_#", which matches no stored key.
        /// </summary>
        private static string GetMpKey(object menuId, object privilageId)
        {
            return string.Format(MENU_PRIVILAGE_KEY, menuId, privilageId);
        }

        /// <summary>
        /// Writes one cell by field name. Only when ValueChanged has a subscriber is the old value
        /// read first, as a string with null turned into empty; the event is raised when old and
        /// new differ under the object != operator.
        /// </summary>
        private static void SetRowCellValue(CustomGridView gridView, int rowHandle, string fieldName, object _value)
        {
            object oldValue = string.Empty;

            if (ValueChanged != null)
            {
                oldValue = gridView.GetRowCellValue(rowHandle, fieldName);

                if (oldValue != null)
                {
                    oldValue = oldValue.ToString();
                }
                else
                {
                    oldValue = string.Empty;
                }
            }

            gridView.SetRowCellValue(rowHandle, fieldName, _value);

            if (ValueChanged != null && oldValue != _value)
            {
                ValueChanged(gridView, oldValue, _value);
            }
        }

        /// <summary>
        /// Same as the field-name overload, with the cell addressed by GridColumn.
        /// </summary>
        private static void SetRowCellValue(CustomGridView gridView, int rowHandle, GridColumn column, object _value)
        {
            object oldValue = string.Empty;

            if (ValueChanged != null)
            {
                oldValue = gridView.GetRowCellValue(rowHandle, column);

                if (oldValue != null)
                {
                    oldValue = oldValue.ToString();
                }
                else
                {
                    oldValue = string.Empty;
                }
            }

            gridView.SetRowCellValue(rowHandle, column, _value);

            if (ValueChanged != null && oldValue != _value)
            {
                ValueChanged(gridView, oldValue, _value);
            }
        }

        /// <summary>
        /// Handles every click on the grid: a double-click on Module or Menu toggles rows, a
        /// double-click on a privilege header toggles that column, and a click in a row cell
        /// toggles that cell. Read-only views and views without the Tag dictionary are ignored.
        /// </summary>
        private static void GridView_MouseDown(object sender, MouseEventArgs e)
        {
            CustomGridView gridView = sender as CustomGridView;

            if (gridView == null)
            {
                return;
            }

            if (gridView.OptionsBehavior.ReadOnly)
            {
                return;
            }

            Dictionary<string, bool> menuPrivilageMapList = gridView.Tag as Dictionary<string, bool>;

            if (menuPrivilageMapList == null)
            {
                return;
            }

            GridHitInfo hitInfo = gridView.CalcHitInfo(new Point(e.X, e.Y));

            // Clicks outside any column or on the Module/Menu columns never reach the cell toggle
            // below; only a double-click there has an effect.
            if (hitInfo.Column == null || hitInfo.Column.Name == MODULE_NAME || hitInfo.Column.Name == MENU_NAME)
            {
                if (e.Clicks == 2)
                {
                    object parentMenuIdObj = gridView.GetRowCellValue(hitInfo.RowHandle, PARENT_MENU_ID);

                    if (parentMenuIdObj != null && hitInfo.Column != null)
                    {
                        // The outcome for the event raised below: 0 means everything was
                        // unchecked, 1 means everything was checked, and -1 means nothing was
                        // done.
                        int toggleOutcome = -1;

                        // On the Module column, a row whose ParentMenuId is 0 is toggled alone by
                        // both ids. Any other row toggles every row sharing its ParentMenuId, i.e.
                        // the whole merged module: rows 11 and 12 under parent 10 are all cleared
                        // if all their allowed cells were checked, otherwise all checked.
                        if (hitInfo.Column.Name == MODULE_NAME)
                        {
                            if (Convert.ToInt32(parentMenuIdObj) == 0)
                            {
                                object menuIdObj = gridView.GetRowCellValue(hitInfo.RowHandle, MENU_ID);
                                if (IsCheckAllPrivilage(gridView, Convert.ToInt32(parentMenuIdObj),
                                    Convert.ToInt32(menuIdObj)))
                                {
                                    UnCheckAllPrivilage(gridView, Convert.ToInt32(parentMenuIdObj),
                                        Convert.ToInt32(menuIdObj));
                                    toggleOutcome = 0;
                                }
                                else
                                {
                                    CheckAllPrivilage(gridView, Convert.ToInt32(parentMenuIdObj),
                                        Convert.ToInt32(menuIdObj));
                                    toggleOutcome = 1;
                                }
                            }
                            else
                            {
                                if (IsCheckAllPrivilage(gridView, Convert.ToInt32(parentMenuIdObj)))
                                {
                                    UnCheckAllPrivilage(gridView, Convert.ToInt32(parentMenuIdObj));
                                    toggleOutcome = 0;
                                }
                                else
                                {
                                    CheckAllPrivilage(gridView, Convert.ToInt32(parentMenuIdObj));
                                    toggleOutcome = 1;
                                }
                            }
                        }
                        else if (hitInfo.Column.Name == MENU_NAME)
                        {
                            // On the Menu column only the clicked row is toggled, selected by its
                            // parent and menu id.
                            object menuIdObj = gridView.GetRowCellValue(hitInfo.RowHandle, MENU_ID);
                            if (IsCheckAllPrivilage(gridView, Convert.ToInt32(parentMenuIdObj),
                                Convert.ToInt32(menuIdObj)))
                            {
                                UnCheckAllPrivilage(gridView, Convert.ToInt32(parentMenuIdObj),
                                    Convert.ToInt32(menuIdObj));
                                toggleOutcome = 0;
                            }
                            else
                            {
                                CheckAllPrivilage(gridView, Convert.ToInt32(parentMenuIdObj),
                                    Convert.ToInt32(menuIdObj));
                                toggleOutcome = 1;
                            }
                        }

                        // After the per-cell events raised by the helpers, one summary event
                        // reports the direction of the toggle, with the view as sender.
                        if (ValueChanged != null)
                        {
                            if (toggleOutcome == 0)
                            {
                                ValueChanged(sender, CHECK, UNCHECK);
                            }
                            else if (toggleOutcome == 1)
                            {
                                ValueChanged(sender, UNCHECK, CHECK);
                            }
                        }
                    }
                }
                return;
            }

            // A header hit outside any row; visible index above 1 leaves out Module (0) and Menu
            // (1).
            if (hitInfo.Column != null && hitInfo.InColumn && !hitInfo.InRow && !hitInfo.InRowCell)
            {

                if (hitInfo.Column.VisibleIndex > 1)
                {
                    if (e.Clicks == 2)
                    {
                        // The all-checked state is read once before the loop, so every allowed
                        // cell in the column gets the same value: all cleared if all were checked,
                        // otherwise all checked.
                        bool columnAllChecked = IsCheckAllPrivilage(gridView, hitInfo.Column.Tag);


                        for (int i = 0; i < gridView.RowCount; i++)
                        {
                            object menuIdObj = gridView.GetRowCellValue(i, MENU_ID);

                            if (menuIdObj != null)
                            {
                                int menuId = Convert.ToInt32(menuIdObj);

                                if (menuPrivilageMapList.ContainsKey(GetMpKey(menuId, hitInfo.Column.Tag)))
                                {
                                    string cellVal = CHECK;
                                    if (columnAllChecked)
                                    {
                                        cellVal = UNCHECK;
                                    }
                                    SetRowCellValue(gridView, i, FIELDNAME_PRE + hitInfo.Column.Tag, cellVal);
                                }
                            }
                        }
                    }
                }
                return;
            }

            // A click in a row cell toggles it only if its menu/privilege pair is allowed: a null
            // cell, or any text other than the trimmed check mark, becomes checked, and the check
            // mark becomes empty.
            if (hitInfo.InRowCell)
            {
                object menuIdObj = gridView.GetRowCellValue(hitInfo.RowHandle, MENU_ID);

                if (menuIdObj != null)
                {
                    if (menuPrivilageMapList.ContainsKey(GetMpKey(menuIdObj, hitInfo.Column.Tag)))
                    {
                        object cellValCheck = gridView.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column);

                        object cellVal = CHECK;

                        if (cellValCheck == null)
                        {
                            cellVal = CHECK;
                        }
                        else
                        {
                            if (cellValCheck.ToString().Trim() == CHECK)
                            {
                                cellVal = UNCHECK;
                            }
                            else
                            {
                                cellVal = CHECK;
                            }
                        }
                        // Writes directly to the view rather than through SetRowCellValue and
                        // raises ValueChanged itself, passing the raw old cell value.
                        gridView.SetRowCellValue(hitInfo.RowHandle, hitInfo.Column, cellVal);
                        if (cellValCheck != cellVal && ValueChanged != null)
                        {
                            ValueChanged(sender, cellValCheck, cellVal);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Paints the background of each cell whose menu/privilege pair is allowed, marking which
        /// cells a click can toggle.
        /// </summary>
        private static void GridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            CustomGridView gridView = sender as CustomGridView;

            if (gridView == null)
            {
                return;
            }

            // Negative row handles, which are not data rows, and the Module and Menu columns keep
            // their default look.
            if (e.RowHandle < 0 || e.Column.Name == MODULE_NAME || e.Column.Name == MENU_NAME)
            {
                return;
            }

            Dictionary<string, bool> menuPrivilageMapList = gridView.Tag as Dictionary<string, bool>;

            if (menuPrivilageMapList == null)
            {
                return;
            }

            object menuIdObj = gridView.GetRowCellValue(e.RowHandle, MENU_ID);

            // Non-privilege columns have a null Tag and so never form a stored key.
            if (menuIdObj != null && menuPrivilageMapList.ContainsKey(GetMpKey(menuIdObj, e.Column.Tag)))
            {
                e.Appearance.BackColor = Color.FromArgb(113, 103, 163);
            }
        }
    }
}
