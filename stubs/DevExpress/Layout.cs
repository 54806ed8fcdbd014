// Stand-in for DevExpress WinForms (XtraLayout, XtraLayout.Utils): a LayoutControl places the controls of its
// items. Items keep the places the designer gave them (Location, Size inside their group); when the control is
// larger or smaller, the rows and columns holding a stretchable item (a grid, a memo, a panel, an empty space)
// take up the difference, and rows or columns whose items are all hidden close up. Groups in table mode use their
// column and row definitions. Item captions, group borders, labels and separators are painted.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// This enum lacks OnlyInCustomization, a member of the DevExpress LayoutVisibility enum, so
    /// only Always, Never and OnlyInRuntime can be set here.
    /// </summary>
    public enum LayoutVisibility { Always, Never, OnlyInRuntime }
    public enum LayoutMode { Regular, Flow, Table }
    public enum InsertType { Left, Right, Top, Bottom }

    /// <summary>Spaces around an item, in the order left, right, top, bottom.</summary>
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { set { Left = Right = Top = Bottom = value; } }
        public int Width { get { return Left + Right; } }
        public int Height { get { return Top + Bottom; } }
        public static readonly Padding Empty = new Padding(0);
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
    public enum TextAlignModeGroup { UseParentOptions, AutoSize, CustomSize }

    public class OptionsTableLayoutItem
    {
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public int ColumnSpan { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
    }
    public class ColumnDefinition
    {
        public ColumnDefinition() { }
        public ColumnDefinition(double width, SizeType sizeType) { Width = width; SizeType = sizeType; }
        public SizeType SizeType { get; set; } = SizeType.Percent;
        public double Width { get; set; } = 100;
    }
    public class RowDefinition
    {
        public RowDefinition() { }
        public RowDefinition(double height, SizeType sizeType) { Height = height; SizeType = sizeType; }
        public SizeType SizeType { get; set; } = SizeType.Percent;
        public double Height { get; set; } = 100;
    }
    public class ColumnDefinitions : List<ColumnDefinition> { }
    public class RowDefinitions : List<RowDefinition> { }
    public class OptionsTableLayoutGroup
    {
        public ColumnDefinitions ColumnDefinitions { get; } = new ColumnDefinitions();
        public RowDefinitions RowDefinitions { get; } = new RowDefinitions();
    }
    public class OptionsToolTip { public string ToolTip { get; set; } }
    public class OptionsItemText { public int TextToControlDistance { get; set; } = 5; public TextAlignModeGroup TextAlignMode { get; set; } }
    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }

    public class ItemCustomDrawEventArgs : EventArgs
    {
        internal ItemCustomDrawEventArgs(Graphics g, Rectangle bounds, BaseLayoutItem item) { Graphics = g; Bounds = bounds; Item = item; Cache = new DevExpress.Utils.Drawing.GraphicsCache(g); }
        public Graphics Graphics { get; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public BaseLayoutItem Item { get; }
        public bool Handled { get; set; }
    }
    public delegate void ItemCustomDrawEventHandler(object sender, ItemCustomDrawEventArgs e);

    /// <summary>An item of a layout: its place in its group (Location, Size), caption and visibility.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private string _text;
        private bool _textVisible = true;
        private LayoutVisibility _visibility;
        private Point _location;
        private Size _size;
        private LayoutControl _owner;
        internal Rectangle Bounds { get; set; }
        internal bool Hidden;

        public BaseLayoutItem() { AppearanceItemCaption.Changed += (s, e) => Changed(); }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string CustomizationFormText { get; set; }
        public string Text { get { return _text ?? GetDefaultText() ?? ""; } set { _text = value ?? ""; Changed(); } }
        /// <summary>The caption an item has until one is given.</summary>
        public virtual string GetDefaultText() { return ""; }
        public bool TextVisible { get { return _textVisible; } set { _textVisible = value; Changed(); } }
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public LayoutVisibility Visibility { get { return _visibility; } set { _visibility = value; Changed(); } }
        public bool Visible { get { return _visibility == LayoutVisibility.Always || _visibility == LayoutVisibility.OnlyInRuntime; } }
        public bool ContentVisible { get; set; } = true;
        public Point Location { get { return _location; } set { _location = value; Changed(); } }
        public Size Size { get { return _size; } set { _size = value; Changed(); } }
        public int Width { get { return _size.Width; } set { Size = new Size(value, _size.Height); } }
        public int Height { get { return _size.Height; } set { Size = new Size(_size.Width, value); } }
        public int X { get { return _location.X; } }
        public int Y { get { return _location.Y; } }
        public Size MinSize { get; set; }
        /// <summary>With custom constraints, an item larger than its new maximum shrinks to it.</summary>
        public Size MaxSize
        {
            get { return _maxSize; }
            set { _maxSize = value; if (SizeConstraintsType == SizeConstraintsType.Custom) Size = new Size(value.Width > 0 ? Math.Min(Width, value.Width) : Width, value.Height > 0 ? Math.Min(Height, value.Height) : Height); }
        }
        private Size _maxSize;
        public SizeConstraintsType SizeConstraintsType { get; set; }
        /// <summary>An item already in a group keeps its control's room when its padding grows: it grows and the items under it move down.</summary>
        public Utils.Padding Padding
        {
            get { return _padding; }
            set
            {
                int grow = value.Height - _padding.Height;
                _padding = value;
                if (grow > 0 && Parent != null && this is LayoutControlItem li && li.Control != null) Parent.Grow(this, grow);
                Changed();
            }
        }
        private Utils.Padding _padding = new Utils.Padding(2);
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        public OptionsToolTip OptionsToolTip { get; } = new OptionsToolTip();
        /// <summary>
        /// Captions are always drawn here as plain text whatever this flag says, whereas DevExpress
        /// renders the HTML tags in a caption when it is set.
        /// </summary>
        public bool AllowHtmlStringInCaption { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public LayoutControlGroup Parent { get; internal set; }
        public LayoutControl Owner { get { return Parent?.Owner ?? _owner; } internal set { _owner = value; } }
        public event ItemCustomDrawEventHandler CustomDraw;
        internal void RaiseCustomDraw(ItemCustomDrawEventArgs e) { CustomDraw?.Invoke(this, e); }
        internal bool HasCustomDraw { get { return CustomDraw != null; } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Changed(); }
        internal void Changed() { Owner?.Relayout(); }

        /// <summary>May the item grow past its designed size along an axis.</summary>
        internal virtual bool CanGrow(bool vertical)
        {
            if (SizeConstraintsType == SizeConstraintsType.Custom)
            {
                int max = vertical ? MaxSize.Height : MaxSize.Width, min = vertical ? MinSize.Height : MinSize.Width;
                return max == 0 || max > min;
            }
            return true;
        }
        internal Rectangle DesignRect { get { return new Rectangle(_location, _size); } }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control _control;
        internal int DesignHeight = -1;
        internal bool? ShownControl;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layoutControl, Control control) { Owner = layoutControl; Control = control; }
        public Control Control { get { return _control; } set { _control = value; DesignHeight = -1; ShownControl = null; Changed(); } }
        public ContentAlignment ControlAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public bool TrimClientAreaToControl { get; set; } = true;
        /// <summary>
        /// This stub never paints the image, whereas DevExpress draws an item's image beside its
        /// caption.
        /// </summary>
        public Image Image { get; set; }

        internal override bool CanGrow(bool vertical)
        {
            if (SizeConstraintsType == SizeConstraintsType.Custom) return base.CanGrow(vertical);
            var c = _control;
            if (c == null) return true;
            if (vertical)
            {
                if (c is MemoEdit) return true;
                return !(c is BaseEdit || c is Button || c is LabelControl || c is Label || c is TextBox || c is ComboBox || c is CheckBox || c is RadioButton || c is DateTimePicker);
            }
            return !(c is Button || c is CheckEdit || c is CheckBox);
        }
    }

    public class EmptySpaceItem : LayoutControlItem
    {
        public EmptySpaceItem() { TextVisible = false; }
        public EmptySpaceItem(LayoutControlGroup parent) : this() { Parent = parent; }
    }

    public class SimpleLabelItem : EmptySpaceItem
    {
        public SimpleLabelItem() { TextVisible = true; }
        internal override bool CanGrow(bool vertical) { return !vertical && base.CanGrow(false); }
    }

    public class SimpleSeparator : EmptySpaceItem
    {
        public SimpleSeparator() { TextVisible = false; }
        internal override bool CanGrow(bool vertical) { return base.CanGrow(vertical) && (Width >= Height) != vertical; }
    }

    public class LayoutGroupItemCollection : CollectionBase
    {
        private readonly LayoutControlGroup _group;
        internal LayoutGroupItemCollection(LayoutControlGroup group) { _group = group; }
        public BaseLayoutItem this[int index] { get { return (BaseLayoutItem)List[index]; } }
        public int Add(BaseLayoutItem item) { return List.Add(item); }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) if (!List.Contains(i)) List.Add(i); }
        public void Remove(BaseLayoutItem item) { List.Remove(item); }
        public bool Contains(BaseLayoutItem item) { return List.Contains(item); }
        public int IndexOf(BaseLayoutItem item) { return List.IndexOf(item); }
        protected override void OnInsertComplete(int index, object value) { ((BaseLayoutItem)value).Parent = _group; _group.Changed(); }
        protected override void OnRemoveComplete(int index, object value) { ((BaseLayoutItem)value).Parent = null; _group.Changed(); }
        protected override void OnClearComplete() { _group.Changed(); }
        internal List<BaseLayoutItem> ToList() { var l = new List<BaseLayoutItem>(); foreach (BaseLayoutItem i in List) l.Add(i); return l; }
    }

    /// <summary>A group of items, with or without a border and caption.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); AppearanceGroup.Changed += (s, e) => Changed(); Padding = new Utils.Padding(-1); }
        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public LayoutMode LayoutMode { get; set; }
        public OptionsTableLayoutGroup OptionsTableLayoutGroup { get; } = new OptionsTableLayoutGroup();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public int Count { get { return Items.Count; } }
        public BaseLayoutItem this[int index] { get { return Items[index]; } }
        public void Clear() { Items.Clear(); }
        public void BeginUpdate() { Owner?.BeginUpdate(); }
        public void EndUpdate() { Owner?.EndUpdate(); }

        internal override bool CanGrow(bool vertical)
        {
            if (SizeConstraintsType == SizeConstraintsType.Custom) return base.CanGrow(vertical);
            foreach (var i in Items.ToList()) if (!i.Hidden && i.CanGrow(vertical)) return true;
            return Items.Count == 0;
        }

        /// <summary>Adds a captioned item for a control, in a new row under the others.</summary>
        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem { Control = control, Text = text ?? "", TextVisible = !string.IsNullOrEmpty(text) };
            var ext = Extent();
            int textH = 0;
            item.Location = new Point(0, ext.Height);
            item.Size = new Size(Math.Max(ext.Width, control != null ? control.Width + 10 : 100), Math.Max((control?.Height ?? 20) + 4, textH + 4));
            Items.Add(item);
            FitSize();
            return item;
        }
        public LayoutControlItem AddItem() { return AddItem("", null); }
        public LayoutControlItem AddItem(string text) { return AddItem(text, null); }

        /// <summary>Adds an item beside (or over, under) another one, moving the items on that side along; without a base item, beside the group's whole content.</summary>
        public BaseLayoutItem AddItem(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType insertType)
        {
            var b = baseItem != null && Items.Contains(baseItem) ? baseItem.DesignRect : new Rectangle(Point.Empty, Extent());
            var li = item as LayoutControlItem;
            int w = item.Width > 0 ? item.Width : li != null && li.Control != null ? li.Control.Width + 4 + (li.TextVisible && li.Text.Length > 0 ? TextRenderer.MeasureText(li.Text, Control.DefaultFont).Width + 5 : 0) : 10;
            int h = item.Height > 0 ? item.Height : b.Height > 0 ? b.Height : (li?.Control?.Height ?? 20) + 4;
            bool horizontal = insertType == InsertType.Left || insertType == InsertType.Right;
            if (b.IsEmpty) b = horizontal ? new Rectangle(0, 0, 0, h) : new Rectangle(0, 0, w, 0);
            int at = insertType == InsertType.Left ? b.X : insertType == InsertType.Right ? b.Right : insertType == InsertType.Top ? b.Y : b.Bottom;
            foreach (var other in Items.ToList())
            {
                var r = other.DesignRect;
                if (horizontal && r.X >= at && r.Bottom > b.Y && r.Y < b.Bottom) other.Location = new Point(r.X + w, r.Y);
                else if (!horizontal && r.Y >= at && r.Right > b.X && r.X < b.Right) other.Location = new Point(r.X, r.Y + h);
            }
            item.Location = horizontal ? new Point(at, b.Y) : new Point(b.X, at);
            item.Size = horizontal ? new Size(w, b.Height) : new Size(b.Width, h);
            Items.Add(item);
            FitSize();
            return item;
        }

        /// <summary>A group given a size grows to hold the items added to it.</summary>
        private void FitSize()
        {
            var e = Extent();
            if (!Size.IsEmpty && (e.Width > Width || e.Height > Height)) Size = new Size(Math.Max(Width, e.Width), Math.Max(Height, e.Height));
        }

        /// <summary>Makes an item taller, moving the items under it down.</summary>
        internal void Grow(BaseLayoutItem item, int dy)
        {
            var b = item.DesignRect;
            foreach (var other in Items.ToList())
                if (other != item && other.Y >= b.Bottom && other.X < b.Right && other.X + other.Width > b.X) other.Location = new Point(other.X, other.Y + dy);
            item.Height += dy;
            FitSize();
        }
        public LayoutControlItem AddItem(string text, Control control, BaseLayoutItem baseItem, InsertType insertType)
        {
            var item = new LayoutControlItem { Control = control, Text = text ?? "", TextVisible = !string.IsNullOrEmpty(text) };
            AddItem(item, baseItem, insertType);
            return item;
        }

        internal Size Extent()
        {
            int w = 0, h = 0;
            foreach (var i in Items.ToList()) { w = Math.Max(w, i.X + i.Width); h = Math.Max(h, i.Y + i.Height); }
            return new Size(w, h);
        }
    }

    /// <summary>Places the controls of its items (see the file's head).</summary>
    public class LayoutControl : ContainerControl, ISupportInitialize
    {
        private LayoutControlGroup _root;
        private int _update;
        private bool _laying;
        private readonly ToolTip _tips = new ToolTip();

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, EnableIndentsWithoutBorders = DefaultBoolean.True, TextVisible = false };
            Appearance.Control.Changed += (s, e) => Invalidate();
        }

        public LayoutControlGroup Root
        {
            get { return _root; }
            set { _root = value; if (value != null) value.Owner = this; Relayout(); }
        }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();
        public object StyleController { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public ArrayList Items { get { var l = new ArrayList(); Collect(_root, l); return l; } }
        private static void Collect(LayoutControlGroup g, ArrayList l) { if (g == null) return; foreach (var i in g.Items.ToList()) { l.Add(i); if (i is LayoutControlGroup sub) Collect(sub, l); } }

        public void BeginUpdate() { _update++; }
        public void EndUpdate() { if (--_update <= 0) { _update = 0; Relayout(); } }
        void ISupportInitialize.BeginInit() { BeginUpdate(); }
        void ISupportInitialize.EndInit() { EndUpdate(); }

        public LayoutControlItem AddItem(string text, Control control) { return Root.AddItem(text, control); }
        public LayoutControlItem AddItem() { return Root.AddItem(); }
        public BaseLayoutItem AddItem(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType insertType) { return (baseItem?.Parent ?? Root).AddItem(item, baseItem, insertType); }
        public LayoutControlItem AddItem(string text, Control control, BaseLayoutItem baseItem, InsertType insertType) { return (baseItem?.Parent ?? Root).AddItem(text, control, baseItem, insertType); }

        internal void Relayout()
        {
            if (_update > 0 || _laying) return;
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (_update > 0 || _laying || _root == null) return;
            _laying = true;
            try
            {
                var client = DisplayRectangle;
                LayoutItem(_root, new Rectangle(client.X, client.Y, ClientSize.Width, ClientSize.Height));
            }
            finally { _laying = false; }
        }

        private void LayoutItem(BaseLayoutItem item, Rectangle r)
        {
            item.Bounds = r;
            if (item is LayoutControlGroup g) LayoutGroup(g, r);
            else if (item is LayoutControlItem li && li.Control != null) PlaceControl(li, r);
        }

        /// <summary>The caption font, height and insets of a group.</summary>
        private int CaptionHeight(LayoutControlGroup g) { return (g.AppearanceGroup.HasFont ? g.AppearanceGroup.Font : Font).Height + 10; }
        private Rectangle ContentRect(LayoutControlGroup g, Rectangle r)
        {
            var ext = g.Extent();
            int side, top, bottom;
            if (g.Padding.Left >= 0 && (g == _root || !g.GroupBordersVisible))
            {
                side = g.Padding.Left; top = g.Padding.Top; bottom = g.Padding.Bottom;
                return new Rectangle(r.X + g.Padding.Left, r.Y + top, Math.Max(0, r.Width - g.Padding.Left - g.Padding.Right), Math.Max(0, r.Height - top - bottom));
            }
            if (!g.Size.IsEmpty && g.Size.Width >= ext.Width && g.Size.Height >= ext.Height)
            {
                side = (g.Size.Width - ext.Width) / 2;
                bottom = g.GroupBordersVisible ? side : (g.Size.Height - ext.Height) / 2;
                top = g.Size.Height - ext.Height - bottom;
            }
            else if (g.GroupBordersVisible) { side = 7; bottom = 7; top = CaptionHeight(g) + 4; }
            else { side = g.EnableIndentsWithoutBorders == DefaultBoolean.True || g == _root && g.EnableIndentsWithoutBorders != DefaultBoolean.False ? 10 : 0; top = bottom = side; }
            return new Rectangle(r.X + side, r.Y + top, Math.Max(0, r.Width - 2 * side), Math.Max(0, r.Height - top - bottom));
        }

        private void LayoutGroup(LayoutControlGroup g, Rectangle r)
        {
            var items = g.Items.ToList();
            // Hidden is refreshed from Visibility on every pass, and ApplyVisibility shows or
            // hides the control to match, so painting and Axis only see the state of the last
            // layout.
            foreach (var i in items) { i.Hidden = !i.Visible; ApplyVisibility(i); }
            var content = ContentRect(g, r);
            // A Table group lacking either column or row definitions falls through to the
            // designed-position layout below, as if it were Regular.
            if (g.LayoutMode == LayoutMode.Table && g.OptionsTableLayoutGroup.ColumnDefinitions.Count > 0 && g.OptionsTableLayoutGroup.RowDefinitions.Count > 0)
            {
                var cw = Share(g.OptionsTableLayoutGroup.ColumnDefinitions.ConvertAll(d => new KeyValuePair<SizeType, double>(d.SizeType, d.Width)), content.Width);
                var rh = Share(g.OptionsTableLayoutGroup.RowDefinitions.ConvertAll(d => new KeyValuePair<SizeType, double>(d.SizeType, d.Height)), content.Height);
                foreach (var i in items)
                {
                    if (i.Hidden) continue;
                    var t = i.OptionsTableLayoutItem;
                    int x = content.X, y = content.Y, w = 0, h = 0;
                    // An item whose ColumnIndex lies past the last definition gets zero width
                    // here, and a span running past the end is cut at the last column; the rows
                    // below work the same way.
                    for (int c = 0; c < cw.Length; c++) { if (c < t.ColumnIndex) x += cw[c]; else if (c < t.ColumnIndex + Math.Max(1, t.ColumnSpan)) w += cw[c]; }
                    for (int c = 0; c < rh.Length; c++) { if (c < t.RowIndex) y += rh[c]; else if (c < t.RowIndex + Math.Max(1, t.RowSpan)) h += rh[c]; }
                    LayoutItem(i, new Rectangle(x, y, w, h));
                }
                return;
            }
            // Flow groups reach this path too and keep their designed positions like Regular ones,
            // whereas DevExpress wraps the items of a Flow group in rows.
            var xs = Axis(items, false, content.X, content.Width);
            var ys = Axis(items, true, content.Y, content.Height);
            foreach (var i in items)
            {
                if (i.Hidden) continue;
                var d = i.DesignRect;
                int x1 = xs[d.X], x2 = xs[d.Right], y1 = ys[d.Y], y2 = ys[d.Bottom];
                LayoutItem(i, new Rectangle(x1, y1, Math.Max(0, x2 - x1), Math.Max(0, y2 - y1)));
            }
        }

        private static int[] Share(List<KeyValuePair<SizeType, double>> defs, int total)
        {
            var sizes = new int[defs.Count];
            double fixedSum = 0, percent = 0;
            // Every SizeType other than Percent counts here as a fixed pixel size, AutoSize
            // included, whereas DevExpress sizes AutoSize rows and columns to their content.
            foreach (var d in defs) if (d.Key == SizeType.Percent) percent += d.Value; else fixedSum += d.Value;
            double rest = Math.Max(0, total - fixedSum);
            // Percent entries share only what the fixed ones leave, relative to the sum of all
            // percents, so with 300 pixels, one 100 absolute and two 50 percent columns each gets
            // 100; if the fixed sizes exceed the total, percent columns get zero.
            for (int i = 0; i < defs.Count; i++) sizes[i] = (int)Math.Round(defs[i].Key == SizeType.Percent ? (percent > 0 ? rest * defs[i].Value / percent : 0) : defs[i].Value);
            return sizes;
        }

        /// <summary>Maps each designed boundary along an axis to its place: stretchable stretches take the extra space, empty ones close.</summary>
        private static Dictionary<int, int> Axis(List<BaseLayoutItem> items, bool vertical, int origin, int available)
        {
            var bounds = new SortedSet<int>();
            foreach (var i in items) { var d = i.DesignRect; bounds.Add(vertical ? d.Y : d.X); bounds.Add(vertical ? d.Bottom : d.Right); }
            var b = new List<int>(bounds);
            var map = new Dictionary<int, int>();
            if (b.Count == 0) return map;
            int n = b.Count - 1;
            var size = new double[n];
            var flex = new bool[n];
            var fixedIn = new bool[n];
            double design = 0, flexDesign = 0;
            for (int s = 0; s < n; s++)
            {
                // A stretch grows with a stretchable item in it; an empty space item alone makes it grow only when
                // nothing beside it is of fixed size.
                bool covered = false, growItem = false, growEmpty = false, allGrow = true;
                foreach (var i in items)
                {
                    if (i.Hidden) continue;
                    var d = i.DesignRect;
                    int a = vertical ? d.Y : d.X, z = vertical ? d.Bottom : d.Right;
                    if (a > b[s] || z < b[s + 1]) continue;
                    covered = true;
                    bool grow = i.CanGrow(vertical);
                    if (!grow) allGrow = false;
                    else if (i is EmptySpaceItem) growEmpty = true;
                    else growItem = true;
                }
                // An empty space item makes a stretch stretchable only when every visible item
                // across it can grow too, so a spacer beside a button row keeps that row fixed.
                flex[s] = growItem || growEmpty && allGrow;
                fixedIn[s] = !allGrow;
                size[s] = covered ? b[s + 1] - b[s] : 0;
                design += size[s];
                if (flex[s]) flexDesign += size[s];
            }
            double extra = available - design;
            // A stretch holding an item of fixed size does not shrink below its designed size.
            for (int s = 0; s < n && extra < 0; s++) if (flex[s] && fixedIn[s]) { flex[s] = false; flexDesign -= size[s]; }
            if (flexDesign > 0 && extra != 0)
                for (int s = 0; s < n; s++)
                    if (flex[s]) size[s] = Math.Max(Math.Min(size[s], 4), size[s] + extra * size[s] / flexDesign);
            double pos = origin;
            map[b[0]] = origin;
            // Stretches no visible item covers have size zero, so their boundaries fall onto the
            // previous one and hidden rows and columns close up.
            for (int s = 0; s < n; s++) { pos += size[s]; map[b[s + 1]] = (int)Math.Round(pos); }
            return map;
        }

        private void ApplyVisibility(BaseLayoutItem i)
        {
            if (!(i is LayoutControlItem li) || li.Control == null) return;
            // A control is shown only if its item is visible, its content is visible and no
            // ancestor group is hidden.
            bool show = !i.Hidden && li.ContentVisible && !HiddenByParent(i);
            // Visible is set only on a change, so a control's visibility set outside the layout is
            // kept until the item's own state changes.
            if (li.ShownControl != show) { li.ShownControl = show; li.Control.Visible = show; }
        }
        private static bool HiddenByParent(BaseLayoutItem i) { for (var p = i.Parent; p != null; p = p.Parent) if (!p.Visible) return true; return false; }

        private Rectangle TextRect(LayoutControlItem li, Rectangle inner, out Rectangle controlRect)
        {
            controlRect = inner;
            if (!li.TextVisible || string.IsNullOrEmpty(li.Text)) return Rectangle.Empty;
            var font = li.AppearanceItemCaption.HasFont ? li.AppearanceItemCaption.Font : Font;
            var measured = TextRenderer.MeasureText(li.Text, font);
            int gap = li.TextToControlDistance;
            if (li.TextLocation == Locations.Top)
            {
                int h = li.TextSize.Height > 0 ? li.TextSize.Height : measured.Height;
                controlRect = new Rectangle(inner.X, inner.Y + h + gap, inner.Width, Math.Max(0, inner.Height - h - gap));
                return new Rectangle(inner.X, inner.Y, inner.Width, h);
            }
            // Every TextLocation but Top puts the caption at the left here, whereas DevExpress can
            // also place it to the right of or under the control; the width is each caption's own
            // unless TextSize is set, with TextAlignMode ignored, whereas DevExpress by default
            // aligns captions of a group to a common width.
            int w = li.TextSize.Width > 0 ? li.TextSize.Width : measured.Width;
            controlRect = new Rectangle(inner.X + w + gap, inner.Y, Math.Max(0, inner.Width - w - gap), inner.Height);
            return new Rectangle(inner.X, inner.Y, w, inner.Height);
        }

        private void PlaceControl(LayoutControlItem li, Rectangle r)
        {
            var c = li.Control;
            if (c.Parent != this) Controls.Add(c);
            // The control's height when first placed is kept, so a fixed-height editor inside a
            // taller item stays that height and is aligned by ControlAlignment rather than
            // stretched.
            if (li.DesignHeight < 0) li.DesignHeight = c.Height;
            var inner = new Rectangle(r.X + li.Padding.Left, r.Y + li.Padding.Top, Math.Max(0, r.Width - li.Padding.Width), Math.Max(0, r.Height - li.Padding.Height));
            TextRect(li, inner, out var cr);
            if (!li.CanGrow(true) && li.DesignHeight > 0 && li.DesignHeight < cr.Height)
            {
                int h = li.DesignHeight;
                var a = li.ControlAlignment;
                int y = a == ContentAlignment.TopLeft || a == ContentAlignment.TopCenter || a == ContentAlignment.TopRight ? cr.Y
                    : a == ContentAlignment.BottomLeft || a == ContentAlignment.BottomCenter || a == ContentAlignment.BottomRight ? cr.Bottom - h : cr.Y + (cr.Height - h) / 2;
                cr = new Rectangle(cr.X, y, cr.Width, h);
            }
            if (c.Bounds != cr) c.Bounds = cr;
            var tip = li.OptionsToolTip.ToolTip;
            if (!string.IsNullOrEmpty(tip)) _tips.SetToolTip(c, tip);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_root != null) PaintGroup(e.Graphics, _root, true);
        }

        private void PaintGroup(Graphics g, LayoutControlGroup group, bool root)
        {
            if (!root && group.GroupBordersVisible)
            {
                var r = group.Bounds;
                using (var p = new Pen(SystemColors.ControlDark)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
                if (group.TextVisible)
                {
                    var font = group.AppearanceGroup.HasFont ? group.AppearanceGroup.Font : Font;
                    var cap = new Rectangle(r.X + 1, r.Y + 1, r.Width - 2, CaptionHeight(group) - 2);
                    TextRenderer.DrawText(g, group.Text, font, new Rectangle(cap.X + 6, cap.Y, cap.Width - 12, cap.Height), group.AppearanceGroup.HasForeColor ? group.AppearanceGroup.ForeColor : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
                    using (var p = new Pen(SystemColors.ControlLight)) g.DrawLine(p, cap.X, cap.Bottom, cap.Right, cap.Bottom);
                }
            }
            foreach (var i in group.Items.ToList())
            {
                if (i.Hidden || HiddenByParent(i)) continue;
                // An item whose CustomDraw handler sets Handled skips the stub's own drawing; for
                // a group this also skips painting its border and its nested items.
                if (i.HasCustomDraw)
                {
                    var args = new ItemCustomDrawEventArgs(g, i.Bounds, i);
                    i.RaiseCustomDraw(args);
                    if (args.Handled) continue;
                }
                var ap = i.AppearanceItemCaption;
                var font = ap.HasFont ? ap.Font : Font;
                var color = ap.HasForeColor ? ap.ForeColor : Appearance.ControlForeColor(ForeColor);
                switch (i)
                {
                    case LayoutControlGroup sub: PaintGroup(g, sub, false); break;
                    case SimpleLabelItem sl:
                        if (sl.TextVisible)
                        {
                            var r = new Rectangle(sl.Bounds.X + sl.Padding.Left, sl.Bounds.Y + sl.Padding.Top, sl.Bounds.Width - sl.Padding.Width, sl.Bounds.Height - sl.Padding.Height);
                            var flags = TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
                            if (ap.TextOptions.HAlignment == HorzAlignment.Far) flags |= TextFormatFlags.Right;
                            else if (ap.TextOptions.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
                            TextRenderer.DrawText(g, sl.Text, font, r, color, flags);
                        }
                        break;
                    case SimpleSeparator sep:
                        using (var p = new Pen(SystemColors.ControlDark))
                        {
                            var r = sep.Bounds;
                            if (r.Width >= r.Height) g.DrawLine(p, r.X, r.Y + r.Height / 2, r.Right, r.Y + r.Height / 2);
                            else g.DrawLine(p, r.X + r.Width / 2, r.Y, r.X + r.Width / 2, r.Bottom);
                        }
                        break;
                    case LayoutControlItem li when li.Control != null:
                        var inner = new Rectangle(li.Bounds.X + li.Padding.Left, li.Bounds.Y + li.Padding.Top, Math.Max(0, li.Bounds.Width - li.Padding.Width), Math.Max(0, li.Bounds.Height - li.Padding.Height));
                        var tr = TextRect(li, inner, out var cr);
                        if (tr.Width > 0)
                        {
                            var flags = TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
                            if (li.TextLocation != Locations.Top)
                            {
                                // Captions beside the control follow the control's placed top, so
                                // they stay level with an editor centred in a taller item.
                                if (ap.TextOptions.VAlignment == VertAlignment.Top) { tr.Y = li.Control != null ? li.Control.Top + 2 : tr.Y; }
                                else { flags |= TextFormatFlags.VerticalCenter; if (li.Control != null) { tr.Y = li.Control.Top; tr.Height = li.Control.Height; } }
                            }
                            if (ap.TextOptions.HAlignment == HorzAlignment.Far) flags |= TextFormatFlags.Right;
                            else if (ap.TextOptions.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
                            TextRenderer.DrawText(g, li.Text, font, tr, color, flags);
                        }
                        break;
                }
            }
        }
    }

    public class LayoutAppearanceCollection
    {
        public AppearanceObject Control { get; } = new AppearanceObject();
        internal Color ControlForeColor(Color dflt) { return dflt; }
    }
}

