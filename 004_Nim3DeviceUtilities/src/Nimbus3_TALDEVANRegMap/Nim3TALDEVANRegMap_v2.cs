/*
 * Declares the register layout of a Modbus device as static descriptors and builds a grouped
 * register map from them. Each descriptor is a ModbusRegisterInfo.RegisterInfo made from a name, a
 * 16-bit start address, a .NET value type, a count and RegType.R. The nested classes only group
 * descriptors by address band and contain no logic. BuildDynamicMapObject creates a new
 * RegisterMap on every call and adds each descriptor, with a group string equal to its nested
 * class name, in ascending address order. A field declared in a nested class reaches the map only
 * through its own Add call, so the two lists must be edited together.
 */
using System;
using System.Windows.Forms;

namespace Nimbus3_TALDEVANRegMap
{
    /// <summary>
    /// Holds only static members, so callers reach everything through the type name and never need
    /// an instance. The nested classes split the address space into bands: PORT_SETUP
    /// 0x3F01-0x3F17, SYS_INFO 0x4002-0x4100, WIFI 0x4101-0x41B2, XBEE 0x4201-0x42AF, ETH_SETUP
    /// 0x4301-0x4311, NET_SETUP 0x4401-0x44DA, MQTT 0x4501-0x45A0, MBS_FILE 0x5001-0x5100 and
    /// BOOTLOADER 0x7D01-0x7D97. A new register belongs in the band its address falls into.
    /// </summary>
    public class Nim3TALDEVANRegMap_v2
    {

        /// <summary>
        /// A public static byte rather than a const or readonly field, so an assignment anywhere in
        /// the process changes the value every later reader sees. The byte type limits it to 0-255.
        /// </summary>
        public static byte SLAVE_ADDRESS = 250;

        /// <summary>
        /// Matches the v2 in the class name and, like SLAVE_ADDRESS, is mutable static state.
        /// Inside the nested BOOTLOADER class the plain name VERSION binds to the register
        /// descriptor declared there, so code in that class must write
        /// Nim3TALDEVANRegMap_v2.VERSION to reach this int.
        /// </summary>
        public static int VERSION = 2;

        // Register Definitions
        public class PORT_SETUP
        {
            /// <summary>
            /// The PROG block holds seven entries at consecutive addresses 0x3F01-0x3F07: a string
            /// of count 125, then six UInt16 entries of count 1. The DISP block repeats the same
            /// seven fields exactly 0x10 higher. For example, PROG_PARITY is at 0x3F05 and
            /// DISP_PARITY is at 0x3F15.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PROG_CONFIG = new ModbusRegisterInfo.RegisterInfo("PROG_CONFIG", (ushort)0x3F01, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// PROG_CONFIG has count 125, yet this entry sits only one address higher. A string
            /// entry can be followed by the very next address whatever its count, so the count does
            /// not set the address spacing.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PROG_IO = new ModbusRegisterInfo.RegisterInfo("PROG_IO", (ushort)0x3F02, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo PROG_BAUD = new ModbusRegisterInfo.RegisterInfo("PROG_BAUD", (ushort)0x3F03, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo PROG_BITS = new ModbusRegisterInfo.RegisterInfo("PROG_BITS", (ushort)0x3F04, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo PROG_PARITY = new ModbusRegisterInfo.RegisterInfo("PROG_PARITY", (ushort)0x3F05, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo PROG_STOP = new ModbusRegisterInfo.RegisterInfo("PROG_STOP", (ushort)0x3F06, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// Last PROG entry. The nine addresses 0x3F08 to 0x3F10 have no descriptor, so a
            /// contiguous read from PROG_FLAGS to DISP_CONFIG also covers addresses this map gives
            /// no name or type.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PROG_FLAGS = new ModbusRegisterInfo.RegisterInfo("PROG_FLAGS", (ushort)0x3F07, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// Start of the DISP block, which mirrors PROG entry for entry, including count 125 on
            /// the string and count 1 on each UInt16. A layout change in one block must be copied
            /// to the other to keep the 0x10 offset true.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DISP_CONFIG = new ModbusRegisterInfo.RegisterInfo("DISP_CONFIG", (ushort)0x3F11, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo DISP_IO = new ModbusRegisterInfo.RegisterInfo("DISP_IO", (ushort)0x3F12, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo DISP_BAUD = new ModbusRegisterInfo.RegisterInfo("DISP_BAUD", (ushort)0x3F13, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo DISP_BITS = new ModbusRegisterInfo.RegisterInfo("DISP_BITS", (ushort)0x3F14, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo DISP_PARITY = new ModbusRegisterInfo.RegisterInfo("DISP_PARITY", (ushort)0x3F15, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo DISP_STOP = new ModbusRegisterInfo.RegisterInfo("DISP_STOP", (ushort)0x3F16, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// Highest PORT_SETUP address, 0x3F17. The next descriptor in the map,
            /// SYS_INFO.DEVICE_NAME, is at 0x4002, so PORT_SETUP lies wholly below the SYS_INFO
            /// band.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DISP_FLAGS = new ModbusRegisterInfo.RegisterInfo("DISP_FLAGS", (ushort)0x3F17, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
        }

        /// <summary>
        /// Fifty descriptors from 0x4002 up to SYS_CMD at 0x4100. No descriptor uses 0x4001. The
        /// top entry sits directly below WIFI's first address, 0x4101, so the band has no free
        /// address at its upper end.
        /// </summary>
        public class SYS_INFO
        {
            /// <summary>
            /// The first constructor argument repeats the field name exactly, and this holds for
            /// every descriptor in the map. A descriptor found by its name string can therefore be
            /// traced to the field of the same name, though that name is unique only within its
            /// group.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DEVICE_NAME = new ModbusRegisterInfo.RegisterInfo("DEVICE_NAME", (ushort)0x4002, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// A UInt32 of count 1 fills two 16-bit words, 0x4003 and 0x4004, which is why
            /// HW_PLATFORM starts at 0x4005. Each UInt32 in the map is followed by its next
            /// descriptor at least two addresses on, so a new UInt32 must leave its second address
            /// free.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SERIAL = new ModbusRegisterInfo.RegisterInfo("SERIAL", (ushort)0x4003, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo HW_PLATFORM = new ModbusRegisterInfo.RegisterInfo("HW_PLATFORM", (ushort)0x4005, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo FW_APP_NAME = new ModbusRegisterInfo.RegisterInfo("FW_APP_NAME", (ushort)0x4006, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// ENCRYPTION and MBS_BL_VERS are single-word UInt16 entries at 0x4007 and 0x4008.
            /// After them, the 120 addresses 0x4009 through 0x4080 carry no descriptor.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo ENCRYPTION = new ModbusRegisterInfo.RegisterInfo("ENCRYPTION", (ushort)0x4007, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MBS_BL_VERS = new ModbusRegisterInfo.RegisterInfo("MBS_BL_VERS", (ushort)0x4008, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// First of eight UInt32 feature words, stepping by two from 0x4081 to 0x408F in two
            /// sets of four. FEATURE_LOCK_CONFIRM_2 therefore occupies 0x408F-0x4090.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FEATURE_ENABLE_1 = new ModbusRegisterInfo.RegisterInfo("FEATURE_ENABLE_1", (ushort)0x4081, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo FEATURE_DISABLE_1 = new ModbusRegisterInfo.RegisterInfo("FEATURE_DISABLE_1", (ushort)0x4083, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo FEATURE_LOCK_1 = new ModbusRegisterInfo.RegisterInfo("FEATURE_LOCK_1", (ushort)0x4085, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo FEATURE_LOCK_CONFIRM_1 = new ModbusRegisterInfo.RegisterInfo("FEATURE_LOCK_CONFIRM_1", (ushort)0x4087, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// The second set starts at 0x4089, which is 0x4081 plus 8. Its four members keep the
            /// order and type of the first set, so FEATURE_LOCK_2 at 0x408D is FEATURE_LOCK_1 at
            /// 0x4085 plus 8.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FEATURE_ENABLE_2 = new ModbusRegisterInfo.RegisterInfo("FEATURE_ENABLE_2", (ushort)0x4089, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo FEATURE_DISABLE_2 = new ModbusRegisterInfo.RegisterInfo("FEATURE_DISABLE_2", (ushort)0x408B, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo FEATURE_LOCK_2 = new ModbusRegisterInfo.RegisterInfo("FEATURE_LOCK_2", (ushort)0x408D, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo FEATURE_LOCK_CONFIRM_2 = new ModbusRegisterInfo.RegisterInfo("FEATURE_LOCK_CONFIRM_2", (ushort)0x408F, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// After the feature words the addresses jump from 0x4090 to 0x40B5, leaving
            /// 0x4091-0x40B4 unnamed. DEVICE_TYPE and DEVICE_FW are count-32 strings with MAP_VSN
            /// between them.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DEVICE_TYPE = new ModbusRegisterInfo.RegisterInfo("DEVICE_TYPE", (ushort)0x40B5, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// A UInt16 register at 0x40B6, read like any other descriptor. Nothing in this class
            /// compares its value with the VERSION field.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MAP_VSN = new ModbusRegisterInfo.RegisterInfo("MAP_VSN", (ushort)0x40B6, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo DEVICE_FW = new ModbusRegisterInfo.RegisterInfo("DEVICE_FW", (ushort)0x40B7, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo HW_PLATFORM_CFG = new ModbusRegisterInfo.RegisterInfo("HW_PLATFORM_CFG", (ushort)0x40B8, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo CHIP_TYPE = new ModbusRegisterInfo.RegisterInfo("CHIP_TYPE", (ushort)0x40B9, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// As a UInt16, FLASH_SIZE holds at most 65535, while the RAM entries right after it
            /// are UInt32 and reach 4294967295. Code reading size entries must take the width from
            /// each descriptor rather than assume one width.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FLASH_SIZE = new ModbusRegisterInfo.RegisterInfo("FLASH_SIZE", (ushort)0x40BA, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// INT_RAM covers 0x40BB-0x40BC, INT_RAM_FREE 0x40BD-0x40BE, EXT_RAM 0x40BF-0x40C0 and
            /// EXT_RAM_FREE 0x40C1-0x40C2. Each size/free pair thus spans four addresses, and
            /// NVS_FACT_SIZE lands on 0x40C3.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo INT_RAM = new ModbusRegisterInfo.RegisterInfo("INT_RAM", (ushort)0x40BB, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo INT_RAM_FREE = new ModbusRegisterInfo.RegisterInfo("INT_RAM_FREE", (ushort)0x40BD, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo EXT_RAM = new ModbusRegisterInfo.RegisterInfo("EXT_RAM", (ushort)0x40BF, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo EXT_RAM_FREE = new ModbusRegisterInfo.RegisterInfo("EXT_RAM_FREE", (ushort)0x40C1, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// Six single-word UInt16 entries at 0x40C3-0x40C8 with no gaps. Each size entry sits
            /// at an odd address and its free entry one above it.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo NVS_FACT_SIZE = new ModbusRegisterInfo.RegisterInfo("NVS_FACT_SIZE", (ushort)0x40C3, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo NVS_FACT_FREE = new ModbusRegisterInfo.RegisterInfo("NVS_FACT_FREE", (ushort)0x40C4, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo NVS_1_SIZE = new ModbusRegisterInfo.RegisterInfo("NVS_1_SIZE", (ushort)0x40C5, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo NVS_1_FREE = new ModbusRegisterInfo.RegisterInfo("NVS_1_FREE", (ushort)0x40C6, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo NVS_2_SIZE = new ModbusRegisterInfo.RegisterInfo("NVS_2_SIZE", (ushort)0x40C7, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo NVS_2_FREE = new ModbusRegisterInfo.RegisterInfo("NVS_2_FREE", (ushort)0x40C8, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// SPI_FAT_SZ at 0x40C9 and SPI_FAT_FREE at 0x40CB take two addresses each, then
            /// SPI_FAT_SECTOR_SZ is one UInt16 at 0x40CD. The SD entries repeat this
            /// size/free/sector shape at 0x40CF, 0x40D1 and 0x40D3.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SPI_FAT_SZ = new ModbusRegisterInfo.RegisterInfo("SPI_FAT_SZ", (ushort)0x40C9, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo SPI_FAT_FREE = new ModbusRegisterInfo.RegisterInfo("SPI_FAT_FREE", (ushort)0x40CB, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo SPI_FAT_SECTOR_SZ = new ModbusRegisterInfo.RegisterInfo("SPI_FAT_SECTOR_SZ", (ushort)0x40CD, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// A count-64 string that takes only 0x40CE, leaving 0x40CF for SD_CARD_SZ. It is the
            /// only count-64 entry in SYS_INFO.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SD_STATUS = new ModbusRegisterInfo.RegisterInfo("SD_STATUS", (ushort)0x40CE, typeof(System.String), 64, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo SD_CARD_SZ = new ModbusRegisterInfo.RegisterInfo("SD_CARD_SZ", (ushort)0x40CF, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo SD_CARD_FREE = new ModbusRegisterInfo.RegisterInfo("SD_CARD_FREE", (ushort)0x40D1, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo SD_SECTOR_SZ = new ModbusRegisterInfo.RegisterInfo("SD_SECTOR_SZ", (ushort)0x40D3, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// A count-125 string at 0x40D4, the largest count in SYS_INFO, shared only with
            /// SYS_CMD. A count-32 string and two UInt16 entries follow on consecutive addresses up
            /// to 0x40D7.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo UPDATE_INFO = new ModbusRegisterInfo.RegisterInfo("UPDATE_INFO", (ushort)0x40D4, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo UPDATE_PROGRESS = new ModbusRegisterInfo.RegisterInfo("UPDATE_PROGRESS", (ushort)0x40D5, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo UPDATE_POINT = new ModbusRegisterInfo.RegisterInfo("UPDATE_POINT", (ushort)0x40D6, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo UPDATE_STATE = new ModbusRegisterInfo.RegisterInfo("UPDATE_STATE", (ushort)0x40D7, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// After UPDATE_STATE at 0x40D7 the addresses skip to 0x40E1, so 0x40D8-0x40E0 have no
            /// descriptor.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo TIME_FLAGS = new ModbusRegisterInfo.RegisterInfo("TIME_FLAGS", (ushort)0x40E1, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo TIMEZONE_NAME = new ModbusRegisterInfo.RegisterInfo("TIMEZONE_NAME", (ushort)0x40E2, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// A UInt32 covering 0x40E3-0x40E4, range 0 to 4294967295. UTC_TIME and LOCAL_TIME
            /// after it are count-32 string entries, so the same group mixes numeric and text
            /// entries.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo EPOCH_TIME = new ModbusRegisterInfo.RegisterInfo("EPOCH_TIME", (ushort)0x40E3, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo UTC_TIME = new ModbusRegisterInfo.RegisterInfo("UTC_TIME", (ushort)0x40E5, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo LOCAL_TIME = new ModbusRegisterInfo.RegisterInfo("LOCAL_TIME", (ushort)0x40E6, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo TIMEZONE_RULE = new ModbusRegisterInfo.RegisterInfo("TIMEZONE_RULE", (ushort)0x40E7, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// SNTP_SPARE fills 0x40E8, which puts SNTP_INTERVAL on 0x40E9 with its second word at
            /// 0x40EA. Each descriptor states its own address, so removing one entry would shift
            /// nothing else but would leave its address unnamed.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SNTP_SPARE = new ModbusRegisterInfo.RegisterInfo("SNTP_SPARE", (ushort)0x40E8, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo SNTP_INTERVAL = new ModbusRegisterInfo.RegisterInfo("SNTP_INTERVAL", (ushort)0x40E9, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// Highest SYS_INFO address, 0x4100. Addresses 0x40EB-0x40FF have no descriptor.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SYS_CMD = new ModbusRegisterInfo.RegisterInfo("SYS_CMD", (ushort)0x4100, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
        }

        /// <summary>
        /// The WIFI band holds five runs: STA at 0x4101-0x4116, STA1 at 0x4121, STA2 at 0x4141, AP
        /// at 0x4181-0x4193 and AP1 at 0x41A1-0x41B2. STA1 and STA2 are 0x20 apart, and AP1 lies
        /// 0x80 above STA1.
        /// </summary>
        public class WIFI
        {
            /// <summary>
            /// STA_ACTIVE_IDX, STA_STATUS and STA_ENA take 0x4101-0x4103. AP_ACTIVE_IDX, AP_STATUS
            /// and AP_ENA repeat them exactly 0x80 higher, at 0x4181-0x4183.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA_ACTIVE_IDX = new ModbusRegisterInfo.RegisterInfo("STA_ACTIVE_IDX", (ushort)0x4101, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA_STATUS = new ModbusRegisterInfo.RegisterInfo("STA_STATUS", (ushort)0x4102, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA_ENA = new ModbusRegisterInfo.RegisterInfo("STA_ENA", (ushort)0x4103, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// Every MAC string in the map, and both station BSSID strings, use count 10. STA_SSID
            /// just below uses count 16.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA_MAC = new ModbusRegisterInfo.RegisterInfo("STA_MAC", (ushort)0x4104, typeof(System.String), 10, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA_SSID = new ModbusRegisterInfo.RegisterInfo("STA_SSID", (ushort)0x4105, typeof(System.String), 16, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA_BSSID = new ModbusRegisterInfo.RegisterInfo("STA_BSSID", (ushort)0x4106, typeof(System.String), 10, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// Five UInt32 entries, STA_IP through STA_DNS2, sit at 0x4107, 0x4109, 0x410B, 0x410D
            /// and 0x410F, two addresses each. STA_DNS2 thus ends at 0x4110, and STA_HOSTNAME
            /// starts at 0x4111.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA_IP = new ModbusRegisterInfo.RegisterInfo("STA_IP", (ushort)0x4107, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// In this STA run GWY (0x4109) comes before SUB (0x410B), whereas STA1, STA2, AP, AP1,
            /// PPP and ETH put SUB before GWY. Copying fields between runs by position rather than
            /// by name would exchange the two values.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA_GWY = new ModbusRegisterInfo.RegisterInfo("STA_GWY", (ushort)0x4109, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA_SUB = new ModbusRegisterInfo.RegisterInfo("STA_SUB", (ushort)0x410B, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA_DNS1 = new ModbusRegisterInfo.RegisterInfo("STA_DNS1", (ushort)0x410D, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA_DNS2 = new ModbusRegisterInfo.RegisterInfo("STA_DNS2", (ushort)0x410F, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA_HOSTNAME = new ModbusRegisterInfo.RegisterInfo("STA_HOSTNAME", (ushort)0x4111, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// STA_CON_COUNT, STA_CH and STA_SPARE are single words at 0x4112-0x4114, which leaves
            /// STA_RSSI on 0x4115.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA_CON_COUNT = new ModbusRegisterInfo.RegisterInfo("STA_CON_COUNT", (ushort)0x4112, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA_CH = new ModbusRegisterInfo.RegisterInfo("STA_CH", (ushort)0x4113, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA_SPARE = new ModbusRegisterInfo.RegisterInfo("STA_SPARE", (ushort)0x4114, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// The only Int16 descriptor in the map; every other numeric entry is unsigned. Read as
            /// Int16, the word 0xFFC4 is -60, while the same bits as UInt16 would be 65476.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA_RSSI = new ModbusRegisterInfo.RegisterInfo("STA_RSSI", (ushort)0x4115, typeof(System.Int16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// STA_SIGNAL at 0x4116 ends the STA run. Addresses 0x4117-0x4120 are unnamed before
            /// STA1 begins.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA_SIGNAL = new ModbusRegisterInfo.RegisterInfo("STA_SIGNAL", (ushort)0x4116, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// STA1 base is 0x4121, and each field sits at a fixed offset from it. The offsets are
            /// SSID +0, BSSID +1, PWD +2, DHCP_ENA +3, CHANNEL +4, SPARE +5, IP +6, SUB +8, GWY
            /// +0xA, DNS1 +0xC, DNS2 +0xE, PERMISSIONS +0x10 and FLAGS +0x11.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA1_SSID = new ModbusRegisterInfo.RegisterInfo("STA1_SSID", (ushort)0x4121, typeof(System.String), 16, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA1_BSSID = new ModbusRegisterInfo.RegisterInfo("STA1_BSSID", (ushort)0x4122, typeof(System.String), 10, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// A count-32 string at base +2, 0x4123, on a single address between BSSID and
            /// DHCP_ENA.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA1_PWD = new ModbusRegisterInfo.RegisterInfo("STA1_PWD", (ushort)0x4123, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA1_DHCP_ENA = new ModbusRegisterInfo.RegisterInfo("STA1_DHCP_ENA", (ushort)0x4124, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA1_CHANNEL = new ModbusRegisterInfo.RegisterInfo("STA1_CHANNEL", (ushort)0x4125, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA1_SPARE = new ModbusRegisterInfo.RegisterInfo("STA1_SPARE", (ushort)0x4126, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA1_IP = new ModbusRegisterInfo.RegisterInfo("STA1_IP", (ushort)0x4127, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA1_SUB = new ModbusRegisterInfo.RegisterInfo("STA1_SUB", (ushort)0x4129, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA1_GWY = new ModbusRegisterInfo.RegisterInfo("STA1_GWY", (ushort)0x412B, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA1_DNS1 = new ModbusRegisterInfo.RegisterInfo("STA1_DNS1", (ushort)0x412D, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA1_DNS2 = new ModbusRegisterInfo.RegisterInfo("STA1_DNS2", (ushort)0x412F, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// Sits at 0x4131 because STA1_DNS2 fills 0x412F-0x4130. STA1_FLAGS at 0x4132 closes
            /// the run, leaving 0x4133-0x4140 unnamed.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA1_PERMISSIONS = new ModbusRegisterInfo.RegisterInfo("STA1_PERMISSIONS", (ushort)0x4131, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA1_FLAGS = new ModbusRegisterInfo.RegisterInfo("STA1_FLAGS", (ushort)0x4132, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// STA2 keeps STA1's offsets from base 0x4141, so every STA2 address is its STA1
            /// counterpart plus 0x20. For example, STA2_DNS1 0x414D = 0x412D + 0x20. The only
            /// differing argument is the SSID count, 32 here against 16 for STA1_SSID.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA2_SSID = new ModbusRegisterInfo.RegisterInfo("STA2_SSID", (ushort)0x4141, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA2_BSSID = new ModbusRegisterInfo.RegisterInfo("STA2_BSSID", (ushort)0x4142, typeof(System.String), 10, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA2_PWD = new ModbusRegisterInfo.RegisterInfo("STA2_PWD", (ushort)0x4143, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA2_DHCP_ENA = new ModbusRegisterInfo.RegisterInfo("STA2_DHCP_ENA", (ushort)0x4144, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA2_CHANNEL = new ModbusRegisterInfo.RegisterInfo("STA2_CHANNEL", (ushort)0x4145, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA2_SPARE = new ModbusRegisterInfo.RegisterInfo("STA2_SPARE", (ushort)0x4146, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// STA2_IP through STA2_DNS2 are UInt32 pairs spanning 0x4147-0x4150, mirroring STA1's
            /// 0x4127-0x4130.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA2_IP = new ModbusRegisterInfo.RegisterInfo("STA2_IP", (ushort)0x4147, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA2_SUB = new ModbusRegisterInfo.RegisterInfo("STA2_SUB", (ushort)0x4149, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA2_GWY = new ModbusRegisterInfo.RegisterInfo("STA2_GWY", (ushort)0x414B, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA2_DNS1 = new ModbusRegisterInfo.RegisterInfo("STA2_DNS1", (ushort)0x414D, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA2_DNS2 = new ModbusRegisterInfo.RegisterInfo("STA2_DNS2", (ushort)0x414F, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA2_PERMISSIONS = new ModbusRegisterInfo.RegisterInfo("STA2_PERMISSIONS", (ushort)0x4151, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo STA2_FLAGS = new ModbusRegisterInfo.RegisterInfo("STA2_FLAGS", (ushort)0x4152, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// The AP run starts at 0x4181. Its head matches STA's at +0x80, but the run carries
            /// one extra entry and lacks a BSSID, so later fields do not keep a single offset from
            /// STA.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo AP_ACTIVE_IDX = new ModbusRegisterInfo.RegisterInfo("AP_ACTIVE_IDX", (ushort)0x4181, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo AP_STATUS = new ModbusRegisterInfo.RegisterInfo("AP_STATUS", (ushort)0x4182, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo AP_ENA = new ModbusRegisterInfo.RegisterInfo("AP_ENA", (ushort)0x4183, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// The extra entry at 0x4184 pushes AP_MAC and AP_SSID to STA_MAC and STA_SSID plus
            /// 0x81. Because AP has no BSSID, AP_IP falls back to +0x80: 0x4187 against 0x4107.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo AP_TEMP_ENA = new ModbusRegisterInfo.RegisterInfo("AP_TEMP_ENA", (ushort)0x4184, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo AP_MAC = new ModbusRegisterInfo.RegisterInfo("AP_MAC", (ushort)0x4185, typeof(System.String), 10, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// AP_SSID uses count 32, where STA_SSID uses 16.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo AP_SSID = new ModbusRegisterInfo.RegisterInfo("AP_SSID", (ushort)0x4186, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// AP_IP through AP_DNS2 are UInt32 pairs over 0x4187-0x4190, so AP_HOSTNAME lands on
            /// 0x4191, as STA_HOSTNAME lands on 0x4111.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo AP_IP = new ModbusRegisterInfo.RegisterInfo("AP_IP", (ushort)0x4187, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo AP_SUB = new ModbusRegisterInfo.RegisterInfo("AP_SUB", (ushort)0x4189, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo AP_GWY = new ModbusRegisterInfo.RegisterInfo("AP_GWY", (ushort)0x418B, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo AP_DNS1 = new ModbusRegisterInfo.RegisterInfo("AP_DNS1", (ushort)0x418D, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo AP_DNS2 = new ModbusRegisterInfo.RegisterInfo("AP_DNS2", (ushort)0x418F, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo AP_HOSTNAME = new ModbusRegisterInfo.RegisterInfo("AP_HOSTNAME", (ushort)0x4191, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo AP_CH = new ModbusRegisterInfo.RegisterInfo("AP_CH", (ushort)0x4192, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo AP_NUM_CLIENTS = new ModbusRegisterInfo.RegisterInfo("AP_NUM_CLIENTS", (ushort)0x4193, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// AP1 keeps the STA1 offsets from base 0x41A1. AP1_SPARE fills the slot where STA1 has
            /// BSSID, and AP1_SPARE2 fills STA1_SPARE's slot, so AP1_IP is still base +6 (0x41A7)
            /// and AP1_FLAGS base +0x11 (0x41B2).
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo AP1_SSID = new ModbusRegisterInfo.RegisterInfo("AP1_SSID", (ushort)0x41A1, typeof(System.String), 16, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo AP1_SPARE = new ModbusRegisterInfo.RegisterInfo("AP1_SPARE", (ushort)0x41A2, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo AP1_PWD = new ModbusRegisterInfo.RegisterInfo("AP1_PWD", (ushort)0x41A3, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo AP1_DHCP_ENA = new ModbusRegisterInfo.RegisterInfo("AP1_DHCP_ENA", (ushort)0x41A4, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo AP1_CHANNEL = new ModbusRegisterInfo.RegisterInfo("AP1_CHANNEL", (ushort)0x41A5, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo AP1_SPARE2 = new ModbusRegisterInfo.RegisterInfo("AP1_SPARE2", (ushort)0x41A6, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// AP1_IP through AP1_DNS2 are UInt32 pairs covering 0x41A7-0x41B0, so AP1_PERMISSIONS
            /// falls on 0x41B1.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo AP1_IP = new ModbusRegisterInfo.RegisterInfo("AP1_IP", (ushort)0x41A7, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo AP1_SUB = new ModbusRegisterInfo.RegisterInfo("AP1_SUB", (ushort)0x41A9, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo AP1_GWY = new ModbusRegisterInfo.RegisterInfo("AP1_GWY", (ushort)0x41AB, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo AP1_DNS1 = new ModbusRegisterInfo.RegisterInfo("AP1_DNS1", (ushort)0x41AD, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo AP1_DNS2 = new ModbusRegisterInfo.RegisterInfo("AP1_DNS2", (ushort)0x41AF, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo AP1_PERMISSIONS = new ModbusRegisterInfo.RegisterInfo("AP1_PERMISSIONS", (ushort)0x41B1, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// Highest WIFI address, 0x41B2. No descriptor uses 0x41B3 up to XBEE.STATUS at 0x4201.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo AP1_FLAGS = new ModbusRegisterInfo.RegisterInfo("AP1_FLAGS", (ushort)0x41B2, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
        }

        /// <summary>
        /// The XBEE band covers 0x4201-0x420A, then CONFIG_NAME at 0x4211, CELL strings at
        /// 0x4221-0x4225, a PPP run at 0x4281-0x4291 and a PPP1 run at 0x42A7-0x42AF.
        /// </summary>
        public class XBEE
        {
            /// <summary>
            /// Shares the name string "STATUS" with BOOTLOADER.STATUS. C# keeps the fields apart by
            /// class, but anything matching on the name string alone sees two descriptors, told
            /// apart only by group string and address.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STATUS = new ModbusRegisterInfo.RegisterInfo("STATUS", (ushort)0x4201, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo ENA = new ModbusRegisterInfo.RegisterInfo("ENA", (ushort)0x4202, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// TYPE_STR, MODEL_STR, FIRMWARE_STR, UNIQUE_ID_STR and NETWORK are count-32 strings on
            /// consecutive addresses 0x4203-0x4207.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo TYPE_STR = new ModbusRegisterInfo.RegisterInfo("TYPE_STR", (ushort)0x4203, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MODEL_STR = new ModbusRegisterInfo.RegisterInfo("MODEL_STR", (ushort)0x4204, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo FIRMWARE_STR = new ModbusRegisterInfo.RegisterInfo("FIRMWARE_STR", (ushort)0x4205, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo UNIQUE_ID_STR = new ModbusRegisterInfo.RegisterInfo("UNIQUE_ID_STR", (ushort)0x4206, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo NETWORK = new ModbusRegisterInfo.RegisterInfo("NETWORK", (ushort)0x4207, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// SIGNAL and SIG_QUALITY are UInt16, so unlike WIFI.STA_RSSI their words decode to
            /// 0-65535 with no negative range.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SIGNAL = new ModbusRegisterInfo.RegisterInfo("SIGNAL", (ushort)0x4208, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo SIG_QUALITY = new ModbusRegisterInfo.RegisterInfo("SIG_QUALITY", (ushort)0x4209, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// NET_TECHNOLOGY at 0x420A ends the first XBEE run. Addresses 0x420B-0x4210 are
            /// unnamed before CONFIG_NAME.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo NET_TECHNOLOGY = new ModbusRegisterInfo.RegisterInfo("NET_TECHNOLOGY", (ushort)0x420A, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo CONFIG_NAME = new ModbusRegisterInfo.RegisterInfo("CONFIG_NAME", (ushort)0x4211, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// CELL_APN through CELL_SIM_INFO are five count-32 strings at 0x4221-0x4225, each on
            /// one address.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo CELL_APN = new ModbusRegisterInfo.RegisterInfo("CELL_APN", (ushort)0x4221, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo CELL_IMEI = new ModbusRegisterInfo.RegisterInfo("CELL_IMEI", (ushort)0x4222, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo CELL_IMSI = new ModbusRegisterInfo.RegisterInfo("CELL_IMSI", (ushort)0x4223, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo CELL_CCID = new ModbusRegisterInfo.RegisterInfo("CELL_CCID", (ushort)0x4224, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo CELL_SIM_INFO = new ModbusRegisterInfo.RegisterInfo("CELL_SIM_INFO", (ushort)0x4225, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// PPP_ACTIVE_IDX, PPP_STATUS and PPP_ENA at 0x4281-0x4283 give the PPP run the same
            /// three-field head as the WIFI STA and AP runs.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PPP_ACTIVE_IDX = new ModbusRegisterInfo.RegisterInfo("PPP_ACTIVE_IDX", (ushort)0x4281, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo PPP_STATUS = new ModbusRegisterInfo.RegisterInfo("PPP_STATUS", (ushort)0x4282, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo PPP_ENA = new ModbusRegisterInfo.RegisterInfo("PPP_ENA", (ushort)0x4283, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// PPP_MAC takes one address, 0x4284. PPP_DHCP_ENA and PPP_SPARE then fill
            /// 0x4285-0x4286, which brings PPP_IP to 0x4287.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PPP_MAC = new ModbusRegisterInfo.RegisterInfo("PPP_MAC", (ushort)0x4284, typeof(System.String), 10, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo PPP_DHCP_ENA = new ModbusRegisterInfo.RegisterInfo("PPP_DHCP_ENA", (ushort)0x4285, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo PPP_SPARE = new ModbusRegisterInfo.RegisterInfo("PPP_SPARE", (ushort)0x4286, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// Base +6, as in every run that has an IP entry: STA 0x4107, STA1 0x4127, STA2 0x4147,
            /// AP 0x4187, AP1 0x41A7, PPP 0x4287 and ETH 0x4307.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PPP_IP = new ModbusRegisterInfo.RegisterInfo("PPP_IP", (ushort)0x4287, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo PPP_SUB = new ModbusRegisterInfo.RegisterInfo("PPP_SUB", (ushort)0x4289, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo PPP_GWY = new ModbusRegisterInfo.RegisterInfo("PPP_GWY", (ushort)0x428B, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo PPP_DNS1 = new ModbusRegisterInfo.RegisterInfo("PPP_DNS1", (ushort)0x428D, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo PPP_DNS2 = new ModbusRegisterInfo.RegisterInfo("PPP_DNS2", (ushort)0x428F, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// A count-16 string at 0x4291, after PPP_DNS2 fills 0x428F-0x4290. ETH_DHCP_HOSTNAME
            /// also uses 16, while STA_HOSTNAME and AP_HOSTNAME use 32.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PPP_DHCP_HOSTNAME = new ModbusRegisterInfo.RegisterInfo("PPP_DHCP_HOSTNAME", (ushort)0x4291, typeof(System.String), 16, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// The PPP1 entries begin with DNS1 at 0x42A7. Nothing in the map uses 0x4292-0x42A6.
            /// DNS1 and DNS2 are UInt32 pairs covering 0x42A7-0x42AA.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PPP1_DNS1 = new ModbusRegisterInfo.RegisterInfo("PPP1_DNS1", (ushort)0x42A7, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo PPP1_DNS2 = new ModbusRegisterInfo.RegisterInfo("PPP1_DNS2", (ushort)0x42A9, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// PPP1_AUTH at 0x42AB directly follows DNS2's second word. USERNAME and PASSWORD after
            /// it are count-64 strings on one address each.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PPP1_AUTH = new ModbusRegisterInfo.RegisterInfo("PPP1_AUTH", (ushort)0x42AB, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo PPP1_USERNAME = new ModbusRegisterInfo.RegisterInfo("PPP1_USERNAME", (ushort)0x42AC, typeof(System.String), 64, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo PPP1_PASSWORD = new ModbusRegisterInfo.RegisterInfo("PPP1_PASSWORD", (ushort)0x42AD, typeof(System.String), 64, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// PPP1_PERMISSIONS at 0x42AE and PPP1_FLAGS at 0x42AF are the highest XBEE addresses.
            /// Nothing is named above them until ETH_STATUS at 0x4301.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PPP1_PERMISSIONS = new ModbusRegisterInfo.RegisterInfo("PPP1_PERMISSIONS", (ushort)0x42AE, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo PPP1_FLAGS = new ModbusRegisterInfo.RegisterInfo("PPP1_FLAGS", (ushort)0x42AF, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
        }

        /// <summary>
        /// Twelve entries from 0x4301 to 0x4311. Unlike the WIFI and XBEE runs there is no
        /// ACTIVE_IDX entry, so ETH_STATUS takes the base address itself.
        /// </summary>
        public class ETH_SETUP
        {
            public static ModbusRegisterInfo.RegisterInfo ETH_STATUS = new ModbusRegisterInfo.RegisterInfo("ETH_STATUS", (ushort)0x4301, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo ETH_ENA = new ModbusRegisterInfo.RegisterInfo("ETH_ENA", (ushort)0x4302, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// Count 10, like every other MAC string in the map: STA_MAC, AP_MAC and PPP_MAC.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo ETH_MAC = new ModbusRegisterInfo.RegisterInfo("ETH_MAC", (ushort)0x4303, typeof(System.String), 10, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo ETH_DHCP_ENA = new ModbusRegisterInfo.RegisterInfo("ETH_DHCP_ENA", (ushort)0x4304, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// A count-16 string placed at 0x4305, before the IP block. PPP instead puts its DHCP
            /// hostname after DNS2.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo ETH_DHCP_HOSTNAME = new ModbusRegisterInfo.RegisterInfo("ETH_DHCP_HOSTNAME", (ushort)0x4305, typeof(System.String), 16, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo ETH_SPARE = new ModbusRegisterInfo.RegisterInfo("ETH_SPARE", (ushort)0x4306, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// ETH_IP through ETH_DNS2 are UInt32 pairs covering 0x4307-0x4310, which puts
            /// ETH_PERMISSIONS on 0x4311.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo ETH_IP = new ModbusRegisterInfo.RegisterInfo("ETH_IP", (ushort)0x4307, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo ETH_SUB = new ModbusRegisterInfo.RegisterInfo("ETH_SUB", (ushort)0x4309, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo ETH_GWY = new ModbusRegisterInfo.RegisterInfo("ETH_GWY", (ushort)0x430B, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo ETH_DNS1 = new ModbusRegisterInfo.RegisterInfo("ETH_DNS1", (ushort)0x430D, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo ETH_DNS2 = new ModbusRegisterInfo.RegisterInfo("ETH_DNS2", (ushort)0x430F, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo ETH_PERMISSIONS = new ModbusRegisterInfo.RegisterInfo("ETH_PERMISSIONS", (ushort)0x4311, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
        }

        /// <summary>
        /// Twelve entries in four clusters: 0x4401-0x4405, 0x44CD-0x44CF, 0x44D1-0x44D3 and
        /// 0x44D9-0x44DA. The spans between the clusters carry no descriptor.
        /// </summary>
        public class NET_SETUP
        {
            /// <summary>
            /// A UInt32 filling 0x4401-0x4402, so PRIMARY_NETWORK sits at 0x4403.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo LINK_FLAGS = new ModbusRegisterInfo.RegisterInfo("LINK_FLAGS", (ushort)0x4401, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// PRIMARY_NETWORK and SECONDARY_NETWORK are string entries with count 1. Every other
            /// string descriptor in the map has a count from 10 to 128.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PRIMARY_NETWORK = new ModbusRegisterInfo.RegisterInfo("PRIMARY_NETWORK", (ushort)0x4403, typeof(System.String), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo SECONDARY_NETWORK = new ModbusRegisterInfo.RegisterInfo("SECONDARY_NETWORK", (ushort)0x4404, typeof(System.String), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// A UInt16 at 0x4405 with range 0-65535. After it, 0x4406-0x44CC are unnamed.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PRIMARY_RETRY_INTERVAL = new ModbusRegisterInfo.RegisterInfo("PRIMARY_RETRY_INTERVAL", (ushort)0x4405, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// UDDS_ENA and UDDS_PORT are UInt16 entries at 0x44CD-0x44CE, and a UInt16 spans the
            /// full 0-65535 port range. UDDS_STRING, count 125, sits at 0x44CF. 0x44D0 has no
            /// descriptor, so MDNS starts at 0x44D1.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo UDDS_ENA = new ModbusRegisterInfo.RegisterInfo("UDDS_ENA", (ushort)0x44CD, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo UDDS_PORT = new ModbusRegisterInfo.RegisterInfo("UDDS_PORT", (ushort)0x44CE, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo UDDS_STRING = new ModbusRegisterInfo.RegisterInfo("UDDS_STRING", (ushort)0x44CF, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// MDNS_ENA, MDNS_STATUS and MDNS_HOSTNAME occupy 0x44D1-0x44D3. The hostname uses
            /// count 32.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MDNS_ENA = new ModbusRegisterInfo.RegisterInfo("MDNS_ENA", (ushort)0x44D1, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MDNS_STATUS = new ModbusRegisterInfo.RegisterInfo("MDNS_STATUS", (ushort)0x44D2, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MDNS_HOSTNAME = new ModbusRegisterInfo.RegisterInfo("MDNS_HOSTNAME", (ushort)0x44D3, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// HTTP_SERV_ENA at 0x44D9 and WEB_CONTENT_VER at 0x44DA close NET_SETUP, with
            /// 0x44D4-0x44D8 unnamed between the clusters.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo HTTP_SERV_ENA = new ModbusRegisterInfo.RegisterInfo("HTTP_SERV_ENA", (ushort)0x44D9, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo WEB_CONTENT_VER = new ModbusRegisterInfo.RegisterInfo("WEB_CONTENT_VER", (ushort)0x44DA, typeof(System.String), 32, ModbusRegisterInfo.RegisterInfo.RegType.R);
        }

        /// <summary>
        /// Two identical instances, MQTT1 from 0x4501 and MQTT2 from 0x4581, with 26 descriptors
        /// each of matching type and count. Every MQTT2 address is the MQTT1 address plus 0x80.
        /// </summary>
        public class MQTT
        {
            /// <summary>
            /// MQTT1_ENA and MQTT1_SPARE take 0x4501-0x4502. This puts the UInt32 MQTT1_FLAGS on
            /// 0x4503-0x4504 and MQTT1_TYPE on 0x4505.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_ENA = new ModbusRegisterInfo.RegisterInfo("MQTT1_ENA", (ushort)0x4501, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT1_SPARE = new ModbusRegisterInfo.RegisterInfo("MQTT1_SPARE", (ushort)0x4502, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT1_FLAGS = new ModbusRegisterInfo.RegisterInfo("MQTT1_FLAGS", (ushort)0x4503, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// TYPE and STATUS use count 64, while BROKER, OPT, CERT and ROOT_CERT use 125. Each
            /// takes a single address between 0x4505 and 0x450B.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_TYPE = new ModbusRegisterInfo.RegisterInfo("MQTT1_TYPE", (ushort)0x4505, typeof(System.String), 64, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT1_BROKER = new ModbusRegisterInfo.RegisterInfo("MQTT1_BROKER", (ushort)0x4506, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// A UInt16 at 0x4507 between the BROKER and STATUS strings, range 0-65535.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_KEEPALIVE = new ModbusRegisterInfo.RegisterInfo("MQTT1_KEEPALIVE", (ushort)0x4507, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT1_STATUS = new ModbusRegisterInfo.RegisterInfo("MQTT1_STATUS", (ushort)0x4508, typeof(System.String), 64, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT1_OPT = new ModbusRegisterInfo.RegisterInfo("MQTT1_OPT", (ushort)0x4509, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CERT = new ModbusRegisterInfo.RegisterInfo("MQTT1_CERT", (ushort)0x450A, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// After ROOT_CERT at 0x450B, addresses 0x450C-0x4510 have no descriptor.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_ROOT_CERT = new ModbusRegisterInfo.RegisterInfo("MQTT1_ROOT_CERT", (ushort)0x450B, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// CFGn sits at 0x4510 + n for n = 1 to 16, so CFG10 is at 0x451A and CFG16 at 0x4520.
            /// Every CFG entry is a count-125 string.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG1 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG1", (ushort)0x4511, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG2 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG2", (ushort)0x4512, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG3 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG3", (ushort)0x4513, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG4 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG4", (ushort)0x4514, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG5 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG5", (ushort)0x4515, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG6 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG6", (ushort)0x4516, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG7 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG7", (ushort)0x4517, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG8 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG8", (ushort)0x4518, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG9 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG9", (ushort)0x4519, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG10 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG10", (ushort)0x451A, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG11 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG11", (ushort)0x451B, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG12 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG12", (ushort)0x451C, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG13 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG13", (ushort)0x451D, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG14 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG14", (ushort)0x451E, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG15 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG15", (ushort)0x451F, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// Last MQTT1 entry. MQTT2 starts at 0x4581, leaving 0x4521-0x4580 unnamed.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG16 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG16", (ushort)0x4520, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// MQTT2 base is 0x4581. For example, MQTT2_ROOT_CERT 0x458B = MQTT1_ROOT_CERT 0x450B +
            /// 0x80.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_ENA = new ModbusRegisterInfo.RegisterInfo("MQTT2_ENA", (ushort)0x4581, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_SPARE = new ModbusRegisterInfo.RegisterInfo("MQTT2_SPARE", (ushort)0x4582, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// A UInt32 covering 0x4583-0x4584, as MQTT1_FLAGS covers 0x4503-0x4504.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_FLAGS = new ModbusRegisterInfo.RegisterInfo("MQTT2_FLAGS", (ushort)0x4583, typeof(System.UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_TYPE = new ModbusRegisterInfo.RegisterInfo("MQTT2_TYPE", (ushort)0x4585, typeof(System.String), 64, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_BROKER = new ModbusRegisterInfo.RegisterInfo("MQTT2_BROKER", (ushort)0x4586, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_KEEPALIVE = new ModbusRegisterInfo.RegisterInfo("MQTT2_KEEPALIVE", (ushort)0x4587, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_STATUS = new ModbusRegisterInfo.RegisterInfo("MQTT2_STATUS", (ushort)0x4588, typeof(System.String), 64, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_OPT = new ModbusRegisterInfo.RegisterInfo("MQTT2_OPT", (ushort)0x4589, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CERT = new ModbusRegisterInfo.RegisterInfo("MQTT2_CERT", (ushort)0x458A, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_ROOT_CERT = new ModbusRegisterInfo.RegisterInfo("MQTT2_ROOT_CERT", (ushort)0x458B, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// MQTT2_CFGn sits at 0x4590 + n, so CFG1 is at 0x4591 and CFG16 at 0x45A0.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG1 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG1", (ushort)0x4591, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG2 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG2", (ushort)0x4592, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG3 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG3", (ushort)0x4593, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG4 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG4", (ushort)0x4594, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG5 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG5", (ushort)0x4595, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG6 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG6", (ushort)0x4596, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG7 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG7", (ushort)0x4597, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG8 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG8", (ushort)0x4598, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG9 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG9", (ushort)0x4599, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG10 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG10", (ushort)0x459A, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG11 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG11", (ushort)0x459B, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG12 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG12", (ushort)0x459C, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG13 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG13", (ushort)0x459D, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG14 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG14", (ushort)0x459E, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG15 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG15", (ushort)0x459F, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// Highest MQTT address, 0x45A0. Nothing is named between it and MBS_FILE's 0x5001.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG16 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG16", (ushort)0x45A0, typeof(System.String), 125, ModbusRegisterInfo.RegisterInfo.RegType.R);
        }

        /// <summary>
        /// Twenty-six descriptors: 0x5001 to 0x501F, plus ERROR at 0x5100. The class also holds one
        /// double value that is not a descriptor.
        /// </summary>
        public class MBS_FILE
        {
            /// <summary>
            /// FILE_PATH and DIR_ITEM_NAME pass the literal 128 as their count rather than reading
            /// this field, so changing it leaves them unchanged. As a double, it turns int
            /// arithmetic into double arithmetic that must be cast back.
            /// </summary>
            public static double MBS_FILE_MAX_PATH_LEN = 128d;
            /// <summary>
            /// FILE_IF_VERS at 0x5001 and FILE_SPARE at 0x5002 are single-word UInt16 entries at
            /// the head of the band.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_IF_VERS = new ModbusRegisterInfo.RegisterInfo("FILE_IF_VERS", (ushort)0x5001, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo FILE_SPARE = new ModbusRegisterInfo.RegisterInfo("FILE_SPARE", (ushort)0x5002, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// LOCK, LOCKED_TIME, FILE_HANDLE and FILE_FLAGS are consecutive words at
            /// 0x5003-0x5006, ahead of the FILE_PATH string at 0x5007.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo LOCK = new ModbusRegisterInfo.RegisterInfo("LOCK", (ushort)0x5003, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo LOCKED_TIME = new ModbusRegisterInfo.RegisterInfo("LOCKED_TIME", (ushort)0x5004, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo FILE_HANDLE = new ModbusRegisterInfo.RegisterInfo("FILE_HANDLE", (ushort)0x5005, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo FILE_FLAGS = new ModbusRegisterInfo.RegisterInfo("FILE_FLAGS", (ushort)0x5006, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// Count 128 equals MBS_FILE_MAX_PATH_LEN in value only; the two are not linked in
            /// code.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_PATH = new ModbusRegisterInfo.RegisterInfo("FILE_PATH", (ushort)0x5007, typeof(System.String), 128, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// Starts a run at 0x5008-0x5010 that repeats a lock word and a handle word ahead of
            /// flags, times and size. The same pairing recurs at 0x5011 (COPY2), 0x5017 (COPY3) and
            /// 0x501C (COPY4), so each field set has its own lock and handle addresses just before
            /// it.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo LOCK_COPY1 = new ModbusRegisterInfo.RegisterInfo("LOCK_COPY1", (ushort)0x5008, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo FILE_HANDLE_COPY1 = new ModbusRegisterInfo.RegisterInfo("FILE_HANDLE_COPY1", (ushort)0x5009, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo FILE_FLAGS_COPY1 = new ModbusRegisterInfo.RegisterInfo("FILE_FLAGS_COPY1", (ushort)0x500A, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// FILE_TIME_0 and FILE_TIME_1 are separate UInt16 descriptors at 0x500B and 0x500C
            /// rather than one UInt32.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_TIME_0 = new ModbusRegisterInfo.RegisterInfo("FILE_TIME_0", (ushort)0x500B, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo FILE_TIME_1 = new ModbusRegisterInfo.RegisterInfo("FILE_TIME_1", (ushort)0x500C, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// A UInt64 of count 1 fills four 16-bit words, 0x500D-0x5010, so LOCK_COPY2 sits at
            /// 0x5011. The type holds values up to 18446744073709551615.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_SIZE = new ModbusRegisterInfo.RegisterInfo("FILE_SIZE", (ushort)0x500D, typeof(System.UInt64), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo LOCK_COPY2 = new ModbusRegisterInfo.RegisterInfo("LOCK_COPY2", (ushort)0x5011, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo FILE_HANDLE_COPY2 = new ModbusRegisterInfo.RegisterInfo("FILE_HANDLE_COPY2", (ushort)0x5012, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// A UInt64 over 0x5013-0x5016, which puts LOCK_COPY3 on 0x5017.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_POS = new ModbusRegisterInfo.RegisterInfo("FILE_POS", (ushort)0x5013, typeof(System.UInt64), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo LOCK_COPY3 = new ModbusRegisterInfo.RegisterInfo("LOCK_COPY3", (ushort)0x5017, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo FILE_HANDLE_COPY3 = new ModbusRegisterInfo.RegisterInfo("FILE_HANDLE_COPY3", (ushort)0x5018, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// DIR_ITEM and DIR_ITEM_FLAGS are UInt16 words at 0x5019-0x501A. DIR_ITEM_NAME follows
            /// as a count-128 string at 0x501B.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DIR_ITEM = new ModbusRegisterInfo.RegisterInfo("DIR_ITEM", (ushort)0x5019, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo DIR_ITEM_FLAGS = new ModbusRegisterInfo.RegisterInfo("DIR_ITEM_FLAGS", (ushort)0x501A, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo DIR_ITEM_NAME = new ModbusRegisterInfo.RegisterInfo("DIR_ITEM_NAME", (ushort)0x501B, typeof(System.String), 128, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo LOCK_COPY4 = new ModbusRegisterInfo.RegisterInfo("LOCK_COPY4", (ushort)0x501C, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo FILE_HANDLE_COPY4 = new ModbusRegisterInfo.RegisterInfo("FILE_HANDLE_COPY4", (ushort)0x501D, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// DATA_LENGTH at 0x501E and DATA at 0x501F are both UInt16 of count 1. DATA is the top
            /// of the contiguous MBS_FILE run.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DATA_LENGTH = new ModbusRegisterInfo.RegisterInfo("DATA_LENGTH", (ushort)0x501E, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo DATA = new ModbusRegisterInfo.RegisterInfo("DATA", (ushort)0x501F, typeof(System.UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// A count-128 string at 0x5100, with 0x5020-0x50FF unnamed. It shares the name "ERROR"
            /// with BOOTLOADER.ERROR, which is a UInt16, so the two same-named descriptors differ
            /// in type.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo ERROR = new ModbusRegisterInfo.RegisterInfo("ERROR", (ushort)0x5100, typeof(System.String), 128, ModbusRegisterInfo.RegisterInfo.RegType.R);
        }

        /// <summary>
        /// Eight UInt16 descriptors, each of count 1, from 0x7D01 to 0x7D97. These are the highest
        /// addresses in the map.
        /// </summary>
        public class BOOTLOADER
        {
            /// <summary>
            /// Inside this class it hides the outer int VERSION. typeof(UInt16) without the System
            /// prefix names the same type as System.UInt16 through the using directive.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo VERSION = new ModbusRegisterInfo.RegisterInfo("VERSION", (ushort)0x7D01, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo CAPABILITIES = new ModbusRegisterInfo.RegisterInfo("CAPABILITIES", (ushort)0x7D02, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// STATUS follows a gap at 0x7D03-0x7D0D. STATUS, ERROR, COMMAND, COMMAND_DATA_LEN and
            /// COMMAND_DATA then occupy consecutive addresses 0x7D0E-0x7D12.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STATUS = new ModbusRegisterInfo.RegisterInfo("STATUS", (ushort)0x7D0E, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo ERROR = new ModbusRegisterInfo.RegisterInfo("ERROR", (ushort)0x7D0F, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo COMMAND = new ModbusRegisterInfo.RegisterInfo("COMMAND", (ushort)0x7D10, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            public static ModbusRegisterInfo.RegisterInfo COMMAND_DATA_LEN = new ModbusRegisterInfo.RegisterInfo("COMMAND_DATA_LEN", (ushort)0x7D11, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// A single UInt16 of count 1 at 0x7D12, directly after COMMAND_DATA_LEN at 0x7D11.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo COMMAND_DATA = new ModbusRegisterInfo.RegisterInfo("COMMAND_DATA", (ushort)0x7D12, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
            /// <summary>
            /// Sits 0x85 (133) addresses above COMMAND_DATA. Nothing in the map uses 0x7D13-0x7D96.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SERIAL_RX_SIZE = new ModbusRegisterInfo.RegisterInfo("SERIAL_RX_SIZE", (ushort)0x7D97, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.R);
        }

        /// <summary>
        /// Each call allocates a new RegisterMap and repeats every Add, and nothing is cached. A
        /// caller that wants one shared map must keep the returned object itself. The static fields
        /// are read at call time, so a map built after code reassigns one of those public fields
        /// gets the new descriptor.
        /// </summary>
        public static ModbusRegisterInfo.RegisterMap BuildDynamicMapObject()
        {
            // Starts empty. Groups are added in declaration order, and each group's members are
            // declared in ascending address order, so the whole sequence of Add calls rises from
            // 0x3F01 to 0x7D97.
            ModbusRegisterInfo.RegisterMap dynamicRegisterMapping = new ModbusRegisterInfo.RegisterMap();
            //PORT_SETUP
            dynamicRegisterMapping.Add(PORT_SETUP.PROG_CONFIG, "PORT_SETUP");
            // Every PORT_SETUP descriptor goes in under the literal group string "PORT_SETUP". The
            // compiler does not check that string, so a typo would file the entry under a
            // different group name.
            dynamicRegisterMapping.Add(PORT_SETUP.PROG_IO, "PORT_SETUP");
            dynamicRegisterMapping.Add(PORT_SETUP.PROG_BAUD, "PORT_SETUP");
            dynamicRegisterMapping.Add(PORT_SETUP.PROG_BITS, "PORT_SETUP");
            dynamicRegisterMapping.Add(PORT_SETUP.PROG_PARITY, "PORT_SETUP");
            dynamicRegisterMapping.Add(PORT_SETUP.PROG_STOP, "PORT_SETUP");
            dynamicRegisterMapping.Add(PORT_SETUP.PROG_FLAGS, "PORT_SETUP");
            dynamicRegisterMapping.Add(PORT_SETUP.DISP_CONFIG, "PORT_SETUP");
            dynamicRegisterMapping.Add(PORT_SETUP.DISP_IO, "PORT_SETUP");
            dynamicRegisterMapping.Add(PORT_SETUP.DISP_BAUD, "PORT_SETUP");
            dynamicRegisterMapping.Add(PORT_SETUP.DISP_BITS, "PORT_SETUP");
            dynamicRegisterMapping.Add(PORT_SETUP.DISP_PARITY, "PORT_SETUP");
            dynamicRegisterMapping.Add(PORT_SETUP.DISP_STOP, "PORT_SETUP");
            dynamicRegisterMapping.Add(PORT_SETUP.DISP_FLAGS, "PORT_SETUP");

            //SYS_INFO
            dynamicRegisterMapping.Add(SYS_INFO.DEVICE_NAME, "SYS_INFO");
            // The 50 SYS_INFO Add calls follow the 50 field declarations in the same order. A new
            // SYS_INFO field without a matching Add here still compiles but is absent from the
            // map.
            dynamicRegisterMapping.Add(SYS_INFO.SERIAL, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.HW_PLATFORM, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.FW_APP_NAME, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.ENCRYPTION, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.MBS_BL_VERS, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.FEATURE_ENABLE_1, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.FEATURE_DISABLE_1, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.FEATURE_LOCK_1, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.FEATURE_LOCK_CONFIRM_1, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.FEATURE_ENABLE_2, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.FEATURE_DISABLE_2, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.FEATURE_LOCK_2, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.FEATURE_LOCK_CONFIRM_2, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.DEVICE_TYPE, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.MAP_VSN, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.DEVICE_FW, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.HW_PLATFORM_CFG, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.CHIP_TYPE, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.FLASH_SIZE, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.INT_RAM, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.INT_RAM_FREE, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.EXT_RAM, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.EXT_RAM_FREE, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.NVS_FACT_SIZE, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.NVS_FACT_FREE, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.NVS_1_SIZE, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.NVS_1_FREE, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.NVS_2_SIZE, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.NVS_2_FREE, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.SPI_FAT_SZ, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.SPI_FAT_FREE, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.SPI_FAT_SECTOR_SZ, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.SD_STATUS, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.SD_CARD_SZ, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.SD_CARD_FREE, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.SD_SECTOR_SZ, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.UPDATE_INFO, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.UPDATE_PROGRESS, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.UPDATE_POINT, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.UPDATE_STATE, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.TIME_FLAGS, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.TIMEZONE_NAME, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.EPOCH_TIME, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.UTC_TIME, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.LOCAL_TIME, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.TIMEZONE_RULE, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.SNTP_SPARE, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.SNTP_INTERVAL, "SYS_INFO");
            dynamicRegisterMapping.Add(SYS_INFO.SYS_CMD, "SYS_INFO");

            //WIFI
            dynamicRegisterMapping.Add(WIFI.STA_ACTIVE_IDX, "WIFI");
            // All 70 WIFI descriptors, across the STA, STA1, STA2, AP and AP1 runs, share one
            // group string, "WIFI". The map receives no finer grouping than that.
            dynamicRegisterMapping.Add(WIFI.STA_STATUS, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA_ENA, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA_MAC, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA_SSID, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA_BSSID, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA_IP, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA_GWY, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA_SUB, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA_DNS1, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA_DNS2, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA_HOSTNAME, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA_CON_COUNT, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA_CH, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA_SPARE, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA_RSSI, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA_SIGNAL, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA1_SSID, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA1_BSSID, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA1_PWD, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA1_DHCP_ENA, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA1_CHANNEL, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA1_SPARE, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA1_IP, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA1_SUB, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA1_GWY, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA1_DNS1, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA1_DNS2, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA1_PERMISSIONS, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA1_FLAGS, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA2_SSID, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA2_BSSID, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA2_PWD, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA2_DHCP_ENA, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA2_CHANNEL, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA2_SPARE, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA2_IP, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA2_SUB, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA2_GWY, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA2_DNS1, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA2_DNS2, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA2_PERMISSIONS, "WIFI");
            dynamicRegisterMapping.Add(WIFI.STA2_FLAGS, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP_ACTIVE_IDX, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP_STATUS, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP_ENA, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP_TEMP_ENA, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP_MAC, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP_SSID, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP_IP, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP_SUB, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP_GWY, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP_DNS1, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP_DNS2, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP_HOSTNAME, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP_CH, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP_NUM_CLIENTS, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP1_SSID, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP1_SPARE, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP1_PWD, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP1_DHCP_ENA, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP1_CHANNEL, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP1_SPARE2, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP1_IP, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP1_SUB, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP1_GWY, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP1_DNS1, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP1_DNS2, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP1_PERMISSIONS, "WIFI");
            dynamicRegisterMapping.Add(WIFI.AP1_FLAGS, "WIFI");

            //XBEE
            dynamicRegisterMapping.Add(XBEE.STATUS, "XBEE");
            // XBEE.STATUS goes in here under "XBEE", and BOOTLOADER.STATUS goes in at the end
            // under "BOOTLOADER". The map is therefore given two entries with the name string
            // "STATUS".
            dynamicRegisterMapping.Add(XBEE.ENA, "XBEE");
            dynamicRegisterMapping.Add(XBEE.TYPE_STR, "XBEE");
            dynamicRegisterMapping.Add(XBEE.MODEL_STR, "XBEE");
            dynamicRegisterMapping.Add(XBEE.FIRMWARE_STR, "XBEE");
            dynamicRegisterMapping.Add(XBEE.UNIQUE_ID_STR, "XBEE");
            dynamicRegisterMapping.Add(XBEE.NETWORK, "XBEE");
            dynamicRegisterMapping.Add(XBEE.SIGNAL, "XBEE");
            dynamicRegisterMapping.Add(XBEE.SIG_QUALITY, "XBEE");
            dynamicRegisterMapping.Add(XBEE.NET_TECHNOLOGY, "XBEE");
            dynamicRegisterMapping.Add(XBEE.CONFIG_NAME, "XBEE");
            dynamicRegisterMapping.Add(XBEE.CELL_APN, "XBEE");
            dynamicRegisterMapping.Add(XBEE.CELL_IMEI, "XBEE");
            dynamicRegisterMapping.Add(XBEE.CELL_IMSI, "XBEE");
            dynamicRegisterMapping.Add(XBEE.CELL_CCID, "XBEE");
            dynamicRegisterMapping.Add(XBEE.CELL_SIM_INFO, "XBEE");
            dynamicRegisterMapping.Add(XBEE.PPP_ACTIVE_IDX, "XBEE");
            dynamicRegisterMapping.Add(XBEE.PPP_STATUS, "XBEE");
            dynamicRegisterMapping.Add(XBEE.PPP_ENA, "XBEE");
            dynamicRegisterMapping.Add(XBEE.PPP_MAC, "XBEE");
            dynamicRegisterMapping.Add(XBEE.PPP_DHCP_ENA, "XBEE");
            dynamicRegisterMapping.Add(XBEE.PPP_SPARE, "XBEE");
            dynamicRegisterMapping.Add(XBEE.PPP_IP, "XBEE");
            dynamicRegisterMapping.Add(XBEE.PPP_SUB, "XBEE");
            dynamicRegisterMapping.Add(XBEE.PPP_GWY, "XBEE");
            dynamicRegisterMapping.Add(XBEE.PPP_DNS1, "XBEE");
            dynamicRegisterMapping.Add(XBEE.PPP_DNS2, "XBEE");
            dynamicRegisterMapping.Add(XBEE.PPP_DHCP_HOSTNAME, "XBEE");
            dynamicRegisterMapping.Add(XBEE.PPP1_DNS1, "XBEE");
            dynamicRegisterMapping.Add(XBEE.PPP1_DNS2, "XBEE");
            dynamicRegisterMapping.Add(XBEE.PPP1_AUTH, "XBEE");
            dynamicRegisterMapping.Add(XBEE.PPP1_USERNAME, "XBEE");
            dynamicRegisterMapping.Add(XBEE.PPP1_PASSWORD, "XBEE");
            dynamicRegisterMapping.Add(XBEE.PPP1_PERMISSIONS, "XBEE");
            dynamicRegisterMapping.Add(XBEE.PPP1_FLAGS, "XBEE");

            //ETH SETUP
            dynamicRegisterMapping.Add(ETH_SETUP.ETH_STATUS, "ETH_SETUP");
            // The twelve ETH_SETUP descriptors go in under "ETH_SETUP", the nested class name with
            // its underscore.
            dynamicRegisterMapping.Add(ETH_SETUP.ETH_ENA, "ETH_SETUP");
            dynamicRegisterMapping.Add(ETH_SETUP.ETH_MAC, "ETH_SETUP");
            dynamicRegisterMapping.Add(ETH_SETUP.ETH_DHCP_ENA, "ETH_SETUP");
            dynamicRegisterMapping.Add(ETH_SETUP.ETH_DHCP_HOSTNAME, "ETH_SETUP");
            dynamicRegisterMapping.Add(ETH_SETUP.ETH_SPARE, "ETH_SETUP");
            dynamicRegisterMapping.Add(ETH_SETUP.ETH_IP, "ETH_SETUP");
            dynamicRegisterMapping.Add(ETH_SETUP.ETH_SUB, "ETH_SETUP");
            dynamicRegisterMapping.Add(ETH_SETUP.ETH_GWY, "ETH_SETUP");
            dynamicRegisterMapping.Add(ETH_SETUP.ETH_DNS1, "ETH_SETUP");
            dynamicRegisterMapping.Add(ETH_SETUP.ETH_DNS2, "ETH_SETUP");
            dynamicRegisterMapping.Add(ETH_SETUP.ETH_PERMISSIONS, "ETH_SETUP");

            //NET SETUP
            dynamicRegisterMapping.Add(NET_SETUP.LINK_FLAGS, "NET_SETUP");
            // Only declared descriptors are added, so the address gaps between the NET_SETUP
            // clusters leave no trace in the map.
            dynamicRegisterMapping.Add(NET_SETUP.PRIMARY_NETWORK, "NET_SETUP");
            dynamicRegisterMapping.Add(NET_SETUP.SECONDARY_NETWORK, "NET_SETUP");
            dynamicRegisterMapping.Add(NET_SETUP.PRIMARY_RETRY_INTERVAL, "NET_SETUP");
            dynamicRegisterMapping.Add(NET_SETUP.UDDS_ENA, "NET_SETUP");
            dynamicRegisterMapping.Add(NET_SETUP.UDDS_PORT, "NET_SETUP");
            dynamicRegisterMapping.Add(NET_SETUP.UDDS_STRING, "NET_SETUP");
            dynamicRegisterMapping.Add(NET_SETUP.MDNS_ENA, "NET_SETUP");
            dynamicRegisterMapping.Add(NET_SETUP.MDNS_STATUS, "NET_SETUP");
            dynamicRegisterMapping.Add(NET_SETUP.MDNS_HOSTNAME, "NET_SETUP");
            dynamicRegisterMapping.Add(NET_SETUP.HTTP_SERV_ENA, "NET_SETUP");
            dynamicRegisterMapping.Add(NET_SETUP.WEB_CONTENT_VER, "NET_SETUP");

            //MQTT
            dynamicRegisterMapping.Add(MQTT.MQTT1_ENA, "MQTT");
            // The 52 MQTT descriptors, MQTT1 then MQTT2, share the group string "MQTT". The prefix
            // in each name string, such as "MQTT1_CFG1" versus "MQTT2_CFG1", and the address are
            // what separate the two instances.
            dynamicRegisterMapping.Add(MQTT.MQTT1_SPARE, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_FLAGS, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_TYPE, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_BROKER, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_KEEPALIVE, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_STATUS, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_OPT, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_CERT, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_ROOT_CERT, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_CFG1, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_CFG2, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_CFG3, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_CFG4, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_CFG5, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_CFG6, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_CFG7, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_CFG8, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_CFG9, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_CFG10, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_CFG11, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_CFG12, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_CFG13, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_CFG14, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_CFG15, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT1_CFG16, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_ENA, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_SPARE, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_FLAGS, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_TYPE, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_BROKER, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_KEEPALIVE, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_STATUS, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_OPT, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_CERT, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_ROOT_CERT, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_CFG1, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_CFG2, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_CFG3, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_CFG4, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_CFG5, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_CFG6, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_CFG7, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_CFG8, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_CFG9, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_CFG10, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_CFG11, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_CFG12, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_CFG13, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_CFG14, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_CFG15, "MQTT");
            dynamicRegisterMapping.Add(MQTT.MQTT2_CFG16, "MQTT");

            //MBS_FILE
            dynamicRegisterMapping.Add(MBS_FILE.FILE_IF_VERS, "MBS_FILE");
            // Twenty-six Add calls for the 26 descriptors. MBS_FILE_MAX_PATH_LEN is a double, not
            // a descriptor, and is never passed to Add.
            dynamicRegisterMapping.Add(MBS_FILE.FILE_SPARE, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.LOCK, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.LOCKED_TIME, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.FILE_HANDLE, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.FILE_FLAGS, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.FILE_PATH, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.LOCK_COPY1, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.FILE_HANDLE_COPY1, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.FILE_FLAGS_COPY1, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.FILE_TIME_0, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.FILE_TIME_1, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.FILE_SIZE, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.LOCK_COPY2, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.FILE_HANDLE_COPY2, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.FILE_POS, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.LOCK_COPY3, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.FILE_HANDLE_COPY3, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.DIR_ITEM, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.DIR_ITEM_FLAGS, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.DIR_ITEM_NAME, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.LOCK_COPY4, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.FILE_HANDLE_COPY4, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.DATA_LENGTH, "MBS_FILE");
            dynamicRegisterMapping.Add(MBS_FILE.DATA, "MBS_FILE");
            // The string descriptor named "ERROR" goes in under "MBS_FILE". BOOTLOADER.ERROR,
            // added below, carries the same name string as a UInt16.
            dynamicRegisterMapping.Add(MBS_FILE.ERROR, "MBS_FILE");


            //BOOTLOADER
            dynamicRegisterMapping.Add(BOOTLOADER.VERSION, "BOOTLOADER");
            dynamicRegisterMapping.Add(BOOTLOADER.CAPABILITIES, "BOOTLOADER");
            // Second descriptor with the name string "STATUS", distinguished from XBEE.STATUS by
            // its "BOOTLOADER" group string and its address, 0x7D0E.
            dynamicRegisterMapping.Add(BOOTLOADER.STATUS, "BOOTLOADER");
            dynamicRegisterMapping.Add(BOOTLOADER.ERROR, "BOOTLOADER");
            dynamicRegisterMapping.Add(BOOTLOADER.COMMAND, "BOOTLOADER");
            dynamicRegisterMapping.Add(BOOTLOADER.COMMAND_DATA_LEN, "BOOTLOADER");
            dynamicRegisterMapping.Add(BOOTLOADER.COMMAND_DATA, "BOOTLOADER");
            // The highest address, 0x7D97, is added last, so the ascending order holds to the end.
            dynamicRegisterMapping.Add(BOOTLOADER.SERIAL_RX_SIZE, "BOOTLOADER");
            // Returns the filled map to the caller. Each later call starts again from a new empty
            // RegisterMap, so maps from separate calls are separate objects.
            return dynamicRegisterMapping;
        }
    }
}
