/*
 * Provides a modal rich-text editor for one text item of the LED panel held by the owning main
 * form (mf), and keeps the item's file on disk in step with the editor so the main form can redraw
 * the subarea preview. AddRtf or EditRtf loads the current subarea's file into rtf, sets its right
 * margin from the subarea width, and opens the dialog. While it is open, each text change restarts
 * TimerTextEdit, and its tick saves the file and asks the main form to redisplay the subarea.
 * Toolbar handlers change the font, size, style, colour and alignment of the selection one
 * character at a time, and SelectionChanged copies the caret's formatting back into those
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using LedControl;
using LedPublic;
using LedControlDisplay;
using LedGraphics;

namespace LedControlSystem
{
    public partial class textForm : Form
    {
        /// <summary>
        /// Takes the main form's background, enables the colour box only when the panel has more
        /// than one base colour, makes red the colour for text typed at the start, and fills the
        /// font list from the installed families.
        /// </summary>
        private void textForm_Load(object sender, EventArgs e)
        {
            this.BackColor = mf.BackColor;
            this.BackgroundImage = mf.BackgroundImage;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            if (mf.ledsys.Panel.BaseColor.Count == 1)
                TextColorComboBox.Enabled = false;
            else
                TextColorComboBox.Enabled = true;

            //设置初始文本颜色
            rtf.Select(0, 0);
            rtf.SelectionColor = Color.Red;

            // 填充字体下拉菜单
            System.Drawing.Text.InstalledFontCollection ifc = new System.Drawing.Text.InstalledFontCollection();
            System.Drawing.FontFamily ff;
            System.Drawing.FontFamily[] ffy = ifc.Families;
            for (int i = 0; i < ffy.Length; ++i)
            {
                ff = ffy[i];

                toolStripComboBoxFont.Items.Add(ff.Name.ToString());
                // A family whose first character is in the CJK ideograph range U+4E00–U+9FA5 gets
                // a second entry prefixed with '@', the Windows form of a font's vertical-writing
                // variant.
                if (System.Text.RegularExpressions.Regex.IsMatch(ff.Name[0] + "", "[\u4e00-\u9fa5]+$"))
                {
                    if (ff.Name.ToString() != "宋体-PUA")//过滤宋体-PUA字体，该字体作为条码字体使用
                    {
                        toolStripComboBoxFont.Items.Add("@" + ff.Name.ToString());

                    }
                }
            }
            ifc.Dispose();
        }

        private void FontButton_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                rtf.SelectionFont = fontDialog1.Font;
                rtf.SelectionFont = fontDialog1.Font;
            }
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replaces the editor contents with an .rtf file chosen by the user, read as rich text.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = ".rtf|*.rtf";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                rtf.LoadFile(openFileDialog1.FileName, RichTextBoxStreamType.RichText);
            }
        }

        /// <summary>
        /// Creates a new rtf content item for the current subarea, makes it the current content,
        /// loads it and shows the dialog modally; the return value is always null.
        /// </summary>
        public string AddRtf()
        {
            LedSubarea subarea = mf.ledsys.Panel.Item.Subarea;
            string temp, filename;
            int i;
            // Names follow Dir\itemIndex_subareaIndex_N.rtf, where N starts at the subarea's
            // current content count.
            temp = mf.ledsys.Panel.Dir + "\\" + mf.ledsys.Panel.Item.Index + "_" + mf.ledsys.Panel.Item.Subarea.Index + "_";

            filename = temp + subarea.ContentList.Count + ".rtf";
            i = 0;
            // Moves N up until no file of that name exists, trying at most 10000 names. With 3
            // items and files for 3 and 4 present: i=0 sets N to 3 again, i=1 sets N to 4, i=2
            // sets N to 5 and, since 5 is free, the next pass stops.
            for (; i < 10000; ++i)
            {
                if (System.IO.File.Exists(filename))
                    filename = temp + (subarea.ContentList.Count + i).ToString() + ".rtf";
                else
                    break;
            }
            mf.ledsys.Panel.Item.Subarea.ContentList.Add(new LedContent(LedContentType.LedContentRtf, filename));
            // The new item is the last one in the list, so it becomes the subarea's current
            // Content.
            mf.ledsys.Panel.Item.Subarea.Content = mf.ledsys.Panel.Item.Subarea.ContentList[mf.ledsys.Panel.Item.Subarea.ContentList.Count - 1];

            rtf.LoadFile(filename);
            // The margin is one pixel past the subarea's display width, so lines wrap roughly
            // where the LED area would wrap them.
            rtf.RightMargin = mf.ledsys.Panel.Item.Subarea.DisArea.Width + 1;
            mf.DisplayLedSubarea(mf.ledsys.Panel.Item.Subarea, mf.LedSysSubDis, LedDisplayType.LedDisplayEdit);

            this.ShowDialog();

            return null;
        }
        public string OpenRtf(string rtfFile)
        {
            return null;
        }
        /// <summary>
        /// Reopens the file of the subarea's current content for editing, with the right margin
        /// capped at the form's width so wrapping stays inside the visible editor.
        /// </summary>
        public void EditRtf()
        {
            rtf.LoadFile(mf.ledsys.Panel.Dir + "\\" + mf.ledsys.Panel.Item.Subarea.Content.FileName);
            rtf.RightMargin = mf.ledsys.Panel.Item.Subarea.DisArea.Width + 1;
            if (rtf.RightMargin > this.Width)
                rtf.RightMargin = this.Width;

            this.ShowDialog();
        }

        /// <summary>
        /// Inserts a picture by putting the image on the clipboard and pasting it, which replaces
        /// whatever the clipboard held before.
        /// </summary>
        private void InsertButton_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "(*.jpg)|*.jpg|(*.bmp)|*.bmp";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Clipboard.SetDataObject(Image.FromFile(openFileDialog1.FileName), false);
                rtf.Paste();
            }
        }

        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            saveFileDialog1.DefaultExt = "*.rtf";
            saveFileDialog1.Filter = ".rtf|*.rtf";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                rtf.SaveFile(saveFileDialog1.FileName, RichTextBoxStreamType.RichText);
            }
        }

        /// <summary>
        /// Keeps the colour, font and size controls in step with the caret's formatting. It runs
        /// only while rtf has focus, and the combo-box handlers skip work when they lack focus, so
        /// the values written here don't get applied back to the text.
        /// </summary>
        private void printableRtf1_SelectionChanged(object sender, EventArgs e)
        {
            if (!rtf.Focused)
                return;
            fontFlag = false;
            sizeFlag = false;
            //更新菜单颜色选项和字体、大小与当前选择一致
            try
            {
                TextColorComboBox.SelectedIndex = mf.GetColorIndex(rtf.SelectionColor);
                // SelectionFont is null when the selection mixes fonts; ft.Name then throws, and
                // the catch blanks the font and size boxes.
                Font ft = rtf.SelectionFont;
                toolStripComboBoxFont.SelectedIndex = toolStripComboBoxFont.FindString(ft.Name, 0);
                toolStripComboBoxSize.Text = ft.Size.ToString();
            }
            catch
            {
                toolStripComboBoxFont.Text = "";
                toolStripComboBoxSize.Text = "";

            }
            // The colour is set again on its own so that it still updates when the font part above
            // has thrown.
            try
            {
                TextColorComboBox.SelectedIndex = mf.GetColorIndex(rtf.SelectionColor);
            }
            catch { }
        }

        /// <summary>
        /// Swallows every key press, so the line spacing changes only through the spin buttons.
        /// </summary>
        private void numericUpDown1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Applies the spin box value as line spacing to the selected paragraphs through
        /// EM_SETPARAFORMAT, saves the file and redraws the subarea preview.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            Graphics g = this.CreateGraphics();

            PARAFORMAT2 pf2;
            pf2 = new PARAFORMAT2();

            string filename = mf.ledsys.Panel.Dir + "\\" + mf.ledsys.Panel.Item.Subarea.Content.FileName;
            // cbSize must hold the full PARAFORMAT2 size (32-entry tab array included), and dwMask
            // limits the change to the line-spacing fields, so the other zeroed fields are left
            // alone.
            pf2.cbSize = Marshal.SizeOf(pf2);
            // Spacing rule 5 reads dyLineSpacing in twentieths of a line: a value of 1 gives 20
            // (single spacing), 1.5 gives 30 and 2 gives 40.
            pf2.bLineSpacingRule = 5;
            pf2.dyLineSpacing = (int)(20.0f * (float)numericUpDown1.Value);
            pf2.dwMask = PFM_LINESPACING;
            SendMessage(new HandleRef(rtf, rtf.Handle), EM_SETPARAFORMAT, (int)0, ref pf2);
            rtf.SaveFile(filename, RichTextBoxStreamType.RichText);
            mf.DisplayLedSubarea(mf.ledsys.Panel.Item.Subarea, mf.LedSysSubDis, LedDisplayType.LedDisplayRtfStudy);
        }

        /// <summary>
        /// Fires once the timer's interval passes with no further edits. It is stopped first so it
        /// runs once per burst of typing, then the file is saved and the main form redraws the
        /// subarea from it.
        /// </summary>
        private void timerTextEdit_Tick(object sender, EventArgs e)
        {
            TimerTextEdit.Stop();
            rtf.SaveFile(mf.ledsys.Panel.Dir + "\\" + mf.ledsys.Panel.Item.Subarea.Content.FileName);
            mf.DisplayLedSubarea(mf.ledsys.Panel.Item.Subarea, mf.LedSysSubDis, LedDisplayType.LedDisplayRtfStudy);
        }

        private void textForm_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads a .txt, .rtf or .doc file into the editor. The file type is the lower-cased text
        /// after the last dot, so "A.RTF" becomes "rtf", and any other extension is ignored.
        /// </summary>
        private void toolStripButtonOpen_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "(*.rtf;*.txt;*.doc)|*.rtf;*.txt;*.doc";
            string filetype = null;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string FilePath = openFileDialog1.FileName;
                filetype = FilePath.Remove(0, FilePath.LastIndexOf('.') + 1).ToLower();
                if (filetype == "txt")
                {
                    rtf.LoadFile(FilePath, RichTextBoxStreamType.PlainText);

                    // After loading, all text is recoloured red and the caret goes back to the
                    // start.
                    rtf.SelectAll();
                    rtf.SelectionColor = Color.Red;
                    rtf.Select(0, 0);
                }
                else if (filetype == "rtf")
                {
                    rtf.LoadFile(FilePath, RichTextBoxStreamType.RichText);
                    Color[] ls = new Color[mf.ledsys.Panel.BaseColor.GetColorList().Count];
                    mf.ledsys.Panel.BaseColor.GetColorList().CopyTo(ls, 0);
                    rtf.SelectAll();
                    rtf.SelectionColor = Color.Red;
                    rtf.Select(0, 0);
                }
                else if (filetype == "doc")
                {
                    // Word is started through COM, the document is copied to the clipboard and
                    // pasted into rtf, then the document is closed and Word quits. Any exception
                    // along the way shows the open-error message and returns.
                    try
                    {
                        Microsoft.Office.Interop.Word._Application wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
                        Microsoft.Office.Interop.Word._Document wordDoc;
                        object filepath = FilePath;
                        object miss = System.Reflection.Missing.Value;
                        object readOnly = (bool)false;
                        wordDoc = wordApp.Documents.Open(ref filepath, ref miss, ref miss,
                            ref miss, ref miss, ref miss, ref miss, ref miss, ref miss,
                            ref miss, ref miss, ref readOnly, ref miss, ref miss,
                            ref miss, ref miss);
                        // Documents of more than 1000 characters only raise a warning; the paste
                        // still goes ahead.
                        if (wordDoc.Content.Text.Length > 1000)
                        {
                            MessageBox.Show(mf.LedResM.GetString("Openthefileistoolarge"),
                                                mf.LedResM.GetString("Prompt"), MessageBoxButtons.OK);
                        }

                        wordDoc.Content.Copy();
                        rtf.Paste();
                        rtf.SelectionColor = Color.Red;
                        object miss2 = System.Reflection.Missing.Value;
                        wordDoc.Close(ref miss2, ref miss2, ref miss2);
                        wordApp.Quit(ref miss2, ref miss2, ref miss2);

                        Color[] ls = new Color[mf.ledsys.Panel.BaseColor.GetColorList().Count];
                        mf.ledsys.Panel.BaseColor.GetColorList().CopyTo(ls, 0);//判断颜色是否在调色板中
                        // Walks the text one character at a time and gives each character whose
                        // colour isn't in the panel's palette the palette's first colour.
                        for (int i = 0; i < rtf.TextLength; i++)
                        {
                            rtf.Select(i, 1);
                            if (Array.IndexOf(ls, rtf.SelectionColor) < 0)
                            {
                                rtf.SelectionColor = ls[0];
                            }
                        }

                    }
                    catch
                    {
                        MessageBox.Show(mf.LedResM.GetString("Openafileerror"),
                                                mf.LedResM.GetString("Prompt"), MessageBoxButtons.OK);
                        return;
                    }
                }



            }

        }

        /// <summary>
        /// Attached to the font box so that typing can't enter a font name; fonts are picked from
        /// the list only.
        /// </summary>
        private void Disable_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Ctrl+V is handled here. The clipboard text is kept in ClipboardText, and the clipboard
        /// is cleared so the control's own paste finds nothing. The text is inserted as RTF, or as
        /// plain text when the RTF setter rejects it, and is then made red. rtf_KeyUp puts the text
        /// back on the clipboard.
        /// </summary>
        private void rtf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                ClipboardText = Clipboard.GetText();
                Clipboard.Clear();
                try
                {
                    rtf.SelectedRtf = ClipboardText;
                }
                catch
                {
                    rtf.SelectedText = ClipboardText;
                }
                rtf.SelectionColor = Color.Red;
            }
        }

        /// <summary>
        /// Restores the clipboard text saved by rtf_KeyDown, so the clipboard holds the same text
        /// after the paste; a failed restore is ignored.
        /// </summary>
        private void rtf_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                try
                {
                    Clipboard.SetText(ClipboardText);
                }
                catch { }
            }
        }

        /// <summary>
        /// Recomputes the wrap margin on resize: a subarea 128 wide gives 129, but if the form is
        /// only 100 wide the margin becomes 100.
        /// </summary>
        private void rtf_SizeChanged(object sender, EventArgs e)
        {
            rtf.RightMargin = mf.ledsys.Panel.Item.Subarea.DisArea.Width + 1;
            if (rtf.RightMargin > this.Width)
                rtf.RightMargin = this.Width;
        }

        /// <summary>
        /// Owner-draws the colour box items as swatches: index 0 red, 1 green, 2 yellow, each inset
        /// one pixel top and bottom. This order must match TextColorComboBox_SelectedIndexChanged.
        /// </summary>
        private void ColorBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rt = e.Bounds;

            ComboBox comb = (ComboBox)sender;
            if (e.Index < comb.Items.Count)
            {
                int i = e.Index;

                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                switch (e.Index)
                {
                    case 0:
                        e.Graphics.FillRectangle(new SolidBrush(Color.Red), new Rectangle(rt.X, rt.Y + 1, rt.Width, rt.Height - 2));
                        break;
                    case 1:
                        e.Graphics.FillRectangle(new SolidBrush(Color.Green), new Rectangle(rt.X, rt.Y + 1, rt.Width, rt.Height - 2));
                        break;
                    case 2:
                        e.Graphics.FillRectangle(new SolidBrush(Color.Yellow), new Rectangle(rt.X, rt.Y + 1, rt.Width, rt.Height - 2));
                        break;

                }
                e.DrawFocusRectangle();

            }
        }

        /// <summary>
        /// Colours the selection with the swatch picked by the user, using the same index-to-colour
        /// order as ColorBox_DrawItem; the focus check ignores index changes made in code by the
        /// selection handler.
        /// </summary>
        private void TextColorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comb = (ComboBox)sender;
            if (!comb.Focused)
                return;
            try
            {
                switch (comb.SelectedIndex)
                {
                    case 0:
                        rtf.SelectionColor = Color.Red;
                        break;
                    case 1:
                        rtf.SelectionColor = Color.Green;
                        break;
                    case 2:
                        rtf.SelectionColor = Color.Yellow;
                        break;
                }
            }
            catch
            { }
        }

        private void toolStripButtonLeftAligned_Click(object sender, EventArgs e)
        {
            rtf.SelectionAlignment = HorizontalAlignment.Left;
        }

        private void toolStripButtonMiddle_Click(object sender, EventArgs e)
        {
            rtf.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void toolStripButtonRightAligned_Click(object sender, EventArgs e)
        {
            rtf.SelectionAlignment = HorizontalAlignment.Right;
        }

        private void textForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void rtf_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Restarting the timer on every change delays the save until typing pauses.
        /// </summary>
        private void rtf_TextChanged(object sender, EventArgs e)
        {
            TimerTextEdit.Stop();
            TimerTextEdit.Start();
        }

        /// <summary>
        /// Toggles bold based on the first selected character. Its style with the bold bit flipped
        /// is then given to every selected character, each keeping its own font name and size. If
        /// the first character is bold italic and the second is plain, both end up italic only.
        /// </summary>
        private void toolStripButtonBold_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripButton btn = (ToolStripButton)sender;
                int sl = rtf.SelectionStart;
                int sln = rtf.SelectionLength;

                rtf.Select(sl, 1);
                FontStyle fs = rtf.SelectionFont.Style;
                if ((rtf.SelectionFont.Style & FontStyle.Bold) == FontStyle.Bold)
                    fs = fs & ~FontStyle.Bold;
                else
                    fs = fs | FontStyle.Bold;
                // Characters are set one at a time because SelectionFont is null over a range that
                // mixes fonts; a character that fails is skipped and the selection is restored
                // afterwards.
                for (int i = 0; i < sln; ++i)
                {
                    try
                    {
                        rtf.Select(sl + i, 1);
                        rtf.SelectionFont = new Font(rtf.SelectionFont.Name, rtf.SelectionFont.Size, fs);
                    }
                    catch { }
                }
                rtf.Select(sl, sln);
            }
            catch
            { }
        }

        /// <summary>
        /// Toggles italic with the same rule as bold: the first character's style, with the italic
        /// bit flipped, is applied to each selected character.
        /// </summary>
        private void toolStripButtonItalic_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripButton btn = (ToolStripButton)sender;
                int sl = rtf.SelectionStart;
                int sln = rtf.SelectionLength;

                rtf.Select(sl, 1);
                FontStyle fs = rtf.SelectionFont.Style;
                if ((rtf.SelectionFont.Style & FontStyle.Italic) == FontStyle.Italic)
                    fs = fs & ~FontStyle.Italic;
                else
                    fs = fs | FontStyle.Italic;
                for (int i = 0; i < sln; ++i)
                {
                    try
                    {
                        rtf.Select(sl + i, 1);
                        rtf.SelectionFont = new Font(rtf.SelectionFont.Name, rtf.SelectionFont.Size, fs);
                    }
                    catch { }
                }
                rtf.Select(sl, sln);
            }
            catch
            { }
        }

        /// <summary>
        /// Toggles underline with the same rule as bold: the first character's style, with the
        /// underline bit flipped, is applied to each selected character.
        /// </summary>
        private void toolStripButtonUnderline_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripButton btn = (ToolStripButton)sender;

                int sl = rtf.SelectionStart;
                int sln = rtf.SelectionLength;

                rtf.Select(sl, 1);
                FontStyle fs = rtf.SelectionFont.Style;
                if ((rtf.SelectionFont.Style & FontStyle.Underline) == FontStyle.Underline)
                    fs = fs & ~FontStyle.Underline;
                else
                    fs = fs | FontStyle.Underline;
                for (int i = 0; i < sln; ++i)
                {
                    try
                    {
                        rtf.Select(sl + i, 1);
                        rtf.SelectionFont = new Font(rtf.SelectionFont.Name, rtf.SelectionFont.Size, fs);
                    }
                    catch { }
                }
                rtf.Select(sl, sln);
            }
            catch
            { }
        }

        /// <summary>
        /// Sets the chosen family on each selected character, keeping its size and style. With an
        /// empty selection nothing changes.
        /// </summary>
        private void toolStripComboBoxFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToolStripComboBox cb = (ToolStripComboBox)sender;
            if (!cb.Focused)
                return;
            try
            {
                int sl = rtf.SelectionStart;
                int sln = rtf.SelectionLength;
                for (int i = 0; i < sln; ++i)
                {
                    try
                    {
                        rtf.Select(sl + i, 1);
                        rtf.SelectionFont = new Font(cb.Text, rtf.SelectionFont.Size, rtf.SelectionFont.Style);
                    }
                    catch { }
                }
                rtf.Select(sl, sln);
            }
            catch
            { }
        }

        /// <summary>
        /// Sets the size picked from the list on each selected character, keeping its family and
        /// style. If the text isn't a number, each character fails and is skipped.
        /// </summary>
        private void toolStripComboBoxSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToolStripComboBox cb = (ToolStripComboBox)sender;
            if (!cb.Focused)
                return;
            try
            {

                int sl = rtf.SelectionStart;
                int sln = rtf.SelectionLength;
                for (int i = 0; i < sln; ++i)
                {
                    try
                    {
                        rtf.Select(sl + i, 1);
                        rtf.SelectionFont = new Font(rtf.SelectionFont.Name, Convert.ToSingle(cb.Text), rtf.SelectionFont.Style);
                    }
                    catch { }
                }
                rtf.Select(sl, sln);
            }
            catch 
            { }
        }

        /// <summary>
        /// Maps the fullwidth digits U+FF10–U+FF19 and the ideographic full stop U+3002, which a
        /// CJK input method produces, to ASCII digits and '.'. It then drops every key except
        /// digits, '.', backspace (8) and Enter (13).
        /// </summary>
        private void toolStripComboBoxSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0xFF10)
                e.KeyChar = '0';

            if (e.KeyChar == 0xFF11)
                e.KeyChar = '1';

            if (e.KeyChar == 0xFF12)
                e.KeyChar = '2';

            if (e.KeyChar == 0xFF13)
                e.KeyChar = '3';

            if (e.KeyChar == 0xFF14)
                e.KeyChar = '4';

            if (e.KeyChar == 0xFF15)
                e.KeyChar = '5';

            if (e.KeyChar == 0xFF16)
                e.KeyChar = '6';

            if (e.KeyChar == 0xFF17)
                e.KeyChar = '7';

            if (e.KeyChar == 0xFF18)
                e.KeyChar = '8';

            if (e.KeyChar == 0xFF19)
                e.KeyChar = '9';

            if (e.KeyChar == 0x3002)
                e.KeyChar = '.';

            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.' && e.KeyChar != 8 && e.KeyChar != 13)//支持数字小数
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Typed sizes take effect only on Enter. Each key release also shows an "Enter" hint over
        /// the editor for two seconds.
        /// </summary>
        private void toolStripComboBoxSize_KeyUp(object sender, KeyEventArgs e)
        {
            if (!((ToolStripComboBox)sender).Focused)
                return;
            ToolStripComboBox cb = (ToolStripComboBox)sender;
            ShareToolTip.Show("Enter", rtf, 2000);

            if (e.KeyCode == Keys.Enter)
            {
                int sl = rtf.SelectionStart;
                int sln = rtf.SelectionLength;
                try
                {
                    // If the text doesn't parse as a float, the catch leaves the text unchanged,
                    // and the selection is still put back below.
                    float fsize = Convert.ToSingle(((ToolStripComboBox)sender).Text);
                    for (int i = 0; i < sln; ++i)
                    {
                        try
                        {
                            rtf.Select(sl + i, 1);
                            rtf.SelectionFont = new Font(rtf.SelectionFont.Name, fsize, rtf.SelectionFont.Style);
                        }
                        catch { }
                    }
                    rtf.Select(sl, sln);
                }
                catch { }

                rtf.Select(sl, sln);
            }
        }
    }
}
