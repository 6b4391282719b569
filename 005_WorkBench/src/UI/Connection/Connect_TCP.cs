/*
 * The Modbus TCP panel of the Connect tab. listDevices holds ConnectionDetails entries: the one
 * Connect_WorkBenchUC seeds from the saved settings and those found by a scan; an address can also
 * be typed. Choosing an entry copies its port and station ID into numPort and numStationId, and
 * selectedIP gives the host of the chosen entry or of the typed text.
 * The scan runs the Modbus TCP network scan (DeviceDiscoveryTool) together with the WiFi module
 * discoveries (SilabsWiFiDiscovery, WiFlyDiscovery). Each device found becomes a DiscoveredDevice
 * row under the settings and an entry of listDevices; checking a row chooses that entry. The panel
 * grows with the rows, so its parent follows SizeChanged.
 * The networks scanned come from the appSettings key "TcpScanNetworks" ("name=address;..."); when
 * it is absent every active interface is scanned.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using Define;
using ProductInfo = Define.ProductInfo;
using Define.Utilities;
using WorkBench.Comm;
using WorkBench.Net;
using WorkBench.UI.Configurator;
using WorkBench.UI.UserControls_Gen;

namespace WorkBench.UI.Connection {
    public partial class Connect_TCP : ContentUC {

        #region VARIABLES

        private DeviceDiscoveryTool discoveryTool = null;
        private SilabsWiFiDiscovery silabsDiscovery = null;
        private WiFlyDiscovery wiFlyDiscovery = null;
        private bool scanning = false;

        private List<DiscoveredDevice> discoveredRows = new List<DiscoveredDevice>();

        /// <summary>
        /// The host to connect to: that of the chosen entry while its text is shown, otherwise the
        /// typed text without any ":port" part.
        /// </summary>
        public string selectedIP {
            get {
                ConnectionDetails dev = listDevices.SelectedItem as ConnectionDetails;
                if (dev != null && listDevices.Text == dev.ToString()) return dev.Hostname;

                string text = listDevices.Text.Trim();
                int colon = text.IndexOf(':');
                return colon < 0 ? text : text.Substring(0, colon);
            }
        }

        #endregion

        public Connect_TCP() {
            InitializeComponent();
        }

        #region SELECTION

        /// <summary>
        /// A chosen entry brings its own port and station ID.
        /// </summary>
        private void listDevices_SelectedIndexChanged(object sender, EventArgs e) {
            ConnectionDetails dev = listDevices.SelectedItem as ConnectionDetails;
            if (dev == null) return;

            if (dev.TcpPort >= numPort.Minimum && dev.TcpPort <= numPort.Maximum) numPort.Value = dev.TcpPort;
            if (dev.slaveId >= numStationId.Minimum && dev.slaveId <= numStationId.Maximum) numStationId.Value = dev.slaveId;
        }

        /// <summary>
        /// Only one row stays checked; its entry becomes the chosen one in listDevices.
        /// </summary>
        private void row_Checked(object sender, EventArgs e) {
            DiscoveredDevice row = (DiscoveredDevice)sender;
            foreach (DiscoveredDevice r in discoveredRows) {
                if (r != row) r.Uncheck();
            }

            int index = FindDevice(row.ip);
            if (index >= 0) listDevices.SelectedIndex = index;
        }

        private int FindDevice(string host) {
            for (int i = 0; i < listDevices.Items.Count; i++) {
                ConnectionDetails dev = listDevices.Items[i] as ConnectionDetails;
                if (dev != null && dev.Hostname == host) return i;
            }
            return -1;
        }

        #endregion

        #region SCAN

        private void btnScan_Click(object sender, EventArgs e) {
            if (scanning) {
                CancelScan();
                return;
            }
            StartScan();
        }

        private void StartScan() {
            ClearDiscoveredRows();

            if (discoveryTool == null) {
                discoveryTool = new DeviceDiscoveryTool();
                discoveryTool.DeviceInformationUpdated += discoveryTool_DeviceInformationUpdated;
                discoveryTool.SlowScanProgressUpdate += discoveryTool_SlowScanProgressUpdate;
                discoveryTool.SlowScanComplete += discoveryTool_SlowScanComplete;

                silabsDiscovery = new SilabsWiFiDiscovery();
                silabsDiscovery.DeviceDiscovered += silabsDiscovery_DeviceDiscovered;

                wiFlyDiscovery = new WiFlyDiscovery();
                wiFlyDiscovery.WiFlyDiscovered += wiFlyDiscovery_WiFlyDiscovered;
            }

            scanning = true;
            btnScan.Text = "Stop Scan";
            lblScanStatus.Text = "Scanning ...";

            discoveryTool.StartSlowScan((int)numPort.Value, GetScanNetworks());
            silabsDiscovery.Start();
            wiFlyDiscovery.Start();
        }

        /// <summary>
        /// Stops every discovery; the devices found so far stay listed.
        /// </summary>
        public void CancelScan() {
            if (!scanning) return;
            scanning = false;

            discoveryTool.Stop();
            silabsDiscovery.Stop();
            wiFlyDiscovery.Stop();

            btnScan.Text = "Scan";
            lblScanStatus.Text = discoveredRows.Count.ToString() + " device(s) found";
        }

        /// <summary>
        /// "name=address;name=address" from appSettings TcpScanNetworks; null (every active
        /// interface) when the key is absent or empty.
        /// </summary>
        private static Dictionary<string, string> GetScanNetworks() {
            string setting = ConfigurationManager.AppSettings["TcpScanNetworks"];
            if (string.IsNullOrEmpty(setting)) return null;

            Dictionary<string, string> networks = new Dictionary<string, string>();
            foreach (string entry in setting.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)) {
                string[] parts = entry.Split('=');
                if (parts.Length == 2) networks[parts[0].Trim()] = parts[1].Trim();
            }
            return networks;
        }

        private void discoveryTool_DeviceInformationUpdated(object sender, DeviceDiscoveryEventArgs e) {
            if (e.ConnectionDetails == null) return;
            RunOnUI(() => AddDevice(e.ConnectionDetails, DiscoveredDevice.TCPType.ETHERNET, ProductInfo.DeviceType.UNKNOWN));
        }

        private void discoveryTool_SlowScanProgressUpdate(object sender, System.ComponentModel.ProgressChangedEventArgs e) {
            RunOnUI(() => { if (scanning) lblScanStatus.Text = e.UserState as string; });
        }

        private void discoveryTool_SlowScanComplete(object sender, EventArgs e) {
            RunOnUI(CancelScan);
        }

        private void silabsDiscovery_DeviceDiscovered(object sender, EventArgs<DiscoveredDeviceDetails> e) {
            DiscoveredDeviceDetails d = e.value;
            RunOnUI(() => AddDevice(NewTcpDevice(d.ip, d.name), DiscoveredDevice.TCPType.WIFI, d.deviceType));
        }

        private void wiFlyDiscovery_WiFlyDiscovered(object sender, EventArgs<string, string, ProductInfo.DeviceType> e) {
            RunOnUI(() => AddDevice(NewTcpDevice(e.value1, e.value2), DiscoveredDevice.TCPType.WIFI, e.value3));
        }

        /// <summary>
        /// A WiFi module answers on the port and station currently set in the panel.
        /// </summary>
        private ConnectionDetails NewTcpDevice(string ip, string name) {
            ConnectionDetails dev = new ConnectionDetails();
            dev.transport = ConnectionDetails.ModbusTransport.TCP;
            dev.Hostname = ip;
            dev.TcpPort = (int)numPort.Value;
            dev.slaveId = (byte)numStationId.Value;
            dev.Name = name;
            dev.lastUpdated = DateTime.Now;
            return dev;
        }

        /// <summary>
        /// A device already listed under the same address is replaced; a new one gets a row.
        /// </summary>
        private void AddDevice(ConnectionDetails dev, DiscoveredDevice.TCPType connType, ProductInfo.DeviceType deviceType) {
            if (!scanning) return;

            int index = FindDevice(dev.Hostname);
            if (index >= 0) {
                bool wasSelected = listDevices.SelectedIndex == index;
                listDevices.Items[index] = dev;
                if (wasSelected) listDevices.SelectedIndex = index;
            } else {
                listDevices.Items.Add(dev);
            }

            foreach (DiscoveredDevice r in discoveredRows) {
                if (r.ip == dev.Hostname) return;
            }

            DiscoveredDevice row = new DiscoveredDevice(dev.Hostname, dev.Name, deviceType, connType);
            row.Parent = pnlDiscovered;
            row.Location = new Point(0, discoveredRows.Count * row.Height);
            row.Checked += row_Checked;
            discoveredRows.Add(row);

            pnlDiscovered.Height = discoveredRows.Count * row.Height;
            ResizeToContent();
        }

        private void ClearDiscoveredRows() {
            foreach (DiscoveredDevice r in discoveredRows) {
                r.Parent = null;
                r.Dispose();
            }
            discoveredRows.Clear();
            pnlDiscovered.Height = 0;
            ResizeToContent();
        }

        private void ResizeToContent() {
            this.Size = new Size(this.Width, pnlDiscovered.Location.Y + pnlDiscovered.Height + 10);
        }

        /// <summary>
        /// The discoveries report on worker threads.
        /// </summary>
        private void RunOnUI(Action a) {
            if (IsDisposed) return;
            if (InvokeRequired) BeginInvoke(a);
            else a();
        }

        #endregion
    }
}
