/*
 * Main-window handlers for editing a program's subareas in the LED preview. They cover adding
 * subareas and their text, table and picture contents; dragging and resizing subareas; aligning
 * them into free space; paging and nudging the preview; and exporting or importing the custom edge
 * library. Each handler works on ledsys.Panel.Item and its current Subarea, then refreshes through
 * DisplayLedSubarea or DisplayLedItem. Drag and resize keep state in shared fields across
 * MouseDown, MouseMove and MouseUp. While dragging they draw reversible dashed frames in screen
 * pixels snapped to whole LED dots of size Zoon. Only MouseUp writes the result back to the
 * subarea in LED coordinates.
 */
using System;
using System.Configuration;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using LedControl;
using LedControlDisplay;
using LedPublic;

namespace LedControlSystem
{
    //需要调整大小的边，角为两边的组合
    [Flags]
    public enum MouseMoveZoom_Type
    {
        /// <summary>
        /// nul means no edge is being resized: SubareaHolder_MouseMove ignores left-button moves in
        /// this state, and SubareaHolder_MouseUp resets to it.
        /// </summary>
        nul = 0,
        left = 1,
        right = 2,
        up = 4,
        down = 8,
        left_up = left | up,
        right_up = right | up,
        left_down = left | down,
        right_down = right | down,
    }

    public partial class mainForm
    {
        public bool OldDisplay = false;//旧款显示屏，不显示动画按钮
        /// <summary>
        /// Convert.ToBoolean(null) is false, so a missing key hides the menus; a value other than
        /// true or false throws while the form is being constructed.
        /// </summary>
        public bool CharAndCode = Convert.ToBoolean(ConfigurationManager.AppSettings["CharAndCode"]);//显示字符卡发送和编程菜单: 配置文件 appSettings 的 CharAndCode, 缺省不显示
        public bool pelvonixU0 = false;//新工程默认放大7倍

        #region 添加分区
        /// <summary>
        /// 添加分区，类型取自菜单或工具条按钮的Tag
        /// </summary>
        private void AddContentButton_Click(object sender, EventArgs e)
        {
            // The Tag holds the LedContentType number; an item without a Tag does nothing.
            object tag = ((ToolStripItem)sender).Tag;
            if (tag == null) return;
            LedContentType typ = (LedContentType)Convert.ToByte(tag);
            //动画、湿度、噪音、农历没有内容类
            if (typ != LedContentType.Marquee && typ != LedContentType.PicOrTxt && typ != LedContentType.Dial
                && typ != LedContentType.Clock && typ != LedContentType.CountDown && typ != LedContentType.Temp) return;
            if (treeView1.SelectedNode == null || ledsys.Panel.ItemList.Count == 0)
            {
                MessageBox.Show(LedResM.GetString("Pleaseselectadisplayscreen"), LedResM.GetString("Prompt"), MessageBoxButtons.OK);
                return;
            }
            LedItem item = ledsys.Panel.Item;
            //新分区占用最下面一个分区以下的空白，没有空白时占满节目区
            Rectangle rect = item.ItemArea;
            // Starting at the item's top means that with no subareas the new one covers the whole
            // item area.
            int bottom = rect.Top;
            for (int i = 0; i < item.SubareaList.Count; i++)
                bottom = Math.Max(bottom, item.SubareaList[i].SubArea.Bottom);
            // Example: an item area from y 0 to 32 whose lowest subarea ends at 20 gives a new
            // subarea from y 20 to 32 if 12 rows are at least MinHeight. Otherwise the new subarea
            // gets the full 0..32 area.
            if (rect.Bottom - bottom >= MinHeight)
                rect = Rectangle.FromLTRB(rect.Left, bottom, rect.Right, rect.Bottom);
            item.SubareaList.Add(new LedSubarea(LedResM.GetString("Subarea") + (item.SubareaList.Count + 1), typ, rect));
            LedSubarea sub = item.SubareaList[item.SubareaList.Count - 1];
            item.Subarea = sub;
            DisplayLedItem(item, LedDisplayType.All);
            SelectSubareaNode(sub);
            // Looked up by the new subarea's index only after DisplayLedItem has redisplayed the
            // item with it.
            LedSysSubDis = LedSysSubDisList[sub.Index];
            ScreenPanel.Visible = false;
            ItemPanel.BringToFront();
            DisplayLedSubarea(sub, LedSysSubDis, LedDisplayType.Attribute | LedDisplayType.Draw);
            ScreenToolStrip.Enabled = true;
            // The clock timer runs only when a dial was just added; adding any other type stops
            // it.
            ClockTimer.Enabled = typ == LedContentType.Dial;
        }

        private void SelectSubareaNode(LedSubarea sub)
        {
            // The tree is indexed like the model: screen node, then program node, then subarea
            // node. An index past the existing subarea nodes leaves the selection unchanged.
            TreeNode itemNode = treeView1.Nodes[ledsys.Panel.Index].Nodes[sub.Parent.Index];
            if (sub.Index < itemNode.Nodes.Count)
                treeView1.SelectedNode = itemNode.Nodes[sub.Index];
        }
        #endregion

        #region 图文内容
        private void AddTextPicOrTxtButton_Click(object sender, EventArgs e)
        {
            textForm tf = new textForm(this);
            tf.AddRtf();
            tf.Dispose();
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.Attribute | LedDisplayType.Draw);
        }

        private void AddTablePicOrTxtButton_Click(object sender, EventArgs e)
        {
            GridForm gf = new GridForm(this);
            gf.AddTable();
            gf.Dispose();
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.Attribute | LedDisplayType.Draw);
        }

        private void ImagePicOrTxtButton_Click(object sender, EventArgs e)
        {
            AddPictureContent("*.bmp;*.gif|*.bmp;*.gif");
        }

        //动画为GIF图片，每帧一页
        private void AnimationPicOrTxtButton_Click(object sender, EventArgs e)
        {
            AddPictureContent("*.gif|*.gif");
        }

        /// <summary>
        /// 选择图片，复制到显示屏目录（节目_分区_序号.扩展名）后加入内容列表
        /// </summary>
        private void AddPictureContent(string filter)
        {
            LedSubarea sub = ledsys.Panel.Item.Subarea;
            PicOrTxtOpenFileDialog.Filter = filter;
            PicOrTxtOpenFileDialog.Multiselect = true;
            if (PicOrTxtOpenFileDialog.ShowDialog() != DialogResult.OK) return;
            foreach (string file in PicOrTxtOpenFileDialog.FileNames)
            {
                // Copies are named <program index>_<subarea index>_<n><ext> in the screen
                // directory. n starts at the current content count and rises past existing files,
                // so no file is overwritten. For example, with 2 contents and 0_1_2.gif already
                // present, a GIF is copied as 0_1_3.gif.
                string temp = ledsys.Panel.Dir + "\\" + ledsys.Panel.Item.Index + "_" + sub.Index + "_";
                string ext = Path.GetExtension(file).ToLower();
                int n = sub.ContentList.Count;
                while (File.Exists(temp + n + ext)) n++;
                File.Copy(file, temp + n + ext);
                sub.ContentList.Add(new LedContent(LedContentType.GifOrBmp, temp + n + ext));
            }
            // The last file added becomes the current content.
            sub.Content = sub.ContentList[sub.ContentList.Count - 1];
            DisplayLedSubarea(sub, LedSysSubDis, LedDisplayType.Attribute | LedDisplayType.Draw);
        }

        private void PicOrTxtListBox_Click(object sender, EventArgs e)
        {
            if (PicOrTxtListBox.SelectedIndex < 0) return;
            LedSubarea sub = ledsys.Panel.Item.Subarea;
            sub.Content = sub.ContentList[PicOrTxtListBox.SelectedIndex];
            DisplayLedSubarea(sub, LedSysSubDis, LedDisplayType.Attribute | LedDisplayType.Draw | LedDisplayType.UnLoadContent);
        }

        /// <summary>
        /// 编辑选中的内容：文本、表格用各自的编辑窗口，图片换成另选的文件
        /// </summary>
        private void picOrTxtListBox_DoubleClick(object sender, EventArgs e)
        {
            if (PicOrTxtListBox.SelectedIndex < 0) return;
            LedSubarea sub = ledsys.Panel.Item.Subarea;
            sub.Content = sub.ContentList[PicOrTxtListBox.SelectedIndex];
            if (sub.Content.ContentType == LedContentType.Rtf)
            {
                textForm tf = new textForm(this);
                tf.EditRtf();
                tf.Dispose();
            }
            else if (sub.Content.ContentType == LedContentType.Table)
            {
                GridForm gf = new GridForm(this);
                gf.EditTable();
                gf.Dispose();
            }
            else
            {
                // Pictures are replaced in place: the dialog allows only the current extension,
                // and the chosen file is copied over the existing file name in the subarea's
                // directory.
                string ext = Path.GetExtension(sub.Content.FileName);
                PicOrTxtOpenFileDialog.Filter = "*" + ext + "|*" + ext;
                PicOrTxtOpenFileDialog.Multiselect = false;
                // Cancelling returns before the redraw at the end.
                if (PicOrTxtOpenFileDialog.ShowDialog() != DialogResult.OK) return;
                File.Copy(PicOrTxtOpenFileDialog.FileName, sub.Dir + "\\" + sub.Content.FileName, true);
            }
            DisplayLedSubarea(sub, LedSysSubDis, LedDisplayType.Attribute | LedDisplayType.Draw);
        }

        private void DelPicOrTxtButton_Click(object sender, EventArgs e)
        {
            int i = PicOrTxtListBox.SelectedIndex;
            if (i < 0) return;
            if (MessageBox.Show(LedResM.GetString("Sureyouwanttodeletethis"), LedResM.GetString("Prompt"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            LedSubarea sub = ledsys.Panel.Item.Subarea;
            sub.ContentList.RemoveAt(i);
            // After deleting index i, the previous entry becomes current, or the new first entry
            // when i was 0; with nothing left Content is null.
            sub.Content = sub.ContentList.Count > 0 ? sub.ContentList[Math.Max(i - 1, 0)] : null;
            DisplayLedSubarea(sub, LedSysSubDis, LedDisplayType.Attribute | LedDisplayType.Draw);
        }

        private void PicOrTxtDownButton_Click(object sender, EventArgs e)
        {
            int i = PicOrTxtListBox.SelectedIndex;
            LedSubarea sub = ledsys.Panel.Item.Subarea;
            // The last entry cannot move down. The moved entry stays current at its new index i+1,
            // so repeated clicks keep moving it.
            if (i < 0 || i >= sub.ContentList.Count - 1) return;
            LedContent lc = sub.ContentList[i];
            sub.ContentList[i] = sub.ContentList[i + 1];
            sub.ContentList[i + 1] = lc;
            sub.Content = lc;
            sub.DataChangeEvent();
            DisplayLedSubarea(sub, LedSysSubDis, LedDisplayType.Attribute | LedDisplayType.Draw);
        }
        #endregion

        #region 分区拖动和缩放
        //LED坐标转为屏幕坐标
        private Rectangle LedToScreen(Rectangle r)
        {
            // Each LED dot is z pixels, offset by the main panel border. For example, with z=4 and
            // border 2, LED (10,5,8,8) becomes client (42,22,32,32), which is then converted to
            // the screen coordinates that DrawReversibleFrame needs.
            int z = ledsys.Panel.Zoon;
            return DisPanelMain.RectangleToScreen(new Rectangle(r.X * z + LedSysDisplay.DisPanelMainBorder,
                r.Y * z + LedSysDisplay.DisPanelMainBorder, r.Width * z, r.Height * z));
        }

        /// <summary>
        /// 点中分区：设为当前分区（右键也设，右键菜单删除的是树上选中的分区），左键开始拖动
        /// </summary>
        private void Subarea_MouseDown(object sender, MouseEventArgs e)
        {
            label1.Focus();
            LedSubarea sub = (LedSubarea)((Control)sender).Tag;
            LedItem item = ledsys.Panel.Item;
            // When switching subareas, the previously active subarea's display is deactivated if
            // it exists.
            if (item.Subarea != null && !item.Subarea.Equals(sub) && LedSysSubDisList[item.Subarea.Index] != null)
                LedSysSubDisList[item.Subarea.Index].Activate = false;
            item.Subarea = sub;
            LedSysSubDis = LedSysSubDisList[sub.Index];
            IsFocusOnSubarea = true;
            SelectSubareaNode(sub);
            ScreenPanel.Visible = false;
            ItemPanel.BringToFront();
            ScreenToolStrip.Enabled = true;
            DisplayLedSubarea(sub, LedSysSubDis, LedDisplayType.Attribute);
            // Buttons other than left only select the subarea; the drag fields are left unchanged.
            if (e.Button != MouseButtons.Left) return;
            DragFlag = true;
            downPoint = e.Location;
            downRectangle = LedToScreen(sub.SubArea);
            lastRectangle = downRectangle;
            // Reversible frames are XOR-drawn, so drawing one twice erases it. Each move therefore
            // redraws the last frame before drawing the new one, and MouseUp draws it once more to
            // remove it.
            ControlPaint.DrawReversibleFrame(lastRectangle, Color.White, FrameStyle.Dashed);
        }

        /// <summary>
        /// 拖动分区：按LED点移动，靠近其它分区边缘时对齐，不出节目区
        /// </summary>
        private void Subarea_MouseMove(object sender, MouseEventArgs e)
        {
            if (!DragFlag || e.Button != MouseButtons.Left) return;
            int z = ledsys.Panel.Zoon;
            LedItem item = ledsys.Panel.Item;
            Rectangle r = downRectangle;
            // Offsets are truncated toward zero to whole dots: with z=4, a 10 px move becomes 8 px
            // and a -10 px move becomes -8 px.
            r.Offset((e.X - downPoint.X) / z * z, (e.Y - downPoint.Y) / z * z);
            // An edge within SubareaAlignCoefficient pixels of a neighbour's opposite edge snaps
            // onto it; a later subarea in the list can override an earlier snap.
            for (int i = 0; i < item.SubareaList.Count; i++)
            {
                if (item.SubareaList[i].Equals(item.Subarea)) continue;
                Rectangle o = LedToScreen(item.SubareaList[i].SubArea);
                if (Math.Abs(r.Left - o.Right) <= SubareaAlignCoefficient) r.X = o.Right;
                else if (Math.Abs(r.Right - o.Left) <= SubareaAlignCoefficient) r.X = o.Left - r.Width;
                if (Math.Abs(r.Top - o.Bottom) <= SubareaAlignCoefficient) r.Y = o.Bottom;
                else if (Math.Abs(r.Bottom - o.Top) <= SubareaAlignCoefficient) r.Y = o.Top - r.Height;
            }
            Rectangle area = LedToScreen(item.ItemArea);
            // Clamping happens after snapping, so a snap never pushes the frame outside the item
            // area when the frame fits inside it.
            r.X = Math.Max(area.Left, Math.Min(r.X, area.Right - r.Width));
            r.Y = Math.Max(area.Top, Math.Min(r.Y, area.Bottom - r.Height));
            ControlPaint.DrawReversibleFrame(lastRectangle, Color.White, FrameStyle.Dashed);
            ControlPaint.DrawReversibleFrame(r, Color.White, FrameStyle.Dashed);
            lastRectangle = r;
        }

        private void Subarea_MouseUp(object sender, MouseEventArgs e)
        {
            if (!DragFlag) return;
            DragFlag = false;
            ControlPaint.DrawReversibleFrame(lastRectangle, Color.White, FrameStyle.Dashed);
            // If the frame ends where it started, the subarea is left unchanged.
            if (lastRectangle == downRectangle) return;
            int z = ledsys.Panel.Zoon;
            // Converts back by subtracting the border and dividing by z; for example, client x 42
            // with border 2 and z=4 gives LED x 10.
            Point p = DisPanelMain.PointToClient(lastRectangle.Location);
            LedSubarea sub = ledsys.Panel.Item.Subarea;
            sub.X = (short)((p.X - LedSysDisplay.DisPanelMainBorder) / z);
            sub.Y = (short)((p.Y - LedSysDisplay.DisPanelMainBorder) / z);
            DisplayLedSubarea(sub, LedSysSubDis, LedDisplayType.Attribute | LedDisplayType.Draw);
        }

        /// <summary>
        /// 分区边框：不按键时按所在的边或角设置光标，左键按住时移动MMZ指定的边
        /// </summary>
        private void SubareaHolder_MouseMove(object sender, MouseEventArgs e)
        {
            Panel p = (Panel)sender;
            int b = LedSysSubDisplay.SubHolderBorder;
            if (e.Button == MouseButtons.None)
            {
                // b is the border width in pixels. The flags record which edges the pointer is
                // near: corners get diagonal cursors, left or right edges VSplit, and top or
                // bottom edges HSplit.
                bool l = e.X <= b, r = e.X >= p.Width - b, u = e.Y <= b, d = e.Y >= p.Height - b;
                if ((l && u) || (r && d)) p.Cursor = Cursors.SizeNWSE;
                else if ((r && u) || (l && d)) p.Cursor = Cursors.SizeNESW;
                else if (l || r) p.Cursor = Cursors.VSplit;
                else if (u || d) p.Cursor = Cursors.HSplit;
                else p.Cursor = Cursors.Default;
                return;
            }
            if (e.Button != MouseButtons.Left || MMZ == MouseMoveZoom_Type.nul) return;
            int z = ledsys.Panel.Zoon;
            Rectangle a = LedToScreen(((LedSubarea)p.Tag).SubArea);
            Rectangle h = LedToScreen(MaxAreaRectangleLeftRight), v = LedToScreen(MaxAreaRectangleTopBottom);
            //移动量按LED点取整，移动的边限制在鼠标范围和最大空白区内
            int x = ((MMZ & MouseMoveZoom_Type.left) != 0 ? a.Left : a.Right) + (e.X - mousePoint.X) / z * z;
            int y = ((MMZ & MouseMoveZoom_Type.up) != 0 ? a.Top : a.Bottom) + (e.Y - mousePoint.Y) / z * z;
            // x is held within both MouseAreaH and h, and y within both MouseAreaV and v; h and v
            // come from the free row and column rectangles.
            x = Math.Max(Math.Max(MouseAreaH.Left, h.Left), Math.Min(Math.Min(MouseAreaH.Right, h.Right), x));
            y = Math.Max(Math.Max(MouseAreaV.Top, v.Top), Math.Min(Math.Min(MouseAreaV.Bottom, v.Bottom), y));
            Rectangle n = a;
            if ((MMZ & MouseMoveZoom_Type.left) != 0) n = Rectangle.FromLTRB(x, n.Top, n.Right, n.Bottom);
            if ((MMZ & MouseMoveZoom_Type.right) != 0) n = Rectangle.FromLTRB(n.Left, n.Top, x, n.Bottom);
            if ((MMZ & MouseMoveZoom_Type.up) != 0) n = Rectangle.FromLTRB(n.Left, y, n.Right, n.Bottom);
            if ((MMZ & MouseMoveZoom_Type.down) != 0) n = Rectangle.FromLTRB(n.Left, n.Top, n.Right, y);
            ControlPaint.DrawReversibleFrame(SubBackRect, Color.White, FrameStyle.Dashed);
            ControlPaint.DrawReversibleFrame(n, Color.White, FrameStyle.Dashed);
            SubBackRect = n;
            // Tells MouseUp that a frame has been drawn and should be applied.
            SizeChangeFlag = true;
        }

        private void SubareaHolder_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            // Erases the frame last drawn by SubareaHolder_MouseMove.
            ControlPaint.DrawReversibleFrame(SubBackRect, Color.White, FrameStyle.Dashed);
            if (SizeChangeFlag)
            {
                int z = ledsys.Panel.Zoon;
                Rectangle r = DisPanelMain.RectangleToClient(SubBackRect);
                LedSubarea sub = (LedSubarea)((Control)sender).Tag;
                //先改大小再改位置：位置按新大小检查不出节目区
                sub.Width = (short)Math.Max(MinWidth, r.Width / z);
                sub.Height = (short)Math.Max(MinHeight, r.Height / z);
                sub.X = (short)((r.X - LedSysDisplay.DisPanelMainBorder) / z);
                sub.Y = (short)((r.Y - LedSysDisplay.DisPanelMainBorder) / z);
                DisplayLedSubarea(sub, LedSysSubDis, LedDisplayType.Attribute | LedDisplayType.Draw);
            }
            // Reset on every left release, including releases where nothing was resized.
            MMZ = MouseMoveZoom_Type.nul;
            SizeChangeFlag = false;
            ((Control)sender).Cursor = Cursors.Default;
        }

        private void Subarea_SizeChange(object sender, EventArgs e)
        {
        }

        private void Subarea_LocationChange(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 分区所在行向左右扩展到节目区边缘或最近的分区，LED坐标
        /// </summary>
        public Rectangle GetSubareaMaxAreaLeftRight(LedSubarea sub)
        {
            Rectangle area = ledsys.Panel.Item.ItemArea;
            int left = area.Left, right = area.Right;
            for (int i = 0; i < ledsys.Panel.Item.SubareaList.Count; i++)
            {
                Rectangle o = ledsys.Panel.Item.SubareaList[i].SubArea;
                // Only subareas that overlap sub's rows count, and the nearest ones on each side
                // narrow the bounds. For example, with an item 0..64 wide and sub at x 20..40,
                // neighbours ending at 12 on the left and starting at 50 on the right give 12..50.
                if (ledsys.Panel.Item.SubareaList[i].Equals(sub) || o.Top >= sub.SubArea.Bottom || o.Bottom <= sub.Y) continue;
                if (o.Right <= sub.X) left = Math.Max(left, o.Right);
                if (o.Left >= sub.SubArea.Right) right = Math.Min(right, o.Left);
            }
            return Rectangle.FromLTRB(left, sub.Y, right, sub.SubArea.Bottom);
        }

        /// <summary>
        /// 分区所在列向上下扩展到节目区边缘或最近的分区，LED坐标
        /// </summary>
        public Rectangle GetSubareaMaxAreaTopBottom(LedSubarea sub)
        {
            Rectangle area = ledsys.Panel.Item.ItemArea;
            int top = area.Top, bottom = area.Bottom;
            for (int i = 0; i < ledsys.Panel.Item.SubareaList.Count; i++)
            {
                Rectangle o = ledsys.Panel.Item.SubareaList[i].SubArea;
                // Same as the row version with the axes swapped: only subareas that share columns
                // with sub count, and the nearest edges above and below set the bounds.
                if (ledsys.Panel.Item.SubareaList[i].Equals(sub) || o.Left >= sub.SubArea.Right || o.Right <= sub.X) continue;
                if (o.Bottom <= sub.Y) top = Math.Max(top, o.Bottom);
                if (o.Top >= sub.SubArea.Bottom) bottom = Math.Min(bottom, o.Top);
            }
            return Rectangle.FromLTRB(sub.X, top, sub.SubArea.Right, bottom);
        }
        #endregion

        #region 显示屏工具栏
        private void LeftRightToolStripButton_Click(object sender, EventArgs e)
        {
            AlignSubarea(sender);
        }

        private void TopBottomToolStripButton_Click(object sender, EventArgs e)
        {
            AlignSubarea(sender);
        }

        private void LeftToolStripButton_Click(object sender, EventArgs e)
        {
            AlignSubarea(sender);
        }

        private void RightToolStripButton_Click(object sender, EventArgs e)
        {
            AlignSubarea(sender);
        }

        private void TopToolStripButton_Click(object sender, EventArgs e)
        {
            AlignSubarea(sender);
        }

        private void BottomToolStripButton_Click(object sender, EventArgs e)
        {
            AlignSubarea(sender);
        }

        /// <summary>
        /// 当前分区在空白区内横向/纵向占满，或靠左、右、上、下
        /// </summary>
        private void AlignSubarea(object button)
        {
            LedSubarea sub = ledsys.Panel.Item.Subarea;
            if (sub == null) return;
            // LeftRight and TopBottom stretch the subarea across the free row or column; the other
            // buttons move it flush to one side without resizing.
            Rectangle h = GetSubareaMaxAreaLeftRight(sub), v = GetSubareaMaxAreaTopBottom(sub);
            if (button == LeftRightToolStripButton) { sub.X = (short)h.X; sub.Width = (short)h.Width; }
            else if (button == TopBottomToolStripButton) { sub.Y = (short)v.Y; sub.Height = (short)v.Height; }
            else if (button == LeftToolStripButton) sub.X = (short)h.Left;
            else if (button == RightToolStripButton) sub.X = (short)(h.Right - sub.Width);
            else if (button == TopToolStripButton) sub.Y = (short)v.Top;
            else sub.Y = (short)(v.Bottom - sub.Height);
            DisplayLedSubarea(sub, LedSysSubDis, LedDisplayType.Attribute | LedDisplayType.Draw);
        }

        private void LastPageToolStripButton_Click(object sender, EventArgs e)
        {
            TurnPage(-1);
        }

        private void NextPageToolStripButton_Click(object sender, EventArgs e)
        {
            TurnPage(1);
        }

        //预览翻页，页号从1开始显示
        private void TurnPage(int step)
        {
            LedContent lc = ledsys.Panel.Item.Subarea.Content;
            // PageCurrent is zero-based and stays within 0..PageCount-1; a step that would leave
            // that range does nothing. The label shows three digits counted from 1, so index 4
            // shows "005".
            if (lc.PageCurrent + step < 0 || lc.PageCurrent + step >= lc.PageCount) return;
            lc.PageCurrent += step;
            CurrentPageToolStripLabel.Text = (lc.PageCurrent + 1).ToString("d3");
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.Draw);
        }

        private void UpAdjustToolStripButton_Click(object sender, EventArgs e)
        {
            AdjustOffset(-1);
        }

        private void DownAdjustToolStripButton_Click(object sender, EventArgs e)
        {
            AdjustOffset(1);
        }

        //内容上下微调一点，显示为带符号的三位数
        private void AdjustOffset(int step)
        {
            LedContent lc = ledsys.Panel.Item.Subarea.Content;
            lc.OffsetY += (short)step;
            // d3 pads the magnitude and ToString supplies the minus sign, so the label reads
            // "+003" or "-002".
            AdjustLabel.Text = (lc.OffsetY < 0 ? "" : "+") + lc.OffsetY.ToString("d3");
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.Draw);
        }
        #endregion

        #region 导出导入边框
        /// <summary>
        /// 导出自定义边框库（没有自定义边框时导出空库）
        /// </summary>
        private void ExportEdgesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "*.eds|*.eds";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            // Without a custom edge file, an empty LedEdgesList is saved instead, so the export
            // still writes a file.
            if (File.Exists(LedInformation.LedCustomEdgesFile))
                File.Copy(LedInformation.LedCustomEdgesFile, saveFileDialog1.FileName, true);
            else
                LP.SaveObject(new LedEdgesList(), saveFileDialog1.FileName);
        }

        /// <summary>
        /// 导入边框库作为自定义边框，重新载入边框列表
        /// </summary>
        private void ImportEdgesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "*.eds|*.eds";
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            try
            {
                // The cast checks that the file holds a LedEdgesList before it replaces the custom
                // edge file. Any failure in loading, casting or saving goes to the catch and shows
                // the failure message.
                LP.SaveObject((LedEdgesList)LP.FileToObject(openFileDialog1.FileName), LedInformation.LedCustomEdgesFile);
                // Rebuilds EdgesList from the built-in file first and then the custom file,
                // keeping only each entry's Bmp; files that do not exist are skipped.
                EdgesList.Clear();
                foreach (string f in new string[] { LedInformation.LedEdgesFile, LedInformation.LedCustomEdgesFile })
                {
                    if (!File.Exists(f)) continue;
                    LedEdgesList le = (LedEdgesList)LP.FileToObject(f);
                    for (int i = 0; i < le.Count; i++)
                        EdgesList.Add(le[i].Bmp);
                }
                LoadEdges();
                MessageBox.Show(LedResM.GetString("Loadingsuccess"), LedResM.GetString("Prompt"), MessageBoxButtons.OK);
            }
            catch
            {
                MessageBox.Show(LedResM.GetString("Failtoload"), LedResM.GetString("Prompt"), MessageBoxButtons.OK);
            }
        }
        #endregion
    }
}
