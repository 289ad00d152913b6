/*
 * Drives VendorUSB against simulated units named through environment variables and checks four
 * things: the frames it sends, how it acknowledges and retries, what it raises for incoming
 * frames, and how Parse cuts frames from a byte stream. Each test opens its own serial, so
 * Received can pick one unit's lines out of the shared log. TxEvent and RxDataEvent fill lists
 * under a lock while WaitFor polls those lists for the expected count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using PriveTo;
using USBConnection;
using WinUSBNet;
using Xunit;

namespace UV_1G.Tests
{
    // VendorUSB over the WinUSBNet stand-in, as the program opens a unit.
    public class LinkLayerTests
    {
        /// <summary>
        /// One log file per test run, shared by every test here; a new Guid in the name keeps runs
        /// apart, and the serial in each line keeps the units apart.
        /// </summary>
        private static readonly string LogPath = Path.Combine(Path.GetTempPath(), "uv1g-linklayer-" + Guid.NewGuid().ToString("N") + ".log");

        private static VendorUSB Open(string serial)
        {
            // Each call replaces the unit list with just this serial before the VendorUSB is
            // built; the device path carries the serial in lower case, the second argument as
            // given.
            Environment.SetEnvironmentVariable("UV1G_SIMULATED_UNITS", "base:" + serial);
            Environment.SetEnvironmentVariable("UV1G_SIMULATED_LOG", LogPath);
            return new VendorUSB(@"\\?\usb#vid_0925&pid_1456#" + serial.ToLowerInvariant() + "#{guid}", "USB#VID_0925&PID_1456#" + serial);
        }

        // Frames the unit got from the host, as "0xIIII PP PP ..."
        private static List<string> Received(string serial)
        {
            if (!File.Exists(LogPath)) return new List<string>();
            // Keeps only this serial's RX lines and cuts each from its first "0x", dropping
            // whatever precedes it on the line.
            return File.ReadAllLines(LogPath).Where(l => l.Contains(" " + serial + " RX ")).Select(l => l.Substring(l.IndexOf("0x"))).ToList();
        }

        private static void WaitFor(Func<bool> condition, int ms = 5000)
        {
            // Polls every 20 ms until the condition holds or the time is up, then asserts once
            // more, so running out of time fails the test instead of returning quietly.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition() && DateTime.Now < end) Thread.Sleep(20);
            Assert.True(condition());
        }

        [Fact]
        public void MessageGoesOutFramedAndTheAckSendsTheNextQueued()
        {
            VendorUSB usb = Open("LINK01");
            List<string> events = new List<string>();
            usb.TxEvent += (s, id) => { lock (events) events.Add(s + " " + id); };
            Assert.True(usb.TransmitMessage(new byte[] { 0x11, 0x04, 0x00, 0x00 }, 0, 4));
            usb.TransmitMessage(new byte[] { 0x01, 0x04, 0x01, 0x00, 0x03 }, 0, 5);
            usb.TransmitMessage(new byte[] { 0xEE, 0xEE, 0x02, 0x04, 0x01, 0x00, 0x07, 0xEE }, 2, 5);  // from a start index
            WaitFor(() => { lock (events) return events.Count == 3; });
            // The reported id is the message's first two bytes read low byte first: 0x11, 0x04
            // gives 0x0411 = 1041; the third message starts at index 2, so 0x02, 0x04 gives 0x0402
            // = 1026.
            Assert.Equal(new[] { "ACK 1041", "ACK 1025", "ACK 1026" }, events);
            // Lines beginning 0x00FF are set aside; each remaining line shows the id followed by
            // the message's bytes past its fourth, so 01 04 01 00 03 appears as "0x0401 03".
            Assert.Equal(new[] { "0x0411", "0x0401 03", "0x0402 07" }, Received("LINK01").Where(l => !l.StartsWith("0x00FF")));
            usb.Close();
        }

        [Fact]
        public void FrameWithBadChecksumIsNakedAndNotRaised()
        {
            VendorUSB usb = Open("LINK02");
            List<byte[]> frames = new List<byte[]>();
            usb.RxDataEvent += f => { lock (frames) frames.Add(f); };
            SimulatedUnit unit = SimulatedUnit.Find("LINK02");
            // The two frames differ only in their last byte: this one draws a 0x00FE line naming
            // 11 05, the next one a 0x00FF line, and only the next one reaches RxDataEvent,
            // without the four bytes before 0x11.
            unit.SendBytes(new byte[] { 0x92, 0xE2, 0x22, 0x4A, 0x11, 0x05, 0x03, 0x00, 0x2A, 0x00, 0x01, 0xD5, 0xFE });
            WaitFor(() => Received("LINK02").Contains("0x00FE 11 05"));
            unit.SendBytes(new byte[] { 0x92, 0xE2, 0x22, 0x4A, 0x11, 0x05, 0x03, 0x00, 0x2A, 0x00, 0x01, 0xD5, 0xFF });
            WaitFor(() => Received("LINK02").Contains("0x00FF 11 05"));
            Assert.Single(frames);
            Assert.Equal(new byte[] { 0x11, 0x05, 0x03, 0x00, 0x2A, 0x00, 0x01, 0xD5, 0xFF }, frames[0]);
            usb.Close();
        }

        [Fact]
        public void UnansweredMessageIsDroppedAfterThreeTriesAlsoAfterARetriedOne()
        {
            VendorUSB usb = Open("LINK03");
            SimulatedUnit unit = SimulatedUnit.Find("LINK03");
            List<string> events = new List<string>();
            usb.TxEvent += (s, id) => { lock (events) events.Add(s + " " + id); };
            // Silent for 300 ms and then answering, so the first message is acknowledged on a
            // retry; the second stays unanswered and goes out exactly three times before TxEvent
            // reports Timeout 1056 (0x0420).
            unit.Silent = true;
            usb.TransmitMessage(new byte[] { 0x11, 0x04, 0x00, 0x00 }, 0, 4);
            Thread.Sleep(300);
            unit.Silent = false;  // the first retry is acknowledged
            WaitFor(() => { lock (events) return events.Count == 1; });
            unit.Silent = true;
            usb.TransmitMessage(new byte[] { 0x20, 0x04, 0x00, 0x00 }, 0, 4);
            // The longer wait leaves room for all three tries of the second message.
            WaitFor(() => { lock (events) return events.Count == 2; }, 6000);
            Assert.Equal(new[] { "ACK 1041", "Timeout 1056" }, events);
            Assert.Equal(3, Received("LINK03").Count(l => l == "0x0420"));
            usb.Close();
        }

        [Fact]
        public void ParseJoinsAFrameSplitOverTwoReads()
        {
            Parse parse = new Parse();
            // A chunk that ends inside a frame yields null; the frame completed by the next chunk
            // starts at 0x11, without the leading 0x00 or the four bytes that follow it.
            Assert.Null(parse.ParseRxData(new byte[] { 0x00, 0x92, 0xE2, 0x22, 0x4A, 0x11 }, 0, 6));
            List<byte[]> frames = parse.ParseRxData(new byte[] { 0x05, 0x00, 0x00, 0xEF, 0xFA }, 0, 5);
            Assert.Equal(new byte[] { 0x11, 0x05, 0x00, 0x00, 0xEF, 0xFA }, Assert.Single(frames));
        }
    }
}
