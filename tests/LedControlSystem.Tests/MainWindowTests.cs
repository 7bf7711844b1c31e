using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LedControl;
using Xunit;

namespace LedControlSystem.Tests
{
    // 主窗口的界面: 按 Program 的做法建主窗口, 用工具栏按钮工作
    public class MainWindowTests
    {
        private static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void ToolbarButtonsAddProgrammeAndSubareaAndZoomThePreview()
        {
            Exception err = null;
            Thread t = new Thread(() =>
            {
                mainForm f = null;
                try
                {
                    f = new mainForm();
                    f.Show();//Load 载入默认工程
                    Assert.True(Get<TreeView>(f, "treeView1").Nodes.Count > 0);
                    Assert.Equal(23, Get<ToolStrip>(f, "MainToolStrip").Items.Count);
                    int n = f.ledsys.Panel.ItemList.Count;
                    Get<ToolStripItem>(f, "AddItemToolStripButton").PerformClick();
                    Assert.Equal(n + 1, f.ledsys.Panel.ItemList.Count);
                    Get<ToolStripItem>(f, "AddMarqueeToolStripButton").PerformClick();
                    Assert.Equal(LedContentType.Marquee, f.ledsys.Panel.Item.Subarea.SubType);
                    Get<ToolStripItem>(f, "LessentoOriginalButton").PerformClick();
                    Get<ToolStripItem>(f, "EnlargingButton").PerformClick();
                    Assert.Equal(2, f.ledsys.Panel.Zoon);
                    Assert.Equal("2", Get<ToolStripItem>(f, "ZoonLabel").Text);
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
    }
}
