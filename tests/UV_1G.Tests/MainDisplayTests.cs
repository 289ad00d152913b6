/*
 * Runs the main window on an STA thread through Sta, and answers each dialog or message box with a
 * handler queued by WhenShown before the click that opens it. Open builds the window with no
 * simulated unit, and adds a timer that turns any message box left for 3 s into a test failure.
 * Click presses a designer menu item and pumps messages. The tests then read the results through
 * private fields, the configuration object, grid rows, files on disk and the saved application
 * settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid.Rows;
using DirectTune;
using Xunit;
using static UV_1G.Tests.Forms;

namespace UV_1G.Tests
{
    // The main window as Program.Main makes it, driven through its menus, buttons and dialogs.
    public class MainDisplayTests
    {
        // Clicks the button whose text is given on the next message box, and keeps its caption.
        private static string[] AnswerBox(string button)
        {
            // A one-element array, so the handler can store the caption after AnswerBox has
            // returned; the caller reads it only once the box has been shown and answered.
            string[] text = new string[1];
            WhenShown(f => f.GetType().Name.Contains("MessageBox"), f =>
            {
                text[0] = f.Text;
                // Button texts may carry an ampersand for the access key, so it is removed before
                // the comparison with the given text.
                f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
            });
            return text;
        }

        private static MainDisplay Open()
        {
            // Setting the variable to null removes it, so no unit listed by an earlier test is
            // seen.
            Environment.SetEnvironmentVariable("UV1G_SIMULATED_UNITS", null);  // no unit: offline
            MainDisplay md = new MainDisplay();
            // a box nothing answers within 3 s is an error box: it fails the test instead of hanging it
            var boxes = new System.Windows.Forms.Timer { Interval = 3000 };
            boxes.Tick += (s, e) =>
            {
                // ToList copies the matches first, because closing a form changes
                // Application.OpenForms while it would still be enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // Only the first failure is kept; Sta throws it once the test body has ended.
                    Failed = Failed ?? ExceptionDispatchInfo.Capture(new Exception("Unanswered box: " + f.Text));
                    f.Close();
                }
            };
            boxes.Start();
            // The timer lives only as long as the window, so it cannot report boxes for later
            // tests on the same thread.
            md.FormClosed += (s, e) => boxes.Dispose();
            md.Show();
            // Five rounds of a 20 ms sleep plus DoEvents let the shown window handle its queued
            // messages before the test drives it.
            for (int i = 0; i < 5; i++) { Thread.Sleep(20); Application.DoEvents(); }
            return md;
        }

        private static void Click(MainDisplay md, string item)
        {
            // PerformClick runs the handler, and any modal dialog it opens is answered by a
            // WhenShown handler queued beforehand; DoEvents then handles what the click left
            // queued.
            F<ToolStripMenuItem>(md, item).PerformClick();
            Application.DoEvents();
        }

        private static string Temp(string ext)
        {
            // A new Guid per call, so no two tests or runs share a file.
            return Path.Combine(Path.GetTempPath(), "md" + Guid.NewGuid().ToString("N") + ext);
        }

        [Fact]
        public void ProgramMainOpensBothTabsShowsFactoryMenuAndAbout()
        {
            Sta(() =>
            {
                bool about = false;
                string tabs = null;
                MainDisplay shown = null;
                // Registered before Main is invoked; this handler is what closes the main window,
                // after reading the tabs and opening About from inside it.
                WhenShown<MainDisplay>(md =>
                {
                    shown = md;
                    TabControl tc = F<TabControl>(md, "tabControl1");
                    tabs = string.Join(", ", tc.TabPages.Cast<TabPage>().Select(p => p.Text + ": " + p.Controls.OfType<UserControl>().Single().GetType().Name));
                    WhenShown<AboutBox>(a => { about = true; a.Close(); });
                    Click(md, "aboutToolStripMenuItem");
                    md.Close();
                });
                Environment.SetEnvironmentVariable("UV1G_SIMULATED_UNITS", null);
                // Main is not public, so it is reached by reflection, with "/factory" as its
                // argument; the factory menu item's Available is checked afterwards.
                typeof(MainDisplay).Assembly.GetType("UV_1G.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic)
                    .Invoke(null, new object[] { new[] { "/factory" } });
                Assert.Equal("Configure Base Station: BaseStationCntrl, Configure Belt Packs: ReduceBeltPackCtrlWithListenOnly", tabs);
                Assert.True(F<ToolStripMenuItem>(shown, "factoryToolStripMenuItem").Available);
                Assert.True(about);
                Assert.True(shown.IsDisposed);
            });
        }

        [Fact]
        public void SaveAsNewAndOpenRoundTripEditsInBothTabs()
        {
            string path = Temp(".c1g");
            Sta(() =>
            {
                MainDisplay md = Open();
                Masque1GConfiguration c = F<Masque1GConfiguration>(md, "configuration");
                GridView tx = F<GridView>(F<BaseStationCntrl>(md, "baseStationCntrl"), "txBandedGridView");
                GridView belt = F<GridView>(F<ReduceBeltPackCtrlWithListenOnly>(md, "beltPackCntrl"), "gridTxRxView");
                // Edit leaves the cell editor open with the typed value; the save that follows has
                // to take it from there.
                Edit(tx, 1, "colFrequencyMHz1", 610m);
                // The belt pack grid is edited with its tab selected.
                F<TabControl>(md, "tabControl1").SelectedIndex = 1;
                Application.DoEvents();
                Edit(belt, 2, "txPowCol", 1);

                // the open editors are taken into the file
                AnswerFile(F<SaveFileDialog>(md, "saveFileDialog"), path);
                Click(md, "menuSaveAs");
                Assert.Contains(Path.GetFileName(path), md.Text);
                Click(md, "menuNew");
                // 470.6 and 0 are the new configuration's values for these cells, which shows that
                // New replaced the edited ones before Open brings them back.
                Assert.Equal(470.6m, c.Tx[1].FrequencyMHz);
                Assert.Equal(0, c.BeltPackTable[2].TxPower);
                AnswerFile(F<OpenFileDialog>(md, "openFileDialog"), path);
                Click(md, "menuOpen");
                Assert.Equal(610m, c.Tx[1].FrequencyMHz);
                Assert.Equal(610m, (decimal)tx.GetDataRow(1)["FrequencyMHz"]);
                // Open reaches the grids' rows as well as the configuration; the row count of 6
                // matches a new configuration's, and HasChanges is false right after loading.
                Assert.Equal(1, (int)belt.GetDataRow(2)["TxPower"]);
                Assert.Equal(6, c.BeltPackTable.Count);
                Assert.False(c.HasChanges());
                md.Close();
                Assert.True(md.IsDisposed);
            });
            // The file is deleted outside Sta, after the form thread has finished with it.
            File.Delete(path);
        }

        [Fact]
        public void PasscodeAndExclusionEditorsChangeTheConfigurationAndCloseAsksToSave()
        {
            Sta(() =>
            {
                MainDisplay md = Open();
                Masque1GConfiguration c = F<Masque1GConfiguration>(md, "configuration");
                WhenShown<PasscodeDlg>(d =>
                {
                    F<NumericUpDown>(d, "numericPasscode").Value = 4321;
                    F<Button>(d, "btnOK").PerformClick();
                });
                Click(md, "passcodeToolStripMenuItem");
                Assert.Equal(4321, c.GlobalTable[0].Passcode);
                WhenShown<ExclusionTableDlg>(d =>
                {
                    DataGridView grid = F<DataGridView>(d, "gridExclusions");
                    foreach (var cell in new[] { Tuple.Create(0, "190.5"), Tuple.Create(1, "191.25") })
                    {
                        // With no current cell, the first value goes into column 0 of the new row;
                        // the second goes into column 1 of whatever row is now current, so both
                        // values land on one row.
                        grid.CurrentCell = grid[cell.Item1, grid.CurrentCell == null ? grid.NewRowIndex : grid.CurrentCell.RowIndex];
                        grid.BeginEdit(true);
                        grid.EditingControl.Text = cell.Item2;
                        grid.NotifyCurrentCellDirty(true);
                    }
                    // The dialog is closed without pressing any button, and the assertion below
                    // still expects the range 190.5-191.25 in ExclusionTable.
                    d.Close();
                });
                Click(md, "frequencyExclsionTableToolStripMenuItem");
                Assert.Contains("190.5-191.25", c.ExclusionTable.Cast<Masque1GConfiguration.ExclusionTableRow>().Select(r => r.StartFreqMHz + "-" + r.StopFreqMHz));

                string title = md.Text;
                // The passcode and exclusion edits have left changes, so closing raises a box; its
                // caption is expected to equal the window title, and the window is still disposed
                // after "No".
                string[] prompt = AnswerBox("No");
                md.Close();
                Assert.Equal(title, prompt[0]);
                Assert.True(md.IsDisposed);
            });
        }

        [Fact]
        public void StartAndStopLoggingWritesTheLogFile()
        {
            string path = Temp(".txt");
            Sta(() =>
            {
                MainDisplay md = Open();
                AnswerFile(F<SaveFileDialog>(md, "saveLogFileDialog"), path);
                Click(md, "menuStartLogging");
                Assert.Equal("Stop Logging", F<ToolStripMenuItem>(md, "menuStartLogging").Text);
                // Log is private, so it is called by reflection; with true as the first argument
                // the file is expected to end with "TX hello".
                typeof(MainDisplay).GetMethod("Log", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(md, new object[] { true, "hello" });
                Click(md, "menuStartLogging");
                Assert.Equal("Not Logging", F<ToolStripStatusLabel>(md, "toolStripStatusLogging").Text);
                md.Close();
            });
            // The file is read only after Sta has returned, once the window has been closed.
            Assert.EndsWith("TX hello", File.ReadAllText(path).Trim());
            File.Delete(path);
        }

        // Offline, Base Station / Belt Pack in the menu's combo box picks the dialogs; each keeps the
        // frequency set in it in the configuration, and shows it when opened again.
        [Fact]
        public void OfflineDirectTuningKeepsEachDialogsSettings()
        {
            Sta(() =>
            {
                MainDisplay md = Open();
                Masque1GConfiguration c = F<Masque1GConfiguration>(md, "configuration");
                ToolStripComboBox combo = F<ToolStripComboBox>(md, "menuComboDTOffline");
                // Each case lists the combo index, the menu item, the dialog type expected and the
                // frequency to enter; the item's number minus one becomes RFModuleIndex, so
                // menuItemDTRx3 yields index 2.
                var cases = new[]
                {
                    Tuple.Create(0, "menuItemDTTx2", typeof(DirectTuneBaseLTC6946Dlg), 500m),
                    Tuple.Create(0, "menuItemDTRx3", typeof(DirectTuneBaseLTMixer1GDlg), 190m),
                    Tuple.Create(1, "menuItemDTTx1", typeof(DirectTune1GDlg), 200m),
                    Tuple.Create(1, "menuItemDTRx2", typeof(DirectTuneBaseLTC6946Dlg), 560m),
                };
                foreach (var k in cases)
                {
                    combo.SelectedIndex = k.Item1;
                    decimal seen = 0;
                    // First opening: the frequency is typed and the dialog closed; the second
                    // opening only reads what the box shows.
                    WhenShown(f => f.GetType() == k.Item3, d => { Enter(d, k.Item4); d.Close(); });
                    Click(md, k.Item2);
                    WhenShown(f => f.GetType() == k.Item3, d => { seen = F<NumericUpDown>(d, "numTxFreqMHz").Value; d.Close(); });
                    Click(md, k.Item2);
                    // Rounded to 3 places before the comparison, since the box's value can hold
                    // more decimals than the number entered.
                    Assert.Equal(k.Item4, Math.Round(seen, 3));
                }
                // device type, module type (Tx 0, Rx 1), index
                Assert.Equal(new[] { "0 0 1 500", "0 1 2 190", "1 0 0 200", "1 1 1 560" },
                    c.RFModuleTable.Cast<Masque1GConfiguration.RFModuleTableRow>().Select(r => r.BaseOrBelt + " " + r.ModuleType + " " + r.RFModuleIndex + " " + r.OutFreqMHz.ToString("0")));
                // Clears the changes so that closing raises no save prompt, because nothing here
                // would answer one.
                c.AcceptChanges();
                md.Close();
            });
        }

        // A frequency typed with the focus in the box, then leaving it (as DirectTuneTests does).
        private static void Enter(Form dlg, decimal value)
        {
            // The dialog is already shown by MainDisplay, so unlike the DirectTuneTests version
            // there is no Show or Activate here; ValidateEditText is private and takes the typed
            // text into Value as Enter would.
            NumericUpDown num = F<NumericUpDown>(dlg, "numTxFreqMHz");
            num.Focus();
            num.Text = value.ToString();
            typeof(NumericUpDown).GetMethod("ValidateEditText", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(num, null);
            dlg.SelectNextControl(num, true, true, true, true);
            Application.DoEvents();
        }

        // AutoLog and the upload modes are read back from the saved settings.
        [Fact]
        public void SettingsPersistBetweenRuns()
        {
            Sta(() =>
            {
                MainDisplay md = Open();
                // Toggles AutoLog from its starting value; the finally block below resets it to
                // false so that the next run starts from there again.
                Click(md, "menuAutoLogging");
                WhenShown<UploadSettingsDlg>(d =>
                {
                    F<RadioButton>(d, "radioNeverUpload").Checked = true;
                    F<RadioButton>(d, "radioUploadByBeltId").Checked = true;
                    F<Button>(d, "btnOK").PerformClick();
                });
                Click(md, "uploadSettingsToolStripMenuItem");
                md.Close();
            });
            var s = (System.Configuration.ApplicationSettingsBase)typeof(MainDisplay).Assembly.GetType("UV_1G.Properties.Settings")
                .GetProperty("Default", BindingFlags.Static | BindingFlags.Public).GetValue(null);
            // Reload reads the saved values back, so the asserts see what was written to the
            // settings store rather than what is held in memory.
            s.Reload();
            try
            {
                Assert.Equal(true, s["AutoLog"]);
                Assert.Equal((int)UploadSettingsDlg.UploadMode.Never, s["BaseUploadMode"]);
                Assert.Equal((int)UploadSettingsDlg.UploadMode.Auto, s["BeltUploadMode"]);
            }
            finally
            {
                s["AutoLog"] = false;
                // The values are restored and saved even when an assert fails, so later runs do
                // not inherit this test's choices.
                s["BaseUploadMode"] = s["BeltUploadMode"] = 0;
                s.Save();
            }
        }

        // Open of a file that holds no configuration says so, as Save does, and keeps the open one.
        [Fact]
        public void OpenOfAFileThatIsNoConfigurationSaysSoAndKeepsTheOpenConfiguration()
        {
            string path = Temp(".c1g");
            // A file of plain text where a configuration is expected.
            File.WriteAllText(path, "not a configuration");
            Sta(() =>
            {
                MainDisplay md = Open();
                Masque1GConfiguration c = F<Masque1GConfiguration>(md, "configuration");
                string title = md.Text;
                AnswerFile(F<OpenFileDialog>(md, "openFileDialog"), path);
                string[] box = AnswerBox("OK");
                Click(md, "menuOpen");
                Assert.Equal("File Error", box[0]);
                // 2, 6 and 6 are the row counts of a new configuration, so the failed open left
                // the existing configuration untouched.
                Assert.Equal(new[] { 2, 6, 6 }, new[] { c.Tx.Count, c.Receivers.Count, c.BeltPackTable.Count });
                Assert.Equal(title, md.Text);
                md.Close();
                Assert.True(md.IsDisposed);
            });
            File.Delete(path);
        }

        // A new configuration's Tx frequencies are what their cells' editors show when opened, and
        // the side panels' numbers lie within their editors' ranges.
        [Fact]
        public void NewConfigurationsValuesLieWithinTheirEditors()
        {
            Sta(() =>
            {
                MainDisplay md = Open();
                Masque1GConfiguration c = F<Masque1GConfiguration>(md, "configuration");
                GridView tx = F<GridView>(F<BaseStationCntrl>(md, "baseStationCntrl"), "txBandedGridView");
                for (int h = 0; h < c.Tx.Count; h++)
                {
                    tx.FocusedRowHandle = h;
                    tx.FocusedColumn = tx.Columns.First(col => col.Name == "colFrequencyMHz1");
                    tx.ShowEditor();
                    // Each Tx row's editor is opened in turn; its EditValue is converted to
                    // decimal before the comparison with the row's frequency.
                    Assert.Equal(c.Tx[h].FrequencyMHz, Convert.ToDecimal(tx.ActiveEditor.EditValue));
                }
                // The belt pack tab is selected before its rows are read, as in the save test.
                F<TabControl>(md, "tabControl1").SelectedIndex = 1;
                Application.DoEvents();
                foreach (Control tab in new Control[] { F<BaseStationCntrl>(md, "baseStationCntrl"), F<ReduceBeltPackCtrlWithListenOnly>(md, "beltPackCntrl") })
                    foreach (FieldInfo f in tab.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType.IsSubclassOf(typeof(BaseRow))))
                    {
                        BaseRow row = (BaseRow)f.GetValue(tab);
                        // Only rows with a spin editor and an int value are checked; rows with any
                        // other editor or value type are skipped.
                        if (row.Properties.RowEdit is RepositoryItemSpinEdit spin && row.Properties.Value is int value)
                            Assert.InRange((decimal)value, spin.MinValue, spin.MaxValue);
                    }
                c.AcceptChanges();
                md.Close();
            });
        }
    }
}
