/*
 * Lays out the main form's panels and toolbars from localized resources and hooks up their event
 * handlers.
 */
using System;
using System.Windows.Forms;

namespace LedControlSystem
{
    public partial class mainForm : Form
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Panel1.Controls.Add(this.LED_prj_groupBox);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Name = "splitContainer1";
            this.ShareToolTip.SetToolTip(this.splitContainer1, resources.GetString("splitContainer1.ToolTip"));
            resources.ApplyResources(this.LED_prj_groupBox, "LED_prj_groupBox");
            this.LED_prj_groupBox.ForeColor = System.Drawing.Color.White;
            this.LED_prj_groupBox.TabStop = false;
            this.LED_prj_groupBox.Controls.Add(this.treeView1);
            this.LED_prj_groupBox.Name = "LED_prj_groupBox";
            this.ShareToolTip.SetToolTip(this.LED_prj_groupBox, resources.GetString("LED_prj_groupBox.ToolTip"));
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.ContextMenuStrip = this.mainMenuStrip;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageList = this.NodeSelectImageList;
            this.treeView1.Name = "treeView1";
            this.ShareToolTip.SetToolTip(this.treeView1, resources.GetString("treeView1.ToolTip"));
            this.treeView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseDown);
            resources.ApplyResources(this.screenMenuStrip, "screenMenuStrip");
            this.screenMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator11,
            this.toolStripMenuItem2});
            this.screenMenuStrip.Name = "screenMenuStrip";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.AddPanelToolButton_Click);
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.DelPanelButton_Click);
            this.AddLedPanelToolStripMenuItem.Click += new System.EventHandler(this.AddPanelToolButton_Click);
            this.DeleteLedPanelToolStripMenuItem1.Click += new System.EventHandler(this.DelPanelButton_Click);
            this.ExportEdgesToolStripMenuItem.Click += new System.EventHandler(this.ExportEdgesToolStripMenuItem_Click);
            this.ImportEdgesToolStripMenuItem.Click += new System.EventHandler(this.ImportEdgesToolStripMenuItem_Click);
            this.NodeSelectImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.NodeSelectImageList.TransparentColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.TabStop = false;
            this.groupBox1.Controls.Add(this.ScreenToolStrip);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Name = "groupBox1";
            this.ShareToolTip.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            this.groupBox1.SizeChanged += new System.EventHandler(this.panel3_SizeChanged);
            this.groupBox1.LocationChanged += new System.EventHandler(this.panel3_LocationChanged);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.DisPanelMain);
            this.panel1.Name = "panel1";
            this.ShareToolTip.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            this.panel1.SizeChanged += new System.EventHandler(this.panel1_SizeChanged);
            resources.ApplyResources(this.ScreenToolStrip, "ScreenToolStrip");
            this.ScreenToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ScreenToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LeftRightToolStripButton,
            this.TopBottomToolStripButton,
            this.LeftToolStripButton,
            this.RightToolStripButton,
            this.TopToolStripButton,
            this.BottomToolStripButton,
            this.toolStripSeparator19,
            this.LastPageToolStripButton,
            this.CurrentPageToolStripLabel,
            this.NextPageToolStripButton,
            this.toolStripSeparator15,
            this.UpAdjustButton,
            this.AdjustLabel,
            this.DownAdjustButton,
            this.toolStripSeparator16,
            this.StretchButton,
            this.StretchLabel,
            this.NarrowButton,
            this.toolStripSeparator13,
            this.EnlargingButton,
            this.ZoonLabel,
            this.LessenButton,
            this.LessentoOriginalButton});
            this.ScreenToolStrip.Name = "ScreenToolStrip";
            this.ShareToolTip.SetToolTip(this.ScreenToolStrip, resources.GetString("ScreenToolStrip.ToolTip"));
            this.ScreenToolStrip.EnabledChanged += new System.EventHandler(this.ScreenToolStrip_EnabledChanged);
            this.ScreenToolStrip.VisibleChanged += new System.EventHandler(this.ScreenToolStrip_VisibleChanged);
            resources.ApplyResources(this.LeftRightToolStripButton, "LeftRightToolStripButton");
            this.LeftRightToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.LeftRightToolStripButton.Name = "LeftRightToolStripButton";
            this.LeftRightToolStripButton.Click += new System.EventHandler(this.LeftRightToolStripButton_Click);
            resources.ApplyResources(this.TopBottomToolStripButton, "TopBottomToolStripButton");
            this.TopBottomToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TopBottomToolStripButton.Name = "TopBottomToolStripButton";
            this.TopBottomToolStripButton.Click += new System.EventHandler(this.TopBottomToolStripButton_Click);
            resources.ApplyResources(this.LeftToolStripButton, "LeftToolStripButton");
            this.LeftToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.LeftToolStripButton.Name = "LeftToolStripButton";
            this.LeftToolStripButton.Click += new System.EventHandler(this.LeftToolStripButton_Click);
            resources.ApplyResources(this.RightToolStripButton, "RightToolStripButton");
            this.RightToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.RightToolStripButton.Name = "RightToolStripButton";
            this.RightToolStripButton.Click += new System.EventHandler(this.RightToolStripButton_Click);
            resources.ApplyResources(this.TopToolStripButton, "TopToolStripButton");
            this.TopToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TopToolStripButton.Name = "TopToolStripButton";
            this.TopToolStripButton.Click += new System.EventHandler(this.TopToolStripButton_Click);
            resources.ApplyResources(this.BottomToolStripButton, "BottomToolStripButton");
            this.BottomToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BottomToolStripButton.Name = "BottomToolStripButton";
            this.BottomToolStripButton.Click += new System.EventHandler(this.BottomToolStripButton_Click);
            resources.ApplyResources(this.toolStripSeparator19, "toolStripSeparator19");
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            resources.ApplyResources(this.LastPageToolStripButton, "LastPageToolStripButton");
            this.LastPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.LastPageToolStripButton.Name = "LastPageToolStripButton";
            this.LastPageToolStripButton.Click += new System.EventHandler(this.LastPageToolStripButton_Click);
            resources.ApplyResources(this.CurrentPageToolStripLabel, "CurrentPageToolStripLabel");
            this.CurrentPageToolStripLabel.Name = "CurrentPageToolStripLabel";
            resources.ApplyResources(this.NextPageToolStripButton, "NextPageToolStripButton");
            this.NextPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.NextPageToolStripButton.Name = "NextPageToolStripButton";
            this.NextPageToolStripButton.Click += new System.EventHandler(this.NextPageToolStripButton_Click);
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            resources.ApplyResources(this.UpAdjustButton, "UpAdjustButton");
            this.UpAdjustButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.UpAdjustButton.Name = "UpAdjustButton";
            this.UpAdjustButton.Click += new System.EventHandler(this.UpAdjustToolStripButton_Click);
            resources.ApplyResources(this.AdjustLabel, "AdjustLabel");
            this.AdjustLabel.Name = "AdjustLabel";
            this.AdjustLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AdjustLabel_MouseDown);
            resources.ApplyResources(this.DownAdjustButton, "DownAdjustButton");
            this.DownAdjustButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.DownAdjustButton.Name = "DownAdjustButton";
            this.DownAdjustButton.Click += new System.EventHandler(this.DownAdjustToolStripButton_Click);
            resources.ApplyResources(this.toolStripSeparator16, "toolStripSeparator16");
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            resources.ApplyResources(this.StretchButton, "StretchButton");
            this.StretchButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.StretchButton.Name = "StretchButton";
            this.StretchButton.Click += new System.EventHandler(this.StretchButton_Click);
            resources.ApplyResources(this.StretchLabel, "StretchLabel");
            this.StretchLabel.Name = "StretchLabel";
            this.StretchLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.StretchLabel_MouseDown);
            resources.ApplyResources(this.NarrowButton, "NarrowButton");
            this.NarrowButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.NarrowButton.Name = "NarrowButton";
            this.NarrowButton.Click += new System.EventHandler(this.NarrowButton_Click);
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            resources.ApplyResources(this.EnlargingButton, "EnlargingButton");
            this.EnlargingButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.EnlargingButton.Name = "EnlargingButton";
            this.EnlargingButton.Click += new System.EventHandler(this.EnlargingButton_Click);
            resources.ApplyResources(this.ZoonLabel, "ZoonLabel");
            this.ZoonLabel.Name = "ZoonLabel";
            resources.ApplyResources(this.LessenButton, "LessenButton");
            this.LessenButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.LessenButton.Name = "LessenButton";
            this.LessenButton.Click += new System.EventHandler(this.LessenButton_Click);
            resources.ApplyResources(this.LessentoOriginalButton, "LessentoOriginalButton");
            this.LessentoOriginalButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.LessentoOriginalButton.Name = "LessentoOriginalButton";
            this.LessentoOriginalButton.Click += new System.EventHandler(this.LessentoOriginalButton_Click);
            resources.ApplyResources(this.DisPanelMain, "DisPanelMain");
            this.DisPanelMain.BackColor = System.Drawing.Color.Black;
            this.DisPanelMain.Name = "DisPanelMain";
            this.ShareToolTip.SetToolTip(this.DisPanelMain, resources.GetString("DisPanelMain.ToolTip"));
            this.DisPanelMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DIS_PANEL_MouseDown);
            this.DisPanelMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DIS_PANEL_MouseMove);
            this.DisPanelMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DIS_PANEL_MouseUp);
            this.DisPanelMain.MouseLeave += new System.EventHandler(this.DisPanelMain_MouseLeave);
            resources.ApplyResources(this.AnimationButton, "AnimationButton");
            this.AnimationButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnimationButton.UseVisualStyleBackColor = true;
            this.AnimationButton.Name = "AnimationButton";
            this.ShareToolTip.SetToolTip(this.AnimationButton, resources.GetString("AnimationButton.ToolTip"));
            this.AnimationButton.Click += new System.EventHandler(this.AnimationButton_Click);
            resources.ApplyResources(this.MainToolStrip, "MainToolStrip");
            this.MainToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.MainToolStrip.BackgroundImage = new System.Drawing.Bitmap(1, 1);//透明的底图: Mono 的系统渲染器无底图时用透明色清空, 画成黑色
            this.MainToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.MainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenToolStripButton,
            this.SaveToolStripButton,
            this.AddItemToolStripButton,
            this.toolStripSeparator6,
            this.AddMarqueeToolStripButton,
            this.AddPicTxtToolStripButton,
            this.AddDialToolStripButton,
            this.AddTimeToolStripButton,
            this.AddCountToolStripButton,
            this.AddTempToolStripButton,
            this.toolStripSeparator5,
            this.DeleteToolStripButton,
            this.toolStripSeparator2,
            this.OnPowerToolStripButton,
            this.OffPowerToolStripButton,
            this.LuminanceToolStripButton,
            this.TimingToolStripButton,
            this.LinkToolStripButton,
            this.PlayToolStripButton,
            this.toolStripSeparator7,
            this.USBToolStripButton,
            this.SendToolStripButton,
            this.SendAllToolStripButton});
            this.MainToolStrip.Name = "MainToolStrip";
            this.ShareToolTip.SetToolTip(this.MainToolStrip, resources.GetString("MainToolStrip.ToolTip"));
            this.MainToolStrip.MouseEnter += new System.EventHandler(this.MainToolStrip_MouseEnter);
            this.MainToolStrip.MouseLeave += new System.EventHandler(this.MainToolStrip_MouseLeave);
            resources.ApplyResources(this.OpenToolStripButton, "OpenToolStripButton");
            this.OpenToolStripButton.Name = "OpenToolStripButton";
            this.OpenToolStripButton.Click += new System.EventHandler(this.OpenToolStripButton_Click);
            this.OpenToolStripButton.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.OpenToolStripButton.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            this.OpenToolStripButton.MouseHover += new System.EventHandler(this.ToolStripButton_MouseHover);
            resources.ApplyResources(this.SaveToolStripButton, "SaveToolStripButton");
            this.SaveToolStripButton.Name = "SaveToolStripButton";
            this.SaveToolStripButton.Click += new System.EventHandler(this.SaveAs_Click);
            this.SaveToolStripButton.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.SaveToolStripButton.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            this.SaveToolStripButton.MouseHover += new System.EventHandler(this.ToolStripButton_MouseHover);
            resources.ApplyResources(this.AddItemToolStripButton, "AddItemToolStripButton");
            this.AddItemToolStripButton.Name = "AddItemToolStripButton";
            this.AddItemToolStripButton.Click += new System.EventHandler(this.AddItemToolStripButton_Click);
            this.AddItemToolStripButton.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.AddItemToolStripButton.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            this.AddItemToolStripButton.MouseHover += new System.EventHandler(this.ToolStripButton_MouseHover);
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.AddMarqueeToolStripButton, "AddMarqueeToolStripButton");
            this.AddMarqueeToolStripButton.Name = "AddMarqueeToolStripButton";
            this.AddMarqueeToolStripButton.Click += new System.EventHandler(this.AddContentButton_Click);
            this.AddMarqueeToolStripButton.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.AddMarqueeToolStripButton.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            this.AddMarqueeToolStripButton.MouseHover += new System.EventHandler(this.ToolStripButton_MouseHover);
            resources.ApplyResources(this.AddPicTxtToolStripButton, "AddPicTxtToolStripButton");
            this.AddPicTxtToolStripButton.Name = "AddPicTxtToolStripButton";
            this.AddPicTxtToolStripButton.Click += new System.EventHandler(this.AddContentButton_Click);
            this.AddPicTxtToolStripButton.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.AddPicTxtToolStripButton.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            this.AddPicTxtToolStripButton.MouseHover += new System.EventHandler(this.ToolStripButton_MouseHover);
            resources.ApplyResources(this.AddDialToolStripButton, "AddDialToolStripButton");
            this.AddDialToolStripButton.Name = "AddDialToolStripButton";
            this.AddDialToolStripButton.Click += new System.EventHandler(this.AddContentButton_Click);
            this.AddDialToolStripButton.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.AddDialToolStripButton.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            this.AddDialToolStripButton.MouseHover += new System.EventHandler(this.ToolStripButton_MouseHover);
            resources.ApplyResources(this.AddTimeToolStripButton, "AddTimeToolStripButton");
            this.AddTimeToolStripButton.Name = "AddTimeToolStripButton";
            this.AddTimeToolStripButton.Click += new System.EventHandler(this.AddContentButton_Click);
            this.AddTimeToolStripButton.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.AddTimeToolStripButton.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            this.AddTimeToolStripButton.MouseHover += new System.EventHandler(this.ToolStripButton_MouseHover);
            resources.ApplyResources(this.AddCountToolStripButton, "AddCountToolStripButton");
            this.AddCountToolStripButton.Name = "AddCountToolStripButton";
            this.AddCountToolStripButton.Click += new System.EventHandler(this.AddContentButton_Click);
            this.AddCountToolStripButton.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.AddCountToolStripButton.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            this.AddCountToolStripButton.MouseHover += new System.EventHandler(this.ToolStripButton_MouseHover);
            resources.ApplyResources(this.AddTempToolStripButton, "AddTempToolStripButton");
            this.AddTempToolStripButton.Name = "AddTempToolStripButton";
            this.AddTempToolStripButton.Click += new System.EventHandler(this.AddContentButton_Click);
            this.AddTempToolStripButton.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.AddTempToolStripButton.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            this.AddTempToolStripButton.MouseHover += new System.EventHandler(this.ToolStripButton_MouseHover);
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.DeleteToolStripButton, "DeleteToolStripButton");
            this.DeleteToolStripButton.Name = "DeleteToolStripButton";
            this.DeleteToolStripButton.Click += new System.EventHandler(this.DelSToolStripButton_Click);
            this.DeleteToolStripButton.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.DeleteToolStripButton.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            this.DeleteToolStripButton.MouseHover += new System.EventHandler(this.ToolStripButton_MouseHover);
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.OnPowerToolStripButton, "OnPowerToolStripButton");
            this.OnPowerToolStripButton.Name = "OnPowerToolStripButton";
            this.OnPowerToolStripButton.Click += new System.EventHandler(this.OnToolStripMenuItem_Click);
            this.OnPowerToolStripButton.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.OnPowerToolStripButton.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            this.OnPowerToolStripButton.MouseHover += new System.EventHandler(this.ToolStripButton_MouseHover);
            resources.ApplyResources(this.OffPowerToolStripButton, "OffPowerToolStripButton");
            this.OffPowerToolStripButton.Name = "OffPowerToolStripButton";
            this.OffPowerToolStripButton.Click += new System.EventHandler(this.OffToolStripMenuItem_Click);
            this.OffPowerToolStripButton.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.OffPowerToolStripButton.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            this.OffPowerToolStripButton.MouseHover += new System.EventHandler(this.ToolStripButton_MouseHover);
            resources.ApplyResources(this.LuminanceToolStripButton, "LuminanceToolStripButton");
            this.LuminanceToolStripButton.Name = "LuminanceToolStripButton";
            this.LuminanceToolStripButton.Click += new System.EventHandler(this.LuminanecToolStripMenuItem_Click);
            this.LuminanceToolStripButton.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.LuminanceToolStripButton.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            this.LuminanceToolStripButton.MouseHover += new System.EventHandler(this.ToolStripButton_MouseHover);
            resources.ApplyResources(this.TimingToolStripButton, "TimingToolStripButton");
            this.TimingToolStripButton.Name = "TimingToolStripButton";
            this.TimingToolStripButton.Click += new System.EventHandler(this.TimingToolStripMenuItem_Click);
            this.TimingToolStripButton.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.TimingToolStripButton.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            this.TimingToolStripButton.MouseHover += new System.EventHandler(this.ToolStripButton_MouseHover);
            resources.ApplyResources(this.LinkToolStripButton, "LinkToolStripButton");
            this.LinkToolStripButton.Name = "LinkToolStripButton";
            this.LinkToolStripButton.Click += new System.EventHandler(this.LinkToolStripButton_Click);
            this.LinkToolStripButton.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.LinkToolStripButton.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            this.LinkToolStripButton.MouseHover += new System.EventHandler(this.ToolStripButton_MouseHover);
            resources.ApplyResources(this.PlayToolStripButton, "PlayToolStripButton");
            this.PlayToolStripButton.Name = "PlayToolStripButton";
            this.PlayToolStripButton.Click += new System.EventHandler(this.PlayToolStripButton_Click);
            this.PlayToolStripButton.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.PlayToolStripButton.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            this.PlayToolStripButton.MouseHover += new System.EventHandler(this.ToolStripButton_MouseHover);
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.USBToolStripButton, "USBToolStripButton");
            this.USBToolStripButton.Name = "USBToolStripButton";
            this.USBToolStripButton.Click += new System.EventHandler(this.USBToolStripButton_Click);
            this.USBToolStripButton.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.USBToolStripButton.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            this.USBToolStripButton.MouseHover += new System.EventHandler(this.ToolStripButton_MouseHover);
            resources.ApplyResources(this.SendToolStripButton, "SendToolStripButton");
            this.SendToolStripButton.Name = "SendToolStripButton";
            this.SendToolStripButton.Click += new System.EventHandler(this.SendToolStripButton_Click);
            this.SendToolStripButton.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.SendToolStripButton.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            this.SendToolStripButton.MouseHover += new System.EventHandler(this.ToolStripButton_MouseHover);
            resources.ApplyResources(this.SendAllToolStripButton, "SendAllToolStripButton");
            this.SendAllToolStripButton.Name = "SendAllToolStripButton";
            this.SendAllToolStripButton.Click += new System.EventHandler(this.SendAllToolStripButton_Click);
            this.SendAllToolStripButton.MouseEnter += new System.EventHandler(this.ToolStripButton_MouseEnter);
            this.SendAllToolStripButton.MouseLeave += new System.EventHandler(this.ToolStripButton_MouseLeave);
            this.SendAllToolStripButton.MouseHover += new System.EventHandler(this.ToolStripButton_MouseHover);
            resources.ApplyResources(this.MarqueeAttributePanel, "MarqueeAttributePanel");
            this.MarqueeAttributePanel.ForeColor = System.Drawing.Color.White;
            this.MarqueeAttributePanel.TabStop = false;
            this.MarqueeAttributePanel.Controls.Add(this.MarqueeTextBox);
            this.MarqueeAttributePanel.Controls.Add(this.MarqueeColorComboBox);
            this.MarqueeAttributePanel.Controls.Add(this.toolStrip2);
            this.MarqueeAttributePanel.Name = "MarqueeAttributePanel";
            this.ShareToolTip.SetToolTip(this.MarqueeAttributePanel, resources.GetString("MarqueeAttributePanel.ToolTip"));
            resources.ApplyResources(this.MarqueeTextBox, "MarqueeTextBox");
            this.MarqueeTextBox.Name = "MarqueeTextBox";
            this.ShareToolTip.SetToolTip(this.MarqueeTextBox, resources.GetString("MarqueeTextBox.ToolTip"));
            this.MarqueeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarqueeTextBox1_KeyDown);
            this.MarqueeTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MarqueeTextBox1_KeyUp);
            this.MarqueeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MarqueeTextBox1_KeyPress);
            resources.ApplyResources(this.MarqueeColorComboBox, "MarqueeColorComboBox");
            this.MarqueeColorComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.MarqueeColorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MarqueeColorComboBox.FormattingEnabled = true;
            this.MarqueeColorComboBox.Items.AddRange(new object[] {
            resources.GetString("MarqueeColorComboBox.Items"),
            resources.GetString("MarqueeColorComboBox.Items1"),
            resources.GetString("MarqueeColorComboBox.Items2")});
            this.MarqueeColorComboBox.Name = "MarqueeColorComboBox";
            this.ShareToolTip.SetToolTip(this.MarqueeColorComboBox, resources.GetString("MarqueeColorComboBox.ToolTip"));
            this.MarqueeColorComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorBox_DrawItem);
            this.MarqueeColorComboBox.SelectedIndexChanged += new System.EventHandler(this.MarqueeColorComboBox_SelectedIndexChanged);
            resources.ApplyResources(this.toolStrip2, "toolStrip2");
            this.toolStrip2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.MarqueeFontComboBox,
            this.toolStripLabel4,
            this.MarqueeFontSizeComboBox,
            this.MarqueeBoldButton,
            this.MarqueeItalicButton,
            this.MarqueeUnderlineButton,
            this.toolStripSeparator14,
            this.toolStripLabel1});
            this.toolStrip2.Name = "toolStrip2";
            this.ShareToolTip.SetToolTip(this.toolStrip2, resources.GetString("toolStrip2.ToolTip"));
            resources.ApplyResources(this.toolStripLabel3, "toolStripLabel3");
            this.toolStripLabel3.Name = "toolStripLabel3";
            resources.ApplyResources(this.MarqueeFontComboBox, "MarqueeFontComboBox");
            this.MarqueeFontComboBox.DropDownHeight = 300;
            this.MarqueeFontComboBox.Name = "MarqueeFontComboBox";
            this.MarqueeFontComboBox.SelectedIndexChanged += new System.EventHandler(this.MarqueeFontComboBox_SelectedIndexChanged);
            this.MarqueeFontComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Disable_KeyPress);
            resources.ApplyResources(this.toolStripLabel4, "toolStripLabel4");
            this.toolStripLabel4.Name = "toolStripLabel4";
            resources.ApplyResources(this.MarqueeFontSizeComboBox, "MarqueeFontSizeComboBox");
            this.MarqueeFontSizeComboBox.Items.AddRange(new object[] {
            resources.GetString("MarqueeFontSizeComboBox.Items"),
            resources.GetString("MarqueeFontSizeComboBox.Items1"),
            resources.GetString("MarqueeFontSizeComboBox.Items2"),
            resources.GetString("MarqueeFontSizeComboBox.Items3"),
            resources.GetString("MarqueeFontSizeComboBox.Items4"),
            resources.GetString("MarqueeFontSizeComboBox.Items5"),
            resources.GetString("MarqueeFontSizeComboBox.Items6"),
            resources.GetString("MarqueeFontSizeComboBox.Items7"),
            resources.GetString("MarqueeFontSizeComboBox.Items8"),
            resources.GetString("MarqueeFontSizeComboBox.Items9"),
            resources.GetString("MarqueeFontSizeComboBox.Items10"),
            resources.GetString("MarqueeFontSizeComboBox.Items11"),
            resources.GetString("MarqueeFontSizeComboBox.Items12"),
            resources.GetString("MarqueeFontSizeComboBox.Items13"),
            resources.GetString("MarqueeFontSizeComboBox.Items14"),
            resources.GetString("MarqueeFontSizeComboBox.Items15"),
            resources.GetString("MarqueeFontSizeComboBox.Items16"),
            resources.GetString("MarqueeFontSizeComboBox.Items17"),
            resources.GetString("MarqueeFontSizeComboBox.Items18"),
            resources.GetString("MarqueeFontSizeComboBox.Items19"),
            resources.GetString("MarqueeFontSizeComboBox.Items20"),
            resources.GetString("MarqueeFontSizeComboBox.Items21"),
            resources.GetString("MarqueeFontSizeComboBox.Items22"),
            resources.GetString("MarqueeFontSizeComboBox.Items23"),
            resources.GetString("MarqueeFontSizeComboBox.Items24"),
            resources.GetString("MarqueeFontSizeComboBox.Items25"),
            resources.GetString("MarqueeFontSizeComboBox.Items26"),
            resources.GetString("MarqueeFontSizeComboBox.Items27"),
            resources.GetString("MarqueeFontSizeComboBox.Items28")});
            this.MarqueeFontSizeComboBox.Name = "MarqueeFontSizeComboBox";
            this.MarqueeFontSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.MarqueeFontSizeComboBox_SelectedIndexChanged);
            this.MarqueeFontSizeComboBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MarqueeFontSizeComboBox_KeyUp);
            this.MarqueeFontSizeComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.selectTextBox_KeyPress);
            resources.ApplyResources(this.MarqueeBoldButton, "MarqueeBoldButton");
            this.MarqueeBoldButton.BackColor = System.Drawing.Color.White;
            this.MarqueeBoldButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MarqueeBoldButton.Name = "MarqueeBoldButton";
            this.MarqueeBoldButton.Click += new System.EventHandler(this.MarqueeBoldButton_Click);
            resources.ApplyResources(this.MarqueeItalicButton, "MarqueeItalicButton");
            this.MarqueeItalicButton.BackColor = System.Drawing.Color.White;
            this.MarqueeItalicButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MarqueeItalicButton.Name = "MarqueeItalicButton";
            this.MarqueeItalicButton.Click += new System.EventHandler(this.MarqueeItalicButton_Click);
            resources.ApplyResources(this.MarqueeUnderlineButton, "MarqueeUnderlineButton");
            this.MarqueeUnderlineButton.BackColor = System.Drawing.Color.White;
            this.MarqueeUnderlineButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MarqueeUnderlineButton.Name = "MarqueeUnderlineButton";
            this.MarqueeUnderlineButton.Click += new System.EventHandler(this.MarqueeUnderlineButton_Click);
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.ContentEffectPanel, "ContentEffectPanel");
            this.ContentEffectPanel.ForeColor = System.Drawing.Color.White;
            this.ContentEffectPanel.TabStop = false;
            this.ContentEffectPanel.Controls.Add(this.ContentDelayBox);
            this.ContentEffectPanel.Controls.Add(this.ContentExitSpeedBox);
            this.ContentEffectPanel.Controls.Add(this.ContentEntrySpeedBox);
            this.ContentEffectPanel.Controls.Add(this.ContentExitBox);
            this.ContentEffectPanel.Controls.Add(this.label6);
            this.ContentEffectPanel.Controls.Add(this.label30);
            this.ContentEffectPanel.Controls.Add(this.label26);
            this.ContentEffectPanel.Controls.Add(this.label29);
            this.ContentEffectPanel.Controls.Add(this.label27);
            this.ContentEffectPanel.Controls.Add(this.ContentEntryBox);
            this.ContentEffectPanel.Name = "ContentEffectPanel";
            this.ShareToolTip.SetToolTip(this.ContentEffectPanel, resources.GetString("ContentEffectPanel.ToolTip"));
            resources.ApplyResources(this.ContentDelayBox, "ContentDelayBox");
            this.ContentDelayBox.FormattingEnabled = true;
            this.ContentDelayBox.Items.AddRange(new object[] {
            resources.GetString("ContentDelayBox.Items"),
            resources.GetString("ContentDelayBox.Items1"),
            resources.GetString("ContentDelayBox.Items2"),
            resources.GetString("ContentDelayBox.Items3"),
            resources.GetString("ContentDelayBox.Items4"),
            resources.GetString("ContentDelayBox.Items5"),
            resources.GetString("ContentDelayBox.Items6"),
            resources.GetString("ContentDelayBox.Items7"),
            resources.GetString("ContentDelayBox.Items8"),
            resources.GetString("ContentDelayBox.Items9"),
            resources.GetString("ContentDelayBox.Items10"),
            resources.GetString("ContentDelayBox.Items11"),
            resources.GetString("ContentDelayBox.Items12"),
            resources.GetString("ContentDelayBox.Items13"),
            resources.GetString("ContentDelayBox.Items14"),
            resources.GetString("ContentDelayBox.Items15"),
            resources.GetString("ContentDelayBox.Items16"),
            resources.GetString("ContentDelayBox.Items17"),
            resources.GetString("ContentDelayBox.Items18"),
            resources.GetString("ContentDelayBox.Items19"),
            resources.GetString("ContentDelayBox.Items20"),
            resources.GetString("ContentDelayBox.Items21"),
            resources.GetString("ContentDelayBox.Items22"),
            resources.GetString("ContentDelayBox.Items23"),
            resources.GetString("ContentDelayBox.Items24"),
            resources.GetString("ContentDelayBox.Items25"),
            resources.GetString("ContentDelayBox.Items26"),
            resources.GetString("ContentDelayBox.Items27"),
            resources.GetString("ContentDelayBox.Items28"),
            resources.GetString("ContentDelayBox.Items29"),
            resources.GetString("ContentDelayBox.Items30")});
            this.ContentDelayBox.Name = "ContentDelayBox";
            this.ShareToolTip.SetToolTip(this.ContentDelayBox, resources.GetString("ContentDelayBox.ToolTip"));
            this.ContentDelayBox.SelectedIndexChanged += new System.EventHandler(this.MarqueeDelayBox_SelectedIndexChanged);
            this.ContentDelayBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Disable_KeyPress);
            resources.ApplyResources(this.ContentExitSpeedBox, "ContentExitSpeedBox");
            this.ContentExitSpeedBox.FormattingEnabled = true;
            this.ContentExitSpeedBox.Items.AddRange(new object[] {
            resources.GetString("ContentExitSpeedBox.Items"),
            resources.GetString("ContentExitSpeedBox.Items1"),
            resources.GetString("ContentExitSpeedBox.Items2"),
            resources.GetString("ContentExitSpeedBox.Items3"),
            resources.GetString("ContentExitSpeedBox.Items4"),
            resources.GetString("ContentExitSpeedBox.Items5"),
            resources.GetString("ContentExitSpeedBox.Items6"),
            resources.GetString("ContentExitSpeedBox.Items7"),
            resources.GetString("ContentExitSpeedBox.Items8"),
            resources.GetString("ContentExitSpeedBox.Items9"),
            resources.GetString("ContentExitSpeedBox.Items10"),
            resources.GetString("ContentExitSpeedBox.Items11"),
            resources.GetString("ContentExitSpeedBox.Items12"),
            resources.GetString("ContentExitSpeedBox.Items13"),
            resources.GetString("ContentExitSpeedBox.Items14"),
            resources.GetString("ContentExitSpeedBox.Items15")});
            this.ContentExitSpeedBox.Name = "ContentExitSpeedBox";
            this.ShareToolTip.SetToolTip(this.ContentExitSpeedBox, resources.GetString("ContentExitSpeedBox.ToolTip"));
            this.ContentExitSpeedBox.SelectedIndexChanged += new System.EventHandler(this.MarqueeExitSpeedBox_SelectedIndexChanged_1);
            this.ContentExitSpeedBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Disable_KeyPress);
            resources.ApplyResources(this.ContentEntrySpeedBox, "ContentEntrySpeedBox");
            this.ContentEntrySpeedBox.FormattingEnabled = true;
            this.ContentEntrySpeedBox.Items.AddRange(new object[] {
            resources.GetString("ContentEntrySpeedBox.Items"),
            resources.GetString("ContentEntrySpeedBox.Items1"),
            resources.GetString("ContentEntrySpeedBox.Items2"),
            resources.GetString("ContentEntrySpeedBox.Items3"),
            resources.GetString("ContentEntrySpeedBox.Items4"),
            resources.GetString("ContentEntrySpeedBox.Items5"),
            resources.GetString("ContentEntrySpeedBox.Items6"),
            resources.GetString("ContentEntrySpeedBox.Items7"),
            resources.GetString("ContentEntrySpeedBox.Items8"),
            resources.GetString("ContentEntrySpeedBox.Items9"),
            resources.GetString("ContentEntrySpeedBox.Items10"),
            resources.GetString("ContentEntrySpeedBox.Items11"),
            resources.GetString("ContentEntrySpeedBox.Items12"),
            resources.GetString("ContentEntrySpeedBox.Items13"),
            resources.GetString("ContentEntrySpeedBox.Items14"),
            resources.GetString("ContentEntrySpeedBox.Items15")});
            this.ContentEntrySpeedBox.Name = "ContentEntrySpeedBox";
            this.ShareToolTip.SetToolTip(this.ContentEntrySpeedBox, resources.GetString("ContentEntrySpeedBox.ToolTip"));
            this.ContentEntrySpeedBox.SelectedIndexChanged += new System.EventHandler(this.MarqueeEntrySpeedBox_SelectedIndexChanged_1);
            this.ContentEntrySpeedBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Disable_KeyPress);
            resources.ApplyResources(this.ContentExitBox, "ContentExitBox");
            this.ContentExitBox.DropDownHeight = 300;
            this.ContentExitBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ContentExitBox.FormattingEnabled = true;
            this.ContentExitBox.Name = "ContentExitBox";
            this.ShareToolTip.SetToolTip(this.ContentExitBox, resources.GetString("ContentExitBox.ToolTip"));
            this.ContentExitBox.SelectedIndexChanged += new System.EventHandler(this.MarqueeExitBox_SelectedIndexChanged_1);
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Name = "label6";
            this.ShareToolTip.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            resources.ApplyResources(this.label30, "label30");
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Name = "label30";
            this.ShareToolTip.SetToolTip(this.label30, resources.GetString("label30.ToolTip"));
            resources.ApplyResources(this.label26, "label26");
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Name = "label26";
            this.ShareToolTip.SetToolTip(this.label26, resources.GetString("label26.ToolTip"));
            resources.ApplyResources(this.label29, "label29");
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Name = "label29";
            this.ShareToolTip.SetToolTip(this.label29, resources.GetString("label29.ToolTip"));
            resources.ApplyResources(this.label27, "label27");
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Name = "label27";
            this.ShareToolTip.SetToolTip(this.label27, resources.GetString("label27.ToolTip"));
            resources.ApplyResources(this.ContentEntryBox, "ContentEntryBox");
            this.ContentEntryBox.DropDownHeight = 300;
            this.ContentEntryBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ContentEntryBox.FormattingEnabled = true;
            this.ContentEntryBox.Name = "ContentEntryBox";
            this.ShareToolTip.SetToolTip(this.ContentEntryBox, resources.GetString("ContentEntryBox.ToolTip"));
            this.ContentEntryBox.SelectedIndexChanged += new System.EventHandler(this.MarqueeEntryBox_SelectedIndexChanged);
            resources.ApplyResources(this.ContentEdgesModeRandomCheckBox, "ContentEdgesModeRandomCheckBox");
            this.ContentEdgesModeRandomCheckBox.ForeColor = System.Drawing.Color.White;
            this.ContentEdgesModeRandomCheckBox.UseVisualStyleBackColor = true;
            this.ContentEdgesModeRandomCheckBox.Name = "ContentEdgesModeRandomCheckBox";
            this.ShareToolTip.SetToolTip(this.ContentEdgesModeRandomCheckBox, resources.GetString("ContentEdgesModeRandomCheckBox.ToolTip"));
            resources.ApplyResources(this.ContentEdgesENCheckBox, "ContentEdgesENCheckBox");
            this.ContentEdgesENCheckBox.ForeColor = System.Drawing.Color.White;
            this.ContentEdgesENCheckBox.UseVisualStyleBackColor = true;
            this.ContentEdgesENCheckBox.Name = "ContentEdgesENCheckBox";
            this.ShareToolTip.SetToolTip(this.ContentEdgesENCheckBox, resources.GetString("ContentEdgesENCheckBox.ToolTip"));
            this.ContentEdgesENCheckBox.Click += new System.EventHandler(this.MarqueeEdgesENCheckBox_Click);
            resources.ApplyResources(this.ContentEdgesNumRandomCheckBox, "ContentEdgesNumRandomCheckBox");
            this.ContentEdgesNumRandomCheckBox.ForeColor = System.Drawing.Color.White;
            this.ContentEdgesNumRandomCheckBox.UseVisualStyleBackColor = true;
            this.ContentEdgesNumRandomCheckBox.Name = "ContentEdgesNumRandomCheckBox";
            this.ShareToolTip.SetToolTip(this.ContentEdgesNumRandomCheckBox, resources.GetString("ContentEdgesNumRandomCheckBox.ToolTip"));
            resources.ApplyResources(this.ContentEdgesBox, "ContentEdgesBox");
            this.ContentEdgesBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ContentEdgesBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ContentEdgesBox.FormattingEnabled = true;
            this.ContentEdgesBox.Name = "ContentEdgesBox";
            this.ShareToolTip.SetToolTip(this.ContentEdgesBox, resources.GetString("ContentEdgesBox.ToolTip"));
            this.ContentEdgesBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.EdgesBox_DrawItem);
            this.ContentEdgesBox.SelectedIndexChanged += new System.EventHandler(this.MarqueeEdgesBox_SelectedIndexChanged);
            this.ContentEdgesBox.SelectionChangeCommitted += new System.EventHandler(this.MarqueeEdgesBox_SelectionChangeCommitted);
            resources.ApplyResources(this.ContentEdgesModeBox, "ContentEdgesModeBox");
            this.ContentEdgesModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ContentEdgesModeBox.FormattingEnabled = true;
            this.ContentEdgesModeBox.Name = "ContentEdgesModeBox";
            this.ShareToolTip.SetToolTip(this.ContentEdgesModeBox, resources.GetString("ContentEdgesModeBox.ToolTip"));
            this.ContentEdgesModeBox.SelectedIndexChanged += new System.EventHandler(this.MarqueeEdgesModeBox_SelectedIndexChanged);
            resources.ApplyResources(this.ContentEdgesSpeedBox, "ContentEdgesSpeedBox");
            this.ContentEdgesSpeedBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ContentEdgesSpeedBox.FormattingEnabled = true;
            this.ContentEdgesSpeedBox.Items.AddRange(new object[] {
            resources.GetString("ContentEdgesSpeedBox.Items"),
            resources.GetString("ContentEdgesSpeedBox.Items1"),
            resources.GetString("ContentEdgesSpeedBox.Items2"),
            resources.GetString("ContentEdgesSpeedBox.Items3"),
            resources.GetString("ContentEdgesSpeedBox.Items4"),
            resources.GetString("ContentEdgesSpeedBox.Items5"),
            resources.GetString("ContentEdgesSpeedBox.Items6"),
            resources.GetString("ContentEdgesSpeedBox.Items7"),
            resources.GetString("ContentEdgesSpeedBox.Items8"),
            resources.GetString("ContentEdgesSpeedBox.Items9"),
            resources.GetString("ContentEdgesSpeedBox.Items10"),
            resources.GetString("ContentEdgesSpeedBox.Items11"),
            resources.GetString("ContentEdgesSpeedBox.Items12"),
            resources.GetString("ContentEdgesSpeedBox.Items13"),
            resources.GetString("ContentEdgesSpeedBox.Items14"),
            resources.GetString("ContentEdgesSpeedBox.Items15")});
            this.ContentEdgesSpeedBox.Name = "ContentEdgesSpeedBox";
            this.ShareToolTip.SetToolTip(this.ContentEdgesSpeedBox, resources.GetString("ContentEdgesSpeedBox.ToolTip"));
            this.ContentEdgesSpeedBox.SelectedIndexChanged += new System.EventHandler(this.MarqueeEdgesSpeedBox_SelectedIndexChanged);
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Name = "label5";
            this.ShareToolTip.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Name = "label12";
            this.ShareToolTip.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Name = "label4";
            this.ShareToolTip.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            resources.ApplyResources(this.ItemPanel, "ItemPanel");
            this.ItemPanel.Controls.Add(this.groupBox6);
            this.ItemPanel.Controls.Add(this.groupBox2);
            this.ItemPanel.Controls.Add(this.groupBoxTimerSeting);
            this.ItemPanel.Name = "ItemPanel";
            this.ShareToolTip.SetToolTip(this.ItemPanel, resources.GetString("ItemPanel.ToolTip"));
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.ForeColor = System.Drawing.Color.White;
            this.groupBox6.TabStop = false;
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.ItemLockedButton);
            this.groupBox6.Controls.Add(this.groupBox4);
            this.groupBox6.Controls.Add(this.itemNameBox);
            this.groupBox6.Name = "groupBox6";
            this.ShareToolTip.SetToolTip(this.groupBox6, resources.GetString("groupBox6.ToolTip"));
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Name = "label13";
            this.ShareToolTip.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            resources.ApplyResources(this.ItemLockedButton, "ItemLockedButton");
            this.ItemLockedButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ItemLockedButton.UseVisualStyleBackColor = true;
            this.ItemLockedButton.Name = "ItemLockedButton";
            this.ShareToolTip.SetToolTip(this.ItemLockedButton, resources.GetString("ItemLockedButton.ToolTip"));
            this.ItemLockedButton.Click += new System.EventHandler(this.ItemLockedButton_Click);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.TabStop = false;
            this.groupBox4.Controls.Add(this.OrderPlayUpDown);
            this.groupBox4.Controls.Add(this.FixedPlayUpDown);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.FixedPlayButton);
            this.groupBox4.Controls.Add(this.OrderPlayButton);
            this.groupBox4.Controls.Add(this.TimerPlayButton);
            this.groupBox4.Name = "groupBox4";
            this.ShareToolTip.SetToolTip(this.groupBox4, resources.GetString("groupBox4.ToolTip"));
            resources.ApplyResources(this.OrderPlayUpDown, "OrderPlayUpDown");
            this.OrderPlayUpDown.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.OrderPlayUpDown.Name = "OrderPlayUpDown";
            this.ShareToolTip.SetToolTip(this.OrderPlayUpDown, resources.GetString("OrderPlayUpDown.ToolTip"));
            this.OrderPlayUpDown.ValueChanged += new System.EventHandler(this.OrderPlayUpDown_ValueChanged);
            resources.ApplyResources(this.FixedPlayUpDown, "FixedPlayUpDown");
            this.FixedPlayUpDown.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.FixedPlayUpDown.Name = "FixedPlayUpDown";
            this.ShareToolTip.SetToolTip(this.FixedPlayUpDown, resources.GetString("FixedPlayUpDown.ToolTip"));
            this.FixedPlayUpDown.ValueChanged += new System.EventHandler(this.FixedPlayUpDown_ValueChanged);
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            this.ShareToolTip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Name = "label15";
            this.ShareToolTip.SetToolTip(this.label15, resources.GetString("label15.ToolTip"));
            resources.ApplyResources(this.FixedPlayButton, "FixedPlayButton");
            this.FixedPlayButton.ForeColor = System.Drawing.Color.White;
            this.FixedPlayButton.UseVisualStyleBackColor = true;
            this.FixedPlayButton.Name = "FixedPlayButton";
            this.ShareToolTip.SetToolTip(this.FixedPlayButton, resources.GetString("FixedPlayButton.ToolTip"));
            this.FixedPlayButton.Click += new System.EventHandler(this.FixedPlayButton_Click);
            resources.ApplyResources(this.OrderPlayButton, "OrderPlayButton");
            this.OrderPlayButton.ForeColor = System.Drawing.Color.White;
            this.OrderPlayButton.UseVisualStyleBackColor = true;
            this.OrderPlayButton.Name = "OrderPlayButton";
            this.ShareToolTip.SetToolTip(this.OrderPlayButton, resources.GetString("OrderPlayButton.ToolTip"));
            this.OrderPlayButton.Click += new System.EventHandler(this.OrderPlayButton_Click);
            resources.ApplyResources(this.TimerPlayButton, "TimerPlayButton");
            this.TimerPlayButton.ForeColor = System.Drawing.Color.White;
            this.TimerPlayButton.UseVisualStyleBackColor = true;
            this.TimerPlayButton.Name = "TimerPlayButton";
            this.ShareToolTip.SetToolTip(this.TimerPlayButton, resources.GetString("TimerPlayButton.ToolTip"));
            this.TimerPlayButton.Click += new System.EventHandler(this.TimerPlayButton_Click);
            resources.ApplyResources(this.itemNameBox, "itemNameBox");
            this.itemNameBox.Name = "itemNameBox";
            this.itemNameBox.ReadOnly = true;
            this.ShareToolTip.SetToolTip(this.itemNameBox, resources.GetString("itemNameBox.ToolTip"));
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.TabStop = false;
            this.groupBox2.Controls.Add(this.ItemEdgesModeRandomCheckBox);
            this.groupBox2.Controls.Add(this.ItemEdgesCheckBox);
            this.groupBox2.Controls.Add(this.ItemEdgesNumRandomCheckBox);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.ItemEdgesSpeedBox);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.ItemEdgesModeBox);
            this.groupBox2.Controls.Add(this.ItemEdgesBox);
            this.groupBox2.Name = "groupBox2";
            this.ShareToolTip.SetToolTip(this.groupBox2, resources.GetString("groupBox2.ToolTip"));
            resources.ApplyResources(this.ItemEdgesModeRandomCheckBox, "ItemEdgesModeRandomCheckBox");
            this.ItemEdgesModeRandomCheckBox.ForeColor = System.Drawing.Color.White;
            this.ItemEdgesModeRandomCheckBox.UseVisualStyleBackColor = true;
            this.ItemEdgesModeRandomCheckBox.Name = "ItemEdgesModeRandomCheckBox";
            this.ShareToolTip.SetToolTip(this.ItemEdgesModeRandomCheckBox, resources.GetString("ItemEdgesModeRandomCheckBox.ToolTip"));
            this.ItemEdgesModeRandomCheckBox.Click += new System.EventHandler(this.ItemEdgesModeRandomCheckBox_Click);
            resources.ApplyResources(this.ItemEdgesCheckBox, "ItemEdgesCheckBox");
            this.ItemEdgesCheckBox.ForeColor = System.Drawing.Color.White;
            this.ItemEdgesCheckBox.UseVisualStyleBackColor = true;
            this.ItemEdgesCheckBox.Name = "ItemEdgesCheckBox";
            this.ShareToolTip.SetToolTip(this.ItemEdgesCheckBox, resources.GetString("ItemEdgesCheckBox.ToolTip"));
            this.ItemEdgesCheckBox.Click += new System.EventHandler(this.ItemEdgesCheckBox_Click);
            resources.ApplyResources(this.ItemEdgesNumRandomCheckBox, "ItemEdgesNumRandomCheckBox");
            this.ItemEdgesNumRandomCheckBox.ForeColor = System.Drawing.Color.White;
            this.ItemEdgesNumRandomCheckBox.UseVisualStyleBackColor = true;
            this.ItemEdgesNumRandomCheckBox.Name = "ItemEdgesNumRandomCheckBox";
            this.ShareToolTip.SetToolTip(this.ItemEdgesNumRandomCheckBox, resources.GetString("ItemEdgesNumRandomCheckBox.ToolTip"));
            this.ItemEdgesNumRandomCheckBox.Click += new System.EventHandler(this.ItemEdgesNumRandomCheckBox_Click);
            resources.ApplyResources(this.label24, "label24");
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Name = "label24";
            this.ShareToolTip.SetToolTip(this.label24, resources.GetString("label24.ToolTip"));
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Name = "label14";
            this.ShareToolTip.SetToolTip(this.label14, resources.GetString("label14.ToolTip"));
            resources.ApplyResources(this.ItemEdgesSpeedBox, "ItemEdgesSpeedBox");
            this.ItemEdgesSpeedBox.FormattingEnabled = true;
            this.ItemEdgesSpeedBox.Items.AddRange(new object[] {
            resources.GetString("ItemEdgesSpeedBox.Items"),
            resources.GetString("ItemEdgesSpeedBox.Items1"),
            resources.GetString("ItemEdgesSpeedBox.Items2"),
            resources.GetString("ItemEdgesSpeedBox.Items3"),
            resources.GetString("ItemEdgesSpeedBox.Items4"),
            resources.GetString("ItemEdgesSpeedBox.Items5"),
            resources.GetString("ItemEdgesSpeedBox.Items6"),
            resources.GetString("ItemEdgesSpeedBox.Items7"),
            resources.GetString("ItemEdgesSpeedBox.Items8"),
            resources.GetString("ItemEdgesSpeedBox.Items9"),
            resources.GetString("ItemEdgesSpeedBox.Items10"),
            resources.GetString("ItemEdgesSpeedBox.Items11"),
            resources.GetString("ItemEdgesSpeedBox.Items12"),
            resources.GetString("ItemEdgesSpeedBox.Items13"),
            resources.GetString("ItemEdgesSpeedBox.Items14"),
            resources.GetString("ItemEdgesSpeedBox.Items15")});
            this.ItemEdgesSpeedBox.Name = "ItemEdgesSpeedBox";
            this.ShareToolTip.SetToolTip(this.ItemEdgesSpeedBox, resources.GetString("ItemEdgesSpeedBox.ToolTip"));
            this.ItemEdgesSpeedBox.SelectedIndexChanged += new System.EventHandler(this.ItemEdgesSpeedBox_SelectedIndexChanged);
            this.ItemEdgesSpeedBox.TextChanged += new System.EventHandler(this.ItemEdgesSpeedBox_TextChanged);
            this.ItemEdgesSpeedBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.selectTextBox_KeyPress);
            resources.ApplyResources(this.label25, "label25");
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Name = "label25";
            this.ShareToolTip.SetToolTip(this.label25, resources.GetString("label25.ToolTip"));
            resources.ApplyResources(this.ItemEdgesModeBox, "ItemEdgesModeBox");
            this.ItemEdgesModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ItemEdgesModeBox.FormattingEnabled = true;
            this.ItemEdgesModeBox.Name = "ItemEdgesModeBox";
            this.ShareToolTip.SetToolTip(this.ItemEdgesModeBox, resources.GetString("ItemEdgesModeBox.ToolTip"));
            this.ItemEdgesModeBox.SelectedIndexChanged += new System.EventHandler(this.ItemEdgesModeBox_SelectedIndexChanged);
            resources.ApplyResources(this.ItemEdgesBox, "ItemEdgesBox");
            this.ItemEdgesBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ItemEdgesBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ItemEdgesBox.FormattingEnabled = true;
            this.ItemEdgesBox.Name = "ItemEdgesBox";
            this.ShareToolTip.SetToolTip(this.ItemEdgesBox, resources.GetString("ItemEdgesBox.ToolTip"));
            this.ItemEdgesBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.EdgesBox_DrawItem);
            this.ItemEdgesBox.SelectedIndexChanged += new System.EventHandler(this.ItemEdgesBox_SelectedIndexChanged);
            resources.ApplyResources(this.groupBoxTimerSeting, "groupBoxTimerSeting");
            this.groupBoxTimerSeting.ForeColor = System.Drawing.Color.White;
            this.groupBoxTimerSeting.TabStop = false;
            this.groupBoxTimerSeting.Controls.Add(this.label9);
            this.groupBoxTimerSeting.Controls.Add(this.ItemWeekButton);
            this.groupBoxTimerSeting.Controls.Add(this.ItemEndTime);
            this.groupBoxTimerSeting.Controls.Add(this.ItemDateButton);
            this.groupBoxTimerSeting.Controls.Add(this.ItemStartTime);
            this.groupBoxTimerSeting.Controls.Add(this.label8);
            this.groupBoxTimerSeting.Controls.Add(this.ItemEverydayButton);
            this.groupBoxTimerSeting.Controls.Add(this.ItemDateGroupBox);
            this.groupBoxTimerSeting.Controls.Add(this.ItemWeekGroupBox);
            this.groupBoxTimerSeting.Name = "groupBoxTimerSeting";
            this.ShareToolTip.SetToolTip(this.groupBoxTimerSeting, resources.GetString("groupBoxTimerSeting.ToolTip"));
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Name = "label9";
            this.ShareToolTip.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            resources.ApplyResources(this.ItemWeekButton, "ItemWeekButton");
            this.ItemWeekButton.ForeColor = System.Drawing.Color.White;
            this.ItemWeekButton.UseVisualStyleBackColor = true;
            this.ItemWeekButton.Name = "ItemWeekButton";
            this.ShareToolTip.SetToolTip(this.ItemWeekButton, resources.GetString("ItemWeekButton.ToolTip"));
            this.ItemWeekButton.Click += new System.EventHandler(this.ItemWeekButton_Click);
            resources.ApplyResources(this.ItemEndTime, "ItemEndTime");
            this.ItemEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.ItemEndTime.ShowUpDown = true;
            this.ItemEndTime.Name = "ItemEndTime";
            this.ShareToolTip.SetToolTip(this.ItemEndTime, resources.GetString("ItemEndTime.ToolTip"));
            this.ItemEndTime.ValueChanged += new System.EventHandler(this.ItemEndTime_ValueChanged);
            this.ItemEndTime.Enter += new System.EventHandler(this.endTime_Enter);
            this.ItemEndTime.Leave += new System.EventHandler(this.endTime_Leave);
            resources.ApplyResources(this.ItemDateButton, "ItemDateButton");
            this.ItemDateButton.ForeColor = System.Drawing.Color.White;
            this.ItemDateButton.UseVisualStyleBackColor = true;
            this.ItemDateButton.Name = "ItemDateButton";
            this.ShareToolTip.SetToolTip(this.ItemDateButton, resources.GetString("ItemDateButton.ToolTip"));
            this.ItemDateButton.Click += new System.EventHandler(this.ItemDateButton_Click);
            resources.ApplyResources(this.ItemStartTime, "ItemStartTime");
            this.ItemStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.ItemStartTime.ShowUpDown = true;
            this.ItemStartTime.Name = "ItemStartTime";
            this.ShareToolTip.SetToolTip(this.ItemStartTime, resources.GetString("ItemStartTime.ToolTip"));
            this.ItemStartTime.ValueChanged += new System.EventHandler(this.ItemStartTime_ValueChanged);
            this.ItemStartTime.Enter += new System.EventHandler(this.startTime_Enter);
            this.ItemStartTime.Leave += new System.EventHandler(this.startTime_Leave);
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Name = "label8";
            this.ShareToolTip.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            resources.ApplyResources(this.ItemEverydayButton, "ItemEverydayButton");
            this.ItemEverydayButton.ForeColor = System.Drawing.Color.White;
            this.ItemEverydayButton.UseVisualStyleBackColor = true;
            this.ItemEverydayButton.Name = "ItemEverydayButton";
            this.ShareToolTip.SetToolTip(this.ItemEverydayButton, resources.GetString("ItemEverydayButton.ToolTip"));
            this.ItemEverydayButton.Click += new System.EventHandler(this.ItemEverydayButton_Click);
            resources.ApplyResources(this.ItemDateGroupBox, "ItemDateGroupBox");
            this.ItemDateGroupBox.ForeColor = System.Drawing.Color.White;
            this.ItemDateGroupBox.TabStop = false;
            this.ItemDateGroupBox.Controls.Add(this.ItemEndDate);
            this.ItemDateGroupBox.Controls.Add(this.ItemStartDate);
            this.ItemDateGroupBox.Controls.Add(this.label11);
            this.ItemDateGroupBox.Controls.Add(this.label10);
            this.ItemDateGroupBox.Name = "ItemDateGroupBox";
            this.ShareToolTip.SetToolTip(this.ItemDateGroupBox, resources.GetString("ItemDateGroupBox.ToolTip"));
            resources.ApplyResources(this.ItemEndDate, "ItemEndDate");
            this.ItemEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ItemEndDate.Name = "ItemEndDate";
            this.ShareToolTip.SetToolTip(this.ItemEndDate, resources.GetString("ItemEndDate.ToolTip"));
            this.ItemEndDate.ValueChanged += new System.EventHandler(this.ItemEndDate_ValueChanged);
            this.ItemEndDate.CloseUp += new System.EventHandler(this.ItemEndDate_CloseUp);
            this.ItemEndDate.Enter += new System.EventHandler(this.endDate_Enter);
            this.ItemEndDate.Leave += new System.EventHandler(this.endDate_Leave);
            this.ItemEndDate.MouseCaptureChanged += new System.EventHandler(this.ItemEndDate_MouseCaptureChanged);
            resources.ApplyResources(this.ItemStartDate, "ItemStartDate");
            this.ItemStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ItemStartDate.Name = "ItemStartDate";
            this.ShareToolTip.SetToolTip(this.ItemStartDate, resources.GetString("ItemStartDate.ToolTip"));
            this.ItemStartDate.ValueChanged += new System.EventHandler(this.ItemStartDate_ValueChanged);
            this.ItemStartDate.CloseUp += new System.EventHandler(this.ItemStartDate_CloseUp);
            this.ItemStartDate.Enter += new System.EventHandler(this.startDate_Enter);
            this.ItemStartDate.Leave += new System.EventHandler(this.startDate_Leave);
            this.ItemStartDate.MouseCaptureChanged += new System.EventHandler(this.ItemStartDate_MouseCaptureChanged);
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Name = "label11";
            this.ShareToolTip.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Name = "label10";
            this.ShareToolTip.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            resources.ApplyResources(this.ItemWeekGroupBox, "ItemWeekGroupBox");
            this.ItemWeekGroupBox.ForeColor = System.Drawing.Color.White;
            this.ItemWeekGroupBox.TabStop = false;
            this.ItemWeekGroupBox.Controls.Add(this.ItemWeekBox1);
            this.ItemWeekGroupBox.Controls.Add(this.ItemWeekBox2);
            this.ItemWeekGroupBox.Controls.Add(this.ItemWeekBox3);
            this.ItemWeekGroupBox.Controls.Add(this.ItemWeekBox4);
            this.ItemWeekGroupBox.Controls.Add(this.ItemWeekBox5);
            this.ItemWeekGroupBox.Controls.Add(this.ItemWeekBox6);
            this.ItemWeekGroupBox.Controls.Add(this.ItemWeekBox7);
            this.ItemWeekGroupBox.Name = "ItemWeekGroupBox";
            this.ShareToolTip.SetToolTip(this.ItemWeekGroupBox, resources.GetString("ItemWeekGroupBox.ToolTip"));
            resources.ApplyResources(this.ItemWeekBox1, "ItemWeekBox1");
            this.ItemWeekBox1.ForeColor = System.Drawing.Color.White;
            this.ItemWeekBox1.UseVisualStyleBackColor = true;
            this.ItemWeekBox1.Name = "ItemWeekBox1";
            this.ShareToolTip.SetToolTip(this.ItemWeekBox1, resources.GetString("ItemWeekBox1.ToolTip"));
            this.ItemWeekBox1.Click += new System.EventHandler(this.ItemWeekBox1_Click);
            resources.ApplyResources(this.ItemWeekBox2, "ItemWeekBox2");
            this.ItemWeekBox2.ForeColor = System.Drawing.Color.White;
            this.ItemWeekBox2.UseVisualStyleBackColor = true;
            this.ItemWeekBox2.Name = "ItemWeekBox2";
            this.ShareToolTip.SetToolTip(this.ItemWeekBox2, resources.GetString("ItemWeekBox2.ToolTip"));
            this.ItemWeekBox2.Click += new System.EventHandler(this.ItemWeekBox2_Click);
            resources.ApplyResources(this.ItemWeekBox3, "ItemWeekBox3");
            this.ItemWeekBox3.ForeColor = System.Drawing.Color.White;
            this.ItemWeekBox3.UseVisualStyleBackColor = true;
            this.ItemWeekBox3.Name = "ItemWeekBox3";
            this.ShareToolTip.SetToolTip(this.ItemWeekBox3, resources.GetString("ItemWeekBox3.ToolTip"));
            this.ItemWeekBox3.Click += new System.EventHandler(this.ItemWeekBox3_Click);
            resources.ApplyResources(this.ItemWeekBox4, "ItemWeekBox4");
            this.ItemWeekBox4.ForeColor = System.Drawing.Color.White;
            this.ItemWeekBox4.UseVisualStyleBackColor = true;
            this.ItemWeekBox4.Name = "ItemWeekBox4";
            this.ShareToolTip.SetToolTip(this.ItemWeekBox4, resources.GetString("ItemWeekBox4.ToolTip"));
            this.ItemWeekBox4.Click += new System.EventHandler(this.ItemWeekBox4_Click);
            resources.ApplyResources(this.ItemWeekBox5, "ItemWeekBox5");
            this.ItemWeekBox5.ForeColor = System.Drawing.Color.White;
            this.ItemWeekBox5.UseVisualStyleBackColor = true;
            this.ItemWeekBox5.Name = "ItemWeekBox5";
            this.ShareToolTip.SetToolTip(this.ItemWeekBox5, resources.GetString("ItemWeekBox5.ToolTip"));
            this.ItemWeekBox5.Click += new System.EventHandler(this.ItemWeekBox5_Click);
            resources.ApplyResources(this.ItemWeekBox6, "ItemWeekBox6");
            this.ItemWeekBox6.ForeColor = System.Drawing.Color.White;
            this.ItemWeekBox6.UseVisualStyleBackColor = true;
            this.ItemWeekBox6.Name = "ItemWeekBox6";
            this.ShareToolTip.SetToolTip(this.ItemWeekBox6, resources.GetString("ItemWeekBox6.ToolTip"));
            this.ItemWeekBox6.Click += new System.EventHandler(this.ItemWeekBox6_Click);
            resources.ApplyResources(this.ItemWeekBox7, "ItemWeekBox7");
            this.ItemWeekBox7.ForeColor = System.Drawing.Color.White;
            this.ItemWeekBox7.UseVisualStyleBackColor = true;
            this.ItemWeekBox7.Name = "ItemWeekBox7";
            this.ShareToolTip.SetToolTip(this.ItemWeekBox7, resources.GetString("ItemWeekBox7.ToolTip"));
            this.ItemWeekBox7.Click += new System.EventHandler(this.ItemWeekBox7_Click);
            resources.ApplyResources(this.ScreenPanel, "ScreenPanel");
            this.ScreenPanel.Controls.Add(this.AttributeGroupBox);
            this.ScreenPanel.Name = "ScreenPanel";
            this.ShareToolTip.SetToolTip(this.ScreenPanel, resources.GetString("ScreenPanel.ToolTip"));
            resources.ApplyResources(this.AttributeGroupBox, "AttributeGroupBox");
            this.AttributeGroupBox.ForeColor = System.Drawing.Color.White;
            this.AttributeGroupBox.TabStop = false;
            this.AttributeGroupBox.Controls.Add(this.label21);
            this.AttributeGroupBox.Controls.Add(this.selectlabel4);
            this.AttributeGroupBox.Controls.Add(this.label20);
            this.AttributeGroupBox.Controls.Add(this.label19);
            this.AttributeGroupBox.Controls.Add(this.labelDir);
            this.AttributeGroupBox.Controls.Add(this.selectlabel3);
            this.AttributeGroupBox.Controls.Add(this.screenNameBox);
            this.AttributeGroupBox.Controls.Add(this.versionLabel);
            this.AttributeGroupBox.Controls.Add(this.label2);
            this.AttributeGroupBox.Name = "AttributeGroupBox";
            this.ShareToolTip.SetToolTip(this.AttributeGroupBox, resources.GetString("AttributeGroupBox.ToolTip"));
            resources.ApplyResources(this.label21, "label21");
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Name = "label21";
            this.ShareToolTip.SetToolTip(this.label21, resources.GetString("label21.ToolTip"));
            resources.ApplyResources(this.selectlabel4, "selectlabel4");
            this.selectlabel4.BackColor = System.Drawing.Color.Transparent;
            this.selectlabel4.ForeColor = System.Drawing.Color.White;
            this.selectlabel4.Name = "selectlabel4";
            this.ShareToolTip.SetToolTip(this.selectlabel4, resources.GetString("selectlabel4.ToolTip"));
            resources.ApplyResources(this.label20, "label20");
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Name = "label20";
            this.ShareToolTip.SetToolTip(this.label20, resources.GetString("label20.ToolTip"));
            resources.ApplyResources(this.label19, "label19");
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Name = "label19";
            this.ShareToolTip.SetToolTip(this.label19, resources.GetString("label19.ToolTip"));
            resources.ApplyResources(this.labelDir, "labelDir");
            this.labelDir.BackColor = System.Drawing.Color.Transparent;
            this.labelDir.ForeColor = System.Drawing.Color.White;
            this.labelDir.Name = "labelDir";
            this.ShareToolTip.SetToolTip(this.labelDir, resources.GetString("labelDir.ToolTip"));
            resources.ApplyResources(this.selectlabel3, "selectlabel3");
            this.selectlabel3.BackColor = System.Drawing.Color.Transparent;
            this.selectlabel3.ForeColor = System.Drawing.Color.White;
            this.selectlabel3.Name = "selectlabel3";
            this.ShareToolTip.SetToolTip(this.selectlabel3, resources.GetString("selectlabel3.ToolTip"));
            resources.ApplyResources(this.screenNameBox, "screenNameBox");
            this.screenNameBox.ReadOnly = true;
            this.screenNameBox.Name = "screenNameBox";
            this.ShareToolTip.SetToolTip(this.screenNameBox, resources.GetString("screenNameBox.ToolTip"));
            resources.ApplyResources(this.versionLabel, "versionLabel");
            this.versionLabel.BackColor = System.Drawing.Color.Transparent;
            this.versionLabel.ForeColor = System.Drawing.Color.White;
            this.versionLabel.Name = "versionLabel";
            this.ShareToolTip.SetToolTip(this.versionLabel, resources.GetString("versionLabel.ToolTip"));
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            this.ShareToolTip.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            resources.ApplyResources(this.PicOrTxtAttributePanel, "PicOrTxtAttributePanel");
            this.PicOrTxtAttributePanel.Controls.Add(this.PicOrTxtPageLabel);
            this.PicOrTxtAttributePanel.Controls.Add(this.EditPicOrTxtButton);
            this.PicOrTxtAttributePanel.Controls.Add(this.AddPicOrTxtButton);
            this.PicOrTxtAttributePanel.Controls.Add(this.PicOrTxtDownButton);
            this.PicOrTxtAttributePanel.Controls.Add(this.AnimationButton);
        }
    }
}
