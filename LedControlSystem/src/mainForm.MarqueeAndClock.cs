/*
 * Event handlers of the main form that edit the currently selected subarea
 * (ledsys.Panel.Item.Subarea) for marquee text and clock content, then redraw its preview through
 * DisplayLedSubarea or DisplayLedDial. Handlers write the control's value into the subarea's
 * Content model, and marquee font, color and style changes also rewrite the marquee's RTF file
 * under the panel directory so the stored text carries the new formatting. Most combo box handlers
 * return early when the box lacks focus, so selections set from code are not written back into the
 * model. Typing in the marquee text box is debounced through MarqueeTextChangeTimer: key events
 * stop and restart it, and its tick saves the file once and then stops itself. ClockTimer redraws
 * every clock subarea on each tick.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LedControl;
using LedControlDisplay;

namespace LedControlSystem
{
    public partial class mainForm : Form
    {
        #region 动态显示空段操作
        /// <summary>
        /// A right click resets the vertical offset of the content to zero and shows it as "+000",
        /// then redraws with LedDisplayType.OTHER; other buttons are ignored.
        /// </summary>
        private void AdjustLabel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ledsys.Panel.Item.Subarea.Content.OffsetY = 0;
                // "d3" pads to three digits and keeps the minus sign for negatives, so 0 gives
                // "000" and the branch below turns it into "+000".
                AdjustLabel.Text = ledsys.Panel.Item.Subarea.Content.OffsetY.ToString("d3");
                // A sign is added only for zero and positive values, because "d3" already prints
                // "-" for negatives; for example 7 shows "+007" and -7 shows "-007".
                if (ledsys.Panel.Item.Subarea.Content.OffsetY < 0)
                {
                }
                else
                    AdjustLabel.Text = "+"+ AdjustLabel.Text;

                // Redraws the selected subarea in the shared preview with the new offset.
                DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.OTHER);
            }
        }

        /// <summary>
        /// Widens the content by one step, then refreshes the label and the preview.
        /// </summary>
        private void StretchButton_Click(object sender, EventArgs e)
        {
            ledsys.Panel.Item.Subarea.Content.Stretch += 1;
            // Same label format as the offset label: Stretch 4 gives "004", shown as "+004";
            // Stretch -2 gives "-002".
            StretchLabel.Text = ledsys.Panel.Item.Subarea.Content.Stretch.ToString("d3");
            if (ledsys.Panel.Item.Subarea.Content.Stretch < 0)
            {
            }
            else
                StretchLabel.Text = "+" + StretchLabel.Text;
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.OTHER);
        }

        /// <summary>
        /// Mirror of StretchButton_Click: narrows by one step. No bound is checked here, so
        /// repeated clicks keep lowering Stretch below zero.
        /// </summary>
        private void NarrowButton_Click(object sender, EventArgs e)
        {
            ledsys.Panel.Item.Subarea.Content.Stretch -= 1;
            StretchLabel.Text = ledsys.Panel.Item.Subarea.Content.Stretch.ToString("d3");
            if (ledsys.Panel.Item.Subarea.Content.Stretch < 0)
            {
            }
            else
                StretchLabel.Text = "+" + StretchLabel.Text;

            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.OTHER);
        }

        /// <summary>
        /// A right click on the label resets Stretch to zero. The text is set directly to "+000",
        /// which is what the "d3" plus sign rule would also produce for zero.
        /// </summary>
        private void StretchLabel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ledsys.Panel.Item.Subarea.Content.Stretch = 0;
                StretchLabel.Text = "+000";

                DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.OTHER);
            }
        }
        #endregion

        /// <summary>
        /// Enables or disables the content border. The state is read from ContentEdgesENCheckBox
        /// rather than from sender, and it is written both to the content's Edges and to the
        /// subarea's own Edges so the two stay equal.
        /// </summary>
        private void MarqueeEdgesENCheckBox_Click(object sender, EventArgs e)
        {
            ledsys.Panel.Item.Subarea.Content.Edges.EN = ContentEdgesENCheckBox.Checked;
            ledsys.Panel.Item.Subarea.Edges.EN = ContentEdgesENCheckBox.Checked;
            // The five border setting controls follow the flag, so they can only be changed while
            // the border is on.
            bool isEN = ledsys.Panel.Item.Subarea.Content.Edges.EN;
            ContentEdgesBox.Enabled = isEN;
            ContentEdgesModeBox.Enabled = isEN;
            ContentEdgesSpeedBox.Enabled = isEN;
            ContentEdgesNumRandomCheckBox.Enabled = isEN;
            ContentEdgesModeRandomCheckBox.Enabled = isEN;
        }

        /// <summary>
        /// Changes the marquee font family and rewrites the marquee RTF file with it.
        /// </summary>
        private void MarqueeFontComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the item is set from code; requiring focus
            // keeps those changes from being written back.
            if ((sender as ToolStripComboBox).Focused == false)
                return;

            LedMarquee marquee = ledsys.Panel.Item.Subarea.Content.Marquee;
            ToolStripComboBox tscb = sender as ToolStripComboBox;
            marquee.FName = tscb.SelectedItem.ToString();

            // The same rewrite sequence appears in every marquee format handler: load the file,
            // replace its text with the plain text in MarqueeTextBox, select everything and apply
            // the model's font, color and centered alignment, then save to the same path. The file
            // therefore ends up with one uniform format taken from LedMarquee.
            PrintableRtf rtb = new PrintableRtf();
            // The file lives in the panel directory under the marquee's FileName, joined with a
            // backslash.
            string path = ledsys.Panel.Dir + "\\" + ledsys.Panel.Item.Subarea.Content.Marquee.FileName;
            rtb.LoadFile(path);
            rtb.Text = MarqueeTextBox.Text;
            // The font is built from all three stored parts, so a family change keeps the current
            // size and style.
            rtb.Font = new Font(marquee.FName, marquee.FSize, marquee.FStyle);
            rtb.SelectAll();
            rtb.SelectionColor = marquee.FColor;
            rtb.SelectionFont = rtb.Font;
            rtb.SelectionAlignment = HorizontalAlignment.Center;
            rtb.SaveFile(path);
            rtb.Dispose();
            
            // CONTENT is passed here, unlike the layout handlers above, which pass OTHER.
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.CONTENT);
        }

        /// <summary>
        /// Sets the marquee font size from the selected item and rewrites the RTF file. The whole
        /// body sits in a try block with an empty catch, so a non-numeric item or a failing file
        /// load or save is dropped silently and the preview is not redrawn.
        /// </summary>
        private void MarqueeFontSizeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ToolStripComboBox).Focused == false)
                    return;

                LedMarquee marquee = ledsys.Panel.Item.Subarea.Content.Marquee;
                ToolStripComboBox tscb = sender as ToolStripComboBox;
                // The item text is parsed as a float, for example "12" gives 12.0f.
                marquee.FSize = Convert.ToSingle(tscb.SelectedItem.ToString());
                ledsys.Panel.Item.Subarea.Content.Marquee.FSize = marquee.FSize;

                PrintableRtf rtb = new PrintableRtf();
                string path = ledsys.Panel.Dir + "\\" + ledsys.Panel.Item.Subarea.Content.Marquee.FileName;

                rtb.LoadFile(path);
                rtb.Text = MarqueeTextBox.Text;
         
                rtb.Font = new Font(marquee.FName, marquee.FSize, marquee.FStyle);
                rtb.SelectAll();
                rtb.SelectionColor = marquee.FColor;
                rtb.SelectionFont = rtb.Font;
                rtb.SelectionAlignment = HorizontalAlignment.Center;
                rtb.SaveFile(path);
                rtb.Dispose();

                DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.CONTENT);
            } 
            catch
            {
            }
           
        }

        /// <summary>
        /// Lets a size be typed into the font size box: every key shows an "Enter" hint over the
        /// marquee text box for two seconds, and only the Return key applies the typed value.
        /// </summary>
        private void MarqueeFontSizeComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            if ((sender as ToolStripComboBox).Focused == false)
                return;

            ToolStripComboBox tscb = sender as ToolStripComboBox;
            ShareToolTip.Show("Enter", MarqueeTextBox, 2000);

            if (e.KeyCode == Keys.Return)
            {
                LedMarquee marquee = ledsys.Panel.Item.Subarea.Content.Marquee;
                float temp;

                // If the text does not parse, FSize keeps its old value, but the file is still
                // rewritten and the preview redrawn with that old size.
                try
                {
                    temp = Convert.ToSingle(tscb.Text);
                    marquee.FSize = temp;
                }
                catch
                {
                }

                ledsys.Panel.Item.Subarea.Content.Marquee.FSize = marquee.FSize;

                PrintableRtf rtb = new PrintableRtf();
                string path = ledsys.Panel.Dir + "\\" + ledsys.Panel.Item.Subarea.Content.Marquee.FileName;

                rtb.LoadFile(path);
                rtb.Text = MarqueeTextBox.Text;
                rtb.Font = new Font(marquee.FName, marquee.FSize, marquee.FStyle);
        
    
                rtb.SelectAll();
                rtb.SelectionColor = marquee.FColor;
                rtb.SelectionFont = rtb.Font;
                rtb.SelectionAlignment = HorizontalAlignment.Center;
                rtb.SaveFile(path);
                rtb.Dispose();

                DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.CONTENT);
            }
        }

        /// <summary>
        /// Maps the color list to the marquee color: index 0 is red, 1 green, 2 yellow, the same
        /// order ColorBox_DrawItem paints. Any other index leaves the color unchanged but still
        /// rewrites the file.
        /// </summary>
        private void MarqueeColorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Focused == false)
                return;

            LedMarquee marquee = ledsys.Panel.Item.Subarea.Content.Marquee;

            switch ((sender as ComboBox).SelectedIndex)
            {
                case 0:
                    marquee.FColor = Color.Red;
                    break;
                case 1:
                    marquee.FColor = Color.Green;
                    break;
                case 2:
                    marquee.FColor = Color.Yellow;
                    break;
            }

            PrintableRtf rtb = new PrintableRtf();
            string path = ledsys.Panel.Dir + "\\" + ledsys.Panel.Item.Subarea.Content.Marquee.FileName;

            rtb.LoadFile(path);
            rtb.Text = MarqueeTextBox.Text;

            rtb.Font = new Font(marquee.FName, marquee.FSize, marquee.FStyle);
            rtb.SelectAll();
            rtb.SelectionColor = marquee.FColor;
            rtb.SelectionFont = rtb.Font;
            rtb.SelectionAlignment = HorizontalAlignment.Center;
            rtb.SaveFile(path);
            rtb.Dispose();

            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.CONTENT);
        }

        /// <summary>
        /// Toggles bold in the marquee style without touching other flags: for example Bold|Italic
        /// becomes Italic, and Italic becomes Bold|Italic. The file is then rewritten with the new
        /// style.
        /// </summary>
        private void MarqueeBoldButton_Click(object sender, EventArgs e)
        {
            LedMarquee marquee = ledsys.Panel.Item.Subarea.Content.Marquee;
            
            if ((marquee.FStyle & FontStyle.Bold) == FontStyle.Bold)
                marquee.FStyle &= ~FontStyle.Bold;
            else
                marquee.FStyle |= FontStyle.Bold;

            PrintableRtf rtb = new PrintableRtf();
            string path = ledsys.Panel.Dir + "\\" + ledsys.Panel.Item.Subarea.Content.Marquee.FileName;

            rtb.LoadFile(path);
            rtb.Text = MarqueeTextBox.Text;

            rtb.Font = new Font(marquee.FName, marquee.FSize, marquee.FStyle);
            rtb.SelectAll();
            rtb.SelectionColor = marquee.FColor;
            rtb.SelectionFont = rtb.Font;
            rtb.SelectionAlignment = HorizontalAlignment.Center;
            rtb.SaveFile(path);
            rtb.Dispose();
    
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.CONTENT);
        }

        /// <summary>
        /// Toggles italic in the same way as the bold button, then rewrites the file and redraws.
        /// </summary>
        private void MarqueeItalicButton_Click(object sender, EventArgs e)
        {
            LedMarquee marquee = ledsys.Panel.Item.Subarea.Content.Marquee;           
           
            if ((marquee.FStyle & FontStyle.Italic) == FontStyle.Italic)
                marquee.FStyle &= ~FontStyle.Italic;
            else
                marquee.FStyle |= FontStyle.Italic;

            PrintableRtf rtb = new PrintableRtf();
            string path = ledsys.Panel.Dir + "\\" + ledsys.Panel.Item.Subarea.Content.Marquee.FileName;

            rtb.LoadFile(path);
            rtb.Text = MarqueeTextBox.Text;

            rtb.Font = new Font(marquee.FName, marquee.FSize, marquee.FStyle);
            rtb.SelectAll();
            rtb.SelectionColor = marquee.FColor;
            rtb.SelectionFont = rtb.Font;
            rtb.SelectionAlignment = HorizontalAlignment.Center;
            rtb.SaveFile(path);
            rtb.Dispose();

            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.CONTENT);
        }

        /// <summary>
        /// Toggles underline in the same way as the bold button, then rewrites the file and
        /// redraws.
        /// </summary>
        private void MarqueeUnderlineButton_Click(object sender, EventArgs e)
        {
            LedMarquee marquee = ledsys.Panel.Item.Subarea.Content.Marquee;
         
            if ((marquee.FStyle & FontStyle.Underline) == FontStyle.Underline)
                marquee.FStyle &= ~FontStyle.Underline;
            else
                marquee.FStyle |= FontStyle.Underline;
            

            PrintableRtf rtb = new PrintableRtf();
            string path = ledsys.Panel.Dir + "\\" + ledsys.Panel.Item.Subarea.Content.Marquee.FileName;

            rtb.LoadFile(path);
            rtb.Text = MarqueeTextBox.Text;

            rtb.Font = new Font(marquee.FName, marquee.FSize, marquee.FStyle);
            rtb.SelectAll();
            rtb.SelectionColor = marquee.FColor;
            rtb.SelectionFont = rtb.Font;
            rtb.SelectionAlignment = HorizontalAlignment.Center;
            rtb.SaveFile(path);
            rtb.Dispose();

            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.CONTENT);
        }

        /// <summary>
        /// Stores the chosen entry effect index for the content. The previous value is captured
        /// first so the page layout of old and new effects can be compared below.
        /// </summary>
        private void MarqueeEntryBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Focused == false)
                return;

            int t = (sender as ComboBox).SelectedIndex;
            int p = ledsys.Panel.Item.Subarea.Content.Entry;

            // An index of -1 (no selection) leaves Entry unchanged.
            if (t >= 0)
                ledsys.Panel.Item.Subarea.Content.Entry = Convert.ToInt16(t);

            // Only a change of page layout (GetRtfLineMode: continuous left/right 3 and 4, up/down
            // 5 and 6, or any other) redraws the preview; any other change of entry effect just
            // records the new index.
            if (t == p)
            {
            }
            else if (LedSysDisplay.GetRtfLineMode(ledsys.Panel.Item.Subarea.SubType, t)
                != LedSysDisplay.GetRtfLineMode(ledsys.Panel.Item.Subarea.SubType, p))
                DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.CONTENT);
        }

        /// <summary>
        /// Stores the exit effect index; no redraw, since the exit effect does not change the
        /// static preview.
        /// </summary>
        private void MarqueeExitBox_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Focused == false)
                return;

            int t = (sender as ComboBox).SelectedIndex;

            if (t >= 0)
                ledsys.Panel.Item.Subarea.Content.Exit = Convert.ToInt16(t);
        }

        /// <summary>
        /// The delay is stored as the selected index divided by DelayUnit, not as the index itself;
        /// no redraw follows.
        /// </summary>
        private void MarqueeDelayBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Focused == false)
                return;

            int t = (sender as ComboBox).SelectedIndex;

            if (t >= 0)
                ledsys.Panel.Item.Subarea.Content.Delay = Convert.ToInt16(t / DelayUnit);
        }

        /// <summary>
        /// Stores the entry speed as the raw list index; no redraw.
        /// </summary>
        private void MarqueeEntrySpeedBox_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Focused == false)
                return;

            int t = (sender as ComboBox).SelectedIndex;

            if (t >= 0)
                ledsys.Panel.Item.Subarea.Content.EntrySpeed = Convert.ToInt16(t);
        }

        /// <summary>
        /// Stores the exit speed as the raw list index; no redraw.
        /// </summary>
        private void MarqueeExitSpeedBox_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Focused == false)
                return;

            int t = (sender as ComboBox).SelectedIndex;

            if (t >= 0)
                ledsys.Panel.Item.Subarea.Content.ExitSpeed = Convert.ToInt16(t);
        }

        /// <summary>
        /// Only the focus guard is here; the border pattern choice is handled in
        /// MarqueeEdgesBox_SelectionChangeCommitted.
        /// </summary>
        private void MarqueeEdgesBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Focused == false)
                return;
        }

        /// <summary>
        /// Stores the border animation mode as the list index, skipping an empty selection; no
        /// redraw.
        /// </summary>
        private void MarqueeEdgesModeBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Focused == false)
                return;

            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
                return;
            else
                ledsys.Panel.Item.Subarea.Content.Edges.Mode = Convert.ToInt16(cb.SelectedIndex);
        }

        /// <summary>
        /// Stores the border animation speed as the list index, skipping an empty selection; no
        /// redraw.
        /// </summary>
        private void MarqueeEdgesSpeedBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Focused == false)
                return;

            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
                return;
            else
                ledsys.Panel.Item.Subarea.Content.Edges.Speed = Convert.ToInt16(cb.SelectedIndex);
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for a user choice, so no focus check is needed. The
        /// index selects a pattern in EdgesList and its height becomes the border width.
        /// </summary>
        private void MarqueeEdgesBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
                return;
            else
            {
                ledsys.Panel.Item.Subarea.Content.Edges.Num = Convert.ToInt16(cb.SelectedIndex);
                // The width comes from the chosen EdgesList item, so the list item order must
                // match EdgesList.
                ledsys.Panel.Item.Subarea.Content.Edges.Width =
                    EdgesList[ledsys.Panel.Item.Subarea.Content.Edges.Num].Height;
                // The subarea's own Edges width is kept equal to the content's, as the enable
                // handler does for EN.
                ledsys.Panel.Item.Subarea.Edges.Width = ledsys.Panel.Item.Subarea.Content.Edges.Width;
                DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.OTHER);
            }
        }

        /// <summary>
        /// Swallows carriage return and line feed characters so the marquee text stays on one line.
        /// </summary>
        private void MarqueeTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\n')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Marks Return as handled, and decides whether the save timer keeps running while a key is
        /// down.
        /// </summary>
        private void MarqueeTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }

            // Ctrl+C starts the timer instead of stopping it, so a copy does not hold back the
            // pending save.
            if (e.KeyCode == Keys.C && e.Control)
            {
                MarqueeTextChangeTimer.Enabled = true;
                MarqueeTextChangeTimer.Start();
            }
            else
            {
                // Any other key stops the timer, so no save happens while a key is held; KeyUp
                // restarts it.
                MarqueeTextChangeTimer.Stop();
            } 
         }

        /// <summary>
        /// Restarts the save timer after each key release, so the file is written only once typing
        /// pauses for one timer interval.
        /// </summary>
        private void MarqueeTextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            MarqueeTextChangeTimer.Enabled = true;
            MarqueeTextChangeTimer.Start();
        }

        /// <summary>
        /// Saves the typed marquee text. Unlike the format handlers, the existing file is not
        /// loaded; a new RTF is built from the plain text and the model's font, color and centered
        /// alignment, then written over the file.
        /// </summary>
        private void MarqueeTextBox1ChangeTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                PrintableRtf rtb = new PrintableRtf();
                string path = ledsys.Panel.Dir + "\\" + ledsys.Panel.Item.Subarea.Content.Marquee.FileName;
                rtb.Text = MarqueeTextBox.Text;

                LedMarquee marquee = ledsys.Panel.Item.Subarea.Content.Marquee;
                rtb.Font = new Font(marquee.FName, marquee.FSize, marquee.FStyle);
                rtb.SelectAll();
                rtb.SelectionColor = marquee.FColor;
                rtb.SelectionFont = rtb.Font;
                rtb.SelectionAlignment = HorizontalAlignment.Center;
                rtb.SaveFile(path);
                rtb.Dispose();

                // The timer stops itself only after a successful save; if anything above throws,
                // the empty catch leaves it running and the save is retried on the next tick.
                MarqueeTextChangeTimer.Stop();
                MarqueeTextChangeTimer.Enabled = false;
                // This redraw passes OTHER, while the font and color handlers pass CONTENT.
                DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.OTHER);
            }
            catch
            {
               
            }      
        }

        /// <summary>
        /// Redraws every clock subarea of the current item on each tick, not just the selected one,
        /// so all clocks on the preview keep current time.
        /// </summary>
        private void ClockTimer_Tick(object sender, EventArgs e)
        {
            LedSubarea sub;
            LedSysSubDisplay lssd;
            // SubareaList and LedSysSubDisList are indexed together, so entry k of one must belong
            // to entry k of the other.
            for (int k = 0; k < ledsys.Panel.Item.SubareaList.Count; k++)
            {
                if (ledsys.Panel.Item.SubareaList[k].SubType == LedContentType.CLOCK)
                {                   
                    sub = ledsys.Panel.Item.SubareaList[k];
                    // Each clock subarea is switched to its first content before drawing, so
                    // ContentList must hold at least one entry.
                    sub.Content = sub.ContentList[0];
                    lssd = LedSysSubDisList[k];
                    DisplayLedDial(sub, lssd, LedDisplayType.OTHER);
                }
            }
        }

        /// <summary>
        /// Sets the clock font family from the box text and redraws.
        /// </summary>
        private void ClockFontBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.Focused == false)
                return;
            ledsys.Panel.Item.Subarea.Content.Clock.ClockFName = cb.Text;
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.OTHER);
        }

        /// <summary>
        /// Stores the date display format as the list index and redraws; an empty selection is
        /// ignored.
        /// </summary>
        private void ClockDateModeBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Focused == false)
                return;

            if ((sender as ComboBox).SelectedIndex >= 0)
            {
                ledsys.Panel.Item.Subarea.Content.Clock.DateMode = Convert.ToInt16(
                    (sender as ComboBox).SelectedIndex);

                DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.OTHER);
            }
        }

        /// <summary>
        /// Stores the weekday display format as the list index and redraws; an empty selection is
        /// ignored.
        /// </summary>
        private void ClockWeekModeBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Focused == false)
                return;

            if ((sender as ComboBox).SelectedIndex >= 0)
            {
                ledsys.Panel.Item.Subarea.Content.Clock.WeekMode = Convert.ToInt16(
                    (sender as ComboBox).SelectedIndex);

                DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.OTHER);
            }
        }

        /// <summary>
        /// Stores the time display format as the list index and redraws; an empty selection is
        /// ignored.
        /// </summary>
        private void ClockTimeModeBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Focused == false)
                return;

            if ((sender as ComboBox).SelectedIndex >= 0)
            {
                ledsys.Panel.Item.Subarea.Content.Clock.TimeMode = Convert.ToInt16(
                    (sender as ComboBox).SelectedIndex);

                DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.OTHER);
            }
        }

        /// <summary>
        /// Turns the date part of the clock on or off. At least one of date, weekday and time must
        /// stay on: for example with only the date shown, unchecking it finds WeekEN and TimeEN
        /// both false, so the box is checked again and the model is not changed.
        /// </summary>
        private void ClockDateCheck_Click(object sender, EventArgs e)
        {
            bool t = (sender as CheckBox).Checked;

            if (t == false && ledsys.Panel.Item.Subarea.Content.Clock.WeekEN == false
                && ledsys.Panel.Item.Subarea.Content.Clock.TimeEN == false)
            {
                (sender as CheckBox).Checked = true;
            }
            else
            {
                // The format box is enabled only while the date part is shown.
                ledsys.Panel.Item.Subarea.Content.Clock.DateEN = t;
                ClockDateModeBox.Enabled = t;
                DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.OTHER);
            }
        }

        /// <summary>
        /// Same rule as the date box: the weekday part can be turned off only while date or time is
        /// still on.
        /// </summary>
        private void ClockWeekCheck_Click(object sender, EventArgs e)
        {
            bool t = (sender as CheckBox).Checked;

            if (t == false && ledsys.Panel.Item.Subarea.Content.Clock.DateEN == false
                && ledsys.Panel.Item.Subarea.Content.Clock.TimeEN == false)
            {
                (sender as CheckBox).Checked = true;
            }
            else
            {
                ClockWeekModeBox.Enabled = t;
                ledsys.Panel.Item.Subarea.Content.Clock.WeekEN = t;
                DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.OTHER);
            }
        }

        /// <summary>
        /// Same rule as the date box: the time part can be turned off only while date or weekday is
        /// still on.
        /// </summary>
        private void ClockTimeCheck_Click(object sender, EventArgs e)
        {
            bool t = (sender as CheckBox).Checked;

            if (t == false && ledsys.Panel.Item.Subarea.Content.Clock.WeekEN == false
                && ledsys.Panel.Item.Subarea.Content.Clock.DateEN == false)
            {
                (sender as CheckBox).Checked = true;
            }

            else
            {
                ClockTimeModeBox.Enabled = t;
                ledsys.Panel.Item.Subarea.Content.Clock.TimeEN = t;
                DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.OTHER);
            }

       
        }

        /// <summary>
        /// Turns the extra clock text on or off; unlike date, week and time, it has no at least one
        /// rule. The text box is enabled with it.
        /// </summary>
        private void ClockStringCheck_Click(object sender, EventArgs e)
        {
            ledsys.Panel.Item.Subarea.Content.Clock.TextEN = (sender as CheckBox).Checked;
            ClockStringTextBox.Enabled = (sender as CheckBox).Checked;
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.OTHER);
        }

        /// <summary>
        /// The text is converted to an integer first and then to float, so the stored clock size is
        /// always a whole number, for example "16" gives 16.0f.
        /// </summary>
        private void ClockFontSizeBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Focused == false)
                return;

            ledsys.Panel.Item.Subarea.Content.Clock.ClockFSize =
                Convert.ToSingle(Convert.ToInt32((sender as ComboBox).Text));
            
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.OTHER);
        }

        /// <summary>
        /// The list index is cast straight to MultiLineType, so the list order must match that
        /// enum's values.
        /// </summary>
        private void ClockLineBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Focused == false)
                return;

            ledsys.Panel.Item.Subarea.Content.Clock.MultiLine =
                (MultiLineType)ClockLineBox.SelectedIndex;
      
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.CONTENT);
        }

        /// <summary>
        /// Typed clock font size: as with the marquee size box, each key shows an "Enter" hint for
        /// two seconds and only Return applies the value.
        /// </summary>
        private void ClockFontSizeBox_KeyUp(object sender, KeyEventArgs e)
        {
            if ((sender as ComboBox).Focused == false)
                return;

            ComboBox cb = sender as ComboBox;
            ShareToolTip.Show("Enter", cb as Control, 2000);

            if (e.KeyCode == Keys.Return)
            {
                LedClock clock = ledsys.Panel.Item.Subarea.Content.Clock;

                // Unlike the size list handler, decimals are accepted here; text that does not
                // parse keeps the previous size, and the preview is still redrawn.
                try
                {
                    float f = Convert.ToSingle(cb.Text);
                    clock.ClockFSize = f;
                }
                 catch
                {
                }


                ledsys.Panel.Item.Subarea.Content.Clock.ClockFSize = clock.ClockFSize;
                DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.CONTENT);
            } 
        }

        /// <summary>
        /// Toggles bold in the clock style, keeping other flags; for example Bold|Underline becomes
        /// Underline.
        /// </summary>
        private void ClockFontBoldButton_Click(object sender, EventArgs e)
        {
            if ((ledsys.Panel.Item.Subarea.Content.Clock.ClockFStyle & FontStyle.Bold) == FontStyle.Bold)
                ledsys.Panel.Item.Subarea.Content.Clock.ClockFStyle &= ~FontStyle.Bold;
            else
                ledsys.Panel.Item.Subarea.Content.Clock.ClockFStyle |= FontStyle.Bold;

            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.CONTENT);
        }

        /// <summary>
        /// Toggles italic in the clock style, keeping the other flags.
        /// </summary>
        private void ClockFontItalicButton_Click(object sender, EventArgs e)
        {
            if ((ledsys.Panel.Item.Subarea.Content.Clock.ClockFStyle & FontStyle.Italic) == FontStyle.Italic)
                ledsys.Panel.Item.Subarea.Content.Clock.ClockFStyle &= ~FontStyle.Italic;
            else
                ledsys.Panel.Item.Subarea.Content.Clock.ClockFStyle |= FontStyle.Italic;

            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.CONTENT);
        }

        /// <summary>
        /// Toggles underline in the clock style, keeping the other flags.
        /// </summary>
        private void ClockFontUnderlineButton_Click(object sender, EventArgs e)
        {
            if ((ledsys.Panel.Item.Subarea.Content.Clock.ClockFStyle & FontStyle.Underline) == FontStyle.Underline)
                ledsys.Panel.Item.Subarea.Content.Clock.ClockFStyle &= ~FontStyle.Underline;
            else
                ledsys.Panel.Item.Subarea.Content.Clock.ClockFStyle |= FontStyle.Underline;

            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.CONTENT);
        }

        /// <summary>
        /// Owner-draw routine for the color lists: each item is painted as a swatch filling the
        /// row, inset one pixel top and bottom. Index 0 is red, 1 green and 2 yellow, matching the
        /// color handlers; a higher index paints no swatch.
        /// </summary>
        private void ColorBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = e.Bounds;
            ComboBox cb = (ComboBox)sender;

            if (e.Index < cb.Items.Count)
            {
                int index = e.Index;
                int h = EdgesList[index].Height;
                e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                switch (e.Index)
                {
                    case 0://red
                        e.Graphics.FillRectangle(new SolidBrush(Color.Red), new Rectangle(r.X, r.Y + 1, r.Width, r.Height - 2));
                        break;
                    case 1://green
                        e.Graphics.FillRectangle(new SolidBrush(Color.Green), new Rectangle(r.X, r.Y + 1, r.Width, r.Height - 2));
                        break;
                    case 2://yellow
                        e.Graphics.FillRectangle(new SolidBrush(Color.Yellow), new Rectangle(r.X, r.Y + 1, r.Width, r.Height - 2));
                        break;
                }
                // Draw the focus rectangle if appropriate
                e.DrawFocusRectangle();
            }
        }

        /// <summary>
        /// Sets the date color from the list, using the same index order as ColorBox_DrawItem; any
        /// other index leaves the color unchanged.
        /// </summary>
        private void ClockDateColorBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Focused == false)
                return;
            switch ((sender as ComboBox).SelectedIndex)
            {
                case 0:
                    ledsys.Panel.Item.Subarea.Content.Clock.DateColor = Color.Red;
                    break;
                case 1:
                    ledsys.Panel.Item.Subarea.Content.Clock.DateColor = Color.Green;
                    break;
                case 2:
                    ledsys.Panel.Item.Subarea.Content.Clock.DateColor = Color.Yellow;
                    break;
            
            }

            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.CONTENT);
        }

        /// <summary>
        /// Sets the weekday color with the same index to color mapping as the date color box.
        /// </summary>
        private void ClockWeekColorBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Focused == false)
                return;

            switch ((sender as ComboBox).SelectedIndex)
            {
                case 0:
                    ledsys.Panel.Item.Subarea.Content.Clock.WeekColor = Color.Red;
                    break;
                case 1:
                    ledsys.Panel.Item.Subarea.Content.Clock.WeekColor = Color.Green;
                    break;
                case 2:
                    ledsys.Panel.Item.Subarea.Content.Clock.WeekColor = Color.Yellow;
                    break;

            }

            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.CONTENT);
        }

        /// <summary>
        /// Sets the time color with the same index to color mapping as the date color box.
        /// </summary>
        private void ClockTimeColorBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Focused == false)
                return;

            switch ((sender as ComboBox).SelectedIndex)
            {
                case 0:
                    ledsys.Panel.Item.Subarea.Content.Clock.TimeColor = Color.Red;
                    break;
                case 1:
                    ledsys.Panel.Item.Subarea.Content.Clock.TimeColor = Color.Green;
                    break;
                case 2:
                    ledsys.Panel.Item.Subarea.Content.Clock.TimeColor = Color.Yellow;
                    break;

            }

            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.CONTENT);
        }

        /// <summary>
        /// Sets the color of the extra clock text with the same index to color mapping, then
        /// redraws.
        /// </summary>
        private void ClockTextColorBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Focused == false)
                return;

            switch ((sender as ComboBox).SelectedIndex)
            {
                case 0:
                    ledsys.Panel.Item.Subarea.Content.Clock.TextColor = Color.Red;
                    break;
                case 1:
                    ledsys.Panel.Item.Subarea.Content.Clock.TextColor = Color.Green;
                    break;
                case 2:
                    ledsys.Panel.Item.Subarea.Content.Clock.TextColor = Color.Yellow;
                    break;

            }
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.CONTENT);
        }
    }
}
