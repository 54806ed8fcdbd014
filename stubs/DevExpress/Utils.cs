// Stand-in for DevExpress WinForms (DevExpress.Utils, Utils.Drawing, LookAndFeel, Skins, UserSkins, Data):
// only the members the client's files use, built on System.Windows.Forms. Appearance values are kept and
// applied where a plain WinForms control can show them; skins and look-and-feel calls do nothing.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum ToolTipLocation { Default, BottomLeft, BottomRight, TopLeft, TopCenter, TopRight, LeftCenter, RightBottom }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click }

    /// <summary>Formats a value for display: FormatString as a composite ("{0:N2}") or a plain format ("N2").</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return value.ToString();
            if (value is string s)
            {
                if (FormatType == FormatType.Numeric && decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) value = d;
                else if (FormatType == FormatType.DateTime && DateTime.TryParse(s, out var dt)) value = dt;
            }
            try
            {
                return FormatString.Contains("{") ? string.Format(FormatString, value)
                    : value is IFormattable f ? f.ToString(FormatString, CultureInfo.CurrentCulture) : value.ToString();
            }
            catch (FormatException) { return value.ToString(); }
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseImageAlign { get; set; }
        public bool UseLinkColor { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Colours and font of a painted element. Setting a value also switches its Use* option on, as the designer does.</summary>
    public class AppearanceObject
    {
        private Color _backColor = Color.Empty, _foreColor = Color.Empty;
        private Font _font;
        internal event EventHandler Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get { return _backColor; } set { _backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get { return _foreColor; } set { _foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BorderColor { get; set; }
        public Font Font { get { return _font ?? Control.DefaultFont; } set { _font = value; Options.UseFont = value != null; OnChanged(); } }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public Color LinkColor { get { return _linkColor; } set { _linkColor = value; Options.UseLinkColor = !value.IsEmpty; OnChanged(); } }
        private Color _linkColor = Color.Empty;
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }

        /// <summary>Draws a text in the bounds with this font, colour and alignment.</summary>
        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            var flags = TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
            flags |= TextOptions.VAlignment == VertAlignment.Top ? TextFormatFlags.Top : TextOptions.VAlignment == VertAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            if (TextOptions.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
            else if (TextOptions.HAlignment == HorzAlignment.Far) flags |= TextFormatFlags.Right;
            if (TextOptions.WordWrap == WordWrap.Wrap) flags |= TextFormatFlags.WordBreak;
            TextRenderer.DrawText(cache.Graphics, text ?? "", Font, bounds, HasForeColor ? ForeColor : SystemColors.ControlText, flags);
        }

        internal bool HasFont { get { return _font != null && Options.UseFont; } }
        internal bool HasBackColor { get { return !_backColor.IsEmpty && Options.UseBackColor; } }
        internal bool HasForeColor { get { return !_foreColor.IsEmpty && Options.UseForeColor; } }
        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Puts the kept colours and font on a plain control.</summary>
        internal void ApplyTo(Control c)
        {
            if (HasBackColor && _backColor != Color.Transparent) c.BackColor = _backColor;
            if (HasForeColor) c.ForeColor = _foreColor;
            if (HasFont) c.Font = _font;
        }

        internal ContentAlignment Alignment(ContentAlignment dflt)
        {
            int h = TextOptions.HAlignment == HorzAlignment.Near ? 0 : TextOptions.HAlignment == HorzAlignment.Center ? 1 : TextOptions.HAlignment == HorzAlignment.Far ? 2 : -1;
            if (h < 0) return dflt;
            int v = TextOptions.VAlignment == VertAlignment.Top ? 0 : TextOptions.VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (v * 4 + h));
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }

    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }
        public string Text { get; set; }
    }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    /// <summary>Tool tips: ShowHint shows a text by the mouse pointer, in the active form (without a window manager none is
    /// active: the form under the pointer, else the one holding the focus).</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip _tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ToolTipLocation ToolTipLocation { get; set; }
        /// <summary>
        /// ToolTipLocation and Appearance are ignored here. The tip always appears 20 pixels below
        /// the pointer and goes after 3 seconds, unlike DevExpress, which places and paints the
        /// hint by those settings.
        /// </summary>
        public void ShowHint(string toolTip)
        {
            var form = Form.ActiveForm ?? FormAt(Control.MousePosition);
            if (form == null) return;
            var p = form.PointToClient(Control.MousePosition);
            _tip.Show(toolTip, form, p.X, p.Y + 20, 3000);
        }
        protected override void Dispose(bool disposing) { if (disposing) _tip.Dispose(); base.Dispose(disposing); }

        /// <summary>The last opened (topmost) shown form under the point, else the shown form that holds the focus.</summary>
        private static Form FormAt(Point p)
        {
            Form focused = null;
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                var f = Application.OpenForms[i];
                if (!f.Visible) continue;
                if (f.RectangleToScreen(f.ClientRectangle).Contains(p)) return f;
                if (focused == null && f.ContainsFocus) focused = f;
            }
            return focused;
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>A Graphics with helpers; disposing it disposes the Graphics it was made from.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; }
        public Graphics Graphics { get; }
        public void Dispose() { Graphics?.Dispose(); }
    }

    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Office2003, Skin }

    /// <summary>Skins are not drawn by the stand-in: the calls keep their values.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        /// <summary>
        /// Does nothing in this stub, so the skin name is neither kept nor drawn, unlike
        /// DevExpress, where it switches the skin the controls paint with.
        /// </summary>
        public void SetSkinStyle(string skinName) { }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>
        /// Empty in this stub, unlike DevExpress, where it lets forms draw their title bar and
        /// borders with the skin.
        /// </summary>
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// Empty in this stub, unlike DevExpress, where it registers the bonus skins so they can be
        /// chosen by name.
        /// </summary>
        public static void Register() { }
    }
}
