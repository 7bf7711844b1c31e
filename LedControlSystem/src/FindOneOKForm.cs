/*
 * Shows a small modal prompt over the device search window, asking whether to load, stop or keep
 * searching. GetFindOneInfo resets the answer, blocks in ShowDialog, then returns whatever
 * Choice_Click stored from the clicked button's Tag. While the prompt is open, the search form can
 * keep calling UpdateFindNum to refresh the count.
 */
using System;
using System.Windows.Forms;
using LedPublic;

namespace LedControlSystem
{
    /// <summary>
    /// 搜索到第一块屏时的提示：载入、停止搜索或继续搜索。
    /// </summary>
    public class FindOneOKForm : Form
    {
        public enum FindOneInfo
        {
            Nul,    //直接关闭
            Load,   //停止并载入
            Stop,   //停止搜索
            GoOn,   //继续搜索
        }

        private FindDeviceForm fdf;
        private FindOneInfo info = FindOneInfo.Nul;
        private Label FindNumLabel;
        private Label PromptLabel;
        private Button LoadButton;
        private Button StopButton;
        private Button GoOnButton;

        public FindOneOKForm(FindDeviceForm f)
        {
            fdf = f;
            InitializeComponent();
        }

        /// <summary>
        /// 搜索窗体的定时器在提示打开时照常运行，这里随时刷新已找到的数目。
        /// </summary>
        public void UpdateFindNum(int num)
        {
            FindNumLabel.Text = LP.ResM.GetString("FindedDevice") + " " + num.ToString();
        }

        /// <summary>
        /// 模态显示，返回按下的按钮；用关闭按钮关掉时为 Nul。
        /// </summary>
        public FindOneInfo GetFindOneInfo()
        {
            // Reset on every call, so a reused form closed with the title-bar button reports Nul
            // rather than the previous choice.
            info = FindOneInfo.Nul;
            ShowDialog(fdf);
            return info;
        }

        private void Choice_Click(object sender, EventArgs e)
        {
            // Each button's Tag holds its FindOneInfo value, set in InitializeComponent. Enter
            // clicks Load and Esc clicks GoOn through AcceptButton and CancelButton, so both keys
            // also end up here.
            info = (FindOneInfo)((Button)sender).Tag;
            Close();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindOneOKForm));
            this.FindNumLabel = new System.Windows.Forms.Label();
            this.PromptLabel = new System.Windows.Forms.Label();
            this.LoadButton = new System.Windows.Forms.Button();
            this.StopButton = new System.Windows.Forms.Button();
            this.GoOnButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            resources.ApplyResources(this.FindNumLabel, "FindNumLabel");
            this.FindNumLabel.Name = "FindNumLabel";
            resources.ApplyResources(this.PromptLabel, "PromptLabel");
            this.PromptLabel.Name = "PromptLabel";
            resources.ApplyResources(this.LoadButton, "LoadButton");
            this.LoadButton.Name = "LoadButton";
            this.LoadButton.Tag = FindOneInfo.Load;
            this.LoadButton.Click += new System.EventHandler(this.Choice_Click);
            resources.ApplyResources(this.StopButton, "StopButton");
            this.StopButton.Name = "StopButton";
            this.StopButton.Tag = FindOneInfo.Stop;
            this.StopButton.Click += new System.EventHandler(this.Choice_Click);
            resources.ApplyResources(this.GoOnButton, "GoOnButton");
            this.GoOnButton.Name = "GoOnButton";
            this.GoOnButton.Tag = FindOneInfo.GoOn;
            this.GoOnButton.Click += new System.EventHandler(this.Choice_Click);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FindNumLabel);
            this.Controls.Add(this.PromptLabel);
            this.Controls.Add(this.LoadButton);
            this.Controls.Add(this.StopButton);
            this.Controls.Add(this.GoOnButton);
            this.AcceptButton = this.LoadButton;
            this.CancelButton = this.GoOnButton;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindOneOKForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
