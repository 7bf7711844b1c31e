/*
 * Hosts a FlexCell grid in a modal dialog for building a table that becomes one content item of
 * the main form's current LED subarea. AddTable registers a new .zhl content entry and saves a
 * blank grid to a free file name. EditTable reopens the current content's file. Both rebuild the
 * grid with InitGrid, size the form with ResizeForm, start GridSaveTimer and then block in
 * ShowDialog. While the dialog is open, each timer tick and the closing event write the grid back
 * through SaveGrid and ask the main form to redraw the subarea in grid-only mode. The remaining
 * handlers pass main-menu and context-menu commands straight to the grid's current selection.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using LedControl;
using FlexCell;
using System.ComponentModel;
using System.Reflection;





namespace LedControlSystem
{
    public partial class GridForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Takes the main form whose ledsys.Panel.Item.Subarea is the subarea every add, edit and
        /// save in this form works on; mf must be non-null, since Load, SaveGrid and the timer use
        /// it without checks.
        /// </summary>
        public GridForm(mainForm m)
        {
            mf = m;
            InitializeComponent();
        }
        /// <summary>
        /// On the first ShowDialog, Load runs after AddTable or EditTable has already built grid1
        /// with InitGrid, so the context menu, docking and offset set here go to that grid.
        /// </summary>
        private void GridForm_Load(object sender, EventArgs e)
        {
            grid1.ContextMenuStrip = contextMenuStrip1;
            grid1.Dock = DockStyle.Fill;
            // Shifts the grid 5 pixels down, the same offset InitGrid applies to each grid it
            // creates.
            Point p = grid1.Location;
            grid1.Location = new Point(p.X, p.Y + 5);
            // The form and its menu strip take the main form's back colour so the editor matches
            // it.
            this.BackColor = mf.BackColor;
            menuStrip1.BackColor = mf.BackColor;
            // Grows the form until panel1 needs no scroll bars for the grid it now holds.
            ResizeForm();
            // When the panel's BaseColor list holds exactly one entry, twelve items named for
            // green and yellow across both menus are hidden; with two or more entries all of them
            // stay visible.
            if (mf.ledsys.Panel.BaseColor.Count == 1)
            {
                this.绿ToolStripMenuItem2.Visible = false;
                this.黄ToolStripMenuItem2.Visible = false;
                this.绿ToolStripMenuItem3.Visible = false;
                this.黄ToolStripMenuItem3.Visible = false;
                this.greenToolStripMenuItem.Visible = false;
                this.yellowToolStripMenuItem.Visible = false;
                this.绿ToolStripMenuItem.Visible = false;
                this.黄ToolStripMenuItem.Visible = false;
                this.绿ToolStripMenuItem1.Visible = false;
                this.黄ToolStripMenuItem1.Visible = false;
                this.绿ToolStripMenuItem4.Visible = false;
                this.黄ToolStripMenuItem4.Visible = false;
            }
        }
        // New函数初始化grid

        private void InitGrid()
        {
            // Replaces any existing grid with a new FlexCell grid, so each AddTable or EditTable
            // starts from a fresh control rather than the previous table; the old control is
            // disposed before the field is overwritten.
            if (grid1 != null) grid1.Dispose();
            grid1 = new FlexCell.Grid();
            

            // Black background with red text, grid lines and cell borders; a new table saved by
            // AddTable carries exactly these defaults.
            grid1.BackColor1 = System.Drawing.Color.Black;
            grid1.BackColor2 = System.Drawing.Color.Black;
            grid1.BorderStyle = FlexCell.BorderStyleEnum.None;
            grid1.CellBorderColor = System.Drawing.Color.Red;
            grid1.DefaultFont = new System.Drawing.Font("宋体", 9F);
            grid1.DisplayRowArrow = true;
            grid1.DisplayRowNumber = true;
            grid1.Font = new System.Drawing.Font("宋体", 9F);
            grid1.GridColor = System.Drawing.Color.Red;
            grid1.ImeMode = System.Windows.Forms.ImeMode.NoControl;

            grid1.Dock = DockStyle.None;
            grid1.Dock = DockStyle.Fill;
            grid1.Name = "grid1";
            grid1.Size = new System.Drawing.Size(232, 173);
            grid1.TabIndex = 1;
            grid1.ForeColor = System.Drawing.Color.Red;
            Range range1;
            // Selects every cell from row and column 0 to the last row and column, so the thin
            // outside border and red fore colour below apply to the whole table in one step.
            range1 = grid1.Range(0, 0, grid1.Rows - 1, grid1.Cols - 1);
            range1.SelectCells();
            grid1.Selection.set_Borders(FlexCell.EdgeEnum.Outside, FlexCell.LineStyleEnum.Thin);
            grid1.Selection.ForeColor = System.Drawing.Color.Red;        
            grid1.DisplayClientBorder = false;
            grid1.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.NonSunken;
            // Moves the selection back to the single cell at row 1, column 1, so editing starts at
            // the first data cell instead of the whole-table selection.
            range1 = grid1.Range(1, 1, 1, 1);
            grid1.BackColorBkg = System.Drawing.Color.Black;
            range1.SelectCells();
            // The grid is added to the form's controls and then reparented to panel1, so it ends
            // up inside the panel whose scroll bars ResizeForm checks.
            this.Controls.Add(grid1);
            grid1.Dock = DockStyle.Fill;
            grid1.DisplayRowNumber = true;
            Point p = grid1.Location;
            grid1.Location = new Point(p.X,p.Y +5);
            grid1.Parent = panel1;  
            // Sizes the form to the new grid right away; AddTable and EditTable call ResizeForm
            // again once the content is in place.
            ResizeForm();
        }
        /// <summary>
        /// 保存grid
        /// </summary>
        private void SaveGrid()
        {
            // Writes the grid to the subarea directory joined with the current content's FileName,
            // the same path EditTable opens. Each save therefore overwrites the file of whichever
            // content is current in the main form's subarea at the moment of the call.
            string file = mf.ledsys.Panel.Item.Subarea.Dir+"\\"+ mf.ledsys.Panel.Item.Subarea.Content.FileName;
            grid1.SaveFile(file);
        }

        /// <summary>
        /// 添加表格
        /// </summary>
        public void AddTable()
        {
            // Picks a free file name, registers a new ZHL content on the current subarea and makes
            // it current, creates a blank grid, saves it and then shows the editor modally.
            LedSubarea ld = mf.ledsys.Panel.Item.Subarea;
            // Names take the form <Panel.Dir>\<item index>_<subarea index>_<n>.zhl, with n
            // starting at the subarea's current content count.
            string prefix = mf.ledsys.Panel.Dir + "\\" + mf.ledsys.Panel.Item.Index + "_" + mf.ledsys.Panel.Item.Subarea.Index + "_";
            string file = prefix + ld.ContentList.Count.ToString() + ".zhl";
            // Probing trace: with ContentList.Count = 3 and files ..._3 and ..._4 present, i = 0
            // keeps ..._3, i = 1 moves to ..._4, i = 2 moves to ..._5, and i = 3 finds ..._5 free
            // and stops. If every candidate exists through all 10000 passes, the last assigned
            // name is used as it is.
            for (int i = 0; i < 10000; i++)
            {
                if (File.Exists(file))
                    file = prefix + (ld.ContentList.Count + i).ToString() + ".zhl";
                else
                {
                    break;
                }
            }
            // The new content is appended and made current before any save, because SaveGrid and
            // the timer read Subarea.Content to find the file they write.
            mf.ledsys.Panel.Item.Subarea.ContentList.Add(new LedContent(LedControl.LedContentType.ZHL, file));
            mf.ledsys.Panel.Item.Subarea.Content = mf.ledsys.Panel.Item.Subarea.ContentList[mf.ledsys.Panel.Item.Subarea.ContentList.Count - 1];
            // Every table content created here starts with a Delay of 5000.
            mf.ledsys.Panel.Item.Subarea.Content.Delay = 5000;
            LedSubarea lde = mf.ledsys.Panel.Item.Subarea;
            // InitGrid runs after the content is registered but before the first save, so the file
            // written below holds the blank, styled grid.
            InitGrid();
           

            // Saving at once makes the chosen file exist on disk, so the name probe of a later
            // AddTable skips past it.
            grid1.SaveFile(file);
            mf.DisplayLedSubarea(mf.ledsys.Panel.Item.Subarea, mf.LedSysSubDis, LedControlDisplay.LedDisplayType.OnlyGrid);
            // The timer is enabled before ShowDialog because ShowDialog blocks until the form
            // closes; while the form is open the timer keeps saving, and FormClosing turns it off
            // again.
            GridSaveTimer.Enabled = true;
            ResizeForm();
            ShowDialog();
        }
        public string OpenRtf(string rtfFile)
        {
            return null;
        }
        /// <summary>
        /// 编辑表格
        /// </summary>
        public void EditTable()
        {
            // Rebuilds the grid and loads the current content's file from the subarea directory,
            // which is the same path SaveGrid writes to, so auto-saves go back into the opened
            // file. It then starts the timer and blocks in ShowDialog until the user closes the
            // form.
            InitGrid();
            System.Drawing.Size s = new Size(2, 2);
            object o = System.Reflection.Missing.Value;
            object f = false;
            LedSubarea ld = mf.ledsys.Panel.Item.Subarea;
            grid1.OpenFile(ld.Dir + "\\" + ld.Content.FileName);
            grid1.Refresh();
            GridSaveTimer.Enabled = true;
            ResizeForm();
            ShowDialog();
        }
        /// <summary>
        /// 调整窗体大小以显示表格
        /// </summary>
        public void ResizeForm()
        {
            // Widens the form in 20-pixel steps while panel1 shows a horizontal scroll bar, then
            // heightens it the same way for the vertical one. Each loop ends when the bar
            // disappears, or when setting Size leaves it unchanged, as when the form is already at
            // a size limit, so neither loop can spin forever. A grid about 50 pixels too wide
            // needs up to three steps.
            while (panel1.HorizontalScroll.Visible)
            {
                System.Drawing.Size old = this.Size;
                this.Size = new System.Drawing.Size(this.Width + 20, this.Height);
                if (this.Size == old) break;
            }
            while (panel1.VerticalScroll.Visible)
            {
                System.Drawing.Size old = this.Size;
                this.Size = new System.Drawing.Size(this.Width, this.Height + 20);
                if (this.Size == old) break;
            }
        }
        #region Menu event handlers
        private void GridForm_Resize(object sender, EventArgs e)
        {           
        }

        /// <summary>
        /// Blanks the grid through NewFile; the empty table is still written to the current
        /// content's path by the next timer tick or on close.
        /// </summary>
        private void mnuNewFile_Click(object sender, System.EventArgs e)
        {
            this.grid1.NewFile();
        }

        /// <summary>
        /// Loads a user-chosen .zhl file into the grid and returns without change if the dialog is
        /// cancelled. SaveGrid later writes this table to the current content's path, not back to
        /// the chosen file.
        /// </summary>
        private void mnuOpenFile_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "打开表格";
            openFileDialog.Filter = "表格(*.zhl)|*.zhl";
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;
            string filePath = openFileDialog.FileName;
            this.grid1.OpenFile(filePath);
        }

        /// <summary>
        /// Writes a copy to a user-chosen path; the path SaveGrid uses for auto-saving stays the
        /// same.
        /// </summary>
        private void mnuSaveFile_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "打开表格";
            saveFileDialog.Filter = "表格(*.zhl)|*.zhl|所有文件(*.*)|*.*";
            if (saveFileDialog.ShowDialog() != DialogResult.OK) return;
            string filePath = saveFileDialog.FileName;
            this.grid1.SaveFile(filePath);
        }

        private void mnuExportToExcel_Click(object sender, System.EventArgs e)
        {
            // The message is shown only when the export call returns true; a false result produces
            // no message.
            if (this.grid1.ExportToExcel("", true, true))
            {
                MessageBox.Show("输出成功。", "演示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void mnuExportToCSV_Click(object sender, System.EventArgs e)
        {
            if (this.grid1.ExportToCSV("", false, false))
            {
                MessageBox.Show("输出成功。", "演示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void mnuExportToHTML_Click(object sender, System.EventArgs e)
        {
            if (this.grid1.ExportToHTML(""))
            {
                MessageBox.Show("输出成功。", "演示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void mnuExportToXML_Click(object sender, System.EventArgs e)
        {
            if (this.grid1.ExportToXML(""))
            {
                MessageBox.Show("输出成功。", "演示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void mnuLoadFromXML_Click(object sender, System.EventArgs e)
        {
            this.grid1.LoadFromXML("");
        }

        /// <summary>
        /// Page setup, preview and print are each wrapped, so any exception from the grid is shown
        /// in a message box instead of escaping the handler.
        /// </summary>
        private void mnuPageSetup_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.grid1.ShowPageSetupDialog();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, "演示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void mnuPrintPreview_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.grid1.PrintPreview();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, "演示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void mnuPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.grid1.Print();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, "演示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads Sample.flx from the application's startup folder into the grid, where the next
        /// auto-save stores it under the current content.
        /// </summary>
        private void mnuFLXSample_Click(object sender, System.EventArgs e)
        {
            this.grid1.OpenFile(Application.StartupPath + @"\Sample.flx");
        }

        private void mnuXMLSample_Click(object sender, System.EventArgs e)
        {
            this.grid1.LoadFromXML(Application.StartupPath + @"\Sample.xml");
        }

        private void mnuQuit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void mnuCutData_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.CutData();
        }

        private void mnuCopyData_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.CopyData();
        }

        private void mnuPasteData_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.PasteData();
        }

        /// <summary>
        /// Any exception from merging the selected cells is caught and its message shown.
        /// </summary>
        private void mnuMerge_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.grid1.Selection.Merge();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, "演示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Unmerging is done by setting MergeCells to false on the selection, with the same error
        /// display as merging.
        /// </summary>
        private void mnuUnmerge_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.grid1.Selection.MergeCells = false;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, "演示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void mnuClearText_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.ClearText();
        }

        private void mnuClearFormat_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.ClearFormat();
        }

        private void mnuClearAll_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.ClearAll();
        }

        private void mnuInsertRow_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.InsertRows();
        }

        private void mnuInsertCol_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.InsertCols();
        }

        /// <summary>
        /// Clears the selected cells first, then deletes rows only while the grid has more than two
        /// rows; with two or fewer, only the clearing happens. If the selection spans every row
        /// from 1 to Rows - 1, rows 2 onward are deleted instead so row 1 stays: with Rows = 5 and
        /// rows 1 to 4 selected, rows 2 to 4 go and rows 0 and 1 remain.
        /// </summary>
        private void mnuDeleteRow_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.ClearAll();
            if (this.grid1.Rows > 2)
            {
                if (this.grid1.Selection.FirstRow == 1 && this.grid1.Selection.LastRow == this.grid1.Rows - 1)
                {
                    Range range1;
                    range1 = this.grid1.Range(2, 1, this.grid1.Rows - 1, this.grid1.Cols - 1);
                    range1.DeleteByRow();
                }
                else
                {
                    this.grid1.Selection.DeleteByRow();
                }
            }
        }

        /// <summary>
        /// Same rule for columns: with Cols = 4 and columns 1 to 3 selected, columns 2 and 3 are
        /// deleted and column 1 is kept. At Cols = 2 or fewer, only the cell clearing happens.
        /// </summary>
        private void mnuDeleteCol_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.ClearAll();
            if (this.grid1.Cols > 2)
            {
                if (this.grid1.Selection.FirstCol == 1 && this.grid1.Selection.LastCol == this.grid1.Cols - 1)
                {
                    Range range1;
                    range1 = this.grid1.Range(1, 2, this.grid1.Rows - 1, this.grid1.Cols - 1);
                    range1.DeleteByCol();
                }
                else
                {
                    this.grid1.Selection.DeleteByCol();
                }
            }
        }

        /// <summary>
        /// Redraw is suspended while each row from the selection's first to last is hidden, then
        /// restored, with one Refresh so the grid repaints once rather than per row.
        /// </summary>
        private void mnuHideRow_Click(object sender, System.EventArgs e)
        {
            this.grid1.AutoRedraw = false;
            for (int i = this.grid1.Selection.FirstRow; i <= this.grid1.Selection.LastRow; i++)
            {
                this.grid1.Row(i).Visible = false;
            }
            this.grid1.AutoRedraw = true;
            this.grid1.Refresh();
        }

        /// <summary>
        /// Hides each column from the selection's first to last column under the same redraw
        /// suspension as mnuHideRow_Click.
        /// </summary>
        private void mnuHideCol_Click(object sender, System.EventArgs e)
        {
            this.grid1.AutoRedraw = false;
            for (int i = this.grid1.Selection.FirstCol; i <= this.grid1.Selection.LastCol; i++)
            {
                this.grid1.Column(i).Visible = false;
            }
            this.grid1.AutoRedraw = true;
            this.grid1.Refresh();
        }

        /// <summary>
        /// The dialog starts from the active cell's font, but the chosen font goes to the whole
        /// selection; the dialog is disposed whichever button closes it.
        /// </summary>
        private void mnuFont_Click(object sender, System.EventArgs e)
        {
            FontDialog fontDlg = new FontDialog();
            fontDlg.Font = this.grid1.ActiveCell.Font;
            if (fontDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.grid1.Selection.Font = fontDlg.Font;
            }
            fontDlg.Dispose();
        }

        /// <summary>
        /// Style None on all edges plus both diagonals removes every border line of the selected
        /// cells.
        /// </summary>
        private void mnuBorder_None_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.All | FlexCell.EdgeEnum.DiagonalUp | FlexCell.EdgeEnum.DiagonalDown, FlexCell.LineStyleEnum.None);
        }

        private void mnuBorder_Left_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.Left, FlexCell.LineStyleEnum.Thin);
        }

        private void mnuBorder_Right_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.Right, FlexCell.LineStyleEnum.Thin);
        }

        private void mnuBorder_Top_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.Top, FlexCell.LineStyleEnum.Thin);
        }

        private void mnuBorder_Bottom_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.Bottom, FlexCell.LineStyleEnum.Thin);
        }

        private void mnuBorder_DiagonalUp_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.DiagonalUp, FlexCell.LineStyleEnum.Thin);
        }

        private void mnuBorder_DiagonalDown_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.DiagonalDown, FlexCell.LineStyleEnum.Thin);
        }

        /// <summary>
        /// Inside borders are the vertical and horizontal lines between selected cells; the outer
        /// edge is left as it is.
        /// </summary>
        private void mnuBorder_Inside_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.Vertical | FlexCell.EdgeEnum.Horizontal, FlexCell.LineStyleEnum.Thin);
        }

        private void mnuBorder_OutsideThin_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.Outside, FlexCell.LineStyleEnum.Thin);
        }

        private void mnuBorder_OutsideThick_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.Outside, FlexCell.LineStyleEnum.Thick);
        }

        /// <summary>
        /// Resets the grid-wide cell border colour to red before drawing thin lines on all edges of
        /// the selection.
        /// </summary>
        private void mnuBorder_All_Click(object sender, System.EventArgs e)
        {
            this.grid1.CellBorderColor = System.Drawing.Color.Red;
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.All, FlexCell.LineStyleEnum.Thin);
        }

       



        /// <summary>
        /// Changes the editor type of the selected cells; each mnuType handler assigns its own
        /// CellTypeEnum value in the same way.
        /// </summary>
        private void mnuType_TextBox_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.CellType = FlexCell.CellTypeEnum.TextBox;
        }

        private void mnuType_ComboBox_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.CellType = FlexCell.CellTypeEnum.ComboBox;
        }

        private void mnuType_CheckBox_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.CellType = FlexCell.CellTypeEnum.CheckBox;
        }

        private void mnuType_Calendar_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.CellType = FlexCell.CellTypeEnum.Calendar;
        }

        private void mnuType_Button_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.CellType = FlexCell.CellTypeEnum.Button;
        }

        private void mnuType_HyperLink_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.CellType = FlexCell.CellTypeEnum.HyperLink;
        }

        private void mnuType_Time_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.CellType = FlexCell.CellTypeEnum.Time;
        }

        private void mnuType_DateTime_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.CellType = FlexCell.CellTypeEnum.DateTime;
        }

        private void mnuType_Default_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.CellType = FlexCell.CellTypeEnum.Default;
        }

        /// <summary>
        /// Sets the input mask of the selected cells; each mnuMask handler assigns one MaskEnum
        /// value.
        /// </summary>
        private void mnuMask_None_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Mask = FlexCell.MaskEnum.None;
        }

        private void mnuMask_Letter_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Mask = FlexCell.MaskEnum.Letter;
        }

        private void mnuMask_Upper_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Mask = FlexCell.MaskEnum.Upper;
        }

        private void mnuMask_Lower_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Mask = FlexCell.MaskEnum.Lower;
        }

        private void mnuMask_Digital_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Mask = FlexCell.MaskEnum.Digital;
        }

        private void mnuMask_Numeric_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Mask = FlexCell.MaskEnum.Numeric;
        }

        private void mnuMask_Default_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Mask = FlexCell.MaskEnum.Default;
        }

        /// <summary>
        /// In each mnuAlign handler, the part after mnuAlign_ names the horizontal and then the
        /// vertical part of the AlignmentEnum value given to the selection.
        /// </summary>
        private void mnuAlign_GeneralGeneral_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Alignment = FlexCell.AlignmentEnum.GeneralGeneral;
        }

        private void mnuAlign_GeneralTop_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Alignment = FlexCell.AlignmentEnum.GeneralTop;
        }

        private void mnuAlign_GeneralCenter_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Alignment = FlexCell.AlignmentEnum.GeneralCenter;
        }

        private void mnuAlign_GeneralBottom_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Alignment = FlexCell.AlignmentEnum.GeneralBottom;
        }

        private void mnuAlign_LeftGeneral_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Alignment = FlexCell.AlignmentEnum.LeftGeneral;
        }

        private void mnuAlign_LeftTop_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Alignment = FlexCell.AlignmentEnum.LeftTop;
        }

        private void mnuAlign_LeftCenter_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Alignment = FlexCell.AlignmentEnum.LeftCenter;
        }

        private void mnuAlign_LeftBottom_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Alignment = FlexCell.AlignmentEnum.LeftBottom;
        }

        private void mnuAlign_CenterGeneral_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Alignment = FlexCell.AlignmentEnum.CenterGeneral;
        }

        private void mnuAlign_CenterTop_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Alignment = FlexCell.AlignmentEnum.CenterTop;
        }

        private void mnuAlign_CenterCenter_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Alignment = FlexCell.AlignmentEnum.CenterCenter;
        }

        private void mnuAlign_CenterBottom_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Alignment = FlexCell.AlignmentEnum.CenterBottom;
        }

        private void mnuAlign_RightGeneral_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Alignment = FlexCell.AlignmentEnum.RightGeneral;
        }

        private void mnuAlign_RightTop_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Alignment = FlexCell.AlignmentEnum.RightTop;
        }

        private void mnuAlign_RightCenter_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Alignment = FlexCell.AlignmentEnum.RightCenter;
        }

        private void mnuAlign_RightBottom_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Alignment = FlexCell.AlignmentEnum.RightBottom;
        }

        private void mnuTextColor_Click(object sender, System.EventArgs e)
        {
        }

        private void mnuBackColor_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Wrap, lock and print flags are set for the whole selection at once, and their
        /// counterparts set them back to false.
        /// </summary>
        private void mnuSetWrapText_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.WrapText = true;
        }

        private void mnuCancelWrapText_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.WrapText = false;
        }

        private void mnuLock_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Locked = true;
        }

        private void mnuUnlock_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Locked = false;
        }

        private void mnuPrintable_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Printable = true;
        }

        private void mnuUnprintable_Click(object sender, System.EventArgs e)
        {
            this.grid1.Selection.Printable = false;
        }

        private void mnuAbout_Click(object sender, System.EventArgs e)
        {
            string str = "本例程是一个功能简单的表格设计器。";
            MessageBox.Show(str, "演示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the PDF document name before exporting; success is reported only when ExportToPDF
        /// returns true.
        /// </summary>
        private void menuItem1_Click_1(object sender, EventArgs e)
        {
            this.grid1.PageSetup.DocumentName = "Sample Document";

            if (this.grid1.ExportToPDF(""))
            {
                MessageBox.Show("输出成功。", "演示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
        }

        private void menuItem4_Click(object sender, EventArgs e)
        {
        }                      
       
        /// <summary>
        /// Each tick writes the grid to the current content's file and then asks the main form to
        /// redraw the subarea in grid-only mode, so the main display follows edits while this
        /// dialog is open.
        /// </summary>
        private void GridSaveTimer_Tick(object sender, EventArgs e)
        {
            SaveGrid();
            mf.DisplayLedSubarea(mf.ledsys.Panel.Item.Subarea, mf.LedSysSubDis, LedControlDisplay.LedDisplayType.OnlyGrid);  //请求保存和显示grid
        }
        private void GridForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The timer is stopped before the final save, so no tick can start another save and
            // redraw once closing has begun.
            GridSaveTimer.Enabled = false;
            SaveGrid();
            mf.DisplayLedSubarea(mf.ledsys.Panel.Item.Subarea, mf.LedSysSubDis, LedControlDisplay.LedDisplayType.OnlyGrid);  //请求保存和显示grid

        }

        /// <summary>
        /// menuItem1_Click_2, menuItem2_Click_1 and menuItem3_Click set red, green and yellow text
        /// on the selection; menuItem6 to menuItem9 set red, green, yellow and black backgrounds.
        /// </summary>
        private void menuItem1_Click_2(object sender, EventArgs e)
        {
            grid1.Selection.ForeColor = Color.Red;
        }

        private void menuItem2_Click_1(object sender, EventArgs e)
        {
            grid1.Selection.ForeColor = Color.Green;
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            grid1.Selection.ForeColor = Color.Yellow;
        }

        private void menuItem6_Click(object sender, EventArgs e)
        {
            grid1.Selection.BackColor = Color.Red;
        }

        private void menuItem7_Click(object sender, EventArgs e)
        {
            grid1.Selection.BackColor = Color.Green;
        }

        private void menuItem8_Click(object sender, EventArgs e)
        {
            grid1.Selection.BackColor = Color.Yellow;
        }

        private void menuItem9_Click(object sender, EventArgs e)
        {
            // Black is offered only as a background, the same colour InitGrid gives the grid's
            // cells.
            grid1.Selection.BackColor = Color.Black;
        }

        /// <summary>
        /// Merges the selected cells, as mnuMerge_Click does, and shows the message of any
        /// exception.
        /// </summary>
        private void splitGridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.grid1.Selection.Merge();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, "演示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Clears MergeCells on the selection, catching and showing any exception as the main-menu
        /// unmerge does.
        /// </summary>
        private void 取消合并单元格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.grid1.Selection.MergeCells = false;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, "演示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// From here on, the context-menu handlers repeat the main-menu actions on the current
        /// selection.
        /// </summary>
        private void 剪切ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.CutData();
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.CopyData();
        }

        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.PasteData();
        }

        private void 清除内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.ClearText();
        }

        private void 清除格式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.ClearFormat();
        }

        /// <summary>
        /// Calls ClearAll, so text and format are both cleared, while 清除格式ToolStripMenuItem_Click
        /// clears only the format.
        /// </summary>
        private void 清除格式ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.ClearAll();
        }

        private void 插入行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.InsertRows();
        }

        private void 插入列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.InsertCols();
        }

        /// <summary>
        /// This context menu delete has no guard. Like the main menu delete, it does not clear
        /// the cells first or keep the last row; only the unwired mnuDeleteRow does.
        /// </summary>
        private void 删除行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.DeleteByRow();
        }

        /// <summary>
        /// Deletes the selected columns directly, without the clearing and minimum-count checks of
        /// mnuDeleteCol_Click.
        /// </summary>
        private void 删除列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.DeleteByCol();
        }

        /// <summary>
        /// Same font flow as mnuFont_Click: the dialog starts from the active cell's font, and the
        /// choice is applied to the selection.
        /// </summary>
        private void 属性ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FontDialog fontDlg = new FontDialog();
            fontDlg.Font = this.grid1.ActiveCell.Font;
            if (fontDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.grid1.Selection.Font = fontDlg.Font;
            }
            fontDlg.Dispose();
        }

        /// <summary>
        /// Removes every edge and both diagonal borders of the selection.
        /// </summary>
        private void 无边框ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.All | FlexCell.EdgeEnum.DiagonalUp | FlexCell.EdgeEnum.DiagonalDown, FlexCell.LineStyleEnum.None);
        }

        private void 左边框ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.Left, FlexCell.LineStyleEnum.Thin);
        }

        private void 右边框ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.Right, FlexCell.LineStyleEnum.Thin);
        }

        private void 上边框ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.Top, FlexCell.LineStyleEnum.Thin);
        }

        private void 下边框ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.Bottom, FlexCell.LineStyleEnum.Thin);
        }

        private void 正斜线ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.DiagonalUp, FlexCell.LineStyleEnum.Thin);
        }

        private void 反斜线ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.DiagonalDown, FlexCell.LineStyleEnum.Thin);
        }

        private void 内部框线ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.Vertical | FlexCell.EdgeEnum.Horizontal, FlexCell.LineStyleEnum.Thin);
        }

        private void 外部框线细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.Outside, FlexCell.LineStyleEnum.Thin);
        }

        /// <summary>
        /// Draws a thick outer border around the selection; 外部框线细ToolStripMenuItem_Click draws the
        /// thin one.
        /// </summary>
        private void 外部框线粗ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.Outside, FlexCell.LineStyleEnum.Thick);
        }

        private void 全部框线ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Like the main menu's "all borders" item, this one does not set the border colour
            // again first; only the unwired mnuBorder_All_Click does.
            this.grid1.Selection.set_Borders(FlexCell.EdgeEnum.All, FlexCell.LineStyleEnum.Thin);
        }

        /// <summary>
        /// Each context-menu mask item assigns one MaskEnum value to the selection, matching the
        /// mnuMask handlers.
        /// </summary>
        private void noneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.Mask = FlexCell.MaskEnum.None;
        }

        private void letterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.Mask = FlexCell.MaskEnum.Letter;
        }

        private void upperToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.Mask = FlexCell.MaskEnum.Upper;
        }

        private void lowerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.Mask = FlexCell.MaskEnum.Lower;
        }

        private void digitalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.Mask = FlexCell.MaskEnum.Digital;
        }

        private void numericToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.Mask = FlexCell.MaskEnum.Numeric;
        }

        private void defaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.Mask = FlexCell.MaskEnum.Default;
        }

        /// <summary>
        /// Sets GeneralGeneral alignment on the selection, as mnuAlign_GeneralGeneral_Click does.
        /// </summary>
        private void 常规ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Selection.Alignment = FlexCell.AlignmentEnum.GeneralGeneral;
        }
        #endregion

    }
}
