/*
 * Runs a search for LED controller boards and lets the user choose which of the found boards make
 * up a new project. StartFind creates a FindLedDevice and starts it. UpdataDisplayTimer then polls
 * its DataList on each tick, turns every entry whose parameters were read into a LedPanel, and
 * hands it to AddPanel. AddPanel skips boards whose Addr was already seen and adds a grid row and
 * a list item for the rest. Each tick also advances FindProgressBar, and reaching its maximum ends
 * the search through StopFind. The Load button keeps the ticked rows, sorts them by Addr and, once
 * the user confirms, replaces mf.ledsys with a new project holding them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.IO;
using System.Globalization;
using System.Resources;
using System.Collections.Generic;
using SerialportFunction;
using System.Text;


namespace LedControlSystem
{
	/// <summary>
	/// FindDeviceForm 的摘要说明。
	/// </summary>
	public class FindDeviceForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckedListBox PanelCheckedListBox;
		private System.Windows.Forms.Button StopFindButton;
		private System.Windows.Forms.Button LoadButton;
		private System.Windows.Forms.Button AllSelectButton;
		private System.Windows.Forms.Button AllCancelButton;
		public System.Windows.Forms.ProgressBar FindProgressBar;
		private System.Windows.Forms.Timer UpdataDisplayTimer;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.DataGridViewCheckBoxColumn SelectAllLed;
		private System.Windows.Forms.DataGridViewTextBoxColumn Number;
		private System.Windows.Forms.DataGridViewTextBoxColumn LedType;
		private System.Windows.Forms.DataGridViewTextBoxColumn MaxArea;
		private System.Windows.Forms.DataGridViewTextBoxColumn OEType;
		private System.Windows.Forms.DataGridViewTextBoxColumn DataType;
		private System.Windows.Forms.DataGridViewTextBoxColumn ScanType;
        private System.Windows.Forms.DataGridViewTextBoxColumn PortType;
        private System.Windows.Forms.DataGridViewTextBoxColumn IpAddress;


		private mainForm mf;

		private FindLedDevice FindLed;
		
		/// <summary>
		/// True while a search is running. StopFindButton_Click uses it to choose between stopping
		/// and restarting, and the tick handler only advances the progress bar while it is set.
		/// </summary>
		private bool FindFlag;

        private FindOneOKForm foof;

        /// <summary>
        /// Every panel parsed during the current run, duplicates included. StartFind replaces it,
        /// and the "found one" prompt is triggered once it holds its first panel.
        /// </summary>
        private IList<LedControl.LedPanel> PanelList;
        /// <summary>
        /// Boards de-duplicated by Addr, in the order they were found. Index i here matches grid
        /// row i and list item i, and DeleteNotSelect relies on that.
        /// </summary>
        private IList<LedControl.LedPanel> FindPanelList;
		private int FindCount;
		/// <summary>
		/// Number of FindLed.DataList entries already processed, so each tick handles only the
		/// entries that arrived since the last one.
		/// </summary>
		private int FindDataListFlag;
		

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Makes sure the FindOneOKForm prompt is asked at most once per search run. StartFind
        /// clears it again.
        /// </summary>
        private bool FindOneFlag = false;

		/// <summary>
		/// Designer constructor. It leaves mf unset, but Load reads mf, so the form needs the other
		/// constructor to run.
		/// </summary>
		public FindDeviceForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		public FindDeviceForm(mainForm f)
		{
			
			mf = f;

			 // The UI culture must be set before InitializeComponent, because ApplyResources reads
			 // the localized captions for the current culture. Both Chinese variants use the
			 // invariant culture, which selects the neutral resources, and any other language
			 // keeps the thread's current culture.
			 switch(mf.Configur.Language)
			{
			 case LedControlDisplay.LanguageType.Chinese:
				Thread.CurrentThread.CurrentUICulture = new CultureInfo("");
				break;

			 case LedControlDisplay.LanguageType.ChineseTraditional:
				Thread.CurrentThread.CurrentUICulture = new CultureInfo("");
				break;

			 case LedControlDisplay.LanguageType.English:
				Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
				break;

			 case LedControlDisplay.LanguageType.Hebrew:
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("he");
				break;

			}
			
			InitializeComponent();
			
		}

		private void FindDeviceForm_Load(object sender, System.EventArgs e)
		{
			foof=new FindOneOKForm(this);
			this.BackColor=mf.BackColor;

			// StartFind does not touch FindPanelList, so it can run before the list is created
			// below. The first tick that adds a panel happens only after this handler returns.
			StartFind();			
			
			FindPanelList=new List<LedControl.LedPanel>();
	
			
			dataGridView1.Rows.Clear();
			
			// Columns 1 to 8 become read-only, so the checkbox in column 0 is the only cell the
			// user can edit.
			dataGridView1.Columns[1].ReadOnly=true;
			dataGridView1.Columns[2].ReadOnly=true;
			dataGridView1.Columns[3].ReadOnly=true;
			dataGridView1.Columns[4].ReadOnly=true;
			dataGridView1.Columns[5].ReadOnly=true;
			dataGridView1.Columns[6].ReadOnly=true;
			dataGridView1.Columns[7].ReadOnly=true;
            dataGridView1.Columns[8].ReadOnly = true;
		}

		private void StartFind()
		{
			// Each run gets a fresh finder and a fresh PanelList, and the read position drops back
			// to 0. FindPanelList and the grid are kept, so boards found in an earlier run stay
			// listed and are not added twice.
			FindLed = new FindLedDevice();
            PanelList = new List<LedControl.LedPanel>();
	
			FindFlag =true;
			FindLed.StartFind();
			
			FindDataListFlag=0;
			
			AllCancelButton.Enabled=false;
			AllSelectButton.Enabled=false;
			LoadButton.Enabled=false;
			
			
			
			// A first character that takes two bytes in the Chinese code page (936, the system default
			// encoding on Chinese Windows; Mono's default is UTF-8) is taken to mean Chinese captions.
			if(System.Text.Encoding.GetEncoding(936).GetByteCount(StopFindButton.Text[0].ToString())==2)
				StopFindButton.Text = "停止";
			else
			{
				StopFindButton.Text = "Stop";
			}
			FindProgressBar.Value=0;
          
            FindOneFlag = false;
		}

		private void StopFind()
		{
			FindFlag =false;
			FindLed.StopFind();
			
			// Same caption test as in StartFind. The button now offers to start a new search.
			if(System.Text.Encoding.GetEncoding(936).GetByteCount(StopFindButton.Text[0].ToString())==2)
				StopFindButton.Text="开始";
			else
			{
				StopFindButton.Text="Start";
			}

			AllCancelButton.Enabled=true;
			AllSelectButton.Enabled=true;
			LoadButton.Enabled=true;
			
			// Ticks every list item. The matching grid checkboxes already start out true in
			// AddPanelToGrid.
			for(int i=0;i<PanelCheckedListBox.Items.Count;i++)
				PanelCheckedListBox.SetItemChecked(i,true);
			
			FindProgressBar.Value=FindProgressBar.Maximum;
		}


		/// <summary>
		/// Runs on the UI thread. With the Forms timer's default 100 ms interval and a progress
		/// maximum of 600, a search stops on its own after about 600 ticks, roughly one minute.
		/// </summary>
		private void UpdataDisplayTimer_Tick(object sender, System.EventArgs e)
		{

			if(FindLed.DataList.Count!=FindDataListFlag)
			{
                for (int i = FindDataListFlag; i < FindLed.DataList.Count; i++)
                {

                    FindLedDevice.FLCRMT dl = FindLed.DataList[i];

                    if (dl.FindState == FindLedDevice.FindStateType.ReadParSucceed)
                    {
                        try
                        {
                            // reclist[1] holds the board's parameter bytes. If they fail to parse,
                            // or any later step throws, the empty catch drops the entry, and
                            // because FindDataListFlag still moves past it, it is never tried
                            // again.
                            LedControl.LedPanel panel = LedCommunicationService.LedProtocol.ByteToLedPanel(dl.reclist[1]);
                            panel.PortName = dl.name;
                            panel.UserAddr = panel.Addr;
                            panel.PortBaudRate = dl.BaudRate;
                            panel.PortType = dl.PortType;

                            panel.IP = dl.IP;
                            panel.IP_EN = dl.IPEN;
                            panel.UserIP = dl.IP;

                            string message;
                            // Builds the list-box caption. For example, Addr 5 on a serial port
                            // gives
                            // "N005:<model>,Size=H*W,OE=1,DP=0,SingleColor,1/16,Port=...,Baud=<rate>".
                            // A scan mode other than the three listed adds nothing.
                            message = "N" + panel.Addr.ToString("d3") + ":";
                            message = message + panel.Model.ToString() + ",";
                            message = message + "Size=" + panel.Height.ToString() + "*" + panel.Width.ToString() + ",";
                            message = message + "OE=" + (panel.OE ? "1," : "0,");
                            message = message + "DP=" + (panel.DataPolarity ? "1," : "0,");
                            message += panel.BaseColor.Count == 1 ? "SingleColor," : "DoubleColor,";

                            switch (panel.LineScanMode)
                            {
                                case LedControl.LedLineScanMode.Q4S:
                                    message += "1/4,";
                                    break;
                                case LedControl.LedLineScanMode.Q8S:
                                    message += "1/8,";
                                    break;
                                case LedControl.LedLineScanMode.Q16S:
                                    message += "1/16,";
                                    break;
                            }

                            message = message + "Port=" + panel.PortMessage + ",";
                            // Ethernet boards get a fixed serial port name and rate after "Port="
                            // is written, and their caption ends with the IP address. The grid row
                            // still shows "Baud=38400" for them.
                            if (panel.PortType == LedControl.LedPortType.Ethenet)
                            {
                                panel.PortName = "COM1";
                                panel.PortBaudRate = 38400;
                                message = message + "IP=" + panel.IP.ToString();
                            }
                            else
                            {
                                message = message + "Baud=" + panel.PortBaudRate.ToString();
                            }

                            PanelList.Add(panel);
                            AddPanel(panel, message);
                            // Passes the de-duplicated count, so a board seen on a second port
                            // does not raise the number shown.
                            foof.UpdateFindNum(FindPanelList.Count);
                        }
                        catch
                        {
                        }
			
                    }
                }
                FindDataListFlag = FindLed.DataList.Count;
			}
			
			if( (FindProgressBar.Value>=FindProgressBar.Maximum)&&(FindFlag==true) )
			{
                StopFind();
			}
			else if((FindProgressBar.Value<FindProgressBar.Maximum)&&(FindFlag==true) )
			{
				FindProgressBar.Value+=1;
			}

            // After the first panel of a run, the user's answer decides what happens next. Load
            // stops the search and loads at once, Stop only stops it, and Nul or GoOn let the
            // search continue.
            if (PanelList.Count > 0 && !FindOneFlag)
            {
                FindOneFlag = true;
                switch (foof.GetFindOneInfo())
                {
                    case LedControlSystem.FindOneOKForm.FindOneInfo.Nul:
                        break;
                    case LedControlSystem.FindOneOKForm.FindOneInfo.Load:
                        StopFind();
                        LoadButton_Click(this, new EventArgs());
                        break;
                    case LedControlSystem.FindOneOKForm.FindOneInfo.Stop:
                        StopFind();
                        break;
                    case LedControlSystem.FindOneOKForm.FindOneInfo.GoOn:
                        break;
                }
            }

		}
		
		/// <summary>
		/// Adds a board unless one with the same Addr is already in FindPanelList, so the first
		/// board found with a given address wins. Both branches append to the list, the grid and
		/// the list box in the same order, which keeps their indexes aligned.
		/// </summary>
		public void AddPanel(LedControl.LedPanel lp, string panelInfo)
		{

			if(FindPanelList.Count==0)
			{
				FindPanelList.Add(lp);
			
				
				AddPanelToGrid(lp);
				PanelCheckedListBox.Items.Add(panelInfo);
				label2.Text=mf.LedResM.GetString("FindedDevice")+" "+FindPanelList.Count.ToString();
			}
			else 
			{
				foreach(LedControl.LedPanel lpdata in FindPanelList)
				{
					if(lpdata.Addr==lp.Addr)
					{
						return;
					}
				}

					FindPanelList.Add(lp);
					
				
					AddPanelToGrid(lp);
					PanelCheckedListBox.Items.Add(panelInfo);
					label2.Text=mf.LedResM.GetString("FindedDevice")+" "+FindPanelList.Count.ToString();
				
			}

		}

		/// <summary>
		/// Builds one grid row with its checkbox ticked. If any cell assignment throws, the row is
		/// skipped while the list entry still stays.
		/// </summary>
		public void AddPanelToGrid(LedControl.LedPanel lp)
		{
			
			try
			{
				DataGridViewRow	singleRow=new DataGridViewRow();
				singleRow.CreateCells(dataGridView1);

				singleRow.Cells[0].Value=true;
				singleRow.Cells[1].Value=lp.Addr;
			    singleRow.Cells[2].Value=lp.Model.ToString();
				singleRow.Cells[3].Value=lp.Height.ToString() + "*" + lp.Width.ToString();
				singleRow.Cells[4].Value=(lp.OE==true)?"1":"0";
				singleRow.Cells[5].Value=(lp.DataPolarity==true)?"1":"0";
				switch (lp.LineScanMode)
				{
					case LedControl.LedLineScanMode.Q4S:
						singleRow.Cells[6].Value="1/4";
						break;
					case LedControl.LedLineScanMode.Q8S:
						singleRow.Cells[6].Value="1/8";
						break;
					case LedControl.LedLineScanMode.Q16S:
						singleRow.Cells[6].Value="1/16";
						break;
				}
				singleRow.Cells[7].Value=lp.PortMessage+" Baud="+lp.PortBaudRate.ToString();
                singleRow.Cells[8].Value = lp.IP;
                dataGridView1.Rows.Add(singleRow);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Sorts the list in place by ascending Addr with a bubble sort and returns the same list
		/// object. For example, addresses 3,1,2 become 1,2,3 after the first outer pass. An empty
		/// list runs no inner steps and comes back unchanged.
		/// </summary>
		public IList<LedControl.LedPanel> PanelOrder(IList<LedControl.LedPanel> list)
		{
            if (list.Count == 1)
            {
                return list;
            }
            else 
            {
            
              LedControl.LedPanel lp;
              
              for (int i = 0; i < list.Count; i++)
              {
                  for (int j = 0; j < list.Count - 1; j++)
                  {
                      if (list[j].Addr > list[j + 1].Addr)
                      {
                          lp = list[j + 1];
                          list[j + 1] = list[j];
                          list[j] = lp;
                      }
                  }
              }
               return list;
            	  
            }
		}

	
		private void StopFindButton_Click(object sender, System.EventArgs e)
		{
			if(FindFlag)
			{
				StopFind();
			}
			else
			{
				StartFind();
			}
		}

		private void AllSelectButton_Click(object sender, System.EventArgs e)
		{
			// The list box and the grid hold one entry per board, so the same index addresses
			// both.
			for(int i=0;i<PanelCheckedListBox.Items.Count;i++)
			{
				PanelCheckedListBox.SetItemChecked(i,true);
				DataGridViewCheckBoxCell dh=(DataGridViewCheckBoxCell)dataGridView1.Rows[i].Cells[0];
				dh.Value=true;
			}
		}

		private void AllCancelButton_Click(object sender, System.EventArgs e)
		{
			for(int i=0;i<PanelCheckedListBox.Items.Count;i++)
			{
				PanelCheckedListBox.SetItemChecked(i,false);
				DataGridViewCheckBoxCell dh=(DataGridViewCheckBoxCell)dataGridView1.Rows[i].Cells[0];
				dh.Value=false;
				}
		}

		private void PanelCheckedListBox_Leave(object sender, System.EventArgs e)
		{
			PanelCheckedListBox.ClearSelected();
		}

		private void PanelCheckedListBox_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PanelCheckedListBox.ClearSelected();
		}

		/// <summary>
		/// Removes from FindPanelList every board whose grid checkbox is cleared. The grid, not the
		/// list box, decides. Walking backwards keeps the indexes still to be checked valid after
		/// each RemoveAt, while grid rows themselves are not removed.
		/// </summary>
		private void DeleteNotSelect()
		{
			for(int i=FindPanelList.Count-1;i>-1;i--)
			{
				DataGridViewCheckBoxCell dh=(DataGridViewCheckBoxCell)dataGridView1.Rows[i].Cells[0];
				if(!(bool)dh.Value)
				{
                   FindPanelList.RemoveAt(i);

				}
			}

		}

		private void LoadButton_Click(object sender, System.EventArgs e)
		{
			DeleteNotSelect();
			FindPanelList=PanelOrder(FindPanelList);
			LoadPanel_New();
		}


		
		private void LoadPanel_New()
		{
            // With no finder results the method returns before Close, so the dialog stays open.
            if (FindLed.DataList.Count == 0) return;
			
			// With no board ticked nothing is asked; that and answering No close the dialog without changing the project.
			if(FindPanelList.Count > 0 && MessageBox.Show(mf.LedResM.GetString("Thecurrenteditingcontentswill") , "Message" , MessageBoxButtons.YesNo)==DialogResult.Yes)
			{
				String ledPath = LedControl.LedInformation.LedDataFolder;

				if(Directory.Exists(ledPath))
				{
					Directory.Delete(ledPath , true);
					Directory.CreateDirectory(ledPath);
				}
            
				mf.ledsys=new LedControl.LedSystemProject();
           
				int i=1;
               
				// Panels are named with the localized "PanelName" text plus 1, 2, 3 … in Addr
				// order. The first one becomes the current panel, and FindUpdataFlag tells
				// mainForm that a new project was loaded.
				foreach(LedControl.LedPanel lpn in  FindPanelList)
				{
					lpn.Name=mf.LedResM.GetString("PanelName")+i.ToString();
					i++;
					mf.ledsys.PanelList.Add(lpn);
				}
				mf.ledsys.SaveProject();

				mf.ledsys.Panel =mf.ledsys.PanelList[0];

				mf.FindUpdataFlag=true;
			}
			Close();
		}


		private void FindDeviceForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Stops the finder only if a search is still running. The timer is then disabled and
			// disposed so no further tick runs against a closing form.
			if(FindFlag)
				FindLed.StopFind();
			FindFlag=false;
			UpdataDisplayTimer.Enabled=false;
			UpdataDisplayTimer.Dispose();
		}

		private void FindDeviceForm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Keeps the FindOneOKForm prompt above this form each time the form repaints.
			foof.BringToFront();
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components owns UpdataDisplayTimer, which is created with it in
				// InitializeComponent.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindDeviceForm));
            this.PanelCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.StopFindButton = new System.Windows.Forms.Button();
            this.FindProgressBar = new System.Windows.Forms.ProgressBar();
            this.LoadButton = new System.Windows.Forms.Button();
            this.AllSelectButton = new System.Windows.Forms.Button();
            this.AllCancelButton = new System.Windows.Forms.Button();
            this.UpdataDisplayTimer = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.SelectAllLed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LedType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaxArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OEType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScanType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PortType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IpAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelCheckedListBox
            // 
            this.PanelCheckedListBox.AccessibleDescription = null;
            this.PanelCheckedListBox.AccessibleName = null;
            resources.ApplyResources(this.PanelCheckedListBox, "PanelCheckedListBox");
            this.PanelCheckedListBox.BackgroundImage = null;
            this.PanelCheckedListBox.CheckOnClick = true;
            this.PanelCheckedListBox.Font = null;
            this.PanelCheckedListBox.FormattingEnabled = true;
            this.PanelCheckedListBox.Name = "PanelCheckedListBox";
            this.PanelCheckedListBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelCheckedListBox_MouseUp);
            this.PanelCheckedListBox.Leave += new System.EventHandler(this.PanelCheckedListBox_Leave);
            // 
            // StopFindButton
            // 
            this.StopFindButton.AccessibleDescription = null;
            this.StopFindButton.AccessibleName = null;
            resources.ApplyResources(this.StopFindButton, "StopFindButton");
            this.StopFindButton.BackgroundImage = null;
            this.StopFindButton.Font = null;
            this.StopFindButton.Name = "StopFindButton";
            this.StopFindButton.UseVisualStyleBackColor = true;
            this.StopFindButton.Click += new System.EventHandler(this.StopFindButton_Click);
            // 
            // FindProgressBar
            // 
            this.FindProgressBar.AccessibleDescription = null;
            this.FindProgressBar.AccessibleName = null;
            resources.ApplyResources(this.FindProgressBar, "FindProgressBar");
            this.FindProgressBar.BackgroundImage = null;
            this.FindProgressBar.Font = null;
            this.FindProgressBar.Maximum = 600;
            this.FindProgressBar.Name = "FindProgressBar";
            // 
            // LoadButton
            // 
            this.LoadButton.AccessibleDescription = null;
            this.LoadButton.AccessibleName = null;
            resources.ApplyResources(this.LoadButton, "LoadButton");
            this.LoadButton.BackgroundImage = null;
            this.LoadButton.Font = null;
            this.LoadButton.Name = "LoadButton";
            this.LoadButton.UseVisualStyleBackColor = true;
            this.LoadButton.Click += new System.EventHandler(this.LoadButton_Click);
            // 
            // AllSelectButton
            // 
            this.AllSelectButton.AccessibleDescription = null;
            this.AllSelectButton.AccessibleName = null;
            resources.ApplyResources(this.AllSelectButton, "AllSelectButton");
            this.AllSelectButton.BackgroundImage = null;
            this.AllSelectButton.Font = null;
            this.AllSelectButton.Name = "AllSelectButton";
            this.AllSelectButton.UseVisualStyleBackColor = true;
            this.AllSelectButton.Click += new System.EventHandler(this.AllSelectButton_Click);
            // 
            // AllCancelButton
            // 
            this.AllCancelButton.AccessibleDescription = null;
            this.AllCancelButton.AccessibleName = null;
            resources.ApplyResources(this.AllCancelButton, "AllCancelButton");
            this.AllCancelButton.BackgroundImage = null;
            this.AllCancelButton.Font = null;
            this.AllCancelButton.Name = "AllCancelButton";
            this.AllCancelButton.UseVisualStyleBackColor = true;
            this.AllCancelButton.Click += new System.EventHandler(this.AllCancelButton_Click);
            // 
            // UpdataDisplayTimer
            // 
            this.UpdataDisplayTimer.Enabled = true;
            this.UpdataDisplayTimer.Tick += new System.EventHandler(this.UpdataDisplayTimer_Tick);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AccessibleDescription = null;
            this.dataGridView1.AccessibleName = null;
            this.dataGridView1.AllowUserToAddRows = false;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.BackgroundImage = null;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelectAllLed,
            this.Number,
            this.LedType,
            this.MaxArea,
            this.OEType,
            this.DataType,
            this.ScanType,
            this.PortType,
            this.IpAddress});
            this.dataGridView1.Font = null;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            // 
            // SelectAllLed
            // 
            resources.ApplyResources(this.SelectAllLed, "SelectAllLed");
            this.SelectAllLed.Name = "SelectAllLed";
            // 
            // Number
            // 
            resources.ApplyResources(this.Number, "Number");
            this.Number.Name = "Number";
            // 
            // LedType
            // 
            resources.ApplyResources(this.LedType, "LedType");
            this.LedType.Name = "LedType";
            // 
            // MaxArea
            // 
            resources.ApplyResources(this.MaxArea, "MaxArea");
            this.MaxArea.Name = "MaxArea";
            // 
            // OEType
            // 
            resources.ApplyResources(this.OEType, "OEType");
            this.OEType.Name = "OEType";
            // 
            // DataType
            // 
            resources.ApplyResources(this.DataType, "DataType");
            this.DataType.Name = "DataType";
            // 
            // ScanType
            // 
            resources.ApplyResources(this.ScanType, "ScanType");
            this.ScanType.Name = "ScanType";
            // 
            // PortType
            // 
            resources.ApplyResources(this.PortType, "PortType");
            this.PortType.Name = "PortType";
            // 
            // IpAddress
            // 
            resources.ApplyResources(this.IpAddress, "IpAddress");
            this.IpAddress.Name = "IpAddress";
            // 
            // FindDeviceForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BackgroundImage = null;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.AllCancelButton);
            this.Controls.Add(this.AllSelectButton);
            this.Controls.Add(this.LoadButton);
            this.Controls.Add(this.FindProgressBar);
            this.Controls.Add(this.StopFindButton);
            this.Controls.Add(this.PanelCheckedListBox);
            this.Font = null;
            this.Name = "FindDeviceForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FindDeviceForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FindDeviceForm_Paint);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FindDeviceForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
