/*
 * Defines content kinds that live in a subarea, each built on LedContentBase. LedTemp keeps the
 * font, color, caption and unit settings of a temperature display and renders a centered preview,
 * per-glyph bitmaps and the rectangle where the digits go. LedTxt and LedMarquee make sure an
 * empty rich-text file backs the content, and LedMarquee also picks a file name that is not yet
 * taken. LedTable opens a grid file from the subarea folder, draws it to one bitmap and cuts that
 * into pages the size of the subarea's display area. Property setters raise DataChangeEvent after
 * changing a value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using LedGraphics;
using System.Windows.Forms;
using System.IO;
using FlexCell;
using System.Runtime.InteropServices;

namespace LedControl
{
    /// <summary>
    /// 临时ITEM对象
    /// </summary>
    [Serializable]
    public class LedTemp : LedContentBase
    {
        /// <summary>
        /// This marshaling attribute matters only when the object is marshaled for interop, where
        /// the name is limited to 16 characters. Ordinary property access ignores it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        private string textFName;
        private float textFSize;
        private FontStyle textFStyle;
        /// <summary>
        /// This is an index into TempUintList. The TempUint property raises DataChangeEvent, but
        /// writing this public field directly does not.
        /// </summary>
        public LedTempUnit tempUint;
        private string text;
        private Color textColor;
        private bool textEN;
        private bool multiLine;

        #region 属性

        /// <summary>
        /// 获取或设置文件字体名称
        /// </summary>
        public string TextFontName
        {
            get { return textFName; }
            set
            {
                textFName = value;
                // The new family is first tried with the current style. If that throws, the style
                // is reset to the one a default Font of that family reports.
                try
                {
                    Font f = new Font(textFName, this.TextFontSize, textFStyle);
                    f.Dispose();
                }
                catch
                {
                    Font f = new Font(textFName, this.TextFontSize);
                    textFStyle = f.Style;
                    f.Dispose();
                }
                this.DataChangeEvent();
            }
        }

        /// <summary>
        /// 获取或设置文件字体大小
        /// </summary>
        public float TextFontSize
        {
            get 
            {
                // Sizes below 1 read as 1 and are written back, so a zero from a fresh or
                // deserialized object never reaches Font.
                if (textFSize < 1)
                    textFSize = 1;
                return textFSize; 
            }
            set
            {
                textFSize = value;
                this.DataChangeEvent();
            }
        }

        /// <summary>
        /// 获取或设置文字字体风格
        /// </summary>
        public FontStyle TextFontStyle
        {
            get { return textFStyle; }
            set
            {
                // A style the font cannot take is dropped and the previous style is kept, but the
                // change notification is raised either way.
                try
                {
                    Font f = new Font(textFName, this.TextFontSize, value);
                    f.Dispose();
                    textFStyle = value;
                }
                catch
                { }
                this.DataChangeEvent();
            }
        }

        /// <summary>
        /// 获取或设置温度单位
        /// </summary>
        public LedTempUnit TempUint
        {
            get { return tempUint; }
            set
            {
                tempUint = value;
                this.DataChangeEvent();
            }
        }

        /// <summary>
        /// 获取或设置文件内容
        /// </summary>
        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                this.DataChangeEvent();
            }
        }

        /// <summary>
        /// 获取或设置文件字体颜色
        /// </summary>
        public Color TextColor
        {
            get { return textColor; }
            set
            {
                textColor = value;
                this.DataChangeEvent();
            }
        }

        /// <summary>
        /// 获取或设置文件状态(显示、隐藏)
        /// </summary>
        public bool TextEN
        {
            get { return textEN; }
            set
            {
                textEN = value;
                this.DataChangeEvent();
            }
        }

        /// <summary>
        /// 获取或设置是否单行显示
        /// </summary>
        public bool MultiLine
        {
            get { return multiLine; }
            set
            {
                multiLine = value;
                this.DataChangeEvent();
            }
        }

        #endregion

        /// <summary>
        /// 温度对象的构造函数
        /// </summary>
        /// <param name="typ">对象类型</param>
        /// <param name="filename">对象名称</param>
        public LedTemp(LedContentType typ, string filename)
            : base(typ, filename)
        {
            // The defaults are a hidden caption, red 9-point regular text, multi-line on and the
            // CN unit.
            textEN = false;
            textFName = "宋体";
            textFSize = 9;
            textFStyle = FontStyle.Regular;
            textColor = Color.Red;
            text = "";
            multiLine = true;
            this.tempUint = LedTempUnit.CN;
            base.Delay = 1000;
        }

        /// <summary>
        /// Builds the preview for the parent subarea. Digit, space and minus glyphs are rendered at
        /// the display height and passed through LedDraw.AlignToMax. Three copies of the '0' glyph
        /// then stand in for the value and are centered together with the optional caption and the
        /// unit. The returned BmpList holds the preview at 0, digits 0 to 9 at 1 to 10, space at 11
        /// and minus at 12. RecList holds the single digit rectangle in panel coordinates.
        /// </summary>
        public LedContentParam GetParam(LedContentParamType typ)
        { 
            Rectangle display=this.Parent.DisArea;
            LedSubarea subarea = this.Parent;
            LedContentParam param = new LedContentParam();

            Font font = new Font(this.TextFontName, this.TextFontSize, this.TextFontStyle);

            Size strSize=LedDraw.GetStringSize("0", font);

            Size tempSize = LedDraw.GetStringSize("国", font);

            IList<Bitmap> bmplist=new List<Bitmap>();

            // Glyph order matters: the glyph for digit d ends up at BmpList[d + 1].
            for (int i = 0; i < 10; i++)
            {
                 Bitmap bmp= LedDraw.GetStringToBitmap(i.ToString(),font,this.textColor,display.Height);
                 bmplist.Add(bmp);
            }
            bmplist.Add(LedDraw.GetStringToBitmap(" ", font, this.textColor, display.Height));
            bmplist.Add(LedDraw.GetStringToBitmap("-", font, this.textColor, display.Height));
            bmplist = LedDraw.AlignToMax(bmplist);

            int allwidth;
            int ax;
            int ay;

            Bitmap reFullimg=new Bitmap(display.Width, display.Height);
            Graphics gcom = Graphics.FromImage(reFullimg);

            // The unit string is picked by the enum's integer value, so LedTempUnit values must
            // stay between 0 and 2 to index TempUintList.
            Bitmap tempbmp=LedDraw.GetStringToBitmap(LedTemp.TempUintList[(int)this.TempUint],font,this.textColor,display.Height);

            Rectangle textR = new Rectangle(0,0,0,0);

            // The caption is drawn only when it is non-empty and enabled. Otherwise only the
            // digits and the unit are centered.
            if (this.Text != "" && this.TextEN==true)
            {
                Bitmap txtbmp = LedDraw.GetStringToBitmap(this.text, font, this.textColor, display.Height);

                // Width example: a display of 64, caption of 20, digit of 6 and unit of 10 give
                // allwidth 48 and ax 8. The caption then sits at 8, the digits at 28, 34 and 40,
                // and the unit at 46.
                allwidth = txtbmp.Width + bmplist[0].Width * 3 + tempbmp.Width;

                ax = (reFullimg.Width - allwidth) / 2;
                // Each piece is centered vertically on its own height, so glyphs of different
                // heights share a middle line.
                ay = (reFullimg.Height - txtbmp.Height) / 2;
                gcom.DrawImage(txtbmp, ax, ay);
                ax += txtbmp.Width;
                ay = (reFullimg.Height - bmplist[0].Height) / 2;
                // textR covers the three digit slots. It is offset by the subarea's X and Y so it
                // is in panel coordinates rather than subarea coordinates.
                textR = new Rectangle(ax + subarea.X, ay + subarea.Y, bmplist[0].Width * 3, bmplist[0].Height);
                gcom.DrawImage(bmplist[0], ax, ay);
                ax += bmplist[0].Width;
                gcom.DrawImage(bmplist[0], ax, ay);
                ax += bmplist[0].Width;
                gcom.DrawImage(bmplist[0], ax, ay);
                ax += bmplist[0].Width;

                ay = (reFullimg.Height - tempbmp.Height) / 2;
                gcom.DrawImage(tempbmp, ax, ay);
            }
            else
            {
                allwidth = bmplist[0].Width * 3 + tempbmp.Width;
                ax = (reFullimg.Width - allwidth) / 2;
               
                ay = (reFullimg.Height - bmplist[0].Height) / 2;
                textR = new Rectangle(ax + subarea.X, ay + subarea.Y, bmplist[0].Width * 3, bmplist[0].Height);
                gcom.DrawImage(bmplist[0], ax, ay);
                ax += bmplist[0].Width;
                gcom.DrawImage(bmplist[0], ax, ay);
                ax += bmplist[0].Width;
                gcom.DrawImage(bmplist[0], ax, ay);
                ax += bmplist[0].Width;

                ay = (reFullimg.Height - tempbmp.Height) / 2;
                gcom.DrawImage(tempbmp, ax, ay);
 
            }

            // The full preview serves as both the Image and the first BmpList entry.
            param.Image = reFullimg;
            param.BmpList = new List<Bitmap>();
            param.BmpList.Add(reFullimg);

            for (int i = 0; i < bmplist.Count; i++)
            {
                param.BmpList.Add(bmplist[i]);
            }

            param.RecList = new Rectangle[] { textR };

            return param;
        }

        /// <summary>
        /// The order must match LedTempUnit's integer values, because GetParam indexes this array
        /// with them.
        /// </summary>
        public static string[] TempUintList=new string[]{"度","℃","°C"};
    }

    /// <summary>
    /// 文本文件的ITEM对象
    /// </summary>
    [Serializable]
    public class LedTxt:LedContentBase
    { 
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="typ">对象类型</param>
        /// <param name="filename">对象名称</param>
        public LedTxt(LedContentType typ, string filename)
            : base(typ, filename)
        {
            // An empty rich-text file is created only when none exists, so an existing file keeps
            // its content. A relative name resolves against the process's current directory.
            if (!File.Exists(filename))
            {
                RichTextBox r = new RichTextBox();
                r.SaveFile(filename);
                r.Dispose();
            }
        }
    }

    /// <summary>
    /// 跑马灯文件的ITEM对象
    /// </summary>
    [Serializable]
    public class LedMarquee:LedContentBase
    {
        private string fName;
        private float fSize;
        private FontStyle fStyle;
        private Color fColor;

        #region 属性

        public string FName
        {
            get { return fName; }
            set
            {
                fName = value;
                // This uses the same fallback as LedTemp.TextFontName: a style the new family
                // rejects is replaced by that family's default style.
                try
                {
                    Font f = new Font(fName, this.FSize, fStyle);
                    f.Dispose();
                }
                catch
                {
                    Font f = new Font(fName, this.FSize);
                    fStyle = f.Style;
                    f.Dispose();
                }
                this.DataChangeEvent();
            }
        }
        public float FSize
        {
            get
            {
                // Sizes below 1 read as 1 and are written back.
                if (fSize < 1)
                    fSize = 1;
                return fSize;
            }
            set
            {
                fSize = value;
                this.DataChangeEvent();
            }
        }
        public FontStyle FStyle
        {
            get { return fStyle; }
            set
            {
                // A style that fails is ignored and the previous style is kept, yet a change is
                // still signalled.
                try
                {
                    Font f = new Font(fName, this.FSize,value);
                    f.Dispose();
                    fStyle=value;
                }
                catch
                { }
                this.DataChangeEvent();
            }
        }
        public Color FColor
        {
            get { return fColor; }
            set
            {
                fColor = value;
                this.DataChangeEvent();
            }
        }

        #endregion 

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="typ">对象类型</param>
        /// <param name="filename">对象名称</param>
        public LedMarquee(LedContentType typ,string filename):base(typ, filename + ".rtf")
        {
            fName="Arial";
            fSize=9;
            fStyle = FontStyle.Regular;
            fColor=Color.Red;

            // Searches for a free name: name.rtf first, then name0.rtf, name1.rtf and so on up to
            // name9999.rtf. With m.rtf and m0.rtf present, the loop stops at m1.rtf.
            string FFull = filename + ".rtf";
            for (int i = 0; i < 10000; i++)
            {
                if (File.Exists(FFull))
                    FFull = filename + i.ToString() + ".rtf";
                else
                    break;
            }
            // Both values come from the path that was chosen, so in that example FileName is
            // m1.rtf and Name is m1.
            this.FileName = Path.GetFileName(FFull);
            this.Name = Path.GetFileNameWithoutExtension(FFull);

            // Creation is skipped only if every candidate exists, in which case the last name
            // tried is used as it is.
            if (!File.Exists(FFull))
            {
                RichTextBox r = new RichTextBox();
                r.SaveFile(FFull);
                r.Dispose();
            }
        }
    }

    /// <summary>
    /// 表格文件ITEM对象
    /// </summary>
    [Serializable]
    public class LedTable:LedContentBase
    {
        public List<float> Column = new List<float>();
        public List<float> Rows = new List<float>();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="typ">对象类型</param>
        /// <param name="filename">对象名称</param>
        public LedTable(LedContentType typ, string filename) : base(typ, filename) { }

        /// <summary>
        /// 获取对象内图片列表
        /// </summary>
        /// <returns></returns>
        public IList<Bitmap> GetBmpList()
        {
            // Renders the table file into pages for the parent subarea. On any failure it shows
            // the message in a box and returns null, so callers must handle null.
            try
            {
                LedSubarea subarea= this.Parent;
                IList<Bitmap> bmplist = new List<Bitmap>();

                Grid dg = new Grid();
                dg.BorderStyle = BorderStyleEnum.None;
                dg.AutoSize = true;
                dg.Dock = DockStyle.Fill;
                dg.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                // The grid file is read from the subarea's folder using FileName.
                dg.OpenFile(subarea.Dir+"\\"+this.FileName);
                dg.SelectionMode = SelectionModeEnum.SelectNone;
                dg.FixedRowColStyle = FixedRowColStyleEnum.None;
                dg.Refresh();
                dg.Cell(0, 0).SetFocus();

                int xwidth = 0;
                int ywidth = 0;

                // The summed row heights and column widths give the full table size. The control
                // is resized to that size so every cell is drawn.
                for (int i = 0; i < dg.Rows; i++)
                {
                    ywidth += dg.Row(i).Height;
                }

                for (int i = 0; i < dg.Cols; i++)
                {
                    xwidth += dg.Column(i).Width;
                }

                dg.Size = new Size(xwidth, ywidth);

                Bitmap totalpic = new Bitmap(dg.Width, dg.Height);
                Graphics graph = Graphics.FromImage(totalpic);
                dg.DrawToBitmap(totalpic, new Rectangle(0, 0, dg.Width, dg.Height));
                dg.DisplayClientBorder = false;
                dg.BackColorBkg = Color.Black;

                // Row 0 and column 0 are treated as headers. Their size marks where the user area
                // begins, and pages are cut starting past them.
                int TotalX = dg.Column(0).Width;
                int TotalY = dg.Row(0).Height;

                // The pixel two in from the right edge at mid-height is compared with opaque pure
                // red. The result chooses between a 2-pixel and a 1-pixel separator line.
                Color c = totalpic.GetPixel(totalpic.Width - 2, ywidth / 2);
                if (c== Color.FromArgb(255, 255, 0, 0))
                {
                    // With the 2-pixel line the crop origin moves back two pixels in total;
                    // otherwise it moves back one. A first column 30 wide gives a line at 29 and a
                    // crop start at 28 or 29.
                    TotalX--;
                    TotalY--;
                    // The line runs from the bottom of the header column up to the header corner
                    // and across to the right edge, in the grid color.
                    graph.DrawLines(new Pen(dg.GridColor, 2), new Point[] { new Point(TotalX, ywidth), new Point(TotalX, TotalY), new Point(xwidth, TotalY) });
                    TotalX--;
                    TotalY--;
                }
                else
                {
                    TotalX--;
                    TotalY--;
                    graph.DrawLines(new Pen(dg.GridColor, 1), new Point[] { new Point(TotalX, ywidth), new Point(TotalX, TotalY), new Point(xwidth, TotalY) });
                }
                
                Size totalsize = subarea.DisArea.Size;
                // userSize is the table area to the right of and below the headers. It is used
                // only for horizontal centering.
                Size userSize = new Size(xwidth-TotalX-1, ywidth-TotalY-1);

                // Pages are cut one display-area height at a time, starting below the header row.
                // A table 100 high with the header edge at 19 and a display height of 32 yields
                // pages at 19, 51 and 83, and the last page is partly black.
                for (int i = TotalY; i < ywidth; i += subarea.DisArea.Height)
                {
                    Bitmap bmp = new Bitmap(totalsize.Width, totalsize.Height);
                    Graphics g = Graphics.FromImage(bmp);
                    g.Clear(Color.Black);
                    // When the display is wider than the user area, the page is centered
                    // horizontally. Otherwise it is cropped from the left at the header edge.
                    if (totalsize.Width > userSize.Width)
                        g.DrawImage(totalpic, (totalsize.Width - userSize.Width) / 2, 0, new Rectangle(TotalX, i, totalsize.Width, totalsize.Height), GraphicsUnit.Pixel);
                    else
                        g.DrawImage(totalpic, 0, 0, new Rectangle(TotalX, i, totalsize.Width, totalsize.Height), GraphicsUnit.Pixel);
                    bmplist.Add(bmp);
                }

                dg.Dispose();

                return bmplist;
            }
            catch (Exception e) 
            {
                MessageBox.Show(e.Message);
                return null; 
            }
        }
    }


}
