/*
 * Declares the enums, the display-mode pair struct and the change-notification delegate used
 * across the LED control code. Many enums give one numeric value several names, so code and stored
 * data may use any alias for the same value.
 */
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
        /// Black shares 0 with Nul, so it carries no color bit; a combined value such as Red |
        /// Green is 3.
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
        BMPResult = 16,
        ImgResult = Image,
        RecList = Rcet,
        BMPList = ImageList,
        // 预览刷新取合成图、矩形和位图列表
        Update = Image | Rcet | ImageList,
        /// <summary>
        /// ReceiveCountDown equals Update, which is 2 | 4 | 8 = 14.
        /// </summary>
        ReceiveCountDown = Update,
    }

    //内容类型
    public enum LedContentType : byte
    {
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
        /// Txt reuses 2, so Txt, PicOrTxt and every alias mapped to either (Rtf, MsWord, Pic and
        /// others) are the same value, and converting 2 to text yields only one of these names.
        /// </summary>
        Txt = 2,
        SystemDate = 11,
        Image = 12,
        Table = 13,
        Show = Marquee,
        SingleLineText = Marquee,
        Text = Marquee,
        Pic = PicOrTxt,
        PicText = PicOrTxt,
        MultilineText = PicOrTxt,
        Rtf = Txt,
        LedContentRtf = Txt,
        // Word表格保存为RTF文件，按文本显示
        MsWord = Txt,
        GifOrBmp = Image,
        Picture = Image,
        ZHL = Table,
        Countdown = CountDown,
        CoutDown = CountDown,
        SystemTime = Clock,
        // 模拟钟
        CLOCK = Dial,
    }

    //计时方向
    public enum LedCountDownModeType : byte
    {
        /// <summary>
        /// Up and Down start at 1, so a zero value matches no named direction.
        /// </summary>
        Up = 1,
        Down = 2,
        CountUp = Up,
        CountDown = Down,
    }

    //显示方式
    public struct LedDisModeTypeFrame
    {
        /// <summary>
        /// Pairs a display-mode code with its name; the panel's entry and exit mode lists return
        /// arrays of these.
        /// </summary>
        public byte code;
        public string name;
    }

    //数据修改事件
    public delegate void LedEventDelegate(object sender, EventArgs e);

    //项目定时方式
    public enum LedItemTimerMode : byte
    {
        /// <summary>
        /// EveryDay, Everyday and All all share the value 0.
        /// </summary>
        EveryDay = 0,
        Date = 1,
        Week = 2,
        Everyday = EveryDay,
        // 一直播放
        All = EveryDay,
    }

    //行扫描方式
    public enum LedLineScanMode : byte
    {
        /// <summary>
        /// Q4S, Q8S and Q16S are aliases of line4, line8 and line16; new panels use line4.
        /// </summary>
        line4 = 0,
        line8 = 1,
        line16 = 2,
        Q4S = line4,
        Q8S = line8,
        Q16S = line16,
    }

    //模组类型
    public enum LedModel : byte
    {
        /// <summary>
        /// The numeric value is cast to byte and used as an index into the LedModelInfo width and
        /// height tables.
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
        P75_None = 22,
        P75_Red = 23,
        P75_White = 24,
        P10_Full = 25,
        P8_Full = 26,
        P12_Full = 27,
        P16_Full = 28,
        P8_Double_Full = 29,
        P26 = 30,
        P7 = 31,
        U_Y110_A = 32,
        U_Y110_B = 33,
        U_Y120_A = 34,
        U_Y120_B = 35,
        U_Y80_A = 36,
        U_Y80_B = 37,
        U30 = 38,
        U50_16 = 39,
        U50_32 = 40,
        U50_T = 41,
        T_P10_TU = 42,
        T_P10 = 43,
        T_P15_TU = 44,
        T_P15 = 45,
        N_P10_L = 46,
        N_P10_R = 47,
        N_P16 = 48,
        H_Y120 = 49,
        H_D120_W = 50,
        H_Y160 = 51,
        H_Y160_T = 52,
        H_WP10 = 53,
        AS10Series = 54,
        AS12Series = 55,
        AS13Series = 56,
        AS16Series = 57,
        /// <summary>
        /// MAX equals the number of real models, 58. NUL lies outside the table range.
        /// </summary>
        MAX = 58,
        NUL = 255,
        Unkown = NUL,
    }

    //播放模式
    public enum LedPlayItemMode : byte
    {
        /// <summary>
        /// Timer and Lock take low values, while Fixed and Order sit at 240 and 241; a new panel
        /// uses Order.
        /// </summary>
        Timer = 0,
        Fixed = 240,
        Order = 241,
        Lock = 1,
        Schedule = Timer,
        OpenSource = Timer,
        FixedTime = Fixed,
        FixedPlay = Fixed,
        PlayNum = Order,
        OrderPlay = Order,
        MinimumNumberOfPlays = Order,
        Lockup = Lock,
    }

    //通讯方式
    public enum LedPortType : byte
    {
        /// <summary>
        /// Only Ethernet changes the panel's PortMessage; the other types report the serial port
        /// name.
        /// </summary>
        SerialPort = 0,
        Ethernet = 1,
        USB = 2,
        GPRS = 3,
        WirelessAndModem = 4,
        COM = SerialPort,
        Serial = SerialPort,
        Ethenet = Ethernet,
        // U盘方式只在生成数据时设置
        UDiskNotOffLuminance = USB,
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
        None = nul,
        PicText = PicOrTxt,
        Clock = Time,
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
        /// Sunday holds the lowest bit and Monday through Saturday follow at 2 to 64. All is 127,
        /// the sum of all seven bits, and each WEEKn alias names the day whose bit value is n.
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
        WEEK1 = Sunday,
        WEEK2 = Monday,
        WEEK4 = Tuesday,
        WEEK8 = Wednesday,
        WEEK16 = Thursday,
        WEEK32 = Friday,
        WEEK64 = Saturday,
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
