/*
 * Opens the secondary forms from main-window buttons, on a fresh window that RunMain sets up with
 * one picture/text subarea. The button click blocks while the form is modal, so WhenShown is
 * called first and drives the form from a timer: one step per tick, then a wait for the form's
 * save timer, then Close. After the click returns, the test checks the content type and file, and
 * the pages that the content renders.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LedControl;
using LedControlDisplay;
using LedPublic;
using Xunit;
using static LedControlSystem.Tests.TestUi;

namespace LedControlSystem.Tests
{
    // 主窗口打开的次级窗体: 按程序的做法从按钮打开, 在模态窗体里操作后关闭
    public class FormsTests
    {
        // 主窗口(新的程序文件夹)加一个图文分区后交给 body
        private static void RunMain(Action<mainForm, LedSubarea> body)
        {
            Run(f =>
            {
                Get<ToolStripItem>(f, "AddPicTxtToolStripButton").PerformClick();
                body(f, f.ledsys.Panel.Item.Subarea);
            });
        }

        // 模态窗体打开后, 每 300 ms 对它做一步; 做完最后一步, 等窗体的定时器 saver(有时)存完, 关闭它
        private static void WhenShown<F>(string saver, params Action<F>[] steps) where F : Form
        {
            // i counts the steps already run; it is shared by every tick of this timer.
            int i = 0;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                // Before the form is shown, no visible F exists, and the tick simply waits.
                F f = Application.OpenForms.OfType<F>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // When the steps are done, the form is closed once saver is null or its save timer
                // has stopped, and then this timer stops as well.
                if (i < steps.Length) steps[i++](f);
                else if (saver == null || !Get<System.Windows.Forms.Timer>(f, saver).Enabled) { t.Stop(); f.Close(); }
            };
            t.Start();
        }

        [Fact]
        public void AddTextWritesRtfContentWhosePagesRender()
        {
            RunMain((f, sub) =>
            {
                int n = sub.ContentList.Count;
                // TimerTextEdit is the text form's save timer, and closing waits until it has
                // stopped.
                WhenShown<textForm>("TimerTextEdit", tf => Get<RichTextBox>(tf, "rtf").SelectedText = "测试ABC", tf =>
                {
                    Get<RichTextBox>(tf, "rtf").SelectAll();//只改格式也要存下(Mono 不为它发 TextChanged)
                    Call(tf, "toolStripButtonMiddle_Click", null, EventArgs.Empty);
                    Call(tf, "toolStripButtonBold_Click", null, EventArgs.Empty);
                });
                Get<Button>(f, "AddPicOrTxtButton").PerformClick();

                Assert.Equal(n + 1, sub.ContentList.Count);
                Assert.Equal(LedContentType.Rtf, sub.Content.ContentType);
                // 汉字以 RTF 的 \uN? 存下, 读回来仍是原文
                string file = sub.Dir + "\\" + sub.Content.FileName;
                Assert.Contains("\\u27979?", File.ReadAllText(file));
                // \qc is RTF for centred and \b for bold, which the two toolbar handlers set.
                Assert.Contains("\\qc", File.ReadAllText(file));
                Assert.Contains("\\b", File.ReadAllText(file));
                RichTextBox r = new RichTextBox();
                r.LoadFile(file);
                Assert.StartsWith("测试ABC", r.Text);
                IList<Bitmap> pages = (IList<Bitmap>)LP.FileToObject(f.TempDir + "\\" + sub.Content.FileName + ".lt");
                Assert.Single(pages);//一行字一页, 没有多出的空段
                Assert.Equal(pages.Count, sub.Content.PageCount);
                Assert.Equal(sub.DisArea.Size, pages[0].Size);
                Assert.Contains(pages, b => Lit(b) > 0);
                // 再编辑: 打开时格式还在, 存回去也还在
                bool bold = false;
                // Reopens the editor with no save timer to wait for, and reads the bold flag of
                // the first character.
                WhenShown<textForm>(null, tf => { RichTextBox rtf = Get<RichTextBox>(tf, "rtf"); rtf.Select(0, 1); bold = rtf.SelectionFont.Bold; });
                Get<Button>(f, "EditPicOrTxtButton").PerformClick();
                Assert.True(bold);
                Assert.Contains("\\b", File.ReadAllText(file));
            });
        }

        // 动画按钮: 预览把输入的红字做成正反两帧
        [Fact]
        public void AnimationPreviewShowsTheTypedTextInItsColour()
        {
            RunMain((f, sub) =>
            {
                Bitmap first = null;
                WhenShown<AnimationForm>(null, af =>
                {
                    Get<RichTextBox>(af, "AnimationTextBox").Text = "LED";
                    Get<Button>(af, "PreviewButton").PerformClick();
                    first = (Bitmap)Get<PictureBox>(af, "AnimationPictureBox").Image;
                });
                Get<Button>(f, "AnimationButton").PerformClick();
                Assert.NotNull(first);
                // Scans every pixel for a red one, with R above 200 and G below 60.
                Assert.Contains(Enumerable.Range(0, first.Width * first.Height), i => { Color c = first.GetPixel(i % first.Width, i / first.Width); return c.R > 200 && c.G < 60; });
            });
        }

        [Fact]
        public void AddTableWritesZhlThatGetBmpListCutsIntoPages()
        {
            RunMain((f, sub) =>
            {
                WhenShown<GridForm>(null, gf =>
                {
                    // Row 1 is the first row below row 0, which is skipped when heights are
                    // summed.
                    Get<FlexCell.Grid>(gf, "grid1").Cell(1, 1).Text = "A1";
                    Click(gf, "设置单元格只读ToolStripMenuItem1");//属性菜单里的只读
                });
                // This is the button the test uses to open the table form.
                Get<Button>(f, "button2").PerformClick();

                Assert.Equal(LedContentType.Table, sub.Content.ContentType);
                Assert.EndsWith(".zhl", sub.Content.FileName);
                FlexCell.Grid g = new FlexCell.Grid();
                g.OpenFile(sub.Dir + "\\" + sub.Content.FileName);
                Assert.Equal("A1", g.Cell(1, 1).Text);
                Assert.True(g.Cell(1, 1).Locked);
                // 表头以下的高度(含 1~2 像素框线)按分区高度切页
                int h = 0, H = sub.DisArea.Height;
                // Sums the heights of rows 1 up to Rows-1, which is the part that is cut into
                // pages.
                for (int i = 1; i < g.Rows; i++) h += g.Row(i).Height;
                IList<Bitmap> pages = sub.Content.Table.GetBmpList();
                // The borders may add 1 or 2 pixels, so for example h=63 and H=32 allow from
                // (63+31)/32 = 2 to (65+31)/32 = 3 pages.
                Assert.InRange(pages.Count, (h + H - 1) / H, (h + 2 + H - 1) / H);
                Assert.True(pages.Count > 1);
                Assert.Equal(sub.DisArea.Size, pages[0].Size);
                Assert.Contains(pages, b => Lit(b) > 0);
                Assert.Equal(pages.Count, sub.Content.PageCount);
            });
        }
    }
}
