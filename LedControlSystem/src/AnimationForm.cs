/*
 * Previews text as an animation. The typed text, with the box's font and red color applied to it,
 * is turned into frames by GifEdit, and a 500 ms timer plays them. The window opens at a requested
 * screen point, clamped to that screen's working area, and the timer stops when the window closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LedGraphics;

namespace LedControlSystem
{
    /// <summary>
    /// 动画预览: 放在指定的屏幕位置(限制在屏幕工作区内)，把输入的文字生成动画(GifEdit)并逐帧播放
    /// </summary>
    public class AnimationForm : Form
    {
        private RichTextBox AnimationTextBox;
        private Button PreviewButton;
        private Button CloseButton;
        private PictureBox AnimationPictureBox;
        private Timer FrameTimer;
        private ImageGif gif;
        private int frame;

        public AnimationForm(Point screenLocation)
        {
            InitializeComponent();
            Rectangle wa = Screen.GetWorkingArea(screenLocation);
            // Clamps each axis into the working area. For example, with a right edge of 1920 and a
            // width of 420, X 1800 becomes 1500, and an X left of the area becomes its left edge.
            Location = new Point(Math.Max(wa.Left, Math.Min(screenLocation.X, wa.Right - Width)), Math.Max(wa.Top, Math.Min(screenLocation.Y, wa.Bottom - Height)));
        }

        private void InitializeComponent()
        {
            AnimationTextBox = new RichTextBox { Name = "AnimationTextBox", Location = new Point(12, 12), Size = new Size(300, 60), Font = new Font("宋体", 32f), ForeColor = Color.Red };
            PreviewButton = new Button { Name = "PreviewButton", Location = new Point(320, 12), Size = new Size(75, 25) };
            CloseButton = new Button { Name = "CloseButton", Location = new Point(320, 47), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            AnimationPictureBox = new PictureBox { Name = "AnimationPictureBox", Location = new Point(12, 80), Size = new Size(383, 120), BackColor = Color.Black, SizeMode = PictureBoxSizeMode.Zoom };
            FrameTimer = new Timer { Interval = 500 };
            Controls.AddRange(new Control[] { AnimationTextBox, PreviewButton, CloseButton, AnimationPictureBox });
            CancelButton = CloseButton;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            ClientSize = new Size(407, 212);
            DialogHelper.ApplyTexts(this);
            PreviewButton.Click += new EventHandler(PreviewButton_Click);
            FrameTimer.Tick += new EventHandler(FrameTimer_Tick);
            FormClosed += delegate { FrameTimer.Stop(); };
        }

        private void PreviewButton_Click(object sender, EventArgs e)
        {
            if (AnimationTextBox.TextLength == 0) return;
            FrameTimer.Stop();
            //Mono 的 Rtf 不写与控件本身相同的字体、颜色，GifEdit 读回就成了默认的黑字：像 AnimationButton_Click 那样设到文字上
            PrintableRtf r = new PrintableRtf();
            r.Text = AnimationTextBox.Text;
            r.SelectAll();
            r.SelectionFont = AnimationTextBox.Font;
            r.SelectionColor = AnimationTextBox.ForeColor;
            gif = GifEdit.Call(r.Rtf, new Size(0, 0), GifType.Reverse, true);
            r.Dispose();
            frame = 0;
            // Playback restarts at frame 0, and the timer runs only when there is more than one
            // frame.
            AnimationPictureBox.Image = gif.Frames.Count > 0 ? gif.Frames[0] : null;
            if (gif.Frames.Count > 1) FrameTimer.Start();
        }

        //逐帧播放，不循环时停在最后一帧
        private void FrameTimer_Tick(object sender, EventArgs e)
        {
            // Without looping, playback stops once the last frame is showing. With looping it
            // wraps, so 4 frames play 0,1,2,3,0.
            if (frame + 1 >= gif.Frames.Count && !gif.Loop)
            {
                FrameTimer.Stop();
                return;
            }
            frame = (frame + 1) % gif.Frames.Count;
            AnimationPictureBox.Image = gif.Frames[frame];
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) FrameTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
