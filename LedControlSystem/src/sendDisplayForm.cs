/*
 * Shows a borderless modal progress dialog while data is first generated and then sent through a
 * serial port. displaySendMessage stores the LedGenerateState and its SendStateInfo, starts timer1
 * and blocks in ShowDialog. timer1_Tick polls these objects, and SendStateChange and
 * SendStateChange2 make the same updates when called with a new state object as sender. Each path
 * shows generation progress until datastate.TheEnd is set and sending progress after that. Each
 * path closes the dialog once sending has reached 100% or a port failure state on more than ten
 * calls, and the return value tells whether sending ended without a failure state.
 */
namespace LedControlSystem
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using LedControlDisplay;
    using LedCommunicationService;
    using LedPublic;
    using SerialportFunction;

    /// <summary>
    /// send form.
    /// </summary>
    public class sendDisplayForm : Form
    {
        private System.Windows.Forms.Label sendMessageLabel;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Timer timer1;
        private IContainer components = null;
        /// <summary>
        /// Shared by all three update paths: it counts calls made in a finished or failed state,
        /// and the dialog closes once it has passed 10.
        /// </summary>
        private int SuccesedDelay = 0;
        /// <summary>
        /// Set to true on Load and to false by the cancel handler; displaySendMessage returns it
        /// combined with the port state.
        /// </summary>
        private bool result;
        private int stateChangeCount = 0;
        private SendStateInfo sendState;
        private LedGenerateState datastate;
        /// <summary>
        /// Counts consecutive timer ticks without a change in FrameCnt; frameCntTemp holds the last
        /// count seen.
        /// </summary>
        private int ticount = 0;
        private int frameCntTemp = 0;
        private Form mf;

        /// <summary>
        /// Initializes a new instance of the sendDisplayForm class.
        /// </summary>
        /// <param name="f">Father form.</param>
        public sendDisplayForm(Form f)
        {
            // The parent form supplies the colours and background image applied on Load.
            this.mf = f;
            this.InitializeComponent();
        }

        /// <summary>
        /// load.
        /// </summary>
        /// <param name="sender">Send object.</param>
        /// <param name="e">Event.</param>
        private void sendDisplayForm_Load(object sender, EventArgs e)
        {
            this.BackColor = this.mf.BackColor;
            this.BackgroundImage = this.mf.BackgroundImage;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.result = true; 
            this.SuccesedDelay = 0;
        }

        /// <summary>
        /// send changed.
        /// </summary>
        /// <param name="sender">Send object.</param>
        /// <param name="e">Event.</param>
        public void SendStateChange(object sender, EventArgs e)
        {
            // sender must be a LedGenerateState, or the cast throws; it replaces the stored
            // generation state, while sendState stays as it was.
            this.datastate = (LedGenerateState)sender;
            if (this.datastate.TheEnd)
            {
                this.sendMessageLabel.Text = LP.ResM.GetString("Sendingdata") + this.sendState.FramePercent.ToString() + "%  " + this.sendState.FrameCnt.ToString() + '/' + this.sendState.FrameSum.ToString();
                // ProgressBar.Value throws outside 0 to Maximum (100), so sendState.FramePercent must
                // stay in that range here. Unlike the generating branch, this one has no guard.
                this.progressBar2.Value = this.sendState.FramePercent;
                // The send counts as finished at 100% or failed at COMDisable or COMEnable; only
                // these states advance SuccesedDelay.
                if (this.sendState.FramePercent == 100 || this.sendState.State == SerialportFunction.PortStateType.COMDisable || this.sendState.State == SerialportFunction.PortStateType.COMEnable)
                {
                    // Because of the post-increment, values 0 to 10 do not pass, so the dialog
                    // closes on the twelfth qualifying call, counted across the timer and both
                    // handlers.
                    if (this.SuccesedDelay++ > 10)
                    {
                        this.timer1.Enabled = false;
                        // COMRight closes silently, while the two failure states show a message
                        // before closing.
                        switch (this.sendState.State)
                        {
                            case SerialportFunction.PortStateType.COMRight:
                                break;
                            case SerialportFunction.PortStateType.COMDisable:
                                MessageBox.Show(LP.ResM.GetString("Communicationfailure"), LP.ResM.GetString("Prompt"), MessageBoxButtons.OK);
                                break;
                            case SerialportFunction.PortStateType.COMEnable:
                                MessageBox.Show(LP.ResM.GetString("Findnoavailablecommunicationserialinterface"), LP.ResM.GetString("Prompt"), MessageBoxButtons.OK);
                                break;
                        }

                        this.Close();
                    }
                }
            }
            else
            {
                if (this.datastate.FramePercent > 0)
                {
                    this.sendMessageLabel.Text = LP.ResM.GetString("Wasgeneratingdata") + this.datastate.FramePercent.ToString() + "%, " + this.datastate.FrameCnt + '/' + this.datastate.FrameSum;
                    // Only values below Maximum are copied, so the generating phase never assigns
                    // 100 and cannot push the bar out of range.
                    if (this.datastate.FramePercent < this.progressBar2.Maximum)
                        this.progressBar2.Value = this.datastate.FramePercent;
                }
                else
                {
                    // With no percentage yet, the bar advances one step per call and wraps from
                    // 100 back to 0 as a busy indicator.
                    if (this.progressBar2.Value < this.progressBar2.Maximum)
                        this.progressBar2.Value += 1;
                    else
                        this.progressBar2.Value = 0;
                }
            }

            this.stateChangeCount++;
            // Refresh repaints at once instead of waiting for the next paint message.
            this.Refresh();
        }

        /// <summary>
        /// send changed2.
        /// </summary>
        /// <param name="sender">Send object2.</param>
        /// <param name="e">Event.</param>
        public void SendStateChange2(object sender, EventArgs e)
        {
            // sender must be a SendStateInfo; the phase is still decided by the stored datastate,
            // so displaySendMessage must have set that state first.
            this.sendState = (SendStateInfo)sender;
            if (this.datastate.TheEnd)
            {
                this.sendMessageLabel.Text = LP.ResM.GetString("Sendingdata") + this.sendState.FramePercent.ToString() + "%  " + this.sendState.FrameCnt.ToString() + '/' + this.sendState.FrameSum.ToString();
                this.progressBar2.Value = this.sendState.FramePercent;
                if (this.sendState.FramePercent == 100 || this.sendState.State == SerialportFunction.PortStateType.COMDisable || this.sendState.State == SerialportFunction.PortStateType.COMEnable)
                {
                    if (this.SuccesedDelay++ > 10)
                    {
                        this.timer1.Enabled = false;
                        switch (this.sendState.State)
                        {
                            case SerialportFunction.PortStateType.COMRight:
                                break;
                            case SerialportFunction.PortStateType.COMDisable:
                                MessageBox.Show(LP.ResM.GetString("Communicationfailure"), LP.ResM.GetString("Prompt"), MessageBoxButtons.OK);
                                break;
                            case SerialportFunction.PortStateType.COMEnable:
                                MessageBox.Show(LP.ResM.GetString("Findnoavailablecommunicationserialinterface"), LP.ResM.GetString("Prompt"), MessageBoxButtons.OK);
                                break;
                        }

                        this.Close();
                    }
                }
            }
            else
            {
                // The generating branch matches SendStateChange and only shows progress, since no
                // send has started.
                if (this.datastate.FramePercent > 0)
                {
                    this.sendMessageLabel.Text = LP.ResM.GetString("Wasgeneratingdata") + this.datastate.FramePercent.ToString() + "%, " + this.datastate.FrameCnt + '/' + this.datastate.FrameSum;
                    if (this.datastate.FramePercent < this.progressBar2.Maximum)
                        this.progressBar2.Value = this.datastate.FramePercent;
                }
                else
                {
                    if (this.progressBar2.Value < this.progressBar2.Maximum)
                        this.progressBar2.Value += 1;
                    else
                        this.progressBar2.Value = 0;
                }
            }

            this.stateChangeCount++;
            this.Refresh();
        }

        /// <summary>
        /// dis play send message.
        /// </summary>
        /// <param name="ds">LedGenerateState.</param>
        /// <returns>true is succeed.</returns>
        public bool displaySendMessage(LedGenerateState ds)
        {
            // Both states must be stored before the timer starts, because every tick reads
            // datastate.TheEnd and sendState.
            this.sendState = ds.SendState;
            this.datastate = ds;
            this.sendMessageLabel.Text = LP.ResM.GetString("Readytogeneratedata");
            this.timer1.Enabled = true;
            this.timer1.Start();
            // Maximum is fixed at 100, so percentages map directly onto the bar; starting from 0,
            // the first call below sets Value to 1.
            this.progressBar2.Maximum = 100;
            if (this.progressBar2.Value < this.progressBar2.Maximum)
                this.progressBar2.Value += 1;
            else
                this.progressBar2.Value = 0;

            // ShowDialog blocks until a handler calls Close. It returns the result field, which Load sets to
            // true, and is false when the send ended in a communication failure state.
            this.ShowDialog();
            // A COMDisable forced by the timer's stall check also makes this false.
            return this.result && this.sendState.State != SerialportFunction.PortStateType.COMDisable && this.sendState.State != SerialportFunction.PortStateType.COMEnable;
        }

        /// <summary>
        /// cancel click.
        /// </summary>
        /// <param name="sender">Send object.</param>
        /// <param name="e">Event.</param>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Only changes what displaySendMessage returns; it does not close the dialog.
            this.result = false;
        }

        /// <summary>
        /// timer1 tick.
        /// </summary>
        /// <param name="sender">Send object.</param>
        /// <param name="e">Event.</param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.datastate.TheEnd)
            {
                this.sendMessageLabel.Text = LP.ResM.GetString("Sendingdata") + this.sendState.FramePercent.ToString() + "%  " + this.sendState.FrameCnt.ToString() + '/' + this.sendState.FrameSum.ToString();
                this.progressBar2.Value = this.sendState.FramePercent;
                // Any change in FrameCnt restarts the stall count.
                if (this.sendState.FrameCnt != this.frameCntTemp)
                    this.ticount = 0;

                this.frameCntTemp = this.sendState.FrameCnt;

                // Stall check: after the count passes 100 consecutive ticks with no change in
                // FrameCnt, the send is marked COMDisable, which leads to the failure message and
                // a false result.
                if (this.ticount++ > 100)
                {
                    this.sendState.State = SerialportFunction.PortStateType.COMDisable;
                }

                if (this.sendState.FramePercent == 100 || this.sendState.State == SerialportFunction.PortStateType.COMDisable || this.sendState.State == SerialportFunction.PortStateType.COMEnable)
                {
                    // The same twelve-call delay applies here, so after a stall or at 100% the
                    // dialog still closes only after further qualifying calls.
                    if (this.SuccesedDelay++ > 10)
                    {
                        this.timer1.Enabled = false;
                        switch (this.sendState.State)
                        {
                            case SerialportFunction.PortStateType.COMRight:
                                break;
                            case SerialportFunction.PortStateType.COMDisable:
                                MessageBox.Show(LP.ResM.GetString("Communicationfailure"), LP.ResM.GetString("Prompt"), MessageBoxButtons.OK);
                                break;
                            case SerialportFunction.PortStateType.COMEnable:
                                MessageBox.Show(LP.ResM.GetString("Findnoavailablecommunicationserialinterface"), LP.ResM.GetString("Prompt"), MessageBoxButtons.OK);
                                break;
                        }

                        this.Close();
                    }
                }
            }
            else
            {// 正在生成码流...
                if (this.datastate.FramePercent > 0)
                {
                    // In this branch the timer shows only the percentage, while the two handlers
                    // also add the frame count.
                    this.sendMessageLabel.Text = LP.ResM.GetString("Wasgeneratingdata") + this.datastate.FramePercent.ToString() + "%";
                    if (this.datastate.FramePercent < this.progressBar2.Maximum)
                        this.progressBar2.Value = this.datastate.FramePercent;
                }
                else
                {
                    // Same busy-indicator wrap as in the handlers: a bar at 100 goes back to 0.
                    if (this.progressBar2.Value < this.progressBar2.Maximum)
                        this.progressBar2.Value += 1;
                    else
                        this.progressBar2.Value = 0;
                }
            }
        }

        /// <summary>
        /// Closing.
        /// </summary>
        /// <param name="sender">Send object.</param>
        /// <param name="e">Event.</param>
        private void sendDisplayForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped and disposed on closing, so no further tick runs against the
            // closing form.
            this.timer1.Enabled = false;
            this.timer1.Stop();
            this.timer1.Dispose();
            this.progressBar2.Dispose();
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns timer1, so it is disposed with it.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize components.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sendDisplayForm));
            this.sendMessageLabel = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // sendMessageLabel
            // 
            this.sendMessageLabel.AccessibleDescription = null;
            this.sendMessageLabel.AccessibleName = null;
            resources.ApplyResources(this.sendMessageLabel, "sendMessageLabel");
            this.sendMessageLabel.BackColor = System.Drawing.Color.Transparent;
            this.sendMessageLabel.Font = null;
            this.sendMessageLabel.ForeColor = System.Drawing.Color.White;
            this.sendMessageLabel.Name = "sendMessageLabel";
            // 
            // progressBar2
            // 
            this.progressBar2.AccessibleDescription = null;
            this.progressBar2.AccessibleName = null;
            resources.ApplyResources(this.progressBar2, "progressBar2");
            this.progressBar2.BackgroundImage = null;
            this.progressBar2.Font = null;
            this.progressBar2.Name = "progressBar2";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // sendDisplayForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.BackgroundImage = null;
            this.Controls.Add(this.progressBar2);
            this.Controls.Add(this.sendMessageLabel);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "sendDisplayForm";
            this.Load += new System.EventHandler(this.sendDisplayForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sendDisplayForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
