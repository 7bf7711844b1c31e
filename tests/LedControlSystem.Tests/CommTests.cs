using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LedCommunicationService;
using LedControl;
using LedPublic;
using SerialportFunction;
using Xunit;

namespace LedControlSystem.Tests
{
    /// <summary>
    /// Talks to the board stand-in (stubs/LedDevice) on 127.0.0.1 and on a pty. The serial tests
    /// need the test host started with LD_PRELOAD=stubs/ptyshim/bin/libptyshim.so.
    /// </summary>
    public class CommTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance, and xUnit makes one instance per test, so tests never share
        /// frames.log, panel.bin or the tty link.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "comm" + Guid.NewGuid().ToString("N"));
        private readonly string tty;
        /// <summary>
        /// Stays null in tests that never call StartDevice, such as
        /// EachScreenSendsThePicturesInItsOwnFolder, and Dispose then only deletes the folder.
        /// </summary>
        private Process dev;

        public CommTests()
        {
            Directory.CreateDirectory(dir);
            tty = Path.Combine(dir, "ttyUSB0");
        }

        public void Dispose()
        {
            if (dev != null)
            {
                // WaitForExit after Kill makes sure the process is gone before the recursive
                // delete removes its output folder and pty link.
                dev.Kill();
                dev.WaitForExit();
            }
            Directory.Delete(dir, true);
        }

        private string DevDir
        {
            get { return Path.Combine(dir, "dev"); }
        }

        private void StartDevice(bool serial, string extra = "")
        {
            dev = TestUi.StartDevice(DevDir, (serial ? "--tty \"" + tty + "\" " : "") + extra);
        }

        private string[] Log()
        {
            // One line per frame, e.g. "udp SendBlock addr=1 len=… ok".
            // PanelContentGoesOverUdpInBlocks counts these lines by prefix and suffix.
            return File.ReadAllLines(Path.Combine(DevDir, "frames.log"));
        }

        // 两个节目各一个分区, 各放一张图片(显示屏目录里的 .bmp), 发送时按预览的做法生成页
        private LedPanel ContentPanel(string folder = null)
        {
            LedPanel p = new LedPanel(128, 64);
            p.BaseColor = new LedBaseColorFrame(2);
            // With no folder given, the pictures go to the test's own temp folder. Both panels
            // name their files 0.bmp and 1.bmp, so two panels with different folders hold
            // same-named files.
            p.Dir = folder ?? dir;
            for (int i = 0; i < 2; i++)
            {
                LedItem item = new LedItem("item" + i);
                p.ItemList.Add(item);
                LedSubarea sub = new LedSubarea("s" + i, LedContentType.PicOrTxt, new Rectangle(0, 0, 128, 64));
                item.SubareaList.Add(sub);
                string file = Path.Combine(p.Dir, i + ".bmp");
                using (Bitmap b = new Bitmap(32, 16))
                {
                    // Picture 0 is red only in the default folder; every other picture is yellow.
                    // Panels made with and without a folder therefore differ only in that one
                    // picture's colour, not in sizes or names.
                    using (Graphics g = Graphics.FromImage(b)) g.Clear(i == 0 && folder == null ? Color.Red : Color.Yellow);
                    b.Save(file, System.Drawing.Imaging.ImageFormat.Bmp);
                }
                sub.ContentList.Add(new LedContent(LedContentType.GifOrBmp, file));
            }
            return p;
        }

        // 与主窗口相同: 每帧一个新的UdpState, 发到 UserIP:UdpDestPort, 等一个应答
        private static byte[] Exchange(EthernetClass enet, byte[] frame)
        {
            byte[] rx = null;
            ManualResetEvent got = new ManualResetEvent(false);
            // Each call binds a new UdpState on UDP_Port. The callback stores the reply and
            // signals. The empty catch swallows an EndReceive failure, such as one after the
            // socket is closed below.
            enet.udp_rx = new UdpState(enet.UDP_Port, ar =>
            {
                UdpState s = (UdpState)ar.AsyncState;
                try { rx = s.u.EndReceive(ar, ref s.e); got.Set(); } catch { }
            });
            enet.udp_tx = enet.udp_rx.u;
            enet.udp_tx.Send(frame, frame.Length, new IPEndPoint(enet.UserIP, EthernetClass.UdpDestPort));
            // Waits at most 30 s. On a timeout rx stays null and null is returned to the caller.
            got.WaitOne(30000);
            // Closing frees UDP_Port so that the next Exchange can bind it again.
            enet.udp_rx.u.Close();
            return rx;
        }

        private static byte[] Payload(byte[] reply)
        {
            // Drops the 5 header bytes and the last 2 bytes. For example, a 13-byte ReceiveCRC
            // reply yields its 6-byte payload: a 2-byte count plus a 4-byte sum.
            return reply.Skip(5).Take(reply.Length - 7).ToArray();
        }

        private LedDataAndSend SendSerial(LedPanel p, LedVerifyType verify, params LedCmdType[] cmds)
        {
            Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("ptyshim"), "run the tests with LD_PRELOAD=stubs/ptyshim/bin/libptyshim.so");
            p.PortName = tty;
            LedDataAndSend s = new LedDataAndSend(p.Dir);
            s.SendCom(p, cmds, new LedEdgesList(), verify);
            // Polls every 10 ms, up to 3000 times (about 30 s). The Assert after the loop reports
            // a send that never ended.
            for (int i = 0; i < 3000 && !s.DataState.SendState.End; i++) Thread.Sleep(10);
            Assert.True(s.DataState.SendState.End);
            return s;
        }

        [Fact]
        public void PanelContentGoesOverUdpInBlocks()
        {
            StartDevice(false);
            LedPanel p = ContentPanel();
            p.PortType = LedPortType.Ethernet;
            p.UserIP = IPAddress.Loopback;
            LedProtocol pr = new LedProtocol(p, new[] { LedCmdType.DataTest, LedCmdType.SendBlock, LedCmdType.Resum, LedCmdType.ReceiveCRC }, new LedEdgesList(), new LedGenerateState());
            pr.GetDataList();
            EthernetClass enet = new EthernetClass();
            enet.UDP_Port++;
            enet.UserIP = p.UserIP;
            byte[] reply = null;
            foreach (byte[] f in pr.DataList)
            {
                reply = Exchange(enet, f);
                // The expected command is read back from byte 2 of the request frame.
                Assert.True(LedProtocol.ReceiveDataCheck(reply, (LedCmdType)f[2]));
            }
            Assert.True(pr.BlockCount > 1);
            // The loop leaves reply holding the last answer, which is the ReceiveCRC reply, so its
            // count and sum must equal what LedProtocol computed.
            Assert.Equal(pr.CrcPayload, Payload(reply));
            Assert.Equal(pr.GetPanelData(), File.ReadAllBytes(Path.Combine(DevDir, "panel.bin")));
            // One "udp SendBlock … ok" log line per block shows that no block was refused or sent
            // twice.
            Assert.Equal(pr.BlockCount, Log().Count(l => l.StartsWith("udp SendBlock") && l.EndsWith(" ok")));
        }

        [Fact]
        public void EachScreenSendsThePicturesInItsOwnFolder()
        {
            //两块屏的内容文件同名, 各在自己的目录里
            string other = Directory.CreateDirectory(Path.Combine(dir, "2")).FullName;
            // GetPanelData is used here without any device, only to compare the bytes that each
            // panel's own folder produces.
            byte[] first = new LedProtocol(ContentPanel(), new[] { LedCmdType.SendBlock }, new LedEdgesList(), new LedGenerateState()).GetPanelData();
            byte[] second = new LedProtocol(ContentPanel(other), new[] { LedCmdType.SendBlock }, new LedEdgesList(), new LedGenerateState()).GetPanelData();
            Assert.Equal(first.Length, second.Length);
            // The two panels have the same layout and sizes, so the lengths match. The bytes
            // differ only if each panel reads picture 0 from its own folder, red in dir and yellow
            // in dir/2.
            Assert.NotEqual(first, second);
        }

        [Fact]
        public void FindLedDeviceFindsTheBoardAndReadsItsParameters()
        {
            StartDevice(false, "--addr 7 --width 96 --height 48");
            // SearchIP is static, so it stays set to loopback for any later test in the same
            // process.
            FindLedDevice.SearchIP = IPAddress.Loopback;
            FindLedDevice find = new FindLedDevice();
            find.StartFind();
            FindLedDevice.FLCRMT found = null;
            // Sleeps 10 ms after each check, up to 6000 times (about 60 s), until an entry reaches
            // ReadParSucceed.
            for (int i = 0; i < 6000 && found == null; i++, Thread.Sleep(10))
                found = find.DataList.FirstOrDefault(d => d.FindState == FindLedDevice.FindStateType.ReadParSucceed);
            find.StopFind();
            Assert.NotNull(found);
            LedPanel p = LedProtocol.ByteToLedPanel(found.reclist[1]);
            Assert.Equal(7, p.Addr);
            Assert.Equal(96, p.Width);
            Assert.Equal(48, p.Height);
            Assert.Equal(IPAddress.Loopback, found.IP);
        }

        [Fact]
        public void SetAddrChangesTheBoardAddress()
        {
            StartDevice(true);
            LedPanel p = new LedPanel(64, 32);
            p.UserIP = IPAddress.Loopback;
            p.Addr = 9;
            p.IP = IPAddress.Loopback;
            LedProtocol pr = new LedProtocol(p, new[] { LedCmdType.SetAddr }, new LedEdgesList(), new LedGenerateState());
            pr.GetDataList();
            EthernetClass enet = new EthernetClass();
            enet.UDP_Port++;
            enet.UserIP = p.UserIP;
            Assert.True(LedProtocol.ReceiveDataCheck(Exchange(enet, pr.DataList[0]), LedCmdType.SetAddr));
            p.UserAddr = 9;
            pr = new LedProtocol(p, new[] { LedCmdType.ReadData }, new LedEdgesList(), new LedGenerateState());
            pr.GetDataList();
            Assert.Equal(9, LedProtocol.ByteToLedPanel(Exchange(enet, pr.DataList[0])).Addr);
            //串口: 板卡从新地址应答
            p.Addr = 5;
            SendStateInfo st = SendSerial(p, LedVerifyType.Item, LedCmdType.SetAddr).DataState.SendState;
            // SendFinish is a flag within State, so it is tested by mask. st.Message is shown if
            // it is missing.
            Assert.True((st.State & LedComResult.SendFinish) == LedComResult.SendFinish, st.Message);
        }

        [Fact]
        public void BadChecksumIsRefused()
        {
            StartDevice(false);
            LedPanel p = new LedPanel(64, 32);
            p.UserIP = IPAddress.Loopback;
            LedProtocol pr = new LedProtocol(p, new[] { LedCmdType.Ver }, new LedEdgesList(), new LedGenerateState());
            pr.GetDataList();
            EthernetClass enet = new EthernetClass();
            enet.UDP_Port++;
            enet.UserIP = p.UserIP;
            byte[] reply = Exchange(enet, pr.DataList[0]);
            Assert.True(LedProtocol.ReceiveDataCheck(reply, LedCmdType.Ver));
            // XOR with a non-zero value always changes the byte just before the tail. The frame
            // stays otherwise intact, so only the check can catch it.
            reply[reply.Length - 2] ^= 0x5A;
            Assert.False(LedProtocol.ReceiveDataCheck(reply, LedCmdType.Ver));
        }
    }
}
