/*
 * Builds the picture for an LED clock item: an optional line of text plus date, weekday and time
 * segments, each drawn from the clock font into its own bitmap and then placed on one canvas the
 * size of the parent subarea's display area. GetParam is the entry point. It first measures "0"
 * and "国" into charsiz and wordsiz, then calls GetYear, GetWeek and GetTime, each of which reads
 * DateTime.Now on its own. It picks a layout from MultiLine and the enabled segments, and returns
 * a single LedContentParam. The typ flags choose which outputs are produced: the composed image,
 * the per-glyph bitmap lists, and seven field rectangles in display coordinates. GetTime sizes its
 * canvas from charsiz, so it only works after GetParam has done that measuring. Each property
 * setter stores its value and then raises DataChangeEvent.
 */
using System;

using System.Collections.Generic;


using System.Drawing;

using System.Drawing.Text;

using System.Runtime.InteropServices;

using LedGraphics;



namespace LedControl

{
    /// <summary>
    /// Only instance state is persisted; charsiz and wordsiz are marked NonSerialized, so after
    /// deserialization they are zero until GetParam measures them again.
    /// </summary>
    [Serializable]

    public class LedClock : LedContentBase

    {

        //Led显示

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]

        string textFName;

        /// <summary>
        /// Stored as given; the TextFSize getter raises anything below 1 to 1 and writes that back,
        /// so a size of 0.5 becomes 1 the first time it is read.
        /// </summary>
        float textFSize;

        FontStyle textFStyle;

        string text;

        Color textColor;

        bool textEN;



        /// <summary>
        /// The requested layout. GetParam may replace it with Single or Multi for one call,
        /// depending on which segments are enabled and how many actually produced an image; the
        /// stored value itself is never changed there.
        /// </summary>
        MultiLineType multiLine;        //多行样式

        //Led时钟

        string clockFName;

        float clockFSize;

        FontStyle clockFStyle;

        bool dateEN;

        bool weekEN;

        bool timeEN;



        /// <summary>
        /// Selects one of the formats handled by the switch in GetYear, cases 0 to 13. No setter or
        /// getter limits the value.
        /// </summary>
        short dateMode;

        /// <summary>
        /// Selects the weekday label set in GetWeek: 0 for the Chinese names, 1 for full English
        /// names, 2 for three-letter English names.
        /// </summary>
        short weekMode;

        /// <summary>
        /// Selects the time layout in GetTime: 0 gives hours and minutes with a colon, 1 adds
        /// seconds, 2 uses the unit characters 时, 分 and 秒 instead of colons.
        /// </summary>
        short timeMode;



        Color dateColor;

        Color weekColor;

        Color timeColor;



        /// <summary>
        /// Entry 0 is a blank filler so that MonthEnglishList[m] is the name for month number m, 1
        /// to 12; GetYear loops i from 1 to 12 over it.
        /// </summary>
        [NonSerialized]

        public static string[] MonthEnglishList = 

        { 

            "   ", "Jan", "Feb", "Mar", "Apr", "May", "Jun", 

            "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" 

        };



        /// <summary>
        /// Size of "0" in the clock font, with its height capped to the display-area height by
        /// GetParam. It serves as the width of every digit cell in GetTime and as the horizontal
        /// gap between segments placed on one row.
        /// </summary>
        [NonSerialized]

        public Size charsiz;



        /// <summary>
        /// Size of "国" in the clock font, with its height capped in the same way as charsiz;
        /// GetWeek reads it when it starts.
        /// </summary>
        [NonSerialized]

        public Size wordsiz;



        /// <summary>
        /// Ordered Sunday first because GetWeek indexes these lists with (int)DayOfWeek, which is 0
        /// for Sunday and 6 for Saturday.
        /// </summary>
        [NonSerialized]

        private static string[] WeekEnglishList =

        {

            "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday"

        };



        /// <summary>
        /// Same Sunday-first order as WeekEnglishList, used when WeekMode is 2.
        /// </summary>
        private static string[] WeekEnglishAbbList =

        {

            "SUN", "MON", "TUE", "WED", "THU", "FRI", "SAT"

        };



        /// <summary>
        /// Same Sunday-first order, used when WeekMode is 0.
        /// </summary>
        [NonSerialized]

        private static string[] WeekStringList =

        {

            "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六"

        };



        #region getterandsetter



        /// <summary>

        /// 文本字体名

        /// </summary>

        public string TextFName

        {

            get

            {

                return textFName;

            }

            // The name is stored first, then a throwaway Font checks whether that family accepts
            // the current style. Every probe font is disposed at once, so no font is kept here.
            set

            {

                textFName = value;

                // TextFSize is read through its getter, so the clamp to at least 1 applies to the
                // probe as well.
                try

                {

                    Font tf = new Font(textFName, TextFSize, textFStyle);

                    tf.Dispose();

                }

                catch

                {

                    // When the family rejects the current style, a font is built with size only
                    // and its style is taken as the new textFStyle. If this call throws too, the
                    // exception escapes with textFName already changed and DataChangeEvent is not
                    // raised.
                    Font tf = new Font(textFName, TextFSize);

                    textFStyle = tf.Style;

                    tf.Dispose();

                }

                DataChangeEvent();

            }

        }



        /// <summary>

        /// 文本字体大小

        /// </summary>

        public float TextFSize

        {

            get

            {

                // Clamps in place, so the stored field is corrected on read rather than on write.
                if (textFSize < 1) textFSize = 1;

                return (textFSize);

            }

            set

            {

                // No check here; a zero or negative value is accepted and only corrected by the
                // getter.
                textFSize = value;

                DataChangeEvent();

            }

        }



        /// <summary>

        /// 文本字体格式

        /// </summary>

        public FontStyle TextFStyle

        {

            get

            {

                return (textFStyle);

            }

            set

            {

                // The requested style is probed with the current name and size before it is
                // accepted. On failure the catch leaves the old style in place without any error,
                // yet DataChangeEvent below is still raised.
                try

                {

                    Font tf = new Font(textFName, TextFSize, value);

                    tf.Dispose();

                    // Reached only if the probe font was created, so textFStyle always holds a
                    // style that was accepted for the current name at the time it was set.
                    textFStyle = value;

                }

                catch

                {



                }

                DataChangeEvent();

            }

        }



        /// <summary>

        /// 文本内容

        /// </summary>

        public string Text

        {

            get

            {

                return (text);

            }

            set

            {

                text = value;

                DataChangeEvent();

            }

        }



        /// <summary>

        /// 文本颜色

        /// </summary>

        public Color TextColor

        {

            get

            {

                return (textColor);

            }

            set

            {

                textColor = value;

                DataChangeEvent();

            }

        }



        /// <summary>

        /// 文本能否使用

        /// </summary>

        public bool TextEN

        {

            get

            {

                return (textEN);

            }

            set

            {

                textEN = value;

                DataChangeEvent();

            }

        }



        /// <summary>

        /// 多行类型

        /// </summary>

        public MultiLineType MultiLine

        {

            get

            {

                return (multiLine);

            }

            set

            {

                multiLine = value;

                DataChangeEvent();

            }

        }



        /// <summary>

        /// 时间字体名

        /// </summary>

        public string ClockFName

        {

            get

            {

                return clockFName;

            }

            set

            {

                clockFName = value;

                // Tries fonts in a fixed order until one is accepted: the current style, then the
                // family's default, then Bold, then Italic. clockFStyle takes the style of
                // whichever font succeeded, so a family without a regular face ends up Bold or
                // Italic.
                try

                {

                    Font tf = new Font(clockFName, ClockFSize, ClockFStyle);

                    tf.Dispose();

                }

                catch

                {

                    try

                    {

                        Font tf = new Font(clockFName, ClockFSize);

                        clockFStyle = tf.Style;

                        tf.Dispose();

                    }

                    catch

                    {

                        try

                        {

                            Font tf = new Font(clockFName, ClockFSize, FontStyle.Bold);

                            clockFStyle = tf.Style;

                            tf.Dispose();

                        }

                        catch

                        {

                            // This last attempt has no catch, so a family that accepts none of the
                            // four attempts makes the setter throw before DataChangeEvent is
                            // raised, with clockFName already changed.
                            Font tf = new Font(clockFName, ClockFSize, FontStyle.Italic);

                            clockFStyle = tf.Style;

                            tf.Dispose();

                        }

                    }

                }

                DataChangeEvent();

            }

        }



        /// <summary>

        /// 时间字体大小

        /// </summary>

        public float ClockFSize

        {

            get

            {

                // Same read-time clamp as TextFSize: values below 1 are rewritten to 1.
                if (clockFSize < 1) clockFSize = 1;

                return (clockFSize);

            }

            set

            {

                clockFSize = value;

                DataChangeEvent();

            }

        }



        /// <summary>

        /// 时间字体格式

        /// </summary>

        public FontStyle ClockFStyle

        {

            get

            {

                return (clockFStyle);

            }

            set

            {

                // Works like TextFStyle: the style is kept only if a probe font with the current
                // clock name and size can be built, and otherwise the old style stays.
                try

                {

                    Font tf = new Font(clockFName, ClockFSize, value);

                    tf.Dispose();

                    clockFStyle = value;

                }

                catch

                {



                }

                DataChangeEvent();

            }

        }



        /// <summary>

        /// 年月日能否使用

        /// </summary>

        public bool DateEN

        {

            get

            {

                return (dateEN);

            }

            set

            {

                dateEN = value;

                DataChangeEvent();

            }

        }



        /// <summary>

        /// 星期能否使用

        /// </summary>

        public bool WeekEN

        {

            get

            {

                return (weekEN);

            }

            set

            {

                weekEN = value;

                DataChangeEvent();

            }

        }



        /// <summary>

        /// 时间能否使用

        /// </summary>

        public bool TimeEN

        {

            get

            {

                return (timeEN);

            }

            set

            {

                timeEN = value;

                DataChangeEvent();

            }

        }



        /// <summary>
        /// Accepts any short; only the values with a case in GetYear, 0 to 13, produce a date
        /// bitmap.
        /// </summary>
        public short DateMode

        {

            get { return (dateMode); }

            set

            {

                dateMode = value;

                DataChangeEvent();

            }

        }



        /// <summary>
        /// Accepts any short; GetWeek fills its label list only for 0, 1 and 2.
        /// </summary>
        public short WeekMode

        {

            get { return (weekMode); }

            set

            {

                weekMode = value;

                DataChangeEvent();

            }

        }



        /// <summary>
        /// Accepts any short; GetTime composes an image only for 0, 1 and 2.
        /// </summary>
        public short TimeMode

        {

            get { return (timeMode); }

            set

            {

                timeMode = value;

                DataChangeEvent();

            }

        }



        /// <summary>

        /// 年月日颜色

        /// </summary>

        public Color DateColor

        {

            get

            {

                return (dateColor);

            }

            set

            {

                dateColor = value;

                DataChangeEvent();

            }

        }



        /// <summary>

        /// 星期颜色

        /// </summary>

        public Color WeekColor

        {

            get

            {

                return (weekColor);

            }

            set

            {

                weekColor = value;

                DataChangeEvent();

            }

        }



        /// <summary>

        /// 时间颜色

        /// </summary>

        public Color TimeColor

        {

            get

            {

                return (timeColor);

            }

            set

            {

                timeColor = value;

                DataChangeEvent();

            }

        }



        #endregion



        /// <summary>

        /// 构造

        /// </summary>

        public LedClock(LedContentType typ, string filename)

            : base(typ, filename)

        {

            // Defaults: the text line is off and empty, while date, weekday and time are all on in
            // mode 0. All colours are red, both fonts are 宋体 at size 9 in the regular style, and
            // the layout is Single.
            textEN = false;

            textFName = "宋体";

            textFSize = 9;

            textFStyle = FontStyle.Regular;

            textColor = System.Drawing.Color.Red;

            text = "";



            clockFName = "宋体";

            clockFSize = 9;

            clockFStyle = FontStyle.Regular;



            multiLine = MultiLineType.Single;



            dateEN = true;

            dateMode = 0;



            weekEN = true;

            weekMode = 0;



            timeEN = true;

            timeMode = 0;



            dateColor = System.Drawing.Color.Red;

            weekColor = System.Drawing.Color.Red;

            timeColor = System.Drawing.Color.Red;



            // Delay is a member of the base class; this sets it to 500 for every new clock.
            Delay = 500;

        }



        /// <summary>

        /// 获取GetParam

        /// </summary>

        /// <param name="typ">内容参数类型</param> 

        /// <returns>返回Param</returns> 

        public LedContentParam GetParam(LedContentParamType typ)

        {

            // Parent must be set: its DisArea gives the canvas size for every layout and the
            // origin added to the final rectangles.
            LedSubarea sa = Parent;

            Rectangle dPR = Parent.DisArea;

            // A single clock font is built for measuring here and for drawing the text line;
            // GetYear, GetWeek and GetTime each build their own from the same properties.
            Font cf = new Font(ClockFName, ClockFSize, ClockFStyle);



            // These measurements must happen before GetTime is called below, because GetTime sizes
            // its digit cells and canvas from charsiz.
            charsiz = LedDraw.GetStringSize("0", cf);

            wordsiz = LedDraw.GetStringSize("国", cf);

            // Caps the glyph heights at the display height. For example, a 20 px tall "0" in a 16
            // px high area becomes 16, which also limits the height of the time canvas.
            if (charsiz.Height > dPR.Height) charsiz.Height = dPR.Height;

            if (wordsiz.Height > dPR.Height) wordsiz.Height = dPR.Height;



            // i starts as the base-class Index but is reused as a loop counter from here on.
            int i = Index;//序号

            IList<LedContentParam> lsparm = new List<LedContentParam>();

            LedContentParam parm1 = new LedContentParam();

            // When the text is off or empty, parm1 stays an empty param with no Image. It is still
            // added at position 0, so lsparm[1], [2] and [3] are always date, weekday and time.
            if (TextEN && Text != "")

            {

                parm1.EN = TextEN;

                parm1.Str = text;

                // The text line is drawn with the clock font cf in TextColor, at its natural size
                // with no height argument.
                parm1.Image = LedDraw.GetStringToBitmap(Text, cf, TextColor);

            }

            lsparm.Add(parm1);



            // Each helper returns a param even for a disabled segment. The disabled ones carry
            // blank placeholder bitmaps and zero rectangles, so the fixed indexes used further
            // down stay valid.
            LedContentParam parm2 = GetYear(typ);

            LedContentParam parm3 = GetWeek(typ);

            LedContentParam parm4 = GetTime(typ);

            lsparm.Add(parm2);

            lsparm.Add(parm3);

            lsparm.Add(parm4);



            LedContentParam parm = new LedContentParam();

            // Starts at index 1, so the text entry is never included. The glyph lists are joined
            // in the order date, weekday, time; with a date mode from 0 to 13 that is 10 years +
            // 12 months + 31 days, then 7 weekdays, then 10 digits, 70 bitmaps in all.
            if ((typ & LedContentParamType.BMPList) != 0)

            {

                parm.BmpList = new List<Bitmap>();//位图

                for (i = 1; i < lsparm.Count; i++)

                {

                    for (int j = 0; j < lsparm[i].BmpList.Count; j++)

                    {

                        parm.BmpList.Add(lsparm[i].BmpList[j]);

                    }

                }

            }



            IList<Rectangle> lsrd = new List<Rectangle>();

            IList<LedContentParam> lsprr = new List<LedContentParam>();

            //取出有效内容

            for (i = 0; i < lsparm.Count; i++)

            {

                // Only segments that produced an Image take part in layout. GetWeek and GetTime
                // set Image whenever they are enabled, but GetYear sets it only when ImgResult is
                // requested, so without that flag the date segment is left out of placement here.
                if (lsparm[i].Image != null)

                {

                    lsprr.Add(lsparm[i]);

                }

            }



            // Adjusts the layout to what is actually present. A single drawable segment always
            // becomes Single; the other branches test the enable flags rather than lsprr.
            MultiLineType mlt = MultiLine;

            if(lsprr.Count==1) mlt = MultiLineType.Single;

            else

            {

                switch (MultiLine)

                {

                    case MultiLineType.Multi:

                        break;

                    case MultiLineType.Single:

                        break;

                    // Line1 needs a text row on top. Without text it becomes Single. Text plus
                    // exactly one other segment becomes Multi. When TextEN is true but Text is
                    // empty and two segments remain, the first test sets Single and the second
                    // turns it back into Multi.
                    case MultiLineType.Line1:

                        if (!TextEN || Text == "")

                            mlt = MultiLineType.Single;

                        if (TextEN && lsprr.Count == 2)

                            mlt = MultiLineType.Multi;

                        break;

                    case MultiLineType.Line2:

                        // Line2 puts date and weekday side by side, so losing either one turns the
                        // layout into Multi.
                        if (!dateEN || !WeekEN)

                            mlt = MultiLineType.Multi;

                        // Checked second, so it wins over the Multi above. With both text and time
                        // off, whatever is left goes on one row.
                        if (!TextEN && !timeEN)

                            mlt = MultiLineType.Single;

                        break;

                    case MultiLineType.Line3:

                        // Line3 puts weekday and time side by side on the last row, so losing
                        // either one gives Multi. With text and date both off, the result is
                        // Single.
                        if (!timeEN || !WeekEN)

                            mlt = MultiLineType.Multi;

                        if (!TextEN && !dateEN)

                            mlt = MultiLineType.Single;

                        break;

                }

            }

            // sth and spa change meaning between branches: a y position or an x position, and a
            // row step or a running x.
            int sth = 0;        //起始坐标高

            int spa = 0;        //跨度

            Bitmap bm1;

            Graphics g;

            int kii;

            // All branches place the bitmaps in lsprr. Any offset applied to the rectangles is
            // written into the same arrays that lsparm holds, because both lists refer to the same
            // param objects.
            switch (mlt)

            {

                // Multi stacks every segment on its own row, each centred horizontally.
                case MultiLineType.Multi://多行

                    if ((typ & LedContentParamType.BMPResult) != 0)//位图

                    {

                    }



                    if ((typ & LedContentParamType.ImgResult) != 0)//映像

                    {

                        // The composite canvas is always the full display-area size, whatever the
                        // sizes of the parts.
                        bm1 = new Bitmap(Parent.DisArea.Width, Parent.DisArea.Height);//合成位图

                        g = Graphics.FromImage(bm1);



                        sth = 0;

                        // The row step spreads the rows so the first starts at the top and the
                        // last ends flush with the bottom. For example, height 32 with three rows
                        // and a last image 12 high gives spa = (32-12)/2 = 10, so rows at y = 0,
                        // 10, 20, and the last reaches 32.
                        spa = (bm1.Height - lsprr[lsprr.Count - 1].Image.Height) / (lsprr.Count - 1);

                        for (i = 0; i < lsprr.Count; i++)

                        {

                            // x = (canvas width - image width) / 2 centres each row; the integer
                            // division rounds odd leftovers toward zero.
                            g.DrawImage(lsprr[i].Image, (bm1.Width - lsprr[i].Image.Width) / 2, sth);

                            sth += spa;

                        }

                        parm.Image = bm1;

                    }



                    // The same positions are applied to each segment's rectangles, which are
                    // relative to that segment's own bitmap, so afterwards they are relative to
                    // the display area.
                    if ((typ & LedContentParamType.RecList) != 0)//矩形

                    {

                        sth = 0;

                        // Uses dPR, the same rectangle as Parent.DisArea, so these offsets match
                        // the image branch above exactly.
                        spa = (dPR.Height - lsprr[lsprr.Count - 1].Image.Height) / (lsprr.Count - 1);

                        for (i = 0; i < lsprr.Count; i++)

                        {

                            // The text entry has no RecList, hence the null test inside the loop
                            // condition.
                            for (int j = 0; lsprr[i].RecList != null && j < lsprr[i].RecList.Length; j++)

                            {

                                // Offset is called on the array element itself, so the stored
                                // rectangle is changed; calling it on a copied Rectangle would
                                // leave the array untouched.
                                lsprr[i].RecList[j].Offset((dPR.Width - lsprr[i].Image.Width) / 2, sth);

                            }

                            sth += spa;

                        }

                    }

                    break;



                // Single places every segment on one row, each centred vertically, with one
                // charsiz.Width gap between neighbours.
                case MultiLineType.Single://单行

                    if ((typ & LedContentParamType.BMPResult) != 0)//位图

                    {

                    }



                    if ((typ & LedContentParamType.ImgResult) != 0)//映像

                    {

                        bm1 = new Bitmap(Parent.DisArea.Width, Parent.DisArea.Height);//合成位图

                        g = Graphics.FromImage(bm1);



                        sth = 0;

                        spa = 0;

                        for (i = 0; i < lsprr.Count; i++)

                        {

                            spa += lsprr[i].Image.Width;

                        }

                        // Total row width is the sum of the image widths plus one gap per join.
                        // For example, widths 40, 30 and 24 with a gap of 6 give 94 + 12 = 106.
                        spa += (lsprr.Count - 1) * charsiz.Width;

                        // The left start centres the whole row: on a 128-wide canvas (128 - 106) /
                        // 2 = 11. If the row is wider than the canvas this becomes negative and
                        // the edges are cut off.
                        spa = (bm1.Width - spa) / 2;

                        for (i = 0; i < lsprr.Count; i++)

                        {

                            // Continuing the example, the segments land at x = 11, 57 (11+40+6)
                            // and 93 (57+30+6).
                            g.DrawImage(lsprr[i].Image, spa, (bm1.Height - lsprr[i].Image.Height) / 2);

                            spa += lsprr[i].Image.Width + charsiz.Width;

                        }

                        parm.Image = bm1;

                    }



                    if ((typ & LedContentParamType.RecList) != 0)//矩形

                    {

                        sth = 0;

                        spa = 0;

                        for (i = 0; i < lsprr.Count; i++)

                        {

                            spa += lsprr[i].Image.Width;

                        }

                        spa += (lsprr.Count - 1) * charsiz.Width;

                        // Same centring as the image branch, but computed from dPR so it matches
                        // without needing the canvas.
                        spa = (dPR.Width - spa) / 2;



                        for (i = 0; i < lsprr.Count; i++)

                        {

                            for (int j = 0; lsprr[i].RecList != null && j < lsprr[i].RecList.Length; j++)

                            {

                                // The vertical offset is computed per segment, so segments of
                                // different heights are each centred on their own.
                                lsprr[i].RecList[j].Offset(spa,(dPR.Height - lsprr[i].Image.Height) / 2);

                            }

                            spa += lsprr[i].Image.Width + charsiz.Width;

                        }

                    }

                    break;



                // Line1 puts the text on its own top row and all other segments on one row below
                // it, bottom-aligned.
                case MultiLineType.Line1:

                    if ((typ & LedContentParamType.BMPResult) != 0)//位图

                    {

                    }



                    if ((typ & LedContentParamType.ImgResult) != 0)//映像

                    {

                        bm1 = new Bitmap(Parent.DisArea.Width, Parent.DisArea.Height);//合成位图

                        g = Graphics.FromImage(bm1);



                        kii = 0;

                        sth = 0;

                        spa = 0;

                        // Checks whether the first kept entry is the text param parm1. If it is
                        // not, kii stays 0 and fg stays 0, so every segment shares one row at the
                        // top.
                        if (lsprr[0].Equals(parm1))

                        {

                            // The shared row starts at canvas height minus the last image's
                            // height. For example, height 32 with a time image 16 high puts the
                            // text at y = 0 and the row at y = 16.
                            spa = bm1.Height - lsprr[lsprr.Count - 1].Image.Height;

                            g.DrawImage(lsprr[0].Image, (bm1.Width - lsprr[0].Image.Width) / 2, sth);

                            sth += spa;

                            kii = 1;

                        }



                        // fg keeps the y of the shared row; sth is then reset because it is not
                        // used again in this branch.
                        int fg = sth;

                        sth = 0;



                        spa = 0;

                        for (i = kii; i < lsprr.Count; i++)

                        {

                            spa += lsprr[i].Image.Width;

                        }

                        // Only the segments after the text are counted. Four entries with the text
                        // skipped give three widths and two gaps.
                        spa += (lsprr.Count - 1 - kii) * charsiz.Width;

                        spa = (bm1.Width - spa) / 2;



                        for (i = kii; i < lsprr.Count; i++)

                        {

                            // All segments in the shared row are drawn at the same y, so shorter
                            // ones line up along their top edges.
                            g.DrawImage(lsprr[i].Image, spa, fg);

                            spa += lsprr[i].Image.Width + charsiz.Width;

                        }



                        parm.Image = bm1;

                    }



                    if ((typ & LedContentParamType.RecList) != 0)//矩形

                    {

                        kii = 0;



                        sth = 0;

                        spa = 0;

                        // Repeats the image branch's test so the rectangles move by the same
                        // amounts.
                        if (lsprr[0].Equals(parm1))

                        {

                            spa = dPR.Height - lsprr[lsprr.Count - 1].Image.Height;

                            sth += spa;

                            kii = 1;

                        }



                        int fg = sth;

                        sth = 0;



                        spa = 0;

                        for (i = kii; i < lsprr.Count; i++)

                        {

                            spa += lsprr[i].Image.Width;

                        }

                        spa += (lsprr.Count - 1 - kii) * charsiz.Width;

                        spa = (dPR.Width - spa) / 2;



                        for (i = kii; i < lsprr.Count; i++)

                        {

                            // No null test is needed here because the text entry, the only one
                            // without RecList, was skipped through kii.
                            for (int j = 0; j < lsprr[i].RecList.Length; j++)

                                lsprr[i].RecList[j].Offset(spa,fg);

                            spa += lsprr[i].Image.Width + charsiz.Width;

                        }

                    }

                    break;



                // Line2 uses up to three rows: the text on top, date and weekday side by side in
                // the middle, and time centred on the bottom row.
                case MultiLineType.Line2:

                    if ((typ & LedContentParamType.BMPResult) != 0)//位图

                    {

                    }



                    if ((typ & LedContentParamType.ImgResult) != 0)//映像

                    {

                        bm1 = new Bitmap(Parent.DisArea.Width, Parent.DisArea.Height);//合成位图

                        g = Graphics.FromImage(bm1);



                        kii = 0;

                        sth = 0;    //起始坐标高

                        spa = 0;    //跨度

                        // The step divides by count - 2 because the middle row holds two segments.
                        // With four entries, height 48 and a last image 16 high, spa = 16, giving
                        // rows at 0, 16, 32. Without text, three entries give spa = 32, so the
                        // pair sits at 0 and the time at 32.
                        if (lsprr.Count > 2) spa = (bm1.Height - lsprr[lsprr.Count - 1].Image.Height) / (lsprr.Count - 2);

                        // When the text is present it takes the top row and the pair moves down by
                        // one step.
                        if (lsprr[0].Equals(parm1))

                        {

                            g.DrawImage(lsprr[0].Image, (bm1.Width - lsprr[0].Image.Width) / 2, sth);

                            sth += spa;

                            kii = 1;

                        }



                        // fg is the y of the pair row; sth is reused from here on as the running
                        // x.
                        int fg = sth;

                        sth = 0;



                        // Exactly two entries from kii are taken as the pair. The fallback rules
                        // above keep Line2 only when date and weekday are both enabled.
                        for (i = kii; i < kii + 2; i++)

                        {

                            sth += lsprr[i].Image.Width;

                        }

                        // A pair has one gap, so the centred width is the two image widths plus
                        // one charsiz.Width.
                        sth += charsiz.Width;

                        sth = (bm1.Width - sth) / 2;



                        for (i = kii; i < kii + 2; i++)

                        {

                            g.DrawImage(lsprr[i].Image, sth, fg);

                            sth += lsprr[i].Image.Width + charsiz.Width;

                        }



                        // Whatever comes after the pair is the time segment, placed one more row
                        // step down and centred.
                        kii += 2;

                        // If the time is off, nothing follows the pair and only the rows already
                        // drawn remain.
                        if (kii < lsprr.Count)

                        {

                            fg += spa;

                            // fg is advanced before drawing, so the time row sits spa below the
                            // pair.
                            g.DrawImage(lsprr[kii].Image, (bm1.Width - lsprr[kii].Image.Width) / 2, fg);

                        }



                        parm.Image = bm1;

                    }



                    if ((typ & LedContentParamType.RecList) != 0)//矩形

                    {

                        kii = 0;



                        sth = 0;

                        spa = 0;

                        // Same step as the image branch, so the rectangles line up with the drawn
                        // bitmaps.
                        if (lsprr.Count > 2) spa = (dPR.Height - lsprr[lsprr.Count - 1].Image.Height) / (lsprr.Count - 2);

                        sth = 0;

                        if (lsprr[0].Equals(parm1))

                        {

                            sth += spa;

                            kii = 1;

                        }



                        int fg = sth;

                        sth = 0;



                        for (i = kii; i < kii + 2; i++)

                        {

                            sth += lsprr[i].Image.Width;

                        }

                        sth += charsiz.Width;

                        sth = (dPR.Width - sth) / 2;



                        for (i = kii; i < kii + 2; i++)

                        {

                            for (int j = 0; j < lsprr[i].RecList.Length; j++)

                                lsprr[i].RecList[j].Offset(sth, fg);

                            sth += lsprr[i].Image.Width + charsiz.Width;

                        }



                        kii += 2;

                        if (kii < lsprr.Count)

                        {

                            fg += spa;

                            // The time rectangles are shifted by the same centred x and row y used
                            // for the time bitmap.
                            for (int j = 0; j < lsprr[kii].RecList.Length; j++)

                                lsprr[kii].RecList[j].Offset((dPR.Width - lsprr[kii].Image.Width) / 2, fg);

                        }

                    }

                    break;



                // Line3 stacks every segment except the last two, one per row from the top, and
                // puts the last two, weekday and time, side by side on the final row.
                case MultiLineType.Line3:

                    if ((typ & LedContentParamType.BMPResult) != 0)//位图

                    {

                    }



                    if ((typ & LedContentParamType.ImgResult) != 0)//映像

                    {

                        bm1 = new Bitmap(Parent.DisArea.Width, Parent.DisArea.Height);//合成位图

                        g = Graphics.FromImage(bm1);



                        kii = 0;

                        sth = 0;    //起始坐标高

                        spa = 0;    //跨度

                        // The loop runs while more than two entries are left, so with text, date,
                        // weekday and time the text and date get rows of their own.
                        for (i = 0; (lsprr.Count - i) > 2; i++)

                        {

                            // The step is the same on every pass. With four entries, height 48 and
                            // a last image 16 high, spa = (48-16)/2 = 16: text at 0, date at 16,
                            // and the weekday and time pair at 32.
                            spa = (bm1.Height - lsprr[lsprr.Count - 1].Image.Height) / (lsprr.Count - 2);

                            g.DrawImage(lsprr[i].Image, (bm1.Width - lsprr[i].Image.Width) / 2, sth);

                            sth += spa;

                            kii++;

                        }



                        // kii now points at the first of the last two entries, and fg is the y of
                        // the final row.
                        int fg = sth;

                        sth = 0;



                        // The pair is centred as one block with a single charsiz.Width gap, the
                        // same way as in Line2.
                        for (i = kii; i < kii + 2; i++)

                        {

                            sth += lsprr[i].Image.Width;

                        }

                        sth += charsiz.Width;

                        sth = (bm1.Width - sth) / 2;



                        for (i = kii; i < kii + 2; i++)

                        {

                            g.DrawImage(lsprr[i].Image, sth, fg);

                            sth += lsprr[i].Image.Width + charsiz.Width;

                        }



                        parm.Image = bm1;

                    }



                    // Repeats the image branch's placement on the rectangles; stacked rows check
                    // for a null RecList because the text may be among them.
                    if ((typ & LedContentParamType.RecList) != 0)//矩形

                    {

                        kii = 0;

                        sth = 0;    //起始坐标高

                        spa = 0;    //跨度

                        // Mirrors the image loop, so the two must stay in step if either one
                        // changes.
                        for (i = 0; (lsprr.Count - i) > 2; i++)

                        {

                            spa = (dPR.Height - lsprr[lsprr.Count - 1].Image.Height) / (lsprr.Count - 2);

                            for (int j = 0; lsprr[i].RecList != null && j < lsprr[i].RecList.Length; j++)

                            {

                                lsprr[i].RecList[j].Offset((dPR.Width - lsprr[i].Image.Width) / 2, sth);

                            }

                            sth += spa;

                            kii++;

                        }



                        int fg = sth;

                        sth = 0;



                        for (i = kii; i < kii + 2; i++)

                        {

                            sth += lsprr[i].Image.Width;

                        }

                        sth += charsiz.Width;

                        sth = (dPR.Width - sth) / 2;



                        for (i = kii; i < kii + 2; i++)

                        {

                            for (int j = 0; j < lsprr[i].RecList.Length; j++)

                                lsprr[i].RecList[j].Offset(sth, fg);

                            sth += lsprr[i].Image.Width + charsiz.Width;

                        }

                    }

                    break;



            }



            // Moves the date, weekday and time rectangles by the display area's location, turning
            // positions relative to the area into absolute ones. Disabled segments have zero
            // rectangles, which simply move to that location.
            if((typ & LedContentParamType.RecList)!=0)

            {

                // The fixed counts here (three date, one weekday, three time) match what GetYear,
                // GetWeek and GetTime always put in RecList when this flag is set.
                lsparm[1].RecList[0].Offset(dPR.Location);

                lsparm[1].RecList[1].Offset(dPR.Location);

                lsparm[1].RecList[2].Offset(dPR.Location);

                lsparm[2].RecList[0].Offset(dPR.Location);

                lsparm[3].RecList[0].Offset(dPR.Location);

                lsparm[3].RecList[1].Offset(dPR.Location);

                lsparm[3].RecList[2].Offset(dPR.Location);



                i = 0;

                // The seven rectangles are always in the order year, month, day, weekday, hour,
                // minute, second, whatever order the date format draws them in.
                parm.RecList = new Rectangle[7];

                parm.RecList[i++] = lsparm[1].RecList[0];

                parm.RecList[i++] = lsparm[1].RecList[1];

                parm.RecList[i++] = lsparm[1].RecList[2];

                parm.RecList[i++] = lsparm[2].RecList[0];

                parm.RecList[i++] = lsparm[3].RecList[0];

                parm.RecList[i++] = lsparm[3].RecList[1];

                parm.RecList[i++] = lsparm[3].RecList[2];

            }



            // Fields whose flag was not requested stay unset in the returned param.
            return (parm);

        }



        /// <summary>
        /// Builds the date segment. With the date off it returns placeholders; otherwise it renders
        /// every possible year, month and day label for the chosen format and draws today's values
        /// onto one bitmap.
        /// </summary>
        private LedContentParam GetYear(LedContentParamType typ)

        {

            Rectangle dPR = Parent.DisArea;

            LedContentParam parm = new LedContentParam();

            parm.EN = dateEN;

            // Placeholders keep the sizes that callers index by: 10 + 12 + 31 = 53 bitmaps and
            // three zero rectangles.
            if (!dateEN)

            {

                if ((typ & LedContentParamType.BMPList) != 0)//返回BitmapList

                {

                    parm.BmpList = new List<Bitmap>();

                    // Each placeholder is its own clone of one blank 8×8 bitmap, and the original
                    // is disposed afterwards.
                    Bitmap bm1 = new Bitmap(8, 8);

                    for (int i = 0; i < 10; i++)

                    {

                        parm.BmpList.Add((Bitmap)bm1.Clone());

                    }

                    for (int i = 0; i < 12; i++)

                    {

                        parm.BmpList.Add((Bitmap)bm1.Clone());

                    }

                    for (int i = 0; i < 31; i++)

                    {

                        parm.BmpList.Add((Bitmap)bm1.Clone());

                    }

                    bm1.Dispose();

                }



                if ((typ & LedContentParamType.RecList) != 0)//返回Rectangle

                {

                    parm.RecList = new Rectangle[3];

                    parm.RecList[0] = new Rectangle(0, 0, 0, 0);

                    parm.RecList[1] = new Rectangle(0, 0, 0, 0);

                    parm.RecList[2] = new Rectangle(0, 0, 0, 0);

                }

                return (parm);

            }

            else

            {

                // The date is read once here, so year, month and day all come from the same
                // moment.
                DateTime dt = DateTime.Now;

                // Replaced in each case by the first year of the current decade. For a year ending
                // in 47, four-digit formats cover the ten years ending in 40 to 49, two-digit
                // formats cover 40 to 49, and the current entry is year % 10 = 7.
                int y_p = dt.Year;

                //获取与主板时间相同的年利月日年映像,并修成统一高度,最近的10年

                IList<Bitmap> lsyear = new List<Bitmap>();

                IList<Bitmap> lsmouth = new List<Bitmap>();

                IList<Bitmap> lsday = new List<Bitmap>();

                Rectangle recyear = new Rectangle() ;

                Rectangle recmouth = new Rectangle() ;

                Rectangle recday = new Rectangle();



                Bitmap tbit = null;

                Graphics g=null;

                int temp = 0;

                Font cf = new Font(ClockFName, ClockFSize, ClockFStyle);

                Rectangle[] recd = new Rectangle[3];

                #region



                // Cases 0 to 13 differ only in separators, label order and year width. Any other
                // value leaves the lists empty, tbit null and the rectangles zero.
                switch (DateMode)

                {

                    case 0:

                        // Mode 0: four-digit year, month and day, each followed by 年, 月 and 日.
                        y_p = dt.Year / 10 * 10;

                        for (int i = 0; i < 10; i++)

                            lsyear.Add(LedDraw.GetStringToBitmap((y_p + i).ToString("d4") + "年", cf, dateColor,dPR.Height));



                        for (int i = 1; i <= 12; i++)

                            lsmouth.Add(LedDraw.GetStringToBitmap(i.ToString("d2") + "月", cf, dateColor,dPR.Height));



                        for (int i = 1; i <= 31; i++)

                            lsday.Add(LedDraw.GetStringToBitmap(i.ToString("d2") + "日", cf, dateColor,dPR.Height));



                        // AlignToMax is applied to each list separately. After it, the size of
                        // entry 0 is used as the slot size for every value in that list.
                        lsyear = LedDraw.AlignToMax(lsyear);

                        lsmouth = LedDraw.AlignToMax(lsmouth);

                        lsday = LedDraw.AlignToMax(lsday);



                        // The canvas width is the sum of the three slot widths, and its height is
                        // the height of the year slot.
                        tbit = new Bitmap(lsyear[0].Width + lsmouth[0].Width + lsday[0].Width, lsyear[0].Height);



                        g = Graphics.FromImage(tbit);//合成位图



                        temp = 0;

                        // year % 10 picks the current year from the decade list. Month and day
                        // lists start at 1, so they are indexed with Month - 1 and Day - 1.
                        g.DrawImage(lsyear[dt.Year % 10], temp, 0);

                        recyear=new Rectangle(new Point(temp,0),lsyear[0].Size);

                        temp += lsyear[0].Width;



                        // Each rectangle marks a whole slot (position plus the size of entry 0),
                        // not the drawn glyphs, so a narrow value still reports the full slot.
                        g.DrawImage(lsmouth[dt.Month - 1], temp, 0);

                        recmouth = new Rectangle(new Point(temp, 0), lsmouth[0].Size);

                        temp += lsmouth[0].Width;



                        g.DrawImage(lsday[dt.Day - 1], temp, 0);

                        recday = new Rectangle(new Point(temp, 0), lsday[0].Size);



                        break;

                    case 1:

                        // Mode 1: two-digit year followed by 年, then month with 月 and day with 日.
                        y_p = dt.Year % 100 / 10 * 10;

                        for (int i = 0; i < 10; i++)

                            lsyear.Add(LedDraw.GetStringToBitmap((y_p + i).ToString("d2") + "年", cf, dateColor,dPR.Height));



                        for (int i = 1; i <= 12; i++)

                            lsmouth.Add(LedDraw.GetStringToBitmap(i.ToString("d2") + "月", cf, dateColor,dPR.Height));



                        for (int i = 1; i <= 31; i++)

                            lsday.Add(LedDraw.GetStringToBitmap(i.ToString("d2") + "日", cf, dateColor,dPR.Height));



                        lsyear = LedDraw.AlignToMax(lsyear);

                        lsmouth = LedDraw.AlignToMax(lsmouth);

                        lsday = LedDraw.AlignToMax(lsday);



                        tbit = new Bitmap(lsyear[0].Width + lsmouth[0].Width + lsday[0].Width, lsyear[0].Height);



                        g = Graphics.FromImage(tbit);//合成位图



                        temp = 0;

                        g.DrawImage(lsyear[dt.Year % 10], temp, 0);

                        recyear = new Rectangle(new Point(temp, 0), lsyear[0].Size);

                        temp += lsyear[0].Width;

                        g.DrawImage(lsmouth[dt.Month - 1], temp, 0);

                        recmouth = new Rectangle(new Point(temp, 0), lsmouth[0].Size);

                        temp += lsmouth[0].Width;

                        g.DrawImage(lsday[dt.Day - 1], temp, 0);

                        recday = new Rectangle(new Point(temp, 0), lsday[0].Size);

                        break;

                    // Modes 2 and 3 separate year, month and day with "/", using a four-digit and
                    // a two-digit year respectively.
                    case 2:

                        y_p = dt.Year / 10 * 10;

                        for (int i = 0; i < 10; i++)

                            lsyear.Add(LedDraw.GetStringToBitmap((y_p + i).ToString("d4") + "/", cf, dateColor,dPR.Height));



                        for (int i = 1; i <= 12; i++)

                            lsmouth.Add(LedDraw.GetStringToBitmap(i.ToString("d2") + "/", cf, dateColor,dPR.Height));



                        for (int i = 1; i <= 31; i++)

                            lsday.Add(LedDraw.GetStringToBitmap(i.ToString("d2"), cf, dateColor, dPR.Height));



                        lsyear = LedDraw.AlignToMax(lsyear);

                        lsmouth = LedDraw.AlignToMax(lsmouth);

                        lsday = LedDraw.AlignToMax(lsday);



                        tbit = new Bitmap(lsyear[0].Width + lsmouth[0].Width + lsday[0].Width, lsyear[0].Height);



                        g = Graphics.FromImage(tbit);//合成位图



                        temp = 0;

                        g.DrawImage(lsyear[dt.Year % 10], temp, 0);

                        recyear = new Rectangle(new Point(temp, 0), lsyear[0].Size);

                        temp += lsyear[0].Width;

                        g.DrawImage(lsmouth[dt.Month - 1], temp, 0);

                        recmouth = new Rectangle(new Point(temp, 0), lsmouth[0].Size);

                        temp += lsmouth[0].Width;

                        g.DrawImage(lsday[dt.Day - 1], temp, 0);

                        recday = new Rectangle(new Point(temp, 0), lsday[0].Size);

                        break;

                    case 3:

                        y_p = dt.Year % 100 / 10 * 10;

                        for (int i = 0; i < 10; i++)

                            lsyear.Add(LedDraw.GetStringToBitmap((y_p + i).ToString("d2") + "/", cf, dateColor,dPR.Height));



                        for (int i = 1; i <= 12; i++)

                            lsmouth.Add(LedDraw.GetStringToBitmap(i.ToString("d2") + "/", cf, dateColor,dPR.Height));



                        for (int i = 1; i <= 31; i++)

                            lsday.Add(LedDraw.GetStringToBitmap(i.ToString("d2"), cf, dateColor, dPR.Height));



                        lsyear = LedDraw.AlignToMax(lsyear);

                        lsmouth = LedDraw.AlignToMax(lsmouth);

                        lsday = LedDraw.AlignToMax(lsday);



                        tbit = new Bitmap(lsyear[0].Width + lsmouth[0].Width + lsday[0].Width, lsyear[0].Height);



                        g = Graphics.FromImage(tbit);//合成位图



                        temp = 0;

                        g.DrawImage(lsyear[dt.Year % 10], temp, 0);

                        recyear = new Rectangle(new Point(temp, 0), lsyear[0].Size);

                        temp += lsyear[0].Width;

                        g.DrawImage(lsmouth[dt.Month - 1], temp, 0);

                        recmouth = new Rectangle(new Point(temp, 0), lsmouth[0].Size);

                        temp += lsmouth[0].Width;

                        g.DrawImage(lsday[dt.Day - 1], temp, 0);

                        recday = new Rectangle(new Point(temp, 0), lsday[0].Size);

                        break;

                    // Mode 4 draws month/day/year, so the rectangles are created in that order;
                    // the returned array still lists year, month, day.
                    case 4:

                        // y_p is set the same way even though the year is last in this mode.
                        y_p = dt.Year / 10 * 10;

                        for (int i = 1; i <= 12; i++)

                            lsmouth.Add(LedDraw.GetStringToBitmap(i.ToString("d2") + "/", cf, dateColor,dPR.Height));



                        for (int i = 1; i <= 31; i++)

                            lsday.Add(LedDraw.GetStringToBitmap(i.ToString("d2") + "/", cf, dateColor,dPR.Height));



                        for (int i = 0; i < 10; i++)

                            lsyear.Add(LedDraw.GetStringToBitmap((y_p + i).ToString("d4"), cf, dateColor, dPR.Height));

                        

                        lsmouth = LedDraw.AlignToMax(lsmouth);

                        lsday = LedDraw.AlignToMax(lsday);

                        lsyear = LedDraw.AlignToMax(lsyear);



                        tbit = new Bitmap(lsyear[0].Width + lsmouth[0].Width + lsday[0].Width, lsyear[0].Height);



                        g = Graphics.FromImage(tbit);//合成位图



                        temp = 0;

                        g.DrawImage(lsmouth[dt.Month - 1], temp, 0);

                        recmouth = new Rectangle(new Point(temp, 0), lsmouth[0].Size);

                        temp += lsmouth[0].Width;

                        g.DrawImage(lsday[dt.Day - 1], temp, 0);

                        recday = new Rectangle(new Point(temp, 0), lsday[0].Size);

                        temp += lsday[0].Width;

                        g.DrawImage(lsyear[dt.Year % 10], temp, 0);

                        recyear = new Rectangle(new Point(temp, 0), lsyear[0].Size);

                        temp += lsyear[0].Width;

                        break;

                    // Modes 5 to 7 use "-" the same way modes 2 to 4 use "/": year first with four
                    // or two digits, or month and day first with the year last.
                    case 5:

                        y_p = dt.Year / 10 * 10;

                        for (int i = 0; i < 10; i++)

                            lsyear.Add(LedDraw.GetStringToBitmap((y_p + i).ToString("d4") + "-", cf, dateColor, dPR.Height));



                        for (int i = 1; i <= 12; i++)

                            lsmouth.Add(LedDraw.GetStringToBitmap(i.ToString("d2") + "-", cf, dateColor, dPR.Height));



                        for (int i = 1; i <= 31; i++)

                            lsday.Add(LedDraw.GetStringToBitmap(i.ToString("d2"), cf, dateColor, dPR.Height));



                        lsyear = LedDraw.AlignToMax(lsyear);

                        lsmouth = LedDraw.AlignToMax(lsmouth);

                        lsday = LedDraw.AlignToMax(lsday);



                        tbit = new Bitmap(lsyear[0].Width + lsmouth[0].Width + lsday[0].Width, lsyear[0].Height);



                        g = Graphics.FromImage(tbit);//合成位图



                        temp = 0;

                        g.DrawImage(lsyear[dt.Year % 10], temp, 0);

                        recyear = new Rectangle(new Point(temp, 0), lsyear[0].Size);

                        temp += lsyear[0].Width;

                        g.DrawImage(lsmouth[dt.Month - 1], temp, 0);

                        recmouth = new Rectangle(new Point(temp, 0), lsmouth[0].Size);

                        temp += lsmouth[0].Width;

                        g.DrawImage(lsday[dt.Day - 1], temp, 0);

                        recday = new Rectangle(new Point(temp, 0), lsday[0].Size);

                        break;

                    case 6:

                        y_p = dt.Year % 100 / 10 * 10;

                        for (int i = 0; i < 10; i++)

                            lsyear.Add(LedDraw.GetStringToBitmap((y_p + i).ToString("d2") + "-", cf, dateColor, dPR.Height));



                        for (int i = 1; i <= 12; i++)

                            lsmouth.Add(LedDraw.GetStringToBitmap(i.ToString("d2") + "-", cf, dateColor, dPR.Height));



                        for (int i = 1; i <= 31; i++)

                            lsday.Add(LedDraw.GetStringToBitmap(i.ToString("d2"), cf, dateColor, dPR.Height));



                        lsyear = LedDraw.AlignToMax(lsyear);

                        lsmouth = LedDraw.AlignToMax(lsmouth);

                        lsday = LedDraw.AlignToMax(lsday);



                        tbit = new Bitmap(lsyear[0].Width + lsmouth[0].Width + lsday[0].Width, lsyear[0].Height);



                        g = Graphics.FromImage(tbit);//合成位图



                        temp = 0;

                        g.DrawImage(lsyear[dt.Year % 10], temp, 0);

                        recyear = new Rectangle(new Point(temp, 0), lsyear[0].Size);

                        temp += lsyear[0].Width;

                        g.DrawImage(lsmouth[dt.Month - 1], temp, 0);

                        recmouth = new Rectangle(new Point(temp, 0), lsmouth[0].Size);

                        temp += lsmouth[0].Width;

                        g.DrawImage(lsday[dt.Day - 1], temp, 0);

                        recday = new Rectangle(new Point(temp, 0), lsday[0].Size);

                        break;

                    case 7:

                        y_p = dt.Year / 10 * 10;

                        for (int i = 1; i <= 12; i++)

                            lsmouth.Add(LedDraw.GetStringToBitmap(i.ToString("d2") + "-", cf, dateColor, dPR.Height));



                        for (int i = 1; i <= 31; i++)

                            lsday.Add(LedDraw.GetStringToBitmap(i.ToString("d2") + "-", cf, dateColor, dPR.Height));



                        for (int i = 0; i < 10; i++)

                            lsyear.Add(LedDraw.GetStringToBitmap((y_p + i).ToString("d4"), cf, dateColor, dPR.Height));



                        lsmouth = LedDraw.AlignToMax(lsmouth);

                        lsday = LedDraw.AlignToMax(lsday);

                        lsyear = LedDraw.AlignToMax(lsyear);



                        tbit = new Bitmap(lsyear[0].Width + lsmouth[0].Width + lsday[0].Width, lsyear[0].Height);



                        g = Graphics.FromImage(tbit);//合成位图



                        temp = 0;

                        g.DrawImage(lsmouth[dt.Month - 1], temp, 0);

                        recmouth = new Rectangle(new Point(temp, 0), lsmouth[0].Size);

                        temp += lsmouth[0].Width;

                        g.DrawImage(lsday[dt.Day - 1], temp, 0);

                        recday = new Rectangle(new Point(temp, 0), lsday[0].Size);

                        temp += lsday[0].Width;

                        g.DrawImage(lsyear[dt.Year % 10], temp, 0);

                        recyear = new Rectangle(new Point(temp, 0), lsyear[0].Size);

                        temp += lsyear[0].Width;

                        break;

                    // Modes 8 to 10 repeat that pattern with "." as the separator.
                    case 8:

                        y_p = dt.Year / 10 * 10;

                        for (int i = 0; i < 10; i++)

                            lsyear.Add(LedDraw.GetStringToBitmap((y_p + i).ToString("d4") + ".", cf, dateColor, dPR.Height));



                        for (int i = 1; i <= 12; i++)

                            lsmouth.Add(LedDraw.GetStringToBitmap(i.ToString("d2") + ".", cf, dateColor, dPR.Height));



                        for (int i = 1; i <= 31; i++)

                            lsday.Add(LedDraw.GetStringToBitmap(i.ToString("d2"), cf, dateColor, dPR.Height));



                        lsyear = LedDraw.AlignToMax(lsyear);

                        lsmouth = LedDraw.AlignToMax(lsmouth);

                        lsday = LedDraw.AlignToMax(lsday);



                        tbit = new Bitmap(lsyear[0].Width + lsmouth[0].Width + lsday[0].Width, lsyear[0].Height);



                        g = Graphics.FromImage(tbit);//合成位图



                        temp = 0;

                        g.DrawImage(lsyear[dt.Year % 10], temp, 0);

                        recyear = new Rectangle(new Point(temp, 0), lsyear[0].Size);

                        temp += lsyear[0].Width;

                        g.DrawImage(lsmouth[dt.Month - 1], temp, 0);

                        recmouth = new Rectangle(new Point(temp, 0), lsmouth[0].Size);

                        temp += lsmouth[0].Width;

                        g.DrawImage(lsday[dt.Day - 1], temp, 0);

                        recday = new Rectangle(new Point(temp, 0), lsday[0].Size);

                        break;

                    case 9:

                        y_p = dt.Year % 100 / 10 * 10;

                        for (int i = 0; i < 10; i++)

                            lsyear.Add(LedDraw.GetStringToBitmap((y_p + i).ToString("d2") + ".", cf, dateColor, dPR.Height));



                        for (int i = 1; i <= 12; i++)

                            lsmouth.Add(LedDraw.GetStringToBitmap(i.ToString("d2") + ".", cf, dateColor, dPR.Height));



                        for (int i = 1; i <= 31; i++)

                            lsday.Add(LedDraw.GetStringToBitmap(i.ToString("d2"), cf, dateColor, dPR.Height));



                        lsyear = LedDraw.AlignToMax(lsyear);

                        lsmouth = LedDraw.AlignToMax(lsmouth);

                        lsday = LedDraw.AlignToMax(lsday);



                        tbit = new Bitmap(lsyear[0].Width + lsmouth[0].Width + lsday[0].Width, lsyear[0].Height);



                        g = Graphics.FromImage(tbit);//合成位图



                        temp = 0;

                        g.DrawImage(lsyear[dt.Year % 10], temp, 0);

                        recyear = new Rectangle(new Point(temp, 0), lsyear[0].Size);

                        temp += lsyear[0].Width;

                        g.DrawImage(lsmouth[dt.Month - 1], temp, 0);

                        recmouth = new Rectangle(new Point(temp, 0), lsmouth[0].Size);

                        temp += lsmouth[0].Width;

                        g.DrawImage(lsday[dt.Day - 1], temp, 0);

                        recday = new Rectangle(new Point(temp, 0), lsday[0].Size);

                        break;

                    case 10:

                        y_p = dt.Year / 10 * 10;

                        for (int i = 1; i <= 12; i++)

                            lsmouth.Add(LedDraw.GetStringToBitmap(i.ToString("d2") + ".", cf, dateColor, dPR.Height));



                        for (int i = 1; i <= 31; i++)

                            lsday.Add(LedDraw.GetStringToBitmap(i.ToString("d2") + ".", cf, dateColor, dPR.Height));



                        for (int i = 0; i < 10; i++)

                            lsyear.Add(LedDraw.GetStringToBitmap((y_p + i).ToString("d4"), cf, dateColor, dPR.Height));



                        lsmouth = LedDraw.AlignToMax(lsmouth);

                        lsday = LedDraw.AlignToMax(lsday);

                        lsyear = LedDraw.AlignToMax(lsyear);



                        tbit = new Bitmap(lsyear[0].Width + lsmouth[0].Width + lsday[0].Width, lsyear[0].Height);



                        g = Graphics.FromImage(tbit);//合成位图



                        temp = 0;

                        g.DrawImage(lsmouth[dt.Month - 1], temp, 0);

                        recmouth = new Rectangle(new Point(temp, 0), lsmouth[0].Size);

                        temp += lsmouth[0].Width;

                        g.DrawImage(lsday[dt.Day - 1], temp, 0);

                        recday = new Rectangle(new Point(temp, 0), lsday[0].Size);

                        temp += lsday[0].Width;

                        g.DrawImage(lsyear[dt.Year % 10], temp, 0);

                        recyear = new Rectangle(new Point(temp, 0), lsyear[0].Size);

                        temp += lsyear[0].Width;

                        break;

                    // Modes 11 and 12 draw the English month name, the day and then the year, with
                    // four and two year digits respectively.
                    case 11:

                        y_p = dt.Year / 10 * 10;

                        // Indexing from 1 skips the blank first entry of MonthEnglishList, so list
                        // entry 0 is January.
                        for (int i = 1; i <= 12; i++)

                            lsmouth.Add(LedDraw.GetStringToBitmap(MonthEnglishList[i] + " ", cf, dateColor, dPR.Height));



                        for (int i = 1; i <= 31; i++)

                            lsday.Add(LedDraw.GetStringToBitmap(i.ToString("d2") + " ", cf, dateColor, dPR.Height));



                        for (int i = 0; i < 10; i++)

                            lsyear.Add(LedDraw.GetStringToBitmap((y_p + i).ToString("d4"), cf, dateColor, dPR.Height));



                        lsmouth = LedDraw.AlignToMax(lsmouth);

                        lsday = LedDraw.AlignToMax(lsday);

                        lsyear = LedDraw.AlignToMax(lsyear);



                        tbit = new Bitmap(lsyear[0].Width + lsmouth[0].Width + lsday[0].Width, lsyear[0].Height);



                        g = Graphics.FromImage(tbit);//合成位图



                        temp = 0;

                        g.DrawImage(lsmouth[dt.Month - 1], temp, 0);

                        recmouth = new Rectangle(new Point(temp, 0), lsmouth[0].Size);

                        temp += lsmouth[0].Width;

                        g.DrawImage(lsday[dt.Day - 1], temp, 0);

                        recday = new Rectangle(new Point(temp, 0), lsday[0].Size);

                        temp += lsday[0].Width;

                        g.DrawImage(lsyear[dt.Year % 10], temp, 0);

                        recyear = new Rectangle(new Point(temp, 0), lsyear[0].Size);

                        temp += lsyear[0].Width;

                        break;

                    case 12:

                        y_p = dt.Year % 100 / 10 * 10;

                        for (int i = 1; i <= 12; i++)

                            lsmouth.Add(LedDraw.GetStringToBitmap(MonthEnglishList[i] + " ", cf, dateColor, dPR.Height));



                        for (int i = 1; i <= 31; i++)

                            lsday.Add(LedDraw.GetStringToBitmap(i.ToString("d2") + " ", cf, dateColor, dPR.Height));



                        for (int i = 0; i < 10; i++)

                            lsyear.Add(LedDraw.GetStringToBitmap((y_p + i).ToString("d2"), cf, dateColor, dPR.Height));



                        lsmouth = LedDraw.AlignToMax(lsmouth);

                        lsday = LedDraw.AlignToMax(lsday);

                        lsyear = LedDraw.AlignToMax(lsyear);



                        tbit = new Bitmap(lsyear[0].Width + lsmouth[0].Width + lsday[0].Width, lsyear[0].Height);



                        g = Graphics.FromImage(tbit);//合成位图



                        temp = 0;

                        g.DrawImage(lsmouth[dt.Month - 1], temp, 0);

                        recmouth = new Rectangle(new Point(temp, 0), lsmouth[0].Size);

                        temp += lsmouth[0].Width;

                        g.DrawImage(lsday[dt.Day - 1], temp, 0);

                        recday = new Rectangle(new Point(temp, 0), lsday[0].Size);

                        temp += lsday[0].Width;

                        g.DrawImage(lsyear[dt.Year % 10], temp, 0);

                        recyear = new Rectangle(new Point(temp, 0), lsyear[0].Size);

                        temp += lsyear[0].Width;

                        break;

                    // Mode 13 draws the day, then the English month name, then the four-digit
                    // year.
                    case 13:

                        y_p = dt.Year / 10 * 10;

                        for (int i = 0; i < 10; i++)

                            lsyear.Add(LedDraw.GetStringToBitmap((y_p + i).ToString("d4"), cf, dateColor, dPR.Height));



                        for (int i = 1; i <= 12; i++)

                            lsmouth.Add(LedDraw.GetStringToBitmap(MonthEnglishList[i] + " ", cf, dateColor, dPR.Height));



                        for (int i = 1; i <= 31; i++)

                            lsday.Add(LedDraw.GetStringToBitmap(i.ToString("d2") + " ", cf, dateColor, dPR.Height));



                        lsyear = LedDraw.AlignToMax(lsyear);

                        lsmouth = LedDraw.AlignToMax(lsmouth);

                        lsday = LedDraw.AlignToMax(lsday);



                        tbit = new Bitmap(lsyear[0].Width + lsmouth[0].Width + lsday[0].Width, lsyear[0].Height);



                        g = Graphics.FromImage(tbit);//合成位图



                        temp = 0;

                        g.DrawImage(lsday[dt.Day - 1], temp, 0);

                        recday = new Rectangle(new Point(temp, 0), lsday[0].Size);

                        temp += lsday[0].Width;

                        g.DrawImage(lsmouth[dt.Month - 1], temp, 0);

                        recmouth = new Rectangle(new Point(temp, 0), lsmouth[0].Size);

                        temp += lsmouth[0].Width;

                        g.DrawImage(lsyear[dt.Year % 10], temp, 0);

                        recyear = new Rectangle(new Point(temp, 0), lsyear[0].Size);

                        temp += lsyear[0].Width;

                        break;

                }

                #endregion



                // Image is set only when ImgResult is requested; without it the drawn tbit is not
                // returned at all.
                if ((typ & LedContentParamType.ImgResult) != 0)//映像

                {

                    parm.Image = tbit;

                }



                // The glyph list is always years, months, days (10, 12, 31 in modes 0 to 13), even
                // when the format draws the month first.
                if ((typ & LedContentParamType.BMPList) != 0)//返回BitmapList

                {

                    IList<Bitmap> lsbm = new List<Bitmap>();

                    for (int i = 0; i < lsyear.Count; i++)

                    {

                        lsbm.Add(lsyear[i]);

                    }

                    for (int i = 0; i < lsmouth.Count; i++)

                    {

                        lsbm.Add(lsmouth[i]);

                    }

                    for (int i = 0; i < lsday.Count; i++)

                    {

                        lsbm.Add(lsday[i]);

                    }

                    parm.BmpList = lsbm;

                }



                if ((typ & LedContentParamType.RecList) != 0)//返回Rectangle

                {

                    // Rectangles are relative to tbit; GetParam adds the layout offset and the
                    // display origin.
                    parm.RecList = new Rectangle[3] { recyear,recmouth,recday };

                }

                return (parm);

            }

        }

        /// <summary>
        /// Builds the weekday segment: all seven labels in the chosen style, with today's label as
        /// the image.
        /// </summary>
        private LedContentParam GetWeek(LedContentParamType typ)

         {

             Rectangle dPR = Parent.DisArea;

             LedContentParam parm = new LedContentParam();

             parm.EN = weekEN;

             // The disabled branch tests the WeekEN property, which returns the same field that
             // parm.EN was just set from.
             if (!WeekEN)

             {

                 if ((typ & LedContentParamType.BMPList) != 0)//返回BitmapList

                {

                    parm.BmpList = new List<Bitmap>();

                    // Seven blank placeholder bitmaps, one per weekday, keep the glyph list the
                    // same length as when the segment is on.
                    Bitmap bm1 = new Bitmap(8, 8);

                    for (int i = 0; i < 7; i++)

                    {

                        parm.BmpList.Add((Bitmap)bm1.Clone());

                    }

                    bm1.Dispose();

                }

                 if ((typ & LedContentParamType.RecList) != 0)//返回Rectangle

                {

                    parm.RecList = new Rectangle[1];

                    parm.RecList[0] = new Rectangle(0, 0, 0, 0);

                }

                 return (parm);

             }

             else

             {

                SizeF sf = new SizeF(wordsiz.Width*3, wordsiz.Height );

                string str = "";

                DateTime dt = DateTime.Now;



                Font cf = new Font(ClockFName, ClockFSize, ClockFStyle);

                Rectangle recwk = new Rectangle();



                IList<string> lswk = new List<string>();

                IList<Bitmap> lsbitwk = new List<Bitmap>();

                Bitmap tbit = null;



                switch (WeekMode)

                {

                    // Each case renders the seven labels Sunday to Saturday and aligns them as a
                    // set before one is picked.
                    case 0:

                        for (int i = 0; i < 7; i++)

                        {

                            lsbitwk.Add(LedDraw.GetStringToBitmap(WeekStringList[i]+"", cf, weekColor,dPR.Height));

                        }

                        lsbitwk = LedDraw.AlignToMax(lsbitwk);

                        // The chosen label is cloned, so the returned Image is a separate bitmap
                        // from the one in the glyph list.
                        tbit = (Bitmap)lsbitwk[(int)dt.DayOfWeek].Clone();

                        break;

                    // Mode 1 uses the full English names from WeekEnglishList.
                    case 1:

                        for (int i = 0; i < 7; i++)

                        {

                            lsbitwk.Add(LedDraw.GetStringToBitmap(WeekEnglishList[i]+"", cf, weekColor,dPR.Height));

                        }

                        lsbitwk = LedDraw.AlignToMax(lsbitwk);

                        tbit = (Bitmap)lsbitwk[(int)dt.DayOfWeek].Clone();

                        break;

                    // Mode 2 uses the three-letter names from WeekEnglishAbbList.
                    case 2:

                        for (int i = 0; i < 7; i++)

                        {

                            lsbitwk.Add(LedDraw.GetStringToBitmap(WeekEnglishAbbList[i]+"", cf, weekColor,dPR.Height));

                        }

                        lsbitwk = LedDraw.AlignToMax(lsbitwk);

                        tbit = (Bitmap)lsbitwk[(int)dt.DayOfWeek].Clone();

                        break;

                }



                // Unlike the date segment, Image, BmpList and RecList are set here whatever typ
                // asks for.
                parm.Image = tbit;

                parm.BmpList = lsbitwk;

                // The single rectangle covers the size of label 0, the slot size shared by the
                // list.
                parm.RecList = new Rectangle[1] { new Rectangle(new Point(0, 0), lsbitwk[0].Size) };

                return (parm);

            }

        }

        /// <summary>
        /// Builds the time segment: digit bitmaps 0 to 9 and a composed clock face, with a
        /// rectangle over each two-digit field.
        /// </summary>
        private LedContentParam GetTime(LedContentParamType typ)

        {

            Rectangle dPR = Parent.DisArea;

            LedContentParam parm = new LedContentParam();

            parm.EN = timeEN;

            // When off, it returns ten blank digits and three zero rectangles, matching the counts
            // used when it is on.
            if (!TimeEN)

            {

                if ((typ & LedContentParamType.BMPList) != 0)//返回BitmapList

                {

                    parm.BmpList = new List<Bitmap>();//数字

                    // Blank 8×8 template; each placeholder is a clone and the template is disposed
                    // afterwards.
                    Bitmap bm1 = new Bitmap(8, 8);

                    for (int i = 0; i < 10; i++)

                    {

                        parm.BmpList.Add((Bitmap)bm1.Clone());

                    }

                    bm1.Dispose();

                }



                if ((typ & LedContentParamType.RecList) != 0)//返回Rectangle

                {

                    parm.RecList = new Rectangle[3];

                    parm.RecList[0] = new Rectangle(0, 0, 0, 0);

                    parm.RecList[1] = new Rectangle(0, 0, 0, 0);

                    parm.RecList[2] = new Rectangle(0, 0, 0, 0);

                }

                return (parm);

            }

            else

            {

                // Three field rectangles: hours, minutes, seconds. Mode 0 leaves the seconds
                // rectangle zero.
                Rectangle[] recs = new Rectangle[3];



                // Read once, so hour, minute and second come from the same moment.
                DateTime dt = DateTime.Now;



                Font cf = new Font(ClockFName, ClockFSize, ClockFStyle);



                // The glyph list is filled with the digits 0 to 9 in order, so BmpList[d] draws
                // digit d.
                parm.BmpList = new List<Bitmap>();

                for (int i = 0; i < 10; i++)

                {

                    Bitmap tbit = LedDraw.GetStringToBitmap(i.ToString() , cf, TimeColor, dPR.Height);

                    parm.BmpList.Add(tbit);

                }

                // Aligned as a set so the digit glyphs share one size; all placement below still
                // steps by charsiz.Width.
                parm.BmpList = LedDraw.AlignToMax(parm.BmpList);



                Bitmap tm1;



                Bitmap holdbit = null;

                Graphics g;

                int lastwide = 0;

                // charsiz must already hold GetParam's measurement. With its zero default the
                // canvas height is zero and the Bitmap constructor rejects it.
                switch (TimeMode)

                {

                    // Mode 0, hours and minutes. The canvas is 4 digit cells plus one colon, for
                    // example 4×8 + 4 = 36 px wide.
                    case 0:

                        tm1 = LedDraw.GetStringToBitmap(":", cf, timeColor, dPR.Height);

                        // The height is the capped charsiz.Height, so taller digit or colon
                        // bitmaps are cut off at the bottom.
                        holdbit = new Bitmap(charsiz.Width * 4 + tm1.Width, charsiz.Height);

                        g = Graphics.FromImage(holdbit);

                        lastwide = 0;

                        // Each field rectangle spans two digit cells. In the example, hours cover
                        // x 0 to 16 and minutes start at 16 + 4 = 20.
                        recs[0] = new Rectangle(lastwide, 0, charsiz.Width * 2, charsiz.Height);

                        // Tens and units come from integer division and remainder: hour 9 gives
                        // digits 0 and 9, hour 23 gives 2 and 3.
                        g.DrawImage(parm.BmpList[dt.Hour / 10], lastwide, 0);

                        lastwide += charsiz.Width;

                        g.DrawImage(parm.BmpList[dt.Hour % 10], lastwide, 0);

                        lastwide += charsiz.Width;

                        g.DrawImage(tm1, lastwide, 0);

                        lastwide += tm1.Width;

                        // lastwide has moved past two digits and the colon, so the minutes
                        // rectangle starts right after the colon.
                        recs[1] = new Rectangle(lastwide, 0, charsiz.Width * 2, charsiz.Height);

                        g.DrawImage(parm.BmpList[dt.Minute / 10], lastwide, 0);

                        lastwide += charsiz.Width;

                        g.DrawImage(parm.BmpList[dt.Minute % 10], lastwide, 0);



                        // Mode 0 has no seconds field, so its rectangle stays zero size at the
                        // origin.
                        recs[2]=new Rectangle(0,0,0,0);

                        break;

                    // Mode 1 adds a second colon and the seconds. With 8-px cells and a 4-px colon
                    // the canvas is 6×8 + 2×4 = 56 wide, with fields at x 0, 20 and 40.
                    case 1:

                        tm1 = LedDraw.GetStringToBitmap(":", cf, timeColor, dPR.Height);

                        // Two colon widths because the same colon bitmap is drawn twice.
                        holdbit = new Bitmap(charsiz.Width * 6 + tm1.Width*2, charsiz.Height);

                        g = Graphics.FromImage(holdbit);

                        lastwide = 0;

                        recs[0] = new Rectangle(lastwide, 0, charsiz.Width * 2, charsiz.Height);

                        g.DrawImage(parm.BmpList[dt.Hour / 10], lastwide, 0);

                        lastwide += charsiz.Width;

                        g.DrawImage(parm.BmpList[dt.Hour % 10], lastwide, 0);

                        lastwide += charsiz.Width;

                        g.DrawImage(tm1, lastwide, 0);

                        lastwide += tm1.Width;

                        recs[1] = new Rectangle(lastwide, 0, charsiz.Width * 2, charsiz.Height);

                        g.DrawImage(parm.BmpList[dt.Minute / 10], lastwide, 0);

                        lastwide += charsiz.Width;

                        g.DrawImage(parm.BmpList[dt.Minute % 10], lastwide, 0);

                        lastwide += charsiz.Width;

                        g.DrawImage(tm1, lastwide, 0);

                        lastwide += tm1.Width;

                        recs[2] = new Rectangle(lastwide, 0, charsiz.Width * 2, charsiz.Height);

                        g.DrawImage(parm.BmpList[dt.Second / 10], lastwide, 0);

                        lastwide += charsiz.Width;

                        g.DrawImage(parm.BmpList[dt.Second % 10], lastwide, 0);

                        break;

                    // Mode 2 puts the unit characters 时, 分 and 秒 after the hours, minutes and
                    // seconds, each as its own bitmap.
                    case 2:

                        Bitmap tb1 = LedDraw.GetStringToBitmap("时", cf, timeColor, dPR.Height);

                        Bitmap tb2 = LedDraw.GetStringToBitmap("分", cf, timeColor, dPR.Height);

                        Bitmap tb3 = LedDraw.GetStringToBitmap("秒", cf, timeColor, dPR.Height);

                        // The width adds the three unit bitmaps to the six digit cells, so the
                        // unit glyphs may differ in width from one another.
                        holdbit = new Bitmap(charsiz.Width * 6 + tb1.Width+tb2.Width+tb3.Width, charsiz.Height);

                        g = Graphics.FromImage(holdbit);



                        lastwide = 0;

                        recs[0]=new Rectangle(lastwide,0,charsiz.Width*2,charsiz.Height);

                        g.DrawImage(parm.BmpList[dt.Hour / 10], lastwide, 0);

                        lastwide += charsiz.Width;

                        g.DrawImage(parm.BmpList[dt.Hour % 10], lastwide, 0);

                        lastwide += charsiz.Width;

                        g.DrawImage(tb1, lastwide, 0);

                        lastwide += tb1.Width;

                        recs[1]=new Rectangle(lastwide,0,charsiz.Width*2,charsiz.Height);

                        g.DrawImage(parm.BmpList[dt.Minute / 10], lastwide, 0);

                        lastwide += charsiz.Width;

                        g.DrawImage(parm.BmpList[dt.Minute % 10], lastwide, 0);

                        lastwide += charsiz.Width;

                        g.DrawImage(tb2, lastwide, 0);

                        lastwide += tb2.Width;

                        recs[2] = new Rectangle(lastwide, 0, charsiz.Width * 2, charsiz.Height);

                        g.DrawImage(parm.BmpList[dt.Second / 10], lastwide, 0);

                        lastwide += charsiz.Width;

                        g.DrawImage(parm.BmpList[dt.Second % 10], lastwide, 0);

                        lastwide += charsiz.Width;

                        g.DrawImage(tb3, lastwide, 0);

                        break;

                }

                // Image, RecList and BmpList are returned whatever typ asks for. A TimeMode
                // outside 0 to 2 leaves Image null and the rectangles zero.
                parm.Image = holdbit;

                parm.RecList = recs;

                return parm;

            }



        }



    }

}
