// Stand-in for DevExpress WinForms (XtraEditors.Repository, XtraEditors.Controls, XtraEditors.Mask, Registrator,
// ViewInfo, Drawing, Popup): the editor settings ("repository items") and editor buttons the client's files use.
// An editor or a grid cell reads its repository item; appearance-only settings are just kept.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Close, Right, Left, Down, OK, Plus, Minus, Delete, Search, Clear, Glyph, Combo, DropDown }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, UltraFlat, Office2003 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum ProgressViewStyle { Solid, Broken }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public ImageLocation Location { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; } = DefaultBoolean.Default;
    }

    /// <summary>A button of a ButtonEdit (or of a button/hyperlink cell in a grid).</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// Of these arguments the stub keeps only kind, caption, width, enabled, visible, isLeft,
        /// imageOptions, appearance, toolTip and tag. It drops shortcut, the hovered, pressed and
        /// disabled appearances, superTip and toolTipAnchor, which DevExpress stores on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, object superTip, ToolTipAnchor toolTipAnchor)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions(); Appearance = appearance ?? new SerializableAppearanceObject();
            ToolTip = toolTip; Tag = tag;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();
        public SerializableAppearanceObject Appearance { get; set; } = new SerializableAppearanceObject();
        internal bool IsDefault { get; set; }

        /// <summary>What the plain button shows: its caption, else a sign for its kind.</summary>
        internal string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "v";
                    case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "x";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Glyph: return "";
                    default: return "...";
                }
            }
        }
    }

    public class EditorButtonCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        public int Add(EditorButton button) { int i = List.Add(button); Changed?.Invoke(this, EventArgs.Empty); return i; }
        /// <summary>The designer lists every button, so the default one made with the editor gives way.</summary>
        public void AddRange(EditorButton[] buttons)
        {
            for (int i = List.Count - 1; i >= 0; i--) if (((EditorButton)List[i]).IsDefault) List.RemoveAt(i);
            foreach (var b in buttons) List.Add(b);
            Changed?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() { return Description; }
    }

    /// <summary>A list that tells its owner when it changes (combo items, radio items).</summary>
    public class NotifyingList<T> : CollectionBase
    {
        internal event EventHandler Changed;
        public T this[int index] { get { return (T)List[index]; } set { List[index] = value; } }
        public int Add(T item) { return List.Add(item); }
        public void AddRange(IEnumerable items) { foreach (var o in items) List.Add(o); }
        public void Insert(int index, T item) { List.Insert(index, item); }
        public void Remove(T item) { List.Remove(item); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        public bool Contains(object item) { return List.Contains(item); }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ComboBoxItemCollection : NotifyingList<object> { }
    public class RadioGroupItemCollection : NotifyingList<RadioGroupItem> { }
}

namespace DevExpress.XtraEditors
{
    public enum PopupFilterMode { Default, StartsWith, Contains, None }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor. The editor (or grid cell) that uses it reads them; changes are passed on.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly, _allowFocused = true;
        private BorderStyles _borderStyle;
        private int _update;
        internal event EventHandler PropertiesChanged;

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            AppearanceReadOnly.Changed += (s, e) => OnPropertiesChanged();
        }

        public virtual string EditorTypeName { get { return ""; } }
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public object Tag { get; set; }
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; OnPropertiesChanged(); } }
        public bool AllowFocused { get { return _allowFocused; } set { _allowFocused = value; OnPropertiesChanged(); } }
        public bool AllowMouseWheel { get; set; } = true;
        public BorderStyles BorderStyle { get { return _borderStyle; } set { _borderStyle = value; OnPropertiesChanged(); } }
        public string NullText { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public Padding Padding { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }

        public void BeginUpdate() { _update++; }
        public void EndUpdate() { if (--_update <= 0) { _update = 0; OnPropertiesChanged(); } }
        void ISupportInitialize.BeginInit() { BeginUpdate(); }
        void ISupportInitialize.EndInit() { EndUpdate(); }

        /// <summary>Copies the common settings of another item.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            // Only the settings below are copied in this stub. DevExpress's Assign also copies the
            // source item's appearance objects and event handlers.
            if (item == null) return;
            _readOnly = item.ReadOnly; _allowFocused = item.AllowFocused; AllowMouseWheel = item.AllowMouseWheel;
            _borderStyle = item.BorderStyle; NullText = item.NullText; AutoHeight = item.AutoHeight;
            DisplayFormat.FormatType = item.DisplayFormat.FormatType; DisplayFormat.FormatString = item.DisplayFormat.FormatString;
            EditFormat.FormatType = item.EditFormat.FormatType; EditFormat.FormatString = item.EditFormat.FormatString;
            OnPropertiesChanged();
        }

        protected internal void OnPropertiesChanged() { if (_update == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>The text a grid cell (or the editor) shows for a value.</summary>
        public virtual string GetDisplayText(object value) { return DisplayFormat.GetDisplayText(value); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private char _passwordChar;
        private int _maxLength;
        private string _nullValuePrompt = "";
        public override string EditorTypeName { get { return "TextEdit"; } }
        public MaskProperties Mask { get; } = new MaskProperties();
        public char PasswordChar { get { return _passwordChar; } set { _passwordChar = value; OnPropertiesChanged(); } }
        public int MaxLength { get { return _maxLength; } set { _maxLength = value; OnPropertiesChanged(); } }
        public string NullValuePrompt { get { return _nullValuePrompt; } set { _nullValuePrompt = value ?? ""; OnPropertiesChanged(); } }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ValidateOnEnterKey { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _textEditStyle;
        public RepositoryItemButtonEdit()
        {
            var b = CreateDefaultButton();
            if (b != null) { b.IsDefault = true; Buttons.Add(b); }
            Buttons.Changed += (s, e) => OnPropertiesChanged();
        }
        protected virtual EditorButton CreateDefaultButton() { return new EditorButton(ButtonPredefines.Ellipsis); }
        public override string EditorTypeName { get { return "ButtonEdit"; } }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return _textEditStyle; } set { _textEditStyle = value; OnPropertiesChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(sender, e);
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        protected override EditorButton CreateDefaultButton() { return null; }
        public override string EditorTypeName { get { return "HyperLinkEdit"; } }
        public string Caption { get; set; } = "";
        public Color LinkColor { get; set; } = Color.Blue;
        public event EventHandler OpenLink;
        internal void RaiseOpenLink(object sender) { OpenLink?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        protected override EditorButton CreateDefaultButton() { return new EditorButton(ButtonPredefines.Combo); }
        public Size PopupFormMinSize { get; set; }
        public event EventHandler Popup;
        public event EventHandler Closed;
        internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseClosed(object sender) { Closed?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName { get { return "ComboBoxEdit"; } }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool AutoComplete { get; set; } = true;
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemComboBox c && c != this) { Items.Clear(); Items.AddRange(c.Items); TextEditStyle = c.TextEditStyle; }
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName { get { return "DateEdit"; } }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }

        /// <summary>The format the date shows in: DisplayFormat, else the mask, else the culture's short date.</summary>
        internal string DateFormat
        {
            get
            {
                if (!string.IsNullOrEmpty(DisplayFormat.FormatString)) return DisplayFormat.FormatString;
                if (!string.IsNullOrEmpty(Mask.EditMask) && Mask.MaskType != MaskType.RegEx) return Mask.EditMask;
                return System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            }
        }
        public override string GetDisplayText(object value)
        {
            if (value is DateTime d) return DateFormat.Contains("{") ? string.Format(DateFormat, d) : d.ToString(DateFormat);
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName { get { return "TimeEdit"; } }
        /// <summary>
        /// There is no default button here, so a TimeEdit in this stub has no buttons at all. In
        /// DevExpress, TimeEdit is a spin editor with up and down buttons.
        /// </summary>
        protected override EditorButton CreateDefaultButton() { return null; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        internal string TimeFormat
        {
            get
            {
                if (!string.IsNullOrEmpty(DisplayFormat.FormatString)) return DisplayFormat.FormatString;
                if (!string.IsNullOrEmpty(Mask.EditMask)) return Mask.EditMask;
                return "HH:mm:ss";
            }
        }
        public override string GetDisplayText(object value)
        {
            if (value is DateTime d) return d.ToString(TimeFormat);
            if (value is TimeSpan t) return new DateTime(t.Ticks).ToString(TimeFormat);
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars _scrollBars = ScrollBars.Vertical;
        public override string EditorTypeName { get { return "MemoEdit"; } }
        public ScrollBars ScrollBars { get { return _scrollBars; } set { _scrollBars = value; OnPropertiesChanged(); } }
        public bool WordWrap { get; set; } = true;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "Check";
        public override string EditorTypeName { get { return "CheckEdit"; } }
        public string Caption { get { return _caption; } set { _caption = value; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public HorzAlignment GlyphAlignment { get; set; }
        public VertAlignment GlyphVerticalAlignment { get; set; }
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }
        internal bool IsChecked(object value)
        {
            if (value == null || value is DBNull) return false;
            if (Equals(value, ValueChecked)) return true;
            if (value is bool b) return b;
            return ValueChecked != null && value.ToString() == ValueChecked.ToString();
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int _columns;
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName { get { return "RadioGroup"; } }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get { return _columns; } set { _columns = value; OnPropertiesChanged(); } }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode _sizeMode;
        public override string EditorTypeName { get { return "PictureEdit"; } }
        public PictureSizeMode SizeMode { get { return _sizeMode; } set { _sizeMode = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int _maximum = 100, _minimum;
        public override string EditorTypeName { get { return "ProgressBarControl"; } }
        public int Maximum { get { return _maximum; } set { _maximum = value; OnPropertiesChanged(); } }
        public int Minimum { get { return _minimum; } set { _minimum = value; OnPropertiesChanged(); } }
        public int Step { get; set; } = 10;
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object _dataSource;
        private string _displayMember = "", _valueMember = "";
        public object DataSource { get { return _dataSource; } set { _dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return _displayMember; } set { _displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return _valueMember; } set { _valueMember = value ?? ""; OnPropertiesChanged(); } }
        public int PopupFormWidth { get; set; }
        public bool AutoComplete { get; set; } = true;
        public bool ShowFooter { get; set; }

        internal IList Rows { get { return ListBindingHelper.GetList(_dataSource) as IList ?? new object[0]; } }
        internal object GetMember(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p?.GetValue(row);
        }
        internal object FindRowByValue(object value)
        {
            if (value == null) return null;
            foreach (var r in Rows)
            {
                var v = GetMember(r, ValueMember);
                if (Equals(v, value) || (v != null && v.ToString() == value.ToString())) return r;
            }
            return null;
        }
        public override string GetDisplayText(object value)
        {
            var row = FindRowByValue(value);
            return row != null ? Convert.ToString(GetMember(row, DisplayMember)) : (value == null ? "" : NullText == "" ? "" : NullText);
        }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
    {
        private DevExpress.XtraGrid.Views.Grid.GridView _view;
        public override string EditorTypeName { get { return "SearchLookUpEdit"; } }
        /// <summary>The grid view the popup shows the rows in.</summary>
        public DevExpress.XtraGrid.Views.Grid.GridView PopupView { get { return View; } set { _view = value; } }
        public DevExpress.XtraGrid.Views.Grid.GridView View { get { return _view ?? (_view = new DevExpress.XtraGrid.Views.Grid.GridView()); } }
        public PopupFilterMode PopupFilterMode { get { return _filterMode; } set { _filterMode = value; } }
        private PopupFilterMode _filterMode;
        public bool ShowClearButton { get; set; } = true;
        public ValueExpression ValueExpression { get; set; }
    }

    public enum ValueExpression { None, FromValue }

    public class RepositoryItemSearchControl : RepositoryItemButtonEdit
    {
        /// <summary>
        /// The search control starts with no buttons in this stub. DevExpress's SearchControl shows
        /// its own search and clear buttons.
        /// </summary>
        protected override EditorButton CreateDefaultButton() { return null; }
        public override string EditorTypeName { get { return "SearchControl"; } }
        public bool ShowClearButton { get; set; } = true;
    }

    public class ClearButton : EditorButton { public ClearButton() : base(ButtonPredefines.Clear) { } }
    public class SearchButton : EditorButton { public SearchButton() : base(ButtonPredefines.Search) { } }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }
        public int Add(RepositoryItem item) { return List.Add(item); }
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) List.Add(i); }
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>An editor name with the editor and repository item types it stands for.</summary>
    public class EditorClassInfo
    {
        /// <summary>
        /// painter, designTimeVisible and image are ignored in this stub, whereas DevExpress keeps
        /// them on the class info.
        /// </summary>
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, object painter, bool designTimeVisible, Image image)
        {
            Name = name; EditorType = editorType; PropertiesType = propertiesType; ViewInfoType = viewInfoType;
        }
        public Type ViewInfoType { get; }
        public string Name { get; }
        public Type EditorType { get; }
        public Type PropertiesType { get; }
        public DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem()
        {
            return (DevExpress.XtraEditors.Repository.RepositoryItem)Activator.CreateInstance(PropertiesType);
        }
    }

    public class EditorClassInfoCollection : CollectionBase
    {
        public void Add(EditorClassInfo info) { if (this[info.Name] == null) List.Add(info); }
        public EditorClassInfo this[string name]
        {
            get { foreach (EditorClassInfo i in List) if (i.Name == name) return i; return null; }
        }
    }

    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }
        public string RegisterMethodName { get; }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Where the parts of an editor lie; the stand-in works them out from the editor's own child controls.</summary>
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(DevExpress.XtraEditors.Repository.RepositoryItem item) { Item = item; }
        public DevExpress.XtraEditors.Repository.RepositoryItem Item { get; }
        internal DevExpress.XtraEditors.BaseEdit Owner { get; set; }
        public Rectangle ClientRect { get { return Owner == null ? Rectangle.Empty : Owner.ClientRectangle; } }
        public DevExpress.XtraEditors.Drawing.BorderPainter BorderPainter { get; } = new DevExpress.XtraEditors.Drawing.BorderPainter();
    }
    public class TextEditViewInfo : BaseEditViewInfo
    {
        public TextEditViewInfo(DevExpress.XtraEditors.Repository.RepositoryItem item) : base(item) { }
        public Rectangle MaskBoxRect { get { return Owner?.MaskBoxBounds ?? Rectangle.Empty; } }
    }
    public class ButtonEditViewInfo : TextEditViewInfo { public ButtonEditViewInfo(DevExpress.XtraEditors.Repository.RepositoryItem item) : base(item) { } }
    public class ComboBoxViewInfo : ButtonEditViewInfo { public ComboBoxViewInfo(DevExpress.XtraEditors.Repository.RepositoryItem item) : base(item) { } }

    /// <summary>Measures the memo's text at a width, as the memo's auto height needs.</summary>
    public class MemoEditViewInfo : TextEditViewInfo, DevExpress.XtraEditors.IHeightAdaptable
    {
        public MemoEditViewInfo(DevExpress.XtraEditors.Repository.RepositoryItem item) : base(item) { }
        int DevExpress.XtraEditors.IHeightAdaptable.CalcHeight(DevExpress.Utils.Drawing.GraphicsCache cache, int width)
        {
            var text = Owner?.Text ?? "";
            var font = Owner?.Font ?? Control.DefaultFont;
            var size = TextRenderer.MeasureText(cache.Graphics, text.Length == 0 ? " " : text, font, new Size(Math.Max(1, width), int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.TextBoxControl);
            return size.Height;
        }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class BorderPainter
    {
        /// <summary>The outer bounds for a client area: a one-pixel border on each side.</summary>
        public Rectangle CalcBoundsByClientRectangle(DevExpress.Utils.Drawing.ObjectInfoArgs e)
        {
            var r = e.Bounds; r.Inflate(1, 1); r.Offset(1, 1); return r;
        }
    }
    public class BaseEditPainter { }
    public class TextEditPainter : BaseEditPainter { }
    public class ButtonEditPainter : TextEditPainter { }
    public class MemoEditPainter : TextEditPainter { }

    public interface IMouseWheelSupport
    {
        void OnMouseWheel(MouseEventArgs e);
    }
}

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>The drop-down of a popup editor: a borderless form holding the popup's content.</summary>
    public class PopupBaseForm : Form
    {
        private readonly DevExpress.XtraEditors.PopupBaseEdit OwnerEdit;
        public PopupBaseForm(DevExpress.XtraEditors.PopupBaseEdit ownerEdit)
        {
            OwnerEdit = ownerEdit;
            FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual; TopMost = true;
            KeyPreview = true;
        }
        protected override bool ShowWithoutActivation { get { return false; } }
        protected override void OnDeactivate(EventArgs e) { base.OnDeactivate(e); OwnerEdit?.ClosePopup(); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); if (e.KeyCode == Keys.Escape) OwnerEdit?.ClosePopup(); }
    }
    public class PopupListBoxForm : PopupBaseForm { public PopupListBoxForm(DevExpress.XtraEditors.PopupBaseEdit ownerEdit) : base(ownerEdit) { } }
    public class ComboBoxPopupListBoxForm : PopupListBoxForm { public ComboBoxPopupListBoxForm(DevExpress.XtraEditors.ComboBoxEdit ownerEdit) : base(ownerEdit) { } }
}
