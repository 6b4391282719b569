/*
 * Runs arf.exe with an IP argument on a BackgroundWorker and reads its standard output line by
 * line. It raises DeviceDiscovered for each IP line, paired with the latest MAC. When the process
 * ends without error, running is cleared and ScanCompleted is raised so the owner can start the
 * next scan. DeviceDiscovered is raised on the worker's thread-pool thread.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace WorkBench.Net
{
    public class XPortInterfaceScanner
    {
        public string ipArgument;

        public event EventHandler<Define.Utilities.EventArgs<string, string>> DeviceDiscovered;
        public event EventHandler ScanCompleted;

        private BackgroundWorker bgw = new BackgroundWorker();

        private bool running = false;

        public XPortInterfaceScanner(string ipArgument)
        {
            this.ipArgument = ipArgument;

            bgw.DoWork += new DoWorkEventHandler(bgw_DoWork);
            bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgw_RunWorkerCompleted);
        }

        public void Start()
        {
            // BackgroundWorker throws InvalidOperationException if RunWorkerAsync is called while
            // it is busy; this guard avoids that.
            if (!running)
            {
                running = true;
                bgw.RunWorkerAsync();
            }
        }

        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            ProcessStartInfo info = new ProcessStartInfo();
            info.CreateNoWindow = true;
            info.UseShellExecute = false;
            info.FileName = @"arf.exe";
            info.WindowStyle = ProcessWindowStyle.Hidden;
            info.Arguments = ipArgument;
            info.RedirectStandardOutput = true;

            try
            {
                using (Process process = Process.Start(info))
                {
                    StreamReader reader = process.StandardOutput;

                    string mac = "";
                    string line;

                    // mac is kept across lines, so an IP line pairs with the last MAC line before
                    // it, or with an empty string if none came yet. Example: lines "MACab" then
                    // "IPxyz" report ("xyz", "AB").
                    while ((line = reader.ReadLine()) != null)
                    {
                        string ip = "";

                        //Mac beginns with MAC
                        if (line.IndexOf("MAC") != -1)
                        {
                            //cut down mac beginning
                            mac = line.Substring(3, line.Length - 3).ToUpper();
                        }

                        //IP beginns with IP
                        if (line.IndexOf("IP") != -1)
                        {
                            //cut down ip beginning
                            ip = line.Substring(2, line.Length - 2);
                        }

                        if (ip != "" && DeviceDiscovered != null)
                        {
                            DeviceDiscovered(this, new Define.Utilities.EventArgs<string, string>(ip, mac));
                        }
                    }

                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError("XPort interface scan failed: " + ex.Message);
                // Rethrowing hands the exception to RunWorkerCompleted as e.Error. In that case
                // ScanCompleted is not raised, so the owner does not restart this scanner.
                throw;
            }
        }

        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cleared before ScanCompleted is raised, so a handler that calls Start again gets
            // past the running guard.
            running = false;

            if (e.Error != null)
            {
                return;
            }

            if (ScanCompleted != null)
            {
                ScanCompleted(this, EventArgs.Empty);
            }
        }
    }
}
