/*
 * Lets a user build and edit a table for the current LED subarea by driving Microsoft Word through
 * COM, and keeps the table as an RTF file in the panel folder. AddTable or EditTable builds a Word
 * document with a red-bordered, centred table, saves it as a temporary .doc under
 * LedInformation.LedFolder, and then opens this form modally. On load, the form's web browser
 * control hosts that .doc, and NavigateComplete2 takes the hosted document into WordDocLed. A 50
 * ms check timer then saves any unsaved Word change and arms a one-shot edit timer; that timer's
 * tick, like closing the form, runs WordSave, which copies the document through the clipboard into
 * the subarea's content file and refreshes the main form's display. The toolbar size buttons
 * resize all rows or columns at once, in Word and in the subarea's table model, and every
 * Word-to-RTF transfer replaces whatever the user had on the system clipboard.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using LedControl;
using LedControlDisplay;
using System.Runtime.InteropServices;


namespace LedControlSystem
{
    /// <summary>
    /// Holds two views of one table: the Word document in WordDocLed and a RichTextBox5 in rtf that
    /// carries content to and from the .tab/RTF files. Neither view is ready until AddTable or
    /// EditTable has run.
    /// </summary>
    public class TableForm : Form
    {
        #region "变量定义"
        /// <summary>
        /// WM_USER is the base of control-specific messages, so the two EM_ values below are
        /// 1024+61 = 1085 and 1024+71 = 1095.
        /// </summary>
        public const int WM_USER = 0x0400;
        public const int EM_GETPARAFORMAT = (WM_USER + 61);
        public const int EM_SETPARAFORMAT = (WM_USER + 71);
        /// <summary>
        /// Equals the SizeConst (0x20 = 32) of PARAFORMAT2.rgxTabs, so the two must stay in step.
        /// </summary>
        public const Int64 MAX_TAB_STOPS = 32;
        /// <summary>
        /// Mask bit telling the control which PARAFORMAT2 fields to apply;
        /// numericUpDown1_ValueChanged sets only this bit.
        /// </summary>
        public const UInt32 PFM_LINESPACING = 0x00000100;

        [DllImport("user32", CharSet = CharSet.Auto)]//返回值和参数为LPARAM的SendMessage重载方法
        private extern static IntPtr SendMessage(HandleRef hWnd, int msg, int wParam, ref PARAFORMAT2 lParam);

        /// <summary>
        /// First holds the document created through interop. After NavigateComplete2 it holds the
        /// document hosted in axWebBrowserLED, which the timers, size buttons and WordSave all work
        /// on.
        /// </summary>
        private Microsoft.Office.Interop.Word._Document WordDocLed;
        /// <summary>
        /// Created anew in each AddTable or EditTable call, and quit before the dialog is shown.
        /// </summary>
        private Microsoft.Office.Interop.Word._Application WordAppLed;
        /// <summary>
        /// Temporary .doc path that AddTable or EditTable writes and TableForm_Load opens in the
        /// browser. It can end up with a numeric suffix when the default file cannot be deleted.
        /// </summary>
        private string WordDir;
        /// <summary>
        /// Set from the browser's Document property in NavigateComplete2 and reset to null on each
        /// load.
        /// </summary>
        private object oDocument = null;
        /// <summary>
        /// Source of the ledsys panel, item and subarea state and of DisplayLedSubarea. The
        /// parameterless constructor leaves it null.
        /// </summary>
        private mainForm mf;
        private RichTextBox5 rtf;

        /// <summary>
        /// Both flags are reset to false by printableRtf1_SelectionChanged whenever the selection
        /// moves in the focused editor.
        /// </summary>
        public bool fontFlag = false;
        public bool sizeFlag = false;
        #endregion
        public TableForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Keeps the main form so the handlers can reach its LED system model and redraw the
        /// subarea preview.
        /// </summary>
        public TableForm(mainForm f)
        {
            this.mf = f;
            this.InitializeComponent();
        }

        /// <summary>
        /// 更换Font按钮
        /// </summary>
        private void FontButton_Click(object sender, EventArgs e)
        {


            // Applies the chosen font to the whole selection in a single assignment, unlike the
            // toolbar handlers that work one character at a time.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                this.rtf.SelectionFont = fontDialog1.Font;
                this.rtf.SelectionFont = fontDialog1.Font;
            }

        }


        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On every selection change, recolours the selection red; with a bare caret this sets the
        /// colour for text typed next.
        /// </summary>
        private void rtf_SelectionChanged(object sender, EventArgs e)
        {
            this.rtf.SelectionColor = System.Drawing.Color.Red;
        }



        /// <summary>
        /// Loading replaces everything in rtf with the chosen RTF file.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = ".rtf|*.rtf";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.rtf.LoadFile(openFileDialog1.FileName, RichTextBoxStreamType.RichText);
            }

        }

        /// <summary>
        /// Creates a new table content for the current subarea. It adds a .tab entry to
        /// ContentList, builds the table in Word, stores an RTF copy in the .tab file, saves a
        /// temporary .doc for the browser, and then shows this form modally.
        /// </summary>
        public void AddTable()
        {
            TableSettingForm tempTableSetting = new TableSettingForm(this);
            // The setting form returns the table size as Height = rows and Width = columns.
            Size TableSize = tempTableSetting.GetTableSetting();
            // A zero size means no table was chosen, so nothing is created and no content is
            // added.
            if (TableSize.Height == 0 || TableSize.Width == 0)
            {
                return;
            }
            this.rtf = new LedControlDisplay.RichTextBox5();
            this.WordDir = LedInformation.LedFolder + "\\systemp.doc";
            LedSubarea subarea = this.mf.ledsys.Panel.Item.Subarea;
            // Prefix "{panel dir}\{item index}_{subarea index}_". For example, item 2 and subarea
            // 1 give "2_1_" in the panel folder.
            string text = string.Concat(new string[]
			{
					this.mf.ledsys.Panel.Dir,
					"\\",
					this.mf.ledsys.Panel.Item.Index.ToString(),
					"_",
					this.mf.ledsys.Panel.Item.Subarea.Index.ToString(),
					"_"
			});
            // Starts from the current content count; with 3 contents the first candidate is
            // 2_1_3.tab.
            string text2 = text + subarea.ContentList.Count.ToString() + ".tab";
            // Probes up to 10000 names. Because i starts at 0, the first retry repeats Count+0, so
            // with 3.tab taken the next name tried is 4.tab, then 5.tab.
            for (int i = 0; i < 10000; i++)
            {
                if (File.Exists(text2))
                {
                    text2 = text + (subarea.ContentList.Count + i).ToString() + ".tab";
                }
                else
                {
                    break;
                }
            }
            // The new content is a MsWord-type LedContent pointing at the chosen .tab file name.
            this.mf.ledsys.Panel.Item.Subarea.ContentList.Add(new LedContent(LedContentType.MsWord, text2));
            // Makes the newly appended content the subarea's current content, so later code
            // (Table, FileName, Delay) acts on it.
            this.mf.ledsys.Panel.Item.Subarea.Content = this.mf.ledsys.Panel.Item.Subarea.ContentList[this.mf.ledsys.Panel.Item.Subarea.ContentList.Count - 1];
            this.mf.ledsys.Panel.Item.Subarea.Content.Delay = 5000;
            LedSubarea subarea2 = this.mf.ledsys.Panel.Item.Subarea;
            // Type.Missing fills the optional COM parameters, and obj (false) is passed as the
            // Visible argument of Documents.Add.
            object Nothing = Type.Missing;
            object obj = false;
            // Clears a leftover temp .doc. If deleting fails, WordDir moves to "systemp{i}.doc"
            // and the next pass tries that name, so the name finally used can carry any index
            // below 36000.
            for (int i = 0; i < 36000; i++)
            {
                if (File.Exists(this.WordDir))
                {
                    try
                    {
                        File.Delete(this.WordDir);
                    }
                    catch
                    {
                        this.WordDir = LedInformation.LedFolder + "\\systemp" + i.ToString() + ".doc";
                    }
                }
            }
            this.WordAppLed = new Microsoft.Office.Interop.Word.ApplicationClass();
            this.WordAppLed.Visible = false;
            // Adds a hidden blank document to the hidden Word instance.
            this.WordDocLed = this.WordAppLed.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref obj);
            object start = 0;
            object end = 0;
            // An empty range at position 0 puts the new table at the start of the document.
            Microsoft.Office.Interop.Word.Range rang = this.WordDocLed.Range(ref start, ref end);
            this.WordDocLed.Tables.Add(rang, TableSize.Height, TableSize.Width, ref Nothing, ref Nothing);
            // Selects the whole document so the Selection-based cell and paragraph alignment below
            // covers every cell.
            this.WordDocLed.Content.Select();
            this.WordDocLed.Tables[1].Borders.InsideColor = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
            this.WordDocLed.Tables[1].Borders.InsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
            this.WordDocLed.Tables[1].Borders.InsideLineWidth = Microsoft.Office.Interop.Word.WdLineWidth.wdLineWidth050pt;
            this.WordDocLed.Tables[1].Borders.OutsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
            this.WordDocLed.Tables[1].Borders.OutsideLineWidth = Microsoft.Office.Interop.Word.WdLineWidth.wdLineWidth050pt;
            this.WordDocLed.Tables[1].Borders.OutsideColor = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
            this.WordDocLed.Tables[1].Borders.InsideColorIndex = Microsoft.Office.Interop.Word.WdColorIndex.wdRed;
            this.WordDocLed.Tables[1].Borders.OutsideColorIndex = Microsoft.Office.Interop.Word.WdColorIndex.wdRed;
            // Besides the Inside/Outside settings, each border type is also coloured red one by
            // one, including the two diagonals.
            this.WordDocLed.Tables[1].Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderHorizontal].Color = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
            this.WordDocLed.Tables[1].Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderVertical].Color = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
            this.WordDocLed.Tables[1].Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderBottom].Color = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
            this.WordDocLed.Tables[1].Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderTop].Color = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
            this.WordDocLed.Tables[1].Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderLeft].Color = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
            this.WordDocLed.Tables[1].Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderRight].Color = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
            this.WordDocLed.Tables[1].Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderDiagonalUp].Color = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
            this.WordDocLed.Tables[1].Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderDiagonalDown].Color = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
            this.WordAppLed.Selection.Cells.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            this.WordAppLed.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            this.WordDocLed.Content.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            // Divisor turning subarea size into Word row and column sizes. For example, a subarea
            // 100 high with 4 rows gives 100 / 4 / 1.38888884 ≈ 18.0, and 300 wide with 3 columns
            // gives ≈ 72.0.
            float num = 1.38888884f;
            float height = (float)subarea2.Height / (float)TableSize.Height / num;
            float width = (float)subarea2.Width / (float)TableSize.Width / num;
            // Word rows are 1-based. The same height is added to the subarea's Table model so the
            // LED preview and the Word table agree.
            for (int i = 1; i <= TableSize.Height; i++)
            {
                subarea2.Content.Table.Rows.Add(height);
                this.WordDocLed.Tables[1].Rows[i].Height = height;
            }
            for (int i = 1; i <= TableSize.Width; i++)
            {
                subarea2.Content.Table.Column.Add(width);
                this.WordDocLed.Tables[1].Columns[i].Width = width;
            }
            // SaveAs needs the path boxed as an object passed by ref.
            object obj2 = this.WordDir;
            this.WordDocLed.SaveAs(ref obj2, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            // Copy in Word and Paste into rtf turn the table into RTF through the clipboard,
            // overwriting what the user had copied.
            this.WordDocLed.Content.Copy();
            this.rtf.Paste();
            // The RTF copy goes into the .tab file chosen above, which the new content references.
            this.rtf.SaveFile(text2);
            // The interop document and application are closed here; editing continues on the copy
            // saved at WordDir, which TableForm_Load opens in the browser.
            this.WordDocLed.Close(ref Nothing, ref Nothing, ref Nothing);
            this.WordAppLed.Quit(ref Nothing, ref Nothing, ref Nothing);
            // Redraws the subarea on the main form in TransferTable mode, now that the .tab file
            // exists.
            this.mf.DisplayLedSubarea(this.mf.ledsys.Panel.Item.Subarea, this.mf.LedSysSubDis, LedDisplayType.TransferTable);
            // Blocks until the form closes; FormClosing then runs WordSave to write the final
            // table back.
            ShowDialog();
        }
        public string OpenRtf(string rtfFile)
        {


            return null;
        }

        /// <summary>
        /// Opens the current content's .tab file for editing. It pastes that RTF into a fresh Word
        /// document, saves the document to the temp .doc, and shows the form, whose browser then
        /// hosts the .doc.
        /// </summary>
        public void EditTable()
        {
            // A fixed 2×2 placeholder table; the pasted content below is pasted over the whole
            // Content range that holds it.
            Size TableSize = new Size(2, 2);
            object Nothing = Type.Missing;
            object obj = false;
            LedSubarea subarea = this.mf.ledsys.Panel.Item.Subarea;
            this.WordDir = LedInformation.LedFolder + "\\systemp.doc";
            // Same temp-file clearing as in AddTable: a file that cannot be deleted moves WordDir
            // to an indexed name.
            for (int i = 0; i < 36000; i++)
            {
                if (File.Exists(this.WordDir))
                {
                    try
                    {
                        File.Delete(this.WordDir);
                    }
                    catch
                    {
                        this.WordDir = LedInformation.LedFolder + "\\systemp" + i.ToString() + ".doc";
                    }
                }
            }
            this.WordAppLed = new Microsoft.Office.Interop.Word.ApplicationClass();
            this.WordAppLed.Visible = false;
            this.WordDocLed = this.WordAppLed.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref obj);
            object start = 0;
            object end = 0;
            Microsoft.Office.Interop.Word.Range rang = this.WordDocLed.Range(ref start, ref end);
            this.WordDocLed.Tables.Add(rang, TableSize.Height, TableSize.Width, ref Nothing, ref Nothing);
            this.WordDocLed.Content.Select();
            this.WordDocLed.Tables[1].Borders.InsideColor = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
            this.WordDocLed.Tables[1].Borders.InsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
            this.WordDocLed.Tables[1].Borders.InsideLineWidth = Microsoft.Office.Interop.Word.WdLineWidth.wdLineWidth050pt;
            this.WordDocLed.Tables[1].Borders.OutsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
            this.WordDocLed.Tables[1].Borders.OutsideLineWidth = Microsoft.Office.Interop.Word.WdLineWidth.wdLineWidth050pt;
            this.WordDocLed.Tables[1].Borders.OutsideColor = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
            this.WordDocLed.Tables[1].Borders.InsideColorIndex = Microsoft.Office.Interop.Word.WdColorIndex.wdRed;
            this.WordDocLed.Tables[1].Borders.OutsideColorIndex = Microsoft.Office.Interop.Word.WdColorIndex.wdRed;
            this.WordDocLed.Tables[1].Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderHorizontal].Color = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
            this.WordDocLed.Tables[1].Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderVertical].Color = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
            this.WordDocLed.Tables[1].Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderBottom].Color = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
            this.WordDocLed.Tables[1].Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderTop].Color = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
            this.WordDocLed.Tables[1].Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderLeft].Color = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
            this.WordDocLed.Tables[1].Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderRight].Color = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
            this.WordDocLed.Tables[1].Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderDiagonalUp].Color = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
            this.WordDocLed.Tables[1].Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderDiagonalDown].Color = Microsoft.Office.Interop.Word.WdColor.wdColorRed;
            this.WordAppLed.Selection.Cells.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            this.WordAppLed.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            this.WordDocLed.Content.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            this.rtf = new LedControlDisplay.RichTextBox5();
            // Reads the current content's file, relative to the panel folder, into the new rtf.
            this.rtf.LoadFile(this.mf.ledsys.Panel.Dir + "\\" + this.mf.ledsys.Panel.Item.Subarea.Content.FileName);
            this.rtf.SelectAll();
            // Select-all and Copy put the stored table on the clipboard so Word can take it as
            // formatted content.
            this.rtf.Copy();
            this.WordDocLed.Content.Paste();
            object obj2 = this.WordDir;
            this.WordDocLed.SaveAs(ref obj2, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
            this.WordDocLed.Close(ref Nothing, ref Nothing, ref Nothing);
            this.WordAppLed.Quit(ref Nothing, ref Nothing, ref Nothing);
            // The form's Load and NavigateComplete2 handlers then host and track the saved .doc.
            ShowDialog();
        }

        /// <summary>
        /// Puts the chosen image on the clipboard (false: not kept after the process exits) and
        /// pastes it into rtf at the caret, replacing the user's clipboard.
        /// </summary>
        private void InsertButton_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "(*.jpg)|*.jpg|(*.bmp)|*.bmp";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Image img = Image.FromFile(openFileDialog1.FileName);
                Clipboard.SetDataObject(img, false);
                rtf.Paste();

            }
        }

        /// <summary>
        /// Writes rtf as RTF to a user-chosen path; this does not touch the subarea's content file.
        /// </summary>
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
        /// 根据指针位置的变化来对FileName,FontSize,ForeColor控件进行改变
        /// </summary>
        private void printableRtf1_SelectionChanged(object sender, EventArgs e)
        {

            // Skips selection changes made by code, such as the per-character Select calls in the
            // formatting handlers, so those don't rewrite the toolbar.
            if (!rtf.Focused) return;
            fontFlag = false;
            sizeFlag = false;


            try
            {
                // Maps the selection colour to the colour list index through the main form.
                this.TextColorComboBox.SelectedIndex = mf.GetColorIndex(rtf.SelectionColor);
                // SelectionFont is null when the selection mixes fonts, so tempFont.Name then
                // throws and the catch clears both boxes.
                Font tempFont = rtf.SelectionFont;

                // FindString gives -1 when no item starts with the name, which leaves the font box
                // with no selection.
                ComboBoxFont.SelectedIndex = ComboBoxFont.FindString(tempFont.Name, 0);
                toolStripComboBoxSize.Text = tempFont.Size.ToString();
            }

            catch
            {
                this.ComboBoxFont.Text = "";
                this.toolStripComboBoxSize.Text = "";
            }

            try
            {
                // Tried again on its own so the colour box still updates when the font lookup
                // above failed first.
                this.TextColorComboBox.SelectedIndex = mf.GetColorIndex(rtf.SelectionColor);
            }
            catch
            {
            }

        }



        /// <summary>
        /// Applies the chosen font name to each selected character while keeping that character's
        /// own size and style.
        /// </summary>
        private void ComboBoxFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToolStripComboBox tempBox = (ToolStripComboBox)sender;
            // Ignores index changes made by code (for example by printableRtf1_SelectionChanged),
            // acting only when the user changes the box.
            if (!tempBox.Focused)
            {
                return;
            }
            {
                try
                {
                    int fontStart = rtf.SelectionStart;
                    int fontLength = rtf.SelectionLength;
                    // Works one character at a time because SelectionFont is null over mixed
                    // fonts. For example, start 5 and length 3 select 5, 6 and 7 in turn; any
                    // character that fails is skipped.
                    for (int i = 0; i < fontLength; i++)
                    {
                        try
                        {
                            rtf.Select(fontStart + i, 1);
                            rtf.SelectionFont = new Font(
                                tempBox.Text,rtf.SelectionFont.Size,rtf.SelectionFont.Style
                            );
                        }
                        catch
                        {
                        }
                        
                    }
                    // Restores the user's original selection after the per-character passes.
                    rtf.Select(fontStart, fontLength);


                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same per-character pass as the font box, but replaces only the size and keeps each
        /// character's name and style.
        /// </summary>
        private void toolStripComboBoxSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToolStripComboBox tempBox = (ToolStripComboBox)sender;

            if (!tempBox.Focused)
            {
                return;
            }

            {
                try
                {

                    int fontStart = rtf.SelectionStart;
                    int fontLength = rtf.SelectionLength;
                    for (int i = 0; i < fontLength; i++)
                    {
                        try
                        {
                            rtf.Select(fontStart + i, 1);
                            // Convert.ToSingle throws for text that isn't a number, so every
                            // character is skipped and the text stays unchanged.
                            rtf.SelectionFont = new Font(rtf.SelectionFont.Name, Convert.ToSingle( 
                                tempBox.Text
                                ), rtf.SelectionFont.Style);
                        }
                        catch
                        {
                        }
                        
                    }
                    rtf.Select(fontStart, fontLength);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Toggles bold on the selection, deciding on and off from the first selected character.
        /// </summary>
        private void toolStripButtonBold_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripButton tempBtn = (ToolStripButton)sender;
                int fontStart = rtf.SelectionStart;
                int fontLength = rtf.SelectionLength;
                // Reads the style from the character at the selection start, even when the
                // selection is empty.
                rtf.Select(fontStart, 1);
                // Every selected character gets the first character's whole style with bold
                // toggled. For example, if the first is bold+italic and the second is plain, both
                // end up italic only.
                FontStyle style = rtf.SelectionFont.Style;
                if ((rtf.SelectionFont.Style & FontStyle.Bold) == FontStyle.Bold)
                    style &= ~FontStyle.Bold;
                else
                    style |= FontStyle.Bold;

                // With zero length the loop does nothing and only the selection is restored.
                for (int i = 0; i < fontLength; i++)
                {
                    try
                    {
                        rtf.Select(fontStart + i, 1);
                        rtf.SelectionFont = new Font(rtf.SelectionFont.Name, rtf.SelectionFont.Size, style);
                    }
                    catch
                    {
                    }
                }
                rtf.Select(fontStart, fontLength);
            }

            catch
            {
            }
        }

        /// <summary>
        /// Toggles italic with the same first-character rule as bold, so the first character's
        /// other style bits also spread to the rest of the selection.
        /// </summary>
        private void toolStripButtonItalic_Click(object sender, EventArgs e)
        {

            try
            {
                ToolStripButton tempBtn = (ToolStripButton)sender;
                int fontStart = rtf.SelectionStart;
                int fontLength = rtf.SelectionLength;
                rtf.Select(fontStart, 1);
                FontStyle style = rtf.SelectionFont.Style;
                if ((rtf.SelectionFont.Style & FontStyle.Italic) == FontStyle.Italic)
                    style &= ~FontStyle.Italic;
                else
                    style |= FontStyle.Italic;

                for (int i = 0; i < fontLength; i++)
                {
                    try
                    {
                        rtf.Select(fontStart + i, 1);
                        rtf.SelectionFont = new Font(rtf.SelectionFont.Name, rtf.SelectionFont.Size, style);
                    }
                    catch
                    {

                    }
                }
                rtf.Select(fontStart, fontLength);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toggles underline with the same first-character rule as bold and italic.
        /// </summary>
        private void toolStripButtonUnderline_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripButton tempBtn = (ToolStripButton)sender;
                int fontStart = rtf.SelectionStart;
                int fontLength = rtf.SelectionLength;
                rtf.Select(fontStart, 1);
                FontStyle style = rtf.SelectionFont.Style;
                if ((rtf.SelectionFont.Style & FontStyle.Underline) == FontStyle.Underline)
                    style &= ~FontStyle.Underline;
                else
                    style |= FontStyle.Underline;

                for (int i = 0; i < fontLength; i++)
                {
                    try
                    {
                        rtf.Select(fontStart + i, 1);
                        rtf.SelectionFont = new Font(rtf.SelectionFont.Name, rtf.SelectionFont.Size, style);
                    }
                    catch
                    {

                    }
                }
                rtf.Select(fontStart, fontLength);
			}
			catch
			{
			}
        }

        /// <summary>
        /// Alignment applies to whole paragraphs touched by the selection, so no per-character loop
        /// is needed.
        /// </summary>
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

        /// <summary>
        /// Writes the current Word table back to the content file before the browser control that
        /// hosts the document is disposed.
        /// </summary>
        private void textForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Has to run before the dispose below, because WordDocLed points into the document the
            // browser hosts.
            WordSave();

            object Nothing = Type.Missing;
            object obj = false;
            object obj2 = false;
            this.axWebBrowserLED.Dispose();
        }



        private void toolStripButtonOpen_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Swallows every key so the value can change only through the arrows.
        /// </summary>
        private void numericUpDown1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Applies a line-spacing rule to the current paragraph of rtf through a raw Win32 message,
        /// then saves rtf over the current content file and refreshes the preview.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            Graphics gs = this.CreateGraphics();

            PARAFORMAT2 fmt = new PARAFORMAT2();
            string FileDir = this.mf.ledsys.Panel.Dir + "\\" + this.mf.ledsys.Panel.Item.Subarea.Content.FileName;

            // cbSize must be the marshalled struct size so the control knows which format
            // structure it has been given.
            fmt.cbSize = Marshal.SizeOf(fmt);
            // Rule value 4 is sent with dyLineSpacing left at zero, since the struct is
            // default-initialised.
            fmt.bLineSpacingRule = 4;
            fmt.dwMask = PFM_LINESPACING;
            // HandleRef keeps rtf alive for the duration of the native call.
            TableForm.SendMessage(new HandleRef(rtf, this.rtf.Handle), EM_SETPARAFORMAT, 0, ref fmt);
            // Overwrites the content file with rtf, so unsaved Word edits not yet copied into rtf
            // are not part of this write.
            this.rtf.SaveFile(FileDir, RichTextBoxStreamType.RichText);

            this.mf.DisplayLedSubarea(this.mf.ledsys.Panel.Item.Subarea, this.mf.LedSysSubDis, LedDisplayType.RefreshContent);


        }

        #region Word与Ole相关
        /// <summary>
        /// Saves the hosted Word document, copies its content through the clipboard into a
        /// temporary RichTextBox5, trims trailing blank lines, writes the result to the current
        /// content file, and refreshes the preview. Any failure skips the rest silently.
        /// </summary>
        private void WordSave()
        {
            try
            {
                // Saves the .doc itself first, so the browser-hosted file stays in step with the
                // .tab file.
                WordDocLed.Save();

                RichTextBox5 tempRtf = new LedControlDisplay.RichTextBox5();
                WordDocLed.Content.Copy();
                tempRtf.Paste();

                // Removes one trailing newline per pass while the text ends in two newlines. For
                // example, "x\n\n\n" becomes "x\n". Text shorter than two characters makes the
                // index throw, and the catch then ends the save before the file is written.
                for (int i = 0; i < tempRtf.TextLength; i++)
                {
                    if (tempRtf.Text[tempRtf.TextLength - 1] == '\n' && tempRtf.Text[tempRtf.TextLength - 2] == '\n')
                    {
                        tempRtf.Select(tempRtf.TextLength - 1, 1);
                        tempRtf.SelectedText = "";
                    }
                    else
                    {
                        break;
                    }
                }

                int fontStart = this.rtf.SelectionStart;
                int fontLength = this.rtf.SelectionLength;

                // Overwrites the current content's .tab file in the panel folder with the trimmed
                // RTF.
                tempRtf.SaveFile(this.mf.ledsys.Panel.Dir + "\\" + this.mf.ledsys.Panel.Item.Subarea.Content.FileName);

                this.mf.DisplayLedSubarea(
                    this.mf.ledsys.Panel.Item.Subarea,
                    this.mf.LedSysSubDis,
                    LedDisplayType.RefreshContent
                    );
                // Disposed only on success; on an exception the catch skips this.
                tempRtf.Dispose();
            }
            catch
            {
            }
        }
        #endregion
        
        /// <summary>
        /// One-shot: after the save it disables itself, so it runs again only when TimerTextCheck
        /// re-arms it.
        /// </summary>
        private void timerTextEdit_Tick(object sender, EventArgs e)
        {
            try
            {
                WordSave();

            }
            catch
            {
            }

            this.TimerTextEdit.Enabled = false;
            this.TimerTextEdit.Stop();
        }

        /// <summary>
        /// Polls every 50 ms. When the hosted document has unsaved edits, it saves them and
        /// restarts TimerTextEdit, so WordSave runs about 200 ms after the last edit seen.
        /// </summary>
        private void TimerTextCheck_Tick(object sender, EventArgs e)
        {
            try
            {
                // Throws while WordDocLed is closed or not yet assigned, which the catch ignores.
                if (WordDocLed.Saved)
                {
                    return;
                }
                else
                {
                    // Saving marks the document as saved, so the following ticks return early
                    // until the next edit.
                    WordDocLed.Save();
                    TimerTextEdit.Enabled = false;
                    TimerTextEdit.Stop();
                    // Replaces the designer's 2000 ms interval; after the first edit it stays at
                    // 200.
                    TimerTextEdit.Interval = 200;
                    TimerTextEdit.Enabled = true;
                    TimerTextEdit.Start();
                }
            }
            catch
            {
            }
        }

        private void textForm_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets the size box accept only a number. Full-width digits are converted first so the
        /// digit filter below does not reject them.
        /// </summary>
        private void toolStripComboBoxSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region "全角数字转半角"

            // Maps the full-width digit code points 65296–65305 to '0'–'9'.
            if (e.KeyChar == 65296)
                e.KeyChar = '0';
            if (e.KeyChar == 65297)
                e.KeyChar = '1';
            if (e.KeyChar == 65298)
                e.KeyChar = '2';
            if (e.KeyChar == 65299)
                e.KeyChar = '3';
            if (e.KeyChar == 65300)
                e.KeyChar = '4';
            if (e.KeyChar == 65301)
                e.KeyChar = '5';
            if (e.KeyChar == 65302)
                e.KeyChar = '6';
            if (e.KeyChar == 65303)
                e.KeyChar = '7';
            if (e.KeyChar == 65304)
                e.KeyChar = '8';
            if (e.KeyChar == 65305)
                e.KeyChar = '9';
            // Code point 12290 is turned into '.', so it can serve as the decimal point.
            if (e.KeyChar == 12290)
                e.KeyChar = '.';

            #endregion

            // Besides digits and '.', only backspace (8) and Enter (13) get through; every other
            // key is marked handled and dropped.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.' && e.KeyChar != 8 && e.KeyChar != 13)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Wired to the font box's KeyPress, so a font can only be picked from the list.
        /// </summary>
        private void Disable_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void rtf_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Sets the wrap width to the subarea's display width plus one, capped at the form width.
        /// For example, width 200 on a 150-wide form gives 150.
        /// </summary>
        private void rtf_SizeChanged(object sender, EventArgs e)
        {
            rtf.RightMargin = this.mf.ledsys.Panel.Item.Subarea.DisArea.Width + 1;
            if (rtf.RightMargin > this.Width)
            {
                rtf.RightMargin = this.Width;
            }
        }

        /// <summary>
        /// Draws each colour item as a swatch instead of its text: index 0 red, 1 green, 2 yellow,
        /// matching the order used in TextColorComboBox_SelectedIndexChanged.
        /// </summary>
        private void ColorBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics gp = e.Graphics;
            Rectangle re = e.Bounds;
            ComboBox colorBox = (ComboBox)sender;
            // Skips drawing for indexes past the item list, which includes -1 when nothing is
            // selected.
            if (e.Index < colorBox.Items.Count)
            {
                int i = e.Index;

                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                switch (e.Index)
                {
                    case 0:
                        // The rectangle is inset one pixel at top and bottom so neighbouring
                        // swatches stay apart.
                        e.Graphics.FillRectangle(new SolidBrush(Color.Red), new Rectangle(re.X, re.Y + 1, re.Width, re.Height - 2));
                        break;
                    case 1:
                        e.Graphics.FillRectangle(new SolidBrush(Color.Green), new Rectangle(re.X, re.Y + 1, re.Width, re.Height - 2));
                        break;
                    case 2:
                        e.Graphics.FillRectangle(new SolidBrush(Color.Yellow), new Rectangle(re.X, re.Y + 1, re.Width, re.Height - 2));
                        break;
                }
                e.DrawFocusRectangle();
            }
        }

        /// <summary>
        /// Sets the selection colour from the box index in the same red, green and yellow order as
        /// the drawn swatches; any other index changes nothing.
        /// </summary>
        private void TextColorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox tempBox = (ComboBox)sender;
            // Ignores index changes made by code, such as the sync in
            // printableRtf1_SelectionChanged.
            if (!tempBox.Focused)
            {
                return;
            }
            try
            {
                switch (tempBox.SelectedIndex)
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
            {

            }
        }

        /// <summary>
        /// Applies the typed size when Enter is released, using the same per-character pass as the
        /// other formatting handlers.
        /// </summary>
        private void ComboBoxSize_KeyUp(object sender, KeyEventArgs e)
        {
            if (!((ToolStripComboBox)sender).Focused)
            {
                return;
            }
            ToolStripComboBox tempBox = (ToolStripComboBox)sender;
            // Shows the "Enter" hint on rtf for 2 seconds after every key release, not only after
            // Enter.
            ShareToolTip.Show("Enter", rtf, 2000);

            if (e.KeyCode == Keys.Return)
            {
                int fontStart = rtf.SelectionStart;
                int fontLength = rtf.SelectionLength;
                try
                {
                    float fontsize;
                    // Parsed once before the loop; text that is not a number throws here, and the
                    // selection is simply restored.
                    fontsize = Convert.ToSingle(((ToolStripComboBox)sender).Text);
                    for (int i = 0; i < fontLength; i++)
                    {
                        try
                        {
                            rtf.Select(fontStart + i, 1);
                            rtf.SelectionFont = new Font(rtf.SelectionFont.Name, fontsize, rtf.SelectionFont.Style);
                        }
                        catch
                        {
                        }
                    }
                    rtf.Select(fontStart, fontLength);
                }
                catch
                {
                }
                rtf.Select(fontStart, fontLength);
            }

        }

        #region 表格属性字体更改

        /// <summary>
        /// Makes every row one unit taller than row 1. It rebuilds the subarea's row list to match,
        /// refreshes rtf from Word, and redraws the preview as TableTransPre.
        /// </summary>
        private void RowsHeightAdd_Click(object sender, EventArgs e)
        {
            try
            {
                float rowheight;
                LedSubarea tempSubArea;
                tempSubArea = mf.ledsys.Panel.Item.Subarea;
                // Row 1 is the reference, so rows of different heights all become equal. For
                // example, if row 1 is 18, every row becomes 19.
                rowheight = WordDocLed.Tables[1].Rows[1].Height + 1;
                // Cleared and refilled so the model keeps exactly one entry per Word row.
                tempSubArea.Content.Table.Rows.Clear();
                for (int i = 1; i <= WordDocLed.Tables[1].Rows.Count; i++)
                {
                    tempSubArea.Content.Table.Rows.Add(rowheight);
                    WordDocLed.Tables[1].Rows[i].Height = rowheight;
                }
                // Pulls the resized table into rtf through the clipboard, replacing rtf's contents
                // and the user's clipboard.
                WordDocLed.Content.Copy();
                rtf.Clear();
                rtf.Paste();

                mf.DisplayLedSubarea(
                                    mf.ledsys.Panel.Item.Subarea,
                                    mf.LedSysSubDis,
                                    LedDisplayType.TableTransPre
                                        );
            }

            catch
            {
            }
        }

        /// <summary>
        /// Same as RowsHeightAdd but one unit shorter than row 1; with row 1 at 18, every row
        /// becomes 17.
        /// </summary>
        private void RowsHeightDec_Click(object sender, EventArgs e)
        {

            try
            {
                float rowheight;
                float columnwidth;
                LedSubarea tempSubArea;
                tempSubArea = mf.ledsys.Panel.Item.Subarea;
                rowheight = WordDocLed.Tables[1].Rows[1].Height - 1;
                columnwidth = WordDocLed.Tables[1].Columns[1].Width + 1;
                tempSubArea.Content.Table.Rows.Clear();
                for (int i = 1; i <= WordDocLed.Tables[1].Rows.Count; i++)
                {
                    tempSubArea.Content.Table.Rows.Add(rowheight);
                    WordDocLed.Tables[1].Rows[i].Height = rowheight;

                }
                WordDocLed.Content.Copy();
                rtf.Clear();
                rtf.Paste();

                mf.DisplayLedSubarea(
                                    mf.ledsys.Panel.Item.Subarea,
                                    mf.LedSysSubDis,
                                    LedDisplayType.TableTransPre
                                        );
            }
            catch
            {
            }
        }

        /// <summary>
        /// Makes every column one unit wider than column 1, rebuilding the subarea's Column list to
        /// match.
        /// </summary>
        private void ColumnsWidthAdd_Click(object sender, EventArgs e)
        {
            try
            {
                LedSubarea tempSubArea;
                tempSubArea = mf.ledsys.Panel.Item.Subarea;
                // Column 1 is the reference width; with 72 there, every column becomes 73.
                float columnwidth = WordDocLed.Tables[1].Columns[1].Width + 1;
                tempSubArea.Content.Table.Column.Clear();
                for (int i = 1; i <= WordDocLed.Tables[1].Columns.Count; i++)
                {
                    tempSubArea.Content.Table.Column.Add(columnwidth);
                    WordDocLed.Tables[1].Columns[i].Width = columnwidth;
                }
                WordDocLed.Content.Copy();
                rtf.Clear();
                rtf.Paste();
                mf.DisplayLedSubarea(
                                    mf.ledsys.Panel.Item.Subarea,
                                    mf.LedSysSubDis,
                                    LedDisplayType.TableTransPre
                                        );
            }
            catch
            {
            }
        }

        /// <summary>
        /// Makes every column one unit narrower than column 1, then recolours all of rtf red before
        /// the preview redraw.
        /// </summary>
        private void ColumnsWidthDec_Click(object sender, EventArgs e)
        {
            try
            {
                LedSubarea tempSubArea;
                tempSubArea = mf.ledsys.Panel.Item.Subarea;
                float rowheight = WordDocLed.Tables[1].Rows[1].Height + 1;
                // With column 1 at 72, every column becomes 71.
                float columnwidth = WordDocLed.Tables[1].Columns[1].Width - 1;
                tempSubArea.Content.Table.Column.Clear();
                for (int i = 1; i <= WordDocLed.Tables[1].Columns.Count; i++)
                {
                    tempSubArea.Content.Table.Column.Add(columnwidth);
                    WordDocLed.Tables[1].Columns[i].Width = columnwidth;

                }
                WordDocLed.Content.Copy();
                rtf.Clear();
                rtf.Paste();
                rtf.SelectAll();
                rtf.SelectionColor = System.Drawing.Color.Red;
                mf.DisplayLedSubarea(
                mf.ledsys.Panel.Item.Subarea,
                mf.LedSysSubDis,
                LedDisplayType.TableTransPre
                    );
            }
            catch
            {
            }
        }


        #endregion

        /// <summary>
        /// Copies the main form's look, enables the colour box only for multi-colour panels, fills
        /// the font list, and opens the temp .doc in the browser.
        /// </summary>
        private void TableForm_Load(object sender, EventArgs e)
        {
            this.BackColor = mf.BackColor;
            this.BackgroundImage = mf.BackgroundImage;
            this.BackgroundImageLayout = ImageLayout.Stretch;

            // A panel with one base colour offers no choice of text colour.
            if (this.mf.ledsys.Panel.BaseColor.Count == 1)
            {
                TextColorComboBox.Enabled = false;
            }
            else
            {
                TextColorComboBox.Enabled = true;
            }

            toolStrip1.Dock = DockStyle.Top;

            //安装的字库
            System.Drawing.Text.InstalledFontCollection fontCollection = new System.Drawing.Text.InstalledFontCollection();

            foreach (FontFamily fontFamily in fontCollection.Families)
            {
                ComboBoxFont.Items.Add(fontFamily.Name.ToString());
                if (System.Text.RegularExpressions.Regex.IsMatch(fontFamily.Name[0] + "", @"[\u4e00-\u9fa5]+$"))
                {
                    if (fontFamily.Name.ToString() != "宋体-PUA")
                    {
                        ComboBoxFont.Items.Add("@" + fontFamily.Name.ToString());
                    }
                }
            }
            // The collection wraps native font data, so it is released once the names have been
            // copied.
            fontCollection.Dispose();
            object Nothing = System.Reflection.Missing.Value;


            oDocument = null;
            // WordDir must already hold a saved .doc, written by AddTable or EditTable.
            // NavigateComplete2 then picks up the document the browser hosts.
            this.axWebBrowserLED.Navigate(WordDir, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Reads the hosted document from the browser through late-bound property gets, hides the
        /// host toolbars, and adopts the document as WordDocLed. It then enables the save-polling
        /// timer.
        /// </summary>
        private void axWebBrowserLED_NavigateComplete2(object sender, AxSHDocVw.DWebBrowserEvents2_NavigateComplete2Event e)
        {
            object webBrowser = e.pDisp;

            Type type = webBrowser.GetType();
            // InvokeMember with GetProperty works through COM late binding, so no typed browser
            // interface is needed.
            oDocument = type.InvokeMember(
                "Document",
                System.Reflection.BindingFlags.GetProperty,
                null,
                webBrowser,
                null
            );

            object oDocument2 = type.InvokeMember(
                "Application",
                System.Reflection.BindingFlags.GetProperty,
                null,
                oDocument,
                null
            );
            object name = type.InvokeMember(
                "Name",
                System.Reflection.BindingFlags.GetProperty,
                null,
                oDocument2,
                null
            );
            
            
            object para1=Type.Missing;
            // Runs the browser's hide-toolbars command without prompting the user.
            axWebBrowserLED.ExecWB(SHDocVw.OLECMDID.OLECMDID_HIDETOOLBARS, SHDocVw.OLECMDEXECOPT.OLECMDEXECOPT_DONTPROMPTUSER,ref para1 ,ref para1);

            // From here on WordDocLed refers to the document the user edits in the form, replacing
            // the closed interop document.
            WordDocLed = (Microsoft.Office.Interop.Word._Document)oDocument;
            // Polling starts only now, once a live document is available to check.
            TimerTextCheck.Enabled = true;
        }

        private void axWebBrowserLED_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        private void axWebBrowserLED_MouseCaptureChanged(object sender, EventArgs e)
        {
        }

        #region Windows 窗体设计器生成的代码

		/// <summary>
		/// Managed mirror of the native rich-edit paragraph-format structure. Field order and sizes
		/// must match it, since Marshal.SizeOf of this struct is sent as cbSize.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto)]
		private struct PARAFORMAT2
		{
			/// <summary>
			/// Must be set to Marshal.SizeOf before the struct is sent, as in
			/// numericUpDown1_ValueChanged.
			/// </summary>
			public int cbSize;
			public uint dwMask;
			public short wNumbering;
			public short wReserved;
			public int dxStartIndent;
			public int dxRightIndent;
			public int dxOffset;
			public short wAlignment;
			public short cTabCount;
			/// <summary>
			/// Fixed inline array of 0x20 ints, matching MAX_TAB_STOPS, so the marshalled size
			/// stays constant.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
			public int[] rgxTabs;
			public int dySpaceBefore;
			public int dySpaceAfter;
			public int dyLineSpacing;
			public short sStyle;
			public byte bLineSpacingRule;
			public byte bOutlineLevel;
			public short wShadingWeight;
			public short wShadingStyle;
			public short wNumberingStart;
			public short wNumberingStyle;
			public short wNumberingTab;
			public short wBorderSpace;
			public short wBorderWidth;
			public short wBorders;
		}


		/// <summary>
		/// Owns the timers, tooltip and error provider created in InitializeComponent, so disposing
		/// it stops them.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			// Only managed components are released when disposing is true; base.Dispose still runs
			// in both cases.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableForm));
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.ToolStripButtonNew = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.ComboBoxFont = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripComboBoxSize = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripButtonBold = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonItalic = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonUnderline = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonLeftAligned = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonMiddle = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonRightAligned = new System.Windows.Forms.ToolStripButton();
			this.AddWButton = new System.Windows.Forms.ToolStripButton();
			this.DecWButton = new System.Windows.Forms.ToolStripButton();
			this.AddHButton = new System.Windows.Forms.ToolStripButton();
			this.DecHButton = new System.Windows.Forms.ToolStripButton();
			this.TimerTextEdit = new System.Windows.Forms.Timer(this.components);
			this.TextColorComboBox = new System.Windows.Forms.ComboBox();
			this.ShareToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.axWebBrowserLED = new AxSHDocVw.AxWebBrowser();
			this.TimerTextCheck = new System.Windows.Forms.Timer(this.components);
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowserLED)).BeginInit();
			this.SuspendLayout();
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButtonNew,
            this.toolStripLabel1,
            this.ComboBoxFont,
            this.toolStripLabel2,
            this.toolStripComboBoxSize,
            this.toolStripButtonBold,
            this.toolStripButtonItalic,
            this.toolStripButtonUnderline,
            this.toolStripButtonLeftAligned,
            this.toolStripButtonMiddle,
            this.toolStripButtonRightAligned,
            this.AddWButton,
            this.DecWButton,
            this.AddHButton,
            this.DecHButton});
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.Name = "toolStrip1";
			// 
			// ToolStripButtonNew
			// 
			this.ToolStripButtonNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.ToolStripButtonNew, "ToolStripButtonNew");
			this.ToolStripButtonNew.Name = "ToolStripButtonNew";
			this.ToolStripButtonNew.Click += new System.EventHandler(this.toolStripButtonOpen_Click);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
			// 
			// ComboBoxFont
			// 
			resources.ApplyResources(this.ComboBoxFont, "ComboBoxFont");
			this.ComboBoxFont.DropDownWidth = 100;
			this.ComboBoxFont.Name = "ComboBoxFont";
			this.ComboBoxFont.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Disable_KeyPress);
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			resources.ApplyResources(this.toolStripLabel2, "toolStripLabel2");
			// 
			// toolStripComboBoxSize
			// 
			resources.ApplyResources(this.toolStripComboBoxSize, "toolStripComboBoxSize");
			this.toolStripComboBoxSize.DropDownWidth = 50;
			this.toolStripComboBoxSize.Items.AddRange(new object[] {
            resources.GetString("toolStripComboBoxSize.Items"),
            resources.GetString("toolStripComboBoxSize.Items1"),
            resources.GetString("toolStripComboBoxSize.Items2"),
            resources.GetString("toolStripComboBoxSize.Items3"),
            resources.GetString("toolStripComboBoxSize.Items4"),
            resources.GetString("toolStripComboBoxSize.Items5"),
            resources.GetString("toolStripComboBoxSize.Items6"),
            resources.GetString("toolStripComboBoxSize.Items7"),
            resources.GetString("toolStripComboBoxSize.Items8"),
            resources.GetString("toolStripComboBoxSize.Items9"),
            resources.GetString("toolStripComboBoxSize.Items10"),
            resources.GetString("toolStripComboBoxSize.Items11"),
            resources.GetString("toolStripComboBoxSize.Items12"),
            resources.GetString("toolStripComboBoxSize.Items13"),
            resources.GetString("toolStripComboBoxSize.Items14"),
            resources.GetString("toolStripComboBoxSize.Items15"),
            resources.GetString("toolStripComboBoxSize.Items16"),
            resources.GetString("toolStripComboBoxSize.Items17"),
            resources.GetString("toolStripComboBoxSize.Items18"),
            resources.GetString("toolStripComboBoxSize.Items19"),
            resources.GetString("toolStripComboBoxSize.Items20"),
            resources.GetString("toolStripComboBoxSize.Items21"),
            resources.GetString("toolStripComboBoxSize.Items22"),
            resources.GetString("toolStripComboBoxSize.Items23")});
			this.toolStripComboBoxSize.Name = "toolStripComboBoxSize";
			this.toolStripComboBoxSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripComboBoxSize_KeyPress);
			this.toolStripComboBoxSize.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxSize_SelectedIndexChanged);
			// 
			// toolStripButtonBold
			// 
			this.toolStripButtonBold.BackColor = System.Drawing.Color.Transparent;
			this.toolStripButtonBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.toolStripButtonBold, "toolStripButtonBold");
			this.toolStripButtonBold.Name = "toolStripButtonBold";
			this.toolStripButtonBold.Tag = "false";
			this.toolStripButtonBold.Click += new System.EventHandler(this.toolStripButtonBold_Click);
			// 
			// toolStripButtonItalic
			// 
			this.toolStripButtonItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.toolStripButtonItalic, "toolStripButtonItalic");
			this.toolStripButtonItalic.Name = "toolStripButtonItalic";
			this.toolStripButtonItalic.Tag = "false";
			this.toolStripButtonItalic.Click += new System.EventHandler(this.toolStripButtonItalic_Click);
			// 
			// toolStripButtonUnderline
			// 
			this.toolStripButtonUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.toolStripButtonUnderline, "toolStripButtonUnderline");
			this.toolStripButtonUnderline.Name = "toolStripButtonUnderline";
			this.toolStripButtonUnderline.Tag = "false";
			this.toolStripButtonUnderline.Click += new System.EventHandler(this.toolStripButtonUnderline_Click);
			// 
			// toolStripButtonLeftAligned
			// 
			this.toolStripButtonLeftAligned.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.toolStripButtonLeftAligned, "toolStripButtonLeftAligned");
			this.toolStripButtonLeftAligned.Name = "toolStripButtonLeftAligned";
			this.toolStripButtonLeftAligned.Click += new System.EventHandler(this.toolStripButtonLeftAligned_Click);
			// 
			// toolStripButtonMiddle
			// 
			this.toolStripButtonMiddle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.toolStripButtonMiddle, "toolStripButtonMiddle");
			this.toolStripButtonMiddle.Name = "toolStripButtonMiddle";
			this.toolStripButtonMiddle.Click += new System.EventHandler(this.toolStripButtonMiddle_Click);
			// 
			// toolStripButtonRightAligned
			// 
			this.toolStripButtonRightAligned.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.toolStripButtonRightAligned, "toolStripButtonRightAligned");
			this.toolStripButtonRightAligned.Name = "toolStripButtonRightAligned";
			this.toolStripButtonRightAligned.Click += new System.EventHandler(this.toolStripButtonRightAligned_Click);
			// 
			// AddWButton
			// 
			this.AddWButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.AddWButton, "AddWButton");
			this.AddWButton.Name = "AddWButton";
			this.AddWButton.Click += new System.EventHandler(this.ColumnsWidthAdd_Click);
			// 
			// DecWButton
			// 
			this.DecWButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.DecWButton, "DecWButton");
			this.DecWButton.Name = "DecWButton";
			this.DecWButton.Click += new System.EventHandler(this.ColumnsWidthDec_Click);
			// 
			// AddHButton
			// 
			this.AddHButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.AddHButton, "AddHButton");
			this.AddHButton.Name = "AddHButton";
			this.AddHButton.Click += new System.EventHandler(this.RowsHeightAdd_Click);
			// 
			// DecHButton
			// 
			this.DecHButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.DecHButton, "DecHButton");
			this.DecHButton.Name = "DecHButton";
			this.DecHButton.Click += new System.EventHandler(this.RowsHeightDec_Click);
			// 
			// TimerTextEdit
			// 
			this.TimerTextEdit.Interval = 2000;
			this.TimerTextEdit.Tick += new System.EventHandler(this.timerTextEdit_Tick);
			// 
			// TextColorComboBox
			// 
			this.TextColorComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.TextColorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.TextColorComboBox, "TextColorComboBox");
			this.TextColorComboBox.FormattingEnabled = true;
			this.TextColorComboBox.Items.AddRange(new object[] {
            resources.GetString("TextColorComboBox.Items"),
            resources.GetString("TextColorComboBox.Items1"),
            resources.GetString("TextColorComboBox.Items2")});
			this.TextColorComboBox.Name = "TextColorComboBox";
			this.TextColorComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorBox_DrawItem);
			this.TextColorComboBox.SelectedIndexChanged += new System.EventHandler(this.TextColorComboBox_SelectedIndexChanged);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// axWebBrowserLED
			// 
			resources.ApplyResources(this.axWebBrowserLED, "axWebBrowserLED");
			this.axWebBrowserLED.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowserLED.OcxState")));
			this.axWebBrowserLED.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.axWebBrowserLED_PreviewKeyDown);
			this.axWebBrowserLED.MouseCaptureChanged += new System.EventHandler(this.axWebBrowserLED_MouseCaptureChanged);
			this.axWebBrowserLED.NavigateComplete2 += new AxSHDocVw.DWebBrowserEvents2_NavigateComplete2EventHandler(this.axWebBrowserLED_NavigateComplete2);
			// 
			// TimerTextCheck
			// 
			this.TimerTextCheck.Interval = 50;
			this.TimerTextCheck.Tick += new System.EventHandler(this.TimerTextCheck_Tick);
			// 
			// TableForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.axWebBrowserLED);
			this.Controls.Add(this.TextColorComboBox);
			this.Controls.Add(this.toolStrip1);
			this.Name = "TableForm";
			this.TopMost = true;
			this.SizeChanged += new System.EventHandler(this.textForm_SizeChanged);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.textForm_FormClosing);
			this.Load += new System.EventHandler(this.TableForm_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowserLED)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

		private System.Windows.Forms.FontDialog fontDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton ToolStripButtonNew;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripComboBox ComboBoxFont;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBoxSize;
		private System.Windows.Forms.ToolStripButton toolStripButtonBold;
		private System.Windows.Forms.ToolStripButton toolStripButtonItalic;
		private System.Windows.Forms.ToolStripButton toolStripButtonUnderline;
		private System.Windows.Forms.ToolStripButton toolStripButtonLeftAligned;
		private System.Windows.Forms.ToolStripButton toolStripButtonMiddle;
		private System.Windows.Forms.ToolStripButton toolStripButtonRightAligned;
		/// <summary>
		/// One-shot save timer, 2000 ms in the designer and reset to 200 ms by TimerTextCheck. Its
		/// tick runs WordSave and then stops the timer.
		/// </summary>
		private System.Windows.Forms.Timer TimerTextEdit;
		/// <summary>
		/// Owner-drawn, list-only colour picker whose three items are painted by ColorBox_DrawItem.
		/// </summary>
		private System.Windows.Forms.ComboBox TextColorComboBox;
		private System.Windows.Forms.ToolTip ShareToolTip;
		/// <summary>
		/// Click handler widens all columns; DecWButton narrows them, and AddHButton and DecHButton
		/// do the same for rows.
		/// </summary>
		private System.Windows.Forms.ToolStripButton AddWButton;
		private System.Windows.Forms.ToolStripButton DecWButton;
		private System.Windows.Forms.ToolStripButton AddHButton;
		private System.Windows.Forms.ToolStripButton DecHButton;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		/// <summary>
		/// Hosts the temp .doc as an in-place Word document; its NavigateComplete2 hands that
		/// document to WordDocLed.
		/// </summary>
		private AxSHDocVw.AxWebBrowser axWebBrowserLED;
		/// <summary>
		/// 50 ms poll, enabled by NavigateComplete2, that saves unsaved Word edits and arms
		/// TimerTextEdit.
		/// </summary>
		private System.Windows.Forms.Timer TimerTextCheck;

        #endregion

    }
}
