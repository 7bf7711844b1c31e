namespace LedControlSystem
{
    partial class mainForm
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            // 
            // SubareaYTextBox
            // 
            ShareToolTip.SetToolTip(this.SubareaYTextBox, resources.GetString("SubareaYTextBox.ToolTip"));
            this.SubareaYTextBox.ValueChanged += new System.EventHandler(this.SubareaYTextBox_ValueChanged);
            this.SubareaYTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Disable_KeyPress);
            // 
            // SubareaHTextBox
            // 
            this.SubareaHTextBox.AccessibleDescription = null;
            this.SubareaHTextBox.AccessibleName = null;
            resources.ApplyResources(this.SubareaHTextBox, "SubareaHTextBox");
            this.SubareaHTextBox.Font = null;
            this.SubareaHTextBox.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.SubareaHTextBox.Name = "SubareaHTextBox";
            ShareToolTip.SetToolTip(this.SubareaHTextBox, resources.GetString("SubareaHTextBox.ToolTip"));
            this.SubareaHTextBox.ValueChanged += new System.EventHandler(this.SubareaHTextBox_ValueChanged);
            this.SubareaHTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Disable_KeyPress);
            // 
            // SubareaXTextBox
            // 
            this.SubareaXTextBox.AccessibleDescription = null;
            this.SubareaXTextBox.AccessibleName = null;
            resources.ApplyResources(this.SubareaXTextBox, "SubareaXTextBox");
            this.SubareaXTextBox.Font = null;
            this.SubareaXTextBox.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.SubareaXTextBox.Name = "SubareaXTextBox";
            ShareToolTip.SetToolTip(this.SubareaXTextBox, resources.GetString("SubareaXTextBox.ToolTip"));
            this.SubareaXTextBox.ValueChanged += new System.EventHandler(this.SubareaXTextBox_ValueChanged);
            this.SubareaXTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Disable_KeyPress);
            // 
            // pageSum
            // 
            this.pageSum.AccessibleDescription = null;
            this.pageSum.AccessibleName = null;
            resources.ApplyResources(this.pageSum, "pageSum");
            this.pageSum.BackColor = System.Drawing.Color.Transparent;
            this.pageSum.Font = null;
            this.pageSum.ForeColor = System.Drawing.Color.White;
            this.pageSum.Name = "pageSum";
            ShareToolTip.SetToolTip(this.pageSum, resources.GetString("pageSum.ToolTip"));
            // 
            // label35
            // 
            this.label35.AccessibleDescription = null;
            this.label35.AccessibleName = null;
            resources.ApplyResources(this.label35, "label35");
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = null;
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Name = "label35";
            ShareToolTip.SetToolTip(this.label35, resources.GetString("label35.ToolTip"));
            // 
            // label36
            // 
            this.label36.AccessibleDescription = null;
            this.label36.AccessibleName = null;
            resources.ApplyResources(this.label36, "label36");
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Font = null;
            this.label36.ForeColor = System.Drawing.Color.White;
            this.label36.Name = "label36";
            ShareToolTip.SetToolTip(this.label36, resources.GetString("label36.ToolTip"));
            // 
            // label37
            // 
            this.label37.AccessibleDescription = null;
            this.label37.AccessibleName = null;
            resources.ApplyResources(this.label37, "label37");
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.ForeColor = System.Drawing.Color.White;
            this.label37.Name = "label37";
            ShareToolTip.SetToolTip(this.label37, resources.GetString("label37.ToolTip"));
            // 
            // label38
            // 
            this.label38.AccessibleDescription = null;
            this.label38.AccessibleName = null;
            resources.ApplyResources(this.label38, "label38");
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.Name = "label38";
            ShareToolTip.SetToolTip(this.label38, resources.GetString("label38.ToolTip"));
            // 
            // SubareaNameTextBox
            // 
            this.SubareaNameTextBox.AccessibleDescription = null;
            this.SubareaNameTextBox.AccessibleName = null;
            resources.ApplyResources(this.SubareaNameTextBox, "SubareaNameTextBox");
            this.SubareaNameTextBox.BackgroundImage = null;
            this.SubareaNameTextBox.Font = null;
            this.SubareaNameTextBox.Name = "SubareaNameTextBox";
            this.SubareaNameTextBox.ReadOnly = true;
            ShareToolTip.SetToolTip(this.SubareaNameTextBox, resources.GetString("SubareaNameTextBox.ToolTip"));
            // 
            // SubareaNameLabel
            // 
            this.SubareaNameLabel.AccessibleDescription = null;
            this.SubareaNameLabel.AccessibleName = null;
            resources.ApplyResources(this.SubareaNameLabel, "SubareaNameLabel");
            this.SubareaNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.SubareaNameLabel.Font = null;
            this.SubareaNameLabel.ForeColor = System.Drawing.Color.White;
            this.SubareaNameLabel.Name = "SubareaNameLabel";
            ShareToolTip.SetToolTip(this.SubareaNameLabel, resources.GetString("SubareaNameLabel.ToolTip"));
            // 
            // itemMenuStrip
            // 
            this.itemMenuStrip.AccessibleDescription = null;
            this.itemMenuStrip.AccessibleName = null;
            resources.ApplyResources(this.itemMenuStrip, "itemMenuStrip");
            this.itemMenuStrip.BackgroundImage = null;
            this.itemMenuStrip.Font = null;
            this.itemMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddMarqueeToolStripMenuItem1,
            this.AddPicOrTxtToolStripMenuItem1,
            this.添加动画ToolStripMenuItem1,
            this.AddDialToolStripMenuItem1,
            this.AddClockToolStripMenuItem1,
            this.AddCountToolStripMenuItem1,
            this.AddTempToolStripMenuItem1,
            this.添加噪音ToolStripMenuItem1,
            this.添加农历ToolStripMenuItem1,
            this.toolStripSeparator8,
            this.cloneToolStripMenuItem,
            this.删除ToolStripMenuItem1});
            this.itemMenuStrip.Name = "itemMenuStrip";
            ShareToolTip.SetToolTip(this.itemMenuStrip, resources.GetString("itemMenuStrip.ToolTip"));
            // 
            // AddMarqueeToolStripMenuItem1
            // 
            this.AddMarqueeToolStripMenuItem1.AccessibleDescription = null;
            this.AddMarqueeToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.AddMarqueeToolStripMenuItem1, "AddMarqueeToolStripMenuItem1");
            this.AddMarqueeToolStripMenuItem1.BackgroundImage = null;
            this.AddMarqueeToolStripMenuItem1.Name = "AddMarqueeToolStripMenuItem1";
            this.AddMarqueeToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.AddMarqueeToolStripMenuItem1.Tag = "";
            this.AddMarqueeToolStripMenuItem1.Click += new System.EventHandler(this.AddContentButton_Click);
            // 
            // AddPicOrTxtToolStripMenuItem1
            // 
            this.AddPicOrTxtToolStripMenuItem1.AccessibleDescription = null;
            this.AddPicOrTxtToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.AddPicOrTxtToolStripMenuItem1, "AddPicOrTxtToolStripMenuItem1");
            this.AddPicOrTxtToolStripMenuItem1.BackgroundImage = null;
            this.AddPicOrTxtToolStripMenuItem1.Name = "AddPicOrTxtToolStripMenuItem1";
            this.AddPicOrTxtToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.AddPicOrTxtToolStripMenuItem1.Click += new System.EventHandler(this.AddContentButton_Click);
            // 
            // 添加动画ToolStripMenuItem1
            // 
            this.添加动画ToolStripMenuItem1.AccessibleDescription = null;
            this.添加动画ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.添加动画ToolStripMenuItem1, "添加动画ToolStripMenuItem1");
            this.添加动画ToolStripMenuItem1.BackgroundImage = null;
            this.添加动画ToolStripMenuItem1.Name = "添加动画ToolStripMenuItem1";
            this.添加动画ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.添加动画ToolStripMenuItem1.Click += new System.EventHandler(this.AddContentButton_Click);
            // 
            // AddDialToolStripMenuItem1
            // 
            this.AddDialToolStripMenuItem1.AccessibleDescription = null;
            this.AddDialToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.AddDialToolStripMenuItem1, "AddDialToolStripMenuItem1");
            this.AddDialToolStripMenuItem1.BackgroundImage = null;
            this.AddDialToolStripMenuItem1.Name = "AddDialToolStripMenuItem1";
            this.AddDialToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.AddDialToolStripMenuItem1.Click += new System.EventHandler(this.AddContentButton_Click);
            // 
            // AddClockToolStripMenuItem1
            // 
            this.AddClockToolStripMenuItem1.AccessibleDescription = null;
            this.AddClockToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.AddClockToolStripMenuItem1, "AddClockToolStripMenuItem1");
            this.AddClockToolStripMenuItem1.BackgroundImage = null;
            this.AddClockToolStripMenuItem1.Name = "AddClockToolStripMenuItem1";
            this.AddClockToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.AddClockToolStripMenuItem1.Click += new System.EventHandler(this.AddContentButton_Click);
            // 
            // AddCountToolStripMenuItem1
            // 
            this.AddCountToolStripMenuItem1.AccessibleDescription = null;
            this.AddCountToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.AddCountToolStripMenuItem1, "AddCountToolStripMenuItem1");
            this.AddCountToolStripMenuItem1.BackgroundImage = null;
            this.AddCountToolStripMenuItem1.Name = "AddCountToolStripMenuItem1";
            this.AddCountToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.AddCountToolStripMenuItem1.Click += new System.EventHandler(this.AddContentButton_Click);
            // 
            // AddTempToolStripMenuItem1
            // 
            this.AddTempToolStripMenuItem1.AccessibleDescription = null;
            this.AddTempToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.AddTempToolStripMenuItem1, "AddTempToolStripMenuItem1");
            this.AddTempToolStripMenuItem1.BackgroundImage = null;
            this.AddTempToolStripMenuItem1.Name = "AddTempToolStripMenuItem1";
            this.AddTempToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.AddTempToolStripMenuItem1.Click += new System.EventHandler(this.AddContentButton_Click);
            // 
            // 添加噪音ToolStripMenuItem1
            // 
            this.添加噪音ToolStripMenuItem1.AccessibleDescription = null;
            this.添加噪音ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.添加噪音ToolStripMenuItem1, "添加噪音ToolStripMenuItem1");
            this.添加噪音ToolStripMenuItem1.BackgroundImage = null;
            this.添加噪音ToolStripMenuItem1.Name = "添加噪音ToolStripMenuItem1";
            this.添加噪音ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.添加噪音ToolStripMenuItem1.Click += new System.EventHandler(this.AddContentButton_Click);
            // 
            // 添加农历ToolStripMenuItem1
            // 
            this.添加农历ToolStripMenuItem1.AccessibleDescription = null;
            this.添加农历ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.添加农历ToolStripMenuItem1, "添加农历ToolStripMenuItem1");
            this.添加农历ToolStripMenuItem1.BackgroundImage = null;
            this.添加农历ToolStripMenuItem1.Name = "添加农历ToolStripMenuItem1";
            this.添加农历ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.添加农历ToolStripMenuItem1.Click += new System.EventHandler(this.AddContentButton_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.AccessibleDescription = null;
            this.toolStripSeparator8.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // cloneToolStripMenuItem
            // 
            this.cloneToolStripMenuItem.AccessibleDescription = null;
            this.cloneToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.cloneToolStripMenuItem, "cloneToolStripMenuItem");
            this.cloneToolStripMenuItem.BackgroundImage = null;
            this.cloneToolStripMenuItem.Name = "cloneToolStripMenuItem";
            this.cloneToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.cloneToolStripMenuItem.Click += new System.EventHandler(this.cloneToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem1
            // 
            this.删除ToolStripMenuItem1.AccessibleDescription = null;
            this.删除ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.删除ToolStripMenuItem1, "删除ToolStripMenuItem1");
            this.删除ToolStripMenuItem1.BackgroundImage = null;
            this.删除ToolStripMenuItem1.Name = "删除ToolStripMenuItem1";
            this.删除ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.删除ToolStripMenuItem1.Click += new System.EventHandler(this.DelSToolStripButton_Click);
            // 
            // contentMenuStrip
            // 
            this.contentMenuStrip.AccessibleDescription = null;
            this.contentMenuStrip.AccessibleName = null;
            resources.ApplyResources(this.contentMenuStrip, "contentMenuStrip");
            this.contentMenuStrip.BackgroundImage = null;
            this.contentMenuStrip.Font = null;
            this.contentMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteSelectToolStripMenuItem});
            this.contentMenuStrip.Name = "contextMenuStrip1";
            ShareToolTip.SetToolTip(this.contentMenuStrip, resources.GetString("contentMenuStrip.ToolTip"));
            // 
            // DeleteSelectToolStripMenuItem
            // 
            this.DeleteSelectToolStripMenuItem.AccessibleDescription = null;
            this.DeleteSelectToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.DeleteSelectToolStripMenuItem, "DeleteSelectToolStripMenuItem");
            this.DeleteSelectToolStripMenuItem.BackgroundImage = null;
            this.DeleteSelectToolStripMenuItem.Name = "DeleteSelectToolStripMenuItem";
            this.DeleteSelectToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.DeleteSelectToolStripMenuItem.Click += new System.EventHandler(this.DelSToolStripButton_Click);
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.AccessibleDescription = null;
            this.mainMenuStrip.AccessibleName = null;
            resources.ApplyResources(this.mainMenuStrip, "mainMenuStrip");
            this.mainMenuStrip.BackgroundImage = null;
            this.mainMenuStrip.Font = null;
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddLedPanelToolStripMenuItem,
            this.DeleteLedPanelToolStripMenuItem1});
            this.mainMenuStrip.Name = "contextMenuStrip1";
            ShareToolTip.SetToolTip(this.mainMenuStrip, resources.GetString("mainMenuStrip.ToolTip"));
            // 
            // AddLedPanelToolStripMenuItem
            // 
            this.AddLedPanelToolStripMenuItem.AccessibleDescription = null;
            this.AddLedPanelToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.AddLedPanelToolStripMenuItem, "AddLedPanelToolStripMenuItem");
            this.AddLedPanelToolStripMenuItem.BackgroundImage = null;
            this.AddLedPanelToolStripMenuItem.Name = "AddLedPanelToolStripMenuItem";
            this.AddLedPanelToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // DeleteLedPanelToolStripMenuItem1
            // 
            this.DeleteLedPanelToolStripMenuItem1.AccessibleDescription = null;
            this.DeleteLedPanelToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.DeleteLedPanelToolStripMenuItem1, "DeleteLedPanelToolStripMenuItem1");
            this.DeleteLedPanelToolStripMenuItem1.BackgroundImage = null;
            this.DeleteLedPanelToolStripMenuItem1.Name = "DeleteLedPanelToolStripMenuItem1";
            this.DeleteLedPanelToolStripMenuItem1.ShortcutKeyDisplayString = null;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.AccessibleDescription = null;
            this.contextMenuStrip1.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.BackgroundImage = null;
            this.contextMenuStrip1.Font = null;
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            ShareToolTip.SetToolTip(this.contextMenuStrip1, resources.GetString("contextMenuStrip1.ToolTip"));
            // 
            // MarqueeTextChangeTimer
            // 
            this.MarqueeTextChangeTimer.Tick += new System.EventHandler(this.MarqueeTextBox1ChangeTimer_Tick);
            // 
            // SubareaMenuStrip
            // 
            this.SubareaMenuStrip.AccessibleDescription = null;
            this.SubareaMenuStrip.AccessibleName = null;
            resources.ApplyResources(this.SubareaMenuStrip, "SubareaMenuStrip");
            this.SubareaMenuStrip.BackgroundImage = null;
            this.SubareaMenuStrip.Font = null;
            this.SubareaMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteSelect});
            this.SubareaMenuStrip.Name = "SubareaMenuStrip";
            ShareToolTip.SetToolTip(this.SubareaMenuStrip, resources.GetString("SubareaMenuStrip.ToolTip"));
            // 
            // DeleteSelect
            // 
            this.DeleteSelect.AccessibleDescription = null;
            this.DeleteSelect.AccessibleName = null;
            resources.ApplyResources(this.DeleteSelect, "DeleteSelect");
            this.DeleteSelect.BackgroundImage = null;
            this.DeleteSelect.Name = "DeleteSelect";
            this.DeleteSelect.ShortcutKeyDisplayString = null;
            this.DeleteSelect.Click += new System.EventHandler(this.DelSToolStripButton_Click);
            // 
            // MainStatusStrip
            // 
            this.MainStatusStrip.AccessibleDescription = null;
            this.MainStatusStrip.AccessibleName = null;
            this.MainStatusStrip.AllowMerge = false;
            resources.ApplyResources(this.MainStatusStrip, "MainStatusStrip");
            this.MainStatusStrip.BackColor = System.Drawing.Color.Transparent;
            this.MainStatusStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.MainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LinkModel,
            this.toolStripStatusLabel2,
            this.LinkPort,
            this.toolStripStatusLabel3,
            this.LinkBautRate});
            this.MainStatusStrip.MaximumSize = new System.Drawing.Size(0, 22);
            this.MainStatusStrip.MinimumSize = new System.Drawing.Size(0, 22);
            this.MainStatusStrip.Name = "MainStatusStrip";
            this.MainStatusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.MainStatusStrip.ShowItemToolTips = true;
            this.MainStatusStrip.SizingGrip = false;
            this.MainStatusStrip.Stretch = false;
            ShareToolTip.SetToolTip(this.MainStatusStrip, resources.GetString("MainStatusStrip.ToolTip"));
            // 
            // LinkModel
            // 
            this.LinkModel.AccessibleDescription = null;
            this.LinkModel.AccessibleName = null;
            resources.ApplyResources(this.LinkModel, "LinkModel");
            this.LinkModel.BackgroundImage = null;
            this.LinkModel.ForeColor = System.Drawing.Color.Red;
            this.LinkModel.Name = "LinkModel";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AccessibleDescription = null;
            this.toolStripStatusLabel2.AccessibleName = null;
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            this.toolStripStatusLabel2.BackgroundImage = null;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            // 
            // LinkPort
            // 
            this.LinkPort.AccessibleDescription = null;
            this.LinkPort.AccessibleName = null;
            resources.ApplyResources(this.LinkPort, "LinkPort");
            this.LinkPort.BackgroundImage = null;
            this.LinkPort.ForeColor = System.Drawing.Color.Red;
            this.LinkPort.Name = "LinkPort";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.AccessibleDescription = null;
            this.toolStripStatusLabel3.AccessibleName = null;
            resources.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
            this.toolStripStatusLabel3.BackgroundImage = null;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            // 
            // LinkBautRate
            // 
            this.LinkBautRate.AccessibleDescription = null;
            this.LinkBautRate.AccessibleName = null;
            resources.ApplyResources(this.LinkBautRate, "LinkBautRate");
            this.LinkBautRate.BackgroundImage = null;
            this.LinkBautRate.ForeColor = System.Drawing.Color.Red;
            this.LinkBautRate.Name = "LinkBautRate";
            // 
            // TitlePanel
            // 
            this.TitlePanel.AccessibleDescription = null;
            this.TitlePanel.AccessibleName = null;
            resources.ApplyResources(this.TitlePanel, "TitlePanel");
            this.TitlePanel.BackColor = System.Drawing.Color.Transparent;
            this.TitlePanel.Controls.Add(this.testLabel);
            this.TitlePanel.Controls.Add(this.pictureBox2);
            this.TitlePanel.Controls.Add(this.MainMenu);
            this.TitlePanel.Controls.Add(this.pictureBox3);
            this.TitlePanel.Controls.Add(this.pictureBox1);
            this.TitlePanel.Controls.Add(this.panel6);
            this.TitlePanel.Controls.Add(this.label3);
            this.TitlePanel.Font = null;
            this.TitlePanel.Name = "TitlePanel";
            ShareToolTip.SetToolTip(this.TitlePanel, resources.GetString("TitlePanel.ToolTip"));
            this.TitlePanel.DoubleClick += new System.EventHandler(this.panel2_DoubleClick);
            this.TitlePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseMove);
            this.TitlePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            this.TitlePanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseUp);
            // 
            // testLabel
            // 
            this.testLabel.AccessibleDescription = null;
            this.testLabel.AccessibleName = null;
            resources.ApplyResources(this.testLabel, "testLabel");
            this.testLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.testLabel.Name = "testLabel";
            ShareToolTip.SetToolTip(this.testLabel, resources.GetString("testLabel.ToolTip"));
            // 
            // pictureBox2
            // 
            this.pictureBox2.AccessibleDescription = null;
            this.pictureBox2.AccessibleName = null;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Font = null;
            this.pictureBox2.ImageLocation = null;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            ShareToolTip.SetToolTip(this.pictureBox2, resources.GetString("pictureBox2.ToolTip"));
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.AccessibleDescription = null;
            this.pictureBox3.AccessibleName = null;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Font = null;
            this.pictureBox3.ImageLocation = null;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            ShareToolTip.SetToolTip(this.pictureBox3, resources.GetString("pictureBox3.ToolTip"));
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Font = null;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            ShareToolTip.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // panel6
            // 
            this.panel6.AccessibleDescription = null;
            this.panel6.AccessibleName = null;
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Font = null;
            this.panel6.Name = "panel6";
            ShareToolTip.SetToolTip(this.panel6, resources.GetString("panel6.ToolTip"));
            this.panel6.DoubleClick += new System.EventHandler(this.panel2_DoubleClick);
            this.panel6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseMove);
            this.panel6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            this.panel6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseUp);
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Name = "label3";
            ShareToolTip.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            this.label3.DoubleClick += new System.EventHandler(this.panel2_DoubleClick);
            this.label3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseMove);
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            this.label3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseUp);
            // 
            // imageListEdges
            // 
            this.imageListEdges.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageListEdges, "imageListEdges");
            this.imageListEdges.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ClockTimer
            // 
            this.ClockTimer.Tick += new System.EventHandler(this.ClockTimer_Tick);
            // 
            // PicOrTxtOpenFileDialog
            // 
            this.PicOrTxtOpenFileDialog.FileName = "openFileDialog2";
            resources.ApplyResources(this.PicOrTxtOpenFileDialog, "PicOrTxtOpenFileDialog");
            // 
            // FolderDialog
            // 
            resources.ApplyResources(this.FolderDialog, "FolderDialog");
            // 
            // EthernetTimer
            // 
            this.EthernetTimer.Interval = 5;
            this.EthernetTimer.Tick += new System.EventHandler(this.EthernetTimer_Tick);
            // 
            // mainForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BackgroundImage = null;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.TitlePanel);
            this.Controls.Add(this.MainStatusStrip);
            this.DoubleBuffered = true;
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "mainForm";
            ShareToolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.mainForm_MouseWheel);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mainForm_FormClosed);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainForm_MouseDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mainForm_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mainForm_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.LED_prj_groupBox.ResumeLayout(false);
            this.screenMenuStrip.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ScreenToolStrip.ResumeLayout(false);
            this.ScreenToolStrip.PerformLayout();
            this.MainToolStrip.ResumeLayout(false);
            this.MainToolStrip.PerformLayout();
            this.MarqueeAttributePanel.ResumeLayout(false);
            this.MarqueeAttributePanel.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ContentEffectPanel.ResumeLayout(false);
            this.ContentEffectPanel.PerformLayout();
            this.ItemPanel.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OrderPlayUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FixedPlayUpDown)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxTimerSeting.ResumeLayout(false);
            this.groupBoxTimerSeting.PerformLayout();
            this.ItemDateGroupBox.ResumeLayout(false);
            this.ItemDateGroupBox.PerformLayout();
            this.ItemWeekGroupBox.ResumeLayout(false);
            this.ItemWeekGroupBox.PerformLayout();
            this.ScreenPanel.ResumeLayout(false);
            this.AttributeGroupBox.ResumeLayout(false);
            this.AttributeGroupBox.PerformLayout();
            this.PicOrTxtAttributePanel.ResumeLayout(false);
            this.CountDownAttributePanel.ResumeLayout(false);
            this.CountDownAttributePanel.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.CountDownDisGroupBox.ResumeLayout(false);
            this.CountDownDisGroupBox.PerformLayout();
            this.ClockAttributePanel.ResumeLayout(false);
            this.ClockAttributePanel.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.LedSubareaPanel.ResumeLayout(false);
            this.DialAttributePanel.ResumeLayout(false);
            this.DialAttributePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DialScaleReinforce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DialScale0369Reinforce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DialHourScalDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DialSecondScalDiameter)).EndInit();
            this.TempAttributePanel.ResumeLayout(false);
            this.TempAttributePanel.PerformLayout();
            this.ContentEdgesPanel.ResumeLayout(false);
            this.ContentEdgesPanel.PerformLayout();
            this.ContentAttributePanel.ResumeLayout(false);
            this.ContentAttributePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubareaWTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubareaYTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubareaHTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubareaXTextBox)).EndInit();
            this.itemMenuStrip.ResumeLayout(false);
            this.contentMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.ResumeLayout(false);
            this.SubareaMenuStrip.ResumeLayout(false);
            this.MainStatusStrip.ResumeLayout(false);
            this.MainStatusStrip.PerformLayout();
            this.TitlePanel.ResumeLayout(false);
            this.TitlePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
