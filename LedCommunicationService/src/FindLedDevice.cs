/*
 * Searches for boards on a background thread. StartFind launches Find, which first tries the
 * network through FindEthernet and then every serial port at each rate in LedPanel.BaudRateList
 * through FindSerial. Each board found is first sent a Ver query to the any address, then a
 * ReadData query to the address taken from its Ver reply. The replies go into an FLCRMT that Add
 * stores under a lock. StopFind clears the flag the loops check and closes whatever socket or port
 * is open, and readers get copies through DataList.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LedCommunicationService;
using LedControl;

namespace SerialportFunction
{
    /// <summary>
    /// Searches the network and every serial port (at each rate of LedPanel.BaudRateList) for
    /// boards on a background thread. Each board found is asked Ver and ReadData and appended to
    /// DataList.
    /// </summary>
    public class FindLedDevice
    {
        public enum FindStateType
        {
            ReadVerSucceed,     //只有版本应答
            ReadParSucceed,     //版本和参数都已读到
        }

        /// <summary>
        /// One found board: its replies, the port name and rate it answered on, and its IP. On the
        /// network the IP is the UDP sender; on serial it comes from the ReadData parameters.
        /// </summary>
        public class FLCRMT
        {
            public FindStateType FindState;
            //[0] Ver应答, [1] ReadData应答
            public List<byte[]> reclist = new List<byte[]>();
            public string name;
            public int BaudRate;
            public LedPortType PortType;
            public IPAddress IP;
            public bool IPEN;
        }

        /// <summary>
        /// Where the network search sends its Ver query: appSettings key "LedSearchIP" of the
        /// program's .config file, broadcast when absent.
        /// </summary>
        public static IPAddress SearchIP = IPAddress.Parse(ConfigurationManager.AppSettings["LedSearchIP"] ?? IPAddress.Broadcast.ToString());

        /// <summary>
        /// Reply wait in ms, used both as the UDP receive timeout and as the serial ReadReply
        /// timeout.
        /// </summary>
        private const int ReplyWait = 300;

        private List<FLCRMT> dataList = new List<FLCRMT>();
        /// <summary>
        /// StartFind sets this and StopFind clears it from another thread; it is volatile so the
        /// search loops see the change.
        /// </summary>
        private volatile bool finding;
        private Thread thread;
        /// <summary>
        /// Kept in fields so StopFind can close the socket or port the search is using at that
        /// moment.
        /// </summary>
        private UdpClient udp;
        private SerialPort port;

        //查找线程只追加, 读取时加锁复制
        public List<FLCRMT> DataList
        {
            get { lock (dataList) return new List<FLCRMT>(dataList); }
        }

        public void StartFind()
        {
            finding = true;
            thread = new Thread(new ThreadStart(Find));
            thread.IsBackground = true;
            thread.Start();
        }

        public void StopFind()
        {
            // Closing from this thread can end a blocking UDP receive or serial read early.
            // Whatever that throws is caught in Find, and the loops stop on the cleared flag.
            finding = false;
            try { if (udp != null) udp.Close(); } catch { }
            try { if (port != null) port.Close(); } catch { }
        }

        private void Find()
        {
            // If the network search fails, only that part is skipped; the serial search still
            // runs.
            try
            {
                FindEthernet();
            }
            catch
            {
            }
            foreach (string name in SerialPort.GetPortNames())
            {
                foreach (int rate in LedPanel.BaudRateList)
                {
                    // Checked before each port and rate, so a stop takes effect within one probe.
                    if (!finding) return;
                    try
                    {
                        // True means a board answered at this rate, so the remaining rates of this
                        // port are skipped. An exception, such as a port that cannot be opened,
                        // moves on to the next rate.
                        if (FindSerial(name, rate)) break;
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void FindEthernet()
        {
            udp = new UdpClient(0);
            udp.EnableBroadcast = true;
            // Each Receive waits at most ReplyWait ms, so the collecting loop ends 300 ms after
            // the last datagram.
            udp.Client.ReceiveTimeout = ReplyWait;
            IPEndPoint dest = new IPEndPoint(SearchIP, EthernetClass.UdpDestPort);
            // The Ver query is sent once to SearchIP with the any address, and every board that
            // replies is collected before any ReadData is asked.
            byte[] ver = LedFrame.Make(LedFrame.Head, LedFrame.AnyAddr, LedCmdType.Ver, new byte[0]);
            udp.Send(ver, ver.Length, dest);
            List<KeyValuePair<IPEndPoint, byte[]>> boards = new List<KeyValuePair<IPEndPoint, byte[]>>();
            byte[] r;
            IPEndPoint from = null;
            while (finding && (r = Receive(ref from)) != null)
                if (LedProtocol.ReceiveDataCheck(r, LedCmdType.Ver)) boards.Add(new KeyValuePair<IPEndPoint, byte[]>(from, r));
            foreach (KeyValuePair<IPEndPoint, byte[]> b in boards)
            {
                FLCRMT f = new FLCRMT();
                f.reclist.Add(b.Value);
                f.name = "Ethernet";
                f.BaudRate = 38400;
                f.PortType = LedPortType.Ethernet;
                // The IP is the sender of the Ver reply, not the IP stored in the board's
                // parameters.
                f.IP = b.Key.Address;
                f.IPEN = true;
                // b.Value[1] is the address byte of the board's reply, so ReadData goes to that
                // address at that endpoint.
                byte[] rd = LedFrame.Make(LedFrame.Head, b.Value[1], LedCmdType.ReadData, new byte[0]);
                udp.Send(rd, rd.Length, b.Key);
                // Takes the first valid ReadData reply from this board's endpoint and drops
                // anything else, such as late Ver replies from other boards. If none arrives in
                // time, the board is added with only its Ver reply.
                while (finding && (r = Receive(ref from)) != null)
                    if (from.Equals(b.Key) && LedProtocol.ReceiveDataCheck(r, LedCmdType.ReadData))
                    {
                        f.reclist.Add(r);
                        break;
                    }
                Add(f);
            }
            udp.Close();
        }

        private byte[] Receive(ref IPEndPoint from)
        {
            try
            {
                return udp.Receive(ref from);
            }
            catch (SocketException)
            {
                // Receive timeouts arrive as SocketException, and returning null ends the loops in
                // FindEthernet.
                return null;
            }
        }

        private bool FindSerial(string name, int rate)
        {
            // Assigned to the field before opening so StopFind can close it.
            port = new SerialPort(name, rate, Parity.None, 8, StopBits.One);
            try
            {
                port.Open();
                byte[] ver = Ask(LedFrame.AnyAddr, LedCmdType.Ver);
                // No Ver reply at this rate, so false lets Find try the next rate; the finally
                // block still closes the port.
                if (ver == null) return false;
                FLCRMT f = new FLCRMT();
                f.reclist.Add(ver);
                f.name = name;
                f.BaudRate = rate;
                f.PortType = LedPortType.SerialPort;
                byte[] rd = Ask(ver[1], LedCmdType.ReadData);
                if (rd != null)
                {
                    f.reclist.Add(rd);
                    // These offsets are the parameter block fields shifted by 5, the number of
                    // frame bytes before the payload.
                    f.IPEN = rd[5 + LedFrame.PIPEN] != 0;
                    f.IP = new IPAddress(new byte[] { rd[5 + LedFrame.PIP], rd[6 + LedFrame.PIP], rd[7 + LedFrame.PIP], rd[8 + LedFrame.PIP] });
                }
                Add(f);
                return true;
            }
            finally
            {
                port.Close();
            }
        }

        private byte[] Ask(byte addr, LedCmdType cmd)
        {
            byte[] q = LedFrame.Make(LedFrame.Head, addr, cmd, new byte[0]);
            // Stale bytes are discarded so the reply read next belongs to this query.
            port.DiscardInBuffer();
            port.Write(q, 0, q.Length);
            byte[] r = LedDataAndSend.ReadReply(port, ReplyWait, null);
            return LedProtocol.ReceiveDataCheck(r, cmd) ? r : null;
        }

        private void Add(FLCRMT f)
        {
            // Two replies, Ver and ReadData, mean the parameters were read as well.
            f.FindState = f.reclist.Count > 1 ? FindStateType.ReadParSucceed : FindStateType.ReadVerSucceed;
            lock (dataList) dataList.Add(f);
        }
    }
}
