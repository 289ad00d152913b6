using System;
using System.Windows.Forms;

namespace UV_1G
{
    /// <summary>
    /// Factory setting of the connected unit's serial number. When shown, the dialog asks the unit
    /// for its serial number; Set sends the one entered and the unit's answer is shown. Closing
    /// with OK lets the caller reboot the unit when RebootDevice is ticked.
    /// </summary>
    public partial class SetSerialNumberDlg : Form
    {
        public delegate void SendMessageDelegate(MasqueTxMessage message);
        public event SendMessageDelegate SendMessageEvent;

        public SetSerialNumberDlg(DeviceType deviceType)
        {
            InitializeComponent();
            Text = deviceType == DeviceType.Base ? "Set Base Station Serial Number" : "Set Belt Pack Serial Number";
        }

        public bool RebootDevice
        {
            get { return checkReboot.Checked; }
        }

        /// <summary>
        /// Shows the serial number the unit holds now.
        /// </summary>
        public void ProcessResponse(DeviceSerialNumberResponse response)
        {
            textSerial.Text = response.DeviceSerialNumber;
        }

        /// <summary>
        /// Shows the unit's answer to Set.
        /// </summary>
        public void ProcessResponse(DownloadSerialNumResponse response)
        {
            switch (response.Status)
            {
                case DownloadSerialNumResponse.DownloadStatus.OK:
                    labelStatus.Text = "The unit stored the serial number.";
                    break;
                case DownloadSerialNumResponse.DownloadStatus.Size:
                    labelStatus.Text = "Refused: the serial number has the wrong size.";
                    break;
                default:
                    labelStatus.Text = "Refused: the serial number is empty.";
                    break;
            }
        }

        private void Send(MasqueTxMessage message)
        {
            if (SendMessageEvent != null)
                SendMessageEvent(message);
        }

        private void SetSerialNumberDlg_Shown(object sender, EventArgs e)
        {
            Send(new RequestSerialNumber());
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            labelStatus.Text = "";
            Send(new DownloadSerialNumMessage(textSerial.Text));
        }
    }
}
