/*
 * Holds one entry of a subarea's content list: its entry and exit effects with their speeds, a
 * border, page bookkeeping and at most one concrete content object chosen by type in the
 * constructor. Each setter, and any change to Edges, calls DataChangeEvent, which passes the
 * change up to the subarea once the list has set Parent. Child returns whichever concrete object
 * is set, so index, name and delay can be kept in step with it. Rename gives both this object and
 * its child a new file name after a content file has been copied. For marquees, Stretch and
 * OffsetY are read from and written to the marquee object.
 */
using System;
using System.Runtime.Serialization;

namespace LedControl
{
    /// <summary>
    /// 分区内容列表中的一项，带进入/退出效果、边框和具体内容对象
    /// </summary>
    [Serializable]
    public class LedContent : LedContentBase
    {
        /// <summary>
        /// For text subareas LedEntry.Entry uses this value as an index into LedEntry.List, so it
        /// has to stay within that array.
        /// </summary>
        private short entry;
        private short exit;
        private short entrySpeed = 1;
        private short exitSpeed = 1;

        //内容边框
        public LedEdgesParam Edges;

        //页数、当前预览页、在分区中的起始页（从1起）、位图总长度
        public short PageCount;
        public int PageCurrent;
        public short StarPage;
        public int Length;

        //具体内容对象，按类型只有一个不为空（Word表格另带表格行列）
        public LedClock Clock;
        public LedCountDown CountDown;
        public LedTemp Temp;
        public LedMarquee Marquee;
        public LedTable Table;
        public LedDial Dial;

        //进入方式
        public short Entry
        {
            get { return entry; }
            set { entry = value; DataChangeEvent(); }
        }
        //退出方式
        public short Exit
        {
            get { return exit; }
            set { exit = value; DataChangeEvent(); }
        }
        public short EntrySpeed
        {
            get { return entrySpeed; }
            set { entrySpeed = value; DataChangeEvent(); }
        }
        public short ExitSpeed
        {
            get { return exitSpeed; }
            set { exitSpeed = value; DataChangeEvent(); }
        }

        //跑马灯的拉伸和垂直偏移存在跑马灯对象中，预览按它生成位图
        public override short Stretch
        {
            // With no marquee the base field is used, so other types keep their own stretch and
            // offset.
            get { return Marquee != null ? Marquee.Stretch : base.Stretch; }
            set { if (Marquee != null) Marquee.Stretch = value; else base.Stretch = value; }
        }
        public override short OffsetY
        {
            get { return Marquee != null ? Marquee.OffsetY : base.OffsetY; }
            set { if (Marquee != null) Marquee.OffsetY = value; else base.OffsetY = value; }
        }

        /// <summary>
        /// 内容构造，path为完整路径；文本类型时创建空RTF文件，跑马灯自行选取空闲的文件名
        /// </summary>
        public LedContent(LedContentType typ, string path)
            : base(typ, path)
        {
            // Default stay time; the check after the switch overwrites it with the child's delay
            // for every type except text and table.
            Delay = 500;
            switch (typ)
            {
                case LedContentType.Txt:
                    //LedTxt建立空RTF文件（已有文件时不变）
                    new LedTxt(typ, path);
                    // Plain text also gets a table object, so Child returns that table and the 500
                    // default above stays in place.
                    Table = new LedTable(typ, path);
                    break;
                case LedContentType.Table:
                    Table = new LedTable(typ, path);
                    break;
                case LedContentType.Marquee:
                    Marquee = new LedMarquee(typ, path);
                    // The marquee object chooses its own file name, so the names the base
                    // constructor took from path are replaced to match the file that really
                    // exists.
                    FileName = Marquee.FileName;
                    Name = Marquee.Name;
                    break;
                case LedContentType.Clock:
                    Clock = new LedClock(typ, path);
                    break;
                case LedContentType.CountDown:
                    CountDown = new LedCountDown(typ, path);
                    break;
                case LedContentType.Temp:
                    Temp = new LedTemp(typ, path);
                    break;
                case LedContentType.Dial:
                    Dial = new LedDial(typ, path);
                    break;
            }
            // Setting Delay also calls DataChangeEvent, which does nothing here because Parent is
            // still null.
            if (Child != null && !(Child is LedTable))
                Delay = Child.Delay;
            // Edges is created after the switch, so the border always starts with default settings
            // whatever the type.
            Edges = new LedEdgesParam();
            Edges.DataChange += new LedEventDelegate(EdgesDataChange);
        }

        /// <summary>
        /// 具体内容对象
        /// </summary>
        internal LedContentBase Child
        {
            get
            {
                // Fixed order: the first non-null field wins, and Table is returned last, which
                // may be null for a type that creates no object.
                if (Clock != null) return Clock;
                if (CountDown != null) return CountDown;
                if (Temp != null) return Temp;
                if (Marquee != null) return Marquee;
                if (Dial != null) return Dial;
                return Table;
            }
        }

        /// <summary>
        /// 改用另一个文件名（复制节目时）
        /// </summary>
        internal void Rename(string fileName)
        {
            // Example: "3_0_1.rtf" gives FileName "3_0_1.rtf" and Name "3_0_1", and the child
            // receives the same pair.
            FileName = fileName;
            Name = System.IO.Path.GetFileNameWithoutExtension(fileName);
            if (Child != null)
            {
                Child.FileName = FileName;
                Child.Name = Name;
            }
        }

        private void EdgesDataChange(object sender, EventArgs e)
        {
            DataChangeEvent();
        }

        /// <summary>
        /// BinaryFormatter does not run constructors, so the border handler is attached again here;
        /// this covers loaded and cloned contents alike.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            Edges.DataChange += new LedEventDelegate(EdgesDataChange);
        }
    }
}
