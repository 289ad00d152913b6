using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
#if true
namespace UV_1G
{
    public partial class MainDisplay : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainDisplay));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnProgramBase = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnProgramBelt = new System.Windows.Forms.Button();
            this.beltPackCntrl = new ReduceBeltPackCtrlWithListenOnly();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripItemStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabelConnection = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLogging = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabelType = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusPortName = new System.Windows.Forms.ToolStripStatusLabel();
            this.configuration = new UV_1G.Masque1GConfiguration();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveLogFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuImportFreqs = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExportFreqs = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.uSBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLogging = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStartLogging = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAutoLogging = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.menuShowDiagnosticWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.factoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txAntennaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rx1AntennaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rx2AntennaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adjustOscillatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adjustCostasLoopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rcvr1CostasLoopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rcvr2CostasLoopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rcvr3CostasLoopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rcvr4CostasLoopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rcvr5CostasLoopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rcvr6CostasLoopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.setConfigurationParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorConfig = new System.Windows.Forms.ToolStripSeparator();
            this.enableBatteryReportingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayBatteryReportingInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testRoutingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.menuTxPower = new System.Windows.Forms.ToolStripMenuItem();
            this.tx1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tx2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.downloadTablesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txPowerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txAntennaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rx1AntennaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rx2AntennaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tx1PowerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tx2PowerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.testEPLDMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.viewCountersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.setSerialNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.passcodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frequencyExclsionTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.uploadSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuUpgradeFirmware = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.commandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.directTuningToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuComboDTOffline = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparatorDT = new System.Windows.Forms.ToolStripSeparator();
            this.transmittersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDTTx1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDTTx2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.receiversToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDTRx1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDTRx2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDTRx3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDTRx4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDTRx5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDTRx6 = new System.Windows.Forms.ToolStripMenuItem();
            this.testBaseTxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openImageFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.baseStationCntrl = new BaseStationCntrl();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.configuration)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 50);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1506, 872);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage1.Controls.Add(this.btnProgramBase);
            this.tabPage1.Controls.Add(this.baseStationCntrl);
            this.tabPage1.Location = new System.Drawing.Point(4, 28);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage1.Size = new System.Drawing.Size(1498, 840);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Configure Base Station";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnProgramBase
            // 
            this.btnProgramBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnProgramBase.AutoSize = true;
            this.btnProgramBase.Enabled = false;
            this.btnProgramBase.Location = new System.Drawing.Point(676, 766);
            this.btnProgramBase.Margin = new System.Windows.Forms.Padding(4);
            this.btnProgramBase.Name = "btnProgramBase";
            this.btnProgramBase.Size = new System.Drawing.Size(118, 45);
            this.btnProgramBase.TabIndex = 1;
            this.btnProgramBase.Text = "Program";
            this.btnProgramBase.UseVisualStyleBackColor = true;
            this.btnProgramBase.Click += new System.EventHandler(this.btnProgramBase_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabPage2.Controls.Add(this.btnProgramBelt);
            this.tabPage2.Controls.Add(this.beltPackCntrl);
            this.tabPage2.Location = new System.Drawing.Point(4, 28);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2.Size = new System.Drawing.Size(1498, 840);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Configure Belt Packs";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnProgramBelt
            // 
            this.btnProgramBelt.Location = new System.Drawing.Point(676, 771);
            this.btnProgramBelt.Margin = new System.Windows.Forms.Padding(4);
            this.btnProgramBelt.Name = "btnProgramBelt";
            this.btnProgramBelt.Size = new System.Drawing.Size(112, 40);
            this.btnProgramBelt.TabIndex = 1;
            this.btnProgramBelt.Text = "Program";
            this.btnProgramBelt.UseVisualStyleBackColor = true;
            this.btnProgramBelt.Click += new System.EventHandler(this.btnProgramBelt_Click);
            // 
            // beltPackCntrl
            // 
            this.beltPackCntrl.AutoSize = true;
            this.beltPackCntrl.BackColor = System.Drawing.Color.Transparent;
            this.beltPackCntrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.beltPackCntrl.Location = new System.Drawing.Point(-14, 0);
            this.beltPackCntrl.Margin = new System.Windows.Forms.Padding(6);
            this.beltPackCntrl.Name = "beltPackCntrl";
            this.beltPackCntrl.Size = new System.Drawing.Size(2151, 1251);
            this.beltPackCntrl.TabIndex = 0;
            this.beltPackCntrl.Load += new System.EventHandler(this.beltPackCntrl_Load);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripItemStatus,
            this.statusLabelConnection,
            this.toolStripStatusLogging,
            this.statusLabelType,
            this.statusPortName});
            this.statusStrip1.Location = new System.Drawing.Point(0, 935);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 21, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1518, 34);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripItemStatus
            // 
            this.toolStripItemStatus.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripItemStatus.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.toolStripItemStatus.Name = "toolStripItemStatus";
            this.toolStripItemStatus.Size = new System.Drawing.Size(1118, 29);
            this.toolStripItemStatus.Spring = true;
            this.toolStripItemStatus.Text = "Ready";
            this.toolStripItemStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusLabelConnection
            // 
            this.statusLabelConnection.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.statusLabelConnection.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.statusLabelConnection.Name = "statusLabelConnection";
            this.statusLabelConnection.Size = new System.Drawing.Size(136, 29);
            this.statusLabelConnection.Text = "Not Connected";
            // 
            // toolStripStatusLogging
            // 
            this.toolStripStatusLogging.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLogging.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.toolStripStatusLogging.Name = "toolStripStatusLogging";
            this.toolStripStatusLogging.Size = new System.Drawing.Size(117, 29);
            this.toolStripStatusLogging.Text = "Not Logging";
            // 
            // statusLabelType
            // 
            this.statusLabelType.AutoSize = false;
            this.statusLabelType.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.statusLabelType.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.statusLabelType.Name = "statusLabelType";
            this.statusLabelType.Size = new System.Drawing.Size(120, 29);
            // 
            // statusPortName
            // 
            this.statusPortName.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.statusPortName.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.statusPortName.Name = "statusPortName";
            this.statusPortName.Size = new System.Drawing.Size(4, 29);
            // 
            // configuration
            // 
            this.configuration.DataSetName = "Config1G";
            this.configuration.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "c1g";
            this.saveFileDialog.Filter = "1G Config files|*.c1g|All files|*.*";
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "c1g";
            this.openFileDialog.Filter = "1G Config files|*.c1g|All files|*.*";
            // 
            // saveLogFileDialog
            // 
            this.saveLogFileDialog.DefaultExt = "txt";
            this.saveLogFileDialog.Filter = "Text files|*.txt";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuNew,
            this.menuOpen,
            this.toolStripSeparator,
            this.menuSave,
            this.menuSaveAs,
            this.toolStripSeparator1,
            this.menuImportFreqs,
            this.menuExportFreqs,
            this.menuExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(50, 29);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // menuNew
            // 
            this.menuNew.Image = ((System.Drawing.Image)(resources.GetObject("menuNew.Image")));
            this.menuNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuNew.Name = "menuNew";
            this.menuNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.menuNew.Size = new System.Drawing.Size(245, 30);
            this.menuNew.Text = "&New";
            this.menuNew.Click += new System.EventHandler(this.menuNew_Click);
            // 
            // menuOpen
            // 
            this.menuOpen.Image = ((System.Drawing.Image)(resources.GetObject("menuOpen.Image")));
            this.menuOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuOpen.Name = "menuOpen";
            this.menuOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.menuOpen.Size = new System.Drawing.Size(245, 30);
            this.menuOpen.Text = "&Open";
            this.menuOpen.DropDownOpening += new System.EventHandler(this.menuOpen_DropDownOpening);
            this.menuOpen.Click += new System.EventHandler(this.menuOpen_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(242, 6);
            // 
            // menuSave
            // 
            this.menuSave.Image = ((System.Drawing.Image)(resources.GetObject("menuSave.Image")));
            this.menuSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuSave.Name = "menuSave";
            this.menuSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.menuSave.Size = new System.Drawing.Size(245, 30);
            this.menuSave.Text = "&Save";
            this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
            // 
            // menuSaveAs
            // 
            this.menuSaveAs.Name = "menuSaveAs";
            this.menuSaveAs.Size = new System.Drawing.Size(245, 30);
            this.menuSaveAs.Text = "Save &As";
            this.menuSaveAs.Click += new System.EventHandler(this.menuSaveAs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(242, 6);
            // 
            // menuImportFreqs
            // 
            this.menuImportFreqs.Name = "menuImportFreqs";
            this.menuImportFreqs.Size = new System.Drawing.Size(245, 30);
            this.menuImportFreqs.Text = "Import Frequencies";
            this.menuImportFreqs.Visible = false;
            this.menuImportFreqs.Click += new System.EventHandler(this.menuImportFreqs_Click);
            // 
            // menuExportFreqs
            // 
            this.menuExportFreqs.Name = "menuExportFreqs";
            this.menuExportFreqs.Size = new System.Drawing.Size(245, 30);
            this.menuExportFreqs.Text = "Export Frequencies";
            this.menuExportFreqs.Visible = false;
            this.menuExportFreqs.Click += new System.EventHandler(this.menuExportFreqs_Click);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(245, 30);
            this.menuExit.Text = "E&xit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // uSBToolStripMenuItem
            // 
            this.uSBToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectToolStripMenuItem});
            this.uSBToolStripMenuItem.Name = "uSBToolStripMenuItem";
            this.uSBToolStripMenuItem.Size = new System.Drawing.Size(56, 29);
            this.uSBToolStripMenuItem.Text = "USB";
            // 
            // selectToolStripMenuItem
            // 
            this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
            this.selectToolStripMenuItem.Size = new System.Drawing.Size(130, 30);
            this.selectToolStripMenuItem.Text = "Select";
            this.selectToolStripMenuItem.Click += new System.EventHandler(this.selectToolStripMenuItem_Click);
            // 
            // menuLogging
            // 
            this.menuLogging.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuStartLogging,
            this.menuAutoLogging,
            this.toolStripSeparator6,
            this.menuShowDiagnosticWindow});
            this.menuLogging.Name = "menuLogging";
            this.menuLogging.Size = new System.Drawing.Size(90, 29);
            this.menuLogging.Text = "Logging";
            // 
            // menuStartLogging
            // 
            this.menuStartLogging.Name = "menuStartLogging";
            this.menuStartLogging.Size = new System.Drawing.Size(288, 30);
            this.menuStartLogging.Text = "Start Logging";
            this.menuStartLogging.Click += new System.EventHandler(this.menuStartLogging_Click);
            // 
            // menuAutoLogging
            // 
            this.menuAutoLogging.Name = "menuAutoLogging";
            this.menuAutoLogging.Size = new System.Drawing.Size(288, 30);
            this.menuAutoLogging.Text = "Auto Logging";
            this.menuAutoLogging.Click += new System.EventHandler(this.menuAutoLogging_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(285, 6);
            // 
            // menuShowDiagnosticWindow
            // 
            this.menuShowDiagnosticWindow.Name = "menuShowDiagnosticWindow";
            this.menuShowDiagnosticWindow.Size = new System.Drawing.Size(288, 30);
            this.menuShowDiagnosticWindow.Text = "Show Diagnostic Window";
            this.menuShowDiagnosticWindow.Click += new System.EventHandler(this.menuShowDiagnosticWindow_Click);
            // 
            // factoryToolStripMenuItem
            // 
            this.factoryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.txAntennaToolStripMenuItem,
            this.rx1AntennaToolStripMenuItem,
            this.rx2AntennaToolStripMenuItem,
            this.adjustOscillatorToolStripMenuItem,
            this.adjustCostasLoopToolStripMenuItem,
            this.toolStripSeparator3,
            this.setConfigurationParametersToolStripMenuItem,
            this.toolStripSeparatorConfig,
            this.enableBatteryReportingToolStripMenuItem,
            this.displayBatteryReportingInfoToolStripMenuItem,
            this.testRoutingToolStripMenuItem,
            this.toolStripSeparator12,
            this.menuTxPower,
            this.toolStripSeparator8,
            this.downloadTablesToolStripMenuItem,
            this.toolStripSeparator10,
            this.testEPLDMenu,
            this.toolStripSeparator11,
            this.viewCountersToolStripMenuItem,
            this.toolStripSeparator9,
            this.setSerialNumberToolStripMenuItem});
            this.factoryToolStripMenuItem.Name = "factoryToolStripMenuItem";
            this.factoryToolStripMenuItem.Size = new System.Drawing.Size(82, 29);
            this.factoryToolStripMenuItem.Text = "Factory";
            this.factoryToolStripMenuItem.Visible = false;
            // 
            // txAntennaToolStripMenuItem
            // 
            this.txAntennaToolStripMenuItem.Name = "txAntennaToolStripMenuItem";
            this.txAntennaToolStripMenuItem.Size = new System.Drawing.Size(323, 30);
            this.txAntennaToolStripMenuItem.Text = "Tune Tx Antenna";
            this.txAntennaToolStripMenuItem.Visible = false;
            this.txAntennaToolStripMenuItem.Click += new System.EventHandler(this.txAntennaToolStripMenuItem_Click);
            // 
            // rx1AntennaToolStripMenuItem
            // 
            this.rx1AntennaToolStripMenuItem.Name = "rx1AntennaToolStripMenuItem";
            this.rx1AntennaToolStripMenuItem.Size = new System.Drawing.Size(323, 30);
            this.rx1AntennaToolStripMenuItem.Text = "Tune Rx 1 Antenna";
            this.rx1AntennaToolStripMenuItem.Visible = false;
            this.rx1AntennaToolStripMenuItem.Click += new System.EventHandler(this.rx1AntennaToolStripMenuItem_Click);
            // 
            // rx2AntennaToolStripMenuItem
            // 
            this.rx2AntennaToolStripMenuItem.Name = "rx2AntennaToolStripMenuItem";
            this.rx2AntennaToolStripMenuItem.Size = new System.Drawing.Size(323, 30);
            this.rx2AntennaToolStripMenuItem.Text = "Tune Rx 2 Antenna";
            this.rx2AntennaToolStripMenuItem.Visible = false;
            this.rx2AntennaToolStripMenuItem.Click += new System.EventHandler(this.rx2AntennaToolStripMenuItem_Click);
            // 
            // adjustOscillatorToolStripMenuItem
            // 
            this.adjustOscillatorToolStripMenuItem.Name = "adjustOscillatorToolStripMenuItem";
            this.adjustOscillatorToolStripMenuItem.Size = new System.Drawing.Size(323, 30);
            this.adjustOscillatorToolStripMenuItem.Text = "Adjust Oscillator Offset";
            this.adjustOscillatorToolStripMenuItem.Click += new System.EventHandler(this.adjustOscillatorToolStripMenuItem_Click);
            // 
            // adjustCostasLoopToolStripMenuItem
            // 
            this.adjustCostasLoopToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rcvr1CostasLoopToolStripMenuItem,
            this.rcvr2CostasLoopToolStripMenuItem,
            this.rcvr3CostasLoopToolStripMenuItem,
            this.rcvr4CostasLoopToolStripMenuItem,
            this.rcvr5CostasLoopToolStripMenuItem,
            this.rcvr6CostasLoopToolStripMenuItem});
            this.adjustCostasLoopToolStripMenuItem.Name = "adjustCostasLoopToolStripMenuItem";
            this.adjustCostasLoopToolStripMenuItem.Size = new System.Drawing.Size(323, 30);
            this.adjustCostasLoopToolStripMenuItem.Text = "Adjust Costas Loop";
            // 
            // rcvr1CostasLoopToolStripMenuItem
            // 
            this.rcvr1CostasLoopToolStripMenuItem.Name = "rcvr1CostasLoopToolStripMenuItem";
            this.rcvr1CostasLoopToolStripMenuItem.Size = new System.Drawing.Size(164, 30);
            this.rcvr1CostasLoopToolStripMenuItem.Tag = "0";
            this.rcvr1CostasLoopToolStripMenuItem.Text = "Receiver 1";
            this.rcvr1CostasLoopToolStripMenuItem.Click += new System.EventHandler(this.AdjustCostasLoop_Clicked);
            // 
            // rcvr2CostasLoopToolStripMenuItem
            // 
            this.rcvr2CostasLoopToolStripMenuItem.Name = "rcvr2CostasLoopToolStripMenuItem";
            this.rcvr2CostasLoopToolStripMenuItem.Size = new System.Drawing.Size(164, 30);
            this.rcvr2CostasLoopToolStripMenuItem.Tag = "1";
            this.rcvr2CostasLoopToolStripMenuItem.Text = "Receiver 2";
            this.rcvr2CostasLoopToolStripMenuItem.Click += new System.EventHandler(this.AdjustCostasLoop_Clicked);
            // 
            // rcvr3CostasLoopToolStripMenuItem
            // 
            this.rcvr3CostasLoopToolStripMenuItem.Name = "rcvr3CostasLoopToolStripMenuItem";
            this.rcvr3CostasLoopToolStripMenuItem.Size = new System.Drawing.Size(164, 30);
            this.rcvr3CostasLoopToolStripMenuItem.Tag = "2";
            this.rcvr3CostasLoopToolStripMenuItem.Text = "Receiver 3";
            this.rcvr3CostasLoopToolStripMenuItem.Click += new System.EventHandler(this.AdjustCostasLoop_Clicked);
            // 
            // rcvr4CostasLoopToolStripMenuItem
            // 
            this.rcvr4CostasLoopToolStripMenuItem.Name = "rcvr4CostasLoopToolStripMenuItem";
            this.rcvr4CostasLoopToolStripMenuItem.Size = new System.Drawing.Size(164, 30);
            this.rcvr4CostasLoopToolStripMenuItem.Tag = "3";
            this.rcvr4CostasLoopToolStripMenuItem.Text = "Receiver 4";
            this.rcvr4CostasLoopToolStripMenuItem.Click += new System.EventHandler(this.AdjustCostasLoop_Clicked);
            // 
            // rcvr5CostasLoopToolStripMenuItem
            // 
            this.rcvr5CostasLoopToolStripMenuItem.Name = "rcvr5CostasLoopToolStripMenuItem";
            this.rcvr5CostasLoopToolStripMenuItem.Size = new System.Drawing.Size(164, 30);
            this.rcvr5CostasLoopToolStripMenuItem.Tag = "4";
            this.rcvr5CostasLoopToolStripMenuItem.Text = "Receiver 5";
            this.rcvr5CostasLoopToolStripMenuItem.Click += new System.EventHandler(this.AdjustCostasLoop_Clicked);
            // 
            // rcvr6CostasLoopToolStripMenuItem
            // 
            this.rcvr6CostasLoopToolStripMenuItem.Name = "rcvr6CostasLoopToolStripMenuItem";
            this.rcvr6CostasLoopToolStripMenuItem.Size = new System.Drawing.Size(164, 30);
            this.rcvr6CostasLoopToolStripMenuItem.Tag = "5";
            this.rcvr6CostasLoopToolStripMenuItem.Text = "Receiver 6";
            this.rcvr6CostasLoopToolStripMenuItem.Click += new System.EventHandler(this.AdjustCostasLoop_Clicked);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(320, 6);
            // 
            // setConfigurationParametersToolStripMenuItem
            // 
            this.setConfigurationParametersToolStripMenuItem.Name = "setConfigurationParametersToolStripMenuItem";
            this.setConfigurationParametersToolStripMenuItem.Size = new System.Drawing.Size(323, 30);
            this.setConfigurationParametersToolStripMenuItem.Text = "Download Base Configuration";
            this.setConfigurationParametersToolStripMenuItem.Click += new System.EventHandler(this.setConfigurationParametersToolStripMenuItem_Click);
            // 
            // toolStripSeparatorConfig
            // 
            this.toolStripSeparatorConfig.Name = "toolStripSeparatorConfig";
            this.toolStripSeparatorConfig.Size = new System.Drawing.Size(320, 6);
            // 
            // enableBatteryReportingToolStripMenuItem
            // 
            this.enableBatteryReportingToolStripMenuItem.Name = "enableBatteryReportingToolStripMenuItem";
            this.enableBatteryReportingToolStripMenuItem.Size = new System.Drawing.Size(323, 30);
            this.enableBatteryReportingToolStripMenuItem.Text = "Enable Battery Reporting";
            this.enableBatteryReportingToolStripMenuItem.Click += new System.EventHandler(this.enableBatteryReportingToolStripMenuItem_Click);
            // 
            // displayBatteryReportingInfoToolStripMenuItem
            // 
            this.displayBatteryReportingInfoToolStripMenuItem.Name = "displayBatteryReportingInfoToolStripMenuItem";
            this.displayBatteryReportingInfoToolStripMenuItem.Size = new System.Drawing.Size(323, 30);
            this.displayBatteryReportingInfoToolStripMenuItem.Text = "Display Battery Reporting Info";
            this.displayBatteryReportingInfoToolStripMenuItem.Visible = false;
            // 
            // testRoutingToolStripMenuItem
            // 
            this.testRoutingToolStripMenuItem.Name = "testRoutingToolStripMenuItem";
            this.testRoutingToolStripMenuItem.Size = new System.Drawing.Size(323, 30);
            this.testRoutingToolStripMenuItem.Text = "Test Routing";
            this.testRoutingToolStripMenuItem.Click += new System.EventHandler(this.testRoutingToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(320, 6);
            // 
            // menuTxPower
            // 
            this.menuTxPower.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tx1ToolStripMenuItem,
            this.tx2ToolStripMenuItem});
            this.menuTxPower.Name = "menuTxPower";
            this.menuTxPower.Size = new System.Drawing.Size(323, 30);
            this.menuTxPower.Tag = "0";
            this.menuTxPower.Text = "Tx Power";
            this.menuTxPower.Click += new System.EventHandler(this.menuTxPower_Click);
            // 
            // tx1ToolStripMenuItem
            // 
            this.tx1ToolStripMenuItem.Name = "tx1ToolStripMenuItem";
            this.tx1ToolStripMenuItem.Size = new System.Drawing.Size(116, 30);
            this.tx1ToolStripMenuItem.Tag = "0";
            this.tx1ToolStripMenuItem.Text = "Tx 1";
            this.tx1ToolStripMenuItem.Click += new System.EventHandler(this.menuTxPower_Click);
            // 
            // tx2ToolStripMenuItem
            // 
            this.tx2ToolStripMenuItem.Name = "tx2ToolStripMenuItem";
            this.tx2ToolStripMenuItem.Size = new System.Drawing.Size(116, 30);
            this.tx2ToolStripMenuItem.Tag = "1";
            this.tx2ToolStripMenuItem.Text = "Tx 2";
            this.tx2ToolStripMenuItem.Click += new System.EventHandler(this.menuTxPower_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(320, 6);
            // 
            // downloadTablesToolStripMenuItem
            // 
            this.downloadTablesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.txPowerToolStripMenuItem,
            this.txAntennaToolStripMenuItem1,
            this.rx1AntennaToolStripMenuItem1,
            this.rx2AntennaToolStripMenuItem1,
            this.tx1PowerToolStripMenuItem,
            this.tx2PowerToolStripMenuItem});
            this.downloadTablesToolStripMenuItem.Name = "downloadTablesToolStripMenuItem";
            this.downloadTablesToolStripMenuItem.Size = new System.Drawing.Size(323, 30);
            this.downloadTablesToolStripMenuItem.Text = "Download Table";
            this.downloadTablesToolStripMenuItem.DropDownOpening += new System.EventHandler(this.downloadTablesToolStripMenuItem_DropDownOpening);
            // 
            // txPowerToolStripMenuItem
            // 
            this.txPowerToolStripMenuItem.Name = "txPowerToolStripMenuItem";
            this.txPowerToolStripMenuItem.Size = new System.Drawing.Size(189, 30);
            this.txPowerToolStripMenuItem.Text = "Tx Power";
            this.txPowerToolStripMenuItem.Click += new System.EventHandler(this.txPowerToolStripMenuItem_Click);
            // 
            // txAntennaToolStripMenuItem1
            // 
            this.txAntennaToolStripMenuItem1.Name = "txAntennaToolStripMenuItem1";
            this.txAntennaToolStripMenuItem1.Size = new System.Drawing.Size(189, 30);
            this.txAntennaToolStripMenuItem1.Text = "Tx Antenna";
            this.txAntennaToolStripMenuItem1.Click += new System.EventHandler(this.txAntennaToolStripMenuItem1_Click);
            // 
            // rx1AntennaToolStripMenuItem1
            // 
            this.rx1AntennaToolStripMenuItem1.Name = "rx1AntennaToolStripMenuItem1";
            this.rx1AntennaToolStripMenuItem1.Size = new System.Drawing.Size(189, 30);
            this.rx1AntennaToolStripMenuItem1.Text = "Rx 1 Antenna";
            this.rx1AntennaToolStripMenuItem1.Click += new System.EventHandler(this.rx1AntennaToolStripMenuItem1_Click);
            // 
            // rx2AntennaToolStripMenuItem1
            // 
            this.rx2AntennaToolStripMenuItem1.Name = "rx2AntennaToolStripMenuItem1";
            this.rx2AntennaToolStripMenuItem1.Size = new System.Drawing.Size(189, 30);
            this.rx2AntennaToolStripMenuItem1.Text = "Rx 2 Antenna";
            this.rx2AntennaToolStripMenuItem1.Click += new System.EventHandler(this.rx2AntennaToolStripMenuItem1_Click);
            // 
            // tx1PowerToolStripMenuItem
            // 
            this.tx1PowerToolStripMenuItem.Name = "tx1PowerToolStripMenuItem";
            this.tx1PowerToolStripMenuItem.Size = new System.Drawing.Size(189, 30);
            this.tx1PowerToolStripMenuItem.Text = "Tx 1 Power";
            this.tx1PowerToolStripMenuItem.Click += new System.EventHandler(this.tx1PowerToolStripMenuItem_Click);
            // 
            // tx2PowerToolStripMenuItem
            // 
            this.tx2PowerToolStripMenuItem.Name = "tx2PowerToolStripMenuItem";
            this.tx2PowerToolStripMenuItem.Size = new System.Drawing.Size(189, 30);
            this.tx2PowerToolStripMenuItem.Text = "Tx 2 Power";
            this.tx2PowerToolStripMenuItem.Click += new System.EventHandler(this.tx2PowerToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(320, 6);
            // 
            // testEPLDMenu
            // 
            this.testEPLDMenu.Name = "testEPLDMenu";
            this.testEPLDMenu.Size = new System.Drawing.Size(323, 30);
            this.testEPLDMenu.Text = "Test EPLD";
            this.testEPLDMenu.Click += new System.EventHandler(this.testEPLDMenu_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(320, 6);
            // 
            // viewCountersToolStripMenuItem
            // 
            this.viewCountersToolStripMenuItem.Name = "viewCountersToolStripMenuItem";
            this.viewCountersToolStripMenuItem.Size = new System.Drawing.Size(323, 30);
            this.viewCountersToolStripMenuItem.Text = "View Counters";
            this.viewCountersToolStripMenuItem.Click += new System.EventHandler(this.viewCountersToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(320, 6);
            // 
            // setSerialNumberToolStripMenuItem
            // 
            this.setSerialNumberToolStripMenuItem.Name = "setSerialNumberToolStripMenuItem";
            this.setSerialNumberToolStripMenuItem.Size = new System.Drawing.Size(323, 30);
            this.setSerialNumberToolStripMenuItem.Text = "Set Serial Number";
            this.setSerialNumberToolStripMenuItem.Click += new System.EventHandler(this.setSerialNumberToolStripMenuItem_Click);
            // 
            // configureToolStripMenuItem
            // 
            this.configureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.passcodeToolStripMenuItem,
            this.frequencyExclsionTableToolStripMenuItem,
            this.toolStripSeparator7,
            this.uploadSettingsToolStripMenuItem,
            this.toolStripSeparator2,
            this.menuUpgradeFirmware});
            this.configureToolStripMenuItem.Name = "configureToolStripMenuItem";
            this.configureToolStripMenuItem.Size = new System.Drawing.Size(102, 29);
            this.configureToolStripMenuItem.Text = "Configure";
            // 
            // passcodeToolStripMenuItem
            // 
            this.passcodeToolStripMenuItem.Name = "passcodeToolStripMenuItem";
            this.passcodeToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            this.passcodeToolStripMenuItem.Text = "Passcode";
            this.passcodeToolStripMenuItem.Click += new System.EventHandler(this.passcodeToolStripMenuItem_Click);
            // 
            // frequencyExclsionTableToolStripMenuItem
            // 
            this.frequencyExclsionTableToolStripMenuItem.Name = "frequencyExclsionTableToolStripMenuItem";
            this.frequencyExclsionTableToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            this.frequencyExclsionTableToolStripMenuItem.Text = "Frequency Exclusion Table";
            this.frequencyExclsionTableToolStripMenuItem.Click += new System.EventHandler(this.frequencyExclsionTableToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(286, 6);
            // 
            // uploadSettingsToolStripMenuItem
            // 
            this.uploadSettingsToolStripMenuItem.Name = "uploadSettingsToolStripMenuItem";
            this.uploadSettingsToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            this.uploadSettingsToolStripMenuItem.Text = "Upload Settings";
            this.uploadSettingsToolStripMenuItem.Click += new System.EventHandler(this.mergingSettingsToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(286, 6);
            // 
            // menuUpgradeFirmware
            // 
            this.menuUpgradeFirmware.Enabled = false;
            this.menuUpgradeFirmware.Name = "menuUpgradeFirmware";
            this.menuUpgradeFirmware.Size = new System.Drawing.Size(289, 30);
            this.menuUpgradeFirmware.Text = "Upgrade  Firmware";
            this.menuUpgradeFirmware.Click += new System.EventHandler(this.menuUpgradeFirmware_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.indexToolStripMenuItem,
            this.searchToolStripMenuItem,
            this.toolStripSeparator5,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(61, 29);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(155, 30);
            this.contentsToolStripMenuItem.Text = "&Contents";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.indexToolStripMenuItem.Size = new System.Drawing.Size(155, 30);
            this.indexToolStripMenuItem.Text = "&Index";
            this.indexToolStripMenuItem.Click += new System.EventHandler(this.indexToolStripMenuItem_Click);
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(155, 30);
            this.searchToolStripMenuItem.Text = "&Search";
            this.searchToolStripMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(152, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(155, 30);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.uSBToolStripMenuItem,
            this.menuLogging,
            this.configureToolStripMenuItem,
            this.commandsToolStripMenuItem,
            this.directTuningToolStripMenuItem,
            this.factoryToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(9, 3, 0, 3);
            this.menuStrip1.Size = new System.Drawing.Size(1518, 35);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // commandsToolStripMenuItem
            // 
            this.commandsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uploadToolStripMenuItem});
            this.commandsToolStripMenuItem.Enabled = false;
            this.commandsToolStripMenuItem.Name = "commandsToolStripMenuItem";
            this.commandsToolStripMenuItem.Size = new System.Drawing.Size(116, 29);
            this.commandsToolStripMenuItem.Text = "Commands";
            // 
            // uploadToolStripMenuItem
            // 
            this.uploadToolStripMenuItem.Name = "uploadToolStripMenuItem";
            this.uploadToolStripMenuItem.Size = new System.Drawing.Size(142, 30);
            this.uploadToolStripMenuItem.Text = "Upload";
            this.uploadToolStripMenuItem.Click += new System.EventHandler(this.mergeToolStripMenuItem_Click);
            // 
            // directTuningToolStripMenuItem
            // 
            this.directTuningToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuComboDTOffline,
            this.toolStripSeparatorDT,
            this.transmittersToolStripMenuItem,
            this.toolStripSeparator4,
            this.receiversToolStripMenuItem,
            this.testBaseTxToolStripMenuItem});
            this.directTuningToolStripMenuItem.Name = "directTuningToolStripMenuItem";
            this.directTuningToolStripMenuItem.Size = new System.Drawing.Size(129, 29);
            this.directTuningToolStripMenuItem.Text = "Direct Tuning";
            this.directTuningToolStripMenuItem.DropDownOpening += new System.EventHandler(this.directTuningToolStripMenuItem_DropDownOpening);
            // 
            // menuComboDTOffline
            // 
            this.menuComboDTOffline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.menuComboDTOffline.Items.AddRange(new object[] {
            "Base Station",
            "Belt Pack"});
            this.menuComboDTOffline.Name = "menuComboDTOffline";
            this.menuComboDTOffline.Size = new System.Drawing.Size(121, 33);
            this.menuComboDTOffline.SelectedIndexChanged += new System.EventHandler(this.menuComboDTOffline_SelectedIndexChanged);
            // 
            // toolStripSeparatorDT
            // 
            this.toolStripSeparatorDT.Name = "toolStripSeparatorDT";
            this.toolStripSeparatorDT.Size = new System.Drawing.Size(178, 6);
            // 
            // transmittersToolStripMenuItem
            // 
            this.transmittersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDTTx1,
            this.menuItemDTTx2});
            this.transmittersToolStripMenuItem.Name = "transmittersToolStripMenuItem";
            this.transmittersToolStripMenuItem.Size = new System.Drawing.Size(181, 30);
            this.transmittersToolStripMenuItem.Text = "Transmitters";
            this.transmittersToolStripMenuItem.Click += new System.EventHandler(this.transmittersToolStripMenuItem_Click);
            // 
            // menuItemDTTx1
            // 
            this.menuItemDTTx1.Name = "menuItemDTTx1";
            this.menuItemDTTx1.Size = new System.Drawing.Size(94, 30);
            this.menuItemDTTx1.Tag = "0";
            this.menuItemDTTx1.Text = "1";
            this.menuItemDTTx1.Click += new System.EventHandler(this.DirectTuneTxClick);
            // 
            // menuItemDTTx2
            // 
            this.menuItemDTTx2.Name = "menuItemDTTx2";
            this.menuItemDTTx2.Size = new System.Drawing.Size(94, 30);
            this.menuItemDTTx2.Tag = "1";
            this.menuItemDTTx2.Text = "2";
            this.menuItemDTTx2.Click += new System.EventHandler(this.DirectTuneTxClick);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(178, 6);
            // 
            // receiversToolStripMenuItem
            // 
            this.receiversToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDTRx1,
            this.menuItemDTRx2,
            this.menuItemDTRx3,
            this.menuItemDTRx4,
            this.menuItemDTRx5,
            this.menuItemDTRx6});
            this.receiversToolStripMenuItem.Name = "receiversToolStripMenuItem";
            this.receiversToolStripMenuItem.Size = new System.Drawing.Size(181, 30);
            this.receiversToolStripMenuItem.Text = "Receivers";
            // 
            // menuItemDTRx1
            // 
            this.menuItemDTRx1.Name = "menuItemDTRx1";
            this.menuItemDTRx1.Size = new System.Drawing.Size(94, 30);
            this.menuItemDTRx1.Tag = "0";
            this.menuItemDTRx1.Text = "1";
            this.menuItemDTRx1.Click += new System.EventHandler(this.DirectTuneRxClick);
            // 
            // menuItemDTRx2
            // 
            this.menuItemDTRx2.Name = "menuItemDTRx2";
            this.menuItemDTRx2.Size = new System.Drawing.Size(94, 30);
            this.menuItemDTRx2.Tag = "1";
            this.menuItemDTRx2.Text = "2";
            this.menuItemDTRx2.Click += new System.EventHandler(this.DirectTuneRxClick);
            // 
            // menuItemDTRx3
            // 
            this.menuItemDTRx3.Name = "menuItemDTRx3";
            this.menuItemDTRx3.Size = new System.Drawing.Size(94, 30);
            this.menuItemDTRx3.Tag = "2";
            this.menuItemDTRx3.Text = "3";
            this.menuItemDTRx3.Click += new System.EventHandler(this.DirectTuneRxClick);
            // 
            // menuItemDTRx4
            // 
            this.menuItemDTRx4.Name = "menuItemDTRx4";
            this.menuItemDTRx4.Size = new System.Drawing.Size(94, 30);
            this.menuItemDTRx4.Tag = "3";
            this.menuItemDTRx4.Text = "4";
            this.menuItemDTRx4.Click += new System.EventHandler(this.DirectTuneRxClick);
            // 
            // menuItemDTRx5
            // 
            this.menuItemDTRx5.Name = "menuItemDTRx5";
            this.menuItemDTRx5.Size = new System.Drawing.Size(94, 30);
            this.menuItemDTRx5.Tag = "4";
            this.menuItemDTRx5.Text = "5";
            this.menuItemDTRx5.Click += new System.EventHandler(this.DirectTuneRxClick);
            // 
            // menuItemDTRx6
            // 
            this.menuItemDTRx6.Name = "menuItemDTRx6";
            this.menuItemDTRx6.Size = new System.Drawing.Size(94, 30);
            this.menuItemDTRx6.Tag = "5";
            this.menuItemDTRx6.Text = "6";
            this.menuItemDTRx6.Click += new System.EventHandler(this.DirectTuneRxClick);
            // 
            // testBaseTxToolStripMenuItem
            // 
            this.testBaseTxToolStripMenuItem.Name = "testBaseTxToolStripMenuItem";
            this.testBaseTxToolStripMenuItem.Size = new System.Drawing.Size(181, 30);
            this.testBaseTxToolStripMenuItem.Text = "Test Base Tx";
            this.testBaseTxToolStripMenuItem.Visible = false;
            // 
            // openImageFileDialog
            // 
            this.openImageFileDialog.Filter = "Image files|*.bin";
            // 
            // baseStationCntrl
            // 
            this.baseStationCntrl.AutoSize = true;
            this.baseStationCntrl.BackColor = System.Drawing.Color.Transparent;
            this.baseStationCntrl.Location = new System.Drawing.Point(4, 20);
            this.baseStationCntrl.Margin = new System.Windows.Forms.Padding(6);
            this.baseStationCntrl.Name = "baseStationCntrl";
            this.baseStationCntrl.Size = new System.Drawing.Size(2217, 1188);
            this.baseStationCntrl.TabIndex = 0;
            this.baseStationCntrl.Load += new System.EventHandler(this.baseStationCntrl_Load);
            // 
            // MainDisplay
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1518, 969);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "MainDisplay";
            this.Text = "Contoso UV-1G Configuration and Monitoring - (New)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainDisplay_FormClosing);
            this.Load += new System.EventHandler(this.MainDisplay_Load);
            this.Shown += new System.EventHandler(this.MainDisplay_Shown);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.MainDisplay_HelpRequested);
            this.Resize += new System.EventHandler(this.MainDisplay_Resize);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.configuration)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
#endif
