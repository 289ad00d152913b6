/*
 * Holds four decoders for firmware version replies. TxDSPFirmwareResponse, RxDSPFirmwareResponse
 * and FPGAFirmwareResponse each take the whole payload from offset 4 as an ASCII string.
 * DSPFirmwareResponse first reads a DSP type byte and a DSP number, then takes the version from
 * the bytes after them. In each class a payload too short for its length check leaves the version
 * null.
 */
using System;
using System.Text;

namespace UV_1G
{
    public class TxDSPFirmwareResponse : MasqueRxMessage
    {
        public TxDSPFirmwareResponse(byte[] message) :base(message)
        {
            // Length is used as the character count, so Length 6 decodes bytes 4 through 9.
            if (Length > 0)
            {
                m_asciiVersion = Encoding.ASCII.GetString(message, 4, Length);
            }
        }

        public string AsciiVersion
        {
            get { return m_asciiVersion; }
        }

        public override string ToString()
        {
            string myString = string.Format("0x{0} - Tx DSP Version: {1}", MessageId.ToString("X4"), m_asciiVersion);
            return myString;
        }

        private string m_asciiVersion;
    }

    public class DSPFirmwareResponse : MasqueRxMessage
    {
        public enum DSPType
        {
            Tx,
            Rx,
            Aux,
            Intercom,
        }

        public DSPFirmwareResponse(byte[] message) : base(message)
        {
            // More than 2 means at least one version character follows the type and number bytes.
            // Length 7 gives a 5-character version from offsets 6 to 10.
            if (Length > 2)
            {
                // Type bytes above 3 have no DSPType name, and ToString prints them blank.
                m_dspType = (DSPType)message[4];
                m_dspIndex = message[5];
                m_asciiVersion = Encoding.ASCII.GetString(message, 6, Length-2);
            }
        }

        public DSPType Type
        {
            get { return m_dspType; }
        }
        public byte DSPNumber
        {
            get { return m_dspIndex; }
        }
        public string AsciiVersion
        {
            get { return m_asciiVersion; }
        }

        public override string ToString()
        {
            string myString = String.Format("0x{0} - DSP Version  Type: {1}  DSP #: {2}  Version: {3}", MessageId.ToString("X4"), Enum.GetName(typeof(DSPType), m_dspType), m_dspIndex, m_asciiVersion);
            return myString;
        }
        private DSPType m_dspType;
        private byte m_dspIndex;
        private string m_asciiVersion;
    }

    public class RxDSPFirmwareResponse : MasqueRxMessage
    {
        public RxDSPFirmwareResponse(byte[] message) : base(message)
        {
             // Same layout as the Tx variant; only the ToString label differs.
             if (Length > 0)
            {
                m_asciiVersion = Encoding.ASCII.GetString(message, 4, Length);
            }
        }

        public string AsciiVersion
        {
            get { return m_asciiVersion; }
        }

        public override string ToString()
        {
            string myString = string.Format("0x{0} - Rx DSP Version: {1}", MessageId.ToString("X4"), m_asciiVersion);
            return myString;
        }

        private string m_asciiVersion;
   
    }

    public class FPGAFirmwareResponse : MasqueRxMessage
    {
         public FPGAFirmwareResponse(byte[] message)
            : base(message)
        {
            // Same layout again, with the FPGA label in ToString.
            if (Length > 0)
            {
                m_asciiVersion = Encoding.ASCII.GetString(message, 4, Length);
            }
        }

        public string AsciiVersion
        {
            get { return m_asciiVersion; }
        }

        public override string ToString()
        {
            string myString = string.Format("0x{0} - FPGA Version: {1}", MessageId.ToString("X4"), m_asciiVersion);
            return myString;
        }

        private string m_asciiVersion;
    }
}
