/*
 * Edits an LedPanel's brightness in a modal dialog. getLuminance copies the panel's manual level
 * and four timer entries into the controls. Mode_CheckedChanged then enables either the manual
 * level or the timer rows. OK and Send copy the controls back through WriteToPanel, and Send also
 * asks the main form to transmit a Luminance command.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LedControl;
using LedCommunicationService;

namespace LedControlSystem
{
    /// <summary>
    /// 亮度设置: 手动亮度或四个定时亮度段(0-15级)
    /// </summary>
    public class LuminanceForm : Form
    {
        private mainForm mf;
        private LedPanel panel;
        private RadioButton ManualRadioButton;
        private RadioButton TimerRadioButton;
        private NumericUpDown LevelUpDown;
        private Label HourLabel;
        private Label MinuteLabel;
        private Label LevelLabel;
        /// <summary>
        /// Index i in these four arrays is one timer row, matching panel.LuminanceTimer[i].
        /// </summary>
        private CheckBox[] TimerCheckBox = new CheckBox[4];
        private NumericUpDown[] HourUpDown = new NumericUpDown[4];
        private NumericUpDown[] MinuteUpDown = new NumericUpDown[4];
        private NumericUpDown[] TimerLevelUpDown = new NumericUpDown[4];
        private Button SendButton;
        private Button OkButton;
        private Button CancelBtn;

        public LuminanceForm(mainForm m)
        {
            mf = m;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ManualRadioButton = new RadioButton { Name = "ManualRadioButton", Location = new Point(12, 12), AutoSize = true };
            LevelUpDown = new NumericUpDown { Name = "LevelUpDown", Location = new Point(200, 10), Width = 60, Maximum = 15 };
            TimerRadioButton = new RadioButton { Name = "TimerRadioButton", Location = new Point(12, 42), AutoSize = true };
            HourLabel = new Label { Name = "HourLabel", Location = new Point(110, 70), AutoSize = true };
            MinuteLabel = new Label { Name = "MinuteLabel", Location = new Point(170, 70), AutoSize = true };
            LevelLabel = new Label { Name = "LevelLabel", Location = new Point(230, 70), AutoSize = true };
            Controls.AddRange(new Control[] { ManualRadioButton, LevelUpDown, TimerRadioButton, HourLabel, MinuteLabel, LevelLabel });
            for (int i = 0; i < 4; i++)
            {
                int y = 92 + i * 28;
                TimerCheckBox[i] = new CheckBox { Name = "TimerCheckBox" + (i + 1), Location = new Point(30, y), AutoSize = true };
                HourUpDown[i] = new NumericUpDown { Name = "HourUpDown" + (i + 1), Location = new Point(110, y), Width = 50, Maximum = 23 };
                MinuteUpDown[i] = new NumericUpDown { Name = "MinuteUpDown" + (i + 1), Location = new Point(170, y), Width = 50, Maximum = 59 };
                TimerLevelUpDown[i] = new NumericUpDown { Name = "TimerLevelUpDown" + (i + 1), Location = new Point(230, y), Width = 50, Maximum = 15 };
                Controls.AddRange(new Control[] { TimerCheckBox[i], HourUpDown[i], MinuteUpDown[i], TimerLevelUpDown[i] });
            }
            SendButton = new Button { Name = "SendButton", Location = new Point(12, 222), Size = new Size(75, 25) };
            Controls.Add(SendButton);
            DialogHelper.Setup(this, new Size(300, 255), out OkButton, out CancelBtn);
            ManualRadioButton.CheckedChanged += new EventHandler(Mode_CheckedChanged);
            OkButton.Click += new EventHandler(OkButton_Click);
            SendButton.Click += new EventHandler(SendButton_Click);
        }

        /// <summary>
        /// 编辑面板的亮度设置；确定写回面板，发送写回后发给控制卡
        /// </summary>
        public void getLuminance(LedPanel p)
        {
            panel = p;
            // Panel values must already lie inside the control ranges (level 0-15, hour 0-23,
            // minute 0-59), because NumericUpDown.Value throws for values outside Minimum and
            // Maximum.
            LevelUpDown.Value = panel.Luminance;
            for (int i = 0; i < 4; i++)
            {
                LedLuminanceTimer t = panel.LuminanceTimer[i];
                TimerCheckBox[i].Checked = t.EN;
                HourUpDown[i].Value = t.Hour;
                MinuteUpDown[i].Value = t.Minute;
                TimerLevelUpDown[i].Value = t.Luminance;
            }
            ManualRadioButton.Checked = panel.LuminanceManual;
            TimerRadioButton.Checked = !panel.LuminanceManual;
            // Called directly because setting Checked to the value it already has raises no
            // CheckedChanged, which would leave the enable states from the previous showing.
            Mode_CheckedChanged(null, null);
            ShowDialog();
        }

        private void Mode_CheckedChanged(object sender, EventArgs e)
        {
            // Only ManualRadioButton's event is wired: both radio buttons sit in the same
            // container and toggle together, so one handler covers either click.
            LevelUpDown.Enabled = ManualRadioButton.Checked;
            for (int i = 0; i < 4; i++)
            {
                TimerCheckBox[i].Enabled = HourUpDown[i].Enabled = MinuteUpDown[i].Enabled = TimerLevelUpDown[i].Enabled = !ManualRadioButton.Checked;
            }
        }

        private void WriteToPanel()
        {
            panel.LuminanceManual = ManualRadioButton.Checked;
            for (int i = 0; i < 4; i++)
            {
                LedLuminanceTimer t = panel.LuminanceTimer[i];
                t.EN = TimerCheckBox[i].Checked;
                t.Hour = (int)HourUpDown[i].Value;
                t.Minute = (int)MinuteUpDown[i].Value;
                t.Luminance = (int)TimerLevelUpDown[i].Value;
            }
            // The up-down values are decimal and are cast back here; their Maximum limits keep
            // them inside short and int.
            panel.Luminance = (short)LevelUpDown.Value;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            WriteToPanel();
            DialogResult = DialogResult.OK;
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            WriteToPanel();
            // The result is set before sending, so the dialog closes once the handler returns, and
            // the panel already carries the edited values when SendSingleCmd runs.
            DialogResult = DialogResult.OK;
            mf.SendSingleCmd(LedCmdType.Luminance, mf.LedResM.GetString("Luminance") + "----");
        }
    }
}
