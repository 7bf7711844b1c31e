/*
 * Asks for a name in a modal dialog. AdminCheck fills in the prompt and the default name.
 * OkButton_Click sets the OK result only once the trimmed name is non-empty and free of file-name
 * characters, so an OK return always yields a name that passed both checks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LedPublic;

namespace LedControlSystem
{
    /// <summary>
    /// 名称输入窗口(新建工程名)
    /// </summary>
    public class MyNameForm : Form
    {
        private mainForm mf;
        private Label PromptLabel;
        private TextBox NameTextBox;
        private Label MessageLabel;
        private Button OkButton;
        private Button CancelBtn;

        public MyNameForm(mainForm m)
        {
            mf = m;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            PromptLabel = new Label { Name = "PromptLabel", Location = new Point(12, 15), AutoSize = true };
            NameTextBox = new TextBox { Name = "NameTextBox", Location = new Point(12, 36), Width = 276 };
            MessageLabel = new Label { Name = "MessageLabel", Location = new Point(12, 64), AutoSize = true, ForeColor = Color.Red };
            Controls.AddRange(new Control[] { PromptLabel, NameTextBox, MessageLabel });
            DialogHelper.Setup(this, new Size(300, 120), out OkButton, out CancelBtn);
            OkButton.Click += new EventHandler(OkButton_Click);
        }

        /// <summary>
        /// 显示提示 prompt 和默认名 defaultName，确定返回输入的名称，取消返回 ""
        /// </summary>
        public string AdminCheck(string prompt, string defaultName)
        {
            PromptLabel.Text = prompt;
            NameTextBox.Text = defaultName;
            NameTextBox.SelectAll();
            // Cancel and the close button both return "", so callers read an empty string as no
            // name given.
            if (ShowDialog() != DialogResult.OK) return "";
            return NameTextBox.Text.Trim();
        }

        //名称用作文件名，不能为空或含非法字符
        private void OkButton_Click(object sender, EventArgs e)
        {
            string name = NameTextBox.Text.Trim();
            // An empty name keeps the dialog open without showing any message.
            if (name == "") return;
            // The explicit list adds the characters Windows forbids, because on non-Windows
            // systems Path.GetInvalidFileNameChars returns far fewer; "a:b" is refused on every
            // platform.
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.IndexOfAny("\\/:*?\"<>|".ToCharArray()) >= 0)
            {
                MessageLabel.Text = LP.ResM.GetString("Inthefilenameappear");
                NameTextBox.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
