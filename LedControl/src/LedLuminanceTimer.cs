/*
 * Stores one timed brightness setting for a parent LedPanel. Sum combines Hour and Minute into
 * minutes, so 7:30 gives 450.
 */
#region Using directives

using System;

#endregion

namespace LedControl
{
  [Serializable]
  public class LedLuminanceTimer
  {
    public LedPanel Parent;
    public bool EN;
    public int Hour;
    public int Minute;
    private int luminance;
    public int Sum//时间长度，为分钟
    {
      get { return Hour * 60 + Minute; }
    }
    //亮度
    public int Luminance
    {
      get
      {
        // A stored value outside 0 to 15 is reset to 15 on read.
        if (luminance < 0 || luminance > 15)
          luminance = 15;
        return luminance;
      }
      set
      {
        // Only values from 0 to 15 are stored, yet the parent is notified either way, so Parent
        // must not be null.
        if (value <= 15 && value >= 0)
          luminance = value;
        Parent.DataChangeEvent();
      }
    }
    public LedLuminanceTimer(LedPanel p)
    {
      EN = false;
      luminance = 15;
      Hour = 0;
      Minute = 0;
      Parent = p;
    }
  }
}
