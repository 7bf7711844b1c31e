/*
 * A modal dialog that edits one LedPanel's display and connection settings. AdminCheck copies the
 * panel's values into the controls, clamping them to each control's range, then shows the dialog
 * and returns whether it ended with OK. While it is open, changing the model or base color
 * recomputes the width and height limits, and changing the port type switches which connection
 * fields are enabled. OkButton_Click validates the IP, writes every value back, shrinks subareas
 * to fit their item area and then sets the dialog result.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Net;
using System.Windows.Forms;
using LedControl;

namespace LedControlSystem
{
    /// <summary>
    /// 显示屏参数: 名称、机型、大小、基色、扫描、OE、数据极性、通讯方式、串口、波特率、IP、地址
    /// </summary>
    public class screenForm : Form
    {
        private mainForm mf;
        private LedPanel panel;
        /// <summary>
        /// There are 13 slots for 14 edit controls because the polarity checkbox shares the OE row
        /// and gets no label.
        /// </summary>
        private Label[] Labels = new Label[13];
        private TextBox NameTextBox;
        private ComboBox ModelBox;
        private NumericUpDown WidthUpDown;
        private NumericUpDown HeightUpDown;
        private ComboBox ColorBox;
        private ComboBox ScanModeBox;
        private NumericUpDown ScanNumUpDown;
        private CheckBox OECheckBox;
        private CheckBox PolarityCheckBox;
        private ComboBox PortTypeBox;
        private ComboBox PortNameBox;
        private ComboBox BaudRateBox;
        private TextBox IPTextBox;
        private NumericUpDown AddrUpDown;
        private Button OkButton;
        private Button CancelBtn;
        /// <summary>
        /// Holds the port type index shown on open, so OK changes PortType only when the user
        /// picked a different entry. Port types outside the box are kept that way.
        /// </summary>
        private int portTypeIndex;

        public screenForm(mainForm m)
        {
            mf = m;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            NameTextBox = new TextBox { Name = "NameTextBox" };
            ModelBox = new ComboBox { Name = "ModelBox", DropDownStyle = ComboBoxStyle.DropDownList };
            ModelBox.Items.AddRange(LedModelInfo.NameList);
            WidthUpDown = new NumericUpDown { Name = "WidthUpDown", Minimum = 8, Maximum = 32767 };
            HeightUpDown = new NumericUpDown { Name = "HeightUpDown", Minimum = 8, Maximum = 32767 };
            ColorBox = new ComboBox { Name = "ColorBox", DropDownStyle = ComboBoxStyle.DropDownList };
            ScanModeBox = new ComboBox { Name = "ScanModeBox", DropDownStyle = ComboBoxStyle.DropDownList };
            ScanModeBox.Items.AddRange(LedModelInfo.LedLineScanModeString);
            ScanNumUpDown = new NumericUpDown { Name = "ScanNumUpDown", Maximum = 255 };
            OECheckBox = new CheckBox { Name = "OECheckBox", AutoSize = true };
            PolarityCheckBox = new CheckBox { Name = "PolarityCheckBox", AutoSize = true };
            PortTypeBox = new ComboBox { Name = "PortTypeBox", DropDownStyle = ComboBoxStyle.DropDownList };
            PortNameBox = new ComboBox { Name = "PortNameBox" };
            PortNameBox.Items.AddRange(SerialPort.GetPortNames());
            BaudRateBox = new ComboBox { Name = "BaudRateBox", DropDownStyle = ComboBoxStyle.DropDownList };
            foreach (int b in LedPanel.BaudRateList) BaudRateBox.Items.Add(b.ToString());
            IPTextBox = new TextBox { Name = "IPTextBox" };
            AddrUpDown = new NumericUpDown { Name = "AddrUpDown", Maximum = 255 };
            Control[] edits = { NameTextBox, ModelBox, WidthUpDown, HeightUpDown, ColorBox, ScanModeBox, ScanNumUpDown, OECheckBox, PolarityCheckBox, PortTypeBox, PortNameBox, BaudRateBox, IPTextBox, AddrUpDown };
            // 两列排列: 每项左边标签，右边编辑控件；OE 和极性两个复选框共用一行
            int row = 0;
            for (int i = 0; i < edits.Length; i++)
            {
                if (edits[i] == PolarityCheckBox)
                {
                    edits[i].Location = new Point(215, 12 + (row - 1) * 28);
                    Controls.Add(edits[i]);
                    continue;
                }
                Labels[row] = new Label { Name = "label" + (row + 1), Location = new Point(12, 15 + row * 28), AutoSize = true };
                edits[i].Location = new Point(120, 12 + row * 28);
                if (!(edits[i] is CheckBox)) edits[i].Width = 200;
                Controls.Add(Labels[row]);
                Controls.Add(edits[i]);
                row++;
            }
            DialogHelper.Setup(this, new Size(360, 420), out OkButton, out CancelBtn);
            LoadItems();
            ModelBox.SelectedIndexChanged += new EventHandler(Limit_Changed);
            ColorBox.SelectedIndexChanged += new EventHandler(Limit_Changed);
            PortTypeBox.SelectedIndexChanged += new EventHandler(PortTypeBox_SelectedIndexChanged);
            OkButton.Click += new EventHandler(OkButton_Click);
            FormClosed += delegate { mf.ScreenFormClosingTIme = DateTime.Now; };
        }

        //基色数(单色、双色、三色)和通讯方式(串口、网络)的选项文本
        private void LoadItems()
        {
            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(screenForm));
            for (int i = 0; i < 3; i++) ColorBox.Items.Add(res.GetString("ColorBox.Items" + i));
            PortTypeBox.Items.Add(res.GetString("PortTypeBox.Items0"));
            PortTypeBox.Items.Add(res.GetString("PortTypeBox.Items1"));
        }

        /// <summary>
        /// 编辑面板参数，确定写回并返回 true
        /// </summary>
        public bool AdminCheck(LedPanel p)
        {
            panel = p;
            //名称是描述(主窗口的屏幕名称框); Name 是显示屏目录和 .ledscr 的名字, 不能改
            NameTextBox.Text = panel.Description;
            // 列表外的机型不显示在框中，不改动就保持原机型
            ModelBox.SelectedIndex = (int)panel.Model < ModelBox.Items.Count ? (int)panel.Model : -1;
            // Clamps the color count to 1..3 and converts it to an index, e.g. Count 0 gives index
            // 0 and Count 5 gives index 2. Limit_Changed is already attached, so this sets the
            // width and height maxima before the values below are clamped against them.
            ColorBox.SelectedIndex = Math.Min(Math.Max((int)panel.BaseColor.Count, 1), 3) - 1;
            // Assigning a NumericUpDown value outside its Minimum/Maximum throws, hence the clamp.
            WidthUpDown.Value = Math.Min(Math.Max((int)panel.Width, 8), WidthUpDown.Maximum);
            HeightUpDown.Value = Math.Min(Math.Max((int)panel.Height, 8), HeightUpDown.Maximum);
            ScanModeBox.SelectedIndex = (int)panel.LineScanMode;
            ScanNumUpDown.Value = Math.Min(Math.Max(panel.LineScanNum, 0), 255);
            OECheckBox.Checked = panel.OE;
            PolarityCheckBox.Checked = panel.DataPolarity;
            portTypeIndex = panel.PortType == LedPortType.Ethernet ? 1 : 0;
            PortTypeBox.SelectedIndex = portTypeIndex;
            PortNameBox.Text = panel.PortName;
            // IndexOf gives -1 for a rate not in the list, so the first rate is selected instead.
            BaudRateBox.SelectedIndex = Math.Max(Array.IndexOf(LedPanel.BaudRateList, panel.UserBaudrate), 0);
            IPTextBox.Text = panel.UserIP.ToString();
            AddrUpDown.Value = Math.Min(Math.Max((int)panel.Addr, 0), 255);
            return ShowDialog() == DialogResult.OK;
        }

        //机型和基色决定最大宽高
        private void Limit_Changed(object sender, EventArgs e)
        {
            if (ModelBox.SelectedIndex < 0 || ColorBox.SelectedIndex < 0) return;
            // Throwaway panel used only to read MaxWidth/MaxHeight for the chosen model and color
            // count. Lowering a Maximum below the current Value pulls that Value down.
            LedPanel t = new LedPanel(8, 8);
            t.Model = (LedModel)ModelBox.SelectedIndex;
            t.BaseColor = new LedBaseColorFrame(ColorBox.SelectedIndex + 1);
            WidthUpDown.Maximum = t.MaxWidth;
            HeightUpDown.Maximum = t.MaxHeight;
        }

        private void PortTypeBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool net = PortTypeBox.SelectedIndex == 1;
            IPTextBox.Enabled = net;
            // Serial fields and the IP field are mutually exclusive: index 1 is network.
            PortNameBox.Enabled = BaudRateBox.Enabled = !net;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            IPAddress ip;
            // An unparsable IP blocks OK even in serial mode. The box is re-enabled and tinted so
            // it can be corrected, and nothing is written to the panel.
            if (!IPAddress.TryParse(IPTextBox.Text.Trim(), out ip))
            {
                IPTextBox.Enabled = true;
                IPTextBox.BackColor = Color.Pink;
                IPTextBox.Focus();
                return;
            }
            panel.Description = NameTextBox.Text;
            if (ModelBox.SelectedIndex >= 0) panel.Model = (LedModel)ModelBox.SelectedIndex;
            // The frame is replaced only when the color count actually changed.
            if (panel.BaseColor.Count != ColorBox.SelectedIndex + 1)
                panel.BaseColor = new LedBaseColorFrame(ColorBox.SelectedIndex + 1);
            panel.Size = new Size((int)WidthUpDown.Value, (int)HeightUpDown.Value);
            //屏变小时, 各分区收进新的节目区(分区的 X/Y/宽/高框容不下屏外的值)
            for (int i = 0; i < panel.ItemList.Count; i++)
                for (int j = 0; j < panel.ItemList[i].SubareaList.Count; j++)
                {
                    LedSubarea sub = panel.ItemList[i].SubareaList[j];
                    Rectangle area = panel.ItemList[i].ItemArea;
                    // Size is clamped before position, so X stays inside the area. For example,
                    // with an area of 64 wide and a subarea at X=50 with W=30, X becomes 34.
                    if (sub.Width > area.Width) sub.Width = (short)area.Width;
                    if (sub.Height > area.Height) sub.Height = (short)area.Height;
                    if (sub.X + sub.Width > area.Right) sub.X = (short)(area.Right - sub.Width);
                    if (sub.Y + sub.Height > area.Bottom) sub.Y = (short)(area.Bottom - sub.Height);
                }
            panel.LineScanMode = (LedLineScanMode)ScanModeBox.SelectedIndex;
            panel.LineScanNum = (int)ScanNumUpDown.Value;
            panel.OE = OECheckBox.Checked;
            panel.DataPolarity = PolarityCheckBox.Checked;
            // 其它通讯方式(如无线)不在框中，未改动时保持
            if (PortTypeBox.SelectedIndex != portTypeIndex) panel.PortType = PortTypeBox.SelectedIndex == 1 ? LedPortType.Ethernet : LedPortType.SerialPort;
            panel.PortName = PortNameBox.Text.Trim();
            panel.PortBaudRate = LedPanel.BaudRateList[BaudRateBox.SelectedIndex];
            // The chosen rate, IP and address are written to both the active and the user fields.
            panel.UserBaudrate = panel.PortBaudRate;
            panel.IP = ip;
            panel.UserIP = ip;
            panel.Addr = (short)AddrUpDown.Value;
            panel.UserAddr = panel.Addr;
            // Setting DialogResult closes the modal dialog and makes AdminCheck return true.
            DialogResult = DialogResult.OK;
        }
    }
}
