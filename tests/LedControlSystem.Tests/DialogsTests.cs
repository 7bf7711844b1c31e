using System;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LedControl;
using Xunit;

namespace LedControlSystem.Tests
{
    // 主窗口打开的对话框: 点主菜单, 填对话框的控件, 按确定, 读面板或配置
    public class DialogsTests
    {
        private static void Run(Action<mainForm> body)
        {
            Exception err = null;
            Thread t = new Thread(() =>
            {
                mainForm f = null;
                try
                {
                    f = new mainForm();
                    f.Show();
                    body(f);
                }
                catch (Exception ex) { err = ex; }
                finally { if (f != null) f.Dispose(); }
            });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            Assert.True(t.Join(120000), "timeout");
            if (err != null) throw new Exception(err.ToString());
        }

        // 下一个弹出的模式窗口(类型 T)交给 answer
        private static void Answer<T>(Action<T> answer) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form w in Application.OpenForms)
                    if (w is T && w.Visible) { timer.Stop(); answer((T)w); return; }
            };
            timer.Start();
        }

        private static T Find<T>(Form w, string name) where T : Control
        {
            return (T)w.Controls.Find(name, true)[0];
        }

        private static void Click(mainForm f, string item)
        {
            ((ToolStripItem)typeof(mainForm).GetField(item, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f)).PerformClick();
        }

        [Fact]
        public void ScreenSettingsNeedThePasswordThenWriteThePanel()
        {
            Run(f =>
            {
                LedPanel p = f.ledsys.Panel;
                IPAddress ip = p.IP, userIP = p.UserIP;
                short addr = p.Addr, userAddr = p.UserAddr;
                bool refused = false;
                Answer<codeForm>(c =>
                {
                    Find<TextBox>(c, "CodeTextBox").Text = "167";
                    ((Button)c.AcceptButton).PerformClick();
                    refused = c.Visible && Find<Label>(c, "MessageLabel").Text != "";
                    Answer<screenForm>(s =>
                    {
                        Find<TextBox>(s, "IPTextBox").Text = "127.0.0.1";
                        Find<NumericUpDown>(s, "AddrUpDown").Value = 7;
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
                }
                finally
                {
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
                    refused = s.Visible && Find<Label>(s, "MessageLabel").Text != "";
                    ((Button)s.CancelButton).PerformClick();
                });
                Click(f, "OffPowerCodeToolStripMenuItem");
                Assert.True(refused);
                Assert.Equal(old, f.Configur.OffPowerCode);
            });
        }

        [Fact]
        public void BrightnessDialogWritesTheTimedLevels()
        {
            Run(f =>
            {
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
                LedLuminanceTimer t = f.ledsys.Panel.LuminanceTimer[1];
                Assert.False(f.ledsys.Panel.LuminanceManual);
                Assert.True(t.EN);
                Assert.Equal(19 * 60 + 30, t.Sum);
                Assert.Equal(4, t.Luminance);
            });
        }
    }
}
