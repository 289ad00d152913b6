using System;
using System.Windows.Forms;

namespace UV_1G
{
    /// <summary>
    /// Factory tuning of one belt pack receiver antenna (rxIndex 0 or 1): the frequency tune pot.
    /// The unit's value is asked for when the dialog is shown, and Set sends the value entered.
    /// </summary>
    public partial class RxAntennaDlg : Form
    {
        public delegate void UpdateRxAntennaPotsDelegate(byte rx, bool freqTune, byte freqTuneValue, bool spareBool, byte spareValue);
        public delegate void RequestRxAntennaPotValuesDelegate(byte rx);
        public event UpdateRxAntennaPotsDelegate UpdateRxAntennaPotsEvent;
        public event RequestRxAntennaPotValuesDelegate RequestRxAtennaPotValuesEvent;

        private byte m_rxIndex;

        public RxAntennaDlg(int rxIndex)
        {
            InitializeComponent();
            m_rxIndex = (byte)rxIndex;
            Text = String.Format("Rx {0} Antenna", rxIndex + 1);
        }

        /// <summary>
        /// Shows the frequency tune value the unit reports (BeltPackRxAntennaPotsResponse).
        /// </summary>
        public void PotValues(byte freqTuneValue)
        {
            numericFreqTune.Value = freqTuneValue;
        }

        private void RxAntennaDlg_Shown(object sender, EventArgs e)
        {
            if (RequestRxAtennaPotValuesEvent != null)
                RequestRxAtennaPotValuesEvent(m_rxIndex);
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // Only the frequency tune pot is set; the spare one is left as it is.
            if (UpdateRxAntennaPotsEvent != null)
                UpdateRxAntennaPotsEvent(m_rxIndex, true, (byte)numericFreqTune.Value, false, 0);
        }
    }
}
