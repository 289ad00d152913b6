using System;
using System.Drawing;
using System.Windows.Forms;

namespace DirectTune
{
    /// <summary>
    /// The LTC6946 synthesiser (integer-N PLL with VCO, VCO range 2240..3740 MHz as on the -1 part).
    /// Registers h01..h0A are kept as 16-bit words: address in bits 15..9, R/W in bit 8 (0 = write),
    /// data in bits 7..0. R is h03[1:0]:h04, N is h05:h06 and the output divider O is h08[2:0], so
    /// RF out = ref / R * N / O. The user edits R, N and O here or bits in the raw grid; either way
    /// RFFreqChangedEvent reports the new output frequency.
    /// </summary>
    public class LTC6946Cntrl : UserControl
    {
        public delegate void FreqMHzChangedDelegate(decimal freqMHz);

        private const decimal MinVCOMHz = 2240;
        private const decimal MaxVCOMHz = 3740;
        private const int MinN = 32;
        private const int MaxN = 65535;
        private static readonly uint[] DefaultRegisters = { 0x220, 0x40C, 0x601, 0x8E0, 0xAB7, 0xC98, 0xE23, 0x103D, 0x12DB, 0x14C0 };
        // h07 holds the calibration control, so it goes last; the rest in address order
        private static readonly int[] ProgramOrder = { 0, 1, 2, 3, 4, 5, 7, 8, 9, 6 };

        private LTC6946RegCntrl m_regCntrl;
        private NumericUpDown numRCounter;
        private NumericUpDown numNCounter;
        private ComboBox comboOutDivider;
        private Label labelPD;
        private Label labelVCO;
        private Label labelRFOut;
        private uint m_oscFreqHz = 24000000;
        private bool m_updating = false;
        private FreqMHzChangedDelegate m_RFFreqChangedEvent;

        public LTC6946Cntrl()
        {
            m_regCntrl = new LTC6946RegCntrl();
            m_regCntrl.Location = new Point(360, 10);
            m_regCntrl.RegisterChangedEvent += new BitRegisterChangedDelegate(RegisterChangedEvent);
            Controls.Add(m_regCntrl);

            numRCounter = AddNumeric("R Counter:", 10, 1, 1023);
            numNCounter = AddNumeric("N Counter:", 40, MinN, MaxN);
            AddLabel("Output Divider:", 10, 70);
            comboOutDivider = new ComboBox();
            comboOutDivider.DropDownStyle = ComboBoxStyle.DropDownList;
            comboOutDivider.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
            comboOutDivider.Location = new Point(110, 67);
            comboOutDivider.Size = new Size(60, 21);
            comboOutDivider.SelectedIndexChanged += new EventHandler(FieldChanged);
            Controls.Add(comboOutDivider);
            labelPD = AddLabel("", 10, 105);
            labelVCO = AddLabel("", 10, 130);
            labelRFOut = AddLabel("", 10, 155);

            Size = new Size(612, 570);
            SetToDefaultValues();
        }

        private Label AddLabel(string text, int x, int y)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = true;
            label.Location = new Point(x, y);
            Controls.Add(label);
            return label;
        }

        private NumericUpDown AddNumeric(string text, int y, int min, int max)
        {
            AddLabel(text, 10, y + 3);
            NumericUpDown num = new NumericUpDown();
            num.Minimum = min;
            num.Maximum = max;
            num.Location = new Point(110, y);
            num.Size = new Size(80, 20);
            num.ValueChanged += new EventHandler(FieldChanged);
            Controls.Add(num);
            return num;
        }

        public event FreqMHzChangedDelegate RFFreqChangedEvent
        {
            add { m_RFFreqChangedEvent += value; }
            remove { m_RFFreqChangedEvent -= value; }
        }

        public uint OscillatorFrequencyHz
        {
            get { return m_oscFreqHz; }
            set
            {
                m_oscFreqHz = value;
                UpdateFields();
            }
        }

        /// <summary>
        /// The ten register words h01..h0A.
        /// </summary>
        public uint[] RegisterValues
        {
            get
            {
                uint[] values = new uint[10];
                for (int i = 0; i < values.Length; i++)
                    values[i] = m_regCntrl.GetRegisterValue(i);
                return values;
            }
            set
            {
                for (int i = 0; i < 10; i++)
                    m_regCntrl.SetRegisterValue(i, value[i]);
                UpdateFields();
            }
        }

        /// <summary>
        /// The register words in the order the module must write them.
        /// </summary>
        public uint[] RegistersProgramOrder
        {
            get
            {
                uint[] values = RegisterValues;
                uint[] ordered = new uint[values.Length];
                for (int i = 0; i < ordered.Length; i++)
                    ordered[i] = values[ProgramOrder[i]];
                return ordered;
            }
        }

        private int RValue
        {
            get { return (int)(((m_regCntrl.GetRegisterValue(2) & 0x3) << 8) | (m_regCntrl.GetRegisterValue(3) & 0xFF)); }
        }

        private int NValue
        {
            get { return (int)(((m_regCntrl.GetRegisterValue(4) & 0xFF) << 8) | (m_regCntrl.GetRegisterValue(5) & 0xFF)); }
        }

        private int OutDivider
        {
            get { return (int)(m_regCntrl.GetRegisterValue(7) & 0x7); }
        }

        private decimal PDFreqMHz
        {
            get { return RValue == 0 ? 0 : m_oscFreqHz / 1.0e6M / RValue; }
        }

        private decimal RFOutMHz
        {
            get { return OutDivider == 0 ? 0 : PDFreqMHz * NValue / OutDivider; }
        }

        public void SetRValue(int rValue)
        {
            m_regCntrl.UpdateRegisterBits(2, 1, 2, (uint)(rValue >> 8));
            m_regCntrl.UpdateRegisterBits(3, 7, 8, (uint)rValue);
            UpdateFields();
        }

        public void SetDivider(int divider)
        {
            m_regCntrl.UpdateRegisterBits(7, 2, 3, (uint)divider);
            UpdateFields();
        }

        private void SetNValue(int nValue)
        {
            m_regCntrl.UpdateRegisterBits(4, 7, 8, (uint)(nValue >> 8));
            m_regCntrl.UpdateRegisterBits(5, 7, 8, (uint)nValue);
        }

        /// <summary>
        /// Works out N for the output frequency with the present R and output divider. Returns false
        /// and changes nothing when N or the VCO would leave the chip's range.
        /// </summary>
        public bool SetFreqMHz(decimal freqMHz)
        {
            decimal vcoMHz = freqMHz * OutDivider;
            if (PDFreqMHz <= 0 || vcoMHz < MinVCOMHz || vcoMHz > MaxVCOMHz)
                return false;

            decimal n = Math.Round(vcoMHz / PDFreqMHz);
            if (n < MinN || n > MaxN)
                return false;

            SetNValue((int)n);
            UpdateFields();
            return true;
        }

        public void SetToDefaultValues()
        {
            RegisterValues = DefaultRegisters;
        }

        /// <summary>
        /// The power-down register (h02) with its POR bit (bit 0) set.
        /// </summary>
        public uint GetPowerdownRegWithPORSet()
        {
            return m_regCntrl.GetRegisterValue(1) | 0x1;
        }

        private void UpdateFields()
        {
            m_updating = true;
            numRCounter.Value = Math.Max(numRCounter.Minimum, RValue);
            numNCounter.Value = Math.Max(numNCounter.Minimum, NValue);
            comboOutDivider.SelectedIndex = OutDivider >= 1 && OutDivider <= 6 ? OutDivider - 1 : -1;
            labelPD.Text = "PD Freq: " + (PDFreqMHz * 1000).ToString("0.000") + " kHz";
            labelVCO.Text = "VCO: " + (RFOutMHz * OutDivider).ToString("0.000000") + " MHz";
            labelRFOut.Text = "RF Out: " + RFOutMHz.ToString("0.000000") + " MHz";
            m_updating = false;
        }

        // the user changed R, N or the output divider
        private void FieldChanged(object sender, EventArgs e)
        {
            if (m_updating)
                return;

            if (sender == numRCounter)
                SetRValue((int)numRCounter.Value);
            else if (sender == numNCounter)
                SetNValue((int)numNCounter.Value);
            else if (comboOutDivider.SelectedIndex >= 0)
                SetDivider(comboOutDivider.SelectedIndex + 1);

            UpdateFields();
            if (m_RFFreqChangedEvent != null)
                m_RFFreqChangedEvent(RFOutMHz);
        }

        // the user changed a bit in the raw grid
        private void RegisterChangedEvent(int registerIndex, int bitIndex, uint bitVal, uint regVal)
        {
            UpdateFields();
            if (m_RFFreqChangedEvent != null)
                m_RFFreqChangedEvent(RFOutMHz);
        }
    }
}
