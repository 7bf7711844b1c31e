/*
 * Plain carrier for one rendered content result. The constructor leaves it disabled, at the
 * origin, and with no text, bitmaps or rectangles.
 */
#region Using directives

using System.Drawing;
using System.Collections.Generic;

#endregion

namespace LedControl
{
  public class LedContentParam
  {
    public bool EN;
    public string Str;
    public IList<Bitmap> BmpList;
    public Bitmap Image;
    public Point Location;
    public Rectangle[] RecList;
    public LedContentParam()
    {
      Image = null;
      Str = null;
      BmpList = null;
      Location = new Point(0, 0);
      RecList = null;
      EN = false;
    }
  }
}
