using System;

namespace LedControlDisplay
{
    #region Deleage

    public delegate void DisPanelMouseEventDelegate(object sender, System.Windows.Forms.MouseEventArgs e);
    public delegate void EventDelegate(object sender, EventArgs e);
    public delegate void LedConfigurEventDelegate(object sender, EventArgs e);

    #endregion
    
    #region LedDisplayType
    /// <summary>
    /// Draw includes bit 0x40, the same bit as BackImage, so a test for BackImage also matches
    /// Draw. All covers every bit.
    /// </summary>
    [Flags]
    public enum LedDisplayType : byte
    {
        Nul = 0,
        LoadNode = 0x01,
        Draw = 2 | 0X40,    //||0X40 创建新的背景图
        Attribute = 4,
        CountAllPage = 8,
        CountSubPage = 16,
        CountDataLeng = 32,
        BackImage = 64,     //处理部分
        UnLoadContent=128, //死计算

        All = 255
    };

    #endregion
    #region LedSysPlayType
    /// <summary>
    /// Each value is a single bit, but the enum is not marked [Flags].
    /// </summary>
    public enum LedSysPlayType : byte
    {
        None=0x00,
        All=0x01,
        Item=0x02,
        Subarea=0x04,
        Content=0x08,
    };

    #endregion
    #region ProcessState
    public enum ProcessState : byte
    {
        None,       //未到达指定状态
        Error,      //未完成TASK异常
        End,        //完成TASK
    };

    #endregion

    #region Page

    //页状态
    public enum LedPageState : byte
    {
        None = 0x00,        //无动作
        Entry = 0x01,       //进入动作
        Delay = 0x02,       //滞留动方
        Exit = 0x04         //退出动作
    };

    public enum LedPlayType : byte
    {
        Item,
        Screen
    };

    public delegate void LedPlayEventDelegate(object sender, EventArgs e);

    #endregion

    #region 特效事件

    //动作事件
    public delegate void EffectDelegate(LedControl.LedSubarea sub, LedSubareaPlay play);

    #endregion
}
