/*
 * Builds an animation from RTF text. The text is rendered as one unwrapped line into a single
 * bitmap frame. For the Reverse type, a colour-inverted copy is added as a second frame, so the
 * two frames alternate.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace LedGraphics
{
    /// <summary>
    /// 由 RTF 文字生成动画
    /// </summary>
    public static class GifEdit
    {
        /// <summary>
        /// size 为空时取文字单行的大小
        /// </summary>
        public static ImageGif Call(string rtf, Size size, GifType type, bool loop)
        {
            ImageGif gif = new ImageGif();
            gif.Loop = loop;
            using (RichTextBox rtb = new RichTextBox())
            {
                rtb.Rtf = rtf;
                if (size.IsEmpty)
                {
                    // Selecting the first character makes SelectionFont report that character's
                    // font, which then sizes the whole text.
                    rtb.Select(0, 1);
                    size = LedDraw.GetStringSize(rtb.Text.Replace('\n', ' '), rtb.SelectionFont ?? rtb.Font);
                }
                // Only the first page is kept, so with a size narrower than the text the remainder
                // is cut off.
                Bitmap bmp = RtfToBmpTool.ToBmp(rtb, new ToBmpSeting(size, 0, 0, RtfLineMode.Horz2NoPadding))[0];
                gif.Frames.Add(bmp);
                if (type == GifType.Reverse)
                {
                    Bitmap rev = new Bitmap(bmp.Width, bmp.Height);
                    // Maps each colour channel c to 1 - c and keeps alpha, so black becomes white.
                    ColorMatrix cm = new ColorMatrix(new float[][] {
                        new float[] { -1, 0, 0, 0, 0 }, new float[] { 0, -1, 0, 0, 0 }, new float[] { 0, 0, -1, 0, 0 },
                        new float[] { 0, 0, 0, 1, 0 }, new float[] { 1, 1, 1, 0, 1 } });
                    using (ImageAttributes ia = new ImageAttributes())
                    using (Graphics g = Graphics.FromImage(rev))
                    {
                        ia.SetColorMatrix(cm);
                        g.DrawImage(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, ia);
                    }
                    gif.Frames.Add(rev);
                }
            }
            return gif;
        }
    }
}
