using System;
using System.Windows.Forms;

namespace UV_1G
{
    /// <summary>
    /// Factory adjustment of the base station's 10 MHz oscillator offset. When shown, the dialog
    /// asks the unit for its stored offset (Retrieve); Set sends the offset entered, and stores it
    /// in the unit when Store is ticked.
    /// </summary>
    public partial class BaseAdjustOscillatorDlg : Form
    {
        public delegate void SendMessageDelegate(MasqueTxMessage message);
        public event SendMessageDelegate SendMessageEvent;

        public BaseAdjustOscillatorDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the offset the unit reports.
        /// </summary>
        public void ProcessResponse(AdjustBaseStationOscillatorResponse response)
        {
            numericOffset.Value = response.OscillatorOffsetValue;
        }

        private void Send(MasqueTxMessage message)
        {
            if (SendMessageEvent != null)
                SendMessageEvent(message);
        }

        private void BaseAdjustOscillatorDlg_Shown(object sender, EventArgs e)
        {
            Send(new AdjustBaseStationOscillator(0, AdjustBaseStationOscillator.StorageType.Retrieve));
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            Send(new AdjustBaseStationOscillator((byte)numericOffset.Value, checkStore.Checked ?
                AdjustBaseStationOscillator.StorageType.Store : AdjustBaseStationOscillator.StorageType.None));
        }
    }
}
