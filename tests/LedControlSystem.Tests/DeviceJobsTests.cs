/*
 * Drives device jobs through the main window's own buttons, menu items and keyboard handler, while
 * a separate board process logs each frame it handles to frames.log in a per-test temporary
 * folder. Each test then checks that log, the window types seen and the message-box texts
 * collected. Run wraps TestUi.Run with a 100 ms WinForms timer that notes every visible form's
 * type in seen and answers each MessageBoxForm through reflection, keeping its text in boxes. Most
 * tests first call SetPort to choose the network or the serial port in the screen dialog. They
 * then call StartDevice with the panel's own address, size and model, and Dispose kills the
 * process and removes the folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LedCommunicationService;
using LedControl;
using LedPublic;
using SerialportFunction;
using Xunit;
using static LedControlSystem.Tests.TestUi;

namespace LedControlSystem.Tests
{
    /// <summary>
    /// Device jobs started from the main window's own buttons, menus and keys against the board
    /// stand-in (stubs/LedDevice). Message boxes are answered (OK/Yes) and their texts kept in
    /// boxes. The serial jobs need LD_PRELOAD=stubs/ptyshim/bin/libptyshim.so and root (/dev link).
    /// </summary>
    public class DeviceJobsTests : IDisposable
    {
        // 每个测试进程一个串口名, 同一台机器上别的测试运行的板卡替身不会占用它
        private static readonly string Tty = "/dev/ttyUSB" + Process.GetCurrentProcess().Id;
        /// <summary>
        /// Each instance gets its own folder, and xUnit builds a new instance for every test, so
        /// frames.log and panel.bin start out absent for each test.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "jobs" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Texts of the message boxes answered by Run's timer; tests clear it before a job when
        /// only that job's boxes should count.
        /// </summary>
        private readonly List<string> boxes = new List<string>();
        /// <summary>
        /// Type names of every form seen visible on any timer tick; it is never cleared, so it
        /// covers all windows shown during the whole test.
        /// </summary>
        private readonly HashSet<string> seen = new HashSet<string>();
        /// <summary>
        /// The board process started by StartDevice, or null when none runs; StopDevice depends on
        /// that null.
        /// </summary>
        private Process dev;

        public DeviceJobsTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The board is stopped before the folder is deleted, so the process is no longer
            // writing its log into the folder being removed.
            StopDevice();
            Directory.Delete(dir, true);
        }

        private void StartDevice(LedPanel p, bool serial)
        {
            // The address, size and model come from the panel, with the model name looked up by
            // the enum's integer value; e.g. a 96x48 network panel with address 7 gives "--addr 7
            // --width 96 --height 48 --model <name>", and --tty is appended only for serial jobs.
            dev = TestUi.StartDevice(dir, "--addr " + p.UserAddr + " --width " + p.Width + " --height " + p.Height + " --model " + LedModelInfo.NameList[(int)p.Model] + (serial ? " --tty " + Tty : ""));
        }

        private void StopDevice()
        {
            // Returns at once when no board runs, so Dispose also works for tests that never
            // started one.
            if (dev == null) return;
            dev.Kill();
            // Waits until the process has ended before its serial path is removed.
            dev.WaitForExit();
            dev = null;
            // File.Delete does not throw when the path does not exist.
            File.Delete(Tty);
        }

        private string[] Log()
        {
            string f = Path.Combine(dir, "frames.log");
            // The log is read fresh on every call, so asserts see the frames written up to that
            // moment, and an empty array before the board has logged anything.
            return File.Exists(f) ? File.ReadAllLines(f) : new string[0];
        }

        private bool Got(string via, LedCmdType cmd)
        {
            // A frame counts only when its line begins with the transport, a space, the command
            // name and a space, and ends with " ok"; e.g. Got("udp", LedCmdType.Clear) matches
            // "udp Clear ... ok", but not a Clear line ending any other way.
            return Log().Any(l => l.StartsWith(via + " " + cmd + " ") && l.EndsWith(" ok"));
        }

        // 按 Program 的做法建主窗口(新的程序文件夹); 消息框按 OK/Yes 关闭并记下文本
        private void Run(Action<mainForm> body, bool content = false)
        {
            TestUi.Run(f =>
            {
                // A WinForms timer ticks on the UI thread, so it also fires while modal dialogs
                // and job loops pump messages; that is how boxes opened in the middle of a job get
                // answered.
                System.Windows.Forms.Timer boxTimer = new System.Windows.Forms.Timer { Interval = 100 };
                boxTimer.Tick += delegate
                {
                    // The open forms are copied to an array first, because closing a box changes
                    // Application.OpenForms while the loop is still running.
                    foreach (Form w in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (w.Visible) seen.Add(w.GetType().Name);
                        if (w.GetType().Name != "MessageBoxForm" || !w.Visible) continue;
                        // The text and the button set are read from the box's private fields
                        // msgbox_text and msgbox_buttons.
                        FieldInfo text = w.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        FieldInfo buttons = w.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic);
                        lock (boxes) boxes.Add((string)text.GetValue(w));
                        // A YesNo box gets Yes and any other button set gets OK; setting
                        // DialogResult closes the modal box, so the job continues with that
                        // answer.
                        w.DialogResult = (MessageBoxButtons)buttons.GetValue(w) == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                    }
                };
                boxTimer.Start();
                // 发送要有内容: 用工具栏加一个字幕分区
                if (content && f.ledsys.Panel.Item.SubareaList.Count == 0) Click(f, "AddMarqueeToolStripButton");
                // Drops boxes raised while the window was built or the marquee was added, so only
                // the body's own boxes are kept.
                boxes.Clear();
                // The timer is stopped even when an assert in the body throws, so it stops
                // answering forms once the test ends.
                try { body(f); }
                finally { boxTimer.Stop(); }
            });
        }

        private static void Key(mainForm f, Keys keys)
        {
            // Calls the window's private KeyDown handler directly with the key combination, e.g.
            // Keys.Control | Keys.Enter, with the window as sender.
            typeof(mainForm).GetMethod("mainForm_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, new KeyEventArgs(keys) });
        }

        /// <summary>
        /// The form must have a Button as its AcceptButton, otherwise the cast or the click fails.
        /// </summary>
        private static void Ok(Form w)
        {
            ((Button)w.AcceptButton).PerformClick();
        }

        // 设置屏幕参数: 密码 168, 通讯方式网络(IP 127.0.0.1)或串口(Tty)
        private static void SetPort(mainForm f, bool net)
        {
            // The answers are registered before the click that opens the dialogs; the screen
            // dialog's answer is registered inside the password dialog's, after the password is
            // typed and before OK opens the screen dialog.
            Answer<codeForm>(c =>
            {
                Find<TextBox>(c, "CodeTextBox").Text = "168";
                Answer<screenForm>(s =>
                {
                    // Index 1 picks the network and index 0 the serial port, which the assert
                    // after the click checks.
                    Find<ComboBox>(s, "PortTypeBox").SelectedIndex = net ? 1 : 0;
                    Find<TextBox>(s, "IPTextBox").Text = "127.0.0.1";
                    Find<ComboBox>(s, "PortNameBox").Text = Tty;
                    Ok(s);
                });
                Ok(c);
            });
            Click(f, "设置屏幕参数ToolStripMenuItem");
            // Fails early if the dialog did not store the chosen port type.
            Assert.Equal(net ? LedPortType.Ethernet : LedPortType.SerialPort, f.ledsys.Panel.PortType);
        }

        // 发送失败的消息框: "显示屏<名称>:<原因>" 或通讯失败
        private string[] Failures(mainForm f)
        {
            // Both texts are looked up through LedResM, so the match holds for whichever resource
            // strings the window loaded.
            return boxes.Where(b => b.StartsWith(f.LedResM.GetString("Panel") + f.ledsys.Panel.Name + ":") || b.Contains(f.LedResM.GetString("Communicationfailure"))).ToArray();
        }

        private string Finish(mainForm f, string what)
        {
            // Builds the success text as the job word followed by the localized finish string, the
            // form that completion boxes take.
            return what + f.LedResM.GetString("Finish");
        }

        [Fact]
        public void SendCurrentScreenOverEthernetReachesTheDataPhase()
        {
            // Network send of the current screen must raise no failure box and show both the
            // progress and send windows. The board must log the clear, data-test, block and CRC
            // frames and leave a non-empty panel.bin.
            Run(f =>
            {
                SetPort(f, true);
                StartDevice(f.ledsys.Panel, false);
                Click(f, "SendToolStripButton");
                Assert.Empty(Failures(f));
                Assert.Subset(seen, new HashSet<string> { "ProcessBarForm", "sendDisplayForm" });
                Assert.True(Got("udp", LedCmdType.Clear));
                Assert.True(Got("udp", LedCmdType.DataTest));
                Assert.True(Got("udp", LedCmdType.SendBlock));
                Assert.True(Got("udp", LedCmdType.ReceiveCRC));
                Assert.True(new FileInfo(Path.Combine(dir, "panel.bin")).Length > 0);
            }, content: true);
        }

        [Fact]
        public void SendAllOverSerialAndCtrlEnterSendThroughThePty()
        {
            // Serial send-all must succeed, and then Ctrl+Enter must start exactly one more send
            // over the same pty.
            Run(f =>
            {
                SetPort(f, false);
                StartDevice(f.ledsys.Panel, true);
                Click(f, "SendAllToolStripButton");
                Assert.Empty(Failures(f));
                Assert.Subset(seen, new HashSet<string> { "ProcessBarForm", "sendDisplayForm" });
                Assert.True(Got("tty", LedCmdType.Ver));
                Assert.True(Got("tty", LedCmdType.ReceiveCRC));
                // Counted before the key so that the second send is measured alone; e.g. 3 CRC
                // lines before must become 4 after it.
                int crc = Log().Count(l => l.StartsWith("CRC"));
                Key(f, Keys.Control | Keys.Enter);
                Assert.Empty(Failures(f));
                Assert.Equal(crc + 1, Log().Count(l => l.StartsWith("CRC")));
            }, content: true);
        }

        [Fact]
        public void UnreadableContentEndsTheSerialSendWithAFailure()
        {
            // With the marquee's content file deleted before sending, the serial send must end in
            // the communication-failure box, and no block frame may reach the board.
            Run(f =>
            {
                SetPort(f, false);
                StartDevice(f.ledsys.Panel, true);
                LedContent con = f.ledsys.Panel.Item.Subarea.Content;
                File.Delete(f.ledsys.Panel.Dir + "\\" + con.Marquee.FileName);//页由内容文件生成, 文件没了
                Click(f, "SendToolStripButton");
                Assert.Contains(f.LedResM.GetString("Communicationfailure"), Failures(f));
                Assert.False(Got("tty", LedCmdType.SendBlock));
            }, content: true);
        }

        [Fact]
        public void StoppedBoardGivesTheFailureMessage()
        {
            // A serial send runs with no board started. A network time check and send then go to a
            // bound UDP socket that never replies, and each job must end in a failure box.
            Run(f =>
            {
                SetPort(f, false);
                Click(f, "SendToolStripButton");
                Assert.Contains(Failures(f), b => b.Contains(f.LedResM.GetString("Communicationfailure")));
                SetPort(f, true);
                UdpClient mute = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));//板卡端口上没有应答
                // The socket was bound to port 0, so the system picked a free port; making it the
                // destination sends network jobs to a listener that never answers.
                EthernetClass.UdpDestPort = ((IPEndPoint)mute.Client.LocalEndPoint).Port;
                // Clears the serial failure so the following asserts see only the boxes from the
                // network jobs.
                boxes.Clear();
                Key(f, Keys.Control | Keys.T);
                Assert.Contains("校时" + f.LedResM.GetString("Fail"), boxes);
                //网络发送超时: 原因写在 Process.Message 里
                boxes.Clear();
                Click(f, "SendToolStripButton");
                Assert.Contains(Failures(f), b => b.Contains(f.LedResM.GetString("Communicationfailure")));
                mute.Close();
            }, content: true);
        }

        [Fact]
        public void PowerOffNeedsTheNewCodeThenPowerOnAndClock()
        {
            // The power-off code is changed to "k9" by giving the old one, and powering off with
            // the new code must send the timer and off frames. Power on and the Ctrl+T time check
            // follow, the latter ending in a finish box. The finally block puts the configured
            // code back as it was found.
            Run(f =>
            {
                string old = f.Configur.OffPowerCode;
                try
                {
                    SetPort(f, true);
                    StartDevice(f.ledsys.Panel, false);
                    Answer<SetingCodeForm>(s =>
                    {
                        Find<TextBox>(s, "OldCodeTextBox").Text = old;
                        // New and confirm get the same value; DialogsTests shows that mismatched
                        // entries are refused.
                        Find<TextBox>(s, "NewCodeTextBox").Text = Find<TextBox>(s, "ConfirmCodeTextBox").Text = "k9";
                        Ok(s);
                    });
                    Click(f, "OffPowerCodeToolStripMenuItem");
                    Assert.Equal("k9", f.Configur.OffPowerCode);
                    Answer<codeForm>(c => { Find<TextBox>(c, "CodeTextBox").Text = "k9"; Ok(c); });
                    Click(f, "OffPowerToolStripButton");
                    Assert.True(Got("udp", LedCmdType.TimerOnOff));
                    Assert.True(Got("udp", LedCmdType.OffLed));
                    Click(f, "OnPowerToolStripButton");
                    Assert.True(Got("udp", LedCmdType.Power));
                    Key(f, Keys.Control | Keys.T);
                    Assert.True(Got("udp", LedCmdType.Send_AdjustTime));
                    Assert.Contains(Finish(f, "校时"), boxes);
                }
                finally { f.Configur.OffPowerCode = old; }
            });
        }

        [Fact]
        public void BrightnessAndTimerOnOffAreSentFromTheirDialogs()
        {
            // Over serial, a manual level of 9 from the brightness dialog and the timer dialog's
            // loaded settings must each reach the board, and each success box must carry its
            // localized job name plus the finish text.
            Run(f =>
            {
                SetPort(f, false);
                StartDevice(f.ledsys.Panel, true);
                Answer<LuminanceForm>(l =>
                {
                    Find<RadioButton>(l, "ManualRadioButton").Checked = true;
                    Find<NumericUpDown>(l, "LevelUpDown").Value = 9;
                    Find<Button>(l, "SendButton").PerformClick();
                });
                Click(f, "LuminanceToolStripButton");
                Assert.True(Got("tty", LedCmdType.Luminance));
                // The timer dialog is sent unchanged as soon as it opens.
                Answer<timerOnOffForm>(t => Find<Button>(t, "SendButton").PerformClick());
                Click(f, "定时开关机ToolStripMenuItem");
                Assert.True(Got("tty", LedCmdType.TimerOnOff));
                Assert.Contains(Finish(f, f.LedResM.GetString("Luminance")), boxes);
                Assert.Contains(Finish(f, f.LedResM.GetString("TimerSwitch")), boxes);
            });
        }

        [Fact]
        public void FindDeviceLoadsTheFoundBoardAsTheProject()
        {
            // A 96x48 board with address 7 is found on loopback; loading it must ask the overwrite
            // question and put a matching Ethernet entry in the panel list.
            Run(f =>
            {
                // The search goes to loopback, where the board process answers UDP.
                FindLedDevice.SearchIP = IPAddress.Loopback;
                LedPanel board = new LedPanel(96, 48);
                board.UserAddr = 7;
                StartDevice(board, false);
                Answer<FindOneOKForm>(o => Find<Button>(o, "LoadButton").PerformClick());
                Click(f, "LinkToolStripButton");
                Assert.True(Got("udp", LedCmdType.ReadData));
                Assert.Contains(f.LedResM.GetString("Thecurrenteditingcontentswill"), boxes);
                //搜索也问本机所有串口, 别的测试运行的板卡替身可能一起找到
                LedPanellist found = f.ledsys.PanelList;
                Assert.Contains(Enumerable.Range(0, found.Count), i => found[i].Addr == 7 && found[i].Width == 96 && found[i].PortType == LedPortType.Ethernet);
            });
        }

        // 一块都不勾就载入: 不问, 工程不动, 搜索窗口关闭
        [Fact]
        public void FindDeviceWithNoBoardTickedKeepsTheProject()
        {
            Run(f =>
            {
                FindLedDevice.SearchIP = IPAddress.Loopback;
                StartDevice(new LedPanel(96, 48), false);
                // The project files are listed before the search, so the end can check that none
                // was added, removed or renamed; the order of the arrays also has to match.
                string[] prj = Directory.GetFiles(LedInformation.LedDataFolder, "*.ledprj");
                bool open = false;
                Answer<FindOneOKForm>(o => Find<Button>(o, "StopButton").PerformClick());
                Answer<FindDeviceForm>(d =>
                {
                    // Waits until Load is enabled before clearing every tick and pressing it.
                    Until(() => Find<Button>(d, "LoadButton").Enabled);
                    Find<Button>(d, "AllCancelButton").PerformClick();
                    Find<Button>(d, "LoadButton").PerformClick();
                    // Visible is read right after Load to record whether the dialog closed itself;
                    // otherwise it is closed here, and open makes the assert fail.
                    open = d.Visible;
                    if (open) d.Close();
                });
                Click(f, "LinkToolStripButton");
                Assert.False(open);
                Assert.DoesNotContain(f.LedResM.GetString("Thecurrenteditingcontentswill"), boxes);
                Assert.Equal(prj, Directory.GetFiles(LedInformation.LedDataFolder, "*.ledprj"));
            });
        }

        [Fact]
        public void SerialTestTestWindowAndUdpTestTalkToTheBoard()
        {
            // The same version frame is sent twice: typed into the serial test window on Tty, and
            // into the UDP test window opened with Ctrl+U. Between them a readInfo command goes
            // out from the test window opened with Alt+Shift+T and the code "zh". The log must
            // then hold exactly the two Ver lines.
            Run(f =>
            {
                SetPort(f, true);
                // The network port is chosen, but the board is also given the tty, so both the
                // serial and the UDP windows can reach it.
                StartDevice(f.ledsys.Panel, true);
                // Built from the panel's address; for address 7 it is "55 07 01 00 00 5D AA", with
                // the sixth byte (0x56 + 7) & 0xFF = 0x5D.
                string ver = "55 " + f.ledsys.Panel.UserAddr.ToString("X2") + " 01 00 00 " + ((0x56 + f.ledsys.Panel.UserAddr) & 0xFF).ToString("X2") + " AA";
                string reply = null;
                Answer<comCheckForm>(c =>
                {
                    Find<ComboBox>(c, "PortBox").Text = Tty;
                    Find<TextBox>(c, "SendTextBox").Text = ver;
                    Ok(c);
                    // Waits until the receive box has text before reading the reply.
                    Until(() => Find<TextBox>(c, "ReceiveTextBox").Text != "");
                    reply = Find<TextBox>(c, "ReceiveTextBox").Text;
                    c.Close();
                });
                Click(f, "串口通信测试ToolStripMenuItem");
                Assert.StartsWith("75", reply);
                Assert.True(Got("tty", LedCmdType.Ver));
                Answer<codeForm>(c => { Find<TextBox>(c, "CodeTextBox").Text = "zh"; Ok(c); });
                Answer<TestForm>(t =>
                {
                    Find<ComboBox>(t, "CmdBox").SelectedItem = LedCmdType.readInfo;
                    Ok(t);
                    t.Close();
                });
                Key(f, Keys.Alt | Keys.Shift | Keys.T);
                Assert.True(Got("udp", LedCmdType.readInfo));
                Key(f, Keys.Control | Keys.U);
                // The UDP test window is not answered through Answer: the key returns with it
                // open, so it is found through OpenForms and driven directly.
                UdpTest u = Application.OpenForms.OfType<UdpTest>().Single();
                Find<TextBox>(u, "IPTextBox").Text = "127.0.0.1";
                // Sends to EthernetClass.UdpDestPort, the same port the network jobs use.
                Find<NumericUpDown>(u, "PortUpDown").Value = EthernetClass.UdpDestPort;
                Find<TextBox>(u, "SendTextBox").Text = ver;
                Ok(u);
                Until(() => Find<TextBox>(u, "ReceiveTextBox").Text != "");
                // A space is prefixed so " 75 " also matches when 75 is the first byte of the
                // text.
                Assert.Contains(" 75 ", " " + Find<TextBox>(u, "ReceiveTextBox").Text);
                u.Close();
                // Two lines, one from each test window; the readInfo frame does not contain " Ver
                // ".
                Assert.Equal(2, Log().Count(l => l.Contains(" Ver ")));
            });
        }

        [Fact]
        public void CharacterCardFormsSendWhenCharAndCodeIsSet()
        {
            // The character-card menu item must be available. The char window then sends "AB" and
            // the programming window sends its parameters, both over the network.
            Run(f =>
            {
                // The menu field is read through reflection whatever its access, and its Available
                // flag must be true.
                Assert.True(((ToolStripItem)typeof(mainForm).GetField("字符卡发送ToolStripMenuItem", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f)).Available);
                SetPort(f, true);
                StartDevice(f.ledsys.Panel, false);
                Answer<CharForm>(c =>
                {
                    Find<TextBox>(c, "CharTextBox").Text = "AB";
                    Find<Button>(c, "SendButton").PerformClick();
                    c.Close();
                });
                Click(f, "字符卡发送ToolStripMenuItem");
                Answer<ProgramForm>(p =>
                {
                    Find<Button>(p, "ParameterButton").PerformClick();
                    p.Close();
                });
                Click(f, "编程ToolStripMenuItem");
                // The board logs the sent text as "udp BAD 41-42", the bytes of "AB" in hex; the
                // result of Until is asserted, so a timeout fails the test.
                Assert.True(Until(() => Log().Any(l => l.StartsWith("udp BAD 41-42"))));
                Assert.True(Got("udp", LedCmdType.WriteParameter));
            });
        }

        [Fact]
        public void UsbWriteToAFolderStandingInForTheDrive()
        {
            // A folder inside the test folder plays the drive. The write must raise exactly two
            // boxes in order, the notice naming "usb" and then the success, and leave a led.zh of
            // more than 4096 bytes in the folder.
            string drive = Path.Combine(dir, "usb");
            Directory.CreateDirectory(drive);
            Run(f =>
            {
                Answer<USBForm>(u =>
                {
                    // Mono lists no removable drive: the test adds the button the form makes for one
                    Button b = new Button { Text = "usb", Tag = drive, Parent = u };
                    ((EventHandler)Delegate.CreateDelegate(typeof(EventHandler), u, "USBButton_Click"))(b, EventArgs.Empty);
                });
                Click(f, "USBToolStripButton");
                Assert.Equal(new[] { f.LedResM.GetString("Datafileswillwritemobileequipment") + "usb", f.LedResM.GetString("USBWriteSuccess") }, boxes);
                byte[] zh = File.ReadAllBytes(Path.Combine(drive, "led.zh"));
                Assert.True(zh.Length > 4096);
            }, content: true);
        }
    }
}
