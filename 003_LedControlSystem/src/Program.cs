using System;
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
            Application.AddMessageFilter(new SpinFocusFilter());
            //界面事件里没有接住的异常：Windows 显示 ThreadExceptionDialog（可继续），Mono 在非交互时（Xvfb）只打印后关掉程序
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e)
            {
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
                if (c != null && c.Parent is UpDownBase && !c.Parent.ContainsFocus)
                    c.Parent.Focus();
            }
            return false;
        }
    }
}
