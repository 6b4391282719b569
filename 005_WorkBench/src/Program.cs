using System;
using System.IO;
using System.Windows.Forms;

namespace WorkBench
{
    static class Program
    {
        /// <summary>
        /// Sets up the log file beside the program, as Define.Logging asks at the start of an
        /// application, turns logging on, then runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Define.Logging.SetupLogFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wb.dlog"));
            Define.Logging.loggingEnabled = true;
            Solnonix.SetCountryFromRegion();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
