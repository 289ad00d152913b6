using System;
using System.Drawing;
using System.Windows.Forms;

namespace DirectTune
{
    /// <summary>
    /// Raw register grid of the Si41xx synthesisers: rows R0..R8 of 22 bits, bit 21 leftmost. The
    /// low 4 bits hold the register's address and cannot be edited. Click a digit and type 0 or 1.
    /// </summary>
    public class SLRegCntrl : UserControl
    {
        private const int NumBits = 22;
        private const int NumAddressingBits = 4;
        private TextBox[] m_rows = new TextBox[9];
        private uint[] m_values = new uint[9];
        private BitRegisterChangedDelegate m_registerChangedEvent;
        private RegisterValueChangedDelegate m_registerValueChangedEvent;

        public SLRegCntrl()
        {
            Font font = new Font(FontFamily.GenericMonospace, 9F);
            for (int i = 0; i < m_rows.Length; i++)
            {
                Label label = new Label();
                label.Text = "R" + i;
                label.Location = new Point(0, 6 + i * 33);
                label.Size = new Size(24, 20);
                Controls.Add(label);

                m_rows[i] = new TextBox();
                m_rows[i].Font = font;
                m_rows[i].ReadOnly = true;
                m_rows[i].BackColor = SystemColors.Window;
                m_rows[i].Location = new Point(26, 3 + i * 33);
                m_rows[i].Size = new Size(290, 22);
                m_rows[i].KeyPress += new KeyPressEventHandler(Row_KeyPress);
                Controls.Add(m_rows[i]);

                // each row starts with its own address
                m_values[i] = (uint)i;
                ShowRow(i);
            }
            Size = new Size(317, 304);
        }

        /// <summary>
        /// Raised only for a typed 0 or 1, after RegisterValueChangedEvent has already fired for
        /// that row.
        /// </summary>
        public event BitRegisterChangedDelegate RegisterChangedEvent
        {
            add { m_registerChangedEvent += value; }
            remove { m_registerChangedEvent -= value; }
        }

        /// <summary>
        /// Raised on every write, whether typed or set in code, even when the value is unchanged.
        /// </summary>
        public event RegisterValueChangedDelegate RegisterValueChangedEvent
        {
            add { m_registerValueChangedEvent += value; }
            remove { m_registerValueChangedEvent -= value; }
        }

        /// <summary>
        /// No bounds check: an index outside 0..8 throws from the array.
        /// </summary>
        public uint GetRegisterValue(int registerIndex)
        {
            return m_values[registerIndex];
        }

        public void SetRegisterValue(int registerIndex, uint data)
        {
            // Keeps only bits 0..21 (mask 0x3FFFFF); higher bits of data are dropped.
            m_values[registerIndex] = data & ((1u << NumBits) - 1);
            ShowRow(registerIndex);
        }

        /// <summary>
        /// Writes data into bits MSB down to MSB-numBits+1 of one row.
        /// </summary>
        public bool UpdateRegisterBits(int registerIndex, int MSB, int numBits, uint data)
        {
            if (registerIndex < 0 || registerIndex >= m_rows.Length)
                return false;

            // Built in 64 bits so numBits of 32 does not overflow the shift. For example, MSB 7
            // with numBits 4 gives mask 0xF0.
            uint mask = (uint)(((1UL << numBits) - 1) << (MSB - numBits + 1));
            // Bits outside the mask keep their old value, and extra high bits of data are masked
            // off.
            SetRegisterValue(registerIndex, (m_values[registerIndex] & ~mask) | ((data << (MSB - numBits + 1)) & mask));
            return true;
        }

        private void ShowRow(int registerIndex)
        {
            // 22 digits with single spaces between them is 43 chars, so digit j sits at char 2*j.
            char[] text = new char[NumBits * 2 - 1];
            for (int j = 0; j < NumBits; j++)
            {
                text[2 * j] = ((m_values[registerIndex] >> (NumBits - 1 - j)) & 1) == 1 ? '1' : '0';
                if (j < NumBits - 1)
                    text[2 * j + 1] = ' ';
            }
            m_rows[registerIndex].Text = new string(text);

            if (m_registerValueChangedEvent != null)
                m_registerValueChangedEvent(registerIndex, m_values[registerIndex]);
        }

        private void Row_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox row = (TextBox)sender;
            int registerIndex = Array.IndexOf(m_rows, row);
            // Any caret position within a digit or its trailing space maps to that digit.
            int digit = row.SelectionStart / 2;
            int bitIndex = NumBits - 1 - digit;

            // Set before the checks so every key, accepted or not, is consumed.
            e.Handled = true;
            if ((e.KeyChar != '0' && e.KeyChar != '1') || bitIndex < NumAddressingBits)
                return;

            uint bitVal = (uint)(e.KeyChar - '0');
            UpdateRegisterBits(registerIndex, bitIndex, 1, bitVal);
            // 34 is char 2*17, the digit for bit 4, so the caret never moves into the address
            // bits.
            row.SelectionStart = Math.Min(2 * (digit + 1), 2 * (NumBits - NumAddressingBits - 1));
            row.SelectionLength = 1;

            if (m_registerChangedEvent != null)
                m_registerChangedEvent(registerIndex, bitIndex, bitVal, m_values[registerIndex]);
        }
    }
}
