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

        /// <summary>
        /// Opens MainForm as Program.Main does, connects to the balance's stand-in as a user would,
        /// runs the job, then closes the window, which stops the port.
        /// </summary>
        public static void Connected(Action<MainForm> job)
        {
            var form = new MainForm();
            try
            {
                form.Show();
                Application.DoEvents();
                var port = Find<ComboBox>(form, "portNameComboBox");
                port.Focus();
                port.SelectedItem = "/dev/ttyUSB0";
                Find<Button>(form, "btnStart").Focus();
                Find<Button>(form, "btnStart").PerformClick();
                job(form);
            }
            finally
            {
                if (!form.IsDisposed)
                {
                    form.Close();
                }
            }
        }

        /// <summary>
        /// Answers the next modal window of type T that the form opens (Mono's file dialogs are
        /// forms too), from a timer that runs in the window's own message loop.
        /// </summary>
        public static void WhenOpen<T>(Action<T> answer) where T : Form
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open is T && open.Modal && open.Visible)
                    {
                        timer.Stop();
                        answer((T)open);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Types the path into the next file dialog's name box and presses its Save or Open.
        /// </summary>
        public static void ChooseFile(string path)
        {
            WhenOpen<Form>(dialog =>
            {
                foreach (Control box in dialog.Controls)
                {
                    if (box.GetType() == typeof(ComboBox) && ((ComboBox)box).DropDownStyle == ComboBoxStyle.DropDown)
                    {
                        box.Text = path;
                    }
                }
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }

        public static string Run(string program, string arguments)
        {
            var start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(start))
            {
                return process.StandardOutput.ReadToEnd();
            }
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
