/*
 * Reads and checks Motorola S-record text lines. ConvertLineToBytes turns a line into bytes,
 * storing the record type digit first and then each pair of hex digits. VerifyHexStringRecord runs
 * the length, character, checksum and type checks on that result. An instance wraps a
 * StreamReader: VerifyHexFile checks the whole file from its start, and GetNextLine converts one
 * line at a time from the reader's current position.
 */
using System;


namespace UV_1G
{
    public class MotorolaSRecord : ProgramHexFileInterface
    {
        System.IO.TextReader m_reader;
        
        /// <summary>
        /// The reader is stored before the null check, and a null reader throws
        /// NullReferenceException with a message.
        /// </summary>
        public MotorolaSRecord(System.IO.StreamReader reader)
        {
            m_reader = reader;

            if (reader == null)
                throw new NullReferenceException("The Motorola S Record Stream Reader is Null");

        }

        /// <summary>
        /// The type byte is character 1 minus '0', so S0 to S9 give 0 to 9. "SA" gives 17, and a
        /// character below '0' wraps to a large byte value; both are rejected.
        /// </summary>
        static bool IsValidRecordType(byte [] recordType)
        {
            bool result = false;

            if (recordType.Length >= 1 && recordType[0] >= 0 && recordType[0] <= 9)
                result = true;

            return result;
        }
        

        /// <summary>
        /// Sums numBytes bytes from startIndex in a byte, which wraps modulo 256. Example: for
        /// S1030000FC the bytes from index 1 are 03+00+00+FC = FF, which passes.
        /// </summary>
        static bool VerifyChecksum(byte[] data, int startIndex, int numBytes)
        {
            int index;
            bool result = false;

            byte builtCheckSum = 0;

            for (index = startIndex; index < numBytes + startIndex; index++)
                builtCheckSum += data[index];

            // The lower 8 bits of the sum over the record, checksum included, are all ones.
            if (builtCheckSum == 255)
                result = true;

            return result;
        }

        public static bool VerifyHexStringRecord(string record, out HexVerificationError verifyError)
        {
            bool verifyResult = true;
            int bytesParsed;
            bool parseError;
            byte[] readBuffer = new byte[255];

            verifyError = HexVerificationError.None;

            // All hex lines should have an even number 
            if ((record.Length % 2) == 0)
            {
                // Checks run in this order: odd length, then bad characters or buffer overflow,
                // then the checksum, then the type. The checksum starts at index 1 to skip the
                // type byte. An empty line passes the length test, parses to 0 bytes and fails the
                // checksum, because nothing is summed.
                bytesParsed = ConvertLineToBytes(record, ref readBuffer, out parseError);

                // Verify no characters are invalid
                if (parseError)
                {
                    verifyError = HexVerificationError.InvalidChar;

                    verifyResult = false;
                }
                // Verify the checksum
                else if (!VerifyChecksum(readBuffer, 1, bytesParsed - 1))
                {
                    verifyError = HexVerificationError.InvalidChecksum;

                    verifyResult = false;
                }
                else if (!IsValidRecordType(readBuffer))
                {
                    verifyError = HexVerificationError.InvalidRecType;
                    verifyResult = false;
                }
            }
            else
            {
                verifyError = HexVerificationError.LengthMismatch;

                verifyResult = false;
            }
            

            return verifyResult;
        }

        /// <summary>
        /// lineNumber is the 1-based number of the first failing line, or the total line count when
        /// all lines pass. An empty file returns true with 0. The base stream is rewound before and
        /// after the pass.
        /// </summary>
        public bool VerifyHexFile(ref int lineNumber, ref HexVerificationError error)
        {
            bool verifyResult = true;

            error = HexVerificationError.None;

            lineNumber = 0;

            byte[] readBuffer = new byte[255];

            ((System.IO.StreamReader)m_reader).BaseStream.Seek(0, System.IO.SeekOrigin.Begin);

            string line = m_reader.ReadLine();

            while (line != null)
            {
                lineNumber++;

                verifyResult = VerifyHexStringRecord(line, out error);

                if (verifyResult == false)
                    break;

                line = m_reader.ReadLine();
            }

            ((System.IO.StreamReader)m_reader).BaseStream.Seek(0, System.IO.SeekOrigin.Begin);

            return verifyResult;
        }


        /// <summary>
        /// Character 0 is skipped. Example: "S1030000FC" fills buffer with 1, 0x03, 0x00, 0x00,
        /// 0xFC and returns 5. Lower-case hex digits are accepted through ToUpper.
        /// </summary>
        public static int ConvertLineToBytes(string line, ref byte[] buffer, out bool error)
        {
            int parseIndex, bufferIndex;

            byte byteBuild = 0;
            error = false;

            for (parseIndex = 0, bufferIndex = 0; parseIndex < line.Length; parseIndex++)
            {
                if (parseIndex == 1)
                {
                    if (bufferIndex >= buffer.Length)
                    {
                        error = true;
                        break;
                    }

                    // Only '0' to '9' map to 0 to 9 here; IsValidRecordType rejects other values
                    // later.
                    buffer[bufferIndex++] = (byte)(line[parseIndex] - '0');
                }

                if(parseIndex > 1)
                {
                    byte parseByte;
                    char c = char.ToUpper(line[parseIndex]);

                    if (c >= 'A' && c <= 'F')
                        parseByte = (byte)((c - 'A') + 10);
                    else if (c >= '0' && c <= '9')
                        parseByte = (byte)(c - '0');
                    else
                    {
                        error = true;
                        break;
                    }

                    // Even positions give the high nibble and odd positions complete the byte, so
                    // the trailing digit of an odd-length line is dropped.
                    if ((parseIndex % 2) == 0)
                        byteBuild = (byte)(parseByte << 4);
                    else
                    {
                        if (bufferIndex >= buffer.Length)
                        {
                            error = true;
                            break;
                        }

                        byteBuild |= parseByte;
                        buffer[bufferIndex++] = byteBuild;
                    }
                }
            }

            // Returns the number of bytes written, including when an error stopped the loop early.
            return bufferIndex;
        }


        // Buffer is expected to be 255 bytes or greater.
        public int GetNextLine(ref byte[] buffer, out HexRecordType hexRecordType)
        {
            // At end of input, buffer becomes null and 0 is returned; hexRecordType is always
            // MotorolaSRecord.
            int bufferCount = 0;
            hexRecordType = HexRecordType.MotorolaSRecord;

            bool parseError = false;

            string textLine = m_reader.ReadLine();

            if (textLine != null)
                bufferCount = ConvertLineToBytes(textLine, ref buffer, out parseError);
            else
                buffer = null;

            return bufferCount;
        }
    }
}
