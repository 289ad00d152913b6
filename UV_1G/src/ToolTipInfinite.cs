using System.Drawing;
using System.Windows.Forms;

namespace UV_1G
{
    /// <summary>
    /// A tool tip that stays up while the pointer is over its control: setting the tip while the
    /// pointer is inside shows it with no time-out, and leaving the control hides it.
    /// </summary>
    public class ToolTipInfinite : ToolTip
    {
        public new void SetToolTip(Control control, string caption)
        {
            if (base.GetToolTip(control) == "" && caption != "")
            {
                control.MouseLeave += delegate { Hide(control); };
            }
            base.SetToolTip(control, caption);

            Point pt = control.PointToClient(Control.MousePosition);
            if (Active && !string.IsNullOrEmpty(caption) && control.ClientRectangle.Contains(pt))
            {
                Show(caption, control, pt.X, pt.Y + 16);
            }
        }
    }
}
