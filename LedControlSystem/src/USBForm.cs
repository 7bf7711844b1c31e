/*
 * Lists the removable drives as buttons, and when one is clicked, writes a binary led.zh file to
 * that drive. The file is built from the panel protocol's output plus an optional on-time set by
 * the check box and the date picker. The constructor that takes a mainForm sets the panel, the
 * edge list and mf, then sizes the form to the number of drive buttons. The load and click
 * handlers read those fields, so they rely on that constructor having run. The check box and the
 * load handler together keep the date picker enabled only while timing is checked.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;


namespace LedControlSystem
{
    public class USBForm : Form
    {
        private CheckBox TimingCheckBox;
        private DateTimePicker dateTimePicker1;
        private Label label1;
        private LedControl.LedPanel mypanel;
        private LedControl.LedEdgesList myedgeslist;
        /// <summary>
        /// Supplies the localized strings, the data check, the temp directory and the look of the
        /// form; it is set only by the mainForm constructor.
        /// </summary>
        private mainForm mf;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USBForm));
            this.TimingCheckBox = new System.Windows.Forms.CheckBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // TimingCheckBox
            // 
            this.TimingCheckBox.AccessibleDescription = null;
            this.TimingCheckBox.AccessibleName = null;
            resources.ApplyResources(this.TimingCheckBox, "TimingCheckBox");
            this.TimingCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.TimingCheckBox.BackgroundImage = null;
            this.TimingCheckBox.Font = null;
            this.TimingCheckBox.ForeColor = System.Drawing.Color.White;
            this.TimingCheckBox.Name = "TimingCheckBox";
            this.TimingCheckBox.UseVisualStyleBackColor = false;
            this.TimingCheckBox.Click += new System.EventHandler(this.TimingCheckBox_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.AccessibleDescription = null;
            this.dateTimePicker1.AccessibleName = null;
            resources.ApplyResources(this.dateTimePicker1, "dateTimePicker1");
            this.dateTimePicker1.BackgroundImage = null;
            this.dateTimePicker1.CalendarFont = null;
            this.dateTimePicker1.Font = null;
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = null;
            this.label1.ForeColor = System.Drawing.Color.Lime;
            this.label1.Name = "label1";
            // 
            // USBForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.BackgroundImage = null;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.TimingCheckBox);
            this.Font = null;
            this.Icon = null;
            this.Name = "USBForm";
            this.Load += new System.EventHandler(this.USBForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        public USBForm()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Adds one 256-pixel-wide button per removable drive, stacked 32 pixels apart from
        /// (32,32). The button's Tag holds the drive root and becomes the write target. A drive
        /// whose properties throw gets no button and does not advance locy.
        /// </summary>
        public USBForm(mainForm m)
        {
            mf = m;
            mypanel = m.ledsys.Panel;
            myedgeslist = m.EdgesList;
            InitializeComponent();
            DriveInfo[] Drives = DriveInfo.GetDrives();
            IList<string> Removedrives = new List<string>();
            string volabel = "";
            int locy = 0;
            for (int i = 0; i < Drives.Length; i++)
            {
                if (Drives[i].DriveType == DriveType.Removable)
                {
                    try
                    {

                        Button btn = new Button();

                        btn.Width = 256;
                        volabel = Drives[i].VolumeLabel;                   
                        if (volabel == "" || volabel == null) volabel = mf.LedResM.GetString("RemovableDisk");
                        // Remove(1) keeps only the drive letter, so a root of "E:\" labelled
                        // "DATA" gives "DATA(E)".
                        btn.Text = volabel + "(" + Drives[i].Name.Remove(1) + ")";
                        btn.Tag = Drives[i].Name;
                        btn.Parent = this;
                        btn.Location = new Point(32, 32 + locy * 32);
                        btn.Click += new EventHandler(USBButton_Click);
                        btn.BackColor = System.Drawing.SystemColors.Control;
                        locy++;
                    }
                    catch
                    {
                    }
                }
            }
            // Leaves three spare rows below the buttons; with two drives this is 32 + 5*32 = 192.
            this.Height = 32 + (locy + 3) * 32;
        }

        void USBButton_Click(object sender, EventArgs e)
        {
            Button ubtn = (Button)sender;
            if (MessageBox.Show(mf.LedResM.GetString("Datafileswillwritemobileequipment") + ubtn.Text, "Message", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            if (!mf.DataCheck()) return;

            this.Enabled = false;

            // The port type is switched to UDiskNotOffLuminance only while the protocol bytes are
            // generated, and it is restored before any file is touched.
            LedControl.LedPortType tmpPortType = mypanel.PortType;
            mypanel.PortType = LedControl.LedPortType.UDiskNotOffLuminance;
            LedControl.LedPanel tmpPanel = mypanel;
            //获取数据
            LedCommunicationService.LedProtocol myProtocol = new LedCommunicationService.LedProtocol(tmpPanel,
                new LedCommunicationService.LedCmdType[] { LedCommunicationService.LedCmdType.WriteParameter ,  LedCommunicationService.LedCmdType.ReadSoftwareVersion}, 
                myedgeslist, new LedCommunicationService.LedGenerateState());
            byte[] parame = myProtocol.GetSystemParame();
            byte[] timerParame = myProtocol.GetTimerCmdBytes();
            byte[] luminance = myProtocol.GetLuminanceCmdBytes(mypanel);
            byte[] panel = myProtocol.GetPanelData();
            // The parameter, timer and luminance blocks are packed back to back from offset 0. The
            // timing block sits at 4000–4007 and the panel data starts at 4096.
            byte[] bytes = new byte[panel.Length + 4096];

            //写入通信参数
            int i = 0;
            parame.CopyTo(bytes, 0);
            i += parame.Length;
            timerParame.CopyTo(bytes, i);
            i += timerParame.Length;
            luminance.CopyTo(bytes, i);
            panel.CopyTo(bytes, 4096);
            //写入定时时间
            DateTime timeOn = dateTimePicker1.Value;
            int j = 4000;
            // The flag byte is 1 when timing is checked and 0 otherwise. It is followed by second,
            // minute, hour, day, month, weekday (Sunday is 0) and the two-digit year, so 2024 is
            // stored as 24.
            bytes[j++] = Convert.ToByte(TimingCheckBox.Checked);
            bytes[j++] = (byte)(timeOn.Second);
            bytes[j++] = (byte)(timeOn.Minute);
            bytes[j++] = (byte)(timeOn.Hour);
            bytes[j++] = (byte)(timeOn.Day);
            bytes[j++] = (byte)(timeOn.Month);
            bytes[j++] = (byte)((int)(timeOn.DayOfWeek));
            bytes[j++] = (byte)(timeOn.Year % 100);

            mypanel.PortType = tmpPortType;



            bool written = false;
            try
            {
                // The file is written to the temp directory first and then moved. Any led.zh
                // already on the drive is deleted before the move, because File.Move fails when
                // the destination exists.
                FileStream fStream = new FileStream(mf.TempDir + "led.zh", FileMode.Create, FileAccess.Write);
                fStream.Write(bytes, 0, bytes.Length);
                fStream.Close();

                if (File.Exists(ubtn.Tag + "\\led.zh"))
                {
                    File.Delete(ubtn.Tag + "\\led.zh");
                }
                File.Move( mf.TempDir+ "led.zh" ,  ubtn.Tag+ "\\led.zh" );
                written = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK);
            }

            // Waits half a second before checking that the file is present on the drive.
            System.Threading.Thread.Sleep(500);
            // Success requires the try block to finish and the file to exist on the drive.
            if (written && File.Exists(ubtn.Tag + "\\led.zh"))
            {
                MessageBox.Show(mf.LedResM.GetString("USBWriteSuccess"), mf.LedResM.GetString("Prompt"), MessageBoxButtons.OK);
            }
            else
            {
                MessageBox.Show(mf.LedResM.GetString("USBWriteFailedPleaseTryAgain"), mf.LedResM.GetString("Prompt"), MessageBoxButtons.OK);
            }
      
   
            // Mono ignores Close on a disabled form, so the form is enabled again first.
            this.Enabled = true;
            this.Close();

        }
        /// <summary>
        /// Copies the main form's colour and background, starts the picker at the current time and
        /// disabled, and puts the hint label 64 pixels above the bottom edge. That position depends
        /// on the height set in the constructor.
        /// </summary>
        private void USBForm_Load(object sender, EventArgs e)
        {
            this.BackColor = mf.BackColor;
            this.BackgroundImage = mf.BackgroundImage;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            dateTimePicker1.Value = DateTime.Now;
            dateTimePicker1.Enabled = false;
            label1.Location = new Point(16, this.Height - 64);
            label1.Text = mf.LedResM.GetString("Ifcontrolcardfailedtonormal");

        }

        /// <summary>
        /// Each click resets the picker to the current time and enables it only while the box is
        /// checked.
        /// </summary>
        private void TimingCheckBox_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Value = DateTime.Now;

            dateTimePicker1.Enabled = TimingCheckBox.Checked;
        }


        private void TimingOffsetNumericUpDown_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
