/*
 * Runs a firmware download to an attached base station or belt pack. The first click of the select
 * button loads a .hex file or a .bin composite and fills the grid with one progress row per
 * device; the second click starts sending. Outgoing messages go through SendFirmwareMessageEvent,
 * the owner passes replies to RecievedFirmwareMessage and reports through InApp whether the device
 * runs its app, and m_programmingState ties these steps together. A uC image is sent as hex
 * records, each acknowledged before the next, after the device leaves its app. Other images go as
 * frames that are resent every second until acknowledged, and only images with an installed device
 * at progress 0 are sent.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;

using DevExpress.XtraGrid.Views;

namespace UV_1G
{
    public partial class DownloadImagesDlg : Form
    {

        #region Variables

        /// <summary>
        /// Usual path for a uC image: Idle, Reboot_Request, Programming_Request, Programming,
        /// Complete. Usual path for other images: Programming_Request, Programming,
        /// Waiting_Complete, then Complete when none remain. Error is set by StopTransfer or by a
        /// rejected hex record.
        /// </summary>
        private enum ProgrammingState
        {
            Idle,
            /// <summary>
            /// A secondary reboot was requested, and the next InApp=false report triggers the uC
            /// programming request.
            /// </summary>
            Reboot_Request,
            Programming_Request,
            Programming,
            /// <summary>
            /// The last frame of an image has been acknowledged and ImageDownloadComplete was sent;
            /// the process waits for the matching response.
            /// </summary>
            Waiting_Complete, 
            Complete,
            Error
        };

        /// <summary>
        /// Every outgoing message, including requests, records, frames and reboots, is passed to
        /// the subscribers of this delegate.
        /// </summary>
        public delegate void SendFirmwareMessageDelegate(MasqueTxMessage message);
        /// <summary>
        /// Backing store for SendFirmwareMessageEvent. Several send paths invoke it without a null
        /// check, so a subscriber must be attached before a download starts.
        /// </summary>
        private SendFirmwareMessageDelegate m_sendFirmwareMessageEvent = null;
        /// <summary>
        /// False means the select button loads a file; true means the next click starts the
        /// download.
        /// </summary>
        private bool sendUpdateMode = false;
        private ProgrammingState m_programmingState = ProgrammingState.Idle;
        private int m_numLines;
        private IntelHex m_hexInfo;
        /// <summary>
        /// Sequence number of the record or frame now in flight. Replies are matched against it
        /// before the next line is read.
        /// </summary>
        private UInt32 m_recordIndex;
        /// <summary>
        /// Scratch buffer of 255 bytes passed by ref to GetNextLine for each record.
        /// </summary>
        private byte[] m_buffer;
        /// <summary>
        /// Starts true. The owner updates it through the InApp setter.
        /// </summary>
        private bool m_inApp = true;
        /// <summary>
        /// Text restored by the blink timer each time the label reappears.
        /// </summary>
        private string m_downloadMessage = "Do Not Unplug USB or Power Off Belt Pack";
        private System.Windows.Forms.Timer m_blinkTimer;
        private delegate void InAppUpdateDelegate();
        /// <summary>
        /// Null until OnShown, so InApp reports that arrive before the form is shown only store the
        /// flag.
        /// </summary>
        private InAppUpdateDelegate m_inAppUdateEvent = null;
        private DiagnosticDlg m_diagDlg;
        /// <summary>
        /// Keeps a second failure box from opening while the first is still showing.
        /// </summary>
        private bool errorDisplayed = false;
        private MasqueCompositeImage m_imageInfo;
        private ProgramHexFileInterface m_hexFileInterface;
        private string m_filename = null;
        /// <summary>
        /// Device list of the loaded composite, in the same order the grid rows were added.
        /// gridView1_CustomDrawCell indexes it by row handle.
        /// </summary>
        private List<ProgrammableDeviceInfo> m_programInfo;
        DeviceConfiguration m_configuration;
        /// <summary>
        /// Per-image device lists from the composite, indexed by image number.
        /// </summary>
        DevicesByImageIndex[] m_imagesIndexes;
        private DeviceType m_deviceType = DeviceType.Base;
        private bool m_usingImages = false;
        /// <summary>
        /// Image index being sent. StartImageToDownload can set it to -1 when no image is left.
        /// </summary>
        private int m_currentImageIndex = 0;
        /// <summary>
        /// Bitmask of the target devices for the current image, built by GetNextHexImageFile.
        /// </summary>
        private byte m_mask;
        private ImageType m_imageType;
        /// <summary>
        /// One-second retransmit timer for image frames. It is stopped once the awaited
        /// acknowledgement arrives.
        /// </summary>
        private System.Windows.Forms.Timer m_transmitTimer;
        /// <summary>
        /// Last frame sent, kept so TxTimeoutCallback can resend it unchanged.
        /// </summary>
        private SendImageFrame m_latestImageFrame;
        /// <summary>
        /// Date parsed from the installed composite version. It stays DateTime.MinValue when the
        /// string cannot be parsed, which makes LoadAllImages ask the user instead of comparing.
        /// </summary>
        private DateTime m_versionCompositeDateTime;
        /// <summary>
        /// Device-reported bitmask with one bit per device at position (device value - 1), read by
        /// DeviceActiveStatus. The complete mask below uses the same layout.
        /// </summary>
        private ushort m_imagesCurrentBeingDownlaoded = 0;
        private ushort m_imagesDownloadComplete = 0;
        private string m_downloadCompositeVersion = null;
        /// <summary>
        /// True when resuming after an interrupted download. PopulateGrid then trusts the two masks
        /// when the composite version matches.
        /// </summary>
        private bool m_downInterrupted = false;
        /// <summary>
        /// Assumed true until a BootloaderInstalledResponse arrives. When false, image 0 is skipped
        /// and its row is greyed.
        /// </summary>
        private bool m_bootloaderInstalled = true;
        /// <summary>
        /// Compared with the composite's hardware version in IsCompositeCompatible, and replaced
        /// when a HardwareVersionResponse arrives.
        /// </summary>
        private byte m_hardwareVersion;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for a fresh download. The installed composite version is parsed first so
        /// LoadAllImages can later compare dates.
        /// </summary>
        public DownloadImagesDlg(DiagnosticDlg diagDlg, DeviceConfiguration configuration, string currentCompositeStr, bool cancelButtonEnable, byte hardwareVersion)
        {
            ConvertCompsositeVersionToDate(currentCompositeStr, out m_versionCompositeDateTime);
            Initialize(diagDlg, configuration, cancelButtonEnable, hardwareVersion);
        }

        /// <summary>
        /// Constructor for resuming an interrupted download. The device's in-progress and complete
        /// masks and the composite version being sent are kept so PopulateGrid can mark finished
        /// devices at 100.
        /// </summary>
        public DownloadImagesDlg(DiagnosticDlg diagDlg, DeviceConfiguration configuration, UInt16 imagesBeingDownloaded, UInt16 imagesComplete,
            string downloadCompositeVersion, string currentCompositeStr, bool cancelButtonEnable, byte hardwareVersion)
        {
            ConvertCompsositeVersionToDate(currentCompositeStr, out m_versionCompositeDateTime);
            Initialize(diagDlg, configuration, cancelButtonEnable, hardwareVersion);
            m_imagesCurrentBeingDownlaoded = imagesBeingDownloaded;
            m_imagesDownloadComplete = imagesComplete;
            m_downloadCompositeVersion = downloadCompositeVersion;
            m_downInterrupted = true;
        }

        private void Initialize(DiagnosticDlg diagDlg, DeviceConfiguration configuration, bool cancelButtonEnable, byte hardwareVersion)
        {
            m_diagDlg = diagDlg;
            // InitializeComponent must run before btnCancel is touched on the next lines, because
            // the controls do not exist until it runs.
            InitializeComponent();

            m_hardwareVersion = hardwareVersion;

            btnCancel.Enabled = cancelButtonEnable;

            m_configuration = configuration;
            m_deviceType = configuration.Device;
            if (m_deviceType == DeviceType.Base)
            {
                m_downloadMessage = "Do Not Unplug USB or Power Off Base Station";
            }
            // Timers are created here rather than in the designer. The blink timer has no interval
            // until TimerCallback or the update click sets one, so it uses the Windows Forms
            // default until then.
            m_buffer = new Byte[255];
            m_blinkTimer = new System.Windows.Forms.Timer();
            m_blinkTimer.Tick += new EventHandler(TimerCallback);
            m_transmitTimer = new System.Windows.Forms.Timer();
            m_transmitTimer.Tick += new EventHandler(TxTimeoutCallback);
            m_transmitTimer.Interval = 1000;
        }

        #endregion

        #region Events

        /// <summary>
        /// Grid is no longer valid need to invalidate or return to app.
        /// </summary>
        private void InvalidateGrid()
        {
        }

        /// <summary>
        /// The setter moves the DeviceAddedEvent subscription from the old configuration to the new
        /// one. The constructors assign the field directly, so no subscription exists until this
        /// setter receives a different object.
        /// </summary>
        public DeviceConfiguration Configuration
        {
            get
            {
                return m_configuration;
            }
            set
            {
                if (value != m_configuration)
                {
                    if (m_configuration != null)
                    {
                        m_configuration.DeviceAddedEvent -= InvalidateGrid;
                    }
                    m_configuration = value;
                    m_configuration.DeviceAddedEvent += InvalidateGrid;
                }
            }
        }

        /// <summary>
        /// Halts resends and marks the transfer as failed. When the device later reports that it is
        /// in its app, InAppUpdateEvent treats this Error state as an unsuccessful download.
        /// </summary>
        public void StopTransfer()
        {
            m_programmingState = ProgrammingState.Error;
            m_transmitTimer.Stop();
        }
       
        /// <summary>
        /// Brings the dialog back to a resumable state after the device reports an interrupted
        /// download. It stores the new masks and version, then rebuilds the buttons and grid.
        /// </summary>
        public void DownloadInterrupted(UInt16 imagesBeingDownloaded, UInt16 imagesComplete, DeviceConfiguration configuration, string downloadCompositeVersion)
        {
            StopTransfer();
            m_configuration = configuration;
            m_imagesCurrentBeingDownlaoded = imagesBeingDownloaded;
            m_imagesDownloadComplete = imagesComplete;
            m_downloadCompositeVersion = downloadCompositeVersion;
            m_downInterrupted = true;
            // If the box was checked, clearing it raises CheckedChanged, and that reloads the
            // composite through LoadAllImages before the grid is rebuilt below.
            checkForceLoad.Checked = false;
            SetButtonValues();
            ConfigurationUpdated();
        }

        protected override void OnShown(EventArgs e)
        {
            // Hooked up here so InApp can BeginInvoke only after the window handle exists.
            // base.OnShown then raises Shown, which sends the bootloader query.
            m_inAppUdateEvent += new InAppUpdateDelegate(InAppUpdateEvent);
            base.OnShown(e);
        }

        private string GenerateDontUnplugMessage()
        {
            string message;
            if (m_deviceType == DeviceType.Base)
            {
                message = "Do Not Unplug USB or Power Off Base Station";
            }
            else
            {
                message = "Do Not Unplug USB or Power Off Belt Pack";
            }
            return message;
        }

        /// <summary>
        /// Sets the red or green banner and records the text for blinking. Passing false stops the
        /// blink timer, but it does not clear a label the timer has just blanked; the text is set
        /// again on the line above.
        /// </summary>
        private void DisplayInformationMessage(string message, Color color, bool enableBlinking)
        {
            label1.ForeColor = color;
            label1.Text = message;
            m_downloadMessage = message;
            if (enableBlinking)
            {
                m_blinkTimer.Start();
            }
            else
            {
                m_blinkTimer.Stop();
            }
        }

        /// <summary>
        /// Blinks the banner. While visible it is blanked for the next 500 ms, and while blank it
        /// is shown for the next 1500 ms. Each new interval applies from the following tick.
        /// </summary>
        private void TimerCallback(object sender, EventArgs e)
        {
            if (label1.Text.Length > 0)
            {
                m_blinkTimer.Interval = 500;
                label1.Text = "";
            }
            else
            {
                m_blinkTimer.Interval = 1500;
                label1.Text = m_downloadMessage;
            }
        }

        /// <summary>
        /// Fires when no ImageReceivedResponse for the current frame arrived within one second, and
        /// resends the same frame with the same sequence number.
        /// </summary>
        private void TxTimeoutCallback(object sender, EventArgs e)
        {
            m_sendFirmwareMessageEvent(m_latestImageFrame);

            //restart
            m_transmitTimer.Start();
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke from the InApp setter. Leaving the app while a
        /// reboot is pending starts uC programming. Returning to the app ends the uC step or
        /// reports failure.
        /// </summary>
        private void InAppUpdateEvent()
        {
            // The device has left its app after the secondary reboot, so the composite version is
            // announced and programming is requested, the same as the not-in-app branch of the
            // update click.
            if (!m_inApp && m_programmingState == ProgrammingState.Reboot_Request)
            {
                if (m_sendFirmwareMessageEvent != null)
                {
                    m_sendFirmwareMessageEvent(new SetImageCompositeVersion(true, m_imageInfo.CompositeVersionStr));

                    AppFirmwareProgrammingRequest request = new AppFirmwareProgrammingRequest();
                    m_sendFirmwareMessageEvent(request);
                    m_programmingState = ProgrammingState.Programming_Request;
                }
            }
            else if (m_inApp)
            {
                this.gridControl1.Invalidate();
                m_diagDlg.DisplayDiagnosticMessage(string.Format("In App - {0}", Enum.GetName(typeof(ProgrammingState), m_programmingState)));

                // Programming also counts as success because the device re-enters its app after
                // the uC write, before every record reply may have been handled here.
                if (m_programmingState == ProgrammingState.Complete || m_programmingState == ProgrammingState.Programming)
                {
                    DisplayInformationMessage("The Download was Successful", Color.Black, false);
                    // Moves past the uC image and starts the next pending image. When none
                    // remains, the dialog shows Close and sends the final status and composite
                    // version messages.
                    m_currentImageIndex++;
                    if (!StartImageToDownload())
                    {
                        btnCancel.Text = "Close";
                        btnCancel.Enabled = true;
                        btnSelectFile.Enabled = false;
                        m_sendFirmwareMessageEvent(new ResetImageDownloadStatus());
                        if (m_imageInfo.CompositeVersionStr != null && m_imageInfo.CompositeVersionStr.Length > 0)
                        {
                            m_sendFirmwareMessageEvent(new SetImageCompositeVersion(false, m_imageInfo.CompositeVersionStr));
                        }
                    }
                }
                else if (m_programmingState != ProgrammingState.Idle)
                {
                    // MessageBox.Show pumps messages, so further queued BeginInvoke calls can run
                    // while the box is open. The flag keeps them from stacking extra boxes.
                    if (!errorDisplayed)
                    {
                        errorDisplayed = true;
                        MessageBox.Show(string.Format("The Firmware Download was UnSuccessful! - {0}", Enum.GetName(typeof(ProgrammingState), m_programmingState)),
                                    "Unsuccessful Download",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                        errorDisplayed = false;
                    }
                }
            }
        }

        /// <summary>
        /// Write-only. Each set stores the flag and, once the form has been shown, queues
        /// InAppUpdateEvent on the UI thread, so it can be called from another thread.
        /// </summary>
        public bool InApp
        {
            set
            {
                m_inApp = value;
                if (m_inAppUdateEvent != null)
                {
                    BeginInvoke(m_inAppUdateEvent);
                }
            }
        }

        /// <summary>
        /// Returns true only when every row is at 100 or more. An empty table also returns true.
        /// </summary>
        private Boolean IsDeviceAlreadyProgrammed()
        {
            Boolean progrmDone = true;
            for (int index = 0; index < this.programmableDevicesDataSet1.ProgramTable.Count; index++)
            {
                ProgrammableDevicesDataSet.ProgramTableRow atm = this.programmableDevicesDataSet1.ProgramTable[index];
                if (atm.Progress < 100)
                {
                    progrmDone = false;
                    break;
                }
            }
            return progrmDone;
        }

        /// <summary>
        /// One button does two jobs. In select mode it loads and verifies a file, then switches to
        /// update mode if any row is below 100. In update mode it starts the first pending image.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            bool filesVerified;
            if (!sendUpdateMode)
            {
                filesVerified = SelectFile();
                m_currentImageIndex = 0;
                if (filesVerified)
                {
                    // Force Load becomes available only after a file verifies, because toggling it
                    // reloads the composite.
                    checkForceLoad.Enabled = true;
                    if (!IsDeviceAlreadyProgrammed())
                    {
                        sendUpdateMode = true;
                        btnSelectFile.Text = "Update";
                        btnSelectFile.Enabled = true;
                        btnCancel.Text = "Cancel";
                    }
                    else
                    {
                        btnSelectFile.Enabled = false;
                        btnCancel.Text = "OK";
                    }
                }
            }
            else
            {
                // Controls are locked for the whole transfer. They are re-enabled by completion
                // handling, a record error, or SetButtonValues.
                checkForceLoad.Enabled = false;
                btnCancel.Enabled = false;
                btnSelectFile.Enabled = false;
                // Without a bootloader, image 0 is left out of the search, so the scan starts at
                // 1.
                m_currentImageIndex = m_bootloaderInstalled ? 0 : 1;
                HexVerificationError verificationError;
                byte mask;
                ImageType imageType;
                // Returns the first image from the start index that has an installed device at
                // progress 0, or -1, in which case nothing is sent.
                m_currentImageIndex = GetNextHexImageFile(m_currentImageIndex, out mask, out imageType);
                if (m_currentImageIndex != -1)
                {
                    // Re-verifying gives the line count used for progress and confirms the image
                    // before parsing starts at its first line.
                    m_numLines = m_imageInfo.VerifyHexImage(m_currentImageIndex, out verificationError);
                    if ((m_numLines > 0) &&
                        (verificationError == HexVerificationError.None))
                    {
                        m_imageInfo.StartParsingImageAtIndex(m_currentImageIndex);
                        m_hexFileInterface = m_imageInfo;
                        filesVerified = true;

                    }
                    else
                    {
                        filesVerified = false;
                    }
                    DisplayInformationMessage(GenerateDontUnplugMessage(), Color.Red, true);
                    // The first device of an image decides the path. A uC image goes through the
                    // reboot and hex-record exchange; any other image uses the image-transfer
                    // exchange.
                    if (m_imagesIndexes[m_currentImageIndex].Devices[0].Device == HardwareProgrammableDevice.uC)
                    {
                        // While the app is running, the device is asked for a secondary reboot
                        // first. Programming is requested only after InApp reports false.
                        if (m_inApp)
                        {
                            m_programmingState = ProgrammingState.Reboot_Request;

                            RequestSystemReboot reboot = new RequestSystemReboot(RequestSystemReboot.RebootType.Secondary);
                            if (m_sendFirmwareMessageEvent != null)
                            {
                                m_sendFirmwareMessageEvent(reboot);
                            }
                        }
                        else
                        {
                            // The device is already out of its app, so the programming request is
                            // sent at once.
                            if (m_sendFirmwareMessageEvent != null)
                            {
                                m_sendFirmwareMessageEvent(new SetImageCompositeVersion(true, m_imageInfo.CompositeVersionStr));

                                AppFirmwareProgrammingRequest request = new AppFirmwareProgrammingRequest();
                                m_sendFirmwareMessageEvent(request);
                                m_programmingState = ProgrammingState.Programming_Request;
                            }
                        }
                    }
                    else
                    {
                        // The true flag is sent before the first image request. The false form is
                        // sent only after the last image.
                        m_sendFirmwareMessageEvent(new SetImageCompositeVersion(true, m_imageInfo.CompositeVersionStr));
                        StartImageToDownload();
                    }
                    // Banner blinking starts at the longer on-phase.
                    m_blinkTimer.Interval = 1500;
                    m_blinkTimer.Start();
                }
            }
        }

        /// <summary>
        /// The file type is picked by extension with a case-sensitive match. Any other extension,
        /// such as ".HEX", leaves valid false. The status label shows the file name even when
        /// loading fails.
        /// </summary>
        private bool SelectFile()
        {
            int numLines = 0;
            HexVerificationError error = HexVerificationError.None;
            bool valid = false;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                m_filename = openFileDialog1.FileName;
                FileInfo file = new FileInfo(m_filename);
                toolStripStatusLabel1.Text = file.Name;
                // A plain Intel hex file is verified as a whole. It is not added to the grid, so
                // the grid keeps any earlier rows.
                if (file.Extension == ".hex")
                {
                    StreamReader sr = new StreamReader(openFileDialog1.FileName);
                    m_hexInfo = new IntelHex(sr);
                    valid = m_hexInfo.VerifyHexFile(ref numLines, ref error);
                    m_hexFileInterface = m_hexInfo;
                    m_numLines = numLines;
                }
                else if (file.Extension == ".bin")
                {
                    // A composite must pass the version, CRC and hardware checks in LoadAllImages
                    // and then the check of every embedded image.
                    valid = LoadAllImages();
                    if (valid)
                    {
                        if (VerifyAllHexImages())
                        {
                            valid = true;
                        }
                        else
                        {
                            valid = false;
                        }
                    }
                }
            }
            return valid;
        }

        /// <summary>
        /// Opens the composite named by m_filename and runs its checks in order: version date,
        /// where the user may cancel; CRC; hardware type and version. It fills the grid only when
        /// all of them pass. A Force Load toggle calls it again, so the same prompts can appear
        /// again.
        /// </summary>
        private bool LoadAllImages()
        {
            bool result = false;
            bool continueOn = true;
            m_usingImages = true;
            m_imageInfo = new MasqueCompositeImage(m_filename);

            DateTime compareDateTime;
            // Dates are compared only if both the file's version and the installed version could
            // be parsed. Otherwise the user is asked whether to install without a comparison.
            if (ConvertCompsositeVersionToDate(m_imageInfo.CompositeVersionStr, out compareDateTime) &&
                m_versionCompositeDateTime.CompareTo(DateTime.MinValue) != 0)
            {
                // A file dated earlier than the installed composite needs an explicit Yes. No is
                // the default button.
                if (compareDateTime.CompareTo(m_versionCompositeDateTime) < 0)
                {
                    DialogResult dialogResult = MessageBox.Show("The selected file is an older version than the one currently installed.  Install anyway?",
                        "Older Version", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dialogResult == DialogResult.No)
                    {
                        continueOn = false;
                    }
                }
            }
            else
            {

                DialogResult dialogResult = MessageBox.Show("Unable to determine if the selected version is a newer version.  Install anyway?",
                       "Unable To Compare Version Dates", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.No)
                {
                    continueOn = false;
                }

            }
            if (continueOn)
            {
                if (!m_imageInfo.ValidCRC)
                {
                    MessageBox.Show("Composite File is Corrupt!", "Error",
                        MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
                    result = false;
                }
                else if (((m_imageInfo.HardwareType == "BELT1G" && (m_deviceType == DeviceType.BeltPack)) ||
                         (m_imageInfo.HardwareType == "BASE1G" && (m_deviceType == DeviceType.Base))) &&
                         IsCompositeCompatible(m_hardwareVersion, m_imageInfo.HardwareVersion))
                {
                    // Image indexes are captured before PopulateGrid, because the update click and
                    // GetNextHexImageFile read them.
                    result = true;
                    m_imagesIndexes = m_imageInfo.GetDevicesByImageIndex;
                    PopulateGrid(m_imageInfo);
                }
                else
                {
                    MessageBox.Show("Composite Image File Type is not Compatiable with Attached Device!", "Error",
                        MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
                }
            }
            else
            {
                // The composite is released only when the user declines.
                m_imageInfo.Close();
            }
            return result;
        }

        /// <summary>
        /// "V1.0" requires hardware version 0 and "V2.0" requires 1. Any other string, including
        /// null, is incompatible.
        /// </summary>
        private bool IsCompositeCompatible(byte hardwareVersion, string compositeHardwareVersion)
        {
            bool compatible = false;
            switch (compositeHardwareVersion)
            {
                case "V1.0":
                    if (hardwareVersion == 0)
                    {
                        compatible = true;
                    }
                    break;
                     
                case "V2.0":
                    if (hardwareVersion == 1)
                    {
                        compatible = true;
                    }
                    break;
            }
            return compatible;
        }

        /// <summary>
        /// Maps a device to the image family its frames are sent as. Devices not listed, including
        /// uC, give ImageType.None, and StartImageToDownload will not send such an image.
        /// </summary>
        private ImageType GetImageType(HardwareProgrammableDevice deviceType)
        {
            ImageType imageType;
            switch (deviceType)
            {
                case HardwareProgrammableDevice.Tx1DSP:
                case HardwareProgrammableDevice.Tx2DSP:
                    imageType = ImageType.TxDSP;
                    break;
                case HardwareProgrammableDevice.Rx1DSP:
                case HardwareProgrammableDevice.Rx2DSP:
                case HardwareProgrammableDevice.Rx3DSP:
                case HardwareProgrammableDevice.Rx4DSP:
                case HardwareProgrammableDevice.Rx5DSP:
                case HardwareProgrammableDevice.Rx6DSP:
                    imageType = ImageType.RxDSP;
                    break;
                case HardwareProgrammableDevice.FPGA:
                    imageType = ImageType.FPGA;
                    break;
                case HardwareProgrammableDevice.ICOMDSP:
                    imageType = ImageType.IntercomDSP;
                    break;
                case HardwareProgrammableDevice.AuxDSP:
                    imageType = ImageType.AuxDSP;
                    break;
                default:
                    imageType = ImageType.None;
                    break;
            }
            return imageType;
        }

        /// <summary>
        /// Sets the same percentage on each grid row named by the device mask. Bit i of the mask
        /// selects the device whose value is the family's first device plus i.
        /// </summary>
        private void UpdateProgress(ImageType imageType, byte deviceMask, int lineNumber)
        {
            int index;
            int deviceType = 0;

            ProgrammableDevicesDataSet.ProgramTableRow program;
            HardwareProgrammableDevice minDevice;
            switch (imageType)
            {
                case ImageType.TxDSP:
                    minDevice = HardwareProgrammableDevice.Tx1DSP;
                    break;
                case ImageType.RxDSP:
                    minDevice = HardwareProgrammableDevice.Rx1DSP;
                    break;
                case ImageType.FPGA:
                    minDevice = HardwareProgrammableDevice.FPGA;
                    break;
                case ImageType.AuxDSP:
                    minDevice = HardwareProgrammableDevice.AuxDSP;
                    break;
                case ImageType.IntercomDSP:
                    minDevice = HardwareProgrammableDevice.ICOMDSP;
                    break;
                case ImageType.None:
                default:
                    minDevice = HardwareProgrammableDevice.None;
                    break;
            }
            // Devices that map to None give 0 here, so no row is touched.
            deviceType = (int)minDevice;
            if (deviceType > 0)
            {
                // Example: lineNumber 49 with m_numLines 200 gives (50/200)*100 = 25.
                uint progress = (uint)(((double)(lineNumber + 1) / (double)m_numLines) * 100);
                // Example: RxDSP with mask 0x05 updates Rx1DSP (bit 0) and the device two values
                // above it (bit 2).
                for (index = 0; index < 8; index++, deviceType++)
                {
                    if (((deviceMask >> index) & 1) > 0)
                    {
                        program = programmableDevicesDataSet1.ProgramTable.FindByDeviceType(deviceType);
                        program.Progress = progress;
                    }
                }
            }
        }

        /// <summary>
        /// Converts a numeric device type to its bit within its group: 3 and 4 give 0 and 1, 5
        /// through 10 give 0 through 5, and any other value gives 0. Combined with UpdateProgress,
        /// bit i means the group's first device plus i.
        /// </summary>
        private byte GetMask(int deviceType)
        {
            byte mask = 0;
            if (deviceType == 3 || deviceType == 4)
            {
                mask = (byte)(deviceType - 3);
            }
            else if (deviceType >= 5 && deviceType <= 10)
            {
                mask = (byte)(deviceType - 5);
            }
            // else mask = 0
            return mask;
        }

        /// <summary>
        /// Scans images from index onward and stops at the first one that has at least one
        /// installed device whose row is at exactly 0. That image's device bits are ORed into the
        /// mask. Rows at 100 or partly sent count as done. The return is the image index, or -1
        /// with a zero mask when nothing is pending.
        /// </summary>
        private int GetNextHexImageFile(int index, out byte deviceIdMask, out ImageType imageType)
        {
            deviceIdMask = 0;
            imageType =  ImageType.None;
            int localIndex;
            for (localIndex = index; localIndex < m_imagesIndexes.Length; localIndex++)
            {
                DevicesByImageIndex device = m_imagesIndexes[localIndex];
                for (int count = 0; count < device.Devices.Count; count++)
                {

                    ProgrammableDevicesDataSet.ProgramTableRow program = programmableDevicesDataSet1.ProgramTable.FindByDeviceType((int)device.Devices[count].Device);
                    // Devices with no row or with non-zero progress add no bit.
                    if (program != null && program.Progress == 0)
                    {
                        //check for device is installed.
                        if (m_configuration[device.Devices[count].Device] != null)
                        {
                            // Example: devices 5 and 7 pending in one image give bits 0 and 2, so
                            // the mask is 0x05.
                            byte mask = GetMask(program.DeviceType);
                            deviceIdMask |= (byte)(1 << mask);
                        }
                    }
                }
                // The image type comes from the image's first device even if only a later device
                // was pending.
                if (deviceIdMask != 0)
                {
                    //Get the Image Type
                    imageType = GetImageType(device.Devices[0].Device); 
                    break;
                }
            }
            //Invalid index
            if (deviceIdMask == 0)
            {
                localIndex = -1;
            }
            return localIndex; 
        }

        /// <summary>
        /// Shows a box for the first image that has no lines or a verification error, and stops
        /// there. Later images are not checked.
        /// </summary>
        private bool VerifyAllHexImages()
        {
            bool valid = true;
            HexVerificationError error = HexVerificationError.None;
            DevicesByImageIndex[] imagesIndexes = m_imageInfo.GetDevicesByImageIndex;
            for (int index = 0; index < imagesIndexes.Length; index++)
            {
                int lines = m_imageInfo.VerifyHexImage(index, out error);
                if ((lines == 0)||(error != HexVerificationError.None))
                {
                    string message = string.Format("Image {0} is Invalid!", index);
                    MessageBox.Show(message, "Error",
                        MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
                    valid = false;
                    break;
                }
            }
            return valid;
        }

        /// <summary>
        /// Tests bit (device - 1) of a device-reported mask. Because - binds tighter than &lt;&lt;,
        /// device 3 tests 1 &lt;&lt; 2 = 0x0004. Device values above 16 fall outside a 16-bit mask
        /// and test false.
        /// </summary>
        private bool DeviceActiveStatus(HardwareProgrammableDevice device, UInt16 mask)
        {
            bool active = false;
            Int32 value = 1 << (int)device - 1;
            if ((mask & value) > 0)
            {
                active = true;
            }
            return active;
        }

        /// <summary>
        /// Builds or refreshes one grid row per composite device, with progress 100 meaning skip
        /// and 0 meaning send. Existing rows are updated in place by device type, so calling it
        /// again keeps row order. The parameter hides the field of the same name.
        /// </summary>
        private void PopulateGrid(MasqueCompositeImage m_imageInfo)
        {
            m_programInfo = m_imageInfo.Devices;
            ProgrammableDevicesDataSet.ProgramTableRow rowProg;
            VersionInfo deviceVersion;
            UInt32 progress;
            foreach (ProgrammableDeviceInfo program in m_programInfo)
            {
                deviceVersion = m_configuration[program.Device];
                if (deviceVersion != null)
                {
                    progress = 0;
                    // When resuming the same composite version, a device the device reports as
                    // complete is skipped unless Force Load is set. A device marked in progress
                    // restarts at 0. Otherwise the version comparison decides.
                    if (m_downInterrupted && (m_imageInfo.CompositeVersionStr == m_downloadCompositeVersion))
                    {
                        // Force Load overrides the complete mask, but a device in neither mask can
                        // still be skipped by the version check below.
                        if (DeviceActiveStatus(program.Device, m_imagesDownloadComplete) && !checkForceLoad.Checked)
                        {
                            progress = 100;
                        }
                        else if (DeviceActiveStatus(program.Device, m_imagesCurrentBeingDownlaoded))
                        {
                            progress = 0;
                        }
                        else if ((deviceVersion.firmwareVersion == program.Version && !program.ForceLoad) && !checkForceLoad.Checked)
                        {
                            progress = 100;
                        }
                    }
                    else if ((deviceVersion.firmwareVersion == program.Version && !program.ForceLoad) && !checkForceLoad.Checked)
                    {
                        progress = 100;
                    }
                    // Installed devices whose version already matches and that have no ForceLoad
                    // flag are set to 100 and never sent.
                    rowProg = programmableDevicesDataSet1.ProgramTable.FindByDeviceType((int)program.Device);
                    if (rowProg != null)
                    {
                        rowProg.Progress = progress;
                    }
                    else
                    {
                         programmableDevicesDataSet1.ProgramTable.AddProgramTableRow((int)program.Device, program.DeviceName, program.Version, progress);
                    }
                }
                else
                {
                    rowProg = programmableDevicesDataSet1.ProgramTable.FindByDeviceType((int)program.Device);
                    if (rowProg != null)
                    {
                        rowProg.Progress = 0;
                    }
                    else
                    {
                        programmableDevicesDataSet1.ProgramTable.AddProgramTableRow((int)program.Device, program.DeviceName, program.Version, 0);
                    }
                }
            }
            // Committing leaves the rows unchanged, so later Progress writes are the only pending
            // edits.
            programmableDevicesDataSet1.AcceptChanges();
        }

        /// <summary>
        /// Re-verifies the loaded hex file for its line count and rewinds the record counter to 0.
        /// It needs m_hexInfo from a .hex selection.
        /// </summary>
        private bool StartReadOver()
        {
            bool result = false;
            int numLines = 0;
            HexVerificationError error = HexVerificationError.None;
            result = m_hexInfo.VerifyHexFile(ref numLines, ref error);
            m_numLines = numLines;
            m_recordIndex = 0;
            return result;
        }

        /// <summary>
        /// Requests transfer of the next pending image at or after m_currentImageIndex. The actual
        /// sending starts when ProcessStartImageTransfer gets the OK. Returns false when nothing is
        /// left or the found image has type None. In both cases m_currentImageIndex takes the found
        /// index, which may be -1.
        /// </summary>
        private bool StartImageToDownload()
        {
            bool result = true;
            int index;
            index = GetNextHexImageFile(m_currentImageIndex, out m_mask, out m_imageType);
            // A uC image found here maps to ImageType.None and ends the chain, so uC images are
            // only sent from the update click path.
            if (index != -1 && m_imageType != ImageType.None)
            {
                string imageVersion = m_imagesIndexes[index].Devices[0].Version;
                RequestStartImageTransfer request = new RequestStartImageTransfer(m_imageType, m_mask, imageVersion);
                m_programmingState = ProgrammingState.Programming_Request;
                m_sendFirmwareMessageEvent(request);
                DisplayInformationMessage(GenerateDontUnplugMessage(), Color.Red, true);
            }
            else
            {
                result = false;
            }
            m_currentImageIndex = index;
            return result;
        }
        #endregion

        #region Firmware Support

        /// <summary>
        /// Custom accessors expose the private delegate so the owner can attach the transport that
        /// carries every outgoing message.
        /// </summary>
        public event SendFirmwareMessageDelegate SendFirmwareMessageEvent
        {
            add
            {
                m_sendFirmwareMessageEvent += value;
            }
            remove
            {
                m_sendFirmwareMessageEvent -= value;
            }
        }

        /// <summary>
        /// Starts the uC hex-record exchange once the device is ready. A reply in any state other
        /// than Programming_Request is ignored.
        /// </summary>
        private void ProcessProgrammingResponse(AppFirmwareProgrammingResponse appFirmwareResponse)
        {
            if (m_sendFirmwareMessageEvent != null)
            {
                if (m_programmingState == ProgrammingState.Programming_Request)
                {
                    if (appFirmwareResponse.ReadyToDownload)
                    {
                        HexRecordType recordType;
                        //Start the transfer
                        byte[] buffer = m_buffer;
                        // Records are numbered from 0, and each reply must echo the current number
                        // before the next one is sent.
                        m_recordIndex = 0;
                        int length = m_hexFileInterface.GetNextLine(ref buffer, out recordType);
                        // A null buffer from GetNextLine means there is no line, so the state
                        // stays Programming_Request.
                        if (buffer != null)
                        {
                            m_programmingState = ProgrammingState.Programming;
                            AppFirmwareIntelHexRecord record = new AppFirmwareIntelHexRecord(m_recordIndex, m_buffer, length);
                            m_sendFirmwareMessageEvent(record);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Advances the uC transfer one record per OK reply. A reply carrying a different record
        /// number is ignored and nothing is resent. A checksum or ordering failure stops the
        /// transfer, and completion waits for the device to reboot into its app.
        /// </summary>
        private void ProcessIntelHexRecord(AppFirmwareIntelHexInfoResponse response)
        {
            if (m_programmingState == ProgrammingState.Programming)
            {
                if (response.RcvRecordResult == AppFirmwareIntelHexInfoResponse.RecordResultType.OK)
                {
                    if (response.RecordIndexReceived == m_recordIndex)
                    {
                        HexRecordType recordType;
                        m_recordIndex++;
                        //Start the transfer
                        byte[] buffer = m_buffer;
                        int length = m_hexFileInterface.GetNextLine(ref buffer, out recordType);

                          // Only row 0 is updated here. Example: after record 9 with 100 lines,
                          // (10/100)*100 = 10.
                          programmableDevicesDataSet1.ProgramTable[0].Progress = (uint)(((double)(m_recordIndex + 1) / (double)m_numLines) * 100);
                        if (buffer != null)
                        {
                            UInt16 address = BitConverter.ToUInt16(buffer, 1);

                            AppFirmwareIntelHexRecord record = new AppFirmwareIntelHexRecord(m_recordIndex, m_buffer, length);
                            m_sendFirmwareMessageEvent(record);
                        }
                    }
                }
                else if (response.RcvRecordResult == AppFirmwareIntelHexInfoResponse.RecordResultType.BadChecksum ||
                    response.RcvRecordResult == AppFirmwareIntelHexInfoResponse.RecordResultType.RecordOutOfOrder)
                {
                    // Cancel is re-enabled so the user can leave. InAppUpdateEvent will report
                    // this state as a failure if the device returns to its app.
                    m_programmingState = ProgrammingState.Error;
                    btnCancel.Enabled = true;
                }
                else if (response.RcvRecordResult == AppFirmwareIntelHexInfoResponse.RecordResultType.ProgrammingComplete)
                {
                    string message = "";
                    if (m_deviceType == DeviceType.Base)
                    {
                        message = "uC Download is Complete - Rebooting Base Station";
                    }
                    else
                    {
                        message = "uC Download is Complete - Rebooting Belt Pack";
                    }
                    // Complete is only set here. The next image is started from InAppUpdateEvent
                    // once the device reports it is back in its app.
                    m_programmingState = ProgrammingState.Complete;
                    DisplayInformationMessage(message, Color.Green, false);
                }
            }
        }

        /// <summary>
        /// Handles the device's answer to RequestStartImageTransfer. Any status other than
        /// OKToDownload leaves the state at Programming_Request and sends nothing.
        /// </summary>
        public void ProcessStartImageTransfer(StartImageTransferResponse startImageResponse)
        {
            if (startImageResponse.Status == StartImageTransferResponse.DownloadStatus.OKToDownload)
            {
                HexVerificationError error;
                // The image is verified again to get its line count, and parsing restarts at its
                // first line before frame 0 goes out.
                m_numLines = m_imageInfo.VerifyHexImage(m_currentImageIndex, out error);
                if ((m_numLines > 0) && (error == HexVerificationError.None))
                {
                    HexRecordType recordType;
                    m_imageInfo.StartParsingImageAtIndex(m_currentImageIndex);
                    m_hexFileInterface = m_imageInfo;
                    byte[] buffer = m_buffer;
                    m_recordIndex = 0;
                    int length = m_hexFileInterface.GetNextLine(ref buffer, out recordType);
                    if (buffer != null)
                    {
                        m_programmingState = ProgrammingState.Programming;
                        m_latestImageFrame = new SendImageFrame(m_imageType, m_mask, m_recordIndex, 0, recordType, buffer, length);
                        m_sendFirmwareMessageEvent(m_latestImageFrame);
                        // From here the timer resends frame 0 every second until
                        // ProcessReceivedImageResponse sees it acknowledged.
                        m_transmitTimer.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Each acknowledgement for the frame in flight stops the resend timer and sends the next
        /// line. After the last line it sends ImageDownloadComplete. An acknowledgement for any
        /// other packet number is ignored, and the timer keeps resending.
        /// </summary>
        private void ProcessReceivedImageResponse(ImageReceivedResponse response)
        {
            HexRecordType recordType;
            byte[] buffer = m_buffer;
            if (response.LastRxPacketNumber == 0)
            {
                Console.WriteLine("First Packet Sent: {0}  Record Index: {1}", response.LastRxPacketNumber, m_recordIndex);
            }

            // An acknowledgement matches only the frame now in flight. A late duplicate for an
            // earlier frame fails this test.
            if (response.LastRxPacketNumber == m_recordIndex)
            {
                m_transmitTimer.Stop();
                int length = m_hexFileInterface.GetNextLine(ref buffer, out recordType);
                if (buffer != null)
                {
                    m_recordIndex++;
                    // Progress uses the type and device mask echoed by the device, not the local
                    // m_imageType and m_mask.
                    UpdateProgress(response.Type, response.Devices, (int)m_recordIndex);
                    m_programmingState = ProgrammingState.Programming;
                    m_latestImageFrame = new SendImageFrame(m_imageType, m_mask, m_recordIndex, 0, recordType, buffer, length);
                    m_sendFirmwareMessageEvent(m_latestImageFrame);
                    m_transmitTimer.Start();
                }
                else
                {
                    // No frame is pending, so the timer stays stopped while the device confirms
                    // the whole image.
                    ImageDownloadComplete complete = new ImageDownloadComplete(m_imageType, m_mask, m_recordIndex, 0);
                    m_sendFirmwareMessageEvent(complete);
                    m_programmingState = ProgrammingState.Waiting_Complete;
                }
            }
        }

        /// <summary>
        /// Moves to the next pending image. When none remains, it clears the download status, sends
        /// the final composite version and requests a normal reboot.
        /// </summary>
        private void ProcessImageDownloadComplete(ImageDownloadCompleteResponse response)
        {
            m_currentImageIndex++;
            if (!StartImageToDownload())
            {
                m_sendFirmwareMessageEvent(new ResetImageDownloadStatus());
                m_sendFirmwareMessageEvent(new SetImageCompositeVersion(false, m_imageInfo.CompositeVersionStr));
                string message;
                if (m_deviceType == DeviceType.Base)
                {
                    message = "Download is Complete - Rebooting Base Station";
                }
                else
                {
                    message = "Download is Complete - Rebooting Belt Pack";
                }
                DisplayInformationMessage(message, Color.Green, false);
                m_programmingState = ProgrammingState.Complete;

                // The reboot is sent last, after the status and version messages.
                RequestSystemReboot reboot = new RequestSystemReboot(RequestSystemReboot.RebootType.Normal);
                if (m_sendFirmwareMessageEvent != null)
                {
                    m_sendFirmwareMessageEvent(reboot);
                }
            }
        }

        /// <summary>
        /// The final OK is shown only when the device reports no images in progress and none
        /// complete, and only after this dialog reached Complete.
        /// </summary>
        private void ProcessImageDownloadingStatus(CurrentImagesDownloadingStatus status)
        {
            if (status.CurrentImagesBeingDownloaded == 0 && status.ImageDownloadsComplete == 0 &&
                m_programmingState == ProgrammingState.Complete)
            {
                //The download has completed.
                //Change to download complete.
                DisplayInformationMessage("Download is Complete", Color.Green, false);

                btnCancel.Text = "OK";
                btnCancel.Enabled = true;
            }
        }

        /// <summary>
        /// Dispatches replies by message id and casts each to its response type. The two if-chains
        /// test separate ids, so one message reaches at most one branch. Ids not listed here are
        /// ignored.
        /// </summary>
        public void RecievedFirmwareMessage(MasqueRxMessage message)
        {
            if (message.MessageId == 1302)
            {
                StartImageTransferResponse response = (StartImageTransferResponse)message;
                ProcessStartImageTransfer(response);
            }
            else if (message.MessageId == 1303)
            {
                ImageReceivedResponse response = (ImageReceivedResponse)message;
                ProcessReceivedImageResponse(response);
            }
            else if (message.MessageId == 1304)
            {
                ImageDownloadCompleteResponse response = (ImageDownloadCompleteResponse)message;
                ProcessImageDownloadComplete(response);
            }

            // The uC-record, status, version, bootloader and hardware replies are handled in this
            // second chain.
            if (message.MessageId == 1309)
            {
                AppFirmwareProgrammingResponse response = (AppFirmwareProgrammingResponse)message;
                ProcessProgrammingResponse(response);
            }
            else if (message.MessageId == 1310)
            {
                AppFirmwareIntelHexInfoResponse response = (AppFirmwareIntelHexInfoResponse)message;
                ProcessIntelHexRecord(response);
            } 
            else if (message.MessageId == 1357)
            {
                CurrentImagesDownloadingStatus status = (CurrentImagesDownloadingStatus)message;
                ProcessImageDownloadingStatus(status);
                string information;
                information = String.Format("In Process:  0x{0}   Complete:  0x{1}", status.CurrentImagesBeingDownloaded.ToString("X4"),
                                status.ImageDownloadsComplete.ToString("X4"));
                m_diagDlg.DisplayDiagnosticMessage(information);
            }
            else if (message.MessageId == 1360)
            {
                CompositeFirmwareResponse version = (CompositeFirmwareResponse)message;
                string information;
                information = String.Format("Downloading Images Composite Version: {0}",
                                          version.AsciiVersion != null ? version.AsciiVersion : "");
                m_diagDlg.DisplayDiagnosticMessage(information);
            }
            else if (message.MessageId == 1361)
            {
                BootloaderInstalledResponse response = (BootloaderInstalledResponse)message;
                m_bootloaderInstalled = response.Installed;
            }
            else if (message.MessageId == 1282)
            {
                CompositeFirmwareResponse version = (CompositeFirmwareResponse)message;
                string information;
                information = String.Format("Composite Version: {0}",
                                          version.AsciiVersion != null ? version.AsciiVersion : "");
                m_diagDlg.DisplayDiagnosticMessage(information);
            }
            else if (message.MessageId == 1383)
            {
                HardwareVersionResponse response = (HardwareVersionResponse)message;
                m_hardwareVersion = response.Version;
            }
        }
        #endregion

        /// <summary>
        /// Sets every row's progress back to 0.
        /// </summary>
        private void ResetProgressBars()
        {
            for (int index = 0; index < programmableDevicesDataSet1.ProgramTable.Count; index++)
            {
                ProgrammableDevicesDataSet.ProgramTableRow atm = programmableDevicesDataSet1.ProgramTable[index];
                atm.Progress = 0;
            }
        }

        /// <summary>
        /// Reloading applies the checkbox in PopulateGrid, so rows set to 100 by version match or
        /// the complete mask return to 0 when it is checked. The button text then follows the new
        /// progress values.
        /// </summary>
        private void checkForceLoad_CheckedChanged(object sender, EventArgs e)
        {
            LoadAllImages();
            SetButtonValues();
        }

        /// <summary>
        /// Three outcomes: no file selected resets to select mode; any row below 100 enters update
        /// mode; every row at 100 disables the select button and offers OK.
        /// </summary>
        private void SetButtonValues()
        {
            if (m_filename == null || m_filename.Length == 0)
            {
                sendUpdateMode = false;
                btnSelectFile.Text = "Select";
                btnSelectFile.Enabled = true;
                btnCancel.Text = "Cancel";
                btnCancel.Enabled = false;
                checkForceLoad.Enabled = false;
            }
            else if (!IsDeviceAlreadyProgrammed())
            {
                sendUpdateMode = true;
                btnSelectFile.Text = "Update";
                btnSelectFile.Enabled = true;
                btnCancel.Text = "Cancel";
                checkForceLoad.Enabled = true;
            }
            else
            {
                btnSelectFile.Enabled = false;
                btnCancel.Text = "OK";
            }
        }

        public void ConfigurationUpdated()
        {
            // Select is disabled during a download, so the grid is not rebuilt while images are
            // being sent.
            if (btnSelectFile.Enabled && m_imageInfo != null)
            {
                PopulateGrid(m_imageInfo);
            }
        }

        private void DownloadImagesDlg_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp.Show(this, ShowHelp.HelpId.DNLD);
            // Marking the event handled stops it from going to the parent form.
            hlpevent.Handled = true;
        }

        private void DownloadImagesDlg_Shown(object sender, EventArgs e)
        {
            if (m_sendFirmwareMessageEvent != null)
            {
                // The reply sets m_bootloaderInstalled, which decides whether image 0 is included
                // and whether row 0 is greyed.
                m_sendFirmwareMessageEvent(new BootloaderInstalledRequest());
            }
        }

        /// <summary>
        /// Greys a row when it cannot be sent: row 0 without a bootloader, or any later row whose
        /// device is absent from the configuration. Later rows look up m_programInfo by row handle,
        /// which relies on the rows having been added in that list's order; sorting is turned off
        /// in the grid view.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle == 0 && !m_bootloaderInstalled)
            {
                e.Appearance.ForeColor = Color.LightGray;
            }
            else if (e.RowHandle > 0)
            {
                HardwareProgrammableDevice device = m_programInfo[e.RowHandle].Device;
                VersionInfo version = m_configuration[device];
                if (version == null)
                {
                    e.Appearance.ForeColor = Color.LightGray;
                }
                else
                {
                    e.Appearance.ForeColor = Color.Black;
                }
            }
        }
        /// <summary>
        /// Convert the provided string to a date if format suitable.
        /// </summary>
        /// <param name="compositeVersion">Provided compsite.</param>
        /// <param name="date">Date extracted.</param>
        /// <returns>True if date is extracted else false.</returns>
        private bool ConvertCompsositeVersionToDate(string compositeVersion, out DateTime date)
        {
            bool result = false;
            date = DateTime.MinValue;
            if (compositeVersion != null)
            {
                // When the whole string matches, Split with capture groups returns 7 parts: an
                // empty string, prefix, year, month, day, revision letter and an empty string.
                // When it does not match, Split returns the input alone, a single part.
                string[] dateInfo = System.Text.RegularExpressions.Regex.Split(compositeVersion,
                    @"^(BASE|BELT)([0-9]{2})(0[1-9]|1[0-2]{1})(0[1-9]|[1-2][0-9]|3[0-1])([A-Z])$");
                if (dateInfo.Length == 7)
                {
                    char revision = dateInfo[5][0];
                    // The revision letter becomes the minute, so 'A' gives 0 and 'C' gives 2. Two
                    // revisions from the same day still compare in letter order.
                    int offset = revision - 'A';
                    try
                    {
                        // The two year digits are used as written, so 07 gives year 7. That still
                        // orders composites within one century.
                        date = new DateTime(int.Parse(dateInfo[2]), int.Parse(dateInfo[3]), int.Parse(dateInfo[4]), 0, offset, 0);
                        result = true;
                    }
                    catch
                    {
                        // A valid pattern with an impossible day, such as day 31 in month 02,
                        // makes the DateTime constructor throw. That case is reported as
                        // unparseable.
                        date = DateTime.MinValue;
                    }
                }
            }
            return result;
        }
    }
}
