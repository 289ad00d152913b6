/*
 * Keeps a panel of frequency-synthesizer controls and the nine register values held by
 * siLabRegCntrl in step, in both directions. User edits to the counters, PD frequency, VCO
 * frequency, check boxes and combo boxes are written into register bit fields through
 * UpdateRegisterBits. Register bit changes come back through siLabRegCntrl_RegisterChangedEvent
 * and are dispatched through the per-register BitChangeLookup table built in InitializeCntrls.
 * Derived values follow PD kHz = reference Hz / R / 1000 and VCO MHz = N × reference Hz / R /
 * 1,000,000, and subscribers are told the VCO frequency divided by the 1, 2, 4 or 8 divider. The
 * *Changing flags stop handlers that set each other's controls from recursing.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Windows.Forms;


namespace DirectTune
{
    public partial class SL4112SimplifiedCntrl : UserControl
    {
        #region Private Members
       
        /// <summary>
        /// Mirrors the Auto PD gain check box; while true the PD gain combo is derived from N and
        /// disabled.
        /// </summary>
        bool m_autoAdjustKPValues = false;
        bool m_initializing = false;
        /// <summary>
        /// Hex display labels indexed by register number, so entry 0 is labelR0Hex and entry 8 is
        /// labelR8Hex.
        /// </summary>
        Label[] m_regHexValues;
        /// <summary>
        /// Reference oscillator frequency in Hz, used as the numerator of every PD and VCO
        /// calculation; defaults to 24 MHz.
        /// </summary>
        uint m_oscFrequencyHz = 24000000;
        bool m_adjustRefOscillator = false;
        decimal m_desiredPDKHz = 500;
        FreqMHzChangedDelegate m_IFVCOChangedEvent;
        FreqMHzChangedDelegate m_refChangeEvent;
        AutoAdjustVCODividerDelegate m_autoAdjustVCODividerEvent;
        IFDividerChangedDelegate m_IFDividerChangedEvent;
        bool m_adjustingRef = false;
        /// <summary>
        /// Extra division factor applied after the VCO divider when the PD handler computes step
        /// size; 1 means no extra division.
        /// </summary>
        int m_externalDivider = 1;
        /// <summary>
        /// Upper frequency in MHz used by MaxRValue.
        /// </summary>
        decimal m_maxFreqMHz = 216;
        decimal m_minFreqMHz = 174;
        /// <summary>
        /// Re-entry guard for numRCounter_ValueChanged, which writes the PD box that in turn can
        /// write R.
        /// </summary>
        bool m_RChanging = false;
        /// <summary>
        /// Re-entry guard for numTxtPDFreqKHz_ValueChanged, which sets its own Value and the R
        /// counter.
        /// </summary>
        bool m_PDChanging = false;
        /// <summary>
        /// Re-entry guard for numTxtVCO_ValueChanged, which writes N, its own Value and the
        /// divider.
        /// </summary>
        bool m_VCOChanging = false;
        
        #endregion
      
        #region Public Methods

        public delegate void FreqMHzChangedDelegate(decimal vcoFreqMHz);
        /// <summary>
        /// Handlers return the divider wanted for the given output frequency; a value of 0 or less
        /// leaves the divider unchanged.
        /// </summary>
        public delegate int AutoAdjustVCODividerDelegate(decimal vcoFreqMHz);
        public delegate void IFDividerChangedDelegate(int divider);

        /// <summary>
        /// InitializeComponent must run first so the controls exist, and the register hook is
        /// attached before InitializeCntrls writes the default register values, so those writes can
        /// reach the hex labels.
        /// </summary>
        public SL4112SimplifiedCntrl()
        {
            InitializeComponent();
            // Hook the register control value change event
            siLabRegCntrl.RegisterValueChangedEvent += RegisterValueChangedEvent;
            
            InitializeCntrls();
        }

        /// <summary>
        /// Only stored here; the PD frequency handler multiplies it into the step-size divisor.
        /// </summary>
        public int ExternalDivider
        {
            get { return m_externalDivider; }
            set { m_externalDivider = value; }
        }
        #region Register Events
        /// <summary>
        /// Shows a register as "0x" plus six uppercase hex digits, so 5 becomes "0x000005";
        /// registerIndex must be 0 to 8, and nothing is shown until InitializeCntrls has built the
        /// label array.
        /// </summary>
        void RegisterValueChangedEvent(int registerIndex, uint regValue)
        {
            if (m_regHexValues != null)
                m_regHexValues[registerIndex].Text = "0x" + regValue.ToString("X6");
        }

        void BitRegisterChangedEvent(int registerIndex, int bitIndex, uint value, uint newRegValue)
        {

        }
        #endregion
        #region Calculate Functions

        /// <summary>
        /// Tunes to an output frequency: the allowed range is the VCO span at the current R with N
        /// at its minimum and maximum, divided by the VCO divider. Returns false and changes
        /// nothing when out of range. Example: divider 2, R 80, 24 MHz reference and 100 MHz
        /// requested give a VCO target of 200 MHz, N = 666 after truncation and a snapped VCO of
        /// 199.8 MHz.
        /// </summary>
        public bool SetFreqMHz(decimal freqMHz)
        {
            bool retVal;
            int divider = IFVCODivider;
            decimal mult = freqMHz * divider;

            decimal maxFreqMHz = CalculateVCOFreqMHz((uint)numRCounter.Value,
                                                    (uint)numNCounter.Maximum,
                                                    m_oscFrequencyHz)/IFVCODivider;
            
            decimal minFreqMHz = CalculateVCOFreqMHz((uint)numRCounter.Value,
                                                    (uint)numNCounter.Minimum,
                                                    m_oscFrequencyHz)/ IFVCODivider;

            if ((freqMHz >= minFreqMHz) && (freqMHz <= maxFreqMHz))
            {
                // Writing N raises numNCounter_ValueChanged, which also stores N in register 5;
                // the VCO box is then set here from the truncated N rather than the request.
                numNCounter.Value = CalculateN(mult,
                                                (uint)numRCounter.Value,
                                                m_oscFrequencyHz);
                numTxtVCO.Value = CalculateVCOFreqMHz((uint)numRCounter.Value,
                                                    (uint)numNCounter.Value,
                                                    m_oscFrequencyHz);
                retVal = true;
            }
            else
            {
                //Frequency value is out of range
                retVal = false;
            }

          return retVal;
        }

        /// <summary>
        /// Integer N for a VCO frequency, truncated toward zero; for example 7.5 MHz with r 80 and
        /// a 24 MHz reference gives 7.5e6 × 80 / 24e6 = 25.
        /// </summary>
        public uint CalculateN(decimal VCOFreqMHz, uint r, uint refHz)
        {
            uint N = (uint)(VCOFreqMHz * 1000000 * r / refHz);
           return N;
        }
        
        /// <summary>
        /// Highest PD frequency, reached at the smallest R: 24,000,000 Hz / 1 / 1000 = 24,000 kHz.
        /// </summary>
        public decimal PDMaxFreqKHz(uint oscFreqHz)
        {
            decimal maxPDFreq = (decimal)oscFreqHz / numRCounter.Minimum / 1000;
            return maxPDFreq;
        }

        /// <summary>
        /// Lowest PD frequency, reached at the largest R: 24,000,000 Hz / 8191 / 1000 ≈ 2.930 kHz.
        /// </summary>
        public decimal PDMinFreqKHz(uint oscFreqHz)
        {
            decimal minPDFreq = (decimal)oscFreqHz / numRCounter.Maximum / 1000;
            return minPDFreq;
        }

        /// <summary>
        /// VCO frequency with N at the counter's maximum of 65535; at r 80 and 24 MHz that is 65535
        /// × 0.3 = 19,660.5 MHz.
        /// </summary>
        public decimal VCOMaxFreqMHz(uint r, uint oscFreqHz)
        {
            decimal VCOFreq;
            uint N = (uint)numNCounter.Maximum;
            VCOFreq = CalculateVCOFreqMHz(r, N, oscFreqHz);
            return VCOFreq;
        }

        /// <summary>
        /// VCO frequency with N at the counter's minimum of 1; at r 80 and 24 MHz that is 0.3 MHz.
        /// </summary>
        public decimal VCOMinFreqMHz(uint r, uint oscFreqHz)
        {
            decimal VCOFreq;
            uint N = (uint)numNCounter.Minimum;
            VCOFreq = CalculateVCOFreqMHz(r, N, oscFreqHz);
            return VCOFreq; 
        }

        /// <summary>
        /// Setting the reference stores it first, because the PD limits, PD display and VCO display
        /// that follow are all recomputed from the stored value with the current R and N.
        /// </summary>
        public uint OscillatorFrequencyHz
        {
            get { return m_oscFrequencyHz; }
            set 
            {
                m_oscFrequencyHz = value;
                
                numTxtPDFreqKHz.Maximum = PDMaxFreqKHz(m_oscFrequencyHz);
                numTxtPDFreqKHz.Minimum = PDMinFreqKHz(m_oscFrequencyHz);

                //Update
                numTxtPDFreqKHz.Value = CalculatePDKHz((uint)numRCounter.Value, m_oscFrequencyHz);
                numTxtVCO.Value = CalculateVCOFreqMHz((uint)numRCounter.Value,
                                                      (uint)numNCounter.Value,
                                                      m_oscFrequencyHz);
            }

        }

        /// <summary>
        /// PD frequency in kHz; for example 24,000,000 Hz / 80 / 1000 = 300 kHz.
        /// </summary>
        decimal CalculatePDKHz(uint r, uint oscFrequencyHz)
        {
            decimal PDFreqKHz = ((decimal)oscFrequencyHz / r) / 1000;
            return PDFreqKHz;
        }

        /// <summary>
        /// VCO frequency in MHz; for example N 25, R 80 and 24 MHz give 25 × 24,000,000 / 80 /
        /// 1,000,000 = 7.5 MHz.
        /// </summary>
        decimal CalculateVCOFreqMHz(uint r, uint n, uint oscFrequencyHz)
        {
            decimal VCOFreq = (n * (decimal)oscFrequencyHz / r) / 1000000;
            return VCOFreq;
        }

        /// <summary>
        /// Tuning step at the output; for example a 300 kHz PD with divider 2 gives 150 kHz.
        /// </summary>
        decimal CalculateStepSizeKHz(decimal pdFreqKhz, uint divider)
        {
            decimal stepSizeKHz = pdFreqKhz / divider;
            return stepSizeKHz;
        }
        #endregion
        #region Counter Events
        /// <summary>
        /// On a new R, refreshes the PD frequency, the VCO limits and value, and the step size,
        /// then stores R in register 8 in the field of bits 16 to 4 that IFRCounterValueChanged
        /// reads. The step size here divides by the VCO divider only.
        /// </summary>
        private void numRCounter_ValueChanged(object sender, EventArgs e)
        {
            if (!m_RChanging)
            {
                m_RChanging = true;
                NumericUpDown control = (NumericUpDown)sender;
                numTxtPDFreqKHz.Value = CalculatePDKHz((uint)control.Value, m_oscFrequencyHz);
                // The VCO limits are updated before the VCO value so the new value falls inside
                // the new range.
                numTxtVCO.Maximum = VCOMaxFreqMHz((uint)control.Value, m_oscFrequencyHz);
                numTxtVCO.Minimum = VCOMinFreqMHz((uint)control.Value, m_oscFrequencyHz);
                numTxtVCO.Value = CalculateVCOFreqMHz((uint)control.Value, (uint)numNCounter.Value, m_oscFrequencyHz);
                numTxtStepSizeKHz.Text = CalculateStepSizeKHz(numTxtPDFreqKHz.Value, (uint)IFVCODivider).ToString("0.000");

                siLabRegCntrl.UpdateRegisterBits(8, 16, 13, (uint)control.Value);
                m_RChanging = false;
            }
        }

        /// <summary>
        /// Recomputes the VCO from the new N and stores N in register 5 in the 16-bit field of bits
        /// 19 to 4, whose largest value is the counter maximum of 65535.
        /// </summary>
        private void numNCounter_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown control = (NumericUpDown)sender;
            numTxtVCO.Value = CalculateVCOFreqMHz((uint)numRCounter.Value,
                                                  (uint)control.Value,
                                                  m_oscFrequencyHz);

            siLabRegCntrl.UpdateRegisterBits(5, 19, 16, (uint)control.Value);
        }
        #endregion
        #region Numeric Text Box Events

        /// <summary>
        /// When the user types a PD frequency, R is chosen by rounding up so the real PD is at or
        /// below the request: 700 kHz at 24 MHz gives 24e6 / 700,000 ≈ 34.29, so R is 35 and the
        /// box snaps to ≈ 685.714 kHz. When set from code, the box is snapped to the current R
        /// instead.
        /// </summary>
        private void numTxtPDFreqKHz_ValueChanged(object sender, EventArgs args)
        {
            if (!m_PDChanging)
            {
                m_PDChanging = true;
                uint r;

                numericTextBox control = (numericTextBox)sender;

                if (control.Focused)
                {

                    if (control.Value > 0)
                    {
                        r = (uint)Math.Ceiling(m_oscFrequencyHz / (control.Value * 1000));
                    }
                    else
                    {
                        r = (uint)numRCounter.Minimum;
                    }
                    // Setting R runs numRCounter_ValueChanged, which writes this box again; if
                    // that write raises this handler, m_PDChanging makes the nested call do
                    // nothing.
                    numRCounter.Value = r;
                }
                else
                {
                    r = (uint)numRCounter.Value;
                }

                control.Value = CalculatePDKHz(r, m_oscFrequencyHz);
                // Step = PD / (VCO divider × external divider); for example 300 kHz with divider 2
                // and external divider 1 gives 150 kHz.
                numTxtStepSizeKHz.Value = CalculateStepSizeKHz(control.Value,
                                                           (uint)(IFVCODivider * m_externalDivider));

                m_PDChanging = false;
            }
        }

        /// <summary>
        /// A typed VCO frequency is turned into a truncated N and the box snaps to the value that N
        /// gives. Subscribers are then told the output frequency, and an attached auto-divider
        /// handler may switch the divider and reset R.
        /// </summary>
        private void numTxtVCO_ValueChanged(object sender, EventArgs args)
        {
            
            //numeric text box changed
            numericTextBox control = (numericTextBox)sender;

            if ((control.Focused) && (!m_VCOChanging))
            {
                m_VCOChanging = true;

                // Example: 100 MHz with R 80 at 24 MHz gives 100e6 × 80 / 24e6 ≈ 333.33, so N is
                // 333 and the box snaps to 99.9 MHz.
                decimal mult = (control.Value * 1000000 *
                                                (decimal)numRCounter.Value / m_oscFrequencyHz);
                numNCounter.Value = (uint)mult;

                control.Value = CalculateVCOFreqMHz((uint)numRCounter.Value,
                                                          (uint)numNCounter.Value,
                                                          m_oscFrequencyHz);

                m_VCOChanging = false;
            }

            // Runs even when the user is not typing, so frequency changes made from code are
            // reported too, divided by the divider in effect at this point.
            UpdateFreqValue(control.Value, (uint)IFVCODivider);
     

            //Adjust the VCO Divider to the VCO Frequency
            if (m_autoAdjustVCODividerEvent != null && (!m_VCOChanging))
            {
                m_VCOChanging = true;
                
                // With several handlers attached, a delegate call returns the last handler's
                // result.
                int divider = m_autoAdjustVCODividerEvent(control.Value/(decimal)IFVCODivider);

                if ((divider > 0) && (divider != IFVCODivider))
                {
                    IFVCODivider = divider;

                    // Integer division gives R = 2400, 1200, 600 or 300 for divider 1, 2, 4 or 8,
                    // so PD / divider stays fixed: with 24 MHz, 2400 gives a 10 kHz PD, and 1200
                    // gives a 20 kHz PD, which is again a 10 kHz output step at divider 2.
                    numRCounter.Value = 2400 / IFVCODivider;
                    
                    control.Value = CalculateVCOFreqMHz((uint)numRCounter.Value,
                                                        (uint)numNCounter.Value,
                                                          m_oscFrequencyHz);
                }

                m_VCOChanging = false;
            }
        }



        #endregion

        #region Auto Control Settings

        /// <summary>
        /// Picks the PD gain combo entry from N: below 2048 gives index 0, up to 4095 gives 1, up
        /// to 8191 gives 2, and above that gives 3. For example, N 5000 selects index 2. Setting
        /// the index raises comboIFPDGain_SelectedIndexChanged, which writes register 1.
        /// </summary>
        void AdjustIFKPValue()
        {
            int comboIndexValue = 0;

            if (numNCounter.Value < 2048)
            {
                comboIndexValue = 0;
            }
            else if (numNCounter.Value <= 4095)
            {
                comboIndexValue = 1;
            }
            else if (numNCounter.Value <= 8191)
            {
                comboIndexValue = 2;
            }
            else if (numNCounter.Value > 8191)
            {
                comboIndexValue = 3;
            }
            comboIFPDGain.SelectedIndex = comboIndexValue;
        }
        #endregion

        #region VCO Divider Settings

        /// <summary>
        /// Only a selection made by the user notifies subscribers of the new output frequency.
        /// Every change stores the index in register 0 bits 15 to 14, the field
        /// IFDivRegisterValueChanged reads back.
        /// </summary>
        private void comboIFVCODivider_SelectedIndexChanged(object sender, EventArgs e)
        {
            Control control = (Control)sender;

            if (control.Focused)
            {
                UpdateFreqValue(numTxtVCO.Value, (uint)IFVCODivider);
            }

            siLabRegCntrl.UpdateRegisterBits(0, 15, 2, (uint)comboVCODivider.SelectedIndex);
        }

        /// <summary>
        /// Reports VCO / divider to IFVCOChangedEvent subscribers; with none attached it does
        /// nothing.
        /// </summary>
        void UpdateFreqValue(decimal VCOFreqMHz, uint divider)
        {
            if (m_IFVCOChangedEvent != null)
            {
                m_IFVCOChangedEvent(VCOFreqMHz / (decimal)divider);
            }
        }

        public int IFVCODivider
        {
            get
            {
                // Combo index i stands for divider 2^i, so index 3 is 8; with nothing selected the
                // divider is taken as 1.
                int comboDivider = comboVCODivider.SelectedIndex;
                if (comboDivider != -1)
                    comboDivider = (int)Math.Pow(2, comboVCODivider.SelectedIndex);
                else
                {
                    comboDivider = 1;
                }
                return comboDivider;
            }
            set
            {
                // Inverse of the getter: divider 8 becomes index 3.
                int comboIndex = (int)Math.Log(value, 2);
                if (comboIndex != 1)
                {
                    Console.WriteLine("Testing");
                }
               
                comboVCODivider.SelectedIndex = comboIndex;
            }
        }
        #endregion

        #region PD Gain
        [Browsable(true)]
        [Category("Behavior")]
        [Description("Auto Gain")]
        public bool AutoGain
        {
            // Setting this raises checkPDAutoGain_CheckedChanged, which updates register 0 and the
            // gain combo.
            get { return checkPDAutoGain.Checked; }
            set { checkPDAutoGain.Checked = value; }

        }
        #endregion

        #region VCO Divider
        [Browsable(true),
        Category("Behavior"),
        Description("Enable/Disable VCO Divider")]
        public bool VCODividerEnable
        {
            // While disabled, IFDivRegisterValueChanged undoes edits to the divider bits in
            // register 0.
            get { return comboVCODivider.Enabled; }
            set { comboVCODivider.Enabled = value; }
        }
        #endregion

        #endregion

        #region Private Methods
        #region Initialization Functions
        /// <summary>
        /// Initializes the control
        /// </summary>
        void InitializeCntrls()
        {
            //Initialize in the control
            m_regHexValues = new Label[] { labelR0Hex, labelR1Hex, labelR2Hex, 
                                                labelR3Hex, labelR4Hex, labelR5Hex, 
                                                labelR6Hex, labelR7Hex, labelR8Hex, };

            // Default register contents are written before the lookup table is built, and then
            // pushed into the controls by the UpdateControlsFromRegisters call at the end.
            siLabRegCntrl.SetRegisterValue(0, 0x0300C0);
            siLabRegCntrl.SetRegisterValue(1, 0x000141);
            siLabRegCntrl.SetRegisterValue(2, 0x000072);
            siLabRegCntrl.SetRegisterValue(3, 0x01DE23);
            siLabRegCntrl.SetRegisterValue(4, 0x017704);
            siLabRegCntrl.SetRegisterValue(5, 0x00ABD5);
            siLabRegCntrl.SetRegisterValue(6, 0x0003C6);
            siLabRegCntrl.SetRegisterValue(7, 0x0003C7);
            siLabRegCntrl.SetRegisterValue(8, 0x0003C8);

            // Outer index is the register number, so every register from 0 to 8 gets a list, even
            // an empty one, to keep that indexing aligned with the loops and dispatch that use it.
            // Each entry gives a field's top and bottom bit and the handler that mirrors it into a
            // control.
            m_bitChangeLookups = new List<List<BitChangeLookup>>();
            //Register R0 - 0x0300C0
            List<BitChangeLookup> list = new List<BitChangeLookup>();
            // Bits 17 to 16 drive the AUX Out combo.
            list.Add(new BitChangeLookup(17, 16, AUXOutRegisterChange));
            // Bits 15 to 14 hold the VCO divider index.
            list.Add(new BitChangeLookup(15, 14, IFDivRegisterValueChanged));
            // This bit is forced back to 0 whenever it changes.
            list.Add(new BitChangeLookup(7, 7, ReadOnlyBit0));
            list.Add(new BitChangeLookup(6, 6, AutoPDGainValueChanged));
            list.Add(new BitChangeLookup(5, 5, IFPowerLevelValueChanged));
            m_bitChangeLookups.Add(list);

            //Register R1 - 0x000141
            list = new List<BitChangeLookup>();
            list.Add(new BitChangeLookup(9, 8, IFPDGainValueChanged));
            list.Add(new BitChangeLookup(4, 4, ReadOnlyBit0));
            m_bitChangeLookups.Add(list);

            //Register R2 - 0x000072
            list = new List<BitChangeLookup>();
            list.Add(new BitChangeLookup(5, 5, IFPowerDownValueChanged));
            m_bitChangeLookups.Add(list);

            //Register R3 - 0x01DE23
            list = new List<BitChangeLookup>();
            m_bitChangeLookups.Add(list);

            //Register R4 - 0x017704
            list = new List<BitChangeLookup>();
            m_bitChangeLookups.Add(list);

            //Register R5 - 0x00ABD5
            list = new List<BitChangeLookup>();
            // N counter field, bits 19 to 4.
            list.Add(new BitChangeLookup(19, 4, IFNCounterValueChanged));
            m_bitChangeLookups.Add(list);

            //Register R6 - 0x0003C6
            list = new List<BitChangeLookup>();
            m_bitChangeLookups.Add(list);

            //Register R7 - 0x0003C7
            list = new List<BitChangeLookup>();
            m_bitChangeLookups.Add(list);

            //Register R8 - 0x0003C8
            list = new List<BitChangeLookup>();
            // R counter field, bits 16 to 4.
            list.Add(new BitChangeLookup(16, 4, IFRCounterValueChanged));
            m_bitChangeLookups.Add(list);

            UpdateControlsFromRegisters();
        }

        /// <summary>
        /// Replays every register through its lookups. Each handler gets the single bit at the
        /// field's top bit, and multi-bit handlers read the whole field from the register value
        /// they are also given. This needs m_bitChangeLookups to hold at least nine lists.
        /// </summary>
        private void UpdateControlsFromRegisters()
        {
            m_initializing = true;
            for (int reg = 0; reg < 9; reg++)
            {
                uint value = siLabRegCntrl.GetRegisterValue(reg);
                for (int lookupIndex = 0; lookupIndex < m_bitChangeLookups[reg].Count; lookupIndex++)
                {
                    BitChangeLookup lookup = m_bitChangeLookups[reg][lookupIndex];
                    int bitIndex = lookup.MSB;
                    uint bitVal = (value >> bitIndex) & 1;
                    lookup.BitChangeFunction(reg, bitIndex, bitVal, value);
                }
            }
            m_initializing = false;
        }

        /// <summary>
        /// Register values of Register 0 to 8
        /// </summary>
        public uint[] RegisterValues
        {
            // Returns a new array, so changing it does not change the registers.
            get
            {
                uint[] regValues = new uint[9];
                regValues[0] = siLabRegCntrl.GetRegisterValue(0);
                regValues[1] = siLabRegCntrl.GetRegisterValue(1);
                regValues[2] = siLabRegCntrl.GetRegisterValue(2);
                regValues[3] = siLabRegCntrl.GetRegisterValue(3);
                regValues[4] = siLabRegCntrl.GetRegisterValue(4);
                regValues[5] = siLabRegCntrl.GetRegisterValue(5);
                regValues[6] = siLabRegCntrl.GetRegisterValue(6);
                regValues[7] = siLabRegCntrl.GetRegisterValue(7);
                regValues[8] = siLabRegCntrl.GetRegisterValue(8);
                return regValues;
            }
            // The array needs at least nine elements. All nine are written before the controls are
            // refreshed, so handlers that use R and N together see the full new set.
            set
            {
                m_initializing = true;

                siLabRegCntrl.SetRegisterValue(0, value[0]);
                siLabRegCntrl.SetRegisterValue(1, value[1]);
                siLabRegCntrl.SetRegisterValue(2, value[2]);
                siLabRegCntrl.SetRegisterValue(3, value[3]);
                siLabRegCntrl.SetRegisterValue(4, value[4]);
                siLabRegCntrl.SetRegisterValue(5, value[5]);
                siLabRegCntrl.SetRegisterValue(6, value[6]);
                siLabRegCntrl.SetRegisterValue(7, value[7]);
                siLabRegCntrl.SetRegisterValue(8, value[8]);

                UpdateControlsFromRegisters();

                m_initializing = false;
            }
        }

        private void siLabRegCntrl_RegisterValueChangedEvent(int registerIndex, uint regValue)
        {
        }

        #endregion
        #region Register Change
        /// <summary>
        /// Per-register field table used by UpdateControlsFromRegisters and
        /// siLabRegCntrl_RegisterChangedEvent.
        /// </summary>
        public List<List<BitChangeLookup>> m_bitChangeLookups;
        /// <summary>
        /// Writes 0 into the one bit that changed, whatever value was written.
        /// </summary>
        void ReadOnlyBit0(int register, int bitIndex, uint bitValue, uint regValue)
        {
            siLabRegCntrl.UpdateRegisterBits(register, bitIndex, 1, 0);
        }

        private void comboAuxOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo index 0 to 3 becomes the two-bit value of register 0 bits 17 to 16, the field
            // AUXOutRegisterChange reads.
            siLabRegCntrl.UpdateRegisterBits(0, 17, 2, (uint)comboAuxOut.SelectedIndex);
        }

        private void comboIFPDGain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo index 0 to 3 goes into register 1 bits 9 to 8, the field IFPDGainValueChanged
            // reads.
            siLabRegCntrl.UpdateRegisterBits(1, 9, 2, (uint)comboIFPDGain.SelectedIndex);
        }

        /// <summary>
        /// Stores the check in register 0 bit 6. Turning auto on derives the gain from the current
        /// N and locks the combo; turning it off unlocks the combo and leaves the gain as it was.
        /// </summary>
        private void checkPDAutoGain_CheckedChanged(object sender, EventArgs e)
        {
            siLabRegCntrl.UpdateRegisterBits(0, 6, 1, (uint)(checkPDAutoGain.Checked ? 1 : 0));
            m_autoAdjustKPValues = checkPDAutoGain.Checked;
            if (m_autoAdjustKPValues)
            {
                AdjustIFKPValue();
                comboIFPDGain.Enabled = false;
            }
            else
            {
                comboIFPDGain.Enabled = true;
            }
        }

        private void checkIFSynthesizerOn_CheckedChanged(object sender, EventArgs e)
        {
            // Checked writes 1 to register 2 bit 5, and IFPowerDownValueChanged maps that bit
            // back.
            siLabRegCntrl.UpdateRegisterBits(2, 5, 1, (uint)(checkIFSynthesizerOn.Checked ? 1 : 0));

        }

        /// <summary>
        /// Radio buttons in one group box uncheck each other, and CheckedChanged fires on both
        /// checking and unchecking, so this one handler covers both choices: &lt;500 writes 0 to
        /// register 0 bit 5 and &gt;=500 writes 1.
        /// </summary>
        private void radioIFLoadLess500_CheckedChanged(object sender, EventArgs e)
        {
            siLabRegCntrl.UpdateRegisterBits(0, 5, 1, (uint)(radioIFLoadLess500.Checked ? 0 : 1));
        }
        #endregion
        #endregion

        /// <summary>
        /// Sends a bit change to the first lookup whose bit range holds it, so only one handler
        /// runs for each change. Registers past the table and bits outside every range change no
        /// control.
        /// </summary>
        private void siLabRegCntrl_RegisterChangedEvent(int registerIndex, int bitIndex, uint bitVal, uint regVal)
        {
            if (registerIndex < m_bitChangeLookups.Count)
            {
                List<BitChangeLookup> regLookUps = m_bitChangeLookups[registerIndex];
                foreach (BitChangeLookup lookup in regLookUps)
                {
                    if (lookup.Contains(bitIndex))
                    {
                        lookup.BitChangeFunction(registerIndex, bitIndex, bitVal, regVal);
                        break;
                    }
                }
            }
        }

        private void AUXOutRegisterChange(int register, int bitIndex, uint bitValue, uint regValue)
        {
            // Register 0 bits 17 to 16 become the AUX Out combo index.
            comboAuxOut.SelectedIndex = (int)((regValue >> 16) & 3);
        }

        /// <summary>
        /// While the divider combo is enabled, bits 15 to 14 select the divider; otherwise the
        /// changed bit is written back to its inverse, undoing the edit so the divider stays fixed.
        /// </summary>
        private void IFDivRegisterValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            //Set the value to the combox box if it is enabled
            if (comboVCODivider.Enabled == true)
            {
                comboVCODivider.SelectedIndex = (int)((regValue >> 14) & 3);
            }
            else // Set the value to the register becasue it is not enabled
            {
                siLabRegCntrl.UpdateRegisterBits(register, bitIndex, 1,
                                                (uint)(bitValue == 1 ? 0 : 1));
            }
            
        }

        private void IFPowerLevelValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            // Register 0 bit 5: 1 selects the >=500 Ω load, 0 the <500 Ω load.
            if (bitValue == 1)
            {
                radioIFLoadMoreEqual500.Checked = true;
            }
            else
            {
                radioIFLoadLess500.Checked = true;
            }
        }

        private void AutoPDGainValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            checkPDAutoGain.Checked = (bitValue == 1 ? true : false);
        }

        private void IFPDGainValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            // Register 1 bits 9 to 8 become the PD gain combo index.
            comboIFPDGain.SelectedIndex = (int)((regValue >> 8) & 3);
        }

        private void IFPowerDownValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            checkIFSynthesizerOn.Checked = (bitValue == 1 ? true : false);

        }

        private void IFNCounterValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {

            // The 16-bit field can only fall outside the counter's 1 to 65535 range when it is 0.
            // The NumericUpDown setter then throws, so N falls back to 1 and is written back
            // explicitly, because ValueChanged does not fire if N was already 1.
            try
            {
                // Example: a field value of 333 gives a VCO of 99.9 MHz at R 80 and 24 MHz.
                numNCounter.Value = ((regValue >> 4) & 0xFFFF);
            }
            catch
            {
                numNCounter.Value = 1;
                siLabRegCntrl.UpdateRegisterBits(5, 19, 16, (uint)numNCounter.Value);
            }

            //Update the VCO Freq
            numTxtVCO.Value = CalculateVCOFreqMHz((uint)numRCounter.Value,
                                                  (uint)numNCounter.Value,
                                                  m_oscFrequencyHz);
        }

        private void IFRCounterValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            // The 13-bit field can only fall outside 1 to 8191 when it is 0. The setter then
            // throws, so R falls back to 1 and is written back explicitly, because ValueChanged
            // does not fire if R was already 1.
            try
            {
                numRCounter.Value = ((regValue >> 4) & 0x1FFF);
            }
            catch
            {
                numRCounter.Value = 1;
                siLabRegCntrl.UpdateRegisterBits(8, 16, 13, (uint)numRCounter.Value);
            }

            //Update the VCO Freq
            numTxtVCO.Value = CalculateVCOFreqMHz((uint)numRCounter.Value,
                                                  (uint)numNCounter.Value,
                                                  m_oscFrequencyHz);
        }

        #region Events

        /// <summary>
        /// Event call when VCO Frequency is changed
        /// </summary>
        public event FreqMHzChangedDelegate IFVCOChangedEvent
        {
            add
            {
                // Each accessor uses the handler itself. Removal matches because
                // delegates with the same target and method compare equal.
                m_IFVCOChangedEvent += value;
            }
            remove
            {
                m_IFVCOChangedEvent -= value;
            }
        }

        public event FreqMHzChangedDelegate RefOscChangedEvent
        {
            add
            {
                m_refChangeEvent += value;
            }
            remove
            {
                m_refChangeEvent -= value;
            }
        }

        /// <summary>
        /// Event call when the Divider needs to be adjusted
        /// </summary>
        public event AutoAdjustVCODividerDelegate AutoAdjustVCODividerEvent
        {
            // Subscribers are asked for a divider each time the VCO value changes; see
            // numTxtVCO_ValueChanged.
            add
            {
                m_autoAdjustVCODividerEvent += value;
            }
            remove
            {
                m_autoAdjustVCODividerEvent -= value;
            }
        }

        /// <summary>
        /// Event call when the IF Divider is changed
        /// </summary>
        public event IFDividerChangedDelegate IFDividerChangedEvent
        {
            add
            {
                m_IFDividerChangedEvent += value;
            }
            remove
            {
                m_IFDividerChangedEvent -= value;
            }
        }

        public bool AdjustRefOscillator
        {
            get { return m_adjustRefOscillator; }
            set { m_adjustRefOscillator = value; }
        }

        /// <summary>
        /// Returns the maximum R value based off VCO Divider and desired min frequency
        /// </summary>
        int MaxRValue()
        {
            // R = reference × maximum N / (VCO divider × m_maxFreqMHz × external divider),
            // truncated to int.
            decimal externalMinFreq;
            int maxRValue;

            externalMinFreq = IFVCODivider * m_maxFreqMHz * m_externalDivider;

            uint oscFreq = OscillatorFrequencyHz;

            maxRValue = (int)((oscFreq * numNCounter.Maximum) / externalMinFreq);

            return maxRValue;
        }
        #endregion

    }
}
