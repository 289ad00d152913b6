/*
 * Provides the dialog for one base-station receive module, which tunes two SL4112Cntrl synthesizer
 * controls: a first stage (firstSL4112Cntrl) and an IF/final stage (ifSL4112Cntrl). The frequency
 * in numTxFreqMHz is always related to the two controls as first-stage VCO minus IF VCO, and
 * changes flow both ways: typing a frequency retunes the first VCO, and VCO-change events from the
 * controls update the box. When Auto is selected, the frequency picks a synthesizer index from
 * m_synthBands. When the auto checkboxes are on, that index sets the VCO divider and the
 * phase-detector rate. Load All packs both register sets into a ModuleInfo for the single
 * subscribed LoadModuleEvent handler, and two flags stop the retuning paths from re-entering
 * themselves.
 */
namespace DirectTune
{
    using System;
    using System.Windows.Forms;

    public partial class DirectTuneBaseRx1GDlg : Form, TxRxModuleInterface
    {
        /// <summary>
        /// Holds at most one handler, because the event's add accessor assigns instead of
        /// combining.
        /// </summary>
        private LoadModuleEvent m_loadEvent;
        private int m_moduleId;
        private int m_txRxNumber;
        private DeviceType m_deviceType;
        private ModuleType m_moduleType;
        private CompositeType m_compositeType;
        /// <summary>
        /// Upper band edges in MHz: below 180 selects synthesizer index 0, below 197.4 selects
        /// index 1, and anything else selects index 2.
        /// </summary>
        private decimal[] m_synthBands;
        /// <summary>
        /// VCO divider for each zero-based synthesizer index, read by AutoAdjustVCODividerEvent and
        /// the manual radio handlers.
        /// </summary>
        private int[] m_synthVCODividers;
        /// <summary>
        /// Zero-based synthesizer index (0–2) used for dividers and Load All, unlike
        /// ActiveSynthesizer, which uses 0 for Auto and 1–3 for manual picks.
        /// </summary>
        private int m_synthesizer = 0;
        /// <summary>
        /// Current allowed frequency range; checkboxOutBoundFreqs switches it between 174–216 and
        /// 150–250 MHz.
        /// </summary>
        private decimal m_minFreq = 174.0M;
        private decimal m_maxFreq = 216.0M;
        /// <summary>
        /// Re-entrancy guard for UpdateIFVCOMHz, which writes to numTxFreqMHz and the first VCO
        /// while their change events may lead back to it.
        /// </summary>
        private bool m_freqUpdating = false;
        /// <summary>
        /// Re-entrancy guard for CalculatePhaseDetectorUpdateRateKHz, because restoring the VCO
        /// there may raise events whose handlers call it again.
        /// </summary>
        private bool m_pdFreqUpdating = false;

        enum CompositeType
        {
            BaseTx,
            BaseRx,
            BeltTx,
            BeltRx
        }

        public DirectTuneBaseRx1GDlg(int moduleId, int TxRxNumber)
        {
            m_deviceType = DeviceType.BaseStation;
            m_moduleType = ModuleType.Rx;
            m_txRxNumber = TxRxNumber;
            m_synthVCODividers = new int[] { 4, 2, 2 };
            m_synthBands = new decimal[] { 180.0M, 197.4M };
            m_compositeType = CompositeType.BaseRx;

            InitializeComponent();
      
            m_moduleId = moduleId;
            SetTitleBar(m_deviceType, m_moduleType, TxRxNumber);
        
            // These two events are hooked up here rather than in the designer, after
            // InitializeComponent has created the control instance.
            firstSL4112Cntrl.AutoAdjustVCODividerEvent += new SL4112Cntrl.AutoAdjustVCODividerDelegate(AutoAdjustVCODividerEvent);
            firstSL4112Cntrl.IFDividerChangedEvent += new SL4112Cntrl.IFDividerChangedDelegate(IFDividerChangedEvent);
        }

        /// <summary>
        /// Handles a divider change reported by the first control: it stores the divider on the
        /// control and, in auto PD mode, recomputes the phase-detector rate from it.
        /// </summary>
        private void IFDividerChangedEvent(int divider)
        {
            firstSL4112Cntrl.IFVCODivider = divider;

            if (checkBoxAutoPDFreq.Checked)
            {
                CalculatePhaseDetectorUpdateRateKHz(divider);
            }
        }

        private void IFVCOChanged(decimal vcoFreqMHz)
        {
            numTxFreqMHz.Value = vcoFreqMHz;
            
            if (radioAuto.Checked)
            {
                SetSynthesizerToUse(numTxFreqMHz.Value);
            }

            if (checkBoxAutoDivider.Checked)
            {
                int divider = AutoAdjustVCODividerEvent(vcoFreqMHz);
                firstSL4112Cntrl.IFVCODivider = divider;

                if (checkBoxAutoPDFreq.Checked)
                {
                    CalculatePhaseDetectorUpdateRateKHz(divider);
                }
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
                return m_txRxNumber;
            }
        }

        public Decimal RefOscFreqMHz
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

        public uint[] FirstSynthesizerRegisters
        {
            get
            {
                return firstSL4112Cntrl.RegisterValues;
            }
        }

        public uint[] IFSynthesizerRegisters
        {
            get
            {
                return ifSL4112Cntrl.RegisterValues;
            }
        }

        public bool AutoVCODivider
        {
            get
            {
                return checkBoxAutoDivider.Checked;
            }

            set
            {
                checkBoxAutoDivider.Checked = value;
            }
        }

        public bool AutoPDFreq
        { 
            get
            {
                return checkBoxAutoPDFreq.Checked;
            }

            set
            {
                checkBoxAutoPDFreq.Checked = value;
            }
        }

        public bool AllowOutOfBoundFreqs
        {
            get
            {
                return checkboxOutBoundFreqs.Checked;
            }

            set
            {
                checkboxOutBoundFreqs.Checked = value;
            }
        }

        public int ActiveSynthesizer 
        { 
            get
            {
                int selectedSynthesizer = GetActiveSynthesizer;
                return selectedSynthesizer;
            }
            
            set
            {
                SelectSynthesizer(value);
            }
        }

        public Decimal FreqMHz 
        { 
            get
            {
                return numTxFreqMHz.Value;
            }

            set
            {
                numTxFreqMHz.Value = value;
            }
        }

        public Decimal IFFreqMHz 
        { 
            get
            {
                return numIFFreqMHz.Value;
            }

            set
            {
                numIFFreqMHz.Value = value;
            }
        }

        private void SetTitleBar(DeviceType deviceType, ModuleType moduleType, int moduleNumber)
        {
            string deviceTypeString;
            
            if(deviceType == DeviceType.BaseStation) 
                deviceTypeString = "Base Station";
            else
                deviceTypeString = "Belt Pack";

            // Example: BaseStation, Rx and moduleNumber 0 give "Base Station Rx #1", since the
            // shown number is one-based.
            this.Text = deviceTypeString + " " + Enum.GetName(typeof(ModuleType), moduleType)  + " #" + (moduleNumber + 1);
        }                

        /// <summary>
        /// Returns the divider for the current m_synthesizer, for example 4 for index 0, or 0 when
        /// auto divider is off; callers only apply the result while the checkbox is checked.
        /// </summary>
        private int AutoAdjustVCODividerEvent(decimal vcoFreqMHz)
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
        /// Reassigning the first control's own IFVCOMHz runs its setter again after an IF change.
        /// Setting numIFFreqMHz then calls back into numericUpDown1_ValueChanged only if the value
        /// actually differs, so this does not loop.
        /// </summary>
        private void ifSL4112Cntrl_IFVCOChangedEvent(decimal vcoFreqMHz)
        {
            decimal origVCOFreqMHz = firstSL4112Cntrl.IFVCOMHz;
            firstSL4112Cntrl.IFVCOMHz = origVCOFreqMHz;

            numIFFreqMHz.Value = vcoFreqMHz;
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            ifSL4112Cntrl.IFVCOMHz = numIFFreqMHz.Value;
        }

        private void firstSL4112Cntrl_IFVCOChangedEvent(decimal vcoFreqMHz)
        {
            // Example: a first VCO of 250 MHz with a 70 MHz IF gives 180 MHz, which is in range;
            // Auto then picks index 1 (Synthesizer 2) and divider 2.
            decimal rfFreqMHz = vcoFreqMHz - ifSL4112Cntrl.IFVCOMHz;

            // An out-of-range result is clamped to the box limits, and the synthesizer, divider
            // and PD rate are left unchanged.
            if (rfFreqMHz < m_minFreq)
            {
                numTxFreqMHz.Value = numTxFreqMHz.Minimum;
            }
            else if (rfFreqMHz > m_maxFreq)
            {
                numTxFreqMHz.Value = numTxFreqMHz.Maximum;
            }
            else
            {
                numTxFreqMHz.Value = vcoFreqMHz - ifSL4112Cntrl.IFVCOMHz;

                if (radioAuto.Checked)
                {
                    SetSynthesizerToUse(numTxFreqMHz.Value);
                }

                if (checkBoxAutoDivider.Checked)
                {
                    int divider = AutoAdjustVCODividerEvent(vcoFreqMHz);
                    firstSL4112Cntrl.IFVCODivider = divider;

                    if (checkBoxAutoPDFreq.Checked)
                    {
                        CalculatePhaseDetectorUpdateRateKHz(divider);
                    }
                }
            }
        }

        private void numTxFreqMHz_ValueChanged(object sender, EventArgs e)
        {
            Control control = (Control) sender;
           
            // Programmatic writes from the VCO handlers happen without focus, so they do not push
            // the value back into the first VCO; the Leave handler covers the final value after
            // editing.
            if (control.Focused)
            {
                // Has control focus so must be user entering new frequency
                UpdateIFVCOMHz();
            }
        }
        
        private void numRefOscMHz_ValueChanged(object sender, EventArgs e)
        {
            // Both stages share the one reference oscillator, so each change is copied to both
            // controls.
            ifSL4112Cntrl.OscillatorFreqMHz = numRefOscMHz.Value;
            firstSL4112Cntrl.OscillatorFreqMHz = numRefOscMHz.Value;
        }

        /// <summary>
        /// Returns 0 for Auto and 1–3 for the manual buttons, and also returns 0 if no button is
        /// checked.
        /// </summary>
        private int GetActiveSynthesizer
        {
            get
            {
                int selectedSynthesizer = 0;

                if (radioAuto.Checked)
                    selectedSynthesizer = 0;
                else if (radioSynth1.Checked)
                    selectedSynthesizer = 1;
                else if (radioSynth2.Checked)
                    selectedSynthesizer = 2;
                else if (radioSynth3.Checked)
                    selectedSynthesizer = 3;

                return selectedSynthesizer;
            }
        }

        private void checkboxOutBoundFreqs_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkboxOutBoundFreqs.Checked)
            {
                m_minFreq = 174.0M;
                m_maxFreq = 216.0M;
            }
            else
            {
                m_minFreq = 150.0M;
                m_maxFreq = 250.0M;
            }
                           
            // Assigning the new limits lets NumericUpDown itself bound later entries. If the value
            // still lies outside the range, the first VCO is retuned to the violated bound plus
            // the IF.
            numTxFreqMHz.Minimum = m_minFreq;
            numTxFreqMHz.Maximum = m_maxFreq;

            if(numTxFreqMHz.Value < m_minFreq)
            {
                firstSL4112Cntrl.IFVCOMHz = m_minFreq + ifSL4112Cntrl.IFVCOMHz;
            }
            else if(numTxFreqMHz.Value > m_maxFreq)
            {
                firstSL4112Cntrl.IFVCOMHz = m_maxFreq + ifSL4112Cntrl.IFVCOMHz;
            }
        }

        private void SetSynthesizerToUse(decimal freqMHz)
        {
            // Rounding to six decimals before comparing keeps values such as 197.3999999 from the
            // decimal VCO subtraction on the expected side of a band edge.
            freqMHz = Math.Round(freqMHz, 6);
            int i;

            // If no band edge is above the frequency, the loop ends with i equal to the table
            // length (2), so frequencies of 197.4 MHz and up select index 2. Example: 190 MHz
            // stops at i = 1.
            for (i = 0; i < m_synthBands.Length; i++)
            {
               if (freqMHz < m_synthBands[i])
               {
                   break;
               }
            }

            SetSynthesizerLabel(i);
        }

        /// <summary>
        /// Updates both the stored zero-based index and the one-based label text, so the two never
        /// disagree.
        /// </summary>
        private void SetSynthesizerLabel(int i)
        {
            m_synthesizer = i;
            snythesizerLabel.Text = "Synthesizer " + (i + 1);
        }

        private void radioSynth2_CheckedChanged(object sender, EventArgs e)
        {
            SetSynthesizerLabel(1);

            if (checkBoxAutoDivider.Checked)
            {
                firstSL4112Cntrl.IFVCODivider = m_synthVCODividers[1];

                if (checkBoxAutoPDFreq.Checked)
                {
                    CalculatePhaseDetectorUpdateRateKHz(firstSL4112Cntrl.IFVCODivider);
                }
            }
        }

        private void radioSynth3_CheckedChanged(object sender, EventArgs e)
        {
            SetSynthesizerLabel(2);

            if (checkBoxAutoDivider.Checked)
            {
                firstSL4112Cntrl.IFVCODivider = m_synthVCODividers[2];

                if (checkBoxAutoPDFreq.Checked)
                {
                    CalculatePhaseDetectorUpdateRateKHz(firstSL4112Cntrl.IFVCODivider);
                }
            }
        }

        private void radioSynth1_CheckedChanged(object sender, EventArgs e)
        {
            SetSynthesizerLabel(0);

            if (checkBoxAutoDivider.Checked)
            {
                firstSL4112Cntrl.IFVCODivider = m_synthVCODividers[0];

                if (checkBoxAutoPDFreq.Checked)
                {
                    CalculatePhaseDetectorUpdateRateKHz(firstSL4112Cntrl.IFVCODivider);

                    if (checkBoxAutoPDFreq.Checked)
                    {
                        CalculatePhaseDetectorUpdateRateKHz(firstSL4112Cntrl.IFVCODivider);
                    }
                }
            }
        }

        private void radioAuto_CheckedChanged(object sender, EventArgs e)
        {
            SetSynthesizerToUse(numTxFreqMHz.Value);
        }

        private void Default()
        {
            // The auto options are switched off while defaults are written, so their handlers do
            // not recompute the divider or PD rate from half-updated registers. Turning them back
            // on afterwards re-runs those handlers against the new registers.
            bool autoVCODivider = checkBoxAutoDivider.Checked;
            bool autoPDFreq = checkBoxAutoPDFreq.Checked;

            if (autoVCODivider)
            {
                checkBoxAutoDivider.Checked = false;
            }

            if (autoPDFreq)
            {
                checkBoxAutoPDFreq.Checked = false;
            }

            numRefOscMHz.Value = 24;
            // Clearing this first resets m_minFreq to 174, so the first VCO is set to 174 + 70 =
            // 244 MHz below.
            checkboxOutBoundFreqs.Checked = false;
            ifSL4112Cntrl.RegisterValues = new uint[9] { 0x03C040, 0x000001, 0x000022, 0X000003, 0X000004, 0X003025, 0X000006, 0X000007, 0X000218 };
            ifSL4112Cntrl.IFVCOMHz = 70;
            firstSL4112Cntrl.RegisterValues = new uint[9] { 0x038040, 0x000301, 0x000022, 0X000003, 0X000004, 0X026205, 0X000006, 0X000007, 0X003C08 };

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

            firstSL4112Cntrl.IFVCOMHz = m_minFreq + 70;
            // Setting Auto reselects the synthesizer from the current frequency; if Auto was
            // already checked, no CheckedChanged fires.
            radioAuto.Checked = true;
        }        

        private void btnDefault_Click(object sender, EventArgs e)
        {
            Default();
        }

        private void checkBoxAutoDivider_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAutoDivider.Checked)
            {
                int divider = AutoAdjustVCODividerEvent(numTxFreqMHz.Value);
                firstSL4112Cntrl.IFVCODivider = divider;

                if (checkBoxAutoPDFreq.Checked)
                {
                    CalculatePhaseDetectorUpdateRateKHz(firstSL4112Cntrl.IFVCODivider);
                }
            }

             // While auto divider is on, the first control's own divider editing is disabled, so
             // the dialog is the only thing that sets it.
             firstSL4112Cntrl.VCODividerEnable =  !checkBoxAutoDivider.Checked;
        }

        private void BtnLoadAll_Click(object sender, EventArgs e)
        {
            // convert from MHz to Hz
            double temp = (double) numTxFreqMHz.Value;
            // The cast truncates toward zero, for example 190.5 MHz becomes 190500000 Hz; the
            // allowed ranges stay well inside uint.
            uint uFreqHz = (uint) (temp * 1000000.0);

            ModuleInfo moduleInfo = new ModuleInfo(m_moduleId, uFreqHz);
            // The IF synthesizer is always sent as index 3, while the first stage is sent as the
            // current zero-based m_synthesizer (0–2).
            moduleInfo.AddSynthesizer(new SynthesizerValues(SynthesizerType.SL4112, 3, ifSL4112Cntrl.RegisterValues));
            moduleInfo.AddSynthesizer(new SynthesizerValues(SynthesizerType.SL4112, (int) m_synthesizer, firstSL4112Cntrl.RegisterValues));

            if (m_loadEvent != null) m_loadEvent(moduleInfo);
        }

        /// <summary>
        /// KeyPreview is set on the form, so Ctrl+L and Ctrl+D reach this handler even when a child
        /// control has focus. PerformClick does nothing while Load All is disabled.
        /// </summary>
        private void BaseStationPopup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if(e.KeyCode == Keys.L)
                {
                    BtnLoadAll.PerformClick();
                    e.Handled = true;
                }
                else if(e.KeyCode == Keys.D)
                {
                    btnDefault.PerformClick();
                    e.Handled = true;
                }
            }
        }

        private void SelectSynthesizer(int selectedSynthesizer)
        {
            // Maps the ActiveSynthesizer numbering (0 = Auto, 1–3 = #1–#3) to radio buttons, and
            // any other value falls back to Auto.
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
        /// The order matters here. The range is set first so that assigning freqMHz cannot fall
        /// outside numTxFreqMHz's Minimum/Maximum and throw. Auto divider is turned off and Auto is
        /// selected so that loading the registers does not overwrite the stored divider. The auto
        /// options are restored only after the registers and frequencies are in place.
        /// </summary>
        public void InitializeRFModule(decimal refOscFreqMHz, bool autoVCODivider, bool autoPDFreq, 
                                                   bool allowOutOfBoundFreqs, int selectedSynthesizer, 
                                                   decimal freqMHz, decimal ifFreqMHz, uint[] firstRegsSynthesizer, uint[] ifRegsSynthesizer)
        {
            checkboxOutBoundFreqs.Checked = allowOutOfBoundFreqs;

            checkBoxAutoDivider.Checked = false;
            radioAuto.Checked = true;

            firstSL4112Cntrl.RegisterValues = firstRegsSynthesizer;
            ifSL4112Cntrl.RegisterValues = ifRegsSynthesizer;

            SelectSynthesizer(selectedSynthesizer);
           
            numRefOscMHz.Value = refOscFreqMHz;
            numIFFreqMHz.Value = ifFreqMHz;

            // This is a programmatic write, so it does not retune the first VCO; that VCO is set
            // explicitly at the end as the frequency plus the IF VCO.
            numTxFreqMHz.Value = freqMHz;
            firstSL4112Cntrl.RecalculatePhaseDetectFreq();

            checkBoxAutoDivider.Checked = autoVCODivider;
            checkBoxAutoPDFreq.Checked = autoPDFreq;

            firstSL4112Cntrl.IFVCOMHz = freqMHz + ifSL4112Cntrl.IFVCOMHz;
        }

        public bool Connected
        { 
            set
            {
                BtnLoadAll.Enabled = value;
            }
        }

        /// <summary>
        /// Adding a handler replaces any previous one and enables Load All; removing one disables
        /// the button.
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

        private void checkBoxPDFreq_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAutoPDFreq.Checked)
            {
                CalculatePhaseDetectorUpdateRateKHz(firstSL4112Cntrl.IFVCODivider);
            }

            // While auto PD is on, the first control's manual R/PD-frequency editing is disabled.
            firstSL4112Cntrl.RValueAndPDFrequecyEnable = !checkBoxAutoPDFreq.Checked;
        }

        private void CalculatePhaseDetectorUpdateRateKHz(int divider)
        {
            if (!m_pdFreqUpdating)
            {
                m_pdFreqUpdating = true;

                decimal origVCOFreqMHz = firstSL4112Cntrl.IFVCOMHz;
                // The rate is the reference in kHz divided by 960 / divider using integer
                // division. Example: 24 MHz with divider 4 gives 24000 / 240 = 100 kHz, and
                // divider 2 gives 50 kHz. A divider of 0 throws DivideByZeroException.
                firstSL4112Cntrl.PhaseDetectorUpdateRateKHzWithoutAdjustment = (RefOscFreqMHz * 1000.0M) / (960 / divider);
                // The VCO frequency is saved before changing the PD rate and restored afterwards,
                // so the tuned frequency is kept.
                firstSL4112Cntrl.IFVCOMHz = origVCOFreqMHz;
                m_pdFreqUpdating = false;
            }
        }

        private void ifSL4112Cntrl_Load_1(object sender, EventArgs e)
        {
        }

        private void UpdateIFVCOMHz()
        {
            if (!m_freqUpdating)
            {
                m_freqUpdating = true;

                // The first VCO is the wanted frequency plus the IF VCO, for example 174 + 70 =
                // 244 MHz.
                firstSL4112Cntrl.IFVCOMHz = numTxFreqMHz.Value + ifSL4112Cntrl.IFVCOMHz;

                // With bounds enforced, a value outside m_minFreq–m_maxFreq is pulled back to the
                // bound, and the VCO is retuned to match.
                if (!checkboxOutBoundFreqs.Checked)
                {
                    if (numTxFreqMHz.Value < m_minFreq)
                    {
                        numTxFreqMHz.Value = m_minFreq;
                        firstSL4112Cntrl.IFVCOMHz = m_minFreq + ifSL4112Cntrl.IFVCOMHz;
                    }
                    else if (numTxFreqMHz.Value > m_maxFreq)
                    {
                        numTxFreqMHz.Value = m_maxFreq;
                        firstSL4112Cntrl.IFVCOMHz = m_maxFreq + ifSL4112Cntrl.IFVCOMHz;
                    }
                }

                m_freqUpdating = false;
            }
        }

        private void numTxFreqMHz_Leave(object sender, EventArgs e)
        {
            UpdateIFVCOMHz();
        } 
    }
}
