/*
 * Declares the contract for reading a hex image one record at a time.
 */
using System;

namespace UV_1G
{
    interface ProgramHexFileInterface
    {
        int GetNextLine(ref Byte[] buffer, out HexRecordType recordType);
    };
}
