using System;
using System.Windows.Forms;

namespace UV_1G
{
    /// <summary>
    /// The status tab of a connected belt pack: its transmitter, its two receivers and its
    /// battery, filled by BeltPackResponseHandler.
    /// </summary>
    public partial class BeltPackStatusCtrl : UserControl
    {
        private BPRxStatusLineCntrl[] m_rxStatusLines;

        public BeltPackStatusCtrl()
        {
            InitializeComponent();
            // The array order matches the Rx numbers: index 0 is Rx 1 and index 1 is Rx 2.
            m_rxStatusLines = new BPRxStatusLineCntrl[] { rxStatusLine1, rxStatusLine2 };
            // The tx and rx group boxes stay disabled until a belt pack reports itself connected.
            Connected = false;
        }

        public TxStatusLineCtrl TxStatusLine
        {
            get { return txStatusLine1; }
        }

        public BPRxStatusLineCntrl[] RxStatusLines
        {
            get { return m_rxStatusLines; }
        }

        /// <summary>
        /// Battery capacity in percent.
        /// </summary>
        public int BatteryStatus
        {
            get { return progressBattery.Value; }
            set
            {
                // The bar rejects values outside 0..100, so the value is clamped there, but the
                // label shows the raw figure: 120 gives a full bar and "120 %".
                progressBattery.Value = Math.Max(0, Math.Min(100, value));
                labelBatteryPercent.Text = value.ToString() + " %";
            }
        }

        public bool BatteryLow
        {
            // Low is read back from the label: an empty text means not low.
            get { return labelBatteryLow.Text.Length > 0; }
            set { labelBatteryLow.Text = value ? "Battery Low" : ""; }
        }

        public bool Connected
        {
            set
            {
                labelConnected.Text = value ? "Belt Pack Connected" : "Belt Pack Not Connected";
                groupBoxTx.Enabled = value;
                groupBoxRx.Enabled = value;
            }
        }

        /// <summary>
        /// The belt pack's microcontroller firmware version.
        /// </summary>
        public Version ucVersion
        {
            set
            {
                labelVersion.Text = String.Format("Firmware {0}.{1}.{2}", value.MajorVersion, value.MinorVersion, value.BuildVersion);
            }
        }

        public bool ProcessHelp()
        {
            // Help is shown only when the pointer is over this control; the result tells the
            // caller whether it was handled.
            bool isHelp = ShowHelp.IsMousePointerInObject(this);
            if (isHelp)
            {
                ShowHelp.Show(this, (int)HelpConstants.BeltStatus);
            }
            return isHelp;
        }
    }
}
