namespace UV_1G
{
    partial class BeltPackViewConfigDataDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BeltPackViewConfigDataDlg));
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.beltPackProgrammingResultsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.beltPackProgrammingResults = new beltPackProgrammingResults();
            this.activeTxChannelsCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.powerCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.earphoneSettingsCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.blackoutCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.backlightCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.masterVolRatioCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.softKeyCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.batteryTypeCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.attenuationCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowTxFrequencyMHz = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTxPower = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.chan1TxEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.ch2TxEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRx1FrequencyMHz = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowChannel1Label = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRx1Enabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRx1Attenuation = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRx2FrequencyMHz = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowChannel2Label = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRx2Enabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRx2Attenuation = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowMicGain = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.ambientMicGain = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEarphoneSetting = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMinVolume = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryUI_Settings = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowBlackoutMode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLCDBacklight = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLCDBrightness = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLCDContrast = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLEDBrightness = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.allowSingleTap = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.allowDoubleTap = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPasscodeEnable = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryMaster_Volume_Settings = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowMasterVolRatio = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMasterVolEnable = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryBatterySettings = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.autoLowReporting = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.batteryType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categorySoft_Keys = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowSoftKeyLeft = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSoftLeftLatchEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSoftKeyRight = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSoftRightLatchEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryLabels = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.btnExpand = new System.Windows.Forms.Button();
            this.btnCollaspe = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.bindingSourceLabelTable = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beltPackProgrammingResultsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beltPackProgrammingResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeTxChannelsCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.earphoneSettingsCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blackoutCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backlightCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterVolRatioCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.softKeyCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batteryTypeCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attenuationCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLabelTable)).BeginInit();
            this.SuspendLayout();
            // 
            // vGridControl1
            // 
            this.vGridControl1.CustomizationFormBounds = new System.Drawing.Rectangle(1192, 720, 208, 252);
            this.vGridControl1.DataSource = this.beltPackProgrammingResultsBindingSource;
            this.vGridControl1.Location = new System.Drawing.Point(12, 27);
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.OptionsBehavior.Editable = false;
            this.vGridControl1.OptionsBehavior.UseTabKey = false;
            this.vGridControl1.RecordWidth = 120;
            this.vGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.activeTxChannelsCombo,
            this.powerCombo,
            this.earphoneSettingsCombo,
            this.blackoutCombo,
            this.backlightCombo,
            this.masterVolRatioCombo,
            this.softKeyCombo,
            this.batteryTypeCombo,
            this.attenuationCombo});
            this.vGridControl1.RowHeaderWidth = 169;
            this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow1,
            this.categoryRow2,
            this.categoryUI_Settings,
            this.categoryMaster_Volume_Settings,
            this.categoryBatterySettings,
            this.categorySoft_Keys,
            this.categoryLabels});
            this.vGridControl1.Size = new System.Drawing.Size(310, 466);
            this.vGridControl1.TabIndex = 0;
            this.vGridControl1.Click += new System.EventHandler(this.vGridControl1_Click);
            // 
            // beltPackProgrammingResultsBindingSource
            // 
            this.beltPackProgrammingResultsBindingSource.DataMember = "BeltPackTable";
            this.beltPackProgrammingResultsBindingSource.DataSource = this.beltPackProgrammingResults;
            this.beltPackProgrammingResultsBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.beltPackProgrammingResultsBindingSource_ListChanged);
            // 
            // beltPackProgrammingResults
            // 
            this.beltPackProgrammingResults.DataSetName = "beltPackProgrammingResults";
            this.beltPackProgrammingResults.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // activeTxChannelsCombo
            // 
            this.activeTxChannelsCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.activeTxChannelsCombo.DropDownRows = 1;
            this.activeTxChannelsCombo.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.activeTxChannelsCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Both", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Channel 1", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Channel 2", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Listen Only", 3, -1)});
            this.activeTxChannelsCombo.Name = "activeTxChannelsCombo";
            this.activeTxChannelsCombo.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // powerCombo
            // 
            this.powerCombo.AutoHeight = false;
            this.powerCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.powerCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("50", 1, -1)});
            this.powerCombo.Name = "powerCombo";
            // 
            // earphoneSettingsCombo
            // 
            this.earphoneSettingsCombo.AutoHeight = false;
            this.earphoneSettingsCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.earphoneSettingsCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Seperate", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Combined", 1, -1)});
            this.earphoneSettingsCombo.Name = "earphoneSettingsCombo";
            // 
            // blackoutCombo
            // 
            this.blackoutCombo.AutoHeight = false;
            this.blackoutCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.blackoutCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Off", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("LCD On", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("LEDs On", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("On", 3, -1)});
            this.blackoutCombo.Name = "blackoutCombo";
            // 
            // backlightCombo
            // 
            this.backlightCombo.AutoHeight = false;
            this.backlightCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.backlightCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("  5 Secs", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10 Secs", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("20 Secs", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("30 Secs", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("60 Secs", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Always On", 5, -1)});
            this.backlightCombo.Name = "backlightCombo";
            // 
            // masterVolRatioCombo
            // 
            this.masterVolRatioCombo.AutoHeight = false;
            this.masterVolRatioCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.masterVolRatioCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chan 1 (+ 12 dB)", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chan 1 (+ 10 dB)", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chan 1 (+   8 dB)", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chan 1 (+   6 dB)", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chan 1 (+   4 dB)", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chan 1 (+   2 dB)", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chan 1 = Chan 2", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chan 2 (+   2 dB)", 7, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chan 2 (+   4 dB)", 8, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chan 2 (+   6 dB)", 9, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chan 2 (+   8 dB)", 10, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chan 2 (+ 10 dB)", 11, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chan 2 (+ 12 dB)", 12, -1)});
            this.masterVolRatioCombo.Name = "masterVolRatioCombo";
            // 
            // softKeyCombo
            // 
            this.softKeyCombo.AutoHeight = false;
            this.softKeyCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.softKeyCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Inactive", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chan 1 & 2", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("WTA 1", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("WTA 2", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("WTA 1 & 2", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SA", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Aux Out", 6, -1)});
            this.softKeyCombo.Name = "softKeyCombo";
            // 
            // batteryTypeCombo
            // 
            this.batteryTypeCombo.AutoHeight = false;
            this.batteryTypeCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.batteryTypeCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Lithium (L91)", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Li-Ion (Rechargeable)", 1, -1)});
            this.batteryTypeCombo.Name = "batteryTypeCombo";
            // 
            // attenuationCombo
            // 
            this.attenuationCombo.AutoHeight = false;
            this.attenuationCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.attenuationCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("0 dB", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("5 dB", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10 dB", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("15 dB", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("20 dB", 4, -1)});
            this.attenuationCombo.Name = "attenuationCombo";
            // 
            // categoryRow1
            // 
            this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowTxFrequencyMHz,
            this.rowRx1FrequencyMHz,
            this.rowRx2FrequencyMHz});
            this.categoryRow1.Name = "categoryRow1";
            this.categoryRow1.Properties.Caption = "Frequencies";
            // 
            // rowTxFrequencyMHz
            // 
            this.rowTxFrequencyMHz.Appearance.Options.UseTextOptions = true;
            this.rowTxFrequencyMHz.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowTxFrequencyMHz.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowTxPower,
            this.chan1TxEnabled,
            this.ch2TxEnabled});
            this.rowTxFrequencyMHz.Name = "rowTxFrequencyMHz";
            this.rowTxFrequencyMHz.OptionsRow.AllowFocus = false;
            this.rowTxFrequencyMHz.Properties.Caption = "Transmitter    (MHz)";
            this.rowTxFrequencyMHz.Properties.FieldName = "TxFrequencyMHz";
            this.rowTxFrequencyMHz.Properties.Format.FormatString = "N3";
            this.rowTxFrequencyMHz.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowTxPower
            // 
            this.rowTxPower.Appearance.Options.UseTextOptions = true;
            this.rowTxPower.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowTxPower.Name = "rowTxPower";
            this.rowTxPower.OptionsRow.AllowFocus = false;
            this.rowTxPower.Properties.Caption = "Power (mw)";
            this.rowTxPower.Properties.FieldName = "TxPower";
            this.rowTxPower.Properties.RowEdit = this.powerCombo;
            // 
            // chan1TxEnabled
            // 
            this.chan1TxEnabled.Appearance.Options.UseTextOptions = true;
            this.chan1TxEnabled.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chan1TxEnabled.Height = 17;
            this.chan1TxEnabled.Name = "chan1TxEnabled";
            this.chan1TxEnabled.OptionsRow.AllowFocus = false;
            this.chan1TxEnabled.Properties.Caption = "Ch 1 Tx Enabled";
            this.chan1TxEnabled.Properties.FieldName = "Chan1TxEnable";
            // 
            // ch2TxEnabled
            // 
            this.ch2TxEnabled.Appearance.Options.UseTextOptions = true;
            this.ch2TxEnabled.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ch2TxEnabled.Name = "ch2TxEnabled";
            this.ch2TxEnabled.OptionsRow.AllowFocus = false;
            this.ch2TxEnabled.Properties.Caption = "Ch 2 Tx Enabled";
            this.ch2TxEnabled.Properties.FieldName = "Chan2TxEnable";
            // 
            // rowRx1FrequencyMHz
            // 
            this.rowRx1FrequencyMHz.Appearance.Options.UseTextOptions = true;
            this.rowRx1FrequencyMHz.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowRx1FrequencyMHz.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowChannel1Label,
            this.rowRx1Enabled,
            this.rowRx1Attenuation});
            this.rowRx1FrequencyMHz.Height = 17;
            this.rowRx1FrequencyMHz.Name = "rowRx1FrequencyMHz";
            this.rowRx1FrequencyMHz.OptionsRow.AllowFocus = false;
            this.rowRx1FrequencyMHz.Properties.Caption = "Receiver 1     (MHz)";
            this.rowRx1FrequencyMHz.Properties.FieldName = "Rx1FrequencyMHz";
            this.rowRx1FrequencyMHz.Properties.Format.FormatString = "N3";
            this.rowRx1FrequencyMHz.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowChannel1Label
            // 
            this.rowChannel1Label.Appearance.Options.UseTextOptions = true;
            this.rowChannel1Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowChannel1Label.Height = 17;
            this.rowChannel1Label.Name = "rowChannel1Label";
            this.rowChannel1Label.OptionsRow.AllowFocus = false;
            this.rowChannel1Label.Properties.Caption = "Label";
            this.rowChannel1Label.Properties.FieldName = "Channel1Label";
            // 
            // rowRx1Enabled
            // 
            this.rowRx1Enabled.Appearance.Options.UseTextOptions = true;
            this.rowRx1Enabled.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowRx1Enabled.Name = "rowRx1Enabled";
            this.rowRx1Enabled.OptionsRow.AllowFocus = false;
            this.rowRx1Enabled.Properties.Caption = "Enabled";
            this.rowRx1Enabled.Properties.FieldName = "Rx1Enabled";
            // 
            // rowRx1Attenuation
            // 
            this.rowRx1Attenuation.Appearance.Options.UseTextOptions = true;
            this.rowRx1Attenuation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowRx1Attenuation.Name = "rowRx1Attenuation";
            this.rowRx1Attenuation.OptionsRow.AllowFocus = false;
            this.rowRx1Attenuation.Properties.Caption = "Attenuation";
            this.rowRx1Attenuation.Properties.FieldName = "Rx1Attenuation";
            this.rowRx1Attenuation.Properties.RowEdit = this.attenuationCombo;
            // 
            // rowRx2FrequencyMHz
            // 
            this.rowRx2FrequencyMHz.Appearance.Options.UseTextOptions = true;
            this.rowRx2FrequencyMHz.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowRx2FrequencyMHz.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowChannel2Label,
            this.rowRx2Enabled,
            this.rowRx2Attenuation});
            this.rowRx2FrequencyMHz.Name = "rowRx2FrequencyMHz";
            this.rowRx2FrequencyMHz.OptionsRow.AllowFocus = false;
            this.rowRx2FrequencyMHz.Properties.Caption = "Receiver 2     (MHz)";
            this.rowRx2FrequencyMHz.Properties.FieldName = "Rx2FrequencyMHz";
            this.rowRx2FrequencyMHz.Properties.Format.FormatString = "N3";
            this.rowRx2FrequencyMHz.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowChannel2Label
            // 
            this.rowChannel2Label.Appearance.Options.UseTextOptions = true;
            this.rowChannel2Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowChannel2Label.Height = 17;
            this.rowChannel2Label.Name = "rowChannel2Label";
            this.rowChannel2Label.OptionsRow.AllowFocus = false;
            this.rowChannel2Label.Properties.Caption = "Label";
            this.rowChannel2Label.Properties.FieldName = "Channel2Label";
            // 
            // rowRx2Enabled
            // 
            this.rowRx2Enabled.Appearance.Options.UseTextOptions = true;
            this.rowRx2Enabled.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowRx2Enabled.Name = "rowRx2Enabled";
            this.rowRx2Enabled.OptionsRow.AllowFocus = false;
            this.rowRx2Enabled.Properties.Caption = "Enabled";
            this.rowRx2Enabled.Properties.FieldName = "Rx2Enabled";
            // 
            // rowRx2Attenuation
            // 
            this.rowRx2Attenuation.Appearance.Options.UseTextOptions = true;
            this.rowRx2Attenuation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowRx2Attenuation.Name = "rowRx2Attenuation";
            this.rowRx2Attenuation.OptionsRow.AllowFocus = false;
            this.rowRx2Attenuation.Properties.Caption = "Attenuation";
            this.rowRx2Attenuation.Properties.FieldName = "Rx2Attenuation";
            this.rowRx2Attenuation.Properties.RowEdit = this.attenuationCombo;
            // 
            // categoryRow2
            // 
            this.categoryRow2.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowMicGain,
            this.ambientMicGain,
            this.rowEarphoneSetting,
            this.rowMinVolume});
            this.categoryRow2.Height = 12;
            this.categoryRow2.Name = "categoryRow2";
            this.categoryRow2.Properties.Caption = "Mic & Headset Settings";
            // 
            // rowMicGain
            // 
            this.rowMicGain.Appearance.Options.UseTextOptions = true;
            this.rowMicGain.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowMicGain.Name = "rowMicGain";
            this.rowMicGain.OptionsRow.AllowFocus = false;
            this.rowMicGain.Properties.Caption = "Mic Gain";
            this.rowMicGain.Properties.FieldName = "MicGain";
            // 
            // ambientMicGain
            // 
            this.ambientMicGain.Name = "ambientMicGain";
            this.ambientMicGain.Properties.Caption = "Auto Ambient Mic Gain";
            this.ambientMicGain.Properties.FieldName = "ambientMicGain";
            // 
            // rowEarphoneSetting
            // 
            this.rowEarphoneSetting.Appearance.Options.UseTextOptions = true;
            this.rowEarphoneSetting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowEarphoneSetting.Name = "rowEarphoneSetting";
            this.rowEarphoneSetting.OptionsRow.AllowFocus = false;
            this.rowEarphoneSetting.Properties.Caption = "Earphone Setting";
            this.rowEarphoneSetting.Properties.FieldName = "EarphoneSetting";
            this.rowEarphoneSetting.Properties.RowEdit = this.earphoneSettingsCombo;
            // 
            // rowMinVolume
            // 
            this.rowMinVolume.Appearance.Options.UseTextOptions = true;
            this.rowMinVolume.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowMinVolume.Name = "rowMinVolume";
            this.rowMinVolume.OptionsRow.AllowFocus = false;
            this.rowMinVolume.Properties.Caption = "Min Volume";
            this.rowMinVolume.Properties.FieldName = "MinVolume";
            // 
            // categoryUI_Settings
            // 
            this.categoryUI_Settings.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowBlackoutMode,
            this.rowLCDBacklight,
            this.rowLCDBrightness,
            this.rowLCDContrast,
            this.rowLEDBrightness,
            this.allowSingleTap,
            this.allowDoubleTap,
            this.rowPasscodeEnable});
            this.categoryUI_Settings.Name = "categoryUI_Settings";
            this.categoryUI_Settings.Properties.Caption = "UI Settings";
            // 
            // rowBlackoutMode
            // 
            this.rowBlackoutMode.Appearance.Options.UseTextOptions = true;
            this.rowBlackoutMode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowBlackoutMode.Height = 18;
            this.rowBlackoutMode.Name = "rowBlackoutMode";
            this.rowBlackoutMode.OptionsRow.AllowFocus = false;
            this.rowBlackoutMode.Properties.Caption = "Blackout Mode";
            this.rowBlackoutMode.Properties.FieldName = "BlackoutMode";
            this.rowBlackoutMode.Properties.RowEdit = this.blackoutCombo;
            // 
            // rowLCDBacklight
            // 
            this.rowLCDBacklight.Appearance.Options.UseTextOptions = true;
            this.rowLCDBacklight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowLCDBacklight.Name = "rowLCDBacklight";
            this.rowLCDBacklight.OptionsRow.AllowFocus = false;
            this.rowLCDBacklight.Properties.Caption = "LCD Backlight";
            this.rowLCDBacklight.Properties.FieldName = "LCDBacklight";
            this.rowLCDBacklight.Properties.RowEdit = this.backlightCombo;
            // 
            // rowLCDBrightness
            // 
            this.rowLCDBrightness.Appearance.Options.UseTextOptions = true;
            this.rowLCDBrightness.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowLCDBrightness.Name = "rowLCDBrightness";
            this.rowLCDBrightness.OptionsRow.AllowFocus = false;
            this.rowLCDBrightness.Properties.Caption = "LCD Brightness";
            this.rowLCDBrightness.Properties.FieldName = "LCDBrightness";
            // 
            // rowLCDContrast
            // 
            this.rowLCDContrast.Appearance.Options.UseTextOptions = true;
            this.rowLCDContrast.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowLCDContrast.Name = "rowLCDContrast";
            this.rowLCDContrast.OptionsRow.AllowFocus = false;
            this.rowLCDContrast.Properties.Caption = "LCD Contrast";
            this.rowLCDContrast.Properties.FieldName = "LCDContrast";
            // 
            // rowLEDBrightness
            // 
            this.rowLEDBrightness.Appearance.Options.UseTextOptions = true;
            this.rowLEDBrightness.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowLEDBrightness.Name = "rowLEDBrightness";
            this.rowLEDBrightness.OptionsRow.AllowFocus = false;
            this.rowLEDBrightness.Properties.Caption = "LED Brightness";
            this.rowLEDBrightness.Properties.FieldName = "LEDBrightness";
            // 
            // allowSingleTap
            // 
            this.allowSingleTap.Name = "allowSingleTap";
            this.allowSingleTap.Properties.Caption = "Allow Single Tap";
            this.allowSingleTap.Properties.FieldName = "AllowSingleTap";
            // 
            // allowDoubleTap
            // 
            this.allowDoubleTap.Name = "allowDoubleTap";
            this.allowDoubleTap.Properties.Caption = "Allow Double Tap";
            this.allowDoubleTap.Properties.FieldName = "AllowDoubleTap";
            // 
            // rowPasscodeEnable
            // 
            this.rowPasscodeEnable.Appearance.Options.UseTextOptions = true;
            this.rowPasscodeEnable.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowPasscodeEnable.Name = "rowPasscodeEnable";
            this.rowPasscodeEnable.OptionsRow.AllowFocus = false;
            this.rowPasscodeEnable.Properties.Caption = "Passcode Enable";
            this.rowPasscodeEnable.Properties.FieldName = "PasscodeEnable";
            // 
            // categoryMaster_Volume_Settings
            // 
            this.categoryMaster_Volume_Settings.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowMasterVolRatio,
            this.rowMasterVolEnable});
            this.categoryMaster_Volume_Settings.Name = "categoryMaster_Volume_Settings";
            this.categoryMaster_Volume_Settings.Properties.Caption = "Master Volume Settings";
            // 
            // rowMasterVolRatio
            // 
            this.rowMasterVolRatio.Appearance.Options.UseTextOptions = true;
            this.rowMasterVolRatio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowMasterVolRatio.Name = "rowMasterVolRatio";
            this.rowMasterVolRatio.OptionsRow.AllowFocus = false;
            this.rowMasterVolRatio.Properties.Caption = "Master Vol Ratio";
            this.rowMasterVolRatio.Properties.FieldName = "MasterVolRatio";
            this.rowMasterVolRatio.Properties.RowEdit = this.masterVolRatioCombo;
            // 
            // rowMasterVolEnable
            // 
            this.rowMasterVolEnable.Appearance.Options.UseTextOptions = true;
            this.rowMasterVolEnable.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowMasterVolEnable.Name = "rowMasterVolEnable";
            this.rowMasterVolEnable.OptionsRow.AllowFocus = false;
            this.rowMasterVolEnable.Properties.Caption = "Master Vol Enable";
            this.rowMasterVolEnable.Properties.FieldName = "MasterVolEnable";
            // 
            // categoryBatterySettings
            // 
            this.categoryBatterySettings.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.autoLowReporting,
            this.batteryType});
            this.categoryBatterySettings.Name = "categoryBatterySettings";
            this.categoryBatterySettings.Properties.Caption = "Battery Settings";
            // 
            // autoLowReporting
            // 
            this.autoLowReporting.Name = "autoLowReporting";
            this.autoLowReporting.Properties.Caption = "Auto Low Reporting";
            this.autoLowReporting.Properties.FieldName = "BatteryAutoLowReporting";
            // 
            // batteryType
            // 
            this.batteryType.Appearance.Options.UseTextOptions = true;
            this.batteryType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.batteryType.Name = "batteryType";
            this.batteryType.OptionsRow.AllowFocus = false;
            this.batteryType.Properties.Caption = "Type";
            this.batteryType.Properties.FieldName = "BatteryType";
            this.batteryType.Properties.RowEdit = this.batteryTypeCombo;
            // 
            // categorySoft_Keys
            // 
            this.categorySoft_Keys.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowSoftKeyLeft,
            this.rowSoftKeyRight});
            this.categorySoft_Keys.Name = "categorySoft_Keys";
            this.categorySoft_Keys.Properties.Caption = "Soft Keys";
            // 
            // rowSoftKeyLeft
            // 
            this.rowSoftKeyLeft.Appearance.Options.UseTextOptions = true;
            this.rowSoftKeyLeft.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowSoftKeyLeft.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowSoftLeftLatchEnabled});
            this.rowSoftKeyLeft.Height = 17;
            this.rowSoftKeyLeft.Name = "rowSoftKeyLeft";
            this.rowSoftKeyLeft.OptionsRow.AllowFocus = false;
            this.rowSoftKeyLeft.Properties.Caption = "Left";
            this.rowSoftKeyLeft.Properties.FieldName = "SoftKeyLeft";
            this.rowSoftKeyLeft.Properties.RowEdit = this.softKeyCombo;
            // 
            // rowSoftLeftLatchEnabled
            // 
            this.rowSoftLeftLatchEnabled.Appearance.Options.UseTextOptions = true;
            this.rowSoftLeftLatchEnabled.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowSoftLeftLatchEnabled.Name = "rowSoftLeftLatchEnabled";
            this.rowSoftLeftLatchEnabled.OptionsRow.AllowFocus = false;
            this.rowSoftLeftLatchEnabled.Properties.Caption = "Latching Enabled";
            this.rowSoftLeftLatchEnabled.Properties.FieldName = "SoftKeyLeftLatchEnabled";
            // 
            // rowSoftKeyRight
            // 
            this.rowSoftKeyRight.Appearance.Options.UseTextOptions = true;
            this.rowSoftKeyRight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowSoftKeyRight.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowSoftRightLatchEnabled});
            this.rowSoftKeyRight.Name = "rowSoftKeyRight";
            this.rowSoftKeyRight.OptionsRow.AllowFocus = false;
            this.rowSoftKeyRight.Properties.Caption = "Right";
            this.rowSoftKeyRight.Properties.FieldName = "SoftKeyRight";
            this.rowSoftKeyRight.Properties.RowEdit = this.softKeyCombo;
            // 
            // rowSoftRightLatchEnabled
            // 
            this.rowSoftRightLatchEnabled.Appearance.Options.UseTextOptions = true;
            this.rowSoftRightLatchEnabled.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowSoftRightLatchEnabled.Name = "rowSoftRightLatchEnabled";
            this.rowSoftRightLatchEnabled.OptionsRow.AllowFocus = false;
            this.rowSoftRightLatchEnabled.Properties.Caption = "Latching Enabled";
            this.rowSoftRightLatchEnabled.Properties.FieldName = "SoftKeyRightLatchEnabled";
            // 
            // categoryLabels
            // 
            this.categoryLabels.Name = "categoryLabels";
            this.categoryLabels.OptionsRow.AllowFocus = false;
            this.categoryLabels.Properties.Caption = "Selectable Channel Labels";
            // 
            // btnExpand
            // 
            this.btnExpand.AutoSize = true;
            this.btnExpand.Location = new System.Drawing.Point(330, 60);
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
            this.btnCollaspe.Location = new System.Drawing.Point(330, 105);
            this.btnCollaspe.Name = "btnCollaspe";
            this.btnCollaspe.Size = new System.Drawing.Size(75, 23);
            this.btnCollaspe.TabIndex = 2;
            this.btnCollaspe.Text = "Collaspe";
            this.btnCollaspe.UseVisualStyleBackColor = true;
            this.btnCollaspe.Click += new System.EventHandler(this.btnCollaspe_Click);
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(167, 516);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // bindingSourceLabelTable
            // 
            this.bindingSourceLabelTable.DataMember = "BeltPackLabelTable";
            this.bindingSourceLabelTable.DataSource = this.beltPackProgrammingResults;
            this.bindingSourceLabelTable.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSourceLabelTable_ListChanged);
            // 
            // BeltPackViewConfigDataDlg
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(416, 568);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCollaspe);
            this.Controls.Add(this.btnExpand);
            this.Controls.Add(this.vGridControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BeltPackViewConfigDataDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Belt Pack Configuration";
            this.Load += new System.EventHandler(this.BeltPackViewConfigDataDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beltPackProgrammingResultsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beltPackProgrammingResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeTxChannelsCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.earphoneSettingsCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blackoutCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backlightCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterVolRatioCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.softKeyCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batteryTypeCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attenuationCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLabelTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private beltPackProgrammingResults beltPackProgrammingResults;
        private System.Windows.Forms.BindingSource beltPackProgrammingResultsBindingSource;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTxFrequencyMHz;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTxPower;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRx1FrequencyMHz;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRx1Enabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRx2FrequencyMHz;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRx2Enabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMicGain;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEarphoneSetting;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBlackoutMode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLCDBacklight;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLCDBrightness;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLCDContrast;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLEDBrightness;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPasscodeEnable;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowChannel1Label;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowChannel2Label;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMinVolume;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMasterVolRatio;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMasterVolEnable;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSoftKeyRight;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSoftKeyLeft;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow2;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryUI_Settings;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryMaster_Volume_Settings;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categorySoft_Keys;
        private System.Windows.Forms.BindingSource bindingSourceLabelTable;
        private System.Windows.Forms.Button btnExpand;
        private System.Windows.Forms.Button btnCollaspe;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryLabels;
        private System.Windows.Forms.Button btnOK;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox activeTxChannelsCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox powerCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox earphoneSettingsCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox blackoutCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox backlightCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox masterVolRatioCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox softKeyCombo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow allowDoubleTap;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow chan1TxEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow ch2TxEnabled;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryBatterySettings;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow batteryType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox batteryTypeCombo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow allowSingleTap;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow ambientMicGain;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow autoLowReporting;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSoftLeftLatchEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSoftRightLatchEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRx1Attenuation;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRx2Attenuation;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox attenuationCombo;
    }
}
