// Stand-in for DevExpress WinForms (XtraGrid.Views.BandedGrid and XtraGrid.Views.Tile, XtraEditors.TableLayout):
// a banded view shows its bands' columns in band order (the band caption over the column caption); a tile view
// draws each row as a tile whose elements sit in the cells of the tile's table (columns, rows, spans).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
        public int RowIndex { get; set; }
    }

    public class OptionsBand
    {
        public bool ShowCaption { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool AllowHotTrack { get; set; } = true;
    }

    /// <summary>A header over a group of columns.</summary>
    public class GridBand
    {
        private string _caption = "";
        internal BandedGridView View;
        public GridBand() { Columns = new BandedGridColumnCollection(this); Children = new GridBandCollection(null); }
        /// <summary>
        /// Unlike DevExpress, where Caption gives back the set text and OptionsBand.ShowCaption
        /// only hides the header, this getter gives an empty string while ShowCaption is false, so
        /// code that reads Caption back loses it.
        /// </summary>
        public string Caption { get { return OptionsBand.ShowCaption ? _caption : ""; } set { _caption = value ?? ""; View?.LayoutChanged(); } }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int RowCount { get; set; } = 1;
        public object Tag { get; set; }
        public FixedStyle Fixed { get; set; }
        public BandedGridColumnCollection Columns { get; }
        public GridBandCollection Children { get; }
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    }

    public class BandedGridColumnCollection : CollectionBase
    {
        private readonly GridBand _band;
        internal BandedGridColumnCollection(GridBand band) { _band = band; }
        public BandedGridColumn this[int index] { get { return (BandedGridColumn)List[index]; } }
        public int Add(BandedGridColumn column) { column.OwnerBand = _band; int i = List.Add(column); _band.View?.LayoutChanged(); return i; }
        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) Add(c); }
        internal IEnumerable<BandedGridColumn> Items { get { foreach (BandedGridColumn c in List) yield return c; } }
    }

    public class GridBandCollection : CollectionBase
    {
        private readonly BandedGridView _view;
        internal GridBandCollection(BandedGridView view) { _view = view; }
        public GridBand this[int index] { get { return (GridBand)List[index]; } }
        public int Add(GridBand band) { band.View = _view; int i = List.Add(band); _view?.LayoutChanged(); return i; }
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
        internal IEnumerable<GridBand> Items { get { foreach (GridBand b in List) yield return b; } }
    }

    /// <summary>A grid view whose columns belong to bands.</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }
        public BandedGridView(GridControl grid) : this() { SetGridControl(grid); }
        protected override string ViewName { get { return "BandedGridView"; } }
        public GridBandCollection Bands { get; }
        internal override GridColumn CreateColumn() { return new BandedGridColumn(); }

        /// <summary>Band by band, the band's visible columns in their order.</summary>
        public override GridColumnReadOnlyCollection VisibleColumns
        {
            get
            {
                // Only the top-level Bands are read. Children is made with no view, so columns of
                // nested bands never show here, while DevExpress shows a child band's columns
                // under its parent band.
                if (Bands.Count == 0) return base.VisibleColumns;
                var bands = new List<GridBand>(Bands.Items);
                bands.RemoveAll(b => !b.Visible);
                bands.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
                var list = new List<GridColumn>();
                foreach (var band in bands)
                {
                    var cols = new List<BandedGridColumn>(band.Columns.Items);
                    cols.RemoveAll(c => !c.Visible || !Columns.Contains(c));
                    cols.Sort((a, b) => a.RawVisibleIndex.CompareTo(b.RawVisibleIndex));
                    list.AddRange(cols);
                }
                return new GridColumnReadOnlyCollection(list);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class BandedGridViewInfo : DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo
    {
        public BandedGridViewInfo(BandedGridView view) : base(view) { }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.Handler
{
    public class BandedGridHandler : DevExpress.XtraGrid.Views.Grid.Handler.GridHandler
    {
        public BandedGridHandler(BandedGridView view) : base(view) { }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.Drawing
{
    public class BandedGridPainter : DevExpress.XtraGrid.Views.Grid.Drawing.GridPainter
    {
        public BandedGridPainter(BandedGridView view) : base(view) { }
    }
}

namespace DevExpress.XtraEditors
{
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum TileItemImageScaleMode { Default, Stretch, Squeeze }
    public enum TileItemBorderVisibility { Auto, Always, Never }
    public enum TileControlScrollMode { Default, None, ScrollBar }
}

namespace DevExpress.XtraEditors.TableLayout
{
    public enum TableDefinitionLengthType { Star, Pixel }

    public class TableDefinitionLength
    {
        public TableDefinitionLengthType Type { get; set; } = TableDefinitionLengthType.Star;
        public double Value { get; set; } = 1;
    }
    public class TableColumnDefinition
    {
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
        public int PaddingLeft { get; set; }
    }
    public class TableRowDefinition
    {
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
    }
    public class TableSpan
    {
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public int ColumnSpan { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
    }

    public class DefinitionList<T> : CollectionBase
    {
        public T this[int index] { get { return (T)List[index]; } }
        public int Add(T item) { return List.Add(item); }
        internal List<T> Items { get { var l = new List<T>(); foreach (T i in List) l.Add(i); return l; } }
    }
    public class TableColumnDefinitionCollection : DefinitionList<TableColumnDefinition> { }
    public class TableRowDefinitionCollection : DefinitionList<TableRowDefinition> { }
    public class TableSpanCollection : DefinitionList<TableSpan> { }

    internal static class TableMath
    {
        /// <summary>Pixel lengths stay; the rest is shared by the star lengths in proportion.</summary>
        internal static int[] Sizes(List<TableDefinitionLength> defs, int total)
        {
            var sizes = new int[defs.Count];
            double fixedSum = 0, stars = 0;
            foreach (var d in defs) if (d.Type == TableDefinitionLengthType.Pixel) fixedSum += d.Value; else stars += d.Value;
            double rest = Math.Max(0, total - fixedSum);
            for (int i = 0; i < defs.Count; i++)
                sizes[i] = (int)(defs[i].Type == TableDefinitionLengthType.Pixel ? defs[i].Value : stars > 0 ? rest * defs[i].Value / stars : 0);
            return sizes;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    public enum HighlightFocusedTileStyle { Default, Border, Content, None }

    public class TileViewColumn : GridColumn { }

    public class TileViewItemElementAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }
    public class TileViewItemElementImageOptions
    {
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public Size ImageSize { get; set; }
        public Image Image { get; set; }
    }

    /// <summary>A piece of a tile: the value of Column (or Text) in a cell of the tile's table.</summary>
    public class TileViewItemElement
    {
        public GridColumn Column { get; set; }
        public string Text { get; set; } = "";
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileViewItemElementAppearances Appearance { get; } = new TileViewItemElementAppearances();
        public TileViewItemElementImageOptions ImageOptions { get; } = new TileViewItemElementImageOptions();
        public string Name { get; set; }
    }
    public class TileViewItemElementCollection : CollectionBase
    {
        public TileViewItemElement this[int index] { get { return (TileViewItemElement)List[index]; } }
        public int Add(TileViewItemElement element) { return List.Add(element); }
        internal IEnumerable<TileViewItemElement> Items { get { foreach (TileViewItemElement e in List) yield return e; } }
    }

    public class TileViewAppearances
    {
        public AppearanceObject ItemNormal { get; } = new AppearanceObject();
        public AppearanceObject ItemFocused { get; } = new AppearanceObject();
        public AppearanceObject ItemHovered { get; } = new AppearanceObject();
        public AppearanceObject ItemPressed { get; } = new AppearanceObject();
        public AppearanceObject ItemSelected { get; } = new AppearanceObject();
        public AppearanceObject EmptySpace { get; } = new AppearanceObject();
    }

    public class TileViewOptionsTiles
    {
        public bool AllowItemHover { get; set; }
        public bool AllowPressAnimation { get; set; } = true;
        public bool HighlightFocusedTileOnGridLoad { get; set; }
        public HighlightFocusedTileStyle HighlightFocusedTileStyle { get; set; }
        public int IndentBetweenItems { get; set; } = 10;
        public TileItemBorderVisibility ItemBorderVisibility { get; set; }
        public Padding ItemPadding { get; set; } = new Padding(6);
        public Size ItemSize { get; set; } = new Size(248, 120);
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public Padding Padding { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        /// <summary>
        /// RowCount, ColumnCount, ScrollMode and AllowPressAnimation are never read. TileDisplay
        /// puts every tile in one row (Horizontal) or one column (Vertical), where DevExpress fills
        /// several rows or columns of tiles.
        /// </summary>
        public int RowCount { get; set; }
        public int ColumnCount { get; set; }
    }

    /// <summary>Rows drawn as tiles (one under the other when the orientation is vertical); a click focuses a tile.</summary>
    public class TileView : ColumnView
    {
        private TileDisplay _display;
        public TileView() { }
        public TileView(GridControl grid) : this() { SetGridControl(grid); }
        protected override string ViewName { get { return "TileView"; } }
        public TileViewAppearances Appearance { get; } = new TileViewAppearances();
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public TileViewItemElementCollection TileTemplate { get; } = new TileViewItemElementCollection();
        public TableColumnDefinitionCollection TileColumns { get; } = new TableColumnDefinitionCollection();
        public TableRowDefinitionCollection TileRows { get; } = new TableRowDefinitionCollection();
        public TableSpanCollection TileSpans { get; } = new TableSpanCollection();
        internal override GridColumn CreateColumn() { return new TileViewColumn(); }
        internal override Control Display { get { if (_display == null && GridControl != null) _display = new TileDisplay(this); return _display; } }
        internal override void OnRowsChanged() { _display?.UpdateExtent(); _display?.Invalidate(); }
        internal override void OnLayoutChanged() { _display?.Invalidate(); }
        internal override void OnFocusedRowShown(int handle) { _display?.EnsureVisible(handle); _display?.Invalidate(); }
        public override void RefreshRow(int rowHandle) { _display?.Invalidate(); }
        public override void RefreshRowCell(int rowHandle, GridColumn column) { _display?.Invalidate(); }
    }

    internal class TileDisplay : ScrollableControl
    {
        private readonly TileView _view;
        private int _hover = -1;
        public TileDisplay(TileView view)
        {
            _view = view;
            AutoScroll = true;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            view.HookInput(this);
        }
        private bool Vertical { get { return _view.OptionsTiles.Orientation == Orientation.Vertical; } }
        private Size TileSize
        {
            get
            {
                var s = _view.OptionsTiles.ItemSize;
                return Vertical ? new Size(Math.Max(s.Width, ClientSize.Width - _view.OptionsTiles.Padding.Horizontal), s.Height) : s;
            }
        }
        private Rectangle TileRect(int h)
        {
            var s = TileSize; int gap = _view.OptionsTiles.IndentBetweenItems; var pad = _view.OptionsTiles.Padding;
            return Vertical ? new Rectangle(pad.Left, pad.Top + h * (s.Height + gap), s.Width, s.Height) : new Rectangle(pad.Left + h * (s.Width + gap), pad.Top, s.Width, s.Height);
        }
        internal void UpdateExtent()
        {
            var last = _view.RowCount > 0 ? TileRect(_view.RowCount - 1) : Rectangle.Empty;
            AutoScrollMinSize = Vertical ? new Size(0, last.Bottom) : new Size(last.Right, 0);
        }
        internal void EnsureVisible(int h)
        {
            if (h < 0) return;
            var r = TileRect(h); r.Offset(AutoScrollPosition);
            if (r.Top < 0 || r.Bottom > ClientSize.Height) AutoScrollPosition = new Point(-AutoScrollPosition.X, r.Top - AutoScrollPosition.Y);
        }
        private int HitTile(Point p)
        {
            p.Offset(-AutoScrollPosition.X, -AutoScrollPosition.Y);
            for (int h = 0; h < _view.RowCount; h++) if (TileRect(h).Contains(p)) return h;
            return -1;
        }
        protected override void OnMouseDown(MouseEventArgs e) { Focus(); base.OnMouseDown(e); int h = HitTile(e.Location); if (h >= 0) _view.FocusedRowHandle = h; }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); int h = _view.OptionsTiles.AllowItemHover ? HitTile(e.Location) : -1; if (h != _hover) { _hover = h; Invalidate(); } }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); if (_hover >= 0) { _hover = -1; Invalidate(); } }
        protected override void OnResize(EventArgs e) { base.OnResize(e); UpdateExtent(); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Every arrow key steps only one row back or forward, since the tiles form a single
            // line here.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Right) _view.MoveNext();
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Left) _view.MovePrev();
        }
        protected override bool IsInputKey(Keys keyData) { return (keyData & Keys.KeyCode) >= Keys.Left && (keyData & Keys.KeyCode) <= Keys.Down || base.IsInputKey(keyData); }

        protected override void OnPaint(PaintEventArgs e)
        {
            var ap = _view.Appearance;
            e.Graphics.Clear(ap.EmptySpace.HasBackColor ? ap.EmptySpace.BackColor : SystemColors.Window);
            var cols = new List<TableDefinitionLength>(); foreach (var c in _view.TileColumns.Items) cols.Add(c.Length);
            var rows = new List<TableDefinitionLength>(); foreach (var r in _view.TileRows.Items) rows.Add(r.Length);
            if (cols.Count == 0) cols.Add(new TableDefinitionLength());
            if (rows.Count == 0) rows.Add(new TableDefinitionLength());
            for (int h = 0; h < _view.RowCount; h++)
            {
                var tile = TileRect(h); tile.Offset(AutoScrollPosition);
                if (!tile.IntersectsWith(e.ClipRectangle)) continue;
                // Only ItemFocused, ItemHovered and ItemNormal are read. ItemPressed and
                // ItemSelected, and each element's Hovered, Pressed and Selected appearances, have
                // no effect here, unlike DevExpress, which applies them in those states.
                var back = h == _view.FocusedRowHandle && ap.ItemFocused.HasBackColor ? ap.ItemFocused.BackColor : h == _hover && ap.ItemHovered.HasBackColor ? ap.ItemHovered.BackColor : ap.ItemNormal.HasBackColor ? ap.ItemNormal.BackColor : SystemColors.Control;
                using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, tile);
                // Auto counts as Always here. Of HighlightFocusedTileStyle, only Border changes
                // the drawing; Content and the others draw the focused tile like any other apart
                // from its back colour.
                if (_view.OptionsTiles.ItemBorderVisibility != TileItemBorderVisibility.Never || h == _view.FocusedRowHandle && _view.OptionsTiles.HighlightFocusedTileStyle == HighlightFocusedTileStyle.Border)
                    using (var p = new Pen(SystemColors.ControlDark)) e.Graphics.DrawRectangle(p, tile.X, tile.Y, tile.Width - 1, tile.Height - 1);
                var inner = new Rectangle(tile.X + _view.OptionsTiles.ItemPadding.Left, tile.Y + _view.OptionsTiles.ItemPadding.Top, tile.Width - _view.OptionsTiles.ItemPadding.Horizontal, tile.Height - _view.OptionsTiles.ItemPadding.Vertical);
                var cw = TableMath.Sizes(cols, inner.Width); var rh = TableMath.Sizes(rows, inner.Height);
                foreach (var el in _view.TileTemplate.Items)
                {
                    var cell = Cell(el, cw, rh, inner);
                    var value = el.Column != null ? _view.GetRowCellValue(h, el.Column) : null;
                    if (value is Image img) { DrawImage(e.Graphics, img, el, cell); continue; }
                    if (value is byte[] bytes && bytes.Length > 0) { try { using (var im = Image.FromStream(new System.IO.MemoryStream(bytes))) DrawImage(e.Graphics, im, el, cell); } catch (ArgumentException) { } continue; }
                    if (el.ImageOptions.Image != null) DrawImage(e.Graphics, el.ImageOptions.Image, el, cell);
                    var text = el.Column != null ? _view.GetRowCellDisplayText(h, el.Column) : el.Text;
                    var a = el.Appearance.Normal;
                    TextRenderer.DrawText(e.Graphics, text, a.HasFont ? a.Font : Font, cell, a.HasForeColor ? a.ForeColor : ForeColor, Align(el.TextAlignment) | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                }
            }
        }
        private Rectangle Cell(TileViewItemElement el, int[] cw, int[] rh, Rectangle inner)
        {
            int colSpan = 1, rowSpan = 1;
            foreach (var s in _view.TileSpans.Items) if (s.ColumnIndex == el.ColumnIndex && s.RowIndex == el.RowIndex) { colSpan = s.ColumnSpan; rowSpan = s.RowSpan; }
            int x = inner.X, y = inner.Y, w = 0, hgt = 0;
            for (int i = 0; i < cw.Length; i++) { if (i < el.ColumnIndex) x += cw[i]; else if (i < el.ColumnIndex + colSpan) w += cw[i]; }
            for (int i = 0; i < rh.Length; i++) { if (i < el.RowIndex) y += rh[i]; else if (i < el.RowIndex + rowSpan) hgt += rh[i]; }
            if (el.ColumnIndex < _view.TileColumns.Count) { var c = _view.TileColumns[el.ColumnIndex]; x += c.PaddingLeft; w -= c.PaddingLeft; }
            return new Rectangle(x, y, Math.Max(0, w), Math.Max(0, hgt));
        }
        private static void DrawImage(Graphics g, Image img, TileViewItemElement el, Rectangle cell)
        {
            var size = el.ImageOptions.ImageSize.IsEmpty ? img.Size : el.ImageOptions.ImageSize;
            size = new Size(Math.Min(size.Width, cell.Width), Math.Min(size.Height, cell.Height));
            int x = cell.X, y = cell.Y + (cell.Height - size.Height) / 2;
            var a = el.ImageOptions.ImageAlignment;
            if (a == TileItemContentAlignment.MiddleRight || a == TileItemContentAlignment.TopRight || a == TileItemContentAlignment.BottomRight) x = cell.Right - size.Width;
            else if (a == TileItemContentAlignment.MiddleCenter || a == TileItemContentAlignment.TopCenter || a == TileItemContentAlignment.BottomCenter) x = cell.X + (cell.Width - size.Width) / 2;
            g.DrawImage(img, new Rectangle(new Point(x, y), size));
        }
        private static TextFormatFlags Align(TileItemContentAlignment a)
        {
            switch (a)
            {
                case TileItemContentAlignment.TopCenter: return TextFormatFlags.HorizontalCenter;
                case TileItemContentAlignment.TopRight: return TextFormatFlags.Right;
                case TileItemContentAlignment.MiddleLeft: return TextFormatFlags.VerticalCenter;
                case TileItemContentAlignment.MiddleCenter: return TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter;
                case TileItemContentAlignment.MiddleRight: return TextFormatFlags.VerticalCenter | TextFormatFlags.Right;
                case TileItemContentAlignment.BottomLeft: return TextFormatFlags.Bottom;
                case TileItemContentAlignment.BottomCenter: return TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
                case TileItemContentAlignment.BottomRight: return TextFormatFlags.Bottom | TextFormatFlags.Right;
                default: return TextFormatFlags.Left;
            }
        }
    }
}
