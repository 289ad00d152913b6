// Stands in for DevExpress WinForms grid (DevExpress.XtraGrid and its .Columns and .Views namespaces), which no
// registry serves: only the members the project calls. GridControl hosts a DataGridView in virtual mode that
// draws the rows of the view (GridView, or a banded view with band headers); the view holds the bound list,
// row handles (display order), focus, selection and the in-place editor made by the column's repository item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }

    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;

        internal readonly Grid Dgv;
        object dataSource;
        string dataMember;
        BaseView mainView;
        bool initializing;
        internal bool Seen; // set when first shown; until then the view focuses and selects no row, as a grid loads its rows when shown

        public GridControl()
        {
            Dgv = new Grid(this) { Dock = DockStyle.Fill };
            Controls.Add(Dgv);
            Dgv.DragEnter += (s, e) => OnDragEnter(e);
            Dgv.DragOver += (s, e) => OnDragOver(e);
            Dgv.DragDrop += (s, e) => OnDragDrop(e);
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Bind(); }

        public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value; Bind(); } }
        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.GridControl = this; Bind(); }
        }

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// This stub never creates or shows the views kept here or the levels in LevelTree, so no
        /// detail views appear. Only MainView binds.
        /// </summary>
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();

        public override bool AllowDrop { get { return base.AllowDrop; } set { base.AllowDrop = Dgv.AllowDrop = value; } }

        internal GridView View => mainView as GridView;

        void Bind() { if (!initializing) View?.Bind(); }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Dgv.Focus(); }
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && !Seen) { Seen = true; View?.Reload(); }
        }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); View?.CloseEditor(); View?.RaiseLostFocus(); }

        /// <summary>The surface: draws the view's rows and hands mouse and keys to the view.</summary>
        internal sealed class Grid : DataGridView
        {
            readonly GridControl gc;

            internal Grid(GridControl g)
            {
                gc = g;
                VirtualMode = true;
                ReadOnly = true;
                AllowUserToAddRows = AllowUserToDeleteRows = AllowUserToResizeRows = false;
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                RowHeadersWidth = 22;
                BackgroundColor = SystemColors.Window;
                DoubleBuffered = true;
                StandardTab = true; // Tab goes on to the next control, as the program's views (UseTabKey false) ask
                CellPainting += (s, e) => gc.View?.PaintCell(e);
                Paint += (s, e) => gc.View?.PaintBands(e.Graphics);
                Scroll += (s, e) => gc.View?.CloseEditor();
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                gc.OnMouseDown(e);
                var v = gc.View;
                if (v == null || !v.OnMouse(e, 0)) base.OnMouseDown(e);
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                gc.OnMouseMove(e);
                gc.View?.OnMouse(e, 1);
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                gc.OnMouseUp(e);
                gc.View?.OnMouse(e, 2);
            }

            protected override void OnDoubleClick(EventArgs e)
            {
                base.OnDoubleClick(e);
                gc.OnDoubleClick(e);
                gc.View?.RaiseDoubleClick();
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                gc.OnKeyDown(e);
                var v = gc.View;
                if (!e.Handled && (v == null || !v.OnKey(e))) base.OnKeyDown(e);
            }

            protected override bool ProcessDialogKey(Keys k)
            {
                var v = gc.View;
                if (k == Keys.Enter && v?.ActiveEditor != null) return false; // the editor's KeyDown ends the edit
                return v != null && (k & ~Keys.Shift) >= Keys.PageUp && (k & ~Keys.Shift) <= Keys.Down
                    && v.OnKey(new KeyEventArgs(k)) || base.ProcessDialogKey(k);
            }
        }
    }

    public class ViewRepositoryCollection : List<BaseView> { }
    public class GridLevelTree { public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection(); }
    public class GridLevelNodeCollection : List<GridLevelNode> { }
    public class GridLevelNode { public string RelationName { get; set; } }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool ReadOnly { get; set; }
    }

    public class OptionsColumnFilter
    {
        /// <summary>
        /// This stub shows no filter buttons or auto filter row, so these flags change nothing. In
        /// DevExpress they control the header filter button and the auto filter row cell.
        /// </summary>
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    public class GridColumn : Component
    {
        internal PropertyDescriptor Field;

        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        /// <summary>
        /// This stub ignores FieldNameSortGroup, and sorting always reads the column's FieldName
        /// field. In DevExpress, when this is set, it names the field to sort and group by.
        /// </summary>
        public string FieldNameSortGroup { get; set; }
        public ColumnFilterMode FilterMode { get; set; }

        static readonly RepositoryItem text = new RepositoryItemTextEdit(), check = new RepositoryItemCheckEdit();

        /// <summary>The item that shows and edits the cells: ColumnEdit, else one by the field's type.</summary>
        internal RepositoryItem Item => ColumnEdit ?? (Field?.PropertyType == typeof(bool) ? check : text);

        internal string DisplayText(object v) =>
            DisplayFormat.FormatType != FormatType.None && !(ColumnEdit is RepositoryItemImageComboBox) ? DisplayFormat.Format(v) : Item.GetDisplayText(v);
    }

    public class GridColumnSortInfo
    {
        internal readonly GridColumn Column;
        internal readonly DevExpress.Data.ColumnSortOrder Order;
        public GridColumnSortInfo(GridColumn column, DevExpress.Data.ColumnSortOrder order) { Column = column; Order = order; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo> { }
    public class GridColumnCollection : List<GridColumn> { }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    // The project only imports these namespaces; a namespace exists in an assembly through a type.
    internal static class Imported { }
}

namespace DevExpress.XtraGrid.Views.Base
{
    using DevExpress.XtraEditors.Controls;

    /// <summary>A view of a GridControl; its mouse coordinates are the GridControl's client coordinates.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public virtual void EndInit() { }
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public void Invalidate() => GridControl?.Dgv.Invalidate();

        public event KeyEventHandler KeyDown;
        public event EventHandler LostFocus;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;

        internal void RaiseLostFocus() => LostFocus?.Invoke(this, EventArgs.Empty);
        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseMouse(int kind, MouseEventArgs e) => (kind == 0 ? MouseDown : kind == 1 ? MouseMove : MouseUp)?.Invoke(this, e);
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        internal RowCellCustomDrawEventArgs(AppearanceObject a, object v, GridColumn c, string text, int h)
        { Appearance = a; CellValue = v; Column = c; DisplayText = text; RowHandle = h; }
        public AppearanceObject Appearance { get; }
        public object CellValue { get; }
        public GridColumn Column { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
        public int RowHandle { get; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public class ValidateRowEventArgs : EventArgs
    {
        internal ValidateRowEventArgs(object row, int h) { Row = row; RowHandle = h; }
        public object Row { get; }
        public int RowHandle { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class FocusedRowChangedEventArgs : EventArgs
    {
        internal FocusedRowChangedEventArgs(int h) { FocusedRowHandle = h; }
        public int FocusedRowHandle { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CellValueChangedEventArgs : EventArgs
    {
        internal CellValueChangedEventArgs(int h, GridColumn c, object v) { RowHandle = h; Column = c; Value = v; }
        public GridColumn Column { get; }
        public int RowHandle { get; }
        public object Value { get; }
    }

    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);
    public class RowAllowEventArgs : EventArgs { public bool Allow { get; set; } = true; }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
    public class InvalidRowExceptionEventArgs : EventArgs
    {
        internal InvalidRowExceptionEventArgs(int h, string text) { RowHandle = h; ErrorText = text; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; } = "Error";
        public int RowHandle { get; }
        public ExceptionMode ExceptionMode { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.Data;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanelBackground { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        /// <summary>
        /// This stub never reads these customization options: headers never sort, move, hide or
        /// group columns, and no filter popup opens. Column widths change only through the
        /// DataGridView's own resizing. In DevExpress, AllowSort, AllowFilter, AllowGroup and
        /// AllowColumnMoving default to true and enable those actions.
        /// </summary>
        public bool AllowSort { get; set; } public bool AllowFilter { get; set; } public bool AllowGroup { get; set; }
        public bool AllowQuickHideColumns { get; set; } public bool AllowColumnMoving { get; set; } public bool AllowColumnResizing { get; set; } = true;
        public bool AllowBandMoving { get; set; } public bool AllowBandResizing { get; set; } public bool ShowBandsInCustomizationForm { get; set; }
    }

    public class GridOptionsMenu
    {
        /// <summary>
        /// This stub never shows a column, footer or group panel menu, whatever these are set to.
        /// In DevExpress, EnableColumnMenu defaults to true and opens a menu on a right click on a
        /// header.
        /// </summary>
        public bool EnableColumnMenu { get; set; } public bool EnableFooterMenu { get; set; } public bool EnableGroupPanelMenu { get; set; }
        public bool ShowAutoFilterRowItem { get; set; } public bool ShowDateTimeGroupIntervalItems { get; set; } public bool ShowGroupSortSummaryItems { get; set; }
    }

    /// <summary>
    /// This stub ignores UseTabKey, and Tab always leaves the grid. In DevExpress it defaults to
    /// true and Tab moves between cells.
    /// </summary>
    public class GridOptionsNavigation { public bool UseTabKey { get; set; } }
    public class GridOptionsSelection { public bool MultiSelect { get; set; } public bool InvertSelection { get; set; } }
    public class GridOptionsBehavior { public bool AutoExpandAllGroups { get; set; } public bool ReadOnly { get; set; } }

    /// <summary>
    /// Rows of the bound list in display order (the list's own order, then SortInfo); a row handle is the index in
    /// that order, NewItemRowHandle the row AddNewRow added until it is committed. Focus and selection are kept
    /// as list items, so they follow their rows when the list changes.
    /// </summary>
    public class GridView : DevExpress.XtraGrid.Views.Base.BaseView
    {
        IList list;
        List<object> rows = new List<object>();
        internal List<GridColumn> Shown = new List<GridColumn>();
        object newItem, focusItem, editItem, downItem;
        GridColumn editColumn, focusedColumn;
        bool dirty, adding;
        readonly HashSet<object> selection = new HashSet<object>(new SameRow());
        int selectionLock;
        bool selectionPending;

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        internal virtual GridViewAppearances Appearances => Appearance;
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public Rectangle CustomizationFormBounds { get; set; }
        public string GroupFormat { get; set; }
        /// <summary>
        /// GroupCount is only stored in this stub and never groups rows, so the view has no group
        /// rows. In DevExpress it sets how many of the sorted columns group the rows.
        /// </summary>
        public int GroupCount { get; set; }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public BaseEdit ActiveEditor { get; private set; }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        /// <summary>
        /// This stub never raises GroupRowCollapsing, because no group rows exist. DevExpress
        /// raises it before a group row collapses and honours Allow.
        /// </summary>
        public event RowAllowEventHandler GroupRowCollapsing;
        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event EventHandler RowCountChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler ShownEditor;
        public event InitNewRowEventHandler InitNewRow;

        GridControl.Grid Dgv => GridControl.Dgv;

        /// <summary>Equality of list items; a DataRowView stands for its DataRow.</summary>
        sealed class SameRow : IEqualityComparer<object>
        {
            static object Key(object o) => (o as DataRowView)?.Row ?? o;
            public new bool Equals(object a, object b) => object.Equals(Key(a), Key(b));
            public int GetHashCode(object o) => Key(o)?.GetHashCode() ?? 0;
        }
        static readonly SameRow same = new SameRow();

        // ---- binding

        public override void EndInit() => Bind();

        internal void Bind()
        {
            if (GridControl == null || GridControl.MainView != this) return;
            HideEditor();
            var ds = GridControl.DataSource;
            var l = ds == null ? null : ListBindingHelper.GetList(ds, GridControl.DataMember) as IList;
            if (l != list)
            {
                if (list is IBindingList o) o.ListChanged -= OnListChanged;
                list = l;
                if (l is IBindingList b) b.ListChanged += OnListChanged;
            }
            newItem = null;
            dirty = false;
            BuildColumns();
            Reload();
        }

        internal virtual List<GridColumn> ShownColumns() =>
            Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        internal virtual int BandLevels => 0;
        internal int HeaderUnit => Dgv.Font.Height + 9;

        /// <summary>Finds each column's field in the list's item properties (again after the list is reset).</summary>
        void ResolveFields()
        {
            var fields = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            foreach (var c in Shown.Concat(Columns).Concat(SortInfo.Select(s => s.Column)))
                c.Field = c.FieldName == null ? null : fields?.Find(c.FieldName, true);
        }

        void BuildColumns()
        {
            Shown = ShownColumns();
            ResolveFields();
            var d = Dgv;
            d.RowCount = 0;
            d.Columns.Clear();
            foreach (var c in Shown)
            {
                var dc = new DataGridViewTextBoxColumn
                {
                    HeaderText = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    MinimumWidth = Math.Max(c.MinWidth, 5),
                    Width = Math.Max(c.Width, c.MinWidth),
                };
                if (OptionsView.ColumnAutoWidth) { dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; dc.FillWeight = Math.Max(c.Width, 1); }
                if (c.AppearanceHeader.TextOptions.HAlignment == HorzAlignment.Center)
                    dc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                d.Columns.Add(dc);
            }
            d.RowHeadersVisible = OptionsView.ShowIndicator;
            d.ColumnHeadersHeight = HeaderUnit * (BandLevels + 1);
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            var gc = GridControl;
            if (gc != null && gc.IsHandleCreated && gc.InvokeRequired) { gc.BeginInvoke((Action)(() => OnListChanged(sender, e))); return; }
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType >= ListChangedType.PropertyDescriptorAdded)
            {
                ResolveFields();
                if (e.ListChangedType == ListChangedType.Reset) newItem = null;
            }
            if (!adding) Reload();
        }

        /// <summary>Reads the rows again, keeps focus and selection on their rows, and tells what changed.</summary>
        internal void Reload()
        {
            int count = rows.Count, focus = FocusedRowHandle;
            var before = GetSelectedRows();
            if (newItem is DataRowView nv && !nv.IsNew) newItem = null;
            var items = new List<object>();
            if (list != null) foreach (object o in list) if (!same.Equals(o, newItem)) items.Add(o);
            IOrderedEnumerable<object> sorted = null;
            foreach (var s in SortInfo)
            {
                var f = s.Column.Field;
                if (f == null || s.Order == ColumnSortOrder.None) continue;
                Func<object, object> key = x => f.GetValue(x);
                bool desc = s.Order == ColumnSortOrder.Descending;
                sorted = sorted == null ? (desc ? items.OrderByDescending(key, Order) : items.OrderBy(key, Order))
                    : desc ? sorted.ThenByDescending(key, Order) : sorted.ThenBy(key, Order);
            }
            rows = sorted == null ? items : sorted.ToList();
            selection.RemoveWhere(o => HandleOf(o) == GridControl.InvalidRowHandle);
            if (focusItem != null && HandleOf(focusItem) == GridControl.InvalidRowHandle)
            {
                dirty = false;
                focusItem = rows.Count == 0 ? null : rows[Math.Min(Math.Max(focus, 0), rows.Count - 1)];
            }
            else if (focusItem == null && rows.Count > 0 && GridControl.Seen)
            {
                focusItem = rows[0];
                if (selection.Count == 0) selection.Add(focusItem);
            }
            if (editItem != null && HandleOf(editItem) == GridControl.InvalidRowHandle) HideEditor();
            var d = Dgv;
            int n = Shown.Count == 0 ? 0 : rows.Count + (newItem != null ? 1 : 0);
            if (d.RowCount != n) d.RowCount = n;
            d.Invalidate();
            if (count != rows.Count) RowCountChanged?.Invoke(this, EventArgs.Empty);
            if (focus != FocusedRowHandle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(FocusedRowHandle));
            if (!before.SequenceEqual(GetSelectedRows())) OnSelectionChanged();
        }

        static readonly IComparer<object> Order = Comparer<object>.Create((a, b) =>
            a == null || a is DBNull ? (b == null || b is DBNull ? 0 : -1) : b == null || b is DBNull ? 1 : Comparer.Default.Compare(a, b));

        // ---- rows and handles

        int DisplayIndex(int h) => h == GridControl.NewItemRowHandle ? (newItem != null ? rows.Count : -1) : h >= 0 && h < rows.Count ? h : -1;
        int HandleAt(int i) => i == rows.Count && newItem != null ? GridControl.NewItemRowHandle : i >= 0 && i < rows.Count ? i : GridControl.InvalidRowHandle;
        object ItemAt(int h) => h == GridControl.NewItemRowHandle ? newItem : h >= 0 && h < rows.Count ? rows[h] : null;

        int HandleOf(object item)
        {
            if (item == null) return GridControl.InvalidRowHandle;
            if (same.Equals(item, newItem)) return GridControl.NewItemRowHandle;
            int i = rows.FindIndex(o => same.Equals(o, item));
            return i < 0 ? GridControl.InvalidRowHandle : i;
        }

        public int RowCount => rows.Count;
        public int DataRowCount => rows.Count;
        public DataRow GetDataRow(int rowHandle) => (ItemAt(rowHandle) as DataRowView)?.Row;
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        public object GetRow(int rowHandle) => ItemAt(rowHandle);
        /// <summary>
        /// Always false in this stub, since no rows are ever grouped. In DevExpress, group rows
        /// have negative handles and give true here.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;
        /// <summary>
        /// Always 0 in this stub, and GetChildRowHandle always gives InvalidRowHandle. In
        /// DevExpress these walk the rows under a group row.
        /// </summary>
        public int GetChildRowCount(int rowHandle) => 0;
        public int GetChildRowHandle(int rowHandle, int index) => GridControl.InvalidRowHandle;

        // ---- focus

        public int FocusedRowHandle { get { return HandleOf(focusItem); } set { SetFocus(value); } }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn ?? (focusItem != null ? Shown.FirstOrDefault() : null); }
            set { if (value != focusedColumn) { CloseEditor(); focusedColumn = value; Invalidate(); } }
        }

        /// <summary>Moves focus to row <paramref name="h"/> (the selection stays); a modified row is validated first.</summary>
        bool SetFocus(int h)
        {
            var item = ItemAt(h);
            if (same.Equals(item, focusItem)) return true;
            if (!LeaveRow()) return false;
            focusItem = item;
            int i = DisplayIndex(h);
            var d = Dgv;
            if (i >= 0 && d.IsHandleCreated && d.DisplayedRowCount(false) > 0
                && (i < d.FirstDisplayedScrollingRowIndex || i >= d.FirstDisplayedScrollingRowIndex + d.DisplayedRowCount(false)))
                d.FirstDisplayedScrollingRowIndex = i;
            Invalidate();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(FocusedRowHandle));
            return true;
        }

        bool LeaveRow()
        {
            CloseEditor();
            return !dirty || Commit(true);
        }

        public void MoveNext() { if (FocusedRowHandle >= 0) SetFocus(FocusedRowHandle + 1 < rows.Count ? FocusedRowHandle + 1 : FocusedRowHandle); }

        // ---- selection

        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect) return focusItem == null ? new int[0] : new[] { FocusedRowHandle };
            var r = new List<int>();
            for (int i = 0; i <= rows.Count; i++) if (ItemAt(HandleAt(i)) is object o && selection.Contains(o)) r.Add(HandleAt(i));
            return r.ToArray();
        }

        public int SelectedRowsCount => GetSelectedRows().Length;
        bool IsSelected(int h) => OptionsSelection.MultiSelect ? ItemAt(h) is object o && selection.Contains(o) : h == FocusedRowHandle;

        public void SelectAll() => Select(() => { foreach (var o in rows) selection.Add(o); });
        public void SelectRow(int rowHandle) => SelectRows(rowHandle, rowHandle);
        public void UnselectRow(int rowHandle) => Select(() => { if (ItemAt(rowHandle) is object o) selection.Remove(o); });
        public void ClearSelection() => Select(() => selection.Clear());
        public void BeginSelection() => selectionLock++;
        public void EndSelection() { if (--selectionLock == 0 && selectionPending) OnSelectionChanged(); }

        public void SelectRows(int startRowHandle, int endRowHandle) => Select(() =>
        {
            for (int h = Math.Max(Math.Min(startRowHandle, endRowHandle), 0); h <= Math.Min(Math.Max(startRowHandle, endRowHandle), rows.Count - 1); h++)
                selection.Add(rows[h]);
        });

        void Select(Action change)
        {
            if (!OptionsSelection.MultiSelect) return;
            var before = GetSelectedRows();
            change();
            if (!before.SequenceEqual(GetSelectedRows())) OnSelectionChanged();
        }

        void OnSelectionChanged()
        {
            Invalidate();
            selectionPending = selectionLock > 0;
            if (!selectionPending) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh));
        }

        // ---- editing

        bool CanEdit(GridColumn c) => c != null && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly && !OptionsBehavior.ReadOnly
            && !c.Item.ReadOnly && c.Field != null && !c.Field.IsReadOnly && GridControl.Enabled;

        /// <summary>Opens the focused cell's editor, made by the column's repository item, and raises ShownEditor.</summary>
        public void ShowEditor()
        {
            var c = FocusedColumn;
            int ci = Shown.IndexOf(c), ri = DisplayIndex(FocusedRowHandle);
            if (ActiveEditor != null || ci < 0 || ri < 0 || !CanEdit(c)) return;
            var d = Dgv;
            var ed = c.Item.CreateInPlace();
            ed.Init(c.Field.GetValue(focusItem));
            editItem = focusItem;
            editColumn = c;
            ed.Bounds = d.GetCellDisplayRectangle(ci, ri, false);
            ed.InPlaceHidden = () =>
            {
                PostEditor();
                GridControl.BeginInvoke((Action)(() => { if (ActiveEditor == ed) CloseEditor(); }));
            };
            ed.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) CloseEditor();
                else if (e.KeyCode == Keys.Escape) HideEditor();
            };
            ActiveEditor = ed;
            d.Controls.Add(ed);
            ed.Focus();
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Writes the editor's value to the bound row, converted to the field's type, and raises CellValueChanged.</summary>
        public bool PostEditor()
        {
            var ed = ActiveEditor;
            if (ed == null || !ed.Modified) return true;
            var f = editColumn.Field;
            object v;
            try { v = BaseEdit.ConvertTo(ed.EditValue, f.PropertyType); }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { return false; }
            ed.Modified = false;
            if (!dirty) { (editItem as IEditableObject)?.BeginEdit(); dirty = true; }
            f.SetValue(editItem, v);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(HandleOf(editItem), editColumn, v));
            Invalidate();
            return true;
        }

        public void CloseEditor() { if (PostEditor()) HideEditor(); }

        public void HideEditor()
        {
            var ed = ActiveEditor;
            if (ed == null) return;
            ActiveEditor = null;
            ed.InPlaceHidden = null;
            bool focused = ed.ContainsFocus;
            Dgv.Controls.Remove(ed);
            if (focused) Dgv.Focus();
            if (GridControl.IsHandleCreated) GridControl.BeginInvoke((Action)ed.Dispose);
            Invalidate();
        }

        /// <summary>Posts the editor and ends the row's edit, raising ValidateRow (and InvalidRowException when invalid).</summary>
        public bool UpdateCurrentRow()
        {
            CloseEditor();
            return !dirty && newItem == null || Commit(false);
        }

        bool Commit(bool leaving)
        {
            var item = focusItem;
            int h = FocusedRowHandle;
            var e = new ValidateRowEventArgs(item, h);
            ValidateRow?.Invoke(this, e);
            if (e.Valid)
            {
                dirty = false;
                (item as IEditableObject)?.EndEdit();
                if (same.Equals(item, newItem))
                {
                    if (list is ICancelAddNew can) can.EndNew(list.IndexOf(item));
                    newItem = null;
                }
                Reload();
                return true;
            }
            var x = new InvalidRowExceptionEventArgs(h, e.ErrorText ?? "Invalid value");
            InvalidRowException?.Invoke(this, x);
            if (x.ExceptionMode == ExceptionMode.DisplayError) MessageBox.Show(x.ErrorText, x.WindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (x.ExceptionMode != ExceptionMode.Ignore) return false;
            dirty = false;
            Reload();
            return leaving;
        }

        /// <summary>Adds a row through the list's AddNew, focuses it as NewItemRowHandle and raises InitNewRow.</summary>
        public void AddNewRow()
        {
            var bl = list as IBindingList;
            if (bl == null || !LeaveRow()) return;
            adding = true;
            object item;
            try { item = bl.AddNew(); } finally { adding = false; }
            newItem = item;
            Reload();
            SetFocus(GridControl.NewItemRowHandle);
            dirty = true;
            Select(() => { selection.Clear(); selection.Add(item); });
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(GridControl.NewItemRowHandle));
            Invalidate();
        }

        public void DeleteRow(int rowHandle)
        {
            var item = ItemAt(rowHandle);
            if (item == null) return;
            if (same.Equals(item, editItem)) HideEditor();
            if (same.Equals(item, focusItem)) dirty = false;
            if (same.Equals(item, newItem)) { (item as IEditableObject)?.CancelEdit(); newItem = null; Reload(); }
            else if (item is DataRowView v) v.Delete();
            else list.Remove(item);
        }

        public void RefreshData() => Reload();
        public void RefreshRow(int rowHandle) { int i = DisplayIndex(rowHandle); if (i >= 0) Dgv.InvalidateRow(i); }

        public void InvalidateRowCell(int rowHandle, GridColumn column)
        {
            int i = DisplayIndex(rowHandle), c = Shown.IndexOf(column);
            if (i >= 0 && c >= 0) Dgv.InvalidateCell(c, i);
        }

        // ---- mouse and keys

        /// <summary>Raises the view's mouse event (kind 0 down, 1 move, 2 up), then clicks focus, select and edit
        /// unless a handler set Handled. True when the surface should skip its own handling.</summary>
        internal bool OnMouse(MouseEventArgs m, int kind)
        {
            var dx = new DXMouseEventArgs(m.Button, m.Clicks, m.X, m.Y, m.Delta);
            RaiseMouse(kind, dx);
            var hi = CalcHitInfo(m.Location);
            if (kind == 1 || dx.Handled) { downItem = null; return dx.Handled; }
            if (kind == 2)
            {
                if (downItem != null && hi.InRowCell && same.Equals(ItemAt(hi.RowHandle), downItem) && hi.Column == FocusedColumn && m.Button == MouseButtons.Left)
                {
                    ShowEditor();
                    if (ActiveEditor is CheckEdit ce) ce.Checked = !ce.Checked;
                }
                downItem = null;
                return false;
            }
            if (!hi.InRow) { CloseEditor(); return hi.HitTest != GridHitTest.Column; }
            int old = FocusedRowHandle;
            if (!SetFocus(hi.RowHandle)) return true;
            if (hi.Column != null) FocusedColumn = hi.Column;
            var keys = Control.ModifierKeys;
            if ((keys & Keys.Control) != 0) Select(() => { var o = ItemAt(hi.RowHandle); if (!selection.Remove(o)) selection.Add(o); });
            else if ((keys & Keys.Shift) != 0 && old != GridControl.InvalidRowHandle) Select(() =>
            {
                selection.Clear();
                int a = DisplayIndex(old), b = DisplayIndex(hi.RowHandle);
                for (int i = Math.Min(a, b); i <= Math.Max(a, b); i++) selection.Add(ItemAt(HandleAt(i)));
            });
            else if (m.Button == MouseButtons.Left || !IsSelected(hi.RowHandle)) Select(() => { selection.Clear(); selection.Add(ItemAt(hi.RowHandle)); });
            downItem = focusItem;
            return true;
        }

        internal bool OnKey(KeyEventArgs e)
        {
            RaiseKeyDown(e);
            if (e.Handled) return true;
            int i = DisplayIndex(FocusedRowHandle), n = rows.Count + (newItem != null ? 1 : 0), page = Math.Max(Dgv.DisplayedRowCount(false) - 1, 1);
            switch (e.KeyCode)
            {
                case Keys.Up: i--; break;
                case Keys.Down: i++; break;
                case Keys.PageUp: i -= page; break;
                case Keys.PageDown: i += page; break;
                case Keys.Home: i = 0; break;
                case Keys.End: i = n - 1; break;
                case Keys.Enter: case Keys.F2: ShowEditor(); return true;
                default: return false;
            }
            int h = HandleAt(Math.Min(Math.Max(i, 0), n - 1));
            if (h != GridControl.InvalidRowHandle && SetFocus(h) && !e.Shift) Select(() => { selection.Clear(); selection.Add(focusItem); });
            return true;
        }

        // ---- hit test and painting

        /// <summary>What is under <paramref name="pt"/> (GridControl client coordinates).</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = NewHitInfo();
            hi.HitPoint = pt;
            var d = Dgv;
            var t = d.HitTest(pt.X, pt.Y);
            if (t.Type == DataGridViewHitTestType.ColumnHeader)
            {
                hi.HitTest = pt.Y < BandLevels * HeaderUnit ? GridHitTest.Band : GridHitTest.Column;
                if (hi.HitTest == GridHitTest.Column) hi.Column = Shown[t.ColumnIndex];
            }
            else if (t.Type == DataGridViewHitTestType.TopLeftHeader) hi.HitTest = GridHitTest.ColumnButton;
            else if (t.Type == DataGridViewHitTestType.Cell || t.Type == DataGridViewHitTestType.RowHeader)
            {
                hi.InRow = true;
                hi.RowHandle = HandleAt(t.RowIndex);
                hi.InRowCell = t.Type == DataGridViewHitTestType.Cell;
                hi.HitTest = hi.InRowCell ? GridHitTest.RowCell : GridHitTest.Row;
                if (hi.InRowCell) hi.Column = Shown[t.ColumnIndex];
            }
            else if (pt.Y >= d.ColumnHeadersHeight && d.ClientRectangle.Contains(pt)) hi.HitTest = GridHitTest.EmptyRow;
            return hi;
        }

        internal virtual GridHitInfo NewHitInfo() => new GridHitInfo();

        internal void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            var g = e.Graphics;
            var r = e.CellBounds;
            if (e.RowIndex < 0)
            {
                if (e.ColumnIndex < 0 || BandLevels == 0) return;
                e.PaintBackground(r, false);
                var top = BandLevels * HeaderUnit;
                TextRenderer.DrawText(g, Dgv.Columns[e.ColumnIndex].HeaderText, Dgv.ColumnHeadersDefaultCellStyle.Font ?? Dgv.Font,
                    new Rectangle(r.X, r.Y + top, r.Width, r.Height - top), SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                e.Handled = true;
                return;
            }
            int h = HandleAt(e.RowIndex);
            e.Handled = true;
            if (e.ColumnIndex < 0)
            {
                e.PaintBackground(r, false);
                if (h == FocusedRowHandle)
                    TextRenderer.DrawText(g, h == GridControl.NewItemRowHandle ? "*" : "\u25B6", Dgv.Font, r, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }
            var c = Shown[e.ColumnIndex];
            var item = ItemAt(h);
            object v = item == null || c.Field == null ? null : c.Field.GetValue(item);
            if (v == null) v = DBNull.Value;
            var a = new AppearanceObject { BackColor = SystemColors.Window, ForeColor = SystemColors.WindowText, Font = Dgv.Font };
            var ap = Appearances;
            a.Merge(ap.Row);
            if (e.RowIndex % 2 == 0 ? OptionsView.EnableAppearanceEvenRow : OptionsView.EnableAppearanceOddRow)
                a.Merge(e.RowIndex % 2 == 0 ? ap.EvenRow : ap.OddRow);
            a.Merge(c.AppearanceCell);
            if (IsSelected(h) || h == FocusedRowHandle)
            {
                a.BackColor = SystemColors.Highlight;
                a.ForeColor = SystemColors.HighlightText;
                a.BackColor2 = Color.Empty;
                a.Merge(h == FocusedRowHandle ? ap.FocusedRow : ap.SelectedRow);
            }
            var ce = new RowCellCustomDrawEventArgs(a, v, c, c.DisplayText(v), h);
            CustomDrawCell?.Invoke(this, ce);
            a.FillBackground(g, r);
            if (!ce.Handled) c.Item.PaintValue(g, r, v, ce.DisplayText, a);
            g.DrawLine(SystemPens.ControlLight, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            g.DrawLine(SystemPens.ControlLight, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
        }

        internal virtual void PaintBands(Graphics g) { }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
    public class InitNewRowEventArgs : EventArgs
    {
        internal InitNewRowEventArgs(int h) { RowHandle = h; }
        public int RowHandle { get; }
    }

    public class IndicatorObjectInfoArgs { public int ImageIndex { get; set; } }
    /// <summary>
    /// Draws nothing in this stub, unlike the DevExpress painter, which draws the row indicator.
    /// </summary>
    public class IndicatorObjectPainter { public void DrawObject(IndicatorObjectInfoArgs info) { } }
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public IndicatorObjectPainter Painter { get; }
        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, RowCell, Row, EmptyRow, ColumnButton, Band }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public GridColumn Column { get; internal set; }
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public Point HitPoint { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public class BandedGridViewAppearances : GridViewAppearances
    {
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject BandPanelBackground { get; } = new AppearanceObject();
    }

    public class GridBandCollection : List<GridBand> { }
    public class BandedGridColumnCollection : List<BandedGridColumn> { }

    public class GridBand : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        /// <summary>
        /// This stub ignores RowCount and Width: a band's columns sit side by side in one row, and
        /// its width is the sum of theirs. In DevExpress, RowCount stacks the band's columns in
        /// several rows.
        /// </summary>
        public int RowCount { get; set; } = 1;
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public BandedGridColumnCollection Columns { get; } = new BandedGridColumnCollection();
        public GridBandCollection Children { get; } = new GridBandCollection();

        internal IEnumerable<BandedGridColumn> Shown => Columns.Where(c => c.Visible).Concat(Children.SelectMany(b => b.Shown));
        internal int Levels => 1 + (Children.Count == 0 ? 0 : Children.Max(b => b.Levels));
    }

    /// <summary>
    /// This stub ignores AutoFillDown. In DevExpress it stretches a column down to fill empty rows
    /// below it in its band.
    /// </summary>
    public class BandedGridColumn : GridColumn { public bool AutoFillDown { get; set; } }

    /// <summary>Shows the visible columns of its bands, band by band, under a header row per band level.</summary>
    public class BandedGridView : GridView
    {
        public new BandedGridViewAppearances Appearance { get; } = new BandedGridViewAppearances();
        internal override GridViewAppearances Appearances => Appearance;
        public GridBandCollection Bands { get; } = new GridBandCollection();
        public new BandedGridHitInfo CalcHitInfo(Point pt) => (BandedGridHitInfo)base.CalcHitInfo(pt);

        internal override GridHitInfo NewHitInfo() => new BandedGridHitInfo();
        internal override List<GridColumn> ShownColumns() => Bands.SelectMany(b => b.Shown).Cast<GridColumn>().ToList();
        internal override int BandLevels => Bands.Count == 0 ? 0 : Bands.Max(b => b.Levels);
        internal override void PaintBands(Graphics g) => PaintBands(g, Bands, 0);

        void PaintBands(Graphics g, GridBandCollection bands, int level)
        {
            var d = GridControl.Dgv;
            int u = HeaderUnit;
            foreach (var b in bands)
            {
                var r = Rectangle.Empty;
                foreach (var c in b.Shown)
                {
                    int i = Shown.IndexOf(c);
                    var cr = i < 0 ? Rectangle.Empty : d.GetColumnDisplayRectangle(i, false);
                    if (!cr.IsEmpty) r = r.IsEmpty ? cr : Rectangle.Union(r, cr);
                }
                if (!r.IsEmpty)
                {
                    r = new Rectangle(r.X, level * u, r.Width, (b.Children.Count == 0 ? BandLevels - level : 1) * u);
                    var a = new AppearanceObject { BackColor = SystemColors.Control, ForeColor = SystemColors.ControlText, Font = d.Font };
                    a.Merge(Appearance.BandPanel);
                    a.Merge(b.AppearanceHeader);
                    a.TextOptions.HAlignment = HorzAlignment.Center;
                    a.FillBackground(g, r);
                    g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                    a.DrawText(g, b.Caption, r);
                }
                PaintBands(g, b.Children, level + 1);
            }
        }
    }

    /// <summary>
    /// In this stub, this behaves exactly as BandedGridView. In DevExpress, an advanced banded view
    /// places each column by its own row and position inside the band.
    /// </summary>
    public class AdvBandedGridView : BandedGridView { }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public enum BandedGridHitTest { None, Column, RowCell, Row, EmptyRow, ColumnButton, Band }

    public class BandedGridHitInfo : DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo
    {
        public new BandedGridHitTest HitTest => (BandedGridHitTest)base.HitTest;
    }
}
