/*
 * Runs the step-by-step exit animations for an LED subarea's content, drawing each frame onto the
 * play state's graphics surface play.BmpG. Exit is the entry point: it moves BmpG's origin past
 * the subarea border, sends text content to the effect whose index the content item stores in
 * List, and then moves the origin back. Each effect records its total step count in play.EixtNum
 * (RandomExit does so through the effect it picks) and then draws the frame for play.Step, so the
 * caller supplies Step and can compare it with EixtNum, as RandomExit does. Most effects draw one
 * black line or shape per step and rely on BmpG keeping earlier frames, so the area is blanked a
 * little more each frame. The effects that clear the surface first rebuild the frame from a clone
 * of play.Bmp.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using LedControl;

namespace LedControlDisplay
{
    public class LedExit
    {
        /// <summary>
        /// Here it sets the colour of the closing band in PictureScrollCloseExit: yellow when above
        /// 1, red otherwise.
        /// </summary>
        public static int BaseColorNum = 1;//主色个数1==单色，2==双色
        /// <summary>
        /// Effect table indexed by the exit number stored on each content item and in play.Exit,
        /// with 42 entries from 0 (NoneExit) to 41 (PictureScrollCloseExit). Positions matter:
        /// stored indices point into it, RandomExit's Next(42) spans exactly these entries, and it
        /// excludes 1 and 3 to 6 by position, so reordering changes which effect every stored index
        /// selects.
        /// </summary>
        public static EffectDelegate[] List = { NoneExit,
                                                RandomExit,
                                                QuickClearExit,             
                                                MoveLeftOutExit,
                                                MoveRightOutExit,
                                                MoveUpOutExit,
                                                MoveDownOutExit,
                                                EmileZolaCurtainOutExit,
                                                RightPullCurtainOutExit,
                                                MoveToCentreFromLeftAndRightExit,
                                                SplitToLeftAndRightExit,
                                                SpreadOutUpwardExit,
                                                SpreadOutDownwardExit,
                                                MoveToCentreFromUpAndDownExit,
                                                SplitToUpAndDownExit,
                                                BorizontalBlindsExit,
                                                VerticalBlindsExit,
                                                FanOutExit,
                                                FanMergeExit,
                                                ClockwiseCoverExit,
                                                CounterclockwiseCoverExit,
                                                UpperLeftCoverExit,
                                                UpperRightCoverExit,
                                                LowerLeftCoverExit,
                                                LowerRightCoverExit,
                                                UpperLeftAngleCoverExit,
                                                UpperRightAngleCoverExit,
                                                LeftLowerRightAngleCoverExit,
                                                RightLowerRightAngleCoverExit,
                                                RectangularOpenExit,
                                                RectangularZoomExit,
                                                RhombusOpenExit,
                                                RhombusZoomExit,
                                                UpperLeftSpreadExit,
                                                UpperRightSpreadExit,
                                                LowerLeftSpreadExit,
                                                LowerRightSpreadExit,
                                                LeftRaySpreadExit,
                                                RightRaySpreadExit,
                                                ClockwiseWindmillsExit,
                                                CounterclockwiseWindmillsExit,
                                                PictureScrollCloseExit
                                              }; 

        /// <summary>
        /// Runs one exit frame for a subarea. Only single-line and multiline text are animated;
        /// picture, time, date and countdown content fall through without drawing. The effect index
        /// must lie in 0..41 or the array lookup throws.
        /// </summary>
        public static void Exit(LedSubarea sub,LedSubareaPlay play)
        {
            // Moves BmpG's origin in by the border width on both axes, so effects draw in
            // display-area coordinates with (0,0) at the area's top-left. Clone calls on play.Bmp
            // are not affected by this transform and therefore add Edges.Width themselves.
            play.BmpG.TranslateTransform(sub.Edges.Width,sub.Edges.Width);
            switch (sub.SubType)
            {
                case LedContentType.MultilineText:
                case LedContentType.SingleLineText:
                    // The index comes from the current content item; RandomExit (index 1) keeps
                    // its own pick separately in play.Exit.
                    List[sub.ContentList[play.Content].Exit](sub,play);
                    break;
                case LedContentType.Picture:
                    break;
                case LedContentType.SystemTime:
                    break;
                case LedContentType.SystemDate:
                    break;
                case LedContentType.CoutDown:
                    break;
            }           
            // Undoes the offset so later drawing on BmpG uses bitmap coordinates again; without it
            // the offset would build up by Edges.Width on every frame.
            play.BmpG.TranslateTransform(-sub.Edges.Width,-sub.Edges.Width);
        }
        /// <summary>
        /// Zero-length exit: nothing is drawn, and any Step of 0 or more already satisfies Step
        /// &gt;= EixtNum.
        /// </summary>
        public static void NoneExit(LedSubarea sub, LedSubareaPlay play)
        {
            play.EixtNum = 0;
        }
        /// <summary>
        /// Picks a random effect once per exit and holds it in play.Exit, where 255 means that
        /// nothing has been picked yet. Every call forwards to the picked effect, and once Step
        /// reaches that effect's count the pick is cleared so the next exit draws a new one.
        /// </summary>
        public static void RandomExit(LedSubarea sub, LedSubareaPlay play)
        {
            if (play.Exit == 255)
            {
                Random random = new Random();
                int num = random.Next(42);
                // Next(42) yields 0..41, the length of List. Index 1 (this method, which would
                // call itself) and 3 to 6 (the four Move*OutExit shifts) are redrawn. Example: a
                // draw of 4 is retried, while 0, 2 and 7..41 are accepted.
                while (num == 1 || (num > 2 && num < 7))
                {
                    num = random.Next(42);
                }
                play.Exit = num;
            }
            List[play.Exit](sub, play);
            // Checked after the call because the picked effect is what writes EixtNum. With
            // NoneExit (EixtNum 0) the pick is cleared on the same call.
            if (play.Step >= play.EixtNum)
            {
                play.Exit = 255;
            }
        }
        public static void QuickClearExit(LedSubarea sub, LedSubareaPlay play)
        {
            // Declares a single-step exit.
            int EixtNum = 1;
            play.EixtNum = EixtNum;
            int step = play.Step;
            Graphics g = Graphics.FromImage(play.Bmp);
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.TranslateTransform(sub.Edges.Width, sub.Edges.Width);
        }
        /// <summary>
        /// 向左立即移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void MoveLeftOutExit(LedSubarea sub, LedSubareaPlay play)
        {
            // Width steps: each frame shifts the content one pixel left, so after Width frames
            // every column has left the area. Example: Width 64 gives 64 one-pixel shifts.
            int EixtNum = sub.DisArea.Width;
            play.EixtNum = EixtNum;
            int step = play.Step;
            // Clone ignores BmpG's transform, so the display area is located by adding Edges.Width
            // explicitly.
            Rectangle tmpre = new Rectangle(sub.Edges.Width,sub.Edges.Width,sub.DisArea.Width,sub.DisArea.Height);
            Bitmap tmp = play.Bmp.Clone(tmpre, PixelFormat.Format32bppArgb);
            // Clear blacks out the whole surface, including the column the shift exposes at the
            // far edge. The clone must be taken before this or the content would be gone.
            play.BmpG.Clear(Color.Black); 
            // In the translated space x = -1 is one column left of where the copy was taken, so
            // the leftmost column leaves the area.
            play.BmpG.DrawImage(tmp, -1, 0);
        }

        /// <summary>
        /// 向右立即移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void MoveRightOutExit(LedSubarea sub, LedSubareaPlay play)
        {
            // Width steps of one pixel to the right, mirroring MoveLeftOutExit.
            int EixtNum = sub.DisArea.Width;
            play.EixtNum = EixtNum;
            int step = play.Step;
            Rectangle tmpre = new Rectangle(sub.Edges.Width, sub.Edges.Width, sub.DisArea.Width, sub.DisArea.Height);
            Bitmap tmp = play.Bmp.Clone(tmpre, PixelFormat.Format32bppArgb);
            play.BmpG.Clear(Color.Black);
            // Drawn one column right of its source, so the rightmost column leaves the area and
            // column 0 stays black after the Clear.
            play.BmpG.DrawImage(tmp, 1, 0);
        }

        /// <summary>
        /// 向上立即移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void MoveUpOutExit(LedSubarea sub, LedSubareaPlay play)
        {
            // Height steps, each moving the content up one row.
            int EixtNum = sub.DisArea.Height;
            play.EixtNum = EixtNum;
            int step = play.Step;
            Rectangle tmpre = new Rectangle(sub.Edges.Width, sub.Edges.Width, sub.DisArea.Width, sub.DisArea.Height);
            Bitmap tmp = play.Bmp.Clone(tmpre, PixelFormat.Format32bppArgb);
            play.BmpG.Clear(Color.Black);
            // One row up per frame; the bottom row exposed by the shift stays black.
            play.BmpG.DrawImage(tmp, 0, -1);
        }

        /// <summary>
        /// 向下立即移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void MoveDownOutExit(LedSubarea sub, LedSubareaPlay play)
        {
            // Height steps, each moving the content down one row.
            int EixtNum = sub.DisArea.Height;
            play.EixtNum = EixtNum;
            int step = play.Step;
            Rectangle tmpre = new Rectangle(sub.Edges.Width, sub.Edges.Width, sub.DisArea.Width, sub.DisArea.Height);
            Bitmap tmp = play.Bmp.Clone(tmpre, PixelFormat.Format32bppArgb);
            play.BmpG.Clear(Color.Black);
            // One row down per frame; the top row exposed by the shift stays black.
            play.BmpG.DrawImage(tmp, 0, 1);
        }

        /// <summary>
        /// 向右拉幕移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void EmileZolaCurtainOutExit(LedSubarea sub, LedSubareaPlay play)
        {
            int EixtNum = sub.DisArea.Width;
            play.EixtNum = EixtNum;
            int step = play.Step;
            // Step k blackens column Width-1-k, so the blanking runs from the right edge leftward.
            // Width 64 blackens column 63 at step 0 and column 0 at step 63, and earlier columns
            // stay black because BmpG is not cleared.
            play.BmpG.DrawLine(new Pen(Color.Black, 1f), new Point(EixtNum - 1 - step, 0), new Point(EixtNum - 1 - step, sub.DisArea.Height - 1));
        }

        /// <summary>
        /// 向左拉幕移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void RightPullCurtainOutExit(LedSubarea sub, LedSubareaPlay play)
        {
            int EixtNum = sub.DisArea.Width;
            play.EixtNum = EixtNum;
            int step = play.Step;
            // Blackens column step, so the blank area grows from the left edge rightward, one
            // column per frame.
            play.BmpG.DrawLine(new Pen(Color.Black, 1f), new Point(step, 0), new Point(step, sub.DisArea.Height - 1));
        }

        /// <summary>
        /// 从左右向中间移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void MoveToCentreFromLeftAndRightExit(LedSubarea sub, LedSubareaPlay play)
        {
            // (Width + 1) / 2 steps cover both halves, rounding up for odd widths. Width 5 gives 3
            // steps, which blacken columns 0 and 4, then 1 and 3, then column 2 twice.
            int EixtNum = (sub.DisArea.Width + 1) / 2;
            play.EixtNum = EixtNum;
            int step = play.Step;
            play.BmpG.DrawLine(new Pen(Color.Black, 1f), new Point(step, 0), new Point(step, sub.DisArea.Height - 1));
            play.BmpG.DrawLine(new Pen(Color.Black, 1f), new Point(sub.DisArea.Width - 1 - step, 0), new Point(sub.DisArea.Width - 1 - step, sub.DisArea.Height - 1));           
        }

        /// <summary>
        /// 从中间向左右移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void SplitToLeftAndRightExit(LedSubarea sub, LedSubareaPlay play)
        {
            // Same step count as MoveToCentreFromLeftAndRightExit. Width 6 gives 3 steps, which
            // blacken columns 2 and 3, then 1 and 4, then 0 and 5.
            int EixtNum = (sub.DisArea.Width + 1) / 2;
            play.EixtNum = EixtNum;
            int step = play.Step;
            // Two lines start at columns EixtNum - 1 and EixtNum and move apart by one column per
            // step. Together they blank the area from the middle outward.
            play.BmpG.DrawLine(new Pen(Color.Black, 1f), new Point(EixtNum - 1 - step, 0), new Point(EixtNum - 1 - step, sub.DisArea.Height - 1));
            play.BmpG.DrawLine(new Pen(Color.Black, 1f), new Point(EixtNum + step, 0), new Point(EixtNum + step, sub.DisArea.Height - 1));           
        }

        /// <summary>
        /// 向上展开移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void SpreadOutUpwardExit(LedSubarea sub, LedSubareaPlay play)
        {
            int EixtNum = sub.DisArea.Height;
            play.EixtNum = EixtNum;
            int step = play.Step;
            // Blackens row Height-1-step, so rows are blanked from the bottom edge upward, one per
            // frame.
            play.BmpG.DrawLine(new Pen(Color.Black, 1f), new Point(0, EixtNum - 1 - step),new Point(sub.DisArea.Width - 1, EixtNum - 1 - step));      
        }

        /// <summary>
        /// 向下展开移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void SpreadOutDownwardExit(LedSubarea sub, LedSubareaPlay play)
        {
            int EixtNum = sub.DisArea.Height;
            play.EixtNum = EixtNum;
            int step = play.Step;
            // Row step is blackened, so the blank area grows down from the top edge.
            play.BmpG.DrawLine(new Pen(Color.Black, 1f), new Point(0, step), new Point(sub.DisArea.Width - 1, step));         
        }

        /// <summary>
        /// 从上下向中间移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void MoveToCentreFromUpAndDownExit(LedSubarea sub, LedSubareaPlay play)
        {
            // (Height + 1) / 2 steps, each blackening row step and its mirror Height-1-step.
            // Height 8 blackens rows 0 and 7 first and rows 3 and 4 at the fourth and last step.
            int EixtNum = (sub.DisArea.Height + 1) / 2;
            play.EixtNum = EixtNum;
            int step = play.Step;
            play.BmpG.DrawLine(new Pen(Color.Black, 1f), new Point(0, step), new Point(sub.DisArea.Width - 1, step));
            play.BmpG.DrawLine(new Pen(Color.Black, 1f), new Point(0, sub.DisArea.Height - 1 - step), new Point(sub.DisArea.Width - 1, sub.DisArea.Height - 1 - step));      
        }

        /// <summary>
        /// 从中间向上下移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void SplitToUpAndDownExit(LedSubarea sub, LedSubareaPlay play)
        {
            // Height 8 gives 4 steps, which blacken rows 3 and 4, then 2 and 5, 1 and 6, and 0 and
            // 7.
            int EixtNum = (sub.DisArea.Height + 1) / 2;
            play.EixtNum = EixtNum;
            int step = play.Step;
            play.BmpG.DrawLine(new Pen(Color.Black, 1f), new Point(0, EixtNum - 1 - step), new Point(sub.DisArea.Width - 1, EixtNum - 1 - step));
            // Two rows start at rows EixtNum - 1 and EixtNum and move apart by one row per step. Together they
            // blank the area from the middle outward.
            play.BmpG.DrawLine(new Pen(Color.Black, 1f), new Point(0, EixtNum + step), new Point(sub.DisArea.Width - 1, EixtNum + step));             
        }


        /// <summary>
        /// Slat pitch for both blinds effects and also their step count: each step blackens one
        /// line in every 8-pixel slat.
        /// </summary>
        private static int ExitBlinds = 8;//出场百叶窗宽度 
        /// <summary>
        /// 水平百叶窗移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void BorizontalBlindsExit(LedSubarea sub, LedSubareaPlay play)
        {
            int EixtNum = ExitBlinds;
            play.EixtNum = EixtNum;
            int step = play.Step;
            // Rows step, step+8, step+16 and so on below sub.Height. Over the 8 steps the offsets
            // 0..7 reach every row; step 3 blackens rows 3, 11, 19 and so on.
            for (int iy = step; iy < sub.Height; iy += ExitBlinds)
            {
                play.BmpG.DrawLine(new Pen(Color.Black, 1f), new Point(0, iy), new Point(sub.DisArea.Width - 1, iy));
            }      
        }

        /// <summary>
        /// 垂直百叶窗移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void VerticalBlindsExit(LedSubarea sub, LedSubareaPlay play)
        {
            int EixtNum = ExitBlinds;
            play.EixtNum = EixtNum;
            int step = play.Step;
            // Columns step, step+8 and so on below sub.Width, so over 8 steps every column is
            // blackened once.
            for (int ix = step; ix < sub.Width; ix += ExitBlinds)
            {
                play.BmpG.DrawLine(new Pen(Color.Black, 1f), new Point(ix, 0), new Point(ix, sub.DisArea.Height - 1));
            }    
        }

        /// <summary>
        /// 扇形展开移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void FanOutExit(LedSubarea sub, LedSubareaPlay play)
        {
            // Xx is half the width rounded up and is the apex column. EixtNum covers Xx steps
            // along the top edge plus Height steps down the sides.
            int Xx = sub.DisArea.Width / 2 + sub.DisArea.Width % 2;
            int EixtNum = Xx + sub.DisArea.Height;
            play.EixtNum = EixtNum;
            int step = play.Step;
                // Both rays start at the bottom apex (Xx, Height-1). Their far ends first spread
                // outward from (Xx, 0) along the top edge, then walk down the left and right
                // edges. Width 10, Height 6: Xx 5 and 11 steps; step 4 reaches (1,0) and (9,0),
                // step 10 reaches (0,5) and (9,5).
                Point p1 = new Point(Xx, sub.DisArea.Height - 1),
                      p2 = new Point(step < Xx ? Xx - step : 0,step < Xx ?0: step - Xx),
                      p3 = new Point(step < Xx ? Xx + step : sub.DisArea.Width - 1, step < Xx ? 0:step - Xx);
                Pen p = new Pen(Brushes.Black, 1);
                play.BmpG.DrawLine(p, p2, p1);
                play.BmpG.DrawLine(p, p3, p1);
        }

        /// <summary>
        /// 扇形折叠移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void FanMergeExit(LedSubarea sub, LedSubareaPlay play)
        {
            int Xx = sub.DisArea.Width / 2 + sub.DisArea.Width % 2;
            int EixtNum = Xx + sub.DisArea.Height;
            play.EixtNum = EixtNum;
            int step = play.Step;
                // Same apex and step count as FanOutExit, but the far ends start at the bottom of
                // the side edges, climb them, and then move along the top edge toward the middle.
                // Width 10, Height 6: step 0 reaches (0,5) and (9,5), and step 10 reaches (5,0)
                // and (6,0).
                Point p1 = new Point(Xx, sub.DisArea.Height - 1),
                      p2 = new Point(step < sub.DisArea.Height - 1 ? 0 : step - sub.DisArea.Height + 1,
                                    step < sub.DisArea.Height - 1 ? sub.DisArea.Height - 1 - step : 0),
                      p3 = new Point(step < sub.DisArea.Height - 1 ? sub.DisArea.Width - 1 : sub.DisArea.Width + sub.DisArea.Height - step,
                                    step < sub.DisArea.Height - 1 ? sub.DisArea.Height - 1 - step : 0);
                Pen p = new Pen(Brushes.Black, 1);
                play.BmpG.DrawLine(p, p2, p1);
                play.BmpG.DrawLine(p, p3, p1);
        }

        /// <summary>
        /// 顺时针盖印移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void ClockwiseCoverExit(LedSubarea sub, LedSubareaPlay play)
        {
            int hw = sub.DisArea.Width / 2;
            int hh = sub.DisArea.Height / 2;
            // Width + Height steps, during which each endpoint travels half of the border.
            int EixtNum = sub.DisArea.Width + sub.DisArea.Height;
            play.EixtNum = EixtNum;
            int step = play.Step;
            // p2 and p3 sit on opposite halves of the border, so the line between them passes near
            // the middle and turns clockwise frame by frame. p2 starts at the top middle, runs
            // right along the top, down the right edge and left along the bottom; p3 does the
            // mirror from the bottom middle. Width 20, Height 10: step 0 draws (10,0)-(10,9), step
            // 10 draws (19,0)-(0,10), step 20 draws (20,9)-(0,0).
            Point p2 = new Point(step < hw + sub.DisArea.Height ? (step < hw ? sub.DisArea.Width - hw + step : sub.DisArea.Width - 1) : sub.DisArea.Width - (step - hw - sub.DisArea.Height), step < hw + sub.DisArea.Height ? (step < hw ? 0 : step - hw) : sub.DisArea.Height - 1);
            Point p3 = new Point(step < hw + sub.DisArea.Height ? (step < hw ? hw - step : 0) : step - hw - sub.DisArea.Height, step < hw + sub.DisArea.Height ? (step < hw ? sub.DisArea.Height - 1 : sub.DisArea.Height - (step - hw)) : 0);
            Pen p = new Pen(Brushes.Black, 1);
            play.BmpG.DrawLine(p, p2, p3);
        }

        /// <summary>
        /// 逆时针盖印移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void CounterclockwiseCoverExit(LedSubarea sub, LedSubareaPlay play)
        {
            int hw = sub.DisArea.Width / 2;
            int hh = sub.DisArea.Height / 2;
            int EixtNum = sub.DisArea.Width + sub.DisArea.Height;
            play.EixtNum = EixtNum;
            int step = play.Step;
            // Mirror of ClockwiseCoverExit: p2 leaves the top middle moving left and then down the
            // left edge, and p3 leaves the bottom middle moving right and then up the right edge,
            // so the line turns counter-clockwise. Width 20, Height 10: step 0 draws
            // (10,0)-(10,9), step 10 draws (0,0)-(19,10).
            Point p2 = new Point(step < hw + sub.DisArea.Height ? (step < hw ? hw - step : 0) : step - hw - sub.DisArea.Height, step < hw + sub.DisArea.Height ? (step < hw ? 0 : step - hw) : sub.DisArea.Height - 1);
            Point p3 = new Point(step < hw + sub.DisArea.Height ? (step < hw ? sub.DisArea.Width - hw + step : sub.DisArea.Width - 1) : sub.DisArea.Width - (step - hw - sub.DisArea.Height), step < hw + sub.DisArea.Height ? (step < hw ? sub.DisArea.Height - 1 : sub.DisArea.Height - (step - hw)) : 0);
            Pen p = new Pen(Brushes.Black, 1);
            play.BmpG.DrawLine(p, p2, p3);
        }

        /// <summary>
        /// 左上角遮盖移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void UpperLeftCoverExit(LedSubarea sub, LedSubareaPlay play)
        {
            int Xx = sub.DisArea.Width/2+sub.DisArea.Width%2;
            // Width + Height steps move a diagonal from the top-left corner to the bottom-right
            // one.
            int EixtNum = sub.DisArea.Width + sub.DisArea.Height;
            play.EixtNum = EixtNum;
            int step = play.Step;
            // p1 runs along the top and then down the right edge; p2 runs down the left edge and
            // then along the bottom. Width 20, Height 10: step 5 draws (5,0)-(0,5), step 15 draws
            // (15,0)-(5,9), step 25 draws (19,5)-(15,9).
            Point p1 = new Point(step < sub.DisArea.Width ? step : sub.DisArea.Width - 1,step < sub.DisArea.Width ? 0 : step - sub.DisArea.Width),
                  p2 = new Point(step < sub.DisArea.Height ? 0 : step - sub.DisArea.Height, step < sub.DisArea.Height ? step : sub.DisArea.Height - 1);
            Pen p = new Pen(Brushes.Black, 1);
            play.BmpG.DrawLine(p, p1, p2);
        }

        /// <summary>
        /// 右上角遮盖移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void UpperRightCoverExit(LedSubarea sub, LedSubareaPlay play)
        {
            int Xx = sub.DisArea.Width / 2 + sub.DisArea.Width % 2;
            int EixtNum = sub.DisArea.Width + sub.DisArea.Height;
            play.EixtNum = EixtNum;
            int step = play.Step;
            // The diagonal starts at the top-right corner. p1 walks left along the top and then
            // down the left edge, and p2 walks down the right edge and then left along the bottom,
            // so the blank region grows toward the bottom-left. Width 20, Height 10: step 5 draws
            // (14,0)-(19,5).
            Point p1 = new Point(step < sub.DisArea.Width ? sub.DisArea.Width - 1 - step : 0,step < sub.DisArea.Width ? 0 : step - sub.DisArea.Width),
                  p2 = new Point(step < sub.DisArea.Height ? sub.DisArea.Width - 1 : sub.DisArea.Width - (step - sub.DisArea.Height), step < sub.DisArea.Height ? step : sub.Height - 1);
            Pen p = new Pen(Brushes.Black, 1);
            play.BmpG.DrawLine(p, p1, p2);
        }

        /// <summary>
        /// 左下角遮盖移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void LowerLeftCoverExit(LedSubarea sub, LedSubareaPlay play)
        {
            int Xx = sub.DisArea.Width / 2 + sub.DisArea.Width % 2;
            int EixtNum = sub.DisArea.Width + sub.DisArea.Height;
            play.EixtNum = EixtNum;
            int step = play.Step;
                // Starts at the bottom-left corner. p1 climbs the left edge and then runs right
                // along the top; p2 runs right along the bottom and then climbs the right edge.
                // Width 20, Height 10: step 25 draws (15,0)-(19,5).
                Point p1 = new Point( step < sub.DisArea.Height ? 0 :  step - sub.DisArea.Height,step < sub.DisArea.Height ?  sub.DisArea.Height - 1 - step : 0),
                      p2 = new Point(step < sub.DisArea.Width ? step : sub.DisArea.Width - 1, step < sub.DisArea.Width ? sub.Height - 1 : sub.DisArea.Height - (step - sub.DisArea.Width));
                Pen p = new Pen(Brushes.Black, 1);
                play.BmpG.DrawLine(p, p1, p2);
        }

        /// <summary>
        /// 右下角遮盖移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void LowerRightCoverExit(LedSubarea sub, LedSubareaPlay play)
        {
            int Xx = sub.DisArea.Width / 2 + sub.DisArea.Width % 2;
            int EixtNum = sub.DisArea.Width + sub.DisArea.Height;
            play.EixtNum = EixtNum;
            int step = play.Step;
                // Starts at the bottom-right corner. p1 climbs the right edge and then runs left
                // along the top; p2 runs left along the bottom and then up the left edge. Width
                // 20, Height 10: step 25 draws (4,0)-(0,5).
                Point p1 = new Point(step < sub.DisArea.Height ? sub.DisArea.Width - 1 : sub.DisArea.Width - 1 - (step - sub.DisArea.Height), step < sub.DisArea.Height?sub.DisArea.Height - 1 - step : 0),
                      p2 = new Point(step < sub.DisArea.Width ? sub.DisArea.Width - 1 - step : 0,step < sub.DisArea.Width ? sub.Height - 1 : sub.DisArea.Height - (step-sub.DisArea.Width));
                Pen p = new Pen(Brushes.Black, 1);
                play.BmpG.DrawLine(p, p1, p2);
        }

        /// <summary>
        /// 左上角折叠遮盖移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void UpperLeftAngleCoverExit(LedSubarea sub, LedSubareaPlay play)
        {
            // Height + 1 steps: step 0 fills nothing, and at step Height the block is Width by
            // Height, the whole area.
            int EixtNum = sub.DisArea.Height + 1;
            play.EixtNum = EixtNum;
            int step = play.Step;
            // The width grows in proportion to step, so the block keeps the area's aspect ratio;
            // the product is formed in float and truncated. Width 20, Height 6: step 1 gives 3.33
            // and so a 3 by 1 block, and step 3 gives 10 by 3.
            int ww = (int)((float)step * (float)sub.DisArea.Width / sub.DisArea.Height);
            int hh = step;
            Rectangle r = new Rectangle(0, 0, ww, hh);
            play.BmpG.FillRectangle(Brushes.Black, r);
        }

        /// <summary>
        /// 右上角折叠遮盖移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void UpperRightAngleCoverExit(LedSubarea sub, LedSubareaPlay play)
        {
            int EixtNum = sub.DisArea.Height + 1;
            play.EixtNum = EixtNum;
            int step = play.Step;
            // Same scaling as UpperLeftAngleCoverExit: Width 64, Height 16 at step 4 gives a 16 by
            // 4 block.
            int ww = (int)((float)step * (float)sub.DisArea.Width / sub.DisArea.Height);
            int hh = step;
            // The rectangle grows from the right edge, so its left side sits at Width - ww.
            int xx = sub.DisArea.Width - ww;
            Rectangle r = new Rectangle(xx, 0, ww, hh);
            play.BmpG.FillRectangle(Brushes.Black, r);
        }

        /// <summary>
        /// 左下角折叠遮盖移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void LeftLowerRightAngleCoverExit(LedSubarea sub, LedSubareaPlay play)
        {
            int EixtNum = sub.DisArea.Height + 1;
            play.EixtNum = EixtNum;
            int step = play.Step;
            // Same proportional width as the other corner blocks; only the anchor corner differs.
            int ww = (int)((float)step * (float)sub.DisArea.Width / sub.DisArea.Height);
            int hh = step;
            int xx = 0;
            // The top side sits at Height - hh, so the filled block rises from the bottom-left
            // corner.
            int yy = sub.DisArea.Height - hh;
            Rectangle r = new Rectangle(xx, yy, ww, hh);
            play.BmpG.FillRectangle(Brushes.Black, r);
        }

        /// <summary>
        /// 右下角折叠遮盖移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void RightLowerRightAngleCoverExit(LedSubarea sub, LedSubareaPlay play)
        {
            int EixtNum = sub.DisArea.Height + 1;
            play.EixtNum = EixtNum;
            int step = play.Step;
            int ww = (int)((float)step * (float)sub.DisArea.Width / sub.DisArea.Height);
            int hh = step;
            // Both offsets anchor the block to the bottom-right corner, so it grows up and to the
            // left. Width 20, Height 6, step 3 gives the rectangle (10, 3, 10, 3).
            int xx = sub.DisArea.Width - ww;
            int yy = sub.DisArea.Height - hh;
            Rectangle r = new Rectangle(xx, yy, ww, hh);
            play.BmpG.FillRectangle(Brushes.Black, r);
        }

        /// <summary>
        /// 方形张开移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void RectangularOpenExit(LedSubarea sub, LedSubareaPlay play)
        {
            // Half of the smaller side, rounded down; the inset below starts at EixtNum - 1 and
            // reaches 0 on the last step.
            int EixtNum = sub.DisArea.Height > sub.DisArea.Width ? sub.DisArea.Width / 2 : sub.DisArea.Height / 2;
            play.EixtNum = EixtNum;
            int step = play.Step;

            Bitmap tmp = play.Bmp.Clone(new Rectangle(sub.Edges.Width, sub.Edges.Width, sub.DisArea.Width, sub.DisArea.Height), PixelFormat.Format32bppArgb);
            int xx = EixtNum - 1 - step;
            // The inset xx shrinks from EixtNum - 1 to 0. The black rectangle therefore starts as a
            // thin band in the middle and grows outward until it covers the whole area. For 20 by
            // 10, step 0 gives (4, 4, 12, 2).
            Rectangle r = new Rectangle(xx, xx, sub.DisArea.Width - 2 * xx, sub.DisArea.Height - 2 * xx);
            play.BmpG.FillRectangle(Brushes.Black, r);
        }

        /// <summary>
        /// 方形缩小移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void RectangularZoomExit(LedSubarea sub, LedSubareaPlay play)
        {
            // Half of the smaller side, rounded up: Width 20, Height 10 gives 5 steps.
            int EixtNum = sub.DisArea.Height > sub.DisArea.Width ? sub.DisArea.Width / 2 + sub.DisArea.Width % 2 : sub.DisArea.Height / 2 + sub.DisArea.Height % 2;
            play.EixtNum = EixtNum;
            int step = play.Step;
            Bitmap tmp = play.Bmp.Clone(new Rectangle(sub.Edges.Width, sub.Edges.Width, sub.DisArea.Width, sub.DisArea.Height), PixelFormat.Format32bppArgb);
            // The whole surface is blacked out each frame, and only the part of the saved content
            // inside the inset rectangle is put back.
            play.BmpG.Clear(Color.Black);
              int xx = step+1;
            // The inset is step + 1, so even step 0 trims a one-pixel frame. Source and
            // destination rectangles are equal, so the content is cropped in place, not scaled.
            // Width 20, Height 10: step 0 keeps (1,1,18,8), step 3 keeps (4,4,12,2), and step 4
            // has height 0 and keeps nothing.
            Rectangle r = new Rectangle(xx, xx, sub.DisArea.Width - 2 * xx, sub.DisArea.Height - 2 * xx);
            play.BmpG.DrawImage(tmp, r, r, GraphicsUnit.Pixel);
        }


        /// <summary>
        /// 菱形张开移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void RhombusOpenExit(LedSubarea sub, LedSubareaPlay play)
        {
            int tmpx = 0;
            int tmpy = 0;
            int tmpw = 0;
            int tmph = 0;
            int step = 0;
            int EixtNum = sub.DisArea.Height;
            EixtNum += 4;
            // The geometry uses Height + 4, while the published step count is one more, Height +
            // 5.
            play.EixtNum = EixtNum + 1;
            step = play.Step;

            Bitmap tmp = play.Bmp.Clone(new Rectangle(sub.Edges.Width, sub.Edges.Width, sub.DisArea.Width, sub.DisArea.Height), PixelFormat.Format32bppArgb);
            int xx = EixtNum - step;
            // xx falls by one per step from Height + 4, and xx2 falls by Width/Height per step
            // from Width. The top and bottom vertices therefore move one pixel per step and the
            // left and right vertices move Width/Height pixels per step. Width 20, Height 10: step
            // 0 puts all four vertices on column 10, and step 14 gives (10,-5), (38,5), (10,15),
            // (-18,5), a diamond enclosing the whole area.
            int xx2 = sub.DisArea.Width - (int)(step * ((float)sub.DisArea.Width / (float)sub.DisArea.Height));
            Point[] p = new Point[] {
                                      new Point(sub.DisArea.Width/2,xx-sub.DisArea.Height/2),
                                      new Point(sub.DisArea.Width+sub.DisArea.Width/2-xx2,sub.DisArea.Height/2),
                                      new Point(sub.DisArea.Width/2,sub.DisArea.Height+sub.DisArea.Height/2-xx),
                                      new Point(xx2-sub.DisArea.Width/2,sub.DisArea.Height/2),
                                    };
            play.BmpG.FillPolygon(Brushes.Black, p);//菱形张开移出
        }

        /// <summary>
        /// 菱形缩小移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void RhombusZoomExit(LedSubarea sub, LedSubareaPlay play)
        {
            int tmpx = 0;
            int tmpy = 0;
            int tmpw = 0;
            int tmph = 0;
            int step = 0;
            int EixtNum = sub.DisArea.Height > sub.DisArea.Width ? sub.DisArea.Height / 2 : sub.DisArea.Width / 2;
            EixtNum *= 2;
            // The base is the larger side rounded down to even, e.g. 20 for Width 20, Height 10;
            // the published step count is one more.
            play.EixtNum = EixtNum + 1;
            step = play.Step; ;

            Bitmap tmp = play.Bmp.Clone(new Rectangle(sub.Edges.Width, sub.Edges.Width, sub.DisArea.Width, sub.DisArea.Height), PixelFormat.Format32bppArgb);
            // xx starts at -EixtNum/2 and rises by one per step. It is the inset of all four
            // vertices, so each vertex moves one pixel inward per step. Width 20, Height 10: step
            // 0 gives (10,-10), (30,5), (10,20), (-10,5), which encloses the whole area.
            int xx = step - EixtNum / 2;
            play.BmpG.Clear(Color.Black);
            Point[] p = new Point[] {
                                      new Point(sub.DisArea.Width/2,xx),
                                      new Point(sub.DisArea.Width -xx,sub.DisArea.Height/2),
                                      new Point(sub.DisArea.Width/2,sub.DisArea.Height-xx),
                                      new Point(xx,sub.DisArea.Height/2),
                                    };
            // The clone is tiled from BmpG's origin, which the border offset places at the display
            // area's top-left, so the diamond shows the content in its original place on a black
            // background.
            TextureBrush myTextureBrush = new TextureBrush(tmp, WrapMode.Tile);
            play.BmpG.FillPolygon(myTextureBrush, p);
        }


        /// <summary>
        /// 由左上角展开移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void UpperLeftSpreadExit(LedSubarea sub, LedSubareaPlay play)
        {
            int EixtNum =  sub.DisArea.Width+sub.DisArea.Height;
            play.EixtNum = EixtNum;
            int step = play.Step;
            // The ray pivots on the top-left corner; its far end walks right along the bottom edge
            // for Width steps and then up the right edge. Width 20, Height 10: step 0 ends at
            // (0,9), step 19 at (19,9), step 29 at (19,0).
            Point p1 = new Point(0, 0),
                  p2 = new Point(play.Step < sub.DisArea.Width ? step : sub.DisArea.Width - 1, play.Step < sub.DisArea.Width ? sub.DisArea.Height - 1 : sub.DisArea.Height - 1 - step + sub.DisArea.Width);
            Pen p = new Pen(Brushes.Black, 1);
            play.BmpG.DrawLine(p, p2, p1);
        }

        /// <summary>
        /// 右上角展开移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void UpperRightSpreadExit(LedSubarea sub, LedSubareaPlay play)
        {
            int EixtNum = sub.DisArea.Width + sub.DisArea.Height;
            play.EixtNum = EixtNum;
            int step = play.Step;
            // Pivots on the top-right corner; the far end walks left along the bottom and then up
            // the left edge. Width 20, Height 10: step 29 ends at (0,0).
            Point p1 = new Point(sub.DisArea.Width - 1, 0),
                  p2 = new Point(play.Step < sub.DisArea.Width ? sub.DisArea.Width - 1 - step : 0, play.Step < sub.DisArea.Width ? sub.DisArea.Height - 1 : sub.DisArea.Height - 1 - step + sub.DisArea.Width);
            Pen p = new Pen(Brushes.Black, 1);
            play.BmpG.DrawLine(p, p2, p1);
        }

        /// <summary>
        /// 左下角展开移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void LowerLeftSpreadExit(LedSubarea sub, LedSubareaPlay play)
        {
            int EixtNum = sub.DisArea.Width + sub.DisArea.Height;
            play.EixtNum = EixtNum;
            int step = play.Step;
            // Pivots on the bottom-left corner; the far end walks right along the top and then
            // down the right edge. Width 20, Height 10: step 25 ends at (19,5).
            Point p1 = new Point(0, sub.DisArea.Height - 1),
                  p2 = new Point(play.Step < sub.DisArea.Width ? step : sub.DisArea.Width - 1, play.Step < sub.DisArea.Width ? 0 : step - sub.DisArea.Width);
            Pen p = new Pen(Brushes.Black, 1);
            play.BmpG.DrawLine(p, p2, p1);
        }

        /// <summary>
        /// 右下角展开移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void LowerRightSpreadExit(LedSubarea sub, LedSubareaPlay play)
        {
            int EixtNum = sub.DisArea.Width + sub.DisArea.Height;
            play.EixtNum = EixtNum;
            int step = play.Step;
            // Pivots on the bottom-right corner; the far end walks left along the top and then
            // down the left edge. Width 20, Height 10: step 25 ends at (0,5).
            Point p1 = new Point(sub.DisArea.Width - 1, sub.DisArea.Height - 1),
                  p2 = new Point(play.Step < sub.DisArea.Width ? sub.DisArea.Width - 1 - step : 0, play.Step < sub.DisArea.Width ? 0 : step - sub.DisArea.Width);
            Pen p = new Pen(Brushes.Black, 1);
            play.BmpG.DrawLine(p, p2, p1);
        }

        /// <summary>
        /// 向两边射线展开移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void LeftRaySpreadExit(LedSubarea sub, LedSubareaPlay play)
        {
            // Xx is half the height rounded up and is the pivot row on the left edge. EixtNum adds
            // Xx steps along the right edge to Width steps back along the top and bottom.
            int Xx = sub.DisArea.Height / 2 + sub.DisArea.Height % 2;
            int EixtNum = sub.DisArea.Width + Xx;
            play.EixtNum = EixtNum;
            int step = play.Step;
                // Two rays leave (0, Xx). Their far ends first split apart along the right edge,
                // then run left along the top and bottom edges. Width 20, Height 10: Xx 5 and 25
                // steps; step 0 both end at (19,5), step 5 at (19,0) and (19,9), step 24 at (0,0)
                // and (0,9).
                Point p1 = new Point(0, Xx),
                      p2 = new Point(play.Step < Xx ? sub.DisArea.Width - 1 : sub.DisArea.Width - 1 - (step - Xx), play.Step < Xx ? Xx - step : 0),
                      p3 = new Point(play.Step < Xx ? sub.DisArea.Width - 1 : sub.DisArea.Width - 1 - (step - Xx), play.Step < Xx ? Xx + step : sub.DisArea.Height - 1);
                Pen p = new Pen(Brushes.Black, 1);
                play.BmpG.DrawLine(p, p2, p1);
                play.BmpG.DrawLine(p, p3, p1);
        }

        /// <summary>
        /// 向中间射线展开移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void RightRaySpreadExit(LedSubarea sub, LedSubareaPlay play)
        {
            int Xx = sub.DisArea.Height / 2 + sub.DisArea.Height % 2;
            int EixtNum = sub.DisArea.Width + Xx;
            play.EixtNum = EixtNum;
            int step = play.Step;
                // Mirror of LeftRaySpreadExit, pivoting on (Width-1, Xx): the far ends split along
                // the left edge, then run right along the top and bottom. Width 20, Height 10:
                // step 24 ends at (19,0) and (19,9).
                Point p1 = new Point(sub.DisArea.Width - 1, Xx),
                      p2 = new Point(step < Xx ? 0 : step - Xx, step < Xx ? Xx - step : 0),
                      p3 = new Point(step < Xx ? 0 : step - Xx, step < Xx ? Xx + step : sub.DisArea.Height - 1);
                Pen p = new Pen(Brushes.Black, 1);
                play.BmpG.DrawLine(p, p2, p1);
                play.BmpG.DrawLine(p, p3, p1);
        }

        /// <summary>
        /// 顺时针风车移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void ClockwiseWindmillsExit(LedSubarea sub, LedSubareaPlay play)
        {
            int hw = sub.DisArea.Width / 2 + sub.DisArea.Width % 2;
            int hh = sub.DisArea.Height / 2 + sub.DisArea.Height % 2;
            // The centre is half of each side rounded up; hw + hh steps let each blade sweep
            // roughly a quarter of the border.
            int EixtNum = hw + hh;
            play.EixtNum = EixtNum;
            // Four blades leave the centre, each end walking clockwise round the border: p2 up the
            // left edge then along the top, p3 along the top then down the right edge, p4 down the
            // right edge then along the bottom, p5 along the bottom then up the left edge. Width
            // 20, Height 10: 15 steps; step 0 ends at (0,4), (10,0), (19,4), (9,9), and step 14 at
            // (9,0), (19,3), (10,9), (0,5).
            Point p1 = new Point(hw, hh),
                  p2 = new Point(play.Step < hh ? 0 : play.Step - hh, play.Step < hh ? hh - 1 - play.Step : 0),
                  p3 = new Point(play.Step < hw ? hw + play.Step : sub.DisArea.Width - 1, play.Step < hw ? 0 : play.Step - 1 - hw),
                  p4 = new Point(play.Step < hh ? sub.DisArea.Width - 1 : sub.DisArea.Width - 1 - (play.Step - hh), play.Step < hh ? hh - 1 + play.Step : sub.DisArea.Height - 1),
                  p5 = new Point(play.Step < hw ? hw - 1 - play.Step : 0, play.Step < hw ? sub.DisArea.Height - 1 : sub.DisArea.Height - 1 - (play.Step - hw));
            Pen p = new Pen(Brushes.Black, 1);
            play.BmpG.DrawLine(p, p2, p1);
            play.BmpG.DrawLine(p, p3, p1);
            play.BmpG.DrawLine(p, p4, p1);
            play.BmpG.DrawLine(p, p5, p1);
        }

        /// <summary>
        /// 逆时针风车移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void CounterclockwiseWindmillsExit(LedSubarea sub, LedSubareaPlay play)
        {
            int hw = sub.DisArea.Width / 2 + sub.DisArea.Width % 2;
            int hh = sub.DisArea.Height / 2 + sub.DisArea.Height % 2;
            int EixtNum = hw + hh;
            play.EixtNum = EixtNum;
            // The blade ends walk counter-clockwise: p2 left along the top then down the left
            // edge, p3 up the right edge then left along the top, p4 right along the bottom then
            // up the right edge, p5 down the left edge then right along the bottom. Width 20,
            // Height 10: step 0 ends at (10,0), (19,5), (10,9), (0,5).
            Point p1 = new Point(hw, hh),
                    p2 = new Point(play.Step < hw ? hw - play.Step : 0, play.Step < hw ? 0 : play.Step - hw),
                    p3 = new Point(play.Step < hh ? sub.DisArea.Width - 1 : sub.DisArea.Width - 1 - (play.Step - hh), play.Step < hh ? hh - play.Step : 0),
                    p4 = new Point(play.Step < hw ? hw + play.Step : sub.DisArea.Width - 1, play.Step < hw ? sub.DisArea.Height - 1 : sub.DisArea.Height - 1 - (play.Step - hw)),
                    p5 = new Point(play.Step < hh ? 0 : play.Step - hh, play.Step < hh ? play.Step + hh : sub.DisArea.Height - 1);  

            Pen p = new Pen(Brushes.Black, 1);
            play.BmpG.DrawLine(p,p2, p1);
            play.BmpG.DrawLine(p, p3, p1);
            play.BmpG.DrawLine(p, p4, p1);
            play.BmpG.DrawLine(p, p5, p1);
        }


        /// <summary>
        /// 图片卷闭移出
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="play"></param>
        public static void PictureScrollCloseExit(LedSubarea sub, LedSubareaPlay play)
        {
            // Half the width rounded up for the picture to close, plus 4 steps in which only the
            // coloured band remains.
            int EixtNum = sub.DisArea.Width / 2 + sub.DisArea.Width % 2+4;
            play.EixtNum = EixtNum;
            int step = play.Step;
            Bitmap tmp = play.Bmp.Clone(new Rectangle(sub.Edges.Width, sub.Edges.Width, sub.DisArea.Width, sub.DisArea.Height), PixelFormat.Format32bppArgb);
            play.BmpG.Clear(Color.Black);
            Brush brush = BaseColorNum > 1 ? Brushes.Yellow : Brushes.Red;
            // The band starts 2 pixels left of step and ends 2 pixels right of the picture strip
            // drawn next, so coloured rims 2 pixels wide frame the picture as it closes toward the
            // middle. Width 20: step 5 fills columns 3..15, and the picture covers 5..13.
            play.BmpG.FillRectangle(brush, step - 2, 0, sub.DisArea.Width - 1 - step * 2 + 4, sub.DisArea.Height);
            // The picture is put back only while step is below half the width rounded up; in the
            // last 4 steps the band is drawn alone. Width 20 gives 14 steps, with the picture
            // shown through step 9.
            if (step < EixtNum-4)
            {
            Rectangle r = new Rectangle(step, 0, sub.DisArea.Width - 1 - step * 2, sub.DisArea.Height);
            // Source and destination rectangles are the same, so the middle of the saved content
            // is cropped in place rather than scaled.
            play.BmpG.DrawImage(tmp, r, r, GraphicsUnit.Pixel);
            }
        }

    }
}
