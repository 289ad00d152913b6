using System.Collections.Generic;

namespace UV_1G
{
    /// <summary>
    /// Message to send an image record from a hex file
    /// </summary>
    public class SendImageFrame : MasqueTxMessage
    {
        private ImageType m_imageType;
        private byte m_devices;
        private uint m_packetNumber;
        private uint m_relativeAddress;
        private byte m_hexRecordType;
        private byte[] m_imageRecord;

        private List<byte> m_message = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type">Type of image being sent.</param>
        /// <param name="devices">Bit mask of the devices to receive the image. (0 = none, bit 0 - Src 1, bit 1 - Src 2, bit 2 - Src 3, bit 7 all devices)</param>
        /// <param name="packetNumber">Packet number.</param>
        /// <param name="relativeAddress">Relative address of first byte of image record.</param>
        /// <param name="recordType">Type of Intel HEX record.</param>
        /// <param name="imageRecord">Image record.</param>
        /// <param name="numberBytes">Number of bytes in the image record.</param>
        public SendImageFrame(ImageType type,
                                byte devices,
                                uint packetNumber,
                                uint relativeAddress,
                                HexRecordType recordType,
                                byte[] imageRecord,
                                int numberBytes) :
            base(1047, (ushort)(11 + numberBytes))
        {
            m_imageType = type;
            m_devices = devices;
            m_packetNumber = packetNumber;
            m_relativeAddress = relativeAddress;
            m_hexRecordType = (byte)recordType;
            // Only the first numberBytes bytes are copied, so the caller may reuse its buffer once
            // the constructor returns. A count larger than the source array throws.
            m_imageRecord = new byte[numberBytes];
            // The copy also fixes the payload size to match the length passed to the base
            // constructor.
            System.Array.Copy(imageRecord, m_imageRecord, numberBytes);
        }

        /// <summary>
        /// Encodes the request message into a list byte array.
        /// </summary>
        public override byte[] GetMessage
        {
            get
            {
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(System.BitConverter.GetBytes(this.MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(this.Length));
                    m_message.Add((byte)m_imageType);
                    m_message.Add(m_devices);
                    // The packet number and address are uints, four bytes each, in host byte
                    // order.
                    m_message.AddRange(System.BitConverter.GetBytes(m_packetNumber));
                    m_message.AddRange(System.BitConverter.GetBytes(m_relativeAddress));
                    // The record type is stored as a byte, taken from HexRecordType in the
                    // constructor.
                    m_message.Add(m_hexRecordType);
                    m_message.AddRange(m_imageRecord);
                }
                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retString = string.Format("0x{0} - Send Image Frame: {1}  Device Bitmap: {2} Packet #: {3}  Relative Address: 0x{4}  Hex Record Type:{5}  Record Length: {6}",
                                     MessageId.ToString("X4"), System.Enum.GetName(typeof(ImageType), m_imageType), m_devices.ToString("X4"), m_packetNumber.ToString(),
                                     m_relativeAddress.ToString("X8"), System.Enum.GetName(typeof(HexRecordType), m_hexRecordType), m_imageRecord.Length); 
            return retString;
        }
    }
}
