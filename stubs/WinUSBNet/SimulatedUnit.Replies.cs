// Stand-in for the device this machine lacks (continued): the simulated unit's replies. Each request
// the program sends gets the reply it expects (reply id = request id + 256), built from the unit's own
// state: what the program's Set messages stored, and its identity from its settings (type and serial
// from UV1G_SIMULATED_UNITS; 2 Tx and 6 Rx modules on a base station, 1 Tx and 2 Rx on a belt pack;
// the first firmware versions below: a completed download replaces the FPGA's and DSPs', and the
// program stores the composite version, while the uC's stays, as nothing the program sends carries it).
// A secondary reboot brings it back in its bootloader, which takes the application's Intel HEX records.
// No radio, no audio.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace WinUSBNet
{
    public partial class SimulatedUnit
    {
        private const byte HardwareVersion = 1;   // "V2.0" hardware, as the download dialog reads it

        // Set values by name and key (module, receiver, label index ...), as the unit keeps them.
        private readonly Dictionary<string, byte[]> m_state = new Dictionary<string, byte[]>();
        private int m_framesReceived;
        private byte[] m_image;         // the image transfer started: type, devices, version
        private uint m_signature;       // the sum of the bytes of its frames' records
        private uint m_nextRecord;      // the application record the bootloader takes next
        private bool m_inBootloader;    // running its bootloader, not its application

        private int NumTxs { get { return IsBeltPack ? 1 : 2; } }
        private int NumRxs { get { return IsBeltPack ? 2 : 6; } }

        private string Text(string key, string initial)
        {
            return Encoding.ASCII.GetString(Stored(key, Encoding.ASCII.GetBytes(initial)));
        }

        // The firmware a device runs, by the download dialog's device numbers (1 uC, 2 FPGA,
        // 3-4 Tx DSPs, 5-10 Rx DSPs, 11 Aux DSP, 12 intercom DSP).
        private string Version(int device)
        {
            return Text("version" + device, device == 1 ? "2.1.0" : device == 2 ? "1.4" : "3.0");
        }

        private byte[] Stored(string key, params byte[] initial)
        {
            byte[] value;
            if (!m_state.TryGetValue(key, out value))
            {
                value = initial;
                m_state[key] = value;
            }
            return value;
        }

        // Copies the fields a Set message's mask selects (bit i: field i) into the stored values.
        private void StoreMasked(string key, byte mask, byte[] fields, byte[] initial)
        {
            byte[] value = Stored(key, initial);
            for (int i = 0; i < value.Length && i < fields.Length; i++)
                if ((mask & (1 << i)) != 0) value[i] = fields[i];
        }

        private static byte[] Join(params object[] parts)
        {
            List<byte> bytes = new List<byte>();
            foreach (object part in parts)
            {
                if (part is byte[]) bytes.AddRange((byte[])part);
                else if (part is string) bytes.AddRange(Encoding.UTF8.GetBytes((string)part));
                else if (part is uint) bytes.AddRange(BitConverter.GetBytes((uint)part));
                else if (part is ushort) bytes.AddRange(BitConverter.GetBytes((ushort)part));
                else bytes.Add(Convert.ToByte(part));
            }
            return bytes.ToArray();
        }

        private static byte[] Skip(byte[] payload, int count)
        {
            return payload.Skip(count).ToArray();
        }

        // A module's state: frequency (Hz, 4 bytes), enabled, power, installed, squelch, attenuation.
        private byte[] Module(int index)
        {
            return Stored("module" + index, Join((uint)(470000000 + 25000000 * index), 1, 0, 1, 0, 0));
        }

        partial void Answer(ushort id, byte[] p)
        {
            m_framesReceived++;
            byte[] reply = null;
            byte key = p.Length > 0 ? p[0] : (byte)0;
            switch (id)
            {
                case 1024:  // SetRFModuleParameters: index, mask (freq, enable, power, squelch, atten), freq, enabled, power, squelch, atten
                    {
                        byte[] m = Module(key);
                        byte mask = p[1];
                        if ((mask & 0x01) != 0) Array.Copy(p, 2, m, 0, 4);
                        if ((mask & 0x02) != 0) m[4] = p[6];
                        if ((mask & 0x04) != 0) m[5] = p[7];
                        if ((mask & 0x08) != 0) m[7] = p[8];
                        if ((mask & 0x10) != 0) m[8] = p[9];
                        break;
                    }
                case 1087:  // DirectSynthesizerTuningMessage: module, synthesiser, frequency, register words
                    Array.Copy(p, 2, Module(key), 0, 4);
                    break;
                case 1025:  // RequestFrequency
                    {
                        byte[] m = Module(key);
                        reply = IsBeltPack ? Join(key, m.Take(6).ToArray(), 0, m[8])
                                           : Join(key, m.Take(6).ToArray(), m[6], m[7], m[8]);
                        break;
                    }
                case 1026: reply = Join(Text("composite", (IsBeltPack ? "BELT" : "BASE") + "250601A")); break;
                case 1104: reply = Join(Text("downloading", "")); break;
                case 1103: m_state[key == 1 ? "downloading" : "composite"] = Skip(p, 1); break;
                case 1027: reply = Join(Version(1)); break;
                case 1028: reply = Join(Encoding.ASCII.GetString(Stored("serial", Encoding.ASCII.GetBytes(Serial)))); break;
                case 1029: reply = Join(p.Take(2).ToArray(), Version(p[0] < 2 ? 3 + 2 * p[0] + p[1] : 9 + p[0])); break;
                case 1031: reply = Join(Version(2)); break;
                case 1032:
                    reply = Join(IsBeltPack ? 1 : 0, NumTxs, 0, NumRxs, NumTxs, (1 << NumTxs) - 1, (1 << NumRxs) - 1);
                    break;
                case 1033: StoreMasked("headset", p[0], Skip(p, 1), new byte[5]); break;
                case 1034: reply = Stored("headset", new byte[5]); break;
                case 1035: StoreMasked("lcd", p[0], Skip(p, 1), new byte[5]); break;
                case 1036: reply = Stored("lcd", new byte[5]); break;
                case 1038: StoreMasked("intercom" + p[1], p[0], Skip(p, 2), new byte[3]); break;   // mask, id, type, 2-wire, aux
                case 1039: reply = Join(key, Stored("intercom" + key, new byte[3])); break;
                case 1040: StoreMasked("passcode", (byte)((p[0] & 1) * 3 | (p[0] & 2) << 1), Skip(p, 1), new byte[3]); break;
                case 1041: reply = Stored("passcode", new byte[3]); break;
                case 1042: Stored("mode", 0)[0] = key; break;
                case 1043: reply = Stored("mode", 0); break;
                case 1044:
                    {
                        uint locks = 0;
                        for (int i = 0; i < NumTxs + NumRxs; i++) locks |= 1u << (2 * i);
                        reply = Join(locks);
                        break;
                    }
                case 1046:                                                               // OK to download
                    m_image = p;
                    m_signature = 0;
                    reply = Join(p.Take(2).ToArray(), 1);
                    break;
                case 1047:                                                               // image frame received
                    foreach (byte b in Skip(p, 11)) m_signature += b;
                    reply = Join(p.Take(6).ToArray());
                    break;
                case 1048:                                                               // complete: the devices run the image's version
                    for (int i = 0; i < 8; i++)
                        if ((p[1] & (1 << i)) != 0) m_state["version" + (new[] { 3, 5, 2, 11, 12 }[key] + i)] = Skip(m_image, 2);
                    reply = Join(p.Take(6).ToArray(), m_signature);
                    break;
                case 1050:
                    reply = Join(key == 2 ? 2 : 1);
                    Reboot(key == 2);
                    break;
                case 1052: reply = Join(IsBeltPack ? 1 : 0, m_inBootloader ? 0 : 1, m_inBootloader ? 2 : 0); break;
                case 1053:                                                               // ready to download, in the bootloader
                    m_nextRecord = 0;
                    reply = Join(m_inBootloader ? 1 : 0);
                    break;
                case 1054:  // Intel HEX record: bad checksum, out of order, OK, or complete at the end record (then the application runs)
                    {
                        int result = Skip(p, 4).Sum(b => b) % 256 != 0 ? 0 : BitConverter.ToUInt32(p, 0) != m_nextRecord ? 2 : p[7] == 1 ? 3 : 1;
                        if (result % 2 == 1) m_nextRecord++;
                        reply = Join(p.Take(4).ToArray(), result, m_nextRecord - 1);
                        if (result == 3) Reboot(false);
                        break;
                    }
                case 1057: StoreMasked("gains", p[0], Skip(p, 1), new byte[7]); break;
                case 1058: reply = Stored("gains", new byte[7]); break;
                case 1059: Stored("coupling", 0)[0] = key; break;
                case 1060: reply = Stored("coupling", 0); break;
                case 1061: m_state["label" + key] = Skip(p, 1); break;
                case 1062: reply = Join(key, Stored("label" + key, key == 0 ? Encoding.UTF8.GetBytes(Serial) : new byte[0])); break;
                case 1063: Stored("txmode", 0)[0] = key; break;
                case 1064: reply = Stored("txmode", 0); break;
                case 1065: m_state["softkey" + key] = Skip(p, 1); break;
                case 1082: reply = Join(key, Stored("softkey" + key, 0, 0)); break;
                case 1083: StoreMasked("volume", p[0], Skip(p, 1), new byte[3]); break;
                case 1084: reply = Stored("volume", new byte[3]); break;
                case 1085: m_state["canned" + key] = Skip(p, 1); break;
                case 1086: reply = Join(key, Stored("canned" + key, new byte[0])); break;
                case 1091: m_state["txantenna"] = p.Take(3).ToArray(); break;
                case 1093: reply = Stored("txantenna", new byte[3]); break;
                case 1092: StoreMasked("rxantenna" + key, p[1], Skip(p, 2), new byte[2]); break;
                case 1094: reply = Join(key, Stored("rxantenna" + key, new byte[2])); break;
                case 1095: reply = Join(key, p[1]); break;                               // table packet received
                case 1096:
                    m_state["serial"] = p;
                    reply = Join(p.Length == 0 ? 2 : 0);
                    break;
                case 1097: m_state["buttons"] = p.Take(2).ToArray(); break;
                case 1098: reply = Stored("buttons", 0, 0); break;
                case 1099:
                    {
                        ushort states = 0;
                        for (int i = 0; i < NumRxs; i++) states |= (ushort)(2 << (2 * i));
                        reply = Join(states);
                        break;
                    }
                case 1100:  // AdjustBaseStationOscillator: offset, storage (None, Store, Retrieve)
                    if (p[1] != 2) Stored("oscillator", 0)[0] = p[0];
                    reply = Join(Stored("oscillator", 0)[0], p[1]);
                    break;
                case 1101: reply = Join((ushort)0, (ushort)0); break;                     // no download in progress
                case 1105: reply = Join(1); break;                                       // bootloader installed
                case 1106: m_state["epld"] = p; break;
                case 1107: reply = Stored("epld", new byte[IsBeltPack ? 5 : 2 + NumTxs + NumRxs]); break;   // chip selects, then power-up bytes
                case 1108: reply = Join(key, 0, (ushort)1, 4, (uint)m_framesReceived); break;
                case 1109: m_state["txpower" + key] = new[] { p[1] }; break;
                case 1110: reply = Join(key, Stored("txpower" + key, 0)); break;
                case 1113: m_state["battery"] = p.Take(2).ToArray(); break;
                case 1120: reply = Stored("battery", 0, 0); break;
                case 1121:
                    {
                        byte[] pot = Stored("costas" + key, 0, 0);
                        if (p[3] != 2) Array.Copy(p, 1, pot, 0, 2);
                        reply = Join(1, key, pot, p[3]);
                        break;
                    }
                case 1122:
                    if (p.Length == 5) m_state["routing"] = Skip(p, 1);
                    reply = Stored("routing", new byte[4]);
                    break;
                case 1125: m_state["softkeys"] = Skip(p, 2); break;
                case 1126: reply = Stored("softkeys", new byte[12]); break;
                case 1127: reply = Join(HardwareVersion); break;
            }
            if (reply != null) SendFrame((ushort)(id + 256), reply);
        }
    }
}
