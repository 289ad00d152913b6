/*
 * A WinForms user control that shows one receiver's status line: its number, frequency, enabled
 * checkbox, synthesizer-lock LED, battery text and signal bar. Callers push state in through
 * properties, and each setter writes straight to a child control. RxEnabled and FrequencyMHz work
 * together: the enabled state decides whether a frequency is kept, and RxEnabled re-applies the
 * kept value. InitializeComponent builds the children in the constructor, so they exist before any
 * property is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace UV_1G
{
    public class BPRxStatusLineCntrl : UserControl
    {
        private VeldaTix.LedCntrl ledCntrl;
        private Label labelFreqMHz;
        private Label labelRxNumber;
        private Label labelBattery;
        private DevExpress.XtraEditors.CheckEdit checkBox;
        private RSSICntrlOwnerDraw rssiCntrlOwnerDraw1;
        private IContainer components = null;

        public BPRxStatusLineCntrl()
        {
            InitializeComponent();

            // All instances share one static colour-to-tooltip table. Transparent maps to an empty
            // tooltip.
            ledCntrl.TooltipLookup = m_lockTooltips;
        }

        /// <summary>
        /// Filled once by the static constructor, which runs before any instance constructor, so
        /// the table is complete before the first LED is given it.
        /// </summary>
        private static Dictionary<Color, string> m_lockTooltips;
        static BPRxStatusLineCntrl()
        {
            m_lockTooltips = new Dictionary<Color, string>();

            m_lockTooltips.Add(Color.Lime, "Synthesizer Locked");
            m_lockTooltips.Add(Color.Red, "Synthesizer Unlocked");
            m_lockTooltips.Add(Color.Transparent, "");
        }

        public bool LED
        {
            get
            {
                bool ret = false;

                // Only lime counts as locked. Transparent or any other colour reads as false.
                if (ledCntrl.LedColor == Color.Lime)
                    ret = true;

                return ret;
            }

            set
            {
                Color color;

                // The setter only ever writes lime or red, so Transparent appears only if the LED
                // colour is set elsewhere.
                if (value)
                    color = Color.Lime;
                else
                    color = Color.Red;

                ledCntrl.LedColor = color;
            }
        }

        public bool RxEnabled
        {
            get
            {
                return checkBox.Checked;
            }
            set
            {
                // The checkbox is created disabled, so it only mirrors this property and cannot be
                // toggled by the user.
                checkBox.Checked = value;
                rssiCntrlOwnerDraw1.Enabled = value;
                ledCntrl.Enabled = value;
                labelFreqMHz.Enabled = value;
                labelRxNumber.Enabled = value;

                // Re-applies the last frequency so the label follows the new enabled state:
                // disabling shows "XXX.XXX", re-enabling restores the stored value without the
                // caller sending it again.
                FrequencyMHz = m_frequencyMHz;
            }
        }

        /// <summary>
        /// Starts at -1 so a channel never given a frequency shows the placeholder even when
        /// enabled.
        /// </summary>
        private decimal m_frequencyMHz = -1;
        /// <summary>
        /// Write-only, so the stored frequency cannot be read back through this control.
        /// </summary>
        public decimal FrequencyMHz
        {
            set
            {
                // -1 marks "no frequency". A value is only stored while the label is enabled, so a
                // frequency set on a disabled channel is dropped, and the placeholder stays until
                // one arrives.
                if (labelFreqMHz.Enabled && value != -1)
                {
                    m_frequencyMHz = value;
                    // The "0.000" format always gives three decimals, so 467.8 shows as "467.800".
                    labelFreqMHz.Text = value.ToString("0.000");
                }
                else
                    labelFreqMHz.Text = "XXX.XXX";
            }
        }

        public int RxNumber
        {
            set
            {
                // Write-only, and any int is shown as is, including zero or negative numbers.
                labelRxNumber.Text = value.ToString();
            }
        }

        /// <summary>
        /// A receiver that is not installed shows its number and frequency struck through.
        /// </summary>
        public bool Installed
        {
            // Only the frequency label is checked, because the setter always gives both labels the
            // same style.
            get { return !labelFreqMHz.Font.Strikeout; }
            set
            {
                FontStyle style = value ? FontStyle.Regular : FontStyle.Strikeout;
                // Builds a new font from the current one with just this style, so the old style is
                // replaced rather than combined.
                labelFreqMHz.Font = new Font(labelFreqMHz.Font, style);
                labelRxNumber.Font = new Font(labelRxNumber.Font, style);
            }
        }

        /// <summary>
        /// The battery of the belt pack heard on this receiver: true shows "OK", false a red "LOW".
        /// </summary>
        public bool BatteryStatus
        {
            // Reads back from the label text, so it is true only while "OK" is shown.
            get { return labelBattery.Text == "OK"; }
            set
            {
                labelBattery.Text = value ? "OK" : "LOW";
                labelBattery.ForeColor = value ? SystemColors.ControlText : Color.Red;
            }
        }

        public int SignalStrength
        {
            set
            {
                // Forwarded unchanged, with no range check here.
                rssiCntrlOwnerDraw1.SignalStrength = value;
            }
        }

        private void labelFreqMHz_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposing the base control also disposes the child controls in Controls, so only the
        /// components container needs freeing here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The checkbox starts checked and disabled, and the LED starts lime. SuspendLayout stops
        /// layout from running until every child has been added.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFreqMHz = new Label();
            this.labelRxNumber = new Label();
            this.labelBattery = new Label();
            this.checkBox = new DevExpress.XtraEditors.CheckEdit();
            this.rssiCntrlOwnerDraw1 = new RSSICntrlOwnerDraw();
            this.ledCntrl = new VeldaTix.LedCntrl();
            ((ISupportInitialize)(this.checkBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFreqMHz
            // 
            this.labelFreqMHz.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelFreqMHz.Location = new Point(74, 7);
            this.labelFreqMHz.Name = "labelFreqMHz";
            this.labelFreqMHz.Size = new Size(100, 23);
            this.labelFreqMHz.TabIndex = 4;
            this.labelFreqMHz.Text = "467.80";
            this.labelFreqMHz.TextAlign = ContentAlignment.MiddleRight;
            this.labelFreqMHz.Click += new EventHandler(this.labelFreqMHz_Click);
            // 
            // labelRxNumber
            // 
            this.labelRxNumber.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelRxNumber.Location = new Point(13, 7);
            this.labelRxNumber.Name = "labelRxNumber";
            this.labelRxNumber.Size = new Size(29, 23);
            this.labelRxNumber.TabIndex = 3;
            this.labelRxNumber.Text = "1";
            this.labelRxNumber.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelBattery
            // 
            this.labelBattery.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelBattery.Location = new Point(345, 7);
            this.labelBattery.Name = "labelBattery";
            this.labelBattery.Size = new Size(50, 23);
            this.labelBattery.TabIndex = 12;
            this.labelBattery.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // checkBox
            // 
            this.checkBox.EditValue = true;
            this.checkBox.Enabled = false;
            this.checkBox.Location = new Point(229, 8);
            this.checkBox.Name = "checkBox";
            this.checkBox.Properties.Caption = "";
            this.checkBox.Size = new Size(19, 19);
            this.checkBox.TabIndex = 10;
            // 
            // rssiCntrlOwnerDraw1
            // 
            this.rssiCntrlOwnerDraw1.BackColor = Color.Transparent;
            this.rssiCntrlOwnerDraw1.Enable = true;
            this.rssiCntrlOwnerDraw1.Location = new Point(401, 2);
            this.rssiCntrlOwnerDraw1.Name = "rssiCntrlOwnerDraw1";
            this.rssiCntrlOwnerDraw1.Size = new Size(51, 32);
            this.rssiCntrlOwnerDraw1.TabIndex = 11;
            // 
            // ledCntrl
            // 
            this.ledCntrl.AutoSize = true;
            this.ledCntrl.LedColor = Color.Lime;
            this.ledCntrl.Location = new Point(318, 7);
            this.ledCntrl.Name = "ledCntrl";
            this.ledCntrl.Size = new Size(20, 20);
            this.ledCntrl.TabIndex = 7;
            // 
            // BPRxStatusLineCntrl
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.rssiCntrlOwnerDraw1);
            this.Controls.Add(this.checkBox);
            this.Controls.Add(this.ledCntrl);
            this.Controls.Add(this.labelFreqMHz);
            this.Controls.Add(this.labelRxNumber);
            this.Controls.Add(this.labelBattery);
            this.Name = "BPRxStatusLineCntrl";
            this.Size = new Size(467, 37);
            ((ISupportInitialize)(this.checkBox.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
