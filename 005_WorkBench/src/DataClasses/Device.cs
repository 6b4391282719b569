/*
 * Holds one instrument's configuration, real or simulated, and reads most of it over Modbus
 * through TcpRtuWrap. InitialRead picks a reader by device family. For isZen devices,
 * InitialRead_Zen builds the channel lists from the module maps, and FullRead_Zen and the Read*
 * helpers then fill them, skipping entries already marked hasBeenRead. Many family and firmware
 * checks read the shared Solnonix.device rather than this instance, so they answer for this object
 * only when it is that shared device. Port 1 bridge setup switches port modes and then drives a
 * text menu byte by byte over RTUfunctions.sp. The copy constructor, UpdateConfig and the
 * CopyConfigData methods move settings between Device objects, and the DataContract attributes
 * decide what a saved configuration keeps.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;

using Define;
using Define.ProductInfo;
using Define.ModbusMaster;
using Define.Utilities;

using WorkBench.ComClasses;
using WorkBench.DataLogReader;
using WorkBench.Helpers;
using WorkBench.DataClasses.Configurator;
using WorkBench.RegMaps;

using ModbusRegisterInfo;
using Nimbus3_TALDEVANRegMap;
using WorkBench.Database;
using Define.MacroWriter;

namespace WorkBench.DataClasses
{
    /// <summary>
    /// DataContractSerializer only resolves a runtime type that differs from a member's declared
    /// type when that type is listed as known, so each closed DeviceProperty generic stored under
    /// another declared type needs its own entry here.
    /// </summary>
    [DataContract(Name = "Device", Namespace = "")]
    [KnownType(typeof(DeviceProperty<string>))]
    [KnownType(typeof(DeviceProperty<ushort>))]
    [KnownType(typeof(DeviceProperty<short>))]
    [KnownType(typeof(DeviceProperty<bool>))]
    [KnownType(typeof(DeviceProperty<byte>))]
    [KnownType(typeof(DeviceProperty<bool, byte>))]
    [KnownType(typeof(DeviceProperty<ModemWiFiApp, ushort>))]
    [KnownType(typeof(DeviceProperty<TLS_Type, byte>))]
    [KnownType(typeof(DeviceProperty<TLS_Type_Modem, byte>))]
    [KnownType(typeof(DeviceProperty<IP_Mode, byte>))]

    [KnownType(typeof(IMDataClass))]
    public class Device
    {
        // === Properties ==========================================================================
        public bool isTransmitter
        {
            // True for ARROWHEAD, PORTERHEAD and TIPPERHEAD and for every head-mount type. Adding
            // a type to isHeadmount therefore also sends it down the transmitter path in
            // InitialRead and changes its fail-state strings.
            get
            {
                return deviceType == DeviceType.ARROWHEAD ||
                        deviceType == DeviceType.PORTERHEAD ||
                        deviceType == DeviceType.TIPPERHEAD || isHeadmount;
            }
        }
        public bool isHeadmount
        {
            // Only SPEARHEAD and CENTURIONHEAD count. isHeadMountNewCase and
            // GetFailStateDisplayString branch on this before they check the generic transmitter
            // case.
            get
            {
                return deviceType == DeviceType.SPEARHEAD || deviceType == DeviceType.CENTURIONHEAD;
            }
        }
        public bool isMerlinSentry
        {
            // Selects the MERLIN/SENTRY read path in InitialRead and the matching simulation path
            // in AssignSimulationConfig.
            get
            {
                return deviceType == DeviceType.MERLIN || deviceType == DeviceType.SENTRY;
            }
        }
        public bool isIoT
        {
            // Depends on baseMacroRawString having been read. On a fresh object the string is
            // empty, so both markers miss and this is false.
            get
            {
                return isBaseMacroV1 || isBaseMacroV2;
            }
        }
        public bool isBaseMacroV1
        {
            // Substring test for Solnonix.stMacroMatch_IoT in the raw macro text. The
            // isBaseMacroAtLeast_* properties parse a version only when this or isBaseMacroV2
            // matches.
            get
            {
                return baseMacroRawString.Contains(Solnonix.stMacroMatch_IoT);
            }
        }
        public bool isBaseMacroV2
        {
            // A V2 marker makes every isBaseMacroAtLeast_* threshold true without parsing a
            // version; isBaseMacroV2AtLeast_0_00 is the exception.
            get
            {
                return baseMacroRawString.Contains(Solnonix.stMacroMatch_BaseV2);
            }
        }
        public bool isNimbusIoTBridge
        {
            // RTD_TC_4DO_LV counts as an IoT bridge here even though isNimbusFamily leaves it out.
            // The time zone read and the UTC clock comparison use this check.
            get
            {
                return isNimbusFamily || deviceType == DeviceType.RTD_TC_4DO_LV;
            }
        }
        public bool isP2P
        {
            // These three types are identified by mesh ID rather than by serial number in
            // GetSerialNumberFromDevice and TestConnectionIsStillActive.
            get
            {
                return deviceType == DeviceType.MARON || deviceType == DeviceType.MARON_DI || deviceType == DeviceType.HALD_MARON;
            }
        }
        public bool isWG
        {
            // The WG types are also Zigbee devices, which selects the Zigbee read path.
            get
            {
                return deviceType == DeviceType.WG_1R || deviceType == DeviceType.WG_1R_LV || deviceType == DeviceType.WG_1Z;
            }
        }
        public bool isWorkBenchDevice
        {
            // True for isZen and WG types. Transmitters, P2P units and MERLIN/SENTRY devices
            // return false.
            get
            {
                return isZen || isWG;
            }
        }
        public bool isZen
        {
            // Delegates to ProductInfo so that the Zen type list is defined once. InitialRead and
            // AssignSimulationConfig test this before any other family.
            get
            {
                return ProductInfo.IsZen(deviceType);
            }
        }
        public bool isZenMaxi
        {
            // Also delegated to ProductInfo. A ZenMaxi device gets no secondary channels in
            // InitialRead_Zen and no Modbus or plugin tabs in GetZenTabs.
            get
            {
                return ProductInfo.IsZenMaxi(deviceType);
            }
        }
        public bool isZenMini
        {
            get
            {
                return ProductInfo.IsZenMini(deviceType);
            }
        }
        public bool isZenFamilyRTU
        {
            // RTU-family units skip the clock read in ReadTimeAndSetDiff and get the reduced tab
            // set in GetZenTabs.
            get
            {
                return ProductInfo.IsZenFamilyRTU(deviceType);
            }
        }
        public bool isG3
        {
            // Reads the backing field directly. G3 types get a register map chosen at read time by
            // SetRegisterMap, plus expander and relay-mask reads in ReadGenConfigData_Zen16.
            get
            {
                return _deviceType == DeviceType.RTD_TC_4DO ||
                        _deviceType == DeviceType.CURRENT_8DI ||
                        _deviceType == DeviceType.ZENMAXI_IOT;
            }
        }
        public bool isZenIotG3
        {
            // Only ZENMAXI_IOT. It makes hasWifi and doesHaveXpeeSocket true outright and, through
            // Solnonix.device, forces baseMacroSubGroup to DEFINE_IOT.
            get
            {
                return _deviceType == DeviceType.ZENMAXI_IOT;
            }
        }

        public bool isNimbusFamily
        {
            get
            {
                // Switch over the raw type with fall-through cases. RTD_TC_4DO_LV is not listed,
                // so it is outside the family even though isNimbusIoTBridge includes it.
                DeviceType xDeviceType = _deviceType;
                switch (xDeviceType)
                {
                    case DeviceType.RTD_TC_4DO:
                    case DeviceType.CURRENT_8DI:
                    case DeviceType.NIMBUS_IOT_BRIDGE:
                    case DeviceType.CURRENT_8DO:
                    case DeviceType.ZENMAXI_IOT:
                    case DeviceType.GENERIC_8DI:
                        return true;
                }
                return false;
            }
        }
        public bool canHaveRTC
        {
            get
            {
                // RTD_TC_4DO is absent and RTD_TC_4DO_LV present, the reverse of isNimbusFamily,
                // so the two lists differ in both directions.
                DeviceType xDeviceType = _deviceType;
                switch (xDeviceType)
                {
                    case DeviceType.CURRENT_8DI:
                    case DeviceType.NIMBUS_IOT_BRIDGE:
                    case DeviceType.CURRENT_8DO:
                    case DeviceType.ZENMAXI_IOT:
                    case DeviceType.GENERIC_8DI:
                    case DeviceType.RTD_TC_4DO_LV:
                        return true;
                }
                return false;
            }
        }

        public bool isZenOrZigBeeInput
        {
            get
            {
                // Zen devices and the two Zigbee input types, MARON and WG_1R.
                return isZen || isZigbeeInput;
            }
        }
        public bool isZenOrZigBeeInputOrTransmitter
        {
            get
            {
                return isZenOrZigBeeInput || isTransmitter;
            }
        }
        public bool isZigbee
        {
            get
            {
                // Both P2P and WG types count as Zigbee, and this selects the Zigbee branch in
                // InitialRead.
                return isP2P || isWG;
            }
        }
        public bool isZigbeeInput
        {
            get
            {
                // Only MARON and WG_1R have inputs read through ReadInputs_ZigbeeAndTransmitters
                // during InitialRead.
                return deviceType == DeviceType.MARON ||
                            deviceType == DeviceType.WG_1R;
            }
        }

        public bool hasXPortPro
        {
            get
            {
                // Port 1 decides every network-type check. GetPortUsingNum returns null until
                // ListPorts has filled listPorts, and this property is then false.
                Port p = GetPortUsingNum(1);
                return p != null && p.type == PortType.Ethernet_XPORT_PRO;
            }
        }
        public bool hasEthernet
        {
            get
            {
                // p?.type yields a null PortType when port 1 is missing, which falls through to
                // false. Only Ethernet and WiFi_Ethernet count as Ethernet here; Ethernet_TCP does
                // not.
                Port p = GetPortUsingNum(1);
                PortType? type = p?.type;
                if(type.HasValue)
                {
                    switch(type.GetValueOrDefault())
                    {
                        case PortType.Ethernet:
                        case PortType.WiFi_Ethernet:
                            return true;
                    }
                }
                return false;
            }
        }
        public bool hasWifi
        {
            get
            {
                // ZENMAXI_IOT reports WiFi whatever its port 1 type. FullRead_Zen then reads
                // wifiData, and GetZenTabs decides the WiFi tab from deviceInfo.WiFiMode.
                if (isZenIotG3)
                    return true;

                Port p = GetPortUsingNum(1);
                PortType? type = p?.type;
                if (type.HasValue)
                {
                    PortType other = type.GetValueOrDefault();
                    if (other == PortType.WiFi_RTU || other == PortType.WiFi_TCP || other == PortType.WiFi_Hotspot
                        || other == PortType.WiFi_Ethernet || other == PortType.WiFi_Cellular) return true;
                }
                return false;
            }
        }
        public bool hasModem
        {
            get
            {
                // A MODEM base macro answers true on any device. Otherwise only a Zen IoT G3 can
                // have a modem, and only when port 1 is Cellular_TCP or WiFi_Cellular. Example: a
                // Zen IoT G3 with a WiFi macro and a WiFi_Cellular port 1 has both hasWifi and
                // hasModem true.
                if (baseMacro == BaseMacro.MODEM)
                    return true;
                else if (!isZenIotG3)
                    return false;

                Port p = GetPortUsingNum(1);
                PortType? type = p?.type;
                if (type.HasValue)
                {
                    switch (type.GetValueOrDefault())
                    {
                        case PortType.Cellular_TCP:
                        case PortType.WiFi_Cellular:
                            return true;
                    }
                }
                return false;
            }
        }
        public bool doesHaveXpeeSocket
        {
            get
            {
                // Tied to the ZENMAXI_IOT type alone, with no port or macro check.
                return isZenIotG3;
            }
        }
        public bool isPort1X
        {
            get
            {
                // True only for PortType.Unknown_X on port 1. A missing port 1 gives false.
                Port p = GetPortUsingNum(1);
                PortType? type = p?.type;
                if (type.HasValue)
                {
                    PortType other = type.GetValueOrDefault();
                    if (other == PortType.Unknown_X) return true;
                }
                return false;
            }
        }
        public bool isPort1Modem
        {
            get
            {
                // Matches only the cellular variants listed. The plain Cellular_RTU and
                // Cellular_TCP types are not in this list and give false.
                Port p = GetPortUsingNum(1);
                PortType? type = p?.type;
                if (type.HasValue)
                {
                    PortType other = type.GetValueOrDefault();
                    if (other == PortType.Cellular_RTU_UK ||
                        other == PortType.Cellular_RTU_WW ||
                        other == PortType.Cellular_RTU_1 ||
                        other == PortType.Cellular_RTU_1_UK ||
                        other == PortType.Cellular_RTU_1_WW ||
                        other == PortType.Cellular_TCP_UK ||
                        other == PortType.Cellular_TCP_WW ||
                        other == PortType.Cellular_TCP_1 ||
                        other == PortType.Cellular_TCP_1_UK)
                        return true;
                }
                return false;
            }
        }
        public bool isCustomMacroGenericModbus
        {
            get
            {
                // Substring test on the custom macro text. An empty customMacroRawString never
                // matches.
                return customMacroRawString.Contains(Solnonix.stMacroMatch_genericModbusString);
            }
        }
        public bool isCustomMacroIAQSensor
        {
            get
            {
                // When this matches, GetZenTabs shows the SENSOR tab in place of AUX.
                return customMacroRawString.Contains(Solnonix.stMacroMatch_IAQSensor);
            }
        }
        public bool isSentryOrMerlinV2Plus
        {
            get
            {
                // SENTRY always qualifies. A MERLIN qualifies only when isMerlinV2Plus parses its
                // display firmware as 2 or more.
                return (deviceType == DeviceType.SENTRY || isMerlinV2Plus);
            }
        }
        public bool isMerlinV2Plus
        {
            get
            {
                // Non-MERLIN types return before any parsing, so SENTRY never parses
                // merlinDisplayFirmware here.
                if (deviceType != DeviceType.MERLIN)
                {
                    return false;
                }
                // Parses the display firmware text that ReadAllConfigData_MerlinAndSentry builds.
                // For example 0x0205 becomes "02.05", which is 2.05 and passes. An empty or
                // non-numeric string makes Convert.ToDecimal throw FormatException to the caller.
                decimal ver = System.Convert.ToDecimal(merlinDisplayFirmware);
                return (ver >= 2);
            }
        }
        public bool isNimbusFwAtLeast_1_4_0
        {
            get
            {
                // Needs both the firmware and the family. Firmware 1.4.0 passes on a type inside
                // isNimbusIoTBridge and fails on any other type.
                return IsFwAtLeast(1, 4, 0) && isNimbusIoTBridge;
            }
        }
        public bool isZenVersionAtLeast806
        {
            get
            {
                // The three version parts are compared as numbers, so "0.8.6" and "2.0.0" pass and
                // "0.8.5" fails. ReadGenConfigData_Zen16 refuses devices that fail this check.
                return IsFwAtLeast(0, 8, 6);
            }
        }
        public bool isFwAtLeast_1_0_6
        {
            get
            {
                // Each isFwAtLeast_* property is one fixed IsFwAtLeast threshold. These thresholds
                // gate later register blocks in the readers, so a new firmware feature normally
                // gets a property of its own here.
                return IsFwAtLeast(1, 0, 6);
            }
        }
        public bool isFwAtLeast_1_2_1
        {
            get
            {
                return IsFwAtLeast(1, 2, 1);
            }
        }
        public bool isFwAtLeast_3_1_6
        {
            get
            {
                return IsFwAtLeast(3, 1, 6);
            }
        }
        public bool isFwAtLeast_3_2_6
        {
            get
            {
                return IsFwAtLeast(3, 2, 6);
            }
        }
        public bool isFwAtLeast_3_3_1
        {
            get
            {
                return IsFwAtLeast(3, 3, 1);
            }
        }
        public bool isFwAtLeast_3_4_5
        {
            get
            {
                return IsFwAtLeast(3, 4, 5);
            }
        }
        public bool isFwAtLeast_3_4_7
        {
            get
            {
                return IsFwAtLeast(3, 4, 7);
            }
        }
        public bool isFwAtLeast_3_4_15
        {
            get
            {
                // Firmware 3.4.15 adds the alternate module config block at 8580 that
                // InitialRead_Zen reads.
                return IsFwAtLeast(3, 4, 15);
            }
        }
        public bool isFwAtLeast_3_4_21
        {
            get
            {
                return IsFwAtLeast(3, 4, 21);
            }
        }
        public bool isBaseMacroAtLeast_5_0
        {
            get
            {
                // A V2 macro counts as newer than every V1 threshold. A V1 macro is parsed: V1
                // 6.13 passes 5.0, 6.0, 6.10 and 6.13 but not 6.14. A macro with neither marker
                // gives false.
                return isBaseMacroV2 || (isBaseMacroV1 && IsBaseMacroAtLeast(5, 0));
            }
        }
        public bool isBaseMacroAtLeast_6_0
        {
            get
            {
                return isBaseMacroV2 || (isBaseMacroV1 && IsBaseMacroAtLeast(6, 0));
            }
        }
        public bool isBaseMacroAtLeast_6_10
        {
            get
            {
                return isBaseMacroV2 || (isBaseMacroV1 && IsBaseMacroAtLeast(6, 10));
            }
        }
        public bool isBaseMacroAtLeast_6_13
        {
            get
            {
                return isBaseMacroV2 || (isBaseMacroV1 && IsBaseMacroAtLeast(6, 13));
            }
        }
        public bool isBaseMacroAtLeast_6_14
        {
            get
            {
                return isBaseMacroV2 || (isBaseMacroV1 && IsBaseMacroAtLeast(6, 14));
            }
        }
        public bool isBaseMacroAtLeast_7_31
        {
            get
            {
                // Together with isFwAtLeast_3_3_1, this picks which shutdown interval register
                // ReadGenConfigData_Zen16 reads.
                return isBaseMacroV2 || (isBaseMacroV1 && IsBaseMacroAtLeast(7, 31));
            }
        }
        public bool isBaseMacroV2AtLeast_0_00
        {
            get
            {
                // Unlike the other thresholds, this one requires a V2 macro with a parsable
                // version, so a V1 macro always gives false.
                return isBaseMacroV2 && IsBaseMacroAtLeast(0, 0);
            }
        }

        /// <summary>
        /// Splits firmware on dots and compares major, then minor, then build as integers. "3.4.15"
        /// is therefore at least 3.4.7, because 15 &gt;= 7, even though the text "15" sorts before
        /// "7". An empty string, fewer than three parts or a non-numeric part gives false, and
        /// parts after the third are ignored. Two-part MERLIN/SENTRY firmware such as "01.09" never
        /// passes.
        /// </summary>
        bool IsFwAtLeast(int pFirst, int pSecond, int pThird)
        {
            string[] split = firmware.Split('.');
            if (split.Length < 3)
            {
                return false;
            }
            try
            {
                int first = System.Convert.ToInt32(split[0]);
                int second = System.Convert.ToInt32(split[1]);
                int third = System.Convert.ToInt32(split[2]);
                // Example: "3.2.6" against 3.4.5 has equal majors and minor 2 < 4, so false.
                // Against 3.1.6, minor 2 > 1 gives true without looking at the build.
                return (first > pFirst) || (first == pFirst && second > pSecond) || (first == pFirst && second == pSecond && third >= pThird);
            }
            catch
            {
                return false;
            }
        }
    /// <summary>
    /// Gets a decimal version from the macro text through MacroWriter and compares its text form as
    /// integers, major then minor. The minor is the digits after the dot as written, so 6.1 reads
    /// as minor 1 and 6.10 as minor 10. A string with no extractable version returns false before
    /// parsing, and a decimal whose text has no dot also returns false.
    /// </summary>
    bool IsBaseMacroAtLeast(int pFirst, int pSecond)
    {
        string ver = baseMacroRawString;
        decimal val = 0;
        if (!Define.MacroWriter.MacroWriter.ExtractVersionFromMacroString(ver, ref val))
        {
            // return avoids us logging to file
            return false;
        }

        string[] split = val.ToString().Split('.');
        if (split.Length < 2)
        {
            return false;
        }
        try
        {
            int first = System.Convert.ToInt32(split[0]);
            int second = System.Convert.ToInt32(split[1]);
            // Example: version 7.31 against 6.14 has major 7 > 6, so true. Against 7.32, the
            // majors are equal and 31 < 32, so false.
            return (first > pFirst) || (first == pFirst && second >= pSecond);
        }
        catch
        {
            return false;
        }
    }
    /// <summary>
    /// Same comparison as IsBaseMacroAtLeast, but over customMacroRawString and with no V1/V2
    /// marker gate, so any custom macro with an extractable version is compared.
    /// </summary>
    public bool IsCustomMacroAtLeast(int pFirst, int pSecond)
        {
            string ver = customMacroRawString;
            decimal val = 0;
            if (!Define.MacroWriter.MacroWriter.ExtractVersionFromMacroString(ver, ref val))
            {
                // return avoids us logging to file
                return false;
            }

            string[] split = val.ToString().Split('.');
            if (split.Length < 2)
            {
                return false;
            }
            try
            {
                int first = System.Convert.ToInt32(split[0]);
                int second = System.Convert.ToInt32(split[1]);
                return (first > pFirst) || (first == pFirst && second >= pSecond);
            }
            catch
            {
                return false;
            }
        }

        public bool isHeadMountNewCase
        {
            get
            {
                // The serial number decides the new case: SPEARHEAD units from 17, 5, 0 onward and
                // CENTURIONHEAD units from 17, 35, 0 onward, in the year, week, batch argument
                // order. Every other type gives false.
                if (deviceType == DeviceType.SPEARHEAD)
                {
                    return IsTransmitterSerialGreaterOrEqualTo(17, 5, 0);
                }
                else if (deviceType == DeviceType.CENTURIONHEAD)
                {
                    return IsTransmitterSerialGreaterOrEqualTo(17, 35, 0);
                }
                return false;
            }
        }
        /// <summary>
        /// Splits serial from the right: the last four digits are compared with testWeekBatch, the
        /// two before them with testYear, and all leading digits with testWeek. Example: registers
        /// 517 and 42 give "5170042", which yields week part 5, year 17 and batch 42 and passes the
        /// SPEARHEAD test (17, 5, 0). A serial of six characters or fewer, or one with non-digits,
        /// throws inside the try and gives false.
        /// </summary>
        bool IsTransmitterSerialGreaterOrEqualTo(int testYear, int testWeek, int testWeekBatch)
        {
            try
            {
                int testWeekYearBatch = System.Convert.ToInt32(serial.Substring(serial.Length - 4, 4));
                int testWeekYear = System.Convert.ToInt32(serial.Substring(serial.Length - 6, 2));
                int testWeekNum = System.Convert.ToInt32(serial.Substring(0, serial.Length - 6));
                return (testWeekYear > testYear) || (
                            (testWeekYear == testYear) && (testWeekNum > testWeek)) || (
                            (testWeekYear == testYear) && (testWeekNum == testWeek) &&
                            (testWeekYearBatch >= testWeekBatch));
            }
            catch
            {
                return false;
            }
        }

        // === Initialization ======================================================================
        public bool InitialRead(ref string err)
        {
            // ZEN READ
            if (isZen)
            {
                // InitialRead tries the families in the order Zen, MERLIN/SENTRY, Zigbee,
                // transmitter, so a type that matches several takes only the first path. A type
                // matching none returns true with nothing read. Errors come back through err, and
                // most branches write a generic message only when the reader left err empty.
                if (!InitialRead_Zen(ref err))
                {
                    return false;
                }
            }
            // MERLIN/SENTRY READ
            else if (isMerlinSentry)
            {
                // Reads identity, hardware options, the input, analog output and setpoints, then
                // rejects firmware outside the accepted range.
                if (!ReadAllConfigData_MerlinAndSentry(ref err))
                {
                    if (err == "")
                    {
                        err = "Error reading " + modelName + " configuration";
                    }
                    return false;
                }
                else
                {
                    // CHECK VERSION
                    try
                    {
                        // Both version strings are parsed as decimals: firmware "01.09" is 1.09
                        // and display "01.26" is 1.26, so both pass. Firmware of 0.09 or lower,
                        // display firmware below 1.21, or text that does not parse is all reported
                        // as incompatible.
                        decimal firm = System.Convert.ToDecimal(firmware);
                        decimal disp = System.Convert.ToDecimal(merlinDisplayFirmware);
                        if (firm <= 0.09M ||
                            disp < 1.21M)
                        {
                            err = "The device's firmware version is not compatible with this software";
                            return false;
                        }
                    }
                    catch
                    {
                        err = "The device's firmware version is not compatible with this software";
                        return false;
                    }
                }
            }
            // ZIGBEE READ
            else if (isZigbee)
            {
                // Sets the shared TcpRtuWrap.timeout to 5000 before every Zigbee read, and nothing
                // in this method sets it back.
                TcpRtuWrap.timeout = 5000;

                if (!ReadGenericConfigData_Zigbee(ref err))
                {
                    if (err == "")
                    {
                        err = "Error reading configuration";
                    }
                    return false;
                }

                // Only MARON, WG_1Z and WG_1R have setpoints here. MARON_DI and HALD_MARON skip
                // this read.
                if (deviceType == DeviceType.MARON || deviceType == DeviceType.WG_1Z || deviceType == DeviceType.WG_1R)
                {
                    if (!ReadSetpoints_Zigbee(ref err))
                    {
                        if (err == "")
                        {
                            err = "Error reading configuration";
                        }
                        return false;
                    }
                }

                // The input list is rebuilt from scratch. WG_1R gets one input at station 1, and
                // MARON gets two inputs at stations 9 and 1, so for MARON the station ID set first
                // on entry 0 is replaced.
                if (deviceType == DeviceType.MARON || deviceType == DeviceType.WG_1R)
                {
                    listIMdata.Clear();
                    listIMdata.Add(new IMDataClass(1, IMtype.IN_ISO, this));
                    listIMdata[0].stationID = 1;
                    if (deviceType == DeviceType.MARON)
                    {
                        listIMdata.Add(new IMDataClass(2, IMtype.IN_ISO, this));
                        listIMdata[0].stationID = 9;
                        listIMdata[1].stationID = 1;
                    }

                    // Each input reads its own registers. The first failure returns false and
                    // leaves the list partly read.
                    foreach (IMDataClass im in listIMdata)
                    {
                        if (!im.ReadInputs_ZigbeeAndTransmitters(ref err))
                        {
                            if (err == "")
                            {
                                err = "Error reading configuration";
                            }
                            return false;
                        }
                    }
                }
                // MARON_DI keeps its output delay in bits 4 to 6 of register 15. Example: 0x0030
                // masks to 0b0110000, shifts to 3 and gives _30m. Values 5 to 7 match no case and
                // leave the shared device's p2pO_delay unchanged.
                if (deviceType == DeviceType.MARON_DI)
                {
                    ushort[] tmp = null;
                    if (!TcpRtuWrap.ReadRegisterBlock(ref tmp, 15, 1))
                    {
                        err = "Error reading configuration";
                        return false;
                    }
                    int p2pO_bits = tmp[0] & 0b1110000;
                    p2pO_bits = p2pO_bits >> 4;
                    switch (p2pO_bits)
                    {
                        case 0:
                            Solnonix.device.p2pO_delay = P2PO_Delay._45s;
                            break;
                        case 1:
                            Solnonix.device.p2pO_delay = P2PO_Delay._2m;
                            break;
                        case 2:
                            Solnonix.device.p2pO_delay = P2PO_Delay._10m;
                            break;
                        case 3:
                            Solnonix.device.p2pO_delay = P2PO_Delay._30m;
                            break;
                        case 4:
                            Solnonix.device.p2pO_delay = P2PO_Delay._4h;
                            break;
                    }
                }
            }
            // TRANSMITTER READ
            else if (Solnonix.device.isTransmitter)
            {
                // A transmitter has one input. It is read before
                // ReadAnalogOutputConfigData_Transmitters, which uses its sensorType, and the ||
                // short-circuit keeps that order. These failures return false without setting err.
                listIMdata.Clear();
                listIMdata.Add(new IMDataClass(1, this));
                if (!listIMdata[0].ReadInputs_ZigbeeAndTransmitters(ref err) || !ReadAnalogOutputConfigData_Transmitters(ref err))
                {
                    return false;
                }

                int startReg = 15;
                ushort[] tmp = null;
                if (!TcpRtuWrap.ReadRegisterBlock(ref tmp, startReg, 1))
                {
                    return false;
                }
                // Register 15 holds the firmware as two bytes whose hex digits are read as decimal
                // digits. BitConverter gives the low byte first, so 0x0112 yields high byte "01",
                // parsed as 1, and low byte "12", giving "1.12". Only a high byte whose hex form
                // is all digits parses.
                byte[] tmpByteArr = BitConverter.GetBytes(tmp[0]);
                int mainFirm = Convert.ToInt32(tmpByteArr[1].ToString("X2"));
                firmware = mainFirm.ToString() + "." + tmpByteArr[0].ToString("X2");

                string sn = "";
                if (!GetTransmitterSerial(ref sn))
                {
                    return false;
                }
                serial = sn;
            }
            return true;
        }
        /// <summary>
        /// The transmitter serial is built from registers 192 and 193: the second register's
        /// decimal value followed by the first padded to four digits. For example 517 and 42 give
        /// "5170042". The ref argument is cleared first, so it stays empty after a failed read.
        /// </summary>
        public bool GetTransmitterSerial(ref string serial)
        {
            serial = "";
            int serialStart = 192;
            ushort[] tmp = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref tmp, serialStart, 2))
            {
                return false;
            }
            serial = tmp[1].ToString() + tmp[0].ToString("0000");
            return true;
        }

        /// <summary>
        /// Fills every channel list from the device in a fixed order. It skips entries whose
        /// hasBeenRead is already set and stops at the first failed read, leaving later groups
        /// unread. The lists must already exist, which InitialRead_Zen arranges. On success,
        /// SetAllReadFlags marks the whole device as read.
        /// </summary>
        public bool FullRead_Zen(ref string err)
        {
            Logging.LogToFile("Reading Channels");
            for (int i = 0; i < listIMdata.Count; i++)
            {
                IMDataClass imData = listIMdata[i];
                if (imData.hasBeenRead) continue;

                if (!imData.ReadInputModule()) return false;
            }

            Logging.LogToFile("Reading Digital Inputs");
            for (int i = 0; i < listDIdata.Count; i++)
            {
                DIDataClass DIData = listDIdata[i];
                if (DIData.hasBeenRead) continue;

                if (!DIData.Read()) return false;
            }

            Logging.LogToFile("Reading Auxiliary");
            for (int i = 0; i < listAuxData.Count; i++)
            {
                AuxDataClass auxData = listAuxData[i];
                if (auxData.hasBeenRead) continue;

                if (!auxData.ReadAux()) return false;
            }

            Logging.LogToFile("Reading Modbus");
            for (int i = 0; i < listMBData.Count; i++)
            {
                GenericMbDataClass mbData = listMBData[i];
                if (mbData.hasBeenRead) continue;

                if (!mbData.ReadAllProperties()) return false;
            }
            // Secondary channels are read under the Modbus log heading, after the generic Modbus
            // slots.
            for (int i = 0; i < listSecData.Count; i++)
            {
                SecondaryDataClass secData = listSecData[i];
                if (secData.hasBeenRead) continue;

                if (!secData.ReadSecondary()) return false;
            }

            Logging.LogToFile("Reading Totalizers");
            for (int i = 0; i < listTotData.Count; i++)
            {
                TotDataClass totData = listTotData[i];
                if (totData.hasBeenRead) continue;

                if (!totData.ReadTotConfig_Zen16()) return false;
            }

            Logging.LogToFile("Reading Temperature Control");
            for (int i = 0; i < listTCData.Count; i++)
            {
                TempControlDataClass tcData = listTCData[i];
                if (tcData.hasBeenRead) continue;

                if (!tcData.ReadTemperatureControlConfig()) return false;
            }

            Logging.LogToFile("Reading Analog Output");
            foreach (AODataClass aoData in listAOData)
            {
                if (aoData.hasBeenRead) continue;

                if (!aoData.ReadAllProperties()) return false;
            }

            Logging.LogToFile("Reading Setpoints");
            for (int i = 0; i < listSPdata.Count; i++)
            {
                SPDataClass spData = listSPdata[i];
                if (spData.hasBeenRead) continue;

                if (!spData.ReadSetpoint_Zen16()) return false;
            }

            Logging.LogToFile("Reading Relays");
            foreach (RelayDataClass relayData in listRelayData)
            {
                if (relayData.hasBeenRead) continue;

                if (!relayData.ReadAllProperties()) return false;
            }

            Logging.LogToFile("Reading User memory");
            foreach (UserMemoryDataClass userMemory in listUserMemData)
            {
                if (userMemory.hasBeenRead) continue;

                if (!userMemory.ReadUserMemory())
                {
                    return false;
                }
            }

            Logging.LogToFile("Reading Digital I/O");
            // Digital I/O modules are read only when the shared device's factory expander config
            // has any of its low four bits set.
            if (Solnonix.device.hasDigitalIOModulesFitted)
            {
                foreach (DIODataClass diodData in listDIOData)
                {
                    if (diodData.hasBeenRead) continue;

                    if (!diodData.ReadAllProperties()) return false;
                }
            }

            // Each network plugin is read only when the port 1 checks report it and it has not
            // been read yet. The && short-circuit skips ReadAllProperties for data already read.
            if (hasWifi)
            {
                Logging.LogToFile("Reading WiFi");
                if(!wifiData.hasBeenRead && !wifiData.ReadAllProperties())
                {
                   return false;
                }
            }
            if (hasEthernet)
            {
                Logging.LogToFile("Reading Ethernet");
                if (!ethernetData.hasBeenRead && !ethernetData.ReadAllProperties())
                {
                    return false;
                }
            }
            // Modem and XPORT_PRO data are exclusive here: xppData is read only when hasModem is
            // false and the base macro is XPORT_PRO.
            if (hasModem)
            {
                Logging.LogToFile("Reading Cellular Modem");
                if(!modemData.hasBeenRead && !modemData.ReadAllProperties())
                {
                    return false;
                }
            }
            else if(baseMacro == BaseMacro.XPORT_PRO)
            {
                Logging.LogToFile("Reading XPort Pro");
                if (!xppData.hasBeenRead && !xppData.ReadAllProperties())
                {
                    return false;
                }
            }

            // Sets the device-level read flags, including the modem, WiFi, XPORT_PRO and remote
            // I/O flags even when those reads were skipped above. ethernetData's flag is not among
            // them.
            SetAllReadFlags();

            return true;
        }

        /// <summary>
        /// Builds the Zen channel lists from the device's module maps, and the order of steps
        /// matters. The register map must be chosen before reads that depend on it.
        /// ReadGenConfigData_Zen16 supplies the firmware and macro strings that the version checks
        /// below read. ListPorts must run before ReadSerialPortConfig_Zen16 indexes listPorts.
        /// PopulateDataLists runs after the module loop because it sizes the temperature controls
        /// from listIMdata.
        /// </summary>
        bool InitialRead_Zen(ref string err)
        {
            ushort[] rioConn = null,
                     presentMap = null,
                     moduleSourceMap = null,
                     secondaryConfigsAlt = null;

            // Running channel number shared by onboard and module inputs. After ClearDataLists it
            // equals listIMdata.Count, so listIMdata[IMdataRefCnt - 1] is always the entry just
            // added.
            int IMdataRefCnt = 0;

            // If we're on Zen Maxi a lot of this is overkill as we're already guaranteed to be exactly up to date
            bool zMaxi = Solnonix.device.isZenMaxi;

            Logging.LogToFile("Inside InitialRead_Zen()");

            // G3 devices support dynamic mapping
            if (Solnonix.device.isG3)
            {
                Logging.LogToFile("Verify Register Map Version");
                if (!SetRegisterMap())
                {
                    return false;
                }
            }

            Logging.LogToFile("Before ReadGenConfigData_Zen16()");
            if (!ReadGenConfigData_Zen16(ref err))
            {
                return false;
            }

            // Replaces listPorts with fresh ports 1 to 3. ReadSerialPortConfig_Zen16 indexes
            // listPorts[0] to listPorts[2], and GetPortUsingNum returns null until this has run.
            ListPorts();

            Logging.LogToFile("Before ReadSerialPortConfig_Zen16()");
            if (!ReadSerialPortConfig_Zen16())
            {
                return false;
            }

            // The newest base macro on disk is looked up for the macro type just read. The
            // property searches the plugin directory on every access, so its value is stored here
            // once.
            latestBaseMacroVersionFromDirectory = getLatestBaseMacroVersionFromDirectory;

            Logging.LogToFile("Before RIO Type read");
            if (!TcpRtuWrap.ReadRegisterBlock(ref rioConn, RegMap_Zen16.rioConnected, 1))
            {
                return false;
            }
            else
            {
                // Bit 4 of the RIO register takes precedence over bit 0: with both set the type is
                // ADV_SETPOINTS, bit 0 alone gives STD_SETPOINTS, and neither gives NONE.
                if (Helper.IsBitSet(4, rioConn[0]))
                {
                    rioType = RIOtype.ADV_SETPOINTS;
                }
                else if (Helper.IsBitSet(0, rioConn[0]))
                {
                    rioType = RIOtype.STD_SETPOINTS;
                }
                else
                {
                    rioType = RIOtype.NONE;
                }

                Logging.LogToFile("Reading present modules");
                // Two 16-register maps with one entry per module slot. Registers from 4591 give
                // presence in bit 2, and registers from 8514 give the source code that the switch
                // below turns into channel types.
                if (!TcpRtuWrap.ReadRegisterBlock(ref presentMap, 4591, 16) ||
                    !TcpRtuWrap.ReadRegisterBlock(ref moduleSourceMap, 8514, 16))
                {
                    err = "Error reading present channels";
                    return false;
                }

                // Only the lists named in ClearDataLists are emptied. listSecData, listMBData,
                // listTCData, listDIOData, listUserMemData and listLogging keep what they already
                // held, and the steps below add to them.
                ClearDataLists();

                // OnBoard
                ushort[] mod = null;
                Logging.LogToFile("Reading Nimbus Channels");
                // From firmware 1.4.0, the onboard inputs come from three registers at 8567. Every
                // non-zero entry counts as onboard, and the secondary input count restarts at
                // zero. Example: codes onboard_ntc, onboard_current, 0 add NIMBUS_NTC as channel 1
                // and NIMBUS_CURRENT as channel 2, and set numberOfOnboardInputs to 2. A non-zero
                // code that matches no case is counted but adds no channel.
                if (Solnonix.device.isNimbusFwAtLeast_1_4_0)
                {
                    if (!TcpRtuWrap.ReadRegisterBlock(ref mod, 8567, 3))
                    {
                        err = "Error reading Nimbus present channels";
                        return false;
                    }

                    int cnt = mod.Count(c => c != 0);
                    Solnonix.device.numberOfOnboardInputs = cnt;
                    Solnonix.device.numberOfActiveSecondaryInputs = 0;

                    for (int i = 0; i < 3; ++i)
                    {
                        switch ((ModuleSource_Zen16)mod[i])
                        {
                            case ModuleSource_Zen16.onboard_current:
                                ++IMdataRefCnt;
                                listIMdata.Add(new IMDataClass(IMdataRefCnt, IMtype.NIMBUS_CURRENT, this));
                                break;
                            case ModuleSource_Zen16.onboard_ntc:
                                ++IMdataRefCnt;
                                listIMdata.Add(new IMDataClass(IMdataRefCnt, IMtype.NIMBUS_NTC, this));
                                break;
                            case ModuleSource_Zen16.onboard_100kohms:
                                ++IMdataRefCnt;
                                listIMdata.Add(new IMDataClass(IMdataRefCnt, IMtype.NIMBUS_VOLTAGE_10, this));
                                break;
                            case ModuleSource_Zen16.onboard_250kohms:
                                ++IMdataRefCnt;
                                listIMdata.Add(new IMDataClass(IMdataRefCnt, IMtype.NIMBUS_VOLTAGE_5, this));
                                break;
                            case ModuleSource_Zen16.onboard_pressure:
                                ++IMdataRefCnt;
                                listIMdata.Add(new IMDataClass(IMdataRefCnt, IMtype.NIMBUS_PRESSURE, this));
                                break;
                        }
                    }
                }

                // Firmware 3.4.15 and later report an alternate config for each module slot in 16
                // registers at 8580. BATTERY_MONITOR_2V skips this read, and a null array makes
                // the loop skip the alternate pass for every slot.
                if (Solnonix.device.isFwAtLeast_3_4_15)
                {
                    if(Solnonix.device.deviceType != DeviceType.BATTERY_MONITOR_2V)
                    {
                        if (!TcpRtuWrap.ReadRegisterBlock(ref secondaryConfigsAlt, 8580, 16)) return false;
                    }
                }

                Logging.LogToFile("Processing Channels");
                // One pass per module slot. Each slot adds exactly one listIMdata entry whatever
                // its source code, so after the onboard inputs the channel numbers stay in slot
                // order.
                for (int i = 0; i < 16; ++i)
                {
                    // A slot counts as present when bit 2 of its presence register is clear.
                    IMisPresent[i] = !Helper.IsBitSet(2, presentMap[i]);

                    ++IMdataRefCnt;
                    // Secondary numbering leaves out onboard inputs. Example: with two onboard
                    // inputs, slot 0 becomes input channel 3 and secondary channel 1.
                    int secDataRefCntTmp = IMdataRefCnt - numberOfOnboardInputs;
                    switch ((ModuleSource_Zen16)moduleSourceMap[i])
                    {
                        case ModuleSource_Zen16.isolated_current:
                            listIMdata.Add(new IMDataClass(IMdataRefCnt, IMtype.IN_ISO, this));
                            // On ZenMaxi the break skips only the secondary entry. The input entry
                            // above is always added, for this module kind and the ones that
                            // follow.
                            if (zMaxi) break;

                            listSecData.Add(new SecondaryDataClass(secDataRefCntTmp, IMtype.MODBUS_MASTER,
                                                listIMdata[listIMdata.Count - 1].channelAsString, this));
                            break;

                        case ModuleSource_Zen16.non_isolated_current:
                            listIMdata.Add(new IMDataClass(IMdataRefCnt, IMtype.IN_NONISO, this));
                            if (zMaxi) break;

                            listSecData.Add(new SecondaryDataClass(secDataRefCntTmp, IMtype.MODBUS_MASTER,
                                                listIMdata[listIMdata.Count - 1].channelAsString, this));
                            break;

                        // An onboard source in a module slot adds no secondary entry and raises
                        // the onboard count, so the next slot gets the secondary number this slot
                        // would have had.
                        case ModuleSource_Zen16.onboard_current:
                            listIMdata.Add(new IMDataClass(IMdataRefCnt, IMtype.NIMBUS_CURRENT, this));
                            ++Solnonix.device.numberOfOnboardInputs;
                            break;
                        case ModuleSource_Zen16.onboard_ntc:
                            listIMdata.Add(new IMDataClass(IMdataRefCnt, IMtype.NIMBUS_NTC, this));
                            ++Solnonix.device.numberOfOnboardInputs;
                            break;

                        case ModuleSource_Zen16.rio_quad_4_20mA:
                            listIMdata.Add(new IMDataClass(IMdataRefCnt, IMtype.QUAD_MA, this));
                            if (zMaxi) break;

                            listSecData.Add(new SecondaryDataClass(secDataRefCntTmp, IMtype.QUAD_MA,
                                                listIMdata[listIMdata.Count - 1].channelAsString, this));
                            // QUAD_MA is the only module kind whose secondary entry takes its own
                            // type rather than MODBUS_MASTER, and it raises
                            // numberOfActiveSecondaryInputs.
                            ++Solnonix.device.numberOfActiveSecondaryInputs;
                            break;

                        case ModuleSource_Zen16.rio_conductance:
                            listIMdata.Add(new IMDataClass(IMdataRefCnt, IMtype.CONDUCTANCE, this));
                            if (zMaxi) break;

                            listSecData.Add(new SecondaryDataClass(secDataRefCntTmp, IMtype.MODBUS_MASTER,
                                                listIMdata[listIMdata.Count - 1].channelAsString, this));
                            break;

                        case ModuleSource_Zen16.onboard_pressure:
                            listIMdata.Add(new IMDataClass(IMdataRefCnt, IMtype.NIMBUS_PRESSURE, this));
                            ++Solnonix.device.numberOfOnboardInputs;
                            break;

                        case ModuleSource_Zen16.rio_cond_ph:
                            listIMdata.Add(new IMDataClass(IMdataRefCnt, IMtype.COND_PH, this));
                            if (zMaxi) break;

                            listSecData.Add(new SecondaryDataClass(secDataRefCntTmp, IMtype.MODBUS_MASTER,
                                                listIMdata[listIMdata.Count - 1].channelAsString, this));
                            break;

                        case ModuleSource_Zen16.rio_cond_temp_probe:
                            listIMdata.Add(new IMDataClass(IMdataRefCnt, IMtype.COND_TEMP_PROBE, this));
                            if (zMaxi) break;

                            listSecData.Add(new SecondaryDataClass(secDataRefCntTmp, IMtype.MODBUS_MASTER,
                                                listIMdata[listIMdata.Count - 1].channelAsString, this));
                            break;

                        case ModuleSource_Zen16.rio_cond_orp:
                            listIMdata.Add(new IMDataClass(IMdataRefCnt, IMtype.COND_ORP, this));
                            if (zMaxi) break;

                            listSecData.Add(new SecondaryDataClass(secDataRefCntTmp, IMtype.MODBUS_MASTER,
                                                listIMdata[listIMdata.Count - 1].channelAsString, this));
                            break;

                        // An analog output module also adds an AODataClass named by the 1-based
                        // slot, so slot index 4 gives channel "5". This happens on ZenMaxi too,
                        // because the add comes before the zMaxi break.
                        case ModuleSource_Zen16.rio_ao:
                            listIMdata.Add(new IMDataClass(IMdataRefCnt, IMtype.OUT_ISO, this));

                            listAOData.Add(new AODataClass((i + 1).ToString(), this));
                            if (zMaxi) break;

                            listSecData.Add(new SecondaryDataClass(secDataRefCntTmp, IMtype.MODBUS_MASTER,
                                                listIMdata[listIMdata.Count - 1].channelAsString, this));
                            break;

                        // Relay modules and rio_v_sp_2 modules both add a RelayDataClass named by
                        // the 1-based slot, and both register as OUT_ISO inputs.
                        case ModuleSource_Zen16.rio_relay:
                            listIMdata.Add(new IMDataClass(IMdataRefCnt, IMtype.OUT_ISO, this));

                            listRelayData.Add(new RelayDataClass((i + 1).ToString(), this));
                            if (zMaxi) break;

                            listSecData.Add(new SecondaryDataClass(secDataRefCntTmp, IMtype.MODBUS_MASTER,
                                                listIMdata[listIMdata.Count - 1].channelAsString, this));
                            break;

                        case ModuleSource_Zen16.rio_v_sp_2:
                            listIMdata.Add(new IMDataClass(IMdataRefCnt, IMtype.OUT_ISO, this));

                            listRelayData.Add(new RelayDataClass((i + 1).ToString(), this));
                            if (zMaxi) break;

                            listSecData.Add(new SecondaryDataClass(secDataRefCntTmp, IMtype.MODBUS_MASTER,
                                                listIMdata[listIMdata.Count - 1].channelAsString, this));
                            break;

                        // An unknown or empty source still takes a channel number as an
                        // IMtype.NULL input, so later slots keep their numbering. Outside ZenMaxi
                        // it also gets a NULL secondary entry.
                        default: // module not found. add a null
                            listIMdata.Add(new IMDataClass(IMdataRefCnt, IMtype.NULL, this));
                            if (zMaxi) break;

                            listSecData.Add(new SecondaryDataClass(secDataRefCntTmp, IMtype.NULL,
                                                listIMdata[listIMdata.Count - 1].channelAsString, this));
                            break;
                    }

                    // only for fw 3.4.15+
                    if (secondaryConfigsAlt == null)
                        continue;

                    // The alternate config can turn empty slots into pseudo channels. vp_pseudo
                    // only upgrades a NULL input to PSEUDO, vp_gpm upgrades the secondary entry,
                    // and vp_totalized does both. Each secondary upgrade, and each vp_pseudo input
                    // upgrade, adds one to numberOfActiveSecondaryInputs.
                    switch ((AltModuleConfig)secondaryConfigsAlt[i])
                    {
                        case AltModuleConfig.vp_pseudo:
                            if (listIMdata[IMdataRefCnt - 1].imType != IMtype.NULL) continue;

                            listIMdata[IMdataRefCnt - 1].imType = IMtype.PSEUDO;
                            ++Solnonix.device.numberOfActiveSecondaryInputs;
                            break;
                        case AltModuleConfig.vp_gpm:
                            // The secondary entry is taken by slot index i, which requires
                            // listSecData to hold one entry per slot in slot order. Only NULL,
                            // RIO_5_RELAY and RIO_5_AO secondaries are replaced with PSEUDO.
                            switch (listSecData[i].type)
                            {
                                case IMtype.NULL:
                                case IMtype.RIO_5_RELAY:
                                case IMtype.RIO_5_AO:
                                    listSecData[i].type = IMtype.PSEUDO;
                                    ++Solnonix.device.numberOfActiveSecondaryInputs;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case AltModuleConfig.vp_totalized:
                            // Here the input is upgraded without raising the active count; only
                            // the secondary upgrade below raises it.
                            if (listIMdata[IMdataRefCnt - 1].imType == IMtype.NULL)
                                listIMdata[IMdataRefCnt - 1].imType = IMtype.PSEUDO;
                            switch (listSecData[i].type)
                            {
                                case IMtype.NULL:
                                case IMtype.RIO_5_RELAY:
                                case IMtype.RIO_5_AO:
                                    listSecData[i].type = IMtype.PSEUDO;
                                    ++Solnonix.device.numberOfActiveSecondaryInputs;
                                    break;
                                default:
                                    break;
                            }
                            break;

                        default:
                            break;
                    }
                }

                // From firmware 0.8.6, eight setpoint OR mask registers are read straight into
                // arrusSetpointLogicalORs.
                if (isZenVersionAtLeast806)
                {
                    Logging.LogToFile("Reading Setpoint mask");
                    if (!TcpRtuWrap.ReadRegisterBlock(ref arrusSetpointLogicalORs, RegMap_Zen16.relayModule_LogicalORs, 8))
                    {
                        return false;
                    }
                }

                // Runs only after listIMdata is complete, because it clamps the temperature
                // control count to the number of module inputs.
                PopulateDataLists();

                // isNimbusFamily and Zen Mini devices report one global polarity for their digital
                // inputs. The rioConn buffer is reused for this read.
                if (isNimbusFamily || isZenMini)
                {
                    // get digital inputs active state
                    if (!TcpRtuWrap.ReadRegisterBlock(ref rioConn, RegMap_Zen16.digitalInputsGlobalState, 1))
                    {
                        return false;
                    }
                    digitalInputsActiveHigh = Helper.IsBitSet(RegMap_Zen16.digitalInputsGlobalStateBit, rioConn[0]);
                }

                // Start Log reading
                presentMap = null;
                // Thirty-two log source registers at 4274 describe what is logged. Entries that
                // DataLogHelper cannot map to a type and a channel are skipped, not added as
                // placeholders.
                if (!TcpRtuWrap.ReadRegisterBlock(ref presentMap, 4274, 32))
                {
                    return false;
                }
                for (int i = 0; i < 32; ++i)
                {
                    DataLogType dataType = DataLogType.NULL;
                    int byteNumber = -1;
                    DataLogHelper.GetDataLogTypeAndChannelNumberFromSourceReg(presentMap[i], ref dataType, ref byteNumber);
                    if (dataType == DataLogType.NULL || byteNumber == -1)
                    {
                        continue;
                    }
                    listLogging.Add(new DataLogTypeInfo(dataType, byteNumber));
                }

                // Daylight savings enabled
                if (!Config_ReadWrites.IsDaylightSavingsEnabled(ref daylightSavingsEnabled))
                {
                    return false;
                }

                // The low byte of register 8194, encoded by Helper as an octal string, becomes
                // AOsetup. The high byte is not used.
                rioConn = null;
                if (!TcpRtuWrap.ReadRegisterBlock(ref rioConn, 8194, 1))
                {
                    return false;
                }
                else
                {
                    AOsetup = Helper.EncodeOctalString(BitConverter.GetBytes(rioConn[0])[0]);
                }

                Logging.LogToFile("InitialRead_Zen() complete");
            }
            return true;
        }

        /// <summary>
        /// Reads the general settings every Zen path needs, in an order later steps depend on.
        /// Firmware comes before the version gate and the isFwAtLeast checks. The macro strings
        /// come before isBaseMacroAtLeast_7_31 and baseMacroSubGroup. The serial comes before
        /// CheckDeviceErrors looks up its error history. Any failed register read returns false at
        /// once.
        /// </summary>
        public bool ReadGenConfigData_Zen16(ref string err)
        {
            Logging.LogToFile("Reading lockReg");
            string tmpString = "";
            if (!TcpRtuWrap.ReadTextRegisters(RegMap_Zen16.lockReg, 15, ref tmpString))
            {
                return false;
            }
            else
            {
                // The lock text has the form "flag-key". "1-abc" locks the device with lockString
                // "abc", while "0-abc", text with no dash, or a non-numeric flag all count as
                // unlocked. Only the first two dash-separated parts are used.
                string[] split = tmpString.Split('-');
                if (split.Length < 2)
                {
                    isLocked = false;
                }
                else
                {
                    try
                    {
                        int t = Convert.ToInt32(split[0]);
                        if (t == 0)
                        {
                            isLocked = false;
                        }
                        else
                        {
                            isLocked = true;
                            lockString = split[1];
                        }
                    }
                    catch (Exception)
                    {
                        isLocked = false;
                    }
                }
            }

            // ============ Serial Port Num In Use =============
            if (!ReadConnectedPort(ref serialPortNumInUse))
            {
                return false;
            }
            // =================================================

            // ==================== Serial =====================
            string tmpSer = "";
            if (!ReadSerialNumber(ref tmpSer))
            {
                return false;
            }
            serial = tmpSer;
            Logging.LogToFile("serial: " + tmpSer);
            // =================================================

            // ================= Device Name ===================
            if (!ReadDeviceName(ref devName))
            {
                return false;
            }
            Logging.LogToFile("devName: " + devName);
            // =================================================

            // ==================== Firmware ====================
            if (!ReadFirmware(ref firmware))
            {
                return false;
            }
            Logging.LogToFile("firmware: " + firmware);

            // Devices below firmware 0.8.6 are refused here with err set, which ends
            // InitialRead_Zen.
            if (!isZenVersionAtLeast806)
            {
                err = "This software is only compatible with firmware versions 2.0.0 or greater. Please download " + Solnonix.softwareName + " 1.2.15";
                return false;
            }
            // =================================================

            // ================ G3 info ================
            if (isG3)
            {
                // G3 devices from firmware 3.1.6 also report the temperature control count, the
                // digital I/O expander configs, the relay enable mask and device info.
                // PopulateDataLists relies on the relay mask and expander configs read here.
                if (isFwAtLeast_3_1_6)
                {
                    if (!ReadTemperatureControlCount(ref temperatureControlCount))
                    {
                        return false;
                    }

                    if (!ReadDIoExpanderConfig())
                    {
                        return false;
                    }

                    if (!ReadRelayEnableMask())
                    {
                        return false;
                    }

                    if (!ReadDeviceInfo())
                    {
                        return false;
                    }
                }
            }
            // =================================================

            // ============ Nimbus info ============
            if (Solnonix.device.isNimbusFamily)
            {
                // Supply voltage is read only for isNimbusFamily units with an LV power supply
                // type. That type comes from the stamped product info, not from this method.
                if (Solnonix.device.isLVPowerSupply)
                {
                    if (!ReadSupplyVoltage(ref supplyVoltage))
                    {
                        return false;
                    }
                }
            }

            // ==================
            if (!TcpRtuWrap.ReadTextRegisters(RegMap_Zen16.baseMacro, 15, ref baseMacroRawString))
            {
                return false;
            }

            // Both macro strings are 15 text registers. Every baseMacro, baseMacroSubGroup and
            // isBaseMacro* property parses these raw strings on each access.
            if (!TcpRtuWrap.ReadTextRegisters(RegMap_Zen16.customMacro, 15, ref customMacroRawString))
            {
                return false;
            }

            ushort[] UintCompareVariableName = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref UintCompareVariableName, RegMap_Zen16.powerControlFlags, 1))
            {
                return false;
            }
            // The bInd_PSUDetected bit of the power control flags marks a battery PSU. The same
            // buffer is reused for the shutdown read below.
            batteryPSUDetected = Helper.IsBitSet(RegMap_Zen16.bInd_PSUDetected, UintCompareVariableName[0]);

            // When the base macro is at least 7.31 and the firmware at least 3.3.1, the
            // shutdownInterval register is read; otherwise the older shutdownIntv register. Either
            // way, one register is converted by MyConvert.U16_to_S16 into shutdownInt.
            if (Solnonix.device.isBaseMacroAtLeast_7_31 && Solnonix.device.isFwAtLeast_3_3_1)
            {
                if (!TcpRtuWrap.ReadRegisterBlock(ref UintCompareVariableName, RegMap_Zen16.shutdownInterval, 1))
                {
                    return false;
                }
            } else
            {
                if (!TcpRtuWrap.ReadRegisterBlock(ref UintCompareVariableName, RegMap_Zen16.shutdownIntv, 1))
                {
                    return false;
                }
            }
                shutdownInt = MyConvert.U16_to_S16(UintCompareVariableName[0]);

            // A logging capacity of zero marks a device without data logging. Any other value
            // leads on to the buffer type and interval reads.
            if (!Config_ReadWrites.GetLoggingCapacity(ref maxSamples))
            {
                return false;
            }
            Logging.LogToFile("max samples: " + maxSamples.ToString());

            // Runs after the serial read because the error history is looked up by serial number.
            if (!CheckDeviceErrors())
            {
                return false;
            }

            if (maxSamples == 0)
            {
                hasDataLogging = false;
            }
            else
            {
                // An exception while reading the buffer type turns logging off instead of failing
                // the whole read.
                try
                {
                    if (!ReadLoggingSetup(ref logBufferType))
                    {
                        return false;
                    }
                    hasDataLogging = true;
                }
                catch
                {
                    hasDataLogging = false;
                }
            }

            if (hasDataLogging)
            {
                try
                {
                    // hasDataLogging becomes the success of the bank 1 interval read. Bank 2
                    // exists from firmware 3.4.7, and its result is not used. The clock check
                    // follows, and an exception there only clears hasRTC.
                    hasDataLogging = logInterval.ReadValue();

                    if (Solnonix.device.isFwAtLeast_3_4_7)
                        logInterval2.ReadValue();

                    Logging.LogToFile("logInterval: " + logInterval?.ToString());

                    // Has RTC
                    hasRTC = ReadTimeAndSetDiff(); // get the real time diff value
                }
                catch (Exception)
                {
                    hasRTC = false;
                }
            }

            // The device time zone, 30 text registers at 16796, is read only on real hardware from
            // firmware 1.2.1 when the macro group is DEFINE_IOT or the device is an IoT bridge.
            // ReadTimeAndSetDiff uses the same condition to compare against UTC.
            if (!Solnonix.isSimMode && Solnonix.device.isFwAtLeast_1_2_1 &&
                    (Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT ||
                        Solnonix.device.isNimbusIoTBridge))
            {

                if (!TcpRtuWrap.ReadTextRegisters(16796, 30, ref deviceTimeZone))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the error status and threshold registers. When the status is non-zero, it
        /// reconciles it with the stored error history for this serial. A new history row is
        /// written when the last logged error was reset or the newest stored code differs from the
        /// current one. repeatedError is raised when the history holds at least ten errors or the
        /// code repeats three times running. A zero status leaves deviceErrors and repeatedError as
        /// they were.
        /// </summary>
        public bool CheckDeviceErrors()
        {
            ushort[] temp = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref temp, RegMap_Zen16.errorStatus, 1))
            {
                return false;
            } 
            else
            {
                errorStatus = temp[0];
                if (!TcpRtuWrap.ReadRegisterBlock(ref temp, RegMap_Zen16.errorThreshold, 1))
                {
                    return false;
                }
                errorThreshold = temp[0];

                if (errorStatus > 0)
                {
                    deviceErrors.Clear();
                    List<DeviceErrorCode> resetsHappened = new List<DeviceErrorCode>();
                    DBMethods.GetDeviceErrorsAndResets(serial, ref deviceErrors, ref resetsHappened);

                    bool timeWasReset = DBMethods.LastErrorsLogIsReset(serial, deviceErrors, resetsHappened);
                    // Example: stored codes ending in 4 with a current status of 6 count as new
                    // and add a row stamped with the current time. A current status of 4 adds
                    // nothing unless the history shows the last entry as reset.
                    bool newErrorsHappened = (deviceErrors.Count > 0) && (deviceErrors[deviceErrors.Count - 1].errorCode != errorStatus);

                    // Log error is if no entries, most recent entry has been reset, or there are new device errors
                    if (timeWasReset || newErrorsHappened)
                    {
                        DateTime timeNow = DateTime.Now;
                        DBMethods.EnterErrorCode(serial, errorStatus, timeNow, false);
                        deviceErrors.Add(new DeviceErrorCode(errorStatus, timeNow));
                    }

                    repeatedError = deviceErrors.Count >= repeatedMiscErrorThreshold ||
                        DBMethods.CheckForConsecutiveErrorCodes(repeatedConsecutiveErrorThreshold, errorStatus, deviceErrors);
                }

                return true;
            }
        }
        /// <summary>
        /// Fills the three ports from three parallel register blocks: settings byte, station ID and
        /// mode. Then it assigns types: port 2 is always USB and port 3 always external RS-232.
        /// Port 1 comes from the port1Flags TCP bit and is overridden by a stamped port type.
        /// ListPorts must have run first. Any exception is logged and returns false.
        /// </summary>
        public bool ReadSerialPortConfig_Zen16()
        {
            try
            {
                // A stamped first port type with raw value 255 changes the read: port 1's mode is
                // not taken from the device, and the port1Flags read is skipped, so port 1's type
                // is not assigned here.
                bool is_mvp                 = stampProductInfo.isStamped && stampProductInfo.listPortTypes.Count > 0 && (int)stampProductInfo.listPortTypes[0] == 255;
                ushort[] readUintValues     = null;

                if (!TcpRtuWrap.ReadRegisterBlock(ref readUintValues, RegMap_Zen16.portSettings, 3))
                {
                    return false;
                }
                for (int i = 0; i < 3; ++i)
                {
                    // Only the low byte of each settings register is passed on, and Port decodes
                    // it.
                    listPorts[i].AssignSettingsFromReadByte((byte)readUintValues[i]);
                }

                if (!TcpRtuWrap.ReadRegisterBlock(ref readUintValues, RegMap_Zen16.portStationIDs, 3))
                {
                    return false;
                }
                for (int i = 0; i < 3; ++i)
                {
                    listPorts[i].stationID = (byte)readUintValues[i];
                }

                if (!TcpRtuWrap.ReadRegisterBlock(ref readUintValues, RegMap_Zen16.portModes, 3))
                {
                    return false;
                }
                for (int i = 0; i < 3; i++)
                {
                    if (i == 0 && is_mvp) continue;
                    try
                    {
                        listPorts[i].mode = (Port.Mode)readUintValues[i];
                    }
                    catch (Exception e1)
                    {
                        Logging.LogToFile("Error in main ReadSerialPortConfig_Zen16() selecting Node " + Logging.GetExceptionAsLogString(e1));
                        listPorts[i].mode = Port.Mode.UNKNOWN;
                    }
                }

                // === Assign port types ===========================================
                Port port1 = GetPortUsingNum(1);
                GetPortUsingNum(2).type = PortType.USB;
                GetPortUsingNum(3).type = PortType.external_rs232;

                // IoT bridges and the 255-stamped case keep the type they have. All other devices
                // read bInd_Port1IsTCP to choose Ethernet_TCP or external RS-485 full duplex.
                if (!isNimbusIoTBridge && !is_mvp)
                {
                    if (!TcpRtuWrap.ReadRegisterBlock(ref readUintValues, RegMap_Zen16.port1Flags, 1))
                    {
                        return false;
                    }
                    port1.type = Helper.IsBitSet(RegMap_Zen16.bInd_Port1IsTCP, readUintValues[0])
                                        ? PortType.Ethernet_TCP
                                        : PortType.external_rs485fd;
                }
                // A stamped first port type other than 255 always replaces what the flags said,
                // which is why it comes after the flag read.
                if (stampProductInfo.isStamped && stampProductInfo.listPortTypes.Count > 0 && (int)stampProductInfo.listPortTypes[0] != 255)
                {
                    port1.type = stampProductInfo.listPortTypes[0];
                }

                // Must happen after we set port1 type
                if (isZenVersionAtLeast806)
                {
                    // IP Address and such
                    switch (port1.type)
                    {
                        // IP-capable port types get a new XPortDataClass filled from the device's
                        // port 1 IP registers. Cellular_TCP and Unknown get an empty one only on a
                        // Zen IoT G3, and null otherwise. Cellular_RTU and Ethernet keep whatever
                        // xportData the port already had.
                        case PortType.Ethernet_RTU:
                        case PortType.Ethernet_TCP:
                        case PortType.Ethernet_XPORT:
                        case PortType.Ethernet_XPORT_PRO:
                        case PortType.WiFi_RTU:
                        case PortType.WiFi_TCP:
                            port1.xportData = new XPortDataClass();
                            if (!port1.xportData.ReadPort1IPSettings()) return false;
                            break;
                        case PortType.Cellular_TCP:
                        case PortType.Unknown:
                            port1.xportData = isZenIotG3 ? new XPortDataClass() : null;
                            break;
                        case PortType.Cellular_RTU:
                        case PortType.Ethernet:
                            break;
                    }
                }
            }
            catch (Exception e1)
            {
                Logging.LogToFile("Error in main ReadSerialPortConfig_Zen16() " + Logging.GetExceptionAsLogString(e1));
                return false;
            }
            return true;
        }

        
        /// <summary>
        /// Reads display formats for every channel group not yet read. Each entry first gets a
        /// default so a later lookup never finds a null, and in sim mode only the defaults are set.
        /// The first failed read returns false and leaves the later groups at their defaults.
        /// </summary>
        public bool ReadAllDecimalPlaces()
        {
            ReadInputChannelDecimalPlaces();

            // Read all display format settings
            foreach (DIDataClass diData in listDIdata)
            {
                if (diData.hasBeenRead) continue;

                diData.decimalPlaces = 0; // Only to avoid nulls
                if (Solnonix.isSimMode) continue;

                if (!diData.displayFormat.ReadValue()) return false;
            }

            foreach (TotDataClass totData in listTotData)
            {
                if (totData.hasBeenRead) continue;

                totData.decimalPlaces = 0; // Only to avoid nulls
                if (Solnonix.isSimMode) continue;

                if (!totData.displayFormat.ReadValue()) return false;
            }

            foreach (AuxDataClass auxData in listAuxData)
            {
                if (auxData.hasBeenRead) continue;

                auxData.decimalPlaces = 0; // Only to avoid nulls
                if (Solnonix.isSimMode) continue;

                if (!auxData.displayFormat.ReadValue()) return false;
            }

            foreach (SecondaryDataClass secData in listSecData)
            {
                if (secData.hasBeenRead) continue;

                secData.decimalPlaces = 0; // Only to avoid nulls
                if (Solnonix.isSimMode) continue;

                if (!secData.displayFormat.ReadValue()) return false;
            }

            return true;
        }
        /// <summary>
        /// Inputs default to 1 decimal place, against 0 for the other groups.
        /// allChannelDecimalsHaveBeenRead is set even in sim mode, where no register is touched.
        /// </summary>
        public bool ReadInputChannelDecimalPlaces()
        {
            foreach (IMDataClass imData in listIMdata)
            {
                if (imData.hasBeenRead) continue;

                imData.decimalPlaces = 1; // Only to avoid nulls
                if (Solnonix.isSimMode) continue;

                if (!imData.displayFormat.ReadValue()) return false;
            }

            allChannelDecimalsHaveBeenRead = true;

            return true;
        }

        /// <summary>
        /// The serial number is the 32-bit value that MyConvert.TwoU16s_to_U32 forms from registers
        /// 540 and 541, written out in decimal.
        /// </summary>
        public static bool ReadSerialNumber(ref string serial)
        {
            ushort[] readUintValues = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref readUintValues, 540, 2))
            {
                return false;
            }
            else
            {
                serial = MyConvert.TwoU16s_to_U32(readUintValues).ToString();
                return true;
            }
        }
        /// <summary>
        /// The firmware is one register whose decimal digits are split from the right: two digits
        /// for build, one for minor and up to two for major. Example: 30415 gives build 15, minor 4
        /// and major 3, so "3.4.15". 806 gives build 6, minor 8 and no digits left for major, so
        /// "0.8.6". Numbers are written without padding, in the three-part form IsFwAtLeast
        /// expects.
        /// </summary>
        public bool ReadFirmware(ref string firmware)
        {
            ushort[] readUintValues = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref readUintValues, RegMap_Zen16.firmware, 1))
            {
                return false;
            }
            int build = 0, minor = 0, major = 0;
            string build_str = readUintValues[0].ToString();
            ExtractRightMostFirmwareComponent(2, ref build, ref build_str);
            ExtractRightMostFirmwareComponent(1, ref minor, ref build_str);
            ExtractRightMostFirmwareComponent(2, ref major, ref build_str);
            firmware = major.ToString() + "." + minor.ToString() + "." + build.ToString();
            return true;
        }
        /// <summary>
        /// Takes up to maxComponentDigits characters off the right of source into component and
        /// shortens source. An empty source yields 0, which is how short register values get a zero
        /// major.
        /// </summary>
        bool ExtractRightMostFirmwareComponent(int maxComponentDigits, ref int component, ref string source)
        {
            if(source.Length < 1)
            {
                component = 0;
                return true;
            } else
            {
                try
                {
                    int takeOrSubtract = source.Length > maxComponentDigits ? maxComponentDigits : source.Length;
                    string major_str = source.Substring(source.Length - takeOrSubtract, takeOrSubtract);
                    component = Convert.ToInt32(major_str);
                    source = takeOrSubtract < source.Length ? source.Substring(0, source.Length - takeOrSubtract) : "";
                }
                catch
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// The name is 15 text registers at 16822. Embedded NUL characters are removed and
        /// surrounding whitespace trimmed, so a padded name reads back as its plain text.
        /// </summary>
        public static bool ReadDeviceName(ref string deviceName)
        {
            if (!TcpRtuWrap.ReadTextRegisters(16822, 15, ref deviceName))
            {
                return false;
            }
            else
            {
                deviceName = System.Text.RegularExpressions.Regex.Replace(deviceName, @"[\u0000]", "");
                deviceName = deviceName.Trim();
                return true;
            }
        }
        public bool WriteDeviceName()
        {
            // Appends a NUL so the device text ends after the name. ReadDeviceName reads the same
            // address back and strips it.
            return TcpRtuWrap.WriteTextRegisters(devName + "\0", 16822);
        }
        
        public static bool ReadSupplyVoltage(ref float supplyVoltage)
        {
            ushort[] readUintValues = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref readUintValues, RegMap_Zen16.supplyVoltage, 2))
            {
                return false;
            }
            else
            {
                // The supply voltage is a float spread over two registers.
                supplyVoltage = MyConvert.TwoU16s_to_Float(readUintValues);
                return true;
            }
        }
        public static bool ReadTemperatureControlCount(ref int temperatureControlCount)
        {
            ushort[] temp = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref temp, RegMap_TemperatureControl.controlCount, 1))
            {
                return false;
            }
            else
            {
                temperatureControlCount = temp[0];
                return true;
            }
        }

        public bool ReadRelayEnableMask()
        {
            // Creates a new DeviceProperty on each call, replacing any earlier one.
            // PopulateDataLists uses its low four bits on G3 isNimbusFamily units to decide which
            // relays exist.
            relayEnableMask = new DeviceProperty<ushort>(RegMap_Zen16.relayEnableMask, false);
            return relayEnableMask.ReadValue();
        }
        /// <summary>
        /// Reads the factory and live expander configs. hasDigitalIOModulesFitted looks at the
        /// factory value, while PopulateDataLists builds modules from the live value and warns when
        /// the two differ.
        /// </summary>
        public bool ReadDIoExpanderConfig()
        {
            ushort[] temp1 = null;
            ushort[] temp2 = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref temp1, RegMap_DigitalIO.dIOTypeFactory, 1))
            {
                return false;
            }
            else if (!TcpRtuWrap.ReadRegisterBlock(ref temp2, RegMap_DigitalIO.dIOTypeLive, 1))
            {
                return false;
            }
            else
            {
                dioExpanderFactoryConfig = temp1[0];
                dioExpanderCurrentConfig = temp2[0];
                return true;
            }
        }
        /// <summary>
        /// Reads device info once. A null deviceInfo, or one already read, skips the read, and this
        /// method returns true in every case.
        /// </summary>
        public bool ReadDeviceInfo()
        {
            if (Solnonix.device.deviceInfo == null) return true;
            if (Solnonix.device.deviceInfo.hasBeenRead) return true; //already read

            deviceInfo.Read();
            return true;
        }
        /// <summary>
        /// Writes the full stamp product code text to register 16802. The code is built from the
        /// type, power supply, first portTypeList entry and generation, so portTypeList needs at
        /// least one entry.
        /// </summary>
        public bool StampProductCode()
        {
            int reg = 16802;
            string productCodeString = Solnonix.productInfo.GetFullStampableProductCode_Zens(deviceType, powerSupply, portTypeList[0], deviceGeneration);
            return TcpRtuWrap.WriteTextRegisters(productCodeString, reg);
        }

        public static bool ReadConnectedPort(ref int connectedPortNum)
        {
            ushort[] readUintValues = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref readUintValues, RegMap_Zen16.serialPortNumInUse, 1))
            {
                return false;
            }
            else
            {
                connectedPortNum = readUintValues[0];
                return true;
            }
        }
        /// <summary>
        /// Sets timeDiff to the device clock minus the PC clock. RTU-family units return true
        /// without reading. IoT macros from firmware 1.2.1, and IoT bridges, compare against UTC;
        /// all others against local time. An invalid register date throws from the DateTime
        /// constructor, which ReadGenConfigData_Zen16 catches by clearing hasRTC.
        /// </summary>
        public bool ReadTimeAndSetDiff()
        {
            if (Solnonix.device.isZenFamilyRTU)
                return true;

            DateTime timeNow = DateTime.Now;
            if (isFwAtLeast_1_2_1 && (Solnonix.device.baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT ||
                    Solnonix.device.isNimbusIoTBridge))
            {
                timeNow = DateTime.UtcNow;
            }

            int regAddr = 8237;
            ushort[] readUintValues = new ushort[1];
            try
            {
                if (!TcpRtuWrap.ReadRegisterBlock(ref readUintValues, regAddr, 7))
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            // Seven registers from 8237 give seconds, minutes, hours, an unused register, day,
            // month and a year that is added to 2000.
            int year = readUintValues[6];
            year += 2000;
            DateTime deviceTime = new DateTime(year, readUintValues[5], readUintValues[4],
                                                readUintValues[2], readUintValues[1], readUintValues[0]);
            timeDiff = deviceTime - timeNow;
            return true;
        }


        /// <summary>
        /// The buffer type is the second character of Helper's octal text for the low byte of
        /// register 8199. Any exception, including one from a short string or an empty buffer,
        /// returns false.
        /// </summary>
        public bool ReadLoggingSetup(ref string logBufferType)
        {
            try
            {
                ushort[] temp = null;
                TcpRtuWrap.ReadRegisterBlock(ref temp, 8199, 1);
                string result = Helper.EncodeOctalString((byte)temp[0]);
                logBufferType = result.Substring(1, 1);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// The interval is a 32-bit value from registers 482 and 483. Exceptions are logged and
        /// return false.
        /// </summary>
        public bool ReadLoggingInterval(ref uint loggingInterval)
        {
            try
            {
                ushort[] temp = null;
                if (!TcpRtuWrap.ReadRegisterBlock(ref temp, 482, 2))
                {
                    return false;
                }
                loggingInterval = MyConvert.TwoU16s_to_U32(temp);
                return true;
            }
            catch (Exception e1)
            {
                Logging.LogToFile("Error in ReadLoggingInterval: " + e1);
                return false;
            }
        }
        /// <summary>
        /// Reads product ID, display and input firmware, serial and brightness first, then hardware
        /// options, the single input, tare flags, analog output and setpoints. An exception
        /// anywhere returns false without setting err, so InitialRead supplies its generic message.
        /// </summary>
        public bool ReadAllConfigData_MerlinAndSentry(ref string err)
        {
            try
            {
                ushort[] Read_productID = null,
                         Read_displayFirmware = null,
                         Read_inputFirmware = null,
                         Read_serial = null,
                         Read_brightness = null;
                if (!TcpRtuWrap.ReadRegisterBlock(ref Read_productID, RegMap_MerlinSentry.productID, 1))
                {
                    return false;
                }
                if (!TcpRtuWrap.ReadRegisterBlock(ref Read_displayFirmware, RegMap_MerlinSentry.displayFirmware, 1))
                {
                    return false;
                }
                if (!TcpRtuWrap.ReadRegisterBlock(ref Read_inputFirmware, RegMap_MerlinSentry.inputFirmware, 1))
                {
                    return false;
                }
                if (!TcpRtuWrap.ReadRegisterBlock(ref Read_serial, RegMap_MerlinSentry.serial, 2))
                {
                    return false;
                }
                if (!TcpRtuWrap.ReadRegisterBlock(ref Read_brightness, RegMap_MerlinSentry.brightness, 1))
                {
                    return false;
                }

                // Display firmware is printed as two hex bytes, so 0x0126 gives "01.26". Input
                // firmware prints each byte in decimal, so 0x0109 gives "01.09". InitialRead
                // parses both as decimals, and isMerlinV2Plus parses the display one.
                string firm_major = ((Read_displayFirmware[0] & 0xFF00) >> 8).ToString("X2");
                string firm_minor = ((Read_displayFirmware[0] & 0xFF)).ToString("X2");
                merlinDisplayFirmware = firm_major + "." + firm_minor;

                firm_major = ((Read_inputFirmware[0] & 0xFF00) >> 8).ToString("00");
                firm_minor = ((Read_inputFirmware[0] & 0xFF)).ToString("00");
                firmware = firm_major + "." + firm_minor;
                serial = MyConvert.TwoU16s_to_U32(Read_serial).ToString();
                brightness = (byte)Read_brightness[0];

                // The hardware read must come before the tare check below, which tests the relay
                // count it sets.
                if (!ReadHardwareMods_Merlin(merlinDisplayFirmware))
                {
                    return false;
                }

                listIMdata.Clear();
                listIMdata.Add(new IMDataClass(1, this));
                if (!listIMdata[0].ReadInput_MerlinSentry())
                {
                    return false;
                }

                // Tare settings exist on SENTRY, and on Merlin V2+ units with relays. All others
                // keep their previous enableTare and saveTareValOnReset.
                if (deviceType == DeviceType.SENTRY || (isMerlinV2Plus && merlinSentryHardware.relays > 0))
                {
                    ushort[] Read_generalSetup = null;
                    if (!TcpRtuWrap.ReadRegisterBlock(ref Read_generalSetup, RegMap_MerlinSentry.generalSetup, 1))
                    {
                        return false;
                    }
                    enableTare = Helper.IsBitSet(RegMap_MerlinSentry.bInd_enableTare, Read_generalSetup[0]);
                    saveTareValOnReset = Helper.IsBitSet(RegMap_MerlinSentry.bInd_saveTare, Read_generalSetup[0]);
                }

                if (!ReadAO_MerlinSentry())
                {
                    return false;
                }

                if (!ReadSetpoints_MerlinSentry())
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Decodes the hardware register in bit pairs. Power, bits 1,0: 01 UV, 10 LV, 11 HV,
        /// otherwise UNKNOWN, and display firmware "01.26" always reads as UV. Analog output, bits
        /// 3,2: 01 both mA and V, 10 V only, 11 mA only, otherwise NONE. Relays: bits 4 and 5 both
        /// set give 2, otherwise 0. Serial: bits 6 and 7 both set give USB only, bit 7 alone
        /// RS-485. Returns true once the register is read.
        /// </summary>
        public bool ReadHardwareMods_Merlin(string displayFirmware)
        {
            ushort[] Read_hwModules = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref Read_hwModules, RegMap_MerlinSentry.hwModules, 1))
            {
                return false;
            }

            byte[] arr = BitConverter.GetBytes(Read_hwModules[0]);
            BitArray bits = new BitArray(arr);

            // Power Supply
            if (displayFirmware == "01.26" || (!bits[1] && bits[0]))
            {
                merlinSentryHardware.powSuppType = PowSuppType.UV;
            }
            else if (bits[1] && !bits[0])
            {
                merlinSentryHardware.powSuppType = PowSuppType.LV;
            }
            else if (bits[1] && bits[0])
            {
                merlinSentryHardware.powSuppType = PowSuppType.HV;
            }
            else
            {
                merlinSentryHardware.powSuppType = PowSuppType.UNKNOWN;
            }

            // AO module
            if (!bits[3] && bits[2])
            {
                merlinSentryHardware.aoType = AOMode.mA_4to20_and_V_0to10;
            }
            else if (bits[3] && !bits[2])
            {
                merlinSentryHardware.aoType = AOMode.V_0to10;
            }
            else if (bits[3] && bits[2])
            {
                merlinSentryHardware.aoType = AOMode.mA_4to20;
            }
            else
            {
                merlinSentryHardware.aoType = AOMode.NONE;
            }

            // Relay Count
            if (bits[4] && bits[5])
            {
                merlinSentryHardware.relays = 2;
            }
            else
            {
                merlinSentryHardware.relays = 0;
            }

            // Serial Port
            if (bits[6] && bits[7])
            {
                merlinSentryHardware.spType = SPTypes.USB_ONLY;
            }
            else if (!bits[6] && bits[7])
            {
                merlinSentryHardware.spType = SPTypes.RS485;
            }
            else
            {
                merlinSentryHardware.spType = SPTypes.UNKNOWN;
            }

            // Display Options
            if (!bits[9] && !bits[8])
            {
                // The display type is set only for bits 9,8 equal to 00 or 01. Other combinations
                // keep the previous value.
                merlinSentryHardware.displayType = DisplayType._4x_7seg;
            }
            else if (!bits[9] && bits[8])
            {
                merlinSentryHardware.displayType = DisplayType.NONE;
            }

            return true;
        }

        /// <summary>
        /// Reads the mA scaling (signed inputs, unsigned outputs) and the SENTRY-only mV scaling.
        /// For SENTRY or Merlin V2+ it also reads the DAC mode bits into listIMdata[0].outputMode,
        /// so the input must already be in listIMdata.
        /// </summary>
        public bool ReadAO_MerlinSentry()
        {

            ushort[] Read_AO = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref Read_AO, RegMap_MerlinSentry.output_mA, 4))
            {
                return false;
            }

            inputZeroAO_mA = MyConvert.U16_to_S16(Read_AO[0]);
            inputFullAO_mA = MyConvert.U16_to_S16(Read_AO[1]);
            outputZeroAO_mA = Read_AO[2];
            outputFullAO_mA = Read_AO[3];

            if (Solnonix.device.deviceType == DeviceType.SENTRY)
            {
                if (!TcpRtuWrap.ReadRegisterBlock(ref Read_AO, RegMap_MerlinSentry.output_mv_Sentry, 4))
                {
                    return false;
                }

                inputZeroAO_mV = MyConvert.U16_to_S16(Read_AO[0]);
                inputFullAO_mV = MyConvert.U16_to_S16(Read_AO[1]);
                outputZeroAO_mV = Read_AO[2];
                outputFullAO_mV = Read_AO[3];

            }

            if (Solnonix.device.isSentryOrMerlinV2Plus)
            {
                ushort[] Read_DACSetup = null;
                if (!TcpRtuWrap.ReadRegisterBlock(ref Read_DACSetup, RegMap_MerlinSentry.DACSetup, 1))
                {
                    return false;
                }

                // DAC mode bits (mode1, mode0): 01 gives 4-20 mA, 10 gives 0-20 mA, 11 gives 0-10
                // V and 00 gives NONE.
                if (!Helper.IsBitSet(RegMap_MerlinSentry.bInd_DACMode1, Read_DACSetup[0]) && Helper.IsBitSet(RegMap_MerlinSentry.bInd_DACMode0, Read_DACSetup[0]))
                {
                    listIMdata[0].outputMode = AOMode.mA_4to20;
                }
                else if (Helper.IsBitSet(RegMap_MerlinSentry.bInd_DACMode1, Read_DACSetup[0]) && !Helper.IsBitSet(RegMap_MerlinSentry.bInd_DACMode0, Read_DACSetup[0]))
                {
                    listIMdata[0].outputMode = AOMode.mA_0to20;
                }
                else if (Helper.IsBitSet(RegMap_MerlinSentry.bInd_DACMode1, Read_DACSetup[0]) && Helper.IsBitSet(RegMap_MerlinSentry.bInd_DACMode0, Read_DACSetup[0]))
                {
                    listIMdata[0].outputMode = AOMode.V_0to10;
                }
                else
                {
                    listIMdata[0].outputMode = AOMode.NONE;
                }

                aoFailHigh = Helper.IsBitSet(RegMap_MerlinSentry.bInd_FailHigh, Read_DACSetup[0]);
            }
            return true;
        }
        /// <summary>
        /// Rebuilds the two setpoints. Each aux register has the alarm flag in bit 0 and a function
        /// index in bits 1 to 3. Example: 0b0101 is an alarm with function (5 &gt;&gt; 1) &amp; 7 =
        /// 2.
        /// </summary>
        public bool ReadSetpoints_MerlinSentry()
        {
            listSPdata.Clear();
            listSPdata.Add(new SPDataClass(1, this));
            listSPdata.Add(new SPDataClass(2, this));

            // MERLIN and SENTRY keep their aux registers at different start addresses.
            int Sentry_AuxStartReg = Solnonix.device.deviceType == DeviceType.MERLIN ? RegMap_MerlinSentry.spIndAux_Merlin : RegMap_MerlinSentry.spIndAux_Sentry;
            ushort[] Read_spIndAux = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref Read_spIndAux, Sentry_AuxStartReg, 2))
            {
                return false;
            }

            for (int i = 0; i < 2; i++)
            {
                listSPdata[i].spMode = (Read_spIndAux[i] & 1) == 1 ? SPmode.ALARM : SPmode.CONTROL;

                int intVal = Read_spIndAux[i] >> 1;
                intVal &= 7;

                if (listSPdata[i].spMode == SPmode.CONTROL)
                {
                    try
                    {
                        int len = Enum.GetNames(typeof(SPcontrolFunction)).Length;
                        if (intVal < 0 || intVal >= len)
                        {
                            len = 0;
                        }
                        listSPdata[i].spControlFunc = (SPcontrolFunction)intVal;
                    }
                    catch
                    {
                        listSPdata[i].spControlFunc = SPcontrolFunction.ON_OFF_BELOW;
                    }
                }
                else
                {
                    try
                    {
                        // An alarm function index outside the enum's names falls back to index 0.
                        int len = Enum.GetNames(typeof(SPalarmFunction)).Length;
                        if (intVal < 0 || intVal >= len)
                        {
                            intVal = 0;
                        }
                        listSPdata[i].spAlarmFunc = (SPalarmFunction)intVal;
                    }
                    catch
                    {
                        listSPdata[i].spAlarmFunc = SPalarmFunction.ABOVE;
                    }
                }

            }

            // Setpoint Values
            ushort[] Read_setpoints = null;
            // Ten registers, five per setpoint: flag bits, on value, off value, make delay and
            // break delay.
            if (!TcpRtuWrap.ReadRegisterBlock(ref Read_setpoints, RegMap_MerlinSentry.setpoints, 10))
            {
                return false;
            }

            for (int j = 0; j < 2; j++)
            {
                // Flag bits: 0 between, 1 outside, 2 alternation, 3 latch, 4 fail state (SENTRY or
                // Merlin V2+ only), 5 startup inhibit, 6 manual reset. A clear bit 7 turns the
                // mode to BASIC whatever the aux register said.
                BitArray bits = new BitArray(new int[] { Read_setpoints[j * 5] });
                listSPdata[j].isBetween = bits[0];
                listSPdata[j].isOutside = bits[1];
                listSPdata[j].alternation = bits[2];
                listSPdata[j].latchRelayOn = bits[3];

                if (isSentryOrMerlinV2Plus)
                {
                    listSPdata[j].failState = bits[4];
                }

                listSPdata[j].startupInhibit = bits[5];
                listSPdata[j].manualReset = bits[6];

                // The smart tank mode is ignored when reading
                if (bits[7] == false)
                {
                    listSPdata[j].spMode = SPmode.BASIC;
                }

                // The on and off values are signed 16-bit; the delays are unsigned.
                listSPdata[j].onValue = MyConvert.U16_to_S16(Read_setpoints[j * 5 + 1]);
                listSPdata[j].offValue = MyConvert.U16_to_S16(Read_setpoints[j * 5 + 2]);

                listSPdata[j].makeDelay = Read_setpoints[j * 5 + 3];
                listSPdata[j].breakDelay = Read_setpoints[j * 5 + 4];
            }
            return true;
        }

        /// <summary>
        /// Reads nine registers from 27. The first holds the output scale handler in bits 0-1 and
        /// the Celsius flag in bit 2; the other eight hold four floats for zero and full input and
        /// output. Needs listIMdata[0] and its sensorType, which InitialRead reads just before
        /// this.
        /// </summary>
        public bool ReadAnalogOutputConfigData_Transmitters(ref string err)
        {
            int startReg = 27;
            ushort[] temp = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref temp, startReg, 9))
            {
                return false;
            }
            ushort memVal             = temp[0];
            int outScaleHandlerBit     = memVal & 3;
            listIMdata[0].tempScaleIsCelcius  = Helper.IsBitSet(2, memVal);

            // Only ARROWHEAD can have a voltage output, and the low three bits of register 76
            // choose the mode. Handler 3 with card bits 1 gives ±10 V. Otherwise card bits 0 give
            // 4-20 mA and any other value 0-10 V. All other transmitters are 4-20 mA.
            if (Solnonix.device.deviceType == DeviceType.ARROWHEAD)
            {
                int mcuMemAddr = 76;
                ushort[] mcuData = null;
                if (!TcpRtuWrap.ReadRegisterBlock(ref mcuData, mcuMemAddr, 1))
                {
                    return false;
                }
                int cardRelayBits = mcuData[0] & 7; // first 3 bits
                bool voltageSuccess = false;
                if (outScaleHandlerBit == 3)
                {
                    if (cardRelayBits == 1) // v_10
                    {
                        listIMdata[0].outputMode = AOMode.V_neg10to10;
                    }
                    else
                    {
                        voltageSuccess = true;
                    }
                }
                else
                {
                    voltageSuccess = true;
                }
                if (voltageSuccess)
                {
                    if (cardRelayBits == 0)
                    {
                        listIMdata[0].outputMode = AOMode.mA_4to20;
                    }
                    else
                    {
                        listIMdata[0].outputMode = AOMode.V_0to10;
                    }
                }
            }
            else
            {
                listIMdata[0].outputMode = AOMode.mA_4to20;
            }

            // === Output parameters (scaling block in page 2)  ===============
            if (outScaleHandlerBit == 0) // processPV
            {
                // Handler 0 uses a fixed input span of 0 to 100 with a 4-20 mA or 0-10 V output. A
                // ±10 V output keeps its previous output range.
                listIMdata[0].output_zeroIn = 0;
                listIMdata[0].output_fullIn = 100;
                if (listIMdata[0].outputMode == AOMode.mA_4to20)
                {
                    listIMdata[0].output_zeroOut = 4f;
                    listIMdata[0].output_fullOut = 20f;
                }
                else if (listIMdata[0].outputMode == AOMode.V_0to10)
                {
                    listIMdata[0].output_zeroOut = 0f;
                    listIMdata[0].output_fullOut = 10f;
                }
            }
            else
            {
                // Other handlers take all four floats from the device, each from a pair of
                // registers.
                listIMdata[0].output_zeroIn   = MyConvert.TwoU16s_to_Float(new ushort[] { temp[1], temp[2] });
                listIMdata[0].output_fullIn   = MyConvert.TwoU16s_to_Float(new ushort[] { temp[3], temp[4] });
                listIMdata[0].output_zeroOut  = MyConvert.TwoU16s_to_Float(new ushort[] { temp[5], temp[6] });
                listIMdata[0].output_fullOut  = MyConvert.TwoU16s_to_Float(new ushort[] { temp[7], temp[8] });

                // convert fahrenheit ones back
                if (listIMdata[0].tempScaleIsCelcius && (listIMdata[0].sensorType == SensorType.TC || listIMdata[0].sensorType == SensorType.RTD))
                {
                    // With the Celsius flag and a TC or RTD sensor, the input zero and full values
                    // go through MyConvert.FahrenheitToCelcius; the output values are not
                    // converted.
                    listIMdata[0].output_zeroIn = (float)MyConvert.FahrenheitToCelcius((decimal)listIMdata[0].output_zeroIn);
                    listIMdata[0].output_fullIn = (float)MyConvert.FahrenheitToCelcius((decimal)listIMdata[0].output_fullIn);
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the wireless firmware from register 6 as a plain number, the power region from
        /// register 400, and the mesh ID from the eight registers at 7. The same buffer is reused
        /// for all three.
        /// </summary>
        public bool ReadGenericConfigData_Zigbee(ref string err)
        {
            // ======== Firmware ========
            ushort[] Read_firmware = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref Read_firmware, 6, 1))
            {
                return false;
            }
            firmware = Read_firmware[0].ToString();
            // ==========================

            // ======= Power Region =====
            if (!TcpRtuWrap.ReadRegisterBlock(ref Read_firmware, 400, 1))
            {
                return false;
            }
            byte[] arr = BitConverter.GetBytes(Read_firmware[0]);
            // The power region is the high byte with bit 7 masked off. Example: 0x8102 has high
            // byte 0x81, which gives 1.
            int powerRegion = arr[1] & 0x7F;
            wirelessPowerRegion = (WirelessPowerRegion)powerRegion;
            // ==========================

            // ======== MeshID ==========
            if (!TcpRtuWrap.ReadRegisterBlock(ref Read_firmware, 7, 8))
            {
                return false;
            }

            for (int i = 0; i < Read_firmware.Length; i++)
            {
                meshID[i] = Read_firmware[i];
            }
            // ==========================

            return true;
        }
        /// <summary>
        /// Rebuilds four setpoints from several stations, so TcpRtuWrap.stationID changes along the
        /// way and is left at 201 on return. Register 25 on station 1 and on station 9 each give
        /// two mode bytes, low byte first, for setpoints 1-2 and 3-4.
        /// </summary>
        public bool ReadSetpoints_Zigbee(ref string err)
        {
            ushort[] temp = null;
            listSPdata.Clear();
            listSPdata.Add(new SPDataClass(1, this));
            listSPdata.Add(new SPDataClass(2, this));
            listSPdata.Add(new SPDataClass(3, this));
            listSPdata.Add(new SPDataClass(4, this));
            byte[] arr0 = new byte[4];

            // Basic/Control/Alarm
            TcpRtuWrap.stationID = 1;
            if (!TcpRtuWrap.ReadRegisterBlock(ref temp, 25, 1))
            {
                return false;
            }
            byte[] arr = BitConverter.GetBytes(temp[0]);
            arr0[0] = arr[0];
            arr0[1] = arr[1];

            TcpRtuWrap.stationID = 9;
            if (!TcpRtuWrap.ReadRegisterBlock(ref temp, 25, 1))
            {
                return false;
            }
            arr = BitConverter.GetBytes(temp[0]);
            arr0[2] = arr[0];
            arr0[3] = arr[1];
            // --------------------------------------------

            // === Float Setpoint values (on/off) ===
            TcpRtuWrap.stationID = 201;
            // Sixteen registers from 2032 on station 201 hold eight floats, alternating on and off
            // values for setpoints 1 to 4.
            if (!TcpRtuWrap.ReadRegisterBlock(ref temp, 2032, 16))
            {
                return false;
            }
            float[] val = new float[8];
            for (int i = 0; i < 8; i++)
            {
                int ind = i * 2;
                val[i] = MyConvert.TwoU16s_to_Float(new ushort[] { temp[ind], temp[ind + 1] });
            }
            for (int i = 0; i < 4; i++)
            {
                listSPdata[i].flOnValue = val[i * 2];
                listSPdata[i].flOffValue = val[i * 2 + 1];
            }
            // ======================================

            // === Decimal Setpoint Values (on/off) ==
            if (!TcpRtuWrap.ReadRegisterBlock(ref temp, 3000, 20))
            {
                return false;
            }

            // The 20 integer registers from 3000 are reordered by SPDataClass.ReorderP2PSetpoints
            // into five registers per setpoint, read as flags, on, off, make delay and break
            // delay.
            ushort[] mixed = SPDataClass.ReorderP2PSetpoints(temp);

            for (int i = 0; i < 4; i++)
            {
                // Bit 0 of each mode byte chooses alarm or control, and bits 1 to 3 give the
                // function index, decoded the same way as the MERLIN/SENTRY aux registers.
                listSPdata[i].spMode = (arr0[i] & 1) == 1 ? SPmode.ALARM : SPmode.CONTROL;

                int intVal = arr0[i] >> 1;
                intVal &= 7;

                if (listSPdata[i].spMode == SPmode.CONTROL)
                {
                    try
                    {
                        int len = Enum.GetNames(typeof(SPcontrolFunction)).Length;
                        if (intVal < 0 || intVal >= len)
                        {
                            len = 0; // for breakpoint
                        }
                        listSPdata[i].spControlFunc = (SPcontrolFunction)intVal;
                    }
                    catch
                    {
                        listSPdata[i].spControlFunc = SPcontrolFunction.ON_OFF_BELOW;
                    }
                }
                else
                {
                    try
                    {
                        int len = Enum.GetNames(typeof(SPalarmFunction)).Length;
                        if (intVal < 0 || intVal >= len)
                        {
                            intVal = 0;
                        }
                        listSPdata[i].spAlarmFunc = (SPalarmFunction)intVal;
                    }
                    catch
                    {
                        listSPdata[i].spAlarmFunc = SPalarmFunction.ABOVE;
                    }
                }

                int start = i * 5;
                ushort val0 = mixed[start];
                BitArray bits = new BitArray(new int[] { val0 });
                // An alarm whose flag register is non-zero with bit 7 clear takes startup inhibit,
                // manual reset and latch from the flags. A control setpoint with bit 7 set keeps
                // CONTROL. Anything else, including an all-zero flag register, becomes BASIC.
                if ((listSPdata[i].spMode == SPmode.ALARM || listSPdata[i].spMode == SPmode.RESET) && !Helper.IsBitSet(7, val0) && val0 != 0)
                {
                    // ignoring is between & is outside
                    listSPdata[i].startupInhibit = bits[5];
                    listSPdata[i].manualReset = bits[6];
                    listSPdata[i].latchRelayOn = bits[3];
                }
                // The smart tank mode is ignored when reading
                else if ((listSPdata[i].spMode == SPmode.CONTROL && Helper.IsBitSet(7, val0) && val0 != 0) ||
                    (listSPdata[i].spMode == SPmode.RESET))
                {
                    // mode stays as read
                }
                else
                {
                    listSPdata[i].spMode = SPmode.BASIC;
                }

                listSPdata[i].onValue = MyConvert.U16_to_S16(mixed[start + 1]);
                listSPdata[i].offValue = MyConvert.U16_to_S16(mixed[start + 2]);
                listSPdata[i].makeDelay = mixed[start + 3];
                listSPdata[i].breakDelay = mixed[start + 4];
            }

            // Writes each setpoint's data to the console after the read, with no device access.
            Console.WriteLine("\n\n\n## Reading Setpoints");
            for (int i = 0; i < listSPdata.Count; i++)
            {
                listSPdata[i].PrintSetpointData();
            }
            // ==============================
            return true;
        }

        /// <summary>
        /// Chooses the register map. A 32-register type string is read from the v3 address. Text
        /// containing "Zen" takes the map version from the v3 version register; otherwise the v2
        /// address is read, with a different third RegisterInfo argument. A Zen version above
        /// RegMap.maxVersion is clamped with a warning. Non-Zen devices always get map 2, although
        /// regMapVersion keeps the value read. The method returns true in every case.
        /// </summary>
        bool SetRegisterMap()
        {
            Logging.LogToFile("Set Register Map");
            // 1) Read what type of device we're dealing with
            ushort reg = Nim3TALDEVANRegMap_v3.SYS_INFO.DEVICE_TYPE.Address;
            RegisterInfo ri = new RegisterInfo(reg, 32, 0);
            DeviceProperty<string> dt = new DeviceProperty<string>(ri, true);
            dt.ReadValue();
            bool zen = dt.value.Contains("Zen");

            // 2) Read the map version
            if(zen)
            {
                reg = Nim3TALDEVANRegMap_v3.SYS_INFO.MAP_VSN.Address;
                ri = new RegisterInfo(reg, 1, 0);
            } else
            {
                reg = Nim3TALDEVANRegMap_v2.SYS_INFO.MAP_VSN.Address;
                ri = new RegisterInfo(reg, 1, 250);
            }

            DeviceProperty<ushort> vsn = new DeviceProperty<ushort>(ri, true);
            vsn.ReadValue();

            // 3) Set the map
            Solnonix.device.regMapVersion = vsn.value;

            // 3a) Ensure the version is valid
            if (Solnonix.device.regMapVersion > RegMaps.RegMap.maxVersion)
            {
                Solnonix.device.regMapVersion = RegMaps.RegMap.maxVersion;
                string s = "This version of Workbench is not fully compatible with this device. "
                            + "Please make sure both Workbench and your device firmware are up to date.";
                MyMessageBox.Show(s, MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.OK, false);
            }
            Solnonix.device.regMap = zen ? new RegMaps.RegMap(Solnonix.device.deviceType, Solnonix.device.regMapVersion)
                                        : new RegMaps.RegMap(Solnonix.device.deviceType, 2);

            return true;
        }

        /// <summary>
        /// Writes the port 1 IP settings. For an Ethernet_TCP port 1 with no WiFi and no XPORT_PRO
        /// macro, the settings go through the bridge menu first. After that, the bridge is always
        /// removed and port 1 restored to RTU master or slave according to isMaster. From firmware
        /// 0.8.6 the address, mask and gateway are also written, two registers each, to the Zen IP
        /// registers.
        /// </summary>
        public bool WriteAlteredXPortSetup()
        {
            Port port1 = GetPortUsingNum(1);
            
            if (port1 == null) return false;

            if (port1.xportData != null)
            {
                XPortDataClass tempXpd = port1.xportData;
                if (!Solnonix.device.hasWifi && Solnonix.device.baseMacro != BaseMacro.XPORT_PRO && port1.type == PortType.Ethernet_TCP)
                {
                    // The && chain stops at the first failing step, and RemovePort1To3Bridge still
                    // runs afterwards.
                    bool succeeded = port1.ReadPortMode() && SetXPortBridging() && Connect() && Write_RTU(tempXpd, false);
                    Port.Mode revertMode = tempXpd.isMaster ? Port.Mode.MB_RTU_MASTER : Port.Mode.MB_RTU_SLAVE;

                    RemovePort1To3Bridge(revertMode);
                    if (!succeeded)
                    {
                        return false;
                    }
                }
            }

            // Write IP address to Page 0 (this works only for this page)
            if (isZenVersionAtLeast806)
            {
                ushort[] addrArr = null, maskArr = null, gatewayArr = null;
                if (!MyConvert.IPv4StringToTwoU16s(port1.xportData.ipAdd, ref addrArr, false) ||
                    !TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.xport_IPv4_Address, 2, addrArr))
                {
                    return false;
                }
                if (!MyConvert.IPv4StringToTwoU16s(port1.xportData.subnetmask, ref maskArr, false) ||
                    !TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.xport_IPv4_Mask, 2, maskArr))
                {
                    return false;
                }
                if (!MyConvert.IPv4StringToTwoU16s(port1.xportData.defaultGateway, ref gatewayArr, false) ||
                    !TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.xport_IPv4_Gateway, 2, gatewayArr))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Turns port 1 into a bridge to port 3. Port 1 is set to BRIDGE3 at the given baud, then
        /// the port 1 module is reset, then the pause runs, and only then is port 3 set to BRIDGE1.
        /// The reset goes through XPortProComms for Ethernet_XPORT_PRO, through the bInd_ResetXPort
        /// bit otherwise, and before 0.8.6 by writing "RESET" to memoryReset.
        /// </summary>
        public bool SetPort1To3Bridge(Port.Baud port1Baud, int postResetPause_ms)
        {
            Port port1 = GetPortUsingNum(1);
            Port port3 = GetPortUsingNum(3);
            if (!port1.WritePortMode(Port.Mode.BRIDGE3))
            {
                return false;
            }
            else if (!port1.WritePortBaud(port1Baud))
            {
                return false;
            }
            else
            {
                DateTime t = DateTime.Now;
                if (isZenVersionAtLeast806)
                {
                    if (port1.type == PortType.Ethernet_XPORT_PRO)
                    {
                        XPortProComms p = new XPortProComms();
                        if (!p.ResetXPortPro())
                        {
                            return false;
                        }
                    }
                    else
                    {
                        ushort[] temp = null;
                        if (!TcpRtuWrap.ReadRegisterBlock(ref temp, RegMap_Zen16.port1Flags, 1))
                        {
                            return false;
                        }
                        int val = temp[0];
                        // Read-modify-write, so the other port1Flags bits keep their values.
                        Helper.SetBit(RegMap_Zen16.bInd_ResetXPort, ref val);
                        if (!TcpRtuWrap.WriteRegisterBlock(RegMap_Zen16.port1Flags, 1, new ushort[1] { (ushort)val }))
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // returnOnExc is set only around the RESET write and cleared right after. The
                    // write's result is not used.
                    RTUfunctions.returnOnExc = true;
                    TcpRtuWrap.WriteTextRegisters("RESET", RegMap_Zen16.memoryReset);
                    RTUfunctions.returnOnExc = false;
                }
                System.Threading.Thread.Sleep(postResetPause_ms);
                if (!port3.WritePortMode(Port.Mode.BRIDGE1))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Bridges port 1 to port 3 at 9600 baud with a 1 s pause. It then sends "xxx" every 500 ms
        /// for up to 10 s until a received chunk contains "RTU Bridge" or "Modbus Bridge", and
        /// answers with Enter. Only the latest chunk is tested; totRead collects all of them.
        /// </summary>
        public bool SetXPortBridging()
        {
            if (!SetPort1To3Bridge(Port.Baud._9600, 1000))
            {
                return false;
            }

            DateTime startTime = DateTime.Now;
            TimeSpan delta = new TimeSpan(0, 0, 10);

            string NOT_CONFIGURED = "RTU Bridge";
            string CONFIGURED = "Modbus Bridge";

            string totRead = "";

            while (DateTime.Now < startTime + delta)
            {
                RTUfunctions.WriteRawASCII("xxx");
                System.Threading.Thread.Sleep(500);
                string s1 = RTUfunctions.sp.ReadExisting();
                totRead += s1;

                if (s1.Contains(NOT_CONFIGURED) || s1.Contains(CONFIGURED))
                {
                    TimeSpan timePassed = DateTime.Now - startTime;
                    SendEnter_RTU();
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Sends bytes 0x10 0x04 over the raw channel, waits 2 s, then gives port 1 the requested
        /// mode at 115200 baud.
        /// </summary>
        public bool RemovePort1To3Bridge(Port.Mode portMode)
        {
            RTUfunctions.WriteRawASCII(new byte[] { 0x10, 0x04});
            System.Threading.Thread.Sleep(2000);

            Port port1 = GetPortUsingNum(1);

            if (!port1.WritePortMode(portMode))
            {
                return false;
            }
            else if (!port1.WritePortBaud(Port.Baud._115200))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads the bridged module's text until it goes quiet, counting each read timeout as a
        /// quiet period. When the text offers "Press Enter to go into Setup Mode", the buffers are
        /// cleared and Enter is sent. Once "Modbus/TCP to RTU Bridge Setup" appears, the menu is
        /// open and true is returned. More than ten quiet periods in a row return false. Relies on
        /// the serial port's read timeout to turn silence into exceptions.
        /// </summary>
        public bool Connect()
        {
            int noInput_oldVal = 0;
            string recieved = "";
            while (true)
            {
                try
                {
                    int b = RTUfunctions.sp.ReadByte();
                    string s = RTUfunctions.sp.ReadExisting();
                    recieved += ((char)b).ToString() + s;
                    noInput_oldVal = 0;
                }
                catch
                {
                    noInput_oldVal += 1;

                    if (recieved.Contains("Press Enter to go into Setup Mode"))
                    {
                        RTUfunctions.sp.DiscardInBuffer();
                        RTUfunctions.sp.DiscardOutBuffer();
                        noInput_oldVal = 0;
                        recieved = "";
                        SendEnter_RTU();
                    }
                    if (recieved.Contains("Modbus/TCP to RTU Bridge Setup"))
                    {
                        return true;
                    }
                }
                if (noInput_oldVal > 10)
                {
                    break;
                }
            }
            return false;
        }
        /// <summary>
        /// Reads the IP and serial settings, and the routing table when asked for on a master. It
        /// then sends 0x51 and discards the reply.
        /// </summary>
        public bool ReadRTU(ref XPortDataClass xportData, bool readRoutingTable)
        {
            RTUfunctions.sp.DiscardInBuffer();
            RTUfunctions.sp.DiscardOutBuffer();

            if (!ReadWriteSettings_Gen(true, SettingType.IP, null, ref xportData) || 
                !ReadWriteSettings_Gen(true, SettingType.SERIAL, null, ref xportData))
            {
                return false;
            }
            else if (readRoutingTable && xportData.isMaster && !ReadWriteSettings_Gen(true, SettingType.ROUTING, null, ref xportData))
            {
                return false;
            }

            RTUfunctions.WriteRawASCII(new byte[] { 0x51 });
            System.Threading.Thread.Sleep(500);
            string exit = RTUfunctions.sp.ReadExisting();
            return true;
        }
        /// <summary>
        /// Writes IP settings, then master or slave mode, then the routing table when asked for on
        /// a master. The first failure returns without sending the save byte.
        /// </summary>
        public bool Write_RTU(XPortDataClass xportData, bool writeRoutingTable)
        {
            if (!WriteIPSettings_RTU(xportData.ipAssignmentType, xportData.ipAdd, xportData.defaultGateway, xportData.subnetmask, xportData))
            {
                return false;
            }
            else if (!WriteModeSettings_RTU(xportData.isMaster, xportData))
            {
                return false;
            }
            else
            {
                if (writeRoutingTable && xportData.isMaster)
                {
                    if (!WriteRoutingTable_RTU(xportData.slaveIP, xportData))
                    {
                        return false;
                    }
                }
            }

            RTUfunctions.WriteRawASCII(new byte[] { 0x53 }); // save
            System.Threading.Thread.Sleep(500);
            string exit = RTUfunctions.sp.ReadExisting();
            return true;
        }
        /// <summary>
        /// Writes only the slave mode choice and saves. xportData can be null because write passes
        /// never parse a reply.
        /// </summary>
        public bool SetToModbusSlave()
        {
            if (!WriteModeSettings_RTU(false, null))
            {
                return false;
            }

            RTUfunctions.WriteRawASCII(new byte[] { 0x53 }); // save
            System.Threading.Thread.Sleep(500);
            string exit = RTUfunctions.sp.ReadExisting();
            return true;
        }

        bool WriteIPSettings_RTU(IPAssignmentType ipType, string ipAdd, string defaultGateway, string subnetMask, XPortDataClass xportData)
        {
            List<char[]> listChWrite = new List<char[]>();
            if (ipType == IPAssignmentType.DYNAMIC)
            {
                listChWrite.Add(new char[] { '0', '\r' });
                listChWrite.Add(new char[] { '0', '\r' });
                listChWrite.Add(new char[] { '0', '\r' });
                listChWrite.Add(new char[] { '0', '\r' });
                listChWrite.Add(new char[] { 'N' }); // set gateway
                listChWrite.Add(new char[] { 'N' }); // set netmask
            }
            else
            {
                FormatIPForRTUEntry(ipAdd, ref listChWrite);
                listChWrite.Add(new char[] { 'Y' }); // set gateway
                FormatIPForRTUEntry(defaultGateway, ref listChWrite);
                listChWrite.Add(new char[] { 'Y' }); // set netmask
                FormatIPForRTUEntry(subnetMask, ref listChWrite);
            }
            listChWrite.Add(new char[] { 'N' }); // dhcp
            return ReadWriteSettings_Gen(false, SettingType.IP, listChWrite, ref xportData);
        }
        /// <summary>
        /// The mode entry is '2' for master and '1' for slave, each with its own Enter, followed by
        /// three bare Enters for the prompts named.
        /// </summary>
        bool WriteModeSettings_RTU(bool isMaster, XPortDataClass xportData)
        {
            List<char[]> listChWrite = new List<char[]>();
            if (isMaster)
            {
                listChWrite.Add(new char[] { '2', '\r' });
            }
            else
            {
                listChWrite.Add(new char[] { '1', '\r' });
            }

            listChWrite.Add(new char[] { '\r' }); // message timeout
            listChWrite.Add(new char[] { '\r' }); // max msg len
            listChWrite.Add(new char[] { '\r' }); // remote address
            return ReadWriteSettings_Gen(false, SettingType.SERIAL, listChWrite, ref xportData);
        }
        /// <summary>
        /// Keys are two Enters, 'A', '1' twice, the slave IP octets, then 'E'.
        /// ReadWriteSettings_Gen deletes an existing first entry before sending them.
        /// </summary>
        bool WriteRoutingTable_RTU(string slaveIP, XPortDataClass xportData)
        {
            List<char[]> listChWrite = new List<char[]>();
            listChWrite.Add(new char[] { '\r' });
            listChWrite.Add(new char[] { '\r' });
            listChWrite.Add(new char[] { 'A' });
            listChWrite.Add(new char[] { '1', '\r' });
            listChWrite.Add(new char[] { '1', '\r' });
            FormatIPForRTUEntry(slaveIP, ref listChWrite);
            listChWrite.Add(new char[] { 'E' });

            return ReadWriteSettings_Gen(false, SettingType.ROUTING, listChWrite, ref xportData);
        }

        /// <summary>
        /// Each dot-separated part becomes its own entry with a trailing carriage return, so an
        /// address with other than four parts gives that many entries.
        /// </summary>
        void FormatIPForRTUEntry(string ip, ref List<char[]> listChWrite)
        {
            string[] splitIP = ip.Split('.');
            for (int i = 0; i < splitIP.Length; i++)
            {
                char[] chThisEntry = new char[splitIP[i].Length + 1];
                for (int j = 0; j < splitIP[i].Length; j++)
                {
                    chThisEntry[j] = splitIP[i][j];
                }
                chThisEntry[chThisEntry.Length - 1] = '\r';
                listChWrite.Add(chThisEntry);
            }
        }

        /// <summary>
        /// Drives one setup submenu. It sends the submenu key ('1' IP, '2' serial, '5' routing) and
        /// loops. Received text resets the quiet counter, and each read timeout is a quiet period
        /// in which it acts. A read sends Enter once per quiet spell to page on and parses the text
        /// when the main menu banner returns. A write sends one queued entry per quiet spell. The
        /// banner returns true; more than ten quiet periods in a row return false.
        /// </summary>
        bool ReadWriteSettings_Gen(bool isRead, SettingType settType, List<char[]> listChWrite, ref XPortDataClass xportData)
        {
            int ind = 0;
            bool isDown = false;
            bool clrRoutingBeforeWrite = false;
            char initVal = '1';
            if (settType == SettingType.IP) initVal = '1';
            else if (settType == SettingType.SERIAL) initVal = '2';
            else if (settType == SettingType.ROUTING) initVal = '5';
            RTUfunctions.WriteRawASCII(new byte[] { (byte)initVal });

            System.Threading.Thread.Sleep(500);
            int noInput_oldVal = 0;
            string recieved = "";

            while (true)
            {
                try
                {
                    char t = (char)RTUfunctions.sp.ReadByte();
                    string s = RTUfunctions.sp.ReadExisting();
                    recieved += t.ToString() + s;
                    noInput_oldVal = 0;
                    isDown = false;
                }
                catch (Exception)
                {
                    noInput_oldVal += 1;
                    if (recieved.Contains("Change telnet config password"))
                    {
                        // The password prompt gets an extra second before the next quiet period is
                        // counted.
                        System.Threading.Thread.Sleep(1000);
                    }
                    if (recieved.Contains("Modbus/TCP to RTU Bridge Setup"))
                    {
                        if (isRead)
                        {
                            string[] splitLines = recieved.Split('\n');
                            if (settType == SettingType.IP)
                            {
                                return ProcessReadResponse_IP(splitLines, ref xportData);
                            }
                            else if (settType == SettingType.SERIAL)
                            {
                                return ProcessReadResponse_Serial(splitLines, ref xportData);
                            }
                            else if (settType == SettingType.ROUTING)
                            {
                                return ProcessReadResponse_Routing(splitLines, ref xportData);
                            }
                        }
                        return true;
                    }
                    if (isRead)
                    {
                        if (!isDown)
                        {
                            SendEnter_RTU();
                            isDown = true;
                        }
                    }
                    else
                    {
                        if (ind < listChWrite.Count)
                        {
                            // Before the first routing write, if a "1):" entry is visible and
                            // fewer than three keys have been sent, it is deleted. 'D' is sent,
                            // then '1' on the next quiet spell, and the inner loop ends on the
                            // quiet spell after that. The received text is then cleared.
                            if (!isRead && !clrRoutingBeforeWrite && settType == SettingType.ROUTING)
                            {
                                string[] splitLines = recieved.Split('\n');
                                for (int i = 0; i < splitLines.Length; i++)
                                {
                                    if (splitLines[i].Contains("1):") && ind < 3)
                                    {
                                        RTUfunctions.WriteRawASCII(new byte[] { 0x44 }); // d
                                        while (true)
                                        {
                                            try
                                            {
                                                char t = (char)RTUfunctions.sp.ReadByte();
                                                string s = RTUfunctions.sp.ReadExisting();
                                            }
                                            catch (TimeoutException)
                                            {
                                                if (clrRoutingBeforeWrite)
                                                {
                                                    break;
                                                }

                                                RTUfunctions.WriteRawASCII(new byte[] { 0x31 }); // 1
                                                clrRoutingBeforeWrite = true;
                                            }
                                        }
                                        recieved = "";
                                        break;
                                    }
                                }
                            }
                            byte[] chArr = new byte[listChWrite[ind].Length];
                            for (int j = 0; j < listChWrite[ind].Length; j++)
                            {
                                chArr[j] = (byte)listChWrite[ind][j];
                            }
                            string xx = new string(listChWrite[ind]);
                            RTUfunctions.WriteRawASCII(chArr);
                            ind++;
                        }
                    }
                }
                if (noInput_oldVal > 10)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Fills xportData from the IP menu text. An "IP Address" line sets static or dynamic, an
        /// all-zero address meaning dynamic. The gateway line also contains "IP Address" but fails
        /// the ten-character prefix test and reaches its own branch. The netmask comes from the
        /// line after "Set Netmask". If that prompt is the last line, response[i + 1] throws and
        /// the parse returns false.
        /// </summary>
        bool ProcessReadResponse_IP(string[] response, ref XPortDataClass xportData)
        {
            try
            {
                for (int i = 0; i < response.Length; i++)
                {
                    string splitLine = response[i];
                    if (splitLine.Contains("IP Address") && splitLine.Substring(0, 10) == "IP Address")
                    {
                        string ipConvert = GetIPFromLine_RTU(splitLine);
                        if (ipConvert == "0.0.0.0" || ipConvert == "000.000.000.000")
                        {
                            xportData.ipAssignmentType = IPAssignmentType.DYNAMIC;
                        }
                        else
                        {
                            xportData.ipAssignmentType = IPAssignmentType.STATIC;
                            xportData.ipAdd = ipConvert;
                        }
                    }
                    else if (splitLine.Contains("Gateway IP Address :"))
                    {
                        xportData.defaultGateway = GetIPFromLine_RTU(splitLine);
                    }
                    else if (splitLine.Contains("Set Netmask"))
                    {
                        string nextLine = response[i + 1];
                        xportData.subnetmask = GetIPFromLine_RTU(nextLine);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Master is chosen when the "Attached Device" line contains "(2)", matching the '2' key
        /// WriteModeSettings_RTU sends. With no such line, isMaster is unchanged.
        /// </summary>
        bool ProcessReadResponse_Serial(string[] response, ref XPortDataClass xportData)
        {
            try
            {
                for (int i = 0; i < response.Length; i++)
                {
                    string splitLine = response[i];
                    if (splitLine.Contains("Attached Device"))
                    {
                        xportData.isMaster = splitLine.Contains("(2)") ? true : false;
                        break;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        bool ProcessReadResponse_Routing(string[] response, ref XPortDataClass xportData)
        {
            try
            {
                for (int i = 0; i < response.Length; i++)
                {
                    string splitLine = response[i];
                    if (splitLine.Contains("001-001:"))
                    {
                        string[] brokenUp = splitLine.Split(':');
                        if(brokenUp.Length > 2)
                        {
                            string ipLine = brokenUp[brokenUp.Length - 1].Trim(); // entry is currently 001, not 1
                            string[] ipSplit = ipLine.Split('.');
                            ipLine = "";
                            for(int j = 0; j < ipSplit.Length; j++)
                            {
                                int val = int.Parse(ipSplit[j]);
                                ipLine += val.ToString();
                                if(j != ipSplit.Length - 1) ipLine += ".";
                            }
                            xportData.slaveIP = ipLine;
                        }
                        break;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public string GetIPFromLine_RTU(string line)
        {
            string res = "";
            try
            {
                string[] split = line.Split('(');
                for(int i = 0; i < split.Length; i++)
                {
                    if(i != 0)
                    {
                        string[] justNum = split[i].Split(')');
                        int temp = int.Parse(justNum[0]);
                        res += temp.ToString();
                        if(i != split.Length - 1) res += ".";
                    }
                }
                return res.Trim();
            }
            catch {
                return "";
            }
        }

        void SendEnter_RTU()
        {
            byte enter = 13; // 0x0D = <Enter>
            RTUfunctions.WriteRawASCII(new byte[] { enter });
        }

        public void Read_Telnet()
        {

        }
        public void Write_Telnet()
        {

        }
        /// <summary>
        /// Telnet counterpart of WriteIPSettings_RTU, sending the same keys in the same order
        /// straight through the connection. Each address needs four dot-separated parts, or the
        /// indexing throws.
        /// </summary>
        void WriteIPSettings(ComClasses.TelnetConnection tc, IPAssignmentType ipType, 
                                string ipAdd, string defaultGateway, string subnetmask)
        {
            string[] splitIPAdd     = ipAdd.Split('.');
            string[] splitGateway   = defaultGateway.Split('.');
            string[] splitMask      = subnetmask.Split('.');
            tc.Write("1"); // config IP settings
            if (ipType == IPAssignmentType.DYNAMIC)
            {
                // IP Address
                tc.Write("0");
                tc.SendEnter();
                tc.Write("0");
                tc.SendEnter();
                tc.Write("0");
                tc.SendEnter();
                tc.Write("0");
                tc.SendEnter();

                // Remote Router
                tc.Write("N");

                // Netmask
                tc.Write("N");
            }
            else
            {
                // IP Address
                tc.Write(splitIPAdd[0]);
                tc.SendEnter();
                tc.Write(splitIPAdd[1]);
                tc.SendEnter();
                tc.Write(splitIPAdd[2]);
                tc.SendEnter();
                tc.Write(splitIPAdd[3]);
                tc.SendEnter();
                
                // Remote Router
                tc.Write("Y");
                tc.Write(splitGateway[0]);
                tc.SendEnter();
                tc.Write(splitGateway[1]);
                tc.SendEnter();
                tc.Write(splitGateway[2]);
                tc.SendEnter();
                tc.Write(splitGateway[3]);
                tc.SendEnter();

                // Netmask
                tc.Write("Y");
                tc.Write(splitMask[0]);
                tc.SendEnter();
                tc.Write(splitMask[1]);
                tc.SendEnter();
                tc.Write(splitMask[2]);
                tc.SendEnter();
                tc.Write(splitMask[3]);
                tc.SendEnter();
            }

            // No DHCP
            tc.Write("N");
        }
        /// <summary>
        /// Sends '2' for the serial menu and the mode key, then four Enters: the first confirms the
        /// mode and the other three accept the prompts.
        /// </summary>
        void WriteModeSettings(ComClasses.TelnetConnection tc, bool isMaster)
        {
            tc.Write("2");  // config Serial
            if (isMaster)
                tc.Write("2");
            else
                tc.Write("1");
            tc.SendEnter();
            tc.SendEnter(); 
            tc.SendEnter();
            tc.SendEnter();
        }
        /// <summary>
        /// Opens routing and reads the reply once, deleting entry 1 when a "1):" line appears. It
        /// then adds an entry with keys '2' and '2' and the slave octets, and ends with 'E'.
        /// </summary>
        void WriteRoutingTable(ComClasses.TelnetConnection tc, string slaveIP)
        {
            tc.Write("5");
            tc.SendEnter();
            tc.SendEnter();

            // Clear Routing if necessary
            string r = tc.Read();
            string[] Lines2 = r.Split('\n');
            for (int i = 0; i < Lines2.Length; i++)
            {
                if (Lines2[i].Contains("1):"))
                {
                    tc.Write("D");
                    tc.Write("1");
                    break;
                }
            }

            // Add to Routing
            tc.Write("A");
            tc.Write("2");
            tc.SendEnter();
            tc.Write("2");
            tc.SendEnter();

            string[] splitSlaveIP = slaveIP.Split('.');
            tc.Write(splitSlaveIP[0]);
            tc.SendEnter();
            tc.Write(splitSlaveIP[1]);
            tc.SendEnter();
            tc.Write(splitSlaveIP[2]);
            tc.SendEnter();
            tc.Write(splitSlaveIP[3]);
            tc.SendEnter();

            tc.Write("E");
        }
        /// <summary>
        /// Same delete step as WriteRoutingTable, without adding an entry.
        /// </summary>
        void ClearRoutingTable(ComClasses.TelnetConnection tc)
        {
            tc.Write("5");
            tc.SendEnter();
            tc.SendEnter();

            // Clear Routing if necessary
            string r = tc.Read();
            string[] Lines2 = r.Split('\n');
            for (int i = 0; i < Lines2.Length; i++)
            {
                if (Lines2[i].Contains("1):"))
                {
                    tc.Write("D");
                    tc.Write("1");
                    break;
                }
            }
            tc.Write("E");
        }
        public string GetIPFromLine(string line)
        {
            string output = "";
            string[] Lines = line.Split('.');
            for (int i = 0; i < Lines.Length - 3; i++)
            {
                int t;
                bool work = int.TryParse(Lines[i], out t);
                if (work)
                {
                    output = Lines[i] + '.' + Lines[i + 1] + '.' + Lines[i + 2] + '.' + Lines[i + 3];
                    break;
                }
            }
            return output.Trim();
        }

        /// <summary>
        /// Selects the submenu key and the reply parser in ReadWriteSettings_Gen.
        /// </summary>
        enum SettingType { IP, SERIAL, ROUTING }

        // Largest register block of one Modbus write request (function 16)
        public const int MAX_WRITE_REG_SIZE = 123;

        // Station ID of the xNIM opto input (chosen: the default station ID 1 the other single-input devices use)
        public const byte XNIM_OPTO_STATIONID = 1;

        /// <summary>
        /// Main station ID for each P2P type: 201 for MARON, 200 for MARON_DI, 255 for HALD_MARON
        /// and 1 for any other type. GetSerialNumberFromDevice sets TcpRtuWrap.stationID from this
        /// before reading the mesh ID.
        /// </summary>
        public static byte GetP2P_Main_StationID(DeviceType deviceType)
        {
            switch (deviceType)
            {
                case DeviceType.MARON:
                    return 201;
                case DeviceType.MARON_DI:
                    return 200;
                case DeviceType.HALD_MARON:
                    return 255;
                default:
                    return 1;
            }
        }

        // === Properties ==========================================================================
        // === Variables ===========================================================================
        public int numberOfOnboardInputs; // used for G3 devices only
        /// <summary>
        /// InitialRead_Zen resets this only in its onboard branch, and QUAD_MA modules and pseudo
        /// upgrades raise it. The module loop uses numberOfOnboardInputs to number secondary
        /// channels, and productCode and PopulateDataLists subtract it from listIMdata.Count.
        /// </summary>
        public int numberOfActiveSecondaryInputs; // used for all devices

        // enter new additions at the bottom only
        [DataMember]
        public DeviceType deviceType
        {
            get
            {
                return _deviceType;
            }
            set
            {
                _deviceType = value;
            }
        }

        /// <summary>
        /// Starts as UNAVAILABLE. The property is the serialized member, and several family checks
        /// read this field directly.
        /// </summary>
        DeviceType _deviceType = DeviceType.UNAVAILABLE;

        /// <summary>
        /// Copied by the full copy constructor and not changed anywhere here.
        /// </summary>
        public int dataClassVersion = 1;

        [DataMember]
        public string softwareVersion
        {
            // The getter always reports the running software version, so a saved file records the
            // version that wrote it. A deserialized value is kept only in _softwareVersion.
            get
            {
                return WorkBench.Helpers.ConfigHelper.GetDisplayableWbVersion();
            }
            set
            {
                // do nothing, just here to fulfil the datamember contract
                _softwareVersion = value;
            }
        }
        string _softwareVersion;
        public DeviceGeneration deviceGeneration
        {
            get
            {
                return _deviceGeneration;
            }
            set
            {
                _deviceGeneration = value;
            }
        }
        /// <summary>
        /// GEN1 until stamp info assigns the generation. StampProductCode passes it into the
        /// product code.
        /// </summary>
        DeviceGeneration _deviceGeneration = DeviceGeneration.GEN1;


        // ===========================================================================================
        public bool anyPortIs(PortType type)
        {
            // Linear scan over all ports, which is false when listPorts is empty.
            foreach (Port nPort in listPorts)
            {
                if (nPort.type == type) return true;
            }
            return false;
        }
        /// <summary>
        /// CheckDeviceErrors thresholds: three identical codes in a row, or ten stored errors in
        /// total, set repeatedError.
        /// </summary>
        const int repeatedConsecutiveErrorThreshold = 3;
        const int repeatedMiscErrorThreshold = 10;

        // ===========================================================================================
        public int regMapVersion
        {
            // Set by SetRegisterMap and zero until then. CopyConfigData_Gen copies regMap but not
            // this value.
            get
            {
                return _regMapVersion;
            }
            set
            {
                _regMapVersion = value;
            }
        }
        int _regMapVersion = 0;
        public bool hasDigitalIOModulesFitted
        {
            // Only the low four bits of the factory config count, so 0x10 reports no modules and
            // 0x01 reports one.
            get
            {
                return (dioExpanderFactoryConfig & 0b1111) > 0;
            }
        }
        public RegMap regMap
        {
            get
            {
                return _regMap;
            }
            set
            {
                _regMap = value;
            }
        }
        /// <summary>
        /// Public backing field that starts as an empty RegMap. CopyConfigData_Gen makes two
        /// devices share one RegMap object rather than cloning it.
        /// </summary>
        public RegMap _regMap = new RegMap();

        // ===========================================================================================
        public bool isImportedConfig = false;

        // ===========================================================================================
        public PowerSupplyType powerSupply = PowerSupplyType.POW_UNKNOWN;
        /// <summary>
        /// POW_LV and POW_2_GENERIC count as LV. This gates the supply voltage read and picks the
        /// excitationVoltage label.
        /// </summary>
        public bool isLVPowerSupply
        {
            get
            {
                return powerSupply == PowerSupplyType.POW_LV ||
                        powerSupply == PowerSupplyType.POW_2_GENERIC;
            }
        }
        public float powerSupplyVoltage
        {
            get
            {
                // Returns the shared device's supplyVoltage, not this instance's.
                return Solnonix.device.supplyVoltage;
            }
        }
        public string excitationVoltage
        {
            get
            {
                return isLVPowerSupply ?
                "Supply Voltage" : "Excitation Voltage";
            }
        }
        public int temperatureControllerCount
        {
            get
            {
                // Also reads the shared device, so a copied Device reports the count of
                // Solnonix.device.
                return Solnonix.device.temperatureControlCount;
            }
        }

        // ===========================================================================================
        public bool forceCompleteReread = false;
        /// <summary>
        /// Part of the stamp info. It also decides whether ReadSerialPortConfig_Zen16 lets the
        /// stamped port type override port 1.
        /// </summary>
        public bool isStamped = false;
        public string supportPortalLink = "https://helpdesk.example/servicedesk/customer/portal/7";
        /// <summary>
        /// Port types from stamp info, where index 0 is port 1. ReadSerialPortConfig_Zen16 reads it
        /// through stampProductInfo, and StampProductCode reads entry 0.
        /// </summary>
        public List<PortType> portTypeList = new List<PortType>();
        /// <summary>
        /// Each get builds a new StampProductInfo from the current fields, so editing the returned
        /// object changes nothing here. The setter copies the five fields back and shares the port
        /// type list object.
        /// </summary>
        public StampProductInfo stampProductInfo
        {
            get
            {
                return new StampProductInfo(deviceType, powerSupply, portTypeList, deviceGeneration, isStamped);
            }
            set
            {
                deviceType = value.deviceType;
                powerSupply = value.powerSupply;
                portTypeList = value.listPortTypes;
                isStamped = value.isStamped;
                deviceGeneration = value.deviceGeneration;
            }
        }
        public string modelName
        {
            get
            {
                return Solnonix.productInfo.GetNameFromType(deviceType);
            }
        }
        public string productCode
        {
            get
            {
                // isZen devices get the full product code, with the module count taken as all
                // inputs minus the shared device's onboard inputs. Other types get the short code.
                if(isZen)
                {
                    return Solnonix.productInfo.GetFullDisplayableProductCode_Zens(stampProductInfo, listIMdata.Count - Solnonix.device.numberOfOnboardInputs, false);
                }
                return Solnonix.productInfo.GetShortProductCode(deviceType);
            }
        }

        /// <summary>
        /// Maps a UI tab to its channel list as a new array. Tabs with no list here return null.
        /// </summary>
        public BaseChannelDataClass[] GetArrayOfChannelsBases(Tab tab)
        {
            switch (tab)
            {
                case Tab.INPUTS:
                    return listIMdata.ToArray();
                case Tab.SECONDARY:
                    return listSecData.ToArray();
                case Tab.DI:
                    return listDIdata.ToArray();
                case Tab.TOT:
                    return listTotData.ToArray();
                case Tab.TEMP:
                    return listTCData.ToArray();
                case Tab.RETRANS:
                    return listAOData.ToArray();
                case Tab.SETPOINTS:
                    return listSPdata.ToArray();
                case Tab.RELAYS:
                    return listRelayData.ToArray();
                case Tab.AUX:
                    return listAuxData.ToArray();
                case Tab.MODBUS:
                    return listMBData.ToArray();
                case Tab.SENSOR:
                    return listSensorData.ToArray();
            }
            return null;
        }

        public MerlinSentry_Hardware merlinSentryHardware = new MerlinSentry_Hardware();

        /// <summary>
        /// Serialized with the configuration. The copy constructor rebuilds each port as a new
        /// Port.
        /// </summary>
        [DataMember]
        public List<Port> listPorts = new List<Port>();
        // === Input Lists =========================================================================
        [DataMember]
        public List<DIODataClass> listDIOData = new List<DIODataClass>();
        /// <summary>
        /// Each channel list is filled per family by the readers above. UpdateConfig and the index
        /// helpers match entries by channel text, not by position.
        /// </summary>
        [DataMember]
        public List<IMDataClass> listIMdata = new List<IMDataClass>();
        [DataMember]
        public List<DIDataClass> listDIdata = new List<DIDataClass>();
        [DataMember]
        public List<TotDataClass> listTotData = new List<TotDataClass>();
        [DataMember]
        public List<AODataClass> listAOData = new List<AODataClass>();
        [DataMember]
        public List<SPDataClass> listSPdata = new List<SPDataClass>();
        [DataMember]
        public List<RelayDataClass> listRelayData = new List<RelayDataClass>();
        [DataMember]
        public List<DataLogTypeInfo> listLogging = new List<DataLogTypeInfo>();
        [DataMember]
        public List<AuxDataClass> listAuxData = new List<AuxDataClass>();
        [DataMember]
        public List<TempControlDataClass> listTCData = new List<TempControlDataClass>();
        [DataMember]
        public List<GenericMbDataClass> listMBData = new List<GenericMbDataClass>();
        [DataMember]
        public List<SecondaryDataClass> listSecData = new List<SecondaryDataClass>();
        [DataMember]
        public List<UserMemoryDataClass> listUserMemData = new List<UserMemoryDataClass>();
        [DataMember]
        public List<SensorDataClass> listSensorData = new List<SensorDataClass>();
        /// <summary>
        /// Carries the custom macro file contents in an imported configuration, which
        /// CreateCmpStringFromBase64 writes back to disk.
        /// </summary>
        [DataMember]
        public string customMacroBase64String = "";
        // =========================================================================================
        public bool isModbusModeMaster = false;
        /* These 2 bools will only be set to true if data import fails */
        public bool importCustomMacro = false;
        public bool importPlugin = false;

        // === Specific Device Classes =============================================================
        [DataMember]
        public GenericMbDataClass genericMbDataClass = new GenericMbDataClass();

        /// <summary>
        /// The plugin data objects are not serialized. Copies between devices go through
        /// DataClassHelper.CopyDataClass instead.
        /// </summary>
        [IgnoreDataMember]
        public ModemData modemData = new ModemData();
        [IgnoreDataMember]
        public WifiData wifiData = new WifiData();
        [IgnoreDataMember]
        public XPortProData xppData = new XPortProData();
        [IgnoreDataMember]
        public RemIOData remIOData = new RemIOData();
        [IgnoreDataMember]
        public EthernetData ethernetData = new EthernetData();
        [IgnoreDataMember]
        public DeviceInfo deviceInfo = new DeviceInfo();

        // === Generic Config Params ===============================================================
        public string purchaseRef = ""; // Not actually a device setting, here for convenience

        [DataMember]
        public string devName = "";
        
        /// <summary>
        /// Raw base macro text as read from the device. Every macro property parses it on each
        /// access, and an empty string means no macro.
        /// </summary>
        [DataMember]
        public string baseMacroRawString = "";
        [DataMember]
        public string customMacroRawString = "";
        [DataMember]
        public string customMacroExpFileName = "";
        /// <summary>
        /// Set from the plugin directory during InitialRead_Zen. It is serialized so a saved file
        /// records the newest version seen.
        /// </summary>
        [DataMember]
        public decimal latestBaseMacroVersionFromDirectory = 0;

        // No need to A) save or B) restore
        public bool everythingHasBeenRead = false;
        /// <summary>
        /// Set together by SetAllReadFlags and copied by CopyConfigData_Gen. ReadAllNames and
        /// ReadAllEngUnits set their own flags on both devices.
        /// </summary>
        public bool allNamesHaveBeenRead = false;
        public bool allEngUnitsHaveBeenRead = false;
        public bool allChannelDecimalsHaveBeenRead = false;

        /// <summary>
        /// Write flags that SetAllWriteFlags and UnsetAllWriteFlags change together.
        /// </summary>
        public bool loggingSettingsAltered = false;
        public bool loggingIntervalAltered = false;
        public bool loggingListAltered = false;
        public bool loggingChannelsAltered = false;
        public bool analogOutputAltered = false;
        public bool genPortDataAltered = false;
        public bool xportDataAltered = false;
        public bool pluginAltered = false;
        public bool ethernetDataAltered = false;
        
        /// <summary>
        /// Filled by CheckDeviceErrors; errorStatus 0 means the error history is not consulted.
        /// </summary>
        public int errorStatus = 0;
        public int errorThreshold = 0;
        public bool repeatedError = false;
        public List<DeviceErrorCode> deviceErrors = new List<DeviceErrorCode>();

        // === I/O Params ==========================================================================
        public int serialPortNumInUse = 0;
        // doing this so we don't overwrite for LogReader
        string _serial = "";
        /// <summary>
        /// Firmware text. Zen reads give unpadded "major.minor.build", MERLIN/SENTRY gives "NN.NN",
        /// transmitters "N.HH" and Zigbee a bare number. Only the three-part form passes
        /// IsFwAtLeast.
        /// </summary>
        public string firmware = "";
        public string merlinDisplayFirmware = "";
        public RIOtype rioType = RIOtype.NONE;
        public bool checkForUpdate = false;
        public float supplyVoltage = 0f;
        public int temperatureControlCount = 0;
        public int numberOfDigitalIOModules = 0;
        /// <summary>
        /// Null until ReadRelayEnableMask or the G3 simulation sets it. PopulateDataLists reads it
        /// on G3 isNimbusFamily units.
        /// </summary>
        public DeviceProperty<ushort> relayEnableMask;
        /// <summary>
        /// Only the factory value is serialized. hasDigitalIOModulesFitted reads it, and the live
        /// value below decides which modules are built.
        /// </summary>
        [DataMember]
        public ushort dioExpanderFactoryConfig = 0;
        public ushort dioExpanderCurrentConfig = 0;

        // === Lock Parameters =====================================================================
        public bool isLocked = false;
        public string lockString = "";

        // === Miscellaneous =======================================================================
        public string[] initLiveVals = new string[19];
        /// <summary>
        /// Sized 19, while InitialRead_Zen and the simulation fill the first 16. CopyConfigData_Gen
        /// replaces it with a 16-entry copy.
        /// </summary>
        public bool[] IMisPresent = new bool[19];
        [DataMember]
        public bool digitalInputsActiveHigh = true;

        // === Data Log Parameters =================================================================
        [DataMember]
        public bool hasDataLogging = false;
        [DataMember]
        public bool loggingEnabled;
        [DataMember]
        public string logBufferType;
        public int maxSamples = 0;
        /// <summary>
        /// Log interval bank 1. CopyConfigData_ImportConfig makes the source and the copy share
        /// this DeviceProperty object rather than copying it.
        /// </summary>
        [DataMember]
        public DeviceProperty<uint> logInterval = new DeviceProperty<uint>(RegMap_DataLogging.logIntervalBank1, false);
        /// <summary>
        /// Bank 2 is read only from firmware 3.4.7 and is not copied by
        /// CopyConfigData_ImportConfig.
        /// </summary>
        [DataMember]
        public DeviceProperty<uint> logInterval2 = new DeviceProperty<uint>(RegMap_DataLogging.logIntervalBank2, false);

        [DataMember]
        public bool daylightSavingsEnabled = false;
        [DataMember]
        public string deviceTimeZone;

        // === RTC Stuff ===========================================================================
        public bool hasRTC = false;
        /// <summary>
        /// Device clock minus PC clock, set by ReadTimeAndSetDiff.
        /// </summary>
        [DataMember]
        public TimeSpan timeDiff;
        /// <summary>
        /// Octal text of the low byte of register 8194 from InitialRead_Zen.
        /// </summary>
        [DataMember]
        public string AOsetup;
        public bool aoFailHigh = false;
        public bool enableTare = false;
        public bool saveTareValOnReset = false;
        /// <summary>
        /// The mA scaling inputs are signed and the outputs unsigned, matching how
        /// ReadAO_MerlinSentry converts them.
        /// </summary>
        public short inputZeroAO_mA;
        public short inputFullAO_mA;
        public ushort outputZeroAO_mA;
        public ushort outputFullAO_mA;

        public short inputZeroAO_mV;
        public short inputFullAO_mV;
        public ushort outputZeroAO_mV;
        public ushort outputFullAO_mV;
        public byte brightness;

        // === CWS stuff ======================
        public ushort[] meshID = new ushort[8];
        /// <summary>
        /// Region code from the high byte of register 400 with bit 7 masked off.
        /// </summary>
        public WirelessPowerRegion wirelessPowerRegion;

        // === P2P_O ===========
        public P2PO_Delay p2pO_delay = P2PO_Delay._45s;

        /// <summary>
        /// Eight setpoint OR masks read from firmware 0.8.6. CopyConfigData_ImportConfig copies
        /// them element by element into a new array.
        /// </summary>
        [DataMember]
        public ushort[] arrusSetpointLogicalORs = new ushort[8];
        /// <summary>
        /// -1 until read. It holds the signed value of whichever shutdown register
        /// ReadGenConfigData_Zen16 picked.
        /// </summary>
        public int shutdownInt = -1;
        public bool batteryPSUDetected = false;

        // === Constructors ========================================================================
        public Device()
        {
            // deviceType starts UNAVAILABLE, so every family check is false until a type is set.
            deviceType = DeviceType.UNAVAILABLE;
        }
        public Device(DeviceType type)
        {
            _deviceType = type;
        }
        public Device(StampProductInfo productInfo)
        {
            // Takes type, power supply, port types, stamp flag and generation through the
            // stampProductInfo setter.
            stampProductInfo = productInfo;
        }
        /// <summary>
        /// Copy constructor. An import copies only the configuration part through
        /// CopyConfigData_ImportConfig; otherwise the general data and every plugin data object are
        /// copied. Ports are always rebuilt as new Port copies. Channel lists are copied, owned by
        /// this device, only when cloneEverything is set. Logging entries are the source's own
        /// objects.
        /// </summary>
        public Device(Device configData_Source, bool cloneEverything, bool importConfig = false)
        {
            if (importConfig)
            {
                // e.g. No need to save port info, wifi/modem/xport setup, info, etc
                CopyConfigData_ImportConfig(configData_Source, true);
            }
            else
            {
                dataClassVersion = configData_Source.dataClassVersion;

                CopyConfigData_Gen(configData_Source);

                DataClassHelper.CopyDataClass(configData_Source.remIOData, ref remIOData);
                DataClassHelper.CopyDataClass(configData_Source.wifiData, ref wifiData);
                DataClassHelper.CopyDataClass(configData_Source.xppData, ref xppData);
                DataClassHelper.CopyDataClass(configData_Source.modemData, ref modemData);
                DataClassHelper.CopyDataClass(configData_Source.ethernetData, ref ethernetData);
                DataClassHelper.CopyDataClass(configData_Source.deviceInfo, ref deviceInfo);
            }

            listPorts.Clear();
            for (int i = 0; i < configData_Source.listPorts.Count; i++)
            {
                listPorts.Add(new Port(configData_Source.listPorts[i]));
            }

            if (cloneEverything)
            {
                // Digital I/O entries are copied only when the source's factory config reports
                // modules.
                if (configData_Source.hasDigitalIOModulesFitted)
                {
                    listDIOData.Clear();
                    foreach(DIODataClass diodData in configData_Source.listDIOData)
                    {
                        listDIOData.Add(new DIODataClass(diodData, this));
                    }
                }

                foreach (IMDataClass imData in configData_Source.listIMdata)
                {
                    listIMdata.Add(new IMDataClass(imData, this));
                }

                foreach (DIDataClass diData in configData_Source.listDIdata)
                {
                    listDIdata.Add(new DIDataClass(diData, this));
                }

                foreach (TotDataClass totData in configData_Source.listTotData)
                {
                    listTotData.Add(new TotDataClass(totData, this));
                }

                foreach (TempControlDataClass tcData in configData_Source.listTCData)
                {
                    listTCData.Add(new TempControlDataClass(tcData, this));
                }

                foreach (AODataClass aoData in configData_Source.listAOData)
                {
                    listAOData.Add(new AODataClass(aoData, this));
                }

                foreach (SPDataClass spData in configData_Source.listSPdata)
                {
                    listSPdata.Add(new SPDataClass(spData, this));
                }

                foreach (RelayDataClass rData in configData_Source.listRelayData)
                {
                    listRelayData.Add(new RelayDataClass(rData, this));
                }

                foreach (AuxDataClass auxData in configData_Source.listAuxData)
                {
                    listAuxData.Add(new AuxDataClass(auxData, this));
                }

                foreach (GenericMbDataClass mbData in configData_Source.listMBData)
                {
                    listMBData.Add(new GenericMbDataClass(mbData, this));
                }

                foreach (SecondaryDataClass sData in configData_Source.listSecData)
                {
                    listSecData.Add(new SecondaryDataClass(sData, this));
                }

                foreach (UserMemoryDataClass uData in configData_Source.listUserMemData)
                {
                    // User memory entries are copied without an owner device.
                    listUserMemData.Add(new UserMemoryDataClass(uData));
                }

                foreach (SensorDataClass sData in configData_Source.listSensorData)
                {
                    listSensorData.Add(new SensorDataClass(sData, this));
                }
            }

            foreach (DataLogTypeInfo str in configData_Source.listLogging)
            {
                listLogging.Add(str);
            }
        }

        // === General Methods -====================================================================
        public Port GetPortUsingNum(int portNum)
        {
            // Matches by portNum rather than list position, and returns null when the number is
            // missing.
            for (int i = 0; i < listPorts.Count; i++)
            {
                if (listPorts[i].portNum == portNum)
                {
                    return listPorts[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Applies another Device's settings on top of this one. Channel entries are matched by
        /// channel text and replaced with copies owned by this device. Unmatched entries are
        /// dropped, except inputs and relays in sim mode when the new config has more of them. Port
        /// xportData is copied only when both sides already have one.
        /// </summary>
        public void UpdateConfig(Device newConfig)
        {
            CopyConfigData_Gen(newConfig);

            DataClassHelper.CopyDataClass(newConfig.remIOData, ref remIOData);
            DataClassHelper.CopyDataClass(newConfig.modemData, ref modemData);
            DataClassHelper.CopyDataClass(newConfig.wifiData, ref wifiData);
            DataClassHelper.CopyDataClass(newConfig.xppData, ref xppData);
            DataClassHelper.CopyDataClass(newConfig.ethernetData, ref ethernetData);
            DataClassHelper.CopyDataClass(newConfig.deviceInfo, ref deviceInfo);

            // Only port 1 can have options structure
            foreach (Port nPort in newConfig.listPorts)
            {
                Port clientPort = GetPortUsingNum(nPort.portNum);
                if (nPort.xportData != null && clientPort != null && clientPort.xportData != null)
                {
                    DataClassHelper.CopyDataClass(nPort.xportData, ref clientPort.xportData);
                }
            }

            foreach (IMDataClass imData in newConfig.listIMdata)
            {
                int ind = GetIMdataIndexUsingChanNum(imData.channelAsString);
                if (ind != -1)
                {
                    listIMdata[ind] = new IMDataClass(imData, this);
                }
                else
                {
                    if (newConfig.listIMdata.Count > listIMdata.Count && Solnonix.isSimMode)
                    {
                        listIMdata.Add(new IMDataClass(imData, this));
                    }
                }
            }

            foreach (DIDataClass diData in newConfig.listDIdata)
            {
                int ind = GetDIdataIndexUsingDInum(diData.channel);
                if (ind != -1)
                {
                    listDIdata[ind] = new DIDataClass(diData, this);
                }
            }

            foreach (TotDataClass totData in newConfig.listTotData)
            {
                int ind = GetTotDataIndexUsingTotNum(totData.channel);
                if (ind != -1)
                {
                    listTotData[ind] = new TotDataClass(totData, this);
                }
            }

            foreach (TempControlDataClass tcData in newConfig.listTCData)
            {
                int ind = GetTCDataIndexUsingChannelNum(tcData.channel);
                if (ind != -1)
                {
                    listTCData[ind] = new TempControlDataClass(tcData, this);
                }
            }

            foreach (AODataClass aoData in newConfig.listAOData)
            {
                int ind = GetAODataIndexUsingChannelString(aoData.channel);
                if (ind != -1)
                {
                    listAOData[ind] = new AODataClass(aoData, this);
                }
            }

            foreach (SPDataClass spData in newConfig.listSPdata)
            {
                int ind = GetSPdataIndexUsingSPnum(spData.channel);
                if (ind != -1)
                {
                    listSPdata[ind] = new SPDataClass(spData, this);
                }
            }

            foreach (RelayDataClass rData in newConfig.listRelayData)
            {
                int ind = GetRelayDataIndexUsingChannelString(rData.channel);
                if (ind != -1)
                {
                    listRelayData[ind] = new RelayDataClass(rData, this);
                }
                else
                {
                    if (newConfig.listRelayData.Count > listRelayData.Count && Solnonix.isSimMode)
                    {
                        listRelayData.Add(new RelayDataClass(rData, this));
                    }
                }
            }

            foreach (AuxDataClass auxData in newConfig.listAuxData)
            {
                int ind = GetAuxDataIndexUsingChanNum(auxData.channel);
                if (ind != -1)
                {
                    listAuxData[ind] = new AuxDataClass(auxData, this);
                }
            }

            foreach (GenericMbDataClass mbData in newConfig.listMBData)
            {
                int ind = GetMbDataIndexUsingSlotNum(mbData.channel);
                if (ind != -1)
                {
                    listMBData[ind] = new GenericMbDataClass(mbData, this);
                }
            }

            foreach (SecondaryDataClass sData in newConfig.listSecData)
            {
                int ind = GetSecDataIndexUsingChanNum(sData.channel);
                if (ind != -1)
                {
                    listSecData[ind] = new SecondaryDataClass(sData, this);
                }
            }

            foreach (UserMemoryDataClass uData in newConfig.listUserMemData)
            {
                int ind = GetUserMemDataIndexUsingSlotNum(uData.channel);
                if (ind != -1)
                {
                    listUserMemData[ind] = new UserMemoryDataClass(uData);
                }
            }

            foreach (SensorDataClass sData in newConfig.listSensorData)
            {
                int ind = GeSensorDataIndexUsingChanNum(sData.channel);
                if (ind != -1)
                {
                    listSensorData[ind] = new SensorDataClass(sData, this);
                }
            }

            foreach (DIODataClass diodData in newConfig.listDIOData)
            {
                int ind = GetDioDataIndexUsingModuleNum(diodData.channel);
                if (ind != -1)
                    listDIOData[ind] = new DIODataClass(diodData, this);
            }
        }
        /// <summary>
        /// Copies the import subset first, then the identity and read-state fields, so a full copy
        /// includes both. Afterwards both devices share one regMap object. IMisPresent becomes a
        /// 16-entry copy, so the source needs at least 16 entries.
        /// </summary>
        public void CopyConfigData_Gen(Device genData_Source)
        {
            CopyConfigData_ImportConfig(genData_Source, false);

            serialPortNumInUse = genData_Source.serialPortNumInUse;
            serial = genData_Source.serial;

            firmware = genData_Source.firmware;
            merlinDisplayFirmware = genData_Source.merlinDisplayFirmware;
            rioType = genData_Source.rioType;
            regMap = genData_Source.regMap;

            devName = genData_Source.devName;
            // Outside sim mode the macro strings are assigned again here.
            if (!Solnonix.isSimMode)
            {
                baseMacroRawString = genData_Source.baseMacroRawString;
                customMacroRawString = genData_Source.customMacroRawString;
            }

            isLocked = genData_Source.isLocked;
            lockString = genData_Source.lockString;

            purchaseRef = genData_Source.purchaseRef;

            IMisPresent = new bool[16];
            for (int i = 0; i < 16; ++i)
            {
                IMisPresent[i] = genData_Source.IMisPresent[i];
            }

            brightness          = genData_Source.brightness;

            enableTare          = genData_Source.enableTare;
            saveTareValOnReset  = genData_Source.saveTareValOnReset;

            inputZeroAO_mV      = genData_Source.inputZeroAO_mV;
            inputFullAO_mV      = genData_Source.inputFullAO_mV;
            outputZeroAO_mV     = genData_Source.outputZeroAO_mV;
            outputFullAO_mV     = genData_Source.outputFullAO_mV;

            everythingHasBeenRead               = genData_Source.everythingHasBeenRead;
            allNamesHaveBeenRead                = genData_Source.allNamesHaveBeenRead;
            allEngUnitsHaveBeenRead             = genData_Source.allEngUnitsHaveBeenRead;
            allChannelDecimalsHaveBeenRead      = genData_Source.allChannelDecimalsHaveBeenRead;

            shutdownInt = genData_Source.shutdownInt;
            batteryPSUDetected = genData_Source.batteryPSUDetected;
        }
        /// <summary>
        /// Copies what an imported file carries. isImporting adds the plugin and custom macro
        /// handling, which can replace baseMacroRawString with the shared device's and write the
        /// custom macro file. logInterval and meshID are assigned by reference, so both devices
        /// share those objects.
        /// </summary>
        public void CopyConfigData_ImportConfig(Device genData_Source, bool isImporting)
        {
            devName                 = genData_Source.devName;

            _deviceType = genData_Source.deviceType;

            customMacroRawString    = genData_Source.customMacroRawString;
            baseMacroRawString      = genData_Source.baseMacroRawString;

            if (isImporting)
            {
                GetImportingPluginAndCustomMacro(genData_Source);
            }

            digitalInputsActiveHigh = genData_Source.digitalInputsActiveHigh;

            hasDataLogging          = genData_Source.hasDataLogging;
            logBufferType           = genData_Source.logBufferType;
            logInterval             = genData_Source.logInterval;

            // Time and Calendar
            deviceTimeZone          = genData_Source.deviceTimeZone;
            daylightSavingsEnabled  = genData_Source.daylightSavingsEnabled;
            hasRTC                  = genData_Source.hasRTC;
            timeDiff                = genData_Source.timeDiff;

            AOsetup                 = genData_Source.AOsetup;
            inputZeroAO_mA          = genData_Source.inputZeroAO_mA;
            inputFullAO_mA          = genData_Source.inputFullAO_mA;
            outputZeroAO_mA         = genData_Source.outputZeroAO_mA;
            outputFullAO_mA         = genData_Source.outputFullAO_mA;
            aoFailHigh              = genData_Source.aoFailHigh;

            meshID                  = genData_Source.meshID;
            wirelessPowerRegion     = genData_Source.wirelessPowerRegion;
            p2pO_delay              = genData_Source.p2pO_delay;

            arrusSetpointLogicalORs = new ushort[genData_Source.arrusSetpointLogicalORs.Length];
            for (int i = 0; i < arrusSetpointLogicalORs.Length; i++)
            {
                arrusSetpointLogicalORs[i] = genData_Source.arrusSetpointLogicalORs[i];
            }
        }
        /// <summary>
        /// Takes the import choices from the shared device. With importPlugin the source's base
        /// macro is kept, otherwise the shared device's. With importCustomMacro the embedded macro
        /// is written to disk under the source's file name.
        /// </summary>
        void GetImportingPluginAndCustomMacro(Device genData_Source)
        {
            importPlugin = Solnonix.device.importPlugin;
            importCustomMacro = Solnonix.device.importCustomMacro;

            // plugin flag gets copied before this function call
            baseMacroRawString = importPlugin ? genData_Source.baseMacroRawString : Solnonix.device.baseMacroRawString;

            if (importCustomMacro)
            {
                CreateCmpStringFromBase64(genData_Source.customMacroBase64String, genData_Source.customMacroExpFileName);
                customMacroExpFileName = genData_Source.customMacroExpFileName;
            }
        }
        /// <summary>
        /// Writes or removes the imported custom macro file under
        /// Solnonix.filePath_importCustomMacro, ignoring names that resolve outside that folder.
        /// Non-empty base64 is decoded as ASCII and written with WriteLine after any old file is
        /// deleted. An empty string deletes the file. Invalid base64 makes Convert.FromBase64String
        /// throw to the caller.
        /// </summary>
        void CreateCmpStringFromBase64(string base64, string newFileName)
        {
            string filePath = Solnonix.filePath_importCustomMacro + newFileName;

            if (!IsPathInsideFolder(Solnonix.filePath_importCustomMacro, filePath))
            {
                return;
            }

            if (base64 != "")
            {
                byte[] tempBytes = Convert.FromBase64String(base64);
                string userMacrosFile = System.Text.Encoding.ASCII.GetString(tempBytes);

                if (System.IO.File.Exists(filePath))
                {
                    System.IO.File.Delete(filePath);
                }
                using (System.IO.FileStream fs = System.IO.File.Create(filePath))
                {
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(fs))
                    {
                        sw.WriteLine(userMacrosFile);
                    }
                }
            }
            else
            {
                if (System.IO.File.Exists(filePath))
                {
                    System.IO.File.Delete(filePath);
                }
            }
        }

        /// <summary>
        /// Resolves both paths and checks, ignoring case, that the file path starts with the folder
        /// plus a separator and is longer than it. GetDirectoryName drops the last segment of the
        /// resolved base, so a base ending in a separator keeps its own folder, while one without
        /// it widens to the parent. Example: base "C:\imp\" and name "..\x.txt" resolve to
        /// "C:\x.txt", which is outside, so false. Any path error also gives false.
        /// </summary>
        private static bool IsPathInsideFolder(string baseFolder, string filePath)
        {
            try
            {
                string sep = System.IO.Path.DirectorySeparatorChar.ToString();
                string fullBase = System.IO.Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." + sep : baseFolder);
                string folder = System.IO.Path.GetDirectoryName(fullBase) ?? fullBase;
                if (!folder.EndsWith(sep))
                {
                    folder += sep;
                }
                string fullPath = System.IO.Path.GetFullPath(filePath);
                return fullPath.Length > folder.Length &&
                       fullPath.StartsWith(folder, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the same family order as InitialRead, so a type in several families gets only the
        /// first matching simulation.
        /// </summary>
        public void AssignSimulationConfig()
        {
            if (isZen)
            {
                AssignSimulationConfig_Zens();
            }
            else if (isMerlinSentry)
            {
                AssignSimulationConfig_MerlinSentry();
            }
            else if (isZigbee)
            {
                AssignSimulationConfig_Zigbee();
            }
            else if (isTransmitter)
            {
                AssignSimulatorConfig_Transmitters();
            }
        }
        public void ListPorts()
        {
            // Replaces every port with new ports numbered 1 to 3, dropping any xportData they
            // held.
            listPorts.Clear();
            for (int i = 0; i < 3; ++i)
            {
                listPorts.Add(new Port(i + 1));
            }
        }

        // All USC Methods ---------------------------------------------------

        void ClearDataLists()
        {
            // Lists not named here keep their entries. Callers that rebuild listSecData,
            // listTCData, listDIOData, listUserMemData or listLogging must clear those themselves.
            listIMdata.Clear();
            listAOData.Clear();
            listRelayData.Clear();
            listDIdata.Clear();
            listTotData.Clear();
            listSPdata.Clear();
            listAuxData.Clear();
            listSensorData.Clear();
        }

        /// <summary>
        /// Adds the lists whose counts follow from the device type rather than from module maps: AO
        /// outputs, relays, digital inputs, fixed-size totalizer, setpoint, aux, sensor, Modbus and
        /// user memory sets, temperature controls and digital I/O modules. It reads the shared
        /// device's flags and relay mask, and assumes listIMdata is already built.
        /// </summary>
        void PopulateDataLists()
        {
            if (deviceType == DeviceType.NIMBUS_ENG || deviceType == DeviceType.NIMBUS_SCI || deviceType == DeviceType.BATTERY_MONITOR_2V)
            {
                listAOData.Add(new AODataClass("A", this));
                listAOData.Add(new AODataClass("B", this));
            }

            // Relay positions come from a four-bit mask. RTD_TC_4DO_LV and BATTERY_MONITOR_2V get
            // the first, ZenMaxi the first two, G3 isNimbusFamily units the device's relay enable
            // mask, and older isNimbusFamily units all four. Every other type gets none. Example:
            // a G3 mask of 0b0101 adds relays for positions 1 and 3, named by
            // MyConvert.NumberToLetters.
            byte relayEnableMask = 0b00000000;
            // add relay data objects
            if (deviceType == DeviceType.RTD_TC_4DO_LV || deviceType == DeviceType.BATTERY_MONITOR_2V)
                relayEnableMask = 0b00000001;
            else if (isZenMaxi)
                relayEnableMask = 0b00000011;
            else if (isNimbusFamily)
            {
                relayEnableMask = isG3 ? (byte)(Solnonix.device.relayEnableMask.value & 0b1111) : (byte)0b1111;
            }
            for (int i = 0; i < 4; ++i)
            {
                if (Helper.IsBitClear(i, (uint)relayEnableMask))
                {
                    continue;
                }
                string letter = MyConvert.NumberToLetters(i + 1);
                listRelayData.Add(new RelayDataClass(letter, this ));
            }

            // digital inputs
            int numOfDigIn = deviceType == DeviceType.BATTERY_MONITOR_2V ? 0 : 
                    (deviceType == DeviceType.RTD_TC_4DO_LV ? 1 : 4);
            // BATTERY_MONITOR_2V has no digital inputs, RTD_TC_4DO_LV has one, and every other
            // type has four.
            for (int i = 1; i <= numOfDigIn; i++)
            {
                string letter = MyConvert.NumberToLetters(i);
                listDIdata.Add(new DIDataClass(letter, this));
            }

            // all other list counts
            for (int i = 1; i <= 10; ++i)
            {
                listTotData.Add(new TotDataClass(i, this));
            }
            for (int i = 1; i <= 16; ++i)
            {
                listSPdata.Add(new SPDataClass(i, this));
            }
            for (int i = 1; i <= 16; ++i)
            {
                listAuxData.Add(new AuxDataClass(i, this));
            }
            for (int i = 1; i <= 10; ++i)
            {
                listSensorData.Add(new SensorDataClass(i, this));
            }

            // Modbus slots are rebuilt as 16 entries on every type except ZenMaxi, whose
            // listMBData is left unchanged.
            if(!Solnonix.device.isZenMaxi)
            {
                listMBData.Clear();
                for (int i = 1; i <= 16; i++)
                {
                    listMBData.Add(new GenericMbDataClass(i, this));
                }
            }

            // Like how Merlin has custom setpoints, the Zens have custom user memory
            // which creates custom deviceproperties. Because we want the App to remain
            // functioning if the user somehow doesn't have those deviceproperties in
            // their RegMapXX, we populate some fake user memory
            for (int i = 0; i < 16; i++)
            {
                listUserMemData.Add(new UserMemoryDataClass(i));
            }

            // A Zen IoT G3 from firmware 3.1.6 gets at most one temperature control per module
            // input. Example: 6 inputs with 2 onboard and a reported count of 8 give 4 controls,
            // and temperatureControlCount itself is lowered to 4.
            if (Solnonix.device.isZenIotG3 && Solnonix.device.isFwAtLeast_3_1_6)
            {
                listTCData.Clear();
                temperatureControlCount = listIMdata.Count - Solnonix.device.numberOfOnboardInputs < temperatureControlCount ? listIMdata.Count - Solnonix.device.numberOfOnboardInputs : temperatureControlCount;
                for (int i = 1; i <= temperatureControlCount; i++)
                {
                    listTCData.Add(new TempControlDataClass(i, this));
                }
            }

            // Digital I/O modules
            if (isG3)
            {
                // Modules come from bits 0 to 3 of the live expander config and are named "0" to
                // "3". A live config that differs from the factory one only raises a warning.
                if (Solnonix.device.hasDigitalIOModulesFitted)
                {
                    ushort curConfig = Solnonix.device.dioExpanderCurrentConfig;
                    ushort facConfig = Solnonix.device.dioExpanderFactoryConfig;
                    if (curConfig != facConfig)
                    {
                        MyMessageBox.Show("Digital I/O module count doesn't match factory configuration", MyMessageBox.Icons.EXCLAMATION, false);
                    }

                    listDIOData.Clear();
                    for (int i = 0; i < 4; ++i)
                    {
                        if (Helper.IsBitClear(i, (uint)curConfig))
                        {
                            continue;
                        }

                        listDIOData.Add(new DIODataClass(i.ToString(), this));
                    }
                }
            }
        }

        #region Simulation Methods
        // ------------------------------------------------------------------------
        void AssignSimulationConfig_Zens()
        {
            // The order matters. General data comes first, because PopulateDataLists reads the G3
            // relay mask it creates. Then come fresh ports and lists, the simulated inputs, the
            // expander config (3 on a Zen IoT G3) and the shared list population, and only then
            // the per-entry simulation values.
            AssignGenConfigData_Simulation_Zens();
            ListPorts();
            ClearDataLists();

            AssignSimulatorValues_IM();

            // default boards, all tabs.
            dioExpanderFactoryConfig = dioExpanderCurrentConfig = isZenIotG3 ? (ushort)3 : (ushort)0;
            PopulateDataLists();

            // === Plugins ====================
            modemData.AssignSimulationValues_PluginBase();
            wifiData.AssignSimulationValues_WiFiXPortPro();
            ethernetData.AssignSimulationValues();
            xppData.AssignSimulationValues_WiFiXPortPro();
            deviceInfo.AssignSimulationValues();

            // ==== Specialised Lists =========
            // AO
            foreach (AODataClass aoData in listAOData)
            {
                aoData.AssignSimulationValues();
            }

            // RELAY
            foreach (RelayDataClass relayData in listRelayData)
            {
                relayData.AssignSimulationValues();
            }

            // DI
            foreach (DIDataClass diData in listDIdata)
            {
                diData.AssignSimulationValues();
            }

            // DIO
            foreach (DIODataClass diodData in listDIOData)
            {
                diodData.AssignSimulationValues();
            }

            // TOT
            foreach (TotDataClass totData in listTotData)
            {
                totData.AssignSimulationValues();
            }

            foreach(TempControlDataClass tcData in listTCData)
            {
                tcData.AssignSimulationValues();
            }

            // SP
            foreach (SPDataClass spData in listSPdata)
            {
                spData.AssignSimulationValues();
            }

            // Modbus
            foreach (GenericMbDataClass mbData in listMBData)
            {
                mbData.AssignSimulationValues();
            }
            foreach (SecondaryDataClass sData in listSecData)
            {
                sData.AssignSimulationValues();
            }

            // IoT bridges simulate an LV supply, which makes isLVPowerSupply and the
            // excitationVoltage label follow it.
            powerSupply = PowerSupplyType.POW_UV;
            if (isNimbusIoTBridge)
            {
                powerSupply = PowerSupplyType.POW_LV;
            }

            AssignSerialPortConfig_Simulation_Zens();

            rioType = RIOtype.NONE;
            if (isZenVersionAtLeast806)
            {
                arrusSetpointLogicalORs = new ushort[8];
            }

            // Logging simulates all 16 inputs and four digital inputs whatever the device type.
            for (int i = 0; i < 16; ++i) // don't add custom inputs
            {
                listLogging.Add(new DataLogTypeInfo(DataLogType.INPUT, i + 1));
            }
            for (int i = 0; i < 4; ++i)
            {
                listLogging.Add(new DataLogTypeInfo(DataLogType.DI, i + 1));
            }

            AOsetup = "\\010";
        }
        /// <summary>
        /// Builds 16 simulated inputs with types by device. Example: for NIMBUS_IOT_BRIDGE, indexes
        /// 0-1 are NIMBUS_VOLTAGE_5, 2-5 are IN_ISO and 6-15 are NULL. Channel numbers start at 1.
        /// </summary>
        void AssignSimulatorValues_IM()
        {
            int max = 16;
            for (int i = 0; i < max; ++i)
            {
                IMisPresent[i] = true;
                int chanNum = i + 1; // 0 is invalid
                IMtype type = IMtype.NULL;

                switch (deviceType)
                {
                    case DeviceType.NIMBUS_IOT_BRIDGE:
                    case DeviceType.ZENMAXI_IOT:
                        type = i < 2 ? IMtype.NIMBUS_VOLTAGE_5 : IMtype.IN_ISO;
                        type = i < 6 ? type : IMtype.NULL;
                        break;
                    case DeviceType.RTD_TC_4DO_LV:
                        type = (i == 0 ? IMtype.NIMBUS_NTC : IMtype.NULL);
                        break;
                    case DeviceType.CURRENT_8DI:
                    case DeviceType.CURRENT_8DO:
                    case DeviceType.GENERIC_8DI:
                        type = (i == 0 ? IMtype.NIMBUS_NTC : IMtype.NIMBUS_VOLTAGE_5);
                        type = i < 2 ? type : IMtype.NULL;
                        break;
                    case DeviceType.ZEN_100_4R:
                        type = IMtype.IN_NONISO;
                        break;
                    default:
                        type = IMtype.IN_ISO;
                        break;
                }

                IMDataClass imData = new IMDataClass(chanNum, type, this);
                imData.AssignSimulationValues();
                listIMdata.Add(imData);
            }
        }
        /// <summary>
        /// Demo firmware "02.00.00" parses as 2.0.0 and passes the 0.8.6 gate. G3 types get
        /// "03.10.52", two temperature controls, an unread relay enable mask and register map 2. G3
        /// is tested on the shared device, which must already have this type.
        /// </summary>
        void AssignGenConfigData_Simulation_Zens()
        {
            isLocked = false;

            serialPortNumInUse = 1;
            serial = "12345678";
            devName = "Demo Device";

            firmware = "02.00.00";
            supplyVoltage = 12.34f;

            baseMacroRawString = customMacroRawString = "undefined";

            batteryPSUDetected = false;
            numberOfOnboardInputs = 2;
            shutdownInt = 0;

            maxSamples = 7858811;
            logBufferType = "1";
            hasDataLogging = true;
            daylightSavingsEnabled = false;
            logInterval.value = 1200;

            timeDiff = new TimeSpan(0, 0, 0);
            hasRTC = true;

            if (Solnonix.device.isG3)
            {
                firmware = "03.10.52";
                temperatureControlCount = 2;
                relayEnableMask = new DeviceProperty<ushort>(RegMap_Zen16.relayEnableMask, false);
                regMap = new RegMap(Solnonix.device.deviceType, 2); // assume all G3s are map v3
            }
        }
        /// <summary>
        /// Every port gets settings byte 0, station 1 and RTU slave mode, and port 1 starts as
        /// Ethernet_TCP. For NIMBUS_IOT_BRIDGE, or when ProductInfo counts that type as XPort, port
        /// 1 gets DHCP XPort data. Its type then becomes WiFi_RTU for IoT bridges, Unknown for
        /// RTD_TC_4DO and Ethernet_TCP otherwise.
        /// </summary>
        void AssignSerialPortConfig_Simulation_Zens()
        {
            ushort[] temp = new ushort[3];
            for (int i = 0; i < 3; ++i)
            {
                listPorts[i].AssignSettingsFromReadByte((byte)temp[i]);
                listPorts[i].stationID = 1;
                listPorts[i].mode = Port.Mode.MB_RTU_SLAVE;
            }

            Port port1 = GetPortUsingNum(1);
            port1.type = PortType.Ethernet_TCP;
            GetPortUsingNum(2).type = PortType.USB;
            GetPortUsingNum(3).type = PortType.external_rs232;

            if (deviceType == DeviceType.NIMBUS_IOT_BRIDGE ||
                    (isZenVersionAtLeast806 && ProductInfo.IsXPort(port1.type)))
            {
                port1.xportData = new XPortDataClass();
                port1.type = isNimbusIoTBridge ? PortType.WiFi_RTU : PortType.Ethernet_TCP;
                port1.type = Solnonix.device.deviceType == DeviceType.RTD_TC_4DO ? PortType.Unknown : port1.type;

                port1.xportData.ipAdd = "0.0.0.0";
                port1.xportData.ipAssignmentType = IPAssignmentType.DYNAMIC;
                port1.xportData.subnetmask = "255.255.255.0";
                port1.xportData.defaultGateway = "0.0.0.0";
            }
        }
        /// <summary>
        /// MERLIN simulates a dual mA/V analog output and SENTRY mA only, with two relays and a
        /// USB-only serial port; inputs, output and setpoints follow in that order.
        /// </summary>
        void AssignSimulationConfig_MerlinSentry()
        {
            merlinDisplayFirmware = "3.4";
            firmware = "1.2";
            serial = "12345678";


            merlinSentryHardware.powSuppType = PowSuppType.UV;
            merlinSentryHardware.aoType = (deviceType == DeviceType.MERLIN) ? AOMode.mA_4to20_and_V_0to10 : AOMode.mA_4to20;
            merlinSentryHardware.relays = 2;
            merlinSentryHardware.spType = SPTypes.USB_ONLY;

            AssignSimulationConfig_MerlinSentry_Inputs();
            AssignSimulationConfig_MerlinSentry_AO();
            AssignSimulationConfig_MerlinSentry_Setpoints();
        }
        void AssignSimulationConfig_MerlinSentry_Inputs()
        {
            listIMdata.Clear();
            listIMdata.Add(new IMDataClass(1, this));
            listIMdata[0].AssignSimulationValues();

            brightness = 5;
            if (isSentryOrMerlinV2Plus && merlinSentryHardware.relays > 0)
            {
                enableTare = true;
                saveTareValOnReset = true;
            }
        }
        void AssignSimulationConfig_MerlinSentry_AO()
        {
            inputZeroAO_mA = 4000;
            inputFullAO_mA = 20000;
            outputZeroAO_mA = 4000;
            outputFullAO_mA = 20000;

            if (deviceType == DeviceType.SENTRY)
            {
                inputZeroAO_mV = 0;
                inputFullAO_mV = 10000;
                outputZeroAO_mV = 0;
                outputFullAO_mV = 10000;
            }

            if (isSentryOrMerlinV2Plus)
            {
                listIMdata[0].outputMode = AOMode.mA_4to20;
                aoFailHigh = true;
            }
        }
        void AssignSimulationConfig_MerlinSentry_Setpoints()
        {
            listSPdata.Clear();
            listSPdata.Add(new SPDataClass(1, this));
            listSPdata.Add(new SPDataClass(2, this));
            foreach (SPDataClass spData in listSPdata)
            {
                spData.AssignSimulationValues();
            }
        }
        /// <summary>
        /// The power region is cast from 2 for a USA setting and from 1 otherwise. Mesh ID 1 to 8
        /// displays as "0102-0304-0506-0708".
        /// </summary>
        void AssignSimulationConfig_Zigbee()
        {
            firmware = "1.0";
            wirelessPowerRegion = Solnonix.country == Country.USA ? (WirelessPowerRegion)2 : (WirelessPowerRegion)1;
            meshID = new ushort[] { 1, 2, 3, 4, 5, 6, 7, 8 };

            listIMdata.Clear();
            for (int i = 0; i < 2; i++)
            {
                IMDataClass imData = new IMDataClass(i + 1, this);
                imData.AssignSimulationValues();
                imData.output_zeroIn = 4;
                imData.output_fullIn = 20;
                listIMdata.Add(imData);
            }

            listSPdata.Clear();
            for (int i = 0; i < 4; i++)
            {
                SPDataClass spData = new SPDataClass(i + 1, this);
                spData.AssignSimulationValues();
                listSPdata.Add(spData);
            }
        }
        /// <summary>
        /// One input with a 4-20 mA output over an input span of 32 to 212.
        /// </summary>
        void AssignSimulatorConfig_Transmitters()
        {
            firmware = "1.0";

            listIMdata.Clear();
            IMDataClass transmitterInput = new IMDataClass(1, this);
            transmitterInput.AssignSimulationValues();
            transmitterInput.outputMode = AOMode.mA_4to20;
            transmitterInput.output_zeroIn = 32;
            transmitterInput.output_fullIn = 212;
            transmitterInput.output_zeroOut = 4;
            transmitterInput.output_fullOut = 20;

            listIMdata.Add(transmitterInput);
        }
        #endregion
        
        // -------------------------------------------------------------------
        public bool GetSerialNumberFromDevice(ref string serial)
        {
            // Reads the identity that TestConnectionIsStillActive compares: the 32-bit serial on
            // MERLIN/SENTRY, the mesh ID string on P2P units after switching to their main station
            // ID, the transmitter serial, or the Zen serial. Types outside these families return
            // true and leave serial untouched.
            ushort[] temp = null;
            if (isMerlinSentry)
            {
                if (!TcpRtuWrap.ReadRegisterBlock(ref temp, RegMap_MerlinSentry.serial, 2))
                {
                    return false;
                }
                serial = MyConvert.TwoU16s_to_U32(temp).ToString();
            }
            else if (Solnonix.device.isP2P)
            {
                TcpRtuWrap.stationID = Device.GetP2P_Main_StationID(deviceType);
                if (!TcpRtuWrap.ReadRegisterBlock(ref temp, 7, 8))
                {
                    return false;
                }
                serial = Device.GetMeshIDString(temp);
            }
            else if (isTransmitter)
            {
                if (!GetTransmitterSerial(ref serial))
                {
                    return false;
                }
            }
            else if (isZen)
            {
                if (!ReadSerialNumber(ref serial))
                {
                    return false;
                }
            }


            return true;
        }

        public bool TestConnectionIsStillActive()
        {
            // P2P units are compared by mesh ID and all others by serial. The device type check
            // runs only when the identity matches.
            string cmp = isP2P ? meshIDString : serial;
            string testSerial = "";
            if (
                !GetSerialNumberFromDevice(ref testSerial) ||
                testSerial != cmp ||
                !Config_ReadWrites.CheckDeviceIsSameType(deviceType))
            {
                return false;
            }
            return true;
        }

        public void InvalidatePluginData()
        {
            // WiFi, modem and xppData are read again on the next FullRead_Zen. Ethernet and remote
            // I/O data keep their flags.
            modemData.hasBeenRead = false;
            wifiData.hasBeenRead = false;
            xppData.hasBeenRead = false;
        }

        // === Specific Channel Methods ============================================================
        public int GetIMdataIndexUsingChanNum(string channel)
        {
            // Linear search by channel text, returning -1 when the channel is absent. The other
            // index helpers follow the same pattern over their own lists, and
            // GetSecDataIndexUsingChanNum matches the secondary entry's inputChannel.
            for (int i = 0; i < listIMdata.Count; ++i)
            {
                if (listIMdata[i].channelAsString == channel)
                {
                    return i;
                }
            }
            return -1;
        }
        public int GetAuxDataIndexUsingChanNum(string channel)
        {
            for (int i = 0; i < listAuxData.Count; ++i)
            {
                if (listAuxData[i].channel == channel)
                {
                    return i;
                }
            }
            return -1;
        }
        public int GeSensorDataIndexUsingChanNum(string channel)
        {
            for (int i = 0; i < listSensorData.Count; ++i)
            {
                if (listSensorData[i].channel == channel)
                {
                    return i;
                }
            }
            return -1;
        }
        public AuxDataClass GetAuxData(string channel)
        {
            int index = GetAuxDataIndexUsingChanNum(channel);
            if (index == -1)
            {
                return null;
            }
            return listAuxData[index];
        }
        public int GetMbDataIndexUsingSlotNum(string ConfigSlot)
        {
            for (int i = 0; i < listMBData.Count; ++i)
            {
                if (listMBData[i].channel == ConfigSlot)
                {
                    return i;
                }
            }
            return -1;
        }
        public int GetUserMemDataIndexUsingSlotNum(int ConfigSlot)
        {
            for (int i = 0; i < listUserMemData.Count; ++i)
            {
                if (listUserMemData[i].channel == ConfigSlot)
                {
                    return i;
                }
            }
            return -1;
        }
        public int GetSecDataIndexUsingChanNum(string ConfigSlot)
        {
            for (int i = 0; i < listSecData.Count; ++i)
            {
                if (listSecData[i].inputChannel == ConfigSlot)
                {
                    return i;
                }
            }
            return -1;
        }
        public int GetDioDataIndexUsingModuleNum(string ConfigSlot)
        {
            for (int i = 0; i < listDIOData.Count; ++i)
            {
                if (listDIOData[i].channel == ConfigSlot)
                {
                    return i;
                }
            }
            return -1;
        }
        public SecondaryDataClass GetSecondaryData(string channel)
        {
            int index = GetSecDataIndexUsingChanNum(channel);
            if (index == -1)
            {
                return null;
            }
            return listSecData[index];
        }
        public IMDataClass GetPrimaryData(string channel)
        {
            int index = GetIMdataIndexUsingChanNum(channel);
            if (index == -1)
            {
                return null;
            }
            return listIMdata[index];
        }
        public int GetDIdataIndexUsingDInum(string channel)
        {
            for (int i = 0; i < listDIdata.Count; ++i)
            {
                if (listDIdata[i].channel == channel)
                {
                    return i;
                }
            }
            return -1;
        }
        public DIDataClass GetDIData(string channel)
        {
            int index = GetDIdataIndexUsingDInum(channel);
            if (index == -1)
            {
                return null;
            }
            return listDIdata[index];
        }
        public int GetTotDataIndexUsingTotNum(string channel)
        {
            for (int i = 0; i < listTotData.Count; ++i)
            {
                if (listTotData[i].channel == channel)
                {
                    return i;
                }
            }
            return -1;
        }
        public TotDataClass GetTotData(string channel)
        {
            int index = GetTotDataIndexUsingTotNum(channel);
            if (index == -1)
            {
                return null;
            }
            return listTotData[index];
        }
        public int GetTCDataIndexUsingChannelNum(string channel)
        {
            for (int i = 0; i < listTCData.Count; ++i)
            {
                if (listTCData[i].channel == channel)
                {
                    return i;
                }
            }
            return -1;
        }

        public int GetAODataIndexUsingChannelString(string channel)
        {
            for (int i = 0; i < listAOData.Count; ++i)
            {
                if (listAOData[i].channel == channel)
                {
                    return i;
                }
            }
            return -1;
        }

        public int GetSPdataIndexUsingSPnum(string channel)
        {
            for (int i = 0; i < listSPdata.Count; ++i)
            {
                if (listSPdata[i].channel == channel)
                {
                    return i;
                }
            }
            return -1;
        }
        public SPDataClass GetSPData(string channel)
        {
            int index = GetSPdataIndexUsingSPnum(channel);
            if (index == -1)
            {
                return null;
            }
            return listSPdata[index];
        }

        public int GetTCdataIndexUsingChannelString(string channel)
        {
            for (int i = 0; i < listTCData.Count; ++i)
            {
                if (listTCData[i].channel == channel)
                {
                    return i;
                }
            }
            return -1;
        }

        public int GetRelayDataIndexUsingChannelString(string channel)
        {
            for (int i = 0; i < listRelayData.Count; ++i)
            {
                if (listRelayData[i].channel == channel)
                {
                    return i;
                }
            }
            return -1;
        }

        public int GetIndexOfPrimary_AddIfItDoesntExist(string channel, Device configDataToCopy)
        {
            int result = GetIMdataIndexUsingChanNum(channel);
            if (result == -1)
            {
                // A channel missing here is copied from configDataToCopy. If it is missing there
                // too, the -1 index makes the list access throw ArgumentOutOfRangeException. The
                // other add helpers below do the same, except the secondary one.
                IMDataClass test = configDataToCopy.listIMdata[configDataToCopy.GetIMdataIndexUsingChanNum(channel)];
                listIMdata.Add(new IMDataClass(test, this));
                result = listIMdata.Count - 1;
            }
            return result;
        }

        public int GetIndexOfAO_AddIfItDoesntExist(string channel, Device configDataToCopy)
        {
            int result = GetAODataIndexUsingChannelString(channel);
            if (result == -1)
            {
                AODataClass test = configDataToCopy.listAOData[configDataToCopy.GetAODataIndexUsingChannelString(channel)];
                listAOData.Add(new AODataClass(test, this));
                result = listAOData.Count - 1;
            }
            return result;
        }
        public int GetIndexOfSP_AddIfItDoesntExist(string channel, Device configDataToCopy)
        {
            int result = GetSPdataIndexUsingSPnum(channel);
            if (result == -1)
            {
                SPDataClass test = configDataToCopy.listSPdata[configDataToCopy.GetSPdataIndexUsingSPnum(channel)];
                listSPdata.Add(new SPDataClass(test, this));
                result = listSPdata.Count - 1;
            }
            return result;
        }
        public int GetIndexOfRelay_AddIfItDoesntExist(string channel, Device configDataToCopy)
        {
            int result = GetRelayDataIndexUsingChannelString(channel);
            if (result == -1)
            {
                RelayDataClass test = configDataToCopy.listRelayData[configDataToCopy.GetRelayDataIndexUsingChannelString(channel)];
                listRelayData.Add(new RelayDataClass(test, this));
                result = listRelayData.Count - 1;
            }
            return result;
        }

        public int GetAltIndexOfAux_AddIfItDoesntExist(string channel, Device configDataToCopy)
        {
            int result = GetAuxDataIndexUsingChanNum(channel);
            if (result == -1)
            {
                AuxDataClass test = configDataToCopy.listAuxData[configDataToCopy.GetAuxDataIndexUsingChanNum(channel)];
                listAuxData.Add(new AuxDataClass(test, this));
                result = listAuxData.Count - 1;
            }
            return result;
        }

        public int GetAltIndexOfDIO_AddIfItDoesntExist(string channel, Device configDataToCopy)
        {
            int result = GetDioDataIndexUsingModuleNum(channel);
            if (result == -1)
            {
                DIODataClass test = configDataToCopy.listDIOData[configDataToCopy.GetDioDataIndexUsingModuleNum(channel)];
                listDIOData.Add(new DIODataClass(test, this));
                result = listDIOData.Count - 1;
            }
            return result;
        }

        public int GetAltIndexOfSecondary_AddIfItDoesntExist(string channel, Device configDataToCopy)
        {
            int result = GetSecDataIndexUsingChanNum(channel);
            if (result == -1)
            {
                // Unlike the other add helpers, a channel missing from both devices returns -1
                // rather than throwing.
                int sendResultOfError = configDataToCopy.GetSecDataIndexUsingChanNum(channel);
                if (sendResultOfError == -1)
                    return sendResultOfError;
                SecondaryDataClass test = configDataToCopy.listSecData[sendResultOfError];
                listSecData.Add(new SecondaryDataClass(test, this));
                result = listSecData.Count - 1;
            }
            return result;
        }

        public int GetAltIndexOfMb_AddIfItDoesntExist(string channel, Device configDataToCopy)
        {
            int result = GetMbDataIndexUsingSlotNum(channel);
            if (result == -1)
            {
                GenericMbDataClass test = configDataToCopy.listMBData[configDataToCopy.GetMbDataIndexUsingSlotNum(channel)];
                listMBData.Add(new GenericMbDataClass(test, this));
                result = listMBData.Count - 1;
            }
            return result;
        }

        public int GetAltIndexOfSensor_AddIfItDoesntExist(string channel, Device configDataToCopy)
        {
            int result = GeSensorDataIndexUsingChanNum(channel);
            if (result == -1)
            {
                SensorDataClass test = configDataToCopy.listSensorData[configDataToCopy.GeSensorDataIndexUsingChanNum(channel)];
                listSensorData.Add(new SensorDataClass(test, this));
                result = listSensorData.Count - 1;
            }
            return result;
        }

        /// <summary>
        /// Finds the first of eight setpoint OR registers that no relay uses as its data source.
        /// doesExist stays true when no relay points at the address, meaning the address is free.
        /// Example: if relays use the first two, start + 2 is returned; -1 means all eight are
        /// taken.
        /// </summary>
        public int GetTheFirstFreeSetpointMaskRegister()
        {
            int startAdd = RegMap_Zen16.relaySource_SP_ORs_Start;
            for (int i = startAdd; i < startAdd + 8; ++i)
            {
                bool doesExist = true;
                for (int j = 0; j < listRelayData.Count; j++)
                {
                    if (listRelayData[j].dataSource.value == i)
                    {
                        doesExist = false;
                        break;
                    }
                }
                if (doesExist)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Example: relaySource_SP_ORs_Start + 3 gives index 3, and addresses outside the eight
        /// give -1.
        /// </summary>
        public int GetSetpointMaskIndexFromRegisterNumber(int regNum)
        {
            int startAdd = RegMap_Zen16.relaySource_SP_ORs_Start;
            int endAdd = startAdd + 7;
            if (regNum < startAdd || regNum > endAdd)
            {
                return -1;
            }

            // e.g. if you're iterating through the setpoint masks "for int i = startAdd; i <= endAdd; i++", this should 
            // correspond to your iterator, i
            return regNum - startAdd;
        }

        /// <summary>
        /// Builds the Zen tab list in display order, with Overview always first and About always
        /// last. The tabs in between depend on the device and on lists that are already built, so
        /// call it after the initial read.
        /// </summary>
        public List<Tab> GetZenTabs()
        {
            List<Tab> listTab = new List<Tab>();

            listTab.Add(Tab.OVERVIEW);
            if (Solnonix.device.isZen && !Solnonix.device.isZenMaxi)
                listTab.Add(Tab.MODBUS);

            // The PORTS tab appears only on real ZenMaxi hardware connected through port 3.
            if (!Solnonix.isSimMode && serialPortNumInUse == 3 && Solnonix.device.isZenMaxi)
            {
                listTab.Add(Tab.PORTS);
            }

            if (hasWifi)
            {
                if (Solnonix.device.isG3)
                {
                    // On G3 devices the WiFi tab also depends on deviceInfo.WiFiMode, so
                    // deviceInfo must have been read.
                    if (Solnonix.device.deviceInfo.WiFiMode != Wifi_Mode.DISABLED)
                        listTab.Add(Tab.WIFI);
                }
                else
                {
                    listTab.Add(Tab.WIFI);
                }
            }
            if (hasModem)
                listTab.Add(Tab.MODEM);

            // Ethernet and XPORT_PRO tabs exclude each other, and XPORT_PRO shows only when
            // serialPortNumInUse is 3.
            if (hasEthernet)
                listTab.Add(Tab.ETHERNET);
            else if (hasXPortPro && serialPortNumInUse == 3)
                listTab.Add(Tab.XPORT_PRO);

            if (listIMdata.Count > 0)
                listTab.Add(Tab.INPUTS);
            if (listDIdata.Count > 0)
                listTab.Add(Tab.DI);
            if (Solnonix.device.hasDigitalIOModulesFitted)
                listTab.Add(Tab.DIGITALIO);
            if (listTotData.Count > 0)
                listTab.Add(Tab.TOT);
            if (listTCData.Count > 0)
                listTab.Add(Tab.TEMP);

            // RTU-family units get a reduced set: only RTD_TC_4DO can show Retrans, only
            // BATTERY_MONITOR_2V can show Relays, and Aux always shows.
            if (!isZenFamilyRTU)
            {
                if (listAOData.Count > 0)
                    listTab.Add(Tab.RETRANS);
                if (listRelayData.Count > 0)
                {
                    if (isZenVersionAtLeast806)
                    {
                        listTab.Add(Tab.RELAYS);
                    }
                }
                if (listSPdata.Count > 0)
                    listTab.Add(Tab.SETPOINTS);

                if (Solnonix.device.isCustomMacroIAQSensor)
                {
                    listTab.Add(Tab.SENSOR);
                }
                else
                {
                    listTab.Add(Tab.AUX);
                }
                listTab.Add(Tab.LOGGING);
                listTab.Add(Tab.DATAVIEWER);
            }
            else
            {
                switch (Solnonix.device.deviceType)
                {
                    case DeviceType.RTD_TC_4DO:
                        if (listAOData.Count > 0)
                        {
                            listTab.Add(Tab.RETRANS);
                        }
                        break;
                    case DeviceType.BATTERY_MONITOR_2V:
                        if (listRelayData.Count > 0)
                        {
                            listTab.Add(Tab.RELAYS);
                        }
                        break;
                }

                listTab.Add(Tab.AUX); // there's only one
            }

            // Plugins are hidden on ZenMaxi, below firmware 0.8.6, and on RTU-family units without
            // a WiFi_RTU port.
            bool rtuWithoutWifiPort = isZenFamilyRTU && !anyPortIs(PortType.WiFi_RTU);
            if (!rtuWithoutWifiPort &&
                Solnonix.device.isZenMaxi == false && isZenVersionAtLeast806)
            {
                listTab.Add(Tab.PLUGINS);
            }
            listTab.Add(Tab.ABOUT);

            return listTab;
        }

        /// <summary>
        /// Looks up decimal places for a channel reference. Setpoints have none of their own, so
        /// the setpoint is read if needed and the lookup repeats for the channel its data source
        /// register points to. Unknown channels give 0.
        /// </summary>
        public int GetChannelDecimalPlaces(ChannelProperties channelProp)
        {
            int ind;
            int dec = 0;
            switch (channelProp.type)
            {
                case CHANNEL_TYPE.INPUT:
                    ind = GetIMdataIndexUsingChanNum(channelProp.channel);
                    dec = ind != -1 ? listIMdata[ind].decimalPlaces : 0;
                    break;
                case CHANNEL_TYPE.DIGITAL_INPUT:
                    ind = GetDIdataIndexUsingDInum(channelProp.channel);
                    dec = ind != -1 ? listDIdata[ind].decimalPlaces : 0;
                    break;
                case CHANNEL_TYPE.TOTALIZER:
                    ind = GetTotDataIndexUsingTotNum(channelProp.channel);
                    dec = ind != -1 ? listTotData[ind].decimalPlaces : 0;
                    break;
                case CHANNEL_TYPE.AUX:
                    ind = GetAuxDataIndexUsingChanNum(channelProp.channel);
                    dec = ind != -1 ? listAuxData[ind].decimalPlaces : 0;
                    break;
                case CHANNEL_TYPE.SECONDARY:
                    ind = GetSecDataIndexUsingChanNum(channelProp.channel);
                    dec = ind != -1 ? listSecData[ind].decimalPlaces : 0;
                    break;
                case CHANNEL_TYPE.SETPOINT:
                    SPDataClass spd = GetSPData(channelProp.channel);
                    if (!spd.hasBeenRead) spd.ReadAllProperties();
                    ChannelProperties newProp = ConfigHelper.GetChannelFromDataSourceReg(spd.dataSource.value);
                    dec = GetChannelDecimalPlaces(newProp);
                    break;
            }
            return dec;
        }

        /// <summary>
        /// Engineering units for a channel reference. Setpoints and unknown channels give an empty
        /// string.
        /// </summary>
        public string GetUnitsFromChannel(ChannelProperties channelProp)
        {
            int ind;
            string str = "";
            switch (channelProp.type)
            {
                case CHANNEL_TYPE.INPUT:
                    ind = GetIMdataIndexUsingChanNum(channelProp.channel);
                    str = ind != -1 ? listIMdata[ind].engUnits.value : "";
                    break;
                case CHANNEL_TYPE.DIGITAL_INPUT:
                    ind = GetDIdataIndexUsingDInum(channelProp.channel);
                    str = ind != -1 ? listDIdata[ind].engUnits.value : "";
                    break;
                case CHANNEL_TYPE.TOTALIZER:
                    ind = GetTotDataIndexUsingTotNum(channelProp.channel);
                    str = ind != -1 ? listTotData[ind].engUnits.value : "";
                    break;
                case CHANNEL_TYPE.AUX:
                    ind = GetAuxDataIndexUsingChanNum(channelProp.channel);
                    str = ind != -1 ? listAuxData[ind].engUnits.value : "";
                    break;
                case CHANNEL_TYPE.SECONDARY:
                    ind = GetSecDataIndexUsingChanNum(channelProp.channel);
                    str = ind != -1 ? listSecData[ind].engUnits.value : "";
                    break;
            }
            return str;
        }

        // Site coordinates are stored by the plugin in use (modem, or WiFi / XPort Pro)
        [IgnoreDataMember]
        public DeviceProperty<string> latitude
        {
            get
            {
                // Coordinates come from the modem when there is one, otherwise from the plugin
                // when it is WifiXPortProCommon data. With neither, the result is null.
                if (hasModem)
                    return modemData.latitude;
                WifiXPortProCommon wifiXpp = pluginBase as WifiXPortProCommon;
                return (wifiXpp != null) ? wifiXpp.latitude : null;
            }
        }

        [IgnoreDataMember]
        public DeviceProperty<string> longitude
        {
            get
            {
                if (hasModem)
                    return modemData.longitude;
                WifiXPortProCommon wifiXpp = pluginBase as WifiXPortProCommon;
                return (wifiXpp != null) ? wifiXpp.longitude : null;
            }
        }

        public PluginBase pluginBase
        {
            get
            {
                // The priority is modem, then WiFi, then an XPORT_PRO macro, so a device reporting
                // both hasModem and hasWifi returns modemData.
                if (hasModem)
                {
                    return modemData;
                }
                else if (hasWifi)
                {
                    return wifiData;
                }
                else if (baseMacro == BaseMacro.XPORT_PRO)
                {
                    return xppData;
                }
                return null;
            }
        }

        public string serial
        {
            get
            {
                return _serial;
            }
            set
            {
                _serial = value;
            }
        }

         // === Plugin Methods =================================================
        /* This function is expected to be used to get a neat printable parameter
         * to display the current macro as */
        public string pluginString
        {
            // Example: a WIFI macro in DEFINE_MBS_SERVER at version 5.2 gives "WiFi: ModbusTCP
            // Server: V5.2". A matching cloud provider adds its symbol instead. With no macro the
            // result is an empty string, and an unparsable version shows as V-1.
            get
            {
                string temp = "";
                if (baseMacro == BaseMacro.NONE)
                    return temp;

                switch (baseMacro)
                {
                    case BaseMacro.WIFI:
                        temp = "WiFi";
                        break;
                    case BaseMacro.MODEM:
                        temp = "Modem";
                        break;
                    case BaseMacro.XPORT_PRO:
                        temp = "Ethernet";
                        break;
                }

                if (baseMacroSubGroup == BaseMacroSubGroup.DEFINE_MBS_SERVER &&
                        (baseMacro == BaseMacro.WIFI || baseMacro == BaseMacro.XPORT_PRO))
                {
                    temp += ": ModbusTCP Server";
                }
                else
                {
                    foreach (CloudProvider CP in Solnonix.cloudProviders)
                    {
                        if (baseMacroSubGroup == CP.baseMacroSubGroup)
                        {
                            temp += ": " + CP.baseCloudSymbol;
                            break;
                        }
                    }
                }

                temp += ": " + "V" + baseMacroVersion.ToString();
                return temp;
            }
        }
        public bool hasPlugin
        {
            get
            {
                return baseMacro != BaseMacro.NONE;
            }
        }
        
        public bool macrosAreEmpty
        {
            get
            {
                return baseMacroIsEmpty && customMacroIsEmpty;
            }
        }
        public bool baseMacroIsEmpty
        {
            get
            {
                // "undefined" in any letter case also counts as empty, and the simulation sets
                // exactly that.
                return baseMacroRawString == "" ||
                        baseMacroRawString.ToLower() == "undefined";
            }
        }
        public bool customMacroIsEmpty
        {
            get
            {
                return customMacroRawString == "" ||
                        customMacroRawString.ToLower() == "undefined";
            }
        }
        /// <summary>
        /// -1 when no version can be extracted, which keeps a missing macro below any real version.
        /// </summary>
        public decimal baseMacroVersion
        {
            get
            {
                // this doesnt guarantee that the macro is valid, but it does
                // return empty or undefined as null values
                decimal result = decimal.MinusOne;
                if (!MacroWriter.ExtractVersionFromMacroString(baseMacroRawString, ref result))
                {
                    return decimal.MinusOne;
                }
                return result;
            }
        }
        public decimal getLatestBaseMacroVersionFromDirectory
        {
            // Searches the plugin directory for the newest file matching the current macro type
            // and subgroup on every access. Returns -1 when none is found or no version can be
            // extracted.
            get
            {
                string itsFine = "", filler = "";
                ComClasses.PluginComms.GetLatestVersionOfBaseMacroFromDir(baseMacro,
                        baseMacroSubGroup, ref itsFine, ref filler);
                decimal result = decimal.MinusOne;
                if (!MacroWriter.ExtractVersionFromMacroString(itsFine, ref result))
                {
                    return decimal.MinusOne;
                }
                return result;
            }
        }
        public bool baseMacroIsOutOfDate
        {
            // Reads the plugin directory on each call. When both versions are -1, the macro is not
            // out of date.
            get
            {
                return (baseMacroVersion < getLatestBaseMacroVersionFromDirectory);
            }
        }

        public BaseMacro baseMacro
        {
            // The tests run in order, WIFI markers first, then MODEM, then XPORT_PRO, so a string
            // containing markers of two kinds reports the first. Cloud-provider strings are tried
            // only after all fixed markers miss.
            get
            {
                if (baseMacroRawString.Contains(Solnonix.stMacroMatch_WifiBootLoader) ||
                        baseMacroRawString.Contains(Solnonix.stMacroMatch_DefineIoT) ||
                        baseMacroRawString.Contains(Solnonix.stMacroMatch_Wifi))
                {
                    return BaseMacro.WIFI;
                }
                else if (baseMacroRawString.Contains(Solnonix.stMacroMatch_TelitBootLoader) ||
                            baseMacroRawString.Contains(Solnonix.stMacroMatch_Modem))
                {
                    return BaseMacro.MODEM;
                }
                else if (baseMacroRawString.Contains(Solnonix.stMacroMatch_XPortProBootLoader) ||
                            baseMacroRawString.Contains(Solnonix.stMacroMatch_Eth))
                {
                    return BaseMacro.XPORT_PRO;
                }
                else
                {
                    // Each provider is tried as a WiFi, a modem and an XPORT_PRO composite in
                    // turn, so the first provider in Solnonix.cloudProviders with any match wins.
                    foreach (CloudProvider cloudProv in Solnonix.cloudProviders)
                    {
                        if (baseMacroRawString.Contains(
                                Solnonix.baseCloud_WiFiPrefix + cloudProv.baseCloudSymbol + Solnonix.baseCloud_Suffix))
                        {
                            return BaseMacro.WIFI;
                        }

                        if (baseMacroRawString.Contains(
                                Solnonix.baseCloud_ModemPrefix + cloudProv.baseCloudSymbol + Solnonix.baseCloud_Suffix))
                        {
                            return BaseMacro.MODEM;
                        }

                        if (baseMacroRawString.Contains(
                                Solnonix.baseCloud_XPPPrefix + cloudProv.baseCloudSymbol + Solnonix.baseCloud_Suffix))
                        {
                            return BaseMacro.XPORT_PRO;
                        }
                    }
                    return BaseMacro.NONE;
                }
            }
        }

        public bool isDeviceMosnix
        {
            get
            {
                return baseMacroRawString.Contains(Solnonix.stMacroMatch_MosNIx_Wifi_IoT) ||
                        baseMacroRawString.Contains(Solnonix.stMacroMatch_MosNIx_Telit_IoT);
            }
        }
        public BaseMacroSubGroup baseMacroSubGroup
        {
            // Precedence: a custom modem-cloud marker in the custom macro gives CUSTOM_CLOUD
            // whatever the base macro is. Bootloader markers come next and give DEFINE_MBS_SERVER.
            // A Zen IoT G3 shared device, or any IoT marker, gives DEFINE_IOT.
            get
            {
                if (customMacroRawString.Contains(Solnonix.stMacroMatch_TelitCustom))
                {
                    return BaseMacroSubGroup.CUSTOM_CLOUD;
                }
                else if (baseMacroRawString.Contains(Solnonix.stMacroMatch_WifiBootLoader) ||
                            baseMacroRawString.Contains(Solnonix.stMacroMatch_XPortProBootLoader))
                {
                    return BaseMacroSubGroup.DEFINE_MBS_SERVER;
                }
                else if (Solnonix.device.isZenIotG3 || 
                        baseMacroRawString.Contains(Solnonix.stMacroMatch_DefineIoT) ||
                        baseMacroRawString.Contains(Solnonix.stMacroMatch_TelitIoT) ||
                        baseMacroRawString.Contains(Solnonix.stMacroMatch_MosNIx_Wifi_IoT) ||
                        baseMacroRawString.Contains(Solnonix.stMacroMatch_MosNIx_Telit_IoT) ||
                        baseMacroRawString.Contains(Solnonix.stMacroMatch_XPortProIoT))
                {
                    return BaseMacroSubGroup.DEFINE_IOT;
                }
                return BaseMacroSubGroup.NONE;
            }
        }

        /// <summary>
        /// Replaces the base macro text with the newest file for the given plugin type and
        /// subgroup. The parameters shadow the properties of the same names, so those properties
        /// are not consulted. The string is emptied before the lookup.
        /// </summary>
        public void AssignMacroStringsFromPlugin(BaseMacro baseMacro, BaseMacroSubGroup baseMacroSubGroup)
        {
            baseMacroRawString = "";
            string filler = "";

            PluginComms.GetLatestVersionOfBaseMacroFromDir(baseMacro, baseMacroSubGroup, ref baseMacroRawString, ref filler);
        }
        // ====================================================================

        public bool hasIotMacro
        {
            get
            {
                // Case-sensitive substring test, so "iot" in lower case does not match.
                return baseMacroRawString.Contains("IoT");
            }
        }
        public bool macroIsACloud
        {
            get
            {
                return baseMacroSubGroup == BaseMacroSubGroup.DEFINE_IOT;
            }
        }

        public string meshIDString
        {
            get
            {
                return GetMeshIDString(meshID);
            }
        }
        /// <summary>
        /// Joins each pair of values as hex with dashes between pairs. Example: 1 to 8 gives
        /// "0102-0304-0506-0708". The loop reads arr[i + 1], so the array needs an even length.
        /// </summary>
        public static string GetMeshIDString(ushort[] arr)
        {
            string meshIDstr = "";
            for (int i = 0; i < arr.Length; i += 2)
            {
                meshIDstr += arr[i].ToString("X2");
                meshIDstr += arr[i + 1].ToString("X2");
                if (i != arr.Length - 2)
                {
                    meshIDstr += "-";
                }
            }
            return meshIDstr;
        }
        // === Flags ===========================================================
        public void SetAllWriteFlags()
        {
            // Also marks every input's scale and offset config as altered. UnsetAllWriteFlags does
            // not clear those input flags.
            pluginAltered = ethernetDataAltered = xportDataAltered = genPortDataAltered =
                analogOutputAltered = loggingChannelsAltered =
                loggingListAltered = loggingIntervalAltered =
                loggingSettingsAltered = true;
            foreach (IMDataClass im in listIMdata)
                im.scaleOffsetConfigAltered = true;
        }
        public void UnsetAllWriteFlags()
        {
            pluginAltered = ethernetDataAltered = xportDataAltered = genPortDataAltered =
                analogOutputAltered = loggingChannelsAltered =
                loggingListAltered = loggingIntervalAltered =
                loggingSettingsAltered = false;
        }
        public void SetAllReadFlags()
        {
            // Marks the device and the remote I/O, modem, WiFi and xppData objects as read.
            // ethernetData and deviceInfo are not included.
            everythingHasBeenRead = allNamesHaveBeenRead =
                allEngUnitsHaveBeenRead = allChannelDecimalsHaveBeenRead =
                remIOData.hasBeenRead = modemData.hasBeenRead = wifiData.hasBeenRead = true;
            xppData.hasBeenRead = true;
        }

        /// <summary>
        /// Writes pending values for inputs, counters and totalizers. Each pending flag is cleared
        /// before its write, so a failed write returns false with that flag already cleared and
        /// later entries unprocessed.
        /// </summary>
        public bool SetPendingValues()
        {
            foreach (IMDataClass imData in listIMdata)
            {
                if (imData.setValuePending)
                {
                    imData.setValuePending = false;
                    if (!Config_ReadWrites.ResetIMval(imData.channelAsInt, imData.setValue))
                    {
                        return false;
                    }
                }
            }

            foreach (DIDataClass diData in listDIdata)
            {
                if (diData.setValuePending)
                {
                    diData.setValuePending = false;
                    if (!Config_ReadWrites.ResetCounter(diData.channelAsInt, diData.setValue))
                    {
                        return false;
                    }
                }
            }
            foreach (TotDataClass totData in listTotData)
            {
                if (totData.setValuePending)
                {
                    totData.setValuePending = false;
                    if (!Config_ReadWrites.ResetTotalizer(totData.channelAsInt, totData.setValue))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Reads names for every entry not yet read, then copies them into the matching entries of
        /// configData_CopyDest by channel. In sim mode it returns at once, with nothing copied and
        /// no flags set. An exception while reading shows a message, and the copy still runs with
        /// whatever was read.
        /// </summary>
        public bool ReadAllNames(ref Device configData_CopyDest)
        {
            try
            {
                if (Solnonix.isSimMode)
                {
                    return true;
                }

                foreach (IMDataClass imData in listIMdata)
                {
                    if (imData.hasBeenRead) continue;

                    imData.name?.ReadValue();
                }

                foreach (AODataClass aoData in listAOData)
                {
                    if (aoData.hasBeenRead) continue;

                    aoData.name?.ReadValue();
                }

                foreach (RelayDataClass relayData in listRelayData)
                {
                    if (relayData.hasBeenRead) continue;

                    relayData.name?.ReadValue();
                }

                foreach (DIDataClass diData in listDIdata)
                {
                    if (diData.hasBeenRead) continue;

                    diData.name?.ReadValue();
                }

                foreach (TotDataClass totData in listTotData)
                {
                    if (totData.hasBeenRead) continue;

                    totData.name?.ReadValue();
                }

                foreach (TempControlDataClass tcData in listTCData)
                {
                    if (tcData.hasBeenRead) continue;

                    tcData.name?.ReadValue();
                }

                foreach (SPDataClass spData in listSPdata)
                {
                    if (spData.hasBeenRead) continue;

                    spData.name?.ReadValue();
                }

                foreach (AuxDataClass auxData in listAuxData)
                {
                    if (auxData.hasBeenRead) continue;

                    auxData.name?.ReadValue();
                }

                foreach (SecondaryDataClass sData in listSecData)
                {
                    if (sData.hasBeenRead) continue;

                    sData.name?.ReadValue();
                }
            }
            catch (Exception)
            {
                MyMessageBox.Show("Error reading Channel Names.",
                    MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.OK, false);
            }

            // Temperature control names are read above but are not copied into the destination.
            foreach (IMDataClass imData in configData_CopyDest.listIMdata)
            {
                int index = GetIMdataIndexUsingChanNum(imData.channelAsString);
                if (index != -1)
                {
                    // this does not cause a crash as IM names is always initialized
                    imData.name.value = listIMdata[index].name.value;
                }
            }

            foreach (AODataClass aoData in configData_CopyDest.listAOData)
            {
                int index = GetAODataIndexUsingChannelString(aoData.channel);
                if (index != -1)
                {
                    aoData.name.value = listAOData[index].name.value;
                }
            }

            foreach (RelayDataClass relayData in configData_CopyDest.listRelayData)
            {
                int index = GetRelayDataIndexUsingChannelString(relayData.channel);
                if (index != -1)
                {
                    relayData.name.value = listRelayData[index].name.value;
                }
            }

            foreach (DIDataClass diData in configData_CopyDest.listDIdata)
            {
                int index = GetDIdataIndexUsingDInum(diData.channel);
                if (index != -1)
                {
                    diData.name.value = listDIdata[index].name.value;
                }
            }

            foreach (TotDataClass totData in configData_CopyDest.listTotData)
            {
                int index = GetTotDataIndexUsingTotNum(totData.channel);
                if (index != -1)
                {
                    totData.name.value = listTotData[index].name.value;
                }
            }

            foreach (SPDataClass spData in configData_CopyDest.listSPdata)
            {
                int index = GetSPdataIndexUsingSPnum(spData.channel);
                if (index != -1)
                {
                    spData.name.value = listSPdata[index].name.value;
                }
            }

            foreach (AuxDataClass auxData in configData_CopyDest.listAuxData)
            {
                int index = GetAuxDataIndexUsingChanNum(auxData.channel);
                if (index != -1)
                {
                    auxData.name.value = listAuxData[index].name.value;
                }
            }

            foreach (SecondaryDataClass sData in configData_CopyDest.listSecData)
            {
                int index = GetSecDataIndexUsingChanNum(sData.channel);
                if (index != -1)
                {
                    sData.name.value = listSecData[index].name.value;
                }
            }

            allNamesHaveBeenRead = configData_CopyDest.allNamesHaveBeenRead = true;
            return true;
        }
        /// <summary>
        /// Same pattern as ReadAllNames for engineering units, skipping temperature controls. Sim
        /// mode returns before anything is copied.
        /// </summary>
        public bool ReadAllEngUnits(ref Device configData_CopyDest)
        {
            if (Solnonix.isSimMode)
            {
                return true;
            }

            try
            {
                foreach (IMDataClass imData in listIMdata)
                {
                    if (imData.hasBeenRead) continue;

                    imData.engUnits?.ReadValue();
                }

                foreach (AODataClass aoData in listAOData)
                {
                    if (aoData.hasBeenRead) continue;

                    aoData.engUnits?.ReadValue();
                }

                foreach (RelayDataClass relayData in listRelayData)
                {
                    if (relayData.hasBeenRead) continue;

                    relayData.engUnits?.ReadValue();
                }

                foreach (DIDataClass diData in listDIdata)
                {
                    if (diData.hasBeenRead) continue;

                    diData.engUnits?.ReadValue();
                }

                foreach (TotDataClass totData in listTotData)
                {
                    if (totData.hasBeenRead) continue;

                    totData.engUnits?.ReadValue();
                }

                foreach (AuxDataClass auxData in listAuxData)
                {
                    if (auxData.hasBeenRead) continue;

                    auxData.engUnits?.ReadValue();
                }

                foreach (SecondaryDataClass sData in listSecData)
                {
                    if (sData.hasBeenRead) continue;

                    sData.engUnits?.ReadValue();
                }
            }
            catch (Exception)
            {
                MyMessageBox.Show("Error reading Engineering Units.",
                    MyMessageBox.Icons.EXCLAMATION, MyMessageBox.Buttons.OK, false);
            }

            foreach (IMDataClass imData in configData_CopyDest.listIMdata)
            {
                int index = GetIMdataIndexUsingChanNum(imData.channelAsString);
                if (index != -1)
                {
                    imData.engUnits.value = listIMdata[index].engUnits.value;
                }
            }

            foreach (AODataClass aoData in configData_CopyDest.listAOData)
            {
                int index = GetAODataIndexUsingChannelString(aoData.channel);
                if (index != -1)
                {
                    aoData.engUnits.value = listAOData[index].engUnits.value;
                }
            }

            foreach (RelayDataClass relayData in configData_CopyDest.listRelayData)
            {
                int index = GetRelayDataIndexUsingChannelString(relayData.channel);
                if (index != -1)
                {
                    relayData.engUnits.value = listRelayData[index].engUnits.value;
                }
            }

            foreach (DIDataClass diData in configData_CopyDest.listDIdata)
            {
                int index = GetDIdataIndexUsingDInum(diData.channel);
                if (index != -1)
                {
                    diData.engUnits.value = listDIdata[index].engUnits.value;
                }
            }

            foreach (TotDataClass totData in configData_CopyDest.listTotData)
            {
                int index = GetTotDataIndexUsingTotNum(totData.channel);
                if (index != -1)
                {
                    totData.engUnits.value = listTotData[index].engUnits.value;
                }
            }

            foreach (AuxDataClass auxData in configData_CopyDest.listAuxData)
            {
                int index = GetAuxDataIndexUsingChanNum(auxData.channel);
                if (index != -1)
                {
                    auxData.engUnits.value = listAuxData[index].engUnits.value;
                }
            }

            foreach (SecondaryDataClass sData in configData_CopyDest.listSecData)
            {
                int index = GetSecDataIndexUsingChanNum(sData.channel);
                if (index != -1)
                {
                    sData.engUnits.value = listSecData[index].engUnits.value;
                }
            }

            allEngUnitsHaveBeenRead = configData_CopyDest.allEngUnitsHaveBeenRead = true;
            return true;
        }
        /// <summary>
        /// Relays on the main board take their state from the bit at channel minus 1 of register
        /// 8513. Module relays read a signed 32-bit value at 642 + channel * 2, so channel 3 reads
        /// 648, and only a value of 1 means on.
        /// </summary>
        public bool ReadAllCurVal_Relays()
        {
            ushort[] relayStates = null;
            if (!TcpRtuWrap.ReadRegisterBlock(ref relayStates, 8513, 1))
            {
                return false;
            }

            foreach (RelayDataClass relayData in listRelayData)
            {
                if (relayData.isModule)
                {
                    int memAddr = 642 + relayData.channelAsInt * 2;
                    ushort[] temp = null;
                    if (!TcpRtuWrap.ReadRegisterBlock(ref temp, memAddr, 2))
                    {
                        return false;
                    }
                    int readVal = MyConvert.TwoU16s_to_S32(temp);
                    relayData.currentState = (readVal == 1) ? channelState.on : channelState.off;
                }
                else
                {
                    relayData.currentState = (Helper.IsBitSet(relayData.channelAsInt - 1, relayStates[0])) ? channelState.on : channelState.off;
                }
            }
            return true;
        }
        /// <summary>
        /// Output status is not re-read for modules whose outputs were changed locally, so a
        /// pending edit is not overwritten by the device value.
        /// </summary>
        public void ReadAllDigitalIO()
        {
            foreach(DIODataClass dioData in listDIOData)
            {
                dioData.ReadInputStatus();
                if (dioData.outputstatusAltered)
                    continue;
                dioData.ReadOutputStatus();
            }
        }

        /// <summary>
        /// The checks are ordered: MERLIN, SENTRY, head-mount types, then ARROWHEAD, then any other
        /// transmitter. PORTERHEAD and TIPPERHEAD therefore get 21 and 3.7 mA. A 4-20 mA mode on
        /// any other device, or a mode not listed, gives an empty string.
        /// </summary>
        public string GetFailStateDisplayString(AOMode aoMode, bool isFailHigh)
        {
            switch (aoMode)
            {
                case AOMode.mA_0to20:
                    return isFailHigh ? "High (21.1mA)" : "Low (0mA)";
                case AOMode.mA_4to20:
                    if (deviceType == DeviceType.MERLIN)
                    {
                        return isFailHigh ? "High (20.5mA)" : "Low (3.5mA)";
                    }
                    if (deviceType == DeviceType.SENTRY)
                    {
                        return isFailHigh ? "High (21.1mA)" : "Low (3.5mA)";
                    }
                    if (isHeadmount)
                    {
                        return isFailHigh ? "High (21mA)" : "Low (3.8mA)";
                    }
                    if (deviceType == DeviceType.ARROWHEAD)
                    {
                        return isFailHigh ? "High (22mA)" : "Low (3.75mA)";
                    }
                    if (isTransmitter)
                    {
                        return isFailHigh ? "High (21mA)" : "Low (3.7mA)";
                    }
                    break;
                case AOMode.V_0to10:
                    return isFailHigh ? "High (10.2V)" : "Low (0V)";
                case AOMode.V_neg10to10:
                    return isFailHigh ? "High (10.2V)" : "Low (-10.2V)";
            }

            return "";
        }

        /// <summary>
        /// Compares each port with the same-numbered port of configData_Reference and writes only
        /// the settings byte, station ID or mode that differ. The writes go through the reference
        /// port objects, so the reference must contain every port number this device has.
        /// </summary>
        public bool WritePortSetup(Device configData_Reference)
        {
            foreach (Port portData in listPorts)
            {
                Port portCompare = configData_Reference.GetPortUsingNum(portData.portNum);

                // Port Settings
                byte setByte = portData.GetSettingsByte();
                byte compByte = portCompare.GetSettingsByte();
                if (setByte != compByte)
                {
                    if (!portCompare.WritePortSettings(setByte))
                    {
                        return false;
                    }
                }

                // Station ID
                if (portData.stationID != portCompare.stationID)
                {
                    if (!portCompare.WriteStationIDForPort(portData.stationID))
                    {
                        return false;
                    }
                }

                // Mode
                if (portData.mode != portCompare.mode)
                {
                    if (!portCompare.WritePortMode(portData.mode))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public bool SetBridge(bool isRTU)
        {
            // Port 2 is bridged for RTU and port 1 otherwise, at 115200 baud. Port 3 is then set
            // to mode value 8, or 9 for RTU.
            Port port = isRTU ? GetPortUsingNum(2) : GetPortUsingNum(1);
            if (!port.WritePortMode(Port.Mode.BRIDGE3))
            {
                return false;
            }
            else if (!port.WritePortBaud(Port.Baud._115200))
            {
                return false;
            }
            else
            {
                byte num = 8;
                if (isRTU)
                {
                    num++;
                }
                if (!GetPortUsingNum(3).WritePortMode((Port.Mode)num))
                {
                    return false;
                }
            }
            return true;
        }
        public bool UndoBridge(bool isRTU)
        {
            System.Threading.Thread.Sleep(50);
            // NOTE that the undoBridge isn't really an undoBridge, since Port1
            // no longer speaks index 3 and has entered a termination state.
            // The port port3Mode that's set here is actually only necessary for
            // the mode in use that gets saved into the NIM's memory. We restore
            // here AFTER an exit() call and a successful read has been completed.

            RTUfunctions.WriteRawASCII(new byte[] { 16, 4 });

            System.Threading.Thread.Sleep(50);
            Port port = isRTU ? GetPortUsingNum(2) : GetPortUsingNum(1);
            bool result = port.WritePortMode(Port.Mode.MB_RTU_MASTER);
            return result;
        }

        /// <summary>
        /// Returns the entry after the matching channel in listSPdata. It is null for non-dual
        /// setpoints and for the last entry.
        /// </summary>
        public SPDataClass GetOtherDualModeChannel(SPDataClass spData)
        {
            // If it isn't one of the dual mode configs there is no other channel
            if (!spData.isDualMode)
            {
                return null;
            }

            for (int i = 0; i < listSPdata.Count; ++i)
            {
                if (listSPdata[i].channel == spData.channel)
                {
                    if (i + 1 < listSPdata.Count)
                        return listSPdata[i + 1];
                }
            }
            return null;
        }

        public string GetProductPrefix(DeviceType deviceType)
        {
            // The Zen test uses the deviceType argument, while the isNimbusFamily test uses this
            // instance's type.
            if (ProductInfo.IsZenMaxi(deviceType) || ProductInfo.IsZenMini(deviceType))
                return "zen";
            else if (isNimbusFamily)
                return "nimbus";
            else if (deviceType == DeviceType.MERLIN || deviceType == DeviceType.SENTRY)
                return "merlin";
            else return "";
        }

        /// <summary>
        /// Rebuilds the property lists of every channel entry, then clears and rebuilds those of
        /// each communications data object. The channel entries' lists are not cleared here, which
        /// is left to their own PopulateAllProperties.
        /// </summary>
        public void PopulateAllDeviceProperties(bool importConfig = true)
        {
            // ===== I/O Modules ====================
            foreach (IMDataClass im in listIMdata)
            {
                im.PopulateAllProperties();
            }

            foreach (DIDataClass di in listDIdata)
            {
                di.PopulateAllProperties();
            }

            foreach (TotDataClass tot in listTotData)
            {
                tot.PopulateAllProperties();
            }

            foreach (TempControlDataClass tcData in listTCData)
            {
                tcData.PopulateAllProperties();
            }

            foreach (SPDataClass set in listSPdata)
            {
                set.PopulateAllProperties();
            }

            foreach (AODataClass ao in listAOData)
            {
                ao.PopulateAllProperties();
            }

            foreach (RelayDataClass rel in listRelayData)
            {
                rel.PopulateAllProperties();
            }

            foreach (AuxDataClass aux in listAuxData)
            {
                aux.PopulateAllProperties();
            }

            foreach (SecondaryDataClass sec in listSecData)
            {
                sec.PopulateAllProperties();
            }

            foreach (GenericMbDataClass mb in listMBData)
            {
                mb.PopulateAllProperties();
            }

            foreach (DIODataClass diod in listDIOData)
            {
                diod.PopulateAllProperties();
            }

            // ===== Communications ====================
            if(deviceInfo != null)
            {
                deviceInfo.allProperties.Clear();
                deviceInfo.PopulateAllProperties();
            }

            if (modemData != null)
            {
                modemData.allProperties.Clear();
                modemData.PopulateAllProperties();
            }

            if (wifiData != null)
            {
                wifiData.allProperties.Clear();
                wifiData.PopulateAllProperties();
            }

            if (xppData != null)
            {
                xppData.allProperties.Clear();
                xppData.PopulateAllProperties();
            }

            if (ethernetData != null)
            {
                ethernetData.allProperties.Clear();
                ethernetData.PopulateAllProperties();
            }
        }
    }
}
