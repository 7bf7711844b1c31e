/*
 * Turns a panel and a command list into the frames a sender writes in order. GetDataList walks the
 * commands and emits one frame per command, except SendBlock, which emits one frame per block of
 * the content stream; WaitList holds the reply wait for each frame. GetPanelData renders and
 * encodes the content once, caches it, and reports page progress through the shared
 * LedGenerateState. Because DataTest, SendBlock, BlockCount and CrcPayload all read the same
 * cached stream, the length, block count and sum they carry agree. The static members build and
 * decode parameter blocks and check replies for any caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using LedControl;
using LedPublic;

namespace LedCommunicationService
{
    /// <summary>
    /// Builds the frames of a command list for one panel. SendBlock carries the panel's content:
    /// every programme, subarea and content with its pages rendered as the preview renders them,
    /// one bit plane per base colour.
    /// </summary>
    public class LedProtocol
    {
        /// <summary>
        /// Parallel to WaitList: entry i of WaitList is the wait for frame i. GetDataList replaces
        /// both lists.
        /// </summary>
        public List<byte[]> DataList = new List<byte[]>();
        //每帧等待应答的最长时间(ms)
        public List<int> WaitList = new List<int>();

        private LedPanel panel;
        private LedCmdType[] cmds;
        private LedEdgesList edges;
        private LedGenerateState state;
        /// <summary>
        /// Null until the first GetPanelData call. After that every caller gets the same array, so
        /// later changes to the panel do not reach this object.
        /// </summary>
        private byte[] panelData;

        public LedProtocol(LedPanel panel, LedCmdType[] cmds, LedEdgesList edges, LedGenerateState state)
        {
            this.panel = panel;
            this.cmds = cmds;
            this.edges = edges;
            this.state = state;
        }

        //串口每块256字节, 以太网每块1024字节
        private int BlockSize
        {
            get { return panel.PortType == LedPortType.Ethernet ? 1024 : 256; }
        }

        public int BlockCount
        {
            // Ceiling division. For example, 600 bytes on serial give (600+255)/256 = 3 blocks of
            // 256, 256 and 88 bytes, and on Ethernet 1 block; an empty stream gives 0.
            get { return (GetPanelData().Length + BlockSize - 1) / BlockSize; }
        }

        /// <summary>
        /// Payload the board returns to ReceiveCRC: block count (2) and byte sum of the data (4).
        /// </summary>
        public byte[] CrcPayload
        {
            get
            {
                byte[] d = GetPanelData();
                // The sum is uint, so it wraps modulo 2^32. It covers the raw content stream, not
                // the block numbers added to SendBlock payloads. Example: data {1,2,3} on serial
                // gives {1,0,6,0,0,0}.
                uint s = 0;
                foreach (byte b in d) s += b;
                return new byte[] { (byte)BlockCount, (byte)(BlockCount >> 8), (byte)s, (byte)(s >> 8), (byte)(s >> 16), (byte)(s >> 24) };
            }
        }

        /// <summary>
        /// Frames follow the command list in order, so a repeated command is sent again. Commands
        /// without their own case get an empty payload.
        /// </summary>
        public void GetDataList()
        {
            DataList = new List<byte[]>();
            WaitList = new List<int>();
            foreach (LedCmdType cmd in cmds)
            {
                switch (cmd)
                {
                    case LedCmdType.SendBlock:
                        byte[] d = GetPanelData();
                        // n is the block number and o the byte offset, and only the last block can
                        // be short. With 600 bytes on serial, blocks 0 and 1 carry 256 bytes and
                        // block 2 carries 88. An empty stream adds no SendBlock frame.
                        for (int n = 0, o = 0; o < d.Length; n++, o += BlockSize)
                        {
                            // The 2 extra bytes hold the little endian block number in front of
                            // the data.
                            byte[] p = new byte[Math.Min(BlockSize, d.Length - o) + 2];
                            p[0] = (byte)n;
                            p[1] = (byte)(n >> 8);
                            Array.Copy(d, o, p, 2, p.Length - 2);
                            Add(cmd, p);
                        }
                        break;
                    case LedCmdType.DataTest:
                        int len = GetPanelData().Length;
                        // DataTest payload: 4-byte stream length, then the 2-byte block count,
                        // both little endian.
                        Add(cmd, new byte[] { (byte)len, (byte)(len >> 8), (byte)(len >> 16), (byte)(len >> 24), (byte)BlockCount, (byte)(BlockCount >> 8) });
                        break;
                    case LedCmdType.SetAddr:
                        byte[] a = new byte[6];
                        // The payload carries panel.Addr as the address to set, while Add
                        // addresses the frame itself to panel.UserAddr.
                        a[0] = (byte)panel.Addr;
                        a[1] = (byte)(panel.IP_EN ? 1 : 0);
                        // The IP bytes go at offset 2, after the address byte and the enable flag.
                        panel.IP.GetAddressBytes().CopyTo(a, 2);
                        Add(cmd, a);
                        break;
                    case LedCmdType.WriteParameter:
                        Add(cmd, ParamBytes());
                        break;
                    case LedCmdType.TimerOnOff:
                        Add(cmd, TimerBytes());
                        break;
                    case LedCmdType.Luminance:
                        Add(cmd, LuminanceBytes(panel));
                        break;
                    case LedCmdType.Send_AdjustTime:
                        Add(cmd, TimeBytes(DateTime.Now));
                        break;
                    default:
                        // Covers parameterless commands such as Ver, ReadData, Clear, Resum and
                        // ReceiveCRC.
                        Add(cmd, new byte[0]);
                        break;
                }
            }
            // The send dialog learns of this state only through this event, so it is raised once
            // even when nothing had to be generated.
            state.FrameCnt = state.FrameSum;
        }

        //清屏需要较长时间
        private void Add(LedCmdType cmd, byte[] payload)
        {
            // Every frame is addressed to panel.UserAddr with the host header 0x55.
            DataList.Add(LedFrame.Make(LedFrame.Head, (byte)panel.UserAddr, cmd, payload));
            WaitList.Add(cmd == LedCmdType.Clear ? 1000 : 500);
        }

        #region 数据帧组成

        /// <summary>
        /// 校验和: the byte sum of all bytes before the checksum position (Length-2).
        /// </summary>
        public static byte GetDataVerify(byte[] frame)
        {
            return LedFrame.Sum(frame, frame.Length - 2);
        }

        /// <summary>
        /// A board reply to cmd: 0x75 header, matching length word, good checksum, command echoed.
        /// </summary>
        public static bool ReceiveDataCheck(byte[] reply, LedCmdType cmd)
        {
            // A null or short reply fails LedFrame.Check, so callers can pass ReadReply's null
            // result directly.
            return LedFrame.Check(reply, LedFrame.ReplyHead) && reply[2] == (byte)cmd;
        }

        /// <summary>
        /// Decodes the parameter block of a ReadData reply (payload from byte 5).
        /// </summary>
        public static LedPanel ByteToLedPanel(byte[] reply)
        {
            // Payload starts at 5, after head, address, command and the two length bytes. There is
            // no length check here, so the reply must carry the whole parameter block.
            int o = 5;
            LedPanel p = new LedPanel(reply[o + LedFrame.PWidth] + (reply[o + LedFrame.PWidth + 1] << 8),
                reply[o + LedFrame.PHeight] + (reply[o + LedFrame.PHeight + 1] << 8));
            p.Addr = reply[o + LedFrame.PAddr];
            // The name is trimmed of spaces and NULs and looked up in NameList. An unknown name
            // gives IndexOf -1, which the byte cast turns into 255.
            p.Model = (LedModel)(byte)Array.IndexOf(LedModelInfo.NameList, Encoding.ASCII.GetString(reply, o + LedFrame.PModel, 8).Trim(' ', '\0'));
            p.OE = reply[o + LedFrame.POE] != 0;
            p.DataPolarity = reply[o + LedFrame.PPolarity] != 0;
            p.BaseColor = new LedBaseColorFrame(reply[o + LedFrame.PColors]);
            p.LineScanMode = (LedLineScanMode)reply[o + LedFrame.PScanMode];
            p.LineScanNum = reply[o + LedFrame.PScanNum];
            // 16-bit little endian, read back into a short.
            p.ScanSpeed = (short)(reply[o + LedFrame.PScanSpeed] + (reply[o + LedFrame.PScanSpeed + 1] << 8));
            p.Frequency = reply[o + LedFrame.PFrequency];
            p.Blank = reply[o + LedFrame.PBlank];
            p.IP_EN = reply[o + LedFrame.PIPEN] != 0;
            p.IP = new IPAddress(Sub(reply, o + LedFrame.PIP, 4));
            p.MAC_EN = reply[o + LedFrame.PMACEN] != 0;
            p.MAC = Sub(reply, o + LedFrame.PMAC, 6);
            p.SourceIP_EN = reply[o + LedFrame.PSourceIPEN] != 0;
            p.SourceIP = new IPAddress(Sub(reply, o + LedFrame.PSourceIP, 4));
            return p;
        }

        private static byte[] Sub(byte[] b, int o, int n)
        {
            byte[] r = new byte[n];
            Array.Copy(b, o, r, 0, n);
            return r;
        }

        /// <summary>
        /// Writes the same offsets ByteToLedPanel reads, without the 5-byte frame prefix, so a
        /// WriteParameter payload decodes the same way from a ReadData reply.
        /// </summary>
        private byte[] ParamBytes()
        {
            byte[] b = new byte[LedFrame.ParamSize];
            b[LedFrame.PAddr] = (byte)panel.Addr;
            b[LedFrame.PWidth] = (byte)panel.Width;
            b[LedFrame.PWidth + 1] = (byte)(panel.Width >> 8);
            b[LedFrame.PHeight] = (byte)panel.Height;
            b[LedFrame.PHeight + 1] = (byte)(panel.Height >> 8);
            // Out-of-range models get an empty name. Names are padded or cut to exactly 8 ASCII
            // bytes, for example "AB" becomes "AB" plus six spaces.
            string name = (int)panel.Model < LedModelInfo.NameList.Length ? LedModelInfo.NameList[(int)panel.Model] : "";
            Encoding.ASCII.GetBytes(name.PadRight(8).Substring(0, 8)).CopyTo(b, LedFrame.PModel);
            b[LedFrame.POE] = (byte)(panel.OE ? 1 : 0);
            b[LedFrame.PPolarity] = (byte)(panel.DataPolarity ? 1 : 0);
            b[LedFrame.PColors] = (byte)panel.BaseColor.Count;
            b[LedFrame.PScanMode] = (byte)panel.LineScanMode;
            b[LedFrame.PScanNum] = (byte)panel.LineScanNum;
            b[LedFrame.PScanSpeed] = (byte)panel.ScanSpeed;
            b[LedFrame.PScanSpeed + 1] = (byte)(panel.ScanSpeed >> 8);
            b[LedFrame.PFrequency] = (byte)panel.Frequency;
            b[LedFrame.PBlank] = (byte)panel.Blank;
            b[LedFrame.PIPEN] = (byte)(panel.IP_EN ? 1 : 0);
            panel.IP.GetAddressBytes().CopyTo(b, LedFrame.PIP);
            b[LedFrame.PMACEN] = (byte)(panel.MAC_EN ? 1 : 0);
            // Copies at most 6 MAC bytes; a shorter array leaves the remaining bytes 0.
            Array.Copy(panel.MAC, 0, b, LedFrame.PMAC, Math.Min(6, panel.MAC.Length));
            b[LedFrame.PSourceIPEN] = (byte)(panel.SourceIP_EN ? 1 : 0);
            panel.SourceIP.GetAddressBytes().CopyTo(b, LedFrame.PSourceIP);
            return b;
        }

        //定时开关机: 使能, 星期, 开机时分秒, 关机时分秒
        private byte[] TimerBytes()
        {
            LedTimerOnOff t = panel.TimerOnOff;
            return new byte[] { (byte)(t.EN ? 1 : 0), (byte)t.Week, (byte)t.OnHour, (byte)t.OnMinute, (byte)t.OnSecond,
                (byte)t.OffHour, (byte)t.OffMinute, (byte)t.OffSecond };
        }

        //亮度: 手动标记, 手动亮度, 4组定时亮度(使能, 时, 分, 亮度)
        private static byte[] LuminanceBytes(LedPanel p)
        {
            // The size follows the actual timer count: 2 + 4 per timer, so 4 timers give 18 bytes,
            // with timer i starting at 2 + 4i.
            byte[] b = new byte[2 + 4 * p.LuminanceTimer.Length];
            b[0] = (byte)(p.LuminanceManual ? 1 : 0);
            b[1] = (byte)p.Luminance;
            for (int i = 0; i < p.LuminanceTimer.Length; i++)
            {
                LedLuminanceTimer t = p.LuminanceTimer[i];
                b[2 + i * 4] = (byte)(t.EN ? 1 : 0);
                b[3 + i * 4] = (byte)t.Hour;
                b[4 + i * 4] = (byte)t.Minute;
                b[5 + i * 4] = (byte)t.Luminance;
            }
            return b;
        }

        //时间: 秒, 分, 时, 日, 月, 星期(0=周日), 年%100
        private static byte[] TimeBytes(DateTime t)
        {
            // DayOfWeek casts to 0 for Sunday; the year keeps only its last two decimal digits.
            return new byte[] { (byte)t.Second, (byte)t.Minute, (byte)t.Hour, (byte)t.Day, (byte)t.Month, (byte)t.DayOfWeek, (byte)(t.Year % 100) };
        }

        #endregion

        #region U盘文件各部分

        /// <summary>
        /// These build whole frames with the same payloads GetDataList uses, addressed to UserAddr,
        /// without touching DataList or WaitList.
        /// </summary>
        public byte[] GetSystemParame()
        {
            return LedFrame.Make(LedFrame.Head, (byte)panel.UserAddr, LedCmdType.WriteParameter, ParamBytes());
        }

        public byte[] GetTimerCmdBytes()
        {
            return LedFrame.Make(LedFrame.Head, (byte)panel.UserAddr, LedCmdType.TimerOnOff, TimerBytes());
        }

        public byte[] GetLuminanceCmdBytes(LedPanel p)
        {
            return LedFrame.Make(LedFrame.Head, (byte)p.UserAddr, LedCmdType.Luminance, LuminanceBytes(p));
        }

        /// <summary>
        /// The panel's content as one byte stream (built once per protocol object):
        /// programme count, then per programme its subareas, per subarea its contents, per content
        /// its effects, border and pages. Numbers are little endian.
        /// </summary>
        public byte[] GetPanelData()
        {
            // Only the first call renders content and resets progress; later calls, including
            // those from BlockCount and CrcPayload, return the cache.
            if (panelData != null) return panelData;
            List<List<Bitmap>> pages = new List<List<Bitmap>>();
            int sum = 0;
            // The first pass renders every content's pages so FrameSum is known before counting
            // starts. Pages are stored in the same programme, subarea and content order the
            // encoding pass consumes through n.
            for (int i = 0; i < panel.ItemList.Count; i++)
                for (int j = 0; j < panel.ItemList[i].SubareaList.Count; j++)
                    for (int k = 0; k < panel.ItemList[i].SubareaList[j].ContentList.Count; k++)
                    {
                        List<Bitmap> l = LedControlDisplay.LedSysDisplay.GetContentPages(panel.ItemList[i].SubareaList[j].ContentList[k], panel.Dir);
                        pages.Add(l);
                        sum += l.Count;
                    }
            state.FrameSum = sum;
            // Setting FrameCnt raises LedGenerateStateChange, so listeners see the new total with
            // a count of 0.
            state.FrameCnt = 0;

            List<byte> d = new List<byte>();
            int n = 0;
            // Counts and flags are single bytes; sizes, coordinates and speeds go through AddShort
            // as 16 bits.
            d.Add((byte)panel.ItemList.Count);
            for (int i = 0; i < panel.ItemList.Count; i++)
            {
                LedItem item = panel.ItemList[i];
                d.Add((byte)item.SubareaList.Count);
                d.Add((byte)(item.Lockup ? 1 : 0));
                AddShort(d, item.PlayNum);
                AddShort(d, item.FixedTime);
                AddEdges(d, item.Edges);
                for (int j = 0; j < item.SubareaList.Count; j++)
                {
                    LedSubarea sub = item.SubareaList[j];
                    AddShort(d, sub.X);
                    AddShort(d, sub.Y);
                    AddShort(d, sub.Width);
                    AddShort(d, sub.Height);
                    d.Add((byte)sub.SubType);
                    d.Add((byte)sub.ContentList.Count);
                    for (int k = 0; k < sub.ContentList.Count; k++)
                    {
                        LedContent con = sub.ContentList[k];
                        d.Add((byte)con.ContentType);
                        d.Add((byte)con.Entry);
                        d.Add((byte)con.Exit);
                        AddShort(d, con.EntrySpeed);
                        AddShort(d, con.ExitSpeed);
                        AddShort(d, con.Delay);
                        // Delay is written as its low word and then its high word, forming a
                        // 32-bit little endian value. For example, 70000 = 0x11170 gives 70 11 01
                        // 00.
                        AddShort(d, con.Delay >> 16);
                        AddEdges(d, con.Edges);
                        // n walks pages in the same order the first pass filled it.
                        List<Bitmap> l = pages[n++];
                        AddShort(d, l.Count);
                        foreach (Bitmap b in l)
                        {
                            AddBitmap(d, b);
                            // Each encoded page raises the progress event; after the last page,
                            // FrameCnt equals FrameSum.
                            state.FrameCnt++;
                        }
                    }
                }
            }
            panelData = d.ToArray();
            return panelData;
        }

        #endregion

        private static void AddShort(List<byte> d, int v)
        {
            // Keeps the low 16 bits, low byte first; for example, 300 gives 0x2C, 0x01.
            d.Add((byte)v);
            d.Add((byte)(v >> 8));
        }

        //边框: 宽, 图案号, 方式, 速度, 图案(无图案时宽高为0)
        private void AddEdges(List<byte> d, LedEdgesParam e)
        {
            d.Add((byte)e.WidthV2);
            d.Add((byte)e.NumV2);
            d.Add((byte)e.ModeV2);
            d.Add((byte)e.Speed);
            // The pattern comes from edges at index e.Num. Without one (width 0 or no edges list),
            // a 0 width and 0 height with no planes follow, matching AddBitmap's layout for an
            // empty image.
            Bitmap b = e.WidthV2 > 0 && edges != null ? edges[e.Num].Bmp : null;
            if (b != null) AddBitmap(d, b);
            else { AddShort(d, 0); AddShort(d, 0); }
        }

        /// <summary>
        /// Width, height, then one bit plane per base colour, rows padded to whole bytes, first
        /// pixel in the high bit. A pixel is lit in a plane when its channel nearest that base
        /// colour is at least 128.
        /// </summary>
        private void AddBitmap(List<byte> d, Bitmap bmp)
        {
            int w = bmp.Width, h = bmp.Height;
            AddShort(d, w);
            AddShort(d, h);
            int[] px = new int[w * h];
            // The clone to 32bpp ARGB makes each pixel one int whatever the source format. Rows
            // are copied one by one via Stride so px holds w ints per row in order.
            using (Bitmap b32 = bmp.Clone(new Rectangle(0, 0, w, h), PixelFormat.Format32bppArgb))
            {
                BitmapData bd = b32.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                for (int y = 0; y < h; y++)
                    Marshal.Copy(new IntPtr(bd.Scan0.ToInt64() + (long)y * bd.Stride), px, y * w, w);
                b32.UnlockBits(bd);
            }
            // Example: w = 10 gives 2 bytes per row, and pixel x = 9 sets bit 0x80 >> 1 = 0x40 of
            // byte 1.
            int rowBytes = (w + 7) / 8;
            for (int c = 0; c < panel.BaseColor.Count; c++)
            {
                Color bc = panel.BaseColor[c];
                // In the ARGB int, red is bits 16-23, green 8-15 and blue 0-7. Ties go to red,
                // then green, so a yellow base colour (255,255,0) reads the red channel.
                int shift = bc.R >= bc.G && bc.R >= bc.B ? 16 : bc.G >= bc.B ? 8 : 0;
                for (int y = 0; y < h; y++)
                {
                    byte[] row = new byte[rowBytes];
                    for (int x = 0; x < w; x++)
                        if (((px[y * w + x] >> shift) & 0xFF) >= 128) row[x >> 3] |= (byte)(0x80 >> (x & 7));
                    // Each colour's whole plane is written before the next. A 10x8 image with two
                    // base colours adds 4 header bytes plus 2*8*2 = 32 plane bytes.
                    d.AddRange(row);
                }
            }
        }
    }
}
