/*
 * Part of the main form that gives context help for the menu bar, opens the hardware test and
 * diagnostic dialogs, starts a new configuration, maps Ctrl shortcuts to tabs, and starts
 * uploading settings from a connected base station or belt pack into the open configuration. Each
 * test dialog is held in a member field while it is shown, its send event is routed to
 * SendMessageEvent, and the field is cleared once the dialog closes. Uploads share m_mergerTimer
 * and the merge-info fields. For a belt pack, m_beltUploadState moves from Idle to RequestedBeltId
 * when the belt id is requested, and to Updating when the merge starts.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Management;

using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using DirectTune;
using PriveTo;

using UV_1G.Properties;


//****************************************************************************
//****************************************************************************
        namespace UV_1G
//****************************************************************************
//****************************************************************************
{
//****************************************************************************
//****************************************************************************
//****************************************************************************
public partial class MainDisplay : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Steps of a belt pack upload. Idle must hold before the Upload command starts a new belt pack
    /// merge.
    /// </summary>
    private enum BeltPackUploadState
    {
        Idle,
        /// <summary>
        /// Not assigned anywhere in this part of the class.
        /// </summary>
        FirstConnection,
        /// <summary>
        /// Set by RequestBeltPackIdForUpdate after the belt id request is sent.
        /// </summary>
        RequestedBeltId,
        /// <summary>
        /// Set by StartBeltStationMerge once the configuration request is under way.
        /// </summary>
        Updating,
    }

    //========================================================================
    //========================================================================
    //====                                                                ====
    //========================================================================
    //========================================================================
    private bool ProcessHelpMenu()
    {
        // Becomes true once a help topic is shown or a click is to be swallowed, and later checks
        // are skipped once it is set.
        bool   cancelCommand = false;

        // The mouse position is taken in menu strip coordinates so it can be tested against the
        // bounds of the top-level menu headers.
        Point mousePosition = menuStrip1.PointToClient(Control.MousePosition);
        if (fileToolStripMenuItem.Bounds.Contains(mousePosition))
        {
            ShowHelp.Show(this,ShowHelp.Commands.menuFileHead);
            cancelCommand = true;
        }
        else if (uSBToolStripMenuItem.Bounds.Contains(mousePosition))
        {
            ShowHelp.Show(this,ShowHelp.Commands.menuUsbHead);
            cancelCommand = true;
        }
        else if (menuLogging.Bounds.Contains(mousePosition))
        {
            ShowHelp.Show(this,ShowHelp.Commands.menuLogging);
            cancelCommand = true;
        }
        else if (configureToolStripMenuItem.Bounds.Contains(mousePosition))
        {
            ShowHelp.Show(this,ShowHelp.Commands.menuConfigureHead);
            cancelCommand = true;
        }
        else if (helpToolStripMenuItem.Bounds.Contains(mousePosition))
        {
            ShowHelp.Show(this,ShowHelp.Commands.menuHelpHead);
            cancelCommand = true;
        }

        // Items on an open drop-down are tested only if no header matched, using the drop-down's
        // own coordinates because item bounds are relative to it.
        if (!cancelCommand && fileToolStripMenuItem.DropDown.Visible)
        {
            mousePosition = fileToolStripMenuItem.DropDown.PointToClient(Control.MousePosition);
            if (menuNew.Bounds.Contains(mousePosition))
            {
                ShowHelp.Show(this,ShowHelp.Commands.menuFileNew);
                cancelCommand = true;
            }
            else if (menuSave.Bounds.Contains(mousePosition))
            {
                ShowHelp.Show(this,ShowHelp.Commands.menuFileOpen);
                cancelCommand = true;
            }
            else if (menuSaveAs.Bounds.Contains(mousePosition))
            {
                ShowHelp.Show(this,ShowHelp.Commands.menuFileSaveAs);
                cancelCommand = true;
            }
            else if (menuImportFreqs.Bounds.Contains(mousePosition))
            {
                ShowHelp.Show(this,ShowHelp.Commands.menuFileImport);
                cancelCommand = true;
            }
            else if (menuExportFreqs.Bounds.Contains(mousePosition))
            {
                ShowHelp.Show(this,ShowHelp.Commands.menuFileExport);
                cancelCommand = true;
            }
            else if (menuExit.Bounds.Contains(mousePosition))
            {
                // Exit has no help topic, but it is still marked handled so that help mode does
                // not run the command.
                cancelCommand = true;
            }
        }
        if (!cancelCommand && uSBToolStripMenuItem.DropDown.Visible)
        {
            mousePosition = uSBToolStripMenuItem.DropDown.PointToClient(Control.MousePosition);
            if (selectToolStripMenuItem.Bounds.Contains(mousePosition))
            {
                ShowHelp.Show(this,ShowHelp.Commands.menuUsbPackSelect);
                cancelCommand = true;
            }
        }
        if (!cancelCommand && menuLogging.DropDown.Visible)
        {
            mousePosition = menuLogging.DropDown.PointToClient(Control.MousePosition);
            if (menuStartLogging.Bounds.Contains(mousePosition))
            {
                // One item is both the start and the stop command, so its current text picks the
                // topic. Any text other than "Start Logging" shows the stop topic.
                if (menuStartLogging.Text == "Start Logging")
                {
                    ShowHelp.Show(this,ShowHelp.Commands.menuLoggingStart);
                }
                else
                {
                    ShowHelp.Show(this,ShowHelp.Commands.menuLoggingStop);
                }
                cancelCommand = true;
            }
            else if (menuAutoLogging.Bounds.Contains(mousePosition))
            {
                ShowHelp.Show(this,ShowHelp.Commands.menuLoggingAutoStart);
                cancelCommand = true;
            }
            else if (menuShowDiagnosticWindow.Bounds.Contains(mousePosition))
            {
                ShowHelp.Show(this,ShowHelp.Commands.menuLoggingShowDiagnostics);
                cancelCommand = true;
            }
        }

        if (!cancelCommand && configureToolStripMenuItem.DropDown.Visible)
        {
            mousePosition = configureToolStripMenuItem.DropDown.PointToClient(Control.MousePosition);
            if (passcodeToolStripMenuItem.Bounds.Contains(mousePosition))
            {
                ShowHelp.Show(this,ShowHelp.Commands.menuConfigurePasscode);
                cancelCommand = true;
            }
            else if (frequencyExclsionTableToolStripMenuItem.Bounds.Contains(mousePosition))
            {
                ShowHelp.Show(this,ShowHelp.Commands.menuConfigureExclusion);
                cancelCommand = true;
            }
            else if (menuUpgradeFirmware.Bounds.Contains(mousePosition))
            {
                ShowHelp.Show(this,ShowHelp.Commands.menuConfigureUpgrade);
                cancelCommand = true;
            }
            else if (uploadSettingsToolStripMenuItem.Bounds.Contains(mousePosition))
            {
                ShowHelp.Show(this,ShowHelp.Commands.menuConfigureUploadSettings);
                cancelCommand = true;
            }
        }
        if (!cancelCommand && helpToolStripMenuItem.DropDown.Visible)
        {
            mousePosition = helpToolStripMenuItem.DropDown.PointToClient(Control.MousePosition);
            if (contentsToolStripMenuItem.Bounds.Contains(mousePosition))
            {
                ShowHelp.Show(this,ShowHelp.Commands.menuHelpContents);
                cancelCommand = true;
            }
            else if (indexToolStripMenuItem.Bounds.Contains(mousePosition))
            {
                ShowHelp.Show(this,ShowHelp.Commands.menuHelpIndex);
                cancelCommand = true;
            }
            else if (searchToolStripMenuItem.Bounds.Contains(mousePosition))
            {
                ShowHelp.Show(this,ShowHelp.Commands.menuHelpSearch);
                cancelCommand = true;
            }
            else if (aboutToolStripMenuItem.Bounds.Contains(mousePosition))
            {
                // About also has no topic and is swallowed in the same way as Exit.
                cancelCommand = true;
            }
        }
        // The Commands drop-down is checked last and has one help entry, for Upload.
        if (!cancelCommand && commandsToolStripMenuItem.DropDown.Visible)
        {
            mousePosition = commandsToolStripMenuItem.DropDown.PointToClient(Control.MousePosition);
            if (uploadToolStripMenuItem.Bounds.Contains(mousePosition))
            {
                ShowHelp.Show(this, ShowHelp.Commands.menuCommandUpload);
                cancelCommand = true;
            }
        }

        // True means the pointer was over a known menu item, so the caller should not go on to
        // handle it as an ordinary click.
        return cancelCommand;
    }
    //========================================================================
    //========================================================================
    private void MainDisplay_HelpRequested( object sender, HelpEventArgs hlpevent )
    {
        // Setting Handled to the result of ProcessHelp stops the help request from bubbling to
        // parent controls only when a topic was dealt with.
        bool cancelCommand = ProcessHelp();

        hlpevent.Handled = cancelCommand;
    }
    //========================================================================
    //========================================================================
    protected Control GetFocusControl()
    {
        Control ctrl = null;

        // GetFocus returns a native window handle. Control.FromHandle gives null when that handle
        // does not belong to a WinForms control, so callers must allow for null.
        IntPtr handle = GetFocus();
        if (handle != IntPtr.Zero) ctrl = Control.FromHandle(handle);

        return ctrl;
    }
    //========================================================================
    //====                                                                ====
    //========================================================================
    private void testNewBaseRxToolStripMenuItem_Click(object sender, EventArgs e)
    {
        using (DirectTuneBaseRx1GDlg dlg = new DirectTuneBaseRx1GDlg(2,1))
        {
            dlg.ShowDialog();
        }
        
    }
    //========================================================================
    //========================================================================
    private void testEPLDMenu_Click(object sender, EventArgs e)
    {
        // The device type picks the base or belt EPLD dialog. Both are stored in the same field
        // and expose the EPLDTestDlg send event, so the wiring is the same.
        if (m_deviceType == DeviceType.Base)
        {
            using (m_epldTestDlg = new BaseEPLDTestDlg())
            {
                m_epldTestDlg.SendFirmwareMessageEvent += new EPLDTestDlg.SendFirmwareMessageDelegate(SendMessageEvent);
                m_epldTestDlg.ShowDialog();
                // Removing a new delegate instance works because delegates compare equal when they
                // have the same target and method.
                m_epldTestDlg.SendFirmwareMessageEvent -= new EPLDTestDlg.SendFirmwareMessageDelegate(SendMessageEvent);
            }
        }
        else
        {
            using (m_epldTestDlg = new BeltEPLDTestDlg())
            {
                m_epldTestDlg.SendFirmwareMessageEvent += new EPLDTestDlg.SendFirmwareMessageDelegate(SendMessageEvent);
                m_epldTestDlg.ShowDialog();
                m_epldTestDlg.SendFirmwareMessageEvent -= new EPLDTestDlg.SendFirmwareMessageDelegate(SendMessageEvent);
            }
        }
        // Cleared after the using block has disposed the dialog, so the field does not keep
        // pointing at a disposed form.
        m_epldTestDlg = null;
    }
    //========================================================================
    //====                                                                ====
    //========================================================================
    private void viewCountersToolStripMenuItem_Click(object sender, EventArgs e)
    {
        using (m_diagCounterDlg = new DiagCountersDlg())
        {
            m_diagCounterDlg.SendFirmwareMessageEvent += new DiagCountersDlg.SendFirmwareMessageDelegate(SendMessageEvent);
            m_diagCounterDlg.ShowDialog();
            // Nulling the field inside the using block does not stop disposal, because using
            // disposes the instance it captured at the start.
            m_diagCounterDlg = null;
        }
    }
    //========================================================================
    //====                                                                ====
    //========================================================================
    private void menuTxPower_Click(object sender, EventArgs e)
    {
        ToolStripMenuItem  item = (ToolStripMenuItem)sender;
        // The menu item's Tag must be a numeric string in the byte range. For example, a Tag of
        // "3" gives txPower 3. A null, non-numeric or out-of-range Tag makes byte.Parse throw.
        byte               txPower = byte.Parse((string)item.Tag);

        using (m_txPowerDlg = new TxPowerDlg(m_deviceType, txPower))
        {
            m_txPowerDlg.SendFirmwareMessageEvent += new TxPowerDlg.SendFirmwareMessageDelegate(SendMessageEvent);
            m_txPowerDlg.ShowDialog();
            // As with the counters dialog, the using block still disposes the dialog after the
            // field is cleared.
            m_txPowerDlg = null;
        }
    }
    //========================================================================
    //====                                                                ====
    //========================================================================
    private void testRoutingToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The FPGA test dialog sends through SendMessageEvent while it is open, and it is
        // unsubscribed before disposal.
        using (m_fpgaTestDlg = new FPGATestDlg())
        {
            m_fpgaTestDlg.SendMessageEvent += new FPGATestDlg.SendMessageDelegate(SendMessageEvent);
            m_fpgaTestDlg.ShowDialog();
            m_fpgaTestDlg.SendMessageEvent -= new FPGATestDlg.SendMessageDelegate(SendMessageEvent);
        }
        m_fpgaTestDlg = null;
    }
    //========================================================================
    //====                                                                ====
    //========================================================================
    private void enableBatteryReportingToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The check mark is toggled here rather than automatically. The new state is then sent, so
        // an unchecked item becomes checked and sends BeltPackEnableBatteryReporting(true).
        if (enableBatteryReportingToolStripMenuItem.Checked)
        {
            enableBatteryReportingToolStripMenuItem.Checked = false;
        }
        else
        {
            enableBatteryReportingToolStripMenuItem.Checked = true;
        }

        SendMessageEvent(new BeltPackEnableBatteryReporting(enableBatteryReportingToolStripMenuItem.Checked));
    }
    //========================================================================
    //====                                                                ====
    //========================================================================
    private void menuNew_Click(object sender, EventArgs e)
    {
        bool saveSucceeded = true;
        bool cancelOperation = false;

        // Get any current changes in the DataSets.
        baseStationCntrl.UpdateDataSets();
        // Edits still held in the two controls are pushed into the DataSets first, so HasChanges
        // also sees changes that have not been committed yet.
        beltPackCntrl.UpdateDataSets();

        // Ask to Save the File if it was changed.
        if (configuration.HasChanges())
        {
            // Yes saves first, No goes on and drops the changes, and Cancel stops.
            DialogResult result = PromptSaveChanges();
            if (result == DialogResult.Yes)
            {
                saveSucceeded = SaveFile(m_filename);
            }

            // A failed save stops the new configuration from replacing the unsaved data.
            if (result == DialogResult.Cancel || !saveSucceeded)
            {
                cancelOperation = true;
            }
        }

        if (!cancelOperation)
        {
            // A fresh configuration is built and both controls are pointed at it again so they
            // show the new data.
            NewConfiguration();
            baseStationCntrl.SetDataSet = configuration;
            beltPackCntrl.SetDataSet = configuration;
            // Reset the Title
            this.Text = CreateTitleBarText("New");
            // With no filename, the configuration is treated as untitled.
            m_filename = null;

            // Accepting changes makes the fresh configuration count as unmodified, so a following
            // New or exit does not ask to save it.
            configuration.AcceptChanges();
        }
            
    }
    //========================================================================
    //====                                                                ====
    //========================================================================
    private void testCMX994RegistersToolStripMenuItem_Click(object sender, EventArgs e)
    {
        using (CMX994TestRegisters ctrl = new CMX994TestRegisters())
        {
            ctrl.ShowDialog();
        }
    }
    //========================================================================
    //====                                                                ====
    //========================================================================
    private void testNewBeltRxToolStripMenuItem_Click(object sender, EventArgs e)
    {
        using (DirectTuneBaseCMX994Rx1GDlg dlg = new DirectTuneBaseCMX994Rx1GDlg(2,1))
        {
            dlg.ShowDialog();
        }
    }
    //========================================================================
    //====                                                                ====
    //========================================================================
    private void AdjustCostasLoop_Clicked(object sender, EventArgs e)
    {
        ToolStripItem  item = (ToolStripItem)sender;
        // As with the Tx power items, the receiver id comes from a numeric string Tag. A Tag of
        // "2" gives rxId 2, and a bad Tag makes byte.Parse throw.
        byte           rxId = byte.Parse((string)item.Tag);

        using (m_adjustCostasLoopDlg = new AdjustCostasLoopDlg(rxId))
        {
            m_adjustCostasLoopDlg.SendMessageEvent += new AdjustCostasLoopDlg.SendMessageDelegate(SendMessageEvent);
            m_adjustCostasLoopDlg.ShowDialog();
        }
        // Cleared after the using block has disposed the dialog.
        m_adjustCostasLoopDlg = null;
    }

    //========================================================================
    //====                                                                ====
    //========================================================================
    //****************************************************************************
    private void baseStationCntrl_Load(object sender, EventArgs e)
    {
        
    }
    //========================================================================
    //====                                                                ====
    //========================================================================
    //****************************************************************************
    private void beltPackCntrl_Load(object sender, EventArgs e)
    {

    }
    //========================================================================
    //====                                                                ====
    //========================================================================
    //****************************************************************************
    private void MainDisplay_Resize(object sender, EventArgs e)
    {
        // Inserting the status control waits until the window is not minimized. The flag is
        // cleared so the insert happens only once for each request.
        if (m_insertControl && WindowState != FormWindowState.Minimized)
        {
            InsertBaseOrBeltStatusControl(m_deviceType);
            m_insertControl = false;
        }

    }
    //========================================================================
    //====                                                                ====
    //========================================================================
    //****************************************************************************
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        int tabCount = tabControl1.TabPages.Count;
        bool commandProcessed = false;

        // Only Ctrl combinations are mapped here. The key code is masked out so the modifier bits
        // do not affect the comparisons.
        if ((keyData & Keys.Control) == Keys.Control)
        {
            Keys keyCode = keyData & Keys.KeyCode;
            // Writes each Ctrl key combination to the console.
            Console.WriteLine(keyData.ToString());
            // Ctrl+C selects the first tab only when there are three tabs. With any other count it
            // goes to the base handler, so ordinary copy still works.
            if (keyCode == Keys.C  &&  tabCount == 3)
            {       // Ctrl+C
                tabControl1.SelectedIndex = 0;
                commandProcessed = true;
            }
            else if (keyCode == Keys.B)
            {       // Ctrl+B
                // Ctrl+B and Ctrl+P count from the end of the tabs. With 3 tabs, B selects index 1
                // and P selects index 2. With 2 tabs, they select 0 and 1.
                tabControl1.SelectedIndex = tabCount-2;
                commandProcessed = true;
            }
            else if (keyCode == Keys.P)
            {       // Ctrl+P
                tabControl1.SelectedIndex = tabCount-1;
                commandProcessed = true;
            }
        }

        //  At the end, if the command hasn't been processed, call the base parent...
        if (!commandProcessed)
        {
            // Keys not handled above go to the form's normal processing, and its result is
            // returned.
            commandProcessed = base.ProcessCmdKey(ref msg, keyData);
        }

        return commandProcessed;
    }
    //****************************************************************************
    private void baseStationCntrl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
    }
    //========================================================================
    //====                                                                ====
    //========================================================================
    //****************************************************************************
    private void setConfigurationParametersToolStripMenuItem_Click(object sender, EventArgs e)
    {
        using (m_baseConfigDlg  = new BaseConfigAndDownloadDlg())
        {
            // The base configuration dialog sends its table download messages through
            // SendMessageEvent.
            m_baseConfigDlg.DownloadTableMessageEvent += new BaseConfigAndDownloadDlg.SendDownloadMessageDelegate(SendMessageEvent);
            m_baseConfigDlg.ShowDialog();
            m_baseConfigDlg = null;
        }
    }
    //****************************************************************************
    private void mergingSettingsToolStripMenuItem_Click(object sender, EventArgs e)
    {
        using (UploadSettingsDlg dlg = new UploadSettingsDlg())
        {
            // The dialog starts with the current upload modes. They are copied back only on OK, so
            // Cancel leaves them as they were.
            dlg.BaseAutoMode = m_baseUploadMode;
            dlg.BeltAutoMode = m_beltUploadMode;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                m_baseUploadMode = dlg.BaseAutoMode;
                // The modes are kept in the user settings as ints and saved at once, so they are
                // there on the next start.
                Settings.Default.BaseUploadMode = (int)m_baseUploadMode;
                m_beltUploadMode = dlg.BeltAutoMode;
                Settings.Default.BeltUploadMode = (int)m_beltUploadMode;
                UV_1G.Properties.Settings.Default.Save();
            }
        }
    }
    //****************************************************************************
    private void mergeToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // A base upload starts only if no base merge is in progress. In Auto mode it starts right
        // away, in Manual mode only after the user answers Yes, and in any other mode it does
        // nothing.
        if (m_deviceType == DeviceType.Base &&
            m_baseMergeInfo == null)
        {   //  Base Merge...
            if (m_baseUploadMode == UploadSettingsDlg.UploadMode.Auto ||
                (m_baseUploadMode == UploadSettingsDlg.UploadMode.Manual && PromptBaseUpload() == DialogResult.Yes))
            {
                StartBaseStationMerge();
            }
        }
        else
        if (m_deviceType == DeviceType.BeltPack &&
            m_beltMergeInfo == null &&
            m_beltUploadState == BeltPackUploadState.Idle)
        {   //  Belt pack merge...
            // A belt pack upload needs no merge in progress and Idle state. Here it only starts
            // the shared timer with a short 100 ms interval.
            m_mergerTimer.Interval = 100;
            m_mergerTimer.Start();
        }
    }
    //****************************************************************************
    private void StartBaseStationMerge()
    {
        // Needs an open USB vendor connection and a base station device. Otherwise nothing happens
        // and the merge-info field stays null.
        if (m_usbVendor!= null &&  m_deviceType == DeviceType.Base )
        {
            tabControl1.SelectedTab = tabPage1;

            // The merge object is created before the request goes out, so it exists when the base
            // station's replies arrive.
            m_baseMergeInfo = new UploadBaseInfoIntoDataSet(configuration );
            RequestAllBaseStationSettings();

            // The shared timer runs at 200 ms for a base merge.
            m_mergerTimer.Interval = 200;
            m_mergerTimer.Start();
            // Upload is disabled so that a second merge cannot start while this one runs.
            uploadToolStripMenuItem.Enabled = false;
        }
    }
    //****************************************************************************
    private void StartBeltStationMerge(int beltRowIndex, string beltPackId)
    {
        if (m_usbVendor != null &&  m_deviceType == DeviceType.BeltPack )
        {
            tabControl1.SelectedTab = tabPage2;

            // The merge is limited to the UI data type and aimed at the given belt row and id in
            // the shared configuration.
            m_beltMergeInfo = new UploadBeltInfoIntoDataSet(beltRowIndex, beltPackId, configuration, UploadBeltInfoIntoDataSet.ValidDataTypes.UI);

            // Asks the belt pack for its configuration, passing 0.
            RequestBeltConfiguration(0);

            // A belt merge uses a 2000 ms timer, longer than the 200 ms used for a base merge.
            m_mergerTimer.Interval = 2000;
            m_mergerTimer.Start();

            uploadToolStripMenuItem.Enabled = false;
            m_beltUploadState = BeltPackUploadState.Updating;
        }
        else
        {
            // With no connection or the wrong device type, the state goes back to Idle so that a
            // later Upload can pass the Idle check.
            m_beltUploadState = BeltPackUploadState.Idle;
        }
    }
    //****************************************************************************
    private void RequestBeltPackIdForUpdate()
    {
        // Builds a request for the belt pack's id, not its channel label.
        RequestBeltPackChannelLabelOrId message = new RequestBeltPackChannelLabelOrId(RequestBeltPackChannelLabelOrId.ChannelLabelEnum.BeltId);

        // The state and a 2000 ms timer are set before sending, so the timer covers the whole wait
        // for the reply.
        m_beltUploadState = BeltPackUploadState.RequestedBeltId;
        m_mergerTimer.Interval = 2000;
        m_mergerTimer.Start();

        Log(true, message.ToString());
        byte[] buffer = message.GetMessage;
        // Sends the whole message buffer. m_usbVendor is used here without a null check, so a
        // connection must already be open.
        m_usbVendor.TransmitMessage(buffer, 0, buffer.Length);
    }
    //****************************************************************************
    private void ForceBeltSoftKeysToBase(Masque1GConfiguration config)
    {
        Masque1GConfiguration.BeltPackTableRow  belt;
        // Needs at least one base station row and six belt pack rows, or the indexers throw.
        Masque1GConfiguration.BaseStationTableRow  baseRow = config.BaseStationTable[0];

        // Belt rows 0 to 5 are paired with base columns Rx1 to Rx6. For example, i = 3 copies
        // Rx3SoftKeyLeft and Rx3SoftKeyRight into belt row 2.
        for (int i = 1;  i <= 6;  ++i)
        {
            belt = config.BeltPackTable[i-1];

            string name = $"Rx{i}SoftKeyLeft";
            // Columns are looked up by name. A missing column, or a DBNull value that cannot be
            // cast to int, throws.
            belt.SoftKeyLeft = (int)baseRow[name];

            name = $"Rx{i}SoftKeyRight";
            belt.SoftKeyRight = (int)baseRow[name];
        }
    }
    //****************************************************************************
    protected override void Dispose(bool disposing)
    {
        // Designer components are disposed only on an explicit Dispose, not when called from a
        // finalizer. The base form is always disposed as well.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

//****************************************************************************
//****************************************************************************
}
