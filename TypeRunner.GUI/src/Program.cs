using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace TypeRunner.GUI
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Starts the main window only when no other matching copy is found; otherwise the
            // process quietly exits.
            if (RunningInstance() == null)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new frm_main());
            }
        }

        /// <summary>
        /// Detect that whether there is an instance of TypeRunner is running.
        /// </summary>
        /// <returns></returns>
        public static Process RunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(current.ProcessName);
            foreach (Process process in processes)
            {
                if (process.Id != current.Id)
                {
                    // The path's forward slashes are turned into backslashes so it can be compared
                    // with the other process's Windows module path: only a copy started from this
                    // same file counts.
                    if (Assembly.GetExecutingAssembly().
                        Location.Replace("/", "\\") == process.MainModule.FileName)
                    {
                        return process;
                    }
                }
            }
            return null;
        }
    }
}
