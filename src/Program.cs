/*
 * Starts the Windows Forms app: it turns on visual styles, makes controls default to GDI text
 * rendering, then runs MainForm until that window closes.
 */
using System;
using System.Windows.Forms;
using MoisterAnalyser.Properties;

namespace MoisterAnalyser
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
