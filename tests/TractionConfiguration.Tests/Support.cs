using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using TractionConfiguration;
using TractionConfiguration.DataStructure;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TractionConfiguration.Tests
{
    // Runs every UI step on one thread, as the program's own message loop would.
    public static class Ui
    {
        /// <summary>
        /// Windows Forms controls must be used from the thread that created them, so every UI step
        /// runs on this one STA thread in queue order.
        /// </summary>
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() => { foreach (var action in queue.GetConsumingEnumerable()) action(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                // Blocks until the action ends, then rethrows its exception with the original
                // stack. It must not be called from an action already on this thread, because it
                // would wait on itself.
                queue.Add(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        // Runs the message loop (a modal one: DoEvents may not return while live data keeps the queue busy)
        // until the condition holds or the time is up.
        public static bool PumpUntil(Func<bool> condition, int milliseconds = 5000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            // An off-screen 1×1 form. ShowDialog runs its own message loop until the form closes.
            using (var loop = new Form { ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(-100, -100), Size = new System.Drawing.Size(1, 1) })
            using (var timer = new System.Windows.Forms.Timer { Interval = 10 })
            {
                timer.Tick += (s, e) =>
                {
                    if (!condition() && DateTime.Now < end) return;
                    timer.Stop();
                    loop.Close();
                };
                // The timer starts only once the loop is running, and the final check decides the
                // result, so a timeout returns false.
                loop.Shown += (s, e) => timer.Start();
                loop.ShowDialog();
            }
            return condition();
        }

        /// <summary>
        /// The condition never holds, so this always runs for the full time.
        /// </summary>
        public static void Pump(int milliseconds) => PumpUntil(() => false, milliseconds);

        // Answers the next modal dialog the program opens: the handler gets each open form until it takes one.
        public static void AnswerDialog(Func<Form, bool> handler)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Copies the list because the handler's click may close forms while they are being
                // checked. The timer stops after the first form the handler accepts.
                if (!Application.OpenForms.Cast<Form>().ToList().Any(handler)) return;
                timer.Stop();
                timer.Dispose();
            };
            timer.Start();
        }

        /// <summary>
        /// Reflection reaches the private designer fields and handlers. A wrong name gives a
        /// NullReferenceException, and Call wraps errors in TargetInvocationException.
        /// </summary>
        public static T Get<T>(object target, string field) =>
            (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);

        public static void Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
    }

    // The serial device stand-in of stubs/Device on a pseudo-terminal, replaying the given frames.
    public sealed class DeviceStandIn : IDisposable
    {
        public static readonly string Repo = FindRepo();
        private readonly Process process;

        public DeviceStandIn(string port, string frames = null, string program = null)
        {
            var script = Path.Combine(Repo, "stubs", "Device", "serial-device.sh");
            var args = program == null
                ? $"{script} {port} {frames ?? Path.Combine(Repo, "stubs", "Device", "sample-run.txt")}"
                : $"-c \"rm -f {port}; exec socat pty,raw,echo=0,link={port},ignoreeof SYSTEM:'{program}'\"";
            process = Process.Start(new ProcessStartInfo("bash", args) { UseShellExecute = false });
            var end = DateTime.Now.AddSeconds(30);
            while (!File.Exists(port) && DateTime.Now < end) Thread.Sleep(50);
            Thread.Sleep(1000);
        }

        public static string Frames(params string[] lines)
        {
            var path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }

        private static string FindRepo()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public void Dispose()
        {
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            // The wait for the process to end is capped at 5 s.
            process.WaitForExit(5000);
        }
    }

    // The running program: Form1 shown, with the device stand-in on its port.
    public sealed class AppFixture : IDisposable
    {
        public const string Port = "/dev/ttyUSB8";
        public readonly DeviceStandIn Device = new DeviceStandIn(Port,
            Path.Combine(DeviceStandIn.Repo, "tests", "TractionConfiguration.Tests", "cruise.txt"));
        public Form1 Form;

        public AppFixture()
        {
            Ui.Run(() =>
            {
                Form = new Form1();
                Form.Show();
            });
        }

        // Picks the stand-in's port in the port box, as the user does.
        public void Connect()
        {
            // Skips the reconnect when the port is already open on this path, since every test
            // class constructor calls this.
            if (Form.serialCom != null && Form.serialCom.port.IsOpen && Form.COMPort == Port) return;
            Ui.Get<ToolStripComboBox>(Form, "cboPorts").Text = Port;
            Ui.Call(Form, "CboPorts_SelectedIndexChanged", null, null);
            Assert.True(Ui.PumpUntil(() => Form.serialCom.Connected));
        }

        public TractionSettings ReadBack()
        {
            var settings = new TractionSettings();
            Form.serialCom.ReadSettingsSerial(ref settings);
            return settings;
        }

        // Disposes the window on its own thread: left to the finalizers at unload, its port box fails to draw.
        public void Dispose()
        {
            Ui.Run(Form.Dispose);
            // The device stops only after the form is gone.
            Device.Dispose();
        }
    }

    // Tests of the running program, connected to the stand-in through the port box.
    public abstract class AppTestBase
    {
        protected readonly AppFixture app;
        protected Form1 Form => app.Form;

        protected AppTestBase(AppFixture app)
        {
            this.app = app;
            // Connects on the UI thread before each test runs.
            Ui.Run(app.Connect);
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture> { }
}
