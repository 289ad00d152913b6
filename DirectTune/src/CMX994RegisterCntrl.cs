/*
 * Edits one 16-bit register as a text box of sixteen '0'/'1' digits separated by single spaces,
 * with the MSB at the left. The digit for column k sits at character 2k and holds bit 15-k. Mouse
 * clicks, arrow keys and focus entry keep a one-character selection on a digit outside the
 * leftmost NumOfAddressingBits columns. Typing 0 or 1 overwrites that digit and steps the cursor
 * onward in the last direction moved. Each cursor move is announced through RegisterBitMoveEvent,
 * and on focus entry CurrentLocationEvent is asked which column to select, so a parent can keep
 * several rows in step. Every text change raises ValueChangedEvent with the full value, and typed
 * bits also raise BitValueChangedEvent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DirectTune
{
    public partial class CMX994RegisterCntrl : UserControl
    {
        /// <summary>
        /// Static, so one step direction is shared by every instance. The direction in which digits
        /// were last entered carries over when focus moves to another row. It starts at 1, which
        /// moves the cursor rightward.
        /// </summary>
        private static int m_prevDirection = 1;

        private double m_fontWidth;
        private float m_blankWidth;
        private float m_characterWidth;
        private float m_totalWidth;
        /// <summary>
        /// Character position of the selected digit, always even: twice the column number.
        /// </summary>
        private int m_index = 0;
        /// <summary>
        /// Character position chosen by the last left click. MouseMove keeps re-selecting it while
        /// the button is held.
        /// </summary>
        private int m_currentStartSelection = 0;
        bool m_mouseDown = false;
        /// <summary>
        /// The designer of the containing control sets this to 8 on every row, replacing this
        /// default of 3.
        /// </summary>
        private Int32 m_numAddressingBits = 3;
        readonly private Int32 m_numTotalBits = 16;
        private RegisterBitMoveDelegate m_registerMoveBit;
        private CurrentLocationIndexDelegate m_currentLocationIndex;
        private BitValueChangedDelegate m_bitValueChanged;
        private ValueChangedDelegate m_valueChanged;
     
        public CMX994RegisterCntrl()
        {
            InitializeComponent();
            Graphics g = this.CreateGraphics();
            g.PageUnit = GraphicsUnit.Pixel;
            
            m_fontWidth = textBoxRegister.Width / m_numTotalBits;

            // find blank space width
            SizeF stringSize = g.MeasureString(" ", this.Font);
            m_blankWidth = 3;

            // find character width
            stringSize = g.MeasureString("0", this.Font);
            m_characterWidth = 10;
            
            // Each bit is hit-tested as a 13-pixel cell: a 10-pixel digit followed by a 3-pixel
            // gap. MouseDown divides the click X by this width.
            m_totalWidth = m_blankWidth + m_characterWidth;
        }

        /// <summary>
        /// Number of leftmost columns that clicks, arrow keys and focus entry keep the cursor out
        /// of.
        /// </summary>
        [Description("Sets the number of Address Bits")]
        [Category("Behavior")]
        [Browsable(true)]
        public Int32 NumOfAddressingBits
        {
            // Only values above 8 are clamped. Smaller and negative values are stored as given.
            set
            {
                // the high byte of a CMX994 or LTC6946 word is its address
                if (value > 8)
                    value = 8;

                m_numAddressingBits = value;                
            }

            get
            {
                return m_numAddressingBits;
            }
        }

        public UInt32 GetValue()
        {
            // Reads every even character position. Position 2j carries weight 15-j, and any
            // character other than '1' counts as 0. For example, text starting "1 0 1" with all
            // remaining digits 0 gives 0xA000.
            UInt32 val = 0;
            String text = textBoxRegister.Text;

            for (int i = 0, j = 0; i < text.Length; i += 2, j++ )
            {
                if (text[i] == '1')
                {
                    val |= 1u << (m_numTotalBits - 1 - j);
                }
            }
            return val;
        }

        public UInt32 GetValue(UInt32 MSB, UInt32 numBits)
        {
            UInt32 val = 0;
            String text = textBoxRegister.Text;
            // Reads columns 0 through MSB counted from the left, not a bit number as in
            // UpdateBits, and gives column j the weight numBits-1-j. With MSB 3, numBits 4 and
            // text starting "1 0 1 1", the result is 0b1011 = 11.
            UInt32 leftShift = numBits - 1;

            for (int i = 0, j = 0; i <= MSB * 2; i += 2, j++)
            {
                if (text[i] == '1')
                {
                    val |= (UInt32)(1 << (Int32)(leftShift - j));
                }
            }
            return val;
        }

        /// <summary>
        /// Writes all 16 digits at once, so the whole text is replaced and ValueChangedEvent fires
        /// once with val.
        /// </summary>
        public void SetValue(UInt32 val)
        {
            // UpdateBits is zero based value for the most significant bit
            UpdateBits(m_numTotalBits - 1, m_numTotalBits, val);
        }

        private void textBoxRegister_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_mouseDown = true;
                float remainder;
                // Example: X=64 gives 64/13 = 4.92, so column 4 and index 8. The remainder is 12,
                // which is at least 10 + 1.5, so the click falls past the middle of the gap and
                // selects column 5, index 10. The result is then clamped to lie between the first
                // non-address column and column 15.
                int index = (int)(e.X / m_totalWidth) * 2;

                remainder = e.X % m_totalWidth;
                if (remainder >= m_characterWidth + m_blankWidth / 2)
                {
                    index = index + 2;
                }

                if (index < m_numAddressingBits * 2)
                    index = m_numAddressingBits * 2;
                else if (index > (m_numTotalBits - 1) * 2)
                    index = (m_numTotalBits - 1) * 2;

                textBoxRegister.SelectionStart = index;
                textBoxRegister.SelectionLength = 1;
                m_currentStartSelection = index;

                if (m_registerMoveBit != null)
                {
                    // Announces a column counted from the left, not a bit number.
                    m_registerMoveBit(index/2);
                }
            }
        }

        private void textBoxRegister_KeyDown(object sender, KeyEventArgs e)
        {
            int index = textBoxRegister.SelectionStart;
            int offset = 0;
            // Never changes, so the final assignment suppresses the KeyPress for every key,
            // including unhandled ones. Text changes only through the SelectedText writes.
            bool suppress = true;

            switch (e.KeyCode)
            {
                case Keys.Right:
                    offset = 1;
                    break;
                case Keys.Left:
                    offset = -1;
                    break;
                case Keys.D0:
                case Keys.NumPad0:
                    {
                        // Replaces the selected digit, which also raises ValueChangedEvent before
                        // the bit event below.
                        textBoxRegister.SelectedText = "0";
                        offset = m_prevDirection;

                        // regVal includes the new bit that was set
                        if (m_bitValueChanged != null)
                        {
                            // Converts the character position to a bit number: position 16 becomes
                            // bit 15 - 8 = 7.
                            m_bitValueChanged(this, m_numTotalBits - 1 - index / 2, 0, GetValue());
                        }
                    }
                    break;
                case Keys.D1:
                case Keys.NumPad1:
                    {
                        textBoxRegister.SelectedText = "1";
                        offset = m_prevDirection;

                        // regVal inludes the new bit that was set
                        if (m_bitValueChanged != null)
                        {
                            m_bitValueChanged(this, m_numTotalBits - 1 - index / 2, 1, GetValue());
                        }
                    }
                    break;
                case Keys.Down:
                        // Down and Up move focus to the next or previous control in the parent's
                        // tab order, wrapping at the ends. offset stays 0, so the selection is
                        // left alone.
                        this.Parent.SelectNextControl(this, true, true, true, true);
                    break;

                case Keys.Up:
                        this.Parent.SelectNextControl(this, false, true, true, true);
                    break;

            }
            if( offset != 0 )
            {
                index += (2 * offset);

                // make sure the index is for a bit field
                if (index % 2 != 0)
                {
                    // Keeps the position on a digit in case SelectionStart was on a space.
                    index++;
                }
                // put new location in text control range
                // Moving to a range where 16 bits
                if (index < m_numAddressingBits * 2)
                {
                    // Stepping left past the first editable column bounces forward. With 8 address
                    // bits, Left from position 16 gives 14, which becomes 18, and the direction
                    // turns rightward.
                    index = (m_numAddressingBits + 1) * 2;
                    offset = 1;
                }
                else if (index >= m_numTotalBits * 2)
                {
                    // Stepping right past column 15 bounces back. Right from 30 gives 32, which
                    // becomes 28, and the direction turns leftward.
                    index = (m_numTotalBits - 2) * 2;
                    offset = -1;
                }

                textBoxRegister.SelectionStart = index;
                textBoxRegister.SelectionLength = 1;

                // Arrow keys and clamping both set the direction that later digit entries follow.
                m_prevDirection = offset;
                m_index = index;

                e.SuppressKeyPress = true;
                // Inform other controls which bit is currently selected
                if (m_registerMoveBit != null)
                {
                    m_registerMoveBit(m_index / 2);
                }
            }
            e.SuppressKeyPress = suppress;
        }

        public event RegisterBitMoveDelegate RegisterBitMoveEvent
        {
            add { m_registerMoveBit += value; }
            remove { m_registerMoveBit -= value; }
        }

        public event CurrentLocationIndexDelegate CurrentLocationEvent
        {
            add { m_currentLocationIndex += value; }
            remove { m_currentLocationIndex -= value; }
        }

        public event BitValueChangedDelegate BitValueChangedEvent
        {
            add { m_bitValueChanged += value; }
            remove { m_bitValueChanged -= value; }
        }

        public event ValueChangedDelegate ValueChangedEvent
        {
            add { m_valueChanged += value; }
            remove { m_valueChanged -= value; }
        }
        /// <summary>
        /// On focus entry, selects the column the parent reports. A negative answer becomes column
        /// 0. A column inside the address area is moved to the first editable column, and the
        /// parent is told, so its highlight matches. With no subscriber, column 0 is selected.
        /// </summary>
        private void RegisterCntrl_Enter(object sender, EventArgs e)
        {
            int textBoxIndex = 0;

                // get the index of the text box using a method in the parent form
                if( m_currentLocationIndex != null ) 
                {
                    textBoxIndex = m_currentLocationIndex();
  
                    // the bit will be entered
                    if( textBoxIndex < 0 )
                    {
                        textBoxIndex = 0;
                    }
                    // do not allow selection be placed in addressing bits
                    else if( textBoxIndex < m_numAddressingBits )
                    {
                        textBoxIndex = m_numAddressingBits;

                        if( m_registerMoveBit != null )
                            m_registerMoveBit(textBoxIndex);
                    }
                }
  
                m_index = textBoxIndex * 2;
                textBoxRegister.SelectionStart = m_index;
                textBoxRegister.SelectionLength =  1;
        }

        /// <summary>
        /// msbIndex is a bit number (15 is the leftmost column). The selection covers numBits
        /// digits and the numBits-1 spaces between them, and is replaced with the low numBits bits
        /// of data, LSB rightmost. Example: msbIndex 7, numBits 4, data 0b1010 selects from
        /// position 16, length 7, and writes "1 0 1 0". numBits must be at least 1, because the
        /// Substring call below needs a non-negative length.
        /// </summary>
        public void UpdateBits(int msbIndex, int numBits, UInt32 data)
        {
            String str = "";

            // get zero based MSB value               
            textBoxRegister.SelectionStart = (m_numTotalBits - 1 - msbIndex) * 2;
            textBoxRegister.SelectionLength = (numBits * 2) - 1;

            for (int bitIndex = 0; bitIndex < numBits; bitIndex++)
            {
                if (((data >> bitIndex) & 1) == 1)
                {
                    str = "1 " + str;
                }
                else
                {
                    str = "0 " + str;
                }
            }
            // get rid of the last space
            str = str.Substring(0, str.Length - 1);

            textBoxRegister.SelectedText = str;
        }

        /// <summary>
        /// Fires for typed digits and for programmatic writes alike, always passing the full 16-bit
        /// value read back from the text.
        /// </summary>
        private void textBoxRegister_TextChanged(object sender, EventArgs e)
        {
            if (m_valueChanged != null)
            {
                m_valueChanged(this, GetValue());
            }
        }

        private void textBoxRegister_MouseMove(object sender, MouseEventArgs e)
        {
            // Re-pins the selection to the clicked digit while dragging, so a drag cannot extend
            // the selection past one character.
            if (m_mouseDown)
            {
                textBoxRegister.SelectionStart = m_currentStartSelection;
                textBoxRegister.SelectionLength = 1;
            }
        }

        private void textBoxRegister_MouseUp(object sender, MouseEventArgs e)
        {
            m_mouseDown = false;
        }

        /// <summary>
        /// The text box's own focus entry moves a selection that lies inside the address columns
        /// forward to the first editable digit.
        /// </summary>
        private void textBoxRegister_Enter(object sender, EventArgs e)
        {
            if (textBoxRegister.SelectionStart < (m_numAddressingBits) * 2)
            {
                m_currentStartSelection = m_numAddressingBits * 2;
                textBoxRegister.SelectionStart = m_currentStartSelection;
                textBoxRegister.SelectionLength = 1;
            }
        }
    }
}
