/*
 * Builds and drives the WiFi configuration tab: it fills the designer controls from the live
 * device's WiFi data, shows or hides panels to suit the device model and the chosen mode, and
 * writes the user's edits into the editable device copy `deviceAlt`. The path is `LoadUI` reading
 * the device, then `SetupPanels` laying out the visible panels, then `CustomizeHTML` toggling the
 * help sections. It must run in that order because `CustomizeHTML` reads panel visibility that
 * `SetupPanels` sets. Periodic calls to `UpdateStatus`, `UpdateSignalStrengthAndDNS` and
 * `UpdateDynamicIPSettings` refresh the live readings and finish an SSID scan. `SaveUI` checks the
 * SSIDs, passphrases and IP text and then turns the switch images or radio buttons into a
 * `Wifi_Mode`. State shared between these steps sits in the switch images and their `Tag` flags,
 * the `...Altered` flags and `ipValueInvalid`.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using WorkBench.ComClasses;
using WorkBench.DataClasses;
using WorkBench.DataClasses.Configurator;
using WorkBench.UI.ColorTheme;
using Define;
using Define.ModbusMaster;
using Define.Utilities;

namespace WorkBench.UI.Configurator.ModemWiFi
{
    public partial class WiFi_SetupUC : BaseTabClassUC
    {
        /// <summary>
        /// Section ids passed to the inherited `ToggleDivVis` and `ScrollToDivAndSelect`.
        /// `CustomizeHTML` switches these sections on and off, and the click handlers scroll to
        /// them, so each string must match a section id in the shown document.
        /// </summary>
        private const string divID_AppsGroup = "wifi-app";

        /// <summary>
        /// Passes the application box's pending dynamic-DNS reset flag through to callers outside
        /// this control, so they don't need a reference to `applicationBox`.
        /// </summary>
        public WritePendingFlag dynDNSResetPending { get { return applicationBox.dynDNSResetPending; } }

        private const string divID_App_RemoteAccess = "app-remote-access";
        private const string divID_App_EmailDataLog = "app-email-alerts-datalog";
        private const string divID_App_ServerUpdates = "app-server-updates";
        private const string divID_App_Adhoc = "app-adhoc";
        private const string divID_WifiConnection_Group = "wifi-connection";
        private const string divID_WifiSetup_Group = "wifi-setup";
        private const string divID_STA_Setup = "sta-setup";
        private const string divID_STA_Title = "sta-setup-title";
        private const string divID_STA_Connect = "connect-sta-title";
        private const string divID_STA_SSID = "sta-ssid";
        private const string divID_STA_Pass = "sta-passphrase";
        private const string divID_AP_Setup = "ap-setup";
        private const string divID_AP_SSID = "ap-ssid";
        private const string divID_AP_Title = "ap-title";
        private const string divID_AP_Create = "create-ap-title";
        private const string divID_AP_Pass = "ap-passphrase";
        private const string divID_Channel = "channel";
        private const string divID_DeviceIdentification = "device-identification";
        private const string divID_SiteNotes = "site-notes";
        private const string divID_MaintPh = "maintenance-ph";
        private const string divID_DeviceID = "device-id";
        private const string divID_Coordinates = "coordinates";
        private const string divID_StationMode = "station-mode";
        private const string divID_AccessPointMode = "access-point-mode";

        /// <summary>
        /// Host panels built in code rather than in the designer. `SetupPanels` lists them next to
        /// the designer panels so that they take part in the same vertical layout and show/hide
        /// pass.
        /// </summary>
        private System.Windows.Forms.Panel pnlApplicationBox = new System.Windows.Forms.Panel();
        private ApplicationBox applicationBox = new ApplicationBox(BaseMacro.WIFI);

        /// <summary>
        /// Links each `cmbApplication` entry to its `ModemWiFiApp` value. `selectedItem` returns
        /// the enum, not the display text.
        /// </summary>
        private ComboBoxMapper<ModemWiFiApp> mapApplications;
        private System.Windows.Forms.Panel pnlSignalStrength = new System.Windows.Forms.Panel();
        private SignalStrength signalStrength = new SignalStrength();

        /// <summary>
        /// Begins at -1 so that the first `UpdateStatus` sees any device error value, 0 included,
        /// as a change and rebuilds the layout. While it stays -1, `SetupPanels` treats it as
        /// non-zero and shows the last-error row on non-ZenIotG3 devices with firmware at least
        /// 1.0.6.
        /// </summary>
        private int lastPluginError = -1;

        private Image imgViewPass     = Image.FromFile(Solnonix.filePath_WorkBench + @"icon_Password_Visible.png");
        private Image imgHidePass     = Image.FromFile(Solnonix.filePath_WorkBench + @"icon_Password_Masked.png");
        /// <summary>
        /// The switch panels carry their on/off/middle state in whichever of these Image instances
        /// is assigned to them. `SaveUI`, `UpdateStatus` and the click handlers compare by
        /// reference against these exact fields, so any other Image object, even one loaded from
        /// the same file, would match no state.
        /// </summary>
        private Image imgSwitchOn     = Image.FromFile(Solnonix.filePath_Gen       + @"switch_On.png");
        private Image imgSwitchOff    = Image.FromFile(Solnonix.filePath_Gen       + @"switch_Off.png");
        private Image imgSwitchMiddle = Image.FromFile(Solnonix.filePath_Gen       + @"switch_Middle.png");
        private Image imgWiFiScan     = Image.FromFile(Solnonix.filePath_WorkBench + @"btn23_Scan.png");
        /// <summary>
        /// Signal-bar icons for the scan drop-down. `DrawSSIDScanResults` picks one by the scanned
        /// signal value.
        /// </summary>
        private Image imgSignal_0     = Image.FromFile(Solnonix.filePath_WorkBench + @"WiFi/icon_SigStrength_0.png");
        private Image imgSignal_1     = Image.FromFile(Solnonix.filePath_WorkBench + @"WiFi/icon_SigStrength_1.png");
        private Image imgSignal_2     = Image.FromFile(Solnonix.filePath_WorkBench + @"WiFi/icon_SigStrength_2.png");
        private Image imgSignal_3     = Image.FromFile(Solnonix.filePath_WorkBench + @"WiFi/icon_SigStrength_3.png");

        private ToolTip ttShowPass = new ToolTip();

        /// <summary>
        /// Set by the key and text handlers once the user edits an SSID or passphrase box, and
        /// cleared after `LoadUI` fills the boxes. `SaveUI` validates an SSID or passphrase only
        /// when its flag is set, and the SSID flags also become the `forceWrite` flags.
        /// `UpdateStatus` stops refreshing an SSID box from the device once its flag is set.
        /// </summary>
        bool ssidAlteredSTA             = false;
        bool passwordAlteredSTA         = false;
        bool ssidAlteredAP              = false;
        bool passwordAlteredAP          = false;
        /// <summary>
        /// `showMqttError` is set by `mqttStatus` and read by `SetupPanels` to decide whether the
        /// MQTT error row is laid out. `ipValueInvalid` is cleared in `SaveUI`, set by
        /// `getU32IpValue` on a bad address, and checked by `SaveUI` after all conversions.
        /// </summary>
        bool showMqttError              = false;
        bool ipValueInvalid             = false;

        /// <summary>
        /// Builds the designer controls, sets the inherited tab appearance fields by device type,
        /// and hosts the application box and the signal-strength widget inside their own panels. It
        /// also fills the application combo. It reads no device WiFi data; `LoadUI` does that.
        /// </summary>
        public WiFi_SetupUC( Panel contentPanel )
        {
            InitializeComponent();

            Parent = contentPanel;
            loadingText = "WiFi";
            
            // The two G3 types get WiFi-specific tab art, a station title and the scan button
            // image. Any other type keeps the generic title and hides the scan button.
            switch ( Solnonix.device.deviceType )
            {
               case Define.ProductInfo.DeviceType.G3_CELL:
               case Define.ProductInfo.DeviceType.G3_WIFI:
                  
                  tabImage       = "tab_WifiNative.png";
                  applyImage     = "btn_Apply_WiFi.png";
                  footerColor    = ConfigColors.clrApplyFooter_WiFi;
                  applyTextColor = ConfigColors.clrApplyText_WiFi;
                  lblWiFiContainerTitle.Text = "Connect To Network (Station)";
                  pnlWiFiScan.BackgroundImage = imgWiFiScan;
                  break;

               default:

                  tabImage       = "tab_WiFi.png";
                  applyImage     = "btn_Apply_AllPlugins.png";
                  footerColor    = ConfigColors.clrApplyFooter_InstalledPlugin;
                  applyTextColor = ConfigColors.clrApplyText_InstalledPlugin;
                  lblWiFiContainerTitle.Text = "WiFi Setup";
                  pnlWiFiScan.Visible = false;
                  break;
            }

            pnlWifiAppUnderbar.BackColor = pnlWifiSetupUnderbar.BackColor = ConfigColors.clrUnderlines;

            ttShowPass.ShowAlways = true;
            // Only the station show/hide button gets this tooltip; the AP show/hide button has
            // none.
            ttShowPass.SetToolTip( pnlShowHideSTAPass, "Show/Hide Password" );

            applicationBox.Parent = pnlApplicationBox;
            applicationBox.CustomAppAltered += CustomAppAltered;
            pnlApplicationBox.Parent = this;
            // Each host panel is 20 px wider and 10 px taller than its child, and the child sits
            // 20 px in, which gives the same left margin as the designer panels.
            pnlApplicationBox.Size = new Size( applicationBox.Width + 20, applicationBox.Height + 10 );
            applicationBox.Location = new Point( 20, 0 );

            signalStrength.Parent = pnlSignalStrength;
            pnlSignalStrength.Parent = this;
            pnlSignalStrength.Size = new Size( signalStrength.Width + 20, signalStrength.Height + 10 );
            signalStrength.Location = new Point( 20, 0 );

            mapApplications = new ComboBoxMapper<ModemWiFiApp>( cmbApplication );
            mapApplications.ClearItems();
            // Entry order sets the combo order. `SMS_ALERTS` and `NONE` have no entry, so the user
            // can't pick them here.
            mapApplications.AddItem( "Remote Access"	            , ModemWiFiApp.REMOTE_ACCESS            );
            mapApplications.AddItem( "Email Alerts + Data Log"    , ModemWiFiApp.SMS_EMAIL_ALERTS_DATALOG );
            mapApplications.AddItem( "Cloud/Server Updates"       , ModemWiFiApp.SERVER_UPDATES           );
            mapApplications.AddItem( "Custom"                     , ModemWiFiApp.CUSTOM                   );
            mapApplications.AddItemsToCombobox();
        }

        /// <summary>
        /// Inherited entry point. Loads the controls from the device first, then builds `deviceAlt`
        /// from the live device, which `SaveUI` and the mode radio handler write into. Then it lays
        /// out the panels and the help sections. The return value is the load result, so a failed
        /// read reports failure even though the layout still runs.
        /// </summary>
        public override bool LoadUI(ref string err)
        {
            loadSuccess = LoadUI();
            Solnonix.deviceAlt = new Device( Solnonix.device, false, false );

            SetupPanels();
            CustomizeHTML();

            return loadSuccess;
        }

        /// <summary>
        /// Fills every control from `device.wifiData` and returns false only when the first full
        /// property read fails. That early return leaves the controls as they were.
        /// </summary>
        public bool LoadUI()
        {
            WifiData wifiData   = Solnonix.device.wifiData;
            Port     port1      = Solnonix.device.GetPortUsingNum( 1 );

            Logging.LogToFile( "Reading WiFi data" );
            // In simulation mode, sample values are put into the data before the `hasBeenRead`
            // check.
            if ( Solnonix.isSimMode )
            {
                wifiData.AssignSimulationValues_WiFiXPortPro();
            }

            if ( !wifiData.hasBeenRead )
            {
                // Reads only once per data object; later loads reuse the values already read.
                if ( !wifiData.ReadAllProperties() )
                {
                    return false;
                }
            }

            if ( Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT )
            {
               mqttStatus();
            }

            if ( Solnonix.device.isG3 )
            {
                DeviceInfo deviceInfo    = Solnonix.device.deviceInfo;

                // `Tag` true means the user hasn't touched the switch since load, which lets
                // `UpdateStatus` keep redrawing it from the device mode. The click handlers set it
                // to false.
                pnlSTAEnabledButton.Tag = true;
                pnlAPEnabledButton.Tag  = true;

                // The scan button appears only when the WiFi firmware is at least 1.4.9.
                pnlWiFiScan.Visible = wifiData.isFirmwareAtLeast( 1, 4, 9 );

                lblTimer.Visible = false;

                // Maps the stored mode to the two switches. For example, `TEMPORAY_DUAL` gives
                // station On and AP Middle and shows the countdown. Any mode not listed turns both
                // switches Off.
                switch ( wifiData.wifiMode )
                {
                   case Wifi_Mode.STATION:
                      pnlSTAEnabledButton.BackgroundImage = imgSwitchOn;
                      pnlAPEnabledButton.BackgroundImage  = imgSwitchOff;
                      break;

                   case Wifi_Mode.ACCESS_POINT:
                      pnlSTAEnabledButton.BackgroundImage = imgSwitchOff;
                      pnlAPEnabledButton.BackgroundImage  = imgSwitchOn;
                      break;
                
                   case Wifi_Mode.DUAL:
                      pnlSTAEnabledButton.BackgroundImage = imgSwitchOn;
                      pnlAPEnabledButton.BackgroundImage = imgSwitchOn;
                      break;

                   case Wifi_Mode.TEMPORARY_AP:
                      pnlSTAEnabledButton.BackgroundImage = imgSwitchOff;
                      pnlAPEnabledButton.BackgroundImage = imgSwitchMiddle;
                      lblTimer.Visible = true;
                      break;
                
                   case Wifi_Mode.TEMPORAY_DUAL:
                      pnlSTAEnabledButton.BackgroundImage = imgSwitchOn;
                      pnlAPEnabledButton.BackgroundImage = imgSwitchMiddle;
                      lblTimer.Visible = true;
                      break;
                
                    default:
                        pnlSTAEnabledButton.BackgroundImage = imgSwitchOff;
                        pnlAPEnabledButton.BackgroundImage = imgSwitchOff;
                        break;
                }

               // `apTempTimer` holds seconds. For example, 3725 becomes 1 h 2 min 5 s and is shown
               // as "Time remaining: 01:02:05".
               TimeSpan timeRemaining = TimeSpan.FromSeconds( wifiData.apTempTimer.value );
               lblTimer.Text = "Time remaining: " + string.Format("{0:D2}:{1:D2}:{2:D2}", timeRemaining.Hours, timeRemaining.Minutes, timeRemaining.Seconds);
            }
            else
            {
               // Non-G3 devices use the radio pair instead of switches, and any mode other than
               // `ACCESS_POINT` selects Station.
               radAccessPointMode.Checked = ( wifiData.wifiMode == Wifi_Mode.ACCESS_POINT );
               radStationMode.Checked     = !radAccessPointMode.Checked;
            }

            switch ( Solnonix.country )
            {
               case Country.USA:

                   // The channel limit is 11 for the USA and 13 for every other country, and it
                   // must be set before `Value` below.
                   numChannel.Maximum = 11;
                   break;

               default:
                   numChannel.Maximum = 13;
                   break;
            }

            try
            {
                // Setting `Value` outside `Minimum`..`Maximum` throws, and the empty catch then
                // keeps the previous value. For example, a stored channel of 13 on a USA device
                // leaves the box at its old value.
                numChannel.Value  = wifiData.apChannel.value;
            }
            catch { }

            wifiData.sta_SSID.SetupTextBoxValueAndMaxLength(txtSSID_STA);
            wifiData.sta_Password.SetupTextBoxValueAndMaxLength(txtPass_STA);
            wifiData.ap_SSID.SetupTextBoxValueAndMaxLength(txtSSID_AP);
            wifiData.ap_Password.SetupTextBoxValueAndMaxLength(txtPass_AP);

            // Cleared after the boxes are filled so that text placed by the load doesn't count as
            // a user edit.
            passwordAlteredAP = ssidAlteredAP = passwordAlteredSTA = ssidAlteredSTA = false;

            // ZenIotG3 treats DHCP disabled as static; other devices use the explicit IP mode
            // property.
            radStaticIP.Checked = ( Solnonix.device.isZenIotG3 ? wifiData.dhcpMode.value == DHCP_MODE.DISABLED : wifiData.ipMode.value == IP_Mode.STATIC );
            radDynamicIP.Checked = !radStaticIP.Checked;

            // Outside simulation the dynamic labels start empty until `UpdateDynamicIPSettings`
            // fills them.
            lblDynamicIP.Text      = ( Solnonix.isSimMode ? "213.200.8.111" : "" );
            lblDynamicSubnet.Text  = ( Solnonix.isSimMode ? "255.255.255.0" : "" );
            lblDynamicGateway.Text = ( Solnonix.isSimMode ? "213.200.8.0" : "" );

            try
            {
               // ZenIotG3 stores addresses as raw 32-bit values that `getStringIpValue` turns into
               // dotted text. Other devices take strings from port 1's XPort data and get empty
               // DNS boxes. An exception on any line stops the rest of this block and leaves those
               // boxes unchanged.
               txtStaticIP.Text      = ( Solnonix.device.isZenIotG3 ? getStringIpValue( wifiData.staticIpAddRaw.value ) : port1.xportData.ipAdd );
               txtStaticGateway.Text = ( Solnonix.device.isZenIotG3 ? getStringIpValue( wifiData.staticDefaultGatewayRaw.value ) : port1.xportData.defaultGateway );
               txtStaticSubnet.Text  = ( Solnonix.device.isZenIotG3 ? getStringIpValue( wifiData.staticSubnetmaskRaw.value ) : port1.xportData.subnetmask );

               txtPrimaryDNS.Text    = ( Solnonix.device.isZenIotG3 ? getStringIpValue( wifiData.primaryDNS.value ) : "" );
               txtSecondaryDNS.Text  = ( Solnonix.device.isZenIotG3 ? getStringIpValue( wifiData.secondaryDNS.value ) : "" );                  
            }
            catch
            {
            }

            // An empty MAC address is shown as "-". The AP MAC row is filled only on ZenIotG3.
            lblMACAddressSTA.Text = ( wifiData.stationMACAddress.value == "" ? "-" : wifiData.stationMACAddress.value );

            if ( Solnonix.device.isZenIotG3 )
            {
               lblMACAddressAP.Text = ( wifiData.accessPointMACAddress.value == "" ? "-" : wifiData.accessPointMACAddress.value );
            }

            return true;
        }

        /// <summary>
        /// Chooses which panels are shown and in what order, stacks them top to bottom, sets this
        /// control's height from the result, and hides every panel in `panelArr` that wasn't
        /// chosen. It is called again after each change of mode, IP mode, application or plugin
        /// error, so a panel's visibility must come from here and not be set elsewhere.
        /// </summary>
        private void SetupPanels()
        {
            // `yPos` is the running top edge. `AddPanelToUI_Vertical` takes it by ref and moves it
            // down past each added panel.
            int yPos       = 25;
            int xPos       = 0;
            int panelCount = 0;

            // Every panel that this method may show or hide. A panel left out of this array keeps
            // whatever visibility it already had.
            Panel[] panelArr = new Panel[] {
                  pnlSignalStrength, pnlContainer_AppSelect, pnlApplicationBox, 
                  pnlContainer_CreateNetwork, pnlContainer_WiFiSetup_Title, pnlContain_ConnMode, pnlContainer_Channel, 
                  pnlUserID_Station, pnlUserID_AP, pnlContainer_DyStatIP, pnlContainer_DynamicIPFields, 
                  pnlContainer_StaticIPFields, pnlContainerDNS, pnlFirmwareInfo, pnlLatAndLong, pnlStatus, pnlMqttStatus, pnlMqttSubscribed, 
                  pnlMqttError, pnlLastError, pnlAPEnable, pnlSTAEnable, pnlMACAddressAP, pnlMACAddressSTA
            };

            List<Panel> panelList = new List<Panel>();

            // Custom-cloud devices show the application selector. Once an application is chosen,
            // the application box is moved 10 px below the selector and stacking starts 10 px
            // below the box.
            if ( Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.CUSTOM_CLOUD )
            {
                panelList.Add(pnlContainer_AppSelect);

                if (cmbApplication.SelectedItem != null)
                {
                    applicationBox.Location = new Point(20, pnlContainer_AppSelect.Location.Y + pnlContainer_AppSelect.Height + 10);
                    yPos = applicationBox.Location.Y + applicationBox.Height + 10;
                }
            }
            else
            {
                // Other devices show signal strength only for modes that include station. ZenIotG3
                // uses the device's `staModeEnable` value, and the rest use the Station radio.
                // `TEMPORARY_AP` and `ACCESS_POINT` never show it.
                switch (Solnonix.device.wifiData.wifiMode)
                {
                    case Wifi_Mode.STATION:
                    case Wifi_Mode.DUAL:
                    case Wifi_Mode.TEMPORAY_DUAL:
                        if( Solnonix.device.isZenIotG3 )
                        {
                            if( Solnonix.device.wifiData.staModeEnable.value == 1 ) panelList.Add( pnlSignalStrength );
                        }
                        else
                        {
                            if( radStationMode.Checked ) panelList.Add( pnlSignalStrength );
                        }
                        break;
                }
            }

            if ( Solnonix.device.isFwAtLeast_1_0_6 )
            {
                panelList.Add( pnlStatus );

                // The last-error row is shown whenever the cached error is non-zero, the -1 start
                // value included, except on ZenIotG3.
                if (lastPluginError != 0 && !Solnonix.device.isZenIotG3 )
                {
                    panelList.Add( pnlLastError );
                }
            }

            if ( Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT && !Solnonix.device.isZenIotG3 )
            {
                panelList.Add( pnlMqttStatus );
                panelList.Add( pnlMqttSubscribed );

                if ( showMqttError )
                {
                   panelList.Add( pnlMqttError );
                }
            }

            // The mode-specific panels are added after the status and MQTT rows, so they appear
            // below them.
            if( Solnonix.device.isZenIotG3 ) SetupG3Panels( ref panelList ); else SetupStandardPanels( ref panelList );

            foreach (Panel pnl in panelList)
            {
               UIHelper.AddPanelToUI_Vertical( pnl, xPos, panelCount, ref yPos );                
            }

            Height = yPos + 10;

            // Each listed panel is visible only if it was added to `panelList` in this pass. A
            // linear search is enough for about two dozen panels.
            foreach (Panel pnl in panelArr)
            {
                bool visible = false;

                for (int index = 0; index < panelList.Count; index++)
                {
                    if (panelList[index] == pnl)
                    {
                        visible = true;
                        break;
                    }
                }

                pnl.Visible = visible;
            }

            pnlContain_ConnMode.Enabled = true;

            Helper.InvalidateAndRefreshControl( this );
        }

        /// <summary>
        /// Layout for non-ZenIotG3 devices, driven by the radio buttons. Access Point adds the AP
        /// credentials, channel and AP MAC; Station adds the station credentials, IP mode choice,
        /// the matching IP fields and the station MAC.
        /// </summary>
        private void SetupStandardPanels( ref List<Panel> panelList )
        {
            panelList.Add(pnlContainer_WiFiSetup_Title);
            panelList.Add(pnlContain_ConnMode);

            if (radAccessPointMode.Checked)
            {
                panelList.Add(pnlUserID_AP);
                panelList.Add(pnlContainer_Channel);
                panelList.Add(pnlMACAddressAP);
            }

            if (!radAccessPointMode.Checked) // Station Mode
            {
                panelList.Add(pnlUserID_Station);
                panelList.Add(pnlContainer_DyStatIP);

                // The dynamic fields need both the Dynamic radio and a device that is already
                // dynamic in its stored data. Choosing Dynamic for a device stored as static shows
                // no dynamic values until the change is saved and read back.
                if (radDynamicIP.Checked && Solnonix.device.wifiData.ipMode.value == IP_Mode.DYNAMIC )
                {
                    panelList.Add(pnlContainer_DynamicIPFields);
                }

                if (radStaticIP.Checked )
                {
                    panelList.Add(pnlContainer_StaticIPFields);
                }

                panelList.Add(pnlMACAddressSTA);
            }

           // The coordinate boxes are added for cloud macros in both modes.
           if ( Solnonix.device.macroIsACloud )
           {
              panelList.Add( pnlLatAndLong );
           }
        }

        /// <summary>
        /// ZenIotG3 layout, driven by the capabilities in `deviceInfo` rather than the radios.
        /// Station and AP sections are added independently, so both can show at once.
        /// </summary>
        private void SetupG3Panels( ref List<Panel> panelList )
        {
            WifiData   wifiData    = Solnonix.device.wifiData;
            DeviceInfo deviceInfo  = Solnonix.device.deviceInfo;

            if( deviceInfo.wifiSTAModeEnabled )
            {
                panelList.Add(pnlContainer_WiFiSetup_Title);
                panelList.Add( pnlSTAEnable );
                panelList.Add( pnlUserID_Station );
                panelList.Add( pnlContainer_DyStatIP );

                // For ZenIotG3 the device-side condition is DHCP enabled, the counterpart of the
                // IP mode check in the standard layout.
                if( radDynamicIP.Checked && wifiData.dhcpMode.value == DHCP_MODE.ENABLED )
                {
                    panelList.Add( pnlContainer_DynamicIPFields );
                }

                if ( radStaticIP.Checked )
                {
                    panelList.Add( pnlContainer_StaticIPFields );

                    // The DNS boxes appear only with static addressing on base macro 6.10 or
                    // later, matching the DNS write in `SaveUI`.
                    if ( Solnonix.device.isZenIotG3 && Solnonix.device.isBaseMacroAtLeast_6_10 )
                    {
                        panelList.Add( pnlContainerDNS );
                    }
                }

                panelList.Add( pnlMACAddressSTA );
            }

            if( deviceInfo.wifiAPModeEnabled || deviceInfo.wifiTemporaryAPModeEnabled )
            {
               // The title names the permanent AP when that mode is available, otherwise the
               // temporary AP.
               lblAPTitle.Text = "Create Network ";
               lblAPTitle.Text += ( deviceInfo.wifiAPModeEnabled ? "(Access Point)" : "(Temporary Access Point)" );

               panelList.Add( pnlContainer_CreateNetwork );
               panelList.Add( pnlAPEnable );
               panelList.Add( pnlContainer_Channel );
               panelList.Add( pnlUserID_AP );
               panelList.Add( pnlMACAddressAP );               
            }
        }

        /// <summary>
        /// Validates the edits and writes them into `deviceAlt.wifiData`. It returns false with a
        /// message in `err` when validation fails. `err` is expected to arrive empty, because any
        /// incoming text makes the first check return false.
        /// </summary>
        public override bool SaveUI( ref string err )
        {
            WifiData wifiData = Solnonix.deviceAlt.wifiData;

            if( Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.CUSTOM_CLOUD )
            {
               // The application choice is copied only for custom-cloud devices, and the custom
               // flags are pulled from the application box only for `CUSTOM`.
               if( !mapApplications.SelectedItemIsNull ) wifiData.app.value = mapApplications.selectedItem;
               if( wifiData.app.value == ModemWiFiApp.CUSTOM )
               {
                  applicationBox.GetCustomAppSettings( ref wifiData.customApp );
               }
            }

            // SSID emptiness is checked only after one of the SSID boxes was edited. If the user
            // edited either box, leaving either SSID empty fails the save.
            if( ssidAlteredAP || ssidAlteredSTA )
            {
                if( txtSSID_STA.Text.Length == 0 && txtSSID_AP.Text.Length == 0 )
                {
                    err = "Valid STA SSID and AP SSID required.";
                }

                if( txtSSID_STA.Text.Length == 0 )
                {
                    err = "Valid STA SSID required.";
                }
                if( txtSSID_AP.Text.Length == 0 )
                {
                    err = "Valid AP SSID required.";
                }
            }

            // A station passphrase may be left empty or have at least 8 characters. For example, 5
            // characters fails and 0 passes. The AP passphrase, when edited, must have at least 8
            // characters, so an empty one fails. Both messages can be joined in `err`.
            if( err != "" ) return false;
            else
            if( passwordAlteredSTA && ( txtPass_STA.Text.Length > 0 && txtPass_STA.Text.Length < 8 ) )
            {

                err = "Valid Station Passphrase required.\r\n";
            }

            if( passwordAlteredAP && ( txtPass_AP.Text.Length < 8 ) )
            {
                err += "Valid Access Point Passphrase required.";
            }

            if( err != "" ) return false;
            else
            {
               if( Solnonix.device.isG3 )
               {
                  DeviceInfo info = Solnonix.device.deviceInfo;

                  // Turns the two switch images back into a mode. Station On with AP On, Middle or
                  // Off gives `DUAL`, `TEMPORAY_DUAL` or `STATION`. Station Off with AP On, Middle
                  // or Off gives `ACCESS_POINT`, `TEMPORARY_AP` or `DISABLED`.
                  if( pnlSTAEnabledButton.BackgroundImage == imgSwitchOn )
                  {
                     if( pnlAPEnabledButton.BackgroundImage == imgSwitchOn )
                     {
                        wifiData.wifiMode = Wifi_Mode.DUAL;
                     }
                     else
                     if( pnlAPEnabledButton.BackgroundImage == imgSwitchMiddle )
                     {
                        wifiData.wifiMode = Wifi_Mode.TEMPORAY_DUAL;
                     }
                     else
                     {
                        wifiData.wifiMode = Wifi_Mode.STATION;
                     }
                  }
                  else
                  if( pnlSTAEnabledButton.BackgroundImage == imgSwitchOff )
                  {
                     // On a NIM connection, turning the station off asks for confirmation first.
                     // Answering No returns true before the mode or any field below is written.
                     if( TcpRtuWrap.conType == ConType.NIM )
                     {
                        string s1 = "Are you sure you want to Disable WiFi?\r\n";
                        s1 += "You will lose connection as you are connected via WiFi.";
                        DialogResult dr = MyMessageBox.Show( s1, MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.YES_NO, false );
                        if( dr == DialogResult.No ) return true;
                     }

                     if( pnlAPEnabledButton.BackgroundImage == imgSwitchOn )
                     {
                        wifiData.wifiMode = Wifi_Mode.ACCESS_POINT;
                     }
                     else
                     if( pnlAPEnabledButton.BackgroundImage == imgSwitchMiddle )
                     {
                        wifiData.wifiMode = Wifi_Mode.TEMPORARY_AP;
                     }
                     else
                     {
                        wifiData.wifiMode = Wifi_Mode.DISABLED;
                     }
                  }

                  wifiData.staActiveIndex.value = 1;
                  wifiData.apActiveIndex.value = 1;

                  // The active indexes are forced to be written even when they haven't changed.
                  wifiData.apActiveIndex.forceWrite  = true;
                  wifiData.staActiveIndex.forceWrite = true;

                  wifiData.apChannel.value  = (byte) numChannel.Value;

                  wifiData.ap_SSID.value = txtSSID_AP.Text;
                  // The SSIDs are written on every save, but `forceWrite` is set only when the
                  // user edited them.
                  wifiData.ap_SSID.forceWrite = ssidAlteredAP;
                  wifiData.ap1DhcpEnable.value = 1;

                  // After a scan the combo replaces the station text box, so the combo text is the
                  // current SSID.
                  wifiData.sta_SSID.value  = cmbSSID_STA.Visible ? cmbSSID_STA.Text : txtSSID_STA.Text;
                  wifiData.sta_SSID.forceWrite = ssidAlteredSTA;

                  wifiData.staActiveIndex.value = 1;
               }
               else
               {
                  if( radAccessPointMode.Checked )
                  {
                     wifiData.wifiMode = Wifi_Mode.ACCESS_POINT;

                     wifiData.apChannel.value  = (byte) numChannel.Value;

                     wifiData.ap_SSID.value = txtSSID_AP.Text;
                     wifiData.ap_SSID.forceWrite = ssidAlteredAP;
                  }
                  else
                  {
                     wifiData.wifiMode = Wifi_Mode.STATION;

                     wifiData.sta_SSID.value  = txtSSID_STA.Text;
                     wifiData.sta_SSID.forceWrite = ssidAlteredSTA;
                  }
               }

               wifiData.sta_Password.value = txtPass_STA.Text;
               // Before base macro 5.0 the AP passphrase is taken from the station box.
               wifiData.ap_Password.value  = ( Solnonix.device.isBaseMacroAtLeast_5_0 ? txtPass_AP.Text : txtPass_STA.Text );
               // Cleared here so that only the conversions below can mark the IP settings invalid
               // for this save.
               ipValueInvalid = false;

               if( Solnonix.device.isG3 )
               {
                  // The DHCP value is 0 for static and 1 for dynamic.
                  wifiData.dhcpMode.value = (DHCP_MODE) ( radStaticIP.Checked ? 0 : 1 );

                  // The raw static addresses are rewritten when the DHCP choice differs from the
                  // live device or when static is chosen. Switching a static device to dynamic
                  // therefore writes zeros, while a dynamic device that stays dynamic keeps its
                  // stored values.
                  if ( wifiData.dhcpMode.value != Solnonix.device.wifiData.dhcpMode.value || radStaticIP.Checked )
                  {
                     wifiData.staticIpAddRaw.value              = (uint) ( radStaticIP.Checked ? getU32IpValue( txtStaticIP.Text, "IP address" )      : 0 );
                     wifiData.staticSubnetmaskRaw.value         = (uint) ( radStaticIP.Checked ? getU32IpValue( txtStaticSubnet.Text, "Subnet mask" ) : 0 );
                     wifiData.staticDefaultGatewayRaw.value     = (uint) ( radStaticIP.Checked ? getU32IpValue( txtStaticGateway.Text, "Default Gateway" )  : 0 );
                  }
               }
               else
               {
                  // Non-G3 devices keep static IP settings in port 1's XPort data. `origPort`
                  // comes from the live device and `port` from the copy, so the comparison below
                  // detects edits.
                  XPortDataClass origPort = Solnonix.device.GetPortUsingNum( 1 ).xportData;
                  XPortDataClass port     = Solnonix.deviceAlt.GetPortUsingNum( 1 ).xportData;
                  Solnonix.deviceAlt.xportDataAltered = true;

                  wifiData.ipMode.value = (IP_Mode) ( radStaticIP.Checked ? 1 : 0 );

                  if ( port == null )
                  {
                      port = new XPortDataClass();
                  }

                  port.ipAdd = txtStaticIP.Text;
                  port.defaultGateway = txtStaticGateway.Text == "" ? "0.0.0.0" : txtStaticGateway.Text;
                  port.subnetmask = txtStaticSubnet.Text == "" ? "255.255.255.0" : txtStaticSubnet.Text;

                  bool ipChanged = origPort.ipAdd != port.ipAdd || origPort.subnetmask != port.subnetmask || origPort.defaultGateway != port.defaultGateway;

                  // `SetWifiMode` is called only when the address, mask or gateway differs from
                  // the live device.
                  if (ipChanged) wifiData.SetWifiMode();
               }

               if( Solnonix.device.isG3 && Solnonix.device.isBaseMacroAtLeast_6_10 )
               {
                  // An empty DNS box is converted as 0.0.0.0. Both DNS values are force-written on
                  // every save.
                  wifiData.primaryDNS.value   = ( txtPrimaryDNS.Text == "" ? getU32IpValue( "0.0.0.0", "IP address" ) : getU32IpValue( txtPrimaryDNS.Text, "IP address" ) );
                  wifiData.secondaryDNS.value = ( txtSecondaryDNS.Text == "" ? getU32IpValue( "0.0.0.0", "IP address" ) : getU32IpValue( txtSecondaryDNS.Text, "IP address" ) );

                  wifiData.primaryDNS.forceWrite = true;
                  wifiData.secondaryDNS.forceWrite = true;
               }

               // Checked only after every conversion, so one save can show several "Invalid ..."
               // message boxes before returning this single error.
               if( ipValueInvalid )
               {
                  err = "Valid IP settings required.";
                  return false;
               }

                if( Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.CUSTOM_CLOUD )
                {
                    // Each flag is true when the chosen application does not use that feature, and
                    // the matching setting is then cleared. For example, with `SERVER_UPDATES`,
                    // dynamic DNS is disabled, the email flags and the email interval are set to
                    // 0, and the server update interval is kept.
                    bool      custom = wifiData.app.value == ModemWiFiApp.CUSTOM;
                    bool remoteAccess = wifiData.app.value != ModemWiFiApp.REMOTE_ACCESS && ( !custom || !wifiData.customApp.remoteAccess );
                    bool        email = wifiData.app.value != ModemWiFiApp.SMS_ALERTS && wifiData.app.value != ModemWiFiApp.SMS_EMAIL_ALERTS_DATALOG && ( !custom || ( !wifiData.customApp.sms && !wifiData.customApp.email ) );
                    bool      dataLog = wifiData.app.value != ModemWiFiApp.SMS_EMAIL_ALERTS_DATALOG && ( !custom || !wifiData.customApp.dataLog );
                    bool serverUpdate = wifiData.app.value != ModemWiFiApp.SERVER_UPDATES && ( !custom || !wifiData.customApp.serverUpdates );

                    if (remoteAccess) wifiData.dynDNSEnabled     = false;
                    if (email)        wifiData.emailEnabledFlags.value = 0;
                    if (dataLog)      wifiData.emailUpdateIntv.value   = 0;
                    if (serverUpdate) wifiData.serverUpdateInt.value   = 0;
                }

                // modified
                Solnonix.deviceAlt.pluginAltered = true;

                return true;
            }
        }

        /// <summary>
        /// Shows or hides each help section to match the current selections. G3 devices always show
        /// both the station and AP sections, while non-G3 devices show only the one selected by the
        /// radios. The coordinates section follows `pnlLatAndLong.Visible`, so this must run after
        /// `SetupPanels`.
        /// </summary>
        public override void CustomizeHTML()
        {
            ModemWiFiApp app = ModemWiFiApp.NONE;
            if( cmbApplication.SelectedItem != null )
            {
                app = mapApplications.selectedItem;
            }

            CustomApp_ModemWiFi customApp = new CustomApp_ModemWiFi();
            if( app == ModemWiFiApp.CUSTOM )
            {
                applicationBox.GetCustomAppSettings( ref customApp );
            }

            // For `CUSTOM`, an application counts as selected only if at least one custom feature
            // is on. Any other value except `NONE` counts on its own.
            bool appSelected = ( app == ModemWiFiApp.CUSTOM && !customApp.noneSelected ) || ( app != ModemWiFiApp.CUSTOM && app != ModemWiFiApp.NONE );
            bool staVisible  = Solnonix.device.isG3 || ( !Solnonix.device.isG3 && radStationMode.Checked );
            bool apVisible   = Solnonix.device.isG3 || ( !Solnonix.device.isG3 && radAccessPointMode.Checked );

            ToggleDivVis( divID_AppsGroup      , appSelected);
            ToggleDivVis( divID_App_RemoteAccess, app == ModemWiFiApp.REMOTE_ACCESS || customApp.remoteAccess );
            ToggleDivVis( divID_App_EmailDataLog, app == ModemWiFiApp.SMS_EMAIL_ALERTS_DATALOG || customApp.email );
            ToggleDivVis( divID_App_ServerUpdates, app == ModemWiFiApp.SERVER_UPDATES || customApp.serverUpdates );
            ToggleDivVis( divID_App_Adhoc      , radAccessPointMode.Checked);

            ToggleDivVis(divID_STA_Setup           , staVisible);
            ToggleDivVis(divID_STA_Connect         , Solnonix.device.isG3 );
            ToggleDivVis(divID_STA_Title           , !Solnonix.device.isG3 && radStationMode.Checked);
            ToggleDivVis(divID_STA_SSID            , staVisible);
            ToggleDivVis(divID_STA_Pass            , staVisible);

            ToggleDivVis(divID_AP_Setup            , apVisible);
            ToggleDivVis( divID_AP_Create       , Solnonix.device.isG3 );
            ToggleDivVis( divID_AP_Title        , !Solnonix.device.isG3 && radAccessPointMode.Checked);
            ToggleDivVis( divID_Channel         , apVisible);
            ToggleDivVis( divID_AP_SSID         , apVisible);
            ToggleDivVis( divID_AP_Pass         , apVisible);

            ToggleDivVis( divID_DeviceIdentification, false );
            ToggleDivVis( divID_Coordinates, pnlLatAndLong.Visible );
        }

        /// <summary>
        /// Converts the raw signal value to a bar level by integer division, by 6 on ZenIotG3 and
        /// by 2 otherwise. For example, 30 gives level 5 on ZenIotG3 and level 15 elsewhere. It
        /// then asks the application box to refresh its own readings.
        /// </summary>
        public void UpdateSignalStrengthAndDNS()
        {
            PluginBase plugin = Solnonix.device.wifiData;

            int scale = Solnonix.device.isZenIotG3 ? 6 : 2;

            int level = plugin.signalStrength.value / scale;
            signalStrength.UpdateSignalStrength( level );
            applicationBox.UpdateSignalStrengthAndDNS();
        }

        /// <summary>
        /// Refreshes the read-only dynamic address labels. ZenIotG3 reads the three raw values from
        /// the device and returns at the first failed read, leaving all three labels unchanged.
        /// Other devices copy the already-read port 1 XPort strings.
        /// </summary>
        public void UpdateDynamicIPSettings()
        {
            if( Solnonix.device.isZenIotG3 )
            {
                WifiData wifiData = Solnonix.device.wifiData;

                if( !wifiData.dynIpAddRaw.ReadValue() )
                {
                    return;
                }

                if( !wifiData.dynSubnetmaskRaw.ReadValue() )
                {
                    return;
                }

                if( !wifiData.dynDefaultGatewayRaw.ReadValue() )
                {
                    return;
                }

                lblDynamicIP.Text       = getStringIpValue( wifiData.dynIpAddRaw.value );
                lblDynamicSubnet.Text   = getStringIpValue( wifiData.dynSubnetmaskRaw.value );
                lblDynamicGateway.Text  = getStringIpValue( wifiData.dynDefaultGatewayRaw.value );
            }
            else
            {
                Port port = Solnonix.device.GetPortUsingNum( 1 );
                if ( port == null || port.xportData == null )
                {
                    // Port 1 data not yet read.
                    return;
                }

                XPortDataClass xportData = port.xportData;

                lblDynamicIP.Text       = xportData.ipAdd;
                lblDynamicSubnet.Text   = xportData.subnetmask;
                lblDynamicGateway.Text  = xportData.defaultGateway;
            }
        }

        /// <summary>
        /// Periodic refresh of the live status. On ZenIotG3 it rereads device info, redraws any
        /// switch the user hasn't touched, completes a running SSID scan, and updates the status,
        /// SSID boxes and countdown. On every device it updates the last-error label, rebuilds the
        /// layout when the error value changes, and refreshes MQTT for IoT devices.
        /// </summary>
        public void UpdateStatus()
        {
            WifiData wifiData = Solnonix.device.wifiData;

            if( Solnonix.device.isZenIotG3 )
            {
                DeviceInfo deviceInfo = Solnonix.device.deviceInfo;

                deviceInfo.ReadAllProperties();
                deviceInfo.Read();

                if( ( bool )pnlSTAEnabledButton.Tag ) // True - have not been altered
                {
                    switch( wifiData.wifiMode )
                    {
                        case Wifi_Mode.STATION:
                        case Wifi_Mode.DUAL:
                        case Wifi_Mode.TEMPORAY_DUAL:

                            pnlSTAEnabledButton.BackgroundImage = imgSwitchOn;
                            break;
                        
                        default:
                            pnlSTAEnabledButton.BackgroundImage = imgSwitchOff;
                            break;
                    }
                }

                if ( ( bool )pnlAPEnabledButton.Tag ) // True - have not been altered
                {
                    switch( wifiData.wifiMode )
                    {
                        case Wifi_Mode.ACCESS_POINT:
                        case Wifi_Mode.DUAL:

                            pnlAPEnabledButton.BackgroundImage = imgSwitchOn;
                            break; 

                        case Wifi_Mode.TEMPORARY_AP:
                        case Wifi_Mode.TEMPORAY_DUAL:

                            // A temporary AP mode is drawn as Middle when the device also supports
                            // a permanent AP, and as On when it supports only a temporary AP.
                            pnlAPEnabledButton.BackgroundImage = ( deviceInfo.wifiAPModeEnabled ? imgSwitchMiddle : imgSwitchOn );
                            break;
                        
                        default:
                            pnlAPEnabledButton.BackgroundImage = imgSwitchOff;
                            break;
                    }
                }

                // The countdown shows for Middle on devices with a permanent AP, and for On on
                // devices with only a temporary AP.
                lblTimer.Visible = ( deviceInfo.wifiAPModeEnabled ? pnlAPEnabledButton.BackgroundImage == imgSwitchMiddle : pnlAPEnabledButton.BackgroundImage == imgSwitchOn );

                if ( wifiData.scanningWiFi ) // If we are scanning, and now have the process stopped (meaning we have full data)
                {
                   // The scan runs on the device, and this poll reads results until `scanningWiFi`
                   // turns false. Only then is the combo filled, so it never holds a partial list.
                   wifiData.ReadScanResults();

                   if ( !wifiData.scanningWiFi )
                   {
                      int tbValueIndex = -1;

                      cmbSSID_STA.Items.Clear();

                      foreach (wifiSignal signal in wifiData.wifiSignals)
                      {
                          // Items are added in `wifiSignals` order, which `DrawSSIDScanResults`
                          // relies on when it indexes `wifiSignals` by item index.
                          cmbSSID_STA.Items.Add( signal.SSID );
                          // Scan indexes start at 1. For example, a stored SSID found at
                          // `signal.index` 3 selects combo item 2. No match leaves -1, which
                          // selects nothing.
                          if ( signal.SSID == wifiData.sta_SSID.value ) tbValueIndex = signal.index - 1;
                      }                        

                      cmbSSID_STA.SelectedIndex = tbValueIndex == -1 ? tbValueIndex : tbValueIndex;
                      // From here on the combo stands in for the station SSID box, and `SaveUI`
                      // reads the combo text while it is visible.
                      cmbSSID_STA.Visible       = true;
                      txtSSID_STA.Visible       = false;

                      Cursor = Cursors.Default;
                   }
                }

                string sWifiStatus = wifiData.GetNim3WifiStatus();

                if( sWifiStatus != lblStatusValue.Text )
                    lblStatusValue.Text = sWifiStatus;
                
                // The SSID boxes follow the device value only until the user edits them.
                if( !ssidAlteredSTA ) txtSSID_STA.Text = wifiData.sta_SSID.value;
                if( !ssidAlteredAP ) txtSSID_AP.Text = wifiData.ap_SSID.value;

                TimeSpan timeRemaining = TimeSpan.FromSeconds( wifiData.apTempTimer.value );
                // While the tab has unsaved changes the countdown shows a fixed one hour.
                // Otherwise it shows the device timer as hh:mm:ss.
                lblTimer.Text          = currentUIaltered ? lblTimer.Text = "Time remaining: 1:00:00" : "Time remaining: " + string.Format("{0:D2}:{1:D2}:{2:D2}", timeRemaining.Hours, timeRemaining.Minutes, timeRemaining.Seconds);
            }
            else
            {
                string modemStatus = wifiData.pluginStatus.value;
                // An empty status is shown as "-". The label is assigned only when the text
                // differs, which avoids needless repaints.
                if ( modemStatus == "" )
                {
                    modemStatus = "-";
                }
                if ( modemStatus != lblStatusValue.Text )
                {
                    // Modem status has changed.
                    lblStatusValue.Text = modemStatus;
                }
             } // not zenG3

            if ( wifiData.lastPluginError.value.ToString() != lblLastErrorValue.Text )
            {
               lblLastErrorValue.Text = wifiData.lastPluginError.value.ToString();
            }

            // A changed error value can add or remove the last-error row, so the layout is
            // rebuilt.
            if ( lastPluginError != wifiData.lastPluginError.value )
            {
               lastPluginError = wifiData.lastPluginError.value;
               SetupPanels();
            }

            if ( Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT )
            {
               mqttStatus();
            }
        }

        /// <summary>
        /// Fills the MQTT labels from the device's plugin data and records whether the error row
        /// should show. It doesn't lay out panels itself; the next `SetupPanels` uses
        /// `showMqttError`.
        /// </summary>
        private void mqttStatus()
        {
           PluginBase plugin = Solnonix.device.pluginBase;

           lblMqttStatus_Value.Text = plugin.mqttConnectionStateString;
           // Both value labels are moved to x=142 at runtime, which lines them up with the other
           // value labels.
           lblMqttStatus_Value.Location = new Point( 142, 6 );

           lblMqttSubscribed_Value.Text = plugin.mqttIsSubscribed ? "True" : "False";
           lblMqttSubscribed_Value.Location = new Point( 142, 6 );

           // The MQTT error is never shown in simulation mode.
           bool show = !Solnonix.isSimMode && plugin.mqttError.value != MqttError.NONE;

           if ( show )
           {
              lblMqttError.Text = plugin.mqttErrorMessage;
              // The error label wraps at 343 px, so the panel is resized to the label's height
              // plus 6 px.
              pnlMqttError.Size = new Size( pnlMqttError.Width, lblMqttError.Location.Y + lblMqttError.Height + 6 );
           }

           showMqttError = show;
           lblMqttError.Visible = show;
        }

        /// <summary>
        /// Runs for both radios, because switching the selection unchecks one and checks the other.
        /// Each run writes the mode into `deviceAlt` and refills the SSID box for that mode, so the
        /// last run decides the result. It then rebuilds the layout, flags the tab as changed and
        /// updates the help sections.
        /// </summary>
        private void radWiFiMode_CheckedChanged( object sender, EventArgs e )
        {
           WifiData wifiData     = Solnonix.deviceAlt.wifiData;
           
           // The MAC labels are filled from the editable copy rather than the live device.
           lblMACAddressSTA.Text = ( wifiData.stationMACAddress.value == "" ? "-" : wifiData.stationMACAddress.value );

           if( Solnonix.device.isZenIotG3 )
           {
              lblMACAddressAP.Text = ( wifiData.accessPointMACAddress.value == "" ? "-" : wifiData.accessPointMACAddress.value );
           }

           if( radStationMode.Checked )
            {              
               wifiData.wifiMode = Wifi_Mode.STATION;
               txtSSID_STA.Text = wifiData.sta_SSID.value;
            }
            else
               if( radAccessPointMode.Checked )
               {
                  wifiData.wifiMode = Wifi_Mode.ACCESS_POINT;
                  txtSSID_AP.Text = wifiData.ap_SSID.value;
               }
               else
               {
                  wifiData.wifiMode = Wifi_Mode.STATION;
                  txtSSID_STA.Text = wifiData.sta_SSID.value;
               }

            SetupPanels();
            ValueChanged();
            CustomizeHTML();
        }

        private void IPMode_CheckedChanged( object sender, EventArgs e )
        {
            SetupPanels();
            ValueChanged();
        }

        private void Gen_KeyDown( object sender, KeyEventArgs e )
        {
           ValueChanged();
        }

        private void GenEvent( object sender, EventArgs e )
        {
           ValueChanged();
        }

        /// <summary>
        /// Turns dotted IPv4 text into a 32-bit value through two 16-bit halves. A null result or
        /// an exception shows an "Invalid &lt;type&gt;" box, sets `ipValueInvalid` and returns 0,
        /// so the caller must check the flag rather than the 0.
        /// </summary>
        private uint getU32IpValue( string ip, string type )
        {
            try
            {
                ushort[] u16IpArr = null;

                MyConvert.IPv4StringToTwoU16s( ip, ref u16IpArr, true );

                if( u16IpArr == null )
                {
                    MyMessageBox.Show( "Invalid " + type, MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.OK, false );
                    ipValueInvalid = true;
                    return 0;
                }

                return MyConvert.TwoU16s_to_U32( u16IpArr );
            }
            catch ( Exception )
            {
                MyMessageBox.Show( "Invalid " + type, MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.OK, false );
                ipValueInvalid = true;
                return 0;
            }
        }

        /// <summary>
        /// The reverse of `getU32IpValue`: splits the 32-bit value into two halves and formats them
        /// as dotted text.
        /// </summary>
        private string getStringIpValue( uint ip )
        {
            ushort[] u16IpArr = MyConvert.U32_to_TwoU16s( ip );
            return MyConvert.TwoU16sToIPv4String(u16IpArr, true );
        }

        /// <summary>
        /// A user change of application loads that application's settings into the application box,
        /// or its custom panel for `CUSTOM`. It then refreshes layout, change state and help
        /// sections and scrolls to the application's section. Changes made while loading are
        /// ignored.
        /// </summary>
        private void cmbApplication_SelectedIndexChanged( object sender, EventArgs e )
        {
            if( isLoading ) return;
            if( mapApplications.SelectedItemIsNull ) return;

            ModemWiFiApp app = mapApplications.selectedItem;

            if( app == ModemWiFiApp.CUSTOM )
            {
                applicationBox.ShowCustomApp();
            }
            else
            {
                applicationBox.LoadApp( app, Solnonix.filePath_WiFi );
            }

            applicationBox.Visible = true;

            SetupPanels();
            ValueChanged();
            CustomizeHTML();

            // An empty id means there is no section to scroll to, for `SMS_ALERTS` or no
            // selection.
            string divID = GetDivIDSelectedApplication();
            if( divID != "" )
            {
                ScrollToDivAndSelect( divID );
            }
        }

        private void CustomAppAltered( object sender, EventArgs e )
        {
            if( isLoading ) return;

            ValueChanged();
            CustomizeHTML();
        }

        private string GetDivIDSelectedApplication()
        {
            ModemWiFiApp app = ModemWiFiApp.NONE;
            if( cmbApplication.SelectedItem != null )
            {
                app = mapApplications.selectedItem;
            }

            switch( app )
            {
                case ModemWiFiApp.REMOTE_ACCESS          : return divID_App_RemoteAccess;
                case ModemWiFiApp.SMS_EMAIL_ALERTS_DATALOG: return divID_App_EmailDataLog;
                case ModemWiFiApp.SERVER_UPDATES         : return divID_App_ServerUpdates;
                // `CUSTOM` scrolls to the section id "top".
                case ModemWiFiApp.CUSTOM                 : return "top";
                case ModemWiFiApp.SMS_ALERTS             : break;
            }

            return "";
        }

        /// <summary>
        /// Marks which SSID box the user typed into. The flags only ever go from false to true
        /// here, so an edit stays recorded until the next `LoadUI`.
        /// </summary>
        private void txtSSID_KeyDown( object sender, KeyEventArgs e )
        {
            if( isLoading ) return;

            ValueChanged();
            TextBox tb = sender as TextBox;
            ssidAlteredSTA = ( tb == txtSSID_STA || ssidAlteredSTA );
            ssidAlteredAP  = ( tb == txtSSID_AP  || ssidAlteredAP  );
        }

        /// <summary>
        /// Key presses mark a passphrase as edited. `txtPass_TextChanged` also does this, so pasted
        /// text is caught too.
        /// </summary>
        private void txtPass_KeyPress( object sender, KeyPressEventArgs e )
        {
            if( isLoading ) return;

            ValueChanged();
            TextBox tb = sender as TextBox;
            passwordAlteredSTA = ( tb == txtPass_STA || passwordAlteredSTA );
            passwordAlteredAP  = ( tb == txtPass_AP  || passwordAlteredAP  );
        }

        private void txtPass_TextChanged( object sender, EventArgs e )
        {
            // The show/hide buttons follow the text, blank or not, before the loading guard, so
            // they also appear for loaded passphrases.
            pnlShowHideSTAPass.Visible = ( txtPass_STA.Text.Trim() != "" );
            pnlShowHideAPPass.Visible  = ( txtPass_AP.Text.Trim()  != "" );

            if( isLoading ) return;

            ValueChanged();
            TextBox tb = sender as TextBox;
            passwordAlteredSTA = ( tb.Name == txtPass_STA.Name || passwordAlteredSTA );
            passwordAlteredAP  = ( tb.Name == txtPass_AP.Name  || passwordAlteredAP  );
        }

        /// <summary>
        /// Toggles masking for the box that matches the clicked button. When the box was masked,
        /// the button gets the visible-password icon and the text is unmasked, and the reverse.
        /// </summary>
        private void pnlViewPass_Click( object sender, EventArgs e )
        {
            Panel pnl = sender as Panel;

            if ( pnl == pnlShowHideAPPass )
            {
                pnlShowHideAPPass.BackgroundImage = ( txtPass_AP.UseSystemPasswordChar ? imgViewPass : imgHidePass );
                txtPass_AP.UseSystemPasswordChar = !txtPass_AP.UseSystemPasswordChar;
            }
            else
            if ( pnl == pnlShowHideSTAPass )
            {
                pnlShowHideSTAPass.BackgroundImage = ( txtPass_STA.UseSystemPasswordChar ? imgViewPass : imgHidePass );
                txtPass_STA.UseSystemPasswordChar = !txtPass_STA.UseSystemPasswordChar;
            }
        }

        /// <summary>
        /// Always scrolls to the station SSID section first and then, for the AP box, to the AP
        /// SSID section. Clicks from the label or the scan combo aren't TextBoxes and go only to
        /// the station section.
        /// </summary>
        private void SSID_Click( object sender, EventArgs e )
        {
            TextBox tb = sender as TextBox;

            ScrollToDivAndSelect( divID_STA_SSID );
            if( tb == null ) return;
            if( tb.Name == txtSSID_AP.Name ) ScrollToDivAndSelect( divID_AP_SSID );
        }

        private void Pass_Click( object sender, EventArgs e )
        {
            TextBox tb = sender as TextBox;

            // A non-TextBox sender, such as the station label, goes to the station passphrase
            // section.
            if( tb == null || tb.Name == txtPass_STA.Name ) ScrollToDivAndSelect( divID_STA_Pass ); else ScrollToDivAndSelect( divID_AP_Pass );
        }

        private void SiteName_Click( object sender, EventArgs e )
        {
            ScrollToDivAndSelect( divID_SiteNotes );
        }

        private void MaintenancePh_Click( object sender, EventArgs e )
        {
            ScrollToDivAndSelect( divID_MaintPh );
        }

        private void DevID_Click( object sender, EventArgs e )
        {
            ScrollToDivAndSelect ( divID_DeviceID );
        }

        private void Channel_Click( object sender, EventArgs e )
        {
            ScrollToDivAndSelect( divID_Channel );
        }

        #region Refactored UI
        /// <summary>
        /// Flips the station switch between On and Off. Setting `Tag` to false stops `UpdateStatus`
        /// from redrawing it from the device mode.
        /// </summary>
        private void pnlSTAEnabledButton_Click( object sender, EventArgs e )
        {
           if( isLoading ) return;

           Panel btn       = ( Panel )sender;
           btn.BackgroundImage = ( btn.BackgroundImage == imgSwitchOn ? imgSwitchOff : imgSwitchOn );

           btn.Tag = false;

           ValueChanged();
        }

        private void pnlAPEnabledButton_Click( object sender, EventArgs e )
        {
           if( isLoading ) return;   

           MouseEventArgs me = ( e as MouseEventArgs );
           Panel btn         = ( Panel )sender;

           DeviceInfo info   = Solnonix.device.deviceInfo;

           // True only when the device supports both a permanent and a temporary AP.
           bool switchCombo  = ( info.wifiAPModeEnabled & info.wifiTemporaryAPModeEnabled );

           // On Zen devices with both AP kinds the switch has three states. From Middle, a click
           // on the right half goes to On and a click on the left half to Off; for example, on a
           // 50 px button X=30 gives On. From On or Off, a click always goes to Middle. Other
           // devices toggle between On and Off.
           if( Solnonix.device.isZen && switchCombo )
           {
              // Toggles between temp and AP
              Point p = me.Location;
              
              if( btn.BackgroundImage == imgSwitchMiddle )
              {
                  btn.BackgroundImage = ( p.X > btn.Width / 2 ? imgSwitchOn : imgSwitchOff );
              }
              else btn.BackgroundImage = imgSwitchMiddle;
           }
           else
           {
               // Normal switch behavior
               btn.BackgroundImage = ( btn.BackgroundImage == imgSwitchOn ? imgSwitchOff : imgSwitchOn );
           }

           // `&` binds tighter than `|`, so the countdown shows for Middle, or for On when the
           // device supports a temporary AP.
           lblTimer.Visible = ( pnlAPEnabledButton.BackgroundImage == imgSwitchMiddle | info.wifiTemporaryAPModeEnabled & pnlAPEnabledButton.BackgroundImage == imgSwitchOn );

           // Marks the AP switch as user-set so that `UpdateStatus` no longer overwrites it.
           btn.Tag = false;
           ValueChanged();
        }
   #endregion

       /// <summary>
       /// Only starts the scan on the device. `UpdateStatus` polls for the results, fills the combo
       /// and restores the cursor when the scan ends.
       /// </summary>
       private void pnlWiFiScan_Click( object sender, EventArgs e )
       {
         // asyncronous process, so needs check on inner process
         Solnonix.device.wifiData.ScanWifi();

         Cursor = Cursors.WaitCursor;
       }

      /// <summary>
      /// Just draws the background/internet symbol. Draws it to the size of the drop down height, and moves it to the right hand side.
      /// </summary>
      private void DrawSSIDScanResults( object sender, DrawItemEventArgs e )
      {
         // -1 is passed when there is no item to draw, such as an empty list.
         if ( e.Index == -1 ) return;

         WifiData wifiData                 = Solnonix.device.wifiData;

         Brush myBrush                     = SystemBrushes.WindowText;
         // The bitmap only sizes the icon square at the item height minus 2 and is disposed at
         // once. For example, with 14 px items the icon is 12×12 and sits 17 px left of the right
         // edge.
         Image bg                          = new Bitmap( e.Bounds.Height-2, e.Bounds.Height - 2 );
         Rectangle symLoc                  = new Rectangle( e.Bounds.Right - (bg.Width + 5), e.Bounds.Top, bg.Width, bg.Height);
         Rectangle textLoc                 = new Rectangle( e.Bounds.Left, e.Bounds.Top, e.Bounds.Right - ( bg.Width + 5 ), bg.Height );

         bg.Dispose();
         // Icon thresholds on the scanned signal: below 10 gives 0 bars, below 40 gives 1, below
         // 80 gives 2, otherwise 3. For example, 55 draws `imgSignal_2`.
         bg                                = imgSignal_3;
         bg = wifiData.wifiSignals[e.Index].signal < 80 ? imgSignal_2 : bg;
         bg = wifiData.wifiSignals[e.Index].signal < 40 ? imgSignal_1 : bg;
         bg = wifiData.wifiSignals[e.Index].signal < 10 ? imgSignal_0 : bg;
      

         e.Graphics.InterpolationMode      = InterpolationMode.HighQualityBilinear;

         e.DrawBackground();
         e.Graphics.DrawImage( bg, symLoc );
         // The text comes from `wifiSignals` by item index, not from the combo item, so the list
         // and the combo must stay in the same order.
         e.Graphics.DrawString( wifiData.wifiSignals[e.Index].SSID, e.Font, myBrush, textLoc );
         e.DrawFocusRectangle();
      }

      private void cmbSSID_STA_SelectedIndexChanged( object sender, EventArgs e )
      {
         ComboBox cb    = ( ComboBox )sender;
         // Mirrors the combo into the hidden station text box on selection and on typing, before
         // the loading guard, so the text box always holds the combo's current text.
         txtSSID_STA.Text  = Convert.ToString( cb.SelectedItem ); // Only dealing with the station ssid as of now, will need to extend if this brings AP into the config.
         if ( isLoading ) return;
         ValueChanged();
      }
    }
}
