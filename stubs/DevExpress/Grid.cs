// Stand-in for DevExpress WinForms (XtraGrid: GridControl, columns, views, registrators): the members the
// client's files use. A GridControl shows its MainView; the view reads the rows of the DataSource (a list,
// a DataTable, a BindingSource), takes each cell from the row's property named by the column's FieldName,
// and keeps the focused row and the selection. GridView draws through a DataGridView (GridViewDisplay.cs),
// TileView through its own painted list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, -1) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.XtraGrid
{
    /// <summary>Shows its MainView (made by CreateDefaultView when none is given) over an optional navigator.</summary>
    [ToolboxItem(true)]
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        private BaseView _mainView;
        private object _dataSource;
        private string _dataMember = "";
        private InfoCollection _availableViews;
        private bool _creatingView;
        private int _update;
        internal bool PopupOwner;

        public GridControl()
        {
            EmbeddedNavigator = new ControlNavigator { Dock = DockStyle.Bottom, Visible = false };
            EmbeddedNavigator.DefaultAction = b => (MainView as ColumnView)?.NavigatorAction(b);
            EmbeddedNavigator.TextArgs = () =>
            {
                var v = MainView as ColumnView;
                int count = v?.RowCount ?? 0, pos = v != null && v.FocusedRowHandle >= 0 ? v.FocusedRowHandle + 1 : 0;
                return new object[] { pos, count, count };
            };
            Controls.Add(EmbeddedNavigator);
            ViewCollection = new ViewRepositoryCollection(this);
            Size = new Size(400, 200);
        }

        public ControlNavigator EmbeddedNavigator { get; }
        public bool UseEmbeddedNavigator { get { return EmbeddedNavigator.Visible; } set { EmbeddedNavigator.Visible = value; } }
        public ViewRepositoryCollection ViewCollection { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        public BaseView MainView
        {
            get
            {
                if (_mainView == null && !_creatingView)
                {
                    _creatingView = true;
                    try { MainView = CreateDefaultView(); }
                    finally { _creatingView = false; }
                }
                return _mainView;
            }
            set
            {
                if (_mainView == value) return;
                if (_mainView != null && _mainView.Display != null) Controls.Remove(_mainView.Display);
                _mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.SetGridControl(this);
                var d = value.Display;
                if (d != null) { d.Dock = DockStyle.Fill; Controls.Add(d); d.BringToFront(); }
                value.OnDataSourceChanged();
            }
        }


        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                if (_dataSource == value && value != null) { RefreshDataSource(); return; }
                _dataSource = value;
                MainView?.OnDataSourceChanged();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public string DataMember { get { return _dataMember; } set { _dataMember = value ?? ""; MainView?.OnDataSourceChanged(); } }
        public event EventHandler DataSourceChanged;

        /// <summary>Re-reads the rows, as after a change to a list that does not tell of its changes.</summary>
        public void RefreshDataSource() { (MainView as ColumnView)?.RefreshData(); }

        public void BeginUpdate() { _update++; }
        public void EndUpdate() { if (--_update <= 0) { _update = 0; (MainView as ColumnView)?.RefreshData(); } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>Makes a view of a registered kind ("GridView", "BandedGridView" or one a subclass registers).</summary>
        public BaseView CreateView(string viewName)
        {
            var r = AvailableViews[viewName];
            return r?.CreateView(this);
        }
        public InfoCollection AvailableViews
        {
            get
            {
                if (_availableViews == null) { _availableViews = new InfoCollection(); RegisterAvailableViewsCore(_availableViews); }
                return _availableViews;
            }
        }
        protected virtual BaseView CreateDefaultView() { return CreateView("GridView"); }
        protected virtual void RegisterAvailableViewsCore(InfoCollection collection)
        {
            collection.Add(new GridInfoRegistrator());
            collection.Add(new DevExpress.XtraGrid.Registrator.BandedGridViewInfoRegistrator());
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); }
    }

    public class ViewRepositoryCollection : CollectionBase
    {
        private readonly GridControl _grid;
        internal ViewRepositoryCollection(GridControl grid) { _grid = grid; }
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        public int Add(BaseView view) { return List.Add(view); }
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!List.Contains(v)) List.Add(v); }
        public bool Contains(BaseView view) { return List.Contains(view); }
        protected override void OnInsertComplete(int index, object value) { ((BaseView)value).SetGridControl(_grid); }
    }

    /// <summary>A total under a column: Sum, Count, Min, Max, Average of the column's field, or a plain text (Custom).</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }
        public object SummaryValue { get; internal set; }
        internal string Text
        {
            get
            {
                if (SummaryType == SummaryItemType.None) return "";
                var fmt = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat.Contains("{") ? DisplayFormat : "{0:" + DisplayFormat + "}";
                try { return string.Format(fmt, SummaryValue); } catch (FormatException) { return Convert.ToString(SummaryValue); }
            }
        }
    }
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
    }
    public class GridColumnSummaryItemCollection : CollectionBase
    {
        public GridSummaryItem this[int index] { get { return (GridSummaryItem)List[index]; } }
        public int Add(GridSummaryItem item) { return List.Add(item); }
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat) { var i = new GridColumnSummaryItem(type, fieldName, displayFormat); List.Add(i); return i; }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) List.Add(i); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    /// <summary>A column: shows the row's FieldName value under Caption at VisibleIndex (hidden when -1).</summary>
    public class GridColumn : Component
    {
        private string _caption, _fieldName = "";
        private int _visibleIndex = -1, _width = 75;
        private bool _setVisibleIndex;
        private RepositoryItem _columnEdit;
        private ColumnSortOrder _sortOrder;
        internal long Stamp { get; set; }
        private static long _stamps;

        public GridColumn()
        {
            AppearanceCell.Changed += (s, e) => Changed();
            AppearanceHeader.Changed += (s, e) => Changed();
        }

        public ColumnView View { get; internal set; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public string Caption { get { return _caption ?? _fieldName; } set { _caption = value; Changed(); } }
        public string FieldName { get { return _fieldName; } set { _fieldName = value ?? ""; View?.OnColumnFieldChanged(); } }
        public int Width { get { return _width; } set { _width = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FixedStyle Fixed { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public bool ShowUnboundExpressionMenu { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public RepositoryItem ColumnEdit { get { return _columnEdit; } set { _columnEdit = value; Changed(); } }
        public ColumnSortOrder SortOrder { get { return _sortOrder; } set { _sortOrder = value; View?.RebuildRows(); } }

        /// <summary>Visible columns are ordered by VisibleIndex; setting one moves the column there.</summary>
        public int VisibleIndex
        {
            get { return View != null && !View.IsInitializing ? View.VisibleColumns.IndexOf(this) : _visibleIndex; }
            set
            {
                _visibleIndex = value < 0 ? -1 : value;
                Stamp = ++_stamps;
                _setVisibleIndex = true;
                View?.OnColumnVisibilityChanged(this);
            }
        }
        internal int RawVisibleIndex { get { return _visibleIndex; } set { _visibleIndex = value; } }
        public bool Visible
        {
            get { return _visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                if (!value) VisibleIndex = -1;
                else VisibleIndex = View == null ? 0 : View.VisibleColumns.Count;
            }
        }
        internal void Changed() { View?.LayoutChanged(); }
        internal void SetWidthQuiet(int width) { _width = width; }
        internal void SortOrderQuiet(ColumnSortOrder order) { _sortOrder = order; }
        public override string ToString() { return Caption; }
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        private readonly ColumnView _view;
        public GridColumnCollection(ColumnView view) { _view = view; }
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        /// <summary>The column showing a field.</summary>
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public GridColumn ColumnByFieldName(string fieldName) { foreach (GridColumn c in List) if (c.FieldName == fieldName) return c; return null; }
        public int Add(GridColumn column) { return List.Add(column); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) if (!List.Contains(c)) List.Add(c); }
        public void Remove(GridColumn column) { List.Remove(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
        protected override void OnInsertComplete(int index, object value) { ((GridColumn)value).View = _view; _view.OnColumnsChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).View = null; _view.OnColumnsChanged(); }
        protected override void OnClearComplete() { _view.OnColumnsChanged(); }
        protected override void OnClear() { foreach (GridColumn c in List) c.View = null; }
        public new IEnumerator<GridColumn> GetEnumerator() { foreach (GridColumn c in List) yield return c; }
    }

    public class GridColumnReadOnlyCollection : ReadOnlyCollectionBase, IEnumerable<GridColumn>
    {
        internal GridColumnReadOnlyCollection(IEnumerable<GridColumn> columns) { foreach (var c in columns) InnerList.Add(c); }
        public GridColumn this[int index] { get { return (GridColumn)InnerList[index]; } }
        public int IndexOf(GridColumn column) { return InnerList.IndexOf(column); }
        public bool Contains(GridColumn column) { return InnerList.Contains(column); }
        public new IEnumerator<GridColumn> GetEnumerator() { foreach (GridColumn c in InnerList) yield return c; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowObjectChangedEventArgs : EventArgs
    {
        public FocusedRowObjectChangedEventArgs(int focusedRowHandle, object row) { FocusedRowHandle = focusedRowHandle; Row = row; }
        public int FocusedRowHandle { get; }
        public object Row { get; }
    }
    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);


    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public object Value { get; internal set; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; internal set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds) { Graphics = graphics; Bounds = bounds; Cache = new DevExpress.Utils.Drawing.GraphicsCache(graphics); }
        public Graphics Graphics { get; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics g, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
            : base(g, bounds) { Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
        public AppearanceObject Appearance { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        internal bool Painted;
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>The base of the views: belongs to a GridControl, draws through its Display control.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        private int _init, _update;
        public BaseView() { }
        public GridControl GridControl { get; set; }
        internal void SetGridControl(GridControl grid) { GridControl = grid; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string ViewCaption { get; set; }
        public int DetailHeight { get; set; } = 350;
        protected virtual string ViewName { get { return "BaseView"; } }
        public bool IsInitializing { get { return _init > 0; } }
        internal bool IsUpdating { get { return _update > 0 || _init > 0; } }

        void ISupportInitialize.BeginInit() { _init++; }
        void ISupportInitialize.EndInit() { if (--_init <= 0) { _init = 0; OnEndInit(); } }
        public virtual void BeginUpdate() { _update++; }
        public virtual void EndUpdate() { if (--_update <= 0) { _update = 0; OnEndUpdate(); } }
        internal virtual void OnEndInit() { }
        internal virtual void OnEndUpdate() { }

        /// <summary>The control that draws the view inside the GridControl.</summary>
        internal virtual Control Display { get { return null; } }
        internal virtual void OnDataSourceChanged() { }
        public virtual void Invalidate() { Display?.Invalidate(true); }
        public void Focus() { Display?.Focus(); }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseWheel;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        internal void RaiseMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }
        internal void RaiseMouseWheel(MouseEventArgs e) { MouseWheel?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }

        /// <summary>Forwards a plain control's input events as the view's own.</summary>
        internal void HookInput(Control c)
        {
            c.Click += (s, e) => RaiseClick(e is MouseEventArgs m ? DXMouseEventArgs.GetMouseArgs(m) : e);
            c.DoubleClick += (s, e) => RaiseDoubleClick(e is MouseEventArgs m ? DXMouseEventArgs.GetMouseArgs(m) : DXMouseEventArgs.GetMouseArgs(new MouseEventArgs(MouseButtons.Left, 2, c.PointToClient(Control.MousePosition).X, c.PointToClient(Control.MousePosition).Y, 0)));
            c.MouseDown += (s, e) => RaiseMouseDown(DXMouseEventArgs.GetMouseArgs(e));
            c.MouseUp += (s, e) => RaiseMouseUp(DXMouseEventArgs.GetMouseArgs(e));
            c.MouseMove += (s, e) => RaiseMouseMove(DXMouseEventArgs.GetMouseArgs(e));
            c.MouseWheel += (s, e) => RaiseMouseWheel(DXMouseEventArgs.GetMouseArgs(e));
            c.KeyDown += (s, e) => RaiseKeyDown(e);
            c.KeyPress += (s, e) => RaiseKeyPress(e);
        }
    }

    public class ColumnViewOptionsBehavior
    {
        internal Action Changed;
        private bool _editable = true, _readOnly;
        public bool Editable { get { return _editable; } set { _editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; Changed?.Invoke(); } }
        public bool AutoPopulateColumns { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridEditingMode EditingMode { get; set; }
    }

    /// <summary>A view of rows and columns: the data, the focused row, the selection and their events.</summary>
    public class ColumnView : BaseView
    {
        private IList _list;
        private PropertyDescriptorCollection _props = new PropertyDescriptorCollection(null);
        private int[] _rows = new int[0];
        private int _focused = GridControl.InvalidRowHandle;
        private object _focusedRow;
        private readonly HashSet<int> _selected = new HashSet<int>();
        private IBindingList _notifier;
        private string _findFilterText = "";
        private readonly Dictionary<object, Dictionary<GridColumn, object>> _unbound = new Dictionary<object, Dictionary<GridColumn, object>>();
        internal bool SuppressEvents;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            OptionsBehavior.Changed = LayoutChanged;
        }
        public ColumnView(GridControl grid) : this() { SetGridControl(grid); }

        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        internal virtual GridColumn CreateColumn() { return new GridColumn(); }

        /// <summary>The visible columns in VisibleIndex order.</summary>
        public virtual GridColumnReadOnlyCollection VisibleColumns
        {
            get
            {
                var list = new List<GridColumn>();
                foreach (GridColumn c in Columns) if (c.RawVisibleIndex >= 0) list.Add(c);
                list.Sort((a, b) => a.RawVisibleIndex != b.RawVisibleIndex ? a.RawVisibleIndex.CompareTo(b.RawVisibleIndex) : b.Stamp.CompareTo(a.Stamp));
                return new GridColumnReadOnlyCollection(list);
            }
        }

        internal void OnColumnVisibilityChanged(GridColumn column)
        {
            if (!IsInitializing) NormalizeVisibleIndexes(column);
            LayoutChanged();
        }
        /// <summary>Puts the columns at 0..n-1 keeping their order; a column just moved goes before one already at its place.</summary>
        private void NormalizeVisibleIndexes(GridColumn moved)
        {
            var cols = new List<GridColumn>();
            foreach (GridColumn c in Columns) if (c.RawVisibleIndex >= 0 && c != moved) cols.Add(c);
            cols.Sort((a, b) => a.RawVisibleIndex != b.RawVisibleIndex ? a.RawVisibleIndex.CompareTo(b.RawVisibleIndex) : Columns.IndexOf(a).CompareTo(Columns.IndexOf(b)));
            if (moved != null && moved.RawVisibleIndex >= 0) cols.Insert(Math.Min(moved.RawVisibleIndex, cols.Count), moved);
            for (int i = 0; i < cols.Count; i++) cols[i].RawVisibleIndex = i;
        }
        internal override void OnEndInit()
        {
            if (SuppressEvents) return;
            var cols = new List<GridColumn>();
            foreach (GridColumn c in Columns) if (c.RawVisibleIndex >= 0) cols.Add(c);
            cols.Sort((a, b) => a.RawVisibleIndex != b.RawVisibleIndex ? a.RawVisibleIndex.CompareTo(b.RawVisibleIndex) : Columns.IndexOf(a).CompareTo(Columns.IndexOf(b)));
            for (int i = 0; i < cols.Count; i++) cols[i].RawVisibleIndex = i;
            OnLayoutChanged();
            OnDataSourceChanged();
        }
        internal override void OnEndUpdate()
        {
            if (SuppressEvents || IsUpdating) return;
            NormalizeVisibleIndexes(null);
            OnLayoutChanged();
            RebuildRows();
        }
        internal void OnColumnsChanged() { if (!IsUpdating) { NormalizeVisibleIndexes(null); LayoutChanged(); } }
        internal void OnColumnFieldChanged() { LayoutChanged(); }
        /// <summary>The columns changed: the display rebuilds its columns.</summary>
        public virtual void LayoutChanged() { if (!IsUpdating) OnLayoutChanged(); }
        internal virtual void OnLayoutChanged() { }
        internal virtual void BestFitColumn(GridColumn column) { }

        // ---- data ----
        public object DataSource { get { return GridControl?.DataSource; } }
        internal IList List { get { return _list; } }

        internal override void OnDataSourceChanged()
        {
            if (IsUpdating) return;
            if (_notifier != null) _notifier.ListChanged -= OnListChanged;
            _notifier = null;
            var ds = DataSource;
            _list = ds == null ? null : ListBindingHelper.GetList(ds, GridControl?.DataMember ?? "") as IList;
            _props = _list != null ? ListBindingHelper.GetListItemProperties(_list) : new PropertyDescriptorCollection(null);
            if (_list is IBindingList bl) { _notifier = bl; bl.ListChanged += OnListChanged; }
            _unbound.Clear();
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && _props.Count > 0) PopulateColumns();
            _selected.Clear();
            _focused = GridControl.InvalidRowHandle;
            RebuildRows();
        }
        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                _props = ListBindingHelper.GetListItemProperties(_list);
            if (e.ListChangedType == ListChangedType.Reset) _selected.Clear();
            RebuildRows();
        }

        /// <summary>Re-reads the rows and redraws.</summary>
        public virtual void RefreshData() { RebuildRows(); }

        /// <summary>The row handles: the list's rows that pass the find text, sorted by the sorted column.</summary>
        internal void RebuildRows()
        {
            if (IsUpdating) return;
            int n = _list?.Count ?? 0;
            var rows = new List<int>(n);
            var filterCols = string.IsNullOrEmpty(_findFilterText) ? null : VisibleColumns;
            for (int i = 0; i < n; i++)
            {
                if (filterCols != null)
                {
                    bool hit = false;
                    foreach (var c in filterCols)
                    {
                        var t = GetDisplayTextByIndex(i, c);
                        if (t != null && t.IndexOf(_findFilterText, StringComparison.CurrentCultureIgnoreCase) >= 0) { hit = true; break; }
                    }
                    if (!hit) continue;
                }
                rows.Add(i);
            }
            GridColumn sortCol = null;
            // Only the first column in Columns with a sort order is used. The rows are sorted by
            // that column alone, whatever the other columns' SortOrder. XtraGrid instead sorts by
            // every sorted column in turn, in SortIndex order.
            foreach (GridColumn c in Columns) if (c.SortOrder != ColumnSortOrder.None) { sortCol = c; break; }
            if (sortCol != null)
            {
                var keys = new Dictionary<int, object>();
                foreach (var i in rows) keys[i] = GetValueByIndex(i, sortCol);
                int dir = sortCol.SortOrder == ColumnSortOrder.Descending ? -1 : 1;
                var ordered = new List<int>(rows);
                ordered.Sort((a, b) => { int r = dir * CompareValues(keys[a], keys[b]); return r != 0 ? r : a.CompareTo(b); });
                rows = ordered;
            }
            _rows = rows.ToArray();
            var keep = new HashSet<int>();
            foreach (var h in _selected) if (h < _rows.Length) keep.Add(h);
            _selected.Clear(); _selected.UnionWith(keep);
            LoadSelectionFromField();
            OnRowsChanged();
            int focus = _focused;
            if (_rows.Length == 0) focus = GridControl.InvalidRowHandle;
            else if (focus < 0) focus = 0;
            else if (focus >= _rows.Length) focus = _rows.Length - 1;
            SetFocusedRow(focus, true);
            GridControl?.EmbeddedNavigator.UpdateText();
        }
        private static int CompareValues(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
            if (b == null || b is DBNull) return 1;
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }
        internal virtual void OnRowsChanged() { }

        /// <summary>Narrows the rows to those with a visible cell containing the text (the find panel, a SearchControl).</summary>
        public string FindFilterText { get { return _findFilterText; } set { _findFilterText = value ?? ""; RebuildRows(); } }

        public int RowCount { get { return _rows.Length; } }
        public int DataRowCount { get { return _rows.Length; } }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < _rows.Length; }

        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? _list[_rows[rowHandle]] : null; }
        public object GetFocusedRow() { return GetRow(_focused); }

        internal PropertyDescriptor FindProperty(object row, string field)
        {
            if (string.IsNullOrEmpty(field)) return null;
            var p = _props.Find(field, false) ?? _props.Find(field, true);
            if (p == null && row != null && !(row is DataRowView)) p = TypeDescriptor.GetProperties(row).Find(field, false);
            return p;
        }
        internal Type GetColumnType(GridColumn column)
        {
            var p = FindProperty(_list != null && _list.Count > 0 ? _list[0] : null, column.FieldName);
            return p?.PropertyType ?? typeof(object);
        }

        internal object GetValueByIndex(int listIndex, GridColumn column)
        {
            if (_list == null || listIndex < 0 || listIndex >= _list.Count || column == null) return null;
            var row = _list[listIndex];
            var p = FindProperty(row, column.FieldName);
            if (p != null && column.UnboundType == UnboundColumnType.Bound) return p.GetValue(row);
            if (row != null && _unbound.TryGetValue(row, out var d) && d.TryGetValue(column, out var v)) return v;
            return null;
        }
        private void SetValueByIndex(int listIndex, GridColumn column, object value)
        {
            var row = _list[listIndex];
            var p = FindProperty(row, column.FieldName);
            if (p != null && column.UnboundType == UnboundColumnType.Bound)
            {
                if (p.IsReadOnly) return;
                p.SetValue(row, ConvertTo(value, p.PropertyType));
                return;
            }
            if (row == null) return;
            if (!_unbound.TryGetValue(row, out var d)) _unbound[row] = d = new Dictionary<GridColumn, object>();
            d[column] = value;
        }
        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value)) return value;
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (value is string s && s.Length == 0 && t != typeof(string)) return Nullable.GetUnderlyingType(type) != null || !t.IsValueType ? null : Activator.CreateInstance(t);
            try { return TypeDescriptor.GetConverter(t).ConvertFrom(null, CultureInfo.CurrentCulture, value is string ? value : Convert.ToString(value, CultureInfo.CurrentCulture)); }
            catch (Exception) { return Convert.ChangeType(value, t, CultureInfo.CurrentCulture); }
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return IsValidRowHandle(rowHandle) ? GetValueByIndex(_rows[rowHandle], column) : null; }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (!IsValidRowHandle(rowHandle)) return null;
            var col = Columns.ColumnByFieldName(fieldName);
            if (col != null) return GetRowCellValue(rowHandle, col);
            var row = GetRow(rowHandle);
            return FindProperty(row, fieldName)?.GetValue(row);
        }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) { return IsValidRowHandle(rowHandle) ? GetDisplayTextByIndex(_rows[rowHandle], column) : ""; }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName)); }

        /// <summary>The text of a cell: the column's format, else its editor's, then CustomColumnDisplayText.</summary>
        internal string GetDisplayTextByIndex(int listIndex, GridColumn column)
        {
            if (column == null) return "";
            var v = GetValueByIndex(listIndex, column);
            string text;
            if (column.DisplayFormat.FormatType != FormatType.None) text = column.DisplayFormat.GetDisplayText(v);
            else if (column.ColumnEdit != null) text = column.ColumnEdit.GetDisplayText(v);
            else if (v is DateTime d) text = d.ToString("d");
            else text = v == null || v is DBNull ? "" : v.ToString();
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs { Column = column, Value = v, DisplayText = text, ListSourceRowIndex = listIndex };
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? "";
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!IsValidRowHandle(rowHandle) || column == null) return;
            SetValueByIndex(_rows[rowHandle], column, value);
            RefreshRowCell(rowHandle, column);
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var col = Columns.ColumnByFieldName(fieldName);
            if (col != null) { SetRowCellValue(rowHandle, col, value); return; }
            var row = GetRow(rowHandle);
            var p = FindProperty(row, fieldName);
            if (p != null && !p.IsReadOnly) { p.SetValue(row, ConvertTo(value, p.PropertyType)); RefreshRow(rowHandle); }
        }

        /// <summary>
        /// Both refresh methods repaint the whole view here, whatever handle or column is passed.
        /// XtraGrid redraws just the given row or cell.
        /// </summary>
        public virtual void RefreshRow(int rowHandle) { Invalidate(); }
        public virtual void RefreshRowCell(int rowHandle, GridColumn column) { Invalidate(); }

        public void PopulateColumns()
        {
            BeginUpdate();
            try
            {
                Columns.Clear();
                int i = 0;
                foreach (PropertyDescriptor p in _props)
                {
                    if (!p.IsBrowsable) continue;
                    var c = CreateColumn();
                    c.FieldName = p.Name; c.Caption = p.DisplayName; c.RawVisibleIndex = i++; c.Name = "col" + p.Name;
                    Columns.Add(c);
                }
            }
            finally { EndUpdateSilently(); }
            LayoutChanged();
        }
        private void EndUpdateSilently() { SuppressEvents = true; try { base.EndUpdate(); } finally { SuppressEvents = false; } }

        public void DeleteRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || _list.IsReadOnly || _list.IsFixedSize) return;
            _list.RemoveAt(_rows[rowHandle]);
            if (_notifier == null) RebuildRows();
        }
        /// <summary>
        /// The new item goes into the list at once and is focused with an ordinary row handle. In
        /// XtraGrid it is focused as the new-item row, with a negative handle, until that row is
        /// posted.
        /// </summary>
        public void AddNewRow()
        {
            if (_list == null) return;
            object item = null;
            if (_list is IBindingList bl && bl.AllowNew) item = bl.AddNew();
            else
            {
                var t = ListBindingHelper.GetListItemType(_list);
                if (t != null && t.GetConstructor(Type.EmptyTypes) != null && !_list.IsFixedSize) { item = Activator.CreateInstance(t); _list.Add(item); }
            }
            if (_notifier == null) RebuildRows();
            if (item != null) for (int h = 0; h < _rows.Length; h++) if (_list[_rows[h]] == item) { FocusedRowHandle = h; break; }
        }

        // ---- focus ----
        /// <summary>The focused row; FocusedRowChanged (and FocusedRowObjectChanged) follow a change; with multi-select the focused row becomes the selection (SelectionChanged).</summary>
        public int FocusedRowHandle
        {
            get { return _focused; }
            set
            {
                if (_rows.Length == 0) { SetFocusedRow(GridControl.InvalidRowHandle, false); return; }
                // Here a negative handle is ignored, so neither the new-item row nor a group row
                // can be focused. In XtraGrid, group rows and the new-item row have negative
                // handles and can take the focus.
                if (value < 0) return;
                SetFocusedRow(Math.Min(value, _rows.Length - 1), false);
            }
        }
        internal void SetFocusedRow(int handle, bool dataChanged)
        {
            int prev = _focused;
            var prevRow = _focusedRow;
            _focused = handle;
            _focusedRow = GetRow(handle);
            bool selChanged = false;
            if (OptionsMultiSelect && !CheckBoxSelection && handle >= 0 && (prev != handle || dataChanged) && !_inSelectionSync)
            {
                // Here Shift works like Ctrl: either key only adds the newly focused row to the
                // selection. In XtraGrid, Shift selects the whole range from the anchor row to the
                // focused row.
                selChanged = ControlHeld ? !_selected.Contains(handle) : !(_selected.Count == 1 && _selected.Contains(handle));
                if (!ControlHeld) { _selected.Clear(); }
                _selected.Add(handle);
            }
            OnFocusedRowShown(handle);
            if (prev != handle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
            if (!ReferenceEquals(prevRow, _focusedRow) || prev != handle) FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(handle, _focusedRow));
            if (selChanged) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            GridControl?.EmbeddedNavigator.UpdateText();
        }
        internal void SetFocusedRowFromDisplay(int handle)
        {
            _inSelectionSync = true;
            try { SetFocusedRow(handle, false); }
            finally { _inSelectionSync = false; }
        }
        private static bool ControlHeld { get { return (Control.ModifierKeys & (Keys.Control | Keys.Shift)) != 0; } }
        internal virtual void OnFocusedRowShown(int handle) { }
        public void MoveFirst() { FocusedRowHandle = 0; }
        internal void MoveBy(int delta) { if (RowCount > 0) FocusedRowHandle = Math.Max(0, Math.Min(RowCount - 1, _focused + delta)); }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { if (_focused + 1 < RowCount) FocusedRowHandle = _focused + 1; }
        public void MovePrev() { if (_focused > 0) FocusedRowHandle = _focused - 1; }

        /// <summary>The built-in navigator buttons move the focus, add and remove rows.</summary>
        internal void NavigatorAction(NavigatorButtonBase b)
        {
            // Only the moving buttons, Append and Remove act here; any other button kind, such as
            // the editing ones, does nothing. In XtraGrid the editing buttons start, post or
            // cancel the row edit.
            switch (b.ButtonType)
            {
                case NavigatorButtonType.First: MoveFirst(); break;
                case NavigatorButtonType.Prev: MovePrev(); break;
                case NavigatorButtonType.Next: MoveNext(); break;
                case NavigatorButtonType.Last: MoveLast(); break;
                case NavigatorButtonType.PrevPage: MoveBy(-PageRows); break;
                case NavigatorButtonType.NextPage: MoveBy(PageRows); break;
                case NavigatorButtonType.Append: AddNewRow(); break;
                case NavigatorButtonType.Remove: DeleteRow(_focused); break;
            }
        }
        /// <summary>
        /// A page is a fixed ten rows here. XtraGrid pages by the number of rows that fit in the
        /// view.
        /// </summary>
        internal virtual int PageRows { get { return 10; } }

        // ---- selection ----
        internal virtual bool OptionsMultiSelect { get { return false; } }
        internal virtual bool CheckBoxSelection { get { return false; } }
        private bool _inSelectionSync;

        /// <summary>The rows' own bool field that holds their selection, when the view names one.</summary>
        internal virtual string SelectorField { get { return null; } }
        private void LoadSelectionFromField()
        {
            var field = SelectorField;
            if (string.IsNullOrEmpty(field)) return;
            _selected.Clear();
            for (int h = 0; h < _rows.Length; h++) if (GetRowCellValue(h, field) is bool b && b) _selected.Add(h);
        }
        private void StoreSelection()
        {
            var field = SelectorField;
            if (string.IsNullOrEmpty(field)) return;
            for (int h = 0; h < _rows.Length; h++)
            {
                var row = GetRow(h);
                var p = FindProperty(row, field);
                if (p != null && !p.IsReadOnly && p.PropertyType == typeof(bool)) p.SetValue(row, _selected.Contains(h));
            }
        }

        public int[] GetSelectedRows()
        {
            if (!OptionsMultiSelect) return IsValidRowHandle(_focused) ? new[] { _focused } : new int[0];
            var list = new List<int>(_selected);
            list.Sort();
            return list.ToArray();
        }
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
        public bool IsRowSelected(int rowHandle) { return OptionsMultiSelect ? _selected.Contains(rowHandle) : rowHandle == _focused && rowHandle >= 0; }
        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || !OptionsMultiSelect || !_selected.Add(rowHandle)) return;
            StoreSelection();
            OnSelectionShown();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Add, rowHandle));
        }
        public void UnselectRow(int rowHandle)
        {
            if (!_selected.Remove(rowHandle)) return;
            StoreSelection();
            OnSelectionShown();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Remove, rowHandle));
        }
        public void SelectAll()
        {
            if (!OptionsMultiSelect) return;
            for (int h = 0; h < _rows.Length; h++) _selected.Add(h);
            StoreSelection();
            OnSelectionShown();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }
        public void ClearSelection()
        {
            if (_selected.Count == 0) return;
            _selected.Clear();
            StoreSelection();
            OnSelectionShown();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }
        internal void ToggleRowSelected(int rowHandle) { if (_selected.Contains(rowHandle)) UnselectRow(rowHandle); else SelectRow(rowHandle); }
        /// <summary>The display's own row selection becomes the view's.</summary>
        internal void SyncSelection(IEnumerable<int> handles)
        {
            var set = new HashSet<int>(handles);
            if (set.SetEquals(_selected)) return;
            _selected.Clear(); _selected.UnionWith(set);
            StoreSelection();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }
        internal virtual void OnSelectionShown() { Invalidate(); }

        /// <summary>A click or Enter on a row (the search look-up takes the row and closes).</summary>
        internal Action<int> RowActivated;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
    }


    /// <summary>
    /// The painter, view-info and handler classes here only keep the view they were given. In
    /// XtraGrid they work out the layout, paint the view and handle its input.
    /// </summary>
    public class BaseViewPainter { public BaseViewPainter(BaseView view) { View = view; } public BaseView View { get; } }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    public class BaseViewInfo { public BaseViewInfo(BaseView view) { View = view; } public BaseView View { get; } }
}

namespace DevExpress.XtraGrid.Views.Base.Handler
{
    public class BaseViewHandler { public BaseViewHandler(BaseView view) { View = view; } public BaseView View { get; } }
}

namespace DevExpress.XtraGrid.Registrator
{
    /// <summary>Names a kind of view and makes it.</summary>
    public abstract class BaseInfoRegistrator
    {
        public abstract string ViewName { get; }
        public abstract BaseView CreateView(GridControl grid);
        public virtual DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo CreateViewInfo(BaseView view) { return new DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo(view); }
        public virtual DevExpress.XtraGrid.Views.Base.Handler.BaseViewHandler CreateHandler(BaseView view) { return new DevExpress.XtraGrid.Views.Base.Handler.BaseViewHandler(view); }
        public virtual BaseViewPainter CreatePainter(BaseView view) { return new BaseViewPainter(view); }
    }

    public class GridInfoRegistrator : BaseInfoRegistrator
    {
        public override string ViewName { get { return "GridView"; } }
        public override BaseView CreateView(GridControl grid) { return new GridView(grid); }
        public override DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo CreateViewInfo(BaseView view) { return new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo(view as GridView); }
        public override DevExpress.XtraGrid.Views.Base.Handler.BaseViewHandler CreateHandler(BaseView view) { return new DevExpress.XtraGrid.Views.Grid.Handler.GridHandler(view as GridView); }
        public override BaseViewPainter CreatePainter(BaseView view) { return new DevExpress.XtraGrid.Views.Grid.Drawing.GridPainter(view as GridView); }
    }

    public class BandedGridViewInfoRegistrator : GridInfoRegistrator
    {
        public override string ViewName { get { return "BandedGridView"; } }
        public override BaseView CreateView(GridControl grid) { return new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView(grid); }
    }

    public class InfoCollection : CollectionBase
    {
        public void Add(BaseInfoRegistrator registrator) { List.Add(registrator); }
        public BaseInfoRegistrator this[int index] { get { return (BaseInfoRegistrator)List[index]; } }
        /// <summary>The last registration of a name wins, so a subclass can replace a built-in view.</summary>
        public BaseInfoRegistrator this[string viewName]
        {
            get { for (int i = List.Count - 1; i >= 0; i--) if (((BaseInfoRegistrator)List[i]).ViewName == viewName) return (BaseInfoRegistrator)List[i]; return null; }
        }
    }
}
