/*
 * Turns raw received frames into typed, read-only views, with one class per reply or report kind.
 * Each class passes the whole frame to MasqueRxMessage. Its constructor then pulls fields from
 * fixed offsets starting at byte 4, after checking the payload Length the base reports; when a
 * check fails, most fields keep their defaults instead of throwing. Results are exposed only
 * through getters, and each ToString builds a one-line description that starts with the message id
 * as at least four hex digits. Multi-byte values are read with BitConverter in the machine's byte
 * order, and two constructors also take a DeviceType that changes how many bytes they read.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Text;

namespace UV_1G
{
    /// <summary>
    /// One-byte reply carrying the coupling mode; Mode returns the value cast in the constructor,
    /// with no range check.
    /// </summary>
    public class TxAntennaCouplingModeResponse : MasqueRxMessage
    {
        AntennaCouplingMode m_mode;
        public TxAntennaCouplingModeResponse(byte[] message)
            : base(message)
        {
            // The mode is read only for a payload of exactly one byte; otherwise it stays Seperate
            // (0).
            if (this.Length == 1)
                m_mode = (AntennaCouplingMode)message[4];
        }
        public AntennaCouplingMode Mode { get { return m_mode; } }
        public override string ToString()
        {
            // Enum.GetName returns null for a byte other than 0 or 1, which String.Format prints
            // as an empty mode name.
            string s = String.Format("0x{0} - Tx Antenna Coupling Mode Response - Mode:  {1}", this.MessageId.ToString("X4"), Enum.GetName(typeof(AntennaCouplingMode), m_mode));
            return s;
        }
        /// <summary>
        /// Declaration order sets the byte values: Seperate is 0 and Combined is 1.
        /// </summary>
        public enum AntennaCouplingMode { Seperate, Combined }
    }
    /// <summary>
    /// Reads a label-type byte at offset 4, optionally followed by UTF-8 label text that fills the
    /// rest of the payload.
    /// </summary>
    public class BeltChannelLabelOrIdResponse : MasqueRxMessage
    {
        string m_label = null;
        /// <summary>
        /// Unknown (3) stays set when the payload is empty, so Id tells an empty reply apart from a
        /// real BeltId (0).
        /// </summary>
        LabelId m_Id = LabelId.Unknown;
        public BeltChannelLabelOrIdResponse(byte[] message)
            : base(message)
        {
            if (this.Length > 0)
            {
                // Label stays null when only the id byte is present; ToString prints it as empty.
                m_Id = (LabelId)message[4];
                // The text is every payload byte after the id; for example, Length 6 decodes five
                // bytes starting at offset 5.
                if (this.Length > 1)
                    m_label = System.Text.Encoding.UTF8.GetString(message, 5, Length - 1);
            }
        }
        public LabelId Id { get { return m_Id; } }
        public string Label { get { return m_label; } }
        public override string ToString()
        {
            string label = (m_label != null) ? m_label : "";
            // An id byte above 3 has no name, so GetName yields null and the label type prints as
            // empty.
            string s = String.Format("0x{0} - Belt Channel Label Or Id Response - Label Type:  {1}  Label: {2}", this.MessageId.ToString("X4"), Enum.GetName(typeof(LabelId), m_Id), label);
            return s;
        }
        /// <summary>
        /// Declaration order gives BeltId 0, Channel1 1, Channel2 2 and Unknown 3.
        /// </summary>
        public enum LabelId { BeltId, Channel1, Channel2, Unknown }
    }
    public class BeltTxModeResponse : MasqueRxMessage
    {
        bool m_tx1Enabled;
        bool m_tx2Enabled;
        public BeltTxModeResponse(byte[] message)
            : base(message)
        {
            // Any payload length other than exactly one byte leaves both transmitters reported as
            // disabled.
            if (this.Length == 1)
            {
                // Bit 0 of the mode byte enables transmitter 1 and bit 1 enables transmitter 2;
                // example 0x03 enables both.
                m_tx1Enabled = ((message[4] & 0x01) > 0) ? true : false;
                m_tx2Enabled = ((message[4] & 0x02) > 0) ? true : false;
            }
        }
        public bool Tx1Enabled { get { return m_tx1Enabled; } }
        public bool Tx2Enabled { get { return m_tx2Enabled; } }
        public override string ToString()
        {
            string s = String.Format("0x{0} - Belt Tx Mode Response - Tx 1 Enabled: {1}  Tx 2 Enabled: {2}", this.MessageId.ToString("X4"), Tx1Enabled, Tx2Enabled);
            return s;
        }
    }
    /// <summary>
    /// Three-byte soft key reply: the key is at offset 4, the mode at 5 and the latch flag at 6.
    /// </summary>
    public class BeltSoftKeyButtonResponse : MasqueRxMessage
    {
        KeyEnum m_key;
        SoftKeyModeEnum m_mode;
        bool m_latchEnabled;
        public BeltSoftKeyButtonResponse(byte[] message)
            : base(message)
        {
            // Byte 6 is read as a bool, so any nonzero value means latch enabled.
            if (this.Length >= 3)
            {
                // The casts do not check range, so a key byte above 1 gives an unnamed KeyEnum
                // value that ToString prints as empty through GetName.
                m_key = (KeyEnum)message[4];
                m_mode = (SoftKeyModeEnum)message[5];
                m_latchEnabled = BitConverter.ToBoolean(message, 6);
            }
        }
        public KeyEnum Key { get { return m_key; } }
        public SoftKeyModeEnum SoftKeyMode { get { return m_mode; } }
        public bool LatchEnabled { get { return m_latchEnabled; } }
        public override string ToString()
        {
            string s = String.Format("0x{0} - Belt Soft Key Mode Response - Key: {1}  Mode:  {2}  Latched Enabled: {3}",
                this.MessageId.ToString("X4"), Enum.GetName(typeof(KeyEnum), m_key),
                Enum.GetName(typeof(SoftKeyModeEnum), m_mode), m_latchEnabled.ToString());
            return s;
        }
        public enum KeyEnum { Left, Right }
        /// <summary>
        /// Declaration order gives the mode byte values 0 to 5.
        /// </summary>
        public enum SoftKeyModeEnum { Channel1_Channel2, WTA1, WTA2, WTA1_WTA2, SA, AuxOut }
    }
    /// <summary>
    /// Three-byte volume options reply: the ratio at offset 4, its enable flag at 5 and the minimum
    /// volume at 6.
    /// </summary>
    public class BeltVolumeOptionsResponse : MasqueRxMessage
    {
        byte m_ratio;
        bool m_enable;
        byte m_minVolume;
        public BeltVolumeOptionsResponse(byte[] message)
            : base(message)
        {
            // Fields are read only for a payload of exactly three bytes; otherwise they stay 0 and
            // false.
            if (this.Length == 3)
            {
                m_ratio = message[4];
                // ToBoolean treats any nonzero byte as true.
                m_enable = BitConverter.ToBoolean(message, 5);
                m_minVolume = message[6];
            }
        }
        public byte Ratio { get { return m_ratio; } }
        public bool RatioEnable { get { return m_enable; } }
        public byte MinVolume { get { return m_minVolume; } }
        public override string ToString()
        {
            string s = String.Format("0x{0} - Belt Volume Options Response - Ratio: {1}  Ratio Enable: {2}  Min Volume: {3} ",
                this.MessageId.ToString("X4"), Ratio.ToString(), RatioEnable.ToString(), MinVolume.ToString());
            return s;
        }
    }
    /// <summary>
    /// Reads a label index byte at offset 4, optionally followed by UTF-8 text that fills the rest
    /// of the payload.
    /// </summary>
    public class BeltCannedLabelResponse : MasqueRxMessage
    {
        byte m_labelIndex;
        string m_label;
        public BeltCannedLabelResponse(byte[] message)
            : base(message)
        {
            if (this.Length > 0)
            {
                // An empty payload leaves index 0 and the label null; ToString then prints the
                // word null rather than an empty string.
                m_labelIndex = message[4];
                // Text length is the payload minus the index byte; Length 1 leaves the label null.
                if (this.Length > 1)
                    m_label = System.Text.Encoding.UTF8.GetString(message, 5, Length - 1);
            }
        }
        public byte LabelIndex { get { return m_labelIndex; } }
        public string Label { get { return m_label; } }
        public override string ToString()
        {
            string s = String.Format("0x{0} - Belt Canned Label Response - Label Index: {1}  Label: {2}", this.MessageId.ToString("X4"), m_labelIndex.ToString(), (m_label == null) ? "null" : m_label);
            return s;
        }
    }
    /// <summary>
    /// Reads one 32-bit word of packed per-module lock states and unpacks one module at a time
    /// through the indexer.
    /// </summary>
    public class RFModulesLockStatus : MasqueRxMessage
    {
        UInt32 m_lockStatus;
        public RFModulesLockStatus(byte[] message)
            :base(message)
        {
            // Four payload bytes are needed; a shorter payload leaves the word 0, so every module
            // reads NotLocked.
            if (this.Length > 3)
                m_lockStatus = BitConverter.ToUInt32(message, 4);
        }
        public UInt32 AllLockStatuses { get { return m_lockStatus; } }
        /// <summary>
        /// Decodes a module's state on each read rather than storing an array; indexes 16 and above
        /// throw.
        /// </summary>
        public LockStatus this[int index]
        {
            get
            {
                LockStatus status;
                // Two bits per module in the 32-bit word give 16 modules; module n occupies bits
                // 2n and 2n+1. Example: status 0x00000006 gives module 0 = Disabled (2) and module
                // 1 = Locked (1).
                if (index < 16)
                    status = (LockStatus)((m_lockStatus >> (index * 2)) & 0x00000003);
                else
                    throw new ArgumentOutOfRangeException("Index > 15");
                return status;
            }
        }
        public override string ToString()
        {
            // X4 pads to at least four digits, so all 32 bits still print when the upper half is
            // set.
            string s = String.Format("0x{0} - RF Modules Lock Status - 0x{1}", this.MessageId.ToString("X4"), m_lockStatus.ToString("X4"));
            return s;
        }
        /// <summary>
        /// Declaration order maps the two-bit values: NotLocked 0, Locked 1, Disabled 2,
        /// NotInstalled 3.
        /// </summary>
        public enum LockStatus { NotLocked, Locked, Disabled, NotInstalled }
    }
    /// <summary>
    /// Reads a 16-bit validity mask and a signed RSSI level per receiver; the receiver count
    /// depends on the device type passed in.
    /// </summary>
    public class RSSIStatus : MasqueRxMessage
    {
        UInt16 m_validityMask;
        sbyte[] m_rxRSSI = new sbyte[0];
        public RSSIStatus(byte[] message, DeviceType deviceType)
            : base(message)
        {
            // The 16-bit validity mask sits at bytes 4-5, so the RSSI bytes start at offset 6; one
            // signed byte per receiver.
            m_validityMask = BitConverter.ToUInt16(message, 4);
            // A base station reports six receivers and needs more than 7 payload bytes (2 mask + 6
            // RSSI); a belt pack reports two and needs more than 3.
            if ((deviceType == DeviceType.Base) && (this.Length > 7))
                m_rxRSSI = new sbyte[6];
            else if ((deviceType == DeviceType.BeltPack) && (this.Length > 3))
                m_rxRSSI = new sbyte[2];
            
            // m_rxRSSI stays empty when the device type or payload length does not match, so this
            // loop then reads nothing and the indexer rejects every index.
            for (int i = 0; i < m_rxRSSI.Length; i++)
            {
                // Each byte is reinterpreted as signed, so a raw 0xF0 reads as -16.
                m_rxRSSI[i] = (sbyte)message[6 + i];
            }
        }
        /// <summary>
        /// Returned raw; the constructor does not use the mask to decide which levels are read.
        /// </summary>
        public UInt16 ValidityMask { get { return m_validityMask; } }
        public sbyte this[int index]
        {
            get
            {
                sbyte status;
                // Only the upper bound is checked; a negative index falls through to the array
                // access.
                if (index < m_rxRSSI.Length)
                    status = m_rxRSSI[index];
                else
                    throw new ArgumentOutOfRangeException(String.Format("Index > {0}", m_rxRSSI.Length));
                return status;
            }
        }
        public override string ToString()
        {
            // Each level is appended after the mask, for example " Rx0 Level - -16", so a message
            // with no levels prints only the mask.
            string s = String.Format("0x{0} - DSPs' RSSI Values - 0x{1}", this.MessageId.ToString("X4"), m_validityMask.ToString("X4"));
            for (int i = 0; i < m_rxRSSI.Length; i++)
            {
                s += String.Format(" Rx{0} Level - {1}", i, m_rxRSSI[i].ToString());
            }
            return s;
        }
    }
    /// <summary>
    /// Three-byte battery reply: the low flag at offset 4, the percent-valid flag at 5 and the
    /// percent at 6.
    /// </summary>
    public class BeltPackBatteryResponse : MasqueRxMessage
    {
        byte m_batteryPercent;
        bool m_validPercent;
        bool m_lowBattery;
        public BeltPackBatteryResponse(byte[] message)
            : base(message)
        {
            // Both flags count any nonzero byte as true; a payload of two bytes or fewer leaves
            // everything false and 0.
            if (this.Length > 2)
            {
                m_lowBattery = (message[4] > 0) ? true : false;
                m_validPercent = (message[5] > 0) ? true : false;
                m_batteryPercent = message[6];
            }
        }
        public bool LowBattery { get { return m_lowBattery; } }
        public bool BatteryPercentValid { get { return m_validPercent; } }
        /// <summary>
        /// The stored byte is widened to UInt32, so the value stays within 0 to 255.
        /// </summary>
        public UInt32 BatteryPercent { get { return m_batteryPercent; } }
        public override string ToString()
        {
            string s = String.Format("0x{0} - Belt Pack Battery Status - Low Battery: {1}  Capacity Valid: {2}  Capacity: {3}%",
                this.MessageId.ToString("X4"), LowBattery, BatteryPercentValid, BatteryPercent);
            return s;
        }
    }
    /// <summary>
    /// Three-byte reply with two antenna DAC bytes and a standby flag.
    /// </summary>
    public class BeltPackTxAntennaDACResponse : MasqueRxMessage
    {
        byte m_digiCap1Value;
        byte m_digiCap2Value;
        bool m_standby;
        public BeltPackTxAntennaDACResponse(byte[] message)
            : base(message)
        {
            // Needs at least three payload bytes; fewer leaves both values 0 and standby false.
            if (this.Length > 2)
            {
                m_digiCap1Value = message[4];
                m_digiCap2Value = message[5];
                // Any nonzero byte means standby.
                m_standby = message[6] > 0;
            }
        }
        public byte DigiCap1Value { get { return m_digiCap1Value; } }
        public byte DigiCap2Value { get { return m_digiCap2Value; } }
        public bool Standby { get { return m_standby; } }
        public override string ToString()
        {
            string s = String.Format("0x{0} - Belt Pack Tx Antenna DAC Response - DigiCap 1 Value: {1}   DigiCap 2 Value: {2}  Standby: {3}",
                this.MessageId.ToString("X4"), DigiCap1Value.ToString(), DigiCap2Value.ToString(), Standby.ToString());
            return s;
        }
    }
    /// <summary>
    /// Three-byte reply: receiver index at offset 4, then the frequency and depth tune bytes.
    /// </summary>
    public class BeltPackRxAntennaPotsResponse : MasqueRxMessage
    {
        byte m_RxIndex;
        byte m_freqTuneValue;
        byte m_depthTuneValue;
        public BeltPackRxAntennaPotsResponse(byte[] message)
            : base(message)
        {
            if (this.Length > 2)
            {
                m_RxIndex = message[4];
                m_freqTuneValue = message[5];
                m_depthTuneValue = message[6];
            }
        }
        /// <summary>
        /// The byte fields are widened to UInt32 for callers, so each still ranges 0 to 255.
        /// </summary>
        public UInt32 RxIndex { get { return m_RxIndex; } }
        public UInt32 FreqTuneValue { get { return m_freqTuneValue; } }
        public UInt32 DepthTuneValue { get { return m_depthTuneValue; } }
        public override string ToString()
        {
            string s = String.Format("0x{0} - Belt Pack Rx Antenna Pots Response - Rx Index: {1}  Freq Tune: {2}  Depth Tune: {3}",
                this.MessageId.ToString("X4"), m_RxIndex, m_freqTuneValue, m_depthTuneValue);
            return s;
        }
    }
    /// <summary>
    /// Two-byte reply: a table type byte at offset 4 and a packet number byte at offset 5.
    /// </summary>
    public class BeltPackDownloadTableResponse : MasqueRxMessage
    {
        /// <summary>
        /// The table type enum belongs to BeltPackDownloadTableMessage, so the byte is cast to that
        /// type without a range check.
        /// </summary>
        BeltPackDownloadTableMessage.TableType m_tableType;
        byte m_lastPacketReceived;
        public BeltPackDownloadTableResponse(byte[] message)
            : base(message)
        {
            if (this.Length > 1)
            {
                m_tableType = (BeltPackDownloadTableMessage.TableType)message[4];
                m_lastPacketReceived = message[5];
            }
        }
        public BeltPackDownloadTableMessage.TableType TableType { get { return m_tableType; } }
        public byte LastPacketReceived { get { return m_lastPacketReceived; } }
        public override string ToString()
        {
            // The table type prints as its enum name, or as the plain number when the byte has no
            // name.
            string s = String.Format("0x{0} - Belt Pack Download Table Response - Table: {1}  Last Packet Received: {2}", this.MessageId.ToString("X4"), m_tableType, m_lastPacketReceived);
            return s;
        }
    }
    /// <summary>
    /// One-byte status reply to a serial number download.
    /// </summary>
    public class DownloadSerialNumResponse : MasqueRxMessage
    {
        DownloadStatus m_status;
        public DownloadSerialNumResponse(byte[] message)
            : base(message)
        {
            // The status is byte 4; an empty payload leaves it OK (0).
            if (this.Length > 0)
                m_status = (DownloadStatus)message[4];
        }
        public DownloadStatus Status { get { return m_status; } }
        public override string ToString()
        {
            string s = String.Format("0x{0} - Download Serial Number Response -  {1}", this.MessageId.ToString("X4"), m_status.ToString());
            return s;
        }
        /// <summary>
        /// Declaration order gives OK 0, Size 1 and Null 2.
        /// </summary>
        public enum DownloadStatus { OK, Size, Null }
    }
    public class BeltPackButtonOptionsResponse : MasqueRxMessage
    {
        bool m_singleTapEnabled;
        bool m_doubleTapEnabled;
        public BeltPackButtonOptionsResponse(byte[] message)
            : base(message)
        {
            // Both flags need at least two payload bytes; any nonzero byte is true, and a shorter
            // payload leaves both false.
            if (this.Length > 1)
            {
                m_singleTapEnabled = BitConverter.ToBoolean(message, 4);
                m_doubleTapEnabled = BitConverter.ToBoolean(message, 5);
            }
        }
        public bool SingleTapEnabled { get { return m_singleTapEnabled; } }
        public bool DoubleTapEnabled { get { return m_doubleTapEnabled; } }
        public override string ToString()
        {
            string s = String.Format("0x{0} - Belt Pack Button Options Response - Single Tap Enabled: {1}  Double Tap Enabled: {2}", this.MessageId.ToString("X4"), m_singleTapEnabled.ToString(), m_doubleTapEnabled.ToString());
            return s;
        }
    }
    /// <summary>
    /// Unpacks a 16-bit word into the states of eight battery slots.
    /// </summary>
    public class BatteryStatuses : MasqueRxMessage
    {
        BatteryState[] m_states;
        UInt16 m_bitmappedStates;
        public BatteryStatuses(byte[] message)
            : base(message)
        {
            // The array is always eight entries; when the payload is empty every slot stays
            // Not_Installed.
            m_states = new BatteryState[8];
            if (this.Length > 1)
            {
                // Two bytes at offset 4. For example, the word 0x0009 gives slot 0 the value 1
                // (Low_Battery), slot 1 the value 2 (Battery_OK), and leaves the rest
                // Not_Installed.
                m_bitmappedStates = BitConverter.ToUInt16(message, 4);
                for (int i = 0; i < 8; i++)
                {
                    // Eight 2-bit fields in the 16-bit word, one per battery slot. The value 3 has
                    // no name in BatteryState and shows as the number.
                    m_states[i] = (BatteryState)((m_bitmappedStates >> (i * 2)) & 0x0003);
                }
            }
        }
        /// <summary>
        /// Returns the array itself, so a caller's writes change this message's states.
        /// </summary>
        public BatteryState[] States { get { return m_states; } }
        public override string ToString()
        {
            // Prints the raw word in hex, not the decoded per-slot states.
            string s = String.Format("0x{0} - Battery Statuses - {1}", this.MessageId.ToString("X4"), m_bitmappedStates.ToString("X4"));
            return s;
        }
        public enum BatteryState { Not_Installed, Low_Battery, Battery_OK }
    }
    /// <summary>
    /// Two-byte reply: an oscillator offset byte at offset 4 and a storage type byte at offset 5.
    /// </summary>
    public class AdjustBaseStationOscillatorResponse : MasqueRxMessage
    {
        byte m_oscOffsetValue;
        AdjustBaseStationOscillator.StorageType m_storageType;
        public AdjustBaseStationOscillatorResponse(byte[] message)
            : base(message)
        {
            if (this.Length > 1)
            {
                m_oscOffsetValue = message[4];
                // StorageType is defined on AdjustBaseStationOscillator; the byte is cast to it
                // without a range check.
                m_storageType = (AdjustBaseStationOscillator.StorageType)message[5];
            }
        }
        public byte OscillatorOffsetValue { get { return m_oscOffsetValue; } }
        public AdjustBaseStationOscillator.StorageType Storage { get { return m_storageType; } }
        public override string ToString()
        {
            string s = String.Format("0x{0} - Adjust Base Station Oscillator - Offset: {1}  Storage: {2}", this.MessageId.ToString("X4"), m_oscOffsetValue, m_storageType);
            return s;
        }
    }
    public class CurrentImagesDownloadingStatus : MasqueRxMessage
    {
        UInt16 m_currentImagesBeingDownloaded;
        UInt16 m_imageDownloadsComplete;
        public CurrentImagesDownloadingStatus(byte[] message)
            : base(message)
        {
            // Needs at least four payload bytes, holding two 16-bit words at offsets 4 and 6;
            // fewer leaves both 0.
            if (this.Length > 3)
            {
                // Both values are 16-bit and are printed in hex by ToString, as bit sets rather
                // than counts.
                m_currentImagesBeingDownloaded = BitConverter.ToUInt16(message, 4);
                m_imageDownloadsComplete = BitConverter.ToUInt16(message, 6);
            }
        }
        public UInt16 CurrentImagesBeingDownloaded { get { return m_currentImagesBeingDownloaded; } }
        public UInt16 ImageDownloadsComplete { get { return m_imageDownloadsComplete; } }
        public override string ToString()
        {
            string s = String.Format("0x{0} - Current Image Download Statuses - In Process: {1}  Complete: {2}", this.MessageId.ToString("X4"), m_currentImagesBeingDownloaded.ToString("X4"), m_imageDownloadsComplete.ToString("X4"));
            return s;
        }
    }
    public class BootloaderInstalledResponse : MasqueRxMessage
    {
        bool m_installed = false;
        public BootloaderInstalledResponse(byte[] message)
            : base(message)
        {
            // Any nonzero byte means installed; an empty payload leaves the flag false.
            if (this.Length > 0)
                m_installed = (message[4] > 0) ? true : false;
        }
        public bool Installed { get { return m_installed; } }
        public override string ToString()
        {
            string s = String.Format("0x{0} - Bootloader Installed - Installed: {1}", this.MessageId.ToString("X4"), m_installed.ToString());
            return s;
        }
    }
    /// <summary>
    /// Reads one or two chip-select bytes, depending on the device type, followed by a
    /// variable-length array of power-up bytes.
    /// </summary>
    public class RFEPLDSettingResponse : MasqueRxMessage
    {
        byte m_cs1 = 0;
        byte m_cs2 = 0;
        /// <summary>
        /// Stays null when the payload has one byte or none, so callers must check it before use.
        /// </summary>
        byte[] m_powerUp = null;
        public RFEPLDSettingResponse(DeviceType type, byte[] message)
            : base(message)
        {
            // A belt pack sends one chip-select byte, a base sends two; the remaining payload
            // bytes are power-up values.
            int chipSelectBytes = 1;
            // A one-byte payload is skipped entirely, leaving both chip selects 0.
            if (this.Length > 1)
            {
                m_cs1 = message[4];
                if (type == DeviceType.Base)
                {
                    m_cs2 = message[5];
                    chipSelectBytes = 2;
                }
                // Example: a base payload of length 5 gives cs1, cs2 and a 3-byte power-up array
                // copied from offsets 6 to 8.
                m_powerUp = new byte[Length - chipSelectBytes];
                for (int i = 0; i < Length - chipSelectBytes; i++)
                {
                    m_powerUp[i] = message[4 + chipSelectBytes + i];
                }
            }
        }
        public byte ChipSelect1 { get { return m_cs1; } }
        public byte ChipSelect2 { get { return m_cs2; } }
        /// <summary>
        /// Returns the array itself rather than a copy.
        /// </summary>
        public byte[] PowerUp { get { return m_powerUp; } }
        public override string ToString()
        {
            // Only the id is printed; the chip selects and power-up bytes are left out.
            string s = String.Format("0x{0} - RF EPLD Setting Response", this.MessageId.ToString("X4"));
            return s;
        }
    }
    /// <summary>
    /// Parses a set byte and a history count, followed by a run of variable-size counter entries.
    /// </summary>
    public class DiagCounterResponse : MasqueRxMessage
    {
        UInt32 m_set;
        UInt32 m_numHistoryAvail;
        List<Counter> m_counters;
        public DiagCounterResponse(byte[] message)
            : base(message)
        {
            // Counter entries follow the set byte (4) and history count byte (5).
            int index = 6;
            // The list is created before the length check, so Counters is empty rather than null
            // when the payload is short.
            m_counters = new List<Counter>();
            if (this.Length > 1)
            {
                m_set = message[4];
                m_numHistoryAvail = message[5];
                // Payload starts at offset 4, so Length + 4 is one past the last payload byte.
                // Each entry is a 2-byte id, a 1-byte size and then size bytes of value.
                while (index < Length + 4)
                {
                    // Example: bytes 0x05 0x00 0x02 0x10 0x00 give id 5, size 2 and value 16, and
                    // advance the index by 5.
                    Counter counter = new Counter(BitConverter.ToUInt16(message, index));
                    index += 2;
                    byte size = message[index++];
                    // Sizes other than 1, 2 or 4 store a value of 0 but still skip size bytes, so
                    // parsing stays aligned with the next entry.
                    if (size == 1)
                        counter.CounterValue = message[index];
                    else if (size == 2)
                        counter.CounterValue = BitConverter.ToUInt16(message, index);
                    else if (size == 4)
                        counter.CounterValue = BitConverter.ToUInt32(message, index);
                    else
                        counter.CounterValue = 0;
                    // A trailing entry cut short by Length can still be read past the payload if
                    // the buffer holds the bytes; BitConverter throws when it runs off the array.
                    index += size;
                    // Entries are kept in the order they appear in the payload; duplicate ids are
                    // all kept.
                    m_counters.Add(counter);
                }
            }
        }
        public List<Counter> Counters { get { return m_counters; } }
        public UInt32 Set { get { return m_set; } }
        public UInt32 NumHistoryAvail { get { return m_numHistoryAvail; } }
        public override string ToString()
        {
            string s = String.Format("0x{0} - Diag Counter Response  Set: {1}  # History Avail: {2}", this.MessageId.ToString("X4"), m_set, m_numHistoryAvail);
            return s;
        }
        /// <summary>
        /// Pairs a 16-bit id with a value widened to 32 bits; the parser sets the value after
        /// construction.
        /// </summary>
        public class Counter
        {
            UInt32 m_id;
            UInt32 m_counter;
            public Counter(UInt32 id)
            {
                m_id = id;
            }
            public UInt32 Id { get { return m_id; } }
            public UInt32 CounterValue { get { return m_counter; } set { m_counter = value; } }
        }
    }
    /// <summary>
    /// Two-byte reply: a transmitter index at offset 4, then its DAC value at offset 5.
    /// </summary>
    public class TxPowerDACValueResponse : MasqueRxMessage
    {
        byte m_txIndex;
        byte m_DACValue;
        public TxPowerDACValueResponse(byte[] message)
            : base(message)
        {
            if (this.Length > 1)
            {
                m_txIndex = message[4];
                m_DACValue = message[5];
            }
        }
        public byte TxIndex { get { return m_txIndex; } }
        public byte DACValue { get { return m_DACValue; } }
        public override string ToString()
        {
            string s = String.Format("0x{0} - Tx Power DAC Value Response Tx Index: {1}  DAC Value: {2}", this.MessageId.ToString("X4"), m_txIndex, m_DACValue);
            return s;
        }
    }
    /// <summary>
    /// Four-byte reply with the mic-in, aux-in and aux-out values and a receivers-enabled byte at
    /// offsets 4 to 7.
    /// </summary>
    public class FPGATestRoutingResponse : MasqueRxMessage
    {
        byte m_micInValue;
        byte m_auxInValue;
        byte m_auxOutValue;
        byte m_rxsEnabled;

        public FPGATestRoutingResponse(byte[] message)
            : base(message)
        {
            if (this.Length > 3)
            {
                m_micInValue = message[4];
                m_auxInValue = message[5];
                m_auxOutValue = message[6];
                m_rxsEnabled = message[7];
            }
        }
        public byte MicIn { get { return m_micInValue; } }
        public byte AuxIn { get { return m_auxInValue; } }
        public byte AuxOut { get { return m_auxOutValue; } }
        public byte ReceiversEnabled { get { return m_rxsEnabled; } }

        public override string ToString()
        {
            // X4 pads each byte to four hex digits, so 0x1F prints as 001F.
            string s = String.Format("0x{0} - FPGA Test Response - Mic In: {1}  Aux In: {2}  Aux Out: {3}  Rxs Enabled: {4}",
                this.MessageId.ToString("X4"), m_micInValue.ToString("X4"), m_auxInValue.ToString("X4"),
                m_auxOutValue.ToString("X4"), m_rxsEnabled.ToString("X4"));

            return s;
        }
    }
    /// <summary>
    /// Battery report whose field offsets depend on which of two payload layouts arrived.
    /// </summary>
    public class BeltPackBatteryReport : MasqueRxMessage
    {
        float m_adVoltage;
        byte m_percentCapacity;
        byte m_averagePercentCapacity;
        bool m_percentInfoValid = true;
        bool m_batteryLow = false;
        bool m_txEnabled = false;
        bool m_rx1Enabled = false;
        bool m_rx2Enabled = false;

        public BeltPackBatteryReport(byte[] message)
            : base(message)
        {
            byte deviceFlags = 0;

            // Two layouts are accepted by payload length: the 7-byte form has no valid and low
            // flags, so those keep their defaults (valid true, low false); the 9-byte-or-longer
            // form carries them at offsets 8 and 9.
            if (Length == 7)
            {
                // Four bytes at offset 4 are read as a float in the machine's byte order.
                m_adVoltage = BitConverter.ToSingle(message, 4);
                // In the seven-byte layout the percent and average follow the float directly, at 8
                // and 9, with the flags at 10.
                m_percentCapacity = message[8];
                m_averagePercentCapacity = message[9];
                deviceFlags = message[10];
            }
            else if (Length >= 9)
            {
                // Both layouts start with the same float at offset 4. Here the two flag bytes push
                // percent, average and flags two bytes later, to 10, 11 and 12. A length of 8, for
                // example, matches neither branch, so the voltage and percents stay 0.
                m_adVoltage = BitConverter.ToSingle(message, 4);
                m_percentInfoValid = (message[8] > 0) ? true : false;
                m_batteryLow = (message[9] > 0) ? true : false;
                m_percentCapacity = message[10];
                m_averagePercentCapacity = message[11];
                deviceFlags = message[12];
            }

            // Flag bits: 0x01 Tx, 0x02 Rx1, 0x04 Rx2. Any other payload length leaves the flags 0,
            // so all three stay false.
            if ((deviceFlags & 0x01) > 0)
                m_txEnabled = true;
            if ((deviceFlags & 0x02) > 0)
                m_rx1Enabled = true;
            if ((deviceFlags & 0x04) > 0)
                m_rx2Enabled = true;
        }
        public float ADVoltage { get { return m_adVoltage; } }
        public bool IsPercentInfoValid { get { return m_percentInfoValid; } }
        public bool BatteryLow { get { return m_batteryLow; } }
        public UInt32 PercentCapacity { get { return m_percentCapacity; } }
        public UInt32 AveragePercentCapacity { get { return m_averagePercentCapacity; } }
        public bool TxEnabled { get { return m_txEnabled; } }
        public bool Rx1Enabled { get { return m_rx1Enabled; } }
        public bool Rx2Enabled { get { return m_rx2Enabled; } }

        public override string ToString()
        {
            // The placeholder is replaced at once by the formatted text.
            string s = "Test";
            // The voltage prints with five decimal places, for example 3.7 as 3.70000.
            s = String.Format("0x{0} - Belt Pack Battery Report - AD Voltage: {1}  Capacity % Valid: {2}  Battery Low: {3}  Capacity: {4}%  Average Capacity: {5}%  Tx Enabled: {6}  Rx 1 Enabled: {7}  Rx 2 Enabled: {8}", 
                MessageId.ToString("X4"), ADVoltage.ToString("0.00000"), IsPercentInfoValid.ToString(), BatteryLow.ToString(), PercentCapacity.ToString(), AveragePercentCapacity.ToString(),
                TxEnabled.ToString(), Rx1Enabled.ToString(), Rx2Enabled.ToString());
            return s;
        }
    }
    /// <summary>
    /// Two-byte reply: a battery type byte and an automatic low-battery reporting flag.
    /// </summary>
    public class BeltPackBatteryInfoResponse : MasqueRxMessage
    {
        BeltPackSetBatteryValues.BatteryType m_batteryType;
        bool m_batteryAutoLowReportingEnabled;
        public BeltPackBatteryInfoResponse(byte[] message)
            : base(message)
        {
            if (this.Length > 1)
            {
                // The battery type enum is defined on BeltPackSetBatteryValues; the byte is cast
                // without a range check.
                m_batteryType = (BeltPackSetBatteryValues.BatteryType)message[4];
                // Only a value of exactly 1 counts as enabled; other nonzero bytes read as false.
                m_batteryAutoLowReportingEnabled = (message[5] == 1) ? true : false;
            }
        }
        public BeltPackSetBatteryValues.BatteryType BatteryType { get { return m_batteryType; } }
        public bool AutoBatteryReportingEnabled { get { return m_batteryAutoLowReportingEnabled; } }
        public override string ToString()
        {
            string s = String.Format("0x{0} - Belt Pack Battery Info Response - Type {1} Auto Low Reporting {2} ", this.MessageId.ToString("X4"), m_batteryType.ToString(), m_batteryAutoLowReportingEnabled.ToString());
            return s;
        }
    }
    /// <summary>
    /// Five-byte reply reporting a receiver's digital pot value, where it is stored, and whether
    /// the request was accepted.
    /// </summary>
    public class AdjustRcvrCostasLoopDigiPotResponse : MasqueRxMessage
    {
        byte m_receiverId;
        AdjustRcvrCostasLoopDigiPot.StorageType m_storage;
        bool m_requestValid;
        UInt16 m_potValue;
        public AdjustRcvrCostasLoopDigiPotResponse(byte[] message)
            : base(message)
        {
            // Needs at least five payload bytes, at offsets 4 through 8; a shorter payload leaves
            // every field zero and WasRequestValid false.
            if (this.Length > 4)
            {
                // Validity counts only for exactly 1. The pot value is a 16-bit value at bytes
                // 6-7, and storage follows at byte 8.
                m_requestValid = (message[4] == 1) ? true : false;
                m_receiverId = message[5];
                m_potValue = BitConverter.ToUInt16(message, 6);
                m_storage = (AdjustRcvrCostasLoopDigiPot.StorageType)message[8];
            }
        }
        public bool WasRequestValid { get { return m_requestValid; } }
        public byte Receiverid { get { return m_receiverId; } }
        public AdjustRcvrCostasLoopDigiPot.StorageType Storage { get { return m_storage; } }
        public UInt16 DigiPotValue { get { return m_potValue; } }
        public override string ToString()
        {
            string s = String.Format("0x{0} - Adjust Receiver Costas Loop Digi-Pot - Valid Request: {1}  Receiver Id: {2}  Pot Value: {3}  Storage: {4}",
                this.MessageId.ToString("X4"), m_requestValid, m_receiverId, m_potValue, m_storage);
            return s;
        }
    }
    public class DiagnosticDebugMessage : MasqueRxMessage
    {
        /// <summary>
        /// 0xff is outside the task name table, so a message without payload reports "Unknown
        /// Task".
        /// </summary>
        byte m_taskId = 0xff;
        string m_messageStr = "";

        /// <summary>
        /// Task ids 0 to 5 map to these names in order.
        /// </summary>
        readonly static string[] m_taskNames = { "Control Task", "Flash Task", "USB Task", "UI Task", "RF Module Task", "DSP Task" };


        public DiagnosticDebugMessage(byte[] message)
            : base(message)
        {
            // A one-byte payload is not read at all, so even its task id is ignored and the name
            // stays Unknown Task with empty text.
            if (Length > 1)
            {
                m_taskId = message[4];
                // Byte 4 is the task id and the text from offset 5 is decoded as ASCII.
                m_messageStr = System.Text.Encoding.ASCII.GetString(message, 5, Length - 1);
            }
        }
        public string TaskNameStr
        {
            get
            {
                string s;
                // Ids index m_taskNames directly; any id at or beyond the table length maps to
                // "Unknown Task".
                if (m_taskId < m_taskNames.Length)
                    s = m_taskNames[m_taskId];
                else
                    s = "Unknown Task";
                return s;
            }
        }
        public string MessageStr { get { return m_messageStr; } }
        /// <summary>
        /// Joins the name and the text, for example "UI Task - " followed by the message text.
        /// </summary>
        public string TaskAndMessageStr
        {
            get
            {
                String s = String.Format("{0} - {1}", this.TaskNameStr, this.MessageStr);
                return s;
            }
        }
        public override string ToString()
        {
            string s = String.Format("0x{0} - Task Name {1}  Message {2}", this.MessageId.ToString("X4"), this.TaskNameStr, this.MessageStr);
            return s;
        }
    }
}
