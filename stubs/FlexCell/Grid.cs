// Stand-in for the third-party FlexCell grid control (FlexCell.Grid), which is not available here.
// It keeps only the members the LED program calls: a small owner-drawn grid with cell text, font,
// colours, alignment, wrapping, merges, borders and row/column sizes, saved in its own plain text
// format (one line per setting or cell). Row 0 and column 0 are the fixed header row and column.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace FlexCell
{
    public enum BorderStyleEnum { None, FixedSingle }

    [Flags]
    public enum EdgeEnum
    {
        Left = 1, Right = 2, Top = 4, Bottom = 8, InnerVert = 16, InnerHoriz = 32, DiagonalUp = 64, DiagonalDown = 128,
        Outside = Left | Right | Top | Bottom,
        All = Outside | InnerVert | InnerHoriz,
        ALL = All,
        Vertical = InnerVert,
        Horizontal = InnerHoriz,
        Diagonal = DiagonalUp,
        BackDiagonal = DiagonalDown,
    }

    public enum LineStyleEnum { None = 0, Thin = 1, Thick = 2, NoLine = None, RegularLine = Thin, BoldLine = Thick }

    public enum FixedRowColStyleEnum { None, NonSunken }

    public enum SelectionModeEnum { Free, SelectNone }

    public enum CellTypeEnum { Default, TextBox, ComboBox, CheckBox, Calendar, Button, HyperLink, Time, DateTime }

    public enum MaskEnum { None, Letter, Upper, Lower, Digital, Numeric, Default = None, UpperCase = Upper, LowerCase = Lower, Digitial = Digital }

    // high nibble: horizontal (General, Left, Center, Right); low nibble: vertical (General, Top, Center, Bottom)
    public enum AlignmentEnum
    {
        GeneralGeneral = 0x00, GeneralTop = 0x01, GeneralCenter = 0x02, GeneralBottom = 0x03,
        LeftGeneral = 0x10, LeftTop = 0x11, LeftCenter = 0x12, LeftBottom = 0x13,
        CenterGeneral = 0x20, CenterTop = 0x21, CenterCenter = 0x22, CenterBottom = 0x23,
        RightGeneral = 0x30, RightTop = 0x31, RightCenter = 0x32, RightBottom = 0x33,
    }

    public class Row
    {
        public int Height = Grid.DefaultRowHeight;
        public bool Visible = true;
    }

    public class Column
    {
        public int Width = Grid.DefaultColWidth;
        public bool Visible = true;
    }

    public class PageSetup
    {
        public string DocumentName = "";
    }

    public class Cell
    {
        internal Grid grid;
        public string Text = "";
        public Color ForeColor = Color.Empty;
        public Color BackColor = Color.Empty;
        // null: the grid's DefaultFont (or Font)
        internal Font font;
        public Font Font
        {
            get { return font ?? grid.DefaultFont ?? grid.Font; }
            set { font = value; }
        }
        public AlignmentEnum Alignment;
        public bool WrapText;
        public MaskEnum Mask;
        public bool Locked;
        public bool Printable = true;
        public CellTypeEnum CellType;
        // Left, Top, Right, Bottom, DiagonalUp, DiagonalDown
        internal LineStyleEnum[] Borders = new LineStyleEnum[6];
        // merge span kept in the top-left cell of a merged block
        internal int SpanRows = 1, SpanCols = 1;

        internal Cell(Grid g) { grid = g; }

        public void SetFocus()
        {
            grid.FindCell(this, out int r, out int c);
            grid.Range(r, c, r, c).SelectCells();
        }

        internal void ClearFormat()
        {
            ForeColor = BackColor = Color.Empty;
            font = null;
            Alignment = AlignmentEnum.GeneralGeneral;
            WrapText = Locked = false;
            Mask = MaskEnum.None;
            CellType = CellTypeEnum.Default;
            Printable = true;
            Borders = new LineStyleEnum[6];
        }
    }

    public class Range
    {
        private readonly Grid grid;
        public int FirstRow { get; }
        public int FirstCol { get; }
        public int LastRow { get; }
        public int LastCol { get; }

        internal Range(Grid g, int r1, int c1, int r2, int c2)
        {
            grid = g;
            FirstRow = Math.Max(0, Math.Min(r1, r2));
            LastRow = Math.Min(g.Rows - 1, Math.Max(r1, r2));
            FirstCol = Math.Max(0, Math.Min(c1, c2));
            LastCol = Math.Min(g.Cols - 1, Math.Max(c1, c2));
        }

        private void Each(Action<Cell, int, int> a)
        {
            for (int r = FirstRow; r <= LastRow; r++)
                for (int c = FirstCol; c <= LastCol; c++)
                    a(grid.Cell(r, c), r, c);
            grid.Changed();
        }

        public void SelectCells() { grid.Select(this); }
        public Color ForeColor { set { Each((x, r, c) => x.ForeColor = value); } }
        public Color BackColor { set { Each((x, r, c) => x.BackColor = value); } }
        public Font Font { set { Each((x, r, c) => x.Font = value); } }
        public AlignmentEnum Alignment { set { Each((x, r, c) => x.Alignment = value); } }
        public bool WrapText { set { Each((x, r, c) => x.WrapText = value); } }
        public MaskEnum Mask { set { Each((x, r, c) => x.Mask = value); } }
        public bool Locked { set { Each((x, r, c) => x.Locked = value); } }
        public bool Printable { set { Each((x, r, c) => x.Printable = value); } }
        public CellTypeEnum CellType { set { Each((x, r, c) => x.CellType = value); } }

        public void set_Borders(EdgeEnum edge, LineStyleEnum style)
        {
            Each((x, r, c) =>
            {
                if ((edge & EdgeEnum.Left) != 0 && c == FirstCol) x.Borders[0] = style;
                if ((edge & EdgeEnum.Top) != 0 && r == FirstRow) x.Borders[1] = style;
                if ((edge & EdgeEnum.Right) != 0 && c == LastCol || (edge & EdgeEnum.InnerVert) != 0 && c < LastCol) x.Borders[2] = style;
                if ((edge & EdgeEnum.Bottom) != 0 && r == LastRow || (edge & EdgeEnum.InnerHoriz) != 0 && r < LastRow) x.Borders[3] = style;
                if ((edge & EdgeEnum.DiagonalUp) != 0) x.Borders[4] = style;
                if ((edge & EdgeEnum.DiagonalDown) != 0) x.Borders[5] = style;
            });
        }

        public void Merge()
        {
            grid.Unmerge(FirstRow, FirstCol, LastRow, LastCol);
            Cell tl = grid.Cell(FirstRow, FirstCol);
            tl.SpanRows = LastRow - FirstRow + 1;
            tl.SpanCols = LastCol - FirstCol + 1;
            grid.Changed();
        }

        public bool MergeCells
        {
            set
            {
                if (value) Merge();
                else { grid.Unmerge(FirstRow, FirstCol, LastRow, LastCol); grid.Changed(); }
            }
        }

        public void ClearText() { Each((x, r, c) => x.Text = ""); }
        public void ClearFormat() { Each((x, r, c) => x.ClearFormat()); }
        public void ClearAll() { ClearText(); ClearFormat(); }

        public void CopyData()
        {
            StringBuilder sb = new StringBuilder();
            for (int r = FirstRow; r <= LastRow; r++)
            {
                for (int c = FirstCol; c <= LastCol; c++)
                    sb.Append(grid.Cell(r, c).Text).Append(c < LastCol ? "\t" : "");
                sb.Append("\r\n");
            }
            Clipboard.SetText(sb.ToString());
        }

        public void CutData() { CopyData(); ClearText(); }

        public void PasteData()
        {
            if (!Clipboard.ContainsText()) return;
            string[] lines = Clipboard.GetText().Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            for (int i = 0; i < lines.Length && FirstRow + i < grid.Rows; i++)
            {
                string[] v = lines[i].Split('\t');
                for (int j = 0; j < v.Length && FirstCol + j < grid.Cols; j++)
                    if (!grid.Cell(FirstRow + i, FirstCol + j).Locked)
                        grid.Cell(FirstRow + i, FirstCol + j).Text = v[j];
            }
            grid.Changed();
        }

        public void InsertRows() { grid.InsertRow(FirstRow, LastRow - FirstRow + 1); }
        public void InsertCols() { grid.InsertCol(FirstCol, LastCol - FirstCol + 1); }
        public void DeleteByRow() { grid.Delete(true, Math.Max(1, FirstRow), LastRow); }
        public void DeleteByCol() { grid.Delete(false, Math.Max(1, FirstCol), LastCol); }
    }

    public class Grid : UserControl
    {
        internal const int DefaultRowHeight = 16;
        internal const int DefaultColWidth = 48;
        private const string Magic = "FlexCellStandIn 1";

        private List<Row> rows = new List<Row>();
        private List<Column> cols = new List<Column>();
        private List<List<Cell>> cells = new List<List<Cell>>();
        private Range selection;
        private Point anchor;
        // 0: cells, 1: whole columns (header row), 2: whole rows (header column)
        private int dragMode;
        private TextBox editor;
        private PrintDocument printDoc;

        public new BorderStyleEnum BorderStyle = BorderStyleEnum.FixedSingle;
        public FixedRowColStyleEnum FixedRowColStyle = FixedRowColStyleEnum.NonSunken;
        public SelectionModeEnum SelectionMode = SelectionModeEnum.Free;
        public bool DisplayClientBorder;
        public bool DisplayRowArrow;
        public bool DisplayRowNumber = true;
        public bool AutoRedraw = true;
        public Color BackColorBkg = SystemColors.AppWorkspace;
        public Color BackColor1 = Color.White;
        public Color BackColor2 = Color.White;
        public Color GridColor = Color.Gray;
        public Color CellBorderColor = Color.Black;
        public new Font DefaultFont;
        public PageSetup PageSetup = new PageSetup();

        public Grid()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            // Not a container: Mono hands a focused container's focus on to its last active child,
            // the hidden cell editor, and typing into a cell after the first edit went nowhere
            SetStyle(ControlStyles.ContainerControl, false);
            AutoScroll = true;
            Build(10, 5);
            selection = new Range(this, 1, 1, 1, 1);
        }

        public int Rows { get { return rows.Count; } }
        public int Cols { get { return cols.Count; } }
        public Range Selection { get { return selection; } }
        public Cell ActiveCell { get { return Cell(selection.FirstRow, selection.FirstCol); } }

        public Row Row(int i) { return rows[i]; }
        public Column Column(int i) { return cols[i]; }
        public Cell Cell(int r, int c) { return cells[r][c]; }
        public Range Range(int r1, int c1, int r2, int c2) { return new Range(this, r1, c1, r2, c2); }

        private void Build(int nr, int nc)
        {
            rows.Clear(); cols.Clear(); cells.Clear();
            for (int c = 0; c < nc; c++) cols.Add(new Column());
            cols[0].Width = 32;
            InsertRow(0, nr);
        }

        internal void Changed()
        {
            AutoScrollMinSize = new Size(Sum(false, Cols), Sum(true, Rows));
            if (AutoRedraw) Invalidate();
        }

        internal void Select(Range r)
        {
            selection = r;
            Changed();
        }

        internal void FindCell(Cell x, out int row, out int col)
        {
            for (row = 0; row < Rows; row++)
                if ((col = cells[row].IndexOf(x)) >= 0) return;
            row = col = 0;
        }

        #region 行列操作
        public void InsertRow(int at, int count)
        {
            at = Math.Max(rows.Count == 0 ? 0 : 1, Math.Min(at, Rows));
            Unmerge(at, 0, at, Cols - 1, true);
            for (int i = 0; i < count; i++)
            {
                rows.Insert(at, new Row());
                List<Cell> line = new List<Cell>();
                for (int c = 0; c < Cols; c++) line.Add(new Cell(this));
                cells.Insert(at, line);
            }
            Changed();
        }

        public void InsertCol(int at, int count)
        {
            at = Math.Max(1, Math.Min(at, Cols));
            Unmerge(0, at, Rows - 1, at, true);
            for (int i = 0; i < count; i++)
            {
                cols.Insert(at, new Column());
                foreach (List<Cell> line in cells) line.Insert(at, new Cell(this));
            }
            Changed();
        }

        public void AddItem(string text, bool redraw)
        {
            InsertRow(Rows, 1);
            string[] v = text.Split('\t');
            for (int c = 0; c < v.Length && c < Cols; c++) Cell(Rows - 1, c).Text = v[c];
            if (redraw) Refresh();
        }

        internal void Delete(bool byRow, int first, int last)
        {
            if (last < first) return;
            if (byRow)
            {
                Unmerge(first, 0, last, Cols - 1);
                rows.RemoveRange(first, last - first + 1);
                cells.RemoveRange(first, last - first + 1);
            }
            else
            {
                Unmerge(0, first, Rows - 1, last);
                cols.RemoveRange(first, last - first + 1);
                foreach (List<Cell> line in cells) line.RemoveRange(first, last - first + 1);
            }
            selection = new Range(this, Math.Min(selection.FirstRow, Rows - 1), Math.Min(selection.FirstCol, Cols - 1), Math.Min(selection.FirstRow, Rows - 1), Math.Min(selection.FirstCol, Cols - 1));
            Changed();
        }

        // Removes merges that touch the block; with 'crossing' only those that straddle its first row/column.
        internal void Unmerge(int r1, int c1, int r2, int c2, bool crossing = false)
        {
            for (int r = 0; r < Rows; r++)
                for (int c = 0; c < Cols; c++)
                {
                    Cell x = cells[r][c];
                    if (x.SpanRows == 1 && x.SpanCols == 1) continue;
                    int er = r + x.SpanRows - 1, ec = c + x.SpanCols - 1;
                    bool hit = crossing ? (r < r1 && er >= r1) || (c < c1 && ec >= c1)
                                        : r <= r2 && er >= r1 && c <= c2 && ec >= c1;
                    if (hit) x.SpanRows = x.SpanCols = 1;
                }
        }

        // The merged block that covers (r, c): top-left corner and span, or the cell itself.
        private Rectangle Block(int r, int c)
        {
            for (int i = 0; i <= r; i++)
                for (int j = 0; j <= c; j++)
                {
                    Cell x = cells[i][j];
                    if (i + x.SpanRows > r && j + x.SpanCols > c && (x.SpanRows > 1 || x.SpanCols > 1))
                        return new Rectangle(j, i, x.SpanCols, x.SpanRows);
                }
            return new Rectangle(c, r, 1, 1);
        }
        #endregion

        #region 绘制
        private int Sum(bool ofRows, int count)
        {
            int s = 0;
            for (int i = 0; i < count; i++)
                s += ofRows ? (rows[i].Visible ? rows[i].Height : 0) : (cols[i].Visible ? cols[i].Width : 0);
            return s;
        }

        private Rectangle CellRect(Rectangle block)
        {
            return new Rectangle(Sum(false, block.X), Sum(true, block.Y),
                Sum(false, block.Right) - Sum(false, block.X), Sum(true, block.Bottom) - Sum(true, block.Y));
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return new Size(Sum(false, Cols), Sum(true, Rows));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColorBkg);
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
            using (Pen grid = new Pen(GridColor))
            using (Brush header = new SolidBrush(SystemColors.Control))
            {
                for (int r = 0; r < Rows; r++)
                    for (int c = 0; c < Cols; c++)
                    {
                        Rectangle b = Block(r, c);
                        if (b.X != c || b.Y != r) continue;
                        Rectangle rc = CellRect(b);
                        if (rc.Width <= 0 || rc.Height <= 0) continue;
                        Cell x = cells[r][c];
                        bool fixedCell = r == 0 || c == 0;
                        Color back = x.BackColor.IsEmpty ? (r % 2 == 1 ? BackColor1 : BackColor2) : x.BackColor;
                        if (fixedCell) g.FillRectangle(header, rc);
                        else using (Brush bb = new SolidBrush(back)) g.FillRectangle(bb, rc);
                        string text = x.Text;
                        if (fixedCell && text == "")
                            text = r == 0 && c > 0 ? ColName(c) : (c == 0 && r > 0 && DisplayRowNumber ? r.ToString() : "");
                        DrawText(g, text, x.Font, fixedCell ? SystemColors.ControlText : (x.ForeColor.IsEmpty ? ForeColor : x.ForeColor), rc, x);
                        g.DrawLine(grid, rc.Right - 1, rc.Top, rc.Right - 1, rc.Bottom - 1);
                        g.DrawLine(grid, rc.Left, rc.Bottom - 1, rc.Right - 1, rc.Bottom - 1);
                        if (fixedCell && FixedRowColStyle == FixedRowColStyleEnum.NonSunken)
                        {
                            g.DrawLine(SystemPens.ControlLightLight, rc.Left, rc.Top, rc.Right - 2, rc.Top);
                            g.DrawLine(SystemPens.ControlLightLight, rc.Left, rc.Top, rc.Left, rc.Bottom - 2);
                        }
                        Cell last = cells[b.Bottom - 1][b.Right - 1];
                        DrawBorders(g, rc, x.Borders[0], x.Borders[1], last.Borders[2], last.Borders[3], x.Borders[4], x.Borders[5]);
                    }
                if (SelectionMode != SelectionModeEnum.SelectNone)
                {
                    Rectangle s = CellRect(Rectangle.FromLTRB(selection.FirstCol, selection.FirstRow, selection.LastCol + 1, selection.LastRow + 1));
                    using (Pen p = new Pen(SystemColors.Highlight, 2)) g.DrawRectangle(p, s.X + 1, s.Y + 1, s.Width - 2, s.Height - 2);
                }
            }
            g.ResetTransform();
            if (DisplayClientBorder || BorderStyle != BorderStyleEnum.None)
                g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }

        private static string ColName(int c)
        {
            string s = "";
            for (; c > 0; c = (c - 1) / 26) s = (char)('A' + (c - 1) % 26) + s;
            return s;
        }

        private static void DrawText(Graphics g, string text, Font font, Color color, Rectangle rc, Cell x)
        {
            if (string.IsNullOrEmpty(text)) return;
            int h = (int)x.Alignment >> 4, v = (int)x.Alignment & 0xF;
            if (h == 0) h = double.TryParse(text, out double d) ? 3 : 1;
            using (StringFormat sf = new StringFormat())
            using (Brush b = new SolidBrush(color))
            {
                sf.Alignment = h == 1 ? StringAlignment.Near : h == 2 ? StringAlignment.Center : StringAlignment.Far;
                sf.LineAlignment = v == 1 ? StringAlignment.Near : v == 3 ? StringAlignment.Far : StringAlignment.Center;
                if (!x.WrapText) sf.FormatFlags = StringFormatFlags.NoWrap;
                Region clip = g.Clip;
                g.SetClip(rc, System.Drawing.Drawing2D.CombineMode.Intersect);
                g.DrawString(text, font, b, new RectangleF(rc.X + 1, rc.Y, rc.Width - 2, rc.Height - 1), sf);
                g.Clip = clip;
            }
        }

        // Thin lines take the edge pixel inside the cell, thick ones two pixels.
        private void DrawBorders(Graphics g, Rectangle rc, params LineStyleEnum[] s)
        {
            using (Brush b = new SolidBrush(CellBorderColor))
            using (Pen p = new Pen(CellBorderColor))
            {
                int w;
                if ((w = (int)s[0]) > 0) g.FillRectangle(b, rc.Left, rc.Top, w, rc.Height);
                if ((w = (int)s[1]) > 0) g.FillRectangle(b, rc.Left, rc.Top, rc.Width, w);
                if ((w = (int)s[2]) > 0) g.FillRectangle(b, rc.Right - w, rc.Top, w, rc.Height);
                if ((w = (int)s[3]) > 0) g.FillRectangle(b, rc.Left, rc.Bottom - w, rc.Width, w);
                if (s[4] != LineStyleEnum.None) { p.Width = (int)s[4]; g.DrawLine(p, rc.Left, rc.Bottom - 1, rc.Right - 1, rc.Top); }
                if (s[5] != LineStyleEnum.None) { p.Width = (int)s[5]; g.DrawLine(p, rc.Left, rc.Top, rc.Right - 1, rc.Bottom - 1); }
            }
        }
        #endregion

        #region 鼠标与编辑
        private bool HitTest(Point pt, out int row, out int col)
        {
            pt.Offset(-AutoScrollPosition.X, -AutoScrollPosition.Y);
            row = col = -1;
            for (int r = 0, y = 0; r < Rows; y += rows[r].Visible ? rows[r].Height : 0, r++)
                if (pt.Y >= y && pt.Y < y + (rows[r].Visible ? rows[r].Height : 0)) row = r;
            for (int c = 0, x = 0; c < Cols; x += cols[c].Visible ? cols[c].Width : 0, c++)
                if (pt.X >= x && pt.X < x + (cols[c].Visible ? cols[c].Width : 0)) col = c;
            return row >= 0 && col >= 0;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            EndEdit(true);
            if (SelectionMode == SelectionModeEnum.SelectNone || !HitTest(e.Location, out int r, out int c)) return;
            if (e.Button == MouseButtons.Right && r >= selection.FirstRow && r <= selection.LastRow && c >= selection.FirstCol && c <= selection.LastCol) return;
            anchor = new Point(Math.Max(1, c), Math.Max(1, r));
            dragMode = r == 0 && c == 0 ? 3 : r == 0 ? 1 : c == 0 ? 2 : 0;
            Extend(r, c);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left && SelectionMode != SelectionModeEnum.SelectNone && HitTest(e.Location, out int r, out int c))
                Extend(r, c);
        }

        private void Extend(int r, int c)
        {
            r = Math.Max(1, r);
            c = Math.Max(1, c);
            Range s = dragMode == 3 ? Range(1, 1, Rows - 1, Cols - 1)
                : dragMode == 1 ? Range(1, anchor.X, Rows - 1, c)
                : dragMode == 2 ? Range(anchor.Y, 1, r, Cols - 1)
                : Range(anchor.Y, anchor.X, r, c);
            if (s.FirstRow != selection.FirstRow || s.LastRow != selection.LastRow || s.FirstCol != selection.FirstCol || s.LastCol != selection.LastCol)
                Select(s);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            BeginEdit(null);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!char.IsControl(e.KeyChar)) BeginEdit(e.KeyChar.ToString());
        }

        // Typed characters are the cell's, not the form's menu mnemonics (Mono opens 属性(C) on a plain C)
        protected override bool IsInputChar(char charCode)
        {
            return true;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return (keyData & Keys.KeyCode) >= Keys.Left && (keyData & Keys.KeyCode) <= Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            int r = selection.FirstRow, c = selection.FirstCol;
            switch (e.KeyCode)
            {
                case Keys.Up: r--; break;
                case Keys.Down: case Keys.Enter: r++; break;
                case Keys.Left: c--; break;
                case Keys.Right: case Keys.Tab: c++; break;
                case Keys.F2: BeginEdit(null); return;
                case Keys.Delete: selection.ClearText(); return;
                default: return;
            }
            r = Math.Max(1, Math.Min(Rows - 1, r));
            c = Math.Max(1, Math.Min(Cols - 1, c));
            Select(Range(r, c, r, c));
        }

        private void BeginEdit(string start)
        {
            Cell x = ActiveCell;
            if (SelectionMode == SelectionModeEnum.SelectNone || selection.FirstRow < 1 || selection.FirstCol < 1 || x.Locked) return;
            if (start != null && (start = Filter(x.Mask, start[0], x.Text)) == null) return;
            if (editor == null)
            {
                editor = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None, Multiline = true };
                editor.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && !e.Shift || e.KeyCode == Keys.Escape) { EndEdit(e.KeyCode == Keys.Enter); e.SuppressKeyPress = true; } };
                editor.KeyPress += (s, e) => { if (!char.IsControl(e.KeyChar)) { string t = Filter(ActiveCell.Mask, e.KeyChar, editor.Text); if (t == null) e.Handled = true; else if (t[0] != e.KeyChar) { e.Handled = true; editor.SelectedText = t; } } };
                editor.Leave += (s, e) => EndEdit(true);
                Controls.Add(editor);
            }
            Rectangle rc = CellRect(Block(selection.FirstRow, selection.FirstCol));
            rc.Offset(AutoScrollPosition);
            editor.Bounds = new Rectangle(rc.X + 1, rc.Y + 1, rc.Width - 2, rc.Height - 2);
            editor.Font = x.Font;
            editor.Text = start ?? x.Text;
            editor.Tag = x;
            editor.Visible = true;
            editor.Focus();
            editor.SelectionStart = editor.Text.Length;
        }

        private void EndEdit(bool commit)
        {
            if (editor == null || !editor.Visible) return;
            if (commit && editor.Tag is Cell x) x.Text = editor.Text;
            bool had = editor.Focused;
            editor.Visible = false;
            if (had) Focus();
            Changed();
        }

        // The character as the mask lets it in (case may change), or null when refused.
        private static string Filter(MaskEnum mask, char ch, string text)
        {
            switch (mask)
            {
                case MaskEnum.Letter: return char.IsLetter(ch) ? ch.ToString() : null;
                case MaskEnum.Upper: return char.IsLetter(ch) ? char.ToUpper(ch).ToString() : null;
                case MaskEnum.Lower: return char.IsLetter(ch) ? char.ToLower(ch).ToString() : null;
                case MaskEnum.Digital: return char.IsDigit(ch) ? ch.ToString() : null;
                case MaskEnum.Numeric: return char.IsDigit(ch) || ch == '.' && !text.Contains(".") || ch == '-' ? ch.ToString() : null;
                default: return ch.ToString();
            }
        }
        #endregion

        #region 文件
        public void NewFile()
        {
            Build(10, 5);
            selection = Range(1, 1, 1, 1);
            Changed();
        }

        private static string Esc(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n"); }

        private static string Unesc(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 == s.Length) { sb.Append(s[i]); continue; }
                char n = s[++i];
                sb.Append(n == 't' ? '\t' : n == 'r' ? '\r' : n == 'n' ? '\n' : n);
            }
            return sb.ToString();
        }

        private static string FontStr(Font f) { return f == null ? "" : f.Name + "," + f.Size.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + (int)f.Style; }

        private static Font ParseFont(string s)
        {
            if (s == "") return null;
            string[] v = s.Split(',');
            return new Font(v[0], float.Parse(v[1], System.Globalization.CultureInfo.InvariantCulture), (FontStyle)int.Parse(v[2]));
        }

        private static Color ParseColor(string s) { int v = int.Parse(s); return v == 0 ? Color.Empty : Color.FromArgb(v); }

        /// <summary>
        /// Writes the table: a header line, the grid-wide settings, then one line per row, column and cell.
        /// </summary>
        public bool SaveFile(string file)
        {
            using (StreamWriter w = new StreamWriter(file, false, Encoding.UTF8))
            {
                w.WriteLine(Magic);
                w.WriteLine("Size\t{0}\t{1}", Rows, Cols);
                w.WriteLine("Colors\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}", GridColor.ToArgb(), CellBorderColor.ToArgb(), BackColor1.ToArgb(), BackColor2.ToArgb(), BackColorBkg.ToArgb(), ForeColor.ToArgb());
                w.WriteLine("Font\t" + FontStr(DefaultFont));
                for (int r = 0; r < Rows; r++) w.WriteLine("Row\t{0}\t{1}\t{2}", r, rows[r].Height, rows[r].Visible ? 1 : 0);
                for (int c = 0; c < Cols; c++) w.WriteLine("Col\t{0}\t{1}\t{2}", c, cols[c].Width, cols[c].Visible ? 1 : 0);
                for (int r = 0; r < Rows; r++)
                    for (int c = 0; c < Cols; c++)
                    {
                        Cell x = cells[r][c];
                        w.WriteLine(string.Join("\t", "Cell", r, c, x.ForeColor.ToArgb(), x.BackColor.ToArgb(), (int)x.Alignment, x.WrapText ? 1 : 0,
                            (int)x.Mask, x.Locked ? 1 : 0, string.Join(",", Array.ConvertAll(x.Borders, b => ((int)b).ToString())),
                            x.SpanRows, x.SpanCols, FontStr(x.font), Esc(x.Text)));
                    }
            }
            return true;
        }

        public bool OpenFile(string file)
        {
            string[] lines = File.ReadAllLines(file, Encoding.UTF8);
            if (lines.Length == 0 || lines[0] != Magic) throw new InvalidDataException(file + ": not a table file");
            foreach (string line in lines)
            {
                string[] v = line.Split('\t');
                switch (v[0])
                {
                    case "Size": Build(int.Parse(v[1]), int.Parse(v[2])); break;
                    case "Colors":
                        GridColor = ParseColor(v[1]); CellBorderColor = ParseColor(v[2]); BackColor1 = ParseColor(v[3]);
                        BackColor2 = ParseColor(v[4]); BackColorBkg = ParseColor(v[5]); ForeColor = ParseColor(v[6]);
                        break;
                    case "Font": DefaultFont = ParseFont(v[1]); break;
                    case "Row": rows[int.Parse(v[1])].Height = int.Parse(v[2]); rows[int.Parse(v[1])].Visible = v[3] == "1"; break;
                    case "Col": cols[int.Parse(v[1])].Width = int.Parse(v[2]); cols[int.Parse(v[1])].Visible = v[3] == "1"; break;
                    case "Cell":
                        Cell x = Cell(int.Parse(v[1]), int.Parse(v[2]));
                        x.ForeColor = ParseColor(v[3]); x.BackColor = ParseColor(v[4]);
                        x.Alignment = (AlignmentEnum)int.Parse(v[5]); x.WrapText = v[6] == "1";
                        x.Mask = (MaskEnum)int.Parse(v[7]); x.Locked = v[8] == "1";
                        x.Borders = Array.ConvertAll(v[9].Split(','), b => (LineStyleEnum)int.Parse(b));
                        x.SpanRows = int.Parse(v[10]); x.SpanCols = int.Parse(v[11]);
                        x.font = ParseFont(v[12]); x.Text = Unesc(v[13]);
                        break;
                }
            }
            selection = Range(1, 1, 1, 1);
            Changed();
            return true;
        }

        private static string AskFile(string file, string filter, bool save)
        {
            if (file != "") return file;
            FileDialog d = save ? (FileDialog)new SaveFileDialog() : new OpenFileDialog();
            d.Filter = filter;
            using (d) return d.ShowDialog() == DialogResult.OK ? d.FileName : null;
        }

        private bool Export(string file, string filter, Func<int, int, string> cell, string rowStart, string sep, string rowEnd, string head, string tail)
        {
            if ((file = AskFile(file, filter, true)) == null) return false;
            StringBuilder sb = new StringBuilder(head);
            for (int r = 1; r < Rows; r++)
            {
                sb.Append(rowStart);
                for (int c = 1; c < Cols; c++) sb.Append(c > 1 ? sep : "").Append(cell(r, c));
                sb.Append(rowEnd);
            }
            File.WriteAllText(file, sb.Append(tail).ToString(), Encoding.UTF8);
            return true;
        }

        public bool ExportToCSV(string file, bool a, bool b)
        {
            return Export(file, "CSV|*.csv", (r, c) => "\"" + Cell(r, c).Text.Replace("\"", "\"\"") + "\"", "", ",", "\r\n", "", "");
        }

        public bool ExportToExcel(string file, bool a, bool b)
        {
            return Export(file, "Excel (tab separated)|*.xls", (r, c) => Cell(r, c).Text.Replace('\t', ' '), "", "\t", "\r\n", "", "");
        }

        public bool ExportToHTML(string file)
        {
            return Export(file, "HTML|*.htm", (r, c) => "<td>" + System.Net.WebUtility.HtmlEncode(Cell(r, c).Text) + "</td>", "<tr>", "", "</tr>\r\n", "<html><body><table border=\"1\">\r\n", "</table></body></html>");
        }

        public bool ExportToXML(string file)
        {
            return Export(file, "XML|*.xml", (r, c) => "<Cell>" + System.Security.SecurityElement.Escape(Cell(r, c).Text) + "</Cell>", "<Row>", "", "</Row>\r\n", "<Grid>\r\n", "</Grid>");
        }

        // PDF output needs a library the stand-in does not have.
        public bool ExportToPDF(string file) { return false; }

        public bool LoadFromXML(string file)
        {
            if ((file = AskFile(file, "XML|*.xml", false)) == null) return false;
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlNodeList rowNodes = doc.DocumentElement.SelectNodes("Row");
            int nc = 0;
            foreach (XmlNode n in rowNodes) nc = Math.Max(nc, n.SelectNodes("Cell").Count);
            Build(rowNodes.Count + 1, nc + 1);
            for (int r = 0; r < rowNodes.Count; r++)
            {
                XmlNodeList cn = rowNodes[r].SelectNodes("Cell");
                for (int c = 0; c < cn.Count; c++) Cell(r + 1, c + 1).Text = cn[c].InnerText;
            }
            selection = Range(1, 1, 1, 1);
            Changed();
            return true;
        }
        #endregion

        #region 打印
        private PrintDocument Doc()
        {
            if (printDoc == null)
            {
                printDoc = new PrintDocument();
                printDoc.PrintPage += (s, e) =>
                {
                    Size size = GetPreferredSize(Size.Empty);
                    using (Bitmap bmp = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height)))
                    {
                        Size old = Size;
                        Size = size;
                        DrawToBitmap(bmp, new Rectangle(Point.Empty, size));
                        Size = old;
                        e.Graphics.DrawImage(bmp, e.MarginBounds.Location);
                    }
                };
            }
            printDoc.DocumentName = PageSetup.DocumentName;
            return printDoc;
        }

        public void ShowPageSetupDialog()
        {
            using (PageSetupDialog d = new PageSetupDialog { Document = Doc() }) d.ShowDialog();
        }

        public void PrintPreview()
        {
            using (PrintPreviewDialog d = new PrintPreviewDialog { Document = Doc() }) d.ShowDialog();
        }

        public void Print() { Doc().Print(); }
        #endregion
    }
}
