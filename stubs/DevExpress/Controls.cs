// Stand-in for DevExpress WinForms (XtraEditors: forms, panels, labels, buttons, split container, navigator,
// message box and file dialogs): the members the client's files use, each built on its System.Windows.Forms
// counterpart. Appearance settings are put on the plain control where it can show them.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomRight }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }
    public enum NavigatorButtonsTextLocation { None, Center, End }

    [AttributeUsage(AttributeTargets.All)]
    public class DXCategoryAttribute : CategoryAttribute
    {
        public DXCategoryAttribute(string category) : base(category) { }
    }

    internal static class Tips
    {
        internal static readonly ToolTip Shared = new ToolTip();
        /// <summary>
        /// One ToolTip serves every control, and the ToolTipController properties below are only
        /// stored. Per-control tooltip settings and DevExpress's rich hints therefore never apply.
        /// </summary>
        internal static void Set(Control c, string text) { Shared.SetToolTip(c, string.IsNullOrEmpty(text) ? null : text); }
    }

    /// <summary>A Form with the DevExpress appearance members.</summary>
    public class XtraForm : Form
    {
        public XtraForm() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Nothing here reads LookAndFeel or ActiveGlowColor, so skin and glow settings change
        /// nothing, unlike a DevExpress form where they choose the skin and colour the glowing
        /// border.
        /// </summary>
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public Color ActiveGlowColor { get; set; }
        /// <summary>Without a close box the title bar shows no buttons.</summary>
        public bool CloseBox { get { return ControlBox; } set { ControlBox = value; } }
        /// <summary>Mono drops the close of a form disabled under a modal form (a message box shown meanwhile); .NET closes it, so a dialog ends with Cancel once the box is gone.</summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x10 && Modal && !Enabled) DialogResult = DialogResult.Cancel;
            else base.WndProc(ref m);
        }
    }

    /// <summary>A UserControl with the DevExpress appearance members.</summary>
    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    /// <summary>A Panel whose border is drawn after its BorderStyles value.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        private BorderStyles _borderStyle;
        public PanelControl() { Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); }; SetStyle(ControlStyles.ResizeRedraw, true); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public new BorderStyles BorderStyle { get { return _borderStyle; } set { _borderStyle = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Every border style but NoBorder draws the same one-pixel rectangle, where DevExpress
            // draws each style (flat, 3D, skinned and so on) its own way.
            if (_borderStyle != BorderStyles.NoBorder)
                using (var p = new Pen(Appearance.Options.UseBorderColor && !Appearance.BorderColor.IsEmpty ? Appearance.BorderColor : SystemColors.ControlDark))
                    e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>A panel with a caption bar on top.</summary>
    public class GroupControl : PanelControl
    {
        private bool _showCaption = true;
        /// <summary>
        /// The room for the caption is kept through Padding. A Padding set by the client is
        /// replaced here and again whenever ShowCaption changes, while DevExpress keeps the caption
        /// area apart from Padding.
        /// </summary>
        public GroupControl() { AppearanceCaption.Changed += (s, e) => Invalidate(); Padding = new Padding(2, CaptionHeight, 2, 2); }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get { return _showCaption; } set { _showCaption = value; Padding = new Padding(2, value ? CaptionHeight : 2, 2, 2); Invalidate(); } }
        private int CaptionHeight { get { return Font.Height + 8; } }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!_showCaption) return;
            var r = new Rectangle(1, 1, Width - 2, CaptionHeight - 2);
            using (var b = new SolidBrush(AppearanceCaption.HasBackColor ? AppearanceCaption.BackColor : SystemColors.ControlLight)) e.Graphics.FillRectangle(b, r);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.HasFont ? AppearanceCaption.Font : Font, new Rectangle(r.X + 4, r.Y, r.Width - 8, r.Height),
                AppearanceCaption.HasForeColor ? AppearanceCaption.ForeColor : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    /// <summary>A Label: sizes itself after its AutoSizeMode and draws with its Appearance.</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode _autoSizeMode;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public object StyleController { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        /// <summary>
        /// ImageOptions, ImageAlignToText, AppearanceHovered, AppearancePressed and StyleController
        /// are only stored. OnPaint draws only the plain Label's Image, so an image or hover look
        /// set through these never shows, as it would in DevExpress.
        /// </summary>
        public LabelControlImageOptions ImageOptions { get; } = new LabelControlImageOptions();
        public string ToolTip { get { return Tips.Shared.GetToolTip(this); } set { Tips.Set(this, value); } }
        public ToolTipController ToolTipController { get; set; }
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set { _autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; FitHeight(); }
        }
        private void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseTextOptions || Appearance.TextOptions.HAlignment != HorzAlignment.Default) TextAlign = Appearance.Alignment(ContentAlignment.TopLeft);
            if (Appearance.HasBackColor && Appearance.BackColor == Color.Transparent) BackColor = Color.Transparent;
            FitHeight();
        }
        private bool _fitting;
        private int _fitWidth = -1;
        private string _fitText;
        /// <summary>Vertical mode: the height follows the text at the current width (once per width and text, so a parent that sets the height wins).</summary>
        private void FitHeight()
        {
            if (_autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0 || _fitting || Width == _fitWidth && Text == _fitText) return;
            _fitting = true;
            try
            {
                _fitWidth = Width; _fitText = Text;
                var h = TextRenderer.MeasureText(Text.Length == 0 ? " " : Text, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height;
                if (h != Height) Height = h;
            }
            finally { _fitting = false; }
        }
        /// <summary>Mono's Label draws no text when its line is taller than the label, so the text is drawn here.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Image != null) { base.OnPaint(e); return; }
            var h = Appearance.TextOptions.HAlignment;
            var flags = TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak | TextFormatFlags.NoClipping;
            if (h == HorzAlignment.Center || h == HorzAlignment.Default && (TextAlign & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0) flags |= TextFormatFlags.HorizontalCenter;
            else if (h == HorzAlignment.Far || h == HorzAlignment.Default && (TextAlign & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) flags |= TextFormatFlags.Right;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }
        /// <summary>Sized to its text as it is drawn (Mono's Label measures it narrower, and the text then wraps out of sight).</summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            if (Image != null || Text.Length == 0) return base.GetPreferredSize(proposedSize);
            var s = TextRenderer.MeasureText(Text, Font, Size.Empty, TextFormatFlags.NoPrefix);
            return new Size(s.Width + Padding.Horizontal, s.Height + Padding.Vertical);
        }
        /// <summary>Mono's Label sizes itself only once it has a parent; a DevExpress label does so at once.</summary>
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (AutoSize && Parent == null) Size = GetPreferredSize(Size.Empty); FitHeight(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); FitHeight(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); _fitWidth = -1; FitHeight(); }
    }

    public class LabelControlImageOptions
    {
        public Image Image { get; set; }
        public ImageAlignToText Alignment { get; set; }
    }

    /// <summary>A label whose &lt;href=link&gt;text&lt;/href&gt; parts show as text and raise HyperlinkClick when clicked.</summary>
    public class HyperlinkLabelControl : LabelControl
    {
        private static readonly Regex Href = new Regex(@"<href\s*=?\s*([^>]*)>(.*?)</href>", RegexOptions.IgnoreCase);
        private string _markup = "";
        public HyperlinkLabelControl()
        {
            Cursor = Cursors.Hand; ForeColor = Color.RoyalBlue;
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseLinkColor && !Appearance.LinkColor.IsEmpty) ForeColor = Appearance.LinkColor; };
        }
        public LinkBehavior LinkBehavior { get; set; }
        public event HyperlinkClickEventHandler HyperlinkClick;
        public override string Text
        {
            get { return _markup; }
            set { _markup = value ?? ""; base.Text = Href.Replace(_markup, "$2"); }
        }
        /// <summary>
        /// The whole label raises HyperlinkClick wherever it is clicked, carrying the first link's
        /// target, or the whole markup when there is no link. DevExpress raises it only for a click
        /// on the link text, with that link. LinkBehavior is never read.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var m = Href.Match(_markup);
            HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Link = m.Success ? m.Groups[1].Value.Trim('"', ' ') : _markup, Text = base.Text });
        }
    }

    public class SimpleButtonImageOptions
    {
        internal event EventHandler Changed;
        private Image _image;
        private ImageLocation _location;
        public Image Image { get { return _image; } set { _image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public ImageLocation Location { get { return _location; } set { _location = value; Changed?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// ImageToTextAlignment and ImageIndex are never read by SimpleButton, so only Image and
        /// Location place the picture.
        /// </summary>
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    /// <summary>A Button with the DevExpress appearance and image members.</summary>
    public class SimpleButton : Button
    {
        private bool _allowFocus = true;
        public SimpleButton()
        {
            UseVisualStyleBackColor = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
            ImageOptions.Changed += (s, e) => { base.Image = ImageOptions.Image; ImageAlign = ToAlign(ImageOptions.Location); };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public new Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public ImageLocation ImageLocation { get { return ImageOptions.Location; } set { ImageOptions.Location = value; } }
        /// <summary>
        /// ButtonStyle, AllowGlyphSkinning and StyleController are only stored and change nothing
        /// that is drawn, unlike in DevExpress.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
        public bool AllowGlyphSkinning { get; set; }
        public object StyleController { get; set; }
        public string ToolTip { get { return Tips.Shared.GetToolTip(this); } set { Tips.Set(this, value); } }
        public ToolTipController ToolTipController { get; set; }
        public bool AllowFocus { get { return _allowFocus; } set { _allowFocus = value; SetStyle(ControlStyles.Selectable, value); TabStop = value; } }
        private void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.HasBackColor) UseVisualStyleBackColor = false;
            if (Appearance.Options.UseTextOptions) TextAlign = Appearance.Alignment(ContentAlignment.MiddleCenter);
            Invalidate();
        }

        private bool _hot, _pressed;
        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); _hot = true; Invalidate(); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); _hot = false; Invalidate(); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); _pressed = e.Button == MouseButtons.Left; Invalidate(); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); _pressed = false; Invalidate(); }

        /// <summary>Drawn here (not by the plain button) so the text shows even when the button is lower than a line of the CJK font.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var r = ClientRectangle;
            var ap = !Enabled && AppearanceDisabled.HasBackColor ? AppearanceDisabled : _pressed && AppearancePressed.HasBackColor ? AppearancePressed : _hot && AppearanceHovered.HasBackColor ? AppearanceHovered : Appearance;
            if (ap.HasBackColor && ap.BackColor != Color.Transparent)
            {
                using (var b = new SolidBrush(ap.BackColor)) g.FillRectangle(b, r);
                using (var p = new Pen(Appearance.Options.UseBorderColor && !Appearance.BorderColor.IsEmpty ? Appearance.BorderColor : SystemColors.ControlDark)) g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            }
            else
            {
                if (Parent != null && (ap.HasBackColor || BackColor == Color.Transparent)) using (var b = new SolidBrush(Parent.BackColor)) g.FillRectangle(b, r);
                ButtonRenderer.DrawButton(g, r, !Enabled ? System.Windows.Forms.VisualStyles.PushButtonState.Disabled : _pressed ? System.Windows.Forms.VisualStyles.PushButtonState.Pressed : _hot ? System.Windows.Forms.VisualStyles.PushButtonState.Hot : System.Windows.Forms.VisualStyles.PushButtonState.Normal);
            }
            var content = Rectangle.Inflate(r, -3, -2);
            var img = ImageOptions.Image;
            if (img != null)
            {
                var loc = ImageOptions.Location;
                int x = loc == ImageLocation.MiddleCenter || loc == ImageLocation.TopCenter || loc == ImageLocation.BottomCenter ? content.X + (content.Width - img.Width) / 2
                    : loc == ImageLocation.MiddleRight || loc == ImageLocation.TopRight || loc == ImageLocation.BottomRight ? content.Right - img.Width : content.X;
                g.DrawImage(img, new Rectangle(x, content.Y + (content.Height - img.Height) / 2, img.Width, img.Height));
                // Top and bottom locations, like MiddleCenter, still centre the image vertically
                // and leave the text over it, where DevExpress places the image above or below the
                // text. Only the left and right locations make room beside it.
                if (loc == ImageLocation.Default || loc == ImageLocation.MiddleLeft) content = new Rectangle(content.X + img.Width + 2, content.Y, Math.Max(0, content.Width - img.Width - 2), content.Height);
                else if (loc == ImageLocation.MiddleRight) content.Width = Math.Max(0, content.Width - img.Width - 2);
            }
            var flags = TextFormatFlags.NoClipping | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix;
            var a = Appearance.TextOptions.HAlignment;
            flags |= a == HorzAlignment.Near ? TextFormatFlags.Left : a == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(g, Text, ap.HasFont ? ap.Font : Font, content, !Enabled ? SystemColors.GrayText : ap.HasForeColor ? ap.ForeColor : ForeColor, flags);
            if (Focused && ShowFocusCues && _allowFocus) ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(r, -3, -3));
        }
        private static ContentAlignment ToAlign(ImageLocation l)
        {
            switch (l)
            {
                case ImageLocation.TopLeft: return ContentAlignment.TopLeft;
                case ImageLocation.TopCenter: return ContentAlignment.TopCenter;
                case ImageLocation.TopRight: return ContentAlignment.TopRight;
                case ImageLocation.MiddleCenter: return ContentAlignment.MiddleCenter;
                case ImageLocation.MiddleRight: return ContentAlignment.MiddleRight;
                case ImageLocation.BottomLeft: return ContentAlignment.BottomLeft;
                case ImageLocation.BottomCenter: return ContentAlignment.BottomCenter;
                case ImageLocation.BottomRight: return ContentAlignment.BottomRight;
                default: return ContentAlignment.MiddleLeft;
            }
        }
    }

    /// <summary>A panel of a SplitContainerControl: lies filled inside the plain SplitContainer's panel.</summary>
    public class SplitGroupPanel : PanelControl
    {
        public SplitGroupPanel() { Dock = DockStyle.Fill; BorderStyle = BorderStyles.NoBorder; }
        /// <summary>The least size of the panel, kept by the split container.</summary>
        public int MinSize
        {
            get { var s = Parent?.Parent as SplitContainer; return s == null ? 0 : Parent == s.Panel1 ? s.Panel1MinSize : s.Panel2MinSize; }
            // A size set while the panel's grandparent is not a SplitContainer, or one the
            // container rejects, is dropped without notice. In DevExpress, MinSize keeps the value
            // it is given.
            set { var s = Parent?.Parent as SplitContainer; if (s == null) return; try { if (Parent == s.Panel1) s.Panel1MinSize = value; else s.Panel2MinSize = value; } catch (ArgumentException) { } catch (InvalidOperationException) { } }
        }
    }

    /// <summary>A SplitContainer. Horizontal (true) puts the panels side by side; SplitterPosition is the size of the fixed panel.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        /// <summary>The panels lay out nothing until they have their designed sizes at EndInit; resuming them then takes their children's anchors against those sizes.</summary>
        void ISupportInitialize.BeginInit() { _panel1.SuspendLayout(); _panel2.SuspendLayout(); }
        void ISupportInitialize.EndInit()
        {
            ApplyPosition();
            OnLayout(new LayoutEventArgs(this, "Bounds"));
            foreach (var p in new[] { _panel1, _panel2 }) { p.ResumeLayout(false); p.PerformLayout(); }
        }
        private readonly SplitGroupPanel _panel1 = new SplitGroupPanel(), _panel2 = new SplitGroupPanel();
        private int _position = 100;
        private SplitFixedPanel _fixedPanel = SplitFixedPanel.Panel1;

        public SplitContainerControl()
        {
            base.Panel1.Controls.Add(_panel1);
            base.Panel2.Controls.Add(_panel2);
            Orientation = Orientation.Vertical;
            SplitterWidth = 5;
            SplitterMoved += (s, e) => { if (!_applying) _position = _fixedPanel == SplitFixedPanel.Panel2 ? PanelSize(2) : SplitterDistance; };
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public new SplitGroupPanel Panel1 { get { return _panel1; } }
        public new SplitGroupPanel Panel2 { get { return _panel2; } }
        public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); } }
        /// <summary>
        /// ShowCaption is only stored; the panels draw no caption here, unlike DevExpress.
        /// </summary>
        public bool ShowCaption { get; set; }
        public new SplitFixedPanel FixedPanel
        {
            get { return _fixedPanel; }
            set { _fixedPanel = value; base.FixedPanel = value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : System.Windows.Forms.FixedPanel.None; ApplyPosition(); }
        }
        public int SplitterPosition { get { return _position; } set { _position = value; ApplyPosition(); } }
        private int Extent { get { return Orientation == Orientation.Vertical ? Width : Height; } }
        private int PanelSize(int n) { var p = n == 1 ? (Control)base.Panel1 : base.Panel2; return Orientation == Orientation.Vertical ? p.Width : p.Height; }
        private bool _applying;
        private void ApplyPosition()
        {
            if (_position < 0 || Extent <= SplitterWidth + 2) return;
            int d = _fixedPanel == SplitFixedPanel.Panel2 ? Extent - SplitterWidth - _position : _position;
            d = Math.Max(Panel1MinSize, Math.Min(d, Extent - SplitterWidth - Panel2MinSize));
            if (d <= 0 || d == SplitterDistance) return;
            _applying = true;
            try { SplitterDistance = d; } catch (ArgumentException) { } catch (InvalidOperationException) { }
            _applying = false;
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ApplyPosition(); }
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); if (!_applying) ApplyPosition(); }
    }

    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar _bar = new ProgressBar { Dock = DockStyle.Fill };
        public ProgressBarControl() { Controls.Add(_bar); Size = new Size(150, 18); }
        public override string EditorTypeName { get { return "ProgressBarControl"; } }
        internal override DevExpress.XtraEditors.Repository.RepositoryItem CreateDefaultProperties() { return new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar(); }
        public new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar Properties { get { return (DevExpress.XtraEditors.Repository.RepositoryItemProgressBar)base.Properties; } }
        public int Position { get { return Convert.ToInt32(EditValue ?? 0); } set { EditValue = value; } }
        public void Increment(int value) { Position = Position + value; }
        protected internal override void OnPropertiesChanged()
        {
            _bar.Minimum = Properties.Minimum; _bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            _bar.Style = Properties.ProgressViewStyle == ProgressViewStyle.Broken ? ProgressBarStyle.Blocks : ProgressBarStyle.Continuous;
            UpdateDisplay();
        }
        protected override void UpdateDisplay() { _bar.Value = Math.Max(_bar.Minimum, Math.Min(_bar.Maximum, Position)); }
    }

    /// <summary>A button of a navigator (a built-in one or a custom one).</summary>
    public class NavigatorButtonBase
    {
        private bool _enabled = true, _visible = true;
        internal event EventHandler Changed;
        internal NavigatorButtonBase(NavigatorButtonType type, string text) { ButtonType = type; Text = text; }
        public NavigatorButtonType ButtonType { get; }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get { return _visible; } set { _visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string Hint { get; set; } = "";
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        internal string Text { get; set; }
    }
    public class NavigatorButton : NavigatorButtonBase { internal NavigatorButton(NavigatorButtonType type, string text) : base(type, text) { } }

    public class NavigatorCustomButton : NavigatorButtonBase
    {
        public NavigatorCustomButton() : base(NavigatorButtonType.Custom, "") { }
        public NavigatorCustomButton(int index, int imageIndex, string hint) : this() { Index = index; ImageIndex = imageIndex; Hint = hint; }
        public NavigatorCustomButton(int index, int imageIndex, bool enabled, bool visible, string hint, object tag) : this(index, imageIndex, hint)
        { Enabled = enabled; Visible = visible; Tag = tag; }
        public int Index { get; set; }
    }

    public class NavigatorCustomButtons : CollectionBase
    {
        internal event EventHandler Changed;
        public NavigatorCustomButton this[int index] { get { return (NavigatorCustomButton)List[index]; } }
        public NavigatorCustomButton Add() { var b = new NavigatorCustomButton(); List.Add(b); return b; }
        public void AddRange(NavigatorCustomButton[] buttons) { foreach (var b in buttons) List.Add(b); }
        protected override void OnInsertComplete(int index, object value) { ((NavigatorButtonBase)value).Changed += (s, e) => Changed?.Invoke(this, e); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class NavigatorButtons
    {
        internal event EventHandler Changed;
        internal NavigatorButtons()
        {
            First = Make(NavigatorButtonType.First, "|<"); PrevPage = Make(NavigatorButtonType.PrevPage, "<<"); Prev = Make(NavigatorButtonType.Prev, "<");
            Next = Make(NavigatorButtonType.Next, ">"); NextPage = Make(NavigatorButtonType.NextPage, ">>"); Last = Make(NavigatorButtonType.Last, ">|");
            Append = Make(NavigatorButtonType.Append, "+"); Remove = Make(NavigatorButtonType.Remove, "-"); Edit = Make(NavigatorButtonType.Edit, "e");
            EndEdit = Make(NavigatorButtonType.EndEdit, "ok"); CancelEdit = Make(NavigatorButtonType.CancelEdit, "x");
            CustomButtons.Changed += (s, e) => Changed?.Invoke(this, e);
        }
        private NavigatorButton Make(NavigatorButtonType t, string text) { var b = new NavigatorButton(t, text); b.Changed += (s, e) => Changed?.Invoke(this, e); return b; }
        public NavigatorButton First { get; }
        public NavigatorButton PrevPage { get; }
        public NavigatorButton Prev { get; }
        public NavigatorButton Next { get; }
        public NavigatorButton NextPage { get; }
        public NavigatorButton Last { get; }
        public NavigatorButton Append { get; }
        public NavigatorButton Remove { get; }
        public NavigatorButton Edit { get; }
        public NavigatorButton EndEdit { get; }
        public NavigatorButton CancelEdit { get; }
        public NavigatorCustomButtons CustomButtons { get; } = new NavigatorCustomButtons();
        /// <summary>
        /// EnabledAutoRepeat is never read, so a navigator button held down clicks once instead of
        /// repeating as in DevExpress.
        /// </summary>
        public bool EnabledAutoRepeat { get; set; } = true;
        internal NavigatorButtonBase[] InOrder()
        {
            var list = new ArrayList { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit };
            // Custom buttons stand where their image index puts them among the built-in ones' order of use (first, previous...).
            int at = 0;
            foreach (NavigatorCustomButton c in CustomButtons) list.Insert(Math.Min(at++, list.Count), c);
            return (NavigatorButtonBase[])list.ToArray(typeof(NavigatorButtonBase));
        }
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button) { Button = button; }
        public NavigatorButtonBase Button { get; }
        public bool Handled { get; set; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    /// <summary>A strip of navigator buttons with a text. A click not handled by ButtonClick runs the owner's default action.</summary>
    public class NavigatorBase : Control
    {
        private readonly FlowLayoutPanel _strip = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoSize = false };
        private readonly Label _text = new Label { AutoSize = true, Margin = new Padding(6, 5, 3, 0) };
        private string _textStringFormat = "Record {0} of {1}";
        internal Action<NavigatorButtonBase> DefaultAction;
        internal Func<object[]> TextArgs;

        public NavigatorBase()
        {
            Height = 24;
            Controls.Add(_strip);
            Buttons.Changed += (s, e) => Rebuild();
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); };
            Rebuild();
        }
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public NavigatorCustomButtons CustomButtons { get { return Buttons.CustomButtons; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public NavigatorButtonsTextLocation TextLocation { get; set; } = NavigatorButtonsTextLocation.Center;
        /// <summary>
        /// ShowToolTips and TextLocation are never read. Hints always become tooltips, and the text
        /// always stands between the backward and forward buttons, where DevExpress can hide hints
        /// and can put the text at the end or leave it out.
        /// </summary>
        public bool ShowToolTips { get; set; } = true;
        public string TextStringFormat { get { return _textStringFormat; } set { _textStringFormat = value ?? ""; UpdateText(); } }
        public event NavigatorButtonClickEventHandler ButtonClick;

        internal void Rebuild()
        {
            _strip.SuspendLayout();
            _strip.Controls.Clear();
            foreach (var nb in Buttons.InOrder())
            {
                if (!nb.Visible) continue;
                // The text stands between the backward buttons and the forward ones.
                if (nb.ButtonType >= NavigatorButtonType.Next && !_strip.Controls.Contains(_text)) _strip.Controls.Add(_text);
                // Every button is a plain flat one showing a short symbol text, and a custom
                // button shows its Hint as text. DevExpress draws images instead, for custom
                // buttons the one at ImageIndex.
                var b = new Button { Text = nb.ButtonType == NavigatorButtonType.Custom ? (nb.Hint ?? "") : nb.Text, Enabled = nb.Enabled, AutoSize = true, MinimumSize = new Size(28, 20), Height = 20, Margin = new Padding(1, 1, 1, 1), Tag = nb, FlatStyle = FlatStyle.Flat };
                Tips.Set(b, nb.Hint);
                b.Click += (s, e) => OnButtonClick((NavigatorButtonBase)((Button)s).Tag);
                _strip.Controls.Add(b);
            }
            if (!_strip.Controls.Contains(_text)) _strip.Controls.Add(_text);
            _strip.ResumeLayout();
            UpdateText();
        }

        internal void OnButtonClick(NavigatorButtonBase button)
        {
            var e = new NavigatorButtonClickEventArgs(button);
            ButtonClick?.Invoke(this, e);
            if (!e.Handled) DefaultAction?.Invoke(button);
            UpdateText();
        }

        internal void UpdateText()
        {
            var args = TextArgs?.Invoke() ?? new object[] { 0, 0, 0 };
            try { _text.Text = string.Format(_textStringFormat, args); }
            catch (FormatException) { _text.Text = _textStringFormat; }
        }
    }

    /// <summary>The navigator of a grid.</summary>
    public class ControlNavigator : NavigatorBase { }

    /// <summary>A stand-alone navigator (its buttons and ButtonClick are what the client uses).</summary>
    public class DataNavigator : NavigatorBase
    {
        /// <summary>
        /// DataSource is only stored by this class. Unless DefaultAction and TextArgs are set,
        /// built-in buttons act only through ButtonClick, and the text reads "Record 0 of 0" (the
        /// default format filled with zeros). DevExpress's DataNavigator instead moves through the
        /// data source and counts its records.
        /// </summary>
        public object DataSource { get; set; }
    }

    /// <summary>XtraMessageBox is MessageBox.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
    }

    /// <summary>The plain OpenFileDialog under the DevExpress name.</summary>
    public class XtraOpenFileDialog : Component
    {
        private readonly OpenFileDialog _dialog = new OpenFileDialog();
        public XtraOpenFileDialog() { }
        public XtraOpenFileDialog(IContainer container) : this() { container?.Add(this); }
        public string Filter { get { return _dialog.Filter; } set { _dialog.Filter = value; } }
        public int FilterIndex { get { return _dialog.FilterIndex; } set { _dialog.FilterIndex = value; } }
        public string FileName { get { return _dialog.FileName; } set { _dialog.FileName = value; } }
        public string[] FileNames { get { return _dialog.FileNames; } }
        public string Title { get { return _dialog.Title; } set { _dialog.Title = value; } }
        public string InitialDirectory { get { return _dialog.InitialDirectory; } set { _dialog.InitialDirectory = value; } }
        public bool RestoreDirectory { get { return _dialog.RestoreDirectory; } set { _dialog.RestoreDirectory = value; } }
        public DialogResult ShowDialog() { return _dialog.ShowDialog(); }
        public DialogResult ShowDialog(IWin32Window owner) { return _dialog.ShowDialog(owner); }
        protected override void Dispose(bool disposing) { if (disposing) _dialog.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraEditors.Base
{
    /// <summary>Arguments of a file dialog's ShowUserDialog event.</summary>
    public class UserDialogEventArgs : EventArgs
    {
        public DialogResult DialogResult { get; set; }
        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A caption and description under a marquee bar.</summary>
    public class ProgressPanel : Control
    {
        private readonly Label _caption = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Label _description = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ProgressBar _bar = new ProgressBar { Dock = DockStyle.Top, Style = ProgressBarStyle.Marquee, Height = 12 };
        public ProgressPanel()
        {
            Controls.Add(_bar); Controls.Add(_description); Controls.Add(_caption);
            _caption.Text = "Please Wait"; _description.Text = "Loading ...";
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            AppearanceCaption.Changed += (s, e) => AppearanceCaption.ApplyTo(_caption);
        }
        public string Caption { get { return _caption.Text; } set { _caption.Text = value; } }
        public string Description { get { return _description.Text; } set { _description.Text = value; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get { return _caption.Visible; } set { _caption.Visible = value; } }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }
}
