/*
 * Models one display window inside a program: its rectangle, border, type and content list. X and
 * Y refuse positions that would leave the program's area, and every accepted change is passed up
 * through DataChangeEvent. Types that hold a single content get their content from InitContent,
 * either in the constructor or, for marquees, when Dir is first set. DisArea is the rectangle
 * inside the border, and that is the area the entry effects draw in.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace LedControl
{
    /// <summary>
    /// 分区（节目中的一个显示窗口）
    /// </summary>
    [Serializable]
    public class LedSubarea
    {
        //所属节目
        public LedItem Parent;
        //序号，与显示列表位置一致
        public int Index;

        //分区边框（与内容边框一起设置）
        public LedEdgesParam Edges;
        //分区类型，决定显示方式
        public LedContentType SubType;
        //当前内容，可为空
        public LedContent Content;
        public LedContentList ContentList;
        //所有内容的总页数
        public int Page;
        //跑马灯垂直偏移
        public int VerticalOffset;

        private string name;
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                DataChangeEvent();
            }
        }

        //目录，等于显示屏目录
        private string dir;
        public string Dir
        {
            get { return dir; }
            set
            {
                dir = value;
                // The directory can create the marquee content that the constructor had to skip.
                InitContent();
            }
        }

        private short x;
        private short y;
        private short width;
        private short height;
        //位置不能移出节目区（方向键移到边上就停住）
        public short X
        {
            get { return x; }
            set
            {
                // The check runs only when the subarea belongs to an item that is on a panel.
                // Example: the item area spans x 2..126 and width is 30, so X=97 is refused
                // (127>126) and X=1 is refused (1<2); x stays unchanged and nothing is notified.
                if (Parent != null && Parent.Parent != null && (value < Parent.ItemArea.Left || value + width > Parent.ItemArea.Right)) return;
                x = value;
                DataChangeEvent();
            }
        }
        public short Y
        {
            get { return y; }
            set
            {
                if (Parent != null && Parent.Parent != null && (value < Parent.ItemArea.Top || value + height > Parent.ItemArea.Bottom)) return;
                y = value;
                DataChangeEvent();
            }
        }
        public short Width
        {
            get { return width; }
            // Width and Height are not checked against the item area.
            set { width = value; DataChangeEvent(); }
        }
        public short Height
        {
            get { return height; }
            set { height = value; DataChangeEvent(); }
        }

        //外框区域（显示屏坐标）
        public Rectangle SubArea
        {
            get { return new Rectangle(x, y, width, height); }
        }

        //去掉边框后的显示区域（显示屏坐标）
        public Rectangle DisArea
        {
            get
            {
                int w = Edges.Width;
                // Example: (10,4,40,20) with a 2-pixel border gives (12,6,36,16).
                return new Rectangle(x + w, y + w, width - 2 * w, height - 2 * w);
            }
        }

        public Size Size
        {
            get { return new Size(width, height); }
        }

        /// <summary>
        /// 分区构造；单内容类型（跑马灯、时钟、模拟钟、倒计时、温度）同时建立第一个内容
        /// </summary>
        public LedSubarea(string name, LedContentType type, Rectangle rect)
        {
            this.name = name;
            SubType = type;
            // The casts to short keep only the low 16 bits of each coordinate.
            x = (short)rect.X;
            y = (short)rect.Y;
            width = (short)rect.Width;
            height = (short)rect.Height;
            Edges = new LedEdgesParam();
            Edges.DataChange += new LedEventDelegate(EdgesDataChange);
            ContentList = new LedContentList(this);
            InitContent();
        }

        /// <summary>
        /// 建立单内容类型的内容；跑马灯要在显示屏目录里建RTF文件，所以等到有目录时再建
        /// </summary>
        private void InitContent()
        {
            // Runs only while the list is empty, so calling it again, or setting Dir again, never
            // adds a second content.
            if (ContentList.Count > 0)
                return;
            switch (SubType)
            {
                case LedContentType.Marquee:
                    if (dir == null)
                        return;
                    // LedSubareaList.Add sets Index and Parent before Dir, so the name is correct.
                    // Example: item 2, subarea 1 gives dir+"\\2_1_0".
                    int item = Parent == null ? 0 : Parent.Index;
                    ContentList.Add(new LedContent(SubType, dir + "\\" + item + "_" + Index + "_0"));
                    break;
                case LedContentType.Clock:
                case LedContentType.Dial:
                case LedContentType.CountDown:
                case LedContentType.Temp:
                    // These types need no file, so the subarea name serves as the path; the base
                    // constructor keeps only its last segment.
                    ContentList.Add(new LedContent(SubType, name));
                    break;
                default:
                    return;
            }
            // Other types return before this line, so Content stays null until it is set
            // elsewhere.
            Content = ContentList[0];
        }

        //数据修改通知
        public void DataChangeEvent()
        {
            if (Parent != null)
                Parent.DataChangeEvent();
        }

        private void EdgesDataChange(object sender, EventArgs e)
        {
            DataChangeEvent();
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            Edges.DataChange += new LedEventDelegate(EdgesDataChange);
        }
    }
}
