using System;
using System.Windows.Forms;

namespace UV_1G
{
    /// <summary>
    /// Edits the configuration's passcode, GlobalTable[0].Passcode, which Program Base and Program
    /// Belt send to the units. OK stores the value entered (adding the row to an empty table);
    /// Cancel leaves the configuration untouched.
    /// </summary>
    public partial class PasscodeDlg : Form
    {
        private Masque1GConfiguration m_configuration;

        public PasscodeDlg(Masque1GConfiguration configuration)
        {
            InitializeComponent();
            m_configuration = configuration;
            if (configuration.GlobalTable.Count > 0 && !configuration.GlobalTable[0].IsPasscodeNull())
                numericPasscode.Value = configuration.GlobalTable[0].Passcode;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int passcode = (int)numericPasscode.Value;

            if (m_configuration.GlobalTable.Count == 0)
                m_configuration.GlobalTable.AddGlobalTableRow(passcode);
            else if (m_configuration.GlobalTable[0].IsPasscodeNull() || m_configuration.GlobalTable[0].Passcode != passcode)
                m_configuration.GlobalTable[0].Passcode = passcode;
        }
    }
}
