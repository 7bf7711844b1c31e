/*
 * Holds an ordered list of colors. Every constructor leaves at least one entry, with red as the
 * fallback when no color is given. Reads past the end of the list yield Transparent and writes
 * past the end are dropped.
 */
#region Using directives

using System;
using System.Drawing;
using System.Collections.Generic;

#endregion
namespace LedControl
{
  [Serializable]
  public class LedBaseColorFrame
  {
    public short Count
    {
      get
      {
          return (short)BaseColorList.Count;
      }
    }
    public Color this[int index]
    {
      get
      {
        if (index < BaseColorList.Count)
          return BaseColorList[index];
        else
          return Color.Transparent;
      }
      set
      {
        if (index < BaseColorList.Count)
          BaseColorList[index] = value;
      }
    }
    private IList<Color> BaseColorList;
    /// <summary>
    /// Returns the live list, not a copy, so callers can edit it. If the list was emptied, it is
    /// first replaced by a fresh list holding only red.
    /// </summary>
    public IList<Color> GetColorList()
    {
      if (BaseColorList.Count == 0)
      {
        BaseColorList = new List<Color>();
        BaseColorList.Add(Color.Red);
      }
      return BaseColorList;
    }
    public LedBaseColorFrame()
    {
      BaseColorList = new List<Color>();
      BaseColorList.Add(Color.Red);
    }
    /// <summary>
    /// Takes the first count colors of red, green and blue. For example, 2 gives red and green, 5
    /// stops at all three, and 0 or a negative value falls back to red alone.
    /// </summary>
    public LedBaseColorFrame(int count)
    {
      BaseColorList = new List<Color>();
      if (count > 0)
        BaseColorList.Add(Color.Red);
      if (count > 1)
        BaseColorList.Add(Color.Green);
      if (count > 2)
        BaseColorList.Add(Color.Blue);
      if(BaseColorList.Count == 0)
        BaseColorList.Add(Color.Red);
    }
    public LedBaseColorFrame(Color color1)
    {
      BaseColorList = new List<Color>();
      BaseColorList.Add(color1);
    }
    public LedBaseColorFrame(Color color1,Color color2)
    {
      BaseColorList = new List<Color>();
      BaseColorList.Add(color1);
      BaseColorList.Add(color2);
    }
    public LedBaseColorFrame(Color color1, Color color2, Color color3)
    {
      BaseColorList = new List<Color>();
      BaseColorList.Add(color1);
      BaseColorList.Add(color2);
      BaseColorList.Add(color3);
    }
  }
}
