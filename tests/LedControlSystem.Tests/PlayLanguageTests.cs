/*
 * Runs the main window through simulated playback, interface language, options and skin changes,
 * checking the playback picture, menu texts and the saved configuration file. Play windows and
 * dialogs are modal, so WhilePlaying and TestUi.Answer start a WinForms timer before the click
 * that opens them. That timer ticks inside the modal loop, inspects or answers the window and
 * closes it, and only then does the click return to the assertions. WhilePlaying samples three
 * numbers per frame so movement of the marquee and of the border can be told apart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LedControl;
using LedControlDisplay;
using LedPublic;
using Xunit;
using static LedControlSystem.Tests.TestUi;

namespace LedControlSystem.Tests
{
    // 模拟播放、界面语言、皮肤: 按 Program 的做法建主窗口, 点菜单, 读播放画面、界面文字和配置文件
    public class PlayLanguageTests
    {
        // 播放窗口打开后每 100ms 看一次播放画面(亮点数, 第一行亮点数, 左上角颜色), 直到 enough(最多 600 次), 交给 act
        private static void WhilePlaying(Func<List<int[]>, bool> enough, Action<PlayForm> act)
        {
            // Samples accumulate across ticks and the whole list goes to enough each time, so
            // predicates see the full history.
            List<int[]> seen = new List<int[]>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Only a visible PlayForm counts; ticks before it appears do nothing.
                PlayForm p = Application.OpenForms.OfType<PlayForm>().FirstOrDefault(w => w.Visible);
                if (p == null) return;
                LedSysPlay lp = Get<LedSysPlay>(p, "ledplay");
                Bitmap b = null;
                // The frame is copied while holding the player's lock, so measuring works on a
                // snapshot rather than the live PlayBmp.
                if (lp != null) lock (lp) b = (Bitmap)lp.PlayBmp.Clone();
                if (b != null) seen.Add(new[] { Lit(b), Lit(b, 1), b.GetPixel(0, 0).ToArgb() });
                // Stops when enough holds or after 600 samples, about a minute at 100ms per tick,
                // then hands the window to act once.
                if (!enough(seen) && seen.Count < 600) return;
                timer.Stop();
                act(p);
            };
            timer.Start();
        }

        [Fact]
        public void PlayShowsTheMarqueeAndBorderMovingZoomsAndEndCloses()
        {
            Run(f =>
            {
                LedEdgesParam border = f.ledsys.Panel.Item.Edges;//节目边框, 顺时针转动
                border.EN = true;
                border.Width = 1;
                border.Num = 2;
                border.Mode = 1;
                Click(f, "AddMarqueeToolStripButton");
                f.ledsys.Panel.Item.Subarea.Content.Entry = 3;//连续左移
                Get<TextBox>(f, "MarqueeTextBox").Text = "Hello LED";
                //打字后的定时器: 存字幕文件, 生成播放页
                typeof(mainForm).GetMethod("MarqueeTextBox1ChangeTimer_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
                List<int[]> seen = null;
                int zoom = 0;
                Image shown = null;
                // moves needs more than one distinct total lit count; lit needs some frame with a
                // lit pixel in row 0, where the 1-pixel border lies; turns needs the top-left
                // colour to change as the border moves.
                Func<List<int[]>, bool> moves = l => l.Select(v => v[0]).Distinct().Count() > 1, lit = l => l.Any(v => v[1] > 0), turns = l => l.Select(v => v[2]).Distinct().Count() > 1;
                // seen is captured inside the predicate so the samples are still available after
                // the window closes, even if the 600 cap ended the wait.
                WhilePlaying(l => moves(seen = l) && lit(l) && turns(l), p =>
                {
                    // toolStripButton1 is expected to double the play zoom; DoEvents lets the
                    // picture box take the enlarged image before it is read.
                    Click(p, "toolStripButton1");
                    zoom = Get<int>(p, "Zoon");
                    Application.DoEvents();
                    shown = Get<PictureBox>(p, "pictureBox1").Image;
                    Click(p, "PlagEndButton");
                });
                // Blocks until PlagEndButton, clicked in the act above, closes the play window.
                Click(f, "playToolStripMenuItem");//编辑 > 模拟播放(当前节目), 模式窗口, 按结束返回
                Assert.True(moves(seen), "the marquee does not move");
                Assert.True(lit(seen), "no border");
                Assert.True(turns(seen), "the border does not move");
                Assert.Equal(2, zoom);
                // At zoom 2 the shown image is twice the panel size both ways, e.g. 128x64 for a
                // 64x32 panel.
                Assert.Equal(new Size(f.ledsys.Panel.Width * 2, f.ledsys.Panel.Height * 2), shown.Size);
                Assert.DoesNotContain(Application.OpenForms.OfType<PlayForm>(), w => w.Visible);

                //工具栏 播放(整屏), 出了第一帧后结束
                bool ended = false;
                // Registered before PlayToolStripButton is clicked because that play window also
                // blocks; ended proves it opened, drew a frame and closed.
                WhilePlaying(l => l.Count > 0, p => { Click(p, "PlagEndButton"); ended = true; });
                Click(f, "PlayToolStripButton");
                Assert.True(ended);
            });
        }

        [Fact]
        public void EnglishSwitchesTheTextsAndIsKeptForTheNextStart()
        {
            Run(f =>
            {
                ComponentResourceManager res = new ComponentResourceManager(typeof(mainForm));
                string en = res.GetString("playToolStripMenuItem.Text", new CultureInfo("en-US"));
                // The English text must differ from the default one, or the switch check below
                // would prove nothing.
                Assert.NotEqual(res.GetString("playToolStripMenuItem.Text", CultureInfo.InvariantCulture), en);
                Click(f, "EnglishToolStripMenuItem");
                Assert.Equal(en, Get<ToolStripItem>(f, "playToolStripMenuItem").Text);
                // The form's own resource manager must now return the same English Prompt as
                // LP.ResM.
                Assert.Equal(LP.ResM.GetString("Prompt", new CultureInfo("en-US")), f.LedResM.GetString("Prompt"));
                //窗体事件只订阅一次: 滚轮三格放大一级
                int z = f.ledsys.Panel.Zoon;
                // Three notches of delta 120 are expected to raise the zoom by exactly one level.
                for (int i = 0; i < 3; i++)
                    typeof(Control).GetMethod("OnMouseWheel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120) });
                Assert.Equal(z + 1, f.ledsys.Panel.Zoon);

                mainForm next = new mainForm();//下次启动读配置文件
                try
                {
                    // The language chosen above was written to the configuration file, so a new
                    // form starts in English.
                    Assert.Equal(LanguageType.English, next.Configur.Language);
                    Assert.Equal(en, Get<ToolStripItem>(next, "playToolStripMenuItem").Text);
                }
                finally { next.Dispose(); }
                File.WriteAllText(LedInformation.LedConfigurFile, "?");//读不出的配置文件: 用默认配置启动
                next = new mainForm();
                try { Assert.Equal(new LedControlOptionConfigur().Language, next.Configur.Language); }
                finally { next.Dispose(); }
                Click(f, "HebrewToolStripMenuItem");
                // Hebrew takes its texts from the "he" resources.
                Assert.Equal(res.GetString("playToolStripMenuItem.Text", new CultureInfo("he")), Get<ToolStripItem>(f, "playToolStripMenuItem").Text);
            });
        }

        [Fact]
        public void OptionsSetTheSkinNowAndTheLanguageForTheNextStart()
        {
            Run(f =>
            {
                // Set up before the click because the options dialog is modal; index 1 in both
                // boxes picks skin 1 and English.
                Answer<OptionForm>(o =>
                {
                    ((ComboBox)o.Controls.Find("SkinBox", true)[0]).SelectedIndex = 1;
                    ((ComboBox)o.Controls.Find("LanguageBox", true)[0]).SelectedIndex = 1;
                    ((Button)o.Controls.Find("OkButton", true)[0]).PerformClick();
                });
                Click(f, "OptionToolStripMenuItem");
                // Skin 1 applies at once, giving the Teal back colour.
                Assert.Equal(1, f.Configur.Skin);
                Assert.Equal(Color.Teal, f.BackColor);
                Assert.Equal(LanguageType.English, f.Configur.Language);
                // The language is stored, but the menu text must not be English yet.
                Assert.NotEqual(new ComponentResourceManager(typeof(mainForm)).GetString("playToolStripMenuItem.Text", new CultureInfo("en-US")), Get<ToolStripItem>(f, "playToolStripMenuItem").Text);
            });
        }

        // 帮助 > 关于: 打开关于窗口, Esc 关闭它
        [Fact]
        public void HelpAboutOpensTheWindowThatEscapeCloses()
        {
            Run(f =>
            {
                bool shown = false;
                // Escape through ProcessDialogKey must close the About window so the click can
                // return.
                Answer<AboutForm>(a => { shown = true; Call(a, "ProcessDialogKey", Keys.Escape); });
                Click(f, "关于ToolStripMenuItem1");
                Assert.True(shown);
            });
        }

        [Fact]
        public void ASkinMenuItemChangesTheSkinSetting()
        {
            Run(f =>
            {
                // Blue2 sets skin 2 with back colour 0,127,255.
                Click(f, "Blue2SkinMenuItem");
                Assert.Equal(2, f.Configur.Skin);
                Assert.Equal(Color.FromArgb(0, 127, 255), f.BackColor);
                Click(f, "DefaultSkinMenuItem");
                Assert.Equal(0, f.Configur.Skin);
                // The default skin choice must also reach the configuration file, read back with
                // BinaryFormatter.
                using (FileStream s = File.OpenRead(LedInformation.LedConfigurFile))
                    Assert.Equal(0, ((LedControlOptionConfigur)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(s)).Skin);
            });
        }
    }
}
