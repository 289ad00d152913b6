using System;
using System.Globalization;
using System.Windows.Forms;

namespace DirectTune
{
    /// <summary>
    /// A decimal entry box. Typed text is taken on Enter or when the box is left, kept within
    /// Minimum..Maximum and shown with DecimalPlaces digits. ValueChanged fires only when the value
    /// changes, with the box as sender; Focused is true while a typed value is being taken.
    /// </summary>
    public class numericTextBox : UserControl
    {
        public delegate void ValueChangedDelegate(object sender, EventArgs args);

        private TextBox m_textBox;
        private decimal m_value = 0;
        private decimal m_minimum = 0;
        private decimal m_maximum = 100;
        private int m_decimalPlaces = 0;
        private bool m_userEdit = false;
        private ValueChangedDelegate m_valueChanged;

        public numericTextBox()
        {
            m_textBox = new TextBox();
            m_textBox.Dock = DockStyle.Fill;
            m_textBox.TextAlign = HorizontalAlignment.Right;
            m_textBox.KeyDown += new KeyEventHandler(textBox_KeyDown);
            m_textBox.Leave += new EventHandler(textBox_Leave);
            Controls.Add(m_textBox);
            Height = m_textBox.PreferredHeight;
            ShowValue();
        }

        public event ValueChangedDelegate ValueChanged
        {
            add { m_valueChanged += value; }
            remove { m_valueChanged -= value; }
        }

        public decimal Value
        {
            get { return m_value; }
            set
            {
                // A value outside Minimum..Maximum is clamped, not rejected.
                value = Math.Max(m_minimum, Math.Min(m_maximum, value));
                bool changed = value != m_value;
                m_value = value;
                // Redrawn even when unchanged, so text typed but not taken is replaced by the
                // formatted value.
                ShowValue();
                if (changed && m_valueChanged != null)
                    m_valueChanged(this, EventArgs.Empty);
            }
        }

        public decimal Minimum
        {
            get { return m_minimum; }
            set
            {
                m_minimum = value;
                if (m_maximum < value)
                    m_maximum = value;
                // Re-clamps the current value, which may raise ValueChanged.
                Value = m_value;
            }
        }

        public decimal Maximum
        {
            get { return m_maximum; }
            set
            {
                m_maximum = value;
                if (m_minimum > value)
                    m_minimum = value;
                // Re-clamps the current value, which may raise ValueChanged.
                Value = m_value;
            }
        }

        public int DecimalPlaces
        {
            get { return m_decimalPlaces; }
            set { m_decimalPlaces = value; ShowValue(); }
        }

        public override string Text
        {
            get { return m_textBox.Text; }
            set
            {
                decimal parsed;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out parsed))
                    Value = parsed;
                // The given string is shown as is; if it fails to parse, Value keeps its old
                // number.
                m_textBox.Text = value;
            }
        }

        public override bool Focused
        {
            get { return m_userEdit || ContainsFocus; }
        }

        private void ShowValue()
        {
            // For example, 12.5 with DecimalPlaces 2 shows "12.50", using the current culture's
            // separator.
            m_textBox.Text = m_value.ToString("F" + m_decimalPlaces, CultureInfo.CurrentCulture);
        }

        private void TakeTypedValue()
        {
            decimal parsed;
            // Makes Focused report true to ValueChanged handlers running in this call.
            m_userEdit = true;
            try
            {
                if (decimal.TryParse(m_textBox.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out parsed))
                    Value = parsed;
                else
                    ShowValue();
            }
            finally
            {
                // In finally so a throwing handler cannot leave Focused stuck at true.
                m_userEdit = false;
            }
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                TakeTypedValue();
                // Keeps Enter from also reaching KeyPress once the value has been taken.
                e.SuppressKeyPress = true;
            }
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            TakeTypedValue();
        }
    }
}
