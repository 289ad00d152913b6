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

namespace UV_1G.Tests
{
    // The two configuration tabs, each created as MainDisplay creates it, bound to a configuration
    // through SetDataSet and driven through its grid, side panel, buttons and header popups.
    public class ConfigTabsTests
    {
        private static void Sta(Action body)
        {
            ExceptionDispatchInfo error = null;
            Thread thread = new Thread(() => { try { body(); } catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) error.Throw();
        }

        private static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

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
            DataRow b = c.BaseStationTable.NewRow();
            foreach (DataColumn col in c.BaseStationTable.Columns)
                b[col] = col.DataType == typeof(bool) ? (object)false : 0;
            c.BaseStationTable.Rows.Add(b);
            c.AcceptChanges();
            return c;
        }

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
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(surface, new object[] { e });
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(surface, new object[] { e });
            Application.DoEvents();
        }

        private static Point Header(GridControl grid, string caption)
        {
            DataGridView surface = (DataGridView)grid.Controls[0];
            DataGridViewColumn col = surface.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == caption);
            Rectangle r = surface.GetColumnDisplayRectangle(col.Index, false);
            return new Point(r.X + r.Width / 2, surface.ColumnHeadersHeight - 3);
        }

        // Runs act on the modal form of type T once it is up (act must close it).
        private static void WhenShown<T>(Action<T> act) where T : Form
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                Application.Idle -= idle;
                act(form);
            };
            Application.Idle += idle;
        }

        // Opens the cell editor of column col on row handle h, types v and posts it.
        private static void Edit(GridView view, int h, string col, object v)
        {
            view.FocusedRowHandle = h;
            view.FocusedColumn = view.Columns.First(c => c.Name == col);
            view.ShowEditor();
            view.ActiveEditor.EditValue = v;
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
                    Assert.Equal(0, copy.BeltPackNumber);
                    Assert.Equal(182m, copy.FreqMHz);
                    Assert.NotEqual(2, copy.Id);

                    view.ClearSelection();
                    view.FocusedRowHandle = 6;
                    view.SelectRow(6);
                    Assert.True(F<Button>(ctrl, "btnDeleteBackup").Enabled);
                    F<Button>(ctrl, "btnDeleteBackup").PerformClick();
                    Assert.Equal(6, config.BeltPackTable.Rows.Cast<DataRow>().Count(r => r.RowState != DataRowState.Deleted));
                }
            });
        }
    }
}
