// Stands in for DevExpress WinForms editors (DevExpress.XtraEditors and its .Repository, .Controls, .ViewInfo,
// .Mask and .DXErrorProvider namespaces), which no registry serves: only the members the project calls, each
// editor built on a System.Windows.Forms control. A repository item makes the editor for a grid cell
// (CreateInPlace) and raises its events with that editor as sender.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.BackColor != Color.Empty) BackColor = Appearance.BackColor;
                if (Appearance.ForeColor != Color.Empty) ForeColor = Appearance.ForeColor;
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>An editor: a WinForms control (inner) whose value is EditValue, with its settings in Properties.</summary>
    public class BaseEdit : Control
    {
        internal readonly Control inner;
        RepositoryItem props;
        object value;
        bool syncing;
        internal bool Modified;
        /// <summary>Set by the grid hosting the editor in a cell: hiding the editor posts its value at once and closes it after the event.</summary>
        internal Action InPlaceHidden;

        internal BaseEdit(RepositoryItem p, Control c)
        {
            inner = c;
            c.Dock = DockStyle.Fill;
            Controls.Add(c);
            Size = new Size(100, c.PreferredSize.Height);
            c.KeyDown += (s, e) => { props.RaiseKeyDown(this, e); OnKeyDown(e); };
            c.Validating += (s, e) => props.RaiseValidating(this, e);
            Properties = p;
        }

        public RepositoryItem Properties
        {
            get { return props; }
            internal set
            {
                if (props != null) { props.Changed -= OnPropertiesChanged; props.Appearance.Changed -= OnAppearanceChanged; }
                props = value;
                props.Changed += OnPropertiesChanged;
                props.Appearance.Changed += OnAppearanceChanged;
                OnPropertiesChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>Colours only: the text being typed stays as it is.</summary>
        void OnAppearanceChanged(object s, EventArgs e)
        {
            var a = props.Appearance;
            inner.BackColor = a.BackColor != Color.Empty || inner is CheckBox ? a.BackColor : SystemColors.Window;
            inner.ForeColor = a.ForeColor;
            if (a.Font != null) inner.Font = a.Font;
        }

        void OnPropertiesChanged(object s, EventArgs e)
        {
            syncing = true;
            try
            {
                OnAppearanceChanged(s, e);
                ApplyProperties();
                WriteInner(value);
            }
            finally { syncing = false; }
        }

        internal virtual void ApplyProperties() { }
        internal virtual object ReadInner() => inner.Text;
        internal virtual void WriteInner(object v) => inner.Text = v == null || v is DBNull ? "" : Convert.ToString(v);

        public virtual object EditValue { get { return value; } set { SetValue(value, false); } }

        public string ErrorText { get; set; }

        public override string Text { get { return inner.Text; } set { inner.Text = value; } }

        /// <summary>Starts an editing session on <paramref name="v"/> without raising events.</summary>
        internal void Init(object v)
        {
            Sync(v);
            value = v == null || v is DBNull ? v : ReadInner() ?? v;
            Modified = false;
        }

        void Sync(object v)
        {
            syncing = true;
            try { WriteInner(v); } finally { syncing = false; }
        }

        internal void InnerChanged(object s, EventArgs e)
        {
            if (!syncing) SetValue(ReadInner(), true);
        }

        void SetValue(object nv, bool fromInner)
        {
            if (Equals(nv, value)) return;
            var ce = new ChangingEventArgs(value, nv);
            props.RaiseEditValueChanging(this, ce);
            if (ce.Cancel) { Sync(value); return; }
            value = ce.NewValue;
            if (!fromInner || !Equals(ce.NewValue, nv)) Sync(value);
            Modified = true;
            OnEditValueChanged();
        }

        internal virtual void OnEditValueChanged() => props.RaiseEditValueChanged(this);

        /// <summary>An edited value as the bound field of type <paramref name="t"/> stores it (blank: DBNull).</summary>
        internal static object ConvertTo(object v, Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (v == null || v is DBNull || (v as string) == "" && t != typeof(string)) return DBNull.Value;
            return t.IsInstanceOfType(v) || !(v is IConvertible) ? v : Convert.ChangeType(v, t);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); inner.Focus(); }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible) InPlaceHidden?.Invoke();
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit(), new TextBox { BorderStyle = BorderStyle.None }) { }
        internal TextEdit(RepositoryItem p, Control c) : base(p, c) { c.TextChanged += InnerChanged; }

        public int SelectionStart
        {
            get { return (inner as ComboBox)?.SelectionStart ?? (inner as TextBox)?.SelectionStart ?? 0; }
            set { if (inner is ComboBox c) c.SelectionStart = value; else if (inner is TextBox t) t.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return (inner as ComboBox)?.SelectionLength ?? (inner as TextBox)?.SelectionLength ?? 0; }
            set { if (inner is ComboBox c) c.SelectionLength = value; else if (inner is TextBox t) t.SelectionLength = value; }
        }

        internal override void ApplyProperties()
        {
            var p = Properties as RepositoryItemTextEdit;
            if (inner is TextBox t && p != null && p.MaxLength > 0) t.MaxLength = p.MaxLength;
        }
    }

    public class ButtonEdit : TextEdit
    {
        public ButtonEdit() : this(new RepositoryItemButtonEdit(), new TextBox { BorderStyle = BorderStyle.None }) { }
        internal ButtonEdit(RepositoryItem p, Control c) : base(p, c) { }
    }

    /// <summary>A NumericUpDown; Value follows the text as it is typed.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() : base(new RepositoryItemSpinEdit(), new NumericUpDown { BorderStyle = BorderStyle.None })
        {
            ((NumericUpDown)inner).ValueChanged += InnerChanged;
        }

        NumericUpDown Spin => (NumericUpDown)inner;

        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public decimal Value
        {
            get { decimal d; return decimal.TryParse(inner.Text, out d) ? Math.Min(Math.Max(d, Spin.Minimum), Spin.Maximum) : Spin.Value; }
            set { EditValue = value; }
        }

        internal override void ApplyProperties()
        {
            var p = Properties;
            bool limited = p.MinValue != 0 || p.MaxValue != 0;
            Spin.Minimum = limited ? p.MinValue : -1000000000m;
            Spin.Maximum = limited ? p.MaxValue : 1000000000m;
            Spin.Increment = p.Increment;
            var m = Regex.Match(p.Mask.EditMask ?? "", @"^[fFnN](\d+)$");
            Spin.DecimalPlaces = m.Success ? int.Parse(m.Groups[1].Value) : p.IsFloatValue ? 3 : 0;
        }

        internal override object ReadInner() => Value;

        internal override void WriteInner(object v)
        {
            if (v == null || v is DBNull) { inner.Text = ""; return; }
            Spin.Value = Math.Min(Math.Max(Convert.ToDecimal(v), Spin.Minimum), Spin.Maximum);
            inner.Text = Spin.Value.ToString("F" + Spin.DecimalPlaces);
        }
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit() : base(new RepositoryItemCheckEdit(), new CheckBox())
        {
            ((CheckBox)inner).CheckedChanged += InnerChanged;
            Init(false);
        }

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public bool AutoSizeInLayoutControl { get; set; }
        public event EventHandler CheckedChanged;

        public bool Checked { get { return ((CheckBox)inner).Checked; } set { EditValue = value; } }

        internal override void ApplyProperties() => inner.Text = Properties.Caption;
        internal override object ReadInner() => ((CheckBox)inner).Checked;
        internal override void WriteInner(object v) => ((CheckBox)inner).Checked = v is bool && (bool)v;

        internal override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseCheckedChanged(this);
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A ComboBox: free text for TextEditStyles.Standard, a drop-down list otherwise.</summary>
    public class ComboBoxEdit : ButtonEdit
    {
        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }
        internal ComboBoxEdit(RepositoryItem p) : base(p, new ComboBox { FlatStyle = FlatStyle.Flat })
        {
            Box.SelectedIndexChanged += InnerChanged;
        }

        internal override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            ((RepositoryItemComboBox)Properties).RaiseSelectedValueChanged(this);
        }

        internal ComboBox Box => (ComboBox)inner;
        bool FreeText => ((RepositoryItemButtonEdit)Properties).TextEditStyle == TextEditStyles.Standard;

        internal override void ApplyProperties()
        {
            var p = (RepositoryItemComboBox)Properties;
            Box.DropDownStyle = FreeText ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (p.MaxLength > 0) Box.MaxLength = p.MaxLength;
            Box.Items.Clear();
            Box.Items.AddRange(ListItems());
        }

        internal virtual object[] ListItems() => ((RepositoryItemComboBox)Properties).Items.ToArray();
        internal override object ReadInner() => FreeText ? Box.Text : Box.SelectedItem;

        internal override void WriteInner(object v)
        {
            if (!FreeText) { Box.SelectedItem = v; return; }
            int s = Box.SelectionStart;
            Box.Text = v == null || v is DBNull ? "" : v.ToString();
            Box.SelectionStart = Math.Min(s, Box.Text.Length);
        }
    }

    /// <summary>A drop-down list of ImageComboBoxItem descriptions; EditValue is the chosen item's value.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit() : base(new RepositoryItemImageComboBox()) { }

        RepositoryItemImageComboBox Items => (RepositoryItemImageComboBox)Properties;
        internal override object[] ListItems() => Items.Items.ToArray();
        internal override object ReadInner() => (Box.SelectedItem as ImageComboBoxItem)?.Value;
        internal override void WriteInner(object v) => Box.SelectedItem = Items.Find(v);
    }

    public enum ImageLocation { Default, MiddleCenter }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>What a cell's editor shows besides its value: the owning grid draws the error icon and background.</summary>
    public class BaseEditViewInfo
    {
        /// <summary>
        /// An empty body here; in DevExpress this computes the editor's layout.
        /// </summary>
        public void CalcViewInfo(Graphics g) { }
        public Image ErrorIcon { get; set; }
        public string ErrorIconText { get; set; }
        public bool FillBackground { get; set; }
        public bool ShowErrorIcon { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, RegEx }
    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Critical }

    public class DXErrorProvider : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        static Image icon;
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get; set; }
        public static Image GetErrorIconInternal(ErrorType type) =>
            type == ErrorType.None ? null : icon ?? (icon = new Bitmap(SystemIcons.Error.ToBitmap(), 16, 16));
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum BorderStyles { Default, NoBorder }
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum ProgressViewStyle { Solid, Broken }

    public class EditorButton
    {
        public EditorButton() { }
        /// <summary>
        /// Every argument is dropped in this stub and no button is drawn; DevExpress keeps the
        /// kind, caption and the rest.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency) { }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class ImageComboBoxItem
    {
        internal readonly string Description;
        internal readonly object Value;

        /// <summary>
        /// The image index is dropped in this stub; DevExpress keeps it as ImageIndex.
        /// </summary>
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; }
        public override string ToString() => Description;
    }

    public class ImageComboBoxItemCollection : List<ImageComboBoxItem> { }
    public class ComboBoxItemCollection : List<object> { public new int Add(object item) { base.Add(item); return Count - 1; } }
    public class LookUpColumnInfo
    {
        /// <summary>
        /// The arguments are dropped here; DevExpress keeps each one as a column setting.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment) { }
    }
    public class LookUpColumnInfoCollection : List<LookUpColumnInfo> { }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
    public class ChangingEventArgs : CancelEventArgs
    {
        /// <summary>
        /// The old value is dropped: unlike DevExpress, these args carry no OldValue.
        /// </summary>
        internal ChangingEventArgs(object oldValue, object newValue) { NewValue = newValue; }
        public object NewValue { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Mask;

    /// <summary>An editor's settings and events. A grid cell gets its own editor with a copy of the item (CreateInPlace);
    /// the item's events reach the handlers subscribed on the original, with that editor as sender.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal event EventHandler Changed;

        public void BeginInit() { }
        public void EndInit() => Changed?.Invoke(this, EventArgs.Empty);

        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        /// <summary>
        /// No editor in this stub reads ReadOnly, so editors stay editable; in DevExpress a
        /// read-only item makes its editor refuse input.
        /// </summary>
        public bool ReadOnly { get; set; }
        public AppearanceObject Appearance { get; private set; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        /// <summary>
        /// Ignored here: EditValueChanged fires on every change, whereas DevExpress in Buffered
        /// mode delays it.
        /// </summary>
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public event EventHandler EditValueChanged;
        public event KeyEventHandler KeyDown;
        public event ChangingEventHandler EditValueChanging;
        public event CancelEventHandler Validating;

        public virtual string GetDisplayText(object editValue) => DisplayFormat.Format(editValue);

        /// <summary>Makes the editor control for this kind of item.</summary>
        public virtual BaseEdit CreateEditor() => new TextEdit();

        /// <summary>An editor for one cell, with its own copy of these settings (so its colours stay its own).</summary>
        internal BaseEdit CreateInPlace()
        {
            var copy = (RepositoryItem)MemberwiseClone();
            copy.Appearance = Appearance.Clone();
            copy.Changed = null;
            var ed = CreateEditor();
            ed.Properties = copy;
            return ed;
        }

        /// <summary>Draws a value the way this item shows it when no editor is open.</summary>
        internal virtual void PaintValue(Graphics g, Rectangle r, object value, string text, AppearanceObject a) => a.DrawText(g, text, r);

        internal void RaiseEditValueChanged(object editor) => EditValueChanged?.Invoke(editor, EventArgs.Empty);
        internal void RaiseEditValueChanging(object editor, ChangingEventArgs e) => EditValueChanging?.Invoke(editor, e);
        internal void RaiseKeyDown(object editor, KeyEventArgs e) => KeyDown?.Invoke(editor, e);
        internal void RaiseValidating(object editor, CancelEventArgs e) => Validating?.Invoke(editor, e);
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        /// <summary>
        /// Only SpinEdit reads EditMask, for its decimal places; text editors in this stub accept
        /// any input, unlike DevExpress, which enforces the mask.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public override BaseEdit CreateEditor() => new ButtonEdit();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public bool IsFloatValue { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; }
        /// <summary>The step of the spin buttons (derived spin items set their own).</summary>
        public decimal Increment { get; set; } = 1;
        public override BaseEdit CreateEditor() => new SpinEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool AutoComplete { get; set; }
        public event EventHandler SelectedValueChanged;
        public override BaseEdit CreateEditor() => new ComboBoxEdit();
        internal void RaiseSelectedValueChanged(object editor) => SelectedValueChanged?.Invoke(editor, EventArgs.Empty);
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public int DropDownRows { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public ShowDropDown ShowDropDown { get; set; }

        public override BaseEdit CreateEditor() => new ImageComboBoxEdit();
        public override string GetDisplayText(object editValue) => Find(editValue)?.Description ?? base.GetDisplayText(editValue);

        /// <summary>The item holding <paramref name="v"/>; integral values of different types match by number.</summary>
        internal ImageComboBoxItem Find(object v)
        {
            if (v == null || v is DBNull) return null;
            foreach (var i in Items)
                if (Equals(i.Value, v) || (i.Value is IConvertible && v is IConvertible && !(v is string) && !(i.Value is string)
                    && Convert.ToDecimal(i.Value) == Convert.ToDecimal(v)))
                    return i;
            return null;
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; }
        public event EventHandler CheckedChanged;
        public override BaseEdit CreateEditor() => new CheckEdit();
        internal void RaiseCheckedChanged(object editor) => CheckedChanged?.Invoke(editor, EventArgs.Empty);

        internal override void PaintValue(Graphics g, Rectangle r, object value, string text, AppearanceObject a)
        {
            var box = new Rectangle(r.X + (r.Width - 13) / 2, r.Y + (r.Height - 13) / 2, 13, 13);
            ControlPaint.DrawCheckBox(g, box, (value is bool && (bool)value ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
        }
    }

    /// <summary>
    /// With no CreateEditor override, cells get a ButtonEdit without a lookup list, where
    /// DevExpress makes a LookUpEdit.
    /// </summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string NullText { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool PopupSizeable { get; set; }
        public int PopupWidth { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }
    }

    /// <summary>
    /// Cells get a plain TextEdit here, not a track bar as in DevExpress.
    /// </summary>
    public class RepositoryItemTrackBar : RepositoryItem { public int Maximum { get; set; } }

    /// <summary>Shows an integer 0..100 as a bar, with "NN%" when ShowTitle.</summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        /// <summary>
        /// EndColor and ProgressViewStyle are not drawn here: the bar is one solid colour, where
        /// DevExpress blends StartColor into EndColor.
        /// </summary>
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public bool ShowTitle { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        internal override void PaintValue(Graphics g, Rectangle r, object value, string text, AppearanceObject a)
        {
            int p = value is IConvertible && !(value is DBNull) ? Math.Min(Math.Max(Convert.ToInt32(value), 0), 100) : 0;
            var bar = Rectangle.Inflate(r, -2, -3);
            using (var b = new SolidBrush(StartColor != Color.Empty ? StartColor : SystemColors.Highlight))
                g.FillRectangle(b, bar.X, bar.Y, bar.Width * p / 100, bar.Height);
            g.DrawRectangle(SystemPens.ControlDark, bar);
            if (ShowTitle)
                TextRenderer.DrawText(g, p + "%", a.Font ?? Control.DefaultFont, bar, a.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
