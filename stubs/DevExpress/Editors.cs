// Stand-in for DevExpress WinForms (XtraEditors: the editors): each editor is a Control holding plain
// System.Windows.Forms controls (TextBox, buttons, CheckBox, RadioButtons, PictureBox...), with EditValue,
// Properties (its repository item) and the events the client's files handle. Popup editors open a
// borderless form under themselves (a list, a calendar, or a grid with a find box).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public interface IHeightAdaptable
    {
        int CalcHeight(DevExpress.Utils.Drawing.GraphicsCache cache, int width);
    }

    public interface IAutoHeightControl
    {
        bool SupportsAutoHeight { get; }
        event EventHandler HeightChanged;
    }

    /// <summary>The base of the editors and of the other DevExpress controls.</summary>
    public class BaseControl : Control
    {
        public string ToolTip { get { return Tips.Shared.GetToolTip(this); } set { Tips.Set(this, value); } }
        /// <summary>
        /// ToolTipController is only stored: the ToolTip property above never reads it. In
        /// DevExpress, hints for a control that has a ToolTipController assigned are shown through
        /// that controller.
        /// </summary>
        public ToolTipController ToolTipController { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        /// <summary>Shared appearance settings; kept only.</summary>
        public object StyleController { get; set; }
    }

    /// <summary>An editor: its value (EditValue), its settings (Properties) and the change events.</summary>
    public class BaseEdit : BaseControl
    {
        private RepositoryItem _properties;
        private object _editValue;
        private BaseEditViewInfo _viewInfo;
        internal bool Syncing;

        public BaseEdit()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Size = new Size(100, 20);
        }

        public virtual string EditorTypeName { get { return "BaseEdit"; } }

        /// <summary>Made on first use, after the type registered under EditorTypeName when there is one.</summary>
        public RepositoryItem Properties
        {
            get
            {
                if (_properties == null)
                {
                    var info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
                    _properties = info != null ? info.CreateRepositoryItem() : CreateDefaultProperties();
                    _properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
                    OnPropertiesChanged();
                }
                return _properties;
            }
        }
        internal virtual RepositoryItem CreateDefaultProperties() { return new RepositoryItem(); }

        public BaseEditViewInfo ViewInfo
        {
            get
            {
                if (_viewInfo == null)
                {
                    var info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
                    _viewInfo = info?.ViewInfoType != null ? (BaseEditViewInfo)Activator.CreateInstance(info.ViewInfoType, Properties) : CreateDefaultViewInfo();
                    _viewInfo.Owner = this;
                }
                return _viewInfo;
            }
        }
        internal virtual BaseEditViewInfo CreateDefaultViewInfo() { return new BaseEditViewInfo(Properties); }
        internal virtual Rectangle MaskBoxBounds { get { return ClientRectangle; } }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return _editValue; }
            set { SetEditValue(value); }
        }

        /// <summary>Sets the value; EditValueChanging may cancel; EditValueChanged follows a real change.</summary>
        internal bool SetEditValue(object value)
        {
            if (Equals(_editValue, value)) { UpdateDisplay(); return true; }
            var args = new ChangingEventArgs(_editValue, value);
            Properties.RaiseEditValueChanging(this, args);
            EditValueChanging?.Invoke(this, args);
            if (args.Cancel) { UpdateDisplay(); return false; }
            _editValue = args.NewValue;
            UpdateDisplay();
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged()
        {
            Properties.RaiseEditValueChanged(this);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows the current EditValue in the child controls.</summary>
        protected virtual void UpdateDisplay() { Invalidate(); }

        /// <summary>Puts the settings of Properties on the child controls.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            if (_properties == null) return;
            _properties.Appearance.ApplyTo(this);
            UpdateDisplay();
        }

        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Every border style except NoBorder gives the same one-pixel ControlDark rectangle
            // here. DevExpress draws each border style in the current skin.
            if (_properties != null && _properties.BorderStyle == BorderStyles.NoBorder) return;
            using (var p = new Pen(SystemColors.ControlDark)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }

        /// <summary>Child controls pass their keys, clicks and mouse to the editor's own events.</summary>
        internal void Forward(Control child)
        {
            child.KeyDown += (s, e) => OnKeyDown(e);
            child.KeyUp += (s, e) => OnKeyUp(e);
            child.KeyPress += (s, e) => OnKeyPress(e);
            child.Click += (s, e) => OnClick(e);
            child.DoubleClick += (s, e) => OnDoubleClick(e);
            child.MouseDown += (s, e) => OnMouseDown(TranslateMouse(child, e));
            child.MouseUp += (s, e) => OnMouseUp(TranslateMouse(child, e));
            child.MouseWheel += (s, e) => OnMouseWheel(TranslateMouse(child, e));
        }
        private MouseEventArgs TranslateMouse(Control child, MouseEventArgs e)
        {
            return new DXMouseEventArgs(e.Button, e.Clicks, e.X + child.Left, e.Y + child.Top, e.Delta);
        }
    }

    /// <summary>A one-line text editor around a TextBox (MaskBox).</summary>
    public class TextEdit : BaseEdit
    {
        protected internal readonly TextBox MaskBox;
        private readonly Label _prompt = new Label { AutoSize = false, ForeColor = SystemColors.GrayText, BackColor = SystemColors.Window, Visible = false };

        public TextEdit()
        {
            MaskBox = CreateMaskBox();
            MaskBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            MaskBox.TextChanged += (s, e) => { if (!Syncing) OnMaskBoxTextChanged(); OnTextChanged(EventArgs.Empty); UpdatePrompt(); };
            MaskBox.Leave += (s, e) => OnMaskBoxLeave();
            MaskBox.GotFocus += (s, e) => UpdatePrompt();
            MaskBox.LostFocus += (s, e) => UpdatePrompt();
            _prompt.Click += (s, e) => MaskBox.Focus();
            Controls.Add(_prompt);
            Controls.Add(MaskBox);
            Forward(MaskBox);
            BackColor = SystemColors.Window;
            OnPropertiesChanged();
        }
        protected virtual TextBox CreateMaskBox() { return new MaskTextBox { AutoSize = false }; }

        public override string EditorTypeName { get { return "TextEdit"; } }
        internal override RepositoryItem CreateDefaultProperties() { return new RepositoryItemTextEdit(); }
        internal override BaseEditViewInfo CreateDefaultViewInfo() { return new TextEditViewInfo(Properties); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        internal override Rectangle MaskBoxBounds { get { return MaskBox.Bounds; } }

        public override string Text
        {
            get { return MaskBox.Text; }
            set { EditValue = value; }
        }

        /// <summary>What the user typed becomes the value: a number under a numeric mask, else the text.</summary>
        protected virtual void OnMaskBoxTextChanged()
        {
            var text = MaskBox.Text;
            object value = text;
            // Masks are not enforced while typing in this stub. Any text is accepted, and only a
            // Numeric mask changes the value's type: it becomes a decimal when the text parses in
            // the current culture, and otherwise the raw text is kept. DevExpress masks limit
            // which keys are accepted as the text is typed.
            if (Properties.Mask.MaskType == Mask.MaskType.Numeric && decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) value = d;
            Syncing = true;
            try { SetEditValue(value); }
            finally { Syncing = false; }
        }
        protected virtual void OnMaskBoxLeave() { }

        protected virtual string DisplayText(object value) { return MaskBox.Focused ? (value == null || value is DBNull ? "" : Properties.EditFormat.FormatType != FormatType.None ? Properties.EditFormat.GetDisplayText(value) : value.ToString()) : Properties.GetDisplayText(value); }

        protected override void UpdateDisplay()
        {
            if (Syncing || MaskBox == null) return;
            var text = DisplayText(EditValue);
            if (MaskBox.Text != text)
            {
                Syncing = true;
                try { MaskBox.Text = text; }
                finally { Syncing = false; }
            }
            UpdatePrompt();
        }

        private void UpdatePrompt()
        {
            var p = Properties.NullValuePrompt;
            _prompt.Text = p;
            _prompt.Visible = !string.IsNullOrEmpty(p) && MaskBox.Visible && MaskBox.Text.Length == 0 && !MaskBox.Focused;
            if (_prompt.Visible) _prompt.BringToFront();
        }

        protected internal override void OnPropertiesChanged()
        {
            if (MaskBox == null) return;
            base.OnPropertiesChanged();
            var p = Properties;
            MaskBox.ReadOnly = p.ReadOnly || IsTextReadOnly;
            MaskBox.PasswordChar = p.PasswordChar;
            // A MaxLength of 0 or less falls back to 32767 characters, the default limit of a
            // TextBox. In DevExpress, MaxLength 0 means the length is not limited.
            MaskBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            MaskBox.TabStop = p.AllowFocused;
            MaskBox.BackColor = p.Appearance.HasBackColor && p.Appearance.BackColor != Color.Transparent ? p.Appearance.BackColor : SystemColors.Window;
            if (p.Appearance.HasForeColor) MaskBox.ForeColor = p.Appearance.ForeColor;
            if (p.Appearance.HasFont) MaskBox.Font = p.Appearance.Font;
            if (p.Appearance.Options.UseTextOptions)
                MaskBox.TextAlign = p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            _prompt.Font = MaskBox.Font;
            LayoutParts();
        }
        internal virtual bool IsTextReadOnly { get { return false; } }

        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); LayoutParts(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); if (MaskBox != null && !Properties.Appearance.HasFont) MaskBox.Font = Font; LayoutParts(); }

        /// <summary>The area left for the text once the buttons have theirs.</summary>
        internal virtual Rectangle TextArea { get { return new Rectangle(3, 2, Math.Max(0, Width - 6), Math.Max(0, Height - 4)); } }

        internal virtual void LayoutParts()
        {
            if (MaskBox == null) return;
            var r = TextArea;
            if (MaskBox.Multiline) MaskBox.Bounds = r;
            else
            {
                // As tall as the line is drawn (Chinese glyphs come from a fallback font, taller than the font's own height), inside the border
                int h = Math.Min(TextRenderer.MeasureText("中", MaskBox.Font).Height, Math.Max(Height - 2, 1));
                MaskBox.Bounds = new Rectangle(r.X, Math.Max(1, r.Y + (r.Height - h) / 2), r.Width, h);
            }
            _prompt.Bounds = MaskBox.Bounds;
        }

        public void SelectAll() { MaskBox.SelectAll(); }
        public int SelectionStart { get { return MaskBox.SelectionStart; } set { MaskBox.SelectionStart = value; } }
        public int SelectionLength { get { return MaskBox.SelectionLength; } set { MaskBox.SelectionLength = value; } }
        /// <summary>Replaces the selected text; a read-only text part (a list-only combo) keeps its value.</summary>
        public string SelectedText { get { return MaskBox.SelectedText; } set { if (!IsTextReadOnly) MaskBox.SelectedText = value; } }
        public new bool Focus() { return Properties.AllowFocused && MaskBox.Visible ? MaskBox.Focus() : base.Focus(); }
        public override bool Focused { get { return MaskBox.Focused || base.Focused; } }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (MaskBox.Visible && MaskBox.CanFocus) MaskBox.Focus(); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); UpdateDisplay(); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); BeginInvoke(new MethodInvoker(UpdateDisplay)); }
    }

    /// <summary>The inner box of a TextEdit. Mono keeps a one-line TextBox at its font's height whatever its AutoSize (.NET does
    /// so only with AutoSize on); with AutoSize off this one takes the height it is given.</summary>
    internal class MaskTextBox : TextBox
    {
        private static readonly Action<Control, int, int, int, int, BoundsSpecified> ControlSetBoundsCore = BaseSetBoundsCore();
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (AutoSize || Multiline) base.SetBoundsCore(x, y, width, height, specified);
            else ControlSetBoundsCore(this, x, y, width, height, specified);
        }
        /// <summary>Control.SetBoundsCore called as a base call, past TextBoxBase's override.</summary>
        private static Action<Control, int, int, int, int, BoundsSpecified> BaseSetBoundsCore()
        {
            var types = new[] { typeof(Control), typeof(int), typeof(int), typeof(int), typeof(int), typeof(BoundsSpecified) };
            var m = new System.Reflection.Emit.DynamicMethod("ControlSetBoundsCore", null, types, typeof(MaskTextBox), true);
            var il = m.GetILGenerator();
            for (short i = 0; i < types.Length; i++) il.Emit(System.Reflection.Emit.OpCodes.Ldarg, i);
            il.Emit(System.Reflection.Emit.OpCodes.Call, typeof(Control).GetMethod("SetBoundsCore", BindingFlags.Instance | BindingFlags.NonPublic));
            il.Emit(System.Reflection.Emit.OpCodes.Ret);
            return (Action<Control, int, int, int, int, BoundsSpecified>)m.CreateDelegate(typeof(Action<Control, int, int, int, int, BoundsSpecified>));
        }
    }

    /// <summary>A text editor with buttons (plain Buttons) at its side.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly List<Button> _buttons = new List<Button>();

        public override string EditorTypeName { get { return "ButtonEdit"; } }
        internal override RepositoryItem CreateDefaultProperties() { return new RepositoryItemButtonEdit(); }
        internal override BaseEditViewInfo CreateDefaultViewInfo() { return new ButtonEditViewInfo(Properties); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }

        internal override bool IsTextReadOnly { get { return Properties.TextEditStyle != TextEditStyles.Standard; } }
        /// <summary>HideTextEditor leaves only the buttons.</summary>
        internal virtual bool HidesText { get { return Properties.TextEditStyle == TextEditStyles.HideTextEditor; } }

        protected internal override void OnPropertiesChanged()
        {
            if (MaskBox == null) return;
            RebuildButtons();
            MaskBox.Visible = !HidesText;
            base.OnPropertiesChanged();
        }

        private void RebuildButtons()
        {
            foreach (var b in _buttons) { Controls.Remove(b); b.Dispose(); }
            _buttons.Clear();
            foreach (EditorButton eb in Properties.Buttons)
            {
                if (!eb.Visible) continue;
                var b = new Button { Tag = eb, Text = eb.DisplayText, Image = eb.ImageOptions?.Image ?? KindImage(eb), Enabled = eb.Enabled && (!Properties.ReadOnly || eb.Kind == ButtonPredefines.Glyph), FlatStyle = FlatStyle.Flat, TabStop = false, Margin = Padding.Empty, Padding = Padding.Empty };
                b.FlatAppearance.BorderSize = 0;
                if (eb.Appearance.HasForeColor) b.ForeColor = eb.Appearance.ForeColor;
                if (eb.Appearance.HasFont) b.Font = eb.Appearance.Font;
                if (b.Image != null && string.IsNullOrEmpty(eb.Caption)) b.Text = "";
                if (eb.Image() != null && !string.IsNullOrEmpty(eb.Caption)) b.TextImageRelation = TextImageRelation.ImageBeforeText;
                Tips.Set(b, eb.ToolTip);
                b.Click += (s, e) => OnEditorButtonClick((EditorButton)((Button)s).Tag);
                _buttons.Add(b);
                Controls.Add(b);
            }
        }

        internal virtual void OnEditorButtonClick(EditorButton button)
        {
            Properties.RaiseButtonClick(this, button);
        }

        private static Bitmap _arrow, _cross;
        /// <summary>A drawn down-arrow for the drop-down buttons, a cross for the delete buttons (they show no text then).</summary>
        private static Image KindImage(EditorButton eb)
        {
            if (eb.Kind == ButtonPredefines.Delete)
            {
                if (_cross == null)
                {
                    _cross = new Bitmap(7, 7);
                    using (var g = Graphics.FromImage(_cross)) { g.DrawLine(Pens.Black, 0, 0, 6, 6); g.DrawLine(Pens.Black, 0, 6, 6, 0); }
                }
                return _cross;
            }
            if (eb.Kind != ButtonPredefines.Combo && eb.Kind != ButtonPredefines.DropDown && eb.Kind != ButtonPredefines.Down) return null;
            if (_arrow == null)
            {
                _arrow = new Bitmap(9, 5);
                using (var g = Graphics.FromImage(_arrow)) g.FillPolygon(Brushes.Black, new[] { new Point(0, 0), new Point(9, 0), new Point(4, 5) });
            }
            return _arrow;
        }


        internal int ButtonWidth(Button b)
        {
            var eb = (EditorButton)b.Tag;
            if (eb.Width > 0) return eb.Width;
            if (string.IsNullOrEmpty(eb.Caption)) return Math.Max(18, Height - 4);
            return TextRenderer.MeasureText(eb.Caption, b.Font).Width + 10 + (b.Image != null ? b.Image.Width + 4 : 0);
        }

        internal override Rectangle TextArea
        {
            get
            {
                int left = 3, right = Width - 3;
                foreach (var b in _buttons) { if (((EditorButton)b.Tag).IsLeft) left += ButtonWidth(b); else right -= ButtonWidth(b); }
                return new Rectangle(left, 2, Math.Max(0, right - left), Math.Max(0, Height - 4));
            }
        }

        internal override void LayoutParts()
        {
            base.LayoutParts();
            bool hide = HidesText;
            int left = 1, right = Width - 1;
            foreach (var b in _buttons)
            {
                int w = ButtonWidth(b);
                if (((EditorButton)b.Tag).IsLeft || hide) { b.Bounds = new Rectangle(left, 1, w, Math.Max(1, Height - 2)); left += w; }
                else { right -= w; b.Bounds = new Rectangle(right, 1, w, Math.Max(1, Height - 2)); }
            }
        }
    }

    internal static class EditorButtonExt
    {
        internal static Image Image(this EditorButton b) { return b.ImageOptions?.Image; }
    }

    /// <summary>An editor that opens a drop-down (from its first button, or a click on the read-only text).</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        private PopupBaseForm _popup;
        private bool PopupOpen { get { return _popup != null && _popup.Visible; } }
        private DateTime _closedAt;

        public PopupBaseEdit()
        {
            MaskBox.MouseDown += (s, e) => { if (IsTextReadOnly && !Properties.ReadOnly && e.Button == MouseButtons.Left) TogglePopup(); };
            MaskBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Down && e.Alt || e.KeyCode == Keys.F4) { ShowPopup(); e.Handled = true; } };
        }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        internal override RepositoryItem CreateDefaultProperties() { return new RepositoryItemPopupBase(); }
        public event EventHandler Popup { add { Properties.Popup += value; } remove { Properties.Popup -= value; } }
        public event EventHandler Closed { add { Properties.Closed += value; } remove { Properties.Closed -= value; } }

        protected virtual PopupBaseForm CreatePopupForm() { return new PopupBaseForm(this); }
        /// <summary>The content of the drop-down and its height.</summary>
        internal virtual Control CreatePopupContent(out int height) { height = 0; return null; }
        internal virtual void OnPopupShown() { }

        /// <summary>A popup editor still shows its text (read-only) under HideTextEditor.</summary>
        internal override bool HidesText { get { return false; } }

        /// <summary>The first button (the action button, whatever its kind) opens the drop-down.</summary>
        internal override void OnEditorButtonClick(EditorButton button)
        {
            if (Properties.Buttons.Count > 0 && Properties.Buttons[0] == button) { if (!Properties.ReadOnly) TogglePopup(); }
            else base.OnEditorButtonClick(button);
        }

        private void TogglePopup()
        {
            if (PopupOpen) ClosePopup();
            else if ((DateTime.Now - _closedAt).TotalMilliseconds > 250) ShowPopup();
        }

        public void ShowPopup()
        {
            if (PopupOpen || !IsHandleCreated) return;
            var content = CreatePopupContent(out int height);
            if (content == null) return;
            _popup = CreatePopupForm();
            content.Dock = DockStyle.Fill;
            _popup.Controls.Add(content);
            var min = Properties.PopupFormMinSize;
            int width = Math.Max(Width, min.Width);
            height = Math.Max(height, min.Height);
            var screen = Screen.FromControl(this).WorkingArea;
            var p = PointToScreen(new Point(0, Height));
            if (p.Y + height > screen.Bottom) p.Y = Math.Max(screen.Top, PointToScreen(Point.Empty).Y - height);
            if (p.X + width > screen.Right) p.X = Math.Max(screen.Left, screen.Right - width);
            _popup.Bounds = new Rectangle(p, new Size(width, height));
            Properties.RaisePopup(this);
            _popup.Show(FindForm());
            OnPopupShown();
        }

        public void ClosePopup()
        {
            if (_popup == null) return;
            var f = _popup; _popup = null;
            _closedAt = DateTime.Now;
            if (!f.IsDisposed) { f.Hide(); f.BeginInvoke(new MethodInvoker(f.Dispose)); }
            Properties.RaiseClosed(this);
            if (MaskBox.Visible && MaskBox.CanFocus) MaskBox.Focus();
        }

    }

    /// <summary>A drop-down list of Properties.Items; the value is the chosen item.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private int _lastIndex = -1;
        private object _lastItem;

        public override string EditorTypeName { get { return "ComboBoxEdit"; } }
        internal override RepositoryItem CreateDefaultProperties() { return new RepositoryItemComboBox(); }
        internal override BaseEditViewInfo CreateDefaultViewInfo() { return new ComboBoxViewInfo(Properties); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        public object SelectedItem { get { return SelectedIndex >= 0 ? EditValue : null; } set { EditValue = value; } }
        public event EventHandler SelectedIndexChanged;

        protected override PopupBaseForm CreatePopupForm() { return new ComboBoxPopupListBoxForm(this); }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            var item = SelectedItem;
            if (i != _lastIndex || !Equals(item, _lastItem))
            {
                _lastIndex = i;
                _lastItem = item;
                Properties.RaiseSelectedIndexChanged(this);
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override string DisplayText(object value) { return value == null || value is DBNull ? "" : value.ToString(); }

        internal override Control CreatePopupContent(out int height)
        {
            var list = new ListBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, IntegralHeight = false, Font = MaskBox.Font };
            foreach (var o in Properties.Items) list.Items.Add(o);
            list.SelectedIndex = SelectedIndex;
            int rows = Math.Max(1, Math.Min(Properties.Items.Count, 7));
            height = rows * list.ItemHeight + 4;
            list.MouseClick += (s, e) => { int i = list.IndexFromPoint(e.Location); if (i >= 0) { ClosePopup(); SelectedIndex = i; } };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && list.SelectedIndex >= 0) { int i = list.SelectedIndex; ClosePopup(); SelectedIndex = i; } };
            return list;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!Properties.AllowMouseWheel || Properties.ReadOnly || !Focused || Properties.Items.Count == 0) return;
            int i = SelectedIndex + (e.Delta > 0 ? -1 : 1);
            if (i >= 0 && i < Properties.Items.Count) SelectedIndex = i;
        }
    }

    /// <summary>A drop-down of the rows of Properties.DataSource; the value is the ValueMember of the chosen row.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }
        internal override RepositoryItem CreateDefaultProperties() { return new RepositoryItemLookUpEditBase(); }
        protected override string DisplayText(object value) { return Properties.GetDisplayText(value); }
        public object GetSelectedDataRow() { return Properties.FindRowByValue(EditValue); }
        protected override void OnMaskBoxTextChanged() { }
        internal void Choose(object row)
        {
            ClosePopup();
            EditValue = Properties.GetMember(row, Properties.ValueMember);
        }
    }

    /// <summary>The rows show in the grid view Properties.View, under a find box that narrows them.</summary>
    public class SearchLookUpEdit : LookUpEditBase
    {
        public override string EditorTypeName { get { return "SearchLookUpEdit"; } }
        internal override RepositoryItem CreateDefaultProperties() { return new RepositoryItemSearchLookUpEdit(); }
        public new RepositoryItemSearchLookUpEdit Properties { get { return (RepositoryItemSearchLookUpEdit)base.Properties; } }

        internal override Control CreatePopupContent(out int height)
        {
            var view = Properties.View;
            var panel = new Panel { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            var find = new TextBox { Dock = DockStyle.Top };
            var grid = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill, PopupOwner = true };
            if (view.GridControl != null && view.GridControl != grid) view.GridControl.Controls.Clear();
            grid.MainView = view;
            grid.DataSource = Properties.DataSource;
            view.FindFilterText = "";
            find.TextChanged += (s, e) => view.FindFilterText = find.Text;
            find.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Down) { grid.Focus(); e.Handled = true; }
                else if (e.KeyCode == Keys.Enter && view.RowCount > 0) Choose(view.GetRow(Math.Max(0, view.FocusedRowHandle)));
            };
            view.RowActivated = h => Choose(view.GetRow(h));
            panel.Controls.Add(grid);
            panel.Controls.Add(find);
            height = 200;
            if (Properties.PopupFormWidth > 0) Properties.PopupFormMinSize = new Size(Math.Max(Properties.PopupFormMinSize.Width, Properties.PopupFormWidth), Properties.PopupFormMinSize.Height);
            _find = find;
            return panel;
        }
        private TextBox _find;
        internal override void OnPopupShown()
        {
            _find?.Focus();
            var row = GetSelectedDataRow();
            var view = Properties.View;
            if (row != null) for (int h = 0; h < view.RowCount; h++) if (view.GetRow(h) == row) { view.FocusedRowHandle = h; break; }
        }
    }

    /// <summary>A date editor: the text is parsed when the editor is left (or on Enter); the drop-down is a calendar.</summary>
    public class DateEdit : PopupBaseEdit
    {
        public DateEdit()
        {
            MaskBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ParseText(); };
        }
        public override string EditorTypeName { get { return "DateEdit"; } }
        internal override RepositoryItem CreateDefaultProperties() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        /// <summary>DateTime.MinValue while the editor is empty.</summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : EditValue != null && DateTime.TryParse(EditValue.ToString(), out var p) ? p : DateTime.MinValue; }
            set { EditValue = value; }
        }
        /// <summary>
        /// Here this is a nullable DateTime, read straight from EditValue. It is null when
        /// EditValue holds no DateTime, even for text that DateTime would parse. In DevExpress,
        /// DateEdit.DateTimeOffset is a System.DateTimeOffset.
        /// </summary>
        public DateTime? DateTimeOffset { get { return EditValue as DateTime?; } }

        protected override void OnMaskBoxTextChanged() { }
        protected override void OnMaskBoxLeave() { ParseText(); }
        protected override string DisplayText(object value) { return value == null || value is DBNull ? "" : Properties.GetDisplayText(value); }

        private void ParseText()
        {
            var text = MaskBox.Text.Trim();
            if (text.Length == 0) { if (Properties.AllowNullInput != DefaultBoolean.False) EditValue = null; else UpdateDisplay(); return; }
            if (DateTime.TryParseExact(text, Properties.DateFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d) || DateTime.TryParse(text, out d))
                EditValue = d;
            else UpdateDisplay();
        }

        internal override Control CreatePopupContent(out int height)
        {
            var cal = new DateCalendar(EditValue is DateTime d ? d : DateTime.Today, Properties.MinValue, Properties.MaxValue) { Font = Font };
            cal.Picked = picked =>
            {
                var old = EditValue is DateTime o ? o : DateTime.MinValue;
                ClosePopup();
                if (picked == null) { if (Properties.AllowNullInput != DefaultBoolean.False) EditValue = null; }
                else EditValue = picked.Value.Date + old.TimeOfDay;
            };
            height = cal.PreferredHeight;
            Properties.PopupFormMinSize = new Size(Math.Max(Properties.PopupFormMinSize.Width, cal.PreferredWidth), Properties.PopupFormMinSize.Height);
            return cal;
        }
    }

    /// <summary>The month grid of the date drop-down: arrows change the month, a click picks a day; Today and Clear below.</summary>
    internal class DateCalendar : Control
    {
        private DateTime _month, _selected;
        private readonly DateTime _min, _max;
        internal Action<DateTime?> Picked;
        public DateCalendar(DateTime selected, DateTime min, DateTime max)
        {
            _selected = selected.Date; _month = new DateTime(selected.Year, selected.Month, 1); _min = min; _max = max > min ? max : DateTime.MaxValue;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
        }
        private int Cell { get { return Font.Height + 8; } }
        internal int PreferredWidth { get { return Cell * 7 + 2 + 8; } }
        internal int PreferredHeight { get { return Cell * 9 + 2; } }
        private Rectangle DayRect(int i) { int x0 = (Width - Cell * 7) / 2; return new Rectangle(x0 + i % 7 * Cell, Cell * 2 + i / 7 * Cell, Cell, Cell); }
        /// <summary>
        /// Weeks always start on Sunday here, whatever the culture's first day of the week. A month
        /// whose first day is a Wednesday puts day 1 at cell 3, and cells 0 to 2 show the last days
        /// of the month before. The DevExpress calendar can start its weeks on another day.
        /// </summary>
        private DateTime DayAt(int i) { int lead = (int)_month.DayOfWeek; return _month.AddDays(i - lead); }
        private Rectangle PrevRect { get { return new Rectangle(2, 0, Cell, Cell); } }
        private Rectangle NextRect { get { return new Rectangle(Width - Cell - 2, 0, Cell, Cell); } }
        private Rectangle TodayRect { get { return new Rectangle(0, Cell * 8, Width / 2, Cell); } }
        private Rectangle ClearRect { get { return new Rectangle(Width / 2, Cell * 8, Width / 2, Cell); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var center = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix;
            using (var b = new SolidBrush(SystemColors.Control)) g.FillRectangle(b, 0, 0, Width, Cell);
            TextRenderer.DrawText(g, _month.ToString("yyyy-MM"), Font, new Rectangle(0, 0, Width, Cell), ForeColor, center);
            TextRenderer.DrawText(g, "<", Font, PrevRect, ForeColor, center);
            TextRenderer.DrawText(g, ">", Font, NextRect, ForeColor, center);
            var names = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortestDayNames;
            for (int i = 0; i < 7; i++) { var r = DayRect(i); r.Y = Cell; TextRenderer.DrawText(g, names[i], Font, r, SystemColors.GrayText, center); }
            for (int i = 0; i < 42; i++)
            {
                var day = DayAt(i); var r = DayRect(i);
                if (day == _selected) using (var b = new SolidBrush(SystemColors.Highlight)) g.FillRectangle(b, r);
                else if (day == DateTime.Today) using (var p = new Pen(SystemColors.Highlight)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
                var color = day == _selected ? SystemColors.HighlightText : day.Month != _month.Month || day < _min || day > _max ? SystemColors.GrayText : ForeColor;
                TextRenderer.DrawText(g, day.Day.ToString(), Font, r, color, center);
            }
            TextRenderer.DrawText(g, "Today", Font, TodayRect, ForeColor, center);
            TextRenderer.DrawText(g, "Clear", Font, ClearRect, ForeColor, center);
            using (var p = new Pen(SystemColors.ControlDark)) g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (PrevRect.Contains(e.Location)) { _month = _month.AddMonths(-1); Invalidate(); return; }
            if (NextRect.Contains(e.Location)) { _month = _month.AddMonths(1); Invalidate(); return; }
            if (TodayRect.Contains(e.Location)) { Picked?.Invoke(DateTime.Today); return; }
            if (ClearRect.Contains(e.Location)) { Picked?.Invoke(null); return; }
            for (int i = 0; i < 42; i++)
                if (DayRect(i).Contains(e.Location)) { var d = DayAt(i); if (d >= _min && d <= _max) Picked?.Invoke(d); return; }
        }
    }

    /// <summary>A time editor: the text is parsed as a time when the editor is left.</summary>
    public class TimeEdit : ButtonEdit
    {
        public TimeEdit() { MaskBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ParseText(); }; }
        public override string EditorTypeName { get { return "TimeEdit"; } }
        internal override RepositoryItem CreateDefaultProperties() { return new RepositoryItemTimeEdit(); }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }
        public DateTime Time { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }
        protected override void OnMaskBoxTextChanged() { }
        protected override void OnMaskBoxLeave() { ParseText(); }
        protected override string DisplayText(object value) { return Properties.GetDisplayText(value); }
        private void ParseText()
        {
            var text = MaskBox.Text.Trim();
            if (text.Length == 0 && Properties.AllowNullInput != DefaultBoolean.False) { EditValue = null; return; }
            if (DateTime.TryParseExact(text, Properties.TimeFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d) || DateTime.TryParse(text, out d))
                EditValue = (EditValue is DateTime old ? old.Date : DateTime.Today) + d.TimeOfDay;
            else UpdateDisplay();
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit, IAutoHeightControl
    {
        private int _lines;
        public MemoEdit()
        {
            MaskBox.Multiline = true;
            MaskBox.AcceptsReturn = true;
            MaskBox.WordWrap = true;
            MaskBox.ScrollBars = ScrollBars.Vertical;
            MaskBox.TextChanged += (s, e) => CheckHeight();
            MaskBox.SizeChanged += (s, e) => CheckHeight();
        }
        public override string EditorTypeName { get { return "MemoEdit"; } }
        internal override RepositoryItem CreateDefaultProperties() { return new RepositoryItemMemoEdit(); }
        internal override BaseEditViewInfo CreateDefaultViewInfo() { return new MemoEditViewInfo(Properties); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            MaskBox.ScrollBars = Properties.ScrollBars;
            MaskBox.WordWrap = Properties.WordWrap;
        }
        bool IAutoHeightControl.SupportsAutoHeight { get { return true; } }
        private EventHandler _heightChanged;
        event EventHandler IAutoHeightControl.HeightChanged { add { _heightChanged += value; } remove { _heightChanged -= value; } }
        private void CheckHeight()
        {
            if (_heightChanged == null || !IsHandleCreated) return;
            int lines = MaskBox.GetLineFromCharIndex(Math.Max(0, MaskBox.TextLength - 1)) + 1;
            if (lines != _lines) { _lines = lines; _heightChanged(this, EventArgs.Empty); }
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); CheckHeight(); }
    }

    /// <summary>A CheckBox; the value is ValueChecked / ValueUnchecked (true / false).</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox _box = new CheckBox { AutoSize = false, Dock = DockStyle.Fill, BackColor = Color.Transparent };
        public CheckEdit()
        {
            Controls.Add(_box);
            _box.CheckedChanged += (s, e) => { if (!Syncing) EditValue = _box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked; };
            Forward(_box);
            base.EditValue = false;
        }
        public override string EditorTypeName { get { return "CheckEdit"; } }
        internal override RepositoryItem CreateDefaultProperties() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        public bool Checked { get { return Properties.IsChecked(EditValue); } set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; } }
        public event EventHandler CheckedChanged;
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseCheckedChanged(this);
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void UpdateDisplay()
        {
            Syncing = true;
            try { _box.Checked = Properties.IsChecked(EditValue); }
            finally { Syncing = false; }
        }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            _box.Text = Properties.Caption;
            _box.AutoCheck = !Properties.ReadOnly;
            _box.TabStop = Properties.AllowFocused;
            Properties.Appearance.ApplyTo(_box);
            if (Properties.Appearance.HasBackColor) _box.BackColor = Properties.Appearance.BackColor;
            _box.CheckAlign = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : Properties.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        }
        protected override void OnPaint(PaintEventArgs e) { }
    }

    /// <summary>RadioButtons for Properties.Items; the value is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly List<RadioButton> _buttons = new List<RadioButton>();
        private int _lastIndex = -1;
        public override string EditorTypeName { get { return "RadioGroup"; } }
        internal override RepositoryItem CreateDefaultProperties() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, EditValue)) return i; return -1; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }
        public event EventHandler SelectedIndexChanged;
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != _lastIndex) { _lastIndex = i; Properties.RaiseSelectedIndexChanged(this); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            foreach (var b in _buttons) { Controls.Remove(b); b.Dispose(); }
            _buttons.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var item = Properties.Items[i];
                var b = new RadioButton { Text = item.Description, Tag = i, Enabled = item.Enabled && !Properties.ReadOnly, AutoSize = false, BackColor = Color.Transparent };
                Properties.Appearance.ApplyTo(b);
                if (Properties.Appearance.HasBackColor) b.BackColor = Properties.Appearance.BackColor;
                b.CheckedChanged += (s, e) => { var rb = (RadioButton)s; if (rb.Checked && !Syncing) SelectedIndex = (int)rb.Tag; };
                Forward(b);
                _buttons.Add(b);
                Controls.Add(b);
            }
            PerformLayout();
            UpdateDisplay();
        }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int n = _buttons.Count;
            if (n == 0) return;
            int cols = Properties.Columns > 0 ? Properties.Columns : n;
            int rows = (n + cols - 1) / cols;
            int w = Math.Max(1, (Width - 4) / cols), h = Math.Max(1, (Height - 4) / rows);
            for (int i = 0; i < n; i++) _buttons[i].Bounds = new Rectangle(2 + (i % cols) * w, 2 + (i / cols) * h, w, h);
        }
        protected override void UpdateDisplay()
        {
            Syncing = true;
            try { int sel = SelectedIndex; for (int i = 0; i < _buttons.Count; i++) _buttons[i].Checked = i == sel; }
            finally { Syncing = false; }
        }
    }

    /// <summary>A PictureBox; the value is the Image.</summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox _box = new PictureBox { Dock = DockStyle.Fill, BackColor = Color.Transparent };
        public PictureEdit() { Controls.Add(_box); Forward(_box); }
        public override string EditorTypeName { get { return "PictureEdit"; } }
        internal override RepositoryItem CreateDefaultProperties() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        public Image Image { get { return EditValue as Image; } set { EditValue = value; } }
        protected override void UpdateDisplay()
        {
            var v = EditValue;
            if (v is byte[] bytes && bytes.Length > 0)
            {
                try { v = Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { v = null; }
            }
            _box.Image = v as Image;
        }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: _box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                // Squeeze is shown as Zoom, so an image smaller than the box is enlarged to fit.
                // In DevExpress, Squeeze only shrinks images that are larger than the editor and
                // shows smaller ones at their own size.
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: _box.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: _box.SizeMode = PictureBoxSizeMode.Normal; break;
            }
            if (Properties.Appearance.HasBackColor) _box.BackColor = Properties.Appearance.BackColor;
        }
    }

    /// <summary>A find box: what is typed narrows the rows of the grid named by Client.</summary>
    public class SearchControl : ButtonEdit
    {
        private object _client;
        public SearchControl() { MaskBox.TextChanged += (s, e) => ApplyFilter(); }
        public override string EditorTypeName { get { return "SearchControl"; } }
        internal override RepositoryItem CreateDefaultProperties() { return new RepositoryItemSearchControl(); }
        public new RepositoryItemSearchControl Properties { get { return (RepositoryItemSearchControl)base.Properties; } }
        public object Client { get { return _client; } set { _client = value; ApplyFilter(); } }
        internal override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Clear) EditValue = null;
            else if (button.Kind == ButtonPredefines.Search) ApplyFilter();
            base.OnEditorButtonClick(button);
        }
        /// <summary>
        /// Only a GridControl client whose MainView is a ColumnView gets filtered; any other Client
        /// is ignored without notice. In DevExpress the Client is a search control client that does
        /// its own filtering.
        /// </summary>
        private void ApplyFilter()
        {
            if (_client is DevExpress.XtraGrid.GridControl g && g.MainView is DevExpress.XtraGrid.Views.Base.ColumnView v) v.FindFilterText = MaskBox.Text;
        }
    }
}
