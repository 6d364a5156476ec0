using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace evvivo.Tests
{
    /// <summary>
    /// The program as the tests run it: the RP unit stand-in on a pseudo-terminal of its own, the
    /// INI pointing there, the tester's FrmMain (mode 1) driving ParaconTester.mainJob on its
    /// timer, and every test body on one UI thread that pumps the forms' timers.
    /// </summary>
    public static class Env
    {
        public static string Dir = AppDomain.CurrentDomain.BaseDirectory;
        public static string Link = Path.Combine(Dir, "COM_TEST");
        public static string DbFile = Path.Combine(Dir, "test.db");
        public static AppMain App;
        public static FrmMain Main;

        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        private static Process unit;
        private static Thread ui;

        private static void start()
        {
            unit = Process.Start(new ProcessStartInfo(Path.Combine(Dir, "rpunit"), "\"" + Link + "\" 1")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            unit.StandardOutput.ReadLine();   // the link is made
            AppDomain.CurrentDomain.ProcessExit += (s, e) => unit.Kill();
            File.Delete(DbFile);
            File.WriteAllText(Path.Combine(Application.StartupPath, "RpTester.ini"),
                "[common]\nmode=1\n[paracon]\nport=" + Link + "\nslaveId=1\n[tester]\nserialNo=230001\n[db]\nfname=" + DbFile + "\n");
            Main = new FrmMain();
            Main.Show();
            App = AppMain.getInstance();
        }

        /// <summary>
        /// Runs a test body on the UI thread and rethrows what it threw.
        /// </summary>
        public static void Run(Action body)
        {
            lock (queue)
            {
                if (ui == null)
                {
                    ui = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); }) { IsBackground = true };
                    ui.SetApartmentState(ApartmentState.STA);
                    ui.Start();
                }
            }
            ExceptionDispatchInfo err = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            queue.Add(() =>
            {
                try
                {
                    if (Main == null) start();
                    body();
                }
                catch (Exception e) { err = ExceptionDispatchInfo.Capture(e); }
                done.Set();
            });
            done.Wait();
            if (err != null) err.Throw();
        }

        /// <summary>
        /// Pumps the UI (and so every timer) until the condition holds.
        /// </summary>
        public static void Pump(Func<bool> until, int timeoutMs = 10000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!until())
            {
                if (sw.ElapsedMilliseconds > timeoutMs) throw new TimeoutException("UI condition not met");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Pumps until the tester is idle, then returns its status (0 done, negative failed).
        /// </summary>
        public static int Wait(int timeoutMs = 10000)
        {
            Pump(() => App.pa.getStatus() <= 0, timeoutMs);
            return App.pa.getStatus();
        }

        /// <summary>
        /// Sets registers of the unit, as its own memory would hold them, through the tester's link.
        /// </summary>
        public static void Poke(int addr, params int[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                App.pa.com.cmd_writeRegister(addr + i, (ushort)values[i]);
                Pump(() => App.pa.com.getStatus() <= 0);
            }
        }

        /// <summary>
        /// Reads the standard area into the tester's mirror (GET_MONDATA) and returns it.
        /// </summary>
        public static ushort[] Read()
        {
            Pump(() => App.pa.getMonData() == 0);
            if (Wait() != 0) throw new Exception(App.pa.getDetail());
            return App.pa.getStandardRegs();
        }

        /// <summary>
        /// Runs the action while every modal dialog it opens (Yes/No, end) is answered with the given result.
        /// </summary>
        public static void Answer(DialogResult answer, Action act)
        {
            using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f.Modal && f.Visible) f.DialogResult = answer;
                    }
                };
                t.Start();
                act();
            }
        }

        private const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, ANY).GetValue(o);
        }

        public static void Set(object o, string field, object value)
        {
            o.GetType().GetField(field, ANY).SetValue(o, value);
        }

        /// <summary>
        /// Calls a private method; ref arguments come back in args.
        /// </summary>
        public static object Call(object o, string method, params object[] args)
        {
            try
            {
                return o.GetType().GetMethods(ANY).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// Clicks a control of a form (a button or a menu item), raising its Click event.
        /// </summary>
        public static void Click(object form, string control)
        {
            Call(Get<object>(form, control), "OnClick", EventArgs.Empty);
        }
    }
}
