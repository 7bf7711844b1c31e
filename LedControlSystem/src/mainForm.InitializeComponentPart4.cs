using System;
using System.Windows.Forms;

namespace LedControlSystem
{
    public partial class mainForm : Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            resources.ApplyResources(CustomEdgesToolStripMenuItem, "CustomEdgesToolStripMenuItem");
            CustomEdgesToolStripMenuItem.BackgroundImage = null;
            CustomEdgesToolStripMenuItem.Name = "CustomEdgesToolStripMenuItem";
            CustomEdgesToolStripMenuItem.ShortcutKeyDisplayString = null;
            CustomEdgesToolStripMenuItem.Click += new System.EventHandler(this.CustomEdgesToolStripMenuItem_Click);
            ExportEdgesToolStripMenuItem.AccessibleDescription = null;
            ExportEdgesToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(ExportEdgesToolStripMenuItem, "ExportEdgesToolStripMenuItem");
            ExportEdgesToolStripMenuItem.BackgroundImage = null;
            ExportEdgesToolStripMenuItem.Name = "ExportEdgesToolStripMenuItem";
            ExportEdgesToolStripMenuItem.ShortcutKeyDisplayString = null;
            ImportEdgesToolStripMenuItem.AccessibleDescription = null;
            ImportEdgesToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(ImportEdgesToolStripMenuItem, "ImportEdgesToolStripMenuItem");
            ImportEdgesToolStripMenuItem.BackgroundImage = null;
            ImportEdgesToolStripMenuItem.Name = "ImportEdgesToolStripMenuItem";
            ImportEdgesToolStripMenuItem.ShortcutKeyDisplayString = null;
            ExitToolStripMenuItem.AccessibleDescription = null;
            ExitToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(ExitToolStripMenuItem, "ExitToolStripMenuItem");
            ExitToolStripMenuItem.BackgroundImage = null;
            ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            ExitToolStripMenuItem.ShortcutKeyDisplayString = null;
            ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            EditToolStripMenuItem.AccessibleDescription = null;
            EditToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(EditToolStripMenuItem, "EditToolStripMenuItem");
            EditToolStripMenuItem.BackgroundImage = null;
            EditToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            添加节目ToolStripMenuItem,
            toolStripSeparator9,
            AddMarqueeToolStripMenuItem,
            AddPicOrTxtToolStripMenuItem,
            添加动画ToolStripMenuItem,
            AddDialToolStripMenuItem,
            AddClockToolStripMenuItem,
            AddCountDowmToolStripMenuItem,
            AddTempToolStripMenuItem,
            添加湿度ToolStripMenuItem,
            添加噪音ToolStripMenuItem,
            添加农历ToolStripMenuItem,
            toolStripSeparator10,
            playToolStripMenuItem,
            toolStripSeparator18,
            删除ToolStripMenuItem});
            EditToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            EditToolStripMenuItem.Name = "EditToolStripMenuItem";
            EditToolStripMenuItem.ShortcutKeyDisplayString = null;
            添加节目ToolStripMenuItem.AccessibleDescription = null;
            添加节目ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(添加节目ToolStripMenuItem, "添加节目ToolStripMenuItem");
            添加节目ToolStripMenuItem.BackgroundImage = null;
            添加节目ToolStripMenuItem.Name = "添加节目ToolStripMenuItem";
            添加节目ToolStripMenuItem.ShortcutKeyDisplayString = null;
            添加节目ToolStripMenuItem.Click += new System.EventHandler(this.AddItemToolStripButton_Click);
            toolStripSeparator9.AccessibleDescription = null;
            toolStripSeparator9.AccessibleName = null;
            resources.ApplyResources(toolStripSeparator9, "toolStripSeparator9");
            toolStripSeparator9.Name = "toolStripSeparator9";
            AddMarqueeToolStripMenuItem.AccessibleDescription = null;
            AddMarqueeToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(AddMarqueeToolStripMenuItem, "AddMarqueeToolStripMenuItem");
            AddMarqueeToolStripMenuItem.BackgroundImage = null;
            AddMarqueeToolStripMenuItem.Name = "AddMarqueeToolStripMenuItem";
            AddMarqueeToolStripMenuItem.ShortcutKeyDisplayString = null;
            AddMarqueeToolStripMenuItem.Click += new System.EventHandler(this.AddContentButton_Click);
            AddPicOrTxtToolStripMenuItem.AccessibleDescription = null;
            AddPicOrTxtToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(AddPicOrTxtToolStripMenuItem, "AddPicOrTxtToolStripMenuItem");
            AddPicOrTxtToolStripMenuItem.BackgroundImage = null;
            AddPicOrTxtToolStripMenuItem.Name = "AddPicOrTxtToolStripMenuItem";
            AddPicOrTxtToolStripMenuItem.ShortcutKeyDisplayString = null;
            AddPicOrTxtToolStripMenuItem.Click += new System.EventHandler(this.AddContentButton_Click);
            添加动画ToolStripMenuItem.AccessibleDescription = null;
            添加动画ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(添加动画ToolStripMenuItem, "添加动画ToolStripMenuItem");
            添加动画ToolStripMenuItem.BackgroundImage = null;
            添加动画ToolStripMenuItem.Name = "添加动画ToolStripMenuItem";
            添加动画ToolStripMenuItem.ShortcutKeyDisplayString = null;
            AddDialToolStripMenuItem.AccessibleDescription = null;
            AddDialToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(AddDialToolStripMenuItem, "AddDialToolStripMenuItem");
            AddDialToolStripMenuItem.BackgroundImage = null;
            AddDialToolStripMenuItem.Name = "AddDialToolStripMenuItem";
            AddDialToolStripMenuItem.ShortcutKeyDisplayString = null;
            AddDialToolStripMenuItem.Click += new System.EventHandler(this.AddContentButton_Click);
            AddClockToolStripMenuItem.AccessibleDescription = null;
            AddClockToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(AddClockToolStripMenuItem, "AddClockToolStripMenuItem");
            AddClockToolStripMenuItem.BackgroundImage = null;
            AddClockToolStripMenuItem.Name = "AddClockToolStripMenuItem";
            AddClockToolStripMenuItem.ShortcutKeyDisplayString = null;
            AddClockToolStripMenuItem.Click += new System.EventHandler(this.AddContentButton_Click);
            AddCountDowmToolStripMenuItem.AccessibleDescription = null;
            AddCountDowmToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(AddCountDowmToolStripMenuItem, "AddCountDowmToolStripMenuItem");
            AddCountDowmToolStripMenuItem.BackgroundImage = null;
            AddCountDowmToolStripMenuItem.Name = "AddCountDowmToolStripMenuItem";
            AddCountDowmToolStripMenuItem.ShortcutKeyDisplayString = null;
            AddCountDowmToolStripMenuItem.Click += new System.EventHandler(this.AddContentButton_Click);
            AddTempToolStripMenuItem.AccessibleDescription = null;
            AddTempToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(AddTempToolStripMenuItem, "AddTempToolStripMenuItem");
            AddTempToolStripMenuItem.BackgroundImage = null;
            AddTempToolStripMenuItem.Name = "AddTempToolStripMenuItem";
            AddTempToolStripMenuItem.ShortcutKeyDisplayString = null;
            AddTempToolStripMenuItem.Click += new System.EventHandler(this.AddContentButton_Click);
            添加湿度ToolStripMenuItem.AccessibleDescription = null;
            添加湿度ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(添加湿度ToolStripMenuItem, "添加湿度ToolStripMenuItem");
            添加湿度ToolStripMenuItem.BackgroundImage = null;
            添加湿度ToolStripMenuItem.Name = "添加湿度ToolStripMenuItem";
            添加湿度ToolStripMenuItem.ShortcutKeyDisplayString = null;
            添加噪音ToolStripMenuItem.AccessibleDescription = null;
            添加噪音ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(添加噪音ToolStripMenuItem, "添加噪音ToolStripMenuItem");
            添加噪音ToolStripMenuItem.BackgroundImage = null;
            添加噪音ToolStripMenuItem.Name = "添加噪音ToolStripMenuItem";
            添加噪音ToolStripMenuItem.ShortcutKeyDisplayString = null;
            添加农历ToolStripMenuItem.AccessibleDescription = null;
            添加农历ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(添加农历ToolStripMenuItem, "添加农历ToolStripMenuItem");
            添加农历ToolStripMenuItem.BackgroundImage = null;
            添加农历ToolStripMenuItem.Name = "添加农历ToolStripMenuItem";
            添加农历ToolStripMenuItem.ShortcutKeyDisplayString = null;
            toolStripSeparator10.AccessibleDescription = null;
            toolStripSeparator10.AccessibleName = null;
            resources.ApplyResources(toolStripSeparator10, "toolStripSeparator10");
            toolStripSeparator10.Name = "toolStripSeparator10";
            playToolStripMenuItem.AccessibleDescription = null;
            playToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(playToolStripMenuItem, "playToolStripMenuItem");
            playToolStripMenuItem.BackgroundImage = null;
            playToolStripMenuItem.Name = "playToolStripMenuItem";
            playToolStripMenuItem.ShortcutKeyDisplayString = null;
            playToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            toolStripSeparator18.AccessibleDescription = null;
            toolStripSeparator18.AccessibleName = null;
            resources.ApplyResources(toolStripSeparator18, "toolStripSeparator18");
            toolStripSeparator18.Name = "toolStripSeparator18";
            删除ToolStripMenuItem.AccessibleDescription = null;
            删除ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(删除ToolStripMenuItem, "删除ToolStripMenuItem");
            删除ToolStripMenuItem.BackgroundImage = null;
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.ShortcutKeyDisplayString = null;
            删除ToolStripMenuItem.Click += new System.EventHandler(this.DelSToolStripButton_Click);
            SetingToolStripMenuItem.AccessibleDescription = null;
            SetingToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(SetingToolStripMenuItem, "SetingToolStripMenuItem");
            SetingToolStripMenuItem.BackgroundImage = null;
            SetingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            设置屏幕参数ToolStripMenuItem,
            亮度ToolStripMenuItem,
            toolStripSeparator3,
            系统时钟校正ToolStripMenuItem,
            toolStripSeparator4,
            串口通信测试ToolStripMenuItem,
            OptionToolStripMenuItem});
            SetingToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            SetingToolStripMenuItem.Name = "SetingToolStripMenuItem";
            SetingToolStripMenuItem.ShortcutKeyDisplayString = null;
            设置屏幕参数ToolStripMenuItem.AccessibleDescription = null;
            设置屏幕参数ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(设置屏幕参数ToolStripMenuItem, "设置屏幕参数ToolStripMenuItem");
            设置屏幕参数ToolStripMenuItem.BackgroundImage = null;
            设置屏幕参数ToolStripMenuItem.Name = "设置屏幕参数ToolStripMenuItem";
            设置屏幕参数ToolStripMenuItem.ShortcutKeyDisplayString = null;
            设置屏幕参数ToolStripMenuItem.Click += new System.EventHandler(this.SetingToolStripMenuItem_Click);
            亮度ToolStripMenuItem.AccessibleDescription = null;
            亮度ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(亮度ToolStripMenuItem, "亮度ToolStripMenuItem");
            亮度ToolStripMenuItem.BackgroundImage = null;
            亮度ToolStripMenuItem.Name = "亮度ToolStripMenuItem";
            亮度ToolStripMenuItem.ShortcutKeyDisplayString = null;
            亮度ToolStripMenuItem.Click += new System.EventHandler(this.LuminanecToolStripMenuItem_Click);
            toolStripSeparator3.AccessibleDescription = null;
            toolStripSeparator3.AccessibleName = null;
            resources.ApplyResources(toolStripSeparator3, "toolStripSeparator3");
            toolStripSeparator3.Name = "toolStripSeparator3";
            系统时钟校正ToolStripMenuItem.AccessibleDescription = null;
            系统时钟校正ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(系统时钟校正ToolStripMenuItem, "系统时钟校正ToolStripMenuItem");
            系统时钟校正ToolStripMenuItem.BackgroundImage = null;
            系统时钟校正ToolStripMenuItem.Name = "系统时钟校正ToolStripMenuItem";
            系统时钟校正ToolStripMenuItem.ShortcutKeyDisplayString = null;
            系统时钟校正ToolStripMenuItem.Click += new System.EventHandler(this.TimingToolStripMenuItem_Click);
            toolStripSeparator4.AccessibleDescription = null;
            toolStripSeparator4.AccessibleName = null;
            resources.ApplyResources(toolStripSeparator4, "toolStripSeparator4");
            toolStripSeparator4.Name = "toolStripSeparator4";
            串口通信测试ToolStripMenuItem.AccessibleDescription = null;
            串口通信测试ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(串口通信测试ToolStripMenuItem, "串口通信测试ToolStripMenuItem");
            串口通信测试ToolStripMenuItem.BackgroundImage = null;
            串口通信测试ToolStripMenuItem.Name = "串口通信测试ToolStripMenuItem";
            串口通信测试ToolStripMenuItem.ShortcutKeyDisplayString = null;
            串口通信测试ToolStripMenuItem.Click += new System.EventHandler(this.SerialportTestToolStripMenuItem_Click);
            OptionToolStripMenuItem.AccessibleDescription = null;
            OptionToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(OptionToolStripMenuItem, "OptionToolStripMenuItem");
            OptionToolStripMenuItem.BackgroundImage = null;
            OptionToolStripMenuItem.Name = "OptionToolStripMenuItem";
            OptionToolStripMenuItem.ShortcutKeyDisplayString = null;
            OptionToolStripMenuItem.Click += new System.EventHandler(this.OptionToolStripMenuItem_Click);
            OnOffToolStripMenuItem.AccessibleDescription = null;
            OnOffToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(OnOffToolStripMenuItem, "OnOffToolStripMenuItem");
            OnOffToolStripMenuItem.BackgroundImage = null;
            OnOffToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            强制关机ToolStripMenuItem,
            强制开机ToolStripMenuItem,
            toolStripSeparator12,
            定时开关机ToolStripMenuItem,
            toolStripSeparator17,
            OffPowerCodeToolStripMenuItem});
            OnOffToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            OnOffToolStripMenuItem.Name = "OnOffToolStripMenuItem";
            OnOffToolStripMenuItem.ShortcutKeyDisplayString = null;
            强制关机ToolStripMenuItem.AccessibleDescription = null;
            强制关机ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(强制关机ToolStripMenuItem, "强制关机ToolStripMenuItem");
            强制关机ToolStripMenuItem.BackgroundImage = null;
            强制关机ToolStripMenuItem.Name = "强制关机ToolStripMenuItem";
            强制关机ToolStripMenuItem.ShortcutKeyDisplayString = null;
            强制关机ToolStripMenuItem.Click += new System.EventHandler(this.OffToolStripMenuItem_Click);
            强制开机ToolStripMenuItem.AccessibleDescription = null;
            强制开机ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(强制开机ToolStripMenuItem, "强制开机ToolStripMenuItem");
            强制开机ToolStripMenuItem.BackgroundImage = null;
            强制开机ToolStripMenuItem.Name = "强制开机ToolStripMenuItem";
            强制开机ToolStripMenuItem.ShortcutKeyDisplayString = null;
            强制开机ToolStripMenuItem.Click += new System.EventHandler(this.OnToolStripMenuItem_Click);
            toolStripSeparator12.AccessibleDescription = null;
            toolStripSeparator12.AccessibleName = null;
            resources.ApplyResources(toolStripSeparator12, "toolStripSeparator12");
            toolStripSeparator12.Name = "toolStripSeparator12";
            定时开关机ToolStripMenuItem.AccessibleDescription = null;
            定时开关机ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(定时开关机ToolStripMenuItem, "定时开关机ToolStripMenuItem");
            定时开关机ToolStripMenuItem.BackgroundImage = null;
            定时开关机ToolStripMenuItem.Name = "定时开关机ToolStripMenuItem";
            定时开关机ToolStripMenuItem.ShortcutKeyDisplayString = null;
            定时开关机ToolStripMenuItem.Click += new System.EventHandler(this.TimerOnOffToolStripMenuItem_Click);
            toolStripSeparator17.AccessibleDescription = null;
            toolStripSeparator17.AccessibleName = null;
            resources.ApplyResources(toolStripSeparator17, "toolStripSeparator17");
            toolStripSeparator17.Name = "toolStripSeparator17";
            OffPowerCodeToolStripMenuItem.AccessibleDescription = null;
            OffPowerCodeToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(OffPowerCodeToolStripMenuItem, "OffPowerCodeToolStripMenuItem");
            OffPowerCodeToolStripMenuItem.BackgroundImage = null;
            OffPowerCodeToolStripMenuItem.Name = "OffPowerCodeToolStripMenuItem";
            OffPowerCodeToolStripMenuItem.ShortcutKeyDisplayString = null;
            OffPowerCodeToolStripMenuItem.Click += new System.EventHandler(this.OffPowerCodeToolStripMenuItem_Click);
            编程ToolStripMenuItem.AccessibleDescription = null;
            编程ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(编程ToolStripMenuItem, "编程ToolStripMenuItem");
            编程ToolStripMenuItem.BackgroundImage = null;
            编程ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            编程ToolStripMenuItem.Name = "编程ToolStripMenuItem";
            编程ToolStripMenuItem.ShortcutKeyDisplayString = null;
            编程ToolStripMenuItem.Click += new System.EventHandler(this.编程ToolStripMenuItem_Click);
            LanguageToolStripMenuItem.AccessibleDescription = null;
            LanguageToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(LanguageToolStripMenuItem, "LanguageToolStripMenuItem");
            LanguageToolStripMenuItem.BackgroundImage = null;
            LanguageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            SimplifiedChineseToolStripMenuItem,
            EnglishToolStripMenuItem,
            HebrewToolStripMenuItem});
            LanguageToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            LanguageToolStripMenuItem.Name = "LanguageToolStripMenuItem";
            LanguageToolStripMenuItem.ShortcutKeyDisplayString = null;
            SimplifiedChineseToolStripMenuItem.AccessibleDescription = null;
            SimplifiedChineseToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(SimplifiedChineseToolStripMenuItem, "SimplifiedChineseToolStripMenuItem");
            SimplifiedChineseToolStripMenuItem.BackgroundImage = null;
            SimplifiedChineseToolStripMenuItem.Name = "SimplifiedChineseToolStripMenuItem";
            SimplifiedChineseToolStripMenuItem.ShortcutKeyDisplayString = null;
            SimplifiedChineseToolStripMenuItem.Click += new System.EventHandler(this.SimplifiedChineseToolStripMenuItem_Click);
            EnglishToolStripMenuItem.AccessibleDescription = null;
            EnglishToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(EnglishToolStripMenuItem, "EnglishToolStripMenuItem");
            EnglishToolStripMenuItem.BackgroundImage = null;
            EnglishToolStripMenuItem.Name = "EnglishToolStripMenuItem";
            EnglishToolStripMenuItem.ShortcutKeyDisplayString = null;
            EnglishToolStripMenuItem.Click += new System.EventHandler(EnglishToolStripMenuItem_Click);
            HebrewToolStripMenuItem.AccessibleDescription = null;
            HebrewToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(HebrewToolStripMenuItem, "HebrewToolStripMenuItem");
            HebrewToolStripMenuItem.BackgroundImage = null;
            HebrewToolStripMenuItem.Name = "HebrewToolStripMenuItem";
            HebrewToolStripMenuItem.ShortcutKeyDisplayString = null;
            HebrewToolStripMenuItem.Click += new System.EventHandler(this.HebrewToolStripMenuItem_Click);
            ViewToolStripMenuItem.AccessibleDescription = null;
            ViewToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(ViewToolStripMenuItem, "ViewToolStripMenuItem");
            ViewToolStripMenuItem.BackgroundImage = null;
            ViewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            DefaultSkinMenuItem,
            BlueSkinMenuItem,
            Blue2SkinMenuItem,
            Blue3SkinMenuItem});
            ViewToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            ViewToolStripMenuItem.Name = "ViewToolStripMenuItem";
            ViewToolStripMenuItem.ShortcutKeyDisplayString = null;
            DefaultSkinMenuItem.AccessibleDescription = null;
            DefaultSkinMenuItem.AccessibleName = null;
            resources.ApplyResources(DefaultSkinMenuItem, "DefaultSkinMenuItem");
            DefaultSkinMenuItem.BackgroundImage = null;
            DefaultSkinMenuItem.Name = "DefaultSkinMenuItem";
            DefaultSkinMenuItem.ShortcutKeyDisplayString = null;
            DefaultSkinMenuItem.Click += new System.EventHandler(this.DefaultSkinMenuItem_Click);
            BlueSkinMenuItem.AccessibleDescription = null;
            BlueSkinMenuItem.AccessibleName = null;
            resources.ApplyResources(BlueSkinMenuItem, "BlueSkinMenuItem");
            BlueSkinMenuItem.BackgroundImage = null;
            BlueSkinMenuItem.Name = "BlueSkinMenuItem";
            BlueSkinMenuItem.ShortcutKeyDisplayString = null;
            BlueSkinMenuItem.Click += new System.EventHandler(this.BlueSkinMenuItem_Click);
            Blue2SkinMenuItem.AccessibleDescription = null;
            Blue2SkinMenuItem.AccessibleName = null;
            resources.ApplyResources(Blue2SkinMenuItem, "Blue2SkinMenuItem");
            Blue2SkinMenuItem.BackgroundImage = null;
            Blue2SkinMenuItem.Name = "Blue2SkinMenuItem";
            Blue2SkinMenuItem.ShortcutKeyDisplayString = null;
            Blue2SkinMenuItem.Click += new System.EventHandler(this.Blue2SkinMenuItem_Click);
            Blue3SkinMenuItem.AccessibleDescription = null;
            Blue3SkinMenuItem.AccessibleName = null;
            resources.ApplyResources(Blue3SkinMenuItem, "Blue3SkinMenuItem");
            Blue3SkinMenuItem.BackgroundImage = null;
            Blue3SkinMenuItem.Name = "Blue3SkinMenuItem";
            Blue3SkinMenuItem.ShortcutKeyDisplayString = null;
            Blue3SkinMenuItem.Click += new System.EventHandler(this.Blue3SkinMenuItem_Click);
            HelpToolStripMenuItem.AccessibleDescription = null;
            HelpToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(HelpToolStripMenuItem, "HelpToolStripMenuItem");
            HelpToolStripMenuItem.BackgroundImage = null;
            HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            使用说明ToolStripMenuItem,
            关于ToolStripMenuItem1});
            HelpToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            HelpToolStripMenuItem.ShortcutKeyDisplayString = null;
            使用说明ToolStripMenuItem.AccessibleDescription = null;
            使用说明ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(使用说明ToolStripMenuItem, "使用说明ToolStripMenuItem");
            使用说明ToolStripMenuItem.BackgroundImage = null;
            使用说明ToolStripMenuItem.Name = "使用说明ToolStripMenuItem";
            使用说明ToolStripMenuItem.ShortcutKeyDisplayString = null;
            使用说明ToolStripMenuItem.Click += new System.EventHandler(this.使用说明ToolStripMenuItem_Click);
            关于ToolStripMenuItem1.AccessibleDescription = null;
            关于ToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(关于ToolStripMenuItem1, "关于ToolStripMenuItem1");
            关于ToolStripMenuItem1.BackgroundImage = null;
            关于ToolStripMenuItem1.Name = "关于ToolStripMenuItem1";
            关于ToolStripMenuItem1.ShortcutKeyDisplayString = null;
            关于ToolStripMenuItem1.Click += new System.EventHandler(this.AboutToolStripMenuItem1_Click);
            字符卡发送ToolStripMenuItem.AccessibleDescription = null;
            字符卡发送ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(字符卡发送ToolStripMenuItem, "字符卡发送ToolStripMenuItem");
            字符卡发送ToolStripMenuItem.BackgroundImage = null;
            字符卡发送ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            字符卡发送ToolStripMenuItem.Name = "字符卡发送ToolStripMenuItem";
            字符卡发送ToolStripMenuItem.ShortcutKeyDisplayString = null;
            字符卡发送ToolStripMenuItem.Click += new System.EventHandler(this.字符卡发送ToolStripMenuItem_Click);
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            DialTextBox.AccessibleDescription = null;
            DialTextBox.AccessibleName = null;
            resources.ApplyResources(DialTextBox, "DialTextBox");
            DialTextBox.BackgroundImage = null;
            DialTextBox.Font = null;
            DialTextBox.Name = "DialTextBox";
            this.ShareToolTip.SetToolTip(DialTextBox, resources.GetString("DialTextBox.ToolTip"));
            label34.AccessibleDescription = null;
            label34.AccessibleName = null;
            resources.ApplyResources(label34, "label34");
            label34.Font = null;
            label34.ForeColor = System.Drawing.Color.White;
            label34.Name = "label34";
            this.ShareToolTip.SetToolTip(label34, resources.GetString("label34.ToolTip"));
            DialScaleComboBox.AccessibleDescription = null;
            DialScaleComboBox.AccessibleName = null;
            resources.ApplyResources(DialScaleComboBox, "DialScaleComboBox");
            DialScaleComboBox.BackgroundImage = null;
            DialScaleComboBox.Font = null;
            DialScaleComboBox.FormattingEnabled = true;
            DialScaleComboBox.Items.AddRange(new object[] {
            resources.GetString("DialScaleComboBox.Items"),
            resources.GetString("DialScaleComboBox.Items1"),
            resources.GetString("DialScaleComboBox.Items2")});
            DialScaleComboBox.Name = "DialScaleComboBox";
            this.ShareToolTip.SetToolTip(DialScaleComboBox, resources.GetString("DialScaleComboBox.ToolTip"));
            DialScaleComboBox.SelectedIndexChanged += new System.EventHandler(this.DialScaleComboBox_SelectedIndexChanged);
            label33.AccessibleDescription = null;
            label33.AccessibleName = null;
            resources.ApplyResources(label33, "label33");
            label33.Font = null;
            label33.ForeColor = System.Drawing.Color.White;
            label33.Name = "label33";
            this.ShareToolTip.SetToolTip(label33, resources.GetString("label33.ToolTip"));
            DialHandComboBox.AccessibleDescription = null;
            DialHandComboBox.AccessibleName = null;
            resources.ApplyResources(DialHandComboBox, "DialHandComboBox");
            DialHandComboBox.BackgroundImage = null;
            DialHandComboBox.Font = null;
            DialHandComboBox.FormattingEnabled = true;
            DialHandComboBox.Items.AddRange(new object[] {
            resources.GetString("DialHandComboBox.Items"),
            resources.GetString("DialHandComboBox.Items1"),
            resources.GetString("DialHandComboBox.Items2")});
            DialHandComboBox.Name = "DialHandComboBox";
            this.ShareToolTip.SetToolTip(DialHandComboBox, resources.GetString("DialHandComboBox.ToolTip"));
            DialHandComboBox.SelectedIndexChanged += new System.EventHandler(this.DialHandComboBox_SelectedIndexChanged);
            panel5.AccessibleDescription = null;
            panel5.AccessibleName = null;
            resources.ApplyResources(panel5, "panel5");
            panel5.BackColor = System.Drawing.Color.Transparent;
            panel5.BackgroundImage = null;
            panel5.Controls.Add(this.LedSubareaPanel);
            panel5.Controls.Add(this.ItemPanel);
            panel5.Controls.Add(this.ScreenPanel);
            panel5.Font = null;
            panel5.Name = "panel5";
            this.ShareToolTip.SetToolTip(panel5, resources.GetString("panel5.ToolTip"));
            LedSubareaPanel.AccessibleDescription = null;
            LedSubareaPanel.AccessibleName = null;
            resources.ApplyResources(LedSubareaPanel, "LedSubareaPanel");
            LedSubareaPanel.BackgroundImage = null;
            LedSubareaPanel.Controls.Add(this.MarqueeAttributePanel);
            LedSubareaPanel.Controls.Add(this.ClockAttributePanel);
            LedSubareaPanel.Controls.Add(this.DialAttributePanel);
            LedSubareaPanel.Controls.Add(this.CountDownAttributePanel);
            LedSubareaPanel.Controls.Add(this.PicOrTxtAttributePanel);
            LedSubareaPanel.Controls.Add(this.TempAttributePanel);
            LedSubareaPanel.Controls.Add(this.ContentEdgesPanel);
            LedSubareaPanel.Controls.Add(this.ContentAttributePanel);
            LedSubareaPanel.Controls.Add(this.ContentEffectPanel);
            LedSubareaPanel.Font = null;
            LedSubareaPanel.Name = "LedSubareaPanel";
            this.ShareToolTip.SetToolTip(LedSubareaPanel, resources.GetString("LedSubareaPanel.ToolTip"));
            DialAttributePanel.AccessibleDescription = null;
            DialAttributePanel.AccessibleName = null;
            resources.ApplyResources(DialAttributePanel, "DialAttributePanel");
            DialAttributePanel.BackgroundImage = null;
            DialAttributePanel.Controls.Add(this.label32);
            DialAttributePanel.Controls.Add(this.label31);
            DialAttributePanel.Controls.Add(this.DialScaleReinforce);
            DialAttributePanel.Controls.Add(this.DialScale0369Reinforce);
            DialAttributePanel.Controls.Add(this.label18);
            DialAttributePanel.Controls.Add(this.label28);
            DialAttributePanel.Controls.Add(this.DialHourScalDiameter);
            DialAttributePanel.Controls.Add(this.DialSecondScalDiameter);
            DialAttributePanel.Controls.Add(DialTextBox);
            DialAttributePanel.Controls.Add(this.DialSecondColorBox);
            DialAttributePanel.Controls.Add(this.DialMinuteColorBox);
            DialAttributePanel.Controls.Add(this.DialHourColorBox);
            DialAttributePanel.Controls.Add(this.DialColorBox);
            DialAttributePanel.Controls.Add(label33);
            DialAttributePanel.Controls.Add(this.label17);
            DialAttributePanel.Controls.Add(label34);
            DialAttributePanel.Controls.Add(DialHandComboBox);
            DialAttributePanel.Controls.Add(DialScaleComboBox);
            DialAttributePanel.Font = null;
            DialAttributePanel.ForeColor = System.Drawing.Color.White;
            DialAttributePanel.Name = "DialAttributePanel";
            DialAttributePanel.TabStop = false;
            this.ShareToolTip.SetToolTip(DialAttributePanel, resources.GetString("DialAttributePanel.ToolTip"));
            label32.AccessibleDescription = null;
            label32.AccessibleName = null;
            resources.ApplyResources(label32, "label32");
            label32.Font = null;
            label32.ForeColor = System.Drawing.Color.White;
            label32.Name = "label32";
            this.ShareToolTip.SetToolTip(label32, resources.GetString("label32.ToolTip"));
            label31.AccessibleDescription = null;
            label31.AccessibleName = null;
            resources.ApplyResources(label31, "label31");
            label31.Font = null;
            label31.ForeColor = System.Drawing.Color.White;
            label31.Name = "label31";
            this.ShareToolTip.SetToolTip(label31, resources.GetString("label31.ToolTip"));
            DialScaleReinforce.AccessibleDescription = null;
            DialScaleReinforce.AccessibleName = null;
            resources.ApplyResources(DialScaleReinforce, "DialScaleReinforce");
            DialScaleReinforce.Font = null;
            DialScaleReinforce.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            DialScaleReinforce.Name = "DialScaleReinforce";
            this.ShareToolTip.SetToolTip(DialScaleReinforce, resources.GetString("DialScaleReinforce.ToolTip"));
            DialScaleReinforce.ValueChanged += new System.EventHandler(this.DialScaleReinforce_ValueChanged);
            DialScale0369Reinforce.AccessibleDescription = null;
            DialScale0369Reinforce.AccessibleName = null;
            resources.ApplyResources(DialScale0369Reinforce, "DialScale0369Reinforce");
            DialScale0369Reinforce.Font = null;
            DialScale0369Reinforce.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            DialScale0369Reinforce.Name = "DialScale0369Reinforce";
            this.ShareToolTip.SetToolTip(DialScale0369Reinforce, resources.GetString("DialScale0369Reinforce.ToolTip"));
            DialScale0369Reinforce.ValueChanged += new System.EventHandler(this.DialScale0369Reinforce_ValueChanged);
            label18.AccessibleDescription = null;
            label18.AccessibleName = null;
            resources.ApplyResources(label18, "label18");
            label18.Font = null;
            label18.ForeColor = System.Drawing.Color.White;
            label18.Name = "label18";
            this.ShareToolTip.SetToolTip(label18, resources.GetString("label18.ToolTip"));
            label28.AccessibleDescription = null;
            label28.AccessibleName = null;
            resources.ApplyResources(label28, "label28");
            label28.Font = null;
            label28.ForeColor = System.Drawing.Color.White;
            label28.Name = "label28";
            this.ShareToolTip.SetToolTip(label28, resources.GetString("label28.ToolTip"));
            DialHourScalDiameter.AccessibleDescription = null;
            DialHourScalDiameter.AccessibleName = null;
            resources.ApplyResources(DialHourScalDiameter, "DialHourScalDiameter");
            DialHourScalDiameter.Font = null;
            DialHourScalDiameter.Name = "DialHourScalDiameter";
            this.ShareToolTip.SetToolTip(DialHourScalDiameter, resources.GetString("DialHourScalDiameter.ToolTip"));
            DialHourScalDiameter.ValueChanged += new System.EventHandler(this.DialHourScalDiameter_ValueChanged);
            DialSecondScalDiameter.AccessibleDescription = null;
            DialSecondScalDiameter.AccessibleName = null;
            resources.ApplyResources(DialSecondScalDiameter, "DialSecondScalDiameter");
            DialSecondScalDiameter.Font = null;
            DialSecondScalDiameter.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            DialSecondScalDiameter.Name = "DialSecondScalDiameter";
            this.ShareToolTip.SetToolTip(DialSecondScalDiameter, resources.GetString("DialSecondScalDiameter.ToolTip"));
            DialSecondScalDiameter.ValueChanged += new System.EventHandler(this.DialSecondScalDiameter_ValueChanged);
            DialSecondColorBox.AccessibleDescription = null;
            DialSecondColorBox.AccessibleName = null;
            resources.ApplyResources(DialSecondColorBox, "DialSecondColorBox");
            DialSecondColorBox.BackgroundImage = null;
            DialSecondColorBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            DialSecondColorBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            DialSecondColorBox.FormattingEnabled = true;
            DialSecondColorBox.Items.AddRange(new object[] {
            resources.GetString("DialSecondColorBox.Items"),
            resources.GetString("DialSecondColorBox.Items1"),
            resources.GetString("DialSecondColorBox.Items2")});
            DialSecondColorBox.Name = "DialSecondColorBox";
            this.ShareToolTip.SetToolTip(DialSecondColorBox, resources.GetString("DialSecondColorBox.ToolTip"));
            DialSecondColorBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorBox_DrawItem);
            DialSecondColorBox.SelectedIndexChanged += new System.EventHandler(this.DialSecondColorBox_SelectedIndexChanged);
            DialMinuteColorBox.AccessibleDescription = null;
            DialMinuteColorBox.AccessibleName = null;
            resources.ApplyResources(DialMinuteColorBox, "DialMinuteColorBox");
            DialMinuteColorBox.BackgroundImage = null;
            DialMinuteColorBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            DialMinuteColorBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            DialMinuteColorBox.FormattingEnabled = true;
            DialMinuteColorBox.Items.AddRange(new object[] {
            resources.GetString("DialMinuteColorBox.Items"),
            resources.GetString("DialMinuteColorBox.Items1"),
            resources.GetString("DialMinuteColorBox.Items2")});
            DialMinuteColorBox.Name = "DialMinuteColorBox";
            this.ShareToolTip.SetToolTip(DialMinuteColorBox, resources.GetString("DialMinuteColorBox.ToolTip"));
            DialMinuteColorBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorBox_DrawItem);
            DialMinuteColorBox.SelectedIndexChanged += new System.EventHandler(this.DialMinuteColorBox_SelectedIndexChanged);
            DialHourColorBox.AccessibleDescription = null;
            DialHourColorBox.AccessibleName = null;
            resources.ApplyResources(DialHourColorBox, "DialHourColorBox");
            DialHourColorBox.BackgroundImage = null;
            DialHourColorBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            DialHourColorBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            DialHourColorBox.FormattingEnabled = true;
            DialHourColorBox.Items.AddRange(new object[] {
            resources.GetString("DialHourColorBox.Items"),
            resources.GetString("DialHourColorBox.Items1"),
            resources.GetString("DialHourColorBox.Items2")});
            DialHourColorBox.Name = "DialHourColorBox";
            this.ShareToolTip.SetToolTip(DialHourColorBox, resources.GetString("DialHourColorBox.ToolTip"));
            DialHourColorBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorBox_DrawItem);
            DialHourColorBox.SelectedIndexChanged += new System.EventHandler(this.DialHandColorBox_SelectedIndexChanged);
            DialColorBox.AccessibleDescription = null;
            DialColorBox.AccessibleName = null;
            resources.ApplyResources(DialColorBox, "DialColorBox");
            DialColorBox.BackgroundImage = null;
            DialColorBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            DialColorBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            DialColorBox.FormattingEnabled = true;
            DialColorBox.Items.AddRange(new object[] {
            resources.GetString("DialColorBox.Items"),
            resources.GetString("DialColorBox.Items1"),
            resources.GetString("DialColorBox.Items2")});
            DialColorBox.Name = "DialColorBox";
            this.ShareToolTip.SetToolTip(DialColorBox, resources.GetString("DialColorBox.ToolTip"));
            DialColorBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorBox_DrawItem);
            DialColorBox.SelectedIndexChanged += new System.EventHandler(this.DialColorBox_SelectedIndexChanged);
            label17.AccessibleDescription = null;
            label17.AccessibleName = null;
            resources.ApplyResources(label17, "label17");
            label17.Font = null;
            label17.ForeColor = System.Drawing.Color.White;
            label17.Name = "label17";
            this.ShareToolTip.SetToolTip(label17, resources.GetString("label17.ToolTip"));
            TempAttributePanel.AccessibleDescription = null;
            TempAttributePanel.AccessibleName = null;
            resources.ApplyResources(TempAttributePanel, "TempAttributePanel");
            TempAttributePanel.BackgroundImage = null;
            TempAttributePanel.Controls.Add(TempTextBox);
            TempAttributePanel.Controls.Add(TempTextENCheck);
            TempAttributePanel.Controls.Add(TempTextUnderlineButton);
            TempAttributePanel.Controls.Add(TempTextItalicButton);
            TempAttributePanel.Controls.Add(label16);
            TempAttributePanel.Controls.Add(label45);
            TempAttributePanel.Controls.Add(TempTextBoldButton);
            TempAttributePanel.Controls.Add(TempUnitBox);
            TempAttributePanel.Controls.Add(TempTextFontSizeBox);
            TempAttributePanel.Controls.Add(label46);
            TempAttributePanel.Controls.Add(TempTextFontBox);
            TempAttributePanel.Controls.Add(TempTextColorBox);
            TempAttributePanel.Font = null;
            TempAttributePanel.ForeColor = System.Drawing.Color.White;
            TempAttributePanel.Name = "TempAttributePanel";
            TempAttributePanel.TabStop = false;
            this.ShareToolTip.SetToolTip(TempAttributePanel, resources.GetString("TempAttributePanel.ToolTip"));
            TempTextBox.AccessibleDescription = null;
            TempTextBox.AccessibleName = null;
            resources.ApplyResources(TempTextBox, "TempTextBox");
            TempTextBox.BackgroundImage = null;
            TempTextBox.Font = null;
            TempTextBox.Name = "TempTextBox";
            this.ShareToolTip.SetToolTip(TempTextBox, resources.GetString("TempTextBox.ToolTip"));
            TempTextBox.TextChanged += new System.EventHandler(this.TempTextBox_TextChanged);
            TempTextENCheck.AccessibleDescription = null;
            TempTextENCheck.AccessibleName = null;
            resources.ApplyResources(TempTextENCheck, "TempTextENCheck");
            TempTextENCheck.BackgroundImage = null;
            TempTextENCheck.Font = null;
            TempTextENCheck.ForeColor = System.Drawing.Color.White;
            TempTextENCheck.Name = "TempTextENCheck";
            this.ShareToolTip.SetToolTip(TempTextENCheck, resources.GetString("TempTextENCheck.ToolTip"));
            TempTextENCheck.UseVisualStyleBackColor = true;
            TempTextENCheck.Click += new System.EventHandler(this.TempTextENCheck_Click);
            TempTextUnderlineButton.AccessibleDescription = null;
            TempTextUnderlineButton.AccessibleName = null;
            resources.ApplyResources(TempTextUnderlineButton, "TempTextUnderlineButton");
            TempTextUnderlineButton.BackColor = System.Drawing.Color.White;
            TempTextUnderlineButton.BackgroundImage = null;
            TempTextUnderlineButton.Cursor = System.Windows.Forms.Cursors.Default;
            TempTextUnderlineButton.ForeColor = System.Drawing.Color.Black;
            TempTextUnderlineButton.Name = "TempTextUnderlineButton";
            this.ShareToolTip.SetToolTip(TempTextUnderlineButton, resources.GetString("TempTextUnderlineButton.ToolTip"));
            TempTextUnderlineButton.UseVisualStyleBackColor = false;
            TempTextUnderlineButton.Click += new System.EventHandler(this.TempTextUnderlineButton_Click);
            TempTextItalicButton.AccessibleDescription = null;
            TempTextItalicButton.AccessibleName = null;
            resources.ApplyResources(TempTextItalicButton, "TempTextItalicButton");
            TempTextItalicButton.BackColor = System.Drawing.Color.White;
            TempTextItalicButton.BackgroundImage = null;
            TempTextItalicButton.Cursor = System.Windows.Forms.Cursors.Default;
            TempTextItalicButton.ForeColor = System.Drawing.Color.Black;
            TempTextItalicButton.Name = "TempTextItalicButton";
            this.ShareToolTip.SetToolTip(TempTextItalicButton, resources.GetString("TempTextItalicButton.ToolTip"));
            TempTextItalicButton.UseVisualStyleBackColor = false;
            TempTextItalicButton.Click += new System.EventHandler(this.TempTextItalicButton_Click);
            label16.AccessibleDescription = null;
            label16.AccessibleName = null;
            resources.ApplyResources(label16, "label16");
            label16.BackColor = System.Drawing.Color.Transparent;
            label16.Cursor = System.Windows.Forms.Cursors.Default;
            label16.Font = null;
            label16.ForeColor = System.Drawing.Color.White;
            label16.Name = "label16";
            this.ShareToolTip.SetToolTip(label16, resources.GetString("label16.ToolTip"));
            label45.AccessibleDescription = null;
            label45.AccessibleName = null;
            resources.ApplyResources(label45, "label45");
            label45.BackColor = System.Drawing.Color.Transparent;
            label45.Cursor = System.Windows.Forms.Cursors.Default;
            label45.Font = null;
            label45.ForeColor = System.Drawing.Color.White;
            label45.Name = "label45";
            this.ShareToolTip.SetToolTip(label45, resources.GetString("label45.ToolTip"));
            TempTextBoldButton.AccessibleDescription = null;
            TempTextBoldButton.AccessibleName = null;
            resources.ApplyResources(TempTextBoldButton, "TempTextBoldButton");
            TempTextBoldButton.BackColor = System.Drawing.Color.White;
            TempTextBoldButton.BackgroundImage = null;
            TempTextBoldButton.Cursor = System.Windows.Forms.Cursors.Default;
            TempTextBoldButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            TempTextBoldButton.ForeColor = System.Drawing.SystemColors.ControlText;
            TempTextBoldButton.Name = "TempTextBoldButton";
            this.ShareToolTip.SetToolTip(TempTextBoldButton, resources.GetString("TempTextBoldButton.ToolTip"));
            TempTextBoldButton.UseVisualStyleBackColor = false;
            TempTextBoldButton.Click += new System.EventHandler(this.TempTextBoldButton_Click);
            TempUnitBox.AccessibleDescription = null;
            TempUnitBox.AccessibleName = null;
            resources.ApplyResources(TempUnitBox, "TempUnitBox");
            TempUnitBox.BackgroundImage = null;
            TempUnitBox.Cursor = System.Windows.Forms.Cursors.Default;
            TempUnitBox.Font = null;
            TempUnitBox.FormattingEnabled = true;
            TempUnitBox.Items.AddRange(new object[] {
            resources.GetString("TempUnitBox.Items"),
            resources.GetString("TempUnitBox.Items1")});
            TempUnitBox.Name = "TempUnitBox";
            this.ShareToolTip.SetToolTip(TempUnitBox, resources.GetString("TempUnitBox.ToolTip"));
            TempUnitBox.SelectedIndexChanged += new System.EventHandler(this.TempUnitBox_SelectedIndexChanged);
            TempUnitBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Disable_KeyPress);
            TempTextFontSizeBox.AccessibleDescription = null;
            TempTextFontSizeBox.AccessibleName = null;
            resources.ApplyResources(TempTextFontSizeBox, "TempTextFontSizeBox");
            TempTextFontSizeBox.BackgroundImage = null;
            TempTextFontSizeBox.Cursor = System.Windows.Forms.Cursors.Default;
            TempTextFontSizeBox.Font = null;
            TempTextFontSizeBox.FormattingEnabled = true;
            TempTextFontSizeBox.Items.AddRange(new object[] {
            resources.GetString("TempTextFontSizeBox.Items"),
            resources.GetString("TempTextFontSizeBox.Items1"),
            resources.GetString("TempTextFontSizeBox.Items2"),
            resources.GetString("TempTextFontSizeBox.Items3"),
            resources.GetString("TempTextFontSizeBox.Items4"),
            resources.GetString("TempTextFontSizeBox.Items5"),
            resources.GetString("TempTextFontSizeBox.Items6"),
            resources.GetString("TempTextFontSizeBox.Items7"),
            resources.GetString("TempTextFontSizeBox.Items8"),
            resources.GetString("TempTextFontSizeBox.Items9"),
            resources.GetString("TempTextFontSizeBox.Items10"),
            resources.GetString("TempTextFontSizeBox.Items11"),
            resources.GetString("TempTextFontSizeBox.Items12"),
            resources.GetString("TempTextFontSizeBox.Items13"),
            resources.GetString("TempTextFontSizeBox.Items14"),
            resources.GetString("TempTextFontSizeBox.Items15"),
            resources.GetString("TempTextFontSizeBox.Items16"),
            resources.GetString("TempTextFontSizeBox.Items17"),
            resources.GetString("TempTextFontSizeBox.Items18"),
            resources.GetString("TempTextFontSizeBox.Items19"),
            resources.GetString("TempTextFontSizeBox.Items20"),
            resources.GetString("TempTextFontSizeBox.Items21"),
            resources.GetString("TempTextFontSizeBox.Items22"),
            resources.GetString("TempTextFontSizeBox.Items23"),
            resources.GetString("TempTextFontSizeBox.Items24"),
            resources.GetString("TempTextFontSizeBox.Items25"),
            resources.GetString("TempTextFontSizeBox.Items26"),
            resources.GetString("TempTextFontSizeBox.Items27"),
            resources.GetString("TempTextFontSizeBox.Items28")});
            TempTextFontSizeBox.Name = "TempTextFontSizeBox";
            this.ShareToolTip.SetToolTip(TempTextFontSizeBox, resources.GetString("TempTextFontSizeBox.ToolTip"));
            TempTextFontSizeBox.SelectedIndexChanged += new System.EventHandler(this.TempTextFontSizeBox_SelectedIndexChanged);
            TempTextFontSizeBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.selectTextBox_KeyPress);
            TempTextFontSizeBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TempTextFontSizeBox_KeyUp);
            label46.AccessibleDescription = null;
            label46.AccessibleName = null;
            resources.ApplyResources(label46, "label46");
            label46.BackColor = System.Drawing.Color.Transparent;
            label46.Cursor = System.Windows.Forms.Cursors.Default;
            label46.Font = null;
            label46.ForeColor = System.Drawing.Color.White;
            label46.Name = "label46";
            this.ShareToolTip.SetToolTip(label46, resources.GetString("label46.ToolTip"));
            TempTextFontBox.AccessibleDescription = null;
            TempTextFontBox.AccessibleName = null;
            resources.ApplyResources(TempTextFontBox, "TempTextFontBox");
            TempTextFontBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            TempTextFontBox.BackgroundImage = null;
            TempTextFontBox.Cursor = System.Windows.Forms.Cursors.Default;
            TempTextFontBox.Font = null;
            TempTextFontBox.FormattingEnabled = true;
            TempTextFontBox.Name = "TempTextFontBox";
            this.ShareToolTip.SetToolTip(TempTextFontBox, resources.GetString("TempTextFontBox.ToolTip"));
            TempTextFontBox.SelectedIndexChanged += new System.EventHandler(this.TempTextFontBox_SelectedIndexChanged);
            TempTextColorBox.AccessibleDescription = null;
            TempTextColorBox.AccessibleName = null;
            resources.ApplyResources(TempTextColorBox, "TempTextColorBox");
            TempTextColorBox.BackgroundImage = null;
            TempTextColorBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            TempTextColorBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            TempTextColorBox.Font = null;
            TempTextColorBox.FormattingEnabled = true;
            TempTextColorBox.Items.AddRange(new object[] {
            resources.GetString("TempTextColorBox.Items"),
            resources.GetString("TempTextColorBox.Items1"),
            resources.GetString("TempTextColorBox.Items2")});
            TempTextColorBox.Name = "TempTextColorBox";
            this.ShareToolTip.SetToolTip(TempTextColorBox, resources.GetString("TempTextColorBox.ToolTip"));
            TempTextColorBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorBox_DrawItem);
            TempTextColorBox.SelectedIndexChanged += new System.EventHandler(this.TempTextColorBox_SelectedIndexChanged);
            TempTextColorBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Disable_KeyPress);
            ContentEdgesPanel.AccessibleDescription = null;
            ContentEdgesPanel.AccessibleName = null;
            resources.ApplyResources(ContentEdgesPanel, "ContentEdgesPanel");
            ContentEdgesPanel.BackgroundImage = null;
            ContentEdgesPanel.Controls.Add(ContentEdgesModeRandomCheckBox);
            ContentEdgesPanel.Controls.Add(label4);
            ContentEdgesPanel.Controls.Add(ContentEdgesENCheckBox);
            ContentEdgesPanel.Controls.Add(label12);
            ContentEdgesPanel.Controls.Add(ContentEdgesNumRandomCheckBox);
            ContentEdgesPanel.Controls.Add(label5);
            ContentEdgesPanel.Controls.Add(ContentEdgesBox);
            ContentEdgesPanel.Controls.Add(ContentEdgesSpeedBox);
            ContentEdgesPanel.Controls.Add(ContentEdgesModeBox);
            ContentEdgesPanel.Font = null;
            ContentEdgesPanel.ForeColor = System.Drawing.Color.White;
            ContentEdgesPanel.Name = "ContentEdgesPanel";
            ContentEdgesPanel.TabStop = false;
            this.ShareToolTip.SetToolTip(ContentEdgesPanel, resources.GetString("ContentEdgesPanel.ToolTip"));
            ContentAttributePanel.AccessibleDescription = null;
            ContentAttributePanel.AccessibleName = null;
            resources.ApplyResources(ContentAttributePanel, "ContentAttributePanel");
            ContentAttributePanel.BackgroundImage = null;
            ContentAttributePanel.Controls.Add(SubareaWTextBox);
            ContentAttributePanel.Controls.Add(SubareaYTextBox);
            ContentAttributePanel.Controls.Add(SubareaHTextBox);
            ContentAttributePanel.Controls.Add(SubareaXTextBox);
            ContentAttributePanel.Controls.Add(pageSum);
            ContentAttributePanel.Controls.Add(label35);
            ContentAttributePanel.Controls.Add(label36);
            ContentAttributePanel.Controls.Add(label37);
            ContentAttributePanel.Controls.Add(label38);
            ContentAttributePanel.Controls.Add(SubareaNameTextBox);
            ContentAttributePanel.Controls.Add(SubareaNameLabel);
            ContentAttributePanel.Font = null;
            ContentAttributePanel.ForeColor = System.Drawing.Color.White;
            ContentAttributePanel.Name = "ContentAttributePanel";
            ContentAttributePanel.TabStop = false;
            this.ShareToolTip.SetToolTip(ContentAttributePanel, resources.GetString("ContentAttributePanel.ToolTip"));
            SubareaWTextBox.AccessibleDescription = null;
            SubareaWTextBox.AccessibleName = null;
            resources.ApplyResources(SubareaWTextBox, "SubareaWTextBox");
            SubareaWTextBox.Font = null;
            SubareaWTextBox.Name = "SubareaWTextBox";
            this.ShareToolTip.SetToolTip(SubareaWTextBox, resources.GetString("SubareaWTextBox.ToolTip"));
            SubareaWTextBox.ValueChanged += new System.EventHandler(this.SubareaWTextBox_ValueChanged);
            SubareaWTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Disable_KeyPress);
            SubareaYTextBox.AccessibleDescription = null;
            SubareaYTextBox.AccessibleName = null;
            resources.ApplyResources(SubareaYTextBox, "SubareaYTextBox");
            SubareaYTextBox.Font = null;
            SubareaYTextBox.Name = "SubareaYTextBox";
        }
    }
}
