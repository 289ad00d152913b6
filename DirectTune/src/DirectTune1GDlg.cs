/*
 * Hosts an SL4112Cntrl synthesizer editor and keeps it in step with a frequency box, a
 * reference-oscillator box, a synthesizer selector and the auto-divider, auto-PD and out-of-bound
 * options. The constructor picks band limits, synthesizer bands and per-synthesizer VCO dividers
 * from the device and module type, then loads default registers. Frequency edits, whether typed in
 * the box (UpdateIFVCOMHz) or made on the control (IFVCOChanged), are clamped to the band unless
 * out-of-bound is allowed, choose a synthesizer when Auto is selected, and may reset the divider
 * and phase-detector rate. The m_freqUpdating and m_pdFreqUpdating flags stop these paths from
 * re-entering each other while they write back to the control or the box. Load All packs the
 * frequency in Hz and the register values into a ModuleInfo and raises LoadModuleEvent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DirectTune
{
    /// <summary>
    /// This is the dialog box for the 1 GHz Base Station Transmitter. Make sure the
    /// reference oscillator matches.
    /// Note: Tx Freq must be between 470 MHz and 698 MHz.
    ///       RefOsc must be between 8 MHz and 36 MHz.
    /// </summary>
    public partial class DirectTune1GDlg : Form, TxRxModuleInterface
    {
        /// <summary>
        /// Holds every handler added through the LoadModuleEvent accessors; null until the first
        /// one is added.
        /// </summary>
        LoadModuleEvent     m_loadEvent = null;
        int                 m_moduleId;
        int                 m_txRxNumber;
        DeviceType          m_deviceType;
        ModuleType          m_moduleType;

        public decimal RefOscFreqMHz
        {
            get { return numRefOscMHz.Value; }
            set { numRefOscMHz.Value = value; }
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
        /// 0 means Auto and 1 to 4 mean a fixed synthesizer; the setter goes through
        /// SelectSynthesizer, so any other value selects Auto.
        /// </summary>
        public int ActiveSynthesizer
        {
            get { return GetActiveSynthesizer; }
            set { SelectSynthesizer(value); }
        }

        public decimal FreqMHz
        {
            get { return numTxFreqMHz.Value; }
            set { numTxFreqMHz.Value = value; }
        }

        /// <summary>
        /// Returns the control's register array as it comes from RegisterValues; these are the
        /// values BtnLoadAll_Click sends.
        /// </summary>
        public uint[] SynthesizerRegisters
        {
            get { return sL4112Cntrl1.RegisterValues; }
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
        /// Runs when the divider is changed on the control itself; the phase-detector rate follows
        /// the new divider only while auto PD is on.
        /// </summary>
        private void IFDividerChangedEvent(int divider)
        {
            if (checkBoxAutoPDFreq.Checked)
            {
                CalculatePhaseDetectorUpdateRateKHz(divider);
            }
        }

        /// <summary>
        /// Maps the radio buttons to 0 for Auto and 1 to 4 for the synthesizers; if none is checked
        /// it also returns 0.
        /// </summary>
        private int GetActiveSynthesizer
        {
            get
            {
                int selected = 0;

                if (radioAuto.Checked)
                {
                    selected = 0;
                }
                else if (radioSynth1.Checked)
                {
                    selected = 1;

                }
                else if (radioSynth2.Checked)
                {
                    selected = 2;

                }
                else if (radioSynth3.Checked)
                {
                    selected = 3;

                }
                else if (radioSynth4.Checked)
                {
                    selected = 4;

                }

                return selected;
            }
        }

        private enum CompositeType
        {
            BaseTx,
            BaseRx,
            BeltTx,
            BeltRx
        };

        private CompositeType m_compositeType;
        /// <summary>
        /// One-based synthesizer number set by SetSynthesizerLabel; callers subtract 1 to index
        /// m_synthVCODividers or to send a zero-based index.
        /// </summary>
        private int m_synthesizer = 1;
        /// <summary>
        /// Ascending band edges in MHz; a frequency below entry i belongs to synthesizer i+1, and
        /// one at or above the last belongs to the last synthesizer.
        /// </summary>
        private decimal[] m_synthBands;
        /// <summary>
        /// VCO divider for each synthesizer; it must hold one more entry than m_synthBands so the
        /// index from GetDivider never runs past the end.
        /// </summary>
        private int[] m_synthVCODividers;


        /// <summary>
        /// Any device other than BaseStation counts as a belt pack, and any module other than Tx
        /// counts as Rx.
        /// </summary>
        private CompositeType ConstructCompositeType(DeviceType deviceType, ModuleType moduleType)
        {
            CompositeType ct;

            if (deviceType == DeviceType.BaseStation)
            {
                if (moduleType == ModuleType.Tx)
                {
                    ct = CompositeType.BaseTx;
                }
                else
                {
                    ct = CompositeType.BaseRx;
                }
            }
            else
            {
                if (moduleType == ModuleType.Tx)
                {
                    ct = CompositeType.BeltTx;
                }
                else
                {
                    ct = CompositeType.BeltRx;
                }
            }

            return ct;
        }

        /// <summary>
        /// Band limits in MHz used for clamping and passed to the control; these defaults stay for
        /// BaseTx and BeltRx.
        /// </summary>
        private decimal m_minFreq = 470.0M;
        private decimal m_maxFreq = 698.0M;

        /// <summary>
        /// Applies the per-type band, synthesizer table and labels on top of the constructor
        /// defaults, so it has to run after InitializeComponent and Default.
        /// </summary>
        private void Configure(CompositeType type)
        {
            switch (type)
            {
                // BaseRx and BeltTx use the 174 to 216 MHz band with three synthesizers; the
                // fourth radio button is hidden, so the group box shrinks by 40 and shifts 25 to
                // the right.
                case CompositeType.BaseRx:
                    {
                        m_minFreq = 174.0M;
                        m_maxFreq = 216.0M;
                        radioSynth4.Visible = false;
                        numTxFreqMHz.Value = 174.0M;

                        m_synthVCODividers = new int[3] { 4, 4, 4 };
                        m_synthBands = new decimal[2] { 180.0M, 194.0M };
                        // Setting IFVCOMHz here replaces the 470 MHz that Default wrote before
                        // Configure ran.
                        sL4112Cntrl1.IFVCOMHz = 174.0M;

                        //move the boxes
                        groupBoxSynth.Size = new Size(groupBoxSynth.Width - 40, groupBoxSynth.Height);
                        groupBoxSynth.Location = new Point(groupBoxSynth.Location.X + 25, groupBoxSynth.Location.Y);
                        groupBoxFreq.Text = "Set Rx Frequency";
                        freqLabel.Text = "Rx Freq:";
                    }
                    break;
                case CompositeType.BeltTx:
                    {
                        m_minFreq = 174.0M;
                        m_maxFreq = 216.0M;
                        radioSynth4.Visible = false;
                        numTxFreqMHz.Value = 174.0M;

                        m_synthVCODividers = new int[3] { 4, 4, 4 };
                        m_synthBands = new decimal[2] { 180.0M, 194.0M };
                        sL4112Cntrl1.IFVCOMHz = 174.0M;

                        //move the boxes
                        groupBoxSynth.Size = new Size(groupBoxSynth.Width - 40, groupBoxSynth.Height);
                        groupBoxSynth.Location = new Point(groupBoxSynth.Location.X + 25, groupBoxSynth.Location.Y);
                        // BeltTx uses a 5 kHz base for the automatic phase-detector rate, so a
                        // divider of 4 gives 20 kHz; every other type keeps 15 kHz.
                        m_autoPDKHz = 5;
                        groupBoxFreq.Text = "Set Tx Frequency";
                        freqLabel.Text = "Tx Freq:";
                    }
                    break;

                case CompositeType.BaseTx:
                    groupBoxFreq.Text = "Set Tx Frequency";
                    freqLabel.Text = "Tx Freq:";
                    break;

                case CompositeType.BeltRx:
                    groupBoxFreq.Text = "Set Rx Frequency";
                    freqLabel.Text = "Rx Freq:";
                    break;
            }

            // Once the tables are in place, the divider for the current synthesizer is reapplied
            // if auto divider is on.
            if (checkBoxAutoDivider.Checked)
            {
                int divider = AutoAdjustVCODividerEvent(numTxFreqMHz.Value);

                sL4112Cntrl1.IFVCODivider = divider;

                if (checkBoxAutoPDFreq.Checked)
                {
                    CalculatePhaseDetectorUpdateRateKHz(divider);
                }
            }
        }

        /// <summary>
        /// BS or Beltpack
        /// Tx or Rx
        /// module Number
        /// </summary>
        public DirectTune1GDlg(DeviceType deviceType, ModuleType moduleType, int moduleId, int TxRxNumber)
        {
            m_deviceType = deviceType;
            m_moduleType = moduleType;
            m_txRxNumber = TxRxNumber;
            // Base Station Tx tables: below 500 MHz divider 2 (synthesizer 1), and from 500 MHz up
            // divider 1 (synthesizers 2 to 4). Configure may replace them.
            m_synthVCODividers = new int[4] { 2, 1, 1, 1 };
            m_synthBands = new decimal[3] { 500.0M, 559.0M, 625.0M };

            m_compositeType = ConstructCompositeType(deviceType, moduleType);

            // The handlers below and the calls to Default and Configure use the designer controls,
            // so they come after InitializeComponent.
            InitializeComponent();

            sL4112Cntrl1.AutoAdjustVCODividerEvent += new SL4112Cntrl.AutoAdjustVCODividerDelegate(AutoAdjustVCODividerEvent);
            sL4112Cntrl1.IFDividerChangedEvent += new SL4112Cntrl.IFDividerChangedDelegate(this.IFDividerChangedEvent);
            sL4112Cntrl1.IFVCOChangedEvent += new SL4112Cntrl.FreqMHzChangedDelegate(this.IFVCOChanged);
            Default();
            Configure(m_compositeType);

            m_moduleId = moduleId;

            SetTitleBar(deviceType, moduleType, TxRxNumber);

            // Passes the band chosen in Configure to the control; the designer values (174 to 216)
            // stay only when Configure changed nothing.
            sL4112Cntrl1.MaxFreqMHz = m_maxFreq;
            sL4112Cntrl1.MinFreqMHz = m_minFreq;
        }

        private void SetTitleBar(DeviceType deviceType, ModuleType moduleType, int moduleNumber)
        {
            string moduleTypeName;

            if (deviceType == DeviceType.BaseStation)
            {
                moduleTypeName = "Base Station";
            }
            else
            {
                moduleTypeName = "Belt Pack";
            }

            // The number shown is one-based, so BaseStation, Tx and 0 give "Base Station Tx #1".
            Text = moduleTypeName + " " + Enum.GetName(typeof(ModuleType),moduleType) + " #" + (moduleNumber + 1).ToString();
        }
        /// <summary>
        /// When out-of-bound is switched off, a frequency outside the band is clamped by writing
        /// the limit to the control rather than to the box.
        /// </summary>
        private void checkboxOutBoundFreqs_CheckedChanged(object sender, EventArgs e)
        {
            //check if out of bounds, set to in bounds if need be.
            if (checkboxOutBoundFreqs.Checked == false)
            {
                if (numTxFreqMHz.Value < m_minFreq)
                {
                    sL4112Cntrl1.IFVCOMHz = m_minFreq;
                }
                else if (numTxFreqMHz.Value > m_maxFreq)
                {
                    sL4112Cntrl1.IFVCOMHz = m_maxFreq;
                }
            }
        }
        /// <summary>
        /// Chooses the divider by the current synthesizer, not by frequency: with BaseTx tables and
        /// synthesizer 1 this returns 2. It returns 0 while auto divider is off.
        /// </summary>
        private int AutoAdjustVCODividerEvent(decimal vcoFreqMHz)
        {
            int divider = 0;

            if (checkBoxAutoDivider.Checked)
            {
                divider = m_synthVCODividers[m_synthesizer - 1];
            }

            return divider;
        }

        /// <summary>
        /// Base kHz that CalculatePhaseDetectorUpdateRateKHz multiplies by the divider.
        /// </summary>
        private int m_autoPDKHz = 15;
        private bool m_freqUpdating = false;
        private bool m_pdFreqUpdating = false;
        /// <summary>
        /// Handles frequency changes reported by the control and brings the box, the synthesizer
        /// choice and the divider in line; the flag ignores reports raised by its own writes and by
        /// UpdateIFVCOMHz.
        /// </summary>
        private void IFVCOChanged(decimal vcoFreqMHz)
        {
            //Validate the frequency is in bounds
            
            if (m_freqUpdating == false)
            {
                m_freqUpdating = true;

                // Clamps to the band unless out-of-bound is allowed; for example 150 MHz with a
                // 174 to 216 band is written back as 174 and used from then on.
                if (checkboxOutBoundFreqs.Checked == false && vcoFreqMHz < m_minFreq)
                {
                    sL4112Cntrl1.IFVCOMHz = m_minFreq;
                    vcoFreqMHz = m_minFreq;
                }
                else if (checkboxOutBoundFreqs.Checked == false && vcoFreqMHz > m_maxFreq)
                {
                    sL4112Cntrl1.IFVCOMHz = m_maxFreq;
                    vcoFreqMHz = m_maxFreq;
                }

                // The box is written while m_freqUpdating is set, so numTxFreqMHz_ValueChanged
                // does not push the value back.
                numTxFreqMHz.Value = vcoFreqMHz;

                // Auto selects the synthesizer from the band table before the divider is looked
                // up, since AutoAdjustVCODividerEvent reads m_synthesizer.
                if (radioAuto.Checked)
                {
                    SetSynthesizerToUse(numTxFreqMHz.Value);
                }

                if (checkBoxAutoDivider.Checked)
                {
                    int divider = AutoAdjustVCODividerEvent(vcoFreqMHz);

                    sL4112Cntrl1.IFVCODivider = divider;

                    if (checkBoxAutoPDFreq.Checked)
                    {
                        CalculatePhaseDetectorUpdateRateKHz(divider);
                    }
                }

                m_freqUpdating = false;
            }
        }

        /// <summary>
        /// Forwards a reference frequency to the control's oscillator setting.
        /// </summary>
        private void DDSOutputFreqMHzChangedEvent(decimal outputMHz)
        {
            sL4112Cntrl1.OscillatorFreqMHz = outputMHz;
        }


        /// <summary>
        /// Restores a saved module state. The autos are turned off first so that turning them back
        /// on later runs their handlers and recalculates.
        /// </summary>
        public void InitializeRFModule(decimal refOscFreqMHz, bool autoVCODivider, bool autoPDFreq, bool allowOutOfBoundFreqs, int selectedSynthesizer, decimal freqMHz, uint[] regsSynthesizer)
        {
            checkboxOutBoundFreqs.Checked = allowOutOfBoundFreqs;

            //force the calcluations to be recalculated
            checkBoxAutoDivider.Checked = false;
            checkBoxAutoPDFreq.Checked = false;
            radioAuto.Checked = true;

            // Registers are loaded while the autos are off, so their divider and R settings are
            // not overwritten during the load.
            sL4112Cntrl1.RegisterValues = regsSynthesizer;

            SelectSynthesizer(selectedSynthesizer);
            
            numRefOscMHz.Value = refOscFreqMHz;
            numTxFreqMHz.Value = freqMHz;
            // Recalculates the phase-detector frequency from the restored registers and reference
            // before the autos are turned back on.
            sL4112Cntrl1.RecalculatePhaseDetectFreq();

            checkBoxAutoDivider.Checked = autoVCODivider;
            checkBoxAutoPDFreq.Checked = autoPDFreq;
            // Writing the frequency last drives the range check, synthesizer choice and divider
            // with the final settings in place.
            sL4112Cntrl1.IFVCOMHz = freqMHz;
        }

        /// <summary>
        /// Values outside 0 to 4 fall back to Auto.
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
                case 4:
                    radioSynth4.Checked = true;
                    break;
                default:
                    radioAuto.Checked = true;
                    break;
            }
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            Default();
        }
        /// <summary>
        /// Auto divider is switched off while the default registers load and then restored; each
        /// change runs checkBoxAutoDivider_CheckedChanged, which toggles the control's divider
        /// editing and, when switched on, reapplies the auto divider.
        /// </summary>
        private void Default()
        {
            //Update the registers
            bool autoDividerOn = checkBoxAutoDivider.Checked;
            checkBoxAutoDivider.Checked = false;

            uint[] regs = new uint[9] {0x30040,0x00201,0x00022,0x00003,0x00004,0x1B305,0x00006,0x00007,0x03C08 };
            sL4112Cntrl1.RegisterValues = regs;

            checkBoxAutoDivider.Checked = autoDividerOn;

            // Ends on the lower band edge; in the constructor this runs before Configure, so it is
            // 470 MHz at that point.
            sL4112Cntrl1.IFVCOMHz = m_minFreq;
        }

        /// <summary>
        /// Handler to load all setting event 
        /// </summary>
        public event LoadModuleEvent LoadModuleEvent
        {
            // Adding a handler enables Load All.
            add 
            {
                m_loadEvent = (LoadModuleEvent)Delegate.Combine(m_loadEvent, value);
                BtnLoadAll.Enabled = true;
            }
            remove
            {
                m_loadEvent = (LoadModuleEvent)Delegate.Remove(m_loadEvent, value);
                // Any removal disables Load All, even if other handlers are still attached.
                BtnLoadAll.Enabled = false;
            }
        }

        private void BtnLoadAll_Click(object sender, EventArgs e)
        {
            // Convert the frequency to Hz for the rest of the program
            double frequencyMHz = (double)numTxFreqMHz.Value;
            // Converts MHz to whole Hz, dropping the fraction: 470.0000125 MHz becomes 470000012
            // Hz. A uint holds up to about 4294 MHz.
            uint frequencyHz = (uint)(frequencyMHz * 1000000);

            //Create the list of synthesizers and their settings

            ModuleInfo moduleInfo = new ModuleInfo(m_moduleId, frequencyHz);

            // m_synthesizer is one-based, so synthesizer 1 is sent as index 0.
            SynthesizerValues regs = new SynthesizerValues(SynthesizerType.SL4112, m_synthesizer - 1, sL4112Cntrl1.RegisterValues);

            moduleInfo.AddSynthesizer(regs);

            // Handlers get the ModuleInfo only when at least one is attached.
            if (m_loadEvent != null) m_loadEvent(moduleInfo);
        }

        /// <summary>
        /// KeyPreview is on, so Ctrl+L and Ctrl+D reach the form from any child control and run
        /// Load All or Default.
        /// </summary>
        private void BaseStationTxPopup_KeyDown(object sender, KeyEventArgs e)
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

        /// <summary>
        /// Write-only; it enables or disables Load All directly, independent of whether handlers
        /// are attached.
        /// </summary>
        public bool Connected
        {
            set { BtnLoadAll.Enabled = value; }
        }

        private void numTxFreqMHz_ValueChanged(object sender, EventArgs e)
        {
            // Only edits made while the box has focus, and not while m_freqUpdating is set, drive
            // an update, so writes to Value from code elsewhere do not loop back through here.
            Control ctl = (Control)sender;

            //Handle the changes to the synthesizer/divider etc
            if (ctl.Focused == true && m_freqUpdating == false)
            {
                UpdateIFVCOMHz();
                // Reads the frequency back from the control so the box shows the value after
                // clamping.
                numTxFreqMHz.Value = sL4112Cntrl1.IFVCOMHz;
            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The reference box is limited to 8 to 36 MHz by the designer, and every change goes to
        /// the control's oscillator setting.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            sL4112Cntrl1.OscillatorFreqMHz = numRefOscMHz.Value;
        }

        /// <summary>
        /// Handles synthesizer 1. Like the other radio handlers, it does not check Checked, so it
        /// also runs when the button is cleared.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            SetSynthesizerLabel(1);

            if (checkBoxAutoDivider.Checked)
            {
                // Index 0 holds synthesizer 1's divider; the handlers for 2, 3 and 4 use indexes
                // 1, 2 and 3.
                sL4112Cntrl1.IFVCODivider = m_synthVCODividers[0];

                if (checkBoxAutoPDFreq.Checked)
                {
                    CalculatePhaseDetectorUpdateRateKHz(sL4112Cntrl1.IFVCODivider);
                }
            }
        }
        /// <summary>
        /// Returns the divider of the band holding freqMHz: with 500, 559 and 625 edges, 530 MHz
        /// stops at index 1 and gives m_synthVCODividers[1]; 700 MHz runs to index 3.
        /// </summary>
        private int GetDivider(decimal freqMHz)
        {
            int divider = 1;

            //need to round here to avoid comparing problems with the divider bands
            freqMHz = Math.Round(freqMHz, 6);

            int index;
            for (index = 0; index < m_synthBands.Length; index++)
            {
                if (freqMHz < m_synthBands[index])
                {
                    break;
                }
            }

            divider = m_synthVCODividers[index];

            return divider;
        }

        /// <summary>
        /// Uses the same band search as GetDivider, but the index plus one becomes the synthesizer
        /// number; for example 480 MHz gives synthesizer 1 and 600 MHz gives 3.
        /// </summary>
        private void SetSynthesizerToUse(decimal freqMHz)
        {
            //need to round here to avoid comparing problems with the divider bands
            freqMHz = Math.Round(freqMHz, 6);

            int i;
            for (i = 0; i < m_synthBands.Length; i++)
            {
                if (freqMHz < m_synthBands[i])
                {
                    break;
                }
            }

            // Writes the chosen synthesizer to the console as well as to the label.
            Console.WriteLine("Synthesizer {0}",(i+1).ToString());

            SetSynthesizerLabel(i + 1);
        }
        /// <summary>
        /// Updates both the number used for divider lookups and sends and the text shown.
        /// </summary>
        private void SetSynthesizerLabel(int i)
        {
            m_synthesizer = i;
            snythesizerLabel.Text = "Synthesizer " + i.ToString();
        }
        private void radioSynth2_CheckedChanged(object sender, EventArgs e)
        {
            SetSynthesizerLabel(2);

            if (checkBoxAutoDivider.Checked)
            {
                sL4112Cntrl1.IFVCODivider = m_synthVCODividers[1];

                if (checkBoxAutoPDFreq.Checked)
                {
                    CalculatePhaseDetectorUpdateRateKHz(sL4112Cntrl1.IFVCODivider);
                }
            }
        }

        private void radioSynth3_CheckedChanged(object sender, EventArgs e)
        {
            SetSynthesizerLabel(3);

            if (checkBoxAutoDivider.Checked)
            {
                sL4112Cntrl1.IFVCODivider = m_synthVCODividers[2];

                if (checkBoxAutoPDFreq.Checked)
                {
                    CalculatePhaseDetectorUpdateRateKHz(sL4112Cntrl1.IFVCODivider);
                }
            }
        }

        private void radioSynth4_CheckedChanged(object sender, EventArgs e)
        {
            SetSynthesizerLabel(4);

            if (checkBoxAutoDivider.Checked)
            {
                sL4112Cntrl1.IFVCODivider = m_synthVCODividers[3];

                if (checkBoxAutoPDFreq.Checked)
                {
                    CalculatePhaseDetectorUpdateRateKHz(sL4112Cntrl1.IFVCODivider);
                }
            }
        }

        /// <summary>
        /// When auto divider is on, the divider comes from the current synthesizer and editing it
        /// on the control is turned off; when off, the control's divider can be edited again and
        /// keeps its last value.
        /// </summary>
        private void checkBoxAutoDivider_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAutoDivider.Checked)
            {
                int divider = AutoAdjustVCODividerEvent(numTxFreqMHz.Value);

                sL4112Cntrl1.IFVCODivider = divider;

                if (checkBoxAutoPDFreq.Checked)
                {
                    CalculatePhaseDetectorUpdateRateKHz(divider);
                }
            }

            sL4112Cntrl1.VCODividerEnable = !checkBoxAutoDivider.Checked;
        }

        /// <summary>
        /// Picks the synthesizer from the current frequency on every change, even when Auto is
        /// being cleared; a later handler for the button being checked then sets its own number.
        /// </summary>
        private void radioAuto_CheckedChanged(object sender, EventArgs e)
        {
            SetSynthesizerToUse(numTxFreqMHz.Value);

            // The auto divider and phase-detector rate follow the synthesizer now chosen.
            if (radioAuto.Checked)
            {
                checkBoxAutoDivider_CheckedChanged(sender, e);
            }
        }

        private void DirectTune1GDlg_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Auto PD disables editing of R and the phase-detector frequency on the control, and the
        /// rate is recalculated from the divider it holds now.
        /// </summary>
        private void checkBoxAutoPDFreq_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAutoPDFreq.Checked)
            {
                CalculatePhaseDetectorUpdateRateKHz(sL4112Cntrl1.IFVCODivider);
            }
            sL4112Cntrl1.RValueAndPDFrequecyEnable = !checkBoxAutoPDFreq.Checked;
        }

        /// <summary>
        /// Sets the phase-detector rate to m_autoPDKHz times the divider, for example 15 × 2 = 30
        /// kHz, and writes the frequency back so the control keeps the same output. The flag blocks
        /// re-entry while this is running.
        /// </summary>
        private void CalculatePhaseDetectorUpdateRateKHz(int divider)
        {
            if (m_pdFreqUpdating == false)
            {
                m_pdFreqUpdating = true;

                //Calculate PD frequencies - change based on IF divider
                decimal currentFreq = sL4112Cntrl1.IFVCOMHz;
                sL4112Cntrl1.PhaseDetectorUpdateRateKHzWithoutAdjustment = (decimal)(m_autoPDKHz * divider);
                sL4112Cntrl1.IFVCOMHz = currentFreq;

                m_pdFreqUpdating = false;
            }
        }

        /// <summary>
        /// Applies a typed value when focus leaves the box, which also covers edits the
        /// ValueChanged handler skipped.
        /// </summary>
        private void numTxFreqMHz_Leave(object sender, EventArgs e)
        {
            UpdateIFVCOMHz();
        }

        /// <summary>
        /// Pushes the box value to the control, clamps it to the band unless out-of-bound is
        /// allowed, and under Auto picks the synthesizer and divider by frequency band.
        /// </summary>
        private void UpdateIFVCOMHz()
        {
            if (m_freqUpdating == false)
            {
                m_freqUpdating = true;

                // The raw value is written before the range check; if it is out of band, the
                // clamped value replaces it straight after.
                sL4112Cntrl1.IFVCOMHz = numTxFreqMHz.Value;

                //range check
                if (checkboxOutBoundFreqs.Checked == false)
                {
                    if (numTxFreqMHz.Value < m_minFreq)
                    {
                        numTxFreqMHz.Value = m_minFreq;
                        sL4112Cntrl1.IFVCOMHz = m_minFreq;
                    }
                    else if (numTxFreqMHz.Value > m_maxFreq)
                    {
                        numTxFreqMHz.Value = m_maxFreq;
                        sL4112Cntrl1.IFVCOMHz = m_maxFreq;
                    }
                }

                if (radioAuto.Checked)
                {
                    SetSynthesizerToUse(numTxFreqMHz.Value);

                    if (checkBoxAutoDivider.Checked)
                    {
                        // Here the divider comes from the frequency band via GetDivider, while the
                        // manual radio handlers use the divider of the selected synthesizer.
                        int divider = GetDivider(numTxFreqMHz.Value);

                        sL4112Cntrl1.IFVCODivider = divider;
                    }
                }

                if (checkBoxAutoPDFreq.Checked)
                {
                    // Runs whether or not Auto is selected, using the divider the control holds
                    // after the steps above.
                    CalculatePhaseDetectorUpdateRateKHz(sL4112Cntrl1.IFVCODivider);
                }

                m_freqUpdating = false;
            }
        }
    }
}
