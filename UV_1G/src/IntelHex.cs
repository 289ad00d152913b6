/*
 * Reads Intel HEX text line by line, checks each record and turns its hex digits into bytes for a
 * caller that walks the file through GetNextLine. VerifyHexFile checks each line with
 * VerifyHexStringRecord, which parses with ConvertLineToBytes and then applies VerifyChecksum and
 * IsValidRecordType, stopping at the first bad line. It seeks the underlying stream to the start
 * before and after checking, so verifying and then reading can share one reader. That reader is
 * the only state; GetNextLine advances it one line per call.
 */
using System;
using System.IO;
using UV_1G;

namespace UV_1G
{
    public class IntelHex : ProgramHexFileInterface
    {
        private TextReader m_reader;

        /// <summary>
        /// A null reader makes the constructor throw NullReferenceException, so no instance is
        /// created without one.
        /// </summary>
        public IntelHex(StreamReader reader)
        {
            m_reader = reader;
            if (reader == null)
            {
                throw new NullReferenceException("The Intel Hex Stream Reader is Null");
            }
        }

        /// <summary>
        /// Record types 0 to 5 pass; any higher value fails.
        /// </summary>
        private static bool IsValidRecordType(byte recordType)
        {
            bool result = true;
            if (recordType > 5)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Checks the sum of the bytes to see if it = 0
        /// </summary>
        /// <param name="data">the data to check</param>
        /// <param name="numBytes">the size of the buffer</param>
        /// <returns>true if the data passes the checksum</returns>
        private static bool VerifyChecksum(byte[] data, int numBytes)
        {
            int count;
            bool result = true;
            // The sum is a byte, so it wraps modulo 256; a record passes when its bytes, checksum
            // included, total a multiple of 256, as 0x01 plus a checksum of 0xFF gives 0x00.
            byte sum = 0;

            for (count = 0; count < numBytes; count++)
            {
                sum += data[count];
            }

            if (sum != 0)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Verifies one hex record in a string format
        /// </summary>
        public static bool VerifyHexStringRecord(string record, out HexVerificationError verifyError)
        {
            bool result = true;
            int bytesRead;
            bool hasError = false;
            byte[] byteBuffer = new byte[255];

            verifyError = HexVerificationError.None;

            // A record is one leading character followed by pairs of hex digits, so its length
            // must be odd: ":10" has length 3 and passes, ":1" fails.
            if ((record.Length % 2) == 1)
            {
                // The checks run in order and stop at the first failure: bad character, then
                // checksum, then record type.
                bytesRead = ConvertLineToBytes(record, ref byteBuffer, out hasError);
                if (hasError == true)
                {
                    verifyError = HexVerificationError.InvalidChar;
                    result = false;
                }
                else if (VerifyChecksum(byteBuffer, bytesRead) == false)
                {
                    verifyError = HexVerificationError.InvalidChecksum;
                    result = false;
                }
                // Byte 0 is the byte count and bytes 1-2 the address; the record type is byte 3.
                else if (IsValidRecordType(byteBuffer[3]) == false)
                {
                    verifyError = HexVerificationError.InvalidRecType;
                    result = false;
                }
            }
            else
            {
                verifyError = HexVerificationError.LengthMismatch;
                result = false;
            }

            return result;
        }

        public bool VerifyHexFile(ref int lineNumber, ref HexVerificationError error)
        {
            bool verifiedResult = true;
            error = HexVerificationError.None;
            // lineNumber ends as the 1-based number of the failing line, or as the count of lines
            // when all pass; an empty file returns true with 0.
            lineNumber = 0;
            byte[] byteBuffer = new byte[255];

            ((StreamReader)m_reader).BaseStream.Seek(0, SeekOrigin.Begin);
            string line = m_reader.ReadLine();
            while (line != null)
            {
                lineNumber++;
                verifiedResult = VerifyHexStringRecord(line, out error);
                if (verifiedResult == false)
                {
                    break;
                }
                line = m_reader.ReadLine();
            }

            ((StreamReader)m_reader).BaseStream.Seek(0, SeekOrigin.Begin); // rewind
            return verifiedResult;
        }

        /// <summary>
        /// Index 0, the record's start character, is skipped without being examined; after it, odd
        /// indices give the high nibble and even ones complete a byte. For ":1A", index 1 gives
        /// 0x10 and index 2 ORs in 0xA, storing 0x1A. Returns the number of bytes stored; a non-hex
        /// character sets error and stops, returning the bytes stored so far.
        /// </summary>
        public static int ConvertLineToBytes(string line, ref byte[] buffer, out bool error)
        {
            int count;
            int strCount;
            byte n = 0;
            error = false;

            for (count = 0, strCount = 0; count < line.Length; count++)
            {
                if (count != 0)
                {
                    byte nibble;
                    // Upper-casing lets the lower-case digits a to f parse as well.
                    char temp = char.ToUpper(line[count]);
                    if (temp >= 'A' && temp <= 'F')
                    {
                        // find the nibble
                        nibble = (byte)((temp - 'A') + 10);
                    }
                    else if (temp >= '0' && temp <= '9')
                    {
                        nibble = (byte)(temp - '0');
                    }
                    else
                    {
                        error = true;
                        break;
                    }


                    if ((count % 2) == 1)
                    {
                        n = (byte)((byte)(nibble << 4));
                    }
                    else
                    {
                        n = (byte)(n | nibble);
                        buffer[strCount++] = n;
                    }

                }
            }
            return strCount;
        }

        /// <summary>
        /// Parses the next line into buffer and returns its byte count. At end of input buffer is
        /// set to null and 0 is returned; a blank line also returns 0, so only the null buffer
        /// marks the end. hexRecordType is always IntelHex.
        /// </summary>
        public int GetNextLine(ref byte[] buffer, out HexRecordType hexRecordType)
        {
            int lineSize = 0;
            bool has_error = false;
            hexRecordType = HexRecordType.IntelHex;

            string line = m_reader.ReadLine();
            if (line != null)
            {
                lineSize = ConvertLineToBytes(line, ref buffer, out has_error);
            }
            else
            {
                // indicate we hit the end
                buffer = null;
            }

            return lineSize;
        }
    }
}
