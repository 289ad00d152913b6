using System;
using System.Windows.Forms;

namespace UV_1G
{
    static class Program
    {
        /// <summary>
        /// Runs the main window; started with /factory, it shows the Factory menu.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainDisplay mainDisplay = new MainDisplay();
            if (Array.Exists(args, a => string.Equals(a, "/factory", StringComparison.OrdinalIgnoreCase)))
            {
                mainDisplay.MainMenuStrip.Items["factoryToolStripMenuItem"].Visible = true;
            }
            Application.Run(mainDisplay);
        }
    }
}
