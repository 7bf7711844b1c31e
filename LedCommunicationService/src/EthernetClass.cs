using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace LedCommunicationService
{
    public enum EthernetState
    {
        idle,
        Send,
        Receive,
        End,
    }

    public delegate void ReceiveCallbackDelegate(IAsyncResult ar);

    /// <summary>
    /// One bound UDP socket with a single pending receive. The callback does not re-arm it, so the
    /// owner closes the socket and makes a new UdpState after every reply.
    /// </summary>
    public class UdpState
    {
        public UdpClient u;
        public IPEndPoint e;

        //绑定失败时抛出异常, 由调用者重试
        public UdpState(int localPort, ReceiveCallbackDelegate cb)
        {
            e = new IPEndPoint(IPAddress.Any, localPort);
            u = new UdpClient(e);
            u.BeginReceive(new AsyncCallback(cb), this);
        }
    }

    /// <summary>
    /// State of the UDP exchange that mainForm drives from its timer.
    /// </summary>
    public class EthernetClass
    {
        //板卡UDP端口
        public static int UdpDestPort = 8816;

        public List<byte[]> SendList = new List<byte[]>();
        public List<int> WaitList = new List<int>();
        public LedCmdType[] cmdlist = new LedCmdType[0];
        public UdpState udp_rx;
        public UdpClient udp_tx;
        //本机端口, 每次启动先加1
        public int UDP_Port;
        public IPAddress UserIP = IPAddress.Broadcast;
        public EthernetState State = EthernetState.idle;

        public EthernetClass()
        {
            // The system picks a free port; the first start adds 1 before binding.
            UdpClient probe = new UdpClient(0);
            UDP_Port = ((IPEndPoint)probe.Client.LocalEndPoint).Port - 1;
            probe.Close();
        }
    }
}
