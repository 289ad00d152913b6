using System;
using System.IO;
using System.Linq;
using UV_1G;
using Xunit;

namespace UV_1G.Tests
{
    public class MessageTests
    {
        static byte[] Hex(string s)
        {
            s = s.Replace(" ", "");
            return Enumerable.Range(0, s.Length / 2).Select(i => Convert.ToByte(s.Substring(i * 2, 2), 16)).ToArray();
        }

        // A received frame as Parse hands it on: id, length, payload, checksum (negated byte sum).
        static byte[] Frame(ushort id, string payload)
        {
            byte[] p = Hex(payload);
            ushort ck = (ushort)-p.Sum(b => b);
            return BitConverter.GetBytes(id).Concat(BitConverter.GetBytes((ushort)p.Length)).Concat(p)
                .Concat(BitConverter.GetBytes(ck)).ToArray();
        }

        [Fact]
        public void SetMessagesEncodeEachPayloadShape()
        {
            // fixed fields: index, mask freq|enable|power, 470125000 = 0x1C0589C8, on, power 2, squelch/atten unset
            Assert.Equal(Hex("00 04 0A 00 01 07 C8 89 05 1C 01 02 FF FF"),
                new SetRFModuleParameters(DeviceType.Base, 1, 470125000, true, 2).GetMessage);
            // masked fields: 5-byte form (headset|earphone|mic = 7, min volume 0xFF left out) and 6-byte form
            Assert.Equal(Hex("09 04 05 00 07 01 00 05 FF"), new SetHeadsetParameters(1, 0, 5, 0xFF).GetMessage);
            Assert.Equal(Hex("09 04 06 00 1A FF 01 00 09 01"), new SetHeadsetParameters(0xFF, 1, 0xFF, 9, true).GetMessage);
            // strings: trimmed; the length counts UTF-8 bytes ("é" is C3 A9)
            Assert.Equal(Hex("3D 04 04 00 02 4D 49 43"), new SetBeltCannedLabel(2, " MIC ").GetMessage);
            Assert.Equal(Hex("25 04 06 00 01 43 61 66 C3 A9"),
                new SetBeltPackChannelLabelOrId(SetBeltPackChannelLabelOrId.ChannelLabelEnum.Channel1, "Café").GetMessage);
            Assert.Equal(Hex("48 04 04 00 53 4E C3 B8"), new DownloadSerialNumMessage("SNø").GetMessage);
            // 32-bit words: last packet 100, checksum 0xDEADBEEF
            Assert.Equal(Hex("18 04 0A 00 00 01 64 00 00 00 EF BE AD DE"),
                new ImageDownloadComplete(ImageType.TxDSP, 1, 100, 0xDEADBEEF).GetMessage);
            Assert.Equal(Hex("01 04 01 00 03"), new RequestFrequency(3).GetMessage);
        }

        [Fact]
        public void FrequencyResponseDecodesEachLengthForm()
        {
            // base, 10 bytes: 0x1C350610 = 473237008 Hz, power index 2 = 100 mW, installed, squelch 5, atten 7
            var r = new FrequencySettingResponse(DeviceType.Base, Frame(1281, "03 10 06 35 1C 01 02 01 05 07"));
            Assert.Equal(new object[] { (byte)3, 473237008u, true, 100u, true, (byte)5, (byte)7 },
                new object[] { r.TxRxIndex, r.FrequencyHz, r.Enabled, r.PowerMw, r.Installed, r.Squelch, r.Attenuation });
            // base, 7 bytes: no installed flag (taken as installed), no squelch/atten
            r = new FrequencySettingResponse(DeviceType.Base, Frame(1281, "00 10 06 35 1C 00 00"));
            Assert.Equal(new object[] { false, 20u, true, (byte)0xFF }, new object[] { r.Enabled, r.PowerMw, r.Installed, r.Squelch });
            // base, 8 bytes: installed flag 0
            Assert.False(new FrequencySettingResponse(DeviceType.Base, Frame(1281, "00 10 06 35 1C 01 00 00")).Installed);
            // belt, 9 bytes: 0x1DCD6500 = 500000000 Hz, index 1 = 50 mW, attenuation 9
            r = new FrequencySettingResponse(DeviceType.BeltPack, Frame(1281, "00 00 65 CD 1D 01 01 EE 09"));
            Assert.Equal(new object[] { 500000000u, 50u, true, (byte)9 }, new object[] { r.FrequencyHz, r.PowerMw, r.Installed, r.Attenuation });
            // belt, 7 bytes: not installed
            Assert.False(new FrequencySettingResponse(DeviceType.BeltPack, Frame(1281, "00 00 65 CD 1D 01 01")).Installed);
            // too short: nothing decoded
            Assert.Equal(0xFF, new FrequencySettingResponse(DeviceType.Base, Frame(1281, "03 10 06 35 1C 01")).TxRxIndex);
        }

        [Fact]
        public void DeviceTypeResponseTakesOrComputesInstalledMasks()
        {
            var r = new DeviceTypeResponse(Frame(1288, "00 02 00 06 02"));
            Assert.Equal(new object[] { DeviceType.Base, 2u, 6u, 2u, 0x03u, 0x3Fu },
                new object[] { r.DeviceType, r.NumOfTransmitters, r.NumOfReceivers, r.ReceiverStartIndex, r.TxModulesInstalled, r.RxModulesInstalled });
            r = new DeviceTypeResponse(Frame(1288, "01 01 00 02 01 01 02"));
            Assert.Equal(new object[] { DeviceType.BeltPack, 1u, 2u }, new object[] { r.DeviceType, r.TxModulesInstalled, r.RxModulesInstalled });
        }

        [Fact]
        public void BitFieldResponsesDecodeTwoBitsPerModule()
        {
            // 0x00000006: module 0 = 2 Disabled, module 1 = 1 Locked
            var locks = new RFModulesLockStatus(Frame(1300, "06 00 00 00"));
            Assert.Equal(new[] { RFModulesLockStatus.LockStatus.Disabled, RFModulesLockStatus.LockStatus.Locked, RFModulesLockStatus.LockStatus.NotLocked },
                new[] { locks[0], locks[1], locks[2] });
            // 0x0026 = 00 10 01 10: slot 0 OK, 1 Low, 2 OK, the rest not installed
            var batteries = new BatteryStatuses(Frame(1355, "26 00"));
            Assert.Equal(new[] { BatteryStatuses.BatteryState.Battery_OK, BatteryStatuses.BatteryState.Low_Battery, BatteryStatuses.BatteryState.Battery_OK, BatteryStatuses.BatteryState.Not_Installed },
                batteries.States.Take(4).ToArray());
            // a one-byte payload does not hold the 16-bit word
            Assert.All(new BatteryStatuses(Frame(1355, "26")).States, s => Assert.Equal(BatteryStatuses.BatteryState.Not_Installed, s));
        }

        [Fact]
        public void StringResponsesDecodeUtf8AndTheirLengthBranches()
        {
            var r = new BeltChannelLabelOrIdResponse(Frame(1318, "01 43 61 66 C3 A9"));
            Assert.Equal(BeltChannelLabelOrIdResponse.LabelId.Channel1, r.Id);
            Assert.Equal("Café", r.Label);
            r = new BeltChannelLabelOrIdResponse(Frame(1318, "02"));
            Assert.Equal(BeltChannelLabelOrIdResponse.LabelId.Channel2, r.Id);
            Assert.Null(r.Label);
            Assert.Equal(BeltChannelLabelOrIdResponse.LabelId.Unknown, new BeltChannelLabelOrIdResponse(Frame(1318, "")).Id);

            var dsp = new DSPFirmwareResponse(Frame(1285, "01 02 31 2E 30"));
            Assert.Equal(new object[] { DSPFirmwareResponse.DSPType.Rx, (byte)2, "1.0" }, new object[] { dsp.Type, dsp.DSPNumber, dsp.AsciiVersion });
        }

        [Fact]
        public void WordResponsesDecodeThirtyTwoBitFields()
        {
            // packet 0x00010000 = 65536 at payload 2..5, signature 0xDEADBEEF at 6..9
            var done = new ImageDownloadCompleteResponse(Frame(1304, "02 01 00 00 01 00 EF BE AD DE"));
            Assert.Equal(new object[] { ImageDownloadCompleteResponse.ImageType.FPGA, (byte)1, 65536u, 0xDEADBEEFu },
                new object[] { done.Type, done.Devices, done.LastRxPacketNumber, done.CalculatedSignature });
            Assert.Equal(0u, new ImageDownloadCompleteResponse(Frame(1304, "02 01 00 00 01 00")).LastRxPacketNumber);

            var status = new CurrentImagesDownloadingStatus(Frame(1357, "05 00 01 00"));
            Assert.Equal(new[] { 5, 1 }, new int[] { status.CurrentImagesBeingDownloaded, status.ImageDownloadsComplete });
            Assert.Equal(0, new CurrentImagesDownloadingStatus(Frame(1357, "05 00")).ImageDownloadsComplete);
        }

        [Fact]
        public void SingleByteStatusIsRead()
        {
            Assert.Equal(DownloadSerialNumResponse.DownloadStatus.Size, new DownloadSerialNumResponse(Frame(1352, "01")).Status);
            var battery = new BeltPackBatteryResponse(Frame(1000, "01 01 4B"));
            Assert.Equal(new object[] { true, true, 75u }, new object[] { battery.LowBattery, battery.BatteryPercentValid, battery.BatteryPercent });
            Assert.Equal(0u, new BeltPackBatteryResponse(Frame(1000, "01")).BatteryPercent);
        }

        [Theory]
        [InlineData(":0300300002337A1E", true, HexVerificationError.None)]
        [InlineData(":10010000214601360121470136007EFE09D2190140", true, HexVerificationError.None)]
        [InlineData(":0300300002337A1F", false, HexVerificationError.InvalidChecksum)]
        [InlineData(":00000006FA", false, HexVerificationError.InvalidRecType)]
        [InlineData(":03003000ZZ337A1E", false, HexVerificationError.InvalidChar)]
        public void IntelHexChecksRecords(string record, bool ok, HexVerificationError error)
        {
            HexVerificationError e;
            Assert.Equal(ok, IntelHex.VerifyHexStringRecord(record, out e));
            Assert.Equal(error, e);
        }

        [Theory]
        [InlineData("S1130000285F245F2212226A000424290008237C2A", true, HexVerificationError.None)]
        [InlineData("S1130000285F245F2212226A000424290008237C2B", false, HexVerificationError.InvalidChecksum)]
        [InlineData("SX030003F9", false, HexVerificationError.InvalidRecType)]
        public void MotorolaSRecordChecksRecords(string record, bool ok, HexVerificationError error)
        {
            HexVerificationError e;
            Assert.Equal(ok, MotorolaSRecord.VerifyHexStringRecord(record, out e));
            Assert.Equal(error, e);
        }

        [Fact]
        public void IntelHexFileStopsAtABadRecord()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, ":0300300002337A1E\r\n:0300300002337A1F\r\n:00000001FF\r\n");
            using (var reader = new StreamReader(path))
            {
                int line = 0;
                HexVerificationError e = HexVerificationError.None;
                Assert.False(new IntelHex(reader).VerifyHexFile(ref line, ref e));
                Assert.Equal(new object[] { 2, HexVerificationError.InvalidChecksum }, new object[] { line, e });
            }
            File.Delete(path);
        }

        // Header: type "UV-1G", version "V1.0", composite "R1.05" (12 bytes each, NUL padded), count 3,
        // devices uC 1.5.2, FPGA 2.0, Rx1DSP 3.1 (id u16, version 12, included 1, force 0); then raw
        // deflate of "[1]\n:00000001FF\n[2,5]\n:0300300002337A1E\n:00000001FF\n". CRC-32 of these 120
        // bytes is 0x047F8F93; with "V2.0" in the header it is 0xCE5491DD (zlib.crc32).
        const string Bundle = "55562D31470000000000000056312E30000000000000000052312E3035000000000000000300" +
            "0100312E352E320000000000000001000200322E3000000000000000000001000500332E310000000000000000000100" +
            "8B368CE5B2328000433737AE68231D539088B10108191818191B9B3B1ABAA2A80100";

        static MasqueCompositeImage OpenBundle(char version, uint trailer)
        {
            byte[] b = Hex(Bundle);
            b[13] = (byte)version;
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, b.Concat(BitConverter.GetBytes(trailer)).ToArray());
            return new MasqueCompositeImage(path);
        }

        [Fact]
        public void CompositeImageAcceptsBundlesWhoseCrcMatches()
        {
            var image = OpenBundle('1', 0x047F8F93);
            Assert.True(image.ValidCRC);
            Assert.Equal(new[] { "V1.0", "R1.05" }, new[] { image.HardwareVersion, image.CompositeVersionStr });
            Assert.Equal(2, image.GetDevicesByImageIndex.Length);
            Assert.Equal(new[] { 0, 1, 1 }, image.Devices.Select(d => d.ImageIndex).ToArray());
            HexVerificationError e;
            Assert.Equal(2, image.VerifyHexImage(1, out e));
            Assert.Equal(HexVerificationError.None, e);
            Assert.True(image.StartParsingImageAtIndex(1));
            byte[] buffer = new byte[255];
            HexRecordType type;
            int n = image.GetNextLine(ref buffer, out type);
            Assert.Equal(Hex("03 00 30 00 02 33 7A 1E"), buffer.Take(n).ToArray());
            Assert.Equal(HexRecordType.IntelHex, type);
            image.Close();

            image = OpenBundle('2', 0xCE5491DD + 1);
            Assert.True(image.ValidCRC);
            Assert.Equal("V2.0", image.HardwareVersion);
            image.Close();
        }

        [Fact]
        public void CompositeImageRefusesABadCrcOrAMismatchedForm()
        {
            var bad = OpenBundle('1', 0x047F8F93 ^ 0x100);
            Assert.False(bad.ValidCRC);
            bad.Close();
            // the V2.0 trailer form under a header that says V1.0
            var mismatched = OpenBundle('1', 0x047F8F93 + 1);
            Assert.False(mismatched.ValidCRC);
            mismatched.Close();
        }

        [Fact]
        public void VersionParsesDottedParts()
        {
            var v = new UV_1G.Version("1.2.3");
            Assert.Equal(new ulong[] { 1, 2, 3, 1002 }, new ulong[] { v.MajorVersion, v.MinorVersion, v.BuildVersion, v.MajorMinorVersion });
        }
    }
}
