namespace LedGraphics
{
    /// <summary>
    /// 表盘指针类型 (值 = 指针下拉框序号)
    /// </summary>
    public enum HandType : byte
    {
        Line = 0,   //细线
        Thick = 1,  //粗线
        Taper = 2,  //尖头(三角)
    }
}
