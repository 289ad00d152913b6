// Stands in for DevExpress WinForms (DevExpress.Utils, .Data, .LookAndFeel), which no registry serves:
// only the members the project calls, built on System.Drawing and System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum FormatType { None, Numeric }
    public enum DefaultBoolean { True, False, Default }

    public class TextOptions { public HorzAlignment HAlignment { get; set; } }

    /// <summary>
    /// Nothing in this stub reads these flags: Merge takes any colour that is not Color.Empty,
    /// while DevExpress applies a setting by its Use flag.
    /// </summary>
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
    }

    /// <summary>Colours and text settings; Color.Empty (and a null Font) mean "inherit".</summary>
    public class AppearanceObject
    {
        Color back, fore;
        internal event EventHandler Changed;

        public Color BackColor { get { return back; } set { back = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color ForeColor { get { return fore; } set { fore = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; private set; } = new TextOptions();

        internal AppearanceObject Clone()
        {
            var a = (AppearanceObject)MemberwiseClone();
            a.Changed = null;
            a.TextOptions = new TextOptions { HAlignment = TextOptions.HAlignment };
            return a;
        }

        /// <summary>Takes over every setting of <paramref name="a"/> that is not left to inherit.</summary>
        internal void Merge(AppearanceObject a)
        {
            if (a.back != Color.Empty) back = a.back;
            if (a.fore != Color.Empty) fore = a.fore;
            if (a.BackColor2 != Color.Empty) { BackColor2 = a.BackColor2; GradientMode = a.GradientMode; }
            if (a.Font != null) Font = a.Font;
            if (a.TextOptions.HAlignment != HorzAlignment.Default) TextOptions.HAlignment = a.TextOptions.HAlignment;
        }

        internal void FillBackground(Graphics g, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            using (Brush b = BackColor2 == Color.Empty ? (Brush)new SolidBrush(back)
                : new LinearGradientBrush(r, back, BackColor2, GradientMode))
                g.FillRectangle(b, r);
        }

        internal void DrawText(Graphics g, string text, Rectangle r)
        {
            var f = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            if (TextOptions.HAlignment == HorzAlignment.Center) f |= TextFormatFlags.HorizontalCenter;
            else if (TextOptions.HAlignment == HorzAlignment.Far) f |= TextFormatFlags.Right;
            TextRenderer.DrawText(g, text, Font ?? Control.DefaultFont, Rectangle.Inflate(r, -2, 0), fore == Color.Empty ? SystemColors.ControlText : fore, f);
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>
    /// The key is dropped in this stub; DevExpress keeps it as the shortcut's key.
    /// </summary>
    public class KeyShortcut { public KeyShortcut(Keys key) { } }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }

        /// <summary>The value as the format shows it; blank for null/DBNull, plain text where the format does not fit the value.</summary>
        internal string Format(object v)
        {
            if (v == null || v is DBNull) return "";
            var f = v as IFormattable;
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && f != null)
                try { return f.ToString(FormatString, null); } catch (FormatException) { }
            return v.ToString();
        }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons b, int clicks, int x, int y, int delta) : base(b, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum ColumnSortOrder { None, Ascending, Descending }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    public class SelectionChangedEventArgs : EventArgs
    {
        internal SelectionChangedEventArgs(CollectionChangeAction a) { Action = a; }
        public CollectionChangeAction Action { get; }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
    }
}
