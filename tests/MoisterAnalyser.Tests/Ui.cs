using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

// WinForms under Mono (libgdiplus, X11) does not stand two forms built on two threads at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MoisterAnalyser.Tests
{
    /// <summary>
    /// Reaches MainForm's controls by their designer names and runs its message loop while a test
    /// waits.
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static MainForm Connected()
        {
            var form = new MainForm();
            form.Show();
            Application.DoEvents();
            // As a user would: pick the balance's port, then click Connect.
            var port = Find<ComboBox>(form, "portNameComboBox");
            port.Focus();
            port.SelectedItem = "/dev/ttyUSB0";
            Find<Button>(form, "btnStart").Focus();
            Find<Button>(form, "btnStart").PerformClick();
            return form;
        }

        /// <summary>
        /// Answers the next modal window of type T that the form opens, from a timer that runs in
        /// the window's own message loop.
        /// </summary>
        public static void WhenOpen<T>(Action<T> answer) where T : Form
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open is T && open.Visible)
                    {
                        timer.Stop();
                        answer((T)open);
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static void WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.ElapsedMilliseconds > milliseconds)
                {
                    throw new TimeoutException("the form did not get there in time");
                }
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
