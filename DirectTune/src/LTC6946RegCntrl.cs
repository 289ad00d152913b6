/*
 * Shows ten register editors beside a label strip and re-raises their edits as index-based events
 * for a containing control. The constructor places editors 1 to 10 into m_registers in order, so
 * array index 0 to 9 is the register index, and it subscribes to each editor's four events. Bit
 * and whole-value edits are re-raised with the sender's index. Bit moves and location queries go
 * to the label control. Public accessors bounds-check the index: reads out of range return
 * UInt32.MaxValue and writes do nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DirectTune
{
	public partial class LTC6946RegCntrl : UserControl
	{
		//************************************************
		// Member Variables
		//************************************************
		CMX994RegisterCntrl[] m_registers;
		/// <summary>
		/// Backing delegates for the two public events; they stay null until someone subscribes,
		/// and the handlers test for that before searching.
		/// </summary>
		BitRegisterChangedDelegate m_registerChangedEvent;
		RegisterValueChangedDelegate m_registerValueChangedEvent;


		//************************************************
		// Constructor & Initialization
		//************************************************
		public LTC6946RegCntrl()
		{
			InitializeComponent();

			// allocate array and initialize
			m_registers = new CMX994RegisterCntrl[] { this.registerCntrl1, this.registerCntrl2, this.registerCntrl3, this.registerCntrl4, this.registerCntrl5,
																 this.registerCntrl6, this.registerCntrl7, this.registerCntrl8, this.registerCntrl9, this.registerCntrl10};

			// Every editor reports into the same four handlers, which tell editors apart by the
			// sender reference.
			for (int i = 0; i < m_registers.Length; ++i)
			{
				m_registers[i].BitValueChangedEvent += new BitValueChangedDelegate(RegisterBitValueChangedEvent);
				m_registers[i].RegisterBitMoveEvent += new RegisterBitMoveDelegate(RegisterBitMoveEvent);
				m_registers[i].CurrentLocationEvent += new CurrentLocationIndexDelegate(CurrentLocationEvent);
				m_registers[i].ValueChangedEvent += new ValueChangedDelegate(ValueChangedEvent);
			}
		}

		private void ValueChangedEvent(object sender, uint regVal)
		{
			// find index of sender (control), used to generate an event to handle
			// chip level edits
			if (m_registerValueChangedEvent != null)
			{
				// Identity search over the array; the first match gives the index, and a sender
				// that is not one of the ten raises nothing.
				for (int i = 0; i < m_registers.Length; i++)
				{
					if (sender == m_registers[i])
					{
						m_registerValueChangedEvent((int)i, regVal);
						break;
					}
				}
			}
		}

		private int CurrentLocationEvent()
		{
			// Editors ask the label strip which label is highlighted, so the current position is
			// held there and not in any editor.
			return ltC6943LabelCntrl1.HighlightedLabelIndex;
		}

		private void RegisterBitMoveEvent(int index)
		{
			// Moving between bits highlights the matching label.
			ltC6943LabelCntrl1.HighlightLabel(index);
		}

		private void RegisterBitValueChangedEvent(object sender, int bitIndex, uint bitVal, uint regVal)
		{
			// find index of sender (control), used to generate an event to handle
			// chip level edits
			if (m_registerChangedEvent != null)
			{
				for (int i = 0; i < m_registers.Length; i++)
				{
					if (sender == m_registers[i])
					{
						m_registerChangedEvent((int)i, bitIndex, bitVal, regVal);
						break;
					}
				}
			}
		}




		//************************************************
		// Public Member Functions
		//************************************************
		public bool UpdateRegisterBits(int registerIndex, int MSB, int numBits, uint data)
		{
			// MSB, numBits and data are passed to the editor unchecked; the result only reports
			// whether the index was in range.
			bool status = false;

			if (registerIndex >= 0 && registerIndex < m_registers.Length)
			{
				CMX994RegisterCntrl cntrl = m_registers[(int)registerIndex];
				cntrl.UpdateBits(MSB, numBits, data);
				status = true;
			}

			return status;
		}

		public uint GetRegisterValue(int registerIndex)
		{
			// An index outside 0 to 9 returns UInt32.MaxValue.
			uint result = UInt32.MaxValue;

			// check bounds and return current contained value
			if (registerIndex >= 0 && registerIndex < m_registers.Length)
			{
				result = m_registers[(int)registerIndex].GetValue();
			}

			return result;
		}

		public uint GetRegisterValue(int registerIndex, uint MSB, uint numBits)
		{
			uint result = UInt32.MaxValue;

			// check bounds and return current contained value
			if (registerIndex >= 0 && registerIndex < m_registers.Length)
			{
				// Reads a bit field of the given width from the editor, e.g. MSB 7 with 4 bits
				// selects bits 7 down to 4, if MSB counts from bit zero.
				result = m_registers[(int)registerIndex].GetValue(MSB, numBits);
			}

			return result;
		}

		public void SetRegisterValue(int registerIndex, uint data)
		{
			// check bounds and set new value 
			if (registerIndex >= 0 && registerIndex < m_registers.Length)
			{
				// Writes the whole value to the editor.
				m_registers[(int)registerIndex].SetValue(data);
			}
		}

		public event BitRegisterChangedDelegate RegisterChangedEvent
		{
			add
			{
				// Each handler is kept as given, so removal matches the one that was added.
				m_registerChangedEvent += value;
			}
			remove
			{
				m_registerChangedEvent -= value;
			}
		}

		public event RegisterValueChangedDelegate RegisterValueChangedEvent
		{
			add
			{
				m_registerValueChangedEvent += value;
			}
			remove
			{
				m_registerValueChangedEvent -= value;
			}
		}
	}
}
