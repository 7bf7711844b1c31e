using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LedControl;
using Xunit;

namespace LedControlSystem.Tests
{
    // 按 Program 的做法建主窗口: 每个测试用新的程序文件夹(新工程、新配置), 结束后换回原来的
    internal static class TestUi
    {
        private static void SetFolder(string root)
        {
            LedInformation.LedFolder = root;
            LedInformation.LedDataFolder = root + "\\Data";
            LedInformation.LedTempFolder = root + "\\Temp";
            LedInformation.LedConfigurFile = root + "\\Configuration.ini";
            LedInformation.LedCustomEdgesFile = root + "\\CustomEdges.eds";
            LedInformation.LedEdgesFile = root + "\\Edges.eds";
        }

        public static void Run(Action<mainForm> body, Action<mainForm> beforeShow = null)
        {
            string folder = LedInformation.LedFolder;
            string root = Path.Combine(Path.GetTempPath(), "led" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            SetFolder(root);
            Exception err = null;
            Thread t = new Thread(() =>
            {
                mainForm f = null;
                try
                {
                    f = new mainForm();
                    if (beforeShow != null) beforeShow(f);
                    f.Show();//Load 载入工程, 开始窗口自己关闭
                    body(f);
                }
                catch (Exception ex) { err = ex; }
                finally
                {
                    foreach (Form w in Application.OpenForms.Cast<Form>().ToArray()) w.Dispose();
                    if (f != null) f.Dispose();
                }
            });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            bool done = t.Join(120000);
            SetFolder(folder);
            Assert.True(done, "timeout");
            try { Directory.Delete(root, true); } catch (IOException) { }
            if (err != null) throw new Exception(err.ToString());
        }

        // 下一个弹出的窗口(类型 T; 只说 Form 时是模式窗口)交给 answer
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T w = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && !(x is startForm) && (typeof(T) != typeof(Form) || x.Modal));
                if (w != null) { timer.Stop(); answer(w); }
            };
            timer.Start();
        }

        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (fi != null) return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        public static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        public static void Click(object o, string item)
        {
            Get<ToolStripItem>(o, item).PerformClick();
        }

        public static T Find<T>(Control w, string name) where T : Control
        {
            return (T)w.Controls.Find(name, true)[0];
        }
    }
}
