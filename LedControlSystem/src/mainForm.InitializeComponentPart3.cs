/*
 * Fills the form's picture/text, countdown and clock attribute panels and builds the main menu,
 * applying localized resources, shared tooltips and event handlers to each control.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Management;
using System.Windows.Forms;
using System.Resources;

using LedPublic;
using LedGraphics;
using LedCommunicationService;
using Microsoft.Office.Interop.Word;

using LedControl;
using SerialportFunction;


namespace LedControlSystem
{
    public partial class mainForm : Form
    {
        #region 向导初始化

        /// <summary>
        /// Several handlers are shared: ColorBox_DrawItem paints every owner-drawn colour box here.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.PicOrTxtAttributePanel.Controls.Add(this.DelPicOrTxtButton);
            this.PicOrTxtAttributePanel.Controls.Add(this.button2);
            this.PicOrTxtAttributePanel.Controls.Add(this.AddAnimationButton);
            this.PicOrTxtAttributePanel.Controls.Add(this.ImagePicOrTxtButton);
            this.PicOrTxtAttributePanel.Controls.Add(this.PicOrTxtListBox);
            this.PicOrTxtAttributePanel.Font = null;
            this.PicOrTxtAttributePanel.ForeColor = System.Drawing.Color.White;
            this.PicOrTxtAttributePanel.Name = "PicOrTxtAttributePanel";
            this.PicOrTxtAttributePanel.TabStop = false;
            this.ShareToolTip.SetToolTip(this.PicOrTxtAttributePanel, resources.GetString("PicOrTxtAttributePanel.ToolTip"));
            this.PicOrTxtPageLabel.AccessibleDescription = null;
            this.PicOrTxtPageLabel.AccessibleName = null;
            resources.ApplyResources(this.PicOrTxtPageLabel, "PicOrTxtPageLabel");
            this.PicOrTxtPageLabel.BackColor = System.Drawing.Color.Transparent;
            this.PicOrTxtPageLabel.Font = null;
            this.PicOrTxtPageLabel.ForeColor = System.Drawing.Color.White;
            this.PicOrTxtPageLabel.Name = "PicOrTxtPageLabel";
            this.ShareToolTip.SetToolTip(this.PicOrTxtPageLabel, resources.GetString("PicOrTxtPageLabel.ToolTip"));
            this.EditPicOrTxtButton.AccessibleDescription = null;
            this.EditPicOrTxtButton.AccessibleName = null;
            resources.ApplyResources(this.EditPicOrTxtButton, "EditPicOrTxtButton");
            this.EditPicOrTxtButton.BackColor = System.Drawing.Color.Transparent;
            this.EditPicOrTxtButton.BackgroundImage = null;
            this.EditPicOrTxtButton.Font = null;
            this.EditPicOrTxtButton.ForeColor = System.Drawing.Color.Black;
            this.EditPicOrTxtButton.Name = "EditPicOrTxtButton";
            this.ShareToolTip.SetToolTip(this.EditPicOrTxtButton, resources.GetString("EditPicOrTxtButton.ToolTip"));
            this.EditPicOrTxtButton.UseVisualStyleBackColor = false;
            this.EditPicOrTxtButton.Click += new System.EventHandler(this.picOrTxtListBox_DoubleClick);
            this.AddPicOrTxtButton.AccessibleDescription = null;
            this.AddPicOrTxtButton.AccessibleName = null;
            resources.ApplyResources(this.AddPicOrTxtButton, "AddPicOrTxtButton");
            this.AddPicOrTxtButton.BackColor = System.Drawing.Color.Transparent;
            this.AddPicOrTxtButton.BackgroundImage = null;
            this.AddPicOrTxtButton.Font = null;
            this.AddPicOrTxtButton.ForeColor = System.Drawing.Color.Black;
            this.AddPicOrTxtButton.Name = "AddPicOrTxtButton";
            this.ShareToolTip.SetToolTip(this.AddPicOrTxtButton, resources.GetString("AddPicOrTxtButton.ToolTip"));
            this.AddPicOrTxtButton.UseVisualStyleBackColor = false;
            this.AddPicOrTxtButton.Click += new System.EventHandler(this.AddTextPicOrTxtButton_Click);
            this.PicOrTxtDownButton.AccessibleDescription = null;
            this.PicOrTxtDownButton.AccessibleName = null;
            resources.ApplyResources(this.PicOrTxtDownButton, "PicOrTxtDownButton");
            this.PicOrTxtDownButton.BackColor = System.Drawing.Color.Transparent;
            this.PicOrTxtDownButton.BackgroundImage = null;
            this.PicOrTxtDownButton.Font = null;
            this.PicOrTxtDownButton.ForeColor = System.Drawing.Color.Black;
            this.PicOrTxtDownButton.Name = "PicOrTxtDownButton";
            this.ShareToolTip.SetToolTip(this.PicOrTxtDownButton, resources.GetString("PicOrTxtDownButton.ToolTip"));
            this.PicOrTxtDownButton.UseVisualStyleBackColor = false;
            this.PicOrTxtDownButton.Click += new System.EventHandler(this.PicOrTxtDownButton_Click);
            this.DelPicOrTxtButton.AccessibleDescription = null;
            this.DelPicOrTxtButton.AccessibleName = null;
            resources.ApplyResources(this.DelPicOrTxtButton, "DelPicOrTxtButton");
            this.DelPicOrTxtButton.BackColor = System.Drawing.Color.Transparent;
            this.DelPicOrTxtButton.BackgroundImage = null;
            this.DelPicOrTxtButton.Font = null;
            this.DelPicOrTxtButton.ForeColor = System.Drawing.Color.Black;
            this.DelPicOrTxtButton.Name = "DelPicOrTxtButton";
            this.ShareToolTip.SetToolTip(this.DelPicOrTxtButton, resources.GetString("DelPicOrTxtButton.ToolTip"));
            this.DelPicOrTxtButton.UseVisualStyleBackColor = false;
            this.DelPicOrTxtButton.Click += new System.EventHandler(this.DelPicOrTxtButton_Click);
            this.button2.AccessibleDescription = null;
            this.button2.AccessibleName = null;
            resources.ApplyResources(this.button2, "button2");
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.BackgroundImage = null;
            this.button2.Font = null;
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.Name = "button2";
            this.ShareToolTip.SetToolTip(this.button2, resources.GetString("button2.ToolTip"));
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.AddTablePicOrTxtButton_Click);
            this.AddAnimationButton.AccessibleDescription = null;
            this.AddAnimationButton.AccessibleName = null;
            resources.ApplyResources(this.AddAnimationButton, "AddAnimationButton");
            this.AddAnimationButton.BackColor = System.Drawing.Color.Transparent;
            this.AddAnimationButton.BackgroundImage = null;
            this.AddAnimationButton.Font = null;
            this.AddAnimationButton.ForeColor = System.Drawing.Color.Black;
            this.AddAnimationButton.Name = "AddAnimationButton";
            this.ShareToolTip.SetToolTip(this.AddAnimationButton, resources.GetString("AddAnimationButton.ToolTip"));
            this.AddAnimationButton.UseVisualStyleBackColor = false;
            this.AddAnimationButton.Click += new System.EventHandler(this.AnimationPicOrTxtButton_Click);
            this.ImagePicOrTxtButton.AccessibleDescription = null;
            this.ImagePicOrTxtButton.AccessibleName = null;
            resources.ApplyResources(this.ImagePicOrTxtButton, "ImagePicOrTxtButton");
            this.ImagePicOrTxtButton.BackColor = System.Drawing.Color.Transparent;
            this.ImagePicOrTxtButton.BackgroundImage = null;
            this.ImagePicOrTxtButton.Font = null;
            this.ImagePicOrTxtButton.ForeColor = System.Drawing.Color.Black;
            this.ImagePicOrTxtButton.Name = "ImagePicOrTxtButton";
            this.ShareToolTip.SetToolTip(this.ImagePicOrTxtButton, resources.GetString("ImagePicOrTxtButton.ToolTip"));
            this.ImagePicOrTxtButton.UseVisualStyleBackColor = false;
            this.ImagePicOrTxtButton.Click += new System.EventHandler(this.ImagePicOrTxtButton_Click);
            this.PicOrTxtListBox.AccessibleDescription = null;
            this.PicOrTxtListBox.AccessibleName = null;
            resources.ApplyResources(this.PicOrTxtListBox, "PicOrTxtListBox");
            this.PicOrTxtListBox.BackgroundImage = null;
            this.PicOrTxtListBox.Font = null;
            this.PicOrTxtListBox.FormattingEnabled = true;
            this.PicOrTxtListBox.Name = "PicOrTxtListBox";
            this.ShareToolTip.SetToolTip(this.PicOrTxtListBox, resources.GetString("PicOrTxtListBox.ToolTip"));
            this.PicOrTxtListBox.DoubleClick += new System.EventHandler(this.picOrTxtListBox_DoubleClick);
            this.PicOrTxtListBox.Click += new System.EventHandler(this.PicOrTxtListBox_Click);
            this.CountDownAttributePanel.AccessibleDescription = null;
            this.CountDownAttributePanel.AccessibleName = null;
            resources.ApplyResources(this.CountDownAttributePanel, "CountDownAttributePanel");
            this.CountDownAttributePanel.BackgroundImage = null;
            this.CountDownAttributePanel.Controls.Add(this.groupBox3);
            this.CountDownAttributePanel.Controls.Add(this.CountDownDestinationTimePicker);
            this.CountDownAttributePanel.Controls.Add(this.CountDownDestinationDateTimePicker);
            this.CountDownAttributePanel.Controls.Add(this.CountDownDisGroupBox);
            this.CountDownAttributePanel.Controls.Add(this.label42);
            this.CountDownAttributePanel.Controls.Add(this.CountDownTextBox);
            this.CountDownAttributePanel.Controls.Add(this.CountDownMultiButton);
            this.CountDownAttributePanel.Controls.Add(this.CountDownSingleButton);
            this.CountDownAttributePanel.Controls.Add(this.CountDownTextENCheck);
            this.CountDownAttributePanel.Controls.Add(this.CountDownTextUnderlineButton);
            this.CountDownAttributePanel.Controls.Add(this.CountDownTextItalicButton);
            this.CountDownAttributePanel.Controls.Add(this.label39);
            this.CountDownAttributePanel.Controls.Add(this.CountDownTextBoldButton);
            this.CountDownAttributePanel.Controls.Add(this.CountDownTextFontSizeBox);
            this.CountDownAttributePanel.Controls.Add(this.label40);
            this.CountDownAttributePanel.Controls.Add(this.CountDownTextFontBox);
            this.CountDownAttributePanel.Controls.Add(this.CountDownTextColorBox);
            this.CountDownAttributePanel.Controls.Add(this.CountDownColorBox);
            this.CountDownAttributePanel.Font = null;
            this.CountDownAttributePanel.ForeColor = System.Drawing.Color.White;
            this.CountDownAttributePanel.Name = "CountDownAttributePanel";
            this.CountDownAttributePanel.TabStop = false;
            this.ShareToolTip.SetToolTip(this.CountDownAttributePanel, resources.GetString("CountDownAttributePanel.ToolTip"));
            this.groupBox3.AccessibleDescription = null;
            this.groupBox3.AccessibleName = null;
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.BackgroundImage = null;
            this.groupBox3.Controls.Add(this.CountUpRadio);
            this.groupBox3.Controls.Add(this.CountDownRadio);
            this.groupBox3.Font = null;
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            this.ShareToolTip.SetToolTip(this.groupBox3, resources.GetString("groupBox3.ToolTip"));
            this.CountUpRadio.AccessibleDescription = null;
            this.CountUpRadio.AccessibleName = null;
            resources.ApplyResources(this.CountUpRadio, "CountUpRadio");
            this.CountUpRadio.BackgroundImage = null;
            this.CountUpRadio.Font = null;
            this.CountUpRadio.Name = "CountUpRadio";
            this.CountUpRadio.TabStop = true;
            this.ShareToolTip.SetToolTip(this.CountUpRadio, resources.GetString("CountUpRadio.ToolTip"));
            this.CountUpRadio.UseVisualStyleBackColor = true;
            this.CountUpRadio.Click += new System.EventHandler(this.CountUpRadio_Click);
            this.CountDownRadio.AccessibleDescription = null;
            this.CountDownRadio.AccessibleName = null;
            resources.ApplyResources(this.CountDownRadio, "CountDownRadio");
            this.CountDownRadio.BackgroundImage = null;
            this.CountDownRadio.Font = null;
            this.CountDownRadio.Name = "CountDownRadio";
            this.CountDownRadio.TabStop = true;
            this.ShareToolTip.SetToolTip(this.CountDownRadio, resources.GetString("CountDownRadio.ToolTip"));
            this.CountDownRadio.UseVisualStyleBackColor = true;
            this.CountDownRadio.Click += new System.EventHandler(this.CountDownRadio_Click);
            this.CountDownDestinationTimePicker.AccessibleDescription = null;
            this.CountDownDestinationTimePicker.AccessibleName = null;
            resources.ApplyResources(this.CountDownDestinationTimePicker, "CountDownDestinationTimePicker");
            this.CountDownDestinationTimePicker.BackgroundImage = null;
            this.CountDownDestinationTimePicker.CalendarFont = null;
            this.CountDownDestinationTimePicker.CustomFormat = null;
            this.CountDownDestinationTimePicker.Font = null;
            this.CountDownDestinationTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.CountDownDestinationTimePicker.Name = "CountDownDestinationTimePicker";
            this.CountDownDestinationTimePicker.ShowUpDown = true;
            this.ShareToolTip.SetToolTip(this.CountDownDestinationTimePicker, resources.GetString("CountDownDestinationTimePicker.ToolTip"));
            this.CountDownDestinationTimePicker.MouseCaptureChanged += new System.EventHandler(this.CountDownDestinationTimePicker_MouseCaptureChanged);
            this.CountDownDestinationTimePicker.ValueChanged += new System.EventHandler(this.CountDownDestinationTimePicker_ValueChanged);
            this.CountDownDestinationDateTimePicker.AccessibleDescription = null;
            this.CountDownDestinationDateTimePicker.AccessibleName = null;
            resources.ApplyResources(this.CountDownDestinationDateTimePicker, "CountDownDestinationDateTimePicker");
            this.CountDownDestinationDateTimePicker.BackgroundImage = null;
            this.CountDownDestinationDateTimePicker.CalendarFont = null;
            this.CountDownDestinationDateTimePicker.CustomFormat = null;
            this.CountDownDestinationDateTimePicker.Font = null;
            this.CountDownDestinationDateTimePicker.Name = "CountDownDestinationDateTimePicker";
            this.ShareToolTip.SetToolTip(this.CountDownDestinationDateTimePicker, resources.GetString("CountDownDestinationDateTimePicker.ToolTip"));
            this.CountDownDestinationDateTimePicker.CloseUp += new System.EventHandler(this.CountDownDestinationDateTimePicker_CloseUp);
            this.CountDownDisGroupBox.AccessibleDescription = null;
            this.CountDownDisGroupBox.AccessibleName = null;
            resources.ApplyResources(this.CountDownDisGroupBox, "CountDownDisGroupBox");
            this.CountDownDisGroupBox.BackgroundImage = null;
            this.CountDownDisGroupBox.Controls.Add(this.CountDownSecondENCheck);
            this.CountDownDisGroupBox.Controls.Add(this.CountDownMinuteENCheck);
            this.CountDownDisGroupBox.Controls.Add(this.CountDownHourENCheck);
            this.CountDownDisGroupBox.Controls.Add(this.CountDownDayENCheck);
            this.CountDownDisGroupBox.Font = null;
            this.CountDownDisGroupBox.ForeColor = System.Drawing.Color.White;
            this.CountDownDisGroupBox.Name = "CountDownDisGroupBox";
            this.CountDownDisGroupBox.TabStop = false;
            this.ShareToolTip.SetToolTip(this.CountDownDisGroupBox, resources.GetString("CountDownDisGroupBox.ToolTip"));
            this.CountDownSecondENCheck.AccessibleDescription = null;
            this.CountDownSecondENCheck.AccessibleName = null;
            resources.ApplyResources(this.CountDownSecondENCheck, "CountDownSecondENCheck");
            this.CountDownSecondENCheck.BackgroundImage = null;
            this.CountDownSecondENCheck.Font = null;
            this.CountDownSecondENCheck.ForeColor = System.Drawing.Color.White;
            this.CountDownSecondENCheck.Name = "CountDownSecondENCheck";
            this.ShareToolTip.SetToolTip(this.CountDownSecondENCheck, resources.GetString("CountDownSecondENCheck.ToolTip"));
            this.CountDownSecondENCheck.UseVisualStyleBackColor = true;
            this.CountDownSecondENCheck.Click += new System.EventHandler(this.CountDownSecondENCheck_Click);
            this.CountDownMinuteENCheck.AccessibleDescription = null;
            this.CountDownMinuteENCheck.AccessibleName = null;
            resources.ApplyResources(this.CountDownMinuteENCheck, "CountDownMinuteENCheck");
            this.CountDownMinuteENCheck.BackgroundImage = null;
            this.CountDownMinuteENCheck.Font = null;
            this.CountDownMinuteENCheck.ForeColor = System.Drawing.Color.White;
            this.CountDownMinuteENCheck.Name = "CountDownMinuteENCheck";
            this.ShareToolTip.SetToolTip(this.CountDownMinuteENCheck, resources.GetString("CountDownMinuteENCheck.ToolTip"));
            this.CountDownMinuteENCheck.UseVisualStyleBackColor = true;
            this.CountDownMinuteENCheck.Click += new System.EventHandler(this.CountDownMinuteENCheck_Click);
            this.CountDownHourENCheck.AccessibleDescription = null;
            this.CountDownHourENCheck.AccessibleName = null;
            resources.ApplyResources(this.CountDownHourENCheck, "CountDownHourENCheck");
            this.CountDownHourENCheck.BackgroundImage = null;
            this.CountDownHourENCheck.Font = null;
            this.CountDownHourENCheck.ForeColor = System.Drawing.Color.White;
            this.CountDownHourENCheck.Name = "CountDownHourENCheck";
            this.ShareToolTip.SetToolTip(this.CountDownHourENCheck, resources.GetString("CountDownHourENCheck.ToolTip"));
            this.CountDownHourENCheck.UseVisualStyleBackColor = true;
            this.CountDownHourENCheck.Click += new System.EventHandler(this.CountDownHourENCheck_Click);
            this.CountDownDayENCheck.AccessibleDescription = null;
            this.CountDownDayENCheck.AccessibleName = null;
            resources.ApplyResources(this.CountDownDayENCheck, "CountDownDayENCheck");
            this.CountDownDayENCheck.BackgroundImage = null;
            this.CountDownDayENCheck.Font = null;
            this.CountDownDayENCheck.ForeColor = System.Drawing.Color.White;
            this.CountDownDayENCheck.Name = "CountDownDayENCheck";
            this.ShareToolTip.SetToolTip(this.CountDownDayENCheck, resources.GetString("CountDownDayENCheck.ToolTip"));
            this.CountDownDayENCheck.UseVisualStyleBackColor = true;
            this.CountDownDayENCheck.Click += new System.EventHandler(this.CountDownDayENCheck_Click);
            this.label42.AccessibleDescription = null;
            this.label42.AccessibleName = null;
            resources.ApplyResources(this.label42, "label42");
            this.label42.Font = null;
            this.label42.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label42.Name = "label42";
            this.ShareToolTip.SetToolTip(this.label42, resources.GetString("label42.ToolTip"));
            this.CountDownTextBox.AccessibleDescription = null;
            this.CountDownTextBox.AccessibleName = null;
            resources.ApplyResources(this.CountDownTextBox, "CountDownTextBox");
            this.CountDownTextBox.BackgroundImage = null;
            this.CountDownTextBox.Font = null;
            this.CountDownTextBox.Name = "CountDownTextBox";
            this.ShareToolTip.SetToolTip(this.CountDownTextBox, resources.GetString("CountDownTextBox.ToolTip"));
            this.CountDownTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CountDownTextBox_KeyUp);
            this.CountDownMultiButton.AccessibleDescription = null;
            this.CountDownMultiButton.AccessibleName = null;
            resources.ApplyResources(this.CountDownMultiButton, "CountDownMultiButton");
            this.CountDownMultiButton.BackgroundImage = null;
            this.CountDownMultiButton.Font = null;
            this.CountDownMultiButton.ForeColor = System.Drawing.Color.White;
            this.CountDownMultiButton.Name = "CountDownMultiButton";
            this.CountDownMultiButton.TabStop = true;
            this.ShareToolTip.SetToolTip(this.CountDownMultiButton, resources.GetString("CountDownMultiButton.ToolTip"));
            this.CountDownMultiButton.UseVisualStyleBackColor = true;
            this.CountDownMultiButton.CheckedChanged += new System.EventHandler(this.CountDownMultiButton_CheckedChanged);
            this.CountDownSingleButton.AccessibleDescription = null;
            this.CountDownSingleButton.AccessibleName = null;
            resources.ApplyResources(this.CountDownSingleButton, "CountDownSingleButton");
            this.CountDownSingleButton.BackgroundImage = null;
            this.CountDownSingleButton.Font = null;
            this.CountDownSingleButton.ForeColor = System.Drawing.Color.White;
            this.CountDownSingleButton.Name = "CountDownSingleButton";
            this.CountDownSingleButton.TabStop = true;
            this.ShareToolTip.SetToolTip(this.CountDownSingleButton, resources.GetString("CountDownSingleButton.ToolTip"));
            this.CountDownSingleButton.UseVisualStyleBackColor = true;
            this.CountDownSingleButton.CheckedChanged += new System.EventHandler(this.CountDownSingleButton_CheckedChanged);
            this.CountDownTextENCheck.AccessibleDescription = null;
            this.CountDownTextENCheck.AccessibleName = null;
            resources.ApplyResources(this.CountDownTextENCheck, "CountDownTextENCheck");
            this.CountDownTextENCheck.BackgroundImage = null;
            this.CountDownTextENCheck.Font = null;
            this.CountDownTextENCheck.ForeColor = System.Drawing.Color.White;
            this.CountDownTextENCheck.Name = "CountDownTextENCheck";
            this.ShareToolTip.SetToolTip(this.CountDownTextENCheck, resources.GetString("CountDownTextENCheck.ToolTip"));
            this.CountDownTextENCheck.UseVisualStyleBackColor = true;
            this.CountDownTextENCheck.Click += new System.EventHandler(this.CountDownTextENCheck_Click);
            this.CountDownTextUnderlineButton.AccessibleDescription = null;
            this.CountDownTextUnderlineButton.AccessibleName = null;
            resources.ApplyResources(this.CountDownTextUnderlineButton, "CountDownTextUnderlineButton");
            this.CountDownTextUnderlineButton.BackColor = System.Drawing.Color.White;
            this.CountDownTextUnderlineButton.BackgroundImage = null;
            this.CountDownTextUnderlineButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.CountDownTextUnderlineButton.ForeColor = System.Drawing.Color.Black;
            this.CountDownTextUnderlineButton.Name = "CountDownTextUnderlineButton";
            this.ShareToolTip.SetToolTip(this.CountDownTextUnderlineButton, resources.GetString("CountDownTextUnderlineButton.ToolTip"));
            this.CountDownTextUnderlineButton.UseVisualStyleBackColor = false;
            this.CountDownTextUnderlineButton.Click += new System.EventHandler(this.CountDownTextUnderlineButton_Click);
            this.CountDownTextItalicButton.AccessibleDescription = null;
            this.CountDownTextItalicButton.AccessibleName = null;
            resources.ApplyResources(this.CountDownTextItalicButton, "CountDownTextItalicButton");
            this.CountDownTextItalicButton.BackColor = System.Drawing.Color.White;
            this.CountDownTextItalicButton.BackgroundImage = null;
            this.CountDownTextItalicButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.CountDownTextItalicButton.ForeColor = System.Drawing.Color.Black;
            this.CountDownTextItalicButton.Name = "CountDownTextItalicButton";
            this.ShareToolTip.SetToolTip(this.CountDownTextItalicButton, resources.GetString("CountDownTextItalicButton.ToolTip"));
            this.CountDownTextItalicButton.UseVisualStyleBackColor = false;
            this.CountDownTextItalicButton.Click += new System.EventHandler(this.CountDownTextItalicButton_Click);
            this.label39.AccessibleDescription = null;
            this.label39.AccessibleName = null;
            resources.ApplyResources(this.label39, "label39");
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Cursor = System.Windows.Forms.Cursors.Default;
            this.label39.Font = null;
            this.label39.ForeColor = System.Drawing.Color.White;
            this.label39.Name = "label39";
            this.ShareToolTip.SetToolTip(this.label39, resources.GetString("label39.ToolTip"));
            this.CountDownTextBoldButton.AccessibleDescription = null;
            this.CountDownTextBoldButton.AccessibleName = null;
            resources.ApplyResources(this.CountDownTextBoldButton, "CountDownTextBoldButton");
            this.CountDownTextBoldButton.BackColor = System.Drawing.Color.White;
            this.CountDownTextBoldButton.BackgroundImage = null;
            this.CountDownTextBoldButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.CountDownTextBoldButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.CountDownTextBoldButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CountDownTextBoldButton.Name = "CountDownTextBoldButton";
            this.ShareToolTip.SetToolTip(this.CountDownTextBoldButton, resources.GetString("CountDownTextBoldButton.ToolTip"));
            this.CountDownTextBoldButton.UseVisualStyleBackColor = false;
            this.CountDownTextBoldButton.Click += new System.EventHandler(this.CountDownTextBoldButton_Click);
            this.CountDownTextFontSizeBox.AccessibleDescription = null;
            this.CountDownTextFontSizeBox.AccessibleName = null;
            resources.ApplyResources(this.CountDownTextFontSizeBox, "CountDownTextFontSizeBox");
            this.CountDownTextFontSizeBox.BackgroundImage = null;
            this.CountDownTextFontSizeBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.CountDownTextFontSizeBox.Font = null;
            this.CountDownTextFontSizeBox.FormattingEnabled = true;
            this.CountDownTextFontSizeBox.Items.AddRange(new object[] {
            resources.GetString("CountDownTextFontSizeBox.Items"),
            resources.GetString("CountDownTextFontSizeBox.Items1"),
            resources.GetString("CountDownTextFontSizeBox.Items2"),
            resources.GetString("CountDownTextFontSizeBox.Items3"),
            resources.GetString("CountDownTextFontSizeBox.Items4"),
            resources.GetString("CountDownTextFontSizeBox.Items5"),
            resources.GetString("CountDownTextFontSizeBox.Items6"),
            resources.GetString("CountDownTextFontSizeBox.Items7"),
            resources.GetString("CountDownTextFontSizeBox.Items8"),
            resources.GetString("CountDownTextFontSizeBox.Items9"),
            resources.GetString("CountDownTextFontSizeBox.Items10"),
            resources.GetString("CountDownTextFontSizeBox.Items11"),
            resources.GetString("CountDownTextFontSizeBox.Items12"),
            resources.GetString("CountDownTextFontSizeBox.Items13"),
            resources.GetString("CountDownTextFontSizeBox.Items14"),
            resources.GetString("CountDownTextFontSizeBox.Items15"),
            resources.GetString("CountDownTextFontSizeBox.Items16"),
            resources.GetString("CountDownTextFontSizeBox.Items17"),
            resources.GetString("CountDownTextFontSizeBox.Items18"),
            resources.GetString("CountDownTextFontSizeBox.Items19"),
            resources.GetString("CountDownTextFontSizeBox.Items20"),
            resources.GetString("CountDownTextFontSizeBox.Items21"),
            resources.GetString("CountDownTextFontSizeBox.Items22"),
            resources.GetString("CountDownTextFontSizeBox.Items23"),
            resources.GetString("CountDownTextFontSizeBox.Items24"),
            resources.GetString("CountDownTextFontSizeBox.Items25"),
            resources.GetString("CountDownTextFontSizeBox.Items26"),
            resources.GetString("CountDownTextFontSizeBox.Items27"),
            resources.GetString("CountDownTextFontSizeBox.Items28")});
            this.CountDownTextFontSizeBox.Name = "CountDownTextFontSizeBox";
            this.ShareToolTip.SetToolTip(this.CountDownTextFontSizeBox, resources.GetString("CountDownTextFontSizeBox.ToolTip"));
            this.CountDownTextFontSizeBox.SelectedIndexChanged += new System.EventHandler(this.CountDownTextFontSizeBox_SelectedIndexChanged);
            this.CountDownTextFontSizeBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.selectTextBox_KeyPress);
            this.CountDownTextFontSizeBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CountDownTextFontSizeBox_KeyUp);
            this.label40.AccessibleDescription = null;
            this.label40.AccessibleName = null;
            resources.ApplyResources(this.label40, "label40");
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Cursor = System.Windows.Forms.Cursors.Default;
            this.label40.Font = null;
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Name = "label40";
            this.ShareToolTip.SetToolTip(this.label40, resources.GetString("label40.ToolTip"));
            this.CountDownTextFontBox.AccessibleDescription = null;
            this.CountDownTextFontBox.AccessibleName = null;
            resources.ApplyResources(this.CountDownTextFontBox, "CountDownTextFontBox");
            this.CountDownTextFontBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.CountDownTextFontBox.BackgroundImage = null;
            this.CountDownTextFontBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.CountDownTextFontBox.Font = null;
            this.CountDownTextFontBox.FormattingEnabled = true;
            this.CountDownTextFontBox.Name = "CountDownTextFontBox";
            this.ShareToolTip.SetToolTip(this.CountDownTextFontBox, resources.GetString("CountDownTextFontBox.ToolTip"));
            this.CountDownTextFontBox.SelectionChangeCommitted += new System.EventHandler(this.CountDownTextFontBox_SelectionChangeCommitted);
            this.CountDownTextFontBox.SelectedIndexChanged += new System.EventHandler(this.CountDownTextFontBox_SelectedIndexChanged);
            this.CountDownTextFontBox.SelectedValueChanged += new System.EventHandler(this.CountDownTextFontBox_SelectedValueChanged);
            this.CountDownTextColorBox.AccessibleDescription = null;
            this.CountDownTextColorBox.AccessibleName = null;
            resources.ApplyResources(this.CountDownTextColorBox, "CountDownTextColorBox");
            this.CountDownTextColorBox.BackgroundImage = null;
            this.CountDownTextColorBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.CountDownTextColorBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CountDownTextColorBox.Font = null;
            this.CountDownTextColorBox.FormattingEnabled = true;
            this.CountDownTextColorBox.Items.AddRange(new object[] {
            resources.GetString("CountDownTextColorBox.Items"),
            resources.GetString("CountDownTextColorBox.Items1"),
            resources.GetString("CountDownTextColorBox.Items2")});
            this.CountDownTextColorBox.Name = "CountDownTextColorBox";
            this.ShareToolTip.SetToolTip(this.CountDownTextColorBox, resources.GetString("CountDownTextColorBox.ToolTip"));
            this.CountDownTextColorBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorBox_DrawItem);
            this.CountDownTextColorBox.SelectionChangeCommitted += new System.EventHandler(this.CountDownTextColorBox_SelectionChangeCommitted);
            this.CountDownColorBox.AccessibleDescription = null;
            this.CountDownColorBox.AccessibleName = null;
            resources.ApplyResources(this.CountDownColorBox, "CountDownColorBox");
            this.CountDownColorBox.BackgroundImage = null;
            this.CountDownColorBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.CountDownColorBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CountDownColorBox.Font = null;
            this.CountDownColorBox.FormattingEnabled = true;
            this.CountDownColorBox.Items.AddRange(new object[] {
            resources.GetString("CountDownColorBox.Items"),
            resources.GetString("CountDownColorBox.Items1"),
            resources.GetString("CountDownColorBox.Items2")});
            this.CountDownColorBox.Name = "CountDownColorBox";
            this.ShareToolTip.SetToolTip(this.CountDownColorBox, resources.GetString("CountDownColorBox.ToolTip"));
            this.CountDownColorBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorBox_DrawItem);
            this.CountDownColorBox.SelectionChangeCommitted += new System.EventHandler(this.CountDownColorBox_SelectionChangeCommitted);
            this.ClockAttributePanel.AccessibleDescription = null;
            this.ClockAttributePanel.AccessibleName = null;
            resources.ApplyResources(this.ClockAttributePanel, "ClockAttributePanel");
            this.ClockAttributePanel.BackgroundImage = null;
            this.ClockAttributePanel.Controls.Add(this.ClockStringTextBox);
            this.ClockAttributePanel.Controls.Add(this.ClockTimeCheck);
            this.ClockAttributePanel.Controls.Add(this.ClockWeekCheck);
            this.ClockAttributePanel.Controls.Add(this.ClockStringCheck);
            this.ClockAttributePanel.Controls.Add(this.ClockDateCheck);
            this.ClockAttributePanel.Controls.Add(this.ClockFontUnderlineButton);
            this.ClockAttributePanel.Controls.Add(this.ClockFontItalicButton);
            this.ClockAttributePanel.Controls.Add(this.label7);
            this.ClockAttributePanel.Controls.Add(this.label22);
            this.ClockAttributePanel.Controls.Add(this.ClockFontBoldButton);
            this.ClockAttributePanel.Controls.Add(this.ClockLineBox);
            this.ClockAttributePanel.Controls.Add(this.ClockFontSizeBox);
            this.ClockAttributePanel.Controls.Add(this.label23);
            this.ClockAttributePanel.Controls.Add(this.ClockFontBox);
            this.ClockAttributePanel.Controls.Add(this.ClockTimeColorBox);
            this.ClockAttributePanel.Controls.Add(this.ClockTimeModeBox);
            this.ClockAttributePanel.Controls.Add(this.ClockWeekColorBox);
            this.ClockAttributePanel.Controls.Add(this.ClockWeekModeBox);
            this.ClockAttributePanel.Controls.Add(this.ClockTextColorBox);
            this.ClockAttributePanel.Controls.Add(this.ClockDateColorBox);
            this.ClockAttributePanel.Controls.Add(this.ClockDateModeBox);
            this.ClockAttributePanel.Font = null;
            this.ClockAttributePanel.ForeColor = System.Drawing.Color.White;
            this.ClockAttributePanel.Name = "ClockAttributePanel";
            this.ClockAttributePanel.TabStop = false;
            this.ShareToolTip.SetToolTip(this.ClockAttributePanel, resources.GetString("ClockAttributePanel.ToolTip"));
            this.ClockStringTextBox.AccessibleDescription = null;
            this.ClockStringTextBox.AccessibleName = null;
            resources.ApplyResources(this.ClockStringTextBox, "ClockStringTextBox");
            this.ClockStringTextBox.BackgroundImage = null;
            this.ClockStringTextBox.Font = null;
            this.ClockStringTextBox.Name = "ClockStringTextBox";
            this.ShareToolTip.SetToolTip(this.ClockStringTextBox, resources.GetString("ClockStringTextBox.ToolTip"));
            this.ClockStringTextBox.TextChanged += new System.EventHandler(this.ClockStringTextBox_TextChanged);
            this.ClockTimeCheck.AccessibleDescription = null;
            this.ClockTimeCheck.AccessibleName = null;
            resources.ApplyResources(this.ClockTimeCheck, "ClockTimeCheck");
            this.ClockTimeCheck.BackgroundImage = null;
            this.ClockTimeCheck.Font = null;
            this.ClockTimeCheck.ForeColor = System.Drawing.Color.White;
            this.ClockTimeCheck.Name = "ClockTimeCheck";
            this.ShareToolTip.SetToolTip(this.ClockTimeCheck, resources.GetString("ClockTimeCheck.ToolTip"));
            this.ClockTimeCheck.UseVisualStyleBackColor = true;
            this.ClockTimeCheck.Click += new System.EventHandler(this.ClockTimeCheck_Click);
            this.ClockWeekCheck.AccessibleDescription = null;
            this.ClockWeekCheck.AccessibleName = null;
            resources.ApplyResources(this.ClockWeekCheck, "ClockWeekCheck");
            this.ClockWeekCheck.BackgroundImage = null;
            this.ClockWeekCheck.Font = null;
            this.ClockWeekCheck.ForeColor = System.Drawing.Color.White;
            this.ClockWeekCheck.Name = "ClockWeekCheck";
            this.ShareToolTip.SetToolTip(this.ClockWeekCheck, resources.GetString("ClockWeekCheck.ToolTip"));
            this.ClockWeekCheck.UseVisualStyleBackColor = true;
            this.ClockWeekCheck.Click += new System.EventHandler(this.ClockWeekCheck_Click);
            this.ClockStringCheck.AccessibleDescription = null;
            this.ClockStringCheck.AccessibleName = null;
            resources.ApplyResources(this.ClockStringCheck, "ClockStringCheck");
            this.ClockStringCheck.BackgroundImage = null;
            this.ClockStringCheck.Font = null;
            this.ClockStringCheck.ForeColor = System.Drawing.Color.White;
            this.ClockStringCheck.Name = "ClockStringCheck";
            this.ShareToolTip.SetToolTip(this.ClockStringCheck, resources.GetString("ClockStringCheck.ToolTip"));
            this.ClockStringCheck.UseVisualStyleBackColor = true;
            this.ClockStringCheck.Click += new System.EventHandler(this.ClockStringCheck_Click);
            this.ClockDateCheck.AccessibleDescription = null;
            this.ClockDateCheck.AccessibleName = null;
            resources.ApplyResources(this.ClockDateCheck, "ClockDateCheck");
            this.ClockDateCheck.BackgroundImage = null;
            this.ClockDateCheck.Font = null;
            this.ClockDateCheck.ForeColor = System.Drawing.Color.White;
            this.ClockDateCheck.Name = "ClockDateCheck";
            this.ShareToolTip.SetToolTip(this.ClockDateCheck, resources.GetString("ClockDateCheck.ToolTip"));
            this.ClockDateCheck.UseVisualStyleBackColor = true;
            this.ClockDateCheck.Click += new System.EventHandler(this.ClockDateCheck_Click);
            this.ClockFontUnderlineButton.AccessibleDescription = null;
            this.ClockFontUnderlineButton.AccessibleName = null;
            resources.ApplyResources(this.ClockFontUnderlineButton, "ClockFontUnderlineButton");
            this.ClockFontUnderlineButton.BackColor = System.Drawing.Color.White;
            this.ClockFontUnderlineButton.BackgroundImage = null;
            this.ClockFontUnderlineButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.ClockFontUnderlineButton.ForeColor = System.Drawing.Color.Black;
            this.ClockFontUnderlineButton.Name = "ClockFontUnderlineButton";
            this.ShareToolTip.SetToolTip(this.ClockFontUnderlineButton, resources.GetString("ClockFontUnderlineButton.ToolTip"));
            this.ClockFontUnderlineButton.UseVisualStyleBackColor = false;
            this.ClockFontUnderlineButton.Click += new System.EventHandler(this.ClockFontUnderlineButton_Click);
            this.ClockFontItalicButton.AccessibleDescription = null;
            this.ClockFontItalicButton.AccessibleName = null;
            resources.ApplyResources(this.ClockFontItalicButton, "ClockFontItalicButton");
            this.ClockFontItalicButton.BackColor = System.Drawing.Color.White;
            this.ClockFontItalicButton.BackgroundImage = null;
            this.ClockFontItalicButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.ClockFontItalicButton.ForeColor = System.Drawing.Color.Black;
            this.ClockFontItalicButton.Name = "ClockFontItalicButton";
            this.ShareToolTip.SetToolTip(this.ClockFontItalicButton, resources.GetString("ClockFontItalicButton.ToolTip"));
            this.ClockFontItalicButton.UseVisualStyleBackColor = false;
            this.ClockFontItalicButton.Click += new System.EventHandler(this.ClockFontItalicButton_Click);
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.label7.Font = null;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Name = "label7";
            this.ShareToolTip.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            this.label22.AccessibleDescription = null;
            this.label22.AccessibleName = null;
            resources.ApplyResources(this.label22, "label22");
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Cursor = System.Windows.Forms.Cursors.Default;
            this.label22.Font = null;
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Name = "label22";
            this.ShareToolTip.SetToolTip(this.label22, resources.GetString("label22.ToolTip"));
            this.ClockFontBoldButton.AccessibleDescription = null;
            this.ClockFontBoldButton.AccessibleName = null;
            resources.ApplyResources(this.ClockFontBoldButton, "ClockFontBoldButton");
            this.ClockFontBoldButton.BackColor = System.Drawing.Color.White;
            this.ClockFontBoldButton.BackgroundImage = null;
            this.ClockFontBoldButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.ClockFontBoldButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ClockFontBoldButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ClockFontBoldButton.Name = "ClockFontBoldButton";
            this.ShareToolTip.SetToolTip(this.ClockFontBoldButton, resources.GetString("ClockFontBoldButton.ToolTip"));
            this.ClockFontBoldButton.UseVisualStyleBackColor = false;
            this.ClockFontBoldButton.Click += new System.EventHandler(this.ClockFontBoldButton_Click);
            this.ClockLineBox.AccessibleDescription = null;
            this.ClockLineBox.AccessibleName = null;
            resources.ApplyResources(this.ClockLineBox, "ClockLineBox");
            this.ClockLineBox.BackgroundImage = null;
            this.ClockLineBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.ClockLineBox.Font = null;
            this.ClockLineBox.FormattingEnabled = true;
            this.ClockLineBox.Items.AddRange(new object[] {
            resources.GetString("ClockLineBox.Items"),
            resources.GetString("ClockLineBox.Items1"),
            resources.GetString("ClockLineBox.Items2"),
            resources.GetString("ClockLineBox.Items3"),
            resources.GetString("ClockLineBox.Items4")});
            this.ClockLineBox.Name = "ClockLineBox";
            this.ShareToolTip.SetToolTip(this.ClockLineBox, resources.GetString("ClockLineBox.ToolTip"));
            this.ClockLineBox.SelectedIndexChanged += new System.EventHandler(this.ClockLineBox_SelectedIndexChanged);
            this.ClockLineBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.selectTextBox_KeyPress);
            this.ClockLineBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ClockFontSizeBox_KeyUp);
            this.ClockFontSizeBox.AccessibleDescription = null;
            this.ClockFontSizeBox.AccessibleName = null;
            resources.ApplyResources(this.ClockFontSizeBox, "ClockFontSizeBox");
            this.ClockFontSizeBox.BackgroundImage = null;
            this.ClockFontSizeBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.ClockFontSizeBox.Font = null;
            this.ClockFontSizeBox.FormattingEnabled = true;
            this.ClockFontSizeBox.Items.AddRange(new object[] {
            resources.GetString("ClockFontSizeBox.Items"),
            resources.GetString("ClockFontSizeBox.Items1"),
            resources.GetString("ClockFontSizeBox.Items2"),
            resources.GetString("ClockFontSizeBox.Items3"),
            resources.GetString("ClockFontSizeBox.Items4"),
            resources.GetString("ClockFontSizeBox.Items5"),
            resources.GetString("ClockFontSizeBox.Items6"),
            resources.GetString("ClockFontSizeBox.Items7"),
            resources.GetString("ClockFontSizeBox.Items8"),
            resources.GetString("ClockFontSizeBox.Items9"),
            resources.GetString("ClockFontSizeBox.Items10"),
            resources.GetString("ClockFontSizeBox.Items11"),
            resources.GetString("ClockFontSizeBox.Items12"),
            resources.GetString("ClockFontSizeBox.Items13"),
            resources.GetString("ClockFontSizeBox.Items14"),
            resources.GetString("ClockFontSizeBox.Items15"),
            resources.GetString("ClockFontSizeBox.Items16"),
            resources.GetString("ClockFontSizeBox.Items17"),
            resources.GetString("ClockFontSizeBox.Items18"),
            resources.GetString("ClockFontSizeBox.Items19"),
            resources.GetString("ClockFontSizeBox.Items20"),
            resources.GetString("ClockFontSizeBox.Items21"),
            resources.GetString("ClockFontSizeBox.Items22"),
            resources.GetString("ClockFontSizeBox.Items23"),
            resources.GetString("ClockFontSizeBox.Items24"),
            resources.GetString("ClockFontSizeBox.Items25"),
            resources.GetString("ClockFontSizeBox.Items26"),
            resources.GetString("ClockFontSizeBox.Items27"),
            resources.GetString("ClockFontSizeBox.Items28")});
            this.ClockFontSizeBox.Name = "ClockFontSizeBox";
            this.ShareToolTip.SetToolTip(this.ClockFontSizeBox, resources.GetString("ClockFontSizeBox.ToolTip"));
            this.ClockFontSizeBox.SelectedIndexChanged += new System.EventHandler(this.ClockFontSizeBox_SelectedIndexChanged);
            this.ClockFontSizeBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.selectTextBox_KeyPress);
            this.ClockFontSizeBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ClockFontSizeBox_KeyUp);
            this.label23.AccessibleDescription = null;
            this.label23.AccessibleName = null;
            resources.ApplyResources(this.label23, "label23");
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Cursor = System.Windows.Forms.Cursors.Default;
            this.label23.Font = null;
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Name = "label23";
            this.ShareToolTip.SetToolTip(this.label23, resources.GetString("label23.ToolTip"));
            this.ClockFontBox.AccessibleDescription = null;
            this.ClockFontBox.AccessibleName = null;
            resources.ApplyResources(this.ClockFontBox, "ClockFontBox");
            this.ClockFontBox.BackgroundImage = null;
            this.ClockFontBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.ClockFontBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ClockFontBox.Font = null;
            this.ClockFontBox.FormattingEnabled = true;
            this.ClockFontBox.Name = "ClockFontBox";
            this.ShareToolTip.SetToolTip(this.ClockFontBox, resources.GetString("ClockFontBox.ToolTip"));
            this.ClockFontBox.SelectedIndexChanged += new System.EventHandler(this.ClockFontBox_SelectedIndexChanged);
            this.ClockFontBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Disable_KeyPress);
            this.ClockTimeColorBox.AccessibleDescription = null;
            this.ClockTimeColorBox.AccessibleName = null;
            resources.ApplyResources(this.ClockTimeColorBox, "ClockTimeColorBox");
            this.ClockTimeColorBox.BackgroundImage = null;
            this.ClockTimeColorBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ClockTimeColorBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ClockTimeColorBox.Font = null;
            this.ClockTimeColorBox.FormattingEnabled = true;
            this.ClockTimeColorBox.Items.AddRange(new object[] {
            resources.GetString("ClockTimeColorBox.Items"),
            resources.GetString("ClockTimeColorBox.Items1"),
            resources.GetString("ClockTimeColorBox.Items2")});
            this.ClockTimeColorBox.Name = "ClockTimeColorBox";
            this.ShareToolTip.SetToolTip(this.ClockTimeColorBox, resources.GetString("ClockTimeColorBox.ToolTip"));
            this.ClockTimeColorBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorBox_DrawItem);
            this.ClockTimeColorBox.SelectedIndexChanged += new System.EventHandler(this.ClockTimeColorBox_SelectedIndexChanged);
            this.ClockTimeColorBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Disable_KeyPress);
            this.ClockTimeModeBox.AccessibleDescription = null;
            this.ClockTimeModeBox.AccessibleName = null;
            resources.ApplyResources(this.ClockTimeModeBox, "ClockTimeModeBox");
            this.ClockTimeModeBox.BackgroundImage = null;
            this.ClockTimeModeBox.Font = null;
            this.ClockTimeModeBox.FormattingEnabled = true;
            this.ClockTimeModeBox.Items.AddRange(new object[] {
            resources.GetString("ClockTimeModeBox.Items"),
            resources.GetString("ClockTimeModeBox.Items1"),
            resources.GetString("ClockTimeModeBox.Items2")});
            this.ClockTimeModeBox.Name = "ClockTimeModeBox";
            this.ShareToolTip.SetToolTip(this.ClockTimeModeBox, resources.GetString("ClockTimeModeBox.ToolTip"));
            this.ClockTimeModeBox.SelectedIndexChanged += new System.EventHandler(this.ClockTimeModeBox_SelectedIndexChanged);
            this.ClockTimeModeBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Disable_KeyPress);
            this.ClockWeekColorBox.AccessibleDescription = null;
            this.ClockWeekColorBox.AccessibleName = null;
            resources.ApplyResources(this.ClockWeekColorBox, "ClockWeekColorBox");
            this.ClockWeekColorBox.BackgroundImage = null;
            this.ClockWeekColorBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ClockWeekColorBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ClockWeekColorBox.Font = null;
            this.ClockWeekColorBox.FormattingEnabled = true;
            this.ClockWeekColorBox.Items.AddRange(new object[] {
            resources.GetString("ClockWeekColorBox.Items"),
            resources.GetString("ClockWeekColorBox.Items1"),
            resources.GetString("ClockWeekColorBox.Items2")});
            this.ClockWeekColorBox.Name = "ClockWeekColorBox";
            this.ShareToolTip.SetToolTip(this.ClockWeekColorBox, resources.GetString("ClockWeekColorBox.ToolTip"));
            this.ClockWeekColorBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorBox_DrawItem);
            this.ClockWeekColorBox.SelectedIndexChanged += new System.EventHandler(this.ClockWeekColorBox_SelectedIndexChanged);
            this.ClockWeekColorBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Disable_KeyPress);
            this.ClockWeekModeBox.AccessibleDescription = null;
            this.ClockWeekModeBox.AccessibleName = null;
            resources.ApplyResources(this.ClockWeekModeBox, "ClockWeekModeBox");
            this.ClockWeekModeBox.BackgroundImage = null;
            this.ClockWeekModeBox.Font = null;
            this.ClockWeekModeBox.FormattingEnabled = true;
            this.ClockWeekModeBox.Items.AddRange(new object[] {
            resources.GetString("ClockWeekModeBox.Items"),
            resources.GetString("ClockWeekModeBox.Items1"),
            resources.GetString("ClockWeekModeBox.Items2")});
            this.ClockWeekModeBox.Name = "ClockWeekModeBox";
            this.ShareToolTip.SetToolTip(this.ClockWeekModeBox, resources.GetString("ClockWeekModeBox.ToolTip"));
            this.ClockWeekModeBox.SelectedIndexChanged += new System.EventHandler(this.ClockWeekModeBox_SelectedIndexChanged);
            this.ClockWeekModeBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Disable_KeyPress);
            this.ClockTextColorBox.AccessibleDescription = null;
            this.ClockTextColorBox.AccessibleName = null;
            resources.ApplyResources(this.ClockTextColorBox, "ClockTextColorBox");
            this.ClockTextColorBox.BackgroundImage = null;
            this.ClockTextColorBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ClockTextColorBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ClockTextColorBox.Font = null;
            this.ClockTextColorBox.FormattingEnabled = true;
            this.ClockTextColorBox.Items.AddRange(new object[] {
            resources.GetString("ClockTextColorBox.Items"),
            resources.GetString("ClockTextColorBox.Items1"),
            resources.GetString("ClockTextColorBox.Items2")});
            this.ClockTextColorBox.Name = "ClockTextColorBox";
            this.ShareToolTip.SetToolTip(this.ClockTextColorBox, resources.GetString("ClockTextColorBox.ToolTip"));
            this.ClockTextColorBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorBox_DrawItem);
            this.ClockTextColorBox.SelectedIndexChanged += new System.EventHandler(this.ClockTextColorBox_SelectedIndexChanged);
            this.ClockTextColorBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Disable_KeyPress);
            this.ClockDateColorBox.AccessibleDescription = null;
            this.ClockDateColorBox.AccessibleName = null;
            resources.ApplyResources(this.ClockDateColorBox, "ClockDateColorBox");
            this.ClockDateColorBox.BackgroundImage = null;
            this.ClockDateColorBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ClockDateColorBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ClockDateColorBox.Font = null;
            this.ClockDateColorBox.FormattingEnabled = true;
            this.ClockDateColorBox.Items.AddRange(new object[] {
            resources.GetString("ClockDateColorBox.Items"),
            resources.GetString("ClockDateColorBox.Items1"),
            resources.GetString("ClockDateColorBox.Items2")});
            this.ClockDateColorBox.Name = "ClockDateColorBox";
            this.ShareToolTip.SetToolTip(this.ClockDateColorBox, resources.GetString("ClockDateColorBox.ToolTip"));
            this.ClockDateColorBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorBox_DrawItem);
            this.ClockDateColorBox.SelectedIndexChanged += new System.EventHandler(this.ClockDateColorBox_SelectedIndexChanged);
            this.ClockDateColorBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Disable_KeyPress);
            this.ClockDateModeBox.AccessibleDescription = null;
            this.ClockDateModeBox.AccessibleName = null;
            resources.ApplyResources(this.ClockDateModeBox, "ClockDateModeBox");
            this.ClockDateModeBox.BackgroundImage = null;
            this.ClockDateModeBox.DropDownHeight = 320;
            this.ClockDateModeBox.Font = null;
            this.ClockDateModeBox.FormattingEnabled = true;
            this.ClockDateModeBox.Items.AddRange(new object[] {
            resources.GetString("ClockDateModeBox.Items"),
            resources.GetString("ClockDateModeBox.Items1"),
            resources.GetString("ClockDateModeBox.Items2")});
            this.ClockDateModeBox.Name = "ClockDateModeBox";
            this.ShareToolTip.SetToolTip(this.ClockDateModeBox, resources.GetString("ClockDateModeBox.ToolTip"));
            this.ClockDateModeBox.SelectedIndexChanged += new System.EventHandler(this.ClockDateModeBox_SelectedIndexChanged);
            this.ClockDateModeBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Disable_KeyPress);
            this.sendTimer.Interval = 1000;
            this.panel4.AccessibleDescription = null;
            this.panel4.AccessibleName = null;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BackgroundImage = null;
            this.panel4.Controls.Add(this.MainToolStrip);
            this.panel4.Font = null;
            this.panel4.Name = "panel4";
            this.ShareToolTip.SetToolTip(this.panel4, resources.GetString("panel4.ToolTip"));
            this.MainMenu.AccessibleDescription = null;
            this.MainMenu.AccessibleName = null;
            resources.ApplyResources(this.MainMenu, "MainMenu");
            this.MainMenu.BackColor = System.Drawing.Color.Transparent;
            this.MainMenu.BackgroundImage = null;
            this.MainMenu.Font = null;
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.EditToolStripMenuItem,
            this.SetingToolStripMenuItem,
            this.OnOffToolStripMenuItem,
            this.编程ToolStripMenuItem,
            this.LanguageToolStripMenuItem,
            this.ViewToolStripMenuItem,
            this.HelpToolStripMenuItem,
            this.字符卡发送ToolStripMenuItem});
            this.MainMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.ShareToolTip.SetToolTip(this.MainMenu, resources.GetString("MainMenu.ToolTip"));
            this.FileToolStripMenuItem.AccessibleDescription = null;
            this.FileToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.FileToolStripMenuItem, "FileToolStripMenuItem");
            this.FileToolStripMenuItem.BackgroundImage = null;
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewToolStripMenuItem,
            this.OpenToolStripMenuItem,
            this.SaveToolStripMenuItem,
            this.toolStripSeparator1,
            this.CustomEdgesToolStripMenuItem,
            this.ExportEdgesToolStripMenuItem,
            this.ImportEdgesToolStripMenuItem,
            this.ExitToolStripMenuItem});
            this.FileToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.NewToolStripMenuItem.AccessibleDescription = null;
            this.NewToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.NewToolStripMenuItem, "NewToolStripMenuItem");
            this.NewToolStripMenuItem.BackgroundImage = null;
            this.NewToolStripMenuItem.Name = "NewToolStripMenuItem";
            this.NewToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.NewToolStripMenuItem.Click += new System.EventHandler(this.NewToolStripMenuItem1_Click);
            this.OpenToolStripMenuItem.AccessibleDescription = null;
            this.OpenToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.OpenToolStripMenuItem, "OpenToolStripMenuItem");
            this.OpenToolStripMenuItem.BackgroundImage = null;
            this.OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
            this.OpenToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.OpenToolStripMenuItem.Click += new System.EventHandler(this.OpenToolStripButton_Click);
            this.SaveToolStripMenuItem.AccessibleDescription = null;
            this.SaveToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.SaveToolStripMenuItem, "SaveToolStripMenuItem");
            this.SaveToolStripMenuItem.BackgroundImage = null;
            this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            this.SaveToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.SaveToolStripMenuItem.Click += new System.EventHandler(this.SaveAs_Click);
            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.CustomEdgesToolStripMenuItem.AccessibleDescription = null;
            this.CustomEdgesToolStripMenuItem.AccessibleName = null;
        }

        #endregion
    }

}
