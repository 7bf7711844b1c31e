/*
 * Shows the main window's title and version in a small dialog that closes with OK or Escape.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LedControlSystem
{
    /// <summary>
    /// 关于: 产品名称和版本
    /// </summary>
    public class AboutForm : Form
    {
        private mainForm mf;
        private Label NameLabel;
        private Label VersionLabel;
        private Button OkButton;
        private Button CancelBtn;

        public AboutForm(mainForm m)
        {
            mf = m;
            InitializeComponent();
            NameLabel.Text = mf.Text;
            // Appends to the label's existing text rather than replacing it.
            VersionLabel.Text += mf.Version;
        }

        private void InitializeComponent()
        {
            NameLabel = new Label { Name = "NameLabel", Location = new Point(12, 20), Size = new Size(256, 24), Font = new Font(Font.FontFamily, 12f, FontStyle.Bold) };
            VersionLabel = new Label { Name = "VersionLabel", Location = new Point(12, 52), AutoSize = true };
            Controls.Add(NameLabel);
            Controls.Add(VersionLabel);
            DialogHelper.Setup(this, new Size(280, 120), out OkButton, out CancelBtn);
            OkButton.DialogResult = DialogResult.OK;
            OkButton.Location = CancelBtn.Location;
            CancelBtn.Visible = false;
            CancelButton = OkButton;
        }
    }
}
