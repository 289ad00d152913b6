using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DirectTune
{
    public partial class SL4112Cntrl : UserControl
    {

        /// <summary>
        /// Frequencies are passed in MHz.
        /// </summary>
        public delegate void FreqMHzChangedDelegate(decimal vcoFreqMHz);
        public delegate int AutoAdjustVCODividerDelegate(decimal vcoFreqMHz);
        public delegate void IFDividerChangedDelegate(int divider);
        
        /// <summary>
        /// Indexed by register number in RegisterValueChangedEvent, so it needs nine labels in
        /// order.
        /// </summary>
        Label[] m_regHexValues; //R0, R1, ... R8

        /// <summary>
        /// The outer index is the register number, and nine lists are needed. A register with no
        /// fields still gets an empty list so the indexes stay aligned.
        /// </summary>
        public List<List<BitChangeLookup>> m_bitChangeLookups;
     
        private bool m_autoAdjustKPValues = false;
        /// <summary>
        /// True while registers are copied into the controls.
        /// </summary>
        private bool m_initializing = false;
        private decimal m_oscFreqMHz = 24;
        private bool m_adjustRefOscillator = false;
        private decimal m_desiredPDKHz = 500;
        /// <summary>
        /// Divider in effect before the latest combo change, used to rescale N.
        /// </summary>
        private int m_prevIFDivider = 1;
        private bool m_adjusting = false;
        /// <summary>
        /// Re-entry guard shared by the R, PD and N handlers.
        /// </summary>
        private bool m_adjustingIF = false; 
        private FreqMHzChangedDelegate m_IFVCOChangedEvent;
        private FreqMHzChangedDelegate m_refChangeEvent;
        private AutoAdjustVCODividerDelegate m_autoAdjustVCODividerEvent;
        private IFDividerChangedDelegate m_IFDividerChangedEvent;
        private bool m_adjustingRef = false;
        private int m_externalDivider = 1;

        /// <summary>
        /// Band top used by MaxRValue and the N-at-maximum fallbacks, scaled by the VCO and
        /// external dividers.
        /// </summary>
        private decimal m_maxFreqMHz = 216;
        private decimal m_minFreqMHz = 174;

        public SL4112Cntrl()
        {
            InitializeComponent();

            // Hooked up before InitializeCntrls loads the default registers so their hex labels
            // get filled. The handler ignores changes raised before the label array exists.
            this.siLabRegCntrl.RegisterValueChangedEvent += new RegisterValueChangedDelegate(RegisterValueChangedEvent);
            InitializeCntrls();
        }

        /// <summary>
        /// Value of external divider on the board
        /// </summary>
        public int ExternalDivider
        {
            // Divides the VCO reported outward and multiplies N in CalculateIFNewNCounter, so it
            // must be at least 1.
            get { return m_externalDivider; }
            set { m_externalDivider = value; }
        }

        private void RegisterValueChangedEvent(int registerIndex, uint regValue)
        {
            // X6 pads to six hex digits, so 255 shows as 0x0000FF.
            if (m_regHexValues != null)
                m_regHexValues[registerIndex].Text = "0x" + regValue.ToString("X6");
        }

        private void BitRegisterChangedEvent(int registerIndex, int bitIndex, uint value, uint newRegValue)
        {
        }

        [Browsable(true), Category("Behavior"), Description("Oscillator Frequency MHz"), DefaultValue(24)]
        public decimal OscillatorFreqMHz
        { 
            get { return m_oscFreqMHz; }
            set 
            {
                m_oscFreqMHz = value;

                //reset the VCO frequency based on the new kosc
                numTxtIFVCO.Value = CalculateIFVCO(m_oscFreqMHz, (int)numIFNCounter.Value, (int)numIFRCounter.Value);                
            }
        }

        [Browsable(true), Category("Behavior"), Description("Auto Gain")]
        public bool AutoGain
        {
            get { return checkPDAutoGain.Checked; }
            set { checkPDAutoGain.Checked = value; }
        }

        [Browsable(true), Category("Behavior"), Description("Desired Phase Decector Update Rate in KHz")]
        public decimal PhaseDetectorUpdateRateKHz
        {
            get { return m_desiredPDKHz; }
            set 
            { 
                m_desiredPDKHz = value;
                // With AdjustRefOscillator set, CalculateWithOscRefAdjustment chooses the
                // counters. A RefOscChangedEvent handler must be attached, because it is invoked
                // directly.
                if (!m_adjustRefOscillator)
                {   
                    //setup the phase detector update rate
                    this.numTxtIFPDFreqKHz.Value = value;
                    // R = round(oscillator / PD), so 24 MHz and 700 kHz give R = 34. The PD
                    // display then snaps to 24000/34 = 705.882 kHz.
                    this.numIFRCounter.Value = CalculateIFRCounter(m_oscFreqMHz, this.numTxtIFPDFreqKHz.Value * 1.0e-3M);
                    this.numTxtIFVCO.Value = CalculateIFVCO(m_oscFreqMHz, (int)this.numIFNCounter.Value, (int)this.numIFRCounter.Value);

                    //get the best phase detect freq
                    this.numTxtIFPDFreqKHz.Value = CalculatePDInKHz(m_oscFreqMHz, this.numIFRCounter.Value);
                }
                else
                {   
                    //make sure both the desired IF VCO and PD are acheivable
                    decimal freq = CalculateWithOscRefAdjustment(value * 1.0e3M, this.numTxtIFVCO.Value * 1.0e6M);

                    //send a freq changed event
                    m_refChangeEvent(freq / 1.0e6M);
                }
                
            }
        }

        [Browsable(true), Category("Behavior"), Description("Desired Phase Decector Update Rate in KHz without Adjustments")]
        public decimal PhaseDetectorUpdateRateKHzWithoutAdjustment
        {
            get { return m_desiredPDKHz; }
            // Scales the requested rate by ExternalDivider and derives R from it, leaving N, the
            // VCO display and the stored desired rate as they are. 250 kHz with divider 2 at 24
            // MHz gives 500 kHz and R = 48.
            set
            {
                //setup the phase detector update rate
                this.numTxtIFPDFreqKHz.Value = value * m_externalDivider;
                this.numIFRCounter.Value = CalculateIFRCounter(m_oscFreqMHz, this.numTxtIFPDFreqKHz.Value * 1.0e-3M);                
            }
        }

        [Browsable(true), Category("Behavior"), Description("Enable/Disable VCO Divider")]
        public bool VCODividerEnable
        {
            get { return comboIFVCODivider.Enabled; }
            set { comboIFVCODivider.Enabled = value; }
        }

        [Browsable(true), Category("Behavior"), Description("Enable/Disable the R Value & PD Frequency")]
        public bool RValueAndPDFrequecyEnable
        {
            get { return numIFRCounter.Enabled; }
            set 
            {
                numIFRCounter.Enabled = value;
                numTxtIFPDFreqKHz.Enabled = value;
            }
        }

        private void InitializeCntrls()
        {
            //setup the hex label values
            m_regHexValues = new Label[]{this.labelR0Hex, this.labelR1Hex, this.labelR2Hex,
                                          this.labelR3Hex, this.labelR4Hex, this.labelR5Hex,
                                          this.labelR6Hex, this.labelR7Hex, this.labelR8Hex};

            //start off with a valid frequency and pd
            this.siLabRegCntrl.SetRegisterValue(0, 196800U);
            this.siLabRegCntrl.SetRegisterValue(1, 321U);
            this.siLabRegCntrl.SetRegisterValue(2, 114u);
            this.siLabRegCntrl.SetRegisterValue(3, 122403U);
            this.siLabRegCntrl.SetRegisterValue(4, 96004u);
            this.siLabRegCntrl.SetRegisterValue(5, 43989u);
            this.siLabRegCntrl.SetRegisterValue(6, 966u);
            this.siLabRegCntrl.SetRegisterValue(7, 967u);
            this.siLabRegCntrl.SetRegisterValue(8, 968u);

            //setup the lookup for register 0
            m_bitChangeLookups = new List<List<BitChangeLookup>>();
            // Each entry names one field by its high and low bit and the handler that copies it
            // into a control.
            List<BitChangeLookup> regBitLookups = new List<BitChangeLookup>();
            regBitLookups.Add(new BitChangeLookup(17, 16, new BitChangeFunctionDelegate(AUXOutRegisterChange)));
            regBitLookups.Add(new BitChangeLookup(15, 14, new BitChangeFunctionDelegate(IFDivRegisterValueChanged)));
            // This bit and register 1 bit 4 are written back as 0 whenever they are loaded or
            // reported.
            regBitLookups.Add(new BitChangeLookup(7, 7, new BitChangeFunctionDelegate(ReadOnlyBit0)));
            regBitLookups.Add(new BitChangeLookup(6, 6, new BitChangeFunctionDelegate(AutoPDGainValueChanged)));
            regBitLookups.Add(new BitChangeLookup(5, 5, new BitChangeFunctionDelegate(IFPowerLevelValueChanged)));
            m_bitChangeLookups.Add(regBitLookups); //register 0

            //register 1
            regBitLookups = new List<BitChangeLookup>();
            regBitLookups.Add(new BitChangeLookup(9, 8, new BitChangeFunctionDelegate(IFPDGainValueChanged)));
            regBitLookups.Add(new BitChangeLookup(4, 4, new BitChangeFunctionDelegate(ReadOnlyBit0)));
            m_bitChangeLookups.Add(regBitLookups); 

            //register 2
            regBitLookups = new List<BitChangeLookup>();
            regBitLookups.Add(new BitChangeLookup(5, 5, new BitChangeFunctionDelegate(IFPowerDownValueChanged)));            
            m_bitChangeLookups.Add(regBitLookups); 

            //register 3
            regBitLookups = new List<BitChangeLookup>();           
            // No control reflects registers 3, 4, 6 or 7.
            m_bitChangeLookups.Add(regBitLookups);

            //register 4
            regBitLookups = new List<BitChangeLookup>();
            m_bitChangeLookups.Add(regBitLookups);

            //register 5
            regBitLookups = new List<BitChangeLookup>();
            // N spans bits 19..4, which is 16 bits and matches the counter maximum of 65535.
            regBitLookups.Add(new BitChangeLookup(19, 4, new BitChangeFunctionDelegate(IFNCounterValueChanged)));
            m_bitChangeLookups.Add(regBitLookups);
            
            //register 6
            regBitLookups = new List<BitChangeLookup>();           
            m_bitChangeLookups.Add(regBitLookups);

            //register 7
            regBitLookups = new List<BitChangeLookup>();           
            m_bitChangeLookups.Add(regBitLookups);

            //register 8
            regBitLookups = new List<BitChangeLookup>();
            // R spans bits 16..4, which is 13 bits and matches the counter maximum of 8191.
            regBitLookups.Add(new BitChangeLookup(16, 4, new BitChangeFunctionDelegate(IFRCounterValueChanged)));
            m_bitChangeLookups.Add(regBitLookups);

            //update the controls based on the register values
            UpdateControlsFromRegisters();
        }

        /// <summary>
        /// Update the controls on the screen based on the register values
        /// </summary>
        private void UpdateControlsFromRegisters()
        {            
            // Makes the R and divider handlers copy register values into the controls without
            // recalculating N.
            m_initializing = true;

            //iterate through all of the registers
            for (int regIndex = 0; regIndex < 9; regIndex++)
            {
                // Registers are visited 0..8, so the divider (R0) and N (R5) are loaded before R
                // (R8), whose handler rebuilds the VCO display last. The table needs one list per
                // register.
                uint regValue = siLabRegCntrl.GetRegisterValue(regIndex);

                //check all of the bit ranges in the collection for the current register
                for (int lookupIndex = 0; lookupIndex < m_bitChangeLookups[regIndex].Count; lookupIndex++)
                {
                    BitChangeLookup bitLookup = m_bitChangeLookups[regIndex][lookupIndex];

                    // Each handler is called once per field with only the field's top bit.
                    // Multi-bit fields read their value from the whole register passed last.
                    int bitIndex = bitLookup.MSB;

                    //get the bit value
                    uint bitValue = (uint)((regValue >> bitIndex) & 0x1);

                    //update the control
                    bitLookup.BitChangeFunction(regIndex, bitIndex, bitValue, regValue);
                }
            }

            m_initializing = false;
        }

        /// <summary>
        /// Get the register values from the control
        /// </summary>
        public uint[] RegisterValues 
        {
            // Returns a new array, R0..R8, on each call.
            get
            {
                uint[] regValues = new uint[9];
                regValues[0] = this.siLabRegCntrl.GetRegisterValue(0);
                regValues[1] = this.siLabRegCntrl.GetRegisterValue(1);
                regValues[2] = this.siLabRegCntrl.GetRegisterValue(2);
                regValues[3] = this.siLabRegCntrl.GetRegisterValue(3);
                regValues[4] = this.siLabRegCntrl.GetRegisterValue(4);
                regValues[5] = this.siLabRegCntrl.GetRegisterValue(5);
                regValues[6] = this.siLabRegCntrl.GetRegisterValue(6);
                regValues[7] = this.siLabRegCntrl.GetRegisterValue(7);
                regValues[8] = this.siLabRegCntrl.GetRegisterValue(8);

                return regValues;
            }
            // Needs at least nine values, and any extra ones are ignored. The controls are
            // refreshed from the registers afterwards.
            set 
            {
                m_initializing = true;

                //set the register values
                this.siLabRegCntrl.SetRegisterValue(0, value[0]);
                this.siLabRegCntrl.SetRegisterValue(1, value[1]);
                this.siLabRegCntrl.SetRegisterValue(2, value[2]);
                this.siLabRegCntrl.SetRegisterValue(3, value[3]);
                this.siLabRegCntrl.SetRegisterValue(4, value[4]);
                this.siLabRegCntrl.SetRegisterValue(5, value[5]);
                this.siLabRegCntrl.SetRegisterValue(6, value[6]);
                this.siLabRegCntrl.SetRegisterValue(7, value[7]);
                this.siLabRegCntrl.SetRegisterValue(8, value[8]);

                //update the controls with the settings
                UpdateControlsFromRegisters();

                m_initializing = false;
            }
        }
        
        private void siLabRegCntrl_RegisterValueChangedEvent(int registerIndex, uint regValue)
        {
        }

        //read only bits should always be 0
        private void ReadOnlyBit0(int register, int bitIndex, uint bitValue, uint regValue)
        {
            this.siLabRegCntrl.UpdateRegisterBits(register, bitIndex, 1, 0U);
        }

        //calculate the phase detector setting based on the reference frequency and the R CounterdDiv
        private decimal CalculatePDInKHz(decimal refFreqMHz, decimal RCounter)
        {
            // Every caller passes the R counter's value, whose minimum of 1 keeps the divisor
            // nonzero.
            decimal pdKHz = ((refFreqMHz * 1.0M * 1.0e3M) / RCounter);
            return pdKHz;
        }

        //calculate the R Counter based on the reference frequency and the phase detector setting
        private decimal CalculateRCounter(decimal refFreqMhz, decimal pdFreqMhz)
        {
            decimal val = Math.Round((refFreqMhz / pdFreqMhz));
            return val;
        }

        //calculate the VCO Frequency
        private decimal CalculateVCO(decimal refFreqMHz, int N, int R)
        {
            decimal vco = (((decimal)N / (decimal)R) * refFreqMHz);

            return vco;
        }

        //calculate the N value
        private decimal CalculateNewNCounter(decimal refFreqMHz, int R, decimal VCOFreqMHz)
        {
            decimal N = ((decimal)R * VCOFreqMHz / refFreqMHz);

            return Math.Round(N);
        }

        //finds finds the first integer result of number * x where x is an integer
        private int FindNextInteger(decimal val)
        {
            int i = 1;
            decimal x = val;
            while (x != Math.Floor(x))
            {
                i++;
                x += val;
            }

            return i;
        }

        // Setup the IF PD Gain
        private void comboIFPDGain_SelectedValueChanged(object sender, EventArgs e)
        {
            siLabRegCntrl.UpdateRegisterBits(1, 9, 2, (uint)comboIFPDGain.SelectedIndex);
        }

        
        //change the R based on the change
        private void numIFRCounter_ValueChanged(object sender, EventArgs e)
        {
            //only change the R Counter setting if the user changed it
            Control c = (Control)sender;
            // Focused means the user is editing R. Programmatic sets skip the recalculation but
            // still reach the register write below. m_adjustingIF stops the PD, N and VCO handlers
            // from recalculating in turn.
            if (c.Focused && !m_adjustingIF)
            {
                m_adjustingIF = true;
                this.numTxtIFPDFreqKHz.Value = CalculateIFPDInKHz(m_oscFreqMHz, numIFRCounter.Value);
                this.numTxtIFVCO.Value = CalculateIFVCO(m_oscFreqMHz, (int)this.numIFNCounter.Value, (int)this.numIFRCounter.Value);
                if (!m_initializing)
                {
                    //recalculate based on the new R value 
                    try
                    {
                        // Assigning a value outside Minimum..Maximum throws
                        // ArgumentOutOfRangeException, which is handled below.
                        this.numIFNCounter.Value = CalculateIFNewNCounter(m_oscFreqMHz, (int)this.numIFRCounter.Value, this.numTxtIFVCO.Value);
                    }
                    catch
                    {
                        //couldn't find a N value in the VCO freq range then use min or max N
                        if (this.numIFNCounter.Value < this.numIFNCounter.Minimum)
                            this.numIFNCounter.Value = this.numIFNCounter.Minimum;
                        else
                            this.numIFNCounter.Value = this.numIFNCounter.Maximum;
                    }
                }
                m_adjustingIF = false;
            }
            // Runs for every change, user or programmatic, so register 8 follows the control.
            siLabRegCntrl.UpdateRegisterBits(8, 16, 13, (uint)numIFRCounter.Value);
        }

        private void numTxtIFPDFreqKHz_ValueChanged(object sender, EventArgs args)
        {
            //make sure we are not initializing the value and only updating this if the user changes it
            Control c = ((Control)sender);
            if (c.Focused && !m_adjustingIF)
            {
                m_adjustingIF = true;
                try
                {                    
                    // R = round(oscillator MHz / PD MHz), so 24 MHz and 300 kHz give R = 80. The
                    // PD display is then snapped to 24000/R kHz.
                    this.numIFRCounter.Value = CalculateIFRCounter(m_oscFreqMHz, numTxtIFPDFreqKHz.Value * 1.0e-3M);

                    if (!m_adjustRefOscillator)
                    {
                        this.numTxtIFPDFreqKHz.Value = CalculatePDInKHz(m_oscFreqMHz, numIFRCounter.Value);
                        try
                        {
                            this.numIFNCounter.Value = CalculateIFNewNCounter(m_oscFreqMHz, (int)this.numIFRCounter.Value, this.numTxtIFVCO.Value);
                        }
                        catch
                        {
                            if (this.numIFNCounter.Value == this.numIFNCounter.Maximum)
                            {
                                decimal freq = CalculateIFVCO(m_oscFreqMHz, (int)this.numIFNCounter.Value, (int)this.numIFRCounter.Value);

                                // Taken only when N is stuck at its maximum and the VCO is still
                                // below the band top times both dividers. R then drops to
                                // MaxRValue so a larger ratio fits.
                                if (this.numIFNCounter.Value == this.numIFNCounter.Maximum &&
                                    freq < m_maxFreqMHz * IFVCODivider * m_externalDivider)
                                {
                                    this.numIFRCounter.Value = MaxRValue();
                                    this.numIFNCounter.Value = CalculateIFNewNCounter(m_oscFreqMHz, (int)this.numIFRCounter.Value, this.numTxtIFVCO.Value);
                                    this.numTxtIFPDFreqKHz.Value = CalculateIFPDInKHz(m_oscFreqMHz, numIFRCounter.Value);
                                }
                            }
                        }
                        this.numTxtIFVCO.Value = CalculateIFVCO(m_oscFreqMHz, (int)this.numIFNCounter.Value, (int)this.numIFRCounter.Value);                                  
                    }
                    else
                    {
                        //make sure both the desired IF VCO and PD are acheivable
                        decimal freq = CalculateWithOscRefAdjustment(this.numTxtIFPDFreqKHz.Value * 1.0e3M, this.numTxtIFVCO.Value * 1.0e6M);

                        //send a freq changed event
                        m_refChangeEvent(freq / 1.0e6M);
                    }
                }
                
                catch
                {                    
                    //couldn't find a R value in the VCO freq range then use min or max R
                    if (CalculateIFRCounter(m_oscFreqMHz, numTxtIFPDFreqKHz.Value * 1.0e-3M) < this.numIFRCounter.Minimum)
                        this.numIFRCounter.Value = this.numIFRCounter.Minimum;
                    else
                        this.numIFRCounter.Value = this.numIFRCounter.Maximum;
                }
                m_adjustingIF = false;
            }
        }

        //change the PD based on the change
        private void numIFNCounter_ValueChanged(object sender, EventArgs e)
        {
            //only change the phase detector setting if the user changes it
            Control c = (Control)sender;
            // Only a user edit of N recomputes the VCO display. The gain update and register write
            // below run for every change.
            if (c.Focused && !m_adjustingIF)
            {
                decimal oldVCO = this.numTxtIFVCO.Value;

                m_adjustingIF = true;
                this.numTxtIFVCO.Value = CalculateIFVCO(m_oscFreqMHz, (int)numIFNCounter.Value, (int)numIFRCounter.Value);
                m_adjustingIF = false;
            }

            //see if we need to update the Kp value based on the new setting
            if (checkPDAutoGain.Checked)
            {
                // Runs on every N change while auto gain is on, including changes made while
                // loading registers.
                AdjustIFKPValue();
            }

            // N occupies register 5 bits 19..4.
            siLabRegCntrl.UpdateRegisterBits(5, 19, 16, (uint)numIFNCounter.Value);
        }

         
        //change the divider setting based on the register value
        private void comboIFVCODivider_SelectedIndexChanged(object sender, EventArgs e)
        {
            decimal ratio;
            Control c = (Control)sender;
            // IFVCODivider already reflects the new selection, so val is the new divider and
            // m_prevIFDivider the old one. Going from 2 to 8 gives a ratio of 4.
            int val = IFVCODivider;

            //get the ratio of the dividers
            ratio = (decimal)val / (decimal)m_prevIFDivider;
            // Updated even while loading registers, so the next user change is measured from the
            // loaded divider.
            m_prevIFDivider = val;

            //if we aren't initializing a preset, adjust the N counters
            if (!m_initializing)
            {
                // Scaling N by the divider ratio keeps N/R*ref/divider constant. With R 48 and 24
                // MHz, N 1000 at divider 2 and N 4000 at divider 8 both give 250 MHz.
                decimal newN = this.numIFNCounter.Value * ratio;

                // If the scaled N would leave 1..65535, N is left alone, only the VCO display is
                // recomputed, and IFDividerChangedEvent is not raised.
                if (newN >= numIFNCounter.Minimum && newN <= numIFNCounter.Maximum)
                {
                    this.numIFNCounter.Value = newN;

                    //tell the parent control (AD9515Cntrl) to change the divider
                    if (m_IFDividerChangedEvent != null)
                    {
                        m_IFDividerChangedEvent(val);
                    }
                }
                else
                {
                    //try to adjust the PD frequency
                    this.numTxtIFVCO.Value = AdjustPDToSupportBand(this.numTxtIFVCO.Value);
                }
                
            }

            // Register 0 bits 15..14 hold the combo index.
            siLabRegCntrl.UpdateRegisterBits(0, 15, 2, (uint)comboIFVCODivider.SelectedIndex);
        }

        private void numTxtIFVCO_ValueChanged(object sender, EventArgs args)
        {
            Control c = (Control)sender;

            // Only user typing recalculates. Without reference adjustment, N is derived and the
            // display is snapped to what N and R give. m_adjusting stops that snap from
            // recalculating again.
            if (c.Focused)
            {
                if (!m_adjustRefOscillator && !m_adjusting)
                {
                    m_adjusting = true;
                    try
                    {
                        numIFNCounter.Value = CalculateIFNewNCounter(m_oscFreqMHz, (int)numIFRCounter.Value, this.numTxtIFVCO.Value);
                    }
                    catch
                    {
                        //couldn't find a N value in the VCO freq range then use min or max N
                        if (CalculateIFNewNCounter(m_oscFreqMHz, (int)numIFRCounter.Value, this.numTxtIFVCO.Value) < this.numIFNCounter.Minimum)
                            this.numIFNCounter.Value = this.numIFNCounter.Minimum;
                        else
                            this.numIFNCounter.Value = this.numIFNCounter.Maximum;
                    }

                    this.numTxtIFVCO.Value = CalculateIFVCO(m_oscFreqMHz, (int)this.numIFNCounter.Value, (int)this.numIFRCounter.Value);
                    m_adjusting = false;
                }
                else if (m_adjustRefOscillator && m_refChangeEvent != null)
                {
                    //make sure both the desired IF VCO and PD are acheivable
                    decimal freq = CalculateWithOscRefAdjustment(m_desiredPDKHz * 1.0e3M, this.numTxtIFVCO.Value * 1.0e6M);

                    //send a freq changed event
                    m_refChangeEvent(freq/1.0e6M);                    
                }
            }

            //account for the external N divider that we have
            if (m_IFVCOChangedEvent != null)
            {
                // Always raised, in external-divider units, so a display of 432 with
                // ExternalDivider 2 reports 216.
                m_IFVCOChangedEvent(numTxtIFVCO.Value / this.m_externalDivider);
            }
        }

        public int IFVCODivider { 
            get 
            {
                // Combo index 0..3 maps to divider 2^index (1, 2, 4, 8). No selection counts as 1.
                int val = comboIFVCODivider.SelectedIndex;
                if(comboIFVCODivider.SelectedIndex != -1)
                    val = (int)Math.Pow(2, comboIFVCODivider.SelectedIndex); 
                else
                    val = 1;             

                return val;
            } 
            set 
            {
                // The base-2 log is truncated, so the value should be 1, 2, 4 or 8. A value of 6
                // would select index 2 (divider 4).
                int val = (int)Math.Log(value, 2);
                if (val != 1)
                { 
                    Console.WriteLine("Testing");
                }
                comboIFVCODivider.SelectedIndex = val;
            }
        }

        /// register value bit controls ///////////////////////////////////

        //calculate the phase detector setting based on the reference frequency and the R / CounterdDiv
        private decimal CalculateIFPDInKHz(decimal refFreqMHz, decimal RCounter)
        {
            decimal pdKHz = ((refFreqMHz * 1.0M * 1.0e3M) / RCounter);
            return pdKHz;
        }

        //calculate the R Counter based on the reference frequency and the phase detector setting
        private decimal CalculateIFRCounter(decimal refFreqMhz, decimal pdFreqMhz)
        {
            decimal val = Math.Round((refFreqMhz / pdFreqMhz));
            return val;
        }

        //calculate the VCO Frequency IF
        private decimal CalculateIFVCO(decimal refFreqMHz, int N, int R)
        {
            // N 1000, R 48, 24 MHz and divider 2 give 250.
            decimal vco = (((decimal)N / (decimal)R) * refFreqMHz / this.IFVCODivider);

            return vco;
        }

        //calculate the N value IF
        private decimal CalculateIFNewNCounter(decimal refFreqMHz, int R, decimal VCOFreqMHz)
        {
            // This is the inverse of CalculateIFVCO, also multiplied by the external divider, and
            // capped at the N maximum before rounding. Math.Round on decimal rounds halves to
            // even, so 2.5 gives 2. Small VCO values can round to 0.
            decimal N = ((decimal)R * VCOFreqMHz / refFreqMHz * this.IFVCODivider * m_externalDivider);

            if (N > this.numIFNCounter.Maximum)
                N = this.numIFNCounter.Maximum;

            return Math.Round(N);
        }

        //setup the IF aux out setting
        private void comboAuxOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            siLabRegCntrl.UpdateRegisterBits(0, 17, 2, (uint)comboAuxOut.SelectedIndex);
        }

        // Setup the IF PD gain auto / manual setting
        private void checkPDAutoGain_CheckedChanged(object sender, EventArgs e)
        {
            // Bit 6 is written first. With auto on, the gain is then taken from N and the manual
            // combo is locked.
            siLabRegCntrl.UpdateRegisterBits(0, 6, 1, (uint)(this.checkPDAutoGain.Checked ? 1 : 0));
            this.m_autoAdjustKPValues = this.checkPDAutoGain.Checked;
            if (this.m_autoAdjustKPValues)
            {
                AdjustIFKPValue();
                this.comboIFPDGain.Enabled = false; //can't manually set KP if robo gain is on
            }
            else
            {
                this.comboIFPDGain.Enabled = true;
            }
        }

        //power down controls
        private void checkIFSynthesizerOn_CheckedChanged(object sender, EventArgs e)
        {
            // Register 2 bit 5 is 1 when the synthesizer is on.
            siLabRegCntrl.UpdateRegisterBits(2, 5, 1, (uint)(this.checkIFSynthesizerOn.Checked ? 1 : 0));
        }

        //set the load type
        private void radioIFLoadLess500_CheckedChanged(object sender, EventArgs e)
        {
            // Only this radio is handled. Checking the other one unchecks this one and raises the
            // same event. Register 0 bit 5 is 0 for <500 Ω and 1 for >=500 Ω.
            siLabRegCntrl.UpdateRegisterBits(0, 5, 1, (uint)(this.radioIFLoadLess500.Checked ? 0 : 1));            
        }

        //update the controls that have been changed
        private void siLabRegCntrl_RegisterChangedEvent(int registerIndex, int bitIndex, uint bitVal, uint regVal)
        {
            // Only the first field containing the changed bit is updated. Indexes past the table
            // and bits outside every field are ignored.
            if (registerIndex < m_bitChangeLookups.Count)
            {
                List<BitChangeLookup> lookupList = m_bitChangeLookups[registerIndex];
                foreach (BitChangeLookup bitLookup in lookupList)
                {
                    if (bitLookup.Contains(bitIndex))
                    {
                        bitLookup.BitChangeFunction(registerIndex, bitIndex, bitVal, regVal);
                        break;
                    }
                }
            }
        }

        /// BitChangeDelegate Functions (aka bit register lookups) ///////////////////////////////////////

        //update the IF aux out display
        void AUXOutRegisterChange(int register, int bitIndex, uint bitValue, uint regValue)
        {
            // Bits 17..16 select the combo entry, and the entries list the field values 00 to 11
            // in order.
            this.comboAuxOut.SelectedIndex = (int)((regValue >> 16) & 0x3);
        }

        /// <summary>
        /// While the divider combo is disabled, this writes back the inverse of the reported bit.
        /// </summary>
        void IFDivRegisterValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            //if the VCO Divider is disabled, reset bit value in register to the old value
            if (this.comboIFVCODivider.Enabled)
            {
                // Bits 15..14 give the combo index, which is log2 of the divider.
                this.comboIFVCODivider.SelectedIndex = (int)((regValue >> 14) & 0x3);
            }
            else
            {
                //can't modify the register value here b/c will kill the recursive call
                siLabRegCntrl.UpdateRegisterBits(register, bitIndex, 1, (bitValue == 1) ? (uint)0 : (uint)1);
            }
        }

        void IFPowerLevelValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            if (bitValue == 1)
            {
                this.radioIFLoadMoreEqual500.Checked = true;
            }
            else
            {
                this.radioIFLoadLess500.Checked = true;
            }
        }

        void AutoPDGainValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            this.checkPDAutoGain.Checked = (bitValue == 1 ? true : false);
        }

        void IFPDGainValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            // Bits 9..8 of register 1 index the gain list 1, 1/2, 1/4, 1/8.
            this.comboIFPDGain.SelectedIndex = (int)((regValue >> 8) & 0x3);
        }

        void IFPowerDownValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            this.checkIFSynthesizerOn.Checked = (bitValue == 1 ? true : false);
        }

        void IFNCounterValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            try
            {
                // This is a 16-bit field. A value of 0 is below the counter minimum of 1 and
                // throws.
                this.numIFNCounter.Value = (decimal)((regValue >> 4) & 0xFFFF);
            }
            catch 
            {
                //must have been out of range for the counter
                this.numIFNCounter.Value = 1; //set to 1 so that numIFVCO will update                
                // Writes the clamped 1 back so register 5 and the counter agree.
                siLabRegCntrl.UpdateRegisterBits(5, 19, 16, (uint)this.numIFNCounter.Value);
            }
            this.numTxtIFVCO.Value = CalculateIFVCO(m_oscFreqMHz, (int)this.numIFNCounter.Value, (int)this.numIFRCounter.Value);
        }

        void IFRCounterValueChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            try
            {
                // This is a 13-bit field. A value of 0 throws the same way and is replaced by 1.
                this.numIFRCounter.Value = (decimal)((regValue >> 4) & 0x1FFF);
            }
            catch
            {
                //must have been out of range for the counter
                this.numIFRCounter.Value = 1; //set to 1 so that numIFVCO will update                
                // Writes the clamped 1 back to register 8.
                siLabRegCntrl.UpdateRegisterBits(8, 16, 13, (uint)this.numIFRCounter.Value);
            }
            this.numTxtIFVCO.Value = CalculateIFVCO(m_oscFreqMHz, (int)this.numIFNCounter.Value, (int)this.numIFRCounter.Value);
        }

        //get the event
        public event FreqMHzChangedDelegate IFVCOChangedEvent
        {
            add { m_IFVCOChangedEvent += value; }
            remove { m_IFVCOChangedEvent -= value; }
        }

        public event FreqMHzChangedDelegate RefOscChangedEvent
        {
            add { m_refChangeEvent += value; }
            remove { m_refChangeEvent -= value; }
        }

        public event AutoAdjustVCODividerDelegate AutoAdjustVCODividerEvent
        {
            add { m_autoAdjustVCODividerEvent += value; }
            remove { m_autoAdjustVCODividerEvent -= value; }
        }

        public event IFDividerChangedDelegate IFDividerChangedEvent
        {
            add { m_IFDividerChangedEvent += value; }
            remove { m_IFDividerChangedEvent -= value; }
        }

        /// <summary>
        /// When true, VCO and PD edits choose new R and N and report a new reference oscillator
        /// frequency instead of changing only N.
        /// </summary>
        public bool AdjustRefOscillator
        {
            get 
            {
                return m_adjustRefOscillator;
            }
            set
            {
                m_adjustRefOscillator = value;
            }
        }

        private int MaxRValue()
        {
            // This is the largest R at which the maximum N still reaches the band top. 24 MHz *
            // 65535 / (216 * 1 * 1) = 7281.67, truncated to 7281.
            decimal maxReference = IFVCODivider * m_maxFreqMHz * m_externalDivider;

            int retVal = (int)(m_oscFreqMHz * this.numIFNCounter.Maximum / maxReference);

            return retVal;
        }

        /// <summary>
        /// Outside this control, VCO frequencies are the displayed VCO divided by ExternalDivider.
        /// A display of 432 with an external divider of 2 reads back as 216.
        /// </summary>
        public decimal IFVCOMHz
        {
            get { return this.numTxtIFVCO.Value / m_externalDivider; }
            set
            {       
                if (!m_adjustRefOscillator)
                {
                    // CalculateIFNewNCounter multiplies back by the external divider. Setting 216
                    // with R 48, 24 MHz, divider 1 and external divider 2 gives N = 864 and a
                    // display of 432.
                    decimal N = CalculateIFNewNCounter(m_oscFreqMHz, (int)this.numIFRCounter.Value, value);
                    // A very small request can round N to 0, so it is raised to the counter
                    // minimum of 1.
                    if (N < 1)
                        this.numIFNCounter.Value = 1.0M;
                    else
                    {

                        try
                        {
                            //change N first
                            this.numIFNCounter.Value = N;
                        }
                        catch
                        {
                            if (this.numIFNCounter.Value < this.numIFNCounter.Minimum)
                                this.numIFNCounter.Value = this.numIFNCounter.Minimum;
                            else
                                this.numIFNCounter.Value = this.numIFNCounter.Maximum;
                        }
                    }

                    //adjust PD to support the frequency band change
                    decimal vco = AdjustPDToSupportBand(value);

                    // The display is rebuilt from the final N and R, so it shows the achievable
                    // frequency rather than the requested one.
                    this.numTxtIFVCO.Value = vco;                
                }
                else if (m_refChangeEvent != null && !m_adjustingRef)
                {
                    // Blocks re-entry while the new reference is computed and RefOscChangedEvent
                    // runs.
                    m_adjustingRef = true;
                    //make sure both the desired IF VCO and PD are acheivable
                    decimal refOscMhz = CalculateWithOscRefAdjustment(m_desiredPDKHz * 1.0e3M, value * 1.0e6M) / 1.0e6M;

                    //change the VCO value to the actual value
                    this.numTxtIFVCO.Value = CalculateIFVCO(refOscMhz, (int)this.numIFNCounter.Value, (int)this.numIFRCounter.Value);

                    //send a freq changed event
                    m_refChangeEvent(refOscMhz);
                    m_adjustingRef = false;
                }
            }
        }

        //adjust the divider to support the frequency band
        private decimal AdjustPDToSupportBand(decimal ifFreq)
        {
            //get the new VCO Frequency
            decimal vcoFreq = CalculateIFVCO(m_oscFreqMHz, (int)numIFNCounter.Value, (int)numIFRCounter.Value);

            //this handles the case where we may not be able to support the band
            if (this.numIFNCounter.Value == numIFNCounter.Maximum &&
                    vcoFreq < m_maxFreqMHz * IFVCODivider * m_externalDivider)
            {
                // Lowers R to MaxRValue, re-derives N for the requested frequency and shows the
                // new PD. With R 7281 at 24 MHz the PD is about 3.296 kHz.
                this.numIFRCounter.Value = MaxRValue();
                this.numIFNCounter.Value = CalculateIFNewNCounter(m_oscFreqMHz, (int)this.numIFRCounter.Value, ifFreq);
                this.numTxtIFPDFreqKHz.Value = CalculateIFPDInKHz(m_oscFreqMHz, numIFRCounter.Value);
                vcoFreq = CalculateIFVCO(m_oscFreqMHz, (int)numIFNCounter.Value, (int)numIFRCounter.Value);
            }

            // Returns what the counters give, which can differ from ifFreq.
            return vcoFreq;
        }

        private void numRefOsc_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                //fix the phase detector update rate
                this.numIFRCounter.Value = CalculateIFRCounter(m_oscFreqMHz, m_desiredPDKHz * 1.0e-3M);                
            }
            catch
            {
                //couldn't find a R value in the VCO freq range then use min or max R
                if (this.numIFRCounter.Value < this.numIFRCounter.Minimum)
                    this.numIFRCounter.Value = this.numIFRCounter.Minimum;
                else
                    this.numIFRCounter.Value = this.numIFRCounter.Maximum;
            }
        }

        //adjust kp based on the new N divider value (VCO)
        private void AdjustIFKPValue()
        {
            // The gain index comes from N: below 2048 gives 0 (gain 1), 2048..4095 gives 1,
            // 4096..8191 gives 2, and above that gives 3. N 3000 selects 1/2. Setting
            // SelectedIndex raises the combo handler, which writes register 1.
            int kpVal = 0;

            if (numIFNCounter.Value < 2048)
            {
                kpVal = 0;
            }
            else if (numIFNCounter.Value <= 4095)
            {
                kpVal = 1;
            }
            else if (numIFNCounter.Value <= 8191)
            {
                kpVal = 2;
            }
            else if (numIFNCounter.Value > 8191)
            {
                kpVal = 3;
            }

            this.comboIFPDGain.SelectedIndex = kpVal;
        }

        //set the PD Control's Enable state - Skyworks doesn't allow you to set power down mode when auto power
        //down is true
        private void SetPowerDownControls(bool autoPowerDown)
        {
            checkIFSynthesizerOn.Enabled = !autoPowerDown;            
        }

        /// <summary>
        /// Calculates and updates the synthesizer with the desired PD and VCO 
        /// frequency
        /// </summary>
        /// <param name="desiredPD">Desired Phase Detector frequency</param>
        /// <param name="desiredFreq">Desired Vco frequency</param>
        /// <returns>Actual frequency that is programmed in </returns>
        private decimal CalculateWithOscRefAdjustment(decimal desiredPD, decimal desiredFreq)
        {
            // All values here are in hertz. Callers multiply a kHz PD rate by 1e3 and a MHz VCO by
            // 1e6, then divide the result by 1e6. The result is R times the achieved PD rate,
            // which is the reference oscillator frequency that makes N times the PD rate equal the
            // desired VCO. N and R are rounded halves away from zero, unlike the plain Math.Round
            // in the IF helpers. Example with a 24 MHz oscillator, 500 kHz and 216.3 MHz: N = 433,
            // PD = 499538.106 Hz, R = round(48.04) = 48, result about 23977829 Hz.
            decimal actualFreq;

            //get the N Counter Value
            decimal NCounter = Math.Round(desiredFreq / desiredPD, MidpointRounding.AwayFromZero);

            //account for possible 0 N counter value - set the N counter value to 1
            //if this is true
            if (NCounter < 1)
            {
                NCounter = 1;                
            }

            //get the actual freq that the N counter will support
            decimal actualPDFreq = (desiredFreq / NCounter);

            //account for possible 0 value in N counter
            if (actualPDFreq < 1)
            {
                actualPDFreq = 1;
            }

            //calculate the R Counter
            decimal RCounter = Math.Round((m_oscFreqMHz * 1.0e6M) / actualPDFreq, MidpointRounding.AwayFromZero);

            //prevent R counter from being 0
            if (RCounter < 1)
            {
                RCounter = 1;
            }

            //get the actual desiredFreq
            actualFreq = (RCounter * (desiredFreq / NCounter));

            //translate to the actual Pd frequency
            actualPDFreq = (actualFreq / RCounter);

            //set R Counter... check for error
            try
            {
                // R is set before N. These controls lack focus here, so their handlers only write
                // registers 8 and 5 and do not recalculate.
                this.numIFRCounter.Value = RCounter;                
            }
            catch
            {
                if (RCounter > this.numIFRCounter.Maximum)
                {
                    this.numIFRCounter.Value = this.numIFRCounter.Maximum;
                }
                else
                    this.numIFRCounter.Value = this.numIFRCounter.Minimum;
            }
            
            //set the N Counter... check for error
            try
            {
                // The counter holds N scaled by the VCO divider, so with divider 2 an N of 433 is
                // written as 866.
                this.numIFNCounter.Value = (NCounter * this.IFVCODivider);
            }
            catch (ArgumentOutOfRangeException)
            {
                this.numIFNCounter.Value = this.numIFNCounter.Maximum;
            }

            //set the phase detector freq
            this.numTxtIFPDFreqKHz.Value = actualPDFreq / 1.0e3M;

            return actualFreq;
        }

        /// <summary>
        /// Recomputes the PD display as oscillator kHz / R, for example 24000/48 = 500.
        /// </summary>
        public void RecalculatePhaseDetectFreq()
        {
            this.numTxtIFPDFreqKHz.Value = CalculatePDInKHz(m_oscFreqMHz, numIFRCounter.Value);
        }
        
        private void numTxtIFPDFreqKHz_Load(object sender, EventArgs e)
        {

        }


        [Category("Behavior"), Browsable(true), Description("Maximum Frequency (MHz)"), DefaultValue(216)]
        public decimal MaxFreqMHz
        {
            get { return m_maxFreqMHz; }
            set { m_maxFreqMHz = value; }
        }

        [Category("Behavior"), Browsable(true), Description("Minimum Frequency (MHz)"), DefaultValue(174)]
        public decimal MinFreqMHz
        {
            get { return m_minFreqMHz; }
            set { m_minFreqMHz = value; }
        }
    }
}
