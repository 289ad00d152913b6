/*
 * Builds a settings dialog holding one DevExpress vertical grid of unbound rows for headset, UI
 * display, intercom gain and aux routing options, each row seeded with a default value. Seven
 * shared repository editors supply the cell editors: fixed-item combo boxes with typing disabled,
 * a 1 to 11 integer spin editor and a trackbar. Rows nest under four category rows, and only the
 * aux category is left expanded at start. No code in this file reads edited values back out of the
 * rows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace UV_1G
{
	public class DisplayDlg : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Offers Off, LCD On, LEDs On and On. Because the text editor is disabled, a value can
		/// only be picked from these items; the Blackout Mode row starts at "On".
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox blackoutModeCombo;
		/// <summary>
		/// Items are timeout strings plus "On". The row stores the chosen display string itself,
		/// not an index.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox lcdBacklightCombo;
		/// <summary>
		/// Shared by every brightness, contrast and gain row, so changing its 1 to 11 range or the
		/// integer-only mask changes all of them together. Each of those rows defaults to 5, inside
		/// the range.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spin1to11Spin;
		/// <summary>
		/// Grid header column is 151 wide and value column 123, which fits within the 293-wide
		/// control. Its top-level order is Headset, UI Display, Intercom Gain, then Aux.
		/// </summary>
		private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow1;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow2;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow3;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow4;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow5;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow2;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow6;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow7;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow8;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow9;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow10;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow11;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow12;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow13;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow14;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow15;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow16;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow17;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow18;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow19;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow3;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow20;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow21;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow25;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow26;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow27;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow24;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow28;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow22;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow23;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow29;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow30;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow31;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow32;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow33;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow34;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow35;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow36;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow38;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow39;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow37;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow40;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow41;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow4;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow42;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow43;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox headphoneModeCombo;
		/// <summary>
		/// Drives the Headset Mic Gain row; its Maximum is set to 11.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar headsetTrackBar;
		private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties4;
		private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties3;
		/// <summary>
		/// On or Off for each radio channel in the aux routing rows.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox radioChannelCombo;
		/// <summary>
		/// Chooses 2 Wire, 4 Wire or Off for each intercom in the aux routing rows.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox intercomInterfaceCombo;
		/// <summary>
		/// Never assigned in InitializeComponent, so Dispose's null check skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public DisplayDlg()
		{
			// Must run first, because every field is created inside it.
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Wraps setup in BeginInit/EndInit and SuspendLayout/ResumeLayout so the grid and editors
		/// apply all property changes as one batch.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplayDlg));
			this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
			this.blackoutModeCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.lcdBacklightCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.spin1to11Spin = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.headphoneModeCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.headsetTrackBar = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
			this.radioChannelCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.intercomInterfaceCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.categoryRow4 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.editorRow42 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow43 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.editorRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.categoryRow2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.editorRow6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow7 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow8 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow9 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow25 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow26 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow27 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow24 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow10 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow11 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow12 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow28 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow23 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow30 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.categoryRow3 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.editorRow20 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow21 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow22 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow29 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow31 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow32 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow33 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow34 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow35 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow36 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow38 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow39 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow37 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow40 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow41 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow13 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow14 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow15 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow16 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow17 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow18 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.editorRow19 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.multiEditorRowProperties4 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
			this.multiEditorRowProperties3 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
			((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.blackoutModeCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcdBacklightCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spin1to11Spin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.headphoneModeCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.headsetTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioChannelCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.intercomInterfaceCombo)).BeginInit();
			this.SuspendLayout();
			// 
			// vGridControl1
			// 
			this.vGridControl1.Appearance.BandBorder.BackColor = System.Drawing.Color.White;
			this.vGridControl1.Appearance.BandBorder.BackColor2 = System.Drawing.Color.White;
			this.vGridControl1.Appearance.Category.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(236)), ((System.Byte)(254)));
			this.vGridControl1.Appearance.Category.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(171)), ((System.Byte)(228)));
			this.vGridControl1.Appearance.Category.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(99)), ((System.Byte)(127)), ((System.Byte)(196)));
			this.vGridControl1.Appearance.Category.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.vGridControl1.Appearance.Category.ForeColor = System.Drawing.Color.Black;
			this.vGridControl1.Appearance.Category.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.vGridControl1.Appearance.Category.Options.UseBackColor = true;
			this.vGridControl1.Appearance.Category.Options.UseBorderColor = true;
			this.vGridControl1.Appearance.Category.Options.UseFont = true;
			this.vGridControl1.Appearance.Category.Options.UseForeColor = true;
			this.vGridControl1.Appearance.CategoryExpandButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(216)), ((System.Byte)(247)));
			this.vGridControl1.Appearance.CategoryExpandButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(216)), ((System.Byte)(247)));
			this.vGridControl1.Appearance.CategoryExpandButton.ForeColor = System.Drawing.Color.Black;
			this.vGridControl1.Appearance.CategoryExpandButton.Options.UseBackColor = true;
			this.vGridControl1.Appearance.CategoryExpandButton.Options.UseBorderColor = true;
			this.vGridControl1.Appearance.CategoryExpandButton.Options.UseForeColor = true;
			this.vGridControl1.Appearance.Empty.BackColor = System.Drawing.Color.Transparent;
			this.vGridControl1.Appearance.Empty.Options.UseBackColor = true;
			this.vGridControl1.Appearance.ExpandButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(208)), ((System.Byte)(225)), ((System.Byte)(249)));
			this.vGridControl1.Appearance.ExpandButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(208)), ((System.Byte)(225)), ((System.Byte)(249)));
			this.vGridControl1.Appearance.ExpandButton.ForeColor = System.Drawing.Color.Black;
			this.vGridControl1.Appearance.ExpandButton.Options.UseBackColor = true;
			this.vGridControl1.Appearance.ExpandButton.Options.UseBorderColor = true;
			this.vGridControl1.Appearance.ExpandButton.Options.UseForeColor = true;
			this.vGridControl1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
			this.vGridControl1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
			this.vGridControl1.Appearance.FocusedCell.Options.UseBackColor = true;
			this.vGridControl1.Appearance.FocusedCell.Options.UseForeColor = true;
			this.vGridControl1.Appearance.FocusedRecord.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.vGridControl1.Appearance.FocusedRecord.Options.UseBackColor = true;
			this.vGridControl1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(49)), ((System.Byte)(106)), ((System.Byte)(197)));
			this.vGridControl1.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8F);
			this.vGridControl1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.vGridControl1.Appearance.FocusedRow.Options.UseBackColor = true;
			this.vGridControl1.Appearance.FocusedRow.Options.UseFont = true;
			this.vGridControl1.Appearance.FocusedRow.Options.UseForeColor = true;
			this.vGridControl1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(106)), ((System.Byte)(153)), ((System.Byte)(228)));
			this.vGridControl1.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 8F);
			this.vGridControl1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(208)), ((System.Byte)(224)), ((System.Byte)(251)));
			this.vGridControl1.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.vGridControl1.Appearance.HideSelectionRow.Options.UseFont = true;
			this.vGridControl1.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.vGridControl1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(99)), ((System.Byte)(127)), ((System.Byte)(196)));
			this.vGridControl1.Appearance.HorzLine.Options.UseBackColor = true;
			this.vGridControl1.Appearance.RecordValue.BackColor = System.Drawing.Color.White;
			this.vGridControl1.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
			this.vGridControl1.Appearance.RecordValue.Options.UseBackColor = true;
			this.vGridControl1.Appearance.RecordValue.Options.UseForeColor = true;
			this.vGridControl1.Appearance.RowHeaderPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(216)), ((System.Byte)(247)));
			this.vGridControl1.Appearance.RowHeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(216)), ((System.Byte)(247)));
			this.vGridControl1.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F);
			this.vGridControl1.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.vGridControl1.Appearance.RowHeaderPanel.Options.UseBackColor = true;
			this.vGridControl1.Appearance.RowHeaderPanel.Options.UseBorderColor = true;
			this.vGridControl1.Appearance.RowHeaderPanel.Options.UseFont = true;
			this.vGridControl1.Appearance.RowHeaderPanel.Options.UseForeColor = true;
			this.vGridControl1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(99)), ((System.Byte)(127)), ((System.Byte)(196)));
			this.vGridControl1.Appearance.VertLine.Options.UseBackColor = true;
			this.vGridControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.vGridControl1.Font = new System.Drawing.Font("Tahoma", 12F);
			this.vGridControl1.Location = new System.Drawing.Point(2, -1);
			this.vGridControl1.Name = "vGridControl1";
			this.vGridControl1.RecordWidth = 123;
			this.vGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												  this.blackoutModeCombo,
																												  this.lcdBacklightCombo,
																												  this.spin1to11Spin,
																												  this.headphoneModeCombo,
																												  this.headsetTrackBar,
																												  this.radioChannelCombo,
																												  this.intercomInterfaceCombo});
			this.vGridControl1.RowHeaderWidth = 151;
			this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																								this.categoryRow4,
																								this.categoryRow1,
																								this.categoryRow2,
																								this.categoryRow3});
			this.vGridControl1.Size = new System.Drawing.Size(293, 507);
			this.vGridControl1.TabIndex = 0;
			// 
			// blackoutModeCombo
			// 
			this.blackoutModeCombo.AutoHeight = false;
			this.blackoutModeCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																										   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.blackoutModeCombo.Items.AddRange(new object[] {
																   "Off",
																   "LCD On",
																   "LEDs On",
																   "On"});
			this.blackoutModeCombo.Name = "blackoutModeCombo";
			this.blackoutModeCombo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// lcdBacklightCombo
			// 
			this.lcdBacklightCombo.AutoHeight = false;
			this.lcdBacklightCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lcdBacklightCombo.Items.AddRange(new object[] {
																   "  5 secs",
																   "10 secs",
																   "20 secs",
																   "30 secs",
																   "60 secs",
																   "On"});
			this.lcdBacklightCombo.Name = "lcdBacklightCombo";
			this.lcdBacklightCombo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// spin1to11Spin
			// 
			this.spin1to11Spin.AutoHeight = false;
			this.spin1to11Spin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																									   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spin1to11Spin.IsFloatValue = false;
			this.spin1to11Spin.Mask.EditMask = "N00";
			this.spin1to11Spin.MaxValue = new System.Decimal(new int[] {
																		   11,
																		   0,
																		   0,
																		   0});
			this.spin1to11Spin.MinValue = new System.Decimal(new int[] {
																		   1,
																		   0,
																		   0,
																		   0});
			this.spin1to11Spin.Name = "spin1to11Spin";
			// 
			// headphoneModeCombo
			// 
			this.headphoneModeCombo.AutoComplete = false;
			this.headphoneModeCombo.AutoHeight = false;
			this.headphoneModeCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.headphoneModeCombo.Items.AddRange(new object[] {
																	"Talk/Listen",
																	"Listen",
																	"Talk",
																	"Off"});
			this.headphoneModeCombo.Name = "headphoneModeCombo";
			this.headphoneModeCombo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// headsetTrackBar
			// 
			this.headsetTrackBar.Maximum = 11;
			this.headsetTrackBar.Name = "headsetTrackBar";
			// 
			// radioChannelCombo
			// 
			this.radioChannelCombo.AutoHeight = false;
			this.radioChannelCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																										   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.radioChannelCombo.Items.AddRange(new object[] {
																   "On",
																   "Off"});
			this.radioChannelCombo.Name = "radioChannelCombo";
			this.radioChannelCombo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// intercomInterfaceCombo
			// 
			this.intercomInterfaceCombo.AutoHeight = false;
			this.intercomInterfaceCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.intercomInterfaceCombo.Items.AddRange(new object[] {
																		"2 Wire",
																		"4 Wire",
																		"Off"});
			this.intercomInterfaceCombo.Name = "intercomInterfaceCombo";
			this.intercomInterfaceCombo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// categoryRow4
			// 
			this.categoryRow4.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																									 this.editorRow42,
																									 this.editorRow43});
			this.categoryRow4.Expanded = false;
			this.categoryRow4.Name = "categoryRow4";
			this.categoryRow4.Properties.Caption = "Headset";
			// 
			// editorRow42
			// 
			this.editorRow42.Name = "editorRow42";
			this.editorRow42.Properties.Caption = "Mic Gain";
			this.editorRow42.Properties.RowEdit = this.headsetTrackBar;
			this.editorRow42.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			// 
			// editorRow43
			// 
			this.editorRow43.Appearance.Options.UseTextOptions = true;
			this.editorRow43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow43.Name = "editorRow43";
			this.editorRow43.Properties.Caption = "Mode";
			this.editorRow43.Properties.RowEdit = this.headphoneModeCombo;
			this.editorRow43.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.editorRow43.Properties.Value = "Talk/Listen";
			// 
			// categoryRow1
			// 
			this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																									 this.editorRow1,
																									 this.editorRow2,
																									 this.editorRow3,
																									 this.editorRow4,
																									 this.editorRow5});
			this.categoryRow1.Expanded = false;
			this.categoryRow1.Height = 15;
			this.categoryRow1.Name = "categoryRow1";
			this.categoryRow1.Properties.Caption = "UI Display Settings";
			// 
			// editorRow1
			// 
			this.editorRow1.Appearance.Options.UseTextOptions = true;
			this.editorRow1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow1.Name = "editorRow1";
			this.editorRow1.Properties.Caption = "Blackout Mode";
			this.editorRow1.Properties.RowEdit = this.blackoutModeCombo;
			this.editorRow1.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.editorRow1.Properties.Value = "On";
			// 
			// editorRow2
			// 
			this.editorRow2.Appearance.Options.UseTextOptions = true;
			this.editorRow2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow2.Name = "editorRow2";
			this.editorRow2.Properties.Caption = "LCD Blacklight";
			this.editorRow2.Properties.RowEdit = this.lcdBacklightCombo;
			this.editorRow2.Properties.ShowUnboundExpressionMenu = true;
			this.editorRow2.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.editorRow2.Properties.Value = " 5 secs";
			// 
			// editorRow3
			// 
			this.editorRow3.Appearance.Options.UseTextOptions = true;
			this.editorRow3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow3.Name = "editorRow3";
			this.editorRow3.Properties.Caption = "LCD Brightness";
			this.editorRow3.Properties.RowEdit = this.spin1to11Spin;
			this.editorRow3.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.editorRow3.Properties.Value = 5;
			// 
			// editorRow4
			// 
			this.editorRow4.Appearance.Options.UseTextOptions = true;
			this.editorRow4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow4.Name = "editorRow4";
			this.editorRow4.Properties.Caption = "LCD Contrast";
			this.editorRow4.Properties.RowEdit = this.spin1to11Spin;
			this.editorRow4.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.editorRow4.Properties.Value = 5;
			// 
			// editorRow5
			// 
			this.editorRow5.Appearance.Options.UseTextOptions = true;
			this.editorRow5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow5.Height = 17;
			this.editorRow5.Name = "editorRow5";
			this.editorRow5.Properties.Caption = "LEDs Brightness";
			this.editorRow5.Properties.RowEdit = this.spin1to11Spin;
			this.editorRow5.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.editorRow5.Properties.Value = 5;
			// 
			// categoryRow2
			// 
			this.categoryRow2.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																									 this.editorRow6,
																									 this.editorRow24});
			this.categoryRow2.Expanded = false;
			this.categoryRow2.Height = 15;
			this.categoryRow2.Name = "categoryRow2";
			this.categoryRow2.Properties.Caption = "Intercom Gain Settings";
			// 
			// editorRow6
			// 
			this.editorRow6.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																								   this.editorRow7,
																								   this.editorRow25});
			this.editorRow6.Name = "editorRow6";
			this.editorRow6.Properties.Caption = "Intercom 1";
			// 
			// editorRow7
			// 
			this.editorRow7.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																								   this.editorRow8,
																								   this.editorRow9});
			this.editorRow7.Name = "editorRow7";
			this.editorRow7.Properties.Caption = "2 Wire";
			// 
			// editorRow8
			// 
			this.editorRow8.Appearance.Options.UseTextOptions = true;
			this.editorRow8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow8.Name = "editorRow8";
			this.editorRow8.Properties.Caption = "Input Gain";
			this.editorRow8.Properties.RowEdit = this.spin1to11Spin;
			this.editorRow8.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.editorRow8.Properties.Value = 5;
			// 
			// editorRow9
			// 
			this.editorRow9.Appearance.Options.UseTextOptions = true;
			this.editorRow9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow9.Name = "editorRow9";
			this.editorRow9.Properties.Caption = "Output Gain";
			this.editorRow9.Properties.RowEdit = this.spin1to11Spin;
			this.editorRow9.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.editorRow9.Properties.Value = 5;
			// 
			// editorRow25
			// 
			this.editorRow25.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																									this.editorRow26,
																									this.editorRow27});
			this.editorRow25.Name = "editorRow25";
			this.editorRow25.Properties.Caption = "4 Wire";
			this.editorRow25.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
			// 
			// editorRow26
			// 
			this.editorRow26.Appearance.Options.UseTextOptions = true;
			this.editorRow26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow26.Name = "editorRow26";
			this.editorRow26.Properties.Caption = "Input Gain";
			this.editorRow26.Properties.RowEdit = this.spin1to11Spin;
			this.editorRow26.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.editorRow26.Properties.Value = 5;
			// 
			// editorRow27
			// 
			this.editorRow27.Appearance.Options.UseTextOptions = true;
			this.editorRow27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow27.Name = "editorRow27";
			this.editorRow27.Properties.Caption = "Output Gain";
			this.editorRow27.Properties.RowEdit = this.spin1to11Spin;
			this.editorRow27.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.editorRow27.Properties.Value = 5;
			// 
			// editorRow24
			// 
			this.editorRow24.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																									this.editorRow10,
																									this.editorRow28});
			this.editorRow24.Name = "editorRow24";
			this.editorRow24.Properties.Caption = "Intercom 2";
			// 
			// editorRow10
			// 
			this.editorRow10.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																									this.editorRow11,
																									this.editorRow12});
			this.editorRow10.Name = "editorRow10";
			this.editorRow10.Properties.Caption = "2 Wire";
			// 
			// editorRow11
			// 
			this.editorRow11.Appearance.Options.UseTextOptions = true;
			this.editorRow11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow11.Height = 17;
			this.editorRow11.Name = "editorRow11";
			this.editorRow11.Properties.Caption = "Input Gain";
			this.editorRow11.Properties.RowEdit = this.spin1to11Spin;
			this.editorRow11.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.editorRow11.Properties.Value = 5;
			// 
			// editorRow12
			// 
			this.editorRow12.Appearance.Options.UseTextOptions = true;
			this.editorRow12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow12.Name = "editorRow12";
			this.editorRow12.Properties.Caption = "Output Gain";
			this.editorRow12.Properties.RowEdit = this.spin1to11Spin;
			this.editorRow12.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.editorRow12.Properties.Value = 5;
			// 
			// editorRow28
			// 
			this.editorRow28.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																									this.editorRow23,
																									this.editorRow30});
			this.editorRow28.Name = "editorRow28";
			this.editorRow28.Properties.Caption = "4 Wire";
			// 
			// editorRow23
			// 
			this.editorRow23.Appearance.Options.UseTextOptions = true;
			this.editorRow23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow23.Name = "editorRow23";
			this.editorRow23.Properties.Caption = "Input Gain";
			this.editorRow23.Properties.RowEdit = this.spin1to11Spin;
			this.editorRow23.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.editorRow23.Properties.Value = 5;
			// 
			// editorRow30
			// 
			this.editorRow30.Appearance.Options.UseTextOptions = true;
			this.editorRow30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow30.Name = "editorRow30";
			this.editorRow30.Properties.Caption = "Output Gain";
			this.editorRow30.Properties.RowEdit = this.spin1to11Spin;
			this.editorRow30.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.editorRow30.Properties.Value = 5;
			// 
			// categoryRow3
			// 
			this.categoryRow3.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																									 this.editorRow20,
																									 this.editorRow21,
																									 this.editorRow22});
			this.categoryRow3.Height = 15;
			this.categoryRow3.Name = "categoryRow3";
			this.categoryRow3.Properties.Caption = "Aux Settings";
			// 
			// editorRow20
			// 
			this.editorRow20.Appearance.Options.UseTextOptions = true;
			this.editorRow20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow20.Name = "editorRow20";
			this.editorRow20.Properties.Caption = "Input Gain";
			this.editorRow20.Properties.RowEdit = this.spin1to11Spin;
			this.editorRow20.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.editorRow20.Properties.Value = 5;
			// 
			// editorRow21
			// 
			this.editorRow21.Appearance.Options.UseTextOptions = true;
			this.editorRow21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow21.Name = "editorRow21";
			this.editorRow21.Properties.Caption = "Output Gain";
			this.editorRow21.Properties.RowEdit = this.spin1to11Spin;
			this.editorRow21.Properties.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.editorRow21.Properties.Value = 5;
			// 
			// editorRow22
			// 
			this.editorRow22.Appearance.Options.UseTextOptions = true;
			this.editorRow22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow22.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																									this.editorRow29,
																									this.editorRow33,
																									this.editorRow36,
																									this.editorRow37});
			this.editorRow22.Name = "editorRow22";
			this.editorRow22.Properties.Caption = "Routing";
			// 
			// editorRow29
			// 
			this.editorRow29.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																									this.editorRow31,
																									this.editorRow32});
			this.editorRow29.Name = "editorRow29";
			this.editorRow29.Properties.Caption = "Aux In -> Radio";
			// 
			// editorRow31
			// 
			this.editorRow31.Appearance.Options.UseTextOptions = true;
			this.editorRow31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow31.Name = "editorRow31";
			this.editorRow31.Properties.Caption = "Channel 1";
			this.editorRow31.Properties.RowEdit = this.radioChannelCombo;
			this.editorRow31.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.editorRow31.Properties.Value = "On";
			// 
			// editorRow32
			// 
			this.editorRow32.Appearance.Options.UseTextOptions = true;
			this.editorRow32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow32.Name = "editorRow32";
			this.editorRow32.Properties.Caption = "Channel 2";
			this.editorRow32.Properties.RowEdit = this.radioChannelCombo;
			this.editorRow32.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.editorRow32.Properties.Value = "On";
			// 
			// editorRow33
			// 
			this.editorRow33.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																									this.editorRow34,
																									this.editorRow35});
			this.editorRow33.Name = "editorRow33";
			this.editorRow33.Properties.Caption = "Aux In -> Intercom";
			// 
			// editorRow34
			// 
			this.editorRow34.Appearance.Options.UseTextOptions = true;
			this.editorRow34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow34.Name = "editorRow34";
			this.editorRow34.Properties.Caption = "Intercom 1";
			this.editorRow34.Properties.RowEdit = this.intercomInterfaceCombo;
			this.editorRow34.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.editorRow34.Properties.Value = "2 Wire";
			// 
			// editorRow35
			// 
			this.editorRow35.Appearance.Options.UseTextOptions = true;
			this.editorRow35.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow35.Name = "editorRow35";
			this.editorRow35.Properties.Caption = "Intercom 2";
			this.editorRow35.Properties.RowEdit = this.intercomInterfaceCombo;
			this.editorRow35.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.editorRow35.Properties.Value = "4 Wire";
			// 
			// editorRow36
			// 
			this.editorRow36.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																									this.editorRow38,
																									this.editorRow39});
			this.editorRow36.Name = "editorRow36";
			this.editorRow36.Properties.Caption = "Aux Out <- Radio";
			// 
			// editorRow38
			// 
			this.editorRow38.Appearance.Options.UseTextOptions = true;
			this.editorRow38.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow38.Name = "editorRow38";
			this.editorRow38.Properties.Caption = "Channel 1";
			this.editorRow38.Properties.RowEdit = this.radioChannelCombo;
			this.editorRow38.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.editorRow38.Properties.Value = "On";
			// 
			// editorRow39
			// 
			this.editorRow39.Appearance.Options.UseTextOptions = true;
			this.editorRow39.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow39.Name = "editorRow39";
			this.editorRow39.Properties.Caption = "Channel 2";
			this.editorRow39.Properties.RowEdit = this.radioChannelCombo;
			this.editorRow39.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.editorRow39.Properties.Value = "On";
			// 
			// editorRow37
			// 
			this.editorRow37.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																									this.editorRow40,
																									this.editorRow41});
			this.editorRow37.Name = "editorRow37";
			this.editorRow37.Properties.Caption = "Aux Out <- Intecom";
			// 
			// editorRow40
			// 
			this.editorRow40.Appearance.Options.UseTextOptions = true;
			this.editorRow40.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow40.Name = "editorRow40";
			this.editorRow40.Properties.Caption = "Intercom 1";
			this.editorRow40.Properties.RowEdit = this.intercomInterfaceCombo;
			this.editorRow40.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.editorRow40.Properties.Value = "Off";
			// 
			// editorRow41
			// 
			this.editorRow41.Appearance.Options.UseTextOptions = true;
			this.editorRow41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editorRow41.Name = "editorRow41";
			this.editorRow41.Properties.Caption = "Intercom 2";
			this.editorRow41.Properties.RowEdit = this.intercomInterfaceCombo;
			this.editorRow41.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.editorRow41.Properties.Value = "2 Wire";
			// 
			// editorRow13
			// 
			this.editorRow13.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																								   this.editorRow14,
																								   this.editorRow17});
			this.editorRow13.Name = "editorRow13";
			this.editorRow13.Properties.Caption = "Intercom 2";
			// 
			// editorRow14
			// 
			this.editorRow14.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																								   this.editorRow15,
																								   this.editorRow16});
			this.editorRow14.Name = "editorRow14";
			this.editorRow14.Properties.Caption = "2 Wire";
			// 
			// editorRow15
			// 
			this.editorRow15.Name = "editorRow15";
			this.editorRow15.Properties.Caption = "Input Gain";
			// 
			// editorRow16
			// 
			this.editorRow16.Name = "editorRow16";
			this.editorRow16.Properties.Caption = "Output Gain";
			// 
			// editorRow17
			// 
			this.editorRow17.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																								   this.editorRow18,
																								   this.editorRow19});
			this.editorRow17.Name = "editorRow17";
			this.editorRow17.Properties.Caption = "4 Wire";
			// 
			// editorRow18
			// 
			this.editorRow18.Name = "editorRow18";
			this.editorRow18.Properties.Caption = "Input Gain";
			// 
			// editorRow19
			// 
			this.editorRow19.Name = "editorRow19";
			this.editorRow19.Properties.Caption = "Output Gain";
			// 
			// DisplayDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(614, 565);
			this.Controls.Add(this.vGridControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "DisplayDlg";
			this.Text = "DisplayDlg";
			((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.blackoutModeCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcdBacklightCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spin1to11Spin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.headphoneModeCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.headsetTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioChannelCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intercomInterfaceCombo)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
