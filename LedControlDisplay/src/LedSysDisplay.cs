/*
 * Builds LED screen previews in Windows Forms: turns each content's file into page bitmaps, reads
 * entry, exit and edge mode names from resources, and shows each subarea as a zoomed panel. Each
 * LedSysSubDisplay pairs an outer ActPanel, which becomes a highlight frame when active, with an
 * inner DisPanel that shows a gridded, scaled bitmap. LedSysSubDisplayList attaches one shared set
 * of mouse and layout handlers to every pair it adds, and keeps each Index equal to its list
 * position. The remaining classes hold progress, zoom level and playback counters; LedSubareaPlay
 * also preloads a subarea's pages from an ".lt" file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Drawing.Imaging;

using LedControl;
using LedGraphics;
using System.Drawing;
using System.Windows.Forms;

namespace LedControlDisplay
{
    /// <summary>
    /// Progress record shown to the user; Percent turns Count and MaxValue into text.
    /// </summary>
    public class Process
    {
        public string Name;
        public string Text;
        public string Message;
        public int MaxValue;
        public int Count;
        public ProcessState State;
        public bool All;
        public bool New;
        public bool testflag;

        /// <summary>
        /// Empty when MaxValue is 0; otherwise Count/MaxValue*100 with one decimal and a "%" sign,
        /// so Count 3 and MaxValue 8 gives "37.5%". The catch returns "0%" if the calculation
        /// throws.
        /// </summary>
        public string Percent
        {
            get
            {
                string p=null;
                try
                {
                    if (MaxValue == 0)
                        p = "";
                    else
                        p = (((double)Count) / (double)MaxValue * 100).ToString("f1") + "%";
                }
                catch
                {
                    p = "0%";
                }
                return p;
            }
        }
        /// <summary>
        /// New starts true and State starts as None; Message is left null.
        /// </summary>
        public Process()
        {
            State = ProcessState.None;
            Name = "";
            Text = "";
            MaxValue = 0;
            Count = 0;
            All = false;
            New = true;
            testflag = false;
        }
    }


    public class LedSysDisplay
    {
        /// <summary>
        /// Pixel margin around the main display panel; Activate adds it to every subarea position.
        /// </summary>
        public static int DisPanelMainBorder = 8;
        public static Color DisPanelMainColor = Color.FromArgb(70, 30, 0);
        public static Color DispanelMainColor2 = Color.White;
        /// <summary>
        /// 按预览的做法从显示屏目录里的文件生成内容的各页(临时文件夹里的预览页各屏同名, 不能用), 发送和模拟播放前都用它;
        /// 时钟、温度等由板卡自己画, 没有页
        /// </summary>
        public static List<Bitmap> GetContentPages(LedContent con, string dir)
        {
            LedSubarea sub = con.Parent;
            List<Bitmap> l = new List<Bitmap>();
            // Marquee and Rtf content are rendered by RtfToBmpTool. When a Marquee object exists,
            // its Stretch, OffsetY and FileName are used instead of the content's own. The Picture
            // line mode passed to the constructor is replaced at once by the mode from
            // GetRtfLineMode.
            if (con.ContentType == LedContentType.Marquee || con.ContentType == LedContentType.Rtf)
            {
                LedContentBase c = con.Marquee != null ? (LedContentBase)con.Marquee : con;
                ToBmpSeting set = new ToBmpSeting(sub.DisArea.Size, c.Stretch, c.OffsetY, RtfLineMode.Picture);
                set.LineMode = GetRtfLineMode(sub.SubType, con.Entry);
                l.AddRange(RtfToBmpTool.FileToBmp(dir + "\\" + (con.Marquee != null ? con.Marquee.FileName : con.FileName), set));
            }
            else if (con.ContentType == LedContentType.Table)
                l.AddRange(con.Table.GetBmpList());
            else if (con.ContentType == LedContentType.GifOrBmp)
            {
                //bmp 一页, gif 每帧一页, 都按最近点缩放到显示区大小
                using (Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(dir + "\\" + con.FileName))))
                {
                    // Frames are counted along the first frame dimension, so a GIF gives one page
                    // per frame and a single bitmap gives one page. The file's bytes are read in
                    // full first, so the file handle is already closed while the image is in use.
                    FrameDimension dim = new FrameDimension(img.FrameDimensionsList[0]);
                    for (int i = 0; i < img.GetFrameCount(dim); i++)
                    {
                        img.SelectActiveFrame(dim, i);
                        // Each page is a new bitmap the size of the display area, and the caller
                        // owns it.
                        Bitmap b = new Bitmap(sub.DisArea.Width, sub.DisArea.Height);
                        using (Graphics g = Graphics.FromImage(b))
                        {
                            g.Clear(Color.Black);
                            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                            // The whole frame is stretched to fill the area and its aspect ratio
                            // is not kept; the black clear shows through any transparent pixels.
                            g.DrawImage(img, new Rectangle(0, 0, b.Width, b.Height), new Rectangle(0, 0, img.Width, img.Height), GraphicsUnit.Pixel);
                        }
                        l.Add(b);
                    }
                }
            }
            return l;
        }
        /// <summary>
        /// The tests run in order, so entry mode 3 or 4 wins over everything else. A Text type with
        /// mode 5 gives Horz1, because the Text test comes before the 5/6 test. A non-text type
        /// with mode 6 gives Horz3NoPadding, and everything else gives Horz2.
        /// </summary>
        public static RtfLineMode GetRtfLineMode(LedContentType typ, int mode)
        {
            if (mode == 3 || mode == 4) return RtfLineMode.Horz2NoPadding;
            else if (typ == LedContentType.Text) return RtfLineMode.Horz1;
            else if (mode == 5 || mode == 6) return RtfLineMode.Horz3NoPadding;
            else return RtfLineMode.Horz2;
        }
        /// <summary>
        /// The EntryMode resource is split on ",//" and on line breaks, and empty pieces are
        /// dropped so blank lines don't break the pairing. Every second token is kept, which is the
        /// text after ",//". For example, "0,//A\r\n1,//B" becomes ["0","A","1","B"] and then
        /// ["A","B"]. Integer division drops an unpaired last token.
        /// </summary>
        public static string[] GetEntryNameList()
        {
            System.Resources.ResourceManager R = LedPublic.LP.ResM;
            string EntryString = R.GetString("EntryMode");
            string[] Temp = EntryString.Split(new string[] { ",//", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string[] Output = new string[Temp.Length / 2];
            for (int i = 0; i < Temp.Length / 2; i++)
            {
                Output[i] = Temp[i * 2 + 1];
            }
            return Output;
        }
        /// <summary>
        /// Same pair layout and parsing as GetEntryNameList, but for the ExitMode resource.
        /// </summary>
        public static string[] GetExitNameList()
        {
            System.Resources.ResourceManager R = LedPublic.LP.ResM;
            string ExitString = R.GetString("ExitMode");
            string[] Temp = ExitString.Split(new string[] { ",//", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string[] Output = new string[Temp.Length / 2];
            for (int i = 0; i < Temp.Length / 2; i++)
            {
                Output[i] = Temp[i * 2 + 1];
            }
            return Output;
        }
        /// <summary>
        /// Same pair layout and parsing as GetEntryNameList, but for the EdgesMode resource.
        /// </summary>
        public static string[] GetEdgesModeList()
        {
            System.Resources.ResourceManager R = LedPublic.LP.ResM;
            string EdgesString = R.GetString("EdgesMode");
            string[] Temp = EdgesString.Split(new string[] { ",//", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string[] Output = new string[Temp.Length / 2];
            for (int i = 0; i < Temp.Length / 2; i++)
            {
                Output[i] = Temp[i * 2 + 1];
            }
            return Output;
        }

    }

    /// <summary>
    /// Holds a zoom level from 1 to 5, with unitPoint mirroring it, and raises RecordChange when
    /// the level is set or reset.
    /// </summary>
    public class LedSysRecord
    {
        private int panelZoon;
        private int unitPoint;
        private EventDelegate RecordChangeHandlers;
        private readonly object recordChangeLock = new object();
        /// <summary>
        /// Reading any value outside 1..5, including the initial 0, resets both fields to 1 and
        /// raises the event, so the first read on a new instance fires RecordChange. The setter
        /// ignores out-of-range values without error, and an in-range set fires the event even if
        /// the value does not change.
        /// </summary>
        private int PanelZoon
        {
            get
            {
                if (panelZoon > 0 && panelZoon < 6)
                    return panelZoon;
                else
                {
                    panelZoon = 1;
                    unitPoint = 1;
                    RecordChangeEvent();
                    return panelZoon;
                }
            }
            set
            {
                if (value > 0 && value < 6)
                {
                    panelZoon = value;
                    unitPoint = value;
                    RecordChangeEvent();
                }
            }
        }

        /// <summary>
        /// Adding and removing handlers are both guarded by recordChangeLock; remove does nothing
        /// when no handlers are attached.
        /// </summary>
        public event EventDelegate RecordChange
        {
            add
            {
                lock (recordChangeLock)
                {
                    RecordChangeHandlers += value;
                }
            }
            remove
            {
                if (RecordChangeHandlers != null)
                {
                    lock (recordChangeLock)
                    {
                        RecordChangeHandlers -= value;
                    }
                }
            }
        }

        /// <summary>
        /// Handlers receive this record as the sender and a new, empty EventArgs.
        /// </summary>
        private void RecordChangeEvent()
        {
            if (RecordChangeHandlers != null)
            {
                EventDelegate TempEvent = RecordChangeHandlers;
                TempEvent(this, new EventArgs());
            }
        }

    }

    /// <summary>
    /// One subarea on screen: ActPanel holds DisPanel, which shows Bmp, and every size is the
    /// subarea's pixel size times Zoon.
    /// </summary>
    public class LedSysSubDisplay
    {
        /// <summary>
        /// Double buffering plus a redraw on resize makes every paint and size change go through
        /// one buffered repaint.
        /// </summary>
        public class MyPanel : Panel
        {
            public MyPanel()
            {
                this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
                this.SetStyle(ControlStyles.ResizeRedraw, true);
            }
        }
        /// <summary>
        /// Width of the frame that shows around DisPanel while the subarea is active.
        /// </summary>
        public static int SubHolderBorder = 3;
        public int Index;
        public int Page;
        public MyPanel DisPanel;
        public MyPanel ActPanel;
        public Bitmap Bmp;
        public int Zoon;
        private bool activate;
        /// <summary>
        /// Tag must hold a LedSubarea. When active, ActPanel grows by SubHolderBorder on each side
        /// and moves up and left by the same amount, so DisPanel stays in place. With X=10, Zoon 2,
        /// main border 8 and holder border 3, ActPanel sits at 25 and DisPanel at 3 inside it: 28
        /// on screen, the same as when inactive. Both branches put DisPanel back inside ActPanel.
        /// </summary>
        public bool Activate
        {
            get { return activate; }
            set
            {
                activate = value;
                LedSubarea l = (LedSubarea)Tag;
                if (activate)
                {
                    ActPanel.Location = new Point(l.X * Zoon + LedSysDisplay.DisPanelMainBorder - SubHolderBorder, l.Y * Zoon + LedSysDisplay.DisPanelMainBorder - SubHolderBorder);
                    ActPanel.Size = new Size(l.Width * Zoon + SubHolderBorder * 2, l.Height * Zoon + SubHolderBorder * 2);
                    DisPanel.Location = new Point(SubHolderBorder, SubHolderBorder);
                    DisPanel.Size = new Size(l.Width * Zoon, l.Height * Zoon);
                    ActPanel.BringToFront();
                }
                else
                {
                    DisPanel.Location = new Point(0, 0);
                    ActPanel.Location = new Point(l.X * Zoon + LedSysDisplay.DisPanelMainBorder, l.Y * Zoon + LedSysDisplay.DisPanelMainBorder);
                    ActPanel.Size = new Size(l.Width * Zoon, l.Height * Zoon);
                    DisPanel.Size = new Size(l.Width * Zoon, l.Height * Zoon);
                }
                DisPanel.Parent = ActPanel;
            }
        }
        /// <summary>
        /// The value is stored on DisPanel and Bmp; ActPanel's Tag is set only in the constructor.
        /// </summary>
        public object Tag
        {
            get { return DisPanel.Tag; }
            set
            {
                DisPanel.Tag = value;
                Bmp.Tag = value;
            }
        }
        /// <summary>
        /// This is DisPanel's parent, normally ActPanel; Activate sets it back to ActPanel.
        /// </summary>
        public Control Parent
        {
            get { return DisPanel.Parent; }
            set { DisPanel.Parent = value; }
        }

        /// <summary>
        /// Zoon comes from the subarea's Parent.Parent. The border argument offsets the position
        /// just as the main border does. ActPanel is translucent green (alpha 50) and DisPanel is
        /// red until the first draw. ActPanel has no parent until LedSysSubDisplayList.Add sets
        /// one.
        /// </summary>
        public LedSysSubDisplay(System.Drawing.Rectangle rect, object tag, int border)
        {
            LedSubarea l = (LedSubarea)tag;
            Zoon = l.Parent.Parent.Zoon;
            Page = 0;
            ActPanel = new MyPanel();
            ActPanel.BackColor = Color.FromArgb(50, 0, 255, 0);
            ActPanel.Visible = true;
            ActPanel.Size = new Size(rect.Size.Width * Zoon, rect.Size.Height * Zoon);
            ActPanel.Location = new Point(rect.Location.X * Zoon + border, rect.Location.Y * Zoon + border);
            ActPanel.Tag = tag;
            ActPanel.Show();

            DisPanel = new MyPanel();
            DisPanel.Parent = ActPanel;
            DisPanel.BackColor = Color.Red;
            DisPanel.Visible = true;
            DisPanel.Size = new Size(rect.Size.Width * Zoon, rect.Size.Height * Zoon);
            DisPanel.Location = new Point(0, 0);
            DisPanel.Tag = tag;
            DisPanel.Show();
            activate = false;
            // Starts at unzoomed size; the first LedSysSubDraw call replaces it with a zoomed
            // bitmap.
            Bmp = new Bitmap(rect.Size.Width, rect.Size.Height);
        }
        public void LedSysSubDraw(System.Drawing.Bitmap I, System.Drawing.Point p, Image Edges)
        {
            Bitmap temp = LedDraw.DrawBorder((Bitmap)Edges, new Size(DisPanel.Width/Zoon, DisPanel.Height/Zoon));
            Graphics tempg = Graphics.FromImage(temp);

            tempg.DrawImage(I, p.X, p.Y);
            tempg.Dispose();
            LedSysSubDraw(temp,new Point(0,0));
            temp.Dispose();
        }
        /// <summary>
        /// Replaces Bmp with one at the zoomed panel size. The source rectangle starts at p and has
        /// I's full size. NearestNeighbor with Half pixel offset makes each source pixel a sharp
        /// Zoon-by-Zoon block before LedDraw.Gridding runs with the same Zoon.
        /// </summary>
        public void LedSysSubDraw(System.Drawing.Bitmap I, System.Drawing.Point p)
        {

            Bmp.Dispose();
            Bmp = new Bitmap(DisPanel.Width, DisPanel.Height);
            Graphics g = Graphics.FromImage(Bmp);
            g.Clear(Color.Black);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            g.DrawImage(I, new Rectangle(0, 0, Bmp.Width, Bmp.Height), new Rectangle(p.X, p.Y, I.Width, I.Height), GraphicsUnit.Pixel);
            g.Dispose();
            LedDraw.Gridding(Bmp, Zoon);
            DisPanel.BackgroundImage = Bmp;
            DisPanel.BackgroundImageLayout = ImageLayout.Stretch;
        }
    }

    public class LedSysSubDisplayList
    {
        /// <summary>
        /// Add wraps the current value of each handler field, so changing a field later does not
        /// affect displays already added.
        /// </summary>
        public DisPanelMouseEventDelegate MouseMove;
        public DisPanelMouseEventDelegate MouseUp;
        public DisPanelMouseEventDelegate MouseDoubleClick;
        public DisPanelMouseEventDelegate MouseDown;
        public DisPanelMouseEventDelegate ActMouseMove;
        public DisPanelMouseEventDelegate ActMouseUp;
        public DisPanelMouseEventDelegate ActMouseDoubleClick;
        public DisPanelMouseEventDelegate ActMouseDown;
        public EventDelegate SizeChanged;
        public EventDelegate LocationChanged;

        public System.Windows.Forms.Control Parent;
        public ContextMenuStrip MenuStrip;
        public LedSysSubDisplay subDisplay;
        public Panel ActivityPanel;
        public LedSysSubDisplay SubDisplay
        {
            get { return subDisplay; }
            set
            {
                subDisplay = value;
            }
        }

        public int Count
        {
            get { return list.Count; }
        }

        /// <summary>
        /// Index is set to the display's position in the list. ActPanel is placed in this list's
        /// Parent, and DisPanel gets the shared context menu.
        /// </summary>
        public void Add(LedSysSubDisplay o)
        {
            o.Index = list.Count;
            o.DisPanel.MouseDown += new MouseEventHandler(MouseDown);
            o.DisPanel.MouseMove += new MouseEventHandler(MouseMove);
            o.DisPanel.MouseUp += new MouseEventHandler(MouseUp);
            o.ActPanel.MouseDown += new MouseEventHandler(ActMouseDown);
            o.ActPanel.MouseMove += new MouseEventHandler(ActMouseMove);
            o.ActPanel.MouseUp += new MouseEventHandler(ActMouseUp);
            o.DisPanel.SizeChanged += new EventHandler(SizeChanged);
            o.DisPanel.LocationChanged += new EventHandler(LocationChanged);
            o.ActPanel.Parent = Parent;
            o.DisPanel.ContextMenuStrip = MenuStrip;
            o.ActPanel.Name = "actpanel" + o.Index;
            list.Add(o);
        }
        /// <summary>
        /// Reading at Count or higher returns null. The setter only stores the display and sets its
        /// Index; it does not attach handlers or set a parent as Add does.
        /// </summary>
        public LedSysSubDisplay this[int index]
        {

            get { if(index<list.Count)return (LedSysSubDisplay)list[index];else return null; }
            set { value.Index = index; list[index] = value; }

        }
        /// <summary>
        /// Out-of-range indexes are ignored. The panels and Bmp are disposed, then later entries
        /// are renumbered; removing index 1 of 4 turns the old 2 and 3 into 1 and 2.
        /// </summary>
        public void RemoveAt(int index)
        {
            if (index >= list.Count || index < 0) return;
            this[index].DisPanel.Dispose();
            this[index].ActPanel.Dispose();
            this[index].Bmp.Dispose();
            list.RemoveAt(index);
            for (int i = index; i < list.Count; i++)
            {
                LedSysSubDisplay o = (LedSysSubDisplay)list[i];
                o.Index = i;
            }
        }
        /// <summary>
        /// Disposes each entry's panels and bitmap, last to first, then empties the list.
        /// </summary>
        public void Clear()
        {
            for (int i = list.Count; i > 0; i--)
            {
                this[i - 1].ActPanel.Dispose();
                this[i - 1].DisPanel.Dispose();
                this[i - 1].Bmp.Dispose();
            }
            list.Clear();

        }
        /// <summary>
        /// Untyped storage; entries are cast back to LedSysSubDisplay when read.
        /// </summary>
        private System.Collections.ArrayList list = new System.Collections.ArrayList();

    }


    /// <summary>
    /// Page playback counters; the empty constructor leaves every field at its default.
    /// </summary>
    public class LedPagePlay
    {
        public int EntryNum;
        public int EixtNum;
        public int DelayNum;
        public int Speed;
        public int Step;
        public LedPageState State;
        public LedPagePlay()
        {
        }
    }
    /// <summary>
    /// Playback state for one subarea. Bmp is a black working canvas at subarea size, and BmpG
    /// stays open for drawing on it.
    /// </summary>
    public class LedSubareaPlay
    {
        public int Page;
        public int Content;
        public int EntryNum;
        public int EixtNum;
        public int DelayNum;
        public int Speed;
        public int Step;
        public int EdgesSpeed;
        public int EdgesStep;
        public LedPageState State;
        public List<Bitmap> BmpList;
        public Bitmap Bmp;
        public Graphics BmpG;
        public int Entry;
        public int Exit;
        public int Second = -1;//时钟区上次画的秒
        public LedSubareaPlay(LedSubarea sub, string Dir)
        {
            Page = 0;
            Content = 0;
            EntryNum = 0;
            EixtNum = 0;
            DelayNum = 0;
            Speed = 0;
            Step = 0;
            State = LedPageState.Entry;

            Bmp = new Bitmap(sub.Width, sub.Height);
            BmpG = Graphics.FromImage(Bmp);
            BmpG.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            BmpG.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
            BmpG.Clear(Color.Black);

            Entry = 255;
            Exit = 255;

            EdgesSpeed = 0;
            EdgesStep = 0;

            // Pages are loaded only for the first content, from its FileName plus ".lt", through
            // LedPublic.LP.FileToObject. A missing file, an empty ContentList or a failed load or
            // cast leaves BmpList null.
            try
            {
                LedContent lc = sub.ContentList[0];
                string path = Dir + "\\" + lc.FileName + ".lt";
                if (!System.IO.File.Exists(path)) return;
                BmpList = (List<Bitmap>)LedPublic.LP.FileToObject(path);
            }
            catch
            {
            }
        }
    }
    /// <summary>
    /// Playback counters for one item; the two constructors differ only in the starting Index.
    /// </summary>
    public class LedItemPlay
    {
        public int Index;
        public int PlayCount;
        public int TimeCount;
        public DateTime StartTime;//用于计时
        public int EdgesSpeed;
        public int EdgesStep;

        public LedItemPlay()
        {
            Index = 0;
            PlayCount = 0;
            TimeCount = 0;
            EdgesSpeed = 0;
            EdgesStep = 0;
            StartTime = DateTime.Now;
        }
        public LedItemPlay(int i)
        {
            Index = i;
            PlayCount = 0;
            TimeCount = 0;
            EdgesSpeed = 0;
            EdgesStep = 0;
            StartTime = DateTime.Now;
        }
    }
    /// <summary>
    /// Groups a PictureBox and a LedSysPlay into one object.
    /// </summary>
    public class TimerPlayThreadingDate
    {
        public PictureBox PicBox;
        public LedSysPlay Play;
    }
}
