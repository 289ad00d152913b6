using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static UV_1G.Tests.Forms;

namespace UV_1G.Tests
{
    // The Help menu and F1 as the main window joins them; the viewer that MONO_HELP_VIEWER names
    // records what it is asked to open.
    public class HelpTests
    {
        /// <summary>
        /// A folder of its own for each run, so lines from another run's viewer never reach
        /// opened.txt.
        /// </summary>
        private static readonly string Dir = Path.Combine(Path.GetTempPath(), "uv1g-help-" + Guid.NewGuid().ToString("N"));
        private static readonly string Opened = Path.Combine(Dir, "opened.txt");

        private static void WithMainDisplay(Action<MainDisplay> body)
        {
            Directory.CreateDirectory(Dir);
            string viewer = Path.Combine(Dir, "viewer.sh");
            // The viewer appends its arguments as one line per call, so each Help request shows up
            // as a line that Viewer can count.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" >> '" + Opened + "'\n");
            // The script has to be executable before Process.Start can run it as the help viewer.
            System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
            // Both variables are set before MainDisplay is made, which then sees this viewer and
            // no simulated unit.
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            Environment.SetEnvironmentVariable("UV1G_SIMULATED_UNITS", null);
            Sta(() =>
            {
                using (MainDisplay md = new MainDisplay())
                {
                    md.Show();
                    Application.DoEvents();
                    body(md);
                    // The diagnostics window is a Form of its own, so it is disposed by hand
                    // before the main window.
                    F<Form>(md, "m_diagDlg").Dispose();
                    md.Dispose();
                }
            });
        }

        // The lines the viewer got since the last call.
        private static string[] Viewer(int count)
        {
            // Messages keep being pumped while waiting, so Help work queued on this thread can
            // still run; after 10 s the lines seen so far are returned and the caller's assertion
            // fails.
            DateTime end = DateTime.Now.AddSeconds(10);
            while ((!File.Exists(Opened) || File.ReadAllLines(Opened).Length < count) && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Thread.Sleep(200);   // a second viewer's line, and the viewer's end, come in before the next call
            string[] lines = File.Exists(Opened) ? File.ReadAllLines(Opened) : new string[0];
            // Deleting the file makes the next call count only the lines written after this one.
            File.Delete(Opened);
            return lines;
        }

        private static void F1(Control control, Point screenPoint)
        {
            // The cursor is moved as well as the point passed in, so either one locates the same
            // control.
            Cursor.Position = screenPoint;
            // OnHelpRequested is protected, so it is reached by reflection; this is the path a
            // real F1 press takes.
            typeof(Control).GetMethod("OnHelpRequested", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new HelpEventArgs(screenPoint) });
        }

        [Fact]
        public void ContentsIndexAndSearchOpenTheHelpFile()
        {
            WithMainDisplay(md =>
            {
                string file = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "BriveTo UV-1G App.chm");
                F<ToolStripMenuItem>(md, "contentsToolStripMenuItem").PerformClick();
                Assert.Contains(file, Viewer(1));
                F<ToolStripMenuItem>(md, "indexToolStripMenuItem").PerformClick();
                // Index and Search pass only the file, with no "-c" topic before it.
                Assert.Equal(new[] { file }, Viewer(1));
                F<ToolStripMenuItem>(md, "searchToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { file }, Viewer(1));
            });
        }

        [Fact]
        public void F1OverATabAMenuAndADialogOpensItsTopic()
        {
            WithMainDisplay(md =>
            {
                string file = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "BriveTo UV-1G App.chm");
                TabControl tabs = F<TabControl>(md, "tabControl1");
                tabs.SelectedTab = F<TabPage>(md, "tabPage2");
                Application.DoEvents();
                Control beltGrid = F<Control>(F<Control>(md, "beltPackCntrl"), "gridTxRxCntrl");
                // The centre of the belt-pack grid, shown only once tabPage2 is selected.
                F1(md, beltGrid.PointToScreen(new Point(beltGrid.Width / 2, beltGrid.Height / 2)));
                Assert.Equal(new[] { "-c 1020 " + file }, Viewer(1));

                ToolStripItem usbMenu = F<ToolStripItem>(md, "uSBToolStripMenuItem");
                MenuStrip menu = F<MenuStrip>(md, "menuStrip1");
                // usbMenu.Bounds are relative to the menu strip, so the point is converted through
                // the strip.
                F1(md, menu.PointToScreen(new Point(usbMenu.Bounds.X + 5, usbMenu.Bounds.Y + 5)));
                Assert.Equal(new[] { "-c 1080 " + file }, Viewer(1));

                F<ToolStripMenuItem>(md, "menuShowDiagnosticWindow").PerformClick();
                Form diagnostics = F<Form>(md, "m_diagDlg");
                F1(diagnostics, diagnostics.PointToScreen(new Point(10, 10)));
                Assert.Equal(new[] { "-c 1104 " + file }, Viewer(1));
            });
        }
    }
}
