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
