using System;

namespace SerialportFunction
{
    /// <summary>
    /// Link state flags. Receive and ReceiveBeStart are tested through a byte cast, so they stay in
    /// the low byte; SendAddress and SendFinish (LedComResult) sit above it.
    /// </summary>
    [Flags]
    public enum PortStateType : int
    {
        None = 0,
        COMRight = 0x1,         //通讯正常
        COMDisable = 0x2,       //通讯失败
        COMEnable = 0x4,        //串口不可用
        TimeOut = 0x8,
        Sum = 0x10,             //累加和应答结束发送
        Receive = 0x20,         //收到一帧应答
        ReceiveBeStart = 0x40,  //应答开始到达
        SendAddress = 0x80,     //正在发送
        SendFinish = 0x100,     //发送完成
    }
}
