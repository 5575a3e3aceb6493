using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalneRa.Tests
{
    /// <summary>
    /// Runs each test body on one STA thread that owns every window, as the program's UI thread does.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() => { foreach (Action action in queue.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { error = e; }
                    finally
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) form.Dispose();
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Handles window messages until the condition holds; false on time-out.</summary>
        public static bool PumpUntil(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
        }

        public static void Check(Control root, string name, bool check)
        {
            Control control = root.Controls.Find(name, true).Single();
            if (control is RadioButton) ((RadioButton)control).Checked = check;
            else ((CheckBox)control).Checked = check;
        }

        /// <summary>Shows a page inside a tab, as the Assistant window holds it.</summary>
        public static T Host<T>(T page) where T : Control
        {
            Form form = new Form { Width = 700, Height = 700 };
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            TabPage tab = new TabPage();
            page.Dock = DockStyle.Fill;
            tab.Controls.Add(page);
            tabs.TabPages.Add(tab);
            form.Controls.Add(tabs);
            form.Show();
            return page;
        }

        /// <summary>The run window that the last Run click opened.</summary>
        public static AssistantRun RunWindow()
        {
            return Application.OpenForms.OfType<AssistantRun>().Last();
        }

        /// <summary>The run window's electrode list that shows the step's electrode.</summary>
        public static string Shown(AssistantRun run)
        {
            Func<string, string> text = name => Find<ComboBox>(run, name).Text;
            string electrode = Find<RadioButton>(run, "radioWithImpedance").Checked ? text("comboWithImpedance") : text("comboWithoutImpedance");
            return text("comboVoltage") + "/" + text("comboFrequency") + "/" + electrode + "/" + text("comboDCOffset");
        }

        /// <summary>The open Test Sequence window of that type.</summary>
        public static T Sequence<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>The rows a Test Sequence window highlights.</summary>
        public static int[] Highlighted(Form sequence)
        {
            return Find<ListBoxEx>(sequence, "listBox1").SelectedIndices.Cast<int>().ToArray();
        }

        /// <summary>The rows a Test Sequence window greys (drawn in their own colour).</summary>
        public static int[] Greyed(Form sequence)
        {
            FieldInfo colours = typeof(ListBoxEx).GetField("itemForeColor", BindingFlags.NonPublic | BindingFlags.Instance);
            return ((Dictionary<int, Color>)colours.GetValue(Find<ListBoxEx>(sequence, "listBox1"))).Keys.OrderBy(row => row).ToArray();
        }

        /// <summary>Ticks a timed run to its end; returns what the run window showed at each step.</summary>
        public static List<string> RunTimed(AssistantRun run, int duration)
        {
            List<string> shown = new List<string> { Ui.Shown(run) };
            while (!run.EndOfTest)
            {
                Ui.Tick(run, duration + 1);
                if (!run.EndOfTest) shown.Add(Ui.Shown(run));
            }
            return shown;
        }

        /// <summary>One second of the run window's timer.</summary>
        public static void Tick(AssistantRun run, int seconds = 1)
        {
            for (int i = 0; i < seconds; i++) run.onTimerTick(null, EventArgs.Empty);
        }
    }

    /// <summary>
    /// The instrument's stand-in (stubs/GalneRaAPI.c): its environment, and the lines it writes on
    /// stderr, which is sent to a file so that a test can read what the instrument was told.
    /// </summary>
    static class Device
    {
        [DllImport("libc")] static extern int setenv(string name, string value, int overwrite);
        [DllImport("libc")] static extern int open(string path, int flags, int mode);
        [DllImport("libc")] static extern int dup2(int oldfd, int newfd);

        static readonly string logPath = Path.GetTempFileName();

        static Device()
        {
            dup2(open(logPath, 1 | 1024, 0), 2); // O_WRONLY | O_APPEND onto stderr
        }

        public static void Set(string name, string value)
        {
            setenv(name, value, 1);
        }

        /// <summary>
        /// Starts the main window as the program does, connected to a stand-in with these options
        /// (1 Plus, 2 EEG).
        /// </summary>
        public static MainForm Connect(int options = 0)
        {
            Set("CMRR_ABSENT", "0");
            Set("CMRR_OPTIONS", options.ToString());
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// Tests of a page's licensed path begin behind the licence gate: the state before the
        /// connected instrument's licence is read, which is not the trial version.
        /// </summary>
        public static MainForm ConnectBehindGate(int options = 0)
        {
            MainForm form = Connect(options);
            AssistantLicence.Unconnected();
            return form;
        }

        public static long Mark()
        {
            return new FileInfo(logPath).Length;
        }

        /// <summary>The stand-in's lines written since the mark.</summary>
        public static string[] LinesSince(long mark)
        {
            using (FileStream stream = new FileStream(logPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Position = mark;
                return new StreamReader(stream).ReadToEnd().Split('\n').Where(line => line.StartsWith("CMRR: ")).ToArray();
            }
        }

        /// <summary>The UpdateSettingEx calls since the mark, as "voltage frequency electrode dcOffset standard output".</summary>
        public static string[] SettingsSince(long mark)
        {
            return LinesSince(mark)
                .Where(line => line.StartsWith("CMRR: UpdateSettingEx "))
                .Select(line => string.Join(" ", line.Split(' ').Skip(2).Select(arg => arg.Substring(arg.IndexOf('=') + 1))))
                .ToArray();
        }
    }
}
