using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DirectTune;
using PriveTo;
using UV_1G.Properties;

namespace UV_1G
{
    /// <summary>
    /// The main window's fields, constructor, file handling, USB connection and receive path.
    /// </summary>
    public partial class MainDisplay : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btnProgramBase;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnProgramBelt;
        private ReduceBeltPackCtrlWithListenOnly beltPackCntrl;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripItemStatus;
        private System.Windows.Forms.ToolStripStatusLabel statusLabelConnection;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLogging;
        private System.Windows.Forms.ToolStripStatusLabel statusLabelType;
        private System.Windows.Forms.ToolStripStatusLabel statusPortName;
        private UV_1G.Masque1GConfiguration configuration;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveLogFileDialog;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuNew;
        private System.Windows.Forms.ToolStripMenuItem menuOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem menuSave;
        private System.Windows.Forms.ToolStripMenuItem menuSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuImportFreqs;
        private System.Windows.Forms.ToolStripMenuItem menuExportFreqs;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem uSBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuLogging;
        private System.Windows.Forms.ToolStripMenuItem menuStartLogging;
        private System.Windows.Forms.ToolStripMenuItem menuAutoLogging;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem menuShowDiagnosticWindow;
        private System.Windows.Forms.ToolStripMenuItem factoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem txAntennaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rx1AntennaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rx2AntennaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adjustOscillatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adjustCostasLoopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rcvr1CostasLoopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rcvr2CostasLoopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rcvr3CostasLoopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rcvr4CostasLoopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rcvr5CostasLoopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rcvr6CostasLoopToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem setConfigurationParametersToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorConfig;
        private System.Windows.Forms.ToolStripMenuItem enableBatteryReportingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem displayBatteryReportingInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testRoutingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem menuTxPower;
        private System.Windows.Forms.ToolStripMenuItem tx1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tx2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem downloadTablesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem txPowerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem txAntennaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem rx1AntennaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem rx2AntennaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tx1PowerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tx2PowerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem testEPLDMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem viewCountersToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem setSerialNumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem passcodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frequencyExclsionTableToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem uploadSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuUpgradeFirmware;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem commandsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem directTuningToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox menuComboDTOffline;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorDT;
        private System.Windows.Forms.ToolStripMenuItem transmittersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemDTTx1;
        private System.Windows.Forms.ToolStripMenuItem menuItemDTTx2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem receiversToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemDTRx1;
        private System.Windows.Forms.ToolStripMenuItem menuItemDTRx2;
        private System.Windows.Forms.ToolStripMenuItem menuItemDTRx3;
        private System.Windows.Forms.ToolStripMenuItem menuItemDTRx4;
        private System.Windows.Forms.ToolStripMenuItem menuItemDTRx5;
        private System.Windows.Forms.ToolStripMenuItem menuItemDTRx6;
        private System.Windows.Forms.ToolStripMenuItem testBaseTxToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openImageFileDialog;
        private BaseStationCntrl baseStationCntrl;

        private VendorUSB m_usbVendor;
        private List<PortInfo> m_ports = new List<PortInfo>();
        private DeviceType m_deviceType;
        private DeviceType m_previousDeviceType;
        private string m_serialNumber;
        private string m_removedPNPDeviceId;
        private bool m_allSerialPorts = false;
        private Logger m_logger;
        private string m_loggerFilename;
        private string m_filename;
        private const string m_msgstr = "UV_1G Configuration and Monitoring";
        private uint m_msg;
        private VersionDictionary m_versionDictionary = new VersionDictionary();
        private int m_numOfTxs;
        private int m_numOfRxs;
        private uint m_txsInstalledMask;
        private uint m_rxsInstalledMask;
        private bool m_bootedIntoApp;
        private ExecutingFirmwareResponse.BootloaderStatus m_bootStatus;
        private byte m_hardwareVersion;
        private string m_compositeVersion;
        private Version m_uCVersion;
        private string m_uCVersionStr;
        private DeviceConfiguration m_currentDeviceConfiguration;
        private DiagnosticDlg m_diagDlg = new DiagnosticDlg();
        private Masque1GResponseHandler m_handler;
        /// <summary>
        /// -1 is the value handlers get before anything else is set.
        /// </summary>
        private int m_handlerData = -1;
        private BaseProgrammingDlg m_baseProgramDlg;
        private BeltPackProgramDlg m_beltPackDlg;
        private beltPackProgrammingResults m_beltPackProgrammingResults = new beltPackProgrammingResults();
        private SystemStatusDataSet systemStatusDataSet = new SystemStatusDataSet();
        private BaseStationStatusCtrl baseStationStatusCtrl = new BaseStationStatusCtrl();
        private BeltPackStatusCtrl beltPackStatusCtrl = new BeltPackStatusCtrl();
        private TxRxModuleInterface m_directTuneModule;
        private ToolStripMenuItem[] m_directTuneTxs;
        private ToolStripMenuItem[] m_directTuneRxs;
        private DownloadImagesDlg m_downFirmwareDlg;
        private TxAntennaDlg m_beltTxAntennaDlg;
        private RxAntennaDlg[] m_beltRxAntennaDlg = new RxAntennaDlg[2];
        private TableDownloadDlg tableDownloadDlg;
        private SetSerialNumberDlg serialNumberDlg;
        private BaseAdjustOscillatorDlg m_adjustOscDlg;
        private EPLDTestDlg m_epldTestDlg;
        private DiagCountersDlg m_diagCounterDlg;
        private TxPowerDlg m_txPowerDlg;
        private FPGATestDlg m_fpgaTestDlg;
        private AdjustCostasLoopDlg m_adjustCostasLoopDlg;
        private BaseConfigAndDownloadDlg m_baseConfigDlg;
        private bool m_insertControl;
        private UploadSettingsDlg.UploadMode m_baseUploadMode;
        private UploadSettingsDlg.UploadMode m_beltUploadMode;
        private UploadBaseInfoIntoDataSet m_baseMergeInfo;
        private UploadBeltInfoIntoDataSet m_beltMergeInfo;
        private BeltPackUploadState m_beltUploadState = BeltPackUploadState.Idle;
        /// <summary>
        /// This fires once per Start, because its tick handler stops it.
        /// </summary>
        private Timer m_mergerTimer = new Timer();
        private Timer m_autoSelectTimer = new Timer();
        // The attach/detach source while a unit is open: looks for units plugged in or pulled out
        // every two seconds; with none open, m_autoSelectTimer looks (started again here after a detach).
        private Timer m_deviceWatchTimer = new Timer();

        /// <summary>
        /// Any process that registers the same string gets the same message number.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern uint RegisterWindowMessage(string lpString);

        [DllImport("user32.dll")]
        private static extern IntPtr GetFocus();

        public MainDisplay()
        {
            InitializeComponent();

            // A module's menu item sits at its number minus one.
            m_directTuneTxs = new ToolStripMenuItem[] { menuItemDTTx1, menuItemDTTx2 };
            m_directTuneRxs = new ToolStripMenuItem[] { menuItemDTRx1, menuItemDTRx2, menuItemDTRx3, menuItemDTRx4, menuItemDTRx5, menuItemDTRx6 };
            // The saved settings hold the upload modes as numbers and are cast back to the enum.
            m_baseUploadMode = (UploadSettingsDlg.UploadMode)Settings.Default.BaseUploadMode;
            m_beltUploadMode = (UploadSettingsDlg.UploadMode)Settings.Default.BeltUploadMode;

            m_mergerTimer.Tick += new EventHandler(MergerTimer_Tick);
            m_autoSelectTimer.Interval = 2000;
            m_autoSelectTimer.Tick += new EventHandler(AutoUSBCheck_Tick);
            m_deviceWatchTimer.Interval = 2000;
            m_deviceWatchTimer.Tick += delegate
            {
                // While a unit is open the watch looks for changes itself; with none open it hands
                // the looking back to m_autoSelectTimer.
                if (m_usbVendor != null) AutoSelectPort(); else m_autoSelectTimer.Start();
            };

            // The configuration is filled before the controls are given it, so they bind to
            // complete tables.
            NewConfiguration();
            // The status handlers write into the status table's one row, from the first reply on.
            ResetSystemStatusTable();
            baseStationCntrl.SetDataSet = configuration;
            beltPackCntrl.SetDataSet = configuration;

            ShowHelp.Initialize(Path.Combine(Application.StartupPath, "BriveTo UV-1G App.chm"));
            this.Text = CreateTitleBarText("New");
        }

        /// <summary>
        /// A new configuration: two transmitters, six receivers with a primary belt pack on each,
        /// and the base station's and global settings at their first values.
        /// </summary>
        private void NewConfiguration()
        {
            configuration.Clear();
            for (int i = 0; i < 2; i++)
            {
                // Transmitter 1 gets 470.100 MHz and transmitter 2 gets 470.600 MHz.
                configuration.Tx.AddTxRow(i + 1, 470.100M + i * 0.5M, 0, true);
            }
            for (int i = 0; i < 6; i++)
            {
                // The receivers run from 174.100 MHz to 176.600 MHz in 0.5 MHz steps, and each
                // belt pack is given its receiver's frequency.
                decimal freqMHz = 174.100M + i * 0.5M;
                configuration.Receivers.AddReceiversRow(i + 1, freqMHz, true, 0, 0);
                Masque1GConfiguration.BeltPackTableRow pack = configuration.BeltPackTable.NewBeltPackTableRow();
                // Ids run from 0 to 5 while BeltPackNumber runs from 1 to 6.
                pack.Id = i; // the Ids a first start gives, which the base tab's soft keys look up
                pack.BeltPackId = "BP" + (i + 1);
                pack.BeltPackNumber = i + 1;
                pack.BeltPackGroup = "Primary Belt Packs";
                pack.FreqMHz = freqMHz;
                pack.Channel1Label = "DIRECTOR";
                pack.Channel2Label = "DIRECTOR";
                configuration.BeltPackTable.AddBeltPackTableRow(pack);
            }
            System.Data.DataRow baseRow = configuration.BaseStationTable.NewRow();
            foreach (System.Data.DataColumn column in configuration.BaseStationTable.Columns)
            {
                // Every column gets a value so that none is left DBNull: the column's own default
                // if it has one, else false for bool and 0 for anything else.
                baseRow[column] = column.DefaultValue != DBNull.Value ? column.DefaultValue : column.DataType == typeof(bool) ? (object)false : 0;
            }
            configuration.BaseStationTable.Rows.Add(baseRow);
            configuration.GlobalTable.AddGlobalTableRow(0);
            // Accepting the changes means a new configuration does not count as changed, so it
            // raises no save prompt.
            configuration.AcceptChanges();
        }

        //---------------------------------------------------------------------
        private string CreateTitleBarText(string name)
        {
            return "Contoso UV-1G Configuration and Monitoring - (" + name + ")";
        }

        private DialogResult PromptSaveChanges()
        {
            return MessageBox.Show("The configuration has changed. Save the changes?", this.Text,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        private DialogResult PromptBaseUpload()
        {
            return MessageBox.Show("Upload the base station's settings into the configuration?", this.Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Writes the configuration with its schema to the file; with no name, asks for one.
        /// </summary>
        private bool SaveFile(string fileName)
        {
            if (fileName == null)
            {
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                fileName = saveFileDialog.FileName;
            }
            // Edits still held in the controls are pushed into the tables first, so they get
            // written.
            baseStationCntrl.UpdateDataSets();
            beltPackCntrl.UpdateDataSets();
            try
            {
                // The schema goes into the file with the data, so the column types come back when
                // the file is read.
                configuration.WriteXml(fileName, System.Data.XmlWriteMode.WriteSchema);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to save " + fileName + ": " + ex.Message, "File Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // The changes are accepted only after the write succeeds. On a failed write, the
            // changes and the old file name are kept.
            configuration.AcceptChanges();
            m_filename = fileName;
            this.Text = CreateTitleBarText(Path.GetFileName(fileName));
            return true;
        }

        private void menuOpen_Click(object sender, EventArgs e)
        {
            // The pending edits in the controls must be pushed before HasChanges, or they would be
            // missed.
            baseStationCntrl.UpdateDataSets();
            beltPackCntrl.UpdateDataSets();
            if (configuration.HasChanges())
            {
                DialogResult result = PromptSaveChanges();
                // Cancel, or Yes followed by a failed save, leaves the current configuration open;
                // No discards the changes.
                if (result == DialogResult.Cancel || (result == DialogResult.Yes && !SaveFile(m_filename)))
                {
                    return;
                }
            }
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The file is read into a separate set first, so a file that fails to read leaves
                // the current configuration untouched.
                Masque1GConfiguration read = new Masque1GConfiguration();
                try
                {
                    read.ReadXml(openFileDialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unable to open " + openFileDialog.FileName + ": " + ex.Message, "File Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Clearing and merging keeps the same dataset instance; the controls are then
                // rebound to show the new rows.
                configuration.Clear();
                configuration.Merge(read);
                configuration.AcceptChanges();
                m_filename = openFileDialog.FileName;
                this.Text = CreateTitleBarText(Path.GetFileName(m_filename));
                baseStationCntrl.SetDataSet = configuration;
                beltPackCntrl.SetDataSet = configuration;
            }
        }

        private void menuSave_Click(object sender, EventArgs e)
        {
            SaveFile(m_filename);
        }

        private void menuSaveAs_Click(object sender, EventArgs e)
        {
            SaveFile(null);
        }

        private void passcodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (PasscodeDlg dlg = new PasscodeDlg(configuration))
            {
                dlg.ShowDialog(this);
            }
        }

        private void frequencyExclsionTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (ExclusionTableDlg dlg = new ExclusionTableDlg(configuration))
            {
                dlg.ShowDialog(this);
            }
        }

        private void MainDisplay_Shown(object sender, EventArgs e)
        {
            AutoSelectPort();
            m_autoSelectTimer.Start();
            m_deviceWatchTimer.Start();
        }

        private void MainDisplay_FormClosing(object sender, FormClosingEventArgs e)
        {
            baseStationCntrl.UpdateDataSets();
            beltPackCntrl.UpdateDataSets();
            if (configuration.HasChanges())
            {
                DialogResult result = PromptSaveChanges();
                if (result == DialogResult.Cancel || (result == DialogResult.Yes && !SaveFile(m_filename)))
                {
                    // Cancelling the close keeps the form open and changes nothing else.
                    e.Cancel = true;
                    return;
                }
            }
            // The timers stop before the unit is closed, so no tick can reopen it during shutdown.
            m_autoSelectTimer.Stop();
            m_deviceWatchTimer.Stop();
            m_mergerTimer.Stop();
            Settings.Default.AutoLog = menuAutoLogging.Checked;
            Settings.Default.Save();
            if (m_logger != null)
            {
                m_logger.Close();
                // With m_logger null, Log writes nothing from here on.
                m_logger = null;
            }
            if (m_usbVendor != null)
            {
                m_usbVendor.Close();
                m_usbVendor = null;
            }
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Writes a sent (transmit) or received message to the log file, when logging.
        /// </summary>
        private void Log(bool transmit, string text)
        {
            if (m_logger != null)
            {
                // The time is on a 24-hour clock with milliseconds.
                m_logger.WriteLine(string.Format("{0:HH:mm:ss.fff} {1} {2}", DateTime.Now, transmit ? "TX" : "RX", text));
            }
        }

        private void UpdateSerialIndicators(bool connected, DeviceType type, string serial)
        {
            statusLabelConnection.Text = connected ? "Connected" : "Not Connected";
            statusLabelType.Text = connected ? (type == DeviceType.Base ? "Base Station" : "Belt Pack") : "";
            statusPortName.Text = connected ? serial : "";
            commandsToolStripMenuItem.Enabled = connected;
            menuUpgradeFirmware.Enabled = connected;
            // Disconnecting only turns controls off; nothing here turns btnProgramBase back on.
            if (!connected)
            {
                btnProgramBase.Enabled = false;
                baseStationStatusCtrl.Connected = false;
                beltPackStatusCtrl.Connected = false;
            }
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// The attached units of the accepted VID/PID pairs, each with its Plug and Play id in the
        /// '#' form that ConfigureUSB and the detach compare take. Never null.
        /// </summary>
        private List<PortInfo> GetMasqueAutoPorts()
        {
            List<PortInfo> ports = new List<PortInfo>();
            try
            {
                // Every Plug and Play entity is listed, and the VID/PID pair is then filtered in
                // code.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("\\\\.\\root\\cimv2", "SELECT * FROM Win32_PnPEntity");
                foreach (ManagementObject entity in searcher.Get())
                {
                    string pnpId = (string)entity["PNPDeviceID"];
                    // Entities without a Plug and Play id are skipped, so VIDPID never sees null.
                    if (pnpId == null)
                    {
                        continue;
                    }
                    string vidPid = VIDPID(pnpId).ToUpperInvariant();
                    // Each device type has two accepted pairs; any other pair is skipped.
                    if (vidPid == "09251456" || vidPid == "26A60010")
                    {
                        // The '\' separators become '#', which is the form that ConfigureUSB and
                        // the detach compare take.
                        ports.Add(new PortInfo(DeviceType.Base, SerialNumber(pnpId), "", pnpId.Replace('\\', '#')));
                    }
                    else if (vidPid == "09251457" || vidPid == "26A60011")
                    {
                        ports.Add(new PortInfo(DeviceType.BeltPack, SerialNumber(pnpId), "", pnpId.Replace('\\', '#')));
                    }
                }
            }
            catch
            {
            }
            // Any WMI failure is swallowed, so this may return an empty or partial list, and a
            // failed look can read as a detach.
            return ports;
        }

        /// <summary>
        /// Reports units that were attached or detached since the last look, and opens the first
        /// one attached while no unit is open.
        /// </summary>
        private void AutoSelectPort()
        {
            List<PortInfo> present = GetMasqueAutoPorts();
            // The loop runs over a copy, so m_ports may change inside AutoConfigUSB without
            // breaking it.
            foreach (PortInfo port in m_ports.ToArray())
            {
                // Both sides hold ids in the '#' form, so they compare directly.
                if (!present.Exists(p => p.PlugAndPlayId == port.PlugAndPlayId))
                {
                    // AutoConfigUSB takes the id in the '\' form that WMI reports, so the '#' form
                    // is turned back.
                    AutoConfigUSB(false, port.PlugAndPlayId.Replace('#', '\\'), port.SerialNumber);
                }
            }
            foreach (PortInfo port in present)
            {
                // With nothing open, every present unit is offered; otherwise only units that
                // FindPortPNPIDIndex does not already list are offered.
                if (m_usbVendor == null || FindPortPNPIDIndex(port.PlugAndPlayId) == -1)
                {
                    AutoConfigUSB(true, port.PlugAndPlayId.Replace('#', '\\'), port.SerialNumber);
                }
            }
        }

        /// <summary>
        /// Opens the unit whose Plug and Play id ('#' form) is given, closing any open one.
        /// </summary>
        private bool ConfigureUSB(string plugAndPlayId)
        {
            // Any open unit is closed first, so at most one VendorUSB exists at a time. If the
            // open fails, m_usbVendor stays null.
            if (m_usbVendor != null)
            {
                m_usbVendor.Close();
                m_usbVendor = null;
            }
            try
            {
                // The device path is the Win32 "\\?\" prefix followed by the id in lower case.
                m_usbVendor = new VendorUSB("\\\\?\\" + plugAndPlayId.ToLowerInvariant(), plugAndPlayId);
            }
            catch (Exception)
            {
                return false;
            }
            // The handlers are attached only once the open has succeeded.
            m_usbVendor.RxDataEvent += new USBConnection.RxDataDelegate(UsbVendor_RxDataEvent);
            m_usbVendor.TxEvent += new USBConnection.TxEventDelegate(UsbVendor_TxEvent);
            return true;
        }

        private void MergerTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so each Start gives exactly one tick. The branches are
            // tested in order: a finished base merge, then a finished belt merge, then a new belt
            // id request, then a timeout.
            m_mergerTimer.Stop();
            if (m_baseMergeInfo != null)
            {
                m_baseMergeInfo = null;
                uploadToolStripMenuItem.Enabled = true;
                baseStationCntrl.SetDataSet = configuration;
                // Rebinding makes both controls show what the merge wrote into the configuration.
                beltPackCntrl.SetDataSet = configuration;
            }
            else if (m_beltMergeInfo != null)
            {
                m_beltMergeInfo = null;
                m_beltUploadState = BeltPackUploadState.Idle;
                uploadToolStripMenuItem.Enabled = true;
                beltPackCntrl.SetDataSet = configuration;
            }
            else if (m_beltUploadState == BeltPackUploadState.Idle)
            {
                // Asking for the belt id moves the upload on; if no id comes back before the next
                // tick, the last branch resets the state.
                RequestBeltPackIdForUpdate();
            }
            else
            {
                // No belt pack id came back in time.
                m_beltUploadState = BeltPackUploadState.Idle;
            }
        }

        //---------------------------------------------------------------------
        // Receive path: frames arrive on a pool thread and are handled on the UI thread.
        private void UsbVendor_RxDataEvent(byte[] message)
        {
            // The frame must hold at least two bytes, because its first two are read as the
            // message id in machine byte order. Ids 254 and 255 are dropped here and never reach
            // the UI thread, the log or the merge objects.
            ushort id = BitConverter.ToUInt16(message, 0);
            // The IsDisposed test matters because frames can still arrive while the form closes,
            // and BeginInvoke on a disposed form throws.
            if (id == 254 || id == 255 || this.IsDisposed)
            {
                return;
            }
            // BeginInvoke queues the frame and returns, so the pool thread is never held up by the
            // handlers. Frames are then handled one at a time, in arrival order, on the UI thread.
            this.BeginInvoke(new USBConnection.RxDataDelegate(ProcessReceivedMessage), new object[] { message });
        }

        // The end of a belt pack's programming is the acknowledgement of SettingProgrammingComplete.
        private void UsbVendor_TxEvent(USBConnection.TxStatus status, ushort messageId)
        {
            // Only the acknowledgement of message 1279 is acted on; every other sent message's
            // status is ignored here.
            if (messageId == 1279 && !this.IsDisposed)
            {
                // m_handlerData is read when this delegate runs on the UI thread, not when the
                // event was raised.
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    if (m_beltPackDlg != null)
                    {
                        // ACK counts as a successful programming; every other status counts as a
                        // failure.
                        m_beltPackDlg.ProgrammComplete(m_handlerData, status == USBConnection.TxStatus.ACK);
                    }
                }));
            }
        }

        // Ids of the messages a unit sends unasked.
        private const ushort RSSIStatusId = 1408;
        private const ushort BeltPackBatteryId = 1409;
        private const ushort BeltPackBatteryReportId = 1410;
        private const ushort DiagnosticMessageId = 1411;
        private const ushort DiagnosticDebugMessageId = 1412;
        private const ushort AppFirmwareProgrammingErrorId = 1413;

        /// <summary>
        /// Turns a received frame into the response its id names, logs it and hands it on.
        /// </summary>
        private void ProcessReceivedMessage(byte[] frame)
        {
            // Both merge objects see every frame first, including frames whose id CreateResponse
            // does not know.
            if (m_baseMergeInfo != null)
            {
                m_baseMergeInfo.UpdateDataSet(frame);
            }
            if (m_beltMergeInfo != null)
            {
                m_beltMergeInfo.UpdateDataSet(frame);
            }
            MasqueRxMessage response = CreateResponse(frame);
            if (response == null)
            {
                // An unknown id is logged in four hex digits, so 1280 logs as "0x0500 - Unknown
                // message".
                Log(false, string.Format("0x{0:X4} - Unknown message", BitConverter.ToUInt16(frame, 0)));
                return;
            }
            Log(false, response.ToString());
            // This is boxed once and passed to every handler; it is -1 until something sets
            // m_handlerData.
            object data = m_handlerData;
            // An id with no case here is only logged, except for the firmware ids that the second
            // switch passes on.
            switch (response.MessageId)
            {
                case 1281:
                    if (m_handler != null) m_handler.ProcessRFModuleResponse(m_numOfTxs, m_numOfRxs, (FrequencySettingResponse)response, data);
                    break;
                case 1282:
                    ProcessCompositeReponse((CompositeFirmwareResponse)response);
                    break;
                case 1283:
                    ProcessuCResponse((microControllerFirmwareResponse)response);
                    break;
                case 1285:
                    ProcessDSPVersion((DSPFirmwareResponse)response);
                    break;
                case 1287:
                    ProcessFPGAResponse((FPGAFirmwareResponse)response);
                    break;
                case 1288:
                    // The two requests after this read m_numOfTxs and m_numOfRxs, so they must
                    // stay after ProcessDeviceType.
                    ProcessDeviceType((DeviceTypeResponse)response);
                    RequestVersions();
                    // One RF module settings request covers every transmitter and receiver; a unit
                    // with 2 and 6 asks for 8.
                    RequestRFModuleSettings(m_numOfTxs + m_numOfRxs);
                    break;
                case 1290:
                    if (m_handler != null) m_handler.SetMicHeadphoneSettings((HeadsetResponse)response, data);
                    break;
                case 1292:
                    if (m_handler != null) m_handler.SetCurrentLCDLEDSettings((LCDLEDSettingsResponse)response, data);
                    break;
                case 1295:
                    if (m_handler != null) m_handler.SetCurrentIntercomAuxSettings((IntercomAuxSettingsResponse)response, data);
                    break;
                case 1297:
                    if (m_handler != null) m_handler.SetCurrentPasscodeSettings((PasswordSettingResponse)response, data);
                    break;
                case 1299:
                    if (m_handler != null) m_handler.SetCurrentBaseStationMode((BaseStationModeResponse)response, data);
                    break;
                case 1300:
                    if (m_handler != null) m_handler.RFModulesStatus((RFModulesLockStatus)response, data);
                    break;
                case 1308:
                    ProcessExecutingFirmware((ExecutingFirmwareResponse)response);
                    break;
                case 1314:
                    if (m_handler != null) m_handler.SetCurrentBaseStationSettings((BaseStationGainResponse)response, data);
                    break;
                case 1316:
                    if (m_handler != null) m_handler.SetAntennaCouplingMode((TxAntennaCouplingModeResponse)response, data);
                    break;
                case 1318:
                    if (m_handler != null) m_handler.SetBeltChannelLabelOrId((BeltChannelLabelOrIdResponse)response, data);
                    // A 1318 reply goes both to the handler and to the upload id check, which
                    // ignores it unless a belt id was asked for.
                    ProcessBeltIdForUpdate((BeltChannelLabelOrIdResponse)response);
                    break;
                case 1320:
                    if (m_handler != null) m_handler.SetBeltTxMode((BeltTxModeResponse)response, data);
                    break;
                case 1338:
                    if (m_handler != null) m_handler.SetBeltSoftKeyButton((BeltSoftKeyButtonResponse)response, data);
                    break;
                case 1340:
                    if (m_handler != null) m_handler.SetBeltMasterVolumeOptions((BeltVolumeOptionsResponse)response, data);
                    break;
                case 1342:
                    if (m_handler != null) m_handler.SetBeltCannedLabels((BeltCannedLabelResponse)response, data);
                    break;
                case 1349:
                    ProcessTxAntennaDACResponse((BeltPackTxAntennaDACResponse)response);
                    break;
                case 1350:
                    ProcessRxAntennaPotsResponse((BeltPackRxAntennaPotsResponse)response);
                    break;
                case 1354:
                    if (m_handler != null) m_handler.ButtonOptions((BeltPackButtonOptionsResponse)response, data);
                    break;
                case 1355:
                    if (m_handler != null) m_handler.BatteryStates((BatteryStatuses)response, data);
                    break;
                case 1376:
                    if (m_handler != null) m_handler.BatteryType((BeltPackBatteryInfoResponse)response, data);
                    break;
                case 1382:
                    if (m_handler != null) m_handler.ProcessBaseSoftKeyAssignmentResponse((BaseSoftKeyAssignmentResponse)response);
                    break;
                case 1383:
                    m_hardwareVersion = ((HardwareVersionResponse)response).Version;
                    break;
                case 1363:
                    // This dialog parses the raw frame itself; the parsed response is only used
                    // for logging.
                    if (m_epldTestDlg != null) m_epldTestDlg.ProcessMessage(frame);
                    break;
                case 1364:
                    if (m_diagCounterDlg != null) m_diagCounterDlg.UpdateDiagCounter((DiagCounterResponse)response);
                    break;
                case 1378:
                    if (m_fpgaTestDlg != null) m_fpgaTestDlg.UpdateRouting((FPGATestRoutingResponse)response);
                    break;
                case 1351:
                    // Both dialogs get every 1351 reply while they exist, whichever one asked for
                    // it.
                    if (tableDownloadDlg != null) tableDownloadDlg.ProcessResponse((BeltPackDownloadTableResponse)response);
                    if (m_baseConfigDlg != null) m_baseConfigDlg.ProcessResponse((BeltPackDownloadTableResponse)response);
                    break;
                case 1284:
                    if (serialNumberDlg != null) serialNumberDlg.ProcessResponse((DeviceSerialNumberResponse)response);
                    break;
                case 1352:
                    if (serialNumberDlg != null) serialNumberDlg.ProcessResponse((DownloadSerialNumResponse)response);
                    break;
                case 1356:
                    if (m_adjustOscDlg != null) m_adjustOscDlg.ProcessResponse((AdjustBaseStationOscillatorResponse)response);
                    break;
                case 1366:
                    if (m_txPowerDlg != null) m_txPowerDlg.ProcessResponse((TxPowerDACValueResponse)response);
                    break;
                case 1377:
                    if (m_adjustCostasLoopDlg != null) m_adjustCostasLoopDlg.ProcessResponse((AdjustRcvrCostasLoopDigiPotResponse)response);
                    break;
                case RSSIStatusId:
                    if (m_handler != null) m_handler.RSSIStatus((RSSIStatus)response, data);
                    break;
                case BeltPackBatteryId:
                    if (m_handler != null) m_handler.BatteryStatus((BeltPackBatteryResponse)response, data);
                    break;
                case DiagnosticMessageId:
                case DiagnosticDebugMessageId:
                // These three are shown as text only; no handler sees them.
                case BeltPackBatteryReportId:
                    m_diagDlg.DisplayDiagnosticMessage(response.ToString());
                    break;
            }
            // The firmware download dialog takes the replies of the transfer it drives.
            if (m_downFirmwareDlg != null && !m_downFirmwareDlg.IsDisposed)
            {
                switch (response.MessageId)
                {
                    case 1282: case 1302: case 1303: case 1304: case 1309: case 1310:
                    case 1357: case 1360: case 1361: case 1383:
                        m_downFirmwareDlg.RecievedFirmwareMessage(response);
                        break;
                }
            }
        }

        // The versions are asked for once the device type, and so the module counts, are known.
        private void RequestVersions()
        {
            RequestuCFirmware();
            RequestCompositeFirmwareVersion();
            RequestFPGAFirmware();
            for (int i = 0; i < m_numOfTxs; i++)
            {
                RequestDSPTxFirmware(i);
            }
            for (int i = 0; i < m_numOfRxs; i++)
            {
                RequestDSPRxFirmware(i);
            }
        }

        /// <summary>
        /// The belt pack's id, asked for at the start of an upload, picks the configuration row the
        /// upload goes to: the row with that id when uploads are automatic, else the one the user
        /// chooses.
        /// </summary>
        private void ProcessBeltIdForUpdate(BeltChannelLabelOrIdResponse response)
        {
            // Replies that carry a label rather than the belt id are ignored, and so is any reply
            // that comes when no belt id was asked for.
            if (m_beltUploadState != BeltPackUploadState.RequestedBeltId || response.Id != BeltChannelLabelOrIdResponse.LabelId.BeltId)
            {
                return;
            }
            // The timer is stopped so that it does not also treat this upload as timed out.
            m_mergerTimer.Stop();
            int row = -1;
            // The loop does not stop at the first match, so when two rows share the id the last
            // one is used.
            for (int i = 0; i < configuration.BeltPackTable.Count; i++)
            {
                if (configuration.BeltPackTable[i].BeltPackId == response.Label)
                {
                    row = i;
                }
            }
            // Only Auto mode with a matching row merges without asking. A missing row, or any
            // other mode but Never, brings up the dialog.
            if (row >= 0 && m_beltUploadMode == UploadSettingsDlg.UploadMode.Auto)
            {
                StartBeltStationMerge(row, response.Label);
                return;
            }
            // The state goes back to Idle before the modal dialog, and stays Idle if the user
            // cancels.
            m_beltUploadState = BeltPackUploadState.Idle;
            // With an empty belt pack table there is no row to choose, so no dialog is shown.
            if (m_beltUploadMode != UploadSettingsDlg.UploadMode.Never && configuration.BeltPackTable.Count > 0)
            {
                using (BeltPackUploadDlg dlg = new BeltPackUploadDlg(response.Label, configuration))
                {
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        StartBeltStationMerge(dlg.BeltPackIndex, dlg.BeltPackId);
                    }
                }
            }
        }

        /// <summary>
        /// Asks the belt pack for the settings an upload merges into the configuration.
        /// </summary>
        private void RequestBeltConfiguration(int index)
        {
            // One request covers all transmitters and receivers, the same count used after the
            // device type reply.
            RequestRFModuleSettings(m_numOfTxs + m_numOfRxs);
            RequestBeltTxMode();
            RequestBeltLabelsBeltId();
            RequestBeltCannedLabels();
            RequestMicHeadsetSettings();
            RequestUI();
            RequestBeltPackButtonOptions();
            RequestPasscode();
            RequestBeltMasterVolume();
            RequestBeltSoftKeys();
            RequestBeltBatteryType();
        }

        private MasqueRxMessage CreateResponse(byte[] f)
        {
            switch (BitConverter.ToUInt16(f, 0))
            {
                // This parser and the ones for 1363 and 1408 decode by m_deviceType. A frame that
                // arrives before the device type reply is read with whatever type is held at that
                // moment.
                case 1281: return new FrequencySettingResponse(m_deviceType, f);
                // Ids 1282 and 1360 share one parser.
                case 1282: case 1360: return new CompositeFirmwareResponse(f);
                case 1283: return new microControllerFirmwareResponse(f);
                case 1284: return new DeviceSerialNumberResponse(f);
                case 1285: return new DSPFirmwareResponse(f);
                case 1287: return new FPGAFirmwareResponse(f);
                case 1288: return new DeviceTypeResponse(f);
                case 1290: return new HeadsetResponse(f);
                case 1292: return new LCDLEDSettingsResponse(f);
                case 1295: return new IntercomAuxSettingsResponse(f);
                case 1297: return new PasswordSettingResponse(f);
                case 1299: return new BaseStationModeResponse(f);
                case 1300: return new RFModulesLockStatus(f);
                case 1302: return new StartImageTransferResponse(f);
                case 1303: return new ImageReceivedResponse(f);
                case 1304: return new ImageDownloadCompleteResponse(f);
                case 1306: return new RebootSystemResponse(f);
                case 1308: return new ExecutingFirmwareResponse(f);
                case 1309: return new AppFirmwareProgrammingResponse(f);
                case 1310: return new AppFirmwareIntelHexInfoResponse(f);
                case 1314: return new BaseStationGainResponse(f);
                case 1316: return new TxAntennaCouplingModeResponse(f);
                case 1318: return new BeltChannelLabelOrIdResponse(f);
                case 1320: return new BeltTxModeResponse(f);
                case 1338: return new BeltSoftKeyButtonResponse(f);
                case 1340: return new BeltVolumeOptionsResponse(f);
                case 1342: return new BeltCannedLabelResponse(f);
                case 1349: return new BeltPackTxAntennaDACResponse(f);
                case 1350: return new BeltPackRxAntennaPotsResponse(f);
                case 1351: return new BeltPackDownloadTableResponse(f);
                case 1352: return new DownloadSerialNumResponse(f);
                case 1354: return new BeltPackButtonOptionsResponse(f);
                case 1355: return new BatteryStatuses(f);
                case 1356: return new AdjustBaseStationOscillatorResponse(f);
                case 1357: return new CurrentImagesDownloadingStatus(f);
                case 1361: return new BootloaderInstalledResponse(f);
                case 1363: return new RFEPLDSettingResponse(m_deviceType, f);
                case 1364: return new DiagCounterResponse(f);
                case 1366: return new TxPowerDACValueResponse(f);
                case 1376: return new BeltPackBatteryInfoResponse(f);
                case 1377: return new AdjustRcvrCostasLoopDigiPotResponse(f);
                case 1378: return new FPGATestRoutingResponse(f);
                case 1382: return new BaseSoftKeyAssignmentResponse(f);
                case 1383: return new HardwareVersionResponse(f);
                case RSSIStatusId: return new RSSIStatus(f, m_deviceType);
                case BeltPackBatteryId: return new BeltPackBatteryResponse(f);
                case BeltPackBatteryReportId: return new BeltPackBatteryReport(f);
                case DiagnosticMessageId: return new DiagnosticMessage(f);
                case DiagnosticDebugMessageId: return new DiagnosticDebugMessage(f);
                case AppFirmwareProgrammingErrorId: return new AppFirmwareProgrammingError(f);
            }
            // A null return means an unknown id; ProcessReceivedMessage logs it and drops the
            // frame.
            return null;
        }
    }
}
