/*
 * Sends the typed text as raw bytes in the system default encoding straight to the current panel.
 * Ethernet panels get one UDP datagram. Any other panel gets the bytes through a serial port
 * opened at the panel's baud rate. The status label then shows either completion or the exception
 * message.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using LedControl;
using LedCommunicationService;
using LedPublic;

namespace LedControlSystem
{
    /// <summary>
    /// 字符卡发送: 把输入的文字按当前显示屏的通讯方式(串口或网络)直接发给字符卡
    /// </summary>
    public class CharForm : Form
    {
        private mainForm mf;
        private Label label1;
        private TextBox CharTextBox;
        private Label StateLabel;
        private Button SendButton;
        private Button CloseButton;

        public CharForm(mainForm m)
        {
            mf = m;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label1 = new Label { Name = "label1", Location = new Point(12, 12), AutoSize = true };
            CharTextBox = new TextBox { Name = "CharTextBox", Location = new Point(12, 32), Size = new Size(320, 80), Multiline = true };
            StateLabel = new Label { Name = "StateLabel", Location = new Point(12, 122), AutoSize = true };
            SendButton = new Button { Name = "SendButton", Location = new Point(176, 146), Size = new Size(75, 25) };
            CloseButton = new Button { Name = "CloseButton", Location = new Point(257, 146), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { label1, CharTextBox, StateLabel, SendButton, CloseButton });
            CancelButton = CloseButton;
            DialogHelper.Frame(this, new Size(344, 180));
            SendButton.Click += new EventHandler(SendButton_Click);
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            LedPanel panel = mf.ledsys.Panel;
            byte[] data = Encoding.Default.GetBytes(CharTextBox.Text);
            try
            {
                if (panel.PortType == LedPortType.Ethernet)
                {
                    // A new UDP client is created for each send, and the destination port is the
                    // fixed one from EthernetClass.
                    using (UdpClient udp = new UdpClient())
                        udp.Send(data, data.Length, new IPEndPoint(panel.UserIP, EthernetClass.UdpDestPort));
                }
                else
                {
                    // The port is opened for this single write and closed by the using block, so
                    // it is not held between sends.
                    using (SerialPort port = new SerialPort(panel.PortName, panel.UserBaudrate))
                    {
                        port.Open();
                        port.Write(data, 0, data.Length);
                    }
                }
                StateLabel.Text = LP.ResM.GetString("Send") + " " + LP.ResM.GetString("Finish");
            }
            catch (Exception ex)
            {
                StateLabel.Text = LP.ResM.GetString("Communicationfailure") + " " + ex.Message;
            }
        }
    }
}
