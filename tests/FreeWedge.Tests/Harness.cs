using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FreeWedge.Tests
{
    /// <summary>
    /// One working folder for the whole run (settings.ini and the COMn ports live there), the main
    /// form as Program makes it, and ways to reach the form's parts, its dialogs and its port.
    /// </summary>
    internal static class Harness
    {
        /// <summary>
        /// Static initializers run in textual order, so the folder exists and is current before
        /// Root is found; the process id keeps concurrent runs apart.
        /// </summary>
        public static readonly string Folder = MakeFolder();
        public static readonly string Root = FindRoot();

        private static string MakeFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "freewedge-tests-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            return folder;
        }

        private static string FindRoot()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // BaseDirectory ends with a separator, which is trimmed so each step goes up one
            // level: /x/bin/Debug/ becomes /x/bin. If no ancestor holds reader.py,
            // GetDirectoryName reaches null at the root and Path.Combine throws
            // ArgumentNullException.
            while (!File.Exists(Path.Combine(folder, "stubs", "reader.py")))
            {
                folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
            }
            return folder;
        }

        /// <summary>
        /// Empties the working folder, so the next form starts as on a new machine.
        /// </summary>
        public static void Clean()
        {
            Environment.CurrentDirectory = Folder;
            foreach (string entry in Directory.GetFileSystemEntries(Folder))
            {
                // Each entry, settings.ini and any COMn entry alike, is deleted as a file.
                File.Delete(entry);
            }
            // These statics outlive every form, so each test resets them to English texts and an
            // empty message list.
            FormMain.language = false;
            FormMain.messages.Clear();
        }

        /// <summary>
        /// Makes and shows the main form the way Program does.
        /// </summary>
        public static FormMain Start(params string[] args)
        {
            FormMain form = new FormMain();
            form.Show();
            // Pumping lets Load and the first layout run before the arguments are applied, and the
            // second pump lets the work LoadArgs started finish.
            Pump(200);
            form.LoadArgs(args);
            Pump(100);
            return form;
        }

        public static void Stop(FormMain form)
        {
            // Port is static and outlives the form, so it is closed here to let the next test open
            // it again.
            if (FormMain.Port != null)
            {
                FormMain.Port.Close();
            }
            form.Dispose();
            Pump(50);
        }

        /// <summary>
        /// Starts a window manager: only one minimizes a window or holds it to its MaximumSize.
        /// </summary>
        public static Process WindowManager()
        {
            ProcessStartInfo start = new ProcessStartInfo("openbox");
            start.UseShellExecute = false;
            // stderr is redirected so openbox's messages stay out of the test output; the
            // one-second pump gives it time to take over the display. Callers must kill the
            // process.
            start.RedirectStandardError = true;
            Process manager = Process.Start(start);
            Pump(1000);
            return manager;
        }

        public static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // do-while runs DoEvents at least once, even for 0 ms; Pump(50) is about five rounds
            // of a 10 ms sleep.
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            while (watch.ElapsedMilliseconds < milliseconds);
        }

        public static bool PumpUntil(Func<bool> condition, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Pump(20);
            }
            // The condition is checked once more after the loop, so a change made during the last
            // pump still counts.
            return condition();
        }

        public static T Get<T>(object owner, string name)
        {
            Type type = owner.GetType();
            FieldInfo field = null;
            while (field == null)
            {
                // GetField does not return private fields declared in base classes, so the loop
                // climbs the hierarchy. If no type declares the name, type becomes null past
                // object and the next call throws NullReferenceException; for a static field the
                // owner is ignored.
                field = type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
                type = type.BaseType;
            }
            return (T)field.GetValue(owner);
        }

        public static void Click(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
            Pump(50);
        }

        /// <summary>
        /// The button that the ribbon shows for one of its items.
        /// </summary>
        public static Button RibbonButton(Control control, string text)
        {
            foreach (Control child in control.Controls)
            {
                // Depth first: a non-button child is searched recursively, but a Button whose text
                // differs is not looked into; the first match wins.
                Button button = child as Button ?? RibbonButton(child, text);
                if (button != null && button.Text == text)
                {
                    return button;
                }
            }
            return null;
        }

        public static void MouseClick(Control control)
        {
            // OnMouseClick is raised directly with a left click at (5, 5), with no hit testing or
            // real mouse input.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            Pump(50);
        }

        /// <summary>
        /// The bytes that a hex string spells, spaces ignored.
        /// </summary>
        public static byte[] Bytes(string hex)
        {
            hex = hex.Replace(" ", "");
            // Integer division drops an odd final digit; "0A ff" becomes "0Aff" and gives the
            // bytes 0x0A and 0xFF.
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
        }

        /// <summary>
        /// The value that settings.ini holds for a setting.
        /// </summary>
        public static string Saved(string column)
        {
            XDocument document = XDocument.Load(Path.Combine(Folder, "settings.ini"));
            // The file is loaded again on every call, and only the local name is compared, so the
            // data set's XML namespace does not matter; First throws InvalidOperationException
            // when the column is absent.
            return document.Descendants().First(element => element.Name.LocalName == column).Value;
        }

        /// <summary>
        /// Raises the data handler that connecting attached to the port, as the serial event would,
        /// once the bytes the reader sent have arrived.
        /// </summary>
        public static void RaiseDataReceived()
        {
            SerialPort port = FormMain.Port;
            // The wait is up to 3 seconds for the first byte, then 100 ms so the rest of the
            // reader's message can arrive.
            PumpUntil(() => port.BytesToRead > 0, 3000);
            Thread.Sleep(100);
            // The handler is looked up in the port's component event list under the data_received
            // key and called on the calling thread with null arguments, so the handler must not
            // read them; with no handler attached, events[key] is null and the call throws.
            object key = typeof(SerialPort).GetField("data_received", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance).GetValue(port);
            EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(port, null);
            ((SerialDataReceivedEventHandler)events[key])(port, null);
        }
    }

    /// <summary>
    /// Answers every message box the program shows, like a user, and keeps what each one said.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        /// <summary>
        /// The message box form type is looked up by name in the Windows Forms assembly.
        /// </summary>
        private static readonly Type boxType = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");
        private readonly List<string> shown = new List<string>();
        private readonly Thread watcher;
        private volatile bool running = true;
        /// <summary>
        /// Read anew for each box, so a test may change the answer between dialogs.
        /// </summary>
        public DialogResult Answer = DialogResult.OK;

        public Dialogs()
        {
            watcher = new Thread(Watch);
            watcher.IsBackground = true;
            watcher.Start();
        }

        public List<string> Shown
        {
            // A copy is returned under the lock, so callers can enumerate while the watcher adds.
            get { lock (shown) { return shown.ToList(); } }
        }

        public bool Saw(string text)
        {
            // Returns as soon as any recorded message contains the text, or false after 8 seconds
            // of pumping.
            return Harness.PumpUntil(() => Shown.Any(message => message.Contains(text)), 8000);
        }

        private void Watch()
        {
            List<Form> answered = new List<Form>();
            while (running)
            {
                Thread.Sleep(50);
                try
                {
                    // OpenForms is snapshotted with ToList; when it changes during enumeration the
                    // InvalidOperationException is swallowed and the next round retries. answered
                    // keeps each box from being handled twice.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType() == boxType && !answered.Contains(form)).ToList())
                    {
                        answered.Add(box);
                        lock (shown)
                        {
                            // Recorded as "caption: text", reading the box's private msgbox_text
                            // field.
                            shown.Add(box.Text + ": " + boxType.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        }
                        DialogResult answer = Answer;
                        // The box runs on another thread, so DialogResult is set there through
                        // BeginInvoke; setting it on a modal form closes the box.
                        box.BeginInvoke((MethodInvoker)delegate { box.DialogResult = answer; });
                    }
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        public void Dispose()
        {
            running = false;
            // Join waits for the watcher's current round, at least one 50 ms sleep.
            watcher.Join();
        }
    }

    /// <summary>
    /// The reader stand-in (stubs/reader.py) on a COMn entry of the working folder.
    /// </summary>
    internal sealed class Reader : IDisposable
    {
        private readonly Process process;
        private readonly List<string> lines = new List<string>();

        public Reader(string port, string options)
        {
            // Both paths are quoted; port and options are not, so an options string such as
            // "--network --name NET1000" becomes separate arguments.
            ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + Path.Combine(Harness.Root, "stubs", "reader.py") + "\" \"" + Harness.Folder + "\" " + port + " " + options);
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            process.OutputDataReceived += delegate(object sender, DataReceivedEventArgs e)
            {
                // A null Data marks the end of the output stream and is not recorded.
                if (e.Data != null)
                {
                    lock (lines) { lines.Add(e.Data); }
                }
            };
            process.BeginOutputReadLine();
            // The constructor blocks until the reader prints ready, failing the test after 5
            // seconds.
            Assert.True(Harness.PumpUntil(() => Lines.Contains("ready"), 5000));
        }

        public List<string> Lines
        {
            get { lock (lines) { return lines.ToList(); } }
        }

        /// <summary>
        /// Everything the program wrote to the reader, as text.
        /// </summary>
        public string Received
        {
            get
            {
                // The hex after "received " (9 characters) from every such line is joined in
                // order, so "received 41 42" yields "AB"; each byte becomes one char.
                string hex = string.Concat(Lines.Where(line => line.StartsWith("received ")).Select(line => line.Substring(9)));
                return new string(Harness.Bytes(hex).Select(value => (char)value).ToArray());
            }
        }

        public void Read(string tag)
        {
            process.StandardInput.WriteLine(tag);
            // Flushing sends the tag now instead of leaving it in the buffer.
            process.StandardInput.Flush();
        }

        public void Dispose()
        {
            process.Kill();
            // Waiting for exit makes sure the reader is gone before the next test starts.
            process.WaitForExit();
        }
    }
}
