using System;
using System.Windows.Forms;

namespace UV_1G
{
    /// <summary>
    /// Factory adjustment of one receiver's Costas loop digi-pot. When shown, the dialog asks the
    /// unit for the stored value (Retrieve); Set sends the value entered, and stores it in the
    /// unit when Store is ticked.
    /// </summary>
    public partial class AdjustCostasLoopDlg : Form
    {
        public delegate void SendMessageDelegate(MasqueTxMessage message);
        public event SendMessageDelegate SendMessageEvent;

        private byte m_rxId;

        public AdjustCostasLoopDlg(byte rxId)
        {
            InitializeComponent();
            m_rxId = rxId;
            Text = String.Format("Receiver {0} Costas Loop", rxId + 1);
        }

        /// <summary>
        /// Shows the pot value the unit reports for this receiver, or that it refused the request.
        /// </summary>
        public void ProcessResponse(AdjustRcvrCostasLoopDigiPotResponse response)
        {
            if (!response.WasRequestValid)
            {
                labelStatus.Text = "The unit refused the request.";
            }
            else if (response.Receiverid == m_rxId)
            {
                numericPot.Value = response.DigiPotValue;
                labelStatus.Text = String.Format("The unit reports {0} ({1}).", response.DigiPotValue, response.Storage);
            }
        }

        private void Send(MasqueTxMessage message)
        {
            if (SendMessageEvent != null)
                SendMessageEvent(message);
        }

        private void AdjustCostasLoopDlg_Shown(object sender, EventArgs e)
        {
            Send(new AdjustRcvrCostasLoopDigiPot(m_rxId, 0, AdjustRcvrCostasLoopDigiPot.StorageType.Retrieve));
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            Send(new AdjustRcvrCostasLoopDigiPot(m_rxId, (ushort)numericPot.Value, checkStore.Checked ?
                AdjustRcvrCostasLoopDigiPot.StorageType.Store : AdjustRcvrCostasLoopDigiPot.StorageType.None));
        }
    }
}
