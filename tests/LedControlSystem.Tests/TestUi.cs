/*
 * Shared helpers build the main window the way the program does, each time in a fresh program
 * folder, and let tests act on it. Run owns a dedicated STA thread that holds the form, while
 * InFolder points the static LedInformation paths at a new temp folder for the duration and
 * deletes it afterwards. Reflection helpers reach private fields and methods by name, and Answer
 * and Until drive modal windows and message processing. Lit measures pictures, and StartDevice
 * launches the LedDevice process on a free UDP port.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LedCommunicationService;
using LedControl;
using Xunit;

namespace LedControlSystem.Tests
{
    // 按 Program 的做法建主窗口: 每个测试用新的程序文件夹(新工程、新配置)
    internal static class TestUi
    {
        private static void SetFolder(string root)
        {
            // All paths derive from root, so configuration, data, temp and edge files go under it.
            LedInformation.LedFolder = root;
            LedInformation.LedDataFolder = root + "\\Data";
            LedInformation.LedTempFolder = root + "\\Temp";
            LedInformation.LedConfigurFile = root + "\\Configuration.ini";
            LedInformation.LedCustomEdgesFile = root + "\\CustomEdges.eds";
            LedInformation.LedEdgesFile = root + "\\Edges.eds";
        }

        // 在新的程序文件夹(新工程、新配置)里做 body, 之后删掉它; 不换回机器上的程序文件夹, 测试留下的线程也写不到那里
        public static void InFolder(Action body)
        {
            string root = Path.Combine(Path.GetTempPath(), "led" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            SetFolder(root);
            try { body(); }
            finally
            {
                // An IOException on delete is ignored, e.g. when a leftover file is still open, so
                // cleanup cannot fail the test.
                try { Directory.Delete(root, true); } catch (IOException) { }
            }
        }

        public static void Run(Action<mainForm> body, Action<mainForm> beforeShow = null)
        {
            Exception err = null;
            // The form lives on its own thread; exceptions are stored in err and rethrown on the
            // test thread after Join.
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
                    // ToArray takes a snapshot first because disposing forms changes
                    // Application.OpenForms.
                    foreach (Form w in Application.OpenForms.Cast<Form>().ToArray()) w.Dispose();
                    if (f != null) f.Dispose();
                }
            });
            t.IsBackground = true;
            // WinForms needs a single-threaded apartment, and this must be set before Start.
            t.SetApartmentState(ApartmentState.STA);
            InFolder(() =>
            {
                t.Start();
                // Waits up to 120 seconds; on timeout the message lists the open forms, marking
                // hidden ones.
                Assert.True(t.Join(120000), "timeout; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(w => w.GetType().Name + (w.Visible ? "" : " (hidden)"))));
            });
            // Wrapping err.ToString() keeps the form thread's original stack trace in the message.
            if (err != null) throw new Exception(err.ToString());
        }

        // 在界面线程上等 done 成立(处理消息, 最多 60 秒), 返回 done 的结果
        public static bool Until(Func<bool> done)
        {
            // Pumps messages on the calling UI thread every 20ms until done holds or 60 seconds
            // pass; done is checked once more for the result.
            for (Stopwatch sw = Stopwatch.StartNew(); !done() && sw.ElapsedMilliseconds < 60000; Thread.Sleep(20)) Application.DoEvents();
            return done();
        }

        // 启动板卡替身(stubs/LedDevice), 在一个空闲的 UDP 端口上, 收到的帧记在 dir 里; 它说 READY 后返回
        public static Process StartDevice(string dir, string args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LedDevice.exe");
            // If the exe is not next to the tests, walks up parent folders looking for
            // stubs/LedDevice's Debug net48 build output.
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); !File.Exists(exe) && d != null; d = d.Parent)
                exe = Path.Combine(d.FullName, "stubs", "LedDevice", "bin", "Debug", "net48", "LedDevice.exe");
            // Binding to port 0 lets the system pick a free loopback port; the socket is closed
            // again so the device can bind it, and the number is stored as the program's
            // UdpDestPort.
            UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            EthernetClass.UdpDestPort = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            probe.Close();
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" --dir \"" + dir + "\" --port " + EthernetClass.UdpDestPort + " " + args);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            // LD_PRELOAD is removed so the mono child process does not inherit it.
            psi.EnvironmentVariables.Remove("LD_PRELOAD");
            Process dev = Process.Start(psi);
            // Blocks on the first stdout line; anything but READY fails the test.
            Assert.Equal("READY", dev.StandardOutput.ReadLine());
            return dev;
        }

        // 亮点数: 不透明且不是黑色的像素(只数前 rows 行)
        public static int Lit(Bitmap b, int rows = int.MaxValue)
        {
            int n = 0;
            for (int x = 0; x < b.Width; x++)
                for (int y = 0; y < Math.Min(rows, b.Height); y++)
                {
                    Color c = b.GetPixel(x, y);
                    // Alpha above zero and any non-zero RGB bit counts as lit; rows = 1 limits the
                    // count to the top row.
                    if (c.A > 0 && (c.ToArgb() & 0xFFFFFF) != 0) n++;
                }
            return n;
        }

        // 下一个弹出的窗口(类型 T; 只说 Form 时是模式窗口)交给 answer
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Skips startForm; asking for plain Form also requires Modal, so only a dialog is
                // taken.
                T w = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && !(x is startForm) && (typeof(T) != typeof(Form) || x.Modal));
                // Stopping the timer first makes the answer run only once.
                if (w != null) { timer.Stop(); answer(w); }
            };
            timer.Start();
        }

        public static T Get<T>(object o, string name)
        {
            // Walks up the base types because GetField on a derived type does not return private
            // fields declared in its base classes.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (fi != null) return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        public static void Call(object o, string name, params object[] args)
        {
            // Searches public and non-public instance methods of the runtime type only.
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        public static void Click(object o, string item)
        {
            // The field must hold a ToolStripItem; PerformClick raises its Click as a user click
            // would.
            Get<ToolStripItem>(o, item).PerformClick();
        }

        public static T Find<T>(Control w, string name) where T : Control
        {
            // Searches child controls recursively and takes the first match.
            return (T)w.Controls.Find(name, true)[0];
        }
    }
}
