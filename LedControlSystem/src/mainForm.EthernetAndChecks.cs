/*
 * Drives device communication for the main form in two ways: a timer-driven UDP state machine that
 * sends a prepared list of protocol frames one at a time and waits for each reply, and blocking
 * helpers that query a device through LedDataAndSend and poll its state. EthernetStart binds a
 * UdpState socket and enables EthernetTimer. Each tick either sends the frame at
 * MyGenerateState.SendState.FrameCnt or, once the static ReceiveCallback has stored a reply in
 * ethrx and raised RecFlag, checks the reply, acts on its command type, rebinds the socket and
 * advances the counter. EthernetEnd stops the timer and closes the socket, and is called on
 * completion, on failure and before a restart. The remaining methods check borders and subarea
 * overlap in the loaded panels, and scan serial ports and baud rates for a device that answers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Resources;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LedControl;
using LedControlDisplay;
using LedGraphics;
using LedPublic;
using LedCommunicationService;
using SerialportFunction;

namespace LedControlSystem
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Runs once per timer tick and takes the frame index from FrameCnt, so every branch that
        /// finishes a frame must write FrameCnt before the next tick. ethwait counts ticks without
        /// a usable reply and ethwait2 counts resends; both are cleared whenever a frame is
        /// accepted.
        /// </summary>
        private void EthernetTimer_Tick(object sender, EventArgs e)
        {
            // isLoop lets an accepted reply go straight to sending the next frame within the same
            // tick instead of waiting for the next interval.
            bool isLoop;
            do
            {
                isLoop = false;
                int i = MyGenerateState.SendState.FrameCnt;
                // ethwait is post-incremented, so the timeout fires on the tick where its old
                // value is already 11, the twelfth tick since the last reset; ethwait2 likewise
                // allows resends until its old value exceeds 50.
                if (ethwait++ > 10)
                {
                    if (ethwait2++ > 50)
                    {
                        // When resends run out on a SetAddr frame, the frame counts as done rather
                        // than failed: the configured IP and address become the user values, frame
                        // 2 is re-addressed with its check byte at Length-2 recomputed, and the
                        // socket is rebuilt before moving on.
                        if (enet.SendList[i][2] == (byte)LedCmdType.SetAddr)
                        {
                            ledsys.Panel.UserIP = ledsys.Panel.IP;
                            ledsys.Panel.UserAddr = ledsys.Panel.Addr;
                            enet.UserIP = ledsys.Panel.UserIP;
                            enet.SendList[2][1] = (byte)ledsys.Panel.UserAddr;
                            enet.SendList[2][enet.SendList[2].Length - 2] = LedProtocol.GetDataVerify(enet.SendList[2]);
                            // Closing and rebinding gives the next frame a fresh receive; RecFlag
                            // is cleared in between so a reply stored before the rebuild is not
                            // read as the answer to the next frame.
                            enet.udp_rx.u.Close();
                            RecFlag = false;
                            enet.udp_rx = new UdpState(enet.UDP_Port, new ReceiveCallbackDelegate(ReceiveCallback));
                            enet.udp_tx = enet.udp_rx.u;
                            MyGenerateState.SendState.FrameCnt = i + 1;
                            if (MyGenerateState.SendState.FrameCnt >= enet.SendList.Count)
                            {
                                EthernetEnd();
                                MyProcess.State = ProcessState.Ok;
                            }
                            enet.State = EthernetState.Send;
                            ethwait = 0;
                            ethwait2 = 0;
                        }
                        else
                        {
                            // Any other command that exhausts its resends ends the session as a
                            // communication failure with TimeOut state, and UDP_Port is bumped so
                            // the next bind uses a different local port number.
                            EthernetEnd();
                            ethwait = 0;
                            ethwait2 = 0;
                            MyProcess.State = ProcessState.Message;
                            MyProcess.Message = LedResM.GetString("Communicationfailure");
                            MyGenerateState.SendState.State = PortStateType.TimeOut;
                            enet.UDP_Port += 1;
                        }
                    }
                    else
                    {
                        // While the resend budget lasts, the same frame is sent again and the tick
                        // count restarts.
                        EthernetSend();
                        ethwait = 0;
                    }
                }
                // Only Send and Receive do work; idle and End leave the timer ticking with nothing
                // to do until something changes the state.
                switch (enet.State)
                {
                    case EthernetState.idle:
                        break;
                    case EthernetState.End:
                        break;
                    case EthernetState.Send:
                        // A DataTest frame with MyProcess.All set triggers building the full data
                        // list. When MyProcess.New is set, the command list becomes DataTest,
                        // SendBlock, Resum, ReceiveCRC and a fresh generate state replaces the old
                        // one.
                        if (MyProcess.All && enet.cmdlist[i] == LedCmdType.DataTest)
                        {
                            if (MyProcess.New == true)
                            {
                                enet.cmdlist = new LedCmdType[] { LedCmdType.DataTest, LedCmdType.SendBlock, LedCmdType.Resum, LedCmdType.ReceiveCRC };
                                MyGenerateState = new LedGenerateState();
                            }
                            // Both progress handlers are attached to the send form.
                            // LedGenerateStateChange is detached again once the list is built,
                            // while SendStarChange stays attached for the frames that follow.
                            MyGenerateState.LedGenerateStateChange += send_from.SendStateChange;
                            MyGenerateState.SendState.SendStarChange += send_from.SendStateChange2;
                            // With testflag set, the existing SendList and WaitList are kept;
                            // otherwise LedProtocol regenerates both from the panel, the command
                            // list and EdgesList.
                            if (!MyProcess.testflag)
                            {
                                LedProtocol newProtocol = new LedProtocol(ledsys.Panel, enet.cmdlist, EdgesList, MyGenerateState);
                                newProtocol.GetDataList();
                                enet.WaitList = newProtocol.WaitList;
                                enet.SendList = newProtocol.DataList;
                            }
                            // FrameSum is read after the list is rebuilt, so the progress total
                            // matches what will be sent. Clearing All limits the rebuild to once
                            // per run, and a clone of the state is kept in MyGenerateStateBuf.
                            MyGenerateState.TheEnd = true;
                            MyGenerateState.SendState.FrameSum = enet.SendList.Count;
                            MyProcess.All = false;
                            MyGenerateState.LedGenerateStateChange -= send_from.SendStateChange;
                            i = MyGenerateState.SendState.FrameCnt + 1;
                            ethwait = 0;
                            MyGenerateStateBuf = MyGenerateState.Clone();
                        }
                        // EthernetSend reads FrameCnt itself and switches the state to Receive.
                        EthernetSend();
                        break;
                    case EthernetState.Receive:
                        // RecFlag is raised by ReceiveCallback. Until it is set this state does
                        // nothing, and the timeout counters above decide whether to resend.
                        if (RecFlag)
                        {
                            bool isCheckOk = false;
                            ethwait = 0;
                            // The command byte at index 2 of the sent frame selects how the reply
                            // is handled, and isCheckOk from CheckReceive decides whether the
                            // frame counter advances.
                            isCheckOk = CheckReceive();
                            switch ((LedCmdType)enet.SendList[i][2])
                            {

                                // Version reply layout: 8 name characters from offset 5, then a
                                // 32-bit little-endian version at offsets 13 to 16, which is why
                                // at least 17 bytes are required. Characters at or below space are
                                // dropped, so padding does not affect the name lookup.
                                case LedCmdType.Ver:
                                    int k = 5;
                                    string s = null;
                                    byte[] buf = ethrx;
                                    if (buf == null || buf.Length < 17)
                                    {
                                        isCheckOk = false;
                                        break;
                                    }
                                    for (int j = 0; j < 8; j++)
                                    {
                                        char ch = System.Convert.ToChar(buf[k++]);
                                        if (ch > ' ') s += ch;
                                    }

                                    // Example: bytes 0x96, 0, 0, 0 give ver = 150. Versions keeps
                                    // the low 24 bits, and the message below shows (150 + 200) /
                                    // 100 as V3.50.
                                    int ver = buf[k++];
                                    ver += buf[k++] << 8;
                                    ver += buf[k++] << 16;
                                    ver += buf[k++] << 24;
                                    ledsys.Panel.Versions = ver & 0xFFFFFF;
                                    // Array.IndexOf returns -1 for an unknown name, and the byte
                                    // cast turns that into 255, the value tested on the next line.
                                    LedModel curModel = (LedModel)(byte)System.Array.IndexOf(LedModelInfo.NameList, s);
                                    if (curModel != (LedModel)255)
                                        LinkModel.Text = LedResM.GetString("Model") + ":" + GetModelName(curModel);

                                    // With onlyVer the version query is the whole job, so the
                                    // model is taken from the device and the run reports Ok.
                                    if (onlyVer)
                                    {
                                        ledsys.Panel.Model = curModel;
                                        LinkBautRate.Text = ":";
                                        LinkModel.Text = LedResM.GetString("Model") + ":" + GetModelName(curModel);
                                        MyProcess.Message = LedResM.GetString("OnlineVersion") + ":" + GetModelName(curModel) + " V" + (((float)ver + 200) / 100).ToString("f2");
                                        MyProcess.State = ProcessState.Ok;
                                    }
                                    else
                                    {
                                        // If a ReadData follows, the model is kept in AutoModel
                                        // for the panel read from that reply. Otherwise a model
                                        // that differs from the configured panel stops the timer
                                        // and returns before the socket is rebuilt or the counter
                                        // moves.
                                        if (i + 1 < enet.cmdlist.Length && enet.cmdlist[i + 1] == LedCmdType.ReadData)
                                        {
                                            AutoModel = curModel;
                                        }
                                        else if (curModel != ledsys.Panel.Model)
                                        {
                                            EthernetTimer.Enabled = false;
                                            MessageBox.Show(LedResM.GetString("Communicationfailure") + LedResM.GetString("Onlineversionnumberdiscrepant"), "message", MessageBoxButtons.OK);
                                            return;
                                        }
                                        // Before a SetAddr, the device's current address from
                                        // reply byte 1 is written into frames 1 and 2 at index 1,
                                        // and each frame's check byte at Length-2 is recomputed to
                                        // match.
                                        if (i + 1 < enet.cmdlist.Length && enet.cmdlist[i + 1] == LedCmdType.SetAddr)
                                        {
                                            ledsys.Panel.UserAddr = buf[1];
                                            enet.SendList[1][1] = buf[1];
                                            enet.SendList[2][1] = buf[1];
                                            enet.SendList[1][enet.SendList[1].Length - 2] = LedProtocol.GetDataVerify(enet.SendList[1]);
                                            enet.SendList[2][enet.SendList[2].Length - 2] = LedProtocol.GetDataVerify(enet.SendList[2]);
                                        }
                                        else
                                        {
                                            // When no follow-up command needs the version, it is
                                            // shown to the user and the process is marked Ok.
                                            LinkBautRate.Text = ":";
                                            LinkModel.Text = LedResM.GetString("Model") + ":" + GetModelName(curModel);
                                            MyProcess.Message = LedResM.GetString("OnlineVersion") + ":" + GetModelName(curModel) + " V" + (((float)ver + 200) / 100).ToString("f2");
                                            MyProcess.State = ProcessState.Ok;
                                        }
                                    }
                                    break;
                                case LedCmdType.ReadData:
                                    // A failed check leaves the frame unaccepted; the socket is
                                    // still rebuilt below, and the timeout path eventually resends
                                    // the frame.
                                    if (!isCheckOk)
                                    {
                                        break;
                                    }
                                    // The parsed panel gets the model remembered from the
                                    // preceding Ver reply, then the session ends and the panel
                                    // goes to ChackPanelData. Returning here skips the rebind
                                    // below, since EthernetEnd has already closed the socket.
                                    LedPanel readPanel = LedProtocol.ByteToLedPanel(ethrx);
                                    readPanel.Model = AutoModel;
                                    LinkBautRate.Text = " ";
                                    LinkPort.Text = LedResM.GetString("Port") + ": Ethernet";
                                    LinkModel.Text = LedResM.GetString("Model") + ":" + GetModelName(readPanel.Model);
                                    EthernetEnd();
                                    ChackPanelData(readPanel);
                                    MyProcess.State = ProcessState.Ok;
                                    return;
                                case LedCmdType.ReceiveCRC:
                                    // Only a ReceiveCRC on the last frame ends the run with Sum
                                    // state; on earlier frames it falls through to the normal
                                    // advance.
                                    if (i + 1 >= enet.SendList.Count)
                                    {
                                        EthernetEnd();
                                        MyGenerateState.SendState.State = PortStateType.Sum;
                                        MyProcess.State = ProcessState.Ok;
                                        return;
                                    }
                                    break;
                                case LedCmdType.SetAddr:
                                    // On a SetAddr reply, the configured IP and address become the
                                    // ones used for the rest of the list, and frame 2 is rewritten
                                    // with that address and a new check byte.
                                    ledsys.Panel.UserIP = ledsys.Panel.IP;
                                    ledsys.Panel.UserAddr = ledsys.Panel.Addr;
                                    enet.UserIP = ledsys.Panel.UserIP;
                                    enet.SendList[2][1] = (byte)ledsys.Panel.UserAddr;
                                    enet.SendList[2][enet.SendList[2].Length - 2] = LedProtocol.GetDataVerify(enet.SendList[2]);
                                    break;
                                default:
                                    break;

                            }
                            // Every handled reply closes the socket and rebinds on the same port.
                            // Binding is retried every 50 ms with no upper limit, so the tick
                            // handler blocks here until the port can be bound again.
                            enet.udp_rx.u.Close();
                            RecFlag = false;
                            bool is_close=true;
                            while (is_close)
                            {
                                try
                                {
                                    enet.udp_rx = new UdpState(enet.UDP_Port, new ReceiveCallbackDelegate(ReceiveCallback));
                                    is_close = false;
                                }
                                catch
                                {
                                    System.Threading.Thread.Sleep(50);
                                }
                            }
                            enet.udp_tx = enet.udp_rx.u;
                            // On success the counter advances. Past the last frame the session
                            // ends Ok; otherwise isLoop re-runs the loop with the state set to
                            // Send, so the next frame goes out immediately.
                            if (isCheckOk)
                            {
                                MyGenerateState.SendState.FrameCnt = i + 1;
                                if (MyGenerateState.SendState.FrameCnt >= enet.SendList.Count)
                                {
                                    EthernetEnd();
                                    MyProcess.State = ProcessState.Ok;
                                }
                                else
                                {
                                    isLoop = true;
                                }
                                enet.State = EthernetState.Send;
                                ethwait = 0;
                                ethwait2 = 0;
                            }
                        }
                        break;
                    default:
                        break;
                }
            } while (isLoop);
        }

        /// <summary>
        /// Maps a model to its display name by index into LedModelInfo.NameList. Values outside the
        /// list, such as the 255 used for an unknown model, fall back to the enum's ToString.
        /// </summary>
        private static string GetModelName(LedModel model)
        {
            int index = (int)model;
            if (index >= 0 && index < LedModelInfo.NameList.Length)
                return LedModelInfo.NameList[index];
            return model.ToString();
        }

        /// <summary>
        /// Sends the frame at FrameCnt to UserIP on EthernetClass.UdpDestPort. RecFlag is cleared
        /// before sending so a reply left over from an earlier frame is not taken as the answer to
        /// this one. Exceptions are swallowed and the state stays as it was, so in the Send state
        /// the next tick simply tries again.
        /// </summary>
        public void EthernetSend()
        {
            try
            {
                int i = MyGenerateState.SendState.FrameCnt;
                RecFlag = false;
                enet.udp_tx.Send(enet.SendList[i], enet.SendList[i].Length, new IPEndPoint(enet.UserIP, EthernetClass.UdpDestPort));
                enet.State = EthernetState.Receive;
            }
            catch
            {
            }

        }

        /// <summary>
        /// Starts a UDP session: copies UserIP, moves to the next local port number, stops any
        /// running session, then binds a receiving UdpState and reuses its client for sending.
        /// Returns true once the timer runs; false when binding fails 200 times or anything else
        /// throws.
        /// </summary>
        public bool EthernetStart()
        {
            try
            {
                enet.UserIP = ledsys.Panel.UserIP;
                enet.UDP_Port += 1;
               
                if (EthernetTimer.Enabled) 
                {
                    EthernetEnd();
                }
                int i =0 ;
                while (i < 200)
                {
                    // Each failed bind ends the session again and stores the exception text in
                    // MyProcess.Message, which is what is shown if all 200 attempts fail. The port
                    // number does not change between attempts.
                    try
                    {
                        enet.udp_rx = new UdpState(enet.UDP_Port, new ReceiveCallbackDelegate(ReceiveCallback));
                        enet.udp_tx = enet.udp_rx.u;
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        EthernetEnd();
                        MyProcess.State = ProcessState.Message;
                        MyProcess.Message = ex.Message;
                    
                    }
                    i++;
                }
                if (i >= 200)
                {
                    MyProcess.State = ProcessState.Message;
                    MessageBox.Show(MyProcess.Message);
                    return false;
                }
                // The state is set to Send and RecFlag cleared before the timer starts, so the
                // first tick sends frame FrameCnt.
                enet.State = EthernetState.Send;
                RecFlag = false;
                EthernetTimer.Enabled = true;
                return true;               
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Stops the timer first so no tick runs against a closed socket, then closes the receive
        /// and send clients in separate try blocks. A failure on one, including a null client
        /// before the first start, then neither skips the other nor escapes. udp_tx is normally the
        /// same client as udp_rx.u.
        /// </summary>
        public void EthernetEnd()
        {
            EthernetTimer.Enabled = false;
            try
            {
                enet.udp_rx.u.Close();
            }
            catch
            {
            }
            try
            {
                enet.udp_tx.Close();

            }
            catch
            {
            }
        }

        /// <summary>
        /// Completes the receive started for a UdpState, stores the datagram in the static ethrx
        /// and raises the static RecFlag for the tick handler. EndReceive throws when the client
        /// has been closed, which happens on every rebind; that exception is swallowed and RecFlag
        /// stays false.
        /// </summary>
        public static void ReceiveCallback(IAsyncResult ar)
        {
            try
            {
                UdpClient u = ((UdpState)(ar.AsyncState)).u;
                IPEndPoint e = ((UdpState)(ar.AsyncState)).e;

                ethrx = u.EndReceive(ar, ref e);
                RecFlag = true;
            }
            catch
            {
            }

        }

        private void CheckLink()
        {
            int cnt = 0;
            while (cnt < 200)
            {
                try
                {
                                       
                }
                catch
                {
                }
                cnt++;
            }
        }

        /// <summary>
        /// Checks every panel and shows a message for the first hard error: an item border taking
        /// the full width or height (Edges.Width × 2 ≥ panel width or height, so width 5 on a
        /// 10-pixel panel fails), an item with no subareas, or a content border too wide for its
        /// subarea. Each of these returns false.
        /// </summary>
        public bool DataCheck()
        {
            int i = 0, j, k, l, h;
            Size size;
            String tiString = "";
            for (i = 0; i < ledsys.PanelList.Count; i++)
            {
                for (j = 0; j < ledsys.PanelList[i].ItemList.Count; j++)
                {
                    h = ledsys.PanelList[i].ItemList[j].Edges.Width * 2;
                    size = ledsys.PanelList[i].Size;
                    tiString = LedResM.GetString("Item") + (j + 1).ToString() + ",";
                    if (h >= size.Width || h >= size.Height)
                    {
                        MessageBox.Show(tiString + LedResM.GetString("Thewholescreenframeistoowide"), "Message", MessageBoxButtons.OK);
                        return false;
                    }
                    if (ledsys.PanelList[i].ItemList[j].SubareaList.Count <= 0)
                    {
                        MessageBox.Show(LedResM.GetString("ChecktoemptyItem"), "Message", MessageBoxButtons.OK);
                        return false;
                    }
                    for (k = 0; k < ledsys.PanelList[i].ItemList[j].SubareaList.Count; k++)
                    {
                        for (l = 0; l < ledsys.PanelList[i].ItemList[j].SubareaList[k].ContentList.Count; l++)
                        {
                            h = ledsys.PanelList[i].ItemList[j].SubareaList[k].ContentList[l].Edges.Width * 2;
                            size = ledsys.PanelList[i].ItemList[j].SubareaList[k].Size;
                            if (h >= size.Width || h >= size.Height)
                            {
                                String tiString2 = LedResM.GetString("Item") + (j + 1).ToString() + ": " + LedResM.GetString("Subarea") + (k + 1).ToString() + ",";
                                MessageBox.Show(tiString2 + LedResM.GetString("Checktopartitionborderistoowide"), "Message", MessageBoxButtons.OK);
                                return false;
                            }
                        }
                    }
                }
            }
            // Overlapping subareas are only a warning: messages for all items are collected into
            // one Yes/No prompt, and Yes lets the caller continue. Each subarea is compared only
            // with the one after it in SubareaList.
            bool isInError = false;
            String errMessage = "";
            for (i = 0; i < ledsys.PanelList.Count; i++)
            {
                for (j = 0; j < ledsys.PanelList[i].ItemList.Count; j++)
                {
                    h = ledsys.PanelList[i].ItemList[j].Edges.Width * 2;
                    size = ledsys.PanelList[i].Size;
                    tiString = LedResM.GetString("Item") + (j + 1).ToString() + ":";

                    for (k = 0; k < ledsys.PanelList[i].ItemList[j].SubareaList.Count - 1; k++)
                    {
                        for (l = k; l < ledsys.PanelList[i].ItemList[j].SubareaList.Count - 1; l++)
                        {
                            if (ledsys.PanelList[i].ItemList[j].SubareaList[l].SubArea.IntersectsWith(ledsys.PanelList[i].ItemList[j].SubareaList[(l + 1)].SubArea))
                            {
                                isInError = true;
                                errMessage += tiString + LedResM.GetString("Subarea") + (l + 1).ToString() + " " + LedResM.GetString("Subarea") + (l + 2).ToString() + LedResM.GetString("overlap");
                            }
                        }
                    }

                }
            }
            if (isInError)
            {
                errMessage += "\n\r" + LedResM.GetString("Mayshowthatisnotnormalwhethetoontinue");
                if (MessageBox.Show(errMessage, "Message", MessageBoxButtons.YesNo) == DialogResult.Yes) return true;
                return false;
            }
            return true;
        }


        /// <summary>
        /// Same neighbouring-pair overlap test as the second pass of DataCheck, across all panels
        /// and items, but silent: returns true if any such pair intersects.
        /// </summary>
        public bool IsSubareaOverLapping()
        {
            bool isInError = false;
            String errMessage = "";
            for (int i = 0; i < ledsys.PanelList.Count; i++)
            {
                for (int j = 0; j < ledsys.PanelList[i].ItemList.Count; j++)
                {
                    int h = ledsys.PanelList[i].ItemList[j].Edges.Width * 2;
                    Size size = ledsys.PanelList[i].Size;
                    String tiString = LedResM.GetString("Item") + (j + 1).ToString() + ":";

                    for (int k = 0; k < ledsys.PanelList[i].ItemList[j].SubareaList.Count - 1; k++)
                    {
                        for (int l = k; l < ledsys.PanelList[i].ItemList[j].SubareaList.Count - 1; l++)
                        {
                            if (ledsys.PanelList[i].ItemList[j].SubareaList[l].SubArea.IntersectsWith(ledsys.PanelList[i].ItemList[j].SubareaList[(l + 1)].SubArea))
                            {
                                isInError = true;
                            }
                        }
                    }

                }
            }
            return isInError;
        }

        /// <summary>
        /// Tests the current subarea of the current item against the other subareas in that item.
        /// Entries whose rectangle equals the current one are skipped, which excludes the current
        /// subarea itself, so identical rectangles never count as overlap.
        /// </summary>
        public bool IsSubareaOverLappingThisItem()
        {
            for (int i = 0; i < ledsys.Panel.Item.SubareaList.Count; i++)
            {
                if (ledsys.Panel.Item.Subarea.SubArea.Equals(ledsys.Panel.Item.SubareaList[i].SubArea))
                {
                    continue;
                }
                if (ledsys.Panel.Item.Subarea.SubArea.IntersectsWith(ledsys.Panel.Item.SubareaList[i].SubArea))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first subarea in the current item whose rectangle intersects the current
        /// subarea and that is not equal to it by Equals, or null. Unlike the method above, a
        /// different subarea with an identical rectangle is returned.
        /// </summary>
        public LedSubarea IsSubareaOverLappingSubareaThisItem()
        {
            for (int i = 0; i < ledsys.Panel.Item.SubareaList.Count; i++)
            {
                if (ledsys.Panel.Item.Subarea.SubArea.IntersectsWith(ledsys.Panel.Item.SubareaList[i].SubArea))
                {
                    if (!ledsys.Panel.Item.Subarea.Equals(ledsys.Panel.Item.SubareaList[i]))
                    {
                        return ledsys.Panel.Item.SubareaList[i];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Finds the first neighbouring pair of intersecting subareas across all panels. It returns
        /// the second of the pair when the first is the selected subarea, otherwise the first; null
        /// when no pair overlaps.
        /// </summary>
        public LedSubarea IsSubareaOverLappingSubarea()
        {
            bool isInError = false;
            String errMessage = "";
            for (int i = 0; i < ledsys.PanelList.Count; i++)
            {
                for (int j = 0; j < ledsys.PanelList[i].ItemList.Count; j++)
                {
                    int h = ledsys.PanelList[i].ItemList[j].Edges.Width * 2;
                    Size size = ledsys.PanelList[i].Size;
                    String tiString = LedResM.GetString("Item") + (j + 1).ToString() + ":";

                    for (int k = 0; k < ledsys.PanelList[i].ItemList[j].SubareaList.Count - 1; k++)
                    {
                        for (int l = k; l < ledsys.PanelList[i].ItemList[j].SubareaList.Count - 1; l++)
                        {
                            if (ledsys.PanelList[i].ItemList[j].SubareaList[l].SubArea.IntersectsWith(ledsys.PanelList[i].ItemList[j].SubareaList[(l + 1)].SubArea))
                            {
                                if (ledsys.PanelList[i].ItemList[j].SubareaList[l].Equals(ledsys.Panel.Item.Subarea))
                                {
                                    return ledsys.PanelList[i].ItemList[j].SubareaList[l + 1];
                                }
                                return ledsys.PanelList[i].ItemList[j].SubareaList[l];
                            }
                        }
                    }

                }
            }
            return null;
        }

        /// <summary>
        /// Reads the stored parameters from a device through LedDataAndSend: first ReadVer for the
        /// model (255 on failure), then a single ReadData command. Returns the parsed panel
        /// carrying that model, or null, and appends diagnostics to MyProcess.Message in every
        /// outcome.
        /// </summary>
        public LedPanel ReadPar(LedPanel CheckPanel)
        {
            LedModel readModel = ReadVer(CheckPanel);

            LedDataAndSend DataSend = new LedDataAndSend(CheckPanel.Dir);
            LedCmdType[] itemList;
            itemList = new LedCmdType[]{LedCmdType.ReadData
                                                        };
            DataSend = new LedDataAndSend(CheckPanel.Dir);
            DataSend.SendCom(CheckPanel, itemList, new LedEdgesList(), LedVerifyType.Increase);


            // Polls every 10 ms for at most 199 rounds, about two seconds, leaving early once the
            // send state reports End.
            int cnt = 1;
            while (cnt < 200)
            {
                Thread.Sleep(10);
                cnt++;
                if (DataSend.DataState.SendState.End) break;
            }
            // PortStateType is tested as flags: the Receive bit must be set, whatever other bits
            // are present, before any reply is examined.
            if ((byte)(DataSend.DataState.SendState.State & PortStateType.Receive )== (byte)PortStateType.Receive)
            {
                try
                {
                    // The first received buffer must pass ReceiveDataCheck for ReadData before it
                    // is parsed; even on success, the count and length of received buffers are
                    // appended to MyProcess.Message.
                    if (DataSend.ReceiveList.Count > 0 && LedProtocol.ReceiveDataCheck(DataSend.ReceiveList[0], LedCmdType.ReadData))
                    {
                        MyProcess.Message += "Error:" + DataSend.ReceiveList.Count.ToString() + "-L:" + DataSend.ReceiveList[0].Length.ToString();
                        LedPanel readPanel = LedProtocol.ByteToLedPanel(DataSend.ReceiveList[0]);
                        readPanel.Model = readModel;
                        LinkBautRate.Text = LedResM.GetString("BaudRate") + ":" + CheckPanel.UserBaudrate.ToString();
                        LinkPort.Text = LedResM.GetString("Port") + ":" + CheckPanel.PortMessage;
                        LinkModel.Text = LedResM.GetString("Model") + ":" + GetModelName(readPanel.Model);

                        return readPanel;
                    }
                    else
                    {
                        // On a failed check the raw reply is appended as comma-separated hex
                        // bytes, followed by the send state's message.
                        MyProcess.Message += "Error:";
                        if (DataSend.ReceiveList.Count > 0)
                        {
                            for (int i = 0; i < DataSend.ReceiveList[0].Length; i++)
                            {
                                MyProcess.Message += DataSend.ReceiveList[0][i].ToString("X2") + ",";
                            }
                        }
                        MyProcess.Message += DataSend.DataState.SendState.Message;
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    MyProcess.Message += ex.Message + DataSend.DataState.SendState.Message;
                    return null;
                }
            }
            else
            {
                MyProcess.Message += DataSend.DataState.SendState.Message;
                return null;
            }
        }

        /// <summary>
        /// Sends one Ver command and decodes the reply as the Ver case of the timer handler does,
        /// storing the version masked to 24 bits in ledsys.Panel.Versions. Returns the model
        /// matched by name, or 255 on no reply, a failed check, an unknown name or an exception; a
        /// reply shorter than 17 bytes throws inside the try and also yields 255.
        /// </summary>
        public LedModel ReadVer(LedPanel CheckPanel)
        {
            LedDataAndSend DataSend = new LedDataAndSend(CheckPanel.Dir);
            LedModel readModel = (LedModel)255;
            DataSend = new LedDataAndSend(CheckPanel.Dir);

            LedCmdType[] itemList;
            itemList = new LedCmdType[]{
                                                             LedCmdType.Ver,
                                                        };
            int i = 0;
            DataSend = new LedDataAndSend(CheckPanel.Dir);
            DataSend.SendCom(CheckPanel,itemList,new LedEdgesList(),LedVerifyType.Increase);
            // Same two-second poll as in ReadPar.
            int cnt = 1;
            while (cnt < 200)
            {
                Thread.Sleep(10);
                cnt++;
                if (DataSend.DataState.SendState.End) break;
            }
            if ((byte)(DataSend.DataState.SendState.State & PortStateType.Receive )== (byte)PortStateType.Receive)
            {
                try
                {
                    if (DataSend.ReceiveList.Count > 0 && LedProtocol.ReceiveDataCheck(DataSend.ReceiveList[0], LedCmdType.Ver))
                    {
                        MyProcess.Message += "Error:" + DataSend.ReceiveList.Count.ToString() + "-L:" + DataSend.ReceiveList[0].Length.ToString();

                        int k = 5;
                        string s = null;
                        byte[] buf = DataSend.ReceiveList[0];
                        for (i = 0; i < 8; i++)
                        {
                            char ch = System.Convert.ToChar(buf[k++]);
                            if (ch > ' ') s += ch;
                        }
                        int ver = buf[k++];
                        ver += buf[k++] << 8;
                        ver += buf[k++] << 16;
                        ver += buf[k++] << 24;
                        ledsys.Panel.Versions = ver & 0xFFFFFF;
                        LedModel curModel = (LedModel)(byte)System.Array.IndexOf(LedModelInfo.NameList, s);
                        // 255 marks an unknown name, so the label is updated only for a known
                        // model; the value is returned either way.
                        if (curModel != (LedModel)255)
                            LinkModel.Text = LedResM.GetString("Model") + ":" + LedModelInfo.NameList[(int)curModel];
                        readModel = curModel;
                        return readModel;
                        
                    }
                    else
                    {
                        MyProcess.Message += "Error:";
                        if (DataSend.ReceiveList.Count > 0)
                        {
                            for (i = 0; i < DataSend.ReceiveList[0].Length; i++)
                            {
                                MyProcess.Message += DataSend.ReceiveList[0][i].ToString("X2") + ",";
                            }
                        }
                        MyProcess.Message += DataSend.DataState.SendState.Message;
                        return readModel;
                    }
                }
                catch (Exception ex)
                {
                    MyProcess.Message += ex.Message + DataSend.DataState.SendState.Message;
                    return readModel;
                }
            }
            else
            {
                MyProcess.Message += DataSend.DataState.SendState.Message;
                return readModel;
            }
        }

        /// <summary>
        /// Same Ver exchange as ReadVer, but it returns the checked raw reply for the caller to
        /// decode, or null on any failure.
        /// </summary>
        public byte[] ReadVer2(LedPanel CheckPanel)
        {
            LedDataAndSend DataSend = new LedDataAndSend(CheckPanel.Dir);

            LedCmdType[] itemList;
            itemList = new LedCmdType[]{
                                                             LedCmdType.Ver,
                                                        };
            int i = 0;
            DataSend = new LedDataAndSend(CheckPanel.Dir);
            DataSend.SendCom(CheckPanel, itemList, new LedEdgesList(), LedVerifyType.Increase);
            int cnt = 1;
            while (cnt < 200)
            {
                Thread.Sleep(10);
                cnt++;
                if (DataSend.DataState.SendState.End) break;
            }
            if ((byte)(DataSend.DataState.SendState.State & PortStateType.Receive )== (byte)PortStateType.Receive)
            {
                try
                {
                    if (DataSend.ReceiveList.Count > 0 && LedProtocol.ReceiveDataCheck(DataSend.ReceiveList[0], LedCmdType.Ver))
                    {
                        MyProcess.Message += "Error:" + DataSend.ReceiveList.Count.ToString() + "-L:" + DataSend.ReceiveList[0].Length.ToString();
                        return DataSend.ReceiveList[0];
                    }
                    else
                    {
                        MyProcess.Message += "Error:";
                        if (DataSend.ReceiveList.Count > 0)
                        {
                            for (i = 0; i < DataSend.ReceiveList[0].Length; i++)
                            {
                                MyProcess.Message += DataSend.ReceiveList[0][i].ToString("X2") + ",";
                            }
                        }
                        MyProcess.Message += DataSend.DataState.SendState.Message;
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    MyProcess.Message += ex.Message + DataSend.DataState.SendState.Message;
                    return null;
                }
            }
            else
            {
                MyProcess.Message += DataSend.DataState.SendState.Message;
                return null;
            }
        }

        /// <summary>
        /// Searches serial ports and baud rates for a device that answers a Ver command with a
        /// 19-byte reply whose first byte is 0x75. On success the port and baud rate found stay set
        /// on CheckPanel and are shown in the link labels. On failure the baud rate is reset to
        /// PortBaudRate and the port name is restored.
        /// </summary>
        public bool CheckPort(LedPanel CheckPanel)
        {
            LedDataAndSend DataSend = new LedDataAndSend(CheckPanel.Dir);
            DataSend.ReceiveList = new List<byte[]>();

            LedCmdType[] itemList;
            itemList = new LedCmdType[]{
                                                             LedCmdType.Ver,
                                                        };
            int BuadNo = 0;
            bool IsOK = false;
            string[] PortList = SerialPort.GetPortNames();
            if (PortList.Length > 0)
            {
                int tx = 0;
                // When the panel's port is not listed, the search starts on the first listed port,
                // and tx = 1 makes PortList[1] the next one. Example with ports {A, B}: an
                // unlisted port tries A then B; a configured B tries B, then A, then B again.
                if (Array.IndexOf(PortList, CheckPanel.PortName) < 0)
                {
                    CheckPanel.PortName = PortList[0];
                    tx = 1;
                }
                // oldName is captured after the substitution above, so a failed search leaves an
                // unlisted port replaced by the first listed one.
                string oldName = CheckPanel.PortName;
                for (int o = tx; o <= PortList.Length; o++)
                {
                    BuadNo = 0;
                    // The inclusive bound gives BaudRateList.Length + 1 attempts per port. The
                    // first uses the panel's current UserBaudrate, and each failed attempt moves
                    // to the next list entry. With three rates, the attempts use the current rate,
                    // then rates 0, 1 and 2, and BuadNo ends at 4 when none answers.
                    for (; BuadNo <= LedPanel.BaudRateList.Length; BuadNo++)
                    {
                        DataSend = new LedDataAndSend(CheckPanel.Dir);
                        DataSend.SendCom(CheckPanel, itemList, new LedEdgesList(), LedVerifyType.Increase);
                        int cnt = 1;
                        while (cnt < 200)
                        {
                            Thread.Sleep(10);
                            cnt++;
                            if (DataSend.DataState.SendState.End) break;
                            // While a reply is arriving the poll counter is reset to 1, so the
                            // two-second wait restarts instead of cutting off a reply in progress.
                            if ((byte)(DataSend.DataState.SendState.State & PortStateType.ReceiveBeStart )==(byte)PortStateType.ReceiveBeStart) cnt = 1;
                        }
                        if ((byte)(DataSend.DataState.SendState.State & PortStateType.Receive )== (byte)PortStateType.Receive)
                        {
                            if (DataSend.ReceiveList[0].Length == 19 && DataSend.ReceiveList[0][0] == 0x75)
                            {
                                IsOK = true;
                                break;
                            }
                        }
                        if (BuadNo < LedPanel.BaudRateList.Length) CheckPanel.UserBaudrate = LedPanel.BaudRateList[BuadNo];
                    }
                    // After the last port index the search stops. Otherwise BuadNo past the list
                    // length means every rate failed, so the next port is selected, while a
                    // smaller BuadNo means the inner loop broke on success.
                    if (o >= PortList.Length)
                    {
                        break;
                    }
                    if (BuadNo > LedPanel.BaudRateList.Length) CheckPanel.PortName = PortList[o];
                    else
                    {
                        break;
                    }
                }
                if (IsOK)
                {
                    LinkBautRate.Text = LedResM.GetString("BaudRate") + ":" + CheckPanel.UserBaudrate.ToString();
                    LinkPort.Text = LedResM.GetString("Port") + ":" + CheckPanel.PortName;
                }
                else
                {
                    // The failure text comes from the last attempt's send state only.
                    MyProcess.Message = DataSend.DataState.SendState.Message;
                    CheckPanel.UserBaudrate = CheckPanel.PortBaudRate;
                    CheckPanel.PortName = oldName;
                }
                return IsOK;
            }
            else
            {
                MyProcess.Message = LedResM.GetString("Verifythedeviceisinformation");
                MessageBox.Show(LedResM.GetString("Findnoavailablecommunicationserialinterface"), "Message", MessageBoxButtons.OK);
                return false;
            }
        }
    }
}
