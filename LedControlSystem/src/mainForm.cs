/*
 * Builds the main window of an LED display editor and holds the state its editing, mouse-drag and
 * zoom code shares. The constructor runs its setup in a fixed order. First it takes the shared
 * resource manager. Next it loads the saved option configuration, or creates and saves a default
 * one on first run. It then sets the thread's UI culture from the configured language, and only
 * after that builds the controls and applies the skin. Any failure in that sequence is reported in
 * a message box instead of stopping construction. GetColorIndex maps the three supported panel
 * colors to the same positions they hold in LedColorList.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using LedControl;
using LedControlDisplay;
using FlexCell;
using LedGraphics;
using LedPublic;
using System.IO;
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;
using SerialportFunction;
using LedCommunicationService;
using SHDocVw;
namespace LedControlSystem
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Binding to the Win32 shell call that writes a special folder's path into the supplied
        /// StringBuilder and returns an HRESULT, where zero means success. The buffer must have
        /// room for MAX_PATH (260) characters. nFolder takes a CSIDL folder id.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shfolder.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        internal static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, int dwFlags, System.Text.StringBuilder lpszPath);
        //以太网
        public LedCommunicationService.EthernetClass enet;

        //****************
        public string Version = "V2.85";//程序版本,发布时要修改为和网站相同
        /// <summary>
        /// The constructor passes the form to this object's Skin method once the controls exist.
        /// </summary>
        private Class1 SkinClass = new Class1();

        #region 获得颜色序号
        /// <summary>
        /// Maps a panel color to a small index by exact comparison. Yellow gives 2, Green gives 1,
        /// and every other color, including Red, gives 0. These values match the positions of the
        /// same colors in LedColorList, so LedColorList[GetColorIndex(c)] returns c for the three
        /// supported colors. For example, Color.Green gives 1, and LedColorList[1] is Color.Green.
        /// </summary>
        public int GetColorIndex(Color col)
        {
            // Color's == operator also compares whether a color is a named known color, not only
            // its ARGB value. A color built with Color.FromArgb(255, 255, 0) therefore does not
            // equal Color.Yellow and falls through to 0. Callers must pass the named colors to get
            // 2 or 1.
            if (col == Color.Yellow)
                return 2;
            else if (col == Color.Green)
                return 1;
            else return 0;

        }
        #endregion
        #region 公共变量
        /// <summary>
        /// Has no initializer in this class, so it stays null until something assigns it.
        /// </summary>
        public LedEdgesList EdgesList;//隶属于根节点
        public string TempDir;//临时文件夹
        public bool onlyVer = false;//是否是简化版假”
        /// <summary>
        /// A value type with no initializer, so it starts at the enum's zero value until it is set.
        /// </summary>
        public LedPlayType PlayType;//播放类型
        /// <summary>
        /// Image indexes for tree nodes, one field per node kind. Each index must point at an
        /// existing image in the image list the tree uses, or the node shows no icon. Changing one
        /// of these numbers means the images must be moved to match.
        /// </summary>
        public int displayerNodeIcoIndex=0;//显示屏图标
        public int itemNodeIcoIndex = 2;//tree节目图标
        public int wordNodeIcoIndex = 4;//字符卡图标
        public int picNodeIcoIndex = 6;//图片卡图标
        public int dialNodeIcoIndex = 8;//表盘卡图标
        public int clockNodeIcoIndex = 10;//时钟卡图标
        public int errorNodeIcoIndex = 12;//error图标
        public int countdownNodeIcoIndex = 13;//倒计时图片序号
        public int tempNodeIcoIndex = 15;//温度图片序号
        /// <summary>
        /// Scale factor for playback timing. A stored count multiplied by this unit gives seconds,
        /// so a count of 250 gives 250 × 0.01 = 2.5.
        /// </summary>
        public float DelayUnit = 0.01f;//播放时间单位
        /// <summary>
        /// Both zoom fields have no initializer and start at 0 until assigned.
        /// </summary>
        public int MouseWheelPlus;//鼠标滚轮放大倍数
        public int MouseWheelInc; //每侧增量
        /// <summary>
        /// Layout values in pixels for the content editing area and the gap beside it.
        /// </summary>
        public int ContentSetPanelWidth = 480;//内容编辑面板横向宽度
        public int ContentSetPanelSpace = 6;//内容区和工具区间隔
        public Point ContentEdgesPanelLocation = new Point(0, 0);//内容窗口面型批变换区位置
        /// <summary>
        /// Pixel distance used as the alignment sensitivity for sub-areas. A larger value makes
        /// alignment take effect from farther away.
        /// </summary>
        public int SubareaAlignCoefficient = 6;//子区域对齐灵敏度
        /// <summary>
        /// The scroll bookkeeping fields start at the origin and zero, which means no scrolling has
        /// been recorded yet.
        /// </summary>
        public Point MainPanelScrollPosition = new Point(0, 0);//记录滚动面板的滚动位置
        public int MainPanelAutoScrollX = 0;//记录滚动移动的距离
        public int MainPanelAutoScrollY = 0;//记录滚动移动的距离
        /// <summary>
        /// Flags set during mouse and keyboard handling. Each starts false, so the first event sees
        /// a neutral state.
        /// </summary>
        public bool IsOpenedScreenForm = false;//是否已经打开过显示屏窗口
        public bool IsScroolingMainPanel = false;//是否是在滚动面板
        public bool IsSpacePressing = false;//是否摁下了空格键
        public bool IsFocusOnSubarea = false;//判断页面区是否聚焦，聚焦状态下，拉动滚动条需要把背景改成深灰
        /// <summary>
        /// Has no initializer, so it holds DateTime.MinValue until the screen form's closing time
        /// is recorded.
        /// </summary>
        public DateTime ScreenFormClosingTIme;
        public Rectangle MaxAreaRectangleLeftRight;
        public Rectangle MaxAreaRectangleTopBottom;
        /// <summary>
        /// Created eagerly here, so it is never null after construction, unlike EdgesList.
        /// </summary>
        public LedSysSubDisplayList LedSysSubDisList = new LedSysSubDisplayList();//多个子区域处理类的集合类
        /// <summary>
        /// Assigned in every branch of the constructor's configuration step, whether it is read
        /// from file, replaced after a read failure, or newly created. The DataChange handler is
        /// attached to whichever instance ends up here. If another object later replaces this
        /// field, that handler is not moved to the new instance.
        /// </summary>
        public LedControlOptionConfigur Configur;//配置文件
        #endregion
        /// <summary>
        /// Order matters: index 0 is Red, 1 is Green and 2 is Yellow, which are the same indexes
        /// GetColorIndex returns. Reordering this array without changing GetColorIndex makes the
        /// two disagree.
        /// </summary>
        Color[] LedColorList = {Color.Red,Color.Green,Color.Yellow}; 
        #region 私有变量
        /// <summary>
        /// Starts at the origin until the first mouse move over the editor records a position.
        /// </summary>
        Point mousePoint = new Point(0, 0);//用来记录鼠标在编辑器的坐标，绘制鼠标贴图用
        /// <summary>
        /// The distance between downMainPoint and lastMainPoint gives the scroll movement during a
        /// drag. For a press at x = 100 followed by a move to x = 70, the horizontal difference is
        /// 30 pixels.
        /// </summary>
        Point downMainPoint;//记录鼠标按下的初始位置们的坐标，用于计算滚动面板向左右滚动量
        Point lastMainPoint;//记录上一次鼠标移动到达的点坐标，用于计算滚动面板向左右滚动量
        private Point P3 = new Point(0, 0);//缩放变换时候记录当前坐标，各个控件来参考，加强版“
        private Point P4 = new Point(0, 0);//缩放变换时候记录空余窗口区中点坐标，各个控件来参考，加强版
        /// <summary>
        /// Drag state. DragFlag is set while a mouse button is held, and DragFlagX separately marks
        /// a drag that started because a region was just added. Both start false.
        /// </summary>
        bool DragFlag = false;//按下标记
        private bool DragFlagX = false;//记录是否是添加区域后引起的拖动区域
        /// <summary>
        /// Set when a drag resizes a sub-area rather than moves it. Code that finishes a drag can
        /// use it to tell the two cases apart.
        /// </summary>
        bool SizeChangeFlag = false;//是否改变了子区域大小
        /// <summary>
        /// Together with downRectangle, captures the state at mouse-down so each move can be
        /// applied relative to where the drag began. lastRectangle holds the previous step. Neither
        /// Point nor Rectangle can be null, so before the first press they hold empty values.
        /// </summary>
        Point downPoint;//记录鼠标按下的点，用于区域拖动计算
        Rectangle downRectangle;//记录鼠标按下的初始子区域
        Rectangle lastRectangle;//记录鼠标上一次移动到的子区域
        /// <summary>
        /// Three sizes for the screen tool area buttons: default, enlarged, and used when the
        /// previous/next controls are enabled. None has an initializer here, so each is Size.Empty
        /// until assigned.
        /// </summary>
        Size ToolButtonDefSize;//显示屏工具区按钮默认大小
        Size ToolButtonPlaySize;//显示屏工具区按钮放大后大小
        Size ToolButtonMaxSize;//显示屏工具区按钮前后启用时候大小
        /// <summary>
        /// Has no initializer, so it is null until a list of labels is assigned.
        /// </summary>
        IList<ToolStripLabel> backtsb;//放到过windows类字符的按钮集合
        /// <summary>
        /// Lower limit on the work area size while zooming, in pixels for width and height.
        /// </summary>
        public int MinWidth = 8;//工作区缩放最小值
        public int MinHeight = 8;//工作区缩放最小值
        private Rectangle SubBackRect;
        int MainToolStripHeight;//主工具区按钮高度
        /// <summary>
        /// Both counters start at zero and have no other initializer in this class.
        /// </summary>
        private int ethwait = 0;
        private int ethwait2 = 0;
        private LedModel AutoModel = (LedModel)13;
        #endregion
        private MouseMoveZoom_Type MMZ;//需要调整大小的区域
        #region 日期设置
        /// <summary>
        /// Four independent flags for whether the start date, end date, start time and end time are
        /// in use. Being bool fields, all start false.
        /// </summary>
        public bool startDateEN, endDateEN, startTimeEN, endTimeEN;//指定日期标记的临时按钮
        #endregion
        #region 限制鼠标移动的坐标
        /// <summary>
        /// Rectangles used to limit mouse movement horizontally and vertically. Both are
        /// Rectangle.Empty until set.
        /// </summary>
        public Rectangle MouseAreaH;
        public Rectangle MouseAreaV;
        #endregion

        #region 串口有关定义
        //串口参数定义
        //当全局变量使时，可定义为Public 当在子程序中使用时，可定义为Private

        public sendDisplayForm send_from = null;

        /// <summary>
        /// Starts false.
        /// </summary>
        public bool FindUpdataFlag = false;
        //串口发送和接收信息的缓冲区定义；
        public static bool RecFlag = false;//接收完成标志;
        /// <summary>
        /// A struct field, so it is never null and starts with all members at their default values.
        /// </summary>
        public LedGenerateState MyGenerateStateBuf;//生成进度条数据struct
        #endregion

        #region 窗体控件
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Control fields declared for the designer. Each starts as null. The constructor calls
        /// InitializeComponent only after loading the configuration and setting the UI culture, so
        /// none of these should be used before that point.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox LED_prj_groupBox;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.StatusStrip MainStatusStrip;
        private System.Windows.Forms.FontDialog FD;
        private System.Windows.Forms.ToolStrip MainToolStrip;
        private System.Windows.Forms.ContextMenuStrip screenMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.Panel ItemPanel;
        private System.Windows.Forms.Panel ScreenPanel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelDir;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button ItemLockedButton;
        private System.Windows.Forms.GroupBox ItemWeekGroupBox;
        private System.Windows.Forms.GroupBox ItemDateGroupBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox ItemWeekBox6;
        private System.Windows.Forms.CheckBox ItemWeekBox5;
        private System.Windows.Forms.CheckBox ItemWeekBox4;
        private System.Windows.Forms.CheckBox ItemWeekBox3;
        private System.Windows.Forms.CheckBox ItemWeekBox2;
        private System.Windows.Forms.CheckBox ItemWeekBox1;
        private System.Windows.Forms.DateTimePicker ItemEndTime;
        private System.Windows.Forms.DateTimePicker ItemStartTime;
        private System.Windows.Forms.GroupBox ContentEffectPanel;
        private System.Windows.Forms.ComboBox ContentEdgesModeBox;
        private System.Windows.Forms.ComboBox ContentDelayBox;
        private System.Windows.Forms.ComboBox ContentEntrySpeedBox;
        private System.Windows.Forms.ComboBox ContentEntryBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox itemNameBox;
        private System.Windows.Forms.DateTimePicker ItemEndDate;
        private System.Windows.Forms.DateTimePicker ItemStartDate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox AttributeGroupBox;
        private System.Windows.Forms.Label selectlabel4;
        private System.Windows.Forms.Label selectlabel3;
        private System.Windows.Forms.TextBox screenNameBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.ComboBox ContentEdgesSpeedBox;
        private System.Windows.Forms.GroupBox PicOrTxtAttributePanel;
        private System.Windows.Forms.Button PicOrTxtDownButton;
        private System.Windows.Forms.Button DelPicOrTxtButton;
        private System.Windows.Forms.Button ImagePicOrTxtButton;
        private System.Windows.Forms.ComboBox ContentExitSpeedBox;
        private System.Windows.Forms.ComboBox ContentExitBox;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox ClockAttributePanel;
        private System.Windows.Forms.ComboBox ClockDateModeBox;
        private System.Windows.Forms.GroupBox MarqueeAttributePanel;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.CheckBox ItemWeekBox7;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ImageList imageListSys;
        private System.Windows.Forms.ContextMenuStrip itemMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem AddMarqueeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem AddPicOrTxtToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 添加动画ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem AddDialToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem AddClockToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem AddCountToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem AddTempToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 添加噪音ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 添加农历ToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contentMenuStrip;
        private System.Windows.Forms.ContextMenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem DeleteSelectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem AddLedPanelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteLedPanelToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        public System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button AddPicOrTxtButton;
        private System.Windows.Forms.Label PicOrTxtPageLabel;
        private System.Windows.Forms.Panel TitlePanel;
        /// <summary>
        /// Public, unlike most controls here, so code outside the form can reach this timer
        /// directly.
        /// </summary>
        public System.Windows.Forms.Timer sendTimer;
        private System.Windows.Forms.Button EditPicOrTxtButton;
        public System.Windows.Forms.ListBox PicOrTxtListBox;
        private System.Windows.Forms.Button ClockFontUnderlineButton;
        private System.Windows.Forms.Button ClockFontItalicButton;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button ClockFontBoldButton;
        private System.Windows.Forms.ComboBox ClockFontSizeBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox ClockFontBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton TimerPlayButton;
        private System.Windows.Forms.RadioButton FixedPlayButton;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox ClockTimeModeBox;
        private System.Windows.Forms.ComboBox ClockWeekModeBox;
        private System.Windows.Forms.CheckBox ClockTimeCheck;
        private System.Windows.Forms.CheckBox ClockWeekCheck;
        private System.Windows.Forms.CheckBox ClockDateCheck;
        private System.Windows.Forms.TextBox MarqueeTextBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel DisPanelMain;
        private System.Windows.Forms.RadioButton ItemEverydayButton;
        private System.Windows.Forms.RadioButton ItemWeekButton;
        private System.Windows.Forms.RadioButton ItemDateButton;
        private System.Windows.Forms.GroupBox groupBoxTimerSeting;
        private System.Windows.Forms.RadioButton OrderPlayButton;
        private System.Windows.Forms.Timer MarqueeTextChangeTimer;
        private System.Windows.Forms.Panel LedSubareaPanel;
        private System.Windows.Forms.GroupBox ContentAttributePanel;
        private System.Windows.Forms.Label pageSum;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox SubareaNameTextBox;
        private System.Windows.Forms.Label SubareaNameLabel;
        private System.Windows.Forms.ToolStrip ScreenToolStrip;
        private System.Windows.Forms.ToolStripButton LastPageToolStripButton;
        private System.Windows.Forms.ToolStripLabel CurrentPageToolStripLabel;
        private System.Windows.Forms.ToolStripButton NextPageToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton UpAdjustButton;
        private System.Windows.Forms.ToolStripLabel AdjustLabel;
        private System.Windows.Forms.ToolStripButton DownAdjustButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton StretchButton;
        private System.Windows.Forms.ToolStripLabel StretchLabel;
        private System.Windows.Forms.ToolStripButton NarrowButton;
        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem EditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加节目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem AddMarqueeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddPicOrTxtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加动画ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddDialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddClockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddCountDowmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddTempToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加湿度ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加噪音ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加农历ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SetingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置屏幕参数ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 亮度ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 系统时钟校正ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 串口通信测试ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OnOffToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 强制关机ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 强制开机ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem 定时开关机ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 使用说明ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip SubareaMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem DeleteSelect;
        private System.Windows.Forms.ComboBox ContentEdgesBox;
        private System.Windows.Forms.ImageList imageListEdges;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox ItemEdgesBox;
        private System.Windows.Forms.ComboBox ItemEdgesModeBox;
        public System.Windows.Forms.ComboBox ItemEdgesSpeedBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox ItemEdgesModeRandomCheckBox;
        private System.Windows.Forms.CheckBox ItemEdgesNumRandomCheckBox;
        private System.Windows.Forms.CheckBox ItemEdgesCheckBox;
        private System.Windows.Forms.CheckBox ContentEdgesModeRandomCheckBox;
        private System.Windows.Forms.CheckBox ContentEdgesENCheckBox;
        private System.Windows.Forms.CheckBox ContentEdgesNumRandomCheckBox;
        private System.Windows.Forms.ComboBox DialHandComboBox;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox DialScaleComboBox;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox DialTextBox;
        private System.Windows.Forms.Timer ClockTimer;
        private System.Windows.Forms.CheckBox ClockStringCheck;
        private System.Windows.Forms.ComboBox ClockTimeColorBox;
        private System.Windows.Forms.ComboBox ClockWeekColorBox;
        private System.Windows.Forms.ComboBox ClockDateColorBox;
        private System.Windows.Forms.ComboBox ClockTextColorBox;
        private System.Windows.Forms.GroupBox CountDownAttributePanel;
        private System.Windows.Forms.RadioButton CountDownMultiButton;
        private System.Windows.Forms.RadioButton CountDownSingleButton;
        private System.Windows.Forms.CheckBox CountDownTextENCheck;
        private System.Windows.Forms.Button CountDownTextUnderlineButton;
        private System.Windows.Forms.Button CountDownTextItalicButton;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Button CountDownTextBoldButton;
        private System.Windows.Forms.ComboBox CountDownTextFontSizeBox;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox CountDownTextFontBox;
        private System.Windows.Forms.ComboBox CountDownTextColorBox;
        private System.Windows.Forms.ComboBox CountDownColorBox;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.GroupBox CountDownDisGroupBox;
        private System.Windows.Forms.DateTimePicker CountDownDestinationDateTimePicker;
        private System.Windows.Forms.DateTimePicker CountDownDestinationTimePicker;
        private System.Windows.Forms.GroupBox TempAttributePanel;
        private System.Windows.Forms.Button TempTextUnderlineButton;
        private System.Windows.Forms.Button TempTextItalicButton;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Button TempTextBoldButton;
        private System.Windows.Forms.ComboBox TempTextFontSizeBox;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox TempTextFontBox;
        private System.Windows.Forms.ComboBox TempTextColorBox;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox MarqueeFontComboBox;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripComboBox MarqueeFontSizeComboBox;
        private System.Windows.Forms.ToolStripButton MarqueeBoldButton;
        private System.Windows.Forms.ToolStripButton MarqueeItalicButton;
        private System.Windows.Forms.ToolStripButton MarqueeUnderlineButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ComboBox MarqueeColorComboBox;
        private System.Windows.Forms.NumericUpDown OrderPlayUpDown;
        private System.Windows.Forms.NumericUpDown FixedPlayUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog PicOrTxtOpenFileDialog;
        private System.Windows.Forms.GroupBox ContentEdgesPanel;
        private System.Windows.Forms.GroupBox DialAttributePanel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox TempUnitBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OpenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem CustomEdgesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExportEdgesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ImportEdgesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DefaultSkinMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BlueSkinMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Blue2SkinMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Blue3SkinMenuItem;
        private System.Windows.Forms.FolderBrowserDialog FolderDialog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ComboBox DialColorBox;
        private System.Windows.Forms.ComboBox DialHourColorBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem OffPowerCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OptionToolStripMenuItem;
        private System.Windows.Forms.NumericUpDown SubareaYTextBox;
        private System.Windows.Forms.NumericUpDown SubareaHTextBox;
        private System.Windows.Forms.NumericUpDown SubareaXTextBox;
        private System.Windows.Forms.NumericUpDown SubareaWTextBox;
        private System.Windows.Forms.ToolStripMenuItem LanguageToolStripMenuItem;
        private System.Windows.Forms.Label testLabel;
        private System.Windows.Forms.ToolStripMenuItem SimplifiedChineseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EnglishToolStripMenuItem;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ToolStripMenuItem NewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cloneToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton CountUpRadio;
        private System.Windows.Forms.RadioButton CountDownRadio;
        private System.Windows.Forms.ComboBox DialSecondColorBox;
        private System.Windows.Forms.ComboBox DialMinuteColorBox;
        private System.Windows.Forms.ToolStripMenuItem playToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button AddAnimationButton;
        private System.Windows.Forms.Timer EthernetTimer;
        public System.Windows.Forms.ImageList NodeSelectImageList;
        private System.Windows.Forms.ComboBox ClockLineBox;
        private System.Windows.Forms.ToolStripMenuItem 字符卡发送ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编程ToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel OpenToolStripButton;
        private System.Windows.Forms.ToolStripLabel SaveToolStripButton;
        private System.Windows.Forms.ToolStripLabel AddItemToolStripButton;
        private System.Windows.Forms.ToolStripLabel AddMarqueeToolStripButton;
        private System.Windows.Forms.ToolStripLabel AddPicTxtToolStripButton;
        private System.Windows.Forms.ToolStripLabel AddDialToolStripButton;
        private System.Windows.Forms.ToolStripLabel AddTimeToolStripButton;
        private System.Windows.Forms.ToolStripLabel AddCountToolStripButton;
        private System.Windows.Forms.ToolStripLabel AddTempToolStripButton;
        private System.Windows.Forms.ToolStripLabel DeleteToolStripButton;
        private System.Windows.Forms.ToolStripLabel OnPowerToolStripButton;
        private System.Windows.Forms.ToolStripLabel OffPowerToolStripButton;
        private System.Windows.Forms.ToolStripLabel LuminanceToolStripButton;
        private System.Windows.Forms.ToolStripLabel TimingToolStripButton;
        private System.Windows.Forms.ToolStripLabel LinkToolStripButton;
        private System.Windows.Forms.ToolStripLabel PlayToolStripButton;
        private System.Windows.Forms.ToolStripLabel USBToolStripButton;
        private System.Windows.Forms.ToolStripLabel SendToolStripButton;
        private System.Windows.Forms.ToolStripButton LessenButton;
        private System.Windows.Forms.ToolStripLabel ZoonLabel;
        private System.Windows.Forms.ToolStripButton EnlargingButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.Button AnimationButton;
        private System.Windows.Forms.ToolStripButton LeftRightToolStripButton;
        private System.Windows.Forms.ToolStripButton TopBottomToolStripButton;
        private System.Windows.Forms.ToolStripButton LeftToolStripButton;
        private System.Windows.Forms.ToolStripButton RightToolStripButton;
        private System.Windows.Forms.ToolStripButton TopToolStripButton;
        private System.Windows.Forms.ToolStripButton BottomToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripLabel SendAllToolStripButton;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ToolStripButton LessentoOriginalButton;
        private System.Windows.Forms.ToolStripMenuItem HebrewToolStripMenuItem;
        #endregion

        /// <summary>
        /// Loads the options, picks the UI language and then builds and skins the window, in that
        /// order. All of it sits inside one try. If any step throws, the steps after it do not run,
        /// the error text is shown, and the form object is still returned to the caller.
        /// </summary>
        public mainForm()
        {
            try
            {
                // Copies the shared resource manager before anything else, so it is already set by
                // the time the later steps run.
                this.LedResM = LedPublic.LP.ResM;
                //****************配置文件——用于存储记录软件操作环境
                String files = LedControl.LedInformation.LedConfigurFile;
                // Two paths follow. If the configuration file is present it is read back.
                // Otherwise a default is created, adjusted and written out.
                if (System.IO.File.Exists(files))
                {
                    try
                    {
                        // The using block disposes the stream even if deserialization throws. That
                        // matters because the catch below then continues without holding the file
                        // open.
                        using (FileStream stream = new FileStream(files, FileMode.Open))
                        {
                            BinaryFormatter formatter = new BinaryFormatter();
                            // Reads back the object graph saved earlier. The cast requires the
                            // file's root object to be a LedControlOptionConfigur, so any other
                            // content throws and lands in the catch below.
                            Configur = (LedControlOptionConfigur)formatter.Deserialize(stream);
                            stream.Close();
                        }
                    }
                    catch
                    {
                        // On any read or cast failure, falls back to a fresh default
                        // configuration. This branch does not save the default, so the same
                        // unreadable file is still there on the next start.
                        Configur = new LedControlOptionConfigur();
                    }
                }
                else
                {
                    // First run: starts from a default configuration, then checks the start menu's
                    // common programs folder to choose a language before saving.
                    Configur = new LedControlOptionConfigur();
                    // Capacity 260 matches MAX_PATH. The builder is only appended to here, so
                    // capacity does not limit the path length.
                    System.Text.StringBuilder path = new System.Text.StringBuilder(260);
                    path.Append(Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms));
                    // Looks for a subfolder with a fixed name under the common programs folder. If
                    // that folder is missing, the language check is skipped and the default
                    // language stays.
                    String dir = path.ToString() + "\\LED Control System";
                    if (System.IO.Directory.Exists(dir))
                    {
                        try
                        {
                            // Any entry whose name starts with the fixed prefix switches the
                            // default language to English. For example, one matching shortcut
                            // gives a count of 1, which is above 0, so English is chosen.
                            if (System.IO.Directory.GetFiles(dir, "LED Control System*").Length > 0)
                            {
                                // Set before the culture switch below reads Configur.Language, so
                                // a first run with a matching shortcut already starts in English.
                                Configur.Language = LanguageType.English;
                            }
                        }
                        catch
                        {

                        }

                    }
                    //创建数据文件夹
                    if (!Directory.Exists(LedInformation.LedDataFolder))
                        Directory.CreateDirectory(LedInformation.LedDataFolder);
                    // Saves the new default configuration, so later starts take the read path
                    // above.
                    LP.SaveObject(Configur, files);
                }
                //*******配置文件初始化结束
                this.Configur.DataChange += new LedConfigurEventDelegate(LedConfigurChange);
                //*******初始化多国语言字符，必须要放到InitializeComponent之前
                switch (Configur.Language)
                {
                    // Both Chinese options set the same culture, so they load the same resources.
                    case LanguageType.SimplifiedChinese:
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("");
                        break;
                    case LanguageType.TraditionalChinese:
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("");
                        break;
                    // English and Hebrew select their named cultures. Resource lookups then use
                    // satellite resources for that culture if they exist, and fall back to the
                    // neutral resources otherwise.
                    case LanguageType.English:
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
                        break;
                    case LanguageType.Hebrew:
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("he");
                        break;
                }
                //************载入多国语言字符
                InitializeComponent();
                // ********************** 初始化界面皮肤********************************
                SkinClass.Skin((System.Windows.Forms.Form)this);
                
            }
            catch (Exception lp)
            {
                // Shows only the exception's message. Construction then returns normally, and any
                // fields whose steps were skipped keep their default values.
                MessageBox.Show(lp.Message, "Message", MessageBoxButtons.OK);
            }
        }
    }
}
