using System.Windows.Forms;

namespace UV_1G
{
    public partial class EPLDTestDlg : Form
    {
        /// <summary>
        /// Protected so only derived dialogs such as BaseEPLDTestDlg are created; this base form
        /// has no controls of its own.
        /// </summary>
        protected EPLDTestDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty by default; derived dialogs override it to fill their controls from a device
        /// reply.
        /// </summary>
        public virtual void ProcessMessage(byte[] message)
        {
        }

        public delegate void SendFirmwareMessageDelegate(MasqueTxMessage message);

        /// <summary>
        /// An event handler for device can send firmware message when test dlg is openned
        /// </summary>
        public virtual event SendFirmwareMessageDelegate SendFirmwareMessageEvent ;
    }
}
