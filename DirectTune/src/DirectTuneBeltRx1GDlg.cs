using System;
using System.Drawing;
using System.Windows.Forms;

namespace DirectTune
{
    /// <summary>
    /// Belt pack receiver: an SL4133 RF PLL drives the CMX994 LO input, which the CMX994 divides by
    /// its Rx LO divider, so the RF VCO runs at Rx x LO divider. RF PLL 1 or 2 is chosen by hand or,
    /// with Auto RF PLL, by the VCO frequency (RF1 from 900 MHz up, RF2 below).
    /// </summary>
    public class DirectTuneBeltRx1GDlg : Form, TxRxModuleInterface
    {
        /// <summary>
        /// VCO threshold for Auto RF PLL: Rx 470 MHz at divider 2 gives 940 MHz, so RF1; Rx 440 MHz
        /// gives 880 MHz, so RF2.
        /// </summary>
        private const decimal RF1MinVCOMHz = 900.0M;
        private int m_moduleId;
        private int m_txRxNumber;
        private decimal m_minFreq = 470.0M;
        private decimal m_maxFreq = 698.0M;
        /// <summary>
        /// While true, UpdateVCO and the VCO-changed handler return at once, so a change pushed one
        /// way is not echoed back the other way.
        /// </summary>
        private bool m_freqUpdating = false;
        private LoadModuleEvent m_loadEvent;

        private NumericUpDown numRefOscMHz;
        private NumericUpDown numTxFreqMHz;
        private CheckBox checkBoxAutoPDFreq;
        private CheckBox checkboxOutBoundFreqs;
        private CheckBox checkBoxAutoRFPLL;
        private CheckBox checkBoxFixed994RxLoDivider;
        private Button BtnLoadAll;
        private Button btnDefault;
        private SL4133Cntrl sL4133Cntrl1;
        private CMX994Cntrl cmX994Cntrl1;
        private uint[] m_defaultSynthesizerRegisters;
        private uint[] m_defaultCMX994Registers;

        public DirectTuneBeltRx1GDlg(int moduleId, int TxRxNumber)
        {
            m_moduleId = moduleId;
            m_txRxNumber = TxRxNumber;
            InitializeComponent();
            // Captured once, after the controls are built and before any edit, for the Default
            // button to restore.
            m_defaultSynthesizerRegisters = sL4133Cntrl1.RegisterValues;
            m_defaultCMX994Registers = cmX994Cntrl1.RegisterValues;

            sL4133Cntrl1.VCOChangedEvent += new SL4133Cntrl.VCOChangedDelegate(sL4133Cntrl1_VCOChangedEvent);
            cmX994Cntrl1.RxLoChangedEvent += new CMX994Cntrl.RxLoChangedDelegate(cmX994Cntrl1_RxLoChangedEvent);
            Text = "Belt Pack Rx #" + (TxRxNumber + 1).ToString();
            // Tunes the PLL to the starting Rx frequency and the divider of 2 set during
            // construction.
            UpdateVCO();
        }

        private void InitializeComponent()
        {
            numRefOscMHz = AddNumeric("Ref Osc (MHz):", 12, 8, 36, 24, 4);
            numRefOscMHz.ValueChanged += new EventHandler(numRefOscMHz_ValueChanged);
            numTxFreqMHz = AddNumeric("Rx Freq (MHz):", 40, m_minFreq, m_maxFreq, m_minFreq, 6);
            numTxFreqMHz.ValueChanged += new EventHandler(numTxFreqMHz_ValueChanged);
            numTxFreqMHz.Leave += new EventHandler(numTxFreqMHz_Leave);
            checkBoxAutoPDFreq = AddCheck("Auto PD Frequency", 280, 10);
            checkboxOutBoundFreqs = AddCheck("Allow Out of Bound Frequencies", 280, 32);
            checkBoxAutoRFPLL = AddCheck("Auto Select RF PLL", 280, 54);
            checkBoxFixed994RxLoDivider = AddCheck("Fixed 994 Rx Lo Divider", 280, 76);
            BtnLoadAll = AddButton("L&oad All", 12, BtnLoadAll_Click);
            BtnLoadAll.Enabled = false;
            btnDefault = AddButton("D&efault", 44, btnDefault_Click);

            TabControl tabs = new TabControl();
            tabs.Location = new Point(8, 104);
            tabs.Size = new Size(660, 650);
            sL4133Cntrl1 = new SL4133Cntrl();
            cmX994Cntrl1 = new CMX994Cntrl();
            cmX994Cntrl1.RxLoDivider = 2;
            AddTab(tabs, "SL4133", sL4133Cntrl1);
            AddTab(tabs, "CMX994", cmX994Cntrl1);
            Controls.Add(tabs);

            checkBoxAutoPDFreq.CheckedChanged += new EventHandler(checkBoxAutoPDFreq_CheckedChanged);
            checkboxOutBoundFreqs.CheckedChanged += new EventHandler(checkboxOutBoundFreqs_CheckedChanged);
            checkBoxAutoRFPLL.CheckedChanged += new EventHandler(checkBoxAutoRFPLL_CheckedChanged);
            checkBoxFixed994RxLoDivider.CheckedChanged += new EventHandler(checkBoxFixed994RxLoDivider_CheckedChanged);

            ClientSize = new Size(676, 762);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            KeyDown += new KeyEventHandler(DirectTuneBeltRx1GDlg_KeyDown);
        }

        private NumericUpDown AddNumeric(string text, int y, decimal min, decimal max, decimal value, int decimals)
        {
            Label label = new Label();
            label.Text = text;
            label.Location = new Point(10, y + 3);
            label.AutoSize = true;
            Controls.Add(label);
            NumericUpDown num = new NumericUpDown();
            num.DecimalPlaces = decimals;
            num.Minimum = min;
            num.Maximum = max;
            // Value is set after both bounds, since NumericUpDown throws
            // ArgumentOutOfRangeException for a value outside them.
            num.Value = value;
            num.Location = new Point(110, y);
            num.Size = new Size(110, 20);
            num.TextAlign = HorizontalAlignment.Right;
            Controls.Add(num);
            return num;
        }

        private CheckBox AddCheck(string text, int x, int y)
        {
            CheckBox check = new CheckBox();
            check.Text = text;
            check.Location = new Point(x, y);
            check.AutoSize = true;
            Controls.Add(check);
            return check;
        }

        private Button AddButton(string text, int y, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.Location = new Point(580, y);
            button.Size = new Size(75, 23);
            button.Click += click;
            Controls.Add(button);
            return button;
        }

        private static void AddTab(TabControl tabs, string text, Control content)
        {
            TabPage page = new TabPage(text);
            page.AutoScroll = true;
            content.Location = new Point(0, 3);
            page.Controls.Add(content);
            tabs.TabPages.Add(page);
        }

        /// <summary>
        /// Tunes the active RF PLL to Rx x LO divider, choosing the PLL first when Auto RF PLL is on.
        /// </summary>
        private void UpdateVCO()
        {
            if (m_freqUpdating)
                return;
            m_freqUpdating = true;
            int divider = cmX994Cntrl1.RxLoDivider;
            if (checkBoxAutoRFPLL.Checked)
                sL4133Cntrl1.SetActiveRFPLL(numTxFreqMHz.Value * divider >= RF1MinVCOMHz ? 0 : 1);
            // The multiplier goes in before the frequency, so the VCO is set with the current
            // divider.
            sL4133Cntrl1.VCOMultiplier = (uint)divider;
            sL4133Cntrl1.VCOMHz = numTxFreqMHz.Value;
            m_freqUpdating = false;
        }

        private void sL4133Cntrl1_VCOChangedEvent(decimal vcoFreqMHz)
        {
            if (m_freqUpdating)
                return;
            m_freqUpdating = true;
            // Back to Rx: a 940 MHz VCO over divider 2 gives 470 MHz.
            decimal freq = vcoFreqMHz / cmX994Cntrl1.RxLoDivider;
            // Clamped because a Value outside Minimum..Maximum throws; with the bounds in force,
            // 1500 MHz / 2 = 750 shows as 698.
            numTxFreqMHz.Value = Math.Max(numTxFreqMHz.Minimum, Math.Min(numTxFreqMHz.Maximum, freq));
            m_freqUpdating = false;
        }

        private void cmX994Cntrl1_RxLoChangedEvent(int divider)
        {
            UpdateVCO();
        }

        private void numTxFreqMHz_ValueChanged(object sender, EventArgs e)
        {
            // only the user's edits retune; code that sets the box tunes on its own
            if (((Control)sender).Focused)
                UpdateVCO();
        }

        private void numTxFreqMHz_Leave(object sender, EventArgs e)
        {
            // Retunes when focus leaves the box, whether or not ValueChanged fired while the box
            // had focus.
            UpdateVCO();
        }

        private void numRefOscMHz_ValueChanged(object sender, EventArgs e)
        {
            // The reference goes in before the retune, so the PLL is recomputed against it.
            sL4133Cntrl1.OscillatorFreqMHz = numRefOscMHz.Value;
            UpdateVCO();
        }

        private void checkBoxAutoPDFreq_CheckedChanged(object sender, EventArgs e)
        {
            // Auto PD turns off the manual R value and PD frequency controls.
            sL4133Cntrl1.RValueAndPDFrequecyEnable = !checkBoxAutoPDFreq.Checked;
        }

        private void checkboxOutBoundFreqs_CheckedChanged(object sender, EventArgs e)
        {
            // out of bound, the box takes whatever the RF PLLs can reach through the LO divider
            numTxFreqMHz.Minimum = checkboxOutBoundFreqs.Checked ? 1.0M : m_minFreq;
            // Narrowing the bounds pulls the current value inside them, so the retune follows; at
            // 2000 MHz with divider 2 the VCO asked for is 4000 MHz.
            numTxFreqMHz.Maximum = checkboxOutBoundFreqs.Checked ? 2000.0M : m_maxFreq;
            UpdateVCO();
        }

        private void checkBoxAutoRFPLL_CheckedChanged(object sender, EventArgs e)
        {
            // Manual PLL choice is offered only while auto selection is off.
            sL4133Cntrl1.RFPLLSelectEnable = !checkBoxAutoRFPLL.Checked;
            UpdateVCO();
        }

        private void checkBoxFixed994RxLoDivider_CheckedChanged(object sender, EventArgs e)
        {
            // Fixed means divider 2, with its control locked against edits.
            if (checkBoxFixed994RxLoDivider.Checked)
                cmX994Cntrl1.RxLoDivider = 2;
            cmX994Cntrl1.RxLoDividerEnable = !checkBoxFixed994RxLoDivider.Checked;
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            sL4133Cntrl1.RegisterValues = m_defaultSynthesizerRegisters;
            cmX994Cntrl1.RegisterValues = m_defaultCMX994Registers;
            UpdateVCO();
        }

        private void BtnLoadAll_Click(object sender, EventArgs e)
        {
            // MHz to Hz with fractional Hz dropped: 470.1234567 MHz becomes 470123456; 2000 MHz
            // still fits in a uint.
            ModuleInfo moduleInfo = new ModuleInfo(m_moduleId, (uint)(numTxFreqMHz.Value * 1000000));
            moduleInfo.AddSynthesizer(new SynthesizerValues(SynthesizerType.CMX994, 3, cmX994Cntrl1.RegisterValues));
            moduleInfo.AddSynthesizer(new SynthesizerValues(SynthesizerType.SL4133, 0, sL4133Cntrl1.RegisterValues));
            // With no listener the load does nothing; the button stays disabled until one is
            // added.
            if (m_loadEvent != null)
                m_loadEvent(moduleInfo);
        }

        private void DirectTuneBeltRx1GDlg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.L)
                BtnLoadAll.PerformClick();
            else if (e.Control && e.KeyCode == Keys.D)
                btnDefault.PerformClick();
        }

        public void InitializeRFModule(decimal refOscFreqMHz, bool autoVCODivider, bool autoPDFreq, bool allowOutOfBoundFreqs,
                                       bool autoRFPLL, bool fixedLODivider, int selectedSynthesizer, decimal freqMHz,
                                       uint[] regsSynthesizer, uint[] regsCMX994)
        {
            // this module has no VCO divider of its own to adjust, so autoVCODivider is not used
            m_freqUpdating = true;
            // The bounds widen before the frequency below is set, so an out-of-bound value does
            // not throw.
            checkboxOutBoundFreqs.Checked = allowOutOfBoundFreqs;
            // Auto RF PLL is off during the load so that selectedSynthesizer takes effect.
            checkBoxAutoRFPLL.Checked = false;
            sL4133Cntrl1.RegisterValues = regsSynthesizer;
            cmX994Cntrl1.RegisterValues = regsCMX994;
            sL4133Cntrl1.SetActiveRFPLL(selectedSynthesizer);
            numRefOscMHz.Value = refOscFreqMHz;
            numTxFreqMHz.Value = freqMHz;
            checkBoxFixed994RxLoDivider.Checked = fixedLODivider;
            checkBoxAutoPDFreq.Checked = autoPDFreq;
            m_freqUpdating = false;
            // Set after the guard clears so its handler can retune; with auto on, this picks the
            // PLL from Rx x divider and overrides selectedSynthesizer.
            checkBoxAutoRFPLL.Checked = autoRFPLL;
            // Retunes even when no checkbox changed, since Checked raises CheckedChanged only on a
            // change.
            UpdateVCO();
        }

        public event LoadModuleEvent LoadModuleEvent
        {
            add
            {
                m_loadEvent += value;
                // Loading is possible as soon as a listener exists.
                BtnLoadAll.Enabled = true;
            }
            remove
            {
                m_loadEvent -= value;
                // Stays enabled while any listener remains.
                BtnLoadAll.Enabled = m_loadEvent != null;
            }
        }

        public bool Connected
        {
            set { BtnLoadAll.Enabled = value; }
        }

        public DeviceType Device
        {
            get { return DeviceType.BeltPack; }
        }

        public ModuleType Module
        {
            get { return ModuleType.Rx; }
        }

        public int ModuleId
        {
            get { return m_moduleId; }
        }

        public int TxRxNumber
        {
            get { return m_txRxNumber; }
        }

        public decimal RefOscFreqMHz
        {
            get { return numRefOscMHz.Value; }
            set { numRefOscMHz.Value = value; }
        }

        public decimal FreqMHz
        {
            get { return numTxFreqMHz.Value; }
        }

        public bool AutoPDFreq
        {
            get { return checkBoxAutoPDFreq.Checked; }
        }

        public bool AllowOutOfBoundFreqs
        {
            get { return checkboxOutBoundFreqs.Checked; }
        }

        public bool AutoRFPLLSelectEnabled
        {
            get { return checkBoxAutoRFPLL.Checked; }
        }

        public bool fixedCMX994RxLoDividerEnabled
        {
            get { return checkBoxFixed994RxLoDivider.Checked; }
        }

        /// <summary>
        /// The RF PLL in use: 0 for RF1, 1 for RF2.
        /// </summary>
        public int ActiveSynthesizer
        {
            get { return sL4133Cntrl1.ActiveRFPLL; }
        }

        public uint[] SynthesizerRegisters
        {
            get { return sL4133Cntrl1.RegisterValues; }
        }

        public uint[] cmx994Registers
        {
            get { return cmX994Cntrl1.RegisterValues; }
        }
    }
}
