/*
 * Wraps a defineUDDS discovery service and turns each reply into a DeviceDiscovered event carrying
 * a DiscoveredDeviceDetails. Start sets the running flag and begins a scan unless one is already
 * in progress. Each finished scan re-arms a one-shot 500 ms timer, and the timer's handler starts
 * the next scan, so scanning repeats until Stop clears the flag. Replies are parsed from a
 * comma-separated INFO string into product type, serial number and name.
 */
using System;
using System.Configuration;
using Define;
using ProductInfo = Define.ProductInfo;
using udpDiscoveryService;
using Timer = System.Timers.Timer;
using Define.Utilities;

namespace WorkBench.Net
{
    public class SilabsWiFiDiscovery
    {
        public event EventHandler<EventArgs<DiscoveredDeviceDetails>> DeviceDiscovered;

        private defineUDDS discover = new defineUDDS();

        // appSettings "UddsBroadcastAddress" lets a run aim the discovery at one address
        private static readonly string broadcastAddress = ConfigurationManager.AppSettings["UddsBroadcastAddress"] ?? "255.255.255.255";

        private bool running = false;

        /// <summary>
        /// One-shot timer with AutoReset false. As a System.Timers.Timer, it runs Elapsed on a
        /// thread-pool thread.
        /// </summary>
        private Timer rescanTimer = new Timer();

        public SilabsWiFiDiscovery()
        {
            discover.DeviceFound += new EventHandler<defineUDDS.deviceDetails>(discover_DeviceFound);
            discover.ScanFinished += new EventHandler(discover_ScanFinished);

            rescanTimer.Interval = 500;
            rescanTimer.Elapsed += new System.Timers.ElapsedEventHandler(rescanTimer_Elapsed);
            rescanTimer.AutoReset = false;
            // Enabling it here also makes it fire once 500 ms after construction. If Start has not
            // run by then, the handler returns at the running check and nothing is re-armed.
            rescanTimer.Enabled = true;
        }

        public void Start()
        {
            running = true;

            if (!discover.Busy)
            {
                discover.BeginDiscovery(broadcastAddress, 56789, 2);
            }
        }

        public void Stop()
        {
            running = false;
        }

        /// <summary>
        /// The running flag is not checked here, so replies from a scan still in progress after
        /// Stop are still reported.
        /// </summary>
        private void discover_DeviceFound(object sender, defineUDDS.deviceDetails e)
        {
            // Example: INFO "Zen6,1234,Lab " gives Zen6, serial "1234" and name "Lab". With fewer
            // than three fields, the index exception is swallowed: the type already chosen is
            // kept, missing fields stay empty, and the event is still raised.
            string[] split = e.INFO.Split(',');

            string sn   = "";
            string name = "";

            ProductInfo.DeviceType devType = ProductInfo.DeviceType.UNKNOWN_DEVICE;
            try
            {
                switch (split[0])
                {
                    case "IoT Bridge":
                    case "iFan":

                        devType = ProductInfo.DeviceType.ZenIOT;
                        break;

                    case "Nimbus":

                        devType = ProductInfo.DeviceType.NimbusIAQ;
                        break;

                    case "Zen6":

                        devType = ProductInfo.DeviceType.Zen6;
                        break;

                    case "Zen Mini":

                        devType = ProductInfo.DeviceType.ZenMini;
                        break;

                    default:
                        break;
                }

                sn = split[1];
                name = split[2].Trim();

                if (name.ToLower() == "undefined")
                {
                    name = "";
                }
            }
            catch
            {
            }

            if (DeviceDiscovered != null)
            {
                DeviceDiscovered(this, new EventArgs<DiscoveredDeviceDetails>
                    (new DiscoveredDeviceDetails(e.IP, e.MAC, sn, name, devType)));
            }
        }

        /// <summary>
        /// This only re-arms the timer; the next scan starts in rescanTimer_Elapsed.
        /// </summary>
        private void discover_ScanFinished(object sender, EventArgs e)
        {
            if (!running)
            {
                return;
            }

            rescanTimer.Start();
        }

        private void rescanTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (!running)
            {
                return;
            }

            // A scan begun by Start may still be busy. Rather than start a second scan, the timer
            // is re-armed to try again 500 ms later.
            if (discover.Busy)
            {
                rescanTimer.Start();
            }
            else
            {
                discover.BeginDiscovery(broadcastAddress, 56789, 2);
            }
        }
    }
}
