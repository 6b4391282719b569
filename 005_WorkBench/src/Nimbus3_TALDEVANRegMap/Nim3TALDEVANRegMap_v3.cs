/*
 * Describes one version of a device's Modbus holding-register map as static RegisterInfo fields,
 * grouped into nested classes by subsystem, and gathers them into a RegisterMap. Each field is
 * built by its class's static initializer from five arguments: a name, a register address, a .NET
 * value type, a fourth integer argument and the holding-register kind. BuildDynamicMapObject reads
 * every field and adds it to a fresh map together with a group label, so the nested classes hold
 * the data and that one method joins them. Registers placed in Omitted sub-classes still go into
 * the map, set apart only by a label ending in .OMMITTED.
 */
using System;
using System.Linq;

// Nimbus3 Modbus Register Map Version 3
// This file aggregates multiple .INC files and data structures for complete
// Map version 3 representation and support must be backwards and forwards
// compatible with other versions


namespace Nimbus3_TALDEVANRegMap
{
    /// <summary>
    /// The class has no instance members. All of its state is public static, so it serves as a
    /// container for the version constants, the nested register groups and the builder method. None
    /// of the fields are readonly, so any code can reassign one. BuildDynamicMapObject reads
    /// whatever each field holds at the moment it is called, so a reassignment made earlier shows
    /// up in every map built afterwards.
    /// </summary>
    class Nim3TALDEVANRegMap_v3
    {
        // This is the TALDEVAN Register Map version and timestamp of the sources used for this copy
        // They will be static results from the information in these files.
        //
        public static int VERSION = 3;
        /// <summary>
        /// BuildDynamicMapObject does not read VERSION or TIMESTAMP, and neither value is put into
        /// the map it returns. A caller that needs them alongside the map must read these fields
        /// directly. Because they are static fields rather than const, callers read the current
        /// value at run time instead of having it compiled into their own code.
        /// </summary>
        public static long TIMESTAMP = 1720760659;      // In UTC 

        /// <summary>
        /// Builds a new RegisterMap on every call, adds each register field from the nested groups
        /// paired with a label naming its group, and returns the map. Every RegisterInfo field
        /// declared in the nested classes appears in exactly one Add call. The calls run in
        /// ascending register address, from LOGGING_SETUP at 48641 to BOOTLOADER.SERIAL_RX_SIZE at
        /// 64919. The first access to a field in a nested class runs that class's static
        /// initializer, so calling this method is enough to create every RegisterInfo. No separate
        /// setup step has to run first.
        /// </summary>
        public static ModbusRegisterInfo.RegisterMap BuildDynamicMapObject()
        {
            // Assemble the dynamic members for Map file generation
            // 
            ModbusRegisterInfo.RegisterMap regInfoMap = new ModbusRegisterInfo.RegisterMap();

            // Omitted registers are added like any others. The only thing that sets them apart in
            // the map is the label, which is the group name followed by .OMMITTED. Code that wants
            // to skip or select them has to compare against that label text character for
            // character as it is written in these calls.
            regInfoMap.Add(LOGGING_SETUP.Omitted.UPLOAD_INTERVAL, "LOGGING_SETUP.OMMITTED");
            // UPLOAD_MODE is at 48642, the address right after UPLOAD_INTERVAL, even though
            // UPLOAD_INTERVAL is declared as a string. String registers take a single address step
            // like this throughout the map, whatever their fourth constructor argument is.
            regInfoMap.Add(LOGGING_SETUP.Omitted.UPLOAD_MODE, "LOGGING_SETUP.OMMITTED");
            // The fourteen PORT_SETUP entries start here: the seven program-port registers first,
            // then the seven display-port registers. Both halves are added in the same field order
            // (CONFIG, IO, BAUD, BITS, PARITY, STOP, FLAGS), so the two blocks match entry for
            // entry.
            regInfoMap.Add(PORT_SETUP.PROG_CONFIG, "PORT_SETUP");
            regInfoMap.Add(PORT_SETUP.PROG_IO, "PORT_SETUP");
            // PROG_BAUD is a single UInt16 at 48899, so the value it carries is limited to the
            // range 0 to 65535.
            regInfoMap.Add(PORT_SETUP.PROG_BAUD, "PORT_SETUP");
            regInfoMap.Add(PORT_SETUP.PROG_BITS, "PORT_SETUP");
            regInfoMap.Add(PORT_SETUP.PROG_PARITY, "PORT_SETUP");
            regInfoMap.Add(PORT_SETUP.PROG_STOP, "PORT_SETUP");
            // PROG_FLAGS at 48903 closes the program-port block. No register in this map uses
            // addresses 48904 to 48912, and the display block picks up at 48913.
            regInfoMap.Add(PORT_SETUP.PROG_FLAGS, "PORT_SETUP");
            // Each display-port register sits exactly sixteen addresses above its program-port
            // counterpart. For example, PROG_CONFIG at 48897 becomes DISP_CONFIG at 48913, and
            // PROG_BAUD at 48899 becomes DISP_BAUD at 48915. Adding a register to one block
            // without the matching one in the other would break this pairing.
            regInfoMap.Add(PORT_SETUP.DISP_CONFIG, "PORT_SETUP");
            regInfoMap.Add(PORT_SETUP.DISP_IO, "PORT_SETUP");
            regInfoMap.Add(PORT_SETUP.DISP_BAUD, "PORT_SETUP");
            regInfoMap.Add(PORT_SETUP.DISP_BITS, "PORT_SETUP");
            regInfoMap.Add(PORT_SETUP.DISP_PARITY, "PORT_SETUP");
            regInfoMap.Add(PORT_SETUP.DISP_STOP, "PORT_SETUP");
            // DISP_FLAGS at 48919 is the last PORT_SETUP entry. The next Add call jumps to the
            // SYS_INFO block, which starts at 49154.
            regInfoMap.Add(PORT_SETUP.DISP_FLAGS, "PORT_SETUP");
            // The SYS_INFO entries are added in address order, which is why its Omitted registers
            // are mixed in among the others instead of grouped together. UP_TIME at 49169 falls
            // between WEB_CONTENT_VER at 49162 and MODE_BUTTON at 49217, and all of these come
            // before FEATURE_ENABLE_1 at 49281.
            regInfoMap.Add(SYS_INFO.DEVICE_NAME, "SYS_INFO");
            // SERIAL is a UInt32 at 49155, and the next register, HW_PLATFORM, is at 49157. That
            // two-address step is the pattern every UInt32 register in this map follows.
            regInfoMap.Add(SYS_INFO.SERIAL, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.HW_PLATFORM, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.FW_APP_NAME, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.ENCRYPTION, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.MBS_BL_VERS, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.FW_HASH, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.WEB_CONTENT_VER, "SYS_INFO");
            // Four of the five SYS_INFO.Omitted registers go in together here, between
            // WEB_CONTENT_VER and FEATURE_ENABLE_1. MAP_TIMESTAMP is added further down, in its
            // own place in the address order.
            regInfoMap.Add(SYS_INFO.Omitted.UP_TIME, "SYS_INFO.OMMITTED");
            regInfoMap.Add(SYS_INFO.Omitted.MODE_BUTTON, "SYS_INFO.OMMITTED");
            regInfoMap.Add(SYS_INFO.Omitted.USB_DETECT, "SYS_INFO.OMMITTED");
            regInfoMap.Add(SYS_INFO.Omitted.SLEEP_MODE, "SYS_INFO.OMMITTED");
            // The eight FEATURE registers are all UInt32, so each address is two above the one
            // before. They run from FEATURE_ENABLE_1 at 49281 and FEATURE_DISABLE_1 at 49283 up to
            // FEATURE_LOCK_CONFIRM_2 at 49295. The _2 set repeats the _1 set's order eight
            // addresses higher.
            regInfoMap.Add(SYS_INFO.FEATURE_ENABLE_1, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.FEATURE_DISABLE_1, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.FEATURE_LOCK_1, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.FEATURE_LOCK_CONFIRM_1, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.FEATURE_ENABLE_2, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.FEATURE_DISABLE_2, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.FEATURE_LOCK_2, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.FEATURE_LOCK_CONFIRM_2, "SYS_INFO");
            // MAP_TIMESTAMP belongs to SYS_INFO.Omitted. It is added here, between
            // FEATURE_LOCK_CONFIRM_2 at 49295 and DEVICE_TYPE at 49333, because its address of
            // 49331 falls between them.
            regInfoMap.Add(SYS_INFO.Omitted.MAP_TIMESTAMP, "SYS_INFO.OMMITTED");
            // DEVICE_TYPE through CHIP_TYPE take consecutive addresses, 49333 through 49337. The
            // string registers among them also use one address each, even though they are declared
            // with a fourth argument of 32.
            regInfoMap.Add(SYS_INFO.DEVICE_TYPE, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.MAP_VSN, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.DEVICE_FW, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.HW_PLATFORM_CFG, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.CHIP_TYPE, "SYS_INFO");
            // In the memory group, UInt16 registers take one address and UInt32 registers take
            // two. FLASH_SIZE at 49338 is followed by INT_RAM at 49339, INT_RAM_FREE at 49341,
            // EXT_RAM at 49343 and EXT_RAM_FREE at 49345. The three NVS pairs then step by one,
            // from 49347 to 49352.
            regInfoMap.Add(SYS_INFO.FLASH_SIZE, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.INT_RAM, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.INT_RAM_FREE, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.EXT_RAM, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.EXT_RAM_FREE, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.NVS_FACT_SIZE, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.NVS_FACT_FREE, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.NVS_1_SIZE, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.NVS_1_FREE, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.NVS_2_SIZE, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.NVS_2_FREE, "SYS_INFO");
            // The SPI_FAT size and free registers are UInt32 at 49353 and 49355, and the
            // sector-size register is a UInt16 at 49357. The SD group then repeats that same size,
            // free and sector-size pattern after the SD_STATUS string.
            regInfoMap.Add(SYS_INFO.SPI_FAT_SZ, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.SPI_FAT_FREE, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.SPI_FAT_SECTOR_SZ, "SYS_INFO");
            // SD_STATUS is a string with a fourth argument of 64, yet it still takes only address
            // 49358, since SD_CARD_SZ follows at 49359.
            regInfoMap.Add(SYS_INFO.SD_STATUS, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.SD_CARD_SZ, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.SD_CARD_FREE, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.SD_SECTOR_SZ, "SYS_INFO");
            // The four update registers occupy 49364 to 49367. UPDATE_INFO and UPDATE_PROGRESS are
            // strings, and UPDATE_POINT and UPDATE_STATE are UInt16.
            regInfoMap.Add(SYS_INFO.UPDATE_INFO, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.UPDATE_PROGRESS, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.UPDATE_POINT, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.UPDATE_STATE, "SYS_INFO");
            // The time registers start at 49377. EPOCH_TIME is the only UInt32 among them, so
            // UTC_TIME comes at 49381 rather than 49380.
            regInfoMap.Add(SYS_INFO.TIME_FLAGS, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.TIMEZONE_NAME, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.EPOCH_TIME, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.UTC_TIME, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.LOCAL_TIME, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.TIMEZONE_RULE, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.SNTP_SPARE, "SYS_INFO");
            // SNTP_INTERVAL is a UInt32 at 49385. SYS_CMD then jumps ahead to 49408, the last
            // SYS_INFO address and the one right below WIFI's first register.
            regInfoMap.Add(SYS_INFO.SNTP_INTERVAL, "SYS_INFO");
            regInfoMap.Add(SYS_INFO.SYS_CMD, "SYS_INFO");
            // The WIFI entries go in this order: station status, station profile 1, station
            // profile 2, the omitted scan registers, AP status, AP profile 1, and finally the
            // omitted PS_MODE. That order follows the addresses.
            regInfoMap.Add(WIFI.STA_ACTIVE_IDX, "WIFI");
            regInfoMap.Add(WIFI.STA_STATUS, "WIFI");
            regInfoMap.Add(WIFI.STA_ENA, "WIFI");
            regInfoMap.Add(WIFI.STA_MAC, "WIFI");
            regInfoMap.Add(WIFI.STA_SSID, "WIFI");
            regInfoMap.Add(WIFI.STA_BSSID, "WIFI");
            // The five station address registers (IP, GWY, SUB, DNS1, DNS2) are UInt32 at 49415,
            // 49417, 49419, 49421 and 49423. Note that GWY is declared and added before SUB.
            regInfoMap.Add(WIFI.STA_IP, "WIFI");
            regInfoMap.Add(WIFI.STA_GWY, "WIFI");
            regInfoMap.Add(WIFI.STA_SUB, "WIFI");
            regInfoMap.Add(WIFI.STA_DNS1, "WIFI");
            regInfoMap.Add(WIFI.STA_DNS2, "WIFI");
            // STA_CON_COUNT is at 49426. No register in this map uses 49425, the address right
            // after STA_DNS2's two-register span.
            regInfoMap.Add(WIFI.STA_CON_COUNT, "WIFI");
            regInfoMap.Add(WIFI.STA_CH, "WIFI");
            regInfoMap.Add(WIFI.STA_SPARE, "WIFI");
            // STA_RSSI is declared Int16, so it is one of the few signed registers in the map and
            // holds values from -32768 to 32767.
            regInfoMap.Add(WIFI.STA_RSSI, "WIFI");
            regInfoMap.Add(WIFI.STA_SIGNAL, "WIFI");
            // Station profile 1 starts at 49441. The profile has thirteen entries, ending with
            // STA1_FLAGS at 49458. The five address registers within it are UInt32 and take two
            // addresses each.
            regInfoMap.Add(WIFI.STA1_SSID, "WIFI");
            regInfoMap.Add(WIFI.STA1_BSSID, "WIFI");
            regInfoMap.Add(WIFI.STA1_PWD, "WIFI");
            regInfoMap.Add(WIFI.STA1_DHCP_ENA, "WIFI");
            regInfoMap.Add(WIFI.STA1_CHANNEL, "WIFI");
            regInfoMap.Add(WIFI.STA1_SPARE, "WIFI");
            regInfoMap.Add(WIFI.STA1_IP, "WIFI");
            regInfoMap.Add(WIFI.STA1_SUB, "WIFI");
            regInfoMap.Add(WIFI.STA1_GWY, "WIFI");
            regInfoMap.Add(WIFI.STA1_DNS1, "WIFI");
            regInfoMap.Add(WIFI.STA1_DNS2, "WIFI");
            regInfoMap.Add(WIFI.STA1_PERMISSIONS, "WIFI");
            regInfoMap.Add(WIFI.STA1_FLAGS, "WIFI");
            // Station profile 2 mirrors profile 1 thirty-two addresses higher: STA1_SSID at 49441
            // becomes STA2_SSID at 49473, and STA1_IP at 49447 becomes STA2_IP at 49479. STA2_SSID
            // is declared with a fourth argument of 32, while STA1_SSID uses 16.
            regInfoMap.Add(WIFI.STA2_SSID, "WIFI");
            regInfoMap.Add(WIFI.STA2_BSSID, "WIFI");
            regInfoMap.Add(WIFI.STA2_PWD, "WIFI");
            regInfoMap.Add(WIFI.STA2_DHCP_ENA, "WIFI");
            regInfoMap.Add(WIFI.STA2_CHANNEL, "WIFI");
            regInfoMap.Add(WIFI.STA2_SPARE, "WIFI");
            regInfoMap.Add(WIFI.STA2_IP, "WIFI");
            regInfoMap.Add(WIFI.STA2_SUB, "WIFI");
            regInfoMap.Add(WIFI.STA2_GWY, "WIFI");
            regInfoMap.Add(WIFI.STA2_DNS1, "WIFI");
            regInfoMap.Add(WIFI.STA2_DNS2, "WIFI");
            regInfoMap.Add(WIFI.STA2_PERMISSIONS, "WIFI");
            regInfoMap.Add(WIFI.STA2_FLAGS, "WIFI");
            // The thirteen scan registers belong to WIFI.Omitted. They are added here because
            // their addresses, 49509 to 49536, fall after STA2_FLAGS at 49490 and before
            // AP_ACTIVE_IDX at 49537.
            regInfoMap.Add(WIFI.Omitted.SCAN_BUSY, "WIFI.OMMITTED");
            regInfoMap.Add(WIFI.Omitted.SCAN_RESULT_COUNT, "WIFI.OMMITTED");
            regInfoMap.Add(WIFI.Omitted.SCAN_IDX, "WIFI.OMMITTED");
            // SCAN_BSSID1 to SCAN_BSSID3 are three separate UInt16 registers, while the station
            // and AP BSSID and MAC fields are single string registers.
            regInfoMap.Add(WIFI.Omitted.SCAN_BSSID1, "WIFI.OMMITTED");
            regInfoMap.Add(WIFI.Omitted.SCAN_BSSID2, "WIFI.OMMITTED");
            regInfoMap.Add(WIFI.Omitted.SCAN_BSSID3, "WIFI.OMMITTED");
            regInfoMap.Add(WIFI.Omitted.SCAN_CH, "WIFI.OMMITTED");
            regInfoMap.Add(WIFI.Omitted.SCAN_SIGNAL, "WIFI.OMMITTED");
            regInfoMap.Add(WIFI.Omitted.SCAN_RSSI, "WIFI.OMMITTED");
            regInfoMap.Add(WIFI.Omitted.SCAN_SECURITY, "WIFI.OMMITTED");
            regInfoMap.Add(WIFI.Omitted.SCAN_FLAGS, "WIFI.OMMITTED");
            // SCAN_SSID at 49520 is the address the existing comment beside STA_SIGNAL names as
            // the old scan-results index register.
            regInfoMap.Add(WIFI.Omitted.SCAN_SSID, "WIFI.OMMITTED");
            regInfoMap.Add(WIFI.Omitted.SCAN_RESULT_STR, "WIFI.OMMITTED");
            // AP_ACTIVE_IDX, AP_STATUS and AP_ENA sit 128 addresses above their station
            // counterparts: 49409 becomes 49537, and so on. After those three the layouts diverge.
            // AP_TEMP_ENA takes 49540, which lines up with STA_MAC's 49412.
            regInfoMap.Add(WIFI.AP_ACTIVE_IDX, "WIFI");
            regInfoMap.Add(WIFI.AP_STATUS, "WIFI");
            regInfoMap.Add(WIFI.AP_ENA, "WIFI");
            regInfoMap.Add(WIFI.AP_TEMP_ENA, "WIFI");
            regInfoMap.Add(WIFI.AP_MAC, "WIFI");
            regInfoMap.Add(WIFI.AP_SSID, "WIFI");
            // The AP address registers follow the station order of IP, SUB, GWY at 49543, 49545
            // and 49547. This differs from the station status block, where GWY comes before SUB.
            regInfoMap.Add(WIFI.AP_IP, "WIFI");
            regInfoMap.Add(WIFI.AP_SUB, "WIFI");
            regInfoMap.Add(WIFI.AP_GWY, "WIFI");
            regInfoMap.Add(WIFI.AP_DNS1, "WIFI");
            regInfoMap.Add(WIFI.AP_DNS2, "WIFI");
            regInfoMap.Add(WIFI.AP_CH, "WIFI");
            regInfoMap.Add(WIFI.AP_NUM_CLIENTS, "WIFI");
            // AP profile 1 matches station profile 1 plus 128 in every slot but the second. For
            // example, STA1_PWD at 49443 becomes AP1_PWD at 49571, and STA1_FLAGS at 49458 becomes
            // AP1_FLAGS at 49586. The second slot holds AP1_SPARE at 49570 where the station
            // profile has STA1_BSSID.
            regInfoMap.Add(WIFI.AP1_SSID, "WIFI");
            regInfoMap.Add(WIFI.AP1_SPARE, "WIFI");
            regInfoMap.Add(WIFI.AP1_PWD, "WIFI");
            regInfoMap.Add(WIFI.AP1_DHCP_ENA, "WIFI");
            regInfoMap.Add(WIFI.AP1_CHANNEL, "WIFI");
            regInfoMap.Add(WIFI.AP1_SPARE2, "WIFI");
            regInfoMap.Add(WIFI.AP1_IP, "WIFI");
            regInfoMap.Add(WIFI.AP1_SUB, "WIFI");
            regInfoMap.Add(WIFI.AP1_GWY, "WIFI");
            regInfoMap.Add(WIFI.AP1_DNS1, "WIFI");
            regInfoMap.Add(WIFI.AP1_DNS2, "WIFI");
            regInfoMap.Add(WIFI.AP1_PERMISSIONS, "WIFI");
            regInfoMap.Add(WIFI.AP1_FLAGS, "WIFI");
            // PS_MODE is declared in WIFI.Omitted with the scan registers, but its address of
            // 49633 comes after the AP profile. So it is added last in the WIFI group rather than
            // next to the scan entries.
            regInfoMap.Add(WIFI.Omitted.PS_MODE, "WIFI.OMMITTED");
            // The XBEE block starts at 49665. Its status and identification registers step one
            // address at a time up to RF_STATUS at 49675, and CONFIG_NAME follows at 49681.
            regInfoMap.Add(XBEE.STATUS, "XBEE");
            regInfoMap.Add(XBEE.ENA, "XBEE");
            regInfoMap.Add(XBEE.TYPE_STR, "XBEE");
            regInfoMap.Add(XBEE.MODEL_STR, "XBEE");
            regInfoMap.Add(XBEE.FIRMWARE_STR, "XBEE");
            regInfoMap.Add(XBEE.UNIQUE_ID_STR, "XBEE");
            regInfoMap.Add(XBEE.NETWORK, "XBEE");
            regInfoMap.Add(XBEE.SIGNAL, "XBEE");
            regInfoMap.Add(XBEE.SIG_QUALITY, "XBEE");
            regInfoMap.Add(XBEE.NET_TECHNOLOGY, "XBEE");
            regInfoMap.Add(XBEE.RF_STATUS, "XBEE");
            regInfoMap.Add(XBEE.CONFIG_NAME, "XBEE");
            // The cellular registers start at 49697 with CELL_APN, and the four after it follow at
            // 49698 to 49701. All five are strings with a fourth argument of 32.
            regInfoMap.Add(XBEE.CELL_APN, "XBEE");
            regInfoMap.Add(XBEE.CELL_IMEI, "XBEE");
            regInfoMap.Add(XBEE.CELL_IMSI, "XBEE");
            regInfoMap.Add(XBEE.CELL_CCID, "XBEE");
            regInfoMap.Add(XBEE.CELL_SIM_INFO, "XBEE");
            // The PPP status registers start at 49793. The five PPP address registers from PPP_IP
            // onward are UInt32, so they step by two from 49799 to 49807.
            regInfoMap.Add(XBEE.PPP_ACTIVE_IDX, "XBEE");
            regInfoMap.Add(XBEE.PPP_STATUS, "XBEE");
            regInfoMap.Add(XBEE.PPP_ENA, "XBEE");
            regInfoMap.Add(XBEE.PPP_MAC, "XBEE");
            regInfoMap.Add(XBEE.PPP_DHCP_ENA, "XBEE");
            regInfoMap.Add(XBEE.PPP_SPARE, "XBEE");
            regInfoMap.Add(XBEE.PPP_IP, "XBEE");
            regInfoMap.Add(XBEE.PPP_SUB, "XBEE");
            regInfoMap.Add(XBEE.PPP_GWY, "XBEE");
            regInfoMap.Add(XBEE.PPP_DNS1, "XBEE");
            regInfoMap.Add(XBEE.PPP_DNS2, "XBEE");
            // PPP profile 1 starts at 49831 with its DNS pair. No register in this map uses 49809
            // to 49830, the stretch between PPP_DNS2's span and PPP1_DNS1.
            regInfoMap.Add(XBEE.PPP1_DNS1, "XBEE");
            regInfoMap.Add(XBEE.PPP1_DNS2, "XBEE");
            // The profile 1 authentication, credential, permission and flag registers take single
            // addresses, 49835 to 49839. The USERNAME and PASSWORD strings have a fourth argument
            // of 64.
            regInfoMap.Add(XBEE.PPP1_AUTH, "XBEE");
            regInfoMap.Add(XBEE.PPP1_USERNAME, "XBEE");
            regInfoMap.Add(XBEE.PPP1_PASSWORD, "XBEE");
            regInfoMap.Add(XBEE.PPP1_PERMISSIONS, "XBEE");
            regInfoMap.Add(XBEE.PPP1_FLAGS, "XBEE");
            // The ETH status block starts at 49921 and runs to FLAGS at 49940. The UInt32 address
            // registers in it step by two.
            regInfoMap.Add(ETH.STATUS, "ETH");
            regInfoMap.Add(ETH.ENA, "ETH");
            regInfoMap.Add(ETH.MAC, "ETH");
            regInfoMap.Add(ETH.PHY_INFO, "ETH");
            regInfoMap.Add(ETH.LINK_SPEED, "ETH");
            regInfoMap.Add(ETH.DHCP_STATUS, "ETH");
            regInfoMap.Add(ETH.IP, "ETH");
            regInfoMap.Add(ETH.SUB, "ETH");
            regInfoMap.Add(ETH.GWY, "ETH");
            regInfoMap.Add(ETH.DNS1, "ETH");
            regInfoMap.Add(ETH.DNS2, "ETH");
            regInfoMap.Add(ETH.CON_COUNT, "ETH");
            regInfoMap.Add(ETH.PERMISSIONS, "ETH");
            regInfoMap.Add(ETH.FLAGS, "ETH");
            // The ETH configuration registers restart at 49953 with DHCP_MODE. The static address
            // set runs from 49955 to 49963, and the DHCP-server set from 49965 to 49969.
            regInfoMap.Add(ETH.DHCP_MODE, "ETH");
            regInfoMap.Add(ETH.STATIC_IP, "ETH");
            regInfoMap.Add(ETH.STATIC_SUB, "ETH");
            regInfoMap.Add(ETH.STATIC_GWY, "ETH");
            regInfoMap.Add(ETH.STATIC_DNS1, "ETH");
            regInfoMap.Add(ETH.STATIC_DNS2, "ETH");
            regInfoMap.Add(ETH.DHCPS_IP, "ETH");
            regInfoMap.Add(ETH.DHCPS_SUB, "ETH");
            regInfoMap.Add(ETH.DHCPS_GWY, "ETH");
            // LINK_FLAGS is a UInt32 at 50177, so DEFAULT_INTERFACE comes at 50179. Both are added
            // with the plain NET_SETUP label.
            regInfoMap.Add(NET_SETUP.LINK_FLAGS, "NET_SETUP");
            regInfoMap.Add(NET_SETUP.DEFAULT_INTERFACE, "NET_SETUP");
            // These three NET_SETUP.Omitted registers sit at 50180 to 50182. They are added
            // between DEFAULT_INTERFACE and PRIMARY_DNS, in address order.
            regInfoMap.Add(NET_SETUP.Omitted.PRIMARY_NETWORK, "NET_SETUP.OMMITTED");
            regInfoMap.Add(NET_SETUP.Omitted.PRIMARY_RETRY_INTERVAL, "NET_SETUP.OMMITTED");
            regInfoMap.Add(NET_SETUP.Omitted.SECONDARY_NETWORK, "NET_SETUP.OMMITTED");
            // The three DNS registers are UInt32 at 50193, 50195 and 50197.
            regInfoMap.Add(NET_SETUP.PRIMARY_DNS, "NET_SETUP");
            regInfoMap.Add(NET_SETUP.SECONDARY_DNS, "NET_SETUP");
            regInfoMap.Add(NET_SETUP.FALLBACK_DNS, "NET_SETUP");
            // The UDDS group jumps to 50381. UDDS_STRING at 50383 is a string with a fourth
            // argument of 125, and MDNS_ENA follows at 50385.
            regInfoMap.Add(NET_SETUP.UDDS_ENA, "NET_SETUP");
            regInfoMap.Add(NET_SETUP.UDDS_PORT, "NET_SETUP");
            regInfoMap.Add(NET_SETUP.UDDS_STRING, "NET_SETUP");
            regInfoMap.Add(NET_SETUP.MDNS_ENA, "NET_SETUP");
            regInfoMap.Add(NET_SETUP.MDNS_STATUS, "NET_SETUP");
            regInfoMap.Add(NET_SETUP.MDNS_HOSTNAME, "NET_SETUP");
            regInfoMap.Add(NET_SETUP.DHCP_HOSTNAME, "NET_SETUP");
            // MQTT1 starts at 50433. MQTT1_FLAGS is the group's only UInt32, so MQTT1_TYPE comes
            // at 50437. The string settings after it take one address each up to ROOT_CERT at
            // 50443.
            regInfoMap.Add(MQTT.MQTT1_ENA, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_SPARE, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_FLAGS, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_TYPE, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_BROKER, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_KEEPALIVE, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_STATUS, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_OPT, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_CERT, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_ROOT_CERT, "MQTT");
            // The MQTT1 TX and RX counters at 50444 and 50445 are in MQTT.Omitted. They are added
            // between MQTT1_ROOT_CERT and MQTT1_CFG1 to keep the address order.
            regInfoMap.Add(MQTT.Omitted.MQTT1_TX_COUNT, "MQTT.OMMITTED");
            regInfoMap.Add(MQTT.Omitted.MQTT1_RX_COUNT, "MQTT.OMMITTED");
            // MQTT1_CFG1 to MQTT1_CFG16 take the sixteen consecutive addresses 50449 to 50464.
            // Each is a string with a fourth argument of 125.
            regInfoMap.Add(MQTT.MQTT1_CFG1, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_CFG2, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_CFG3, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_CFG4, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_CFG5, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_CFG6, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_CFG7, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_CFG8, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_CFG9, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_CFG10, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_CFG11, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_CFG12, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_CFG13, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_CFG14, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_CFG15, "MQTT");
            regInfoMap.Add(MQTT.MQTT1_CFG16, "MQTT");
            // The MQTT1 connection-method, alt-port and ALPN registers at 50465 to 50467 are
            // omitted ones. They are added right after MQTT1_CFG16.
            regInfoMap.Add(MQTT.Omitted.MQTT1_CONN_METHOD, "MQTT.OMMITTED");
            regInfoMap.Add(MQTT.Omitted.MQTT1_ALT_PORT, "MQTT.OMMITTED");
            regInfoMap.Add(MQTT.Omitted.MQTT1_ALT_ALPN, "MQTT.OMMITTED");
            // Every MQTT2 register sits exactly 128 above its MQTT1 counterpart, omitted ones
            // included. For example, MQTT1_ENA at 50433 becomes MQTT2_ENA at 50561, MQTT1_TX_COUNT
            // at 50444 becomes MQTT2_TX_COUNT at 50572, and MQTT1_CONN_METHOD at 50465 becomes
            // MQTT2_CONN_METHOD at 50593. The Add order repeats MQTT1's order.
            regInfoMap.Add(MQTT.MQTT2_ENA, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_SPARE, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_FLAGS, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_TYPE, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_BROKER, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_KEEPALIVE, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_STATUS, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_OPT, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_CERT, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_ROOT_CERT, "MQTT");
            regInfoMap.Add(MQTT.Omitted.MQTT2_TX_COUNT, "MQTT.OMMITTED");
            regInfoMap.Add(MQTT.Omitted.MQTT2_RX_COUNT, "MQTT.OMMITTED");
            regInfoMap.Add(MQTT.MQTT2_CFG1, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_CFG2, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_CFG3, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_CFG4, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_CFG5, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_CFG6, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_CFG7, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_CFG8, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_CFG9, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_CFG10, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_CFG11, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_CFG12, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_CFG13, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_CFG14, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_CFG15, "MQTT");
            regInfoMap.Add(MQTT.MQTT2_CFG16, "MQTT");
            regInfoMap.Add(MQTT.Omitted.MQTT2_CONN_METHOD, "MQTT.OMMITTED");
            regInfoMap.Add(MQTT.Omitted.MQTT2_ALT_PORT, "MQTT.OMMITTED");
            regInfoMap.Add(MQTT.Omitted.MQTT2_ALT_ALPN, "MQTT.OMMITTED");
            // All seven MODBUS registers are in MODBUS.Omitted, so every MODBUS entry in the map
            // carries the .OMMITTED label. The class has no other members.
            regInfoMap.Add(MODBUS.Omitted.PROG_SLAVE_ID, "MODBUS.OMMITTED");
            regInfoMap.Add(MODBUS.Omitted.DISP_SLAVE_ID, "MODBUS.OMMITTED");
            regInfoMap.Add(MODBUS.Omitted.TCP_SLAVE_ID, "MODBUS.OMMITTED");
            regInfoMap.Add(MODBUS.Omitted.XBEE_SLAVE_ID, "MODBUS.OMMITTED");
            // AUTH_LEVEL is a UInt32 at 50705, so PORT_IDENTITY follows at 50707.
            regInfoMap.Add(MODBUS.Omitted.AUTH_LEVEL, "MODBUS.OMMITTED");
            regInfoMap.Add(MODBUS.Omitted.PORT_IDENTITY, "MODBUS.OMMITTED");
            regInfoMap.Add(MODBUS.Omitted.SLAVE_ID, "MODBUS.OMMITTED");
            // All sixty PEER_CONFIG registers are in PEER_CONFIG.Omitted and are added here. They
            // go in address order: the two header registers, the macro and display peer sets, then
            // the ten-entry arrays for SEARCH, IP, UNIT_ID, ALIAS and OPTIONS, each array in peer
            // order 1 to 10.
            regInfoMap.Add(PEER_CONFIG.Omitted.FLAGS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.COUNT, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.MACRO_PEER_FIRST_ID, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.MACRO_PEER_ALIAS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.MACRO_PEER_COUNT, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.MACRO_PEER_OPTIONS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.DISP_PEER_FIRST_ID, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.DISP_PEER_ALIAS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.DISP_PEER_COUNT, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.DISP_PEER_OPTIONS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER1_SEARCH, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER2_SEARCH, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER3_SEARCH, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER4_SEARCH, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER5_SEARCH, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER6_SEARCH, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER7_SEARCH, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER8_SEARCH, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER9_SEARCH, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER10_SEARCH, "PEER_CONFIG.OMMITTED");
            // The peer IP registers are UInt32 and step by two, but not evenly. PEER1_IP to
            // PEER3_IP are at 51009, 51011 and 51013, and PEER4_IP jumps to 51025, with two-steps
            // resuming up to PEER10_IP at 51037.
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER1_IP, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER2_IP, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER3_IP, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER4_IP, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER5_IP, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER6_IP, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER7_IP, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER8_IP, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER9_IP, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER10_IP, "PEER_CONFIG.OMMITTED");
            // The UNIT_ID, ALIAS and OPTIONS arrays are each ten consecutive UInt16 addresses,
            // starting at 51073, 51105 and 51137.
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER1_UNIT_ID, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER2_UNIT_ID, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER3_UNIT_ID, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER4_UNIT_ID, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER5_UNIT_ID, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER6_UNIT_ID, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER7_UNIT_ID, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER8_UNIT_ID, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER9_UNIT_ID, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER10_UNIT_ID, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER1_ALIAS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER2_ALIAS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER3_ALIAS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER4_ALIAS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER5_ALIAS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER6_ALIAS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER7_ALIAS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER8_ALIAS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER9_ALIAS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER10_ALIAS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER1_OPTIONS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER2_OPTIONS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER3_OPTIONS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER4_OPTIONS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER5_OPTIONS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER6_OPTIONS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER7_OPTIONS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER8_OPTIONS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER9_OPTIONS, "PEER_CONFIG.OMMITTED");
            regInfoMap.Add(PEER_CONFIG.Omitted.PEER10_OPTIONS, "PEER_CONFIG.OMMITTED");
            // MBS_FILE starts at 53249. The block repeats LOCK and FILE_HANDLE four times as _COPY
            // registers, each copy placed just before a different set of file fields.
            regInfoMap.Add(MBS_FILE.FILE_IF_VERS, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.FILE_SPARE, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.LOCK, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.LOCKED_TIME, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.FILE_HANDLE, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.FILE_FLAGS, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.FILE_PATH, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.LOCK_COPY1, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.FILE_HANDLE_COPY1, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.FILE_FLAGS_COPY1, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.FILE_TIME_0, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.FILE_TIME_1, "MBS_FILE");
            // FILE_SIZE is a UInt64 at 53261, and LOCK_COPY2 follows at 53265, so a UInt64 spans
            // four addresses. FILE_POS at 53267 and LOCK_COPY3 at 53271 show the same four-address
            // step.
            regInfoMap.Add(MBS_FILE.FILE_SIZE, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.LOCK_COPY2, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.FILE_HANDLE_COPY2, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.FILE_POS, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.LOCK_COPY3, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.FILE_HANDLE_COPY3, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.DIR_ITEM, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.DIR_ITEM_FLAGS, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.DIR_ITEM_NAME, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.LOCK_COPY4, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.FILE_HANDLE_COPY4, "MBS_FILE");
            // DATA_LENGTH and DATA take 53278 and 53279. ERROR then jumps to 53504, the last
            // MBS_FILE entry added.
            regInfoMap.Add(MBS_FILE.DATA_LENGTH, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.DATA, "MBS_FILE");
            regInfoMap.Add(MBS_FILE.ERROR, "MBS_FILE");
            // BOOTLOADER is the highest block in the map, from 64769 to 64919. It is added last.
            // Its STATUS and ERROR registers have the same name strings as registers in other
            // groups, so the group label and the address are what tell these entries apart in the
            // map.
            regInfoMap.Add(BOOTLOADER.VERSION, "BOOTLOADER");
            regInfoMap.Add(BOOTLOADER.CAPABILITIES, "BOOTLOADER");
            regInfoMap.Add(BOOTLOADER.STATUS, "BOOTLOADER");
            regInfoMap.Add(BOOTLOADER.ERROR, "BOOTLOADER");
            regInfoMap.Add(BOOTLOADER.COMMAND, "BOOTLOADER");
            regInfoMap.Add(BOOTLOADER.COMMAND_DATA_LEN, "BOOTLOADER");
            regInfoMap.Add(BOOTLOADER.COMMAND_DATA, "BOOTLOADER");
            regInfoMap.Add(BOOTLOADER.SERIAL_RX_SIZE, "BOOTLOADER");

            // The caller receives the map just built. Nothing in this class keeps a reference to
            // it, so each call's map is independent of any other call's map.
            return regInfoMap;
        }

        //
        //
        //
        // ===========================================
        // Open session
        // The following sources are folded into a stream of consciousness
        // after elimination of multiple headers, C++ata Types not acceptable in
        // C#, and discovered bugs (updated for v1.6.3
        // ===========================================
        //
        // =========================
        // LOGGING_SETUP - Register Description
        // =========================
        //
        public class LOGGING_SETUP
        {
            /// <summary>
            /// The fields in an Omitted class are ordinary static RegisterInfo values reached with
            /// an extra qualifier, as in LOGGING_SETUP.Omitted.UPLOAD_MODE. Their constructor
            /// arguments carry no omitted flag. The only mark is the label BuildDynamicMapObject
            /// pairs them with.
            /// </summary>
            public class Omitted
            {
                /// <summary>
                /// UPLOAD_INTERVAL is handed typeof(string) with a fourth argument of 125, while
                /// its neighbour UPLOAD_MODE is a one-register UInt16.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo UPLOAD_INTERVAL = new ModbusRegisterInfo.RegisterInfo("UPLOAD_INTERVAL", 48641, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// UPLOAD_MODE at 48642 is directly after UPLOAD_INTERVAL, which is a string. In
                /// this numbering a string register takes one address.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo UPLOAD_MODE = new ModbusRegisterInfo.RegisterInfo("UPLOAD_MODE", 48642, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            }
        };


        // =========================
        // PORT_SETUP - Register Description
        // =========================
        //
        public class PORT_SETUP
        {
            // Slave program port configuration
            //

            // Raw Tokens
            // Port function (Disable, Config, Master, Slave)
            public static ModbusRegisterInfo.RegisterInfo PROG_CONFIG = new ModbusRegisterInfo.RegisterInfo("PROG_CONFIG", 48897, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// PROG_IO through PROG_STOP are single UInt16 registers at the consecutive addresses
            /// 48898 to 48902, each with a fourth argument of 1.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PROG_IO = new ModbusRegisterInfo.RegisterInfo("PROG_IO", 48898, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// As a UInt16, PROG_BAUD can hold only 0 to 65535.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PROG_BAUD = new ModbusRegisterInfo.RegisterInfo("PROG_BAUD", 48899, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// PROG_BITS is at 48900, between the baud and parity registers. Its display-port twin,
            /// DISP_BITS, is sixteen addresses higher.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PROG_BITS = new ModbusRegisterInfo.RegisterInfo("PROG_BITS", 48900, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// PROG_PARITY at 48901 pairs with DISP_PARITY at 48917, the same plus-sixteen offset
            /// used across the two port blocks.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PROG_PARITY = new ModbusRegisterInfo.RegisterInfo("PROG_PARITY", 48901, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// PROG_STOP at 48902 is the last plain setting before the flags register at 48903.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PROG_STOP = new ModbusRegisterInfo.RegisterInfo("PROG_STOP", 48902, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            // Cross referenced tokens and Bit Field tokenized elements of
            // comm_port.port_flags_t abbreviated as PROGRAM_PORT_FLAGS
            public static ModbusRegisterInfo.RegisterInfo PROG_FLAGS = new ModbusRegisterInfo.RegisterInfo("PROG_FLAGS", 48903, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // Slave display port configuration
            //

            // Raw Tokens
            // Port function (Disable, Config, Master, Slave)
            public static ModbusRegisterInfo.RegisterInfo DISP_CONFIG = new ModbusRegisterInfo.RegisterInfo("DISP_CONFIG", 48913, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            // Port hardware protocol (RS232, RS485, USB, Ethernet)
            public static ModbusRegisterInfo.RegisterInfo DISP_IO = new ModbusRegisterInfo.RegisterInfo("DISP_IO", 48914, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// DISP_BAUD at 48915 is PROG_BAUD's 48899 plus sixteen. It is also a UInt16, so the
            /// same 0 to 65535 range applies.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DISP_BAUD = new ModbusRegisterInfo.RegisterInfo("DISP_BAUD", 48915, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// DISP_BITS at 48916 keeps the display block in the same field order as the program
            /// block.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DISP_BITS = new ModbusRegisterInfo.RegisterInfo("DISP_BITS", 48916, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// DISP_PARITY is a single UInt16 at 48917.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DISP_PARITY = new ModbusRegisterInfo.RegisterInfo("DISP_PARITY", 48917, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// DISP_STOP at 48918 sits just below DISP_FLAGS at 48919.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DISP_STOP = new ModbusRegisterInfo.RegisterInfo("DISP_STOP", 48918, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);


            // Cross (Display) referenced tokens and Bit Field tokenized elements
            // of

            // comm_port.port_flags_t abbreviated as DISPLAY_PORT_FLAGS

            public static ModbusRegisterInfo.RegisterInfo DISP_FLAGS = new ModbusRegisterInfo.RegisterInfo("DISP_FLAGS", 48919, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
        };

        // =========================
        // SYS_INFO - Register Description
        // =========================
        //
        public class SYS_INFO
        {
            //Device name
            public static ModbusRegisterInfo.RegisterInfo DEVICE_NAME = new ModbusRegisterInfo.RegisterInfo("DEVICE_NAME", 49154, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            //Serial #
            // Reading the map returns the serial number in hex in integer format.  To get the formatted serial # the user will need to convert every 2 bytes of the serial # to a char, then retrieve the serial number with the hex reading
            public static ModbusRegisterInfo.RegisterInfo SERIAL = new ModbusRegisterInfo.RegisterInfo("SERIAL", 49155, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// HW_PLATFORM is at 49157 because SERIAL, a UInt32, occupies both 49155 and 49156.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo HW_PLATFORM = new ModbusRegisterInfo.RegisterInfo("HW_PLATFORM", 49157, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// FW_APP_NAME is a string at 49158 with a fourth argument of 32. It is followed
            /// straight away by ENCRYPTION at 49159.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FW_APP_NAME = new ModbusRegisterInfo.RegisterInfo("FW_APP_NAME", 49158, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// ENCRYPTION is a one-address UInt16 at 49159.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo ENCRYPTION = new ModbusRegisterInfo.RegisterInfo("ENCRYPTION", 49159, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// MBS_BL_VERS at 49160 is a UInt16, separate from BOOTLOADER.VERSION at 64769.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MBS_BL_VERS = new ModbusRegisterInfo.RegisterInfo("MBS_BL_VERS", 49160, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// FW_HASH is one of several string registers with a fourth argument of 32 that each
            /// take a single address, here 49161.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FW_HASH = new ModbusRegisterInfo.RegisterInfo("FW_HASH", 49161, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// WEB_CONTENT_VER at 49162 is the last non-omitted SYS_INFO register before the
            /// feature registers at 49281.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo WEB_CONTENT_VER = new ModbusRegisterInfo.RegisterInfo("WEB_CONTENT_VER", 49162, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

        
            /// <summary>
            /// SYS_INFO.Omitted contains five registers at scattered addresses.
            /// BuildDynamicMapObject places each one among the other SYS_INFO entries by address
            /// instead of adding them as a group.
            /// </summary>
            public class Omitted
            {
                /// <summary>
                /// UP_TIME is a UInt32 at 49169 and would take two addresses. No other register in
                /// this map starts at 49170.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo UP_TIME = new ModbusRegisterInfo.RegisterInfo("UP_TIME", 49169, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                /// <summary>
                /// MODE_BUTTON, USB_DETECT and SLEEP_MODE take the three consecutive UInt16
                /// addresses 49217 to 49219.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo MODE_BUTTON = new ModbusRegisterInfo.RegisterInfo("MODE_BUTTON", 49217, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                public static ModbusRegisterInfo.RegisterInfo USB_DETECT = new ModbusRegisterInfo.RegisterInfo("USB_DETECT", 49218, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                public static ModbusRegisterInfo.RegisterInfo SLEEP_MODE = new ModbusRegisterInfo.RegisterInfo("SLEEP_MODE", 49219, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                /// <summary>
                /// MAP_TIMESTAMP is a UInt32 at 49331. It spans 49331 and 49332, and DEVICE_TYPE
                /// starts right after it at 49333.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo MAP_TIMESTAMP = new ModbusRegisterInfo.RegisterInfo("MAP_TIMESTAMP", 49331, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            }
            //maps character locking Features
            public static ModbusRegisterInfo.RegisterInfo FEATURE_ENABLE_1 = new ModbusRegisterInfo.RegisterInfo("FEATURE_ENABLE_1", 49281, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// FEATURE_DISABLE_1 at 49283 is two above FEATURE_ENABLE_1, matching the UInt32 width.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FEATURE_DISABLE_1 = new ModbusRegisterInfo.RegisterInfo("FEATURE_DISABLE_1", 49283, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// FEATURE_LOCK_1 is at 49285.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FEATURE_LOCK_1 = new ModbusRegisterInfo.RegisterInfo("FEATURE_LOCK_1", 49285, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// FEATURE_LOCK_CONFIRM_1 at 49287 ends the first set of four. FEATURE_ENABLE_2 follows
            /// at 49289.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FEATURE_LOCK_CONFIRM_1 = new ModbusRegisterInfo.RegisterInfo("FEATURE_LOCK_CONFIRM_1", 49287, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// The _2 set starts at 49289, eight addresses after the _1 set, because four UInt32
            /// registers take two addresses each.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FEATURE_ENABLE_2 = new ModbusRegisterInfo.RegisterInfo("FEATURE_ENABLE_2", 49289, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// FEATURE_DISABLE_2 is at 49291.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FEATURE_DISABLE_2 = new ModbusRegisterInfo.RegisterInfo("FEATURE_DISABLE_2", 49291, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// FEATURE_LOCK_2 is at 49293.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FEATURE_LOCK_2 = new ModbusRegisterInfo.RegisterInfo("FEATURE_LOCK_2", 49293, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// FEATURE_LOCK_CONFIRM_2 at 49295 spans up to 49296. The next SYS_INFO register is
            /// MAP_TIMESTAMP at 49331.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FEATURE_LOCK_CONFIRM_2 = new ModbusRegisterInfo.RegisterInfo("FEATURE_LOCK_CONFIRM_2", 49295, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);


            //************************************************************************
            // Register for map versioning
            // ***********************************************************************
            //Register Map Version Start

            public static ModbusRegisterInfo.RegisterInfo DEVICE_TYPE = new ModbusRegisterInfo.RegisterInfo("DEVICE_TYPE", 49333, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// MAP_VSN is a one-address UInt16 at 49334. It is a separate value from the static
            /// VERSION field declared at the top of the class.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MAP_VSN = new ModbusRegisterInfo.RegisterInfo("MAP_VSN", 49334, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);


            // For systems with different change tracking
            // Change tracking per build
            public static ModbusRegisterInfo.RegisterInfo DEVICE_FW= new ModbusRegisterInfo.RegisterInfo("DEVICE_FW", 49335, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// HW_PLATFORM_CFG is a string at 49336, between DEVICE_FW and CHIP_TYPE.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo HW_PLATFORM_CFG = new ModbusRegisterInfo.RegisterInfo("HW_PLATFORM_CFG", 49336, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);


            //Add additional static device specific version identifiers if needed
            public static ModbusRegisterInfo.RegisterInfo CHIP_TYPE = new ModbusRegisterInfo.RegisterInfo("CHIP_TYPE", 49337, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            //Map Version End
            //************************************************************************

            // Memory information group
            public static ModbusRegisterInfo.RegisterInfo FLASH_SIZE = new ModbusRegisterInfo.RegisterInfo("FLASH_SIZE", 49338, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// INT_RAM is a UInt32 at 49339, after the one-address FLASH_SIZE. It takes 49339 and
            /// 49340.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo INT_RAM = new ModbusRegisterInfo.RegisterInfo("INT_RAM", 49339, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// INT_RAM_FREE is at 49341.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo INT_RAM_FREE = new ModbusRegisterInfo.RegisterInfo("INT_RAM_FREE", 49341, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// EXT_RAM at 49343 follows the same two-address UInt32 step.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo EXT_RAM = new ModbusRegisterInfo.RegisterInfo("EXT_RAM", 49343, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// EXT_RAM_FREE at 49345 ends the RAM group. NVS_FACT_SIZE starts at 49347.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo EXT_RAM_FREE = new ModbusRegisterInfo.RegisterInfo("EXT_RAM_FREE", 49345, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// NVS_FACT_SIZE and NVS_FACT_FREE are UInt16 registers at 49347 and 49348.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo NVS_FACT_SIZE = new ModbusRegisterInfo.RegisterInfo("NVS_FACT_SIZE", 49347, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// NVS_FACT_FREE is also a UInt16, so it holds only 0 to 65535.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo NVS_FACT_FREE = new ModbusRegisterInfo.RegisterInfo("NVS_FACT_FREE", 49348, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// NVS_1_SIZE and NVS_1_FREE take 49349 and 49350.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo NVS_1_SIZE = new ModbusRegisterInfo.RegisterInfo("NVS_1_SIZE", 49349, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// NVS_1_FREE at 49350 sits directly before NVS_2_SIZE.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo NVS_1_FREE = new ModbusRegisterInfo.RegisterInfo("NVS_1_FREE", 49350, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// NVS_2_SIZE and NVS_2_FREE take 49351 and 49352, ending the NVS group.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo NVS_2_SIZE = new ModbusRegisterInfo.RegisterInfo("NVS_2_SIZE", 49351, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// NVS_2_FREE at 49352 is followed by the UInt32 SPI_FAT_SZ at 49353.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo NVS_2_FREE = new ModbusRegisterInfo.RegisterInfo("NVS_2_FREE", 49352, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// SPI_FAT_SZ is a UInt32, so SPI_FAT_FREE comes two addresses later, at 49355.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SPI_FAT_SZ = new ModbusRegisterInfo.RegisterInfo("SPI_FAT_SZ", 49353, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// SPI_FAT_FREE spans 49355 and 49356.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SPI_FAT_FREE = new ModbusRegisterInfo.RegisterInfo("SPI_FAT_FREE", 49355, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// SPI_FAT_SECTOR_SZ is a one-address UInt16 at 49357.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SPI_FAT_SECTOR_SZ = new ModbusRegisterInfo.RegisterInfo("SPI_FAT_SECTOR_SZ", 49357, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// SD_STATUS is declared with a fourth argument of 64 but takes only the single address
            /// 49358.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SD_STATUS = new ModbusRegisterInfo.RegisterInfo("SD_STATUS", 49358, typeof(string), 64, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// SD_CARD_SZ is a UInt32 at 49359, so SD_CARD_FREE follows at 49361.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SD_CARD_SZ = new ModbusRegisterInfo.RegisterInfo("SD_CARD_SZ", 49359, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// SD_CARD_FREE spans 49361 and 49362.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SD_CARD_FREE = new ModbusRegisterInfo.RegisterInfo("SD_CARD_FREE", 49361, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// SD_SECTOR_SZ at 49363 is the last of the storage registers.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SD_SECTOR_SZ = new ModbusRegisterInfo.RegisterInfo("SD_SECTOR_SZ", 49363, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // Firmware update status
            public static ModbusRegisterInfo.RegisterInfo UPDATE_INFO = new ModbusRegisterInfo.RegisterInfo("UPDATE_INFO", 49364, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// UPDATE_PROGRESS is a string at 49365, even though its name suggests a count.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo UPDATE_PROGRESS = new ModbusRegisterInfo.RegisterInfo("UPDATE_PROGRESS", 49365, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// UPDATE_POINT is a one-address UInt16 at 49366.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo UPDATE_POINT = new ModbusRegisterInfo.RegisterInfo("UPDATE_POINT", 49366, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// UPDATE_STATE at 49367 ends the update group. The time registers start at 49377.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo UPDATE_STATE = new ModbusRegisterInfo.RegisterInfo("UPDATE_STATE", 49367, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // Some combination of DST flags
            // Status of date and time syncing mechanisms NTP; CLK?
            public static ModbusRegisterInfo.RegisterInfo TIME_FLAGS = new ModbusRegisterInfo.RegisterInfo("TIME_FLAGS", 49377, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

   // DST rules for the local/system time zone {*}

            // NAIST name of the local/system time zone {*}
            public static ModbusRegisterInfo.RegisterInfo TIMEZONE_NAME = new ModbusRegisterInfo.RegisterInfo("TIMEZONE_NAME", 49378, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // POSIX time register for the current system time (GMT +0 time zone)
            // [**ssss|ssssssss|ssssssss|ssssssss]
            // This value does not make sense to access in this format, but kept
            // for backwards compatibility
            public static ModbusRegisterInfo.RegisterInfo EPOCH_TIME = new ModbusRegisterInfo.RegisterInfo("EPOCH_TIME", 49379, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

   // Current system time displayed in UTC based on system defaults

            public static ModbusRegisterInfo.RegisterInfo UTC_TIME = new ModbusRegisterInfo.RegisterInfo("UTC_TIME", 49381, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// LOCAL_TIME is a string at 49382, next to UTC_TIME at 49381.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo LOCAL_TIME = new ModbusRegisterInfo.RegisterInfo("LOCAL_TIME", 49382, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// TIMEZONE_RULE is a string at 49383 with a fourth argument of 32.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo TIMEZONE_RULE = new ModbusRegisterInfo.RegisterInfo("TIMEZONE_RULE", 49383, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // Network Time Protocol (NTP) 
            // Used with the RTC L to set time zone based on location, not over a modbus
            // Sunset Time - used for lighting programs
            // Sunrise Time - used for lighting programs
            public static ModbusRegisterInfo.RegisterInfo SNTP_SPARE = new ModbusRegisterInfo.RegisterInfo("SNTP_SPARE", 49384, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// SNTP_INTERVAL is a UInt32 at 49385, the last two-address register before SYS_CMD.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SNTP_INTERVAL = new ModbusRegisterInfo.RegisterInfo("SNTP_INTERVAL", 49385, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            //Reset commands
            public static ModbusRegisterInfo.RegisterInfo SYS_CMD = new ModbusRegisterInfo.RegisterInfo("SYS_CMD", 49408, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
        }

        // =========================
        // WIFI - Register Description
        // =========================
        //
        public class WIFI
        {
            //Total wifi interfaces in the system
            //New for fw v1.8.12
            public static ModbusRegisterInfo.RegisterInfo STA_ACTIVE_IDX = new ModbusRegisterInfo.RegisterInfo("STA_ACTIVE_IDX", 49409, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // Wi-Fi statuses
            //Crosswalk not needed, stored as string from enum
            public static ModbusRegisterInfo.RegisterInfo STA_STATUS = new ModbusRegisterInfo.RegisterInfo("STA_STATUS", 49410, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            //Should this also be a Start/stop? 0 = Off, 1 = On.
            // New token WIFI.STATION.STATUS {RW}   - Old System WIFI.EN //hardcoded
            public static ModbusRegisterInfo.RegisterInfo STA_ENA = new ModbusRegisterInfo.RegisterInfo("STA_ENA", 49411, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WI-Fi Station MAC address
            // New token WIFI.STATION.MAC0 {RO}
            // Old System WIFI.MAC0         //hardcoded
            public static ModbusRegisterInfo.RegisterInfo STA_MAC = new ModbusRegisterInfo.RegisterInfo("STA_MAC", 49412, typeof(string), 10, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WI-Fi Station SSID of access point being accessed
            // New token WIFI.STATION.SSID {RO}
            // Old System WIFI.SSID - //hardcoded
            public static ModbusRegisterInfo.RegisterInfo STA_SSID = new ModbusRegisterInfo.RegisterInfo("STA_SSID", 49413, typeof(string), 16, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WI-Fi Station MAC address of access point being accessed
            // New token WIFI.STATION.BSSID0 {RO}
            public static ModbusRegisterInfo.RegisterInfo STA_BSSID = new ModbusRegisterInfo.RegisterInfo("STA_BSSID", 49414, typeof(string), 10, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // IP capture registers must be captured as a single unit 
            // New token WIFI.STATION.IP0 {**}, appropriate pieces use
            // CROSS-REFERENCED TAG to maintain previous mapping.
            // Old System WIFI.IP0 - Network order
            public static ModbusRegisterInfo.RegisterInfo STA_IP = new ModbusRegisterInfo.RegisterInfo("STA_IP", 49415, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// STA_GWY is at 49417, after STA_IP's two-address span at 49415.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA_GWY = new ModbusRegisterInfo.RegisterInfo("STA_GWY", 49417, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// STA_SUB is at 49419.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA_SUB = new ModbusRegisterInfo.RegisterInfo("STA_SUB", 49419, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// STA_DNS1 is at 49421.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA_DNS1 = new ModbusRegisterInfo.RegisterInfo("STA_DNS1", 49421, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// STA_DNS2 spans 49423 and 49424.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA_DNS2 = new ModbusRegisterInfo.RegisterInfo("STA_DNS2", 49423, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // New token WIFI.STATION.CONNECTION_COUNT {RO}
            // Old System WIFI.STA_CONNECTIONS
            public static ModbusRegisterInfo.RegisterInfo STA_CON_COUNT = new ModbusRegisterInfo.RegisterInfo("STA_CON_COUNT", 49426, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // New token WIFI.STATION.CHANNEL {RO}
            // Old System WIFI.CHAN
            public static ModbusRegisterInfo.RegisterInfo STA_CH = new ModbusRegisterInfo.RegisterInfo("STA_CH", 49427, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            //Spare - in use for application layer serial read buffer.
            public static ModbusRegisterInfo.RegisterInfo STA_SPARE = new ModbusRegisterInfo.RegisterInfo("STA_SPARE", 49428, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            //New token WIFI.STATION.RSSI {RO}
            //Old System WIFI.SIGNAL
            public static ModbusRegisterInfo.RegisterInfo STA_RSSI = new ModbusRegisterInfo.RegisterInfo("STA_RSSI", 49429, typeof(Int16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            //New token WIFI.STATION.SIGNAL {RO}
            // Calculated value for presentation purposes.  Could surface as WIFI.STATION.SIGNAL_STATUS (for USB & Front Panel)
            // Old System WIFI.SIG_QUALITY
            public static ModbusRegisterInfo.RegisterInfo STA_SIGNAL = new ModbusRegisterInfo.RegisterInfo("STA_SIGNAL", 49430, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // [PREVIOUS SCAN RESULTS INDEX]
            // Interesting.  This is the index of scan results seems to be in the wrong place here
            // lets move to scan results once we are protected from collisions
            // Old Register 49520

            //
            // Registers for WI-Fi Station configuration profile 1
            //
            // WIFI.STATION.SSID {RW}
            public static ModbusRegisterInfo.RegisterInfo STA1_SSID = new ModbusRegisterInfo.RegisterInfo("STA1_SSID", 49441, typeof(string), 16, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WIFI.STATION.BSSID0 {RW}
            public static ModbusRegisterInfo.RegisterInfo STA1_BSSID = new ModbusRegisterInfo.RegisterInfo("STA1_BSSID", 49442, typeof(string), 10, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WIFI.STATION.PASSWORD {RW-W}
            public static ModbusRegisterInfo.RegisterInfo STA1_PWD = new ModbusRegisterInfo.RegisterInfo("STA1_PWD", 49443, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WIFI.STATION.DHCP_ENABLE {RW}
            public static ModbusRegisterInfo.RegisterInfo STA1_DHCP_ENA = new ModbusRegisterInfo.RegisterInfo("STA1_DHCP_ENA", 49444, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WIFI.STATION.CHANNEL {RO}
            public static ModbusRegisterInfo.RegisterInfo STA1_CHANNEL = new ModbusRegisterInfo.RegisterInfo("STA1_CHANNEL", 49445, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            //Spare - in use for application layer connection count
            public static ModbusRegisterInfo.RegisterInfo STA1_SPARE = new ModbusRegisterInfo.RegisterInfo("STA1_SPARE", 49446, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WIFI.STATION.IP {RW}
            public static ModbusRegisterInfo.RegisterInfo STA1_IP = new ModbusRegisterInfo.RegisterInfo("STA1_IP", 49447, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// STA1_SUB is at 49449. Profile 1 orders its addresses IP, SUB, GWY, unlike the status
            /// block above.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA1_SUB = new ModbusRegisterInfo.RegisterInfo("STA1_SUB", 49449, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// STA1_GWY is at 49451.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA1_GWY = new ModbusRegisterInfo.RegisterInfo("STA1_GWY", 49451, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// STA1_DNS1 is at 49453.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA1_DNS1 = new ModbusRegisterInfo.RegisterInfo("STA1_DNS1", 49453, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// STA1_DNS2 spans 49455 and 49456, and STA1_PERMISSIONS follows at 49457.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA1_DNS2 = new ModbusRegisterInfo.RegisterInfo("STA1_DNS2", 49455, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WIFI.STATION.PERMISSIONS {RO}
            public static ModbusRegisterInfo.RegisterInfo STA1_PERMISSIONS = new ModbusRegisterInfo.RegisterInfo("STA1_PERMISSIONS", 49457, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WIFI.STATION.FLAGS {RO}
            public static ModbusRegisterInfo.RegisterInfo STA1_FLAGS = new ModbusRegisterInfo.RegisterInfo("STA1_FLAGS", 49458, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // Registers for Wi-Fi Station configuration profile 2
            //
            // WIFI.STATION.SSID {RW}
            public static ModbusRegisterInfo.RegisterInfo STA2_SSID = new ModbusRegisterInfo.RegisterInfo("STA2_SSID", 49473, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WIFI.STATION.BSSID0 {RW}
            public static ModbusRegisterInfo.RegisterInfo STA2_BSSID = new ModbusRegisterInfo.RegisterInfo("STA2_BSSID", 49474, typeof(string), 10, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WIFI.STATION.PASSWORD {RW}
            public static ModbusRegisterInfo.RegisterInfo STA2_PWD = new ModbusRegisterInfo.RegisterInfo("STA2_PWD", 49475, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WIFI.STATION.DHCP_ENABLE {RW}
            public static ModbusRegisterInfo.RegisterInfo STA2_DHCP_ENA = new ModbusRegisterInfo.RegisterInfo("STA2_DHCP_ENA", 49476, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WIFI.STATION.CHANNEL {RO}
            public static ModbusRegisterInfo.RegisterInfo STA2_CHANNEL = new ModbusRegisterInfo.RegisterInfo("STA2_CHANNEL", 49477, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            //Spare - in use for application layer connection count
            public static ModbusRegisterInfo.RegisterInfo STA2_SPARE = new ModbusRegisterInfo.RegisterInfo("STA2_SPARE", 49478, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WIFI.STATION.IP {RW}
            public static ModbusRegisterInfo.RegisterInfo STA2_IP = new ModbusRegisterInfo.RegisterInfo("STA2_IP", 49479, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// STA2_SUB at 49481 is STA1_SUB plus 32.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA2_SUB = new ModbusRegisterInfo.RegisterInfo("STA2_SUB", 49481, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// STA2_GWY is at 49483.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA2_GWY = new ModbusRegisterInfo.RegisterInfo("STA2_GWY", 49483, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// STA2_DNS1 is at 49485.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA2_DNS1 = new ModbusRegisterInfo.RegisterInfo("STA2_DNS1", 49485, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// STA2_DNS2 spans 49487 and 49488, and STA2_PERMISSIONS follows at 49489.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STA2_DNS2 = new ModbusRegisterInfo.RegisterInfo("STA2_DNS2", 49487, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WIFI.STATION.PERMISSIONS {RO}
            public static ModbusRegisterInfo.RegisterInfo STA2_PERMISSIONS = new ModbusRegisterInfo.RegisterInfo("STA2_PERMISSIONS", 49489, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WIFI.STATION.FLAGS {RO}
            public static ModbusRegisterInfo.RegisterInfo STA2_FLAGS = new ModbusRegisterInfo.RegisterInfo("STA2_FLAGS", 49490, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);


            //[WIFI AP]
            //Total Wi-Fi interfaces in the system is an OMITTED Hardcoded value
            public static ModbusRegisterInfo.RegisterInfo AP_ACTIVE_IDX = new ModbusRegisterInfo.RegisterInfo("AP_ACTIVE_IDX", 49537, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // Wi-Fi statuses {RO}
            // Using NAMED CONSTANT for return values from API
            // All of these should change to be called from a single API call, then
            // STOP rewriting these locally based on arguments, they should be rewritten
            // from hard source of truth when the API returns. Will be millSec fresh
            public static ModbusRegisterInfo.RegisterInfo AP_STATUS = new ModbusRegisterInfo.RegisterInfo("AP_STATUS", 49538, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            //New token WIFI.AP.EN {RW}     - Old system            // Ok hardcoded to this point
            public static ModbusRegisterInfo.RegisterInfo AP_ENA = new ModbusRegisterInfo.RegisterInfo("AP_ENA", 49539, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WI-FI.STATION.TEMP_ENABLE {RW}
            // Old System?
            public static ModbusRegisterInfo.RegisterInfo AP_TEMP_ENA = new ModbusRegisterInfo.RegisterInfo("AP_TEMP_ENA", 49540, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

           //WI-FI AP MAC address. Use string to return more exact format, keep old API
            // Using the order of readout table, not the order of the or phases sequences.  Tests run in same order as registers
            // New token WIFI.AP.MAC0 {RO}
            // Old System WIFI.AP_MAC
            public static ModbusRegisterInfo.RegisterInfo AP_MAC = new ModbusRegisterInfo.RegisterInfo("AP_MAC", 49541, typeof(string), 10, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            //WI-FI AP Enabled SSID
            // New token WIFI.AP.SSID {RO}
            // Old System   WIFI.AP_SSID
            public static ModbusRegisterInfo.RegisterInfo AP_SSID = new ModbusRegisterInfo.RegisterInfo("AP_SSID", 49542, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // Array Size 0..3, determined by WIFI.MAX_NUM
            //32-bit Values require intermediate capture and then registers must be uint32
            //IP Registers
            //  Capture values in network order, and convert to HOST order
            // New token WIFI.AP.IP0 {RO}
            // Old System WIFI.AP.IP0
            public static ModbusRegisterInfo.RegisterInfo AP_IP = new ModbusRegisterInfo.RegisterInfo("AP_IP", 49543, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// AP_SUB is at 49545, two above AP_IP.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo AP_SUB = new ModbusRegisterInfo.RegisterInfo("AP_SUB", 49545, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// AP_GWY is at 49547.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo AP_GWY = new ModbusRegisterInfo.RegisterInfo("AP_GWY", 49547, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// AP_DNS1 is at 49549.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo AP_DNS1 = new ModbusRegisterInfo.RegisterInfo("AP_DNS1", 49549, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// AP_DNS2 spans 49551 and 49552. AP_CH follows at 49554, so no register in this map
            /// uses 49553.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo AP_DNS2 = new ModbusRegisterInfo.RegisterInfo("AP_DNS2", 49551, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // Misc
            // WIFI.AP.CHANNEL {RO}
            // New token WIFI.CHAN {RO}
            // Old System
            public static ModbusRegisterInfo.RegisterInfo AP_CH = new ModbusRegisterInfo.RegisterInfo("AP_CH", 49554, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            //New token WIFI.AP.NUM_CLIENTS {RO}            // Really? It's WIFI.AP.CONNECTIONS in old system
            public static ModbusRegisterInfo.RegisterInfo AP_NUM_CLIENTS = new ModbusRegisterInfo.RegisterInfo("AP_NUM_CLIENTS", 49555, typeof(Int16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            //
            // Registers for Wi-Fi AP configuration profile 1
            // 

            // WIFI.AP.SSID {RW}
            public static ModbusRegisterInfo.RegisterInfo AP1_SSID = new ModbusRegisterInfo.RegisterInfo("AP1_SSID", 49569, typeof(string), 16, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            //Spare - in use for application layer
            // Ok, there seems to be management of which of these three roles is managed here
            public static ModbusRegisterInfo.RegisterInfo AP1_SPARE = new ModbusRegisterInfo.RegisterInfo("AP1_SPARE", 49570, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WIFI.AP.PASSWORD {RW,W}
            public static ModbusRegisterInfo.RegisterInfo AP1_PWD = new ModbusRegisterInfo.RegisterInfo("AP1_PWD", 49571, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WIFI.AP.DHCP_ENABLE {RW}
            public static ModbusRegisterInfo.RegisterInfo AP1_DHCP_ENA = new ModbusRegisterInfo.RegisterInfo("AP1_DHCP_ENA", 49572, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WIFI.AP.CHANNEL {RO}
            public static ModbusRegisterInfo.RegisterInfo AP1_CHANNEL = new ModbusRegisterInfo.RegisterInfo("AP1_CHANNEL", 49573, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            //This is supposed to be AP1_CON_COUNT, but wasted write, can add back later
            //Spare - in use for application layer connection count 
            public static ModbusRegisterInfo.RegisterInfo AP1_SPARE2 = new ModbusRegisterInfo.RegisterInfo("AP1_SPARE2", 49574, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WIFI.AP.IP {RW}
            // //32-bit Values require intermediate capture and then registers must be uint32
            // //IP Registers
            // Network order
            public static ModbusRegisterInfo.RegisterInfo AP1_IP = new ModbusRegisterInfo.RegisterInfo("AP1_IP", 49575, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// AP1_SUB at 49577 is STA1_SUB's 49449 plus 128.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo AP1_SUB = new ModbusRegisterInfo.RegisterInfo("AP1_SUB", 49577, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// AP1_GWY is at 49579.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo AP1_GWY = new ModbusRegisterInfo.RegisterInfo("AP1_GWY", 49579, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// AP1_DNS1 is at 49581.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo AP1_DNS1 = new ModbusRegisterInfo.RegisterInfo("AP1_DNS1", 49581, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// AP1_DNS2 spans 49583 and 49584, before AP1_PERMISSIONS at 49585.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo AP1_DNS2 = new ModbusRegisterInfo.RegisterInfo("AP1_DNS2", 49583, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WIFI.AP.PERMISSIONS {RO}
            public static ModbusRegisterInfo.RegisterInfo AP1_PERMISSIONS = new ModbusRegisterInfo.RegisterInfo("AP1_PERMISSIONS", 49585, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // WIFI.AP.FLAGS {RO}
            public static ModbusRegisterInfo.RegisterInfo AP1_FLAGS = new ModbusRegisterInfo.RegisterInfo("AP1_FLAGS", 49586, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            //
            // Omitted registers
            //
            public class Omitted
            {
                // Wi-Fi Scan Statuses
                public static ModbusRegisterInfo.RegisterInfo SCAN_BUSY = new ModbusRegisterInfo.RegisterInfo("SCAN_BUSY", 49509, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// SCAN_RESULT_COUNT and SCAN_IDX are UInt16 registers at 49510 and 49511, right
                /// after SCAN_BUSY.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo SCAN_RESULT_COUNT = new ModbusRegisterInfo.RegisterInfo("SCAN_RESULT_COUNT", 49510, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// SCAN_IDX at 49511 comes before the per-result fields that start at 49512.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo SCAN_IDX = new ModbusRegisterInfo.RegisterInfo("SCAN_IDX", 49511, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                /// <summary>
                /// The three BSSID parts are separate one-address UInt16 registers at 49512 to
                /// 49514.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo SCAN_BSSID1 = new ModbusRegisterInfo.RegisterInfo("SCAN_BSSID1", 49512, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// SCAN_BSSID2 is at 49513.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo SCAN_BSSID2 = new ModbusRegisterInfo.RegisterInfo("SCAN_BSSID2", 49513, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// SCAN_BSSID3 is at 49514.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo SCAN_BSSID3 = new ModbusRegisterInfo.RegisterInfo("SCAN_BSSID3", 49514, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                /// <summary>
                /// SCAN_CH is at 49515.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo SCAN_CH = new ModbusRegisterInfo.RegisterInfo("SCAN_CH", 49515, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// SCAN_SIGNAL is an unsigned UInt16 at 49516.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo SCAN_SIGNAL = new ModbusRegisterInfo.RegisterInfo("SCAN_SIGNAL", 49516, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// SCAN_RSSI is declared Int16, matching the signed type of STA_RSSI.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo SCAN_RSSI = new ModbusRegisterInfo.RegisterInfo("SCAN_RSSI", 49517, typeof(Int16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// SCAN_SECURITY is at 49518.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo SCAN_SECURITY = new ModbusRegisterInfo.RegisterInfo("SCAN_SECURITY", 49518, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                /// <summary>
                /// SCAN_FLAGS is at 49519, right before SCAN_SSID.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo SCAN_FLAGS = new ModbusRegisterInfo.RegisterInfo("SCAN_FLAGS", 49519, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// SCAN_SSID is a string at 49520 with a fourth argument of 16.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo SCAN_SSID = new ModbusRegisterInfo.RegisterInfo("SCAN_SSID", 49520, typeof(string), 16, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                /// <summary>
                /// SCAN_RESULT_STR is a string at 49536, directly below AP_ACTIVE_IDX at 49537.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo SCAN_RESULT_STR = new ModbusRegisterInfo.RegisterInfo("SCAN_RESULT_STR", 49536, typeof(string), 64, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PS_MODE is at 49633, well past the AP profile. It still sits in WIFI.Omitted
                /// with the scan registers.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PS_MODE = new ModbusRegisterInfo.RegisterInfo("PS_MODE", 49633, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            }
        };


        // =========================
        // XBEE - Register Description
        // =========================
        //
        public class XBEE
        {
            // XBEE statuses {R}
            public static ModbusRegisterInfo.RegisterInfo STATUS = new ModbusRegisterInfo.RegisterInfo("STATUS", 49665, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // XBEE enable {rw}
            public static ModbusRegisterInfo.RegisterInfo ENA = new ModbusRegisterInfo.RegisterInfo("ENA", 49666, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // XBEE type ID
            public static ModbusRegisterInfo.RegisterInfo TYPE_STR = new ModbusRegisterInfo.RegisterInfo("TYPE_STR", 49667, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MODEL_STR, FIRMWARE_STR and UNIQUE_ID_STR follow TYPE_STR at single-address steps,
            /// 49668 to 49670.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MODEL_STR = new ModbusRegisterInfo.RegisterInfo("MODEL_STR", 49668, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// FIRMWARE_STR is a string at 49669.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FIRMWARE_STR = new ModbusRegisterInfo.RegisterInfo("FIRMWARE_STR", 49669, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// UNIQUE_ID_STR is a string at 49670.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo UNIQUE_ID_STR = new ModbusRegisterInfo.RegisterInfo("UNIQUE_ID_STR", 49670, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // XBEE connection statuses
            public static ModbusRegisterInfo.RegisterInfo NETWORK = new ModbusRegisterInfo.RegisterInfo("NETWORK", 49671, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// SIGNAL and SIG_QUALITY are UInt16 registers at 49672 and 49673, between two string
            /// registers.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SIGNAL = new ModbusRegisterInfo.RegisterInfo("SIGNAL", 49672, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// SIG_QUALITY is at 49673.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SIG_QUALITY = new ModbusRegisterInfo.RegisterInfo("SIG_QUALITY", 49673, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// NET_TECHNOLOGY is a string at 49674.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo NET_TECHNOLOGY = new ModbusRegisterInfo.RegisterInfo("NET_TECHNOLOGY", 49674, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// RF_STATUS is a string with a fourth argument of 64. It is the last XBEE status
            /// register, at 49675.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo RF_STATUS = new ModbusRegisterInfo.RegisterInfo("RF_STATUS", 49675, typeof(string), 64, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // XBEE configuration
            public static ModbusRegisterInfo.RegisterInfo CONFIG_NAME = new ModbusRegisterInfo.RegisterInfo("CONFIG_NAME", 49681, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // XBEE readbacks
            // Cellular APN settings
            public static ModbusRegisterInfo.RegisterInfo CELL_APN = new ModbusRegisterInfo.RegisterInfo("CELL_APN", 49697, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // Cellular modem readbacks
            public static ModbusRegisterInfo.RegisterInfo CELL_IMEI = new ModbusRegisterInfo.RegisterInfo("CELL_IMEI", 49698, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// CELL_IMSI is at 49699.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo CELL_IMSI = new ModbusRegisterInfo.RegisterInfo("CELL_IMSI", 49699, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// CELL_CCID is at 49700.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo CELL_CCID = new ModbusRegisterInfo.RegisterInfo("CELL_CCID", 49700, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // Cellular SIM card readbacks
            public static ModbusRegisterInfo.RegisterInfo CELL_SIM_INFO = new ModbusRegisterInfo.RegisterInfo("CELL_SIM_INFO", 49701, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            //[PPP Configuration info]
            // PPP statuses {RO}
            public static ModbusRegisterInfo.RegisterInfo PPP_ACTIVE_IDX = new ModbusRegisterInfo.RegisterInfo("PPP_ACTIVE_IDX", 49793, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// PPP_STATUS is a one-address UInt16 at 49794.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PPP_STATUS = new ModbusRegisterInfo.RegisterInfo("PPP_STATUS", 49794, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // XBEE.PPP.EN {RW}         // To drive this bit, based on context, look at the PPP mode bit and set or clear based on that
            public static ModbusRegisterInfo.RegisterInfo PPP_ENA = new ModbusRegisterInfo.RegisterInfo("PPP_ENA", 49795, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // XBEE.PPP.MAC0 {RO}
            public static ModbusRegisterInfo.RegisterInfo PPP_MAC = new ModbusRegisterInfo.RegisterInfo("PPP_MAC", 49796, typeof(string), 10, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// PPP_DHCP_ENA is a UInt16 at 49797.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PPP_DHCP_ENA = new ModbusRegisterInfo.RegisterInfo("PPP_DHCP_ENA", 49797, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// PPP_SPARE at 49798 sits between PPP_DHCP_ENA and the UInt32 PPP_IP at 49799.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PPP_SPARE = new ModbusRegisterInfo.RegisterInfo("PPP_SPARE", 49798, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // XBEE.PPP.IP0 {RO}
            public static ModbusRegisterInfo.RegisterInfo PPP_IP = new ModbusRegisterInfo.RegisterInfo("PPP_IP", 49799, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            //XBEE.PPP.SUBNET0 {RO}
            public static ModbusRegisterInfo.RegisterInfo PPP_SUB = new ModbusRegisterInfo.RegisterInfo("PPP_SUB", 49801, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // XBEE.PPP.GATEWAY0 {RO}
            public static ModbusRegisterInfo.RegisterInfo PPP_GWY = new ModbusRegisterInfo.RegisterInfo("PPP_GWY", 49803, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // XBEE.PPP.DNS0
            public static ModbusRegisterInfo.RegisterInfo PPP_DNS1 = new ModbusRegisterInfo.RegisterInfo("PPP_DNS1", 49805, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// PPP_DNS2 spans 49807 and 49808.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PPP_DNS2 = new ModbusRegisterInfo.RegisterInfo("PPP_DNS2", 49807, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            //[PPP Profiles]
            // PPP profiles                                                 // Not sure why 49813 and 49829 are reserved
            public static ModbusRegisterInfo.RegisterInfo PPP1_DNS1 = new ModbusRegisterInfo.RegisterInfo("PPP1_DNS1", 49831, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// PPP1_DNS2 spans 49833 and 49834, and PPP1_AUTH follows at 49835.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PPP1_DNS2 = new ModbusRegisterInfo.RegisterInfo("PPP1_DNS2", 49833, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // XBEE.PPP.AUTHENTICATION {RW}
            public static ModbusRegisterInfo.RegisterInfo PPP1_AUTH = new ModbusRegisterInfo.RegisterInfo("PPP1_AUTH", 49835, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // XBEE.PPP.USERNAME {RW}
            public static ModbusRegisterInfo.RegisterInfo PPP1_USERNAME = new ModbusRegisterInfo.RegisterInfo("PPP1_USERNAME", 49836, typeof(string), 64, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // XBEE.PPP.PASSWORD {RW}
            public static ModbusRegisterInfo.RegisterInfo PPP1_PASSWORD = new ModbusRegisterInfo.RegisterInfo("PPP1_PASSWORD", 49837, typeof(string), 64, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // XBEE.PPP.PERMISSIONS {RO}
            public static ModbusRegisterInfo.RegisterInfo PPP1_PERMISSIONS = new ModbusRegisterInfo.RegisterInfo("PPP1_PERMISSIONS", 49838, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// PPP1_FLAGS at 49839 is the last XBEE register. The ETH block starts at 49921.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PPP1_FLAGS = new ModbusRegisterInfo.RegisterInfo("PPP1_FLAGS", 49839, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
        };

        // =========================
        // ETH - Register Description
        // =========================
        //
        public class ETH
        {
            // SYSTEM.NETWORK.ETHERNET.STATUS {RO}
            public static ModbusRegisterInfo.RegisterInfo STATUS = new ModbusRegisterInfo.RegisterInfo("STATUS", 49921, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // SYSTEM.NETWORK.ETHERNET.EN {RW}           // Hardcoded bool start stop
            public static ModbusRegisterInfo.RegisterInfo ENA = new ModbusRegisterInfo.RegisterInfo("ENA", 49922, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // SYSTEM.NETWORK.ETHERNET.MAC0 {RO}
            public static ModbusRegisterInfo.RegisterInfo MAC = new ModbusRegisterInfo.RegisterInfo("MAC", 49923, typeof(string), 10, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // SYSTEM.NETWORK.ETHERNET.PHY_INFO {RO}
            public static ModbusRegisterInfo.RegisterInfo PHY_INFO = new ModbusRegisterInfo.RegisterInfo("PHY_INFO", 49924, typeof(string), 10, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // SYSTEM.NETWORK.ETHERNET.LINK_SPEED {RO}
            public static ModbusRegisterInfo.RegisterInfo LINK_SPEED = new ModbusRegisterInfo.RegisterInfo("LINK_SPEED", 49925, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // SYSTEM.NETWORK.ETHERNET.DHCP_STATUS {RO}
            public static ModbusRegisterInfo.RegisterInfo DHCP_STATUS = new ModbusRegisterInfo.RegisterInfo("DHCP_STATUS", 49926, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // SYSTEM.NETWORK.ETHERNET.IP0 {RO} - Overwritten with Static when Static address is configured
            public static ModbusRegisterInfo.RegisterInfo IP = new ModbusRegisterInfo.RegisterInfo("IP", 49927, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // SYSTEM.NETWORK.ETHERNET.SUBNET {RO}
            public static ModbusRegisterInfo.RegisterInfo SUB = new ModbusRegisterInfo.RegisterInfo("SUB", 49929, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// GWY is at 49931. The name string is just "GWY", so the label passed to Add is what
            /// ties it to ETH.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo GWY = new ModbusRegisterInfo.RegisterInfo("GWY", 49931, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// DNS1 is at 49933.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DNS1 = new ModbusRegisterInfo.RegisterInfo("DNS1", 49933, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// DNS2 spans 49935 and 49936, and CON_COUNT follows at 49937.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DNS2 = new ModbusRegisterInfo.RegisterInfo("DNS2", 49935, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // SYSTEM.NETWORK.ETHERNET.CONNECTION_COUNT {RO}
            public static ModbusRegisterInfo.RegisterInfo CON_COUNT = new ModbusRegisterInfo.RegisterInfo("CON_COUNT", 49937, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // SYSTEM.NETWORK.ETHERNET.PERMISSIONS {RO} - Like LINK_STATUS - System wide bit field definition needed
            public static ModbusRegisterInfo.RegisterInfo PERMISSIONS = new ModbusRegisterInfo.RegisterInfo("PERMISSIONS", 49939, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // SYSTEM.NETWORK.ETHERNET.FLAGS {RO} - System wide bit field definition needed
            public static ModbusRegisterInfo.RegisterInfo FLAGS = new ModbusRegisterInfo.RegisterInfo("FLAGS", 49940, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // SYSTEM.NETWORK.ETHERNET.DHCP {RW}
            public static ModbusRegisterInfo.RegisterInfo DHCP_MODE = new ModbusRegisterInfo.RegisterInfo("DHCP_MODE", 49953, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // SYSTEM.NETWORK.ETHERNET.STATIC_IP0
            // The value readback when located in this
            public static ModbusRegisterInfo.RegisterInfo STATIC_IP = new ModbusRegisterInfo.RegisterInfo("STATIC_IP", 49955, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// STATIC_SUB is at 49957.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STATIC_SUB = new ModbusRegisterInfo.RegisterInfo("STATIC_SUB", 49957, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// STATIC_GWY is at 49959.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STATIC_GWY = new ModbusRegisterInfo.RegisterInfo("STATIC_GWY", 49959, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// STATIC_DNS1 is at 49961.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STATIC_DNS1 = new ModbusRegisterInfo.RegisterInfo("STATIC_DNS1", 49961, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// STATIC_DNS2 spans 49963 and 49964, right before DHCPS_IP.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STATIC_DNS2 = new ModbusRegisterInfo.RegisterInfo("STATIC_DNS2", 49963, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            // SYSTEM.NETWORK.ETHERNET.DHCP_SERVER_IP0
            public static ModbusRegisterInfo.RegisterInfo DHCPS_IP = new ModbusRegisterInfo.RegisterInfo("DHCPS_IP", 49965, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// DHCPS_SUB is at 49967.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DHCPS_SUB = new ModbusRegisterInfo.RegisterInfo("DHCPS_SUB", 49967, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// DHCPS_GWY at 49969 is the last ETH register.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DHCPS_GWY = new ModbusRegisterInfo.RegisterInfo("DHCPS_GWY", 49969, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            //End of ETH Section
        };


        // =========================
        // NET_SETUP - Register Description
        // =========================
        //
        public class NET_SETUP
        {
            /// <summary>
            /// LINK_FLAGS is a UInt32 at 50177, so it takes two addresses.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo LINK_FLAGS = new ModbusRegisterInfo.RegisterInfo("LINK_FLAGS", 50177, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// DEFAULT_INTERFACE is a UInt16 at 50179.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DEFAULT_INTERFACE = new ModbusRegisterInfo.RegisterInfo("DEFAULT_INTERFACE", 50179, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// NET_SETUP.Omitted holds three consecutive UInt16 registers at 50180 to 50182,
            /// directly after DEFAULT_INTERFACE.
            /// </summary>
            public class Omitted
            {
                /// <summary>
                /// PRIMARY_NETWORK is at 50180.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PRIMARY_NETWORK = new ModbusRegisterInfo.RegisterInfo("PRIMARY_NETWORK", 50180, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PRIMARY_RETRY_INTERVAL is a UInt16, so it is limited to 0 to 65535.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PRIMARY_RETRY_INTERVAL = new ModbusRegisterInfo.RegisterInfo("PRIMARY_RETRY_INTERVAL", 50181, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// SECONDARY_NETWORK is at 50182.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo SECONDARY_NETWORK = new ModbusRegisterInfo.RegisterInfo("SECONDARY_NETWORK", 50182, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            }

            /// <summary>
            /// PRIMARY_DNS is a UInt32 at 50193.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo PRIMARY_DNS = new ModbusRegisterInfo.RegisterInfo("PRIMARY_DNS", 50193, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// SECONDARY_DNS is at 50195.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SECONDARY_DNS = new ModbusRegisterInfo.RegisterInfo("SECONDARY_DNS", 50195, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// FALLBACK_DNS spans 50197 and 50198.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FALLBACK_DNS = new ModbusRegisterInfo.RegisterInfo("FALLBACK_DNS", 50197, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // UDDS - UDP Discovery Service (Shard Media Testing Api)
            public static ModbusRegisterInfo.RegisterInfo UDDS_ENA = new ModbusRegisterInfo.RegisterInfo("UDDS_ENA", 50381, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// UDDS_PORT is a UInt16 at 50382.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo UDDS_PORT = new ModbusRegisterInfo.RegisterInfo("UDDS_PORT", 50382, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// UDDS_STRING is a string at 50383 with a fourth argument of 125.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo UDDS_STRING = new ModbusRegisterInfo.RegisterInfo("UDDS_STRING", 50383, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // MDNS - Multicast DNS
            public static ModbusRegisterInfo.RegisterInfo MDNS_ENA = new ModbusRegisterInfo.RegisterInfo("MDNS_ENA", 50385, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MDNS_STATUS is a UInt16 at 50386.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MDNS_STATUS = new ModbusRegisterInfo.RegisterInfo("MDNS_STATUS", 50386, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MDNS_HOSTNAME is a string at 50387 with a fourth argument of 32.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MDNS_HOSTNAME = new ModbusRegisterInfo.RegisterInfo("MDNS_HOSTNAME", 50387, typeof(string), 32, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// DHCP_HOSTNAME is a string at 50388 with a fourth argument of 16, half of
            /// MDNS_HOSTNAME's 32.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DHCP_HOSTNAME = new ModbusRegisterInfo.RegisterInfo("DHCP_HOSTNAME", 50388, typeof(string), 16, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
        };


        // =========================
        // MQTT - Register Description
        // =========================
        //
        public class MQTT
        {
            /// <summary>
            /// MQTT1_ENA at 50433 is the base of the MQTT1 layout. MQTT2_ENA is at this address
            /// plus 128.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_ENA = new ModbusRegisterInfo.RegisterInfo("MQTT1_ENA", 50433, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_SPARE is a UInt16 at 50434.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_SPARE = new ModbusRegisterInfo.RegisterInfo("MQTT1_SPARE", 50434, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_FLAGS is a UInt32, so it spans 50435 and 50436.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_FLAGS = new ModbusRegisterInfo.RegisterInfo("MQTT1_FLAGS", 50435, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_TYPE is a string at 50437 with a fourth argument of 64.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_TYPE = new ModbusRegisterInfo.RegisterInfo("MQTT1_TYPE", 50437, typeof(string), 64, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_BROKER is a string at 50438 with a fourth argument of 125.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_BROKER = new ModbusRegisterInfo.RegisterInfo("MQTT1_BROKER", 50438, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_KEEPALIVE is a UInt16, so it is limited to 0 to 65535.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_KEEPALIVE = new ModbusRegisterInfo.RegisterInfo("MQTT1_KEEPALIVE", 50439, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_STATUS is a string at 50440 with a fourth argument of 64.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_STATUS = new ModbusRegisterInfo.RegisterInfo("MQTT1_STATUS", 50440, typeof(string), 64, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_OPT is a string at 50441.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_OPT = new ModbusRegisterInfo.RegisterInfo("MQTT1_OPT", 50441, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_CERT is a string at 50442.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CERT = new ModbusRegisterInfo.RegisterInfo("MQTT1_CERT", 50442, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_ROOT_CERT at 50443 is just below the omitted counters at 50444 and 50445.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_ROOT_CERT = new ModbusRegisterInfo.RegisterInfo("MQTT1_ROOT_CERT", 50443, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// MQTT1_CFG1 starts the run of sixteen string registers at 50449.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG1 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG1", 50449, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_CFG2 is at 50450.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG2 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG2", 50450, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_CFG3 is at 50451.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG3 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG3", 50451, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_CFG4 is at 50452.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG4 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG4", 50452, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_CFG5 is at 50453.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG5 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG5", 50453, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_CFG6 is at 50454.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG6 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG6", 50454, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_CFG7 is at 50455.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG7 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG7", 50455, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_CFG8 is at 50456.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG8 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG8", 50456, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_CFG9 is at 50457.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG9 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG9", 50457, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_CFG10 is at 50458.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG10 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG10", 50458, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_CFG11 is at 50459.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG11 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG11", 50459, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_CFG12 is at 50460.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG12 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG12", 50460, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_CFG13 is at 50461.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG13 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG13", 50461, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_CFG14 is at 50462.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG14 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG14", 50462, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_CFG15 is at 50463.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG15 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG15", 50463, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT1_CFG16 at 50464 ends the run. The omitted MQTT1_CONN_METHOD follows at 50465.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT1_CFG16 = new ModbusRegisterInfo.RegisterInfo("MQTT1_CFG16", 50464, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            // New MQTT items

            public static ModbusRegisterInfo.RegisterInfo MQTT2_ENA = new ModbusRegisterInfo.RegisterInfo("MQTT2_ENA", 50561, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_SPARE at 50562 is MQTT1_SPARE's 50434 plus 128.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_SPARE = new ModbusRegisterInfo.RegisterInfo("MQTT2_SPARE", 50562, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_FLAGS is a UInt32, like MQTT1_FLAGS, and spans 50563 and 50564.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_FLAGS = new ModbusRegisterInfo.RegisterInfo("MQTT2_FLAGS", 50563, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_TYPE is at 50565.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_TYPE = new ModbusRegisterInfo.RegisterInfo("MQTT2_TYPE", 50565, typeof(string), 64, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_BROKER is at 50566.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_BROKER = new ModbusRegisterInfo.RegisterInfo("MQTT2_BROKER", 50566, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_KEEPALIVE is at 50567.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_KEEPALIVE = new ModbusRegisterInfo.RegisterInfo("MQTT2_KEEPALIVE", 50567, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_STATUS is at 50568.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_STATUS = new ModbusRegisterInfo.RegisterInfo("MQTT2_STATUS", 50568, typeof(string), 64, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_OPT is at 50569.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_OPT = new ModbusRegisterInfo.RegisterInfo("MQTT2_OPT", 50569, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_CERT is at 50570.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CERT = new ModbusRegisterInfo.RegisterInfo("MQTT2_CERT", 50570, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_ROOT_CERT at 50571 sits below the omitted MQTT2 counters.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_ROOT_CERT = new ModbusRegisterInfo.RegisterInfo("MQTT2_ROOT_CERT", 50571, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// MQTT2_CFG1 at 50577 is MQTT1_CFG1 plus 128.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG1 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG1", 50577, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_CFG2 is at 50578.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG2 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG2", 50578, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_CFG3 is at 50579.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG3 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG3", 50579, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_CFG4 is at 50580.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG4 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG4", 50580, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_CFG5 is at 50581.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG5 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG5", 50581, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_CFG6 is at 50582.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG6 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG6", 50582, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_CFG7 is at 50583.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG7 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG7", 50583, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_CFG8 is at 50584.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG8 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG8", 50584, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_CFG9 is at 50585.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG9 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG9", 50585, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_CFG10 is at 50586.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG10 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG10", 50586, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_CFG11 is at 50587.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG11 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG11", 50587, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_CFG12 is at 50588.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG12 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG12", 50588, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_CFG13 is at 50589.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG13 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG13", 50589, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_CFG14 is at 50590.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG14 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG14", 50590, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_CFG15 is at 50591.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG15 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG15", 50591, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// MQTT2_CFG16 at 50592 ends the MQTT2 configuration run.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo MQTT2_CFG16 = new ModbusRegisterInfo.RegisterInfo("MQTT2_CFG16", 50592, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// MQTT.Omitted holds both profiles' counters and alternate-connection registers.
            /// BuildDynamicMapObject adds them at their address positions inside each profile, not
            /// as one block.
            /// </summary>
            public class Omitted
            {
                /// <summary>
                /// MQTT1_TX_COUNT is a UInt16 at 50444.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo MQTT1_TX_COUNT = new ModbusRegisterInfo.RegisterInfo("MQTT1_TX_COUNT", 50444, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// MQTT1_RX_COUNT is at 50445.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo MQTT1_RX_COUNT = new ModbusRegisterInfo.RegisterInfo("MQTT1_RX_COUNT", 50445, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// MQTT1_CONN_METHOD is at 50465.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo MQTT1_CONN_METHOD = new ModbusRegisterInfo.RegisterInfo("MQTT1_CONN_METHOD", 50465, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// MQTT1_ALT_PORT is a UInt16, so it is limited to 0 to 65535.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo MQTT1_ALT_PORT = new ModbusRegisterInfo.RegisterInfo("MQTT1_ALT_PORT", 50466, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// MQTT1_ALT_ALPN is a string at 50467 with a fourth argument of 125.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo MQTT1_ALT_ALPN = new ModbusRegisterInfo.RegisterInfo("MQTT1_ALT_ALPN", 50467, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// MQTT2_TX_COUNT at 50572 is MQTT1_TX_COUNT plus 128.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo MQTT2_TX_COUNT = new ModbusRegisterInfo.RegisterInfo("MQTT2_TX_COUNT", 50572, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// MQTT2_RX_COUNT is at 50573.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo MQTT2_RX_COUNT = new ModbusRegisterInfo.RegisterInfo("MQTT2_RX_COUNT", 50573, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// MQTT2_CONN_METHOD is at 50593.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo MQTT2_CONN_METHOD = new ModbusRegisterInfo.RegisterInfo("MQTT2_CONN_METHOD", 50593, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// MQTT2_ALT_PORT is at 50594.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo MQTT2_ALT_PORT = new ModbusRegisterInfo.RegisterInfo("MQTT2_ALT_PORT", 50594, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// MQTT2_ALT_ALPN is at 50595, the highest MQTT address.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo MQTT2_ALT_ALPN = new ModbusRegisterInfo.RegisterInfo("MQTT2_ALT_ALPN", 50595, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            }
        };

        // =========================
        // MODBUS - Register Description
        // =========================
        //

        // Slave settings per serial port
        //
        public class MODBUS
        {
            /// <summary>
            /// Every MODBUS register lives in this nested class, so each one is reached as
            /// MODBUS.Omitted.NAME.
            /// </summary>
            public class Omitted
            {
                /// <summary>
                /// PROG_SLAVE_ID is at 50689.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PROG_SLAVE_ID = new ModbusRegisterInfo.RegisterInfo("PROG_SLAVE_ID", 50689, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                /// <summary>
                /// DISP_SLAVE_ID is at 50690.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo DISP_SLAVE_ID = new ModbusRegisterInfo.RegisterInfo("DISP_SLAVE_ID", 50690, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                /// <summary>
                /// TCP_SLAVE_ID is at 50691.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo TCP_SLAVE_ID = new ModbusRegisterInfo.RegisterInfo("TCP_SLAVE_ID", 50691, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                /// <summary>
                /// XBEE_SLAVE_ID is at 50692. The four per-port slave IDs are consecutive.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo XBEE_SLAVE_ID = new ModbusRegisterInfo.RegisterInfo("XBEE_SLAVE_ID", 50692, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                // Authorization level of the connection client ????
                public static ModbusRegisterInfo.RegisterInfo AUTH_LEVEL = new ModbusRegisterInfo.RegisterInfo("AUTH_LEVEL", 50705, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                // Original client port identity - corresponds to PROG_ , DISP_, XBEE_, TCP_
                public static ModbusRegisterInfo.RegisterInfo PORT_IDENTITY = new ModbusRegisterInfo.RegisterInfo("PORT_IDENTITY", 50707, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                /// <summary>
                /// SLAVE_ID at 50708 follows PORT_IDENTITY and is the last MODBUS register.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo SLAVE_ID = new ModbusRegisterInfo.RegisterInfo("SLAVE_ID", 50708, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            }
        };


        // =========================
        // PEER_CONFIG - Register Description
        // =========================
        //
        public class PEER_CONFIG
        {
            /// <summary>
            /// Every PEER_CONFIG register lives in this nested class. Its FLAGS register has the
            /// same name string, "FLAGS", as ETH.FLAGS.
            /// </summary>
            public class Omitted
            {
                /// <summary>
                /// FLAGS is at 50945.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo FLAGS = new ModbusRegisterInfo.RegisterInfo("FLAGS", 50945, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                /// <summary>
                /// COUNT is at 50946.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo COUNT = new ModbusRegisterInfo.RegisterInfo("COUNT", 50946, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);


                /// <summary>
                /// The four MACRO_PEER registers occupy 50961 to 50964.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo MACRO_PEER_FIRST_ID = new ModbusRegisterInfo.RegisterInfo("MACRO_PEER_FIRST_ID", 50961, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// MACRO_PEER_ALIAS is at 50962.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo MACRO_PEER_ALIAS = new ModbusRegisterInfo.RegisterInfo("MACRO_PEER_ALIAS", 50962, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// MACRO_PEER_COUNT is at 50963.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo MACRO_PEER_COUNT = new ModbusRegisterInfo.RegisterInfo("MACRO_PEER_COUNT", 50963, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// MACRO_PEER_OPTIONS is at 50964.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo MACRO_PEER_OPTIONS = new ModbusRegisterInfo.RegisterInfo("MACRO_PEER_OPTIONS", 50964, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                /// <summary>
                /// The four DISP_PEER registers occupy 50965 to 50968, directly after the macro
                /// set.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo DISP_PEER_FIRST_ID = new ModbusRegisterInfo.RegisterInfo("DISP_PEER_FIRST_ID", 50965, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// DISP_PEER_ALIAS is at 50966.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo DISP_PEER_ALIAS = new ModbusRegisterInfo.RegisterInfo("DISP_PEER_ALIAS", 50966, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// DISP_PEER_COUNT is at 50967.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo DISP_PEER_COUNT = new ModbusRegisterInfo.RegisterInfo("DISP_PEER_COUNT", 50967, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// DISP_PEER_OPTIONS is at 50968.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo DISP_PEER_OPTIONS = new ModbusRegisterInfo.RegisterInfo("DISP_PEER_OPTIONS", 50968, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                /// <summary>
                /// The ten SEARCH registers are strings with a fourth argument of 125, at
                /// consecutive addresses 50977 to 50986.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER1_SEARCH = new ModbusRegisterInfo.RegisterInfo("PEER1_SEARCH", 50977, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER2_SEARCH is at 50978.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER2_SEARCH = new ModbusRegisterInfo.RegisterInfo("PEER2_SEARCH", 50978, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER3_SEARCH is at 50979.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER3_SEARCH = new ModbusRegisterInfo.RegisterInfo("PEER3_SEARCH", 50979, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER4_SEARCH is at 50980.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER4_SEARCH = new ModbusRegisterInfo.RegisterInfo("PEER4_SEARCH", 50980, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER5_SEARCH is at 50981.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER5_SEARCH = new ModbusRegisterInfo.RegisterInfo("PEER5_SEARCH", 50981, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER6_SEARCH is at 50982.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER6_SEARCH = new ModbusRegisterInfo.RegisterInfo("PEER6_SEARCH", 50982, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER7_SEARCH is at 50983.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER7_SEARCH = new ModbusRegisterInfo.RegisterInfo("PEER7_SEARCH", 50983, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER8_SEARCH is at 50984.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER8_SEARCH = new ModbusRegisterInfo.RegisterInfo("PEER8_SEARCH", 50984, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER9_SEARCH is at 50985.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER9_SEARCH = new ModbusRegisterInfo.RegisterInfo("PEER9_SEARCH", 50985, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER10_SEARCH is at 50986.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER10_SEARCH = new ModbusRegisterInfo.RegisterInfo("PEER10_SEARCH", 50986, typeof(string), 125, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                /// <summary>
                /// PEER1_IP is a UInt32 at 51009.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER1_IP = new ModbusRegisterInfo.RegisterInfo("PEER1_IP", 51009, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER2_IP is at 51011.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER2_IP = new ModbusRegisterInfo.RegisterInfo("PEER2_IP", 51011, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER3_IP spans 51013 and 51014.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER3_IP = new ModbusRegisterInfo.RegisterInfo("PEER3_IP", 51013, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER4_IP is at 51025, not 51015, so the two-address step breaks between the
                /// third and fourth peers.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER4_IP = new ModbusRegisterInfo.RegisterInfo("PEER4_IP", 51025, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER5_IP is at 51027.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER5_IP = new ModbusRegisterInfo.RegisterInfo("PEER5_IP", 51027, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER6_IP is at 51029.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER6_IP = new ModbusRegisterInfo.RegisterInfo("PEER6_IP", 51029, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER7_IP is at 51031.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER7_IP = new ModbusRegisterInfo.RegisterInfo("PEER7_IP", 51031, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER8_IP is at 51033.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER8_IP = new ModbusRegisterInfo.RegisterInfo("PEER8_IP", 51033, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER9_IP is at 51035.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER9_IP = new ModbusRegisterInfo.RegisterInfo("PEER9_IP", 51035, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER10_IP spans 51037 and 51038.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER10_IP = new ModbusRegisterInfo.RegisterInfo("PEER10_IP", 51037, typeof(UInt32), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                /// <summary>
                /// The ten UNIT_ID registers are consecutive UInt16 addresses, 51073 to 51082.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER1_UNIT_ID = new ModbusRegisterInfo.RegisterInfo("PEER1_UNIT_ID", 51073, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER2_UNIT_ID is at 51074.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER2_UNIT_ID = new ModbusRegisterInfo.RegisterInfo("PEER2_UNIT_ID", 51074, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER3_UNIT_ID is at 51075.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER3_UNIT_ID = new ModbusRegisterInfo.RegisterInfo("PEER3_UNIT_ID", 51075, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER4_UNIT_ID is at 51076.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER4_UNIT_ID = new ModbusRegisterInfo.RegisterInfo("PEER4_UNIT_ID", 51076, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER5_UNIT_ID is at 51077.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER5_UNIT_ID = new ModbusRegisterInfo.RegisterInfo("PEER5_UNIT_ID", 51077, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER6_UNIT_ID is at 51078.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER6_UNIT_ID = new ModbusRegisterInfo.RegisterInfo("PEER6_UNIT_ID", 51078, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER7_UNIT_ID is at 51079.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER7_UNIT_ID = new ModbusRegisterInfo.RegisterInfo("PEER7_UNIT_ID", 51079, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER8_UNIT_ID is at 51080.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER8_UNIT_ID = new ModbusRegisterInfo.RegisterInfo("PEER8_UNIT_ID", 51080, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER9_UNIT_ID is at 51081.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER9_UNIT_ID = new ModbusRegisterInfo.RegisterInfo("PEER9_UNIT_ID", 51081, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER10_UNIT_ID is at 51082.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER10_UNIT_ID = new ModbusRegisterInfo.RegisterInfo("PEER10_UNIT_ID", 51082, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                /// <summary>
                /// The ten ALIAS registers are declared UInt16, not string, at 51105 to 51114.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER1_ALIAS = new ModbusRegisterInfo.RegisterInfo("PEER1_ALIAS", 51105, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER2_ALIAS is at 51106.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER2_ALIAS = new ModbusRegisterInfo.RegisterInfo("PEER2_ALIAS", 51106, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER3_ALIAS is at 51107.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER3_ALIAS = new ModbusRegisterInfo.RegisterInfo("PEER3_ALIAS", 51107, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER4_ALIAS is at 51108.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER4_ALIAS = new ModbusRegisterInfo.RegisterInfo("PEER4_ALIAS", 51108, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER5_ALIAS is at 51109.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER5_ALIAS = new ModbusRegisterInfo.RegisterInfo("PEER5_ALIAS", 51109, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER6_ALIAS is at 51110.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER6_ALIAS = new ModbusRegisterInfo.RegisterInfo("PEER6_ALIAS", 51110, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER7_ALIAS is at 51111.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER7_ALIAS = new ModbusRegisterInfo.RegisterInfo("PEER7_ALIAS", 51111, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER8_ALIAS is at 51112.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER8_ALIAS = new ModbusRegisterInfo.RegisterInfo("PEER8_ALIAS", 51112, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER9_ALIAS is at 51113.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER9_ALIAS = new ModbusRegisterInfo.RegisterInfo("PEER9_ALIAS", 51113, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER10_ALIAS is at 51114.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER10_ALIAS = new ModbusRegisterInfo.RegisterInfo("PEER10_ALIAS", 51114, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

                /// <summary>
                /// The ten OPTIONS registers are consecutive UInt16 addresses, 51137 to 51146.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER1_OPTIONS = new ModbusRegisterInfo.RegisterInfo("PEER1_OPTIONS", 51137, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER2_OPTIONS is at 51138.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER2_OPTIONS = new ModbusRegisterInfo.RegisterInfo("PEER2_OPTIONS", 51138, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER3_OPTIONS is at 51139.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER3_OPTIONS = new ModbusRegisterInfo.RegisterInfo("PEER3_OPTIONS", 51139, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER4_OPTIONS is at 51140.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER4_OPTIONS = new ModbusRegisterInfo.RegisterInfo("PEER4_OPTIONS", 51140, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER5_OPTIONS is at 51141.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER5_OPTIONS = new ModbusRegisterInfo.RegisterInfo("PEER5_OPTIONS", 51141, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER6_OPTIONS is at 51142.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER6_OPTIONS = new ModbusRegisterInfo.RegisterInfo("PEER6_OPTIONS", 51142, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER7_OPTIONS is at 51143.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER7_OPTIONS = new ModbusRegisterInfo.RegisterInfo("PEER7_OPTIONS", 51143, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER8_OPTIONS is at 51144.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER8_OPTIONS = new ModbusRegisterInfo.RegisterInfo("PEER8_OPTIONS", 51144, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER9_OPTIONS is at 51145.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER9_OPTIONS = new ModbusRegisterInfo.RegisterInfo("PEER9_OPTIONS", 51145, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
                /// <summary>
                /// PEER10_OPTIONS at 51146 is the last PEER_CONFIG register.
                /// </summary>
                public static ModbusRegisterInfo.RegisterInfo PEER10_OPTIONS = new ModbusRegisterInfo.RegisterInfo("PEER10_OPTIONS", 51146, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            }
        };


        // =========================
        // MBS_FILE - Register Description
        // =========================
        //
        public class MBS_FILE
        {
            /// <summary>
            /// FILE_IF_VERS at 53249 starts the MBS_FILE block. It is a UInt16 register.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_IF_VERS = new ModbusRegisterInfo.RegisterInfo("FILE_IF_VERS", 53249, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// FILE_SPARE is at 53250.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_SPARE = new ModbusRegisterInfo.RegisterInfo("FILE_SPARE", 53250, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// LOCK is at 53251. It appears again four times, as LOCK_COPY1 to LOCK_COPY4, at
            /// 53256, 53265, 53271 and 53276.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo LOCK = new ModbusRegisterInfo.RegisterInfo("LOCK", 53251, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// LOCKED_TIME is a UInt16, so it holds only 0 to 65535.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo LOCKED_TIME = new ModbusRegisterInfo.RegisterInfo("LOCKED_TIME", 53252, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// FILE_HANDLE is at 53253. Its four copies sit right after the matching LOCK copies.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_HANDLE = new ModbusRegisterInfo.RegisterInfo("FILE_HANDLE", 53253, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// FILE_FLAGS is at 53254. FILE_FLAGS_COPY1 repeats it at 53258.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_FLAGS = new ModbusRegisterInfo.RegisterInfo("FILE_FLAGS", 53254, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// FILE_PATH is a string at 53255 with a fourth argument of 128. It takes a single
            /// address, since LOCK_COPY1 follows at 53256.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_PATH = new ModbusRegisterInfo.RegisterInfo("FILE_PATH", 53255, typeof(string), 128, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// MBS_FILE_MAX_PATH_LEN is a double, not a RegisterInfo, so BuildDynamicMapObject
            /// never adds it. Its value of 128 equals FILE_PATH's fourth argument, but nothing here
            /// links the two, so changing one leaves the other unchanged.
            /// </summary>
            public static double MBS_FILE_MAX_PATH_LEN = 128;

            /// <summary>
            /// LOCK_COPY1 at 53256 starts the first repeated lock, handle and flags triple, 53256
            /// to 53258.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo LOCK_COPY1 = new ModbusRegisterInfo.RegisterInfo("LOCK_COPY1", 53256, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// FILE_HANDLE_COPY1 is at 53257.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_HANDLE_COPY1 = new ModbusRegisterInfo.RegisterInfo("FILE_HANDLE_COPY1", 53257, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// FILE_FLAGS_COPY1 is at 53258.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_FLAGS_COPY1 = new ModbusRegisterInfo.RegisterInfo("FILE_FLAGS_COPY1", 53258, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// FILE_TIME_0 and FILE_TIME_1 are two separate UInt16 registers at 53259 and 53260.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_TIME_0 = new ModbusRegisterInfo.RegisterInfo("FILE_TIME_0", 53259, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// FILE_TIME_1 is at 53260.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_TIME_1 = new ModbusRegisterInfo.RegisterInfo("FILE_TIME_1", 53260, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// FILE_SIZE is a UInt64 at 53261, so it takes four addresses, 53261 to 53264.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_SIZE = new ModbusRegisterInfo.RegisterInfo("FILE_SIZE", 53261, typeof(UInt64), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// LOCK_COPY2 at 53265 comes right after FILE_SIZE's four-address span.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo LOCK_COPY2 = new ModbusRegisterInfo.RegisterInfo("LOCK_COPY2", 53265, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// FILE_HANDLE_COPY2 is at 53266.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_HANDLE_COPY2 = new ModbusRegisterInfo.RegisterInfo("FILE_HANDLE_COPY2", 53266, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// FILE_POS is a UInt64 at 53267, so it spans 53267 to 53270.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_POS = new ModbusRegisterInfo.RegisterInfo("FILE_POS", 53267, typeof(UInt64), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// LOCK_COPY3 at 53271 follows FILE_POS's four addresses.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo LOCK_COPY3 = new ModbusRegisterInfo.RegisterInfo("LOCK_COPY3", 53271, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// FILE_HANDLE_COPY3 is at 53272.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_HANDLE_COPY3 = new ModbusRegisterInfo.RegisterInfo("FILE_HANDLE_COPY3", 53272, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// DIR_ITEM is a UInt16 at 53273.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DIR_ITEM = new ModbusRegisterInfo.RegisterInfo("DIR_ITEM", 53273, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// DIR_ITEM_FLAGS is at 53274.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DIR_ITEM_FLAGS = new ModbusRegisterInfo.RegisterInfo("DIR_ITEM_FLAGS", 53274, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// DIR_ITEM_NAME is a string at 53275 with a fourth argument of 128, the same as
            /// FILE_PATH's.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DIR_ITEM_NAME = new ModbusRegisterInfo.RegisterInfo("DIR_ITEM_NAME", 53275, typeof(string), 128, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// LOCK_COPY4 is at 53276.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo LOCK_COPY4 = new ModbusRegisterInfo.RegisterInfo("LOCK_COPY4", 53276, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// FILE_HANDLE_COPY4 is at 53277.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo FILE_HANDLE_COPY4 = new ModbusRegisterInfo.RegisterInfo("FILE_HANDLE_COPY4", 53277, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// DATA_LENGTH is a UInt16, so it is limited to 0 to 65535.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DATA_LENGTH = new ModbusRegisterInfo.RegisterInfo("DATA_LENGTH", 53278, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// DATA is declared as a single UInt16 register at 53279 with a fourth argument of 1.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo DATA = new ModbusRegisterInfo.RegisterInfo("DATA", 53279, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// ERROR is a string at 53504 with a fourth argument of 128. Its name string matches
            /// BOOTLOADER.ERROR.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo ERROR = new ModbusRegisterInfo.RegisterInfo("ERROR", 53504, typeof(string), 128, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
        };


        // =========================
        // BOOTLOADER - Register Description
        // =========================
        //
        public class BOOTLOADER
        {
            /// <summary>
            /// Inside BOOTLOADER, an unqualified VERSION means this register, not the outer class's
            /// int VERSION. Code elsewhere has to write BOOTLOADER.VERSION to reach the register.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo VERSION = new ModbusRegisterInfo.RegisterInfo("VERSION", 64769, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// CAPABILITIES is at 64770. The next BOOTLOADER register, STATUS, is at 64782.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo CAPABILITIES = new ModbusRegisterInfo.RegisterInfo("CAPABILITIES", 64770, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// STATUS is at 64782. Its name string, "STATUS", is shared with XBEE.STATUS and
            /// ETH.STATUS.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo STATUS = new ModbusRegisterInfo.RegisterInfo("STATUS", 64782, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// ERROR is a UInt16 here, while MBS_FILE.ERROR is a string.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo ERROR = new ModbusRegisterInfo.RegisterInfo("ERROR", 64783, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// COMMAND, COMMAND_DATA_LEN and COMMAND_DATA take the consecutive addresses 64784 to
            /// 64786.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo COMMAND = new ModbusRegisterInfo.RegisterInfo("COMMAND", 64784, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// COMMAND_DATA_LEN is at 64785.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo COMMAND_DATA_LEN = new ModbusRegisterInfo.RegisterInfo("COMMAND_DATA_LEN", 64785, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
            /// <summary>
            /// COMMAND_DATA is declared as a single UInt16 register with a fourth argument of 1.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo COMMAND_DATA = new ModbusRegisterInfo.RegisterInfo("COMMAND_DATA", 64786, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);

            /// <summary>
            /// SERIAL_RX_SIZE at 64919 is the highest address in the map and the last one
            /// BuildDynamicMapObject adds.
            /// </summary>
            public static ModbusRegisterInfo.RegisterInfo SERIAL_RX_SIZE = new ModbusRegisterInfo.RegisterInfo("SERIAL_RX_SIZE", 64919, typeof(UInt16), 1, ModbusRegisterInfo.RegisterInfo.RegType.HoldingReg);
        };
    }
}
