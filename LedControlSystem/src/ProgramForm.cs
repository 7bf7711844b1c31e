/*
 * Programs the current panel's controller through the main form. AddrButton_Click sends SetAddr
 * with a new address, and ParameterButton_Click sends WriteParameter, both via mf.SendSingleCmd.
 * The code treats that call as finished once it returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LedCommunicationService;
using LedControlDisplay;

namespace LedControlSystem
{
    /// <summary>
    /// 编程: 给当前显示屏的控制卡写入新地址，或写入屏参数
    /// </summary>
    public class ProgramForm : Form
    {
        private mainForm mf;
        private Label label1;
        private NumericUpDown AddrUpDown;
        private Button AddrButton;
        private Button ParameterButton;
        private Button CloseButton;

        public ProgramForm(mainForm m)
        {
            mf = m;
            InitializeComponent();
            // Clamped to 0-255 so the NumericUpDown Value setter does not throw for an
            // out-of-range stored address.
            AddrUpDown.Value = Math.Min(Math.Max((int)mf.ledsys.Panel.UserAddr, 0), 255);
            // 网络方式的设地址要先读版本(Ver, SetAddr, ...)，由主窗体的网络流程完成，这里只用于串口
            AddrButton.Enabled = mf.ledsys.Panel.PortType != LedControl.LedPortType.Ethernet;
        }

        private void InitializeComponent()
        {
            label1 = new Label { Name = "label1", Location = new Point(12, 15), AutoSize = true };
            AddrUpDown = new NumericUpDown { Name = "AddrUpDown", Location = new Point(110, 12), Width = 70, Maximum = 255 };
            AddrButton = new Button { Name = "AddrButton", Location = new Point(190, 10), Size = new Size(90, 25) };
            ParameterButton = new Button { Name = "ParameterButton", Location = new Point(190, 42), Size = new Size(90, 25) };
            CloseButton = new Button { Name = "CloseButton", Location = new Point(190, 84), Size = new Size(90, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { label1, AddrUpDown, AddrButton, ParameterButton, CloseButton });
            CancelButton = CloseButton;
            DialogHelper.Frame(this, new Size(292, 120));
            AddrButton.Click += new EventHandler(AddrButton_Click);
            ParameterButton.Click += new EventHandler(ParameterButton_Click);
        }

        //SetAddr 发往原地址(UserAddr)，内容为新地址(Addr)；成功后新地址成为通讯地址，失败则恢复
        private void AddrButton_Click(object sender, EventArgs e)
        {
            LedControl.LedPanel panel = mf.ledsys.Panel;
            short old = panel.Addr;
            panel.Addr = (short)AddrUpDown.Value;
            mf.SendSingleCmd(LedCmdType.SetAddr, AddrButton.Text + "----");
            // Example: with UserAddr 1 and a new value of 5, Addr is 5 during the send. On Finish,
            // UserAddr also becomes 5; otherwise Addr goes back to 1.
            if (mf.MyProcess.State == ProcessState.Finish) panel.UserAddr = panel.Addr;
            else panel.Addr = old;
        }

        private void ParameterButton_Click(object sender, EventArgs e)
        {
            mf.SendSingleCmd(LedCmdType.WriteParameter, ParameterButton.Text + "----");
        }
    }
}
