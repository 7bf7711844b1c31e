/*
 * Drives the main window built by TestUi.Run through its toolbar. Adding a programme grows the
 * panel's item list by one, and adding a marquee makes the current subarea a Marquee. Resetting
 * the zoom and then enlarging once leaves both the panel zoom and its label at 2.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LedControl;
using Xunit;
using static LedControlSystem.Tests.TestUi;

namespace LedControlSystem.Tests
{
    // 主窗口的界面: 按 Program 的做法建主窗口, 用工具栏按钮工作
    public class MainWindowTests
    {
        [Fact]
        public void ToolbarButtonsAddProgrammeAndSubareaAndZoomThePreview()
        {
            Run(f =>
            {
                // The project tree must already hold nodes once Show has loaded the project.
                Assert.True(Get<TreeView>(f, "treeView1").Nodes.Count > 0);
                int n = f.ledsys.Panel.ItemList.Count;
                Get<ToolStripItem>(f, "AddItemToolStripButton").PerformClick();
                Assert.Equal(n + 1, f.ledsys.Panel.ItemList.Count);
                Get<ToolStripItem>(f, "AddMarqueeToolStripButton").PerformClick();
                Assert.Equal(LedContentType.Marquee, f.ledsys.Panel.Item.Subarea.SubType);
                Get<ToolStripItem>(f, "LessentoOriginalButton").PerformClick();
                Get<ToolStripItem>(f, "EnlargingButton").PerformClick();
                Assert.Equal(2, f.ledsys.Panel.Zoon);
                Assert.Equal("2", Get<ToolStripItem>(f, "ZoonLabel").Text);
            });
        }
    }
}
