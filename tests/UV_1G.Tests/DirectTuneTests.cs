using System;
using System.Reflection;
using System.Windows.Forms;
using DirectTune;
using Xunit;

namespace UV_1G.Tests
{
    // The DirectTune dialogs as UV_1G's MainDisplay drives them: stored settings in through
    // InitializeRFModule, a frequency typed in, Load All, and the ModuleInfo out through LoadModuleEvent.
    public class DirectTuneTests
    {
        // Enters a frequency as the user does: typed with the focus in the box, then leaving it.
        private static void Enter(Form dlg, string box, string text)
        {
            NumericUpDown num = Forms.F<NumericUpDown>(dlg, box);
            dlg.Show();
            dlg.Activate();
            num.Focus();
            Application.DoEvents();
            Assert.True(num.Focused);
            // typed, then Enter: the box takes the text within its limits
            num.Text = text;
            typeof(NumericUpDown).GetMethod("ValidateEditText", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(num, null);
            dlg.SelectNextControl(num, true, true, true, true);
            Application.DoEvents();
        }

        private static ModuleInfo LoadAll(Form dlg)
        {
            ModuleInfo sent = null;
            ((TxRxModuleInterface)dlg).LoadModuleEvent += info => sent = info;
            Forms.F<Button>(dlg, "BtnLoadAll").PerformClick();
            Assert.NotNull(sent);
            return sent;
        }

        [Fact]
        public void BeltPackTxDialogLoadsTheSL4112WordsForTheEnteredFrequency()
        {
            Forms.Sta(() =>
            {
                // as MainDisplay opens it for a belt pack Tx: device cast from UV_1G's Base (0)
                DirectTune1GDlg dlg = new DirectTune1GDlg((DirectTune.DeviceType)0, (ModuleType)0, 1, 1);
                // stored: 24 MHz, no auto divider/PD, in bounds, synthesiser #1, 500 MHz; N 6960, R 960, divider 1
                dlg.InitializeRFModule(24, false, false, false, 1, 500, new uint[] { 0x30040, 0x201, 0x22, 3, 4, 0x1B305, 6, 7, 0x3C08 });
                Enter(dlg, "numTxFreqMHz", "600");
                ModuleInfo info = LoadAll(dlg);
                Assert.Equal(1, info.ModuleId);
                Assert.Equal(600000000u, info.Frequency);
                SynthesizerValues synth = Assert.Single(info.Synthesizers);
                Assert.Equal(SynthesizerType.SL4112, synth.Type);
                Assert.Equal(0, synth.SynthesizerId);
                // N = 960 * 600 / 24 = 24000 -> R5 = 24000 << 4 | 5; N > 8191 sets PD gain 1/8 (R1[9:8] = 3)
                Assert.Equal(new uint[] { 0x30040, 0x301, 0x22, 3, 4, 0x5DC05, 6, 7, 0x3C08 }, synth.RegisterValues);

                // above the 470-698 MHz band the dialog pulls the frequency back to 698: N = 960 * 698 / 24 = 27920
                Enter(dlg, "numTxFreqMHz", "750");
                info = LoadAll(dlg);
                Assert.Equal(698000000u, info.Frequency);
                Assert.Equal(0x6D105u, info.Synthesizers[0].RegisterValues[5]);

                // stored with out-of-band frequencies allowed, 750 MHz stays
                dlg.InitializeRFModule(24, false, false, true, 1, 750, new uint[] { 0x30040, 0x201, 0x22, 3, 4, 0x1B305, 6, 7, 0x3C08 });
                Assert.Equal(750000000u, LoadAll(dlg).Frequency);
                dlg.Close();
            });
        }

        [Fact]
        public void BaseRxDialogLoadsTheIFAndFirstStageWords()
        {
            Forms.Sta(() =>
            {
                DirectTuneBaseRx1GDlg dlg = new DirectTuneBaseRx1GDlg(2, 1);
                // IF stage: divider 8, N 770, R 33 -> 70 MHz; first stage: divider 4, R 960 (25 kHz)
                uint[] ifRegs = { 0x3C040, 1, 0x22, 3, 4, 0x3025, 6, 7, 0x218 };
                dlg.InitializeRFModule(24, false, false, false, 1, 180, 70, new uint[] { 0x38040, 0x301, 0x22, 3, 4, 0x26205, 6, 7, 0x3C08 }, ifRegs);
                Enter(dlg, "numTxFreqMHz", "190");
                ModuleInfo info = LoadAll(dlg);
                Assert.Equal(2, info.ModuleId);
                Assert.Equal(190000000u, info.Frequency);
                Assert.Equal(2, info.Synthesizers.Count);
                Assert.Equal(3, info.Synthesizers[0].SynthesizerId);
                Assert.Equal(ifRegs, info.Synthesizers[0].RegisterValues);
                Assert.Equal(0, info.Synthesizers[1].SynthesizerId);
                // first stage VCO = 190 + 70 = 260 MHz: N = 960 * 260 / 24 * 4 = 41600 = 0xA280
                Assert.Equal(new uint[] { 0x38040, 0x301, 0x22, 3, 4, 0xA2805, 6, 7, 0x3C08 }, info.Synthesizers[1].RegisterValues);

                // the box refuses more than 216 MHz: 216 + 70 = 286 MHz, N = 45760 = 0xB2C0
                Enter(dlg, "numTxFreqMHz", "230");
                info = LoadAll(dlg);
                Assert.Equal(216000000u, info.Frequency);
                Assert.Equal(0xB2C05u, info.Synthesizers[1].RegisterValues[5]);
                dlg.Close();
            });
        }

        [Fact]
        public void CMX994DialogTunesTheLOThroughTheStoredRxLoDivider()
        {
            Forms.Sta(() =>
            {
                DirectTuneBaseCMX994Rx1GDlg dlg = new DirectTuneBaseCMX994Rx1GDlg(2, 1);
                // stored CMX994 Rx LO divider 4 (reg 0x12 bits 1..0 = 1); SL4112 divider 2, R 960
                uint[] cmx = { 0x11A2, 0x1241, 0x1388, 0x1400, 0x160F, 0x2200, 0x2100, 0x2000, 0x2400, 0x2300, 0x2570 };
                dlg.InitializeRFModule(24, false, false, false, false, 1, 180, 0, new uint[] { 0x34040, 0x301, 0x22, 3, 4, 0x26205, 6, 7, 0x3C08 }, cmx);
                Enter(dlg, "numTxFreqMHz", "190");
                ModuleInfo info = LoadAll(dlg);
                Assert.Equal(190000000u, info.Frequency);
                Assert.Equal(SynthesizerType.CMX994, info.Synthesizers[0].Type);
                Assert.Equal(3, info.Synthesizers[0].SynthesizerId);
                Assert.Equal(cmx, info.Synthesizers[0].RegisterValues);
                // VCO = 190 * 2 * 4 = 1520 MHz: N = 960 * 1520 / 24 = 60800 = 0xED80
                Assert.Equal(new uint[] { 0x34040, 0x301, 0x22, 3, 4, 0xED805, 6, 7, 0x3C08 }, info.Synthesizers[1].RegisterValues);
                dlg.Close();
            });
        }

        [Fact]
        public void LTMixerDialogLoadsTheSL4112WordsForTwiceTheRxFrequency()
        {
            Forms.Sta(() =>
            {
                DirectTuneBaseLTMixer1GDlg dlg = new DirectTuneBaseLTMixer1GDlg(3, 1);
                // divider 2, N 34800, R 1200 (20 kHz), auto PD gain on
                dlg.InitializeRFModule(24, true, false, false, false, 1, 174, 0, new uint[] { 0x34040, 0x41, 0x72, 0x1DE23, 0x17704, 0x87F05, 0x3C6, 0x3C7, 0x4B08 }, null);
                Enter(dlg, "numTxFreqMHz", "190");
                ModuleInfo info = LoadAll(dlg);
                Assert.Equal(3, info.ModuleId);
                Assert.Equal(190000000u, info.Frequency);
                SynthesizerValues synth = Assert.Single(info.Synthesizers);
                Assert.Equal(0, synth.SynthesizerId);
                // VCO = 190 * 2 (mixer) * 2 (divider) = 760 MHz: N = 760000 / 20 = 38000 = 0x9470
                Assert.Equal(new uint[] { 0x34040, 0x41, 0x72, 0x1DE23, 0x17704, 0x94705, 0x3C6, 0x3C7, 0x4B08 }, synth.RegisterValues);
                dlg.Close();
            });
        }

        // LTC6946 words: address << 9 | data for h01..h0A; R = h03[1:0]:h04, N = h05:h06, O = h08[2:0]
        private static readonly uint[] LTC6946Stored = { 0x220, 0x40C, 0x601, 0x8E0, 0xAB7, 0xC98, 0xE23, 0x103D, 0x12DB, 0x14C0 };

        [Fact]
        public void LTC6946BaseTxLoadsNForTheFrequencyAndRefusesOneTheVCOCannotReach()
        {
            Forms.Sta(() =>
            {
                DirectTuneBaseLTC6946Dlg dlg = new DirectTuneBaseLTC6946Dlg((DirectTune.DeviceType)0, (ModuleType)0, 1, 1);
                // R 480 (50 kHz), N 47000, O 5 -> 470 MHz
                dlg.InitializeRFModule(24, 470, LTC6946Stored);
                Enter(dlg, "numTxFreqMHz", "500");
                ModuleInfo info = LoadAll(dlg);
                Assert.Equal(1, info.ModuleId);
                Assert.Equal(500000000u, info.Frequency);
                SynthesizerValues synth = Assert.Single(info.Synthesizers);
                Assert.Equal(SynthesizerType.LTC6946, synth.Type);
                // VCO 2500 MHz: N = 50000 = 0xC350; h07 (calibration) goes last
                Assert.Equal(new uint[] { 0x220, 0x40C, 0x601, 0x8E0, 0xAC3, 0xC50, 0x103D, 0x12DB, 0x14C0, 0xE23 }, synth.RegisterValues);

                // 800 MHz needs a 4000 MHz VCO, past the chip's 3740: refused, the box goes back to 500
                Forms.F<NumericUpDown>(dlg, "numTxFreqMHz").Value = 800;
                Assert.Equal(500, dlg.FreqMHz);
                Assert.Equal(synth.RegisterValues, LoadAll(dlg).Synthesizers[0].RegisterValues);
                dlg.Close();
            });
        }

        [Fact]
        public void LTC6946RegisterClickedPastItsLastDigitTakesTheTypedBitThere()
        {
            Forms.Sta(() =>
            {
                DirectTuneBaseLTC6946Dlg dlg = new DirectTuneBaseLTC6946Dlg((DirectTune.DeviceType)0, (ModuleType)0, 1, 1);
                dlg.InitializeRFModule(24, 470, LTC6946Stored);
                dlg.Show();
                TextBox box = Forms.F<TextBox>(Forms.F<CMX994RegisterCntrl>(Forms.F<LTC6946RegCntrl>(Forms.F<LTC6946Cntrl>(dlg, "ltC6946Cntrl1"), "m_regCntrl"), "registerCntrl1"), "textBoxRegister");
                // digits are 13 px apart: x 207 is right of the last one's midpoint
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 207, 5, 0) });
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(box, new object[] { new KeyEventArgs(Keys.D1) });
                Assert.Equal(31, box.Text.Length);
                Assert.Equal(0x221u, LoadAll(dlg).Synthesizers[0].RegisterValues[0]);
                dlg.Close();
            });
        }

        [Fact]
        public void LTC6946BeltRxTunesTheChipToTwiceTheRxFrequency()
        {
            Forms.Sta(() =>
            {
                // as MainDisplay opens it for a belt pack Rx
                DirectTuneBaseLTC6946Dlg dlg = new DirectTuneBaseLTC6946Dlg((DirectTune.DeviceType)1, ModuleType.LTC6946, 3, 1);
                uint[] stored = (uint[])LTC6946Stored.Clone();
                stored[3] = 0x890;  // R = 0x190 = 400 (60 kHz)
                stored[7] = 0x103B; // O = 3
                dlg.InitializeRFModule(24, 470, stored);
                Enter(dlg, "numTxFreqMHz", "560");
                ModuleInfo info = LoadAll(dlg);
                Assert.Equal(3, info.ModuleId);
                Assert.Equal(560000000u, info.Frequency);
                // chip 1120 MHz, VCO 3360 MHz: N = 3360 / 0.06 = 56000 = 0xDAC0
                Assert.Equal(new uint[] { 0x220, 0x40C, 0x601, 0x890, 0xADA, 0xCC0, 0x103B, 0x12DB, 0x14C0, 0xE23 }, info.Synthesizers[0].RegisterValues);
                dlg.Close();
            });
        }

        [Fact]
        public void BeltRxDialogTunesTheSL4133RF1ToTheLOFrequency()
        {
            Forms.Sta(() =>
            {
                DirectTuneBeltRx1GDlg dlg = new DirectTuneBeltRx1GDlg(3, 0);
                // RF1 and RF2: R 480 (50 kHz), N 18800 (940 MHz); CMX994 Rx LO divider 2
                uint[] sl4133 = { 0, 1, 0x12, 0x49703, 0x49704, 0x15, 0x1E06, 0x1E07, 0x18 };
                uint[] cmx = { 0x11A2, 0x1240, 0x1388, 0x1400, 0x160F, 0x2200, 0x2100, 0x2000, 0x2400, 0x2300, 0x2570 };
                dlg.InitializeRFModule(24, false, false, false, false, false, 0, 470, sl4133, cmx);
                Enter(dlg, "numTxFreqMHz", "500");
                ModuleInfo info = LoadAll(dlg);
                Assert.Equal(3, info.ModuleId);
                Assert.Equal(500000000u, info.Frequency);
                Assert.Equal(cmx, info.Synthesizers[0].RegisterValues);
                Assert.Equal(SynthesizerType.SL4133, info.Synthesizers[1].Type);
                // LO 500 * 2 = 1000 MHz: RF1 N = 480 * 1000 / 24 = 20000 = 0x4E20 in R3[21:4]
                Assert.Equal(new uint[] { 0, 1, 0x12, 0x4E203, 0x49704, 0x15, 0x1E06, 0x1E07, 0x18 }, info.Synthesizers[1].RegisterValues);
                dlg.Close();
            });
        }

        [Fact]
        public void BeltPackTxDialogTakesTheFrequencyTypedWhenTabbedAway()
        {
            Forms.Sta(() =>
            {
                // as MainDisplay opens it from Direct Tuning > Transmitters with Belt Pack chosen: 174-216 MHz
                using (DirectTune1GDlg dlg = new DirectTune1GDlg(DirectTune.DeviceType.BeltPack, ModuleType.Tx, 1, 1))
                {
                    NumericUpDown num = Forms.F<NumericUpDown>(dlg, "numTxFreqMHz");
                    dlg.Show();
                    dlg.Activate();
                    num.Focus();
                    Application.DoEvents();
                    Assert.True(num.Focused);
                    // typed into the box's text, then Tab: the value is taken as the focus leaves
                    foreach (Control c in num.Controls)
                        if (c is TextBox) c.Text = "185";
                    int changes = 0;
                    num.ValueChanged += (o, e) => changes++;
                    dlg.SelectNextControl(num, true, true, true, true);
                    Application.DoEvents();
                    // once: the dialog's write-back and the box's value don't set each other again
                    Assert.Equal(1, changes);
                    Assert.Equal(185m, dlg.FreqMHz);
                }
            });
        }
    }
}
