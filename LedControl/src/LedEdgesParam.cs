/*
 * Holds border settings and raises DataChange when Num, Mode or Speed is set. The V2 properties
 * translate the settings into encoded values that depend on EN and the random flags. The handler
 * list is not serialized, so a deserialized instance starts with no subscribers.
 */
#region Using directives

using System;
using LedGraphics;

#endregion
namespace LedControl
{
  [Serializable]
  public class LedEdgesParam
  {
    public bool EN;
    public bool NumRandom;
    public bool ModeRandom;
    private short num;
    private short width;
    private short mode;
    private short speed;//速度
    public short Num
    {
      get { return num; }
      set { num = value; DataChangeEvent(); }
    }
    public short NumV2
    {
      // Returns 1 when disabled and 0 when random; otherwise num is offset by 2. For example, num
      // 3 gives 5.
      get
      {
        if (EN)
        {
          if (NumRandom)
            return 0;
          else
            return (short)(num + 2);
        }
        else
          return 1;
      }
    }
    public short Width
    {
      get
      {
        if (EN)
          return width;
        return 0;
      }
      // Unlike Num, Mode and Speed, setting Width raises no change event.
      set { width = value;}
    }
    public short WidthV2
    {
      get
      {
        if (EN)
          return width;
        return 0;
      }
    }
    public short Mode
    {
      get { return mode; }
      set { mode = value; DataChangeEvent(); }
    }
    public short ModeV2
    {
      get 
      {
        // Returns 0 both when disabled and when random; otherwise it returns mode plus 1. For
        // example, mode 1 gives 2.
        if (EN)
        {
          if (ModeRandom)
            return 0;
          else
            return (short)(mode+1);
        }
        else
          return 0;
      }
    }
    public short Speed
    {
      get { return speed; }
      // Values outside 1 to 32 are ignored, but the change event is still raised.
      set { if (value >= 1 && value <= 32)speed = value; DataChangeEvent(); }
    }
    public LedEdgesParam()
    {
      EN = false;
      // Num and Mode go through their setters, which call DataChangeEvent, but no handler can be
      // subscribed yet during construction.
      Num = 0;
      Mode = 1;
      speed = 5;
      NumRandom = false;
      ModeRandom = false;
    }

    //================================================
    [NonSerialized]
    private LedEventDelegate DataChangeHandlers;
    public event LedEventDelegate DataChange
    {
      add
      {
        if (DataChangeHandlers != null)
        {
          lock (DataChangeHandlers)
          {
            DataChangeHandlers += value;
          }
        }
        else
        {
          DataChangeHandlers += value;
        }
      }
      remove
      {
        if (DataChangeHandlers != null)
        {
          lock (DataChangeHandlers)
          {
            DataChangeHandlers -= value;
          }
        }
      }
    }
    // 触发事件的方法    
    public void DataChangeEvent()
    {
      if (DataChangeHandlers != null)
        DataChangeHandlers(this, new EventArgs());
    }
  }
}
