using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DirectTune;
using PriveTo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraVerticalGrid.Rows;
namespace UV_1G
{
    partial class BaseStationCntrl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.vGridControl2 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.bindingTxConfig = new System.Windows.Forms.BindingSource(this.components);
            this.baseStation1 = new global::UV_1G.Masque1GConfiguration();
            this.gainSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemImageComboBox6 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.auxModeItems = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.spin0t011Spin = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.ImageComboBoxSoftKeys = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.auxRoutingCategoryRow = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.ic1RoutingRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.ic2RoutingRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.auxGainCategoryRow = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.auxInGainRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.auxOutGainRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.saCategoryRow = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.saOutGainRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.softkeyCategoryRow = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rx1SoftLeftRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rx1SoftRightRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rx2SoftLeftRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rx2SoftRightRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rx3SoftLeftRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rx3SoftRightRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rx4SoftLeftRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rx4SoftRightRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rx5SoftLeftRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rx5SoftRightRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rx6SoftLeftRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rx6SoftRightRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.spin1to11Spin = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.blackoutModeCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.lcdBacklightCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.earphoneModeCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.intercomInterfaceCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.headphoneModeCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.masterSlaveCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.TxAntennaOutputCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.TwoWireTypeCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.spinBrightness = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.spin0to11Spin = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.micHeadsetCategoryRow = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.micGainRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.headsetSettingRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.headsetModeRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.uiDisplayCategoryRow = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.blackoutModeRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lcdBacklightRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lcdBrightnessRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lcdContrastRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.ledsBrightnessRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.passcodeRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.baseModeCategoryRow = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.baseModeRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.intercomCategoryRow = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.ic1TypeRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.ch12WireTypeRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.ic1InGainRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.ic1OutGainRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.ic2TypeRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.ch22WireTypeRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.ic2InGainRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.ic2OutGainRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.passodeEnable = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnRxAdvancedSettings = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceTx = new System.Windows.Forms.BindingSource(this.components);
            this.txBandedGridView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTxId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFrequencyMHz1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BaseTxSpinEdit = new DevExpress.CustomEditors.RepositoryItemBaseTxSpinEdit();
            this.colPower = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txPowerCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colEnabled1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colPower1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txFreqSpin = new DevExpress.CustomEditors.RepositoryItemFloatSpinEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceRx = new System.Windows.Forms.BindingSource(this.components);
            this.rxBandedGridView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colReceiverId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFrequencyMHz = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rxFreqSpin = new DevExpress.CustomEditors.RepositoryItemFloatSpinEdit();
            this.colEnabled = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rxEnableEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingTxConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseStation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gainSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auxModeItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin0t011Spin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageComboBoxSoftKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin1to11Spin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blackoutModeCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcdBacklightCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.earphoneModeCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intercomInterfaceCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headphoneModeCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterSlaveCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxAntennaOutputCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TwoWireTypeCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin0to11Spin)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txBandedGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseTxSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txPowerCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txFreqSpin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rxBandedGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rxFreqSpin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rxEnableEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSize = true;
            this.groupBox2.Controls.Add(this.vGridControl2);
            this.groupBox2.Controls.Add(this.vGridControl1);
            this.groupBox2.Location = new System.Drawing.Point(368, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(615, 454);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Configure Parameters ";
            // 
            // vGridControl2
            // 
            this.vGridControl2.Appearance.Empty.BackColor = System.Drawing.Color.Transparent;
            this.vGridControl2.Appearance.Empty.Options.UseBackColor = true;
            this.vGridControl2.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(153)))), ((int)(((byte)(228)))));
            this.vGridControl2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.vGridControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.vGridControl2.CustomizationFormBounds = new System.Drawing.Rectangle(1158, 438, 208, 252);
            this.vGridControl2.DataSource = this.bindingTxConfig;
            this.vGridControl2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.vGridControl2.Location = new System.Drawing.Point(314, 18);
            this.vGridControl2.Name = "vGridControl2";
            this.vGridControl2.OptionsBehavior.ResizeHeaderPanel = false;
            this.vGridControl2.OptionsBehavior.ResizeRowHeaders = false;
            this.vGridControl2.OptionsBehavior.ResizeRowValues = false;
            this.vGridControl2.OptionsBehavior.UseTabKey = false;
            this.vGridControl2.OptionsView.ShowButtons = false;
            this.vGridControl2.RecordWidth = 130;
            this.vGridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gainSpinEdit,
            this.repositoryItemImageComboBox6,
            this.repositoryItemTextEdit2,
            this.auxModeItems,
            this.spin0t011Spin,
            this.ImageComboBoxSoftKeys});
            this.vGridControl2.RowHeaderWidth = 140;
            this.vGridControl2.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.auxRoutingCategoryRow,
            this.auxGainCategoryRow,
            this.saCategoryRow,
            this.softkeyCategoryRow});
            this.vGridControl2.Size = new System.Drawing.Size(293, 388);
            this.vGridControl2.TabIndex = 1;
            this.vGridControl2.RowChanging += new DevExpress.XtraVerticalGrid.Events.RowChangingEventHandler(vGridControl1_RowChanging);
            this.vGridControl2.CustomDrawRowValueCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventHandler(this.vGridControl2_CustomDrawRowValueCell);
            // 
            // bindingTxConfig
            // 
            this.bindingTxConfig.DataMember = "BaseStationTable";
            this.bindingTxConfig.DataSource = this.baseStation1;
            // 
            // baseStation1
            // 
            this.baseStation1.DataSetName = "BaseStation";
            this.baseStation1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gainSpinEdit
            // 
            this.gainSpinEdit.AutoHeight = false;
            this.gainSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.gainSpinEdit.IsFloatValue = false;
            this.gainSpinEdit.Mask.EditMask = "N00";
            this.gainSpinEdit.MaxValue = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.gainSpinEdit.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gainSpinEdit.Name = "gainSpinEdit";
            this.gainSpinEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gainSpinEdit_KeyDown);
            // 
            // repositoryItemImageComboBox6
            // 
            this.repositoryItemImageComboBox6.AutoHeight = false;
            this.repositoryItemImageComboBox6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox6.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Off", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("On", 1, -1)});
            this.repositoryItemImageComboBox6.Name = "repositoryItemImageComboBox6";
            this.repositoryItemImageComboBox6.SelectedValueChanged += new System.EventHandler(this.repositoryItemImageComboBox6_SelectedValueChanged);
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // auxModeItems
            // 
            this.auxModeItems.AutoHeight = false;
            this.auxModeItems.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.auxModeItems.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Off", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Local", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Global", 2, -1)});
            this.auxModeItems.Name = "auxModeItems";
            this.auxModeItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.auxModeItems_KeyDown);
            // 
            // spin0t011Spin
            // 
            this.spin0t011Spin.Appearance.Options.UseTextOptions = true;
            this.spin0t011Spin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spin0t011Spin.AutoHeight = false;
            this.spin0t011Spin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spin0t011Spin.IsFloatValue = false;
            this.spin0t011Spin.Mask.EditMask = "N0";
            this.spin0t011Spin.MaxValue = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.spin0t011Spin.Name = "spin0t011Spin";
            // 
            // ImageComboBoxSoftKeys
            // 
            this.ImageComboBoxSoftKeys.AutoHeight = false;
            this.ImageComboBoxSoftKeys.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ImageComboBoxSoftKeys.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Inactive", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chan 1 & 2", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("WTA 1", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("WTA 2", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("WTA 1 & 2", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SA", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Aux Out", 6, -1)});
            this.ImageComboBoxSoftKeys.Name = "ImageComboBoxSoftKeys";
            this.ImageComboBoxSoftKeys.EditValueChanged += new System.EventHandler(this.ImageComboBoxSoftKeys_EditValueChanged);
            this.ImageComboBoxSoftKeys.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ImageComboBoxSoftKeys_KeyDown);
            // 
            // auxRoutingCategoryRow
            // 
            this.auxRoutingCategoryRow.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.ic1RoutingRow,
            this.ic2RoutingRow});
            this.auxRoutingCategoryRow.Height = 15;
            this.auxRoutingCategoryRow.Name = "auxRoutingCategoryRow";
            this.auxRoutingCategoryRow.Properties.Caption = "Aux In Routing Settings";
            // 
            // ic1RoutingRow
            // 
            this.ic1RoutingRow.Appearance.Options.UseTextOptions = true;
            this.ic1RoutingRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ic1RoutingRow.Name = "ic1RoutingRow";
            this.ic1RoutingRow.Properties.Caption = "Intercom 1";
            this.ic1RoutingRow.Properties.FieldName = "Intercom1AuxMode";
            this.ic1RoutingRow.Properties.RowEdit = this.auxModeItems;
            // 
            // ic2RoutingRow
            // 
            this.ic2RoutingRow.Appearance.Options.UseTextOptions = true;
            this.ic2RoutingRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ic2RoutingRow.Name = "ic2RoutingRow";
            this.ic2RoutingRow.Properties.Caption = "Intercom 2";
            this.ic2RoutingRow.Properties.FieldName = "Intercom2AuxMode";
            this.ic2RoutingRow.Properties.RowEdit = this.auxModeItems;
            this.ic2RoutingRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ic2RoutingRow.Tag = "Ch 1";
            // 
            // auxGainCategoryRow
            // 
            this.auxGainCategoryRow.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.auxInGainRow,
            this.auxOutGainRow});
            this.auxGainCategoryRow.Name = "auxGainCategoryRow";
            this.auxGainCategoryRow.Properties.Caption = "Aux Gain";
            // 
            // auxInGainRow
            // 
            this.auxInGainRow.Appearance.Options.UseTextOptions = true;
            this.auxInGainRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.auxInGainRow.Name = "auxInGainRow";
            this.auxInGainRow.Properties.Caption = "In";
            this.auxInGainRow.Properties.FieldName = "AuxGainIn";
            this.auxInGainRow.Properties.RowEdit = this.gainSpinEdit;
            this.auxInGainRow.Tag = "In";
            // 
            // auxOutGainRow
            // 
            this.auxOutGainRow.Appearance.Options.UseTextOptions = true;
            this.auxOutGainRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.auxOutGainRow.Name = "auxOutGainRow";
            this.auxOutGainRow.Properties.Caption = "Out";
            this.auxOutGainRow.Properties.FieldName = "AuxGainOut";
            this.auxOutGainRow.Properties.RowEdit = this.gainSpinEdit;
            // 
            // saCategoryRow
            // 
            this.saCategoryRow.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.saOutGainRow});
            this.saCategoryRow.Name = "saCategoryRow";
            this.saCategoryRow.Properties.Caption = "SA";
            // 
            // saOutGainRow
            // 
            this.saOutGainRow.Appearance.Options.UseTextOptions = true;
            this.saOutGainRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.saOutGainRow.Name = "saOutGainRow";
            this.saOutGainRow.Properties.Caption = "Gain";
            this.saOutGainRow.Properties.FieldName = "SAGainOut";
            this.saOutGainRow.Properties.RowEdit = this.gainSpinEdit;
            // 
            // softkeyCategoryRow
            // 
            this.softkeyCategoryRow.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rx1SoftLeftRow,
            this.rx1SoftRightRow,
            this.rx2SoftLeftRow,
            this.rx2SoftRightRow,
            this.rx3SoftLeftRow,
            this.rx3SoftRightRow,
            this.rx4SoftLeftRow,
            this.rx4SoftRightRow,
            this.rx5SoftLeftRow,
            this.rx5SoftRightRow,
            this.rx6SoftLeftRow,
            this.rx6SoftRightRow});
            this.softkeyCategoryRow.Name = "softkeyCategoryRow";
            this.softkeyCategoryRow.Properties.Caption = "Soft Key Assigments";
            // 
            // rx1SoftLeftRow
            // 
            this.rx1SoftLeftRow.Appearance.Options.UseTextOptions = true;
            this.rx1SoftLeftRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rx1SoftLeftRow.Name = "rx1SoftLeftRow";
            this.rx1SoftLeftRow.Properties.Caption = "Rx 1   Button 3";
            this.rx1SoftLeftRow.Properties.FieldName = "Rx1SoftKeyLeft";
            this.rx1SoftLeftRow.Properties.RowEdit = this.ImageComboBoxSoftKeys;
            this.rx1SoftLeftRow.Tag = "L1";
            // 
            // rx1SoftRightRow
            // 
            this.rx1SoftRightRow.Appearance.Options.UseTextOptions = true;
            this.rx1SoftRightRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rx1SoftRightRow.Name = "rx1SoftRightRow";
            this.rx1SoftRightRow.Properties.Caption = "Rx 1   Button 4";
            this.rx1SoftRightRow.Properties.FieldName = "Rx1SoftKeyRight";
            this.rx1SoftRightRow.Properties.RowEdit = this.ImageComboBoxSoftKeys;
            this.rx1SoftRightRow.Tag = "R1";
            // 
            // rx2SoftLeftRow
            // 
            this.rx2SoftLeftRow.Appearance.Options.UseTextOptions = true;
            this.rx2SoftLeftRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rx2SoftLeftRow.Name = "rx2SoftLeftRow";
            this.rx2SoftLeftRow.Properties.Caption = "Rx 2   Button 3";
            this.rx2SoftLeftRow.Properties.FieldName = "Rx2SoftKeyLeft";
            this.rx2SoftLeftRow.Properties.RowEdit = this.ImageComboBoxSoftKeys;
            this.rx2SoftLeftRow.Tag = "L2";
            // 
            // rx2SoftRightRow
            // 
            this.rx2SoftRightRow.Appearance.Options.UseTextOptions = true;
            this.rx2SoftRightRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rx2SoftRightRow.Name = "rx2SoftRightRow";
            this.rx2SoftRightRow.Properties.Caption = "Rx 2   Button 4";
            this.rx2SoftRightRow.Properties.FieldName = "Rx2SoftKeyRight";
            this.rx2SoftRightRow.Properties.RowEdit = this.ImageComboBoxSoftKeys;
            this.rx2SoftRightRow.Tag = "R2";
            // 
            // rx3SoftLeftRow
            // 
            this.rx3SoftLeftRow.Appearance.Options.UseTextOptions = true;
            this.rx3SoftLeftRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rx3SoftLeftRow.Name = "rx3SoftLeftRow";
            this.rx3SoftLeftRow.Properties.Caption = "Rx 3   Button 3";
            this.rx3SoftLeftRow.Properties.FieldName = "Rx3SoftKeyLeft";
            this.rx3SoftLeftRow.Properties.RowEdit = this.ImageComboBoxSoftKeys;
            this.rx3SoftLeftRow.Tag = "L3";
            // 
            // rx3SoftRightRow
            // 
            this.rx3SoftRightRow.Appearance.Options.UseTextOptions = true;
            this.rx3SoftRightRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rx3SoftRightRow.Name = "rx3SoftRightRow";
            this.rx3SoftRightRow.Properties.Caption = "Rx 3   Button 4";
            this.rx3SoftRightRow.Properties.FieldName = "Rx3SoftKeyRight";
            this.rx3SoftRightRow.Properties.RowEdit = this.ImageComboBoxSoftKeys;
            this.rx3SoftRightRow.Tag = "R3";
            // 
            // rx4SoftLeftRow
            // 
            this.rx4SoftLeftRow.Appearance.Options.UseTextOptions = true;
            this.rx4SoftLeftRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rx4SoftLeftRow.Name = "rx4SoftLeftRow";
            this.rx4SoftLeftRow.Properties.Caption = "Rx 4   Button 3";
            this.rx4SoftLeftRow.Properties.FieldName = "Rx4SoftKeyLeft";
            this.rx4SoftLeftRow.Properties.RowEdit = this.ImageComboBoxSoftKeys;
            this.rx4SoftLeftRow.Tag = "L4";
            // 
            // rx4SoftRightRow
            // 
            this.rx4SoftRightRow.Appearance.Options.UseTextOptions = true;
            this.rx4SoftRightRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rx4SoftRightRow.Name = "rx4SoftRightRow";
            this.rx4SoftRightRow.Properties.Caption = "Rx 4   Button 4";
            this.rx4SoftRightRow.Properties.FieldName = "Rx4SoftKeyRight";
            this.rx4SoftRightRow.Properties.RowEdit = this.ImageComboBoxSoftKeys;
            this.rx4SoftRightRow.Tag = "R4";
            // 
            // rx5SoftLeftRow
            // 
            this.rx5SoftLeftRow.Appearance.Options.UseTextOptions = true;
            this.rx5SoftLeftRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rx5SoftLeftRow.Name = "rx5SoftLeftRow";
            this.rx5SoftLeftRow.Properties.Caption = "Rx 5   Button 3";
            this.rx5SoftLeftRow.Properties.FieldName = "Rx5SoftKeyLeft";
            this.rx5SoftLeftRow.Properties.RowEdit = this.ImageComboBoxSoftKeys;
            this.rx5SoftLeftRow.Tag = "L5";
            // 
            // rx5SoftRightRow
            // 
            this.rx5SoftRightRow.Appearance.Options.UseTextOptions = true;
            this.rx5SoftRightRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rx5SoftRightRow.Name = "rx5SoftRightRow";
            this.rx5SoftRightRow.Properties.Caption = "Rx 5   Button 4";
            this.rx5SoftRightRow.Properties.FieldName = "Rx5SoftKeyRight";
            this.rx5SoftRightRow.Properties.RowEdit = this.ImageComboBoxSoftKeys;
            this.rx5SoftRightRow.Tag = "R5";
            // 
            // rx6SoftLeftRow
            // 
            this.rx6SoftLeftRow.Appearance.Options.UseTextOptions = true;
            this.rx6SoftLeftRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rx6SoftLeftRow.Name = "rx6SoftLeftRow";
            this.rx6SoftLeftRow.Properties.Caption = "Rx 6   Button 3";
            this.rx6SoftLeftRow.Properties.FieldName = "Rx6SoftKeyLeft";
            this.rx6SoftLeftRow.Properties.RowEdit = this.ImageComboBoxSoftKeys;
            this.rx6SoftLeftRow.Tag = "L6";
            // 
            // rx6SoftRightRow
            // 
            this.rx6SoftRightRow.Appearance.Options.UseTextOptions = true;
            this.rx6SoftRightRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rx6SoftRightRow.Name = "rx6SoftRightRow";
            this.rx6SoftRightRow.Properties.Caption = "Rx 6   Button 4";
            this.rx6SoftRightRow.Properties.FieldName = "Rx6SoftKeyRight";
            this.rx6SoftRightRow.Properties.RowEdit = this.ImageComboBoxSoftKeys;
            this.rx6SoftRightRow.Tag = "R6";
            // 
            // vGridControl1
            // 
            this.vGridControl1.Appearance.Empty.BackColor = System.Drawing.Color.Transparent;
            this.vGridControl1.Appearance.Empty.Options.UseBackColor = true;
            this.vGridControl1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(153)))), ((int)(((byte)(228)))));
            this.vGridControl1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.vGridControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.vGridControl1.CustomizationFormBounds = new System.Drawing.Rectangle(1135, 293, 208, 252);
            this.vGridControl1.DataSource = this.bindingTxConfig;
            this.vGridControl1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.vGridControl1.Location = new System.Drawing.Point(15, 18);
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.OptionsBehavior.ResizeHeaderPanel = false;
            this.vGridControl1.OptionsBehavior.ResizeRowHeaders = false;
            this.vGridControl1.OptionsBehavior.ResizeRowValues = false;
            this.vGridControl1.OptionsBehavior.UseTabKey = false;
            this.vGridControl1.OptionsView.FixRowHeaderPanelWidth = true;
            this.vGridControl1.OptionsView.ShowButtons = false;
            this.vGridControl1.RecordWidth = 130;
            this.vGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.spin1to11Spin,
            this.blackoutModeCombo,
            this.lcdBacklightCombo,
            this.earphoneModeCombo,
            this.intercomInterfaceCombo,
            this.headphoneModeCombo,
            this.masterSlaveCombo,
            this.repositoryItemCheckEdit3,
            this.TxAntennaOutputCombo,
            this.TwoWireTypeCombo,
            this.spinBrightness,
            this.spin0to11Spin});
            this.vGridControl1.RowHeaderWidth = 140;
            this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.micHeadsetCategoryRow,
            this.uiDisplayCategoryRow,
            this.baseModeCategoryRow,
            this.intercomCategoryRow});
            this.vGridControl1.Size = new System.Drawing.Size(293, 405);
            this.vGridControl1.TabIndex = 0;
            this.vGridControl1.RowChanging += new DevExpress.XtraVerticalGrid.Events.RowChangingEventHandler(this.vGridControl1_RowChanging);
            this.vGridControl1.CellValueChanging += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vGridControl1_CellValueChanging);
            this.vGridControl1.VisibleChanged += new System.EventHandler(this.vGridControl1_VisibleChanged);
            // 
            // spin1to11Spin
            // 
            this.spin1to11Spin.Appearance.Options.UseTextOptions = true;
            this.spin1to11Spin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spin1to11Spin.AutoHeight = false;
            this.spin1to11Spin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spin1to11Spin.IsFloatValue = false;
            this.spin1to11Spin.Mask.EditMask = "N0";
            this.spin1to11Spin.MaxValue = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.spin1to11Spin.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spin1to11Spin.Name = "spin1to11Spin";
            this.spin1to11Spin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.spin1to11Spin_KeyDown);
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
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("  5 Secs", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10 Secs", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("20 Secs", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("30 Secs", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("60 Secs", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Always On", 5, -1)});
            this.lcdBacklightCombo.Name = "lcdBacklightCombo";
            this.lcdBacklightCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lcdBacklightCombo_KeyDown);
            // 
            // earphoneModeCombo
            // 
            this.earphoneModeCombo.AutoHeight = false;
            this.earphoneModeCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.earphoneModeCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Seperate", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Combined", 1, -1)});
            this.earphoneModeCombo.Name = "earphoneModeCombo";
            this.earphoneModeCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.earphoneModeCombo_KeyDown);
            // 
            // intercomInterfaceCombo
            // 
            this.intercomInterfaceCombo.AutoHeight = false;
            this.intercomInterfaceCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.intercomInterfaceCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Disabled", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2 Wire", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("4 Wire", 2, -1)});
            this.intercomInterfaceCombo.Name = "intercomInterfaceCombo";
            this.intercomInterfaceCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.intercomInterfaceCombo_KeyDown);
            // 
            // headphoneModeCombo
            // 
            this.headphoneModeCombo.AutoHeight = false;
            this.headphoneModeCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.headphoneModeCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Listen/Talk", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Listen", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Off", 0, -1)});
            this.headphoneModeCombo.Name = "headphoneModeCombo";
            this.headphoneModeCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.headphoneModeCombo_KeyDown);
            // 
            // masterSlaveCombo
            // 
            this.masterSlaveCombo.AutoHeight = false;
            this.masterSlaveCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.masterSlaveCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Master", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Slave", 1, -1)});
            this.masterSlaveCombo.Name = "masterSlaveCombo";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemCheckEdit3_KeyDown);
            // 
            // TxAntennaOutputCombo
            // 
            this.TxAntennaOutputCombo.AutoHeight = false;
            this.TxAntennaOutputCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxAntennaOutputCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Seperate", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Combined", 1, -1)});
            this.TxAntennaOutputCombo.Name = "TxAntennaOutputCombo";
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
            this.TwoWireTypeCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TwoWireTypeCombo_KeyDown);
            // 
            // spinBrightness
            // 
            this.spinBrightness.Appearance.Options.UseTextOptions = true;
            this.spinBrightness.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinBrightness.AutoHeight = false;
            this.spinBrightness.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinBrightness.IsFloatValue = false;
            this.spinBrightness.Mask.EditMask = "N0";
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
            // spin0to11Spin
            // 
            this.spin0to11Spin.Appearance.Options.UseTextOptions = true;
            this.spin0to11Spin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spin0to11Spin.AutoHeight = false;
            this.spin0to11Spin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spin0to11Spin.IsFloatValue = false;
            this.spin0to11Spin.Mask.EditMask = "N0";
            this.spin0to11Spin.MaxValue = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.spin0to11Spin.Name = "spin0to11Spin";
            // 
            // micHeadsetCategoryRow
            // 
            this.micHeadsetCategoryRow.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.micGainRow,
            this.headsetSettingRow,
            this.headsetModeRow});
            this.micHeadsetCategoryRow.Height = 14;
            this.micHeadsetCategoryRow.Name = "micHeadsetCategoryRow";
            this.micHeadsetCategoryRow.Properties.Caption = "Mic & Headset Settings";
            // 
            // micGainRow
            // 
            this.micGainRow.Appearance.Options.UseTextOptions = true;
            this.micGainRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.micGainRow.Name = "micGainRow";
            this.micGainRow.Properties.Caption = "Gain";
            this.micGainRow.Properties.FieldName = "MicGain";
            this.micGainRow.Properties.RowEdit = this.spin1to11Spin;
            // 
            // headsetSettingRow
            // 
            this.headsetSettingRow.Appearance.Options.UseTextOptions = true;
            this.headsetSettingRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.headsetSettingRow.Name = "headsetSettingRow";
            this.headsetSettingRow.Properties.Caption = "Setting";
            this.headsetSettingRow.Properties.FieldName = "EarphoneSetting";
            this.headsetSettingRow.Properties.RowEdit = this.earphoneModeCombo;
            // 
            // headsetModeRow
            // 
            this.headsetModeRow.Appearance.Options.UseTextOptions = true;
            this.headsetModeRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.headsetModeRow.Name = "headsetModeRow";
            this.headsetModeRow.Properties.Caption = "Mode";
            this.headsetModeRow.Properties.FieldName = "HeadsetMode";
            this.headsetModeRow.Properties.RowEdit = this.headphoneModeCombo;
            // 
            // uiDisplayCategoryRow
            // 
            this.uiDisplayCategoryRow.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.blackoutModeRow,
            this.lcdBacklightRow,
            this.lcdBrightnessRow,
            this.lcdContrastRow,
            this.ledsBrightnessRow,
            this.passcodeRow});
            this.uiDisplayCategoryRow.Height = 15;
            this.uiDisplayCategoryRow.Name = "uiDisplayCategoryRow";
            this.uiDisplayCategoryRow.Properties.Caption = "UI Display Settings";
            // 
            // blackoutModeRow
            // 
            this.blackoutModeRow.Appearance.Options.UseTextOptions = true;
            this.blackoutModeRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.blackoutModeRow.Height = 18;
            this.blackoutModeRow.Name = "blackoutModeRow";
            this.blackoutModeRow.Properties.Caption = "Blackout Mode";
            this.blackoutModeRow.Properties.FieldName = "BlackoutMode";
            this.blackoutModeRow.Properties.RowEdit = this.blackoutModeCombo;
            this.blackoutModeRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // lcdBacklightRow
            // 
            this.lcdBacklightRow.Appearance.Options.UseTextOptions = true;
            this.lcdBacklightRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcdBacklightRow.Name = "lcdBacklightRow";
            this.lcdBacklightRow.Properties.Caption = "LCD Backlight";
            this.lcdBacklightRow.Properties.FieldName = "LCDBacklight";
            this.lcdBacklightRow.Properties.RowEdit = this.lcdBacklightCombo;
            this.lcdBacklightRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // lcdBrightnessRow
            // 
            this.lcdBrightnessRow.Appearance.Options.UseTextOptions = true;
            this.lcdBrightnessRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcdBrightnessRow.Name = "lcdBrightnessRow";
            this.lcdBrightnessRow.Properties.Caption = "LCD Brightness";
            this.lcdBrightnessRow.Properties.FieldName = "LCDBrightness";
            this.lcdBrightnessRow.Properties.RowEdit = this.spinBrightness;
            this.lcdBrightnessRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // lcdContrastRow
            // 
            this.lcdContrastRow.Appearance.Options.UseTextOptions = true;
            this.lcdContrastRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcdContrastRow.Name = "lcdContrastRow";
            this.lcdContrastRow.Properties.Caption = "LCD Contrast";
            this.lcdContrastRow.Properties.FieldName = "LCDContrast";
            this.lcdContrastRow.Properties.RowEdit = this.spin1to11Spin;
            this.lcdContrastRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // ledsBrightnessRow
            // 
            this.ledsBrightnessRow.Appearance.Options.UseTextOptions = true;
            this.ledsBrightnessRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ledsBrightnessRow.Height = 17;
            this.ledsBrightnessRow.Name = "ledsBrightnessRow";
            this.ledsBrightnessRow.Properties.Caption = "LEDs Brightness";
            this.ledsBrightnessRow.Properties.FieldName = "LEDBrightness";
            this.ledsBrightnessRow.Properties.RowEdit = this.spinBrightness;
            this.ledsBrightnessRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // passcodeRow
            // 
            this.passcodeRow.Name = "passcodeRow";
            this.passcodeRow.Properties.Caption = "Passcode Enable";
            this.passcodeRow.Properties.FieldName = "PasscodeEnable";
            this.passcodeRow.Properties.RowEdit = this.repositoryItemCheckEdit3;
            // 
            // baseModeCategoryRow
            // 
            this.baseModeCategoryRow.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.baseModeRow});
            this.baseModeCategoryRow.Name = "baseModeCategoryRow";
            this.baseModeCategoryRow.Properties.Caption = "Base Station Mode";
            // 
            // baseModeRow
            // 
            this.baseModeRow.Appearance.Options.UseTextOptions = true;
            this.baseModeRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.baseModeRow.Name = "baseModeRow";
            this.baseModeRow.Properties.Caption = "Mode";
            this.baseModeRow.Properties.FieldName = "BaseStationMode";
            this.baseModeRow.Properties.RowEdit = this.masterSlaveCombo;
            this.baseModeRow.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // intercomCategoryRow
            // 
            this.intercomCategoryRow.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.ic1TypeRow,
            this.ic2TypeRow});
            this.intercomCategoryRow.Name = "intercomCategoryRow";
            this.intercomCategoryRow.Properties.Caption = "Intercom Settings";
            // 
            // ic1TypeRow
            // 
            this.ic1TypeRow.Appearance.Options.UseTextOptions = true;
            this.ic1TypeRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ic1TypeRow.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.ch12WireTypeRow,
            this.ic1InGainRow,
            this.ic1OutGainRow});
            this.ic1TypeRow.Name = "ic1TypeRow";
            this.ic1TypeRow.Properties.Caption = "Intercom 1";
            this.ic1TypeRow.Properties.FieldName = "Intercom1Interface";
            this.ic1TypeRow.Properties.RowEdit = this.intercomInterfaceCombo;
            // 
            // ch12WireTypeRow
            // 
            this.ch12WireTypeRow.Appearance.Options.UseTextOptions = true;
            this.ch12WireTypeRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ch12WireTypeRow.Name = "ch12WireTypeRow";
            this.ch12WireTypeRow.Properties.Caption = "2 Wire Type";
            this.ch12WireTypeRow.Properties.FieldName = "Ch12WireType";
            this.ch12WireTypeRow.Properties.RowEdit = this.TwoWireTypeCombo;
            // 
            // ic1InGainRow
            // 
            this.ic1InGainRow.Appearance.Options.UseTextOptions = true;
            this.ic1InGainRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ic1InGainRow.Name = "ic1InGainRow";
            this.ic1InGainRow.Properties.Caption = "In    Gain";
            this.ic1InGainRow.Properties.FieldName = "Intercom1GainIn";
            this.ic1InGainRow.Properties.RowEdit = this.spin1to11Spin;
            // 
            // ic1OutGainRow
            // 
            this.ic1OutGainRow.Appearance.Options.UseTextOptions = true;
            this.ic1OutGainRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ic1OutGainRow.Name = "ic1OutGainRow";
            this.ic1OutGainRow.Properties.Caption = "Out Gain";
            this.ic1OutGainRow.Properties.FieldName = "Intercom1GainOut";
            this.ic1OutGainRow.Properties.RowEdit = this.spin1to11Spin;
            // 
            // ic2TypeRow
            // 
            this.ic2TypeRow.Appearance.Options.UseTextOptions = true;
            this.ic2TypeRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ic2TypeRow.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.ch22WireTypeRow,
            this.ic2InGainRow,
            this.ic2OutGainRow});
            this.ic2TypeRow.Name = "ic2TypeRow";
            this.ic2TypeRow.Properties.Caption = "Intercom 2";
            this.ic2TypeRow.Properties.FieldName = "Intercom2Interface";
            this.ic2TypeRow.Properties.RowEdit = this.intercomInterfaceCombo;
            // 
            // ch22WireTypeRow
            // 
            this.ch22WireTypeRow.Appearance.Options.UseTextOptions = true;
            this.ch22WireTypeRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ch22WireTypeRow.Name = "ch22WireTypeRow";
            this.ch22WireTypeRow.Properties.Caption = "2 Wire Type";
            this.ch22WireTypeRow.Properties.FieldName = "Ch22WireType";
            this.ch22WireTypeRow.Properties.RowEdit = this.TwoWireTypeCombo;
            // 
            // ic2InGainRow
            // 
            this.ic2InGainRow.Appearance.Options.UseTextOptions = true;
            this.ic2InGainRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ic2InGainRow.Name = "ic2InGainRow";
            this.ic2InGainRow.Properties.Caption = "In    Gain";
            this.ic2InGainRow.Properties.FieldName = "Intercom2GainIn";
            this.ic2InGainRow.Properties.RowEdit = this.spin1to11Spin;
            // 
            // ic2OutGainRow
            // 
            this.ic2OutGainRow.Appearance.Options.UseTextOptions = true;
            this.ic2OutGainRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ic2OutGainRow.Name = "ic2OutGainRow";
            this.ic2OutGainRow.Properties.Caption = "Out Gain";
            this.ic2OutGainRow.Properties.FieldName = "Intercom2GainOut";
            this.ic2OutGainRow.Properties.RowEdit = this.spin1to11Spin;
            // 
            // passodeEnable
            // 
            this.passodeEnable.Name = "passodeEnable";
            this.passodeEnable.Properties.Caption = "Passcode Mode";
            this.passodeEnable.Properties.FieldName = "PasscodeEnable";
            this.passodeEnable.Properties.RowEdit = this.repositoryItemCheckEdit3;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.btnRxAdvancedSettings);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.gridControl2);
            this.groupBox1.Controls.Add(this.gridControl1);
            this.groupBox1.Location = new System.Drawing.Point(0, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(362, 423);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Configure Transmitters && Receivers ";
            // 
            // btnRxAdvancedSettings
            // 
            this.btnRxAdvancedSettings.Location = new System.Drawing.Point(227, 316);
            this.btnRxAdvancedSettings.Name = "btnRxAdvancedSettings";
            this.btnRxAdvancedSettings.Size = new System.Drawing.Size(121, 23);
            this.btnRxAdvancedSettings.TabIndex = 3;
            this.btnRxAdvancedSettings.Text = "Advanced Rx Settings";
            this.btnRxAdvancedSettings.UseVisualStyleBackColor = true;
            this.btnRxAdvancedSettings.Click += new System.EventHandler(this.btnRxAdvancedSettings_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(42, 377);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(168, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Frequency Bands are Overlapping";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Yellow;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(15, 376);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 13);
            this.label6.TabIndex = 6;
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(42, 394);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(172, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Possible 3rd Harmonic Interference";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Orange;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(15, 393);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 8;
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(42, 362);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(188, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Frequency is within an Exclusion Band";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Red;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(15, 360);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 13);
            this.label1.TabIndex = 4;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSourceTx;
            this.gridControl2.Location = new System.Drawing.Point(12, 24);
            this.gridControl2.MainView = this.txBandedGridView;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.txFreqSpin,
            this.txPowerCombo,
            this.BaseTxSpinEdit});
            this.gridControl2.Size = new System.Drawing.Size(336, 84);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.txBandedGridView});
            // 
            // bindingSourceTx
            // 
            this.bindingSourceTx.DataMember = "Tx";
            this.bindingSourceTx.DataSource = this.baseStation1;
            // 
            // txBandedGridView
            // 
            this.txBandedGridView.Appearance.BandPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.txBandedGridView.Appearance.BandPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.txBandedGridView.Appearance.BandPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.txBandedGridView.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txBandedGridView.Appearance.BandPanel.ForeColor = System.Drawing.Color.Black;
            this.txBandedGridView.Appearance.BandPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.txBandedGridView.Appearance.BandPanel.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.BandPanel.Options.UseBorderColor = true;
            this.txBandedGridView.Appearance.BandPanel.Options.UseFont = true;
            this.txBandedGridView.Appearance.BandPanel.Options.UseForeColor = true;
            this.txBandedGridView.Appearance.BandPanelBackground.BackColor = System.Drawing.Color.White;
            this.txBandedGridView.Appearance.BandPanelBackground.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.txBandedGridView.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.txBandedGridView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.txBandedGridView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.txBandedGridView.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.txBandedGridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.txBandedGridView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.txBandedGridView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.txBandedGridView.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(190)))), ((int)(((byte)(243)))));
            this.txBandedGridView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.txBandedGridView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.txBandedGridView.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.txBandedGridView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.txBandedGridView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.txBandedGridView.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.txBandedGridView.Appearance.Empty.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(254)))));
            this.txBandedGridView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.txBandedGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.EvenRow.Options.UseForeColor = true;
            this.txBandedGridView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.txBandedGridView.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.txBandedGridView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.txBandedGridView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.txBandedGridView.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.txBandedGridView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.txBandedGridView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.txBandedGridView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(109)))), ((int)(((byte)(185)))));
            this.txBandedGridView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.txBandedGridView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.txBandedGridView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.txBandedGridView.Appearance.FixedLine.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.txBandedGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.txBandedGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.txBandedGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.txBandedGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.txBandedGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.txBandedGridView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.txBandedGridView.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.txBandedGridView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.txBandedGridView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.txBandedGridView.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.txBandedGridView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.txBandedGridView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.txBandedGridView.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.txBandedGridView.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.txBandedGridView.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.txBandedGridView.Appearance.GroupButton.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.txBandedGridView.Appearance.GroupButton.Options.UseForeColor = true;
            this.txBandedGridView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.txBandedGridView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.txBandedGridView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.txBandedGridView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.txBandedGridView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.txBandedGridView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(109)))), ((int)(((byte)(185)))));
            this.txBandedGridView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.txBandedGridView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.txBandedGridView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.txBandedGridView.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.txBandedGridView.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txBandedGridView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.txBandedGridView.Appearance.GroupRow.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.GroupRow.Options.UseBorderColor = true;
            this.txBandedGridView.Appearance.GroupRow.Options.UseFont = true;
            this.txBandedGridView.Appearance.GroupRow.Options.UseForeColor = true;
            this.txBandedGridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.txBandedGridView.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.txBandedGridView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.txBandedGridView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.txBandedGridView.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.txBandedGridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.txBandedGridView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.txBandedGridView.Appearance.HeaderPanelBackground.BackColor = System.Drawing.Color.White;
            this.txBandedGridView.Appearance.HeaderPanelBackground.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(153)))), ((int)(((byte)(228)))));
            this.txBandedGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(224)))), ((int)(((byte)(251)))));
            this.txBandedGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.txBandedGridView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
            this.txBandedGridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.txBandedGridView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.txBandedGridView.Appearance.OddRow.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.OddRow.Options.UseForeColor = true;
            this.txBandedGridView.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
            this.txBandedGridView.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(129)))), ((int)(((byte)(185)))));
            this.txBandedGridView.Appearance.Preview.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.Preview.Options.UseForeColor = true;
            this.txBandedGridView.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.txBandedGridView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.txBandedGridView.Appearance.Row.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.Row.Options.UseForeColor = true;
            this.txBandedGridView.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.txBandedGridView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(126)))), ((int)(((byte)(217)))));
            this.txBandedGridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.txBandedGridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.txBandedGridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.txBandedGridView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
            this.txBandedGridView.Appearance.VertLine.Options.UseBackColor = true;
            this.txBandedGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2});
            this.txBandedGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colTxId,
            this.colFrequencyMHz1,
            this.colPower,
            this.colEnabled1,
            this.colPower1});
            this.txBandedGridView.GridControl = this.gridControl2;
            this.txBandedGridView.Name = "txBandedGridView";
            this.txBandedGridView.OptionsCustomization.AllowBandMoving = false;
            this.txBandedGridView.OptionsCustomization.AllowBandResizing = false;
            this.txBandedGridView.OptionsCustomization.AllowColumnMoving = false;
            this.txBandedGridView.OptionsCustomization.AllowColumnResizing = false;
            this.txBandedGridView.OptionsCustomization.AllowFilter = false;
            this.txBandedGridView.OptionsCustomization.AllowGroup = false;
            this.txBandedGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.txBandedGridView.OptionsCustomization.AllowSort = false;
            this.txBandedGridView.OptionsCustomization.ShowBandsInCustomizationForm = false;
            this.txBandedGridView.OptionsMenu.EnableColumnMenu = false;
            this.txBandedGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.txBandedGridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.txBandedGridView.OptionsNavigation.UseTabKey = false;
            this.txBandedGridView.OptionsView.ColumnAutoWidth = true;
            this.txBandedGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.txBandedGridView.OptionsView.EnableAppearanceOddRow = true;
            this.txBandedGridView.OptionsView.ShowGroupPanel = false;
            this.txBandedGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.txBandedGridView_CustomDrawCell);
            this.txBandedGridView.ShownEditor += new System.EventHandler(this.gridTxRxView_ShownEditor);
            this.txBandedGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.txBandedGridView_FocusedRowChanged);
            this.txBandedGridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.txBandedGridView_InvalidRowException);
            this.txBandedGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.txBandedGridView_ValidateRow);
            this.txBandedGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txBandedGridView_KeyDown);
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "Transmitters";
            this.gridBand2.Columns.Add(this.colTxId);
            this.gridBand2.Columns.Add(this.colFrequencyMHz1);
            this.gridBand2.Columns.Add(this.colPower);
            this.gridBand2.Columns.Add(this.colEnabled1);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 297;
            // 
            // colTxId
            // 
            this.colTxId.AppearanceCell.Options.UseTextOptions = true;
            this.colTxId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTxId.AppearanceHeader.Options.UseTextOptions = true;
            this.colTxId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTxId.Caption = "Transmitter";
            this.colTxId.FieldName = "TxId";
            this.colTxId.Name = "colTxId";
            this.colTxId.OptionsColumn.AllowEdit = false;
            this.colTxId.Visible = true;
            this.colTxId.Width = 63;
            // 
            // colFrequencyMHz1
            // 
            this.colFrequencyMHz1.AppearanceHeader.Options.UseTextOptions = true;
            this.colFrequencyMHz1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFrequencyMHz1.Caption = "Frequency (MHz)";
            this.colFrequencyMHz1.ColumnEdit = this.BaseTxSpinEdit;
            this.colFrequencyMHz1.FieldName = "FrequencyMHz";
            this.colFrequencyMHz1.Name = "colFrequencyMHz1";
            this.colFrequencyMHz1.Tag = "FREQ";
            this.colFrequencyMHz1.Visible = true;
            this.colFrequencyMHz1.Width = 93;
            // 
            // BaseTxSpinEdit
            // 
            this.BaseTxSpinEdit.AutoHeight = false;
            this.BaseTxSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.BaseTxSpinEdit.DisplayFormat.FormatString = "f3";
            this.BaseTxSpinEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BaseTxSpinEdit.EditFormat.FormatString = "f3";
            this.BaseTxSpinEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BaseTxSpinEdit.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.BaseTxSpinEdit.Mask.EditMask = "f3";
            this.BaseTxSpinEdit.MaxValue = new decimal(new int[] {
            697975,
            0,
            0,
            196608});
            this.BaseTxSpinEdit.MinIncrement = new decimal(new int[] {
            5,
            0,
            0,
            196608});
            this.BaseTxSpinEdit.MinValue = new decimal(new int[] {
            470025,
            0,
            0,
            196608});
            this.BaseTxSpinEdit.Name = "BaseTxSpinEdit";
            this.BaseTxSpinEdit.EditValueChanged += new System.EventHandler(this.txFreqSpin_EditValueChanged);
            // 
            // colPower
            // 
            this.colPower.AppearanceCell.Options.UseTextOptions = true;
            this.colPower.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPower.AppearanceHeader.Options.UseTextOptions = true;
            this.colPower.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPower.Caption = "Power (mW)";
            this.colPower.ColumnEdit = this.txPowerCombo;
            this.colPower.FieldName = "Power";
            this.colPower.Name = "colPower";
            this.colPower.Visible = true;
            this.colPower.Width = 77;
            // 
            // txPowerCombo
            // 
            this.txPowerCombo.AutoHeight = false;
            this.txPowerCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txPowerCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("  20", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("  50", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("100", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("250", 3, -1)});
            this.txPowerCombo.Name = "txPowerCombo";
            // 
            // colEnabled1
            // 
            this.colEnabled1.AppearanceHeader.Options.UseTextOptions = true;
            this.colEnabled1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEnabled1.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colEnabled1.FieldName = "Enabled";
            this.colEnabled1.Name = "colEnabled1";
            this.colEnabled1.Visible = true;
            this.colEnabled1.Width = 64;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit2_CheckedChanged);
            //
            // colPower1
            // 
            this.colPower1.FieldName = "Power";
            this.colPower1.Name = "colPower1";
            this.colPower1.Visible = true;
            // 
            // txFreqSpin
            // 
            this.txFreqSpin.AutoHeight = false;
            this.txFreqSpin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txFreqSpin.DisplayFormat.FormatString = "f3";
            this.txFreqSpin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txFreqSpin.EditFormat.FormatString = "f3";
            this.txFreqSpin.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txFreqSpin.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txFreqSpin.Mask.EditMask = "f3";
            this.txFreqSpin.MaxValue = new decimal(new int[] {
            698,
            0,
            0,
            0});
            this.txFreqSpin.MinIncrement = new decimal(new int[] {
            25,
            0,
            0,
            196608});
            this.txFreqSpin.MinValue = new decimal(new int[] {
            470,
            0,
            0,
            0});
            this.txFreqSpin.Name = "txFreqSpin";
            this.txFreqSpin.EditValueChanged += new System.EventHandler(this.txFreqSpin_EditValueChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSourceRx;
            this.gridControl1.Location = new System.Drawing.Point(13, 142);
            this.gridControl1.MainView = this.rxBandedGridView;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rxFreqSpin,
            this.rxEnableEdit});
            this.gridControl1.Size = new System.Drawing.Size(335, 168);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.rxBandedGridView});
            // 
            // bindingSourceRx
            // 
            this.bindingSourceRx.DataMember = "Receivers";
            this.bindingSourceRx.DataSource = this.baseStation1;
            // 
            // rxBandedGridView
            // 
            this.rxBandedGridView.Appearance.BandPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.rxBandedGridView.Appearance.BandPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.rxBandedGridView.Appearance.BandPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.rxBandedGridView.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rxBandedGridView.Appearance.BandPanel.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.BandPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rxBandedGridView.Appearance.BandPanel.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.BandPanel.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.BandPanel.Options.UseFont = true;
            this.rxBandedGridView.Appearance.BandPanel.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.BandPanelBackground.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.BandPanelBackground.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.rxBandedGridView.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.rxBandedGridView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.rxBandedGridView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rxBandedGridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(190)))), ((int)(((byte)(243)))));
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(254)))));
            this.rxBandedGridView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.EvenRow.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.rxBandedGridView.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.rxBandedGridView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.rxBandedGridView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rxBandedGridView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(109)))), ((int)(((byte)(185)))));
            this.rxBandedGridView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.rxBandedGridView.Appearance.FixedLine.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.rxBandedGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.rxBandedGridView.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.rxBandedGridView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.rxBandedGridView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rxBandedGridView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.rxBandedGridView.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.rxBandedGridView.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.GroupButton.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.GroupButton.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.rxBandedGridView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.rxBandedGridView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(109)))), ((int)(((byte)(185)))));
            this.rxBandedGridView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.rxBandedGridView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.rxBandedGridView.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.rxBandedGridView.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rxBandedGridView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.GroupRow.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.GroupRow.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.GroupRow.Options.UseFont = true;
            this.rxBandedGridView.Appearance.GroupRow.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.rxBandedGridView.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.rxBandedGridView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.rxBandedGridView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rxBandedGridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.HeaderPanelBackground.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.HeaderPanelBackground.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(153)))), ((int)(((byte)(228)))));
            this.rxBandedGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(224)))), ((int)(((byte)(251)))));
            this.rxBandedGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
            this.rxBandedGridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.OddRow.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.OddRow.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
            this.rxBandedGridView.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(129)))), ((int)(((byte)(185)))));
            this.rxBandedGridView.Appearance.Preview.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.Preview.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.Row.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.Row.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(126)))), ((int)(((byte)(217)))));
            this.rxBandedGridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
            this.rxBandedGridView.Appearance.VertLine.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.ViewCaption.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.ViewCaption.Options.UseBackColor = true;
            this.rxBandedGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.rxBandedGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colReceiverId,
            this.colFrequencyMHz,
            this.colEnabled});
            this.rxBandedGridView.GridControl = this.gridControl1;
            this.rxBandedGridView.Name = "rxBandedGridView";
            this.rxBandedGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.rxBandedGridView.OptionsCustomization.AllowBandMoving = false;
            this.rxBandedGridView.OptionsCustomization.AllowBandResizing = false;
            this.rxBandedGridView.OptionsCustomization.AllowColumnMoving = false;
            this.rxBandedGridView.OptionsCustomization.AllowColumnResizing = false;
            this.rxBandedGridView.OptionsCustomization.AllowFilter = false;
            this.rxBandedGridView.OptionsCustomization.AllowGroup = false;
            this.rxBandedGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.rxBandedGridView.OptionsCustomization.AllowSort = false;
            this.rxBandedGridView.OptionsCustomization.ShowBandsInCustomizationForm = false;
            this.rxBandedGridView.OptionsMenu.EnableColumnMenu = false;
            this.rxBandedGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.rxBandedGridView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.rxBandedGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.rxBandedGridView.OptionsNavigation.UseTabKey = false;
            this.rxBandedGridView.OptionsView.ColumnAutoWidth = true;
            this.rxBandedGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.rxBandedGridView.OptionsView.EnableAppearanceOddRow = true;
            this.rxBandedGridView.OptionsView.ShowGroupPanel = false;
            this.rxBandedGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.rxBandedGridView_CustomDrawCell);
            this.rxBandedGridView.ShownEditor += new System.EventHandler(this.rxBandedGridView_ShownEditor);
            this.rxBandedGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.advBandedGridView1_CellValueChanged);
            this.rxBandedGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.rxBandedGridView_ValidateRow);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "Receivers";
            this.gridBand1.Columns.Add(this.colReceiverId);
            this.gridBand1.Columns.Add(this.colFrequencyMHz);
            this.gridBand1.Columns.Add(this.colEnabled);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 296;
            // 
            // colReceiverId
            // 
            this.colReceiverId.AppearanceCell.Options.UseTextOptions = true;
            this.colReceiverId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReceiverId.AppearanceHeader.Options.UseTextOptions = true;
            this.colReceiverId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReceiverId.Caption = "Receiver";
            this.colReceiverId.FieldName = "ReceiverId";
            this.colReceiverId.Name = "colReceiverId";
            this.colReceiverId.OptionsColumn.AllowEdit = false;
            this.colReceiverId.Visible = true;
            this.colReceiverId.Width = 84;
            // 
            // colFrequencyMHz
            // 
            this.colFrequencyMHz.AppearanceHeader.Options.UseTextOptions = true;
            this.colFrequencyMHz.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFrequencyMHz.Caption = "Frequency (MHz)";
            this.colFrequencyMHz.ColumnEdit = this.rxFreqSpin;
            this.colFrequencyMHz.DisplayFormat.FormatString = "f3";
            this.colFrequencyMHz.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFrequencyMHz.FieldName = "FrequencyMHz";
            this.colFrequencyMHz.Name = "colFrequencyMHz";
            this.colFrequencyMHz.Tag = "FREQ";
            this.colFrequencyMHz.Visible = true;
            this.colFrequencyMHz.Width = 148;
            // 
            // rxFreqSpin
            // 
            this.rxFreqSpin.AutoHeight = false;
            this.rxFreqSpin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rxFreqSpin.DisplayFormat.FormatString = "f3";
            this.rxFreqSpin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rxFreqSpin.EditFormat.FormatString = "f3";
            this.rxFreqSpin.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rxFreqSpin.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.rxFreqSpin.Mask.EditMask = "f3";
            this.rxFreqSpin.MaxValue = new decimal(new int[] {
            215975,
            0,
            0,
            196608});
            this.rxFreqSpin.MinIncrement = new decimal(new int[] {
            5,
            0,
            0,
            196608});
            this.rxFreqSpin.MinValue = new decimal(new int[] {
            174025,
            0,
            0,
            196608});
            this.rxFreqSpin.Name = "rxFreqSpin";
            this.rxFreqSpin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rxFreqSpin_KeyDown);
            // 
            // colEnabled
            // 
            this.colEnabled.AppearanceHeader.Options.UseTextOptions = true;
            this.colEnabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEnabled.ColumnEdit = this.rxEnableEdit;
            this.colEnabled.FieldName = "Enabled";
            this.colEnabled.Name = "colEnabled";
            this.colEnabled.Visible = true;
            this.colEnabled.Width = 64;
            // 
            // rxEnableEdit
            // 
            this.rxEnableEdit.AutoHeight = false;
            this.rxEnableEdit.Name = "rxEnableEdit";
            this.rxEnableEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rxEnableEdit_KeyDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::UV_1G.Properties.Resources.RADLogo___Smaller;
            this.pictureBox1.Location = new System.Drawing.Point(13, 465);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(152, 60);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // BaseStationCntrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "BaseStationCntrl";
            this.Size = new System.Drawing.Size(990, 538);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.BaseStationCntrl_Layout);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingTxConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseStation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gainSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auxModeItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin0t011Spin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageComboBoxSoftKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin1to11Spin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blackoutModeCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcdBacklightCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.earphoneModeCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intercomInterfaceCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headphoneModeCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterSlaveCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxAntennaOutputCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TwoWireTypeCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin0to11Spin)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txBandedGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseTxSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txPowerCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txFreqSpin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rxBandedGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rxFreqSpin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rxEnableEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
