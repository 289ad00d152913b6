/*
 * Lets the user queue belt packs from the configuration, order them and program them one at a
 * time, with outside code reporting device connections and programming results. The constructor
 * copies the live BeltPackTable rows into the local Table1 (Id, Selected, BeltId, Order,
 * Programmed). Two binding sources filter that one table on Programmed, so flipping the flag moves
 * a row from the left grid to the right grid and back. Callers feed in ConnectionStatus and
 * ProgrammComplete. ProgramPack raises ProgramBeltEvent with the next selected Id and a mask built
 * from the setting boxes. m_state, m_connected, m_type, m_beltProgrammed and m_autoProgram
 * together decide the Program button and the status text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace UV_1G
{
    public partial class BeltPackProgramDlg : Form
    {
        /// <summary>
        /// Receives the Table1 Id of the pack to program and an OR of ProgrammingMask bits for the
        /// categories to write.
        /// </summary>
        public delegate void ProgramBeltDelegate(int id, uint programmingMask);

        /// <summary>
        /// Column names in Table1. Order is decimal so a row can be given a value between two
        /// neighbours without renumbering the rest.
        /// </summary>
        private const string OrderFieldName = "Order";
        private const string ProgrammedFieldName = "Programmed";
        private const string SelectedFieldName = "Selected";

        /// <summary>
        /// Scrolls gridView1 while a drag hovers near its edge; DragOver calls it.
        /// </summary>
        private AutoScrollHelper m_helper;

        private Masque1GConfiguration m_dataSet;

        private ProgramBeltDelegate m_beltEvent;

        /// <summary>
        /// Set while this code itself writes Selected values or the Select All box, so
        /// CheckIfAllSelected and checkBoxSelectAll_CheckedChanged do not keep triggering each
        /// other.
        /// </summary>
        private bool m_preventUpdate = false;

        /// <summary>
        /// The seven setting boxes in ProgrammingMask bit order. The All box and
        /// AreProgrammingSettingsSelected walk this array; GetProgrammingMask reads the boxes
        /// directly.
        /// </summary>
        private CheckBox[] m_settingCategories;

        /// <summary>
        /// Passed on to the detail dialog opened by double-clicking a programmed pack.
        /// </summary>
        private beltPackProgrammingResults m_resultDataSet;

        private Version m_version;

        private BeltProgrammingBindingList m_beltList = new BeltProgrammingBindingList();

        /// <summary>
        /// Changed by ProcessConnectionStatus, ProgramPack and ProgrammComplete; read by the button
        /// and status-bar logic.
        /// </summary>
        ProgrammingState m_state = ProgrammingState.NotConnected;

        /// <summary>
        /// Mirrors the Auto Program box. When true, a finished or interrupted run goes to Waiting,
        /// so the next belt pack that connects is programmed without a click.
        /// </summary>
        bool m_autoProgram = false;


        /// <summary>
        /// Id sent by the latest ProgramPack call. ProgrammComplete finds the row through this
        /// field rather than its own id argument; -1 until the first call.
        /// </summary>
        int m_device_id = -1;
        /// <summary>
        /// Latest values passed to ConnectionStatus, used to enable the Program button and to
        /// choose the status prompt.
        /// </summary>
        bool m_connected = false; 
        DeviceType m_type = DeviceType.Unknown;

        /// <summary>
        /// True once the connected pack has been programmed successfully, and cleared on each belt
        /// pack connection. While true the Program button stays off and the status asks for the
        /// next pack.
        /// </summary>
        bool m_beltProgrammed = false;

        /// <summary>
        /// These flags determine whether a particular feature is to be programmed in the pack
        /// </summary>
        public enum ProgrammingMask
        {
            /// <summary>
            /// Each value is a separate bit so they OR into one mask, e.g. TxRxSettings with UI
            /// gives 1|8 = 9, and all seven give 127.
            /// </summary>
            TxRxSettings = 1,
            Headset = 2,
            MicGain = 4,
            UI = 8,
            MasterVol = 16,
            SoftKeys = 32,
            BatteryType = 64,
        };

        /// <summary>
        /// Waiting means auto program is waiting for the next belt pack to connect; Programming
        /// lasts from ProgramPack until ProgrammComplete or a disconnect.
        /// </summary>
        public enum ProgrammingState
        {
            NotConnected,
            NotBeltPack,
            IdleConnected,
            Waiting,
            Programming
        };

        public enum DeviceType
        {
            Unknown,
            BaseStation,
            BeltPack
        };

        /// <summary>
        /// InitializeComponent must run first: it creates dataTable1, the checkboxes and the
        /// binding sources that the following lines use. The ColumnChanged hook keeps the Select
        /// All box in step with later edits, and CheckIfAllSelected then sets the box for the
        /// initial selection.
        /// </summary>
        public BeltPackProgramDlg(Masque1GConfiguration dataset, int[] selectedIds, beltPackProgrammingResults resultDataSet, Version version)
        {
            m_resultDataSet = resultDataSet;
            m_version = version;

            InitializeComponent();
            m_settingCategories = new CheckBox[]
            {   checkTxRx, checkMicHeadset, checkMicGain, checkUI, checkBoxMasterVol, checkBoxSoftKey,
                checkBoxBatteryType
            };
            // Mono looks the sort column up at once, so the sort is set after InitializeComponent.
            bindingSourceToProgram.Sort = OrderFieldName;

            // Hooked to gridView1, the only grid that accepts drops.
            this.m_helper = new AutoScrollHelper(gridView1);
            dataSet1.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(BeltPackProgramDlg_ColumnChanged);
            BuildBeltProgTable(dataset.BeltPackTable, selectedIds);
            CheckIfAllSelected();
  
           
            m_dataSet = dataset;
        }

   
        /// <summary>
        /// For each row that is neither deleted nor detached, adds Id, Selected (true when its Id
        /// is in selectedIds; none are selected when selectedIds is null), BeltPackId, Order and
        /// Programmed = false.
        /// </summary>
        private void BuildBeltProgTable(Masque1GConfiguration.BeltPackTableDataTable table, int[] selectedIds)
        {
            for (int i = 0; i < table.Count; i++)
            {
                Masque1GConfiguration.BeltPackTableRow row = table[i];
                if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached)
                {
                    int idx = -1;
                    if (selectedIds != null)
                    {
                        // find out if this index is in the selection array
                        idx = Array.IndexOf(selectedIds, row.Id);
                        
                    }
                    // Order is the source position plus one, counted over skipped rows too. Source
                    // rows 0 and 2 with row 1 deleted get orders 1 and 3, which still sort in
                    // source order.
                    dataTable1.Rows.Add(new Object[] { row.Id, idx >= 0, row.BeltPackId, i + 1, false });
                }
            }
            // Marks the freshly added rows Unchanged.
            dataTable1.AcceptChanges();
            
        }

        /// <summary>
        /// Fires on any Table1 column edit (Selected, Order or Programmed), so moving a row between
        /// lists also re-evaluates Select All.
        /// </summary>
        void BeltPackProgramDlg_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            CheckIfAllSelected();
        }

        /// <summary>
        /// Select All ends up checked only when every row not yet programmed has Selected true;
        /// programmed rows are ignored. An empty table, or one whose rows are all programmed,
        /// leaves allSelected true. Nothing is done while m_preventUpdate is set.
        /// </summary>
        private void CheckIfAllSelected()
        {
            bool allSelected = true;
            if (m_preventUpdate == false)
            {
                for (int i = 0; i < dataSet1.Tables[0].Rows.Count; i++)
                {
                    DataRow tmprow = dataSet1.Tables[0].Rows[i];
                    if (!(bool)tmprow[ProgrammedFieldName]) // already programmed don't include in calc
                    {
                        if (!(bool)tmprow[SelectedFieldName])
                        {
                            allSelected = false;
                            break;
                        }
                    }
                }
                m_preventUpdate = true;
                checkBoxSelectAll.Checked = allSelected;
                m_preventUpdate = false;
            }
        }

        private void BeltPackProgramDlg_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Because bindingSourceToProgram sorts on Order, swapping the Order values of the focused
		/// row and the row above swaps their places in gridView1. Focus follows the moved row.
		/// Handles at or below 0 (first row, or no focused row) return at once.
		/// </summary>
		private void btnUp_Click(object sender, EventArgs e)
		{
            GridView view = this.gridView1;

            view.GridControl.Focus();
            int num = view.FocusedRowHandle;
			if (num <= 0)
				return;

            DataRow src = view.GetDataRow(num);
            DataRow dest = view.GetDataRow(num - 1);

            Object tmp = src[OrderFieldName];
            Object tmp2 = dest[OrderFieldName];

            src[OrderFieldName] = tmp2;
            dest[OrderFieldName] = tmp;
            
            view.FocusedRowHandle = num - 1;
		}

		/// <summary>
		/// Mirror of btnUp_Click: swaps Order with the next row. It stops when the focused row is
		/// already the last data row.
		/// </summary>
		private void btnDown_Click(object sender, EventArgs e)
		{
            GridView view = this.gridView1;

            view.GridControl.Focus();
            int num = view.FocusedRowHandle;
			if (num >= view.DataRowCount - 1)
				return;

            DataRow src = view.GetDataRow(num);
            DataRow dest = view.GetDataRow(num + 1);

            Object tmp = src[OrderFieldName];
            Object tmp2 = dest[OrderFieldName];

            src[OrderFieldName] = tmp2;
            dest[OrderFieldName] = tmp;
            
            view.FocusedRowHandle = num + 1;
		}

        /// <summary>
        /// Shared by both grids' mouse handlers. It holds where a left press landed on a row and is
        /// cleared on every press and once a drag starts.
        /// </summary>
        private GridHitInfo downHitInfo = null;
        /// <summary>
        /// Arms a drag only for a plain left press on a row of gridView1; a press with Ctrl, Shift
        /// or Alt held leaves the field null, so normal selection behaviour is kept.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;

            downHitInfo = null;

            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if (Control.ModifierKeys != Keys.None) return;

            if (e.Button == MouseButtons.Left && hitInfo.InRow)
                downHitInfo = hitInfo;
        }

        /// <summary>
        /// The drag starts once the pointer leaves a DragSize box centred on the press. With a 4x4
        /// size and a press at (50,20), the box spans x 48..51 and y 18..21, so moving to (53,20)
        /// starts it. The payload is the GridHitInfo, which marks it as a reorder inside gridView1.
        /// </summary>
        private void gridView1_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
          
            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2,
                    downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

              
                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    view.GridControl.DoDragDrop(downHitInfo, DragDropEffects.All);
                    downHitInfo = null;
                }
            }
        }

        /// <summary>
        /// A GridHitInfo payload means a reorder, allowed only over a row other than the dragged
        /// one. A DataRow payload comes from the programmed grid and may drop anywhere. Any other
        /// data is refused. Both accepted cases scroll the grid when needed.
        /// </summary>
        private void gridControl1_DragOver(object sender, DragEventArgs e)
        {
            
            e.Effect = DragDropEffects.None;
            GridHitInfo hitInfo = e.Data.GetData(typeof(GridHitInfo)) as GridHitInfo;

           
            if (hitInfo != null)
            {
                GridControl grid = sender as GridControl;
                GridView view = grid.MainView as GridView;
                GridHitInfo gridHitInfo = view.CalcHitInfo(grid.PointToClient(new Point(e.X, e.Y)));
                if (gridHitInfo.InRow && gridHitInfo.RowHandle != hitInfo.RowHandle)
                {
                    e.Effect = DragDropEffects.Move;
                    m_helper.ScrollIfNeeded();
                }
            }
            // Gets hit info from DataRow drag source view
            else if (e.Data.GetDataPresent(typeof(DataRow)))
            {                
                e.Effect = DragDropEffects.Move;
                m_helper.ScrollIfNeeded();
            }
            else
            {
              
                e.Effect = DragDropEffects.None;
            }

         
        }

        /// <summary>
        /// Reorders with MoveRow for a GridHitInfo payload and then refreshes the arrows. Otherwise
        /// the DataRow is inserted before the row under the pointer, or at the end when dropped on
        /// the empty area below the rows; int.MinValue is the sentinel InsertRow reads as end.
        /// </summary>
        private void gridControl1_DragDrop(object sender, DragEventArgs e)
        {
            
            GridControl grid = sender as GridControl;
            GridView view = grid.MainView as GridView;
            
            GridHitInfo hitInfo = e.Data.GetData(typeof(GridHitInfo)) as GridHitInfo;
            if (hitInfo != null)
            {
                GridHitInfo target = view.CalcHitInfo(grid.PointToClient(new Point(e.X, e.Y)));
                int sourceRow = hitInfo.RowHandle;
                int targetRow = target.RowHandle;
                MoveRow(sourceRow, targetRow);
                UpdateUpDownArrowState(gridView1.FocusedRowHandle);
            }
            // Gets hit info from DataRow drag source view
            else
            {
                GridHitInfo target = view.CalcHitInfo(grid.PointToClient(new Point(e.X, e.Y)));
                int targetRow;
                DataRow row = e.Data.GetData(typeof(DataRow)) as DataRow;
                if (target.HitTest == GridHitTest.EmptyRow)
                {
                    targetRow = int.MinValue; // drop it at the end
                }
                else
                {
                    targetRow = target.RowHandle;
                }
                InsertRow(row, targetRow);
           }    
        }

        /// <summary>
        /// Gives only the source row a new Order so the sort places it at the target. Moving down
        /// takes the midpoint of the target and the row after it, or target + 1 when the code finds
        /// no row after it. Moving up takes the midpoint of the target and the row before it, or
        /// half the target when none precedes. With orders 1,2,3,4, dragging row 0 onto row 2 gives
        /// (3+4)/2 = 3.5, so the order becomes 2,3,3.5,4. Dragging row 3 onto row 0 gives 1/2 =
        /// 0.5, so that row goes first.
        /// </summary>
        private void MoveRow(int sourceRow, int targetRow)
        {
            Boolean p_After = false;
            DataRow p_rowAfter = null;
            if (sourceRow != targetRow)
            {
                GridView view = gridView1;
                DataRow targetRowView = view.GetDataRow(targetRow);
                DataRow sourceRowView = view.GetDataRow(sourceRow);
                if (sourceRow < targetRow)
                {
                    p_rowAfter = view.GetDataRow(targetRow + 1);
                    p_After = true;
                }
                else
                {
                    p_rowAfter = view.GetDataRow(targetRow - 1);
                }

                decimal targetRowOrder = (decimal)(targetRowView[OrderFieldName]);
                if (p_rowAfter == null) // last row
                {
                    if (p_After)
                    {
                        sourceRowView[OrderFieldName] = targetRowOrder+1;
                    }
                    else
                    {
                        sourceRowView[OrderFieldName] = targetRowOrder / 2;
                    }
                }
                else
                {
                    decimal rowAfter = (decimal)(p_rowAfter[OrderFieldName]);
                    sourceRowView[OrderFieldName] = (targetRowOrder + rowAfter) / 2.0m;
                }
            }
        }

        /// <summary>
        /// Same as gridView1_MouseDown but for the programmed grid; a drag is armed only when the
        /// press lands on a data row (handle 0 or above).
        /// </summary>
        private void view_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;

            downHitInfo = null;

            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if (Control.ModifierKeys != Keys.None) return;

            if (e.Button == MouseButtons.Left && hitInfo.RowHandle >= 0)
                downHitInfo = hitInfo;
        }

        /// <summary>
        /// Uses the same drag threshold, but the payload is the DataRow itself, which
        /// gridControl1_DragDrop hands to InsertRow. The mouse event is then marked handled so the
        /// grid does no more with this move.
        /// </summary>
        private void view_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2,
                    downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    DataRow row = view.GetDataRow(downHitInfo.RowHandle);
                    view.GridControl.DoDragDrop(row, DragDropEffects.Move);
                    downHitInfo = null;
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                }
               
            }
        }

     

        private void btnProgram_Click(object sender, EventArgs e)
        {
            ProgramPack();
        }

        /// <summary>
        /// Sends the focused programmed pack back to the queue, placed before the focused row of
        /// gridView1. int.MinValue is the grid's handle for no row, so nothing happens when no
        /// programmed row is focused.
        /// </summary>
        private void btnMove_Click(object sender, EventArgs e)
        {
            int numRows = (int)this.gridView3.FocusedRowHandle;
            if (numRows != int.MinValue)
            {
                int rowHandle;
                DataRow row = gridView3.GetDataRow(numRows);
                rowHandle = gridView1.FocusedRowHandle;

                InsertRow(row, rowHandle);
            }
        }

        /// <summary>
        /// Gives the row an Order that sorts it just before rowHandle in gridView1, then re-queues
        /// it. With no rows it gets 1. With int.MinValue it gets the last order + 1. With handle 0
        /// it gets half the first order. Otherwise it takes the midpoint of rowHandle and the row
        /// above it, so with orders 1,2,3 and handle 2 it gets (2+3)/2 = 2.5. The row is still
        /// Programmed while Order is computed, so it is absent from gridView1 and the neighbour
        /// lookups see only queued rows.
        /// </summary>
        void InsertRow(DataRow row, int rowHandle)
        {
            if (row != null)
            {
                if (gridView1.DataRowCount > 0)
                {
                    DataRow dtarget;
                    if (rowHandle == int.MinValue)
                    {
                        dtarget = gridView1.GetDataRow(gridView1.DataRowCount - 1);
                        row[OrderFieldName] = (decimal)dtarget[OrderFieldName] + 1.0m;
                    }
                    else
                    {
                        if (rowHandle == 0)
                        {
                            dtarget = gridView1.GetDataRow(0);
                            row[OrderFieldName] = (decimal)(dtarget[OrderFieldName]) / 2.0m;
                        }
                        else
                        {
                            DataRow sel = gridView1.GetDataRow(rowHandle);
                            dtarget = gridView1.GetDataRow(rowHandle - 1);
                            
                            decimal seldecimal = (decimal)(sel[OrderFieldName]);
                            decimal targetdecimal = (decimal)(dtarget[OrderFieldName]);
                            row[OrderFieldName] = (targetdecimal + seldecimal) / 2.0m;

                        }
                    }
                }
                else
                {
                    row[OrderFieldName] = 1;
                }
                // Clearing Programmed moves the row into the to-program binding source; Selected
                // true queues it for programming.
                row[ProgrammedFieldName] = false;
                row[SelectedFieldName] = true;
        
            }
        }
		/// <summary>
		/// A user change writes Selected on every row, programmed ones included. The guard stops
		/// each resulting ColumnChanged from resetting this box partway through. When
		/// CheckIfAllSelected is the one changing the box, only the button and the status are
		/// refreshed.
		/// </summary>
		private void checkBoxSelectAll_CheckedChanged(object sender, EventArgs e)
		{
            if (m_preventUpdate == false)
            {
                m_preventUpdate = true;
                for (int i = 0; i < dataSet1.Tables[0].Rows.Count; i++)
                {
                    DataRow tmprow = dataSet1.Tables[0].Rows[i];
                    tmprow[SelectedFieldName] = checkBoxSelectAll.Checked;
                }
                m_preventUpdate = false;
            }
            ProcessEnableProgramButton();
            
            SetStatusBarMessage();
		}

        /// <summary>
        /// Hides the in-place check editor straight after a toggle, then refreshes the button and
        /// the status from the row data.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit c = sender as DevExpress.XtraEditors.CheckEdit;
            c.Hide();
            ProcessEnableProgramButton();
            SetStatusBarMessage();
        }

        /// <summary>
        /// Up is off for the first row and for no focus; Down is off for the last row and for no
        /// focus. With 3 rows and focus on 1 both are on; with focus on 2 only Up is on.
        /// </summary>
        private void UpdateUpDownArrowState(int focusedHandle)
        {
            
            if (focusedHandle == 0 || focusedHandle == Int32.MinValue)
            {
                btnUp.Enabled = false;
            }
            else
            {
                btnUp.Enabled = true;
            }

            if (focusedHandle == gridView1.RowCount-1 || focusedHandle == Int32.MinValue)
            {
                btnDown.Enabled = false;
            }
            else
            {
                btnDown.Enabled = true;
            }
        }

       

        /// <summary>
        /// Move is only enabled when the programmed grid has a row to send back.
        /// </summary>
        private void gridView3_RowCountChanged(object sender, EventArgs e)
        {
            if (gridView3.RowCount == 0)
            {
                btnMove.Enabled = false;
            }
            else
            {
                btnMove.Enabled = true;
            }
        }

        /// <summary>
        /// Counts over all of Table1, not the view: rows that are both Selected and not Programmed.
        /// </summary>
        private int NumSelectedPacksToProgram
        {
            get
            {
                int i;
                int returnValue = 0;
                for (i = 0; i < dataSet1.Tables[0].Rows.Count; i++)
                {
                    DataRow tmprow = dataSet1.Tables[0].Rows[i];
                    if ((bool)tmprow[SelectedFieldName] == true && (bool)tmprow[ProgrammedFieldName] == false)
                    {
                        returnValue++;
                    }
                }
                return returnValue;
            }
        }


        /// <summary>
        /// Row count changes as rows enter or leave the queue, e.g. when ProgrammComplete sets
        /// Programmed, so the arrows, the button and the status are refreshed.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            UpdateUpDownArrowState(this.gridView1.FocusedRowHandle);
            ProcessEnableProgramButton();
            SetStatusBarMessage();
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            UpdateUpDownArrowState(this.gridView1.FocusedRowHandle);
        }

        /// <summary>
        /// Linear scan of Table1 by Id; a negative id returns null without scanning.
        /// </summary>
        private DataRow FindPackById(Int32 id)
        {
            DataRow row;
            DataRow foundRow = null;
            if (id >= 0)
            {
                for (int i = 0; i < dataSet1.Tables[0].Rows.Count; i++)
                {
                    row = dataSet1.Tables[0].Rows[i];
                    if ((Int32)row["Id"] == id)
                    {
                        foundRow = row;
                        break;
                    }
                }
            }

            return foundRow;
        }

        /// <summary>
        /// Walks gridView1 in display order (sorted by Order, queued rows only) and returns the
        /// first selected Id, so the user's ordering sets the programming sequence. Returns -1 when
        /// nothing is selected.
        /// </summary>
        private int GetNextPackIdToProgram()
        {
            int i;
            DataRow row;
            int id = -1;
            for (i = 0; i < gridView1.RowCount;i++ )
            {
                row = gridView1.GetDataRow(i);
                if ((bool)row[SelectedFieldName])
                {
                    id = (int)row["Id"];
                    break;
                }
            }
            return id;

        }

        /// <summary>
        /// Rows visible in gridView1, i.e. queued packs whether selected or not.
        /// </summary>
        private int NumAvailablePacksToProgram
        {
            get
            {
                int returnValue;
                returnValue = gridView1.RowCount;
                return returnValue;
            }
        }

        // Construct the mask
        private uint GetProgrammingMask()
        {
            // Each checked box ORs in its bit; Headset and Master Volume give 2|16 = 18, and no
            // boxes give 0. The All box adds no bit itself, it works by checking all seven.
            uint mask = 0;
            if (checkTxRx.Checked)
            {
                mask |= (uint)ProgrammingMask.TxRxSettings;
            }
            if (checkMicHeadset.Checked)
            {
                mask |= (uint)ProgrammingMask.Headset;
            }
            if (checkMicGain.Checked)
            {
                mask |= (uint)ProgrammingMask.MicGain;
            }
            if (checkUI.Checked)
            {
                mask |= (uint)ProgrammingMask.UI;
            }
            if (checkBoxMasterVol.Checked)
            {
                mask |= (uint)ProgrammingMask.MasterVol;
            }
            if (checkBoxSoftKey.Checked)
            {
                mask |= (uint)ProgrammingMask.SoftKeys;
            }
            if (checkBoxBatteryType.Checked)
            {
                mask |= (uint)ProgrammingMask.BatteryType;
            }
            return mask;
        }

        /// <summary>
        /// True when All or any single category is checked.
        /// </summary>
        private bool AreProgrammingSettingsSelected
        {
            get
            {
                bool returnValue = false;

                if(checkboxAll.Checked == true)
                {
                    returnValue = true;
                }
                else
                {
                    for(int i=0;i<m_settingCategories.Length;i++)
                    {
                        if(m_settingCategories[i].Checked == true)
                        {
                            returnValue = true;
                            break;
                        }
                    }
                }
                return returnValue;
            }
           
        }

        /// <summary>
        /// Does nothing when no handler is attached. m_state and m_device_id are set before the
        /// event is raised, so a handler that reports completion during the call finds the
        /// Programming state and the right Id.
        /// </summary>
        private void ProgramPack()
        {
            if (m_beltEvent != null)
            {
                int id = GetNextPackIdToProgram();

                m_state = ProgrammingState.Programming;
                m_device_id = id;
                uint progmask = GetProgrammingMask();

                m_beltEvent(id, progmask);
            }
        }

        /// <summary>
        /// Connection state machine. When a belt pack connects, m_beltProgrammed is cleared and the
        /// dialog leaves NotConnected or NotBeltPack for IdleConnected; from Waiting it programs at
        /// once if selected packs remain. Any other device ends in NotBeltPack. A disconnect during
        /// Programming reports an error and goes to Waiting under auto program, otherwise
        /// NotConnected. Other disconnects go to Waiting only under auto program with packs still
        /// selected.
        /// </summary>
        public void ProcessConnectionStatus(bool connected, DeviceType type)
		{
			if (connected)
			{
				if (type == DeviceType.BeltPack)
				{
					m_beltProgrammed = false;
					switch (m_state)
					{
						case ProgrammingState.NotConnected:
							m_state = ProgrammingState.IdleConnected;
							break;
						case ProgrammingState.NotBeltPack:
							m_state = ProgrammingState.IdleConnected;
							break;
						case ProgrammingState.IdleConnected:
							break;
						case ProgrammingState.Waiting:
							// Only program the pack if there are more packs to program
							if (NumSelectedPacksToProgram > 0)
							{
                                // Shows the Programming prompt before programming starts; the
                                // refresh at the end of the method keeps it, since the state is
                                // then Programming.
                                UpdateStatusBar(PromptStatus.Programming);
								m_state = ProgrammingState.Programming;
								ProgramPack();
							}
					
							break;
						
					}
				}
				else
				{
					// Warns only when auto program was waiting for a belt pack; whatever the prior
					// state, it ends as NotBeltPack below.
					switch (m_state)
					{
						case ProgrammingState.IdleConnected:
							m_state = ProgrammingState.NotConnected;
                			break;
						case ProgrammingState.Waiting:
                            MessageBox.Show("Please Connect a Belt Pack", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);  
							break;
					}
				
                    btnProgram.Text = "Program";
					m_state = ProgrammingState.NotBeltPack;
					SetStatusBarMessage();

				}
			}
			else
			{
				// Disconnect path. Here m_beltProgrammed is left as is; the next belt pack
				// connection clears it.
				switch (m_state)
				{
					case ProgrammingState.Programming:
						// Disconnected during programming.
						MessageBox.Show("Programming Interrupted! Pack Not Programmed Correctly", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);  
						if(m_autoProgram)
						{
							m_state = ProgrammingState.Waiting;
						}
						else
						{
							m_state = ProgrammingState.NotConnected;
						}
						break;
					default:
						if(m_autoProgram)
						{
							if (NumSelectedPacksToProgram > 0)
							{
								m_state = ProgrammingState.Waiting;
							}
							else
							{
								m_state = ProgrammingState.NotConnected;
							}
						}
						else
						{
							m_state = ProgrammingState.NotConnected;
						}
						break;
				}
			}

            ProcessEnableProgramButton();
            SetStatusBarMessage(); 
		}

        /// <summary>
        /// Acts only in the Programming state; calls arriving in any other state just refresh the
        /// button and the status. On success the row is marked Programmed, which moves it to the
        /// right grid. The state becomes Waiting when auto program is on and selected packs remain,
        /// else NotConnected. On failure the state returns to IdleConnected, so the still-connected
        /// pack can be retried with the button.
        /// </summary>
        public void ProgrammComplete(Int32 id, bool successful)
        {
            DataRow row;
            switch (m_state)
            {
                case ProgrammingState.Programming:
                    if (successful)
                    {
                        // Keeps the Program button off for this pack until another belt pack
                        // connection clears the flag.
                        m_beltProgrammed = true;
                        row = FindPackById(m_device_id);
                        if (row != null)
                        {
                            // set the programmed flag in the table
                            row[ProgrammedFieldName] = true;
                            if (NumSelectedPacksToProgram > 0)
                            {
                                if(m_autoProgram)
                                    m_state = ProgrammingState.Waiting;
                                else
                                {
                                    m_state = ProgrammingState.NotConnected;
                                }
                            }
                            else
                            {
                                m_state = ProgrammingState.NotConnected;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Programming was Unsuccessful!  Check the USB Cable Connection.",
                           "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);  
                        m_state = ProgrammingState.IdleConnected;
                    }

                    break;
            }
            ProcessEnableProgramButton();
			SetStatusBarMessage();
        }

        /// <summary>
        /// All six must hold: connected, device is a belt pack, not mid-programming, this pack not
        /// already programmed, at least one setting chosen, and at least one queued pack selected.
        /// </summary>
        private void ProcessEnableProgramButton()
        {
            if (m_connected &&
                m_type == DeviceType.BeltPack &&
                m_state != ProgrammingState.Programming &&
                m_beltProgrammed == false &&
                this.AreProgrammingSettingsSelected &&
                this.NumSelectedPacksToProgram > 0)
            {
                btnProgram.Enabled = true;
            }
            else
            {
                btnProgram.Enabled = false;
            }
        }

		/// <summary>
		/// Each value maps to one status text in UpdateStatusBar; None gives an empty bar.
		/// </summary>
		enum PromptStatus
		{
			Connect,
			Select,
			Next,
			Click,
			Programming,
            ProgramSettings,
            NotBeltPack,
			None
		}

        /// <summary>
        /// Priority order: NotBeltPack state, then Programming, then no settings chosen. With
        /// settings chosen the prompt is Next, Click or Connect when selected packs remain,
        /// depending on connection and m_beltProgrammed. It falls back to Select when packs are
        /// queued but none selected, and to None (blank) when the queue is empty.
        /// </summary>
        private void SetStatusBarMessage()
        {
           
            PromptStatus newPrompt = PromptStatus.None;

            if (m_state == ProgrammingState.NotBeltPack)
            {
                newPrompt = PromptStatus.NotBeltPack;
            }
            else if (m_state == ProgrammingState.Programming)
            {
                newPrompt = PromptStatus.Programming;
            }
            else if (AreProgrammingSettingsSelected) 
            {
                if (m_connected)
                {
                    if (m_beltProgrammed)
                    {
                        if (NumSelectedPacksToProgram > 0)
                        {
                            newPrompt = PromptStatus.Next;
                        }
                        else if(NumAvailablePacksToProgram > 0)
                        {
                            newPrompt = PromptStatus.Select;
                        }
                    }
                    else
                    {
                        if (NumSelectedPacksToProgram > 0)
                        {
                            newPrompt = PromptStatus.Click;
                        }
                        else if (NumAvailablePacksToProgram > 0)
                        {
                            newPrompt = PromptStatus.Select;
                        }
                    }
                }
                else
                {
                    if (NumSelectedPacksToProgram > 0)

                    {
                        newPrompt = PromptStatus.Connect;
                    }
                    else if (NumAvailablePacksToProgram > 0)
                    {
                        newPrompt = PromptStatus.Select;
                    }
                }
            }
            else
            {
                newPrompt = PromptStatus.ProgramSettings;
            }
        
            UpdateStatusBar(newPrompt);
		}

		private void UpdateStatusBar(PromptStatus status)
		{
			String statusMessage;

			switch (status)
			{
				case PromptStatus.Click:
					statusMessage = "Click the Program Button To Program Pack";
					break;
				case PromptStatus.Connect:
					
					statusMessage = "Connect Pack";
					break;
				case PromptStatus.Next:
					statusMessage = "Disconnect Pack && Connect Next Pack";
					break;
				case PromptStatus.Select:
					statusMessage = "Select Pack(s) To Program";
					break;
				case PromptStatus.Programming:
					statusMessage = "Programming Pack";
					break;
                case PromptStatus.ProgramSettings:
                    statusMessage = "Select Settings To Program";
                    break;
                case PromptStatus.NotBeltPack:
                    statusMessage = "Please Connect a Belt Pack";
                    break;
				default:
					statusMessage = "";
					break;
			}

            this.toolStripStatus.Text = statusMessage;
		}

        /// <summary>
        /// Public entry for connection reports. It stores the flags before running the state
        /// machine, because ProcessEnableProgramButton and SetStatusBarMessage read m_connected and
        /// m_type, which ProcessConnectionStatus does not set.
        /// </summary>
        public void ConnectionStatus(bool connected, DeviceType type)
        {
            m_connected = connected;
            m_type = type;
            ProcessConnectionStatus(connected, type);
        }

        /// <summary>
        /// Only read on later state transitions; toggling the box does not start programming by
        /// itself.
        /// </summary>
        private void checkBoxAutoProgram_CheckedChanged(object sender, EventArgs e)
        {
            m_autoProgram = checkBoxAutoProgram.Checked;
        }

        /// <summary>
        /// Handlers are combined into m_beltEvent, which ProgramPack invokes.
        /// </summary>
        public event ProgramBeltDelegate ProgramBeltEvent
        {
            add
            {
                m_beltEvent += value;
            }
            remove
            {
                m_beltEvent -= value;
            }
        }

        /// <summary>
        /// Guard shared by the All box and the seven category boxes, so that syncing one side does
        /// not re-run the other side's handler.
        /// </summary>
        private bool m_updateControlValue = true;


        /// <summary>
        /// Shared handler for all seven category boxes. It checks All when all seven are checked
        /// and unchecks All when any is cleared. While checkboxAll_CheckedChanged is setting the
        /// boxes, the guard makes this handler skip.
        /// </summary>
        private void SettingCheck_Changed(object sender, EventArgs e)
        {
            int i;

            bool allChecked=true;
           
            for (i = 0; i < m_settingCategories.Length;i++)
            {
                if(m_settingCategories[i].Checked == false)
                {
                    allChecked = false;
                    break;
                }
            }
            if(m_updateControlValue == true)
            {
                m_updateControlValue = false;
                if (allChecked == false && checkboxAll.Checked == true)
                {
                    checkboxAll.Checked = false;
                }
                else if (allChecked == true && checkboxAll.Checked == false)
                {
                    checkboxAll.Checked = true;
                }
                ProcessEnableProgramButton();
                SetStatusBarMessage();
                m_updateControlValue = true;
            }

        }

        /// <summary>
        /// Copies All's state onto every category; unchecking All clears all seven. The guard stops
        /// each category's handler from unchecking All partway through the loop.
        /// </summary>
        private void checkboxAll_CheckedChanged(object sender, EventArgs e)
        {
            if (m_updateControlValue == true)
			{
				m_updateControlValue = false;
				for (int i=0;i < m_settingCategories.Length ;i++)
				{
					m_settingCategories[i].Checked = checkboxAll.Checked;
				}
				ProcessEnableProgramButton();
				SetStatusBarMessage();
				m_updateControlValue = true;
			}

        }

        /// <summary>
        /// Opens the detail dialog for the focused programmed pack's Id and closes it after
        /// ShowDialog returns; does nothing when no row is focused.
        /// </summary>
        private void gridView3_DoubleClick(object sender, EventArgs e)
        {
            int tmp = gridView3.FocusedRowHandle;
            int id;


            DataRow row = gridView3.GetDataRow(tmp);
            if (row == null)
                return;

            id = (int)row["Id"];
            
            
                                
            using (BeltPackViewConfigDataDlg dlg = new BeltPackViewConfigDataDlg(id , m_resultDataSet, m_version))
            {
                dlg.ShowDialog();
            }
        }

        private void BeltPackProgramDlg_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp.Show(this, 1026);
            // Marks the request handled so it is not passed on to parent controls.
            hlpevent.Handled = true;
        }
    }
}
