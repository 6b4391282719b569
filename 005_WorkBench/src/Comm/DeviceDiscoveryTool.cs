using System;
using System.Collections.Generic;
using System.Timers;

namespace WorkBench.Comm
{
    public class DeviceDiscoveryEventArgs : EventArgs
    {
        public ConnectionDetails ConnectionDetails;
    }

    /// <summary>
    /// A tool for discovering devices on the network that are accessable via the Modbus protocol over TCP
    /// </summary>
    public class DeviceDiscoveryTool
    {
        private class modbusHost
        {
            public string target, service, name, address;
            public int port;
            public DateTime timestamp;
            public byte unitId = 1;
            public int changed = 0;
        }

        /// <summary>
        /// Record of existing discovered modbus devices
        /// </summary>
        private static List<ConnectionDetails> discovered = new List<ConnectionDetails>();

        /// <summary>
        /// The protocols to be used for discovery
        /// </summary>
        private readonly string[] protocols = { ".modbus._tcp.local.", "._mbap._tcp.local." };

        /// <summary>
        /// Connected hosts
        /// </summary>
        private List<modbusHost> hosts = new List<modbusHost>();

        /// <summary>
        /// Tool to scan the local network for modbus TCP devices responding on port 502
        /// </summary>
        private NetworkScanTool scanTool = new NetworkScanTool();


        /// <summary>
        /// Timer used to schedule sending of queries
        /// </summary>
        private Timer timer = new Timer(10000);

        /// <summary>
        /// The time that discovery first started
        /// </summary>
        private DateTime DiscoveryStartTime = DateTime.MinValue;

        /// <summary>
        /// Event raised when the slow scan has been completed
        /// </summary>
        public event EventHandler SlowScanComplete;

        /// <summary>
        /// Event raised when a device has been dropped off the network
        /// </summary>
        public event EventHandler<DeviceDiscoveryEventArgs> DeviceOffline;

        /// <summary>
        /// Event raised when the slow scan reports progress
        /// </summary>
        public event EventHandler<System.ComponentModel.ProgressChangedEventArgs> SlowScanProgressUpdate;

        /// <summary>
        /// Event fired when something relevant about the discovered device list changes
        /// </summary>
        public event EventHandler<DeviceDiscoveryEventArgs> DeviceInformationUpdated;

        public int searchStartCount { get { return scanTool.scanListStartingCount; } }
        public int searchCurrentCount { get { return scanTool.scanCompleteCount; } }
        public bool SlowScanBusy { get { return scanTool.SlowScanBusy; } }

        public ConnectionDetails[] DiscoveredDevices { get { return discovered.ToArray(); } }

        public DeviceDiscoveryTool()
        {
            scanTool.DeviceDiscovered += ScanTool_DeviceDiscovered;
            scanTool.ScanFinished += ScanTool_ScanFinished;
            scanTool.ScanProgressUpdate += ScanTool_ScanProgressUpdate;
            timer.Elapsed += Timer_Elapsed;
        }

        /// <summary>
        /// Runs a slow scan of the networks looking for devices on port 502
        /// </summary>
        public void StartSlowScan(int port, Dictionary<string, string> networks)
        {
            discovered.Clear();
            hosts.Clear();
            DeviceInformationUpdated?.Invoke(this, new DeviceDiscoveryEventArgs() { ConnectionDetails = null });

            scanTool.RunScan(port, networks);
        }

        private void ScanTool_ScanProgressUpdate(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            SlowScanProgressUpdate?.Invoke(this, e);
        }

        private void ScanTool_DeviceDiscovered(object sender, DeviceDiscoveryEventArgs e)
        {
            DeviceDiscovered(e.ConnectionDetails);
        }

        private void ScanTool_ScanFinished(object sender, EventArgs e)
        {
            try
            {
                SlowScanComplete?.Invoke(this, e);
            }
            catch(Exception ex)
            {
                Console.WriteLine("Error in slow scan complete callback. " + ex.Message);
            }
        }

        private void Mdns_MalformedMessage(object sender, byte[] e)
        {
            Console.WriteLine("Malformed MDNS message");
        }

        /// <summary>
        /// Handles discovery information and updates the discovered device list
        /// </summary>
        private void DeviceDiscovered(ConnectionDetails conn)
        {
            try
            {
                lock (discovered)
                {
                    // Remove any existing device with the same name
                    var existing = discovered.Find((dev) => dev.Name == conn.Name);
                    if (existing != null)
                    {
                        discovered.Remove(existing);
                    }

                    discovered.Add(conn);
                    discovered.Sort((a, b) => String.Compare(a.Name, b.Name));
                }
                DeviceInformationUpdated?.Invoke(this, new DeviceDiscoveryEventArgs() { ConnectionDetails = conn });
            }
            catch( Exception ex)
            {
                Console.WriteLine("Error in discovery handler. " + ex.Message);
            }
        }

        
        /// <summary>
        /// Look for devices via multiple protocols, and to respond to changes in the devices
        /// </summary>
        public void FindDevices()
        {
            SendQueries();
            
            // Speed up the queries for the first two minutes
            timer.Interval = 1000;
            timer.Start();
            DiscoveryStartTime = DateTime.Now;
        }

        private void SendQueries()
        {
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                SendQueries();
                List<modbusHost> toRemove = new List<modbusHost>();
                lock (hostLock)
                {
                    foreach (var h in hosts)
                    {
                        if ((DateTime.Now - h.timestamp).TotalSeconds > 60)
                        {
                            var device = discovered.Find((d) => d.Name == h.name);
                            if (device != null)
                            {
                                toRemove.Add(h);
                                discovered.Remove(device);
                                DeviceOffline?.Invoke(this, new DeviceDiscoveryEventArgs() { ConnectionDetails = device });
                            }
                        }
                    }

                    foreach (var h in toRemove)
                    {
                        hosts.Remove(h);
                    }
                }
                timer.Interval = (DateTime.Now - DiscoveryStartTime).TotalMinutes > 2 ? 10000 : 1000;
                timer.Start();
            }
            catch ( Exception ex)
            {
                Console.WriteLine("Error in discovery timer. " + ex.Message);
            }
        }

        private readonly object hostLock = new object();

        public void Stop()
        {
            timer.Stop();
            scanTool.CancelScan();
        }

        ~DeviceDiscoveryTool()
        {
            try
            {
                 
            }
            catch
            {
            }
        }
    }
}
