/*
 * Keeps a panel of check boxes, combo boxes and numeric fields in step with eleven register values
 * held by the embedded cmX994RegCntrl register editor. Changes flow both ways. A widget's change
 * handler packs its setting into a bit field through UpdateRegisterBits. The editor's
 * RegisterChangedEvent is routed through a per-register table of BitChangeLookup entries to a
 * method that decodes the field back into its widget. A full refresh walks the same table for
 * every register, so the table, the hex label array and the fixed count of 11 must agree. The
 * m_initializing flag is raised during construction and bulk loads so that RxLoChangedEvent fires
 * only for divider changes made outside those paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DirectTune
{
    public partial class CMX994Cntrl : UserControl
    {
        /// <summary>
        /// Signature of RxLoChangedEvent; divider is the number parsed from the selected LO divider
        /// text, so 2, 4 or 6.
        /// </summary>
        public delegate void RxLoChangedDelegate(int divider);
        /// <summary>
        /// Hex read-outs indexed by register number 0..10; null until InitializeCntrls fills it,
        /// which RegisterValueChangedEvent checks for.
        /// </summary>
        private Label[] m_regHexValues = null;		
        /// <summary>
        /// One list per register, added in register order, each holding that register's field
        /// ranges paired with the method that decodes the field into a widget. The outer index must
        /// equal the register index the editor reports.
        /// </summary>
        private List<List<BitChangeLookup>> m_bitChangeLookups = null;
        /// <summary>
        /// Backing store for RxLoChangedEvent, kept as a field so the LO divider handler can test
        /// for subscribers and invoke it directly.
        /// </summary>
        private RxLoChangedDelegate m_rxLoChangedEvent = null;
        /// <summary>
        /// True while widgets are being set from code; only comboBoxLODivider_SelectedIndexChanged
        /// reads it, to hold back RxLoChangedEvent.
        /// </summary>
        private bool m_initializing = false;

        public CMX994Cntrl()
        {
            // Raised before InitializeComponent so that selecting the first LO divider below,
            // which runs the combo's handler and writes register 1, does not raise
            // RxLoChangedEvent.
            m_initializing = true;
            InitializeComponent();
            // Index 0 is the "2" entry; its handler writes 0 into bits 1..0 of register 1.
            comboBoxLODivider.SelectedIndex = 0;
            // Subscribed before the hex label array exists, which is why RegisterValueChangedEvent
            // guards against a null array.
            cmX994RegCntrl.RegisterValueChangedEvent += new RegisterValueChangedDelegate(RegisterValueChangedEvent);
            // Must follow InitializeComponent because it builds arrays from the designer's
            // controls and then pulls every register into the widgets.
            InitializeCntrls();
            m_initializing = false;
        }

        /// <summary>
        /// Hooked by the designer to the Click events of label3 through label11; it has no body.
        /// </summary>
        private void label3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the register-to-field table, then fills every widget from the editor's current
        /// values.
        /// </summary>
        private void InitializeCntrls()
        {
            // Position in this array is the register index used when a value changes.
            m_regHexValues = new Label[11] { labelR0Hex, labelR1Hex, labelR2Hex, labelR3Hex, labelR4Hex, labelR5Hex,
                                              labelR6Hex, labelR7Hex, labelR8Hex, labelR9Hex, labelR10Hex};
            m_bitChangeLookups = new List<List<BitChangeLookup>>();
            List<BitChangeLookup> lookups;
            
            // Reg 00
            lookups = new List<BitChangeLookup>();
            // Each entry gives a field as MSB then LSB, here bit 7 alone. Entries run from high
            // bit to low bit, and a function tied to a multi-bit range decodes the whole field
            // from the register value.
            lookups.Add(new BitChangeLookup(7, 7, new BitChangeFunctionDelegate(BiasEnableChanged)));
            lookups.Add(new BitChangeLookup(6, 5, new BitChangeFunctionDelegate(FreqRangeChanged)));
            lookups.Add(new BitChangeLookup(4, 4, new BitChangeFunctionDelegate(LowPowerChanged)));
            lookups.Add(new BitChangeLookup(3, 3, new BitChangeFunctionDelegate(VCOEnabledChanged)));
            lookups.Add(new BitChangeLookup(2, 2, new BitChangeFunctionDelegate(PLLEnableChanged)));
            lookups.Add(new BitChangeLookup(1, 1, new BitChangeFunctionDelegate(RxEnableChanged)));
            lookups.Add(new BitChangeLookup(0, 0, new BitChangeFunctionDelegate(TxEnableChanged)));
            m_bitChangeLookups.Add(lookups);

            // Reg 01
            lookups = new List<BitChangeLookup>();
            lookups.Add(new BitChangeLookup(7, 7, new BitChangeFunctionDelegate(MixDividerEnableChanged)));
            lookups.Add(new BitChangeLookup(6, 6, new BitChangeFunctionDelegate(BaseAmpFilterEnableChanged)));
            lookups.Add(new BitChangeLookup(5, 5, new BitChangeFunctionDelegate(LNAEnableChanged)));
            lookups.Add(new BitChangeLookup(4, 3, new BitChangeFunctionDelegate(BaseFilterBandwidthChanged)));
            lookups.Add(new BitChangeLookup(2, 2, new BitChangeFunctionDelegate(DCDoublerEnableChanged)));
            lookups.Add(new BitChangeLookup(1, 0, new BitChangeFunctionDelegate(LODividerChanged)));
            m_bitChangeLookups.Add(lookups);

            // Reg 02
            lookups = new List<BitChangeLookup>();
            lookups.Add(new BitChangeLookup(7, 4, new BitChangeFunctionDelegate(QDCOffsetChanged)));
            lookups.Add(new BitChangeLookup(3, 0, new BitChangeFunctionDelegate(IDCOffsetChanged)));
            m_bitChangeLookups.Add(lookups);

            // Reg 03
            lookups = new List<BitChangeLookup>();
            // Bits 7..6 of register 3 go to ReadOnlyZero, which clears the bit it is handed
            // instead of showing it in a widget.
            lookups.Add(new BitChangeLookup(7, 6, new BitChangeFunctionDelegate(ReadOnlyZero)));
            lookups.Add(new BitChangeLookup(5, 0, new BitChangeFunctionDelegate(IntermodPerformanceChanged)));
            m_bitChangeLookups.Add(lookups);   
        
            // Reg 04
            lookups = new List<BitChangeLookup>();
            lookups.Add(new BitChangeLookup(7, 6, new BitChangeFunctionDelegate(LNAStepChanged)));
            lookups.Add(new BitChangeLookup(5, 4, new BitChangeFunctionDelegate(LNAGainChanged)));
            lookups.Add(new BitChangeLookup(3, 3, new BitChangeFunctionDelegate(LNAImpendenceChanged)));
            lookups.Add(new BitChangeLookup(2, 0, new BitChangeFunctionDelegate(BasebandVGAChanged)));
            m_bitChangeLookups.Add(lookups);


            // Reg 05
            lookups = new List<BitChangeLookup>();
            lookups.Add(new BitChangeLookup(7, 7, new BitChangeFunctionDelegate(PLL2EnableChanged)));
            lookups.Add(new BitChangeLookup(6, 6, new BitChangeFunctionDelegate(ReadOnlyZero)));
            lookups.Add(new BitChangeLookup(5, 5, new BitChangeFunctionDelegate(ChargePumpEnableChanged)));
            // This three-bit range clears one bit per call to ReadOnlyZero: bit 4 during a full
            // refresh, or the edited bit when the editor reports a change.
            lookups.Add(new BitChangeLookup(4, 2, new BitChangeFunctionDelegate(ReadOnlyZero)));
            lookups.Add(new BitChangeLookup(1, 0, new BitChangeFunctionDelegate(M3DividerChanged)));
            m_bitChangeLookups.Add(lookups);

            // Reg 06
            lookups = new List<BitChangeLookup>();
            // Registers 6 and 7 are whole bytes of the M divider; their decoders combine them with
            // bits 1..0 of register 5.
            lookups.Add(new BitChangeLookup(7, 0, new BitChangeFunctionDelegate(M2DividerChanged)));
            m_bitChangeLookups.Add(lookups);

            // Reg 07
            lookups = new List<BitChangeLookup>();
            lookups.Add(new BitChangeLookup(7, 0, new BitChangeFunctionDelegate(M1DividerChanged)));
            m_bitChangeLookups.Add(lookups);

            // Reg 08
            lookups = new List<BitChangeLookup>();
            lookups.Add(new BitChangeLookup(7, 7, new BitChangeFunctionDelegate(ReadOnlyZero)));
            // Bits 6..0 here and all of register 9 together form the R divider.
            lookups.Add(new BitChangeLookup(6, 0, new BitChangeFunctionDelegate(R2DividerChanged)));
            m_bitChangeLookups.Add(lookups);

            // Reg 09
            lookups = new List<BitChangeLookup>();
            lookups.Add(new BitChangeLookup(7, 0, new BitChangeFunctionDelegate(R1DividerChanged)));
            m_bitChangeLookups.Add(lookups);

            // Reg 0A
            lookups = new List<BitChangeLookup>();
            lookups.Add(new BitChangeLookup(7, 7, new BitChangeFunctionDelegate(FilterCalEnableChanged)));
            lookups.Add(new BitChangeLookup(6, 5, new BitChangeFunctionDelegate(TxDividerChanged)));
            lookups.Add(new BitChangeLookup(4, 4, new BitChangeFunctionDelegate(LOInputEnableChanged)));
            lookups.Add(new BitChangeLookup(3, 2, new BitChangeFunctionDelegate(VCONRChanged)));
            lookups.Add(new BitChangeLookup(1, 1, new BitChangeFunctionDelegate(VCONRAmpEnableChanged)));
            lookups.Add(new BitChangeLookup(0, 0, new BitChangeFunctionDelegate(VCOBufferEnableChanged)));
            m_bitChangeLookups.Add(lookups);
            
            // Runs last so every per-register list exists before the refresh loop indexes
            // m_bitChangeLookups.
            UpdateControlsFromRegisters();
        }

        /// <summary>
        /// Shows the value as four hex digits, e.g. 0x5A appears as "0x005A". The null check covers
        /// events raised before InitializeCntrls builds the array.
        /// </summary>
        private void RegisterValueChangedEvent(int registerIndex, uint regValue)
        {
            if (m_regHexValues != null)
                m_regHexValues[registerIndex].Text = "0x" + regValue.ToString("X4");
        }

        /// <summary>
        /// The attributes list the event in the designer's Behavior category; handlers are stored
        /// in m_rxLoChangedEvent.
        /// </summary>
        [Description("Called when the Rx LO Divider Changes")]
        [Category("Behavior")]
        [Browsable(true)]
        public event RxLoChangedDelegate RxLoChangedEvent {
            add { m_rxLoChangedEvent += value; }
            remove { m_rxLoChangedEvent -= value; }
        }

        /// <summary>
        /// Pushes every register field into its widget, using the same decoder methods as
        /// single-bit edits.
        /// </summary>
        private void UpdateControlsFromRegisters()
        {
            m_initializing = true;

            // The count 11 is fixed here and must match the number of lists in m_bitChangeLookups
            // and the hex label array.
            for (int i = 0; i < 11; i++)
            {
                uint regValue = cmX994RegCntrl.GetRegisterValue(i);
                for (int j = 0; j < m_bitChangeLookups[i].Count; j++)
                {
                    BitChangeLookup lookup = m_bitChangeLookups[i][j];
                    // Only the field's top bit is extracted. Single-bit decoders use it as is,
                    // while multi-bit decoders ignore bitValue and read the field from regValue.
                    int bitIndex = lookup.MSB;
                    uint bitValue = (uint)((regValue >> bitIndex) & 0x1);
                    // If this changes a widget's value, the widget's change handler runs and
                    // writes the same field value back through UpdateRegisterBits.
                    lookup.BitChangeFunction(i, bitIndex, bitValue, regValue);
                }
            }

            // Cleared on exit whatever the flag was on entry.
            m_initializing = false;
        }

        /// <summary>
        /// All eleven register values in index order; the getter builds a new array on each call,
        /// so changing that array does not touch the editor.
        /// </summary>
        public uint[] RegisterValues
        {
            get {
                uint[] values = new uint[11];
                values[0] = cmX994RegCntrl.GetRegisterValue(0);
                values[1] = cmX994RegCntrl.GetRegisterValue(1);
                values[2] = cmX994RegCntrl.GetRegisterValue(2);
                values[3] = cmX994RegCntrl.GetRegisterValue(3);
                values[4] = cmX994RegCntrl.GetRegisterValue(4);
                values[5] = cmX994RegCntrl.GetRegisterValue(5);
                values[6] = cmX994RegCntrl.GetRegisterValue(6);
                values[7] = cmX994RegCntrl.GetRegisterValue(7);
                values[8] = cmX994RegCntrl.GetRegisterValue(8);
                values[9] = cmX994RegCntrl.GetRegisterValue(9);
                values[10] = cmX994RegCntrl.GetRegisterValue(10);
                return values;
            }
            // Needs at least 11 elements. A shorter array throws IndexOutOfRangeException after
            // the earlier registers have already been written. The flag stops any LO divider
            // handler run by these writes from raising RxLoChangedEvent before the widgets are
            // refreshed.
            set {
                m_initializing = true;
                cmX994RegCntrl.SetRegisterValue(0, value[0]);
                cmX994RegCntrl.SetRegisterValue(1, value[1]);
                cmX994RegCntrl.SetRegisterValue(2, value[2]);
                cmX994RegCntrl.SetRegisterValue(3, value[3]);
                cmX994RegCntrl.SetRegisterValue(4, value[4]);
                cmX994RegCntrl.SetRegisterValue(5, value[5]);
                cmX994RegCntrl.SetRegisterValue(6, value[6]);
                cmX994RegCntrl.SetRegisterValue(7, value[7]);
                cmX994RegCntrl.SetRegisterValue(8, value[8]);
                cmX994RegCntrl.SetRegisterValue(9, value[9]);
                cmX994RegCntrl.SetRegisterValue(10, value[10]);
                UpdateControlsFromRegisters();
                m_initializing = false;
            }
        }

        /// <summary>
        /// Forces the bit at bitIndex to 0 and writes the whole register back; e.g. regValue 0xC5
        /// with bitIndex 7 gives 0x45. bitValue is not used.
        /// </summary>
        private void ReadOnlyZero(int register, int bitIndex, uint bitValue, uint regValue)
        {
            uint newRegValue = (uint)(regValue & ~(1 << bitIndex));
            cmX994RegCntrl.SetRegisterValue(register, newRegValue);
        }

        /// <summary>
        /// Counterpart of ReadOnlyZero that forces the bit to 1; e.g. 0x45 with bitIndex 7 gives
        /// 0xC5.
        /// </summary>
        private void ReadOnlyOne(int register, int bitIndex, uint bitValue, uint regValue)
        {
            uint newRegValue = (uint)(regValue | (1 << bitIndex));
            cmX994RegCntrl.SetRegisterValue(register, newRegValue);
       }

        /// <summary>
        /// Decoders share BitChangeFunctionDelegate's signature. Single-bit ones like this map
        /// bitValue 1 to checked.
        /// </summary>
        private void BiasEnableChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            checkBoxBiasGenerator.Checked = (bitValue == 1) ? true : false;
        }

        private void FreqRangeChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            // Bits 6..5 pick the combo index directly: 0x40 gives index 2, the "300 - 700" entry.
            comboFreqRange.SelectedIndex = (int)((regValue & 0x60) >> 5);
        }

        private void LowPowerChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            checkBoxLowerPower.Checked = (bitValue == 1) ? true : false;
        }

        private void VCOEnabledChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            checkBoxVCOEnable.Checked = (bitValue == 1) ? true : false;
        }
        private void PLLEnableChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            checkBoxPLLEnable.Checked = (bitValue == 1) ? true : false;
        }

        private void RxEnableChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            checkBoxRxEnable.Checked = (bitValue == 1) ? true : false;
        }

        private void TxEnableChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            checkBoxTxEnable.Checked = (bitValue == 1) ? true : false;
        }

        private void MixDividerEnableChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            // Inverted: checked when bit 7 of register 1 is 0, matching
            // checkBoxMixDivider_CheckedChanged, which writes 0 for checked.
            checkBoxMixDivider.Checked = (bitValue == 0) ? true : false;
        }

        private void BaseAmpFilterEnableChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            checkBoxBaseAmpFilter.Checked = (bitValue == 0) ? true : false;
        }

        private void LNAEnableChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            // Checked when bit 5 is 0, the same inverted sense as bits 7 and 6.
            checkBoxLNADisable.Checked = (bitValue == 0) ? true : false;
        }
        
        private void BaseFilterBandwidthChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            // Mask 0x18 then shift by 3 isolates bits 4..3, so 0x10 gives index 2, "Maximum".
            comboBandwidth.SelectedIndex = (int)((regValue & 0x18) >> 3);
        }

        private void DCDoublerEnableChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            // Inverted like bits 7..5: checked when bit 2 is 0.
            checkBoxDCCorrectionDoubler.Checked = (bitValue == 0) ? true : false;
        }

        private void LODividerChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            // Bits 1..0 map straight to the "2", "4", "6", "Reserved" entries. A change of index
            // runs comboBoxLODivider_SelectedIndexChanged, which may raise RxLoChangedEvent unless
            // m_initializing is set.
            comboBoxLODivider.SelectedIndex = (int)(regValue & 0x3);
        }

        private void IDCOffsetChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            int val = (int)(regValue & 0x0F);
            // The combo list runs opposite to the four-bit code: field 0 selects index 15 ("0"),
            // field 8 selects index 7 ("0 (1000)"), and field 15 selects index 0 ("-175").
            comboIDCOffset.SelectedIndex = 15 - val;
        }

        private void QDCOffsetChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            int val = (int)((regValue & 0xF0) >> 4);
            comboBoxQDCOffset.SelectedIndex = 15 - val;
        }

        private void IntermodPerformanceChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            // Six bits give at most 63, which matches numIntermodulation's Maximum, so the
            // assignment stays in range.
            numIntermodulation.Value = regValue & 0x3f;
        }

        private void LNAStepChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            // Bits 7..6 index the step list directly; 0x40 gives index 1, "0.7".
            comboLNAGainStep.SelectedIndex = (int)((regValue >> 6) & 0x3);
        }

        private void LNAGainChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            // Bits 5..4 index the gain list; 0x30 gives index 3, "Nominal -18".
            comboLNAGain.SelectedIndex = (int)((regValue >> 4) & 0x3);
        }

        private void LNAImpendenceChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            // Bit 3 set gives index 0 ("50"); bit 3 clear gives index 1 ("100").
            int val = 1 - (int)((regValue >> 3) & 0x1);
            comboLNAImpedence.SelectedIndex = val;
        }

        private void BasebandVGAChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            // Reversed three-bit code: field 7 gives index 0 ("-42") and field 0 gives index 7
            // ("0").
            int val = 7 - (int)(regValue & 0x7);
            comboIQGain.SelectedIndex = val;
        }

        private void PLL2EnableChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            checkBoxPLL2Enable.Checked = (bitValue == 1);
        }

        private void ChargePumpEnableChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            checkBoxChargePump.Checked = (bitValue == 1);
        }

        /// <summary>
        /// Rebuilds the 18-bit M divider from bits 1..0 of this register (bits 17..16), register 6
        /// (bits 15..8) and register 7 (bits 7..0). For example, 0x01, 0x11 and 0x70 give 0x11170,
        /// which is 70000. The largest result, 262143, equals numMDivider's Maximum.
        /// </summary>
        private void M3DividerChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            uint value = (uint)(regValue & 0x3) << 16;
            value += (uint)((cmX994RegCntrl.GetRegisterValue(6) & 0xFF) << 8);
            value += (uint)(cmX994RegCntrl.GetRegisterValue(7) & 0xFF);
            numMDivider.Value = value;
        }

        /// <summary>
        /// Same assembly, with this register's new byte as bits 15..8 and the other two parts read
        /// from the editor.
        /// </summary>
        private void M2DividerChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            uint value = (uint)(cmX994RegCntrl.GetRegisterValue(5) & 0x3) << 16;
            value += (regValue & 0xFF) << 8;
            value += (uint)(cmX994RegCntrl.GetRegisterValue(7) & 0xFF);
            numMDivider.Value = value;
        }

        /// <summary>
        /// Same assembly, with this register's new byte as the low eight bits.
        /// </summary>
        private void M1DividerChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            uint value = (uint)(cmX994RegCntrl.GetRegisterValue(5) & 0x3) << 16;
            value += (uint)(cmX994RegCntrl.GetRegisterValue(6) & 0xFF) << 8;
            value += (regValue & 0xFF);
            numMDivider.Value = value;
        }

        /// <summary>
        /// Rebuilds the 15-bit R divider. Bits 6..0 of register 8 become bits 14..8, and register 9
        /// is the low byte; 0x03 and 0xE8 give 1000. The top value, 32767, matches
        /// numericRDivider's Maximum.
        /// </summary>
        private void R2DividerChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            uint value = (regValue & 0x7F) << 8;
            value += (uint)(cmX994RegCntrl.GetRegisterValue(9) & 0xFF);
            numericRDivider.Value = value;
        }

        /// <summary>
        /// Same assembly, with this register's new byte as the low eight bits.
        /// </summary>
        private void R1DividerChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            uint value = (uint)(cmX994RegCntrl.GetRegisterValue(8) & 0x7F) << 8;
            value += (uint)(regValue & 0xFF);
            numericRDivider.Value = value;
        }

        
        private void FilterCalEnableChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            // Inverted: checked when bit 7 of register 10 is 0.
            checkBoxFilterCal.Checked = (bitValue == 1) ? false : true;
        }

        
        private void TxDividerChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            // Bits 6..5 index the "2", "4", "6", "None" entries; 0x60 gives index 3.
            comboTxLODivider.SelectedIndex = ((int)(regValue >> 5) & 0x3);
        }

        private void LOInputEnableChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            checkBoxLOInputEnable.Checked = (bitValue == 1);
        }

        private void VCONRChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            // Bits 3..2 index the four negative-resistance entries; 0x08 gives index 2, "NR Inter
            // (10)".
            comboNegativeResistance.SelectedIndex = ((int)(regValue >> 2) & 3);
        }

        private void VCONRAmpEnableChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            checkBoxVCONRAmp.Checked = (bitValue == 1);
        }

        private void VCOBufferEnableChanged(int register, int bitIndex, uint bitValue, uint regValue)
        {
            checkBoxVCOBufferEnable.Checked = (bitValue == 1);
        }

        #region Change events - called when user changes a control

        /// <summary>
        /// Routes a single-bit edit from the register editor to the first lookup whose Contains
        /// accepts bitIndex. It passes the new full register value so multi-bit decoders can read
        /// the whole field. Registers beyond the table are ignored, and the break stops one bit
        /// from reaching two decoders.
        /// </summary>
        private void cmX994RegCntrl_RegisterChangedEvent(int registerIndex, int bitIndex, uint value, uint newRegValue)
        {
            if (registerIndex < m_bitChangeLookups.Count)
            {
                List<BitChangeLookup> lookupList = m_bitChangeLookups[registerIndex];
                foreach (BitChangeLookup lookup in lookupList)
                {
                    if (lookup.Contains(bitIndex))
                    {
                        lookup.BitChangeFunction(registerIndex, bitIndex, value, newRegValue);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The handlers below write one field each with UpdateRegisterBits. Their arguments mirror
        /// the lookup table as register, top bit and width; here that is bit 1 of register 0, width
        /// 1.
        /// </summary>
        private void checkBoxRxEnable_CheckedChanged(object sender, EventArgs e)
        {
            uint setting = (uint)((checkBoxRxEnable.Checked) ? 1 : 0);

            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg0, 1, 1, setting);
        }

        private void checkBoxLowerPower_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;
            uint setting = (uint)((checkbox.Checked) ? 1 : 0);
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg0, 4, 1, setting);
        }

        private void checkBoxTxEnable_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;
            uint setting = (uint)((checkbox.Checked) ? 1 : 0);
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg0, 0, 1, setting);
        }

        private void checkBoxPLLEnable_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;
            uint setting = (uint)((checkbox.Checked) ? 1 : 0);
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg0, 2, 1, setting);
        }

        private void checkBoxVCOEnable_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;
            uint setting = (uint)((checkbox.Checked) ? 1 : 0);
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg0, 3, 1, setting);
        }

        private void checkBoxBiasGenerator_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;
            uint setting = (uint)((checkbox.Checked) ? 1 : 0);
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg0, 7, 1, setting);
        }

        private void comboFreqRange_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            uint setting = (uint)cb.SelectedIndex;
            // Top bit 6 with width 2: index 3 writes binary 11 into bits 6..5.
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg0, 6, 2, setting);
        }

        private void checkBoxMixDivider_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;
            // Inverted: checked writes 0, matching MixDividerEnableChanged.
            uint setting = (uint)((checkbox.Checked) ? 0 : 1);
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg1, 7, 1, setting);
        }

        private void checkBoxBaseAmpFilter_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;
            uint setting = (uint)((checkbox.Checked) ? 0 : 1);
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg1, 6, 1, setting);
        }

        private void checkBoxLNADisable_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;
            uint setting = (uint)((checkbox.Checked) ? 0 : 1);
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg1, 5, 1, setting);
        }

        private void comboBandwidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            uint setting = (uint)cb.SelectedIndex;
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg1, 4, 2, setting);
        }

        private void checkBoxDCCorrectionDoubler_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;
            uint setting = (uint)((checkbox.Checked) ? 0 : 1);
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg1, 2, 1, setting);
        }

        /// <summary>
        /// Writes bits 1..0 of register 1, then passes subscribers the divider parsed from the
        /// selected text. "Reserved" does not parse, so the exception is swallowed and no event is
        /// raised. While m_initializing is set, nothing is raised either.
        /// </summary>
        private void comboBoxLODivider_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            uint setting = (uint)cb.SelectedIndex;
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg1, 1, 2, setting);

            if (m_rxLoChangedEvent != null && !m_initializing)
            {
                try
                {
                    int div = int.Parse(cb.Text);
                    m_rxLoChangedEvent(div);
                }
                catch { }
            }
        }

        private void comboIDCOffset_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            // Reverse of IDCOffsetChanged: index 7 ("0 (1000)") writes 8 into bits 3..0.
            uint setting = (uint)(15 - cb.SelectedIndex);
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg2, 3, 4, setting);
        }

        private void comboBoxQDCOffset_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            // Same reversal, written into bits 7..4.
            uint setting = (uint)(15 - cb.SelectedIndex);
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg2, 7, 4, setting);
        }

        private void numIntermodulation_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown upDown = (NumericUpDown)sender;
            uint setting = (uint)upDown.Value;
            // Top bit 5 with width 6 covers bits 5..0, leaving the bits cleared by ReadOnlyZero
            // untouched.
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg3, 5, 6, setting);
        }

        private void comboLNAGain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            uint setting = (uint)cb.SelectedIndex;
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg4, 5, 2, setting);
        }

        private void comboLNAGainStep_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            uint setting = (uint)cb.SelectedIndex;
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg4, 7, 2, setting);
        }

        private void comboLNAImpedence_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            uint setting = (uint)(1 - cb.SelectedIndex);
            // Index 0 ("50") writes 1 into bit 3; index 1 writes 0.
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg4, 3, 1, setting);
        }

        private void comboIQGain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            uint setting = (uint)(7 - cb.SelectedIndex);
            // Index 0 ("-42") writes 7 into bits 2..0, and index 7 writes 0.
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg4, 2, 3, setting);
        }

        private void checkBoxPLL2Enable_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;
            uint setting = (uint)((checkbox.Checked) ? 1 : 0);
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg5, 7, 1, setting);
        }

        private void checkBoxChargePump_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;
            uint setting = (uint)((checkbox.Checked) ? 1 : 0);
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg5, 5, 1, setting);
        }

        private void numMDivider_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown upDown = (NumericUpDown)sender;
            uint setting;
            uint mvalue = (uint)upDown.Value;

            // Splits the 18-bit value across three registers. For example, 70000 = 0x11170 writes
            // 1 to bits 1..0 of register 5, 0x11 to register 6 and 0x70 to register 7. Each part
            // is a separate UpdateRegisterBits call, so the registers change one after another.
            setting = (mvalue >> 16) & 3;
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg5, 1, 2, setting);
            setting = (mvalue >> 8) & 0xFF;
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg6, 7, 8, setting);
            setting = mvalue & 0xFF;
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg7, 7, 8, setting);
        }

        private void numericRDivider_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown upDown = (NumericUpDown)sender;
            uint setting;
            uint rvalue = (uint)upDown.Value;

            // For example, 1000 = 0x3E8 writes 0x03 into bits 6..0 of register 8 and 0xE8 into
            // register 9.
            setting = (uint)((rvalue >> 8) & 0x7F);
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg8, 6, 7, setting);
            setting = (uint)(rvalue & 0xFF);
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg9, 7, 8, setting);
        }

        private void checkBoxFilterCal_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;
            // Inverted like FilterCalEnableChanged: checked writes 0 into bit 7 of register 10.
            uint setting = (uint)((checkbox.Checked) ? 0 : 1);
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg10, 7, 1, setting);
        }

        private void comboTxLODivider_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            uint setting = (uint)cb.SelectedIndex;
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg10, 6, 2, setting);
        }

        private void checkBoxLOInputEnable_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;
            uint setting = (uint)((checkbox.Checked) ? 1 : 0);
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg10, 4, 1, setting);
        }

        private void comboNegativeResistance_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            uint setting = (uint)cb.SelectedIndex;
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg10, 3, 2, setting);
        }

        private void checkBoxVCONRAmp_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;
            uint setting = (uint)((checkbox.Checked) ? 1 : 0);
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg10, 1, 1, setting);
        }

        private void checkBoxVCOBufferEnable_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;
            uint setting = (uint)((checkbox.Checked) ? 1 : 0);
            cmX994RegCntrl.UpdateRegisterBits(K994Regs.Reg10, 0, 1, setting);
        }

        #endregion

        #region User Exposed Properties

        /// <summary>
        /// Enables or disables only the combo box; the register contents are left as they are.
        /// </summary>
        [Category("Behavior")]
        [Description("Enable or Disable the Rx Lo Divider")]
        [DefaultValue(true)]
        [Browsable(true)]
        public bool RxLoDividerEnable
        {
            set {
                comboBoxLODivider.Enabled = value;
            }
            get
            {
                return comboBoxLODivider.Enabled;
            }
        }

        [Category("Behavior")]
        [Description("Rx Lo Divider")]
        [DefaultValue(2)]
        [Browsable(true)]
        public int RxLoDivider
        {
            // Only 2, 4 and 6 map to an index, and any other value leaves the selection unchanged.
            // A change of index runs the combo's handler, so the register is written and
            // RxLoChangedEvent may fire.
            set
            {
                int index = -1;
                switch (value)
                {
                    case 2: index = 0; break;
                    case 4: index = 1; break;
                    case 6: index = 2; break;
                }
                if (index >= 0)
                {
                    comboBoxLODivider.SelectedIndex = index;
                }
            }
            // Parses the selected text. "Reserved" or an empty selection does not parse and yields
            // -1.
            get
            {
                try
                {
                    int retVal = int.Parse(comboBoxLODivider.Text);
                    return retVal;
                }
                catch
                {
                }
                return -1;
            }
        }

        

        #endregion
 
       
    }
}
