/*
 * Factory test window that lists every LedCmdType value in a fixed drop-down. Send passes the
 * chosen command to mainForm.SendSingleCmd, with a label made of its name plus "----", and the
 * window stays open for further sends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LedCommunicationService;

namespace LedControlSystem
{
    /// <summary>
    /// 工厂测试: 向当前显示屏发送任一单条命令，结果由主窗体提示
    /// </summary>
    public class TestForm : Form
    {
        private mainForm mf;
        private Label label1;
        private ComboBox CmdBox;
        private Button SendButton;
        private Button CloseButton;

        public TestForm(mainForm m)
        {
            mf = m;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label1 = new Label { Name = "label1", Location = new Point(12, 15), AutoSize = true };
            CmdBox = new ComboBox { Name = "CmdBox", Location = new Point(12, 36), Width = 256, DropDownStyle = ComboBoxStyle.DropDownList };
            foreach (LedCmdType c in Enum.GetValues(typeof(LedCmdType))) CmdBox.Items.Add(c);
            if (CmdBox.Items.Count > 0) CmdBox.SelectedIndex = 0;
            SendButton = new Button { Name = "SendButton", Location = new Point(112, 72), Size = new Size(75, 25) };
            CloseButton = new Button { Name = "CloseButton", Location = new Point(193, 72), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { label1, CmdBox, SendButton, CloseButton });
            AcceptButton = SendButton;
            CancelButton = CloseButton;
            DialogHelper.Frame(this, new Size(280, 107));
            SendButton.Click += new EventHandler(SendButton_Click);
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            if (CmdBox.SelectedItem == null) return;
            mf.SendSingleCmd((LedCmdType)CmdBox.SelectedItem, CmdBox.SelectedItem + "----");
        }
    }
}
