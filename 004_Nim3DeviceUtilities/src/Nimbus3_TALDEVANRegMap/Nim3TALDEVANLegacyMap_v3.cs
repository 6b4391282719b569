/*
 * Describes one device's Modbus register map as public static RegisterInfo descriptors, grouped
 * into nested classes by function (port setup, system info, WiFi, XBee, Ethernet, network setup,
 * MQTT, Modbus, file access, bootloader). Each descriptor pairs a name with a literal 16-bit
 * register address, the .NET type used to decode the value, a count argument and an access mode.
 * Registers placed in a nested Omitted class are built the same way. BuildLegacyDynamicMapObject
 * is the only method: it touches each descriptor field through its class, which runs that class's
 * static initializers, and adds the descriptor with a group label to a new RegisterMap in
 * ascending address order. Addresses are written out literally, so adding or removing a field
 * never shifts its neighbours.
 */
using System;
using ModbusRegisterInfo;

namespace Nimbus3_TALDEVANRegMap
{
    #region LEGACY MAP
    /// <summary>
    /// Legacy Map for the Nim3, Nim3-TALDEVAN, and Nimbus3 devices
    /// </summary>
    public class Nim3TALDEVANLegacyMap_v3
    {
        /// <summary>
        /// Held as a byte, so any replacement value must stay within 0–255; 250 fits. It is a
        /// public static field rather than a const or readonly, so any code can reassign it at run
        /// time, and every later reader sees the new value. BuildLegacyDynamicMapObject does not
        /// read it, so a change here leaves the built register map unchanged.
        /// </summary>
        public static byte SLAVE_ADDRESS = 250;
        /// <summary>
        /// An int at the outer-class level. Inside the nested BOOTLOADER class the simple name
        /// VERSION resolves to BOOTLOADER.VERSION, a RegisterInfo descriptor. Code written inside
        /// that class must therefore qualify this field as Nim3TALDEVANLegacyMap_v3.VERSION to
        /// reach the integer. SYS_INFO.MAP_VSN is a separate device register, and no code here ties
        /// the two together.
        /// </summary>
        public static int VERSION = 3;
        /// <summary>
        /// Held as a long, and, like the other two outer constants, mutable static state that the
        /// builder does not read. SYS_INFO.Omitted.MAP_TIMESTAMP is a separate device register of
        /// type uint, and nothing in this class copies this value into it or compares the two.
        /// </summary>
        public static long TIMESTAMP = 1728617546;

        /// <summary>
        /// The descriptors form two blocks of seven at 16129–16135 and 16145–16151. The blocks
        /// match field for field (CONFIG, IO, BAUD, BITS, PARITY, STOP, FLAGS), so each DISP entry
        /// sits exactly 16 addresses above its PROG partner: PROG_BAUD is 16131 and DISP_BAUD is
        /// 16147. No descriptor is declared for 16136 through 16144.
        /// </summary>
        public class PORT_SETUP            //Begin Array Definition: PORT_SETUP
        {
            /// <summary>
            /// The constructor arguments are, in order: name string, register address cast to
            /// ushort, the .NET type the value is read as, a uint count, and the access mode.
            /// String entries use varying counts (125 here, elsewhere 10, 16, 32, 64 or 128), while
            /// numeric entries use 1. PROG_IO follows this string at the very next address, 16130,
            /// so in this map a string entry takes one address step whatever its count.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PROG_CONFIG = new RegisterInfo("PROG_CONFIG", (ushort)16129, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //sProgString
            /// <summary>
            /// Each ushort entry advances the address by one, matching one 16-bit Modbus register.
            /// PROG_IO through PROG_FLAGS fill 16130–16135 without gaps, so a new field cannot be
            /// placed between them without reusing an address already taken.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PROG_IO = new RegisterInfo("PROG_IO", (ushort)16130, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiProgIO
            public static ModbusRegisterInfo.RegisterInfo PROG_BAUD = new RegisterInfo("PROG_BAUD", (ushort)16131, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiProgBaud
            public static ModbusRegisterInfo.RegisterInfo PROG_BITS = new RegisterInfo("PROG_BITS", (ushort)16132, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiProgBits
            public static ModbusRegisterInfo.RegisterInfo PROG_PARITY = new RegisterInfo("PROG_PARITY", (ushort)16133, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiProgParity
            public static ModbusRegisterInfo.RegisterInfo PROG_STOP = new RegisterInfo("PROG_STOP", (ushort)16134, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiProgStop
            public static ModbusRegisterInfo.RegisterInfo PROG_FLAGS = new RegisterInfo("PROG_FLAGS", (ushort)16135, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiProgFlags

            /// <summary>
            /// DISP_CONFIG starts the second block at 16145, sixteen above PROG_CONFIG's 16129,
            /// with the same type and the same count of 125. The two blocks are kept as independent
            /// descriptors, and no code here copies values between them.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DISP_CONFIG = new RegisterInfo("DISP_CONFIG", (ushort)16145, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //sDispString
            public static ModbusRegisterInfo.RegisterInfo DISP_IO = new RegisterInfo("DISP_IO", (ushort)16146, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiDispIO
            public static ModbusRegisterInfo.RegisterInfo DISP_BAUD = new RegisterInfo("DISP_BAUD", (ushort)16147, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiDispBaud
            public static ModbusRegisterInfo.RegisterInfo DISP_BITS = new RegisterInfo("DISP_BITS", (ushort)16148, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiDispBits
            public static ModbusRegisterInfo.RegisterInfo DISP_PARITY = new RegisterInfo("DISP_PARITY", (ushort)16149, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiDispParity
            public static ModbusRegisterInfo.RegisterInfo DISP_STOP = new RegisterInfo("DISP_STOP", (ushort)16150, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiDispStop
            public static ModbusRegisterInfo.RegisterInfo DISP_FLAGS = new RegisterInfo("DISP_FLAGS", (ushort)16151, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiDispFlags

            /// <summary>
            /// The explicit empty constructor lets PORT_SETUP be instantiated, but an instance
            /// carries nothing. Every field is static, and C# does not allow reaching a static
            /// field through an instance, so the descriptors are reached only as PORT_SETUP.NAME.
            /// The other group classes get the compiler's default constructor and work the same
            /// way.
            /// </summary>
            public PORT_SETUP()
            {
            }
        }  //End Array Definition: PORT_SETUP

        /// <summary>
        /// The group spans 16386–16640 and mixes ushort, uint and string entries. The address step
        /// follows the type: a uint covers two 16-bit registers, so SERIAL at 16387 is followed by
        /// HW_PLATFORM at 16389. A string takes one step, so DEVICE_NAME at 16386 is followed by
        /// SERIAL at 16387. The nested Omitted class holds addresses inside this same span, for
        /// example PRODUCT_CODE at 16395, right after WEB_CONTENT_VER at 16394.
        /// </summary>
        public class SYS_INFO            //Begin Array Definition: SYS_INFO
        {
            public static ModbusRegisterInfo.RegisterInfo DEVICE_NAME = new RegisterInfo("DEVICE_NAME", (ushort)16386, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cDeviceName
            /// <summary>
            /// SERIAL is a uint, so it covers 16387 and 16388. A reader that fetches only 16387
            /// gets half of the 32-bit value. The next descriptor starts at 16389 for this reason.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SERIAL = new RegisterInfo("SERIAL", (ushort)16387, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulBootLoaderSerial
            public static ModbusRegisterInfo.RegisterInfo HW_PLATFORM = new RegisterInfo("HW_PLATFORM", (ushort)16389, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cPlatformConfig
            public static ModbusRegisterInfo.RegisterInfo FW_APP_NAME = new RegisterInfo("FW_APP_NAME", (ushort)16390, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cFWAppName
            public static ModbusRegisterInfo.RegisterInfo ENCRYPTION = new RegisterInfo("ENCRYPTION", (ushort)16391, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiEncryption
            public static ModbusRegisterInfo.RegisterInfo MBS_BL_VERS = new RegisterInfo("MBS_BL_VERS", (ushort)16392, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiMBSBootLoaderVersion
            /// <summary>
            /// FW_HASH and WEB_CONTENT_VER are strings at consecutive addresses, 16393 and 16394.
            /// Each has count 32 but moves the address by only one.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FW_HASH = new RegisterInfo("FW_HASH", (ushort)16393, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cFWHash
            public static ModbusRegisterInfo.RegisterInfo WEB_CONTENT_VER = new RegisterInfo("WEB_CONTENT_VER", (ushort)16394, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cWebContentVersion
            /// <summary>
            /// Each mask is a uint and so covers two registers: FEATURE_ENABLE_1 at 16513–16514,
            /// FEATURE_DISABLE_1 at 16515–16516, FEATURE_LOCK_1 at 16517–16518,
            /// FEATURE_LOCK_CONFIRM_1 at 16519–16520. The second set repeats the pattern eight
            /// addresses higher from 16521, so each set-2 mask sits at its set-1 partner's address
            /// plus 8; for example, FEATURE_LOCK_2 is 16517 + 8 = 16525.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FEATURE_ENABLE_1 = new RegisterInfo("FEATURE_ENABLE_1", (ushort)16513, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulFeatureEnableMask1
            public static ModbusRegisterInfo.RegisterInfo FEATURE_DISABLE_1 = new RegisterInfo("FEATURE_DISABLE_1", (ushort)16515, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulFeatureDisableMask1
            public static ModbusRegisterInfo.RegisterInfo FEATURE_LOCK_1 = new RegisterInfo("FEATURE_LOCK_1", (ushort)16517, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulFeatureLockMask1
            /// <summary>
            /// FEATURE_LOCK_CONFIRM_1 is a separate descriptor two addresses above FEATURE_LOCK_1.
            /// Nothing in this class relates the values held in the two registers; they are simply
            /// adjacent entries in the map.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FEATURE_LOCK_CONFIRM_1 = new RegisterInfo("FEATURE_LOCK_CONFIRM_1", (ushort)16519, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulFeatureLockMask1_confirm
            public static ModbusRegisterInfo.RegisterInfo FEATURE_ENABLE_2 = new RegisterInfo("FEATURE_ENABLE_2", (ushort)16521, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulFeatureEnableMask2
            public static ModbusRegisterInfo.RegisterInfo FEATURE_DISABLE_2 = new RegisterInfo("FEATURE_DISABLE_2", (ushort)16523, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulFeatureDisableMask2
            public static ModbusRegisterInfo.RegisterInfo FEATURE_LOCK_2 = new RegisterInfo("FEATURE_LOCK_2", (ushort)16525, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulFeatureLockMask2
            public static ModbusRegisterInfo.RegisterInfo FEATURE_LOCK_CONFIRM_2 = new RegisterInfo("FEATURE_LOCK_CONFIRM_2", (ushort)16527, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulFeatureLockMask2_confirm
            /// <summary>
            /// DEVICE_TYPE at 16565 is the first address after the omitted MAP_TIMESTAMP, a uint
            /// that covers 16563–16564. No descriptor is declared for 16528 through 16562, between
            /// FEATURE_LOCK_CONFIRM_2's two registers and MAP_TIMESTAMP.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DEVICE_TYPE = new RegisterInfo("DEVICE_TYPE", (ushort)16565, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cDeviceType
            public static ModbusRegisterInfo.RegisterInfo MAP_VSN = new RegisterInfo("MAP_VSN", (ushort)16566, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiModbusMapVersion
            public static ModbusRegisterInfo.RegisterInfo DEVICE_FW = new RegisterInfo("DEVICE_FW", (ushort)16567, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cDeviceFWVersion
            public static ModbusRegisterInfo.RegisterInfo HW_PLATFORM_CFG = new RegisterInfo("HW_PLATFORM_CFG", (ushort)16568, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cHwPlatformConfig
            public static ModbusRegisterInfo.RegisterInfo CHIP_TYPE = new RegisterInfo("CHIP_TYPE", (ushort)16569, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cChipType
            /// <summary>
            /// FLASH_SIZE is a single ushort at 16570. The four memory figures that follow are
            /// uints at 16571, 16573, 16575 and 16577, each covering two registers, and the ushort
            /// NVS figures resume at 16579. A value above 65535 cannot be represented in
            /// FLASH_SIZE's ushort, unlike the uint RAM figures.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FLASH_SIZE = new RegisterInfo("FLASH_SIZE", (ushort)16570, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiFlashSize
            public static ModbusRegisterInfo.RegisterInfo INT_RAM = new RegisterInfo("INT_RAM", (ushort)16571, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulRamSize
            public static ModbusRegisterInfo.RegisterInfo INT_RAM_FREE = new RegisterInfo("INT_RAM_FREE", (ushort)16573, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulRamFreeSize
            public static ModbusRegisterInfo.RegisterInfo EXT_RAM = new RegisterInfo("EXT_RAM", (ushort)16575, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulPsRamSize
            public static ModbusRegisterInfo.RegisterInfo EXT_RAM_FREE = new RegisterInfo("EXT_RAM_FREE", (ushort)16577, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulPsRamFreeSize
            /// <summary>
            /// The six NVS size and free entries are ushorts packed into 16579–16584, one register
            /// each, with size and free alternating for the factory, first and second stores.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo NVS_FACT_SIZE = new RegisterInfo("NVS_FACT_SIZE", (ushort)16579, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiNvsFactSize
            public static ModbusRegisterInfo.RegisterInfo NVS_FACT_FREE = new RegisterInfo("NVS_FACT_FREE", (ushort)16580, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiNvsFactFreeSize
            public static ModbusRegisterInfo.RegisterInfo NVS_1_SIZE = new RegisterInfo("NVS_1_SIZE", (ushort)16581, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiNvs1Size
            public static ModbusRegisterInfo.RegisterInfo NVS_1_FREE = new RegisterInfo("NVS_1_FREE", (ushort)16582, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiNvs1FreeSize
            public static ModbusRegisterInfo.RegisterInfo NVS_2_SIZE = new RegisterInfo("NVS_2_SIZE", (ushort)16583, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiNvs2Size
            public static ModbusRegisterInfo.RegisterInfo NVS_2_FREE = new RegisterInfo("NVS_2_FREE", (ushort)16584, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiNvs2FreeSize
            /// <summary>
            /// The SPI FAT and SD entries alternate widths. The uints sit at 16585 and 16587, a
            /// ushort sector size at 16589, the SD_STATUS string at 16590, the uints SD_CARD_SZ and
            /// SD_CARD_FREE at 16591 and 16593, and SD_SECTOR_SZ at 16595. A decoder that assumes
            /// one fixed width across the group would read the wrong registers.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SPI_FAT_SZ = new RegisterInfo("SPI_FAT_SZ", (ushort)16585, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulSpiFatSize
            public static ModbusRegisterInfo.RegisterInfo SPI_FAT_FREE = new RegisterInfo("SPI_FAT_FREE", (ushort)16587, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulSpiFatFreeSize
            public static ModbusRegisterInfo.RegisterInfo SPI_FAT_SECTOR_SZ = new RegisterInfo("SPI_FAT_SECTOR_SZ", (ushort)16589, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //uiSpiFatSectorSize
            public static ModbusRegisterInfo.RegisterInfo SD_STATUS = new RegisterInfo("SD_STATUS", (ushort)16590, typeof(string), 64u, RegisterInfo.RegType.READ_WRITE); //cSdMmcCardInitStatus
            public static ModbusRegisterInfo.RegisterInfo SD_CARD_SZ = new RegisterInfo("SD_CARD_SZ", (ushort)16591, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulSD_SectorCount
            public static ModbusRegisterInfo.RegisterInfo SD_CARD_FREE = new RegisterInfo("SD_CARD_FREE", (ushort)16593, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulSD_FreeSize
            public static ModbusRegisterInfo.RegisterInfo SD_SECTOR_SZ = new RegisterInfo("SD_SECTOR_SZ", (ushort)16595, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usSD_SectorSize
            /// <summary>
            /// UPDATE_INFO (count 125) and UPDATE_PROGRESS (count 32) are strings at 16596 and
            /// 16597, followed by the two ushorts UPDATE_POINT and UPDATE_STATE at 16598 and 16599.
            /// No descriptor is declared for 16600 through 16608, before TIME_FLAGS.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo UPDATE_INFO = new RegisterInfo("UPDATE_INFO", (ushort)16596, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cUpdateInformation
            public static ModbusRegisterInfo.RegisterInfo UPDATE_PROGRESS = new RegisterInfo("UPDATE_PROGRESS", (ushort)16597, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cUpdateProgress
            public static ModbusRegisterInfo.RegisterInfo UPDATE_POINT = new RegisterInfo("UPDATE_POINT", (ushort)16598, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usUpdatePoint
            public static ModbusRegisterInfo.RegisterInfo UPDATE_STATE = new RegisterInfo("UPDATE_STATE", (ushort)16599, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usUpdateState
            public static ModbusRegisterInfo.RegisterInfo TIME_FLAGS = new RegisterInfo("TIME_FLAGS", (ushort)16609, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usTimeFlags
            public static ModbusRegisterInfo.RegisterInfo TIMEZONE_NAME = new RegisterInfo("TIMEZONE_NAME", (ushort)16610, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cTimeZoneName
            /// <summary>
            /// EPOCH_TIME is a uint covering 16611–16612, which is why UTC_TIME starts at 16613.
            /// Reading only one register of it yields half of the 32-bit value.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo EPOCH_TIME = new RegisterInfo("EPOCH_TIME", (ushort)16611, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulUtcEpoch
            public static ModbusRegisterInfo.RegisterInfo UTC_TIME = new RegisterInfo("UTC_TIME", (ushort)16613, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cTimeUtcString
            public static ModbusRegisterInfo.RegisterInfo LOCAL_TIME = new RegisterInfo("LOCAL_TIME", (ushort)16614, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cTimeLocalString
            public static ModbusRegisterInfo.RegisterInfo TIMEZONE_RULE = new RegisterInfo("TIMEZONE_RULE", (ushort)16615, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cTimeZoneRules
            /// <summary>
            /// SNTP_SPARE fills 16616, between the TIMEZONE_RULE string at 16615 and the
            /// SNTP_INTERVAL uint at 16617–16618. Because addresses are literal, deleting this
            /// entry would leave 16616 undescribed without moving SNTP_INTERVAL.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SNTP_SPARE = new RegisterInfo("SNTP_SPARE", (ushort)16616, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //spare
            public static ModbusRegisterInfo.RegisterInfo SNTP_INTERVAL = new RegisterInfo("SNTP_INTERVAL", (ushort)16617, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulSntpIntervalSecs
            /// <summary>
            /// SYS_CMD is a string with count 125 at 16640, the highest SYS_INFO address. WIFI
            /// begins directly after it at 16641.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SYS_CMD = new RegisterInfo("SYS_CMD", (ushort)16640, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cSysCmd

            /// <summary>
            /// Fields here are static descriptors built exactly like their parent's and reached as
            /// SYS_INFO.Omitted.NAME. Being in this class does not keep them out of the built map:
            /// BuildLegacyDynamicMapObject adds each one under the label "SYS_INFO.OMMITTED", with
            /// that spelling, instead of "SYS_INFO". The label is the only difference.
            /// </summary>
            public class Omitted
            {
                /// <summary>
                /// PRODUCT_CODE is a string with count 125 at 16395. No descriptor is declared for
                /// 16396 through 16400, and UP_TIME, a uint, covers 16401–16402.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PRODUCT_CODE = new RegisterInfo("PRODUCT_CODE", (ushort)16395, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cProductCode
                public static ModbusRegisterInfo.RegisterInfo UP_TIME = new RegisterInfo("UP_TIME", (ushort)16401, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulUpTime
                /// <summary>
                /// MODE_BUTTON, USB_DETECT and SLEEP_MODE are consecutive ushorts at 16449–16451.
                /// No descriptor is declared for 16403 through 16448.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo MODE_BUTTON = new RegisterInfo("MODE_BUTTON", (ushort)16449, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usModeButton
                public static ModbusRegisterInfo.RegisterInfo USB_DETECT = new RegisterInfo("USB_DETECT", (ushort)16450, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usUsbDetect
                public static ModbusRegisterInfo.RegisterInfo SLEEP_MODE = new RegisterInfo("SLEEP_MODE", (ushort)16451, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usSleepMode
                /// <summary>
                /// RELAY_ENA_MASK at 16512 sits directly below FEATURE_ENABLE_1 at 16513. The
                /// builder adds it just before that entry so the calls stay in address order.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo RELAY_ENA_MASK = new RegisterInfo("RELAY_ENA_MASK", (ushort)16512, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usRelayEnableMask
                /// <summary>
                /// MAP_TIMESTAMP is a uint covering 16563–16564. It is added between
                /// FEATURE_LOCK_CONFIRM_2 and DEVICE_TYPE, matching its address position.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo MAP_TIMESTAMP = new RegisterInfo("MAP_TIMESTAMP", (ushort)16563, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulModbusRegMapTimestamp
            }
        }  //End Array Definition: SYS_INFO

        /// <summary>
        /// WIFI holds five parts: station status at 16641–16662, two station configuration slots at
        /// 16673–16690 and 16705–16722, access-point status at 16769–16787, and one access-point
        /// slot at 16801–16818. The scan registers between these parts and the power-save register
        /// at 16865 are in Omitted. Slot 2 sits 32 addresses above slot 1 for each matching field:
        /// STA1_IP is 16679 and STA2_IP is 16711.
        /// </summary>
        public class WIFI        //Begin Array Definition: WIFI
        {
            public static ModbusRegisterInfo.RegisterInfo STA_ACTIVE_IDX = new RegisterInfo("STA_ACTIVE_IDX", (ushort)16641, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usActiveWiFiStaConfig
            public static ModbusRegisterInfo.RegisterInfo STA_STATUS = new RegisterInfo("STA_STATUS", (ushort)16642, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usWiFiStaStatus
            public static ModbusRegisterInfo.RegisterInfo STA_ENA = new RegisterInfo("STA_ENA", (ushort)16643, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usEnaWiFiSta
            /// <summary>
            /// STA_MAC is a string with count 10. The same count is used by the BSSID strings,
            /// AP_MAC, XBEE.PPP_MAC, ETH.MAC and ETH.PHY_INFO.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA_MAC = new RegisterInfo("STA_MAC", (ushort)16644, typeof(string), 10u, RegisterInfo.RegType.READ_WRITE); //cWiFiMacString
            public static ModbusRegisterInfo.RegisterInfo STA_SSID = new RegisterInfo("STA_SSID", (ushort)16645, typeof(string), 16u, RegisterInfo.RegType.READ_WRITE); //cWiFiSsidString
            public static ModbusRegisterInfo.RegisterInfo STA_BSSID = new RegisterInfo("STA_BSSID", (ushort)16646, typeof(string), 10u, RegisterInfo.RegType.READ_WRITE); //cWiFiBSsidString
            /// <summary>
            /// The five address entries are uints at 16647, 16649, 16651, 16653 and 16655, two
            /// registers each. In this status block GWY comes before SUB. The slot blocks and the
            /// ETH and PPP blocks put SUB first (STA1_SUB is 16681, STA1_GWY is 16683). Code that
            /// walks these fields by position instead of by name will pair them differently across
            /// blocks.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA_IP = new RegisterInfo("STA_IP", (ushort)16647, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulWiFiStaIpAddress
            public static ModbusRegisterInfo.RegisterInfo STA_GWY = new RegisterInfo("STA_GWY", (ushort)16649, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulWiFiStaGwyAddress
            public static ModbusRegisterInfo.RegisterInfo STA_SUB = new RegisterInfo("STA_SUB", (ushort)16651, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulWiFiStaSubAddress
            public static ModbusRegisterInfo.RegisterInfo STA_DNS1 = new RegisterInfo("STA_DNS1", (ushort)16653, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulWiFiStaDns1Address
            public static ModbusRegisterInfo.RegisterInfo STA_DNS2 = new RegisterInfo("STA_DNS2", (ushort)16655, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulWiFiStaDns2Address
            /// <summary>
            /// STA_DNS2 covers 16655–16656, and STA_CON_COUNT starts at 16658. No descriptor is
            /// declared for 16657.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA_CON_COUNT = new RegisterInfo("STA_CON_COUNT", (ushort)16658, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usWiFiStaConnectionCount
            public static ModbusRegisterInfo.RegisterInfo STA_CH = new RegisterInfo("STA_CH", (ushort)16659, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usWiFiStaChannel
            public static ModbusRegisterInfo.RegisterInfo STA_SPARE = new RegisterInfo("STA_SPARE", (ushort)16660, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usSpare
            /// <summary>
            /// STA_RSSI is declared as short, not ushort, so its register is read as a signed
            /// value. A raw register of 0xFFC4 becomes -60 rather than 65476. STA_SIGNAL, next to
            /// it, stays unsigned.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA_RSSI = new RegisterInfo("STA_RSSI", (ushort)16661, typeof(short), 1u, RegisterInfo.RegType.READ_WRITE); //sWiFiStaRSSI
            public static ModbusRegisterInfo.RegisterInfo STA_SIGNAL = new RegisterInfo("STA_SIGNAL", (ushort)16662, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usWiFiStaSignal
            /// <summary>
            /// STA1_SSID has count 16, while STA2_SSID has count 32. The two slots differ here, so
            /// each slot's string sizes must be taken from its own descriptor rather than copied
            /// from the partner slot.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA1_SSID = new RegisterInfo("STA1_SSID", (ushort)16673, typeof(string), 16u, RegisterInfo.RegType.READ_WRITE); //cCfgSsid1
            public static ModbusRegisterInfo.RegisterInfo STA1_BSSID = new RegisterInfo("STA1_BSSID", (ushort)16674, typeof(string), 10u, RegisterInfo.RegType.READ_WRITE); //cCfgbSsid1
            public static ModbusRegisterInfo.RegisterInfo STA1_PWD = new RegisterInfo("STA1_PWD", (ushort)16675, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cCfgPassword1
            public static ModbusRegisterInfo.RegisterInfo STA1_DHCP_ENA = new RegisterInfo("STA1_DHCP_ENA", (ushort)16676, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgDhcpEnable1
            public static ModbusRegisterInfo.RegisterInfo STA1_CHANNEL = new RegisterInfo("STA1_CHANNEL", (ushort)16677, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgChannel1
            /// <summary>
            /// STA1_SPARE at 16678 is a ushort that places STA1_IP at 16679. The uint addresses
            /// that follow are 16679, 16681, 16683, 16685 and 16687, and STA1_PERMISSIONS resumes
            /// single steps at 16689.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA1_SPARE = new RegisterInfo("STA1_SPARE", (ushort)16678, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usSpare1
            public static ModbusRegisterInfo.RegisterInfo STA1_IP = new RegisterInfo("STA1_IP", (ushort)16679, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticIp1
            public static ModbusRegisterInfo.RegisterInfo STA1_SUB = new RegisterInfo("STA1_SUB", (ushort)16681, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticSub1
            public static ModbusRegisterInfo.RegisterInfo STA1_GWY = new RegisterInfo("STA1_GWY", (ushort)16683, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticGwy1
            public static ModbusRegisterInfo.RegisterInfo STA1_DNS1 = new RegisterInfo("STA1_DNS1", (ushort)16685, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticDns11
            public static ModbusRegisterInfo.RegisterInfo STA1_DNS2 = new RegisterInfo("STA1_DNS2", (ushort)16687, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticDns21
            public static ModbusRegisterInfo.RegisterInfo STA1_PERMISSIONS = new RegisterInfo("STA1_PERMISSIONS", (ushort)16689, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgPermissions1
            public static ModbusRegisterInfo.RegisterInfo STA1_FLAGS = new RegisterInfo("STA1_FLAGS", (ushort)16690, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgWiFiFlags1
            /// <summary>
            /// STA2 repeats STA1's sequence 32 addresses higher, from 16705 (SSID) to 16722
            /// (FLAGS). Every field keeps the same type, and only the SSID count differs (32 here,
            /// 16 in slot 1).
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA2_SSID = new RegisterInfo("STA2_SSID", (ushort)16705, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cCfgSsid2
            public static ModbusRegisterInfo.RegisterInfo STA2_BSSID = new RegisterInfo("STA2_BSSID", (ushort)16706, typeof(string), 10u, RegisterInfo.RegType.READ_WRITE); //cCfgbSsid2
            public static ModbusRegisterInfo.RegisterInfo STA2_PWD = new RegisterInfo("STA2_PWD", (ushort)16707, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cCfgPassword2
            public static ModbusRegisterInfo.RegisterInfo STA2_DHCP_ENA = new RegisterInfo("STA2_DHCP_ENA", (ushort)16708, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgDhcpEnable2
            public static ModbusRegisterInfo.RegisterInfo STA2_CHANNEL = new RegisterInfo("STA2_CHANNEL", (ushort)16709, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgChannel2
            public static ModbusRegisterInfo.RegisterInfo STA2_SPARE = new RegisterInfo("STA2_SPARE", (ushort)16710, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usSpare
            public static ModbusRegisterInfo.RegisterInfo STA2_IP = new RegisterInfo("STA2_IP", (ushort)16711, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticIp2
            public static ModbusRegisterInfo.RegisterInfo STA2_SUB = new RegisterInfo("STA2_SUB", (ushort)16713, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticSub2
            public static ModbusRegisterInfo.RegisterInfo STA2_GWY = new RegisterInfo("STA2_GWY", (ushort)16715, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticGwy2
            public static ModbusRegisterInfo.RegisterInfo STA2_DNS1 = new RegisterInfo("STA2_DNS1", (ushort)16717, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticDns12
            public static ModbusRegisterInfo.RegisterInfo STA2_DNS2 = new RegisterInfo("STA2_DNS2", (ushort)16719, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticDns22
            public static ModbusRegisterInfo.RegisterInfo STA2_PERMISSIONS = new RegisterInfo("STA2_PERMISSIONS", (ushort)16721, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgPermissions2
            public static ModbusRegisterInfo.RegisterInfo STA2_FLAGS = new RegisterInfo("STA2_FLAGS", (ushort)16722, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgWiFiFlags2
            /// <summary>
            /// AP_ACTIVE_IDX at 16769 directly follows the omitted SCAN_RESULT_STR at 16768. The
            /// builder adds it right after the scan block.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo AP_ACTIVE_IDX = new RegisterInfo("AP_ACTIVE_IDX", (ushort)16769, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usActiveWiFiApConfig
            public static ModbusRegisterInfo.RegisterInfo AP_STATUS = new RegisterInfo("AP_STATUS", (ushort)16770, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usWiFiApStatus
            public static ModbusRegisterInfo.RegisterInfo AP_ENA = new RegisterInfo("AP_ENA", (ushort)16771, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usEnaWiFiAp
            /// <summary>
            /// AP_TEMP_ENA is a ushort at 16772 that has no counterpart in the station status
            /// block. For this reason AP_MAC is at 16773, while STA_MAC is at 16644, and the two
            /// status blocks do not line up at a fixed offset.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo AP_TEMP_ENA = new RegisterInfo("AP_TEMP_ENA", (ushort)16772, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usEnaTempWiFiAp
            public static ModbusRegisterInfo.RegisterInfo AP_MAC = new RegisterInfo("AP_MAC", (ushort)16773, typeof(string), 10u, RegisterInfo.RegType.READ_WRITE); //cWiFiApMacString
            public static ModbusRegisterInfo.RegisterInfo AP_SSID = new RegisterInfo("AP_SSID", (ushort)16774, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cWiFiApSsidString
            public static ModbusRegisterInfo.RegisterInfo AP_IP = new RegisterInfo("AP_IP", (ushort)16775, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulWiFiApIpAddress
            public static ModbusRegisterInfo.RegisterInfo AP_SUB = new RegisterInfo("AP_SUB", (ushort)16777, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulWiFiApSubAddress
            public static ModbusRegisterInfo.RegisterInfo AP_GWY = new RegisterInfo("AP_GWY", (ushort)16779, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulWiFiApGwyAddress
            public static ModbusRegisterInfo.RegisterInfo AP_DNS1 = new RegisterInfo("AP_DNS1", (ushort)16781, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulWiFiApDns1Address
            public static ModbusRegisterInfo.RegisterInfo AP_DNS2 = new RegisterInfo("AP_DNS2", (ushort)16783, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulWiFiApDns2Address
            /// <summary>
            /// AP_DNS2 covers 16783–16784, and AP_CH starts at 16786. No descriptor is declared for
            /// 16785.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo AP_CH = new RegisterInfo("AP_CH", (ushort)16786, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usWiFiApChannel
            /// <summary>
            /// AP_NUM_CLIENTS is declared as short, so its register is read as signed.
            /// STA_CON_COUNT and ETH.CON_COUNT are both ushort.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo AP_NUM_CLIENTS = new RegisterInfo("AP_NUM_CLIENTS", (ushort)16787, typeof(short), 1u, RegisterInfo.RegType.READ_WRITE); //sWiFiApClientCount
            /// <summary>
            /// The AP1 slot lines up with STA1 at a fixed offset of 128 for fields at the same
            /// position: AP1_SSID is 16801 and STA1_SSID is 16673, AP1_IP is 16807 and STA1_IP is
            /// 16679. Where STA1 has a BSSID string at offset 1, AP1 has the ushort AP1_SPARE
            /// instead.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo AP1_SSID = new RegisterInfo("AP1_SSID", (ushort)16801, typeof(string), 16u, RegisterInfo.RegType.READ_WRITE); //cCfgSsidAp1
            public static ModbusRegisterInfo.RegisterInfo AP1_SPARE = new RegisterInfo("AP1_SPARE", (ushort)16802, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usSpare
            public static ModbusRegisterInfo.RegisterInfo AP1_PWD = new RegisterInfo("AP1_PWD", (ushort)16803, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cCfgPasswordAp1
            public static ModbusRegisterInfo.RegisterInfo AP1_DHCP_ENA = new RegisterInfo("AP1_DHCP_ENA", (ushort)16804, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgDhcpEnableAp1
            public static ModbusRegisterInfo.RegisterInfo AP1_CHANNEL = new RegisterInfo("AP1_CHANNEL", (ushort)16805, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgChannelAp1
            public static ModbusRegisterInfo.RegisterInfo AP1_SPARE2 = new RegisterInfo("AP1_SPARE2", (ushort)16806, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usSpare
            public static ModbusRegisterInfo.RegisterInfo AP1_IP = new RegisterInfo("AP1_IP", (ushort)16807, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticIpAp1
            public static ModbusRegisterInfo.RegisterInfo AP1_SUB = new RegisterInfo("AP1_SUB", (ushort)16809, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticSubAp1
            public static ModbusRegisterInfo.RegisterInfo AP1_GWY = new RegisterInfo("AP1_GWY", (ushort)16811, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticGwyAp1
            public static ModbusRegisterInfo.RegisterInfo AP1_DNS1 = new RegisterInfo("AP1_DNS1", (ushort)16813, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticDns1Ap1
            public static ModbusRegisterInfo.RegisterInfo AP1_DNS2 = new RegisterInfo("AP1_DNS2", (ushort)16815, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticDns2Ap1
            public static ModbusRegisterInfo.RegisterInfo AP1_PERMISSIONS = new RegisterInfo("AP1_PERMISSIONS", (ushort)16817, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgPermissionsAp1
            public static ModbusRegisterInfo.RegisterInfo AP1_FLAGS = new RegisterInfo("AP1_FLAGS", (ushort)16818, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgWiFiFlagsAp1

            /// <summary>
            /// These scan descriptors occupy 16741–16768, between STA2_FLAGS at 16722 and
            /// AP_ACTIVE_IDX at 16769. PS_MODE is the exception at 16865, above AP1_FLAGS. The
            /// builder adds each of them at its address position under "WIFI.OMMITTED".
            /// </summary>
            public class Omitted
            {
                public static ModbusRegisterInfo.RegisterInfo SCAN_BUSY = new RegisterInfo("SCAN_BUSY", (ushort)16741, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgWiFiScanBusy
                public static ModbusRegisterInfo.RegisterInfo SCAN_RESULT_COUNT = new RegisterInfo("SCAN_RESULT_COUNT", (ushort)16742, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgWiFiScanResultCount
                public static ModbusRegisterInfo.RegisterInfo SCAN_IDX = new RegisterInfo("SCAN_IDX", (ushort)16743, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgWiFiScanInfoIdx
                /// <summary>
                /// The three BSSID parts here are separate ushorts at 16744–16746. Elsewhere in
                /// this map, BSSID entries are single strings with count 10.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo SCAN_BSSID1 = new RegisterInfo("SCAN_BSSID1", (ushort)16744, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgWiFiScanBSsid1
                public static ModbusRegisterInfo.RegisterInfo SCAN_BSSID2 = new RegisterInfo("SCAN_BSSID2", (ushort)16745, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgWiFiScanBSsid2
                public static ModbusRegisterInfo.RegisterInfo SCAN_BSSID3 = new RegisterInfo("SCAN_BSSID3", (ushort)16746, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgWiFiScanBSsid3
                public static ModbusRegisterInfo.RegisterInfo SCAN_CH = new RegisterInfo("SCAN_CH", (ushort)16747, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgWiFiScanChannel
                public static ModbusRegisterInfo.RegisterInfo SCAN_SIGNAL = new RegisterInfo("SCAN_SIGNAL", (ushort)16748, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgWiFiScanSignal
                /// <summary>
                /// SCAN_RSSI is a short, read as signed like STA_RSSI.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo SCAN_RSSI = new RegisterInfo("SCAN_RSSI", (ushort)16749, typeof(short), 1u, RegisterInfo.RegType.READ_WRITE); //sCfgWiFiScanRSSI
                public static ModbusRegisterInfo.RegisterInfo SCAN_SECURITY = new RegisterInfo("SCAN_SECURITY", (ushort)16750, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgWiFiScanSecurity
                public static ModbusRegisterInfo.RegisterInfo SCAN_FLAGS = new RegisterInfo("SCAN_FLAGS", (ushort)16751, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgWiFiScanFlags
                /// <summary>
                /// SCAN_SSID is a string at 16752. No descriptor is declared for 16753 through
                /// 16767, and SCAN_RESULT_STR, a string with count 64, is at 16768.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo SCAN_SSID = new RegisterInfo("SCAN_SSID", (ushort)16752, typeof(string), 16u, RegisterInfo.RegType.READ_WRITE); //cCfgWiFiScanSsid
                public static ModbusRegisterInfo.RegisterInfo SCAN_RESULT_STR = new RegisterInfo("SCAN_RESULT_STR", (ushort)16768, typeof(string), 64u, RegisterInfo.RegType.READ_WRITE); //cCfgWiFiScanResultString
                public static ModbusRegisterInfo.RegisterInfo PS_MODE = new RegisterInfo("PS_MODE", (ushort)16865, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgWiFiPowerSaveMode
            }
        }  //End Array Definition: WIFI

        /// <summary>
        /// XBEE holds radio identity and status at 16897–16913, cellular strings at 16929–16934
        /// (CELL_EID in Omitted), PPP status at 17025–17040, and PPP slot-1 settings at
        /// 17063–17071. It has no separate nested class for the PPP slot; the slot fields are
        /// distinguished by the PPP1_ prefix.
        /// </summary>
        public class XBEE      //Begin Array Definition: XBEE
        {
            /// <summary>
            /// The name strings "STATUS" and "ENA" also appear in ETH, and "STATUS" also appears in
            /// BOOTLOADER. In C# they are kept apart by the class qualifier, but the RegisterInfo
            /// name strings are identical, so only the address, and the group label passed to Add,
            /// distinguish these descriptors.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STATUS = new RegisterInfo("STATUS", (ushort)16897, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usXBeeStatus
            public static ModbusRegisterInfo.RegisterInfo ENA = new RegisterInfo("ENA", (ushort)16898, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usXBeeEnable
            public static ModbusRegisterInfo.RegisterInfo TYPE_STR = new RegisterInfo("TYPE_STR", (ushort)16899, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cXBeeDevTypeString
            public static ModbusRegisterInfo.RegisterInfo MODEL_STR = new RegisterInfo("MODEL_STR", (ushort)16900, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cXBeeModelString
            public static ModbusRegisterInfo.RegisterInfo FIRMWARE_STR = new RegisterInfo("FIRMWARE_STR", (ushort)16901, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cXBeeFirmwareString
            public static ModbusRegisterInfo.RegisterInfo UNIQUE_ID_STR = new RegisterInfo("UNIQUE_ID_STR", (ushort)16902, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cXBeeUniqueIdString
            public static ModbusRegisterInfo.RegisterInfo NETWORK = new RegisterInfo("NETWORK", (ushort)16903, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cXBeeNetworkString
            /// <summary>
            /// SIGNAL and SIG_QUALITY are unsigned ushorts at 16904–16905, unlike the WiFi RSSI
            /// entries, which are declared as short.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SIGNAL = new RegisterInfo("SIGNAL", (ushort)16904, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usXBeeRssi
            public static ModbusRegisterInfo.RegisterInfo SIG_QUALITY = new RegisterInfo("SIG_QUALITY", (ushort)16905, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usXBeeSignalQuality
            public static ModbusRegisterInfo.RegisterInfo NET_TECHNOLOGY = new RegisterInfo("NET_TECHNOLOGY", (ushort)16906, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cXBeeNetworkTechnology
            public static ModbusRegisterInfo.RegisterInfo RF_STATUS = new RegisterInfo("RF_STATUS", (ushort)16907, typeof(string), 64u, RegisterInfo.RegType.READ_WRITE); //cXBeeRFStatusString
            /// <summary>
            /// CONFIG_NAME at 16913 follows RF_STATUS at 16907. No descriptor is declared for 16908
            /// through 16912 or for 16914 through 16928.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo CONFIG_NAME = new RegisterInfo("CONFIG_NAME", (ushort)16913, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cXBeeNetPortConfigName
            public static ModbusRegisterInfo.RegisterInfo CELL_APN = new RegisterInfo("CELL_APN", (ushort)16929, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cXBeeCellApn
            public static ModbusRegisterInfo.RegisterInfo CELL_IMEI = new RegisterInfo("CELL_IMEI", (ushort)16930, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cXBeeCellImei
            public static ModbusRegisterInfo.RegisterInfo CELL_IMSI = new RegisterInfo("CELL_IMSI", (ushort)16931, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cXBeeCellImsi
            public static ModbusRegisterInfo.RegisterInfo CELL_CCID = new RegisterInfo("CELL_CCID", (ushort)16932, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cXBeeCellCcid
            public static ModbusRegisterInfo.RegisterInfo CELL_SIM_INFO = new RegisterInfo("CELL_SIM_INFO", (ushort)16933, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cXBeeCellSimInfo
            /// <summary>
            /// PPP_ACTIVE_IDX starts the PPP block at 17025. No descriptor is declared for 16935
            /// through 17024, after the omitted CELL_EID.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PPP_ACTIVE_IDX = new RegisterInfo("PPP_ACTIVE_IDX", (ushort)17025, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usActiveXbeePppConfig
            public static ModbusRegisterInfo.RegisterInfo PPP_STATUS = new RegisterInfo("PPP_STATUS", (ushort)17026, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usXbeePppStatus
            public static ModbusRegisterInfo.RegisterInfo PPP_ENA = new RegisterInfo("PPP_ENA", (ushort)17027, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usEnaXbeePpp
            public static ModbusRegisterInfo.RegisterInfo PPP_MAC = new RegisterInfo("PPP_MAC", (ushort)17028, typeof(string), 10u, RegisterInfo.RegType.READ_WRITE); //cXbeePppMacString
            public static ModbusRegisterInfo.RegisterInfo PPP_DHCP_ENA = new RegisterInfo("PPP_DHCP_ENA", (ushort)17029, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usEnaPppDhcpAlways
            public static ModbusRegisterInfo.RegisterInfo PPP_SPARE = new RegisterInfo("PPP_SPARE", (ushort)17030, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usSpare
            /// <summary>
            /// The PPP address entries are uints at 17031, 17033, 17035, 17037 and 17039, in IP,
            /// SUB, GWY, DNS1, DNS2 order, two registers each.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PPP_IP = new RegisterInfo("PPP_IP", (ushort)17031, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulXbeePppIpAddress
            public static ModbusRegisterInfo.RegisterInfo PPP_SUB = new RegisterInfo("PPP_SUB", (ushort)17033, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulXbeePppSubAddress
            public static ModbusRegisterInfo.RegisterInfo PPP_GWY = new RegisterInfo("PPP_GWY", (ushort)17035, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulXbeePppGwyAddress
            public static ModbusRegisterInfo.RegisterInfo PPP_DNS1 = new RegisterInfo("PPP_DNS1", (ushort)17037, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulXbeePppDns1Address
            public static ModbusRegisterInfo.RegisterInfo PPP_DNS2 = new RegisterInfo("PPP_DNS2", (ushort)17039, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulXbeePppDns2Address
            /// <summary>
            /// PPP1_DNS1 at 17063 is the first slot-1 field. No descriptor is declared for 17041
            /// through 17062, above PPP_DNS2.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PPP1_DNS1 = new RegisterInfo("PPP1_DNS1", (ushort)17063, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticDns1Ppp1
            public static ModbusRegisterInfo.RegisterInfo PPP1_DNS2 = new RegisterInfo("PPP1_DNS2", (ushort)17065, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticDns2Ppp1
            public static ModbusRegisterInfo.RegisterInfo PPP1_AUTH = new RegisterInfo("PPP1_AUTH", (ushort)17067, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgPppAuthProtocolPpp1
            /// <summary>
            /// PPP1_USERNAME and PPP1_PASSWORD are strings with count 64 at consecutive addresses,
            /// 17068 and 17069, each taking one address step like the other strings.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PPP1_USERNAME = new RegisterInfo("PPP1_USERNAME", (ushort)17068, typeof(string), 64u, RegisterInfo.RegType.READ_WRITE); //cCfgPppUsernamePpp1
            public static ModbusRegisterInfo.RegisterInfo PPP1_PASSWORD = new RegisterInfo("PPP1_PASSWORD", (ushort)17069, typeof(string), 64u, RegisterInfo.RegType.READ_WRITE); //cCfgPppPasswordPpp1
            public static ModbusRegisterInfo.RegisterInfo PPP1_PERMISSIONS = new RegisterInfo("PPP1_PERMISSIONS", (ushort)17070, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgPermissionsPpp1
            public static ModbusRegisterInfo.RegisterInfo PPP1_FLAGS = new RegisterInfo("PPP1_FLAGS", (ushort)17071, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgFlagsPpp1

            /// <summary>
            /// CELL_EID is the only omitted XBEE descriptor. At 16934 it sits directly above
            /// CELL_SIM_INFO at 16933, so the builder adds it between CELL_SIM_INFO and
            /// PPP_ACTIVE_IDX under "XBEE.OMMITTED".
            /// </summary>
            public class Omitted
            {
                public static ModbusRegisterInfo.RegisterInfo CELL_EID = new RegisterInfo("CELL_EID", (ushort)16934, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cXBeeCellEid
            }
        }  //End Array Definition: XBEE

        /// <summary>
        /// ETH holds live link status at 17153–17172, then configured static addresses at
        /// 17185–17196 and DHCP-server addresses at 17197–17202. It has no Omitted class, so every
        /// ETH entry is added under the label "ETH".
        /// </summary>
        public class ETH         //Begin Array Definition: ETH
        {
            public static ModbusRegisterInfo.RegisterInfo STATUS = new RegisterInfo("STATUS", (ushort)17153, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usEthStatus
            public static ModbusRegisterInfo.RegisterInfo ENA = new RegisterInfo("ENA", (ushort)17154, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usEnaEth
            public static ModbusRegisterInfo.RegisterInfo MAC = new RegisterInfo("MAC", (ushort)17155, typeof(string), 10u, RegisterInfo.RegType.READ_WRITE); //cEthMacString
            public static ModbusRegisterInfo.RegisterInfo PHY_INFO = new RegisterInfo("PHY_INFO", (ushort)17156, typeof(string), 10u, RegisterInfo.RegType.READ_WRITE); //cEthPhyInfo
            /// <summary>
            /// LINK_SPEED is a single ushort register, so it can hold 0–65535 and no more.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo LINK_SPEED = new RegisterInfo("LINK_SPEED", (ushort)17157, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //ulEthEtherSpeed
            public static ModbusRegisterInfo.RegisterInfo DHCP_STATUS = new RegisterInfo("DHCP_STATUS", (ushort)17158, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usEthDhcpStatus
            /// <summary>
            /// The live address entries are uints at 17159, 17161, 17163, 17165 and 17167, in IP,
            /// SUB, GWY, DNS1, DNS2 order. DNS2 covers 17167–17168, which is why CON_COUNT is at
            /// 17169.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo IP = new RegisterInfo("IP", (ushort)17159, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulEthIpAddress
            public static ModbusRegisterInfo.RegisterInfo SUB = new RegisterInfo("SUB", (ushort)17161, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulEthSubAddress
            public static ModbusRegisterInfo.RegisterInfo GWY = new RegisterInfo("GWY", (ushort)17163, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulEthGwyAddress
            public static ModbusRegisterInfo.RegisterInfo DNS1 = new RegisterInfo("DNS1", (ushort)17165, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulEthDns1Address
            public static ModbusRegisterInfo.RegisterInfo DNS2 = new RegisterInfo("DNS2", (ushort)17167, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulEthDns2Address
            /// <summary>
            /// CON_COUNT is at 17169 and PERMISSIONS at 17171. No descriptor is declared for 17170.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo CON_COUNT = new RegisterInfo("CON_COUNT", (ushort)17169, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usEthConnectionCount
            public static ModbusRegisterInfo.RegisterInfo PERMISSIONS = new RegisterInfo("PERMISSIONS", (ushort)17171, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usEthPermissions
            public static ModbusRegisterInfo.RegisterInfo FLAGS = new RegisterInfo("FLAGS", (ushort)17172, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usEthFlags
            /// <summary>
            /// DHCP_MODE starts the configuration part at 17185. No descriptor is declared for
            /// 17173 through 17184.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DHCP_MODE = new RegisterInfo("DHCP_MODE", (ushort)17185, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgEthDhcpMode
            public static ModbusRegisterInfo.RegisterInfo STATIC_IP = new RegisterInfo("STATIC_IP", (ushort)17187, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticIpEth
            public static ModbusRegisterInfo.RegisterInfo STATIC_SUB = new RegisterInfo("STATIC_SUB", (ushort)17189, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticSubEth
            public static ModbusRegisterInfo.RegisterInfo STATIC_GWY = new RegisterInfo("STATIC_GWY", (ushort)17191, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticGwyEth
            public static ModbusRegisterInfo.RegisterInfo STATIC_DNS1 = new RegisterInfo("STATIC_DNS1", (ushort)17193, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticDns1Eth
            public static ModbusRegisterInfo.RegisterInfo STATIC_DNS2 = new RegisterInfo("STATIC_DNS2", (ushort)17195, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgStaticDns2Eth
            /// <summary>
            /// The DHCP-server entries DHCPS_IP, DHCPS_SUB and DHCPS_GWY are uints at 17197, 17199
            /// and 17201. DHCPS_GWY's second register, 17202, is the highest ETH address.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DHCPS_IP = new RegisterInfo("DHCPS_IP", (ushort)17197, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgDhcpsIpEth
            public static ModbusRegisterInfo.RegisterInfo DHCPS_SUB = new RegisterInfo("DHCPS_SUB", (ushort)17199, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgDhcpsSubEth
            public static ModbusRegisterInfo.RegisterInfo DHCPS_GWY = new RegisterInfo("DHCPS_GWY", (ushort)17201, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgDhcpsGwyEth
        }  //End Array Definition: ETH

        /// <summary>
        /// LINK_FLAGS is a uint covering 17409–17410 and DEFAULT_INTERFACE is at 17411, followed by
        /// three omitted ushorts at 17412–17414. The three DNS uints sit at 17425–17430, the UDDS
        /// entries at 17613–17615 and the mDNS and DHCP hostname entries at 17617–17620.
        /// </summary>
        public class NET_SETUP      //Begin Array Definition: NET_SETUP
        {
            public static ModbusRegisterInfo.RegisterInfo LINK_FLAGS = new RegisterInfo("LINK_FLAGS", (ushort)17409, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulNetLinkFlags
            public static ModbusRegisterInfo.RegisterInfo DEFAULT_INTERFACE = new RegisterInfo("DEFAULT_INTERFACE", (ushort)17411, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgNetDefaultIntf
            /// <summary>
            /// PRIMARY_DNS, SECONDARY_DNS and FALLBACK_DNS are uints at 17425, 17427 and 17429.
            /// They are separate descriptors from the per-interface DNS entries in WIFI, XBEE and
            /// ETH, and no code here chooses between them.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PRIMARY_DNS = new RegisterInfo("PRIMARY_DNS", (ushort)17425, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgPrimaryDns
            public static ModbusRegisterInfo.RegisterInfo SECONDARY_DNS = new RegisterInfo("SECONDARY_DNS", (ushort)17427, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgSecondaryDns
            public static ModbusRegisterInfo.RegisterInfo FALLBACK_DNS = new RegisterInfo("FALLBACK_DNS", (ushort)17429, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgFallbackDns
            public static ModbusRegisterInfo.RegisterInfo UDDS_ENA = new RegisterInfo("UDDS_ENA", (ushort)17613, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usNetUddsEnable
            public static ModbusRegisterInfo.RegisterInfo UDDS_PORT = new RegisterInfo("UDDS_PORT", (ushort)17614, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usNetUddsPort
            /// <summary>
            /// UDDS_STRING is a string with count 125 at 17615, and MDNS_ENA starts at 17617. No
            /// descriptor is declared for 17616.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo UDDS_STRING = new RegisterInfo("UDDS_STRING", (ushort)17615, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgNetUddsString
            public static ModbusRegisterInfo.RegisterInfo MDNS_ENA = new RegisterInfo("MDNS_ENA", (ushort)17617, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usNetmDnsEnable
            public static ModbusRegisterInfo.RegisterInfo MDNS_STATUS = new RegisterInfo("MDNS_STATUS", (ushort)17618, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usNetmDnsStatus
            public static ModbusRegisterInfo.RegisterInfo MDNS_HOSTNAME = new RegisterInfo("MDNS_HOSTNAME", (ushort)17619, typeof(string), 32u, RegisterInfo.RegType.READ_WRITE); //cCfgmDnsHostnameString
            /// <summary>
            /// DHCP_HOSTNAME uses count 16, while MDNS_HOSTNAME just above it uses count 32. Each
            /// hostname's size comes from its own descriptor.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DHCP_HOSTNAME = new RegisterInfo("DHCP_HOSTNAME", (ushort)17620, typeof(string), 16u, RegisterInfo.RegType.READ_WRITE); //cCfgDhcpHostnameString

            /// <summary>
            /// PRIMARY_NETWORK, PRIMARY_RETRY_INTERVAL and SECONDARY_NETWORK sit at 17412–17414,
            /// right after DEFAULT_INTERFACE. The builder inserts them between DEFAULT_INTERFACE
            /// and PRIMARY_DNS under "NET_SETUP.OMMITTED".
            /// </summary>
            public class Omitted
            {
                public static ModbusRegisterInfo.RegisterInfo PRIMARY_NETWORK = new RegisterInfo("PRIMARY_NETWORK", (ushort)17412, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgPrimaryNet
                public static ModbusRegisterInfo.RegisterInfo PRIMARY_RETRY_INTERVAL = new RegisterInfo("PRIMARY_RETRY_INTERVAL", (ushort)17413, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgPrimaryRetryInterval
                public static ModbusRegisterInfo.RegisterInfo SECONDARY_NETWORK = new RegisterInfo("SECONDARY_NETWORK", (ushort)17414, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgSecondaryNet
            }
        }  //End Array Definition: NET_SETUP

        /// <summary>
        /// MQTT holds two client blocks with the same layout, the second 128 addresses above the
        /// first for each matching field: MQTT1_ENA is 17665 and MQTT2_ENA is 17793, MQTT1_CFG16 is
        /// 17696 and MQTT2_CFG16 is 17824. The omitted counters and alternate-connection entries
        /// follow the same offset, for example MQTT1_ALT_ALPN at 17699 and MQTT2_ALT_ALPN at 17827.
        /// </summary>
        public class MQTT      //Begin Array Definition: MQTT
        {
            public static ModbusRegisterInfo.RegisterInfo MQTT1_ENA = new RegisterInfo("MQTT1_ENA", (ushort)17665, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgEnaMqtt1
            public static ModbusRegisterInfo.RegisterInfo MQTT1_SPARE = new RegisterInfo("MQTT1_SPARE", (ushort)17666, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgSpareMqtt1
            /// <summary>
            /// MQTT1_FLAGS is a uint covering 17667–17668. Its neighbours ENA and SPARE are
            /// ushorts, and MQTT1_TYPE starts at 17669.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_FLAGS = new RegisterInfo("MQTT1_FLAGS", (ushort)17667, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgMqttFlags1
            /// <summary>
            /// MQTT1_TYPE and MQTT1_STATUS use count 64. The broker, options, certificate and topic
            /// strings use count 125. Each string still takes one address step.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_TYPE = new RegisterInfo("MQTT1_TYPE", (ushort)17669, typeof(string), 64u, RegisterInfo.RegType.READ_WRITE); //cCfgTypeMqtt1
            public static ModbusRegisterInfo.RegisterInfo MQTT1_BROKER = new RegisterInfo("MQTT1_BROKER", (ushort)17670, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgBrokerMqtt1
            public static ModbusRegisterInfo.RegisterInfo MQTT1_KEEPALIVE = new RegisterInfo("MQTT1_KEEPALIVE", (ushort)17671, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgKeepAliveMqtt1
            public static ModbusRegisterInfo.RegisterInfo MQTT1_STATUS = new RegisterInfo("MQTT1_STATUS", (ushort)17672, typeof(string), 64u, RegisterInfo.RegType.READ_WRITE); //cMqtt1StatusString
            public static ModbusRegisterInfo.RegisterInfo MQTT1_OPT = new RegisterInfo("MQTT1_OPT", (ushort)17673, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgOptionsMqtt1
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CERT = new RegisterInfo("MQTT1_CERT", (ushort)17674, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgCertificatesMqtt1
            public static ModbusRegisterInfo.RegisterInfo MQTT1_ROOT_CERT = new RegisterInfo("MQTT1_ROOT_CERT", (ushort)17675, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgRootCertMqtt1
            /// <summary>
            /// The sixteen topic strings CFG1 through CFG16 occupy 17681–17696, one address each
            /// with count 125. No descriptor is declared for 17678 through 17680, between the
            /// omitted MQTT1_RX_COUNT and CFG1.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG1 = new RegisterInfo("MQTT1_CFG1", (ushort)17681, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic1Mqtt1
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG2 = new RegisterInfo("MQTT1_CFG2", (ushort)17682, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic2Mqtt1
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG3 = new RegisterInfo("MQTT1_CFG3", (ushort)17683, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic3Mqtt1
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG4 = new RegisterInfo("MQTT1_CFG4", (ushort)17684, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic4Mqtt1
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG5 = new RegisterInfo("MQTT1_CFG5", (ushort)17685, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic5Mqtt1
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG6 = new RegisterInfo("MQTT1_CFG6", (ushort)17686, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic6Mqtt1
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG7 = new RegisterInfo("MQTT1_CFG7", (ushort)17687, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic7Mqtt1
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG8 = new RegisterInfo("MQTT1_CFG8", (ushort)17688, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic8Mqtt1
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG9 = new RegisterInfo("MQTT1_CFG9", (ushort)17689, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic9Mqtt1

            /// <summary>
            /// CFG10 continues the run at 17690, directly after CFG9 at 17689.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG10 = new RegisterInfo("MQTT1_CFG10", (ushort)17690, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic10Mqtt1
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG11 = new RegisterInfo("MQTT1_CFG11", (ushort)17691, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic11Mqtt1
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG12 = new RegisterInfo("MQTT1_CFG12", (ushort)17692, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic12Mqtt1
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG13 = new RegisterInfo("MQTT1_CFG13", (ushort)17693, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic13Mqtt1
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG14 = new RegisterInfo("MQTT1_CFG14", (ushort)17694, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic14Mqtt1
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG15 = new RegisterInfo("MQTT1_CFG15", (ushort)17695, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic15Mqtt1
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG16 = new RegisterInfo("MQTT1_CFG16", (ushort)17696, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic16Mqtt1
            /// <summary>
            /// The second client starts at 17793. No descriptor is declared for 17700 through
            /// 17792, above the omitted MQTT1_ALT_ALPN.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_ENA = new RegisterInfo("MQTT2_ENA", (ushort)17793, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgEnaMqtt2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_SPARE = new RegisterInfo("MQTT2_SPARE", (ushort)17794, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgSpareMqtt2
            /// <summary>
            /// MQTT2_FLAGS is a uint covering 17795–17796, matching MQTT1_FLAGS at 128 addresses
            /// higher.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_FLAGS = new RegisterInfo("MQTT2_FLAGS", (ushort)17795, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE); //ulCfgMqttFlags2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_TYPE = new RegisterInfo("MQTT2_TYPE", (ushort)17797, typeof(string), 64u, RegisterInfo.RegType.READ_WRITE); //cCfgTypeMqtt2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_BROKER = new RegisterInfo("MQTT2_BROKER", (ushort)17798, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgBrokerMqtt2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_KEEPALIVE = new RegisterInfo("MQTT2_KEEPALIVE", (ushort)17799, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usCfgKeepAliveMqtt2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_STATUS = new RegisterInfo("MQTT2_STATUS", (ushort)17800, typeof(string), 64u, RegisterInfo.RegType.READ_WRITE); //cMqtt2StatusString
            public static ModbusRegisterInfo.RegisterInfo MQTT2_OPT = new RegisterInfo("MQTT2_OPT", (ushort)17801, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgOptionsMqtt2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CERT = new RegisterInfo("MQTT2_CERT", (ushort)17802, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgCertificatesMqtt2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_ROOT_CERT = new RegisterInfo("MQTT2_ROOT_CERT", (ushort)17803, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgRootCertMqtt2
            /// <summary>
            /// MQTT2_CFG1 through MQTT2_CFG16 fill 17809–17824, mirroring the first client's topic
            /// run.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG1 = new RegisterInfo("MQTT2_CFG1", (ushort)17809, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic1Mqtt2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG2 = new RegisterInfo("MQTT2_CFG2", (ushort)17810, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic2Mqtt2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG3 = new RegisterInfo("MQTT2_CFG3", (ushort)17811, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic3Mqtt2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG4 = new RegisterInfo("MQTT2_CFG4", (ushort)17812, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic4Mqtt2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG5 = new RegisterInfo("MQTT2_CFG5", (ushort)17813, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic5Mqtt2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG6 = new RegisterInfo("MQTT2_CFG6", (ushort)17814, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic6Mqtt2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG7 = new RegisterInfo("MQTT2_CFG7", (ushort)17815, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic7Mqtt2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG8 = new RegisterInfo("MQTT2_CFG8", (ushort)17816, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic8Mqtt2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG9 = new RegisterInfo("MQTT2_CFG9", (ushort)17817, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic9Mqtt2

            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG10 = new RegisterInfo("MQTT2_CFG10", (ushort)17818, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic10Mqtt2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG11 = new RegisterInfo("MQTT2_CFG11", (ushort)17819, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic11Mqtt2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG12 = new RegisterInfo("MQTT2_CFG12", (ushort)17820, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic12Mqtt2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG13 = new RegisterInfo("MQTT2_CFG13", (ushort)17821, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic13Mqtt2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG14 = new RegisterInfo("MQTT2_CFG14", (ushort)17822, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic14Mqtt2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG15 = new RegisterInfo("MQTT2_CFG15", (ushort)17823, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic15Mqtt2
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG16 = new RegisterInfo("MQTT2_CFG16", (ushort)17824, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cCfgTopic16Mqtt2

            /// <summary>
            /// For each client this class holds two ushort counters directly after ROOT_CERT
            /// (17676–17677 and 17804–17805) and three connection entries directly after CFG16
            /// (17697–17699 and 17825–17827). The builder adds them at those points, so the add
            /// order stays by address.
            /// </summary>
            public class Omitted
            {
                public static ModbusRegisterInfo.RegisterInfo MQTT1_TX_COUNT = new RegisterInfo("MQTT1_TX_COUNT", (ushort)17676, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMqtt1TxCount
                public static ModbusRegisterInfo.RegisterInfo MQTT1_RX_COUNT = new RegisterInfo("MQTT1_RX_COUNT", (ushort)17677, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMqtt1RxCount
                public static ModbusRegisterInfo.RegisterInfo MQTT1_CONN_METHOD = new RegisterInfo("MQTT1_CONN_METHOD", (ushort)17697, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMqtt1ConnMethod
                public static ModbusRegisterInfo.RegisterInfo MQTT1_ALT_PORT = new RegisterInfo("MQTT1_ALT_PORT", (ushort)17698, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMqtt1AltPort
                /// <summary>
                /// MQTT1_ALT_ALPN is a string with count 125, unlike the ushort CONN_METHOD and
                /// ALT_PORT entries before it.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo MQTT1_ALT_ALPN = new RegisterInfo("MQTT1_ALT_ALPN", (ushort)17699, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cMqtt1AltAlpn
                public static ModbusRegisterInfo.RegisterInfo MQTT2_TX_COUNT = new RegisterInfo("MQTT2_TX_COUNT", (ushort)17804, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMqtt2TxCount
                public static ModbusRegisterInfo.RegisterInfo MQTT2_RX_COUNT = new RegisterInfo("MQTT2_RX_COUNT", (ushort)17805, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMqtt2RxCount
                public static ModbusRegisterInfo.RegisterInfo MQTT2_CONN_METHOD = new RegisterInfo("MQTT2_CONN_METHOD", (ushort)17825, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMqtt2ConnMethod
                public static ModbusRegisterInfo.RegisterInfo MQTT2_ALT_PORT = new RegisterInfo("MQTT2_ALT_PORT", (ushort)17826, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMqtt2AltPort
                public static ModbusRegisterInfo.RegisterInfo MQTT2_ALT_ALPN = new RegisterInfo("MQTT2_ALT_ALPN", (ushort)17827, typeof(string), 125u, RegisterInfo.RegType.READ_WRITE); //cMqtt2AltAlpn
            }
        }  //End Array Definition: MQTT

        /// <summary>
        /// MODBUS declares no descriptors outside its Omitted class, so the builder adds all seven
        /// of its entries under "MODBUS.OMMITTED" and none under "MODBUS".
        /// </summary>
        public class MODBUS      //Begin Array Definition: MODBUS
        {
            public class Omitted
            {
                /// <summary>
                /// The four slave-id ushorts sit at 17921–17924. AUTH_LEVEL is a uint covering
                /// 17937–17938, and PORT_IDENTITY and SLAVE_ID follow at 17939 and 17940. No
                /// descriptor is declared for 17925 through 17936.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PROG_SLAVE_ID = new RegisterInfo("PROG_SLAVE_ID", (ushort)17921, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE);
                public static ModbusRegisterInfo.RegisterInfo DISP_SLAVE_ID = new RegisterInfo("DISP_SLAVE_ID", (ushort)17922, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE);
                public static ModbusRegisterInfo.RegisterInfo TCP_SLAVE_ID = new RegisterInfo("TCP_SLAVE_ID", (ushort)17923, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE);
                public static ModbusRegisterInfo.RegisterInfo XBEE_SLAVE_ID = new RegisterInfo("XBEE_SLAVE_ID", (ushort)17924, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE);
                public static ModbusRegisterInfo.RegisterInfo AUTH_LEVEL = new RegisterInfo("AUTH_LEVEL", (ushort)17937, typeof(uint), 1u, RegisterInfo.RegType.READ_WRITE);
                public static ModbusRegisterInfo.RegisterInfo PORT_IDENTITY = new RegisterInfo("PORT_IDENTITY", (ushort)17939, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE);
                public static ModbusRegisterInfo.RegisterInfo SLAVE_ID = new RegisterInfo("SLAVE_ID", (ushort)17940, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE);
            }
        }  //End Array Definition: MODBUS

        /// <summary>
        /// MBS_FILE spans 20481–20736. A lock and handle pair opens the group and is then repeated
        /// at four later points (20488, 20497, 20503, 20508), each time just ahead of a different
        /// set of fields: flags and times, file position, directory item, data length and data.
        /// </summary>
        public class MBS_FILE       //Begin Array Definition: MBS_FILE
        {
            /// <summary>
            /// The value 128 matches the count given to FILE_PATH, DIR_ITEM_NAME and ERROR, but no
            /// descriptor reads this field. Changing it does not change those counts, and the
            /// builder does not add it. Because it is a double, using it as an array length or loop
            /// bound needs an explicit cast to int.
            /// </summary>
            public static double MBS_FILE_MAX_PATH_LEN = 128; //cFileData_Maxpath
            public static ModbusRegisterInfo.RegisterInfo FILE_IF_VERS = new RegisterInfo("FILE_IF_VERS", (ushort)20481, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMbsFileIfVersion
            public static ModbusRegisterInfo.RegisterInfo FILE_SPARE = new RegisterInfo("FILE_SPARE", (ushort)20482, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usFileData_Spare
            /// <summary>
            /// LOCK at 20483 is the first of five lock entries. LOCK_COPY1 to LOCK_COPY4 are
            /// separate descriptors at separate addresses, and their trailing tags all name the
            /// same source field.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo LOCK = new RegisterInfo("LOCK", (ushort)20483, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMbsFileLock
            public static ModbusRegisterInfo.RegisterInfo LOCKED_TIME = new RegisterInfo("LOCKED_TIME", (ushort)20484, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMbsFileLockTime
            public static ModbusRegisterInfo.RegisterInfo FILE_HANDLE = new RegisterInfo("FILE_HANDLE", (ushort)20485, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMbsFileIndex
            public static ModbusRegisterInfo.RegisterInfo FILE_FLAGS = new RegisterInfo("FILE_FLAGS", (ushort)20486, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMbsFileAttributes
            /// <summary>
            /// FILE_PATH is a string with count 128 at 20487, taking one address step, so
            /// LOCK_COPY1 follows at 20488.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_PATH = new RegisterInfo("FILE_PATH", (ushort)20487, typeof(string), 128u, RegisterInfo.RegType.READ_WRITE); //cMbsFilePathAndName
            /// <summary>
            /// LOCK_COPY1, FILE_HANDLE_COPY1 and FILE_FLAGS_COPY1 at 20488–20490 repeat the LOCK,
            /// FILE_HANDLE and FILE_FLAGS entries in the same order, directly ahead of the file
            /// time and size fields.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo LOCK_COPY1 = new RegisterInfo("LOCK_COPY1", (ushort)20488, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMbsFileLock
            public static ModbusRegisterInfo.RegisterInfo FILE_HANDLE_COPY1 = new RegisterInfo("FILE_HANDLE_COPY1", (ushort)20489, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMbsFileIndex
            public static ModbusRegisterInfo.RegisterInfo FILE_FLAGS_COPY1 = new RegisterInfo("FILE_FLAGS_COPY1", (ushort)20490, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMbsFileAttributes
            public static ModbusRegisterInfo.RegisterInfo FILE_TIME_0 = new RegisterInfo("FILE_TIME_0", (ushort)20491, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMbsFileTime0
            public static ModbusRegisterInfo.RegisterInfo FILE_TIME_1 = new RegisterInfo("FILE_TIME_1", (ushort)20492, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMbsFileTime1
            /// <summary>
            /// FILE_SIZE is a ulong at 20493 and covers four 16-bit registers, 20493–20496, which
            /// is why LOCK_COPY2 sits at 20497. Its count stays 1 even though it spans four
            /// registers; in this map the address step follows from the type, not the count.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_SIZE = new RegisterInfo("FILE_SIZE", (ushort)20493, typeof(ulong), 1u, RegisterInfo.RegType.READ_WRITE); //ullMbsFileSize
            public static ModbusRegisterInfo.RegisterInfo LOCK_COPY2 = new RegisterInfo("LOCK_COPY2", (ushort)20497, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMbsFileLock
            public static ModbusRegisterInfo.RegisterInfo FILE_HANDLE_COPY2 = new RegisterInfo("FILE_HANDLE_COPY2", (ushort)20498, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMbsFileIndex
            /// <summary>
            /// FILE_POS is also a ulong, covering 20499–20502, so LOCK_COPY3 starts at 20503.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_POS = new RegisterInfo("FILE_POS", (ushort)20499, typeof(ulong), 1u, RegisterInfo.RegType.READ_WRITE); //ullMbsFilePosition
            public static ModbusRegisterInfo.RegisterInfo LOCK_COPY3 = new RegisterInfo("LOCK_COPY3", (ushort)20503, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMbsFileLock
            public static ModbusRegisterInfo.RegisterInfo FILE_HANDLE_COPY3 = new RegisterInfo("FILE_HANDLE_COPY3", (ushort)20504, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMbsFileIndex
            /// <summary>
            /// DIR_ITEM and DIR_ITEM_FLAGS are ushorts at 20505–20506, and DIR_ITEM_NAME is a
            /// string with count 128 at 20507. It carries the same source tag as FILE_PATH but is a
            /// separate descriptor at a different address.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DIR_ITEM = new RegisterInfo("DIR_ITEM", (ushort)20505, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usDirectoryItemNumber
            public static ModbusRegisterInfo.RegisterInfo DIR_ITEM_FLAGS = new RegisterInfo("DIR_ITEM_FLAGS", (ushort)20506, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usDirectoryFlags
            public static ModbusRegisterInfo.RegisterInfo DIR_ITEM_NAME = new RegisterInfo("DIR_ITEM_NAME", (ushort)20507, typeof(string), 128u, RegisterInfo.RegType.READ_WRITE); //cMbsFilePathAndName
            public static ModbusRegisterInfo.RegisterInfo LOCK_COPY4 = new RegisterInfo("LOCK_COPY4", (ushort)20508, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMbsFileLock
            public static ModbusRegisterInfo.RegisterInfo FILE_HANDLE_COPY4 = new RegisterInfo("FILE_HANDLE_COPY4", (ushort)20509, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usMbsFileIndex
            /// <summary>
            /// DATA_LENGTH at 20510 sits directly ahead of DATA.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DATA_LENGTH = new RegisterInfo("DATA_LENGTH", (ushort)20510, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usDataLength
            /// <summary>
            /// DATA is a single ushort descriptor at 20511 with count 1. The next descriptor is
            /// ERROR at 20736, so no entry is declared for 20512 through 20735.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DATA = new RegisterInfo("DATA", (ushort)20511, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //us
            /// <summary>
            /// The name string "ERROR" is reused by BOOTLOADER.ERROR, but this one is a string with
            /// count 128 while the bootloader one is a ushort. The two are told apart only by
            /// address and group label.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo ERROR = new RegisterInfo("ERROR", (ushort)20736, typeof(string), 128u, RegisterInfo.RegType.READ_WRITE); //cMbsFileErrorName
        }  //End Array Definition: MBS_FILE

        /// <summary>
        /// BOOTLOADER sits far above the other groups, at 32001–32151. Its VERSION member hides the
        /// outer VERSION int inside this class, and its STATUS and ERROR names repeat names used in
        /// other groups.
        /// </summary>
        public class BOOTLOADER     //Begin Array Definition: BOOTLOADER
        {
            public static ModbusRegisterInfo.RegisterInfo VERSION = new RegisterInfo("VERSION", (ushort)32001, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usBLoaderVersion
            public static ModbusRegisterInfo.RegisterInfo CAPABILITIES = new RegisterInfo("CAPABILITIES", (ushort)32002, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usBLoaderCapabilities
            /// <summary>
            /// STATUS is at 32014. No descriptor is declared for 32003 through 32013, after
            /// CAPABILITIES.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STATUS = new RegisterInfo("STATUS", (ushort)32014, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usBLoaderStatus
            public static ModbusRegisterInfo.RegisterInfo ERROR = new RegisterInfo("ERROR", (ushort)32015, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usBLoaderError
            /// <summary>
            /// COMMAND, COMMAND_DATA_LEN and COMMAND_DATA are consecutive ushorts at 32016–32018.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo COMMAND = new RegisterInfo("COMMAND", (ushort)32016, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usBLoaderCommand
            public static ModbusRegisterInfo.RegisterInfo COMMAND_DATA_LEN = new RegisterInfo("COMMAND_DATA_LEN", (ushort)32017, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usBLoaderCommandDataLen
            /// <summary>
            /// COMMAND_DATA is one ushort with count 1. SERIAL_RX_SIZE is at 32151, so no entry is
            /// declared for 32019 through 32150.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo COMMAND_DATA = new RegisterInfo("COMMAND_DATA", (ushort)32018, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usBLoaderCommandData
            public static ModbusRegisterInfo.RegisterInfo SERIAL_RX_SIZE = new RegisterInfo("SERIAL_RX_SIZE", (ushort)32151, typeof(ushort), 1u, RegisterInfo.RegType.READ_WRITE); //usBLoaderSerialRxSize
        }  //End Array Definition: BOOTLOADER

        /// <summary>
        /// Takes no input and has no branches. It creates a RegisterMap, calls Add once for each
        /// RegisterInfo field declared in the nested classes, passing that field's group label, and
        /// returns the map. The calls run in ascending address order, from PORT_SETUP.PROG_CONFIG
        /// at 16129 to BOOTLOADER.SERIAL_RX_SIZE at 32151, and each Omitted descriptor appears at
        /// its address position rather than at the end. A new descriptor field is not picked up
        /// automatically; it needs its own Add call here.
        /// </summary>
        public static ModbusRegisterInfo.RegisterMap BuildLegacyDynamicMapObject()
        {
            // Each call constructs a separate RegisterMap object, so maps returned by different
            // calls are distinct objects.
            ModbusRegisterInfo.RegisterMap results = new ModbusRegisterInfo.RegisterMap();

            // The first access to PORT_SETUP here runs that class's static field initializers, so
            // all fourteen of its descriptors exist before they are added; each later nested class
            // is initialized on its first access the same way. The group label is a plain string
            // literal repeated at every call, so the compiler does not check it against the class
            // name.
            results.Add(PORT_SETUP.PROG_CONFIG, "PORT_SETUP");
            results.Add(PORT_SETUP.PROG_IO, "PORT_SETUP");
            results.Add(PORT_SETUP.PROG_BAUD, "PORT_SETUP");
            results.Add(PORT_SETUP.PROG_BITS, "PORT_SETUP");
            results.Add(PORT_SETUP.PROG_PARITY, "PORT_SETUP");
            results.Add(PORT_SETUP.PROG_STOP, "PORT_SETUP");
            results.Add(PORT_SETUP.PROG_FLAGS, "PORT_SETUP");
            results.Add(PORT_SETUP.DISP_CONFIG, "PORT_SETUP");
            results.Add(PORT_SETUP.DISP_IO, "PORT_SETUP");
            results.Add(PORT_SETUP.DISP_BAUD, "PORT_SETUP");
            results.Add(PORT_SETUP.DISP_BITS, "PORT_SETUP");
            results.Add(PORT_SETUP.DISP_PARITY, "PORT_SETUP");
            results.Add(PORT_SETUP.DISP_STOP, "PORT_SETUP");
            results.Add(PORT_SETUP.DISP_FLAGS, "PORT_SETUP");
            // SYS_INFO entries begin here at 16386. Its regular and omitted descriptors are mixed
            // below in address order.
            results.Add(SYS_INFO.DEVICE_NAME, "SYS_INFO");
            results.Add(SYS_INFO.SERIAL, "SYS_INFO");
            results.Add(SYS_INFO.HW_PLATFORM, "SYS_INFO");
            results.Add(SYS_INFO.FW_APP_NAME, "SYS_INFO");
            results.Add(SYS_INFO.ENCRYPTION, "SYS_INFO");
            results.Add(SYS_INFO.MBS_BL_VERS, "SYS_INFO");
            results.Add(SYS_INFO.FW_HASH, "SYS_INFO");
            results.Add(SYS_INFO.WEB_CONTENT_VER, "SYS_INFO");
            // Omitted descriptors are labelled with the parent name plus ".OMMITTED", spelled that
            // way at every such call. Code that filters entries by label has to match this exact
            // literal.
            results.Add(SYS_INFO.Omitted.PRODUCT_CODE, "SYS_INFO.OMMITTED");
            results.Add(SYS_INFO.Omitted.UP_TIME, "SYS_INFO.OMMITTED");
            results.Add(SYS_INFO.Omitted.MODE_BUTTON, "SYS_INFO.OMMITTED");
            results.Add(SYS_INFO.Omitted.USB_DETECT, "SYS_INFO.OMMITTED");
            results.Add(SYS_INFO.Omitted.SLEEP_MODE, "SYS_INFO.OMMITTED");
            results.Add(SYS_INFO.Omitted.RELAY_ENA_MASK, "SYS_INFO.OMMITTED");
            // The label returns to "SYS_INFO" with FEATURE_ENABLE_1 at 16513, directly after the
            // omitted RELAY_ENA_MASK at 16512.
            results.Add(SYS_INFO.FEATURE_ENABLE_1, "SYS_INFO");
            results.Add(SYS_INFO.FEATURE_DISABLE_1, "SYS_INFO");
            results.Add(SYS_INFO.FEATURE_LOCK_1, "SYS_INFO");
            results.Add(SYS_INFO.FEATURE_LOCK_CONFIRM_1, "SYS_INFO");
            results.Add(SYS_INFO.FEATURE_ENABLE_2, "SYS_INFO");
            results.Add(SYS_INFO.FEATURE_DISABLE_2, "SYS_INFO");
            results.Add(SYS_INFO.FEATURE_LOCK_2, "SYS_INFO");
            results.Add(SYS_INFO.FEATURE_LOCK_CONFIRM_2, "SYS_INFO");
            // MAP_TIMESTAMP at 16563 is added between FEATURE_LOCK_CONFIRM_2 (16527) and
            // DEVICE_TYPE (16565), keeping the address order.
            results.Add(SYS_INFO.Omitted.MAP_TIMESTAMP, "SYS_INFO.OMMITTED");
            results.Add(SYS_INFO.DEVICE_TYPE, "SYS_INFO");
            results.Add(SYS_INFO.MAP_VSN, "SYS_INFO");
            results.Add(SYS_INFO.DEVICE_FW, "SYS_INFO");
            results.Add(SYS_INFO.HW_PLATFORM_CFG, "SYS_INFO");
            results.Add(SYS_INFO.CHIP_TYPE, "SYS_INFO");
            results.Add(SYS_INFO.FLASH_SIZE, "SYS_INFO");
            results.Add(SYS_INFO.INT_RAM, "SYS_INFO");
            results.Add(SYS_INFO.INT_RAM_FREE, "SYS_INFO");
            results.Add(SYS_INFO.EXT_RAM, "SYS_INFO");
            results.Add(SYS_INFO.EXT_RAM_FREE, "SYS_INFO");
            results.Add(SYS_INFO.NVS_FACT_SIZE, "SYS_INFO");
            results.Add(SYS_INFO.NVS_FACT_FREE, "SYS_INFO");
            results.Add(SYS_INFO.NVS_1_SIZE, "SYS_INFO");
            results.Add(SYS_INFO.NVS_1_FREE, "SYS_INFO");
            results.Add(SYS_INFO.NVS_2_SIZE, "SYS_INFO");
            results.Add(SYS_INFO.NVS_2_FREE, "SYS_INFO");
            results.Add(SYS_INFO.SPI_FAT_SZ, "SYS_INFO");
            results.Add(SYS_INFO.SPI_FAT_FREE, "SYS_INFO");
            results.Add(SYS_INFO.SPI_FAT_SECTOR_SZ, "SYS_INFO");
            results.Add(SYS_INFO.SD_STATUS, "SYS_INFO");
            results.Add(SYS_INFO.SD_CARD_SZ, "SYS_INFO");
            results.Add(SYS_INFO.SD_CARD_FREE, "SYS_INFO");
            results.Add(SYS_INFO.SD_SECTOR_SZ, "SYS_INFO");
            results.Add(SYS_INFO.UPDATE_INFO, "SYS_INFO");
            results.Add(SYS_INFO.UPDATE_PROGRESS, "SYS_INFO");
            results.Add(SYS_INFO.UPDATE_POINT, "SYS_INFO");
            results.Add(SYS_INFO.UPDATE_STATE, "SYS_INFO");
            results.Add(SYS_INFO.TIME_FLAGS, "SYS_INFO");
            results.Add(SYS_INFO.TIMEZONE_NAME, "SYS_INFO");
            results.Add(SYS_INFO.EPOCH_TIME, "SYS_INFO");
            results.Add(SYS_INFO.UTC_TIME, "SYS_INFO");
            results.Add(SYS_INFO.LOCAL_TIME, "SYS_INFO");
            results.Add(SYS_INFO.TIMEZONE_RULE, "SYS_INFO");
            results.Add(SYS_INFO.SNTP_SPARE, "SYS_INFO");
            results.Add(SYS_INFO.SNTP_INTERVAL, "SYS_INFO");
            results.Add(SYS_INFO.SYS_CMD, "SYS_INFO");
            // WIFI entries run from 16641. The station status block is added first, then slot 1
            // and slot 2.
            results.Add(WIFI.STA_ACTIVE_IDX, "WIFI");
            results.Add(WIFI.STA_STATUS, "WIFI");
            results.Add(WIFI.STA_ENA, "WIFI");
            results.Add(WIFI.STA_MAC, "WIFI");
            results.Add(WIFI.STA_SSID, "WIFI");
            results.Add(WIFI.STA_BSSID, "WIFI");
            results.Add(WIFI.STA_IP, "WIFI");
            results.Add(WIFI.STA_GWY, "WIFI");
            results.Add(WIFI.STA_SUB, "WIFI");
            results.Add(WIFI.STA_DNS1, "WIFI");
            results.Add(WIFI.STA_DNS2, "WIFI");
            results.Add(WIFI.STA_CON_COUNT, "WIFI");
            results.Add(WIFI.STA_CH, "WIFI");
            results.Add(WIFI.STA_SPARE, "WIFI");
            results.Add(WIFI.STA_RSSI, "WIFI");
            results.Add(WIFI.STA_SIGNAL, "WIFI");
            results.Add(WIFI.STA1_SSID, "WIFI");
            results.Add(WIFI.STA1_BSSID, "WIFI");
            results.Add(WIFI.STA1_PWD, "WIFI");
            results.Add(WIFI.STA1_DHCP_ENA, "WIFI");
            results.Add(WIFI.STA1_CHANNEL, "WIFI");
            results.Add(WIFI.STA1_SPARE, "WIFI");
            results.Add(WIFI.STA1_IP, "WIFI");
            results.Add(WIFI.STA1_SUB, "WIFI");
            results.Add(WIFI.STA1_GWY, "WIFI");
            results.Add(WIFI.STA1_DNS1, "WIFI");
            results.Add(WIFI.STA1_DNS2, "WIFI");
            results.Add(WIFI.STA1_PERMISSIONS, "WIFI");
            results.Add(WIFI.STA1_FLAGS, "WIFI");
            results.Add(WIFI.STA2_SSID, "WIFI");
            results.Add(WIFI.STA2_BSSID, "WIFI");
            results.Add(WIFI.STA2_PWD, "WIFI");
            results.Add(WIFI.STA2_DHCP_ENA, "WIFI");
            results.Add(WIFI.STA2_CHANNEL, "WIFI");
            results.Add(WIFI.STA2_SPARE, "WIFI");
            results.Add(WIFI.STA2_IP, "WIFI");
            results.Add(WIFI.STA2_SUB, "WIFI");
            results.Add(WIFI.STA2_GWY, "WIFI");
            results.Add(WIFI.STA2_DNS1, "WIFI");
            results.Add(WIFI.STA2_DNS2, "WIFI");
            results.Add(WIFI.STA2_PERMISSIONS, "WIFI");
            results.Add(WIFI.STA2_FLAGS, "WIFI");
            // The thirteen omitted scan descriptors, 16741–16768, are added between STA2_FLAGS at
            // 16722 and AP_ACTIVE_IDX at 16769.
            results.Add(WIFI.Omitted.SCAN_BUSY, "WIFI.OMMITTED");
            results.Add(WIFI.Omitted.SCAN_RESULT_COUNT, "WIFI.OMMITTED");
            results.Add(WIFI.Omitted.SCAN_IDX, "WIFI.OMMITTED");
            results.Add(WIFI.Omitted.SCAN_BSSID1, "WIFI.OMMITTED");
            results.Add(WIFI.Omitted.SCAN_BSSID2, "WIFI.OMMITTED");
            results.Add(WIFI.Omitted.SCAN_BSSID3, "WIFI.OMMITTED");
            results.Add(WIFI.Omitted.SCAN_CH, "WIFI.OMMITTED");
            results.Add(WIFI.Omitted.SCAN_SIGNAL, "WIFI.OMMITTED");
            results.Add(WIFI.Omitted.SCAN_RSSI, "WIFI.OMMITTED");
            results.Add(WIFI.Omitted.SCAN_SECURITY, "WIFI.OMMITTED");
            results.Add(WIFI.Omitted.SCAN_FLAGS, "WIFI.OMMITTED");
            results.Add(WIFI.Omitted.SCAN_SSID, "WIFI.OMMITTED");
            results.Add(WIFI.Omitted.SCAN_RESULT_STR, "WIFI.OMMITTED");
            // The access-point status block starts at 16769, straight after the scan block.
            results.Add(WIFI.AP_ACTIVE_IDX, "WIFI");
            results.Add(WIFI.AP_STATUS, "WIFI");
            results.Add(WIFI.AP_ENA, "WIFI");
            results.Add(WIFI.AP_TEMP_ENA, "WIFI");
            results.Add(WIFI.AP_MAC, "WIFI");
            results.Add(WIFI.AP_SSID, "WIFI");
            results.Add(WIFI.AP_IP, "WIFI");
            results.Add(WIFI.AP_SUB, "WIFI");
            results.Add(WIFI.AP_GWY, "WIFI");
            results.Add(WIFI.AP_DNS1, "WIFI");
            results.Add(WIFI.AP_DNS2, "WIFI");
            results.Add(WIFI.AP_CH, "WIFI");
            results.Add(WIFI.AP_NUM_CLIENTS, "WIFI");
            results.Add(WIFI.AP1_SSID, "WIFI");
            results.Add(WIFI.AP1_SPARE, "WIFI");
            results.Add(WIFI.AP1_PWD, "WIFI");
            results.Add(WIFI.AP1_DHCP_ENA, "WIFI");
            results.Add(WIFI.AP1_CHANNEL, "WIFI");
            results.Add(WIFI.AP1_SPARE2, "WIFI");
            results.Add(WIFI.AP1_IP, "WIFI");
            results.Add(WIFI.AP1_SUB, "WIFI");
            results.Add(WIFI.AP1_GWY, "WIFI");
            results.Add(WIFI.AP1_DNS1, "WIFI");
            results.Add(WIFI.AP1_DNS2, "WIFI");
            results.Add(WIFI.AP1_PERMISSIONS, "WIFI");
            results.Add(WIFI.AP1_FLAGS, "WIFI");
            // PS_MODE at 16865 is the last WIFI entry added, after AP1_FLAGS at 16818.
            results.Add(WIFI.Omitted.PS_MODE, "WIFI.OMMITTED");
            // XBEE entries start at 16897. The only omitted one, CELL_EID, is added between
            // CELL_SIM_INFO and PPP_ACTIVE_IDX.
            results.Add(XBEE.STATUS, "XBEE");
            results.Add(XBEE.ENA, "XBEE");
            results.Add(XBEE.TYPE_STR, "XBEE");
            results.Add(XBEE.MODEL_STR, "XBEE");
            results.Add(XBEE.FIRMWARE_STR, "XBEE");
            results.Add(XBEE.UNIQUE_ID_STR, "XBEE");
            results.Add(XBEE.NETWORK, "XBEE");
            results.Add(XBEE.SIGNAL, "XBEE");
            results.Add(XBEE.SIG_QUALITY, "XBEE");
            results.Add(XBEE.NET_TECHNOLOGY, "XBEE");
            results.Add(XBEE.RF_STATUS, "XBEE");
            results.Add(XBEE.CONFIG_NAME, "XBEE");
            results.Add(XBEE.CELL_APN, "XBEE");
            results.Add(XBEE.CELL_IMEI, "XBEE");
            results.Add(XBEE.CELL_IMSI, "XBEE");
            results.Add(XBEE.CELL_CCID, "XBEE");
            results.Add(XBEE.CELL_SIM_INFO, "XBEE");
            // CELL_EID is labelled "XBEE.OMMITTED"; the XBEE entries before and after it use
            // "XBEE".
            results.Add(XBEE.Omitted.CELL_EID, "XBEE.OMMITTED");
            results.Add(XBEE.PPP_ACTIVE_IDX, "XBEE");
            results.Add(XBEE.PPP_STATUS, "XBEE");
            results.Add(XBEE.PPP_ENA, "XBEE");
            results.Add(XBEE.PPP_MAC, "XBEE");
            results.Add(XBEE.PPP_DHCP_ENA, "XBEE");
            results.Add(XBEE.PPP_SPARE, "XBEE");
            results.Add(XBEE.PPP_IP, "XBEE");
            results.Add(XBEE.PPP_SUB, "XBEE");
            results.Add(XBEE.PPP_GWY, "XBEE");
            results.Add(XBEE.PPP_DNS1, "XBEE");
            results.Add(XBEE.PPP_DNS2, "XBEE");
            results.Add(XBEE.PPP1_DNS1, "XBEE");
            results.Add(XBEE.PPP1_DNS2, "XBEE");
            results.Add(XBEE.PPP1_AUTH, "XBEE");
            results.Add(XBEE.PPP1_USERNAME, "XBEE");
            results.Add(XBEE.PPP1_PASSWORD, "XBEE");
            results.Add(XBEE.PPP1_PERMISSIONS, "XBEE");
            results.Add(XBEE.PPP1_FLAGS, "XBEE");
            // ETH has no omitted descriptors, so all 23 ETH entries share the label "ETH".
            results.Add(ETH.STATUS, "ETH");
            results.Add(ETH.ENA, "ETH");
            results.Add(ETH.MAC, "ETH");
            results.Add(ETH.PHY_INFO, "ETH");
            results.Add(ETH.LINK_SPEED, "ETH");
            results.Add(ETH.DHCP_STATUS, "ETH");
            results.Add(ETH.IP, "ETH");
            results.Add(ETH.SUB, "ETH");
            results.Add(ETH.GWY, "ETH");
            results.Add(ETH.DNS1, "ETH");
            results.Add(ETH.DNS2, "ETH");
            results.Add(ETH.CON_COUNT, "ETH");
            results.Add(ETH.PERMISSIONS, "ETH");
            results.Add(ETH.FLAGS, "ETH");
            results.Add(ETH.DHCP_MODE, "ETH");
            results.Add(ETH.STATIC_IP, "ETH");
            results.Add(ETH.STATIC_SUB, "ETH");
            results.Add(ETH.STATIC_GWY, "ETH");
            results.Add(ETH.STATIC_DNS1, "ETH");
            results.Add(ETH.STATIC_DNS2, "ETH");
            results.Add(ETH.DHCPS_IP, "ETH");
            results.Add(ETH.DHCPS_SUB, "ETH");
            results.Add(ETH.DHCPS_GWY, "ETH");
            results.Add(NET_SETUP.LINK_FLAGS, "NET_SETUP");
            results.Add(NET_SETUP.DEFAULT_INTERFACE, "NET_SETUP");
            // The three omitted NET_SETUP ushorts at 17412–17414 are added between
            // DEFAULT_INTERFACE at 17411 and PRIMARY_DNS at 17425.
            results.Add(NET_SETUP.Omitted.PRIMARY_NETWORK, "NET_SETUP.OMMITTED");
            results.Add(NET_SETUP.Omitted.PRIMARY_RETRY_INTERVAL, "NET_SETUP.OMMITTED");
            results.Add(NET_SETUP.Omitted.SECONDARY_NETWORK, "NET_SETUP.OMMITTED");
            results.Add(NET_SETUP.PRIMARY_DNS, "NET_SETUP");
            results.Add(NET_SETUP.SECONDARY_DNS, "NET_SETUP");
            results.Add(NET_SETUP.FALLBACK_DNS, "NET_SETUP");
            results.Add(NET_SETUP.UDDS_ENA, "NET_SETUP");
            results.Add(NET_SETUP.UDDS_PORT, "NET_SETUP");
            results.Add(NET_SETUP.UDDS_STRING, "NET_SETUP");
            results.Add(NET_SETUP.MDNS_ENA, "NET_SETUP");
            results.Add(NET_SETUP.MDNS_STATUS, "NET_SETUP");
            results.Add(NET_SETUP.MDNS_HOSTNAME, "NET_SETUP");
            results.Add(NET_SETUP.DHCP_HOSTNAME, "NET_SETUP");
            // The MQTT1 block is added with its omitted counters after ROOT_CERT and its omitted
            // connection entries after CFG16. The MQTT2 block repeats the same sequence of calls
            // with the MQTT2 names.
            results.Add(MQTT.MQTT1_ENA, "MQTT");
            results.Add(MQTT.MQTT1_SPARE, "MQTT");
            results.Add(MQTT.MQTT1_FLAGS, "MQTT");
            results.Add(MQTT.MQTT1_TYPE, "MQTT");
            results.Add(MQTT.MQTT1_BROKER, "MQTT");
            results.Add(MQTT.MQTT1_KEEPALIVE, "MQTT");
            results.Add(MQTT.MQTT1_STATUS, "MQTT");
            results.Add(MQTT.MQTT1_OPT, "MQTT");
            results.Add(MQTT.MQTT1_CERT, "MQTT");
            results.Add(MQTT.MQTT1_ROOT_CERT, "MQTT");
            // MQTT1_TX_COUNT and MQTT1_RX_COUNT at 17676–17677 come between MQTT1_ROOT_CERT at
            // 17675 and MQTT1_CFG1 at 17681.
            results.Add(MQTT.Omitted.MQTT1_TX_COUNT, "MQTT.OMMITTED");
            results.Add(MQTT.Omitted.MQTT1_RX_COUNT, "MQTT.OMMITTED");
            results.Add(MQTT.MQTT1_CFG1, "MQTT");
            results.Add(MQTT.MQTT1_CFG2, "MQTT");
            results.Add(MQTT.MQTT1_CFG3, "MQTT");
            results.Add(MQTT.MQTT1_CFG4, "MQTT");
            results.Add(MQTT.MQTT1_CFG5, "MQTT");
            results.Add(MQTT.MQTT1_CFG6, "MQTT");
            results.Add(MQTT.MQTT1_CFG7, "MQTT");
            results.Add(MQTT.MQTT1_CFG8, "MQTT");
            results.Add(MQTT.MQTT1_CFG9, "MQTT");
            results.Add(MQTT.MQTT1_CFG10, "MQTT");
            results.Add(MQTT.MQTT1_CFG11, "MQTT");
            results.Add(MQTT.MQTT1_CFG12, "MQTT");
            results.Add(MQTT.MQTT1_CFG13, "MQTT");
            results.Add(MQTT.MQTT1_CFG14, "MQTT");
            results.Add(MQTT.MQTT1_CFG15, "MQTT");
            results.Add(MQTT.MQTT1_CFG16, "MQTT");
            // The three connection entries at 17697–17699 follow MQTT1_CFG16 at 17696.
            results.Add(MQTT.Omitted.MQTT1_CONN_METHOD, "MQTT.OMMITTED");
            results.Add(MQTT.Omitted.MQTT1_ALT_PORT, "MQTT.OMMITTED");
            results.Add(MQTT.Omitted.MQTT1_ALT_ALPN, "MQTT.OMMITTED");
            // The second client starts at 17793. Each of the following calls mirrors a
            // first-client call at an address 128 higher.
            results.Add(MQTT.MQTT2_ENA, "MQTT");
            results.Add(MQTT.MQTT2_SPARE, "MQTT");
            results.Add(MQTT.MQTT2_FLAGS, "MQTT");
            results.Add(MQTT.MQTT2_TYPE, "MQTT");
            results.Add(MQTT.MQTT2_BROKER, "MQTT");
            results.Add(MQTT.MQTT2_KEEPALIVE, "MQTT");
            results.Add(MQTT.MQTT2_STATUS, "MQTT");
            results.Add(MQTT.MQTT2_OPT, "MQTT");
            results.Add(MQTT.MQTT2_CERT, "MQTT");
            results.Add(MQTT.MQTT2_ROOT_CERT, "MQTT");
            results.Add(MQTT.Omitted.MQTT2_TX_COUNT, "MQTT.OMMITTED");
            results.Add(MQTT.Omitted.MQTT2_RX_COUNT, "MQTT.OMMITTED");
            results.Add(MQTT.MQTT2_CFG1, "MQTT");
            results.Add(MQTT.MQTT2_CFG2, "MQTT");
            results.Add(MQTT.MQTT2_CFG3, "MQTT");
            results.Add(MQTT.MQTT2_CFG4, "MQTT");
            results.Add(MQTT.MQTT2_CFG5, "MQTT");
            results.Add(MQTT.MQTT2_CFG6, "MQTT");
            results.Add(MQTT.MQTT2_CFG7, "MQTT");
            results.Add(MQTT.MQTT2_CFG8, "MQTT");
            results.Add(MQTT.MQTT2_CFG9, "MQTT");
            results.Add(MQTT.MQTT2_CFG10, "MQTT");
            results.Add(MQTT.MQTT2_CFG11, "MQTT");
            results.Add(MQTT.MQTT2_CFG12, "MQTT");
            results.Add(MQTT.MQTT2_CFG13, "MQTT");
            results.Add(MQTT.MQTT2_CFG14, "MQTT");
            results.Add(MQTT.MQTT2_CFG15, "MQTT");
            results.Add(MQTT.MQTT2_CFG16, "MQTT");
            results.Add(MQTT.Omitted.MQTT2_CONN_METHOD, "MQTT.OMMITTED");
            results.Add(MQTT.Omitted.MQTT2_ALT_PORT, "MQTT.OMMITTED");
            results.Add(MQTT.Omitted.MQTT2_ALT_ALPN, "MQTT.OMMITTED");
            // All seven MODBUS descriptors come from MODBUS.Omitted, so each is labelled
            // "MODBUS.OMMITTED".
            results.Add(MODBUS.Omitted.PROG_SLAVE_ID, "MODBUS.OMMITTED");
            results.Add(MODBUS.Omitted.DISP_SLAVE_ID, "MODBUS.OMMITTED");
            results.Add(MODBUS.Omitted.TCP_SLAVE_ID, "MODBUS.OMMITTED");
            results.Add(MODBUS.Omitted.XBEE_SLAVE_ID, "MODBUS.OMMITTED");
            results.Add(MODBUS.Omitted.AUTH_LEVEL, "MODBUS.OMMITTED");
            results.Add(MODBUS.Omitted.PORT_IDENTITY, "MODBUS.OMMITTED");
            results.Add(MODBUS.Omitted.SLAVE_ID, "MODBUS.OMMITTED");
            // MBS_FILE entries are added from 20481 to 20736. MBS_FILE_MAX_PATH_LEN is a double
            // and is not added.
            results.Add(MBS_FILE.FILE_IF_VERS, "MBS_FILE");
            results.Add(MBS_FILE.FILE_SPARE, "MBS_FILE");
            results.Add(MBS_FILE.LOCK, "MBS_FILE");
            results.Add(MBS_FILE.LOCKED_TIME, "MBS_FILE");
            results.Add(MBS_FILE.FILE_HANDLE, "MBS_FILE");
            results.Add(MBS_FILE.FILE_FLAGS, "MBS_FILE");
            results.Add(MBS_FILE.FILE_PATH, "MBS_FILE");
            results.Add(MBS_FILE.LOCK_COPY1, "MBS_FILE");
            results.Add(MBS_FILE.FILE_HANDLE_COPY1, "MBS_FILE");
            results.Add(MBS_FILE.FILE_FLAGS_COPY1, "MBS_FILE");
            results.Add(MBS_FILE.FILE_TIME_0, "MBS_FILE");
            results.Add(MBS_FILE.FILE_TIME_1, "MBS_FILE");
            // FILE_SIZE is the first ulong entry in the map; the next added address, LOCK_COPY2 at
            // 20497, is four registers above it.
            results.Add(MBS_FILE.FILE_SIZE, "MBS_FILE");
            results.Add(MBS_FILE.LOCK_COPY2, "MBS_FILE");
            results.Add(MBS_FILE.FILE_HANDLE_COPY2, "MBS_FILE");
            results.Add(MBS_FILE.FILE_POS, "MBS_FILE");
            results.Add(MBS_FILE.LOCK_COPY3, "MBS_FILE");
            results.Add(MBS_FILE.FILE_HANDLE_COPY3, "MBS_FILE");
            results.Add(MBS_FILE.DIR_ITEM, "MBS_FILE");
            results.Add(MBS_FILE.DIR_ITEM_FLAGS, "MBS_FILE");
            results.Add(MBS_FILE.DIR_ITEM_NAME, "MBS_FILE");
            results.Add(MBS_FILE.LOCK_COPY4, "MBS_FILE");
            results.Add(MBS_FILE.FILE_HANDLE_COPY4, "MBS_FILE");
            results.Add(MBS_FILE.DATA_LENGTH, "MBS_FILE");
            results.Add(MBS_FILE.DATA, "MBS_FILE");
            // MBS_FILE.ERROR is added under "MBS_FILE", and BOOTLOADER.ERROR further down under
            // "BOOTLOADER". The two descriptors share the name string and differ in type, address
            // and label.
            results.Add(MBS_FILE.ERROR, "MBS_FILE");
            // The BOOTLOADER descriptors are added last, starting with BOOTLOADER.VERSION at
            // 32001. That is the nested descriptor reached through its class qualifier, not the
            // outer VERSION int.
            results.Add(BOOTLOADER.VERSION, "BOOTLOADER");
            results.Add(BOOTLOADER.CAPABILITIES, "BOOTLOADER");
            results.Add(BOOTLOADER.STATUS, "BOOTLOADER");
            results.Add(BOOTLOADER.ERROR, "BOOTLOADER");
            results.Add(BOOTLOADER.COMMAND, "BOOTLOADER");
            results.Add(BOOTLOADER.COMMAND_DATA_LEN, "BOOTLOADER");
            results.Add(BOOTLOADER.COMMAND_DATA, "BOOTLOADER");
            results.Add(BOOTLOADER.SERIAL_RX_SIZE, "BOOTLOADER");

            // Returns the map filled with every descriptor above. The method keeps no reference to
            // it, so the caller holds the only reference to this map object.
            return results;
        }   //end BuildLegacyDynamicMapObject()

    }   //end class
    #endregion
}   //end namespace
