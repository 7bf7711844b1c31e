/*
 * Manages custom border bitmaps. LedEdges pairs one bitmap with its height, and LedEdgesList
 * stores the bitmaps, hands them out wrapped, and disposes them on Clear.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using LedGraphics;

#endregion

namespace LedControl
{
  [Serializable]
  public struct LedEdges
  {
    public Bitmap Bmp;
    public short Height
    {
      get
      {
        // Reports 0 for an empty entry, which is what the list indexer returns for an out-of-range
        // index.
        if(Bmp==null)
          return 0;
        else
          return (short)Bmp.Height;
      }
    }
    public LedEdges(Bitmap bmp)
    {
      Bmp = bmp;
    }
  }
  [Serializable]
  public class LedEdgesList
  {
    //自定义列表可以删除
    public IList<Bitmap> list = new List<Bitmap>();
    public int ModeSum;
    public LedEdges this[int index]
    {
      get
      {
        if(index < list.Count && index >= 0)
          return new LedEdges(list[index]);
        else
          return new LedEdges(null);
      }
      set
      {
          list[index] = value.Bmp;
      }
    }
    public LedEdgesList()
    {
      ModeSum = 4;
    }
    /// <summary>
    /// 添加一个自定义边框
    /// </summary>
    /// <param name="bmp"></param>
    public void Add(Bitmap bmp)
    { 
      //满足最大边框概念时才可以添加
      if (bmp.Width <= 32 || bmp.Height <= 8)
      {
        // A bitmap is accepted when its width is at most 32 or its height is at most 8. For
        // example, 40×8 is added and 40×9 is silently ignored.
        list.Add(bmp);
      }
    }
    public void RemoveAt(int index)
    {
        if (index >= list.Count || index < 0)
          return;
        list.RemoveAt(index);
    }
    public int Count
    {
      get
      {
        return list.Count;
      }
    }
    public void Clear()
    {
      // Disposes every stored bitmap before dropping the references, so bitmaps obtained earlier
      // through the indexer become unusable.
      for (int i = 0; i < list.Count; i++)
      {
        this[i].Bmp.Dispose();
      }
      list.Clear();
    }
  }
}
