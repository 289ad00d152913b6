using System;
using System.Windows.Forms;

namespace UV_1G
{
    /// <summary>
    /// The status tab of a connected base station: one line per transmitter and per receiver,
    /// filled by BaseStationResponseHandler, and the station's read-back settings on request.
    /// </summary>
    public partial class BaseStationStatusCtrl : UserControl
    {
        private TxStatusLineCtrl[] m_txStatusLines;
        private BPRxStatusLineCntrl[] m_rxStatusLines;
        private SystemStatusDataSet m_dataSet;

        public BaseStationStatusCtrl()
        {
            InitializeComponent();
            m_txStatusLines = new TxStatusLineCtrl[] { txStatusLine1, txStatusLine2 };
            m_rxStatusLines = new BPRxStatusLineCntrl[] { rxStatusLine1, rxStatusLine2, rxStatusLine3, rxStatusLine4, rxStatusLine5, rxStatusLine6 };
            Connected = false;
        }

        public TxStatusLineCtrl[] TxStatusLines
        {
            get { return m_txStatusLines; }
        }

        public BPRxStatusLineCntrl[] RxStatusLines
        {
            get { return m_rxStatusLines; }
        }

        /// <summary>
        /// The station's read-back settings, which "Current Configuration" shows.
        /// </summary>
        public SystemStatusDataSet DataSet
        {
            set { m_dataSet = value; }
        }

        public bool Connected
        {
            set
            {
                labelConnected.Text = value ? "Base Station Connected" : "Base Station Not Connected";
                groupBoxTx.Enabled = value;
                groupBoxRx.Enabled = value;
                btnCurrentConfig.Enabled = value;
            }
        }

        /// <summary>
        /// F1 over the control: the current configuration button has its own topic, the rest the
        /// base station status topic.
        /// </summary>
        public bool ProcessHelp()
        {
            bool isHelp = ShowHelp.IsMousePointerInObject(btnCurrentConfig);
            if (isHelp)
            {
                ShowHelp.Show(this, (int)HelpConstants.BaseCurrentConfig);
            }
            else
            {
                isHelp = ShowHelp.IsMousePointerInObject(this);
                if (isHelp)
                {
                    ShowHelp.Show(this, (int)HelpConstants.BaseStatus);
                }
            }
            return isHelp;
        }

        private void btnCurrentConfig_Click(object sender, EventArgs e)
        {
            if (m_dataSet == null || m_dataSet.BaseStationTable.Count == 0)
                return;

            using (BaseStationViewConfigDlg dlg = new BaseStationViewConfigDlg())
            {
                dlg.DataSet = m_dataSet;
                dlg.ShowDialog(this);
            }
        }
    }
}
