using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static UV_1G.Tests.Forms;

namespace UV_1G.Tests
{
    // The existing dialogs of 003, each joined as MainDisplay joins it: its send event captured,
    // replies handed over through the method MainDisplay calls.
    public class DialogTests
    {
        private static void Click(object dlg, string button)
        {
            F<Button>(dlg, button).PerformClick();
            // DoEvents lets any messages the click handler posted be processed before the test
            // inspects the state.
            Application.DoEvents();
        }

        private static void Open(Form dlg)
        {
            dlg.Show();
            // DoEvents after Show lets the work the dialog posts while opening run before the test
            // continues.
            Application.DoEvents();
        }

        // A reply frame as the unit sends it: id and payload length little-endian, then the payload.
        private static byte[] Frame(int id, params byte[] payload)
        {
            // Worked example: Frame(1363, three bytes) starts 53-05-03-00. Only the low 16 bits of
            // the id and of the length are kept.
            return new byte[] { (byte)id, (byte)(id >> 8), (byte)payload.Length, (byte)(payload.Length >> 8) }.Concat(payload).ToArray();
        }

        private static string Hex(byte[] bytes) { return BitConverter.ToString(bytes); }

        [Fact]
        public void BaseEpldTestAsksOnOpenShowsTheReplyAndWritesWhatItShows()
        {
            Sta(() =>
            {
                var sent = new List<byte[]>();
                using (EPLDTestDlg dlg = new BaseEPLDTestDlg())
                {
                    dlg.SendFirmwareMessageEvent += new EPLDTestDlg.SendFirmwareMessageDelegate(m => sent.Add(m.GetMessage));
                    Open(dlg);
                    // Exactly one read is sent on open: id 0x0453 with an empty payload.
                    Assert.Equal("53-04-00-00", Hex(sent.Single()));
                    // written before the reply: both chip selects are the first choice
                    Click(dlg, "btnWrite");
                    // Before any reply, only the header and both chip selects (0, 0) are pinned.
                    // The length 0x0A covers the ten bytes the reply later fills.
                    Assert.StartsWith("52-04-0A-00-00-00-", Hex(sent.Last()));

                    // chip selects 3 and 0x12; Tx1 synth 2, Tx2 synth 4, Rx1..Rx6 1,0,3,2,0,1
                    dlg.ProcessMessage(Frame(1363, 3, 0x12, 2, 4, 1, 0, 3, 2, 0, 1));
                    Assert.Equal(3, F<ComboBox>(dlg, "comboBox1").SelectedIndex);
                    Assert.Equal(0x12, F<ComboBox>(dlg, "comboBox2").SelectedIndex);
                    Assert.True(F<RadioButton>(dlg, "radioTx12").Checked);
                    Assert.True(F<RadioButton>(dlg, "radioTx24").Checked);
                    Assert.True(F<RadioButton>(dlg, "radioRx33").Checked);
                    Assert.True(F<RadioButton>(dlg, "radioRx61").Checked);

                    Click(dlg, "btnWrite");
                    // The write echoes the ten reply bytes in their order, so what is shown is
                    // what is written.
                    Assert.Equal("52-04-0A-00-03-12-02-04-01-00-03-02-00-01", Hex(sent.Last()));
                }
            });
        }

        [Fact]
        public void BeltEpldTestShowsTheReplyAndWritesWhatItShows()
        {
            Sta(() =>
            {
                var sent = new List<byte[]>();
                using (EPLDTestDlg dlg = new BeltEPLDTestDlg())
                {
                    dlg.SendFirmwareMessageEvent += new EPLDTestDlg.SendFirmwareMessageDelegate(m => sent.Add(m.GetMessage));
                    Open(dlg);
                    Assert.Equal("53-04-00-00", Hex(sent.Single()));

                    // chip select 5; Tx power-up 3, Rx1 synth on, Rx2 synth off; flags: audio, Rx1 power, Rx2 osc
                    dlg.ProcessMessage(Frame(1363, 5, 3, 1, 0, 0x15));
                    // 0x15 has bits 0, 2 and 4 set. The two flags left clear must read back
                    // unchecked.
                    Assert.Equal(5, F<ComboBox>(dlg, "comboBox1").SelectedIndex);
                    Assert.True(F<RadioButton>(dlg, "radioTx13").Checked);
                    Assert.True(F<CheckBox>(dlg, "checkBoxRx1PowerUpSynth").Checked);
                    Assert.False(F<CheckBox>(dlg, "checkBoxRx2PowerUpSynth").Checked);
                    Assert.True(F<CheckBox>(dlg, "checkBoxEnableAudio").Checked);
                    Assert.True(F<CheckBox>(dlg, "checkBoxRx1PowerCntrl").Checked);
                    Assert.False(F<CheckBox>(dlg, "checkBoxRx2PowerCntrl").Checked);
                    Assert.False(F<CheckBox>(dlg, "checkBoxCostasWP").Checked);
                    Assert.True(F<CheckBox>(dlg, "checkBoxRx2EnableOsc").Checked);

                    Click(dlg, "btnRead");
                    // Read repeats the request sent on open.
                    Assert.Equal("53-04-00-00", Hex(sent.Last()));
                    Click(dlg, "btnUpdate");
                    // Update writes the five bytes as shown, in the reply's order.
                    Assert.Equal("52-04-05-00-05-03-01-00-15", Hex(sent.Last()));
                }
            });
        }

        [Fact]
        public void FpgaTestRetrievesShowsTheRoutingAndSetsWhatItShows()
        {
            Sta(() =>
            {
                var sent = new List<byte[]>();
                using (FPGATestDlg dlg = new FPGATestDlg())
                {
                    dlg.SendMessageEvent += new FPGATestDlg.SendMessageDelegate(m => sent.Add(m.GetMessage));
                    Open(dlg);
                    Click(dlg, "button1");
                    // Nothing is sent on open, only on button1. Single fails if the dialog starts
                    // asking by itself.
                    Assert.Equal("62-04-00-00", Hex(sent.Single()));

                    // Mic In to ICOM B and Tx B, Aux In to ICOM A and SA, Aux Out local, Rx 1 and 6
                    dlg.UpdateRouting(new FPGATestRoutingResponse(Frame(1378, 0x0A, 0x41, 1, 0x21)));
                    // The reply bytes in order are mic in 0x0A, aux in 0x41, aux out 1 and
                    // receivers 0x21, which has bits 0 and 5 set for Rx 1 and 6.
                    Assert.True(F<CheckBox>(dlg, "checkBoxMicIComB").Checked);
                    Assert.False(F<CheckBox>(dlg, "checkBoxMicIComA").Checked);
                    Assert.True(F<CheckBox>(dlg, "checkBoxAuxInSA").Checked);
                    Assert.True(F<RadioButton>(dlg, "radioButtonAuxOutLocal").Checked);
                    Assert.True(F<CheckBox>(dlg, "checkBoxEnableRx6").Checked);

                    Click(dlg, "btnSetMicIn");
                    // Each Set button sends one field behind a selector byte, with zeros
                    // elsewhere: 0x01 for mic in here and 0x08 for receivers below. Send All uses
                    // 0x0F = 0x01|0x02|0x04|0x08 and fills every field.
                    Assert.Equal("62-04-05-00-01-0A-00-00-00", Hex(sent.Last()));
                    Click(dlg, "btnSetEnableRxs");
                    Assert.Equal("62-04-05-00-08-00-00-00-21", Hex(sent.Last()));
                    Click(dlg, "btnSendAll");
                    Assert.Equal("62-04-05-00-0F-0A-41-01-21", Hex(sent.Last()));
                }
            });
        }

        [Fact]
        public void DiagCountersAskOnOpenListTheReplyAndRetrieveTheChosenHistory()
        {
            Sta(() =>
            {
                var sent = new List<byte[]>();
                using (DiagCountersDlg dlg = new DiagCountersDlg())
                {
                    dlg.SendFirmwareMessageEvent += new DiagCountersDlg.SendFirmwareMessageDelegate(m => sent.Add(m.GetMessage));
                    Open(dlg);
                    Assert.Equal("54-04-01-00-00", Hex(sent.Single()));

                    // set 0, two histories; Tx Press = 7 (1 byte), Tx Time = 300 (2 bytes), Last Tx Lock Time = 70000 (4 bytes)
                    dlg.UpdateDiagCounter(new DiagCounterResponse(Frame(1364, 0, 2, 1, 0, 1, 7, 2, 0, 2, 0x2C, 0x01, 14, 0, 4, 0x70, 0x11, 0x01, 0x00)));
                    // The reply starts with the set and the history count. Each counter is then a
                    // two-byte little-endian id, a one-byte width and that many little-endian
                    // value bytes: ids 1, 2 and 14 carry 7, 0x012C = 300 and 0x00011170 = 70000.
                    ListView list = F<ListView>(dlg, "listView1");
                    Assert.Equal(new[] { "Tx Press|7|", "Tx Time|300|secs", "Last Tx Lock Time|70000|msecs" },
                        list.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))));
                    ComboBox history = F<ComboBox>(dlg, "comboHistory");
                    // Two histories give three choices with "Current" first, so index 2 is the
                    // second history.
                    Assert.Equal(new[] { "Current", "History 1", "History 2" }, history.Items.Cast<string>());

                    history.SelectedIndex = 2;
                    Click(dlg, "btnRetrieve");
                    // The retrieve request carries the chosen index as its one-byte payload; on
                    // open it was 0, the current set.
                    Assert.Equal("54-04-01-00-02", Hex(sent.Last()));
                    // The list is cleared at once and stays empty until the reply arrives.
                    Assert.Empty(list.Items);
                }
            });
        }

        [Fact]
        public void UploadSettingsGiveBackTheModesChosen()
        {
            Sta(() =>
            {
                using (UploadSettingsDlg dlg = new UploadSettingsDlg())
                {
                    dlg.BaseAutoMode = UploadSettingsDlg.UploadMode.Manual;
                    dlg.BeltAutoMode = UploadSettingsDlg.UploadMode.Never;
                    Open(dlg);
                    Assert.True(F<RadioButton>(dlg, "radioPromptUpload").Checked);
                    Assert.True(F<RadioButton>(dlg, "radioBeltNeverUpload").Checked);

                    // At OK, radioNeverUpload is read back as Never and radioUploadByBeltId as
                    // Auto.
                    F<RadioButton>(dlg, "radioNeverUpload").Checked = true;
                    F<RadioButton>(dlg, "radioUploadByBeltId").Checked = true;
                    Click(dlg, "btnOK");
                    Assert.Equal(DialogResult.OK, dlg.DialogResult);
                    Assert.Equal(UploadSettingsDlg.UploadMode.Never, dlg.BaseAutoMode);
                    Assert.Equal(UploadSettingsDlg.UploadMode.Auto, dlg.BeltAutoMode);
                }
            });
        }

        [Fact]
        public void DeviceSelectGivesBackThePackChosenAndKeepsItWhenThePortsRefresh()
        {
            Sta(() =>
            {
                var ports = new List<PortInfo>
                {
                    new PortInfo(DeviceType.Base, "SIM0001", "base", @"USB\VID_0925&PID_1456\SIM0001"),
                    new PortInfo(DeviceType.BeltPack, "SIM0002", "belt", @"USB\VID_0925&PID_1457\SIM0002"),
                    new PortInfo(DeviceType.BeltPack, "SIM0003", "belt", @"USB\VID_0925&PID_1457\SIM0003"),
                };
                using (USBDeviceSelectDlg dlg = new USBDeviceSelectDlg())
                {
                    dlg.Devices = ports;
                    Open(dlg);
                    ListBox baseList = F<ListBox>(dlg, "baseListBox"), beltList = F<ListBox>(dlg, "beltListBox");
                    // With no selection given, opening selects the first base.
                    Assert.Equal(0, baseList.SelectedIndex);

                    baseList.SelectedIndex = -1;
                    beltList.SelectedIndex = 1;
                    // A new list holding the same ports keeps both selections, including no
                    // selection on the base list.
                    dlg.Devices = ports.ToList();
                    Assert.Equal(-1, baseList.SelectedIndex);
                    Assert.Equal(1, beltList.SelectedIndex);

                    Click(dlg, "btnSelect");
                    // Belt index 1 is the second belt pack, which is the third port.
                    Assert.Equal(@"USB\VID_0925&PID_1457\SIM0003", dlg.SelectedDevice.PlugAndPlayId);
                    Assert.Equal(DeviceType.BeltPack, dlg.SelectedDevice.Type);
                }
            });
        }

        [Fact]
        public void BeltUploadSlotIsTheMatchingPackOrTheOneChosenWithItsNewId()
        {
            Sta(() =>
            {
                var config = Configuration("A", "B", "C");
                using (var dlg = new BeltPackUploadDlg("B", config))
                {
                    Open(dlg);
                    // A pack id found in the configuration fixes the slot, so replacing the id is
                    // disabled.
                    Assert.Equal(1, dlg.BeltPackIndex);
                    Assert.Equal("B", dlg.BeltPackId);
                    Assert.False(F<CheckBox>(dlg, "checkReplaceId").Enabled);
                }
                using (var dlg = new BeltPackUploadDlg("Z", config))
                {
                    Open(dlg);
                    // An unknown id falls back to row 0 until a row is chosen.
                    Assert.Equal(0, dlg.BeltPackIndex);
                    F<ListBox>(dlg, "listBoxBPs").SelectedIndex = 2;
                    Assert.Equal("C", dlg.BeltPackId);
                    F<CheckBox>(dlg, "checkReplaceId").Checked = true;
                    // Replacing keeps the chosen slot but reports the uploaded id.
                    Assert.Equal(2, dlg.BeltPackIndex);
                    Assert.Equal("Z", dlg.BeltPackId);
                }
            });
        }

        [Fact]
        public void BeltPackProgrammingRaisesEachChosenPackInItsOrderAsTheLastCompletes()
        {
            Sta(() =>
            {
                var config = Configuration("A", "B", "C");   // Ids 0, 1, 2
                var programmed = new List<string>();
                using (var dlg = new BeltPackProgramDlg(config, new[] { 0, 2 }, new beltPackProgrammingResults(), new Version("1.0.5")))
                {
                    // The mask here is 9, from checkTxRx plus checkUI. Each raised pack is
                    // recorded as "id:mask".
                    dlg.ProgramBeltEvent += new BeltPackProgramDlg.ProgramBeltDelegate((id, mask) => programmed.Add(id + ":" + mask));
                    // The unit is reported disconnected before opening, so Program starts
                    // disabled.
                    dlg.ConnectionStatus(false, BeltPackProgramDlg.DeviceType.Unknown);
                    Open(dlg);
                    F<CheckBox>(dlg, "checkTxRx").Checked = true;
                    F<CheckBox>(dlg, "checkUI").Checked = true;
                    F<CheckBox>(dlg, "checkBoxAutoProgram").Checked = true;
                    Button program = F<Button>(dlg, "btnProgram");
                    Assert.False(program.Enabled);   // no unit connected

                    // C moved up to the top: C, A, B
                    var view = F<DevExpress.XtraGrid.Views.Grid.GridView>(dlg, "gridView1");
                    // Row 2 is C, and two moves up bring it to row 0.
                    view.FocusedRowHandle = 2;
                    Click(dlg, "btnUp");
                    Click(dlg, "btnUp");
                    Assert.Equal("C", view.GetDataRow(0)["BeltId"]);

                    dlg.ConnectionStatus(true, BeltPackProgramDlg.DeviceType.BeltPack);
                    Click(dlg, "btnProgram");
                    // Only the first chosen pack in grid order, C (id 2), is raised. The others
                    // wait for a completion.
                    Assert.Equal(new[] { "2:9" }, programmed);

                    dlg.ProgrammComplete(2, true);
                    // The next pack is raised only after the last one completes and a pack
                    // reconnects, again in grid order: A after C.
                    dlg.ConnectionStatus(false, BeltPackProgramDlg.DeviceType.Unknown);
                    dlg.ConnectionStatus(true, BeltPackProgramDlg.DeviceType.BeltPack);
                    Assert.Equal(new[] { "2:9", "0:9" }, programmed);
                    Assert.Equal("Programming Pack", F<ToolStripStatusLabel>(dlg, "toolStripStatus").Text);
                    dlg.ProgrammComplete(0, true);

                    var done = F<DevExpress.XtraGrid.Views.Grid.GridView>(dlg, "gridView3");
                    // The rows are sorted because only membership of the done grid is checked, not
                    // its row order.
                    Assert.Equal(new[] { "A", "C" }, Enumerable.Range(0, done.RowCount).Select(i => (string)done.GetDataRow(i)["BeltId"]).OrderBy(s => s));
                    // Only B, which was never chosen, is left.
                    Assert.Equal(1, view.RowCount);
                    dlg.ConnectionStatus(false, BeltPackProgramDlg.DeviceType.Unknown);
                    dlg.ConnectionStatus(true, BeltPackProgramDlg.DeviceType.BeltPack);
                    Assert.Equal(2, programmed.Count);   // B was not chosen
                }
            });
        }

        // Closes each message box the body opens and returns their captions.
        private static List<string> AnswerBoxes(Action body)
        {
            var captions = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // This handler runs on the UI thread's message loop, so it still ticks while a modal
            // message box runs its own loop. That is what lets the body's call return.
            timer.Tick += (s, e) =>
            {
                // Only forms whose type name contains "MessageBox" are closed. The list is copied
                // first because closing a form removes it from Application.OpenForms during the
                // enumeration.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    captions.Add(f.Text);
                    f.Close();
                }
            };
            timer.Start();
            // The timer is stopped even when the body throws, so no box opened later gets closed
            // by it.
            try { body(); } finally { timer.Stop(); }
            return captions;
        }

        // Reads the file's images and checks their HEX records, as the dialog does once a file is chosen.
        private static bool Load(DownloadImagesDlg dlg, string file)
        {
            // m_filename is set directly so that no file dialog opens. The two private steps then
            // run against it.
            typeof(DownloadImagesDlg).GetField("m_filename", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dlg, file);
            Func<string, bool> call = m => (bool)typeof(DownloadImagesDlg).GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, null);
            // The && skips verification when loading has already failed.
            return call("LoadAllImages") && call("VerifyAllHexImages");
        }

        [Fact]
        public void FirmwareDownloadChecksTheImageAndSendsEachRecordOnTheReplyToTheLast()
        {
            Sta(() =>
            {
                var config = new DeviceConfiguration(DeviceType.Base);
                config.AddProgrammableDeviceInformation(HardwareProgrammableDevice.FPGA, new VersionInfo("1.0", "0"));
                var sent = new List<byte[]>();
                // The ids are the first two bytes of each message, little-endian.
                Func<string> ids = () => string.Join(" ", sent.Select(m => BitConverter.ToUInt16(m, 0)));
                using (var diag = new DiagnosticDlg())
                using (var dlg = new DownloadImagesDlg(diag, config, "BASE240101A", true, 0))
                {
                    dlg.SendFirmwareMessageEvent += new DownloadImagesDlg.SendFirmwareMessageDelegate(m => sent.Add(m.GetMessage));
                    Open(dlg);
                    // Opening sends only message 1105.
                    Assert.Equal("1105", ids());
                    var table = F<ProgrammableDevicesDataSet>(dlg, "programmableDevicesDataSet1").ProgramTable;

                    bool loaded = true;
                    // Several boxes may show here; only the last one must be "Error", and the load
                    // must fail.
                    Assert.Equal("Error", AnswerBoxes(() => loaded = Load(dlg, UnitJobsTests.CompositeFile("BASE1G", "V1.0", "BASE240315C", 2, "2 2.0"))).Last());
                    Assert.False(loaded);
                    // A BELT1G image offered to a base gives exactly one Error box.
                    Assert.Equal(new[] { "Error" }, AnswerBoxes(() => loaded = Load(dlg, UnitJobsTests.CompositeFile("BELT1G", "V1.0", "BASE240315C", 0, "2 2.0"))));
                    Assert.False(loaded);
                    // Failed loads add nothing to the program table.
                    Assert.Equal(0, table.Count);

                    Assert.True(Load(dlg, UnitJobsTests.CompositeFile("BASE1G", "V1.0", "BASE240315C", 0, "2 2.0")));
                    Assert.Equal(0u, table.FindByDeviceType((int)HardwareProgrammableDevice.FPGA).Progress);
                    // This is called directly because the load went around the file-selection
                    // path. It turns the button into "Update".
                    typeof(DownloadImagesDlg).GetMethod("SetButtonValues", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, null);
                    Assert.Equal("Update", F<Button>(dlg, "btnSelectFile").Text);
                    sent.Clear();
                    Click(dlg, "btnSelectFile");
                    // Update sends 1103 and then 1046.
                    Assert.Equal("1103 1046", ids());
                    Assert.Equal("02-01-32-2E-30", Hex(sent[1].Skip(4).ToArray()));   // FPGA, device bit 0, version "2.0"

                    sent.Clear();
                    dlg.RecievedFirmwareMessage(new StartImageTransferResponse(Frame(1302, 2, 1, 1)));
                    dlg.RecievedFirmwareMessage(new ImageReceivedResponse(Frame(1303, 2, 1, 0, 0, 0, 0)));
                    dlg.RecievedFirmwareMessage(new ImageReceivedResponse(Frame(1303, 2, 1, 0, 0, 0, 0)));   // stale: nothing
                    dlg.RecievedFirmwareMessage(new ImageReceivedResponse(Frame(1303, 2, 1, 1, 0, 0, 0)));
                    Assert.Equal("1047 1047 1047", ids());
                    // The uint32 at byte 6 is the record number. Each reply confirming the last
                    // record sent brings the next one, while a repeated confirmation sends
                    // nothing.
                    Assert.Equal(new uint[] { 0, 1, 2 }, sent.Select(m => BitConverter.ToUInt32(m, 6)));
                    Assert.Equal("04-00-00-00-01-02-03-04", Hex(sent[0].Skip(15).Take(8).ToArray()));
                    // Progress reaches 100 once the last record has been sent.
                    Assert.Equal(100u, table.FindByDeviceType((int)HardwareProgrammableDevice.FPGA).Progress);

                    dlg.RecievedFirmwareMessage(new ImageReceivedResponse(Frame(1303, 2, 1, 2, 0, 0, 0)));
                    // The reply to the last record sends 1048 instead of another record.
                    Assert.Equal("1047 1047 1047 1048", ids());
                    dlg.RecievedFirmwareMessage(new ImageDownloadCompleteResponse(Frame(1304, 2, 1, 2, 0, 0, 0, 0, 0, 0, 0)));
                    // Completion sends 1102, 1103 and 1050, in that order.
                    Assert.Equal("1047 1047 1047 1048 1102 1103 1050", ids());
                }
            });
        }

        private static Masque1GConfiguration Configuration(params string[] beltIds)
        {
            var config = new Masque1GConfiguration();
            // Two Tx rows at 500 MHz and six receivers at 600 MHz let later asserts tell untouched
            // rows from merged ones.
            for (int i = 0; i < 2; i++) config.Tx.Rows.Add(i, 500m, 1, true);
            for (int i = 0; i < 6; i++) config.Receivers.Rows.Add(i, 600m, true, (ushort)0, (ushort)0);
            foreach (string id in beltIds)
            {
                Masque1GConfiguration.BeltPackTableRow row = config.BeltPackTable.NewBeltPackTableRow();
                row.BeltPackId = id;
                row.Channel1Label = "CH1";
                row.Channel2Label = "CH2";
                config.BeltPackTable.AddBeltPackTableRow(row);
            }
            // AcceptChanges leaves no pending changes, so HasChanges reflects only what a test
            // does.
            config.AcceptChanges();
            return config;
        }

        [Fact]
        public void BaseUploadMergesFrequencyRepliesIntoTheirRowsAndSaysWhatChanged()
        {
            var config = Configuration("A", "B", "C", "D", "E", "F");
            var merge = new UploadBaseInfoIntoDataSet(config);

            // receiver 2 (index 3): 518.25 MHz, enabled, power 0, installed, squelch 4, attenuation 10
            byte[] rx = Frame(1281, 3, 0x10, 0xDE, 0xE3, 0x1E, 1, 0, 1, 4, 10);
            Assert.Equal(ParametersChangeType.Rx, merge.UpdateDataSet(rx));
            Assert.Equal(518.25m, config.Receivers[1].FrequencyMHz);
            Assert.Equal(518.25m, config.BeltPackTable[1].FreqMHz);
            Assert.Equal(4, config.Receivers[1].Squelch);
            Assert.Equal(10, config.Receivers[1].Attenuation);
            Assert.Equal(600m, config.Receivers[0].FrequencyMHz);
            // Merging the same frame a second time changes nothing, so it reports None. Only real
            // changes count.
            Assert.Equal(ParametersChangeType.None, merge.UpdateDataSet(rx));

            // transmitter 2 (index 1): 518.25 MHz, disabled, power 3
            Assert.Equal(ParametersChangeType.Tx, merge.UpdateDataSet(Frame(1281, 1, 0x10, 0xDE, 0xE3, 0x1E, 0, 3, 1, 0, 0)));
            Assert.Equal(518.25m, config.Tx[1].FrequencyMHz);
            Assert.False(config.Tx[1].Enabled);
            Assert.Equal(3, config.Tx[1].Power);
            // An id the merge does not handle is reported as None rather than thrown.
            Assert.Equal(ParametersChangeType.None, merge.UpdateDataSet(Frame(9999, 0)));
        }

        [Fact]
        public void BeltUploadMergesThePacksRepliesIntoItsRow()
        {
            var config = Configuration("A", "B", "C");
            var merge = new UploadBeltInfoIntoDataSet(2, "BP-7", config, UploadBeltInfoIntoDataSet.ValidDataTypes.UI);
            // The constructor writes the new id into the chosen row before any reply arrives.
            Assert.Equal("BP-7", config.BeltPackTable[2].BeltPackId);

            // the pack's own module 0: 518.25 MHz, enabled, power 2
            Assert.Equal(ParametersChangeType.All, merge.UpdateDataSet(Frame(1281, 0, 0x10, 0xDE, 0xE3, 0x1E, 1, 2, 1, 0)));
            Assert.Equal(518.25m, config.BeltPackTable[2].FreqMHz);
            Assert.Equal(2, config.BeltPackTable[2].TxPower);
            Assert.True(config.BeltPackTable[2].TxEnable);
            Assert.Equal(600m, config.Receivers[2].FrequencyMHz);   // UI only: the base receiver stays
            // Other pack rows are untouched. The helper never sets their frequency, so it stays
            // null.
            Assert.True(config.BeltPackTable[1].IsFreqMHzNull());

            // channel 2 label "STAGE"
            Assert.Equal(ParametersChangeType.UI, merge.UpdateDataSet(Frame(1318, 2, (byte)'S', (byte)'T', (byte)'A', (byte)'G', (byte)'E')));
            // The label reply's first byte, 2, picks channel 2 and the rest is the text. Channel 1
            // keeps its label.
            Assert.Equal("STAGE", config.BeltPackTable[2].Channel2Label);
            Assert.Equal("CH1", config.BeltPackTable[2].Channel1Label);

            // a backup pack's left soft key (WTA 2); the base station holds keys for Rx 1-6 only
            config = Configuration("A", "B", "C", "D", "E", "F", "G");
            config.BaseStationTable.Rows.Add(config.BaseStationTable.NewRow());
            // Pack index 6 is the seventh row, past Rx 1-6, so the key must land on the pack row
            // alone.
            merge = new UploadBeltInfoIntoDataSet(6, "BP-9", config, UploadBeltInfoIntoDataSet.ValidDataTypes.UI);
            Assert.Equal(ParametersChangeType.UI, merge.UpdateDataSet(Frame(1338, 0, 2, 0)));
            // The reply's second payload byte, 2, becomes SoftKeyLeft.
            Assert.Equal(2, config.BeltPackTable[6].SoftKeyLeft);
        }

        [Fact]
        public void ExclusionBandTypedIntoTheAddRowIsAddedOnTab()
        {
            Sta(() =>
            {
                var config = new Masque1GConfiguration();
                config.ExclusionTable.AddExclusionTableRow(180.5m, 181.25m, true);
                config.AcceptChanges();
                // opened and closed unedited: the configuration has no changes to save
                using (var dlg = new ExclusionTableDlg(config))
                {
                    Open(dlg);
                    dlg.Close();
                }
                Assert.False(config.HasChanges());
                using (var dlg = new ExclusionTableDlg(config))
                {
                    Open(dlg);
                    DataGridView grid = F<DataGridView>(dlg, "gridExclusions");
                    grid.Focus();
                    grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[0];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "500";
                    // Tab handling is invoked directly so the edit commits, the new row is added
                    // and the cell moves to column 1.
                    typeof(DataGridView).GetMethod("ProcessTabKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Tab });
                    Application.DoEvents();
                    Assert.Equal(1, grid.CurrentCell.ColumnIndex);
                    dlg.Close();
                }
                // The stop column, left unedited, reads back as 0.
                Assert.Equal(new[] { "180.5-181.25", "500-0" }, config.ExclusionTable.Cast<Masque1GConfiguration.ExclusionTableRow>().Select(r => r.StartFreqMHz + "-" + r.StopFreqMHz));
            });
        }
    }
}
