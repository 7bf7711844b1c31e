/*
 * Checks the LED data model directly, without the main window. A project's panel, programmes and
 * subareas are written to disk as they change and read back with parent links and events restored.
 * Clock, countdown and temperature contents draw into a subarea-sized image, a FlexCell table is
 * cut into pages, removal renumbers indexes, and cloning a programme copies its content files.
 * Each test instance gets its own short random name and a temp folder from it, which Dispose
 * removes; the save-and-reload test instead runs inside TestUi.InFolder so the static data folder
 * points at a fresh program folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using FlexCell;
using LedControl;
using Xunit;
using static LedControlSystem.Tests.TestUi;

namespace LedControlSystem.Tests
{
    public class ModelTests : IDisposable
    {
        /// <summary>
        /// "m" plus eight hex digits of a new GUID, so each test instance uses its own panel name
        /// and folder.
        /// </summary>
        private readonly string name = "m" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string dir;

        public ModelTests()
        {
            dir = Path.Combine(Path.GetTempPath(), name);
        }

        public void Dispose()
        {
            // Recursive delete; a test that never wrote to dir has nothing to remove.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        /// <summary>
        /// Appends a 64x16 subarea of the given type at vertical offset y, named after the type,
        /// and returns the list's last element, i.e. the entry as the list holds it.
        /// </summary>
        private LedSubarea Add(LedItem item, LedContentType type, int y)
        {
            item.SubareaList.Add(new LedSubarea(type.ToString(), type, new Rectangle(0, y, 64, 16)));
            return item.SubareaList[item.SubareaList.Count - 1];
        }

        // 工程 -> 显示屏 -> 两个节目 -> 各种分区, 每次修改自动保存 .ledscr, 再从 .ledprj 打开(在新的程序文件夹里)
        [Fact]
        public void ProjectIsSavedOnEveryChangeAndOpensAgain()
        {
            InFolder(() =>
            {
                Directory.CreateDirectory(LedInformation.LedDataFolder);
                LedSystemProject prj = new LedSystemProject(name);
                // The panel is created from a path in the data folder named after the project;
                // later checks find its files under panel.Dir.
                prj.PanelList.Add(new LedPanel(LedInformation.LedDataFolder + "\\" + name));
                LedPanel panel = prj.PanelList[0];
                panel.ItemList.Add(new LedItem("A"));
                panel.ItemList.Add(new LedItem("B"));
                LedItem a = panel.ItemList[0];
                // Created with type Show, yet the marquee file checks and the reload assertion
                // expect it to act as a Marquee.
                LedSubarea marquee = Add(a, LedContentType.Show, 0);
                LedSubarea clock = Add(a, LedContentType.Clock, 16);
                LedSubarea pic = Add(panel.ItemList[1], LedContentType.Pic, 0);
                pic.ContentList.Add(new LedContent(LedContentType.LedContentRtf, panel.Dir + "\\1_0_0.rtf"));
                Add(panel.ItemList[1], LedContentType.Countdown, 16);
                Add(panel.ItemList[1], LedContentType.Temp, 32);
                // The second programme ends with four subareas, Pic, Countdown, Temp and CLOCK, so
                // index 3 below is the CLOCK one with the dial.
                Add(panel.ItemList[1], LedContentType.CLOCK, 48);
                // Adding the subarea alone must already have written the marquee file into the
                // panel folder, under the same name the content records.
                Assert.True(File.Exists(panel.Dir + "\\" + marquee.Content.Marquee.FileName));
                Assert.Equal(marquee.Content.FileName, marquee.Content.Marquee.FileName);
                Assert.True(File.Exists(panel.Dir + "\\1_0_0.rtf"));

                // 分区内容深处的修改也要保存到显示屏文件
                clock.Content.Clock.Text = "Time";
                panel.ItemList[1].SubareaList[3].Content.Dial.Col.H = Color.Green;
                LedPanel saved;
                // Reads the auto-saved .ledscr directly with BinaryFormatter, so these values
                // prove the edits reached disk without any explicit save call.
                using (FileStream fs = File.OpenRead(panel.Dir + "\\" + name + ".ledscr"))
                    saved = (LedPanel)new BinaryFormatter().Deserialize(fs);
                Assert.Equal("Time", saved.ItemList[0].SubareaList[1].Content.Clock.Text);
                Assert.Equal(Color.Green, saved.ItemList[1].SubareaList[3].Content.Dial.Col.H);

                // Opens the project file from the data folder; its panel should come back with
                // both programmes and all their subareas.
                LedSystemProject back = LedSystemProject.FromFileload(LedInformation.LedDataFolder + "\\" + name + ".ledprj");
                LedPanel p = back.PanelList[0];
                Assert.Equal(2, p.ItemList.Count);
                Assert.Equal(new[] { LedContentType.Marquee, LedContentType.Clock }, new[] { p.ItemList[0].SubareaList[0].SubType, p.ItemList[0].SubareaList[1].SubType });
                LedItem b = p.ItemList[1];
                Assert.Equal(4, b.SubareaList.Count);
                // The test expects the stored content name without the folder part of the path
                // passed in.
                Assert.Equal("1_0_0.rtf", b.SubareaList[0].ContentList[0].FileName);
                // After loading, the countdown's Parent must be the very subarea object that holds
                // it.
                Assert.Same(b.SubareaList[1], b.SubareaList[1].ContentList[0].CountDown.Parent);
                // Subarea Dir must follow the reopened panel's folder.
                Assert.Equal(p.Dir, b.SubareaList[2].Dir);

                // 打开后的对象仍然把修改传到显示屏 (边框事件重新挂上)
                bool changed = false;
                p.DataChangeHandlers += (s, e) => changed = true;
                // Changing the border mode of the Temp subarea (index 2) must raise the panel's
                // DataChangeHandlers.
                b.SubareaList[2].Content.Edges.Mode = 2;
                Assert.True(changed);
            });
        }

        // 时钟、倒计时、温度把文字画进分区的显示区
        [Fact]
        public void ClockCountDownAndTempDrawTheirText()
        {
            // Panel built from a size only; the three subareas below are 64x16, stacked at y 0, 16
            // and 32.
            LedPanel panel = new LedPanel(128, 64);
            panel.ItemList.Add(new LedItem("A"));
            LedItem item = panel.ItemList[0];
            LedSubarea clock = Add(item, LedContentType.Clock, 0);
            LedSubarea count = Add(item, LedContentType.CountDown, 16);
            LedSubarea temp = Add(item, LedContentType.Temp, 32);
            LedCountDown cd = count.ContentList[0].CountDown;
            // Unit labels are set so the countdown has text to draw.
            cd.DayStr = "D"; cd.HourStr = "H"; cd.MinuteStr = "M"; cd.SecondStr = "S";
            // A target three days ahead leaves time on the countdown to show.
            cd.DestinationTime = DateTime.Now.AddDays(3);

            foreach (LedContentParam prm in new[] {
                clock.Content.Clock.GetParam(LedContentParamType.Update),
                cd.GetParam(LedContentParamType.ReceiveCountDown),
                temp.Content.Temp.GetParam(LedContentParamType.Update) })
            {
                // Each image must match the 64x16 subarea, and more than 20 lit pixels shows text
                // was drawn.
                Assert.Equal(new Size(64, 16), prm.Image.Size);
                Assert.True(Lit(prm.Image) > 20);
            }
        }

        // 表格替身保存的文件被 LedTable 切成分区大小的页
        [Fact]
        public void GridTableIsCutIntoPages()
        {
            LedPanel panel = new LedPanel(dir);
            panel.ItemList.Add(new LedItem("A"));
            LedSubarea sub = Add(panel.ItemList[0], LedContentType.Pic, 0);
            Grid g = new Grid();
            g.GridColor = Color.Red;
            // Black cells with red grid lines let the page check tell lines from cell background.
            g.Range(1, 1, g.Rows - 1, g.Cols - 1).BackColor = Color.Black;
            g.Cell(1, 1).Text = "88";
            g.Cell(1, 1).ForeColor = Color.Yellow;
            g.SaveFile(dir + "\\0_0_0.zhl");
            sub.ContentList.Add(new LedContent(LedContentType.ZHL, dir + "\\0_0_0.zhl"));

            // GetBmpList reads the saved .zhl file through the ZHL content and returns one bitmap
            // per page.
            var pages = sub.ContentList[0].Table.GetBmpList();
            int h = 0;
            // Sums the heights of rows 1 to Rows-1, skipping row 0.
            for (int i = 1; i < g.Rows; i++) h += g.Row(i).Height;
            // Expected page count is the ceiling of (h+1)/16 for 16-pixel pages: with h = 40, (41
            // + 15) / 16 = 3.
            Assert.Equal((h + 1 + 15) / 16, pages.Count);
            Assert.Equal(new Size(64, 16), pages[0].Size);
            // The second page's top-left pixel is expected to be the red grid colour as opaque RGB
            // 255,0,0.
            Assert.Equal(Color.FromArgb(255, 0, 0), pages[1].GetPixel(0, 0));
            // Lit pixels on the first page come from the yellow "88" and the red lines against
            // black cells.
            Assert.True(Lit(pages[0]) > 64);
        }

        [Fact]
        public void RemoveAtRenumbersIndex()
        {
            LedPanel panel = new LedPanel(dir);
            for (int i = 0; i < 3; i++) panel.ItemList.Add(new LedItem("I" + i));
            LedItem item = panel.ItemList[2];
            // Three clock subareas, all at y 0, so only their indexes differ.
            for (int i = 0; i < 3; i++) Add(item, LedContentType.Clock, 0);
            panel.ItemList.RemoveAt(0);
            item.SubareaList.RemoveAt(1);
            // Removing the first programme shifts this one from index 2 to 1.
            Assert.Equal(1, item.Index);
            Assert.Equal(new[] { 0, 1 }, new[] { item.SubareaList[0].Index, item.SubareaList[1].Index });
            // Indexing past the end is expected to return null rather than throw.
            Assert.Null(item.SubareaList[2]);
        }

        // 复制节目时内容文件也复制, 两个节目不共用文件
        [Fact]
        public void CloneCopiesContentFiles()
        {
            LedPanel panel = new LedPanel(dir);
            panel.ItemList.Add(new LedItem("A"));
            LedSubarea m = Add(panel.ItemList[0], LedContentType.Marquee, 0);
            // Adds a clone of programme A as the second programme.
            panel.ItemList.Add(panel.ItemList[0].Clone());
            LedContent copy = panel.ItemList[1].SubareaList[0].Content;
            // The copy must point at its own marquee file, present on disk, and the added clone's
            // Parent must be the panel.
            Assert.NotEqual(m.Content.FileName, copy.FileName);
            Assert.Equal(copy.FileName, copy.Marquee.FileName);
            Assert.True(File.Exists(dir + "\\" + copy.FileName));
            Assert.Same(panel, panel.ItemList[1].Parent);
        }
    }
}
