// Stand-in for DevExpress WinForms: the vertical grid (DevExpress.XtraVerticalGrid), written from the project's
// callers, with only the members they use. An owner-drawn WinForms control: one row per line, a caption
// cell and one value cell, category rows as headers that expand and collapse, values edited in place with
// the row's repository item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.ViewInfo;

namespace DevExpress.XtraVerticalGrid
{
    public enum RowChangeTypeEnum { Focus, ExpandedChange }

    public class VGridAppearanceCollection
    {
        public AppearanceObject BandBorder { get; } = new AppearanceObject();
        public AppearanceObject Category { get; } = new AppearanceObject();
        public AppearanceObject CategoryExpandButton { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject ExpandButton { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRecord { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject RecordValue { get; } = new AppearanceObject();
        public AppearanceObject RowHeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public class VGridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ResizeHeaderPanel { get; set; }
        public bool ResizeRowHeaders { get; set; }
        public bool ResizeRowValues { get; set; }
        public bool UseTabKey { get; set; } = true;
    }

    public class VGridOptionsView
    {
        public bool FixRowHeaderPanelWidth { get; set; }
        public bool ShowButtons { get; set; } = true;
    }

    /// <summary>The grid's top-level rows; the name indexer searches the whole row tree.</summary>
    public class VGridRows : VGridRowsCollection
    {
        internal VGridRows(VGridControl grid) : base(null, grid) { }

        public BaseRow this[string name]
        {
            get
            {
                foreach (BaseRow row in VGridControl.AllRows(this))
                    if (row.Name == name) return row;
                return null;
            }
        }
    }

    public class VGridViewInfo
    {
        public RowViewInfoReadOnlyCollection RowsViewInfo { get; internal set; } = new RowViewInfoReadOnlyCollection(new List<BaseRowViewInfo>());
    }

    public class VGridHitInfo
    {
        internal VGridHitInfo(BaseRow row) { Row = row; }
        public BaseRow Row { get; }
    }

    public class VGridControl : Control, ISupportInitialize
    {
        const int Indent = 14;
        readonly VScrollBar scroll = new VScrollBar { Dock = DockStyle.Right, Visible = false };
        readonly ToolTip toolTip = new ToolTip();
        readonly RepositoryItemTextEdit defaultEdit = new RepositoryItemTextEdit();
        List<Line> lines = new List<Line>();
        bool layoutValid;
        object dataSource;
        IBindingList boundList;
        BaseRow focusedRow, editRow;
        BaseEdit editor;
        int recordWidth, rowHeaderWidth = 100;

        /// <summary>A row as laid out: its tree depth and its top in content coordinates.</summary>
        class Line { public BaseRow Row; public int Level, Top, Height; }

        public VGridControl()
        {
            Rows = new VGridRows(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            Controls.Add(scroll);
            scroll.ValueChanged += delegate { CloseEditor(); Invalidate(); };
        }

        /// <summary>
        /// BeginInit does nothing in this stub, so every row or property change lays the rows out
        /// again at once. DevExpress holds off layout from BeginInit until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { LayoutRows(); }

        public VGridAppearanceCollection Appearance { get; } = new VGridAppearanceCollection();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public VGridRows Rows { get; }
        public VGridViewInfo ViewInfo { get; } = new VGridViewInfo();
        public BaseRow FocusedRow { get { return focusedRow; } }
        public BaseEdit ActiveEditor { get { return editor; } }

        public int RecordWidth { get { return recordWidth; } set { recordWidth = value; LayoutRows(); } }
        public int RowHeaderWidth { get { return rowHeaderWidth; } set { rowHeaderWidth = value; LayoutRows(); } }

        public event RowChangingEventHandler RowChanging;
        public event RowChangedEventHandler RowChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomDrawRowValueCellEventHandler CustomDrawRowValueCell;

        /// <summary>A BindingSource (its current record is shown) or a list source such as a DataTable (its first record).</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                dataSource = value;
                boundList = List as IBindingList;
                if (boundList != null) boundList.ListChanged += OnListChanged;
                Invalidate();
            }
        }

        IList List { get { return dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList; } }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (!InvokeRequired) Invalidate();
            else if (IsHandleCreated) BeginInvoke((MethodInvoker)Invalidate);
        }

        /// <summary>The record the bound rows show, or null when there is none.</summary>
        internal object Record
        {
            get
            {
                IList list = List;
                if (list == null || list.Count == 0) return null;
                BindingSource bs = dataSource as BindingSource;
                return bs != null ? bs.Current : list[0];
            }
        }

        internal PropertyDescriptor Field(string name)
        {
            IList list = List;
            if (list == null || string.IsNullOrEmpty(name)) return null;
            return ListBindingHelper.GetListItemProperties(list).Find(name, true);
        }

        internal static IEnumerable<BaseRow> AllRows(VGridRowsCollection rows)
        {
            for (int i = 0; i < rows.Count; i++)
            {
                yield return rows[i];
                foreach (BaseRow child in AllRows(rows[i].ChildRows)) yield return child;
            }
        }

        public void ExpandAllRows() { SetExpanded(true); }
        public void CollapseAllRows() { SetExpanded(false); }

        void SetExpanded(bool expanded)
        {
            foreach (BaseRow row in new List<BaseRow>(AllRows(Rows)))
                if (row.HasChildren) row.Expanded = expanded;
        }

        internal void OnExpandedChanged(BaseRow row)
        {
            LayoutRows();
            RowChanged?.Invoke(this, new RowChangedEventArgs(row, RowChangeTypeEnum.ExpandedChange));
        }

        internal void LayoutRows()
        {
            layoutValid = false;
            if (editor != null && (editRow.Grid != this || !IsShown(editRow))) CloseEditor();
            Invalidate();
        }

        static bool IsShown(BaseRow row)
        {
            for (; row != null; row = row.ParentRow)
                if (!row.Visible || (row.ParentRow != null && !row.ParentRow.Expanded)) return false;
            return true;
        }

        List<Line> Lines
        {
            get
            {
                if (layoutValid) return lines;
                lines = new List<Line>();
                int top = 0;
                AddLines(Rows, 0, ref top);
                int view = ClientSize.Height;
                scroll.Visible = top > view;
                scroll.Maximum = Math.Max(0, top);
                scroll.LargeChange = Math.Max(1, view);
                scroll.SmallChange = Font.Height + 6;
                if (scroll.Value > Math.Max(0, top - view)) scroll.Value = Math.Max(0, top - view);
                layoutValid = true;
                return lines;
            }
        }

        void AddLines(VGridRowsCollection rows, int level, ref int top)
        {
            for (int i = 0; i < rows.Count; i++)
            {
                BaseRow row = rows[i];
                if (!row.Visible) continue;
                Font font = RowFont(row);
                int height = Math.Max(row.Height, font.Height + 6);
                lines.Add(new Line { Row = row, Level = level, Top = top, Height = height });
                top += height;
                if (row.Expanded) AddLines(row.ChildRows, level + 1, ref top);
            }
        }

        Font RowFont(BaseRow row)
        {
            if (row.Appearance.Font != null) return row.Appearance.Font;
            if (row is CategoryRow) return Appearance.Category.Font ?? new Font(Font, FontStyle.Bold);
            return Font;
        }

        int Width0 { get { return ClientSize.Width - (scroll.Visible ? scroll.Width : 0); } }

        Rectangle LineBounds(Line line) { return new Rectangle(0, line.Top - scroll.Value, Width0, line.Height); }

        Rectangle ValueBounds(Line line)
        {
            Rectangle r = LineBounds(line);
            int w = recordWidth > 0 ? recordWidth : r.Width - rowHeaderWidth;
            return new Rectangle(rowHeaderWidth, r.Top, Math.Max(0, Math.Min(w, r.Width - rowHeaderWidth)), r.Height);
        }

        Line LineAt(Point p)
        {
            if (p.X < 0 || p.X >= Width0) return null;
            foreach (Line line in Lines)
                if (LineBounds(line).Contains(p)) return line;
            return null;
        }

        Line LineOf(BaseRow row)
        {
            foreach (Line line in Lines)
                if (line.Row == row) return line;
            return null;
        }

        /// <summary>The row under a point in client coordinates, or a hit info with no row.</summary>
        public VGridHitInfo CalcHitInfo(Point pt)
        {
            Line line = LineAt(pt);
            return new VGridHitInfo(line == null ? null : line.Row);
        }

        static Color Pick(Color color, Color fallback) { return color.IsEmpty || color == Color.Transparent ? fallback : color; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            List<BaseRowViewInfo> infos = new List<BaseRowViewInfo>();
            List<Line> shown = Lines;
            foreach (Line line in shown)
                if (line.Row is EditorRow)
                    infos.Add(new BaseRowViewInfo(line.Row, new RowValueInfo(new BaseEditViewInfo())));
            ViewInfo.RowsViewInfo = new RowViewInfoReadOnlyCollection(infos);

            Color grid = Pick(Appearance.HorzLine.BackColor, SystemColors.ControlDark);
            int n = 0;
            foreach (Line line in shown)
            {
                Rectangle r = LineBounds(line);
                if (r.Bottom < e.ClipRectangle.Top || r.Top > e.ClipRectangle.Bottom) { if (line.Row is EditorRow) n++; continue; }
                BaseRow row = line.Row;
                Font font = RowFont(row);
                int x = line.Level * Indent;
                Rectangle glyph = new Rectangle(x + 2, r.Top + (r.Height - 9) / 2, 9, 9);
                if (row is CategoryRow)
                {
                    using (Brush b = new SolidBrush(Pick(Appearance.Category.BackColor, SystemColors.Control)))
                        g.FillRectangle(b, r);
                    TextRenderer.DrawText(g, row.Properties.Caption, font, new Rectangle(x + Indent + 2, r.Top, r.Width - x - Indent - 2, r.Height),
                        Pick(Appearance.Category.ForeColor, SystemColors.ControlText), TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                }
                else
                {
                    bool focused = row == focusedRow;
                    AppearanceObject head = focused ? Appearance.FocusedRow : Appearance.RowHeaderPanel;
                    Rectangle header = new Rectangle(0, r.Top, rowHeaderWidth, r.Height);
                    using (Brush b = new SolidBrush(Pick(head.BackColor, focused ? SystemColors.Highlight : SystemColors.Control)))
                        g.FillRectangle(b, header);
                    TextRenderer.DrawText(g, row.Properties.Caption, font, new Rectangle(x + Indent + 2, r.Top, rowHeaderWidth - x - Indent - 2, r.Height),
                        Pick(head.ForeColor, focused ? SystemColors.HighlightText : SystemColors.ControlText), TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                    PaintValue(g, line, infos[n++], font);
                    using (Pen p = new Pen(grid))
                        g.DrawLine(p, rowHeaderWidth - 1, r.Top, rowHeaderWidth - 1, r.Bottom);
                }
                if (row.HasChildren && OptionsView.ShowButtons)
                {
                    g.FillRectangle(SystemBrushes.Window, glyph);
                    g.DrawRectangle(SystemPens.ControlDarkDark, glyph);
                    int cy = glyph.Top + 4;
                    g.DrawLine(SystemPens.ControlText, glyph.Left + 2, cy, glyph.Right - 2, cy);
                    if (!row.Expanded) g.DrawLine(SystemPens.ControlText, glyph.Left + 4, glyph.Top + 2, glyph.Left + 4, glyph.Bottom - 2);
                }
                using (Pen p = new Pen(grid))
                    g.DrawLine(p, 0, r.Bottom - 1, r.Right, r.Bottom - 1);
            }
            if (BorderStyle != DevExpress.XtraEditors.Controls.BorderStyles.NoBorder)
                ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        void PaintValue(Graphics g, Line line, BaseRowViewInfo info, Font font)
        {
            BaseRow row = line.Row;
            Rectangle cell = ValueBounds(line);
            AppearanceObject a = new AppearanceObject { BackColor = BackColor, ForeColor = ForeColor, Font = font };
            a.Merge(Appearance.RecordValue);
            a.Merge(row.Appearance);
            a.FillBackground(g, cell);
            object value = row.Properties.Value;
            CustomDrawRowValueCellEventArgs args = new CustomDrawRowValueCellEventArgs(row, g, row.Properties.DisplayText(value));
            CustomDrawRowValueCell?.Invoke(this, args);
            (row.Properties.RowEdit ?? defaultEdit).PaintValue(g, cell, value, args.CellText, a);
            BaseEditViewInfo view = info.ValuesInfo[0].EditorViewInfo;
            if (view.ShowErrorIcon && view.ErrorIcon != null)
                g.DrawImage(view.ErrorIcon, cell.Right - view.ErrorIcon.Width - 2, cell.Top + (cell.Height - view.ErrorIcon.Height) / 2);
        }

        protected override void OnResize(EventArgs e)
        {
            layoutValid = false;
            if (editor != null) CloseEditor();
            base.OnResize(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            Line line = LineAt(e.Location);
            if (line == null || e.Button != MouseButtons.Left) return;
            BaseRow row = line.Row;
            int x = line.Level * Indent;
            if (row.HasChildren && OptionsView.ShowButtons && e.X >= x && e.X < x + Indent + 2)
            {
                row.Expanded = !row.Expanded;
                return;
            }
            if (FocusRow(row) && ValueBounds(line).Contains(e.Location)) ShowEditor();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            Line line = LineAt(e.Location);
            if (line != null && line.Row.HasChildren && e.X < rowHeaderWidth) line.Row.Expanded = !line.Row.Expanded;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (scroll.Visible)
                scroll.Value = Math.Max(0, Math.Min(scroll.Maximum - scroll.LargeChange + 1, scroll.Value - Math.Sign(e.Delta) * scroll.SmallChange * 3));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            string tip = null;
            Line line = LineAt(e.Location);
            if (line != null)
                foreach (BaseRowViewInfo info in ViewInfo.RowsViewInfo.Items)
                    if (info.Row == line.Row && info.ValuesInfo[0].EditorViewInfo.ShowErrorIcon && ValueBounds(line).Contains(e.Location))
                        tip = info.ValuesInfo[0].EditorViewInfo.ErrorIconText;
            if (toolTip.GetToolTip(this) != (tip ?? "")) toolTip.SetToolTip(this, tip);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            return key == Keys.Up || key == Keys.Down || key == Keys.Left || key == Keys.Right || (key == Keys.Tab && OptionsBehavior.UseTabKey) || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            HandleKey(e);
        }

        // Focus leaving the grid (Tab to the next control, a click elsewhere) posts and closes its editor.
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); CloseEditor(); }

        /// <summary>Arrow keys and Tab move the focus over the rows that accept it; Enter or F2 opens the editor.</summary>
        void HandleKey(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Tab:
                    if (e.KeyCode == Keys.Tab && !OptionsBehavior.UseTabKey) return;
                    CloseEditor();
                    Move(e.KeyCode == Keys.Up || (e.KeyCode == Keys.Tab && e.Shift) ? -1 : 1);
                    e.Handled = true;
                    break;
                case Keys.Left:
                case Keys.Right:
                    if (editor == null && focusedRow != null && focusedRow.HasChildren) focusedRow.Expanded = e.KeyCode == Keys.Right;
                    break;
                case Keys.Enter:
                case Keys.F2:
                    if (editor == null) ShowEditor(); else { CloseEditor(); Focus(); }
                    e.Handled = true;
                    break;
                case Keys.Escape:
                    if (editor != null) { HideEditor(); Focus(); e.Handled = true; }
                    break;
            }
        }

        void Move(int step)
        {
            List<Line> shown = Lines;
            int i = shown.IndexOf(LineOf(focusedRow));
            for (i += step; i >= 0 && i < shown.Count; i += step)
                if (FocusRow(shown[i].Row)) { ScrollTo(shown[i]); return; }
        }

        void ScrollTo(Line line)
        {
            int view = ClientSize.Height;
            if (line.Top < scroll.Value) scroll.Value = line.Top;
            else if (line.Top + line.Height > scroll.Value + view) scroll.Value = Math.Min(scroll.Maximum, line.Top + line.Height - view);
        }

        /// <summary>Moves the focus to a row unless the row or a RowChanging handler refuses it.</summary>
        bool FocusRow(BaseRow row)
        {
            if (row == focusedRow) return true;
            if (!row.OptionsRow.AllowFocus) return false;
            RowChangingEventArgs args = new RowChangingEventArgs(row, RowChangeTypeEnum.Focus);
            RowChanging?.Invoke(this, args);
            if (!args.CanChange) return false;
            CloseEditor();
            focusedRow = row;
            Invalidate();
            return true;
        }

        /// <summary>Opens the focused row's editor, made by its repository item, over its value cell.</summary>
        void ShowEditor()
        {
            Line line = LineOf(focusedRow);
            if (editor != null || line == null || !(focusedRow is EditorRow) || !OptionsBehavior.Editable || !Enabled) return;
            RepositoryItem item = focusedRow.Properties.RowEdit ?? defaultEdit;
            if (item.ReadOnly) return;
            BaseEdit edit = item.CreateInPlace();
            edit.Init(focusedRow.Properties.Value);
            edit.Bounds = ValueBounds(line);
            editRow = focusedRow;
            editor = edit;
            BaseRow row = focusedRow;
            edit.Properties.EditValueChanged += (s, e) => CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(row, ((BaseEdit)s).EditValue));
            edit.VisibleChanged += OnEditorVisibleChanged;
            edit.KeyDown += OnEditorKeyDown;
            Controls.Add(edit);
            edit.Focus();
        }

        // An editor hidden by the code (ice.Hide()) commits its value.
        void OnEditorVisibleChanged(object sender, EventArgs e)
        {
            if (sender == editor && !editor.Visible) BeginInvoke((MethodInvoker)delegate { if (sender == editor) CloseEditor(); });
        }

        // Up and Down stay with the editor (they spin a value or move in a list).
        void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Handled && e.KeyCode != Keys.Up && e.KeyCode != Keys.Down) HandleKey(e);
        }

        /// <summary>Writes a changed editor value to the row: to the record's field for a bound row, else into the row.</summary>
        public bool PostEditor()
        {
            if (editor == null || !editor.Modified) return true;
            try
            {
                editRow.Properties.Value = editor.EditValue;
                editor.Modified = false;
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException)
            {
                return false;
            }
            return true;
        }

        public void CloseEditor()
        {
            if (editor != null && PostEditor()) HideEditor();
        }

        /// <summary>Closes the editor without writing its value. The editor keeps its value and is disposed later,
        /// because this may run inside one of the editor's own events.</summary>
        public void HideEditor()
        {
            BaseEdit edit = editor;
            if (edit == null) return;
            bool hadFocus = edit.ContainsFocus;
            editor = null;
            edit.VisibleChanged -= OnEditorVisibleChanged;
            edit.KeyDown -= OnEditorKeyDown;
            edit.Visible = false;
            if (hadFocus) Focus();
            if (IsHandleCreated) BeginInvoke((MethodInvoker)delegate { Controls.Remove(edit); edit.Dispose(); });
            else { Controls.Remove(edit); edit.Dispose(); }
            Invalidate();
        }

        /// <summary>Ends the pending edit of the record the grid shows.</summary>
        public void UpdateFocusedRecord()
        {
            BindingSource bs = dataSource as BindingSource;
            if (bs != null) bs.EndEdit();
            else (Record as IEditableObject)?.EndEdit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class VGridRowsCollection
    {
        readonly List<BaseRow> rows = new List<BaseRow>();
        readonly BaseRow owner;
        readonly VGridControl grid;

        internal VGridRowsCollection(BaseRow owner, VGridControl grid) { this.owner = owner; this.grid = grid; }

        public int Count { get { return rows.Count; } }
        public BaseRow this[int index] { get { return rows[index]; } }

        public void Add(BaseRow row)
        {
            rows.Add(row);
            row.parent = owner;
            row.grid = grid;
            row.Changed();
        }

        public void AddRange(BaseRow[] rows)
        {
            foreach (BaseRow row in rows) Add(row);
        }
    }

    public class RowOptions { public bool AllowFocus { get; set; } = true; }

    /// <summary>A row's caption, field and value. A row whose FieldName names a field of the grid's data source is
    /// bound; otherwise it holds its own value, converted to its UnboundType.</summary>
    public class RowProperties
    {
        internal BaseRow row;
        object value = DBNull.Value;
        string caption, expression;

        public string Caption { get { return caption; } set { caption = value; row?.Changed(); } }
        public string FieldName { get; set; }
        public string ToolTip { get; set; }
        public RepositoryItem RowEdit { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public bool ShowUnboundExpressionMenu { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();

        /// <summary>Only a quoted string literal ('O''Neil') is understood; it becomes the row's value.</summary>
        public string UnboundExpression
        {
            get { return expression; }
            set
            {
                expression = value;
                // Only a quoted literal is taken. Any other expression is stored but never
                // evaluated in this stub, unlike DevExpress, which evaluates the expression for
                // each record.
                if (value != null && value.Length >= 2 && value[0] == '\'' && value[value.Length - 1] == '\'')
                    Value = value.Substring(1, value.Length - 2).Replace("''", "'");
            }
        }

        PropertyDescriptor Field(out object record)
        {
            VGridControl grid = row == null ? null : row.Grid;
            PropertyDescriptor field = grid == null ? null : grid.Field(FieldName);
            record = field == null ? null : grid.Record;
            return field;
        }

        public object Value
        {
            get
            {
                object record;
                PropertyDescriptor field = Field(out record);
                if (field == null) return value;
                return record == null ? DBNull.Value : field.GetValue(record);
            }
            set
            {
                object record;
                PropertyDescriptor field = Field(out record);
                if (field != null)
                {
                    if (record == null) return;
                    object v = Convert(value, field.PropertyType);
                    if (v == null && record is DataRowView) v = DBNull.Value;
                    if (v == DBNull.Value && !(record is DataRowView)) v = null;
                    field.SetValue(record, v);
                }
                else
                {
                    this.value = Convert(value ?? DBNull.Value, UnboundClrType);
                }
                row?.Changed();
            }
        }

        Type UnboundClrType
        {
            get
            {
                switch (UnboundType)
                {
                    case DevExpress.Data.UnboundColumnType.Integer: return typeof(int);
                    case DevExpress.Data.UnboundColumnType.Boolean: return typeof(bool);
                    case DevExpress.Data.UnboundColumnType.String: return typeof(string);
                    default: return null;
                }
            }
        }

        static object Convert(object v, Type type)
        {
            if (v == null || v == DBNull.Value || type == null || type == typeof(object)) return v;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsInstanceOfType(v)) return v;
            if (type.IsEnum) return Enum.ToObject(type, v);
            return System.Convert.ChangeType(v, type, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>The text a value cell shows: the value under Format where one is set, else the repository item's text.</summary>
        internal string DisplayText(object v)
        {
            if (Format.FormatType != FormatType.None && !(RowEdit is RepositoryItemImageComboBox)) return Format.Format(v);
            return RowEdit != null ? RowEdit.GetDisplayText(v) : Format.Format(v);
        }
    }

    public class MultiEditorRowProperties : RowProperties { }

    public class BaseRow : Component
    {
        internal BaseRow parent;
        internal VGridControl grid;
        bool visible = true, expanded = true;
        int height;

        public BaseRow()
        {
            ChildRows = new VGridRowsCollection(this, null);
            Properties.row = this;
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RowOptions OptionsRow { get; } = new RowOptions();
        public RowProperties Properties { get; } = new RowProperties();
        public VGridRowsCollection ChildRows { get; }
        public BaseRow ParentRow { get { return parent; } }
        public bool HasChildren { get { return ChildRows.Count > 0; } }

        internal VGridControl Grid { get { return parent != null ? parent.Grid : grid; } }

        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public int Height { get { return height; } set { height = value; Changed(); } }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                expanded = value;
                Grid?.OnExpandedChanged(this);
            }
        }

        internal void Changed() { Grid?.LayoutRows(); }
    }

    public class EditorRow : BaseRow { }
    public class CategoryRow : BaseRow { }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    using DevExpress.XtraVerticalGrid.Rows;

    public delegate void RowChangingEventHandler(object sender, RowChangingEventArgs e);
    public class RowChangingEventArgs : EventArgs
    {
        internal RowChangingEventArgs(BaseRow row, RowChangeTypeEnum type) { Row = row; ChangeType = type; }
        public BaseRow Row { get; }
        public RowChangeTypeEnum ChangeType { get; }
        public bool CanChange { get; set; } = true;
    }

    public delegate void RowChangedEventHandler(object sender, RowChangedEventArgs e);
    public class RowChangedEventArgs : EventArgs
    {
        internal RowChangedEventArgs(BaseRow row, RowChangeTypeEnum type) { Row = row; ChangeType = type; }
        public BaseRow Row { get; }
        public RowChangeTypeEnum ChangeType { get; }
    }

    public delegate void CustomDrawRowValueCellEventHandler(object sender, CustomDrawRowValueCellEventArgs e);
    /// <summary>Raised for each value cell painted (one record, cell 0); the grid then draws CellText.</summary>
    public class CustomDrawRowValueCellEventArgs : EventArgs
    {
        internal CustomDrawRowValueCellEventArgs(BaseRow row, Graphics graphics, string text) { Row = row; Graphics = graphics; CellText = text; }
        public BaseRow Row { get; }
        /// <summary>
        /// This is always 0 in this stub, unlike DevExpress, which gives the index of the record
        /// whose cell is being drawn.
        /// </summary>
        public int RecordIndex { get { return 0; } }
        /// <summary>
        /// This is always 0 in this stub, unlike DevExpress, where a multi-editor row gives the
        /// index of the cell being drawn within the row.
        /// </summary>
        public int CellIndex { get { return 0; } }
        public Graphics Graphics { get; }
        public string CellText { get; set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CellValueChangedEventArgs : EventArgs
    {
        internal CellValueChangedEventArgs(BaseRow row, object value) { Row = row; Value = value; }
        public BaseRow Row { get; }
        public object Value { get; }
    }
}

namespace DevExpress.XtraVerticalGrid.ViewInfo
{
    using DevExpress.XtraVerticalGrid.Rows;

    /// <summary>A value cell as last painted: record 0, cell 0, with a fresh editor view info for each paint.</summary>
    public class RowValueInfo
    {
        internal RowValueInfo(BaseEditViewInfo editorViewInfo) { EditorViewInfo = editorViewInfo; }
        /// <summary>
        /// RecordIndex and RowCellIndex are fixed at 0 in this stub, whereas DevExpress reports the
        /// record and cell this view info belongs to.
        /// </summary>
        public int RecordIndex { get { return 0; } }
        public int RowCellIndex { get { return 0; } }
        public BaseEditViewInfo EditorViewInfo { get; }
    }

    public class BaseRowViewInfo
    {
        internal BaseRowViewInfo(BaseRow row, RowValueInfo value) { Row = row; ValuesInfo = new List<RowValueInfo> { value }; }
        public BaseRow Row { get; }
        public List<RowValueInfo> ValuesInfo { get; }
    }

    public class RowViewInfoReadOnlyCollection
    {
        internal readonly List<BaseRowViewInfo> Items;
        internal RowViewInfoReadOnlyCollection(List<BaseRowViewInfo> items) { Items = items; }
        public int Count { get { return Items.Count; } }
        public BaseRowViewInfo this[int index] { get { return Items[index]; } }
    }
}
