/*
 * Shows a live, zoomable preview of LED panel playback in a borderless form that can be dragged
 * with the mouse. On load it starts a worker thread that writes the pages of each content of the
 * main form's panel into the temporary folder and then starts an LedSysPlay over that panel.
 * Meanwhile a WinForms timer copies the player's frame into a bitmap scaled by Zoon and shows it
 * in the picture box. Every zoom change, from the toolbar or the mouse wheel, goes through
 * DisplayForm, which rebuilds the scaled bitmap and resizes the form, panel and picture box. The
 * end button stops the player and closes the form.
 */
namespace LedControlSystem
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Resources;
    using System.Windows.Forms;
    using LedControlDisplay;
    using LedGraphics;

    /// <summary>
    /// Play From.
    /// </summary>
    public class PlayForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Integer zoom factor applied to every panel pixel; the buttons and the wheel keep it
        /// between 1 and 8.
        /// </summary>
        private int Zoon = 1;
        private mainForm mf;
        /// <summary>
        /// Scaled frame buffer shown in the picture box; DisplayForm replaces it and PlayGr on each
        /// zoom change, and the timer draws into whichever pair is current.
        /// </summary>
        private Bitmap PlayBmp;
        private Graphics PlayGr;
        private LedSysPlay ledplay;
        private LedPlayType PlayType;
        private DateTime dt = new DateTime(2000, 1, 1);
        /// <summary>
        /// Wheel deltas are summed here and in MouseWheelZoonRed; a zoom step happens once a sum
        /// exceeds 2, and that sum is then reset.
        /// </summary>
        private int MouseWheelZoonAdd = 0; 	// 鼠标释动，增加倍数
        private int MouseWheelZoonRed = 0; 	// 鼠标释动，减少倍数
        private int iii = 0;
        private System.Windows.Forms.Timer PlayTimer;
        private TimeSpan ts = new TimeSpan();
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton PlagEndButton;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Screen position of the last drag point; each move shifts the form by the distance from
        /// this point and then updates it.
        /// </summary>
        private System.Drawing.Point BackPoint;
        private System.Drawing.Point LastPoint;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private bool flag = false;
        private System.Windows.Forms.ToolStripButton toolStripButton3;

        /// <summary>
        /// Initializes a new instance of the PlayForm class.
        /// </summary>
        /// <param name="f">Father form.</param>
        public PlayForm(mainForm f)
        {
            // mf must be set before any handler runs, because Load, DisplayForm and Play all read
            // its ledsys panel, temp folder and settings.
            this.mf = f;
            this.InitializeComponent();
            // Wheel zooming is wired here rather than among the designer events; the handler
            // changes Zoon and calls DisplayForm.
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.PlayForm_MouseWheel);
        }

        /// <summary>
        /// 调整播放控件大小.
        /// </summary>
        private void DisplayForm()
        {
            // Example: a 64 by 32 panel at Zoon 4 gives a 256 by 128 bitmap; the old bitmap and
            // Graphics are replaced, not resized.
            this.PlayBmp = new Bitmap(this.mf.ledsys.Panel.Width * this.Zoon, this.mf.ledsys.Panel.Height * this.Zoon);
            this.PlayGr = Graphics.FromImage(this.PlayBmp);
            // These settings govern the scaling DrawImage in PlayTimer_Tick, which is the only
            // drawing done through PlayGr.
            this.PlayGr.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            this.PlayGr.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            // Form size is the scaled panel plus the border on both sides; the height also adds
            // the toolbar docked at the bottom.
            int width = this.mf.ledsys.Panel.Width * this.Zoon + LedSysDisplay.DisPanelMainBorder * 2 + 0;
            int height = this.mf.ledsys.Panel.Height * this.Zoon + LedSysDisplay.DisPanelMainBorder * 2 + 0;
            // Centers horizontally in the working area while keeping the current top;
            // CenterToScreen at the end then re-centres in both directions.
            this.Location = new System.Drawing.Point((System.Windows.Forms.Screen.GetWorkingArea(this).Width - width) / 2, this.Location.Y);
            this.Width = width;
            this.Height = height + this.toolStrip1.Height;

            this.panel1.Width = this.mf.ledsys.Panel.Width * this.Zoon + LedSysDisplay.DisPanelMainBorder * 2;
            this.panel1.Height = this.mf.ledsys.Panel.Height * this.Zoon + LedSysDisplay.DisPanelMainBorder * 2;

            // Background for panel1: the main colour fills the border, and a Sienna rectangle two
            // pixels wider and taller than the scaled panel, starting one pixel inside the border,
            // frames the picture box.
            Bitmap bmp = new Bitmap(this.panel1.Width, this.panel1.Height);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(LedSysDisplay.DisPanelMainColor);
            g.FillRectangle(
                Brushes.Sienna,
                LedSysDisplay.DisPanelMainBorder - 1,
                LedSysDisplay.DisPanelMainBorder - 1,
                bmp.Width - LedSysDisplay.DisPanelMainBorder * 2 + 2,
                bmp.Height - LedSysDisplay.DisPanelMainBorder * 2 + 2);
            this.panel1.BackgroundImage = bmp;
            this.panel1.AutoScroll = true;
            this.panel1.BackgroundImageLayout = ImageLayout.None;
            // The picture box sits exactly inside the border, so only a one-pixel Sienna outline
            // stays visible around it.
            this.pictureBox1.Location = new System.Drawing.Point(LedSysDisplay.DisPanelMainBorder, LedSysDisplay.DisPanelMainBorder);
            this.pictureBox1.Size = new System.Drawing.Size(this.mf.ledsys.Panel.Width * this.Zoon, this.mf.ledsys.Panel.Height * this.Zoon);
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            CenterToScreen();
        }

        /// <summary>
        /// load.
        /// </summary>
        /// <param name="sender">Send object.</param>
        /// <param name="e">Event.</param>
        private void PlayForm_Load(object sender, EventArgs e)
        {
            this.BackColor = this.mf.BackColor;
            this.BackgroundImage = this.mf.BackgroundImage;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            // The timer starts before the play thread has built ledplay; until then, locking the
            // null ledplay throws inside the try in PlayTimer_Tick, so those ticks show nothing.
            this.PlayTimer.Enabled = true;
            // DisplayForm must run before any tick can draw, because the tick uses PlayGr and
            // PlayBmp, which only DisplayForm creates.
            this.DisplayForm();
            this.TopMost = true;
            this.flag = false;
            // Playback setup runs off the UI thread, so writing the page files and starting the
            // player do not block the form.
            System.Threading.Thread mythread = new System.Threading.Thread(this.Play);
            mythread.Start();

            this.SetStyle(
                ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.ResizeRedraw,
                true);
          }

        /// <summary>
        /// play thread.
        /// </summary>
        private void Play()
        {
            // 播放从临时文件夹读各内容的页, 那里的预览页各屏同名, 也只有编辑器显示过的内容才有:
            // 先按本屏目录里的文件把本屏每个内容的页重新写进去
            LedControl.LedPanel p = this.mf.ledsys.Panel;
            // Walks every item, subarea and content of the panel, so each content gets a fresh
            // page file in TempDir named after its FileName.
            for (int i = 0; i < p.ItemList.Count; i++)
                for (int j = 0; j < p.ItemList[i].SubareaList.Count; j++)
                    for (int k = 0; k < p.ItemList[i].SubareaList[j].ContentList.Count; k++)
                    {
                        LedControl.LedContent con = p.ItemList[i].SubareaList[j].ContentList[k];
                        // A failure on one content is swallowed, so the remaining contents are
                        // still written and playback still starts.
                        try
                        {
                            System.Collections.Generic.List<Bitmap> pages = LedSysDisplay.GetContentPages(con, p.Dir);
                            // An empty page list writes nothing, which leaves any file already in
                            // the temporary folder for that content.
                            if (pages.Count > 0) LedPublic.LP.SaveObject(pages, this.mf.TempDir + "\\" + con.FileName + ".lt");
                        }
                        catch
                        {
                        }
                    }
            // The player is created only after all page files are written, since it is given the
            // same temporary folder.
            this.ledplay = new LedSysPlay(this.mf.ledsys.Panel, this.mf.TempDir);
            this.ledplay.Panel = this.mf.ledsys.Panel;
            this.ledplay.EdgesList = this.mf.EdgesList;
            // The handler is subscribed before PlayStart so that it is in place when playback
            // begins; it does nothing itself.
            this.ledplay.PlayUpdata += new LedPlayEventDelegate(this.PlayUpdata);
            this.ledplay.PlayStart(this.mf.PlayType);
        }

        /// <summary>
        /// PlayUpdata.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">Event.</param>
        private void PlayUpdata(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Play frome timer.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">Event.</param>
        private void PlayTimer_Tick(object sender, EventArgs e)
        {
            // The empty catch turns any failing tick into a no-op, including ticks before ledplay
            // exists and drawing errors.
            try
            {
                // The source frame is scaled by Zoon. NearestNeighbor with Half pixel offset keeps
                // each LED a sharp Zoon by Zoon block.
                // The play thread draws into ledplay.PlayBmp under the same lock.
                lock (this.ledplay)
                this.PlayGr.DrawImage(
                    this.ledplay.PlayBmp,
                    new Rectangle(0, 0, this.PlayBmp.Width, this.PlayBmp.Height),
                    new Rectangle(0, 0, this.ledplay.PlayBmp.Width, this.ledplay.PlayBmp.Height),
                    GraphicsUnit.Pixel);
                // Gridding is called with the zoom factor after the frame has been copied in, so
                // it works on the scaled image.
                LedDraw.Gridding(this.PlayBmp, this.Zoon);
                // The same PlayBmp object is assigned on every tick; after a zoom change, this
                // switches the picture box to the new bitmap.
                this.pictureBox1.Image = this.PlayBmp;
            }
            catch 
            {
            }
           
        }

        /// <summary>
        /// Form Closed.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">Event.</param>
        private void PlayForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the timer so that no further frame copies run after the form has closed.
            this.PlayTimer.Enabled = false;
        }

        /// <summary>
        /// Play End.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">Event.</param>
        private void PlagEndButton_Click(object sender, EventArgs e)
        {
            // The player is stopped before the form closes; this requires that the play thread has
            // already assigned ledplay.
            this.ledplay.PlayEnd();
            this.Close();
        }

        /// <summary>
        /// MouseDown.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">Event.</param>
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
          
            // Screen coordinates are used because the form moves under the mouse, so a point
            // relative to the control would shift on every move.
            this.BackPoint = ((Control)sender).PointToScreen(e.Location);
            this.LastPoint = this.BackPoint;
        }

        /// <summary>
        /// MouseMove.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">Event.</param>
        private void Form_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging with either the left or the right button moves the borderless form.
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                Point MovePoint = ((Control)sender).PointToScreen(e.Location);
                this.LastPoint = ((Control)sender).PointToScreen(e.Location);
                Point temp2 = this.Location;
                // Example: with BackPoint at (100, 100) and the mouse now at (105, 98), the form
                // moves 5 right and 2 up, and the new point becomes BackPoint.
                temp2.Offset(this.LastPoint.X - this.BackPoint.X, this.LastPoint.Y - this.BackPoint.Y);
                this.Location = temp2;
                this.BackPoint = this.LastPoint;  
            }
        }

        /// <summary>
        /// MouseUp.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">Event.</param>
        private void Form_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// PlayForm MouseWheel.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">Event.</param>
        private void PlayForm_MouseWheel(object sender, MouseEventArgs e)
        {
            // A positive delta zooms in; anything else, including zero, zooms out.
            if (e.Delta > 0)
            {
                // At the maximum zoom of 8, further up-scrolling is ignored and not accumulated.
                if (this.Zoon == 8)
                {
                    return;
                }

                this.MouseWheelZoonAdd += e.Delta;
                // One standard wheel notch reports 120, so a single notch exceeds 2 and steps the
                // zoom; for example, Zoon 3 becomes 4 and the sum resets to 0.
                if (this.MouseWheelZoonAdd > 2)
                {
                    this.Zoon = this.Zoon + 1;
                    this.DisplayForm();
                    this.MouseWheelZoonAdd = 0;
                }
            }
            else
            {
                // Zoom 1 is the floor, so down-scrolling there is ignored.
                if (this.Zoon == 1)
                {
                    return;
                }
               
                // Delta is negative here, so its absolute value is summed.
                this.MouseWheelZoonRed += Math.Abs(e.Delta);
                
                if (this.MouseWheelZoonRed > 2)
                {
                    this.Zoon = this.Zoon - 1;
                    this.DisplayForm();
                    this.MouseWheelZoonRed = 0;
                }
            }
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void pictureBox1_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Restores the live frame buffer when the picture box completes an asynchronous image
            // load.
            this.pictureBox1.Image = this.PlayBmp;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The zoom-in button raises Zoon by one, up to the same cap of 8 the wheel uses.
            if (this.Zoon < 8)
            {
                this.Zoon++;
                this.DisplayForm();
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The zoom-out button lowers Zoon by one, down to 1.
            if (this.Zoon > 1)
            {
                this.Zoon--;
                this.DisplayForm();
            }
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            // The panel background drags the form the same way the picture box and toolbar do.
            this.Form_MouseDown(sender, e);
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            this.Form_MouseMove(sender, e);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The reset button returns straight to Zoon 1 and relays out.
            this.Zoon = 1;
            this.DisplayForm();
        }


        /// <summary>
        /// Dispose.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds PlayTimer, so disposing it also disposes the timer.
            if (disposing && (this.components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlayForm));
            this.PlayTimer = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.PlagEndButton = new System.Windows.Forms.ToolStripButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PlayTimer
            // 
            this.PlayTimer.Enabled = true;
            this.PlayTimer.Interval = 1;
            this.PlayTimer.Tick += new System.EventHandler(this.PlayTimer_Tick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton3,
            this.toolStripButton2,
            this.PlagEndButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 316);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(870, 39);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
            this.toolStrip1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
            this.toolStrip1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.BackgroundImage")));
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.ToolTipText = "放大";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton3.Text = "原始大小";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.ToolTipText = "缩小";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // PlagEndButton
            // 
            this.PlagEndButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PlagEndButton.Image = ((System.Drawing.Image)(resources.GetObject("PlagEndButton.Image")));
            this.PlagEndButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PlagEndButton.Name = "PlagEndButton";
            this.PlagEndButton.Size = new System.Drawing.Size(36, 36);
            this.PlagEndButton.Text = "toolStripButton2";
            this.PlagEndButton.ToolTipText = "结束";
            this.PlagEndButton.Click += new System.EventHandler(this.PlagEndButton_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Red;
            this.pictureBox1.Location = new System.Drawing.Point(205, 80);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(205, 81);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.WaitOnLoad = true;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            this.pictureBox1.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.pictureBox1_LoadCompleted);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(870, 316);
            this.panel1.TabIndex = 4;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            // 
            // PlayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(870, 355);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlayForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PlayForm";
            this.Load += new System.EventHandler(this.PlayForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PlayForm_FormClosed);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
