/*
 * Shows one belt pack's configuration, read-only, from a shared dataset: two binding sources
 * filter it down to that belt pack's main row and its non-empty label rows. The main row feeds the
 * designer-built grid and the window title, while each non-blank label gets its own unbound row
 * under the labels category. ListChanged handlers on both binding sources re-run the title and
 * label updates whenever the data changes. The firmware version passed in can hide a row after
 * setup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace UV_1G
{
    public partial class BeltPackViewConfigDataDlg : Form
    {
        /// <summary>
        /// Key used both in the binding-source filters and in the FindById lookup for the title.
        /// </summary>
        int m_id;
        beltPackProgrammingResults m_resultDataSet;
        /// <summary>
        /// Label grid rows, reused by position on later passes; rows are only ever added, never
        /// removed.
        /// </summary>
        List<DevExpress.XtraVerticalGrid.Rows.EditorRow> m_labelEntries;
        /// <summary>
        /// Next caption number; it only advances when a new row is created, so captions run 1, 2, 3
        /// in creation order.
        /// </summary>
        int m_labelIndex = 1;
        Version m_version;

        public BeltPackViewConfigDataDlg( int id, beltPackProgrammingResults result, Version version)
        {
            m_id = id;
            m_resultDataSet = result;
            m_version = version;
            // Must run before the binding sources are touched, because InitializeComponent creates
            // them.
            InitializeComponent();
            m_labelEntries = new List<DevExpress.XtraVerticalGrid.Rows.EditorRow>();
           
            // point grid to row in table for this belt pack id only
            beltPackProgrammingResultsBindingSource.DataSource = result;
            // For id 5 this gives "Id = 5", so the grid shows only that belt pack's record.
            beltPackProgrammingResultsBindingSource.Filter = String.Format("Id = {0}", id);

            // point label table to this Id
            bindingSourceLabelTable.DataSource = result;
            bindingSourceLabelTable.Filter = String.Format("BeltPackId = {0} AND Label is not NULL", id);

            UpdateTitleText();
            // True forces every label to be written on this first build.
            AddLabelsToVGrid(true);

            ConfigureBasedOnVersion(m_version);
        }
        private void ConfigureBasedOnVersion(Version version)
        {
            if (version != null)
            {
                // Hides the row for 1005 with build 3 or later, or for any MajorMinorVersion above
                // 1005; 1005 build 2 keeps it visible.
                if ( version.MajorMinorVersion > 1005 || ( version.MajorMinorVersion == 1005 && version.BuildVersion > 2))
                {
                    vGridControl1.Rows["ambientMicGain"].Visible = false;
                }
            }
        }

        private void AddLabelsToVGrid( bool processExisting )
        {
            bindingSourceLabelTable.Filter = String.Format("BeltPackId = {0} AND Label is not NULL", m_id);
            if ( bindingSourceLabelTable.Count > 0 )
            {
                DevExpress.XtraVerticalGrid.Rows.EditorRow row;
                int entry = 0;
                for ( int i = 0; i < bindingSourceLabelTable.Count; i++)
                {
                    beltPackProgrammingResults.BeltPackLabelTableRow label = (beltPackProgrammingResults.BeltPackLabelTableRow)((DataRowView)bindingSourceLabelTable[i]).Row;
                    // Whitespace-only labels are skipped and do not consume an entry, so the grid
                    // position can differ from the table index.
                    if (!label.IsLabelNull() && label.Label.Trim().Length > 0)
                    {
                        if (entry < m_labelEntries.Count)
                        {
                            row = m_labelEntries[entry];
                        }
                        else
                        {
                            row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
                            row.Name = "Label" + entry.ToString();
                            row.Properties.Caption = m_labelIndex.ToString();
                            m_labelIndex++;
                            m_labelEntries.Add(row);
                            row.OptionsRow.AllowFocus = false;
                            categoryLabels.ChildRows.Add(row);
                            row.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        }
                        entry++;
                        // Quotes are doubled so the label becomes a string literal in the
                        // expression: It's becomes 'It''s'.
                        string expression = String.Format("'{0}'", label.Label.Replace("'", "''"));
                        // On the first pass every label is written; on later ListChanged passes
                        // only labels that were added or edited, or whose grid row shows other
                        // text, are rewritten.
                        if ( processExisting || label.RowState == DataRowState.Added || label.RowState == DataRowState.Modified
                            || row.Properties.UnboundExpression != expression)
                        {
                            row.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
                            row.Properties.UnboundExpression = expression;
                            row.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
                            // Resets the row state to Unchanged in the shared dataset, so later
                            // passes skip it unless it is edited again.
                            label.AcceptChanges();
                            Console.WriteLine("Row = {0}", label.Label);
                        }
                    }
                        
                }
            }
        }

        private void vGridControl1_Click(object sender, EventArgs e)
        {

        }

        private void btnExpand_Click(object sender, EventArgs e)
        {
            vGridControl1.ExpandAllRows();
        }

        private void btnCollaspe_Click(object sender, EventArgs e)
        {
            vGridControl1.CollapseAllRows();
        }

        private void bindingSourceLabelTable_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Passes false so that only added, modified or mismatched labels are rewritten.
            AddLabelsToVGrid(false);
        }

        private void beltPackProgrammingResultsBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            UpdateTitleText();
        }

        private void UpdateTitleText()
        {
            // If no row exists, or its BeltPackId is null, the title keeps its current text.
            beltPackProgrammingResults.BeltPackTableRow row = m_resultDataSet.BeltPackTable.FindById(m_id);
            if (row != null)
            {
                if (!row.IsBeltPackIdNull())
                {
                    this.Text = String.Format("Belt Pack Configuration ( {0} )", row.BeltPackId);
                }

            }
        }

        private void BeltPackViewConfigDataDlg_Load(object sender, EventArgs e)
        {

        }
    }
}
