/*
 * Handles the tuning, factory and help menus of the main form. Direct-tuning settings move between
 * the configuration's RF module table, its direct register table and one of several DirectTune
 * dialogs, picked by the dialog's exact runtime type. The read and write methods use the same
 * register-type keys, so a register set written by one is found by the other. Menu handlers open
 * modal dialogs for antenna trimming, table downloads, serial numbers and the oscillator, and pass
 * their requests on as messages, either straight over m_usbVendor or through SendMessageEvent. The
 * device type in m_deviceType, set from the offline combo or from the connection, decides which
 * menu items show and which control answers a help request.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriveTo;
using System.IO;
using DirectTune;
using DevExpress.XtraEditors;

namespace UV_1G
{
    public partial class MainDisplay : DevExpress.XtraEditors.XtraForm
    {
        #region Read and Save DirectTuningInfo Processing

        // Routine that will read the RFModuleTable and configuration.DirectRegisterTable for
        // the specific moduleType that has a specific RFModuleKey and initialize
        // the matching DirectTune dialog with the stored settings and registers.
        private void ReadDirectTuningInfoDataFromSet(DeviceType deviceType, RFModuleType moduleType, int index, 
                                                        object moduleObject)
        {
            int i;
            uint[] synthRegs;
            // These arrays stay null unless the dialog type reads that register group.
            uint[] ifSynthRegs = null;
            uint[] cmx994Regs = null;

            // The try wraps the whole read. Any exception from a lookup or from a dialog's
            // InitializeRFModule ends the read without notice and leaves the dialog with whatever
            // it held at that point.
            try
            {
                // Retrieve the RFModuleInfo corresponding to this moduleType and RFModuleKey
                Masque1GConfiguration.RFModuleTableRow rfModuleRow = configuration.RFModuleTable.FindByBaseOrBeltModuleTypeRFModuleIndex((int)deviceType, 
                                                                                        (int)moduleType, index);
                // If no row is stored for this device type, module type and index, nothing is read
                // and the dialog keeps its own defaults.
                if (rfModuleRow != null)
                {
                    // Read the synthesizer registers and any IF synthesizer or CMX994 registers for this item
                    if (moduleObject.GetType() == typeof(DirectTuneBaseLTC6946Dlg))
                        synthRegs = new uint[10];
                    else
                        synthRegs = new uint[9];

                    // Register type 1 holds the main synthesizer registers, numbered from 0. The
                    // LTC6946 dialog gets 10 of them and every other dialog gets 9. A register
                    // with no stored row stays 0, the array default, so a partly saved set loads
                    // with zeros in the gaps.
                    for (i = 0; i < synthRegs.Length; i++)
                    {
                        // The lookup key is the module row's Id, the register type and the
                        // register number.
                        Masque1GConfiguration.DirectRegisterTableRow regRow = configuration.DirectRegisterTable.FindByRFModuleKeyRegTypeRegisterNum(
                                                                                        rfModuleRow.Id,
                                                                                        1, i);
                        if (regRow != null)
                            synthRegs[i] = regRow.RegisterValue;
                    }

                    // Register type 0 is the IF synthesizer group of 9 registers, read only for
                    // the base Rx dialog.
                    if (moduleObject.GetType() == typeof(DirectTuneBaseRx1GDlg))
                    {
                        ifSynthRegs = new uint[9];
                        for (i = 0; i < ifSynthRegs.Length; i++)
                        {
                            Masque1GConfiguration.DirectRegisterTableRow regRow = configuration.DirectRegisterTable.FindByRFModuleKeyRegTypeRegisterNum(
                                                                                        rfModuleRow.Id,
                                                                                        0, i);
                            if (regRow != null)
                                ifSynthRegs[i] = regRow.RegisterValue;
                        }
                    }

                    // Register type 2 is the CMX994 group of 11 registers, read for the belt Rx
                    // and base CMX994 Rx dialogs.
                    if (moduleObject.GetType() == typeof(DirectTuneBeltRx1GDlg) ||
                        moduleObject.GetType() == typeof(DirectTuneBaseCMX994Rx1GDlg))
                    {
                        cmx994Regs = new uint[11];
                        for (i = 0; i < cmx994Regs.Length; i++)
                        {
                            Masque1GConfiguration.DirectRegisterTableRow regRow = configuration.DirectRegisterTable.FindByRFModuleKeyRegTypeRegisterNum(
                                                                                        rfModuleRow.Id,
                                                                                        2, i);
                            if (regRow != null)
                                cmx994Regs[i] = regRow.RegisterValue;
                        }
                    }

                    // Dispatch compares exact types, so a subclass of one of these dialogs matches
                    // no branch and is left uninitialized. Each InitializeRFModule overload takes
                    // a different mix of row fields in its own order, so the arguments must follow
                    // each dialog's own signature.
                    if (moduleObject.GetType() == typeof(DirectTune1GDlg))
                    {
                        DirectTune1GDlg dlg;

                        dlg = (DirectTune1GDlg)moduleObject;

                        dlg.InitializeRFModule(rfModuleRow.OscFreqMHz, rfModuleRow.AutoAdjVCODivider, rfModuleRow.AutoPDFreq,
                                               rfModuleRow.AllowOutOfBoundFreqs, rfModuleRow.SelectedSynthesizer,
                                               rfModuleRow.OutFreqMHz, synthRegs);
                    }
                    else if (moduleObject.GetType() == typeof(DirectTuneBaseRx1GDlg))
                    {
                        DirectTuneBaseRx1GDlg dlg;

                        dlg = (DirectTuneBaseRx1GDlg)moduleObject;

                        dlg.InitializeRFModule(rfModuleRow.OscFreqMHz, rfModuleRow.AutoAdjVCODivider, rfModuleRow.AutoPDFreq,
                                               rfModuleRow.AllowOutOfBoundFreqs, rfModuleRow.SelectedSynthesizer,
                                               rfModuleRow.OutFreqMHz, rfModuleRow.IFFreqMHz, synthRegs, ifSynthRegs);
                    }
                    else if (moduleObject.GetType() == typeof(DirectTuneBeltRx1GDlg))
                    {
                        DirectTuneBeltRx1GDlg dlg;

                        dlg = (DirectTuneBeltRx1GDlg)moduleObject;

                        dlg.InitializeRFModule(rfModuleRow.OscFreqMHz, rfModuleRow.AutoAdjVCODivider, rfModuleRow.AutoPDFreq,
                                               rfModuleRow.AllowOutOfBoundFreqs, rfModuleRow.AutoRFPLL, rfModuleRow.FixedLODivider,
                                               rfModuleRow.SelectedSynthesizer, rfModuleRow.OutFreqMHz, synthRegs, cmx994Regs);
                    }
                    else if (moduleObject.GetType() == typeof(DirectTuneBaseCMX994Rx1GDlg))
                    {
                        DirectTuneBaseCMX994Rx1GDlg dlg;

                        dlg = (DirectTuneBaseCMX994Rx1GDlg)moduleObject;

                        dlg.InitializeRFModule(rfModuleRow.OscFreqMHz, rfModuleRow.FixedLODivider, rfModuleRow.AutoAdjVCODivider,
                                               rfModuleRow.AutoPDFreq, rfModuleRow.AllowOutOfBoundFreqs, rfModuleRow.SelectedSynthesizer,
                                               rfModuleRow.OutFreqMHz, rfModuleRow.IFFreqMHz, synthRegs, cmx994Regs);
                    }
                    else if (moduleObject.GetType() == typeof(DirectTuneBaseLTMixer1GDlg))
                    {
                        DirectTuneBaseLTMixer1GDlg dlg;

                        dlg = (DirectTuneBaseLTMixer1GDlg)moduleObject;

                        // cmx994Regs is passed as it stands after the reads above. No CMX994 group
                        // is loaded for this dialog type, so it arrives as null.
                        dlg.InitializeRFModule(rfModuleRow.OscFreqMHz, rfModuleRow.FixedLODivider, rfModuleRow.AutoAdjVCODivider,
                                               rfModuleRow.AutoPDFreq, rfModuleRow.AllowOutOfBoundFreqs, rfModuleRow.SelectedSynthesizer,
                                               rfModuleRow.OutFreqMHz, rfModuleRow.IFFreqMHz, synthRegs, cmx994Regs);
                    }
                    else if (moduleObject.GetType() == typeof(DirectTuneBaseLTC6946Dlg))
                    {
                        DirectTuneBaseLTC6946Dlg dlg;

                        dlg = (DirectTuneBaseLTC6946Dlg)moduleObject;

                        // The LTC6946 dialog takes only the two frequencies and its 10 synthesizer
                        // registers.
                        dlg.InitializeRFModule(rfModuleRow.OscFreqMHz, rfModuleRow.OutFreqMHz, synthRegs);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores a DirectTune dialog's current settings and registers in the configuration, the
        /// reverse of ReadDirectTuningInfoDataFromSet. It finds the RF module row by device type,
        /// module type and index. It creates that row from the dialog when it is absent, or updates
        /// only the fields that differ when it is present. It then adds or updates each register
        /// row under type 1, 0 or 2. Unlike the read, it has no try/catch, so a failure reaches the
        /// caller.
        /// </summary>
        private void WriteDirectTuningInfoDataToSet(DeviceType deviceType, RFModuleType moduleType, int index,
                                                        object moduleObject)
        {
            int i;
            // The branch for the dialog type fills the arrays it saves. A null ifSynthRegs or
            // cmx994Regs skips that group, while synthRegs is saved for every dialog type handled
            // below.
            uint[] synthRegs = null;
            uint[] ifSynthRegs = null;
            uint[] cmx994Regs = null;

            Masque1GConfiguration.RFModuleTableRow rfModuleRow = configuration.RFModuleTable.FindByBaseOrBeltModuleTypeRFModuleIndex((int)deviceType,
                                                                                     (int)moduleType, index);

            // Exact type match, the same as on the read path.
            if (moduleObject.GetType() == typeof(DirectTune1GDlg))
            {
                DirectTune1GDlg dlg;

                dlg = (DirectTune1GDlg)moduleObject;

                if (rfModuleRow == null)
                {
                    // A new row is keyed by m_deviceType, the form's current device type, together
                    // with moduleType and index. The last two arguments are the auto RF PLL and
                    // fixed LO divider flags, as the belt Rx branch shows, and both are off for
                    // this dialog.
                    rfModuleRow = configuration.RFModuleTable.AddRFModuleTableRow((int)m_deviceType, (int)moduleType,
                                                    index, dlg.RefOscFreqMHz, dlg.FreqMHz,
                                                    dlg.AutoVCODivider, dlg.AutoPDFreq, dlg.ActiveSynthesizer,
                                                    dlg.AllowOutOfBoundFreqs, 0, false, false);
                    // The IF frequency column is cleared to DBNull, so the stored row carries no
                    // IF frequency for this dialog type.
                    rfModuleRow.SetIFFreqMHzNull();
                }
                else
                {
                    // Each field is compared before it is assigned, so an unchanged value is not
                    // written. RefOscFreqMHz and FreqMHz map to the row's OscFreqMHz and
                    // OutFreqMHz. In every branch, AllowOutOfBoundFreqs is taken only when the row
                    // is created.
                    if (rfModuleRow.OscFreqMHz != dlg.RefOscFreqMHz)
                        rfModuleRow.OscFreqMHz = dlg.RefOscFreqMHz;

                    if (rfModuleRow.OutFreqMHz != dlg.FreqMHz)
                        rfModuleRow.OutFreqMHz = dlg.FreqMHz;

                    if (rfModuleRow.AutoAdjVCODivider != dlg.AutoVCODivider)
                        rfModuleRow.AutoAdjVCODivider = dlg.AutoVCODivider;

                    if (rfModuleRow.AutoPDFreq != dlg.AutoPDFreq)
                        rfModuleRow.AutoPDFreq = dlg.AutoPDFreq;

                    if (rfModuleRow.SelectedSynthesizer != dlg.ActiveSynthesizer)
                        rfModuleRow.SelectedSynthesizer = dlg.ActiveSynthesizer;
                }
                // This dialog's single synthesizer register set is saved under register type 1
                // below.
                synthRegs = dlg.SynthesizerRegisters;
            }
            else if (moduleObject.GetType() == typeof(DirectTuneBeltRx1GDlg))
            {
                DirectTuneBeltRx1GDlg dlg;

                dlg = (DirectTuneBeltRx1GDlg)moduleObject;

                if (rfModuleRow == null)
                {
                    // The belt Rx row is created with the auto VCO divider flag off and carries
                    // its auto RF PLL and fixed CMX994 LO divider choices. The update branch never
                    // touches AutoAdjVCODivider for this type.
                    rfModuleRow = configuration.RFModuleTable.AddRFModuleTableRow((int)m_deviceType, (int)moduleType,
                                                    index, dlg.RefOscFreqMHz, dlg.FreqMHz,
                                                    false, dlg.AutoPDFreq, dlg.ActiveSynthesizer,
                                                    dlg.AllowOutOfBoundFreqs, 0, dlg.AutoRFPLLSelectEnabled, 
                                                    dlg.fixedCMX994RxLoDividerEnabled);
                    rfModuleRow.SetIFFreqMHzNull();
                }
                else
                {
                    if (rfModuleRow.OscFreqMHz != dlg.RefOscFreqMHz)
                        rfModuleRow.OscFreqMHz = dlg.RefOscFreqMHz;

                    if (rfModuleRow.OutFreqMHz != dlg.FreqMHz)
                        rfModuleRow.OutFreqMHz = dlg.FreqMHz;

                    if (rfModuleRow.AutoPDFreq != dlg.AutoPDFreq)
                        rfModuleRow.AutoPDFreq = dlg.AutoPDFreq;

                    if (rfModuleRow.SelectedSynthesizer != dlg.ActiveSynthesizer)
                        rfModuleRow.SelectedSynthesizer = dlg.ActiveSynthesizer;

                    if (rfModuleRow.AutoRFPLL != dlg.AutoRFPLLSelectEnabled)
                        rfModuleRow.AutoRFPLL = dlg.AutoRFPLLSelectEnabled;

                    if (rfModuleRow.FixedLODivider != dlg.fixedCMX994RxLoDividerEnabled)
                        rfModuleRow.FixedLODivider = dlg.fixedCMX994RxLoDividerEnabled;
                }
                // Belt Rx saves both the synthesizer register set and the CMX994 register set.
                synthRegs = dlg.SynthesizerRegisters;
                cmx994Regs = dlg.cmx994Registers;
            }
            else if (moduleObject.GetType() == typeof(DirectTuneBaseRx1GDlg))
            {
                DirectTuneBaseRx1GDlg dlg;

                dlg = (DirectTuneBaseRx1GDlg)moduleObject;

                if (rfModuleRow == null)
                {
                    // Unlike the two branches above, this branch does not clear IFFreqMHz to
                    // DBNull.
                    rfModuleRow = configuration.RFModuleTable.AddRFModuleTableRow((int)m_deviceType, (int)moduleType,
                                                    index, dlg.RefOscFreqMHz, dlg.FreqMHz,
                                                    dlg.AutoVCODivider, dlg.AutoPDFreq, dlg.ActiveSynthesizer,
                                                    dlg.AllowOutOfBoundFreqs, 0, false, false);
                }
                else
                {
                    if (rfModuleRow.OscFreqMHz != dlg.RefOscFreqMHz)
                        rfModuleRow.OscFreqMHz = dlg.RefOscFreqMHz;

                    if (rfModuleRow.OutFreqMHz != dlg.FreqMHz)
                        rfModuleRow.OutFreqMHz = dlg.FreqMHz;

                    if (rfModuleRow.AutoAdjVCODivider != dlg.AutoVCODivider)
                        rfModuleRow.AutoAdjVCODivider = dlg.AutoVCODivider;

                    if (rfModuleRow.AutoPDFreq != dlg.AutoPDFreq)
                        rfModuleRow.AutoPDFreq = dlg.AutoPDFreq;

                    if (rfModuleRow.SelectedSynthesizer != dlg.ActiveSynthesizer)
                        rfModuleRow.SelectedSynthesizer = dlg.ActiveSynthesizer;
                }
                // The first synthesizer goes under type 1 and the IF synthesizer under type 0,
                // matching what the read path loads for this dialog.
                synthRegs = dlg.FirstSynthesizerRegisters;
                ifSynthRegs = dlg.IFSynthesizerRegisters;
            }
            else if (moduleObject.GetType() == typeof(DirectTuneBaseLTC6946Dlg))
            {
                DirectTuneBaseLTC6946Dlg dlg;

                dlg = (DirectTuneBaseLTC6946Dlg)moduleObject;

                if (rfModuleRow == null)
                {
                    // The LTC6946 row stores only the two frequencies; every flag is false and the
                    // selected synthesizer is 0.
                    rfModuleRow = configuration.RFModuleTable.AddRFModuleTableRow((int)m_deviceType, (int)moduleType,
                                                    index, dlg.RefOscFreqMHz, dlg.FreqMHz,
                                                    false, false, 0, false, 0, false, false);
                }
                else
                {
                    if (rfModuleRow.OscFreqMHz != dlg.RefOscFreqMHz)
                        rfModuleRow.OscFreqMHz = dlg.RefOscFreqMHz;

                    if (rfModuleRow.OutFreqMHz != dlg.FreqMHz)
                        rfModuleRow.OutFreqMHz = dlg.FreqMHz;
                }

                // ifSynthRegs is set to null so no IF group is written. synthRegs takes whatever
                // length the dialog's Registers returns; the read side loads 10.
                synthRegs = dlg.Registers;
                ifSynthRegs = null;
            }
            else if (moduleObject.GetType() == typeof(DirectTuneBaseCMX994Rx1GDlg))
            {
                DirectTuneBaseCMX994Rx1GDlg dlg;

                dlg = (DirectTuneBaseCMX994Rx1GDlg)moduleObject;

                if (rfModuleRow == null)
                {
                    // Here the fixed LO divider flag comes from the dialog, unlike the LTMixer
                    // branch, which forces it on.
                    rfModuleRow = configuration.RFModuleTable.AddRFModuleTableRow((int)m_deviceType, (int)moduleType,
                                                    index, dlg.RefOscFreqMHz, dlg.FreqMHz,
                                                    dlg.AutoVCODivider, dlg.AutoPDFreq, dlg.ActiveSynthesizer,
                                                    dlg.AllowOutOfBoundFreqs, 0, false,
                                                    dlg.fixedCMX994RxLoDividerEnabled);
                }
                else
                {
                    // An existing row has its fixed LO divider flag refreshed along with the other
                    // fields.
                    if (rfModuleRow.FixedLODivider != dlg.fixedCMX994RxLoDividerEnabled)
                        rfModuleRow.FixedLODivider = dlg.fixedCMX994RxLoDividerEnabled;

                    if (rfModuleRow.OscFreqMHz != dlg.RefOscFreqMHz)
                        rfModuleRow.OscFreqMHz = dlg.RefOscFreqMHz;

                    if (rfModuleRow.OutFreqMHz != dlg.FreqMHz)
                        rfModuleRow.OutFreqMHz = dlg.FreqMHz;

                    if (rfModuleRow.AutoAdjVCODivider != dlg.AutoVCODivider)
                        rfModuleRow.AutoAdjVCODivider = dlg.AutoVCODivider;

                    if (rfModuleRow.AutoPDFreq != dlg.AutoPDFreq)
                        rfModuleRow.AutoPDFreq = dlg.AutoPDFreq;

                    if (rfModuleRow.SelectedSynthesizer !=dlg.ActiveSynthesizer)
                        rfModuleRow.SelectedSynthesizer = dlg.ActiveSynthesizer;
                }
                // The first synthesizer is saved under type 1 and the CMX994 set under type 2.
                synthRegs = dlg.FirstSynthesizerRegisters;
                cmx994Regs = dlg.CMX994Registers;
            }
            else if (moduleObject.GetType() == typeof(DirectTuneBaseLTMixer1GDlg))
            {
                DirectTuneBaseLTMixer1GDlg dlg;

                dlg = (DirectTuneBaseLTMixer1GDlg)moduleObject;

                if (rfModuleRow == null)
                {
                    // The LTMixer row is always created with AutoPDFreq false and FixedLODivider
                    // true, whatever the dialog shows.
                    rfModuleRow = configuration.RFModuleTable.AddRFModuleTableRow((int)m_deviceType, (int)moduleType,
                                                    index, dlg.RefOscFreqMHz, dlg.FreqMHz,
                                                    dlg.AutoVCODivider, false, dlg.ActiveSynthesizer,
                                                    dlg.AllowOutOfBoundFreqs, 0, false, true);
                }
                else
                {
                    // An existing row is brought to the same fixed values: FixedLODivider is set
                    // to true and AutoPDFreq to false.
                    if (rfModuleRow.FixedLODivider == false)
                        rfModuleRow.FixedLODivider = true;

                    if (rfModuleRow.OscFreqMHz != dlg.RefOscFreqMHz)
                        rfModuleRow.OscFreqMHz = dlg.RefOscFreqMHz;

                    if (rfModuleRow.OutFreqMHz != dlg.FreqMHz)
                        rfModuleRow.OutFreqMHz = dlg.FreqMHz;

                    if (rfModuleRow.AutoAdjVCODivider != dlg.AutoVCODivider)
                        rfModuleRow.AutoAdjVCODivider = dlg.AutoVCODivider;

                    if (rfModuleRow.AutoPDFreq == true)
                        rfModuleRow.AutoPDFreq = false;

                    if (rfModuleRow.SelectedSynthesizer != dlg.ActiveSynthesizer)
                        rfModuleRow.SelectedSynthesizer = dlg.ActiveSynthesizer;
                }
                synthRegs = dlg.FirstSynthesizerRegisters;
                // cmx994Regs stays null, so no type 2 rows are written or updated for this dialog.
                cmx994Regs = null;
            }
            // Adds or updates each synthesizer register. A missing entry for (row Id, type 1,
            // number) is added, and an existing one is overwritten only when the value differs.
            // Rows numbered past the array length are left alone; for example, saving 9 registers
            // over a set that had 10 keeps the old row for register 9.
            for (i = 0; i < synthRegs.Length; i++)
            {
                Masque1GConfiguration.DirectRegisterTableRow regRow = configuration.DirectRegisterTable.FindByRFModuleKeyRegTypeRegisterNum(
                                                                                rfModuleRow.Id,
                                                                                1, i);
                if (regRow == null)
                {
                    // AddDirectRegisterTableRow takes the parent RF module row itself, which links
                    // the register to that row through the typed DataSet relation.
                    configuration.DirectRegisterTable.AddDirectRegisterTableRow(rfModuleRow, 1, i, synthRegs[i]);
                }
                else
                {
                    if (regRow.RegisterValue != synthRegs[i])
                        regRow.RegisterValue = synthRegs[i];
                }
            }

            // The IF synthesizer group under type 0 follows the same add-or-update rule.
            if (ifSynthRegs != null)
            {
                for (i = 0; i < ifSynthRegs.Length; i++)
                {
                    Masque1GConfiguration.DirectRegisterTableRow regRow = configuration.DirectRegisterTable.FindByRFModuleKeyRegTypeRegisterNum(
                                                                                rfModuleRow.Id,
                                                                                0, i);
                    if (regRow == null)
                    {
                        configuration.DirectRegisterTable.AddDirectRegisterTableRow(rfModuleRow, 0, i, ifSynthRegs[i]);
                    }
                    else
                    {
                        if (regRow.RegisterValue != ifSynthRegs[i])
                            regRow.RegisterValue = ifSynthRegs[i];
                    }
                }
            }

            // The CMX994 group under type 2 follows the same add-or-update rule.
            if (cmx994Regs != null)
            {
                for (i = 0; i < cmx994Regs.Length; i++)
                {
                    Masque1GConfiguration.DirectRegisterTableRow regRow = configuration.DirectRegisterTable.FindByRFModuleKeyRegTypeRegisterNum(
                                                                                rfModuleRow.Id,
                                                                                2, i);
                    if (regRow == null)
                    {
                        configuration.DirectRegisterTable.AddDirectRegisterTableRow(rfModuleRow, 2, i, cmx994Regs[i]);
                    }
                    else
                    {
                        if (regRow.RegisterValue != cmx994Regs[i])
                            regRow.RegisterValue = cmx994Regs[i];
                    }
                }
            }

        }

        #endregion

        private void transmittersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // nothing to do here anymore
        }

        /// <summary>
        /// Shows the first numOfTxs transmitter items and the first numOfRxs receiver items,
        /// and hides the rest. A count at or above the array length shows all items. A count of 0
        /// or less hides them all.
        /// </summary>
        private void AdjustDirectTuneTxRxMenuItems(int numOfTxs, int numOfRxs)
        {
            int i;

            // Example: with four Tx items and numOfTxs 2, items 0 and 1 become visible and items 2
            // and 3 are hidden. Every item's Visible is set on each call, so no earlier state is
            // left behind.
            for (i = 0; i < m_directTuneTxs.Length; i++)
            {
                bool visibleState;
                if (i < numOfTxs)
                    visibleState = true;
                else
                    visibleState = false;

                m_directTuneTxs[i].Visible = visibleState;
            }

            for (i = 0; i < m_directTuneRxs.Length; i++)
            {
                bool visibleState;
                if (i < numOfRxs)
                    visibleState = true;
                else
                    visibleState = false;

                m_directTuneRxs[i].Visible = visibleState;
            }
        }

        /// <summary>
        /// Before the Direct Tuning menu opens, a null m_usbVendor means no device is connected. In
        /// that case the offline combo and its separator appear, and the combo's choice becomes
        /// m_deviceType. The cast relies on the combo's item order matching the DeviceType values.
        /// </summary>
        private void directTuningToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            if (m_usbVendor == null)
            {
                menuComboDTOffline.Visible = true;
                toolStripSeparatorDT.Visible = true;

                m_deviceType = (DeviceType)menuComboDTOffline.SelectedIndex;

                // A base shows 2 transmitter items and 6 receiver items; any other device type
                // shows 1 and 2.
                if (m_deviceType == DeviceType.Base)
                {
                    AdjustDirectTuneTxRxMenuItems(2, 6);
                }
                else
                {
                    AdjustDirectTuneTxRxMenuItems(1, 2);
                }
            }
            else
            {
                // With a device connected, the combo is hidden and only mirrors m_deviceType.
                // Setting SelectedIndex can raise SelectedIndexChanged, but that handler does
                // nothing while m_usbVendor is set.
                menuComboDTOffline.Visible = false;
                toolStripSeparatorDT.Visible = false;

                menuComboDTOffline.SelectedIndex = (int)m_deviceType;
            }

        }

        /// <summary>
        /// Lets an offline user switch the device type while the menu is open, resizing the Tx and
        /// Rx item lists the same way the drop-down handler does.
        /// </summary>
        private void menuComboDTOffline_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_usbVendor == null)
            {
                m_deviceType = (DeviceType)menuComboDTOffline.SelectedIndex;

                if (m_deviceType == DeviceType.Base)
                {
                    AdjustDirectTuneTxRxMenuItems(2, 6);
                }
                else
                {
                    AdjustDirectTuneTxRxMenuItems(1, 2);
                }
            }
        }

        private void menuOpen_DropDownOpening(object sender, EventArgs e)
        {
            // Refreshes the belt-pack control's data sets each time the Open menu drops down.
            beltPackCntrl.UpdateDataSets();
        }

        #region Antenna Management Code

        /// <summary>
        /// m_beltTxAntennaDlg refers to the dialog only while it is shown. After ShowDialog
        /// returns, the using block disposes the dialog and the field is cleared. Its two events
        /// are wired to this form's handlers, which turn them into USB messages.
        /// </summary>
        private void txAntennaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (m_beltTxAntennaDlg = new TxAntennaDlg())
            {
                m_beltTxAntennaDlg.UpdateTxAntennaDACEvent += new TxAntennaDlg.UpdateTxAntennaDACDelegate(UpdateTxAntennaDACEvent);
                m_beltTxAntennaDlg.RequestTxAntennaDACEvent += new TxAntennaDlg.RequestTxAntennaDACDelegate(RequestTxAntennaDACEvent);

                m_beltTxAntennaDlg.ShowDialog();
            }
            m_beltTxAntennaDlg = null;
        }

        private void RequestTxAntennaDACEvent()
        {
            // Without a device connection the request is dropped without notice.
            if (m_usbVendor != null)
            {
                RequestBeltPackSetTxAntennaDACValue messageValue = new RequestBeltPackSetTxAntennaDACValue();
                byte[] packetBytes = messageValue.GetMessage;

                m_usbVendor.TransmitMessage(packetBytes, 0, packetBytes.Length);
            }
        }
        private void UpdateTxAntennaDACEvent(byte digiCap1Value, byte digiCap2Value, bool standby)
        {
            if (m_usbVendor != null)
            {
                // Builds the set-DAC message from both capacitor values and the standby flag, then
                // sends its whole byte array.
                BeltPackSetTxAntennaDACMessage messageValue = new BeltPackSetTxAntennaDACMessage(digiCap1Value,
                                                                    digiCap2Value, standby);
                byte[] packetBytes = messageValue.GetMessage;

                m_usbVendor.TransmitMessage(packetBytes, 0, packetBytes.Length);
            }
        }

        private void rx1AntennaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each Rx antenna dialog gets its receiver index, 0 or 1, and its own slot in
            // m_beltRxAntennaDlg. Both dialogs share one pair of event methods, which tell the
            // receivers apart by the index passed back.
            using (m_beltRxAntennaDlg[0] = new RxAntennaDlg(0))
            {
                m_beltRxAntennaDlg[0].UpdateRxAntennaPotsEvent += new RxAntennaDlg.UpdateRxAntennaPotsDelegate(UpdateRxAntennaPotsEvent);
                m_beltRxAntennaDlg[0].RequestRxAtennaPotValuesEvent += new RxAntennaDlg.RequestRxAntennaPotValuesDelegate(RequestRxAtennaPotValuesEvent);

                m_beltRxAntennaDlg[0].ShowDialog();
            }
            // The slot is cleared after disposal so it never refers to a closed dialog.
            m_beltRxAntennaDlg[0] = null;
        }

        private void rx2AntennaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (m_beltRxAntennaDlg[1] = new RxAntennaDlg(1))
            {
                m_beltRxAntennaDlg[1].UpdateRxAntennaPotsEvent += new RxAntennaDlg.UpdateRxAntennaPotsDelegate(UpdateRxAntennaPotsEvent);
                m_beltRxAntennaDlg[1].RequestRxAtennaPotValuesEvent += new RxAntennaDlg.RequestRxAntennaPotValuesDelegate(RequestRxAtennaPotValuesEvent);

                m_beltRxAntennaDlg[1].ShowDialog();
            }
            m_beltRxAntennaDlg[1] = null;
        }

        /// <summary>
        /// Requests the pot values of the receiver given by RxIndex; the request is dropped when no
        /// device is connected.
        /// </summary>
        private void RequestRxAtennaPotValuesEvent(byte RxIndex)
        {
            if (m_usbVendor != null)
            {
                RequestBeltPackRxAntennaPotValues messageValue = new RequestBeltPackRxAntennaPotValues(RxIndex);
                byte[] packetBytes = messageValue.GetMessage;

                m_usbVendor.TransmitMessage(packetBytes, 0, packetBytes.Length);
            }
        }
        void UpdateRxAntennaPotsEvent(byte RxIndex, bool freqTune, byte freqTuneValue, 
                                                    bool spareBool, byte spareValue)
        {
            if (m_usbVendor != null)
            {
                // All five values go into one set-pots message, including the spare flag and spare
                // value.
                BeltPackSetRxAntennaPotsMessage messageValue = new BeltPackSetRxAntennaPotsMessage(RxIndex, freqTune,
                                                                freqTuneValue, spareBool, spareValue);
                byte[] packetBytes = messageValue.GetMessage;

                m_usbVendor.TransmitMessage(packetBytes, 0, packetBytes.Length);
            }
        }
        #endregion


        #region Table Management Code

        private void txPowerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each table download handler opens the same dialog with a different table type and
            // the current m_deviceType. It wires the dialog's download event to SendMessageEvent
            // so the dialog's messages go out through the form's sending path.
            using (tableDownloadDlg = new TableDownloadDlg(BeltPackDownloadTableMessage.TableType.Tx1Power,
                                                           m_deviceType))
            {
                tableDownloadDlg.DownloadTableMessageEvent += new TableDownloadDlg.SendDownloadMessageDelegate(SendMessageEvent);
                tableDownloadDlg.ShowDialog();
            }
        }

        private void txAntennaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same pattern for the Tx antenna table.
            // downloadTablesToolStripMenuItem_DropDownOpening keeps this item hidden.
            using (tableDownloadDlg = new TableDownloadDlg(BeltPackDownloadTableMessage.TableType.TxAntenna, m_deviceType))
            {
                tableDownloadDlg.DownloadTableMessageEvent += new TableDownloadDlg.SendDownloadMessageDelegate(SendMessageEvent);
                tableDownloadDlg.ShowDialog();
            }
        }

        private void rx1AntennaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            using (tableDownloadDlg = new TableDownloadDlg(BeltPackDownloadTableMessage.TableType.Rx1Antenna,
                                                           m_deviceType))
            {
                tableDownloadDlg.DownloadTableMessageEvent += new TableDownloadDlg.SendDownloadMessageDelegate(SendMessageEvent);
                tableDownloadDlg.ShowDialog();
            }
        }

        private void rx2AntennaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            using (tableDownloadDlg = new TableDownloadDlg(BeltPackDownloadTableMessage.TableType.Rx2Antenna, m_deviceType))
            {
                tableDownloadDlg.DownloadTableMessageEvent += new TableDownloadDlg.SendDownloadMessageDelegate(SendMessageEvent);
                tableDownloadDlg.ShowDialog();
            }
        }
        #endregion

        #region Set Serial Number code
        private void setSerialNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // While it is open, the serial number dialog sends its own messages through
            // SendMessageEvent.
            using (serialNumberDlg = new SetSerialNumberDlg(m_deviceType))
            {
                serialNumberDlg.SendMessageEvent += new SetSerialNumberDlg.SendMessageDelegate(SendMessageEvent);

                if (serialNumberDlg.ShowDialog() == DialogResult.OK)
                {
                    // A normal reboot request is sent only when the user clicks OK with the reboot
                    // option chosen. It goes out after the dialog has closed but before it is
                    // disposed.
                    if (serialNumberDlg.RebootDevice)
                    {
                        RequestSystemReboot messageValue = new RequestSystemReboot(RequestSystemReboot.RebootType.Normal);

                        SendMessageEvent(messageValue);
                    }
                }
            }
            serialNumberDlg = null;
        }

        #endregion

        /// <summary>
        /// Chooses which table download items show for the current device type. A base gets
        /// separate Tx1 and Tx2 power items, any other type gets the single Tx power item, and the
        /// antenna table items are hidden for all types.
        /// </summary>
        private void downloadTablesToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            bool isBaseStation = false;

            if (m_deviceType == DeviceType.Base)
                isBaseStation = true;

            txPowerToolStripMenuItem.Visible = !isBaseStation;
            txAntennaToolStripMenuItem1.Visible = false;
            rx1AntennaToolStripMenuItem1.Visible = false;
            rx2AntennaToolStripMenuItem1.Visible = false;

            tx1PowerToolStripMenuItem.Visible = isBaseStation;
            tx2PowerToolStripMenuItem.Visible = isBaseStation;
        }

        /// <summary>
        /// Tx1 and Tx2 power use the same dialog with their own table type;
        /// txPowerToolStripMenuItem also uses the Tx1Power type.
        /// </summary>
        private void tx1PowerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (tableDownloadDlg = new TableDownloadDlg(BeltPackDownloadTableMessage.TableType.Tx1Power, m_deviceType))
            {
                tableDownloadDlg.DownloadTableMessageEvent += new TableDownloadDlg.SendDownloadMessageDelegate(SendMessageEvent);
                tableDownloadDlg.ShowDialog();
            }
        }

        private void tx2PowerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (tableDownloadDlg = new TableDownloadDlg(BeltPackDownloadTableMessage.TableType.Tx2Power, m_deviceType))
            {
                tableDownloadDlg.DownloadTableMessageEvent += new TableDownloadDlg.SendDownloadMessageDelegate(SendMessageEvent);
                tableDownloadDlg.ShowDialog();
            }
        }

        private void adjustOscillatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Follows the same open, wire, dispose and clear pattern as the antenna dialogs, with
            // messages routed through SendMessageEvent.
            using (m_adjustOscDlg = new BaseAdjustOscillatorDlg())
            {
                m_adjustOscDlg.SendMessageEvent += new BaseAdjustOscillatorDlg.SendMessageDelegate(SendMessageEvent);

                m_adjustOscDlg.ShowDialog();
            }
            m_adjustOscDlg = null;
        }

        #region Help Menu Management

        #region Form Help button management

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help file is looked up in the folder that holds the running executable.
            string helpName = new FileInfo(Application.ExecutablePath).DirectoryName;
            helpName += "\\BriveTo UV-1G App.chm";
            // The first call opens the help file and the second moves it to the table of contents.
            Help.ShowHelp(this, helpName);
            Help.ShowHelp(this, helpName, HelpNavigator.TableOfContents, "");
        }

        private void indexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string helpName = new FileInfo(Application.ExecutablePath).DirectoryName;
            helpName += "\\BriveTo UV-1G App.chm";
            // Opens the help file's index.
            Help.ShowHelpIndex(this, helpName);
        }

        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string helpName = new FileInfo(Application.ExecutablePath).DirectoryName;
            helpName += "\\BriveTo UV-1G App.chm";
            // Opens the help file's search page.
            Help.ShowHelp(this, helpName, HelpNavigator.Find, "");
        }

        /// <summary>
        /// Tests whether the mouse pointer is currently over the given control. Rectangle.Contains
        /// counts the left and top edges but not the right and bottom ones, so for a control 100
        /// pixels wide a pointer at client x 100 counts as outside.
        /// </summary>
        public static bool IsMousePointerInObject(Control cntrl)
        {
            Point pointinControl;
            // First convert where the mouse pointer is to a Point object relative to
            // the position of the particular control as opposed to the client window
            pointinControl = cntrl.PointToClient(Control.MousePosition);

            // Then create a Rectangle around this control
            Rectangle controlBoundingRect = new Rectangle(0, 0, cntrl.Width, cntrl.Height);

            // See if the rectangle contains the mouse pointer
            return controlBoundingRect.Contains(pointinControl);
        }

        /// <summary>
        /// Answers a help request. ProcessHelpMenu gets the first chance, and only when it returns
        /// false is the request routed by the selected tab to the status, base or belt-pack
        /// controls. Returns true when some handler showed help.
        /// </summary>
        private bool ProcessHelp()
        {
            bool retVal = false;
            int curTabIndex;

            curTabIndex = tabControl1.SelectedIndex;

            retVal = ProcessHelpMenu();
            // With only two tabs the selected index is shifted up by one, so the first tab is
            // treated as index 1 and the second as 2, and case 0 is never reached. For example,
            // TabCount 2 and SelectedIndex 0 lead to the base branch.
            if (tabControl1.TabCount == 2)
                curTabIndex++;

            if (retVal == false)
            {
                if (curTabIndex == 0)
                {
                    // On the status tab, the device type picks which status control answers; any
                    // other device type leaves retVal false.
                    if (m_deviceType == DeviceType.BeltPack)
                    {
                        retVal = beltPackStatusCtrl.ProcessHelp();
                    }
                    else if (m_deviceType == DeviceType.Base)  
                    {
                        retVal = baseStationStatusCtrl.ProcessHelp();
                    }
                }
                else if (curTabIndex == 1)
                {
                    // A pointer over the program button shows a fixed help topic instead of asking
                    // the base control.
                    if (IsMousePointerInObject(btnProgramBase))
                    {
                        ShowHelp.Show(this, 1008);
                        retVal = true;
                    }
                    else
                    {
                        retVal = baseStationCntrl.ProcessHelp();
                    }
                }
                else if (curTabIndex == 2)
                {
                    // Likewise, a pointer over the belt program button shows its fixed topic;
                    // otherwise the belt-pack control handles the request.
                    if (IsMousePointerInObject(btnProgramBelt))
                    {
                        ShowHelp.Show(this, 1026);
                        retVal = true;
                    }
                    else
                    {
                        retVal = beltPackCntrl.ProcessHelp();
                    }
                }
            }

            return retVal;
        }

        #endregion

        #endregion
    }
}
