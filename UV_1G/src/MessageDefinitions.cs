namespace UV_1G
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    // SetBatteryValues is used to set the type of battery used for Belt Packs on a UV-1G Base.  This controls
    // Low Battery Indicator Cut Offs, and other battery related settings.
    public class BeltPackSetBatteryValues : MasqueTxMessage
    {
        public enum BatteryType : int
        {
            Lithium = 0,
            Rechargable = 1
        }

        private BatteryType m_batteryType;
        private bool m_autoLowReporting;
        private List<byte> m_message = null;

        public BeltPackSetBatteryValues(BatteryType type, bool autoLowReporting)
            :
            base(1113, 2)
        {
            m_batteryType = type;
            m_autoLowReporting = autoLowReporting;
        }

        public override byte[] GetMessage
        {
            get
            {
                // The message is built on first read and cached; the fields are only set in the
                // constructor, so the cached bytes stay current.
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    // MessageId and Length are serialised with BitConverter, so their width and
                    // byte order follow the base class field types and the host machine.
                    m_message.AddRange(BitConverter.GetBytes(MessageId));
                    m_message.AddRange(BitConverter.GetBytes(Length));
                    // One byte each for type and flag, matching the payload length of 2 passed to
                    // the base.
                    m_message.Add((byte)m_batteryType);
                    m_message.Add((m_autoLowReporting ? (byte)1 : (byte)0));
                }

                // A fresh array is returned every read, so a caller altering it cannot corrupt the
                // cache.
                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            var message = string.Format("0x{0} - Belt Pack Set Battery Info - Type {1}  Auto Low Reporting {2}", MessageId.ToString("X4"), m_batteryType.ToString(), m_autoLowReporting.ToString());
            return message;
        }
    }

    // BeltPackBatteryValuesRequest is the message used to request the battery settings currently in place for
    // belt packs. We can then present the user with the ability to change when low battery indication happens.
    public class BeltPackBatteryValuesRequest : MasqueTxMessage
    {
        private List<byte> m_message = null;

        public BeltPackBatteryValuesRequest()
            :
            base(1120, 0)
        {
        }
        public override byte[] GetMessage
        {
            get
            {
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(BitConverter.GetBytes(MessageId));
                    m_message.AddRange(BitConverter.GetBytes(Length));
                }

                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            var message = string.Format("0x{0} - Belt Pack Battery Type Request", MessageId.ToString("X4"));
            return message;
        }
    }

    // AdjustRcvrCostasLoopDigiPot is the message used to adjust a receiver closing the Costas loop.  The idea is
    // that the pot should be far to one side - so you can adjust it until the RF meter reads as low as possible.
    // That would mean you've closed the loop.  We'll allow the user to store a value in EEPROM that we will load
    // on startup. We just need to know where it should be pulled from, loaded or retrieved.
    public class AdjustRcvrCostasLoopDigiPot : MasqueTxMessage
    {
        public enum StorageType : int
        {
            None = 0,
            Store = 1,
            Retrieve = 2
        }

        private byte m_receiverId;
        private ushort m_potValue;
        private StorageType m_storageType;
        private List<byte> m_message = null;

        /// <summary>
        /// Payload is 4 bytes: receiver id (1), pot value (2), storage mode (1).
        /// </summary>
        public AdjustRcvrCostasLoopDigiPot(byte receiverId, ushort potValue, StorageType storage)
            :
            base(1121, 4)
        {
            m_receiverId = receiverId;
            m_potValue = potValue;
            m_storageType = storage;
        }

        public override byte[] GetMessage
        {
            get
            {
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(BitConverter.GetBytes(MessageId));
                    m_message.AddRange(BitConverter.GetBytes(Length));
                    m_message.Add(m_receiverId);
                    // The 16-bit pot value is written in host byte order, low byte first on x86;
                    // e.g. 300 (0x012C) is sent as 0x2C, 0x01.
                    m_message.AddRange(BitConverter.GetBytes(m_potValue));
                    // Casting the enum to byte keeps only its low byte; every defined StorageType
                    // value fits.
                    m_message.Add((byte)m_storageType);
                }

                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            var message = string.Format("0x{0} - Adjust Receiver Costas Loop Digi-Pot - Receiver Id: {1}  Pot Value: {2}   Storage: {3}", MessageId.ToString("X4"), m_receiverId, m_potValue, m_storageType);
            return message;
        }
    }

    // RequestFPGARouting is a command used to check and make sure we have the outputs we think we have.  We need
    // to know if we have the Base Only Production FPGA, or if we have the GP-OD.  Once this is determined, we can
    // set up some routing tests  (Key, Audio, TalkOff, PhaseLocks, etc.)  Basically, we want to call every input
    // and every output we can think of so that we can be sure that the routing is in place and correct.
    public class RequestFPGARouting : MasqueTxMessage
    {
        private List<byte> m_message = null;

        public RequestFPGARouting()
            :
            base(1122, 0)
        {
        }

        public override byte[] GetMessage
        {
            get
            {
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(BitConverter.GetBytes(MessageId));
                    m_message.AddRange(BitConverter.GetBytes(Length));
                }

                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            var message = string.Format("0x{0} - Request FPGA Routing", MessageId.ToString("X4"));
            return message;
        }
    }

    // TestFPGARouting is the message that we send to the device when we want to test the FPGA's routing.  We
    // send a mask that controls what the device reports back on.  And then we send 4 values that will request
    // certain inputs and outputs to be tested.  
    public class TestFPGARouting : MasqueTxMessage
    {
        public enum ValidFlag : int
        {
            MicIn = 0x0001,
            AuxIn = 0x0002,
            AuxOut = 0x0004,
            RxEnables = 0x0008,
            All = 0x000F
        }

        /// <summary>
        /// Only one byte is sent, so ValidFlag bits above 0x00FF could not be carried; All (0x000F)
        /// fits.
        /// </summary>
        private byte m_validityFlag;
        private byte m_micIn;
        private byte m_auxIn;
        private byte m_auxOut;
        private byte m_rxEnables;
        private List<byte> m_message = null;

        /// <summary>
        /// Shares message id 1122 with RequestFPGARouting; the payload length of 5 versus 0 is what
        /// separates them on the wire.
        /// </summary>
        public TestFPGARouting(byte validityFlag, byte micIn, byte auxIn, byte auxOut, byte rxEnables)
            :
            base(1122, 5)
        {
            m_validityFlag = validityFlag;
            m_micIn = micIn;
            m_auxIn = auxIn;
            m_auxOut = auxOut;
            m_rxEnables = rxEnables;
        }

        public override byte[] GetMessage
        {
            get
            {
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(BitConverter.GetBytes(MessageId));
                    m_message.AddRange(BitConverter.GetBytes(Length));
                    // Mask first, then the four values in the order mic in, aux in, aux out, rx
                    // enables, matching the ValidFlag bit order 0x1, 0x2, 0x4, 0x8.
                    m_message.Add((byte)m_validityFlag);
                    m_message.Add((byte)m_micIn);
                    m_message.Add((byte)m_auxIn);
                    m_message.Add((byte)m_auxOut);
                    m_message.Add((byte)m_rxEnables);
                }

                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            // "X4" pads each byte to four hex digits, e.g. 0x0F shows as 000F.
            var message = string.Format("0x{0} - Test FPGA Routing - Validity Flag: {1} Mic In: {2}   Aux In: {3}  Aux Out: {4}  Rx Enables: {5}", MessageId.ToString("X4"), m_validityFlag.ToString("X4"), m_micIn.ToString("X4"), m_auxIn.ToString("X4"), m_auxOut.ToString("X4"), m_rxEnables.ToString("X4"));
            return message;
        }
    }

    // BaseSoftKeyAssignment is the message that the receivers send to the base to tell the base what key definitions
    // they've got for each receiver.  6 receivers, 2 settings each.  It's a bit field followed by 12 values.  The
    // bit field tells the base which the the 12 key values are valid to assign.
    public class BaseSoftKeyAssignment : MasqueTxMessage
    {
        public enum SoftKey : int
        {
            Left = 0,
            Right = 1
        }

        public enum SoftKeyMode : int
        {
            Inactive = 0,
            Chan1And2 = 1,
            WTA1 = 2,
            WTA2 = 3,
            WTA1And2 = 4,
            SA = 5,
            AuxOut = 6,
            Invalid = 0xFF
        }

        // This tells the device which soft key values are valid.
        public enum ValidFlag : int
        {
            Rx1SoftKeyLeft = 0x0001,       // Rx 1 left button mask
            Rx1SoftKeyRight = 0x0002,      // Rx 1 right button mask
            Rx2SoftKeyLeft = 0x0004,       // Rx 2 left button mask
            Rx2SoftKeyRight = 0x0008,      // Rx 2 right button mask
            Rx3SoftKeyLeft = 0x0010,       // Rx 3 left button mask
            Rx3SoftKeyRight = 0x0020,      // Rx 3 right button mask
            Rx4SoftKeyLeft = 0x0040,       // Rx 4 left button mask
            Rx4SoftKeyRight = 0x0080,      // Rx 4 right button mask
            Rx5SoftKeyLeft = 0x0100,       // Rx 5 left button mask
            Rx5SoftKeyRight = 0x0200,      // Rx 5 right button mask
            Rx6SoftKeyLeft = 0x0400,       // Rx 6 left button mask
            Rx6SoftKeyRight = 0x0800       // Rx 6 right button mask
        }

        private ushort m_validityFlag;
        private byte[] m_leftSoftKeys;
        private byte[] m_rightSoftKeys;
        private List<byte> m_message = null;

        public BaseSoftKeyAssignment()
            :
            base(1125, 14)
        {
            m_validityFlag = 0x0000;
            // Six entries per side, one per receiver; GetMessage and ToString index 0..5 directly
            // and rely on this size.
            m_leftSoftKeys = new byte[6];
            m_rightSoftKeys = new byte[6];

            for (int rxIndex = 0; rxIndex < m_leftSoftKeys.Length; ++rxIndex)
            {
                // Unassigned slots carry 0xFF, and their mask bit stays clear, so the device can
                // ignore them by the mask alone.
                m_leftSoftKeys[rxIndex] = (byte)SoftKeyMode.Invalid;
                m_rightSoftKeys[rxIndex] = (byte)SoftKeyMode.Invalid;
            }
        }

        /// <summary>
        /// mode is a raw byte rather than SoftKeyMode, so any value can be stored; ToString shows
        /// an empty name for values outside the enum.
        /// </summary>
        public void AssignSoftKey(SoftKey key, int rxIndex, byte mode)
        {
            // An index outside 0..5 is dropped silently: no bit is set and no array is touched, so
            // the caller gets no signal the assignment was ignored.
            if (rxIndex >= 0 && rxIndex < 6)
            {
                if (key == SoftKey.Left)
                {
                    // Left key of receiver rxIndex sets bit 2*rxIndex, so Rx 3 (index 2) left sets
                    // bit 4 = 0x0010, matching ValidFlag.Rx3SoftKeyLeft. Bits only ever get set
                    // here; once a key is assigned it stays valid for this instance.
                    m_validityFlag |= (ushort)(1 << (rxIndex * 2));
                    m_leftSoftKeys[rxIndex] = mode;
                }
                else
                {
                    // Right key uses the odd bit 2*rxIndex+1, e.g. index 5 gives bit 11 = 0x0800
                    // (Rx6SoftKeyRight). Any key value other than Left lands in this branch.
                    m_validityFlag |= (ushort)(1 << ((rxIndex * 2) + 1));
                    m_rightSoftKeys[rxIndex] = mode;
                }
            }
        }

        /// <summary>
        /// Layout: id, length, 16-bit validity mask, then 12 bytes interleaved per receiver as
        /// left, right. The 2 mask bytes plus 12 key bytes give the 14 passed to the base
        /// constructor.
        /// </summary>
        public override byte[] GetMessage
        {
            get
            {
                // The bytes are built once and cached, so an AssignSoftKey call made after the
                // first read of GetMessage is not reflected in later reads.
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(BitConverter.GetBytes(MessageId));
                    m_message.AddRange(BitConverter.GetBytes(Length));
                    // The mask goes out in machine byte order through BitConverter (little-endian
                    // on x86 Windows), so 0x0801 is sent as 0x01, 0x08.
                    m_message.AddRange(BitConverter.GetBytes(m_validityFlag));
                    for (int rxIndex = 0; rxIndex < 6; ++rxIndex)
                    {
                        m_message.Add(m_leftSoftKeys[rxIndex]);
                        m_message.Add(m_rightSoftKeys[rxIndex]);
                    }
                }

                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            // Enum.GetName takes the byte as the enum value and returns null for undefined modes,
            // which formats as an empty field.
            var message = string.Format(
                "0x{0} - Test FPGA Routing - Validity Flag: {1}  Rx 1 Left: {2}  Rx 1 Right: {3}  Rx 2 Left: {4}  Rx 2 Right: {5}  Rx 3 Left: {6}  Rx 3 Right: {7}  Rx 4 Left: {8}  Rx 4 Right: {9}  Rx 5 Left: {10}  Rx 5 Right: {11}  Rx 6 Left: {12}  Rx 6 Right: {13}",
                MessageId.ToString("X4"),
                m_validityFlag.ToString("X4"),
                Enum.GetName(typeof(SoftKeyMode), m_leftSoftKeys[0]),
                Enum.GetName(typeof(SoftKeyMode), m_rightSoftKeys[0]),
                Enum.GetName(typeof(SoftKeyMode), m_leftSoftKeys[1]),
                Enum.GetName(typeof(SoftKeyMode), m_rightSoftKeys[1]),
                Enum.GetName(typeof(SoftKeyMode), m_leftSoftKeys[2]),
                Enum.GetName(typeof(SoftKeyMode), m_rightSoftKeys[2]),
                Enum.GetName(typeof(SoftKeyMode), m_leftSoftKeys[3]),
                Enum.GetName(typeof(SoftKeyMode), m_rightSoftKeys[3]),
                Enum.GetName(typeof(SoftKeyMode), m_leftSoftKeys[4]),
                Enum.GetName(typeof(SoftKeyMode), m_rightSoftKeys[4]),
                Enum.GetName(typeof(SoftKeyMode), m_leftSoftKeys[5]),
                Enum.GetName(typeof(SoftKeyMode), m_rightSoftKeys[5])
            );

            return message;
        }
    }

    // RequestSoftKeyAssignments is used to ask a device to tell us what soft key assignments it might have
    // received from receivers on the system.  This info will be used to set up the base soft keys properly.
    public class BaseSoftKeyAssignmentsRequest : MasqueTxMessage
    {
        private List<byte> m_message = null;

        public BaseSoftKeyAssignmentsRequest()
            :
            base(1126, 0)
        {
        }
        public override byte[] GetMessage
        {
            get
            {
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(BitConverter.GetBytes(MessageId));
                    m_message.AddRange(BitConverter.GetBytes(Length));
                }

                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            var message = string.Format("0x{0} - Request Soft Key Assignments", MessageId.ToString("X4"));
            return message;
        }
    }

    // HardwareVersionRequest is the message that can be used to find out what version of hardware is used in the
    // device.  We may want to switch on some newer features for the more current hardware devices.
    public class HardwareVersionRequest : MasqueTxMessage
    {
        private List<byte> m_message = null;

        public HardwareVersionRequest()
            :
            base(1127, 0)
        {
        }
        public override byte[] GetMessage
        {
            get
            {
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(BitConverter.GetBytes(MessageId));
                    m_message.AddRange(BitConverter.GetBytes(Length));
                }

                return m_message.ToArray();
            }
        }
        public override string ToString()
        {
            var message = string.Format("0x{0} - Request Hardware Version", MessageId.ToString("X4"));
            return message;
        }
    }

    // We want to keep track of ALL Exciter/Base/Receiver/Remote ports that we see.  This class gives us a way
    // to store the serial number and port name.  That way, when we get an impossible communication error from
    // the USB port, we can cease communications to it, put up a warning and tell the user to reset it.  We should
    // also attempt to find another port that we believe should be in the same state we left it in and attempt to
    // communicate with it.
    public class PortInfo
    {
        private string m_serialNumber;
        private string m_description;
        private DeviceType m_deviceType;
        private string m_pnpId;

        /// <summary>
        /// Values are stored as given, with no null or empty checks.
        /// </summary>
        public PortInfo(DeviceType type, string serialNumber, string description, string pnpId) 
        { 
            m_deviceType = type;
            m_serialNumber = serialNumber; 
            m_description = description;
            m_pnpId = pnpId;
        }

        public string SerialNumber { get { return m_serialNumber; } }
        public string Description { get { return m_description; } }
        public string PlugAndPlayId { get { return m_pnpId; } }
        public DeviceType Type { get { return m_deviceType; } }

        /// <summary>
        /// Orders by serial number only, for use as a Comparison delegate such as in List.Sort. A
        /// null port or null serial number on the left side throws NullReferenceException.
        /// </summary>
        public static int Compare(PortInfo x, PortInfo y)
        {
            return x.SerialNumber.CompareTo(y.SerialNumber);
        }
        public override string ToString()
        {
            // Only the serial number is shown, so two ports with the same serial number display
            // identically.
            return m_serialNumber;
        }
    }
}
