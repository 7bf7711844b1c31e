namespace LedGraphics
{
    /// <summary>
    /// RTF 转位图的排版与分页方式
    /// </summary>
    public enum RtfLineMode
    {
        /// <summary>
        /// Lays text out exactly as Horz1 does; only the page cuts differ.
        /// </summary>
        Horz1,          //全部文字排成一行, 按整字分屏(不切字)
        Horz2,          //按区域宽度折行, 每屏放整行(不切行)
        Horz2NoPadding, //全部文字排成一行, 按区域宽度连续切屏(连续左/右移)
        Horz3NoPadding, //按区域宽度折行, 按区域高度连续切屏(连续上/下移)
        Picture,        //同 Horz2
        PictureMarquee, //同 Horz2NoPadding
    }
}
