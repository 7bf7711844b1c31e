/*
 * Renders an analog clock face for the current local time into a square bitmap on black, sized by
 * the smaller side and at least one pixel. Sixty scale marks are placed around the rim, each sized
 * by its kind and clamped to fit. The hour, minute and second hands are then drawn from the centre
 * through DrawHand, with lengths taken as fractions of the radius left inside the hour marks.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace LedGraphics
{
    /// <summary>
    /// 模拟时钟表盘
    /// </summary>
    public static class DrawDial
    {
        /// <summary>
        /// 按当前时间画表盘(黑底). 分刻度点径 secondScaleDiameter, 时刻度点径 hourScaleDiameter 再按
        /// scaleReinforce 百分比增减, 12/3/6/9 点刻度在时刻度上再按 scale369 百分比增减; 刻度外缘贴着表盘边
        /// </summary>
        public static Bitmap DrawNowDial(ScaleType scale, HandType hand, Size size, Color dial, Color hour, Color minute, Color second,
            int secondScaleDiameter, int hourScaleDiameter, int scaleReinforce, int scale369)
        {
            int d = Math.Max(1, Math.Min(size.Width, size.Height));
            Bitmap bmp = new Bitmap(d, d);
            // Centre of the pixel grid; for d = 64 it is 31.5, between the two middle pixels.
            float c = (d - 1) / 2f;
            // Hour mark size after reinforcement; e.g. 6 with scaleReinforce 50 gives 6 * 150 /
            // 100 = 9, never below 1.
            float hs = Math.Max(1f, hourScaleDiameter * (100 + scaleReinforce) / 100f);
            using (Graphics g = Graphics.FromImage(bmp))
            using (SolidBrush br = new SolidBrush(dial))
            using (Pen pen = new Pen(dial))
            {
                g.Clear(Color.Black);
                g.SmoothingMode = SmoothingMode.None;
                for (int i = 0; i < 60; i++)
                {
                    // Marks 0, 15, 30 and 45 (12, 3, 6 and 9 o'clock) take the hour size scaled by
                    // scale369, other multiples of 5 take the hour size, and the rest take the
                    // minute size.
                    float m = i % 15 == 0 ? Math.Max(1f, hs * (100 + scale369) / 100f) : i % 5 == 0 ? hs : Math.Max(1, secondScaleDiameter);
                    m = Math.Min(m, d / 4f);
                    double a = i * Math.PI / 30;
                    float sx = (float)Math.Sin(a), sy = -(float)Math.Cos(a);
                    // Putting the mark centre half its size inside the edge makes its outer rim
                    // touch the dial border; the clamp above keeps any mark within a quarter of
                    // the dial.
                    float r = c - m / 2;
                    float x = c + sx * r, y = c + sy * r;
                    // Marks under two pixels become one pixel at the rounded position.
                    if (m < 2) g.FillRectangle(br, (float)Math.Round(x), (float)Math.Round(y), 1, 1);
                    else if (scale == ScaleType.Round) g.FillEllipse(br, x - m / 2, y - m / 2, m, m);
                    else if (scale == ScaleType.Square) g.FillRectangle(br, x - m / 2, y - m / 2, m, m);
                    else
                    {
                        pen.Width = Math.Max(1f, m / 3);
                        g.DrawLine(pen, c + sx * (r - m / 2), c + sy * (r - m / 2), c + sx * (r + m / 2), c + sy * (r + m / 2));
                    }
                }
                DateTime now = DateTime.Now;
                float R = c - hs;
                // The hour hand moves with the minutes: 3:30 gives (3 + 0.5) * 30 = 105 degrees.
                DrawHand(g, hand, hour, c, (now.Hour % 12 + now.Minute / 60f) * 30, R * 0.5f, Math.Max(1f, d / 24f));
                DrawHand(g, hand, minute, c, (now.Minute + now.Second / 60f) * 6, R * 0.7f, Math.Max(1f, d / 32f));
                DrawHand(g, hand, second, c, now.Second * 6, R * 0.85f, 1f);
            }
            return bmp;
        }

        private static void DrawHand(Graphics g, HandType hand, Color col, float c, float deg, float len, float width)
        {
            double a = deg * Math.PI / 180;
            float sx = (float)Math.Sin(a), sy = -(float)Math.Cos(a);
            PointF tip = new PointF(c + sx * len, c + sy * len);
            if (hand == HandType.Taper && width > 1)
            {
                // A kite: the tip, then points width away from the centre to the right of, behind
                // and to the left of the hand. A Taper with width 1 falls back to a line.
                PointF[] p = { tip, new PointF(c - sy * width, c + sx * width), new PointF(c - sx * width, c - sy * width), new PointF(c + sy * width, c - sx * width) };
                using (SolidBrush br = new SolidBrush(col)) g.FillPolygon(br, p);
            }
            else
            {
                using (Pen pen = new Pen(col, hand == HandType.Line ? 1f : width))
                    g.DrawLine(pen, c, c, tip.X, tip.Y);
            }
        }
    }
}
