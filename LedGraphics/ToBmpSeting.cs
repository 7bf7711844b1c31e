/*
 * Bundles the display-area page size, the line-spacing adjustment, the vertical offset and the
 * line mode that the RTF-to-bitmap conversion reads; the constructor only copies its four
 * arguments into the matching public fields.
 */
using System.Drawing;

namespace LedGraphics
{
    /// <summary>
    /// RTF 转位图设置
    /// </summary>
    public class ToBmpSeting
    {
        public Size Size;            //每页大小(显示区域)
        public int Stretch;          //行间距增减(像素)
        public int OffsetY;          //垂直偏移(像素)
        public RtfLineMode LineMode; //排版方式

        public ToBmpSeting(Size size, int stretch, int offsetY, RtfLineMode lineMode)
        {
            Size = size;
            Stretch = stretch;
            OffsetY = offsetY;
            LineMode = lineMode;
        }
    }
}
