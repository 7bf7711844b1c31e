/*
 * Dialog that edits the on/off schedule of the current panel held by the main form. The
 * constructor loads that schedule object into the controls. OK and Send both copy the controls
 * back into the same object through WriteToPanel, and Send then also asks the main form to send a
 * timer command. Week days travel as a bit mask, with bit d standing for check box d.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LedControl;
using LedCommunicationService;

namespace LedControlSystem
{
    /// <summary>
    /// 定时开关机: 编辑当前面板的 TimerOnOff，确定写回面板，发送写回后发给控制卡
    /// </summary>
    public class timerOnOffForm : Form
    {
        private mainForm mf;
        private CheckBox EnCheckBox;
        private Label OnLabel;
        private Label OffLabel;
        private DateTimePicker OnTimePicker;
        private DateTimePicker OffTimePicker;
        private CheckBox[] WeekCheckBox = new CheckBox[7];
        private Button SendButton;
        private Button OkButton;
        private Button CancelBtn;

        public timerOnOffForm(mainForm m)
        {
            mf = m;
            InitializeComponent();
            LedTimerOnOff t = mf.ledsys.Panel.TimerOnOff;
            EnCheckBox.Checked = t.EN;
            // Only the time of day is used; today's date just carries it in the picker.
            OnTimePicker.Value = DateTime.Today.Add(new TimeSpan(t.OnHour, t.OnMinute, t.OnSecond));
            OffTimePicker.Value = DateTime.Today.Add(new TimeSpan(t.OffHour, t.OffMinute, t.OffSecond));
            for (int d = 0; d < 7; d++)
                WeekCheckBox[d].Checked = ((int)t.Week & (1 << d)) != 0;
        }

        private void InitializeComponent()
        {
            EnCheckBox = new CheckBox { Name = "EnCheckBox", Location = new Point(12, 12), AutoSize = true };
            OnLabel = new Label { Name = "OnLabel", Location = new Point(12, 46), AutoSize = true };
            OffLabel = new Label { Name = "OffLabel", Location = new Point(12, 76), AutoSize = true };
            OnTimePicker = new DateTimePicker { Name = "OnTimePicker", Location = new Point(110, 42), Width = 100, Format = DateTimePickerFormat.Time, ShowUpDown = true };
            OffTimePicker = new DateTimePicker { Name = "OffTimePicker", Location = new Point(110, 72), Width = 100, Format = DateTimePickerFormat.Time, ShowUpDown = true };
            Controls.AddRange(new Control[] { EnCheckBox, OnLabel, OffLabel, OnTimePicker, OffTimePicker });
            // 星期框按 DayOfWeek 排列(0=星期日)，位值为 1<<d，与 LedTimerWeekType 一致
            for (int d = 0; d < 7; d++)
            {
                WeekCheckBox[d] = new CheckBox { Name = "WeekCheckBox" + d, Location = new Point(12 + (d % 4) * 80, 108 + (d / 4) * 26), AutoSize = true };
                Controls.Add(WeekCheckBox[d]);
            }
            SendButton = new Button { Name = "SendButton", Location = new Point(12, 172), Size = new Size(75, 25) };
            Controls.Add(SendButton);
            DialogHelper.Setup(this, new Size(350, 205), out OkButton, out CancelBtn);
            OkButton.Click += new EventHandler(OkButton_Click);
            SendButton.Click += new EventHandler(SendButton_Click);
        }

        private void WriteToPanel()
        {
            LedTimerOnOff t = mf.ledsys.Panel.TimerOnOff;
            // The mask is rebuilt from zero, so unchecked days clear their bits; e.g. boxes 0 and
            // 1 checked give 1 | 2 = 3.
            int week = 0;
            for (int d = 0; d < 7; d++)
                if (WeekCheckBox[d].Checked) week |= 1 << d;
            t.Week = (LedTimerWeekType)week;
            t.OnHour = OnTimePicker.Value.Hour;
            t.OnMinute = OnTimePicker.Value.Minute;
            t.OnSecond = OnTimePicker.Value.Second;
            t.OffHour = OffTimePicker.Value.Hour;
            t.OffMinute = OffTimePicker.Value.Minute;
            t.OffSecond = OffTimePicker.Value.Second;
            t.EN = EnCheckBox.Checked;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            WriteToPanel();
            DialogResult = DialogResult.OK;
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            WriteToPanel();
            // As with OK, the panel is written before the command is sent; setting DialogResult
            // closes a modal dialog once this handler returns.
            DialogResult = DialogResult.OK;
            mf.SendSingleCmd(LedCmdType.TimerOnOff, mf.LedResM.GetString("TimerSwitch") + "----");
        }
    }
}
