/*
 * Menu click handlers that act on the FlexCell grid grid1, nearly all by assigning one property of
 * grid1.Selection, so each command applies to whatever cells are selected when it is clicked and
 * keeps no state of its own. Alignment, colour and wrap commands appear in more than one set of
 * handlers that make identical assignments, so duplicated menu items behave the same. File
 * commands open and save the grid's .zhl files through FlexCell, and the Excel/CSV import reads
 * one sheet over Jet OLE DB, rebuilds the grid to the sheet's column count, writes the field names
 * into row 1 and appends one grid row per record. Grid-wide settings such as GridColor and
 * CellBorderColor are set on grid1 itself rather than on the selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FlexCell;

namespace LedControlSystem
{
    public partial class GridForm : Form
    {
        #region 对齐方式
        /// <summary>
        /// 顶部对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void 顶部对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Alignment names pair a horizontal part with a vertical part, so GeneralTop keeps the
            // horizontal side general and puts text at the top; the value is applied to every cell
            // of the current selection.
            grid1.Selection.Alignment = AlignmentEnum.GeneralTop;           
        }

        /// <summary>
        /// 中间对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 中间对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.GeneralCenter;
        }

        /// <summary>
        /// 底部对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 底部对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.GeneralBottom;
        }

        /// <summary>
        /// 左对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 左对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // LeftGeneral fixes only the horizontal side to the left; the vertical side stays
            // general, unlike LeftTop, LeftCenter and LeftBottom below, which fix both.
            grid1.Selection.Alignment = AlignmentEnum.LeftGeneral;
        }

        /// <summary>
        /// 顶部左对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 顶部左对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.LeftTop;
        }

        /// <summary>
        /// 中间左对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 中间左对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.LeftCenter;
        }


        /// <summary>
        /// 底部左对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 底部左对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.LeftBottom;
        }

        /// <summary>
        /// 中对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 中对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CenterGeneral centres text horizontally and leaves the vertical side general.
            grid1.Selection.Alignment = AlignmentEnum.CenterGeneral;
        }

        /// <summary>
        /// 顶部中对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 顶部中对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.CenterTop;
        }

        /// <summary>
        /// 中心对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 中心对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CenterCenter centres both horizontally and vertically.
            grid1.Selection.Alignment = AlignmentEnum.CenterCenter;
        }

        /// <summary>
        /// 底部中对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 底部中对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.CenterBottom;
        }

        /// <summary>
        /// 右对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 右对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.RightGeneral;
        }

        /// <summary>
        /// 中间右对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 中间右对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.RightCenter;
        }

        /// <summary>
        /// 顶部右对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 顶部右对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.RightTop;
        }

        /// <summary>
        /// 底部右对齐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 底部右对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.RightBottom;
        }

        #endregion

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 设置选定的单元格文字颜色为红色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void 红ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ForeColor changes the text colour of the selected cells; the BackColor handlers
            // below change their fill instead, and neither touches the grid lines.
            grid1.Selection.ForeColor = Color.Red;
        }

        /// <summary>
        /// 设置选定的单元格文字颜色为绿色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 绿ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.Selection.ForeColor = Color.Green;
        }

        /// <summary>
        /// 设置选定的单元格文字颜色为黄色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 黄ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.Selection.ForeColor = Color.Yellow;
        }

        /// <summary>
        /// 设置选定单元格背景颜色为红色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 红ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.BackColor = Color.Red;
        }

        /// <summary>
        /// 设置选定单元格背景颜色为绿色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 绿ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.BackColor = Color.Green;
        }

        /// <summary>
        /// 设置选定单元格背景颜色为黄色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 黄ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.BackColor = Color.Yellow;
        }

        /// <summary>
        /// 设置选定的单元格背景颜色为黑色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 黑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.Selection.BackColor = Color.Black;
        }

        /// <summary>
        /// 设置选中的单元格自动换行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 设置自动换行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // WrapText set to true lets text in the selected cells continue onto further lines
            // within the cell.
            grid1.Selection.WrapText = true;
        }

        /// <summary>
        /// 取消自动换行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 取消自动换行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.Selection.WrapText = false;
        }

        /// <summary>
        /// 设置单元格为只读
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 设置单元格只读ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Locked marks the selected cells read-only; they stay that way until the handler
            // below sets Locked back to false on the same cells.
            grid1.Selection.Locked = true;
        }

        /// <summary>
        /// 取消单元格只读
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 取消单元格只读ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.Selection.Locked = false;
        }

        /// <summary>
        /// 设置单元格可以打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 设置单元格可以打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Printable decides whether the selected cells take part when the grid is printed; the
            // handler below turns it off again.
            grid1.Selection.Printable = true;
        }

        /// <summary>
        /// 设置单元格不可打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 设置单元格不可打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.Selection.Printable = false;
        }


        #region 文件操作
        /// <summary>
        /// 表格属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 表格属性ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Lets the user choose a .zhl file and loads it into grid1 with OpenFile; cancelling the
        /// dialog returns before anything is loaded.
        /// </summary>
        private void 打开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog oDialog = new OpenFileDialog();
            oDialog.Title = "打开表格";
            oDialog.Filter = "表格(*.zhl)|*.zhl";
            if (oDialog.ShowDialog() != DialogResult.OK) return;
            string sFilename = oDialog.FileName;
            grid1.OpenFile(sFilename);
        }

        /// <summary>
        /// Writes the whole grid to the chosen path with SaveFile; the filter also offers all
        /// files, and cancelling returns without saving.
        /// </summary>
        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfDialog = new SaveFileDialog();
            sfDialog.Title = "打开表格";
            sfDialog.Filter = "表格(*.zhl)|*.zhl|所有文件(*.*)|*.*";
            if (sfDialog.ShowDialog() != DialogResult.OK) return;
            string sFilename = sfDialog.FileName;
            grid1.SaveFile(sFilename);
        }

        /// <summary>
        /// Imports one worksheet of an .xls file, or a .csv file, into grid1 by treating the file
        /// as an OLE DB data source: the table names are listed, the user picks one when there are
        /// several, and its records are copied in as text with red foreground, the field names
        /// going into row 1.
        /// </summary>
        private void 导入ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog oDialog = new OpenFileDialog();
            oDialog.Title = "打开Excel表格";
            oDialog.Filter = "Excel表格(*.xls)|*.xls|CSV格式(*.csv)|*.csv|所有文件(*.*)|*.*";
            if (oDialog.ShowDialog() != DialogResult.OK) return;
            string sFilename = oDialog.FileName;
            //这个参数可以把Excel文件当成一个数据库来处理
            string strConnection = " Provider = Microsoft.Jet.OLEDB.4.0 ; Data Source = " + sFilename + ";Extended Properties=Excel 8.0";
            // For a .csv file, matched case-insensitively so .CSV also counts, the Jet text driver
            // is used instead: its data source is the folder, not the file, and HDR=Yes makes the
            // first line supply the column names.
            bool bCsv = string.Equals(Path.GetExtension(sFilename), ".csv", StringComparison.OrdinalIgnoreCase);
            if (bCsv)
            {
                strConnection = " Provider = Microsoft.Jet.OLEDB.4.0 ; Data Source = " + Path.GetDirectoryName(sFilename) + ";Extended Properties=\"text;HDR=Yes;FMT=Delimited\"";
            }
            OleDbConnection conn = new OleDbConnection(strConnection);
            conn.Open();
            // The schema table has one row per table the provider sees; for a workbook these are
            // the sheet names, which become the choices offered below.
            DataTable table = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            List<string> listIndex = new List<string>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                listIndex.Add(table.Rows[i]["Table_Name"].ToString());
            }
            // With the text driver a table is named by the file name inside the folder, so the
            // list is replaced by that single name, e.g. data.csv, whatever other files the folder
            // holds.
            if (bCsv)
            {
                listIndex.Clear();
                listIndex.Add(Path.GetFileName(sFilename));
            }
            int iIndex = -1;
            // A selection dialog appears only when there is more than one candidate; GetIndex
            // returning -1 is treated as cancel and the method returns before the grid is touched.
            if (listIndex.Count > 1)
            {
                SelectIndex si = new SelectIndex(mf.LedResM.GetString("PleaseSelect"), mf.LedResM.GetString("PleaseChooseTheSheetyouwantimport"), listIndex);
                iIndex = si.GetIndex();
                if (iIndex == -1)
                {
                    return;
                }
            }
            else
            {
                // With a single entry, which is always the case for a CSV, the first one is taken
                // without asking.
                iIndex = 0;
            }

            string strSheetName = listIndex[iIndex];
            OleDbCommand odcm = conn.CreateCommand();
            // The name is wrapped in square brackets so that names containing spaces or a trailing
            // $, as Excel sheet names carry, can be used as the table name.
            odcm.CommandText = "SELECT * FROM [" + strSheetName + "]";
            //把Excel表结果放到OleDBDataReader
            OleDbDataReader odrReader = odcm.ExecuteReader();
            //列数
            int iCols = odrReader.FieldCount;
            // InitGrid runs before the two deletions, so the grid is cut down to its first row and
            // first column only after it has been reset, giving the column inserts below a known
            // starting shape.
            InitGrid();
            Range r;
            //删除除第一行外的所有行
            r = grid1.Range(2, 1, grid1.Rows - 1, grid1.Cols - 1);
            r.DeleteByRow();
            //删除除第一列外的所有列
            r = grid1.Range(1, 2, grid1.Rows - 1, grid1.Cols - 1);
            r.DeleteByCol();
            //插入列，列数与Excel表一致
            for (int i = 0; i < iCols; i++)
            {
                // One column is inserted per pass, iCols passes in all, so a sheet with 5 fields
                // gets 5 new columns matching the reader's FieldCount.
                grid1.InsertCol(i, 1);
            }
            int iRow = 1;
            // The first Read happens before the header loop; GetName does not need a current row,
            // and bHasRow records whether any data row exists, so a sheet with only headers still
            // fills row 1 and then skips the data loop.
            bool bHasRow = odrReader.Read();
            //把标题行赋给第一行
            for (int i = 0; i < iCols; i++)
            {
                string sValue = odrReader.GetName(i);
                // Jet names a column that has no header text F followed by its 1-based position,
                // so for i = 2 a name of F3 is shown as a blank header rather than as the
                // generated name.
                if (sValue == "F" + (i + 1).ToString())
                    grid1.Cell(iRow, i + 1).Text = "";
                else
                    grid1.Cell(iRow, i + 1).Text = sValue;

                // Header cells get the same red text colour as the data cells written below.
                grid1.Cell(iRow, i + 1).ForeColor = System.Drawing.Color.Red;
            }
            // iRow now points at row 2, the first data row.
            iRow++;
            while (bHasRow)
            {
                // AddItem appends a grid row before its cells are written; iRow tracks that row's
                // index, so the third record lands in row 4, right after the header row and the
                // first two records.
                grid1.AddItem(iRow.ToString(), false);      //当用户添加一行时不触发串件事件
                for (int i = 0; i < iCols; i++)
                {
                    // Each value is copied as its ToString text, so numbers and dates arrive in
                    // the grid as plain strings in whatever form the provider formats them.
                    string sValue = odrReader[i].ToString();
                    string sName = odrReader.GetName(i);
                    grid1.Cell(iRow, i + 1).Text = sValue;
                    grid1.Cell(iRow, i + 1).ForeColor = Color.Red;
                }
                iRow++;
                // Reading again at the end moves to the next record and ends the loop when none is
                // left.
                bHasRow = odrReader.Read();
            }

            //刷新显示
            grid1.Refresh();
            // The reader is closed before its connection, and only then is contextMenuStrip1
            // assigned to grid1.
            odrReader.Close();                                //关闭Excel连接
            odrReader.Dispose();
            conn.Close();
            conn.Dispose();
            grid1.ContextMenuStrip = contextMenuStrip1;

        }

        /// <summary>
        /// 导入XML数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导入XmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.LoadFromXML("");
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// 编辑操作
        /// </summary>
        private void 剪切ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Cut, copy and paste go through the selection's own methods, so they work on the
            // block of cells selected at the moment of the click.
            grid1.Selection.CutData();
        }

        private void 复制ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.CopyData();
        }

        private void 粘贴ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.PasteData();
        }

        private void 合并单元格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Merge joins all selected cells into one merged cell.
            grid1.Selection.Merge();
        }

        private void 取消合并单元格ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Clearing MergeCells can throw from the grid, so the exception message is shown in a
            // warning box instead of escaping the menu handler.
            try
            {
                grid1.Selection.MergeCells = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "演示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void 清除ToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 单元格格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts from the active cell's font, but the chosen font is applied to the
            // whole selection, and only when the user clicks OK.
            FontDialog fd = new FontDialog();
            fd.Font = grid1.ActiveCell.Font;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                grid1.Selection.Font = fd.Font;
            }
            // The dialog is disposed on both the OK and the cancel path.
            fd.Dispose();
        }
        #region 单元格边框
        private void 无边框ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // ALL with NoLine clears every edge of the selected range in one call.
            grid1.Selection.set_Borders(EdgeEnum.ALL, LineStyleEnum.NoLine);
        }

        private void 左边框ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Only the Left edge flag is passed, so this call draws a regular line on that one
            // side of the selection.
            grid1.Selection.set_Borders(EdgeEnum.Left, LineStyleEnum.RegularLine);
        }

        private void 右边框ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.set_Borders(EdgeEnum.Right, LineStyleEnum.RegularLine);
        }

        private void 上边框ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.set_Borders(EdgeEnum.Top, LineStyleEnum.RegularLine);
        }

        private void 下边框ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.set_Borders(EdgeEnum.Bottom, LineStyleEnum.RegularLine);
        }

        private void 正斜线ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Diagonal and BackDiagonal draw the two slanting lines across the selected cells.
            grid1.Selection.set_Borders(EdgeEnum.Diagonal, LineStyleEnum.RegularLine);
        }

        private void 反斜线ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.set_Borders(EdgeEnum.BackDiagonal, LineStyleEnum.RegularLine);
        }

        private void 内部边框ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // EdgeEnum values are combined with bitwise OR, so one call draws both the inner
            // horizontal and the inner vertical lines.
            grid1.Selection.set_Borders(EdgeEnum.InnerHoriz | EdgeEnum.InnerVert, LineStyleEnum.RegularLine);
        }

        private void 外部边框细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The thin and bold outer border handlers pass the same four edges and differ only in
            // RegularLine versus BoldLine.
            grid1.Selection.set_Borders(EdgeEnum.Left | EdgeEnum.Right | EdgeEnum.Top | EdgeEnum.Bottom, LineStyleEnum.RegularLine);
        }

        private void 外部边框粗ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.Selection.set_Borders(EdgeEnum.Left | EdgeEnum.Right | EdgeEnum.Top | EdgeEnum.Bottom, LineStyleEnum.BoldLine);
        }

        private void 全部边框ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All borders means the four outer edges plus both inner sets, drawn in one call.
            grid1.Selection.set_Borders(EdgeEnum.Left | EdgeEnum.Right | EdgeEnum.Top | EdgeEnum.Bottom | EdgeEnum.InnerHoriz | EdgeEnum.InnerVert, LineStyleEnum.RegularLine);
        }
        #endregion

        #region 数据格式
        private void noneToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Mask sets the kind of input the selected cells accept; each handler in this region
            // assigns a single MaskEnum value, replacing whatever mask the cells had.
            grid1.Selection.Mask = MaskEnum.None;
        }

        private void letterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Mask = MaskEnum.Letter;
        }

        private void upperToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Mask = MaskEnum.UpperCase;
        }

        private void lowerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Mask = MaskEnum.LowerCase;
        }

        private void digitalToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Mask = MaskEnum.Digitial;
        }

        private void numericToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Mask = MaskEnum.Numeric;
        }

        private void defaultToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Mask = MaskEnum.Default;
        }
        #endregion

        #region 对齐方式
        private void 常规ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // GeneralGeneral leaves both sides general; the other handlers of this region repeat
            // the assignments of the first alignment region one for one.
            grid1.Selection.Alignment = AlignmentEnum.GeneralGeneral;
        }

        private void 顶部对齐ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.GeneralTop;
        }

        private void 中间对齐ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.GeneralCenter;
        }

        private void 底部对齐ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.GeneralBottom;
        }

        private void 左对齐ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.LeftGeneral;
        }

        private void 顶部左对齐ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.LeftTop;
        }

        private void 中间左对齐ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.LeftCenter;
        }

        private void 底部左对齐ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.LeftBottom;
        }

        private void 中对齐ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.CenterGeneral;
        }

        private void 顶部中对齐ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.CenterTop;
        }

        private void 中心对齐ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.CenterCenter;
        }

        private void 底部中对齐ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.CenterBottom;
        }

        private void 右对齐ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.RightGeneral;
        }

        private void 顶部右对齐ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.RightTop;
        }

        private void 中间右对齐ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.RightCenter;
        }

        private void 底部右对齐ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.Alignment = AlignmentEnum.RightBottom;
        }
        #endregion

        #region 文本颜色
        private void 红绿黄ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These repeat the earlier text and back colour handlers with the same colours, red,
            // green, yellow and black.
            grid1.Selection.ForeColor = Color.Red;
        }

        private void 绿ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            grid1.Selection.ForeColor = Color.Green;
        }

        private void 黄ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            grid1.Selection.ForeColor = Color.Yellow;
        }

        private void 红ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            grid1.Selection.BackColor = Color.Red;
        }

        private void 绿ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            grid1.Selection.BackColor = Color.Green;
        }

        private void 黄ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            grid1.Selection.BackColor = Color.Yellow;
        }

        private void 黑ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.BackColor = Color.Black;
        }

        private void 红ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // GridColor colours the grid lines of the whole grid, not of the selection, so these
            // handlers do not depend on which cells are selected.
            grid1.GridColor = Color.Red;
        }

        private void 绿ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            grid1.GridColor = Color.Green;
        }

        private void 黄ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            grid1.GridColor = Color.Yellow;
        }

        private void 黑ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            grid1.GridColor = Color.Black;
        }

        private void 插入列ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Insert and delete act on the columns or rows covered by the current selection.
            grid1.Selection.InsertCols();
        }

        private void 插入行ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.InsertRows();
        }

        private void 删除行ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.DeleteByRow();
        }

        private void 删除列ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid1.Selection.DeleteByCol();
        }

        private void 文本颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        #endregion

        private void 设置自动换行ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same assignment as the earlier wrap handler.
            grid1.Selection.WrapText = true;
        }

        private void redToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These repeat the GridColor handlers above with the same four colours.
            grid1.GridColor = Color.Red;
        }

        private void greenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.GridColor = Color.Green;
        }

        private void yellowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.GridColor = Color.Yellow;
        }

        private void blackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid1.GridColor = Color.Black;
        }

        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows whether panel1's horizontal scrollbar is visible by writing True or False into
            // this item's own text.
            testToolStripMenuItem.Text = panel1.HorizontalScroll.Visible.ToString();
        }

        private void 绿ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Each border colour handler first draws regular lines on every outer and inner edge
            // of the selection, then sets CellBorderColor, which is a property of grid1 rather
            // than of the selection.
            grid1.Selection.set_Borders(EdgeEnum.Left | EdgeEnum.Right | EdgeEnum.Top | EdgeEnum.Bottom | EdgeEnum.InnerHoriz | EdgeEnum.InnerVert, LineStyleEnum.RegularLine);
            grid1.CellBorderColor = Color.Green;
        }

        private void 红ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            grid1.Selection.set_Borders(EdgeEnum.Left | EdgeEnum.Right | EdgeEnum.Top | EdgeEnum.Bottom | EdgeEnum.InnerHoriz | EdgeEnum.InnerVert, LineStyleEnum.RegularLine);
            grid1.CellBorderColor = Color.Red;
        }

        private void 黄ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            grid1.Selection.set_Borders(EdgeEnum.Left | EdgeEnum.Right | EdgeEnum.Top | EdgeEnum.Bottom | EdgeEnum.InnerHoriz | EdgeEnum.InnerVert, LineStyleEnum.RegularLine);
            grid1.CellBorderColor = Color.Yellow;
        }

        private void 黑ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            grid1.Selection.set_Borders(EdgeEnum.Left | EdgeEnum.Right | EdgeEnum.Top | EdgeEnum.Bottom | EdgeEnum.InnerHoriz | EdgeEnum.InnerVert, LineStyleEnum.RegularLine);
            grid1.CellBorderColor = Color.Black;
        }

        /// <summary>
        /// Same two steps as the four handlers above, for red, green, yellow and black again.
        /// </summary>
        private void 红ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            grid1.Selection.set_Borders(EdgeEnum.Left | EdgeEnum.Right | EdgeEnum.Top | EdgeEnum.Bottom | EdgeEnum.InnerHoriz | EdgeEnum.InnerVert, LineStyleEnum.RegularLine);
            grid1.CellBorderColor = Color.Red;
        }

        private void 绿ToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            grid1.Selection.set_Borders(EdgeEnum.Left | EdgeEnum.Right | EdgeEnum.Top | EdgeEnum.Bottom | EdgeEnum.InnerHoriz | EdgeEnum.InnerVert, LineStyleEnum.RegularLine);
            grid1.CellBorderColor = Color.Green;
        }

        private void 黄ToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            grid1.Selection.set_Borders(EdgeEnum.Left | EdgeEnum.Right | EdgeEnum.Top | EdgeEnum.Bottom | EdgeEnum.InnerHoriz | EdgeEnum.InnerVert, LineStyleEnum.RegularLine);
            grid1.CellBorderColor = Color.Yellow;
        }

        private void 黑ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            grid1.Selection.set_Borders(EdgeEnum.Left | EdgeEnum.Right | EdgeEnum.Top | EdgeEnum.Bottom | EdgeEnum.InnerHoriz | EdgeEnum.InnerVert, LineStyleEnum.RegularLine);
            grid1.CellBorderColor = Color.Black;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
