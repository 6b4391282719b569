/*
 * Maps the current UI tab, hardware flags and input settings to help-page file names and to HTML
 * ids that name wiring images. The three GetHelpPage methods each pick one of the static page-name
 * fields, and read Solnonix.device where the page differs by device type or by fitted hardware.
 * GetWiringImageFromSensorInfo turns a sensor type, range, wiring type and optional IMtype into an
 * unprefixed InputHtmlIds value. The P2P and transmitter builders call it first, then add a family
 * prefix or replace its result with a fixed id. An empty string stands for "no page" or "no image"
 * throughout, and an empty base id makes both builders return empty as well.
 */
using System;
using System.Windows.Forms;
using WorkBench.DataClasses;
using WorkBench.UI.Configurator.ModemWiFi;
using Define;
using ModbusMaster = Define.ModbusMaster;
using WorkBench.Helpers;
using DeviceType = Define.ProductInfo.DeviceType;

namespace WorkBench.HTML
{
    class HTMLHelper
    {
        //--------------WorkBench only---------Help URLS---------------------------------------
        public static readonly string urlDir = "file:///" + Solnonix.appDir.Replace('\\', '/') + "Help Files/";

        //Connection
        public static readonly string urlConnectProg = "zen-connect-prog.html";
        /// <summary>
        /// GetHelpPage_WorkBench returns this and the TCP page on the CONNECT tab for the RTU and
        /// TCP connection types. Every other ConType gets urlConnectProg.
        /// </summary>
        public static readonly string urlConnectRtu = "zen-connect-rtu.html";
        public static readonly string urlConnectTcp = "zen-connect-tcp.html";
        /// <summary>
        /// WorkBench serves this page on the SIMULATOR tab whatever the device type. ToolBox uses
        /// urlSimulator_ToolBox instead.
        /// </summary>
        public static readonly string urlSimulator_WorkBench = "zen-simulator.html";

        //--------------ToolBox only---------Help URLS---------------------------------------
        //Connection
        public static readonly string urlConnect_ToolBox = "toolbox-connect.html";
        public static readonly string urlSimulator_ToolBox = "toolbox-simulator.html";
        /// <summary>
        /// GetHelpPage_ToolBox returns this for the ADVANCED tab without checking the device type.
        /// </summary>
        public static readonly string urlAdvanced_ToolBox = "gf40-advanced.html";

        //GF40 - The 4x40 merlins
        public static readonly string urlInput_Merlin = "gf40-input.html";
        public static readonly string urlTopDisplay_Merlin = "merlin-browser-display.html";

        //Sentry
        public static readonly string urlInput_Sentry = "sentry-input.html";
        /// <summary>
        /// ToolBox gives SENTRY this page on the SETPOINTS tab, while MERLIN gets the shared
        /// urlSetpoints.
        /// </summary>
        public static readonly string urlSetpoints_Sentry = "sentry-setpoints.html";
        public static readonly string urlTopDisplay_Sentry = "sentry-browser-display.html";

        //P2P
        public static readonly string urlOverviewInput_P2P = "p2p-overview-input.html";
        /// <summary>
        /// ToolBox returns the three P2P overview pages on the OVERVIEW tab for
        /// P2E_CONDITIONER_OUTPUT, P2E_CONDITIONER_INPUT and P2E_REPEATER devices.
        /// </summary>
        public static readonly string urlOverviewOutput_P2P = "p2p-overview-output.html";
        public static readonly string urlOverviewRepeater_P2P = "p2p-overview-repeater.html";
        /// <summary>
        /// P2E_CONDITIONER_INPUT and P2E_CONDITIONER_BACKLIT_DISPLAY share this page and the
        /// setpoints page below in ToolBox.
        /// </summary>
        public static readonly string urlInput_P2P = "p2p-input.html";
        public static readonly string urlSetpoints_P2P = "p2p-setpoints.html";

        //Transmitters
        public static readonly string urlInput_Transmitters = "tm-input.html";

        //--------------Shared--------------Help URLS---------------------------------------
        //Setpoints
        public static readonly string urlSetpoints = "setpoints.html"; //this is the same page as the sentry setpoints page

        //Overview
        public static readonly string urlOverview_Zen = "zen-overview.html";

        //Inputs
        public static readonly string urlInput_Zen = "zen-input.html";

        //Digital Inputs
        public static readonly string urlDIs = "zen-digital-input.html";

        //Totalizers
        public static readonly string urlTots = "zen-totalizers.html";
        public static readonly string urlTemp = "zen-temperature.html";
        public static readonly string urlRetrans = "zen-retransmission.html";

        //Relays
        public static readonly string urlRelays = "zen-relays.html";

        //Advanced Tab
        public static readonly string urlPlugins = "zen-plugins.html";
        public static readonly string urlLogging = "zen-logging.html";
        public static readonly string urlAuxiliary = "zen-auxiliary.html";
        public static readonly string urlMbMaster = "zen-rs485.html";
        public static readonly string urlSensors = "zen-sensors.html";

        //Modem
        public static readonly string urlDigitalIO = "zen-digitalIO.html";
        /// <summary>
        /// Both the WorkBench MODEM tab and the ModemWiFi MODEM tab open this page.
        /// </summary>
        public static readonly string urlModem_Setup = "zen-modem_setup.html";
        /// <summary>
        /// GetHelpPage_ModemWiFi reaches the dyn-DNS and contacts pages only when hasWifi is false,
        /// and the alerts page only when hasModem is true.
        /// </summary>
        public static readonly string urlModem_DynDNS = "zen-modem_dyn-DNS.html";
        public static readonly string urlModem_Contacts = "zen-modem_contacts.html";
        public static readonly string urlModem_Alerts = "zen-modem_alerts.html";

        //Wifi
        public static readonly string urlWifi_Setup = "zen-wifi_setup.html";
        /// <summary>
        /// GetHelpPage_ModemWiFi prefers these WiFi pages over the modem pages whenever hasWifi is
        /// set.
        /// </summary>
        public static readonly string urlWifi_Contacts = "zen-wifi_contacts.html";
        public static readonly string urlWifi_DynDNS = "zen-wifi_dyn-DNS.html";
        public static readonly string urlWifi_ServerUpdates = "zen-wifi_server-updates.html";

        //Xport Pro and Native Eth
        public static readonly string urlXPortPro_Setup = "zen-ethernet_plugin.html";

        //Modem and Wifi and Xport Pro
        public static readonly string urlModemWifi_DataLog = "zen-modem-wifi_data-log-email.html";

        //Modem and Wifi
        public static readonly string urlWifiEthernet_Alarms = "zen-wifi_alerts.html";

        //Native Ethernet
        public static readonly string urlEthernet = "zen-ethernet_native.html";

        //Remote IO
        public static readonly string urlRemoteIO = "zen-remote-io.html";
        public static readonly string urlRemoteIO_Status = "zen-remote-io_io-status.html";

        //-----------------------------HTML ids--------------------------------------------------
        //--------- zen-remote-io.html ---------------------
        public static readonly string id_IOSetup = "io-setup";
        public static readonly string id_App1 = "app-1";
        public static readonly string id_App2 = "app-2";
        public static readonly string id_App3 = "app-3";
        public static readonly string id_App4 = "app-4";
        public static readonly string id_WiredRS485 = "wired-rs485";
        public static readonly string id_WirelessLAN = "wireless";
        public static readonly string id_CloudLAN = "cloud-lan";
        public static readonly string id_RemoteIOControl = "remote-io-descr";
        public static readonly string id_RemoteIOField = "field-device-descr";
        public static readonly string id_Modem = "modem-descr";
        public static readonly string id_Alarms = "alarms-descr";

        //---------- inputs --------------------------------
        public static readonly string id_Input_POT_0to1 = "input_Pot_lessThan2kohm";
        /// <summary>
        /// The wiring builders append these potentiometer ids after a family prefix such as "p2p-"
        /// or "tm-2wire-" for POT_0to1 and POT_0to18. GetWiringImageFromSensorInfo never returns
        /// them itself.
        /// </summary>
        public static readonly string id_Input_POT_0to18 = "input_Pot_greaterThan2kohm";
        /// <summary>
        /// The transmitter builder uses this id in place of id_Input_POT_0to18 when isTransmitter
        /// is set.
        /// </summary>
        public static readonly string id_Input_POT_0to18_Transmitters = "input_Pot_lessThan1Mohm";

        /// <summary>
        /// Picks a ToolBox help page from the tab. For OVERVIEW, INPUTS and SETPOINTS the page also
        /// depends on Solnonix.device. Those three cases break out to an empty string when no
        /// device check matches; for example, a SENTRY on OVERVIEW gives "". Tabs without their own
        /// case, CONNECT included, go to default and get the connect page.
        /// </summary>
        public static string GetHelpPage_ToolBox(Tab tab)
        {
            switch (tab)
            {
                case Tab.SIMULATOR:
                    return HTMLHelper.urlSimulator_ToolBox;
                case Tab.OVERVIEW:
                    //NOTE: different help file for each device type
                    if (Solnonix.device.deviceType == DeviceType.P2E_CONDITIONER_INPUT)
                        return HTMLHelper.urlOverviewInput_P2P;
                    else if (Solnonix.device.deviceType == DeviceType.P2E_CONDITIONER_OUTPUT)
                        return HTMLHelper.urlOverviewOutput_P2P;
                    else if (Solnonix.device.deviceType == DeviceType.P2E_REPEATER)
                        return HTMLHelper.urlOverviewRepeater_P2P;
                    // Reached by every device type other than the three P2E overview types, so the
                    // method returns an empty page name.
                    break;
                case Tab.INPUTS:
                    // Device-type checks run first. isTransmitter decides only when none of
                    // MERLIN, SENTRY or the two P2E input types matched.
                    if (Solnonix.device.deviceType == DeviceType.MERLIN)
                        return HTMLHelper.urlInput_Merlin;
                    else if (Solnonix.device.deviceType == DeviceType.SENTRY)
                        return HTMLHelper.urlInput_Sentry;
                    else if (Solnonix.device.deviceType == DeviceType.P2E_CONDITIONER_INPUT ||
                             Solnonix.device.deviceType == DeviceType.P2E_CONDITIONER_BACKLIT_DISPLAY)
                        return HTMLHelper.urlInput_P2P;
                    else if (Solnonix.device.isTransmitter) //all transmitters can use the same help file
                        return HTMLHelper.urlInput_Transmitters;
                    // A device that matches no type above and is not a transmitter ends here and
                    // returns "".
                    break;
                case Tab.SETPOINTS:
                    //MERLIN, same page as SENTRY setpoints
                    if (Solnonix.device.deviceType == DeviceType.MERLIN)
                        return HTMLHelper.urlSetpoints;
                    else if (Solnonix.device.deviceType == DeviceType.SENTRY)
                        return HTMLHelper.urlSetpoints_Sentry;
                    else if (Solnonix.device.deviceType == DeviceType.P2E_CONDITIONER_INPUT ||
                             Solnonix.device.deviceType == DeviceType.P2E_CONDITIONER_BACKLIT_DISPLAY)
                        return HTMLHelper.urlSetpoints_P2P;
                    // Unlike INPUTS there is no isTransmitter fallback, so any other device type
                    // returns an empty page name here.
                    break;
                case Tab.ADVANCED:
                    return HTMLHelper.urlAdvanced_ToolBox;
                // CONNECT and any tab without a case fall here, so they still open the connect
                // page rather than returning empty.
                default:
                    return HTMLHelper.urlConnect_ToolBox;
            }
            // Only reached through the three breaks above.
            return "";
        }
        /// <summary>
        /// Maps each WorkBench tab to a single page without reading the device. Only CONNECT also
        /// looks at connectionType. A tab with no case, such as ADVANCED, reaches the final return
        /// and gives an empty string. This differs from GetHelpPage_ToolBox, which falls back to
        /// the connect page.
        /// </summary>
        public static string GetHelpPage_WorkBench(Tab tab, ModbusMaster.ConType connectionType)
        {
            switch (tab)
            {
                case Tab.CONNECT:
                    {
                        // RTU and TCP have their own pages, and every other ConType value gets
                        // urlConnectProg.
                        switch (connectionType)
                        {
                            case ModbusMaster.ConType.RTU: return HTMLHelper.urlConnectRtu;
                            case ModbusMaster.ConType.TCP: return HTMLHelper.urlConnectTcp;
                            default: return HTMLHelper.urlConnectProg;
                        }
                    }
                case Tab.SIMULATOR:
                    {
                        //the html file is the same for all device types
                        return HTMLHelper.urlSimulator_WorkBench;
                    }
                case Tab.OVERVIEW:
                    {
                        return urlOverview_Zen; //use the same help page for Merlin, Sentry and These
                    }
                case Tab.INPUTS:
                    {
                        return urlInput_Zen;
                    }
                case Tab.DI:
                    {
                        return urlDIs;
                    }
                case Tab.DIGITALIO:
                    {
                        return urlDigitalIO;
                    }
                case Tab.TOT:
                    {
                        return urlTots;
                    }
                case Tab.TEMP:
                    {
                        return urlTemp;
                    }
                case Tab.RETRANS:
                    {
                        return urlRetrans;
                    }
                // WorkBench uses the shared setpoints page for every device, while ToolBox
                // separates SENTRY and P2P.
                case Tab.SETPOINTS:
                    {
                        return urlSetpoints;
                    }
                case Tab.RELAYS:
                    {
                        return urlRelays;
                    }

                case Tab.LOGGING:
                    {
                        return urlLogging;
                    }

                // MODEM and WIFI open only their setup pages here. In this class the contacts,
                // dyn-DNS, alert, data-log and server-update pages are reached only through
                // GetHelpPage_ModemWiFi.
                case Tab.MODEM:
                    {
                        return urlModem_Setup;
                    }

                case Tab.WIFI:
                    {
                        return urlWifi_Setup;
                    }

                case Tab.ETHERNET:
                    {
                        return urlEthernet;
                    }

                case Tab.XPORT_PRO:
                    {
                        return urlXPortPro_Setup;
                    }

                case Tab.REMOTEIO:
                    {
                        return urlRemoteIO;
                    }

                case Tab.PLUGINS:
                    {
                        return urlPlugins;
                    }

                case Tab.AUX:
                    {
                        return urlAuxiliary;
                    }

                case Tab.MODBUS:
                    {
                        return urlMbMaster;
                    }
                case Tab.SENSOR:
                    {
                        return urlSensors;
                    }
            }
            // Reached by any tab that has no case above.
            return "";
        }
        /// <summary>
        /// Picks a page for a tab of the modem/WiFi/XPort configurator. REMOTE_ACCESS and CONTACTS
        /// choose between WiFi and modem pages on hasWifi, but ALARMS chooses on hasModem. So a
        /// device with both flags set gets the WiFi dyn-DNS and WiFi contacts pages but the modem
        /// alerts page.
        /// </summary>
        public static string GetHelpPage_ModemWiFi(ModemWiFiXPortTab modemWiFiXPortTab)
        {
            BaseMacro baseMacro = Solnonix.device.baseMacro;
            switch (modemWiFiXPortTab)
            {
                case ModemWiFiXPortTab.MODEM:
                    return HTMLHelper.urlModem_Setup;
                case ModemWiFiXPortTab.WIFI:
                    return HTMLHelper.urlWifi_Setup;
                case ModemWiFiXPortTab.XPORT_PRO:
                    return HTMLHelper.urlXPortPro_Setup;
                case ModemWiFiXPortTab.REMOTE_ACCESS:
                    return Solnonix.device.hasWifi ? HTMLHelper.urlWifi_DynDNS : HTMLHelper.urlModem_DynDNS;
                case ModemWiFiXPortTab.CONTACTS:
                    return Solnonix.device.hasWifi ? HTMLHelper.urlWifi_Contacts : HTMLHelper.urlModem_Contacts;
                case ModemWiFiXPortTab.ALARMS:
                    // Whenever hasModem is false this returns urlWifiEthernet_Alarms, whether or
                    // not hasWifi is set.
                    return Solnonix.device.hasModem ? HTMLHelper.urlModem_Alerts : HTMLHelper.urlWifiEthernet_Alarms;
                case ModemWiFiXPortTab.DATALOG:
                    // DATALOG and SERVER_UPDATE ignore the hardware flags entirely.
                    return HTMLHelper.urlModemWifi_DataLog;
                case ModemWiFiXPortTab.SERVER_UPDATE:
                    return HTMLHelper.urlWifi_ServerUpdates;
            }
            // Only reached for a tab value with no case above.
            return "";
        }

        ////-----------------------------HTML helpers--------------------------------------------------
        //-------------- GetWiringImageFromSensorInfo_Nimbus ------------------
        public static string GetWiringImageFromSensorInfo_Nimbus(int channelNumber, SensorType sensorType, SensorRange sensorRange)
        {
            // Builds ids shaped "nimbus-input<channel>_<suffix>"; for example, channel 1 with
            // SensorType.NTC gives "nimbus-input1_Temp_NTC".
            string input = "nimbus-input";
            // Only 1 is tested, so every other channel number, including 0 or 3, is given the
            // channel-2 id.
            input += channelNumber == 1 ? "1_" : "2_";
            switch (sensorType)
            {
                case SensorType.NTC:
                    return input + "Temp_NTC";
                case SensorType.mA:
                    return input + "mA_0or4to20";
                case SensorType.V:
                    {
                        // Only V_0to5 gets its own image. V_0to10 and every other voltage range
                        // share the 0–10 V id.
                        switch (sensorRange)
                        {
                            case SensorRange.V_0to10:
                                return input + "V_0to10_DC";
                            case SensorRange.V_0to5:
                                return input + "V_0to5_DC";
                            default:
                                return input + "V_0to10_DC";
                        }
                    }
                // Other sensor types return "" without the channel prefix, so the result is either
                // a full id or empty.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns the unprefixed InputHtmlIds value for an input's wiring image. A listed imType
        /// wins outright, so sensorType, sensorRange and wiringType matter only when imType is NULL
        /// (the default) or has no case. Within each sensor type the range, and for some ranges the
        /// wiring type, narrows the choice. Combinations with no case break out to the final empty
        /// return.
        /// </summary>
        public static string GetWiringImageFromSensorInfo(SensorType sensorType, SensorRange sensorRange, WiringTypes wiringType, IMtype imType = IMtype.NULL)
        {            
            switch (imType)
            {
                case IMtype.COND_ORP: return InputHtmlIds.orp;
                case IMtype.CONDUCTANCE: return InputHtmlIds.conductance;
                case IMtype.COND_PH: return InputHtmlIds.ph_probe;
                case IMtype.COND_TEMP_PROBE: return InputHtmlIds.conductance_probe_temp;
                case IMtype.PSEUDO: return InputHtmlIds.pseudoInput;
                case IMtype.QUAD_MA: return InputHtmlIds.quad_process;
                              
                default:
                    switch (sensorType)
                    {
                        case SensorType.TC:
                            {
                                return InputHtmlIds.tc;
                            }
                        case SensorType.RTD:
                            {
                                return InputHtmlIds.rtd;
                            }
                        case SensorType.NTC:
                            {
                                return InputHtmlIds.ntc;
                            }
                        case SensorType.mA:
                            {
                                // _2wire, _3wire and _4wire get their own mA ids. _4mA and any
                                // other wiring share the plain 0/4–20 mA id.
                                switch (wiringType)
                                {
                                    case WiringTypes._4mA:
                                        return InputHtmlIds.mA;
                                    case WiringTypes._2wire:
                                        return InputHtmlIds.mA_2;
                                    case WiringTypes._3wire:
                                        return InputHtmlIds.mA_3;
                                    case WiringTypes._4wire:
                                        return InputHtmlIds.mA_4;
                                    default:
                                        return InputHtmlIds.mA;
                                }
                            }
                        case SensorType.V:
                            {
                                // Voltage is chosen by range first, and only V_0to10 and
                                // V_neg10to10_DC go on to look at the wiring type.
                                switch (sensorRange)
                                {
                                    //-----V < 1-----
                                    case SensorRange.V_0to1:
                                        // The same range yields neg100mVto1V on transmitters and
                                        // _1V on all other devices.
                                        if (Solnonix.device.isTransmitter) return InputHtmlIds.neg100mVto1V;
                                        else return InputHtmlIds._1V;
                                    //-----V >= 1 and <= 10
                                    case SensorRange.V_0to10:
                                        // _0to10V wiring and any unmatched wiring both give the
                                        // plain 0–10 V id; for example, NPN wiring here returns
                                        // "input_V_0to10_DC".
                                        switch (wiringType)
                                        {
                                            case WiringTypes._0to10V: return InputHtmlIds._0to10V;
                                            case WiringTypes._2wire: return InputHtmlIds._0to10V_2;
                                            case WiringTypes._3wire: return InputHtmlIds._0to10V_3;
                                            case WiringTypes._4wire: return InputHtmlIds._0to10V_4;
                                            default: return InputHtmlIds._0to10V;
                                        }
                                    // The flow-rate variant of 0–10 V ignores wiring and always
                                    // uses the plain id.
                                    case SensorRange.V_0to10_flowRate:
                                        return InputHtmlIds._0to10V;

                                    case SensorRange.V_0to18: return InputHtmlIds._0to18V;
                                    case SensorRange.V_neg10to10_DC:
                                        // There is no 2-wire case here, so _2wire falls to default
                                        // and gives the plain neg10to10V id.
                                        switch (wiringType)
                                        {
                                            case WiringTypes._neg10to10V: return InputHtmlIds.neg10to10V;
                                            case WiringTypes._3wire: return InputHtmlIds.neg10to10V_3;
                                            case WiringTypes._4wire: return InputHtmlIds.neg10to10V_4;
                                            default: return InputHtmlIds.neg10to10V;
                                        }
                                    case SensorRange.V_neg10to30_DC: return InputHtmlIds.neg10to30V;
                                    //-----V > 10 and <=300
                                    case SensorRange.V_300_DC: return InputHtmlIds._300VDC;

                                    //-----V with low ranges
                                    case SensorRange.mV_0to200: return InputHtmlIds._200mV;
                                    case SensorRange.V_0to100mV: return InputHtmlIds._200mV;//dev-change added: trasmitters had 100mV range, but it was changed to 200mV due to a bug in firmware
                                    case SensorRange.V_0to100V: return InputHtmlIds._0to50V;//corrected 8/19/2019 text source from pdf file
                                    case SensorRange.V_0to5: return InputHtmlIds._0to5V;
                                    // An unlisted voltage range leaves both switches and ends with
                                    // an empty string.
                                    default:
                                        break;
                                }
                                break;
                            }
                        case SensorType.PULSE:
                            {
                                // The rate-style ranges build their id by joining "input_" with
                                // the range name. The results have the same text as
                                // InputHtmlIds.freqGen, flowRate and rpm, so the two must change
                                // together.
                                if (sensorRange == SensorRange.FreqGen ||
                                    sensorRange == SensorRange.FlowRate ||
                                    sensorRange == SensorRange.RPM)
                                {
                                    //the value is hear for t he no-exct opencollector html
                                    string pulseInput = "input_";
                                    if (sensorRange == SensorRange.FreqGen) { return pulseInput + "FreqGen"; }
                                    else if (sensorRange == SensorRange.FlowRate) { return pulseInput + "FlowRate"; }
                                    else if (sensorRange == SensorRange.RPM) { return pulseInput + "RPM"; }
                                }
                                else
                                {
                                    // Counter ranges use the constants directly. Any pulse range
                                    // that is neither a rate nor one of these counters breaks out
                                    // and returns "".
                                    if (sensorRange == SensorRange.CountFast) { return InputHtmlIds.fastCtr; }
                                    else if (sensorRange == SensorRange.CountDebounced) { return InputHtmlIds.debouncedCtr; }
                                    else if (sensorRange == SensorRange.FlowCount) { return InputHtmlIds.flowCount; }
                                }
                                break;
                            }
                        case SensorType.POT:
                            //SENTRY has variable linearization with any sensor type
                            //	even Potentiometer becomes non-linear therefore we have to set the image and correct connection string if this is a sentry
                            if (Solnonix.device.isMerlinSentry)
                            {
                                // POT_MODE_1 maps to pot_4to20, _2 to pot_1to4 and _3 to
                                // pot_less1. Any other range on a Merlin/Sentry reaches the break
                                // below and returns "".
                                if (sensorRange == SensorRange.POT_MODE_1) return InputHtmlIds.pot_4to20;
                                if (sensorRange == SensorRange.POT_MODE_2) return InputHtmlIds.pot_1to4;
                                if (sensorRange == SensorRange.POT_MODE_3) return InputHtmlIds.pot_less1;
                            }
                            else
                            {
                                // Other devices get the generic potentiometer id whatever the
                                // range. The P2P and transmitter builders later replace it for
                                // POT_0to1 and POT_0to18.
                                return InputHtmlIds.pot_ID;
                            }
                            break;
                        case SensorType.Current:
                            //CASE: SENTRY has variable linearization with any sensor type. therefore sensorRange is used to set the imgage
                            if (sensorRange == SensorRange.Current_010_100 ||
                                sensorRange == SensorRange.Current_010_150 ||
                                sensorRange == SensorRange.Current_010_200)
                                return InputHtmlIds.current_010;
                            // Only the three 0–10-based ranges pick current_010; every other
                            // range, listed or not, gets current_420.
                            return InputHtmlIds.current_420;
                        case SensorType.Atten:
                            return InputHtmlIds.atten;
                        case SensorType.Pressure:
                            return InputHtmlIds.pressure;
                    }
                    // Reached after a V, PULSE or POT case with no matching range, or for a sensor
                    // type without a case.
                    break;
            }
            return "";
        }

        //-------------- GetHTML_Wiring_Img_P2P ------------------
        public static string GetHTML_Wiring_Img_P2P(IMDataClass imData, WiringTypes wiringType)
        {
            // Builds a P2P wiring id by putting "p2p-" in front of the generic id; for example,
            // SensorType.TC gives "p2p-input_Temp_TC". imType is left at its NULL default, so the
            // IM-specific ids never come from here.
            string baseText = "p2p-";

            string input = GetWiringImageFromSensorInfo(imData.sensorType, imData.sensorRange, wiringType);
            // An empty generic id ends the lookup here, before the pulse and potentiometer
            // overrides below are tried.
            if (input == "") { return ""; }
            input = baseText + input;
            // For the rate-style pulse ranges only the wiring type decides: PNP gives
            // "p2p-input_PNP" and NPN_EXC gives "p2p-input_NPNwithEXC". Every other wiring, NPN
            // included, gives "p2p-input_NPN".
            if (imData.sensorType == SensorType.PULSE &&
                (imData.sensorRange == SensorRange.FreqGen ||
                 imData.sensorRange == SensorRange.FlowRate ||
                 imData.sensorRange == SensorRange.RPM))
            {
                if (wiringType == WiringTypes.PNP) { input = baseText + "input_PNP"; }
                else if (wiringType == WiringTypes.NPN_EXC) { input = baseText + "input_NPNwithEXC"; }
                else { input = baseText + "input_NPN"; }
            }
            else
            {
                //POTENTIOMETER images
                if (imData.sensorRange == SensorRange.POT_0to1)
                {
                    // The potentiometer overrides test sensorRange alone, without sensorType, and
                    // replace the generic id entirely; for example, POT_0to1 gives
                    // "p2p-input_Pot_lessThan2kohm".
                    input = baseText + id_Input_POT_0to1;
                }
                else if (imData.sensorRange == SensorRange.POT_0to18)
                {
                    input = baseText + id_Input_POT_0to18;
                }
            }
            return input;
        }

        //-------------- GetHTML_Wiring_Img_Transmitters ------------------
        public static string GetHTML_Wiring_Img_Transmitters(IMDataClass imData, WiringTypes wiringType)
        {
            // Builds a transmitter wiring id. The generic id is found first, then deviceType picks
            // a model prefix. The range or wiring then decides whether that prefix goes on the
            // generic id or on a fixed suffix. Example: a TWO_WIRE device with SensorType.TC gives
            // "tm-2wire-input_Temp_TC".
            string baseText = GetWiringImageFromSensorInfo(imData.sensorType, imData.sensorRange, wiringType);
            // As in the P2P builder, an empty generic id returns "" before any prefix or override
            // is applied.
            if (baseText == "") { return ""; }
            string tmType = "";
            string inputText = "";
            string currentText = "";
            // A device type with no case leaves tmType empty, so the result carries no model
            // prefix.
            switch (Solnonix.device.deviceType)
            {
                case DeviceType.SLENDER:
                    tmType = "tm-jav-";
                    inputText = "input-jav";
                    break;
                case DeviceType.TWO_WIRE:
                    tmType = "tm-2wire-";
                    inputText = "input-2wire";
                    break;
                case DeviceType.FOUR_WIRE:
                    tmType = "tm-4wire-";
                    inputText = "input-4wire";
                    break;
                case DeviceType.HEAD_MOUNT:
                    // HEAD_MOUNT and HEAD_MOUNT_ISO share their prefixes, chosen only by
                    // isHeadMountNewCase: "tm-hmNew-" for the new case and "tm-hm-" otherwise.
                    if (Solnonix.device.isHeadMountNewCase)
                    {
                        tmType = "tm-hmNew-";
                        inputText = "input-hm-non-new";
                    }
                    else
                    {
                        tmType = "tm-hm-";
                        inputText = "input-hm-non";
                    }
                    break;
                case DeviceType.HEAD_MOUNT_ISO:
                    if (Solnonix.device.isHeadMountNewCase)
                    {
                        tmType = "tm-hmNew-";
                        inputText = "input-hm-iso-new";
                    }
                    else
                    {
                        tmType = "tm-hm-";
                        inputText = "input-hm-iso";
                    }
                    break;
            }
            // Every pulse range, counters included, takes its id from the wiring type here. The
            // P2P builder does this only for rate ranges. Wiring other than NPN, PNP or NPN_EXC
            // leaves currentText empty, so "" is returned.
            if (imData.sensorType == SensorType.PULSE)
            {
                if (wiringType == WiringTypes.NPN) { currentText = tmType + "input_NPN"; }
                else if (wiringType == WiringTypes.PNP) { currentText = tmType + "input_PNP"; }
                else if (wiringType == WiringTypes.NPN_EXC) { currentText = tmType + "input_NPNwithEXC"; }
            }
            else if (imData.sensorRange == SensorRange.POT_0to1)
            {
                currentText = tmType + id_Input_POT_0to1;
            }
            else if (imData.sensorRange == SensorRange.POT_0to18)
            {
                // With isTransmitter set, POT_0to18 uses id_Input_POT_0to18_Transmitters instead
                // of id_Input_POT_0to18.
                if (Solnonix.device.isTransmitter)
                    currentText = tmType + id_Input_POT_0to18_Transmitters;
                else
                    currentText = tmType + id_Input_POT_0to18;
            }
            else if (imData.sensorRange == SensorRange.Current_010_100 ||
                     imData.sensorRange == SensorRange.Current_010_150 ||
                     imData.sensorRange == SensorRange.Current_010_200)
            {
                // These fixed suffixes have the same text as InputHtmlIds.current_010 and
                // current_420. For a Current sensor type the result therefore equals prefix plus
                // generic id; the difference is that here the match is made on range alone.
                currentText = tmType + "input_ACCS_V_0to10";
            }
            else if (imData.sensorRange == SensorRange.Current_420L_010 ||
                     imData.sensorRange == SensorRange.Current_420L_020 ||
                     imData.sensorRange == SensorRange.Current_420L_050 ||
                     imData.sensorRange == SensorRange.Current_420_100 ||
                     imData.sensorRange == SensorRange.Current_420_150 ||
                     imData.sensorRange == SensorRange.Current_420_200)
            {
                currentText = tmType + "input_ACCS_mA_4to20";
            }
            else
            {
                // Every remaining case just prefixes the generic id.
                currentText = tmType + baseText;
            }
            return currentText;
        }
    }
}
