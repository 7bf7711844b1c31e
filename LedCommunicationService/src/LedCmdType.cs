using System;

namespace LedCommunicationService
{
    /// <summary>
    /// Command code, byte 2 of every frame. The board stand-in (stubs/LedDevice) compiles this
    /// same file, so both ends agree on the codes.
    /// </summary>
    public enum LedCmdType : byte
    {
        Ver = 0x01,                 //读版本:型号名8字节+版本号4字节
        ReadData = 0x02,            //读参数
        SetAddr = 0x03,             //设地址和IP
        WriteParameter = 0x04,      //写参数
        ReadSoftwareVersion = 0x05,
        readInfo = 0x06,
        ReadTime = 0x07,
        Send_AdjustTime = 0x08,     //校时
        TimerOnOff = 0x09,          //定时开关机
        Luminance = 0x0A,           //亮度
        Power = 0x0B,               //开屏
        OffLed = 0x0C,              //关屏
        Send_PoweOn = 0x0D,
        Clear = 0x10,
        isUDiskUpdate = 0x11,
        setAcceptCom = 0x12,
        DataTest = 0x20,            //数据总长和块数
        SendBlock = 0x21,           //数据块
        Resum = 0x22,               //恢复播放
        ReceiveCRC = 0x23,          //回读已收数据的块数和累加和
    }

    /// <summary>
    /// How LedDataAndSend judges replies: Item checks each reply (header, address, echoed command,
    /// length, checksum) and stops at the first bad one; Increase and YesOrNo keep any whole reply
    /// and leave the check to the caller.
    /// </summary>
    public enum LedVerifyType
    {
        Item,
        Increase,
        YesOrNo,
    }

    /// <summary>
    /// Frame layout shared by host and board:
    /// head, address, command, length (little endian), payload, checksum, tail.
    /// The checksum is the byte sum of head..payload modulo 256.
    /// </summary>
    internal static class LedFrame
    {
        public const byte Head = 0x55;          //主机请求帧头
        public const byte ReplyHead = 0x75;     //板卡应答帧头
        public const byte Tail = 0xAA;
        public const byte AnyAddr = 0xFF;       //任意地址(查找设备)
        public const int MaxPayload = 16384;

        //系统参数块(ReadData应答, WriteParameter)各字段偏移
        public const int PAddr = 0, PWidth = 1, PHeight = 3, PModel = 5, POE = 13, PPolarity = 14, PColors = 15,
            PScanMode = 16, PScanNum = 17, PScanSpeed = 18, PFrequency = 20, PBlank = 21, PIPEN = 22, PIP = 23,
            PMACEN = 27, PMAC = 28, PSourceIPEN = 34, PSourceIP = 35, ParamSize = 39;

        public static byte Sum(byte[] f, int count)
        {
            int s = 0;
            for (int i = 0; i < count; i++) s += f[i];
            return (byte)s;
        }

        public static byte[] Make(byte head, byte addr, LedCmdType cmd, byte[] payload)
        {
            byte[] f = new byte[payload.Length + 7];
            f[0] = head;
            f[1] = addr;
            f[2] = (byte)cmd;
            f[3] = (byte)payload.Length;
            f[4] = (byte)(payload.Length >> 8);
            payload.CopyTo(f, 5);
            f[f.Length - 2] = Sum(f, f.Length - 2);
            f[f.Length - 1] = Tail;
            return f;
        }

        /// <summary>
        /// True when f is one whole frame with the given head, a length word that matches and a
        /// good checksum.
        /// </summary>
        public static bool Check(byte[] f, byte head)
        {
            return f != null && f.Length >= 7 && f[0] == head && f.Length == f[3] + (f[4] << 8) + 7
                && f[f.Length - 2] == Sum(f, f.Length - 2);
        }
    }
}
