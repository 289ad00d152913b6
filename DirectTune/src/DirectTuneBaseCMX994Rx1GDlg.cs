/*
 * Configures one base-station receive module made of an SL4112 synthesizer control and a CMX994
 * control, and keeps the frequency box, synthesizer choice and divider options in step with them.
 * A typed frequency goes to firstSL4112Cntrl.IFVCOMHz, and the control reports the resulting VCO
 * frequency back through IFVCOChangedEvent. That handler clamps the frequency to the current
 * range, picks a synthesizer by band, and reapplies the auto divider and phase-detector settings.
 * Rx LO divider changes on the CMX994 control are mirrored into the SL4112 control's
 * ExternalDivider. The m_initializing and m_pdFreqUpdating flags stop write-backs while values are
 * being loaded or recomputed, and Load All packages both register sets for the single subscribed
 * handler.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DirectTune
{
    public partial class DirectTuneBaseCMX994Rx1GDlg : Form, TxRxModuleInterface
    {
        /// <summary>
        /// Holds the load handler. The add accessor assigns rather than combines, so only the most
        /// recently added handler is invoked by Load All.
        /// </summary>
        private LoadModuleEvent m_loadEvent = null;

        /// <summary>
        /// Zero-based synthesizer index (0, 1 or 2), set only through SetSynthesizerLabel. It
        /// indexes m_synthVCODividers and is sent with the SL4112 registers on Load All. It is one
        /// less than the radio numbering used by ActiveSynthesizer.
        /// </summary>
        private int m_synthesizer = 0;

        private int m_moduleId;

        private int m_txRxNumber;

        private DeviceType m_deviceType;

        private ModuleType m_moduleType;
    
        /// <summary>
        /// Band edges in MHz for SetSynthesizerToUse: below 180 selects index 0, 180 up to below
        /// 197.4 selects 1, and 197.4 or above selects 2.
        /// </summary>
        private Decimal[] m_synthBands;
    
        /// <summary>
        /// VCO divider for each synthesizer index, returned by AutoAdjustVCODividerEvent when auto
        /// divider is on.
        /// </summary>
        private int[] m_synthVCODividers;

        /// <summary>
        /// Current bounds for the frequency box. checkboxOutBoundFreqs switches them between
        /// 174–216 MHz and 150–250 MHz.
        /// </summary>
        private Decimal m_minFreq = 174.0m;

        private Decimal m_maxFreq = 216.0m;

        private bool m_freqUpdating = false;

        /// <summary>
        /// Blocks nested calls to CalculatePhaseDetectorUpdateRateKHz while that method rewrites
        /// IFVCOMHz.
        /// </summary>
        private bool m_pdFreqUpdating = false;

        /// <summary>
        /// True only while Default loads register sets. While it is set, the clamp branches in
        /// firstSL4112Cntrl_IFVCOChangedEvent do not write the bound back to the SL4112 control.
        /// </summary>
        private bool m_initializing = false;

        /// <summary>
        /// CMX994 Rx LO divider that has been copied into the SL4112 control's ExternalDivider. It
        /// is re-read whenever CMX994 registers are loaded or the control reports a change.
        /// </summary>
        private int m_cmx994Divider = 1;

        /// <summary>
        /// InitializeComponent must run before cmX994Cntrl1 is read. The external divider is set
        /// before the initial frequency is written to the SL4112 control. The divider handlers are
        /// attached only after designer setup has finished.
        /// </summary>
        public DirectTuneBaseCMX994Rx1GDlg(int moduleId, int TxRxNumber)
        {
            m_deviceType = DeviceType.BaseStation;
            m_moduleType = ModuleType.Rx;
            m_txRxNumber = TxRxNumber;

            m_synthVCODividers = new int[]{2, 2, 2};
            m_synthBands = new Decimal[] { 180, 197.4m };

            InitializeComponent();

            m_cmx994Divider = cmX994Cntrl1.RxLoDivider;
      
            firstSL4112Cntrl.ExternalDivider = m_cmx994Divider;
            firstSL4112Cntrl.IFVCOMHz = numTxFreqMHz.Value;

            m_moduleId = moduleId;
            SetTitleBar(m_deviceType, m_moduleType, TxRxNumber);

            firstSL4112Cntrl.AutoAdjustVCODividerEvent += new SL4112Cntrl.AutoAdjustVCODividerDelegate(AutoAdjustVCODividerEvent);
            firstSL4112Cntrl.IFDividerChangedEvent += new SL4112Cntrl.IFDividerChangedDelegate(IFDividerChangedEvent);
        }

        /// <summary>
        /// Writes the reported divider back to the SL4112 control. When auto PD is on, it passes
        /// the product of that divider and the CMX994 divider, for example 2 × 2 = 4.
        /// </summary>
        private void IFDividerChangedEvent(int divider)
        {
            firstSL4112Cntrl.IFVCODivider = divider;
            if (checkBoxAutoPDFreq.Checked)
            {
                CalculatePhaseDetectorUpdateRateKHz(divider*m_cmx994Divider);
            }
        }   

        public DeviceType Device
        {
            get { return m_deviceType; }
        }

        public ModuleType Module
        {
            get { return m_moduleType; }
        }  

        public int ModuleId
        {
            get { return m_moduleId; }
        }    
     
        public int TxRxNumber
        {
            get { return m_txRxNumber; }
        }
      
        /// <summary>
        /// Setting this goes through numRefOscMHz, whose ValueChanged handler forwards the value to
        /// the SL4112 control. NumericUpDown throws ArgumentOutOfRangeException for values outside
        /// 8–36.
        /// </summary>
        public Decimal RefOscFreqMHz
        {
            get { return numRefOscMHz.Value; }
            set {numRefOscMHz.Value = value;}
        }

        public uint[] FirstSynthesizerRegisters
        {
            get { return firstSL4112Cntrl.RegisterValues; }
        }

        public uint[] CMX994Registers
        {
            get { return cmX994Cntrl1.RegisterValues; }
        }
      
        public bool AutoVCODivider
        {    
            get { return checkBoxAutoDivider.Checked; }
            set { checkBoxAutoDivider.Checked = value; }
        }
      
        public bool AutoPDFreq
        {
            get { return checkBoxAutoPDFreq.Checked; }
            set { checkBoxAutoPDFreq.Checked = value; }
        }
 
        public bool AllowOutOfBoundFreqs
        {
            get { return checkboxOutBoundFreqs.Checked; }
            set { checkboxOutBoundFreqs.Checked = value; }
        }

        /// <summary>
        /// Uses radio numbering: 0 is Auto and 1–3 are synthesizers #1–#3.
        /// </summary>
        public int ActiveSynthesizer
        {
            get 
            {
                int selected = GetActiveSynthesizer;
                return selected;
            }

            set { SelectSynthesizer(value); }
        }
      
        /// <summary>
        /// A value set here is not forwarded to the SL4112 control unless the box has focus,
        /// because numTxFreqMHz_ValueChanged checks Focused.
        /// </summary>
        public Decimal FreqMHz
        {    
            get { return numTxFreqMHz.Value; }
            set { numTxFreqMHz.Value = value; }
        }

        /// <summary>
        /// Any device type other than BaseStation shows "Belt Pack". The module number is shown
        /// one-based, so 0 gives "Base Station Rx #1".
        /// </summary>
        private void SetTitleBar(DeviceType deviceType, ModuleType moduleType, int moduleNumber)
        {
            string type;
            if (deviceType == DeviceType.BaseStation)
            {
                type = "Base Station";
            }
            else
            {
                type = "Belt Pack";
            }

            this.Text = type + " " + Enum.GetName(typeof(ModuleType), moduleType) + " #" + (moduleNumber + 1).ToString();
        }

        /// <summary>
        /// Returns 0 when auto divider is off. Otherwise it returns the table entry for the current
        /// m_synthesizer, for example 2 for any index.
        /// </summary>
        private int AutoAdjustVCODividerEvent(Decimal vcoFreqMHz)
        {
            int divider = 0;
            if (checkBoxAutoDivider.Checked)
            {
                divider = m_synthVCODividers[m_synthesizer];
            }

            return divider;
        }

        private void firstSL4112Cntrl_Load(object sender, EventArgs e)
        {

        }

        private void ifSL4112Cntrl_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An out-of-range frequency pins the box to Minimum or Maximum and, unless Default is
        /// running, pushes that bound back into the control. For example, 160 MHz with bounds
        /// 174–216 sets 174 in both places. An in-range frequency is copied into the box, and then
        /// auto synthesizer selection and the auto divider are reapplied.
        /// </summary>
        private void firstSL4112Cntrl_IFVCOChangedEvent(Decimal vcoFreqMHz)
        {
            Decimal freq = vcoFreqMHz;
            if (freq < m_minFreq)
            {
                    numTxFreqMHz.Value = numTxFreqMHz.Minimum;
                    if (!m_initializing)
                    firstSL4112Cntrl.IFVCOMHz = numTxFreqMHz.Value;
            }
            else if (freq > m_maxFreq)
            {
                    numTxFreqMHz.Value = numTxFreqMHz.Maximum;
                    if (!m_initializing)
                    firstSL4112Cntrl.IFVCOMHz = numTxFreqMHz.Value;
            }
            else
            {
                    numTxFreqMHz.Value = freq;
                    if (radioAuto.Checked)
                    {
                        SetSynthesizerToUse(numTxFreqMHz.Value);
                    }

                    if (checkBoxAutoDivider.Checked)
                    {
                        int divider = this.AutoAdjustVCODividerEvent(vcoFreqMHz);
                        firstSL4112Cntrl.IFVCODivider = divider;

                        if (checkBoxAutoPDFreq.Checked)
                        {
                            CalculatePhaseDetectorUpdateRateKHz(divider);
                        }
                    }
            }
        }

        /// <summary>
        /// Only a user edit, made while the box has focus, reaches the SL4112 control. Programmatic
        /// assignments, such as those from the IFVCO handler, therefore do not loop back into it.
        /// </summary>
        private void numTxFreqMHz_ValueChanged(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            if (control.Focused)
            {
                    firstSL4112Cntrl.IFVCOMHz = numTxFreqMHz.Value;
            }
        }

        private void numRefOscMHz_ValueChanged(object sender, EventArgs e)
        {
            firstSL4112Cntrl.OscillatorFreqMHz = numRefOscMHz.Value;
        }

        /// <summary>
        /// Returns 0, the same as Auto, if no radio is checked.
        /// </summary>
        private int GetActiveSynthesizer
        {
            get
            {
                int selectedSynthesizer = 0;
                if (radioAuto.Checked)
                {
                    selectedSynthesizer = 0;
                }
                else if (radioSynth1.Checked)
                {
                    selectedSynthesizer = 1;
                }
                else if (radioSynth2.Checked)
                {
                    selectedSynthesizer = 2;
                }
                else if (radioSynth3.Checked)
                {
                    selectedSynthesizer = 3;
                }

                return selectedSynthesizer;
            }
        }

        /// <summary>
        /// Changes the allowed range, applies it to the frequency box, and then writes a frequency
        /// inside the new range to the SL4112 control.
        /// </summary>
        private void checkboxOutBoundFreqs_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkboxOutBoundFreqs.Checked)
            {
                m_minFreq = 174.0m;
                m_maxFreq = 216.0m;
            }
            else
            {
                m_minFreq = 150.0m;
                m_maxFreq = 250.0m;
            }

            //Setting the Mininum and Maximum first results in only one update event

            numTxFreqMHz.Minimum = m_minFreq;
            numTxFreqMHz.Maximum = m_maxFreq;
    
            if (numTxFreqMHz.Value < m_minFreq)
            {
                firstSL4112Cntrl.IFVCOMHz = m_minFreq;
            }
            else if (numTxFreqMHz.Value > m_maxFreq)
            {
                firstSL4112Cntrl.IFVCOMHz = m_maxFreq;
            }
            else
            {
                firstSL4112Cntrl.IFVCOMHz = numTxFreqMHz.Value;
            }
        }

        /// <summary>
        /// Counts the band edges at or below the frequency after rounding to six decimals. For
        /// example, 179.9999999 rounds to 180.000000 and selects index 1, while 197.4 selects index
        /// 2.
        /// </summary>
        private void SetSynthesizerToUse(Decimal freqMHz)
        {
            freqMHz = Math.Round(freqMHz, 6);

             int selected = 0;
             for (int i = 0; i < m_synthBands.Length; i++)
             {
                 if (freqMHz < m_synthBands[i])
                 {
                     break;
                 }
                 selected++;
             }

             SetSynthesizerLabel(selected);
        }

        /// <summary>
        /// Records the zero-based index and shows it one-based, so 0 is displayed as "Synthesizer
        /// 1".
        /// </summary>
        private void SetSynthesizerLabel(int i)
        {
            m_synthesizer = i;
            snythesizerLabel.Text = "Synthesizer " + (i + 1).ToString();
        }

        /// <summary>
        /// Pins synthesizer index 1. With auto divider on, it applies that synthesizer's table
        /// divider and then, if auto PD is on, recomputes the PD rate.
        /// </summary>
        private void radioSynth2_CheckedChanged(object sender, EventArgs e)
        {
            SetSynthesizerLabel(1);
            if (checkBoxAutoDivider.Checked)
            {
                //set the divider to synthersizer 2's value
                firstSL4112Cntrl.IFVCODivider = m_synthVCODividers[1];
                if (checkBoxAutoPDFreq.Checked)
                {
                    CalculatePhaseDetectorUpdateRateKHz(firstSL4112Cntrl.IFVCODivider);
                }
            }
        }

        /// <summary>
        /// Same as the #2 handler, but for index 2.
        /// </summary>
        private void radioSynth3_CheckedChanged(object sender, EventArgs e)
        {
            SetSynthesizerLabel(2);
            if (checkBoxAutoDivider.Checked)
            {
                //set the divider to synthersizer 3's value
                firstSL4112Cntrl.IFVCODivider = m_synthVCODividers[2];
                if (checkBoxAutoPDFreq.Checked)
                {
                    CalculatePhaseDetectorUpdateRateKHz(firstSL4112Cntrl.IFVCODivider);
                }
            }
        }

        /// <summary>
        /// Same as the #2 handler, but for index 0.
        /// </summary>
        private void radioSynth1_CheckedChanged(object sender, EventArgs e)
        {
            SetSynthesizerLabel(0);
            if (checkBoxAutoDivider.Checked)
            {
                //set the divider to synthersizer 1's value
                firstSL4112Cntrl.IFVCODivider = m_synthVCODividers[0];
                if (checkBoxAutoPDFreq.Checked)
                {
                    CalculatePhaseDetectorUpdateRateKHz(firstSL4112Cntrl.IFVCODivider);
                }
            }
        }

        /// <summary>
        /// Picks the synthesizer again by band from the box's current value.
        /// </summary>
        private void radioAuto_CheckedChanged(object sender, EventArgs e)
        {
            SetSynthesizerToUse(numTxFreqMHz.Value);
        }

        private void Default()
        {
            bool autoVCODivider = checkBoxAutoDivider.Checked;
            bool autoPDFreq = checkBoxAutoPDFreq.Checked;

            //prevent division updates to the ifvcomhz control while this is going on
            //because it will called the ifvcomghzchanged event and cause an infinite loop
            if (autoVCODivider)
            {
                checkBoxAutoDivider.Checked = false;
            }

            if (autoPDFreq)
            {
                checkBoxAutoPDFreq.Checked = false;
            }

            // The reference oscillator and range reset happen before m_initializing is set, so
            // their handlers run normally.
            numRefOscMHz.Value = 24.0m;

            checkboxOutBoundFreqs.Checked = false;

            m_initializing = true;
            // Loading these registers also sets the CMX994 Rx LO divider, which is re-read after
            // initialization ends.
            uint[] regsCMX = { 0x11a2, 0x1240, 0x1388, 0x1400, 0x160f, 0x2200, 0x2100, 0x2000, 0x2400, 0x2300, 0x2570 };
            uint[] regsIF = {0x34040, 0x301, 0x22, 0x3, 0x4, 0x26205,
                                       0x6, 0x7, 0x3C08 };
            cmX994Cntrl1.RegisterValues = regsCMX;
            firstSL4112Cntrl.RegisterValues = regsIF;

            if (autoVCODivider)
            {                
                checkBoxAutoDivider.Checked = true;
            }
            else
            {
                firstSL4112Cntrl.IFVCODivider = 1;
            }

            if (autoPDFreq)
            {
                checkBoxAutoPDFreq.Checked = true;
            }

            // Writing the minimum frequency while initializing lets the IFVCO handler update the
            // box without writing a clamped bound back.
            firstSL4112Cntrl.IFVCOMHz = m_minFreq;

            radioAuto.Checked = true;

            m_initializing = false;

            // The divider is synced after the load, and then the box frequency is re-sent so the
            // SL4112 control uses the new external divider.
            m_cmx994Divider = cmX994Cntrl1.RxLoDivider;
            firstSL4112Cntrl.ExternalDivider = m_cmx994Divider;
            firstSL4112Cntrl.IFVCOMHz = numTxFreqMHz.Value;
            CalculatePhaseDetectorUpdateRateKHz(firstSL4112Cntrl.IFVCODivider);
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            Default();
        }

        /// <summary>
        /// A checked box pulls the table divider for the current synthesizer. Manual VCO divider
        /// editing on the SL4112 control is enabled only while auto is off.
        /// </summary>
        private void checkBoxAutoDivider_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAutoDivider.Checked)
            {
                int divider = this.AutoAdjustVCODividerEvent(numTxFreqMHz.Value);
                firstSL4112Cntrl.IFVCODivider = divider;
                if (checkBoxAutoPDFreq.Checked)
                {
                    CalculatePhaseDetectorUpdateRateKHz(firstSL4112Cntrl.IFVCODivider);
                }
            }

            firstSL4112Cntrl.VCODividerEnable = !checkBoxAutoDivider.Checked;
        }

        /// <summary>
        /// Converts MHz to Hz through double with a truncating cast, so 174.5 becomes 174500000.
        /// The 250 MHz maximum fits in UInt32. The CMX994 entry is always sent with synthesizer
        /// number 3, and the SL4112 entry with m_synthesizer (0–2).
        /// </summary>
        private void BtnLoadAll_Click(object sender, EventArgs e)
        {
                   
            double tempFreq = (double)numTxFreqMHz.Value;
            UInt32 freqHZ = (UInt32)(tempFreq * 1000000.0);

            ModuleInfo moduleInfo = new ModuleInfo(m_moduleId, freqHZ);
            
            moduleInfo.AddSynthesizer(new SynthesizerValues(SynthesizerType.CMX994, 3, cmX994Cntrl1.RegisterValues));
            moduleInfo.AddSynthesizer(new SynthesizerValues(SynthesizerType.SL4112, m_synthesizer, firstSL4112Cntrl.RegisterValues));

            if (m_loadEvent != null) m_loadEvent.Invoke(moduleInfo);
        }

        /// <summary>
        /// Ctrl+L triggers Load All and Ctrl+D triggers Default. The form sees these keys before
        /// the focused control because KeyPreview is set in the designer.
        /// </summary>
        private void BaseStationPopup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true)
            {
                if (e.KeyCode == Keys.L)
                {
                    BtnLoadAll.PerformClick();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.D)
                {
                    btnDefault.PerformClick();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Any value outside 0–3 falls back to Auto.
        /// </summary>
        private void SelectSynthesizer(int selectedSynthesizer)
        {
            switch (selectedSynthesizer)
            {
                case 0:
                    radioAuto.Checked = true;
                    break;
                case 1:
                    radioSynth1.Checked = true;
                    break;
                case 2:
                    radioSynth2.Checked = true;
                    break;
                case 3:
                    radioSynth3.Checked = true;
                    break;
                default:
                    radioAuto.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Range options are restored first so the frequency box accepts freqMHz. Auto divider is
        /// turned off and Auto synthesizer selected while registers and frequencies load. The
        /// CMX994 divider is synced before the frequency is set. The auto options are restored
        /// afterwards, and the frequency is assigned again so the box reflects it after those
        /// handlers run.
        /// </summary>
        public void InitializeRFModule(
            Decimal refOscFreqMHz,
            bool fixCMX994Divider,
            bool autoVCODivider,
            bool autoPDFreq,
            bool allowOutOfBoundFreqs,
            int selectedSynthesizer,
            Decimal freqMHz,
            Decimal ifFreqMHz,
            uint[] firstRegsSynthesizer,
            uint[] cmx994Regs)
        {
            checkboxOutBoundFreqs.Checked = allowOutOfBoundFreqs;

            //Stop from updating until all the values are loaded
            checkBoxAutoDivider.Checked = false;
            radioAuto.Checked = true;

            firstSL4112Cntrl.RegisterValues = firstRegsSynthesizer;
            cmX994Cntrl1.RegisterValues = cmx994Regs;
            m_cmx994Divider = cmX994Cntrl1.RxLoDivider;
            firstSL4112Cntrl.ExternalDivider = m_cmx994Divider;

            //restore the guts of the frequency control in this window
            numRefOscMHz.Value = refOscFreqMHz;
            numTxFreqMHz.Value =  freqMHz;
            firstSL4112Cntrl.RecalculatePhaseDetectFreq();

            checkBoxFixed994RxLoDivider.Checked = fixCMX994Divider;
            cmX994Cntrl1.RxLoDividerEnable = !fixCMX994Divider;

            //restore the guts of the frequency control in this window
            checkBoxAutoDivider.Checked = autoVCODivider;
            checkBoxAutoPDFreq.Checked = autoPDFreq;

            numTxFreqMHz.Value = freqMHz;

            SelectSynthesizer(selectedSynthesizer);
        }

        /// <summary>
        /// Only enables or disables Load All.
        /// </summary>
        public bool Connected
        {
            set
            {
                BtnLoadAll.Enabled = value;
            }
        }

        /// <summary>
        /// Adding a handler replaces any stored handler and enables Load All. Removing one disables
        /// Load All.
        /// </summary>
        public event LoadModuleEvent LoadModuleEvent
        {
            add
            {
                m_loadEvent = value;
                BtnLoadAll.Enabled = true;
            }
            remove
            {
                m_loadEvent -= value;
                BtnLoadAll.Enabled = false;
            }
        }  

        /// <summary>
        /// While auto PD is on, the SL4112 control's own R value and PD frequency editing is
        /// disabled.
        /// </summary>
        private void checkBoxPDFreq_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAutoPDFreq.Checked)
            {
                CalculatePhaseDetectorUpdateRateKHz(firstSL4112Cntrl.IFVCODivider);
            }

            firstSL4112Cntrl.RValueAndPDFrequecyEnable = !checkBoxAutoPDFreq.Checked;
        }

        /// <summary>
        /// Sets the SL4112 control's unadjusted PD rate to 10 kHz and then writes back the VCO
        /// frequency read just before that.
        /// </summary>
        private void CalculatePhaseDetectorUpdateRateKHz(int divider)
        {
            if (!m_pdFreqUpdating)
            {
                m_pdFreqUpdating = true;
                Decimal oldFreq = firstSL4112Cntrl.IFVCOMHz;

                firstSL4112Cntrl.PhaseDetectorUpdateRateKHzWithoutAdjustment = 10.0m;
                firstSL4112Cntrl.IFVCOMHz = oldFreq;
                m_pdFreqUpdating = false;
            }
        }

        private void ifSL4112Cntrl_Load_1(object sender, EventArgs e)
        {

        }

        private void numTxFreqMHz_Leave(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Fixing the divider forces the CMX994 Rx LO divider to 2 and locks it. Unchecking only
        /// unlocks it and leaves the current divider in place.
        /// </summary>
        private void checkBoxFixed994RxLoDivider_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox check = (CheckBox)sender;
            if (check.Checked)
            {
                cmX994Cntrl1.RxLoDivider = 2;
            }
            cmX994Cntrl1.RxLoDividerEnable = !check.Checked;
        }

        /// <summary>
        /// Stores the new CMX994 divider, passes it to the SL4112 control as ExternalDivider, and
        /// re-sends the box frequency so the new divider takes effect.
        /// </summary>
        private void cmX994Cntrl1_RxLoChangedEvent(int divider)
        {
            m_cmx994Divider = divider;
            firstSL4112Cntrl.ExternalDivider = divider;
            firstSL4112Cntrl.IFVCOMHz = numTxFreqMHz.Value;
            if (checkBoxAutoPDFreq.Checked)
            {
                CalculatePhaseDetectorUpdateRateKHz(firstSL4112Cntrl.IFVCODivider);
            }
        }

        public bool fixedCMX994RxLoDividerEnabled
        {
            get { return checkBoxFixed994RxLoDivider.Checked; }
        }

    }
}
