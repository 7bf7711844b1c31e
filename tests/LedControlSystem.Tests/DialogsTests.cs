/*
 * Opens the main window's settings dialogs from its menus and checks what they store: the screen
 * settings behind a password, the power-off code change and the timed brightness levels. Each
 * dialog is filled in and accepted inside an Answer callback registered before the menu click, and
 * the test then reads the panel or the configuration.
 */
using System;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LedControl;
using Xunit;
using static LedControlSystem.Tests.TestUi;

namespace LedControlSystem.Tests
{
    // 主窗口打开的对话框: 点主菜单, 填对话框的控件, 按确定, 读面板或配置
    public class DialogsTests
    {
        [Fact]
        public void ScreenSettingsNeedThePasswordThenWriteThePanel()
        {
            Run(f =>
            {
                LedPanel p = f.ledsys.Panel;
                string name = p.Name;
                Click(f, "AddMarqueeToolStripMenuItem");//占满整屏宽的分区
                IPAddress ip = p.IP, userIP = p.UserIP;
                short addr = p.Addr, userAddr = p.UserAddr;
                // Set inside the password dialog when a wrong code leaves the dialog open with a
                // message.
                bool refused = false;
                Answer<codeForm>(c =>
                {
                    // A wrong code is tried first and then 168 on the same dialog, so one opening
                    // checks both outcomes.
                    Find<TextBox>(c, "CodeTextBox").Text = "167";
                    ((Button)c.AcceptButton).PerformClick();
                    refused = c.Visible && Find<Label>(c, "MessageLabel").Text != "";
                    // Registered after the refused attempt, so it answers only the screen dialog
                    // that the correct code opens.
                    Answer<screenForm>(s =>
                    {
                        Find<TextBox>(s, "IPTextBox").Text = "127.0.0.1";
                        Find<NumericUpDown>(s, "AddrUpDown").Value = 7;
                        Find<TextBox>(s, "NameTextBox").Text = "SCR2";
                        Find<NumericUpDown>(s, "WidthUpDown").Value = 64;
                        ((Button)s.AcceptButton).PerformClick();
                    });
                    Find<TextBox>(c, "CodeTextBox").Text = "168";
                    ((Button)c.AcceptButton).PerformClick();
                });
                Click(f, "设置屏幕参数ToolStripMenuItem");
                try
                {
                    Assert.True(refused);
                    Assert.Equal(IPAddress.Loopback, p.UserIP);
                    Assert.Equal(7, p.Addr);
                    Assert.Equal(7, p.UserAddr);
                    // 名称是屏幕的描述; Name 是目录名, 不变. 屏变窄后分区收进屏里
                    Assert.Equal("SCR2", p.Description);
                    Assert.Equal(name, p.Name);
                    Assert.Equal(64, p.Item.Subarea.X + p.Item.Subarea.Width);
                }
                finally
                {
                    // The addresses are put back whether or not the asserts pass.
                    p.IP = ip; p.UserIP = userIP; p.Addr = addr; p.UserAddr = userAddr;
                }
            });
        }

        [Fact]
        public void NewPowerOffCodeMustBeTypedTwiceAlike()
        {
            Run(f =>
            {
                string old = f.Configur.OffPowerCode;
                bool refused = false;
                Answer<SetingCodeForm>(s =>
                {
                    Find<TextBox>(s, "OldCodeTextBox").Text = old;
                    Find<TextBox>(s, "NewCodeTextBox").Text = "a1";
                    Find<TextBox>(s, "ConfirmCodeTextBox").Text = "a2";
                    ((Button)s.AcceptButton).PerformClick();
                    // Refused means the dialog stayed visible with a message after OK on
                    // mismatched entries; Cancel then closes it.
                    refused = s.Visible && Find<Label>(s, "MessageLabel").Text != "";
                    ((Button)s.CancelButton).PerformClick();
                });
                Click(f, "OffPowerCodeToolStripMenuItem");
                Assert.True(refused);
                // The stored code must be unchanged after the refusal.
                Assert.Equal(old, f.Configur.OffPowerCode);
            });
        }

        [Fact]
        public void BrightnessDialogWritesTheTimedLevels()
        {
            Run(f =>
            {
                // Chooses timed mode and turns on the second timer slot at 19:30 with level 4.
                Answer<LuminanceForm>(l =>
                {
                    Find<RadioButton>(l, "TimerRadioButton").Checked = true;
                    Find<CheckBox>(l, "TimerCheckBox2").Checked = true;
                    Find<NumericUpDown>(l, "HourUpDown2").Value = 19;
                    Find<NumericUpDown>(l, "MinuteUpDown2").Value = 30;
                    Find<NumericUpDown>(l, "TimerLevelUpDown2").Value = 4;
                    ((Button)l.AcceptButton).PerformClick();
                });
                Click(f, "亮度ToolStripMenuItem");
                // Index 1 is the slot filled through the controls ending in 2.
                LedLuminanceTimer t = f.ledsys.Panel.LuminanceTimer[1];
                Assert.False(f.ledsys.Panel.LuminanceManual);
                Assert.True(t.EN);
                // Sum holds the time as minutes: 19 * 60 + 30 = 1170.
                Assert.Equal(19 * 60 + 30, t.Sum);
                Assert.Equal(4, t.Luminance);
            });
        }
    }
}
