using System;
using System.Windows.Forms;

namespace UV_1G
{
    /// <summary>
    /// Picks the setting groups to program into the connected base station. Program raises
    /// ProgramBaseRequestEvent with the ticked groups' ProgSettings bits OR-ed together and
    /// closes; it is enabled only once BaseStationConnected is set.
    /// </summary>
    public partial class BaseProgrammingDlg : Form
    {
        public event ProgramBaseRequestDelegate ProgramBaseRequestEvent;

        public BaseProgrammingDlg()
        {
            InitializeComponent();
        }

        public bool BaseStationConnected
        {
            set { btnProgram.Enabled = value; }
        }

        private void btnProgram_Click(object sender, EventArgs e)
        {
            uint settings = 0;

            if (checkFreqs.Checked)
                settings |= (uint)ProgSettings.Freqs;
            if (checkIntercomAux.Checked)
                settings |= (uint)ProgSettings.IntercomAux;
            if (checkGains.Checked)
                settings |= (uint)ProgSettings.Gains;
            if (checkMicHeadset.Checked)
                settings |= (uint)ProgSettings.MicHeadset;
            if (checkUI.Checked)
                settings |= (uint)ProgSettings.UI;

            // With nothing ticked there is nothing to program and the dialog stays open.
            if (settings == 0)
                return;

            if (ProgramBaseRequestEvent != null)
                ProgramBaseRequestEvent(settings);
            DialogResult = DialogResult.OK;
        }
    }
}
