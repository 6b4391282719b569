/*
 * Binds the device's Wi-Fi settings and status to DeviceProperty registers and adds mode, status
 * and scan logic on top. The constructor picks which properties exist from Solnonix.device: G3
 * devices with a register map version above zero get the extended station and AP set, above two
 * also the scan registers, and every device gets SSIDs, passwords, channel and mode.
 * PopulateAllProperties orders them into allProperties, and PreWriteProcessing compares that list
 * index by index with a reference list to set mode flags. Scans run as ScanWifi followed by
 * repeated ReadScanResults calls, which fill wifiSignals.
 */
using System;
using Define;
using Define.ModbusMaster;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WorkBench.RegMaps;
using Define.ProductInfo;
using ProductInfo = Define.ProductInfo;

namespace WorkBench.DataClasses
{
    /// <summary>
    /// allProperties, signalStrength, stationMACAddress, mqttFlag, ipMode and hasBeenRead are used
    /// below but come from WifiXPortProCommon.
    /// </summary>
    public class WifiData : WifiXPortProCommon
    {
        [IgnoreDataMember] public DeviceProperty<string> taldevanFirmware = null;

        // MAC Addresses
        [IgnoreDataMember] public DeviceProperty<string> accessPointMACAddress = null;

        // IP Addresses
        public DeviceProperty<DHCP_MODE, byte> dhcpMode = null;

        /// <summary>
        /// The dyn* trio binds the live station registers STA_IP, STA_SUB and STA_GWY, and the
        /// static* trio binds the STA1 configuration registers; all six exist only on G3 devices
        /// whose register map version is above zero.
        /// </summary>
        public DeviceProperty<uint> dynIpAddRaw = null;
        public DeviceProperty<uint> dynSubnetmaskRaw = null;
        public DeviceProperty<uint> dynDefaultGatewayRaw = null;
        public DeviceProperty<uint> staticIpAddRaw = null;
        public DeviceProperty<uint> staticSubnetmaskRaw = null;
        public DeviceProperty<uint> staticDefaultGatewayRaw = null;
        /// <summary>
        /// On G3 devices staModeEnable, apModeEnable and apTempTimer together encode the Wi-Fi
        /// mode; see wifiMode.
        /// </summary>
        public DeviceProperty<ushort>    staModeEnable = null;
        public DeviceProperty<ushort>    apTempTimer = null;
        public DeviceProperty<ushort>    apModeEnable = null;
        public DeviceProperty<ushort>    staActiveIndex = null;
        public DeviceProperty<ushort>    apActiveIndex = null;
        public DeviceProperty<ushort> ap1DhcpEnable = null;
        public DeviceProperty<ushort> staStatus = null;
        public DeviceProperty<ushort> apStatus = null;
        public DeviceProperty<uint> primaryDNS = null;
        public DeviceProperty<uint> secondaryDNS = null;

        /// <summary>
        /// Created only when the register map version is above two; ScanWifi and ReadScanResults
        /// depend on them.
        /// </summary>
        public DeviceProperty<ushort> scanBusy = null;
        public DeviceProperty<ushort> scanIdx = null;
        public DeviceProperty<ushort> scanResultCount = null;
        public DeviceProperty<string> scanResultString = null;

        [IgnoreDataMember] public DeviceProperty<string> staSsid_readOnly = null;
        [IgnoreDataMember] public DeviceProperty<string> apSsid_readOnly = null;

        [IgnoreDataMember] public DeviceProperty<ushort>   numberOfApClients = null;

        private ProductInfo.DeviceType deviceType = DeviceType.NONE;
        /// <summary>
        /// Copied from the map only in the G3 branch with a version above zero and otherwise left
        /// at 0, which keeps the scan properties null.
        /// </summary>
        private int regMapVersion = 0;

        /// <summary>
        /// On non-G3 devices the low bits carry the mode (2 means access point), while
        /// PreWriteProcessing and SetWifiMode set bits 5 and 7 as extra flags.
        /// </summary>
        public DeviceProperty<ushort> wifiConnectionMode;
        public DeviceProperty<string> commandVersion;

        public DeviceProperty<byte> apChannel;

        public DeviceProperty<string> sta_SSID;
        public DeviceProperty<string> ap_SSID;

        public DeviceProperty<string> sta_Password;
        public DeviceProperty<string> ap_Password;

        /// <summary>
        /// On G3 this reads staModeEnable, apModeEnable and apTempTimer, which the constructor
        /// creates only when the register map version is above zero.
        /// </summary>
        public Wifi_Mode wifiMode
        {
            get
            {
                if (Solnonix.device.isG3)
                {
                    switch(staModeEnable.value)
                    {
                        case 1:
                            // Station enabled: AP enable wins (DUAL), otherwise a running
                            // temporary timer gives TEMPORAY_DUAL, otherwise plain STATION.
                            return apModeEnable.value == 1 ? Wifi_Mode.DUAL : apTempTimer.value > 0 ? Wifi_Mode.TEMPORAY_DUAL : Wifi_Mode.STATION;

                        default:
                            // Station not enabled: AP enable gives ACCESS_POINT, a timer above
                            // zero gives TEMPORARY_AP, and with neither the mode is UNKNOWN.
                            return apModeEnable.value == 1 ? Wifi_Mode.ACCESS_POINT : apTempTimer.value > 0 ? Wifi_Mode.TEMPORARY_AP : Wifi_Mode.UNKNOWN;
                    }
                }
                else
                {
                    // Only the low five bits are compared, so flag bits do not change the result:
                    // 0xA2 & 0x1f = 2 reads as ACCESS_POINT, and 0 reads as STATION.
                    return (((wifiConnectionMode.value & 0x1f) == 2) ? Wifi_Mode.ACCESS_POINT : Wifi_Mode.STATION);
                }
            }
            set
            {
                // Each case writes all three registers, so nothing from the previous mode
                // survives; modes without their own case, such as UNKNOWN, switch everything off.
                if (Solnonix.device.isG3)
                {
                    switch(value)
                    {
                        default:
                            staModeEnable.value = 0;
                            apModeEnable.value = 0;
                            apTempTimer.value = 0;
                            break;

                        case Wifi_Mode.STATION:
                            staModeEnable.value = 1;
                            apModeEnable.value = 0;
                            apTempTimer.value = 0;
                            break;

                        case Wifi_Mode.ACCESS_POINT:
                            staModeEnable.value = 0;
                            apModeEnable.value = 1;
                            apTempTimer.value = 0;
                            break;

                        case Wifi_Mode.DUAL:
                            staModeEnable.value = 1;
                            apModeEnable.value = 1;
                            apTempTimer.value = 0;
                            break;

                        // Temporary modes keep apModeEnable at 0 and start apTempTimer at 3599,
                        // which the getter reads back as the same temporary mode while the timer
                        // stays above zero.
                        case Wifi_Mode.TEMPORAY_DUAL:
                            staModeEnable.value = 1;
                            apModeEnable.value = 0;
                            apTempTimer.value = 3599;
                            break;

                        case Wifi_Mode.TEMPORARY_AP:
                            staModeEnable.value = 0;
                            apModeEnable.value = 0;
                            apTempTimer.value = 3599;
                            break;
                    }
                }
                else
                {
                    // Any mode other than STATION writes 2, and the whole register value is
                    // replaced, so bits 5 and 7 are cleared as well.
                    wifiConnectionMode.value = (value == Wifi_Mode.STATION ? (ushort)0 : (ushort)2);
                }
            }
        }

        /// <summary>
        /// Set by ScanWifi and cleared by ReadScanResults once the device reports the scan as no
        /// longer busy.
        /// </summary>
        public bool scanningWiFi = false;
        /// <summary>
        /// Filled by ParseScanResult with at most one entry per SSID.
        /// </summary>
        public List<wifiSignal> wifiSignals = new List<wifiSignal>();

        public WifiData()
        {
            // Without a device every property stays null and PopulateAllProperties is not called.
            if (Solnonix.device == null)
                return;

            Logging.LogToFile("WiFi Data");

            RegMap map = Solnonix.device.regMap;

            if (Solnonix.device.isG3)
            {
                // A register map version of zero means the extended registers are not supported,
                // so these properties stay null.
                if (map.regMapVersion > 0)
                {
                    regMapVersion = map.regMapVersion;

                    taldevanFirmware = new DeviceProperty<string>(map.wifi.DEVICE_FW);
                    dhcpMode = new DeviceProperty<DHCP_MODE, byte>(map.wifi.STA1_DHCP_ENA, DevicePropertyPreset.ZERO_BASED_ENUM);
                    staModeEnable = new DeviceProperty<ushort>(map.wifi.STA_ENA);
                    apModeEnable = new DeviceProperty<ushort>(map.wifi.AP_ENA);
                    staActiveIndex = new DeviceProperty<ushort>(map.wifi.STA_ACTIVE_IDX);
                    apActiveIndex = new DeviceProperty<ushort>(map.wifi.AP_ACTIVE_IDX);
                    accessPointMACAddress = new DeviceProperty<string>(map.wifi.AP_MAC);
                    ap1DhcpEnable = new DeviceProperty<ushort>(map.wifi.AP1_DHCP_ENA);
                    apTempTimer = new DeviceProperty<ushort>(map.wifi.AP_TEMP_ENA);

                    dynIpAddRaw = new DeviceProperty<uint>(map.wifi.STA_IP, true);
                    dynSubnetmaskRaw = new DeviceProperty<uint>(map.wifi.STA_SUB, true);
                    dynDefaultGatewayRaw = new DeviceProperty<uint>(map.wifi.STA_GWY, true);

                    staticIpAddRaw = new DeviceProperty<uint>(map.wifi.STA1_IP);
                    staticDefaultGatewayRaw = new DeviceProperty<uint>(map.wifi.STA1_GWY);
                    staticSubnetmaskRaw = new DeviceProperty<uint>(map.wifi.STA1_SUB);

                    primaryDNS = new DeviceProperty<uint>(map.wifi.STA1_DNS1);
                    secondaryDNS = new DeviceProperty<uint>(map.wifi.STA1_DNS2);
                    signalStrength = new DeviceProperty<byte>(map.wifi.STA_SIGNAL);

                    staSsid_readOnly = new DeviceProperty<string>(map.wifi.STA_SSID, true);
                    apSsid_readOnly = new DeviceProperty<string>(map.wifi.AP_SSID, true);
                    staStatus = new DeviceProperty<ushort>(map.wifi.STA_STATUS);
                    apStatus = new DeviceProperty<ushort>(map.wifi.AP_STATUS, true);
                    numberOfApClients = new DeviceProperty<ushort>(map.wifi.AP_NUM_CLIENTS, true);
                }

                // Nested after the version copy above: for non-G3 devices, or a zero map version,
                // the field is still 0 and the scan registers are skipped.
                if (regMapVersion > 2)
                {
                    scanBusy = new DeviceProperty<ushort>(map.wifi.SCAN_BUSY, false);
                    scanIdx = new DeviceProperty<ushort>(map.wifi.SCAN_IDX, true);
                    scanResultCount = new DeviceProperty<ushort>(map.wifi.SCAN_RESULT_COUNT, true);
                    scanResultString = new DeviceProperty<string>(map.wifi.SCAN_RESULT_STR, true);
                }
            }

            // These bindings are created for every device, G3 or not.
            mqttFlag = new DeviceProperty<uint>(map.MQTT1_FLAGS);

            wifiConnectionMode = new DeviceProperty<ushort>(map.wifi.AP_ENA);
            stationMACAddress = new DeviceProperty<string>(map.wifi.STA_MAC);
            apChannel = new DeviceProperty<byte>(map.wifi.AP1_CHANNEL);

            sta_SSID = new DeviceProperty<string>(map.wifi.STA1_SSID);
            ap_SSID = new DeviceProperty<string>(map.wifi.AP1_SSID);
            sta_Password = new DeviceProperty<string>(map.wifi.STA1_PWD);
            ap_Password = new DeviceProperty<string>(map.wifi.AP1_PWD);

            commandVersion = new DeviceProperty<string>(map.wifi.commandVersion);

            PopulateAllProperties();
        }

        /// <summary>
        /// Order matters: PreWriteProcessing pairs allProperties[i] with the reference entry at the
        /// same index, so both lists must be built by this same sequence.
        /// </summary>
        public override void PopulateAllProperties()
        {
            base.PopulateAllProperties();

            // With no device the list keeps only what the base class added.
            if (Solnonix.device == null)
            {
                return;
            }

            allProperties.AddRange(new IDeviceProperty[]
            {
                stationMACAddress,
                commandVersion,
                apChannel,
                sta_SSID,
                ap_SSID,
                sta_Password,
                ap_Password,
            });

            // On these devices a zero map version returns here, before wifiConnectionMode is
            // appended at the end.
            if (Solnonix.device.isZenIotG3)
            {
                if(Solnonix.device.regMap.regMapVersion == 0)
                {
                    //Don't read extended properties when not supported:
                    return;
                }

                allProperties.AddRange(new IDeviceProperty[]
                {
                    staSsid_readOnly,
                    apSsid_readOnly,

                    taldevanFirmware,

                    accessPointMACAddress,

                    dynIpAddRaw,
                    dynSubnetmaskRaw,
                    dynDefaultGatewayRaw,
                    staticIpAddRaw,
                    staticSubnetmaskRaw,
                    staticDefaultGatewayRaw,
                    primaryDNS,
                    secondaryDNS,

                    dhcpMode,

                    ap1DhcpEnable,
                    staModeEnable,
                    staActiveIndex,
                    apModeEnable,
                    apActiveIndex,
                    apTempTimer,
                    apActiveIndex,
                });
            }
            // Appended last, after the password entries, so the password flags are already set
            // when PreWriteProcessing reaches this entry.
            allProperties.Add(wifiConnectionMode);
        }
        /// <summary>
        /// Gives every property a fixed demo value without touching the device; the G3 block fills
        /// the extended and scan properties as well.
        /// </summary>
        public override void AssignSimulationValues_WiFiXPortPro()
        {
            base.AssignSimulationValues_PluginBase();
            RegMap map = Solnonix.device?.regMap;
            if (map == null)
                return;

            // ?? keeps an existing binding and creates one only when the constructor left it null,
            // for example when the map version was zero.
            apChannel = apChannel ?? new DeviceProperty<byte>(map.wifi.AP1_CHANNEL);
            apChannel.value = 1;

            sta_SSID = sta_SSID ?? new DeviceProperty<string>(map.wifi.STA1_SSID);
            sta_SSID.value = "STA_SSID";

            ap_SSID = ap_SSID ?? new DeviceProperty<string>(map.wifi.AP1_SSID);
            ap_SSID.value = "AP_SSID";

            sta_Password = sta_Password ?? new DeviceProperty<string>(map.wifi.STA1_PWD);
            sta_Password.value = "password";

            ap_Password = ap_Password ?? new DeviceProperty<string>(map.wifi.AP1_PWD);
            ap_Password.value = "password";

            commandVersion = commandVersion ?? new DeviceProperty<string>(map.wifi.commandVersion);
            commandVersion.value = "1.0";

            if (Solnonix.device.isG3)
            {
                taldevanFirmware = taldevanFirmware ?? new DeviceProperty<string>(map.wifi.DEVICE_FW);
                taldevanFirmware.value = "1.2.3";

                apTempTimer = apTempTimer ?? new DeviceProperty<ushort>(map.wifi.AP_TEMP_ENA);
                apTempTimer.value = 600;

                dhcpMode = dhcpMode ?? new DeviceProperty<DHCP_MODE, byte>(map.wifi.STA1_DHCP_ENA, DevicePropertyPreset.ZERO_BASED_ENUM);
                dhcpMode.value = DHCP_MODE.ENABLED;

                staModeEnable = staModeEnable ?? new DeviceProperty<ushort>(map.wifi.STA_ENA);
                staModeEnable.value = 1;

                apModeEnable = apModeEnable ?? new DeviceProperty<ushort>(map.wifi.AP_ENA);
                apModeEnable.value = 0;

                wifiConnectionMode = wifiConnectionMode ?? new DeviceProperty<ushort>(map.wifi.AP_ENA);
                wifiConnectionMode.value = 0;

                stationMACAddress = stationMACAddress ?? new DeviceProperty<string>(map.wifi.STA_MAC);
                stationMACAddress.value = "00:11:22:33:44:55";

                accessPointMACAddress = accessPointMACAddress ?? new DeviceProperty<string>(map.wifi.AP_MAC);
                accessPointMACAddress.value = "66:77:88:99:AA:BB";

                staSsid_readOnly = staSsid_readOnly ?? new DeviceProperty<string>(map.wifi.STA_SSID, true);
                staSsid_readOnly.value = "STA_SSID";

                apSsid_readOnly = apSsid_readOnly ?? new DeviceProperty<string>(map.wifi.AP_SSID, true);
                apSsid_readOnly.value = "AP_SSID";

                numberOfApClients = numberOfApClients ?? new DeviceProperty<ushort>(map.wifi.AP_NUM_CLIENTS, true);
                numberOfApClients.value = 0;

                staActiveIndex = staActiveIndex ?? new DeviceProperty<ushort>(map.wifi.STA_ACTIVE_IDX);
                staActiveIndex.value = 0;

                apActiveIndex = apActiveIndex ?? new DeviceProperty<ushort>(map.wifi.AP_ACTIVE_IDX);
                apActiveIndex.value = 0;

                ap1DhcpEnable = ap1DhcpEnable ?? new DeviceProperty<ushort>(map.wifi.AP1_DHCP_ENA);
                ap1DhcpEnable.value = 1;

                staStatus = staStatus ?? new DeviceProperty<ushort>(map.wifi.STA_STATUS);
                staStatus.value = 0;

                apStatus = apStatus ?? new DeviceProperty<ushort>(map.wifi.AP_STATUS, true);
                apStatus.value = 0;

                dynIpAddRaw = dynIpAddRaw ?? new DeviceProperty<uint>(map.wifi.STA_IP, true);
                dynIpAddRaw.value = 0;

                dynSubnetmaskRaw = dynSubnetmaskRaw ?? new DeviceProperty<uint>(map.wifi.STA_SUB, true);
                dynSubnetmaskRaw.value = 0;

                dynDefaultGatewayRaw = dynDefaultGatewayRaw ?? new DeviceProperty<uint>(map.wifi.STA_GWY, true);
                dynDefaultGatewayRaw.value = 0;

                staticIpAddRaw = staticIpAddRaw ?? new DeviceProperty<uint>(map.wifi.STA1_IP);
                staticIpAddRaw.value = 0;

                staticSubnetmaskRaw = staticSubnetmaskRaw ?? new DeviceProperty<uint>(map.wifi.STA1_SUB);
                staticSubnetmaskRaw.value = 0;

                staticDefaultGatewayRaw = staticDefaultGatewayRaw ?? new DeviceProperty<uint>(map.wifi.STA1_GWY);
                staticDefaultGatewayRaw.value = 0;

                primaryDNS = primaryDNS ?? new DeviceProperty<uint>(map.wifi.STA1_DNS1);
                primaryDNS.value = 0;

                secondaryDNS = secondaryDNS ?? new DeviceProperty<uint>(map.wifi.STA1_DNS2);
                secondaryDNS.value = 0;

                scanBusy = scanBusy ?? new DeviceProperty<ushort>(map.wifi.SCAN_BUSY);
                scanBusy.value = 0;

                scanIdx = scanIdx ?? new DeviceProperty<ushort>(map.wifi.SCAN_IDX, true);
                scanIdx.value = 0;

                scanResultCount = scanResultCount ?? new DeviceProperty<ushort>(map.wifi.SCAN_RESULT_COUNT, true);
                scanResultCount.value = 0;

                scanResultString = scanResultString ?? new DeviceProperty<string>(map.wifi.SCAN_RESULT_STR, true);
                scanResultString.value = "";
            }
            // Runs last through the wifiMode setter: on G3 it writes staModeEnable 1, apModeEnable
            // 0 and apTempTimer 0, replacing the 600 set above; on other devices it writes 0 to
            // wifiConnectionMode.
            wifiMode = Wifi_Mode.STATION;
        }

        protected override void PostReadProcessing()
        {
            base.PostReadProcessing();

            // Builds a record in the same five tab-separated fields as a scan result so the
            // configured network shows up in wifiSignals; for example SSID "Home", channel 6 and
            // strength 70 give index 0, "Home", the MAC, "CH6" and 70.
            string combineSSIDSignal = "0" + "\t" +
                                        sta_SSID.value + "\t" +
                                        stationMACAddress.value + "\t" +
                                        "CH" + apChannel.value.ToString() + "\t" +
                                        signalStrength.value.ToString();

            ParseScanResult(combineSSIDSignal);
        }

        /// <summary>
        /// Compares each current property with the reference list at the same index, so both lists
        /// must have the same order and at least as many reference entries.
        /// </summary>
        protected override void PreWriteProcessing(List<IDeviceProperty> allProperties_Reference)
        {
            base.PreWriteProcessing(allProperties_Reference);

            bool newWifiCredentials = false;

            for (int i = 0; i < allProperties.Count; i++)
            {
                object gui = allProperties[i];
                object reference = allProperties_Reference[i].GetValue();

                // Properties whose reference value is null are left out of every comparison below.
                if (reference == null)
                    continue;

                if (gui == sta_Password)
                { 
                    bool passwordChanged = !allProperties_Reference[i].GetValue().Equals(sta_Password.value);

                    // A changed or force-written password sets bits 5 and 7 of wifiConnectionMode
                    // and forces it out, except on ZenIot G3 devices.
                    if (sta_Password.forceWrite || passwordChanged)
                    {
                        if (!Solnonix.device.isZenIotG3) //NIM3 does not need this flags
                        {
                            Helper.SetBit(5, ref wifiConnectionMode.value);
                            Helper.SetBit(7, ref wifiConnectionMode.value);
                            wifiConnectionMode.forceWrite = true;
                        }
                    }
                }
                if(gui == ap_Password)
                {
                    bool passwordChanged = !allProperties_Reference[i].GetValue().Equals(ap_Password.value);

                    if (ap_Password.forceWrite || passwordChanged)
                    {
                        if (!Solnonix.device.isZenIotG3) //NIM3 does not need this flags
                        {
                            Helper.SetBit(5, ref wifiConnectionMode.value);
                            Helper.SetBit(7, ref wifiConnectionMode.value);
                            wifiConnectionMode.forceWrite = true;
                        }
                    }
                }
                // SSID, channel, mode and IP mode changes only raise newWifiCredentials; the flag
                // is never cleared once set.
                if (gui == ap_SSID)
                {
                    bool apSSIDchanged = !allProperties_Reference[i].GetValue().Equals(ap_SSID.value);
                    newWifiCredentials = (ap_SSID.forceWrite || apSSIDchanged) ? true : newWifiCredentials;
                }
                if (gui == sta_SSID)
                {
                    bool staSSIDchanged = !allProperties_Reference[i].GetValue().Equals(sta_SSID.value);
                    newWifiCredentials = (sta_SSID.forceWrite || staSSIDchanged) ? true : newWifiCredentials;
                }
                if (gui == apChannel)
                {
                    newWifiCredentials = (!allProperties_Reference[i].GetValue().Equals(apChannel.value)) ? true : newWifiCredentials;
                }
                // Only the low four bits are compared, so the flag bits set above do not count as
                // a change: reference 0x02 and current 0xA2 both give 2.
                if (gui == wifiConnectionMode)
                {    
                    object reg = allProperties_Reference[i].GetValue();
                    int chReg = Convert.ToInt32(reg);
                    chReg &= 0xf;
                    int crMod = wifiConnectionMode.value & 0xf;
                    newWifiCredentials = (!(chReg == (wifiConnectionMode.value & 0xf))) ? true : newWifiCredentials;
                }
                if (gui == ipMode)
                {
                    newWifiCredentials = (!allProperties_Reference[i].GetValue().Equals(ipMode.value)) ? true : newWifiCredentials;
                }

                //NIM3 specific code
                if (gui == staModeEnable)
                { 
                    // On ZenIot G3 devices a changed enable register is forced out together with
                    // wifiConnectionMode.
                    if (Solnonix.device.isZenIotG3 && (!allProperties_Reference[i].GetValue().Equals(staModeEnable.value)))
                    {
                        staModeEnable.forceWrite = true;
                        wifiConnectionMode.forceWrite = true;
                    }
                }
                if (gui == apModeEnable)
                {
                    if (Solnonix.device.isZenIotG3 && (!allProperties_Reference[i].GetValue().Equals(apModeEnable.value)))
                    {
                        apModeEnable.forceWrite = true;
                        wifiConnectionMode.forceWrite = true;
                    }
                }
                //End NIM3 specific code
            }
            // Non-ZenIot devices mark new credentials by setting bit 7 of wifiConnectionMode.
            if (newWifiCredentials && !Solnonix.device.isZenIotG3)
            {
                SetWifiMode();
            }
        }

        /// <summary>
        /// Returns false before the first read, when the version has fewer than three fields, or
        /// when one of them is not a number.
        /// </summary>
        public bool isFirmwareAtLeast(int major, int minor, int build = 0)
        {
            if (!hasBeenRead)
                return false;

            // Splitting on '.', 'R' and '-' turns "1.2R5" into 1, 2, 5; in "1.2.3-beta" only the
            // first three fields are used.
            string[] fields = taldevanFirmware.value.Split('.', 'R', '-');
            if (fields.Length < 3)
                return false;

            try
            {
                int taldevanMajor = int.Parse(fields[0]);
                int taldevanMinor = int.Parse(fields[1]);
                int taldevanBuild = int.Parse(fields[2]);

                // Compares major, then minor, then build: "1.2.3" passes (1, 2) because the build
                // 3 is at least the default 0, and "2.0.0" passes (1, 9) on the major alone.
                return ((taldevanMajor > major) || (taldevanMajor == major && taldevanMinor > minor) || (taldevanMajor == major && taldevanMinor == minor && taldevanBuild >= build));

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sets only bit 7, leaving the mode bits and bit 5 as they are.
        /// </summary>
        public void SetWifiMode()
        {
            Helper.SetBit(7, ref wifiConnectionMode.value);
        }

        /// <summary>
        /// Each helper reads from the device and returns an empty string when a read fails; in the
        /// dual modes the two parts are joined with five spaces.
        /// </summary>
        public string GetNim3WifiStatus()
        {
            switch (wifiMode)
            {               
                case Wifi_Mode.STATION:
                    return GetSTAStatus();

                case Wifi_Mode.ACCESS_POINT:
                    return GetAPStatus();

                case Wifi_Mode.TEMPORARY_AP:
                    return GetTAPStatus();

                case Wifi_Mode.DUAL:
                    return GetSTAStatus() + "     " + GetAPStatus();

                case Wifi_Mode.TEMPORAY_DUAL:
                    return GetSTAStatus() + "     " + GetTAPStatus();

                default:
                    return "";
            }
        }

        /// <summary>
        /// Status bits are checked from the highest down, so bit 2 (connected) wins over bit 1
        /// (running), which wins over bit 0 (enabled).
        /// </summary>
        string GetSTAStatus()
        {  
            if (!staStatus.ReadValue())
                return "";
            if (!staSsid_readOnly.ReadValue())
                return "";
            if (Helper.IsBitSet(2, staStatus.value))
            {
                return "Connected. SSID: '" + staSsid_readOnly.value + "'";
            }
            else if (Helper.IsBitSet(1, staStatus.value))
            {
                return "Running. Not Connected.";
            }
            else if (Helper.IsBitSet(0, staStatus.value))
            {
                return "Enabled. Not running.";
            }
            else
            {
                return "Disabled";
            }
        }

        /// <summary>
        /// Same bit priority as GetSTAStatus, with bit 2 reporting the client count read from
        /// numberOfApClients.
        /// </summary>
        string GetAPStatus()
        {
            if (!apStatus.ReadValue())
                return "";
            if (!numberOfApClients.ReadValue())
                return "";
            if (Helper.IsBitSet(2, apStatus.value))
            {
                return "AP Mode. " + numberOfApClients.value.ToString() + " Client(s).";
            }
            else if(Helper.IsBitSet(1, apStatus.value))
            {
                return "AP Mode. No Clients.";
            }
            else if (Helper.IsBitSet(0, apStatus.value))
            {
                return "Enabled. Not running.";
            }
            else
            {
                return "Disabled";
            }
        }

        string GetTAPStatus()
        {
            if (!apTempTimer.ReadValue())
                return "";
            if (!numberOfApClients.ReadValue())
                return "";
            // A timer that reads as zero gives an empty string, even though the cached mode may
            // still say temporary.
            if (apTempTimer.value == 0)
                return "";
            return numberOfApClients.value > 0 ? "Temporary AP Mode. " + numberOfApClients.value.ToString() + " Client(s)." : "Temporary AP Mode. No Clients.";
        }

        /// <summary>
        /// Starts a scan by writing 1 to scanBusy; the results are collected later by
        /// ReadScanResults.
        /// </summary>
        public void ScanWifi()
        {
            scanBusy.WriteValue((ushort)1);
            scanningWiFi = true;
        }

        /// <summary>
        /// Meant to be polled: while scanningWiFi is set and the cached scanBusy value is nonzero,
        /// a call only refreshes scanBusy, and the first call that finds it zero collects the
        /// results.
        /// </summary>
        public void ReadScanResults()
        {
            WifiData wifiData = Solnonix.device.wifiData;

            if(scanningWiFi && scanBusy.value != 0)
            {
                scanBusy.ReadValue();
            }
            else
            {
                // Clearing first also drops the entry that PostReadProcessing added for the
                // configured network.
                scanningWiFi = false;
                wifiSignals.Clear();
                scanResultCount.ReadValue();

                // Reads the result string once for each counted result; ParseScanResult drops
                // repeated SSIDs.
                for (int i = 0; i < scanResultCount.value; i++)
                {
                    scanResultString.ReadValue();
                    ParseScanResult(scanResultString.value);
                }
            }
        }

        /// <summary>
        /// Expects at least five tab-separated fields; int.Parse throws on a non-numeric index or
        /// strength, and fewer fields throw an index exception.
        /// </summary>
        private void ParseScanResult(string result)
        {
            string macAddress, channel, sSignalStrength;
            int resultIdx, signalStrength;

            string[] fields = result.Split('\t');

            resultIdx = int.Parse(fields[0]);
            string SSID = fields[1];
            macAddress = fields[2];
            channel = fields[3];
            sSignalStrength = fields[4];

            // A trailing percent sign or spaces are removed first, so "70 %" becomes 70.
            signalStrength = int.Parse(sSignalStrength.TrimEnd('%', ' '));

            // The first entry for an SSID is kept and later ones with the same SSID are ignored.
            if (wifiSignals.Any(item => item.SSID == SSID))
                return;

            wifiSignals.Add(new wifiSignal(resultIdx, SSID, macAddress, channel, signalStrength));
        }
    }
}
