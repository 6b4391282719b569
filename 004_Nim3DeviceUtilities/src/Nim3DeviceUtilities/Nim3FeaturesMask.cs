/*
 * Defines 64-bit feature flags, each a single bit built by BIT, and two masks that OR together the
 * flags treated as valid. The first mask covers bits 0 to 27 and bit 30. The second adds bits 28
 * and 29, so it holds every flag declared here and the two masks differ only in those bits.
 */
namespace Nim3DeviceUtilities
{
    public static class Nim3FeaturesMask
    {
        /// <summary>
        /// Shifts a ulong 1 so positions up to 63 are usable; C# keeps only the low six bits of a
        /// 64-bit shift count, so BIT(64) would give bit 0 rather than zero.
        /// </summary>
        private static ulong BIT(int value) => 1UL << value;
        /// <summary>
        /// No bit set; ANDing any mask with it gives zero.
        /// </summary>
        public static ulong NONE = 0x00;
        /// <summary>
        /// Positions run from 0 to 30 with none reused; a new flag needs an unused position, since
        /// two names on one bit could not be told apart in a mask.
        /// </summary>
        public static ulong WIFI_STA_MODE = BIT(0);
        public static ulong WIFI_AP_MODE = BIT(1);
        public static ulong ETHERNET = BIT(2);
        public static ulong XBEE = BIT(3);
        public static ulong BLE = BIT(4);
        public static ulong SD = BIT(5);
        public static ulong BRIDGEKEY_ASCII = BIT(6);
        public static ulong MODBUS_TCP_SLAVE = BIT(7);
        public static ulong BRIDGEKEY_MBS_SLAVE = BIT(8);
        public static ulong TCP_DEBUG = BIT(9);
        public static ulong SERIAL_DEBUG = BIT(10);
        public static ulong WEB_SERVER_CONFIG = BIT(11);
        public static ulong WEB_SERVER_ENA = BIT(12);
        public static ulong MODBUS_FILE_INTERFACE = BIT(13);
        public static ulong MDNS = BIT(14);
        public static ulong UDDS = BIT(15);
        public static ulong WEB_DEBUG = BIT(16);
        public static ulong F580_FW_STARTUP_CHECK = BIT(17);
        public static ulong CAPTIVE_PORTAL = BIT(18);
        public static ulong GWY_RAW_SOCKETS = BIT(19);
        public static ulong DISPLAY_PORT_MBS_SLAVE = BIT(20);
        public static ulong AP_TEMP_MODE = BIT(21);
        public static ulong ASCII_CMD_INTERPRETER = BIT(22);
        public static ulong SYS_FEATURE_USER_SIGNED_BASE_MACRO = BIT(23);
        public static ulong SYS_FEATURE_USER_SIGNED_CUSTOM_MACRO = BIT(24);
        public static ulong SYS_FEATURE_MQTT1 = BIT(25);
        public static ulong SYS_FEATURE_MQTT2 = BIT(26);
        public static ulong SYS_FEATURE_SD_LOG = BIT(27);
        public static ulong SYS_FEATURE_MICROSCAN_BRIDGEKEY = BIT(28);
        public static ulong SYS_FEATURE_MICROSCAN_TCP = BIT(29);
        public static ulong SYS_FEATURE_LOG_UPLOAD = BIT(30);

        /// <summary>
        /// Static field initializers run in textual order, so this mask must stay below the flags
        /// it combines; placed above them it would read each flag as zero. Bits 28 and 29 are left
        /// out here on purpose of the code as written, and a new flag must be added to this list to
        /// count as valid.
        /// </summary>
        public static ulong ALL_VALID_FEATURES = WIFI_STA_MODE |
                                                 WIFI_AP_MODE |
                                                 ETHERNET |
                                                 XBEE |
                                                 BLE |
                                                 SD |
                                                 BRIDGEKEY_ASCII |
                                                 MODBUS_TCP_SLAVE |
                                                 BRIDGEKEY_MBS_SLAVE |
                                                 TCP_DEBUG |
                                                 SERIAL_DEBUG |
                                                 WEB_SERVER_CONFIG |
                                                 WEB_SERVER_ENA |
                                                 MODBUS_FILE_INTERFACE |
                                                 MDNS |
                                                 UDDS |
                                                 WEB_DEBUG |
                                                 F580_FW_STARTUP_CHECK |
                                                 CAPTIVE_PORTAL |
                                                 GWY_RAW_SOCKETS |
                                                 DISPLAY_PORT_MBS_SLAVE |
                                                 AP_TEMP_MODE |
                                                 ASCII_CMD_INTERPRETER |
                                                 SYS_FEATURE_USER_SIGNED_BASE_MACRO |
                                                 SYS_FEATURE_USER_SIGNED_CUSTOM_MACRO |
                                                 SYS_FEATURE_MQTT1 |
                                                 SYS_FEATURE_MQTT2 |
                                                 SYS_FEATURE_SD_LOG |
                                                 SYS_FEATURE_LOG_UPLOAD;

        /// <summary>
        /// Built from the mask above, so it must also stay below it; adding bits 28 and 29 makes it
        /// cover every position from 0 to 30.
        /// </summary>
        public static ulong ALL_VALID_FEATURES_GALNETIX = ALL_VALID_FEATURES |
                                                        SYS_FEATURE_MICROSCAN_BRIDGEKEY |
                                                        SYS_FEATURE_MICROSCAN_TCP;
    }
}
