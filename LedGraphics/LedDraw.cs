/*
 * Bitmap helpers for LED dot-matrix output. Text is measured and drawn with the same typographic
 * format and one-bit rendering, so GetStringSize predicts the bitmap that GetStringToBitmap makes.
 * AlignToMax pads a set of bitmaps to one size. DrawBorder wraps a tiled pattern clockwise around
 * a bitmap's edge, using Pixels to read the tile, and Gridding overlays dark lines marking each
 * LED cell.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Runtime.InteropServices;

namespace LedGraphics
{
    /// <summary>
    /// LED 点阵绘图: 文字位图、等宽对齐、边框、网格
    /// </summary>
    public static class LedDraw
    {
        //网格线颜色
        private static readonly Color GridColor = Color.FromArgb(48, 48, 48);

        //紧排不折行, 量尾部空格: 量出的宽度就是画出的宽度
        internal static readonly StringFormat Format = CreateFormat();

        private static StringFormat CreateFormat()
        {
            // The format is cloned, so adding flags leaves the shared generic format unchanged.
            StringFormat sf = (StringFormat)StringFormat.GenericTypographic.Clone();
            sf.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;
            return sf;
        }

        /// <summary>
        /// 文字的像素大小(宽按字形, 高按字体行高), 与 GetStringToBitmap 的位图大小一致
        /// </summary>
        public static Size GetStringSize(string str, Font font)
        {
            using (Bitmap b = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(b))
            {
                g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
                SizeF s = g.MeasureString(str, font, PointF.Empty, Format);
                // Width is at least 1, so an empty string still gives a valid bitmap. Height comes
                // from the font's line height rather than the glyphs, so all strings in one font
                // share it.
                return new Size(Math.Max(1, (int)Math.Ceiling(s.Width)), (int)Math.Ceiling(font.GetHeight(g)));
            }
        }

        public static Bitmap GetStringToBitmap(string str, Font font, Color color)
        {
            return GetStringToBitmap(str, font, color, int.MaxValue);
        }

        /// <summary>
        /// 文字画成透明底位图(无抗锯齿), 高度超过 maxHeight 时截为 maxHeight 并保留中间部分
        /// </summary>
        public static Bitmap GetStringToBitmap(string str, Font font, Color color, int maxHeight)
        {
            Size s = GetStringSize(str, font);
            int h = Math.Max(1, Math.Min(s.Height, maxHeight));
            Bitmap bmp = new Bitmap(s.Width, h, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bmp))
            using (SolidBrush br = new SolidBrush(color))
            {
                g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
                // When the height is clipped, (h - s.Height) / 2 is negative and moves the text up
                // to keep its middle; e.g. a height of 20 in 16 draws at y = -2.
                g.DrawString(str, font, br, 0, (h - s.Height) / 2, Format);
            }
            return bmp;
        }

        /// <summary>
        /// 把一组位图居中放到相同的最大宽高上, 使每格等大
        /// </summary>
        public static IList<Bitmap> AlignToMax(IList<Bitmap> list)
        {
            // Starting at 1 keeps the size valid even if every bitmap is smaller; an empty list
            // gives an empty result.
            int w = 1, h = 1;
            foreach (Bitmap b in list)
            {
                w = Math.Max(w, b.Width);
                h = Math.Max(h, b.Height);
            }
            IList<Bitmap> res = new List<Bitmap>();
            foreach (Bitmap b in list)
            {
                Bitmap n = new Bitmap(w, h, PixelFormat.Format32bppArgb);
                using (Graphics g = Graphics.FromImage(n))
                    g.DrawImage(b, new Rectangle((w - b.Width) / 2, (h - b.Height) / 2, b.Width, b.Height));
                res.Add(n);
            }
            return res;
        }

        /// <summary>
        /// 生成指定大小的边框图: 边框单元沿四边重复, 内部透明
        /// </summary>
        public static Bitmap DrawBorder(Bitmap edges, Size size)
        {
            Bitmap bmp = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height), PixelFormat.Format32bppArgb);
            DrawBorder(bmp, edges, 0);
            return bmp;
        }

        /// <summary>
        /// 在位图四周画边框. 边框单元(宽=图案周期, 高=边框宽度, 第0行在最外侧)顺时针绕一周,
        /// step 使图案沿顺时针移动 step 个像素(负数为逆时针)
        /// </summary>
        public static void DrawBorder(Bitmap bmp, Image edges, int step)
        {
            if (edges == null) return;
            int ew = edges.Width, t = edges.Height;
            // Pixels needs a Bitmap, so any other image is copied into one first.
            int[] tile = Pixels(edges as Bitmap ?? new Bitmap(edges));
            int W = bmp.Width, H = bmp.Height;
            Rectangle r = new Rectangle(0, 0, W, H);
            BitmapData bd = bmp.LockBits(r, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            int[] px = new int[W * H];
            Marshal.Copy(bd.Scan0, px, 0, px.Length);
            for (int y = 0; y < H; y++)
                for (int x = 0; x < W; x++)
                {
                    // d is the ring index, the distance to the nearest edge; ring 0 is the
                    // outermost pixel ring and reads tile row 0.
                    int d = Math.Min(Math.Min(x, y), Math.Min(W - 1 - x, H - 1 - y));
                    // Inside the border band, the rest of the row is skipped by jumping to the
                    // first column of the right band.
                    if (d >= t) { x = W - 1 - t; continue; }
                    int pos;
                    // pos is the clockwise distance along the perimeter from the top-left; a
                    // corner counts for whichever side is tested first.
                    if (y == d) pos = x;                                   //上边 左→右
                    else if (W - 1 - x == d) pos = W + y;                  //右边 上→下
                    else if (H - 1 - y == d) pos = W + H + (W - 1 - x);    //下边 右→左
                    else pos = 2 * W + H + (H - 1 - y);                    //左边 下→上
                    // The double modulo keeps u in 0..ew-1 even for a negative value; e.g. pos 2,
                    // step 5, ew 4 gives (-3 % 4 + 4) % 4 = 1.
                    int u = ((pos - step) % ew + ew) % ew;
                    px[y * W + x] = tile[d * ew + u];
                }
            Marshal.Copy(px, 0, bd.Scan0, px.Length);
            bmp.UnlockBits(bd);
        }

        private static int[] Pixels(Bitmap b)
        {
            BitmapData bd = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int[] px = new int[b.Width * b.Height];
            for (int y = 0; y < b.Height; y++)
                Marshal.Copy(bd.Scan0 + y * bd.Stride, px, y * b.Width, b.Width);
            b.UnlockBits(bd);
            return px;
        }

        /// <summary>
        /// 整图画网格, 每 zoon 像素一格(一格即一个 LED 点)
        /// </summary>
        public static void Gridding(Bitmap bmp, int zoon)
        {
            Gridding(bmp, Point.Empty, bmp.Size, zoon);
        }

        public static void Gridding(Bitmap bmp, Point p, Size size, int zoon)
        {
            // With zoon below 2, every pixel would be a line, so nothing is drawn.
            if (zoon < 2) return;
            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen pen = new Pen(GridColor))
            {
                // Lines fall on the first pixel of each cell, starting at p; e.g. zoon 4 from x 0
                // gives columns 0, 4, 8 and so on.
                for (int x = p.X; x < p.X + size.Width; x += zoon)
                    g.DrawLine(pen, x, p.Y, x, p.Y + size.Height - 1);
                for (int y = p.Y; y < p.Y + size.Height; y += zoon)
                    g.DrawLine(pen, p.X, y, p.X + size.Width - 1, y);
            }
        }
    }
}
