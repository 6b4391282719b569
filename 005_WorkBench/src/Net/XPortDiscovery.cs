/*
 * Runs one XPortInterfaceScanner per IPv4 interface and forwards its findings as this class's
 * DeviceDiscovered event while running. Each finished scan is restarted at once, so every
 * interface is scanned continuously until Stop. Calling Start again replaces any scanner with the
 * same IP argument. The replaced scanner's results and completion are then ignored.
 */
using System;
using System.Collections.Generic;
using Define.Utilities;

namespace WorkBench.Net
{
    public class XPortDiscovery
    {
        public event EventHandler<EventArgs<string, string>> DeviceDiscovered;

        private bool running = false;

        /// <summary>
        /// Holds one scanner per distinct ipArgument. Membership in this list decides whether a
        /// finished scan is restarted.
        /// </summary>
        private List<XPortInterfaceScanner> listInterfaceScanners = new List<XPortInterfaceScanner>();

        public void Start()
        {
            running = true;

            List<InterfaceInfo> listInfo = NetHelper.GetIPV4_NetworkInterfaces();

            foreach (InterfaceInfo info in listInfo)
            {
                XPortInterfaceScanner scanner = new XPortInterfaceScanner(NetHelper.FormatIPArgument(info));
                scanner.DeviceDiscovered += new EventHandler<EventArgs<string, string>>(interfaceScanner_DeviceDiscovered);
                scanner.ScanCompleted += new EventHandler(interfaceScanner_ScanCompleted);

                bool found = false;
                XPortInterfaceScanner existing = null;

                foreach (XPortInterfaceScanner intf in listInterfaceScanners)
                {
                    if (intf.ipArgument.Equals(scanner.ipArgument))
                    {
                        found = true;
                        existing = intf;
                        break;
                    }
                }

                if (!found)
                {
                    listInterfaceScanners.Add(scanner);
                }
                else
                {
                    // Delegates with the same target and method compare equal, so this detaches
                    // the forwarding handler. The old scanner's ScanCompleted handler stays
                    // attached, but a scanner that is no longer listed is not restarted.
                    existing.DeviceDiscovered -= new EventHandler<EventArgs<string, string>>(interfaceScanner_DeviceDiscovered);
                    listInterfaceScanners[listInterfaceScanners.IndexOf(existing)] = scanner;
                }

                scanner.Start();
            }
        }

        public void Stop()
        {
            running = false;
        }

        /// <summary>
        /// After Stop, results from scans still in progress are dropped here.
        /// </summary>
        private void interfaceScanner_DeviceDiscovered(object sender, EventArgs<string, string> e)
        {
            if (!running)
            {
                return;
            }

            if (DeviceDiscovered != null)
            {
                DeviceDiscovered(this, e);
            }
        }

        private void interfaceScanner_ScanCompleted(object sender, EventArgs e)
        {
            XPortInterfaceScanner scanner = (XPortInterfaceScanner)sender;

            bool found = false;

            foreach (XPortInterfaceScanner intf in listInterfaceScanners)
            {
                // Compares references, so only the scanner currently held for its interface
                // counts.
                if (intf == scanner)
                {
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                return;
            }

            if (!running)
            {
                return;
            }

            scanner.Start();
        }
    }
}
