/*
 * Provides a window for one base-station module that edits a single SL4112 synthesizer register
 * set and keeps the frequency box and the synthesizer control in step. A VCO frequency is always
 * the displayed frequency multiplied by m_mixerDivider, in both directions: user edits are
 * multiplied and sent to the control, and VCO changes reported by the control are divided and
 * shown. The frequency also picks a synthesizer band and its VCO divider unless a radio button
 * fixes one. Load All packs the frequency, the band index and the registers into a ModuleInfo for
 * the subscribed LoadModuleEvent handler. InitializeRFModule and Default set the controls in a
 * fixed order because each checkbox and radio handler pushes values into the synthesizer control.
 */
using System;
using System.Windows.Forms;
namespace DirectTune
{
    public partial class DirectTuneBaseLTMixer1GDlg : Form , TxRxModuleInterface
    {
        /// <summary>
        /// Type fields and the band tables are set before InitializeComponent; the
        /// control-dependent wiring follows it, because sL4112SimplifiedCntrl does not exist until
        /// then.
        /// </summary>
        public DirectTuneBaseLTMixer1GDlg(int moduleId, int TxRxNumber)
        {
            m_deviceType = DeviceType.BaseStation;
            m_moduleType = ModuleType.Rx;
            m_txRxNumber = TxRxNumber;

            // One VCO divider per band index 0..2, read only when Auto Adjust VCO Divider is
            // checked.
            m_synthVCODividers = new int[] { 2, 2, 2 };
            // Band edges in MHz: below 180 is index 0, from 180 to below 197.4 is index 1, from
            // 197.4 up is index 2.
            m_synthBands = new decimal[]{
                     180,
                     197.4M};

            InitializeComponent();

            // Replaces the designer's ExternalDivider of 1 with the mixer divider, 2.
            sL4112SimplifiedCntrl.ExternalDivider = (int)m_mixerDivider;

            m_moduleId = moduleId;
            SetTitleBar(m_deviceType, m_moduleType, TxRxNumber);

            sL4112SimplifiedCntrl.AutoAdjustVCODividerEvent += AutoAdjustVCODividerEvent;
            sL4112SimplifiedCntrl.IFDividerChangedEvent += IFDividerChangedEvent;
            sL4112SimplifiedCntrl.IFVCOChangedEvent += sL4112SimplifiedCntrl_IFVCOChangedEvent;
        }

        /// <summary>
        /// Stores the divider the control reports back into the control's own IFVCODivider
        /// property.
        /// </summary>
        void IFDividerChangedEvent(int divider)
        {
            sL4112SimplifiedCntrl.IFVCODivider = divider;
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

        /// <summary>
        /// Must lie in the box's 8–36 MHz range or NumericUpDown throws; setting it raises
        /// numRefOscMHz_ValueChanged.
        /// </summary>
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

        public uint[] FirstSynthesizerRegisters
        {
            get
            {
                // Returns the control's current register array as it stands, not a new array built
                // here.
                return sL4112SimplifiedCntrl.RegisterValues;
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

        /// <summary>
        /// Numbers are 0 for Auto and 1–3 for the manual radios, unlike m_synthesizer, which is the
        /// 0-based band index.
        /// </summary>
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

        public decimal FreqMHz
        {
            get
            {
                return numTxFreqMHz.Value;
            }
            set
            {
                // Must lie within numTxFreqMHz's current Minimum/Maximum or NumericUpDown throws.
                numTxFreqMHz.Value = value;
            }
        }

        #region Set Frequency Tab

        //---------------------------------------------------------------------
        //    Instance Methods
        //---------------------------------------------------------------------
        //
        //---------------------------------------------------------------------
        private void SetTitleBar(
            DeviceType deviceType,
            ModuleType moduleType,
            int moduleNumber
            )
        {
            string deviceName;

            if (deviceType == DeviceType.BaseStation)
            {
                deviceName = "Base Station";
            }
            else
            {
                deviceName = "Belt Pack";
            }

            // Produces for example "Base Station Rx #1" for module number 0, since the number
            // shown is one more than the index.
            this.Text = deviceName + " " + (Enum.GetName(typeof(ModuleType), moduleType)) + " #" + (moduleNumber + 1);
        }

        /// <summary>
        /// Hands the control the divider of the current band, or 0 when auto adjust is off; the
        /// vcoFreqMHz argument plays no part in the result.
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

        private void sL4112SimplifiedCntrl_Load(object sender, EventArgs e)
        {

        }

        private void ifSL4112Cntrl_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs when the control reports a new VCO frequency; dividing by the mixer divider gives
        /// the display value, e.g. 380 MHz becomes 190 MHz.
        /// </summary>
        private void sL4112SimplifiedCntrl_IFVCOChangedEvent(decimal vcoFreqMHz)
        {
            decimal txFreqMHz = vcoFreqMHz;
            txFreqMHz /= m_mixerDivider;

            // Below the allowed range the display is clamped to Minimum, and the clamped value
            // times two is sent back, except while m_initializing is set.
            if (txFreqMHz < m_minFreq)
            {                
                numTxFreqMHz.Value = numTxFreqMHz.Minimum;
                if (!m_initializing)
                    sL4112SimplifiedCntrl.SetFreqMHz(numTxFreqMHz.Value * m_mixerDivider);
            }
            else if (txFreqMHz > m_maxFreq)
            {
                numTxFreqMHz.Value = numTxFreqMHz.Maximum;
                if (!m_initializing)
                    sL4112SimplifiedCntrl.SetFreqMHz(numTxFreqMHz.Value * m_mixerDivider);
            }
            else
            {
                // The focus check in numTxFreqMHz_ValueChanged keeps this programmatic change from
                // being echoed back to the control.
                numTxFreqMHz.Value = txFreqMHz;
                if (radioAuto.Checked)
                {                    
                    SetSynthesizerToUse(numTxFreqMHz.Value);
                }

                if (checkBoxAutoDivider.Checked)
                {
                    
                }
            }
        }

        /// <summary>
        /// Only a change made while the box has focus, that is a user edit, is converted and sent,
        /// e.g. 190 MHz sends 380 MHz.
        /// </summary>
        private void numTxFreqMHz_ValueChanged(object sender, EventArgs e)
        {
            Control ctl = (Control)sender;

            if (ctl.Focused)
            {
                sL4112SimplifiedCntrl.SetFreqMHz(numTxFreqMHz.Value * m_mixerDivider);
            }
        }

        private void numRefOscMHz_ValueChanged(object sender, EventArgs e)
        {
            // MHz to Hz, e.g. 24 becomes 24000000, the designer's default.
            sL4112SimplifiedCntrl.OscillatorFrequencyHz =
                (UInt32)(numRefOscMHz.Value * 1000000);
        }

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
        /// Reference oscillator editing is enabled only with out-of-bound frequencies allowed;
        /// leaving that mode restores 174–216 MHz and a 24 MHz oscillator.
        /// </summary>
        private void checkboxOutBoundFreqs_CheckedChanged(object sender, EventArgs e)
        {
            numRefOscMHz.Enabled = checkboxOutBoundFreqs.Checked;

            if (!checkboxOutBoundFreqs.Checked)
            {
                m_minFreq = 174.0M;
                m_maxFreq = 216.0M;
                numRefOscMHz.Value = 24.0M;
            }
            else
            {
                m_minFreq = 0.0M;
                m_maxFreq = 100000.0M;
            }

            // NumericUpDown itself pulls Value into a new Minimum/Maximum range when these are
            // set.
            numTxFreqMHz.Minimum = m_minFreq;
            numTxFreqMHz.Maximum = m_maxFreq;

            // Resends the display frequency, or the nearer range limit, times the mixer divider,
            // so the control matches the new range.
            if (numTxFreqMHz.Value < m_minFreq)
            {
                sL4112SimplifiedCntrl.SetFreqMHz(m_minFreq * m_mixerDivider);
            }
            else if (numTxFreqMHz.Value > m_maxFreq)
            {
                sL4112SimplifiedCntrl.SetFreqMHz(m_maxFreq * m_mixerDivider);
            }
            else
            {
                sL4112SimplifiedCntrl.SetFreqMHz(numTxFreqMHz.Value * m_mixerDivider);
            }
        }
      
        private void SetSynthesizerToUse(
            decimal freqMHz
            )
        {
            // Rounding to six places first makes 179.9999999 count as 180.000000 and therefore
            // select band index 1.
            freqMHz = Math.Round(freqMHz, 6);

            int i = 0;
            // Stops at the first edge above the frequency; when none is, i ends at the table
            // length, 2, the last band: 200 MHz gives "Synthesizer 3".
            for (; i < m_synthBands.Length; i++)
            {
                if (freqMHz < this.m_synthBands[i])
                {
                    break;
                }
            }    
            SetSynthesizerLabel(i);
        }
        
        private void SetSynthesizerLabel(
            int i
            )
        {
            // Stores the 0-based index and shows it one higher, so index 0 reads "Synthesizer 1".
            m_synthesizer = i;
            snythesizerLabel.Text = "Synthesizer " + (i + 1);
        }

        /// <summary>
        /// CheckedChanged fires on checking and unchecking alike, and this handler does not test
        /// Checked.
        /// </summary>
        private void radioSynth2_CheckedChanged(object sender, EventArgs e)
        {
            SetSynthesizerLabel(1);

            if (checkBoxAutoDivider.Checked)
            {
                sL4112SimplifiedCntrl.IFVCODivider = m_synthVCODividers[1];
            }
        }

        private void radioSynth3_CheckedChanged(object sender, EventArgs e)
        {
            SetSynthesizerLabel(2);

            if (checkBoxAutoDivider.Checked)
            {
                sL4112SimplifiedCntrl.IFVCODivider = m_synthVCODividers[2];
            }
        }

        private void radioSynth1_CheckedChanged(object sender, EventArgs e)
        {
            SetSynthesizerLabel(0);

            if (checkBoxAutoDivider.Checked)
            {
                sL4112SimplifiedCntrl.IFVCODivider = m_synthVCODividers[0];
            }
        }

        /// <summary>
        /// Recomputes the band from the displayed frequency, so Auto immediately reflects the
        /// current value.
        /// </summary>
        private void radioAuto_CheckedChanged(object sender, EventArgs e)
        {
            SetSynthesizerToUse(numTxFreqMHz.Value);
        }

        
      
        
        /// <summary>
        /// Auto divider is cleared first and restored at the end so its handler runs again against
        /// the reloaded registers and reapplies the band divider.
        /// </summary>
        private void Default()
        {
            bool autoDividerChecked = checkBoxAutoDivider.Checked;

            if (autoDividerChecked)
            {
                checkBoxAutoDivider.Checked = false;
            }

            numRefOscMHz.Value = 24.0M;

            checkboxOutBoundFreqs.Checked = false;

            // While set, a VCO frequency outside the range reported during the register reload
            // only clamps the display and is not written back to the control.
            m_initializing = true;

            uint[] Synthesizer1regsDirect = new uint[]{
                                        0x034040,
                                        0x000041,
                                        0x000072,
                                        0x01DE23,
                                        0x017704,
                                        0x087F05,
                                        0x0003C6,
                                        0x0003C7,
                                        0x004B08
                                    };

            sL4112SimplifiedCntrl.RegisterValues = Synthesizer1regsDirect;
            
            checkBoxAutoDivider.Checked = autoDividerChecked;

            radioAuto.Checked = true;

            m_initializing = false;
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            Default();
        }

        /// <summary>
        /// When checked, the band divider is pushed and manual divider editing in the control is
        /// disabled; when unchecked, editing is re-enabled and the current divider is left as it
        /// is.
        /// </summary>
        private void checkBoxAutoDivider_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAutoDivider.Checked)
            {
                int divider = AutoAdjustVCODividerEvent(numTxFreqMHz.Value);
                sL4112SimplifiedCntrl.IFVCODivider = divider;
            }

            sL4112SimplifiedCntrl.VCODividerEnable = !checkBoxAutoDivider.Checked;
        }
  
        /// <summary>
        /// Converts the display value in MHz to whole Hz through double, e.g. 190.5 becomes
        /// 190500000, then sends it with the band index and a single SL4112 register set.
        /// </summary>
        private void BtnLoadAll_Click(object sender, EventArgs e)
        {     
            double d = (double)(double)numTxFreqMHz.Value;
            UInt32 vcoFreqHz = (UInt32)(d * 1000000);

            ModuleInfo moduleInfo = new ModuleInfo(m_moduleId, vcoFreqHz);

            moduleInfo.AddSynthesizer(new SynthesizerValues(SynthesizerType.SL4112, m_synthesizer, sL4112SimplifiedCntrl.RegisterValues));

            if (m_loadEvent != null)
                m_loadEvent(moduleInfo);
        }

        /// <summary>
        /// KeyPreview is on, so Ctrl+L and Ctrl+D reach the form whichever control has focus;
        /// PerformClick does nothing while the button is disabled.
        /// </summary>
        private void BaseStationPopup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.L)
                {
                    this.BtnLoadAll.PerformClick();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.D)
                {
                    this.btnDefault.PerformClick();
                    e.Handled = true;
                }
            }
        }

        #endregion

        #region Module Interface
        /// <summary>
        /// Any value other than 1–3 falls back to Auto.
        /// </summary>
        private void SelectSynthesizer(int selectedSynthesizer)
        {
            switch (selectedSynthesizer)
            {
                case 0:
                    radioAuto.Checked = true;
                    return;
                case 1:
                    radioSynth1.Checked = true;
                    return;
                case 2:
                    radioSynth2.Checked = true;
                    return;
                case 3:
                    radioSynth3.Checked = true;
                    return;
                default:
                    radioAuto.Checked = true;
                    return;
            }
        }

        /// <summary>
        /// Of the parameters, only the reference oscillator, the divider, range and synthesizer
        /// choices, the frequency and firstRegsSynthesizer are applied. The range is set first so
        /// that freqMHz and refOscFreqMHz fit it, and registers load with auto divider off and Auto
        /// selected. The frequency is set again after the divider is restored, so it ends at
        /// freqMHz if the divider change alters the display.
        /// </summary>
        public void InitializeRFModule(
            decimal refOscFreqMHz,
            Boolean fixCMX994Divider,
            Boolean autoVCODivider,
            Boolean autoPDFreq,
            Boolean allowOutOfBoundFreqs,
            int selectedSynthesizer,
            decimal freqMHz,
            decimal ifFreqMHz,
            UInt32[] firstRegsSynthesizer,
            UInt32[] cmx994Regs
            )
        {
            checkboxOutBoundFreqs.Checked =
                allowOutOfBoundFreqs;

            checkBoxAutoDivider.Checked = false;
            radioAuto.Checked = true;
           
            sL4112SimplifiedCntrl.RegisterValues = firstRegsSynthesizer;
            numRefOscMHz.Value = refOscFreqMHz;

            numTxFreqMHz.Value = freqMHz;

            checkBoxAutoDivider.Checked =
                autoVCODivider;

            numTxFreqMHz.Value = freqMHz;

            SelectSynthesizer(selectedSynthesizer);
        }

        public bool Connected
        {
            set
            {
                this.BtnLoadAll.Enabled = value;
            }
        }

        /// <summary>
        /// Add assigns rather than combines, so only the latest handler is kept; adding enables
        /// Load All and removing disables it.
        /// </summary>
        public event LoadModuleEvent LoadModuleEvent
        {
            add
            {
                this.m_loadEvent = value;

                this.BtnLoadAll.Enabled = true;
            }
            remove
            {
                this.m_loadEvent -= value;
                this.BtnLoadAll.Enabled = false;
            }
        }
        #endregion
        #region Private/Internal Methods

        private void CalculatePhaseDetectorUpdateRateKHz(int divider)
        {
        }
        #endregion

        #region proteced and private block

        //---------------------------------------------------------------------
        //    Fields
        //---------------------------------------------------------------------

        private LoadModuleEvent m_loadEvent;

        private int m_moduleId;

        private int m_txRxNumber;

        /// <summary>
        /// Zero-based band index, set only through SetSynthesizerLabel; it picks the divider and is
        /// sent by Load All.
        /// </summary>
        private int m_synthesizer = 0;

        private decimal[] m_synthBands;

        private int[] m_synthVCODividers;

        /// <summary>
        /// These two mirror numTxFreqMHz's Minimum/Maximum: 174–216 MHz normally, 0–100000 MHz with
        /// out-of-bound frequencies allowed.
        /// </summary>
        private decimal m_minFreq = 174.0M;

        private decimal m_maxFreq = 216.0M;

        /// <summary>
        /// Factor between the displayed frequency and the synthesizer's VCO frequency; it also
        /// becomes the control's ExternalDivider.
        /// </summary>
        private decimal m_mixerDivider = 2.0M;

        private DeviceType m_deviceType;

        private ModuleType m_moduleType;

        private bool m_freqUpdating = false;

        private bool m_pdFreqUpdating = false;

        /// <summary>
        /// True only inside Default, so that clamping in sL4112SimplifiedCntrl_IFVCOChangedEvent
        /// does not write back to the control.
        /// </summary>
        private bool m_initializing = false;

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
