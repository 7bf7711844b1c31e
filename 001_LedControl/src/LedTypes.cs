using System;

namespace LedControl
{
    //颜色类型
    [Flags]
    public enum LedColorType : int
    {
        Nul = 0,
        Red = 1,
        Green = 2,
        Yellow = 4,
        /// <summary>
        /// Black shares 0 with Nul, so the two cannot be told apart as flags.
        /// </summary>
        Black = 0,
    }

    //内容参数类型
    [Flags]
    public enum LedContentParamType : byte
    {
        None = 0,
        String = 1,
        Image = 2,
        Rcet = 4,
        ImageList = 8,
    }

    //内容类型
    public enum LedContentType : byte
    {
        /// <summary>
        /// Values match LedSubareaType for 0..10.
        /// </summary>
        nul = 0,
        Marquee = 1,
        PicOrTxt = 2,
        Animation = 3,
        Dial = 4,
        Clock = 5,
        CountDown = 6,
        Temp = 7,
        Humidity = 8,
        Noise = 9,
        Lunar = 10,
        /// <summary>
        /// Txt is an alias of PicOrTxt (2). Both names parse to and compare as the same value.
        /// </summary>
        Txt = 2,
        Image = 12,
        Table = 13,
    }

    //计时方向
    public enum LedCountDownModeType : byte
    {
        Up = 1,
        Down = 2,
    }

    //显示方式
    public struct LedDisModeTypeFrame
    {
        public byte code;
        public string name;
    }

    //数据修改事件
    public delegate void LedEventDelegate(object sender, EventArgs e);

    //项目定时方式
    public enum LedItemTimerMode : byte
    {
        EveryDay = 0,
        Date = 1,
        Week = 2,
    }

    //行扫描方式
    public enum LedLineScanMode : byte
    {
        line4 = 0,
        line8 = 1,
        line16 = 2,
    }

    //模组类型
    public enum LedModel : byte
    {
        /// <summary>
        /// LedPanel casts these to byte to index the model limit tables.
        /// </summary>
        ZH_A0 = 0,
        ZH_A1 = 1,
        ZH_A2 = 2,
        ZH_A3 = 3,
        ZH_U0 = 4,
        ZH_U1 = 5,
        ZH_U2 = 6,
        ZH_U3 = 7,
        ZH_U5 = 8,
        ZH_U6 = 9,
        ZH_U8 = 10,
        ZH_E1 = 11,
        ZH_E3 = 12,
        ZH_E5 = 13,
        ZH_E6 = 14,
        ZH_E8 = 15,
        ZH_G0 = 16,
        ZH_G3 = 17,
        ZH_M0 = 18,
        ZH_M3 = 19,
        ZH_Z0 = 20,
        ZH_Z3 = 21,
        /// <summary>
        /// MAX equals the number of real models, 22. NUL lies outside the table range.
        /// </summary>
        MAX = 22,
        NUL = 255,
    }

    //播放模式
    public enum LedPlayItemMode : byte
    {
        /// <summary>
        /// The values are not consecutive: Lock is 1, while Fixed and Order sit at 240 and 241.
        /// </summary>
        Timer = 0,
        Fixed = 240,
        Order = 241,
        Lock = 1,
    }

    //通讯方式
    public enum LedPortType : byte
    {
        SerialPort = 0,
        Ethernet = 1,
        USB = 2,
    }

    //分区类型
    public enum LedSubareaType : byte
    {
        nul = 0,
        Marquee = 1,
        PicOrTxt = 2,
        Animation = 3,
        Dial = 4,
        Time = 5,
        CountDown = 6,
        Temp = 7,
        Humidity = 8,
        Noise = 9,
        Lunar = 10,
    }

    //温度单位
    public enum LedTempUnit : int
    {
        CN = 0,
        EN = 1,
    }

    //星期
    [Flags]
    public enum LedTimerWeekType : byte
    {
        /// <summary>
        /// Sunday takes bit 1 and Monday through Saturday take bits 2..64. All (127) is the OR of
        /// all seven days.
        /// </summary>
        nul = 0,
        Monday = 2,
        Tuesday = 4,
        Wednesday = 8,
        Thursday = 16,
        Friday = 32,
        Saturday = 64,
        Sunday = 1,
        All = 127,
    }

    //行类型
    public enum MultiLineType : int
    {
        Single = 0,
        Multi = 1,
        Line1 = 2,
        Line2 = 3,
        Line3 = 4,
    }
}
