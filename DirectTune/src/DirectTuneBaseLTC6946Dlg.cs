/*
 * Lets the user set a reference oscillator and a module frequency, and keeps both in step with an
 * embedded LTC6946Cntrl that holds the synthesizer register values. The constructor merges device
 * type and module type into one composite type. That composite type sets the labels, and for
 * BeltRx it makes the chip run at twice the displayed frequency with R set to 400 and divider set
 * to 3. Frequency edits flow both ways: the numeric box calls SetFreqMHz, and the control's
 * RFFreqChangedEvent writes back to the box. Load All and Power On Reset each build a ModuleInfo
 * and hand it to the subscribed load handler; those buttons are enabled only while a handler is
 * subscribed or Connected is set true.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DirectTune
{
	public partial class DirectTuneBaseLTC6946Dlg : Form, TxRxModuleInterface
	{
		//****************************************************
		// Member Variables
		//****************************************************
		private int m_moduleId;
		private int m_TxRxNumber;
		private ModuleType m_moduleType;
		private DeviceType m_deviceType;
		/// <summary>
		/// Last displayed frequency that SetFreqMHz accepted, kept as shown and not doubled for
		/// BeltRx; it is written back into the box when a new value is rejected.
		/// </summary>
		private decimal m_previousFreqmHz;
		/// <summary>
		/// Stays null until a handler subscribes, so both send paths check it before invoking.
		/// </summary>
		private LoadModuleEvent m_loadEvent = null;
		/// <summary>
		/// Posted with BeginInvoke so the message box opens only after the ValueChanged handler,
		/// and the re-entry its restore causes, have returned.
		/// </summary>
		private ErrorMessageDelegate m_errorEvent;
		private CompositeType m_compositeType;

		//****************************************************
		// Local Types
		//****************************************************
		private enum CompositeType { BaseTx, BaseRx, BeltTx, BeltRx };
		private delegate void ErrorMessageDelegate();

		//****************************************************
		// Constructor
		//****************************************************
		public DirectTuneBaseLTC6946Dlg(DeviceType deviceType, ModuleType moduleType, int moduleId, int TxRxNumber)
		{
			m_deviceType = deviceType;
			m_moduleType = moduleType;
			m_moduleId = moduleId;
			m_TxRxNumber = TxRxNumber;

			// Fixed for the life of the dialog; every later branch on BaseTx or BeltRx reads this
			// value.
			m_compositeType = ConstructCompositeType( deviceType, moduleType );
			
			InitializeComponent();
			// Must follow InitializeComponent because it writes to controls created there.
			Configure(m_compositeType);

			this.ltC6946Cntrl1.RFFreqChangedEvent += new LTC6946Cntrl.FreqMHzChangedDelegate(ltC6946Cntrl1_RFFreqChangedEvent);
			// Resyncs the control from the box, e.g. 24 MHz becomes 24000000 Hz, replacing the
			// designer-set oscillator value.
			this.ltC6946Cntrl1.OscillatorFrequencyHz = (uint)(numRefOscMHz.Value * 1000000);

			SetTitleBar(m_moduleId);
			m_previousFreqmHz = numTxFreqMHz.Value;

			m_errorEvent += new ErrorMessageDelegate(this.DisplayMessageBox);

			if (m_compositeType == CompositeType.BeltRx)
			{
				// BeltRx starts with R of 400 and divider of 3; btnDefault_Click applies the same
				// pair again after restoring defaults so they stay in effect.
				this.ltC6946Cntrl1.SetRValue(400);
				this.ltC6946Cntrl1.SetDivider(3);
			}
		}

		private void SetTitleBar(int moduleNumber)
		{
			string deviceLabel;

			if (m_deviceType == DeviceType.BaseStation)
			{
				deviceLabel = "Base Station";
			}
			else
			{
				deviceLabel = "Belt Pack";
			}

			// Example: BaseStation, Tx, moduleId 0 gives "Base Station Tx #1", because the shown
			// number is one-based.
			this.Text = deviceLabel + " " + Enum.GetName( typeof(ModuleType), this.m_moduleType) + " #" + (moduleNumber + 1).ToString();
		}

		private void Configure(CompositeType type)
		{
			// BaseRx and BeltTx fall to default and keep the designer text "Set Tx Frequency" and
			// "Tx Freq:".
			switch (type)
			{
				case CompositeType.BaseTx:
					{
						groupBoxFreq.Text = "Set Tx Frequency";
						freqLabel.Text = "Tx Freq:";
						break;
					}
				case CompositeType.BeltRx:
					{
						groupBoxFreq.Text = "Set Rx Frequency";
						freqLabel.Text = "Rx Freq:";
						break;
					}
 				default:
					{
						break;
					}
			}

		}

		/// <summary>
		/// Any device other than BaseStation counts as belt, and any module other than Tx counts as
		/// Rx.
		/// </summary>
		private CompositeType ConstructCompositeType(DeviceType deviceType, ModuleType moduleType)
		{
			CompositeType CType;

			// determine compositeType
			if (deviceType == DeviceType.BaseStation)
			{
				if( moduleType == ModuleType.Tx )
				{
					CType = CompositeType.BaseTx;
				}
				else
				{
					CType = CompositeType.BaseRx;
				}
			}
			else
			{
				if (moduleType == ModuleType.Tx)
				{
					CType = CompositeType.BeltTx;
				}
				else
				{
					CType = CompositeType.BeltRx;
				}
			}

			return CType;
		}

		//**********************************************
		// LTC6946 Freq Changed Event
		//  This event occurs when the control is edited on the parent 
		//  dialog.  We update the parent screen freq.
		//**********************************************
		private void ltC6946Cntrl1_RFFreqChangedEvent(decimal freqMhz)
		{
			// Reverses the doubling in numTxFreqMHz_ValueChanged, e.g. chip 900 MHz shows 450 for
			// BeltRx; BaseRx and BeltTx leave the box unchanged, and a changed box value re-enters
			// numTxFreqMHz_ValueChanged.
			if (m_compositeType == CompositeType.BaseTx)
			{
				numTxFreqMHz.Value = freqMhz;
			}
			else if (m_compositeType == CompositeType.BeltRx)
			{
				numTxFreqMHz.Value = freqMhz/2.0m;
			}

		}


		//**********************************************
		// RefOsc Freq Changed Event
		//  This event occurs when the control 
		//  is edited on the parent dialog.  Synthesizer Freq has to 
		//  be recalculated.
		//**********************************************
		private void numRefOscMHz_ValueChanged(object sender, EventArgs e)
		{
			// The box's 8 to 36 MHz range keeps the product within a uint.
			this.ltC6946Cntrl1.OscillatorFrequencyHz = (uint)(numRefOscMHz.Value * 1000000);
		}


		//**********************************************
		// Synthesizer Freq Changed Event
		//  This event occurs when the parent dialog field is 
		//  changed.  We update the LTC6946 with the new value.
		//  If the parameter would be exceed, we cancel the change 
		//  and show an error dialog.
		//**********************************************
		private void numTxFreqMHz_ValueChanged(object sender, EventArgs e)
		{
			NumericUpDown tempCntrl = (NumericUpDown)sender;
			decimal freqMhz = tempCntrl.Value;

			// rx paths require different chip settings
			if (m_compositeType == CompositeType.BeltRx)
			{
				// Example: a displayed 450 MHz is requested from the chip as 900 MHz.
				freqMhz *= 2.0m;
			}

			// On rejection, restoring the value re-enters this handler with the previous frequency
			// before the posted error dialog appears.
			if( ltC6946Cntrl1.SetFreqMHz( freqMhz ) != false ) 
			{
				m_previousFreqmHz = tempCntrl.Value;
			}
			else
			{
				tempCntrl.Value = m_previousFreqmHz;
				BeginInvoke( m_errorEvent );
			}
		}

		private void btnDefault_Click(object sender, EventArgs e)
		{
			ltC6946Cntrl1.SetToDefaultValues();

			if (m_compositeType == CompositeType.BeltRx)
			{
				ltC6946Cntrl1.SetRValue(400);
				ltC6946Cntrl1.SetDivider(3);
			}
		}

		private void BtnLoadAll_Click(object sender, EventArgs e)
		{
			double freqMHz = (double)this.numTxFreqMHz.Value;
			// The cast truncates, e.g. 470.123456789 MHz becomes 470123456 Hz; the displayed value
			// is sent without the BeltRx doubling.
			uint freqHz = (uint)(freqMHz * 1000000.0);
			ModuleInfo info = new ModuleInfo(m_moduleId, freqHz);
			
			// Synthesizer Registers
			info.AddSynthesizer(new SynthesizerValues(SynthesizerType.LTC6946, 0, this.ltC6946Cntrl1.RegistersProgramOrder));

			if( m_loadEvent != null )
				m_loadEvent(info);
		}

		/// <summary>
		/// Subscribing stores only the latest handler and enables both send buttons; unsubscribing
		/// disables them.
		/// </summary>
		public event LoadModuleEvent LoadModuleEvent
		{
			add
			{
                m_loadEvent = value;
				BtnLoadAll.Enabled = true;
				btnPowerReset.Enabled = true;
			}
			remove
			{
                m_loadEvent -= value;
				BtnLoadAll.Enabled = false;
				btnPowerReset.Enabled = false;
			}
		}

		public decimal FreqMHz
		{
			get
			{
				return numTxFreqMHz.Value;
			}
		}

		public DeviceType Device
		{
			get
			{
				return m_deviceType;
			}
		}

		public ModuleType Module
		{
			get
			{
				return m_moduleType;
			}
		}

		public int ModuleId
		{
			get
			{
				return m_moduleId;
			}
		}

		public int TxRxNumber
		{
			get
			{
				return m_TxRxNumber;
			}
		}


		public decimal RefOscFreqMHz
		{
			get
			{
				return numRefOscMHz.Value;
			}
			set
			{
				numRefOscMHz.Value = value;
			}
		}

		public void InitializeRFModule(decimal refOscFreqMHz, decimal freqMHz, uint[] LTC6946Registers)
		{
			// Registers are loaded before the two boxes change, because box changes call back into
			// the control; a value equal to the current one raises no ValueChanged.
			ltC6946Cntrl1.RegisterValues = LTC6946Registers;
			numRefOscMHz.Value = refOscFreqMHz;
			numTxFreqMHz.Value = freqMHz;
		}

		public bool Connected
		{
			set
			{
				// Write-only, and it toggles both send buttons whatever the subscription state.
				BtnLoadAll.Enabled = value;
				btnPowerReset.Enabled = value;
			}
		}
		void TxRxModuleInterface.Close()
		{
			// The explicit interface member forwards to Form.Close.
			this.Close();
		}
		public uint[] Registers
		{
			get
			{
				return ltC6946Cntrl1.RegisterValues;
			}
		}

		private void btnPowerReset_Click(object sender, EventArgs e)
		{
			// Power On Reset sends only one register, taken from GetPowerdownRegWithPORSet, with
			// the same module id and truncated frequency as Load All.
			uint[] registerValues = new uint[1];
			double freqMHz = (double)this.numTxFreqMHz.Value;
			uint freqHz = (uint)(freqMHz * 1000000.0);
			ModuleInfo info = new ModuleInfo(m_moduleId, freqHz);

			registerValues[0] = ltC6946Cntrl1.GetPowerdownRegWithPORSet();
			info.AddSynthesizer(new SynthesizerValues(SynthesizerType.LTC6946, 0, registerValues));

			if (m_loadEvent != null)
				m_loadEvent(info);
		}

		private void numTxFreqMHz_Validating(object sender, CancelEventArgs e)
		{
		}

		private void DisplayMessageBox()
		{
			MessageBox.Show("Synthesizer Parameters Would Be Exceeded.  Change R and/or VCO Divider Value(s).", "Parameters");
		}
	}
}
