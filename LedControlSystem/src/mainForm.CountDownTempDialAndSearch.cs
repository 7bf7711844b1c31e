/*
 * Event handlers for the main form's property panel copy edits from the clock, count-down,
 * temperature and dial controls into ledsys.Panel.Item.Subarea.Content, then call
 * DisplayLedSubarea to redraw that subarea. Many handlers return early unless their control has
 * focus, so values set while another control has focus are not written back. The four count-down
 * unit check boxes share CountDownCheck, which locks the last checked unit so at least one stays
 * on. AutoFindDevice checks for serial ports, calls CheckPort and ReadPar, fills the status bar
 * labels, and passes the panel it read to ChackPanelData. ChackPanelData compares that panel with
 * the project and, after two confirmations, replaces the project's panel parameters and item list.
 * CheckReceive validates the frame in the static ethrx buffer with an 8-bit sum.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using System.Diagnostics;
using LedControl;
using SerialportFunction;
using LedGraphics;
using LedCommunicationService;
using LedControlDisplay;
using LedPublic;
using Microsoft.Office.Interop;
using System.Text;
using System.Windows.Forms.VisualStyles;

namespace LedControlSystem
{
    public  partial class mainForm : System.Windows.Forms.Form
    {
        // 主界面
        public LedSystemProject ledsys;                                                      //工程系统
        public System.Resources.ResourceManager LedResM;                                     //资源
        public LedSysSubDisplay LedSysSubDis;                                                //子区域显示
        /// <summary>
        /// Static, so every mainForm instance shares it. CheckReceive reads a length from bytes 3
        /// and 4 and needs that frame plus its sum byte to lie inside these 16396 bytes.
        /// </summary>
        public static byte[] ethrx = new byte[16396];                                        //以太网接收缓冲区
        /// <summary>
        /// The device search methods report their outcome through this object's State, Message and
        /// MaxValue.
        /// </summary>
        public LedControlDisplay.Process MyProcess;                                          //操作过程显示操作
        /// <summary>
        /// Created together with the form; CheckReceive reads SendState.FrameCnt from it.
        /// </summary>
        public LedGenerateState MyGenerateState = new LedGenerateState();                    //LED发送状态

        private TextBox ClockStringTextBox;
        private TextBox CountDownTextBox;
        private CheckBox CountDownDayENCheck;
        private CheckBox CountDownSecondENCheck;
        private CheckBox CountDownMinuteENCheck;
        private CheckBox CountDownHourENCheck;
        private TextBox TempTextBox;
        private CheckBox TempTextENCheck;
        public ToolStripStatusLabel LinkBautRate;
        public ToolStripStatusLabel LinkModel;
        /// <summary>
        /// Shared tooltip; both font-size KeyUp handlers use it to show the "Enter" hint next to
        /// the combo box.
        /// </summary>
        private ToolTip ShareToolTip;
        public ToolStripStatusLabel LinkPort;
        /// <summary>
        /// The four NumericUpDown fields below are read directly by the dial handlers, not through
        /// sender.
        /// </summary>
        private NumericUpDown DialHourScalDiameter;
        private NumericUpDown DialSecondScalDiameter;
        private NumericUpDown DialScaleReinforce;
        private NumericUpDown DialScale0369Reinforce;

        /// <summary>
        /// 时钟文本改变
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void ClockStringTextBox_TextChanged(object sender, EventArgs e)
        {
            // Focused is false when the text is set while another control has focus, for example
            // when code fills the panel. In that case nothing is written to the model and no
            // redraw happens.
            if (!ClockStringTextBox.Focused) return;                                             //控件没有获取焦点，则返回
            ledsys.Panel.Item.Subarea.Content.Clock.Text = ClockStringTextBox.Text;
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);  //显示LED子区域
        }

        /// <summary>
        /// 倒计时汉字字体的选择
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownTextFontBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 倒计时倒计时汉字字体选择
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownTextFontBox_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 倒计时汉字字体选择
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownTextFontBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler has no focus check. Every index change, including one made by code,
            // writes the font name and redraws.
            ledsys.Panel.Item.Subarea.Content.CountDown.TextFontName = ((ComboBox)sender).Text;        //文本字体
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);         //显示LED子区域
        }

        /// <summary>
        /// 倒计时汉字字体大小选择改变
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownTextFontSizeBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same focus check as the clock text box, so only a selection the user makes in this
            // box reaches the model.
            if (!((ComboBox)sender).Focused) return;                                                     //控件无焦点，返回
            // Convert.ToSingle parses the shown text with the current culture, so "12" gives 12f.
            // Unlike the KeyUp handler, no catch surrounds this parse.
            ledsys.Panel.Item.Subarea.Content.CountDown.TextFontSize = Convert.ToSingle(((ComboBox)sender).Text);    //文本大小
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);                       //显示LED子区域
        }

        /// <summary>
        /// 倒计时汉字字体大小
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownTextFontSizeBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys typed into the editable part of the combo box arrive here only while it has
            // focus; without focus the handler does nothing.
            if (!((ComboBox)sender).Focused) return;                       //控件无焦点，则返回
            ComboBox CmBox = (ComboBox)sender;
            // The hint is shown for 2000 ms on every key release, not only on Return, to prompt
            // the user to confirm with Enter.
            ShareToolTip.Show("Enter", CmBox, 2000);                       //提示信息
            // Only Return applies the typed size. Any other key just refreshes the hint.
            if (e.KeyCode == Keys.Return)                                  //回车，更新内容
            {
                LedControl.LedCountDown cd = ledsys.Panel.Item.Subarea.Content.CountDown;
                // If the text is "14", font becomes 14f and is stored in cd. If the text is "abc",
                // Convert.ToSingle throws, the empty catch swallows it, and cd keeps its previous
                // size.
                try
                {
	                float font = Convert.ToSingle(CmBox.Text);
                	cd.TextFontSize = font;
                }
                catch { }
                // The size held by cd, either the new value or the unchanged one, is written back
                // to the subarea's CountDown before the redraw.
                ledsys.Panel.Item.Subarea.Content.CountDown.TextFontSize = cd.TextFontSize;
                // Font-size and style edits redraw with DisSubareaSel, while most other handlers
                // in this file pass DisMode.
                DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisSubareaSel); //显示LED子区域
            }
        }

        /// <summary>
        /// 倒计时汉字粗体
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownTextBoldButton_Click(object sender, EventArgs e)
        {
            // Flips only the Bold bit and leaves the other style bits alone. For example,
            // Bold|Italic becomes Italic, and Italic becomes Bold|Italic.
            if ((ledsys.Panel.Item.Subarea.Content.CountDown.TextFontStyle & System.Drawing.FontStyle.Bold) == System.Drawing.FontStyle.Bold)
            {
                ledsys.Panel.Item.Subarea.Content.CountDown.TextFontStyle &= ~System.Drawing.FontStyle.Bold;
            }
            else
            {
                ledsys.Panel.Item.Subarea.Content.CountDown.TextFontStyle |= System.Drawing.FontStyle.Bold;
            }
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisSubareaSel);    //显示LED子区域
        }

        /// <summary>
        /// 倒计时汉字斜体
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownTextItalicButton_Click(object sender, EventArgs e)
        {
            // Same flip as the bold button, applied to the Italic bit.
            if ((ledsys.Panel.Item.Subarea.Content.CountDown.TextFontStyle & System.Drawing.FontStyle.Italic) == System.Drawing.FontStyle.Italic)
            {
                ledsys.Panel.Item.Subarea.Content.CountDown.TextFontStyle &= ~System.Drawing.FontStyle.Italic;
            }
            else
            {
                ledsys.Panel.Item.Subarea.Content.CountDown.TextFontStyle |= System.Drawing.FontStyle.Italic;
            }
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisSubareaSel);    //显示LED子区域
        }

        /// <summary>
        /// 倒计时汉字字下划线
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownTextUnderlineButton_Click(object sender, EventArgs e)
        {
            // Same flip as the bold button, applied to the Underline bit.
            if ((ledsys.Panel.Item.Subarea.Content.CountDown.TextFontStyle & System.Drawing.FontStyle.Underline) == System.Drawing.FontStyle.Underline)
            {
                ledsys.Panel.Item.Subarea.Content.CountDown.TextFontStyle &= ~System.Drawing.FontStyle.Underline;
            }
            else
            {
                ledsys.Panel.Item.Subarea.Content.CountDown.TextFontStyle |= System.Drawing.FontStyle.Underline;
            }
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisSubareaSel);    //显示LED子区域
        }

        /// <summary>
        /// 倒计时文本单行显示
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownSingleButton_CheckedChanged(object sender, EventArgs e)
        {
            // Sets MultiLine to false whenever this control's checked state changes, in either
            // direction, because the handler does not read Checked.
            ledsys.Panel.Item.Subarea.Content.CountDown.MultiLine = false;
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);         //显示LED子区域
        }

        /// <summary>
        /// 倒计时文本多行显示
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownMultiButton_CheckedChanged(object sender, EventArgs e)
        {
            // Sets MultiLine to true on any checked-state change of this control, again without
            // reading Checked.
            ledsys.Panel.Item.Subarea.Content.CountDown.MultiLine = true;
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);         //显示LED子区域
        }


        /// <summary>
        /// 倒计时文本颜色选择
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownTextColorBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // No value is copied here. The handler only redraws, so the preview shows whatever the
            // model already holds.
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);        //显示LED子区域
        }

        /// <summary>
        /// 倒计时文本启用
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownTextENCheck_Click(object sender, EventArgs e)
        {
            // The check box state controls two things: whether the model shows the text, and
            // whether the text box can be edited.
            ledsys.Panel.Item.Subarea.Content.CountDown.TextEN = ((CheckBox)sender).Checked;         //汉字文本显示
            CountDownTextBox.Enabled = ((CheckBox)sender).Checked;
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);       //显示LED子区域
        }

        /// <summary>
        /// 目标日期时间更改
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownDestinationDateTimePicker_CloseUp(object sender, EventArgs e)
        {
            // CloseUp keeps the old target's hour, minute and second.
            DateTime old = ledsys.Panel.Item.Subarea.Content.CountDown.DestinationTime;
            DateTime dt = ((DateTimePicker)sender).Value;
            // The year, month and day come from the picker and the time of day from the old value.
            // This DateTime constructor leaves milliseconds at zero.
            ledsys.Panel.Item.Subarea.Content.CountDown.DestinationTime = new DateTime(dt.Year,dt.Month,dt.Day,old.Hour,old.Minute,old.Second);
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);
        }

        /// <summary>
        /// 目标日期时间鼠标捕获发生变化
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownDestinationTimePicker_MouseCaptureChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// 目标时间发生变化
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownDestinationTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Focus check so that only the user's edits in the time picker replace the stored time
            // of day.
            if (!((Control)sender).Focused) return;
            DateTime old = ledsys.Panel.Item.Subarea.Content.CountDown.DestinationTime;
            DateTime dt = ((DateTimePicker)sender).Value;
            // The mirror image of CloseUp: the date comes from the old target and the hour, minute
            // and second from the picker.
            ledsys.Panel.Item.Subarea.Content.CountDown.DestinationTime = new DateTime(old.Year, old.Month, old.Day, dt.Hour, dt.Minute, dt.Second);
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);
        }

        /// <summary>
        /// 倒计时文本颜色选择改变
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownColorBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Redraw only; this handler copies no value into the model.
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);         //显示LED子区域
        }

        /// <summary>
        /// 倒计时天启用
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownDayENCheck_Click(object sender, EventArgs e)
        {                                
        	// The model flag is set first, then CountDownCheck updates which unit boxes can be
        	// used, then the subarea is redrawn. The hour, minute and second handlers below follow
        	// the same order.
        	ledsys.Panel.Item.Subarea.Content.CountDown.DayEN = ((CheckBox)sender).Checked;         //倒计时天显示
        	CountDownCheck(sender, e);
        	DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);       //显示LED子区域
        }

        /// <summary>
        /// 倒计时小时启用
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownHourENCheck_Click(object sender, EventArgs e)
        {
        	ledsys.Panel.Item.Subarea.Content.CountDown.HourEN = ((CheckBox)sender).Checked;       //倒计时小时显示
        	CountDownCheck(sender, e);
        	DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);     //显示LED子区域
        }

        /// <summary>
        /// 倒计时分钟启用
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownMinuteENCheck_Click(object sender, EventArgs e)
        {
        	ledsys.Panel.Item.Subarea.Content.CountDown.MinuteEN = ((CheckBox)sender).Checked;            //倒计时分钟显示
        	CountDownCheck(sender, e);
        	DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);           //显示LED子区域
        }

        /// <summary>
        /// 倒计时秒启用
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownSecondENCheck_Click(object sender, EventArgs e)
        {
        	ledsys.Panel.Item.Subarea.Content.CountDown.SecondEN = ((CheckBox)sender).Checked;          //倒计时秒显示
        	CountDownCheck(sender, e);
        	DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);         //显示LED子区域
        }
        
        /// <summary>
        /// 倒计时天小时分钟秒单选检查
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownCheck(object sender, EventArgs e)
        {
            // The sender's new state picks the branch. Checking any unit re-enables all four
            // boxes, which releases a box locked earlier.
            if (((CheckBox)sender).Checked)
            {
                CountDownDayENCheck.Enabled  = true;
                CountDownMinuteENCheck.Enabled = true;
                CountDownHourENCheck.Enabled = true;
                CountDownSecondENCheck.Enabled = true;
            }
            else
            {
                // Counts how many of the four units are still checked after this one was cleared.
                int sum = 0;
                if (CountDownDayENCheck.Checked) sum++;
                if (CountDownMinuteENCheck.Checked) sum++;
                if (CountDownHourENCheck.Checked) sum++;
                if (CountDownSecondENCheck.Checked) sum++;
                // While two or more units remain checked, any of them may still be unchecked, so
                // nothing is locked.
                if (sum > 1)
                {
                    return;
                }
                // Exactly one unit remains, and that box is disabled so the user cannot clear it.
                // For example, with day and second checked, unchecking day leaves sum 1 and
                // disables the second box. If sum is 0, no box is disabled.
                if (CountDownDayENCheck.Checked) CountDownDayENCheck.Enabled =  false;
                if (CountDownMinuteENCheck.Checked) CountDownMinuteENCheck.Enabled = false;
                if (CountDownHourENCheck.Checked) CountDownHourENCheck.Enabled = false;
                if (CountDownSecondENCheck.Checked) CountDownSecondENCheck.Enabled = false;

            }
        }

        /// <summary>
        /// 倒计时文本
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownTextBox_KeyUp(object sender, KeyEventArgs e)
        {	
            // KeyUp fires for every released key, including arrows and Shift. Each one copies the
            // whole text into the model and redraws.
            ledsys.Panel.Item.Subarea.Content.CountDown.Text = ((TextBox)sender).Text;                   //汉字文本显示
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);          //显示LED子区域
        }

        /// <summary>
        /// 倒计时单选钮
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountDownRadio_Click(object sender, EventArgs e)
        {
            // The count-down and count-up radio buttons write the two LedCountDownModeType values
            // to the same Mode property.
            ledsys.Panel.Item.Subarea.Content.CountDown.Mode = LedCountDownModeType.CountDown;      //Led屏倒计时计时方式 
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);   //显示LED子区域
        }

        /// <summary>
        /// 正计时单选钮
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void CountUpRadio_Click(object sender, EventArgs e)
        {
            ledsys.Panel.Item.Subarea.Content.CountDown.Mode = LedCountDownModeType.CountUp;        //Led屏正计时计时方式 
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);     //显示LED子区域
        }

        /// <summary>
        /// 摄氏度 华氏度选择
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void TempUnitBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comb = (ComboBox)sender;
            // SelectedIndex is cast straight to LedTempUnit, so the list order must match the enum
            // values. Index -1 (no selection) is skipped, but the redraw still runs.
            if(comb.SelectedIndex >= 0)ledsys.Panel.Item.Subarea.Content.Temp.TempUint = (LedTempUnit)comb.SelectedIndex;
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);        //显示LED子区域
        }

        /// <summary>
        /// 温度字体
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void TempTextFontBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            // Focus check as in the other combo boxes, so loading a font name into the box by code
            // does not write it back.
            if (!cb.Focused) return;
            ledsys.Panel.Item.Subarea.Content.Temp.TextFontName = cb.Text;        //文本字体
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);         //显示LED子区域
        }

        /// <summary>
        /// 温度字体大小选择改变
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void TempTextFontSizeBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            if (!cb.Focused) return;                                            //控件无焦点，返回
            // Same parse as the count-down size box: "9" gives 9f, and no catch surrounds the
            // call.
            ledsys.Panel.Item.Subarea.Content.Temp.TextFontSize = Convert.ToSingle(cb.Text);    //文本大小
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);                       //显示LED子区域
        }

        /// <summary>
        /// 温度字体大小
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void TempTextFontSizeBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Temperature counterpart of CountDownTextFontSizeBox_KeyUp: the hint shows on every
            // key, and only Return applies the size.
            if (!((ComboBox)sender).Focused) return;                       //控件无焦点，则返回
            ComboBox CmBox = (ComboBox)sender;
            ShareToolTip.Show("Enter", CmBox, 2000);                       //提示信息
            if (e.KeyCode == Keys.Return)                                  //回车，更新内容
            {
                LedControl.LedTemp tp = ledsys.Panel.Item.Subarea.Content.Temp;
                // A parse failure is swallowed, so tp keeps its old TextFontSize, and that size is
                // written back on the next line.
                try
                {
	                float font = Convert.ToSingle(CmBox.Text);
                	tp.TextFontSize = font;
                }
                catch { }
                ledsys.Panel.Item.Subarea.Content.Temp.TextFontSize = tp.TextFontSize;
                DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisSubareaSel); //显示LED子区域
            }
        }

        /// <summary>
        /// 温度汉字粗体
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void TempTextBoldButton_Click(object sender, EventArgs e)
        {
            // Flips the Bold bit of the temperature style and keeps the others, the same way as
            // the count-down buttons.
            if ((ledsys.Panel.Item.Subarea.Content.Temp.TextFontStyle & System.Drawing.FontStyle.Bold) == System.Drawing.FontStyle.Bold)
            {
                ledsys.Panel.Item.Subarea.Content.Temp.TextFontStyle &= ~System.Drawing.FontStyle.Bold;
            }
            else
            {
                ledsys.Panel.Item.Subarea.Content.Temp.TextFontStyle |= System.Drawing.FontStyle.Bold;
            }
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisSubareaSel);    //显示LED子区域
        }

        /// <summary>
        /// 温度汉字斜体
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void TempTextItalicButton_Click(object sender, EventArgs e)
        {
            // Flips the Italic bit of the temperature style.
            if ((ledsys.Panel.Item.Subarea.Content.Temp.TextFontStyle & System.Drawing.FontStyle.Italic) == System.Drawing.FontStyle.Italic)
            {
                ledsys.Panel.Item.Subarea.Content.Temp.TextFontStyle &= ~System.Drawing.FontStyle.Italic;
            }
            else
            {
                ledsys.Panel.Item.Subarea.Content.Temp.TextFontStyle |= System.Drawing.FontStyle.Italic;
            }
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisSubareaSel);    //显示LED子区域
        }

        /// <summary>
        /// 温度汉字字下划线
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void TempTextUnderlineButton_Click(object sender, EventArgs e)
        {
            // Flips the Underline bit of the temperature style.
            if ((ledsys.Panel.Item.Subarea.Content.Temp.TextFontStyle & System.Drawing.FontStyle.Underline) == System.Drawing.FontStyle.Underline)
            {
                ledsys.Panel.Item.Subarea.Content.Temp.TextFontStyle &= ~System.Drawing.FontStyle.Underline;
            }
            else
            {
                ledsys.Panel.Item.Subarea.Content.Temp.TextFontStyle |= System.Drawing.FontStyle.Underline;
            }
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisSubareaSel);    //显示LED子区域
        }

        /// <summary>
        /// 温度文本启用
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void TempTextENCheck_Click(object sender, EventArgs e)
        {
            // Reads the TempTextENCheck field rather than sender. The model flag and the text
            // box's Enabled state follow the check box together.
            ledsys.Panel.Item.Subarea.Content.Temp.TextEN = TempTextENCheck.Checked;         //汉字文本显示
            TempTextBox.Enabled = TempTextENCheck.Checked;
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisSubareaSel);       //显示LED子区域
        }

        /// <summary>
        /// 温度湿度汉字文本
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void TempTextBox_TextChanged(object sender, EventArgs e)
        {
            // Focus check, so text set into the box by code is not copied back into Temp.Text.
            if (!TempTextBox.Focused) return;
            ledsys.Panel.Item.Subarea.Content.Temp.Text = TempTextBox.Text;                  //温度汉字文本
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisSubareaSel);      //显示LED子区域        
        }

        /// <summary>
        /// 表盘颜色选择改变
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void DialColorBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            if (!cb.Focused) return;
            // Index 0, 1 and 2 map to red, green and yellow. Any other index, such as -1, leaves
            // the dial color as it was, but the subarea is still redrawn.
            switch (cb.SelectedIndex)
            {
                case 0:
                    ledsys.Panel.Item.Subarea.Content.Dial.Col.Dial = Color.Red;
                    break;
                case 1:
                    ledsys.Panel.Item.Subarea.Content.Dial.Col.Dial = Color.Green;
                    break;
                case 2:
                    ledsys.Panel.Item.Subarea.Content.Dial.Col.Dial = Color.Yellow;
                    break;
            }
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisSubareaSel);        //显示LED子区域
        }

        /// <summary>
        /// 表盘类型改动
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void DialHandComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            if (!cb.Focused) return;
            // The index is cast to byte and then to HandType, so the list items must follow the
            // enum's value order. A -1 index is not stored.
            if (cb.SelectedIndex >= 0) ledsys.Panel.Item.Subarea.Content.Dial.Hand = (HandType)(byte)cb.SelectedIndex;
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);        //显示LED子区域
        }

        /// <summary>
        /// 表盘刻度改动
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void DialScaleComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            if (!cb.Focused) return;
            // The scale list is mapped to ScaleType by index in the same way and needs the same
            // matching order.
            if (cb.SelectedIndex >= 0) ledsys.Panel.Item.Subarea.Content.Dial.Scale = (ScaleType)(byte)cb.SelectedIndex;
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);        //显示LED子区域
        }

        /// <summary>
        /// 表盘指针颜色选择改变
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void DialHandColorBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            if (!cb.Focused) return;
            // Same red, green and yellow mapping as the dial color, written to Col.H.
            switch (cb.SelectedIndex)
            {
                case 0:
                    ledsys.Panel.Item.Subarea.Content.Dial.Col.H = Color.Red;
                    break;
                case 1:
                    ledsys.Panel.Item.Subarea.Content.Dial.Col.H = Color.Green;
                    break;
                case 2:
                    ledsys.Panel.Item.Subarea.Content.Dial.Col.H = Color.Yellow;
                    break;
            }
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisSubareaSel);        //显示LED子区域
        }

        /// <summary>
        /// 表盘分针颜色选择改变
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void DialMinuteColorBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            if (!cb.Focused) return;
            // Same index-to-color mapping, written to Col.M.
            switch (cb.SelectedIndex)
            {
                case 0:
                    ledsys.Panel.Item.Subarea.Content.Dial.Col.M = Color.Red;
                    break;
                case 1:
                    ledsys.Panel.Item.Subarea.Content.Dial.Col.M = Color.Green;
                    break;
                case 2:
                    ledsys.Panel.Item.Subarea.Content.Dial.Col.M = Color.Yellow;
                    break;
            }
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisSubareaSel);        //显示LED子区域
        }

        /// <summary>
        /// 表盘秒针颜色选择改变
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void DialSecondColorBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            if (!cb.Focused) return;
            // Same index-to-color mapping, written to Col.S.
            switch (cb.SelectedIndex)
            {
                case 0:
                    ledsys.Panel.Item.Subarea.Content.Dial.Col.S = Color.Red;
                    break;
                case 1:
                    ledsys.Panel.Item.Subarea.Content.Dial.Col.S = Color.Green;
                    break;
                case 2:
                    ledsys.Panel.Item.Subarea.Content.Dial.Col.S = Color.Yellow;
                    break;
            }
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisSubareaSel);        //显示LED子区域
        }

        /// <summary>
        /// 秒刻度直径改动
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void DialSecondScalDiameter_ValueChanged(object sender, EventArgs e)
        {
            // NumericUpDown.Value is a decimal, and the (int) cast truncates toward zero, so 3.7
            // would be stored as 3.
            ledsys.Panel.Item.Subarea.Content.Dial.SecondScaleDiameter = (int)DialSecondScalDiameter.Value;
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);     
        }

        /// <summary>
        /// 小时刻度直径改动
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void DialHourScalDiameter_ValueChanged(object sender, EventArgs e)
        {
            // Hour scale diameter, truncated to int in the same way.
            ledsys.Panel.Item.Subarea.Content.Dial.HourScaleDiameter = (int)DialHourScalDiameter.Value;
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);     
        }

        /// <summary>
        /// 刻度强度改动
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void DialScaleReinforce_ValueChanged(object sender, EventArgs e)
        {
            // These value handlers have no focus check, so a value set by code is written to the
            // model and redrawn as well.
            ledsys.Panel.Item.Subarea.Content.Dial.ScaleReinforce = (int)DialScaleReinforce.Value;
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);     
        }

        /// <summary>
        /// 369刻度强度改动
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        void DialScale0369Reinforce_ValueChanged(object sender, EventArgs e)
        {
            // The 0369 control's value is stored in Dial.Scale369, truncated to int.
            ledsys.Panel.Item.Subarea.Content.Dial.Scale369 = (int)DialScale0369Reinforce.Value;
            DisplayLedSubarea(ledsys.Panel.Item.Subarea, LedSysSubDis, LedDisplayType.DisMode);     
        }

        /// <summary>
        /// 自动查找设备
        /// </summary>
        private void AutoFindDevice()
        {
            // InitLanguage runs before any LedResM lookup in this method.
            InitLanguage();
            // With no serial ports at all, the search stops at once. The process is marked as
            // failed with MaxValue 1 and a message box is shown.
            string[] portnames = System.IO.Ports.SerialPort.GetPortNames();
            if (portnames.Length == 0)
            {
                MyProcess.State = ProcessState.Error;
                MyProcess.MaxValue = 1;
                MyProcess.Message = LedResM.GetString("Communicationfailure") + "" + MyProcess.Message;
                MessageBox.Show(LedResM.GetString("Findnoavailablecommunicationserialinterface"), "Message", MessageBoxButtons.OK);
                return;
            }
            // CheckPort is given the project's panel. A false result takes the same failure path,
            // with a different message box text.
            if (!CheckPort(ledsys.Panel))//设置工作串口，用于查找设备
            {
                MyProcess.State = ProcessState.Error;
                MyProcess.MaxValue = 1;
                MyProcess.Message = LedResM.GetString("Communicationfailure") + MyProcess.Message;
                MessageBox.Show(LedResM.GetString("Accessequipmentfailureinformation"), "Message", MessageBoxButtons.OK);
                return;
            }
            // ReadPar returns the panel parameters read back from the device; a null result is
            // treated as a failed access.
            LedPanel newpanel = ReadPar(ledsys.Panel);
            if (newpanel == null)
            {
                MyProcess.Message = LedResM.GetString("Communicationfailure") + MyProcess.Message;
                MyProcess.State = ProcessState.Error;
                MyProcess.MaxValue = 1;
                MessageBox.Show(LedResM.GetString("Accessequipmentfailureinformation"), "Message", MessageBoxButtons.OK);
                return;
            }
            // Baud rate and port come from ledsys.Panel, while the model name comes from the panel
            // just read.
            LinkBautRate.Text = LedResM.GetString("BaudRate") + ":" + ledsys.Panel.UserBaudrate.ToString();//波特率
            LinkPort.Text = LedResM.GetString("Port") + ":" + ledsys.Panel.PortName;                      //串口
            // An unknown model (255) shows the enum's own value instead of a name.
            LinkModel.Text = LedResM.GetString("Model") + ":" + GetModelName(newpanel.Model);//设备型号
            // The panel read from the device goes on to be compared with the project, and may
            // replace its parameters.
            ChackPanelData(newpanel);                                                                                 //比较应用程序类型信息
        }

        /// <summary>
        /// 检测系统信息
        /// </summary>
        /// <param name="panel">系统设置</param>
        void ChackPanelData(LedPanel panel)
        {
            // Each difference sets one bit. If only the width and height differ, flag is 0x2 | 0x4
            // = 0x6, which the first message box shows as "006" through ToString("X3").
            short flag = 0;
            if (panel.Model != ledsys.Panel.Model) flag |= 0x1;        //机型屏幕驱动芯片 相关参数
            if (ledsys.Panel.Width != panel.Width) flag |= 0x2;				   //LED 屏体宽度
            if (ledsys.Panel.Height != panel.Height) flag |= 0x4;		   //LED 屏体高度
            if (ledsys.Panel.OE != panel.OE) flag |= 0x8;			   //输出控制端状态
            if (ledsys.Panel.DataPolarity != panel.DataPolarity) flag |= 0x10;		   //数据和时钟极性
            if (ledsys.Panel.BaseColor.Count != panel.BaseColor.Count) flag |= 0x20;//基色图数量
            if (ledsys.Panel.LineScanMode != panel.LineScanMode) flag |= 0x40;//行选择码表方式
            if (ledsys.Panel.LineScanNum != panel.LineScanNum) flag |= 0x80;//行选择码表个数
            // st holds the device's model, width and height, set off by a newline and tab on each
            // side, for both message boxes.
            string st;
            // A non-zero flag means at least one compared parameter differs; a zero flag only
            // reports the online parameters.
            if (flag != 0)
            {
                st = "\n\t" + LedResM.GetString("Model") 
                    + ":" + GetModelName(panel.Model)
                    + "  " + LedResM.GetString("Width") + ":" + panel.Width.ToString()
                    + "  " + LedResM.GetString("Height") + ":" + panel.Height.ToString()
                    + "\n\t";
                // The first Yes/No question shows the device's parameters and the difference flag.
                // No ends the method.
                if (MessageBox.Show(LedResM.GetString("Onlineparameters") + st + LedResM.GetString("Andthecurrenteditcontent") + flag.ToString("X3"),
                    "Message", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The Yes branch is empty, so answering Yes twice falls through to the
                    // parameter update below. No to either question returns with MaxValue set to 1
                    // and State left unchanged.
                    if (MessageBox.Show(LedResM.GetString("Thecurrenteditingcontentswill"), "Message", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                    }
                    else
                    {
                        MyProcess.MaxValue = 1;
                        return;
                    }
                }
                else
                {
                    MyProcess.MaxValue = 1;
                    return;
                }
            }
            else
            {
                st = "\n\t" + LedResM.GetString("Model")
                    + ":" + GetModelName(panel.Model) 
                    + "  " + LedResM.GetString("Width") + ":" + panel.Width.ToString()
                    + "  " + LedResM.GetString("Height") + ":" + panel.Height.ToString()
                    + "\n\t";
                // When nothing differs, the method shows the parameters, marks success and returns
                // without touching the project.
                MessageBox.Show(LedResM.GetString("Onlineparameters") + st, "Message", MessageBoxButtons.OK);
                MyProcess.State = ProcessState.Success;
                MyProcess.MaxValue = 1;
                return;
            }

            //参数更新
            int c = ledsys.Panel.ItemList.Count;        //先清空
            try
            {
                // Removes items from the last index down to 0, so each RemoveAt index is still
                // valid. With c = 3, indexes 2, 1 and 0 are removed.
                for (int i = 0; i < c; i++)
                {
                    ledsys.Panel.ItemList.RemoveAt((c - 1) - i);
                }
            }
            catch { }
            // Copies the device's parameters into the project. Versions is copied even though it
            // was not part of the comparison.
            ledsys.Panel.Model = panel.Model;				        //机型
            ledsys.Panel.Width = panel.Width;				        //宽
            ledsys.Panel.Height = panel.Height;			            //高
            ledsys.Panel.Versions = panel.Versions;		            //版本
            ledsys.Panel.OE = panel.OE;				                //输出端有效极性
            ledsys.Panel.DataPolarity = panel.DataPolarity;		    //数据和时钟极性
            // The base color frame is rebuilt from the device's count rather than copied.
            ledsys.Panel.BaseColor = new LedBaseColorFrame((int)panel.BaseColor.Count);	//基色数量
            ledsys.Panel.LineScanMode = panel.LineScanMode;         //行选择码表方式
            ledsys.Panel.LineScanNum = panel.LineScanNum;           //行选择码表个数
            // After the clearing, the list normally holds one fresh item, named with the "Item"
            // resource string followed by Count + 1.
            ledsys.Panel.ItemList.Add(new LedItem(LedResM.GetString("Item") + (ledsys.Panel.ItemList.Count + 1).ToString())); //添加节目
            MyProcess.State = ProcessState.Success;
            MyProcess.MaxValue = 1;
        }

        /// <summary>
        /// 自动查找设备串口参数
        /// </summary>
        void AutoFindDeviceS()
        {
            // The flag is reset before the modal search dialog opens. Only if it is true after the
            // dialog closes is the whole project display redrawn.
            FindUpdataFlag = false;
            FindDeviceForm form = new FindDeviceForm(this);
            form.ShowDialog();
            if (FindUpdataFlag) DisplayLedProject();
        }

        /// <summary>
        /// 通信连接
        /// </summary>
        /// <param name="sender">事件源对象</param>
        /// <param name="e">事件参数</param>
        private void LinkToolStripButton_Click(object sender, EventArgs e)
        {
            // The link toolbar button runs the dialog-based search, not AutoFindDevice.
            AutoFindDeviceS();
        }

        /// <summary>
		/// 处理项目工作U盘生成
		/// </summary>
		/// <param name="sender">事件源对象</param>
		/// <param name="e">事件参数</param>
		void USBToolStripButton_Click(object sender, System.EventArgs e)
		{
            // The AS10, AS12, AS13 and AS16 series are turned away with a message before the USB
            // dialog opens.
            if ((ledsys.Panel.Model == LedModel.AS10Series) ||(ledsys.Panel.Model == LedModel.AS12Series)
                || (ledsys.Panel.Model == LedModel.AS13Series) || (ledsys.Panel.Model == LedModel.AS16Series))
            {
                MessageBox.Show(LedResM.GetString("Yourchoiceofproducttype"), "Message", MessageBoxButtons.OK);    //您选择的产品机型不支持U盘功能
                return;
            }
            USBForm form = new USBForm(this);
            form.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            form.Dispose();
		}

        /// <summary>
        /// 检测接收中断
        /// </summary>
        /// <returns>检测结果</returns>
        public bool CheckReceive()
        {
            int i = MyGenerateState.SendState.FrameCnt;                 //返回帧和
            bool flag = false;
            // Bytes 3 (low) and 4 (high) give a length, and the code adds 5 to it. With ethrx[3] =
            // 0x10 and ethrx[4] = 0, lenth is 21.
            int lenth = (ethrx[4] << 8) + ethrx[3] + 5;
            // The sum byte is read at index lenth, so a length that points outside the buffer
            // returns false without reading.
            if (lenth >= ethrx.Length) return flag;
            int sum = 0;
            // Adds bytes 0 through lenth - 1. With lenth 21, that is bytes 0 to 20.
            for (int j = 0; j < lenth; j++)
            {
                sum += ethrx[j];
            }
            // Only the low 8 bits of the sum are compared with the byte at index lenth. For
            // example, a sum of 0x1A3 must match 0xA3.
            if ((sum & 0xff) == ethrx[lenth]) flag = true;
            return flag;
        }
    }
}
