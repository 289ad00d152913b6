/*
 * Shows one transmitter as a row of labels for number, frequency in MHz and power in mW, plus a
 * check box and a lock LED. Fonts and an LED tooltip table keyed by LED colour are built once and
 * shared by every instance. Set Installed before the value setters. Each setter chooses its
 * label's font (strikethrough when not installed) only at the moment a value is written, so
 * changing Installed alone does not restyle text already shown.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UV_1G
{
	public class TxStatusLineCtrl: System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Handed to the LED as its tooltip table; the keys are the two colours the LED setter
		/// uses, plus Transparent with an empty tooltip.
		/// </summary>
		private static Dictionary<Color, string> m_lockTooltips = new Dictionary<Color, string>();
		private static Font m_normalFont;
		private static Font m_strikethroughFont;

		private System.Windows.Forms.Label labelTxNumber;
		private System.Windows.Forms.Label labelFreqMHz;
		private System.Windows.Forms.Label labelPowerMW;
		private VeldaTix.LedCntrl ledCntrl;
		private DevExpress.XtraEditors.CheckEdit checkBox;

		static TxStatusLineCtrl()
		{
			m_lockTooltips.Add(Color.Lime, "Synthesizer Locked");
			m_lockTooltips.Add(Color.Red, "Synthesizer Unlocked");
			m_lockTooltips.Add(Color.Transparent, "");

			m_normalFont = new Font(new FontFamily("Tahoma"), 12.0F, FontStyle.Regular, GraphicsUnit.Point);
			// Built from the normal font so the two differ only by the strikeout style.
			m_strikethroughFont = new Font(m_normalFont, m_normalFont.Style | FontStyle.Strikeout);
		}

		/// <summary>
		/// Read only by the value setters below; Invalidate on change does not refresh existing
		/// label fonts.
		/// </summary>
		private bool m_installed = true;		// Transmitter is installed and present?

		private System.ComponentModel.Container components = null;

		public TxStatusLineCtrl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Must do after InitializeComponent for proper design samples
			ledCntrl.TooltipLookup = m_lockTooltips;
		}

		public bool Installed
		{
			get {return m_installed;}
			set 
			{
				m_installed = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Reads true only when the LED shows Lime; any other colour, including Transparent, reads
		/// false. Writing false shows Red.
		/// </summary>
		public bool LED
		{
			get
			{
				bool led = false;
				if (ledCntrl.LedColor == Color.Lime)
					led = true;
				return led;
			}
			set
			{
				Color led;
				if (value)
					led = Color.Lime;
				else
					led = Color.Red;
				ledCntrl.LedColor = led;
			}
		}

		/// <summary>
		/// The getter reads only the check box, while the setter also enables or disables the LED
		/// and all three labels.
		/// </summary>
		public bool TxEnabled
		{
			get {return checkBox.Checked;}
			set 
			{
				ledCntrl.Enabled = value;
				labelFreqMHz.Enabled = value;
				labelPowerMW.Enabled = value;
				labelTxNumber.Enabled = value;
				checkBox.Checked = value;
			}
		}

		public decimal FrequencyMHz
		{
			set 
			{
				if (m_installed)
				{
					labelFreqMHz.Font = m_normalFont;
				}
				else
				{
					labelFreqMHz.Font = m_strikethroughFont;
				}
				// Always three decimals, for example 467.8 shows as 467.800, with the current
				// culture's decimal separator.
				labelFreqMHz.Text = value.ToString("0.000");
			}
		}

		public int PowerLevelmW
		{
			set 
			{
				if (m_installed)
				{
					labelPowerMW.Font = m_normalFont;
				}
				else
				{
					labelPowerMW.Font = m_strikethroughFont;
				}
				labelPowerMW.Text = value.ToString();
			}
		}

		public int TxNumber
		{
			set 
			{
				if (m_installed)
				{
					labelTxNumber.Font = m_normalFont;
				}
				else
				{
					labelTxNumber.Font = m_strikethroughFont;
				}
				labelTxNumber.Text = value.ToString();
			}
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
            this.labelTxNumber = new System.Windows.Forms.Label();
            this.labelFreqMHz = new System.Windows.Forms.Label();
            this.labelPowerMW = new System.Windows.Forms.Label();
            this.checkBox = new DevExpress.XtraEditors.CheckEdit();
            this.ledCntrl = new VeldaTix.LedCntrl();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTxNumber
            // 
            this.labelTxNumber.AutoSize = true;
            this.labelTxNumber.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelTxNumber.Location = new System.Drawing.Point(0, 4);
            this.labelTxNumber.Name = "labelTxNumber";
            this.labelTxNumber.Size = new System.Drawing.Size(18, 19);
            this.labelTxNumber.TabIndex = 0;
            this.labelTxNumber.Text = "1";
            this.labelTxNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFreqMHz
            // 
            this.labelFreqMHz.AutoSize = true;
            this.labelFreqMHz.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelFreqMHz.Location = new System.Drawing.Point(106, 4);
            this.labelFreqMHz.Name = "labelFreqMHz";
            this.labelFreqMHz.Size = new System.Drawing.Size(53, 19);
            this.labelFreqMHz.TabIndex = 0;
            this.labelFreqMHz.Text = "467.80";
            this.labelFreqMHz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPowerMW
            // 
            this.labelPowerMW.AutoSize = true;
            this.labelPowerMW.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelPowerMW.Location = new System.Drawing.Point(234, 4);
            this.labelPowerMW.Name = "labelPowerMW";
            this.labelPowerMW.Size = new System.Drawing.Size(33, 19);
            this.labelPowerMW.TabIndex = 0;
            this.labelPowerMW.Text = "250";
            this.labelPowerMW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox
            // 
            this.checkBox.EditValue = true;
            this.checkBox.Enabled = false;
            this.checkBox.Location = new System.Drawing.Point(341, 6);
            this.checkBox.Name = "checkBox";
            this.checkBox.Properties.Caption = "";
            this.checkBox.Size = new System.Drawing.Size(20, 19);
            this.checkBox.TabIndex = 3;
            // 
            // ledCntrl
            // 
            this.ledCntrl.AutoSize = true;
            this.ledCntrl.LedColor = System.Drawing.Color.Lime;
            this.ledCntrl.Location = new System.Drawing.Point(448, 4);
            this.ledCntrl.Name = "ledCntrl";
            this.ledCntrl.Size = new System.Drawing.Size(20, 20);
            this.ledCntrl.TabIndex = 2;
            // 
            // TxStatusLineCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.checkBox);
            this.Controls.Add(this.ledCntrl);
            this.Controls.Add(this.labelPowerMW);
            this.Controls.Add(this.labelFreqMHz);
            this.Controls.Add(this.labelTxNumber);
            this.Name = "TxStatusLineCtrl";
            this.Size = new System.Drawing.Size(497, 31);
            ((System.ComponentModel.ISupportInitialize)(this.checkBox.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}

}
