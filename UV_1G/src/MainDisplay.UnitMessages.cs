/*
 * Handles the USB side of the main form: AutoConfigUSB tracks attach and detach of matching
 * devices in m_ports and opens or tears down the m_usbVendor connection. On opening, it starts a
 * chain of queries by asking which firmware is executing. The response handlers send further
 * requests, such as hardware version, device type, RF locks and download status. They store
 * reported versions in m_currentDeviceConfiguration and m_versionDictionary, and refresh the
 * firmware download dialog when it is open. ProgramBelt writes selected sections of a belt pack's
 * configuration row to the device, follows each write with a matching read-back request, and ends
 * with a programming-complete message. Every request builds a message object, logs it and
 * transmits its bytes over m_usbVendor, so all of them need an open connection.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;

using PriveTo;

using DirectTune;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace UV_1G
{
    public partial class MainDisplay : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reacts to a USB attach (connect true) or detach. It acts only when m_allSerialPorts is
        /// set or the VID/PID pair is one of the four listed. On attach it records the port and
        /// opens it if no connection is open. On detach it drops the port record and, if that was
        /// the open device, closes the connection and resets dependent UI and dialogs. comPortName
        /// is used only on the attach path.
        /// </summary>
        void AutoConfigUSB(bool connect, string PNPDeviceId, string comPortName)
        {
            // oldSerialNumber and deviceType keep these defaults (null and Base) in the detach
            // messages when the detached device has no entry in m_ports.
            string oldSerialNumber = null;
            DeviceType deviceType = DeviceType.Base;

            // Find the VID/PID/ from the PNPDeviceId
            string[] splitStrings = System.Text.RegularExpressions.Regex.Split(PNPDeviceId, @"VID_(.{4}).PID_(.{4})\\(.*)");

            // Regex.Split includes captured groups in its result, so an id such as
            // "USB\VID_0925&PID_1457\ABC123" gives ["USB\", "0925", "1457", "ABC123", ""]. Index 1
            // is the vendor id, 2 the product id and 3 the text after the final backslash, which
            // is stored below as the serial number. The '.' between the groups matches any
            // separator character, and with m_allSerialPorts set the vendor and product checks are
            // not applied.
            if ((this.m_allSerialPorts || (splitStrings[1] == "0925" && (splitStrings[2] == "1456" || splitStrings[2] == "1457"))) ||  // UV1G
                (splitStrings[1] == "26A6" && (splitStrings[2] == "0010" || splitStrings[2] == "0011")))                               // DigiCap Source
            {
                int index;
                string deviceId;
                if (connect)
                {
                    // FindComPortNameIndex compares against stored serial numbers, so -1 here
                    // means no PortInfo has a serial number equal to comPortName, and a new entry
                    // is created.
                    index = FindComPortNameIndex(comPortName);

                    if (index == -1)    // If new port
                    {
                        // Product ids 1456 and 0010 are classed as base stations; any other id
                        // reaching this branch, including any device admitted through
                        // m_allSerialPorts, is classed as a belt pack.
                        if ((splitStrings[2] == "1456") || (splitStrings[2] == "0010"))
                        {
                            deviceType = DeviceType.Base;
                        }
                        else
                        {
                            deviceType = DeviceType.BeltPack;
                        }

                        // The stored plug-and-play id uses '#' in place of each '\', the same form
                        // that is compared with m_usbVendor.ShortName on detach.
                        deviceId = PNPDeviceId.Replace(@"\", "#");

                        m_ports.Add(new PortInfo(deviceType, splitStrings[3], "", deviceId));
                        m_ports.Sort(PortInfo.Compare);     // Sort so that a similar display method can be used to set the baud and ethernet parameters, and order them the same way

                        // Sorting can move the new entry, so its index is looked up again by
                        // serial number instead of assuming it is the last element.
                        index = FindComPortNameIndex(splitStrings[3]);
                        // "Attached" is reported only for ports that had no entry yet, so a
                        // repeated attach of a recorded port shows no message here.
                        DisplayDeviceOperationMessage(m_ports[index].Type, m_ports[index].SerialNumber, "Attached");

                    }

                    // Only one device is opened at a time; an attach while a connection is open is
                    // still recorded in m_ports but only produces a diagnostic line.
                    if (m_usbVendor == null || !m_usbVendor.IsOpen)
                    {
                        // ConfigureUSB is expected to set m_usbVendor, and the result is checked
                        // again because opening can leave it null or closed, in which case nothing
                        // else happens for this attach.
                        ConfigureUSB(m_ports[index].PlugAndPlayId);

                        if (m_usbVendor != null && m_usbVendor.IsOpen)
                        {
                            this.m_serialNumber = m_ports[index].SerialNumber;
                            // Clearing m_removedPNPDeviceId marks that the last removed device has
                            // been replaced by an open one.
                            this.m_removedPNPDeviceId = null;

                            // Indicators are set from the opened entry's type and serial number.
                            UpdateSerialIndicators(true, m_ports[index].Type, m_ports[index].SerialNumber);

                            DisplayDeviceOperationMessage(m_ports[index].Type, m_ports[index].SerialNumber, "Opened");
                            Console.WriteLine("Issuing Executing Firmware");
                            // Starts the query chain; ProcessExecutingFirmware, which takes an
                            // ExecutingFirmwareResponse, continues it according to whether
                            // application or bootloader firmware is running.
                            IssueAppExecutingFirmwareRequest();
                        }
                    }
                    else
                    {
                        m_diagDlg.DisplayDiagnosticMessage("INFO - m_vendor is not null or is open");
                    }
                }
                else
                {
                    // On detach the lookup uses the serial text parsed from the id rather than
                    // comPortName.
                    index = FindComPortNameIndex(splitStrings[3]);

                    if (index >= 0)
                    {
                        oldSerialNumber = m_ports[index].SerialNumber;
                        deviceType = m_ports[index].Type;

                        // The entry is removed whether or not it belonged to the open device, so
                        // m_ports keeps only attached devices.
                        m_ports.RemoveAt(index);
                    }

                    // The belt pack control is returned to showing all fields on every detach,
                    // whether or not the removed device was the open one.
                    ShowAllFields();

                    deviceId = PNPDeviceId.Replace(@"\", "#");

                    // Teardown happens only when the removed device is the one currently open,
                    // matched by the '#' form of its id.
                    if (m_usbVendor != null && m_usbVendor.ShortName == deviceId)
                    {
                        DisplayDeviceOperationMessage(deviceType, oldSerialNumber, "Closed");
                        // Exceptions from Close are swallowed and the finally block clears
                        // m_usbVendor in every case, so later code, including AutoUSBCheck_Tick,
                        // sees no connection. m_removedPNPDeviceId is set before Close, so it is
                        // recorded even when Close throws.
                        try
                        {
                            m_removedPNPDeviceId = PNPDeviceId;
                            m_usbVendor.Close();
                        }
                        catch
                        {
                        }
                        finally
                        {
                            m_usbVendor = null;
                        }

                        // Both status sections are zeroed because the type of the removed device
                        // is not used here.
                        UpdateSerialIndicators(false, DeviceType.Base, null);       // There is no way to tell which section we should zero out.  For now, do both

                        // -1 clears the belt pack id recorded by ProgramBelt.
                        m_handlerData = -1;

                        // Open programming dialogs are told the device is gone so they stop
                        // treating it as connected.
                        if (m_beltPackDlg != null)
                        {
                            m_beltPackDlg.ConnectionStatus(false, BeltPackProgramDlg.DeviceType.Unknown);
                        }

                        if (m_baseProgramDlg != null)
                        {
                            m_baseProgramDlg.BaseStationConnected = false;
                        }

                        if (m_directTuneModule != null)
                        {
                            // Removing with a new delegate for the same method works because
                            // delegates compare equal by target and method, so the subscription
                            // made for this form is dropped.
                            m_directTuneModule.LoadModuleEvent -= new LoadModuleEvent(DirectTuneLoadModuleEvent);
                        }
                    }

                    // Sent for every detach of a matching device, after "Closed" when the open
                    // device was the one removed.
                    DisplayDeviceOperationMessage(deviceType, oldSerialNumber, "Detached");
                }
            }
        }

        /// <summary>
        /// Returns vendor and product ids joined with no separator; for example,
        /// "USB\VID_0925&amp;PID_1456\X" gives "09251456". Letter case is ignored when matching.
        /// </summary>
        private string VIDPID(string PNPDeviceID)
        {
            string vidpid = "";

            string[] splitStrings = System.Text.RegularExpressions.Regex.Split(PNPDeviceID, @"VID_(.{4}).PID_(.{4})", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // With no match Regex.Split returns a single element, so the length check leaves the
            // result as "".
            if (splitStrings.Length > 2)
            {
                vidpid = splitStrings[1] + splitStrings[2];
            }

            return vidpid;
        }

        /// <summary>
        /// Returns the text after the last backslash. The greedy pattern needs at least two
        /// backslashes: for "USB\VID_0925&amp;PID_1456\ABC123" the split gives ["", "ABC123", ""],
        /// so index 1 is "ABC123".
        /// </summary>
        private string SerialNumber(string deviceId)
        {
            string[] splitStrings = System.Text.RegularExpressions.Regex.Split(deviceId, @".*\\.*\\(.*)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            // Last element should be serial number
            return splitStrings[1];
        }

        /// <summary>
        /// Linear search of m_ports by exact serial number; returns the first match, or -1 when
        /// there is none or the list is empty.
        /// </summary>
        private int FindComPortNameIndex(string serialNumber)
        {
            int retVal = -1;

            for (int index = 0; index < m_ports.Count; index++)
            {
                if (m_ports[index].SerialNumber == serialNumber)
                {
                    retVal = index;
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Same search as FindComPortNameIndex but matching the stored plug-and-play id, which is
        /// kept in the '#' form.
        /// </summary>
        private int FindPortPNPIDIndex(string PNPDeviceID)
        {
            int retVal = -1;

            for (int index = 0; index < m_ports.Count; index++)
            {
                if (m_ports[index].PlugAndPlayId == PNPDeviceID)
                {
                    retVal = index;
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Thin wrapper that sends the same device type request as RequestDeviceType.
        /// </summary>
        private void IssueDeviceTypeRequest()
        {
            this.RequestDeviceType();
        }

        /// <summary>
        /// Asks the device which firmware is executing. Like every request in this file it calls
        /// TransmitMessage on m_usbVendor directly, so a connection must already be open.
        /// </summary>
        private void IssueAppExecutingFirmwareRequest()
        {
            byte[] buffer;
            RequestAppExecutingFirmware appExecutingFW = new RequestAppExecutingFirmware();

            buffer = appExecutingFW.GetMessage;
            // Each request is logged with Log(true, ...) before it is sent, so the log shows the
            // attempt even if transmission throws.
            this.Log(true, appExecutingFW.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        public void RequestuCFirmware()
        {
            // Send UC Firmware Request
            byte[] buffer;

            RequestMicroControllerFirmwareVersion uCfwRequest = new RequestMicroControllerFirmwareVersion();
            buffer = uCfwRequest.GetMessage;
            Log(true, uCfwRequest.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// This request is the first thing ProcessExecutingFirmware sends on every
        /// executing-firmware reply.
        /// </summary>
        public void RequestHardwareVersion()
        {
            // Send Hardware Version Request
            byte[] buffer;

            HardwareVersionRequest request = new HardwareVersionRequest();
            buffer = request.GetMessage;
            Log(true, request.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Sent after every device type reply from ProcessDeviceType, and from the bootloader
        /// branch of ProcessExecutingFirmware.
        /// </summary>
        private void RequestCurrentDownloadStatus()
        {
            byte[] buffer;

            RequestCurrentImageDownloadInfo request = new RequestCurrentImageDownloadInfo();
            buffer = request.GetMessage;
            Log(true, request.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Sent only from the bootloader branch of ProcessExecutingFirmware.
        /// </summary>
        private void RequestDownloadCompositeVersion()
        {
            byte[] buffer;

            RequestDownloadingCompositeFirmwareVersion request = new RequestDownloadingCompositeFirmwareVersion();
            buffer = request.GetMessage;
            Log(true, request.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        private void RequestCompositeFirmwareVersion()
        {
            // Send Composite Firmware Request
            byte[] buffer;

            RequestCompositeFirmwareVersion compositeFWRequest = new RequestCompositeFirmwareVersion();
            buffer = compositeFWRequest.GetMessage;
            Log(true, compositeFWRequest.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// i is cast to byte, so only 0 to 255 address distinct DSPs, and 256 would wrap to 0.
        /// ProcessDSPVersion records a Tx reply at index 3 plus its DSP number.
        /// </summary>
        private void RequestDSPTxFirmware(int i)
        {
            byte[] buffer;

            RequestDSPFirmwareVersion request = new RequestDSPFirmwareVersion(RequestDSPFirmwareVersion.DSPType.Tx, (byte)i);
            buffer = request.GetMessage;
            Log(true, request.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Receive counterpart of RequestDSPTxFirmware; ProcessDSPVersion records Rx replies at
        /// index 5 plus the DSP number.
        /// </summary>
        private void RequestDSPRxFirmware(int i)
        {
            byte[] buffer;

            RequestDSPFirmwareVersion request = new RequestDSPFirmwareVersion(RequestDSPFirmwareVersion.DSPType.Rx, (byte)i);
            buffer = request.GetMessage;
            Log(true, request.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// The Audio and Aux requests always address DSP number 0.
        /// </summary>
        private void RequestDSPAudioFirmware()
        {
            byte[] buffer;

            RequestDSPFirmwareVersion request = new RequestDSPFirmwareVersion(RequestDSPFirmwareVersion.DSPType.Audio, 0);
            buffer = request.GetMessage;
            Log(true, request.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        private void RequestDSPAuxFirmware()
        {
            byte[] buffer;

            RequestDSPFirmwareVersion request = new RequestDSPFirmwareVersion(RequestDSPFirmwareVersion.DSPType.Aux, 0);
            buffer = request.GetMessage;
            Log(true, request.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        private void RequestBatteryStatuses()
        {
            byte[] buffer;

            RequestBatteryStatuses request = new RequestBatteryStatuses();
            buffer = request.GetMessage;
            Log(true, request.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        private void RequestFPGAFirmware()
        {
            byte[] buffer;

            RequestFPGAFirmwareVersion request = new RequestFPGAFirmwareVersion();
            buffer = request.GetMessage;
            Log(true, request.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Sent from both branches of ProcessExecutingFirmware. ProcessDeviceType, which takes a
        /// DeviceTypeResponse, uses the reply to choose the response handler and status control.
        /// </summary>
        private void RequestDeviceType()
        {
            // Send Device Type Request
            byte[] buffer;

            RequestDeviceType request = new RequestDeviceType();
            buffer = request.GetMessage;
            Log(true, request.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);

        }

        /// <summary>
        /// Sent only from the application branch of ProcessExecutingFirmware.
        /// </summary>
        private void RequestRFModuleLocks()
        {
            byte[] buffer;

            RequestRFModuleLockStatus request = new RequestRFModuleLockStatus();
            buffer = request.GetMessage;
            Log(true, request.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);

        }

        private void RequestSerialNum()
        {
            byte[] buffer;

            // This the way it was written in the past.  Request the serial number and if we receive a response, the device
            // is not in download mode
            RequestSerialNumber request = new RequestSerialNumber();
            buffer = request.GetMessage;
            Log(true, request.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// It always requests the hardware version first. It then decides which DeviceConfiguration
        /// is current and branches on application versus bootloader firmware to send the follow-up
        /// requests.
        /// </summary>
        private void ProcessExecutingFirmware(ExecutingFirmwareResponse response)
        {
            // Layered hardware had changed a lot.  Many firmware versions are no longer exisitng
            // Reques the Hardware Version instead
            this.RequestHardwareVersion();

            if (m_downFirmwareDlg != null)
            {
                // The types are compared as bytes because the reply and the dialog's configuration
                // use different enum types. When the open download dialog targets a different
                // device type, the dialog is closed and m_currentDeviceConfiguration is left as it
                // was.
                if ((byte)response.DeviceType == (byte)m_downFirmwareDlg.Configuration.Device)
                {
                    m_bootStatus = response.Status;
                    // The dialog's configuration becomes the current one, so version replies
                    // handled later update the same object the dialog refreshes through
                    // ConfigurationUpdated.
                    m_currentDeviceConfiguration = m_downFirmwareDlg.Configuration;
                    m_downFirmwareDlg.InApp = response.FirmwareType == ExecutingFirmwareResponse.ExecutingFirmwareType.Application;
                }
                else
                {
                    m_downFirmwareDlg.Close();
                }
            }
            else
            {
                // Create a new DeviceConfiguration based on the version of firmware that is running
                m_currentDeviceConfiguration = new DeviceConfiguration((DeviceType)response.DeviceType);
            }


            if (response.FirmwareType == ExecutingFirmwareResponse.ExecutingFirmwareType.Application)
            {
                // m_bootedIntoApp records which firmware answered; the application path asks for
                // the device type and RF module lock status.
                m_bootedIntoApp = true;
                // Request more information about the device.  What type of device and what type of Tx and Rx RF Modules that are attached.
                this.RequestDeviceType();
                RequestRFModuleLocks();
            }
            else
            {
                // In the bootloader only download-related information is requested: the device
                // type, the current image download status and the version of the composite image
                // being downloaded.
                m_bootedIntoApp = false;

                this.RequestDeviceType();

                RequestCurrentDownloadStatus();

                RequestDownloadCompositeVersion();

                // With no download dialog open, the upgrade menu item is clicked programmatically
                // so the user is taken into the upgrade flow.
                if (m_downFirmwareDlg == null)
                {
                    // If we arrive in the bootloader then the update was probably not successfull
                    // Prompt the user to Update the firmware
                    this.menuUpgradeFirmware.PerformClick();
                }
            }
        }

        /// <summary>
        /// Stores the module counts and installed masks, installs a response handler bound to the
        /// matching status control and clears cached firmware versions. It then updates any open
        /// programming dialogs and the visible status control, and finally asks for download
        /// status.
        /// </summary>
        private void ProcessDeviceType(DeviceTypeResponse deviceResponse)
        {
            BeltPackProgramDlg.DeviceType bpDeviceType = BeltPackProgramDlg.DeviceType.Unknown;

            // Save off the number of and type of RF Modules that are attached.
            m_numOfRxs = (int)deviceResponse.NumOfReceivers;
            // The sum m_numOfTxs + m_numOfRxs later sets how many frequency requests
            // RequestRFModuleSettings sends during belt pack programming.
            m_numOfTxs = (int)deviceResponse.NumOfTransmitters;
            m_deviceType = deviceResponse.DeviceType;

            m_txsInstalledMask = deviceResponse.TxModulesInstalled;
            m_rxsInstalledMask = deviceResponse.RxModulesInstalled;

            // A device type other than Base or BeltPack leaves the previous m_handler in place.
            if (deviceResponse.DeviceType == DeviceType.Base)
            {
                m_handler = new BaseStationResponseHandler(this.baseStationStatusCtrl, this.systemStatusDataSet);
            }
            else if (deviceResponse.DeviceType == DeviceType.BeltPack)
            {
                m_handler = new BeltPackResponseHandler(this.beltPackStatusCtrl, m_beltPackProgrammingResults);
            }

            // Versions cached for an earlier device are discarded here so they are not shown for
            // the newly identified one; later version replies refill them.
            ClearFirmwareVersionNumbers();

            if (m_beltPackDlg != null)
            {
                // bpDeviceType stays Unknown for any device type other than Base or BeltPack.
                if (m_deviceType == DeviceType.Base)
                {
                    bpDeviceType = BeltPackProgramDlg.DeviceType.BaseStation;
                }
                else if (m_deviceType == DeviceType.BeltPack)
                {
                    bpDeviceType = BeltPackProgramDlg.DeviceType.BeltPack;
                }
                m_beltPackDlg.ConnectionStatus(true, bpDeviceType);
            }

            if (m_baseProgramDlg != null)
            {
                m_baseProgramDlg.BaseStationConnected = m_deviceType == DeviceType.Base;
            }

            // Every type other than Base takes the belt pack branch: base programming is disabled
            // and only the belt pack status control is marked connected.
            if (m_deviceType == DeviceType.Base)
            {
                this.btnProgramBase.Enabled = true;
                this.baseStationStatusCtrl.Connected = true;
                this.beltPackStatusCtrl.Connected = false;
            }
            else
            {
                this.btnProgramBase.Enabled = false;
                this.baseStationStatusCtrl.Connected = false;
                this.beltPackStatusCtrl.Connected = true;
            }

            if (this.WindowState != FormWindowState.Minimized)
            {
                InsertBaseOrBeltStatusControl(m_deviceType);
            }
            else
            {
                m_insertControl = true;    // Dynamically inserting control doesn't work if window is minimzed, flag insert when window is made active again
            }

            // Ends by requesting the current download status for the device just identified.
            RequestCurrentDownloadStatus();
        }

        /// <summary>
        /// Sends one frequency request per RF module index from 0 to numRFModules - 1. For example,
        /// 2 transmitters plus 2 receivers give indices 0 to 3; a count of zero or less sends
        /// nothing.
        /// </summary>
        private void RequestRFModuleSettings(int numRFModules)
        {
            for (int ind = 0; ind < numRFModules; ind++)
            {
                byte[] buffer;

                RequestFrequency frequencyRequest = new RequestFrequency((byte)(ind));
                buffer = frequencyRequest.GetMessage;
                Log(true, frequencyRequest.ToString());
                m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
            }
        }

        private void RequestBaseSoftKeyAssignments()
        {
            byte[] buffer;

            BaseSoftKeyAssignmentsRequest baseSoftKeyAssignments = new BaseSoftKeyAssignmentsRequest();
            buffer = baseSoftKeyAssignments.GetMessage;
            this.Log(true, baseSoftKeyAssignments.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Leaves the base station table with exactly one row. All rows are cleared, then one row
        /// is added from an array of nulls, and DataRowCollection.Add uses each column's default
        /// value wherever the array holds null.
        /// </summary>
        private void ResetSystemStatusTable()
        {
            this.systemStatusDataSet.BaseStationTable.Clear();

            object[] row = new object[systemStatusDataSet.BaseStationTable.Count];

            for (int i = 0; i < systemStatusDataSet.BaseStationTable.Count; i++)
            {
                row[i] = null;
            }
            this.systemStatusDataSet.BaseStationTable.Rows.Add(row);
        }

        #region Program/Request Belt Pack Configuration

        /// <summary>
        /// Writes the sections of the belt pack's configuration row chosen by bits of
        /// programmingMask, each followed by the matching request so the device reports back what
        /// it stored. Nothing is sent unless the belt pack dialog is open; when it is, the
        /// programming-complete message is sent even if no bit is set.
        /// </summary>
        private void ProgramBelt(int id, uint programmingMask)
        {
            bool bGain = false;

            // The id stays in m_handlerData until a detach of the open device resets it to -1.
            m_handlerData = id;

            if (m_beltPackDlg != null)
            {
                // Program RF
                if ((programmingMask & 0x01) != 0)
                {
                    ProgramBeltFrequencies(id);
                    // The read-back covers all m_numOfTxs + m_numOfRxs modules, not only the ones
                    // just written.
                    RequestRFModuleSettings(m_numOfTxs + m_numOfRxs);
                    ProgramBeltTxMode(id);
                    RequestBeltTxMode();
                    ProgramBeltLabelsBeltIds(id);
                    RequestBeltLabelsBeltId();
                    ProgramBeltCannedLabels(id);
                    RequestBeltCannedLabels();        // Request is longer then the rest of the commands and there are 34 of them.
                }
                // Program headset
                if ((programmingMask & 0x04) != 0)
                {
                    // Bit 0x04 only sets the gain flag, which takes effect together with bit 0x02.
                    // For example, mask 0x06 sends the row's TxMicGain, 0x02 alone sends gain
                    // 0xFF, and 0x04 alone sends no headset message.
                    bGain = true;
                }

                if ((programmingMask & 0x02) != 0)
                {
                    ProgramBeltMicSettings(id, bGain);
                    RequestMicHeadsetSettings();
                }

                // Program UI
                if ((programmingMask & 0x08) != 0)
                {
                    ProgramBeltUI(id);
                    RequestUI();
                    ProgramBeltButtonOptions(id);
                    RequestBeltPackButtonOptions();
                    ProgramBeltPasscode(id);
                    RequestPasscode();
                }
                // Program Volume
                if ((programmingMask & 0x10) != 0)
                {
                    ProgramBeltMasterVolume(id);
                    RequestBeltMasterVolume();
                }
                // Soft Keys
                if ((programmingMask & 0x20) != 0)
                {
                    ProgramBeltSoftKeys(id);
                    RequestBeltSoftKeys();
                }
                // Battery type and reporting
                if ((programmingMask & 0x40) != 0)
                {
                    ProgramBeltBatteryType(id);
                    RequestBeltBatteryType();
                }

                // Sent after all selected sections, so the device receives it last.
                SendProgrammingComplete();
            }
        }

        /// <summary>
        /// Sends the belt pack's own radio settings as module 0, then one message per
        /// configuration.Tx row as modules 1, 2 and so on. Frequencies are converted from MHz to Hz
        /// as uint, so 1920 MHz becomes 1920000000.
        /// </summary>
        private void ProgramBeltFrequencies(int beltPackId)
        {
            byte[] buffer;

            Masque1GConfiguration.BeltPackTableRow bpFrequencyRow = configuration.BeltPackTable.FindById(beltPackId);

            // Send belt pack settings to the targeted belt pack and not all belt packs like the base station
            SetRFModuleParameters setRFModuleParameters = new SetRFModuleParameters(DeviceType.BeltPack, 0, (uint)(bpFrequencyRow.FreqMHz * 1000000), bpFrequencyRow.TxEnable, (byte)(bpFrequencyRow.TxPower));
            buffer = setRFModuleParameters.GetMessage;
            Log(true, setRFModuleParameters.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);

            bool bEnable;

            for (int ind = 0; ind < configuration.Tx.Count; ind++)
            {
                Masque1GConfiguration.TxRow frequencyRow = configuration.Tx[ind];

                // Only the first Tx row uses Channel1Enable; every later row uses Channel2Enable,
                // and all rows take this belt pack's Attenuation value.
                if (ind == 0) // Discrete Hardwire 1 = Channel 1
                {
                    bEnable = bpFrequencyRow.Channel1Enable;  // 1G - No separate enable control but use the channel enable that will be set as a switch to select between Front Panel mic and Wireless Mic
                }
                else  // Discrete Hardwire 0 = Channel 2
                {
                    bEnable = bpFrequencyRow.Channel2Enable;  // 1G - No separate enable control but use the channel enable that will be set as a switch to select between Front Panel mic and Wireless Mic
                }

                // Attenuation 1G does not have an attenuation slider but use the AGC value as an on/off switch
                setRFModuleParameters = new SetRFModuleParameters((byte)(ind + 1), (uint)(frequencyRow.FrequencyMHz * 1000000), (byte)(bpFrequencyRow.Attenuation), bEnable);
                buffer = setRFModuleParameters.GetMessage;
                Log(true, setRFModuleParameters.ToString());
                m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
            }
        }

        /// <summary>
        /// Sends the belt pack id, then the channel 1 label, then the channel 2 label;
        /// RequestBeltLabelsBeltId reads them back in the same order.
        /// </summary>
        private void ProgramBeltLabelsBeltIds(int beltPackId)
        {
            byte[] buffer;

            Masque1GConfiguration.BeltPackTableRow labelRow = configuration.BeltPackTable.FindById(beltPackId);

            // Send labels and IDs to the target belt pack
            SetBeltPackChannelLabelOrId SetBeltPackChannelLabelOrId = new SetBeltPackChannelLabelOrId(SetBeltPackChannelLabelOrId.ChannelLabelEnum.BeltId, labelRow.BeltPackId);
            this.Log(true, SetBeltPackChannelLabelOrId.ToString());
            buffer = SetBeltPackChannelLabelOrId.GetMessage;
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);

            SetBeltPackChannelLabelOrId = new SetBeltPackChannelLabelOrId(SetBeltPackChannelLabelOrId.ChannelLabelEnum.Channel1, labelRow.Channel1Label);
            this.Log(true, SetBeltPackChannelLabelOrId.ToString());
            buffer = SetBeltPackChannelLabelOrId.GetMessage;
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);

            SetBeltPackChannelLabelOrId = new SetBeltPackChannelLabelOrId(SetBeltPackChannelLabelOrId.ChannelLabelEnum.Channel2, labelRow.Channel2Label);
            this.Log(true, SetBeltPackChannelLabelOrId.ToString());
            buffer = SetBeltPackChannelLabelOrId.GetMessage;
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// The transmit enable for both channels goes out in a single message.
        /// </summary>
        private void ProgramBeltTxMode(int beltPackId)
        {
            byte[] buffer;

            Masque1GConfiguration.BeltPackTableRow txModeRow = configuration.BeltPackTable.FindById(beltPackId);

            SetBeltPackTxMode setBeltPackTxMode = new SetBeltPackTxMode(txModeRow.TxCh1Enable, txModeRow.TxCh2Enable);

            this.Log(true, setBeltPackTxMode.ToString());
            buffer = setBeltPackTxMode.GetMessage;
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Builds the canned label list in slot order: channel 1 label first, then the channel 2
        /// label and each label table entry. Each label is trimmed and skipped if an identical
        /// string is already present, and the list is then padded with null up to 34 slots, the
        /// count RequestBeltCannedLabels reads back.
        /// </summary>
        private void ProgramBeltCannedLabels(int beltPackId)
        {
            byte[] buffer;

            List<string> labels = new List<string>();

            Masque1GConfiguration.BeltPackTableRow bpLabelRow = configuration.BeltPackTable.FindById(beltPackId);
            labels.Add(bpLabelRow.Channel1Label.Trim());

            string label;
            int index;

            label = bpLabelRow.Channel2Label.Trim();
            index = labels.IndexOf(label);
            if (index == -1)
            {
                labels.Add(label);
            }

            for (int i = 0; i < configuration.LabelTable.Count; i++)
            {
                Masque1GConfiguration.LabelTableRow canLabelRow = configuration.LabelTable[i];

                label = canLabelRow.Label.Trim();
                index = labels.IndexOf(label);
                if (index == -1)
                {
                    labels.Add(label);
                }
            }

            // For example, channel labels "Ops" and "Ops" with table entries "Ops " and "Fire"
            // give ["Ops", "Fire"] plus 32 nulls, sent as slots 0 to 33. Matching is
            // case-sensitive, so "ops" would take a slot of its own.
            for (int i = labels.Count; i < 34; i++) // Astro
            {
                labels.Add(null);
            }

            // One message is sent per list entry, with the slot number as a byte; a list that
            // already holds 34 or more labels gets no padding and is sent in full.
            for (int i = 0; i < labels.Count; i++)
            {
                SetBeltCannedLabel setLabel = new SetBeltCannedLabel((byte)i, labels[i]);
                buffer = setLabel.GetMessage;
                Log(true, setLabel.ToString());
                m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
            }
        }

        /// <summary>
        /// The first headset argument is always 0xFF. The mic gain is also 0xFF unless bGain is
        /// set, in which case it comes from the row's TxMicGain.
        /// </summary>
        private void ProgramBeltMicSettings(int beltPackId, bool bGain)
        {
            byte[] buffer;

            byte txMicGain = 0xFF;

            Masque1GConfiguration.BeltPackTableRow headsetRow = configuration.BeltPackTable.FindById(beltPackId);

            if (bGain)
            {
                txMicGain = (byte)(headsetRow.TxMicGain);
            }

            SetHeadsetParameters setHeadsetParameters = new SetHeadsetParameters(0xFF,
                                                                                 (byte)(headsetRow.EarphoneSetting), 
                                                                                 (byte)(txMicGain),
                                                                                 (byte)(headsetRow.MinVolume),
                                                                                 headsetRow.AutoAmbientMicGain);
            this.Log(true, setHeadsetParameters.ToString());
            buffer = setHeadsetParameters.GetMessage;
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Row values are cast directly to the message's enum and byte types, so each byte cast
        /// keeps only the low 8 bits.
        /// </summary>
        private void ProgramBeltUI(int beltPackId)
        {
            byte[] buffer;

            Masque1GConfiguration.BeltPackTableRow uiRow = configuration.BeltPackTable.FindById(beltPackId);

            SetLCDSettings setLCDData = new SetLCDSettings((SetLCDSettings.BlackoutMode)(uiRow.BlackoutMode),
                                                            (SetLCDSettings.BacklightTime)(uiRow.LCDBacklight),
                                                            (byte)(uiRow.LCDBrightness),
                                                            (byte)(uiRow.LCDContrast),
                                                            (byte)(uiRow.LEDBrightness));
            buffer = setLCDData.GetMessage;
            Log(true, setLCDData.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        private void ProgramBeltButtonOptions(int beltPackId)
        {
            byte[] buffer;

            Masque1GConfiguration.BeltPackTableRow buttonRow = configuration.BeltPackTable.FindById(beltPackId);

            BeltPackSetButtonOptions beltPackSetButtonOptions = new BeltPackSetButtonOptions(buttonRow.AllowSingleTap, buttonRow.AllowDoubleTap);
            buffer = beltPackSetButtonOptions.GetMessage;
            Log(true, beltPackSetButtonOptions.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        private void ProgramBeltPasscode(int beltPackId)
        {
            byte[] buffer;

            // The passcode value comes from the first GlobalTable row, shared by all belt packs,
            // while its enable flag comes from this belt pack's row. The ushort cast keeps only
            // the low 16 bits.
            Masque1GConfiguration.GlobalTableRow globalRow = configuration.GlobalTable[0];
            Masque1GConfiguration.BeltPackTableRow uiRow = configuration.BeltPackTable.FindById(beltPackId);

            SetPasswordSettings setPasswordSettings = new SetPasswordSettings((ushort)(globalRow.Passcode), uiRow.PasscodeEnable);
            buffer = setPasswordSettings.GetMessage;
            Log(true, setPasswordSettings.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// MinVolume is sent here and also in the headset message of ProgramBeltMicSettings.
        /// </summary>
        private void ProgramBeltMasterVolume(int beltPackId)
        {
            byte[] buffer;

            Masque1GConfiguration.BeltPackTableRow volRow = configuration.BeltPackTable.FindById(beltPackId);

            SetBeltVolumeOptions setBeltMasterVolumeOptions = new SetBeltVolumeOptions((byte)(volRow.MasterVolRatio), volRow.MasterVolEnable, (byte)(volRow.MinVolume));
            buffer = setBeltMasterVolumeOptions.GetMessage;
            Log(true, setBeltMasterVolumeOptions.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// The left key is sent first, then the right; RequestBeltSoftKeys reads them back in the
        /// same order.
        /// </summary>
        private void ProgramBeltSoftKeys(int beltPackId)
        {
            byte[] buffer;

            Masque1GConfiguration.BeltPackTableRow skRow = configuration.BeltPackTable.FindById(beltPackId);

            SetSoftKeyMode setSoftKeyMode = new SetSoftKeyMode(SetSoftKeyMode.SoftKey.Left,
                                                                (SetSoftKeyMode.SoftKeyMode)(skRow.SoftKeyLeft),
                                                                skRow.SoftKeyLeftLatch);
            buffer = setSoftKeyMode.GetMessage;
            Log(true, setSoftKeyMode.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);

            setSoftKeyMode = new SetSoftKeyMode(SetSoftKeyMode.SoftKey.Right,
                                                (SetSoftKeyMode.SoftKeyMode)(skRow.SoftKeyRight),
                                                skRow.SoftKeyRightLatch);
            buffer = setSoftKeyMode.GetMessage;
            Log(true, setSoftKeyMode.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        private void ProgramBeltBatteryType(int beltPackId)
        {
            byte[] buffer;

            Masque1GConfiguration.BeltPackTableRow batteryRow = configuration.BeltPackTable.FindById(beltPackId);

            // The row's battery type is cast straight to the message enum and sent with the
            // auto-reporting flag.
            BeltPackSetBatteryValues batteryValues = new BeltPackSetBatteryValues((BeltPackSetBatteryValues.BatteryType)batteryRow.BatteryType, batteryRow.BatteryAutoBatteryReporting);
            buffer = batteryValues.GetMessage;
            Log(true, batteryValues.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        private void RequestBeltTxMode()
        {
            byte[] buffer;

            RequestBeltPackTxMode requestBeltPackTxMode = new RequestBeltPackTxMode();
            this.Log(true, requestBeltPackTxMode.ToString());
            buffer = requestBeltPackTxMode.GetMessage;
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        private void RequestBeltLabelsBeltId()
        {
            byte[] buffer;

            RequestBeltPackChannelLabelOrId setChannelLabelOrId = new RequestBeltPackChannelLabelOrId(RequestBeltPackChannelLabelOrId.ChannelLabelEnum.BeltId);
            this.Log(true, setChannelLabelOrId.ToString());
            buffer = setChannelLabelOrId.GetMessage;
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);

            setChannelLabelOrId = new RequestBeltPackChannelLabelOrId(RequestBeltPackChannelLabelOrId.ChannelLabelEnum.Channel1);
            this.Log(true, setChannelLabelOrId.ToString());
            buffer = setChannelLabelOrId.GetMessage;
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);

            setChannelLabelOrId = new RequestBeltPackChannelLabelOrId(RequestBeltPackChannelLabelOrId.ChannelLabelEnum.Channel2);
            this.Log(true, setChannelLabelOrId.ToString());
            buffer = setChannelLabelOrId.GetMessage;
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Reads every one of the 34 canned label slots that ProgramBeltCannedLabels pads to.
        /// </summary>
        private void RequestBeltCannedLabels()
        {
            for (int i = 0; i < 34; i++)     // DefaultEarpiece 1 - 16, MicSettings 1 - 16, VolumeControl 1 - 4, Astro Emergency 1 - 2
            {
                byte[] buffer;
                RequestBeltCannedLabel getLabel = new RequestBeltCannedLabel((byte)i);
                this.Log(true, getLabel.ToString());
                buffer = getLabel.GetMessage;
                m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
            }
        }

        private void RequestBeltMasterVolume()
        {
            byte[] buffer;

            RequestBeltVolumeOptions getMasterVolumeOptions = new RequestBeltVolumeOptions();
            this.Log(true, getMasterVolumeOptions.ToString());
            buffer = getMasterVolumeOptions.GetMessage;
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        private void RequestBeltSoftKeys()
        {
            byte[] buffer;

            RequestSoftKeyMode getSoftKeyMode = new RequestSoftKeyMode(RequestSoftKeyMode.SoftKey.Left);
            this.Log(true, getSoftKeyMode.ToString());
            buffer = getSoftKeyMode.GetMessage;
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);

            getSoftKeyMode = new RequestSoftKeyMode(RequestSoftKeyMode.SoftKey.Right);
            this.Log(true, getSoftKeyMode.ToString());
            buffer = getSoftKeyMode.GetMessage;
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        private void RequestBeltBatteryType()
        {
            byte[] buffer;

            BeltPackBatteryValuesRequest getBatteryValues = new BeltPackBatteryValuesRequest();
            this.Log(true, getBatteryValues.ToString());
            buffer = getBatteryValues.GetMessage;
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Marks the end of a ProgramBelt sequence.
        /// </summary>
        private void SendProgrammingComplete()
        {
            byte[] buffer;

            SettingProgrammingComplete programmingComplete = new SettingProgrammingComplete();
            buffer = programmingComplete.GetMessage;
            Log(true, programmingComplete.ToString());
            m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
        }

        #endregion Program/Request Belt Pack Configuration

        /// <summary>
        /// Stores a DSP version in both m_currentDeviceConfiguration and m_versionDictionary. Tx
        /// and Rx DSPs map by offset: Tx DSP 1 becomes 3 + 1 = 4 and Rx DSP 0 becomes 5 + 0 = 5 in
        /// both enums, while Aux and Intercom have fixed entries.
        /// </summary>
        private void ProcessDSPVersion(DSPFirmwareResponse dspReponse)
        {
            VersionIds id;

            switch (dspReponse.Type)
            {
                case DSPFirmwareResponse.DSPType.Tx:
                    m_currentDeviceConfiguration.AddProgrammableDeviceInformation((HardwareProgrammableDevice)(3 + dspReponse.DSPNumber), new VersionInfo(dspReponse.AsciiVersion, ""));
                    id = (VersionIds)(dspReponse.DSPNumber + 3);
                    // The dictionary indexer overwrites an earlier entry for the same id instead
                    // of throwing.
                    m_versionDictionary[id] = dspReponse.AsciiVersion;
                    break;

                case DSPFirmwareResponse.DSPType.Rx:
                    m_currentDeviceConfiguration.AddProgrammableDeviceInformation((HardwareProgrammableDevice)(5 + dspReponse.DSPNumber), new VersionInfo(dspReponse.AsciiVersion, ""));
                    id = (VersionIds)(dspReponse.DSPNumber + 5);
                    m_versionDictionary[id] = dspReponse.AsciiVersion;
                    break;

                case DSPFirmwareResponse.DSPType.Aux:
                    m_currentDeviceConfiguration.AddProgrammableDeviceInformation(HardwareProgrammableDevice.AuxDSP, new VersionInfo(dspReponse.AsciiVersion, ""));
                    m_versionDictionary[VersionIds.AuxDSP] = dspReponse.AsciiVersion;
                    break;

                case DSPFirmwareResponse.DSPType.Intercom:
                    m_currentDeviceConfiguration.AddProgrammableDeviceInformation(HardwareProgrammableDevice.ICOMDSP, new VersionInfo(dspReponse.AsciiVersion, ""));
                    m_versionDictionary[VersionIds.IcomDSP] = dspReponse.AsciiVersion;
                    break;
            }

            // The open download dialog is refreshed for every reply, including DSP types that
            // matched no case and recorded nothing.
            if (m_downFirmwareDlg != null)
            {
                m_downFirmwareDlg.ConfigurationUpdated();
            }
        }

        /// <summary>
        /// The composite version is kept in three places: the device configuration,
        /// m_compositeVersion and the version dictionary.
        /// </summary>
        private void ProcessCompositeReponse(CompositeFirmwareResponse compositeResponse)
        {
            // Version No R.xx.[Hardware][FPGA]{Composite]..Vx.x
            // UI # Version #
            m_currentDeviceConfiguration.DeviceCompositeVersion = compositeResponse.AsciiVersion;
            this.m_compositeVersion = compositeResponse.AsciiVersion;
            m_versionDictionary[VersionIds.Composite] = compositeResponse.AsciiVersion;
            
            if (m_downFirmwareDlg != null)
            {
                m_downFirmwareDlg.ConfigurationUpdated();
            }
        }

        /// <summary>
        /// The string and configuration entry are stored before parsing. new Version throws on text
        /// that is not a dotted version number, and in that case m_uCVersion, the UI and the
        /// dictionary are not updated.
        /// </summary>
        private void ProcessuCResponse(microControllerFirmwareResponse response)
        {
            m_uCVersionStr = response.AsciiVersion;
            m_currentDeviceConfiguration.AddProgrammableDeviceInformation(HardwareProgrammableDevice.uC, new VersionInfo(response.AsciiVersion, ""));

            this.m_uCVersion = new Version(m_uCVersionStr);
            // ConfigureUIBasedOnVersion reads m_deviceType, so the result depends on the device
            // type most recently reported.
            ConfigureUIBasedOnVersion(m_uCVersion);

            m_versionDictionary[VersionIds.uC] = response.AsciiVersion;

            if (m_downFirmwareDlg != null)
            {
                m_downFirmwareDlg.ConfigurationUpdated();
            }
        }

        private void ProcessFPGAResponse(FPGAFirmwareResponse response)
        {
            // Stored in the device configuration and the version dictionary, then the download
            // dialog is refreshed if open.
            m_currentDeviceConfiguration.AddProgrammableDeviceInformation(HardwareProgrammableDevice.FPGA, new VersionInfo(response.AsciiVersion, ""));
            m_versionDictionary[VersionIds.FPGA] = response.AsciiVersion;

            if (m_downFirmwareDlg != null)
            {
                m_downFirmwareDlg.ConfigurationUpdated();
            }
        }


        /// <summary>
        /// Called when the device has been programmed via the USB and the new device information is requested.  This is only called
        /// from the respond functions for USB requests, but could be fixed in the future with a bigger event based architecture.
        /// </summary>
        private void ClearFirmwareVersionNumbers()
        {
            // Only the cached composite and uC versions and the dictionary are cleared;
            // m_currentDeviceConfiguration keeps its entries.
            this.m_compositeVersion = null;
            this.m_uCVersion = null;

            m_versionDictionary.Clear();
        }
		

        /// <summary>
        /// Forwards the two DigiCap values and the standby flag to the transmit antenna dialog, and
        /// only while that dialog is open.
        /// </summary>
        private void ProcessTxAntennaDACResponse(BeltPackTxAntennaDACResponse response)
        {
            if (this.m_beltTxAntennaDlg != null)
            {
                this.m_beltTxAntennaDlg.UpdateValues(response.DigiCap1Value, response.DigiCap2Value, response.Standby);
            }
        }

        /// <summary>
        /// Only RxIndex 0 and 1 are handled, each routed to its own receive antenna dialog. Other
        /// indexes and closed dialogs are ignored, and the tune value is cast to byte.
        /// </summary>
        private void ProcessRxAntennaPotsResponse(BeltPackRxAntennaPotsResponse rxAntennaResponse)
        {
            if (rxAntennaResponse.RxIndex == 0)
            {
                if (this.m_beltRxAntennaDlg[0] != null)
                {
                    this.m_beltRxAntennaDlg[0].PotValues((byte)rxAntennaResponse.FreqTuneValue);
                }
            }
            else if (rxAntennaResponse.RxIndex == 1)
            {
                if (this.m_beltRxAntennaDlg[1] != null)
                {
                    this.m_beltRxAntennaDlg[1].PotValues((byte)rxAntennaResponse.FreqTuneValue);
                }
            }
        }

        /// <summary>
        /// The timer is stopped first so no tick fires while AutoSelectPort runs. It is restarted
        /// only when no connection resulted, so ticks keep retrying until m_usbVendor is set and
        /// then cease.
        /// </summary>
        void AutoUSBCheck_Tick(object sender, EventArgs e)
        {
            m_autoSelectTimer.Stop();

            if (m_usbVendor == null)
            {
                AutoSelectPort();

                if (m_usbVendor == null)
                {
                    m_autoSelectTimer.Start();
                }
            }
        }

        private void ConfigureUIBasedOnVersion(Version version)
        {
            // Only belt packs get version-specific configuration; the parsed uC version goes to
            // both the belt pack control and its status control.
            if (this.m_deviceType == DeviceType.BeltPack)
            {
                this.beltPackCntrl.ConfigureBasedOnVersion(version);
                this.beltPackStatusCtrl.ucVersion = version;
            }
            else
            {
                // Base station all controls are available
            }
        }

        /// <summary>
        /// Returns the belt pack control to showing every field; AutoConfigUSB calls it on each
        /// detach of a matching device.
        /// </summary>
        private void ShowAllFields()
        {
            this.beltPackCntrl.ShowAllFields();
        }
    }  // End of Class Definition
} // End of Namespace
