/*
 * Reassembles framed messages from a raw byte stream with a state machine whose state lives in the
 * instance, so a frame split across several ParseRxData calls is completed on a later call. A
 * frame is the sync bytes 0x92 0xE2 0x22 0x4A, a little-endian message ID and length, that many
 * data bytes and a little-endian checksum; the sync bytes are dropped and the rest is returned as
 * one array per frame. The static CalculateChecksum overloads produce the two's-complement values
 * a receiver compares against, but ParseRxData itself does not check them.
 */
using System;
using System.Collections.Generic;


namespace PriveTo
{
    public class Parse
    {
        //Private data members
        private ParseState m_parseState = ParseState.Idle;
        private UInt16 m_checksum = 0;
        private int m_stateIndex = 0;
        private Byte[] m_rxBuffer;
        private int m_rxBufferIndex = 0;
        private UInt16 m_messageId = 0;
        private UInt16 m_messageLength = 0;
        private UInt16 m_dataCount = 0;

        //---------------------------------------------------------------------
        public Parse()
        {
            // Caps one frame's stored bytes (ID, length, data and checksum) at 4098; see the
            // overflow reset at the end of the loop.
            m_rxBuffer = new Byte[4098];
        }
        //---------------------------------------------------------------------
        /// <summary>
        /// Given a Queue of data, parse through it, building packets
        ///   to call rx call backs
        /// </summary>
        /// <param name="rxData"> byte array of data received</param>
        /// <param name="startIndex"> start index in array </param>
        /// <param name="numBytes"> number of bytes to parse </param>
        public List<Byte[]> ParseRxData(Byte[] rxData, int startIndex, int numBytes)
        {
            Byte b;
            Boolean createMessage = false;
            // Stays null, so the caller gets null rather than an empty list, when no frame
            // finishes during this call.
            List<Byte[]> messages = null;
            Byte[] buffer;
            for (int i = startIndex; i < numBytes; ++i)
            {
                // Get the next Byte in the data
                b = rxData[i];
                switch (m_parseState)
                {
                        // Determine starting Byte
                    case ParseState.Idle:
                        if (b == 0x92)
                        {
                            m_parseState = ParseState.SyncByte;
                            m_stateIndex = 0;
                        }
                        break;

                    case ParseState.SyncByte:
                        // Each sync byte must follow the previous one; any other byte sends the
                        // machine back to Idle to wait for a new 0x92.
                        if (m_stateIndex == 0 && b == 0xE2)
                            ++m_stateIndex;
                        else if (m_stateIndex == 1 && b == 0x22)
                            ++m_stateIndex;
                        else if (m_stateIndex == 2 && b == 0x4A)
                        {
                            m_parseState = ParseState.MessageId;
                            m_stateIndex = 0;
                        }
                        else
                        {
                            m_parseState = ParseState.Idle;
                        }
                        break;

                    case ParseState.MessageId:
                        m_rxBuffer[m_rxBufferIndex++] = b;
                        ++m_stateIndex;
                        if (m_stateIndex == 1)
                        {
                            m_messageId = b;
                        }
                        else if (m_stateIndex == 2)
                        {
                            // Second byte is the high byte: bytes 0x10 then 0x01 give ID 0x0110.
                            m_messageId += (UInt16)(b << 8);
                            m_parseState = ParseState.MessageLength;
                            m_stateIndex = 0;
                        }
                        break;

                    case ParseState.MessageLength:
                        m_rxBuffer[m_rxBufferIndex++] = b;
                        ++m_stateIndex;
                        if (m_stateIndex == 1)
                        {
                            m_messageLength = 0;
                            m_messageLength = b;
                        }
                        else
                        {
                            m_messageLength += (UInt16)(b << 8);
                            m_stateIndex = 0;
                            // A zero length skips Data and goes straight to Checksum, giving a
                            // six-byte frame of ID, length and checksum.
                            if (m_messageLength > 0)
                            {
                                m_parseState = ParseState.Data;
                                m_dataCount = 0;
                            }
                            else
                            {
                                m_parseState = ParseState.Checksum;
                            }
                        }
                        break;

                    case ParseState.Data:
                        m_rxBuffer[m_rxBufferIndex++] = b;
                        ++m_dataCount;
                        // Data continues until exactly m_messageLength bytes are stored; for a
                        // length of 3 the stored frame reaches 7 bytes before the checksum.
                        if (m_dataCount == m_messageLength)
                        {
                            m_stateIndex = 0;
                            m_parseState = ParseState.Checksum;
                        }
                        break;

                    case ParseState.Checksum:
                        m_rxBuffer[m_rxBufferIndex++] = b;
                        ++m_stateIndex;
                        if (m_stateIndex == 1)
                        {
                            m_checksum = b;
                        }
                        else
                        {
                            m_checksum += (UInt16)(b << 8);
                            // Frame is complete after the second checksum byte; it is emitted
                            // below the switch, after that byte has been stored.
                            createMessage = true;
                        }
                        break;
                }

                if (createMessage)
                {
                    createMessage = false;
                    if (messages == null) { messages = new List<Byte[]>(); }
                    // Copies only the used part of the shared buffer, which is reused for the next
                    // frame right after; a length-3 frame yields a 9-byte array.
                    buffer = new Byte[m_rxBufferIndex];
                    Array.Copy(m_rxBuffer, buffer, m_rxBufferIndex);
                    messages.Add(buffer);
                    m_rxBufferIndex = 0;
                    m_parseState = ParseState.Idle;
                }
                else if (m_rxBufferIndex >= m_rxBuffer.Length)
                {
                    // A frame that fills the whole buffer without completing is discarded and
                    // parsing restarts at Idle, so a large length field cannot write past the
                    // array.
                    m_parseState = ParseState.Idle;
                    m_rxBufferIndex = 0;

                }
            }
            return messages;
        }

        //---------------------------------------------------------------------
        public static UInt16 CalculateChecksum(Byte[] rxData, int startIndex, int numBytes)
        {
            UInt16 chksum = 0;
            for (int i = startIndex; i < (startIndex + numBytes); ++i)
            {
                chksum += rxData[i];
            }
            // Two's-complement negation of the byte sum, so sum plus checksum wraps to zero: bytes
            // 0x01 and 0x02 sum to 3 and give 0xFFFD.
            chksum = (UInt16)(~chksum + 1);
            return chksum;
        }

        //---------------------------------------------------------------------
        public static UInt16 CalculateChecksum(UInt16 messageId)
        {
            UInt16 chksum;
            // Used for frames with no data: the checksum is the negated message ID, so ID 0x0001
            // gives 0xFFFF.
            chksum = (UInt16)(~messageId + 1);
            return chksum;
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Parse state enumeration
        /// </summary>
        /// 
        private enum ParseState
        {
            Idle = 0,
            SyncByte = 1,
            MessageId = 2,
            MessageLength = 3,
            Data = 4,
            Checksum = 5,
        }        
    }
}
