/*
 * Declares shared delegate signatures and the enums the display code uses: which parts of the view
 * to refresh, play scope, task state, page animation phase and play mode. Several enums give extra
 * names to one number, so callers can use their own wording for the same value.
 */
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
    /// A flag set stored in a byte, where combined names are bit unions.
    /// </summary>
    [Flags]
    public enum LedDisplayType : byte
    {
        Nul = 0,
        LoadNode = 0x01,
        /// <summary>
        /// Draw is 2 | 0x40 = 66, so it also carries the BackImage bit (64). A test for BackImage
        /// therefore also succeeds for Draw and for every alias of Draw.
        /// </summary>
        Draw = 2 | 0X40,    //||0X40 创建新的背景图
        Attribute = 4,
        CountAllPage = 8,
        CountSubPage = 16,
        CountDataLeng = 32,
        BackImage = 64,     //处理部分
        UnLoadContent=128, //死计算

        /// <summary>
        /// All sets all eight bits (255), UnLoadContent included.
        /// </summary>
        All = 255,

        //调用方使用的别名
        IconList = LoadNode,
        Tree = LoadNode,                //重建节点树
        Properties = Attribute,
        LedSubarea = Attribute,         //显示子区域属性
        MainPanel = Draw,
        DisPanel = Draw,
        ContentAreaPanel = BackImage,   //只画节目边框
        Edges = BackImage,
        /// <summary>
        /// Attribute | Draw = 4 | 66 = 70.
        /// </summary>
        Screen = Attribute | Draw,      //属性并重画
        LedDisplayEdit = Attribute | Draw,
        TransferTable = Attribute | Draw,
        CONTENT = Draw,
        OTHER = Draw,
        DisMode = Draw,
        DisSubareaSel = Draw,
        RefreshContent = Draw,
        LedDisplayRtfStudy = Draw,
        OnlyGrid = Draw,
        TableTransPre = Draw,
        WriteDefaultControl = Draw
    };

    #endregion
    #region LedSysPlayType
    /// <summary>
    /// The values are single bits (1, 2, 4, 8), but the type is not marked Flags.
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
        Message,    //超时结束,原因在Process.Message

        /// <summary>
        /// Finish, Ok and Success are all End (2), and Err is Error (1).
        /// </summary>
        Err = Error,
        Finish = End,
        Ok = End,
        Success = End,
    };

    #endregion

    #region Page

    //页状态
    public enum LedPageState : byte
    {
        /// <summary>
        /// The values are distinct bits, but LedSysPlay's tick switches on them as single states,
        /// never as combinations.
        /// </summary>
        None = 0x00,        //无动作
        Entry = 0x01,       //进入动作
        Delay = 0x02,       //滞留动方
        Exit = 0x04         //退出动作
    };

    public enum LedPlayType : byte
    {
        Item,
        Screen,

        /// <summary>
        /// LedSysPlay.PlayStart treats Item as the panel's current programme and Screen as the
        /// panel's whole programme list.
        /// </summary>
        TPlay = Screen,         //播放整屏
        TPlayPause = Item       //播放当前节目
    };

    public delegate void LedPlayEventDelegate(object sender, EventArgs e);

    #endregion

    #region 特效事件

    //动作事件
    public delegate void EffectDelegate(LedControl.LedSubarea sub, LedSubareaPlay play);

    #endregion
}
