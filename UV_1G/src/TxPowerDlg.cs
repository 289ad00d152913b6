using System;
using System.Windows.Forms;

namespace UV_1G
{
    /// <summary>
    /// Factory setting of one transmitter's output power DAC. The unit's value is asked for when
    /// the dialog is shown, and Set sends the value entered.
    /// </summary>
    public partial class TxPowerDlg : Form
    {
        public delegate void SendFirmwareMessageDelegate(MasqueTxMessage message);
        public event SendFirmwareMessageDelegate SendFirmwareMessageEvent;

        private byte m_txIndex;

        public TxPowerDlg(DeviceType deviceType, byte txIndex)
        {
            InitializeComponent();
            m_txIndex = txIndex;
            if (deviceType == DeviceType.Base)
                Text = String.Format("Base Station Tx {0} Power", txIndex + 1);
            else
                Text = "Belt Pack Tx Power";
        }

        /// <summary>
        /// Shows the DAC value the unit reports for this transmitter.
        /// </summary>
        public void ProcessResponse(TxPowerDACValueResponse response)
        {
            if (response.TxIndex == m_txIndex)
                numericDAC.Value = response.DACValue;
        }

        private void Send(MasqueTxMessage message)
        {
            if (SendFirmwareMessageEvent != null)
                SendFirmwareMessageEvent(message);
        }

        private void TxPowerDlg_Shown(object sender, EventArgs e)
        {
            Send(new RequestTxDACPowerValue(m_txIndex));
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            Send(new SetTxPowerDACValue(m_txIndex, (byte)numericDAC.Value));
        }
    }
}
