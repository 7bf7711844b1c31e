using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using LedControl;
using LedPublic;
using SerialportFunction;

namespace LedCommunicationService
{
    /// <summary>
    /// Send results tested with (State &amp; X) == X; they share PortStateType with the link state.
    /// </summary>
    public static class LedComResult
    {
        public const PortStateType SendAddress = PortStateType.SendAddress;
        public const PortStateType SendFinish = PortStateType.SendFinish;
    }

    /// <summary>
    /// Serial sender: generates the frames of a command list and sends them one by one on
    /// MyPanel.PortName at MyPanel.UserBaudrate, reading one reply per frame. Progress and result
    /// go to DataState.
    /// </summary>
    public class LedDataAndSend
    {
        public LedPanel MyPanel;
        public LedCmdType[] MyCmdList;
        public LedVerifyType MyVerify;
        public LedEdgesList MyEdgesList;
        public List<byte[]> ReceiveList = new List<byte[]>();
        public LedGenerateState DataState = new LedGenerateState();

        public LedDataAndSend()
        {
        }

        public LedDataAndSend(string panelDir)
        {
        }

        /// <summary>
        /// Starts SendComThread on a new thread and returns at once; callers poll DataState.
        /// </summary>
        public void SendCom(LedPanel panel, LedCmdType[] cmds, LedEdgesList edges, LedVerifyType verify)
        {
            MyPanel = panel;
            MyCmdList = cmds;
            MyEdgesList = edges;
            MyVerify = verify;
            Thread t = new Thread(new ThreadStart(SendComThread));
            t.IsBackground = true;
            t.Start();
        }

        public void SendComThread()
        {
            SendStateInfo ss = DataState.SendState;
            LedCmdType[] cmds = MyCmdList;
            // A list that starts with isUDiskUpdate is the preamble of a content send: the data
            // phase follows it.
            if (cmds.Length > 0 && cmds[0] == LedCmdType.isUDiskUpdate && Array.IndexOf(cmds, LedCmdType.SendBlock) < 0)
            {
                List<LedCmdType> l = new List<LedCmdType>(cmds);
                l.AddRange(new LedCmdType[] { LedCmdType.DataTest, LedCmdType.SendBlock, LedCmdType.Resum, LedCmdType.ReceiveCRC });
                cmds = l.ToArray();
            }
            SerialPort port = new SerialPort(MyPanel.PortName, MyPanel.UserBaudrate, Parity.None, 8, StopBits.One);
            try
            {
                port.Open();
            }
            catch (Exception ex)
            {
                ss.Message = ex.Message;
                ss.State = PortStateType.COMEnable;
                DataState.TheEnd = true;
                ss.End = true;
                return;
            }
            try
            {
                LedProtocol protocol = new LedProtocol(MyPanel, cmds, MyEdgesList, DataState);
                protocol.GetDataList();
                DataState.TheEnd = true;
                ss.FrameSum = protocol.DataList.Count;
                ss.FrameCnt = 0;
                ss.State = PortStateType.SendAddress;
                for (int i = 0; i < protocol.DataList.Count; i++)
                {
                    byte[] frame = protocol.DataList[i];
                    LedCmdType cmd = (LedCmdType)frame[2];
                    port.DiscardInBuffer();
                    port.Write(frame, 0, frame.Length);
                    byte[] reply = ReadReply(port, protocol.WaitList[i], ss);
                    // The board answers from its own address, which SetAddr has just changed.
                    if (reply == null || (MyVerify == LedVerifyType.Item && !(LedProtocol.ReceiveDataCheck(reply, cmd) && (reply[1] == frame[1] || cmd == LedCmdType.SetAddr))))
                    {
                        ss.Message = LP.ResM.GetString("Communicationisnotstable") + " (" + cmd.ToString() + ")";
                        ss.State = PortStateType.COMDisable;
                        return;
                    }
                    ReceiveList.Add(reply);
                    ss.State = (ss.State | PortStateType.Receive) & ~PortStateType.ReceiveBeStart;
                    // The board's count and byte sum of the blocks it kept must match what was sent.
                    if (cmd == LedCmdType.ReceiveCRC && MyVerify == LedVerifyType.Item)
                    {
                        byte[] crc = protocol.CrcPayload;
                        for (int k = 0; k < crc.Length; k++)
                            if (reply.Length < 7 + crc.Length || reply[5 + k] != crc[k])
                            {
                                ss.Message = LP.ResM.GetString("Communicationfailure") + " (" + cmd.ToString() + ")";
                                ss.State = PortStateType.COMDisable;
                                return;
                            }
                        ss.State |= PortStateType.Sum;
                    }
                    ss.FrameCnt = i + 1;
                }
                ss.State = (ss.State & ~PortStateType.SendAddress) | PortStateType.COMRight | PortStateType.SendFinish;
            }
            catch (Exception ex)
            {
                ss.Message = ex.Message;
                ss.State = PortStateType.COMDisable;
            }
            finally
            {
                port.Close();
                // The send dialog looks at the result only once TheEnd is set, also when generating failed.
                DataState.TheEnd = true;
                ss.End = true;
            }
        }

        /// <summary>
        /// Reads one reply frame (0x75, address, command, length word, payload, checksum, tail),
        /// skipping bytes before the header. Returns null when it does not complete within
        /// timeout ms. Marks ReceiveBeStart in st (if given) once the header arrives.
        /// </summary>
        internal static byte[] ReadReply(SerialPort port, int timeout, SendStateInfo st)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            byte[] head = new byte[5];
            int n = 0;
            byte[] frame = null;
            while (DateTime.Now < end)
            {
                if (port.BytesToRead == 0)
                {
                    Thread.Sleep(2);
                    continue;
                }
                if (frame == null)
                {
                    int b = port.ReadByte();
                    if (n == 0 && b != LedFrame.ReplyHead) continue;
                    if (n == 0 && st != null) st.State |= PortStateType.ReceiveBeStart;
                    head[n++] = (byte)b;
                    if (n < 5) continue;
                    int len = head[3] + (head[4] << 8);
                    if (len > LedFrame.MaxPayload) return null;
                    frame = new byte[len + 7];
                    head.CopyTo(frame, 0);
                }
                else
                {
                    n += port.Read(frame, n, Math.Min(port.BytesToRead, frame.Length - n));
                    if (n == frame.Length) return frame;
                }
            }
            return null;
        }
    }
}
