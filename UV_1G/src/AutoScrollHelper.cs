using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace UV_1G
{
    /// <summary>
    /// Scrolls a grid while a row is dragged near its top or bottom edge, so a drop target out of
    /// sight can be reached.
    /// </summary>
    public class AutoScrollHelper
    {
        // Distance in pixels from the top or bottom edge that starts the scrolling.
        private const int ScrollMargin = 20;

        private GridView m_view;

        public AutoScrollHelper(GridView view)
        {
            m_view = view;
        }

        /// <summary>
        /// Called on each DragOver. Near the top edge the row above the one under the pointer is
        /// focused, near the bottom edge the row below, which brings that row into view; one row
        /// per call.
        /// </summary>
        public void ScrollIfNeeded()
        {
            Control grid = m_view.GridControl;
            Point pt = grid.PointToClient(Control.MousePosition);
            int step = 0;
            if (pt.Y < ScrollMargin)
            {
                step = -1;
            }
            else if (pt.Y > grid.ClientSize.Height - ScrollMargin)
            {
                step = 1;
            }
            if (step != 0)
            {
                GridHitInfo hitInfo = m_view.CalcHitInfo(pt);
                int row = (hitInfo.InRow ? hitInfo.RowHandle : m_view.FocusedRowHandle) + step;
                if (row >= 0 && row < m_view.RowCount)
                {
                    m_view.FocusedRowHandle = row;
                }
            }
        }
    }
}
