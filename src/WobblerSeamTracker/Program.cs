/*
 * Turns on visual styles and GDI text rendering, which must be set before any window is created,
 * then runs the main window's message loop until it closes.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WobblerSeamTracker
{
    static class Program
    {
        /// <summary>
        /// The settings file lies beside the exe.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemSettings.cfg")));
        }
    }
}
