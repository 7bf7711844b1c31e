/*
 * Plays a panel's programmes into PlayBmp, one in-memory frame per tick. The constructor sizes
 * PlayBmp to the panel. PlayStart picks a first programme through PlayItem, which rebuilds one
 * LedSubareaPlay per subarea and clears the frame, and then blocks in a loop that calls
 * PlayTimer_Tick every Interval milliseconds until PlayStop or PlayEnd clears Enabled. Each tick
 * moves every subarea through entry, delay and exit phases, refreshes live clock-type pages once a
 * second, draws subarea and programme borders, and copies changed subareas onto the frame. In
 * Screen mode the tick also decides when to move to another programme. The tick loop and PlayEnd
 * share the lock on this instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;

using LedControl;
using LedPublic;
using LedGraphics;

namespace LedControlDisplay
{
    public class LedSysPlay
    {
        int count = 0;
        /// <summary>
        /// Never run as a real timer. Enabled is the run flag for PlayStart's loop, and Interval is
        /// the tick length in milliseconds.
        /// </summary>
        Timer PlayTimer;//绘图定时器
        LedItemPlay Item;
        /// <summary>
        /// Holds one play state per subarea of the current programme, in the same order as its
        /// SubareaList, so index j matches in both lists. PlayItem rebuilds it.
        /// </summary>
        System.Collections.Generic.List<LedSubareaPlay> SubList;
        LedPlayType PlayType;

        public LedEdgesList EdgesList;  //加载边框
        /// <summary>
        /// Page files are read from Dir + "\\" + FileName + ".lt".
        /// </summary>
        public string Dir;              //文件临时文件夹

        /// <summary>
        /// The composed frame, panel Width by Height with fractions cut off. Each tick draws
        /// changed subareas and borders into it through PlayGr.
        /// </summary>
        public Bitmap PlayBmp;       //基础绘图picturebox
        public Graphics PlayGr;      //基础绘图

        public LedPanel Panel;       //板卡对象

        EffectDelegate[] Entry;     //进入特效数组
        EffectDelegate[] Exit;      //退出特效数组

        int zoon;

        /// <summary>
        /// Gives the frame graphics nearest-neighbour scaling, no anti-aliasing and high-speed
        /// compositing, so drawn pixels keep hard edges.
        /// </summary>
        public LedSysPlay(LedPanel p, string tempdir)
        {
            Zoon = 1;
            Dir = tempdir;
            Item = new LedItemPlay();
            SubList = new System.Collections.Generic.List<LedSubareaPlay>();
            Panel = p;
            PlayBmp = new Bitmap((int)p.Width, (int)p.Height); //绑定位图

            //初始化绘图对象
            PlayGr = Graphics.FromImage(PlayBmp);
            PlayGr.InterpolationMode = InterpolationMode.NearestNeighbor;
            PlayGr.SmoothingMode = SmoothingMode.None;
            PlayGr.CompositingQuality = CompositingQuality.HighSpeed;

            //初始化定时器
            PlayTimer = new Timer();
            // Each tick is 10 ms. EntrySpeed, Delay, ExitSpeed and the border speeds all count
            // ticks, so changing this value changes their time unit.
            PlayTimer.Interval = 10;
            // 节拍由 PlayStart 的循环调用; 不挂 Tick: Mono 会在界面线程上再触发它, 与播放线程同时改写画面

            EdgesList = new LedEdgesList();
            PlayType = LedPlayType.Item;
        }

        public int Zoon
        {
            get
            {
                return zoon;
            }
            set
            {
                // Values below 1 are stored as 1, e.g. 0 or -2 both store 1.
                if (value < 1) value = 1;                
                zoon = value;
            }
        }

        /// <summary>
        /// Blocks the caller. While the timer is enabled it calls the tick directly once every
        /// PlayTimer.Interval ms, and it returns only after Enabled is cleared, for example by PlayStop. If
        /// there is no programme to play, Enabled is left as it was.
        /// </summary>
        public void PlayStart(LedPlayType tp)
        {
            PlayType = tp;
            // Item mode plays Panel.Item by its Index. Screen mode starts at LockupItemIndex when
            // the panel is locked to one programme, and at programme 0 otherwise.
            if (PlayType == LedPlayType.Item)
            {
                if (Panel.Item != null)
                {
                    PlayTimer.Enabled = true;
                    PlayItem(Panel.Item.Index);
                }
            }
            else
            {
                if (Panel.ItemList.Count>0)
                {
                    PlayTimer.Enabled = true;

                    if (Panel.PlayItemMode == LedPlayItemMode.Lockup) PlayItem(Panel.LockupItemIndex); else PlayItem(0);                  
                }
            }
            // due moves forward by one interval per pass. If a tick overruns, say 25 ms against
            // 10, wait is -15 and due resets to now. The next tick then comes 10 ms later instead
            // of two ticks firing back to back.
            DateTime due = DateTime.UtcNow;
            while (PlayTimer.Enabled)
            {
                // 每 PlayTimer.Interval(10ms) 一拍, 即停留时间的单位 0.01 秒; 落后时不追赶
                due = due.AddMilliseconds(PlayTimer.Interval);
                int wait = (int)(due - DateTime.UtcNow).TotalMilliseconds;
                if (wait > 0) System.Threading.Thread.Sleep(wait); else due = DateTime.UtcNow;
                // PlayEnd 与画面读取方持同一把锁, 绘图对象不会在一帧当中被释放
                lock (this) if (PlayTimer.Enabled) PlayTimer_Tick(PlayTimer, new EventArgs());
            }
        }

        /// <summary>
        /// Only clears the run flag. The PlayStart loop exits after its current sleep, and every
        /// drawing object stays allocated.
        /// </summary>
        public void PlayStop()
        {
            PlayTimer.Enabled = false;
        }

        /// <summary>
        /// Synchronized locks this, the same lock the play loop holds around each tick, so disposal
        /// waits for a running frame to finish. A failure disposing one subarea bitmap is ignored,
        /// so the remaining bitmaps are still released.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void PlayEnd()
        {
            PlayTimer.Enabled = false;
            PlayTimer.Dispose();
            PlayGr.Dispose();
            PlayBmp.Dispose();

            int i=0;
            while (i < SubList.Count)
            {
                try
                {
                    SubList[i].Bmp.Dispose();                    
                }
                catch
                {
                }
                i++;
            }
        }

        /// <summary>
        /// An index at or past the end wraps to 0: index 3 with three programmes plays programme 0.
        /// The subarea states are rebuilt from scratch. Item is replaced, which drops the previous
        /// PlayCount and border counters, and the frame is cleared to black.
        /// </summary>
        public void PlayItem(int index)
        {
            SubList.Clear();
            if (index >= Panel.ItemList.Count) index = 0;
            for (int i = 0; i < Panel.ItemList[index].SubareaList.Count; i++)
                SubList.Add(new LedSubareaPlay(Panel.ItemList[index].SubareaList[i], Dir));
            Item = new LedItemPlay(index);
            PlayGr.Clear(Color.Black);
        }

        /// <summary>
        /// 绘图线程
        /// </summary>
        private void PlayTimer_Tick(object sender, EventArgs e)
        {
            LedItem item = Panel.ItemList[Item.Index];
            // Set when subarea j changed this tick and reset after it is drawn. A true left by the
            // programme-border block at the end of one pass carries into the next pass, so the
            // next subarea is redrawn as well.
            bool redraw = false;

            // An exception for one subarea is swallowed by the catch at the end of the loop body.
            // That skips the rest of that subarea's work for this tick and moves on to the next
            // subarea.
            for (int j = 0; j < item.SubareaList.Count; j++)
            {
                try
                {
                    //取出子区域对象
                    LedSubarea sub = item.SubareaList[j];
                    LedContent con = sub.ContentList[SubList[j].Content];//取出子区域节目集合对应位置对象

                    // 时钟类(及温度)子区域没有页文件: 秒数一变就画出此刻的一页, 立即显示
                    if (SubList[j].State != LedPageState.Exit && SubList[j].Second != DateTime.Now.Second)
                    {
                        Bitmap live = LivePage(sub, con);
                        if (live != null)
                        {
                            SubList[j].Second = DateTime.Now.Second;
                            // The live bitmap becomes the only page, replacing whatever BmpList
                            // held before.
                            SubList[j].BmpList = new System.Collections.Generic.List<Bitmap> { live };
                            LedEntry.Entry(sub, SubList[j]);
                            redraw = true;
                        }
                    }

                    #region 节目动作

                    switch (SubList[j].State)
                    {
                        //状态:进入
                        case LedPageState.Entry:

                            // Speed counts ticks, and a step runs once it exceeds EntrySpeed. With
                            // EntrySpeed 2 the counter goes 1, 2, 3, and the third tick runs the
                            // step: one step every 30 ms. The switch itself never leaves Entry;
                            // the Entry call receives the play state.
                            if (++SubList[j].Speed > con.EntrySpeed)
                            {
                                try
                                {
                                    SubList[j].Speed = 0;
                                    // The effect classes read the base colour count from a static
                                    // field, so it is set before every call.
                                    LedEntry.BaseColorNum = Panel.BaseColor.Count;
                                    LedEntry.Entry(sub, SubList[j]);
                                    redraw = true;
                                }
                                catch (Exception) { }

                            }
                            break;

                        //状态:滞留
                        case LedPageState.Delay:

                            // The page stays Delay+1 ticks: Delay 300 holds it about 3.01 s before
                            // the exit effect starts.
                            if (++SubList[j].Speed > con.Delay)
                            {
                                SubList[j].Speed = 0;
                                SubList[j].State = LedPageState.Exit;
                            }

                            break;

                        //状态:退出
                        case LedPageState.Exit:
                            // Each exit step draws one frame and counts Step. After EixtNum steps
                            // the subarea returns to Entry on the next page. Past the content's
                            // last page, it moves to the next content and loads that content's
                            // page file.
                            if (++SubList[j].Speed > con.ExitSpeed)
                            {
                                SubList[j].Speed = 0;
                                LedExit.BaseColorNum = Panel.BaseColor.Count;
                                LedExit.Exit(sub, SubList[j]);
                                redraw = true;
                                if (++SubList[j].Step >= SubList[j].EixtNum)
                                {
                                    SubList[j].Step = 0;//清除动作步号
                                    SubList[j].State = LedPageState.Entry;//恢复进入模式
                                    //当前页码+1

                                    if (++SubList[j].Page >= sub.ContentList[SubList[j].Content].PageCount)//待显示页超过节目总页数
                                    {
                                        SubList[j].Page = 0;

                                        if (++SubList[j].Content >= sub.ContentList.Count)
                                        {
                                            SubList[j].Content = 0;

                                            #region Play Count
                                            //播放计数
                                            if (sub.Index == 0)
                                            {
                                                Item.PlayCount++;
                                            }
                                            #endregion
                                        }

                                        #region Load BmpList

                                        try
                                        {
                                            //取出节目集合数据
                                            con = sub.ContentList[SubList[j].Content];

                                            //加载文件地址
                                            string FileName = Dir + "\\" + con.FileName + ".lt";
                                            // A missing file returns from the whole tick. Later
                                            // subareas, their drawing and programme switching are
                                            // all skipped for this tick, and BmpList keeps the old
                                            // pages.
                                            if (!File.Exists(FileName)) return;

                                            //反序列化文件到内存琶板
                                            SubList[j].BmpList = (System.Collections.Generic.List<Bitmap>)LP.FileToObject(FileName);
                                        }
                                        catch
                                        {
                                        }

                                        #endregion

                                    }
                                }
                            }
                            break;

                    } //end switch

                    #endregion

                    #region 子区域 Edges 边框

                    // The test, mode, speed and border image come from the content's Edges, while
                    // the drawn width comes from the subarea's Edges.
                    if (con.Edges.Width > 0)
                    {
                        // A border step runs once EdgesSpeed exceeds Speed. Modes 1 to 3 repeat
                        // the same test, which still holds, so the counter resets and EdgesStep
                        // moves on every such step.
                        if (++SubList[j].EdgesSpeed > con.Edges.Speed)
                        {

                            switch (con.Edges.Mode)
                            {
                                //边框常闪
                                case 0:
                                    SubList[j].EdgesSpeed = 0;
                                    // The border is redrawn at step 0 each time.
                                    AddBorder(SubList[j].Bmp, EdgesList[(int)con.Edges.Num].Bmp, sub.Edges.Width, 0);

                                    break;

                                // 移动向内
                                case 1:
                                    // Mode 1 raises EdgesStep by one per step and mode 2 lowers
                                    // it, below zero if it runs long. DrawBorder turns the step
                                    // into the border's offset.
                                    AddBorder(SubList[j].Bmp, EdgesList[(int)con.Edges.Num].Bmp, sub.Edges.Width, SubList[j].EdgesStep);
                                    if (SubList[j].EdgesSpeed > con.Edges.Speed)
                                    {
                                        SubList[j].EdgesStep += 1;
                                        SubList[j].EdgesSpeed = 0;
                                    }

                                    break;

                                //移动向外
                                case 2:

                                    AddBorder(SubList[j].Bmp, EdgesList[(int)con.Edges.Num].Bmp, sub.Edges.Width, SubList[j].EdgesStep);
                                    if (SubList[j].EdgesSpeed > con.Edges.Speed)
                                    {
                                        SubList[j].EdgesStep--;
                                        SubList[j].EdgesSpeed = 0;
                                    }

                                    break;
                                //边框闪烁
                                case 3:
                                    if (SubList[j].EdgesSpeed > con.Edges.Speed)
                                    {
                                        SubList[j].EdgesStep += 1;
                                        SubList[j].EdgesSpeed = 0;
                                    }
                                    // Even steps draw the border image. Odd steps draw an
                                    // all-black image of the same size in its place, so the border
                                    // alternates once per step.
                                    if ((SubList[j].EdgesStep % 2) == 0)
                                        AddBorder(SubList[j].Bmp, EdgesList[(int)con.Edges.Num].Bmp, sub.Edges.Width, 0);

                                    else
                                    {

                                        Bitmap BmpB = new Bitmap(EdgesList[(int)con.Edges.Num].Bmp.Width, EdgesList[(int)con.Edges.Num].Bmp.Height);
                                        //从子区域BMP创建绘图对象
                                        Graphics GrB = Graphics.FromImage(BmpB);
                                        GrB.InterpolationMode = InterpolationMode.NearestNeighbor;
                                        GrB.PixelOffsetMode = PixelOffsetMode.Half;

                                        //多区块需要的内容清除
                                        GrB.Clear(Color.Black);

                                        GrB.Save();
                                        GrB.Dispose();

                                        AddBorder(SubList[j].Bmp, BmpB, sub.Edges.Width, 0);
                                    }
                                    break;

                            }
                            redraw = true;

                        } //当前边框动作速度 > 设定值

                    } //添加边框

                    #endregion

                    #region 绘制子区域
                    // Only changed subareas are copied onto the frame, at their X, Y position.
                    if (redraw)
                        PlayGr.DrawImage(SubList[j].Bmp, new PointF(sub.X, sub.Y));

                    redraw = false;
                    #endregion

                    #region 节目 Edges 边框
                    // The programme border is drawn onto the whole frame, over the subareas. This
                    // block sits inside the subarea loop, so Item.EdgesSpeed advances once per
                    // subarea per tick: with three subareas and Speed 5, a step comes every second
                    // tick. A programme with no subareas gets no border.
                    if (item.Edges.Width > 0)
                    {
                        if (++Item.EdgesSpeed > item.Edges.Speed)
                        {
                            switch (item.Edges.Mode)
                            {

                                //边框常闪
                                case 0:
                                    Item.EdgesSpeed = 0;
                                    AddBorder(PlayBmp, EdgesList[(int)item.Edges.Num].Bmp, item.Edges.Width, 0);

                                    break;

                                // 移动向内
                                case 1:

                                    AddBorder(PlayBmp, EdgesList[(int)item.Edges.Num].Bmp, item.Edges.Width, Item.EdgesStep);
                                    if (Item.EdgesSpeed > item.Edges.Speed)
                                    {
                                        Item.EdgesStep += 1;
                                        Item.EdgesSpeed = 0;
                                    }
                                    break;

                                //移动向外
                                case 2:

                                    AddBorder(PlayBmp, EdgesList[(int)item.Edges.Num].Bmp, item.Edges.Width, Item.EdgesStep);
                                    if (Item.EdgesSpeed > item.Edges.Speed)
                                    {
                                        Item.EdgesStep--;
                                        Item.EdgesSpeed = 0;
                                    }
                                    break;
                                //边框闪烁
                                case 3:
                                    if (Item.EdgesSpeed > item.Edges.Speed)
                                    {
                                        Item.EdgesStep += 1;
                                        Item.EdgesSpeed = 0;
                                    }
                                    if ((Item.EdgesStep % 2) == 0)
                                        AddBorder(PlayBmp, EdgesList[(int)item.Edges.Num].Bmp, item.Edges.Width, 0);
                                    else
                                    {

                                        Bitmap BmpB = new Bitmap(EdgesList[(int)item.Edges.Num].Bmp.Width, EdgesList[(int)item.Edges.Num].Bmp.Height);
                                        //从子区域BMP创建绘图对象
                                        Graphics GrB = Graphics.FromImage(BmpB);
                                        GrB.InterpolationMode = InterpolationMode.NearestNeighbor;
                                        GrB.PixelOffsetMode = PixelOffsetMode.Half;

                                        //多区块需要的内容清除
                                        GrB.Clear(Color.Black);

                                        GrB.Save();
                                        GrB.Dispose();

                                        AddBorder(PlayBmp, BmpB, item.Edges.Width, 0);
                                    }

                                    break;
                            }
                            redraw = true;
                        }//绘制节目动作边框速度大于节目动作边框速度设置
                    }//绘制节目动作边框
                    #endregion

                }
                catch
                {
                }
            }

            #region 节目动作

            // Programme switching happens only in Screen mode, after all subareas have been
            // handled.
            if (PlayType == LedPlayType.Screen)
            {
                switch (Panel.PlayItemMode)
                {
                    case LedPlayItemMode.FixedTime:
                        // Elapsed time is measured from the finishing programme's Item.StartTime,
                        // and FixedTime is compared in seconds.
                        TimeSpan ts = DateTime.Now - Item.StartTime;                        
                        if (ts.TotalSeconds >= Panel.ItemList[Item.Index].FixedTime)
                        {
                            // With three programmes, index 2 becomes 3. The test 3 > 3 is false,
                            // but PlayItem wraps 3 to 0, so play returns to the first programme.
                            if (++Item.Index > Panel.ItemList.Count) Item.Index = 0;
                            PlayItem(Item.Index);                            
                        }                        
                        break;
                    // Lockup keeps the programme chosen in PlayStart.
                    case LedPlayItemMode.Lockup:
                        break;
                    case LedPlayItemMode.MinimumNumberOfPlays:                        
                        // Switches once subarea 0 has cycled through its contents PlayNum times.
                        if (Item.PlayCount >= Panel.ItemList[Item.Index].PlayNum)
                        {
                            if (++Item.Index > Panel.ItemList.Count) Item.Index = 0;
                            PlayItem(Item.Index);                            
                        }
                        break;
                    case LedPlayItemMode.OpenSource:
                        int sel = Item.Index;
                        // The last programme whose time window contains now wins. Start is
                        // inclusive and end exclusive, and if no programme matches, the current
                        // one stays.
                        for (int i = 0; i < Panel.ItemList.Count; i++)
                        {
                            //当前时间
                            DateTime Start = Panel.ItemList[i].PlayTimer.StartDateTime;
                            DateTime Stop = Panel.ItemList[i].PlayTimer.EndDateTime;
                            DateTime nowTime = DateTime.Now;

                            if (nowTime >= Start && nowTime < Stop)
                                sel = i;
                        }
                        // 先选定再切换: 时段重叠时逐个切换会让节目每拍都重新开始, 屏一直是黑的
                        if (Item.Index != sel)
                        {
                            Item.Index = sel;
                            PlayItem(Item.Index);
                        }
                        break;
                }
            }

            #endregion

        }


        /// <summary>
        /// 时钟、模拟钟、倒计时、温度此刻的画面; 其他子区域返回 null
        /// </summary>
        private static Bitmap LivePage(LedSubarea sub, LedContent con)
        {
            // Clock, countdown and temperature return the Image of their GetParam result. The dial
            // is drawn afresh at the subarea's display size from its colours and scale settings.
            // The returned bitmap becomes the subarea's only page.
            switch (sub.SubType)
            {
                case LedContentType.Clock:
                    return con.Clock.GetParam(LedContentParamType.Update).Image;
                case LedContentType.CountDown:
                    return con.CountDown.GetParam(LedContentParamType.ReceiveCountDown).Image;
                case LedContentType.Temp:
                    return con.Temp.GetParam(LedContentParamType.Update).Image;
                case LedContentType.Dial:
                    LedDial d = con.Dial;
                    return DrawDial.DrawNowDial(d.Scale, d.Hand, sub.DisArea.Size, d.Col.Dial, d.Col.H, d.Col.M, d.Col.S,
                        d.SecondScaleDiameter, d.HourScaleDiameter, d.ScaleReinforce, d.Scale369);
            }
            return null;
        }

        #region 公共方法 AddEdges

        /// <summary>
        /// Copies the inside of Bmp, inset by width on each side, into a fresh blank bitmap and
        /// lets DrawBorder paint this step's border on it. The result is then drawn back over Bmp.
        /// For a 64×32 area with width 2, the kept rectangle is (2, 2, 60, 28).
        /// </summary>
        public void AddBorder(Bitmap Bmp, Image border, int width, int step)
        {
            Bitmap TempBmp = new Bitmap(Bmp.Width, Bmp.Height);
            Graphics TempGr = Graphics.FromImage(TempBmp);
            Rectangle rec = new Rectangle(width, width, Bmp.Width - width * 2, Bmp.Height - width * 2);
            TempGr.DrawImage(Bmp, rec, rec, GraphicsUnit.Pixel);
            TempGr.Dispose();

            LedDraw.DrawBorder(TempBmp, border, step);

            // 释放绘图对象才把结果写进位图(Mono), 也免得每帧漏一个
            Graphics g = Graphics.FromImage(Bmp);
            // Where TempBmp stays transparent, drawing it over Bmp keeps Bmp's own pixels.
            g.DrawImage(TempBmp, 0, 0);
            g.Dispose();
            TempBmp.Dispose();
        }
        #endregion

        #region Lcd Updata
        public LedPlayEventDelegate PlayUpdataHandlers
        {
            get { return playUpdataHandlers; }
        }

        private LedPlayEventDelegate playUpdataHandlers;

        /// <summary>
        /// Uses the same pattern as DataChange: Synchronized accessors lock this, and add also
        /// locks the current delegate. Subscribing therefore waits for a running frame.
        /// PlayUpdataEvent raises the event on the caller's thread, with this as sender.
        /// </summary>
        public event LedPlayEventDelegate PlayUpdata
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                if (playUpdataHandlers != null)
                {
                    lock (playUpdataHandlers)
                    {
                        playUpdataHandlers += value;
                    }
                }
                else
                {
                    playUpdataHandlers += value;

                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                if (playUpdataHandlers != null)
                {
                    lock (playUpdataHandlers)
                    {
                        playUpdataHandlers -= value;
                    }
                }
            }
        }
        public void PlayUpdataEvent()
        {
            if (PlayUpdataHandlers != null)
            {
                PlayUpdataHandlers(this, new EventArgs());
            }
        }

        #endregion
    }
}
