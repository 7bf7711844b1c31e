/*
 * Draws subarea entry effects frame by frame. Each call to Entry draws one step of the current
 * page into play.Bmp, adds one to play.Step, and after play.EntryNum steps resets the step and
 * sets the state to Delay. For the two text types the content's Entry value picks an effect from
 * List; every other type appears at once. Each effect sets EntryNum itself on every call and
 * builds its step from Copy, Fill, Pie, Polygon or Shift, which draw in display-area coordinates
 * clipped to the display area.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using LedControl;

namespace LedControlDisplay
{
    /// <summary>
    /// 进入特效, LedExit 的镜像: 每步把当前页 play.BmpList[play.Page] 的一部分画进 play.Bmp,
    /// EntryNum 步后整页画齐, 步号清零并转入滞留状态.
    /// </summary>
    public class LedEntry
    {
        /// <summary>
        /// Decides the band colour in PictureScrollOpenEntry: yellow when greater than 1, red
        /// otherwise.
        /// </summary>
        public static int BaseColorNum = 1;//主色个数1==单色，2==双色
        /// <summary>
        /// Array positions are the effect codes held in LedContent.Entry; RandomEntry depends on
        /// positions 1 and 3 to 6.
        /// </summary>
        public static EffectDelegate[] List = { NoneEntry,
                                                RandomEntry,
                                                QuickTypeEntry,
                                                MoveLeftInEntry,
                                                MoveRightInEntry,
                                                MoveUpInEntry,
                                                MoveDownInEntry,
                                                RightCurtainEntry,
                                                LeftCurtainEntry,
                                                MoveToCentreFromLeftAndRightEntry,
                                                SplitToLeftAndRightEntry,
                                                SpreadOutUpwardEntry,
                                                SpreadOutDownwardEntry,
                                                MoveToCentreFromUpAndDownEntry,
                                                SplitToUpAndDownEntry,
                                                HorizontalBlindsEntry,
                                                VerticalBlindsEntry,
                                                FanOutEntry,
                                                FanMergeEntry,
                                                ClockwiseCoverEntry,
                                                CounterclockwiseCoverEntry,
                                                UpperLeftCoverEntry,
                                                UpperRightCoverEntry,
                                                LowerLeftCoverEntry,
                                                LowerRightCoverEntry,
                                                UpperLeftAngleCoverEntry,
                                                UpperRightAngleCoverEntry,
                                                LowerLeftAngleCoverEntry,
                                                LowerRightAngleCoverEntry,
                                                RectangularOpenEntry,
                                                RectangularZoomEntry,
                                                RhombusOpenEntry,
                                                RhombusZoomEntry,
                                                UpperLeftSpreadEntry,
                                                UpperRightSpreadEntry,
                                                LowerLeftSpreadEntry,
                                                LowerRightSpreadEntry,
                                                LeftRaySpreadEntry,
                                                RightRaySpreadEntry,
                                                ClockwiseWindmillsEntry,
                                                CounterclockwiseWindmillsEntry,
                                                PictureScrollOpenEntry
                                              };

        /// <summary>
        /// Used both as the blinds step count and as the block width in QuickTypeEntry.
        /// </summary>
        private static int EntryBlinds = 8;//百叶窗宽度及快速打出的块宽

        public static void Entry(LedSubarea sub, LedSubareaPlay play)
        {
            // 没有页图(时间,温度等子区域或文件未生成)时直接滞留
            if (Page(play) != null)
            {
                // 与LedExit相同, (0,0)为边框内第一个点; 剪裁到显示区, 特效不会画到边框上
                play.BmpG.TranslateTransform(sub.Edges.Width, sub.Edges.Width);
                // The translation must come before the clip so the clip is in display-area
                // coordinates. The finally block undoes both, so later drawing on BmpG uses bitmap
                // coordinates again. After dispatch, the last step also copies the whole page.
                play.BmpG.SetClip(new Rectangle(0, 0, sub.DisArea.Width, sub.DisArea.Height));
                try
                {
                    switch (sub.SubType)
                    {
                        // 只有两种文本类型按所选特效进入, 其他类型立即显示
                        case LedContentType.MultilineText:
                        case LedContentType.SingleLineText:
                            // sub.ContentList[play.Content].Entry is the effect code set on the
                            // content; code 0 is NoneEntry.
                            List[sub.ContentList[play.Content].Entry](sub, play);
                            break;
                        default:
                            NoneEntry(sub, play);
                            break;
                    }
                    // 最后一步补齐整页, 线条类特效留下的空点也被盖住
                    if (play.Step + 1 >= play.EntryNum)
                        Copy(play, new Rectangle(0, 0, sub.DisArea.Width, sub.DisArea.Height));
                }
                finally
                {
                    play.BmpG.ResetClip();
                    play.BmpG.TranslateTransform(-sub.Edges.Width, -sub.Edges.Width);
                }
                // EntryNum has just been set by the effect, so the step count matches its size.
                // Example: with EntryNum 3, calls with Step 0 and 1 return, and the call with Step
                // 2 goes to Delay.
                if (++play.Step < play.EntryNum) return;
            }
            play.Step = 0;
            // 255 means no effect has been chosen for the next page, so RandomEntry chooses again.
            play.Entry = 255;
            play.State = LedPageState.Delay;
        }

        #region 绘图工具

        private static Bitmap Page(LedSubareaPlay play)
        {
            // Gives null when no bitmaps exist or the page index is past the list; Entry then goes
            // straight to Delay.
            if (play.BmpList == null || play.Page >= play.BmpList.Count) return null;
            return play.BmpList[play.Page];
        }

        /// <summary>
        /// 把当前页的src部分画到dst(显示区坐标); 先涂黑, 页图透明处不会留下上一页
        /// </summary>
        private static void Copy(LedSubareaPlay play, Rectangle dst, Rectangle src)
        {
            // The area is painted black first, so transparent parts of the page show black and not
            // the previous page.
            play.BmpG.FillRectangle(Brushes.Black, dst);
            play.BmpG.DrawImage(Page(play), dst, src, GraphicsUnit.Pixel);
        }

        private static void Copy(LedSubareaPlay play, Rectangle r)
        {
            Copy(play, r, r);
        }

        /// <summary>
        /// 用当前页填充路径; 纹理原点即显示区原点, 页面各点留在原位
        /// </summary>
        private static void Fill(LedSubareaPlay play, GraphicsPath path)
        {
            play.BmpG.FillPath(Brushes.Black, path);
            using (TextureBrush tb = new TextureBrush(Page(play), WrapMode.Tile))
                play.BmpG.FillPath(tb, path);
            // Fill takes ownership of the path and disposes it, so callers must not use the path
            // afterwards.
            path.Dispose();
        }

        private static void Polygon(LedSubareaPlay play, params PointF[] p)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddPolygon(p);
            Fill(play, path);
        }

        /// <summary>
        /// 以(x,y)为圆心的扇形, 半径盖过整个显示区; 角度顺时针, 0度向右
        /// </summary>
        private static void Pie(LedSubarea sub, LedSubareaPlay play, float x, float y, float start, float sweep)
        {
            // W+H is at least the diagonal, so from any centre inside or on the edge of the area
            // the pie covers every pixel within its angle.
            float r = sub.DisArea.Width + sub.DisArea.Height;
            GraphicsPath path = new GraphicsPath();
            path.AddPie(x - r, y - r, 2 * r, 2 * r, start, sweep);
            Fill(play, path);
        }

        /// <summary>
        /// 已显示部分整体移动(dx,dy), 给新移入的行列让位
        /// </summary>
        private static void Shift(LedSubarea sub, LedSubareaPlay play, int dx, int dy)
        {
            Rectangle r = new Rectangle(0, 0, sub.DisArea.Width, sub.DisArea.Height);
            // play.Bmp has no transform, so the display area starts at the border offset; the
            // clone is taken there and drawn back through the translated BmpG.
            Bitmap tmp = play.Bmp.Clone(new Rectangle(sub.Edges.Width, sub.Edges.Width, r.Width, r.Height), PixelFormat.Format32bppArgb);
            play.BmpG.FillRectangle(Brushes.Black, r);
            play.BmpG.DrawImage(tmp, new Rectangle(dx, dy, r.Width, r.Height), r, GraphicsUnit.Pixel);
            tmp.Dispose();
        }

        /// <summary>
        /// 第step步(从0起)共num步时扫过的角度, 最后一步为full
        /// </summary>
        private static float Angle(int step, int num, float full)
        {
            // Example: Angle(0,4,90)=22.5 and Angle(3,4,90)=90, so the sweep grows evenly and
            // reaches full on the last step.
            return full * (step + 1) / num;
        }

        #endregion

        /// <summary>
        /// 立即显示
        /// </summary>
        public static void NoneEntry(LedSubarea sub, LedSubareaPlay play)
        {
            // One step only; Entry's final full-page copy repeats this draw.
            play.EntryNum = 1;
            Copy(play, new Rectangle(0, 0, sub.DisArea.Width, sub.DisArea.Height));
        }

        /// <summary>
        /// 随机显示
        /// </summary>
        public static void RandomEntry(LedSubarea sub, LedSubareaPlay play)
        {
            // 255表示本页尚未选定特效; 不选自身(1)和四种移入(3-6), 移入需要的页面排版不同
            if (play.Entry == 255)
            {
                Random random = new Random();
                int num = random.Next(List.Length);
                // Rejects 1 so RandomEntry cannot pick itself, and rejects 3 to 6, the four
                // move-in effects, as stated in the comment above.
                while (num == 1 || (num > 2 && num < 7))
                {
                    num = random.Next(List.Length);
                }
                // The choice is kept in play.Entry until Entry resets it to 255, so every step of
                // the page uses the same effect.
                play.Entry = num;
            }
            List[play.Entry](sub, play);
        }

        /// <summary>
        /// 快速打出: 从左到右每步显示一块
        /// </summary>
        public static void QuickTypeEntry(LedSubarea sub, LedSubareaPlay play)
        {
            // Rounds up. Example: width 100 gives 13 blocks; the last block covers x 96..103 and
            // the clip cuts it off at 99.
            play.EntryNum = (sub.DisArea.Width + EntryBlinds - 1) / EntryBlinds;
            Copy(play, new Rectangle(play.Step * EntryBlinds, 0, EntryBlinds, sub.DisArea.Height));
        }

        /// <summary>
        /// 向左移入: 新页从右边一列列移入, 上一页同时向左移出
        /// </summary>
        public static void MoveLeftInEntry(LedSubarea sub, LedSubareaPlay play)
        {
            int w = sub.DisArea.Width, h = sub.DisArea.Height;
            play.EntryNum = w;
            Shift(sub, play, -1, 0);
            // Page column Step goes into the rightmost column after everything shifts left by one.
            // Column 0 arrives at step 0 and is shifted W-1 times, so it ends at x=0 on the last
            // step.
            Copy(play, new Rectangle(w - 1, 0, 1, h), new Rectangle(play.Step, 0, 1, h));
        }

        /// <summary>
        /// 向右移入
        /// </summary>
        public static void MoveRightInEntry(LedSubarea sub, LedSubareaPlay play)
        {
            int w = sub.DisArea.Width, h = sub.DisArea.Height;
            play.EntryNum = w;
            Shift(sub, play, 1, 0);
            // Mirror of the left move-in: page column W-1-Step enters at x=0, so after W steps the
            // last column has reached x=W-1.
            Copy(play, new Rectangle(0, 0, 1, h), new Rectangle(w - 1 - play.Step, 0, 1, h));
        }

        /// <summary>
        /// 向上移入
        /// </summary>
        public static void MoveUpInEntry(LedSubarea sub, LedSubareaPlay play)
        {
            int w = sub.DisArea.Width, h = sub.DisArea.Height;
            play.EntryNum = h;
            Shift(sub, play, 0, -1);
            // Page row Step enters at the bottom row; after H steps row 0 has risen to the top.
            Copy(play, new Rectangle(0, h - 1, w, 1), new Rectangle(0, play.Step, w, 1));
        }

        /// <summary>
        /// 向下移入
        /// </summary>
        public static void MoveDownInEntry(LedSubarea sub, LedSubareaPlay play)
        {
            int w = sub.DisArea.Width, h = sub.DisArea.Height;
            play.EntryNum = h;
            Shift(sub, play, 0, 1);
            // Page row H-1-Step enters at the top row; after H steps the bottom row has reached
            // y=H-1.
            Copy(play, new Rectangle(0, 0, w, 1), new Rectangle(0, h - 1 - play.Step, w, 1));
        }

        /// <summary>
        /// 向右拉幕: 从左到右每步显示一列
        /// </summary>
        public static void RightCurtainEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = sub.DisArea.Width;
            Copy(play, new Rectangle(play.Step, 0, 1, sub.DisArea.Height));
        }

        /// <summary>
        /// 向左拉幕
        /// </summary>
        public static void LeftCurtainEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = sub.DisArea.Width;
            // Columns are shown from W-1 down to 0, one per step.
            Copy(play, new Rectangle(sub.DisArea.Width - 1 - play.Step, 0, 1, sub.DisArea.Height));
        }

        /// <summary>
        /// 从左右向中间展开
        /// </summary>
        public static void MoveToCentreFromLeftAndRightEntry(LedSubarea sub, LedSubareaPlay play)
        {
            int w = sub.DisArea.Width, h = sub.DisArea.Height;
            // Example: width 5 gives 3 steps that show columns 0 and 4, then 1 and 3, then 2
            // twice.
            play.EntryNum = (w + 1) / 2;
            Copy(play, new Rectangle(play.Step, 0, 1, h));
            Copy(play, new Rectangle(w - 1 - play.Step, 0, 1, h));
        }

        /// <summary>
        /// 从中间向左右展开
        /// </summary>
        public static void SplitToLeftAndRightEntry(LedSubarea sub, LedSubareaPlay play)
        {
            int w = sub.DisArea.Width, h = sub.DisArea.Height;
            play.EntryNum = (w + 1) / 2;
            // Example: width 4 starts at columns 1 and 2 and ends at 0 and 3; width 5 starts with
            // column 2 twice.
            Copy(play, new Rectangle((w - 1) / 2 - play.Step, 0, 1, h));
            Copy(play, new Rectangle(w / 2 + play.Step, 0, 1, h));
        }

        /// <summary>
        /// 向上展开: 从底行向上每步显示一行
        /// </summary>
        public static void SpreadOutUpwardEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = sub.DisArea.Height;
            // Rows are shown from H-1 up to 0, one per step.
            Copy(play, new Rectangle(0, sub.DisArea.Height - 1 - play.Step, sub.DisArea.Width, 1));
        }

        /// <summary>
        /// 向下展开
        /// </summary>
        public static void SpreadOutDownwardEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = sub.DisArea.Height;
            Copy(play, new Rectangle(0, play.Step, sub.DisArea.Width, 1));
        }

        /// <summary>
        /// 从上下向中间展开
        /// </summary>
        public static void MoveToCentreFromUpAndDownEntry(LedSubarea sub, LedSubareaPlay play)
        {
            int w = sub.DisArea.Width, h = sub.DisArea.Height;
            // Example: height 5 gives 3 steps that show rows 0 and 4, 1 and 3, then row 2 twice.
            play.EntryNum = (h + 1) / 2;
            Copy(play, new Rectangle(0, play.Step, w, 1));
            Copy(play, new Rectangle(0, h - 1 - play.Step, w, 1));
        }

        /// <summary>
        /// 从中间向上下展开
        /// </summary>
        public static void SplitToUpAndDownEntry(LedSubarea sub, LedSubareaPlay play)
        {
            int w = sub.DisArea.Width, h = sub.DisArea.Height;
            play.EntryNum = (h + 1) / 2;
            // Starts at the middle row or rows, (h-1)/2 and h/2, and moves outward by one row each
            // step.
            Copy(play, new Rectangle(0, (h - 1) / 2 - play.Step, w, 1));
            Copy(play, new Rectangle(0, h / 2 + play.Step, w, 1));
        }

        /// <summary>
        /// 水平百叶窗
        /// </summary>
        public static void HorizontalBlindsEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = EntryBlinds;
            // Step k shows rows k, k+8, k+16 and so on, so after 8 steps every row has been shown.
            for (int iy = play.Step; iy < sub.DisArea.Height; iy += EntryBlinds)
                Copy(play, new Rectangle(0, iy, sub.DisArea.Width, 1));
        }

        /// <summary>
        /// 垂直百叶窗
        /// </summary>
        public static void VerticalBlindsEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = EntryBlinds;
            for (int ix = play.Step; ix < sub.DisArea.Width; ix += EntryBlinds)
                Copy(play, new Rectangle(ix, 0, 1, sub.DisArea.Height));
        }

        /// <summary>
        /// 扇形展开: 以底边中点为心, 从竖直向两边张开
        /// </summary>
        public static void FanOutEntry(LedSubarea sub, LedSubareaPlay play)
        {
            // Example: a 64x16 area gives 32+0+16=48 steps.
            play.EntryNum = sub.DisArea.Width / 2 + sub.DisArea.Width % 2 + sub.DisArea.Height;
            float a = Angle(play.Step, play.EntryNum, 90);
            // In screen coordinates 270 degrees points up, so the pie spreads equally on both
            // sides of the vertical; at a=90 it spans 180..360, the whole area above the bottom
            // edge.
            Pie(sub, play, sub.DisArea.Width / 2f, sub.DisArea.Height, 270 - a, 2 * a);
        }

        /// <summary>
        /// 扇形合拢: 从两边水平向竖直合拢
        /// </summary>
        public static void FanMergeEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = sub.DisArea.Width / 2 + sub.DisArea.Width % 2 + sub.DisArea.Height;
            float a = Angle(play.Step, play.EntryNum, 90);
            // The left pie turns clockwise from 180 towards 270 and the right pie turns
            // counterclockwise from 0 towards 270; at a=90 they meet at the vertical.
            Pie(sub, play, sub.DisArea.Width / 2f, sub.DisArea.Height, 180, a);
            Pie(sub, play, sub.DisArea.Width / 2f, sub.DisArea.Height, 0, -a);
        }

        /// <summary>
        /// 顺时针盖印: 过中心的直线从竖直顺时针转半圈
        /// </summary>
        public static void ClockwiseCoverEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = sub.DisArea.Width + sub.DisArea.Height;
            float a = Angle(play.Step, play.EntryNum, 180);
            // The two opposite pies each sweep up to 180, so together they make a full circle on
            // the last step.
            Pie(sub, play, sub.DisArea.Width / 2f, sub.DisArea.Height / 2f, 270, a);
            Pie(sub, play, sub.DisArea.Width / 2f, sub.DisArea.Height / 2f, 90, a);
        }

        /// <summary>
        /// 逆时针盖印
        /// </summary>
        public static void CounterclockwiseCoverEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = sub.DisArea.Width + sub.DisArea.Height;
            float a = Angle(play.Step, play.EntryNum, 180);
            // Same as the clockwise cover with negative sweeps, so the line turns counterclockwise
            // from the vertical.
            Pie(sub, play, sub.DisArea.Width / 2f, sub.DisArea.Height / 2f, 270, -a);
            Pie(sub, play, sub.DisArea.Width / 2f, sub.DisArea.Height / 2f, 90, -a);
        }

        /// <summary>
        /// 左上角遮盖: 斜线从左上角扫到右下角
        /// </summary>
        public static void UpperLeftCoverEntry(LedSubarea sub, LedSubareaPlay play)
        {
            int w = sub.DisArea.Width, h = sub.DisArea.Height, s = play.Step + 1;
            // w+h steps let the triangle's legs reach w+h; its hypotenuse x+y=w+h then passes
            // through (w,h), so the whole area is covered. Example: 64x16 takes 80 steps.
            play.EntryNum = w + h;
            Polygon(play, new PointF(0, 0), new PointF(s, 0), new PointF(0, s));
        }

        /// <summary>
        /// 右上角遮盖
        /// </summary>
        public static void UpperRightCoverEntry(LedSubarea sub, LedSubareaPlay play)
        {
            int w = sub.DisArea.Width, h = sub.DisArea.Height, s = play.Step + 1;
            play.EntryNum = w + h;
            // Triangle anchored at (w,0) with legs of length s along the top and right edges.
            Polygon(play, new PointF(w, 0), new PointF(w - s, 0), new PointF(w, s));
        }

        /// <summary>
        /// 左下角遮盖
        /// </summary>
        public static void LowerLeftCoverEntry(LedSubarea sub, LedSubareaPlay play)
        {
            int w = sub.DisArea.Width, h = sub.DisArea.Height, s = play.Step + 1;
            play.EntryNum = w + h;
            // Triangle anchored at (0,h) with legs of length s along the bottom and left edges.
            Polygon(play, new PointF(0, h), new PointF(s, h), new PointF(0, h - s));
        }

        /// <summary>
        /// 右下角遮盖
        /// </summary>
        public static void LowerRightCoverEntry(LedSubarea sub, LedSubareaPlay play)
        {
            int w = sub.DisArea.Width, h = sub.DisArea.Height, s = play.Step + 1;
            play.EntryNum = w + h;
            // Triangle anchored at (w,h) with legs of length s along the bottom and right edges.
            Polygon(play, new PointF(w, h), new PointF(w - s, h), new PointF(w, h - s));
        }

        /// <summary>
        /// 左上角折叠遮盖: 矩形从角上按比例长大
        /// </summary>
        public static void UpperLeftAngleCoverEntry(LedSubarea sub, LedSubareaPlay play)
        {
            // H+1 steps because step 0 draws an empty rectangle; the last step has hh=H and ww=W.
            play.EntryNum = sub.DisArea.Height + 1;
            // Width keeps the area's aspect ratio. Example: 64x16 at step 4 gives a 16x4
            // rectangle.
            int hh = play.Step, ww = (int)((float)play.Step * sub.DisArea.Width / sub.DisArea.Height);
            Copy(play, new Rectangle(0, 0, ww, hh));
        }

        /// <summary>
        /// 右上角折叠遮盖
        /// </summary>
        public static void UpperRightAngleCoverEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = sub.DisArea.Height + 1;
            int hh = play.Step, ww = (int)((float)play.Step * sub.DisArea.Width / sub.DisArea.Height);
            // The rectangle keeps its right edge at x=W as it grows.
            Copy(play, new Rectangle(sub.DisArea.Width - ww, 0, ww, hh));
        }

        /// <summary>
        /// 左下角折叠遮盖
        /// </summary>
        public static void LowerLeftAngleCoverEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = sub.DisArea.Height + 1;
            int hh = play.Step, ww = (int)((float)play.Step * sub.DisArea.Width / sub.DisArea.Height);
            // The rectangle keeps its bottom edge at y=H as it grows.
            Copy(play, new Rectangle(0, sub.DisArea.Height - hh, ww, hh));
        }

        /// <summary>
        /// 右下角折叠遮盖
        /// </summary>
        public static void LowerRightAngleCoverEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = sub.DisArea.Height + 1;
            int hh = play.Step, ww = (int)((float)play.Step * sub.DisArea.Width / sub.DisArea.Height);
            // The rectangle keeps its bottom-right corner at (W,H) as it grows.
            Copy(play, new Rectangle(sub.DisArea.Width - ww, sub.DisArea.Height - hh, ww, hh));
        }

        /// <summary>
        /// 方形张开: 从中间一条向四边张开
        /// </summary>
        public static void RectangularOpenEntry(LedSubarea sub, LedSubareaPlay play)
        {
            int w = sub.DisArea.Width, h = sub.DisArea.Height;
            // Half the shorter side, rounded up.
            play.EntryNum = (Math.Min(w, h) + 1) / 2;
            int xx = play.EntryNum - 1 - play.Step;
            // The inset xx goes from EntryNum-1 down to 0. Example: 10x6 gives 3 steps: (2,2,6,2),
            // then (1,1,8,4), then the full area.
            Copy(play, new Rectangle(xx, xx, w - 2 * xx, h - 2 * xx));
        }

        /// <summary>
        /// 方形缩小: 从四边向中间盖住
        /// </summary>
        public static void RectangularZoomEntry(LedSubarea sub, LedSubareaPlay play)
        {
            int w = sub.DisArea.Width, h = sub.DisArea.Height;
            play.EntryNum = (Math.Min(w, h) + 1) / 2;
            // Four bands of thickness Step+1 grow inward from the edges. Example: height 6 ends
            // with xx=3, so the top and bottom bands meet.
            int xx = play.Step + 1;
            Copy(play, new Rectangle(0, 0, w, xx));
            Copy(play, new Rectangle(0, h - xx, w, xx));
            Copy(play, new Rectangle(0, 0, xx, h));
            Copy(play, new Rectangle(w - xx, 0, xx, h));
        }

        /// <summary>
        /// 菱形的四个顶点, f为半对角线与显示区宽高之比
        /// </summary>
        private static PointF[] Rhombus(LedSubarea sub, float f)
        {
            // With f=1 the corners of the area lie exactly on the edges of the rhombus
            // (0.5+0.5=1), so the whole area is inside it.
            float cx = sub.DisArea.Width / 2f, cy = sub.DisArea.Height / 2f;
            float dx = sub.DisArea.Width * f, dy = sub.DisArea.Height * f;
            return new PointF[] { new PointF(cx, cy - dy), new PointF(cx + dx, cy), new PointF(cx, cy + dy), new PointF(cx - dx, cy) };
        }

        /// <summary>
        /// 菱形张开
        /// </summary>
        public static void RhombusOpenEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = (Math.Max(sub.DisArea.Width, sub.DisArea.Height) + 1) / 2;
            // f rises from 1/EntryNum to 1, so the last step covers the whole area.
            Polygon(play, Rhombus(sub, (float)(play.Step + 1) / play.EntryNum));
        }

        /// <summary>
        /// 菱形缩小: 新页从四周盖进, 旧页只剩中间缩小的菱形
        /// </summary>
        public static void RhombusZoomEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = (Math.Max(sub.DisArea.Width, sub.DisArea.Height) + 1) / 2;
            // Alternate fill mode fills the rectangle minus the rhombus, a frame that grows
            // inward.
            GraphicsPath path = new GraphicsPath(FillMode.Alternate);
            // 外框比显示区大一圈(由剪裁截掉), 边线不与显示区边缘重合, 边上不会先出一条线
            path.AddRectangle(new Rectangle(-1, -1, sub.DisArea.Width + 2, sub.DisArea.Height + 2));
            // f falls to 0 on the last step, so the rhombus shrinks to a point and the whole
            // rectangle is filled.
            path.AddPolygon(Rhombus(sub, 1 - (float)(play.Step + 1) / play.EntryNum));
            Fill(play, path);
        }

        /// <summary>
        /// 左上角展开: 以左上角为心, 从竖直向下转到水平
        /// </summary>
        public static void UpperLeftSpreadEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = sub.DisArea.Width + sub.DisArea.Height;
            // The sweep starts at 90 degrees (straight down) and turns counterclockwise towards 0
            // (right), filling the quadrant below and to the right of the corner.
            Pie(sub, play, 0, 0, 90, -Angle(play.Step, play.EntryNum, 90));
        }

        /// <summary>
        /// 右上角展开
        /// </summary>
        public static void UpperRightSpreadEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = sub.DisArea.Width + sub.DisArea.Height;
            // Centre at the top-right corner; the sweep turns clockwise from down (90) towards
            // left (180).
            Pie(sub, play, sub.DisArea.Width, 0, 90, Angle(play.Step, play.EntryNum, 90));
        }

        /// <summary>
        /// 左下角展开
        /// </summary>
        public static void LowerLeftSpreadEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = sub.DisArea.Width + sub.DisArea.Height;
            // Centre at the bottom-left corner; the sweep turns clockwise from up (270) towards
            // right (360).
            Pie(sub, play, 0, sub.DisArea.Height, 270, Angle(play.Step, play.EntryNum, 90));
        }

        /// <summary>
        /// 右下角展开
        /// </summary>
        public static void LowerRightSpreadEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = sub.DisArea.Width + sub.DisArea.Height;
            // Centre at the bottom-right corner; the sweep turns counterclockwise from up (270)
            // towards left (180).
            Pie(sub, play, sub.DisArea.Width, sub.DisArea.Height, 270, -Angle(play.Step, play.EntryNum, 90));
        }

        /// <summary>
        /// 向两边射线展开: 以左边中点为心, 从水平向上下张开
        /// </summary>
        public static void LeftRaySpreadEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = sub.DisArea.Width + sub.DisArea.Height / 2 + sub.DisArea.Height % 2;
            float a = Angle(play.Step, play.EntryNum, 90);
            // The sweep runs from -a to +a around the rightward direction; at a=90 it covers the
            // whole right half-plane.
            Pie(sub, play, 0, sub.DisArea.Height / 2f, -a, 2 * a);
        }

        /// <summary>
        /// 向中间射线展开: 以右边中点为心
        /// </summary>
        public static void RightRaySpreadEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = sub.DisArea.Width + sub.DisArea.Height / 2 + sub.DisArea.Height % 2;
            float a = Angle(play.Step, play.EntryNum, 90);
            // The sweep runs around 180 (leftward) from the middle of the right edge.
            Pie(sub, play, sub.DisArea.Width, sub.DisArea.Height / 2f, 180 - a, 2 * a);
        }

        /// <summary>
        /// 顺时针风车: 四条臂从四边中点一齐转过四分之一圈
        /// </summary>
        public static void ClockwiseWindmillsEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = sub.DisArea.Width / 2 + sub.DisArea.Width % 2 + sub.DisArea.Height / 2 + sub.DisArea.Height % 2;
            float a = Angle(play.Step, play.EntryNum, 90);
            // The four pies start at 0, 90, 180 and 270 degrees and each sweeps a; at a=90 they
            // join into a full circle.
            for (int i = 0; i < 4; i++)
                Pie(sub, play, sub.DisArea.Width / 2f, sub.DisArea.Height / 2f, i * 90, a);
        }

        /// <summary>
        /// 逆时针风车
        /// </summary>
        public static void CounterclockwiseWindmillsEntry(LedSubarea sub, LedSubareaPlay play)
        {
            play.EntryNum = sub.DisArea.Width / 2 + sub.DisArea.Width % 2 + sub.DisArea.Height / 2 + sub.DisArea.Height % 2;
            float a = Angle(play.Step, play.EntryNum, 90);
            // Same as the clockwise windmill with negative sweeps.
            for (int i = 0; i < 4; i++)
                Pie(sub, play, sub.DisArea.Width / 2f, sub.DisArea.Height / 2f, i * 90, -a);
        }

        /// <summary>
        /// 图片卷开: 图片卷闭移出倒放, 先出一条色带, 再从中间向两边卷开
        /// </summary>
        public static void PictureScrollOpenEntry(LedSubarea sub, LedSubareaPlay play)
        {
            int w = sub.DisArea.Width, h = sub.DisArea.Height;
            // The first 4 steps draw only the band and the remaining half-width steps open the
            // page. Example: width 10 gives 9 steps.
            play.EntryNum = w / 2 + w % 2 + 4;
            // 对应移出的步号, 从EntryNum-1倒数到0
            int step = play.EntryNum - 1 - play.Step;
            play.BmpG.FillRectangle(Brushes.Black, 0, 0, w, h);
            // A separate band colour is used for two-colour panels.
            Brush brush = BaseColorNum > 1 ? Brushes.Yellow : Brushes.Red;
            // The band spans x from step-2 to w+1-step, two columns wider than the page on each
            // side. Example: width 10 at step 4 covers x 2..6.
            play.BmpG.FillRectangle(brush, step - 2, 0, w - 1 - step * 2 + 4, h);
            // For width 10 the page appears once step drops below 5. At step 0 the copy stops at
            // column 8, and Entry's final full-page copy fills column 9.
            if (step < play.EntryNum - 4)
                Copy(play, new Rectangle(step, 0, w - 1 - step * 2, h));
        }
    }
}
