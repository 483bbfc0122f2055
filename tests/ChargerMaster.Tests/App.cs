using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ChargeMaster3.Tests
{
    /// <summary>
    /// Runs the program as Program.Main does, on a UI thread of its own, with the stand-in charger
    /// described by the CHARGER_STANDIN file that a test writes and deletes. The test thread
    /// reaches the windows through Invoke, and answers message boxes and dialogs.
    /// </summary>
    public sealed class App : IDisposable
    {
        public static readonly string Temp = Environment.GetEnvironmentVariable("TEMP");
        public readonly string StandIn = Path.Combine(Temp, "standin");
        public MainWindow Main;
        private readonly ManualResetEvent ended = new ManualResetEvent(false);

        // One UI thread for the whole run, as the program has: Mono's WinForms posts asynchronous
        // events (a download's progress, say) to the thread that first used them.
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static readonly Thread ui = StartUiThread();

        private static Thread StartUiThread()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                    action();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            return thread;
        }

        /// <summary>Starts the program; unless told not to, waits until its window has loaded.</summary>
        public App(string charger = null, bool load = true)
        {
            // The program keeps its state in statics, once per process; each test starts afresh.
            Array.Clear(ChargeData.bcharge, 0, 4);
            ChargeData.StartCharge = ChargeData.StopCharge = ChargeData.WriteSetingValue = ChargeData.updating = false;
            ChargeData.DeviceFounded = ChargeData.isForceUpdate = false;
            ChargeData.charge_name = ChargeData.disCharge_name = ChargeData.hex_string = "";
            ChargeData.sendCmdStatus = 0;
            Machine_info.core_type = "";
            DeviceDifferences.url_str = null;
            Environment.SetEnvironmentVariable("CHARGER_STANDIN", StandIn);
            Attach(charger);
            work.Add(() =>
            {
                try
                {
                    typeof(MainWindow).Assembly.EntryPoint.Invoke(null, null);
                }
                finally
                {
                    ended.Set();
                }
            });
            Main = Until(() => Application.OpenForms.OfType<MainWindow>().FirstOrDefault(f => f.IsHandleCreated), "the main window");
            if (load)
                WaitFor(() => Main.Visible && DeviceDifferences.url_str != null, "the main window to load");
        }

        /// <summary>
        /// Starts the stand-in update server on the port that http_proxy names, with the data it
        /// ships or the data folder given.
        /// </summary>
        public static Process StartServer(string data = null)
        {
            string exe = Path.Combine(Path.GetDirectoryName(typeof(App).Assembly.Location), "UpdateServer.exe");
            string args = "\"" + exe + "\" --port " + Environment.GetEnvironmentVariable("UPDATE_SERVER_PORT") + (data == null ? "" : " --data \"" + data + "\"");
            Process server = Process.Start(new ProcessStartInfo("mono", args) { UseShellExecute = false, RedirectStandardOutput = true });
            server.StandardOutput.ReadLine();
            return server;
        }

        /// <summary>
        /// A server gone wrong on the port that http_proxy names: it answers every request with
        /// the body given and keeps each request's first line.
        /// </summary>
        public sealed class WrongServer : IDisposable
        {
            public readonly ConcurrentQueue<string> Requests = new ConcurrentQueue<string>();
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(Environment.GetEnvironmentVariable("UPDATE_SERVER_PORT")));

            public WrongServer(string body)
            {
                listener.Start();
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                            using (TcpClient client = listener.AcceptTcpClient())
                            using (StreamReader reader = new StreamReader(client.GetStream()))
                            {
                                Requests.Enqueue(reader.ReadLine());
                                while (!string.IsNullOrEmpty(reader.ReadLine()))
                                {
                                }
                                byte[] answer = System.Text.Encoding.UTF8.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n" + body);
                                client.GetStream().Write(answer, 0, answer.Length);
                            }
                    }
                    catch (SocketException)
                    {
                    }
                    catch (ObjectDisposedException)
                    {
                        // Mono's answer to a listener stopped while it waits.
                    }
                }) { IsBackground = true }.Start();
            }

            public void Dispose()
            {
                listener.Stop();
            }
        }

        /// <summary>The page the main window shows.</summary>
        public Control Page
        {
            get { return Ui(() => Main.Controls["panel_Main"].Controls[0]); }
        }

        /// <summary>Whether the program has ended (its main window closed).</summary>
        public bool Ended
        {
            get { return ended.WaitOne(0); }
        }

        /// <summary>Writes the stand-in charger's file (null removes it).</summary>
        public void Attach(string charger)
        {
            if (charger == null)
                File.Delete(StandIn);
            else
                File.WriteAllText(StandIn, charger);
        }

        public T Ui<T>(Func<T> f)
        {
            return (T)Main.Invoke(f);
        }

        public void Ui(Action a)
        {
            Main.Invoke(a);
        }

        public static T Until<T>(Func<T> f, string what, int seconds = 30, bool ended = false) where T : class
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            T value;
            while ((value = Try(f, ended)) == null)
            {
                if (DateTime.Now > end)
                    throw new Xunit.Sdk.XunitException("Timed out waiting for " + what);
                Thread.Sleep(100);
            }
            return value;
        }

        /// <summary>f's value; null while f throws because the program just ended, if that may happen.</summary>
        private static T Try<T>(Func<T> f, bool ended) where T : class
        {
            try
            {
                return f();
            }
            catch (InvalidOperationException) when (ended)
            {
                return null;
            }
        }

        public void WaitFor(Func<bool> condition, string what, int seconds = 30)
        {
            Until(() => Ui(condition) ? "" : null, what, seconds);
        }

        /// <summary>Waits for a message box, answers it with the button given and returns its text.</summary>
        public string Answer(string button = "OK", int seconds = 30)
        {
            Form box = Until(() => Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible)), "a message box", seconds);
            Type type = box.GetType();
            string text = (string)type.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            Button[] buttons = (Button[])type.GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            Ui(() => buttons.First(b => b != null && b.Text == button).PerformClick());
            // Until its modal loop has returned: Mono's Application.Run waits forever for a main
            // window that was closed inside that loop.
            Until(() => Ended || !Ui(() => box.Modal) ? "" : null, "the message box to close", ended: true);
            return text;
        }

        /// <summary>
        /// Gives a control the mouse-down, mouse-up and click of a left click; returns at once, so
        /// that a message box or dialog it opens can be answered.
        /// </summary>
        public void Click(Control control)
        {
            MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, control.Width / 2, control.Height / 2, 0);
            Post(() =>
            {
                Raise(control, "OnMouseDown", args);
                Raise(control, "OnMouseUp", args);
                Raise(control, "OnClick", EventArgs.Empty);
            });
        }

        /// <summary>Runs an action on the UI thread without waiting for it (it may open a message box).</summary>
        public void Post(Action a)
        {
            Main.BeginInvoke(a);
        }

        private static void Raise(Control control, string method, EventArgs args)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }

        /// <summary>Runs xdotool and returns what it printed.</summary>
        public static string Xdotool(string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = p.StandardOutput.ReadToEnd();
                if (!p.WaitForExit(30000))
                {
                    p.Kill();
                    throw new Xunit.Sdk.XunitException("Timed out: xdotool " + args);
                }
                return output;
            }
        }

        public void Dispose()
        {
            if (!Ended)
            {
                try
                {
                    Ui(() =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Main && f.Modal).ToList())
                            f.Close();
                    });
                    // As in Answer: the window is closed only once their modal loops have returned.
                    WaitFor(() => !Application.OpenForms.Cast<Form>().Any(f => f != Main && f.Modal), "the dialogs to close");
                    Ui(() => Main.Close());
                }
                catch (InvalidOperationException)
                {
                }
                ended.WaitOne(10000);
            }
            File.Delete(StandIn);
        }
    }
}
