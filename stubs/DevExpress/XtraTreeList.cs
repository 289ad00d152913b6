// Stand-in for DevExpress WinForms: the part of DevExpress.XtraTreeList.Nodes the project names, written from its
// callers: a tree node holding one value per column.
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        readonly Dictionary<object, object> values = new Dictionary<object, object>();

        /// <summary>Sets the node's value in a column, given by its index.</summary>
        public void SetValue(object column, object value) { values[column] = value; }
    }

    /// <summary>Lets a file that imports this namespace but not DevExpress.XtraVerticalGrid name the vertical
    /// grid's change type (BaseStationViewConfigDlg).</summary>
    public static class RowChangeTypeEnum
    {
        public const DevExpress.XtraVerticalGrid.RowChangeTypeEnum ExpandedChange = DevExpress.XtraVerticalGrid.RowChangeTypeEnum.ExpandedChange;
    }
}
