/*
 * Splash window that shows the main form's title and version, and closes two seconds after it is
 * shown or earlier on a click on the form or either label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LedControlSystem
{
    /// <summary>
    /// 启动画面: 产品名称和版本，定时或单击关闭
    /// </summary>
    public class startForm : Form
    {
        private mainForm mf;
        private Label NameLabel;
        private Label VersionLabel;
        private Timer CloseTimer;

        public startForm(mainForm m)
        {
            mf = m;
            InitializeComponent();
            NameLabel.Text = mf.Text;
            VersionLabel.Text = mf.Version;
        }

        private void InitializeComponent()
        {
            NameLabel = new Label { Name = "NameLabel", Location = new Point(0, 40), Size = new Size(360, 40), TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font.FontFamily, 16f, FontStyle.Bold), ForeColor = Color.White };
            VersionLabel = new Label { Name = "VersionLabel", Location = new Point(0, 90), Size = new Size(360, 24), TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.White };
            CloseTimer = new Timer { Interval = 2000 };
            Controls.Add(NameLabel);
            Controls.Add(VersionLabel);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackColor = Color.FromArgb(64, 64, 64);
            ClientSize = new Size(360, 160);
            CloseTimer.Tick += new EventHandler(Close_Event);
            Click += new EventHandler(Close_Event);
            NameLabel.Click += new EventHandler(Close_Event);
            VersionLabel.Click += new EventHandler(Close_Event);
            Shown += delegate { CloseTimer.Start(); };
        }

        private void Close_Event(object sender, EventArgs e)
        {
            // Both the timer tick and the clicks arrive here, so the timer is stopped before the
            // form closes.
            CloseTimer.Stop();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) CloseTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
