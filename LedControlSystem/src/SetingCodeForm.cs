/*
 * Dialog for changing the shutdown password. SetingCode stores the current password and shows the
 * form modally. OkButton_Click sets OK only when the old password matches and the new one is typed
 * the same twice; otherwise it shows a red message and the dialog stays open for another try.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LedPublic;

namespace LedControlSystem
{
    /// <summary>
    /// 修改关机密码窗口
    /// </summary>
    public class SetingCodeForm : Form
    {
        private mainForm mf;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox OldCodeTextBox;
        private TextBox NewCodeTextBox;
        private TextBox ConfirmCodeTextBox;
        private Label MessageLabel;
        private Button OkButton;
        private Button CancelBtn;
        /// <summary>
        /// Expected old password that OkButton_Click compares against; SetingCode sets it before
        /// ShowDialog.
        /// </summary>
        private string oldCode;

        public SetingCodeForm(mainForm m)
        {
            mf = m;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label1 = new Label { Name = "label1", Location = new Point(12, 15), AutoSize = true };
            label2 = new Label { Name = "label2", Location = new Point(12, 44), AutoSize = true };
            label3 = new Label { Name = "label3", Location = new Point(12, 73), AutoSize = true };
            OldCodeTextBox = new TextBox { Name = "OldCodeTextBox", Location = new Point(110, 12), Width = 158, PasswordChar = '*' };
            NewCodeTextBox = new TextBox { Name = "NewCodeTextBox", Location = new Point(110, 41), Width = 158, PasswordChar = '*' };
            ConfirmCodeTextBox = new TextBox { Name = "ConfirmCodeTextBox", Location = new Point(110, 70), Width = 158, PasswordChar = '*' };
            MessageLabel = new Label { Name = "MessageLabel", Location = new Point(12, 100), AutoSize = true, ForeColor = Color.Red };
            Controls.AddRange(new Control[] { label1, label2, label3, OldCodeTextBox, NewCodeTextBox, ConfirmCodeTextBox, MessageLabel });
            DialogHelper.Setup(this, new Size(280, 160), out OkButton, out CancelBtn);
            OkButton.Click += new EventHandler(OkButton_Click);
        }

        /// <summary>
        /// 旧密码正确且两次新密码一致时返回新密码，否则(取消)返回原密码
        /// </summary>
        public string SetingCode(string old)
        {
            oldCode = old;
            // Cancel, Esc or closing the window gives a result other than OK, so the caller gets
            // back the password it passed in.
            if (ShowDialog() != DialogResult.OK) return old;
            return NewCodeTextBox.Text;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (OldCodeTextBox.Text != oldCode)
            {
                MessageLabel.Text = LP.ResM.GetString("Theinputpasswordmistake");
                OldCodeTextBox.Focus();
            }
            else if (NewCodeTextBox.Text != ConfirmCodeTextBox.Text)
            {
                MessageLabel.Text = LP.ResM.GetString("Twoinputisnotsame");
                ConfirmCodeTextBox.Focus();
            }
            else
                DialogResult = DialogResult.OK;
        }
    }
}
