/*
 * Renders a countdown or count-up timer into a bitmap sized to its parent subarea's display area.
 * Every property setter except Mode and the four unit labels raises DataChangeEvent, so listeners
 * can redraw. GetParam measures the span between now and DestinationTime and turns the enabled
 * day, hour, minute and second fields into digit and label glyphs. It joins those glyphs into one
 * strip and centers it, optionally beside or below the Text caption. It returns the composite, the
 * individual glyph bitmaps, and rectangles in panel coordinates.
 */
#region Using directives

using System;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Imaging;
using LedGraphics;

#endregion

namespace LedControl
{
  [Serializable]
  public class LedCountDown:LedContentBase
  {
    public DateTime DestinationTime
    {
      get { return destinationTime; }
      set { destinationTime = value; DataChangeEvent(); }
    }
    public bool MultiLine
    {
      get { return multiLine; }
      set { multiLine  = value; DataChangeEvent(); }
    }
    public bool DayEN
    {
      get { return dayEN; }
      set { dayEN = value; DataChangeEvent(); }
    }
    public bool HourEN
    {
      get { return hourEN; }
      set { hourEN = value; DataChangeEvent(); }
    }
    public bool MinuteEN
    {
      get { return minuteEN; }
      set { minuteEN = value; DataChangeEvent(); }
    }
    public bool SecondEN
    {
      get { return secondEN; }
      set { secondEN = value; DataChangeEvent(); }
    }
    public bool TextEN
    {
      get { return textEN; }
      set { textEN = value; DataChangeEvent(); }
    }
    public string Text
    {
      get { return text; }
      set { text = value; DataChangeEvent(); }
    }
    public string TextFontName
    {
      get
      {
        return textFontName;
      }
      // Probes the new family with the current style, because Font's constructor throws when a
      // family lacks that style. In that case the fallback builds a font with the family's default
      // style and adopts that style.
      set
      {
        textFontName = value;
        try
        {
          Font font = new Font(textFontName, TextFontSize, TextFontStyle);
          font.Dispose();
        }
        catch
        {
          Font font = new Font(textFontName, TextFontSize);
          textFontStyle = font.Style;
        }
        DataChangeEvent();
      }
    }
    public float TextFontSize
    {
      get
      {
        // Sizes below 1 are raised to 1 and stored back, so fonts built from this value never get
        // a zero or negative size.
        if (textFontSize < 1)
          textFontSize = 1;
        return textFontSize;
      }
      set
      {
        textFontSize = value;
        DataChangeEvent();
      }
    }
    public FontStyle TextFontStyle
    {
      get { return textFontStyle; }
      set 
      {
        // A style is kept only if a font can be built with it. Otherwise the previous style stays,
        // though listeners are still notified.
        try
        {
          Font font = new Font(textFontName, TextFontSize, value);
          font.Dispose();
          textFontStyle = value;
        }
        catch
        {
        }
        DataChangeEvent();
      }
    }
    public string CountFontName
    {
      get
      {
        return countFontName;
      }
      set
      {
        // If the family cannot be built with the current count style, the style falls back to
        // Regular instead of the name being rejected.
        countFontName = value;
        try
        {
          Font font = new Font(countFontName, CountFontSize, CountFontStyle);
          font.Dispose();
        }
        catch
        {
          countFontStyle = FontStyle.Regular;
        }
        DataChangeEvent();
      }
    }
    public float CountFontSize
    {
      get
      {
        if (countFontSize < 1)
          countFontSize = 1;
        return countFontSize;
      }
      set
      {
        countFontSize = value;
        DataChangeEvent();
      }
    }
    public FontStyle CountFontStyle
    {
      get { return countFontStyle; }
      set
      {
        // Unlike TextFontStyle, this stores the new style first and reverts to Regular when no
        // font can be built with it.
        countFontStyle = value;
        try
        {
          Font font = new Font(countFontName, CountFontSize, CountFontStyle);
          font.Dispose();
        }
        catch
        {
          countFontStyle = FontStyle.Regular;
        }
        DataChangeEvent();
      }
    }
    public Color TextColor
    {
      get { return textColor; }
      set { textColor = value; DataChangeEvent(); }
    }
    public Color CountColor
    {
      get { return countColor; }
      set { countColor = value; DataChangeEvent(); }
    }
    /// <summary>
    /// Changing direction raises no change event; GetParam reads the new value on its next call.
    /// </summary>
    public LedCountDownModeType Mode
    {
      get { return mode; }
      set { mode = value; }
    }
    public string DayStr
    {
      get { return dayStr; }
      set { dayStr = value; } //此处不触发事件为避免与Word产生回路
    }
    public string HourStr
    {
      get { return hourStr; }
      set { hourStr = value; } //此处不触发事件为避免与Word产生回路
    }
    public string MinuteStr
    {
      get { return minuteStr; }
      set { minuteStr = value; } //此处不触发事件为避免与Word产生回路
    }
    public string SecondStr
    {
      get { return secondStr; }
      set { secondStr = value; } //此处不触发事件为避免与Word产生回路
    }
    private DateTime destinationTime;//倒计时时间
    private bool multiLine;//多行显示

    //////////组合显示部分//////////////
    /// <summary>
    ///显示
    /// </summary>
    private bool dayEN;
    private bool hourEN;
    private bool minuteEN;
    private bool secondEN;
    /// <summary>
    /// 组合信息
    /// </summary>
    private bool textEN;
    private string text;
    /// <summary>
    /// 组合字体
    /// </summary>
    private string textFontName;
    private float textFontSize;
    private FontStyle textFontStyle;
    //倒计时字体
    private string countFontName;
    private float countFontSize;
    private FontStyle countFontStyle;
    //颜色
    private Color textColor;
    private Color countColor;

    //倒计时类型
    private LedCountDownModeType mode;

    private string dayStr;
    private string hourStr;
    private string minuteStr;
    private string secondStr;
    //-------------------------------
    public LedCountDown(LedContentType typ,string filename)
      : base(typ,filename)
    {
      // Defaults show all four time fields with the caption off. Both fonts are 9 points Regular,
      // text and digits are red, and the target is the moment of construction, counting down.
      destinationTime = DateTime.Now;

      dayEN = true;
      hourEN = true;
      minuteEN = true;
      secondEN = true;

      textEN = false;
      text = "";
      textFontName = "宋体";
      countFontName = "宋体";
      textFontSize = 9f;
      countFontSize = 9f;
      textFontStyle = FontStyle.Regular;
      countFontStyle = FontStyle.Regular;

      textColor = Color.Red;
      countColor = Color.Red;

      mode = LedCountDownModeType.Down;

      Delay = 500;
    }
    /// <summary>
    /// Each call allocates new bitmaps. Ownership of every bitmap in the returned BmpList passes to
    /// the caller, while the temporary clones and the count strip are disposed here.
    /// </summary>
    public LedContentParam GetParam(LedContentParamType typ)
    {
      //查找自身区域的大小。
      Rectangle rec = Parent.DisArea;
      LedSubarea subarea = Parent;

      LedContentParam param = new LedContentParam();
      TimeSpan datetime;
      // Down measures the time left until DestinationTime; any other mode measures the time
      // elapsed since it. Each displayed field is clamped at zero, so a countdown that has passed
      // its target shows zeros.
      if (Mode == LedCountDownModeType.Down)
        datetime = DestinationTime - DateTime.Now;
      else
        datetime = DateTime.Now - DestinationTime;

      // One font, built from the caption font settings, renders the unit labels, the digits and
      // the caption alike. Labels and digits are drawn in CountColor.
      Font cfont = new Font(TextFontName, TextFontSize, TextFontStyle);
      Bitmap bmpDay = LedDraw.GetStringToBitmap(DayStr, cfont, CountColor, rec.Height);
      Bitmap bmpHour = LedDraw.GetStringToBitmap(HourStr, cfont, CountColor, rec.Height);
      Bitmap bmpMinute = LedDraw.GetStringToBitmap(MinuteStr, cfont, CountColor, rec.Height);
      Bitmap bmpSecond = LedDraw.GetStringToBitmap(SecondStr, cfont, CountColor, rec.Height);

      Rectangle recDay = new Rectangle(0, 0, bmpDay.Width, bmpDay.Height);
      Rectangle recHour = new Rectangle(0, 0, bmpHour.Width, bmpHour.Height);
      Rectangle recMinute = new Rectangle(0, 0, bmpMinute.Width, bmpMinute.Height);
      Rectangle recSecond = new Rectangle(0, 0, bmpSecond.Width, bmpSecond.Height);

      /////////数字显示//////////
      
      IList<Bitmap> bmplist = new List<Bitmap>();
      // Glyphs for 0 through 9 are indexed by digit value, so bmplist[d] draws digit d. After
      // AlignToMax, the width of glyph 0 serves as the advance for every digit.
      for (int i = 0; i < 10; i++)
      {
        Bitmap bmp;
        bmp = LedDraw.GetStringToBitmap(i.ToString(), cfont,CountColor, rec.Height);
        bmplist.Add(bmp);
      }
      bmplist = LedDraw.AlignToMax(bmplist);

      int disWidth = 0;
      int div = 0;
      int longdie=0;
      IList<Bitmap> bmpdis = new List<Bitmap>();
      string str = "";
      int adddays = 0;
      int addhours = 0;
      int addminutes = 0;
      int hourstr = 0;
      int minustr = 0;
      int secondstr = 0;
      // When a larger unit is hidden, its amount is folded into the next shown unit. Days carry
      // into hours, hours into minutes, and minutes into seconds.
      if (DayEN)
      {
        longdie = datetime.Days;
        if (longdie < 0)
          longdie = 0;
        // The digit count comes from the raw day value padded to at least three places. For
        // example, 7 days gives "007" and three glyphs, and 1234 days gives four glyphs.
        str = datetime.Days.ToString("d3");

        // Digits are picked from the most significant down. For 123, div starts at 100 and yields
        // 123 % 1000 / 100 = 1, then 123 % 100 / 10 = 2, then 123 % 10 / 1 = 3.
        div = (int)Math.Pow(10, str.Length - 1);
        for (int i = 0; i < str.Length; i++)
        {
          bmpdis.Add((Bitmap)bmplist[longdie % (div * 10) / div].Clone());
          div /= 10;
          disWidth += bmplist[0].Width;
        }
        bmpdis.Add((Bitmap)bmpDay.Clone());
        disWidth += bmpDay.Width;
      }
      else
      {
        // With days hidden, adddays holds the day span in hours and is added to the hour field.
        // For example, 2 days 3 hours displays 51 hours.
        adddays = datetime.Days * 24;
        addhours = adddays * 60;
        addminutes = addhours * 60;
      }
      if (HourEN)
      {
        longdie = datetime.Hours + adddays;
        if (longdie < 0)
          longdie = 0;
        // Hours, minutes and seconds use at least two digits. So 5 shows as 05, while a carried
        // total such as 130 uses as many glyphs as it has digits.
        str = longdie.ToString("d2");
        div = (int)Math.Pow(10, str.Length - 1);
        for (int i = 0; i < str.Length; i++)
        {
          bmpdis.Add((Bitmap)bmplist[longdie % (div * 10) / div].Clone());
          div /= 10;
          disWidth += bmplist[0].Width;
        }
        bmpdis.Add((Bitmap)bmpHour.Clone());
        disWidth += bmpHour.Width;
      }
      else
      {
        // With hours hidden, the hours, including any carried days, become minutes added to the
        // minute field. For example, 1 hour 5 minutes with days shown displays 65 minutes.
        hourstr = (datetime.Hours + adddays) * 60;
        minustr = hourstr * 60;
      }
      if (MinuteEN)
      {
        longdie = datetime.Minutes + hourstr;
        if (longdie < 0)
          longdie = 0;
        str = longdie.ToString("d2");
        div = (int)Math.Pow(10, str.Length - 1);
        for (int i = 0; i < str.Length; i++)
        {
          bmpdis.Add((Bitmap)bmplist[longdie % (div * 10) / div].Clone());
          div /= 10;
          disWidth += bmplist[0].Width;
        }
        bmpdis.Add((Bitmap)bmpMinute.Clone());
        disWidth += bmpMinute.Width;
      }
      else
        secondstr = (datetime.Minutes + hourstr) * 60;
      // With minutes hidden, secondstr carries the minute total as seconds. For example, 2 minutes
      // 7 seconds with hours shown displays 127 seconds.
      if (SecondEN)
      {
        longdie = datetime.Seconds + secondstr;
        if (longdie < 0)
          longdie = 0;
        str = longdie.ToString("d2");
        div = (int)Math.Pow(10, str.Length - 1);
        for (int i = 0; i < str.Length; i++)
        {
          bmpdis.Add((Bitmap)bmplist[longdie % (div * 10) / div].Clone());
          div /= 10;
          disWidth += bmplist[0].Width;
        }
        bmpdis.Add((Bitmap)bmpSecond.Clone());
        disWidth += bmpSecond.Width;
      }
      // Bitmap rejects a zero width, so the strip is at least one pixel wide when every field is
      // disabled. Its height is that of the digit glyphs.
      Bitmap countbmp = new Bitmap(Math.Max(disWidth, 1), bmplist[0].Height);
      Graphics countg = Graphics.FromImage(countbmp);
      // disWidth is reset and reused as the x cursor, so each glyph is placed directly after the
      // previous one.
      disWidth=0;
      for (int i = 0; i < bmpdis.Count; i++)
      {
        countg.DrawImage(bmpdis[i], disWidth, 0);
        disWidth += bmpdis[i].Width;
      }
      countg.Dispose();
      // The clones are disposed once drawn. The originals in bmplist and the label bitmaps stay
      // alive for the returned BmpList.
      for (int i = 0; i < bmpdis.Count; i++)
      {
        bmpdis[i].Dispose();
      }


      Rectangle datachart = new Rectangle(0, 0, 0, 0);
      Bitmap bmp1 = new Bitmap(subarea.DisArea.Width, subarea.DisArea.Height);
      Graphics g1 = Graphics.FromImage(bmp1);
      // Multi-line layout puts the caption centered above the strip and centers the pair
      // vertically as one block. datachart records where the strip landed.
      if (MultiLine && TextEN && Text != "")
      {
        Bitmap bmpzh = LedDraw.GetStringToBitmap(Text, cfont, textColor, subarea.DisArea.Height);
        g1.DrawImage(bmpzh, (subarea.DisArea.Width - bmpzh.Width) / 2, (subarea.DisArea.Height - bmpzh.Height - countbmp.Height) / 2);
        datachart = new Rectangle((subarea.DisArea.Width - countbmp.Width) / 2, (subarea.DisArea.Height - bmpzh.Height - countbmp.Height) / 2 + bmpzh.Height, countbmp.Width, countbmp.Height);
        g1.DrawImage(countbmp, datachart.Location);
        bmpzh.Dispose();
      }
      else
      {
        // Single-line layout puts the caption and strip side by side with their combined width
        // centered. Each is centered vertically on its own height.
        if (TextEN && Text != "" && Text != null)
        {
          Bitmap bmpzh = LedDraw.GetStringToBitmap(Text, cfont, textColor, subarea.DisArea.Height);
          int x = (bmp1.Width - bmpzh.Width - countbmp.Width) / 2;
          int y = (bmp1.Height - bmpzh.Height) / 2;
          g1.DrawImage(bmpzh, x, y);

          x = x + bmpzh.Width;
          y = (bmp1.Height - countbmp.Height) / 2;
          datachart = new Rectangle(x, y, countbmp.Width, countbmp.Height);
          g1.DrawImage(countbmp, x, y);
          bmpzh.Dispose();
        }
        else
        {
          // With no caption, the strip alone is centered in the canvas.
          int x = (bmp1.Width - countbmp.Width) / 2;
          int y = (bmp1.Height - countbmp.Height) / 2;
          datachart = new Rectangle(x, y, countbmp.Width, countbmp.Height);
          g1.DrawImage(countbmp, x, y);
        }
      }

      countbmp.Dispose();
      g1.Dispose();

      // BmpList order is fixed: the composite, then the day, hour, minute and second labels, then
      // the ten digit glyphs in value order. Image is the same bitmap as BmpList[0].
      param.Image = bmp1;
      param.BmpList = new List<Bitmap>();
      param.BmpList.Add(bmp1);
      param.BmpList.Add(bmpDay);
      param.BmpList.Add(bmpHour);
      param.BmpList.Add(bmpMinute);
      param.BmpList.Add(bmpSecond);
      for (int i = 0; i < bmplist.Count; i++)
      {
        param.BmpList.Add(bmplist[i]);
      }
      // Offsetting by the subarea's location turns canvas coordinates into panel coordinates. The
      // label rectangles, built at the origin, end up at the subarea's corner with each label's
      // size.
      datachart.Offset(rec.Location);
      recDay.Offset(rec.Location);
      recHour.Offset(rec.Location);
      recMinute.Offset(rec.Location);
      recSecond.Offset(rec.Location);

      // RecList order is the strip area, then the day, hour, minute and second label rectangles.
      param.RecList = new Rectangle[]{datachart,recDay,recHour,recMinute,recSecond};

      cfont.Dispose();
      return param;
    }
  }
}
