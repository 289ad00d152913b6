/*
 * Dialog for choosing one USB device from two lists, base stations and belt packs. Devices fills
 * the lists from a PortInfo list split by Type. It tries to keep the previous selection by its
 * display text. Clicking Select copies the highlighted entry into SelectedDevice, and focus-gated
 * handlers clear the other list when the user picks in one. SelectedDevice stays null until Select
 * is clicked, and each new Devices assignment resets it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UV_1G
{
	public class USBDeviceSelectDlg: System.Windows.Forms.Form
	{
		List<PortInfo> m_ports;
		private System.Windows.Forms.ListBox baseListBox;
		private System.Windows.Forms.Button btnSelect;
		private System.Windows.Forms.ListBox beltListBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;

		private PortInfo m_selectedPort = null;

		private System.ComponentModel.Container components = null;

		public USBDeviceSelectDlg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public List<PortInfo> Devices
		{
			set
			{
				// Remember the current selection's text and list before the lists are cleared; the
				// base list wins if both have one.
				string dev = null;
				DeviceType type = DeviceType.Base;
				if (baseListBox.SelectedItem != null)
				{
					dev = baseListBox.SelectedItem.ToString();
					type = DeviceType.Base;
				}
				else if (beltListBox.SelectedItem != null)
				{
					dev = beltListBox.SelectedItem.ToString();
					type = DeviceType.BeltPack;
				}

				m_ports = value;

				baseListBox.Items.Clear();
				beltListBox.Items.Clear();

				// Cleared because the stored port belonged to the old list; Select must be clicked
				// again to fill it.
				m_selectedPort = null;

				for (int ii = 0; ii < m_ports.Count; ++ii)
				{
					// Any type other than Base goes to the belt-pack list.
					if (m_ports[ii].Type == DeviceType.Base)
						baseListBox.Items.Add(m_ports[ii]);
					else
						beltListBox.Items.Add(m_ports[ii]);
				}

				// restore selection, if possible
				int index;
				// Restores by exact display text within the same list only. For example, a device
				// that was selected under Base but now appears only under Belt Packs gives -1.
				if (dev != null)
				{
					if (type == DeviceType.Base)
						index = baseListBox.FindStringExact(dev);
					else
						index = beltListBox.FindStringExact(dev);
				}
				else
					index = -1;

				// With no match, the first base entry is selected, else the first belt entry; with
				// both lists empty, nothing is selected.
				if (index >= 0)
				{
					if (type == DeviceType.Base)
						baseListBox.SelectedIndex = index;
					else
						beltListBox.SelectedIndex = index;
				}
				else if (baseListBox.Items.Count > 0)
					baseListBox.SelectedIndex = 0;
				else if (beltListBox.Items.Count > 0)
					beltListBox.SelectedIndex = 0;
			}
		}

		public PortInfo SelectedDevice
		{
			get {return m_selectedPort;}
		}

		/// <summary>
		/// The base list takes precedence. With neither list selected, SelectedDevice stays null,
		/// although the button still closes the dialog with OK.
		/// </summary>
		private void btnSelect_Click(object sender, System.EventArgs e)
		{
			m_selectedPort = null;

			int basesel, beltsel;
			basesel = baseListBox.SelectedIndex;
			beltsel = beltListBox.SelectedIndex;
			if (basesel >= 0)
			{
				m_selectedPort = (PortInfo)baseListBox.SelectedItem;
			}
			else if (beltsel >= 0)
			{
				m_selectedPort = (PortInfo)beltListBox.SelectedItem;
			}
		}

		private void beltListBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ListBox list = (ListBox)sender;
			// The focus check limits clearing to changes made in this list while it has focus.
			// Selections set by code while it lacks focus leave the other list alone.
			if (list.Focused)
			{
				baseListBox.SelectedIndex = -1;
			}
		}

		private void baseListBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ListBox list = (ListBox)sender;
			if (list.Focused)
			{
				beltListBox.SelectedIndex = -1;
			}
		}

		// Show help on help request
		private void USBDeviceSelectDlg_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			ShowHelp.Show(this, 1040);
			// Marked handled so the help request is not passed on to parent controls.
			hlpevent.Handled = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.baseListBox = new System.Windows.Forms.ListBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.beltListBox = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // baseListBox
            // 
            this.baseListBox.FormattingEnabled = true;
            this.baseListBox.Location = new System.Drawing.Point(12, 26);
            this.baseListBox.Name = "baseListBox";
            this.baseListBox.Size = new System.Drawing.Size(138, 69);
            this.baseListBox.TabIndex = 1;
            this.baseListBox.SelectedIndexChanged += new System.EventHandler(this.baseListBox_SelectedIndexChanged);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnSelect.AutoSize = true;
            this.btnSelect.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSelect.Location = new System.Drawing.Point(43, 226);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // beltListBox
            // 
            this.beltListBox.FormattingEnabled = true;
            this.beltListBox.Location = new System.Drawing.Point(13, 129);
            this.beltListBox.Name = "beltListBox";
            this.beltListBox.Size = new System.Drawing.Size(138, 69);
            this.beltListBox.TabIndex = 3;
            this.beltListBox.SelectedIndexChanged += new System.EventHandler(this.beltListBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Base Stations";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Belt Packs";
            // 
            // USBDeviceSelectDlg
            // 
            this.AcceptButton = this.btnSelect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(163, 261);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.beltListBox);
            this.Controls.Add(this.baseListBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "USBDeviceSelectDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Device";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.USBDeviceSelectDlg_HelpRequested);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
