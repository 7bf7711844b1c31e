/*
 * Turns rich text into black pages of a given size. FileToBmp loads a file into a RichTextBox.
 * ToBmp has Layout break the text into lines of positioned glyphs, each carrying its own font and
 * colour, then picks a window per page in layout coordinates, and DrawPage paints the glyphs
 * inside each window. Single-line modes page horizontally through one long line; the other modes
 * stack lines and page vertically, either by whole lines or by fixed height. BmpAllLength is
 * static and overwritten by each conversion.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace LedGraphics
{
    /// <summary>
    /// RTF 文件转换为显示区域大小的位图页
    /// </summary>
    public static class RtfToBmpTool
    {
        //最近一次转换的总长度: 单行方式为文字总宽, 折行方式为文字总高(像素)
        public static int BmpAllLength;

        /// <summary>
        /// One laid-out character: X is its offset from the line start, W its measured width, and
        /// Height and Ascent the font's line height and baseline in pixels.
        /// </summary>
        private class Glyph
        {
            public string Ch;
            public Font Font;
            public Color Color;
            public float X, W;
            public int Height, Ascent;
        }

        /// <summary>
        /// Width ends at the last non-space glyph, X0 is the alignment shift and Top the y in
        /// layout coordinates; Page is set only by whole-line paging.
        /// </summary>
        private class Line
        {
            public List<Glyph> Glyphs = new List<Glyph>();
            public HorizontalAlignment Align;
            public Font EndFont;
            public float Width, X0, Top;
            public int Height, Ascent, Page = -1;
        }

        /// <summary>
        /// 读入 RTF(非 RTF 时按纯文本), 按 set.LineMode 排版并切成 set.Size 大小的黑底位图页, 至少一页
        /// </summary>
        public static IList<Bitmap> FileToBmp(string rtfPath, ToBmpSeting set)
        {
            using (RichTextBox rtb = new RichTextBox())
            {
                try
                {
                    // Content that is not RTF throws ArgumentException here and is reloaded as
                    // plain text, which keeps any trailing newline.
                    rtb.LoadFile(rtfPath, RichTextBoxStreamType.RichText);
                    DropLastParagraph(rtb);
                }
                catch (ArgumentException) { rtb.LoadFile(rtfPath, RichTextBoxStreamType.PlainText); }
                return ToBmp(rtb, set);
            }
        }

        /// <summary>
        /// Mono 写 RTF 时最后一段也带 \par, 读回多出一个空段(多一个空页, 编辑框里每存一次多一行): 读入后去掉它
        /// </summary>
        public static void DropLastParagraph(RichTextBox rtb)
        {
            if (!rtb.Text.EndsWith("\n"))
                return;
            rtb.Select(rtb.TextLength - 1, 1);
            rtb.SelectedText = "";
            rtb.Select(0, 0);
        }

        internal static List<Bitmap> ToBmp(RichTextBox rtb, ToBmpSeting set)
        {
            int W = Math.Max(1, set.Size.Width), H = Math.Max(1, set.Size.Height);
            RtfLineMode m = set.LineMode;
            // single puts all text on one line, with paragraphs joined by spaces; padding breaks
            // pages only at whole words or whole lines.
            bool single = m == RtfLineMode.Horz1 || m == RtfLineMode.Horz2NoPadding || m == RtfLineMode.PictureMarquee;
            bool padding = m == RtfLineMode.Horz1 || m == RtfLineMode.Horz2 || m == RtfLineMode.Picture;
            List<Line> lines;
            //windows: 每页在排版坐标中的位置 (x, y, 可见宽)
            List<int[]> windows = new List<int[]>();
            using (Bitmap b = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(b))
            {
                g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
                lines = Layout(g, rtb, single ? float.MaxValue : W);
            }
            if (single)
            {
                Line l = lines[0];
                int len = Math.Max(1, (int)Math.Ceiling(l.Width));
                l.Top = (H - l.Height) / 2 + set.OffsetY;
                // Alignment applies only when the line fits on one page; a longer line starts at
                // 0, so paging begins at its first glyph.
                if (len <= W)
                    l.X0 = Offset(l, W);
                if (padding)
                {
                    //不切字: 放不下的词(或字)移到下一页开头
                    float start = 0, brk = 0;
                    for (int i = 0; i < l.Glyphs.Count; i++)
                    {
                        Glyph gl = l.Glyphs[i];
                        // A glyph that overflows the current window closes it at the last break
                        // point after start, or just before the glyph if there is none; e.g. with
                        // W 32 and a break at 20, the window is 20 wide and the next one starts at
                        // 20. The gl.X > start test keeps a glyph wider than W from looping.
                        while (gl.X > start && gl.X + gl.W - start > W)
                        {
                            float cut = brk > start ? brk : gl.X;
                            windows.Add(new int[] { (int)start, 0, (int)(cut - start) });
                            start = cut;
                        }
                        // Break points fall after a space, after a character at code point 0x2E80
                        // or above, or before one.
                        if (gl.Ch == " " || gl.Ch[0] >= 0x2E80 || (i + 1 < l.Glyphs.Count && l.Glyphs[i + 1].Ch[0] >= 0x2E80))
                            brk = gl.X + gl.W;
                    }
                    windows.Add(new int[] { (int)start, 0, W });
                }
                else
                    for (int x = 0; x < len; x += W) windows.Add(new int[] { x, 0, W });
                BmpAllLength = len;
            }
            else
            {
                int total = 0;
                foreach (Line l in lines)
                {
                    l.X0 = Offset(l, W);
                    l.Top = total + set.OffsetY;
                    // Each line advances by its height plus Stretch, at least 1, so a negative
                    // Stretch cannot reverse the order.
                    total += Math.Max(1, l.Height + set.Stretch);
                }
                BmpAllLength = total;
                if (padding)
                {
                    //每页放整行, 只有一页时垂直居中
                    int page = 0, used = 0;
                    for (int i = 0; i < lines.Count; i++)
                    {
                        int h = Math.Max(1, lines[i].Height + set.Stretch);
                        // A new page starts when the next line's height, without Stretch, would
                        // not fit. A page is never left empty, so a line taller than H gets a page
                        // to itself.
                        if (used > 0 && used + lines[i].Height > H)
                        {
                            page++;
                            used = 0;
                        }
                        lines[i].Page = page;
                        lines[i].Top = page * H + used + set.OffsetY;
                        used += h;
                    }
                    if (page == 0)
                        foreach (Line l in lines) l.Top += (H - (used - set.Stretch)) / 2;
                    for (int p = 0; p <= page; p++) windows.Add(new int[] { 0, p * H, W });
                }
                else
                    for (int y = 0; y < Math.Max(1, total); y += H) windows.Add(new int[] { 0, y, W });
            }
            List<Bitmap> pages = new List<Bitmap>();
            for (int p = 0; p < windows.Count; p++)
                pages.Add(DrawPage(lines, windows[p], p, padding && !single, W, H));
            return pages;
        }

        private static float Offset(Line l, int W)
        {
            // Floor puts a half-pixel leftover on the right; right alignment goes negative when
            // the line is wider than W.
            if (l.Align == HorizontalAlignment.Center) return (float)Math.Floor((W - l.Width) / 2);
            if (l.Align == HorizontalAlignment.Right) return W - l.Width;
            return 0;
        }

        private static Bitmap DrawPage(List<Line> lines, int[] win, int page, bool byPage, int W, int H)
        {
            Bitmap bmp = new Bitmap(W, H);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Black);
                g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
                // Clipping to the window width hides glyphs past a padded page's break point,
                // which belong to the next page.
                g.SetClip(new Rectangle(0, 0, win[2], H));
                Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();
                foreach (Line l in lines)
                {
                    if (byPage ? l.Page != page : (l.Top + l.Height <= win[1] || l.Top >= win[1] + H)) continue;
                    foreach (Glyph gl in l.Glyphs)
                    {
                        float x = l.X0 + gl.X - win[0];
                        if (x + gl.W <= 0 || x >= win[2]) continue;
                        SolidBrush br;
                        if (!brushes.TryGetValue(gl.Color, out br)) brushes[gl.Color] = br = new SolidBrush(gl.Color);
                        // Each glyph is lowered by the line ascent minus its own, so mixed font
                        // sizes share one baseline.
                        g.DrawString(gl.Ch, gl.Font, br, x, l.Top - win[1] + l.Ascent - gl.Ascent, LedDraw.Format);
                    }
                }
                foreach (SolidBrush br in brushes.Values) br.Dispose();
            }
            return bmp;
        }

        /// <summary>
        /// 逐字取字体颜色并排成行: 段落结束换行, 超过 maxWidth 时在空格后或汉字前后折行(单行方式段落间用空格连接)
        /// </summary>
        private static List<Line> Layout(Graphics g, RichTextBox rtb, float maxWidth)
        {
            bool single = maxWidth == float.MaxValue;
            string text = rtb.Text;
            List<Line> lines = new List<Line>();
            Line line = null;
            Dictionary<string, float> widths = new Dictionary<string, float>();
            // The loop runs one step past the end, so a zero-length selection there gives the font
            // for the line still open.
            for (int i = 0; i <= text.Length; i++)
            {
                // A one-character selection yields that character's font, colour and paragraph
                // alignment; a null font falls back to the box font.
                rtb.Select(i, i < text.Length ? 1 : 0);
                Font f = rtb.SelectionFont ?? rtb.Font;
                if (line == null)
                {
                    line = new Line();
                    line.Align = rtb.SelectionAlignment;
                    lines.Add(line);
                }
                if (i == text.Length) { line.EndFont = f; break; }
                char c = text[i];
                if (c == '\r') continue;
                if (c == '\n')
                {
                    line.EndFont = f;
                    // In multi-line mode a newline closes the line and the next one is created
                    // lazily, so an empty paragraph gives an empty line.
                    if (!single) { line = null; continue; }
                    c = ' ';
                }
                Glyph gl = new Glyph();
                gl.Ch = c.ToString();
                gl.Font = f;
                gl.Color = rtb.SelectionColor;
                // Widths are cached by font name, size, style and character, so repeated
                // characters are measured once.
                string key = f.Name + f.SizeInPoints + f.Style + gl.Ch;
                if (!widths.TryGetValue(key, out gl.W))
                    widths[key] = gl.W = g.MeasureString(gl.Ch, f, PointF.Empty, LedDraw.Format).Width;
                Measure(g, f, out gl.Height, out gl.Ascent);
                gl.X = line.Glyphs.Count == 0 ? 0 : line.Glyphs[line.Glyphs.Count - 1].X + line.Glyphs[line.Glyphs.Count - 1].W;
                // Wrapping happens only when a non-space glyph overflows a line that already has
                // glyphs, so trailing spaces may hang past the width.
                if (gl.X + gl.W > maxWidth && line.Glyphs.Count > 0 && c != ' ')
                {
                    //折行位置: 最后一个空格之后, 或最后一个汉字前后
                    int cut = line.Glyphs.Count;
                    // A wide character breaks right before itself. Otherwise the search looks back
                    // for a spot after a space or next to a wide character; if none is found, the
                    // whole line stays and the glyph starts the new one.
                    if (c < 0x2E80)
                        for (int k = line.Glyphs.Count - 1; k > 0; k--)
                        {
                            char p = line.Glyphs[k - 1].Ch[0], q = line.Glyphs[k].Ch[0];
                            if (p == ' ' || p >= 0x2E80 || q >= 0x2E80) { cut = k; break; }
                        }
                    Line nl = new Line();
                    nl.Align = line.Align;
                    nl.Glyphs.AddRange(line.Glyphs.GetRange(cut, line.Glyphs.Count - cut));
                    line.Glyphs.RemoveRange(cut, line.Glyphs.Count - cut);
                    line.EndFont = f;
                    float x = 0;
                    foreach (Glyph o in nl.Glyphs) { o.X = x; x += o.W; }
                    gl.X = x;
                    line = nl;
                    lines.Add(line);
                }
                line.Glyphs.Add(gl);
            }
            foreach (Line l in lines)
            {
                l.Height = 1;
                // An empty line takes its height from the font at its end, so blank lines keep
                // their spacing.
                if (l.Glyphs.Count == 0) Measure(g, l.EndFont ?? rtb.Font, out l.Height, out l.Ascent);
                foreach (Glyph gl in l.Glyphs)
                {
                    l.Ascent = Math.Max(l.Ascent, gl.Ascent);
                    if (gl.Ch != " ") l.Width = gl.X + gl.W;
                }
                foreach (Glyph gl in l.Glyphs)
                    l.Height = Math.Max(l.Height, l.Ascent - gl.Ascent + gl.Height);
            }
            return lines;
        }

        //字体行高和基线高度(像素)
        private static void Measure(Graphics g, Font f, out int height, out int ascent)
        {
            float h = f.GetHeight(g);
            height = (int)Math.Ceiling(h);
            // Ascent is the line height scaled by the family's cell ascent over its line spacing;
            // e.g. a height of 20 with 1800/2400 gives 15.
            ascent = (int)Math.Round(h * f.FontFamily.GetCellAscent(f.Style) / f.FontFamily.GetLineSpacing(f.Style));
        }
    }
}
