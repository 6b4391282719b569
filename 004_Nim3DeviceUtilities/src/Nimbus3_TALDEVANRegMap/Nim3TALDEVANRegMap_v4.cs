/*
 * Declares a versioned Modbus register table for one device family as nested static classes, one
 * per group, each holding RegisterInfo descriptors built from a name string, a ushort address, a
 * CLR value type, a size value and an access kind. Each group's descriptors are created by that
 * nested class's static initializer the first time the class is touched. BuildDynamicMapObject
 * then touches every group in ascending address order and adds all 397 descriptors to a new
 * RegisterMap, each tagged with a group label string. Callers can reference a descriptor directly,
 * such as WIFI.STA_IP, or build the map and walk the table by group. VERSION and TIMESTAMP sit
 * beside the groups and never enter the map.
 */
using ModbusRegisterInfo;

namespace Nimbus3_TALDEVANRegMap
{
    /// <summary>
    /// Acts only as a container: it holds no instance state, and every member other than the
    /// constructor is static, so callers use the nested classes and BuildDynamicMapObject without
    /// creating an instance. The literal 4 at the end of the class name and the VERSION value are
    /// not tied together by any code, so changing one leaves the other as it was.
    /// </summary>
    public class Nim3TALDEVANRegMap_v4
    {
        /// <summary>
        /// A plain public static int, neither const nor readonly, so any caller can overwrite it at
        /// run time and every later reader sees the new value. Nothing in this file reads it, and
        /// the SYS_INFO.MAP_VSN register further down is a separate ushort descriptor that the
        /// table never compares with this field.
        /// </summary>
        public static int VERSION = 4;
        /// <summary>
        /// Held as a long literal. Its value 1728622082 is below uint.MaxValue (4294967295), so it
        /// would fit the uint type declared for SYS_INFO.MAP_TIMESTAMP, but nothing here copies or
        /// compares the two. Like VERSION, it is a mutable static field rather than a constant.
        /// </summary>
        public static long TIMESTAMP = 1728622082L;

        /// <summary>
        /// An empty constructor. An instance exposes nothing that the static members do not already
        /// expose, and every nested class below follows the same pattern with its own empty
        /// constructor.
        /// </summary>
        public Nim3TALDEVANRegMap_v4()
        {
        }

        /// <summary>
        /// This is the first group in address order. It starts at 48641, one past 190 × 256, and
        /// every group except SYS_INFO starts one past a multiple of 256 in the same way. Its three
        /// descriptors sit at consecutive addresses because each ushort takes a single 16-bit
        /// register.
        /// </summary>
        public class LOGGING_SETUP
        {
            public LOGGING_SETUP()
            {
            }

            /// <summary>
            /// Every RegisterInfo call in this file passes, in order, a name string equal to the
            /// field name, the address cast to ushort, the CLR type used to interpret the value, a
            /// size value that is 1U for every numeric entry, and RegType.READWRITE. Because the
            /// cast is applied to a constant, an address above 65535 is rejected at compile time
            /// instead of wrapping.
            /// </summary>
            public static RegisterInfo LOGGING_MODE = new RegisterInfo("LOGGING_MODE", (ushort)48641, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// A ushort occupies one 16-bit Modbus register, so UPLOAD_MODE can sit at 48642,
            /// directly after LOGGING_MODE at 48641, with no address skipped.
            /// </summary>
            public static RegisterInfo UPLOAD_MODE = new RegisterInfo("UPLOAD_MODE", (ushort)48642, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// A uint spans two 16-bit registers. Elsewhere in the table a uint at address N is
            /// followed by the next field at N + 2 or later, for example SERIAL at 49155 and
            /// HW_PLATFORM at 49157. This entry ends the group, so no neighbour here shows the
            /// span.
            /// </summary>
            public static RegisterInfo UPLOAD_INTERVAL = new RegisterInfo("UPLOAD_INTERVAL", (ushort)48643, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

        }

        /// <summary>
        /// Holds two parallel blocks of seven entries: PROG_* starting at 48897 and DISP_* starting
        /// at 48913, which is 48897 + 16. Matching fields keep the same offset from their block
        /// start, so PROG_FLAGS at 48903 pairs with DISP_FLAGS at 48919. A field added to one block
        /// keeps that pairing only if it takes the same offset in the other.
        /// </summary>
        public class PORT_SETUP
        {
            public PORT_SETUP()
            {
            }

            /// <summary>
            /// String entries pass a length in place of 1U, here 125U. A string still advances the
            /// address by only one, since PROG_IO follows at 48898. The length is therefore not
            /// reserved as a run of later addresses in this table, and how the characters travel is
            /// left to RegisterInfo and its callers.
            /// </summary>
            public static RegisterInfo PROG_CONFIG = new RegisterInfo("PROG_CONFIG", (ushort)48897, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PROG_IO = new RegisterInfo("PROG_IO", (ushort)48898, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// PROG_BAUD, PROG_BITS, PROG_PARITY and PROG_STOP are each a single ushort with 1U.
            /// The table fixes only their 16-bit width and their order. Any encoding of the values
            /// they carry is outside this file.
            /// </summary>
            public static RegisterInfo PROG_BAUD = new RegisterInfo("PROG_BAUD", (ushort)48899, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PROG_BITS = new RegisterInfo("PROG_BITS", (ushort)48900, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PROG_PARITY = new RegisterInfo("PROG_PARITY", (ushort)48901, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PROG_STOP = new RegisterInfo("PROG_STOP", (ushort)48902, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// PROG_FLAGS at 48903 ends the PROG block. Addresses 48904 to 48912, nine in all, have
            /// no entry before DISP_CONFIG opens the second block.
            /// </summary>
            public static RegisterInfo PROG_FLAGS = new RegisterInfo("PROG_FLAGS", (ushort)48903, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// DISP_CONFIG sits at offset 0 from 48913 and mirrors PROG_CONFIG with the same string
            /// type and the same 125U length.
            /// </summary>
            public static RegisterInfo DISP_CONFIG = new RegisterInfo("DISP_CONFIG", (ushort)48913, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DISP_IO = new RegisterInfo("DISP_IO", (ushort)48914, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DISP_BAUD = new RegisterInfo("DISP_BAUD", (ushort)48915, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DISP_BITS = new RegisterInfo("DISP_BITS", (ushort)48916, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DISP_PARITY = new RegisterInfo("DISP_PARITY", (ushort)48917, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DISP_STOP = new RegisterInfo("DISP_STOP", (ushort)48918, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// DISP_FLAGS at 48919 is the last PORT_SETUP entry, so the group contributes 14
            /// descriptors to the map.
            /// </summary>
            public static RegisterInfo DISP_FLAGS = new RegisterInfo("DISP_FLAGS", (ushort)48919, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

        }

        /// <summary>
        /// A group of 59 descriptors spanning 49154 to 49408 that mixes strings, ushorts and uints.
        /// It starts two past 192 × 256, where most other groups start one past a multiple of 256.
        /// Several address runs have no entry, for example 49171 to 49216 after UP_TIME, so these
        /// addresses cannot be read as one unbroken block without hitting unmapped addresses.
        /// </summary>
        public class SYS_INFO
        {
            public SYS_INFO()
            {
            }

            public static RegisterInfo DEVICE_NAME = new RegisterInfo("DEVICE_NAME", (ushort)49154, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// SERIAL is a uint, so it covers 49155 and 49156, and HW_PLATFORM sits at 49157. That
            /// is 49155 plus the two registers a 32-bit value needs.
            /// </summary>
            public static RegisterInfo SERIAL = new RegisterInfo("SERIAL", (ushort)49155, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// HW_PLATFORM and FW_APP_NAME are 32U strings at consecutive addresses. The same
            /// one-address-per-string spacing runs on through FW_HASH and WEB_CONTENT_VER at 49161
            /// and 49162.
            /// </summary>
            public static RegisterInfo HW_PLATFORM = new RegisterInfo("HW_PLATFORM", (ushort)49157, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FW_APP_NAME = new RegisterInfo("FW_APP_NAME", (ushort)49158, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo ENCRYPTION = new RegisterInfo("ENCRYPTION", (ushort)49159, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MBS_BL_VERS = new RegisterInfo("MBS_BL_VERS", (ushort)49160, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FW_HASH = new RegisterInfo("FW_HASH", (ushort)49161, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo WEB_CONTENT_VER = new RegisterInfo("WEB_CONTENT_VER", (ushort)49162, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// PRODUCT_CODE uses 125U, while most strings around it use 32U. The length is fixed
            /// per descriptor, so a value longer than its declared size cannot be described by this
            /// entry.
            /// </summary>
            public static RegisterInfo PRODUCT_CODE = new RegisterInfo("PRODUCT_CODE", (ushort)49163, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// UP_TIME is a uint at 49169, so it covers 49169 and 49170. The next entry,
            /// MODE_BUTTON, is at 49217, which leaves 49171 to 49216 without a descriptor.
            /// </summary>
            public static RegisterInfo UP_TIME = new RegisterInfo("UP_TIME", (ushort)49169, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// MODE_BUTTON, USB_DETECT and SLEEP_MODE are consecutive ushorts at 49217, 49218 and
            /// 49219. They are followed by an unused run up to RELAY_ENA_MASK at 49280.
            /// </summary>
            public static RegisterInfo MODE_BUTTON = new RegisterInfo("MODE_BUTTON", (ushort)49217, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo USB_DETECT = new RegisterInfo("USB_DETECT", (ushort)49218, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SLEEP_MODE = new RegisterInfo("SLEEP_MODE", (ushort)49219, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo RELAY_ENA_MASK = new RegisterInfo("RELAY_ENA_MASK", (ushort)49280, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// The eight FEATURE_* entries are uints placed two apart from 49281 to 49295. Set _1
            /// therefore covers 49281 to 49288, and set _2 covers 49289 to 49296. Inserting a field
            /// inside this run would mean moving every later address in the run.
            /// </summary>
            public static RegisterInfo FEATURE_ENABLE_1 = new RegisterInfo("FEATURE_ENABLE_1", (ushort)49281, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FEATURE_DISABLE_1 = new RegisterInfo("FEATURE_DISABLE_1", (ushort)49283, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FEATURE_LOCK_1 = new RegisterInfo("FEATURE_LOCK_1", (ushort)49285, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FEATURE_LOCK_CONFIRM_1 = new RegisterInfo("FEATURE_LOCK_CONFIRM_1", (ushort)49287, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FEATURE_ENABLE_2 = new RegisterInfo("FEATURE_ENABLE_2", (ushort)49289, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FEATURE_DISABLE_2 = new RegisterInfo("FEATURE_DISABLE_2", (ushort)49291, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FEATURE_LOCK_2 = new RegisterInfo("FEATURE_LOCK_2", (ushort)49293, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FEATURE_LOCK_CONFIRM_2 = new RegisterInfo("FEATURE_LOCK_CONFIRM_2", (ushort)49295, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// MAP_TIMESTAMP is a uint at 49331 and 49332, followed at once by DEVICE_TYPE at
            /// 49333. From here through UPDATE_STATE at 49367, every address is in use.
            /// </summary>
            public static RegisterInfo MAP_TIMESTAMP = new RegisterInfo("MAP_TIMESTAMP", (ushort)49331, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DEVICE_TYPE = new RegisterInfo("DEVICE_TYPE", (ushort)49333, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// This is a device register and is distinct from the static VERSION field of the outer
            /// class. No code in this file compares whatever the device reports here against 4.
            /// </summary>
            public static RegisterInfo MAP_VSN = new RegisterInfo("MAP_VSN", (ushort)49334, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DEVICE_FW = new RegisterInfo("DEVICE_FW", (ushort)49335, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo HW_PLATFORM_CFG = new RegisterInfo("HW_PLATFORM_CFG", (ushort)49336, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo CHIP_TYPE = new RegisterInfo("CHIP_TYPE", (ushort)49337, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// FLASH_SIZE is a ushort, so this descriptor can carry at most 65535. The RAM, SPI_FAT
            /// and SD_CARD sizes nearby are uints with a limit of 4294967295.
            /// </summary>
            public static RegisterInfo FLASH_SIZE = new RegisterInfo("FLASH_SIZE", (ushort)49338, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// INT_RAM, INT_RAM_FREE, EXT_RAM and EXT_RAM_FREE are four uints at 49339, 49341,
            /// 49343 and 49345, each two apart. After them, NVS_FACT_SIZE at 49347 returns to
            /// single-register ushorts, and those continue through NVS_2_FREE at 49352.
            /// </summary>
            public static RegisterInfo INT_RAM = new RegisterInfo("INT_RAM", (ushort)49339, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo INT_RAM_FREE = new RegisterInfo("INT_RAM_FREE", (ushort)49341, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo EXT_RAM = new RegisterInfo("EXT_RAM", (ushort)49343, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo EXT_RAM_FREE = new RegisterInfo("EXT_RAM_FREE", (ushort)49345, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo NVS_FACT_SIZE = new RegisterInfo("NVS_FACT_SIZE", (ushort)49347, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo NVS_FACT_FREE = new RegisterInfo("NVS_FACT_FREE", (ushort)49348, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo NVS_1_SIZE = new RegisterInfo("NVS_1_SIZE", (ushort)49349, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo NVS_1_FREE = new RegisterInfo("NVS_1_FREE", (ushort)49350, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo NVS_2_SIZE = new RegisterInfo("NVS_2_SIZE", (ushort)49351, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo NVS_2_FREE = new RegisterInfo("NVS_2_FREE", (ushort)49352, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// SPI_FAT_SZ at 49353 and SPI_FAT_FREE at 49355 are uints, two apart.
            /// SPI_FAT_SECTOR_SZ then takes the single address 49357.
            /// </summary>
            public static RegisterInfo SPI_FAT_SZ = new RegisterInfo("SPI_FAT_SZ", (ushort)49353, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SPI_FAT_FREE = new RegisterInfo("SPI_FAT_FREE", (ushort)49355, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SPI_FAT_SECTOR_SZ = new RegisterInfo("SPI_FAT_SECTOR_SZ", (ushort)49357, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// SD_STATUS is a 64U string at 49358. SD_CARD_SZ and SD_CARD_FREE follow as uints at
            /// 49359 and 49361, and SD_SECTOR_SZ ends that run at 49363.
            /// </summary>
            public static RegisterInfo SD_STATUS = new RegisterInfo("SD_STATUS", (ushort)49358, typeof(string), 64U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SD_CARD_SZ = new RegisterInfo("SD_CARD_SZ", (ushort)49359, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SD_CARD_FREE = new RegisterInfo("SD_CARD_FREE", (ushort)49361, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SD_SECTOR_SZ = new RegisterInfo("SD_SECTOR_SZ", (ushort)49363, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// UPDATE_INFO (125U) and UPDATE_PROGRESS (32U) are strings at 49364 and 49365.
            /// UPDATE_POINT and UPDATE_STATE are ushorts at 49366 and 49367. After them, 49368 to
            /// 49376 have no entry.
            /// </summary>
            public static RegisterInfo UPDATE_INFO = new RegisterInfo("UPDATE_INFO", (ushort)49364, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo UPDATE_PROGRESS = new RegisterInfo("UPDATE_PROGRESS", (ushort)49365, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo UPDATE_POINT = new RegisterInfo("UPDATE_POINT", (ushort)49366, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo UPDATE_STATE = new RegisterInfo("UPDATE_STATE", (ushort)49367, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo TIME_FLAGS = new RegisterInfo("TIME_FLAGS", (ushort)49377, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo TIMEZONE_NAME = new RegisterInfo("TIMEZONE_NAME", (ushort)49378, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// EPOCH_TIME is a uint covering 49379 and 49380, so UTC_TIME starts at 49381. The
            /// three time strings that follow take one address each, even though each is declared
            /// 32U.
            /// </summary>
            public static RegisterInfo EPOCH_TIME = new RegisterInfo("EPOCH_TIME", (ushort)49379, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo UTC_TIME = new RegisterInfo("UTC_TIME", (ushort)49381, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo LOCAL_TIME = new RegisterInfo("LOCAL_TIME", (ushort)49382, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo TIMEZONE_RULE = new RegisterInfo("TIMEZONE_RULE", (ushort)49383, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// SNTP_SPARE is a ushort at 49384 placed ahead of the uint SNTP_INTERVAL, which covers
            /// 49385 and 49386. Removing SNTP_SPARE would not free SNTP_INTERVAL's address, because
            /// every address is written out explicitly.
            /// </summary>
            public static RegisterInfo SNTP_SPARE = new RegisterInfo("SNTP_SPARE", (ushort)49384, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SNTP_INTERVAL = new RegisterInfo("SNTP_INTERVAL", (ushort)49385, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// SYS_CMD sits at 49408, which is exactly 193 × 256, one address below the first WIFI
            /// entry at 49409. It is a 125U string, and 49387 to 49407 have no entry before it.
            /// </summary>
            public static RegisterInfo SYS_CMD = new RegisterInfo("SYS_CMD", (ushort)49408, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

        }

        /// <summary>
        /// WIFI is the largest group, with 82 descriptors from 49409 to 49633, built from repeated
        /// sub-blocks. It holds the live STA_* fields, the STA1_* and STA2_* blocks at 49441 and
        /// 49473, scan fields from 49509, the live AP_* fields from 49537, the AP1_* block at
        /// 49569, and finally PS_MODE.
        /// </summary>
        public class WIFI
        {
            public WIFI()
            {
            }

            public static RegisterInfo STA_ACTIVE_IDX = new RegisterInfo("STA_ACTIVE_IDX", (ushort)49409, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA_STATUS = new RegisterInfo("STA_STATUS", (ushort)49410, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA_ENA = new RegisterInfo("STA_ENA", (ushort)49411, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// STA_MAC and STA_BSSID are 10U strings at 49412 and 49414, with the 16U STA_SSID
            /// between them. Each takes one address.
            /// </summary>
            public static RegisterInfo STA_MAC = new RegisterInfo("STA_MAC", (ushort)49412, typeof(string), 10U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA_SSID = new RegisterInfo("STA_SSID", (ushort)49413, typeof(string), 16U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA_BSSID = new RegisterInfo("STA_BSSID", (ushort)49414, typeof(string), 10U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// STA_IP, STA_GWY, STA_SUB, STA_DNS1 and STA_DNS2 are uints at 49415, 49417, 49419,
            /// 49421 and 49423. Here GWY comes before SUB, while the STA1_* and STA2_* blocks list
            /// SUB first (STA1_SUB at 49449, STA1_GWY at 49451). Code that copies one block into
            /// another must therefore match fields by name, not by position.
            /// </summary>
            public static RegisterInfo STA_IP = new RegisterInfo("STA_IP", (ushort)49415, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA_GWY = new RegisterInfo("STA_GWY", (ushort)49417, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA_SUB = new RegisterInfo("STA_SUB", (ushort)49419, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA_DNS1 = new RegisterInfo("STA_DNS1", (ushort)49421, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA_DNS2 = new RegisterInfo("STA_DNS2", (ushort)49423, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// STA_DNS2 covers 49423 and 49424, and STA_CON_COUNT is at 49426, so 49425 has no
            /// descriptor inside this otherwise packed run.
            /// </summary>
            public static RegisterInfo STA_CON_COUNT = new RegisterInfo("STA_CON_COUNT", (ushort)49426, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA_CH = new RegisterInfo("STA_CH", (ushort)49427, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA_SPARE = new RegisterInfo("STA_SPARE", (ushort)49428, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// Declared as short, so the 16-bit register is read as signed. A raw word of 65476
            /// becomes 65476 − 65536 = −60. The neighbouring STA_SIGNAL is a ushort and keeps the
            /// raw value unchanged.
            /// </summary>
            public static RegisterInfo STA_RSSI = new RegisterInfo("STA_RSSI", (ushort)49429, typeof(short), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA_SIGNAL = new RegisterInfo("STA_SIGNAL", (ushort)49430, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// The STA1_* block starts at 49441 and the STA2_* block at 49473, 32 addresses later.
            /// Every STA1_* field has a STA2_* counterpart at its own address + 32, for example
            /// STA1_FLAGS at 49458 and STA2_FLAGS at 49490.
            /// </summary>
            public static RegisterInfo STA1_SSID = new RegisterInfo("STA1_SSID", (ushort)49441, typeof(string), 16U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA1_BSSID = new RegisterInfo("STA1_BSSID", (ushort)49442, typeof(string), 10U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// STA1_PWD is a 32U string held at a single address, 49443, in the same way as every
            /// other string in the table.
            /// </summary>
            public static RegisterInfo STA1_PWD = new RegisterInfo("STA1_PWD", (ushort)49443, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA1_DHCP_ENA = new RegisterInfo("STA1_DHCP_ENA", (ushort)49444, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA1_CHANNEL = new RegisterInfo("STA1_CHANNEL", (ushort)49445, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA1_SPARE = new RegisterInfo("STA1_SPARE", (ushort)49446, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// STA1_IP is a uint at 49447, directly after the ushort STA1_SPARE at 49446. It is six
            /// addresses past the block start, which is the same offset STA_IP has from
            /// STA_ACTIVE_IDX (49415 − 49409 = 6).
            /// </summary>
            public static RegisterInfo STA1_IP = new RegisterInfo("STA1_IP", (ushort)49447, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA1_SUB = new RegisterInfo("STA1_SUB", (ushort)49449, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA1_GWY = new RegisterInfo("STA1_GWY", (ushort)49451, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA1_DNS1 = new RegisterInfo("STA1_DNS1", (ushort)49453, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA1_DNS2 = new RegisterInfo("STA1_DNS2", (ushort)49455, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// STA1_PERMISSIONS at 49457 follows STA1_DNS2, which covers 49455 and 49456, with
            /// nothing in between. STA1_FLAGS at 49458 then closes the block at offset 17.
            /// </summary>
            public static RegisterInfo STA1_PERMISSIONS = new RegisterInfo("STA1_PERMISSIONS", (ushort)49457, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA1_FLAGS = new RegisterInfo("STA1_FLAGS", (ushort)49458, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA2_SSID = new RegisterInfo("STA2_SSID", (ushort)49473, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA2_BSSID = new RegisterInfo("STA2_BSSID", (ushort)49474, typeof(string), 10U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA2_PWD = new RegisterInfo("STA2_PWD", (ushort)49475, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA2_DHCP_ENA = new RegisterInfo("STA2_DHCP_ENA", (ushort)49476, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA2_CHANNEL = new RegisterInfo("STA2_CHANNEL", (ushort)49477, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA2_SPARE = new RegisterInfo("STA2_SPARE", (ushort)49478, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA2_IP = new RegisterInfo("STA2_IP", (ushort)49479, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA2_SUB = new RegisterInfo("STA2_SUB", (ushort)49481, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA2_GWY = new RegisterInfo("STA2_GWY", (ushort)49483, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA2_DNS1 = new RegisterInfo("STA2_DNS1", (ushort)49485, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA2_DNS2 = new RegisterInfo("STA2_DNS2", (ushort)49487, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA2_PERMISSIONS = new RegisterInfo("STA2_PERMISSIONS", (ushort)49489, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STA2_FLAGS = new RegisterInfo("STA2_FLAGS", (ushort)49490, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// SCAN_BUSY at 49509 through SCAN_SSID at 49520 are consecutive one-address entries.
            /// SCAN_RESULT_STR follows at 49536, which leaves 49521 to 49535 without a descriptor.
            /// </summary>
            public static RegisterInfo SCAN_BUSY = new RegisterInfo("SCAN_BUSY", (ushort)49509, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SCAN_RESULT_COUNT = new RegisterInfo("SCAN_RESULT_COUNT", (ushort)49510, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SCAN_IDX = new RegisterInfo("SCAN_IDX", (ushort)49511, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// SCAN_BSSID1, SCAN_BSSID2 and SCAN_BSSID3 are three separate ushort descriptors at
            /// 49512 to 49514, whereas STA_BSSID is a single 10U string. Reading a scanned value
            /// through these entries yields three 16-bit words, not a string.
            /// </summary>
            public static RegisterInfo SCAN_BSSID1 = new RegisterInfo("SCAN_BSSID1", (ushort)49512, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SCAN_BSSID2 = new RegisterInfo("SCAN_BSSID2", (ushort)49513, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SCAN_BSSID3 = new RegisterInfo("SCAN_BSSID3", (ushort)49514, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SCAN_CH = new RegisterInfo("SCAN_CH", (ushort)49515, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SCAN_SIGNAL = new RegisterInfo("SCAN_SIGNAL", (ushort)49516, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// SCAN_RSSI is signed like STA_RSSI, so the same raw-to-negative conversion applies;
            /// for example, a raw 65476 reads as −60.
            /// </summary>
            public static RegisterInfo SCAN_RSSI = new RegisterInfo("SCAN_RSSI", (ushort)49517, typeof(short), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SCAN_SECURITY = new RegisterInfo("SCAN_SECURITY", (ushort)49518, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SCAN_FLAGS = new RegisterInfo("SCAN_FLAGS", (ushort)49519, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SCAN_SSID = new RegisterInfo("SCAN_SSID", (ushort)49520, typeof(string), 16U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SCAN_RESULT_STR = new RegisterInfo("SCAN_RESULT_STR", (ushort)49536, typeof(string), 64U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// The live AP_* block starts at 49537. AP_ACTIVE_IDX, AP_STATUS and AP_ENA take the
            /// same offsets 0, 1 and 2 from their block start that STA_ACTIVE_IDX, STA_STATUS and
            /// STA_ENA take from 49409.
            /// </summary>
            public static RegisterInfo AP_ACTIVE_IDX = new RegisterInfo("AP_ACTIVE_IDX", (ushort)49537, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP_STATUS = new RegisterInfo("AP_STATUS", (ushort)49538, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP_ENA = new RegisterInfo("AP_ENA", (ushort)49539, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP_TEMP_ENA = new RegisterInfo("AP_TEMP_ENA", (ushort)49540, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP_MAC = new RegisterInfo("AP_MAC", (ushort)49541, typeof(string), 10U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP_SSID = new RegisterInfo("AP_SSID", (ushort)49542, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// AP_IP through AP_DNS2 are uints at 49543, 49545, 49547, 49549 and 49551. AP_CH sits
            /// at 49554, which leaves 49553 without a descriptor.
            /// </summary>
            public static RegisterInfo AP_IP = new RegisterInfo("AP_IP", (ushort)49543, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP_SUB = new RegisterInfo("AP_SUB", (ushort)49545, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP_GWY = new RegisterInfo("AP_GWY", (ushort)49547, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP_DNS1 = new RegisterInfo("AP_DNS1", (ushort)49549, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP_DNS2 = new RegisterInfo("AP_DNS2", (ushort)49551, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP_CH = new RegisterInfo("AP_CH", (ushort)49554, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// AP_NUM_CLIENTS is declared as short, so its range through this descriptor is −32768
            /// to 32767, not 0 to 65535.
            /// </summary>
            public static RegisterInfo AP_NUM_CLIENTS = new RegisterInfo("AP_NUM_CLIENTS", (ushort)49555, typeof(short), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// The AP1_* block at 49569 uses the same offsets as STA1_* for the fields the two
            /// share. IP is at +6, SUB at +8, GWY at +10, PERMISSIONS at +16 and FLAGS at +17.
            /// Offset +1 holds AP1_SPARE where STA1_* has BSSID.
            /// </summary>
            public static RegisterInfo AP1_SSID = new RegisterInfo("AP1_SSID", (ushort)49569, typeof(string), 16U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP1_SPARE = new RegisterInfo("AP1_SPARE", (ushort)49570, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP1_PWD = new RegisterInfo("AP1_PWD", (ushort)49571, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP1_DHCP_ENA = new RegisterInfo("AP1_DHCP_ENA", (ushort)49572, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP1_CHANNEL = new RegisterInfo("AP1_CHANNEL", (ushort)49573, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP1_SPARE2 = new RegisterInfo("AP1_SPARE2", (ushort)49574, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP1_IP = new RegisterInfo("AP1_IP", (ushort)49575, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP1_SUB = new RegisterInfo("AP1_SUB", (ushort)49577, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP1_GWY = new RegisterInfo("AP1_GWY", (ushort)49579, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP1_DNS1 = new RegisterInfo("AP1_DNS1", (ushort)49581, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP1_DNS2 = new RegisterInfo("AP1_DNS2", (ushort)49583, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP1_PERMISSIONS = new RegisterInfo("AP1_PERMISSIONS", (ushort)49585, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo AP1_FLAGS = new RegisterInfo("AP1_FLAGS", (ushort)49586, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// PS_MODE at 49633 is the last WIFI entry. Nothing is mapped from 49587, just after
            /// AP1_FLAGS, up to it.
            /// </summary>
            public static RegisterInfo PS_MODE = new RegisterInfo("PS_MODE", (ushort)49633, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

        }

        /// <summary>
        /// XBEE holds 36 descriptors from 49665 to 49839: identity and status strings, cellular
        /// strings from 49697, a live PPP_* block from 49793, and PPP1_* entries from 49831. The
        /// names STATUS and ENA are reused in ETH, so the name string alone does not pick out one
        /// descriptor.
        /// </summary>
        public class XBEE
        {
            public XBEE()
            {
            }

            /// <summary>
            /// STATUS here is at 49665. ETH.STATUS is at 49921 and BOOTLOADER.STATUS at 64782, and
            /// all three pass the same name string to RegisterInfo.
            /// </summary>
            public static RegisterInfo STATUS = new RegisterInfo("STATUS", (ushort)49665, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo ENA = new RegisterInfo("ENA", (ushort)49666, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo TYPE_STR = new RegisterInfo("TYPE_STR", (ushort)49667, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MODEL_STR = new RegisterInfo("MODEL_STR", (ushort)49668, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FIRMWARE_STR = new RegisterInfo("FIRMWARE_STR", (ushort)49669, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo UNIQUE_ID_STR = new RegisterInfo("UNIQUE_ID_STR", (ushort)49670, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo NETWORK = new RegisterInfo("NETWORK", (ushort)49671, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SIGNAL = new RegisterInfo("SIGNAL", (ushort)49672, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SIG_QUALITY = new RegisterInfo("SIG_QUALITY", (ushort)49673, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo NET_TECHNOLOGY = new RegisterInfo("NET_TECHNOLOGY", (ushort)49674, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// RF_STATUS is a 64U string at 49675. CONFIG_NAME follows at 49681, leaving 49676 to
            /// 49680 without a descriptor, and CELL_APN starts at 49697.
            /// </summary>
            public static RegisterInfo RF_STATUS = new RegisterInfo("RF_STATUS", (ushort)49675, typeof(string), 64U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo CONFIG_NAME = new RegisterInfo("CONFIG_NAME", (ushort)49681, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// The six CELL_* entries are 32U strings at consecutive addresses from 49697 to 49702.
            /// </summary>
            public static RegisterInfo CELL_APN = new RegisterInfo("CELL_APN", (ushort)49697, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo CELL_IMEI = new RegisterInfo("CELL_IMEI", (ushort)49698, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo CELL_IMSI = new RegisterInfo("CELL_IMSI", (ushort)49699, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo CELL_CCID = new RegisterInfo("CELL_CCID", (ushort)49700, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo CELL_SIM_INFO = new RegisterInfo("CELL_SIM_INFO", (ushort)49701, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo CELL_EID = new RegisterInfo("CELL_EID", (ushort)49702, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// The PPP_* block uses the same offsets as the live STA_* fields for status and
            /// addressing. PPP_IP is at 49799, six after PPP_ACTIVE_IDX at 49793, and the SUB, GWY,
            /// DNS1 and DNS2 uints follow two apart through 49807.
            /// </summary>
            public static RegisterInfo PPP_ACTIVE_IDX = new RegisterInfo("PPP_ACTIVE_IDX", (ushort)49793, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PPP_STATUS = new RegisterInfo("PPP_STATUS", (ushort)49794, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PPP_ENA = new RegisterInfo("PPP_ENA", (ushort)49795, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PPP_MAC = new RegisterInfo("PPP_MAC", (ushort)49796, typeof(string), 10U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PPP_DHCP_ENA = new RegisterInfo("PPP_DHCP_ENA", (ushort)49797, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PPP_SPARE = new RegisterInfo("PPP_SPARE", (ushort)49798, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PPP_IP = new RegisterInfo("PPP_IP", (ushort)49799, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PPP_SUB = new RegisterInfo("PPP_SUB", (ushort)49801, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PPP_GWY = new RegisterInfo("PPP_GWY", (ushort)49803, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PPP_DNS1 = new RegisterInfo("PPP_DNS1", (ushort)49805, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PPP_DNS2 = new RegisterInfo("PPP_DNS2", (ushort)49807, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// PPP1_DNS1 and PPP1_DNS2 are uints at 49831 and 49833. PPP1_AUTH, the two strings,
            /// PERMISSIONS and FLAGS then run consecutively from 49835 to 49839. Nothing is mapped
            /// between PPP_DNS2's second register, 49808, and 49831.
            /// </summary>
            public static RegisterInfo PPP1_DNS1 = new RegisterInfo("PPP1_DNS1", (ushort)49831, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PPP1_DNS2 = new RegisterInfo("PPP1_DNS2", (ushort)49833, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PPP1_AUTH = new RegisterInfo("PPP1_AUTH", (ushort)49835, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// PPP1_USERNAME and PPP1_PASSWORD are 64U strings at 49836 and 49837, one address
            /// each.
            /// </summary>
            public static RegisterInfo PPP1_USERNAME = new RegisterInfo("PPP1_USERNAME", (ushort)49836, typeof(string), 64U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PPP1_PASSWORD = new RegisterInfo("PPP1_PASSWORD", (ushort)49837, typeof(string), 64U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PPP1_PERMISSIONS = new RegisterInfo("PPP1_PERMISSIONS", (ushort)49838, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PPP1_FLAGS = new RegisterInfo("PPP1_FLAGS", (ushort)49839, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

        }

        /// <summary>
        /// ETH holds 23 descriptors from 49921 to 49969. The live fields come first, then a block
        /// starting with DHCP_MODE at 49953 that carries the STATIC_* uints and then the DHCPS_*
        /// uints.
        /// </summary>
        public class ETH
        {
            public ETH()
            {
            }

            public static RegisterInfo STATUS = new RegisterInfo("STATUS", (ushort)49921, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo ENA = new RegisterInfo("ENA", (ushort)49922, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// MAC and PHY_INFO are both 10U strings at 49923 and 49924, one address each.
            /// </summary>
            public static RegisterInfo MAC = new RegisterInfo("MAC", (ushort)49923, typeof(string), 10U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PHY_INFO = new RegisterInfo("PHY_INFO", (ushort)49924, typeof(string), 10U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo LINK_SPEED = new RegisterInfo("LINK_SPEED", (ushort)49925, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DHCP_STATUS = new RegisterInfo("DHCP_STATUS", (ushort)49926, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// IP through DNS2 are uints at 49927 to 49935, two apart. CON_COUNT at 49937 follows
            /// DNS2's two registers directly, and PERMISSIONS at 49939 leaves 49938 without a
            /// descriptor.
            /// </summary>
            public static RegisterInfo IP = new RegisterInfo("IP", (ushort)49927, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SUB = new RegisterInfo("SUB", (ushort)49929, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo GWY = new RegisterInfo("GWY", (ushort)49931, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DNS1 = new RegisterInfo("DNS1", (ushort)49933, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DNS2 = new RegisterInfo("DNS2", (ushort)49935, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo CON_COUNT = new RegisterInfo("CON_COUNT", (ushort)49937, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PERMISSIONS = new RegisterInfo("PERMISSIONS", (ushort)49939, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FLAGS = new RegisterInfo("FLAGS", (ushort)49940, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// DHCP_MODE is at 49953 and STATIC_IP at 49955, so 49954 has no descriptor. The
            /// STATIC_* and DHCPS_* uints then run two apart through DHCPS_GWY, which covers 49969
            /// and 49970.
            /// </summary>
            public static RegisterInfo DHCP_MODE = new RegisterInfo("DHCP_MODE", (ushort)49953, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STATIC_IP = new RegisterInfo("STATIC_IP", (ushort)49955, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STATIC_SUB = new RegisterInfo("STATIC_SUB", (ushort)49957, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STATIC_GWY = new RegisterInfo("STATIC_GWY", (ushort)49959, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STATIC_DNS1 = new RegisterInfo("STATIC_DNS1", (ushort)49961, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STATIC_DNS2 = new RegisterInfo("STATIC_DNS2", (ushort)49963, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DHCPS_IP = new RegisterInfo("DHCPS_IP", (ushort)49965, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DHCPS_SUB = new RegisterInfo("DHCPS_SUB", (ushort)49967, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DHCPS_GWY = new RegisterInfo("DHCPS_GWY", (ushort)49969, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

        }

        /// <summary>
        /// NET_SETUP declares 12 descriptors of its own plus 3 in the nested Omitted class, 15 in
        /// all. Those three sit at 50180 to 50182, between DEFAULT_INTERFACE and PRIMARY_DNS. The
        /// nested class is therefore a split by label, not by address range.
        /// </summary>
        public class NET_SETUP
        {
            public NET_SETUP()
            {
            }

            /// <summary>
            /// LINK_FLAGS is a uint covering 50177 and 50178, so DEFAULT_INTERFACE lands at 50179.
            /// The Omitted entries fill 50180 to 50182 right after it.
            /// </summary>
            public static RegisterInfo LINK_FLAGS = new RegisterInfo("LINK_FLAGS", (ushort)50177, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DEFAULT_INTERFACE = new RegisterInfo("DEFAULT_INTERFACE", (ushort)50179, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// PRIMARY_DNS, SECONDARY_DNS and FALLBACK_DNS are uints at 50193, 50195 and 50197.
            /// Addresses 50183 to 50192 before them have no descriptor.
            /// </summary>
            public static RegisterInfo PRIMARY_DNS = new RegisterInfo("PRIMARY_DNS", (ushort)50193, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SECONDARY_DNS = new RegisterInfo("SECONDARY_DNS", (ushort)50195, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FALLBACK_DNS = new RegisterInfo("FALLBACK_DNS", (ushort)50197, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// UDDS_ENA is at 50381, far past FALLBACK_DNS, whose second register is 50198.
            /// Addresses 50199 to 50380 are unmapped.
            /// </summary>
            public static RegisterInfo UDDS_ENA = new RegisterInfo("UDDS_ENA", (ushort)50381, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo UDDS_PORT = new RegisterInfo("UDDS_PORT", (ushort)50382, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// UDDS_STRING is a 125U string at 50383. MDNS_ENA follows at 50385, leaving 50384
            /// without a descriptor.
            /// </summary>
            public static RegisterInfo UDDS_STRING = new RegisterInfo("UDDS_STRING", (ushort)50383, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MDNS_ENA = new RegisterInfo("MDNS_ENA", (ushort)50385, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MDNS_STATUS = new RegisterInfo("MDNS_STATUS", (ushort)50386, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MDNS_HOSTNAME = new RegisterInfo("MDNS_HOSTNAME", (ushort)50387, typeof(string), 32U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// DHCP_HOSTNAME is declared 16U, while MDNS_HOSTNAME just above is 32U. Each length
            /// belongs to its own descriptor.
            /// </summary>
            public static RegisterInfo DHCP_HOSTNAME = new RegisterInfo("DHCP_HOSTNAME", (ushort)50388, typeof(string), 16U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// Nested one level deeper than every other group, so its fields are reached as
            /// NET_SETUP.Omitted.PRIMARY_NETWORK and so on. BuildDynamicMapObject still adds all
            /// three, under the hand-written label "NET_SETUP.OMITTED". That label will not follow
            /// a rename of this class.
            /// </summary>
            public class Omitted
            {
                public Omitted()
                {
                }

                /// <summary>
                /// PRIMARY_NETWORK, PRIMARY_RETRY_INTERVAL and SECONDARY_NETWORK are ushorts at
                /// 50180, 50181 and 50182. They follow DEFAULT_INTERFACE at 50179 with no gap.
                /// </summary>
                public static RegisterInfo PRIMARY_NETWORK = new RegisterInfo("PRIMARY_NETWORK", (ushort)50180, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

                public static RegisterInfo PRIMARY_RETRY_INTERVAL = new RegisterInfo("PRIMARY_RETRY_INTERVAL", (ushort)50181, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

                public static RegisterInfo SECONDARY_NETWORK = new RegisterInfo("SECONDARY_NETWORK", (ushort)50182, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            }

        }

        /// <summary>
        /// MQTT holds two client blocks of 31 entries each: MQTT1_* from 50433 and MQTT2_* from
        /// 50561, 128 addresses apart. Every MQTT1 field has an MQTT2 counterpart at its own
        /// address + 128, for example MQTT1_ALT_ALPN at 50467 and MQTT2_ALT_ALPN at 50595.
        /// </summary>
        public class MQTT
        {
            public MQTT()
            {
            }

            public static RegisterInfo MQTT1_ENA = new RegisterInfo("MQTT1_ENA", (ushort)50433, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// MQTT1_SPARE takes 50434, so the uint MQTT1_FLAGS covers 50435 and 50436, and
            /// MQTT1_TYPE starts at 50437.
            /// </summary>
            public static RegisterInfo MQTT1_SPARE = new RegisterInfo("MQTT1_SPARE", (ushort)50434, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_FLAGS = new RegisterInfo("MQTT1_FLAGS", (ushort)50435, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// MQTT1_TYPE is a 64U string. MQTT1_BROKER at 50438 is 125U. Each still advances the
            /// address by only one.
            /// </summary>
            public static RegisterInfo MQTT1_TYPE = new RegisterInfo("MQTT1_TYPE", (ushort)50437, typeof(string), 64U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_BROKER = new RegisterInfo("MQTT1_BROKER", (ushort)50438, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_KEEPALIVE = new RegisterInfo("MQTT1_KEEPALIVE", (ushort)50439, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// MQTT1_STATUS is a 64U string placed between the ushort KEEPALIVE at 50439 and the
            /// 125U OPT at 50441.
            /// </summary>
            public static RegisterInfo MQTT1_STATUS = new RegisterInfo("MQTT1_STATUS", (ushort)50440, typeof(string), 64U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_OPT = new RegisterInfo("MQTT1_OPT", (ushort)50441, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// MQTT1_CERT and MQTT1_ROOT_CERT are 125U strings at 50442 and 50443. Any content
            /// longer than the declared length is beyond what these descriptors describe.
            /// </summary>
            public static RegisterInfo MQTT1_CERT = new RegisterInfo("MQTT1_CERT", (ushort)50442, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_ROOT_CERT = new RegisterInfo("MQTT1_ROOT_CERT", (ushort)50443, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// MQTT1_TX_COUNT and MQTT1_RX_COUNT are ushorts, so values read through them lie
            /// between 0 and 65535.
            /// </summary>
            public static RegisterInfo MQTT1_TX_COUNT = new RegisterInfo("MQTT1_TX_COUNT", (ushort)50444, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_RX_COUNT = new RegisterInfo("MQTT1_RX_COUNT", (ushort)50445, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// MQTT1_CFG1 to MQTT1_CFG16 are 125U strings at 50449 to 50464, offsets 16 to 31 from
            /// the block start. Addresses 50446 to 50448 before them have no descriptor.
            /// </summary>
            public static RegisterInfo MQTT1_CFG1 = new RegisterInfo("MQTT1_CFG1", (ushort)50449, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_CFG2 = new RegisterInfo("MQTT1_CFG2", (ushort)50450, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_CFG3 = new RegisterInfo("MQTT1_CFG3", (ushort)50451, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_CFG4 = new RegisterInfo("MQTT1_CFG4", (ushort)50452, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_CFG5 = new RegisterInfo("MQTT1_CFG5", (ushort)50453, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_CFG6 = new RegisterInfo("MQTT1_CFG6", (ushort)50454, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_CFG7 = new RegisterInfo("MQTT1_CFG7", (ushort)50455, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_CFG8 = new RegisterInfo("MQTT1_CFG8", (ushort)50456, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_CFG9 = new RegisterInfo("MQTT1_CFG9", (ushort)50457, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_CFG10 = new RegisterInfo("MQTT1_CFG10", (ushort)50458, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_CFG11 = new RegisterInfo("MQTT1_CFG11", (ushort)50459, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_CFG12 = new RegisterInfo("MQTT1_CFG12", (ushort)50460, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_CFG13 = new RegisterInfo("MQTT1_CFG13", (ushort)50461, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_CFG14 = new RegisterInfo("MQTT1_CFG14", (ushort)50462, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_CFG15 = new RegisterInfo("MQTT1_CFG15", (ushort)50463, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_CFG16 = new RegisterInfo("MQTT1_CFG16", (ushort)50464, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// MQTT1_CONN_METHOD and MQTT1_ALT_PORT are ushorts at 50465 and 50466, directly after
            /// CFG16. MQTT1_ALT_ALPN at 50467 ends the block at offset 34.
            /// </summary>
            public static RegisterInfo MQTT1_CONN_METHOD = new RegisterInfo("MQTT1_CONN_METHOD", (ushort)50465, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_ALT_PORT = new RegisterInfo("MQTT1_ALT_PORT", (ushort)50466, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT1_ALT_ALPN = new RegisterInfo("MQTT1_ALT_ALPN", (ushort)50467, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// The MQTT2_* block begins here at 50561 = 50433 + 128. Its field order and types
            /// match MQTT1_* entry for entry.
            /// </summary>
            public static RegisterInfo MQTT2_ENA = new RegisterInfo("MQTT2_ENA", (ushort)50561, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_SPARE = new RegisterInfo("MQTT2_SPARE", (ushort)50562, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_FLAGS = new RegisterInfo("MQTT2_FLAGS", (ushort)50563, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_TYPE = new RegisterInfo("MQTT2_TYPE", (ushort)50565, typeof(string), 64U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_BROKER = new RegisterInfo("MQTT2_BROKER", (ushort)50566, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_KEEPALIVE = new RegisterInfo("MQTT2_KEEPALIVE", (ushort)50567, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_STATUS = new RegisterInfo("MQTT2_STATUS", (ushort)50568, typeof(string), 64U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_OPT = new RegisterInfo("MQTT2_OPT", (ushort)50569, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_CERT = new RegisterInfo("MQTT2_CERT", (ushort)50570, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_ROOT_CERT = new RegisterInfo("MQTT2_ROOT_CERT", (ushort)50571, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_TX_COUNT = new RegisterInfo("MQTT2_TX_COUNT", (ushort)50572, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_RX_COUNT = new RegisterInfo("MQTT2_RX_COUNT", (ushort)50573, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_CFG1 = new RegisterInfo("MQTT2_CFG1", (ushort)50577, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_CFG2 = new RegisterInfo("MQTT2_CFG2", (ushort)50578, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_CFG3 = new RegisterInfo("MQTT2_CFG3", (ushort)50579, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_CFG4 = new RegisterInfo("MQTT2_CFG4", (ushort)50580, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_CFG5 = new RegisterInfo("MQTT2_CFG5", (ushort)50581, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_CFG6 = new RegisterInfo("MQTT2_CFG6", (ushort)50582, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_CFG7 = new RegisterInfo("MQTT2_CFG7", (ushort)50583, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_CFG8 = new RegisterInfo("MQTT2_CFG8", (ushort)50584, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_CFG9 = new RegisterInfo("MQTT2_CFG9", (ushort)50585, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_CFG10 = new RegisterInfo("MQTT2_CFG10", (ushort)50586, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_CFG11 = new RegisterInfo("MQTT2_CFG11", (ushort)50587, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_CFG12 = new RegisterInfo("MQTT2_CFG12", (ushort)50588, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_CFG13 = new RegisterInfo("MQTT2_CFG13", (ushort)50589, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_CFG14 = new RegisterInfo("MQTT2_CFG14", (ushort)50590, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_CFG15 = new RegisterInfo("MQTT2_CFG15", (ushort)50591, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_CFG16 = new RegisterInfo("MQTT2_CFG16", (ushort)50592, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_CONN_METHOD = new RegisterInfo("MQTT2_CONN_METHOD", (ushort)50593, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_ALT_PORT = new RegisterInfo("MQTT2_ALT_PORT", (ushort)50594, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MQTT2_ALT_ALPN = new RegisterInfo("MQTT2_ALT_ALPN", (ushort)50595, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

        }

        /// <summary>
        /// MODBUS holds seven descriptors from 50689 to 50708. Four ushorts sit at 50689 to 50692,
        /// then 50693 to 50704 are unmapped, then AUTH_LEVEL, PORT_IDENTITY and SLAVE_ID follow.
        /// </summary>
        public class MODBUS
        {
            public MODBUS()
            {
            }

            public static RegisterInfo PROG_SLAVE_ID = new RegisterInfo("PROG_SLAVE_ID", (ushort)50689, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DISP_SLAVE_ID = new RegisterInfo("DISP_SLAVE_ID", (ushort)50690, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo TCP_SLAVE_ID = new RegisterInfo("TCP_SLAVE_ID", (ushort)50691, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo XBEE_SLAVE_ID = new RegisterInfo("XBEE_SLAVE_ID", (ushort)50692, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// AUTH_LEVEL is a uint covering 50705 and 50706, so PORT_IDENTITY is at 50707 and
            /// SLAVE_ID at 50708.
            /// </summary>
            public static RegisterInfo AUTH_LEVEL = new RegisterInfo("AUTH_LEVEL", (ushort)50705, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PORT_IDENTITY = new RegisterInfo("PORT_IDENTITY", (ushort)50707, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SLAVE_ID = new RegisterInfo("SLAVE_ID", (ushort)50708, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

        }

        /// <summary>
        /// PEER_CONFIG holds 62 descriptors. Four counts sit at 50945 to 50948, then a seven-field
        /// MACRO_PEER_* block at 50961 and a matching DISP_PEER_* block at 50969, then four PEERn
        /// blocks of 11 fields placed every 12 addresses from 50993.
        /// </summary>
        public class PEER_CONFIG
        {
            public PEER_CONFIG()
            {
            }

            public static RegisterInfo SERIAL_PEER_MAX = new RegisterInfo("SERIAL_PEER_MAX", (ushort)50945, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo SERIAL_PEER_CONNECTED = new RegisterInfo("SERIAL_PEER_CONNECTED", (ushort)50946, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo TCP_PEER_MAX = new RegisterInfo("TCP_PEER_MAX", (ushort)50947, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo TCP_PEER_CONNECTED = new RegisterInfo("TCP_PEER_CONNECTED", (ushort)50948, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// MACRO_PEER_STATUS through MACRO_PEER_SEARCH occupy 50961 to 50967. Each has a
            /// DISP_PEER_* counterpart eight addresses later, for example MACRO_PEER_SEARCH at
            /// 50967 and DISP_PEER_SEARCH at 50975.
            /// </summary>
            public static RegisterInfo MACRO_PEER_STATUS = new RegisterInfo("MACRO_PEER_STATUS", (ushort)50961, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MACRO_PEER_PROTOCOL = new RegisterInfo("MACRO_PEER_PROTOCOL", (ushort)50962, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MACRO_PEER_UNIT_ID = new RegisterInfo("MACRO_PEER_UNIT_ID", (ushort)50963, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MACRO_PEER_ALIAS = new RegisterInfo("MACRO_PEER_ALIAS", (ushort)50964, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MACRO_PEER_COUNT = new RegisterInfo("MACRO_PEER_COUNT", (ushort)50965, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MACRO_PEER_FILTER = new RegisterInfo("MACRO_PEER_FILTER", (ushort)50966, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo MACRO_PEER_SEARCH = new RegisterInfo("MACRO_PEER_SEARCH", (ushort)50967, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DISP_PEER_STATUS = new RegisterInfo("DISP_PEER_STATUS", (ushort)50969, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DISP_PEER_PROTOCOL = new RegisterInfo("DISP_PEER_PROTOCOL", (ushort)50970, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DISP_PEER_UNIT_ID = new RegisterInfo("DISP_PEER_UNIT_ID", (ushort)50971, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DISP_PEER_ALIAS = new RegisterInfo("DISP_PEER_ALIAS", (ushort)50972, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DISP_PEER_COUNT = new RegisterInfo("DISP_PEER_COUNT", (ushort)50973, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DISP_PEER_FILTER = new RegisterInfo("DISP_PEER_FILTER", (ushort)50974, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// DISP_PEER_SEARCH at 50975 ends that block. Addresses 50976 to 50992 have no
            /// descriptor before PEER1_STATUS.
            /// </summary>
            public static RegisterInfo DISP_PEER_SEARCH = new RegisterInfo("DISP_PEER_SEARCH", (ushort)50975, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// A PEERn field sits at its PEER1 address + 12 × (n − 1); for example, PEER4_SEARCH =
            /// 51004 + 36 = 51040. The stride is 12 because IP, the one uint, takes two addresses
            /// and the other ten fields take one each, and the blocks follow one another with no
            /// gap.
            /// </summary>
            public static RegisterInfo PEER1_STATUS = new RegisterInfo("PEER1_STATUS", (ushort)50993, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER1_PROTOCOL = new RegisterInfo("PEER1_PROTOCOL", (ushort)50994, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// PEER1_IP is a uint covering 50995 and 50996, which puts PEER1_PORT at 50997.
            /// </summary>
            public static RegisterInfo PEER1_IP = new RegisterInfo("PEER1_IP", (ushort)50995, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER1_PORT = new RegisterInfo("PEER1_PORT", (ushort)50997, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER1_UNIT_ID = new RegisterInfo("PEER1_UNIT_ID", (ushort)50998, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER1_ALIAS = new RegisterInfo("PEER1_ALIAS", (ushort)50999, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER1_COUNT = new RegisterInfo("PEER1_COUNT", (ushort)51000, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER1_SPARE1 = new RegisterInfo("PEER1_SPARE1", (ushort)51001, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER1_SPARE2 = new RegisterInfo("PEER1_SPARE2", (ushort)51002, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER1_FILTER = new RegisterInfo("PEER1_FILTER", (ushort)51003, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// PEER1_SEARCH is a 125U string at the single address 51004, so PEER2_STATUS begins at
            /// 51005.
            /// </summary>
            public static RegisterInfo PEER1_SEARCH = new RegisterInfo("PEER1_SEARCH", (ushort)51004, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER2_STATUS = new RegisterInfo("PEER2_STATUS", (ushort)51005, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER2_PROTOCOL = new RegisterInfo("PEER2_PROTOCOL", (ushort)51006, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER2_IP = new RegisterInfo("PEER2_IP", (ushort)51007, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER2_PORT = new RegisterInfo("PEER2_PORT", (ushort)51009, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER2_UNIT_ID = new RegisterInfo("PEER2_UNIT_ID", (ushort)51010, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER2_ALIAS = new RegisterInfo("PEER2_ALIAS", (ushort)51011, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER2_COUNT = new RegisterInfo("PEER2_COUNT", (ushort)51012, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER2_SPARE1 = new RegisterInfo("PEER2_SPARE1", (ushort)51013, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER2_SPARE2 = new RegisterInfo("PEER2_SPARE2", (ushort)51014, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER2_FILTER = new RegisterInfo("PEER2_FILTER", (ushort)51015, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER2_SEARCH = new RegisterInfo("PEER2_SEARCH", (ushort)51016, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER3_STATUS = new RegisterInfo("PEER3_STATUS", (ushort)51017, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER3_PROTOCOL = new RegisterInfo("PEER3_PROTOCOL", (ushort)51018, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER3_IP = new RegisterInfo("PEER3_IP", (ushort)51019, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER3_PORT = new RegisterInfo("PEER3_PORT", (ushort)51021, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER3_UNIT_ID = new RegisterInfo("PEER3_UNIT_ID", (ushort)51022, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER3_ALIAS = new RegisterInfo("PEER3_ALIAS", (ushort)51023, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER3_COUNT = new RegisterInfo("PEER3_COUNT", (ushort)51024, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER3_SPARE1 = new RegisterInfo("PEER3_SPARE1", (ushort)51025, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER3_SPARE2 = new RegisterInfo("PEER3_SPARE2", (ushort)51026, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER3_FILTER = new RegisterInfo("PEER3_FILTER", (ushort)51027, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER3_SEARCH = new RegisterInfo("PEER3_SEARCH", (ushort)51028, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER4_STATUS = new RegisterInfo("PEER4_STATUS", (ushort)51029, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER4_PROTOCOL = new RegisterInfo("PEER4_PROTOCOL", (ushort)51030, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER4_IP = new RegisterInfo("PEER4_IP", (ushort)51031, typeof(uint), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER4_PORT = new RegisterInfo("PEER4_PORT", (ushort)51033, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER4_UNIT_ID = new RegisterInfo("PEER4_UNIT_ID", (ushort)51034, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER4_ALIAS = new RegisterInfo("PEER4_ALIAS", (ushort)51035, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER4_COUNT = new RegisterInfo("PEER4_COUNT", (ushort)51036, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER4_SPARE1 = new RegisterInfo("PEER4_SPARE1", (ushort)51037, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER4_SPARE2 = new RegisterInfo("PEER4_SPARE2", (ushort)51038, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo PEER4_FILTER = new RegisterInfo("PEER4_FILTER", (ushort)51039, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// PEER4_SEARCH at 51040 is the highest PEER_CONFIG address. A further block on the
            /// same stride would start at 51041.
            /// </summary>
            public static RegisterInfo PEER4_SEARCH = new RegisterInfo("PEER4_SEARCH", (ushort)51040, typeof(string), 125U, RegisterInfo.RegType.READWRITE);

        }

        /// <summary>
        /// MBS_FILE holds 26 descriptors plus one double constant. Its entries from 53249 to 53279
        /// form one unbroken address run, and ERROR sits apart at 53504. A LOCK_COPYn and
        /// FILE_HANDLE_COPYn pair sits directly before each later cluster, so a contiguous range
        /// starting at a LOCK_COPYn covers the lock, the handle and the fields after them.
        /// </summary>
        public class MBS_FILE
        {
            public MBS_FILE()
            {
            }

            /// <summary>
            /// FILE_IF_VERS and FILE_SPARE take 53249 and 53250, ahead of LOCK at 53251.
            /// </summary>
            public static RegisterInfo FILE_IF_VERS = new RegisterInfo("FILE_IF_VERS", (ushort)53249, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FILE_SPARE = new RegisterInfo("FILE_SPARE", (ushort)53250, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// LOCK, LOCKED_TIME, FILE_HANDLE and FILE_FLAGS are ushorts at 53251 to 53254.
            /// FILE_PATH, a 128U string, takes 53255.
            /// </summary>
            public static RegisterInfo LOCK = new RegisterInfo("LOCK", (ushort)53251, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo LOCKED_TIME = new RegisterInfo("LOCKED_TIME", (ushort)53252, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FILE_HANDLE = new RegisterInfo("FILE_HANDLE", (ushort)53253, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FILE_FLAGS = new RegisterInfo("FILE_FLAGS", (ushort)53254, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FILE_PATH = new RegisterInfo("FILE_PATH", (ushort)53255, typeof(string), 128U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// The LOCK_COPY1 cluster runs from 53256 to 53264: LOCK_COPY1, FILE_HANDLE_COPY1,
            /// FILE_FLAGS_COPY1, FILE_TIME_0, FILE_TIME_1 and then the four registers of FILE_SIZE.
            /// </summary>
            public static RegisterInfo LOCK_COPY1 = new RegisterInfo("LOCK_COPY1", (ushort)53256, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FILE_HANDLE_COPY1 = new RegisterInfo("FILE_HANDLE_COPY1", (ushort)53257, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FILE_FLAGS_COPY1 = new RegisterInfo("FILE_FLAGS_COPY1", (ushort)53258, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// FILE_TIME_0 and FILE_TIME_1 are two separate ushort descriptors. A caller that wants
            /// a single wider value must combine them itself, since the table declares no type for
            /// the pair.
            /// </summary>
            public static RegisterInfo FILE_TIME_0 = new RegisterInfo("FILE_TIME_0", (ushort)53259, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FILE_TIME_1 = new RegisterInfo("FILE_TIME_1", (ushort)53260, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// FILE_SIZE is a ulong and spans four 16-bit registers, 53261 to 53264. The evidence
            /// is that LOCK_COPY2 comes next at 53265.
            /// </summary>
            public static RegisterInfo FILE_SIZE = new RegisterInfo("FILE_SIZE", (ushort)53261, typeof(ulong), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo LOCK_COPY2 = new RegisterInfo("LOCK_COPY2", (ushort)53265, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FILE_HANDLE_COPY2 = new RegisterInfo("FILE_HANDLE_COPY2", (ushort)53266, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// FILE_POS is also a ulong: it covers 53267 to 53270, after LOCK_COPY2 and
            /// FILE_HANDLE_COPY2, and LOCK_COPY3 follows at 53271.
            /// </summary>
            public static RegisterInfo FILE_POS = new RegisterInfo("FILE_POS", (ushort)53267, typeof(ulong), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo LOCK_COPY3 = new RegisterInfo("LOCK_COPY3", (ushort)53271, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FILE_HANDLE_COPY3 = new RegisterInfo("FILE_HANDLE_COPY3", (ushort)53272, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// DIR_ITEM and DIR_ITEM_FLAGS are ushorts at 53273 and 53274. DIR_ITEM_NAME is a 128U
            /// string at 53275, and LOCK_COPY4 follows at 53276.
            /// </summary>
            public static RegisterInfo DIR_ITEM = new RegisterInfo("DIR_ITEM", (ushort)53273, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DIR_ITEM_FLAGS = new RegisterInfo("DIR_ITEM_FLAGS", (ushort)53274, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DIR_ITEM_NAME = new RegisterInfo("DIR_ITEM_NAME", (ushort)53275, typeof(string), 128U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo LOCK_COPY4 = new RegisterInfo("LOCK_COPY4", (ushort)53276, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo FILE_HANDLE_COPY4 = new RegisterInfo("FILE_HANDLE_COPY4", (ushort)53277, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// DATA_LENGTH at 53278 and DATA at 53279 end the unbroken run. DATA is declared as a
            /// single ushort with 1U, the same shape as a flag, so the descriptor itself carries no
            /// length beyond one register.
            /// </summary>
            public static RegisterInfo DATA_LENGTH = new RegisterInfo("DATA_LENGTH", (ushort)53278, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo DATA = new RegisterInfo("DATA", (ushort)53279, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// ERROR is a 128U string at 53504, which is 208 × 256 + 256 and 225 addresses after
            /// DATA. It shares its name string with BOOTLOADER.ERROR.
            /// </summary>
            public static RegisterInfo ERROR = new RegisterInfo("ERROR", (ushort)53504, typeof(string), 128U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// The value 128 equals the 128U length declared for FILE_PATH, DIR_ITEM_NAME and
            /// ERROR, but no code links them, so changing one leaves the others as they are. It is
            /// a double, not a RegisterInfo, so it is never added to the map, and integer code
            /// needs a cast such as (int)MBS_FILE_MAX_PATH_LEN.
            /// </summary>
            public static double MBS_FILE_MAX_PATH_LEN = 128d;

        }

        /// <summary>
        /// BOOTLOADER holds eight descriptors from 64769 to 64919, the highest addresses in the
        /// table. Its RegisterInfo VERSION hides the outer int VERSION inside this class's body.
        /// From outside, Nim3TALDEVANRegMap_v4.VERSION and Nim3TALDEVANRegMap_v4.BOOTLOADER.VERSION
        /// are different members of different types.
        /// </summary>
        public class BOOTLOADER
        {
            public BOOTLOADER()
            {
            }

            /// <summary>
            /// VERSION and CAPABILITIES take 64769 and 64770. STATUS follows at 64782, leaving
            /// 64771 to 64781 without a descriptor.
            /// </summary>
            public static RegisterInfo VERSION = new RegisterInfo("VERSION", (ushort)64769, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo CAPABILITIES = new RegisterInfo("CAPABILITIES", (ushort)64770, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo STATUS = new RegisterInfo("STATUS", (ushort)64782, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo ERROR = new RegisterInfo("ERROR", (ushort)64783, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// COMMAND, COMMAND_DATA_LEN and COMMAND_DATA are consecutive ushorts at 64784 to
            /// 64786. Like MBS_FILE.DATA, COMMAND_DATA is declared with 1U.
            /// </summary>
            public static RegisterInfo COMMAND = new RegisterInfo("COMMAND", (ushort)64784, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo COMMAND_DATA_LEN = new RegisterInfo("COMMAND_DATA_LEN", (ushort)64785, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            public static RegisterInfo COMMAND_DATA = new RegisterInfo("COMMAND_DATA", (ushort)64786, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

            /// <summary>
            /// SERIAL_RX_SIZE at 64919 is the highest address in the table. The ushort address
            /// space leaves 65535 − 64919 = 616 addresses above it, and 64787 to 64918 are
            /// unmapped.
            /// </summary>
            public static RegisterInfo SERIAL_RX_SIZE = new RegisterInfo("SERIAL_RX_SIZE", (ushort)64919, typeof(ushort), 1U, RegisterInfo.RegType.READWRITE);

        }

        /// <summary>
        /// Builds a new RegisterMap on each call and passes it the shared static RegisterInfo
        /// instances, one Add per descriptor, 397 in all. Reading the fields here triggers each
        /// nested class's static initializer if it has not yet run. A register declared above but
        /// given no Add line remains reachable by name yet never appears in the map.
        /// </summary>
        public static RegisterMap BuildDynamicMapObject()
        {
            // The map starts empty, and everything it holds comes from the Add calls that follow.
            RegisterMap regMapObject = new RegisterMap();
            // The second argument is a group label typed by hand: the nested class name, or
            // "NET_SETUP.OMITTED" for the nested class. Renaming a class or moving a field into
            // another group therefore means editing these literals too. The compiler does not
            // check that a label matches the class the field lives in.
            regMapObject.Add(Nim3TALDEVANRegMap_v4.LOGGING_SETUP.LOGGING_MODE, "LOGGING_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.LOGGING_SETUP.UPLOAD_MODE, "LOGGING_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.LOGGING_SETUP.UPLOAD_INTERVAL, "LOGGING_SETUP");
            // The 14 PORT_SETUP entries are added in address order: the PROG block from 48897,
            // then the DISP block from 48913.
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PORT_SETUP.PROG_CONFIG, "PORT_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PORT_SETUP.PROG_IO, "PORT_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PORT_SETUP.PROG_BAUD, "PORT_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PORT_SETUP.PROG_BITS, "PORT_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PORT_SETUP.PROG_PARITY, "PORT_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PORT_SETUP.PROG_STOP, "PORT_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PORT_SETUP.PROG_FLAGS, "PORT_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PORT_SETUP.DISP_CONFIG, "PORT_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PORT_SETUP.DISP_IO, "PORT_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PORT_SETUP.DISP_BAUD, "PORT_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PORT_SETUP.DISP_BITS, "PORT_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PORT_SETUP.DISP_PARITY, "PORT_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PORT_SETUP.DISP_STOP, "PORT_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PORT_SETUP.DISP_FLAGS, "PORT_SETUP");
            // These are the 59 SYS_INFO Add calls, in address order from DEVICE_NAME at 49154 to
            // SYS_CMD at 49408.
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.DEVICE_NAME, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.SERIAL, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.HW_PLATFORM, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.FW_APP_NAME, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.ENCRYPTION, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.MBS_BL_VERS, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.FW_HASH, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.WEB_CONTENT_VER, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.PRODUCT_CODE, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.UP_TIME, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.MODE_BUTTON, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.USB_DETECT, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.SLEEP_MODE, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.RELAY_ENA_MASK, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.FEATURE_ENABLE_1, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.FEATURE_DISABLE_1, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.FEATURE_LOCK_1, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.FEATURE_LOCK_CONFIRM_1, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.FEATURE_ENABLE_2, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.FEATURE_DISABLE_2, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.FEATURE_LOCK_2, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.FEATURE_LOCK_CONFIRM_2, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.MAP_TIMESTAMP, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.DEVICE_TYPE, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.MAP_VSN, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.DEVICE_FW, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.HW_PLATFORM_CFG, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.CHIP_TYPE, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.FLASH_SIZE, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.INT_RAM, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.INT_RAM_FREE, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.EXT_RAM, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.EXT_RAM_FREE, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.NVS_FACT_SIZE, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.NVS_FACT_FREE, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.NVS_1_SIZE, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.NVS_1_FREE, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.NVS_2_SIZE, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.NVS_2_FREE, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.SPI_FAT_SZ, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.SPI_FAT_FREE, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.SPI_FAT_SECTOR_SZ, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.SD_STATUS, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.SD_CARD_SZ, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.SD_CARD_FREE, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.SD_SECTOR_SZ, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.UPDATE_INFO, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.UPDATE_PROGRESS, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.UPDATE_POINT, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.UPDATE_STATE, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.TIME_FLAGS, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.TIMEZONE_NAME, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.EPOCH_TIME, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.UTC_TIME, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.LOCAL_TIME, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.TIMEZONE_RULE, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.SNTP_SPARE, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.SNTP_INTERVAL, "SYS_INFO");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.SYS_INFO.SYS_CMD, "SYS_INFO");
            // These are the 82 WIFI Add calls, in address order: the live station fields, the STA1
            // and STA2 blocks, the scan fields, the live AP fields, AP1, and then PS_MODE.
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA_ACTIVE_IDX, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA_STATUS, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA_ENA, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA_MAC, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA_SSID, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA_BSSID, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA_IP, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA_GWY, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA_SUB, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA_DNS1, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA_DNS2, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA_CON_COUNT, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA_CH, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA_SPARE, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA_RSSI, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA_SIGNAL, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA1_SSID, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA1_BSSID, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA1_PWD, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA1_DHCP_ENA, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA1_CHANNEL, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA1_SPARE, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA1_IP, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA1_SUB, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA1_GWY, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA1_DNS1, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA1_DNS2, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA1_PERMISSIONS, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA1_FLAGS, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA2_SSID, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA2_BSSID, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA2_PWD, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA2_DHCP_ENA, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA2_CHANNEL, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA2_SPARE, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA2_IP, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA2_SUB, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA2_GWY, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA2_DNS1, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA2_DNS2, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA2_PERMISSIONS, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.STA2_FLAGS, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.SCAN_BUSY, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.SCAN_RESULT_COUNT, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.SCAN_IDX, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.SCAN_BSSID1, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.SCAN_BSSID2, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.SCAN_BSSID3, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.SCAN_CH, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.SCAN_SIGNAL, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.SCAN_RSSI, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.SCAN_SECURITY, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.SCAN_FLAGS, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.SCAN_SSID, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.SCAN_RESULT_STR, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP_ACTIVE_IDX, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP_STATUS, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP_ENA, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP_TEMP_ENA, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP_MAC, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP_SSID, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP_IP, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP_SUB, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP_GWY, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP_DNS1, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP_DNS2, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP_CH, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP_NUM_CLIENTS, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP1_SSID, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP1_SPARE, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP1_PWD, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP1_DHCP_ENA, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP1_CHANNEL, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP1_SPARE2, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP1_IP, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP1_SUB, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP1_GWY, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP1_DNS1, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP1_DNS2, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP1_PERMISSIONS, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.AP1_FLAGS, "WIFI");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.WIFI.PS_MODE, "WIFI");
            // These are the 36 XBEE Add calls. XBEE.STATUS and ETH.STATUS, added below, share the
            // name string "STATUS", so in the map only the label and the address tell them apart.
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.STATUS, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.ENA, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.TYPE_STR, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.MODEL_STR, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.FIRMWARE_STR, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.UNIQUE_ID_STR, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.NETWORK, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.SIGNAL, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.SIG_QUALITY, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.NET_TECHNOLOGY, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.RF_STATUS, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.CONFIG_NAME, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.CELL_APN, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.CELL_IMEI, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.CELL_IMSI, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.CELL_CCID, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.CELL_SIM_INFO, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.CELL_EID, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.PPP_ACTIVE_IDX, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.PPP_STATUS, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.PPP_ENA, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.PPP_MAC, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.PPP_DHCP_ENA, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.PPP_SPARE, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.PPP_IP, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.PPP_SUB, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.PPP_GWY, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.PPP_DNS1, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.PPP_DNS2, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.PPP1_DNS1, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.PPP1_DNS2, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.PPP1_AUTH, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.PPP1_USERNAME, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.PPP1_PASSWORD, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.PPP1_PERMISSIONS, "XBEE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.XBEE.PPP1_FLAGS, "XBEE");
            // These are the 23 ETH Add calls, from STATUS at 49921 to DHCPS_GWY at 49969.
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.STATUS, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.ENA, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.MAC, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.PHY_INFO, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.LINK_SPEED, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.DHCP_STATUS, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.IP, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.SUB, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.GWY, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.DNS1, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.DNS2, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.CON_COUNT, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.PERMISSIONS, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.FLAGS, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.DHCP_MODE, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.STATIC_IP, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.STATIC_SUB, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.STATIC_GWY, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.STATIC_DNS1, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.STATIC_DNS2, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.DHCPS_IP, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.DHCPS_SUB, "ETH");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.ETH.DHCPS_GWY, "ETH");
            // The NET_SETUP Add calls keep strict address order: the three Omitted entries go
            // between DEFAULT_INTERFACE at 50179 and PRIMARY_DNS at 50193, matching their
            // addresses 50180 to 50182.
            regMapObject.Add(Nim3TALDEVANRegMap_v4.NET_SETUP.LINK_FLAGS, "NET_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.NET_SETUP.DEFAULT_INTERFACE, "NET_SETUP");
            // The label "NET_SETUP.OMITTED" is upper case while the class is spelled Omitted. Code
            // that compares labels with class names must account for the difference.
            regMapObject.Add(Nim3TALDEVANRegMap_v4.NET_SETUP.Omitted.PRIMARY_NETWORK, "NET_SETUP.OMITTED");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.NET_SETUP.Omitted.PRIMARY_RETRY_INTERVAL, "NET_SETUP.OMITTED");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.NET_SETUP.Omitted.SECONDARY_NETWORK, "NET_SETUP.OMITTED");
            // The label returns to "NET_SETUP" for the remaining nine entries of the outer class.
            regMapObject.Add(Nim3TALDEVANRegMap_v4.NET_SETUP.PRIMARY_DNS, "NET_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.NET_SETUP.SECONDARY_DNS, "NET_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.NET_SETUP.FALLBACK_DNS, "NET_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.NET_SETUP.UDDS_ENA, "NET_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.NET_SETUP.UDDS_PORT, "NET_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.NET_SETUP.UDDS_STRING, "NET_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.NET_SETUP.MDNS_ENA, "NET_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.NET_SETUP.MDNS_STATUS, "NET_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.NET_SETUP.MDNS_HOSTNAME, "NET_SETUP");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.NET_SETUP.DHCP_HOSTNAME, "NET_SETUP");
            // These are the 62 MQTT Add calls: all 31 MQTT1_* entries first, then all 31 MQTT2_*
            // entries in the same field order.
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_ENA, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_SPARE, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_FLAGS, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_TYPE, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_BROKER, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_KEEPALIVE, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_STATUS, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_OPT, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_CERT, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_ROOT_CERT, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_TX_COUNT, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_RX_COUNT, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_CFG1, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_CFG2, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_CFG3, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_CFG4, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_CFG5, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_CFG6, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_CFG7, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_CFG8, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_CFG9, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_CFG10, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_CFG11, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_CFG12, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_CFG13, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_CFG14, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_CFG15, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_CFG16, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_CONN_METHOD, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_ALT_PORT, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT1_ALT_ALPN, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_ENA, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_SPARE, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_FLAGS, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_TYPE, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_BROKER, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_KEEPALIVE, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_STATUS, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_OPT, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_CERT, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_ROOT_CERT, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_TX_COUNT, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_RX_COUNT, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_CFG1, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_CFG2, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_CFG3, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_CFG4, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_CFG5, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_CFG6, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_CFG7, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_CFG8, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_CFG9, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_CFG10, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_CFG11, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_CFG12, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_CFG13, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_CFG14, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_CFG15, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_CFG16, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_CONN_METHOD, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_ALT_PORT, "MQTT");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MQTT.MQTT2_ALT_ALPN, "MQTT");
            // These are the seven MODBUS Add calls, from 50689 to 50708.
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MODBUS.PROG_SLAVE_ID, "MODBUS");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MODBUS.DISP_SLAVE_ID, "MODBUS");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MODBUS.TCP_SLAVE_ID, "MODBUS");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MODBUS.XBEE_SLAVE_ID, "MODBUS");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MODBUS.AUTH_LEVEL, "MODBUS");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MODBUS.PORT_IDENTITY, "MODBUS");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MODBUS.SLAVE_ID, "MODBUS");
            // These are the 62 PEER_CONFIG Add calls: the counts, then the MACRO and DISP blocks,
            // then PEER1 to PEER4 in order.
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.SERIAL_PEER_MAX, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.SERIAL_PEER_CONNECTED, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.TCP_PEER_MAX, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.TCP_PEER_CONNECTED, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.MACRO_PEER_STATUS, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.MACRO_PEER_PROTOCOL, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.MACRO_PEER_UNIT_ID, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.MACRO_PEER_ALIAS, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.MACRO_PEER_COUNT, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.MACRO_PEER_FILTER, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.MACRO_PEER_SEARCH, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.DISP_PEER_STATUS, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.DISP_PEER_PROTOCOL, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.DISP_PEER_UNIT_ID, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.DISP_PEER_ALIAS, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.DISP_PEER_COUNT, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.DISP_PEER_FILTER, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.DISP_PEER_SEARCH, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER1_STATUS, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER1_PROTOCOL, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER1_IP, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER1_PORT, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER1_UNIT_ID, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER1_ALIAS, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER1_COUNT, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER1_SPARE1, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER1_SPARE2, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER1_FILTER, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER1_SEARCH, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER2_STATUS, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER2_PROTOCOL, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER2_IP, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER2_PORT, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER2_UNIT_ID, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER2_ALIAS, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER2_COUNT, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER2_SPARE1, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER2_SPARE2, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER2_FILTER, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER2_SEARCH, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER3_STATUS, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER3_PROTOCOL, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER3_IP, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER3_PORT, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER3_UNIT_ID, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER3_ALIAS, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER3_COUNT, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER3_SPARE1, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER3_SPARE2, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER3_FILTER, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER3_SEARCH, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER4_STATUS, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER4_PROTOCOL, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER4_IP, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER4_PORT, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER4_UNIT_ID, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER4_ALIAS, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER4_COUNT, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER4_SPARE1, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER4_SPARE2, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER4_FILTER, "PEER_CONFIG");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.PEER_CONFIG.PEER4_SEARCH, "PEER_CONFIG");
            // These are the 26 MBS_FILE Add calls. MBS_FILE_MAX_PATH_LEN is not among them because
            // it is not a RegisterInfo.
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.FILE_IF_VERS, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.FILE_SPARE, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.LOCK, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.LOCKED_TIME, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.FILE_HANDLE, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.FILE_FLAGS, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.FILE_PATH, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.LOCK_COPY1, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.FILE_HANDLE_COPY1, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.FILE_FLAGS_COPY1, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.FILE_TIME_0, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.FILE_TIME_1, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.FILE_SIZE, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.LOCK_COPY2, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.FILE_HANDLE_COPY2, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.FILE_POS, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.LOCK_COPY3, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.FILE_HANDLE_COPY3, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.DIR_ITEM, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.DIR_ITEM_FLAGS, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.DIR_ITEM_NAME, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.LOCK_COPY4, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.FILE_HANDLE_COPY4, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.DATA_LENGTH, "MBS_FILE");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.DATA, "MBS_FILE");
            // MBS_FILE.ERROR and BOOTLOADER.ERROR, two lines below, share the name string "ERROR".
            // They differ in type, string versus ushort, as well as in address and label.
            regMapObject.Add(Nim3TALDEVANRegMap_v4.MBS_FILE.ERROR, "MBS_FILE");
            // This adds the nested BOOTLOADER.VERSION descriptor at 64769, not the outer int
            // VERSION field.
            regMapObject.Add(Nim3TALDEVANRegMap_v4.BOOTLOADER.VERSION, "BOOTLOADER");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.BOOTLOADER.CAPABILITIES, "BOOTLOADER");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.BOOTLOADER.STATUS, "BOOTLOADER");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.BOOTLOADER.ERROR, "BOOTLOADER");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.BOOTLOADER.COMMAND, "BOOTLOADER");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.BOOTLOADER.COMMAND_DATA_LEN, "BOOTLOADER");
            regMapObject.Add(Nim3TALDEVANRegMap_v4.BOOTLOADER.COMMAND_DATA, "BOOTLOADER");
            // This is the last and highest-addressed Add call, which keeps the ascending order
            // that runs from 48641 through the whole method.
            regMapObject.Add(Nim3TALDEVANRegMap_v4.BOOTLOADER.SERIAL_RX_SIZE, "BOOTLOADER");
            // The caller receives the filled map, and nothing in this class keeps a reference to
            // it.
            return regMapObject;
        }

    }
}
