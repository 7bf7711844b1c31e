// Stand-in for the LED controller board (hardware): plays one board on this machine over UDP and
// a serial pseudo-terminal, with the frame layout and command codes of LedCommunicationService.
//
// mono LedDevice.exe --dir OUT [--port N] [--tty /dev/ttyUSB9] [--addr 1] [--width 64]
//                    [--height 32] [--model ZH-U0] [--colors 1] [--version 300]
//
// UDP listens on 127.0.0.1:N (default EthernetClass.UdpDestPort). --tty opens a pty and links
// its slave to the given path. OUT receives frames.log (one line per frame) and panel.bin (the
// panel data as received, written at ReceiveCRC). "READY" on stdout once listening; it runs until
// killed.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using LedCommunicationService;

namespace LedDevice
{
    /// <summary>
    /// Answers protocol frames as one board. A UDP thread and, with --tty, a pty thread each pass
    /// raw frames to Answer, which calls Handle under the sync lock, so both ports read and change
    /// the same static board state (par, clock, power, timer, luminance, blocks). Handle drops
    /// frames that fail the check or tail test, or that name another address unless the command is
    /// Ver, and it stamps each reply with the board's current address. SendBlock stores payloads by
    /// a 16-bit index. ReceiveCRC joins blocks from index 0 up to the first gap, writes them to
    /// panel.bin, and replies with the block count and the 32-bit byte sum, low byte first.
    /// </summary>
    class Program
    {
        static string dir;
        static readonly object sync = new object();
        //板卡参数, 与ReadData应答/WriteParameter同一格式
        static byte[] par = new byte[LedFrame.ParamSize];
        static int version = 300;
        static byte[] timer = new byte[8], luminance = new byte[0];
        //板卡时钟与本机时间之差, 校时设定, 之后照常走
        static TimeSpan clock;
        static bool power = true;
        static Dictionary<int, byte[]> blocks = new Dictionary<int, byte[]>();

        static void Main(string[] args)
        {
            Dictionary<string, string> a = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2) a[args[i].TrimStart('-')] = args[i + 1];
            dir = Arg(a, "dir", ".");
            Directory.CreateDirectory(dir);
            par[LedFrame.PAddr] = byte.Parse(Arg(a, "addr", "1"));
            Short(LedFrame.PWidth, int.Parse(Arg(a, "width", "64")));
            Short(LedFrame.PHeight, int.Parse(Arg(a, "height", "32")));
            Encoding.ASCII.GetBytes(Arg(a, "model", "ZH-U0").PadRight(8).Substring(0, 8)).CopyTo(par, LedFrame.PModel);
            par[LedFrame.POE] = 1;
            par[LedFrame.PPolarity] = 1;
            par[LedFrame.PColors] = byte.Parse(Arg(a, "colors", "1"));
            Short(LedFrame.PScanSpeed, 1);
            IPAddress.Loopback.GetAddressBytes().CopyTo(par, LedFrame.PIP);
            version = int.Parse(Arg(a, "version", "300"));

            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, int.Parse(Arg(a, "port", EthernetClass.UdpDestPort.ToString()))));
            Start(() =>
            {
                while (true)
                {
                    IPEndPoint from = null;
                    byte[] f = udp.Receive(ref from);
                    byte[] r = Answer(f, "udp");
                    if (r != null) udp.Send(r, r.Length, from);
                }
            });
            string tty = Arg(a, "tty", null);
            if (tty != null) OpenPty(tty);
            Console.WriteLine("READY");
            Console.Out.Flush();
            Thread.Sleep(Timeout.Infinite);
        }

        static string Arg(Dictionary<string, string> a, string k, string d)
        {
            return a.ContainsKey(k) ? a[k] : d;
        }

        static void Short(int o, int v)
        {
            par[o] = (byte)v;
            par[o + 1] = (byte)(v >> 8);
        }

        static void Start(ThreadStart s)
        {
            Thread t = new Thread(s);
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// Checks one request and returns the reply, or null when the frame is refused (bad
        /// framing or checksum, or another board's address). Ver is answered at any address.
        /// </summary>
        static byte[] Handle(byte[] f, string via)
        {
            lock (sync)
            {
                if (!LedFrame.Check(f, LedFrame.Head) || f[f.Length - 1] != LedFrame.Tail)
                {
                    Log(via + " BAD " + BitConverter.ToString(f, 0, Math.Min(f.Length, 8)));
                    return null;
                }
                LedCmdType cmd = (LedCmdType)f[2];
                byte[] p = new byte[f.Length - 7];
                Array.Copy(f, 5, p, 0, p.Length);
                if (cmd != LedCmdType.Ver && f[1] != par[LedFrame.PAddr] && f[1] != LedFrame.AnyAddr)
                {
                    Log(via + " " + cmd + " addr=" + f[1] + " len=" + p.Length + " other");
                    return null;
                }
                Log(via + " " + cmd + " addr=" + f[1] + " len=" + p.Length + " ok");
                byte[] r = new byte[0];
                switch (cmd)
                {
                    case LedCmdType.Ver:
                        r = new byte[12];
                        Array.Copy(par, LedFrame.PModel, r, 0, 8);
                        BitConverter.GetBytes(version).CopyTo(r, 8);
                        break;
                    case LedCmdType.ReadSoftwareVersion:
                        r = BitConverter.GetBytes(version);
                        break;
                    case LedCmdType.ReadData:
                        r = (byte[])par.Clone();
                        break;
                    case LedCmdType.SetAddr:
                        par[LedFrame.PAddr] = p[0];
                        par[LedFrame.PIPEN] = p[1];
                        Array.Copy(p, 2, par, LedFrame.PIP, 4);
                        break;
                    case LedCmdType.WriteParameter:
                        if (p.Length == par.Length) par = p;
                        break;
                    case LedCmdType.TimerOnOff:
                        timer = p;
                        break;
                    case LedCmdType.Luminance:
                        luminance = p;
                        break;
                    case LedCmdType.Send_AdjustTime:
                        clock = new DateTime(2000 + p[6], p[4], p[3], p[2], p[1], p[0]) - DateTime.Now;
                        break;
                    case LedCmdType.ReadTime:
                        DateTime t = DateTime.Now + clock;
                        r = new byte[] { (byte)t.Second, (byte)t.Minute, (byte)t.Hour, (byte)t.Day, (byte)t.Month, (byte)t.DayOfWeek, (byte)(t.Year % 100) };
                        break;
                    case LedCmdType.readInfo:
                        r = new byte[] { (byte)(power ? 1 : 0), timer[0], luminance.Length > 1 ? luminance[1] : (byte)15 };
                        break;
                    case LedCmdType.Power:
                    case LedCmdType.Send_PoweOn:
                        power = true;
                        break;
                    case LedCmdType.OffLed:
                        power = false;
                        break;
                    case LedCmdType.Clear:
                    case LedCmdType.DataTest:
                        blocks.Clear();
                        break;
                    case LedCmdType.SendBlock:
                        byte[] b = new byte[p.Length - 2];
                        Array.Copy(p, 2, b, 0, b.Length);
                        blocks[p[0] + (p[1] << 8)] = b;
                        r = new byte[] { p[0], p[1] };
                        break;
                    case LedCmdType.ReceiveCRC:
                        MemoryStream data = new MemoryStream();
                        for (int i = 0; blocks.ContainsKey(i); i++) data.Write(blocks[i], 0, blocks[i].Length);
                        uint s = 0;
                        foreach (byte x in data.ToArray()) s += x;
                        File.WriteAllBytes(Path.Combine(dir, "panel.bin"), data.ToArray());
                        Log("CRC blocks=" + blocks.Count + " sum=" + s);
                        r = new byte[] { (byte)blocks.Count, (byte)(blocks.Count >> 8), (byte)s, (byte)(s >> 8), (byte)(s >> 16), (byte)(s >> 24) };
                        break;
                }
                return LedFrame.Make(LedFrame.ReplyHead, par[LedFrame.PAddr], cmd, r);
            }
        }

        /// <summary>
        /// Handle, with a frame whose payload is too short for its command (or names a date that
        /// does not exist) refused like a bad frame instead of ending the stand-in.
        /// </summary>
        static byte[] Answer(byte[] f, string via)
        {
            try
            {
                return Handle(f, via);
            }
            catch (Exception)
            {
                Log(via + " BAD payload " + BitConverter.ToString(f, 0, Math.Min(f.Length, 8)));
                return null;
            }
        }

        static void Log(string s)
        {
            File.AppendAllText(Path.Combine(dir, "frames.log"), s + "\n");
        }

        #region 串口(伪终端)

        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] static extern int symlink(string target, string path);
        [DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte[] buf, IntPtr n);
        [DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte[] buf, IntPtr n);

        const int O_RDWR = 2, O_NOCTTY = 0x100;

        /// <summary>
        /// Opens a pty master, links its slave to path and answers the frames that arrive on it.
        /// The stand-in keeps a slave descriptor open, so the master never sees a hang-up while
        /// the host closes and reopens the port.
        /// </summary>
        static void OpenPty(string path)
        {
            int m = posix_openpt(O_RDWR | O_NOCTTY);
            if (m < 0 || grantpt(m) != 0 || unlockpt(m) != 0) throw new IOException("pty: " + Marshal.GetLastWin32Error());
            string slave = Marshal.PtrToStringAnsi(ptsname(m));
            open(slave, O_RDWR | O_NOCTTY);
            Process.Start("stty", "-F " + slave + " raw -echo").WaitForExit();
            File.Delete(path);
            if (symlink(slave, path) != 0) throw new IOException("symlink " + path + ": " + Marshal.GetLastWin32Error());
            Start(() =>
            {
                List<byte> buf = new List<byte>();
                byte[] rd = new byte[4096];
                while (true)
                {
                    int n = (int)read(m, rd, (IntPtr)rd.Length);
                    if (n <= 0)
                    {
                        Thread.Sleep(10);
                        continue;
                    }
                    for (int i = 0; i < n; i++) buf.Add(rd[i]);
                    // 按帧头和长度字切帧, 帧头前的字节丢弃
                    while (true)
                    {
                        int h = buf.IndexOf(LedFrame.Head);
                        if (h < 0) { buf.Clear(); break; }
                        buf.RemoveRange(0, h);
                        if (buf.Count < 5) break;
                        int len = buf[3] + (buf[4] << 8) + 7;
                        if (len - 7 > LedFrame.MaxPayload) { buf.RemoveAt(0); continue; }
                        if (buf.Count < len) break;
                        byte[] f = buf.GetRange(0, len).ToArray();
                        buf.RemoveRange(0, len);
                        byte[] r = Answer(f, "tty");
                        if (r != null) write(m, r, (IntPtr)r.Length);
                    }
                }
            });
        }

        #endregion
    }
}
