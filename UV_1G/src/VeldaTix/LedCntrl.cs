using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace VeldaTix
{
    /// <summary>
    /// An LED indicator control
    /// </summary>
    public partial class LedCntrl : UserControl 
    {
        //pen to draw the border
        Pen m_pen;
        /// <summary>
        /// Shared by every instance and created once in the static constructor, so no instance may
        /// dispose these pens.
        /// </summary>
        static Pen m_activePen;
        static Pen m_inActivePen;
        //brush for the light
        SolidBrush m_brush;
        Color m_ledColor = Color.Transparent;
        bool m_enabled = true;        
        Color m_currentColor = Color.Transparent;
        Dictionary<Color, string> m_tooltipLookup;
        
         


        static LedCntrl()
        {
            //inner border pens
            m_activePen = new Pen(Color.Black);
            m_inActivePen = new Pen(Color.Gray);
        }

        public LedCntrl()
        {
            InitializeComponent();

            //initalize the pen to black and the brush to transparent
            m_pen = Pens.Black;
            m_brush = new SolidBrush(Color.Transparent);
            toolTipInfinite1.Active = true;
            toolTipInfinite1.SetToolTip(this, "");
            this.m_pen = m_activePen;
        }


        #region Properties
        public Dictionary<Color, string> TooltipLookup
        {
            set
            {
                this.m_tooltipLookup = value;
                // Uses the stored LED colour even while disabled, when the shown colour is
                // Transparent.
                this.SetTooltip(this.m_ledColor);

            }

        }

        void SetTooltip(Color color)
        {
            string tip = null;
            if (this.m_tooltipLookup!=null)
            {
                
                if (this.m_tooltipLookup.ContainsKey(color))
                {
                    tip = this.m_tooltipLookup[color];
                }

                // A colour missing from the lookup leaves the previous tip in place rather than
                // clearing it.
                if (tip != null)
                {
                    toolTipInfinite1.SetToolTip(this, tip);

                }

            }

        }


        /// <summary>
        /// The color of the LED, shown while the control is enabled
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Browsable(true)]
        public Color LedColor
        {
            get
            {
                return m_ledColor;
            }
            set
            {
                m_ledColor = value;

                if (this.Enabled)
                {
                    this.ChangeLED = value;
                }
                
                
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // Setting the tip again to its current text makes the tooltip pick up the control on
            // each mouse entry.
            toolTipInfinite1.SetToolTip(this, toolTipInfinite1.GetToolTip(this));
            base.OnMouseEnter(e);
        }
        #endregion

        /// <summary>
        /// Hides Control.Enabled with new state instead of overriding it, so the base control stays
        /// enabled and calls made through a Control reference bypass this.
        /// </summary>
        public bool Enabled
        { 
            get
            {
                return this.m_enabled;
            }
            set
            {
                this.m_enabled = value;
                if (value)
                {
                    this.m_pen = m_activePen;
                    // Reapplies the stored colour through LedColor, which only pushes it to the
                    // fill now that m_enabled is true.
                    this.LedColor = this.m_ledColor;
                    

                }
                else 
                {
                    this.m_pen = m_inActivePen;
                    // Disabling clears the fill but keeps m_ledColor, so re-enabling restores the
                    // last chosen colour.
                    this.ChangeLED = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// Paint the control
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            //make it look nice and round
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            //fill in the center
            e.Graphics.FillEllipse(m_brush, 1, 1, this.Width-2, this.Height-2);

            //draw outside pen
            e.Graphics.DrawEllipse(m_pen, 1, 1, this.Width-2, this.Height-2);   

            base.OnPaint(e);
        }


        private Color ChangeLED
        {
            set
            {
                bool doIt = false;

                // Colours are compared by value, so setting the current colour again neither
                // rebuilds the brush nor repaints. m_currentColor starts as Transparent, matching
                // the initial brush.
                if (value != this.m_currentColor)
                {                
                    this.m_currentColor = value;
                    SetTooltip(this.m_currentColor);
                    doIt = true;
                
                }

                if (doIt)
                {
                    if (m_brush != null)
                        m_brush.Dispose();

                    // The previous brush is disposed first because each colour change allocates a
                    // new one.
                    m_brush = new SolidBrush(this.m_currentColor);
                    this.Invalidate();
                }
            }
        }

        private void LedCntrl_Load(object sender, EventArgs e)
        {
            //detect mouse for tooltip
            this.SetStyle(ControlStyles.Selectable | ControlStyles.UserMouse, true);
        }
    }
}
