/*
 * UDP test window. Send parses the hex text and sends it to the typed address and port from one
 * UdpClient that is created on first use and kept, then starts a 50 ms timer that drains waiting
 * datagrams into the reply box. Because the client is kept, replies to earlier sends can still be
 * read. The timer and socket are closed when the form closes.
 */
using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using LedCommunicationService;
using LedPublic;

namespace LedControlSystem
{
    /// <summary>
    /// UDP 通信测试: 向输入的地址和端口发送十六进制数据，显示收到的回复
    /// </summary>
    public class UdpTest : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox IPTextBox;
        private NumericUpDown PortUpDown;
        private TextBox SendTextBox;
        private TextBox ReceiveTextBox;
        private Label StateLabel;
        private Button SendButton;
        private Timer ReceiveTimer;
        /// <summary>
        /// Stays null until a send has parsed both the data and the address, which is why the close
        /// handler checks it.
        /// </summary>
        private UdpClient udp;

        public UdpTest()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label1 = new Label { Name = "label1", Location = new Point(12, 15), AutoSize = true };
            label2 = new Label { Name = "label2", Location = new Point(220, 15), AutoSize = true };
            label3 = new Label { Name = "label3", Location = new Point(12, 45), AutoSize = true };
            label4 = new Label { Name = "label4", Location = new Point(12, 105), AutoSize = true };
            IPTextBox = new TextBox { Name = "IPTextBox", Location = new Point(70, 12), Width = 140, Text = IPAddress.Loopback.ToString() };
            PortUpDown = new NumericUpDown { Name = "PortUpDown", Location = new Point(280, 12), Width = 80, Maximum = 65535, Value = EthernetClass.UdpDestPort };
            SendTextBox = new TextBox { Name = "SendTextBox", Location = new Point(12, 65), Size = new Size(348, 32), Multiline = true };
            ReceiveTextBox = new TextBox { Name = "ReceiveTextBox", Location = new Point(12, 125), Size = new Size(348, 90), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            StateLabel = new Label { Name = "StateLabel", Location = new Point(12, 225), AutoSize = true };
            SendButton = new Button { Name = "SendButton", Location = new Point(285, 250), Size = new Size(75, 25) };
            ReceiveTimer = new Timer { Interval = 50 };
            Controls.AddRange(new Control[] { label1, label2, label3, label4, IPTextBox, PortUpDown, SendTextBox, ReceiveTextBox, StateLabel, SendButton });
            AcceptButton = SendButton;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            ClientSize = new Size(372, 285);
            DialogHelper.ApplyTexts(this);
            SendButton.Click += new EventHandler(SendButton_Click);
            ReceiveTimer.Tick += new EventHandler(ReceiveTimer_Tick);
            FormClosed += delegate { ReceiveTimer.Stop(); if (udp != null) udp.Close(); };
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] data = DialogHelper.HexToBytes(SendTextBox.Text);
                IPEndPoint ep = new IPEndPoint(IPAddress.Parse(IPTextBox.Text.Trim()), (int)PortUpDown.Value);
                // Port 0 lets the system choose the local port; later sends reuse this client and
                // therefore the same port.
                if (udp == null) udp = new UdpClient(0);
                udp.Send(data, data.Length, ep);
                ReceiveTextBox.Clear();
                StateLabel.Text = LP.ResM.GetString("Receiving");
                ReceiveTimer.Start();
            }
            catch (Exception ex)
            {
                StateLabel.Text = LP.ResM.GetString("Communicationfailure") + " " + ex.Message;
            }
        }

        private void ReceiveTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Available does not block. The loop empties every datagram queued since the last
                // tick and writes one line per datagram, prefixed with its sender.
                while (udp.Available > 0)
                {
                    IPEndPoint from = null;
                    byte[] buf = udp.Receive(ref from);
                    ReceiveTextBox.AppendText(from + ": " + DialogHelper.BytesToHex(buf, buf.Length) + Environment.NewLine);
                    StateLabel.Text = LP.ResM.GetString("CommunicationOK");
                }
            }
            catch (Exception ex)
            {
                ReceiveTimer.Stop();
                StateLabel.Text = LP.ResM.GetString("Communicationfailure") + " " + ex.Message;
            }
        }
    }
}
