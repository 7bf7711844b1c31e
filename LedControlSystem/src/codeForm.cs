/*
 * Password prompt plus DialogHelper, the shared builder for the small dialogs. AdminCheck stores
 * the expected password and shows the form modally; OkButton_Click closes it with OK only on an
 * exact match and otherwise keeps it open. DialogHelper adds the OK/Cancel buttons, fixes the
 * border and applies localized texts by control name. It also converts between hex text and bytes
 * for the test windows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LedPublic;

namespace LedControlSystem
{
    /// <summary>
    /// 密码输入窗口
    /// </summary>
    public class codeForm : Form
    {
        private mainForm mf;
        private Label label1;
        private TextBox CodeTextBox;
        private Label MessageLabel;
        private Button OkButton;
        private Button CancelBtn;
        private string code;

        public codeForm(mainForm m)
        {
            mf = m;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label1 = new Label { Name = "label1", Location = new Point(12, 15), AutoSize = true };
            CodeTextBox = new TextBox { Name = "CodeTextBox", Location = new Point(12, 36), Width = 236, PasswordChar = '*' };
            MessageLabel = new Label { Name = "MessageLabel", Location = new Point(12, 64), AutoSize = true, ForeColor = Color.Red };
            Controls.AddRange(new Control[] { label1, CodeTextBox, MessageLabel });
            DialogHelper.Setup(this, new Size(260, 120), out OkButton, out CancelBtn);
            OkButton.Click += new EventHandler(OkButton_Click);
        }

        /// <summary>
        /// 输入密码，与 pwd 相同时返回 true；输错时提示并可重输，取消返回 false
        /// </summary>
        public bool AdminCheck(string pwd)
        {
            code = pwd;
            return ShowDialog() == DialogResult.OK;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (CodeTextBox.Text == code)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            MessageLabel.Text = LP.ResM.GetString("Theinputpasswordmistake");
            CodeTextBox.SelectAll();
            CodeTextBox.Focus();
        }
    }

    /// <summary>
    /// 对话框公共设置: 边框、确定/取消按钮、按当前界面语言取资源文本
    /// </summary>
    internal static class DialogHelper
    {
        //确定、取消放在右下角；文本取自 codeForm 资源，窗体自己的资源可以覆盖
        public static void Setup(Form f, Size client, out Button ok, out Button cancel)
        {
            // Buttons sit 8 px from the bottom and right edges with 6 px between them, so a
            // 260x120 client puts OK at (96,87) and Cancel at (177,87). Only Cancel has a
            // DialogResult, so OK closes a form only when its Click handler sets one.
            ok = new Button { Name = "OkButton", Size = new Size(75, 25), Location = new Point(client.Width - 164, client.Height - 33) };
            cancel = new Button { Name = "CancelBtn", Size = new Size(75, 25), Location = new Point(client.Width - 83, client.Height - 33), DialogResult = DialogResult.Cancel };
            f.Controls.Add(ok);
            f.Controls.Add(cancel);
            f.AcceptButton = ok;
            f.CancelButton = cancel;
            f.ShowInTaskbar = false;
            // OK and Cancel share their texts from codeForm's resources. Frame later applies the
            // form's own resources, which replace those texts when they contain OkButton or
            // CancelBtn entries.
            ComponentResourceManager common = new ComponentResourceManager(typeof(codeForm));
            common.ApplyResources(ok, "OkButton");
            common.ApplyResources(cancel, "CancelBtn");
            Frame(f, client);
        }

        //固定边框、居中于主窗口, 再按当前界面语言取文本
        public static void Frame(Form f, Size client)
        {
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            f.MaximizeBox = false;
            f.MinimizeBox = false;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ClientSize = client;
            ApplyTexts(f);
        }

        public static void ApplyTexts(Form f)
        {
            ComponentResourceManager res = new ComponentResourceManager(f.GetType());
            res.ApplyResources(f, "$this");
            Apply(res, f.Controls);
        }

        /// <summary>
        /// Recurses into child controls and looks each one up by its Name, so resource keys must
        /// match the Name values set in code; "$this" above holds the form's own entries.
        /// </summary>
        private static void Apply(ComponentResourceManager res, Control.ControlCollection cs)
        {
            foreach (Control c in cs)
            {
                res.ApplyResources(c, c.Name);
                Apply(res, c.Controls);
            }
        }

        //十六进制文本("75 01 0A" 或 "75010A")转字节
        public static byte[] HexToBytes(string s)
        {
            // Spaces, commas and line breaks are dropped, so "75 01 0A" and "75010A" both give
            // 0x75, 0x01, 0x0A. An odd digit count or a non-hex pair throws FormatException, which
            // the test windows show as a communication failure.
            s = s.Replace(" ", "").Replace(",", "").Replace("\r", "").Replace("\n", "");
            if (s.Length % 2 == 1) throw new FormatException();
            byte[] b = new byte[s.Length / 2];
            for (int i = 0; i < b.Length; i++)
                b[i] = Convert.ToByte(s.Substring(i * 2, 2), 16);
            return b;
        }

        public static string BytesToHex(byte[] b, int count)
        {
            // BitConverter produces "75-01-0A", and the dashes become spaces to match the input
            // format; count limits how many leading bytes are shown.
            return BitConverter.ToString(b, 0, count).Replace('-', ' ');
        }
    }
}
