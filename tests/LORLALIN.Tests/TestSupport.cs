using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LORLALIN.Tests
{
    /// <summary>
    /// Closes every message box that opens on the test's thread and keeps its caption, so no
    /// test waits on a modal box.
    /// </summary>
    public sealed class MessageBoxWatcher : IDisposable
    {
        public List<string> Captions { get; } = new List<string>();
        private readonly Timer timer = new Timer { Interval = 50 };

        public MessageBoxWatcher()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Captions.Add(box.Text);
                    box.Close();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>
    /// Posts to the control's thread: Mono's WindowsFormsSynchronizationContext posts to the first
    /// thread that used it, and each test may run on another.
    /// </summary>
    public sealed class FormContext : System.Threading.SynchronizationContext
    {
        private readonly Control control;
        public FormContext(Control control) => this.control = control;
        public override void Post(System.Threading.SendOrPostCallback d, object state) => control.BeginInvoke(d, state);
    }

    /// <summary>Reads a private instance field, declared on the object's own type or on the given type.</summary>
    public static class Members
    {
        public static T Field<T>(object owner, string name, Type type = null)
        {
            return (T)(type ?? owner.GetType()).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }

    public static class Ui
    {
        /// <summary>
        /// Runs the message loop until the condition holds (true) or the time is up (false).
        /// </summary>
        public static bool Pump(Func<bool> until, int milliseconds = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }
    }

    public static class StandInDatabase
    {
        /// <summary>
        /// stubs/MyVideos116.sql, found upwards from the test's folder.
        /// </summary>
        public static string Script
        {
            get
            {
                string root = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(root, "stubs", "MyVideos116.sql")))
                {
                    root = Path.GetDirectoryName(root);
                }
                return Path.Combine(root, "stubs", "MyVideos116.sql");
            }
        }

        /// <summary>
        /// Creates the SQLite file from the script (the stand-in's by default) with the sqlite3 command.
        /// </summary>
        public static string Create(string file, string script = null)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (var p = Process.Start(new ProcessStartInfo("sqlite3", string.Format("\"{0}\" \".read '{1}'\"", file, script ?? Script)) { UseShellExecute = false }))
            {
                p.WaitForExit();
            }
            return file;
        }
    }
}
