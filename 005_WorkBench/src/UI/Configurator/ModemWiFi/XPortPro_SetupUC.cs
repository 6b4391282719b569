/*
 * Set-up of the XPort Pro Ethernet plugin: the plugin settings (application, site name, device
 * ID, coordinates) held in XPortProData, and the adapter's IP settings (dynamic or static, with
 * the static address held in port 1's XPortDataClass). SaveUI stores what was edited in
 * Solnonix.deviceAlt: plugin settings set pluginAltered, IP settings also set xportDataAltered,
 * so Apply writes the properties, the port-1 IP registers and resets the adapter. Polling calls
 * UpdateDynamicIPSettings and UpdateStatus.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WorkBench.DataClasses;
using WorkBench.UI.ColorTheme;

namespace WorkBench.UI.Configurator.ModemWiFi
{
    public partial class XPortPro_SetupUC : BaseTabClassUC
    {
        /// <summary>
        /// Set by PluginSettings_Changed and cleared after each load. SaveUI copies the
        /// application, site name, device ID and coordinates into deviceAlt only while this is
        /// true.
        /// </summary>
        public bool pluginSettingsAltered = false;
        /// <summary>
        /// Set by IP edits. While true, SaveUI also writes ipMode and port 1's address registers
        /// and sets xportDataAltered.
        /// </summary>
        public bool xppSettingsAltered = false;

        /// <summary>
        /// Div ids on the help page, passed to ToggleDivVis and ScrollToDivAndSelect.
        /// </summary>
        private const string divID_Application = "xpp-app";
        private const string divID_IPSettings = "ip-settings";
        private const string divID_StaticIP = "static-ip";
        private const string divID_DeviceIdentification = "device-identification";
        private const string divID_Coordinates = "coordinates";

        /// <summary>
        /// Holds one value per cmbApplication item, in the same order, so SaveUI turns the selected
        /// index back into a ModemWiFiApp.
        /// </summary>
        private readonly List<ModemWiFiApp> listApps = new List<ModemWiFiApp>();

        public XPortPro_SetupUC(Panel contentPanel)
        {
            InitializeComponent();
            Parent = contentPanel;

            loadingText = "XPort Pro";
            tabImage = "tab_Ethernet.png";
            applyImage = "btn_Apply_AllPlugins.png";
            footerColor = ConfigColors.clrApplyFooter_InstalledPlugin;
            applyTextColor = ConfigColors.clrApplyText_InstalledPlugin;
        }

        /// <summary>
        /// The controls are filled from Solnonix.device first, and deviceAlt is built from device
        /// afterwards. Edits therefore land on deviceAlt while device keeps the values last read.
        /// Both flags are cleared after filling, so nothing loaded counts as edited.
        /// </summary>
        public override bool LoadUI(ref string err)
        {
            loadSuccess = LoadUI();
            Solnonix.deviceAlt = new Device(Solnonix.device, false, false);
            pluginSettingsAltered = xppSettingsAltered = false;
            CustomizeHTML();
            return loadSuccess;
        }

        /// <summary>
        /// Returns false if the properties or port 1's IP settings cannot be read. Properties are
        /// read only once (hasBeenRead). In simulation mode, simulation values are assigned instead
        /// and port 1 gets an unread XPortDataClass.
        /// </summary>
        private bool LoadUI()
        {
            XPortProData xppData = Solnonix.device.xppData;
            Port port1 = Solnonix.device.GetPortUsingNum(1);

            if (Solnonix.isSimMode)
            {
                xppData.AssignSimulationValues_WiFiXPortPro();
            }
            else if (!xppData.hasBeenRead && !xppData.ReadAllProperties())
            {
                return false;
            }

            if (port1 != null && port1.xportData == null)
            {
                XPortDataClass xportData = new XPortDataClass();
                if (!Solnonix.isSimMode && !xportData.ReadPort1IPSettings())
                {
                    return false;
                }
                port1.xportData = xportData;
            }

            listApps.Clear();
            listApps.AddRange(new ModemWiFiApp[] { ModemWiFiApp.REMOTE_ACCESS, ModemWiFiApp.SMS_EMAIL_ALERTS_DATALOG, ModemWiFiApp.SERVER_UPDATES });
            // A current app outside the three offered ones is put first so that the combo can
            // still show it. For example, CUSTOM gives [CUSTOM, REMOTE_ACCESS, …] with index 0
            // selected.
            if (!listApps.Contains(xppData.app.value)) listApps.Insert(0, xppData.app.value);
            cmbApplication.Items.Clear();
            foreach (ModemWiFiApp app in listApps) cmbApplication.Items.Add(GetAppText(app));
            cmbApplication.SelectedIndex = listApps.IndexOf(xppData.app.value);

            xppData.siteName.SetupTextBoxValueAndMaxLength(txtSiteName);
            // Clamps the stored ID into the control's range of 0 to 32767, since setting
            // NumericUpDown.Value out of range throws. For example, -5 shows as 0.
            numDevID.Value = Math.Max(numDevID.Minimum, Math.Min(numDevID.Maximum, xppData.devID.value));
            xppData.latitude.SetupTextBoxValueAndMaxLength(txtLatitude);
            xppData.longitude.SetupTextBoxValueAndMaxLength(txtLongitude);

            radStaticIP.Checked = xppData.ipMode.value == IP_Mode.STATIC;
            radDynamicIP.Checked = !radStaticIP.Checked;
            if (port1 != null && port1.xportData != null)
            {
                txtStaticIP.Text = port1.xportData.ipAdd;
                txtStaticGateway.Text = port1.xportData.defaultGateway;
                txtStaticSubnet.Text = port1.xportData.subnetmask;
            }
            pnlStaticIP.Visible = radStaticIP.Checked;

            // A missing or empty MAC address shows as "-".
            lblMACAddressValue.Text = (xppData.stationMACAddress == null || xppData.stationMACAddress.value == "") ? "-" : xppData.stationMACAddress.value;
            UpdateDynamicIPSettings();
            UpdateStatus();
            return true;
        }

        /// <summary>
        /// Any value without a case, including NONE-like values, shows as "None".
        /// </summary>
        private static string GetAppText(ModemWiFiApp app)
        {
            switch (app)
            {
                case ModemWiFiApp.REMOTE_ACCESS: return "Remote Access";
                case ModemWiFiApp.SMS_ALERTS: return "Alerts";
                case ModemWiFiApp.SMS_EMAIL_ALERTS_DATALOG: return "Email Alerts + Data Log";
                case ModemWiFiApp.SERVER_UPDATES: return "Cloud/Server Updates";
                case ModemWiFiApp.CUSTOM: return "Custom";
                default: return "None";
            }
        }

        /// <summary>
        /// Writes into deviceAlt, never into device. The err argument is left untouched, and the
        /// method always returns true.
        /// </summary>
        public override bool SaveUI(ref string err)
        {
            XPortProData xppData = Solnonix.deviceAlt.xppData;

            if (pluginSettingsAltered)
            {
                // With no selection, the stored app is left as it was.
                if (cmbApplication.SelectedIndex != -1) xppData.app.value = listApps[cmbApplication.SelectedIndex];
                xppData.siteName.value = txtSiteName.Text;
                // The cast to short cannot overflow because the control's maximum is 32767.
                xppData.devID.value = (short)numDevID.Value;
                xppData.latitude.value = txtLatitude.Text;
                xppData.longitude.value = txtLongitude.Text;
            }

            if (xppSettingsAltered)
            {
                xppData.ipMode.value = radStaticIP.Checked ? IP_Mode.STATIC : IP_Mode.DYNAMIC;

                Port port1 = Solnonix.deviceAlt.GetPortUsingNum(1);
                if (port1 != null)
                {
                    if (port1.xportData == null) port1.xportData = new XPortDataClass();
                    port1.xportData.ipAssignmentType = radStaticIP.Checked ? IPAssignmentType.STATIC : IPAssignmentType.DYNAMIC;
                    // A dynamic address is written as 0.0.0.0, which the adapter reads as DHCP.
                    port1.xportData.ipAdd = radStaticIP.Checked ? txtStaticIP.Text : "0.0.0.0";
                    port1.xportData.defaultGateway = txtStaticGateway.Text == "" ? "0.0.0.0" : txtStaticGateway.Text;
                    port1.xportData.subnetmask = txtStaticSubnet.Text == "" ? "255.255.255.0" : txtStaticSubnet.Text;
                }
                Solnonix.deviceAlt.xportDataAltered = true;
            }

            // Set on every save, even when neither flag is set, so Apply always writes the plugin
            // properties.
            Solnonix.deviceAlt.pluginAltered = true;
            return true;
        }

        /// <summary>
        /// Runs after load and on each IP change. The static-ip help div follows radStaticIP, and
        /// the other help divs are always shown.
        /// </summary>
        public override void CustomizeHTML()
        {
            ToggleDivVis(divID_Application, true);
            ToggleDivVis(divID_IPSettings, true);
            ToggleDivVis(divID_StaticIP, radStaticIP.Checked);
            ToggleDivVis(divID_DeviceIdentification, true);
            ToggleDivVis(divID_Coordinates, true);
        }

        /// <summary>
        /// Reads from device rather than deviceAlt, so the labels show the adapter's last read
        /// address and not the user's edits. It does nothing until port 1's data exists.
        /// </summary>
        public void UpdateDynamicIPSettings()
        {
            Port port = Solnonix.device.GetPortUsingNum(1);
            if (port == null || port.xportData == null)
            {
                // Port 1 data not yet read.
                return;
            }

            lblDynamicIPValue.Text = port.xportData.ipAdd;
            lblDynamicSubnetValue.Text = port.xportData.subnetmask;
            lblDynamicGatewayValue.Text = port.xportData.defaultGateway;
        }

        /// <summary>
        /// Each Text is assigned only when it differs, so repeated polling leaves unchanged labels
        /// alone.
        /// </summary>
        public void UpdateStatus()
        {
            XPortProData xppData = Solnonix.device.xppData;

            string status = xppData.pluginStatus.value == "" ? "-" : xppData.pluginStatus.value;
            if (status != lblStatusValue.Text) lblStatusValue.Text = status;

            string lastError = xppData.lastPluginError.value.ToString();
            if (lastError != lblLastErrorValue.Text) lblLastErrorValue.Text = lastError;
        }

        #region Events

        /// <summary>
        /// Returns while isLoading, so values set by LoadUI don't mark the page as edited.
        /// </summary>
        private void PluginSettings_Changed(object sender, EventArgs e)
        {
            if (isLoading) return;
            pluginSettingsAltered = true;
            ValueChanged();
        }

        /// <summary>
        /// Besides marking the edit, it shows or hides the static panel and its help div to match
        /// the radio buttons.
        /// </summary>
        private void IPSettings_Changed(object sender, EventArgs e)
        {
            if (isLoading) return;
            pnlStaticIP.Visible = radStaticIP.Checked;
            CustomizeHTML();
            xppSettingsAltered = true;
            ValueChanged();
        }

        /// <summary>
        /// Every IP label, the static ones included, selects the ip-settings div rather than
        /// static-ip.
        /// </summary>
        private void Application_Click(object sender, EventArgs e) { ScrollToDivAndSelect(divID_Application); }
        private void IPSettings_Click(object sender, EventArgs e) { ScrollToDivAndSelect(divID_IPSettings); }
        private void DeviceIdentification_Click(object sender, EventArgs e) { ScrollToDivAndSelect(divID_DeviceIdentification); }
        private void Coordinates_Click(object sender, EventArgs e) { ScrollToDivAndSelect(divID_Coordinates); }

        #endregion
    }
}
