/*
 * Shows a table of 22 firmware diagnostic counters and asks the firmware for their values through
 * a send delegate supplied by the owner. A request goes out when the dialog is first shown, when
 * Retrieve is pressed for the set picked in the combo, and every five seconds while continuous
 * updates are on. The owner passes each reply to UpdateDiagCounter, which fills the rows, the
 * history combo and the label. The timer, the combo selection and the checkbox's enabled state
 * together decide whether periodic requests fire, and only the current set (index 0) allows them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace UV_1G
{
    public partial class DiagCountersDlg : Form
    {
        /// <summary>
        /// This is the callback signature the owner uses to transmit a message to the firmware; the
        /// dialog itself never sends anything directly.
        /// </summary>
        public delegate void SendFirmwareMessageDelegate(MasqueTxMessage message);
        /// <summary>
        /// Maps each counter id to its display name and unit. It is filled once by
        /// BuildDiagnosticDictionary and used to build a row whenever a reply carries an id with no
        /// row yet.
        /// </summary>
        private Dictionary<uint, DiagnosticInfo> m_diagLookup;
        private SendFirmwareMessageDelegate m_sendFirmwareMessageDelegate;
        /// <summary>
        /// This is a Windows Forms timer, so Tick runs on the UI thread and may touch controls
        /// directly.
        /// </summary>
        private Timer m_timer;

        public DiagCountersDlg()
        {
            m_timer = new Timer();
            m_diagLookup = new Dictionary<uint, DiagnosticInfo>();
            BuildDiagnosticDictionary();
            InitializeComponent();
            m_timer.Tick += new EventHandler(RequestDiagCounterTick);
            // Periodic requests are five seconds apart, and the timer stays stopped until the
            // continuous updates box is checked.
            m_timer.Interval = 5000;
        }

        private void RequestDiagCounterTick(object sender, EventArgs e)
        {
            // Periodic requests always ask for the current set, so they are skipped while the
            // checkbox is disabled because a history set is being viewed.
            if (m_sendFirmwareMessageDelegate != null && checkBoxContUpdates.Enabled && checkBoxContUpdates.Checked)
            {
                m_sendFirmwareMessageDelegate(new DiagCounterRequest(0));
            }
        }
        
        private void LoadListBox()
        {
            Dictionary<uint, DiagnosticInfo>.ValueCollection values = m_diagLookup.Values;
            ListViewItem lvi;
            foreach (DiagnosticInfo di in values)
            {
                lvi = new ListViewItem(new string[] { di.CounterName, "", di.Unit });
                lvi.Name = di.Id.ToString();
                listView1.Items.Add(lvi);
            }
        }

        private void BuildDiagnosticDictionary()
        {
            m_diagLookup.Clear();
            m_diagLookup.Add(1, new DiagnosticInfo(1, "Tx Press", ""));
            m_diagLookup.Add(2, new DiagnosticInfo(2, "Tx Time", "secs"));
            m_diagLookup.Add(3, new DiagnosticInfo(3, "Tx Bat Low", ""));
            m_diagLookup.Add(4, new DiagnosticInfo(4, "Bat Low Detect", ""));
            m_diagLookup.Add(5, new DiagnosticInfo(5, "Tx UnLock", ""));
            m_diagLookup.Add(6, new DiagnosticInfo(6, "Rx 1 UnLock", ""));
            m_diagLookup.Add(7, new DiagnosticInfo(7, "Rx 2 UnLock", ""));
            m_diagLookup.Add(8, new DiagnosticInfo(8, "Tx Messages", ""));
            m_diagLookup.Add(9, new DiagnosticInfo(9, "Rx Messages", ""));
            m_diagLookup.Add(10, new DiagnosticInfo(10, "Tx Timeouts", ""));
            m_diagLookup.Add(11, new DiagnosticInfo(11, "Retransmissions", ""));
            m_diagLookup.Add(12, new DiagnosticInfo(12, "Tx NAKs", ""));
            m_diagLookup.Add(13, new DiagnosticInfo(13, "Rx NAKs", ""));
            m_diagLookup.Add(14, new DiagnosticInfo(14, "Last Tx Lock Time", "msecs"));
            m_diagLookup.Add(15, new DiagnosticInfo(15, "Tx Lock Count", ""));
            m_diagLookup.Add(16, new DiagnosticInfo(16, "Average Tx Lock Time", "msecs"));
            m_diagLookup.Add(17, new DiagnosticInfo(17, "Last Rx 1 Lock Time", "msecs"));
            m_diagLookup.Add(18, new DiagnosticInfo(18, "Rx 1 Lock Count", ""));
            m_diagLookup.Add(19, new DiagnosticInfo(19, "Average Rx 1 Lock Time", "msecs"));
            m_diagLookup.Add(20, new DiagnosticInfo(20, "Last Rx 2 Lock Time", "msecs"));
            m_diagLookup.Add(21, new DiagnosticInfo(21, "Rx 2 Lock Count", ""));
            m_diagLookup.Add(22, new DiagnosticInfo(22, "Average Rx 2 Lock Time", "msecs"));
        }

        private void UpdateSetBeingViewedLabel(uint set)
        {
            // Set 0 holds the live counters; any other number is a history set, so set 3 is shown
            // as "History 3".
            if (set == 0)
            {
                setViewLabel.Text = "Current";
            }
            else
            {
                setViewLabel.Text = "History " + set.ToString();
            }
        }

        private void UpdateHistoryCombo(uint set, uint numOfHistory)
        {
            // The combo holds "Current" plus one entry per history set, so a reply reporting 3
            // histories needs 4 items. The list is rebuilt only when that count changes.
            if (comboHistory.Items.Count != numOfHistory + 1)
            {
                comboHistory.Items.Clear();
                comboHistory.Items.Add("Current");
                for (int i = 0; i < numOfHistory; ++i)
                {
                    comboHistory.Items.Add("History " + (i + 1).ToString());
                }
            }

            // Clearing the items drops the selection to -1, so after a rebuild the combo follows
            // the set in the reply. Otherwise the user's choice is kept.
            if (comboHistory.SelectedIndex == -1)
            {
                comboHistory.SelectedIndex = (int)set;
            }
        }

        public void UpdateDiagCounter(DiagCounterResponse response)
        {
            UpdateHistoryCombo(response.Set, response.NumHistoryAvail);
            ListViewItem[] lviCounters;
            DiagnosticInfo di;
            ListViewItem lvi;
            foreach (DiagCounterResponse.Counter c in response.Counters)
            {
                // Rows are keyed by their Name, which is the counter id as text, so an existing
                // row only has its value column updated.
                lviCounters = listView1.Items.Find(c.Id.ToString(), false);
                if (lviCounters != null && lviCounters.Length > 0)
                {
                    lviCounters[0].SubItems[1].Text = c.CounterValue.ToString();
                }
                else
                {
                    // An id that is not in the lookup makes the indexer throw
                    // KeyNotFoundException.
                    di = m_diagLookup[c.Id]; //always need to ensure this is an acceptable id
                    lvi = new ListViewItem(new string[] { di.CounterName, c.CounterValue.ToString(), di.Unit });
                    lvi.Name = di.Id.ToString();
                    listView1.Items.Add(lvi);
                }
            }
            UpdateSetBeingViewedLabel(response.Set);
            listView1.Invalidate();
        }

        /// <summary>
        /// Custom accessors keep the handlers in a field, so the dialog can test it for null and
        /// invoke it directly.
        /// </summary>
        public event SendFirmwareMessageDelegate SendFirmwareMessageEvent
        {
            add { m_sendFirmwareMessageDelegate += value; }
            remove { m_sendFirmwareMessageDelegate -= value; }
        }

        private void btnRetrieve_Click(object sender, EventArgs e)
        {
            if (m_sendFirmwareMessageDelegate != null)
            {
                // The rows are cleared first, so the reply rebuilds the table for the chosen set
                // from scratch.
                listView1.Items.Clear();
                // The combo index is the set number: index 0 asks for the current counters and
                // index 2 asks for History 2.
                int set = this.comboHistory.SelectedIndex;
                if (set >= 0)
                {
                    DiagCounterRequest req = new DiagCounterRequest((uint)set);
                    m_sendFirmwareMessageDelegate(req);
                }
            }

            // Continuous updates apply only to the current set. Choosing a history set disables
            // the box and stops the timer, so periodic set-0 requests cannot overwrite the history
            // view. Returning to Current re-enables the box and restarts the timer if it is still
            // checked.
            if (comboHistory.SelectedIndex == 0)
            {
                if (!checkBoxContUpdates.Enabled)
                {
                    checkBoxContUpdates.Enabled = true;
                    if (checkBoxContUpdates.Checked)
                    {
                        m_timer.Start();
                    }
                }
            }
            else
            {
                if (checkBoxContUpdates.Enabled)
                {
                    checkBoxContUpdates.Enabled = false;
                    if (checkBoxContUpdates.Checked)
                    {
                        m_timer.Stop();
                    }
                }
            }
        }

        private void DiagCountersDlg_Shown(object sender, EventArgs e)
        {
            if (m_sendFirmwareMessageDelegate != null)
            {
                // A single request for the current set fills the table as soon as the dialog
                // appears.
                m_sendFirmwareMessageDelegate(new DiagCounterRequest(0));
            }
        }

        private void comboHistory_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxContUpdates_CheckedChanged(object sender, EventArgs e)
        {
            // Starts the timer when the box becomes checked and the timer is idle; in any other
            // case a running timer is stopped.
            if (checkBoxContUpdates.Checked && !m_timer.Enabled)
            {
                m_timer.Start();
            }
            else if (m_timer.Enabled)
            {
                m_timer.Stop();
            }
        }

        private void DiagCountersDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer keeps ticks from sending requests after the dialog has closed.
            if (m_timer.Enabled)
            {
                m_timer.Stop();
            }
        }
    }
}
