namespace LedGraphics
{
    /// <summary>
    /// 表盘刻度类型 (值 = 刻度下拉框序号)
    /// </summary>
    public enum ScaleType : byte
    {
        Round = 0,  //圆点
        Square = 1, //方块
        Line = 2,   //线条
    }
}
