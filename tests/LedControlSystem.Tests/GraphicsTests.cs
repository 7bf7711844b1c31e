/*
 * Calls the drawing and resource code directly, with no window: RTF to page bitmaps, borders, grid
 * lines, text bitmaps, the dial face and localized resources. xUnit makes a new instance for each
 * test, so each test gets its own temp folder from the constructor, and Dispose deletes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using LedControl;
using LedGraphics;
using LedPublic;
using Xunit;
using static LedControlSystem.Tests.TestUi;

namespace LedControlSystem.Tests
{
    public class GraphicsTests : IDisposable
    {
        /// <summary>
        /// Eight hex digits of a GUID keep the folder unique for each instance.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "g" + Guid.NewGuid().ToString("N").Substring(0, 8));

        public GraphicsTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private string Rtf(string body)
        {
            string path = Path.Combine(dir, "t.rtf");
            // A minimal RTF in Arial with a colour table where \cf1 is red and \cf2 is green;
            // \fs18 is 9 pt, since sizes are in half-points.
            File.WriteAllText(path, @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}{\colortbl ;\red255\green0\blue0;\red0\green255\blue0;}\pard\cf1\f0\fs18 " + body + "}");
            return path;
        }

        [Fact]
        public void RtfLinesBecomePagesOfTheSubareaSize()
        {
            string path = Rtf(@"One\par \cf2 Two\par Three");
            // Horz2 gives one page per line, so the three lines give three 64x16 pages.
            IList<Bitmap> pages = RtfToBmpTool.FileToBmp(path, new ToBmpSeting(new Size(64, 16), 0, 0, RtfLineMode.Horz2));
            Assert.Equal(3, pages.Count);
            foreach (Bitmap p in pages)
            {
                Assert.Equal(new Size(64, 16), p.Size);
                Assert.True(Lit(p) > 10);
            }
            Assert.True(pages[1].GetPixel(0, 0).ToArgb() == Color.Black.ToArgb());

            pages = RtfToBmpTool.FileToBmp(path, new ToBmpSeting(new Size(64, 16), 0, 0, RtfLineMode.Horz3NoPadding));
            // BmpAllLength holds the length laid out by the last call, and the no-padding modes
            // cut it into ceil(length/16) pages of 16 rows here and ceil(length/64) pages of 64
            // columns below.
            Assert.Equal((RtfToBmpTool.BmpAllLength + 15) / 16, pages.Count);

            pages = RtfToBmpTool.FileToBmp(path, new ToBmpSeting(new Size(64, 16), 0, 0, RtfLineMode.Horz2NoPadding));
            Assert.True(RtfToBmpTool.BmpAllLength > 64);
            Assert.Equal((RtfToBmpTool.BmpAllLength + 63) / 64, pages.Count);
            Assert.True(Lit(pages[pages.Count - 1]) > 0);
        }

        [Fact]
        public void LongLineWrapsAtTheSubareaWidth()
        {
            IList<Bitmap> pages = RtfToBmpTool.FileToBmp(Rtf("aaa bbb ccc ddd eee fff ggg hhh"), new ToBmpSeting(new Size(48, 200), 0, 0, RtfLineMode.Horz2));
            Assert.Single(pages);
            // The eight words wrap at 48 pixels, so the laid-out length is expected to be at least
            // 4 lines of 12.
            Assert.True(RtfToBmpTool.BmpAllLength >= 4 * 12);
        }

        [Fact]
        public void DrawBorderRunsTheTileRoundAndLeavesTheInsideClear()
        {
            Bitmap tile = new Bitmap(32, 2);
            // A red tile with one lime pixel at its origin marks where the pattern starts.
            using (Graphics g = Graphics.FromImage(tile)) g.Clear(Color.Red);
            tile.SetPixel(0, 0, Color.Lime);
            Bitmap b = LedDraw.DrawBorder(tile, new Size(40, 20));
            Assert.Equal(new Size(40, 20), b.Size);
            // The inside stays transparent, and only the frame is drawn.
            Assert.Equal(0, b.GetPixel(20, 10).A);
            Assert.Equal(0, b.GetPixel(2, 2).A);
            Assert.Equal(Color.Red.ToArgb(), b.GetPixel(39, 19).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), b.GetPixel(0, 0).ToArgb());

            // 移动模式: step 为正时图案顺时针走, 为负时逆时针走
            LedDraw.DrawBorder(b, tile, 1);
            Assert.Equal(Color.Lime.ToArgb(), b.GetPixel(1, 0).ToArgb());
            LedDraw.DrawBorder(b, tile, -1);
            Assert.Equal(Color.Lime.ToArgb(), b.GetPixel(31, 0).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), b.GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void GriddingMarksEveryZoonPixels()
        {
            Bitmap b = new Bitmap(12, 12);
            // With a zoon of 4, column 4 is marked and (5,5), inside a cell, is left transparent.
            LedDraw.Gridding(b, 4);
            Assert.NotEqual(0, b.GetPixel(4, 1).A);
            Assert.Equal(0, b.GetPixel(5, 5).A);
        }

        [Fact]
        public void TextBitmapsAreCappedAndAlignedToEqualCells()
        {
            Font f = new Font("Arial", 20);
            // The height is capped at 10, while the width stays the measured width of the string.
            Bitmap one = LedDraw.GetStringToBitmap("1", f, Color.Red, 10);
            Assert.Equal(10, one.Height);
            Assert.Equal(LedDraw.GetStringSize("1", f).Width, one.Width);
            // Both bitmaps are padded to the size of the widest, which is the one for "88:".
            IList<Bitmap> cells = LedDraw.AlignToMax(new List<Bitmap> { LedDraw.GetStringToBitmap("1", f, Color.Red), LedDraw.GetStringToBitmap("88:", f, Color.Red) });
            Assert.Equal(cells[0].Size, cells[1].Size);
            Assert.Equal(LedDraw.GetStringSize("88:", f).Width, cells[0].Width);
            Assert.True(Lit(cells[0]) > 0);
        }

        [Fact]
        public void DialIsSquareWithTheTwelveMarkAtTheTop()
        {
            // A 64x80 area gives a 64x64 dial, with the square taken from the smaller side.
            Bitmap dial = DrawDial.DrawNowDial(ScaleType.Round, HandType.Line, new Size(64, 80), Color.Red, Color.Yellow, Color.Lime, Color.Red, 1, 3, 0, 0);
            Assert.Equal(new Size(64, 64), dial.Size);
            Assert.Equal(Color.Red.ToArgb(), dial.GetPixel(31, 1).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), dial.GetPixel(2, 2).ToArgb());
        }

        [Fact]
        public void ResourcesFollowTheLanguageAndHoldTheEffectLists()
        {
            // The invariant culture gives the Chinese text, while en-US and he each have their own
            // resource.
            Assert.Equal("时钟", LP.ResM.GetString("Clock", CultureInfo.InvariantCulture));
            Assert.Equal("Clock", LP.ResM.GetString("Clock", new CultureInfo("en-US")));
            Assert.Equal("שעון", LP.ResM.GetString("Clock", new CultureInfo("he")));

            LedDisModeTypeFrame[] modes = LedModelInfo.GetDisModeListSingleColor(LedModel.ZH_A0, "");
            // 42 single-colour modes, where the last one's code equals its index, 41.
            Assert.Equal(42, modes.Length);
            Assert.Equal(41, modes[41].code);
            Assert.StartsWith("连续左移", modes[LedModelInfo.AllSingleEntryMode[0]].name);

            // The Edges resource is a byte array holding a LedEdgesList written with
            // BinaryFormatter.
            LedEdgesList edges = (LedEdgesList)new BinaryFormatter().Deserialize(new MemoryStream((byte[])LP.ResM.GetObject("Edges")));
            Assert.True(edges.Count >= 3);
            Assert.True(Lit(edges[2].Bmp) > 0);
            // Alpha 255 means the Title2 image is opaque at (2,2).
            Assert.Equal(255, ((Bitmap)LP.ResM.GetObject("Title2")).GetPixel(2, 2).A);
        }
    }
}
