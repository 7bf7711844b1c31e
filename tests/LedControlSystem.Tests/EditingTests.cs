/*
 * Drives the main window the way a user would, through its menu items, buttons and private event
 * handlers, using the TestUi helpers Run, Click, Call, Get and Answer. It then checks the model
 * under f.ledsys, the preview pages written under TempDir and the project and screen files saved
 * under LedInformation.LedDataFolder. A handler that opens a modal window blocks until that window
 * closes, so every Answer call is made before the click that opens the window it handles. File
 * dialogs are answered by AnswerFile, which types the path and presses open or save on a timer.
 * Preview pages are read back as serialized bitmap lists from "<content file>.lt" and then counted
 * or compared pixel by pixel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using LedControl;
using LedControlDisplay;
using LedPublic;
using Xunit;
using static LedControlSystem.Tests.TestUi;

namespace LedControlSystem.Tests
{
    // 主窗口的编辑工作: 按 Program 的做法建主窗口, 点菜单或调用事件处理, 读模型或存下的文件
    public class EditingTests
    {
        // 文件框填入 path 后确定(文件框关闭前反复做), 关闭后接着的模式窗口交给 next.
        // 关闭时就停: 同一个文件框很快再打开时, 这次的定时器不会去填下一次的框
        private static void AnswerFile(FileDialog d, string path, Action<Form> next = null)
        {
            // Opens the dialog in the folder that holds the file before the path is typed.
            d.InitialDirectory = Path.GetDirectoryName(path);
            // The callback gets the window that shows the dialog, while the name box and the
            // open/save button are fetched from d by field name.
            Answer<Form>(w =>
            {
                // One press may come before the dialog is ready, or may not close it, so the path
                // is typed and the button pressed again every 300 ms until the window hides.
                System.Windows.Forms.Timer again = new System.Windows.Forms.Timer { Interval = 300 };
                // Declared as null first so that the delegate can refer to itself and unsubscribe.
                EventHandler closed = null;
                closed = delegate
                {
                    // VisibleChanged also fires when the dialog appears, so only the change to
                    // hidden ends the retries.
                    if (w.Visible) return;
                    again.Stop();
                    w.VisibleChanged -= closed;
                    // next is registered only after the file dialog is gone, so it answers the
                    // window that follows, such as a confirmation, and not the file dialog itself.
                    if (next != null) Answer<Form>(next);
                };
                w.VisibleChanged += closed;
                again.Tick += delegate
                {
                    Get<ComboBox>(d, "fileNameComboBox").Text = path;
                    Get<Button>(d, "openSaveButton").PerformClick();
                };
                again.Start();
            });
        }

        /// <summary>
        /// One click with no wheel delta at (x, y) in the sender's client coordinates, which is
        /// what the mouse handlers receive.
        /// </summary>
        private static MouseEventArgs Mouse(MouseButtons b, int x, int y)
        {
            return new MouseEventArgs(b, 1, x, y, 0);
        }

        // 新建一个空节目再加一个分区, 返回新分区
        private static LedSubarea NewItemWithSubarea(mainForm f, string addItem)
        {
            // The first click makes a new programme the current Panel.Item, and the second click
            // adds a subarea of the chosen kind to it, which becomes Item.Subarea.
            Click(f, "添加节目ToolStripMenuItem");
            Click(f, addItem);
            return f.ledsys.Panel.Item.Subarea;
        }

        [Fact]
        public void NewProjectAsksNameAndWritesProjectFile()
        {
            // Ticks modulo 100000 gives a suffix of up to five digits, so repeated runs rarely
            // reuse the name of an existing .ledprj file.
            string name = "Prj" + DateTime.Now.Ticks % 100000;
            Run(f =>
            {
                // The first window is a Yes/No prompt, and the name dialog is answered only from
                // inside it, so the two answers are handled in that order.
                Answer<Form>(w =>
                {
                    w.DialogResult = DialogResult.Yes;
                    Answer<Form>(n =>
                    {
                        // Find searches every child level, and [0] throws if the box is missing,
                        // which fails the test.
                        n.Controls.Find("NameTextBox", true)[0].Text = name;
                        ((Button)n.AcceptButton).PerformClick();
                    });
                });
                Click(f, "NewToolStripMenuItem");
                Assert.Equal(name, f.ledsys.Name);
                Assert.Equal(1, f.ledsys.Panel.ItemList.Count);
                Assert.True(File.Exists(LedInformation.LedDataFolder + "\\" + name + ".ledprj"));
            });
        }

        [Fact]
        public void AddCloneAndDeleteProgramme()
        {
            Run(f =>
            {
                // items is the live list, so the counts read after each click see the programmes
                // that were added, cloned or removed.
                LedItemList items = f.ledsys.Panel.ItemList;
                int n = items.Count;
                NewItemWithSubarea(f, "AddClockToolStripMenuItem");
                Assert.Equal(n + 1, items.Count);
                Click(f, "cloneToolStripMenuItem");
                Assert.Equal(n + 2, items.Count);
                // The clone has its own subarea objects and does not share them with the original.
                Assert.Equal(1, items[n + 1].SubareaList.Count);
                Assert.NotSame(items[n].SubareaList[0], items[n + 1].SubareaList[0]);
                TreeView tree = Get<TreeView>(f, "treeView1");
                // Each top-level node is one screen, indexed by Panel.Index, and its children are
                // that screen's programmes, so node n+1 is the clone.
                tree.SelectedNode = tree.Nodes[f.ledsys.Panel.Index].Nodes[n + 1];
                // Confirms the delete prompt.
                Answer<Form>(w => w.DialogResult = DialogResult.Yes);
                Click(f, "删除ToolStripMenuItem");
                Assert.Equal(n + 1, items.Count);
            });
        }

        [Fact]
        public void AddEachSubareaKindIsSavedWithItsContent()
        {
            Run(f =>
            {
                Click(f, "添加节目ToolStripMenuItem");
                LedItem item = f.ledsys.Panel.Item;
                // Seven menus are clicked but only six kinds are listed, so the test expects the
                // last menu to leave the subarea count at six.
                string[] menus = { "AddMarqueeToolStripMenuItem", "AddPicOrTxtToolStripMenuItem", "AddDialToolStripMenuItem",
                                   "AddClockToolStripMenuItem", "AddCountDowmToolStripMenuItem", "AddTempToolStripMenuItem", "添加动画ToolStripMenuItem" };
                LedContentType[] kinds = { LedContentType.Marquee, LedContentType.PicOrTxt, LedContentType.Dial,
                                           LedContentType.Clock, LedContentType.CountDown, LedContentType.Temp };
                foreach (string m in menus) Click(f, m);
                Assert.Equal(kinds.Length, item.SubareaList.Count);
                for (int i = 0; i < kinds.Length; i++)
                {
                    Assert.Equal(kinds[i], item.SubareaList[i].SubType);
                    // A picture/text subarea starts with no content, while every other kind starts
                    // with exactly one.
                    Assert.Equal(kinds[i] == LedContentType.PicOrTxt ? 0 : 1, item.SubareaList[i].ContentList.Count);
                }
                // The first subarea is the marquee, and its content file must already exist in its
                // folder.
                Assert.True(File.Exists(item.SubareaList[0].Dir + "\\" + item.SubareaList[0].Content.FileName));
                // The screen file is LedDataFolder\<panel>\<panel>.ledscr, and reading it back
                // shows that adding subareas saved them without a separate save step.
                LedPanel saved = (LedPanel)LP.FileToObject(LedInformation.LedDataFolder + "\\" + f.ledsys.Panel.Name + "\\" + f.ledsys.Panel.Name + ".ledscr");
                Assert.Equal(kinds.Length, saved.ItemList[item.Index].SubareaList.Count);
            });
        }

        [Fact]
        public void PicturesAddedMovedDownAndDeleted()
        {
            // A fresh temp folder for each run keeps the image names a and b from clashing.
            string dir = Path.Combine(Path.GetTempPath(), "pics" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // A blank 8x8 bitmap is enough to serve as image content.
            new Bitmap(8, 8).Save(dir + "/a.bmp", System.Drawing.Imaging.ImageFormat.Bmp);
            new Bitmap(8, 8).Save(dir + "/b.bmp", System.Drawing.Imaging.ImageFormat.Bmp);
            Run(f =>
            {
                LedSubarea sub = NewItemWithSubarea(f, "AddPicOrTxtToolStripMenuItem");
                FileDialog d = Get<FileDialog>(f, "PicOrTxtOpenFileDialog");
                foreach (string p in new string[] { "a", "b" })
                {
                    // One dialog is shown per button press, so a fresh AnswerFile is set up before
                    // each press.
                    AnswerFile(d, dir + "/" + p + ".bmp");
                    Get<Button>(f, "ImagePicOrTxtButton").PerformClick();
                }
                Assert.Equal(2, sub.ContentList.Count);
                string first = sub.ContentList[0].FileName;
                Assert.True(File.Exists(sub.Dir + "\\" + first));
                ListBox list = Get<ListBox>(f, "PicOrTxtListBox");
                // Setting SelectedIndex in code raises no Click, so the handler is called directly
                // to make the form select entry 0.
                list.SelectedIndex = 0;
                Call(f, "PicOrTxtListBox_Click", list, EventArgs.Empty);
                Get<Button>(f, "PicOrTxtDownButton").PerformClick();
                // After Down, the first entry is at index 1 and the list selection has moved with
                // it.
                Assert.Equal(first, sub.ContentList[1].FileName);
                Assert.Equal(1, list.SelectedIndex);
                Answer<Form>(w => w.DialogResult = DialogResult.Yes);
                Get<Button>(f, "DelPicOrTxtButton").PerformClick();
                Assert.Equal(1, sub.ContentList.Count);
                // Once the selected entry is deleted, Content points at the entry that remains.
                Assert.Same(sub.ContentList[0], sub.Content);
            });
            Directory.Delete(dir, true);
        }

        [Fact]
        public void DraggedSubareaStopsAtProgrammeAreaAndResizesByItsFrame()
        {
            Run(f =>
            {
                LedSubarea sub = NewItemWithSubarea(f, "AddMarqueeToolStripMenuItem");
                // A 16x8 subarea leaves room to travel before it meets the edges of the programme
                // area.
                sub.Width = 16;
                sub.Height = 8;
                // Builds the on-screen display for the subarea, whose DisPanel and ActPanel the
                // mouse handlers below receive.
                f.DisplayLedSubarea(sub, null, LedDisplayType.Screen);
                LedSysSubDisplay dis = f.LedSysSubDisList[sub.Index];
                Rectangle area = f.ledsys.Panel.Item.ItemArea;
                Call(f, "Subarea_MouseDown", dis.DisPanel, Mouse(MouseButtons.Left, 2, 2));
                // Dragging far past the screen clamps the subarea so that its right and bottom
                // edges meet ItemArea.
                Call(f, "Subarea_MouseMove", dis.DisPanel, Mouse(MouseButtons.Left, 5000, 5000));
                Call(f, "Subarea_MouseUp", dis.DisPanel, Mouse(MouseButtons.Left, 5000, 5000));
                Assert.Equal(area.Right, sub.X + sub.Width);
                Assert.Equal(area.Bottom, sub.Y + sub.Height);

                // Zoon is the number of display pixels per LED pixel, so a drag of 4*z display
                // pixels is 4 LED pixels.
                int z = f.ledsys.Panel.Zoon;
                Panel act = dis.ActPanel;
                Point edge = new Point(act.Width - 1, act.Height / 2);
                // A hover move with no button comes before the press, as with a real pointer, with
                // the point on the right edge halfway down the holder.
                Call(f, "SubareaHolder_MouseMove", act, Mouse(MouseButtons.None, edge.X, edge.Y));
                Call(f, "SubareaHolder_MouseDown", act, Mouse(MouseButtons.Left, edge.X, edge.Y));
                Call(f, "SubareaHolder_MouseMove", act, Mouse(MouseButtons.Left, edge.X - 4 * z, edge.Y));
                Call(f, "SubareaHolder_MouseUp", act, Mouse(MouseButtons.Left, edge.X - 4 * z, edge.Y));
                // The right edge moves 4 LED pixels inward, so the width goes from 16 to 12 while
                // X stays at area.Right - 16, where the earlier drag left it.
                Assert.Equal(12, sub.Width);
                Assert.Equal(area.Right - 16, sub.X);
            });
        }

        [Fact]
        public void DeleteSubareaChosenOnThePreview()
        {
            Run(f =>
            {
                NewItemWithSubarea(f, "AddTempToolStripMenuItem");
                Click(f, "AddClockToolStripMenuItem");
                LedItem item = f.ledsys.Panel.Item;
                // A right click on the first subarea, the Temp one, makes it the target of the
                // delete menu.
                Call(f, "Subarea_MouseDown", f.LedSysSubDisList[0].DisPanel, Mouse(MouseButtons.Right, 1, 1));
                Answer<Form>(w => w.DialogResult = DialogResult.Yes);
                Click(f, "删除ToolStripMenuItem");
                Assert.Equal(1, item.SubareaList.Count);
                Assert.Equal(LedContentType.Clock, item.SubareaList[0].SubType);
            });
        }

        [Fact]
        public void EntryAndExitSpeedAreKeptApart()
        {
            Run(f =>
            {
                LedSubarea sub = NewItemWithSubarea(f, "AddMarqueeToolStripMenuItem");
                // The form is activated and each box focused before its index changes, as with a
                // user choice, and the test checks that each index reaches its own field.
                f.Activate();
                ComboBox entry = Get<ComboBox>(f, "ContentEntrySpeedBox"), exit = Get<ComboBox>(f, "ContentExitSpeedBox");
                // Both boxes are enabled directly so that their selection can be set.
                entry.Enabled = exit.Enabled = true;
                entry.Focus();
                entry.SelectedIndex = 3;
                exit.Focus();
                exit.SelectedIndex = 5;
                Assert.Equal(3, sub.Content.EntrySpeed);
                Assert.Equal(5, sub.Content.ExitSpeed);
            });
        }

        [Fact]
        public void ContinuousRightEntryLaysTheMarqueeOutAsOneLine()
        {
            Run(f =>
            {
                LedSubarea sub = NewItemWithSubarea(f, "AddMarqueeToolStripMenuItem");
                Get<TextBox>(f, "MarqueeTextBox").Text = "Hello LED board, a line longer than the screen";
                // The change timer's handler is called directly so that the text reaches the
                // content and its pages right away.
                Call(f, "MarqueeTextBox1ChangeTimer_Tick", null, EventArgs.Empty);
                f.Activate();
                ComboBox entry = Get<ComboBox>(f, "ContentEntryBox");
                entry.Focus();
                entry.SelectedIndex = LedModelInfo.AllSingleEntryMode[1];//连续右移: 一行排开
                // 一行: 长度是这一行的宽(比屏宽), 预览页按屏宽一页页切开它(折行时长度是各行高之和, 每行一页)
                int w = sub.DisArea.Width, len = sub.Content.Length;
                Assert.True(len > w, len + " <= " + w);
                // There is one page per screen width, rounded up: for example len 300 and w 128
                // give (300+127)/128 = 3 pages.
                Assert.Equal((len + w - 1) / w, ((IList<Bitmap>)LP.FileToObject(f.TempDir + "\\" + sub.Content.Marquee.FileName + ".lt")).Count);
            });
        }

        [Fact]
        public void ExportAndImportBorderLibrary()
        {
            string dir = Path.Combine(Path.GetTempPath(), "edges" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            LedEdgesList mine = new LedEdgesList();
            mine.Add(new Bitmap(32, 2));
            mine.Add(new Bitmap(32, 3));
            LP.SaveObject(mine, dir + "/in.eds");
            Run(f =>
            {
                int n = f.EdgesList.Count;
                // After the open dialog closes, the window that follows it is answered with OK.
                AnswerFile(Get<FileDialog>(f, "openFileDialog1"), dir + "/in.eds", w => w.DialogResult = DialogResult.OK);
                Click(f, "ImportEdgesToolStripMenuItem");
                Assert.Equal(n + 2, f.EdgesList.Count);
                // Imported borders are appended in file order, so the second one, 3 pixels high,
                // ends up at n+1.
                Assert.Equal(3, f.EdgesList[n + 1].Height);
                AnswerFile(Get<FileDialog>(f, "saveFileDialog1"), dir + "/out.eds");
                Click(f, "ExportEdgesToolStripMenuItem");
                // The exported file is expected to hold two entries, the same count as in.eds.
                Assert.Equal(2, ((LedEdgesList)LP.FileToObject(dir + "/out.eds")).Count);
            });
            Directory.Delete(dir, true);
        }

        [Fact]
        public void MarqueeTextAndBoldReachTheFileAndThePreview()
        {
            Run(f =>
            {
                LedSubarea sub = NewItemWithSubarea(f, "AddMarqueeToolStripMenuItem");
                TextBox box = Get<TextBox>(f, "MarqueeTextBox");
                box.Text = "欢迎光临 Welcome";
                // A key-up is sent as if the text had been typed before the change timer is run.
                Call(f, "MarqueeTextBox1_KeyUp", box, new KeyEventArgs(Keys.M));
                Call(f, "MarqueeTextBox1ChangeTimer_Tick", null, EventArgs.Empty);
                Click(f, "MarqueeBoldButton");
                RichTextBox r = new RichTextBox();
                // The marquee content file is RTF, and after LoadFile, SelectionFont reflects the
                // start of the text, so it shows whether the bold was saved.
                r.LoadFile(sub.Dir + "\\" + sub.Content.Marquee.FileName);
                Assert.Equal("欢迎光临 Welcome", r.Text.TrimEnd());
                Assert.True(r.SelectionFont.Bold, "bold");
                IList<Bitmap> pages = (IList<Bitmap>)LP.FileToObject(f.TempDir + "\\" + sub.Content.Marquee.FileName + ".lt");
                // Each preview page is as tall as the subarea's display area, and some of its
                // pixels must be lit.
                Assert.Equal(sub.DisArea.Height, pages[0].Height);
                Assert.True(Lit(pages[0]) > 0);
            });
        }

        [Fact]
        public void ScreenMenuAddsAndDeletesAScreen()
        {
            Run(f =>
            {
                int n = f.ledsys.PanelList.Count;
                Click(f, "AddLedPanelToolStripMenuItem");
                // The new screen is appended at index n and comes with one programme and its own
                // folder.
                LedPanel added = f.ledsys.PanelList[n];
                Assert.Equal(1, added.ItemList.Count);
                Assert.True(Directory.Exists(added.Dir));
                TreeView tree = Get<TreeView>(f, "treeView1");
                // Selects the top-level tree node whose Tag is the new screen before the delete
                // menu is used.
                foreach (TreeNode node in tree.Nodes) if (node.Tag == added) tree.SelectedNode = node;
                Click(f, "DeleteLedPanelToolStripMenuItem1");
                Assert.Equal(n, f.ledsys.PanelList.Count);
            });
        }

        [Fact]
        public void ClickingASubareaOfAnotherScreenInTheTreeSelectsIt()
        {
            Run(f =>
            {
                LedPanel first = f.ledsys.Panel;
                Click(f, "AddMarqueeToolStripMenuItem");
                Click(f, "AddMarqueeToolStripMenuItem");
                LedSubarea second = first.Item.SubareaList[1];
                Click(f, "AddLedPanelToolStripMenuItem");
                string shown = null;
                // Any modal window that opens is recorded and closed, and the test expects none.
                Answer<Form>(m => { shown = m.Text; m.Close(); });
                TreeView tree = Get<TreeView>(f, "treeView1");
                // Screen 0, then programme 0, then subarea 1, while the screen added last is the
                // current one.
                TreeNode node = tree.Nodes[0].Nodes[0].Nodes[1];
                Assert.Same(second, node.Tag);
                // The click lands 2 pixels inside the node's bounds, so the handler's hit test
                // finds this node.
                Call(f, "treeView1_MouseDown", tree, Mouse(MouseButtons.Left, node.Bounds.X + 2, node.Bounds.Y + 2));
                // Pending messages are processed so that any window queued by the click would open
                // before the asserts.
                Application.DoEvents();
                Assert.Null(shown);
                Assert.Same(first, f.ledsys.Panel);
                Assert.Same(second, f.ledsys.Panel.Item.Subarea);
                // The shared subarea display now shows subarea 1.
                Assert.Equal(1, Get<LedSysSubDisplay>(f, "LedSysSubDis").Index);
            });
        }

        [Fact]
        public void ProgrammeLockPlayModeAndWeekSchedule()
        {
            Run(f =>
            {
                LedPanel p = f.ledsys.Panel;
                Button lockButton = Get<Button>(f, "ItemLockedButton");
                // Locking makes the current programme the locked one, and a second click unlocks
                // it.
                lockButton.PerformClick();
                Assert.Equal(LedPlayItemMode.Lockup, p.PlayItemMode);
                Assert.Equal(p.Item.Index, p.LockupItemIndex);
                lockButton.PerformClick();//再点同一节目即解锁, 回到按次数播放
                Assert.Equal(LedPlayItemMode.PlayNum, p.PlayItemMode);
                Get<RadioButton>(f, "FixedPlayButton").PerformClick();
                Assert.Equal(LedPlayItemMode.FixedTime, p.PlayItemMode);
                Get<RadioButton>(f, "TimerPlayButton").PerformClick();
                Get<RadioButton>(f, "ItemWeekButton").PerformClick();
                CheckBox sunday = Get<CheckBox>(f, "ItemWeekBox7");
                sunday.Checked = true;
                // Setting Checked in code raises no Click, so the handler is called directly.
                Call(f, "ItemWeekBox7_Click", sunday, EventArgs.Empty);
                Assert.Equal(LedPlayItemMode.Schedule, p.PlayItemMode);
                Assert.Equal(LedItemTimerMode.Week, p.Item.PlayTimer.Mode);
                // Week is a flag set, and masking with WEEK1 checks that the day's bit is stored.
                Assert.Equal(LedTimerWeekType.WEEK1, p.Item.PlayTimer.Week & LedTimerWeekType.WEEK1);
            });
        }

        [Fact]
        public void ArrowKeyInTheWidthBoxStepsTheWidthOnly()
        {
            Run(f =>
            {
                LedSubarea sub = NewItemWithSubarea(f, "AddMarqueeToolStripMenuItem");
                string shown = null;
                Answer<Form>(m => { shown = m.Text; m.Close(); });
                f.Activate();
                NumericUpDown w = Get<NumericUpDown>(f, "SubareaWTextBox");
                w.Focus();
                // The Down key passed to the form handler must not move the subarea while the
                // width box has focus, and DownButton then lowers the width by one to 127.
                Call(f, "mainForm_KeyDown", f, new KeyEventArgs(Keys.Down));//窗体先看到按键(KeyPreview)
                w.DownButton();
                Assert.Null(shown);
                Assert.Equal(0, sub.Y);
                Assert.Equal(127, sub.Width);
            });
        }

        [Fact]
        public void ArrowKeysMoveTheSubareaButNotPastTheProgrammeEdge()
        {
            Run(f =>
            {
                LedSubarea sub = NewItemWithSubarea(f, "AddMarqueeToolStripMenuItem");
                string shown = null;
                Answer<Form>(m => { shown = m.Text; m.Close(); });
                f.Activate();
                NumericUpDown w = Get<NumericUpDown>(f, "SubareaWTextBox");
                w.Focus();
                // The width becomes one less than the programme area, which leaves one pixel of
                // room on the right.
                w.DownButton();
                Get<TreeView>(f, "treeView1").Focus();
                // Down is refused and Y stays 0, the first Right moves X from 0 to 1, and the
                // second Right is refused at the edge.
                foreach (Keys k in new[] { Keys.Down, Keys.Right, Keys.Right })
                    Call(f, "mainForm_KeyDown", f, new KeyEventArgs(k));
                // Lets any window or update queued by the keys happen before the asserts.
                Application.DoEvents();
                Assert.Null(shown);
                Assert.Equal(0, sub.Y);
                Assert.Equal(1, sub.X);
                Assert.Equal(sub.Parent.ItemArea.Right, sub.X + sub.Width);
            });
        }

        [Fact]
        public void OffsetButtonsMoveTheMarqueeThePreviewDraws()
        {
            Run(f =>
            {
                LedSubarea sub = NewItemWithSubarea(f, "AddMarqueeToolStripMenuItem");
                Get<TextBox>(f, "MarqueeTextBox").Text = "Hi";
                Call(f, "MarqueeTextBox1ChangeTimer_Tick", null, EventArgs.Empty);
                // Reads the first page from the file again on each call, so before and after are
                // separate renders.
                Func<Bitmap> page = () => ((IList<Bitmap>)LP.FileToObject(f.TempDir + "\\" + sub.Content.Marquee.FileName + ".lt"))[0];
                Bitmap before = page();
                // The test expects each click to shift the drawn text one row down, and the loop
                // checks that row y of the new page equals row y-2 of the old one.
                Click(f, "DownAdjustButton");
                Click(f, "DownAdjustButton");
                // 预览页上的字整体下移两行
                Bitmap after = page();
                Assert.True(Lit(before) > 0);
                for (int x = 0; x < before.Width; x++)
                    for (int y = 2; y < before.Height; y++)
                        Assert.Equal(before.GetPixel(x, y - 2).ToArgb(), after.GetPixel(x, y).ToArgb());
            });
        }

        [Fact]
        public void ReselectedMarqueeKeepsItsTextOnOneLine()
        {
            Run(f =>
            {
                LedSubarea sub = NewItemWithSubarea(f, "AddMarqueeToolStripMenuItem");
                TextBox box = Get<TextBox>(f, "MarqueeTextBox");
                // A new marquee starts with an empty text box.
                Assert.Equal("", box.Text);
                box.Text = "Hello";
                Call(f, "MarqueeTextBox1ChangeTimer_Tick", null, EventArgs.Empty);
                // Shows the subarea's attributes again, and the test expects the text to come back
                // as the same single line.
                f.DisplayLedSubarea(sub, null, LedDisplayType.Attribute);
                Assert.Equal("Hello", box.Text);
            });
        }

        [Fact]
        public void WeekBoxesShowTheStoredDaysWhenWeekIsChosen()
        {
            Run(f =>
            {
                f.DisplayLedItem(f.ledsys.Panel.Item, LedDisplayType.Attribute);//点树上的节目时显示它的属性(每天播放)
                Get<RadioButton>(f, "TimerPlayButton").PerformClick();
                Get<RadioButton>(f, "ItemWeekButton").PerformClick();
                // nul means that no day is stored, so all seven day boxes must be unchecked.
                Assert.Equal(LedTimerWeekType.nul, f.ledsys.Panel.Item.PlayTimer.Week);
                for (int i = 1; i <= 7; i++) Assert.False(Get<CheckBox>(f, "ItemWeekBox" + i).Checked);
            });
        }

        [Fact]
        public void ContinuousLeftEntryOnTheLastTextPageDrawsWithoutError()
        {
            Run(f =>
            {
                LedSubarea sub = NewItemWithSubarea(f, "AddPicOrTxtToolStripMenuItem");
                Answer<textForm>(tf =>
                {
                    // One character per line gives many pages when the text is laid out line by
                    // line.
                    Get<RichTextBox>(tf, "rtf").Text = string.Join("\n", "ABCDEFGHIJKLMNOP".ToCharArray());//一字一行: 分页多, 排成一行页少
                    // The editor's timer handler is run by hand so that the text is saved before
                    // the form closes.
                    Call(tf, "timerTextEdit_Tick", null, EventArgs.Empty);
                    tf.Close();
                });
                Get<Button>(f, "AddPicOrTxtButton").PerformClick();
                // Steps to the last page, with at most 100 clicks as a bound.
                for (int i = 0; i < 100 && sub.Content.PageCurrent < sub.Content.PageCount - 1; i++) Click(f, "NextPageToolStripButton");
                int last = sub.Content.PageCurrent;
                string shown = null;
                Answer<Form>(m => { shown = m.Text; m.Close(); });
                f.Activate();
                ComboBox entry = Get<ComboBox>(f, "ContentEntryBox");
                entry.Focus();
                // Continuous left lays the text out in fewer pages, so the current page must be
                // clamped to the new last page without any error box.
                entry.SelectedIndex = LedModelInfo.AllSingleEntryMode[0];//连续左移
                Assert.Null(shown);
                Assert.True(sub.Content.PageCount <= last, "laid out into fewer pages");
                Assert.Equal(sub.Content.PageCount - 1, sub.Content.PageCurrent);
            });
        }

        [Fact]
        public void DatePickedFromTheCalendarReachesCountdownAndSavedProgrammeDate()
        {
            // The filter type is taken by reflection from the application assembly, installed
            // through Run's second argument, and removed in finally so that it does not stay for
            // other tests.
            IMessageFilter filter = (IMessageFilter)Activator.CreateInstance(typeof(mainForm).Assembly.GetType("LedControlSystem.DateCloseUpFilter"));
            try
            {
                Run(f =>
                {
                    // Mono 的日期框: 点下拉箭头, 日历画出后点一天(选日后收起)
                    Action<DateTimePicker, DateTime> pick = (p, d) =>
                    {
                        // Uses the private members of Mono's DateTimePicker and MonthCalendar to
                        // open the drop-down and select a day.
                        Call(p, "DropDownButtonClicked");
                        MonthCalendar cal = Get<MonthCalendar>(p, "month_calendar");
                        bool painted = false;
                        cal.Paint += delegate { painted = true; };
                        // Waits until the calendar has painted once before choosing the date.
                        Until(() => painted);
                        cal.SetDate(d);
                        Call(cal, "OnDateSelected", new DateRangeEventArgs(d, d));
                    };
                    DateTime day = new DateTime(2027, 1, 15);
                    LedSubarea sub = NewItemWithSubarea(f, "AddCountDowmToolStripMenuItem");
                    pick(Get<DateTimePicker>(f, "CountDownDestinationDateTimePicker"), day);
                    // Only the date part is compared, and the time of day is left as the control
                    // sets it.
                    Assert.Equal(day, sub.Content.CountDown.DestinationTime.Date);
                    Get<RadioButton>(f, "TimerPlayButton").PerformClick();
                    Get<RadioButton>(f, "ItemDateButton").PerformClick();
                    pick(Get<DateTimePicker>(f, "ItemStartDate"), day);
                    // The programme's start date is read back from the saved screen file rather
                    // than from memory.
                    LedPanel saved = (LedPanel)LP.FileToObject(LedInformation.LedDataFolder + "\\" + f.ledsys.Panel.Name + "\\" + f.ledsys.Panel.Name + ".ledscr");
                    LedItmePlayTimer t = saved.ItemList[f.ledsys.Panel.Item.Index].PlayTimer;
                    Assert.Equal(day, new DateTime(t.StartYear, t.StartMonth, t.StartDay));
                }, f => Application.AddMessageFilter(filter));//Program.Main 装的
            }
            finally { Application.RemoveMessageFilter(filter); }
        }
    }
}
