namespace LedGraphics
{
    /// <summary>
    /// 动画类型
    /// </summary>
    public enum GifType
    {
        Reverse, //正常与反色交替闪烁
    }
}
