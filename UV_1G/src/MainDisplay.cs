/*
 * Handles the main window's device work: picking a USB-attached base station or belt pack,
 * logging, and pushing settings to the device. Settings live in the typed configuration dataset.
 * Each Program method reads its rows, builds a protocol message object, logs the message text and
 * sends its bytes through m_usbVendor. The matching Request method asks the device to report the
 * value back. Dialogs raise events that are handled here, so the USB link is driven only from this
 * class. Direct-tune dialogs are filled from the dataset before their modal ShowDialog and written
 * back after it closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using PriveTo;
using System.Management;
using System.Runtime.InteropServices;
using DirectTune;
using Microsoft.Win32;

namespace UV_1G
{
    public partial class MainDisplay : DevExpress.XtraEditors.XtraForm
    {
        #region private Methods
        private void selectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when the using block ends. It only gets the port list when
            // enumeration found at least one device; otherwise it keeps its own default.
            using (USBDeviceSelectDlg usbDeviceSelectDlg = new USBDeviceSelectDlg())
            {
                if (m_ports != null && m_ports.Count > 0)
                {
                    usbDeviceSelectDlg.Devices = m_ports;
                }

                DialogResult dlgResult = usbDeviceSelectDlg.ShowDialog();
                if (dlgResult == DialogResult.OK)
                {
                    if (usbDeviceSelectDlg.SelectedDevice != null)
                    {
                        // Identity is copied out of the selected entry before anything is opened.
                        // m_serialNumber is only replaced after the new port is confirmed open.
                        string serialNumber = usbDeviceSelectDlg.SelectedDevice.SerialNumber;
                        string plugAndPlayId = usbDeviceSelectDlg.SelectedDevice.PlugAndPlayId;
                        DeviceType deviceType = usbDeviceSelectDlg.SelectedDevice.Type;

                        // Either way the current port must be closed....
                        if (m_usbVendor != null)
                        {
                            // m_deviceType and m_serialNumber still describe the previously open
                            // device here, so the "Closed" message names the old unit rather than
                            // the newly selected one.
                            DisplayDeviceOperationMessage(m_deviceType, m_serialNumber, "Closed");
                        }
                        if (serialNumber != null)
                        {
                            // ConfigureUSB is given the Plug and Play id, not the serial number.
                            // The serial number only serves to label messages and indicators.
                            if (this.ConfigureUSB(plugAndPlayId) == true)
                            {
                                // ConfigureUSB returning true is not treated as enough. The port
                                // must also report IsOpen before the new device is announced and
                                // queried.
                                if ((m_usbVendor != null) && (m_usbVendor.IsOpen == true))
                                {
                                    m_serialNumber = serialNumber;
                                    DisplayDeviceOperationMessage(deviceType, serialNumber, "Opened");
                                    UpdateSerialIndicators(m_usbVendor != null, deviceType, serialNumber);
                                    // Asks the device which firmware it is running. This is issued
                                    // last, so the indicators and serial number are already
                                    // current when the reply arrives.
                                    IssueAppExecutingFirmwareRequest();
                                }
                            }
                            else
                            {
                                // Shown only when ConfigureUSB fails. If it succeeds but the port
                                // is not open, nothing is shown.
                                MessageBox.Show("Unable to Open " + serialNumber + "!", "Port Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                    }
                }
            }
        }

        private void menuAutoLogging_Click(object sender, EventArgs e)
        {
            // Only flips the check mark. The setting is read at load time, so toggling it does not
            // start or stop a log in this session.
            menuAutoLogging.Checked = !menuAutoLogging.Checked;
        }

        private void MainDisplay_Load(object sender, EventArgs e)
        {
            menuAutoLogging.Checked = Properties.Settings.Default.AutoLog;
            // The port list is gathered and sorted once at load. The device selection dialog
            // reuses this list rather than enumerating again.
            m_ports = GetMasqueAutoPorts();
            m_ports.Sort(PortInfo.Compare);

            if (menuAutoLogging.Checked == true)
            {

                DateTime now = DateTime.Now;
                string localTimeFilename;
                try
                {
                    // The name is built from month-day-year and hour-minute-second, so each launch
                    // in a different second gets its own file. The file goes in the user's
                    // Personal (Documents) folder.
                    localTimeFilename = string.Format("{0}\\Device_1G_Log - {1} {2}.txt",
                        System.Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                        now.ToString("MM-dd-yyyy"), now.ToString("HH-mm-ss"));
                    // The auto-log file name is not stored in m_loggerFilename, which only holds
                    // names chosen through the save dialog.
                    m_logger = new Logger(localTimeFilename);
                }
                catch
                {
                    // Any exception, whether from the folder lookup, the formatting or the Logger
                    // constructor, turns auto logging off for this run instead of stopping the
                    // form from loading.
                    menuAutoLogging.Checked = false;
                    m_logger = null;
                }
                UpdateLoggingIndicators(m_logger != null);
            }

            // RegisterWindowMessage returns 0 on failure. In that case the Win32 error code is
            // shown as a raw number and loading carries on.
            m_msg = RegisterWindowMessage(m_msgstr);

            if (m_msg == 0)
            {
                MessageBox.Show(Marshal.GetLastWin32Error().ToString());
            }

            // The Graphics object is disposed right after DpiX is read, because CreateGraphics
            // hands ownership to the caller.
            Graphics graphicsSurface = this.CreateGraphics();

            float dpiX = graphicsSurface.DpiX;
            graphicsSurface.Dispose();
        }

        private void UpdateLoggingIndicators(bool logging)
        {
            // The menu text names the next action, so it reads "Start Logging" when no log is open
            // and "Stop Logging" when one is.
            if (logging == false)
            {
                menuStartLogging.Text = "Start Logging";
                toolStripStatusLogging.Text = "Not Logging";
            }
            else
            {
                menuStartLogging.Text = "Stop Logging";
                toolStripStatusLogging.Text = "Logging";
            }
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void menuStartLogging_Click(object sender, EventArgs e)
        {
            // Acts as a toggle based on m_logger alone: an open logger is closed; otherwise the
            // user picks a file. If the user cancels, m_logger stays null and the indicators show
            // "Not Logging".
            if (m_logger != null)
            {
                m_logger.Close();
                m_logger = null;
            }
            else
            {
                DialogResult res = saveLogFileDialog.ShowDialog();
                if (res == DialogResult.OK)
                {
                    m_loggerFilename = saveLogFileDialog.FileName;
                    m_logger = new Logger(m_loggerFilename);
                }
            }
            UpdateLoggingIndicators(m_logger != null);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is subscribed to dictionary changes only while it is shown. Unsubscribing
            // before disposal means a later version update cannot call into a disposed dialog.
            using (AboutBox aboutDlg = new AboutBox(this.m_deviceType, this.m_versionDictionary))
            {
                this.m_versionDictionary.DictionaryChangeEvent += aboutDlg.UpdateVersions;
                aboutDlg.ShowDialog();
                this.m_versionDictionary.DictionaryChangeEvent -= aboutDlg.UpdateVersions;
            }
        }

        private void btnProgramBase_Click(object sender, EventArgs e)
        {
            // The field holds the dialog only while it is modal, so other code can reach it during
            // programming. It is reset to null before the using block disposes the object.
            using (m_baseProgramDlg = new BaseProgrammingDlg())
            {
                // Pressing program in the dialog runs ProgramBaseRequestEvent on this form, which
                // does all the USB traffic.
                m_baseProgramDlg.ProgramBaseRequestEvent += new ProgramBaseRequestDelegate(ProgramBaseRequestEvent);

                if (m_usbVendor != null && m_usbVendor.IsOpen)
                {
                    // The dialog is told a base station is connected whenever any port is open.
                    // m_deviceType is not checked here.
                    m_baseProgramDlg.BaseStationConnected = true;
                }

                m_baseProgramDlg.ShowDialog();
                // Paranoia!
                m_baseProgramDlg = null;
            }
        }

        private void RequestAllBaseStationSettings()
        {
            // Clearing the status table and then calling AcceptChanges leaves it empty with no
            // pending row states. Replies to the requests below then fill it from a clean start.
            this.ResetSystemStatusTable();
            this.systemStatusDataSet.AcceptChanges();

            // The RF request count is the total of TX and RX modules, because RX modules are
            // numbered after the TX ones. For example, 2 TX and 4 RX gives 6 modules.
            this.RequestRFModuleSettings(m_numOfTxs + m_numOfRxs);
            this.RequestBaseSoftKeyAssignments();
            this.RequestBaseStationGains();
            this.RequestIntercomAuxSettings();
            this.RequestMicHeadsetSettings();
            this.RequestUI();
            this.RequestPasscode();
            this.RequestBaseStationMode();
        }

        /// <summary>
        /// settings is a bit mask of ProgSettings flags. Each set flag programs its group and then
        /// requests it back so the display shows what the device accepted. A mask of 0 still sends
        /// the programming-complete message.
        /// </summary>
        private void ProgramBaseRequestEvent(UInt32 settings)
        {
            // Need to set this up if updating gains.
            bool updateAccessoryGains = false;

            // For now wipe away all devices.....
            this.ResetSystemStatusTable();

            // Frequencies and soft keys travel together, and the RF read-back covers every TX and
            // RX module.
            if ((settings & (uint)ProgSettings.Freqs) != 0)
            {
                this.ProgramBaseFrequencies();
                this.ProgramSoftKeyAssignments();
                this.RequestRFModuleSettings(m_numOfTxs + m_numOfRxs);
                this.RequestBaseSoftKeyAssignments();
            }
            if ((settings & (uint)ProgSettings.IntercomAux) != 0)
            {
                this.ProgramIntercomAuxSettings();
                this.RequestIntercomAuxSettings();
            }

            // Gains must be handled before MicHeadset because it sets updateAccessoryGains, which
            // decides whether the headset mic gain is sent or replaced with 0xff.
            if ((settings & (uint)ProgSettings.Gains) != 0)
            {
                updateAccessoryGains = true;

                this.ProgramBaseGains();
                this.RequestBaseStationGains();
            }

            if ((settings & (uint)ProgSettings.MicHeadset) != 0)
            {
                this.ProgramMicHeadsetSettings(updateAccessoryGains);
                this.RequestMicHeadsetSettings();
            }

            // The UI flag also covers the passcode and the base station mode, each programmed and
            // then read back in turn.
            if ((settings & (uint)ProgSettings.UI) != 0)
            {
                this.ProgramUI();
                this.RequestUI();
                this.ProgramPasscode();
                this.RequestPasscode();
                this.ProgramBaseStationMode();
                this.RequestBaseStationMode();
            }

            this.SendProgrammingComplete();
        }

        private void ProgramBaseFrequencies()
        {
            int index;

            // Send the TX settings.
            SetRFModuleParameters setRFModuleParms;
            byte[] sendMessage;
            // TX rows map to module indices 0 to Tx.Count-1 in table order. The (byte) cast limits
            // this to 256 modules.
            for (index = 0; index < configuration.Tx.Count; ++index)
            {
                Masque1GConfiguration.TxRow txRow = configuration.Tx[index];
                // FrequencyMHz is scaled to Hz before the uint cast. For example, 1920.5 MHz
                // becomes 1920500000. Values above about 4294 MHz would not fit a uint.
                setRFModuleParms = new SetRFModuleParameters(DeviceType.Base, (byte)index, (uint)(txRow.FrequencyMHz * 1000000),
                          txRow.Enabled, (byte)txRow.Power);
                sendMessage = setRFModuleParms.GetMessage;
                this.Log(true, setRFModuleParms.ToString());
                m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);
            }

            // Send the RX settings.
            for (index = 0; index < configuration.Receivers.Count; ++index)
            {
                Masque1GConfiguration.ReceiversRow rxRow = configuration.Receivers[index];
                // RX modules are numbered after all TX modules. With 2 TX rows, receiver row 0 is
                // sent as module 2 and row 1 as module 3. RX messages carry squelch and
                // attenuation in place of power.
                setRFModuleParms = new SetRFModuleParameters(DeviceType.Base, (byte)(index + configuration.Tx.Count),
                                (uint)(rxRow.FrequencyMHz * 1000000), rxRow.Enabled, (byte)rxRow.Squelch, (byte)rxRow.Attenuation);
                sendMessage = setRFModuleParms.GetMessage;
                this.Log(true, setRFModuleParms.ToString());
                m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);
            }

        }

        private void ProgramSoftKeyAssignments()
        {
            BaseSoftKeyAssignment skAssignment = new BaseSoftKeyAssignment();
            Masque1GConfiguration.BeltPackTableRow bptRow;

            // The loop runs over Receivers.Count but reads BeltPackTable[i]. BeltPackTable must
            // have at least as many rows as there are receivers, or the indexer throws.
            for (int i = 0; i < configuration.Receivers.Count; ++i)
            {
                bptRow = configuration.BeltPackTable[i];
                skAssignment.AssignSoftKey(BaseSoftKeyAssignment.SoftKey.Left, i, (byte)bptRow.SoftKeyLeft);
                skAssignment.AssignSoftKey(BaseSoftKeyAssignment.SoftKey.Right, i, (byte)bptRow.SoftKeyRight);
            }

            // All soft key pairs go out in one message, built only after every row has been
            // assigned.
            byte[] sendMessage = skAssignment.GetMessage;
            this.Log(true, skAssignment.ToString());
            // This method checks for a missing USB link and skips the send; the other Program
            // methods do not.
            if (m_usbVendor != null)
            {
                m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);
            }
        }

        private void ProgramBaseGains()
        {
            // Gain Settings
            SetBaseStationGains baseGains = new SetBaseStationGains();
            // Base station settings always come from row 0 of BaseStationTable. The table must not
            // be empty.
            Masque1GConfiguration.BaseStationTableRow baseRow = configuration.BaseStationTable[0];
            // Each gain is narrowed to a byte by the cast. Values outside 0-255 would wrap rather
            // than be rejected.
            baseGains.IC1InGain = (byte)baseRow.Intercom1GainIn;
            baseGains.IC1OutGain = (byte)baseRow.Intercom1GainOut;
            baseGains.IC2InGain = (byte)baseRow.Intercom2GainIn;
            baseGains.IC2OutGain = (byte)baseRow.Intercom2GainOut;
            baseGains.AuxInGain = (byte)baseRow.AuxGainIn;
            baseGains.AuxOutGain = (byte)baseRow.AuxGainOut;
            baseGains.SAOutGain = (byte)baseRow.SAGainOut;

            byte[] sendMessage = baseGains.GetMessage;
            this.Log(true, baseGains.ToString());
            m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);
        }

        private void RequestBaseStationGains()
        {
            // Gain Settings
            BaseStationGainsRequest baseGainsReq = new BaseStationGainsRequest();

            byte[] sendMessage = baseGainsReq.GetMessage;
            this.Log(true, baseGainsReq.ToString());
            m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);
        }

        private void ProgramUI()
        {
            Masque1GConfiguration.BaseStationTableRow baseRow = configuration.BaseStationTable[0];
            SetLCDSettings lcdSettings;
            // The stored integers are cast straight to the message's enum types, so the dataset
            // values must match those enums' numbering.
            lcdSettings = new SetLCDSettings((SetLCDSettings.BlackoutMode)baseRow.BlackoutMode, (SetLCDSettings.BacklightTime)baseRow.LCDBacklight,
                                               (byte)baseRow.LCDBrightness, (byte)baseRow.LCDContrast, (byte)baseRow.LEDBrightness);

            byte[] sendMessage = lcdSettings.GetMessage;
            this.Log(true, lcdSettings.ToString());
            m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);
        }

        private void RequestUI()
        {
            RequestLCDSettings lcdSettings = new RequestLCDSettings();

            byte[] sendMessage = lcdSettings.GetMessage;
            this.Log(true, lcdSettings.ToString());
            m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);
        }

        private void RequestBeltPackButtonOptions()
        {
            BeltPackButtonOptionsRequest bpbReq = new BeltPackButtonOptionsRequest();

            byte[] sendMessage = bpbReq.GetMessage;
            this.Log(true, bpbReq.ToString());
            m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);
        }

        private void ProgramPasscode()
        {
            Masque1GConfiguration.GlobalTableRow globalRow = configuration.GlobalTable[0];
            Masque1GConfiguration.BaseStationTableRow baseRow = configuration.BaseStationTable[0];
            // The passcode comes from the global table but its enable flag comes from the base
            // station table. The cast to UInt16 keeps only the low 16 bits.
            SetPasswordSettings setPasswordSettings = new SetPasswordSettings((UInt16)globalRow.Passcode, baseRow.PasscodeEnable);

            byte[] sendMessage = setPasswordSettings.GetMessage;
            this.Log(true, setPasswordSettings.ToString());
            m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);
        }

        private void RequestPasscode()
        {
            RequestPasswordSettings passcodeSettings = new RequestPasswordSettings();
            byte[] sendMessage = passcodeSettings.GetMessage;
            this.Log(true, passcodeSettings.ToString());
            m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);
        }

        private void ProgramIntercomAuxSettings()
        {
            SetIntercomSettings icSetting;
            Masque1GConfiguration.BaseStationTableRow baseRow = configuration.BaseStationTable[0];
            // Intercom channel 0 uses the Intercom1 and Ch1 columns. Channel 1 below uses the
            // Intercom2 and Ch2 columns, and the two messages go out in that order.
            icSetting = new SetIntercomSettings(0, (SetIntercomSettings.IntercomType)baseRow.Intercom1Interface,
                                                   (SetIntercomSettings.TwoWireType)baseRow.Ch12WireType,
                                                   (SetIntercomSettings.AuxModeType)baseRow.Intercom1AuxMode);
            byte[] sendMessage = icSetting.GetMessage;
            this.Log(true, icSetting.ToString());
            m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);

            icSetting = new SetIntercomSettings(1, (SetIntercomSettings.IntercomType)baseRow.Intercom2Interface,
                                                   (SetIntercomSettings.TwoWireType)baseRow.Ch22WireType,
                                                   (SetIntercomSettings.AuxModeType)baseRow.Intercom2AuxMode);
            sendMessage = icSetting.GetMessage;
            this.Log(true, icSetting.ToString());
            m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);
        }

        private void RequestIntercomAuxSettings()
        {
            RequestIntercomAuxSettings request;
            // Requests intercom and aux settings for channels 0 and 1 as two separate messages,
            // matching the two sent by ProgramIntercomAuxSettings.
            request = new RequestIntercomAuxSettings(0);

            byte[] sendMessage = request.GetMessage;
            this.Log(true, request.ToString());
            m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);

            request = new RequestIntercomAuxSettings(1);
            sendMessage = request.GetMessage;
            this.Log(true, request.ToString());
            m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);
        }

        private void ProgramBaseStationMode()
        {
            Masque1GConfiguration.BaseStationTableRow baseRow = configuration.BaseStationTable[0];
            // The stored mode integer is cast directly to the message's BaseStationMode enum.
            SetBaseStationMode baseStationMode = new SetBaseStationMode((SetBaseStationMode.BaseStationMode)baseRow.BaseStationMode);

            byte[] sendMessage = baseStationMode.GetMessage;
            this.Log(true, baseStationMode.ToString());
            m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);
        }

        private void RequestBaseStationMode()
        {
            RequestBaseStationMode baseStationMode = new RequestBaseStationMode();
            byte[] sendMessage = baseStationMode.GetMessage;
            this.Log(true, baseStationMode.ToString());
            m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);
        }
        private void ProgramTxAntennaCoupling()
        {
            Masque1GConfiguration.BaseStationTableRow baseRow = configuration.BaseStationTable[0];
            // Builds the antenna coupling message from the TxAntennaOutput column, cast to the
            // message's enum.
            SetTxAntennaCouplingMode Txsettings = new SetTxAntennaCouplingMode((SetTxAntennaCouplingMode.AntennaCouplingMode)baseRow.TxAntennaOutput);

            byte[] sendMessage = Txsettings.GetMessage;
            this.Log(true, Txsettings.ToString());
            m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);
        }

        private void RequestTxAntennaCoupling()
        {
            RequestTxAntennaCouplingMode TxSeettings = new RequestTxAntennaCouplingMode();
            byte[] sendMessage = TxSeettings.GetMessage;
            this.Log(true, TxSeettings.ToString());
            m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);
        }

        private void baseStationStatusCtrl_Load(object sender, EventArgs e)
        {

        }

        private void ProgramMicHeadsetSettings(bool gain)
        {
            SetHeadsetParameters headSettings;

            // The message layout depends on the connected device type. A base sends headset mode,
            // earphone setting and mic gain. A belt pack sends 0xff as the first value and adds
            // minimum volume and the automatic ambient mic gain flag.
            if (m_deviceType == DeviceType.Base)
            {
                Masque1GConfiguration.BaseStationTableRow baseRow = configuration.BaseStationTable[0];
                // When gains were not selected, 0xff is sent in place of the base mic gain. The
                // last argument is 0xff in every case.
                headSettings = new SetHeadsetParameters((byte)baseRow.HeadsetMode, (byte)baseRow.EarphoneSetting,
                                                            gain ? (byte)baseRow.MicGain : (byte)0xff, 0xff);
            }
            else
            {
                // Belt pack settings are read from row 0 of BeltPackTable, so the table needs at
                // least one row.
                Masque1GConfiguration.BeltPackTableRow beltRow = configuration.BeltPackTable[0];
                headSettings = new SetHeadsetParameters(0xff, (byte)beltRow.EarphoneSetting,
                                                            (byte)beltRow.TxMicGain, (byte)beltRow.MinVolume, beltRow.AutoAmbientMicGain);
            }
            byte[] sendMessage = headSettings.GetMessage;
            this.Log(true, headSettings.ToString());
            m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);
        }

        private void RequestMicHeadsetSettings()
        {
            RequestHeadsetSettings headSettings = new RequestHeadsetSettings();
            this.Log(true, headSettings.ToString());
            byte[] sendMessage = headSettings.GetMessage;
            m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void btnProgramBelt_Click(object sender, EventArgs e)
        {
            BeltPackProgramDlg.DeviceType dlgDeviceType;

            // The belt packs selected in the belt pack control are passed to the dialog.
            // Programming results are collected in the shared m_beltPackProgrammingResults table.
            int[] connectedBeltPackIndices = beltPackCntrl.SelectedDataIds;

            m_beltPackDlg = new BeltPackProgramDlg(configuration, connectedBeltPackIndices, m_beltPackProgrammingResults, m_uCVersion);
            using (m_beltPackDlg)
            {
                if (m_usbVendor != null)
                {
                    // Base maps to dialog value 1 and any other open device to 2. Unknown is used
                    // only when no USB link exists.
                    dlgDeviceType = (BeltPackProgramDlg.DeviceType)(m_deviceType == DeviceType.Base ? 1 : 2);
                }
                else
                {
                    dlgDeviceType = BeltPackProgramDlg.DeviceType.Unknown;
                }
                m_beltPackDlg.ProgramBeltEvent += new BeltPackProgramDlg.ProgramBeltDelegate(ProgramBelt);
                m_beltPackDlg.ConnectionStatus(m_usbVendor != null, dlgDeviceType);

                // Make certain we start with a clean slate. 
                m_beltPackProgrammingResults.Clear();
                // Clearing and then accepting changes empties the results table with no pending
                // row states before the dialog starts adding rows.
                m_beltPackProgrammingResults.AcceptChanges();

                m_beltPackDlg.ShowDialog();

                // Unsubscribing before disposal keeps ProgramBelt from holding a reference to the
                // closed dialog.
                m_beltPackDlg.ProgramBeltEvent -= new BeltPackProgramDlg.ProgramBeltDelegate(ProgramBelt);
            }
            m_beltPackDlg = null;
        }

        private void InsertBaseOrBeltStatusControl(DeviceType type)
        {
            // Any type other than Base or BeltPack keeps this fallback title, and no status
            // control is added for it.
            string tabPageText = "OOPS";
            if (type == DeviceType.Base)
            {
                tabPageText = "Base Station System Status";
            }
            else if (type == DeviceType.BeltPack)
            {
                tabPageText = "Belt Pack System Status";
            }

            // Someone closed our program window ???
            bool forceUpdate = false;
            // With fewer than three tabs the status page is taken to be missing, so a new one is
            // inserted at index 0 and a rebuild is forced even if the device type is unchanged.
            if (tabControl1.TabPages.Count < 3)
            {
                // Start with an empty shell....
                tabControl1.TabPages.Insert(0, tabPageText);
                // Selected again, so that the new page shows under its highlighted tab.
                tabControl1.SelectedIndex = 1;
                // Switching the selection away and back makes the control redraw the new tab as
                // selected.
                tabControl1.SelectedIndex = 0;
                forceUpdate = true;
            }
            else
            {
                // Only the title is changed here. The page contents are rebuilt by the block below
                // under the same type-change test.
                if (type != m_previousDeviceType)
                {
                    tabControl1.TabPages[0].Text = tabPageText;
                }
            }

            // Rebuilding is skipped when the same device type reconnects and the page already
            // exists, which keeps the existing controls in place.
            if (forceUpdate == true || type != m_previousDeviceType)
            {
                TabPage page = tabControl1.TabPages[0];
                // Controls.Clear removes the other status control from the page, so only one of
                // the two is shown at a time.
                page.Controls.Clear();
                page.BackColor = System.Drawing.Color.Transparent;
                page.UseVisualStyleBackColor = true;

                if (type == DeviceType.Base)
                {
                    System.Drawing.Point pt = this.CenterStatusCtrl(page, baseStationStatusCtrl);
                    baseStationStatusCtrl.Location = pt;
                    page.Controls.Add(baseStationStatusCtrl);
                }
                else if (type == DeviceType.BeltPack)
                {
                    System.Drawing.Point pt = this.CenterStatusCtrl(page, beltPackStatusCtrl);
                    beltPackStatusCtrl.Location = pt;
                    page.Controls.Add(beltPackStatusCtrl);
                }
                // Add our logo....
                PictureBox statusPictureBox = new PictureBox();
                // The logo sits at a fixed position and is brought to the front, so it stays
                // visible even if the centered status control overlaps it.
                statusPictureBox.Image = global::UV_1G.Properties.Resources.RADLogo___Smaller;
                statusPictureBox.Location = new System.Drawing.Point(16, 478);
                statusPictureBox.Name = "statusPictureBox";
                statusPictureBox.Size = new System.Drawing.Size(148, 60);
                statusPictureBox.TabIndex = 14;
                statusPictureBox.TabStop = false;
                page.Controls.Add(statusPictureBox);
                statusPictureBox.BringToFront();
            }
            // Stored after the rebuild so the next call can tell whether the device type changed.
            m_previousDeviceType = type;
        }

        private System.Drawing.Point CenterStatusCtrl(Control page, Control statusCntrl)
        {
            System.Drawing.Point pt = new System.Drawing.Point(0, 0);

            // Integer centering within the page bounds. For a 800x600 page and a 600x400 control,
            // the result is (100,100). The result is negative if the control is larger than the
            // page.
            int x = (page.Bounds.Width - statusCntrl.Bounds.Width) / 2;
            int y = (page.Bounds.Height - statusCntrl.Bounds.Height) / 2;

            pt.X = x;
            pt.Y = y;
            return pt;
        }

        private void menuShowDiagnosticWindow_Click(object sender, EventArgs e)
        {
            // The window is restored before it is brought forward, so a minimized diagnostic
            // window reappears at its normal size.
            m_diagDlg.WindowState = FormWindowState.Normal;
            m_diagDlg.BringToFront();
            m_diagDlg.Show();
        }
        private void DisplayDeviceOperationMessage(DeviceType deviceType, string serialNumber, string operationType)
        {
            // Any type other than Base is labeled "Belt Pack". The result reads like "Base Station
            // <serial> was Opened."
            string message = string.Format("{0} {1} was {2}.", (deviceType == DeviceType.Base ? "Base Station" : "Belt Pack"),
                                                              serialNumber, operationType);
            m_diagDlg.DisplayDiagnosticMessage(message);
        }

        private void menuImportFreqs_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not Implemented - Need to Define File Formats.", "Not Implemented", MessageBoxButtons.OK);
        }

        private void menuExportFreqs_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not Implemented - Need to Define File Formats.", "Not Implemented", MessageBoxButtons.OK);
        }

        private void menuUpgradeFirmware_Click(object sender, EventArgs e)
        {
            // A configuration for the current device type is created on first use and reused on
            // later upgrades.
            if (m_currentDeviceConfiguration == null)
            {
                m_currentDeviceConfiguration = new DeviceConfiguration(m_deviceType);
            }

            // When the device is not running its application and no microcontroller entry is
            // known, an entry with version "0","0" is added before the dialog opens.
            if (m_bootedIntoApp == false && m_currentDeviceConfiguration[HardwareProgrammableDevice.uC] == null)
            {
                m_currentDeviceConfiguration.AddProgrammableDeviceInformation(HardwareProgrammableDevice.uC, new VersionInfo("0", "0"));
            }

            // Try and send the upgrade message off to the base station.
            m_downFirmwareDlg = new DownloadImagesDlg(this.m_diagDlg, m_currentDeviceConfiguration,
                                                      this.m_compositeVersion, m_bootedIntoApp, m_hardwareVersion);
            using (m_downFirmwareDlg)
            {
                m_downFirmwareDlg.InApp = m_bootedIntoApp;
                // Firmware messages raised by the dialog are sent through SendMessageEvent, so the
                // dialog never touches the USB link itself.
                m_downFirmwareDlg.SendFirmwareMessageEvent += new DownloadImagesDlg.SendFirmwareMessageDelegate(SendMessageEvent);
                // showDialog to get it connected up to DirectTune
                m_downFirmwareDlg.ShowDialog();
            }
            m_downFirmwareDlg.Dispose();
            m_downFirmwareDlg = null;
        }

        /// <summary>
        /// Messages are dropped without notice when no USB link exists. Otherwise each is logged
        /// and then sent.
        /// </summary>
        private void SendMessageEvent(MasqueTxMessage message)
        {
            if (m_usbVendor != null)
            {
                byte[] toSend = message.GetMessage;
                this.Log(true, message.ToString());
                m_usbVendor.TransmitMessage(toSend, 0, toSend.Length);
            }
        }
        
        private void DirectTuneTxClick(object sender, EventArgs e)
        {
            // The TX tuning dialog is chosen by the connected device type. Any other type opens
            // nothing.
            if (m_deviceType == DeviceType.Base)
            {
                DirectTuneBaseTxLTC6946(sender);
            }
            else if (m_deviceType == DeviceType.BeltPack)
            {
                DirectTuneBaseTxSI4112(sender);
            }
        }
        private void DirectTuneBaseTxLTC6946(object sender)
        {
            bool addedEvent = false;

            // We're really just remapping what we received onto what needs to be sent off later....
            ToolStripMenuItem tempItem = (ToolStripMenuItem)sender;
            // The menu item's Tag must be a numeric string. Int32.Parse throws on anything else.
            // For TX modules, the tag value serves as both the module id and the display index.
            int tempInt = Int32.Parse((string)tempItem.Tag); //Indicates the module index
            using (DirectTuneBaseLTC6946Dlg directTuneTxLTC6946Dlg = new DirectTuneBaseLTC6946Dlg((DirectTune.DeviceType)DeviceType.Base,
                                                                                    (DirectTune.ModuleType)RFModuleType.Tx,
                                                                                    tempInt,
                                                                                    tempInt))
            {
                // m_directTuneModule refers to the open dialog only while it is shown and is
                // cleared before the dialog is disposed.
                m_directTuneModule = directTuneTxLTC6946Dlg;

                // Stored tuning data is loaded into the dialog before it opens and written back
                // after it closes, so edits persist in the dataset across openings.
                this.ReadDirectTuningInfoDataFromSet(m_deviceType, RFModuleType.Tx, tempInt, directTuneTxLTC6946Dlg);

                if (m_usbVendor != null)
                {
                    addedEvent = true;
                    // The load event is wired only when a USB link exists, and addedEvent records
                    // this so exactly that subscription is removed afterwards.
                    directTuneTxLTC6946Dlg.LoadModuleEvent += new LoadModuleEvent(DirectTuneLoadModuleEvent);

                }
                directTuneTxLTC6946Dlg.ShowDialog();
                this.WriteDirectTuningInfoDataToSet(m_deviceType, RFModuleType.Tx, tempInt, directTuneTxLTC6946Dlg);
                if (addedEvent == true)
                {
                    directTuneTxLTC6946Dlg.LoadModuleEvent -= new LoadModuleEvent(DirectTuneLoadModuleEvent);
                }
                m_directTuneModule = null;
            }
        }

        private void DirectTuneBaseTxSI4112(object sender)
        {
            bool addedEvent = false;

            // We're really just remapping what we received onto what needs to be sent off later....
            ToolStripMenuItem tempItem = (ToolStripMenuItem)sender;
            int tempInt = Int32.Parse((string)tempItem.Tag); //Indicates the module index
            // Used for belt packs even though its name says Base. It opens the 1G dialog with the
            // BeltPack device type.
            using (DirectTune1GDlg directTune1GDlg = new DirectTune1GDlg((DirectTune.DeviceType)DeviceType.BeltPack,
                                                                                    (DirectTune.ModuleType)RFModuleType.Tx,
                                                                                    tempInt,
                                                                                    tempInt))
            {
                m_directTuneModule = directTune1GDlg;

                this.ReadDirectTuningInfoDataFromSet(m_deviceType, RFModuleType.Tx, tempInt, directTune1GDlg);

                if (m_usbVendor != null)
                {
                    addedEvent = true;
                    directTune1GDlg.LoadModuleEvent += new LoadModuleEvent(DirectTuneLoadModuleEvent);

                }
                directTune1GDlg.ShowDialog();
                this.WriteDirectTuningInfoDataToSet(m_deviceType, RFModuleType.Tx, tempInt, directTune1GDlg);
                if (addedEvent == true)
                {
                    directTune1GDlg.LoadModuleEvent -= new LoadModuleEvent(DirectTuneLoadModuleEvent);
                }
                m_directTuneModule = null;
            }
        }

        private void DirectTuneLoadModuleEvent(ModuleInfo moduleInfo)
        {
            // m_usbVendor is not null-checked here because this handler is subscribed only when
            // the link exists. A closed port makes the handler do nothing.
            if (m_usbVendor.IsOpen == true)
            {
                // Write the setting(s).
                for (int i = 0; i < moduleInfo.Synthesizers.Count; i++)
                {
                    DirectSynthesizerTuningMessage settingMessage = new DirectSynthesizerTuningMessage(moduleInfo.Frequency, (uint)moduleInfo.ModuleId, moduleInfo.Synthesizers[i]);
                    byte[] sendMessage = settingMessage.GetMessage;
                    m_usbVendor.TransmitMessage(sendMessage, 0, sendMessage.Length);

                    this.Log(true, settingMessage.ToString());
                }
   
                // Request the tuning information.
                RequestFrequency requestInfo = new RequestFrequency((byte)moduleInfo.ModuleId);
                byte[] sendMessage2 = requestInfo.GetMessage;
                m_usbVendor.TransmitMessage(sendMessage2, 0, sendMessage2.Length);

                this.Log(true, requestInfo.ToString());
            }
        }

        private void DirectTuneRxClick(object sender, EventArgs e)
        {

            //Microsoft changed the style of docking panels between Vista and Windows 7.
            //Inorder to get this to work with both, we need to use the fixed panel, which
            //will block the dockpanel tags, but will still get send through this event. 
            if (m_deviceType == DeviceType.Base)
            {
                // The RX tuning dialog is chosen by device type: base stations get the mixer
                // dialog and belt packs the LTC6946 dialog.
                DisplayDirectTuneBaseRxDlg(sender);
            }
            else if (m_deviceType == DeviceType.BeltPack)
            {
                DisplayDirectTuneBeltDlg(sender);
            }
        }

        private void DisplayDirectTuneDlg(object sender)
        {
            bool addedEvent = false;

            // We're really just remapping what we received onto what needs to be sent off later....
            ToolStripMenuItem tempItem = (ToolStripMenuItem)sender;
            int tempInt = Int32.Parse((string)tempItem.Tag);

            // RX modules follow the TX modules, so the module id is the tag plus m_numOfTxs. For
            // example, tag 1 with 2 TX modules gives id 3. The raw tag stays the index into the
            // stored tuning data.
            int rxValue = tempInt + m_numOfTxs;

            // Unlike the TX handlers, this passes the connected device type rather than a fixed
            // one.
            using (DirectTune1GDlg directTune1GDlg = new DirectTune1GDlg((DirectTune.DeviceType)m_deviceType, ModuleType.Mixer1G, rxValue, tempInt))
            {
                m_directTuneModule = directTune1GDlg;

                this.ReadDirectTuningInfoDataFromSet(m_deviceType, RFModuleType.Rx, tempInt, directTune1GDlg);


                if (m_usbVendor != null)
                {
                    directTune1GDlg.LoadModuleEvent += new LoadModuleEvent(DirectTuneLoadModuleEvent);
                    addedEvent = true;

                }
                directTune1GDlg.ShowDialog();
                this.WriteDirectTuningInfoDataToSet(m_deviceType, RFModuleType.Rx, tempInt, directTune1GDlg);
                if (addedEvent == true)
                {
                    directTune1GDlg.LoadModuleEvent -= new LoadModuleEvent(DirectTuneLoadModuleEvent);
                }
                m_directTuneModule = null;
            }
        }

        private void DisplayDirectTuneBeltDlg(object sender)
        {
            bool addedEvent = false;

            // We're really just remapping what we received onto what needs to be sent off later....
            ToolStripMenuItem tempItem = (ToolStripMenuItem)sender;
            int tempInt = Int32.Parse((string)tempItem.Tag); //Indicates the module index
            // Same RX numbering as above. The dialog gets the offset module id, while the dataset
            // read and write use the raw tag.
            int rxValue = tempInt + m_numOfTxs;

            using (DirectTuneBaseLTC6946Dlg directTuneTxLTC6946Dlg = new DirectTuneBaseLTC6946Dlg((DirectTune.DeviceType)m_deviceType,
                                                                        ModuleType.LTC6946,
                                                                        rxValue,
                                                                        tempInt))
            {
                m_directTuneModule = directTuneTxLTC6946Dlg;

                this.ReadDirectTuningInfoDataFromSet(m_deviceType, RFModuleType.Rx, tempInt, directTuneTxLTC6946Dlg);

                if (m_usbVendor != null)
                {
                    directTuneTxLTC6946Dlg.LoadModuleEvent += new LoadModuleEvent(DirectTuneLoadModuleEvent);
                    addedEvent = true;

                }
                directTuneTxLTC6946Dlg.ShowDialog();
                this.WriteDirectTuningInfoDataToSet(m_deviceType, RFModuleType.Rx, tempInt, directTuneTxLTC6946Dlg);
                if (addedEvent == true)
                {
                    directTuneTxLTC6946Dlg.LoadModuleEvent -= new LoadModuleEvent(DirectTuneLoadModuleEvent);
                }
                m_directTuneModule = null;
            }
        }

        private void DisplayDirectTuneBaseRxDlg(object sender)
        {
            bool addedEvent = false;

            // We're really just remapping what we received onto what needs to be sent off later....
            ToolStripMenuItem tempItem = (ToolStripMenuItem)sender;
            int tempInt = Int32.Parse((string)tempItem.Tag);
            int rxValue = tempInt + m_numOfTxs;

            // The mixer dialog takes only the module id and the index; device and module type are
            // not passed.
            using (DirectTuneBaseLTMixer1GDlg directTuneLTMixerBaseDlg = new DirectTuneBaseLTMixer1GDlg(rxValue, tempInt))
            {
                m_directTuneModule = directTuneLTMixerBaseDlg;

                this.ReadDirectTuningInfoDataFromSet(m_deviceType, RFModuleType.Rx, tempInt, directTuneLTMixerBaseDlg);

                if (m_usbVendor != null)
                {
                    directTuneLTMixerBaseDlg.LoadModuleEvent += new LoadModuleEvent(DirectTuneLoadModuleEvent);
                    addedEvent = true;

                }
                directTuneLTMixerBaseDlg.ShowDialog();
                // Edits are saved for the RX slot under the raw tag, matching the read before
                // ShowDialog.
                this.WriteDirectTuningInfoDataToSet(m_deviceType, RFModuleType.Rx, tempInt, directTuneLTMixerBaseDlg);
                if (addedEvent == true)
                {
                    directTuneLTMixerBaseDlg.LoadModuleEvent -= new LoadModuleEvent(DirectTuneLoadModuleEvent);
                }
                m_directTuneModule = null;
            }
        }
        #endregion
    }
}
