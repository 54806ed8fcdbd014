// Stand-in for DevExpress WinForms (XtraTreeList, .Columns, .Nodes): a TreeList builds its nodes from the
// rows of its DataSource (a row whose ParentFieldName value names another row's KeyFieldName value hangs
// under it) and shows the expanded nodes as the rows of a plain DataGridView: the first column indented with
// an expand sign, optional check boxes (kept in CheckBoxFieldName, passed on to children and parents when
// recursive checking is on), focus and selection with the events the client handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public bool FixedWidth { get; set; }
    }

    public class TreeListColumn : Component
    {
        private string _caption;
        private int _visibleIndex = -1;
        internal TreeList TreeList;
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get { return _caption ?? FieldName; } set { _caption = value; TreeList?.LayoutChanged(); } }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int VisibleIndex { get { return _visibleIndex; } set { _visibleIndex = value; TreeList?.LayoutChanged(); } }
        public bool Visible { get { return _visibleIndex >= 0; } set { if (value != Visible) VisibleIndex = value ? (TreeList?.VisibleColumnCount ?? 0) : -1; } }
        /// <summary>
        /// Fixed is stored but never read, so a fixed column scrolls like any other; DevExpress
        /// keeps fixed columns anchored at the left or right edge.
        /// </summary>
        public FixedStyle Fixed { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo Format { get; } = new FormatInfo();
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public object Tag { get; set; }
    }

    public class TreeListColumnCollection : CollectionBase
    {
        private readonly TreeList _owner;
        internal TreeListColumnCollection(TreeList owner) { _owner = owner; }
        public TreeListColumn this[int index] { get { return (TreeListColumn)List[index]; } }
        public TreeListColumn this[string fieldName] { get { foreach (TreeListColumn c in List) if (c.FieldName == fieldName) return c; return null; } }
        public int Add(TreeListColumn column) { return List.Add(column); }
        public TreeListColumn Add() { var c = new TreeListColumn(); Add(c); return c; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) List.Add(c); }
        public TreeListColumn ColumnByFieldName(string fieldName) { return this[fieldName]; }
        protected override void OnInsertComplete(int index, object value) { ((TreeListColumn)value).TreeList = _owner; _owner.LayoutChanged(); }
        protected override void OnRemoveComplete(int index, object value) { _owner.LayoutChanged(); }
        internal List<TreeListColumn> Items { get { var l = new List<TreeListColumn>(); foreach (TreeListColumn c in List) l.Add(c); return l; } }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: a row of the data source with its child nodes.</summary>
    public class TreeListNode
    {
        private CheckState _checkState;
        internal object Row;
        internal TreeListNode(TreeList treeList, TreeListNode parent, object row, int id)
        {
            TreeList = treeList; ParentNode = parent; Row = row; Id = id;
            Nodes = new TreeListNodes(treeList, this);
        }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public TreeListNodes Nodes { get; }
        public int Id { get; }
        public object Tag { get; set; }
        /// <summary>
        /// Setting Expanded here only stores the flag, and the shown rows change only when
        /// RefreshRows runs (as ExpandAll and the click and key handlers do); in DevExpress,
        /// setting a node's Expanded shows or hides its children at once.
        /// </summary>
        public bool Expanded { get; set; }
        public int Level { get { int l = 0; for (var p = ParentNode; p != null; p = p.ParentNode) l++; return l; } }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public bool Selected { get { return TreeList.Selection.Contains(this); } set { TreeList.SetSelected(this, value); } }
        public bool Checked { get { return _checkState == CheckState.Checked; } set { TreeList.SetNodeCheckState(this, value ? CheckState.Checked : CheckState.Unchecked, true); } }
        public CheckState CheckState { get { return _checkState; } set { TreeList.SetNodeCheckState(this, value, true); } }
        internal void SetCheckStateQuiet(CheckState state) { _checkState = state; }
        public object GetValue(object column)
        {
            var field = column is TreeListColumn c ? c.FieldName : column as string;
            if (column is int i && i >= 0 && i < TreeList.Columns.Count) field = TreeList.Columns[i].FieldName;
            return TreeList.GetRowValue(Row, field);
        }
        public void SetValue(object column, object value)
        {
            var field = column is TreeListColumn c ? c.FieldName : column as string;
            TreeList.SetRowValue(Row, field, value);
            TreeList.RefreshNode(this);
        }
        /// <summary>
        /// Gives the raw value as plain text, ignoring the column's Format and editor (even though
        /// FillRow applies Format); in DevExpress it gives the text as the cell shows it.
        /// </summary>
        public string GetDisplayText(object column) { return Convert.ToString(GetValue(column)); }
        public void ExpandAll() { Expanded = true; foreach (TreeListNode n in Nodes) n.ExpandAll(); TreeList.RefreshRows(); }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>, IEnumerable
    {
        private readonly List<TreeListNode> _list = new List<TreeListNode>();
        internal TreeListNodes(TreeList treeList, TreeListNode parent) { TreeList = treeList; ParentNode = parent; }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public int Count { get { return _list.Count; } }
        public TreeListNode this[int index] { get { return _list[index]; } }
        internal void Add(TreeListNode node) { _list.Add(node); }
        internal void Clear() { _list.Clear(); }
        public int IndexOf(TreeListNode node) { return _list.IndexOf(node); }
        public IEnumerator<TreeListNode> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus }

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class BeforeFocusNodeEventArgs : EventArgs
    {
        public BeforeFocusNodeEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
        public bool CanFocus { get; set; } = true;
    }
    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);



    public class TreeListOptionsView
    {
        internal Action Changed;
        private bool _showCheckBoxes, _showIndicator = true, _showColumns = true;
        public bool ShowCheckBoxes { get { return _showCheckBoxes; } set { _showCheckBoxes = value; Changed?.Invoke(); } }
        public bool ShowIndicator { get { return _showIndicator; } set { _showIndicator = value; Changed?.Invoke(); } }
        public bool ShowColumns { get { return _showColumns; } set { _showColumns = value; Changed?.Invoke(); } }
        public DefaultBoolean ShowHierarchyIndentationLines { get; set; } = DefaultBoolean.Default;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public bool AutoWidth { get; set; } = true;
    }
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }
    public class TreeListOptionsSelection
    {
        internal Action Changed;
        private bool _multiSelect;
        public bool MultiSelect { get { return _multiSelect; } set { _multiSelect = value; Changed?.Invoke(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class TreeListMultiSelection : IEnumerable<TreeListNode>, IEnumerable
    {
        private readonly List<TreeListNode> _list = new List<TreeListNode>();
        public int Count { get { return _list.Count; } }
        public TreeListNode this[int index] { get { return _list[index]; } }
        public bool Contains(TreeListNode node) { return _list.Contains(node); }
        internal void Set(IEnumerable<TreeListNode> nodes) { _list.Clear(); _list.AddRange(nodes); }
        internal void Add(TreeListNode node) { if (!_list.Contains(node)) _list.Add(node); }
        internal void Remove(TreeListNode node) { _list.Remove(node); }
        internal void Clear() { _list.Clear(); }
        public IEnumerator<TreeListNode> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
    }

    /// <summary>See the file's head.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        private readonly DataGridView _grid;
        private readonly List<TreeListNode> _rows = new List<TreeListNode>();
        private readonly List<TreeListColumn> _cols = new List<TreeListColumn>();
        private object _dataSource;
        private IList _list;
        private PropertyDescriptorCollection _props = new PropertyDescriptorCollection(null);
        private TreeListNode _focused;
        private bool _loaded;
        private bool _filling;
        private int _init;
        private bool _checkCol;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            OptionsView.Changed = LayoutChanged;
            OptionsSelection.Changed = LayoutChanged;
            // The grid is always ReadOnly, so no cell can be edited in place, whatever
            // OptionsBehavior.Editable or a column's AllowEdit says; in DevExpress an editable
            // tree, which is the default, lets the user edit cells.
            _grid = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false, ReadOnly = true,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, BorderStyle = BorderStyle.None, BackgroundColor = SystemColors.Window,
                RowHeadersWidth = 24, ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
            };
            Controls.Add(_grid);
            _grid.CurrentCellChanged += (s, e) => { if (!_filling && _grid.CurrentCellAddress.Y >= 0) FocusRow(_grid.CurrentCellAddress.Y); };
            _grid.SelectionChanged += (s, e) => { if (!_filling) SyncSelection(); };
            _grid.CellMouseClick += OnCellMouseClick;
            _grid.CellPainting += OnCellPainting;
            _grid.KeyDown += OnGridKeyDown;
            _grid.DataError += (s, e) => e.ThrowException = false;
            _grid.Click += (s, e) => OnClick(e);
            _grid.DoubleClick += (s, e) => OnDoubleClick(e);
            _grid.MouseDown += (s, e) => OnMouseDown(e);
            _grid.MouseUp += (s, e) => OnMouseUp(e);
            Size = new Size(200, 200);
        }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListMultiSelection Selection { get; } = new TreeListMultiSelection();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public string CheckBoxFieldName { get; set; } = "";
        public string DataMember { get; set; } = "";
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event EventHandler SelectionChanged;

        void ISupportInitialize.BeginInit() { _init++; }
        void ISupportInitialize.EndInit() { if (--_init <= 0) { _init = 0; LayoutChanged(); } }
        public void BeginUpdate() { _init++; }
        public void EndUpdate() { if (--_init <= 0) { _init = 0; LayoutChanged(); } }

        internal int VisibleColumnCount { get { int n = 0; foreach (var c in Columns.Items) if (c.Visible) n++; return n; } }

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; RefreshDataSource(); }
        }

        /// <summary>Builds the nodes again from the data source.</summary>
        public void RefreshDataSource()
        {
            var old = _focused;
            _list = _dataSource == null ? null : ListBindingHelper.GetList(_dataSource, DataMember) as IList;
            _props = _list != null ? ListBindingHelper.GetListItemProperties(_list) : new PropertyDescriptorCollection(null);
            Nodes.Clear();
            Selection.Clear();
            _focused = null;
            if (_list != null)
            {
                var all = new List<TreeListNode>();
                var byKey = new Dictionary<string, object>();
                bool tree = _props.Find(KeyFieldName, true) != null && _props.Find(ParentFieldName, true) != null;
                if (tree) foreach (var row in _list) { var k = Convert.ToString(GetRowValue(row, KeyFieldName)); if (!byKey.ContainsKey(k)) byKey[k] = row; }
                var nodeOf = new Dictionary<object, TreeListNode>();
                int id = 0;
                TreeListNode Make(object row)
                {
                    if (nodeOf.TryGetValue(row, out var n)) return n;
                    TreeListNode parent = null;
                    if (tree)
                    {
                        var pk = Convert.ToString(GetRowValue(row, ParentFieldName));
                        var key = Convert.ToString(GetRowValue(row, KeyFieldName));
                        if (pk != key && byKey.TryGetValue(pk, out var prow) && prow != row) { nodeOf[row] = null; parent = Make(prow); }
                    }
                    n = new TreeListNode(this, parent, row, id++);
                    nodeOf[row] = n;
                    (parent?.Nodes ?? Nodes).Add(n);
                    if (!string.IsNullOrEmpty(CheckBoxFieldName)) n.SetCheckStateQuiet(IsTrue(GetRowValue(row, CheckBoxFieldName)) ? CheckState.Checked : CheckState.Unchecked);
                    return n;
                }
                foreach (var row in _list) if (row != null && !(nodeOf.TryGetValue(row, out var done) && done != null)) Make(row);
                if (OptionsBehavior.AllowRecursiveNodeChecking && !string.IsNullOrEmpty(CheckBoxFieldName)) foreach (var n in AllNodes()) if (!n.HasChildren) UpdateParents(n, false);
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
            }
            RefreshRows();
            var first = Nodes.Count > 0 ? Nodes[0] : null;
            // The first data a shown tree gets is loaded after the caller's work (as DevExpress loads it): its first node,
            // or the one the caller selected meanwhile, is focused then (FocusedNodeChanged), unless the caller focused one.
            if (first != null && !_loaded && IsHandleCreated)
                BeginInvoke(new MethodInvoker(() => { _loaded = true; if (_focused == null && Nodes.Count > 0) SetFocusedNode(Selection.Count > 0 ? Selection[0] : Nodes[0]); }));
            else if (first != null) SetFocusedNode(first);
            else if (old != null) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, null));
        }
        private static bool IsTrue(object v) { if (v is bool b) return b; if (v == null || v is DBNull) return false; var s = v.ToString(); return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase); }

        public void PopulateColumns()
        {
            int i = 0;
            foreach (PropertyDescriptor p in _props) if (p.IsBrowsable) Columns.Add(new TreeListColumn { FieldName = p.Name, Caption = p.DisplayName, VisibleIndex = i++ });
        }

        internal object GetRowValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            var p = _props.Find(field, false) ?? _props.Find(field, true) ?? TypeDescriptor.GetProperties(row).Find(field, true);
            return p?.GetValue(row);
        }
        internal void SetRowValue(object row, string field, object value)
        {
            if (row == null || string.IsNullOrEmpty(field)) return;
            var p = _props.Find(field, false) ?? _props.Find(field, true) ?? TypeDescriptor.GetProperties(row).Find(field, true);
            if (p == null || p.IsReadOnly) return;
            var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            try { p.SetValue(row, value == null || t.IsInstanceOfType(value) ? value : Convert.ChangeType(value, t)); } catch (Exception) { }
        }

        public object GetDataRecordByNode(TreeListNode node) { return node?.Row; }
        private List<TreeListNode> AllNodes()
        {
            var l = new List<TreeListNode>();
            void Walk(TreeListNodes ns) { foreach (TreeListNode n in ns) { l.Add(n); Walk(n.Nodes); } }
            Walk(Nodes);
            return l;
        }
        public void ExpandAll() { foreach (var n in AllNodes()) n.Expanded = true; RefreshRows(); }
        public void SetFocusedNode(TreeListNode node)
        {
            if (node == _focused) return;
            var before = new BeforeFocusNodeEventArgs(_focused, node);
            BeforeFocusNode?.Invoke(this, before);
            if (!before.CanFocus) { ShowFocus(); return; }
            var old = _focused;
            _focused = node;
            for (var p = node?.ParentNode; p != null; p = p.ParentNode) if (!p.Expanded) { p.Expanded = true; RefreshRows(); }
            if (!OptionsSelection.MultiSelect || (ModifierKeys & (Keys.Control | Keys.Shift)) == 0) Selection.Clear();
            if (node != null) Selection.Add(node);
            ShowFocus();
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }
        internal void SetSelected(TreeListNode node, bool selected)
        {
            // In single selection, selecting a node focuses it (FocusedNodeChanged), as DevExpress does.
            if (selected && !OptionsSelection.MultiSelect && node != _focused) { SetFocusedNode(node); return; }
            if (selected) { if (!OptionsSelection.MultiSelect) Selection.Clear(); Selection.Add(node); } else Selection.Remove(node);
            ShowFocus();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Checks or unchecks a node (and, with recursive checking, its children and parents); the state goes to CheckBoxFieldName.</summary>
        internal void SetNodeCheckState(TreeListNode node, CheckState state, bool raise)
        {
            if (raise)
            {
            }
            Apply(node, state);
            if (OptionsBehavior.AllowRecursiveNodeChecking)
            {
                void Down(TreeListNode n) { foreach (TreeListNode c in n.Nodes) { Apply(c, state); Down(c); } }
                Down(node);
                UpdateParents(node, true);
            }
            if (raise) RefreshCheckCells();
        }
        /// <summary>A parent is checked when all its children are, partly when some are.</summary>
        private void UpdateParents(TreeListNode node, bool store)
        {
            for (var p = node.ParentNode; p != null; p = p.ParentNode)
            {
                int on = 0, part = 0;
                foreach (TreeListNode c in p.Nodes) { if (c.CheckState == CheckState.Checked) on++; else if (c.CheckState == CheckState.Indeterminate) part++; }
                var state = on == p.Nodes.Count ? CheckState.Checked : on + part > 0 ? CheckState.Indeterminate : CheckState.Unchecked;
                if (store) Apply(p, state); else p.SetCheckStateQuiet(state);
            }
        }
        private void Apply(TreeListNode n, CheckState state)
        {
            n.SetCheckStateQuiet(state);
            if (!string.IsNullOrEmpty(CheckBoxFieldName)) SetRowValue(n.Row, CheckBoxFieldName, state != CheckState.Unchecked);
        }

        internal void LayoutChanged()
        {
            if (_init > 0) return;
            _filling = true;
            try
            {
                _grid.Rows.Clear();
                _grid.Columns.Clear();
                _cols.Clear();
                _checkCol = OptionsView.ShowCheckBoxes;
                _grid.RowHeadersVisible = OptionsView.ShowIndicator;
                _grid.ColumnHeadersVisible = OptionsView.ShowColumns;
                _grid.MultiSelect = OptionsSelection.MultiSelect;
                var visible = Columns.Items.FindAll(c => c.Visible);
                visible.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
                if (_checkCol) { _grid.Columns.Add(new DataGridViewCheckBoxColumn { Width = 24, HeaderText = "", ThreeState = true, SortMode = DataGridViewColumnSortMode.NotSortable, Frozen = true }); _cols.Add(null); }
                foreach (var c in visible)
                {
                    // Every column is NotSortable and AllowSort is never read, so a header click
                    // never sorts; in DevExpress a header click sorts by default.
                    var dc = new DataGridViewTextBoxColumn { HeaderText = c.Caption, Width = Math.Max(c.MinWidth, c.Width), SortMode = DataGridViewColumnSortMode.NotSortable, Name = c.Name, Tag = c };
                    if (OptionsView.AutoWidth) { dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; dc.FillWeight = Math.Max(1, c.Width); }
                    if (c.AppearanceHeader.Options.UseTextOptions || c.AppearanceHeader.TextOptions.HAlignment != HorzAlignment.Default) dc.HeaderCell.Style.Alignment = Align(c.AppearanceHeader);
                    if (c.AppearanceCell.Options.UseTextOptions || c.AppearanceCell.TextOptions.HAlignment != HorzAlignment.Default) dc.DefaultCellStyle.Alignment = Align(c.AppearanceCell);
                    if (c.AppearanceCell.HasForeColor) dc.DefaultCellStyle.ForeColor = c.AppearanceCell.ForeColor;
                    _grid.Columns.Add(dc);
                    _cols.Add(c);
                }
            }
            finally { _filling = false; }
            RefreshRows();
        }
        private static DataGridViewContentAlignment Align(AppearanceObject a)
        {
            return a.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : a.TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
        }

        /// <summary>One table row per node whose parents are all expanded.</summary>
        internal void RefreshRows()
        {
            if (_init > 0) return;
            _filling = true;
            try
            {
                _rows.Clear();
                void Walk(TreeListNodes ns) { foreach (TreeListNode n in ns) { _rows.Add(n); if (n.Expanded) Walk(n.Nodes); } }
                Walk(Nodes);
                _grid.Rows.Clear();
                if (_grid.Columns.Count > 0 && _rows.Count > 0) _grid.Rows.Add(_rows.Count);
                for (int r = 0; r < _rows.Count && _grid.Columns.Count > 0; r++) FillRow(r);
            }
            finally { _filling = false; }
            ShowFocus();
        }
        private void FillRow(int r)
        {
            var n = _rows[r];
            for (int i = 0; i < _cols.Count; i++)
            {
                var c = _cols[i];
                _grid.Rows[r].Cells[i].Value = c == null ? (object)n.CheckState : c.Format.FormatType != FormatType.None ? c.Format.GetDisplayText(n.GetValue(c)) : Convert.ToString(n.GetValue(c));
            }
        }
        internal void RefreshNode(TreeListNode n) { int r = _rows.IndexOf(n); if (r >= 0 && r < _grid.RowCount) { _filling = true; try { FillRow(r); } finally { _filling = false; } } }
        private void RefreshCheckCells()
        {
            if (!_checkCol) return;
            _filling = true;
            try { for (int r = 0; r < _rows.Count && r < _grid.RowCount; r++) _grid.Rows[r].Cells[0].Value = _rows[r].CheckState; }
            finally { _filling = false; }
        }
        private void ShowFocus()
        {
            if (_filling) return;
            _filling = true;
            try
            {
                int r = _focused == null ? -1 : _rows.IndexOf(_focused);
                if (r >= 0 && r < _grid.RowCount && _grid.Columns.Count > 0)
                {
                    int col = _grid.CurrentCellAddress.X >= 0 ? _grid.CurrentCellAddress.X : 0;
                    if (_grid.CurrentCellAddress.Y != r) _grid.CurrentCell = _grid.Rows[r].Cells[col];
                }
                _grid.ClearSelection();
                foreach (var n in Selection) { int i = _rows.IndexOf(n); if (i >= 0 && i < _grid.RowCount) _grid.Rows[i].Selected = true; }
            }
            catch (InvalidOperationException) { }
            finally { _filling = false; }
        }
        private void FocusRow(int r) { if (r >= 0 && r < _rows.Count) SetFocusedNode(_rows[r]); }
        private void SyncSelection()
        {
            if (!OptionsSelection.MultiSelect) return;
            var sel = new List<TreeListNode>();
            foreach (DataGridViewRow row in _grid.SelectedRows) if (row.Index < _rows.Count) sel.Add(_rows[row.Index]);
            Selection.Set(sel);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private int TreeColumn { get { return _checkCol ? 1 : 0; } }
        private Rectangle GlyphRect(int r, Rectangle cell)
        {
            var n = _rows[r];
            return new Rectangle(cell.X + 4 + n.Level * 16, cell.Y + (cell.Height - 10) / 2, 10, 10);
        }
        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _rows.Count || e.Button != MouseButtons.Left) return;
            var n = _rows[e.RowIndex];
            if (e.ColumnIndex == TreeColumn && n.HasChildren)
            {
                var cell = _grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                var g = GlyphRect(e.RowIndex, new Rectangle(Point.Empty, cell.Size)); g.Inflate(3, 3);
                if (g.Contains(e.Location)) { n.Expanded = !n.Expanded; RefreshRows(); return; }
            }
            if (_checkCol && e.ColumnIndex == 0) SetNodeCheckState(n, n.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked, true);
        }
        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            var n = _focused;
            if (n == null) return;
            if (e.KeyCode == Keys.Right && n.HasChildren && !n.Expanded) { n.Expanded = true; RefreshRows(); e.Handled = true; }
            else if (e.KeyCode == Keys.Left && n.Expanded) { n.Expanded = false; RefreshRows(); e.Handled = true; }
            else if (e.KeyCode == Keys.Space && _checkCol) { SetNodeCheckState(n, n.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked, true); e.Handled = true; }
        }
        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _rows.Count || e.ColumnIndex != TreeColumn || e.ColumnIndex >= _cols.Count) return;
            var n = _rows[e.RowIndex];
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (var b = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor)) e.Graphics.FillRectangle(b, e.CellBounds);
            var g = GlyphRect(e.RowIndex, e.CellBounds);
            if (n.HasChildren)
            {
                using (var p = new Pen(selected ? e.CellStyle.SelectionForeColor : SystemColors.ControlDarkDark))
                {
                    e.Graphics.DrawRectangle(p, g);
                    e.Graphics.DrawLine(p, g.X + 2, g.Y + 5, g.Right - 2, g.Y + 5);
                    if (!n.Expanded) e.Graphics.DrawLine(p, g.X + 5, g.Y + 2, g.X + 5, g.Bottom - 2);
                }
            }
            var tr = new Rectangle(g.Right + 4, e.CellBounds.Y, Math.Max(0, e.CellBounds.Right - g.Right - 6), e.CellBounds.Height);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font ?? _grid.Font, tr, selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
            e.Handled = true;
        }
    }
}
