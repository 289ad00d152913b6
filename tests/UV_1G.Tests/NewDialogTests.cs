using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static UV_1G.Tests.Forms;

namespace UV_1G.Tests
{
    // The dialogs MainDisplay opens, joined as MainDisplay joins them, shown under Xvfb.
    public class NewDialogTests
    {
        private static void Open(Form dlg)
        {
            dlg.Show();
            Application.DoEvents();
        }

        private static void Click(Form dlg, string button)
        {
            F<Button>(dlg, button).PerformClick();
            Application.DoEvents();
        }

        private static void Enter(Form dlg, string numeric, int value)
        {
            F<NumericUpDown>(dlg, numeric).Value = value;
        }

        // A received frame: id and payload length (little-endian), then the payload.
        private static byte[] Frame(ushort id, params byte[] payload)
        {
            return new byte[] { (byte)id, (byte)(id >> 8), (byte)payload.Length, (byte)(payload.Length >> 8) }.Concat(payload).ToArray();
        }

        private static string Hex(MasqueTxMessage message)
        {
            return BitConverter.ToString(message.GetMessage);
        }

        [Fact]
        public void BaseProgrammingRaisesTheTickedGroupsBitsOnlyWhenABaseIsConnected()
        {
            Sta(() =>
            {
                List<uint> raised = new List<uint>();
                using (BaseProgrammingDlg dlg = new BaseProgrammingDlg())
                {
                    dlg.ProgramBaseRequestEvent += new ProgramBaseRequestDelegate(s => raised.Add(s));
                    Open(dlg);
                    F<CheckBox>(dlg, "checkGains").Checked = false;
                    F<CheckBox>(dlg, "checkUI").Checked = false;
                    Click(dlg, "btnProgram");
                    Assert.Empty(raised);

                    dlg.BaseStationConnected = true;
                    Click(dlg, "btnProgram");
                    // Freqs 0x01 | MicHeadset 0x02 | IntercomAux 0x04
                    Assert.Equal(new uint[] { 0x07 }, raised);
                    Assert.Equal(DialogResult.OK, dlg.DialogResult);
                }
            });
        }

        [Fact]
        public void TxAntennaAsksOnShowSendsTheValuesEnteredAndShowsTheReply()
        {
            Sta(() =>
            {
                List<string> sent = new List<string>();
                using (TxAntennaDlg dlg = new TxAntennaDlg())
                {
                    dlg.UpdateTxAntennaDACEvent += new TxAntennaDlg.UpdateTxAntennaDACDelegate((a, b, s) => sent.Add(a + " " + b + " " + s));
                    dlg.RequestTxAntennaDACEvent += new TxAntennaDlg.RequestTxAntennaDACDelegate(() => sent.Add("request"));
                    Open(dlg);
                    Enter(dlg, "numericDigiCap1", 12);
                    Enter(dlg, "numericDigiCap2", 200);
                    F<CheckBox>(dlg, "checkStandby").Checked = true;
                    Click(dlg, "btnSet");
                    Assert.Equal(new[] { "request", "12 200 True" }, sent);

                    BeltPackTxAntennaDACResponse reply = new BeltPackTxAntennaDACResponse(Frame(1349, 7, 9, 0));
                    dlg.UpdateValues(reply.DigiCap1Value, reply.DigiCap2Value, reply.Standby);
                    Assert.Equal(7, F<NumericUpDown>(dlg, "numericDigiCap1").Value);
                    Assert.Equal(9, F<NumericUpDown>(dlg, "numericDigiCap2").Value);
                    Assert.False(F<CheckBox>(dlg, "checkStandby").Checked);
                }
            });
        }

        [Fact]
        public void RxAntennaAsksForItsReceiverSendsTheTuneValueAndShowsTheReply()
        {
            Sta(() =>
            {
                List<string> sent = new List<string>();
                using (RxAntennaDlg dlg = new RxAntennaDlg(1))
                {
                    dlg.UpdateRxAntennaPotsEvent += new RxAntennaDlg.UpdateRxAntennaPotsDelegate((rx, t, v, sb, sv) => sent.Add(rx + " " + t + " " + v + " " + sb + " " + sv));
                    dlg.RequestRxAtennaPotValuesEvent += new RxAntennaDlg.RequestRxAntennaPotValuesDelegate(rx => sent.Add("request " + rx));
                    Open(dlg);
                    Enter(dlg, "numericFreqTune", 77);
                    Click(dlg, "btnSet");
                    Assert.Equal(new[] { "request 1", "1 True 77 False 0" }, sent);

                    dlg.PotValues((byte)new BeltPackRxAntennaPotsResponse(Frame(1350, 1, 33, 5)).FreqTuneValue);
                    Assert.Equal(33, F<NumericUpDown>(dlg, "numericFreqTune").Value);
                }
            });
        }

        [Fact]
        public void TxPowerRequestsSetsAndShowsOnlyItsTransmittersDac()
        {
            Sta(() =>
            {
                List<string> sent = new List<string>();
                using (TxPowerDlg dlg = new TxPowerDlg(DeviceType.Base, 1))
                {
                    dlg.SendFirmwareMessageEvent += new TxPowerDlg.SendFirmwareMessageDelegate(m => sent.Add(Hex(m)));
                    Open(dlg);
                    Enter(dlg, "numericDAC", 0x80);
                    Click(dlg, "btnSet");
                    // 1110 RequestTxDACPowerValue(tx 1); 1109 SetTxPowerDACValue(tx 1, 0x80)
                    Assert.Equal(new[] { "56-04-01-00-01", "55-04-02-00-01-80" }, sent);

                    dlg.ProcessResponse(new TxPowerDACValueResponse(Frame(1366, 1, 42)));
                    dlg.ProcessResponse(new TxPowerDACValueResponse(Frame(1366, 0, 99)));
                    Assert.Equal(42, F<NumericUpDown>(dlg, "numericDAC").Value);
                }
            });
        }

        [Fact]
        public void OscillatorRetrievesOnShowStoresTheOffsetEnteredAndShowsTheReply()
        {
            Sta(() =>
            {
                List<string> sent = new List<string>();
                using (BaseAdjustOscillatorDlg dlg = new BaseAdjustOscillatorDlg())
                {
                    dlg.SendMessageEvent += new BaseAdjustOscillatorDlg.SendMessageDelegate(m => sent.Add(Hex(m)));
                    Open(dlg);
                    Enter(dlg, "numericOffset", 5);
                    F<CheckBox>(dlg, "checkStore").Checked = true;
                    Click(dlg, "btnSet");
                    // 1100: offset, storage (Retrieve 2, Store 1)
                    Assert.Equal(new[] { "4C-04-02-00-00-02", "4C-04-02-00-05-01" }, sent);

                    dlg.ProcessResponse(new AdjustBaseStationOscillatorResponse(Frame(1356, 9, 0)));
                    Assert.Equal(9, F<NumericUpDown>(dlg, "numericOffset").Value);
                }
            });
        }

        [Fact]
        public void CostasLoopSendsThePotForItsReceiverAndShowsTheReplyOrTheRefusal()
        {
            Sta(() =>
            {
                List<string> sent = new List<string>();
                using (AdjustCostasLoopDlg dlg = new AdjustCostasLoopDlg(2))
                {
                    dlg.SendMessageEvent += new AdjustCostasLoopDlg.SendMessageDelegate(m => sent.Add(Hex(m)));
                    Open(dlg);
                    Enter(dlg, "numericPot", 300);
                    Click(dlg, "btnSet");
                    // 1121: rx, pot (LE), storage (Retrieve 2, None 0)
                    Assert.Equal(new[] { "61-04-04-00-02-00-00-02", "61-04-04-00-02-2C-01-00" }, sent);

                    dlg.ProcessResponse(new AdjustRcvrCostasLoopDigiPotResponse(Frame(1377, 1, 2, 0x90, 0x01, 1)));
                    Assert.Equal(400, F<NumericUpDown>(dlg, "numericPot").Value);
                    dlg.ProcessResponse(new AdjustRcvrCostasLoopDigiPotResponse(Frame(1377, 0, 2, 0, 0, 0)));
                    Assert.Contains("refused", F<Label>(dlg, "labelStatus").Text);
                    Assert.Equal(400, F<NumericUpDown>(dlg, "numericPot").Value);
                }
            });
        }

        [Fact]
        public void SerialNumberIsSentAndTheUnitsAnswerShownRefusalsIncluded()
        {
            Sta(() =>
            {
                List<string> sent = new List<string>();
                using (SetSerialNumberDlg dlg = new SetSerialNumberDlg(DeviceType.BeltPack))
                {
                    dlg.SendMessageEvent += new SetSerialNumberDlg.SendMessageDelegate(m => sent.Add(Hex(m)));
                    Open(dlg);
                    dlg.ProcessResponse(new DeviceSerialNumberResponse(Frame(1284, (byte)'S', (byte)'1')));
                    Assert.Equal("S1", F<TextBox>(dlg, "textSerial").Text);
                    F<TextBox>(dlg, "textSerial").Text = "AB12";
                    Click(dlg, "btnSet");
                    // 1028 RequestSerialNumber; 1096 with "AB12"
                    Assert.Equal(new[] { "04-04-00-00", "48-04-04-00-41-42-31-32" }, sent);

                    Label status = F<Label>(dlg, "labelStatus");
                    dlg.ProcessResponse(new DownloadSerialNumResponse(Frame(1352, 1)));
                    Assert.Contains("wrong size", status.Text);
                    dlg.ProcessResponse(new DownloadSerialNumResponse(Frame(1352, 2)));
                    Assert.Contains("empty", status.Text);
                    dlg.ProcessResponse(new DownloadSerialNumResponse(Frame(1352, 0)));
                    Assert.Equal("The unit stored the serial number.", status.Text);
                    Assert.True(dlg.RebootDevice);
                }
            });
        }

        private static string TableFile(params string[] lines)
        {
            string file = Path.Combine(Path.GetTempPath(), "uv1g-table-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(file, lines);
            return file;
        }

        [Fact]
        public void TableGoesOutInPacketsEachAfterTheReplyToTheLast()
        {
            // 5 records of 20 bytes: 2 records (40 bytes) fit a packet, so 3 packets.
            string[] lines = Enumerable.Range(1, 5).Select(r => string.Join(" ", Enumerable.Repeat(r.ToString(), 19)) + ",0x0A").ToArray();
            string file = TableFile(lines);
            Sta(() =>
            {
                List<byte[]> sent = new List<byte[]>();
                using (TableDownloadDlg dlg = new TableDownloadDlg(BeltPackDownloadTableMessage.TableType.Rx1Antenna, DeviceType.BeltPack))
                {
                    dlg.DownloadTableMessageEvent += new TableDownloadDlg.SendDownloadMessageDelegate(m => sent.Add(m.GetMessage));
                    Open(dlg);
                    Assert.True(dlg.LoadTable(file));
                    Click(dlg, "btnDownload");
                    Assert.Single(sent);
                    dlg.ProcessResponse(new BeltPackDownloadTableResponse(Frame(1351, 0, 0)));   // another table: ignored
                    Assert.Single(sent);
                    dlg.ProcessResponse(new BeltPackDownloadTableResponse(Frame(1351, 2, 0)));
                    dlg.ProcessResponse(new BeltPackDownloadTableResponse(Frame(1351, 2, 1)));
                    dlg.ProcessResponse(new BeltPackDownloadTableResponse(Frame(1351, 2, 2)));
                    Assert.Equal(3, sent.Count);
                    Assert.Contains("complete", F<Label>(dlg, "labelStatus").Text);

                    // id 1095, length 4 + records, type Rx1Antenna 2, packet, last, record size 20
                    Assert.Equal(new byte[] { 0x47, 0x04, 44, 0, 2, 0, 0, 20 }, sent[0].Take(8));
                    Assert.Equal(new byte[] { 0x47, 0x04, 44, 0, 2, 1, 0, 20 }, sent[1].Take(8));
                    Assert.Equal(new byte[] { 0x47, 0x04, 24, 0, 2, 2, 1, 20 }, sent[2].Take(8));
                    Assert.Equal(48, sent[0].Length);
                    Assert.Equal(28, sent[2].Length);
                    Assert.Equal(Enumerable.Repeat((byte)3, 19).Concat(new byte[] { 10 }), sent[1].Skip(8).Take(20));
                    Assert.Equal(Enumerable.Repeat((byte)5, 19).Concat(new byte[] { 10 }), sent[2].Skip(8));
                }
            });
        }

        [Fact]
        public void TableFileThatCantBeReadIsRefused()
        {
            string[] files = { TableFile("1 2 3", "4 5"), TableFile("1 300"), TableFile("1 x2"), TableFile("", " "),
                               Path.Combine(Path.GetTempPath(), "uv1g-no-such-table.txt") };
            Sta(() =>
            {
                using (TableDownloadDlg dlg = new TableDownloadDlg(BeltPackDownloadTableMessage.TableType.Tx1Power, DeviceType.Base))
                {
                    Open(dlg);
                    foreach (string file in files)
                    {
                        Assert.False(dlg.LoadTable(file), file);
                        Assert.False(F<Button>(dlg, "btnDownload").Enabled);
                        Assert.StartsWith("Can't read", F<Label>(dlg, "labelStatus").Text);
                    }
                }
            });
        }

        [Fact]
        public void LoggerWritesTheLinesItGets()
        {
            string file = Path.Combine(Path.GetTempPath(), "uv1g-log-" + Guid.NewGuid().ToString("N") + ".txt");
            Logger logger = new Logger(file);
            logger.WriteLine("10:00:00.000 TX 0x0401 - Request Frequency");
            logger.WriteLine("10:00:00.020 RX 0x0501 - Frequency");
            logger.Close();
            logger.WriteLine("after Close");
            Assert.Equal(new[] { "10:00:00.000 TX 0x0401 - Request Frequency", "10:00:00.020 RX 0x0501 - Frequency" }, File.ReadAllLines(file));
        }

        [Fact]
        public void AboutBoxFollowsTheVersionsWhileOpen()
        {
            Sta(() =>
            {
                VersionDictionary versions = new VersionDictionary();
                versions[VersionIds.uC] = "1.2.3";
                using (AboutBox dlg = new AboutBox(DeviceType.BeltPack, versions))
                {
                    versions.DictionaryChangeEvent += dlg.UpdateVersions;
                    Open(dlg);
                    versions[VersionIds.FPGA] = "4.5";
                    ListView list = F<ListView>(dlg, "listVersions");
                    Assert.Equal(new[] { "uC 1.2.3", "FPGA 4.5" }, list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text));
                    Assert.Equal("Connected unit: Belt Pack", F<Label>(dlg, "labelUnit").Text);
                    versions.DictionaryChangeEvent -= dlg.UpdateVersions;
                }
            });
        }
    }
}
