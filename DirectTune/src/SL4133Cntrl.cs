/*
 * Edits the nine registers of an SL4133 or SL4136 synthesizer, keeping two views in step: the RF
 * 1, RF 2 and IF PLL pages with their power, gain and AUX options, and an embedded register grid.
 * A control change writes its field into the grid with UpdateRegisterBits. A bit change in the
 * grid is routed through m_bitChangeLookups to a handler that reads the field back into its
 * control, and that control's own handler may then write the same value again. Each PLL ties R,
 * phase-detector rate, N and VCO together: R sets the PD rate, a PD rate rounds to an R, a new R
 * recomputes N to hold the VCO, N sets the VCO, and a typed VCO sets N. The synthesizer type and
 * the reference divisor switch the frequency formulas, and m_initializing keeps R loads from
 * moving N while all registers are replayed into the controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace DirectTune
{	public enum SLSynthesizerType { SL4133, SL4136 };
	public enum SourceTab { RF_PLL_1, RF_PLL_2, IF_PLL,
	                        REG_0, REG_1, REG_2, REG_3, REG_4, REG_5, REG_6, REG_7, REG_8 };
	/// <summary>
	/// InitializeComponent wires the grid's RegisterChangedEvent to
	/// lmx2485RegCntrl_RegisterChangedEvent. The constructor adds the value-change hookup that
	/// refreshes the hex labels.
	/// </summary>
	public class SL4133Cntrl : System.Windows.Forms.UserControl
	{	private Label[] m_regHexValues;
		/// <summary>
		/// Carries a frequency in MHz to listeners of VCOChangedEvent and IFVCOChangedEvent.
		/// </summary>
		public delegate void VCOChangedDelegate(decimal vcoFreqMHz);
		/// <summary>
		/// Backing store of VCOChangedEvent. It is raised with the VCO of whichever RF PLL is
		/// active, from the two RF VCO handlers, numRF2NCounter_ValueChanged and the two radio
		/// handlers.
		/// </summary>
		private VCOChangedDelegate m_VCOChangedEvent;
		/// <summary>
		/// Backing store of IFVCOChangedEvent; it is raised only from numTxtIFVCO_ValueChanged.
		/// </summary>
		private VCOChangedDelegate m_IFVCOChangedEvent;
		/// <summary>
		/// Parameterless notification type used by RFPLLChangedEvent.
		/// </summary>
		public delegate void RFPLLChangedDelegate();
		/// <summary>
		/// Indexed first by register number, then by field.
		/// </summary>
		public List<List<BitChangeLookup>> m_bitChangeLookups;
		/// <summary>
		/// Backing store that RFPLLChangedEvent adds to and removes from.
		/// </summary>
		private RFPLLChangedDelegate m_RFPLLChanged;
		/// <summary>
		/// Mirrors checkPDAutoGain and is written only in its CheckedChanged handler, where it
		/// decides whether the three gain combos are enabled.
		/// </summary>
		private bool m_autoAdjustKPValues = false;
		/// <summary>
		/// True only inside UpdateControlsFromRegisters. The three R-counter handlers test it and
		/// skip recomputing N, so an N loaded from its own register is not overwritten by an R
		/// loaded later.
		/// </summary>
		private bool m_initializing = false;
		/// <summary>
		/// The last frequency passed to the VCOMHz setter, before the multiplier is applied;
		/// VCOMultiplier reapplies it.
		/// </summary>
		private decimal receiverFrequency;

		/// <summary>
		/// Set from an RF R counter only while the user is editing that counter or its PD field; R
		/// changes made by code leave it as it was.
		/// </summary>
		private decimal RValue = 1;
		/// <summary>
		/// Chooses the branch in every frequency formula. It also decides whether register 0 bits 5
		/// and 6 are written from, and mirrored into, their check boxes.
		/// </summary>
		private SLSynthesizerType m_synthesizerType = SLSynthesizerType.SL4133;
		/// <summary>
		/// Reference divisor, 1 or 2, changed only by checkRefOscBy2. The frequency formulas read
		/// it only in their SL4136 branches.
		/// </summary>
		private decimal m_refDivisor = 1;
		/// <summary>
		/// Reference frequency in MHz, read by every frequency formula.
		/// </summary>
		private decimal m_oscFreqMHz = 24;
		/// <summary>
		/// Returned by the getter exactly as set. The PD fields it seeds can later differ from it
		/// once R rounding rewrites them.
		/// </summary>
		private decimal m_desiredPDKHz  = 50;
		/// <summary>
		/// Written by IFEnable. When false, IF power-down readback is forced back to 0 and auto
		/// power-down is held unchecked.
		/// </summary>
		private bool m_IFEnabled = false;
		/// <summary>
		/// Factor from the VCOMHz input to the RF PLL VCO target; 1 passes the frequency through
		/// unchanged.
		/// </summary>
		private uint m_VCOMultiplier = 1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox comboRF1PDGain;
		private numericTextBox numTxtRF1VCO;
		private numericTextBox numTxtRF1PDFreqKHz;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.NumericUpDown numRF1NCounter;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.NumericUpDown numRF1RCounter;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboRF2PDGain;
		private numericTextBox numTxtRF2VCO;
		private numericTextBox numTxtRF2PDFreqKHz;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.NumericUpDown numRF2NCounter;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.NumericUpDown numRF2RCounter;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.RadioButton radioIFLoadMoreEqual500;
		private System.Windows.Forms.RadioButton radioIFLoadLess500;
		private System.Windows.Forms.ComboBox comboIFVCODivider;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboIFPDGain;
		private numericTextBox numTxtIFVCO;
		private numericTextBox numTxtIFPDFreqKHz;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown numIFNCounter;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown numIFRCounter;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label labelR3Hex;
		private System.Windows.Forms.Label labelR2Hex;
		private System.Windows.Forms.Label labelR4Hex;
		private System.Windows.Forms.Label labelR1Hex;
		private System.Windows.Forms.Label labelR5Hex;
		private System.Windows.Forms.Label labelR0Hex;
		private System.Windows.Forms.Label labelR6Hex;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label labelR7Hex;
		private System.Windows.Forms.Label labelR8Hex;
		/// <summary>
		/// The register grid that holds the nine register values; every control here reads from it
		/// or writes to it.
		/// </summary>
		private SLRegCntrl lmx2485RegCntrl;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.CheckBox checkIFSynthesizerOn;
		private System.Windows.Forms.CheckBox checkRFSynthesizerOn;
		private System.Windows.Forms.CheckBox checkAutoPowerdown;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox checkPDAutoGain;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.RadioButton radioRF2;
		private System.Windows.Forms.RadioButton radioRF1;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.ComboBox comboAuxOut;
		private System.Windows.Forms.CheckBox checkRefOscBy2;
		private System.Windows.Forms.CheckBox checkRFPower;
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Order matters. The designer first builds the controls and wires their handlers, then the
		/// hex hookup is added, and last InitializeCntrls loads every control from the grid's
		/// current values.
		/// </summary>
		public SL4133Cntrl()
		{	InitializeComponent();
			// From here on, each register value change in the grid updates the matching hex label.
			lmx2485RegCntrl.RegisterValueChangedEvent += new RegisterValueChangedDelegate(RegisterValueChangedEvent);
			InitializeCntrls();
			// RValue starts from the RF2 R counter.
			this.RValue = numRF2RCounter.Value;
		}
		/// <summary>
		/// registerIndex must be 0..8 to index the label array. A value of 0x1234 is shown as
		/// 0x001234.
		/// </summary>
		private void RegisterValueChangedEvent(int registerIndex, uint regValue)
		{
			// Register events can arrive before InitializeCntrls fills the label array. X6 pads to
			// six hex digits.
			if (m_regHexValues != null)
				m_regHexValues[registerIndex].Text = "0x" + regValue.ToString("X6");
		}
		private void BitRegisterChangedEvent(int registerIndex, int bitIndex, uint value, uint newRegValue)
		{
		}
		[Browsable(true)]
		[DefaultValueAttribute(24)]
		[Category("Behavior"), Description("Oscillator Frequency MHz")]
		public decimal OscillatorFreqMHz
		{	get { return m_oscFreqMHz; }
			set
			{
				// Stored before CalculateVCOs, which reads it.
				m_oscFreqMHz = value;
                // Only the VCO fields follow; the R counters and PD fields keep their values. With
                // N 25 and R 80 on SL4133, going from 24 MHz to 48 MHz moves the VCO from 7.5 to
                // 15 MHz.
                CalculateVCOs();
			}
		}
		[Browsable(true)]
		[Category("Behavior"), Description("Desired Phase Decector Update Rate in KHz without Adjustments")]		
		public decimal PhaseDetectorUpdateRateKHzWithoutAdjustment
		{	get { return m_desiredPDKHz; }
			// With the 24 MHz default on SL4133, 50 kHz gives R = 24 / 0.05 = 480 on all three
			// PLLs.
			set
			{
				m_desiredPDKHz = value;
				// Setting the PD fields runs their handlers, which recompute the R counters from
				// this rate.
				numTxtRF1PDFreqKHz.Value = value;
				numTxtRF2PDFreqKHz.Value = value;
                numTxtIFPDFreqKHz.Value = value;
			}
		}
        public void RecalculatePhaseDetectFreq()
        {
            // Uses the RF formula, which gives the same result as CalculateIFPDInKHz on both types
            // because both divide the reference by R times the divisor. 24 MHz over R 80 gives 300
            // kHz, and the PD handler then computes R 80 back, so R does not move.
            numTxtIFPDFreqKHz.Value = CalculatePDInKHz(m_oscFreqMHz, numIFRCounter.Value);
        }
		[Browsable(true)]
		[Category("Behavior"), Description("SL 4133 or SL 4136")]
		public SLSynthesizerType Synthesizer
		{	get { return m_synthesizerType; } 
			set
			{	m_synthesizerType = value;
				// Ref Osc / 2 is shown only for SL4136. If the box was checked, unchecking it here
				// also runs its handler, which resets the divisor to 1 and clears register 0 bit
				// 10.
				if (m_synthesizerType == SLSynthesizerType.SL4133)
				{	checkRefOscBy2.Visible = false;
					checkRefOscBy2.Checked = false;
				}
				else
				{	checkRefOscBy2.Visible = true;
					// Extended frequency operation is held off and locked on SL4136.
					checkRFPower.Checked = false;
					checkRFPower.Enabled = false;
				}
				// The frequency formulas branch on the synthesizer type, so all three VCO fields
				// are recomputed.
				CalculateVCOs();
			}
		}
		[Browsable(true)]
		[Category("Behavior"), Description("Enable/Disable VCO Divider")]
		public bool VCODividerEnable
		{	get { return comboIFVCODivider.Enabled; }
			// Enables or disables only the combo; its selection and register 0 bits 15..14 stay
			// unchanged.
			set { comboIFVCODivider.Enabled = value; }
		}
		[Browsable(true)]
		[Category("Behavior"), Description("Enable/Disable the R Value & PD Frequency")]
		public bool RValueAndPDFrequecyEnable
		{	get { return numIFRCounter.Enabled;	}
			// The getter reports only the IF R counter's state; the setter gives all six R and PD
			// inputs the same state.
			set
			{	numIFRCounter.Enabled = value;
				numTxtIFPDFreqKHz.Enabled = value;
				numRF1RCounter.Enabled = value;
				numRF2RCounter.Enabled = value;
				numTxtRF1PDFreqKHz.Enabled = value;
				numTxtRF2PDFreqKHz.Enabled = value;
			}
		}
		[Browsable(true)]
		[Category("Behavior"), Description("RF1 or RF2")]
		public RFSource Source
		{	get
			{	RFSource src;

				// Any state other than RF1 checked reads as RF2.
				if(radioRF1.Checked)
					src = RFSource.RF1;
				else
					src = RFSource.RF2;

				return src;
			}
			set
			{
				// The source cannot change while the RF synthesizer is off. Tabs 0 and 1 are the
				// RF 1 and RF 2 PLL pages.
				if (checkRFSynthesizerOn.Checked)
				{	if (value == RFSource.RF1)
					{	radioRF1.Checked = true;
						tabControl1.SelectedIndex = 0;
					}
					else
					{	radioRF2.Checked = true;
						tabControl1.SelectedIndex = 1;
					}
				}
			}
		}
		[Browsable(true)]
		[Category("Behavior"), Description("Auto Gain")]
		public bool AutoGain
		{	get { return checkPDAutoGain.Checked; }
			// Setting a new state runs checkPDAutoGain_CheckedChanged. That handler writes
			// register 0 bit 6 on SL4133 and, when auto is turned on, re-picks all three gains.
			set { checkPDAutoGain.Checked = value; }
		}
		[Browsable(true)]
		[DefaultValueAttribute(false)]
		[Category("Behavior"), Description("IF Enable")]
		public bool IFEnable
		{	get { return checkIFSynthesizerOn.Enabled; }
			// The getter reads the box's Enabled state, which this setter keeps equal to
			// m_IFEnabled.
			set
			{	m_IFEnabled = value;
				checkIFSynthesizerOn.Enabled = value;
				checkAutoPowerdown.Enabled = value;
				// Disabling also unchecks both boxes. If either was checked, its handler then
				// clears register 2 bit 5 or register 0 bit 7.
				if (!value)
				{	checkIFSynthesizerOn.Checked = value;
					checkAutoPowerdown.Checked = value;
				}
			}
		}
		/// <summary>
		/// Builds the field table used by the change router and the loader, then loads the
		/// controls. Each BitChangeLookup holds a field's top and bottom bit together with the
		/// handler that reads that field back into its control.
		/// </summary>
		private void InitializeCntrls()
		{	m_regHexValues = new Label[9] { labelR0Hex, labelR1Hex, labelR2Hex, labelR3Hex, labelR4Hex,
				                        labelR5Hex, labelR6Hex, labelR7Hex, labelR8Hex };
			// One list per register, indexed by register number. The lists must stay in order 0..8
			// because UpdateControlsFromRegisters and the change router both index them that way.
			m_bitChangeLookups = new List<List<BitChangeLookup>>();
			// Register 0
			List<BitChangeLookup> bitChangeLookupRegister0 = new List<BitChangeLookup>();
			// There is one entry per field, not per bit, so a change in bit 17 or in bit 16
			// reaches AUXOutRegisterChange alike.
			bitChangeLookupRegister0.Add(new BitChangeLookup(17, 16, new BitChangeFunctionDelegate(AUXOutRegisterChange)));
			bitChangeLookupRegister0.Add(new BitChangeLookup(15, 14, new BitChangeFunctionDelegate(IFDivRegisterValueChanged)));
			// Single-bit entries pass the changed bit's value, and these handlers use it directly
			// rather than re-reading the register.
			bitChangeLookupRegister0.Add(new BitChangeLookup(9, 9, new BitChangeFunctionDelegate(IFPowerLevelValueChanged)));
			bitChangeLookupRegister0.Add(new BitChangeLookup(7, 7, new BitChangeFunctionDelegate(AutoPowerDownValueChanged)));
			bitChangeLookupRegister0.Add(new BitChangeLookup(6, 6, new BitChangeFunctionDelegate(AutoPDGainValueChanged)));
			bitChangeLookupRegister0.Add(new BitChangeLookup(5, 5, new BitChangeFunctionDelegate(RFPowerValueChanged)));
			m_bitChangeLookups.Add(bitChangeLookupRegister0);

			// Register 1
			List<BitChangeLookup> bitChangeLookupRegister1 = new List<BitChangeLookup>();
			// Three two-bit gain fields sit side by side at 9..8, 7..6 and 5..4, so their ranges
			// do not overlap.
			bitChangeLookupRegister1.Add(new BitChangeLookup(9, 8, new BitChangeFunctionDelegate(IFPDGainValueChanged)));
			bitChangeLookupRegister1.Add(new BitChangeLookup(7, 6, new BitChangeFunctionDelegate(RF2PDGainValueChanged)));
			bitChangeLookupRegister1.Add(new BitChangeLookup(5, 4, new BitChangeFunctionDelegate(RF1PDGainValueChanged)));
			m_bitChangeLookups.Add(bitChangeLookupRegister1);
			// Register 2
			List<BitChangeLookup> bitChangeLookupRegister2 = new List<BitChangeLookup>();
			// IF power-down is bit 5 and RF power-down is bit 4.
			bitChangeLookupRegister2.Add(new BitChangeLookup(5, 5, new BitChangeFunctionDelegate(IFPowerDownValueChanged)));
			bitChangeLookupRegister2.Add(new BitChangeLookup(4, 4, new BitChangeFunctionDelegate(RFPowerDownValueChanged)));
			m_bitChangeLookups.Add(bitChangeLookupRegister2);
			// Register 3
			List<BitChangeLookup> bitChangeLookupRegister3 = new List<BitChangeLookup>();
			// RF 1 N takes 18 bits, 21 down to 4.
			bitChangeLookupRegister3.Add(new BitChangeLookup(21, 4, new BitChangeFunctionDelegate(RF1NCounterValueChanged)));
			m_bitChangeLookups.Add(bitChangeLookupRegister3);
			// Register 4
			List<BitChangeLookup> bitChangeLookupRegister4 = new List<BitChangeLookup>();
			// RF 2 N takes 17 bits, 20 down to 4.
			bitChangeLookupRegister4.Add(new BitChangeLookup(20, 4, new BitChangeFunctionDelegate(RF2NCounterValueChanged)));
			m_bitChangeLookups.Add(bitChangeLookupRegister4);
			// Register 5
			List<BitChangeLookup> bitChangeLookupRegister5 = new List<BitChangeLookup>();
			// IF N takes 16 bits, 19 down to 4.
			bitChangeLookupRegister5.Add(new BitChangeLookup(19, 4, new BitChangeFunctionDelegate(IFNCounterValueChanged)));
			m_bitChangeLookups.Add(bitChangeLookupRegister5);
			// Register 6
			List<BitChangeLookup> bitChangeLookupRegister6 = new List<BitChangeLookup>();
			// Registers 6, 7 and 8 each hold one 13-bit R counter in bits 16 down to 4.
			bitChangeLookupRegister6.Add(new BitChangeLookup(16, 4, new BitChangeFunctionDelegate(RF1RCounterValueChanged)));
			m_bitChangeLookups.Add(bitChangeLookupRegister6);
			// Register 7
			List<BitChangeLookup> bitChangeLookupRegister7 = new List<BitChangeLookup>();
			bitChangeLookupRegister7.Add(new BitChangeLookup(16, 4, new BitChangeFunctionDelegate(RF2RCounterValueChanged)));
			m_bitChangeLookups.Add(bitChangeLookupRegister7);
			// Register 8
			List<BitChangeLookup> bitChangeLookupRegister8 = new List<BitChangeLookup>();
			bitChangeLookupRegister8.Add(new BitChangeLookup(16, 4, new BitChangeFunctionDelegate(IFRCounterValueChanged)));
			m_bitChangeLookups.Add(bitChangeLookupRegister8);

			// Runs only after all nine lists exist, because the loader indexes them by register
			// 0..8.
			UpdateControlsFromRegisters();
		}
		private void btnSave_Click(object sender, System.EventArgs e)
		{
		}

		private void btnLoad_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Replays every field handler once against the grid's current values, as if each field had
		/// just changed.
		/// </summary>
		private void UpdateControlsFromRegisters()
		{	m_initializing = true;
			// Going in register order loads the N counters (registers 3..5) before the R counters
			// (6..8). With m_initializing set, the later R loads do not move N again.
			for (int idx = 0; idx < 9; idx++)
			{	uint regVal = lmx2485RegCntrl.GetRegisterValue(idx);
				for (int bitIdx = 0; bitIdx < m_bitChangeLookups[idx].Count; bitIdx++)
				{	BitChangeLookup lookup = m_bitChangeLookups[idx][bitIdx];
					int bitIndex = lookup.MSB;
					// Only the top bit of each field is passed. The multi-bit handlers ignore it
					// and re-extract their whole field from regVal.
					uint bitVal = (regVal >> bitIndex) & 1;
					// The handler receives the register index, the field's top bit, that bit's
					// value and the full register value.
					lookup.BitChangeFunction(idx, bitIndex, bitVal, regVal);
				}
			}
			// Runs after all fields are loaded, so each VCO field reflects the final N and R
			// together rather than an intermediate pair.
			CalculateVCOs();
			// Cleared afterward, so later R changes recompute N again.
			m_initializing = false;
			// With the RF synthesizer off, the IF PLL page (tab 2) is shown.
			if (!checkRFSynthesizerOn.Checked)
				this.tabControl1.SelectedIndex = 2;
		}
		/// <summary>
		/// The getter builds a new array on each call, so editing the returned array changes
		/// nothing until it is assigned back.
		/// </summary>
		public uint[] RegisterValues
		{	get
			{	uint[] regValues = new uint[9];
				regValues[0] = lmx2485RegCntrl.GetRegisterValue(0);
				regValues[1] = lmx2485RegCntrl.GetRegisterValue(1);
				regValues[2] = lmx2485RegCntrl.GetRegisterValue(2);
				regValues[3] = lmx2485RegCntrl.GetRegisterValue(3);
				regValues[4] = lmx2485RegCntrl.GetRegisterValue(4);
				regValues[5] = lmx2485RegCntrl.GetRegisterValue(5);
				regValues[6] = lmx2485RegCntrl.GetRegisterValue(6);
				regValues[7] = lmx2485RegCntrl.GetRegisterValue(7);
				regValues[8] = lmx2485RegCntrl.GetRegisterValue(8);
				return regValues;
			}
			// Needs an array of at least nine values. All registers are written before the
			// controls are refreshed from them.
			set
			{	lmx2485RegCntrl.SetRegisterValue(0, value[0]);
				lmx2485RegCntrl.SetRegisterValue(1, value[1]);
				lmx2485RegCntrl.SetRegisterValue(2, value[2]);
				lmx2485RegCntrl.SetRegisterValue(3, value[3]);
				lmx2485RegCntrl.SetRegisterValue(4, value[4]);
				lmx2485RegCntrl.SetRegisterValue(5, value[5]);
				lmx2485RegCntrl.SetRegisterValue(6, value[6]);
				lmx2485RegCntrl.SetRegisterValue(7, value[7]);
				lmx2485RegCntrl.SetRegisterValue(8, value[8]);
				UpdateControlsFromRegisters();
			}
		}
		public void CalculateVCOs()
		{	// RF1PLL
			// Works only from counters to frequencies. A VCO handler recomputes N only when its
			// box has focus, so these writes move N only if a VCO box is focused.
			this.numTxtRF1VCO.Value = CalculateVCO(m_oscFreqMHz, (int)numRF1NCounter.Value, (int)numRF1RCounter.Value);
			// RF2PLL
			this.numTxtRF2VCO.Value = CalculateVCO(m_oscFreqMHz, (int)numRF2NCounter.Value, (int)numRF2RCounter.Value);
			// IFPLL
			this.numTxtIFVCO.Value = CalculateIFVCO(m_oscFreqMHz, (int)numIFNCounter.Value, (int)numIFRCounter.Value);
		}
		#region Registr 0-8 Changed Functions
		private void lmx2485RegCntrl_RegisterValueChangedEvent(int registerIndex, uint regValue)
		{
			this.lmx2485RegCntrl.UpdateRegisterBits(1, 8, 2, (uint)comboRF2PDGain.SelectedIndex);
		}
		#region Register 7
		/// <summary>
		/// Runs on any R change, whether typed or set by code. Example on SL4133 at 24 MHz: R going
		/// from 80 to 160 with a 7.5 MHz VCO gives a PD of 150 kHz and N = 160 × 7.5 / 24 = 50,
		/// which keeps the VCO at 7.5 MHz.
		/// </summary>
		private void numRF2RCounter_ValueChanged(object sender, System.EventArgs e)
		{	if (numRF2RCounter.Focused || numTxtRF2PDFreqKHz.Focused)
				this.RValue = numRF2RCounter.Value;

			// Writes R into register 7 bits 16 down to 4, the same range the register 7 lookup
			// reads back.
			this.lmx2485RegCntrl.UpdateRegisterBits(7, 16, 13, (uint)numRF2RCounter.Value);

	 		// Writing the PD field calls numTxtRF2PDFreqKHz_ValueChanged, which computes R back
	 		// from it. That rounds to the current R, and a NumericUpDown set to its current value
	 		// raises no event, so the loop ends.
	 		this.numTxtRF2PDFreqKHz.Value = CalculatePDInKHz(m_oscFreqMHz, numRF2RCounter.Value);
			// Outside register loading, a new R recomputes N to keep the VCO near its current
			// frequency.
			if (!m_initializing)
			{	try
				{
					// The NumericUpDown Value setter throws when the computed N is outside
					// Minimum..Maximum, which leads to the catch.
					this.numRF2NCounter.Value = CalculateNewNCounter(
                        m_oscFreqMHz, (int)numRF2RCounter.Value, numTxtRF2VCO.Value);
				}
				catch
				{	if (numRF2NCounter.Value < numRF2NCounter.Minimum)
						numRF2NCounter.Value = numRF2NCounter.Minimum;
					else
						numRF2NCounter.Value = numRF2NCounter.Maximum;
				}
			}
		}
		/// <summary>
		/// Gives the PD rate in kHz; the × 1000 turns the MHz reference into kHz. 24 MHz over R 80
		/// is 300 kHz, or 150 kHz on SL4136 with Ref Osc / 2. R is never zero here because the R
		/// counters have a minimum of 1.
		/// </summary>
		private decimal CalculatePDInKHz(decimal refFreqMHz, decimal RCounter)
		{	decimal pdInKHz;
			if (m_synthesizerType == SLSynthesizerType.SL4133)
			{	pdInKHz = (refFreqMHz * 1000) / RCounter;
			}
			else
			{	pdInKHz = refFreqMHz * 1000 / (RCounter * m_refDivisor);
			}
			return pdInKHz;
		}
		/// <summary>
		/// Both the reference and the PD rate are in MHz, so callers scale the kHz field by 0.001.
		/// 24 / 0.3 = 80, and 24 / 0.007 = 3428.57 rounds to 3429. The result can fall outside the
		/// R control range; the callers catch that.
		/// </summary>
		private decimal CalculateRCounter(decimal refFreqMhz, decimal pdFreqMhz)
		{
			decimal results;
			if (m_synthesizerType == SLSynthesizerType.SL4133)
			{	results = Math.Round(refFreqMhz / pdFreqMhz);
			}
			else
			{	results = Math.Round(refFreqMhz / (pdFreqMhz * m_refDivisor));
			}
			return results;
		}
		/// <summary>
		/// Turns a PD rate in kHz into R, after which R's handler rewrites this field with the
		/// exact rate that R gives. For example, 7 kHz at 24 MHz gives R 3429, and the field then
		/// shows 24000 / 3429 ≈ 6.999 kHz.
		/// </summary>
		private void numTxtRF2PDFreqKHz_ValueChanged(object sender, System.EventArgs args)
		{	try
			{
				// A result outside 1..8191 makes the setter throw, and the catch limits it to the
				// range. A 100000 kHz request gives round(24 / 100) = 0, so R becomes 1.
				numRF2RCounter.Value = CalculateRCounter(
                    m_oscFreqMHz, this.numTxtRF2PDFreqKHz.Value * .001M);
			}
			catch
			{	if (CalculateRCounter(m_oscFreqMHz, this.numTxtRF2PDFreqKHz.Value * .001M) < numRF2RCounter.Minimum)
					numRF2RCounter.Value = numRF2RCounter.Minimum;
				else
					numRF2RCounter.Value = numRF2RCounter.Maximum;
			}
		}
		/// <summary>
		/// Gives the VCO in MHz from the counters. On SL4133, N 25 and R 80 with 24 MHz give 25 /
		/// 80 × 24 = 7.5 MHz. SL4136 doubles N and divides by the reference divisor: 25 × 2 / 80 ×
		/// 24 = 15 MHz, or 7.5 MHz with Ref Osc / 2 checked.
		/// </summary>
		private decimal CalculateVCO(decimal refFreqMHz, int N, int R)
		{	decimal vco;
			if (m_synthesizerType == SLSynthesizerType.SL4133)
			{	vco = ((decimal)N / (decimal)R) * refFreqMHz;
			}
			else
			{	vco = (((decimal)N * 2) / ((decimal)R * m_refDivisor)) * refFreqMHz;
			}
			return vco;
		}
		#endregion
		#region Register 4
		/// <summary>
		/// The VCO field is updated before the event below, so listeners get the frequency for the
		/// new N.
		/// </summary>
		private void numRF2NCounter_ValueChanged(object sender, System.EventArgs e)
		{	numTxtRF2VCO.Value = CalculateVCO(m_oscFreqMHz, (int)numRF2NCounter.Value, (int)numRF2RCounter.Value);
			// Writes register 4 bits 20 down to 4, the field RF2NCounterValueChanged reads back.
			this.lmx2485RegCntrl.UpdateRegisterBits(4, 20, 17, (uint)numRF2NCounter.Value);
			// Auto gain picks the PD gain from N, so it must follow every N change.
			if (this.checkPDAutoGain.Checked)
			{	AdjustRF2KPValue();
			}
			// Only the active RF PLL reports VCO changes.
			if (this.radioRF2.Checked)
			{	if (m_VCOChangedEvent != null)
					m_VCOChangedEvent(numTxtRF2VCO.Value);
			}
		}
		private void numTxtRF2VCO_ValueChanged(object sender, System.EventArgs args)
		{	Control src = (Control)sender;
			// Only typing in the VCO field recomputes N. When N's handler sets this field, the box
			// is not focused, so N is not recomputed from its own result.
			if (src.Focused)
			{	try
				{	numRF2NCounter.Value = CalculateNewNCounter(
                        m_oscFreqMHz, (int)numRF2RCounter.Value, numTxtRF2VCO.Value);
				}
				catch
				{	if (CalculateNewNCounter(m_oscFreqMHz, (int)numRF2RCounter.Value, numTxtRF2VCO.Value) < numRF2NCounter.Minimum)
						numRF2NCounter.Value = numRF2NCounter.Minimum;
					else
						numRF2NCounter.Value = numRF2NCounter.Maximum;
					// After a failure, the field shows the frequency the limited N actually gives.
					numTxtRF2VCO.Value = CalculateVCO(
                        m_oscFreqMHz, (int)numRF2NCounter.Value, (int)numRF2RCounter.Value);
				}
			}
			// Raised after any limiting, so listeners get the value the field now holds.
			if (this.radioRF2.Checked)
			{	if (m_VCOChangedEvent != null)
					m_VCOChangedEvent(numTxtRF2VCO.Value);
			}
		}
		/// <summary>
		/// Reverses CalculateVCO and rounds to the nearest whole N. On SL4133, R 80 with a 24 MHz
		/// reference and a 7.5 MHz VCO gives 80 × 7.5 / 24 = 25. On SL4136 without halving, the
		/// same inputs give 12.5, which decimal Math.Round takes to the even 12.
		/// </summary>
		private decimal CalculateNewNCounter(decimal refFreqMHz, int R, decimal VCOFreqMHz)
		{	decimal N;
			if (m_synthesizerType == SLSynthesizerType.SL4133)
			{	N = (R * VCOFreqMHz) / refFreqMHz;
			}
			else
			{	N = (R * VCOFreqMHz * m_refDivisor) / (2 * refFreqMHz);
			}
			// Small targets can round to 0, which is below every N minimum of 1. For example, a
			// 0.1 MHz VCO with R 80 and 24 MHz gives 0.33, which rounds to 0.
			return Math.Round(N);
		}
		/// <summary>
		/// Returns the smallest count k for which k × val is a whole number: 2.5 gives 2, 0.125
		/// gives 8, and any whole val gives 1.
		/// </summary>
		private int FindNextInteger(decimal val)
		{	int retVal = 1;
			// Adds val on each pass, so retVal2 stays equal to retVal × val. For 0.125 the sums
			// run 0.125, 0.25 and so on, reaching 1 on the eighth pass.
			decimal retVal2 = val;
			while (retVal2 != Math.Floor(retVal2))
			{	retVal++;
				retVal2 += val;
			}
			return retVal;
		}
		/// <summary>
		/// Writes register 1 bits 5..4, which RF1PDGainValueChanged reads back. It also runs when
		/// AdjustRF1KPValue picks a new index.
		/// </summary>
		private void comboRF1PDGain_SelectedIndexChanged(object sender, System.EventArgs e)
		{	this.lmx2485RegCntrl.UpdateRegisterBits(1, 5, 2, (uint)this.comboRF1PDGain.SelectedIndex);
		}
		/// <summary>
		/// Writes register 1 bits 7..6, which RF2PDGainValueChanged reads back.
		/// </summary>
		private void comboRF2PDGain_SelectedIndexChanged(object sender, System.EventArgs e)
		{	this.lmx2485RegCntrl.UpdateRegisterBits(1, 7, 2, (uint)this.comboRF2PDGain.SelectedIndex);
		}
		#endregion
		#region Register R0
		#region Register 6
		/// <summary>
		/// Follows the same steps as numRF2RCounter_ValueChanged, for RF 1 and register 6.
		/// </summary>
		private void numRF1RCounter_ValueChanged(object sender, System.EventArgs e)
		{	if (numRF1RCounter.Focused || numTxtRF1PDFreqKHz.Focused)
				this.RValue = numRF1RCounter.Value;

			// Writes bits 16 down to 4 of register 6, which RF1RCounterValueChanged reads back.
			this.lmx2485RegCntrl.UpdateRegisterBits(6, 16, 13, (uint)numRF1RCounter.Value);

			this.numTxtRF1PDFreqKHz.Value = CalculatePDInKHz(m_oscFreqMHz, numRF1RCounter.Value);
			if (!m_initializing)
			{	try
				{	numRF1NCounter.Value = CalculateNewNCounter(
                        m_oscFreqMHz, (int)numRF1RCounter.Value, numTxtRF1VCO.Value);
				}
				catch
				{	if (numRF1NCounter.Value < numRF1NCounter.Minimum)
						numRF1NCounter.Value = numRF1NCounter.Minimum;
					else
						numRF1NCounter.Value = numRF1NCounter.Maximum;
				}
			}
		}
		/// <summary>
		/// Same as the RF 2 PD handler; the new R reaches register 6 through
		/// numRF1RCounter_ValueChanged.
		/// </summary>
		private void numTxtRF1PDFreqKHz_ValueChanged(object sender, System.EventArgs args)
		{	try
			{	numRF1RCounter.Value = CalculateRCounter(
                    m_oscFreqMHz, numTxtRF1PDFreqKHz.Value * .001M);
			}
			catch
			{	if (CalculateRCounter(m_oscFreqMHz, numTxtRF1PDFreqKHz.Value * .001M) < numRF1RCounter.Minimum)
					numRF1RCounter.Value = numRF1RCounter.Minimum;
				else
					numRF1RCounter.Value = numRF1RCounter.Maximum;
			}
		}
		#endregion
		#region Register 3
		/// <summary>
		/// Unlike the RF 2 N handler, this one raises no VCO event itself; the RF 1 event comes
		/// from numTxtRF1VCO_ValueChanged.
		/// </summary>
		private void numRF1NCounter_ValueChanged(object sender, System.EventArgs e)
		{	numTxtRF1VCO.Value = CalculateVCO(m_oscFreqMHz, (int)numRF1NCounter.Value, (int)numRF1RCounter.Value);
			// Writes register 3 bits 21 down to 4.
			this.lmx2485RegCntrl.UpdateRegisterBits(3, 21, 18, (uint)numRF1NCounter.Value);
			// With auto gain on, the RF 1 gain is re-picked after every N change.
			if (this.checkPDAutoGain.Checked)
			{	AdjustRF1KPValue();
			}
		}
		/// <summary>
		/// Same logic as numTxtRF2VCO_ValueChanged, for RF 1.
		/// </summary>
		private void numTxtRF1VCO_ValueChanged(object sender, System.EventArgs args)
		{	Control src = (Control)sender;
			if (src.Focused)
			{	try
				{	numRF1NCounter.Value = CalculateNewNCounter(
                        m_oscFreqMHz, (int)numRF1RCounter.Value, numTxtRF1VCO.Value);
				}
				catch
				{	if (CalculateNewNCounter(m_oscFreqMHz, (int)numRF1RCounter.Value, numTxtRF1VCO.Value) < numRF1NCounter.Minimum)
						numRF1NCounter.Value = numRF1NCounter.Minimum;
					else
						numRF1NCounter.Value = numRF1NCounter.Maximum;
					numTxtRF1VCO.Value = CalculateVCO(
                        m_oscFreqMHz, (int)numRF1NCounter.Value, (int)numRF1RCounter.Value);
				}
			}
			if (this.radioRF1.Checked)
			{
				if (m_VCOChangedEvent != null)
					m_VCOChangedEvent(numTxtRF1VCO.Value);
			}
		}
		#endregion
		#region Register 1
		/// <summary>
		/// Writes register 1 bits 9..8, which IFPDGainValueChanged reads back. This handler is
		/// hooked to SelectedValueChanged, unlike the two RF gain combos.
		/// </summary>
		private void comboIFPDGain_SelectedValueChanged(object sender, System.EventArgs e)
		{	this.lmx2485RegCntrl.UpdateRegisterBits(1, 9, 2, (uint)comboIFPDGain.SelectedIndex);
		}
		#endregion
		#region Register 8
		/// <summary>
		/// With divider 1 on SL4133 at 24 MHz, R going from 80 to 160 with a 7.5 MHz IF VCO gives a
		/// PD of 150 kHz and N 50.
		/// </summary>
		private void numIFRCounter_ValueChanged(object sender, System.EventArgs e)
		{	
			// The IF R value is written to register 8 only after N has been adjusted.
			this.numTxtIFPDFreqKHz.Value = CalculateIFPDInKHz(m_oscFreqMHz, numIFRCounter.Value);
			if (!m_initializing)
			{	try
				{	numIFNCounter.Value = CalculateIFNewNCounter(
                        m_oscFreqMHz, (int)numIFRCounter.Value, numTxtIFVCO.Value);
				}
				catch
				{	if (numIFNCounter.Value < numIFNCounter.Minimum)
						numIFNCounter.Value = numIFNCounter.Minimum;
					else
						numIFNCounter.Value = numIFNCounter.Maximum;
				}
			}
			this.lmx2485RegCntrl.UpdateRegisterBits(8, 16, 13, (uint)this.numIFRCounter.Value);
		}
		/// <summary>
		/// IF counterpart of the RF PD handlers, using CalculateIFRCounter; out-of-range results
		/// are limited the same way.
		/// </summary>
		private void numTxtIFPDFreqKHz_ValueChanged(object sender, System.EventArgs args)
		{	try
			{	numIFRCounter.Value = CalculateIFRCounter(
                    m_oscFreqMHz, this.numTxtIFPDFreqKHz.Value * .001M);
			}
			catch
			{	if (CalculateIFRCounter(m_oscFreqMHz, this.numTxtIFPDFreqKHz.Value * .001M) < numIFRCounter.Minimum)
					numIFRCounter.Value = numIFRCounter.Minimum;
				else
					numIFRCounter.Value = numIFRCounter.Maximum;
			}
		}
		#endregion
		#region Register 5
		/// <summary>
		/// The IF VCO is also divided by IFVCODivider: N 50, R 80, 24 MHz and divider 2 give 15 / 2
		/// = 7.5 MHz.
		/// </summary>
		private void numIFNCounter_ValueChanged(object sender, System.EventArgs e)
		{	numTxtIFVCO.Value = CalculateIFVCO(m_oscFreqMHz, (int)numIFNCounter.Value, (int)numIFRCounter.Value);
			// Writes register 5 bits 19 down to 4.
			this.lmx2485RegCntrl.UpdateRegisterBits(5, 19, 16, (uint)numIFNCounter.Value);
			if (this.checkPDAutoGain.Checked)
			{	AdjustIFKPValue();
			}
		}
		#endregion
		#region Register 0
		/// <summary>
		/// The VCO is recomputed with the new divider before register 0 bits 15..14 are written.
		/// </summary>
		private void comboIFVCODivider_SelectedIndexChanged(object sender, System.EventArgs e)
		{	numTxtIFVCO.Value = CalculateIFVCO(
                m_oscFreqMHz, (int)numIFNCounter.Value, (int)numIFRCounter.Value);
			this.lmx2485RegCntrl.UpdateRegisterBits(0, 15, 2, (uint)comboIFVCODivider.SelectedIndex);
		}
		private void numTxtIFVCO_ValueChanged(object sender, System.EventArgs args)
		{	Control src = (Control)sender;
			if (src.Focused)
			{	try
				{	numIFNCounter.Value = CalculateIFNewNCounter(
                        m_oscFreqMHz, (int)numIFRCounter.Value, numTxtIFVCO.Value);
				}
				catch
				{	if (CalculateIFNewNCounter(m_oscFreqMHz, (int)numIFRCounter.Value, numTxtIFVCO.Value) < numIFNCounter.Minimum)
						numIFNCounter.Value = numIFNCounter.Minimum;
					else
						numIFNCounter.Value = numIFNCounter.Maximum;
					numTxtIFVCO.Value = CalculateIFVCO(
                        m_oscFreqMHz, (int)numIFNCounter.Value, (int)numIFRCounter.Value);
				}
			}
			// Fires on every IF VCO change, whether typed or computed.
			if (m_IFVCOChangedEvent != null)
			{	m_IFVCOChangedEvent(numTxtIFVCO.Value);
			}
		}
		/// <summary>
		/// Combo indexes 0..3 map to dividers 1, 2, 4 and 8. No selection (-1) counts as 1, so the
		/// IF formulas never divide by zero.
		/// </summary>
		public int IFVCODivider
		{	get
			{	int retVal = this.comboIFVCODivider.SelectedIndex;
				// Index 3 gives 2^3 = 8.
				if (retVal != -1)
					retVal = (int)Math.Pow(2, this.comboIFVCODivider.SelectedIndex);
				else
				{	retVal = 1;
				}
				return retVal;
			}
			set
			{
				// The base-2 log is truncated toward zero, so a value that is not a power of two
				// selects the next lower index. For example, 6 selects index 2 (divider 4).
				int retVal = (int)Math.Log(value, 2);
				if (retVal != 1)
				{
					Console.WriteLine("Testing");
				}
				// A new index runs comboIFVCODivider_SelectedIndexChanged, which recomputes the IF
				// VCO and writes register 0 bits 15..14.
				comboIFVCODivider.SelectedIndex = retVal;
			}
		}
		/// <summary>
		/// On SL4136 the reference is divided first: 24 MHz halved to 12 MHz over R 40 gives 300
		/// kHz, the same result as CalculatePDInKHz.
		/// </summary>
		private decimal CalculateIFPDInKHz(decimal refFreqMHz, decimal RCounter)
		{	decimal pdInKHz;
			if (m_synthesizerType == SLSynthesizerType.SL4133)
			{	pdInKHz = (refFreqMHz * 1000) / RCounter;
			}
			else
			{	pdInKHz = (refFreqMHz / m_refDivisor) * 1000 / RCounter;
			}
			return pdInKHz;
		}
		/// <summary>
		/// Same arithmetic as CalculateRCounter: 24 MHz and 0.3 MHz give R 80, or R 40 on SL4136
		/// with the divisor at 2.
		/// </summary>
		private decimal CalculateIFRCounter(decimal refFreqMhz, decimal pdFreqMhz)
		{	decimal results;
			if (m_synthesizerType == SLSynthesizerType.SL4133)
			{	results = Math.Round(refFreqMhz / pdFreqMhz);
			}
			else
			{	results = Math.Round(refFreqMhz / (pdFreqMhz * m_refDivisor));
			}
			return results;
		}
		/// <summary>
		/// Works like CalculateVCO but also divides by the IF output divider, and has no SL4136
		/// doubling. N 25, R 80, 24 MHz and divider 4 give 7.5 / 4 = 1.875 MHz.
		/// </summary>
		private decimal CalculateIFVCO(decimal refFreqMHz, int N, int R)
		{	decimal vco;
			// On SL4136 with divisor 2, N 25, R 80, 24 MHz and divider 1 give 25 / 160 × 24 = 3.75
			// MHz.
			if (m_synthesizerType == SLSynthesizerType.SL4133)
			{	vco = (((decimal)N / (decimal)R) * refFreqMHz) / IFVCODivider;
			}
			else
			{	vco = ((decimal)N / ((decimal)R * m_refDivisor)) * refFreqMHz / IFVCODivider;
			}
			return vco;
		}
		/// <summary>
		/// Recomputes only the active RF PLL's VCO field, from that PLL's N and R.
		/// </summary>
		private void CalculateSetActiveRFVCO()
		{	decimal vco;
			if (radioRF1.Checked)
			{	vco = CalculateVCO(m_oscFreqMHz, (int)numRF1NCounter.Value, (int)numRF1RCounter.Value);
				numTxtRF1VCO.Value = vco;
			}
			else
			{	vco = CalculateVCO(m_oscFreqMHz, (int)numRF2NCounter.Value, (int)numRF2RCounter.Value);
				numTxtRF2VCO.Value = vco;
			}
		}
		/// <summary>
		/// Reverses CalculateIFVCO, so the divider multiplies back in. R 80, 24 MHz, 1.875 MHz and
		/// divider 4 give 80 × 1.875 / 24 × 4 = 25.
		/// </summary>
		private decimal CalculateIFNewNCounter(decimal refFreqMHz, int R, decimal VCOFreqMHz)
		{	decimal N;
			// On SL4136 with divisor 2, 3.75 MHz, R 80, 24 MHz and divider 1 give 80 × 3.75 × 2 /
			// 24 = 25, which reverses the CalculateIFVCO example.
			if (m_synthesizerType == SLSynthesizerType.SL4133)
			{	N = ((R * VCOFreqMHz) / refFreqMHz) * IFVCODivider;
			}
			else
			{	N = ((R * VCOFreqMHz * m_refDivisor) / refFreqMHz) * IFVCODivider;
			}
			return Math.Round(N);
		}
		#endregion
		#region Register 0
		/// <summary>
		/// Writes register 0 bits 17..16, which AUXOutRegisterChange reads back.
		/// </summary>
		private void comboAuxOut_SelectedIndexChanged(object sender, System.EventArgs e)
		{	this.lmx2485RegCntrl.UpdateRegisterBits(0, 17, 2, (uint)comboAuxOut.SelectedIndex);
		}
		#endregion
		#endregion
		#endregion
		#region Register Event Handlers from Register Readback
		/// <summary>
		/// Register 0 bit 9 is 0 for a load under 500 and 1 otherwise. Only this button has a
		/// handler; checking the other button unchecks this one, which runs it.
		/// </summary>
		private void radioIFLoadLess500_CheckedChanged(object sender, System.EventArgs e)
		{	this.lmx2485RegCntrl.UpdateRegisterBits(0, 9, 1, (uint) ((radioIFLoadLess500.Checked) ? 0 : 1));
		}
		#region Power Down Controls
		/// <summary>
		/// The auto-gain bit, register 0 bit 6, is written only for SL4133. For both types, the
		/// gain combos are also chosen from N while auto is on.
		/// </summary>
		private void checkPDAutoGain_CheckedChanged(object sender, System.EventArgs e)
		{	if (m_synthesizerType == SLSynthesizerType.SL4133)
			{	this.lmx2485RegCntrl.UpdateRegisterBits(0, 6, 1, (uint) ((this.checkPDAutoGain.Checked) ? 1 : 0));
			}
			// Stored before the combos are enabled or disabled from it.
			m_autoAdjustKPValues = this.checkPDAutoGain.Checked;
			// Manual gain choice is locked while auto gain is on.
			this.comboRF2PDGain.Enabled = this.comboRF1PDGain.Enabled = this.comboIFPDGain.Enabled = !m_autoAdjustKPValues;
			// Turning auto on re-picks all three gains at once; turning it off keeps whatever
			// gains were picked last.
			if (m_autoAdjustKPValues)
			{	AdjustRF1KPValue();
				AdjustRF2KPValue();
				AdjustIFKPValue();
			}
		}
		/// <summary>
		/// Writes register 2 bit 5, with checked writing 1; IFPowerDownValueChanged reads it back.
		/// </summary>
		private void checkIFSynthesizerOn_CheckedChanged(object sender, System.EventArgs e)
		{	this.lmx2485RegCntrl.UpdateRegisterBits(2, 5, 1, (uint) ((this.checkIFSynthesizerOn.Checked) ? 1 : 0));
		}
		/// <summary>
		/// Writes register 0 bit 5; RFPowerValueChanged mirrors it back only on SL4133.
		/// </summary>
		private void checkRFPower_CheckedChanged(object sender, System.EventArgs e)
		{	this.lmx2485RegCntrl.UpdateRegisterBits(0, 5, 1, (uint) ((this.checkRFPower.Checked) ? 1 : 0));
		}
		/// <summary>
		/// Writes register 2 bit 4, which RFPowerDownValueChanged reads back. Source can change the
		/// active RF PLL only while this box is checked.
		/// </summary>
		private void checkRFSynthesizerOn_CheckedChanged(object sender, System.EventArgs e)
		{	lmx2485RegCntrl.UpdateRegisterBits(2, 4, 1, (uint) ((this.checkRFSynthesizerOn.Checked) ? 1 : 0));
		}
		/// <summary>
		/// Auto power-down cannot stay on while the IF is disabled. Clearing it here re-enters this
		/// handler once with the box unchecked.
		/// </summary>
		private void checkAutoPowerdown_CheckedChanged(object sender, System.EventArgs e)
		{	if (!m_IFEnabled)
				this.checkAutoPowerdown.Checked = false;
			// Register 0 bit 7 follows the box after any forced clear above.
			this.lmx2485RegCntrl.UpdateRegisterBits(0, 7, 1, (uint) ((checkAutoPowerdown.Checked) ? 1 : 0));
			// With auto power-down on, the separate RF and IF on/off boxes are locked.
			if (m_IFEnabled)
				SetPowerDownControls(this.checkAutoPowerdown.Checked);
		}
		#endregion
		#endregion
		#region Register Changed Events and Responses
		/// <summary>
		/// Sends a bit change from the register grid to the one handler whose field contains that
		/// bit. Registers past the end of the lookup list are ignored.
		/// </summary>
		private void lmx2485RegCntrl_RegisterChangedEvent(int registerIndex, int bitIndex, uint bitVal, uint regVal)
		{	if (registerIndex < m_bitChangeLookups.Count)
			{	List<BitChangeLookup> functionLookups = m_bitChangeLookups[registerIndex];
				foreach (BitChangeLookup lookup in functionLookups)
				{	if (lookup.Contains(bitIndex))
					{	lookup.BitChangeFunction(registerIndex, bitIndex, bitVal, regVal);
						// Only the first field that contains the bit is handled, so fields within
						// one register must not overlap.
						break;
					}
				}
			}
		}
		/// <summary>
		/// Reads the two-bit field 17..16, whichever bit changed.
		/// </summary>
		private void AUXOutRegisterChange(int register, int bitIndex, uint bitValue, uint regValue)
		{	this.comboAuxOut.SelectedIndex = (int)((regValue >> 16) & 3);
		}
		/// <summary>
		/// The two-bit field 15..14 selects divider index 0..3. A new index runs the divider
		/// handler, which recomputes the IF VCO.
		/// </summary>
		private void IFDivRegisterValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
		{	this.comboIFVCODivider.SelectedIndex = (int)((regValue >> 14) & 3);
		}
		/// <summary>
		/// From the router, bitValue is the changed bit; from the loader it is the field's top bit.
		/// Both are bit 9 here, because the field is one bit wide. Checking either radio button
		/// keeps bit 9 matching it through radioIFLoadLess500_CheckedChanged.
		/// </summary>
		private void IFPowerLevelValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
		{	if (bitValue == 1)
			{	radioIFLoadMoreEqual500.Checked = true;
			}
			else
			{	radioIFLoadLess500.Checked = true;
			}
		}
		/// <summary>
		/// Locks the separate on/off boxes only when the IF is enabled.
		/// </summary>
		private void AutoPowerDownValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
		{	checkAutoPowerdown.Checked = (bitValue == 1) ? true : false;
			if (m_IFEnabled)
				SetPowerDownControls(this.checkAutoPowerdown.Checked);
		}
		/// <summary>
		/// The bit is ignored on other types, so it does not change the auto-gain box there.
		/// </summary>
		private void AutoPDGainValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
		{	if (m_synthesizerType == SLSynthesizerType.SL4133)
			{	this.checkPDAutoGain.Checked = (bitValue == 1) ? true : false;
			}
		}
		/// <summary>
		/// On SL4136 the Synthesizer setter keeps this box unchecked and disabled, so the bit is
		/// not mirrored there.
		/// </summary>
		private void RFPowerValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
		{	if (m_synthesizerType == SLSynthesizerType.SL4133)
			{	this.checkRFPower.Checked = (bitValue == 1) ? true : false;
			}
		}
		/// <summary>
		/// Reads bits 9..8. The combo follows the register even while auto gain has it disabled.
		/// </summary>
		private void IFPDGainValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
		{	this.comboIFPDGain.SelectedIndex = (int)((regValue >> 8) & 3);
		}
		/// <summary>
		/// Reads register 1 bits 7..6 into the RF 2 gain combo.
		/// </summary>
		private void RF2PDGainValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
		{	comboRF2PDGain.SelectedIndex = (int)((regValue >> 6) & 3);
		}
		/// <summary>
		/// Reads register 1 bits 5..4 into the RF 1 gain combo.
		/// </summary>
		private void RF1PDGainValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
		{	comboRF1PDGain.SelectedIndex = (int)((regValue >> 4) & 3);
		}
		/// <summary>
		/// With the IF disabled, the bit is forced back to 0 instead of being mirrored, so a
		/// readback cannot turn the IF synthesizer on.
		/// </summary>
		private void IFPowerDownValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
		{	if (m_IFEnabled)
			{	this.checkIFSynthesizerOn.Checked = (bitValue == 1) ? true : false;
			}
			else
				this.lmx2485RegCntrl.UpdateRegisterBits(register, bitIndex, 1, 0);
		}
		/// <summary>
		/// Mirrors register 2 bit 4 on both synthesizer types, unlike the IF power bit, which
		/// depends on m_IFEnabled.
		/// </summary>
		private void RFPowerDownValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
		{	this.checkRFSynthesizerOn.Checked = (bitValue == 1) ? true : false;
		}
		/// <summary>
		/// The 0x3FFFF mask keeps the 18 bits of field 21..4. Only 0 falls outside the control
		/// range 1..262143; the setter then throws, and the catch sets 1 and writes it back so the
		/// register matches the control.
		/// </summary>
		private void RF1NCounterValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
		{	try
			{	this.numRF1NCounter.Value = (decimal)((regValue >> 4) & 0x3FFFF);
			}
			catch
			{	numRF1NCounter.Value = 1;
				lmx2485RegCntrl.UpdateRegisterBits(3, 21, 18, (uint)numRF1NCounter.Value);
			}
		}
		/// <summary>
		/// A 17-bit mask for field 20..4. Only 0 falls outside the control range 1..131071.
		/// </summary>
		private void RF2NCounterValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
		{	try
			{	this.numRF2NCounter.Value = (decimal)((regValue >> 4) & 0x1FFFF);
			}
			catch
			{	numRF2NCounter.Value = 1;
				lmx2485RegCntrl.UpdateRegisterBits(4, 20, 17, (uint)numRF2NCounter.Value);
			}
		}
		/// <summary>
		/// A 16-bit mask for field 19..4. Only 0 falls outside the control range 1..65535.
		/// </summary>
		private void IFNCounterValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
		{	try
			{	this.numIFNCounter.Value = (decimal)((regValue >> 4) & 0xFFFF);
			}
			catch
			{	numIFNCounter.Value = 1;
				lmx2485RegCntrl.UpdateRegisterBits(5, 19, 16, (uint)numIFNCounter.Value);
			}
		}
		/// <summary>
		/// A 13-bit mask for field 16..4, matching the R control maximum of 8191. Only 0 is out of
		/// range.
		/// </summary>
		private void RF1RCounterValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
		{	try
			{	this.numRF1RCounter.Value = (decimal)((regValue >> 4) & 0x1FFF);
			}
			catch
			{	numRF1RCounter.Value = 1;
				lmx2485RegCntrl.UpdateRegisterBits(6, 16, 13, (uint) numRF1RCounter.Value);
			}
		}
		/// <summary>
		/// Same pattern as RF1RCounterValueChanged, for register 7. Setting R runs
		/// numRF2RCounter_ValueChanged, which rewrites the PD field and, outside loading, N.
		/// </summary>
		private void RF2RCounterValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
		{	try
			{	numRF2RCounter.Value = (decimal)((regValue >> 4) & 0x1FFF);
			}
			catch
			{	numRF2RCounter.Value = 1;
				lmx2485RegCntrl.UpdateRegisterBits(7, 16, 13, (uint) numRF2RCounter.Value);
			}
		}
		/// <summary>
		/// Register 8 version. The IF R handler rewrites the IF PD field and, outside loading, the
		/// IF N counter.
		/// </summary>
		private void IFRCounterValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
		{	try
			{	numIFRCounter.Value = (decimal)((regValue >> 4) & 0x1FFF);
			}
			catch
			{	numIFRCounter.Value = 1;
				lmx2485RegCntrl.UpdateRegisterBits(8, 16, 13, (uint) numIFRCounter.Value);
			}
		}
		/// <summary>
		/// The divisor is set before the R counters are recomputed, so each PD rate stays as close
		/// as R allows. On SL4136, 24 MHz and 300 kHz give R 80 without halving and R 40 with it.
		/// </summary>
		private void checkRefOscBy2_CheckedChanged(object sender, System.EventArgs e)
		{	if (this.checkRefOscBy2.Checked)
			{	m_refDivisor = (decimal)2.0;
			}
			else
			{	m_refDivisor = (decimal)1.0;
			}
			// Register 0 bit 10 follows the box.
			lmx2485RegCntrl.UpdateRegisterBits(0, 10, 1, (uint) ((this.checkRefOscBy2.Checked) ? 1 : 0));
			// Math.Min and Math.Max clamp R into 1..8191 instead of relying on a catch. For
			// example, a 1 kHz PD at 24 MHz without halving asks for R 24000 and gets 8191.
			numIFRCounter.Value = Math.Min(numIFRCounter.Maximum, Math.Max(numIFRCounter.Minimum, CalculateIFRCounter(m_oscFreqMHz, numTxtIFPDFreqKHz.Value * .001M)));
            numRF1RCounter.Value = Math.Min(numRF1RCounter.Maximum, Math.Max(numRF1RCounter.Minimum, CalculateRCounter(m_oscFreqMHz, numTxtRF1PDFreqKHz.Value * .001M)));
            numRF2RCounter.Value = Math.Min(numRF2RCounter.Maximum, Math.Max(numRF2RCounter.Minimum, CalculateRCounter(m_oscFreqMHz, numTxtRF2PDFreqKHz.Value * .001M)));
		}
		/// <summary>
		/// A higher N selects a lower relative gain; combo indexes 0..3 are 1, 1/2, 1/4 and 1/8.
		/// SL4133 steps up at 8192, 16384 and 32768, and SL4136 at half those values. For example,
		/// N 10000 on SL4133 gives index 1 (1/2).
		/// </summary>
		private void AdjustRF1KPValue()
		{	int comboBoxIndex = 0;
			if (m_synthesizerType == SLSynthesizerType.SL4133)
			{	if (numRF1NCounter.Value < 8192)
				{	comboBoxIndex = 0;
				}
				else if (numRF1NCounter.Value <= 16383)
				{	comboBoxIndex = 1;
				}
				else if (numRF1NCounter.Value <= 32767)
				{	comboBoxIndex = 2;
				}
				else if (numRF1NCounter.Value > 32767)
				{	comboBoxIndex = 3;
				}
			}
			else
			{	if (numRF1NCounter.Value < 4096)
				{	comboBoxIndex = 0;
				}
				else if (numRF1NCounter.Value <= 8191)
				{	comboBoxIndex = 1;
				}
				else if (numRF1NCounter.Value <= 16383)
				{	comboBoxIndex = 2;
				}
				else if (numRF1NCounter.Value > 16383)
				{	comboBoxIndex = 3;
				}
			}
			// A new index runs comboRF1PDGain_SelectedIndexChanged, which writes register 1 bits
			// 5..4.
			comboRF1PDGain.SelectedIndex = comboBoxIndex;
		}
		/// <summary>
		/// RF2 thresholds are half of RF1's for the same type: 4096, 8192 and 16384 on SL4133, and
		/// 2048, 4096 and 8192 on SL4136.
		/// </summary>
		private void AdjustRF2KPValue()
		{	int comboBoxIndex = 0;
			if (m_synthesizerType == SLSynthesizerType.SL4133)
			{	if (numRF2NCounter.Value < 4096)
				{	comboBoxIndex = 0;
				}
				else if (numRF2NCounter.Value <= 8191)
				{	comboBoxIndex = 1;
				}
				else if (numRF2NCounter.Value <= 16383)
				{	comboBoxIndex = 2;
				}
				else if (numRF2NCounter.Value > 16383)
				{	comboBoxIndex = 3;
				}
			}
			else
			{	if (numRF2NCounter.Value < 2048)
				{	comboBoxIndex = 0;
				}
				else if (numRF2NCounter.Value <= 4095)
				{	comboBoxIndex = 1;
				}
				else if (numRF2NCounter.Value <= 8191)
				{	comboBoxIndex = 2;
				}
				else if (numRF2NCounter.Value > 8191)
				{	comboBoxIndex = 3;
				}
			}
			// A new index writes register 1 bits 7..6 through comboRF2PDGain_SelectedIndexChanged.
			comboRF2PDGain.SelectedIndex = comboBoxIndex;
		}
		/// <summary>
		/// The IF thresholds of 2048, 4096 and 8192 do not depend on the synthesizer type.
		/// </summary>
		private void AdjustIFKPValue()
		{	int comboBoxIndex = 0;

			// For example, N 5000 gives index 2 (1/4).
			if (numIFNCounter.Value < 2048)
			{	comboBoxIndex = 0;
			}
			else if (numIFNCounter.Value <= 4095)
			{	comboBoxIndex = 1;
			}
			else if (numIFNCounter.Value <= 8191)
			{	comboBoxIndex = 2;
			}
			else if (numIFNCounter.Value > 8191)
			{	comboBoxIndex = 3;
			}
			// A new index writes register 1 bits 9..8 through comboIFPDGain_SelectedValueChanged.
			comboIFPDGain.SelectedIndex = comboBoxIndex;
		}
		public event VCOChangedDelegate VCOChangedEvent
		{
			// The handler is kept as given, so remove matches the delegate that was added.
			add { m_VCOChangedEvent += value; }
			remove { m_VCOChangedEvent -= value; }
		}
		/// <summary>
		/// Same add and remove pattern as VCOChangedEvent, over m_IFVCOChangedEvent.
		/// </summary>
		public event VCOChangedDelegate IFVCOChangedEvent
		{
			add { m_IFVCOChangedEvent += value; }
			remove { m_IFVCOChangedEvent -= value; }
		}
		/// <summary>
		/// The getter returns the active RF VCO field, which after a set holds the frequency N can
		/// actually reach, not the exact request.
		/// </summary>
		public decimal VCOMHz
		{	get
			{	decimal vco;
				if (radioRF1.Checked)
				{	vco = this.numTxtRF1VCO.Value;
				}
				else
				{	vco = this.numTxtRF2VCO.Value;
				}
				return vco;
			}
			// value is a receiver frequency, and the active RF PLL is tuned to value ×
			// m_VCOMultiplier; 50 MHz with multiplier 2 targets 100 MHz.
			set
			{	this.receiverFrequency = value;
				if (radioRF1.Checked)
				{	this.numTxtRF1VCO.Value = value * m_VCOMultiplier;
					try
					{	numRF1NCounter.Value = CalculateNewNCounter(
                            m_oscFreqMHz, (int)numRF1RCounter.Value, value * m_VCOMultiplier);
					}
					catch
					{	if (numRF1NCounter.Value < numRF1NCounter.Minimum)
							numRF1NCounter.Value = numRF1NCounter.Minimum;
						else
							numRF1NCounter.Value = numRF1NCounter.Maximum;
					}
					// Recomputed from the rounded N, so the field shows the reachable frequency.
					// With R 80 and 24 MHz, 100.1 MHz gives N 334 and 100.2 MHz.
					this.numTxtRF1VCO.Value = CalculateVCO(
                        m_oscFreqMHz, (int)numRF1NCounter.Value, (int)numRF1RCounter.Value);
				}
				else
				{	this.numTxtRF2VCO.Value = value * m_VCOMultiplier;
					try
					{	numRF2NCounter.Value = CalculateNewNCounter(
                            m_oscFreqMHz, (int)numRF2RCounter.Value, value * m_VCOMultiplier);
					}
					catch
					{	if (numRF2NCounter.Value < numRF2NCounter.Minimum)
							numRF2NCounter.Value = numRF2NCounter.Minimum;
						else
							numRF2NCounter.Value = numRF2NCounter.Maximum;
					}
					this.numTxtRF2VCO.Value = CalculateVCO(
                        m_oscFreqMHz, (int)numRF2NCounter.Value, (int)numRF2RCounter.Value);
				}
			}
		}
		public decimal IFVCOMHz
		{	get { return numTxtIFVCO.Value; }
			set
			{	numTxtIFVCO.Value = value;
				decimal ifNew = CalculateIFNewNCounter(m_oscFreqMHz, (int)numIFRCounter.Value, numTxtIFVCO.Value);
				// Results below 1 go straight to the N minimum of 1; larger results outside the
				// control range go through the catch.
				if (ifNew < 1)
					numIFNCounter.Value = (decimal)1.0;
				else
				{	try
					{	numIFNCounter.Value = ifNew;
					}
					catch
					{	if (numIFNCounter.Value < numIFNCounter.Minimum)
							numIFNCounter.Value = numIFNCounter.Minimum;
						else
							numIFNCounter.Value = numIFNCounter.Maximum;
					}
				}
			}
		}
		/// <summary>
		/// When the choice moves, CheckedChanged fires on both buttons, but only the one becoming
		/// checked reports. A switch therefore raises VCOChangedEvent once, with the new active
		/// VCO.
		/// </summary>
		private void radioRF1_CheckedChanged(object sender, System.EventArgs e)
		{	if (this.radioRF1.Checked)
			{	if (m_VCOChangedEvent != null)
					m_VCOChangedEvent(numTxtRF1VCO.Value);
			}
		}

		private void radioRF2_CheckedChanged(object sender, System.EventArgs e)
		{	if (this.radioRF2.Checked)
			{	if (m_VCOChangedEvent != null)
					m_VCOChangedEvent(numTxtRF2VCO.Value);
			}
		}
		#endregion

		/// <summary>
		/// Recomputes all three R counters from the current reference and the RF 1 PD field. For
		/// each R that changes, its handler rewrites the PD field and, outside loading, N.
		/// </summary>
		private void m_oscFreqMHz_ValueChanged(object sender, System.EventArgs e)
		{	try
			{	numRF1RCounter.Value = CalculateRCounter(m_oscFreqMHz, this.numTxtRF1PDFreqKHz.Value * .001M);
			}
			catch
			{	if (numRF1RCounter.Value < numRF1RCounter.Minimum)
					numRF1RCounter.Value = numRF1RCounter.Minimum;
				else
					numRF1RCounter.Value = numRF1RCounter.Maximum;
			}
			try
			{	numRF2RCounter.Value = CalculateRCounter(m_oscFreqMHz, this.numTxtRF1PDFreqKHz.Value * .001M);
			}
			catch
			{	if (numRF2RCounter.Value < numRF2RCounter.Minimum)
					numRF2RCounter.Value = numRF2RCounter.Minimum;
				else
					numRF2RCounter.Value = numRF2RCounter.Maximum;
			}
			try
			{	numIFRCounter.Value = CalculateRCounter(m_oscFreqMHz, this.numTxtRF1PDFreqKHz.Value * .001M);
			}
			catch
			{	if (numIFRCounter.Value < numIFRCounter.Minimum)
					numIFRCounter.Value = numIFRCounter.Minimum;
				else
					numIFRCounter.Value = numIFRCounter.Maximum;
			}
		}

		/// <summary>
		/// Add and remove go to m_RFPLLChanged.
		/// </summary>
		public event RFPLLChangedDelegate RFPLLChangedEvent
		{
			add { m_RFPLLChanged += value; }
			remove { m_RFPLLChanged -= value; }
		}
		/// <summary>
		/// Enables both on/off boxes when auto power-down is off and disables them when it is on;
		/// their checked states are left alone.
		/// </summary>
		private void SetPowerDownControls(bool autoPowerDown)
		{	checkRFSynthesizerOn.Enabled = !autoPowerDown;
			checkIFSynthesizerOn.Enabled = !autoPowerDown;
		}
		public decimal ActiveRFPLLVCOMHz
		{	get
			{	decimal retVal;
				if (radioRF1.Checked)
				{	retVal = numTxtRF1VCO.Value;
				}
				else
				{	retVal = numTxtRF2VCO.Value;
				}
				return retVal;
			}
			// Unlike VCOMHz, no multiplier is applied, and N is clamped with Math.Min and Math.Max
			// rather than caught.
			set
			{	if (radioRF1.Checked)
				{
					numTxtRF1VCO.Value = value;
					// If N changes, its handler rewrites the VCO field with the frequency that N
					// gives, replacing the request.
					numRF1NCounter.Value = Math.Min(numRF1NCounter.Maximum, Math.Max(numRF1NCounter.Minimum, CalculateNewNCounter(m_oscFreqMHz, (int)numRF1RCounter.Value, value)));
				}
				else
				{
					numTxtRF2VCO.Value = value;
					numRF2NCounter.Value = Math.Min(numRF2NCounter.Maximum, Math.Max(numRF2NCounter.Minimum, CalculateNewNCounter(m_oscFreqMHz, (int)numRF2RCounter.Value, value)));
				}
			}
		}
		public decimal ActiveRFPDFeqKHz
		{	get
			{	decimal retVal;
				if (radioRF1.Checked)
				{	retVal = numTxtRF1PDFreqKHz.Value;
				}
				else
				{	retVal = numTxtRF2PDFreqKHz.Value;
				}
				return retVal;
			}
			// The PD handler rounds R from the new rate; if R changes, R's handler writes the
			// exact rate back into the field.
			set
			{	if (radioRF1.Checked)
				{	numTxtRF1PDFreqKHz.Value = value;
				}
				else
				{	numTxtRF2PDFreqKHz.Value = value;
				}
			}
		}
		[Category("Behavior"), DefaultValueAttribute(1), Browsable(true), 
			Description("A Multiplier that is applied to create the PLL VCO")]
		public uint VCOMultiplier
		{	get { return m_VCOMultiplier; }
			// For example, multiplier 3 with a stored 100 MHz retunes the active RF PLL toward 300
			// MHz.
			set
			{	m_VCOMultiplier = value;
				// Reapplies the stored receiver frequency so the VCO follows the new multiplier.
				VCOMHz = receiverFrequency;
			}
		}
		/// <summary>
		/// Setting it runs numTxtIFPDFreqKHz_ValueChanged, which derives the IF R counter from the
		/// new rate.
		/// </summary>
		public decimal IFPDFreqKHz
		{	get { return numTxtIFPDFreqKHz.Value; }
			set { numTxtIFPDFreqKHz.Value = value; }
		}
		public decimal RF1PDFreqKHz
		{	get { return numTxtRF1PDFreqKHz.Value; }
			set { numTxtRF1PDFreqKHz.Value = value; }
		}
		/// <summary>
		/// Sets only the field. The VCO handler recomputes N only when the box has focus, so a set
		/// made by code leaves N unchanged unless that box is focused; VCOMHz and ActiveRFPLLVCOMHz
		/// move N as well.
		/// </summary>
		public decimal RF1VCOMHz
		{	get { return numTxtRF1VCO.Value; }
			set { numTxtRF1VCO.Value = value; }
		}
		public decimal RF2PDFreqKHz
		{	get { return numTxtRF2PDFreqKHz.Value; }
			set { numTxtRF2PDFreqKHz.Value = value; }
		}
		/// <summary>
		/// Same as RF1VCOMHz: N follows only if the box has focus.
		/// </summary>
		public decimal RF2VCOMHz
		{	get { return numTxtRF2VCO.Value; }
			set { numTxtRF2VCO.Value = value; }
		}
		/// <summary>
		/// 0 selects RF1; any other value selects RF2.
		/// </summary>
		public void SetActiveRFPLL(int rfPLL)
		{	if (rfPLL == 0)
			{	radioRF1.Checked = true;
			}
			else
			{	radioRF2.Checked = true;
			}
		}
		/// <summary>
		/// Returns 0 for RF1 and 1 otherwise, the same numbering SetActiveRFPLL accepts.
		/// </summary>
		public int ActiveRFPLL
		{	get
			{	int retVal = 1;
				if (this.radioRF1.Checked)
				{	retVal = 0;
				}
				return retVal;
			}
		}
		public bool RFPLLSelectEnable
		{
			// The getter reads only the RF1 button; the setter keeps both buttons alike.
			get { return radioRF1.Enabled; }
			set
			{	radioRF1.Enabled = value;
				radioRF2.Enabled = value;
			}
		}
		#region IF & RF PLL TAB Control Index Handlers
		/// <summary>
		/// The enum order RF_PLL_1, RF_PLL_2, IF_PLL matches the tab order. The REG_ values lie
		/// beyond the three tabs.
		/// </summary>
		public SourceTab SelectSourceTab
		{	get { return (SourceTab)this.tabControl1.SelectedIndex; }
			set { tabControl1.SelectedIndex = (int)value; }
		}
		#endregion
		/// <summary>
		/// When disposing, disposes the designer component container; base.Dispose then releases
		/// the control and its children.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		/// <summary>
		/// Builds the layout and control ranges. R counters run 1..8191; N counters run 1..262143,
		/// 1..131071 and 1..65535; VCO fields run 0.1..100000 MHz and PD fields 1..100000 kHz. The
		/// readback masks and catch blocks rely on these ranges. Each counter's Value is set before
		/// its ValueChanged hookup, so the defaults of N 25 and R 80 do not run the handlers.
		/// tabPage3 is added second, which makes RF 2 index 1 and IF index 2, as Source,
		/// SelectSourceTab and the loader expect.
		/// </summary>
		private void InitializeComponent()
		{	this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.comboRF1PDGain = new System.Windows.Forms.ComboBox();
			this.numTxtRF1VCO = new DirectTune.numericTextBox();
			this.numTxtRF1PDFreqKHz = new DirectTune.numericTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.numRF1NCounter = new System.Windows.Forms.NumericUpDown();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.numRF1RCounter = new System.Windows.Forms.NumericUpDown();
			this.label16 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.comboRF2PDGain = new System.Windows.Forms.ComboBox();
			this.numTxtRF2VCO = new DirectTune.numericTextBox();
			this.numTxtRF2PDFreqKHz = new DirectTune.numericTextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.numRF2NCounter = new System.Windows.Forms.NumericUpDown();
			this.label30 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.numRF2RCounter = new System.Windows.Forms.NumericUpDown();
			this.label34 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.radioIFLoadMoreEqual500 = new System.Windows.Forms.RadioButton();
			this.radioIFLoadLess500 = new System.Windows.Forms.RadioButton();
			this.comboIFVCODivider = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboIFPDGain = new System.Windows.Forms.ComboBox();
			this.numTxtIFVCO = new DirectTune.numericTextBox();
			this.numTxtIFPDFreqKHz = new DirectTune.numericTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.numIFNCounter = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.numIFRCounter = new System.Windows.Forms.NumericUpDown();
			this.label27 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.labelR3Hex = new System.Windows.Forms.Label();
			this.labelR2Hex = new System.Windows.Forms.Label();
			this.labelR4Hex = new System.Windows.Forms.Label();
			this.labelR1Hex = new System.Windows.Forms.Label();
			this.labelR5Hex = new System.Windows.Forms.Label();
			this.labelR0Hex = new System.Windows.Forms.Label();
			this.labelR6Hex = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.labelR7Hex = new System.Windows.Forms.Label();
			this.labelR8Hex = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.checkIFSynthesizerOn = new System.Windows.Forms.CheckBox();
			this.checkRFSynthesizerOn = new System.Windows.Forms.CheckBox();
			this.checkAutoPowerdown = new System.Windows.Forms.CheckBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkPDAutoGain = new System.Windows.Forms.CheckBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.radioRF2 = new System.Windows.Forms.RadioButton();
			this.radioRF1 = new System.Windows.Forms.RadioButton();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.comboAuxOut = new System.Windows.Forms.ComboBox();
			this.checkRefOscBy2 = new System.Windows.Forms.CheckBox();
			this.checkRFPower = new System.Windows.Forms.CheckBox();
			this.lmx2485RegCntrl = new DirectTune.SLRegCntrl();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numRF1NCounter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numRF1RCounter)).BeginInit();
			this.tabPage3.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numRF2NCounter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numRF2RCounter)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numIFNCounter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numIFRCounter)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.SuspendLayout();
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "cfg";
			this.saveFileDialog.Filter = "Cfg files | *.cfg";
			// 
			// openFileDialog
			// 
			this.openFileDialog.DefaultExt = "cfg";
			this.openFileDialog.Filter = "Cfg files | *.cfg";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(3, 7);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(283, 303);
			this.tabControl1.TabIndex = 4;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox3);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(275, 268);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "RF 1 PLL";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.AutoSize = true;
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Controls.Add(this.comboRF1PDGain);
			this.groupBox3.Controls.Add(this.numTxtRF1VCO);
			this.groupBox3.Controls.Add(this.numTxtRF1PDFreqKHz);
			this.groupBox3.Controls.Add(this.label13);
			this.groupBox3.Controls.Add(this.numRF1NCounter);
			this.groupBox3.Controls.Add(this.label14);
			this.groupBox3.Controls.Add(this.label15);
			this.groupBox3.Controls.Add(this.numRF1RCounter);
			this.groupBox3.Controls.Add(this.label16);
			this.groupBox3.Controls.Add(this.label25);
			this.groupBox3.Controls.Add(this.label26);
			this.groupBox3.Location = new System.Drawing.Point(6, 6);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(259, 259);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = " Calculate Frequency Values";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(37, 51);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(92, 13);
			this.label12.TabIndex = 0;
			this.label12.Text = "Relative PD Gain:";
			// 
			// comboRF1PDGain
			// 
			this.comboRF1PDGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboRF1PDGain.FormattingEnabled = true;
			this.comboRF1PDGain.Items.AddRange(new object[] {
            "1",
            "1/2",
            "1/4",
            "1/8"});
			this.comboRF1PDGain.Location = new System.Drawing.Point(141, 47);
			this.comboRF1PDGain.Name = "comboRF1PDGain";
			this.comboRF1PDGain.Size = new System.Drawing.Size(43, 21);
			this.comboRF1PDGain.TabIndex = 1;
			this.comboRF1PDGain.SelectedIndexChanged += new System.EventHandler(this.comboRF1PDGain_SelectedIndexChanged);
			// 
			// numTxtRF1VCO
			// 
			this.numTxtRF1VCO.AutoSize = true;
			this.numTxtRF1VCO.DecimalPlaces = 4;
			this.numTxtRF1VCO.Location = new System.Drawing.Point(106, 192);
			this.numTxtRF1VCO.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numTxtRF1VCO.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numTxtRF1VCO.Name = "numTxtRF1VCO";
			this.numTxtRF1VCO.Size = new System.Drawing.Size(78, 20);
			this.numTxtRF1VCO.TabIndex = 10;
			this.numTxtRF1VCO.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
			this.numTxtRF1VCO.ValueChanged += new DirectTune.numericTextBox.ValueChangedDelegate(this.numTxtRF1VCO_ValueChanged);
			// 
			// numTxtRF1PDFreqKHz
			// 
			this.numTxtRF1PDFreqKHz.AutoSize = true;
			this.numTxtRF1PDFreqKHz.DecimalPlaces = 3;
			this.numTxtRF1PDFreqKHz.Location = new System.Drawing.Point(99, 114);
			this.numTxtRF1PDFreqKHz.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numTxtRF1PDFreqKHz.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numTxtRF1PDFreqKHz.Name = "numTxtRF1PDFreqKHz";
			this.numTxtRF1PDFreqKHz.Size = new System.Drawing.Size(83, 20);
			this.numTxtRF1PDFreqKHz.TabIndex = 5;
			this.numTxtRF1PDFreqKHz.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
			this.numTxtRF1PDFreqKHz.ValueChanged += new DirectTune.numericTextBox.ValueChangedDelegate(this.numTxtRF1PDFreqKHz_ValueChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(37, 86);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(58, 13);
			this.label13.TabIndex = 2;
			this.label13.Text = "R Counter:";
			// 
			// numRF1NCounter
			// 
			this.numRF1NCounter.AutoSize = true;
			this.numRF1NCounter.Location = new System.Drawing.Point(113, 152);
			this.numRF1NCounter.Maximum = new decimal(new int[] {
            262143,
            0,
            0,
            0});
			this.numRF1NCounter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numRF1NCounter.Name = "numRF1NCounter";
			this.numRF1NCounter.Size = new System.Drawing.Size(69, 20);
			this.numRF1NCounter.TabIndex = 8;
			this.numRF1NCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numRF1NCounter.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.numRF1NCounter.ValueChanged += new System.EventHandler(this.numRF1NCounter_ValueChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(37, 117);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(49, 13);
			this.label14.TabIndex = 4;
			this.label14.Text = "PD Freq:";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(193, 195);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(29, 13);
			this.label15.TabIndex = 11;
			this.label15.Text = "MHz";
			// 
			// numRF1RCounter
			// 
			this.numRF1RCounter.AutoSize = true;
			this.numRF1RCounter.Location = new System.Drawing.Point(124, 83);
			this.numRF1RCounter.Maximum = new decimal(new int[] {
            8191,
            0,
            0,
            0});
			this.numRF1RCounter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numRF1RCounter.Name = "numRF1RCounter";
			this.numRF1RCounter.Size = new System.Drawing.Size(60, 20);
			this.numRF1RCounter.TabIndex = 3;
			this.numRF1RCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numRF1RCounter.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
			this.numRF1RCounter.ValueChanged += new System.EventHandler(this.numRF1RCounter_ValueChanged);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(37, 156);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(58, 13);
			this.label16.TabIndex = 7;
			this.label16.Text = "N Counter:";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(188, 116);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(27, 13);
			this.label25.TabIndex = 6;
			this.label25.Text = "KHz";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(37, 192);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(32, 13);
			this.label26.TabIndex = 9;
			this.label26.Text = "VCO:";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.groupBox5);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(275, 268);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "RF 2 PLL";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.comboRF2PDGain);
			this.groupBox5.Controls.Add(this.numTxtRF2VCO);
			this.groupBox5.Controls.Add(this.numTxtRF2PDFreqKHz);
			this.groupBox5.Controls.Add(this.label29);
			this.groupBox5.Controls.Add(this.numRF2NCounter);
			this.groupBox5.Controls.Add(this.label30);
			this.groupBox5.Controls.Add(this.label32);
			this.groupBox5.Controls.Add(this.numRF2RCounter);
			this.groupBox5.Controls.Add(this.label34);
			this.groupBox5.Controls.Add(this.label39);
			this.groupBox5.Controls.Add(this.label40);
			this.groupBox5.Location = new System.Drawing.Point(6, 6);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(259, 259);
			this.groupBox5.TabIndex = 0;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = " Calculate Frequency Values";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(37, 51);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(92, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Relative PD Gain:";
			// 
			// comboRF2PDGain
			// 
			this.comboRF2PDGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboRF2PDGain.FormattingEnabled = true;
			this.comboRF2PDGain.Items.AddRange(new object[] {
            "1",
            "1/2",
            "1/4",
            "1/8"});
			this.comboRF2PDGain.Location = new System.Drawing.Point(141, 47);
			this.comboRF2PDGain.Name = "comboRF2PDGain";
			this.comboRF2PDGain.Size = new System.Drawing.Size(43, 21);
			this.comboRF2PDGain.TabIndex = 1;
			this.comboRF2PDGain.SelectedIndexChanged += new System.EventHandler(this.comboRF2PDGain_SelectedIndexChanged);
			// 
			// numTxtRF2VCO
			// 
			this.numTxtRF2VCO.AutoSize = true;
			this.numTxtRF2VCO.DecimalPlaces = 4;
			this.numTxtRF2VCO.Location = new System.Drawing.Point(106, 192);
			this.numTxtRF2VCO.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numTxtRF2VCO.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numTxtRF2VCO.Name = "numTxtRF2VCO";
			this.numTxtRF2VCO.Size = new System.Drawing.Size(78, 20);
			this.numTxtRF2VCO.TabIndex = 10;
			this.numTxtRF2VCO.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
			this.numTxtRF2VCO.ValueChanged += new DirectTune.numericTextBox.ValueChangedDelegate(this.numTxtRF2VCO_ValueChanged);
			// 
			// numTxtRF2PDFreqKHz
			// 
			this.numTxtRF2PDFreqKHz.AutoSize = true;
			this.numTxtRF2PDFreqKHz.DecimalPlaces = 3;
			this.numTxtRF2PDFreqKHz.Location = new System.Drawing.Point(99, 114);
			this.numTxtRF2PDFreqKHz.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numTxtRF2PDFreqKHz.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numTxtRF2PDFreqKHz.Name = "numTxtRF2PDFreqKHz";
			this.numTxtRF2PDFreqKHz.Size = new System.Drawing.Size(83, 20);
			this.numTxtRF2PDFreqKHz.TabIndex = 5;
			this.numTxtRF2PDFreqKHz.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
			this.numTxtRF2PDFreqKHz.ValueChanged += new DirectTune.numericTextBox.ValueChangedDelegate(this.numTxtRF2PDFreqKHz_ValueChanged);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(37, 86);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(58, 13);
			this.label29.TabIndex = 2;
			this.label29.Text = "R Counter:";
			// 
			// numRF2NCounter
			// 
			this.numRF2NCounter.AutoSize = true;
			this.numRF2NCounter.Location = new System.Drawing.Point(113, 152);
			this.numRF2NCounter.Maximum = new decimal(new int[] {
            131071,
            0,
            0,
            0});
			this.numRF2NCounter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numRF2NCounter.Name = "numRF2NCounter";
			this.numRF2NCounter.Size = new System.Drawing.Size(69, 20);
			this.numRF2NCounter.TabIndex = 8;
			this.numRF2NCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numRF2NCounter.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.numRF2NCounter.ValueChanged += new System.EventHandler(this.numRF2NCounter_ValueChanged);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(37, 117);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(49, 13);
			this.label30.TabIndex = 4;
			this.label30.Text = "PD Freq:";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(193, 195);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(29, 13);
			this.label32.TabIndex = 11;
			this.label32.Text = "MHz";
			// 
			// numRF2RCounter
			// 
			this.numRF2RCounter.AutoSize = true;
			this.numRF2RCounter.Location = new System.Drawing.Point(124, 83);
			this.numRF2RCounter.Maximum = new decimal(new int[] {
            8191,
            0,
            0,
            0});
			this.numRF2RCounter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numRF2RCounter.Name = "numRF2RCounter";
			this.numRF2RCounter.Size = new System.Drawing.Size(60, 20);
			this.numRF2RCounter.TabIndex = 3;
			this.numRF2RCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numRF2RCounter.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
			this.numRF2RCounter.ValueChanged += new System.EventHandler(this.numRF2RCounter_ValueChanged);
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(37, 156);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(58, 13);
			this.label34.TabIndex = 7;
			this.label34.Text = "N Counter:";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(188, 116);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(27, 13);
			this.label39.TabIndex = 6;
			this.label39.Text = "KHz";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(37, 192);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(32, 13);
			this.label40.TabIndex = 9;
			this.label40.Text = "VCO:";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBox11);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(275, 277);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "IF PLL";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.groupBox7);
			this.groupBox11.Controls.Add(this.comboIFVCODivider);
			this.groupBox11.Controls.Add(this.label3);
			this.groupBox11.Controls.Add(this.comboIFPDGain);
			this.groupBox11.Controls.Add(this.numTxtIFVCO);
			this.groupBox11.Controls.Add(this.numTxtIFPDFreqKHz);
			this.groupBox11.Controls.Add(this.label6);
			this.groupBox11.Controls.Add(this.numIFNCounter);
			this.groupBox11.Controls.Add(this.label7);
			this.groupBox11.Controls.Add(this.label8);
			this.groupBox11.Controls.Add(this.numIFRCounter);
			this.groupBox11.Controls.Add(this.label27);
			this.groupBox11.Controls.Add(this.label9);
			this.groupBox11.Controls.Add(this.label10);
			this.groupBox11.Controls.Add(this.label11);
			this.groupBox11.Location = new System.Drawing.Point(6, 6);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(259, 268);
			this.groupBox11.TabIndex = 0;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = " Calculate Frequency Values";
			// 
			// groupBox7
			// 
			this.groupBox7.AutoSize = true;
			this.groupBox7.Controls.Add(this.radioIFLoadMoreEqual500);
			this.groupBox7.Controls.Add(this.radioIFLoadLess500);
			this.groupBox7.Location = new System.Drawing.Point(45, 211);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(152, 53);
			this.groupBox7.TabIndex = 14;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = " IF Load ";
			// 
			// radioIFLoadMoreEqual500
			// 
			this.radioIFLoadMoreEqual500.AutoSize = true;
			this.radioIFLoadMoreEqual500.Location = new System.Drawing.Point(86, 17);
			this.radioIFLoadMoreEqual500.Name = "radioIFLoadMoreEqual500";
			this.radioIFLoadMoreEqual500.Size = new System.Drawing.Size(55, 17);
			this.radioIFLoadMoreEqual500.TabIndex = 1;
			this.radioIFLoadMoreEqual500.TabStop = true;
			this.radioIFLoadMoreEqual500.Text = ">=500";
			this.radioIFLoadMoreEqual500.UseVisualStyleBackColor = true;
			// 
			// radioIFLoadLess500
			// 
			this.radioIFLoadLess500.AutoSize = true;
			this.radioIFLoadLess500.Location = new System.Drawing.Point(7, 17);
			this.radioIFLoadLess500.Name = "radioIFLoadLess500";
			this.radioIFLoadLess500.Size = new System.Drawing.Size(49, 17);
			this.radioIFLoadLess500.TabIndex = 0;
			this.radioIFLoadLess500.TabStop = true;
			this.radioIFLoadLess500.Text = "<500";
			this.radioIFLoadLess500.UseVisualStyleBackColor = true;
			this.radioIFLoadLess500.CheckedChanged += new System.EventHandler(this.radioIFLoadLess500_CheckedChanged);
			// 
			// comboIFVCODivider
			// 
			this.comboIFVCODivider.FormattingEnabled = true;
			this.comboIFVCODivider.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8"});
			this.comboIFVCODivider.Location = new System.Drawing.Point(117, 154);
			this.comboIFVCODivider.Name = "comboIFVCODivider";
			this.comboIFVCODivider.Size = new System.Drawing.Size(71, 21);
			this.comboIFVCODivider.TabIndex = 10;
			this.comboIFVCODivider.Text = "1";
			this.comboIFVCODivider.SelectedIndexChanged += new System.EventHandler(this.comboIFVCODivider_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(41, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(92, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Relative PD Gain:";
			// 
			// comboIFPDGain
			// 
			this.comboIFPDGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboIFPDGain.FormattingEnabled = true;
			this.comboIFPDGain.Items.AddRange(new object[] {
            "1",
            "1/2",
            "1/4",
            "1/8"});
			this.comboIFPDGain.Location = new System.Drawing.Point(145, 19);
			this.comboIFPDGain.Name = "comboIFPDGain";
			this.comboIFPDGain.Size = new System.Drawing.Size(43, 21);
			this.comboIFPDGain.TabIndex = 1;
			this.comboIFPDGain.SelectedValueChanged += new System.EventHandler(this.comboIFPDGain_SelectedValueChanged);
			// 
			// numTxtIFVCO
			// 
			this.numTxtIFVCO.AutoSize = true;
			this.numTxtIFVCO.DecimalPlaces = 4;
			this.numTxtIFVCO.Location = new System.Drawing.Point(110, 188);
			this.numTxtIFVCO.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numTxtIFVCO.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numTxtIFVCO.Name = "numTxtIFVCO";
			this.numTxtIFVCO.Size = new System.Drawing.Size(78, 20);
			this.numTxtIFVCO.TabIndex = 12;
			this.numTxtIFVCO.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
			this.numTxtIFVCO.ValueChanged += new DirectTune.numericTextBox.ValueChangedDelegate(this.numTxtIFVCO_ValueChanged);
			// 
			// numTxtIFPDFreqKHz
			// 
			this.numTxtIFPDFreqKHz.AutoSize = true;
			this.numTxtIFPDFreqKHz.DecimalPlaces = 3;
			this.numTxtIFPDFreqKHz.Location = new System.Drawing.Point(103, 86);
			this.numTxtIFPDFreqKHz.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numTxtIFPDFreqKHz.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numTxtIFPDFreqKHz.Name = "numTxtIFPDFreqKHz";
			this.numTxtIFPDFreqKHz.Size = new System.Drawing.Size(83, 20);
			this.numTxtIFPDFreqKHz.TabIndex = 5;
			this.numTxtIFPDFreqKHz.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
			this.numTxtIFPDFreqKHz.ValueChanged += new DirectTune.numericTextBox.ValueChangedDelegate(this.numTxtIFPDFreqKHz_ValueChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(41, 58);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(58, 13);
			this.label6.TabIndex = 2;
			this.label6.Text = "R Counter:";
			// 
			// numIFNCounter
			// 
			this.numIFNCounter.AutoSize = true;
			this.numIFNCounter.Location = new System.Drawing.Point(117, 124);
			this.numIFNCounter.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.numIFNCounter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numIFNCounter.Name = "numIFNCounter";
			this.numIFNCounter.Size = new System.Drawing.Size(69, 20);
			this.numIFNCounter.TabIndex = 8;
			this.numIFNCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numIFNCounter.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.numIFNCounter.ValueChanged += new System.EventHandler(this.numIFNCounter_ValueChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(41, 89);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(49, 13);
			this.label7.TabIndex = 4;
			this.label7.Text = "PD Freq:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(197, 191);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(29, 13);
			this.label8.TabIndex = 13;
			this.label8.Text = "MHz";
			// 
			// numIFRCounter
			// 
			this.numIFRCounter.AutoSize = true;
			this.numIFRCounter.Location = new System.Drawing.Point(128, 55);
			this.numIFRCounter.Maximum = new decimal(new int[] {
            8191,
            0,
            0,
            0});
			this.numIFRCounter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numIFRCounter.Name = "numIFRCounter";
			this.numIFRCounter.Size = new System.Drawing.Size(60, 20);
			this.numIFRCounter.TabIndex = 3;
			this.numIFRCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numIFRCounter.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
			this.numIFRCounter.ValueChanged += new System.EventHandler(this.numIFRCounter_ValueChanged);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(41, 158);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(77, 13);
			this.label27.TabIndex = 9;
			this.label27.Text = "IFVCO Divider:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(41, 128);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(58, 13);
			this.label9.TabIndex = 7;
			this.label9.Text = "N Counter:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(192, 88);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(27, 13);
			this.label10.TabIndex = 6;
			this.label10.Text = "KHz";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(41, 188);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(32, 13);
			this.label11.TabIndex = 11;
			this.label11.Text = "VCO:";
			// 
			// labelR3Hex
			// 
			this.labelR3Hex.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelR3Hex.Location = new System.Drawing.Point(346, 455);
			this.labelR3Hex.Name = "labelR3Hex";
			this.labelR3Hex.Size = new System.Drawing.Size(119, 20);
			this.labelR3Hex.TabIndex = 4;
			this.labelR3Hex.Text = "R3";
			this.labelR3Hex.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelR2Hex
			// 
			this.labelR2Hex.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelR2Hex.Location = new System.Drawing.Point(346, 430);
			this.labelR2Hex.Name = "labelR2Hex";
			this.labelR2Hex.Size = new System.Drawing.Size(119, 20);
			this.labelR2Hex.TabIndex = 4;
			this.labelR2Hex.Text = "R2";
			this.labelR2Hex.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelR4Hex
			// 
			this.labelR4Hex.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelR4Hex.Location = new System.Drawing.Point(346, 480);
			this.labelR4Hex.Name = "labelR4Hex";
			this.labelR4Hex.Size = new System.Drawing.Size(119, 20);
			this.labelR4Hex.TabIndex = 4;
			this.labelR4Hex.Text = "R4";
			this.labelR4Hex.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelR1Hex
			// 
			this.labelR1Hex.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelR1Hex.Location = new System.Drawing.Point(346, 402);
			this.labelR1Hex.Name = "labelR1Hex";
			this.labelR1Hex.Size = new System.Drawing.Size(119, 20);
			this.labelR1Hex.TabIndex = 4;
			this.labelR1Hex.Text = "R1";
			this.labelR1Hex.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelR5Hex
			// 
			this.labelR5Hex.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelR5Hex.Location = new System.Drawing.Point(346, 506);
			this.labelR5Hex.Name = "labelR5Hex";
			this.labelR5Hex.Size = new System.Drawing.Size(119, 20);
			this.labelR5Hex.TabIndex = 4;
			this.labelR5Hex.Text = "R5";
			this.labelR5Hex.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelR0Hex
			// 
			this.labelR0Hex.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelR0Hex.Location = new System.Drawing.Point(346, 376);
			this.labelR0Hex.Name = "labelR0Hex";
			this.labelR0Hex.Size = new System.Drawing.Size(119, 20);
			this.labelR0Hex.TabIndex = 4;
			this.labelR0Hex.Text = "R0";
			this.labelR0Hex.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelR6Hex
			// 
			this.labelR6Hex.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelR6Hex.Location = new System.Drawing.Point(346, 532);
			this.labelR6Hex.Name = "labelR6Hex";
			this.labelR6Hex.Size = new System.Drawing.Size(119, 20);
			this.labelR6Hex.TabIndex = 4;
			this.labelR6Hex.Text = "R6";
			this.labelR6Hex.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label17.Location = new System.Drawing.Point(18, 377);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(30, 20);
			this.label17.TabIndex = 1;
			this.label17.Text = "R0";
			// 
			// labelR7Hex
			// 
			this.labelR7Hex.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelR7Hex.Location = new System.Drawing.Point(346, 558);
			this.labelR7Hex.Name = "labelR7Hex";
			this.labelR7Hex.Size = new System.Drawing.Size(119, 20);
			this.labelR7Hex.TabIndex = 4;
			this.labelR7Hex.Text = "R7";
			this.labelR7Hex.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelR8Hex
			// 
			this.labelR8Hex.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelR8Hex.Location = new System.Drawing.Point(346, 582);
			this.labelR8Hex.Name = "labelR8Hex";
			this.labelR8Hex.Size = new System.Drawing.Size(119, 20);
			this.labelR8Hex.TabIndex = 4;
			this.labelR8Hex.Text = "R8";
			this.labelR8Hex.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label18.Location = new System.Drawing.Point(18, 405);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(30, 20);
			this.label18.TabIndex = 2;
			this.label18.Text = "R1";
			// 
			// groupBox4
			// 
			this.groupBox4.AutoSize = true;
			this.groupBox4.Controls.Add(this.checkIFSynthesizerOn);
			this.groupBox4.Controls.Add(this.checkRFSynthesizerOn);
			this.groupBox4.Controls.Add(this.checkAutoPowerdown);
			this.groupBox4.Location = new System.Drawing.Point(307, 79);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(159, 98);
			this.groupBox4.TabIndex = 6;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = " Power Down Controls ";
			// 
			// checkIFSynthesizerOn
			// 
			this.checkIFSynthesizerOn.AutoSize = true;
			this.checkIFSynthesizerOn.Enabled = false;
			this.checkIFSynthesizerOn.Location = new System.Drawing.Point(13, 62);
			this.checkIFSynthesizerOn.Name = "checkIFSynthesizerOn";
			this.checkIFSynthesizerOn.Size = new System.Drawing.Size(109, 17);
			this.checkIFSynthesizerOn.TabIndex = 2;
			this.checkIFSynthesizerOn.Text = "IF Synthesizer On";
			this.checkIFSynthesizerOn.UseVisualStyleBackColor = true;
			this.checkIFSynthesizerOn.CheckedChanged += new System.EventHandler(this.checkIFSynthesizerOn_CheckedChanged);
			// 
			// checkRFSynthesizerOn
			// 
			this.checkRFSynthesizerOn.AutoSize = true;
			this.checkRFSynthesizerOn.Location = new System.Drawing.Point(13, 41);
			this.checkRFSynthesizerOn.Name = "checkRFSynthesizerOn";
			this.checkRFSynthesizerOn.Size = new System.Drawing.Size(117, 17);
			this.checkRFSynthesizerOn.TabIndex = 1;
			this.checkRFSynthesizerOn.Text = "RF Synthersizer On";
			this.checkRFSynthesizerOn.UseVisualStyleBackColor = true;
			this.checkRFSynthesizerOn.CheckedChanged += new System.EventHandler(this.checkRFSynthesizerOn_CheckedChanged);
			// 
			// checkAutoPowerdown
			// 
			this.checkAutoPowerdown.AutoSize = true;
			this.checkAutoPowerdown.Enabled = false;
			this.checkAutoPowerdown.Location = new System.Drawing.Point(13, 20);
			this.checkAutoPowerdown.Name = "checkAutoPowerdown";
			this.checkAutoPowerdown.Size = new System.Drawing.Size(140, 17);
			this.checkAutoPowerdown.TabIndex = 0;
			this.checkAutoPowerdown.Text = "RF && IF Synthesizers On";
			this.checkAutoPowerdown.UseVisualStyleBackColor = true;
			this.checkAutoPowerdown.CheckedChanged += new System.EventHandler(this.checkAutoPowerdown_CheckedChanged);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label19.Location = new System.Drawing.Point(18, 430);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(30, 20);
			this.label19.TabIndex = 3;
			this.label19.Text = "R2";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label20.Location = new System.Drawing.Point(18, 455);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(30, 20);
			this.label20.TabIndex = 4;
			this.label20.Text = "R3";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label21.Location = new System.Drawing.Point(18, 482);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(30, 20);
			this.label21.TabIndex = 5;
			this.label21.Text = "R4";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label22.Location = new System.Drawing.Point(19, 533);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(30, 20);
			this.label22.TabIndex = 7;
			this.label22.Text = "R6";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label24.Location = new System.Drawing.Point(19, 558);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(30, 20);
			this.label24.TabIndex = 8;
			this.label24.Text = "R7";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(18, 582);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(30, 20);
			this.label2.TabIndex = 8;
			this.label2.Text = "R8";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label23.Location = new System.Drawing.Point(18, 507);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(30, 20);
			this.label23.TabIndex = 6;
			this.label23.Text = "R5";
			// 
			// groupBox1
			// 
			this.groupBox1.AutoSize = true;
			this.groupBox1.Controls.Add(this.checkPDAutoGain);
			this.groupBox1.Location = new System.Drawing.Point(307, 176);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(158, 56);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "PD Gain Setting";
			// 
			// checkPDAutoGain
			// 
			this.checkPDAutoGain.AutoSize = true;
			this.checkPDAutoGain.Location = new System.Drawing.Point(13, 20);
			this.checkPDAutoGain.Name = "checkPDAutoGain";
			this.checkPDAutoGain.Size = new System.Drawing.Size(48, 17);
			this.checkPDAutoGain.TabIndex = 0;
			this.checkPDAutoGain.Text = "Auto";
			this.checkPDAutoGain.UseVisualStyleBackColor = true;
			this.checkPDAutoGain.CheckedChanged += new System.EventHandler(this.checkPDAutoGain_CheckedChanged);
			// 
			// groupBox6
			// 
			this.groupBox6.AutoSize = true;
			this.groupBox6.Controls.Add(this.radioRF2);
			this.groupBox6.Controls.Add(this.radioRF1);
			this.groupBox6.Location = new System.Drawing.Point(307, 25);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(158, 53);
			this.groupBox6.TabIndex = 5;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = " Active RF PLL ";
			// 
			// radioRF2
			// 
			this.radioRF2.AutoSize = true;
			this.radioRF2.Location = new System.Drawing.Point(109, 17);
			this.radioRF2.Name = "radioRF2";
			this.radioRF2.Size = new System.Drawing.Size(31, 17);
			this.radioRF2.TabIndex = 1;
			this.radioRF2.Text = "2";
			this.radioRF2.UseVisualStyleBackColor = true;
			this.radioRF2.CheckedChanged += new System.EventHandler(this.radioRF2_CheckedChanged);
			// 
			// radioRF1
			// 
			this.radioRF1.AutoSize = true;
			this.radioRF1.Checked = true;
			this.radioRF1.Location = new System.Drawing.Point(20, 17);
			this.radioRF1.Name = "radioRF1";
			this.radioRF1.Size = new System.Drawing.Size(31, 17);
			this.radioRF1.TabIndex = 0;
			this.radioRF1.TabStop = true;
			this.radioRF1.Text = "1";
			this.radioRF1.UseVisualStyleBackColor = true;
			this.radioRF1.CheckedChanged += new System.EventHandler(this.radioRF1_CheckedChanged);
			// 
			// groupBox8
			// 
			this.groupBox8.AutoSize = true;
			this.groupBox8.Controls.Add(this.comboAuxOut);
			this.groupBox8.Location = new System.Drawing.Point(307, 234);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(158, 56);
			this.groupBox8.TabIndex = 8;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = " AUX Out ";
			// 
			// comboAuxOut
			// 
			this.comboAuxOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAuxOut.FormattingEnabled = true;
			this.comboAuxOut.Items.AddRange(new object[] {
            "00 = Reserved",
            "01 = Force Ouput Low",
            "10 = Reserved",
            "11 = Lock Detect"});
			this.comboAuxOut.Location = new System.Drawing.Point(9, 24);
			this.comboAuxOut.Name = "comboAuxOut";
			this.comboAuxOut.Size = new System.Drawing.Size(141, 21);
			this.comboAuxOut.TabIndex = 0;
			this.comboAuxOut.SelectedIndexChanged += new System.EventHandler(this.comboAuxOut_SelectedIndexChanged);
			// 
			// checkRefOscBy2
			// 
			this.checkRefOscBy2.AutoSize = true;
			this.checkRefOscBy2.Location = new System.Drawing.Point(316, 6);
			this.checkRefOscBy2.Name = "checkRefOscBy2";
			this.checkRefOscBy2.Size = new System.Drawing.Size(82, 17);
			this.checkRefOscBy2.TabIndex = 3;
			this.checkRefOscBy2.Text = "Ref Osc / 2";
			this.checkRefOscBy2.UseVisualStyleBackColor = true;
			this.checkRefOscBy2.CheckedChanged += new System.EventHandler(this.checkRefOscBy2_CheckedChanged);
			// 
			// checkRFPower
			// 
			this.checkRFPower.AutoSize = true;
			this.checkRFPower.Location = new System.Drawing.Point(307, 293);
			this.checkRFPower.Name = "checkRFPower";
			this.checkRFPower.Size = new System.Drawing.Size(173, 17);
			this.checkRFPower.TabIndex = 9;
			this.checkRFPower.Text = "Extended Frequency Operation";
			this.checkRFPower.UseVisualStyleBackColor = true;
			this.checkRFPower.CheckedChanged += new System.EventHandler(this.checkRFPower_CheckedChanged);
			// 
			// lmx2485RegCntrl
			// 
			this.lmx2485RegCntrl.AutoSize = true;
			this.lmx2485RegCntrl.Location = new System.Drawing.Point(49, 312);
			this.lmx2485RegCntrl.Name = "lmx2485RegCntrl";
			this.lmx2485RegCntrl.Size = new System.Drawing.Size(317, 304);
			this.lmx2485RegCntrl.TabIndex = 10;
			this.lmx2485RegCntrl.RegisterChangedEvent += new DirectTune.BitRegisterChangedDelegate(this.lmx2485RegCntrl_RegisterChangedEvent);
			// 
			// SL4133Cntrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSize = true;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.Controls.Add(this.checkRFPower);
			this.Controls.Add(this.checkRefOscBy2);
			this.Controls.Add(this.lmx2485RegCntrl);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.labelR3Hex);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.labelR2Hex);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.labelR4Hex);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.labelR1Hex);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.labelR5Hex);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.labelR0Hex);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.labelR6Hex);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.labelR7Hex);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.labelR8Hex);
			this.Controls.Add(this.label18);
			this.Name = "SL4133Cntrl";
			this.Size = new System.Drawing.Size(483, 620);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numRF1NCounter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numRF1RCounter)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numRF2NCounter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numRF2RCounter)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numIFNCounter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numIFRCounter)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
