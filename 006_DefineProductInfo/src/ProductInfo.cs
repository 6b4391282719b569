/*
 * Defines the device, port, power-supply and module enumerations and a catalogue of supported
 * products for each software edition and vendor. It then builds and parses colon-separated product
 * stamp strings. A ProductInfo is built for one SoftwareType and one OEM_Comp, and its constructor
 * runs one vendor method that overwrites branding fields and fills supportedDevices through
 * AddSupportedProduct; every lookup, display-code and parse method then reads that list. The stamp
 * format version is static, so every ProductInfo shares it, and a successful ParseProductInfo
 * changes it. DeviceSettings builds a title from two default-vendor catalogues, and
 * StampProductInfo carries parsed or stamped fields.
 */
using System;
using System.Collections.Generic;

namespace Define.ProductInfo
{
    /// <summary>
    /// Define treats any value other than TOOLBOX as the WorkBench catalogue, while Galnetix tests
    /// WORKBENCH explicitly; WorkBench3 has the same value as WORKBENCH, so it behaves identically
    /// everywhere.
    /// </summary>
    public enum SoftwareType
    {
        TOOLBOX,
        WORKBENCH,

        WorkBench3 = WORKBENCH
    }

    /// <summary>
    /// Picks the vendor branch in the ProductInfo constructor. Only DEFINE, GALNETIX, IXTAVIA and
    /// RALRIREL have their own method, and every other value, NONE included, falls back to the
    /// DEFINE catalogue. Standard and Ixtavia share values with DEFINE and IXTAVIA, so ToString on
    /// such a value is not guaranteed to give a particular one of the two names, and
    /// DeviceSettings.title prints it.
    /// </summary>
    public enum OEM_Comp
    {
        NONE,
        DEFINE,
        GALNETIX,
        IXTAVIA,
        RALRIREL,
        ALVIVIO,
        BrareRo,
        CRIMSON,
        RISCO_COND,

        Standard = DEFINE,
        Ixtavia = IXTAVIA
    }
    
    /// <summary>
    /// Members take consecutive values from NULL = 0 in declaration order, so inserting a member in
    /// the middle renumbers every later one. The trailing block holds aliases that reuse existing
    /// values, and a default-initialised DeviceType is NULL.
    /// </summary>
    public enum DeviceType
    {
        NULL,
        ZEN_16,
        ZEN_LOG,
        ZEN_RIO,
        ZEN_RTU_R,       // Zen RTU/R
        ZEN_RTU_U,       // Zen RTU/U
        ZEN_RTU_MINI,   // Zen RTU Mini (RTU-1DLI, RTU-2DLI, RTU-2DPI)
        ZEN_RTU_G3,     // Zen RTU G3 (RTU-1DLI-G3, RTU-2DLI-G3, RTU-2DPI-G3)
        ZEN_IOT,        // Zen IoT (IOT-1DLI, IOT-2DLI, IOT-2DPI)
        NIMBUS,
        ZEN_IOT_G3,
        ZEN6,
        IOT_BRIDGE,
        MERLIN,
        SENTRY,
        JAVELIN,        // JAV2-S
        XU2,                // TXDU-II-Mk4, JAV-2DLI
        XU4,                // TXDU-IV-Mk2, JAV-4DPI
        HEADMOUNT,          // TXHU-Mk2, JAV-2HL
        HEADMOUNT_ISO,      // TXHU-Mk2i, JAV-2HLI
        P2P_OUTPUT,
        P2P_INPUT,
        P2P_REPEATER,
        WG_BASE,
        WG_REMOTE,
        WG_REMOTE_ANALOG,
        WQSM,
        A16,
        Allura_BWT,
        ARROWHEAD,
        BASE,
        BATTERY_MONITOR_2V,
        BIGFOOT,
        BRIDGE,
        CENTURIONHEAD,
        COMPLETEU,
        Controller,
        CURRENT_8DI,
        CURRENT_8DO,
        DUAL_SP,
        DX2,
        EL3_0_10V,
        EM4,
        EXTRU,
        FOUR_WIRE_AUDI,
        G3_CELL,
        G3_WIFI,
        GENERIC_8DI,
        H37,
        HALD_MARON,
        HEAD_MOUNT_2_WIRE_EX_PROOF_ISA,
        HEAD_MOUNT_2_WIRE_ISA,
        HEAD_MOUNT_4_WIRE_200V_DC,
        HIGHDESERT,
        HMV_RO,
        HYD_PORTABLE_COND,
        I3,
        I4,
        IMF,
        IXTAVIA_CF,
        Lora_Native,
        Lora_NoShield,
        LP_TWO_WIRE_ZE,
        MARON,
        MARON_DI,
        MERLIN_433,
        MERLIN_SENTRY,
        MERLIN_SENTRY_2XX,
        MERLIN_SENTRY_HTTP_TCP,
        MerlinSentryV1,
        MerlinSentryV1_with_200mA,
        MerlinSentryV2_with_1mA_Pressure,
        MerlinSentryV2_with_200mA,
        ModemEthernet,
        MULTI,
        NAKED_PHILLY_ZE,
        nimbus3G_GPRS,
        NIMBUS8,
        Nimbus_4XI_HART,
        Nimbus_4XI_Lite,
        Nimbus_6RO,
        Nimbus_6XI,
        NIMBUS_ENG,
        NIMBUS_SCI,
        NIMBUS_TEMPERATURE,
        NimbusIAQ,
        NONWIRELESS_io,
        NTU_P2P,
        ODIN_TRANS,
        OVERHEAD_ZIGBEE,
        P2E_CONDITIONER_BACKLIT_DISPLAY,
        P2E_CONDITIONER_INPUT,
        P2E_CONDITIONER_OUTPUT,
        P2E_REPEATER,
        P2P,
        PoE_TO_IO,
        PORTERHEAD,
        QUAD_IO_M,
        QUAD_IO_R,
        QUAD_IO_V,
        R350,
        R3_50_DEPRECATED_3P_3C,
        RTD_TC_4DO,
        RTD_TC_4DO_LV,
        SENTRY_DISPLAY,
        SENTRY_TTY,
        SHARON3_900_PROBE_ZE,
        SHARON3_ZE,
        SLENDER,
        SPEARHEAD,
        TIPPERHEAD,
        TOTALFLOW_P2P,
        TR_IXTAVIACF_I,
        WG_1R,
        WG_1R_LV,
        WG_1Z,
        XNIM_OPTO,
        XNU_PROT,
        XNU_PROT_HI,
        XNU_XBEE,
        XT0x,
        ZEN8,
        ZEN_100_4R,
        Zen_Input_Type2_EC_Level,
        Zen_Input_Type2_mVOC,
        Zen_Input_Type2_Thermocouple,
        ZenLiteDevice,
        zenIot3G_Ethernet,
        ZGBEE_BRIDGE,
        ZIGBEE_GATEWAY,
        ZIGBEE_MODULE,
        ZT1,

        /// <summary>
        /// Six aliases (NOT_SET, Undefined, NONE, UNKNOWN, UNKNOWN_DEVICE, UNAVAILABLE) equal NULL,
        /// and each alias below compares equal to its target. Switches and list searches therefore
        /// treat, for example, Zen16 and ZEN_16 as one device, and ToString of an aliased value may
        /// print either name.
        /// </summary>
        NOT_SET = NULL,
        Undefined = NULL,
        NONE = NULL,
        UNKNOWN = NULL,
        UNKNOWN_DEVICE = NULL,
        UNAVAILABLE = NULL,
        Zen16 = ZEN_16,
        Zen6 = ZEN6,
        ZenIOT = ZEN_IOT,
        ZenMini = ZEN_RTU_MINI,
        Zen_Mini = ZEN_RTU_MINI,
        Zen_RTU_G3 = ZEN_RTU_G3,
        G3_Enclosed_RIO = ZEN_RIO,
        Nimbus3 = ZEN_IOT_G3,
        NIM3 = ZEN_IOT_G3,
        ZENMAXI_IOT = ZEN_IOT_G3,
        Nimbus = NIMBUS,
        Nimbus_IoT_Bridge = IOT_BRIDGE,
        NIMBUS_IOT_BRIDGE = IOT_BRIDGE,
        WQ_Sampler = WQSM,
        TRANSMITTER_JAVELIN = JAVELIN,
        TM_2WIRE = XU2,
        TWO_WIRE = XU2,
        TRANSMITTER_4WIRE = XU4,
        FOUR_WIRE = XU4,
        HEAD_MOUNT = HEADMOUNT,
        HEAD_MOUNT_NON_ISO = HEADMOUNT,
        HEAD_MOUNT_ISO = HEADMOUNT_ISO
    }

    /// <summary>
    /// ParseProductInfo converts the generation field of a version 2 or 3 stamp to this enum by a
    /// case-insensitive name match, so "g3" becomes G3 and "RIO" becomes RIO. Version 1 stamps
    /// yield NULL, and stamp codes of version 2 or higher write the name back out with ToString.
    /// </summary>
    public enum DeviceGeneration
    {
        NULL,
        G3,  // QR label with G3 text and logo
        IOT,
        RIO,
        GEN1
    }

    /// <summary>
    /// The power-supply field of a stamp is parsed into and written from these names. HV is value
    /// 0, so an uninitialised field such as DeviceSettings.powerSupplyType reads as HV rather than
    /// NULL. NULL is value 4, and the display and title code treat it as "no supply to show".
    /// </summary>
    public enum PowerSupplyType
    {
        HV,		// 10V Panel / HV
        MV,		// 5V Panel / LV
        LV,		// 9V Standalone / LV
        LV2,    // G3 LV / LV
        NULL,   // E.g. for the ZEN6, G3 Nimbus
        Standard,
        Wide,
        Extended,
        POW_UV,
        POW_2_GENERIC,

        POW_LV = LV,
        POW_UNKNOWN = NULL
    }

    /// <summary>
    /// Stamp port fields are parsed into these names case-insensitively. PROG is 0, so an
    /// unassigned PortType field reads as PROG. The trailing block holds aliases that reuse earlier
    /// values; for example, TCP and Ethernet_TCP both equal XPORT_MBTCP.
    /// </summary>
    public enum PortType
    {
        PROG,
        RS232,
        RS485,
        RS232_485_COMBO,
        RS232_485_TELIT,
        RS422,
        XPORT_ASCII,
        XPORT_MBTCP,
        XPORT_EIP,
        XPORT_PRO,
        MODEM,
        CELL,
        ETH,
        WIFI_GECKO,
        WIFI_TALDEVAN32,
        MBPNIO,
        CELL_M1_AU,
        CELL_M1_NA,
        CELL_M1_E1,
        CELL_LE910C1_NA,
        CELL_LE910C1_EU,
        CELL_LE910C1_AP,
        CELL_3G_DIGI,
        RF_900_DIGI,
        CELL_M1_WW,
        RTU,    // For G3 RTU
        WIFI,   // For G3 Zen
        WETH,   // For G3 Zen
        WCELL,  // For G3 Zen
        X,      // For G3 Zen
        /// <summary>
        /// The members above run from 0 to 29. Because this one is fixed at 255, Cellular_RTU gets
        /// 256 and the members after it continue from there, so they never collide with the earlier
        /// ones.
        /// </summary>
        NONE = 0xFF,
        Cellular_RTU,
        Cellular_RTU_1,
        Cellular_RTU_1_UK,
        Cellular_RTU_1_WW,
        Cellular_RTU_UK,
        Cellular_RTU_WW,
        Cellular_TCP,
        Cellular_TCP_1,
        Cellular_TCP_1_UK,
        Cellular_TCP_UK,
        Cellular_TCP_WW,
        Ethernet_RTU,
        external_rs485fd,
        INTEGRATED,
        USB,
        Unknown,
        WiFi_Hotspot,
        WiFi_RTU,
        WiFi_TCP,
        ZEN_OEM_SERIAL_ETHERNET,
        ZEN_OEM_SERIAL_WIFI,
        Zigbee,

        PROG_HMI = PROG,
        external_rs232 = RS232,
        RS232_RS485 = RS232_485_COMBO,
        Ethernet_XPORT = XPORT_ASCII,
        TCP = XPORT_MBTCP,
        Ethernet_TCP = XPORT_MBTCP,
        CONN_EIP = XPORT_EIP,
        Ethernet_XPORT_PRO = XPORT_PRO,
        Ethernet = ETH,
        WiFi_Ethernet = WETH,
        WiFi_Cellular = WCELL,
        Unknown_X = X,
        NO_PORT = NONE
    }

    /// <summary>
    /// DeviceSettings.moduleType counts IN_ISO and IN_NONISO as input modules and returns NULL (0)
    /// when there are none.
    /// </summary>
    public enum ModuleType
    {
        NULL,
        IN_ISO,
        IN_NONISO,
        OUT_ISO,
        RELAY
    }

    /// <summary>
    /// One instance describes one software edition for one vendor: branding strings plus an ordered
    /// list of SupportedDevice entries. Entries may repeat a DeviceType with different product
    /// codes or generations. Lookups by type return the first entry added, while ParseProductInfo
    /// matches on product code and generation.
    /// </summary>
    public class ProductInfo
    {
        /// <summary>
        /// Set once by the constructor; the vendor methods read it to choose which catalogue they
        /// fill.
        /// </summary>
        private SoftwareType softwareType;
        private OEM_Comp oem;

        private void Ralrirel()
        {
            companyURL = "www.tailspin.example";

            if (softwareType == SoftwareType.TOOLBOX)
            {
                softwareName = "Tailspin ToolBox";
                // The two-string overload makes "Merlin" the display name and "MER" the product
                // code. The single-string calls below use the same text for both, so the product
                // code of XU2 is "TM-2DLI".
                AddSupportedProduct(DeviceType.MERLIN, "Merlin", "MER");
                AddSupportedProduct(DeviceType.SENTRY, "Sentry", "SEN");
                AddSupportedProduct(DeviceType.JAVELIN, "Javelin", "JAV-2DLI");
                AddSupportedProduct(DeviceType.XU2, "TM-2DLI");
                AddSupportedProduct(DeviceType.XU4, "TM-4DPI");
                AddSupportedProduct(DeviceType.HEADMOUNT, "TM-2HL");
                AddSupportedProduct(DeviceType.HEADMOUNT_ISO, "TM-2HLI");
            }
        }

        /// <summary>
        /// Default vendor, also used for any OEM_Comp without its own case. Any softwareType other
        /// than TOOLBOX gets the WorkBench catalogue of Zen-family devices.
        /// </summary>
        private void Define()
        {
            companyURL = "www.northwind.example";
            copyright = "© 2017 Northwind Devices. All rights reserved.";

            if (softwareType == SoftwareType.TOOLBOX)
            {
                softwareName = "Northwind ToolBox";
                AddSupportedProduct(DeviceType.MERLIN, "Merlin", "MER");
                AddSupportedProduct(DeviceType.SENTRY, "Sentry", "SEN");
                AddSupportedProduct(DeviceType.P2P_INPUT, "P2P-I");
                // The bool argument sets canSimulate to false; calls that omit it get true.
                AddSupportedProduct(DeviceType.P2P_OUTPUT,  "P2P-O", false);
                AddSupportedProduct(DeviceType.P2P_REPEATER,"P2P-R", false);
                AddSupportedProduct(DeviceType.WG_BASE, "Path Finder Base", false);
                AddSupportedProduct(DeviceType.WG_REMOTE, "Digital I/O Remote", false); //Digital only
                AddSupportedProduct(DeviceType.WG_REMOTE_ANALOG, "Analog + Digital I/O Remote", false);
                AddSupportedProduct(DeviceType.JAVELIN, "Javelin", "JAV-2DLI");
                AddSupportedProduct(DeviceType.XU2, "TM-2DLI");
                AddSupportedProduct(DeviceType.XU4, "TM-4DPI");
                AddSupportedProduct(DeviceType.HEADMOUNT, "TM-2HL");
                AddSupportedProduct(DeviceType.HEADMOUNT_ISO, "TM-2HLI");
            }
            else
            {
                softwareName = "Northwind WorkBench";
                // The third string is the product code that ParseProductInfo compares with the
                // second stamp field, and generation is left empty. A version 1 stamp such as
                // "1:ZEN-16:HV:RS232" therefore matches this entry.
                AddSupportedProduct(DeviceType.ZEN_16, "Zen-16", "ZEN-16", false);
                AddSupportedProduct(DeviceType.ZEN_LOG, "Zen Datalogger", "ZEN-LOG");
                AddSupportedProduct(DeviceType.ZEN_RTU_U, "Zen RTU/U", "ZEN-RTU/U");
                AddSupportedProduct(DeviceType.ZEN_RTU_R, "Zen RTU/R", "ZEN-RTU/R");
                // Four-string form: product code "ZEN-RTU" with generation "G3". ParseProductInfo
                // rewrites any G3 stamp whose first port is RTU to this product code, so such a
                // stamp resolves to ZEN_RTU_G3.
                AddSupportedProduct(DeviceType.ZEN_RTU_G3, "Zen RTU G3", "ZEN-RTU", "G3", false);
                AddSupportedProduct(DeviceType.WQSM, "Water Quality Sensor Mux", "WQSM", "G3", false);
                AddSupportedProduct(DeviceType.ZEN_IOT, "Zen IoT", "ZEN-IOT", false);
                AddSupportedProduct(DeviceType.ZEN_RTU_MINI, "Zen RTU Mini", "ZEN-RTU-MINI", false); 
                // NIMBUS is listed twice, so stamps carrying either "NIM" or "NIM2" parse to
                // NIMBUS; GetShortProductCode returns the first one, "NIM".
                AddSupportedProduct(DeviceType.NIMBUS, "Nimbus", "NIM", false);
                AddSupportedProduct(DeviceType.NIMBUS, "Nimbus", "NIM2", false);
                AddSupportedProduct(DeviceType.ZEN6, "ZEN6", false);
                AddSupportedProduct(DeviceType.IOT_BRIDGE, "IoT Bridge", "IOT-BRIDGE", false);

                // Here "G3" is the product code and "RIO" the generation, so a stamp
                // "2:G3:RIO:..." matches and its generation parses to DeviceGeneration.RIO.
                // GetShortProductCode ignores this entry and returns the fixed "G3-RIO".
                AddSupportedProduct(DeviceType.ZEN_RIO, "G3 RIO", "G3",  "RIO");
                // This is the first of three ZEN_IOT_G3 entries (product codes G3, NIM3 and ZEN).
                // Any of them resolves a stamp to the same type, and type lookups find this one
                // first.
                AddSupportedProduct(DeviceType.ZEN_IOT_G3, "Zen IoT G3", "G3", "IOT");

                // Support NIMBUS2-G3 QR label
                AddSupportedProduct(DeviceType.ZEN_IOT_G3, "Zen IoT G3", "NIM3", false);

                // But this one is generic label for normal customers (01787):
                AddSupportedProduct(DeviceType.ZEN_IOT_G3, "Zen IoT G3", "ZEN", "G3", false);
            }
        }

        private void Galnetix()
        {
            companyURL = "www.contoso.example";
            groupName_TwinLink = "Z-2400-A2IO";
            copyright = "© 2000 Contoso. All rights reserved.";
            supportURL = "";

            if (softwareType == SoftwareType.TOOLBOX)
            {
                softwareName = "uP Configure";
                AddSupportedProduct(DeviceType.MERLIN, "IN-uP4");
                AddSupportedProduct(DeviceType.SENTRY, "uP4-Din");
                AddSupportedProduct(DeviceType.P2P_INPUT, "Z-2400-A2I");
                AddSupportedProduct(DeviceType.P2P_OUTPUT,  "Z-2400-A2O", false);
                AddSupportedProduct(DeviceType.P2P_REPEATER,"Z-2400-A2R", false);
            }
            else if (softwareType == SoftwareType.WORKBENCH)
            {
                softwareName = "Contoso WorkBench";
                // The A16 entry has product code "A16" and generation "IOT", so only version 2 or
                // 3 stamps of the form "2:A16:IOT:..." match it.
                AddSupportedProduct(DeviceType.A16, "2500 A16 IoT", "A16", "IOT", false);
            }
        }

        /// <summary>
        /// Sets only companyURL and, for TOOLBOX, five entries. JAVELIN is not among them, so
        /// allTransmittersSupported is false for this vendor even though the other four transmitter
        /// types are present. No P2P type is added, so twinLinkSupported is false.
        /// </summary>
        private void Ixtavia()
        {
            companyURL = "www.fabrikam.example";

            if (softwareType == SoftwareType.TOOLBOX)
            {
                softwareName = "Fabrikam ToolBox";
                AddSupportedProduct(DeviceType.MERLIN, "PR40U");
                AddSupportedProduct(DeviceType.XU2, "TXDU2");        
                AddSupportedProduct(DeviceType.XU4, "TXDU4");    
                AddSupportedProduct(DeviceType.HEADMOUNT, "TXHU");   
                AddSupportedProduct(DeviceType.HEADMOUNT_ISO, "TXHUI");
            }
        }

        /// <summary>
        /// Format version written by GetFullStampableProductCode_Zens. Because it is static, one
        /// value is shared by every ProductInfo in the process, and a successful ParseProductInfo
        /// overwrites it with the version of the parsed stamp.
        /// </summary>
        static int _productStringVersion = 1;
        public static int productStringVersion
        {
            get
            {
                return _productStringVersion;
            }
        }

        /// <summary>
        /// All devices that are Zen family and can store data - whether they are Maxi, Mini or RTU class
        /// </summary>
        public static bool IsZen(DeviceType deviceType)
        {
            // Combines the three class tests with extra types; through IsZenFamilyRTU it also
            // accepts WQSM and ZEN_RIO. ZEN_RTU_U and ZEN_RTU_R pass two of the tests, which does
            // not change the result.
            return IsZenMaxi(deviceType) || IsZenMini(deviceType) || IsZenFamilyRTU(deviceType) || deviceType == DeviceType.NIMBUS ||
                   deviceType == DeviceType.IOT_BRIDGE || deviceType == DeviceType.ZEN6 || deviceType == DeviceType.ZEN_IOT_G3 || 
                   deviceType == DeviceType.A16;
        }

        /// <param name="version">
        /// 1 = original
        /// 2 = added devicegeneration
        /// 3 = added NIMBUS string
        /// </param>
        public static void SetProductStringVersion(int version)
        {
            // No range check is made, so any int is stored. GetFullStampableProductCode_Zens
            // distinguishes only values below 2 from values of 2 or more.
            _productStringVersion = version;
        }
        /// <summary>
        /// ZEN_RTU_U and ZEN_RTU_R are counted here and also by IsZenFamilyRTU.
        /// </summary>
        public static bool IsZenMaxi(DeviceType deviceType)
        {
            return (deviceType == DeviceType.ZEN_16 || deviceType == DeviceType.ZEN_LOG || deviceType == DeviceType.ZEN_RTU_U || deviceType == DeviceType.ZEN_RTU_R);
        }
        /// <summary>
        /// This class decides the display-code layout: GetFullDisplayableProductCode_Zens appends
        /// the input-module count instead of the power supply for these two types.
        /// </summary>
        public static bool IsZenMini(DeviceType deviceType)
        {
            return (deviceType == DeviceType.ZEN_IOT || deviceType == DeviceType.ZEN_RTU_MINI);
        }
        public static bool IsZenFamilyRTU(DeviceType deviceType)
        {
            return deviceType == DeviceType.ZEN_RTU_U || deviceType == DeviceType.ZEN_RTU_R || deviceType == DeviceType.ZEN_RTU_MINI || deviceType == DeviceType.ZEN_RTU_G3 || deviceType == DeviceType.WQSM || deviceType == DeviceType.ZEN_RIO;
        }

        /// <summary>
        /// Only these five types report data logging; ZEN_RTU_U, ZEN_RTU_R and the G3 types are
        /// excluded even though IsZen accepts them.
        /// </summary>
        public static bool ZenHasDataLogging(DeviceType deviceType)
        {
            return deviceType == DeviceType.ZEN_16 || deviceType == DeviceType.ZEN_LOG || deviceType == DeviceType.ZEN_IOT || deviceType == DeviceType.NIMBUS || deviceType == DeviceType.IOT_BRIDGE;
        }

        public static bool IsXPort(PortType portType)
        {
            return portType == PortType.XPORT_ASCII || portType == PortType.XPORT_MBTCP || portType == PortType.XPORT_EIP || portType == PortType.XPORT_PRO;
        }

        /// <summary>
        /// Counts the four XPort types and the two WiFi module types. ETH, WETH, WIFI and the
        /// Cellular_TCP and WiFi_TCP members are not included.
        /// </summary>
        public static bool IsTCP(PortType portType)
        {
            return IsXPort(portType) || portType == PortType.WIFI_GECKO || portType == PortType.WIFI_TALDEVAN32;
        }

        /// <summary>
        /// Types whose product code carries a power-supply part; ZEN_IOT, ZEN_RTU_MINI, ZEN_RIO and
        /// the other types are excluded.
        /// </summary>
        public static bool ProductCodeInclPowerSupply(DeviceType deviceType)
        {
            return deviceType == DeviceType.ZEN_16 || deviceType == DeviceType.ZEN_LOG || 
                   deviceType == DeviceType.ZEN_RTU_R || deviceType == DeviceType.ZEN_RTU_U || deviceType == DeviceType.NIMBUS ||
                   deviceType == DeviceType.ZEN_IOT_G3 || deviceType == DeviceType.ZEN_RTU_G3 || deviceType == DeviceType.ZEN6;
        }

        /// <summary>
        /// A subset of ProductCodeInclPowerSupply.
        /// </summary>
        public static bool PowerSupplyInclMv(DeviceType deviceType)
        {
            return deviceType == DeviceType.ZEN_16 || deviceType == DeviceType.ZEN_LOG ||
                   deviceType == DeviceType.ZEN_RTU_R || deviceType == DeviceType.ZEN_RTU_U;
        }

        public string softwareName = "Northwind WorkBench";
        public string companyURL = "www.northwind.example";
        public string copyright = "© 2017 Northwind Devices. All rights reserved.";
        public string supportURL = "https://support.northwind.example/servicedesk/customer/portal/7";
        public string groupName_TwinLink = "Twin-Link";
        public string groupName_Transmitters = "Transmitters";

        /// <summary>
        /// The constructor fills this once, in insertion order, and that order decides which entry
        /// type lookups and ParseProductInfo hit first. It is a public field, so outside code can
        /// also change it.
        /// </summary>
        public List<SupportedDevice> supportedDevices = new List<SupportedDevice>();

        /// <summary>
        /// Stores the edition and vendor, then runs exactly one vendor method, which fixes the
        /// catalogue and branding. OEM_Comp values without a case (NONE, ALVIVIO, BrareRo, CRIMSON,
        /// RISCO_COND, or an out-of-range cast) use Define. The aliases Standard and Ixtavia hit
        /// the DEFINE and IXTAVIA cases.
        /// </summary>
        public ProductInfo(SoftwareType softwareType, OEM_Comp oem = OEM_Comp.DEFINE)
        {
            this.softwareType = softwareType;
            this.oem = oem;
            switch (oem)
            {
                case OEM_Comp.DEFINE:
                    this.Define();
                    break;
                case OEM_Comp.GALNETIX:
                    this.Galnetix();
                    break;
                case OEM_Comp.IXTAVIA:
                    this.Ixtavia();
                    break;
                case OEM_Comp.RALRIREL:
                    this.Ralrirel();
                    break;
                default:
                    this.Define();
                    break;
            }
        }

        /// <summary>
        /// Uses the display name as the product code as well and leaves generation empty, so a
        /// stamp must carry exactly this text to match.
        /// </summary>
        private void AddSupportedProduct(DeviceType type, String name, bool canSimulate = true)
        {
            AddSupportedProduct(type, name, name, canSimulate);
        }

        /// <summary>
        /// Generation is the empty string, which is what ParseProductInfo compares against for
        /// version 1 stamps.
        /// </summary>
        private void AddSupportedProduct(DeviceType type, String name, String productCode, bool canSimulate = true)
        {
            supportedDevices.Add(new SupportedDevice(type, name, productCode, "", canSimulate));
        }

        /// <summary>
        /// The generation text must equal the stamp's generation field exactly and
        /// case-sensitively, while the later DeviceGeneration parse ignores case.
        /// </summary>
        private void AddSupportedProduct(DeviceType type, String name, String productCode, String generation, bool canSimulate = true)
        {
            supportedDevices.Add(new SupportedDevice(type, name, productCode, generation, canSimulate));
        }

        /// <summary>
        /// This function searches the supportedDevices list to find
        /// a match for the specified DeviceType, and returns the
        /// name field, or an empty string if not found
        /// </summary>
        /// <param name="deviceType">The device type to find</param>
        /// <returns>The name associated with the device type</returns>
        public string GetNameFromType(DeviceType deviceType)
        {
            // Scans in insertion order, so for a type with several entries the first one's name
            // wins; NIMBUS gives "Nimbus".
            SupportedDevice device = supportedDevices.Find(d => d.type.Equals(deviceType));
            foreach (SupportedDevice d in supportedDevices)
            {
                if (d.type.Equals(deviceType))
                {
                    return d.name;
                }
            }
            return "";
        }

        public String GetShortProductCode(DeviceType deviceType)
        {
            // For types other than the two fixed ones below, the result is the first matching
            // entry's productCode (ZEN_RTU_U gives "ZEN-RTU/U"), or "" when the type has no entry.
            SupportedDevice d = supportedDevices.Find(q => q.type.Equals(deviceType));

            // ZEN_RIO and ZEN_IOT_G3 always get these fixed codes, even when this catalogue has no
            // entry for them.
            switch(deviceType)
            {
                case DeviceType.ZEN_RIO:
                    return "G3-RIO";
                case DeviceType.ZEN_IOT_G3:
                    return "G3-IOT";
            }

            if (d == null)
                return "";

            return d.productCode;
        }

        public String GetFullStampableProductCode_Zens(DeviceType deviceType, PowerSupplyType powerSupplyType, PortType port1Type, DeviceGeneration deviceGeneration)
        {
            // Builds version:code:[generation:]power:port, writing only the first port. With
            // version 1, (ZEN_16, HV, RS232, NULL) gives "1:ZEN-16:HV:RS232". With version 2 or 3
            // the generation name is inserted, giving "2:ZEN-16:NULL:HV:RS232".
            String stampCode = productStringVersion + ":" + GetShortProductCode(deviceType) + ":";
            if(productStringVersion >= 2)
            {
                stampCode += deviceGeneration.ToString() + ":";
            }
            // Enum names come from ToString, so an aliased value such as LV may be written as
            // POW_LV. ParseProductInfo accepts either name because both map to the same value.
            return stampCode + powerSupplyType.ToString() + ":" + port1Type.ToString();
        }

        /// <summary>
        /// G3 gives "-G3", and every other generation gives an empty string.
        /// </summary>
        String GetProductGenerationString(DeviceGeneration generation)
        {
            switch (generation)
            {
                case DeviceGeneration.G3:
                    return "-G3";
                default:
                    return "";
            }
        }

        /// <summary>
        /// ZEN_RIO gives "-RIO", ZEN_IOT_G3 gives "-IOT", and every other type gives an empty
        /// string.
        /// </summary>
        String GetProductTypeString(DeviceType type)
        {
            switch (type)
            {
                case DeviceType.ZEN_RIO:
                    return "-RIO";
                case DeviceType.ZEN_IOT_G3:
                    return "-IOT";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Builds a readable code from the short product code plus variable parts. Port suffixes
        /// follow, and ZEN_16 always ends with "-RTC", plus "-SD" when isZen16_RTC_SD is set.
        /// Example: ZEN_16 with HV and ports RS232, XPORT_MBTCP gives "ZEN-16-HV-RS-232-ETH-RTC".
        /// </summary>
        public String GetFullDisplayableProductCode_Zens(StampProductInfo productInfo, int inputModulesCount, bool isZen16_RTC_SD = false)
        {
            String idText = GetShortProductCode(productInfo.deviceType);

            // ZEN_IOT with 4 modules gives "ZEN-IOT-4", while ZEN_RTU_MINI with 2 gives
            // "ZEN-RTU-MINI2" with no hyphen.
            if (IsZenMini(productInfo.deviceType))
            {
                if(productInfo.deviceType != DeviceType.ZEN_RTU_MINI)
                {
                    idText += "-";
                }
                idText += inputModulesCount;
            }
            else
            {
                // NULL means there is no supply part. Any other value is appended through
                // ToString, so an aliased value may show its alias name.
                if (productInfo.powerSupply != PowerSupplyType.NULL)
                    idText += "-" + productInfo.powerSupply;                                 
            }

            idText += GetDisplayablePortString(productInfo.deviceType, productInfo.listPortTypes);

            if (productInfo.deviceType == DeviceType.ZEN_16)
            {
                idText += "-RTC";
                if (isZen16_RTC_SD)
                    idText += "-SD";
            }

            return idText;
        }

        /// <summary>
        /// Concatenates one suffix per port in list order. Ports without a suffix (the combo and
        /// Telit types, MBPNIO, NONE, XPORT_ASCII, MODEM, RTU and every unlisted member such as
        /// Cellular_RTU or USB) add nothing, so an empty or all-NONE list yields "".
        /// </summary>
        private string GetDisplayablePortString(DeviceType deviceType, List<PortType> listPortType)
        {
            string displayablePortString = "";

            foreach (PortType portType in listPortType)
            {
                switch (portType)
                {
                    case PortType.RS232_485_COMBO:
                    case PortType.RS232_485_TELIT:
                    case PortType.MBPNIO:
                    case PortType.NONE:
                        break;
                    case PortType.X:
                        displayablePortString += "-X";
                        break;
                    // WCELL and WETH share their suffixes with CELL and ETH.
                    case PortType.CELL:
                    case PortType.WCELL:
                        displayablePortString += "-CELL";
                        break;
                    case PortType.ETH:
                    case PortType.WETH:
                        displayablePortString += "-ETH";
                        break;
                    case PortType.RS232:
                        displayablePortString += "-RS-232";
                        break;
                    case PortType.RS485:
                        displayablePortString += "-RS-485";
                        break;
                    case PortType.RS422:
                        displayablePortString += "-RS";
                        break;
                    case PortType.XPORT_EIP:
                        displayablePortString += "-EIP";
                        break;
                    case PortType.XPORT_PRO:
                        displayablePortString += "-EIOT";
                        break;
                    case PortType.WIFI_GECKO:
                    case PortType.WIFI:
                        displayablePortString += "-WIFI";
                        break;
                     case PortType.WIFI_TALDEVAN32:
                        displayablePortString += "-WIFI2";
                        break;
                    case PortType.RF_900_DIGI:
                        displayablePortString += "-RF-900-Digi";
                        break;
                    case PortType.CELL_M1_AU:
                        displayablePortString += "-Modem-M1-AU";
                        break;
                    case PortType.CELL_M1_E1:
                        displayablePortString += "-Modem-M1-EU";
                        break;
                    case PortType.CELL_M1_NA:
                        displayablePortString += "-Modem-M1-NA";
                        break;
                    case PortType.CELL_M1_WW:
                        displayablePortString += "-Modem-M1-WW";
                        break;
                    case PortType.CELL_3G_DIGI:
                        displayablePortString += "-Modem-3G-Digi";
                        break;
                    case PortType.CELL_LE910C1_NA:
                        displayablePortString += "-Modem-LTE-NA";
                        break;
                    case PortType.CELL_LE910C1_AP:
                        displayablePortString += "-Modem-LTE-AP";
                        break;
                    case PortType.CELL_LE910C1_EU:
                        displayablePortString += "-Modem-LTE-EU";
                        break;
                    case PortType.XPORT_MBTCP:
                        // XPORT_MBTCP shows as "-ETH" on a ZEN_16 and as "-EMOD" on every other
                        // type.
                        displayablePortString += (deviceType == DeviceType.ZEN_16 ? "-ETH" : "-EMOD"); 
                        break;
                    case PortType.XPORT_ASCII:
                    case PortType.MODEM:
                    case PortType.RTU:
                        break;
                    default:
                        break;
                }
            }
            return displayablePortString;
        }
        /// <summary>
        /// parse and set this ProductInfo string
        /// </summary>
        public bool ParseProductInfo(String productInfo, ref StampProductInfo stampedProductInfo)
        {
            // The ref argument is replaced by a fresh object before parsing, so the caller's
            // previous StampProductInfo is never modified. On any failure the new object is
            // cleared with Unset and false is returned.
            stampedProductInfo = new StampProductInfo();
            bool found = false;
            String versionString = null;
            String productTypeString = "";
            String productGenerationString = "";
            String powerSupplyString = "NULL";
            String port1String = "NONE";
            String port2String = "NONE";
            String port3String = "NONE";

            try 
            {
                // Fields are colon-separated: version and product code, then either power and port
                // (version 1) or generation, power and up to three ports (versions 2 and 3). Too
                // few fields make an index throw, which the catch turns into false, and a null
                // string fails the same way.
                String[] receive = productInfo.Split(':');
                versionString = receive[0];
                productTypeString = receive[1];
                switch(versionString)
                {
                    case "1": // old
                        powerSupplyString = receive[2];
                        port1String = receive[3];
                        break;
                    case "2":
                    case "3": // new
                        productGenerationString = receive[2];
                        powerSupplyString = receive[3];
                        port1String = receive[4];
                        // Example: "2:ZEN:G3:LV2:ETH" has five fields, so the ports become ETH,
                        // RS485 and RS232.
                        port2String = (receive.Length > 5) ? receive[5] : "RS485";  // assume this device has 2nd port comms
                        port3String = (receive.Length > 6) ? receive[6] : "RS232";  // assume this device has 3rd port comms

                        // set PortType to match the previous semantics
                        switch (port2String)
                        {
                            case "232":
                            case "485":
                            case "422":
                                port2String = "RS" + port2String;
                                break;
                            case "":
                                 port2String = "NONE";
                                break;
                        }
                        switch (port3String)
                        {
                            case "232":
                            case "485":
                            case "422":
                                port3String = "RS" + port3String;
                                break;
                            case "":
                                port3String = "NONE";
                                break;
                        }
                        // Whatever product code the stamp carries, a G3 stamp whose first port is
                        // RTU is matched against the "ZEN-RTU"/"G3" entry, and that port becomes
                        // NONE. "2:X:G3:LV2:RTU" therefore resolves to ZEN_RTU_G3 with ports NONE,
                        // RS485 and RS232.
                        if(productGenerationString == "G3" && port1String == "RTU")
                        {
                            productTypeString = "ZEN-RTU";  // special case here
                            port1String = "NONE";
                        }
                        break;
                    default:
                        // Unknown versions throw, so the catch reports failure. The static format
                        // version stays unchanged because SetProductStringVersion runs only at the
                        // end.
                        throw new Exception("Invalid device version number."); 
                }

                // A match needs both product code and generation to equal the catalogue text
                // exactly and case-sensitively, and the first match wins. Version 1 stamps have
                // generation "", so they match only entries added without a generation. For
                // example, "2:ZEN:G3:..." matches the third ZEN_IOT_G3 entry, and "2:G3:RIO:..."
                // matches ZEN_RIO.
                foreach (SupportedDevice device in supportedDevices)
                {
                    if (productTypeString == device.productCode && productGenerationString == device.generation)
                    {
                        found = true;
                        stampedProductInfo.deviceType = device.type;
                        switch (versionString)
                        {
                            case "1":
                                stampedProductInfo.deviceGeneration = DeviceGeneration.NULL;
                                break;
                            case "2":
                            case "3":
                                // The matched generation text is parsed ignoring case, so "RIO"
                                // yields DeviceGeneration.RIO. Text that names no member throws,
                                // and the whole parse fails.
                                stampedProductInfo.deviceGeneration = (DeviceGeneration)Enum.Parse(typeof(DeviceGeneration), productGenerationString, true);
                                break;
                        }
                        break;
                    }
                }

                // The exception only routes an unknown product to the catch; its message is not
                // read.
                if (!found) throw new Exception(productInfo);

                // An unknown power or port name throws after deviceType has been set, and Unset
                // then resets it. A version 1 stamp stores its one port followed by NONE, NONE
                // from the initial values, so every success stores exactly three ports.
                stampedProductInfo.powerSupply = (PowerSupplyType)Enum.Parse(typeof(PowerSupplyType), powerSupplyString, true);
                stampedProductInfo.listPortTypes.Add((PortType)Enum.Parse(typeof(PortType), port1String, true));
                stampedProductInfo.listPortTypes.Add((PortType)Enum.Parse(typeof(PortType), port2String, true));
                stampedProductInfo.listPortTypes.Add((PortType)Enum.Parse(typeof(PortType), port3String, true));

                // This runs last, so only a fully successful parse changes the shared format
                // version; after that, stamp codes from any ProductInfo use the parsed version.
                SetProductStringVersion(int.Parse(versionString));
            }
            catch (Exception)
            {
                stampedProductInfo.Unset();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Check if the product is in the supportedDevices list
        /// </summary>
        public bool IsSupportedDevice(DeviceType deviceType)
        {
            // True if any entry has this type, whatever its product code, generation or
            // canSimulate value.
            foreach (SupportedDevice d in supportedDevices)
            {
                if (d.type.Equals(deviceType))
                {
                    return true;
                }
            }
            return false;
        }

        public bool allTransmittersSupported
        {
            get
            {
                // True only when each of these five types has at least one entry. The Define and
                // Ralrirel TOOLBOX catalogues qualify; Ixtavia lacks JAVELIN, and WorkBench
                // catalogues contain none of them.
                DeviceType[] transmitterTypes = { DeviceType.JAVELIN, DeviceType.XU2, DeviceType.XU4, DeviceType.HEADMOUNT, DeviceType.HEADMOUNT_ISO };
                foreach (DeviceType t in transmitterTypes)
                {
                    bool found = false;
                    foreach (SupportedDevice d in supportedDevices)
                    {
                        if(d.type == t)
                        {
                            found = true;
                            break;
                        }
                    }
                    if(!found)
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        public bool twinLinkSupported
        {
            get
            {
                // True as soon as any one of the three P2P types is present, so the Define and
                // Galnetix TOOLBOX catalogues report true.
                foreach (SupportedDevice d in supportedDevices)
                {
                    if (d.type == DeviceType.P2P_INPUT || d.type == DeviceType.P2P_OUTPUT || d.type == DeviceType.P2P_REPEATER)
                    {
                        return true;
                    }
                }

                return false;
            }
        }
    }

    /// <summary>
    /// Holds the settings of one device and formats a title from them. Both catalogues are built
    /// with the default vendor whatever oem is passed, so product-code lookups here always use the
    /// Define lists.
    /// </summary>
    public class DeviceSettings
    {
        private ProductInfo productInfoWB = new ProductInfo(SoftwareType.WORKBENCH);
        private ProductInfo productInfoTB = new ProductInfo(SoftwareType.TOOLBOX);

        public DeviceType deviceType;
        public OEM_Comp oem;

        /// <summary>
        /// The constructor does not set these, so they start at value 0 (HV and PROG), not NULL or
        /// NONE, and title prints them unless they are assigned.
        /// </summary>
        public PowerSupplyType powerSupplyType;
        public PortType port1Type;

        /// <summary>
        /// Null until the caller assigns it; moduleType reads it, so it must be set first.
        /// </summary>
        public ModuleInfo[] modules;

        public DeviceSettings(DeviceType deviceType, OEM_Comp oem)
        {
            this.deviceType = deviceType;
            this.oem = oem;
        }

        /// <summary>
        /// Example: oem DEFINE, ZEN_16, HV and RS232 give "DEFINE  |  ZEN-16  |  HV  |  RS232",
        /// though an enum name may print as its alias. GALNETIX ignores the device fields and
        /// always shows A16.
        /// </summary>
        public string title
        {
            get
            {
                String ret = "";
                ret += oem.ToString();
                if (oem == OEM_Comp.GALNETIX)
                {
                    ret += "  |  " + "A16";
                }
                else
                {
                    // Tries the WorkBench catalogue, then ToolBox, then the enum name. MERLIN is
                    // absent from the Define WorkBench list, so it shows as "MER", ZEN_RIO gets
                    // "G3-RIO" from the fixed codes, and A16 falls through to its enum name.
                    String deviceName = productInfoWB.GetShortProductCode(this.deviceType);
                    if (deviceName == "")
                    {
                        deviceName = productInfoTB.GetShortProductCode(this.deviceType);
                    }
                    if(deviceName == "")
                    {
                        deviceName = deviceType.ToString();
                    }
                    ret += "  |  " + deviceName;
                    if (this.powerSupplyType != PowerSupplyType.NULL)
                    {
                        ret += "  |  " + this.powerSupplyType.ToString();
                    }
                    if (this.port1Type != PortType.NONE)
                    {
                        ret += "  |  " + this.port1Type.ToString();
                    }
                }
                return ret;
            }
        }

        public ModuleType moduleType
        {
            get
            {
                // Returns the type of the first input module in array order, so IN_ISO or
                // IN_NONISO. Output and relay modules are skipped, and NULL is returned when the
                // array holds no input module or is empty.
                List<ModuleInfo> inputsDevices = getInputsFromModulesList;
                if (inputsDevices.Count > 0)
                {
                    return inputsDevices[0].moduleType;
                }
                else
                {
                    return ModuleType.NULL;
                }
            }
        }
        List<ModuleInfo> getInputsFromModulesList
        {
            get
            {
                // Builds a new list on every read, so modules and each of its elements must be
                // non-null.
                List<ModuleInfo> inputsDevices = new List<ModuleInfo>();
                for (int i = 0; i < modules.Length; i++)
                {
                    if (modules[i].moduleType == ModuleType.IN_ISO || modules[i].moduleType == ModuleType.IN_NONISO)
                    {
                        inputsDevices.Add(modules[i]);
                    }
                }
                return inputsDevices;
            }
        }
    }

    /// <summary>
    /// Pairs a channel number with a module type; neither value is range-checked.
    /// </summary>
    public class ModuleInfo
    {
        public int channelNumber;
        public ModuleType moduleType;

        public ModuleInfo(int channelNumber, ModuleType moduleType)
        {
            this.channelNumber = channelNumber;
            this.moduleType = moduleType;
        }
    }

    /// <summary>
    /// Field defaults form the unstamped state that Unset restores, with an empty port list.
    /// ParseProductInfo fills three ports; the constructors supply one port or a whole list.
    /// </summary>
    public class StampProductInfo
    {
        public DeviceGeneration deviceGeneration = DeviceGeneration.NULL;
        public DeviceType deviceType = DeviceType.NULL;
        public PowerSupplyType powerSupply = PowerSupplyType.NULL;
        public List<PortType> listPortTypes = new List<PortType>();
        public bool isStamped = false;
        
        public StampProductInfo()
        {
            
        }
        
        /// <summary>
        /// In this single-port form the list holds exactly portType.
        /// </summary>
        public StampProductInfo(DeviceType deviceType, 
                                PowerSupplyType powerSupply,
                                PortType portType,
                                DeviceGeneration deviceGeneration = DeviceGeneration.NULL,
                                bool isStamped = false)
        {
            this.deviceType = deviceType;
            this.powerSupply = powerSupply;
            this.listPortTypes.Add(portType);
            this.isStamped = isStamped;
            this.deviceGeneration = deviceGeneration;
        }

        /// <summary>
        /// Stores the caller's list itself, not a copy, so later changes to it, including Unset
        /// clearing it, show on both sides.
        /// </summary>
        public StampProductInfo(DeviceType deviceType, 
                                PowerSupplyType powerSupply, 
                                List<PortType> listPortTypes,
                                DeviceGeneration deviceGeneration,
                                bool isStamped)
        {
            this.deviceType = deviceType;
            this.powerSupply = powerSupply;
            this.listPortTypes = listPortTypes;
            this.isStamped = isStamped;
            this.deviceGeneration = deviceGeneration;
        }

        /// <summary>
        /// Copies the field values but shares the source's port list, so adding ports or calling
        /// Unset on either object changes the ports of both.
        /// </summary>
        public StampProductInfo(StampProductInfo stampProductInfo)
        {
            this.deviceType = stampProductInfo.deviceType;
            this.powerSupply = stampProductInfo.powerSupply;
            this.listPortTypes = stampProductInfo.listPortTypes;
            this.isStamped = stampProductInfo.isStamped;
            this.deviceGeneration = stampProductInfo.deviceGeneration;
        }

        /// <summary>
        /// Clears the port list in place rather than replacing it, so every other holder of the
        /// same list sees it emptied.
        /// </summary>
        public void Unset()
        {
            this.deviceType = DeviceType.NULL;
            this.powerSupply = PowerSupplyType.NULL;
            this.listPortTypes.Clear();
            this.deviceGeneration = DeviceGeneration.NULL;
            this.isStamped = false;
        }
    }

    /// <summary>
    /// A read-only catalogue entry whose five values are fixed by the constructor. productCode and
    /// generation are the texts ParseProductInfo compares with stamp fields; generation is empty
    /// for entries added without one.
    /// </summary>
    public class SupportedDevice
    {
        /// <summary>
        /// The device type for which this class contains information.
        /// </summary>
        private DeviceType _type;
        /// <summary>
        /// The friendly name corresponding to the device type.
        /// </summary>
        private string _name;
        private string _productCode;
        private bool _canSimulate;
        private string _generation;

        public DeviceType type
        {
            get
            {
                return _type;
            }
        }

        public string name
        {
            get
            {
                return _name;
            }
        }

        public string productCode
        {
            get
            {
                return this._productCode;
            }
        }

        public bool canSimulate
        {
            get
            {
                return this._canSimulate;
            }
        }

        public string generation
        {
            get
            {
                return this._generation;
            }
        }

        public SupportedDevice(DeviceType type, String name, String productCode, String generation, bool canSimulate)
        {
            this._type = type;
            this._name = name;
            this._productCode = productCode;
            this._canSimulate = canSimulate;
            this._generation = generation;
        }
    }
}
