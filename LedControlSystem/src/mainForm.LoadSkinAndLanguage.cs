/*
 * Builds the main LED editor window: it rebuilds state and controls at startup, applies a skin,
 * switches UI language and handles drags of the window and display panel. mainForm_Load runs
 * StartLoad, shows the modal startForm, then creates the Ethernet client. StartLoad deletes and
 * recreates the temp folder, loads or creates the project, and reads border bitmaps into
 * EdgesList. It also fills font, date, unit and entry/exit lists and tags the toolbar and menu
 * buttons. LanguageChange sets the thread UI culture, tears down and rebuilds all controls, then
 * runs StartLoad again, so everything StartLoad sets up must survive repeated runs. Border combo
 * boxes hold plain integer indices into EdgesList, which EdgesBox_DrawItem turns into pictures.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;

using LedControl;
using LedPublic;
using LedControlDisplay;
using LedCommunicationService;

namespace LedControlSystem
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// The order matters: StartLoad must finish before startForm is shown, and enet is created
        /// only after that dialog closes and is disposed. Any exception from these steps goes to a
        /// message box and stops the remaining ones, so enet stays unset if StartLoad or the dialog
        /// throws.
        /// </summary>
        private void mainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // StartLoad handles most of its own failures internally. Only exceptions outside
                // its try blocks reach the catch here.
                StartLoad();
                startForm f = new startForm(this);
                f.ShowDialog();
                f.Dispose();
                // Created once per form load. LanguageChange reruns StartLoad but not this
                // handler, so the client is not rebuilt on a language switch.
                enet = new EthernetClass();                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 初始化函数
        /// </summary>
        private void StartLoad()
        {
            // Set only on the branch that builds a new project, so the tree can auto-select its
            // first item after DisplayLedProject runs.
            bool IsNewProj=false;
            // The animation button is shown only when OldDisplay is false.
            if (OldDisplay)
            {
                AnimationButton.Visible = false;
                AnimationButton.Enabled = false;
            }
            else
            {
                AnimationButton.Visible = true;
                AnimationButton.Enabled = true;
            }
            // When CharAndCode is false, both menu entries are hidden. Nothing here sets them
            // visible again; on a language switch they come back only because InitializeComponent
            // recreates the controls.
            if (!CharAndCode)
            {
                字符卡发送ToolStripMenuItem.Visible = false;
                编程ToolStripMenuItem.Visible = false;
            }
            //得到临时文件夹目录
            TempDir = LedInformation.LedTempFolder;
            // Directory.Delete without the recursive flag throws if the folder still holds files
            // or subfolders. The empty catch swallows that, so an old non-empty temp folder stays
            // in place.
            if (Directory.Exists(TempDir))
            {
                try 
                {
                    Directory.Delete(TempDir);
                }
                catch
                {
                }
            }
            // CreateDirectory does nothing if the folder already exists, so this step is harmless
            // after a failed delete. Errors here are also swallowed.
            try
            {
                Directory.CreateDirectory(TempDir);
            }
            catch
            {
            }
            //设置界面皮肤
            SkinLoad(Configur.Skin);
            //初始化面板
            Point pp = new Point(ContentAttributePanel.Right + ContentSetPanelSpace, 
                                 ContentAttributePanel.Location.Y);
            // All six attribute panels get this same location and size, to the right of
            // ContentAttributePanel with a gap of ContentSetPanelSpace. They overlap, so only
            // their visibility decides which one the user sees.
            Size ss = new Size(ContentSetPanelWidth, ContentAttributePanel.Height);
            //倒数属性设置面板
            CountDownAttributePanel.Location = pp;
            CountDownAttributePanel.Size = ss;
            //滚动属性设置面板
            MarqueeAttributePanel.Location = pp;
            MarqueeAttributePanel.Size = ss;
            //图文动画文本
            PicOrTxtAttributePanel.Location = pp;
            PicOrTxtAttributePanel.Size = ss;
            //时间属性设置面板
            ClockAttributePanel.Location = pp;
            ClockAttributePanel.Size = ss;
            //表盘时间属性设置面板
            DialAttributePanel.Location = pp;
            DialAttributePanel.Size = ss;
            //温度属性设置面板
            TempAttributePanel.Location = pp;
            TempAttributePanel.Size = ss;
            //保存内容显示界面位置
            ContentEdgesPanelLocation = ContentEdgesPanel.Location;
            // The saved location lets later code put ContentEdgesPanel back where it started.
            // BringToFront keeps it above the overlapping attribute panels.
            ContentEdgesPanel.BringToFront();
            //加载主显示框控件
            LedSysSubDisList.MouseDown = Subarea_MouseDown;
            LedSysSubDisList.MouseMove = Subarea_MouseMove;
            LedSysSubDisList.MouseUp = Subarea_MouseUp;
            LedSysSubDisList.ActMouseDown = SubareaHolder_MouseDown;
            LedSysSubDisList.ActMouseMove = SubareaHolder_MouseMove;
            LedSysSubDisList.ActMouseUp = SubareaHolder_MouseUp;
            LedSysSubDisList.SizeChanged = Subarea_SizeChange;
            LedSysSubDisList.LocationChanged = Subarea_LocationChange;
            LedSysSubDisList.Parent = DisPanelMain;
            LedSysSubDisList.MenuStrip = SubareaMenuStrip;
            //得到边框项目
            try
            {
                //得到工程目录
                string pDir = LedInformation.LedDataFolder;
                if (!Directory.Exists(pDir)) Directory.CreateDirectory(pDir);
                // Only the first name GetFiles returns is loaded; any other .ledprj files in the
                // data folder are ignored. If none exist, a fresh project is built with one panel
                // and one item, both named from resource strings with a "1" suffix.
                string[] names = Directory.GetFiles(pDir, "*.ledprj");
                if (names.Length > 0)
                    ledsys = LedSystemProject.FromFileload(names[0]);
                else
                {
                    //创建新工程
                    ledsys = new LedSystemProject(true, LedResM.GetString("NewProject"));
                    // The panel path is the data folder plus the localized panel name, so the file
                    // name depends on the UI language active when the project is created.
                    ledsys.PanelList.Add(
                        new LedPanel(pDir + "\\" + LedResM.GetString("PanelName") +
                            "1", LedResM.GetString("PanelName") + "1"));
                    ledsys.Panel = ledsys.PanelList[0];
                    ledsys.Panel.ItemList.Add(new LedItem(LedResM.GetString("Item") + "1"));
                    IsNewProj = true;
                    ledsys.Panel.Item = ledsys.Panel.ItemList[0];
                    if (pelvonixU0) ledsys.Panel.Zoon = 7;
                }
                // EdgesList is rebuilt from scratch here. Before this line it keeps whatever a
                // previous StartLoad left, or is unset on first run.
                EdgesList = new LedEdgesList();
                //如果不存在 将资源文件拷出
                if (!File.Exists(LedInformation.LedEdgesFile))
                {
                    // Writes the embedded "Edges" resource bytes to disk only when the file is
                    // missing, so a user-edited edges file is never overwritten.
                    // FileMode.OpenOrCreate does not truncate, but the file is new on this path
                    // anyway.
                    FileStream fs = new FileStream(LedInformation.LedEdgesFile, FileMode.OpenOrCreate);
                    byte[] byts = (byte[])LedResM.GetObject("Edges");
                    fs.Write(byts, 0, byts.Length);
                    fs.Close();
                }
                // The built-in file is read before the custom one, so custom borders get indices
                // after all built-in ones. A missing file is skipped; a file that fails to
                // deserialize throws into the catch below, which leaves EdgesList partly filled.
                string[] altfiles = { LedInformation.LedEdgesFile, 
                                      LedInformation.LedCustomEdgesFile };
                foreach (string altfile in altfiles)
                {
                    if (File.Exists(altfile))
                    {
                        LedEdgesList eg = new LedEdgesList();
                        FileStream fss = new FileStream(altfile, FileMode.Open);
                        using (fss)
                        {
                            BinaryFormatter bf = new BinaryFormatter();
                            eg = (LedEdgesList)bf.Deserialize(fss);
                            fss.Close();
                        }
                        // Only each entry's Bmp is kept; EdgesList is indexed in the same order
                        // the entries were read.
                        for (int i = 0; i < eg.Count; i++)
                            EdgesList.Add(eg[i].Bmp);
                    }
                }
                //工程目录赋值 放在项目载入和新建后
                ledsys.Dir = pDir;
                //调入项目
                ledsys.Panel = ledsys.PanelList[0];
                // This step and the panel selection just above assume PanelList is not empty; a
                // loaded project without panels throws, and the catch reports it. An item and a
                // subarea are selected only if each list has at least one entry.
                if (ledsys.Panel.ItemList.Count > 0)
                {
                    ledsys.Panel.Item = ledsys.Panel.ItemList[0];
                    if (ledsys.Panel.Item.SubareaList.Count > 0)
                        ledsys.Panel.Item.Subarea = ledsys.Panel.Item.SubareaList[0];
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, LedResM.GetString("Prompt"), MessageBoxButtons.OK);
            }
            //初始化字体列表
            InstalledFontCollection fonts = new InstalledFontCollection();
            // All four font combo boxes get the same list of installed families, in the order
            // InstalledFontCollection returns them.
            foreach (FontFamily ff in fonts.Families)
            {
                //向滚动条设置字体列表中添加字体
                MarqueeFontComboBox.Items.Add(ff.Name.ToString());
                //向字符卡时间设置字体列表中添加字体
                ClockFontBox.Items.Add(ff.Name.ToString());
                //向倒数文字字体列表中添加字体
                CountDownTextFontBox.Items.Add(ff.Name.ToString());
                //向温度内容字体列表中添加字体
                TempTextFontBox.Items.Add(ff.Name.ToString());
                //如果字体名字以汉字开始
                if (Regex.IsMatch(ff.Name[0] + "","[\u4e00-\u9fa5]+$"))
                {
                    // The regex tests only the first character of the name, since ff.Name[0] + ""
                    // is a one-character string. For a name starting with a CJK ideograph, an
                    // extra "@"-prefixed copy is added to each box, except for the face named
                    // 宋体-PUA.
                    if (ff.Name.ToString() != "宋体-PUA")
                    {
                        MarqueeFontComboBox.Items.Add("@" + ff.Name.ToString());
                        ClockFontBox.Items.Add("@" + ff.Name.ToString());
                        CountDownTextFontBox.Items.Add("@" + ff.Name.ToString());
                        TempTextFontBox.Items.Add("@" + ff.Name.ToString());
                    }
                }
            }
            fonts.Dispose();
            //设置时间格式
            DateTime t = System.DateTime.Now;
            //初始化日期显示模式组合框
            ClockDateModeBox.Items.Clear();
            // Each sample is built from the current clock, so the list text shows today in every
            // format. The item's position in the box, not its text, identifies the format. "d2"
            // pads to two digits, so month 3 shows as 03, and Year % 100 turns a year ending in 07
            // into 07.
            ClockDateModeBox.Items.Add(t.Year.ToString("d4") + "年" + t.Month.ToString("d2") + "月" + t.Day.ToString("d2") + "日");
            ClockDateModeBox.Items.Add((t.Year % 100).ToString("d2") + "年" + t.Month.ToString("d2") + "月" + t.Day.ToString("d2") + "日");
            ClockDateModeBox.Items.Add(t.Year.ToString("d4") + "/" + t.Month.ToString("d2") + "/" + t.Day.ToString("d2"));
            ClockDateModeBox.Items.Add((t.Year % 100).ToString("d2") + "/" + t.Month.ToString("d2") + "/" + t.Day.ToString("d2"));
            ClockDateModeBox.Items.Add(t.Month.ToString("d2") + "/" + t.Day.ToString("d2") + "/" + t.Year.ToString("d4"));
            ClockDateModeBox.Items.Add(t.Year.ToString("d4") + "-" + t.Month.ToString("d2") + "-" + t.Day.ToString("d2"));
            ClockDateModeBox.Items.Add((t.Year % 100).ToString("d2") + "-" + t.Month.ToString("d2") + "-" + t.Day.ToString("d2"));
            ClockDateModeBox.Items.Add(t.Month.ToString("d2") + "-" + t.Day.ToString("d2") + "-" + t.Year.ToString("d4"));
            ClockDateModeBox.Items.Add(t.Year.ToString("d4") + "" + t.Month.ToString("d2") + "" + t.Day.ToString("d2"));
            ClockDateModeBox.Items.Add((t.Year % 100).ToString("d2") + "" + t.Month.ToString("d2") + "" + t.Day.ToString("d2"));
            ClockDateModeBox.Items.Add(t.Month.ToString("d2") + "" + t.Day.ToString("d2") + "" + t.Year.ToString("d4"));
            // The three English-month formats index MonthEnglishList by t.Month, which runs from 1
            // to 12. The list must therefore hold an entry at index 12, and index 0 is never read
            // here.
            ClockDateModeBox.Items.Add(LedClock.MonthEnglishList[t.Month] + " " + t.Day.ToString("d2") + " "
                + t.Year.ToString("d4"));
            ClockDateModeBox.Items.Add(LedClock.MonthEnglishList[t.Month] + " " + t.Day.ToString("d2") + " "
                + (t.Year % 100).ToString("d2"));
            ClockDateModeBox.Items.Add(t.Day.ToString("d2") + " " + LedClock.MonthEnglishList[t.Month] + " "
                + t.Year.ToString("d4"));
            //初始化温度单位列表
            TempUnitBox.Items.Clear();
            // Clear comes first, so a second StartLoad run does not duplicate the unit entries.
            foreach (string typ in LedTemp.TempUintList)
            {
                TempUnitBox.Items.Add(typ);
            }
            //载入编辑框
            LoadEdges();
            DisplayLedProject();          
            // This expects treeView1 to have a first root with at least one child by now, since
            // DisplayLedProject has just run. That node is the single item created for the new
            // project.
            if (IsNewProj)
            {
                treeView1.SelectedNode = treeView1.Nodes[0].Nodes[0];
            }
            //初始化主工具条按钮
            AddMarqueeToolStripButton.Tag = LedSubareaType.Marquee;
            AddPicTxtToolStripButton.Tag = LedSubareaType.PicText;
            AddDialToolStripButton.Tag = LedSubareaType.Dial;
            AddTimeToolStripButton.Tag = LedSubareaType.Clock;
            AddCountToolStripButton.Tag = LedSubareaType.CountDown;
            DeleteToolStripButton.Tag = LedSubareaType.None;
            //初始化最大最小显示工具栏按钮
            ToolButtonDefSize = OpenToolStripButton.Size;
            ToolButtonMaxSize = new Size(48, 60);
            // Each side is the integer average of the max size and the default button size. For a
            // default of 24×24 this gives ((48+24)/2, (60+24)/2) = (36, 42).
            ToolButtonPlaySize = new Size((ToolButtonMaxSize.Width + ToolButtonDefSize.Width) / 2, (ToolButtonMaxSize.Height + ToolButtonDefSize.Height) / 2);
            MainToolStripHeight = panel4.Height;
            backtsb = new List<ToolStripLabel>();
            //初始化主菜单条按钮
            AddMarqueeToolStripMenuItem.Tag = LedSubareaType.Marquee;
            AddPicOrTxtToolStripMenuItem.Tag = LedSubareaType.PicText;
            添加动画ToolStripMenuItem.Tag = LedSubareaType.None;
            AddDialToolStripMenuItem.Tag = LedSubareaType.Dial;
            AddClockToolStripMenuItem.Tag = LedSubareaType.Clock;
            AddCountDowmToolStripMenuItem.Tag = LedSubareaType.CountDown;
            AddTempToolStripMenuItem.Tag = LedSubareaType.Temp;
            添加湿度ToolStripMenuItem.Tag = LedSubareaType.None;
            添加噪音ToolStripMenuItem.Tag = LedSubareaType.None;
            AddMarqueeToolStripMenuItem1.Tag = LedSubareaType.Marquee;
            AddPicOrTxtToolStripMenuItem1.Tag = LedSubareaType.PicText;
            AddDialToolStripMenuItem1.Tag = LedSubareaType.Dial;
            AddClockToolStripMenuItem1.Tag = LedSubareaType.Clock;
            AddCountToolStripMenuItem1.Tag = LedSubareaType.CountDown;
            AddTempToolStripMenuItem1.Tag = LedSubareaType.Temp;
            //初始化内容属性界限控件
            ScreenPanel.Visible = true;
            MarqueeAttributePanel.Visible = true;
            PicOrTxtAttributePanel.Visible = true;
            ItemPanel.Visible = true;
            //初始化内容属性设置按钮
            AddItemToolStripButton.Tag = 0;
            // These run after the LedSubareaType tags above. Four of the toolbar buttons therefore
            // end with LedContentType values in Tag, and the delete button keeps
            // LedSubareaType.None.
            AddMarqueeToolStripButton.Tag = LedContentType.Marquee;
            AddPicTxtToolStripButton.Tag = LedContentType.PicText;
            AddDialToolStripButton.Tag = LedContentType.Dial;
            AddTimeToolStripButton.Tag = LedContentType.Clock;
            AddTempToolStripButton.Tag = LedContentType.Temp;
            //初始化内容入出风格 内容边框模式 节目边框模式
            string[] ent = LedSysDisplay.GetEntryNameList();
            // The three name arrays fill the entry, exit and border-mode boxes in their returned
            // order, so a box's selected index matches the position in these arrays.
            string[] ext = LedSysDisplay.GetExitNameList();
            string[] med = LedSysDisplay.GetEdgesModeList();
            //初始化内容入出风格控件
            ContentEntryBox.Items.Clear();
            foreach (string type in ent)
            {
                ContentEntryBox.Items.Add(type);
            }
            ContentExitBox.Items.Clear();
            foreach (string type in ext)
            {
                ContentExitBox.Items.Add(type);
            }
            //初始化内容边框模式控件
            ContentEdgesModeBox.Items.Clear();
            // ItemEdgesModeBox gets the same mode names but is not cleared first, unlike the other
            // boxes filled here.
            foreach (string type in med)
            {
                ContentEdgesModeBox.Items.Add(type);
                ItemEdgesModeBox.Items.Add(type);
            }
        }
        /// <summary>
        /// 根据模式改变界面
        /// </summary>
        /// <param name="model"></param> 
        public void ProductForm(LedModel model)
        {
            // The USB toolbar button is shown only for the T_ and N_ models listed. A model not
            // named in any case leaves the button's visibility unchanged.
            switch (model)
            {
                case LedModel.U_Y110_A:
                case LedModel.U_Y110_B:
                case LedModel.U_Y120_A:
                case LedModel.U_Y120_B:
                case LedModel.U_Y80_A:
                case LedModel.U_Y80_B:
                case LedModel.U30:
                case LedModel.U50_16:
                case LedModel.U50_32:
                case LedModel.U50_T:
                    USBToolStripButton.Visible = false;
                    break;
                case LedModel.T_P10_TU:
                case LedModel.T_P10:
                case LedModel.T_P15_TU:
                case LedModel.T_P15:
                case LedModel.N_P10_L:
                case LedModel.N_P10_R:
                case LedModel.N_P16:
                    USBToolStripButton.Visible = true;
                    break;
                case LedModel.H_Y120:
                case LedModel.H_D120_W:
                case LedModel.H_Y160:
                case LedModel.H_Y160_T:
                case LedModel.H_WP10:
                    USBToolStripButton.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// 设置窗口皮肤
        /// </summary>
        public void SkinLoad(int index)
        {
            // The index is stored in Configur.Skin before it is applied, so an index outside 0 to
            // 3 is saved but changes nothing on screen. Each case sets the form background,
            // toolbar and menu text colors, title and status strip images, tree color and panel4
            // color. Only skin 0 uses a white panel4 and dark toolbar text.
            Configur.Skin = index;
            switch (index)
            {
                case 0:
                    BackColor = Color.FromArgb(255, 64, 64, 64);
                    BackgroundImage = null;
                    for (int i = 0; i < MainToolStrip.Items.Count; i++)
                        MainToolStrip.Items[i].ForeColor = SystemColors.ControlText;
                    for (int i = 0; i < MainMenu.Items.Count; i++)
                    {
                        MainMenu.Items[i].ForeColor = Color.White;
                    }
                    panel4.BackColor = Color.White;
                    TitlePanel.BackgroundImage = (Image)LedResM.GetObject("Title1");
                    MainStatusStrip.BackgroundImage = (Image)LedResM.GetObject("Title1");
                    treeView1.BackColor = SystemColors.Window;
                    break;
                case 1:
                    BackColor = Color.Teal;
                    BackgroundImage = null;
                    for (int i = 0; i < MainToolStrip.Items.Count; i++)
                        MainToolStrip.Items[i].ForeColor = Color.White;
                    for (int i = 0; i < MainMenu.Items.Count; i++)
                    {
                        MainMenu.Items[i].ForeColor = Color.White;
                    }
                    TitlePanel.BackgroundImage = (Image)LedResM.GetObject("Title2");
                    MainStatusStrip.BackgroundImage = (Image)LedResM.GetObject("Title2");
                    treeView1.BackColor = BackColor;
                    panel4.BackColor = Color.Transparent;
                    break;
                case 2:
                    BackColor = Color.FromArgb(0, 127, 255);
                    BackgroundImage = null;
                    for (int i = 0; i < MainToolStrip.Items.Count; i++)
                        MainToolStrip.Items[i].ForeColor = Color.White;
                    for (int i = 0; i < MainMenu.Items.Count; i++)
                    {
                        MainMenu.Items[i].ForeColor = Color.White;
                    }
                    TitlePanel.BackgroundImage = (Image)LedResM.GetObject("Title2");
                    MainStatusStrip.BackgroundImage = (Image)LedResM.GetObject("Title2");
                    treeView1.BackColor = BackColor;
                    panel4.BackColor = Color.Transparent;
                    break;
                case 3:
                    BackColor = Color.FromArgb(0, 127, 255);
                    BackgroundImage = (Image)LedResM.GetObject("Title2");
                    BackgroundImageLayout = ImageLayout.Stretch;
                    for (int i = 0; i < MainToolStrip.Items.Count; i++)
                        MainToolStrip.Items[i].ForeColor = Color.White;
                    for (int i = 0; i < MainMenu.Items.Count; i++)
                    {
                        MainMenu.Items[i].ForeColor = Color.White;
                    }
                    TitlePanel.BackgroundImage = null;
                    MainStatusStrip.BackgroundImage = null;
                    // In skin 3 the tree view takes the color of the pixel at (2, 2) in the Title2
                    // bitmap, so it blends with the stretched form background image.
                    treeView1.BackColor = ((Bitmap)LedResM.GetObject("Title2")).GetPixel(2, 2);
                    panel4.BackColor = Color.Transparent;
                    break;
            }
            
            
        }
        /// <summary>
        /// 关闭界面，退出整个应用程序
        /// </summary>
        private void mainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try{
            // Application.Exit ends the whole application, not just this form; any exception it
            // raises is swallowed.
            Object nothing = System.Reflection.Missing.Value;
            Application.Exit();
            }catch{}            
        }

        private void mainForm_MouseDown(object sender, MouseEventArgs e)
        {
            // A click on the form focuses the child control under the cursor. If there is none, or
            // that control did not take focus, focus moves to testLabel, which takes focus away
            // from any edit box.
            Control c = GetChildAtPoint(new Point(e.X, e.Y));
            if (c != null) c.Focus();
            if (c == null || !c.Focused) testLabel.Focus();
        }

        private void DefaultSkinMenuItem_Click(object sender, EventArgs e)
        {
            SkinLoad(0);
        }

        private void BlueSkinMenuItem_Click(object sender, EventArgs e)
        {
            SkinLoad(1);
        }

        private void Blue2SkinMenuItem_Click(object sender, EventArgs e)
        {
            SkinLoad(2);
        }

        private void Blue3SkinMenuItem_Click(object sender, EventArgs e)
        {
            SkinLoad(3);
        }

        /// <summary>
        /// 加载边框列表
        /// </summary>
        private void LoadEdges()
        {
            //加载边框数据
            ItemEdgesBox.Items.Clear();
            ContentEdgesBox.Items.Clear();
            // The boxes hold indices 0 to Count-1 instead of images; EdgesBox_DrawItem turns each
            // index back into an EdgesList entry. This must run after EdgesList is filled, or the
            // boxes show too few entries.
            for(int i = 0;i < EdgesList.Count;i++)
            {
                ItemEdgesBox.Items.Add(i);
                ContentEdgesBox.Items.Add(i);
            }
        }

        /// <summary>
        /// 更改语言
        /// </summary>
        /// <param name="typ"></param>
        private void LanguageChange(LanguageType typ)
        {
            Configur.Language = typ;
            // Origin and ChineseSimplified both select the invariant culture, so the neutral
            // resources are used. English selects en-US and Hebrew selects he.
            switch (Configur.Language)
            {
                case LanguageType.Origin:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("");
                    break;
                case LanguageType.ChineseSimplified:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("");
                    break;
                case LanguageType.English:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                    break;
                case LanguageType.Hebrew:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("he");
                    break;
            }
            // Clearing the controls and rerunning InitializeComponent reloads every localized
            // resource under the new culture. StartLoad then refills lists, reloads the project
            // from disk and reapplies the saved skin. Any unsaved in-memory project changes are
            // replaced by what is on disk.
            Controls.Clear();
            // InitializeComponent 重新建组件并订阅窗体事件: 先释放旧组件(定时器等), 退订窗体事件, 免得每次切换后多触发一遍
            components.Dispose();
            Load -= mainForm_Load; MouseWheel -= mainForm_MouseWheel; FormClosed -= mainForm_FormClosed;
            MouseDown -= mainForm_MouseDown; KeyUp -= mainForm_KeyUp; KeyDown -= mainForm_KeyDown;
            InitializeComponent();
            StartLoad();
        }

        private void InitLanguage()
        {
            // Applies the saved language to the thread without saving it again or rebuilding
            // controls. It has to run before controls are created for the culture to affect their
            // resources.
            switch (Configur.Language)
            {
                case LanguageType.Origin:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("");
                    break;
                case LanguageType.ChineseSimplified:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("");
                    break;
                case LanguageType.English:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                    break;
                case LanguageType.Hebrew:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("he");
                    break;
            }
        }

        private void SimplifiedChineseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LanguageChange(LanguageType.ChineseSimplified);
        }

        private void EnglishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LanguageChange(LanguageType.English);
        }

        private void HebrewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LanguageChange(LanguageType.Hebrew);
        }

        private void ScreenToolStrip_EnabledChanged(object sender, EventArgs e)
        {
            // Items[1] must exist, so the strip needs at least two items. When that item is
            // disabled, the page, adjust and stretch labels go back to "----".
            if (!ScreenToolStrip.Items[1].Enabled)
            {
                //恢复设备调试信息
                CurrentPageToolStripLabel.Text = "----";
                AdjustLabel.Text = "----";
                StretchLabel.Text = "----";
            }            
        }

        private void ScreenToolStrip_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the whole strip resets the same three labels as disabling its second item
            // does.
            if (!ScreenToolStrip.Visible)
            {
                //恢复设备调试信息
                CurrentPageToolStripLabel.Text = "----";
                AdjustLabel.Text = "----";
                StretchLabel.Text = "----";
            }
        }

        /// <summary>
        /// 显示边框
        /// </summary>
        private void EdgesBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            //绘制图象
            Graphics g = e.Graphics;
            Rectangle bounds = e.Bounds;
            Font font = null;
            font = new Font("宋体", 9);
            // e.Index is -1 when the box has no item to draw, and the range check skips that. It
            // also skips an index beyond EdgesList if the box and list fall out of step.
            if (e.Index < EdgesList.Count && e.Index >= 0)
            {
                int index = e.Index;
                string heig = EdgesList[index].Height.ToString();
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Near;
                // The state must equal this exact flag pair; any extra flag, such as Selected or
                // Focus, sends drawing to the else branch. This branch paints red and draws the
                // bitmap at its own size, with the height text 32 pixels to the right.
                if (e.State == (DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.Red), bounds);
                    e.Graphics.DrawImage(EdgesList[index].Bmp, new Point(bounds.Left, bounds.Top));
                    e.Graphics.DrawString(heig, font,
                       new SolidBrush(Color.Black), bounds.Left + 32, bounds.Top);
                    e.DrawFocusRectangle();
                }
                else
                {
                    // Draws the left 32×eh pixels of the bitmap at twice the size, 64 wide and
                    // 2·eh+1 tall, with nearest-neighbor sampling so pixels stay square. With
                    // bounds height 20 and eh 4, the image top is bounds.Top+6 and its height is
                    // 9. The height text starts 64 pixels in, past the scaled image.
                    int eh = EdgesList[index].Height;
                    GraphicsUnit graphicsUnit = GraphicsUnit.Pixel;
                    e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                    e.Graphics.FillRectangle(new SolidBrush(Color.LightBlue),
                        new Rectangle(bounds.X, bounds.Y + 1, bounds.Width, bounds.Height - 2));
                    e.Graphics.DrawImage(EdgesList[index].Bmp, new Rectangle(bounds.Left,
                        bounds.Top + bounds.Height / 2 - eh, 32 * 2, eh * 2 + 1),
                        new Rectangle(0, 0, 32, eh), graphicsUnit);

                    e.Graphics.DrawString(heig, font,
                       new SolidBrush(Color.Black), bounds.Left + 64, bounds.Top + 2);
                    e.DrawFocusRectangle();

                }

            }
        }

        #region 主界面拖拽
        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            // Both points start equal, so the first move before any real drag gives a zero offset.
            downMainPoint = e.Location;
            lastMainPoint = downMainPoint;
        }

        private void panel2_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                lastMainPoint = e.Location;
                // Moving the form also moves panel2 under the cursor, so e.Location stays relative
                // to the panel. The difference from downMainPoint is therefore the distance the
                // mouse moved since the last step, and adding it to Location makes the window
                // follow the mouse.
                Point NewPoint = Location;
                Point domain = new Point(lastMainPoint.X - downMainPoint.X,
                                      lastMainPoint.Y - downMainPoint.Y);
                NewPoint.Offset(domain);
                Location = NewPoint;
            }
        }

        private void panel2_MouseUp(object sender, MouseEventArgs e)
        {
        }
        #endregion

        #region 主界面缩放
        private void panel2_DoubleClick(object sender, EventArgs e)
        {
            //还原
            Rectangle r = Screen.PrimaryScreen.WorkingArea;
            // The size limit is set again on each double-click, so maximizing fills only the
            // primary screen's working area and not the whole screen.
            MaximumSize = new Size(r.Width, r.Height);
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
            else
            {
                WindowState = FormWindowState.Maximized;
            }
        }
        #endregion

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // The button toggles: it minimizes from Normal or Maximized, and returns to Normal
            // from Minimized.
            if (WindowState != FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Minimized;
            }
            else
            {
                WindowState = FormWindowState.Normal;
            }

        }

        /// <summary>
        /// 拖拽显示面板
        /// </summary>
        private void DIS_PANEL_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsScroolingMainPanel)
            {
                // offset is the press point minus the current point, so it is negative when the
                // mouse moves right or down. Example: press X 100, mouse at 130, stored scroll 50
                // gives offset -30 and scrollX 80. AutoScrollPosition takes positive values when
                // set.
                int offsetX = MainPanelScrollPosition.X - e.X;
                int offsetY = MainPanelScrollPosition.Y - e.Y;
                int scrollX = MainPanelAutoScrollX - offsetX;
                int scrollY = MainPanelAutoScrollY - offsetY;
                DisPanelMain.AutoScrollPosition = new Point(scrollX, scrollY);
            }
            else
            {
                // Frame dragging works only when DisPanelMain fits inside panel1, counting
                // ScreenToolStrip's height as well. A larger panel is moved by the scrolling
                // branch instead.
                if (DisPanelMain.Width > panel1.Width) return;
                if (DisPanelMain.Height + ScreenToolStrip.Height > panel1.Height) return;
                if (e.Button == MouseButtons.Left)
                {
                    if (DragFlagX)
                    {
                        P4.X = DisPanelMain.Location.X + (e.X - P3.X);
                        P4.Y = DisPanelMain.Location.Y + (e.Y - P3.Y);
                        if (P4.X < 0) P4.X = 0;
                        if (P4.Y < 0) P4.Y = 0;
                        if (panel1.Width < P4.X + DisPanelMain.Width) P4.X = panel1.Width - DisPanelMain.Width;
                        if (panel1.Height < P4.Y + DisPanelMain.Height) P4.Y = panel1.Height - DisPanelMain.Height;
                    }
                    //以上使用的P3为启动点，P4为继续点，以下使用的lastRectangle为当前框，downRectangle为启动框
                    ControlPaint.DrawReversibleFrame(lastRectangle, Color.White, FrameStyle.Thick);
                    // DrawReversibleFrame inverts the screen pixels, so drawing lastRectangle
                    // again first erases the previous frame. The new frame is downRectangle moved
                    // by the mouse's distance from downPoint, and it is stored so the next move
                    // can erase it. ControlPaint takes these rectangles in screen coordinates.
                    Rectangle rect = downRectangle;
                    rect.Offset(e.X - downPoint.X, e.Y - downPoint.Y);
                    ControlPaint.DrawReversibleFrame(rect, Color.White, FrameStyle.Thick);
                    lastRectangle = rect;
                }
            }
        }
    }
}
