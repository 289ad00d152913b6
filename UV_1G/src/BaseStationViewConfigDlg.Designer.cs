namespace UV_1G {
    partial class BaseStationViewConfigDlg {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseStationViewConfigDlg));
            this.btnExpand = new System.Windows.Forms.Button();
            this.btnCollaspe = new System.Windows.Forms.Button();
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.bindingSourceBaseStation = new System.Windows.Forms.BindingSource(this.components);
            this.systemStatusDataSet = new UV_1G.SystemStatusDataSet();
            this.BlackoutCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.EarphoneCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.HeadphoneCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.PowerCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.IntercomTypeCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.BacklightCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.BaseStationModeCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.TwoWireTypeCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.auxModeItemCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.AttenuationCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.SoftKeyCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.categoryTransmitters = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowTxFrequencyMHz1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTxPower1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTxEnabled1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTxFrequencyMHz2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTxPower2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTxEnabled2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryReceivers = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowRxFrequencyMHz1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRxEnabled1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.squelchRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.attenuatorRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSoftKeyLeft1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSoftKeyRight1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRxFrequencyMHz2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRxEnabled2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSquelch2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.attenuationRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSoftKeyLeft2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSoftKeyRight2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRxFrequencyMHz3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRxEnabled3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.squelchRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.attenuationRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSoftKeyLeft3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSoftKeyRight3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRxFrequencyMHz4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRxEnabled4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.squelchRow4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.attenuationRow4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSoftKeyLeft4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSoftKeyRight4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRxFrequencyMHz5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRxEnabled5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.squelchRow5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.attenuationRow5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSoftKeyLeft5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSoftKeyRight5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRxFrequencyMHz6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRxEnabled6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.squelchRow6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.attenuationRow6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSoftKeyLeft6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSoftKeyRight6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowMicGain = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEarphoneSetting = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHeadsetMode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryUI_Settings = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowBlackoutMode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLCDBacklight = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLCDBrightness = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLCDContrast = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLEDBrightness = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPasscodeEnable = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryBase_Station_Mode = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowBaseStationMode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryIntercom_Settings = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowIntercom1Interface = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.Ch12WireType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIntercom1GainIn = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIntercom1GainOut = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIntercom2Interface = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.Ch22WireType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIntercom2GainIn = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIntercom2GainOut = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryAux_Settings = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowIntercom1AuxMode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIntercom2AuxMode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryAux_Gains = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowAuxGainIn = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAuxGainOut = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categorySA_Settings = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowSAGainOut = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBaseStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemStatusDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackoutCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EarphoneCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeadphoneCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowerCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntercomTypeCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BacklightCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseStationModeCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TwoWireTypeCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auxModeItemCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttenuationCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoftKeyCombo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExpand
            // 
            this.btnExpand.AutoSize = true;
            this.btnExpand.Location = new System.Drawing.Point(308, 82);
            this.btnExpand.Name = "btnExpand";
            this.btnExpand.Size = new System.Drawing.Size(75, 23);
            this.btnExpand.TabIndex = 1;
            this.btnExpand.Text = "Expand";
            this.btnExpand.UseVisualStyleBackColor = true;
            this.btnExpand.Click += new System.EventHandler(this.btnExpand_Click);
            // 
            // btnCollaspe
            // 
            this.btnCollaspe.AutoSize = true;
            this.btnCollaspe.Location = new System.Drawing.Point(308, 121);
            this.btnCollaspe.Name = "btnCollaspe";
            this.btnCollaspe.Size = new System.Drawing.Size(75, 23);
            this.btnCollaspe.TabIndex = 2;
            this.btnCollaspe.Text = "Collapse";
            this.btnCollaspe.UseVisualStyleBackColor = true;
            this.btnCollaspe.Click += new System.EventHandler(this.btnCollaspe_Click);
            // 
            // vGridControl1
            // 
            this.vGridControl1.CustomizationFormBounds = new System.Drawing.Rectangle(1283, 593, 208, 252);
            this.vGridControl1.DataSource = this.bindingSourceBaseStation;
            this.vGridControl1.Location = new System.Drawing.Point(12, 12);
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.OptionsBehavior.UseTabKey = false;
            this.vGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.BlackoutCombo,
            this.EarphoneCombo,
            this.HeadphoneCombo,
            this.PowerCombo,
            this.IntercomTypeCombo,
            this.BacklightCombo,
            this.BaseStationModeCombo,
            this.TwoWireTypeCombo,
            this.auxModeItemCombo,
            this.repositoryItemImageComboBox1,
            this.AttenuationCombo,
            this.SoftKeyCombo});
            this.vGridControl1.RowHeaderWidth = 158;
            this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryTransmitters,
            this.categoryReceivers,
            this.categoryRow1,
            this.categoryUI_Settings,
            this.categoryBase_Station_Mode,
            this.categoryIntercom_Settings,
            this.categoryAux_Settings,
            this.categoryAux_Gains,
            this.categorySA_Settings});
            this.vGridControl1.Size = new System.Drawing.Size(276, 470);
            this.vGridControl1.TabIndex = 0;
            this.vGridControl1.RowChanged += new DevExpress.XtraVerticalGrid.Events.RowChangedEventHandler(this.vGridControl1_RowChanged);
            // 
            // bindingSourceBaseStation
            // 
            this.bindingSourceBaseStation.DataMember = "BaseStationTable";
            this.bindingSourceBaseStation.DataSource = this.systemStatusDataSet;
            // 
            // systemStatusDataSet
            // 
            this.systemStatusDataSet.DataSetName = "BaseStationStatus";
            this.systemStatusDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // BlackoutCombo
            // 
            this.BlackoutCombo.AutoHeight = false;
            this.BlackoutCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BlackoutCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Off", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("LCD On", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("LEDs On", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("On", 3, -1)});
            this.BlackoutCombo.Name = "BlackoutCombo";
            // 
            // EarphoneCombo
            // 
            this.EarphoneCombo.AutoHeight = false;
            this.EarphoneCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EarphoneCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Seperate", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Combined", 1, -1)});
            this.EarphoneCombo.Name = "EarphoneCombo";
            // 
            // HeadphoneCombo
            // 
            this.HeadphoneCombo.AutoHeight = false;
            this.HeadphoneCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.HeadphoneCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Listen/Talk", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Listen", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Off", 0, -1)});
            this.HeadphoneCombo.Name = "HeadphoneCombo";
            // 
            // PowerCombo
            // 
            this.PowerCombo.AutoHeight = false;
            this.PowerCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PowerCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("  20", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("  50", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("100", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("250", 3, -1)});
            this.PowerCombo.Name = "PowerCombo";
            // 
            // IntercomTypeCombo
            // 
            this.IntercomTypeCombo.AutoHeight = false;
            this.IntercomTypeCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IntercomTypeCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Disabled", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2 Wire", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("4 Wire", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Auto", 3, -1)});
            this.IntercomTypeCombo.Name = "IntercomTypeCombo";
            // 
            // BacklightCombo
            // 
            this.BacklightCombo.AutoHeight = false;
            this.BacklightCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BacklightCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("  5 Secs", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10 Secs", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("20 Secs", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("30 Secs", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("60 Secs", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Always On", 5, -1)});
            this.BacklightCombo.Name = "BacklightCombo";
            // 
            // BaseStationModeCombo
            // 
            this.BaseStationModeCombo.AutoHeight = false;
            this.BaseStationModeCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BaseStationModeCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Master", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Slave", 1, -1)});
            this.BaseStationModeCombo.Name = "BaseStationModeCombo";
            // 
            // TwoWireTypeCombo
            // 
            this.TwoWireTypeCombo.AutoHeight = false;
            this.TwoWireTypeCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TwoWireTypeCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Clear-Com", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Audiocom", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("RTS", 2, -1)});
            this.TwoWireTypeCombo.Name = "TwoWireTypeCombo";
            // 
            // auxModeItemCombo
            // 
            this.auxModeItemCombo.AutoHeight = false;
            this.auxModeItemCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.auxModeItemCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Off", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Local", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Global", 2, -1)});
            this.auxModeItemCombo.Name = "auxModeItemCombo";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // AttenuationCombo
            // 
            this.AttenuationCombo.AutoHeight = false;
            this.AttenuationCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AttenuationCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("0  dB", (short)(0), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("5  dB", (short)(1), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10 dB", (short)(2), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("15 dB", (short)(3), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("20 dB", (short)(4), -1)});
            this.AttenuationCombo.Name = "AttenuationCombo";
            // 
            // SoftKeyCombo
            // 
            this.SoftKeyCombo.AutoHeight = false;
            this.SoftKeyCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SoftKeyCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Inactive", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chan 1 & 2", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("WTA 1", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("WTA 2", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("WTA 1 & 2", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SA", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Aux Out", 6, -1)});
            this.SoftKeyCombo.Name = "SoftKeyCombo";
            // 
            // categoryTransmitters
            // 
            this.categoryTransmitters.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowTxFrequencyMHz1,
            this.rowTxFrequencyMHz2});
            this.categoryTransmitters.Name = "categoryTransmitters";
            this.categoryTransmitters.Properties.Caption = "Transmitters";
            // 
            // rowTxFrequencyMHz1
            // 
            this.rowTxFrequencyMHz1.Appearance.Options.UseTextOptions = true;
            this.rowTxFrequencyMHz1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowTxFrequencyMHz1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowTxPower1,
            this.rowTxEnabled1});
            this.rowTxFrequencyMHz1.Name = "rowTxFrequencyMHz1";
            this.rowTxFrequencyMHz1.OptionsRow.AllowFocus = false;
            this.rowTxFrequencyMHz1.Properties.Caption = "Tx 1 Frequency  (MHz)";
            this.rowTxFrequencyMHz1.Properties.FieldName = "TxFrequencyMHz1";
            this.rowTxFrequencyMHz1.Properties.Format.FormatString = "N3";
            this.rowTxFrequencyMHz1.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowTxPower1
            // 
            this.rowTxPower1.Appearance.Options.UseTextOptions = true;
            this.rowTxPower1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowTxPower1.Name = "rowTxPower1";
            this.rowTxPower1.OptionsRow.AllowFocus = false;
            this.rowTxPower1.Properties.Caption = "Power    (mw)";
            this.rowTxPower1.Properties.FieldName = "TxPower1";
            this.rowTxPower1.Properties.RowEdit = this.PowerCombo;
            // 
            // rowTxEnabled1
            // 
            this.rowTxEnabled1.Appearance.Options.UseTextOptions = true;
            this.rowTxEnabled1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowTxEnabled1.Height = 17;
            this.rowTxEnabled1.Name = "rowTxEnabled1";
            this.rowTxEnabled1.OptionsRow.AllowFocus = false;
            this.rowTxEnabled1.Properties.Caption = "Enabled";
            this.rowTxEnabled1.Properties.FieldName = "TxEnabled1";
            // 
            // rowTxFrequencyMHz2
            // 
            this.rowTxFrequencyMHz2.Appearance.Options.UseTextOptions = true;
            this.rowTxFrequencyMHz2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowTxFrequencyMHz2.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowTxPower2,
            this.rowTxEnabled2});
            this.rowTxFrequencyMHz2.Name = "rowTxFrequencyMHz2";
            this.rowTxFrequencyMHz2.OptionsRow.AllowFocus = false;
            this.rowTxFrequencyMHz2.Properties.Caption = "Tx 2 Frequency  (MHz)";
            this.rowTxFrequencyMHz2.Properties.FieldName = "TxFrequencyMHz2";
            this.rowTxFrequencyMHz2.Properties.Format.FormatString = "N3";
            this.rowTxFrequencyMHz2.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowTxPower2
            // 
            this.rowTxPower2.Appearance.Options.UseTextOptions = true;
            this.rowTxPower2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowTxPower2.Height = 17;
            this.rowTxPower2.Name = "rowTxPower2";
            this.rowTxPower2.OptionsRow.AllowFocus = false;
            this.rowTxPower2.Properties.Caption = "Power    (mw)";
            this.rowTxPower2.Properties.FieldName = "TxPower2";
            this.rowTxPower2.Properties.RowEdit = this.PowerCombo;
            // 
            // rowTxEnabled2
            // 
            this.rowTxEnabled2.Appearance.Options.UseTextOptions = true;
            this.rowTxEnabled2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowTxEnabled2.Name = "rowTxEnabled2";
            this.rowTxEnabled2.OptionsRow.AllowFocus = false;
            this.rowTxEnabled2.Properties.Caption = "Enabled";
            this.rowTxEnabled2.Properties.FieldName = "TxEnabled2";
            // 
            // categoryReceivers
            // 
            this.categoryReceivers.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowRxFrequencyMHz1,
            this.rowRxFrequencyMHz2,
            this.rowRxFrequencyMHz3,
            this.rowRxFrequencyMHz4,
            this.rowRxFrequencyMHz5,
            this.rowRxFrequencyMHz6});
            this.categoryReceivers.Name = "categoryReceivers";
            this.categoryReceivers.Properties.Caption = "Receivers";
            // 
            // rowRxFrequencyMHz1
            // 
            this.rowRxFrequencyMHz1.Appearance.Options.UseTextOptions = true;
            this.rowRxFrequencyMHz1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowRxFrequencyMHz1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowRxEnabled1,
            this.squelchRow1,
            this.attenuatorRow1,
            this.rowSoftKeyLeft1,
            this.rowSoftKeyRight1});
            this.rowRxFrequencyMHz1.Name = "rowRxFrequencyMHz1";
            this.rowRxFrequencyMHz1.OptionsRow.AllowFocus = false;
            this.rowRxFrequencyMHz1.Properties.Caption = "Rx 1 Frequency  (MHz)";
            this.rowRxFrequencyMHz1.Properties.FieldName = "RxFrequencyMHz1";
            this.rowRxFrequencyMHz1.Properties.Format.FormatString = "N3";
            this.rowRxFrequencyMHz1.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowRxEnabled1
            // 
            this.rowRxEnabled1.Appearance.Options.UseTextOptions = true;
            this.rowRxEnabled1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowRxEnabled1.Name = "rowRxEnabled1";
            this.rowRxEnabled1.OptionsRow.AllowFocus = false;
            this.rowRxEnabled1.Properties.Caption = "Enabled";
            this.rowRxEnabled1.Properties.FieldName = "RxEnabled1";
            // 
            // squelchRow1
            // 
            this.squelchRow1.Appearance.Options.UseTextOptions = true;
            this.squelchRow1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.squelchRow1.Name = "squelchRow1";
            this.squelchRow1.OptionsRow.AllowFocus = false;
            this.squelchRow1.Properties.Caption = "Squelch";
            this.squelchRow1.Properties.FieldName = "RxSquelch1";
            this.squelchRow1.Properties.Format.FormatString = "D";
            this.squelchRow1.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // attenuatorRow1
            // 
            this.attenuatorRow1.Appearance.Options.UseTextOptions = true;
            this.attenuatorRow1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.attenuatorRow1.Name = "attenuatorRow1";
            this.attenuatorRow1.OptionsRow.AllowFocus = false;
            this.attenuatorRow1.Properties.Caption = "Attenuation";
            this.attenuatorRow1.Properties.FieldName = "RxAttenuation1";
            this.attenuatorRow1.Properties.RowEdit = this.AttenuationCombo;
            // 
            // rowSoftKeyLeft1
            // 
            this.rowSoftKeyLeft1.Appearance.Options.UseTextOptions = true;
            this.rowSoftKeyLeft1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowSoftKeyLeft1.Name = "rowSoftKeyLeft1";
            this.rowSoftKeyLeft1.OptionsRow.AllowFocus = false;
            this.rowSoftKeyLeft1.Properties.Caption = "Soft Key Left";
            this.rowSoftKeyLeft1.Properties.FieldName = "RxSoftKeyLeft1";
            this.rowSoftKeyLeft1.Properties.RowEdit = this.SoftKeyCombo;
            // 
            // rowSoftKeyRight1
            // 
            this.rowSoftKeyRight1.Appearance.Options.UseTextOptions = true;
            this.rowSoftKeyRight1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowSoftKeyRight1.Name = "rowSoftKeyRight1";
            this.rowSoftKeyRight1.OptionsRow.AllowFocus = false;
            this.rowSoftKeyRight1.Properties.Caption = "Soft Key Right";
            this.rowSoftKeyRight1.Properties.FieldName = "RxSoftKeyRight1";
            this.rowSoftKeyRight1.Properties.RowEdit = this.SoftKeyCombo;
            // 
            // rowRxFrequencyMHz2
            // 
            this.rowRxFrequencyMHz2.Appearance.Options.UseTextOptions = true;
            this.rowRxFrequencyMHz2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowRxFrequencyMHz2.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowRxEnabled2,
            this.rowSquelch2,
            this.attenuationRow2,
            this.rowSoftKeyLeft2,
            this.rowSoftKeyRight2});
            this.rowRxFrequencyMHz2.Name = "rowRxFrequencyMHz2";
            this.rowRxFrequencyMHz2.OptionsRow.AllowFocus = false;
            this.rowRxFrequencyMHz2.Properties.Caption = "Rx 2 Frequency  (MHz)";
            this.rowRxFrequencyMHz2.Properties.FieldName = "RxFrequencyMHz2";
            this.rowRxFrequencyMHz2.Properties.Format.FormatString = "N3";
            this.rowRxFrequencyMHz2.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowRxEnabled2
            // 
            this.rowRxEnabled2.Appearance.Options.UseTextOptions = true;
            this.rowRxEnabled2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowRxEnabled2.Name = "rowRxEnabled2";
            this.rowRxEnabled2.OptionsRow.AllowFocus = false;
            this.rowRxEnabled2.Properties.Caption = "Enabled";
            this.rowRxEnabled2.Properties.FieldName = "RxEnabled2";
            // 
            // rowSquelch2
            // 
            this.rowSquelch2.Appearance.Options.UseTextOptions = true;
            this.rowSquelch2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowSquelch2.Name = "rowSquelch2";
            this.rowSquelch2.OptionsRow.AllowFocus = false;
            this.rowSquelch2.Properties.Caption = "Squelch";
            this.rowSquelch2.Properties.FieldName = "RxSquelch2";
            this.rowSquelch2.Properties.Format.FormatString = "D";
            this.rowSquelch2.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // attenuationRow2
            // 
            this.attenuationRow2.Appearance.Options.UseTextOptions = true;
            this.attenuationRow2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.attenuationRow2.Name = "attenuationRow2";
            this.attenuationRow2.OptionsRow.AllowFocus = false;
            this.attenuationRow2.Properties.Caption = "Attenuation";
            this.attenuationRow2.Properties.FieldName = "RxAttenuation2";
            this.attenuationRow2.Properties.Format.FormatString = "N";
            this.attenuationRow2.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.attenuationRow2.Properties.RowEdit = this.AttenuationCombo;
            // 
            // rowSoftKeyLeft2
            // 
            this.rowSoftKeyLeft2.Appearance.Options.UseTextOptions = true;
            this.rowSoftKeyLeft2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowSoftKeyLeft2.Name = "rowSoftKeyLeft2";
            this.rowSoftKeyLeft2.OptionsRow.AllowFocus = false;
            this.rowSoftKeyLeft2.Properties.Caption = "Soft Key Left";
            this.rowSoftKeyLeft2.Properties.FieldName = "RxSoftKeyLeft2";
            this.rowSoftKeyLeft2.Properties.RowEdit = this.SoftKeyCombo;
            // 
            // rowSoftKeyRight2
            // 
            this.rowSoftKeyRight2.Appearance.Options.UseTextOptions = true;
            this.rowSoftKeyRight2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowSoftKeyRight2.Name = "rowSoftKeyRight2";
            this.rowSoftKeyRight2.OptionsRow.AllowFocus = false;
            this.rowSoftKeyRight2.Properties.Caption = "Soft Key Right";
            this.rowSoftKeyRight2.Properties.FieldName = "RxSoftKeyRight2";
            this.rowSoftKeyRight2.Properties.RowEdit = this.SoftKeyCombo;
            // 
            // rowRxFrequencyMHz3
            // 
            this.rowRxFrequencyMHz3.Appearance.Options.UseTextOptions = true;
            this.rowRxFrequencyMHz3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowRxFrequencyMHz3.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowRxEnabled3,
            this.squelchRow3,
            this.attenuationRow3,
            this.rowSoftKeyLeft3,
            this.rowSoftKeyRight3});
            this.rowRxFrequencyMHz3.Name = "rowRxFrequencyMHz3";
            this.rowRxFrequencyMHz3.OptionsRow.AllowFocus = false;
            this.rowRxFrequencyMHz3.Properties.Caption = "Rx 3 Frequency  (MHz)";
            this.rowRxFrequencyMHz3.Properties.FieldName = "RxFrequencyMHz3";
            this.rowRxFrequencyMHz3.Properties.Format.FormatString = "N3";
            this.rowRxFrequencyMHz3.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowRxEnabled3
            // 
            this.rowRxEnabled3.Appearance.Options.UseTextOptions = true;
            this.rowRxEnabled3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowRxEnabled3.Name = "rowRxEnabled3";
            this.rowRxEnabled3.OptionsRow.AllowFocus = false;
            this.rowRxEnabled3.Properties.Caption = "Enabled";
            this.rowRxEnabled3.Properties.FieldName = "RxEnabled3";
            // 
            // squelchRow3
            // 
            this.squelchRow3.Appearance.Options.UseTextOptions = true;
            this.squelchRow3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.squelchRow3.Name = "squelchRow3";
            this.squelchRow3.OptionsRow.AllowFocus = false;
            this.squelchRow3.Properties.Caption = "Squelch";
            this.squelchRow3.Properties.FieldName = "RxSquelch3";
            this.squelchRow3.Properties.Format.FormatString = "D";
            this.squelchRow3.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // attenuationRow3
            // 
            this.attenuationRow3.Appearance.Options.UseTextOptions = true;
            this.attenuationRow3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.attenuationRow3.Name = "attenuationRow3";
            this.attenuationRow3.OptionsRow.AllowFocus = false;
            this.attenuationRow3.Properties.Caption = "Attenuation";
            this.attenuationRow3.Properties.FieldName = "RxAttenuation3";
            this.attenuationRow3.Properties.RowEdit = this.AttenuationCombo;
            // 
            // rowSoftKeyLeft3
            // 
            this.rowSoftKeyLeft3.Appearance.Options.UseTextOptions = true;
            this.rowSoftKeyLeft3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowSoftKeyLeft3.Name = "rowSoftKeyLeft3";
            this.rowSoftKeyLeft3.OptionsRow.AllowFocus = false;
            this.rowSoftKeyLeft3.Properties.Caption = "Soft Key Left";
            this.rowSoftKeyLeft3.Properties.FieldName = "RxSoftKeyLeft3";
            this.rowSoftKeyLeft3.Properties.RowEdit = this.SoftKeyCombo;
            // 
            // rowSoftKeyRight3
            // 
            this.rowSoftKeyRight3.Appearance.Options.UseTextOptions = true;
            this.rowSoftKeyRight3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowSoftKeyRight3.Name = "rowSoftKeyRight3";
            this.rowSoftKeyRight3.OptionsRow.AllowFocus = false;
            this.rowSoftKeyRight3.Properties.Caption = "Soft Key Right";
            this.rowSoftKeyRight3.Properties.FieldName = "RxSoftKeyRight3";
            this.rowSoftKeyRight3.Properties.RowEdit = this.SoftKeyCombo;
            // 
            // rowRxFrequencyMHz4
            // 
            this.rowRxFrequencyMHz4.Appearance.Options.UseTextOptions = true;
            this.rowRxFrequencyMHz4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowRxFrequencyMHz4.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowRxEnabled4,
            this.squelchRow4,
            this.attenuationRow4,
            this.rowSoftKeyLeft4,
            this.rowSoftKeyRight4});
            this.rowRxFrequencyMHz4.Name = "rowRxFrequencyMHz4";
            this.rowRxFrequencyMHz4.OptionsRow.AllowFocus = false;
            this.rowRxFrequencyMHz4.Properties.Caption = "Rx 4 Frequency  (MHz)";
            this.rowRxFrequencyMHz4.Properties.FieldName = "RxFrequencyMHz4";
            this.rowRxFrequencyMHz4.Properties.Format.FormatString = "N3";
            this.rowRxFrequencyMHz4.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowRxEnabled4
            // 
            this.rowRxEnabled4.Appearance.Options.UseTextOptions = true;
            this.rowRxEnabled4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowRxEnabled4.Name = "rowRxEnabled4";
            this.rowRxEnabled4.OptionsRow.AllowFocus = false;
            this.rowRxEnabled4.Properties.Caption = "Enabled";
            this.rowRxEnabled4.Properties.FieldName = "RxEnabled4";
            // 
            // squelchRow4
            // 
            this.squelchRow4.Appearance.Options.UseTextOptions = true;
            this.squelchRow4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.squelchRow4.Name = "squelchRow4";
            this.squelchRow4.OptionsRow.AllowFocus = false;
            this.squelchRow4.Properties.Caption = "Squelch";
            this.squelchRow4.Properties.FieldName = "RxSquelch4";
            this.squelchRow4.Properties.Format.FormatString = "D";
            this.squelchRow4.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // attenuationRow4
            // 
            this.attenuationRow4.Appearance.Options.UseTextOptions = true;
            this.attenuationRow4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.attenuationRow4.Name = "attenuationRow4";
            this.attenuationRow4.OptionsRow.AllowFocus = false;
            this.attenuationRow4.Properties.Caption = "Attenuation";
            this.attenuationRow4.Properties.FieldName = "RxAttenuation4";
            this.attenuationRow4.Properties.RowEdit = this.AttenuationCombo;
            // 
            // rowSoftKeyLeft4
            // 
            this.rowSoftKeyLeft4.Appearance.Options.UseTextOptions = true;
            this.rowSoftKeyLeft4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowSoftKeyLeft4.Name = "rowSoftKeyLeft4";
            this.rowSoftKeyLeft4.OptionsRow.AllowFocus = false;
            this.rowSoftKeyLeft4.Properties.Caption = "Soft Key Left";
            this.rowSoftKeyLeft4.Properties.FieldName = "RxSoftKeyLeft4";
            this.rowSoftKeyLeft4.Properties.RowEdit = this.SoftKeyCombo;
            // 
            // rowSoftKeyRight4
            // 
            this.rowSoftKeyRight4.Appearance.Options.UseTextOptions = true;
            this.rowSoftKeyRight4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowSoftKeyRight4.Name = "rowSoftKeyRight4";
            this.rowSoftKeyRight4.OptionsRow.AllowFocus = false;
            this.rowSoftKeyRight4.Properties.Caption = "Soft Key Right";
            this.rowSoftKeyRight4.Properties.FieldName = "RxSoftKeyRight4";
            this.rowSoftKeyRight4.Properties.RowEdit = this.SoftKeyCombo;
            // 
            // rowRxFrequencyMHz5
            // 
            this.rowRxFrequencyMHz5.Appearance.Options.UseTextOptions = true;
            this.rowRxFrequencyMHz5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowRxFrequencyMHz5.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowRxEnabled5,
            this.squelchRow5,
            this.attenuationRow5,
            this.rowSoftKeyLeft5,
            this.rowSoftKeyRight5});
            this.rowRxFrequencyMHz5.Name = "rowRxFrequencyMHz5";
            this.rowRxFrequencyMHz5.OptionsRow.AllowFocus = false;
            this.rowRxFrequencyMHz5.Properties.Caption = "Rx 5 Frequency  (MHz)";
            this.rowRxFrequencyMHz5.Properties.FieldName = "RxFrequencyMHz5";
            this.rowRxFrequencyMHz5.Properties.Format.FormatString = "N3";
            this.rowRxFrequencyMHz5.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowRxEnabled5
            // 
            this.rowRxEnabled5.Appearance.Options.UseTextOptions = true;
            this.rowRxEnabled5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowRxEnabled5.Name = "rowRxEnabled5";
            this.rowRxEnabled5.OptionsRow.AllowFocus = false;
            this.rowRxEnabled5.Properties.Caption = "Enabled";
            this.rowRxEnabled5.Properties.FieldName = "RxEnabled5";
            // 
            // squelchRow5
            // 
            this.squelchRow5.Appearance.Options.UseTextOptions = true;
            this.squelchRow5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.squelchRow5.Name = "squelchRow5";
            this.squelchRow5.OptionsRow.AllowFocus = false;
            this.squelchRow5.Properties.Caption = "Squelch";
            this.squelchRow5.Properties.FieldName = "RxSquelch5";
            this.squelchRow5.Properties.Format.FormatString = "D";
            this.squelchRow5.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // attenuationRow5
            // 
            this.attenuationRow5.Appearance.Options.UseTextOptions = true;
            this.attenuationRow5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.attenuationRow5.Name = "attenuationRow5";
            this.attenuationRow5.OptionsRow.AllowFocus = false;
            this.attenuationRow5.Properties.Caption = "Attenuation";
            this.attenuationRow5.Properties.FieldName = "RxAttenuation5";
            this.attenuationRow5.Properties.RowEdit = this.AttenuationCombo;
            // 
            // rowSoftKeyLeft5
            // 
            this.rowSoftKeyLeft5.Appearance.Options.UseTextOptions = true;
            this.rowSoftKeyLeft5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowSoftKeyLeft5.Name = "rowSoftKeyLeft5";
            this.rowSoftKeyLeft5.OptionsRow.AllowFocus = false;
            this.rowSoftKeyLeft5.Properties.Caption = "Soft Key Left";
            this.rowSoftKeyLeft5.Properties.FieldName = "RxSoftKeyLeft5";
            this.rowSoftKeyLeft5.Properties.RowEdit = this.SoftKeyCombo;
            // 
            // rowSoftKeyRight5
            // 
            this.rowSoftKeyRight5.Appearance.Options.UseTextOptions = true;
            this.rowSoftKeyRight5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowSoftKeyRight5.Name = "rowSoftKeyRight5";
            this.rowSoftKeyRight5.OptionsRow.AllowFocus = false;
            this.rowSoftKeyRight5.Properties.Caption = "Soft Key Right";
            this.rowSoftKeyRight5.Properties.FieldName = "RxSoftKeyRight5";
            this.rowSoftKeyRight5.Properties.RowEdit = this.SoftKeyCombo;
            // 
            // rowRxFrequencyMHz6
            // 
            this.rowRxFrequencyMHz6.Appearance.Options.UseTextOptions = true;
            this.rowRxFrequencyMHz6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowRxFrequencyMHz6.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowRxEnabled6,
            this.squelchRow6,
            this.attenuationRow6,
            this.rowSoftKeyLeft6,
            this.rowSoftKeyRight6});
            this.rowRxFrequencyMHz6.Name = "rowRxFrequencyMHz6";
            this.rowRxFrequencyMHz6.OptionsRow.AllowFocus = false;
            this.rowRxFrequencyMHz6.Properties.Caption = "Rx 6 Frequency  (MHz)";
            this.rowRxFrequencyMHz6.Properties.FieldName = "RxFrequencyMHz6";
            this.rowRxFrequencyMHz6.Properties.Format.FormatString = "N3";
            this.rowRxFrequencyMHz6.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowRxEnabled6
            // 
            this.rowRxEnabled6.Appearance.Options.UseTextOptions = true;
            this.rowRxEnabled6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowRxEnabled6.Name = "rowRxEnabled6";
            this.rowRxEnabled6.OptionsRow.AllowFocus = false;
            this.rowRxEnabled6.Properties.Caption = "Enabled";
            this.rowRxEnabled6.Properties.FieldName = "RxEnabled6";
            // 
            // squelchRow6
            // 
            this.squelchRow6.Appearance.Options.UseTextOptions = true;
            this.squelchRow6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.squelchRow6.Name = "squelchRow6";
            this.squelchRow6.OptionsRow.AllowFocus = false;
            this.squelchRow6.Properties.Caption = "Squelch";
            this.squelchRow6.Properties.FieldName = "RxSquelch6";
            this.squelchRow6.Properties.Format.FormatString = "D";
            this.squelchRow6.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // attenuationRow6
            // 
            this.attenuationRow6.Appearance.Options.UseTextOptions = true;
            this.attenuationRow6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.attenuationRow6.Name = "attenuationRow6";
            this.attenuationRow6.OptionsRow.AllowFocus = false;
            this.attenuationRow6.Properties.Caption = "Attenuation";
            this.attenuationRow6.Properties.FieldName = "RxAttenuation6";
            this.attenuationRow6.Properties.RowEdit = this.AttenuationCombo;
            // 
            // rowSoftKeyLeft6
            // 
            this.rowSoftKeyLeft6.Appearance.Options.UseTextOptions = true;
            this.rowSoftKeyLeft6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowSoftKeyLeft6.Name = "rowSoftKeyLeft6";
            this.rowSoftKeyLeft6.OptionsRow.AllowFocus = false;
            this.rowSoftKeyLeft6.Properties.Caption = "Soft Key Left";
            this.rowSoftKeyLeft6.Properties.FieldName = "RxSoftKeyLeft6";
            this.rowSoftKeyLeft6.Properties.RowEdit = this.SoftKeyCombo;
            // 
            // rowSoftKeyRight6
            // 
            this.rowSoftKeyRight6.Appearance.Options.UseTextOptions = true;
            this.rowSoftKeyRight6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowSoftKeyRight6.Name = "rowSoftKeyRight6";
            this.rowSoftKeyRight6.OptionsRow.AllowFocus = false;
            this.rowSoftKeyRight6.Properties.Caption = "Soft Key Right";
            this.rowSoftKeyRight6.Properties.FieldName = "RxSoftKeyRight6";
            this.rowSoftKeyRight6.Properties.RowEdit = this.SoftKeyCombo;
            // 
            // categoryRow1
            // 
            this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowMicGain,
            this.rowEarphoneSetting,
            this.rowHeadsetMode});
            this.categoryRow1.Name = "categoryRow1";
            this.categoryRow1.Properties.Caption = "Mic & Headset Settings";
            // 
            // rowMicGain
            // 
            this.rowMicGain.Appearance.Options.UseTextOptions = true;
            this.rowMicGain.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowMicGain.Name = "rowMicGain";
            this.rowMicGain.OptionsRow.AllowFocus = false;
            this.rowMicGain.Properties.Caption = "Mic Gain";
            this.rowMicGain.Properties.FieldName = "MicGain";
            // 
            // rowEarphoneSetting
            // 
            this.rowEarphoneSetting.Appearance.Options.UseTextOptions = true;
            this.rowEarphoneSetting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowEarphoneSetting.Name = "rowEarphoneSetting";
            this.rowEarphoneSetting.OptionsRow.AllowFocus = false;
            this.rowEarphoneSetting.Properties.Caption = "Earphone Setting";
            this.rowEarphoneSetting.Properties.FieldName = "EarphoneSetting";
            this.rowEarphoneSetting.Properties.RowEdit = this.EarphoneCombo;
            // 
            // rowHeadsetMode
            // 
            this.rowHeadsetMode.Appearance.Options.UseTextOptions = true;
            this.rowHeadsetMode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowHeadsetMode.Name = "rowHeadsetMode";
            this.rowHeadsetMode.OptionsRow.AllowFocus = false;
            this.rowHeadsetMode.Properties.Caption = "Headset Mode";
            this.rowHeadsetMode.Properties.FieldName = "HeadsetMode";
            this.rowHeadsetMode.Properties.RowEdit = this.HeadphoneCombo;
            // 
            // categoryUI_Settings
            // 
            this.categoryUI_Settings.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowBlackoutMode,
            this.rowLCDBacklight,
            this.rowLCDBrightness,
            this.rowLCDContrast,
            this.rowLEDBrightness,
            this.rowPasscodeEnable});
            this.categoryUI_Settings.Name = "categoryUI_Settings";
            this.categoryUI_Settings.Properties.Caption = "UI Settings";
            // 
            // rowBlackoutMode
            // 
            this.rowBlackoutMode.Appearance.Options.UseTextOptions = true;
            this.rowBlackoutMode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowBlackoutMode.Name = "rowBlackoutMode";
            this.rowBlackoutMode.OptionsRow.AllowFocus = false;
            this.rowBlackoutMode.Properties.Caption = "Blackout Mode";
            this.rowBlackoutMode.Properties.FieldName = "BlackoutMode";
            this.rowBlackoutMode.Properties.RowEdit = this.BlackoutCombo;
            // 
            // rowLCDBacklight
            // 
            this.rowLCDBacklight.Appearance.Options.UseTextOptions = true;
            this.rowLCDBacklight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowLCDBacklight.Name = "rowLCDBacklight";
            this.rowLCDBacklight.OptionsRow.AllowFocus = false;
            this.rowLCDBacklight.Properties.Caption = "LCD Backlight";
            this.rowLCDBacklight.Properties.FieldName = "LCDBacklight";
            this.rowLCDBacklight.Properties.RowEdit = this.BacklightCombo;
            // 
            // rowLCDBrightness
            // 
            this.rowLCDBrightness.Appearance.Options.UseTextOptions = true;
            this.rowLCDBrightness.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowLCDBrightness.Name = "rowLCDBrightness";
            this.rowLCDBrightness.OptionsRow.AllowFocus = false;
            this.rowLCDBrightness.Properties.Caption = "LCD Brightness";
            this.rowLCDBrightness.Properties.FieldName = "LCDBrightness";
            // 
            // rowLCDContrast
            // 
            this.rowLCDContrast.Appearance.Options.UseTextOptions = true;
            this.rowLCDContrast.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowLCDContrast.Name = "rowLCDContrast";
            this.rowLCDContrast.OptionsRow.AllowFocus = false;
            this.rowLCDContrast.Properties.Caption = "LCD Contrast";
            this.rowLCDContrast.Properties.FieldName = "LCDContrast";
            // 
            // rowLEDBrightness
            // 
            this.rowLEDBrightness.Appearance.Options.UseTextOptions = true;
            this.rowLEDBrightness.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowLEDBrightness.Name = "rowLEDBrightness";
            this.rowLEDBrightness.OptionsRow.AllowFocus = false;
            this.rowLEDBrightness.Properties.Caption = "LED Brightness";
            this.rowLEDBrightness.Properties.FieldName = "LEDBrightness";
            // 
            // rowPasscodeEnable
            // 
            this.rowPasscodeEnable.Appearance.Options.UseTextOptions = true;
            this.rowPasscodeEnable.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowPasscodeEnable.Name = "rowPasscodeEnable";
            this.rowPasscodeEnable.OptionsRow.AllowFocus = false;
            this.rowPasscodeEnable.Properties.Caption = "Passcode Enabled";
            this.rowPasscodeEnable.Properties.FieldName = "PasscodeEnable";
            // 
            // categoryBase_Station_Mode
            // 
            this.categoryBase_Station_Mode.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowBaseStationMode});
            this.categoryBase_Station_Mode.Height = 15;
            this.categoryBase_Station_Mode.Name = "categoryBase_Station_Mode";
            this.categoryBase_Station_Mode.Properties.Caption = "Base Station Mode";
            // 
            // rowBaseStationMode
            // 
            this.rowBaseStationMode.Appearance.Options.UseTextOptions = true;
            this.rowBaseStationMode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowBaseStationMode.Name = "rowBaseStationMode";
            this.rowBaseStationMode.OptionsRow.AllowFocus = false;
            this.rowBaseStationMode.Properties.Caption = "Base Station Mode";
            this.rowBaseStationMode.Properties.FieldName = "BaseStationMode";
            this.rowBaseStationMode.Properties.RowEdit = this.BaseStationModeCombo;
            // 
            // categoryIntercom_Settings
            // 
            this.categoryIntercom_Settings.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowIntercom1Interface,
            this.rowIntercom2Interface});
            this.categoryIntercom_Settings.Name = "categoryIntercom_Settings";
            this.categoryIntercom_Settings.Properties.Caption = "Intercom Settings";
            // 
            // rowIntercom1Interface
            // 
            this.rowIntercom1Interface.Appearance.Options.UseTextOptions = true;
            this.rowIntercom1Interface.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowIntercom1Interface.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.Ch12WireType,
            this.rowIntercom1GainIn,
            this.rowIntercom1GainOut});
            this.rowIntercom1Interface.Name = "rowIntercom1Interface";
            this.rowIntercom1Interface.OptionsRow.AllowFocus = false;
            this.rowIntercom1Interface.Properties.Caption = "Intercom 1";
            this.rowIntercom1Interface.Properties.FieldName = "Intercom1Interface";
            this.rowIntercom1Interface.Properties.RowEdit = this.IntercomTypeCombo;
            // 
            // Ch12WireType
            // 
            this.Ch12WireType.Appearance.Options.UseTextOptions = true;
            this.Ch12WireType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.Ch12WireType.Name = "Ch12WireType";
            this.Ch12WireType.OptionsRow.AllowFocus = false;
            this.Ch12WireType.Properties.Caption = "2 Wire Type";
            this.Ch12WireType.Properties.FieldName = "Ch12WireType";
            this.Ch12WireType.Properties.RowEdit = this.TwoWireTypeCombo;
            // 
            // rowIntercom1GainIn
            // 
            this.rowIntercom1GainIn.Appearance.Options.UseTextOptions = true;
            this.rowIntercom1GainIn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowIntercom1GainIn.Height = 17;
            this.rowIntercom1GainIn.Name = "rowIntercom1GainIn";
            this.rowIntercom1GainIn.OptionsRow.AllowFocus = false;
            this.rowIntercom1GainIn.Properties.Caption = "In Gain";
            this.rowIntercom1GainIn.Properties.FieldName = "Intercom1GainIn";
            // 
            // rowIntercom1GainOut
            // 
            this.rowIntercom1GainOut.Appearance.Options.UseTextOptions = true;
            this.rowIntercom1GainOut.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowIntercom1GainOut.Name = "rowIntercom1GainOut";
            this.rowIntercom1GainOut.OptionsRow.AllowFocus = false;
            this.rowIntercom1GainOut.Properties.Caption = "Out Gain";
            this.rowIntercom1GainOut.Properties.FieldName = "Intercom1GainOut";
            // 
            // rowIntercom2Interface
            // 
            this.rowIntercom2Interface.Appearance.Options.UseTextOptions = true;
            this.rowIntercom2Interface.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowIntercom2Interface.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.Ch22WireType,
            this.rowIntercom2GainIn,
            this.rowIntercom2GainOut});
            this.rowIntercom2Interface.Name = "rowIntercom2Interface";
            this.rowIntercom2Interface.OptionsRow.AllowFocus = false;
            this.rowIntercom2Interface.Properties.Caption = "Intercom 2";
            this.rowIntercom2Interface.Properties.FieldName = "Intercom2Interface";
            this.rowIntercom2Interface.Properties.RowEdit = this.IntercomTypeCombo;
            // 
            // Ch22WireType
            // 
            this.Ch22WireType.Appearance.Options.UseTextOptions = true;
            this.Ch22WireType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.Ch22WireType.Name = "Ch22WireType";
            this.Ch22WireType.OptionsRow.AllowFocus = false;
            this.Ch22WireType.Properties.Caption = "2 Wire Type";
            this.Ch22WireType.Properties.FieldName = "Ch22WireType";
            this.Ch22WireType.Properties.RowEdit = this.TwoWireTypeCombo;
            // 
            // rowIntercom2GainIn
            // 
            this.rowIntercom2GainIn.Appearance.Options.UseTextOptions = true;
            this.rowIntercom2GainIn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowIntercom2GainIn.Name = "rowIntercom2GainIn";
            this.rowIntercom2GainIn.OptionsRow.AllowFocus = false;
            this.rowIntercom2GainIn.Properties.Caption = "In Gain";
            this.rowIntercom2GainIn.Properties.FieldName = "Intercom2GainIn";
            // 
            // rowIntercom2GainOut
            // 
            this.rowIntercom2GainOut.Appearance.Options.UseTextOptions = true;
            this.rowIntercom2GainOut.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowIntercom2GainOut.Name = "rowIntercom2GainOut";
            this.rowIntercom2GainOut.OptionsRow.AllowFocus = false;
            this.rowIntercom2GainOut.Properties.Caption = "Out Gain";
            this.rowIntercom2GainOut.Properties.FieldName = "Intercom2GainOut";
            // 
            // categoryAux_Settings
            // 
            this.categoryAux_Settings.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowIntercom1AuxMode,
            this.rowIntercom2AuxMode});
            this.categoryAux_Settings.Name = "categoryAux_Settings";
            this.categoryAux_Settings.Properties.Caption = "Aux In Routing Settings";
            // 
            // rowIntercom1AuxMode
            // 
            this.rowIntercom1AuxMode.Appearance.Options.UseTextOptions = true;
            this.rowIntercom1AuxMode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowIntercom1AuxMode.Height = 18;
            this.rowIntercom1AuxMode.Name = "rowIntercom1AuxMode";
            this.rowIntercom1AuxMode.OptionsRow.AllowFocus = false;
            this.rowIntercom1AuxMode.Properties.Caption = "Intercom 1";
            this.rowIntercom1AuxMode.Properties.FieldName = "Intercom1AuxMode";
            this.rowIntercom1AuxMode.Properties.RowEdit = this.auxModeItemCombo;
            // 
            // rowIntercom2AuxMode
            // 
            this.rowIntercom2AuxMode.Appearance.Options.UseTextOptions = true;
            this.rowIntercom2AuxMode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowIntercom2AuxMode.Name = "rowIntercom2AuxMode";
            this.rowIntercom2AuxMode.OptionsRow.AllowFocus = false;
            this.rowIntercom2AuxMode.Properties.Caption = "Intercom 2";
            this.rowIntercom2AuxMode.Properties.FieldName = "Intercom2AuxMode";
            this.rowIntercom2AuxMode.Properties.RowEdit = this.auxModeItemCombo;
            // 
            // categoryAux_Gains
            // 
            this.categoryAux_Gains.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowAuxGainIn,
            this.rowAuxGainOut});
            this.categoryAux_Gains.Name = "categoryAux_Gains";
            this.categoryAux_Gains.Properties.Caption = "Aux Gains";
            // 
            // rowAuxGainIn
            // 
            this.rowAuxGainIn.Appearance.Options.UseTextOptions = true;
            this.rowAuxGainIn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowAuxGainIn.Name = "rowAuxGainIn";
            this.rowAuxGainIn.OptionsRow.AllowFocus = false;
            this.rowAuxGainIn.Properties.Caption = "In";
            this.rowAuxGainIn.Properties.FieldName = "AuxGainIn";
            // 
            // rowAuxGainOut
            // 
            this.rowAuxGainOut.Appearance.Options.UseTextOptions = true;
            this.rowAuxGainOut.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowAuxGainOut.Name = "rowAuxGainOut";
            this.rowAuxGainOut.OptionsRow.AllowFocus = false;
            this.rowAuxGainOut.Properties.Caption = "Out";
            this.rowAuxGainOut.Properties.FieldName = "AuxGainOut";
            // 
            // categorySA_Settings
            // 
            this.categorySA_Settings.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowSAGainOut});
            this.categorySA_Settings.Name = "categorySA_Settings";
            this.categorySA_Settings.Properties.Caption = "SA Gain";
            // 
            // rowSAGainOut
            // 
            this.rowSAGainOut.Appearance.Options.UseTextOptions = true;
            this.rowSAGainOut.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rowSAGainOut.Name = "rowSAGainOut";
            this.rowSAGainOut.OptionsRow.AllowFocus = false;
            this.rowSAGainOut.Properties.Caption = "Out";
            this.rowSAGainOut.Properties.FieldName = "SAGainOut";
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(170, 504);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // BaseStationViewConfigDlg
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(415, 542);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.vGridControl1);
            this.Controls.Add(this.btnCollaspe);
            this.Controls.Add(this.btnExpand);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseStationViewConfigDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Base Station Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BaseStationViewConfigDlg_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBaseStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemStatusDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackoutCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EarphoneCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeadphoneCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowerCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntercomTypeCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BacklightCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseStationModeCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TwoWireTypeCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auxModeItemCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttenuationCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoftKeyCombo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnExpand;
        private System.Windows.Forms.Button btnCollaspe;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private System.Windows.Forms.BindingSource bindingSourceBaseStation;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTxFrequencyMHz1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTxPower1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTxEnabled1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTxFrequencyMHz2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTxPower2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTxEnabled2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRxFrequencyMHz1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRxEnabled1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRxFrequencyMHz2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRxEnabled2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRxFrequencyMHz3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRxEnabled3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRxFrequencyMHz4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRxEnabled4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRxFrequencyMHz5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRxEnabled5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRxFrequencyMHz6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRxEnabled6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHeadsetMode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMicGain;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEarphoneSetting;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBlackoutMode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLCDBacklight;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLCDBrightness;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLCDContrast;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLEDBrightness;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIntercom1Interface;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIntercom2Interface;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBaseStationMode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPasscodeEnable;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIntercom1GainIn;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIntercom1GainOut;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIntercom2GainIn;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIntercom2GainOut;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAuxGainIn;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAuxGainOut;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSAGainOut;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryTransmitters;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryReceivers;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryUI_Settings;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryBase_Station_Mode;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryIntercom_Settings;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryAux_Settings;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categorySA_Settings;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryAux_Gains;
        private enum NodeIDIndex : int {
            TxStart         = 0,
            TxNum           = 1,
            TxFreq          = 2,
            TxPower         = 3,
            TxEnable        = 4,

            RxStart         = 9,
            RxNum           = 10,
            RxFreq          = 11,
            RxEnable        = 12,

            MicSettings     = 28,
            MicGain         = 29,
            EarphoneMode    = 30,
            HeadsetMode     = 31,

            TxAntennasMode  = 32,

            UISettings      = 33,
            BlackMode       = 34,
            LCDBacklight    = 35,
            LCDBrightness   = 36,
            LCDContrast     = 37,
            LEDBrightness   = 38,
            PassCodeEnable  = 39,

            BaseStationMode = 40,

            ICSettings      = 41,
            IC1Type         = 42,
            IC1GainIn       = 43,
            IC1GainOut      = 44,
            IC2Type         = 45,
            IC2GainIn       = 46,
            IC2GainOut      = 47,

            AuxSettings     = 48,
            RadioAuxIn      = 49,
            Radio1AuxIn     = 50,
            Radio2AuxIn     = 51,
            ICAuxIn         = 52,
            IC1AuxIn        = 53,
            IC2AuxIn        = 54,

            RadioAuxOut     = 55,
            Radio1AuxOut    = 56,
            Radio2AuxOut    = 57,
            ICAuxOut        = 58,
            IC1AuxOut       = 59,
            IC2AuxOut       = 60,

            AuxGain         = 61,
            AuxGainIn       = 62,
            AuxGainOut      = 63,

            SASettings      = 64,
            SAGainIn        = 65,
            SAGainOut       = 66

        }

        private static readonly string[] m_headsetLabel = { "Listen/Talk", "Listen", "Off" };
        private static readonly string[] m_earphoneLabel = { "Seperate", "Combined" };
        private static readonly string[] m_blackoutLabel = { "Off", "LCD On", "LEDs On", "On" };
        private static readonly string[] m_backlightLabel = { "5 Secs", "10 Secs", "20 Secs", "30 Secs", "60 Secs", "Always On" };
        private static readonly string[] m_yesNoLabel = { "No", "Yes"};
        private static readonly string[] m_baseModeLabel = { "Master", "Slave" };
        private static readonly string[] m_icTypeLabel = { "2 Wire", "4 Wire" };
        private static readonly string[] m_onOffLabel = { "Off", "On" };
        private static readonly string[] m_powerLevel = { "20", "50", "100", "250" };     
        private static readonly string[] m_freqFormat = { "0.000" };
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox BlackoutCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox EarphoneCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox HeadphoneCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox PowerCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox IntercomTypeCombo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Timer m_timer;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox BacklightCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox BaseStationModeCombo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow Ch22WireType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox TwoWireTypeCombo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow Ch12WireType;
        private SystemStatusDataSet systemStatusDataSet;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox auxModeItemCombo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIntercom1AuxMode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIntercom2AuxMode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow squelchRow1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox AttenuationCombo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow attenuatorRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSquelch2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow attenuationRow2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow squelchRow3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow attenuationRow3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow squelchRow4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow attenuationRow4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow squelchRow5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow attenuationRow5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow squelchRow6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow attenuationRow6;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox SoftKeyCombo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSoftKeyRight1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSoftKeyLeft1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSoftKeyLeft2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSoftKeyRight2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSoftKeyLeft3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSoftKeyRight3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSoftKeyLeft4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSoftKeyRight4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSoftKeyLeft5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSoftKeyRight5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSoftKeyLeft6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSoftKeyRight6;


    }
}
