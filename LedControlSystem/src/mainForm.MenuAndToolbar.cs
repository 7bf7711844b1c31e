/*
 * Handles the main window's mouse, keyboard, toolbar, tree and menu events for an LED project
 * editor. Nearly every handler reads or changes the shared ledsys project and its current panel,
 * item and subarea selection, then redraws through DisplayLedPanel, DisplayLedItem,
 * DisplayLedSubarea or DisplayLedProject. The preview's MouseDown and MouseUp handlers are a pair:
 * MouseDown either records drag-scroll state or draws a reversible frame, and MouseUp clears that
 * state or erases the frame using the fields MouseDown filled. The Open and New commands rename
 * the current data folder to a "temp" sibling before replacing it, so their catch blocks can put
 * it back and reload it. Project and configuration changes are written back to disk with
 * BinaryFormatter.
 */
namespace LedControlSystem
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using LedControlDisplay;
    using LedControl;
    using LedCommunicationService;
    using LedPublic;
    partial class mainForm
    {
        /// <summary>
        /// 鼠标按下主预览背景框事件
        /// </summary>
        private void DIS_PANEL_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // While IsSpacePressing is set, a press starts a drag-scroll instead of a frame. It
            // stores the press point and the current AutoScrollPosition and raises
            // IsScroolingMainPanel, which MouseUp clears. Nothing is drawn on screen.
            if (IsSpacePressing)
            {
                MainPanelScrollPosition = e.Location;
                MainPanelAutoScrollX = DisPanelMain.AutoScrollPosition.X;
                MainPanelAutoScrollY = DisPanelMain.AutoScrollPosition.Y;
                IsScroolingMainPanel = true;
            }
            else
            {
                //矩形图框宽带高度设置
                if (DisPanelMain.Width > panel1.Width) return;
                // The frame is drawn only when the whole preview fits inside panel1, with
                // ScreenToolStrip's height counted vertically. When the preview overflows, the
                // handler returns before DragFlagX or any rectangle is touched. MouseUp repeats
                // the same two checks, so it skips the erase in the same cases.
                if (DisPanelMain.Height + ScreenToolStrip.Height > panel1.Height) return;

                // P3 keeps the press point inside the preview. P4 keeps the preview's current
                // location, and MouseUp moves the preview back there.
                P3.X = e.X;
                P3.Y = e.Y;
                P4.X = DisPanelMain.Location.X;
                P4.Y = DisPanelMain.Location.Y;

                //读左上角(开始)坐标
                DragFlagX = true;		                                    //开始确定鼠标框
                downPoint = e.Location;
                // DrawReversibleFrame works in screen coordinates, so the preview's location is
                // converted with panel1.PointToScreen and inset by one pixel on every side.
                // Example: a preview at (10,20) in a panel1 whose screen origin is (100,200),
                // sized 300x100, gives a frame at (111,221) sized 298x98.
                downRectangle = new System.Drawing.Rectangle(this.panel1.PointToScreen(DisPanelMain.Location).X + 1,
                  this.panel1.PointToScreen(DisPanelMain.Location).Y + 1,
                  DisPanelMain.Width - 2, DisPanelMain.Height - 2);
                // A reversible frame is drawn by inverting screen pixels, so drawing the same
                // rectangle a second time removes it. lastRectangle keeps this rectangle so
                // MouseUp can erase exactly what was drawn.
                System.Windows.Forms.ControlPaint.DrawReversibleFrame(downRectangle, System.Drawing.Color.White, System.Windows.Forms.FrameStyle.Thick);
                lastRectangle = downRectangle;
            }
        }


        /// <summary>
        /// 鼠标松开主预览背景框事件
        /// </summary>
        private void DIS_PANEL_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A release that ends a space-drag only clears the scroll flag and leaves the frame
            // logic alone.
            if (IsScroolingMainPanel)
            {
                IsScroolingMainPanel = false;
            }
            else
            {

                if (DisPanelMain.Width > panel1.Width) return;
                if (DisPanelMain.Height + ScreenToolStrip.Height > panel1.Height) return;
                DragFlagX = false;
                // Drawing lastRectangle again undoes the frame drawn in MouseDown. Both rectangles
                // are then reset to empty.
                System.Windows.Forms.ControlPaint.DrawReversibleFrame(lastRectangle, System.Drawing.Color.White, System.Windows.Forms.FrameStyle.Thick);
                lastRectangle.Location = new Point(0, 0);
                lastRectangle.Size = new Size(0, 0);
                downRectangle.Location = new Point(0, 0);
                downRectangle.Size = new Size(0, 0);
                // The preview is moved back to P4, the location recorded at press time, with
                // Visible switched off and on around the move.
                DisPanelMain.Visible = false;
                DisPanelMain.Location = new System.Drawing.Point(P4.X, P4.Y);
                DisPanelMain.Visible = true;

            }

        }


        /// <summary>
        /// This handler, panel3_SizeChanged and panel1_SizeChanged all place ScreenToolStrip the
        /// same way. The strip sits two strip-heights above the bottom of LED_prj_groupBox and is
        /// raised 15 more pixels when panel1's horizontal scrollbar is showing. Example: a group
        /// box 400 high and a strip 25 high give y=350, or y=335 with the scrollbar.
        /// </summary>
        private void panel3_LocationChanged(object sender, EventArgs e)
        {
            ScreenToolStrip.Location = new Point(0, LED_prj_groupBox.Height - ScreenToolStrip.Height * 2);
            if (panel1.HorizontalScroll.Visible)
            {
                ScreenToolStrip.Location = new Point(0, LED_prj_groupBox.Height - ScreenToolStrip.Height * 2 - 15);
            }
        }

        /// <summary>
        /// Same placement as panel3_LocationChanged, rerun whenever panel3 is resized.
        /// </summary>
        private void panel3_SizeChanged(object sender, EventArgs e)
        {
            ScreenToolStrip.Location = new Point(0, LED_prj_groupBox.Height - ScreenToolStrip.Height * 2);
            if (panel1.HorizontalScroll.Visible)
            {
                ScreenToolStrip.Location = new Point(0, LED_prj_groupBox.Height - ScreenToolStrip.Height * 2 - 15);
            }
        }

        /// <summary>
        /// 缩放快捷键
        /// </summary>
        private void mainForm_MouseWheel(object sender, MouseEventArgs e)
        {

            // Each wheel direction has its own counter, and only every third notch in one
            // direction changes the zoom by one step. Example: three upward notches raise
            // MouseWheelPlus to 1, 2 and 3; at 3 it exceeds 2, resets to 0, and Zoon goes up by 1.
            // Downward notches never reset the upward counter, and upward notches never reset the
            // downward one.
            if (e.Delta > 0)
            {
                MouseWheelPlus++;

                if (MouseWheelPlus > 2)
                {
                    MouseWheelPlus = 0;
                    ledsys.Panel.Zoon +=  1;
                    DisplayLedPanel(ledsys.Panel, LedDisplayType.Screen);
                    ZoonLabel.Text = ledsys.Panel.Zoon.ToString();
                }

            }
            else
            {
                // Downward notches are counted in MouseWheelInc and zoom out by one step on every
                // third notch.
                MouseWheelInc++;
                if (MouseWheelInc > 2)
                {
                    MouseWheelInc = 0;
                    ledsys.Panel.Zoon -=  1;
                    DisplayLedPanel(ledsys.Panel, LedDisplayType.Screen);
                    ZoonLabel.Text = ledsys.Panel.Zoon.ToString();
                }
            }

        }


        /// <summary>
        /// 主窗体按键事件
        /// </summary>
        private void mainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+Shift+T opens TestForm only after codeForm.AdminCheck succeeds. The check form
            // is disposed before its result is tested.
            if (e.Alt && e.Shift && e.KeyCode == Keys.T)
            {
                codeForm pf = new codeForm(this);
                bool checkOk = pf.AdminCheck("zh");
                pf.Dispose();
                if (checkOk == false) return;
                TestForm tf = new TestForm( this);
                 tf.ShowDialog();
            }
            // Ctrl+S calls setingPar directly, without the code check that
            // SetingToolStripMenuItem_Click performs first. Each shortcut below is a separate if,
            // so every matching test runs for a single key event.
            if (e.Control && e.KeyCode == Keys.S)
            {
                setingPar();
            }

            if (e.Control && e.KeyCode == Keys.F)
            {
                AutoFindDeviceS();
            }

            if (e.Control && e.KeyCode == Keys.Return)
            {
                SendAllData();
            }
            // Ctrl+T sends the time-adjust command with a fixed label, while the Timing menu sends
            // the same command with a localized label.
            if (e.Control && e.KeyCode == Keys.T)
            {
                //发送校时指令  
                SendSingleCmd(LedCmdType.Send_AdjustTime, "校时----");
            }
            // Ctrl+U opens UdpTest without a modal dialog, so each press creates another window.
            if (e.Control && e.KeyCode == Keys.U)
            {
                UdpTest ut = new UdpTest();
                ut.Show();
            }

            if (e.KeyCode == Keys.Space)
            {
            }
            try
            {
                // Arrow keys move the selected subarea by one unit in X or Y and redraw it. When
                // focus is in a ComboBox or NumericUpDown, the arrows are left to that control.
                // This return comes after all the shortcuts above have already run.
                if ((this.ActiveControl) is ComboBox || this.ActiveControl is NumericUpDown)
                {
                    return;
                }
                if (e.KeyCode == Keys.Up)
                {
                    ledsys.Panel.Item.Subarea.Y -= 1;
                    DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.LedSubarea);
                }
                else if (e.KeyCode == Keys.Down)
                {
                    ledsys.Panel.Item.Subarea.Y += 1;
                    DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.LedSubarea);

                }
                else if (e.KeyCode == Keys.Left)
                {
                    ledsys.Panel.Item.Subarea.X -= 1;
                    DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.LedSubarea);

                }
                else if (e.KeyCode == Keys.Right)
                {
                    ledsys.Panel.Item.Subarea.X +=  1;
                    DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.LedSubarea);
                }

            }
            catch { }
        }










        /// <summary>
        /// When the preview is wider than panel1, it is shifted left by the current horizontal
        /// scroll value. Vertically it is top-aligned when it is also taller than panel1, and
        /// centred otherwise. Example: panel1 is 500 high and the preview is 300 high, so y =
        /// (500-300)/2 = 100. When the preview is not wider, its location is left unchanged.
        /// </summary>
        private void panel1_SizeChanged(object sender, EventArgs e)
        {
            if (DisPanelMain.Width > panel1.Width)
            {
                if (DisPanelMain.Height > panel1.Height)
                {

                    DisPanelMain.Location = new System.Drawing.Point(-panel1.HorizontalScroll.Value, 0);
                }
                else
                {
                    DisPanelMain.Location = new System.Drawing.Point(-panel1.HorizontalScroll.Value, (panel1.Height - DisPanelMain.Height) / 2);
                }
            }

            //工具栏跟随屏幕移动而移动
            ScreenToolStrip.Location = new Point(0, LED_prj_groupBox.Height - ScreenToolStrip.Height * 2);
            if (panel1.HorizontalScroll.Visible)
            {
                ScreenToolStrip.Location = new Point(0, LED_prj_groupBox.Height - ScreenToolStrip.Height * 2 - 15);
            }
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The main form is closed and then disposed.
            Close();
            Dispose();
        }


        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // MaximumSize is capped at the primary screen's working area, which excludes the
            // taskbar, before the window state is toggled between Maximized and Normal.
            Rectangle box = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            MaximumSize = new Size(box.Width, box.Height);
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
            else
            {
                WindowState = FormWindowState.Maximized;
            }
        }




        /// <summary>
        /// Full-width digits and the ideographic full stop, as typed through an IME, are rewritten
        /// to ASCII first. For example, '５' reaches the filter as '5'.
        /// </summary>
        private void selectTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '０') e.KeyChar = '0';
            if (e.KeyChar == '１') e.KeyChar = '1';
            if (e.KeyChar == '２') e.KeyChar = '2';
            if (e.KeyChar == '３') e.KeyChar = '3';
            if (e.KeyChar == '４') e.KeyChar = '4';
            if (e.KeyChar == '５') e.KeyChar = '5';
            if (e.KeyChar == '６') e.KeyChar = '6';
            if (e.KeyChar == '７') e.KeyChar = '7';
            if (e.KeyChar == '８') e.KeyChar = '8';
            if (e.KeyChar == '９') e.KeyChar = '9';
            if (e.KeyChar == '。') e.KeyChar = '.';

            // After that rewrite, only digits, '.', backspace (8) and Enter (13) get through;
            // every other character is marked Handled and dropped. More than one '.' is still
            // accepted.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.' && e.KeyChar != 8 && e.KeyChar != 13)
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Marks every typed character as handled, so a box wired to this handler cannot be typed
        /// into.
        /// </summary>
        private void Disable_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #region 工具栏的事件

        /// <summary>
        /// backtsb holds the toolbar labels that were enlarged recently. Entering a label appends
        /// it at ToolButtonPlaySize. While more than two entries remain, the oldest is reset to
        /// ToolButtonDefSize and removed, with the loop capped at 100 passes. The new oldest entry
        /// is then set to play size. Example: [A,B] plus C gives [A,B,C]; A is reset and removed,
        /// leaving [B,C], and B is set to play size.
        /// </summary>
        private void ToolStripButton_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel tsb = (ToolStripLabel)sender;
            tsb.Size = ToolButtonPlaySize;
            backtsb.Add(tsb);

            if ((backtsb != null) && (backtsb.Count > 0))
            {
                for (int i = 0; (backtsb.Count > 2) && (i < 100); i++)
                {
                    if (backtsb.Count == 1) break;
                    backtsb[0].Size = ToolButtonDefSize;
                    backtsb.RemoveAt(0);
                }
                backtsb[0].Size = ToolButtonPlaySize;
            }
        }

        private void ToolStripButton_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel tsb = (ToolStripLabel)sender;
        }

        /// <summary>
        /// Hover promotes the label to ToolButtonMaxSize and makes it the only entry in backtsb.
        /// Only backtsb[0] is set back to ToolButtonDefSize before the list is cleared.
        /// </summary>
        private void ToolStripButton_MouseHover(object sender, EventArgs e)
        {
            ToolStripLabel tsb = (ToolStripLabel)sender;
            if ((backtsb != null) && (backtsb.Count > 0))
            {
                for (int i = 0; (backtsb.Count > 1) && (i < 100); i++)
                {
                    if (backtsb.Count == 1) break;
                    backtsb[0].Size = ToolButtonDefSize;
                }
                backtsb.Clear();
            }
            tsb.Size = ToolButtonMaxSize;
            backtsb.Add(tsb);
        }

        private void MainToolStrip_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the main tool strip resets every item to ToolButtonDefSize. backtsb is not
        /// cleared here.
        /// </summary>
        private void MainToolStrip_MouseLeave(object sender, EventArgs e)
        {
            for (int i = 0; i < MainToolStrip.Items.Count; i++)
            {
                MainToolStrip.Items[i].Size = ToolButtonDefSize;
            }

        }

        /// <summary>
        /// The zoom buttons step Zoon up by one, down by one, or reset it to 1. They redraw and
        /// update ZoonLabel exactly as the mouse wheel does.
        /// </summary>
        private void EnlargingButton_Click(object sender, EventArgs e)
        {
            ledsys.Panel.Zoon +=  1;
            DisplayLedPanel(ledsys.Panel, LedDisplayType.Screen);
            ZoonLabel.Text = ledsys.Panel.Zoon.ToString();
        }

        private void LessenButton_Click(object sender, EventArgs e)
        {
            ledsys.Panel.Zoon -=  1;
            DisplayLedPanel(ledsys.Panel, LedDisplayType.Screen);

            ZoonLabel.Text = ledsys.Panel.Zoon.ToString();
        }

        private void LessentoOriginalButton_Click(object sender, EventArgs e)
        {
            ledsys.Panel.Zoon=1;
            DisplayLedPanel(ledsys.Panel, LedDisplayType.Screen);
            ZoonLabel.Text = ledsys.Panel.Zoon.ToString();
        }

        private void playToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both play commands set PlayType before PlayForm is built: TPlayPause here and TPlay
            // in PlayToolStripButton_Click. The main window is minimized while the modal player
            // runs and is set to Normal afterwards, even if it was maximized before.
            PlayType = LedPlayType.TPlayPause;
            PlayForm pf = new PlayForm(this);
            this.WindowState = FormWindowState.Minimized;
            pf.ShowDialog();
            this.WindowState = FormWindowState.Normal;
        }

        #endregion

        #region 主工具栏的菜单事件

        /// <summary>
        /// 播放主菜单
        /// </summary>
        private void PlayToolStripButton_Click(object sender, EventArgs e)
        {
            // Same sequence as playToolStripMenuItem_Click, but in TPlay mode.
            PlayType = LedPlayType.TPlay;
            PlayForm pf = new PlayForm(this);
            this.WindowState = FormWindowState.Minimized;
            pf.ShowDialog();

            this.WindowState = FormWindowState.Normal;

        }

        /// <summary>
        /// 设置关断电源密码
        /// </summary>
        private void OffPowerCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SetingCodeForm receives the current power-off code, and whatever it returns becomes
            // Configur.OffPowerCode. If it throws, the assignment does not happen and the message
            // is shown.
            try
            {
                SetingCodeForm sform = new SetingCodeForm ( this);
                Configur.OffPowerCode = sform.SetingCode(Configur.OffPowerCode);
            }
            catch (Exception eo)
            {
                MessageBox.Show(eo.Message, "Message", MessageBoxButtons.OK);
            }
        }

        private void OptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The option form is disposed once GetOption returns.
            OptionForm oform = new OptionForm(this);
            oform.GetOption();
            oform.Dispose();
        }

        private void CustomEdgesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The custom-edges editor is given the parent folder of the project directory.
            CustomEdgesForm CustomEdgesF = new CustomEdgesForm(this);
            CustomEdgesF.CustomEdges(Directory.GetParent(ledsys.Dir).FullName);
            // After the editor closes, EdgesList is rebuilt from the built-in edges file and then
            // the custom edges file, in that order, taking each entry's Bmp. A missing file is
            // skipped. A file that fails to deserialize adds nothing, because le stays the empty
            // list created before the try.
            EdgesList.Clear();

            string fn = LedInformation.LedEdgesFile;
            string fc = LedInformation.LedCustomEdgesFile;
            string[] fs = new string[] { fn, fc };
            for (int i = 0; i < fs.Length; i++)
            {
                if (File.Exists(fs[i]))
                {
                    LedEdgesList le = new LedEdgesList();
                    try
                    {
                        using (System.IO.FileStream ifs = new FileStream(fs[i], FileMode.Open))
                        {
                            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binFormat = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            le = (LedEdgesList)binFormat.Deserialize(ifs);
                            ifs.Close();
                        }
                    }
                    catch { }

                    for (int j = 0; j < le.Count; j++)
                        EdgesList.Add(le[j].Bmp);
                }
            }
            // LoadEdges runs after the list is rebuilt, even if both files were absent and
            // EdgesList is empty.
            LoadEdges();
        }

        private void TimingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sends the same time-adjust command as Ctrl+T, with a localized label.
            SendSingleCmd(LedCmdType.Send_AdjustTime, LedResM.GetString("ProofreadinTime") + "----");
        }



        #endregion

        #region 树形菜单事件

        /// <summary>
        /// 树形菜单点击事件
        /// </summary>
        private void treeView1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Mstr collects the node level and each step taken, so an exception message shows how
            // far the selection got. Node level 0 is a panel, level 1 an item and level 2 a
            // subarea, and each node's Tag holds that object.
            string Mstr = "";
            try
            {
                //按动的时候又突然放开的，不加载
                if (treeView1.GetNodeAt(e.Location) == null) return;
                //重复按动一个地方的时候，不加载
                if (treeView1.GetNodeAt(e.Location).Equals(treeView1.SelectedNode)) return;
                treeView1.SelectedNode = treeView1.GetNodeAt(e.Location);
                System.Windows.Forms.TreeNode tn = treeView1.SelectedNode;

                Mstr = tn.Level.ToString() + ":";

                if (tn.Level == 0)
                {
                    // A panel that is already current is only redrawn; a different one is made
                    // current first. Either way, the screen properties panel is shown and the item
                    // panel is hidden.
                    if (ledsys.Panel.Equals((LedPanel)tn.Tag))
                    {
                        Mstr += LedResM.GetString("message_dispanelatt") + ";";
                        DisplayLedPanel(ledsys.Panel, LedDisplayType.Screen);
                    }
                    else
                    {
                        ledsys.Panel = (LedPanel)tn.Tag;
                        Mstr += LedResM.GetString("message_dispaneattdraw") + ";";
                        DisplayLedPanel(ledsys.Panel, LedDisplayType.Screen);
                    }
                    ItemPanel.Visible = false;
                    ScreenPanel.BringToFront();
                    ScreenPanel.Visible = true;
                }
                if (tn.Level == 1)
                {
                    // For an item node, the current panel is first switched to the item's Parent
                    // when the node's parent panel is not current. An unchanged item is redrawn as
                    // LedSubarea, and a newly selected one as Screen. ScreenToolStrip is disabled
                    // whenever the item has no subareas.
                    if (!ledsys.Panel.Equals((LedPanel)tn.Parent.Tag))
                    {
                        Mstr += LedResM.GetString("message_dispaneattdraw") + ";";
                        ledsys.Panel = ((LedItem)tn.Tag).Parent;
                        DisplayLedPanel(ledsys.Panel, LedDisplayType.Screen);
                    }
                    if (ledsys.Panel.Item.Equals((LedItem)tn.Tag))
                    {
                        Mstr += LedResM.GetString("message_disitematt") + ";";
                        DisplayLedItem(ledsys.Panel.Item, LedDisplayType.LedSubarea);
                    }
                    else
                    {
                        ledsys.Panel.Item = (LedItem)tn.Tag;
                        Mstr += LedResM.GetString("message_disitemattdraw") + ";";
                        DisplayLedItem(ledsys.Panel.Item, LedDisplayType.Screen);
                    }
                    ScreenPanel.Visible = false;
                    ItemPanel.BringToFront();
                    ItemPanel.Visible = true;
                    if (ledsys.Panel.Item.SubareaList.Count == 0)
                    {
                        ScreenToolStrip.Enabled = false;
                    }
                    else
                    {
                        ScreenToolStrip.Enabled = true;
                    }



                }
                // For a subarea node, the panel and item are made to match the node's grandparent
                // and parent before the subarea is handled.
                if (tn.Level == 2)
                {
                    ScreenPanel.Visible = false;
                    ItemPanel.BringToFront();
                    if (!ledsys.Panel.Equals((LedPanel)tn.Parent.Parent.Tag))
                    {

                        ledsys.Panel = (LedPanel)tn.Parent.Parent.Tag;
                        Mstr += LedResM.GetString("message_dispaneattdraw") + ";";
                        ledsys.Panel.Item = (LedItem)tn.Parent.Tag;
                        DisplayLedPanel(ledsys.Panel, LedDisplayType.Screen);
                        DisplayLedItem(ledsys.Panel.Item, LedDisplayType.All);
                    }
                    // DisplayLedItem(All) 重建了该节目的分区节点, tn 已不在树上(Parent 为空, Index 不可信):
                    // 换屏后不再比较节目, 下面取分区自己的序号
                    else if (!ledsys.Panel.Item.Equals((LedItem)tn.Parent.Tag))
                    {
                        Mstr += LedResM.GetString("message_disitemattdraw") + ";";
                        ledsys.Panel.Item = (LedItem)tn.Parent.Tag;
                        DisplayLedItem(ledsys.Panel.Item, LedDisplayType.All);
                    }

                    // LedSysSubDis is looked up by the subarea's own Index in both branches, so
                    // that Index must be within LedSysSubDisList. The subarea is made current only
                    // when it differs from the current one.
                    if (!ledsys.Panel.Item.Subarea.Equals((LedSubarea)tn.Tag))
                    {
                        Mstr += LedResM.GetString("message_disitemattdraw") + ";";
                        LedSysSubDis = LedSysSubDisList[((LedSubarea)tn.Tag).Index];
                        ledsys.Panel.Item.Subarea =(LedSubarea)tn.Tag;
                        DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.LedSubarea);

                    }
                    else
                    {
                        Mstr += LedResM.GetString("message_disitemattdraw") + ";";
                        LedSysSubDis = LedSysSubDisList[((LedSubarea)tn.Tag).Index];
                        DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.LedSubarea);

                    }
                    ScreenPanel.Visible = false;
                    if (ledsys.Panel.Item.SubareaList.Count == 0)
                    {
                        ScreenToolStrip.Enabled = false;
                    }
                    else
                    {
                        ScreenToolStrip.Enabled = true;
                    }
                }

            }
            catch (Exception ex)
            {
                // The error text is followed by Mstr, which lists the level and the steps
                // completed.
                MessageBox.Show(ex.Message + "\n\r" + Mstr);
            }
            // CheckPortType runs after a handled click or a caught error. The early returns inside
            // the try skip it.
            CheckPortType();
        }

        /// <summary>
        /// A GPRS panel shows the send, timing and USB buttons; a COM panel shows send and timing
        /// and hides USB. Any other port type leaves the buttons' visibility as it was.
        /// </summary>
        private void CheckPortType()
        {
            if (ledsys.Panel.PortType ==  LedPortType.GPRS)
            {
                SendToolStripButton.Visible = true;
                TimingToolStripButton.Visible = true;
                USBToolStripButton.Visible = true;
            }
            else if (ledsys.Panel.PortType == LedPortType.COM)
            {
                SendToolStripButton.Visible = true;
                TimingToolStripButton.Visible = true;
                USBToolStripButton.Visible = false;
            }
        }
        #endregion

        #region "主菜单--文件部分代码"

        private void SaveAs_Click(object sender, EventArgs e)
        {
            try
            {

                // Save As copies the whole project folder into the chosen folder, under a
                // subfolder named after ledsys.Name. The in-memory project and ledsys.Dir are left
                // unchanged.
                if (FolderDialog.ShowDialog() != DialogResult.OK) return;

                DirectoryInfo odir = new DirectoryInfo(ledsys.Dir);
                DirectoryInfo tdir = new DirectoryInfo(FolderDialog.SelectedPath + "\\" + ledsys.Name);
                LP.CopyDirectory(odir, tdir);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK);
            }

        }


        /// <summary>
        /// 打开工程
        /// </summary>
        private void OpenToolStripButton_Click(object sender, EventArgs e)
        {

            openFileDialog1.Filter = "工程文件(*.ledprj)|*.ledprj";
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;

            string rdir = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);
            string[] fn = Directory.GetFiles(rdir, "*.ledprj");
            if (fn.Length <= 0)
            {
                rdir = Directory.GetParent(FolderDialog.SelectedPath).FullName;
                fn = Directory.GetFiles(rdir, "*.ledprj");
                if (fn.Length <= 0)
                {
                    MessageBox.Show(LedResM.GetString("Findnoengineeringdocuments"), "Message", MessageBoxButtons.OK);
                }
            }
            // Cancelling this confirmation returns before anything on disk changes.
            if (MessageBox.Show(LedResM.GetString("Thecurrentengineeringdata"), "Message", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            // The current project folder is renamed with a "temp" suffix rather than deleted. The
            // chosen project's folder is copied into the original path, the first .ledprj found
            // there is loaded, and Dir is pointed back at the original path. The backup is deleted
            // only after DisplayLedProject succeeds.
            string ldir = ledsys.Dir;
            Directory.Move(ledsys.Dir, ledsys.Dir+"temp");
            try
            {

                
                LP.CopyDirectory(new DirectoryInfo(rdir), new DirectoryInfo(ldir));
                fn = Directory.GetFiles(ldir, "*.ledprj");
                ledsys = LedSystemProject.FromFileload(fn[0]);
                ledsys.Dir = ldir;

                // The first panel is taken from PanelList without a check, so an empty list throws
                // and goes to the restore path. The first item and its first subarea are selected
                // only when they exist.
                ledsys.Panel = ledsys.PanelList[0];

                if (ledsys.Panel.ItemList.Count > 0)
                {
                    ledsys.Panel.Item = ledsys.Panel.ItemList[0];

                    if (ledsys.Panel.Item.SubareaList.Count > 0)
                        ledsys.Panel.Item.Subarea = ledsys.Panel.Item.SubareaList[0];
                }
                DisplayLedProject();
              
                Directory.Delete(ldir + "temp",true);                
               

            }
            catch (Exception ex)
            {
                // On failure, any partly copied folder is removed, the "temp" backup is renamed
                // back, and the old project is reloaded and displayed the same way.
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK);
                //如果报错，则退回原文件状态
                if (Directory.Exists(ldir))Directory.Delete(ldir,true);
                Directory.Move(ldir + "temp", ldir);

                fn = Directory.GetFiles(ldir, "*.ledprj");
                ledsys = LedSystemProject.FromFileload(fn[0]);
                ledsys.Dir = ldir;

                ledsys.Panel = ledsys.PanelList[0];

                if (ledsys.Panel.ItemList.Count > 0)
                    ledsys.Panel.Item = ledsys.Panel.ItemList[0];

                if (ledsys.Panel.Item.SubareaList.Count > 0)
                    ledsys.Panel.Item.Subarea = ledsys.Panel.Item.SubareaList[0];
                DisplayLedProject();
            }




        }

        private void NewToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MyNameForm nf = new MyNameForm(this);
            //保存对话框
            if (MessageBox.Show(LedResM.GetString("Thecurrentengineeringdata"), LedResM.GetString("Prompt"), MessageBoxButtons.YesNo) == DialogResult.No) return;

            string inputstr = nf.AdminCheck(LedResM.GetString("Pleaseentertheprojectname"), LedResM.GetString("NewProject"));
            if (inputstr == "") return;

            string fname =LedInformation.LedDataFolder;
            // The data folder is renamed to a "temp" backup before the new project is built, and
            // the backup is deleted only after the new project has been saved and displayed.
            Directory.Move(fname, fname + "temp");
            try
            { 
                //新建保留旧版本的相关配置。                                                                                                                                                                                                                         
                LedSystemProject oldlsp = ledsys;
                // The new project gets one panel, whose folder is "1" under the data folder. It
                // copies hardware and port settings from the old project's first panel, such as
                // model, colour, size, scan mode, baud rate, OE, data polarity and address.
                ledsys = new LedSystemProject( true , inputstr);

                ledsys.PanelList.Add(new LedPanel(fname + "\\1"));
                ledsys.Panel = ledsys.PanelList[0];

                ledsys.Panel.Model  = oldlsp.PanelList[0].Model;

             
                ledsys.Panel.BaseColor  = oldlsp.PanelList[0].BaseColor;
                ledsys.Panel.Size  = oldlsp.PanelList[0].Size;
                ledsys.Panel.LineScanMode  = oldlsp.PanelList[0].LineScanMode;
                ledsys.Panel.LineScanNum  = oldlsp.PanelList[0].LineScanNum;
                ledsys.Panel.Versions  = oldlsp.PanelList[0].Versions;
                ledsys.Panel.PortName  = oldlsp.PanelList[0].PortName;
                ledsys.Panel.PortBaudRate = oldlsp.PanelList[0].PortBaudRate;
                ledsys.Panel.PortType = oldlsp.PanelList[0].PortType;
                ledsys.Panel.OE  = oldlsp.PanelList[0].OE;
                ledsys.Panel.DataPolarity  = oldlsp.PanelList[0].DataPolarity;
                ledsys.Panel.Addr = oldlsp.PanelList[0].Addr;


                // One item is added, named with the localized "Item" text followed by "1", and
                // made current.
                ledsys.Panel.ItemList.Add(new LedItem(LedResM.GetString("Item") + "1"));

                ledsys.Panel.Item = ledsys.Panel.ItemList[0];

                // The project is serialized to a file named after the entered project name, inside
                // the data folder.
                using (System.IO.FileStream ifs = new FileStream(fname+"\\" + inputstr + ".ledprj", FileMode.Create))
                {
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binFormat = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    binFormat.Serialize(ifs, ledsys);
                    ifs.Close();
                }

                ledsys.Dir =fname;
                ledsys.Panel = ledsys.PanelList[0];

                if (ledsys.Panel.ItemList.Count > 0)
                    ledsys.Panel.Item = ledsys.Panel.ItemList[0];

                if (ledsys.Panel.Item.SubareaList.Count > 0)
                    ledsys.Panel.Item.Subarea = ledsys.Panel.Item.SubareaList[0];

                DisplayLedProject();

                Directory.Delete(fname+"temp", true);

            }
            catch (Exception ex)
            {
                // On failure, the new folder is deleted, the backup is renamed back, and the first
                // .ledprj in it is deserialized directly with BinaryFormatter. The first panel,
                // item and subarea are then reselected.
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK);
                if (Directory.Exists(fname )) Directory.Delete(fname, true);
                Directory.Move(fname + "temp",fname );

                string[] fn = Directory.GetFiles(fname, "*.ledprj");
                
                using (System.IO.FileStream ifs = new FileStream(fn[0], FileMode.Open))
                {
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binFormat = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    ledsys = (LedSystemProject)binFormat.Deserialize(ifs);
                    ifs.Close();
                }
                ledsys.Dir = fname;
                ledsys.Panel = ledsys.PanelList[0];

                if (ledsys.Panel.ItemList.Count > 0)
                    ledsys.Panel.Item = ledsys.Panel.ItemList[0];

                if (ledsys.Panel.Item.SubareaList.Count > 0)
                    ledsys.Panel.Item.Subarea = ledsys.Panel.Item.SubareaList[0];


                DisplayLedProject();



            }
        }

        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.ShowDialog();
        }

        private void 使用说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The help file path is the startup folder plus a localized file name, opened
                // through the shell. Any failure to open it is ignored.
                System.Diagnostics.Process.Start(Application.StartupPath + "\\" +
                    LedResM.GetString("HelpFile"));
            }
            catch
            {

            }

        }

        /// <summary>
        /// 串口发送程序 
        /// </summary>
        private void SerialportTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comCheckForm sform = new comCheckForm();
            // The serial-port check dialog is centred on screen, shown modally, and disposed
            // afterwards.
            sform.StartPosition = FormStartPosition.CenterScreen;
            sform.ShowDialog();
            sform.Dispose();
        }

        private void AboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AboutForm af = new AboutForm(this);
            af.ShowDialog();
            af.Dispose();
        }

        #endregion

        #region "主菜单 --设置部分代码"


        /// <summary>
        /// 点屏参数设置快捷键
        /// </summary>
        private void SetingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            codeForm pf = new codeForm(this);
            // The settings menu runs setingPar only after codeForm.AdminCheck succeeds with a
            // fixed code.
            bool checkOk = pf.AdminCheck("168");
            pf.Dispose();
            if (checkOk == false) return;
            setingPar();
        }
        public void setingPar()
        {

            // setingPar does nothing unless more than one second has passed since
            // ScreenFormClosingTIme.
            if ((DateTime.Now - ScreenFormClosingTIme).TotalSeconds > 1d)
            {
                screenForm sform = new screenForm (this);
                bool bl = sform.AdminCheck(ledsys.Panel);
                sform.Dispose();
                DisplayLedProject();
                // After the screen form closes, the project is redisplayed and the tree node at
                // the panel's Index is selected. That only works while the top-level node order
                // matches the panel Index values.
                treeView1.SelectedNode = treeView1.Nodes[ledsys.Panel.Index];
                CheckPortType();
            }

        }

        private void LedDataChange(object sender, EventArgs e)
        {
            try
            {
                // Writes the whole ledsys project over the data folder's ledprj file named after
                // ledsys.Name. Any write error is discarded.
                string fname =LedInformation.LedDataFolder;
                using (System.IO.FileStream ifs = new FileStream(fname + "\\" + ledsys.Name + ".ledprj", FileMode.Create))
                {
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binFormat = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    binFormat.Serialize(ifs, ledsys);
                    ifs.Close();
                }
            }
            catch { }

        }
        void LedConfigurChange(object sender, EventArgs e)
        {
                // Writes Configur over the configuration file. There is no try here, so an
                // exception reaches whatever raised the event.
                string fname =LedInformation.LedConfigurFile;
                using (System.IO.FileStream ifs = new FileStream(fname, FileMode.Create))
                {
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binFormat = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    binFormat.Serialize(ifs,Configur);
                    ifs.Close();
                }

        }




        /// <summary>
        /// 设置亮度
        /// </summary>
        private void LuminanecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LuminanceForm LumiF=new LuminanceForm(this);
            
            // The luminance form works on the current panel and is disposed once getLuminance
            // returns.
            LumiF.getLuminance(ledsys.Panel);
            LumiF.Dispose();
        }

        private void TimerOnOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            timerOnOffForm itee = new timerOnOffForm(this);
            // The timed on/off form is shown modally.
            itee.ShowDialog();

        }


        #endregion

        #region "主菜单 --定时开关机部分代码"

        private  void OnPower()
        {
            // Power-on is tried BaudRateList.Length + 1 times: first at the panel's current
            // UserBaudrate, then, after each failure, at the next rate in the list. Example: with
            // three rates, the attempts use the current rate, then rates 0, 1 and 2; after the
            // last attempt k equals Length, so the rate is not changed again.
            for (int k = 0; k <= LedPanel.BaudRateList.Length; k++)
            {
                LedDataAndSend lds = new LedDataAndSend();
                LedCmdType[] cs = new LedCmdType[] { LedCmdType.Send_PoweOn}; 

                lds.SendCom(ledsys.Panel, cs, new LedEdgesList(), LedVerifyType.YesOrNo);
                // On success the progress is marked End and UserBaudrate keeps the rate that
                // worked. If every attempt fails, the progress is marked Err and UserBaudrate is
                // left at the last rate in the list.
                if (lds.DataState.SendState.End)
                {
                    MyProcess.MaxValue = 1;
                    MyProcess.State = ProcessState.End;
                    return;
                }
                if (k < LedPanel.BaudRateList.Length) ledsys.Panel.UserBaudrate=LedPanel.BaudRateList[k];
            }

            MyProcess.MaxValue = 1;
            MyProcess.State = ProcessState.Err;
          
        }


        /// <summary>
        /// 主菜单开启电源
        /// </summary>
        private void OnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnLedPower();
        }

        /// <summary>
        /// 主菜单关断电源
        /// </summary>
        private void OffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            codeForm pf = new codeForm(this);
            // Power-off requires the code stored in Configur.OffPowerCode, which
            // OffPowerCodeToolStripMenuItem_Click sets.
            if (pf.AdminCheck(Configur.OffPowerCode) == false) return;
            OffLedPower();
        }

        #endregion




    }
}
