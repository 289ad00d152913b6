using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static UV_1G.Tests.Forms;

namespace UV_1G.Tests
{
    // The two configuration tabs, each created as MainDisplay creates it, bound to a configuration
    // through SetDataSet and driven through its grid, side panel, buttons and header popups.
    public class ConfigTabsTests
    {
        // Six primary packs 180..185 MHz (Id 0..5, Rx 1..6), two transmitters, six receivers, three
        // canned labels, and an exclusion band 190-191 MHz.
        private static Masque1GConfiguration Config()
        {
            Masque1GConfiguration c = new Masque1GConfiguration();
            for (int i = 0; i < 6; i++)
            {
                Masque1GConfiguration.BeltPackTableRow p = c.BeltPackTable.NewBeltPackTableRow();
                p.BeltPackId = "BP" + (i + 1);
                p.BeltPackNumber = i + 1;
                p.BeltPackGroup = "Primary Belt Packs";
                p.FreqMHz = 180 + i;
                p.Channel1Enable = p.Channel2Enable = true;
                p.Channel1Label = "DIRECTOR";
                p.Channel2Label = "CAMERA";
                c.BeltPackTable.AddBeltPackTableRow(p);
                c.Receivers.AddReceiversRow(i + 1, 180 + i, true, 0, 0);
            }
            c.Tx.AddTxRow(1, 500, 0, true);
            c.Tx.AddTxRow(2, 600, 0, true);
            foreach (string label in new[] { "DIRECTOR", "CAMERA", "AUDIO" })
                c.LabelTable.AddLabelTableRow(label);
            c.ExclusionTable.AddExclusionTableRow(190, 191, true);
            // Every base-station column starts at false or 0, so soft-key columns such as
            // Rx1SoftKeyLeft read 0 until a test writes them.
            DataRow b = c.BaseStationTable.NewRow();
            foreach (DataColumn col in c.BaseStationTable.Columns)
                b[col] = col.DataType == typeof(bool) ? (object)false : 0;
            c.BaseStationTable.Rows.Add(b);
            // Rows start Unchanged, so any row deleted later stays in Rows with state Deleted
            // until changes are accepted.
            c.AcceptChanges();
            return c;
        }

        /// <summary>
        /// The form is shown and its messages pumped so that handles and layout exist before any
        /// hit test or editor is used.
        /// </summary>
        private static Form Host(Control control)
        {
            Form form = new Form { ClientSize = new Size(1000, 700) };
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }

        // Mouse and keys reach the grid surface as the user's would.
        private static void Mouse(GridControl grid, MouseButtons button, Point pt)
        {
            Control surface = grid.Controls[0];
            MouseEventArgs e = new MouseEventArgs(button, 1, pt.X, pt.Y, 0);
            // OnMouseDown and OnMouseUp are protected, so they are called by reflection;
            // coordinates are relative to the surface control.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(surface, new object[] { e });
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(surface, new object[] { e });
            Application.DoEvents();
        }

        // Clicks the value cell of a side-panel row (scrolling the panel to it), which focuses the
        // row and opens its editor.
        private static BaseEdit Panel(DevExpress.XtraVerticalGrid.VGridControl grid, DevExpress.XtraVerticalGrid.Rows.BaseRow row)
        {
            // Tries at most 20 wheel notches and then throws. Each notch scans the panel's height
            // in 2-pixel steps, 30 pixels in from the right edge, where the value cell lies.
            for (int scroll = 0; scroll < 20; scroll++)
            {
                for (int y = 0; y < grid.ClientSize.Height; y += 2)
                {
                    Point pt = new Point(grid.ClientSize.Width - 30, y);
                    if (grid.CalcHitInfo(pt).Row == row)
                    {
                        // Only a press is sent; the code relies on the editor being open once it
                        // returns.
                        typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, pt.X, pt.Y, 0) });
                        return grid.ActiveEditor;
                    }
                }
                // A delta of -120 is one wheel notch downward.
                typeof(Control).GetMethod("OnMouseWheel", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120) });
            }
            throw new InvalidOperationException(row.Name + " not shown");
        }

        // The header of the column named name, as a point on the grid.
        private static Point HeaderOf(GridView view, string name)
        {
            GridControl grid = view.GridControl;
            // The hit-test line lies 3 pixels above the bottom of the header band, and x advances
            // 3 pixels at a time until the column named name is hit.
            int y = ((DataGridView)grid.Controls[0]).ColumnHeadersHeight - 3;
            for (int x = 0; x < grid.Width; x += 3)
                if (view.CalcHitInfo(new Point(x, y)).Column?.Name == name) return new Point(x, y);
            throw new InvalidOperationException(name);
        }

        private static void Select(GridView view, params int[] handles)
        {
            // The selection is cleared first so that no row from an earlier selection carries
            // over. handles must not be empty, because handles[0] is read.
            view.ClearSelection();
            view.FocusedRowHandle = handles[0];
            foreach (int h in handles) view.SelectRow(h);
            Application.DoEvents();
        }

        [Fact]
        public void BeltPacksShowTheConfigurationAndAddACopyOfTheSelectedPackAsABackupThenRemoveIt()
        {
            Sta(() =>
            {
                Masque1GConfiguration config = Config();
                ReduceBeltPackCtrlWithListenOnly ctrl = new ReduceBeltPackCtrlWithListenOnly();
                using (Form form = Host(ctrl))
                {
                    ctrl.SetDataSet = config;
                    GridView view = F<GridView>(ctrl, "gridTxRxView");
                    Assert.Equal(6, view.RowCount);

                    // Row 2 is BP3 at 182 MHz; the new backup is copied from it, and its Id is
                    // typed into the editor that the add opens.
                    view.ClearSelection();
                    view.FocusedRowHandle = 2;
                    view.SelectRow(2);
                    F<Button>(ctrl, "btnAddBeltPack").PerformClick();
                    view.ActiveEditor.EditValue = "SPARE";
                    Assert.True(ctrl.UpdateDataSets());

                    Assert.Equal(7, config.BeltPackTable.Count);
                    Masque1GConfiguration.BeltPackTableRow copy = config.BeltPackTable[6];
                    Assert.Equal("SPARE", copy.BeltPackId);
                    Assert.Equal("Backup Belt Packs", copy.BeltPackGroup);
                    // The copy keeps BP3's 182 MHz but goes to the backup group with number 0 and
                    // a new Id.
                    Assert.Equal(0, copy.BeltPackNumber);
                    Assert.Equal(182m, copy.FreqMHz);
                    Assert.NotEqual(2, copy.Id);

                    view.ClearSelection();
                    // Handle 6 is the backup that was just added.
                    view.FocusedRowHandle = 6;
                    view.SelectRow(6);
                    Assert.True(F<Button>(ctrl, "btnDeleteBackup").Enabled);
                    F<Button>(ctrl, "btnDeleteBackup").PerformClick();
                    // Rows that are only marked Deleted are skipped, so this counts the packs that
                    // remain.
                    Assert.Equal(6, config.BeltPackTable.Rows.Cast<DataRow>().Count(r => r.RowState != DataRowState.Deleted));
                }
            });
        }
        [Fact]
        public void BeltPackGridEditsReachTheRowsAndReceiversAndAnExcludedOrTooCloseFrequencyIsColoured()
        {
            Sta(() =>
            {
                Masque1GConfiguration config = Config();
                ReduceBeltPackCtrlWithListenOnly ctrl = new ReduceBeltPackCtrlWithListenOnly();
                using (Form form = Host(ctrl))
                {
                    ctrl.SetDataSet = config;
                    GridView view = F<GridView>(ctrl, "gridTxRxView");

                    // 190.5 lies in the 190-191 exclusion band, which gives red. 181.01 is within
                    // 0.01 of BP2's 181, which gives yellow. 183.5 is clear of both, which gives
                    // white.
                    Edit(view, 3, "txFreqMHzCol", 190.5m);
                    BaseEdit editor = view.ActiveEditor;
                    Assert.Equal(Color.Red, editor.Properties.Appearance.BackColor);
                    editor.EditValue = 181.01m;
                    Assert.Equal(Color.Yellow, editor.Properties.Appearance.BackColor);
                    editor.EditValue = 183.5m;
                    Assert.Equal(Color.White, editor.Properties.Appearance.BackColor);
                    view.CloseEditor();
                    Assert.Equal(183.5m, config.BeltPackTable[3].FreqMHz);
                    Assert.Equal(183.5m, config.Receivers[3].FrequencyMHz);

                    // The label typed as "audio" is stored as "AUDIO".
                    Edit(view, 2, "channel1LabelCol", "audio");
                    Edit(view, 2, "txPowCol", 1);
                    view.CloseEditor();
                    Assert.Equal("AUDIO", config.BeltPackTable[2].Channel1Label);
                    Assert.Equal(1, config.BeltPackTable[2].TxPower);

                    // Channel 1 off turns Channel 2 on and Tx on Channel 1 off; Tx on Channel 1 turns it back on.
                    config.BeltPackTable[1].Channel2Enable = false;
                    config.BeltPackTable[1].TxCh1Enable = true;
                    Edit(view, 1, "chan1EnableCol", false);
                    view.CloseEditor();
                    Assert.False(config.BeltPackTable[1].Channel1Enable);
                    Assert.True(config.BeltPackTable[1].Channel2Enable);
                    Assert.False(config.BeltPackTable[1].TxCh1Enable);
                    Edit(view, 1, "colTxCh1Enable", true);
                    view.CloseEditor();
                    Assert.True(config.BeltPackTable[1].Channel1Enable);
                }
            });
        }

        [Fact]
        public void BeltPackSidePanelIsWrittenToEverySelectedPackAndSoftKeysReachTheBaseStation()
        {
            Sta(() =>
            {
                Masque1GConfiguration config = Config();
                ReduceBeltPackCtrlWithListenOnly ctrl = new ReduceBeltPackCtrlWithListenOnly();
                using (Form form = Host(ctrl))
                {
                    ctrl.SetDataSet = config;
                    GridView view = F<GridView>(ctrl, "gridTxRxView");
                    var panel = F<DevExpress.XtraVerticalGrid.VGridControl>(ctrl, "vGridSettings");
                    // Only pack 1 gets 4, so the two selected packs differ and the panel shows
                    // DBNull.
                    config.BeltPackTable[1].MinVolume = 4;
                    Select(view, 0, 1);
                    Assert.Equal(DBNull.Value, panel.Rows["minVolRow"].Properties.Value);

                    Panel(panel, panel.Rows["micGainRow"]).EditValue = 7;
                    panel.CloseEditor();
                    Panel(panel, panel.Rows["leftSoftKeyRow"]).EditValue = 2;
                    panel.CloseEditor();
                    // Selecting another pack must not disturb the values already written to packs
                    // 0 and 1.
                    Select(view, 4);

                    // Pack 2 was not selected and keeps its own values. MinVolume stays 0 and 4
                    // because that row was never edited.
                    Assert.Equal(new[] { 7, 7, 1 }, new[] { 0, 1, 2 }.Select(i => config.BeltPackTable[i].TxMicGain));
                    Assert.Equal(new[] { 0, 4 }, new[] { 0, 1 }.Select(i => config.BeltPackTable[i].MinVolume));
                    Assert.Equal(new[] { 2, 2, 0 }, new[] { 0, 1, 2 }.Select(i => config.BeltPackTable[i].SoftKeyLeft));
                    // Pack i of the table maps to the base station's Rx(i+1) column, so packs 0..2
                    // give Rx1..Rx3.
                    Assert.Equal(new object[] { 2, 2, 0 }, new[] { 1, 2, 3 }.Select(n => config.BaseStationTable[0]["Rx" + n + "SoftKeyLeft"]));

                    // one pack taken out of Select All: the box unticks and the others stay selected
                    var all = F<DevExpress.XtraEditors.CheckEdit>(ctrl, "checkSelectAll");
                    all.Checked = true;
                    view.UnselectRow(2);
                    Assert.False(all.Checked);
                    Assert.Equal(view.DataRowCount - 1, view.SelectedRowsCount);
                }
            });
        }

        [Fact]
        public void BeltPackHeaderPopupsChangeTheSelectedPacks()
        {
            Sta(() =>
            {
                Masque1GConfiguration config = Config();
                ReduceBeltPackCtrlWithListenOnly ctrl = new ReduceBeltPackCtrlWithListenOnly();
                using (Form form = Host(ctrl))
                {
                    ctrl.SetDataSet = config;
                    GridView view = F<GridView>(ctrl, "gridTxRxView");
                    GridControl grid = F<GridControl>(ctrl, "gridTxRxCntrl");
                    Select(view, 0, 1);

                    // The handler is registered before the right-click, because the popup is shown
                    // during that click.
                    WhenShown<EnablePopup>(p =>
                    {
                        p.Controls.OfType<CheckBox>().Single().Checked = false;
                        p.Controls.OfType<Button>().Single().PerformClick();
                    });
                    Mouse(grid, MouseButtons.Right, HeaderOf(view, "chan1EnableCol"));
                    // Only the selected rows 0 and 1 change; row 2 keeps true.
                    Assert.Equal(new[] { false, false, true }, new[] { 0, 1, 2 }.Select(i => config.BeltPackTable[i].Channel1Enable));

                    WhenShown<ActiveChannelPopup>(p =>
                    {
                        p.Controls.OfType<ComboBox>().Single().SelectedIndex = 2;
                        p.Controls.OfType<Button>().Single().PerformClick();
                    });
                    Mouse(grid, MouseButtons.Right, HeaderOf(view, "txPowCol"));
                    Assert.Equal(new[] { 1, 1, 0 }, new[] { 0, 1, 2 }.Select(i => config.BeltPackTable[i].TxPower));

                    WhenShown<ChannelLabelPopup>(p =>
                    {
                        ComboBox labels = p.Controls.OfType<ComboBox>().Single();
                        // The item is found by its text, so the test does not rely on the order of
                        // the list.
                        labels.SelectedIndex = labels.Items.IndexOf("AUDIO");
                        p.Controls.OfType<Button>().Single().PerformClick();
                    });
                    Mouse(grid, MouseButtons.Right, HeaderOf(view, "channel2LabelCol"));
                    Assert.Equal(new[] { "AUDIO", "AUDIO", "CAMERA" }, new[] { 0, 1, 2 }.Select(i => config.BeltPackTable[i].Channel2Label));
                }
            });
        }

        [Fact]
        public void BeltPackChannelLabelsAndAdvancedRxSettingsDialogsWriteTheConfiguration()
        {
            Sta(() =>
            {
                Masque1GConfiguration config = Config();
                ReduceBeltPackCtrlWithListenOnly ctrl = new ReduceBeltPackCtrlWithListenOnly();
                using (Form form = Host(ctrl))
                {
                    ctrl.SetDataSet = config;
                    WhenShown<Channel_Label_Dialog>(d =>
                    {
                        // "stage" is stored uppercase as "STAGE".
                        F<TextBox>(d, "textLabel").Text = "stage";
                        F<Button>(d, "btnAdd").PerformClick();
                        F<ListBox>(d, "listLabels").SelectedItem = "CAMERA";
                        F<Button>(d, "btnRemove").PerformClick();
                        F<Button>(d, "btnOK").PerformClick();
                    });
                    F<Button>(ctrl, "btnChannelLabels").PerformClick();
                    // Reading Label from a Deleted row would throw, so this also requires the
                    // removed CAMERA row to be gone from Rows.
                    Assert.Equal(new object[] { "DIRECTOR", "AUDIO", "STAGE" }, config.LabelTable.Rows.Cast<DataRow>().Select(r => r["Label"]));
                    Assert.Contains("STAGE", F<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(ctrl, "labelComboBox").Items.Cast<object>());

                    WhenShown<BeltRxAdvancedSettingsDlg>(d =>
                    {
                        GridView view = F<GridView>(d, "rxBandedGridView");
                        // Row 1 of the dialog is pack 1, so only that pack gets attenuation 3.
                        Edit(view, 1, "colAttenuation", 3);
                        view.CloseEditor();
                        F<Button>(d, "btnOK").PerformClick();
                    });
                    F<Button>(ctrl, "btnRxAdvancedSettings").PerformClick();
                    Assert.Equal(new[] { 0, 3, 0 }, new[] { 0, 1, 2 }.Select(i => (int)config.BeltPackTable[i].Attenuation));
                }
            });
        }

        // The grid lists the packs by Id; the receivers and the base's soft-key columns follow the
        // packs' order in the table.
        [Fact]
        public void BeltPackEditsReachTheReceiverOfThePackWhenTheGridOrderIsNotTheTableOrder()
        {
            Sta(() =>
            {
                Masque1GConfiguration config = Config();
                // Ids 10..5 reverse the grid order, so grid row 0 is table pack 5 (Id 5).
                for (int i = 0; i < 6; i++) config.BeltPackTable[i].Id = 10 - i;
                ReduceBeltPackCtrlWithListenOnly ctrl = new ReduceBeltPackCtrlWithListenOnly();
                using (Form form = Host(ctrl))
                {
                    ctrl.SetDataSet = config;
                    GridView view = F<GridView>(ctrl, "gridTxRxView");
                    var panel = F<DevExpress.XtraVerticalGrid.VGridControl>(ctrl, "vGridSettings");
                    Edit(view, 0, "txFreqMHzCol", 187.5m);
                    view.CloseEditor();
                    // Table pack 5 and receiver 5 take the new value, while receiver 0 keeps 180.
                    Assert.Equal(187.5m, config.BeltPackTable[5].FreqMHz);
                    Assert.Equal(187.5m, config.Receivers[5].FrequencyMHz);
                    Assert.Equal(180m, config.Receivers[0].FrequencyMHz);

                    Select(view, 0);
                    Panel(panel, panel.Rows["rightSoftKeyRow"]).EditValue = 5;
                    panel.CloseEditor();
                    // Grid row 0 is table pack 5, so its soft key lands in Rx6, not Rx1.
                    Assert.Equal(5, config.BaseStationTable[0]["Rx6SoftKeyRight"]);
                    Assert.Equal(0, config.BaseStationTable[0]["Rx1SoftKeyRight"]);

                    // packs 4 and 5 of the table are the grid's rows 1 and 0: 184 is too close to 184.01
                    Edit(view, 1, "txFreqMHzCol", 180.01m);
                    Assert.Equal(Color.Yellow, view.ActiveEditor.Properties.Appearance.BackColor);
                    view.ActiveEditor.EditValue = 184.01m;
                    Assert.Equal(Color.White, view.ActiveEditor.Properties.Appearance.BackColor);
                }
            });
        }

        [Fact]
        public void BaseStationFrequencyEditsAreColouredAndReceiverFrequenciesReachTheBeltPacks()
        {
            Sta(() =>
            {
                Masque1GConfiguration config = Config();
                // Receiver 2 is moved to 186 while its pack stays at 181, which separates the
                // checks against receivers from those against packs.
                config.Receivers[1].FrequencyMHz = 186;
                BaseStationCntrl ctrl = new BaseStationCntrl();
                using (Form form = Host(ctrl))
                {
                    ctrl.SetDataSet = config;
                    GridView tx = F<GridView>(ctrl, "txBandedGridView");
                    GridView rx = F<GridView>(ctrl, "rxBandedGridView");
                    Assert.Equal(2, tx.RowCount);
                    Assert.Equal(6, rx.RowCount);

                    // 500.01 is within 0.01 of transmitter 1's 500, which gives yellow. 610 is
                    // clear of it.
                    Edit(tx, 1, "colFrequencyMHz1", 500.01m);
                    Assert.Equal(Color.Yellow, tx.ActiveEditor.Properties.Appearance.BackColor);
                    tx.ActiveEditor.EditValue = 610m;
                    Assert.True(ctrl.UpdateDataSets());
                    Assert.Equal(610m, config.Tx[1].FrequencyMHz);

                    // receiver 2 is at 186 (its belt pack still at 181)
                    Edit(rx, 2, "colFrequencyMHz", 186.01m);
                    Assert.Equal(Color.Yellow, rx.ActiveEditor.Properties.Appearance.BackColor);
                    rx.ActiveEditor.EditValue = 181.01m;
                    Assert.NotEqual(Color.Yellow, rx.ActiveEditor.Properties.Appearance.BackColor);
                    // the text selected, then 1, 9, 0, ".", 5 typed one key at a time, and Enter
                    ((UpDownBase)rx.ActiveEditor.Controls[0]).Select(0, 7);
                    // Digits map to D0..D9, and '.' maps to OemPeriod.
                    foreach (char ch in "190.5") Key(form, ch == '.' ? Keys.OemPeriod : Keys.D0 + (ch - '0'), ch);
                    Assert.Equal("190.5", rx.ActiveEditor.Text);
                    // 190.5 is in the exclusion band, and it is coloured red while still being
                    // typed, before any commit.
                    Assert.Equal(Color.Red, rx.ActiveEditor.Properties.Appearance.BackColor);
                    // Enter closes the editor, and the value reaches both the receiver and its
                    // pack.
                    Key(form, Keys.Enter, '\r');
                    Assert.Null(rx.ActiveEditor);
                    Assert.Equal(190.5m, config.Receivers[2].FrequencyMHz);
                    Assert.Equal(190.5m, config.BeltPackTable[2].FreqMHz);
                }
            });
        }

        [Fact]
        public void BaseStationSettingsPanelsWriteTheBaseRowAndSoftKeysReachTheBeltPacks()
        {
            Sta(() =>
            {
                Masque1GConfiguration config = Config();
                BaseStationCntrl ctrl = new BaseStationCntrl();
                using (Form form = Host(ctrl))
                {
                    ctrl.SetDataSet = config;
                    var general = F<DevExpress.XtraVerticalGrid.VGridControl>(ctrl, "vGridControl1");
                    var routing = F<DevExpress.XtraVerticalGrid.VGridControl>(ctrl, "vGridControl2");
                    // Rows are expanded so that Panel's hit test can reach rows inside collapsed
                    // categories.
                    general.ExpandAllRows();
                    routing.ExpandAllRows();

                    Panel(general, general.Rows["micGainRow"]).EditValue = 5;
                    Panel(general, general.Rows["ch12WireTypeRow"]).EditValue = 2;
                    // Opening each new row's editor must commit the previous one, since only the
                    // last editor is closed explicitly.
                    Panel(general, general.Rows["baseModeRow"]).EditValue = 1;
                    Panel(routing, routing.Rows["auxInGainRow"]).EditValue = 3;
                    Panel(routing, routing.Rows["rx3SoftLeftRow"]).EditValue = 4;
                    routing.CloseEditor();
                    Assert.True(ctrl.UpdateDataSets());

                    Masque1GConfiguration.BaseStationTableRow b = config.BaseStationTable[0];
                    // Setting Ch1's wire type to 2 also sets Ch2's to 2.
                    Assert.Equal(new[] { 5, 2, 2, 1, 3, 4 }, new[] { b.MicGain, b.Ch12WireType, b.Ch22WireType, b.BaseStationMode, b.AuxGainIn, (int)b["Rx3SoftKeyLeft"] });
                    // Rx3 belongs to the pack with Id 2, the third pack of Config.
                    Assert.Equal(4, config.BeltPackTable.FindById(2).SoftKeyLeft);

                    WhenShown<BaseRxAdvancedSettingsDlg>(d =>
                    {
                        GridView view = F<GridView>(d, "rxBandedGridView");
                        // Row 2 of the dialog is Receivers[2].
                        Edit(view, 2, "colSquelch", 5);
                        Edit(view, 2, "colAttenuation", 4);
                        view.CloseEditor();
                        F<Button>(d, "btnOK").PerformClick();
                    });
                    F<Button>(ctrl, "btnRxAdvancedSettings").PerformClick();
                    Assert.Equal(5, config.Receivers[2].Squelch);
                    Assert.Equal(4, config.Receivers[2].Attenuation);
                }
            });
        }

        // A soft key set on the base tab is saved as BP1's, with the belt tab never shown, on the
        // first start and after File > New; once the belt tab is shown, its side panel shows it.
        [Fact]
        public void ABaseTabSoftKeyIsSavedForBP1AfterAStartOrNewAndShowsInTheBeltPanel()
        {
            // The file is created outside Sta and deleted after it.
            string path = System.IO.Path.GetTempFileName();
            Sta(() =>
            {
                // Cleared so that the display starts as it would with this variable unset.
                Environment.SetEnvironmentVariable("UV1G_SIMULATED_UNITS", null);
                using (MainDisplay md = new MainDisplay())
                {
                    md.Show();
                    Application.DoEvents();
                    var routing = F<DevExpress.XtraVerticalGrid.VGridControl>(F<BaseStationCntrl>(md, "baseStationCntrl"), "vGridControl2");
                    Func<int, int> saved = key =>
                    {
                        Panel(routing, routing.Rows["rx1SoftLeftRow"]).EditValue = key;
                        // SaveFile is private and is called by reflection. The value comes from
                        // the file read back, not from the rows in memory.
                        typeof(MainDisplay).GetMethod("SaveFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(md, new object[] { path });
                        Masque1GConfiguration file = new Masque1GConfiguration();
                        file.ReadXml(path);
                        return file.BeltPackTable.FindById(0).SoftKeyLeft;
                    };
                    Assert.Equal(2, saved(2));
                    // Repeated after File > New with another key, so that a value left over from
                    // the first save cannot pass.
                    F<ToolStripMenuItem>(md, "menuNew").PerformClick();
                    Assert.Equal(3, saved(3));

                    // Index 1 shows the belt tab for the first time here.
                    F<TabControl>(md, "tabControl1").SelectedIndex = 1;
                    Application.DoEvents();
                    var belt = F<DevExpress.XtraVerticalGrid.VGridControl>(F<ReduceBeltPackCtrlWithListenOnly>(md, "beltPackCntrl"), "vGridSettings");
                    Assert.Equal(3, belt.Rows["leftSoftKeyRow"].Properties.Value);
                }
            });
            System.IO.File.Delete(path);
        }

        // A key as the message loop hands it to the focused control: its key down (dialog keys first), then its character.
        private static void Key(Form form, Keys key, char ch)
        {
            // Walks down to the innermost control that holds the focus.
            Control c = form;
            while (c.Controls.Cast<Control>().FirstOrDefault(x => x.ContainsFocus) is Control f) c = f;
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            // 0x100 is WM_KEYDOWN, and 0x102 below is WM_CHAR.
            Message m = Message.Create(c.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            // A dialog key such as Enter that is handled in preprocessing never reaches WndProc,
            // and neither does its character.
            if (c.PreProcessControlMessage(ref m) != PreProcessControlState.MessageProcessed)
            {
                wndProc.Invoke(c, new object[] { m });
                // A character of 0 sends only the key down.
                if (ch != 0) wndProc.Invoke(c, new object[] { Message.Create(c.Handle, 0x102, (IntPtr)ch, IntPtr.Zero) });
            }
            Application.DoEvents();
        }
    }
}
