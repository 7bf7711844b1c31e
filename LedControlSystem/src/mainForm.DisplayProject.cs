/*
 * Turns the loaded project in ledsys into the tree view, the property panels and the main preview
 * canvas, and sends the power on and off commands. DisplayLedProject rebuilds one node per screen
 * and calls DisplayLedPanel for each; that rebuilds the screen's item nodes and calls
 * DisplayLedItem, which rebuilds the subarea nodes beneath them. The LedDisplayType flags choose
 * what a call refreshes: Attribute fills property panels, IconList rebuilds tree nodes, MainPanel
 * redraws the canvas, and ContentAreaPanel repaints the item's border. The tree is assumed to
 * mirror PanelList, ItemList and SubareaList order, and ledsys.Panel with its Item and Subarea
 * marks the current selection. LedSysSubDisList holds one LedSysSubDisplay per subarea of the
 * shown item, in the same order.
 */
namespace LedControlSystem
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Drawing.Text;
	using System.Threading;
	using System.Globalization;						//获取本地化文化信息
	using System.Resources;							//导入支持资源操作的类
	using System.Text;
	using System.Windows;
	using System.Windows.Forms;
	using System.IO.Ports;
	using System.Net.Sockets;
	using System.Runtime.InteropServices;
	using LedPublic;
	using LedGraphics;
	using AxSHDocVw;
	using LedControl;
	using LedCommunicationService;
	using LedControlDisplay;
	using SerialportFunction;
	
	#region mainForm 主窗体类
	public partial class mainForm : System.Windows.Forms.Form
	{
		#region 主窗体类 - OnLedPower()  开启电源

		/// <summary>
		/// 开启电源
		/// </summary>
		private void OnLedPower()
		{
			// Status text sent with the Power command. It starts as the wake-up text plus dashes,
			// and a further note is appended when the timer check below finds no item scheduled
			// for now.
			string cmds=LedResM.GetString("WakeUp")+"----";
			// Only Timer mode checks the schedules; in every other mode the text stays as built
			// above.
			if(ledsys.Panel.PlayItemMode==LedPlayItemMode.Timer)			//只有定时播放模式
			{
				bool flag=false;
				for(int i=0;i<ledsys.Panel.ItemList.Count;i++)
				{
					LedItem item=(LedItem)ledsys.Panel.ItemList[i];
					LedItmePlayTimer ledtime=item.PlayTimer;
					// The current time is read again for each item, and all comparisons below are
					// strict.
					System.DateTime time=System.DateTime.Now;
					switch (item.PlayTimer.Mode)
					{
						case LedItemTimerMode.Date:		//按日期
							// Date mode needs two checks to pass. Now must lie strictly between
							// the start and end dates, and also inside today's hour and minute
							// window. Example: a window of 08:00 to 18:00 and a current time of
							// 12:30 sets flag.
							if(time>ledtime.StartDateTime && time<ledtime.EndDateTime)
							{								
								System.DateTime start=new DateTime(time.Year,time.Month,time.Day,ledtime.StartHour,ledtime.StartMinute,0);
								System.DateTime end=new DateTime(time.Year,time.Month,time.Day,ledtime.EndHour,ledtime.EndMinute,0);
								if(time>start && time<end)
								{
									flag=true;
								}
							}
							break;
						// Everyday mode only checks today's hour and minute window. Hour or minute
						// values out of range make the DateTime constructor throw.
						case LedItemTimerMode.Everyday:		//每天
							{
								System.DateTime start=new DateTime(time.Year,time.Month,time.Day,ledtime.StartHour,ledtime.StartMinute,0);
								System.DateTime end=new DateTime(time.Year,time.Month,time.Day,ledtime.EndHour,ledtime.EndMinute,0);
								if(time>start && time<end)
								{
									flag=true;
								}
							}
							break;
						case LedItemTimerMode.Week:			//按周
							// The mask is 1 shifted by DayOfWeek, where Sunday is 0 and Saturday
							// is 6. Wednesday, for example, gives 0x08. The cast assumes that bit
							// k of LedTimerWeekType stands for DayOfWeek k.
							byte i1=(byte)0x01;
							int j=(int)DateTime.Now.DayOfWeek;
							LedTimerWeekType type=(LedTimerWeekType)(i1<<j);
							if((ledtime.Week&type)!=0)
							{
								System.DateTime start=new DateTime(time.Year,time.Month,time.Day,ledtime.StartHour,ledtime.StartMinute,0);
								System.DateTime end=new DateTime(time.Year,time.Month,time.Day,ledtime.EndHour,ledtime.EndMinute,0);
								if(time>start && time<end)
								{
									flag=true;
								}
							}
							break;
					}
					// The first item whose window covers now ends the search.
					if(flag)
					{
						break;
					}
				}
				// No item is inside its window, so the resource note is appended to the status
				// text.
				if(!flag)
				{
					cmds+=LedResM.GetString("Usetheprogramregularlyplayback");
				}
			}
			// The timer on/off flag is cleared and TimerOnOff is sent before Power, so the command
			// carrying the cleared flag goes out first.
			ledsys.Panel.TimerOnOff.EN=false;
			SendSingleCmd(LedCmdType.TimerOnOff,"");
			SendSingleCmd(LedCmdType.Power,cmds);
		}

		#endregion
		
		#region 主窗体类 - OffLedPower() 关闭电源

		/// <summary>
		/// 关闭电源
		/// </summary>
		private void OffLedPower()
		{
			// Same order as OnLedPower: first clear and send TimerOnOff, then send OffLed with the
			// shutdown text.
			ledsys.Panel.TimerOnOff.EN=false;
			SendSingleCmd(LedCmdType.TimerOnOff,"");
			SendSingleCmd(LedCmdType.OffLed,LedResM.GetString("Shutdown")+"----");
		}
		#endregion

		#region 主窗体类 - DelSToolStripButton_Click()   删除选中的场景或界面

		/// <summary>
		/// 删除选中的场景或界面
		/// </summary>
		private void DelSToolStripButton_Click(object sender, System.EventArgs e)
		{
			// Screen nodes at level 0 are not deleted here. Level 1 nodes carry a LedItem in Tag
			// and level 2 nodes carry a LedSubarea.
			if (treeView1.SelectedNode.Level==0)	//根节点
			{
				return;
			}
			else
			{
				DialogResult ret=MessageBox.Show(this,LedResM.GetString("Sureyouwanttodeletethis"),
					LedResM.GetString("Prompt"),MessageBoxButtons.YesNo,MessageBoxIcon.Warning);
				// Focus returns to the form after the dialog closes.
				Focus();
				if (ret==DialogResult.Yes)
				{
					if (treeView1.SelectedNode.Level==1)			//删除场景节点
					{
						DeleteItem((LedItem)treeView1.SelectedNode.Tag);
					}
					else if (treeView1.SelectedNode.Level==2)		//删除界面节点
					{
						DeleteSubarea((LedSubarea)treeView1.SelectedNode.Tag);
					}
				}
			}
		}
		#endregion

		#region 主窗体类 - DelPanelButton_Click()  删除选中的屏幕

		/// <summary>
		/// 删除选中的屏幕
		/// </summary>
		public void  DelPanelButton_Click(object sender, System.EventArgs e)
		{
			// The selected node must be a screen node, because its Tag is cast to LedPanel.
			DeletePanel((LedPanel)this.treeView1.SelectedNode.Tag);	
		}
		#endregion	
	
		#region 主窗体类 - DisplayLedProject()  显示所用协议的控屏
		/// <summary>
		/// 显示所用协议的控屏
		/// </summary>
		public void DisplayLedProject()
		{
			LED_prj_groupBox.Text=LedResM.GetString("ProjectName")+ledsys.Name;			//工程名标题显示工程名
			// All nodes are dropped and rebuilt from ledsys.PanelList. Its order must match node
			// order, since later lookups use Nodes[index].
			this.treeView1.Nodes.Clear ();
			TreeNode  node;
			int i;

			string nodetext="";

			if (ledsys.PanelList.Count> 0)
			{
				for(i=0;i<ledsys.PanelList.Count;i++)
				{					
					// Ethernet screens show their IP in the label, for example
					// "(N<Addr>:<Model>,IP=<IP>)". Other screens show PortMessage instead.
					if(ledsys.PanelList[i].PortType==LedPortType.Ethernet)
					{
						nodetext="(N"+ledsys.PanelList[i].Addr+":"+ledsys.PanelList[i].Model+",IP="+ledsys.PanelList[i].IP+")";
					}
					else
					{
						nodetext="(N"+ledsys.PanelList[i].Addr+":"+ledsys.PanelList[i].Model+","+ledsys.PanelList[i].PortMessage+")";
					}
					node= new TreeNode (ledsys.PanelList[i].Name+"_"+ledsys.PanelList[i].Description+nodetext);
					node.Tag =ledsys.PanelList[i];
					node.ImageIndex =displayerNodeIcoIndex;
					node.SelectedImageIndex =displayerNodeIcoIndex+1;
					node.ContextMenuStrip =screenMenuStrip;
					this.treeView1.Nodes.Add (node);
					// The new screen node is selected before DisplayLedPanel runs, because its
					// IconList step finds its parent by climbing from SelectedNode. Nodes[i] is
					// the node just added, since the list was cleared and is filled in order.
					treeView1.SelectedNode = treeView1.Nodes[i];
					node.Expand ();

					// Builds this screen's item nodes and, through DisplayLedItem, their subarea
					// nodes.
					DisplayLedPanel(ledsys.PanelList[i],LedDisplayType.IconList);
				}
				this.ScreenPanel.Visible =true;

				this.screenNameBox.Text=ledsys.Panel.Name;
				this.AttributeGroupBox.Text	=LedResM.GetString("Screen")+LedResM.GetString("Attribute");

				this.ScreenPanel.Visible =true;

				// The loop leaves the last screen selected, so selection is moved back to the
				// current panel.
				if(this.treeView1.Nodes.Count >0)
					treeView1.SelectedNode = treeView1.Nodes[ledsys.Panel.Index];	
				// Attribute runs before MainPanel inside DisplayLedPanel. The canvas is therefore
				// resized before the new background bitmap is made at its size.
				this.DisplayLedPanel(ledsys.Panel,LedDisplayType.MainPanel|LedDisplayType.Attribute);
			}
		}
		#endregion
		
		#region 主窗体类 - ScreenToolStripEnabled(bool flag)  工具栏的翻页按钮 上页下页 定格转化使能

		/// <summary>
		/// Enables or disables toolbar items from index 6 up to Count-5, leaving the first six and
		/// the last four alone. With 14 items, indices 6 to 9 change.
		/// </summary>
		private void ScreenToolStripEnabled(bool flag)					//工具栏的翻页按钮 上页下页 定格转化使能
		{
			for(int i=6;i<ScreenToolStrip.Items.Count-4;i++)
			{
				ScreenToolStrip.Items[i].Enabled =flag;
			}
		}

		#endregion

		#region 主窗体类 - DisplayLedPanel  显示控屏信息

		/// <summary>
		/// 显示控屏信息
		/// </summary>
		/// <param name="screen"></param>
		/// <param name="typ"></param>
		public void DisplayLedPanel(LedPanel screen,LedDisplayType typ) 
		{
			//根据屏型号更换图标
			ProductForm(screen.Model);

			// The canvas gets the screen's pixel size times Zoon, plus DisPanelMainBorder on each
			// side. Example: 128x32 at Zoon 4 gives 512x128 plus two borders each way.
			if ((typ&LedDisplayType.Attribute)==LedDisplayType.Attribute)
			{
				ScreenToolStripEnabled(false);
				CurrentPageToolStripLabel.Text="---";				//显示控屏的时候，把工具栏的上页下页值更换为“-”;
				AdjustLabel.Text="----";
				StretchLabel.Text="----";

				this.ScreenPanel.Visible =true;
				ScreenToolStripEnabled(false);

				this.screenNameBox.Text=screen.Description;

				Size size=new Size(screen.Width*screen.Zoon,screen.Height*screen.Zoon);

				this.DisPanelMain.Size = new Size(size.Width+LedSysDisplay.DisPanelMainBorder*2,size.Height+LedSysDisplay.DisPanelMainBorder*2);
				this.DisPanelMain.Visible =true;
				((Panel)(this.DisPanelMain.Parent)).AutoScrollPosition = new Point(0,0);
				// After the scroll reset, a canvas lying off the left or past the right edge of
				// its parent is moved to x=0. The same rule is applied to y below.
				if( this.DisPanelMain.Location.X <0
					||this.DisPanelMain.Location.X+this.DisPanelMain.Width >=this.DisPanelMain.Parent.Width)
				{
					this.DisPanelMain.Location = new Point(0,this.DisPanelMain.Location.Y);
				}
				if( this.DisPanelMain.Location.Y <0
					||this.DisPanelMain.Location.Y+this.DisPanelMain.Height >= this.DisPanelMain.Parent.Height)
				{
					this.DisPanelMain.Location =  new Point(this.DisPanelMain.Location.X,0);
				}
				this.selectlabel3.Text  =  screen.Height.ToString();
				this.selectlabel4.Text =   screen.Width.ToString();
				this.labelDir.Text      = LedInformation.LedFolder;
				this.ScreenPanel.BringToFront();
				this.ScreenPanel.Visible =true;
				this.ScreenToolStrip.BringToFront();
			}	

			// The screen node is found by climbing from SelectedNode to level 0, so some node of
			// this screen must be selected. Its item children are cleared and rebuilt.
			if ((typ&LedDisplayType.IconList)==LedDisplayType.IconList)
			{
				TreeNode parent;
				if(this.treeView1.SelectedNode.Level==0)
					parent=this.treeView1.SelectedNode;
				else if(this.treeView1.SelectedNode.Level==1)
					parent=this.treeView1.SelectedNode.Parent;
				else
					parent=this.treeView1.SelectedNode.Parent.Parent;
				// The level is kept before Clear, which removes the selected child along with the
				// others.
				int oldLevel=this.treeView1.SelectedNode.Level;
				parent.Nodes.Clear();
				TreeNode node;
				for(int i=0;i<screen.ItemList.Count;i++)
				{
					string nodetext=LedResM.GetString("Item");
					if(screen.ItemList[i].Lockup)
						nodetext+=LedResM.GetString("Locked");
					node=new TreeNode(nodetext);
					node.Tag=screen.ItemList[i];
					node.ImageIndex=itemNodeIcoIndex;
					node.SelectedImageIndex=itemNodeIcoIndex+1;
					node.ContextMenuStrip=itemMenuStrip;
					parent.Nodes.Add (node);
					// Each new item node is selected before DisplayLedItem, so that call sees
					// level 1 and skips its own subarea reselect.
					this.treeView1.SelectedNode =node;
					DisplayLedItem(screen.ItemList[i],LedDisplayType.IconList);
				}
				parent.Expand();
				// Selection is restored by the old level. At level 2 it goes to the current item's
				// current subarea, or to the item if that has no children. At level 1 it goes to
				// the current item. At level 0 it stays on the last item added.
				if (oldLevel>0)
				{
					if (oldLevel>1)						//节目级
					{
						if (parent.Nodes.Count>0)
						{
							// The indexes come from ledsys.Panel, so this assumes the screen being
							// shown is the current panel.
							if (parent.Nodes[ledsys.Panel.Item.Index].Nodes.Count>0)
							{
								this.treeView1.SelectedNode =parent.Nodes[ledsys.Panel.Item.Index].Nodes[ledsys.Panel.Item.Subarea.Index];
							}
							else
							{
								this.treeView1.SelectedNode =parent.Nodes[ledsys.Panel.Item.Index];
							}
						}
					}
					else								//界面级
					{
						if (parent.Nodes.Count>0)
						{
							this.treeView1.SelectedNode =parent.Nodes[ledsys.Panel.Item.Index];
						}
					}
				}
			}

			if ((typ&LedDisplayType.MainPanel)==LedDisplayType.MainPanel)
			{
				this.ZoonLabel.Text =screen.Zoon.ToString();

				// Subarea displays are dropped here and rebuilt by DisplayLedItem for the current
				// item.
				if(LedSysSubDisList.Count>0)
					LedSysSubDisList.Clear();
				if (this.DisPanelMain.BackgroundImage!=null)
					this.DisPanelMain.BackgroundImage.Dispose();
				// The new background has the canvas size set by the Attribute step. It is filled
				// with DisPanelMainColor, then a Sienna frame one pixel wider than the inner area,
				// then a DimGray inner area, then a grid spaced by Zoon.
				Bitmap bmp=new Bitmap(this.DisPanelMain.Width,this.DisPanelMain.Height);
				Graphics g=Graphics.FromImage (bmp);
				g.Clear(LedSysDisplay.DisPanelMainColor);
				g.FillRectangle(Brushes.Sienna,LedSysDisplay.DisPanelMainBorder-1,LedSysDisplay.DisPanelMainBorder-1,bmp.Width-LedSysDisplay.DisPanelMainBorder*2+2,bmp.Height-LedSysDisplay.DisPanelMainBorder*2+2);
				g.FillRectangle(Brushes.DimGray,LedSysDisplay.DisPanelMainBorder,LedSysDisplay.DisPanelMainBorder,bmp.Width-LedSysDisplay.DisPanelMainBorder*2,bmp.Height-LedSysDisplay.DisPanelMainBorder*2);
				LedDraw.Gridding(bmp,new Point(LedSysDisplay.DisPanelMainBorder,LedSysDisplay.DisPanelMainBorder),new Size(bmp.Width-LedSysDisplay.DisPanelMainBorder*2,bmp.Height-LedSysDisplay.DisPanelMainBorder*2),screen.Zoon);
				this.DisPanelMain.BackgroundImage =bmp;
				if (screen.ItemList.Count >0)
				{
					// The current item's subareas are drawn only when the screen has items.
					DisplayLedItem(screen.Item,LedDisplayType.MainPanel);
					ScreenPanel.Visible =true;
				}
			}
		}
		#endregion
	
		#region 主窗体类 - DisplayLedItem 显示 场景 信息
		/// <summary>
		/// 显示 场景 信息
		/// </summary>
		/// <param name="item"></param>
		/// <param name="typ"></param>
		public void DisplayLedItem(LedItem item,LedDisplayType typ) 
		{
			// ScreenPanel is hidden here. DisplayLedPanel shows it again after its MainPanel call.
			ScreenPanel.Visible =false;

			DateTime time1,time2;
			if ((typ&LedDisplayType.Attribute)==LedDisplayType.Attribute)
			{
				ScreenToolStripEnabled(false);
				CurrentPageToolStripLabel.Text="---";
				AdjustLabel.Text="----";
				StretchLabel.Text="----";

				this.itemNameBox.Text =item.Name;

				// A stored date that cannot be built, such as month 0, makes DateTime throw. The
				// picker then falls back to 2010-01-01.
				time1=new DateTime();
				try
				{
					this.ItemStartDate.Value	= new System.DateTime(item.PlayTimer.StartYear,item.PlayTimer.StartMonth,item.PlayTimer.StartDay);
				}
				catch
				{
					this.ItemStartDate.Value = new System.DateTime(2010,1,1);
				}
				try
				{
					time1 = new System.DateTime(item.PlayTimer.EndYear,item.PlayTimer.EndMonth,item.PlayTimer.EndDay);
				}
				catch
				{
					time1 = new System.DateTime(2010,1,1);
				}
				this.ItemEndDate.Value=time1;
				time2=new DateTime();
				try
				{
					// The time pickers carry a fixed date, so only the hour and minute count.
					// Invalid values fall back to midnight.
					time2= new System.DateTime(2010,1,1,item.PlayTimer.StartHour,item.PlayTimer.StartMinute,0);
				}
				catch
				{
					time2= new System.DateTime(2010,1,1,0,0,0);
				}
				this.ItemStartTime.Value=time2;
				try
				{
					time2= new System.DateTime(2010,1,1,item.PlayTimer.EndHour,item.PlayTimer.EndMinute,0);
				}
				catch
				{
					time2= new System.DateTime(2010,1,1,0,0,0);
				}
				this.ItemEndTime.Value=time2;
				// The seven boxes mirror the Week flags, with Box1 for Monday through Box7 for
				// Sunday.
				if ((item.PlayTimer.Week&LedTimerWeekType.Monday)==LedTimerWeekType.Monday)
					this.ItemWeekBox1.Checked =true;
				else
					this.ItemWeekBox1.Checked =false;
				if ((item.PlayTimer.Week&LedTimerWeekType.Tuesday)==LedTimerWeekType.Tuesday)
					this.ItemWeekBox2.Checked =true;
				else
					this.ItemWeekBox2.Checked =false;
				if ((item.PlayTimer.Week&LedTimerWeekType.Wednesday)==LedTimerWeekType.Wednesday)
					this.ItemWeekBox3.Checked =true;
				else
					this.ItemWeekBox3.Checked =false;
				if ((item.PlayTimer.Week&LedTimerWeekType.Thursday)==LedTimerWeekType.Thursday)
					this.ItemWeekBox4.Checked =true;
				else
					this.ItemWeekBox4.Checked =false;
				if ((item.PlayTimer.Week&LedTimerWeekType.Friday)==LedTimerWeekType.Friday)
					this.ItemWeekBox5.Checked =true;
				else
					this.ItemWeekBox5.Checked =false;
				if ((item.PlayTimer.Week&LedTimerWeekType.Saturday)==LedTimerWeekType.Saturday)
					this.ItemWeekBox6.Checked =true;
				else
					this.ItemWeekBox6.Checked =false;
				if ((item.PlayTimer.Week&LedTimerWeekType.Sunday)==LedTimerWeekType.Sunday)
					this.ItemWeekBox7.Checked =true;
				else
					this.ItemWeekBox7.Checked =false;
				// NumericUpDown.Value throws when the value is outside Minimum and Maximum, and
				// nothing here catches that.
				this.OrderPlayUpDown.Value =item.PlayNum;
				this.FixedPlayUpDown.Value =item.FixedTime;
				// Lock mode only changes the button caption. Otherwise the mode picks the radio
				// button: OrderPlay disables both inputs, Timer enables the timer group, and
				// FixedPlay enables the fixed-time box.
				if (ledsys.Panel.PlayItemMode==LedPlayItemMode.Lock)
				{
					this.ItemLockedButton.Text =LedResM.GetString("UnlockItem");
				}
				else
				{
					this.ItemLockedButton.Text =LedResM.GetString("LockItem");
					this.FixedPlayUpDown.Value =item.FixedTime;
					if(ledsys.Panel.PlayItemMode==LedPlayItemMode.OrderPlay)
					{						
						this.OrderPlayButton.Checked =true;
						this.FixedPlayUpDown.Enabled =false;
						this.groupBoxTimerSeting.Enabled =false;
					}
					else if(ledsys.Panel.PlayItemMode==LedPlayItemMode.Timer)
					{
						this.TimerPlayButton.Checked =true;
						this.FixedPlayUpDown.Enabled =false;
						this.groupBoxTimerSeting.Enabled =true;
					}
					else if(ledsys.Panel.PlayItemMode==LedPlayItemMode.FixedPlay)
					{
						this.FixedPlayButton.Checked =true;
						this.groupBoxTimerSeting.Enabled =false;
						this.FixedPlayUpDown.Enabled =true;
					}
				}

				// Box indexes come straight from the enum values of Num and Mode.
				this.ItemEdgesCheckBox.Checked =item.Edges.EN;
				this.ItemEdgesBox.SelectedIndex	=(int)item.Edges.Num;
				this.ItemEdgesModeBox.SelectedIndex=(int)item.Edges.Mode;

				this.ItemEdgesSpeedBox.Text=item.Edges.Speed.ToString();
				this.ItemEdgesNumRandomCheckBox.Checked=item.Edges.NumRandom;
				this.ItemEdgesModeRandomCheckBox.Checked=item.Edges.ModeRandom;

				this.ItemEdgesBox.Enabled=item.Edges.EN;
				this.ItemEdgesModeBox.Enabled=item.Edges.EN;
				this.ItemEdgesSpeedBox.Enabled=item.Edges.EN;
				// The random boxes are enabled only when edges are on and that random option is
				// off. They are also hidden just below.
				this.ItemEdgesNumRandomCheckBox.Enabled=item.Edges.EN && !item.Edges.NumRandom;
				this.ItemEdgesModeRandomCheckBox.Enabled=item.Edges.EN && !item.Edges.ModeRandom;
				this.ItemEdgesNumRandomCheckBox.Visible=false;
				this.ItemEdgesModeRandomCheckBox.Visible=false;

				// The date group takes the week group's position, since the timer mode shows at
				// most one of them.
				this.ItemDateGroupBox.Location =this.ItemWeekGroupBox.Location;
				switch (item.PlayTimer.Mode)
				{
					case LedItemTimerMode.Everyday:
						this.ItemEverydayButton.Checked =true;
						this.ItemDateGroupBox.Visible =false;
						this.ItemWeekGroupBox.Visible =false;
						break;
					case LedItemTimerMode.Week:
						this.ItemWeekButton.Checked =true;
						this.ItemDateGroupBox.Visible =false;
						this.ItemWeekGroupBox.Visible =true;
						break;
					case LedItemTimerMode.Date:
						this.ItemDateButton.Checked =true;
						this.ItemDateGroupBox.Visible =true;
						this.ItemWeekGroupBox.Visible =false;
						break;
				}
				this.ItemPanel.BringToFront ();
			}

			// This paints on the existing background bitmap in place, so a MainPanel pass must
			// have created it. The DimGray fill erases the previous item's drawing.
			if ((typ&LedDisplayType.ContentAreaPanel)==LedDisplayType.ContentAreaPanel)
			{
				int flag=ledsys.Panel.Zoon;
				
				Bitmap bmp=(Bitmap)this.DisPanelMain.BackgroundImage;
				Graphics g=Graphics.FromImage (bmp);
				// Nearest-neighbour scaling with half pixel offset keeps each LED pixel a sharp
				// block when enlarged by Zoon.
				g.InterpolationMode=System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
				g.PixelOffsetMode=System.Drawing.Drawing2D.PixelOffsetMode.Half;

				g.FillRectangle(Brushes.DimGray,LedSysDisplay.DisPanelMainBorder,LedSysDisplay.DisPanelMainBorder,bmp.Width-LedSysDisplay.DisPanelMainBorder*2,bmp.Height-LedSysDisplay.DisPanelMainBorder*2);
				if (item.Edges.EN)
				{
					// The border pattern is picked from EdgesList by Edges.Num and drawn at the
					// panel's pixel size. It is stretched over the inner area and disposed once
					// drawn.
					Bitmap drawImg=LedDraw.DrawBorder(EdgesList[(int)item.Edges.Num].Bmp,ledsys.Panel.Size);
					Rectangle srcRect=new Rectangle(0,0,drawImg.Width,drawImg.Height);
					Rectangle desRect=new Rectangle(LedSysDisplay.DisPanelMainBorder,LedSysDisplay.DisPanelMainBorder,bmp.Width-LedSysDisplay.DisPanelMainBorder*2,bmp.Height-LedSysDisplay.DisPanelMainBorder*2);
					g.DrawImage(drawImg,desRect,srcRect,GraphicsUnit.Pixel);
					drawImg.Dispose();
				}

				LedGraphics.LedDraw.Gridding(bmp,new Point(LedSysDisplay.DisPanelMainBorder,LedSysDisplay.DisPanelMainBorder),new Size(bmp.Width-LedSysDisplay.DisPanelMainBorder*2,bmp.Height-LedSysDisplay.DisPanelMainBorder*2),ledsys.Panel.Zoon);

				this.DisPanelMain.BackgroundImage = bmp;
				this.DisPanelMain.BackgroundImage=bmp;
				// Refresh makes the canvas repaint the changed bitmap at once.
				this.DisPanelMain.Refresh();

			}

			// One LedSysSubDisplay is made per subarea in list order, so index i in
			// LedSysSubDisList matches SubareaList[i]. DisplayLedSubarea relies on this when given
			// null.
			if ((typ&LedDisplayType.MainPanel)==LedDisplayType.MainPanel)
			{
				int num=item.SubareaList.Count;
				if(LedSysSubDisList.Count>0)
					LedSysSubDisList.Clear();
				for(int i=0;i<num;i++)
				{
					LedSysSubDisList.Add(new LedSysSubDisplay(item.SubareaList[i].SubArea,item.SubareaList[i],LedSysDisplay.DisPanelMainBorder));
					
					LedSubarea subarea=(LedSubarea)item.SubareaList[i]; 
					LedSysSubDisplay subareaDis=(LedSysSubDisplay)LedSysSubDisList[i];   
					DisplayLedSubarea(subarea,subareaDis,LedDisplayType.MainPanel);
				}
			}

			if ((typ&LedDisplayType.IconList)==LedDisplayType.IconList)
			{
				// The item node is found through item.Parent.Index and item.Index, so the tree
				// must mirror PanelList and ItemList order.
				TreeNode parent=this.treeView1.Nodes[item.Parent.Index].Nodes[item.Index];
				int oldLevel=this.treeView1.SelectedNode.Level;
				parent.Nodes.Clear();
				for(int i=0;i<item.SubareaList.Count;i++)
				{
					TreeNode node;

					switch (item.SubareaList[i].SubType)
					{
						case LedContentType.Show:
							node=new TreeNode(LedResM.GetString("Marquee"));
							node.ImageIndex=wordNodeIcoIndex;
							node.SelectedImageIndex=wordNodeIcoIndex+1;
							break;
						case LedContentType.Pic:
							node=new TreeNode(LedResM.GetString("PicOrTxt"));
							node.ImageIndex=picNodeIcoIndex;
							node.SelectedImageIndex=picNodeIcoIndex+1;
							break;
						case LedContentType.Dial:
							node=new TreeNode(LedResM.GetString("Dial"));
							node.ImageIndex=dialNodeIcoIndex;
							node.SelectedImageIndex=dialNodeIcoIndex+1;
							break;
						case LedContentType.Clock:
							node=new TreeNode(LedResM.GetString("Clock"));
							node.ImageIndex=clockNodeIcoIndex;
							node.SelectedImageIndex=clockNodeIcoIndex+1;
							break;
						case LedContentType.Countdown:
							node=new TreeNode(LedResM.GetString("CountDown"));
							node.ImageIndex=countdownNodeIcoIndex;
							node.SelectedImageIndex=countdownNodeIcoIndex+1;
							break;
						case LedContentType.Temp:
							node=new TreeNode(LedResM.GetString("Temp"));
							node.ImageIndex=tempNodeIcoIndex;
							node.SelectedImageIndex=tempNodeIcoIndex+1;
							break;
						// An unknown SubType leaves the whole method at once. Later subareas are
						// not added, the node is not expanded, and ClockTimer is left unchanged.
						default:
							return;
					}

					node.Tag =item.SubareaList[i];
					node.ContextMenuStrip =contentMenuStrip;
					parent.Nodes.Add(node);
				}
				parent.Expand();
				// Reselection happens only when a subarea node was selected before and the current
				// subarea index is still in range.
				if (oldLevel==2)
				{
					if (parent.Nodes.Count>0)
					{
						if (ledsys.Panel.Item.Subarea.Index<parent.Nodes.Count)
							this.treeView1.SelectedNode =parent.Nodes[ledsys.Panel.Item.Subarea.Index];
					}
				}
			}
			// ClockTimer is turned off after every display pass that reaches this line.
			ClockTimer.Enabled =false;
		}
		#endregion

		#region 主窗体类 - DisplayLedSubarea  显示 界面 信息
		/// <summary>
		/// 显示 界面 信息  
		/// </summary>
		/// <param name="subarea"></param>
		/// <param name="typ"></param>
		public void DisplayLedSubarea(LedSubarea subarea,LedSysSubDisplay subareaDis,LedDisplayType typ) 
		{
			// Any exception is shown in a message box, and the panels below are still brought to
			// front.
			try
			{
				// A null display is looked up by subarea.Index, so LedSysSubDisList must already
				// hold the current item's displays.
				if (subareaDis==null)
					subareaDis=LedSysSubDisList[subarea.Index];
				int Flag=ledsys.Panel.Zoon;

				// Only the current subarea's display is marked active.
				if(subarea.Equals(ledsys.Panel.Item.Subarea))
				{
					subareaDis.Activate=true;
				}
				else
				{
					subareaDis.Activate=false;
				}

				if ((typ&LedDisplayType.Attribute)==LedDisplayType.Attribute)
				{
					// Bounds keep the subarea inside the current item's area, offset by the edge
					// width. Example: with a height of 64, Y of 16 and edge width 2, the height
					// maximum is 50. Sizes have a minimum of 8, and positions have a minimum of
					// the edge width.
					this.SubareaHTextBox.Maximum	=ledsys.Panel.Item.ItemArea.Height-subarea.Y+ledsys.Panel.Item.Edges.Width;
					this.SubareaWTextBox.Maximum	=ledsys.Panel.Item.ItemArea.Width-subarea.X+ledsys.Panel.Item.Edges.Width;
					this.SubareaXTextBox.Maximum	=ledsys.Panel.Item.ItemArea.Width-subarea.Width+ledsys.Panel.Item.Edges.Width;
					this.SubareaYTextBox.Maximum	=ledsys.Panel.Item.ItemArea.Height-subarea.Height+ledsys.Panel.Item.Edges.Width;

					this.SubareaHTextBox.Minimum		=8;
					this.SubareaWTextBox.Minimum		=8;
					this.SubareaXTextBox.Minimum		=ledsys.Panel.Item.Edges.Width;
					this.SubareaYTextBox.Minimum		=ledsys.Panel.Item.Edges.Width;


					// Values are set after the bounds; a value outside them throws into the catch
					// below.
					this.SubareaHTextBox.Value 			=subarea.Height;
					this.SubareaWTextBox.Value			=subarea.Width;
					this.SubareaXTextBox.Value 			=subarea.X;
					this.SubareaYTextBox.Value 			=subarea.Y;
					this.SubareaNameTextBox.Text	    =subarea.Name;
					this.pageSum.Text					=subarea.Page.ToString()+LedResM.GetString("Page");
					this.LedSubareaPanel.BringToFront();
					this.ContentEdgesPanel.Enabled =true;
					this.ContentEffectPanel.Enabled =true;
					// Page, adjust and stretch readouts are active only for Show and Pic subareas
					// with current content. They are padded with "d3", and "+" is added when the
					// value is at least 0. Example: PageCurrent 0 gives "001", OffsetY 5 gives
					// "+005" and -5 gives "-005".
					if(subarea.SubType==LedContentType.Show || subarea.SubType==LedContentType.Pic )
					{						
						if (ledsys.Panel.Item.Subarea.Content !=null)
						{
							ScreenToolStripEnabled(true);
							CurrentPageToolStripLabel.Text=(ledsys.Panel.Item.Subarea.Content.PageCurrent+1).ToString("d3");
							AdjustLabel.Text=ledsys.Panel.Item.Subarea.Content.OffsetY.ToString("d3");
							if(ledsys.Panel.Item.Subarea.Content.OffsetY>=0)
								AdjustLabel.Text="+"+AdjustLabel.Text;
							StretchLabel.Text=ledsys.Panel.Item.Subarea.Content.Stretch.ToString("d3");
							if(ledsys.Panel.Item.Subarea.Content.Stretch>=0)
								StretchLabel.Text="+"+StretchLabel.Text;
						}
						else
						{
							ScreenToolStripEnabled(false);
							CurrentPageToolStripLabel.Text="---";
							AdjustLabel.Text="----";
							StretchLabel.Text="----";
						}
					}else
					{
						ScreenToolStripEnabled(false);
						CurrentPageToolStripLabel.Text="---";
						AdjustLabel.Text="----";
						StretchLabel.Text="----";
					}
					if (subarea.Content !=null)
					{
						this.ContentEntryBox.SelectedIndex =(int)subarea.Content.Entry;
						this.ContentExitBox.SelectedIndex =subarea.Content.Exit;
						this.ContentEntrySpeedBox.Text =subarea.Content.EntrySpeed.ToString();
						this.ContentExitSpeedBox.Text =subarea.Content.ExitSpeed.ToString();
						// The delay is shown in seconds as Delay times DelayUnit.
						this.ContentDelayBox.Text=(subarea.Content.Delay*DelayUnit).ToString()+"s";

						this.ContentEdgesENCheckBox.Checked =subarea.Content.Edges.EN;
						this.ContentEdgesBox.SelectedIndex	=(int)subarea.Content.Edges.Num;
						this.ContentEdgesModeBox.SelectedIndex=(int)subarea.Content.Edges.Mode;
						this.ContentEdgesSpeedBox.Text					=subarea.Content.Edges.Speed.ToString();
						this.ContentEdgesModeRandomCheckBox.Checked=false;
						this.ContentEdgesNumRandomCheckBox.Checked=false;

						this.ContentEdgesModeRandomCheckBox.Visible=false;
						this.ContentEdgesNumRandomCheckBox.Visible=false;

						this.ContentEdgesBox.Enabled =subarea.Content.Edges.EN;
						this.ContentEdgesModeBox.Enabled =subarea.Content.Edges.EN;
						this.ContentEdgesSpeedBox.Enabled =subarea.Content.Edges.EN;
						this.ContentEdgesModeRandomCheckBox.Enabled =subarea.Content.Edges.EN;
						this.ContentEdgesNumRandomCheckBox.Enabled=subarea.Content.Edges.EN;

						// An entry value of 0 disables the speed and exit inputs. It also resets
						// Exit to 0 on the current subarea's content in the model.
						if (subarea.Content.Entry==0)
						{
							this.ContentEntrySpeedBox.Enabled=false;
							this.ContentExitBox.Enabled=false;
							this.ContentExitSpeedBox.Enabled=false;
							ledsys.Panel.Item.Subarea.Content.Exit=0;
						}
						else
						{
							this.ContentEntrySpeedBox.Enabled=true;
							this.ContentExitBox.Enabled=true;
							this.ContentExitSpeedBox.Enabled=true;
						}
					}
				}
				
				// Drawing is dispatched by content type with the same flags. A Dial first takes
				// the first entry of ContentList as its content.
				switch (subarea.SubType)
				{
					case LedContentType.Show:
						DisplayLedMarquee(subarea,subareaDis,typ);
						break;
					case LedContentType.Dial:
						subarea.Content =subarea.ContentList[0];
						DisplayLedDial(subarea,subareaDis,typ);
						break;
					case LedContentType.Pic:
						DisplayLedPicOrTxt(subarea,subareaDis,typ);
						break;
					case LedContentType.Clock:
						DisplayLedClock(subarea,subareaDis,typ);
						break;
					case LedContentType.Countdown:
						DisplayLedCountDown(subarea,subareaDis,typ);
						break;
					case LedContentType.Temp:
						DisplayLedTemp(subarea,subareaDis,typ);
						break;
				}
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
			// The panel brought to front last ends on top, so ContentEdgesPanel stays uppermost.
			this.ContentEffectPanel.BringToFront();
			this.ContentAttributePanel.BringToFront();
			this.ContentEdgesPanel.BringToFront();
		}
		#endregion

	}
	#endregion
}
