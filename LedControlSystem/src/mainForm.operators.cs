/*
 * Handles the main form's editing events for play items and their sub-areas on the current LED
 * panel. Each handler reads a toolbar button, tree node, checkbox, combo box, date picker or
 * numeric box and writes the value into ledsys.Panel.Item, the current item, or into its current
 * Subarea. It then asks DisplayLedPanel, DisplayLedItem or DisplayLedSubarea to repaint only the
 * parts named by the LedDisplayType flags. Every ValueChanged, SelectedIndexChanged and
 * TextChanged handler here returns early unless its control has focus, so values pushed into
 * controls during a redisplay are not written back. Deleting a sub-area removes it from both
 * SubareaList and LedSysSubDisList at the same index, and a left mouse press on a sub-area holder
 * records the starting state for a drag or resize.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using LedControl;
using LedControlDisplay;

namespace LedControlSystem {
    /// <summary>
    /// Main form
    /// </summary>
    public partial class mainForm : Form {
        /// <summary>
        /// Method for item in the menu bar items is clicked handle
        /// </summary>
        private void AddItemToolStripButton_Click(object sender, EventArgs e) {
            TreeNode tn = new TreeNode();
            // The item count is capped by panel model. The single-colour P75 models and the listed
            // full-colour models stop at 16 items, P26 and P7 stop at 32, and any other model gets
            // no cap from this check. When the cap is reached the click is ignored without a
            // message.
            if (ledsys.Panel.Model == LedModel.P75_None ||
                ledsys.Panel.Model == LedModel.P75_Red ||
                ledsys.Panel.Model == LedModel.P75_White ||
                ledsys.Panel.Model == LedModel.P10_Full ||
                ledsys.Panel.Model == LedModel.P8_Full ||
                ledsys.Panel.Model == LedModel.P12_Full ||
                ledsys.Panel.Model == LedModel.P16_Full ||
                ledsys.Panel.Model == LedModel.P8_Double_Full) {
                // Uses >= so that a list already holding 16 items refuses a 17th. The new item
                // would otherwise be added below.
                if (ledsys.Panel.ItemList.Count >= 16) return;
            } else if (ledsys.Panel.Model == LedModel.P26 ||
                        ledsys.Panel.Model == LedModel.P7) {
                if (ledsys.Panel.ItemList.Count >= 32) return;
            }
            // The display is not selected
            if (treeView1.SelectedNode == null) {
                // No tree node is selected, so the handler cannot tell which display to add to. It
                // shows a prompt and adds nothing.
                MessageBox.Show(LedResM.GetString("Pleaseselectadisplayscreen"), LedResM.GetString("Prompt"), MessageBoxButtons.OK);
                return;
            }
            // Selected a node on the display
            if (treeView1.SelectedNode.Level == 0) {
                // Level 0 is the display node itself. Levels 1 and 2 walk up one or two parents,
                // so a selected item or sub-area node resolves to the same display node.
                tn = treeView1.SelectedNode;
            } else if (treeView1.SelectedNode.Level == 1) {
                tn = treeView1.SelectedNode.Parent;
            } else if (treeView1.SelectedNode.Level == 2) {
                tn = treeView1.SelectedNode.Parent.Parent;
            }
            // The new item is named from the "Item" resource string plus its 1-based position. For
            // example, with 3 items already in the list the new one gets the suffix 4.
            ledsys.Panel.ItemList.Add(new LedItem(LedResM.GetString("Item") + (ledsys.Panel.ItemList.Count + 1).ToString()));
            // Makes the newly appended item the current item, so the following redisplay and later
            // edits apply to it.
            ledsys.Panel.Item = ledsys.Panel.ItemList[ledsys.Panel.ItemList.Count - 1];
            //Redisplay the screen and its children
            DisplayLedPanel(ledsys.Panel, LedDisplayType.All);
        }

        /// <summary>
        /// Delete Items
        /// </summary>
        /// <param name = "li">To remove from the class project object</param>
        public void DeleteItem(LedItem li) {
            // Chooses the item that becomes current after the removal: the one just before the
            // deleted item, clamped to 0. For example, deleting index 3 selects index 2, and
            // deleting index 0 selects the item that moves into slot 0.
            int IndexTemp = li.Index - 1;
            if (IndexTemp< 0) IndexTemp = 0;
            // Removes by li.Index, so the item's Index must match its position in ItemList.
            ledsys.Panel.ItemList.RemoveAt(li.Index);
            // Only reassigns the current item when items remain. If the list becomes empty, Item
            // is left as it was.
            if (ledsys.Panel.ItemList.Count > 0) ledsys.Panel.Item = ledsys.Panel.ItemList[IndexTemp];
            DisplayLedPanel(ledsys.Panel, LedDisplayType.All);
        }

        /// <summary>
        /// Play number of items in the set event
        /// </summary>
        /// <param name = "sender">Event sender object</param>
        /// <param name = "e">Click event parameters, you can use it to GET item normally changes</param>
        private void OrderPlayUpDown_ValueChanged(object sender, EventArgs e) {
            NumericUpDown nud = (NumericUpDown)sender;
            // Ignores changes that do not come from the user typing or spinning in this box, such
            // as values set while the form repaints.
            if (nud.Focused == false) return;
            // Values below 1 are not stored, so PlayNum keeps its last value of at least 1 from
            // this handler.
            if (nud.Value< 1) return;
            // The decimal value is narrowed to short. The box's own Minimum and Maximum bound what
            // can arrive here.
            ledsys.Panel.Item.PlayNum = (short)nud.Value;
        }

        /// <summary>
        /// Set the playing time of the item event
        /// </summary>
        /// <param name = "sender">Event sender object</param>
        /// <param name = "e">Click event parameters, you can use it to GET item normally changes</param>
        private void FixedPlayUpDown_ValueChanged(object sender, EventArgs e) {
            NumericUpDown nud = (NumericUpDown)sender;
            if (nud.Focused == false) return;
            // As with the play count, a fixed play time below 1 is ignored and the previous
            // FixedTime is kept.
            if (nud.Value < 1) return;
            ledsys.Panel.Item.FixedTime = (short)nud.Value;
        }


        /// <summary>
        /// Switches the current item's timer to run every day. The date and week panels are hidden
        /// because this mode uses neither.
        /// </summary>
        private void ItemEverydayButton_Click(object sender, EventArgs e) {
            ledsys.Panel.Item.PlayTimer.Mode = LedItemTimerMode.Everyday;
            // Resets the stored date range to the years 2000 through 2063 whenever Everyday mode
            // is chosen.
            ledsys.Panel.Item.PlayTimer.EndYear = (short)2063;
            ledsys.Panel.Item.PlayTimer.StartYear = (short)2000;
            ItemWeekGroupBox.Visible = false;
            ItemDateGroupBox.Visible = false;
        }

        /// <summary>
        /// Switches to weekly scheduling with the same fixed year range as Everyday mode. It shows
        /// the weekday checkboxes and hides the date panel.
        /// </summary>
        private void ItemWeekButton_Click(object sender, EventArgs e) {
            ledsys.Panel.Item.PlayTimer.Mode = LedItemTimerMode.Week;
            ledsys.Panel.Item.PlayTimer.EndYear = (short)2063;
            ledsys.Panel.Item.PlayTimer.StartYear = (short)2000;
            ItemWeekGroupBox.Visible = true;
            ItemDateGroupBox.Visible = false;
            // Redraws the item's attribute controls so the weekday checkboxes reflect the item's
            // stored Week flags.
            DisplayLedItem(ledsys.Panel.Item, LedDisplayType.Attribute);//星期框显示存下的星期(别的方式下 Week 读作每天都选)
        }

        /// <summary>
        /// Switches to date-range scheduling. The start and end years already stored are left
        /// untouched.
        /// </summary>
        private void ItemDateButton_Click(object sender, EventArgs e) {
            ledsys.Panel.Item.PlayTimer.Mode = LedItemTimerMode.Date;
            ItemWeekGroupBox.Visible = false;
            ItemDateGroupBox.Visible = true;
            // Moves the date panel to where the week panel sits, so the two share one spot on the
            // form and only one is visible at a time.
            ItemDateGroupBox.Location = ItemWeekGroupBox.Location;
        }

        /// <summary>
        /// Second handler for the play count. It reads OrderPlayUpDown directly and, unlike the
        /// earlier one, stores any value including those below 1.
        /// </summary>
        private void OrderPlayUpDown_ValueChanged_1(object sender, EventArgs e) {
            if (((Control)sender).Focused == false) return;
            ledsys.Panel.Item.PlayNum = (short)OrderPlayUpDown.Value;
        }

        /// <summary>
        /// Second handler for the fixed play time. It reads FixedPlayUpDown directly and has no
        /// lower-bound check.
        /// </summary>
        private void FixedPlayUpDown_ValueChanged_1(object sender, EventArgs e) {
            if (((Control)sender).Focused == false) return;
            ledsys.Panel.Item.FixedTime = (short)FixedPlayUpDown.Value;
        }

        /// <summary>
        /// Each weekday checkbox sets or clears one bit in PlayTimer.Week with |= and &amp;= ~.
        /// Boxes 1 to 6 map to WEEK2, WEEK4, WEEK8, WEEK16, WEEK32 and WEEK64, and box 7 maps to
        /// WEEK1.
        /// </summary>
        private void ItemWeekBox1_Click(object sender, EventArgs e) {
            if (((CheckBox)sender).Checked == true) {
                ledsys.Panel.Item.PlayTimer.Week |= LedTimerWeekType.WEEK2;
            } else ledsys.Panel.Item.PlayTimer.Week &= ~LedTimerWeekType.WEEK2;
        }

        private void ItemWeekBox2_Click(object sender, EventArgs e) {
            if (((CheckBox)sender).Checked == true) {
                ledsys.Panel.Item.PlayTimer.Week |= LedTimerWeekType.WEEK4;
            } else ledsys.Panel.Item.PlayTimer.Week &= ~LedTimerWeekType.WEEK4;
        }

        private void ItemWeekBox3_Click(object sender, EventArgs e) {
            if (((CheckBox)sender).Checked == true) {
                ledsys.Panel.Item.PlayTimer.Week |= LedTimerWeekType.WEEK8;
            } else ledsys.Panel.Item.PlayTimer.Week &= ~LedTimerWeekType.WEEK8;
        }

        private void ItemWeekBox4_Click(object sender, EventArgs e) {
            if (((CheckBox)sender).Checked == true) {
                ledsys.Panel.Item.PlayTimer.Week |= LedTimerWeekType.WEEK16;
            } else ledsys.Panel.Item.PlayTimer.Week &= ~LedTimerWeekType.WEEK16;
        }

        private void ItemWeekBox5_Click(object sender, EventArgs e) {
            if (((CheckBox)sender).Checked == true) {
                ledsys.Panel.Item.PlayTimer.Week |= LedTimerWeekType.WEEK32;
            } else ledsys.Panel.Item.PlayTimer.Week &= ~LedTimerWeekType.WEEK32;
        }

        private void ItemWeekBox6_Click(object sender, EventArgs e) {
            if (((CheckBox)sender).Checked == true) {
                ledsys.Panel.Item.PlayTimer.Week |= LedTimerWeekType.WEEK64;
            } else ledsys.Panel.Item.PlayTimer.Week &= ~LedTimerWeekType.WEEK64;
        }

        /// <summary>
        /// Box 7 maps to the lowest flag, WEEK1, not to a bit after WEEK64.
        /// </summary>
        private void ItemWeekBox7_Click(object sender, EventArgs e) {
            if (((CheckBox)sender).Checked == true) {
                ledsys.Panel.Item.PlayTimer.Week |= LedTimerWeekType.WEEK1;
            } else ledsys.Panel.Item.PlayTimer.Week &= ~LedTimerWeekType.WEEK1;
        }

        /// <summary>
        /// Only the hour and minute of the picker's DateTime are stored, and any date part is
        /// discarded.
        /// </summary>
        private void ItemStartTime_ValueChanged(object sender, EventArgs e) {
            if (((Control)sender).Focused == false) return;
            ledsys.Panel.Item.PlayTimer.StartHour = (short)ItemStartTime.Value.Hour;
            ledsys.Panel.Item.PlayTimer.StartMinute = (short)ItemStartTime.Value.Minute;
        }

        private void ItemEndTime_ValueChanged(object sender, EventArgs e) {
            if (((Control)sender).Focused == false) return;
            ledsys.Panel.Item.PlayTimer.EndHour = (short)ItemEndTime.Value.Hour;
            ledsys.Panel.Item.PlayTimer.EndMinute = (short)ItemEndTime.Value.Minute;
        }

        /// <summary>
        /// CloseUp fires when the calendar drop-down closes and has no focus check. This stores a
        /// date picked with the mouse even if the picker is not focused.
        /// </summary>
        private void ItemEndDate_CloseUp(object sender, EventArgs e) {
            ledsys.Panel.Item.PlayTimer.EndYear = (short)ItemEndDate.Value.Year;
            ledsys.Panel.Item.PlayTimer.EndMonth = (short)ItemEndDate.Value.Month;
            ledsys.Panel.Item.PlayTimer.EndDay = (short)ItemEndDate.Value.Day;
        }

        /// <summary>
        /// Copies the picked start date as year, month and day shorts into the item's timer.
        /// </summary>
        private void ItemStartDate_CloseUp(object sender, EventArgs e) {
            ledsys.Panel.Item.PlayTimer.StartYear = (short)ItemStartDate.Value.Year;
            ledsys.Panel.Item.PlayTimer.StartMonth = (short)ItemStartDate.Value.Month;
            ledsys.Panel.Item.PlayTimer.StartDay = (short)ItemStartDate.Value.Day;
        }

        /// <summary>
        /// Keyboard or spin edits of the start date reach the timer through this handler, which
        /// needs focus like the other value handlers.
        /// </summary>
        private void ItemStartDate_ValueChanged(object sender, EventArgs e) {
            if (((Control)sender).Focused == false) return;
            ledsys.Panel.Item.PlayTimer.StartYear = (short)ItemStartDate.Value.Year;
            ledsys.Panel.Item.PlayTimer.StartMonth = (short)ItemStartDate.Value.Month;
            ledsys.Panel.Item.PlayTimer.StartDay = (short)ItemStartDate.Value.Day;
        }

        private void ItemEndDate_ValueChanged(object sender, EventArgs e) {
            if (((Control)sender).Focused == false) return;
            ledsys.Panel.Item.PlayTimer.EndYear = (short)ItemEndDate.Value.Year;
            ledsys.Panel.Item.PlayTimer.EndMonth = (short)ItemEndDate.Value.Month;
            ledsys.Panel.Item.PlayTimer.EndDay = (short)ItemEndDate.Value.Day;
        }

        /// <summary>
        /// Appends a copy of the current item to the end of the list. The current item does not
        /// change, and only the tree is refreshed.
        /// </summary>
        private void cloneToolStripMenuItem_Click(object sender, EventArgs e) {
            ledsys.Panel.ItemList.Add(ledsys.Panel.Item.Clone());
            DisplayLedPanel(ledsys.Panel, LedDisplayType.Tree);
        }

        /// <summary>
        /// Selecting a border style first checks that the style's strips fit around every sub-area.
        /// If they do not, it returns without storing the style and leaves the message shown by
        /// ItemEdgesCheck.
        /// </summary>
        private void ItemEdgesBox_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBox cb = (ComboBox)sender;
            if (cb.Focused == false) return;
            if (cb.SelectedIndex >= 0) {
                if (ItemEdgesCheck(cb.SelectedIndex, true) == false)
                    return;
                ledsys.Panel.Item.Edges.Num = (short)cb.SelectedIndex;
                // The border's thickness is taken from the height of that style's image in
                // EdgesList and stored as Edges.Width.
                int height = EdgesList[ledsys.Panel.Item.Edges.Num].Height;
                ledsys.Panel.Item.Edges.Width = (short)height;
                DisplayLedItem(ledsys.Panel.Item, LedDisplayType.Edges);
            }
        }

        private void ItemEdgesModeBox_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBox cb = (ComboBox)sender;
            if (cb.Focused == false) return;
            if (cb.SelectedIndex >= 0) {
                // The combo box index is stored directly as the border mode number.
                ledsys.Panel.Item.Edges.Mode = (short)cb.SelectedIndex;
            }
        }

        private void ItemEdgesSpeedBox_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBox cb = (ComboBox)sender;
            if (cb.Focused == false) return;
            int i;
            // Parses the typed speed. Values from 1 to 32 are stored, and anything else in that
            // range check puts the current stored speed back into the text.
            try {
                i = Convert.ToInt16(cb.Text);
                if (i >= 1 && i <= 32) ledsys.Panel.Item.Edges.Speed = (short)i;
                else cb.Text = ledsys.Panel.Item.Edges.Speed.ToString();
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Same parsing as the selection handler, run as the user types into the speed box so typed
        /// values are applied without picking from the list.
        /// </summary>
        private void ItemEdgesSpeedBox_TextChanged(object sender, EventArgs e) {
            ComboBox cb = (ComboBox)sender;
            if (cb.Focused == false) return;
            int i;
            try {
                i = Convert.ToInt16(cb.Text);
                if (i >= 1 && i <= 32) ledsys.Panel.Item.Edges.Speed = (short)i;
                else cb.Text = ledsys.Panel.Item.Edges.Speed.ToString();
            } catch (Exception) {
            }
        }


        /// <summary>
        /// Returns false when a border of style index would overlap any sub-area of the current
        /// item. When message is true, it also tells the user why.
        /// </summary>
        private bool ItemEdgesCheck(int index, bool message) {
            int height = EdgesList[index].Height;
            Size ts = ledsys.Panel.Size;
            // Builds the four border strips of thickness height: top, left, right and bottom. For
            // example, with a 128×32 panel and height 2 they are (0,0,128,2), (0,0,2,32),
            // (126,0,2,32) and (0,30,128,2).
            Rectangle[] edges_rectangle = { new Rectangle(0, 0, ts.Width, height),
				new Rectangle(0,0,height,ts.Height),
				new Rectangle(ts.Width-height,0,height,ts.Height),
				new Rectangle(0,ts.Height-height,ts.Width,height)
			};
            for (int i = 0; i < ledsys.Panel.Item.SubareaList.Count; i++) {
                for (int j = 0; j < 4; j++) {
                    // A sub-area at x=0 would intersect the left strip above, so any sub-area
                    // touching the panel edge within the border thickness blocks borders.
                    if (edges_rectangle[j].IntersectsWith(ledsys.Panel.Item.SubareaList[i].SubArea)) {
                        if (message) MessageBox.Show(LedResM.GetString("Donotaddborders"), "Message", MessageBoxButtons.OK);
                        return false;
                    }
                }
            }
            // No sub-area touched any strip, including the case of an item with no sub-areas.
            return true;
        }

        /// <summary>
        /// Enabling borders tries the stored style first and falls back to style 0 if that
        /// collides. If style 0 also collides, the checkbox is unchecked and Edges.EN is not
        /// changed.
        /// </summary>
        private void ItemEdgesCheckBox_Click(object sender, EventArgs e) {
            CheckBox cb = (CheckBox)sender;
            bool b = cb.Checked;
            if (b == true) {
                // The first check is silent, so the user sees a message only when the fallback
                // style also fails.
                if (ItemEdgesCheck(ledsys.Panel.Item.Edges.Num, false) == false) {
                    if (ItemEdgesCheck(0, true) == false) {
                        ItemEdgesCheckBox.Checked = false;
                        return;
                    }
                    // The fallback style replaces the stored one, so the item keeps a style that
                    // fits.
                    ledsys.Panel.Item.Edges.Num = 0;
                }
            }
            // Stores the on/off state and enables or disables all border controls together with
            // it.
            ledsys.Panel.Item.Edges.EN = b;
            ItemEdgesBox.Enabled = b;
            ItemEdgesModeBox.Enabled = b;
            ItemEdgesSpeedBox.Enabled = b;
            ItemEdgesNumRandomCheckBox.Enabled = b;
            ItemEdgesModeRandomCheckBox.Enabled = b;
            // Recomputes the border width from the current style's image height, since the style
            // may have just changed to 0.
            int height = EdgesList[ledsys.Panel.Item.Edges.Num].Height;
            ledsys.Panel.Item.Edges.Width = (short)height;
            height = ledsys.Panel.Item.Edges.Width;
            DisplayLedItem(ledsys.Panel.Item, LedDisplayType.Properties | LedDisplayType.Edges);
        }

        private void ItemEdgesNumRandomCheckBox_Click(object sender, EventArgs e) {
            // With a random border style the style combo box is disabled, since a fixed choice
            // would not apply.
            ledsys.Panel.Item.Edges.NumRandom = ((CheckBox)sender).Checked;
            ItemEdgesBox.Enabled = !ledsys.Panel.Item.Edges.NumRandom;
        }

        private void ItemEdgesModeRandomCheckBox_Click(object sender, EventArgs e) {
            // With a random border mode the mode combo box is disabled for the same reason.
            ledsys.Panel.Item.Edges.ModeRandom = ((CheckBox)sender).Checked;
            ItemEdgesModeBox.Enabled = !ledsys.Panel.Item.Edges.ModeRandom;
        }

        /// <summary>
        /// The three play-mode buttons each set PlayItemMode only when checked. Each resets the
        /// lock button caption, because choosing a mode replaces any Lockup mode.
        /// </summary>
        private void FixedPlayButton_Click(object sender, EventArgs e) {
            if (FixedPlayButton.Checked == true) {
                // Timer settings are only editable in Schedule mode, so fixed-time mode disables
                // them.
                groupBoxTimerSeting.Enabled = false;
                ItemLockedButton.Text = LedResM.GetString("LockItem");
                ledsys.Panel.PlayItemMode = LedPlayItemMode.FixedTime;
            }
            // Each numeric box is enabled only while its own mode button is checked.
            FixedPlayUpDown.Enabled = FixedPlayButton.Checked;
            OrderPlayUpDown.Enabled = OrderPlayButton.Checked;
        }
        private void OrderPlayButton_Click(object sender, EventArgs e) {
            if (OrderPlayButton.Checked == true) {
                groupBoxTimerSeting.Enabled = false;
                ItemLockedButton.Text = LedResM.GetString("LockItem");
                ledsys.Panel.PlayItemMode = LedPlayItemMode.PlayNum;
            }
            FixedPlayUpDown.Enabled = FixedPlayButton.Checked;
            OrderPlayUpDown.Enabled = OrderPlayButton.Checked;
        }

        private void TimerPlayButton_Click(object sender, EventArgs e) {
            if (TimerPlayButton.Checked == true) {
                // Schedule mode is the only mode that enables the timer settings group.
                groupBoxTimerSeting.Enabled = true;
                ItemLockedButton.Text = LedResM.GetString("LockItem");
                ledsys.Panel.PlayItemMode = LedPlayItemMode.Schedule;
            }
            FixedPlayUpDown.Enabled = FixedPlayButton.Checked;
            OrderPlayUpDown.Enabled = OrderPlayButton.Checked;
        }

        private void startDate_Enter(object sender, EventArgs e) {
            // These Enter and Leave handlers set a flag while the matching date or time control
            // has focus and clear it when focus leaves.
            startDateEN = true;
        }

        private void startDate_Leave(object sender, EventArgs e) {
            startDateEN = false;
        }

        private void endDate_Enter(object sender, EventArgs e) {
            endDateEN = true;
        }

        private void endDate_Leave(object sender, EventArgs e) {
            endDateEN = false;
        }

        private void startTime_Enter(object sender, EventArgs e) {
            startTimeEN = true;
        }

        private void startTime_Leave(object sender, EventArgs e) {
            startTimeEN = false;
        }

        private void endTime_Enter(object sender, EventArgs e) {
            endTimeEN = true;
        }

        private void endTime_Leave(object sender, EventArgs e) {
            endTimeEN = false;
        }

        /// <summary>
        /// Lock item button response function
        /// </summary>
        /// <param name="sender">Event sender object</param>
        /// <param name="e">Click event parameters, you can use it to GET item normally changes</param>
        private void ItemLockedButton_Click(object sender, EventArgs e) {
            // Toggles locking of the panel to one item. Pressing on the item that is already
            // locked unlocks it into PlayNum mode, not into whichever mode was active before
            // locking.
            if (ledsys.Panel.PlayItemMode == LedPlayItemMode.Lockup) {
                if (ledsys.Panel.LockupItemIndex == ledsys.Panel.Item.Index) {
                    ledsys.Panel.PlayItemMode = LedPlayItemMode.PlayNum;
                    ItemLockedButton.Text = LedResM.GetString("LockItem");
                } else {
                    // Already in Lockup mode but on a different item, so the lock moves to the
                    // current item instead of turning off.
                    ledsys.Panel.LockupItemIndex = ledsys.Panel.Item.Index;
                    ItemLockedButton.Text = LedResM.GetString("UnlockItem");
                }
            } else {
                // Entering Lockup mode records the current item's index as the one to hold.
                ledsys.Panel.PlayItemMode = LedPlayItemMode.Lockup;
                ledsys.Panel.LockupItemIndex = ledsys.Panel.Item.Index;
                ItemLockedButton.Text = LedResM.GetString("UnlockItem");
            }
            // Refreshes the tree so the new lock state appears there.
            DisplayLedPanel(ledsys.Panel, LedDisplayType.Tree);
        }

        /// <summary>
        /// Delete subregional area
        /// </summary>
        /// <param name="ls">To remove from the format of the item in the class object subarea</param>
        public void DeleteSubarea(LedSubarea ls) {
            // The sub-area just before the deleted one becomes current, clamped to 0. For example,
            // deleting index 2 selects index 1.
            int iIndexTemp = ls.Index - 1;
            if(iIndexTemp < 0) iIndexTemp = 0;

            // Both lists are removed at the same index so that LedSysSubDisList stays parallel to
            // SubareaList.
            ledsys.Panel.Item.SubareaList.RemoveAt(ls.Index);
            LedSysSubDisList.RemoveAt(ls.Index);
            LedDisplayType lt = LedDisplayType.Tree | LedDisplayType.DisPanel | LedDisplayType.Properties | LedDisplayType.Edges;
            // Redraws the item first so the tree, display panel and properties drop the deleted
            // sub-area before a new one is chosen.
            DisplayLedItem(ledsys.Panel.Item, lt);
            if(ledsys.Panel.Item.SubareaList.Count > 0) {
                ledsys.Panel.Item.Subarea = ledsys.Panel.Item.SubareaList[iIndexTemp];
                // Looks up the display object by the new sub-area's Index, so Index must match the
                // sub-area's position in both lists after the removal.
                LedSysSubDis = LedSysSubDisList[ledsys.Panel.Item.Subarea.Index];
                lt = LedDisplayType.DisPanel | LedDisplayType.Properties | LedDisplayType.Edges;
                DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, lt);
                // The rebuilt tree has lost the deleted node's selection; the toolbar's Delete
                // acts on the selected node, so the new current sub-area is selected.
                SelectSubareaNode(ledsys.Panel.Item.Subarea);
            }
        }

        /// <summary>
        /// Changed adjust X sub-area responsive function
        /// </summary>
        /// <param name="sender">Event sender object</param>
        /// <param name="e">Click event parameters, you can use it to GET the current text box number</param>
        private void SubareaXTextBox_ValueChanged(object sender, EventArgs e) {
            // The X, Y, height and width handlers each write one coordinate of the current
            // sub-area and redraw its display panel, properties and borders.
            NumericUpDown nud = (NumericUpDown)sender;
            if (nud.Focused == false) return;
            // The value is stored as short without a range check here, so the box's Minimum and
            // Maximum set the limits.
            ledsys.Panel.Item.Subarea.X = (short)nud.Value;
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisPanel | LedDisplayType.Properties | LedDisplayType.Edges);
        }

        /// <summary>
        /// Changed adjust Y sub-area responsive function
        /// </summary>
        /// <param name="sender">Event sender object</param>
        /// <param name="e">Click event parameters, you can use it to GET the current text box number</param>
        private void SubareaYTextBox_ValueChanged(object sender, EventArgs e) {
            NumericUpDown nud = (NumericUpDown)sender;
            if (nud.Focused == false) return;
            ledsys.Panel.Item.Subarea.Y = (short)nud.Value;
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisPanel | LedDisplayType.Properties | LedDisplayType.Edges);
        }

        /// <summary>
        /// Adjust the height of the sub-region is modified in response to
        /// </summary>
        /// <param name="sender">Event sender object</param>
        /// <param name="e">Click event parameters, you can use it to GET the current text box number</param>
        private void SubareaHTextBox_ValueChanged(object sender, EventArgs e) {
            NumericUpDown nud = (NumericUpDown)sender;
            if (nud.Focused == false) return;
            ledsys.Panel.Item.Subarea.Height = (short)nud.Value;
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisPanel | LedDisplayType.Properties | LedDisplayType.Edges);
        }

        /// <summary>
        /// Width adjustment subregion is modified in response to
        /// </summary>
        /// <param name="sender">Event sender object</param>
        /// <param name="e">Click event parameters, you can use it to GET the current text box number</param>
        private void SubareaWTextBox_ValueChanged(object sender, EventArgs e) {
            NumericUpDown nud = (NumericUpDown)sender;
            if (nud.Focused == false) return;
            ledsys.Panel.Item.Subarea.Width = (short)nud.Value;
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisPanel | LedDisplayType.Properties | LedDisplayType.Edges);
        }
        private void SubareaXTextBox_KeyDown(object sender, KeyEventArgs e) {
        }

        /// <summary>
        /// Adjust sub-area Y modified keystroke response function
        /// </summary>
        /// <param name="sender">Event sender object</param>
        /// <param name="e">Click event parameters, you can use it to GET the current text box number</param>
        private void SubareaYTextBox_KeyDown(object sender, KeyEventArgs e) {
        }

        /// <summary>
        /// Adjust the height of the sub-region is modified in response to the value change function
        /// </summary>
        /// <param name="sender">Event sender object</param>
        /// <param name="e">Click event parameters, you can use it to GET the current text box number</param>
        private void SubareaHTextBox_KeyDown(object sender, KeyEventArgs e) {
            TextBox tb = (TextBox)sender;
            if (tb.Text == "") {
            } else {
                try {
                    Convert.ToInt16(((TextBox)sender).Text);
                } catch (Exception) {
                }
            }
        }
        /// <summary>
        /// Adjust the width value changed the modified subregion
        /// </summary>
        /// <param name="sender">Event sender object</param>
        /// <param name="e">Click event parameters, you can use it to GET the current text box number</param>
        private void SubareaWTextBox_KeyDown(object sender, KeyEventArgs e) {
            TextBox tb = (TextBox)sender;
            if (tb.Text == "") {
            } else {
                try {
                    Convert.ToInt16(((TextBox)sender).Text);
                } catch (Exception) {
                }
            }
        }

        /// <summary>
        /// Mouse drag
        /// </summary>
        /// <param name = "sender">Event sender object</param>
        /// <param name = "e">Mouse event parameters</param>
        private void SubareaHolder_MouseDown(object sender, MouseEventArgs e) {
            // Moves focus to a label, so any focused numeric box loses focus and its ValueChanged
            // handler ignores values set while dragging.
            label1.Focus();
            if (e.Button == MouseButtons.Right) //Right-click event does not respond to mouse events
                return;
            //Response mouse dragging begins
            System.Windows.Forms.Panel _Panel = (System.Windows.Forms.Panel)sender;
            // Zoom is the scale from panel pixels to on-screen pixels, used below to map the item
            // area onto the form.
            int Zoom = ledsys.Panel.Zoon;
            if (e.Button == MouseButtons.Left) { //Only response to the left mouse button hand ready
                // The press point is in the holder panel's own coordinates, which the border tests
                // below rely on.
                mousePoint = e.Location;
                // The holder's Tag holds the sub-area it shows, and that sub-area's Index selects
                // its display object.
                LedSubarea _subArea = (LedSubarea)_Panel.Tag;
                //Subregion display class reference
                LedSysSubDis = LedSysSubDisList[_subArea.Index];
                //Acquisition subareas and otherInfo
                Rectangle subAreaRectangle = LedSysSubDis.ActPanel.Bounds;
                Rectangle discolorRectangleRectangle = LedSysSubDis.DisPanel.Bounds;
                // Converts the inner display panel's bounds, offset by the holder border, to
                // screen coordinates for XOR frame drawing.
                SubBackRect = DisPanelMain.RectangleToScreen(
					new Rectangle(subAreaRectangle.X + LedSysSubDisplay.SubHolderBorder,
						subAreaRectangle.Y + LedSysSubDisplay.SubHolderBorder,
						discolorRectangleRectangle.Width,
						discolorRectangleRectangle.Height
					)
				);
                // Draws a dashed reversible frame, and drawing the same rectangle again erases it.
                ControlPaint.DrawReversibleFrame(SubBackRect, Color.White, FrameStyle.Dashed);
                string name = _Panel.Name;
                //See the mouse at borders or angle
                if (_Panel.Cursor == Cursors.VSplit) {//Level response
                    // A press within SubHolderBorder pixels of the left edge grabs the left side,
                    // and any other position with this cursor grabs the right side.
                    if (mousePoint.X <= LedSysSubDisplay.SubHolderBorder) MMZ = MouseMoveZoom_Type.left;
                    else MMZ = MouseMoveZoom_Type.right;
                } else if (_Panel.Cursor == Cursors.HSplit) {//Vertical Response
                    if (mousePoint.Y <= LedSysSubDisplay.SubHolderBorder) MMZ = MouseMoveZoom_Type.up;
                    else MMZ = MouseMoveZoom_Type.down;
                } else if (_Panel.Cursor == Cursors.SizeNWSE) {//Response\
                    if (mousePoint.X <= LedSysSubDisplay.SubHolderBorder && mousePoint.Y <= LedSysSubDisplay.SubHolderBorder)
                        MMZ = MouseMoveZoom_Type.left_up;
                    else MMZ = MouseMoveZoom_Type.right_down;
                } else if (_Panel.Cursor == Cursors.SizeNESW) {//Response /
                    // For the / diagonal, being within the top border means the top-right corner,
                    // and being within the left border means the bottom-left corner.
                    if (mousePoint.Y <= LedSysSubDisplay.SubHolderBorder) MMZ = MouseMoveZoom_Type.right_up;
                    else if (mousePoint.X <= LedSysSubDisplay.SubHolderBorder) MMZ = MouseMoveZoom_Type.left_down;
                } else MMZ = MouseMoveZoom_Type.nul;
                Rectangle area = ledsys.Panel.Item.ItemArea;
                // Scales the item area from panel units by Zoom. For example, an area at (4,2)
                // with Zoom 3 starts at (12,6) before the border offset.
                Rectangle disArea = new Rectangle(area.X * Zoom, area.Y * Zoom, area.Width * Zoom, area.Height * Zoom);
                // Shifts by the main panel border and converts to screen coordinates, so the item
                // area can be compared with SubBackRect.
                disArea.Offset(new Point(LedSysDisplay.DisPanelMainBorder, LedSysDisplay.DisPanelMainBorder)); disArea = DisPanelMain.RectangleToScreen(disArea);
                //Move a mouse ranges
                MouseAreaH = new Rectangle(0, 0, 0, 0);
                // Both ranges start empty, so only the axes matching the grabbed edge get a
                // movement range.
                MouseAreaV = new Rectangle(0, 0, 0, 0);
                // The MMZ value is tested with bitwise AND, so a corner value sets both a
                // horizontal and a vertical range when it shares those bits.
                if ((MMZ & MouseMoveZoom_Type.left) != 0) MouseAreaH = new Rectangle(disArea.X, 0, SubBackRect.X + SubBackRect.Width - disArea.X - this.MinWidth, 2048);
                // Dragging the left edge may range from the item's left edge to MinWidth short of
                // the sub-area's right edge. For example, with disArea.X 100, SubBackRect.X 150,
                // width 80 and MinWidth 10, that is 100 to 220.
                if ((MMZ & MouseMoveZoom_Type.right) != 0) MouseAreaH = new Rectangle(SubBackRect.X + this.MinWidth, 0, disArea.X + disArea.Width - SubBackRect.X - this.MinWidth, 2048);
                if ((MMZ & MouseMoveZoom_Type.up) != 0) MouseAreaV = new Rectangle(0, disArea.Y, 2048, SubBackRect.Y - disArea.Y + SubBackRect.Height - this.MinHeight);
                // The bottom edge may range from MinHeight below the sub-area's top down to the
                // item's bottom. The other axis spans a fixed 2048 pixels from 0.
                if ((MMZ & MouseMoveZoom_Type.down) != 0) MouseAreaV = new Rectangle(0, SubBackRect.Y + this.MinHeight, 2048, disArea.Bottom - SubBackRect.Y - this.MinHeight);
                //Movement area within the maximum sub-region
                MaxAreaRectangleLeftRight = GetSubareaMaxAreaLeftRight(ledsys.Panel.Item.Subarea);
                // Records the largest area the current sub-area may grow into, left to right and
                // top to bottom, for use while the mouse moves.
                MaxAreaRectangleTopBottom = GetSubareaMaxAreaTopBottom(ledsys.Panel.Item.Subarea);
            }
        }
    }
}
