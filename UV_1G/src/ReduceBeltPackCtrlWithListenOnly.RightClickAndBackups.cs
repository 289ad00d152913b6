/*
 * Handles right-click bulk editing of belt pack rows in the transmit/receive grid, along with
 * adding and deleting backup belt packs. Each ProcessRightClick method scans the current selection
 * to find a common value. It then shows a modal popup at the clicked point and wires a handler
 * that writes the chosen value back to every selected row. The handlers reread the selection, so
 * it must still hold the same rows when they run. The two label popups share the initialLabels
 * field with their handlers, so an empty choice restores each row's earlier label. Adding a row
 * records the selection first, so InitNewRow can copy a single selected row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace UV_1G
{
    public partial class ReduceBeltPackCtrlWithListenOnly : UserControl
    {
        #region Enable In Bulk

        /// <summary>
        /// Applies the popup's choice for channel 2 to every selected row. Turning channel 2 off
        /// also clears TxCh2Enable and forces channel 1 on, so the affected packs end with channel
        /// 1 enabled.
        /// </summary>
        private void EnableEventClickChannel2(bool enable)
        {
            int[] rows = this.gridTxRxView.GetSelectedRows();
            for (int rowIndex = 0; rowIndex < this.gridTxRxView.SelectedRowsCount; rowIndex++)
            {
                Masque1GConfiguration.BeltPackTableRow beltPackRow =
                    (Masque1GConfiguration.BeltPackTableRow)this.gridTxRxView.GetDataRow(rows[rowIndex]);
                beltPackRow.Channel2Enable = enable;

                if (!enable)
                {
                    // Inside this branch enable is false, so the expression evaluates to true:
                    // disabling channel 2 switches channel 1 on.
                    beltPackRow.Channel1Enable = enable == false;
                    beltPackRow.TxCh2Enable = false;

                }
            }

            // Called once after all selected rows are changed, not once per row.
            UpdateProgrammableKeyErrorsForMultiplePacks();
        }

        /// <summary>
        /// Shows the enable popup for channel 1, with its check box set only when every selected
        /// row has Channel1Enable set. Example: true,true gives checked; true,false gives
        /// unchecked; false,false is unchecked too, because the first row's false is kept. With no
        /// selection the loop does not run and the box starts checked. EnableEventClickChannel1
        /// applies the chosen value.
        /// </summary>
        private void ProcessRightClickChannel1Enable(GridHitInfo hi)
        {
            using (EnablePopup popup = new EnablePopup())
            {
                bool enableStatus = true;
                bool init = true;
                int[] rows = this.gridTxRxView.GetSelectedRows();
                for (int rowIndex = 0; rowIndex < this.gridTxRxView.SelectedRowsCount; rowIndex++)
                {
                    Masque1GConfiguration.BeltPackTableRow beltPackRow =
                        (Masque1GConfiguration.BeltPackTableRow)this.gridTxRxView.GetDataRow(rows[rowIndex]);
                    if (init == true)
                    {
                        enableStatus = beltPackRow.Channel1Enable;
                        init = false;

                    }
                    else
                    {
                        if (beltPackRow.Channel1Enable != enableStatus)
                        {
                            enableStatus = false;
                            // Once two rows disagree the result is fixed at false, so the rest of
                            // the selection need not be scanned.
                            break;
                        }
                    }
                }
                popup.EnableEventClick += new EnableClickDelegate(EnableEventClickChannel1);
                // HitPoint is in grid control coordinates, and converting it to screen coordinates
                // places the popup where the user clicked.
                Point pt = this.gridTxRxCntrl.PointToScreen(hi.HitPoint);
                popup.Location = pt;
                popup.CheckEnabled = enableStatus;
                // ShowDialog blocks until the popup closes, and the using block then disposes it.
                popup.ShowDialog();
            }
        }

        /// <summary>
        /// Follows the same pattern as the channel 1 version but reads Channel2Enable. The choice
        /// goes to EnableEventClickChannel2, which also turns channel 1 on and TxCh2Enable off when
        /// disabling.
        /// </summary>
        void ProcessRightClickChannel2Enable(GridHitInfo hi)
        {
            using (EnablePopup popup = new EnablePopup())
            {
                bool enableStatus = true;
                bool init = true;
                int[] rows = this.gridTxRxView.GetSelectedRows();
                for (int rowIndex = 0; rowIndex < this.gridTxRxView.SelectedRowsCount; rowIndex++)
                {
                    Masque1GConfiguration.BeltPackTableRow beltPackRow =
                        (Masque1GConfiguration.BeltPackTableRow)this.gridTxRxView.GetDataRow(rows[rowIndex]);
                    if (init == true)
                    {
                        enableStatus = beltPackRow.Channel2Enable;
                        init = false;

                    }
                    else
                    {
                        if (beltPackRow.Channel2Enable != enableStatus)
                        {
                            enableStatus = false;
                            break;
                        }
                    }
                }
                popup.EnableEventClick += new EnableClickDelegate(EnableEventClickChannel2);
                Point pt = this.gridTxRxCntrl.PointToScreen(hi.HitPoint);
                popup.Location = pt;
                popup.CheckEnabled = enableStatus;
                popup.ShowDialog();
            }
        }

        /// <summary>
        /// Enabling transmit applies only to rows whose BeltPackGroup is "Primary Belt Packs";
        /// disabling applies to every selected row. Example: with one primary and one backup row
        /// selected, enabling sets TxEnable on the primary row only and leaves the backup row as it
        /// was.
        /// </summary>
        void TxEnableEventClick(bool enable)
        {
            int[] rows = this.gridTxRxView.GetSelectedRows();
            for (int rowIndex = 0; (rowIndex < this.gridTxRxView.SelectedRowsCount); rowIndex++)
            {
                Masque1GConfiguration.BeltPackTableRow beltPackRow =
                    (Masque1GConfiguration.BeltPackTableRow)this.gridTxRxView.GetDataRow(rows[rowIndex]);
                if (beltPackRow.BeltPackGroup == "Primary Belt Packs" ||
                    enable == false)
                {
                    beltPackRow.TxEnable = enable;
                }
            }
        }

        /// <summary>
        /// Sets the popup's check box for TxCh1Enable by the same rule as the channel enable
        /// popups: checked only if the first row is true and all others match.
        /// EnableTxChan1EnableEventClick applies the result.
        /// </summary>
        void ProcessRightClickTxChan1Enabled(GridHitInfo hi)
        {
            using (EnablePopup popup = new EnablePopup())
            {
                bool enableStatus = true;
                bool init = true;
                int[] rows = this.gridTxRxView.GetSelectedRows();
                for (int rowIndex = 0; rowIndex < this.gridTxRxView.SelectedRowsCount; rowIndex++)
                {
                    Masque1GConfiguration.BeltPackTableRow beltPackRow =
                        (Masque1GConfiguration.BeltPackTableRow)this.gridTxRxView.GetDataRow(rows[rowIndex]);
                    if (init == true)
                    {
                        enableStatus = beltPackRow.TxCh1Enable;
                        init = false;

                    }
                    else
                    {
                        if (beltPackRow.TxCh1Enable != enableStatus)
                        {
                            enableStatus = false;
                            break;
                        }
                    }
                }
                popup.EnableEventClick += new EnableClickDelegate(EnableTxChan1EnableEventClick);
                Point pt = this.gridTxRxCntrl.PointToScreen(hi.HitPoint);
                popup.Location = pt;
                popup.CheckEnabled = enableStatus;
                popup.ShowDialog();
            }
        }

        /// <summary>
        /// Turning transmit on for channel 1 also turns channel 1 itself on, so this path never
        /// leaves a row with TxCh1Enable set and channel 1 off. Turning transmit off leaves
        /// Channel1Enable unchanged.
        /// </summary>
        void EnableTxChan1EnableEventClick(bool enable)
        {
            int[] rows = this.gridTxRxView.GetSelectedRows();
            for (int rowIndex = 0; (rowIndex < this.gridTxRxView.SelectedRowsCount); rowIndex++)
            {
                Masque1GConfiguration.BeltPackTableRow beltPackRow =
                    (Masque1GConfiguration.BeltPackTableRow)this.gridTxRxView.GetDataRow(rows[rowIndex]);
                beltPackRow.TxCh1Enable = enable;
                if (enable == true)
                {
                    beltPackRow.Channel1Enable = enable;
                }
            }
        }

        /// <summary>
        /// The channel 2 counterpart of the TxCh1Enable popup, reading TxCh2Enable and routing the
        /// choice to EnableTxChan2EnableEventClick.
        /// </summary>
        void ProcessRightClickTxChan2Enabled(GridHitInfo hi)
        {
            using (EnablePopup popup = new EnablePopup())
            {
                bool enableStatus = true;
                bool init = true;
                int[] rows = this.gridTxRxView.GetSelectedRows();
                for (int rowIndex = 0; rowIndex < this.gridTxRxView.SelectedRowsCount; rowIndex++)
                {
                    Masque1GConfiguration.BeltPackTableRow beltPackRow =
                        (Masque1GConfiguration.BeltPackTableRow)this.gridTxRxView.GetDataRow(rows[rowIndex]);
                    if (init == true)
                    {
                        enableStatus = beltPackRow.TxCh2Enable;
                        init = false;

                    }
                    else
                    {
                        if (beltPackRow.TxCh2Enable != enableStatus)
                        {
                            enableStatus = false;
                            break;
                        }
                    }
                }
                popup.EnableEventClick += new EnableClickDelegate(EnableTxChan2EnableEventClick);
                Point pt = this.gridTxRxCntrl.PointToScreen(hi.HitPoint);
                popup.Location = pt;
                popup.CheckEnabled = enableStatus;
                popup.ShowDialog();
            }
        }

        /// <summary>
        /// Enabling transmit on channel 2 also enables channel 2. EnableEventClickChannel2 clears
        /// TxCh2Enable when channel 2 is switched off, so through these popups TxCh2Enable is not
        /// left on with channel 2 off.
        /// </summary>
        void EnableTxChan2EnableEventClick(bool enable)
        {
            int[] rows = this.gridTxRxView.GetSelectedRows();
            for (int rowIndex = 0; (rowIndex < this.gridTxRxView.SelectedRowsCount); rowIndex++)
            {
                Masque1GConfiguration.BeltPackTableRow beltPackRow =
                    (Masque1GConfiguration.BeltPackTableRow)this.gridTxRxView.GetDataRow(rows[rowIndex]);
                beltPackRow.TxCh2Enable = enable;
                if (enable == true)
                {
                    beltPackRow.Channel2Enable = enable;
                }
            }
        }

        /// <summary>
        /// Only the right button is handled here; the hit info computed from the click position is
        /// passed to DoShowMenu, and other buttons are ignored by this handler.
        /// </summary>
        private void gridControl2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                DoShowMenu(gridTxRxView.CalcHitInfo(new Point(e.X, e.Y)));
            }
        }
        #endregion 

        /// <summary>
        /// Offers the transmit power choices "10" and "50". TxPowerSelectEvent receives an integer
        /// index rather than the text.
        /// </summary>
        void ProcessTxPowerSelection(GridHitInfo hi)
        {
            using (ActiveChannelPopup popup = new ActiveChannelPopup())
            {
                int[] rows = this.gridTxRxView.GetSelectedRows();
                popup.ActiveChannelSelectEvent += new ActiveChannelSelectDelegate(TxPowerSelectEvent);
                Point pt = this.gridTxRxCntrl.PointToScreen(hi.HitPoint);
                popup.Location = pt;
                popup.SetSelectionValues(new string[] { "10", "50" });
                popup.ShowDialog();
            }
        }

        /// <summary>
        /// Stores the index itself in TxPower, so picking "10" stores 0 and "50" stores 1. A
        /// negative index leaves every selected row unchanged.
        /// </summary>
        void TxPowerSelectEvent(int index)
        {
            int[] rows = this.gridTxRxView.GetSelectedRows();
            for (int rowIndex = 0; (rowIndex < this.gridTxRxView.SelectedRowsCount); rowIndex++)
            {
                Masque1GConfiguration.BeltPackTableRow beltPackRow =
                    (Masque1GConfiguration.BeltPackTableRow)this.gridTxRxView.GetDataRow(rows[rowIndex]);
                if (index >= 0)
                {
                    beltPackRow.TxPower = index;
                }
            }
        }

        /// <summary>
        /// Refusing every collapse keeps grouped rows visible at all times.
        /// </summary>
        private void gridTxRxView_GroupRowCollapsing(object sender, RowAllowEventArgs e)
        {
            e.Allow = false;
        }
        /// <summary>
        /// Opens the label popup for channel 1, preset to the label shared by the whole selection,
        /// or to null when the trimmed labels differ. Example: "IFB " and "IFB" both trim to "IFB",
        /// so that label is shown; "IFB" and "DIRECTOR" give null. The untrimmed labels are saved
        /// in initialLabels by selection position, so popup_ChannelLabelEvent can restore them.
        /// </summary>
        private void ProcessRightClickChannel1Label(GridHitInfo hi)
        {
            using (ChannelLabelPopup popup = new ChannelLabelPopup())
            {
                string labelStatus = "";
                bool init = true;
                int[] rows = this.gridTxRxView.GetSelectedRows();
                // Reallocated on each open, so it matches only the selection read here; the
                // channel 2 label popup reuses the same field.
                initialLabels = new string[rows.Length];
                for (int rowIndex = 0; (rowIndex < this.gridTxRxView.SelectedRowsCount); rowIndex++)
                {
                    Masque1GConfiguration.BeltPackTableRow beltPackRow =
                        (Masque1GConfiguration.BeltPackTableRow)this.gridTxRxView.GetDataRow(rows[rowIndex]);
                    if (init == true)
                    {
                        labelStatus = beltPackRow.Channel1Label.Trim();
                        init = false;

                    }
                    else
                    {
                        // After the first mismatch labelStatus is null, and the null check makes
                        // it stay null for the remaining rows.
                        if ((labelStatus != null) && (beltPackRow.Channel1Label.Trim() != labelStatus))
                        {
                            labelStatus = null;
                        }
                    }
                    // Saved untrimmed, so a restore gives back the exact stored text, including
                    // any padding.
                    initialLabels[rowIndex] = beltPackRow.Channel1Label;
                }
                // The choices come from the bound label table, trimmed and in binding order.
                string[] labelList = new string[bindingSourceChannelLabel.CurrencyManager.Count];
                for (int i = 0; i < bindingSourceChannelLabel.CurrencyManager.Count; i++)
                {
                    DataRowView rowView = (DataRowView)bindingSourceChannelLabel.CurrencyManager.List[i];
                    Masque1GConfiguration.LabelTableRow row = (Masque1GConfiguration.LabelTableRow)rowView.Row;
                    labelList[i] = row.Label.Trim();
                }
                popup.SetSelectionValues(labelStatus, labelList);
                popup.ChannelLabelEvent += new ChannelLabelDelegate(popup_ChannelLabelEvent);
                Point pt = this.gridTxRxCntrl.PointToScreen(hi.HitPoint);
                popup.Location = pt;
                popup.ShowDialog();
            }
        }

        /// <summary>
        /// A non-empty label is written to every selected row. An empty one restores each row's
        /// label from initialLabels by position. This relies on the selection holding the same
        /// rows, in the same order and count, as when the popup was opened.
        /// </summary>
        void popup_ChannelLabelEvent(string label)
        {
            int[] rows = this.gridTxRxView.GetSelectedRows();
            for (int rowIndex = 0; (rowIndex < this.gridTxRxView.SelectedRowsCount); rowIndex++)
            {
                Masque1GConfiguration.BeltPackTableRow beltPackRow =
                    (Masque1GConfiguration.BeltPackTableRow)this.gridTxRxView.GetDataRow(rows[rowIndex]);
                if (label.Length > 0)
                {
                    beltPackRow.Channel1Label = label;
                }
                else
                {
                    beltPackRow.Channel1Label = initialLabels[rowIndex];
                }
            }
        }
        /// <summary>
        /// Channel 2 counterpart of the channel 1 label popup; it fills the shared initialLabels
        /// field from Channel2Label.
        /// </summary>
        private void ProcessRightClickChannel2Label(GridHitInfo hi)
        {
            using (ChannelLabelPopup popup = new ChannelLabelPopup())
            {
                string labelStatus = "";
                bool init = true;
                int[] rows = this.gridTxRxView.GetSelectedRows();
                initialLabels = new string[rows.Length];
                for (int rowIndex = 0; (rowIndex < this.gridTxRxView.SelectedRowsCount); rowIndex++)
                {
                    Masque1GConfiguration.BeltPackTableRow beltPackRow =
                        (Masque1GConfiguration.BeltPackTableRow)this.gridTxRxView.GetDataRow(rows[rowIndex]);
                    if (init == true)
                    {
                        labelStatus = beltPackRow.Channel2Label.Trim();
                        init = false;

                    }
                    else
                    {
                        if ((labelStatus != null) && (beltPackRow.Channel2Label.Trim() != labelStatus))
                        {
                            labelStatus = null;
                        }
                    }
                    initialLabels[rowIndex] = beltPackRow.Channel2Label;
                }
                string[] labelList = new string[bindingSourceChannelLabel.CurrencyManager.Count];
                for (int i = 0; i < bindingSourceChannelLabel.CurrencyManager.Count; i++)
                {
                    DataRowView rowView = (DataRowView)bindingSourceChannelLabel.CurrencyManager.List[i];
                    Masque1GConfiguration.LabelTableRow row = (Masque1GConfiguration.LabelTableRow)rowView.Row;
                    labelList[i] = row.Label.Trim();
                }
                popup.SetSelectionValues(labelStatus, labelList);
                popup.ChannelLabelEvent += new ChannelLabelDelegate(popup_Channel2LabelEvent);
                Point pt = this.gridTxRxCntrl.PointToScreen(hi.HitPoint);
                popup.Location = pt;
                popup.ShowDialog();
            }
        }

        /// <summary>
        /// Follows the same rule as popup_ChannelLabelEvent, but for Channel2Label: a non-empty
        /// label is written to every selected row, and an empty one restores the saved labels.
        /// </summary>
        void popup_Channel2LabelEvent(string label)
        {
            int[] rows = this.gridTxRxView.GetSelectedRows();
            for (int rowIndex = 0; (rowIndex < this.gridTxRxView.SelectedRowsCount); rowIndex++)
            {
                Masque1GConfiguration.BeltPackTableRow beltPackRow =
                    (Masque1GConfiguration.BeltPackTableRow)this.gridTxRxView.GetDataRow(rows[rowIndex]);
                if (label.Length > 0)
                {
                    beltPackRow.Channel2Label = label;
                }
                else
                {
                    beltPackRow.Channel2Label = initialLabels[rowIndex];
                }
            }
        }

        /// <summary>
        /// Rebuilds the label combo box each time the grid's visibility changes, so its items
        /// reflect the label table at that moment.
        /// </summary>
        private void gridTxRxCntrl_VisibleChanged(object sender, EventArgs e)
        {
            int labelCount = UpdateChannelLabels();
        }

        /// <summary>
        /// Clears the combo box, adds each trimmed label from the bound label table, and returns
        /// how many were added. The loop variable is declared outside the loop, so its final value
        /// is that count; an empty table returns 0.
        /// </summary>
        int UpdateChannelLabels()
        {
            this.labelComboBox.Items.Clear();
            int i;
            for (i = 0; i < bindingSourceChannelLabel.CurrencyManager.Count; i++)
            {
                DataRowView rowView = (DataRowView)bindingSourceChannelLabel.CurrencyManager.List[i];
                Masque1GConfiguration.LabelTableRow row = (Masque1GConfiguration.LabelTableRow)rowView.Row;
                this.labelComboBox.Items.Add(row.Label.Trim());
            }
            return i;
        }

        /// <summary>
        /// The selection is saved before AddNewRow because InitNewRow reads m_addBackupSelectedRows
        /// to decide whether to copy a row. m_inSelectChange is set only while the row is added and
        /// the editor opened. Column 1 is focused and its editor shown, so typing starts in that
        /// cell.
        /// </summary>
        private void btnAddBeltPack_Click(object sender, EventArgs e)
        {
            m_addBackupSelectedRows = this.gridTxRxView.GetSelectedRows();
            m_inSelectChange = true;
            gridTxRxView.AddNewRow();
            gridTxRxView.FocusedColumn = gridTxRxView.Columns[1];
            gridTxRxView.ShowEditor();
            m_inSelectChange = false;
        }

        private void gridTxRxView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // The new row's Id is kept first because assigning ItemArray below overwrites every
            // column, Id included.
            Masque1GConfiguration.BeltPackTableRow newRow = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetDataRow(e.RowHandle);
            int newId = newRow.Id;
            newRow.BeltPackGroup = "Backup Belt Packs";
            newRow.BeltPackId = "";
            newRow.BeltPackNumber = 0;
            newRow.Channel1Label = "DIRECTOR";
            newRow.Channel1Enable = true;
            newRow.Channel2Label = "DIRECTOR";
            newRow.Channel2Enable = true;
            // A row is copied only when exactly one row was selected; with none or several, the
            // new row keeps the defaults set above.
            if (m_addBackupSelectedRows.Length == 1)
            {
                //If a backup is selected, copy it
                int selBackupRow = m_addBackupSelectedRows[0];
                Masque1GConfiguration.BeltPackTableRow row = (Masque1GConfiguration.BeltPackTableRow)gridTxRxView.GetDataRow(selBackupRow);
                // ItemArray is copied into a fresh array and assigned whole, so every column comes
                // from the selected row, labels and enable flags included, replacing the default
                // labels.
                object[] tmpArr = new object[row.ItemArray.Length];
                Array.Copy(row.ItemArray, tmpArr, row.ItemArray.Length);
                newRow.ItemArray = tmpArr;
                //Fix the copied id, number and name
                newRow.BeltPackGroup = "Backup Belt Packs";
                newRow.BeltPackId = "";
                newRow.BeltPackNumber = 0;
                newRow.Id = newId;
                newRow.TxEnable = false;
            }
        }

        private void btnDeleteBackup_Click(object sender, EventArgs e)
        {
            // Only the first selected row is deleted; nothing happens if nothing is selected.
            if (this.gridTxRxView.SelectedRowsCount == 0)
                return;
            // Only the first entry of GetSelectedRows is used, so with several rows selected just
            // that one is deleted.
            int selBackupRow = this.gridTxRxView.GetSelectedRows()[0];

            //if second consecutive delete and no undelete yet, ignore selectedrow data
            if (m_prevSelectedRows != null && m_prevSelectedRows.Length > 0 && m_prevSelectedRows[0] == selBackupRow)
                m_prevSelectedRows = null;

            // The row handle just above is computed; for handle 0 it is -1, so no row is selected
            // before the delete.
            int prevRow = selBackupRow - 1;
            if (prevRow >= 0)
            {
                //If not the last backup on the list, select the row above
                gridTxRxView.SelectRow(prevRow);
            }
            // The row above was selected first, so after the deletion the selection rests on that
            // row rather than on whatever moves into the deleted position.
            gridTxRxView.DeleteRow(selBackupRow);
        }
    }
}
