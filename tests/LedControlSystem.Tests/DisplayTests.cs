/*
 * Tests playback and preview without a window. Helpers build panels whose subareas each hold one
 * content, with page bitmaps saved as <FileName>.lt in a temporary folder. Watch runs LedSysPlay
 * on its own thread and samples the play bitmap's centre pixel to record the order of colours,
 * which the programme-mode tests compare with the expected sequence. The effect tests step
 * LedEntry and LedExit by hand on one subarea and inspect its bitmap, and the preview test draws a
 * single subarea at zoom 4.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using LedControl;
using LedControlDisplay;
using LedPublic;
using Xunit;

namespace LedControlSystem.Tests
{
    public class DisplayTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "disp" + Guid.NewGuid().ToString("N"));

        public DisplayTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        // 一个分区一个内容, 页图按 Display 的做法存为 dir\<FileName>.lt
        private LedSubarea Subarea(string name, Rectangle rect, int edge, int entry, params Bitmap[] pages)
        {
            LedSubarea sub = new LedSubarea(name, LedContentType.PicOrTxt, rect);
            // The edge width sets a border around the page; the effect tests use 1 on a 24x12
            // area, so their 22x10 page sits at offset (1,1).
            sub.Edges.EN = edge > 0;
            sub.Edges.Width = (short)edge;
            LedContent con = new LedContent(LedContentType.GifOrBmp, dir + "\\" + name + ".bmp");
            sub.ContentList.Add(con);
            sub.Content = con;
            con.Entry = (short)entry;
            con.EntrySpeed = 0;
            con.ExitSpeed = 0;
            con.Delay = 20;
            con.PageCount = (short)pages.Length;
            LP.SaveObject(pages.ToList(), dir + "\\" + con.FileName + ".lt");
            return sub;
        }

        private static Bitmap Solid(Color c, int w, int h)
        {
            Bitmap b = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(b)) g.Clear(c);
            return b;
        }

        private LedPanel Panel(LedPlayItemMode mode, params Color[][] items)
        {
            // Each programme has one subarea covering the whole 32x16 panel, so the centre pixel
            // (16,8) shows the page of the programme being played.
            LedPanel p = new LedPanel(32, 16);
            for (int i = 0; i < items.Length; i++)
            {
                LedItem item = new LedItem("item" + i);
                p.ItemList.Add(item);
                item.SubareaList.Add(Subarea("s" + i, new Rectangle(0, 0, 32, 16), 0, 0, items[i].Select(c => Solid(c, 32, 16)).ToArray()));
            }
            p.Item = p.ItemList[0];
            p.PlayItemMode = mode;
            return p;
        }

        // 像 PlayForm 一样在线程里播放, 记下屏中心先后出现的颜色, 直到 done(最多 60 秒); sw 从播放开始前计到 done
        private static List<int> Watch(LedPanel panel, string dir, Func<List<int>, bool> done, Stopwatch sw)
        {
            LedSysPlay play = new LedSysPlay(panel, dir);
            List<int> seen = new List<int>();
            // PlayStart runs until PlayStop, so it gets its own thread while this one samples.
            Thread t = new Thread(() => play.PlayStart(LedPlayType.TPlay));
            sw.Start();
            t.Start();
            while (!done(seen) && sw.ElapsedMilliseconds < 60000)
            {
                int c;
                // GetPixel throws InvalidOperationException while the play thread is using the
                // bitmap, so that sample is skipped and taken again at once.
                try { c = play.PlayBmp.GetPixel(16, 8).ToArgb(); }
                catch (InvalidOperationException) { continue; }
                // Transparent (0) and black samples are ignored, and a colour is added only when
                // it differs from the last one, so a page held for many samples counts once; e.g.
                // red, red, black, blue records red, blue.
                if (c != 0 && c != Color.Black.ToArgb() && (seen.Count == 0 || seen[seen.Count - 1] != c)) seen.Add(c);
                Thread.Sleep(1);
            }
            sw.Stop();
            play.PlayStop();
            // Stop and then Join, so the play thread has ended before the list is returned.
            t.Join();
            return seen;
        }

        [Fact]
        public void OrderModePlaysEachProgrammePlayNumTimes()
        {
            LedPanel p = Panel(LedPlayItemMode.OrderPlay, new[] { Color.Red, Color.Blue }, new[] { Color.Lime });
            p.ItemList[0].PlayNum = 2;
            p.ItemList[1].PlayNum = 1;
            int r = Color.Red.ToArgb(), b = Color.Blue.ToArgb(), g = Color.Lime.ToArgb();
            // Programme 0 (red, blue) plays twice and then programme 1 (lime) once, and the cycle
            // starts again with red: r, b, r, b, g, r.
            Assert.Equal(new[] { r, b, r, b, g, r }, Watch(p, dir, l => l.Count == 6, new Stopwatch()));
        }

        [Fact]
        public void FixedTimeModeSwitchesAfterFixedTime()
        {
            LedPanel p = Panel(LedPlayItemMode.FixedTime, new[] { Color.Red, Color.Blue }, new[] { Color.Lime });
            p.ItemList[0].FixedTime = 1;
            Stopwatch sw = new Stopwatch();
            // Watch stops as soon as lime is seen, so the stopwatch measures the time until the
            // switch.
            List<int> seen = Watch(p, dir, l => l.Contains(Color.Lime.ToArgb()), sw);
            Assert.Equal(Color.Lime.ToArgb(), seen.Last());
            //不到 1 秒不换节目(机器慢时只会更晚; 10 ms 是两种计时的误差)
            Assert.True(sw.ElapsedMilliseconds >= 990, sw.ElapsedMilliseconds + " ms");
        }

        // 定时播放: 时段都覆盖此刻时, 播放列表中最后一个节目, 它的页一页页往下放(不是每拍都重新开始)
        [Fact]
        public void ScheduleModePlaysTheLastProgrammeInItsWindow()
        {
            LedPanel p = Panel(LedPlayItemMode.OpenSource, new[] { Color.Red }, new[] { Color.Lime, Color.Blue });
            List<int> seen = Watch(p, dir, l => l.Contains(Color.Blue.ToArgb()), new Stopwatch());
            Assert.Equal(Color.Blue.ToArgb(), seen.Last());
            // The first colour seen is left out by Skip(1); red must not appear after it.
            Assert.DoesNotContain(Color.Red.ToArgb(), seen.Skip(1));
        }

        public static IEnumerable<object[]> Effects
        {
            // One case for each entry effect index, from 0 to LedEntry.List.Length - 1.
            get { return Enumerable.Range(0, LedEntry.List.Length).Select(i => new object[] { i }); }
        }

        [Theory]
        [MemberData(nameof(Effects))]
        public void EntryEffectEndsOnFullPageThenDelay(int entry)
        {
            // Each pixel gets its own colour from its coordinates, e.g. (3,2) becomes (30, 40,
            // 200), so a pixel drawn in the wrong place is caught.
            Bitmap page = new Bitmap(22, 10);
            for (int x = 0; x < 22; x++)
                for (int y = 0; y < 10; y++)
                    page.SetPixel(x, y, Color.FromArgb(255, x * 10, y * 20, 200));
            LedSubarea sub = Subarea("e" + entry, new Rectangle(0, 0, 24, 12), 1, entry, page);
            LedSubareaPlay play = new LedSubareaPlay(sub, dir);
            // Compares all 220 page pixels, 22 per row, with the play bitmap shifted by the
            // 1-pixel edge; e.g. i = 45 compares page (1,2) with bitmap (2,3).
            Func<bool> full = () => Enumerable.Range(0, 220).All(i => page.GetPixel(i % 22, i / 22).ToArgb() == play.Bmp.GetPixel(i % 22 + 1, i / 22 + 1).ToArgb());

            LedEntry.Entry(sub, play);
            // n counts the Entry steps, including the first one above.
            int n = 1;
            // 0 立即显示, 1 随机 (可能选中立即显示); 其余特效第一步只画出一部分
            if (entry >= 2) Assert.False(full());
            // Steps until the effect leaves the entry state, capped at 1000 steps so a stuck
            // effect fails instead of looping forever.
            while (play.State == LedPageState.Entry && n++ < 1000)
                LedEntry.Entry(sub, play);

            Assert.Equal(LedPageState.Delay, play.State);
            Assert.Equal(0, play.Step);
            if (entry == 0) Assert.Equal(1, n);
            // Effect 0 completes in one step and effect 15 in exactly 8.
            if (entry == 15) Assert.Equal(8, n);
            Assert.True(full());
            // Pixel (0,0) lies in the 1-pixel edge outside the page and must be black.
            Assert.Equal(Color.Black.ToArgb(), play.Bmp.GetPixel(0, 0).ToArgb());
        }

        // 从中间分开、右下角遮盖、折角、方形张开、角上展开、射线展开: 退出走完时页面一点不剩
        [Theory]
        [InlineData(10)]
        [InlineData(14)]
        [InlineData(24)]
        [InlineData(26)]
        [InlineData(27)]
        [InlineData(28)]
        [InlineData(29)]
        [InlineData(33)]
        [InlineData(34)]
        [InlineData(37)]
        public void ExitEffectClearsTheWholePage(int exit)
        {
            LedSubarea sub = Subarea("x" + exit, new Rectangle(0, 0, 24, 12), 1, 0, Solid(Color.White, 22, 10));
            sub.Content.Exit = (short)exit;
            LedSubareaPlay play = new LedSubareaPlay(sub, dir);
            LedEntry.Entry(sub, play);
            // Entry runs once; the state is then forced to exit, and the do/while calls Exit for
            // steps 0 through EixtNum - 1, at least once.
            play.State = LedPageState.Exit;
            do LedExit.Exit(sub, play);
            while (++play.Step < play.EixtNum);
            // Every page pixel inside the edge must be black at the end.
            Assert.All(Enumerable.Range(0, 220), i => Assert.Equal(Color.Black.ToArgb(), play.Bmp.GetPixel(i % 22 + 1, i / 22 + 1).ToArgb()));
        }

        [Fact]
        public void PreviewDrawsSubareaWithBorderAndGrid()
        {
            LedPanel p = new LedPanel(32, 16);
            // Four pixels per LED, so the 16x8 subarea gives the 64x32 bitmap checked below.
            p.Zoon = 4;
            LedItem item = new LedItem("i");
            p.ItemList.Add(item);
            LedSubarea sub = new LedSubarea("s", LedContentType.PicOrTxt, new Rectangle(2, 2, 16, 8));
            item.SubareaList.Add(sub);
            LedSysSubDisplay dis = new LedSysSubDisplay(sub.SubArea, sub, LedSysDisplay.DisPanelMainBorder);

            // Draws the 14x6 blue page at LED offset (1,1) along with the yellow 4x1 border image;
            // the asserts sample LED (0,0) and LED (5,3) at their scaled position plus 2.
            dis.LedSysSubDraw(Solid(Color.Blue, 14, 6), new Point(1, 1), Solid(Color.Yellow, 4, 1));

            Assert.Same(dis.Bmp, dis.DisPanel.BackgroundImage);
            Assert.Equal(new Size(64, 32), dis.Bmp.Size);
            // libgdiplus blends a few levels even with NearestNeighbor, so colours are compared roughly
            Assert.True(Near(Color.Yellow, dis.Bmp.GetPixel(2, 2)));
            Assert.True(Near(Color.Blue, dis.Bmp.GetPixel(5 * 4 + 2, 3 * 4 + 2)));
            // grid lines every Zoon pixels, in a grey of their own over border and content alike
            Color grid = dis.Bmp.GetPixel(5 * 4, 3 * 4 + 2);
            Assert.False(Near(Color.Blue, grid) || Near(Color.Black, grid));
            Assert.True(Near(grid, dis.Bmp.GetPixel(2, 4)));
        }

        private static bool Near(Color want, Color got)
        {
            // Sums the differences of the three channels, and under 24 counts as alike; e.g.
            // (250,250,5) against yellow (255,255,0) gives 5 + 5 + 5 = 15.
            return Math.Abs(want.R - got.R) + Math.Abs(want.G - got.G) + Math.Abs(want.B - got.B) < 24;
        }
    }
}
