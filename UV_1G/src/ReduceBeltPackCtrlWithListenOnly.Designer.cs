namespace UV_1G
{
    partial class ReduceBeltPackCtrlWithListenOnly
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.bindingSourceChannelLabel = new System.Windows.Forms.BindingSource(this.components);
			this.baseStation1 = new Masque1GConfiguration();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.txFreqMhzSpin = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.activeTxModeCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.txPowerCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.softkeyCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.backlightCol = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.blackOutCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.gainSpin = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.displayOptionsBtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnRxAdvancedSettings = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.btnDeleteBackup = new System.Windows.Forms.Button();
			this.btnAddBeltPack = new System.Windows.Forms.Button();
			this.checkSelectAll = new DevExpress.XtraEditors.CheckEdit();
			this.gridTxRxCntrl = new DevExpress.XtraGrid.GridControl();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.gridTxRxView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
			this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colBeltPackNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.beltPackIdCol = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.beltPackIdText = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.channel1LabelCol = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.labelComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.chan1EnableCol = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.checkboxEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.channel2LabelCol = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.chan2EnableCol = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.txFreqMHzCol = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.freqMHzSpin = new DevExpress.CustomEditors.RepositoryItemFloatSpinEdit();
			this.colTxCh1Enable = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colTxCh2Enable = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.txPowCol = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.txPowerLevelCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.colBeltPackGroup = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colTxPower = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemComboBox6 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.activeChannelComboEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.idCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.chan1LabelCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.txEnableCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.chan2Col = new DevExpress.XtraGrid.Columns.GridColumn();
			this.txPowerCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.softkeyLeftCol1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.softkeyRightCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.txModeCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.micGainCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.displayOptionsCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.passwordCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.vGridSettings = new DevExpress.XtraVerticalGrid.VGridControl();
			this.spin0to11Spin = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.checkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.blackoutModeCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.lcdBacklightCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.programButtonCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.earphoneSettingsCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.volumeRatioCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.spinBrightness = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.batteryTypeCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.spin0to11 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.spin1to11 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.micHeadsetCategoryRow = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.micGainRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.ambientMicGain = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.earphoneSettingsRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.minVolRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.uiDisplayCategoryRow = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.blackoutModeRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.lcdBacklightRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.lcdBrightnessRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.lcdContrastRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.ledsBrightnessRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.allowSingleTapRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.allowDoubleTapRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.passcodeEnableRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.masterVolumeCategoryRow = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.volumeRatioRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.volumeRatioEnabledRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.batteryCatergoryRow = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.autoBatteryLowReporting = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.batteryTypeRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.softKeyCategoryRow = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.leftSoftKeyRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.leftLatchRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rightSoftKeyRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rightLatchRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.btnChannelLabels = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceChannelLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseStation1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txFreqMhzSpin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.activeTxModeCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txPowerCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.softkeyCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.backlightCol)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.blackOutCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gainSpin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.displayOptionsBtn)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkSelectAll.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridTxRxCntrl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridTxRxView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.beltPackIdText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkboxEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.freqMHzSpin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txPowerLevelCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.activeChannelComboEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vGridSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spin0to11Spin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.blackoutModeCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcdBacklightCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.programButtonCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.earphoneSettingsCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.volumeRatioCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinBrightness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.batteryTypeCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spin0to11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spin1to11)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// repositoryItemLookUpEdit1
			// 
			this.repositoryItemLookUpEdit1.AutoHeight = false;
			this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Label", "", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.repositoryItemLookUpEdit1.DataSource = this.bindingSourceChannelLabel;
			this.repositoryItemLookUpEdit1.DisplayMember = "Label";
			this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
			this.repositoryItemLookUpEdit1.NullText = "";
			this.repositoryItemLookUpEdit1.PopupFormMinSize = new System.Drawing.Size(40, 20);
			this.repositoryItemLookUpEdit1.PopupSizeable = false;
			this.repositoryItemLookUpEdit1.PopupWidth = 40;
			this.repositoryItemLookUpEdit1.ShowFooter = false;
			this.repositoryItemLookUpEdit1.ShowHeader = false;
			this.repositoryItemLookUpEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.repositoryItemLookUpEdit1.ValueMember = "Label";
			// 
			// bindingSourceChannelLabel
			// 
			this.bindingSourceChannelLabel.DataMember = "LabelTable";
			this.bindingSourceChannelLabel.DataSource = this.baseStation1;
			// 
			// baseStation1
			// 
			this.baseStation1.DataSetName = "BaseStation";
			this.baseStation1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// txFreqMhzSpin
			// 
			this.txFreqMhzSpin.AutoHeight = false;
			this.txFreqMhzSpin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txFreqMhzSpin.DisplayFormat.FormatString = "f2";
			this.txFreqMhzSpin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txFreqMhzSpin.EditFormat.FormatString = "f2";
			this.txFreqMhzSpin.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txFreqMhzSpin.Mask.EditMask = "f2";
			this.txFreqMhzSpin.MaxValue = new decimal(new int[] {
            216,
            0,
            0,
            0});
			this.txFreqMhzSpin.MinValue = new decimal(new int[] {
            174,
            0,
            0,
            0});
			this.txFreqMhzSpin.Name = "txFreqMhzSpin";
			// 
			// activeTxModeCombo
			// 
			this.activeTxModeCombo.AutoHeight = false;
			this.activeTxModeCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.activeTxModeCombo.Items.AddRange(new object[] {
            "Both",
            "1 Only",
            "2 Only",
            "Listen Only"});
			this.activeTxModeCombo.Name = "activeTxModeCombo";
			// 
			// txPowerCombo
			// 
			this.txPowerCombo.AutoHeight = false;
			this.txPowerCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txPowerCombo.Items.AddRange(new object[] {
            "  10",
            "  50",
            "100  ",
            "249  "});
			this.txPowerCombo.Name = "txPowerCombo";
			// 
			// softkeyCombo
			// 
			this.softkeyCombo.AutoHeight = false;
			this.softkeyCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.softkeyCombo.Items.AddRange(new object[] {
            "Chan 1 & 2",
            "SA",
            "WTA 1",
            "WTA 2",
            "WTA 1 & 2"});
			this.softkeyCombo.Name = "softkeyCombo";
			// 
			// backlightCol
			// 
			this.backlightCol.AutoHeight = false;
			this.backlightCol.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.backlightCol.Items.AddRange(new object[] {
            "  5 s",
            "10 s",
            "20 s",
            "30 s",
            "60 s",
            "On"});
			this.backlightCol.Name = "backlightCol";
			// 
			// blackOutCombo
			// 
			this.blackOutCombo.AutoHeight = false;
			this.blackOutCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.blackOutCombo.Items.AddRange(new object[] {
            "Off",
            "LCD On",
            "LEDs On",
            "On"});
			this.blackOutCombo.Name = "blackOutCombo";
			// 
			// gainSpin
			// 
			this.gainSpin.AutoHeight = false;
			this.gainSpin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.gainSpin.DisplayFormat.FormatString = "N00";
			this.gainSpin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gainSpin.EditFormat.FormatString = "N00";
			this.gainSpin.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gainSpin.IsFloatValue = false;
			this.gainSpin.Mask.EditMask = "N00";
			this.gainSpin.MaxValue = new decimal(new int[] {
            11,
            0,
            0,
            0});
			this.gainSpin.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.gainSpin.Name = "gainSpin";
			// 
			// repositoryItemComboBox1
			// 
			this.repositoryItemComboBox1.AutoHeight = false;
			this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "DIR1",
            "DIR2",
            "CAMR1",
            "CAMR2",
            "LIGHT1",
            "LIGHT2"});
			this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
			this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// displayOptionsBtn
			// 
			this.displayOptionsBtn.AutoHeight = false;
			this.displayOptionsBtn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Edit", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			this.displayOptionsBtn.Name = "displayOptionsBtn";
			this.displayOptionsBtn.ReadOnly = true;
			// 
			// groupBox1
			// 
			this.groupBox1.AutoSize = true;
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.btnRxAdvancedSettings);
			this.groupBox1.Controls.Add(this.pictureBox1);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.btnDeleteBackup);
			this.groupBox1.Controls.Add(this.btnAddBeltPack);
			this.groupBox1.Controls.Add(this.checkSelectAll);
			this.groupBox1.Controls.Add(this.gridTxRxCntrl);
			this.groupBox1.Controls.Add(this.vGridSettings);
			this.groupBox1.Controls.Add(this.btnChannelLabels);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(21, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.groupBox1.Size = new System.Drawing.Size(932, 551);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = " Belt Pack Parameters ";
			// 
			// btnRxAdvancedSettings
			// 
			this.btnRxAdvancedSettings.Location = new System.Drawing.Point(499, 365);
			this.btnRxAdvancedSettings.Name = "btnRxAdvancedSettings";
			this.btnRxAdvancedSettings.Size = new System.Drawing.Size(121, 23);
			this.btnRxAdvancedSettings.TabIndex = 4;
			this.btnRxAdvancedSettings.Text = "Advanced Rx Settings";
			this.btnRxAdvancedSettings.UseVisualStyleBackColor = true;
			this.btnRxAdvancedSettings.Click += new System.EventHandler(this.btnRxAdvancedSettings_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::UV_1G.Properties.Resources.RADLogo___Smaller;
			this.pictureBox1.Location = new System.Drawing.Point(4, 475);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(148, 60);
			this.pictureBox1.TabIndex = 14;
			this.pictureBox1.TabStop = false;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(36, 429);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(168, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Frequency Bands are Overlapping";
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Yellow;
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label6.Location = new System.Drawing.Point(10, 428);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(13, 13);
			this.label6.TabIndex = 7;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(36, 446);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(172, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "Possible 3rd Harmonic Interference";
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Orange;
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label4.Location = new System.Drawing.Point(10, 445);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(13, 13);
			this.label4.TabIndex = 9;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(36, 413);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(188, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Frequency is within an Exclusion Band";
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Red;
			this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label7.Location = new System.Drawing.Point(10, 412);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(13, 13);
			this.label7.TabIndex = 5;
			// 
			// btnDeleteBackup
			// 
			this.btnDeleteBackup.AutoSize = true;
			this.btnDeleteBackup.Enabled = false;
			this.btnDeleteBackup.Location = new System.Drawing.Point(323, 380);
			this.btnDeleteBackup.Name = "btnDeleteBackup";
			this.btnDeleteBackup.Size = new System.Drawing.Size(121, 27);
			this.btnDeleteBackup.TabIndex = 3;
			this.btnDeleteBackup.Text = "Remove Backup";
			this.btnDeleteBackup.UseVisualStyleBackColor = true;
			this.btnDeleteBackup.Click += new System.EventHandler(this.btnDeleteBackup_Click);
			// 
			// btnAddBeltPack
			// 
			this.btnAddBeltPack.AutoSize = true;
			this.btnAddBeltPack.Location = new System.Drawing.Point(205, 380);
			this.btnAddBeltPack.Name = "btnAddBeltPack";
			this.btnAddBeltPack.Size = new System.Drawing.Size(96, 27);
			this.btnAddBeltPack.TabIndex = 2;
			this.btnAddBeltPack.Text = "Add Backup";
			this.btnAddBeltPack.UseVisualStyleBackColor = true;
			this.btnAddBeltPack.Click += new System.EventHandler(this.btnAddBeltPack_Click);
			// 
			// checkSelectAll
			// 
			this.checkSelectAll.AutoSizeInLayoutControl = true;
			this.checkSelectAll.Location = new System.Drawing.Point(6, 380);
			this.checkSelectAll.Name = "checkSelectAll";
			this.checkSelectAll.Properties.Caption = "Select All";
			this.checkSelectAll.Size = new System.Drawing.Size(81, 19);
			this.checkSelectAll.TabIndex = 1;
			this.checkSelectAll.CheckedChanged += new System.EventHandler(this.checkSelectAll_CheckedChanged);
			// 
			// gridTxRxCntrl
			// 
			this.gridTxRxCntrl.DataSource = this.bindingSource1;
			gridLevelNode1.RelationName = "Level1";
			this.gridTxRxCntrl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
			this.gridTxRxCntrl.Location = new System.Drawing.Point(8, 34);
			this.gridTxRxCntrl.MainView = this.gridTxRxView;
			this.gridTxRxCntrl.Name = "gridTxRxCntrl";
			this.gridTxRxCntrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.checkboxEdit,
            this.repositoryItemComboBox6,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemButtonEdit1,
            this.txPowerLevelCombo,
            this.activeChannelComboEdit,
            this.freqMHzSpin,
            this.labelComboBox,
            this.beltPackIdText});
			this.gridTxRxCntrl.Size = new System.Drawing.Size(613, 326);
			this.gridTxRxCntrl.TabIndex = 0;
			this.gridTxRxCntrl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridTxRxView,
            this.gridView1});
			this.gridTxRxCntrl.VisibleChanged += new System.EventHandler(this.gridTxRxCntrl_VisibleChanged);
			this.gridTxRxCntrl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControl2_MouseDown);
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataMember = "BeltPackTable";
			this.bindingSource1.DataSource = this.baseStation1;
			// 
			// gridTxRxView
			// 
			this.gridTxRxView.Appearance.BandPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.gridTxRxView.Appearance.BandPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
			this.gridTxRxView.Appearance.BandPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.gridTxRxView.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.gridTxRxView.Appearance.BandPanel.ForeColor = System.Drawing.Color.Black;
			this.gridTxRxView.Appearance.BandPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gridTxRxView.Appearance.BandPanel.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.BandPanel.Options.UseBorderColor = true;
			this.gridTxRxView.Appearance.BandPanel.Options.UseFont = true;
			this.gridTxRxView.Appearance.BandPanel.Options.UseForeColor = true;
			this.gridTxRxView.Appearance.BandPanelBackground.BackColor = System.Drawing.Color.White;
			this.gridTxRxView.Appearance.BandPanelBackground.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.gridTxRxView.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
			this.gridTxRxView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.gridTxRxView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
			this.gridTxRxView.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gridTxRxView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.gridTxRxView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.gridTxRxView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.gridTxRxView.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(190)))), ((int)(((byte)(243)))));
			this.gridTxRxView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.gridTxRxView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
			this.gridTxRxView.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gridTxRxView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.gridTxRxView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.gridTxRxView.Appearance.Empty.BackColor = System.Drawing.Color.White;
			this.gridTxRxView.Appearance.Empty.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(254)))));
			this.gridTxRxView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.gridTxRxView.Appearance.EvenRow.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.EvenRow.Options.UseForeColor = true;
			this.gridTxRxView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.gridTxRxView.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
			this.gridTxRxView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.gridTxRxView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			this.gridTxRxView.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gridTxRxView.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.gridTxRxView.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.gridTxRxView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(109)))), ((int)(((byte)(185)))));
			this.gridTxRxView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
			this.gridTxRxView.Appearance.FilterPanel.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.FilterPanel.Options.UseForeColor = true;
			this.gridTxRxView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
			this.gridTxRxView.Appearance.FixedLine.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
			this.gridTxRxView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
			this.gridTxRxView.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridTxRxView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
			this.gridTxRxView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.gridTxRxView.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridTxRxView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.gridTxRxView.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
			this.gridTxRxView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.gridTxRxView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.gridTxRxView.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gridTxRxView.Appearance.FooterPanel.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.gridTxRxView.Appearance.FooterPanel.Options.UseForeColor = true;
			this.gridTxRxView.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.gridTxRxView.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.gridTxRxView.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
			this.gridTxRxView.Appearance.GroupButton.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.GroupButton.Options.UseBorderColor = true;
			this.gridTxRxView.Appearance.GroupButton.Options.UseForeColor = true;
			this.gridTxRxView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.gridTxRxView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.gridTxRxView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.gridTxRxView.Appearance.GroupFooter.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.gridTxRxView.Appearance.GroupFooter.Options.UseForeColor = true;
			this.gridTxRxView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(109)))), ((int)(((byte)(185)))));
			this.gridTxRxView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.gridTxRxView.Appearance.GroupPanel.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.GroupPanel.Options.UseForeColor = true;
			this.gridTxRxView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.gridTxRxView.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.gridTxRxView.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.gridTxRxView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
			this.gridTxRxView.Appearance.GroupRow.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.GroupRow.Options.UseBorderColor = true;
			this.gridTxRxView.Appearance.GroupRow.Options.UseFont = true;
			this.gridTxRxView.Appearance.GroupRow.Options.UseForeColor = true;
			this.gridTxRxView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.gridTxRxView.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
			this.gridTxRxView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.gridTxRxView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.gridTxRxView.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gridTxRxView.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.gridTxRxView.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.gridTxRxView.Appearance.HeaderPanelBackground.BackColor = System.Drawing.Color.White;
			this.gridTxRxView.Appearance.HeaderPanelBackground.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(153)))), ((int)(((byte)(228)))));
			this.gridTxRxView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(224)))), ((int)(((byte)(251)))));
			this.gridTxRxView.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridTxRxView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
			this.gridTxRxView.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.OddRow.BackColor = System.Drawing.Color.White;
			this.gridTxRxView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.gridTxRxView.Appearance.OddRow.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.OddRow.Options.UseForeColor = true;
			this.gridTxRxView.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
			this.gridTxRxView.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(129)))), ((int)(((byte)(185)))));
			this.gridTxRxView.Appearance.Preview.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.Preview.Options.UseForeColor = true;
			this.gridTxRxView.Appearance.Row.BackColor = System.Drawing.Color.White;
			this.gridTxRxView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.gridTxRxView.Appearance.Row.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.Row.Options.UseForeColor = true;
			this.gridTxRxView.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
			this.gridTxRxView.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(126)))), ((int)(((byte)(217)))));
			this.gridTxRxView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.gridTxRxView.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridTxRxView.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridTxRxView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
			this.gridTxRxView.Appearance.VertLine.Options.UseBackColor = true;
			this.gridTxRxView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand4,
            this.gridBand5,
            this.gridBand8});
			this.gridTxRxView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colBeltPackNumber,
            this.beltPackIdCol,
            this.channel1LabelCol,
            this.channel2LabelCol,
            this.txPowCol,
            this.txFreqMHzCol,
            this.chan1EnableCol,
            this.chan2EnableCol,
            this.colBeltPackGroup,
            this.colId,
            this.colTxPower,
            this.colTxCh1Enable,
            this.colTxCh2Enable});
			this.gridTxRxView.CustomizationFormBounds = new System.Drawing.Rectangle(1152, 195, 214, 204);
			this.gridTxRxView.GridControl = this.gridTxRxCntrl;
			this.gridTxRxView.GroupCount = 1;
			this.gridTxRxView.GroupFormat = "{1}";
			this.gridTxRxView.Name = "gridTxRxView";
			this.gridTxRxView.OptionsBehavior.AutoExpandAllGroups = true;
			this.gridTxRxView.OptionsCustomization.AllowBandMoving = false;
			this.gridTxRxView.OptionsCustomization.AllowBandResizing = false;
			this.gridTxRxView.OptionsCustomization.AllowColumnMoving = false;
			this.gridTxRxView.OptionsCustomization.AllowColumnResizing = false;
			this.gridTxRxView.OptionsCustomization.AllowFilter = false;
			this.gridTxRxView.OptionsCustomization.AllowGroup = false;
			this.gridTxRxView.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridTxRxView.OptionsCustomization.AllowSort = false;
			this.gridTxRxView.OptionsCustomization.ShowBandsInCustomizationForm = false;
			this.gridTxRxView.OptionsMenu.EnableColumnMenu = false;
			this.gridTxRxView.OptionsMenu.EnableFooterMenu = false;
			this.gridTxRxView.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridTxRxView.OptionsMenu.ShowAutoFilterRowItem = false;
			this.gridTxRxView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
			this.gridTxRxView.OptionsMenu.ShowGroupSortSummaryItems = false;
			this.gridTxRxView.OptionsNavigation.UseTabKey = false;
			this.gridTxRxView.OptionsSelection.MultiSelect = true;
			this.gridTxRxView.OptionsView.ColumnAutoWidth = true;
			this.gridTxRxView.OptionsView.EnableAppearanceEvenRow = true;
			this.gridTxRxView.OptionsView.EnableAppearanceOddRow = true;
			this.gridTxRxView.OptionsView.ShowGroupExpandCollapseButtons = false;
			this.gridTxRxView.OptionsView.ShowGroupPanel = false;
			this.gridTxRxView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBeltPackGroup, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colId, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gridTxRxView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridTxRxView_CustomDrawCell);
			this.gridTxRxView.GroupRowCollapsing += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gridTxRxView_GroupRowCollapsing);
			this.gridTxRxView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridTxRxView_SelectionChanged);
			this.gridTxRxView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridTxRxView_InitNewRow);
			this.gridTxRxView.ShownEditor += new System.EventHandler(this.gridTxRxView_ShownEditor);
			this.gridTxRxView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridTxRxView_FocusedRowChanged);
			this.gridTxRxView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridTxRxView_CellValueChanged);
			this.gridTxRxView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridTxRxView_ValidateRow);
			this.gridTxRxView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridTxRxView_MouseDown);
			this.gridTxRxView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridTxRxView_MouseUp);
			this.gridTxRxView.LostFocus += new System.EventHandler(this.gridTxRxView_LostFocus);
			this.gridTxRxView.RowCountChanged += new System.EventHandler(this.gridTxRxView_RowCountChanged);
			// 
			// gridBand4
			// 
			this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand4.Caption = "Belt Pack";
			this.gridBand4.Columns.Add(this.colBeltPackNumber);
			this.gridBand4.Columns.Add(this.beltPackIdCol);
			this.gridBand4.MinWidth = 20;
			this.gridBand4.Name = "gridBand4";
			this.gridBand4.RowCount = 2;
			this.gridBand4.Width = 66;
			// 
			// colBeltPackNumber
			// 
			this.colBeltPackNumber.AppearanceHeader.Options.UseTextOptions = true;
			this.colBeltPackNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colBeltPackNumber.Caption = "Rx # ";
			this.colBeltPackNumber.FieldName = "BeltPackNumber";
			this.colBeltPackNumber.MinWidth = 10;
			this.colBeltPackNumber.Name = "colBeltPackNumber";
			this.colBeltPackNumber.OptionsColumn.AllowEdit = false;
			this.colBeltPackNumber.OptionsColumn.ReadOnly = true;
			this.colBeltPackNumber.Width = 44;
			// 
			// beltPackIdCol
			// 
			this.beltPackIdCol.AppearanceHeader.Options.UseTextOptions = true;
			this.beltPackIdCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.beltPackIdCol.Caption = "Id";
			this.beltPackIdCol.ColumnEdit = this.beltPackIdText;
			this.beltPackIdCol.FieldName = "BeltPackId";
			this.beltPackIdCol.Name = "beltPackIdCol";
			this.beltPackIdCol.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.beltPackIdCol.Visible = true;
			this.beltPackIdCol.Width = 66;
			// 
			// beltPackIdText
			// 
			this.beltPackIdText.AutoHeight = false;
			this.beltPackIdText.Mask.EditMask = "[A-Z0-9]([A-Z0-9]|\\p{Sm})+";
			this.beltPackIdText.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.beltPackIdText.MaxLength = 6;
			this.beltPackIdText.Name = "beltPackIdText";
			this.beltPackIdText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.beltPackIdText_KeyDown);
			// 
			// gridBand5
			// 
			this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand5.Caption = "Receivers";
			this.gridBand5.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand6,
            this.gridBand7});
			this.gridBand5.MinWidth = 20;
			this.gridBand5.Name = "gridBand5";
			this.gridBand5.Width = 199;
			// 
			// gridBand6
			// 
			this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand6.Caption = "Channel 1";
			this.gridBand6.Columns.Add(this.channel1LabelCol);
			this.gridBand6.Columns.Add(this.chan1EnableCol);
			this.gridBand6.Name = "gridBand6";
			this.gridBand6.Width = 101;
			// 
			// channel1LabelCol
			// 
			this.channel1LabelCol.AppearanceHeader.Options.UseTextOptions = true;
			this.channel1LabelCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.channel1LabelCol.Caption = "Label";
			this.channel1LabelCol.ColumnEdit = this.labelComboBox;
			this.channel1LabelCol.FieldName = "Channel1Label";
			this.channel1LabelCol.Name = "channel1LabelCol";
			this.channel1LabelCol.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.channel1LabelCol.Visible = true;
			this.channel1LabelCol.Width = 60;
			// 
			// labelComboBox
			// 
			this.labelComboBox.AutoComplete = false;
			this.labelComboBox.AutoHeight = false;
			this.labelComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.labelComboBox.MaxLength = 8;
			this.labelComboBox.Name = "labelComboBox";
			this.labelComboBox.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.labelComboBox_EditValueChanging);
			this.labelComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.labelComboBox_KeyDown);
			// 
			// chan1EnableCol
			// 
			this.chan1EnableCol.AppearanceHeader.Options.UseTextOptions = true;
			this.chan1EnableCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.chan1EnableCol.Caption = "Enable";
			this.chan1EnableCol.ColumnEdit = this.checkboxEdit;
			this.chan1EnableCol.FieldName = "Channel1Enable";
			this.chan1EnableCol.Name = "chan1EnableCol";
			this.chan1EnableCol.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.chan1EnableCol.ToolTip = "Right Click to Enable/Disable Rx Channel 1 for All Selected Rows";
			this.chan1EnableCol.Visible = true;
			this.chan1EnableCol.Width = 41;
			// 
			// checkboxEdit
			// 
			this.checkboxEdit.AutoHeight = false;
			this.checkboxEdit.Name = "checkboxEdit";
			this.checkboxEdit.EditValueChanged += new System.EventHandler(this.checkboxEdit_EditValueChanged);
			this.checkboxEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkboxEdit_KeyDown);
			// 
			// gridBand7
			// 
			this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand7.Caption = "Channel 2";
			this.gridBand7.Columns.Add(this.channel2LabelCol);
			this.gridBand7.Columns.Add(this.chan2EnableCol);
			this.gridBand7.Name = "gridBand7";
			this.gridBand7.Width = 98;
			// 
			// channel2LabelCol
			// 
			this.channel2LabelCol.AppearanceHeader.Options.UseTextOptions = true;
			this.channel2LabelCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.channel2LabelCol.Caption = "Label";
			this.channel2LabelCol.ColumnEdit = this.labelComboBox;
			this.channel2LabelCol.FieldName = "Channel2Label";
			this.channel2LabelCol.Name = "channel2LabelCol";
			this.channel2LabelCol.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.channel2LabelCol.Visible = true;
			this.channel2LabelCol.Width = 58;
			// 
			// chan2EnableCol
			// 
			this.chan2EnableCol.AppearanceHeader.Options.UseTextOptions = true;
			this.chan2EnableCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.chan2EnableCol.Caption = "Enable";
			this.chan2EnableCol.ColumnEdit = this.checkboxEdit;
			this.chan2EnableCol.FieldName = "Channel2Enable";
			this.chan2EnableCol.Name = "chan2EnableCol";
			this.chan2EnableCol.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.chan2EnableCol.ToolTip = "Right Click to Enable/Disable Rx Channel 2 for All Selected Rows";
			this.chan2EnableCol.Visible = true;
			this.chan2EnableCol.Width = 40;
			// 
			// gridBand8
			// 
			this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand8.Caption = "Transmitter";
			this.gridBand8.Columns.Add(this.txFreqMHzCol);
			this.gridBand8.Columns.Add(this.colTxCh1Enable);
			this.gridBand8.Columns.Add(this.colTxCh2Enable);
			this.gridBand8.Columns.Add(this.txPowCol);
			this.gridBand8.MinWidth = 20;
			this.gridBand8.Name = "gridBand8";
			this.gridBand8.Width = 280;
			// 
			// txFreqMHzCol
			// 
			this.txFreqMHzCol.AppearanceHeader.Options.UseTextOptions = true;
			this.txFreqMHzCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.txFreqMHzCol.Caption = "Freq (MHz)";
			this.txFreqMHzCol.ColumnEdit = this.freqMHzSpin;
			this.txFreqMHzCol.DisplayFormat.FormatString = "f3";
			this.txFreqMHzCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txFreqMHzCol.FieldName = "FreqMHz";
			this.txFreqMHzCol.Name = "txFreqMHzCol";
			this.txFreqMHzCol.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.txFreqMHzCol.Visible = true;
			this.txFreqMHzCol.Width = 70;
			// 
			// freqMHzSpin
			// 
			this.freqMHzSpin.Appearance.BackColor = System.Drawing.Color.White;
			this.freqMHzSpin.Appearance.Options.UseBackColor = true;
			this.freqMHzSpin.AutoHeight = false;
			this.freqMHzSpin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.freqMHzSpin.DisplayFormat.FormatString = "f3";
			this.freqMHzSpin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.freqMHzSpin.EditFormat.FormatString = "f3";
			this.freqMHzSpin.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.freqMHzSpin.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.freqMHzSpin.Mask.EditMask = "f3";
			this.freqMHzSpin.MaxValue = new decimal(new int[] {
            215975,
            0,
            0,
            196608});
			this.freqMHzSpin.MinIncrement = new decimal(new int[] {
            5,
            0,
            0,
            196608});
			this.freqMHzSpin.MinValue = new decimal(new int[] {
            174025,
            0,
            0,
            196608});
			this.freqMHzSpin.Name = "freqMHzSpin";
			this.freqMHzSpin.EditValueChanged += new System.EventHandler(this.freqMHzSpin_EditValueChanged);
			this.freqMHzSpin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.freqMHzSpin_KeyDown);
			// 
			// colTxCh1Enable
			// 
			this.colTxCh1Enable.AppearanceHeader.Options.UseTextOptions = true;
			this.colTxCh1Enable.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colTxCh1Enable.Caption = "Ch 1 Enable";
			this.colTxCh1Enable.ColumnEdit = this.checkboxEdit;
			this.colTxCh1Enable.FieldName = "TxCh1Enable";
			this.colTxCh1Enable.Name = "colTxCh1Enable";
			this.colTxCh1Enable.Visible = true;
			this.colTxCh1Enable.Width = 70;
			// 
			// colTxCh2Enable
			// 
			this.colTxCh2Enable.AppearanceHeader.Options.UseTextOptions = true;
			this.colTxCh2Enable.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colTxCh2Enable.Caption = "Ch 2 Enable";
			this.colTxCh2Enable.ColumnEdit = this.checkboxEdit;
			this.colTxCh2Enable.FieldName = "TxCh2Enable";
			this.colTxCh2Enable.Name = "colTxCh2Enable";
			this.colTxCh2Enable.Visible = true;
			this.colTxCh2Enable.Width = 70;
			// 
			// txPowCol
			// 
			this.txPowCol.AppearanceCell.Options.UseTextOptions = true;
			this.txPowCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txPowCol.AppearanceHeader.Options.UseTextOptions = true;
			this.txPowCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.txPowCol.Caption = "Power (mW)";
			this.txPowCol.ColumnEdit = this.txPowerLevelCombo;
			this.txPowCol.FieldName = "TxPower";
			this.txPowCol.Name = "txPowCol";
			this.txPowCol.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.txPowCol.ToolTip = "Right Click to Set the Power Level for All Selected Rows";
			this.txPowCol.Visible = true;
			this.txPowCol.Width = 70;
			// 
			// txPowerLevelCombo
			// 
			this.txPowerLevelCombo.AutoHeight = false;
			this.txPowerLevelCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txPowerLevelCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("50", 1, -1)});
			this.txPowerLevelCombo.Name = "txPowerLevelCombo";
			this.txPowerLevelCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txPowerLevelCombo_KeyDown);
			// 
			// colBeltPackGroup
			// 
			this.colBeltPackGroup.FieldName = "BeltPackGroup";
			this.colBeltPackGroup.FieldNameSortGroup = "BeltPackGroup";
			this.colBeltPackGroup.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
			this.colBeltPackGroup.Name = "colBeltPackGroup";
			// 
			// colId
			// 
			this.colId.FieldName = "Id";
			this.colId.Name = "colId";
			this.colId.Visible = true;
			// 
			// colTxPower
			// 
			this.colTxPower.FieldName = "TxPower";
			this.colTxPower.Name = "colTxPower";
			this.colTxPower.Visible = true;
			this.colTxPower.Width = 65;
			// 
			// repositoryItemComboBox6
			// 
			this.repositoryItemComboBox6.AutoHeight = false;
			this.repositoryItemComboBox6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBox6.Items.AddRange(new object[] {
            "DIR1",
            "DIR2",
            "CAMR1",
            "CAMR2",
            "LIGHT1",
            "LIGHT2"});
			this.repositoryItemComboBox6.Name = "repositoryItemComboBox6";
			this.repositoryItemComboBox6.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// repositoryItemComboBox2
			// 
			this.repositoryItemComboBox2.AutoHeight = false;
			this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBox2.Items.AddRange(new object[] {
            "  10",
            "  50"});
			this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
			// 
			// repositoryItemComboBox3
			// 
			this.repositoryItemComboBox3.AutoHeight = false;
			this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBox3.Items.AddRange(new object[] {
            "Chan 1 & 2",
            "SA",
            "WTA 1",
            "WTA 2",
            "WTA 1 & 2"});
			this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
			// 
			// repositoryItemButtonEdit1
			// 
			this.repositoryItemButtonEdit1.AutoHeight = false;
			this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Edit", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
			this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
			this.repositoryItemButtonEdit1.ReadOnly = true;
			// 
			// activeChannelComboEdit
			// 
			this.activeChannelComboEdit.AutoHeight = false;
			this.activeChannelComboEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.activeChannelComboEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Both", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Channel 1", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Channel 2", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Listen Only", 3, -1)});
			this.activeChannelComboEdit.Name = "activeChannelComboEdit";
			this.activeChannelComboEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.activeChannelComboEdit_KeyDown);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.idCol,
            this.chan1LabelCol,
            this.txEnableCol,
            this.chan2Col,
            this.txPowerCol,
            this.softkeyLeftCol1,
            this.softkeyRightCol,
            this.txModeCol,
            this.micGainCol,
            this.gridColumn1,
            this.displayOptionsCol,
            this.passwordCol,
            this.gridColumn2});
			this.gridView1.GridControl = this.gridTxRxCntrl;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
			// 
			// idCol
			// 
			this.idCol.Caption = "Belt Pack Id";
			this.idCol.Name = "idCol";
			this.idCol.Visible = true;
			this.idCol.VisibleIndex = 0;
			this.idCol.Width = 68;
			// 
			// chan1LabelCol
			// 
			this.chan1LabelCol.Caption = "Chan 1 Label";
			this.chan1LabelCol.ColumnEdit = this.repositoryItemComboBox6;
			this.chan1LabelCol.Name = "chan1LabelCol";
			this.chan1LabelCol.Visible = true;
			this.chan1LabelCol.VisibleIndex = 1;
			this.chan1LabelCol.Width = 72;
			// 
			// txEnableCol
			// 
			this.txEnableCol.Caption = "Tx Enabled";
			this.txEnableCol.ColumnEdit = this.checkboxEdit;
			this.txEnableCol.Name = "txEnableCol";
			this.txEnableCol.Visible = true;
			this.txEnableCol.VisibleIndex = 5;
			this.txEnableCol.Width = 67;
			// 
			// chan2Col
			// 
			this.chan2Col.Caption = "Chan 2 Label";
			this.chan2Col.ColumnEdit = this.repositoryItemComboBox6;
			this.chan2Col.Name = "chan2Col";
			this.chan2Col.Visible = true;
			this.chan2Col.VisibleIndex = 2;
			this.chan2Col.Width = 74;
			// 
			// txPowerCol
			// 
			this.txPowerCol.Caption = "Tx Power (mw)";
			this.txPowerCol.ColumnEdit = this.repositoryItemComboBox2;
			this.txPowerCol.Name = "txPowerCol";
			this.txPowerCol.Visible = true;
			this.txPowerCol.VisibleIndex = 4;
			this.txPowerCol.Width = 87;
			// 
			// softkeyLeftCol1
			// 
			this.softkeyLeftCol1.Caption = "Left Soft Key";
			this.softkeyLeftCol1.ColumnEdit = this.repositoryItemComboBox3;
			this.softkeyLeftCol1.Name = "softkeyLeftCol1";
			this.softkeyLeftCol1.Visible = true;
			this.softkeyLeftCol1.VisibleIndex = 9;
			this.softkeyLeftCol1.Width = 71;
			// 
			// softkeyRightCol
			// 
			this.softkeyRightCol.Caption = "Right Soft Key";
			this.softkeyRightCol.ColumnEdit = this.repositoryItemComboBox3;
			this.softkeyRightCol.Name = "softkeyRightCol";
			this.softkeyRightCol.Visible = true;
			this.softkeyRightCol.VisibleIndex = 10;
			this.softkeyRightCol.Width = 80;
			// 
			// txModeCol
			// 
			this.txModeCol.Caption = "Tx Mode";
			this.txModeCol.Name = "txModeCol";
			this.txModeCol.Visible = true;
			this.txModeCol.VisibleIndex = 6;
			this.txModeCol.Width = 51;
			// 
			// micGainCol
			// 
			this.micGainCol.Caption = "Mic Gain";
			this.micGainCol.Name = "micGainCol";
			this.micGainCol.Visible = true;
			this.micGainCol.VisibleIndex = 7;
			this.micGainCol.Width = 57;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Tx Freq (MHz)";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 3;
			this.gridColumn1.Width = 81;
			// 
			// displayOptionsCol
			// 
			this.displayOptionsCol.Caption = "Display Options";
			this.displayOptionsCol.ColumnEdit = this.repositoryItemButtonEdit1;
			this.displayOptionsCol.Name = "displayOptionsCol";
			this.displayOptionsCol.Visible = true;
			this.displayOptionsCol.VisibleIndex = 8;
			this.displayOptionsCol.Width = 81;
			// 
			// passwordCol
			// 
			this.passwordCol.Caption = "Password";
			this.passwordCol.Name = "passwordCol";
			this.passwordCol.Visible = true;
			this.passwordCol.VisibleIndex = 11;
			this.passwordCol.Width = 210;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "gridColumn2";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 12;
			// 
			// vGridSettings
			// 
			this.vGridSettings.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
			this.vGridSettings.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.vGridSettings.Appearance.FocusedRow.Options.UseBackColor = true;
			this.vGridSettings.Appearance.FocusedRow.Options.UseForeColor = true;
			this.vGridSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.vGridSettings.CustomizationFormBounds = new System.Drawing.Rectangle(1158, 374, 208, 252);
			this.vGridSettings.Enabled = false;
			this.vGridSettings.Font = new System.Drawing.Font("Arial", 12F);
			this.vGridSettings.Location = new System.Drawing.Point(635, 34);
			this.vGridSettings.Name = "vGridSettings";
			this.vGridSettings.OptionsBehavior.UseTabKey = false;
			this.vGridSettings.OptionsView.ShowButtons = false;
			this.vGridSettings.RecordWidth = 118;
			this.vGridSettings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.spin0to11Spin,
            this.checkEdit2,
            this.blackoutModeCombo,
            this.lcdBacklightCombo,
            this.programButtonCombo,
            this.earphoneSettingsCombo,
            this.volumeRatioCombo,
            this.spinBrightness,
            this.batteryTypeCombo,
            this.spin0to11,
            this.spin1to11});
			this.vGridSettings.RowHeaderWidth = 166;
			this.vGridSettings.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.micHeadsetCategoryRow,
            this.uiDisplayCategoryRow,
            this.masterVolumeCategoryRow,
            this.batteryCatergoryRow,
            this.softKeyCategoryRow});
			this.vGridSettings.Size = new System.Drawing.Size(291, 445);
			this.vGridSettings.TabIndex = 11;
			this.vGridSettings.RowChanging += new DevExpress.XtraVerticalGrid.Events.RowChangingEventHandler(this.vGridSettings_RowChanging);
			this.vGridSettings.CustomDrawRowValueCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventHandler(this.vGridSettings_CustomDrawRowValueCell);
			this.vGridSettings.Leave += new System.EventHandler(this.vGridSettings_Leave);
			// 
			// spin0to11Spin
			// 
			this.spin0to11Spin.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.spin0to11Spin.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			this.spin0to11Spin.Appearance.Options.UseFont = true;
			this.spin0to11Spin.AutoHeight = false;
			this.spin0to11Spin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spin0to11Spin.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spin0to11Spin.IsFloatValue = false;
			this.spin0to11Spin.Mask.EditMask = "n0";
			this.spin0to11Spin.MaxValue = new decimal(new int[] {
            11,
            0,
            0,
            0});
			this.spin0to11Spin.Name = "spin0to11Spin";
			this.spin0to11Spin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.spin1to11Spin_KeyDown);
			// 
			// checkEdit2
			// 
			this.checkEdit2.AutoHeight = false;
			this.checkEdit2.Name = "checkEdit2";
			this.checkEdit2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkEdit2_KeyDown);
			// 
			// blackoutModeCombo
			// 
			this.blackoutModeCombo.AutoHeight = false;
			this.blackoutModeCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.blackoutModeCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Off", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("LCD On", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("LEDs On", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("On", 3, -1)});
			this.blackoutModeCombo.Name = "blackoutModeCombo";
			this.blackoutModeCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.blackoutModeCombo_KeyDown);
			// 
			// lcdBacklightCombo
			// 
			this.lcdBacklightCombo.AutoHeight = false;
			this.lcdBacklightCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lcdBacklightCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("5 Secs", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10 Secs", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("20 Secs", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("30 Secs", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("60 Secs", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Always On", 5, -1)});
			this.lcdBacklightCombo.Name = "lcdBacklightCombo";
			this.lcdBacklightCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lcdBacklightCombo_KeyDown);
			// 
			// programButtonCombo
			// 
			this.programButtonCombo.Appearance.BackColor = System.Drawing.Color.White;
			this.programButtonCombo.Appearance.BackColor2 = System.Drawing.Color.White;
			this.programButtonCombo.Appearance.Options.UseBackColor = true;
			this.programButtonCombo.AutoHeight = false;
			this.programButtonCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.programButtonCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Inactive", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chan 1 & 2", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("WTA 1", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("WTA 2", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("WTA 1 & 2", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SA", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Aux Out", 6, -1)});
			this.programButtonCombo.Name = "programButtonCombo";
			this.programButtonCombo.EditValueChanged += new System.EventHandler(this.programButtonCombo_EditValueChanged);
			this.programButtonCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.programButtonCombo_KeyDown);
			this.programButtonCombo.Validating += new System.ComponentModel.CancelEventHandler(this.programButtonCombo_Validating);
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
			this.earphoneSettingsCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.earphoneSettingsCombo_KeyDown);
			// 
			// volumeRatioCombo
			// 
			this.volumeRatioCombo.AutoHeight = false;
			this.volumeRatioCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.volumeRatioCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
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
			this.volumeRatioCombo.Name = "volumeRatioCombo";
			this.volumeRatioCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.volumeRatioCombo_KeyDown);
			// 
			// spinBrightness
			// 
			this.spinBrightness.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.spinBrightness.AutoHeight = false;
			this.spinBrightness.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinBrightness.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinBrightness.IsFloatValue = false;
			this.spinBrightness.Mask.EditMask = "n0";
			this.spinBrightness.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.spinBrightness.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinBrightness.Name = "spinBrightness";
			this.spinBrightness.KeyDown += new System.Windows.Forms.KeyEventHandler(this.spinBrightness_KeyDown);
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
			this.batteryTypeCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.batteryTypeCombo_KeyDown);
			// 
			// spin0to11
			// 
			this.spin0to11.AutoHeight = false;
			this.spin0to11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spin0to11.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spin0to11.Mask.EditMask = "n0";
			this.spin0to11.MaxValue = new decimal(new int[] {
            11,
            0,
            0,
            0});
			this.spin0to11.Name = "spin0to11";
			// 
			// spin1to11
			// 
			this.spin1to11.Appearance.Options.UseTextOptions = true;
			this.spin1to11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spin1to11.AutoHeight = false;
			this.spin1to11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spin1to11.IsFloatValue = false;
			this.spin1to11.Mask.EditMask = "N0";
			this.spin1to11.MaxValue = new decimal(new int[] {
            11,
            0,
            0,
            0});
			this.spin1to11.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spin1to11.Name = "spin1to11";
			// 
			// micHeadsetCategoryRow
			// 
			this.micHeadsetCategoryRow.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.micGainRow,
            this.ambientMicGain,
            this.earphoneSettingsRow,
            this.minVolRow});
			this.micHeadsetCategoryRow.Height = 12;
			this.micHeadsetCategoryRow.Name = "micHeadsetCategoryRow";
			this.micHeadsetCategoryRow.Properties.Caption = "Mic & Headset Settings";
			// 
			// micGainRow
			// 
			this.micGainRow.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.micGainRow.Appearance.Options.UseFont = true;
			this.micGainRow.Appearance.Options.UseTextOptions = true;
			this.micGainRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.micGainRow.Height = 18;
			this.micGainRow.Name = "micGainRow";
			this.micGainRow.Properties.Caption = "Mic Gain";
			this.micGainRow.Properties.RowEdit = this.spin1to11;
			this.micGainRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.micGainRow.Properties.Value = 5;
			// 
			// ambientMicGain
			// 
			this.ambientMicGain.Height = 17;
			this.ambientMicGain.Name = "ambientMicGain";
			this.ambientMicGain.Properties.Caption = "Auto Ambient Mic Gain";
			this.ambientMicGain.Properties.RowEdit = this.checkEdit2;
			this.ambientMicGain.Properties.Value = true;
			// 
			// earphoneSettingsRow
			// 
			this.earphoneSettingsRow.Appearance.Options.UseTextOptions = true;
			this.earphoneSettingsRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.earphoneSettingsRow.Height = 18;
			this.earphoneSettingsRow.Name = "earphoneSettingsRow";
			this.earphoneSettingsRow.Properties.Caption = "Earphone Setting";
			this.earphoneSettingsRow.Properties.RowEdit = this.earphoneSettingsCombo;
			this.earphoneSettingsRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.earphoneSettingsRow.Properties.Value = 0;
			// 
			// minVolRow
			// 
			this.minVolRow.Appearance.Options.UseTextOptions = true;
			this.minVolRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.minVolRow.Height = 18;
			this.minVolRow.Name = "minVolRow";
			this.minVolRow.Properties.Caption = "Minimum Volume";
			this.minVolRow.Properties.RowEdit = this.spin0to11;
			this.minVolRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.minVolRow.Properties.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			// 
			// uiDisplayCategoryRow
			// 
			this.uiDisplayCategoryRow.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.blackoutModeRow,
            this.lcdBacklightRow,
            this.lcdBrightnessRow,
            this.lcdContrastRow,
            this.ledsBrightnessRow,
            this.allowSingleTapRow,
            this.allowDoubleTapRow,
            this.passcodeEnableRow});
			this.uiDisplayCategoryRow.Height = 15;
			this.uiDisplayCategoryRow.Name = "uiDisplayCategoryRow";
			this.uiDisplayCategoryRow.Properties.Caption = "UI Settings";
			// 
			// blackoutModeRow
			// 
			this.blackoutModeRow.Appearance.Options.UseTextOptions = true;
			this.blackoutModeRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.blackoutModeRow.Name = "blackoutModeRow";
			this.blackoutModeRow.Properties.Caption = "Blackout Mode";
			this.blackoutModeRow.Properties.RowEdit = this.blackoutModeCombo;
			this.blackoutModeRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.blackoutModeRow.Properties.Value = 0;
			// 
			// lcdBacklightRow
			// 
			this.lcdBacklightRow.Appearance.Options.UseTextOptions = true;
			this.lcdBacklightRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lcdBacklightRow.Height = 18;
			this.lcdBacklightRow.Name = "lcdBacklightRow";
			this.lcdBacklightRow.Properties.Caption = "LCD Backlight";
			this.lcdBacklightRow.Properties.RowEdit = this.lcdBacklightCombo;
			this.lcdBacklightRow.Properties.ShowUnboundExpressionMenu = true;
			this.lcdBacklightRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.lcdBacklightRow.Properties.Value = 3;
			// 
			// lcdBrightnessRow
			// 
			this.lcdBrightnessRow.Appearance.Options.UseTextOptions = true;
			this.lcdBrightnessRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lcdBrightnessRow.Name = "lcdBrightnessRow";
			this.lcdBrightnessRow.Properties.Caption = "LCD Brightness";
			this.lcdBrightnessRow.Properties.RowEdit = this.spinBrightness;
			this.lcdBrightnessRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.lcdBrightnessRow.Properties.Value = 5;
			// 
			// lcdContrastRow
			// 
			this.lcdContrastRow.Appearance.Options.UseTextOptions = true;
			this.lcdContrastRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lcdContrastRow.Height = 17;
			this.lcdContrastRow.Name = "lcdContrastRow";
			this.lcdContrastRow.Properties.Caption = "LCD Contrast";
			this.lcdContrastRow.Properties.RowEdit = this.spin1to11;
			this.lcdContrastRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			// 
			// ledsBrightnessRow
			// 
			this.ledsBrightnessRow.Appearance.Options.UseTextOptions = true;
			this.ledsBrightnessRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.ledsBrightnessRow.Height = 17;
			this.ledsBrightnessRow.Name = "ledsBrightnessRow";
			this.ledsBrightnessRow.Properties.Caption = "LEDs Brightness";
			this.ledsBrightnessRow.Properties.RowEdit = this.spinBrightness;
			this.ledsBrightnessRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.ledsBrightnessRow.Properties.Value = 5;
			// 
			// allowSingleTapRow
			// 
			this.allowSingleTapRow.Expanded = false;
			this.allowSingleTapRow.Name = "allowSingleTapRow";
			this.allowSingleTapRow.Properties.Caption = "Allow Single Tap";
			this.allowSingleTapRow.Properties.RowEdit = this.checkEdit2;
			this.allowSingleTapRow.Properties.Value = true;
			// 
			// allowDoubleTapRow
			// 
			this.allowDoubleTapRow.Expanded = false;
			this.allowDoubleTapRow.Name = "allowDoubleTapRow";
			this.allowDoubleTapRow.Properties.Caption = "Allow Double Tap";
			this.allowDoubleTapRow.Properties.RowEdit = this.checkEdit2;
			this.allowDoubleTapRow.Properties.Value = false;
			// 
			// passcodeEnableRow
			// 
			this.passcodeEnableRow.Appearance.Options.UseTextOptions = true;
			this.passcodeEnableRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.passcodeEnableRow.Name = "passcodeEnableRow";
			this.passcodeEnableRow.Properties.Caption = "Passcode Enable";
			this.passcodeEnableRow.Properties.RowEdit = this.checkEdit2;
			this.passcodeEnableRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
			this.passcodeEnableRow.Properties.Value = false;
			// 
			// masterVolumeCategoryRow
			// 
			this.masterVolumeCategoryRow.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.volumeRatioRow,
            this.volumeRatioEnabledRow});
			this.masterVolumeCategoryRow.Height = 15;
			this.masterVolumeCategoryRow.Name = "masterVolumeCategoryRow";
			this.masterVolumeCategoryRow.Properties.Caption = "Master Volume";
			// 
			// volumeRatioRow
			// 
			this.volumeRatioRow.Appearance.Options.UseTextOptions = true;
			this.volumeRatioRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.volumeRatioRow.Name = "volumeRatioRow";
			this.volumeRatioRow.Properties.Caption = "Ratio";
			this.volumeRatioRow.Properties.RowEdit = this.volumeRatioCombo;
			this.volumeRatioRow.Properties.ToolTip = "Left Increase Chan 1 Volume and Right Increase Chan 2 Volume";
			this.volumeRatioRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.volumeRatioRow.Properties.Value = 0;
			// 
			// volumeRatioEnabledRow
			// 
			this.volumeRatioEnabledRow.Height = 17;
			this.volumeRatioEnabledRow.Name = "volumeRatioEnabledRow";
			this.volumeRatioEnabledRow.Properties.Caption = "Enable";
			this.volumeRatioEnabledRow.Properties.RowEdit = this.checkEdit2;
			this.volumeRatioEnabledRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
			this.volumeRatioEnabledRow.Properties.Value = true;
			// 
			// batteryCatergoryRow
			// 
			this.batteryCatergoryRow.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.autoBatteryLowReporting,
            this.batteryTypeRow});
			this.batteryCatergoryRow.Name = "batteryCatergoryRow";
			this.batteryCatergoryRow.Properties.Caption = "Battery Settings";
			// 
			// autoBatteryLowReporting
			// 
			this.autoBatteryLowReporting.Name = "autoBatteryLowReporting";
			this.autoBatteryLowReporting.Properties.Caption = "Auto Low Reporting";
			this.autoBatteryLowReporting.Properties.RowEdit = this.checkEdit2;
			this.autoBatteryLowReporting.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
			this.autoBatteryLowReporting.Properties.Value = false;
			// 
			// batteryTypeRow
			// 
			this.batteryTypeRow.Appearance.Options.UseTextOptions = true;
			this.batteryTypeRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.batteryTypeRow.Name = "batteryTypeRow";
			this.batteryTypeRow.Properties.Caption = "Type";
			this.batteryTypeRow.Properties.RowEdit = this.batteryTypeCombo;
			this.batteryTypeRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.batteryTypeRow.Properties.Value = 2;
			// 
			// softKeyCategoryRow
			// 
			this.softKeyCategoryRow.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.leftSoftKeyRow,
            this.rightSoftKeyRow});
			this.softKeyCategoryRow.Height = 12;
			this.softKeyCategoryRow.Name = "softKeyCategoryRow";
			this.softKeyCategoryRow.Properties.Caption = "Soft Keys";
			// 
			// leftSoftKeyRow
			// 
			this.leftSoftKeyRow.Appearance.Options.UseTextOptions = true;
			this.leftSoftKeyRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.leftSoftKeyRow.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.leftLatchRow});
			this.leftSoftKeyRow.Height = 18;
			this.leftSoftKeyRow.Name = "leftSoftKeyRow";
			this.leftSoftKeyRow.Properties.Caption = "Button 3";
			this.leftSoftKeyRow.Properties.RowEdit = this.programButtonCombo;
			this.leftSoftKeyRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.leftSoftKeyRow.Properties.Value = 0;
			// 
			// leftLatchRow
			// 
			this.leftLatchRow.Appearance.Options.UseTextOptions = true;
			this.leftLatchRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.leftLatchRow.Name = "leftLatchRow";
			this.leftLatchRow.Properties.Caption = "Allow Latching";
			this.leftLatchRow.Properties.RowEdit = this.checkEdit2;
			// 
			// rightSoftKeyRow
			// 
			this.rightSoftKeyRow.Appearance.Options.UseTextOptions = true;
			this.rightSoftKeyRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.rightSoftKeyRow.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rightLatchRow});
			this.rightSoftKeyRow.Name = "rightSoftKeyRow";
			this.rightSoftKeyRow.Properties.Caption = "Button 4";
			this.rightSoftKeyRow.Properties.RowEdit = this.programButtonCombo;
			this.rightSoftKeyRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.rightSoftKeyRow.Properties.Value = 1;
			// 
			// rightLatchRow
			// 
			this.rightLatchRow.Appearance.Options.UseTextOptions = true;
			this.rightLatchRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.rightLatchRow.Name = "rightLatchRow";
			this.rightLatchRow.Properties.Caption = "Allow Latching";
			this.rightLatchRow.Properties.RowEdit = this.checkEdit2;
			// 
			// btnChannelLabels
			// 
			this.btnChannelLabels.AutoSize = true;
			this.btnChannelLabels.Location = new System.Drawing.Point(744, 498);
			this.btnChannelLabels.Name = "btnChannelLabels";
			this.btnChannelLabels.Size = new System.Drawing.Size(116, 27);
			this.btnChannelLabels.TabIndex = 12;
			this.btnChannelLabels.Text = "Channel Labels";
			this.btnChannelLabels.UseVisualStyleBackColor = true;
			this.btnChannelLabels.Click += new System.EventHandler(this.btnChannelLabels_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 21.75F);
			this.label1.Location = new System.Drawing.Point(107, 265);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(0, 35);
			this.label1.TabIndex = 2;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(110, 26);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.CheckOnClick = true;
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(109, 22);
			this.toolStripMenuItem1.Text = "Enable";
			// 
			// dxErrorProvider1
			// 
			this.dxErrorProvider1.ContainerControl = this;
			// 
			// ReduceBeltPackCtrlWithListenOnly
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Controls.Add(this.groupBox1);
			this.DoubleBuffered = true;
			this.Name = "ReduceBeltPackCtrlWithListenOnly";
			this.Size = new System.Drawing.Size(956, 568);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReduceBeltPackCtrlWithListenOnly_KeyDown);
			this.Layout += new System.Windows.Forms.LayoutEventHandler(this.ReduceBeltPackCtrlWithListenOnly_Layout);
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceChannelLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseStation1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txFreqMhzSpin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.activeTxModeCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txPowerCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.softkeyCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.backlightCol)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.blackOutCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gainSpin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.displayOptionsBtn)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkSelectAll.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridTxRxCntrl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridTxRxView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.beltPackIdText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkboxEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.freqMHzSpin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txPowerLevelCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.activeChannelComboEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vGridSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spin0to11Spin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.blackoutModeCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcdBacklightCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.programButtonCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.earphoneSettingsCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.volumeRatioCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinBrightness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.batteryTypeCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spin0to11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spin1to11)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
    }
}
