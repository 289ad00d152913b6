/*
 * Groups eleven 16-bit register editors, stacked top to bottom, with one shared strip of column
 * labels, and exposes them by a register index from 0 to 10. The constructor subscribes to four
 * events on each editor. When the cursor moves in any row, the matching label is highlighted. When
 * a row gains focus, it asks which label is highlighted, so the selected column stays the same as
 * the user moves between rows. Bit changes and whole-value changes are passed upward, tagged with
 * the row's index. The public accessors check the index and then forward to the editor.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DirectTune
{
    public partial class CMX994RegCntrl : UserControl
    {
        /// <summary>
        /// Array position is the register index used by every public method and event. Index 0 is
        /// registerCntrl1, the top row, and index 10 is registerCntrl11, the bottom row.
        /// </summary>
        private CMX994RegisterCntrl[] m_registers;
        /// <summary>
        /// Backing fields for the two public events. The handlers below check them for null before
        /// raising.
        /// </summary>
        private BitRegisterChangedDelegate m_registerChangedEvent;
        private RegisterValueChangedDelegate m_registerValueChangedEvent;

        public CMX994RegCntrl()
        {
            InitializeComponent();
            m_registers = new CMX994RegisterCntrl[]
            {
                registerCntrl1,
                registerCntrl2,
                registerCntrl3,
                registerCntrl4,
                registerCntrl5,
                registerCntrl6,
                registerCntrl7,
                registerCntrl8,
                registerCntrl9,
                registerCntrl10,
                registerCntrl11};
            
            for (int i = 0; i < m_registers.Length; i++)
            {
                // All editors share the same four handlers, so the handlers find the source row by
                // comparing sender with the array entries.
                m_registers[i].BitValueChangedEvent += new BitValueChangedDelegate(RegisterBitValueChangedEvent);
                m_registers[i].RegisterBitMoveEvent += new RegisterBitMoveDelegate(RegisterBitMoveEvent);
                m_registers[i].CurrentLocationEvent += new CurrentLocationIndexDelegate(CurrentLocationEvent);
                m_registers[i].ValueChangedEvent += new ValueChangedDelegate(ValueChangedEvent);
            }
        }

        /// <summary>
        /// Runs on every text change in an editor, including writes made through SetRegisterValue
        /// and UpdateRegisterBits. It forwards the row index and the full 16-bit value. A sender
        /// that is not in m_registers raises nothing.
        /// </summary>
        private void ValueChangedEvent(object sender, UInt32 regVal)
        {
            if (m_registerValueChangedEvent != null)
            {
                for (int i = 0; i < m_registers.Length; i++)
                {
                    // determine which register control has changed
                    if (sender == m_registers[i])
                    {
                        m_registerValueChangedEvent(i, regVal); // i is the register index
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the label strip's highlighted column, counted from the left. An editor that is
        /// gaining focus uses it to choose which digit to select.
        /// </summary>
        private int CurrentLocationEvent()
        {
            return registerLabelsCntrl1.HighlightedLabelIndex;
        }

        /// <summary>
        /// index is a column counted from the left, where 0 is the MSB column, not a bit number.
        /// </summary>
        private void RegisterBitMoveEvent(int index)
        {
            registerLabelsCntrl1.HighlightLabel(index);
        }

        /// <summary>
        /// Forwards a typed bit with the row index. bitIndex is a bit number (15 is the MSB), and
        /// regVal already contains the new bit.
        /// </summary>
        private void RegisterBitValueChangedEvent(object sender, int bitIndex, UInt32 bitVal, UInt32 regVal)
        {
            
            if (m_registerChangedEvent != null)
            {
                for (int i = 0; i < m_registers.Length; i++)
                {
                    // determine which register control has changed
                    if (sender == m_registers[i])
                    {
                        m_registerChangedEvent(i, bitIndex, bitVal, regVal); // i is the register index
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns false and changes nothing when registerIndex is outside 0 to 10. MSB is a bit
        /// number from 15 down to 0, as in the editor's UpdateBits. The write raises
        /// RegisterValueChangedEvent.
        /// </summary>
        public bool UpdateRegisterBits(int registerIndex, int MSB, int numBits, UInt32 data)
        {
            bool valid = false;

            // validate register index
            if (registerIndex >= 0 && registerIndex < m_registers.Length)
            {
                CMX994RegisterCntrl register = m_registers[registerIndex];
                register.UpdateBits(MSB, numBits, data);
                valid = true;
            }
            return valid;
        }

        public UInt32 GetRegisterValue(int registerIndex)
        {
            // UInt32.MaxValue marks an invalid index. A valid register reads at most 0xFFFF, so
            // the two cannot be confused.
            UInt32 value = UInt32.MaxValue;

            if (registerIndex >= 0 && registerIndex < m_registers.Length)
            {
                value = m_registers[registerIndex].GetValue();
            }
            return value;
        }

        public UInt32 GetRegisterValue(int registerIndex, UInt32 MSB, UInt32 numBits)
        {
            UInt32 value = UInt32.MaxValue;

            if (registerIndex >= 0 && registerIndex < m_registers.Length)
            {
                // Uses the same invalid-index sentinel. MSB and numBits are passed unchanged to
                // the editor's two-argument GetValue.
                value = m_registers[registerIndex].GetValue(MSB, numBits);
            }
            return value;
        }

        public void SetRegisterValue(int registerIndex,UInt32 data)
        {
            // An out-of-range index is ignored without any signal to the caller.
            if (registerIndex >= 0 && registerIndex < m_registers.Length)
            {
                m_registers[registerIndex].SetValue(data);
            }

        }

        public event BitRegisterChangedDelegate RegisterChangedEvent
        {
            add { m_registerChangedEvent += value; }
            remove { m_registerChangedEvent -= value; }
        }

        public event RegisterValueChangedDelegate RegisterValueChangedEvent
        {
            add { m_registerValueChangedEvent += value; }
            remove { m_registerValueChangedEvent -= value; }
        }
    }
}
