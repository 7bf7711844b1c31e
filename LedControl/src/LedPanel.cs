/*
 * Holds every setting of one display area as a serializable object: controller address and network
 * identity, module model and size limits, brightness, scan and port parameters, fonts and its item
 * list. Most property setters store the value and then call DataChangeEvent, which invokes
 * DataChangeHandlers with this panel as sender. Versions, ScanSpeed, Name, Description,
 * PortBaudRate, UserBaudrate, IsPortUSB and LockupItemIndex store their values without notifying.
 * Size limits depend on both the model and the base-color count, so Height and Width consult
 * MaxHeight and MaxWidth on every assignment. Play mode and the locked item index share state with
 * the items in ItemList and rewrite their Lockup flags. The two file-based constructors create a
 * folder, and Remove deletes a folder named after the panel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Net;

using LedGraphics;

namespace LedControl
{
    /// <summary>
    /// 显示区类型，一个显示区类对应一个控制卡和一组线缆
    /// </summary>
    [Serializable]
    public class LedPanel
    {
        //父控制卡
        public LedSystemProject Parent;

        //索引号
        public int Index;
        //数据修改事件
        [NonSerialized]
        public LedEventDelegate DataChangeHandlers;

        //板卡ID
        private short addr = 1;
        public short Addr
        {
            get { return addr; }
            set
            {
                addr = value;
                DataChangeEvent();
            }
        }

        //用户ID
        private short useraddr = 1;
        public short UserAddr
        {
            set
            {
                useraddr = value;
                DataChangeEvent();
            }
            get { return useraddr; }
        }

        //IP使能
        private bool ipen = false;
        public bool IP_EN
        {
            get { return ipen; }
            set
            {
                ipen = value;
                DataChangeEvent();
            }
        }

        //IP地址
        private IPAddress ip = IPAddress.Broadcast;
        public IPAddress IP
        {
            set 
            { 
                ip = value;
                DataChangeEvent();
            }
            get { return ip;}
        } 

        //用户IP
        private IPAddress userip = IPAddress.Broadcast;
        public IPAddress UserIP
        {
            set
            {
                userip = value;
                DataChangeEvent();
            }
            get { return userip; }
        } 

        //MAC使能
        private bool macen = false;
        public bool MAC_EN 
        {
            set
            {
                macen = value;
                DataChangeEvent();
            }
            get { return macen; } 
        }

        //Mac地址
        byte[] mac = { (byte)'Z', (byte)'H', (byte)'-', (byte)'E', (byte)'5', (byte)0xff };

        /// <summary>
        /// Only an array of exactly six bytes is accepted; any other length is ignored with no
        /// notification. The array reference itself is stored and returned, so writing into the
        /// array obtained from the getter changes the panel's MAC without raising DataChangeEvent.
        /// </summary>
        public byte[] MAC
        {
            set {
                if (value.Length != 6) return;

                mac = value;
                DataChangeEvent();
            }
            get { return mac; }
        } 

        //源IP的IP使能
        private bool sourceIPEN = false;
        public bool SourceIP_EN
        {
            get { return sourceIPEN; }
            set
            {
                sourceIPEN = value;
                DataChangeEvent();
            }
        }

        //源ip IP
        private IPAddress sourceIP = IPAddress.Broadcast;
        public IPAddress SourceIP
        {
            set
            {
                sourceIP = value;
                DataChangeEvent();
            }
            get { return sourceIP; }
        } 

        //多基色支持
        private LedBaseColorFrame baseColor;
        /// <summary>
        /// Both size limits and the display-mode lists read baseColor.Count, so replacing the frame
        /// can change MaxHeight and MaxWidth; Height and Width values already stored are not
        /// rechecked.
        /// </summary>
        public LedBaseColorFrame BaseColor
        {
            set
            {
                baseColor = value;
                DataChangeEvent();
            }
            get { return baseColor; }
        }


        //版本号
        private int versions = 0;
        /// <summary>
        /// Unlike most settings, changing the version does not raise DataChangeEvent.
        /// </summary>
        public int Versions
        {
            set
            {
                versions = value;
            }
            get { return versions; }
        }

        //模组类型
        private LedModel model = LedModel.ZH_U0;
        /// <summary>
        /// The model's byte value selects the entry in the LedModelInfo width and height tables. As
        /// with BaseColor, changing it does not revalidate the current size.
        /// </summary>
        public LedModel Model
        {
            set
            {
                model = value;
                DataChangeEvent();
            }
            get { return model; }
        }

        //行扫描速度
        private short scanSpeed = 1;
        /// <summary>
        /// Values above 256 are clamped to 256, smaller or negative ones are kept as given, and no
        /// change notification is raised.
        /// </summary>
        public short ScanSpeed
        {
            set
            {
                if (value > 256) scanSpeed = 256;
                else scanSpeed = value;
            }
            get { return scanSpeed; }
        }

        //最大高、度
        public short MaxHeight
        {
            // The limit comes from LedModelInfo.MaxHeightList, indexed by the model's byte value.
            // For ZH_U5 and ZH_E5 with exactly two base colors it is halved with integer division,
            // so a table entry of 64 yields 32.
            get
            {
                if ((model == LedModel.ZH_U5 || model == LedModel.ZH_E5) && baseColor.Count == 2)
                {
                    return (short)(LedModelInfo.MaxHeightList[(byte)Model] / 2);
                }
                else
                    return LedModelInfo.MaxHeightList[(byte)Model];
            }
        }

        //最大宽度
        public short MaxWidth
        {
            get
            {
                // Only the E5, U5, E8, U8, E6 and U6 models with a base-color count other than two
                // get the full MaxWidthList entry. Every other model, and those six with two base
                // colors, get half of it, so an entry of 1024 becomes 512.
                if ((model == LedModel.ZH_E5 ||
                   model == LedModel.ZH_U5 ||
                   model == LedModel.ZH_E8 ||
                   model == LedModel.ZH_U8 ||
                   model == LedModel.ZH_E6 ||
                   model == LedModel.ZH_U6) && baseColor.Count != 2)
                {
                    return LedModelInfo.MaxWidthList[(byte)Model];
                }
                else
                {
                    return (short)(LedModelInfo.MaxWidthList[(byte)Model]/2);
                }
            }
        }

        //最大积
        public int MaxArea { get { return 32767 * 32767; } }

        //取进入方式列表
        public LedDisModeTypeFrame[] GetEntryDisModeTypeList(string language) 
        {
            // Only single-base-color panels get a list from LedModelInfo; with any other count
            // this returns null, so callers must check for it. The exit list below is built the
            // same way.
            if (baseColor.Count == 1) return LedModelInfo.GetDisModeListSingleColor(model, language);
            else return null;//多基色
        }

        //取退出出方式列表
        public LedDisModeTypeFrame[] GetExitDisModeTypeList(string language) 
        {
            if (baseColor.Count == 1) return LedModelInfo.GetDisModeListSingleColor(model, language);
            else return null;//多基色
        }

        /// <summary>
        /// The field initializers give 8×8, but every constructor overwrites both fields, so these
        /// values never survive construction.
        /// </summary>
        private short height = 8;
        private short width = 8;

        //字库列表
        public IList<WordStockClass> WordStockList;

        //对象大小
        private int itemSize;
        public int ItemSize 
        {
            set
            {
                itemSize = value;
                DataChangeEvent();
            }
            get { return itemSize; }
        }

        //帧长度
        private int frameLength;
        public int FrameLength 
        {
            set
            {
                frameLength = value;
                DataChangeEvent();
            }
            get { return frameLength; }
        }

        //行扫描方式
        public LedLineScanMode LineScanMode;

        //行扫描数
        public int LineScanNum;

        //目录
        private string dir;
        public string Dir 
        {
            set
            {
                dir = value;
                // The new directory is pushed down to each item in ItemList before the
                // notification, so ItemList must already exist when Dir is assigned.
                for(int d=0;d<ItemList.Count;d++)
                {
                    ItemList[d].Dir = value;
                }
                DataChangeEvent();
            }
            get { return dir; }
        }

        private string description;
        /**
         * 获取描述文件位置
         */
        public string Description {
            get { return description; }
            set {
                description = value;
            }
        }

        //显示区名称
        private string name;
        public string Name
        {
            set 
            {
                // The name is stored without notification; assigning the same value does nothing.
                if (name != value)
                {
                    name = value;
                }
            }
            get { return name; }
        }

        //高度

        public short Height
        {
            set
            {
                // A height above MaxHeight is dropped silently, with no notification. If the
                // accepted height pushes the area past MaxArea (32767 × 32767 = 1,073,676,289),
                // the width is recomputed and rounded down to a multiple of 16. For a height of
                // 32767 the quotient 32767 becomes 2047 × 16 = 32752.
                if (value > MaxHeight) return;
                height = value;
                if (height * width > MaxArea)
                {
                    width = (short)(MaxArea / height / 16 * 16);
                }
                DataChangeEvent();
            }
            get { return height; }
        }

        //宽度
        public short Width
        {
            set
            {
                // The width is checked against MaxWidth the same way. Here an oversized area
                // rounds the width down to a multiple of 8, so a quotient of 32767 becomes 4095 ×
                // 8 = 32760.
                if (value > MaxWidth) return;
                width = value;
                if (height * width > MaxArea)
                {
                    width = (short)(MaxArea / height / 8 * 8);
                }
                DataChangeEvent();
            }
            get { return width; }
        }

        //大小
        public Size Size {
            set {
                // Width is applied before Height, each through its own bounded setter. An
                // out-of-range component is therefore skipped on its own, and up to two
                // notifications fire. The width's area check uses the previous height.
                Width = (short)value.Width;
                Height = (short)value.Height;
            }
            get { return new Size(width, height); }
        }

        /**
         * 亮度调节
         */
        //显示区亮度
        private int zoon = 1;
        public int Zoon
        {
            set
            {
                // The brightness zoom is clamped to 1–8, so 0 becomes 1 and 12 becomes 8.
                if (value < 1) zoon = 1;
                else if (value > 8) zoon = 8;
                else zoon = value;
                DataChangeEvent();
            }
            get { return zoon; }
        }

        private bool oe = false;
        public bool OE 
        {
            set
            {
                oe = value;
                DataChangeEvent();
            }
            get { return oe; }
        }

        private bool dataPolarity = false;
        public bool DataPolarity 
        {
            set
            {
                dataPolarity = value;
                DataChangeEvent();
            }
            get { return dataPolarity; }
        }
        private int frequency = 0;
        public int Frequency 
        {
            set
            {
                // Values from 0 to 255 are kept; anything outside that range resets to 0 rather
                // than clamping, so 300 becomes 0. Blank below follows the same rule.
                if (value >= 0 && value < 256)
                    frequency = value;
                else frequency = 0;
                DataChangeEvent();
            }
            get { return frequency; }
        }

        private int blank = 0;
        public int Blank {
            set {
                if (value >= 0 && value < 256)
                    blank = value;
                else blank = 0;
                DataChangeEvent();
            }
            get { return blank; }
        }

        //亮度控制

        public bool LuminanceManual;

        public LedLuminanceTimer[] LuminanceTimer;

        //手动亮度
        private short luminance = 0;
        public short Luminance
        {
            set
            {
                // Values 0–15 are stored and values above 15 become 15. A negative value leaves
                // the previous level unchanged, yet the notification still fires.
                if (value <= 15 && value >= 0) luminance = value;
                if (value > 15) luminance = 15;
                DataChangeEvent();
            }
            get { return luminance; }
        }

        /**
         * 项目播放模式
         */
        public static int[] BaudRateList = { 9600, 38400, 115200 };
        //播放模式
        private LedPlayItemMode playItmeMode = LedPlayItemMode.Order;

        public LedPlayItemMode PlayItemMode
        {
            set 
            {
                // Changing the mode unlocks every item and resets the locked index to 0. The null
                // check on ItemList is needed because the constructors assign PlayItemMode before
                // ItemList is created.
                playItmeMode = value;

                //设置所有的项目为可播放
                for (int d = 0; ItemList != null && d < ItemList.Count; d++)
                {
                    ItemList[d].Lockup = false;
                }
                lockupItemIndex = 0;
                DataChangeEvent();
            }
            // Reading the mode also repairs it. If the locked index no longer fits ItemList (for
            // example index 3 after the list shrank to 3 items), every item is unlocked, the mode
            // falls back to Order, the index resets to 0 and a notification fires.
            get 
            {
                //如果项目被删除
                if (ItemList != null && lockupItemIndex >= ItemList.Count)
                {
                    for (int d = 0; d < ItemList.Count; d++)
                    {
                        ItemList[d].Lockup = false;
                    }
                    playItmeMode = LedPlayItemMode.Order;
                    lockupItemIndex = 0;
                    DataChangeEvent();
                }
                return playItmeMode;
            }
        }

        //锁定播放的项目

        private int lockupItemIndex = 0;

        public int LockupItemIndex
        {
            set
            {
                // Assigning an index switches the mode to Lock, unlocks every item and locks only
                // the one at that index, with no notification. The index is used on ItemList
                // directly, without a range check.
                playItmeMode = LedPlayItemMode.Lock;
                for (int d = 0; d < ItemList.Count; d++)
                {
                    ItemList[d].Lockup = false;
                }
                ItemList[value].Lockup = true;
                lockupItemIndex = value;
            }
            get 
            {
                // The getter applies the same fallback as PlayItemMode when the index is at or
                // past the item count, but it leaves the items' Lockup flags unchanged.
                if (lockupItemIndex >= ItemList.Count)
                {
                    playItmeMode = LedPlayItemMode.Order;
                    lockupItemIndex = 0;
                    DataChangeEvent();
                }

                return lockupItemIndex; 
            }
        }

        //串口名称
        private string portName = "COM1";
        public string PortName
        {
            set
            {
                portName = value;
                DataChangeEvent();
            }
            get { return portName; }
        }

        //串口波特率
        private int portBaudRate = 38400;
        public int PortBaudRate
        {
            set
            {
                // The port baud rate is stored without validation or notification; BaudRateList is
                // not consulted here.
                portBaudRate = value;
            }
            get { return portBaudRate; }
        }

        //串口消息
        public string PortMessage {
            get
            {
                // Only Ethernet reports a fixed label; serial, USB, GPRS and the other port types
                // all report portName.
                if (portType == LedPortType.Ethernet)
                {
                    return "Ethernet";
                }
                else
                {//消息为 串口名
                    return portName;
                }
            }
        }

        /**
         * 用户波特率
         */
        private int userBaudrate;
        public int UserBaudrate
        {
            get
            {
                // A stored 0, as left by the width/height constructor, is replaced by 9600 on
                // first read and written back to the field. The setter ignores values of 1200 or
                // less, so 1200 keeps the previous rate.
                if(userBaudrate == 0)
                userBaudrate = 9600;
                return userBaudrate;
            }
            set
            {
                if (value > 1200)
                    userBaudrate = value;
            }
        }

        //串口类型
        private LedPortType portType = LedPortType.SerialPort;

        private bool isPortUSB = false;
        /// <summary>
        /// This flag is kept separately from PortType and raises no notification.
        /// </summary>
        public bool IsPortUSB {
            get { return isPortUSB; }
            set { isPortUSB = value; }
        }
        
        public LedPortType PortType
        {
            set 
            {
                portType = value;
                DataChangeEvent();
            }
            get { return portType; }
        }
        public LedItemList ItemList;

        // 定时开关
        public LedTimerOnOff TimerOnOff;

        //多基色编辑对象标记
        public LedItem Item
        {
            set
            {
                // Passes straight through to ItemList.MyItem, so ItemList must exist before this
                // is used.
                ItemList.MyItem = value;
            }
            get { return ItemList.MyItem; }
        }

        //保存标记
        private int  saveflag = 0;

        //数据修改通知
        public void DataChangeEvent()
        {
            // DataChangeHandlers is marked NonSerialized, so it is null during construction and
            // after deserialization. Notifications are dropped until a handler is attached again,
            // and each notification passes a new empty EventArgs.
            if (DataChangeHandlers != null)
            {
                DataChangeHandlers(this, new EventArgs());
            }
        }

        // Mono 的 IPAddress.Broadcast 是不可序列化的只读子类，保存前换成同值的普通 IPAddress
        [System.Runtime.Serialization.OnSerializing]
        private void OnSerializing(System.Runtime.Serialization.StreamingContext context)
        {
            // The address bytes are copied into new instances, so after serialization the fields
            // hold these replacements rather than the shared Broadcast object.
            ip = new IPAddress(ip.GetAddressBytes());
            userip = new IPAddress(userip.GetAddressBytes());
            sourceIP = new IPAddress(sourceIP.GetAddressBytes());
        }

        //构造函数
        public LedPanel(string fileName,string Desc)
        {
            // Fields are written directly rather than through the properties, so no range checks
            // run and no notifications fire. The 16×128 size is not checked against the model
            // limits.
            saveflag = 0;
            model = LedModel.ZH_U0;
            versions = 0;
            addr = 1;
            useraddr = 1;
            ipen = false;
            ip = IPAddress.Broadcast;
            userip = IPAddress.Broadcast;
            macen = false;
            mac = new byte[] { (byte)'Z', (byte)'H', (byte)'-', (byte)'E', (byte)'5', (byte)0xff };
            sourceIPEN = false;
            sourceIP = IPAddress.Broadcast;
            baseColor = new LedBaseColorFrame();
            height = 16;
            width = 128;
            zoon = 1;

            /**
             * 向工程里添加默认的字体库
             * 
             */
            WordStockList = new List<WordStockClass>();
            // The font list starts with a default WordStockClass, followed by a second entry with
            // 16×32 character cells, 32×32 word cells and a 16-point font.
            WordStockList.Add(new WordStockClass());
            WordStockClass word = new WordStockClass();
            word.CharSize = new Size(16, 32);
            word.WordSize = new Size(32, 32);
            word.CharFont = new Font("宋体", 16.0f);
            word.WordFont = new Font("宋体", 16.0f);
            WordStockList.Add(word);

            itemSize = 4;
            frameLength = 1024;//高度为16的行长

            // The display name is the file name without its extension, while dir keeps the full
            // path, which is also created as a folder at the end.
            name = Path.GetFileNameWithoutExtension(fileName);
            oe = true;
            dir = fileName;
            dataPolarity = true;
            luminance = 15;
            TimerOnOff = new LedTimerOnOff(this);
            // This runs before ItemList is assigned and relies on the setter's null check; the
            // repairing getter is not read here.
            PlayItemMode = LedPlayItemMode.Order;

            //小文件
            ItemList = new LedItemList(this);

            //串口设置
            portType = LedPortType.SerialPort;
            //波特率
            portBaudRate = 38400;
            userBaudrate = 38400;
            portName = "COM1";
            portType = LedPortType.SerialPort;
            LuminanceManual = false;
            LineScanNum = 0;
            LineScanMode = LedLineScanMode.line4;
            scanSpeed = 1;
            frequency = 1;
            blank = 1;
            // Four luminance timers are created, each holding a reference back to this panel.
            LuminanceTimer = new LedLuminanceTimer[]
            {
                new LedLuminanceTimer(this),
                new LedLuminanceTimer(this),
                new LedLuminanceTimer(this),
                new LedLuminanceTimer(this),
            };
            //需要创建的文件夹
            Directory.CreateDirectory(fileName);
            // The description is the only setting that differs from the single-argument
            // constructor.
            description = Desc;
        }

        /// <summary>
        /// Uses the same defaults as the two-argument constructor but sets no description.
        /// </summary>
        public LedPanel(string fileName)
        {
            saveflag = 0;
            model = LedModel.ZH_U0;
            versions = 0;
            addr = 1;
            useraddr = 1;
            ipen = false;
            ip = IPAddress.Broadcast;
            userip = IPAddress.Broadcast;
            macen = false;
            mac = new byte[] { (byte)'Z',(byte)'H',(byte)'-',(byte)'E',(byte)'5',(byte)0xff};
            sourceIPEN = false;
            sourceIP = IPAddress.Broadcast;
            baseColor = new LedBaseColorFrame();
            height = 16;
            width = 128;
            zoon = 1;

            /**
             * 向工程里添加默认的字体库
             * 
             */
            WordStockList = new List<WordStockClass>();
            WordStockList.Add(new WordStockClass());
            WordStockClass word = new WordStockClass();
            word.CharSize = new Size(16, 32);
            word.WordSize = new Size(32, 32);
            word.CharFont = new Font("宋体", 16.0f);
            word.WordFont = new Font("宋体", 16.0f);
            WordStockList.Add(word);

            itemSize = 4;
            frameLength = 1024;//高度为16的行长

            name = Path.GetFileNameWithoutExtension(fileName);
            oe = true;
            dir = fileName;
            dataPolarity = true;
            luminance = 15;
            TimerOnOff = new LedTimerOnOff(this);
            PlayItemMode = LedPlayItemMode.Order;

            //小文件
            ItemList = new LedItemList(this);

            //串口设置
            portType = LedPortType.SerialPort;
            //波特率
            portBaudRate = 38400;
            userBaudrate = 38400;
            portName = "COM1";
            portType = LedPortType.SerialPort;
            LuminanceManual = false;
            LineScanNum = 0;
            LineScanMode = LedLineScanMode.line4;
            scanSpeed = 1;
            frequency = 1;
            blank = 1;
            LuminanceTimer = new LedLuminanceTimer[]
            {
                new LedLuminanceTimer(this),
                new LedLuminanceTimer(this),
                new LedLuminanceTimer(this),
                new LedLuminanceTimer(this),
            };
            //需要创建的文件夹
            Directory.CreateDirectory(fileName);
        }

        /// <summary>
        /// Builds a panel of the given size with model ZH_A3 and an all-zero MAC, bypassing
        /// MaxWidth and MaxHeight. Several values go through property setters, but
        /// DataChangeHandlers is still null, so nothing is notified. No name, directory or
        /// description is set and no folder is created; userBaudrate stays 0, so UserBaudrate reads
        /// as 9600.
        /// </summary>
        public LedPanel(int width_, int height_)
        {
            saveflag = 0;
            Model = LedModel.ZH_A3;
            Versions = 0;
            addr = 1;
            useraddr = 1;
            ipen = false;
            ip = IPAddress.Broadcast;
            userip = IPAddress.Broadcast;
            macen = false;
            mac = new byte[6];
            sourceIPEN = false;
            sourceIP = IPAddress.Broadcast;
            BaseColor = new LedBaseColorFrame();
            height = (short)height_;
            width = (short)width_;
            zoon = 1;

            WordStockList = new List<WordStockClass>();
            WordStockList.Add(new WordStockClass());
            WordStockClass word = new WordStockClass();
            word.CharSize = new Size(16, 32);
            word.WordSize = new Size(32, 32);
            word.CharFont = new Font("宋体", 16.0f);
            word.WordFont = new Font("宋体", 16.0f);
            WordStockList.Add(word);

            itemSize = 4;
            frameLength = 1024;//高度为16的行长

            OE = true;
            DataPolarity = true;
            Luminance = 15;
            TimerOnOff = new LedTimerOnOff(this);
            PlayItemMode = LedPlayItemMode.Order;

            //小文件
            ItemList = new LedItemList(this);

            //串口设置
            PortType = LedPortType.SerialPort;
            //波特率
            PortBaudRate = 38400;
            PortName = "COM1";
            PortType = LedPortType.SerialPort;
            LuminanceManual = false;
            LineScanNum = 0;
            LineScanMode = LedLineScanMode.line4;
            scanSpeed = 1;
            frequency = 1;
            blank = 1;
            LuminanceTimer = new LedLuminanceTimer[]
            {
                new LedLuminanceTimer(this),
                new LedLuminanceTimer(this),
                new LedLuminanceTimer(this),
                new LedLuminanceTimer(this),
            };
        }

        //移除显示区
        public void Remove()
        {
            // The folder removed is the data folder plus the panel name, not Dir. It is deleted
            // recursively, and only when the name is non-empty and the folder exists, so a panel
            // from the width/height constructor removes nothing.
            string fileName = LedInformation.LedDataFolder + "\\";
            if (!string.IsNullOrEmpty(name) && Directory.Exists(fileName + name)) Directory.Delete(fileName + name,true);
        }
    }
}
