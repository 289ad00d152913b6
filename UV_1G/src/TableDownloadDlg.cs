using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace UV_1G
{
    /// <summary>
    /// Factory download of a calibration table. The user picks a table file; Download sends its
    /// records in BeltPackDownloadTableMessage packets, the first at once and each next one when
    /// the unit's reply names the packet before it.
    /// </summary>
    public partial class TableDownloadDlg : Form
    {
        public delegate void SendDownloadMessageDelegate(MasqueTxMessage message);
        public event SendDownloadMessageDelegate DownloadTableMessageEvent;

        // A packet's frame stays within one 64-byte USB packet: 4 sync, 4 id and length, 4 table
        // header and 2 checksum bytes leave 50 bytes for the records.
        private const int MaxRecordBytesPerPacket = 50;

        private BeltPackDownloadTableMessage.TableType m_tableType;
        private List<List<byte[]>> m_packets;
        private bool m_downloading;

        public TableDownloadDlg(BeltPackDownloadTableMessage.TableType tableType, DeviceType deviceType)
        {
            InitializeComponent();
            m_tableType = tableType;
            Text = String.Format("Download {0} {1} Table", deviceType == DeviceType.Base ? "Base Station" : "Belt Pack", tableType);
        }

        /// <summary>
        /// Reads a table file: one record per line, its bytes as numbers (decimal, or hex with 0x)
        /// separated by spaces, tabs or commas; blank lines are skipped. All records must have the
        /// same length. A file that can't be read is refused, with the reason shown.
        /// </summary>
        public bool LoadTable(string fileName)
        {
            List<byte[]> records = new List<byte[]>();
            m_packets = null;
            btnDownload.Enabled = false;
            labelFile.Text = fileName;
            try
            {
                foreach (string line in File.ReadAllLines(fileName))
                {
                    string[] fields = line.Split(new char[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                    if (fields.Length == 0)
                        continue;
                    byte[] record = new byte[fields.Length];
                    for (int i = 0; i < fields.Length; i++)
                    {
                        record[i] = fields[i].StartsWith("0x", StringComparison.OrdinalIgnoreCase) ?
                            Convert.ToByte(fields[i].Substring(2), 16) : Byte.Parse(fields[i]);
                    }
                    if (records.Count > 0 && record.Length != records[0].Length)
                        throw new FormatException(String.Format("record {0} differs in length from the first.", records.Count + 1));
                    records.Add(record);
                }
                if (records.Count == 0)
                    throw new FormatException("it holds no records.");
                // Packets are numbered in one byte.
                int perPacket = MaxRecordBytesPerPacket / records[0].Length;
                if (perPacket == 0 || (records.Count + perPacket - 1) / perPacket > 256)
                    throw new FormatException("the table is too large.");

                m_packets = new List<List<byte[]>>();
                for (int i = 0; i < records.Count; i += perPacket)
                    m_packets.Add(records.GetRange(i, Math.Min(perPacket, records.Count - i)));
            }
            catch (Exception ex)
            {
                labelStatus.Text = String.Format("Can't read the table: {0}", ex.Message);
                return false;
            }
            progressBar.Maximum = m_packets.Count;
            progressBar.Value = 0;
            labelStatus.Text = String.Format("{0} records in {1} packets.", records.Count, m_packets.Count);
            btnDownload.Enabled = true;
            return true;
        }

        /// <summary>
        /// The unit's reply to a packet: sends the packet after the one it names, or ends the
        /// download after the last.
        /// </summary>
        public void ProcessResponse(BeltPackDownloadTableResponse response)
        {
            if (!m_downloading || response.TableType != m_tableType)
                return;

            int next = response.LastPacketReceived + 1;
            if (next < m_packets.Count)
            {
                SendPacket(next);
            }
            else
            {
                m_downloading = false;
                progressBar.Value = m_packets.Count;
                labelStatus.Text = "Download complete.";
                btnOpen.Enabled = btnDownload.Enabled = true;
            }
        }

        private void SendPacket(int packet)
        {
            progressBar.Value = packet;
            labelStatus.Text = String.Format("Sending packet {0} of {1}...", packet + 1, m_packets.Count);
            if (DownloadTableMessageEvent != null)
                DownloadTableMessageEvent(new BeltPackDownloadTableMessage(m_tableType, (byte)packet,
                    packet == m_packets.Count - 1, m_packets[packet]));
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Table files (*.txt;*.csv)|*.txt;*.csv|All files (*.*)|*.*";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    LoadTable(dlg.FileName);
            }
        }

        private void TableDownloadDlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A reply that comes after the dialog closed sends nothing more.
            m_downloading = false;
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            m_downloading = true;
            btnOpen.Enabled = btnDownload.Enabled = false;
            SendPacket(0);
        }
    }
}
