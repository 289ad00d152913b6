/*
 * Reads a CRC-checked composite file made of a plain header that lists devices, followed by
 * deflate-compressed text in which bracketed lists of device numbers begin each hex image. The
 * constructor checks the CRC trailer. LoadImageList then reads the header and decompresses the
 * whole body once, so that ParseForTags and UpdateDevicesIndex can give each device the number of
 * the image whose tag names it. StartParsingImageAtIndex reopens the file at the compressed body
 * and leaves a read cursor just past one image's tag. VerifyHexImage and GetNumberOfRecords call
 * it themselves, while GetHexRecord and GetNextLine continue from wherever the last call left that
 * cursor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace UV_1G
{

    /// <summary>
    /// When ValidCRC is false after construction, no device entries were added. The file stays open
    /// from construction until Close.
    /// </summary>
    public class MasqueCompositeImage : ProgramHexFileInterface
    {
        /// <summary>
        /// Idle waits for '['. Parsing collects characters into m_currentTag until ']'.
        /// </summary>
        enum TagParseState { Idle, Parsing }

        /// <summary>
        /// Filled from the header in file order. Each entry's ImageIndex is set later, while tags
        /// are parsed.
        /// </summary>
        List<ProgrammableDeviceInfo> m_deviceList;

        /// <summary>
        /// The header is read from this stream directly, and the compressed body is read through
        /// m_compressedStream, which is layered on it.
        /// </summary>
        FileStream m_stream;

        /// <summary>
        /// A deflate stream cannot seek, so reaching an earlier image means building a new one
        /// starting at m_compressStartIndex.
        /// </summary>
        DeflateStream m_compressedStream;

        string m_hardwareType;

        string m_hardwareVersion;

        string m_compositeVersion;

        string m_filename;

        /// <summary>
        /// File offset just after the device table, where the compressed body starts.
        /// </summary>
        long m_compressStartIndex;


        /// <summary>
        /// Shared by the CRC pass, the tag search and record reading. The constructor allocates it
        /// before CalculateFileCRC uses it.
        /// </summary>
        byte[] m_imageBuffer;

        /// <summary>
        /// Together with m_imageBufferNumBytes, forms the read cursor; GetHexRecord refills the
        /// buffer when this index reaches the count.
        /// </summary>
        int m_imageBufferIndex;

        int m_imageBufferNumBytes;

        /// <summary>
        /// Kept in fields rather than locals, so a tag split across two 1024-byte reads is still
        /// assembled whole.
        /// </summary>
        TagParseState m_tagParseState = TagParseState.Idle;

        string m_currentTag = "";

        /// <summary>
        /// Counts the closing ']' characters seen while loading; images are numbered from 0 in tag
        /// order.
        /// </summary>
        int m_numberOfImages = 0;

        /// <summary>
        /// Ends true only if the trailer matched, the header's hardware version agreed with it, and
        /// the device count was not negative.
        /// </summary>
        bool m_validCRC = false;

        /// <summary>
        /// Indexed by the numeric device value. Values outside 0 to 12 fall back to the enum's
        /// ToString.
        /// </summary>
        static string[] s_deviceNames = { "Blank", "uC", "FPGA", "Tx 1 DSP", "Tx 2 DSP", "Rx 1 DSP", "Rx 2 DSP",
                                          "Rx 3 DSP", "Rx 4 DSP", "Rx 5 DSP", "Rx 6 DSP", "Aux DSP", "Intercom DSP" };

        public MasqueCompositeImage(string filename)
        {
            m_filename = filename;
            m_imageBuffer = new byte[4096];

            m_imageBufferIndex = 0;
            m_imageBufferNumBytes = 0;

            m_deviceList = new List<ProgrammableDeviceInfo>();

            m_stream = new FileStream(filename, FileMode.Open, FileAccess.Read);

            // Calc the CRC of the file here
            if (CalculateFileCRC(m_stream))
            {
                m_validCRC = true;

                // The CRC pass left the stream at its end, so it is rewound to let LoadImageList
                // read the header from offset 0.
                m_stream.Seek(0, SeekOrigin.Begin);

                // LoadImageList reads the header from m_stream first and only afterwards reads
                // through this stream, when m_stream sits at the compressed body.
                m_compressedStream = new DeflateStream(m_stream, CompressionMode.Decompress);

                LoadImageList();
            }
        }


        public bool ValidCRC
        {
            get { return m_validCRC; }
        }

        /// <summary>
        /// Feeds every byte except the last four into the CRC engine, then compares the result with
        /// the last four bytes read by BitConverter as a uint. An exact match marks V1.0, and a
        /// trailer equal to the CRC plus one marks V2.0. Either match sets m_crcHardwareVersion,
        /// which the header must later repeat. For example, in a 1000-byte file bytes 0 to 995 are
        /// summed and bytes 996 to 999 are the trailer.
        /// </summary>
        bool CalculateFileCRC(FileStream stream)
        {
            int index, bytesRead;
            long crcLength = 0;
            bool result = false;

            CRC crcGen = new CRC();

            uint runningCrc = (uint)crcGen.InitCRCEngine();

            bytesRead = stream.Read(m_imageBuffer, 0, m_imageBuffer.Length);

            while (bytesRead > 0)
            {
                for (index = 0; index < bytesRead; index++)
                {
                    // Once crcLength reaches Length - 4, the rest of the chunk is skipped.
                    // Example: in a 5000-byte file the first 4096 bytes are all fed, and then 900
                    // of the next 904.
                    if (crcLength < stream.Length - 4)
                    {
                        runningCrc = crcGen.CalCRCEngine(runningCrc, m_imageBuffer[index]);
                        crcLength++;
                    }
                    else
                        break;
                }

                bytesRead = stream.Read(m_imageBuffer, 0, m_imageBuffer.Length);
            }

            byte[] tempBuffer = new byte[4];

            // A file shorter than four bytes makes this seek land before the start, which
            // FileStream rejects with an IOException.
            stream.Seek(-4, SeekOrigin.End);

            stream.Read(tempBuffer, 0, tempBuffer.Length);

            uint decodedCrc = BitConverter.ToUInt32(tempBuffer, 0);

            if(runningCrc == decodedCrc)
            {
                result = true;
                m_crcHardwareVersion = "V1.0";
            }
            else if((runningCrc + 1) == decodedCrc)
            {
                result = true;
                m_crcHardwareVersion = "V2.0";
            }

            return result;
        }

        /// <summary>
        /// Set to V1.0 or V2.0 by CalculateFileCRC, according to which trailer form matched.
        /// </summary>
        string m_crcHardwareVersion = "";

        /// <summary>
        /// The header holds three 12-byte NUL-padded ASCII fields (hardware type, hardware version,
        /// composite version), a 2-byte device count, and then one 16-byte entry per device. Each
        /// text field is cut at its first NUL, so a field filling all 12 bytes keeps all of them.
        /// </summary>
        void LoadImageList()
        {
            Int16 numberOfDevices;
            int i;
            int readIndex = 0;

            int endStringIndex;

            // 400 bytes hold 25 device entries; larger tables get a bigger buffer below.
            byte[] tempBuffer = new byte[400];

            m_stream.Read(tempBuffer, 0, 12);

            m_hardwareType = Encoding.ASCII.GetString(tempBuffer, 0, 12);

            endStringIndex = m_hardwareType.IndexOf('\0');

            if (endStringIndex >= 0)
                m_hardwareType = m_hardwareType.Substring(0, endStringIndex);

            m_stream.Read(tempBuffer, 0, 12);

            m_hardwareVersion = Encoding.ASCII.GetString(tempBuffer, 0, 12);

            endStringIndex = m_hardwareVersion.IndexOf('\0');

            if (endStringIndex >= 0)
                m_hardwareVersion = m_hardwareVersion.Substring(0, endStringIndex);

            // Compared ignoring case. On a mismatch nothing more is read and ValidCRC becomes
            // false, so the device list stays empty.
            if (m_hardwareVersion.Equals(m_crcHardwareVersion, StringComparison.OrdinalIgnoreCase))
            {
                m_stream.Read(tempBuffer, 0, 12);
                m_compositeVersion = Encoding.ASCII.GetString(tempBuffer, 0, 12);

                endStringIndex = m_compositeVersion.IndexOf('\0');

                if (endStringIndex >= 0)
                    m_compositeVersion = m_compositeVersion.Substring(0, endStringIndex);

                m_stream.Read(tempBuffer, 0, 2);

                numberOfDevices = BitConverter.ToInt16(tempBuffer, 0);

                if (numberOfDevices < 0)
                {
                    m_validCRC = false;
                    return;
                }

                // Example: 30 devices need 480 bytes, more than 400, so a 480-byte buffer is made.
                // A count of 0 reads nothing and leaves the list empty.
                if (numberOfDevices * 16 > tempBuffer.Length)
                    tempBuffer = new byte[numberOfDevices * 16];

                m_stream.Read(tempBuffer, 0, numberOfDevices * 16);

                for (i = 0; i < numberOfDevices; i++)
                {
                    // Entry layout: bytes 0–1 hold the device value, 2–13 the version text, 14 the
                    // image-included flag and 15 the force-load flag, so readIndex advances 16 per
                    // entry.
                    HardwareProgrammableDevice device = (HardwareProgrammableDevice)BitConverter.ToUInt16(tempBuffer, readIndex);

                    readIndex += 2;

                    string version = Encoding.ASCII.GetString(tempBuffer, readIndex, 12);

                    readIndex += 12;

                    endStringIndex = version.IndexOf('\0');

                    if (endStringIndex >= 0)
                        version = version.Substring(0, endStringIndex);

                    // Any nonzero byte counts as true.
                    bool imageIncluded = (tempBuffer[readIndex++] > 0) ? true : false;
                    bool forceLoad = (tempBuffer[readIndex++] > 0) ? true : false;

                    int deviceNameIndex = (int)device;
                    string deviceName = (deviceNameIndex >= 0 && deviceNameIndex < s_deviceNames.Length)
                                            ? s_deviceNames[deviceNameIndex]
                                            : device.ToString();

                    // ImageIndex starts at -1 and stays -1 if no tag in the compressed body names
                    // this device.
                    m_deviceList.Add(new ProgrammableDeviceInfo(device,
                                                               deviceName,
                                                               version,
                                                               imageIncluded,
                                                               forceLoad,
                                                               -1));
                }

                // Saved before any decompression, so later image searches can restart from here.
                m_compressStartIndex = m_stream.Position;

                // Decompresses the whole body once. Afterwards m_numberOfImages holds the tag
                // count and m_compressedStream is at its end.
                GetImagePositionIndexes();

                for (i = 0; i < m_deviceList.Count; i++)
                    Console.WriteLine("{0} - {1}", m_deviceList[i].Device, m_deviceList[i].ImageIndex);
            }
            else
                m_validCRC = false;

        }

        /// <summary>
        /// Reads until Read returns 0 and hands each chunk to ParseForTags. Because the parse state
        /// lives in fields, chunk boundaries do not matter.
        /// </summary>
        void GetImagePositionIndexes()
        {
            int bytesRead;
            byte[] readBuffer = new byte[1024];

            do
            {
                bytesRead = m_compressedStream.Read(readBuffer, 0, readBuffer.Length);

                if(bytesRead > 0)
                    ParseForTags(readBuffer, bytesRead);

            }
            while (bytesRead > 0);
        }

        /// <summary>
        /// Bytes outside a tag are ignored. Inside a tag, everything up to ']' is appended,
        /// including any further '['. Example: the body "[1,2]:10…\n[3]S1…" gives devices 1 and 2
        /// image 0 and device 3 image 1, and leaves m_numberOfImages at 2.
        /// </summary>
        void ParseForTags(byte [] buffer, int numberOfBytes)
        {
            int i;

            for(i = 0; i < numberOfBytes; i++)
            {
                if(m_tagParseState == TagParseState.Idle)
                {
                    if (buffer[i] == '[')
                    {
                        m_tagParseState = TagParseState.Parsing;
                        m_currentTag = "";
                    }
                }
                else if (m_tagParseState == TagParseState.Parsing)
                {
                    if (buffer[i] == ']')
                    {
                        // The image number is the count of tags closed before this one.
                        UpdateDevicesIndex(ParseDeviceTypes(m_currentTag), m_numberOfImages);

                        m_numberOfImages++;

                        m_tagParseState = TagParseState.Idle;
                    }
                    else
                        m_currentTag += (char)(buffer[i]);
                }
            }
        }

        /// <summary>
        /// Splits on commas and parses each piece as a decimal int cast to the enum; int.Parse
        /// allows surrounding spaces, so "1, 2" works. An empty tag "[]" yields one empty piece,
        /// and that or any non-numeric piece makes int.Parse throw FormatException.
        /// </summary>
        HardwareProgrammableDevice [] ParseDeviceTypes(string tags)
        {
            int i;

            string[] typeList = tags.Split(",".ToCharArray());

            HardwareProgrammableDevice[] deviceTypes = new HardwareProgrammableDevice[typeList.Length];

            for (i = 0; i < typeList.Length; i++)
                deviceTypes[i] = (HardwareProgrammableDevice)int.Parse(typeList[i]);

            return deviceTypes;
        }

        // Updates the image index of a device if that device is in the list of devices pointed
        //   to by the image PTR.
        void UpdateDevicesIndex(HardwareProgrammableDevice[] devicesPointingToImage, int index)
        {
            int i;

            for(i = 0; i < m_deviceList.Count; i++)
            {
                ProgrammableDeviceInfo deviceInfo = m_deviceList[i];

                // A device named in several tags ends with the last one's index.
                // ProgrammableDeviceInfo is a class, so this changes the object held in the list.
                if (devicesPointingToImage.Contains(deviceInfo.Device))
                    deviceInfo.ImageIndex = index;
            }
        }

        public string CompositeVersionStr { get { return m_compositeVersion; } }

        public List<ProgrammableDeviceInfo> Devices { get { return m_deviceList; } }


        /// <summary>
        /// Builds a fresh array on every get, with one entry per image number from 0 to
        /// m_numberOfImages - 1, each filtered from m_deviceList.
        /// </summary>
        public DevicesByImageIndex[] GetDevicesByImageIndex
        {
            get
            {
                int i;

                DevicesByImageIndex[] imageList = new DevicesByImageIndex[m_numberOfImages];

                for (i = 0; i < m_numberOfImages; i++)
                {
                    imageList[i] = new DevicesByImageIndex(m_deviceList, i);
                }

                return imageList;
            }
        }


        /// <summary>
        /// Restarts decompression from m_compressStartIndex and scans for the (index+1)-th ']'
        /// byte, counting every ']' as a tag end. On success, m_imageBuffer, m_imageBufferIndex and
        /// m_imageBufferNumBytes form the cursor that GetHexRecord continues from. Returns false
        /// without touching any stream for an index outside 0 to m_numberOfImages - 1. Also returns
        /// false if the body ends before that tag.
        /// </summary>
        public bool StartParsingImageAtIndex(int index)
        {
            bool foundImage = false;
            int foundImageIndex = 0;

            // Sanity check - Invalid index
            if (index >= 0 && index < m_numberOfImages)
            {
                if (m_compressedStream != null)
                {
                    m_compressedStream.Close();
                    m_compressedStream = null;
                }

                if (m_stream != null)
                {
                    m_stream.Close();
                    m_stream = null;
                }

                // The file is reopened because the streams were just closed.
                m_stream = new FileStream(m_filename, FileMode.Open, FileAccess.Read);

                m_compressedStream = new DeflateStream(m_stream, CompressionMode.Decompress);

                // Positions the file at the compressed body before the deflate stream that is
                // actually read is built.
                m_stream.Seek(m_compressStartIndex, SeekOrigin.Begin);

                m_compressedStream = new DeflateStream(m_stream, CompressionMode.Decompress);


                // Example: index 1 with the body "[1]…[2]…". The first ']' has foundImageIndex 0,
                // which does not match, so the count becomes 1. The second ']' matches and the
                // scan stops.
                while (foundImage == false && foundImageIndex <= index)
                {
                    m_imageBufferNumBytes = m_compressedStream.Read(m_imageBuffer, 0, m_imageBuffer.Length);

                    if (m_imageBufferNumBytes == 0)
                        break;

                    m_imageBufferIndex = 0;

                    while (m_imageBufferIndex < m_imageBufferNumBytes)
                    {
                        if (m_imageBuffer[m_imageBufferIndex] == ']')
                        {
                            if (foundImageIndex == index)
                            {
                                foundImage = true;
                                // Leaves m_imageBufferIndex on the ']' and ends the outer loop
                                // too. If that ']' was the chunk's last byte, the step past it
                                // makes the index equal the byte count, so GetHexRecord refills
                                // before reading.
                                break;
                            }

                            foundImageIndex++;
                        }

                        m_imageBufferIndex++;
                    }
                }


                // Get past the data tag ']' in preparation for parsing hex records
                if (foundImage)
                    m_imageBufferIndex++;
            }


            return foundImage;
        }

        // Returns the number of records verified.
        public int VerifyHexImage(int index, out HexVerificationError error)
        {
            // The first failing record stops the loop with error holding that verifier's reason,
            // so the count is the number of records that passed before it. If the image is not
            // found, the result is 0 with error None.
            string verifyRecord;
            int verifiedRecordCount = 0;
            bool lastRecord;

            error = HexVerificationError.None;

            if (StartParsingImageAtIndex(index))
            {
                // Verify each record:
                // 1.) Do a string length check against the length parsed from the string.
                // 2.) Verify the checksum

                // Read the record
                do
                {
                    // Null with lastRecord true means the next tag or the end of the body came
                    // first. A final record with no line end comes back together with lastRecord
                    // true and is still checked.
                    verifyRecord = GetHexRecord(out lastRecord);

                    if (verifyRecord != null)
                    {
                        if (verifyRecord[0] == ':')
                        {
                            // Check the record verification
                            if (!IntelHex.VerifyHexStringRecord(verifyRecord, out error))
                            {
                                break;
                            }

                            verifiedRecordCount++;
                        }
                        else if (char.ToUpper(verifyRecord[0]) == 'S')
                        {
                            // Check the record verification
                            if (!MotorolaSRecord.VerifyHexStringRecord(verifyRecord, out error))
                            {
                                break;
                            }

                            verifiedRecordCount++;
                        }
                    }
                }
                while (!lastRecord);
            }

            return verifiedRecordCount;
        }

        /// <summary>
        /// Counts every non-null record up to the next tag or the end of the body, without checking
        /// it; returns 0 if the image is not found.
        /// </summary>
        public int GetNumberOfRecords(int index)
        {
            string verifyRecord;
            int verifiedRecordCount = 0;
            bool lastRecord;

            if (StartParsingImageAtIndex(index))
            {
                // Read the record
                do
                {
                    verifyRecord = GetHexRecord(out lastRecord);

                    if (verifyRecord != null)
                    {
                        verifiedRecordCount++;
                    }
                }
                while (!lastRecord);
            }

            return verifiedRecordCount;
        }

        // Returns a hex record if one exists. At the end of the image null is returned.
        public string GetHexRecord(out bool lastRecord)
        {
            // Skips bytes until ':' or 'S'/'s' starts a record, then collects bytes until CR or
            // LF. Whenever the cursor runs out it refills from the deflate stream, so a record may
            // span two reads. lastRecord becomes true when '[' appears before a record starts, or
            // when the body ends; at the end a partly collected record is still returned.
            bool recordStarted = false;
            string record = null;
            int bufferIndex;
            int stringIndex = 0;
            bool done = false;

            byte data;

            // Starts at 400 bytes and is doubled when full, so a long record is not cut.
            byte[] stringBuffer = new byte[400];

            lastRecord = false;

            do
            {
                if (m_imageBufferIndex >= m_imageBufferNumBytes)
                {
                    m_imageBufferNumBytes = m_compressedStream.Read(m_imageBuffer, 0, m_imageBuffer.Length);
                    m_imageBufferIndex = 0;

                    if (m_imageBufferNumBytes == 0)
                    {
                        if(stringIndex > 0)
                            record = Encoding.ASCII.GetString(stringBuffer, 0, stringIndex);

                        recordStarted = false;
                        lastRecord = true;
                        done = true;
                        break;                        
                    }
                }

                for (bufferIndex = m_imageBufferIndex; bufferIndex < m_imageBufferNumBytes; bufferIndex++)
                {
                    // Get a raw byte
                    data = m_imageBuffer[bufferIndex];

                    if (recordStarted == false)
                    {
                        if (data == ':' || char.ToUpper((char)data) == 'S')
                        {
                            recordStarted = true;
                            stringIndex = 0;

                            stringBuffer[stringIndex++] = data;
                        }
                        else if (data == '[')
                        {
                            // The cursor is left on the '[', so further calls return null with
                            // lastRecord true again rather than entering the next image.
                            lastRecord = true;
                            done = true;
                            break;

                        }
                    }
                    else if (recordStarted == true)
                    {
                        // End of a record line (LF, or the CR of a CRLF).
                        if (data == (byte)'\n' || data == (byte)'\r')
                        {
                            if(stringIndex > 0)
                                record = Encoding.ASCII.GetString(stringBuffer, 0, stringIndex);

                            // The terminator stays under the cursor and is skipped as a non-start
                            // byte on the next call, as is the LF of a CRLF pair.
                            recordStarted = false;
                            lastRecord = false;
                            done = true;
                            break;
                        }
                        else
                        {
                            if (stringIndex >= stringBuffer.Length)
                                Array.Resize(ref stringBuffer, stringBuffer.Length * 2);

                            stringBuffer[stringIndex++] = data;
                        }
                    }
                }

                // After a break, bufferIndex is the position of the byte that ended the scan.
                // After a full pass it equals m_imageBufferNumBytes, which forces a refill on the
                // next turn.
                m_imageBufferIndex = bufferIndex;
                
            }
            while (!done);
            
            return record;
        }

        /// <summary>
        /// Reads from the cursor set by StartParsingImageAtIndex and converts the record with the
        /// parser its first character selects, returning the byte count. When no record is left,
        /// buffer becomes null, the count is 0 and recordType stays Unknown.
        /// </summary>
        public int GetNextLine(ref byte [] buffer, out HexRecordType recordType)
        {
            int bufferCount = 0;
            bool lastRecord = false;

            recordType = HexRecordType.Unknown;

            string textLine = GetHexRecord(out lastRecord);

            if (textLine != null)
            {
                if (textLine[0] == ':')
                {
                    bool parseError;

                    bufferCount = IntelHex.ConvertLineToBytes(textLine, ref buffer, out parseError);

                    recordType = HexRecordType.IntelHex;
                }
                else if (char.ToUpper(textLine[0]) == 'S')
                {
                    bool parseError;

                    bufferCount = MotorolaSRecord.ConvertLineToBytes(textLine, ref buffer, out parseError);

                    recordType = HexRecordType.MotorolaSRecord;
                }
            }
            else
                buffer = null;


            return bufferCount;
        }

        /// <summary>
        /// Both references are dropped, so reading again needs StartParsingImageAtIndex to reopen
        /// the file.
        /// </summary>
        public void Close()
        {
            if(m_stream != null)
                m_stream.Close();

            m_stream = null;
            m_compressedStream = null;
        }

        public string HardwareType { get { return m_hardwareType;  } }

        public string HardwareVersion { get { return m_hardwareVersion; } }
    }

    /// <summary>
    /// Holds the devices whose ImageIndex equals the given index at construction. Devices is null,
    /// not empty, when none match.
    /// </summary>
    public class DevicesByImageIndex
    {
        List<ProgrammableDeviceInfo> m_deviceList;

        int m_index;

        internal DevicesByImageIndex(List<ProgrammableDeviceInfo> devices, int index)
        {
            m_index = index;

            for (int i = 0; i < devices.Count; i++)
            {
                if (devices[i].ImageIndex == index)
                {
                    if (m_deviceList == null)
                        m_deviceList = new List<ProgrammableDeviceInfo>();

                    m_deviceList.Add(devices[i]);
                }
            }
        }

        public int Index { get { return m_index; } }

        public List<ProgrammableDeviceInfo> Devices { get { return m_deviceList; } }
    }


    /// <summary>
    /// One header entry. Only ImageIndex can change after construction, through the internal setter
    /// used while tags are parsed.
    /// </summary>
    public class ProgrammableDeviceInfo
    {
        HardwareProgrammableDevice m_device;

        string m_deviceName;

        string m_version;

        bool m_imageIncluded;

        bool m_forceLoad;

        int m_imageIndex;


        public ProgrammableDeviceInfo(HardwareProgrammableDevice device,
                                          string deviceName, 
                                          string version, 
                                          bool imageIncluded, 
                                          bool forceLoad,
                                          int imageIndex)
        {
            m_device = device;
            m_deviceName = deviceName;
            m_version = version;
            m_imageIncluded = imageIncluded;
            m_forceLoad = forceLoad;

            m_imageIndex = imageIndex;        
        }

        public HardwareProgrammableDevice Device { get { return m_device; } }

        public string DeviceName { get { return m_deviceName; } }

        public string Version { get { return m_version; } }

        public bool ImageIncluded { get { return m_imageIncluded; } }

        public bool ForceLoad { get { return m_forceLoad; } }

        /// <summary>
        /// -1 until a tag in the compressed body names this device.
        /// </summary>
        public int ImageIndex { get { return m_imageIndex; } internal set { m_imageIndex = value; } }
    }
}
