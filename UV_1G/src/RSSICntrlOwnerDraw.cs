/*
 * Draws a five-bar signal meter and sets a tooltip showing the signal as dBm. The static
 * constructor builds the bar outlines, the fill rectangles and the thresholds that every instance
 * shares. The SignalStrength setter is the only place that picks each bar's fill colour; it stores
 * the value and repaints. OnEnabledChanged replays the stored value through that setter, so
 * enabling or disabling the control redraws the bars. The Paint handler then outlines all five
 * bars and fills them from m_barColor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UV_1G
{
    public class RSSICntrlOwnerDraw : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Top of the RSSI scale. It sets both the threshold spacing and the 0 dB point of the dBm
        /// conversion.
        /// </summary>
        static readonly int m_maxRSSIValue = 33;
        /// <summary>
        /// -1 marks that no strength has been set yet; OnEnabledChanged checks for it.
        /// </summary>
        private int m_signalStrength = -1;
        private static int[] m_RSSIBarThersholds;
        private PaintColor[] m_barColor;
        private static Rectangle[] m_bars;
        private static Rectangle[] m_insideBars;
        private bool m_enable = true;

        private ToolTipInfinite toolTipInfinite1;
        private System.ComponentModel.IContainer components = null;

        static RSSICntrlOwnerDraw()
        {
            int _numberOfBars = 5;
            int start = 1;


            // With 33 and 5 bars, increase is 6 and middle is 3.
            int increase = m_maxRSSIValue / _numberOfBars;
            int middle = m_maxRSSIValue % _numberOfBars;

            m_bars = new Rectangle[_numberOfBars];
            m_insideBars = new Rectangle[_numberOfBars];

            // left, top, width, height, this is a shortater rectangle, with coordinates relative to the client ares of the control,
            // which will paint an unsigned bar
            m_bars[0] = new Rectangle(1, 20, 8, 10);
            // All outlines share a bottom edge at y 30 and grow by 5 pixels per bar, spaced 10
            // pixels apart.
            m_bars[1] = new Rectangle(11, 15, 8, 15);
            m_bars[2] = new Rectangle(21, 10, 8, 20);
            m_bars[3] = new Rectangle(31, 5, 8, 25);
            m_bars[4] = new Rectangle(41, 0, 8, 30);


            // left, top, width, height, this is a shortater rectangle, with coordinates relative to the client ares of the control,
            // it is used to paint just inside the unsigned rectangles
            m_insideBars[0] = new Rectangle(2, 21, 7, 9);
            // Each fill lies one pixel inside its outline on every side, because DrawRectangle
            // covers width+1 by height+1 pixels. The outline therefore stays visible around the
            // fill.
            m_insideBars[1] = new Rectangle(12, 16, 7, 14);
            m_insideBars[2] = new Rectangle(22, 11, 7, 19);
            m_insideBars[3] = new Rectangle(32, 6, 7, 24);
            m_insideBars[4] = new Rectangle(42, 1, 7, 29);

            m_RSSIBarThersholds = new int[_numberOfBars];
            m_RSSIBarThersholds[0] = start;
            // count runs 4,3,2,1 beside index. Tracing it: 1, then 1+6=7 with no bump (3<4), then
            // 7+6+1=14, 14+6+1=21 and 21+6+1=28. The result is {1,7,14,21,28}.
            for (int index = 1, count = _numberOfBars - 1; index < _numberOfBars; index++, count--)
            {
                m_RSSIBarThersholds[index] = m_RSSIBarThersholds[index - 1] + increase;
                if (middle == 0 || middle >= count)
                {
                    m_RSSIBarThersholds[index] = m_RSSIBarThersholds[index] + 1;
                }
            }
        }

        public RSSICntrlOwnerDraw()
        {
            // New entries default to PaintColor.Transparent, so all bars start empty.
            m_barColor = new PaintColor[5];
            InitializeComponent();
        }

        /// <summary>
        /// Gets ot sets value indicating whether this control is enabled for display or not
        /// </summary>
        public bool Enable
        {
            get
            {
                return m_enable;
            }
            set
            {
                // Changes only the outline colour in Paint. It does not touch bar fills, unlike
                // the base Enabled property, which goes through SignalStrength.
                m_enable = value;
                this.Invalidate();
            }
        }


        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Event handler for EnabledChanged event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnabledChanged(EventArgs e)
        {
            // Skips the replay only when the control is enabled and no strength has been set yet
            // (-1), leaving the bars empty. Disabling always replays, so the bars clear.
            if ((this.Enabled && m_signalStrength >= 0) || !this.Enabled)
            {
                SignalStrength = m_signalStrength;
            }
        }


        /// <summary>
        /// Convert RSSI to dBm value
        /// </summary>
        /// <param name="rssiValue">RSSI value</param>
        /// <returns>dbm value</returns>
        private static int ConvertRSSIToDBm(int rssiValue)
        {
            // Each RSSI step below the maximum adds 2 dB of loss. For example, 33 gives -35 and 1
            // gives -99.
            int dbmValue = -35 - ((m_maxRSSIValue - rssiValue) * 2);
            return dbmValue;
        }




        public int SignalStrength
        {
            set
            {
                int fillingIndex = 0;
                m_signalStrength = value;

                if (this.Enabled)
                {
                    // Any positive value is at least the first threshold (1), so the search always
                    // ends with fillingIndex 0 or higher and bar 0 is always green.
                    if (value > 0)
                    {
                        toolTipInfinite1.SetToolTip(this, ConvertRSSIToDBm(value).ToString());
                        // Finds the highest threshold not above the value. For example, 15 misses
                        // 28 and 21 and matches 14 at index 2, which fills bars 0 to 2.
                        for (int index = 4; index >= 0; index--)
                        {
                            if (value >= m_RSSIBarThersholds[index])
                            {
                                fillingIndex = index;
                                break;
                            }
                        }

                        for (int index = 0; index <= fillingIndex; index++)
                        {
                            m_barColor[index] = PaintColor.Green;
                        }
                        for (int index = fillingIndex + 1; index <= 4; index++)
                        {
                            m_barColor[index] = PaintColor.Transparent;
                        }
                    }
                    else
                    {
                        // Zero or negative means no signal, and it is shown as all five bars red.
                        for (int index = 0; index < m_bars.Length; index++)
                        {
                            m_barColor[index] = PaintColor.Red;
                        }
                        toolTipInfinite1.SetToolTip(this, "No Signal");

                    }
                }
                else
                {
                    // When disabled, the bars are cleared but the tooltip keeps its last text.
                    for (int index = 0; index < m_bars.Length; index++)
                    {
                        m_barColor[index] = PaintColor.Transparent;
                    }
                }

                // Colours take effect only when Paint runs, so every path ends by invalidating.
                this.Invalidate();
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            toolTipInfinite1.SetToolTip(this, toolTipInfinite1.GetToolTip(this));
        }

        private void RSSICntrlOwnerDraw_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The outline colour follows Enable, not the base Enabled property.
            Pen p = new Pen(m_enable ? Color.Black : Color.Gray, 1);

            Brush greenBrush = new SolidBrush(Color.Lime);
            Brush redBrush = new SolidBrush(Color.Red);

            // Bars marked Transparent get an outline with no fill, letting the background show
            // through.
            for (int index = 0; index < 5; index++)
            {
                e.Graphics.DrawRectangle(p, m_bars[index]);
                if (m_barColor[index] == PaintColor.Green)
                {
                    e.Graphics.FillRectangle(greenBrush, m_insideBars[index]);
                }
                else if (m_barColor[index] == PaintColor.Red)
                {
                    e.Graphics.FillRectangle(redBrush, m_insideBars[index]);
                }
            }

            p.Dispose();
            greenBrush.Dispose();
            redBrush.Dispose();
        }


        /// <summary>
        /// Clean up any resources being used.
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
        /// Transparent must stay the first member, which gives it value 0, so freshly created
        /// colour arrays start empty.
        /// </summary>
        private enum PaintColor
        {
            Transparent,
            Green,
            Red
        }

        /// <summary>
        /// The 51x32 client size holds the widest outline, which ends at x 49, and the lowest,
        /// which ends at y 30.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolTipInfinite1 = new ToolTipInfinite();
            this.SuspendLayout();
            // 
            // toolTipInfinite1
            // 
            this.toolTipInfinite1.AutomaticDelay = 1000;
            this.toolTipInfinite1.AutoPopDelay = 10000;
            this.toolTipInfinite1.InitialDelay = 2000;
            this.toolTipInfinite1.IsBalloon = true;
            this.toolTipInfinite1.ReshowDelay = 200;
            // 
            // RSSICntrlOwnerDraw
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "RSSICntrlOwnerDraw";
            this.Size = new System.Drawing.Size(51, 32);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.RSSICntrlOwnerDraw_Paint);
            this.ResumeLayout(false);

        }
    }
}
