using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;


namespace WorkBench.Comm
{
    /// <summary>
    /// Utility class to search the local networks for modbus devices on port 502
    /// </summary>
    internal class NetworkScanTool
    {
        /// <summary>
        /// List of targets to scan (host IP addresses and port numbers)
        /// </summary>
        private List<string> scanList = new List<string>();

        /// <summary>
        /// List of all background workers performing the slow scan on the network
        /// </summary>
        private List<BackgroundWorker> slowScanWorkers = new List<BackgroundWorker>();

        /// <summary>
        /// List of single host scanners
        /// </summary>
        private List<BackgroundWorker> singleScanWorkers = new List<BackgroundWorker>();

        public List<ConnectionDetails> Devices = new List<ConnectionDetails>();

        private object slowListLock = new object(), singleScanLock = new object();

        public int scanListStartingCount = 0;
        public int scanCompleteCount = 0;

        public bool SlowScanBusy { get { return scanList.Count > 0 || slowScanWorkers.Count > 0; } }

        private int maxWorkers = 25;

        /// <summary>
        /// Event raised when a Modbus TCP device is detected on the network
        /// </summary>
        public event EventHandler<DeviceDiscoveryEventArgs> DeviceDiscovered;

        public event EventHandler<System.ComponentModel.ProgressChangedEventArgs> ScanProgressUpdate;
        public event EventHandler ScanFinished;

        /// <summary>
        /// Runs the target AsyncHostScan on the next host in the scanList
        /// </summary>
        /// <param name="bgw">The background worker that will run the scan</param>
        private void RunWorker(BackgroundWorker bgw)
        {
            lock (slowListLock)
            {
                if (scanList.Count > 0 && !(slowScanWorkers.Count > maxWorkers))    // Nothing to do if the list is empty
                {
                    string host = scanList[0];
                    scanList.RemoveAt(0);
                    bgw.RunWorkerAsync(host);
                    int progress = (int)(scanListStartingCount>0?(100.0 * scanCompleteCount / scanListStartingCount):0);
                    ScanProgressUpdate?.Invoke(this, new System.ComponentModel.ProgressChangedEventArgs(progress, "Scanning: " + host));
                }
                else
                {
                    slowScanWorkers.Remove(bgw);
                }
            }
        }

        /// <summary>
        /// Find information about all the IPV4 interfaces on the system
        /// </summary>
        /// <param name="includeVPN">Whether to return networks associated with PPP devices. This is needed to test VPN devices in test mode.</param>
        public static Dictionary<string, string> GetNetworkInterfaces(bool includeVPN)
        {
            Dictionary<string, string> networks = new Dictionary<string, string>();
            System.Net.NetworkInformation.NetworkInterface[] adapters = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();

            foreach (NetworkInterface o in adapters)
            {
                if (o.OperationalStatus != OperationalStatus.Up) continue;
                if (o.IsReceiveOnly) continue;

                NetworkInterfaceType[] interfaceTypes = new NetworkInterfaceType[] { NetworkInterfaceType.Ethernet, NetworkInterfaceType.Wireless80211, NetworkInterfaceType.Ethernet3Megabit, NetworkInterfaceType.GigabitEthernet, NetworkInterfaceType.FastEthernetT, NetworkInterfaceType.FastEthernetFx, NetworkInterfaceType.Ppp};
                if (o.NetworkInterfaceType == NetworkInterfaceType.Ppp && !includeVPN) continue;

                if (interfaceTypes.Contains(o.NetworkInterfaceType))
                {
                    IPInterfaceStatistics stats = o.GetIPStatistics();
                    if (stats.BytesSent == 0 && stats.BytesReceived == 0) continue;

                    IPInterfaceProperties properties = o.GetIPProperties();

                    foreach (var x in properties.UnicastAddresses)
                    {
                        if (x.Address.AddressFamily == AddressFamily.InterNetwork && !networks.ContainsKey(o.Name))
                        {
                            networks.Add(o.Name, x.Address.ToString());
                        }                        
                    }
                }
            }

            return networks;
        }

        /// <summary>
        /// Performs TCP scan of all IPV4 networks
        /// </summary>
        /// <param name="port">Modbus TCP port to scan on each host</param>
        public void RunScan(int port = 502, Dictionary<string, string> networks = null)
        {
            if (scanList.Count > 0) return;

            if (networks == null)
            {
                networks = GetNetworkInterfaces(false);
            }
            // Find all subnets from the interfaces
            var subnets = new List<string>();
            foreach (var item in networks)
            {
                string subnet = item.Value.Substring(0, item.Value.LastIndexOf('.') + 1);
                var parts = subnet.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 3)  // make sure that the local address was an IPV4 address.
                    subnets.Add(subnet);
            }

            for (int n = 0; n < 256; n++)
            {
                foreach (var s in subnets)
                {
                    var host = string.Format("{0}{1}:{2}", s, n, port);
                    scanList.Add(host);
                }
            }
            scanListStartingCount = scanList.Count;
            scanCompleteCount = 0;

            int workerCount = maxWorkers > scanList.Count ? scanList.Count : maxWorkers;
            for (int n = 0; n < workerCount; ++n)
            {
                // Setup the Async scanner worker
                BackgroundWorker slowScan = new BackgroundWorker();
                slowScan.DoWork += Worker_DoWork;
                slowScan.RunWorkerCompleted += slowScan_RunWorkerCompleted;
                lock (slowListLock)
                {
                    slowScanWorkers.Add(slowScan);
                }

                // Start the scan
                RunWorker(slowScan);
            }
        }

        public void CancelScan()
        {
            lock (slowListLock)
            {
                scanList.Clear();
            }
        }

        /// <summary>
        /// Scan the next host and trigger the event for the next available scanner
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            string target = e.Argument as string;
            string[] parts = target.Split(new char[] { ':' });
            int port = int.Parse(parts[1]);

            System.Console.WriteLine("Scanning: " + target);
            var discovered = GenericModbusDevice.FindTcpDevice(parts[0], port);

            if (discovered != null)
            {
                lock (Devices)
                {
                    Devices.Add(discovered);
                }
                DeviceDiscovered?.Invoke(this, new DeviceDiscoveryEventArgs() { ConnectionDetails = discovered });
            }

            e.Result = discovered;
        }

        /// <summary>
        /// Completion handler for the slow scan workers. Starts the next host and reports when finished.
        /// </summary>
        private void slowScan_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            var bgw = sender as BackgroundWorker;
            scanCompleteCount++;
            RunWorker(bgw);
            if (slowScanWorkers.Count == 0)
            {
                ScanProgressUpdate?.Invoke(this, new System.ComponentModel.ProgressChangedEventArgs(100, "Completed"));
                ScanFinished?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Run a supplemental scan. Not limited to just networks that we are connected to.
        /// </summary>
        /// <param name="host"></param>
        /// <param name="port"></param>
        public void ScanSingleDevice(string host, int port)
        {
            lock (singleScanLock)
            {
                // Setup the Async scanner worker
                BackgroundWorker singleScan = new BackgroundWorker();
                singleScan.DoWork += Worker_DoWork;
                singleScan.RunWorkerCompleted += singleScan_RunWorkerCompleted;
                singleScanWorkers.Add(singleScan);

                singleScan.RunWorkerAsync(String.Format("{0}:{1}", host, port));
            }
        }

        /// <summary>
        /// Progress handler for the single host scanners
        /// </summary>
        private void singleScan_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            var bgw = sender as BackgroundWorker;
            lock(singleScanLock)
            {
                if (singleScanWorkers.Contains(bgw))
                {
                    singleScanWorkers.Remove(bgw);
                }
            }
        }
    }
}
