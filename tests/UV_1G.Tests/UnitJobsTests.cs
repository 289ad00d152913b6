/*
 * Drives the whole program against simulated units. Each test names a unit and a log file in
 * environment variables, opens MainDisplay, waits for the connect handshake, then clicks menus and
 * buttons and checks both the forms and the frames the unit logged. Run owns setup and teardown.
 * It shares two static values with the helpers: s_log, which every log reader opens, and s_boxes,
 * which must be empty when a body ends. Until pumps messages while it polls. WhenShown handlers
 * are registered before the click that opens their dialog, and the asserts after the click read
 * what the handler recorded.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using WinUSBNet;
using Xunit;
using static UV_1G.Tests.Forms;

namespace UV_1G.Tests
{
    // The device jobs, run as the program runs them: MainDisplay made as Program.Main makes it (with
    // /factory), a simulated unit plugged in, driven through its menus and buttons.
    public class UnitJobsTests
    {
        /// <summary>
        /// Path of the temp file the simulated unit logs its frames to. Each Run sets it afresh,
        /// and LogLines reads it, so the helpers only see the current test's log.
        /// </summary>
        private static string s_log;
        /// <summary>
        /// Texts of the message boxes closed by Run's timer and of UI thread exceptions. Run clears
        /// it at start and requires it empty after the body, so any box or exception fails the test
        /// unless the body clears it first.
        /// </summary>
        private static List<string> s_boxes = new List<string>();

        // Pumps messages until the condition holds (at most 15 s).
        private static void Until(Func<bool> condition)
        {
            // The condition is checked before each pump, so one that already holds returns without
            // pumping at all.
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                // On timeout the assertion message carries the whole unit log, the record of which
                // frames did pass.
                Assert.True(watch.ElapsedMilliseconds < 15000, "timed out; unit log:\n" + string.Join("\n", LogLines()));
                // DoEvents lets the program's events and timers run between checks, and the 10 ms
                // sleep keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static string[] LogLines()
        {
            // Opened with FileShare.ReadWrite so the log can be read while the simulated unit
            // still has it open for writing. Each call rereads the whole file, so callers see
            // every frame logged so far.
            using (var reader = new StreamReader(new FileStream(s_log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return reader.ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        // The ids of the frames the unit got (RX) or sent (TX), in order, without ACK/NAK.
        private static string[] Frames(string direction)
        {
            // Each log line is split on spaces: field 2 holds RX or TX and field 4 the frame id.
            // Ids 0x00FF and 0x00FE are dropped.
            return LogLines().Select(l => l.Split(' ')).Where(p => p[2] == direction && p[4] != "0x00FF" && p[4] != "0x00FE")
                .Select(p => p[4]).ToArray();
        }

        // The payloads of the frames with this id that the unit sent, in order.
        private static byte[][] Sent(string id)
        {
            // The fields after the id are the payload, one hex byte per field, parsed in base 16;
            // for example "2A" becomes 42.
            return LogLines().Select(l => l.Split(' ')).Where(p => p[2] == "TX" && p[4] == id)
                .Select(p => p.Skip(5).Select(b => Convert.ToByte(b, 16)).ToArray()).ToArray();
        }

        // The frequency (MHz) the unit last reported for module index.
        private static decimal Reported(int index)
        {
            // Byte 0 of a 0x0501 payload is the module index, and bytes 1 to 4 a UInt32 in hertz,
            // read in the machine's byte order. Dividing by 1,000,000 gives MHz, e.g. 480125000
            // gives 480.125. Last throws if the unit never reported that index.
            return BitConverter.ToUInt32(Sent("0x0501").Last(f => f[0] == index), 1) / 1000000m;
        }

        // Starts the program with the unit plugged in, waits until it is open and known, runs body.
        private static void Run(string unit, Action<MainDisplay> body)
        {
            // A fresh temp file per run, so frames from an earlier test never show up in this
            // one's log.
            s_log = Path.GetTempFileName();
            // The units are named in the environment, so a test can pull or plug a unit later just
            // by changing this variable, as the belt pack and Program Base Station tests do.
            Environment.SetEnvironmentVariable("UV1G_SIMULATED_UNITS", unit);
            Environment.SetEnvironmentVariable("UV1G_SIMULATED_LOG", s_log);
            Sta(() =>
            {
                MainDisplay md = null;
                // A Forms timer ticks on this thread's message loop, so it also fires inside modal
                // dialogs and during Until's DoEvents, closing boxes that would otherwise block
                // the test.
                var boxes = new System.Windows.Forms.Timer { Interval = 100 };
                // Exceptions raised on the UI thread go to s_boxes as well, so they fail the final
                // check instead of being lost.
                ThreadExceptionEventHandler noted = (s, e) => s_boxes.Add(e.Exception.ToString());
                try
                {
                    // message boxes are answered with their default and noted
                    s_boxes.Clear();
                    boxes.Tick += (s, e) =>
                    {
                        // ToList takes a snapshot first, since closing a form changes
                        // Application.OpenForms during the loop. Each box is recorded as its
                        // caption, a colon and its text.
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                        {
                            s_boxes.Add(f.Text + ": " + F<string>(f, "msgbox_text"));
                            f.Close();
                        }
                    };
                    boxes.Start();
                    Application.ThreadException += noted;
                    md = new MainDisplay();
                    // Shows the Factory menu, so the factory tool items below it can be clicked.
                    md.MainMenuStrip.Items["factoryToolStripMenuItem"].Visible = true;
                    md.Show();
                    // The body starts only once all three tabs exist and the unit has got 0x0414,
                    // the last of the four connect frames the first test checks.
                    Until(() => F<TabControl>(md, "tabControl1").TabPages.Count == 3 && Frames("RX").Contains("0x0414"));
                    body(md);
                    // Any box or thread exception left after the body fails the test, and the
                    // joined texts show which.
                    Assert.Equal("", string.Join("|", s_boxes));
                }
                finally
                {
                    boxes.Dispose();
                    Application.ThreadException -= noted;
                    if (md != null)
                    {
                        // Accepts the configuration's pending edits before closing, so the rows
                        // the bodies changed count as unchanged when MainDisplay closes.
                        F<Masque1GConfiguration>(md, "configuration").AcceptChanges();
                        md.Close();
                        md.Dispose();
                    }
                    // Only the units variable is cleared; the log variable keeps its path until
                    // the next Run sets a new one.
                    Environment.SetEnvironmentVariable("UV1G_SIMULATED_UNITS", null);
                }
            });
        }

        /// <summary>
        /// Collects the status control's line controls by reflection from whichever of
        /// TxStatusLines, TxStatusLine and RxStatusLines its type has. Arrays are flattened in that
        /// order and a single line is wrapped, so Tx lines come before Rx lines. The tests treat an
        /// index into the result as the module index in 0x0501 frames.
        /// </summary>
        private static Control[] Lines(Control status)
        {
            return new[] { "TxStatusLines", "TxStatusLine", "RxStatusLines" }.Select(n => status.GetType().GetProperty(n)).Where(p => p != null)
                .SelectMany(p => p.GetValue(status) as Control[] ?? new[] { (Control)p.GetValue(status) }).ToArray();
        }

        /// <summary>
        /// Connecting shows Connected, the unit type and the serial, which is the part of the unit
        /// string after the colon (e.g. SIM0004). The first four frames the unit got must be
        /// 0x041C, 0x0467, 0x0408 and 0x0414.
        /// </summary>
        [Theory]
        [InlineData("base:SIM0001", "Base Station", "Base Station System Status")]
        [InlineData("belt:SIM0004", "Belt Pack", "Belt Pack System Status")]  // a pack no other test programs
        public void TheUnitOpensAtStartAndItsStatusShows(string unit, string type, string tab)
        {
            Run(unit, md =>
            {
                Assert.Equal("Connected", F<ToolStripStatusLabel>(md, "statusLabelConnection").Text);
                Assert.Equal(type, F<ToolStripStatusLabel>(md, "statusLabelType").Text);
                Assert.Equal(unit.Split(':')[1], F<ToolStripStatusLabel>(md, "statusPortName").Text);
                TabControl tabs = F<TabControl>(md, "tabControl1");
                Assert.Equal(tab, tabs.TabPages[0].Text);
                Assert.Equal("0x041C 0x0467 0x0408 0x0414", string.Join(" ", Frames("RX").Take(4)));
                // every module locked: each Tx/Rx line's LED is lit
                Control status = F<Control>(md, unit.StartsWith("base") ? "baseStationStatusCtrl" : "beltPackStatusCtrl");
                Assert.Same(tabs.TabPages[0], status.Parent);
                Assert.True(tabs.SelectedIndex == 0 && status.Visible && !tabs.TabPages[1].Visible);
                // The LEDs come on some time after the connect, so this waits. A base station has
                // 8 lines and a belt pack 3.
                Until(() => Lines(status).All(l => l.Enabled && (bool)l.GetType().GetProperty("LED").GetValue(l)));
                Assert.Equal(unit.StartsWith("base") ? 8 : 3, Lines(status).Length);

                // USB > Select lists the unit in its box; choosing it opens it again
                string listed = null;
                WhenShown<USBDeviceSelectDlg>(d =>
                {
                    // The serials are joined with commas, so the assert after the click also
                    // proves the box lists only this one unit.
                    listed = string.Join(",", F<ListBox>(d, unit.StartsWith("base") ? "baseListBox" : "beltListBox").Items.Cast<PortInfo>().Select(p => p.SerialNumber));
                    F<Button>(d, "btnSelect").PerformClick();
                });
                F<ToolStripMenuItem>(md, "selectToolStripMenuItem").PerformClick();
                Assert.Equal(unit.Split(':')[1], listed);
                // Reopening sends the connect sequence again, so a second 0x0414 marks it done.
                Until(() => Frames("RX").Count(f => f == "0x0414") == 2);
                Assert.Equal("Connected", F<ToolStripStatusLabel>(md, "statusLabelConnection").Text);
            });
        }

        [Fact]
        public void ProgramBaseStationSendsTheChosenGroupsAndTheReadBackFillsTheStatusData()
        {
            Run("base:SIM0001", md =>
            {
                var config = F<Masque1GConfiguration>(md, "configuration");
                // Tx[0], Receivers[5] and BeltPackTable[1] are zero-based while the status columns
                // are one-based, so these values land in TxFrequencyMHz1, RxFrequencyMHz6 and
                // RxSoftKeyLeft2 below.
                config.Tx[0].FrequencyMHz = 480.125m;
                config.Receivers[5].FrequencyMHz = 190.5m;
                config.Receivers[5].Squelch = 3;
                config.BeltPackTable[1].SoftKeyLeft = 2;
                var baseRow = config.BaseStationTable[0];
                baseRow.Intercom1GainIn = 5;
                baseRow.MicGain = 4;
                baseRow.LCDContrast = 3;
                baseRow.BaseStationMode = 1;
                baseRow.Intercom2Interface = 1;
                baseRow.PasscodeEnable = true;
                config.GlobalTable[0].Passcode = 1234;
                F<TabControl>(md, "tabControl1").SelectedIndex = 1;
                WhenShown<BaseProgrammingDlg>(d =>
                {
                    foreach (string box in new[] { "checkFreqs", "checkIntercomAux", "checkGains", "checkMicHeadset", "checkUI" })
                        F<CheckBox>(d, box).Checked = true;
                    F<Button>(d, "btnProgram").PerformClick();
                });
                F<Button>(md, "btnProgramBase").PerformClick();
                // Waits until the unit has got 0x04FF and has sent 0x0513.
                Until(() => Frames("RX").Contains("0x04FF") && Frames("TX").Contains("0x0513"));
                // From the first 0x0400 on, the unit got eight 0x0400 frames, then 0x0465 and
                // 0x0401, and 0x04FF is the last frame it got.
                Assert.Equal("0x0400 0x0400 0x0400 0x0400 0x0400 0x0400 0x0400 0x0400 0x0465 0x0401", string.Join(" ", Frames("RX").SkipWhile(f => f != "0x0400").Take(10)));
                Assert.Equal("0x04FF", Frames("RX").Last());

                SystemStatusDataSet.BaseStationTableRow shown = null;
                WhenShown<BaseStationViewConfigDlg>(d =>
                {
                    // Pumps pending messages once more, so work queued while the dialog opened has
                    // run before its dataset is read.
                    Application.DoEvents();
                    shown = F<SystemStatusDataSet>(d, "systemStatusDataSet").BaseStationTable[0];
                    d.Close();
                });
                // Current Config sits on the base station status control, which the first test
                // shows lives on tab 0.
                F<TabControl>(md, "tabControl1").SelectedIndex = 0;
                F<Button>(F<Control>(md, "baseStationStatusCtrl"), "btnCurrentConfig").PerformClick();
                Assert.Equal(480.125m, shown.TxFrequencyMHz1);
                Assert.Equal(190.5m, shown.RxFrequencyMHz6);
                Assert.Equal(3, shown.RxSquelch6);
                Assert.Equal(2, shown.RxSoftKeyLeft2);
                Assert.Equal(5, shown.Intercom1GainIn);
                Assert.Equal(4, shown.MicGain);
                Assert.Equal(3, shown.LCDContrast);
                Assert.Equal(1, shown.BaseStationMode);
                Assert.Equal(1, shown.Intercom2Interface);
                Assert.True(shown.PasscodeEnable);
            });
        }

        [Fact]
        public void ProgramBeltPacksProgramsTheChosenPacksOneAfterAnotherAndShowsEachReadBack()
        {
            Run("belt:SIM0002", md =>
            {
                // Pack row 2 gets a new label, so the second read-back must show STAGE, while row
                // 1 shows the label the configuration already held.
                F<Masque1GConfiguration>(md, "configuration").BeltPackTable[2].Channel1Label = "STAGE";
                F<TabControl>(md, "tabControl1").SelectedIndex = 2;
                var shown = new List<string>();
                WhenShown<BeltPackProgramDlg>(d =>
                {
                    System.Data.DataTable packs = F<System.Data.DataSet>(d, "dataSet1").Tables[0];
                    // Only rows 1 and 2 are selected, for the two packs programmed in turn:
                    // SIM0002, already plugged in, then SIM0003.
                    for (int i = 0; i < packs.Rows.Count; i++) packs.Rows[i]["Selected"] = i == 1 || i == 2;
                    F<CheckBox>(d, "checkBoxAutoProgram").Checked = true;
                    F<CheckBox>(d, "checkboxAll").Checked = true;
                    F<Button>(d, "btnProgram").PerformClick();
                    // The dialog stays open while it programs, so the whole exchange, unplugging
                    // included, is driven from inside its handler.
                    Until(() => (bool)packs.Rows[1]["Programmed"]);
                    // the programmed pack is pulled out and the next one plugged in
                    Environment.SetEnvironmentVariable("UV1G_SIMULATED_UNITS", "");
                    // The program must report Not Connected before the next pack is plugged in,
                    // which keeps the two packs' sessions apart.
                    Until(() => F<ToolStripStatusLabel>(md, "statusLabelConnection").Text == "Not Connected");
                    Environment.SetEnvironmentVariable("UV1G_SIMULATED_UNITS", "belt:SIM0003");
                    Until(() => (bool)packs.Rows[2]["Programmed"]);

                    // gridView3 lists the programmed packs. Focusing row i and invoking the grid's
                    // non-public RaiseDoubleClick opens that pack's read-back dialog as a
                    // double-click would.
                    GridView programmed = F<GridView>(d, "gridView3");
                    for (int i = 0; i < 2; i++)
                    {
                        programmed.FocusedRowHandle = i;
                        WhenShown<BeltPackViewConfigDataDlg>(v =>
                        {
                            var row = ((System.Data.DataRowView)F<BindingSource>(v, "beltPackProgrammingResultsBindingSource").Current).Row;
                            shown.Add(row["BeltPackId"] + " " + row["TxFrequencyMHz"] + " " + row["Channel1Label"]);
                            v.Close();
                        });
                        typeof(GridView).GetMethod("RaiseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(programmed, null);
                    }
                    d.Close();
                });
                F<Button>(md, "btnProgramBelt").PerformClick();
                // One 0x04FF per programmed pack, counted over both packs in the same log.
                Assert.Equal(2, Frames("RX").Count(f => f == "0x04FF"));
                Assert.Equal(new[] { "BP2 174.6 DIRECTOR", "BP3 175.1 STAGE" }, shown);
            });
        }

        [Theory]
        [InlineData("base:SIM0001")]
        [InlineData("belt:SIM0002")]
        public void UploadMergesTheUnitsSettingsIntoTheConfiguration(string unit)
        {
            Run(unit, md =>
            {
                var config = F<Masque1GConfiguration>(md, "configuration");
                ToolStripMenuItem upload = F<ToolStripMenuItem>(md, "uploadToolStripMenuItem");
                // Commands must be enabled while a unit is connected.
                Assert.True(F<ToolStripMenuItem>(md, "commandsToolStripMenuItem").Enabled);
                // a belt pack whose id no row holds goes to the row the user picks, renamed
                WhenShown<BeltPackUploadDlg>(d =>
                {
                    // Index 3 is the row picked, and checkReplaceId renames it to the pack's id;
                    // the belt case then finds that row by the id the pack reported.
                    F<ListBox>(d, "listBoxBPs").SelectedIndex = 3;
                    F<CheckBox>(d, "checkReplaceId").Checked = true;
                    F<Button>(d, "btnUpload").PerformClick();
                });
                upload.PerformClick();
                // past the frequencies the unit reported on connect (2 Tx and 6 Rx, or 1 Tx and 2 Rx)
                Until(() => Frames("TX").Count(f => f == "0x0501") > (unit.StartsWith("base") ? 8 : 3) && upload.Enabled);
                // Module indexes run Tx first: on a base station 0 and 1 are Tx and 2 to 7 are Rx.
                // Index 7 is therefore the sixth receiver, Receivers[5], and its frequency also
                // goes to belt pack row 5.
                if (unit.StartsWith("base"))
                {
                    Assert.Equal(Reported(1), config.Tx[1].FrequencyMHz);
                    Assert.Equal(Reported(7), config.Receivers[5].FrequencyMHz);
                    Assert.Equal(Reported(7), config.BeltPackTable[5].FreqMHz);
                }
                else
                {
                    // The pack's id is the payload of its last 0x0526 frame whose byte 0 is 0,
                    // read from byte 1 on as UTF-8. Single requires exactly one row to hold it
                    // after the upload.
                    string id = System.Text.Encoding.UTF8.GetString(Sent("0x0526").Last(f => f[0] == 0).Skip(1).ToArray());
                    Assert.Equal(Reported(0), config.BeltPackTable.Cast<Masque1GConfiguration.BeltPackTableRow>().Single(r => r.BeltPackId == id).FreqMHz);
                }
            });
        }

        // A composite firmware image file: header, each image's device id and version ("2 1.5"), the
        // deflated records of each, then the CRC plus crcDelta (the check value a V2.0 header asks is CRC + 1).
        internal static string CompositeFile(string hardware, string hardwareVersion, string composite, uint crcDelta, params string[] images)
        {
            // The header and image list go straight into ms, and the compressed body follows them
            // in the same stream.
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            // PadRight fills with NULs up to 12 characters but never cuts, so a field is exactly
            // 12 bytes only for values of at most 12 characters; for example BASE260102A, at 11
            // characters, gets one NUL.
            Action<string> text12 = t => w.Write(System.Text.Encoding.ASCII.GetBytes(t.PadRight(12, '\0')));
            text12(hardware); text12(hardwareVersion); text12(composite);
            w.Write((short)images.Length);
            foreach (string[] image in images.Select(i => i.Split(' ')))
            {
                // For each image: the device id as a ushort, the version as a 12-byte field, then
                // a ushort 1.
                w.Write(ushort.Parse(image[0])); text12(image[1]); w.Write((ushort)1);
            }
            // Flush pushes the writer's bytes into ms before the DeflateStream appends to it.
            w.Flush();
            // leaveOpen is true, so disposing the DeflateStream writes out the compressed data and
            // still leaves ms usable for the CRC and the trailer.
            using (var z = new System.IO.Compression.DeflateStream(ms, System.IO.Compression.CompressionMode.Compress, true))
            {
                // Each image's body is its id in brackets followed by the same three Intel HEX
                // records, so every image carries identical data.
                byte[] body = System.Text.Encoding.ASCII.GetBytes(string.Concat(images.Select(i =>
                    "[" + i.Split(' ')[0] + "]\r\n:0400000001020304F2\r\n:0400040005060708DE\r\n:00000001FF\r\n")));
                z.Write(body, 0, body.Length);
            }
            var crc = new CRC();
            uint c = crc.InitCRCEngine();
            // The CRC covers every byte written so far, header and compressed body alike; the
            // trailer written next is outside it.
            foreach (byte b in ms.ToArray()) c = crc.CalCRCEngine(c, b);
            w.Write(c + crcDelta);
            // A GUID in the name keeps repeated or parallel runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), "uv1g-composite-" + Guid.NewGuid().ToString("N") + ".bin");
            File.WriteAllBytes(path, ms.ToArray());
            return path;
        }

        [Theory]
        [InlineData("base:SIM0001", "BASE1G")]
        [InlineData("belt:SIM0002", "BELT1G")]
        public void UpgradeFirmwareSendsTheImageUntilItIsComplete(string unit, string hardwareType)
        {
            Run(unit, md =>
            {
                string state = null;
                WhenShown<DownloadImagesDlg>(d =>
                {
                    // The composite is the first four letters of the hardware type plus 260101A,
                    // e.g. BASE260101A. The file holds one image with device id 2 and version 2.0,
                    // and its trailer is CRC + 1.
                    AnswerFile(F<FileDialog>(d, "openFileDialog1"), CompositeFile(hardwareType, "V2.0", hardwareType.Substring(0, 4) + "260101A", 1, "2 2.0"));
                    // The first click picks the file through the answered file dialog and turns
                    // the button into Update; the second click starts the download.
                    F<Button>(d, "btnSelectFile").PerformClick();
                    Assert.Equal("Update", F<Button>(d, "btnSelectFile").Text);
                    F<Button>(d, "btnSelectFile").PerformClick();
                    // 0x041A ends the expected run, so waiting for it here keeps the dialog open
                    // until the download has finished.
                    Until(() => Frames("RX").Contains("0x041A"));
                    state = F<object>(d, "m_programmingState").ToString();
                    d.Close();
                });
                F<ToolStripMenuItem>(md, "menuUpgradeFirmware").PerformClick();
                Assert.Equal("Complete", state);
                // From 0x0451 on, the run holds three 0x0417 frames, as many as the HEX records in
                // the image's body.
                Assert.Equal("0x0451 0x044F 0x0416 0x0417 0x0417 0x0417 0x0418 0x044E 0x044F 0x041A",
                    string.Join(" ", Frames("RX").SkipWhile(f => f != "0x0451")));
            });
        }

        [Theory]
        [InlineData("base:SIM0001")]
        [InlineData("belt:SIM0002")]
        public void DirectTuningLoadAllSendsTheSynthesiserWordsAndTheFrequencyComesBack(string unit)
        {
            Run(unit, md =>
            {
                decimal mhz = 0;
                string title = null;
                // The tuning dialog is matched by namespace alone; its title, checked after the
                // click, tells which unit and transmitter it serves.
                WhenShown(f => f.GetType().Namespace == "DirectTune", d =>
                {
                    title = d.Text;
                    NumericUpDown freq = F<NumericUpDown>(d, "numTxFreqMHz");
                    // The frequency is raised by 0.25 MHz from what the dialog shows, e.g. 174.6
                    // becomes 174.85, and mhz keeps the value set.
                    freq.Value = mhz = freq.Value + 0.25m;
                    F<Button>(d, "BtnLoadAll").PerformClick();
                    // A message box also ends the wait, so a box shown instead of the report fails
                    // on Run's check rather than after the 15 s timeout.
                    Until(() => Frames("TX").Contains("0x0501") || s_boxes.Count > 0);
                    d.Close();
                });
                F<ToolStripMenuItem>(md, "menuItemDTTx1").PerformClick();
                Assert.Equal((unit.StartsWith("base") ? "Base Station" : "Belt Pack") + " Tx #1", title);
                // The last two frames the unit got are 0x043F and then 0x0401.
                Assert.Equal("0x043F 0x0401", string.Join(" ", Frames("RX").Skip(Frames("RX").Length - 2)));
                Assert.Equal(mhz, Reported(0));
                Control status = F<Control>(md, unit.StartsWith("base") ? "baseStationStatusCtrl" : "beltPackStatusCtrl");
                Assert.Equal(mhz.ToString("0.000"), F<Label>(Lines(status)[0], "labelFreqMHz").Text);
            });
        }

        // Each tool: menu item, dialog, button pressed once it is up (- none), the unit's state it reads
        // (name=hex bytes), and what the dialog shows from the reply (control.property=value).
        [Theory]
        [InlineData("base:SIM0001", "adjustOscillatorToolStripMenuItem BaseAdjustOscillatorDlg - oscillator=09 numericOffset.Value=9,rcvr1CostasLoopToolStripMenuItem AdjustCostasLoopDlg - costas0=9001 numericPot.Value=400,testRoutingToolStripMenuItem FPGATestDlg button1 routing=0A410121 checkBoxMicIComB.Checked=True,tx1ToolStripMenuItem TxPowerDlg - txpower0=2A numericDAC.Value=42,testEPLDMenu BaseEPLDTestDlg - epld=03120204010003020001 comboBox1.SelectedIndex=3,viewCountersToolStripMenuItem DiagCountersDlg - - listView1.Items.Count=1")]
        [InlineData("belt:SIM0002", "txAntennaToolStripMenuItem TxAntennaDlg - txantenna=070900 numericDigiCap1.Value=7,rx1AntennaToolStripMenuItem RxAntennaDlg - rxantenna0=2105 numericFreqTune.Value=33,menuTxPower TxPowerDlg - txpower0=2A numericDAC.Value=42,testEPLDMenu BeltEPLDTestDlg - epld=0503010015 comboBox1.SelectedIndex=5,viewCountersToolStripMenuItem DiagCountersDlg - - listView1.Items.Count=1")]
        public void FactoryToolsEachSendTheirMessageAndShowTheReply(string unit, string tools)
        {
            Run(unit, md =>
            {
                // Each tool's five space-separated fields are read by index: 0 the menu item, 1
                // the dialog type name, 2 the button or -, 3 the state, 4 the expected control
                // value.
                foreach (string[] tool in tools.Split(',').Select(t => t.Split(' ')))
                {
                    if (tool[3] != "-")
                    {
                        string[] state = tool[3].Split('=');
                        // The state goes into the simulated unit's m_state before the menu click,
                        // so the dialog's request gets these bytes. Each pair of hex digits is one
                        // byte: txpower0=2A stores 42, which numericDAC must then show.
                        F<Dictionary<string, byte[]>>(SimulatedUnit.Find(unit), "m_state")[state[0]] =
                            Enumerable.Range(0, state[1].Length / 2).Select(i => Convert.ToByte(state[1].Substring(2 * i, 2), 16)).ToArray();
                    }
                    // path[0] names the dialog's field and the rest is a chain of properties, e.g.
                    // numericOffset then Value.
                    string[] path = tool[4].Split('=')[0].Split('.');
                    bool shown = false;
                    WhenShown(f => f.GetType().Name == tool[1], d =>
                    {
                        if (tool[2] != "-") F<Button>(d, tool[2]).PerformClick();
                        // Values are compared as strings, so a bool must read True and a count its
                        // digits. Polling gives the reply time to arrive after the dialog opens.
                        Until(() => path.Skip(1).Aggregate(F<object>(d, path[0]), (o, p) => o.GetType().GetProperty(p).GetValue(o)).ToString() == tool[4].Split('=')[1]);
                        shown = true;
                        d.Close();
                    });
                    F<ToolStripMenuItem>(md, tool[0]).PerformClick();
                    // shown starts false, so a dialog that never appears fails here with its menu
                    // item named.
                    Assert.True(shown, tool[0]);
                }
                // the serial number: shown as the unit holds it, and stored again on Set
                string serial = null, status = null;
                WhenShown<SetSerialNumberDlg>(d =>
                {
                    // The box fills only once the unit has answered, so the test waits for a
                    // non-empty text before reading it.
                    Until(() => F<TextBox>(d, "textSerial").Text != "");
                    serial = F<TextBox>(d, "textSerial").Text;
                    F<Button>(d, "btnSet").PerformClick();
                    Until(() => F<Label>(d, "labelStatus").Text != "");
                    status = F<Label>(d, "labelStatus").Text;
                    d.Close();
                });
                F<ToolStripMenuItem>(md, "setSerialNumberToolStripMenuItem").PerformClick();
                // The serial read back must equal the part of the unit string after the colon.
                Assert.Equal(unit.Split(':')[1], serial);
                Assert.Equal("The unit stored the serial number.", status);
            });
        }

        [Theory]
        [InlineData("base:SIM0001", "Base Station SIM0001 was Opened.")]
        [InlineData("belt:SIM0002", "Belt Pack SIM0002 was Opened.")]
        public void TheDiagnosticsWindowShowsTheUnitsMessages(string unit, string opened)
        {
            Run(unit, md =>
            {
                F<ToolStripMenuItem>(md, "menuShowDiagnosticWindow").PerformClick();
                // The diagnostics window stays open after the click, so it is read from
                // MainDisplay's m_diagDlg rather than through WhenShown.
                DiagnosticDlg diag = F<DiagnosticDlg>(md, "m_diagDlg");
                Assert.True(diag.Visible);
                // The unit sends a frame unprompted, with id 1411 and an ASCII payload; the window
                // must show it after the Diag. Message: prefix.
                SimulatedUnit.Find(unit).SendFrame(1411, System.Text.Encoding.ASCII.GetBytes("FPGA OK"));
                TextBox messages = F<TextBox>(diag, "textBoxMessages");
                Until(() => messages.Text.Contains("Diag. Message:    FPGA OK"));
                // The open message was written at connect, before the window was shown, so the
                // window also holds messages from before it opened.
                Assert.Contains(opened, messages.Text);
            });
        }

        // Upgrade Firmware with a newer uC: the unit reboots into its bootloader, takes the uC's Intel
        // HEX records there and comes back running its application, and Help > About shows the
        // image's composite version.
        [Fact]
        public void UpgradeFirmwareTakesTheUcThroughTheBootloaderAndAboutShowsTheNewComposite()
        {
            // One image, device id 1 and version 2.2.0, under composite BASE260102A. Within these
            // tests only this one uses SIM0018.
            string file = CompositeFile("BASE1G", "V2.0", "BASE260102A", 1, "1 2.2.0");
            Run("base:SIM0018", md =>
            {
                string said = null;
                WhenShown<DownloadImagesDlg>(d =>
                {
                    AnswerFile(F<FileDialog>(d, "openFileDialog1"), file);
                    F<Button>(d, "btnSelectFile").PerformClick();
                    F<Button>(d, "btnSelectFile").PerformClick();
                    // 0x041D comes first, then the wait goes on until the label reports completion
                    // or a box appears.
                    Until(() => Frames("RX").Contains("0x041D"));
                    Until(() => F<Label>(d, "label1").Text == "Download is Complete" || s_boxes.Count > 0);
                    said = F<Label>(d, "label1").Text + ", " + F<Button>(d, "btnCancel").Text;
                    F<Button>(d, "btnCancel").PerformClick();
                });
                F<ToolStripMenuItem>(md, "menuUpgradeFirmware").PerformClick();
                Assert.Equal("Download is Complete, OK", said);
                // The filter also lists 0x0416 and 0x0418, so the assert proves neither reached
                // the unit on this path, unlike the run the first upgrade test checks. It also
                // requires as many 0x041E frames as the image has HEX records.
                Assert.Equal("0x041A 0x041D 0x041E 0x041E 0x041E", string.Join(" ",
                    Frames("RX").Where(f => new[] { "0x041A", "0x041D", "0x041E", "0x0416", "0x0418" }.Contains(f))));
                // The version dictionary fills in only after the unit is back, so About is opened
                // once it holds the new composite.
                Until(() => F<VersionDictionary>(md, "m_versionDictionary").ContainsValue("BASE260102A"));
                string[] listed = null;
                WhenShown<AboutBox>(a =>
                {
                    // Each entry is read as its text, a space and its first subitem.
                    listed = F<ListView>(a, "listVersions").Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).ToArray();
                    a.Close();
                });
                F<ToolStripMenuItem>(md, "aboutToolStripMenuItem").PerformClick();
                Assert.Contains("Composite BASE260102A", listed);
            });
        }

        // Upload with a base station: Never merges nothing, Prompt asks first (the box, closed
        // unanswered, merges nothing), Automatically merges.
        [Fact]
        public void UploadWithABaseStationFollowsItsUploadMode()
        {
            Run("base:SIM0001", md =>
            {
                ToolStripMenuItem upload = F<ToolStripMenuItem>(md, "uploadToolStripMenuItem");
                // Opens Upload Settings, checks the given radio button and presses OK.
                Action<string> mode = radio =>
                {
                    WhenShown<UploadSettingsDlg>(d => { F<RadioButton>(d, radio).Checked = true; F<Button>(d, "btnOK").PerformClick(); });
                    F<ToolStripMenuItem>(md, "uploadSettingsToolStripMenuItem").PerformClick();
                };
                // a merge disables Upload until it ends
                try
                {
                    mode("radioNeverUpload");
                    upload.PerformClick();
                    // Upload still enabled right after the click shows that no merge started.
                    Assert.True(upload.Enabled);
                    mode("radioPromptUpload");
                    upload.PerformClick();
                    Assert.True(upload.Enabled);
                    // The prompt, closed by Run's timer, is the only box recorded; clearing
                    // s_boxes keeps Run's final check from failing on it.
                    Assert.Equal(new[] { md.Text + ": Upload the base station's settings into the configuration?" }, s_boxes);
                    s_boxes.Clear();
                }
                finally { mode("radioAlwaysUpload"); }
                upload.PerformClick();
                // Checked right after the click, before any pumping, while the merge has begun but
                // not ended.
                Assert.False(upload.Enabled);
                Until(() => upload.Enabled);
                Assert.Equal(Reported(1), F<Masque1GConfiguration>(md, "configuration").Tx[1].FrequencyMHz);
            });
        }

        // On connect the status lines and the status table show the unit's modules as it reports
        // them; a belt pack's programming results stay empty.
        [Theory]
        [InlineData("base:SIM0001")]
        [InlineData("belt:SIM0002")]
        public void OnConnectTheStatusShowsTheUnitsModules(string unit)
        {
            Run(unit, md =>
            {
                Control[] lines = Lines(F<Control>(md, unit.StartsWith("base") ? "baseStationStatusCtrl" : "beltPackStatusCtrl"));
                Func<string[]> shown = () => lines.Select(l => F<Label>(l, "labelFreqMHz").Text).ToArray();
                // Waits until the unit has sent exactly one 0x0501 per status line and each line i
                // shows Reported(i) with three decimals.
                Until(() => Sent("0x0501").Length == lines.Length && shown().SequenceEqual(lines.Select((l, i) => Reported(i).ToString("0.000"))));
                if (unit.StartsWith("base"))
                    Assert.Equal(Reported(7), F<SystemStatusDataSet>(md, "systemStatusDataSet").BaseStationTable[0].RxFrequencyMHz6);
                else
                    Assert.Equal(0, F<beltPackProgrammingResults>(md, "m_beltPackProgrammingResults").BeltPackTable.Count);
            });
        }

        // The unit pulled while Program Base Station is open disables its Program button; plugged
        // in again, Program is enabled and programs it.
        [Fact]
        public void ProgramBaseStationsButtonFollowsTheUnit()
        {
            Run("base:SIM0001", md =>
            {
                // whilePulled starts true, so the assert below fails if the handler never ran.
                bool whilePulled = true;
                WhenShown<BaseProgrammingDlg>(d =>
                {
                    Button program = F<Button>(d, "btnProgram");
                    Environment.SetEnvironmentVariable("UV1G_SIMULATED_UNITS", "");
                    Until(() => F<ToolStripStatusLabel>(md, "statusLabelConnection").Text == "Not Connected");
                    // Read only after the program has shown the disconnect.
                    whilePulled = program.Enabled;
                    Environment.SetEnvironmentVariable("UV1G_SIMULATED_UNITS", "base:SIM0001");
                    Until(() => program.Enabled);
                    F<CheckBox>(d, "checkFreqs").Checked = true;
                    program.PerformClick();
                });
                F<TabControl>(md, "tabControl1").SelectedIndex = 1;
                F<Button>(md, "btnProgramBase").PerformClick();
                Assert.False(whilePulled);
                // A 0x0400 reaching the unit proves the program pass ran after the unit was
                // plugged in again.
                Until(() => Frames("RX").Contains("0x0400"));
            });
        }
    }
}
