// Stand-in for DevExpress WinForms (XtraGrid.Views.Grid, .BandedGrid, ViewInfo, Handler, Drawing): GridView and
// BandedGridView drawn through a plain DataGridView filled with the view's rows (GridViewDisplay below). Clicks,
// focus, selection (also by a check-box column), editing, repository-item cells (check boxes, buttons and links),
// sorting by header click, a footer with the column totals and the custom-draw events the client handles.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Imitates the GridView and its banded variant by showing the rows in a standard WinForms
    /// DataGridView (GridViewDisplay); DevExpress instead paints its own grid. OnLayoutChanged
    /// rebuilds the table's columns and refills every cell from the view's display text.
    /// OnRowsChanged only refills the rows. Check-box selection appears as a leading read-only
    /// check-box column. A cell click is raised as RowClick and RowCellClick, then passed to the
    /// cell's repository item as a check toggle, a button click or a link open. A header click
    /// sorts, and the footer strip recomputes the column totals each time it paints.
    /// </summary>
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus }
    public enum GridMultiSelectMode { RowSelect, CheckBoxRowSelect }
    public enum GridEditingMode { Default, EditFormInplaceHideCurrentRow }

    public class GridViewAppearances
    {
        internal event EventHandler Changed;
        private AppearanceObject Make() { var a = new AppearanceObject(); a.Changed += (s, e) => Changed?.Invoke(this, e); return a; }
        public GridViewAppearances()
        {
            HeaderPanel = Make(); Row = Make(); FocusedRow = Make(); SelectedRow = Make(); OddRow = Make();
            FooterPanel = Make(); Empty = Make(); GroupPanel = Make(); FocusedCell = Make(); ViewCaption = Make(); BandPanel = Make();
        }
        public AppearanceObject HeaderPanel { get; }
        public AppearanceObject Row { get; }
        public AppearanceObject FocusedRow { get; }
        public AppearanceObject SelectedRow { get; }
        public AppearanceObject OddRow { get; }
        public AppearanceObject FooterPanel { get; }
        public AppearanceObject Empty { get; }
        public AppearanceObject GroupPanel { get; }
        public AppearanceObject FocusedCell { get; }
        public AppearanceObject ViewCaption { get; }
        public AppearanceObject BandPanel { get; }
    }

    public class GridOptionsView
    {
        internal Action Changed;
        private bool _showIndicator = true, _columnAutoWidth = true, _showFooter, _showColumnHeaders = true, _rowAutoHeight, _showBands = true;
        /// <summary>
        /// Nothing here reads ShowGroupPanel or GroupPanelText, so no group panel is shown and rows
        /// cannot be grouped. In DevExpress the group panel shows above the column headers by
        /// default.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get { return _showIndicator; } set { _showIndicator = value; Changed?.Invoke(); } }
        public bool ColumnAutoWidth { get { return _columnAutoWidth; } set { _columnAutoWidth = value; Changed?.Invoke(); } }
        public bool ShowFooter { get { return _showFooter; } set { _showFooter = value; Changed?.Invoke(); } }
        public bool ShowColumnHeaders { get { return _showColumnHeaders; } set { _showColumnHeaders = value; Changed?.Invoke(); } }
        public bool RowAutoHeight { get { return _rowAutoHeight; } set { _rowAutoHeight = value; Changed?.Invoke(); } }
        public bool ShowBands { get { return _showBands; } set { _showBands = value; Changed?.Invoke(); } }
        /// <summary>
        /// AllowCellMerge and ShowViewCaption are never read here, so cells are never merged and no
        /// caption is drawn. In DevExpress they merge equal neighbouring cells and show a caption
        /// bar above the view.
        /// </summary>
        public bool AllowCellMerge { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowViewCaption { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
    }

    public class GridOptionsSelection
    {
        internal Action Changed;
        private bool _multiSelect;
        private GridMultiSelectMode _mode;
        public bool MultiSelect { get { return _multiSelect; } set { _multiSelect = value; Changed?.Invoke(); } }
        public GridMultiSelectMode MultiSelectMode { get { return _mode; } set { _mode = value; Changed?.Invoke(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public int CheckBoxSelectorColumnWidth { get; set; }
        /// <summary>A bool field of the rows that holds whether each row is selected (check-box selection).</summary>
        public string CheckBoxSelectorField { get { return _selectorField; } set { _selectorField = value ?? ""; Changed?.Invoke(); } }
        private string _selectorField = "";
    }

    public class GridOptionsCustomization
    {
        /// <summary>
        /// AllowColumnMoving and AllowFilter have no effect here. Headers cannot be dragged,
        /// because the DataGridView keeps its default of no user column reordering, and headers
        /// have no filter buttons. In DevExpress both are on by default.
        /// </summary>
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowBandMoving { get; set; } = true;
    }
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
    }
    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
    }
    public class GridOptionsClipboard
    {
        public DefaultBoolean CopyColumnHeaders { get; set; } = DefaultBoolean.Default;
    }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
        public GridHitInfo HitInfo { get; internal set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);


    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; } = "";
        public int ImageIndex { get; set; } = -1;
        public Rectangle Bounds { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool IsRowIndicator { get; internal set; } = true;
    }
    public class RowIndicatorCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(Graphics g, Rectangle bounds, int rowHandle) : base(g, bounds) { RowHandle = rowHandle; Info.Bounds = bounds; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
        public AppearanceObject Appearance { get { return Info.Appearance; } }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, object cellValue, RepositoryItem item) { RowHandle = rowHandle; Column = column; CellValue = cellValue; RepositoryItem = item; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    /// <summary>A view of rows and columns drawn as a table.</summary>
    public class GridView : ColumnView
    {
        private GridViewDisplay _display;

        public GridView()
        {
            Appearance.Changed += (s, e) => LayoutChanged();
            OptionsView.Changed = LayoutChanged;
            OptionsSelection.Changed = () => { LayoutChanged(); };
        }
        public GridView(GridControl grid) : this() { SetGridControl(grid); }

        protected override string ViewName { get { return "GridView"; } }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();
        /// <summary>
        /// FocusRectStyle is never read; the DataGridView draws its own focus. In DevExpress this
        /// picks a focus rectangle around the cell, around the row, or none.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public int RowHeight { get; set; } = -1;
        public int IndicatorWidth { get; set; } = -1;
        public string GroupPanelText { get; set; }

        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        public event RowStyleEventHandler RowStyle;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;

        internal bool HasCustomDrawCell { get { return CustomDrawCell != null; } }
        internal bool HasCustomDrawEmpty { get { return CustomDrawEmptyForeground != null; } }
        internal bool HasCustomDrawIndicator { get { return CustomDrawRowIndicator != null; } }
        internal bool HasRowStyle { get { return RowStyle != null; } }
        internal void RaiseRowCellClick(RowCellClickEventArgs e) { RowCellClick?.Invoke(this, e); }
        internal void RaiseRowClick(RowClickEventArgs e) { RowClick?.Invoke(this, e); }
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) { CustomDrawCell?.Invoke(this, e); }
        internal void RaiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e) { CustomDrawRowIndicator?.Invoke(this, e); }
        internal void RaiseCustomDrawEmptyForeground(CustomDrawEventArgs e) { CustomDrawEmptyForeground?.Invoke(this, e); }
        internal void RaiseRowStyle(RowStyleEventArgs e) { RowStyle?.Invoke(this, e); }

        /// <summary>The editor of a cell: the column's, or the one CustomRowCellEdit gives the cell.</summary>
        internal RepositoryItem GetCellEdit(int rowHandle, GridColumn column)
        {
            var item = column.ColumnEdit;
            if (CustomRowCellEdit != null)
            {
                var e = new CustomRowCellEditEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column), item);
                CustomRowCellEdit(this, e);
                item = e.RepositoryItem;
            }
            return item;
        }

        internal override bool OptionsMultiSelect { get { return OptionsSelection.MultiSelect; } }
        internal override string SelectorField { get { return CheckBoxSelection && OptionsSelection.CheckBoxSelectorField.Length > 0 ? OptionsSelection.CheckBoxSelectorField : null; } }
        internal override bool CheckBoxSelection { get { return OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; } }

        internal override Control Display
        {
            get
            {
                // A view shown again after its grid went (a lookup's drop-down closes and is disposed) gets a new display.
                if ((_display == null || _display.IsDisposed) && GridControl != null) _display = new GridViewDisplay(this);
                return _display;
            }
        }
        internal GridViewDisplay GridDisplay { get { return _display; } }
        internal override void OnLayoutChanged() { _display?.RebuildColumns(); }
        internal override void OnRowsChanged() { _display?.FillRows(); }
        internal override void OnFocusedRowShown(int handle) { _display?.ShowFocusedRow(handle); }
        internal override void OnSelectionShown() { _display?.ShowSelection(); }
        internal override int PageRows { get { return _display?.VisibleRowCount ?? 10; } }
        internal override void BestFitColumn(GridColumn column) { _display?.BestFit(column); }
        public override void RefreshRow(int rowHandle) { _display?.RefreshRow(rowHandle); }
        public override void RefreshRowCell(int rowHandle, GridColumn column) { _display?.RefreshCell(rowHandle, column); }

        /// <summary>What lies at a point of the grid (in the grid control's coordinates).</summary>
        public GridHitInfo CalcHitInfo(Point pt) { return _display != null ? _display.HitTest(pt) : new GridHitInfo { View = this, HitPoint = pt }; }
        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, RowIndicator, Column, ColumnPanel, EmptyRow, Footer, VScrollBar, HScrollBar, CheckBoxSelector }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public BaseView View { get; internal set; }
        public Point HitPoint { get; internal set; }
        public bool InRow { get { return HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.CheckBoxSelector; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
    }

    /// <summary>
    /// GridViewInfo, GridHandler and GridPainter have empty bodies in this stub and take no part in
    /// layout, input or drawing. In DevExpress they compute the view's layout, handle its mouse and
    /// keyboard input and paint it.
    /// </summary>
    public class GridViewInfo : DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo
    {
        public GridViewInfo(GridView view) : base(view) { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Handler
{
    public class GridHandler : DevExpress.XtraGrid.Views.Base.Handler.BaseViewHandler
    {
        public GridHandler(GridView view) : base(view) { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    public class GridPainter : BaseViewPainter
    {
        public GridPainter(GridView view) : base(view) { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>The table of a GridView: a DataGridView (unbound, filled from the view's rows) and a footer strip.</summary>
    internal class GridViewDisplay : Panel
    {
        private readonly GridView _view;
        private readonly DataGridView _grid;
        private readonly Control _footer;
        private readonly List<GridColumn> _columns = new List<GridColumn>();
        private bool _selector, _filling;

        public GridViewDisplay(GridView view)
        {
            _view = view;
            // Because of EditOnKeystrokeOrF2, text cells open for editing only on a keystroke or
            // F2, whatever OptionsBehavior.EditorShowMode says; check-box cells are toggled in
            // OnCellMouseClick instead. In DevExpress a mouse click also opens the cell editor.
            _grid = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, BorderStyle = BorderStyle.None,
                BackgroundColor = SystemColors.Window, RowHeadersWidth = 30, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize, StandardTab = true,
            };
            typeof(Control).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.SetValue(_grid, true, null);
            _footer = new FooterStrip(this) { Dock = DockStyle.Bottom, Height = 22, Visible = false };
            Controls.Add(_grid);
            Controls.Add(_footer);
            _view.HookInput(_grid);

            _grid.CurrentCellChanged += (s, e) => { if (!_filling && _grid.CurrentCellAddress.Y >= 0) _view.SetFocusedRowFromDisplay(_grid.CurrentCellAddress.Y); };
            _grid.SelectionChanged += (s, e) => { if (!_filling && _view.OptionsMultiSelect && !_view.CheckBoxSelection) _view.SyncSelection(SelectedHandles()); };
            _grid.CellMouseClick += OnCellMouseClick;
            _grid.CellMouseClick += (s, e) => { if (e.RowIndex >= 0 && e.Button == MouseButtons.Left) _view.RowActivated?.Invoke(e.RowIndex); };
            _grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && _view.FocusedRowHandle >= 0 && _view.RowActivated != null) { _view.RowActivated(_view.FocusedRowHandle); e.Handled = true; } };
            _grid.ColumnHeaderMouseClick += OnHeaderClick;
            _grid.CellFormatting += OnCellFormatting;
            _grid.CellPainting += OnCellPainting;
            _grid.CellValueChanged += OnCellValueChanged;
            _grid.DataError += (s, e) => { e.ThrowException = false; };
            _grid.Paint += OnGridPaint;
            _grid.Scroll += (s, e) => _footer.Invalidate();
            _grid.ColumnWidthChanged += (s, e) => { _footer.Invalidate(); if (e.Column.Tag is GridColumn c && !_rebuilding) c.SetWidthQuiet(e.Column.Width); };
            RebuildColumns();
        }

        internal int VisibleRowCount { get { return Math.Max(1, _grid.DisplayedRowCount(false)); } }
        internal int TopRow
        {
            get { return Math.Max(0, _grid.FirstDisplayedScrollingRowIndex); }
            set { if (value >= 0 && value < _grid.RowCount) try { _grid.FirstDisplayedScrollingRowIndex = value; } catch (InvalidOperationException) { } }
        }

        private bool _rebuilding;
        /// <summary>One DataGridView column a visible view column (after a check-box selector column when asked).</summary>
        internal void RebuildColumns()
        {
            _rebuilding = true;
            _grid.SuspendLayout();
            try
            {
                _grid.Rows.Clear();
                _grid.Columns.Clear();
                _columns.Clear();
                var ap = _view.Appearance;
                _grid.RowHeadersVisible = _view.OptionsView.ShowIndicator;
                if (_view.IndicatorWidth > 0) _grid.RowHeadersWidth = Math.Max(4, _view.IndicatorWidth);
                _grid.ColumnHeadersVisible = _view.OptionsView.ShowColumnHeaders;
                _grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                _grid.AutoSizeRowsMode = _view.OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
                if (_view.RowHeight > 0) _grid.RowTemplate.Height = _view.RowHeight;
                if (ap.HeaderPanel.HasFont) _grid.ColumnHeadersDefaultCellStyle.Font = ap.HeaderPanel.Font;
                if (ap.HeaderPanel.HasForeColor) _grid.ColumnHeadersDefaultCellStyle.ForeColor = ap.HeaderPanel.ForeColor;
                if (ap.HeaderPanel.HasBackColor) { _grid.EnableHeadersVisualStyles = false; _grid.ColumnHeadersDefaultCellStyle.BackColor = ap.HeaderPanel.BackColor; }
                _grid.ColumnHeadersDefaultCellStyle.Alignment = ToAlign(ap.HeaderPanel, DataGridViewContentAlignment.MiddleLeft);
                if (ap.Row.HasFont) _grid.DefaultCellStyle.Font = ap.Row.Font;
                if (ap.Row.HasForeColor) _grid.DefaultCellStyle.ForeColor = ap.Row.ForeColor;
                if (ap.Row.HasBackColor && ap.Row.BackColor != Color.Transparent) _grid.DefaultCellStyle.BackColor = ap.Row.BackColor;
                if (ap.Empty.HasBackColor && ap.Empty.BackColor != Color.Transparent) _grid.BackgroundColor = ap.Empty.BackColor;
                _grid.DefaultCellStyle.Alignment = ToAlign(ap.Row, DataGridViewContentAlignment.MiddleLeft);
                if (ap.FocusedRow.HasBackColor && ap.FocusedRow.BackColor != Color.Transparent) _grid.DefaultCellStyle.SelectionBackColor = ap.FocusedRow.BackColor;
                if (ap.FocusedRow.HasForeColor) _grid.DefaultCellStyle.SelectionForeColor = ap.FocusedRow.ForeColor;
                if (_view.OptionsView.EnableAppearanceOddRow && ap.OddRow.HasBackColor) _grid.AlternatingRowsDefaultCellStyle.BackColor = ap.OddRow.BackColor;
                _grid.MultiSelect = _view.OptionsMultiSelect && !_view.CheckBoxSelection;
                _grid.ReadOnly = false;

                _selector = _view.CheckBoxSelection;
                if (_selector)
                {
                    var sc = new DataGridViewCheckBoxColumn { HeaderText = "", Width = _view.OptionsSelection.CheckBoxSelectorColumnWidth > 0 ? _view.OptionsSelection.CheckBoxSelectorColumnWidth : 30, ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable, Resizable = DataGridViewTriState.False, Frozen = true };
                    _grid.Columns.Add(sc);
                    _columns.Add(null);
                }
                bool autoWidth = _view.OptionsView.ColumnAutoWidth;
                foreach (var c in _view.VisibleColumns)
                {
                    bool check = c.ColumnEdit is RepositoryItemCheckEdit;
                    DataGridViewColumn dc = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    dc.Tag = c;
                    dc.HeaderText = HeaderText(c);
                    dc.Name = c.Name;
                    dc.MinimumWidth = Math.Max(2, c.MinWidth);
                    dc.Width = Math.Max(dc.MinimumWidth, c.MaxWidth > 0 ? Math.Min(c.Width, c.MaxWidth) : c.Width);
                    if (autoWidth && !c.OptionsColumn.FixedWidth) { dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; dc.FillWeight = Math.Max(1, c.Width); }
                    dc.Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.Frozen = c.Fixed == FixedStyle.Left;
                    dc.ReadOnly = check || !IsEditable(c);
                    dc.HeaderCell.Style.Alignment = ToAlign(c.AppearanceHeader, _grid.ColumnHeadersDefaultCellStyle.Alignment);
                    if (c.AppearanceHeader.HasFont) dc.HeaderCell.Style.Font = c.AppearanceHeader.Font;
                    if (c.AppearanceHeader.HasForeColor) dc.HeaderCell.Style.ForeColor = c.AppearanceHeader.ForeColor;
                    dc.DefaultCellStyle.Alignment = ToAlign(c.AppearanceCell, _grid.DefaultCellStyle.Alignment);
                    if (c.AppearanceCell.HasFont) dc.DefaultCellStyle.Font = c.AppearanceCell.Font;
                    if (c.AppearanceCell.HasForeColor) dc.DefaultCellStyle.ForeColor = c.AppearanceCell.ForeColor;
                    if (c.AppearanceCell.HasBackColor && c.AppearanceCell.BackColor != Color.Transparent) dc.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
                    if (c.SortOrder != ColumnSortOrder.None) dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                    _grid.Columns.Add(dc);
                    _columns.Add(c);
                }
                if (autoWidth && _grid.Columns.Count > 0 && !HasFill()) _grid.Columns[_grid.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                _footer.Visible = _view.OptionsView.ShowFooter;
                if (_view.Appearance.FooterPanel.HasBackColor) _footer.BackColor = _view.Appearance.FooterPanel.BackColor;
            }
            finally { _grid.ResumeLayout(); _rebuilding = false; }
            FillRows();
        }
        private bool HasFill() { foreach (DataGridViewColumn c in _grid.Columns) if (c.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill) return true; return false; }

        private string HeaderText(GridColumn c)
        {
            if (!c.OptionsColumn.ShowCaption) return "";
            var band = (c as DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn)?.OwnerBand;
            // A banded column gets its band caption as a first line of its own header here. In
            // DevExpress a banded view draws separate band headers above the column headers.
            if (band != null && _view.OptionsView.ShowBands && !string.IsNullOrEmpty(band.Caption)) return band.Caption + Environment.NewLine + c.Caption;
            return c.Caption;
        }

        private bool IsEditable(GridColumn c)
        {
            if (_view.GridControl != null && _view.GridControl.PopupOwner) return false;
            if (!_view.OptionsBehavior.Editable || _view.OptionsBehavior.ReadOnly || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly) return false;
            if (c.ColumnEdit != null && (c.ColumnEdit.ReadOnly || c.ColumnEdit is RepositoryItemButtonEdit && !(c.ColumnEdit is RepositoryItemPopupBase))) return false;
            return true;
        }

        private static DataGridViewContentAlignment ToAlign(AppearanceObject a, DataGridViewContentAlignment dflt)
        {
            switch (a.TextOptions.HAlignment)
            {
                case HorzAlignment.Near: return DataGridViewContentAlignment.MiddleLeft;
                case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                default: return dflt;
            }
        }

        /// <summary>Puts the view's rows in the table: the text of each cell (a bool for check-box cells).</summary>
        internal void FillRows()
        {
            if (_rebuilding) return;
            _filling = true;
            try
            {
                int n = _view.RowCount;
                if (_grid.Columns.Count == 0) n = 0;
                if (_grid.RowCount != n)
                {
                    _grid.Rows.Clear();
                    if (n > 0) _grid.Rows.Add(n);
                }
                for (int h = 0; h < n; h++) FillRow(h);
                ShowSelection();
            }
            finally { _filling = false; }
            _footer.Invalidate();
            _grid.Invalidate();
        }

        private void FillRow(int h)
        {
            var row = _grid.Rows[h];
            for (int i = 0; i < _columns.Count; i++) row.Cells[i].Value = CellValue(h, i);
        }

        private object CellValue(int h, int i)
        {
            var c = _columns[i];
            if (c == null) return _view.IsRowSelected(h);
            if (c.ColumnEdit is RepositoryItemCheckEdit ce) return ce.IsChecked(_view.GetRowCellValue(h, c));
            return _view.GetRowCellDisplayText(h, c);
        }

        internal void RefreshRow(int h)
        {
            if (h < 0 || h >= _grid.RowCount) { FillRows(); return; }
            _filling = true;
            try { FillRow(h); } finally { _filling = false; }
            _grid.InvalidateRow(h);
            _footer.Invalidate();
        }
        internal void RefreshCell(int h, GridColumn c)
        {
            int i = _columns.IndexOf(c);
            if (h < 0 || h >= _grid.RowCount || i < 0) { RefreshRow(h); return; }
            _filling = true;
            try { _grid.Rows[h].Cells[i].Value = CellValue(h, i); } finally { _filling = false; }
            _grid.InvalidateCell(i, h);
            _footer.Invalidate();
        }

        internal void ShowFocusedRow(int h)
        {
            if (h < 0 || h >= _grid.RowCount || _grid.Columns.Count == 0) return;
            if (_grid.CurrentCellAddress.Y == h) return;
            bool was = _filling;
            _filling = true;
            try
            {
                int col = _grid.CurrentCellAddress.X >= 0 ? _grid.CurrentCellAddress.X : FirstVisibleColumn();
                if (col >= 0) _grid.CurrentCell = _grid.Rows[h].Cells[col];
                if (!_view.OptionsMultiSelect || _view.CheckBoxSelection) { _grid.ClearSelection(); _grid.Rows[h].Selected = true; }
            }
            catch (InvalidOperationException) { }
            finally { _filling = was; }
        }
        private int FirstVisibleColumn() { foreach (DataGridViewColumn c in _grid.Columns) if (c.Visible) return c.Index; return -1; }

        internal void ShowSelection()
        {
            bool was = _filling;
            _filling = true;
            try
            {
                if (_selector) for (int h = 0; h < _grid.RowCount; h++) _grid.Rows[h].Cells[0].Value = _view.IsRowSelected(h);
                else if (_view.OptionsMultiSelect) for (int h = 0; h < _grid.RowCount; h++) _grid.Rows[h].Selected = _view.IsRowSelected(h);
            }
            finally { _filling = was; }
        }

        private IEnumerable<int> SelectedHandles() { foreach (DataGridViewRow r in _grid.SelectedRows) yield return r.Index; }

        private void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0) return;
            var c = _columns[e.ColumnIndex];
            if (c == null)
            {
                bool all = _view.RowCount > 0 && _view.SelectedRowsCount == _view.RowCount;
                if (all) _view.ClearSelection(); else _view.SelectAll();
                return;
            }
            if (!_view.OptionsCustomization.AllowSort || c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            var next = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            // Modifier keys are not checked. Every click sorts by the clicked column alone,
            // flipping it to Descending when it was Ascending and to Ascending otherwise (None
            // included), and clears the sort of all other columns. In DevExpress, Shift+click adds
            // a column to the existing sort and Ctrl+click clears the column's sort.
            foreach (GridColumn o in _view.Columns) if (o != c && o.SortOrder != ColumnSortOrder.None) o.SortOrderQuiet(ColumnSortOrder.None);
            c.SortOrder = next;
            foreach (DataGridViewColumn dc in _grid.Columns) dc.HeaderCell.SortGlyphDirection = dc.Tag == c ? (next == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending) : SortOrder.None;
        }

        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _view.RowCount) return;
            int h = e.RowIndex;
            if (_view.FocusedRowHandle != h) _view.SetFocusedRowFromDisplay(h);
            var cellRect = e.ColumnIndex >= 0 ? _grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false) : Rectangle.Empty;
            var pt = new Point(cellRect.X + e.X, cellRect.Y + e.Y);
            var me = new MouseEventArgs(e.Button, e.Clicks, pt.X, pt.Y, e.Delta);
            if (e.ColumnIndex < 0) { _view.RaiseRowClick(new RowClickEventArgs(me, h) { HitInfo = HitTest(pt) }); return; }
            var c = _columns[e.ColumnIndex];
            if (c == null) { if (e.Button == MouseButtons.Left) _view.ToggleRowSelected(h); return; }

            var edit = _view.GetCellEdit(h, c);
            // A click that opens the cell's editor (here: ticks an editable check box) goes to the editor alone when
            // the editor shows on mouse down (EditorShowMode Default without multi-select, or MouseDown): no RowClick, no RowCellClick.
            var mode = _view.OptionsBehavior.EditorShowMode;
            bool toEditor = e.Button == MouseButtons.Left && edit is RepositoryItemCheckEdit && IsEditable(c) && !edit.ReadOnly
                && (mode == EditorShowMode.MouseDown || mode == EditorShowMode.Default && !_view.OptionsMultiSelect);
            if (!toEditor)
            {
                var rowClick = new RowClickEventArgs(me, h) { HitInfo = HitTest(pt) };
                _view.RaiseRowClick(rowClick);
                var args = new RowCellClickEventArgs(me, h, c, _view.GetRowCellValue(h, c));
                _view.RaiseRowCellClick(args);
                if (args.Handled || e.Button != MouseButtons.Left) return;
            }

            if (edit is RepositoryItemCheckEdit check && IsEditable(c) && !check.ReadOnly)
            {
                bool now = !check.IsChecked(_view.GetRowCellValue(h, c));
                _view.SetRowCellValue(h, c, now ? check.ValueChecked : check.ValueUnchecked);
                check.RaiseCheckedChanged(_view);
            }
            else if (edit is RepositoryItemButtonEdit be)
            {
                var hit = ButtonAt(h, c, be, new Point(e.X, e.Y), cellRect.Size);
                if (hit != null) be.RaiseButtonClick(_view, hit);
                else if (be is RepositoryItemHyperLinkEdit link && be.Buttons.Count == 0) { link.RaiseOpenLink(_view); link.RaiseClick(_view); }
            }
            else edit?.RaiseClick(_view);
        }

        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_filling || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var c = _columns[e.ColumnIndex];
            if (c == null) return;
            var text = _grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            try { _view.SetRowCellValue(e.RowIndex, c, text); }
            catch (Exception) { RefreshCell(e.RowIndex, c); }
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !_view.HasRowStyle) return;
            var c = _columns[e.ColumnIndex];
            var ap = new AppearanceObject();
            _view.RaiseRowStyle(new RowStyleEventArgs(e.RowIndex, ap));
            if (ap.HasBackColor) e.CellStyle.BackColor = ap.BackColor;
            if (ap.HasForeColor) e.CellStyle.ForeColor = ap.ForeColor;
            if (ap.HasFont) e.CellStyle.Font = ap.Font;
        }

        /// <summary>Draws the indicator text, button and link cells, and gives CustomDrawCell its turn.</summary>
        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0)
            {
                if (!_view.HasCustomDrawIndicator) return;
                var ie = new RowIndicatorCustomDrawEventArgs(e.Graphics, e.CellBounds, e.RowIndex);
                _view.RaiseCustomDrawRowIndicator(ie);
                if (ie.Handled) { e.Handled = true; return; }
                // When the handler does not set Handled, only Info.DisplayText is drawn, centred,
                // in the row-header font and colour; Info.ImageIndex and Info.Appearance are
                // ignored. In DevExpress the indicator also draws its image, such as the
                // focused-row arrow, and uses that appearance.
                e.PaintBackground(e.ClipBounds, false);
                if (!string.IsNullOrEmpty(ie.Info.DisplayText))
                    TextRenderer.DrawText(e.Graphics, ie.Info.DisplayText, _grid.RowHeadersDefaultCellStyle.Font ?? _grid.Font, e.CellBounds, _grid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                e.Handled = true;
                return;
            }
            var c = _columns[e.ColumnIndex];
            if (c == null) return;
            var edit = _view.GetCellEdit(e.RowIndex, c);
            var be = edit as RepositoryItemButtonEdit;
            bool link = edit is RepositoryItemHyperLinkEdit;
            if (!_view.HasCustomDrawCell && be == null) return;

            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            var ap = new AppearanceObject();
            ap.Font = e.CellStyle.Font ?? _grid.Font;
            ap.ForeColor = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            ap.BackColor = selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor;
            ap.TextOptions.HAlignment = e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter ? HorzAlignment.Center : e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleRight ? HorzAlignment.Far : HorzAlignment.Near;
            if (_view.HasCustomDrawCell)
            {
                var args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, ap, e.RowIndex, c, _view.GetRowCellValue(e.RowIndex, c), Convert.ToString(e.FormattedValue));
                _view.RaiseCustomDrawCell(args);
                if (args.Handled) { e.Handled = true; return; }
                if (be == null)
                {
                    if (args.DisplayText == Convert.ToString(e.FormattedValue) && !ap.HasChangedFrom(e.CellStyle, selected)) return;
                    PaintText(e, args.DisplayText, ap);
                    return;
                }
            }
            using (var b = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor)) e.Graphics.FillRectangle(b, e.CellBounds);
            var size = e.CellBounds.Size;
            if (be.TextEditStyle != TextEditStyles.HideTextEditor && be.Buttons.Count > 0 || be.Buttons.Count == 0)
            {
                var text = Convert.ToString(e.FormattedValue);
                if (link && string.IsNullOrEmpty(text)) text = ((RepositoryItemHyperLinkEdit)be).Caption;
                var textRect = new Rectangle(e.CellBounds.X + 2, e.CellBounds.Y, e.CellBounds.Width - 4 - TotalButtonWidth(be, e.RowIndex, c), e.CellBounds.Height);
                using (var f = link ? new Font(ap.Font, FontStyle.Underline) : null)
                    TextRenderer.DrawText(e.Graphics, text, f ?? ap.Font, textRect, link && !selected ? ((RepositoryItemHyperLinkEdit)be).LinkColor : ap.ForeColor, Flags(ap) | TextFormatFlags.EndEllipsis);
            }
            foreach (var pair in ButtonRects(e.RowIndex, c, be, size))
            {
                var r = pair.Value; r.Offset(e.CellBounds.Location);
                var eb = pair.Key;
                var color = selected ? ap.ForeColor : eb.Appearance.HasForeColor ? eb.Appearance.ForeColor : (link ? ((RepositoryItemHyperLinkEdit)be).LinkColor : ap.ForeColor);
                if (link)
                    using (var f = new Font(eb.Appearance.HasFont ? eb.Appearance.Font : ap.Font, FontStyle.Underline))
                        TextRenderer.DrawText(e.Graphics, eb.DisplayText, f, r, eb.Enabled ? color : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                else
                    ButtonRenderer.DrawButton(e.Graphics, r, eb.DisplayText, eb.Appearance.HasFont ? eb.Appearance.Font : ap.Font, false, eb.Enabled ? System.Windows.Forms.VisualStyles.PushButtonState.Normal : System.Windows.Forms.VisualStyles.PushButtonState.Disabled);
            }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
            e.Handled = true;
        }

        private static TextFormatFlags Flags(AppearanceObject ap)
        {
            var f = TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix;
            if (ap.TextOptions.HAlignment == HorzAlignment.Center) f |= TextFormatFlags.HorizontalCenter;
            else if (ap.TextOptions.HAlignment == HorzAlignment.Far) f |= TextFormatFlags.Right;
            return f;
        }

        private void PaintText(DataGridViewCellPaintingEventArgs e, string text, AppearanceObject ap)
        {
            using (var b = new SolidBrush(ap.BackColor)) e.Graphics.FillRectangle(b, e.CellBounds);
            var r = e.CellBounds; r.Inflate(-2, 0);
            TextRenderer.DrawText(e.Graphics, text, ap.Font, r, ap.ForeColor, Flags(ap) | TextFormatFlags.EndEllipsis);
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
            e.Handled = true;
        }

        private int TotalButtonWidth(RepositoryItemButtonEdit be, int h, GridColumn c)
        {
            int w = 0;
            foreach (EditorButton eb in be.Buttons) if (eb.Visible) w += ButtonWidth(eb) + 2;
            return w;
        }
        private int ButtonWidth(EditorButton eb)
        {
            if (eb.Width > 0) return eb.Width;
            return TextRenderer.MeasureText(eb.DisplayText.Length == 0 ? "  " : eb.DisplayText, eb.Appearance.HasFont ? eb.Appearance.Font : _grid.Font).Width + 8;
        }

        /// <summary>Where each visible button lies in a cell of the given size: the buttons side by side, centred when the text is hidden, else at the right.</summary>
        private List<KeyValuePair<EditorButton, Rectangle>> ButtonRects(int h, GridColumn c, RepositoryItemButtonEdit be, Size cell)
        {
            var list = new List<KeyValuePair<EditorButton, Rectangle>>();
            int total = TotalButtonWidth(be, h, c);
            int x = be.TextEditStyle == TextEditStyles.HideTextEditor ? Math.Max(1, (cell.Width - total) / 2) : cell.Width - total - 1;
            foreach (EditorButton eb in be.Buttons)
            {
                if (!eb.Visible) continue;
                int w = ButtonWidth(eb);
                list.Add(new KeyValuePair<EditorButton, Rectangle>(eb, new Rectangle(x, 1, w, Math.Max(1, cell.Height - 3))));
                x += w + 2;
            }
            return list;
        }
        private EditorButton ButtonAt(int h, GridColumn c, RepositoryItemButtonEdit be, Point p, Size cell)
        {
            foreach (var pair in ButtonRects(h, c, be, cell)) if (pair.Value.Contains(p)) return pair.Key.Enabled ? pair.Key : null;
            return null;
        }

        private void OnGridPaint(object sender, PaintEventArgs e)
        {
            if (_view.RowCount > 0 || !_view.HasCustomDrawEmpty) return;
            int top = _grid.ColumnHeadersVisible ? _grid.ColumnHeadersHeight : 0;
            var bounds = new Rectangle(0, top, _grid.ClientSize.Width, Math.Max(0, _grid.ClientSize.Height - top));
            _view.RaiseCustomDrawEmptyForeground(new CustomDrawEventArgs(e.Graphics, bounds));
        }

        internal GridHitInfo HitTest(Point pt)
        {
            var info = new GridHitInfo { View = _view, HitPoint = pt };
            var p = _grid.PointToClient(PointToScreen(pt));
            if (!IsHandleCreated) p = pt;
            var ht = _grid.HitTest(p.X, p.Y);
            switch (ht.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.RowHandle = ht.RowIndex;
                    info.Column = ht.ColumnIndex >= 0 && ht.ColumnIndex < _columns.Count ? _columns[ht.ColumnIndex] : null;
                    info.HitTest = info.Column == null ? GridHitTest.CheckBoxSelector : GridHitTest.RowCell;
                    break;
                case DataGridViewHitTestType.RowHeader: info.RowHandle = ht.RowIndex; info.HitTest = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.Column = ht.ColumnIndex >= 0 && ht.ColumnIndex < _columns.Count ? _columns[ht.ColumnIndex] : null;
                    info.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.TopLeftHeader: info.HitTest = GridHitTest.ColumnPanel; break;
                case DataGridViewHitTestType.VerticalScrollBar: info.HitTest = GridHitTest.VScrollBar; break;
                case DataGridViewHitTestType.HorizontalScrollBar: info.HitTest = GridHitTest.HScrollBar; break;
                default:
                    if (_footer.Visible && _footer.Bounds.Contains(pt)) info.HitTest = GridHitTest.Footer;
                    else if (p.Y >= 0 && p.Y < _grid.Height) info.HitTest = GridHitTest.EmptyRow;
                    break;
            }
            return info;
        }

        internal void BestFit(GridColumn c)
        {
            int i = _columns.IndexOf(c);
            if (i >= 0) _grid.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
        }

        /// <summary>The totals of the columns that have summary items, each under its column.</summary>
        private class FooterStrip : Control
        {
            private readonly GridViewDisplay _owner;
            public FooterStrip(GridViewDisplay owner) { _owner = owner; SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true); }
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                var view = _owner._view;
                var ap = view.Appearance.FooterPanel;
                using (var p = new Pen(SystemColors.ControlDark)) e.Graphics.DrawLine(p, 0, 0, Width, 0);
                for (int i = 0; i < _owner._columns.Count; i++)
                {
                    var c = _owner._columns[i];
                    if (c == null || c.Summary.Count == 0) continue;
                    var r = _owner._grid.GetColumnDisplayRectangle(i, false);
                    if (r.Width <= 0) continue;
                    var parts = new List<string>();
                    foreach (GridSummaryItem s in c.Summary) { s.SummaryValue = Compute(view, c, s); var t = s.Text; if (t.Length > 0) parts.Add(t); }
                    TextRenderer.DrawText(e.Graphics, string.Join(" ", parts), ap.HasFont ? ap.Font : Font, new Rectangle(r.X + 2, 0, r.Width - 4, Height),
                        ap.HasForeColor ? ap.ForeColor : ForeColor, Flags(c.AppearanceCell.TextOptions.HAlignment != HorzAlignment.Default ? c.AppearanceCell : view.Appearance.Row) | TextFormatFlags.EndEllipsis);
                }
            }
            private static object Compute(ColumnView view, GridColumn c, GridSummaryItem s)
            {
                var field = string.IsNullOrEmpty(s.FieldName) ? c.FieldName : s.FieldName;
                if (s.SummaryType == SummaryItemType.Count) return view.RowCount;
                if (s.SummaryType == SummaryItemType.Custom || s.SummaryType == SummaryItemType.None) return s.SummaryValue;
                // Min, Max and Average here only take values that Convert.ToDecimal accepts, and
                // Min and Max come back as decimals. A column of dates or text therefore gives
                // null for them, and 0 for Sum. DevExpress compares such values as they are, so
                // Min and Max of dates work there.
                decimal sum = 0, min = 0, max = 0; int n = 0;
                for (int h = 0; h < view.RowCount; h++)
                {
                    var v = view.GetRowCellValue(h, field);
                    if (v == null || v is DBNull) continue;
                    decimal d;
                    try { d = Convert.ToDecimal(v); } catch (Exception) { continue; }
                    sum += d; if (n == 0 || d < min) min = d; if (n == 0 || d > max) max = d; n++;
                }
                switch (s.SummaryType)
                {
                    case SummaryItemType.Sum: return sum;
                    case SummaryItemType.Min: return n > 0 ? (object)min : null;
                    case SummaryItemType.Max: return n > 0 ? (object)max : null;
                    case SummaryItemType.Average: return n > 0 ? (object)(sum / n) : null;
                    default: return null;
                }
            }
        }
    }

    internal static class AppearanceExt
    {
        internal static bool HasChangedFrom(this AppearanceObject ap, DataGridViewCellStyle style, bool selected)
        {
            return ap.Font != (style.Font) || ap.ForeColor != (selected ? style.SelectionForeColor : style.ForeColor) || ap.BackColor != (selected ? style.SelectionBackColor : style.BackColor);
        }
    }
}
