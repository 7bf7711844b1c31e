/*
 * Sends panel data and single commands to an LED device over serial or Ethernet links, and also
 * holds several main-form event handlers. SendAllData and SendSingleCmd each create a fresh shared
 * MyProcess, start the work (a worker thread for serial, EthernetStart for Ethernet), show a
 * ProcessBarForm and read MyProcess.State after its Display call returns. The workers report their
 * outcome only by setting State, Message and MaxValue on that shared object. Worker code updates
 * the status labels through BeginInvoke. The toolbar handlers choose the active panel and route it
 * through SendActivityPanel, which picks the Ethernet path or falls back to SendAllData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Drawing;//Point
using System.Threading;
using System.IO;//StreamReader
using System.Xml.Serialization;

namespace LedControlSystem
{
    using System.IO.Ports;
    using LedControl;
    using LedPublic;
    using LedCommunicationService;
    using LedControlDisplay;
    using LedGraphics;

    public partial class mainForm : Form
    {
        #region mainForm

        #region method

        #region 

        //一级控制发送数据
        [STAThread]
        private void SendDataStart()
        {
            //指定UI
            switch (Configur.Language)
            {
                // UI culture is a per-thread setting, so this worker, started on its own thread by
                // SendAllData, sets it from Configur.Language before loading any text; an unlisted
                // language leaves the thread's culture unchanged.
                case LanguageType.中文简体:
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("");
                    break;
                case LanguageType.中文繁体:
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("");
                    break;
                case LanguageType.英文:
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
                    break;
                case LanguageType.Hebrew:
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("he");
                    break;
                default:
                    break;
            }


            //串口数据通讯
            if (CheckPort(ledsys.Panel) == false)
            {
                // Error state with MaxValue 1 is what the progress form and SendAllData see
                // afterwards; the failure text is prefixed to whatever Message CheckPort left.
                MyProcess.State = ProcessState.Error;
                MyProcess.MaxValue = 1;
                MyProcess.Message = LedResM.GetString("Communicationfailure") + MyProcess.Message;//"通讯失败";

                return;
            }
            //检测设备版本
            LedModel vTemp = ReadVer(ledsys.Panel);
            // ReadVer returning Unkown means no usable model answer came back, so the send stops
            // here with the same error reporting as a failed port check.
            if (vTemp == LedModel.Unkown)
            {
                MyProcess.Message = LedResM.GetString("Communicationfailure") + MyProcess.Message;// "通讯失败";
                MyProcess.State = ProcessState.Error;
                MyProcess.MaxValue = 1;
                return;
            }
            // This runs on a worker thread, so the link labels are changed through BeginInvoke;
            // the call is queued and the method carries on without waiting. The model name is
            // looked up by casting vTemp to an index into LedModelInfo.NameList.
            this.BeginInvoke((MethodInvoker)delegate
            {
                LinkBautRate.Text = LedResM.GetString("BaudRate") + ":" + ledsys.Panel.UserBaudrate.ToString();
                LinkModel.Text = LedResM.GetString("Model") + ":" + LedModelInfo.NameList[(int)vTemp];
                LinkPort.Text = LedResM.GetString("Port") + ":" + ledsys.Panel.PortName;
            });
            // The detected model must equal the model configured for the panel; a mismatch aborts
            // before any data is generated or sent.
            if(vTemp != ledsys.Panel.Model)
            {
               MyProcess.Message = LedResM.GetString("Communicationfailure") + LedResM.GetString("Onlineversionnumberdiscrepant");// "通讯失败！在线版本号与本地选择不一致”
                MyProcess.State = ProcessState.Error;
                MyProcess.MaxValue = 1;
                return;
            }
            //读取设备信息
  
            LedDataAndSend MyLedDataAndSend = new LedDataAndSend(ledsys.Panel.Dir);
            // These four commands form the list that LedDataAndSend sends together with the
            // panel's edges list and item verification.
            LedCmdType[] cmdlist_temp = new LedCmdType[4] { LedCmdType.isUDiskUpdate, LedCmdType.Clear, LedCmdType.readInfo, LedCmdType.ReadTime };
              MyLedDataAndSend.MyPanel = ledsys.Panel;
              MyLedDataAndSend.MyCmdList = cmdlist_temp;
              MyLedDataAndSend.MyVerify = LedVerifyType.Item;
              MyLedDataAndSend.MyEdgesList = EdgesList;
              // The transfer runs on a further thread and this method does not wait for it. Finish
              // here only means port, version and model checks passed. MyGenerateState is taken
              // from DataState at once so SendAllData can clone and display it.
              Thread t_USB = new Thread(new ThreadStart(MyLedDataAndSend.SendComThread));
              t_USB.Start();
              MyGenerateState = MyLedDataAndSend.DataState;
              MyProcess.State = ProcessState.Finish;
              MyProcess.MaxValue = 1;
            
        }



      

        //send data
        public void SendAllData()
        {

            // When DataCheck fails, nothing is sent and no progress form is shown.
            if (DataCheck() == false)
            {
                return;
            }
            //请系统正在通讯
            send_from = new sendDisplayForm(this);

            MyProcess = new LedControlDisplay.Process();
            MyProcess.Name = LedResM.GetString("Verifythedeviceisinformation") + ","+LedResM.GetString("PleaseWait");
            MyProcess.Text = LedResM.GetString("Verifythedeviceisinformation") + "," + LedResM.GetString("PleaseWait");

            // SendDataStart fills MyProcess from its thread while the progress form created next
            // displays it.
            Thread t = new Thread(new ThreadStart(this.SendDataStart));
            t.Start();
            ProcessBarForm f = new ProcessBarForm(this, MyProcess);
            f.Display();

            // On Finish the state is cloned into MyGenerateStateBuf and handed to the send display
            // form; any exception from either step is swallowed.
            if (MyProcess.State == ProcessState.Finish)
            {
                try
                {
                    MyGenerateStateBuf = MyGenerateState.Clone();
                    send_from.displaySendMessage(MyGenerateState);
                }
                catch { }

                
            }
            else
            {
                // On failure the message shown combines the panel name with the Message the worker
                // stored.
                MessageBox.Show(LedResM.GetString("Panel") + ledsys.Panel.Name + ":" + MyProcess.Message, "Message", MessageBoxButtons.OK);

            }
        }


        //发送单命令
        private void SendSingleCmdStart(object obj)
        {
            // obj is the command boxed by Thread.Start in SendSingleCmd.
            LedCmdType cmd = (LedCmdType)obj;
            //面板通讯
            LedDataAndSend MyLedDataAndSend = new LedDataAndSend(ledsys.Panel.Dir);
            MyLedDataAndSend.ReceiveList = new List<byte[]>();
            LedCmdType[] cmdlist_temp = new LedCmdType[1] { cmd };

            bool IsFinish_2 = false;

            //找出所有串口，判断是否包含设置文件中的指定串口
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();

            if (ports.Length <= 0)
            {
                MyProcess.Message = LedResM.GetString("Verifythedeviceisinformation");//"核实设备信息！";
                MyProcess.State = ProcessState.Error; MyProcess.MaxValue = 1;
            }
            if (System.Array.IndexOf<string>(ports, ledsys.Panel.PortName) < 0)
            {
                MyProcess.Message = LedResM.GetString("Verifythedeviceisinformation");//"核实设备信息！";
                MyProcess.State = ProcessState.Error; MyProcess.MaxValue = 1;
            }

            string str_temp = ledsys.Panel.PortName;

            MyLedDataAndSend = new LedDataAndSend(ledsys.Panel.Dir);
            MyLedDataAndSend.SendCom(ledsys.Panel, cmdlist_temp, new LedEdgesList(), LedVerifyType.Item);

            // Polls every 10 ms until the sender reports End, for at most 99 waits (about one
            // second). Whenever the SendAddress bit is set the counter returns to 1, restarting
            // the timeout; e.g. seeing SendAddress at d = 50 allows roughly another 99 waits.
            int d = 1;
            while (d < 100)
            {
                System.Threading.Thread.Sleep(10); d++;
                if (MyLedDataAndSend.DataState.SendState.End == true) break;
                if ((MyLedDataAndSend.DataState.SendState.State & LedComResult.SendAddress) == LedComResult.SendAddress) d = 1;

            }
            // Success depends only on the SendFinish bit, whether the loop ended by End or by
            // running out of waits.
            if ((MyLedDataAndSend.DataState.SendState.State & LedComResult.SendFinish) == LedComResult.SendFinish)
            {
                IsFinish_2 = true;
            }

            if (IsFinish_2)
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    LinkBautRate.Text = LedResM.GetString("BaudRate") + ":" + ledsys.Panel.UserBaudrate.ToString();
                    LinkPort.Text = LedResM.GetString("Port") + ":" + ledsys.Panel.PortName;
                });

                MyProcess.State = ProcessState.Finish; MyProcess.MaxValue = 1;
            }
            else
            {
                // On failure the sender's own message becomes the process message.
                MyProcess.Message = MyLedDataAndSend.DataState.SendState.Message;//发送失败！
                MyProcess.State = ProcessState.Error; MyProcess.MaxValue = 1;
            }

        }
        public void SendSingleCmd(LedCmdType cmd, string message)
        {

            MyProcess = new LedControlDisplay.Process();
            
            MyProcess.Name = LedResM.GetString("Incourseof")+message+","+LedResM.GetString("PleaseWait");
            MyProcess.Text = LedResM.GetString("Incourseof") + message + "," + LedResM.GetString("PleaseWait");

            // For Ethernet the packets are built here with LedProtocol and the wait and data lists
            // are handed to enet before EthernetStart; serial links instead run SendSingleCmdStart
            // on a new thread with cmd as its argument.
            if (ledsys.Panel.PortType == LedPortType.Ethernet)
            {
                //面板通讯
                enet.cmdlist = new LedCmdType[1] { cmd };

                MyGenerateState = new LedGenerateState();
                LedProtocol protocol = new LedProtocol(ledsys.Panel, enet.cmdlist, this.EdgesList,MyGenerateState);
                protocol.GetDataList();
                enet.WaitList = protocol.WaitList;
                enet.SendList = protocol.DataList;
                enet.UserIP = ledsys.Panel.UserIP;
                this.EthernetStart();

            }
            else
            {
                ParameterizedThreadStart pts = new ParameterizedThreadStart(SendSingleCmdStart);
                Thread t = new Thread(pts);
                t.Start(cmd);

            }
            ProcessBarForm f = new ProcessBarForm(this, MyProcess);
            f.Display();
            // message is expected to hold a "----" marker; its four characters are removed and the
            // Finish or Fail text is inserted at the same position, e.g. "Clear----" becomes
            // "Clear" followed by the Finish text.
            if (message != "" && message != null)
            {
                int i = message.IndexOf("----");
                message = message.Remove(i, 4);
                if (MyProcess.State == ProcessState.Finish)
                {
                    try
                    {
                        
                        message = message.Insert(i, LedResM.GetString("Finish"));
                        MessageBox.Show(message, "Message", MessageBoxButtons.OK);
                    }
                    catch { }
                }
                else
                {
                    message = message.Insert(i, LedResM.GetString("Fail"));
                    MessageBox.Show(message, "Message", MessageBoxButtons.OK);   
                } 

                    
            }


        }

        #endregion 
        #endregion

        #region event

        void SendToolStripButton_Click(object sender, EventArgs e)
        {
            // WirelessAndModem panels are switched to Serial with IsPortUSB set for the duration
            // of SendActivityPanel, so they go through the serial send path.
            if (ledsys.Panel.PortType == LedPortType.WirelessAndModem)
            {
                ledsys.Panel.PortType = LedPortType.Serial;
                ledsys.Panel.IsPortUSB = true; 
            }
            SendActivityPanel();
            // The restore keys on IsPortUSB rather than the original type, so any panel leaving
            // with IsPortUSB true ends up WirelessAndModem with the flag cleared.
            if (ledsys.Panel.IsPortUSB == true)
            {
                ledsys.Panel.PortType = LedPortType.WirelessAndModem;
                ledsys.Panel.IsPortUSB = false; 
            
            
            }
        }
        //一键发送全部面板
        void SendAllToolStripButton_Click(object sender, EventArgs e)
        {

            // The active panel's Index is saved and later used to reselect it from PanelList, so
            // Index must match the panel's position in that list.
            int index = ledsys.Panel.Index;
            for (int i = 0; i < ledsys.PanelList.Count; i++)
            {
                // Each panel becomes ledsys.Panel in turn, because SendActivityPanel always works
                // on the current panel.
                this.ledsys.Panel = ledsys.PanelList[i];
                SendActivityPanel();

            }
            this.ledsys.Panel = ledsys.PanelList[index];
            // The originally active panel is redrawn after all panels have been sent.
            DisplayLedPanel(ledsys.Panel, LedDisplayType.WriteDefaultControl);
            

        }
        //发送当前面板
        #region 发送当前面板
        private void SendActivityPanel() 
        {

            if (ledsys.Panel.PortType == LedPortType.Ethernet)
            {
                if (DataCheck() == false)
                {
                    return;
                }
                // The port type is saved so the catch below can restore it if anything in the
                // Ethernet send throws; any such exception is otherwise swallowed.
                LedPortType bufType = ledsys.Panel.PortType;

                try
                {
                    // The Ethernet command list has five entries, with isUDiskUpdate appearing
                    // twice; LedProtocol turns it into the data and wait lists handed to enet.
                    this.enet.cmdlist = new LedCmdType[5] { LedCmdType.isUDiskUpdate, LedCmdType.isUDiskUpdate, LedCmdType.setAcceptCom, LedCmdType.Clear, LedCmdType.DataTest};
                    MyGenerateState = new LedGenerateState();
                    if (ledsys.Panel.PortType != LedPortType.Ethernet) ledsys.Panel.PortType = LedPortType.Serial;
                    LedProtocol protocol = new LedProtocol(ledsys.Panel, enet.cmdlist, this.EdgesList, MyGenerateState);
                    protocol.GetDataList();
                    enet.WaitList = protocol.WaitList;
                    enet.SendList = protocol.DataList;
                    //请系统正在通讯
                    send_from = new sendDisplayForm(this);

                    MyProcess = new LedControlDisplay.Process();
                    MyProcess.Name = LedResM.GetString("Verifythedeviceisinformation") + "," + LedResM.GetString("PleaseWait");
                    MyProcess.Text = LedResM.GetString("Verifythedeviceisinformation") + "," + LedResM.GetString("PleaseWait");
                    ProcessBarForm f = new ProcessBarForm(this, MyProcess);

                    MyProcess.All = true;
                    //面板通讯
                    enet.UserIP = ledsys.Panel.UserIP;
                    // EthernetStart runs before Display, so the progress form shows while the
                    // transfer is under way and State is read once Display returns.
                    this.EthernetStart();
                    
                    f.Display();

                    if (MyProcess.State == ProcessState.Finish)
                    {
                        try
                        {
                            send_from.displaySendMessage(MyGenerateState);
                        }
                        catch { }
                        
                    }
                    else
                    {
                        MessageBox.Show(LedResM.GetString("Panel") + ledsys.Panel.Name + ":" + MyProcess.Message, "Message", MessageBoxButtons.OK);

                    }
                }
                catch
                {

                    ledsys.Panel.PortType = bufType;
                }
  
            }
            else
            {
                // All non-Ethernet port types are sent through SendAllData.
                SendAllData();
            }
        }
        #endregion


        //温度控件颜色选择
        private void TempTextColorBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only changes made while the box has focus act, so index changes set from code do not
            // overwrite the colour.
            if (((ComboBox)sender).Focused == false) return;
            // Indexes 0, 1 and 2 select red, green and yellow; any other index keeps the colour
            // but still redraws the subarea.
            switch (((ComboBox)sender).SelectedIndex)
            {
                case 0:
                    ledsys.Panel.Item.Subarea.Content.Temp.TextColor = Color.Red;
                    break;
                case 1:
                    ledsys.Panel.Item.Subarea.Content.Temp.TextColor = Color.Green;
                    break;
                case 2:
                    ledsys.Panel.Item.Subarea.Content.Temp.TextColor = Color.Yellow;
                    break;
                default: break;
            }
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.WriteDefaultControl);
        }

        private void 字符卡发送ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CharForm c_f = new CharForm(this);
            c_f.ShowDialog();
        }

        private void 编程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProgramForm p_f = new ProgramForm(this);
            p_f.ShowDialog();
        }
		
		private void AnimationButton_Click(object sender, EventArgs e)
        {
          
            // A RichTextBox is used only to produce RTF: the whole text gets a 32-point font and
            // red colour, and the selection is cleared before Rtf is read.
            RichTextBox r = new RichTextBox();

            r.Text = "LED图文管理系统";
            r.SelectAll();
            r.SelectionFont = new Font("宋体",32);
            r.SelectionColor = System.Drawing.Color.Red;
            r.Select(0, 0);

            string Rtf = r.Rtf;

            ImageGif TempGif = LedGraphics.GifEdit.Call(Rtf, new Size(0, 0), GifType.Reverse, true);

            Point ButtonPoint = this.AnimationButton.PointToScreen(new Point(0, 0));
            // The animation form is placed 648 pixels above the button's top-left corner in screen
            // coordinates.
            AnimationForm fAnimation = new AnimationForm(new Point(ButtonPoint.X,ButtonPoint.Y-648));
            fAnimation.ShowDialog();

        }


        private void ItemEndDate_MouseCaptureChanged(object sender, EventArgs e)
        {

        }

        private void ItemStartDate_MouseCaptureChanged(object sender, EventArgs e)
        {

        }

        private void DisPanelMain_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the main display panel clears the subarea focus flag.
            IsFocusOnSubarea = false;
        }





        //鼠标快捷按键
        private void mainForm_KeyUp(object sender, KeyEventArgs e)
        {
            // Releasing any key restores the default cursor and clears the space-pressed and
            // panel-scrolling flags.
            this.Cursor = Cursors.Default;
            IsSpacePressing = false;
            IsScroolingMainPanel = false;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose, not when called
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }

}
