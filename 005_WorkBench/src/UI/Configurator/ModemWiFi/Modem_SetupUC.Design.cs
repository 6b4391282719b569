/*
 * Drives a modem settings tab. The constructor picks tab and Apply-button art by device type and
 * attaches the application box, signal-strength meter and APN panel, wiring their events. LoadUI
 * reads modem data once (or fills in simulation values), copies the device into
 * Solnonix.deviceAlt, fills labels, stacks the visible panels, then sets help-page sections. The
 * Update* methods refresh labels from Solnonix.device and rerun SetupPanels when state that
 * changes the layout moves. SaveUI writes edits only into the deviceAlt copy, clears settings for
 * applications no longer in use, and marks the plugin as altered.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using WorkBench.DataClasses;
using WorkBench.UI.ColorTheme;
using Define.ProductInfo;

namespace WorkBench.UI.Configurator.ModemWiFi
{
    public partial class Modem_SetupUC : BaseTabClassUC
    {
        /// <summary>
        /// Passes through the application box's flag; nothing here sets or clears it.
        /// </summary>
        public WorkBench.ComClasses.WritePendingFlag dynDNSResetPending { get { return applicationBox.dynDNSResetPending; } }

        // Controls & variables
        private ApplicationBox applicationBox = new ApplicationBox(BaseMacro.MODEM);
        /// <summary>
        /// Starts hidden; SetupPanels decides whether it shows and places it at the top of the
        /// stack.
        /// </summary>
        private SignalStrength signalStrength = new SignalStrength();
        /// <summary>
        /// Takes part in the vertical stack like the other panels; its Apply, provider and country
        /// events are wired in the constructor.
        /// </summary>
        private ModemApnAndTechPh apnAndTechPh = new ModemApnAndTechPh();

        /// <summary>
        /// Image.FromFile throws if either file is missing, so construction fails; ToggleEnableImg
        /// swaps between the two images.
        /// </summary>
        private Image imgSwitchOn = Image.FromFile(Solnonix.filePath_Gen + "switch_On.png");
        private Image imgSwitchOff = Image.FromFile(Solnonix.filePath_Gen + "switch_Off.png");

        #region HelpAnchors
        /// <summary>
        /// Ids for ToggleDivVis and ScrollToDivAndSelect; CustomizeHTML uses these two to show or
        /// hide help sections.
        /// </summary>
        private const String divID_DeviceID = "device-identification";
        private const String divID_Coordinates = "coordinates";

        private const String id_app_remoteAccess = "app-remote-access";
        private const String id_app_sms = "app-sms";
        private const String id_app_smsEmail = "app-sms-email";
        private const String id_app_server = "app-server";

        private const String id_modemSetup = "modem-setup";

        private const String id_mobileServProv = "mobile-provider";
        private const String id_mobileCountry = "mobile-country";

        private const String id_modemPhNum = "modem-ph";
        private const String id_compName = "company-name";
        private const String id_maintPhNum = "maint-ph-num";
        private const String id_maintEmail = "maint-email";
        private const String id_maintIP = "maint-ip";
        private const String id_peerPhNum = "peer-ph-num";
        private const String id_shutdownIntv = "shutdown-intv";
        #endregion

        public Modem_SetupUC(Panel contentPanel)
        {
            InitializeComponent();
            
            this.Parent = contentPanel;
            loadingText = "Modem";

            // nimbus3G_GPRS and zenIot3G_Ethernet share the ModemEth art and colors; every other
            // device type gets the installed-plugin set.
            switch (Solnonix.device.deviceType)
            {
                case DeviceType.nimbus3G_GPRS:
                case DeviceType.zenIot3G_Ethernet:
                    tabImage = "tab_ModemNative" + ".png";
                    applyImage = "btn_Apply_ModemEth" + ".png";
                    footerColor = ConfigColors.clrApplyFooter_ModemEth;
                    applyTextColor = ConfigColors.clrApplyText_ModemEth;                    
                    break;
                default:
                    tabImage = "tab_Modem" + ".png";
                    applyImage = "btn_Apply_AllPlugins" + ".png";
                    footerColor = ConfigColors.clrApplyFooter_InstalledPlugin;
                    applyTextColor = ConfigColors.clrApplyText_InstalledPlugin;
                    break;
            }
            // The chained assignment gives both underlines the same theme color.
            this.pnlModemAppUnderbar.BackColor = this.pnlModemSetupUnderbar.BackColor = ConfigColors.clrUnderlines;

            // Child controls are added straight to this control, not to a panel, so SetupPanels
            // can position them freely.
            applicationBox.Parent = this;
            applicationBox.CustomAppAltered += new EventHandler(applicationBox_CustomAppAltered);

            signalStrength.Parent = this;
            signalStrength.Visible = false;

            apnAndTechPh.Parent = this;
            apnAndTechPh.Visible = true;
            apnAndTechPh.EnableApply += new EventHandler(apnAndTechPh_EnableApply);
            apnAndTechPh.ServiceProvicers_Click += new EventHandler(apnAndTechPh_ServiceProvicers_Click);
            apnAndTechPh.Country_Changed += new EventHandler(apnAndTechPh_CountryChanged);
        }

        public override bool LoadUI(ref string err)
        {
            // Loading must come before SetupPanels, which reads enableXbee, status and
            // showMqttError set during load. A failed load still lays out the panels but returns
            // false.
            loadSuccess = LoadModemInfo();

            SetupPanels();

            // Runs after SetupPanels because it reads pnlLatAndLong.Visible, which SetupPanels
            // assigns.
            CustomizeHTML();

            return loadSuccess;
        }

        public bool LoadModemInfo()
        {
            ModemData modemData = Solnonix.device.modemData;

            Define.Logging.LogToFile("   Loading Modem Data");

            // The device is read only once. A failed read returns false before deviceAlt is
            // replaced and before any label changes.
            if (!modemData.hasBeenRead)
            {
                // If simulation mode, set values to sim mode values. Otherwise read
                if (Solnonix.isSimMode) modemData.AssignSimulationValues_PluginBase();
                else if(!modemData.ReadAllProperties()) return false;

                // Load device to alt
                Solnonix.deviceAlt = new Device(Solnonix.device, false, false);
            }

            // mqttStatus also sets showMqttError, which SetupPanels uses to decide on the error
            // row.
            if (Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT) mqttStatus();

            if(!Solnonix.device.isZenIotG3) apnAndTechPh.LoadInfo(modemData.domain.value, modemData.apn.value, modemData.networkCountry.value, null);

            lblLatitude.Text = "-";
            lblLongitude.Text = "-";

            // G3 devices show the stored enableXbee on the switch (1 means on). Otherwise a base
            // macro string containing "Telit" sets the type label, and any other string leaves it
            // as it was.
            if (Solnonix.device.isZenIotG3) ToggleEnableImg(modemData.enableXbee.value == 1);
            else if (Solnonix.device.baseMacroRawString.Contains("Telit")) lblModem_Type.Text = "Telit";

            return true;
        }

        #region Panel management
        private void SetupPanels()
        {
            ModemData modemData = Solnonix.device.modemData;
            bool isCustomCloud = Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.CUSTOM_CLOUD;

            // Custom-cloud devices hide the meter. For others it may still be hidden below when a
            // G3 is disconnected.
            signalStrength.Visible = !isCustomCloud;

            this.pnlContainer_AppSelect.Visible = isCustomCloud;
            int newPanelY = 0;

            // On custom cloud the application box appears only after an application is chosen.
            // With the designer layout (Y 25, height 69) and no choice, stacking starts at 25 + 69
            // + 10 = 104.
            if (isCustomCloud)
            {
                if(cmbApplication.SelectedItem == null)
                {
                    applicationBox.Visible = false;
                    newPanelY = pnlContainer_AppSelect.Location.Y + this.pnlContainer_AppSelect.Height + 10;
                }
                else
                {
                    // Add application box
                    applicationBox.Visible = true;
                    applicationBox.Location = new Point(20, pnlContainer_AppSelect.Location.Y + pnlContainer_AppSelect.Height + 10);
                    newPanelY = applicationBox.Location.Y + applicationBox.Height + 10;
                }
            }
            else
            {
                // A disconnected G3 hides the box and the meter; stacking starts at the app-select
                // panel's Y plus 10 (35 with the designer values).
                if (Solnonix.device.isZenIotG3 && !Define.Utilities.Helper.IsBitSet((uint)ModemData.statusBitField.Connected, modemData.status.value))
                {
                    applicationBox.Visible = false;
                    signalStrength.Visible = false;
                    newPanelY = pnlContainer_AppSelect.Location.Y + 10;
                }
                else
                {
                    // The meter takes the hidden app-select panel's top position, and stacking
                    // continues below it.
                    applicationBox.Visible = false;
                    signalStrength.Location = new Point(20, pnlContainer_AppSelect.Location.Y);
                    newPanelY = signalStrength.Location.Y + signalStrength.Height + 10;
                }
            }

            int newPanelX = 0;
            int leftShortcutX = 0;

            // Panels whose visibility this method owns. Any panel added to the stack must also be
            // listed here, or its Visible value is never set. pnlLatAndLong is listed but never
            // stacked, so it always ends up hidden.
            Control[] allPnls = new Control[]
            {
                pnlSetupControls, pnlXbeeEnable, apnAndTechPh, pnlContainer_DeviceID, pnlStatus, pnlModemInfo_Title, pnlModemType,
                pnlModemNetwork, pnlModem_Info, pnlMqttStatus, pnlMqttError, pnlMqttSubscribe, pnlLatAndLong, pnlLastError, pnlSignalQuality
            };

            List<Control> pnlsToVis = new List<Control>();

            // Requires base macro 6.13 or later and an IoT bridge. A G3 also needs the stored
            // enableXbee at 1, not the switch's current state.
            if (Solnonix.device.isBaseMacroAtLeast_6_13 && Solnonix.device.isNimbusIoTBridge && 
                ((Solnonix.device.isZenIotG3 && modemData.enableXbee.value == 1) || !Solnonix.device.isZenIotG3))
            {
                pnlsToVis.Add(pnlSignalQuality);
            }
            if (Solnonix.device.isFwAtLeast_1_0_6)
            {
                pnlsToVis.Add(pnlStatus);
                // lastPluginError starts at -1, so before UpdateStatus records a real value a
                // non-G3 device shows the last-error row.
                if (lastPluginError != 0 && !Solnonix.device.isZenIotG3) pnlsToVis.Add(pnlLastError);
            }

            if (Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT && !Solnonix.device.isZenIotG3)
            {
                pnlsToVis.Add(pnlMqttStatus);
                pnlsToVis.Add(pnlMqttSubscribe);
                if (showMqttError) pnlsToVis.Add(pnlMqttError);
            }

            // G3 shows only the Xbee switch; other devices get the setup header and the APN panel.
            if (Solnonix.device.isZenIotG3) pnlsToVis.Add(pnlXbeeEnable);
            else
            {
                pnlsToVis.Add(pnlSetupControls);
                pnlsToVis.Add(apnAndTechPh);
            }

            pnlsToVis.Add(pnlModemInfo_Title);

            if (Solnonix.device.isZenIotG3) pnlsToVis.Add(pnlModemNetwork);
            else pnlsToVis.Add(pnlModemType);

            pnlsToVis.Add(pnlModem_Info);
            if(!Solnonix.device.isZenIotG3) pnlsToVis.Add(pnlContainer_DeviceID);

            // The list order is the top-to-bottom order. The helper gets newPanelY by ref, and its
            // final value sets this control's height.
            foreach (Control pnl in pnlsToVis)
            {
                Define.Utilities.UIHelper.AddPanelToUI_Vertical(pnl, newPanelX, leftShortcutX, ref newPanelY);
            }

            // Height is the bottom of the last stacked panel plus a 10-pixel margin.
            this.Size = new Size(this.Width, newPanelY + 10);

            // Set visibility
            foreach (Control ctrl in allPnls)
            {
                // A control is visible only if it was stacked this pass, so a row dropped from the
                // stack is hidden.
                bool vis = false;
                foreach (Control pnl in pnlsToVis)
                {
                    if (ctrl == pnl)
                    {
                        vis = true;
                        break;
                    }
                }
                ctrl.Visible = vis;
            }
        }

        private void mqttStatus()
        {
            PluginBase pluginBase = Solnonix.device.pluginBase;

            this.lblMqttStatus_Value.Text = pluginBase.mqttConnectionStateString;
            this.lblMqttSubscribed_Value.Text = (pluginBase.mqttIsSubscribed) ? "True" : "False";
            // Errors are never shown in simulation mode; otherwise any nonzero mqttError shows
            // one.
            bool showError = (!Solnonix.isSimMode && (uint)pluginBase.mqttError.value != 0) ? true : false;
            if (showError)
            {
                lblMqttError.Text = pluginBase.mqttErrorMessage;
                // The label auto-sizes with a maximum width of 343, so long messages wrap. The
                // panel grows to the label's bottom plus 6 (Y 6 + height 13 gives 25).
                pnlMqttError.Size = new Size(pnlMqttError.Width, (lblMqttError.Location.Y + lblMqttError.Height) + 6);
            }
            // SetupPanels is not called here, so a change in error visibility takes effect on the
            // next layout pass.
            showMqttError = showError;
            lblMqttError.Visible = showError;
        }
        #endregion
        
        #region Saving
        /// <summary>
        /// Relies on the appInd constants following the combo's item order. No selection (-1) or
        /// any other index returns NONE.
        /// </summary>
        private ModemWiFiApp GetAppFromCmbBoxInd()
        {
            switch (cmbApplication.SelectedIndex)
            {
                case (int)appInd_Remote: return ModemWiFiApp.REMOTE_ACCESS;
                case (int)appInd_SMS: return ModemWiFiApp.SMS_ALERTS;
                case (int)appInd_SMSEmail: return ModemWiFiApp.SMS_EMAIL_ALERTS_DATALOG;
                case (int)appInd_Server: return ModemWiFiApp.SERVER_UPDATES;
                case (int)appInd_Custom: return ModemWiFiApp.CUSTOM;
            }
            return ModemWiFiApp.NONE;
        }

        /// <summary>
        /// The reverse mapping. An unmapped value returns -1, which clears a ComboBox selection if
        /// assigned to SelectedIndex.
        /// </summary>
        private int GetAppCmbBoxIndFromEnum(ModemWiFiApp app)
        {
            switch (app)
            {
                case ModemWiFiApp.REMOTE_ACCESS: return (int) appInd_Remote;
                case ModemWiFiApp.SMS_ALERTS: return (int) appInd_SMS;
                case ModemWiFiApp.SMS_EMAIL_ALERTS_DATALOG: return (int) appInd_SMSEmail;
                case ModemWiFiApp.SERVER_UPDATES: return (int) appInd_Server;
                case ModemWiFiApp.CUSTOM: return (int) appInd_Custom;
            }
            return -1;
        }

        public override bool SaveUI(ref string err)
        {
            // Edits go into deviceAlt's copy, leaving Solnonix.device as it was read.
            ModemData modemData = Solnonix.deviceAlt.modemData;

            // Apps
            if (Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.CUSTOM_CLOUD)
            {
                modemData.app.value = GetAppFromCmbBoxInd();

                if (modemData.app.value == ModemWiFiApp.CUSTOM)
                {
                    // The box fills the existing customApp by ref.
                    applicationBox.GetCustomAppSettings(ref modemData.customApp);
                }
            }
            // On failure, returns before the Xbee, cleanup and pluginAltered steps; the
            // application already written above stays in deviceAlt.
            if (!apnAndTechPh.SaveInfo(ref modemData)) return false;

            // Set properties
            if (Solnonix.device.isZenIotG3)
            {
                // Tag holds the int 1 or 0 set by ToggleEnableImg, so it is compared through
                // ToString.
                bool enableXbee = (pnlXbeeEnabledButton.Tag.ToString() == "1");
                modemData.enableXbee.value = (ushort) ((enableXbee) ? 1 : 0);
            }

            // Clean up
            if (Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.CUSTOM_CLOUD)
            {
                // Each feature is cleared when neither the preset app nor a custom flag uses it.
                // Example: SMS_ALERTS keeps the SMS flags but disables dynDNS and zeroes
                // emailUpdateIntv and serverUpdateInt.
                bool customApp = (modemData.app.value == ModemWiFiApp.CUSTOM);
                bool cleanup_dynDNS = 
                        (modemData.app.value != ModemWiFiApp.REMOTE_ACCESS && (!customApp || !modemData.customApp.remoteAccess));
                bool cleanup_SMS = 
                        ((modemData.app.value != ModemWiFiApp.SMS_ALERTS && modemData.app.value != ModemWiFiApp.SMS_EMAIL_ALERTS_DATALOG) &&
                        (!customApp || (!modemData.customApp.sms && !modemData.customApp.email)));
                bool cleanup_Email = 
                        (modemData.app.value != ModemWiFiApp.SMS_EMAIL_ALERTS_DATALOG && (!customApp || !modemData.customApp.dataLog));
                bool cleanup_ServerUpdate = 
                        (modemData.app.value != ModemWiFiApp.SERVER_UPDATES && (!customApp || !modemData.customApp.serverUpdates));

                if (cleanup_dynDNS) modemData.dynDNSEnabled = false;
                if (cleanup_SMS)
                {
                    modemData.emailEnabledFlags.value = 0;
                    modemData.smsEnabledFlags.value = 0;
                }
                if (cleanup_Email) modemData.emailUpdateIntv.value = 0;
                if (cleanup_ServerUpdate) modemData.serverUpdateInt.value = 0;
            }

            // Set on every save that gets this far, whether or not any value changed.
            Solnonix.deviceAlt.pluginAltered = true;

            return true;
        }
        #endregion

        public void UpdateSignalStrengthAndDNS()
        {
            PluginBase pluginBase = Solnonix.device.modemData;

            // Integer division maps the raw value to a bar count. A value of 20 gives 3 bars on a
            // G3 (20 / 6) and 10 bars elsewhere (20 / 2).
            int linearity = (Solnonix.device.isZenIotG3) ? 6 : 2;
            int signalBar = pluginBase.signalStrength.value / linearity;
            this.signalStrength.UpdateSignalStrength(signalBar);

            applicationBox.UpdateSignalStrengthAndDNS();
        }

        public void UpdateSignalQuality()
        {
            ModemData modemData = Solnonix.device.modemData;
            // Without braces, each else binds to the nearest if. An out-of-range value shows
            // "Unknown", and a device that fails the version/bridge test shows "-".
            if(Solnonix.device.isBaseMacroAtLeast_6_13 && Solnonix.device.isNimbusIoTBridge)
                if(modemData.signalQuality.value >= 0 && modemData.signalQuality.value < modemData.arrSignalQualityStrings.Length - 1)
                    this.lblSignalQuality.Text = modemData.arrSignalQualityStrings[modemData.signalQuality.value];
                else 
                    this.lblSignalQuality.Text = "Unknown";
            else this.lblSignalQuality.Text = "-";
        }

        private string G3ModemStatus()
        {
            uint status = Solnonix.device.modemData.status.value;

            // Bits are checked in priority order. A status with both Connected and Enabled set
            // reports "Connected."
            if (Define.Utilities.Helper.IsBitSet((uint)ModemData.statusBitField.Connected, status)) return "Connected.";
            else if (Define.Utilities.Helper.IsBitSet((uint)ModemData.statusBitField.Connecting, status)) return "Running. Not Connected.";
            else if (Define.Utilities.Helper.IsBitSet((uint)ModemData.statusBitField.Enabled, status)) return "Enabled. Not running.";
            else return "Disabled";
        }

        public void UpdateStatus()
        {
            if (Solnonix.device.isZenIotG3)
            {
                // Update status label
                this.lblStatusValue.Text = G3ModemStatus();

                // Check if signal strength panel is in the correct place
                bool showSignalStrength = Define.Utilities.Helper.IsBitSet((uint)ModemData.statusBitField.Connected, Solnonix.device.modemData.status.value);

                // Relays out only when the Connected bit disagrees with the meter's current
                // visibility, because SetupPanels shows the meter only while connected.
                if ((showSignalStrength && !this.signalStrength.Visible) || 
                    (!showSignalStrength && this.signalStrength.Visible))
                {
                    SetupPanels();
                }
            }
            else
            {
                PluginBase pluginBase = Solnonix.device.modemData;

                // Update status label
                String pluginStatus = pluginBase.pluginStatus.value;
                // An empty status string is shown as "-"; the label is assigned only when the text
                // differs.
                if (pluginStatus == "")
                {
                    pluginStatus = "-";
                }
                if (pluginStatus != this.lblStatusValue.Text)
                {
                    this.lblStatusValue.Text = pluginStatus;
                }

                // Update last error label
                if (pluginBase.lastPluginErrorString != null && pluginBase.lastPluginErrorString.value != this.lblLastErrorValue.Text)
                {
                    this.lblLastErrorValue.Text = pluginBase.lastPluginErrorString.value;
                }

                // A change here can add or remove the last-error row, so the layout is redone. The
                // initial -1 means the first reading, even 0, triggers one pass.
                if (this.lastPluginError != pluginBase.lastPluginError.value)
                {
                    this.lastPluginError = pluginBase.lastPluginError.value;
                    SetupPanels();
                }

                // Update mqtt status label
                if (Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT)
                {
                    mqttStatus();
                }
            }
        }
        
        public void UpdateModemInfo()
        {
            // Empty identity strings show as "-". G3 network fields are copied as they are, even
            // when empty.
            ModemData modemData = Solnonix.device.modemData;

            // Update modem info labels
            this.lblModem_Model.Text = (modemData.model.value == "") ? "-" : modemData.model.value;
            this.lblModem_Firmware.Text = (modemData.firmwareVersion.value == "") ? "-" : modemData.firmwareVersion.value;
            this.lblModem_IMEI.Text = (modemData.imeiNumber.value == "") ? "-" : modemData.imeiNumber.value;
            this.lblModem_ICCID.Text = (modemData.iccidNumber.value == "") ? "-" : modemData.iccidNumber.value;
            if (Solnonix.device.isZenIotG3)
            {
                this.lblModemNetwork.Text = modemData.network.value;
                this.lblModemNetworktype.Text = modemData.networkTechnology.value;
            }
        }

        private void ToggleEnableImg(bool isOn)
        {
            ModemData modemData = Solnonix.device.modemData;

            // The Tag records the state that SaveUI and the click handler read back.
            this.pnlXbeeEnabledButton.BackgroundImage = (isOn) ? this.imgSwitchOn : this.imgSwitchOff;
            this.pnlXbeeEnabledButton.Tag = (isOn) ? 1 : 0;

            // Refreshed here because the G3 signal-quality condition in SetupPanels depends on the
            // Xbee setting.
            this.UpdateSignalQuality();
        }

        private void applicationBox_CustomAppAltered(object sender, EventArgs e)
        {
            // Edit sources all funnel into the base class's ValueChanged.
            ValueChanged();
        }

        private void GenModem_KeyDown(object sender, KeyEventArgs e)
        {
            ValueChanged();
        }
        
        private void GenModem_ValueOrTextChanged(object sender, EventArgs e)
        {
            ValueChanged();
        }

        private void apnAndTechPh_EnableApply(object sender, EventArgs e)
        {
            ValueChanged();
        }

        public override void CustomizeHTML()
        {
            // Since pnlLatAndLong is always hidden by SetupPanels, the coordinates section ends up
            // hidden; the device-ID section is always hidden.
            this.ToggleDivVis(divID_Coordinates, pnlLatAndLong.Visible);
            this.ToggleDivVis(divID_DeviceID, false);
        }

        #region Mouse Clicks
        private void apnAndTechPh_ServiceProvicers_Click(object sender, EventArgs e)
        {
            this.ScrollToDivAndSelect(id_mobileServProv);
        }
        private void apnAndTechPh_CountryChanged(object sender, EventArgs e)
        {
            // A country change reruns the layout, since the APN panel's height may differ.
            SetupPanels();
        }
        private void ModemPhNum_Click(object sender, EventArgs e)
        {
            this.ScrollToDivAndSelect(id_modemPhNum);
        }
        private void CompanyName_Click(object sender, EventArgs e)
        {
            this.ScrollToDivAndSelect(id_compName);
        }       
        private void DevID_Click(object sender, EventArgs e)
        {
            this.ScrollToDivAndSelect(divID_DeviceID);
        }
        private void MaintEmail_Click(object sender, EventArgs e)
        {
            this.ScrollToDivAndSelect(id_maintEmail);
        }
        private void PeerPhNum_Click(object sender, EventArgs e)
        {
            this.ScrollToDivAndSelect(id_peerPhNum);
        }

        private void ShutdownIntv_Click(object sender, EventArgs e)
        {
            this.ScrollToDivAndSelect(id_shutdownIntv);
        }
        
        private void MyIP_Click(object sender, EventArgs e)
        {
        }
        
        private void SignalStrength_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Comboboxe / Other buttons
        private void cmbApplication_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored during loading, so setting the selection while loading neither loads an app
            // nor marks the tab as changed.
            if (isLoading) return;

            ModemWiFiApp app = GetAppFromCmbBoxInd();
            // Custom shows the box's own options; presets load from the modem file path. The
            // layout then reruns because the box's visibility depends on the selection.
            if (app == ModemWiFiApp.CUSTOM) applicationBox.ShowCustomApp();
            else applicationBox.LoadApp(app, Solnonix.filePath_Modem);
            SetupPanels();

            ValueChanged();
        }

        private void pnlXbeeEnabledButton_Clicked(object sender, EventArgs e)
        {
            if (isLoading) return;

            // A Tag of "0" switches to on and anything else to off. The layout is not rerun, so
            // the signal-quality row keeps following the stored enableXbee.
            this.ToggleEnableImg(pnlXbeeEnabledButton.Tag.ToString() == "0");
            this.ValueChanged();
        }
        #endregion
    }
}
