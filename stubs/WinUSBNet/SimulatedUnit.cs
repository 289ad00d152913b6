// Stand-in for the device this machine lacks: a simulated base station or belt pack behind the
// WinUSBNet pipes. It speaks the project's link layer (sync 92 E2 22 4A, id, length, payload,
// checksum; ACK id 255 / NAK id 254 echoing the id) and writes every frame it gets and sends to
// the log. A reboot takes it off USB for a moment, as a unit re-enumerates. Settings come from the
// environment: UV1G_SIMULATED_UNITS names the units plugged in (e.g. "base:SIM0001,belt:SIM0002"),
// UV1G_SIMULATED_LOG the log file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace WinUSBNet
{
    public partial class SimulatedUnit
    {
        private static readonly Dictionary<string, SimulatedUnit> s_units = new Dictionary<string, SimulatedUnit>();
        private readonly object m_lock = new object();
        private readonly List<byte> m_fromHost = new List<byte>();
        private readonly Queue<byte> m_toHost = new Queue<byte>();
        private readonly Queue<PendingRead> m_reads = new Queue<PendingRead>();
        private bool m_attached;
        private object m_owner;
        private bool m_delivering;
        private bool m_away;
        private const int RebootTime = 3000;

        private class PendingRead
        {
            public byte[] Buffer;
            public int Offset;
            public int Length;
            public USBAsyncResult Result;
        }

        private SimulatedUnit(bool beltPack, string serial)
        {
            IsBeltPack = beltPack;
            Serial = serial;
        }

        public bool IsBeltPack { get; private set; }
        public string Serial { get; private set; }

        /// <summary>A silent unit neither acknowledges nor answers what it gets.</summary>
        public bool Silent { get; set; }

        /// <summary>The units that UV1G_SIMULATED_UNITS names, each kept with its state while the program runs.</summary>
        public static List<SimulatedUnit> Plugged()
        {
            List<SimulatedUnit> units = new List<SimulatedUnit>();
            string setting = Environment.GetEnvironmentVariable("UV1G_SIMULATED_UNITS") ?? "";
            lock (s_units)
            {
                foreach (string entry in setting.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] parts = entry.Trim().Split(':');
                    if (parts.Length != 2) continue;
                    string key = parts[1].ToUpperInvariant();
                    SimulatedUnit unit;
                    if (!s_units.TryGetValue(key, out unit))
                    {
                        unit = new SimulatedUnit(parts[0].Trim().ToLowerInvariant() == "belt", parts[1].Trim());
                        s_units[key] = unit;
                    }
                    units.Add(unit);
                }
            }
            return units;
        }

        /// <summary>Whether the unit is on USB: not while it reboots.</summary>
        public bool Present { get { return !m_away; } }

        /// <summary>The plugged unit, present on USB, whose serial the device path holds, or null.</summary>
        public static SimulatedUnit Find(string devicePath)
        {
            string path = (devicePath ?? "").ToUpperInvariant();
            return Plugged().FirstOrDefault(u => u.Present && path.Contains(u.Serial.ToUpperInvariant()));
        }

        // Once its answer is out, the unit leaves USB (its handle's reads end) and comes back
        // RebootTime later, running its bootloader or its application.
        private void Reboot(bool bootloader)
        {
            new System.Threading.Thread(() =>
            {
                System.Threading.Thread.Sleep(100);
                m_away = true;
                Detach(m_owner);
                System.Threading.Thread.Sleep(RebootTime);
                m_inBootloader = bootloader;
                m_away = false;
            }) { IsBackground = true }.Start();
        }

        // Opening a unit takes it from any earlier handle: that handle's reads end and it no
        // longer reaches the unit.
        internal static SimulatedUnit Attach(string devicePath, object owner)
        {
            SimulatedUnit unit = Find(devicePath);
            if (unit != null)
            {
                unit.Detach(unit.m_owner);
                lock (unit.m_lock)
                {
                    unit.m_owner = owner;
                    unit.m_attached = true;
                    unit.m_fromHost.Clear();
                    unit.m_toHost.Clear();
                }
            }
            return unit;
        }

        internal void Detach(object owner)
        {
            List<PendingRead> reads;
            lock (m_lock)
            {
                if (owner != m_owner) return;
                m_owner = null;
                m_attached = false;
                reads = m_reads.ToList();
                m_reads.Clear();
            }
            foreach (PendingRead r in reads)
                System.Threading.ThreadPool.QueueUserWorkItem(s => r.Result.Complete(0, new USBException("Device closed", new Exception("WinUsb_ReadPipe",
                    new System.ComponentModel.Win32Exception(995)))));
        }

        internal bool PostRead(object owner, byte[] buffer, int offset, int length, USBAsyncResult result)
        {
            lock (m_lock)
            {
                if (!m_attached || owner != m_owner) return false;
                m_reads.Enqueue(new PendingRead { Buffer = buffer, Offset = offset, Length = length, Result = result });
            }
            Pump();
            return true;
        }

        /// <summary>Bytes the host wrote to the OUT pipe: whole frames are logged, acknowledged and answered.</summary>
        internal bool Receive(object owner, byte[] buffer, int offset, int length)
        {
            List<byte[]> frames = new List<byte[]>();
            lock (m_lock)
            {
                if (!m_attached || owner != m_owner) return false;
                for (int i = 0; i < length; ++i) m_fromHost.Add(buffer[offset + i]);
                byte[] frame;
                while ((frame = TakeFrame()) != null) frames.Add(frame);
            }
            foreach (byte[] frame in frames) Process(frame);
            return true;
        }

        // Takes the next whole frame (without sync bytes: id, length, payload, checksum) from what the host wrote.
        private byte[] TakeFrame()
        {
            while (m_fromHost.Count >= 4 && !(m_fromHost[0] == 0x92 && m_fromHost[1] == 0xE2 && m_fromHost[2] == 0x22 && m_fromHost[3] == 0x4A))
                m_fromHost.RemoveAt(0);
            if (m_fromHost.Count < 8) return null;
            int total = 8 + (m_fromHost[6] | (m_fromHost[7] << 8)) + 2;
            if (m_fromHost.Count < total) return null;
            byte[] frame = m_fromHost.GetRange(4, total - 4).ToArray();
            m_fromHost.RemoveRange(0, total);
            return frame;
        }

        private void Process(byte[] frame)
        {
            ushort id = (ushort)(frame[0] | (frame[1] << 8));
            int length = frame[2] | (frame[3] << 8);
            byte[] payload = new byte[length];
            Array.Copy(frame, 4, payload, 0, length);
            ushort checksum = (ushort)(frame[4 + length] | (frame[5 + length] << 8));
            Log("RX", id, payload);
            if (id == 255 || id == 254 || Silent) return;
            byte[] echo = { (byte)id, (byte)(id >> 8) };
            if (checksum != Checksum(id, payload))
            {
                SendFrame(254, echo);
                return;
            }
            SendFrame(255, echo);
            Answer(id, payload);
        }

        // Answers a request with the reply the program expects (written with the program's replies).
        partial void Answer(ushort id, byte[] payload);

        private static ushort Checksum(ushort id, byte[] payload)
        {
            int sum = 0;
            if (payload.Length == 0) sum = id;
            foreach (byte b in payload) sum += b;
            return (ushort)(-sum);
        }

        /// <summary>Sends a frame with the link layer's sync bytes and checksum.</summary>
        public void SendFrame(ushort id, byte[] payload)
        {
            List<byte> wire = new List<byte> { 0x92, 0xE2, 0x22, 0x4A, (byte)id, (byte)(id >> 8),
                (byte)payload.Length, (byte)(payload.Length >> 8) };
            wire.AddRange(payload);
            ushort checksum = Checksum(id, payload);
            wire.Add((byte)checksum);
            wire.Add((byte)(checksum >> 8));
            Log("TX", id, payload);
            SendBytes(wire.ToArray());
        }

        /// <summary>Puts raw bytes on the IN pipe, as the unit would send them.</summary>
        public void SendBytes(byte[] wire)
        {
            lock (m_lock)
            {
                foreach (byte b in wire) m_toHost.Enqueue(b);
            }
            Pump();
        }

        // Completes posted reads with the bytes waiting for the host, one at a time and in order,
        // on a pool thread, as overlapped reads complete.
        private void Pump()
        {
            lock (m_lock)
            {
                if (m_delivering || m_toHost.Count == 0 || m_reads.Count == 0) return;
                m_delivering = true;
            }
            System.Threading.ThreadPool.QueueUserWorkItem(s => Deliver());
        }

        private void Deliver()
        {
            while (true)
            {
                PendingRead read;
                int count;
                lock (m_lock)
                {
                    if (m_toHost.Count == 0 || m_reads.Count == 0)
                    {
                        m_delivering = false;
                        return;
                    }
                    read = m_reads.Dequeue();
                    count = Math.Min(read.Length, m_toHost.Count);
                    for (int i = 0; i < count; ++i) read.Buffer[read.Offset + i] = m_toHost.Dequeue();
                }
                read.Result.Complete(count, null);
            }
        }

        private void Log(string direction, ushort id, byte[] payload)
        {
            string path = Environment.GetEnvironmentVariable("UV1G_SIMULATED_LOG");
            if (string.IsNullOrEmpty(path)) return;
            StringBuilder line = new StringBuilder();
            line.AppendFormat("{0:HH:mm:ss.fff} {1} {2} {3} 0x{4:X4}", DateTime.Now, Serial, direction,
                direction == "RX" ? "<-" : "->", id);
            foreach (byte b in payload) line.AppendFormat(" {0:X2}", b);
            lock (s_units)
            {
                // Shared, so that the log can be read while the unit writes it.
                using (FileStream log = new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(line + Environment.NewLine);
                    log.Write(bytes, 0, bytes.Length);
                }
            }
        }
    }
}
