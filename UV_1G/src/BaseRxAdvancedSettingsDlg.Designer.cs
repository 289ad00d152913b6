namespace UV_1G
{
    partial class BaseRxAdvancedSettingsDlg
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.baseRxAdvancedSettingsListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rxBandedGridView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colReceiverId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSquelch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.squelchSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colAttenuation = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.attenuationImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.checkBoxSelectAll = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseRxAdvancedSettingsListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rxBandedGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.squelchSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attenuationImageComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.baseRxAdvancedSettingsListBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(25, 13);
            this.gridControl1.MainView = this.rxBandedGridView;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.squelchSpinEdit,
            this.attenuationImageComboBox});
            this.gridControl1.Size = new System.Drawing.Size(335, 168);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.rxBandedGridView});
            this.gridControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDown);
            // 
            // baseRxAdvancedSettingsListBindingSource
            // 
            this.baseRxAdvancedSettingsListBindingSource.DataSource = typeof(BaseRxAdvancedSettingsList);
            // 
            // rxBandedGridView
            // 
            this.rxBandedGridView.Appearance.BandPanel.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.rxBandedGridView.Appearance.BandPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.rxBandedGridView.Appearance.BandPanel.BorderColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.rxBandedGridView.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rxBandedGridView.Appearance.BandPanel.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.BandPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rxBandedGridView.Appearance.BandPanel.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.BandPanel.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.BandPanel.Options.UseFont = true;
            this.rxBandedGridView.Appearance.BandPanel.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.BandPanelBackground.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.BandPanelBackground.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.rxBandedGridView.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.rxBandedGridView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.rxBandedGridView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rxBandedGridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.rxBandedGridView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.EvenRow.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.rxBandedGridView.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.rxBandedGridView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.rxBandedGridView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rxBandedGridView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.rxBandedGridView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.rxBandedGridView.Appearance.FixedLine.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.rxBandedGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.rxBandedGridView.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.rxBandedGridView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.rxBandedGridView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rxBandedGridView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.rxBandedGridView.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.rxBandedGridView.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.GroupButton.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.GroupButton.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.rxBandedGridView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.rxBandedGridView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.rxBandedGridView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.rxBandedGridView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.rxBandedGridView.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.rxBandedGridView.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rxBandedGridView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.GroupRow.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.GroupRow.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.GroupRow.Options.UseFont = true;
            this.rxBandedGridView.Appearance.GroupRow.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.rxBandedGridView.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.rxBandedGridView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.rxBandedGridView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rxBandedGridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.rxBandedGridView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.HeaderPanelBackground.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.HeaderPanelBackground.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.rxBandedGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.rxBandedGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.rxBandedGridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.OddRow.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.OddRow.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.rxBandedGridView.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.rxBandedGridView.Appearance.Preview.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.Preview.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.rxBandedGridView.Appearance.Row.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.Row.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.rxBandedGridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.rxBandedGridView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.rxBandedGridView.Appearance.VertLine.Options.UseBackColor = true;
            this.rxBandedGridView.Appearance.ViewCaption.BackColor = System.Drawing.Color.White;
            this.rxBandedGridView.Appearance.ViewCaption.Options.UseBackColor = true;
            this.rxBandedGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.rxBandedGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colReceiverId,
            this.colSquelch,
            this.colAttenuation});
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
            this.rxBandedGridView.OptionsSelection.MultiSelect = true;
            this.rxBandedGridView.OptionsView.ColumnAutoWidth = true;
            this.rxBandedGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.rxBandedGridView.OptionsView.EnableAppearanceOddRow = true;
            this.rxBandedGridView.OptionsView.ShowGroupPanel = false;
            this.rxBandedGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.rxBandedGridView_SelectionChanged);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "Base Receivers";
            this.gridBand1.Columns.Add(this.colReceiverId);
            this.gridBand1.Columns.Add(this.colSquelch);
            this.gridBand1.Columns.Add(this.colAttenuation);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 317;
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
            this.colReceiverId.OptionsFilter.AllowAutoFilter = false;
            this.colReceiverId.OptionsFilter.AllowFilter = false;
            this.colReceiverId.Visible = true;
            this.colReceiverId.Width = 89;
            // 
            // colSquelch
            // 
            this.colSquelch.AppearanceCell.Options.UseTextOptions = true;
            this.colSquelch.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSquelch.AppearanceHeader.Options.UseTextOptions = true;
            this.colSquelch.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSquelch.Caption = "Squelch";
            this.colSquelch.ColumnEdit = this.squelchSpinEdit;
            this.colSquelch.DisplayFormat.FormatString = "D";
            this.colSquelch.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSquelch.FieldName = "Squelch";
            this.colSquelch.Name = "colSquelch";
            this.colSquelch.Tag = "";
            this.colSquelch.Visible = true;
            this.colSquelch.Width = 100;
            // 
            // squelchSpinEdit
            // 
            this.squelchSpinEdit.AutoHeight = false;
            this.squelchSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.squelchSpinEdit.IsFloatValue = false;
            this.squelchSpinEdit.Mask.EditMask = "d";
            this.squelchSpinEdit.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.squelchSpinEdit.Name = "squelchSpinEdit";
            // 
            // colAttenuation
            // 
            this.colAttenuation.AppearanceCell.Options.UseTextOptions = true;
            this.colAttenuation.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAttenuation.AppearanceHeader.Options.UseTextOptions = true;
            this.colAttenuation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAttenuation.AutoFillDown = true;
            this.colAttenuation.Caption = "Attenuation";
            this.colAttenuation.ColumnEdit = this.attenuationImageComboBox;
            this.colAttenuation.FieldName = "Attenuation";
            this.colAttenuation.Name = "colAttenuation";
            this.colAttenuation.Visible = true;
            this.colAttenuation.Width = 128;
            // 
            // attenuationImageComboBox
            // 
            this.attenuationImageComboBox.Appearance.Options.UseTextOptions = true;
            this.attenuationImageComboBox.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.attenuationImageComboBox.AppearanceDropDown.Options.UseTextOptions = true;
            this.attenuationImageComboBox.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.attenuationImageComboBox.AutoHeight = false;
            this.attenuationImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.attenuationImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("0   dB", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("5   dB", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10 dB", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("15 dB", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("20 dB", 4, -1)});
            this.attenuationImageComboBox.Name = "attenuationImageComboBox";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(93, 192);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(217, 192);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // checkBoxSelectAll
            // 
            this.checkBoxSelectAll.AutoSize = true;
            this.checkBoxSelectAll.Location = new System.Drawing.Point(12, 194);
            this.checkBoxSelectAll.Name = "checkBoxSelectAll";
            this.checkBoxSelectAll.Size = new System.Drawing.Size(70, 17);
            this.checkBoxSelectAll.TabIndex = 1;
            this.checkBoxSelectAll.Text = "Select All";
            this.checkBoxSelectAll.UseVisualStyleBackColor = true;
            this.checkBoxSelectAll.CheckedChanged += new System.EventHandler(this.checkBoxSelectAll_CheckedChanged);
            // 
            // BaseRxAdvancedSettingsDlg
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(390, 227);
            this.ControlBox = false;
            this.Controls.Add(this.checkBoxSelectAll);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gridControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "BaseRxAdvancedSettingsDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rx Advanced Settings";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.BaseRxAdvancedSettingsDlg_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseRxAdvancedSettingsListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rxBandedGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.squelchSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attenuationImageComboBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView rxBandedGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReceiverId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSquelch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAttenuation;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.BindingSource baseRxAdvancedSettingsListBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit squelchSpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox attenuationImageComboBox;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private System.Windows.Forms.CheckBox checkBoxSelectAll;
    }
}
