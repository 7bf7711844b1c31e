/*
 * Serial-port test window; the port list comes from the system and the baud rates from
 * LedPanel.BaudRateList. Send reopens the single SerialPort only when the chosen port or rate
 * changed, discards stale input, writes the hex bytes and starts a 50 ms timer. The timer appends
 * whatever has arrived as hex. The port stays open between sends and is disposed when the form
 * closes.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using LedControl;
using LedPublic;

namespace LedControlSystem
{
    /// <summary>
    /// 串口通信测试: 选串口和波特率，发送十六进制数据，显示收到的数据
    /// </summary>
    public class comCheckForm : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private ComboBox PortBox;
        private ComboBox BaudRateBox;
        private TextBox SendTextBox;
        private TextBox ReceiveTextBox;
        private Label StateLabel;
        private Button SendButton;
        private Button CloseButton;
        private Timer ReceiveTimer;
        private SerialPort port = new SerialPort();

        public comCheckForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label1 = new Label { Name = "label1", Location = new Point(12, 15), AutoSize = true };
            label2 = new Label { Name = "label2", Location = new Point(200, 15), AutoSize = true };
            label3 = new Label { Name = "label3", Location = new Point(12, 45), AutoSize = true };
            label4 = new Label { Name = "label4", Location = new Point(12, 105), AutoSize = true };
            PortBox = new ComboBox { Name = "PortBox", Location = new Point(70, 12), Width = 120 };
            PortBox.Items.AddRange(SerialPort.GetPortNames());
            if (PortBox.Items.Count > 0) PortBox.SelectedIndex = 0;
            BaudRateBox = new ComboBox { Name = "BaudRateBox", Location = new Point(270, 12), Width = 90 };
            foreach (int b in LedPanel.BaudRateList) BaudRateBox.Items.Add(b.ToString());
            BaudRateBox.SelectedIndex = 1;
            SendTextBox = new TextBox { Name = "SendTextBox", Location = new Point(12, 65), Size = new Size(348, 32), Multiline = true };
            ReceiveTextBox = new TextBox { Name = "ReceiveTextBox", Location = new Point(12, 125), Size = new Size(348, 90), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            StateLabel = new Label { Name = "StateLabel", Location = new Point(12, 225), AutoSize = true };
            SendButton = new Button { Name = "SendButton", Location = new Point(204, 250), Size = new Size(75, 25) };
            CloseButton = new Button { Name = "CloseButton", Location = new Point(285, 250), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            ReceiveTimer = new Timer { Interval = 50 };
            Controls.AddRange(new Control[] { label1, label2, label3, label4, PortBox, BaudRateBox, SendTextBox, ReceiveTextBox, StateLabel, SendButton, CloseButton });
            AcceptButton = SendButton;
            CancelButton = CloseButton;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(372, 285);
            DialogHelper.ApplyTexts(this);
            SendButton.Click += new EventHandler(SendButton_Click);
            ReceiveTimer.Tick += new EventHandler(ReceiveTimer_Tick);
            FormClosed += delegate { ReceiveTimer.Stop(); port.Dispose(); };
        }

        //按所选串口、波特率打开(设置改变时重开)，发出数据后由定时器读回复
        private void SendButton_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] data = DialogHelper.HexToBytes(SendTextBox.Text);
                int baud = int.Parse(BaudRateBox.Text);
                // PortName cannot be changed on an open SerialPort, so any change closes it first
                // and the block below reopens it with the new settings.
                if (port.IsOpen && (port.PortName != PortBox.Text || port.BaudRate != baud)) port.Close();
                if (!port.IsOpen)
                {
                    port.PortName = PortBox.Text;
                    port.BaudRate = baud;
                    port.Open();
                }
                // Drops bytes left over from earlier exchanges so the reply box shows only what
                // arrives after this send.
                port.DiscardInBuffer();
                port.Write(data, 0, data.Length);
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
                // Reads only bytes already buffered, so a tick never blocks the UI; chunks from
                // successive ticks are joined with a space.
                int n = port.IsOpen ? port.BytesToRead : 0;
                if (n == 0) return;
                byte[] buf = new byte[n];
                n = port.Read(buf, 0, n);
                if (ReceiveTextBox.TextLength > 0) ReceiveTextBox.AppendText(" ");
                ReceiveTextBox.AppendText(DialogHelper.BytesToHex(buf, n));
                StateLabel.Text = LP.ResM.GetString("CommunicationOK");
            }
            catch (Exception ex)
            {
                ReceiveTimer.Stop();
                StateLabel.Text = LP.ResM.GetString("Communicationfailure") + " " + ex.Message;
            }
        }
    }
}
