/*
 * Starts the Windows Forms application. Main installs two message filters that make Mono act like
 * Windows for up-down buttons and drop-down calendars. It also sets a handler for UI exceptions
 * nobody caught, then runs mainForm. Both filters only add behaviour and return false, so every
 * message is still dispatched normally.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace LedControlSystem
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The filters are added before Application.Run, so they see messages from the first
            // form onward.
            Application.AddMessageFilter(new SpinFocusFilter());
            Application.AddMessageFilter(new DateCloseUpFilter());
            //界面事件里没有接住的异常：Windows 显示 ThreadExceptionDialog（可继续），Mono 在非交互时（Xvfb）只打印后关掉程序
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e)
            {
                // Choosing Abort in the dialog ends the application; any other result lets the
                // message loop continue.
                if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort)
                    Application.Exit();
            };
            Application.Run(new mainForm());
        }
    }

    /// <summary>
    /// 点数字框的上下按钮时先让数字框得到焦点（Windows如此，Mono不会），
    /// 否则只在数字框有焦点时才改数据的处理函数会把这次修改丢掉
    /// </summary>
    class SpinFocusFilter : IMessageFilter
    {
        public bool PreFilterMessage(ref Message m)
        {
            //WM_LBUTTONDOWN
            if (m.Msg == 0x201)
            {
                Control c = Control.FromHandle(m.HWnd);
                // Focuses the up-down control only when the click lands on one of its child
                // controls and focus is not already inside it.
                if (c != null && c.Parent is UpDownBase && !c.Parent.ContainsFocus)
                    c.Parent.Focus();
            }
            return false;
        }
    }

    /// <summary>
    /// Mono 的日期框收起下拉日历时不发 CloseUp（Windows 发），选日的 ValueChanged 又在日期框没有焦点时到，
    /// 只在 CloseUp 或有焦点时才存日期的处理函数就丢掉选的日期：Mono 的下拉日历（没有 Parent 的 MonthCalendar）收起时替日期框发 CloseUp
    /// </summary>
    class DateCloseUpFilter : IMessageFilter
    {
        public bool PreFilterMessage(ref Message m)
        {
            MonthCalendar c = Control.FromHandle(m.HWnd) as MonthCalendar;
            if (c != null && c.Parent == null)
            {
                // This runs for every message to a parentless calendar, so the handler is removed
                // before being added, keeping at most one subscription per calendar.
                c.VisibleChanged -= CalendarHidden;
                c.VisibleChanged += CalendarHidden;
            }
            return false;
        }

        static void CalendarHidden(object sender, EventArgs e)
        {
            const BindingFlags f = BindingFlags.Instance | BindingFlags.NonPublic;
            //Mono 里下拉日历的 owner 字段就是它的日期框
            if (!((Control)sender).Visible)
                typeof(DateTimePicker).GetMethod("OnCloseUp", f).Invoke(typeof(MonthCalendar).GetField("owner", f).GetValue(sender), new object[] { EventArgs.Empty });
        }
    }
}
