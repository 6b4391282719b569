/*
 * Holds a defineUDDS instance, a rescan timer, a running flag and a DeviceDiscovered event. Its
 * constructor replaces the field-created service and sets running.
 */
using System;
using Timer = System.Timers.Timer;
using udpDiscoveryService;
using Define;
using Define.Utilities;

namespace WorkBench.Net
{
    internal class TCPDeviceDiscovery
    {
        public event EventHandler<EventArgs<DiscoveredDeviceDetails>> DeviceDiscovered;

        private defineUDDS discover = new defineUDDS();

        private bool running = false;

        private Timer rescanTimer = new Timer();


        public TCPDeviceDiscovery()
        {
            discover = new defineUDDS();
            running = true;
        }
    }
}
