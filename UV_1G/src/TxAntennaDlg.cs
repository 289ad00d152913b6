using System;
using System.Windows.Forms;

namespace UV_1G
{
    /// <summary>
    /// Factory tuning of the belt pack's Tx antenna: the two DigiCap DAC values and standby. The
    /// unit's values are asked for when the dialog is shown, and Set sends the values entered.
    /// </summary>
    public partial class TxAntennaDlg : Form
    {
        public delegate void UpdateTxAntennaDACDelegate(byte digiCap1, byte digiCap2, bool standby);
        public delegate void RequestTxAntennaDACDelegate();
        public event UpdateTxAntennaDACDelegate UpdateTxAntennaDACEvent;
        public event RequestTxAntennaDACDelegate RequestTxAntennaDACEvent;

        public TxAntennaDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the values the unit reports (BeltPackTxAntennaDACResponse).
        /// </summary>
        public void UpdateValues(byte digiCap1, byte digiCap2, bool standby)
        {
            numericDigiCap1.Value = digiCap1;
            numericDigiCap2.Value = digiCap2;
            checkStandby.Checked = standby;
        }

        private void TxAntennaDlg_Shown(object sender, EventArgs e)
        {
            if (RequestTxAntennaDACEvent != null)
                RequestTxAntennaDACEvent();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            if (UpdateTxAntennaDACEvent != null)
                UpdateTxAntennaDACEvent((byte)numericDigiCap1.Value, (byte)numericDigiCap2.Value, checkStandby.Checked);
        }
    }
}
