/*
 * Shows one base station's settings from a SystemStatusDataSet in a vertical grid bound through
 * bindingSourceBaseStation, with buttons that expand or collapse every row. A 50 ms timer polls
 * the data set. When the data set has pending changes, the timer accepts them and shows or hides
 * each transmitter and receiver frequency row depending on whether that unit is installed and has
 * a frequency. Expanding a category row also expands its direct children. Closing the form stops
 * the timer.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using System.Drawing.Design;

namespace UV_1G {
    public partial class BaseStationViewConfigDlg : Form {
        public BaseStationViewConfigDlg()
        {
            
            InitializeComponent();
            // The timer starts right away. Until the DataSet setter runs, ticks read the data set
            // that InitializeComponent created.
            m_timer = new Timer();
            m_timer.Tick += new EventHandler(m_timer_Tick);
            m_timer.Interval = 50;
            m_timer.Start();

        }

        void m_timer_Tick(object sender, EventArgs e)
        {
            // Indexing row 0 requires BaseStationTable to hold at least one row on every tick.
            SystemStatusDataSet.BaseStationTableRow row = systemStatusDataSet.BaseStationTable[0];
            //restart the timer
            m_timer.Start();
            //if something in the data set has changed, accept it
            if (systemStatusDataSet.HasChanges() == true)
            {
                // AcceptChanges clears HasChanges, so the visibility checks below run once per
                // batch of edits rather than every 50 ms.
                systemStatusDataSet.AcceptChanges();
                //update the views when the user changes the binding source directly

               
                if (row.IsTxFrequencyMHz1Null() || row.TxInstalled1 == false)
                {
                    // The null test comes first and || short-circuits, so TxInstalled1 is read
                    // only when the frequency has a value. The row shows only when both conditions
                    // allow it.
                    rowTxFrequencyMHz1.Visible = false;
                   
                }
                else
                {
                    rowTxFrequencyMHz1.Visible = true;
                }

                if (row.IsTxFrequencyMHz2Null() || row.TxInstalled2 == false)
                {
                    rowTxFrequencyMHz2.Visible = false;

                }
                else
                {
                    rowTxFrequencyMHz2.Visible = true;
                }

                // The six receiver rows follow the same rule as the transmitters: the row is
                // hidden when the frequency is null or the matching RxInstalled flag is false.
                if (row.IsRxFrequencyMHz1Null() || row.RxInstalled1 == false)
                {
                    rowRxFrequencyMHz1.Visible = false;

                }
                else
                {
                    rowRxFrequencyMHz1.Visible = true;
                }

                if (row.IsRxFrequencyMHz2Null() || row.RxInstalled2 == false)
                {
                    rowRxFrequencyMHz2.Visible = false;

                }
                else
                {
                    rowRxFrequencyMHz2.Visible = true;
                }

                if (row.IsRxFrequencyMHz3Null() || row.RxInstalled3 == false)
                {
                    rowRxFrequencyMHz3.Visible = false;

                }
                else
                {
                    rowRxFrequencyMHz3.Visible = true;
                }

                if (row.IsRxFrequencyMHz4Null() || row.RxInstalled4 == false)
                {
                    rowRxFrequencyMHz4.Visible = false;

                }
                else
                {
                    rowRxFrequencyMHz4.Visible = true;
                }

                if (row.IsRxFrequencyMHz5Null() || row.RxInstalled5 == false)
                {
                    rowRxFrequencyMHz5.Visible = false;

                }
                else
                {
                    rowRxFrequencyMHz5.Visible = true;
                }

                if (row.IsRxFrequencyMHz6Null() || row.RxInstalled6 == false)
                {
                    rowRxFrequencyMHz6.Visible = false;

                }
                else
                {
                    rowRxFrequencyMHz6.Visible = true;
                }

               
        
            }

            


        }

        public SystemStatusDataSet DataSet
        {
            set {
                // Replacing the field also points the timer's polling at the new data set, not
                // only the grid.
                systemStatusDataSet = value;
                bindingSourceBaseStation.DataSource = value;
                vGridControl1.ExpandAllRows();
            }
        }


        /// <summary>
        /// Writes display text into column 1 of a tree-list node. Null data writes an empty string.
        /// With no lookup table, data.ToString() is written. Int data indexes the table, so 1 with
        /// m_yesNoLabel gives "Yes". Decimal data uses lookupTable[0] as a format string, so
        /// m_freqFormat turns 450.5 into "450.500". Any other type leaves the node unchanged.
        /// </summary>
        private void UpdateTreeItem(TreeListNode node, object data, string[] lookupTable)
        {
            if (data != null)
            {
                if (lookupTable == null)
                {
                    node.SetValue(1, data.ToString());
                }
                else
                {
                    if (data.GetType() == typeof(int))
                    {
                        node.SetValue(1, lookupTable[(int)data]);
                    }
                    else if (data.GetType() == typeof(decimal))
                    {
                        node.SetValue(1, ((decimal)data).ToString(lookupTable[0]));
                    }
                }
            }
            else
            {
                node.SetValue(1, "");
            }
        }

        private void btnExpand_Click(object sender, EventArgs e)
        {
            vGridControl1.ExpandAllRows();
        }

        private void btnCollaspe_Click(object sender, EventArgs e)
        {
            vGridControl1.CollapseAllRows();
        }

        private void BaseStationViewConfigDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops polling so no tick reads the data set after the dialog closes.
            m_timer.Stop();
        }

        //used for settting all the child nodes to expanded
        private void vGridControl1_RowChanged(object sender, RowChangedEventArgs e)
        {
            // The exact GetType comparison limits this to CategoryRow itself. For example,
            // expanding Transmitters also expands the Tx 1 and Tx 2 frequency rows, which reveals
            // their Power and Enabled rows. Collapsing a category leaves its children's state
            // untouched.
            if( e.ChangeType == RowChangeTypeEnum.ExpandedChange
                && e.Row.GetType() == typeof(CategoryRow))
            {
                CategoryRow row = (CategoryRow)e.Row;
                if (row.Expanded == true)
                {
                    if (row.HasChildren)
                    {
                        for (int i = 0; i < row.ChildRows.Count; i++)
                        {
                            row.ChildRows[i].Expanded = true;
                        }
                    }
                }

            }
        }

       
    }
}
