using System;
using System.Collections.Generic;
using System.Linq;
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
}
