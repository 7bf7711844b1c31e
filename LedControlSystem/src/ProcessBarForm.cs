/*
 * Modal progress window for a Process that another thread fills in. A 100 ms timer copies the
 * name, text, progress and message into the controls. Once a tick sees an end condition, the
 * following tick closes the form. The window has no control box, so only the timer closes it.
 */
using System;
using System.Windows.Forms;
using LedControlDisplay;

namespace LedControlSystem
{
    /// <summary>
    /// 通讯进度窗体：模态显示，工作线程填写 Process，定时查看并显示，
    /// 到达结束状态(State 不为 None，或 MaxValue 已置)后关闭。
    /// </summary>
    public class ProcessBarForm : Form
    {
        private Form mf;
        private Process process;
        private bool endFlag = false;
        private Label ProcessTextLabel;
        private ProgressBar ProcessProgressBar;
        private Label ProcessMessageLabel;
        private Timer ProcessTimer;
        private System.ComponentModel.IContainer components = null;

        public ProcessBarForm(Form f, Process p)
        {
            mf = f;
            // Must be assigned before InitializeComponent, which reads process.Text and
            // process.Name.
            process = p;
            InitializeComponent();
        }

        /// <summary>
        /// 模态显示，直到 Process 结束。
        /// </summary>
        public void Display()
        {
            ShowDialog(mf);
        }

        private void ProcessTimer_Tick(object sender, EventArgs e)
        {
            // 工作线程先写 State 后写 Message，看到结束后再等一拍才关闭，Message 才完整
            if (endFlag)
            {
                ProcessTimer.Stop();
                Close();
                return;
            }
            this.Text = process.Name;
            ProcessTextLabel.Text = process.Text;
            // Until MaxValue is positive, the bar stays in the Marquee style set in
            // InitializeComponent.
            if (process.MaxValue > 0)
            {
                ProcessProgressBar.Style = ProgressBarStyle.Blocks;
                ProcessProgressBar.Maximum = process.MaxValue;
                // Maximum is set before Value, and Count is clamped into 0..MaxValue, since
                // ProgressBar.Value throws outside Minimum and Maximum.
                ProcessProgressBar.Value = Math.Min(Math.Max(process.Count, 0), process.MaxValue);
            }
            ProcessMessageLabel.Text = process.Percent + " " + process.Message;
            // The labels just written stay on screen for one more tick, because the next tick only
            // stops the timer and closes.
            endFlag = process.State != ProcessState.None || process.MaxValue > 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ProcessTextLabel = new System.Windows.Forms.Label();
            this.ProcessProgressBar = new System.Windows.Forms.ProgressBar();
            this.ProcessMessageLabel = new System.Windows.Forms.Label();
            this.ProcessTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            this.ProcessTextLabel.Location = new System.Drawing.Point(12, 12);
            this.ProcessTextLabel.Size = new System.Drawing.Size(376, 20);
            this.ProcessTextLabel.Text = process.Text;
            this.ProcessProgressBar.Location = new System.Drawing.Point(12, 38);
            this.ProcessProgressBar.Size = new System.Drawing.Size(376, 20);
            this.ProcessProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.ProcessMessageLabel.Location = new System.Drawing.Point(12, 64);
            this.ProcessMessageLabel.Size = new System.Drawing.Size(376, 36);
            this.ProcessTimer.Interval = 100;
            this.ProcessTimer.Enabled = true;
            this.ProcessTimer.Tick += new System.EventHandler(this.ProcessTimer_Tick);
            this.ClientSize = new System.Drawing.Size(400, 108);
            this.Controls.Add(this.ProcessTextLabel);
            this.Controls.Add(this.ProcessProgressBar);
            this.Controls.Add(this.ProcessMessageLabel);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ProcessBarForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = process.Name;
            this.ResumeLayout(false);
        }
    }
}
