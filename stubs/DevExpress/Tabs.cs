// Stand-in for DevExpress WinForms (XtraTab and XtraBars.Navigation.TabPane): page controls with a painted
// header strip. A click on a header shows its page (SelectedPageChanged follows); a page's close glyph raises
// CloseButtonClick. The header strip can be hidden; appearance settings are kept and the header colours used.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageHeaderAndOnMouseHover, InAllTabPagesAndTabControlHeader, InActiveTabPageAndTabControlHeader }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);


    public class PageEventArgs : EventArgs
    {
        public PageEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
    }
    public delegate void PageEventHandler(object sender, PageEventArgs e);

    public class TabPageImageOptions { public Image Image { get; set; } }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>A page: a panel shown while it is the selected page.</summary>
    public class XtraTabPage : Panel
    {
        private bool _pageVisible = true;
        public XtraTabPage() { Appearance.PageClient.Changed += (s, e) => Appearance.PageClient.ApplyTo(this); Visible = false; }
        public XtraTabPage(string text) : this() { Text = text; }
        public XtraTabControl TabControl { get { return Parent as XtraTabControl; } }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public bool PageVisible { get { return _pageVisible; } set { _pageVisible = value; TabControl?.OnPagesChanged(); } }
        public DefaultBoolean ShowCloseButton { get; set; } = DefaultBoolean.Default;
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public TabPageImageOptions ImageOptions { get; } = new TabPageImageOptions();
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text { get { return base.Text; } set { base.Text = value; TabControl?.Invalidate(); } }
    }

    public class XtraTabPageCollection : CollectionBase, IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl _owner;
        internal XtraTabPageCollection(XtraTabControl owner) { _owner = owner; }
        public XtraTabPage this[int index] { get { return (XtraTabPage)List[index]; } }
        public XtraTabPage Add() { var p = new XtraTabPage(); Add(p); return p; }
        public XtraTabPage Add(string text) { var p = new XtraTabPage(text); Add(p); return p; }
        public int Add(XtraTabPage page) { return List.Add(page); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) List.Add(p); }
        public void Insert(int index, XtraTabPage page) { List.Insert(index, page); }
        public void Remove(XtraTabPage page) { List.Remove(page); }
        public int IndexOf(XtraTabPage page) { return List.IndexOf(page); }
        public bool Contains(XtraTabPage page) { return List.Contains(page); }
        public new IEnumerator<XtraTabPage> GetEnumerator() { foreach (XtraTabPage p in List) yield return p; }
        IEnumerator<XtraTabPage> IEnumerable<XtraTabPage>.GetEnumerator() { return GetEnumerator(); }
        protected override void OnInsertComplete(int index, object value) { _owner.OnPageAdded((XtraTabPage)value); }
        protected override void OnRemoveComplete(int index, object value) { _owner.OnPageRemoved((XtraTabPage)value); }
        protected override void OnClear() { foreach (XtraTabPage p in List) _owner.Controls.Remove(p); }
        protected override void OnClearComplete() { _owner.OnPagesChanged(); }
    }

    /// <summary>Pages under a header strip.</summary>
    public class XtraTabControl : Control, ISupportInitialize
    {
        private XtraTabPage _selected;
        private int _hot = -1;
        private readonly List<Rectangle> _headers = new List<Rectangle>();
        private readonly ToolTip _tip = new ToolTip();

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Size = new Size(300, 300);
        }
        public XtraTabPageCollection TabPages { get; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public TabHeaderLocation HeaderLocation { get; set; }
        public TabOrientation HeaderOrientation { get; set; }
        public DefaultBoolean ShowToolTips { get; set; } = DefaultBoolean.Default;
        public int TabPageWidth { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event EventHandler CloseButtonClick;
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { if (_selected == null) SelectFirstVisible(); }

        public XtraTabPage SelectedTabPage
        {
            get { return _selected; }
            set
            {
                if (value == _selected || value != null && !TabPages.Contains(value)) return;
                var prev = _selected;
                _selected = value;
                foreach (var p in TabPages) p.Visible = p == value;
                PerformLayout();
                Invalidate();
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, value));
            }
        }
        public int SelectedTabPageIndex
        {
            get { return _selected == null ? -1 : TabPages.IndexOf(_selected); }
            set { SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; }
        }

        internal void OnPageAdded(XtraTabPage page)
        {
            page.Visible = false;
            if (page.Parent != this) Controls.Add(page);
            if (_selected == null && page.PageVisible) SelectedTabPage = page;
            OnPagesChanged();
        }
        internal void OnPageRemoved(XtraTabPage page)
        {
            Controls.Remove(page);
            if (page == _selected) { _selected = null; SelectFirstVisible(); }
            OnPagesChanged();
        }
        internal void OnPagesChanged()
        {
            if (_selected != null && (!_selected.PageVisible || !TabPages.Contains(_selected))) { var s = _selected; _selected = null; s.Visible = false; SelectFirstVisible(); }
            PerformLayout(); Invalidate();
        }
        private void SelectFirstVisible() { foreach (var p in TabPages) if (p.PageVisible) { SelectedTabPage = p; return; } }

        /// <summary>
        /// This is fixed at true in this stub, so the header strip is always drawn and always takes
        /// its height from the page area. DevExpress hides the strip when ShowTabHeader is False.
        /// </summary>
        private bool HeaderShown { get { return true; } }
        private int HeaderHeight { get { return HeaderShown ? Font.Height + 10 : 0; } }
        private bool ShowsClose(XtraTabPage p)
        {
            if (p.ShowCloseButton == DefaultBoolean.False) return false;
            switch (ClosePageButtonShowMode)
            {
                case ClosePageButtonShowMode.InAllTabPageHeaders: case ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader: return true;
                case ClosePageButtonShowMode.InActiveTabPageHeader: case ClosePageButtonShowMode.InActiveTabPageAndTabControlHeader: case ClosePageButtonShowMode.InActiveTabPageHeaderAndOnMouseHover: return p == _selected || ClosePageButtonShowMode == ClosePageButtonShowMode.InActiveTabPageHeaderAndOnMouseHover && TabPages.IndexOf(p) == _hot;
                default: return p.ShowCloseButton == DefaultBoolean.True;
            }
        }
        public override Rectangle DisplayRectangle
        {
            get
            {
                int h = HeaderHeight;
                // Only Bottom is told apart here: Left and Right are laid out and painted like
                // Top, and HeaderOrientation is never read. DevExpress puts the headers down the
                // named side.
                return HeaderLocation == TabHeaderLocation.Bottom ? new Rectangle(1, 1, Math.Max(0, Width - 2), Math.Max(0, Height - h - 2)) : new Rectangle(1, h + 1, Math.Max(0, Width - 2), Math.Max(0, Height - h - 2));
            }
        }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var r = DisplayRectangle;
            foreach (var p in TabPages) p.Bounds = r;
            if (_selected != null && !_selected.Visible) _selected.Visible = true;
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage p && !TabPages.Contains(p)) TabPages.Add(p);
        }

        private void CalcHeaders(Graphics g)
        {
            _headers.Clear();
            int x = 2, h = HeaderHeight, y = HeaderLocation == TabHeaderLocation.Bottom ? Height - h : 0;
            foreach (var p in TabPages)
            {
                if (!p.PageVisible) { _headers.Add(Rectangle.Empty); continue; }
                int w = TabPageWidth > 0 ? TabPageWidth : TextRenderer.MeasureText(g, p.Text, HeaderFont(p)).Width + 16 + (ShowsClose(p) ? 16 : 0);
                _headers.Add(new Rectangle(x, y, w, h));
                x += w + 1;
            }
        }
        private Font HeaderFont(XtraTabPage p)
        {
            if (p.Appearance.Header.HasFont) return p.Appearance.Header.Font;
            if (AppearancePage.Header.HasFont) return AppearancePage.Header.Font;
            return Font;
        }
        private static Rectangle CloseRect(Rectangle header) { return new Rectangle(header.Right - 16, header.Y + (header.Height - 12) / 2, 12, 12); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            using (var pen = new Pen(SystemColors.ControlDark)) g.DrawRectangle(pen, 0, HeaderLocation == TabHeaderLocation.Bottom ? 0 : HeaderHeight, Width - 1, Height - HeaderHeight - 1);
            if (!HeaderShown) return;
            CalcHeaders(g);
            for (int i = 0; i < TabPages.Count; i++)
            {
                var r = _headers[i];
                if (r.IsEmpty) continue;
                var p = TabPages[i];
                bool active = p == _selected, hot = i == _hot;
                var ap = active ? AppearancePage.HeaderActive : hot ? AppearancePage.HeaderHotTracked : AppearancePage.Header;
                var back = ap.HasBackColor ? ap.BackColor : active ? SystemColors.Window : hot ? SystemColors.ControlLight : SystemColors.Control;
                using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
                using (var pen = new Pen(SystemColors.ControlDark)) g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - (active ? 0 : 1));
                var fore = ap.HasForeColor ? ap.ForeColor : AppearancePage.Header.HasForeColor ? AppearancePage.Header.ForeColor : ForeColor;
                var tr = new Rectangle(r.X + 8, r.Y, r.Width - 16 - (ShowsClose(p) ? 16 : 0), r.Height);
                TextRenderer.DrawText(g, p.Text, HeaderFont(p), tr, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.NoPrefix);
                if (ShowsClose(p))
                {
                    var c = CloseRect(r);
                    using (var pen = new Pen(fore, 1.5f)) { g.DrawLine(pen, c.X + 2, c.Y + 2, c.Right - 2, c.Bottom - 2); g.DrawLine(pen, c.Right - 2, c.Y + 2, c.X + 2, c.Bottom - 2); }
                }
            }
        }
        private int HeaderAt(Point pt)
        {
            for (int i = 0; i < _headers.Count; i++) if (_headers[i].Contains(pt)) return i;
            return -1;
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int i = HeaderAt(e.Location);
            if (i < 0 || e.Button != MouseButtons.Left) return;
            var p = TabPages[i];
            if (ShowsClose(p) && CloseRect(_headers[i]).Contains(e.Location)) { CloseButtonClick?.Invoke(this, new DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs(p, p)); return; }
            SelectedTabPage = p;
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int i = HeaderAt(e.Location);
            if (i != _hot)
            {
                _hot = i; Invalidate();
            }
        }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); if (_hot >= 0) { _hot = -1; Invalidate(); } }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); PerformLayout(); }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(object prevPage, object page) { PrevPage = prevPage; Page = page; }
        public object PrevPage { get; }
        public object Page { get; }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class ButtonAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    /// <summary>A page of a TabPane: a panel shown while selected; Caption is its header text.</summary>
    public class NavigationPageBase : Panel
    {
        private string _caption = "";
        public NavigationPageBase() { Visible = false; }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; Parent?.Invalidate(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Image Image { get; set; }
        public Padding BackgroundPadding { get; set; }
    }
    public class TabNavigationPage : NavigationPageBase { }

    public class NavigationPageCollection : CollectionBase
    {
        private readonly TabPane _owner;
        internal NavigationPageCollection(TabPane owner) { _owner = owner; }
        public NavigationPageBase this[int index] { get { return (NavigationPageBase)List[index]; } }
        public int Add(NavigationPageBase page) { return List.Add(page); }
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) if (!List.Contains(p)) List.Add(p); }
        public int IndexOf(NavigationPageBase page) { return List.IndexOf(page); }
        public bool Contains(NavigationPageBase page) { return List.Contains(page); }
        protected override void OnInsertComplete(int index, object value) { _owner.OnPageAdded((NavigationPageBase)value); }
        protected override void OnRemoveComplete(int index, object value) { _owner.Controls.Remove((Control)value); _owner.Invalidate(); }
    }

    /// <summary>Pages under a row of header buttons.</summary>
    public class TabPane : Control, ISupportInitialize
    {
        private NavigationPageBase _selected;
        private readonly List<Rectangle> _headers = new List<Rectangle>();
        public TabPane()
        {
            Pages = new NavigationPageCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }
        public NavigationPageCollection Pages { get; }
        public ButtonAppearances AppearanceButton { get; } = new ButtonAppearances();
        public Padding BackgroundPadding { get; set; }
        public Size RegularSize { get; set; }
        public DefaultBoolean AllowCollapse { get; set; } = DefaultBoolean.Default;
        public event SelectedPageChangedEventHandler SelectedPageChanged;
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { if (_selected == null && Pages.Count > 0) SelectedPage = Pages[0]; }

        public NavigationPageBase SelectedPage
        {
            get { return _selected; }
            set
            {
                if (value == _selected || value != null && !Pages.Contains(value)) return;
                var old = _selected;
                _selected = value;
                foreach (NavigationPageBase p in Pages) p.Visible = p == value;
                PerformLayout(); Invalidate();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, value));
            }
        }

        internal void OnPageAdded(NavigationPageBase page)
        {
            page.Visible = page == _selected;
            if (page.Parent != this) Controls.Add(page);
            PerformLayout(); Invalidate();
        }
        private int HeaderHeight { get { return Font.Height + 14; } }
        public override Rectangle DisplayRectangle { get { return new Rectangle(BackgroundPadding.Left, HeaderHeight + BackgroundPadding.Top, Math.Max(0, Width - BackgroundPadding.Horizontal), Math.Max(0, Height - HeaderHeight - BackgroundPadding.Vertical)); } }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var r = DisplayRectangle;
            foreach (NavigationPageBase p in Pages) p.Bounds = r;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            _headers.Clear();
            int x = 4;
            for (int i = 0; i < Pages.Count; i++)
            {
                var p = Pages[i];
                var ap = p == _selected ? AppearanceButton.Pressed : AppearanceButton.Normal;
                var font = ap.HasFont ? ap.Font : AppearanceButton.Normal.HasFont ? AppearanceButton.Normal.Font : Font;
                int w = TextRenderer.MeasureText(e.Graphics, p.Caption, font).Width + 20;
                var r = new Rectangle(x, 2, w, HeaderHeight - 4);
                _headers.Add(r);
                x += w + 2;
                using (var b = new SolidBrush(ap.HasBackColor ? ap.BackColor : p == _selected ? SystemColors.Window : SystemColors.Control)) e.Graphics.FillRectangle(b, r);
                if (p == _selected) using (var pen = new Pen(SystemColors.Highlight, 2)) e.Graphics.DrawLine(pen, r.X, r.Bottom - 1, r.Right, r.Bottom - 1);
                TextRenderer.DrawText(e.Graphics, p.Caption, font, r, ap.HasForeColor ? ap.ForeColor : ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // A click on the selected page's header does nothing in this stub, even when
            // AllowCollapse is True. DevExpress collapses the pane in that case.
            for (int i = 0; i < _headers.Count; i++) if (_headers[i].Contains(e.Location)) { SelectedPage = Pages[i]; return; }
        }
    }
}
